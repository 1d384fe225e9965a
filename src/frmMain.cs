using System;
using System.Linq;
using System.Windows.Forms;

namespace AutoLab
{
    /// <summary>
    /// Finestra principale dell'applicativo.
    /// </summary>
    public partial class frmMain : Form
    {
        private Rete rete = null;              // rete di code attualmente in lavorazione
        private bool lockDisplay = false;      // se true non aggiorna la grafica
        private bool modifingMacchinaSel;      // indica se si sta modificando i dati relativi ad una macchina

        /// <summary>
        /// Delegato per funzioni chiamabili all'interno della classe Rete.
        /// </summary>
        public delegate void RefreshDisplay();

        /// <summary>
        /// Costruttore della classe.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();

            frmNewRete fnr = new frmNewRete(true);
            fnr.ShowDialog();

            NuovaRete(fnr.NewTipo);
        }

        /* Gestione della visualizzazione dei dati */

        #region Gestione della visualizzazione dei dati

        /// <summary>
        /// Metodo generale per il refreshing di tutto il visualizzatore.
        /// </summary>
        public void refreshDisplay()
        {
            // When lockDisplay is set, this whole refresh is skipped, including the redraw of the
            // network.
            if (lockDisplay) return;
            showInfoSist();                 //aggiorna informazioni sul sistema
            showInfoMacchinaSel();          //aggiorna informazioni sulla macchina selezionata

            abilitaParamSist();             //mostra maschere da riempire per caratteristiche sistema
            VisualRete.RefreshView();       //ridisegna la rete
        }

        /// <summary>
        /// Inserisce le informazioni sulla macchina selezionata nella rete.
        /// </summary>
        private void showInfoMacchinaSel()
        {
            // While cmdApplyM_Click is writing values into the machine, the boxes must not be
            // reloaded from the half-updated machine. Otherwise the values still waiting to be
            // applied would be overwritten by the old ones.
            if (!modifingMacchinaSel && VisualRete.SelectedIndex >= 0)
            {
                // The visualizer selection is zero-based while getMacchina takes a one-based
                // position, hence the +1. Index 0 on screen is machine 1.
                Macchina m = rete.getMacchina(VisualRete.SelectedIndex + 1);

                lblInfoMacchina.Text = m.getInfo();

                txtSetNome.Text = m.Name;
                txtSetLambda.Text = m.Lambda.ToString();
                txtSetMu.Text = m.Mu.ToString();
                txtSetS.Text = m.S.ToString();
            }
        }

        /// <summary>
        /// Mostra le informazioni generali sulla rete corrente.
        /// </summary>
        private void showInfoSist()
        {
            lblInfoSistema.Text = rete.getInfo();
        }

        /// <summary>
        /// Seleziona e mostra i parametri da impostare in base al tipo di rete corrente.
        /// </summary>
        private void abilitaParamSist()
        {
            grpParamSist.Visible = rete.Tipo == TipoRete.Chiusa;

            // A closed network has no external arrivals, so the arrival box is forced to "0.0" and
            // disabled.
            if (rete.Tipo == TipoRete.Chiusa)
                txtNewLambda.Text = "0.0";
            txtNewLambda.Enabled = rete.Tipo == TipoRete.Aperta;

            if (rete.Tipo == TipoRete.Chiusa)
            {
                txtNChiusa.Text = ((ReteChiusa)rete).N.ToString();

                //imposta la macchina di riferimento
                cboSetRef.Items.Clear();
                foreach (Macchina macc in rete.Macchine)
                    cboSetRef.Items.Add(macc.Name);

                // Riferimento is one-based while the combo index is zero-based. The combo is
                // filled in the same order as rete.Macchine, so position k maps to machine k+1.
                if (cboSetRef.Items.Count > 0)
                    cboSetRef.SelectedIndex = ((ReteChiusa)rete).Riferimento - 1;
            }
        }

        #endregion
        
        /* Event handlers */

        #region Event handlers

        /// <summary>
        /// Aggiunge una nuova macchina alla rete corrente e ne disegna la rappresentazione grafica.
        /// </summary>
        private void cmdAddMMs_Click(object sender, EventArgs e)
        {
            if (txtNewLambda.Text == "" ||
                txtNewMu.Text == "" || txtNewS.Text == "")
            {
                MessageBox.Show("E' necessario inserire tutti i parametri per creare una nuova macchina.");
                return;
            }

            int s = int.Parse(txtNewS.Text);
            // A count of zero or less, or more than 10, is accepted after confirmation. The
            // warning says such values are treated as infinite servers.
            if (s <= 0 || s > MMs.SOGLIA_INF_SERV)
            {
                if (MessageBox.Show("Oltre i 10 serventi si suppongono serventi infiniti. Continuare?",
                    "Aggiunta nuova macchina", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    return;
            }

            // Every '.' becomes ',' before parsing, so "0.5" and "0,5" both read as one half under
            // the Italian culture that Program.Main sets.
            double lambda = double.Parse(txtNewLambda.Text.Replace('.', ','));
            double mu = double.Parse(txtNewMu.Text.Replace('.', ','));
            
            rete.addMacchina(new MMs(lambda, mu, s));
        }

        /// <summary>
        /// Crea una nuova rete di code.
        /// </summary>
        private void cmdNuovaRete_Click(object sender, EventArgs e)
        {
            // An empty network is replaced without asking. Otherwise the user must confirm that
            // the current network will be lost.
            if (rete.NumeroMacchine == 0 || MessageBox.Show("La rete corrente verrà cancellata.\nProcedere?",
                                "Nuova rete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                frmNewRete fnr = new frmNewRete(true);
                fnr.ShowDialog();
                // A cancelled dialog keeps the current network. The dialog in the constructor has
                // no such check, so its result is always used.
                if (fnr.DialogResult == DialogResult.OK)
                    NuovaRete(fnr.NewTipo);
            }
        }

        /// <summary>
        /// Crea una memoria per la nuova rete di code.
        /// </summary>
        /// <param name="tipo">il tipo della nuova rete</param>
        protected void NuovaRete(TipoRete tipo)
        {
            NuovaRete(tipo, null);
        }

        /// <summary>
        /// Crea una memoria per la nuova rete di code.
        /// </summary>
        /// <param name="tipo">il tipo della nuova rete</param>
        /// <param name="retebase">una rete di partenza per la nuova (da copiare)</param>
        protected void NuovaRete(TipoRete tipo, Rete retebase)
        {
            // Any unrecognised type falls back to an open network.
            switch (tipo)
            {
                case TipoRete.Aperta:
                    if (retebase != null)
                        rete = new ReteAperta(retebase);
                    else
                        rete = new ReteAperta();
                    break;
                case TipoRete.Chiusa:
                    if (retebase != null)
                        rete = new ReteChiusa(retebase);
                    else
                        rete = new ReteChiusa();
                    break;
                default:
                    if (retebase != null)
                        rete = new ReteAperta(retebase);
                    else
                        rete = new ReteAperta();
                    break;
            }
            //imposta il metodo delegato refreshDisplay() in modo che possa essere chiamato
            //dalla memoria delle code
            rete.DisplayMethod = refreshDisplay;

            //assegna il riferimento della rete corrente all'oggetto che la visualizza
            VisualRete.BindRete(rete);

            reimpostaVariabili();
            refreshDisplay();
        }

        /// <summary>
        /// Richiama gli altri metodi necessari per l'aggiornamento della grafica.
        /// </summary>
        protected void aggiornaInterfaccia()
        {
            //aggiorna parametri rete
            abilitaParamSist();

            //grafica
            stripTipoRete.Text = "Rete " + rete.Tipo.ToString();
            cmdConvertiRete.Text = "Converti in rete " + (rete.Tipo == TipoRete.Aperta ? "chiusa" : "aperta");
            cmdLParam.Enabled = (rete.Tipo == TipoRete.Aperta);
        }

        /// <summary>
        /// Reimposta le variabili usate per la creazione di una rete in valori di default.
        /// </summary>
        protected void reimpostaVariabili()
        {
            aggiornaInterfaccia();

            VisualRete.StopAddingLinks();

            VisualRete.RedrawView();
        }

        /// <summary>
        /// Converte la rete in un'altro tipo di rete.
        /// </summary>
        private void cmdConvertiRete_Click(object sender, EventArgs e)
        {
            TipoRete newTipo = rete.Tipo == TipoRete.Aperta ? TipoRete.Chiusa : TipoRete.Aperta;
            if (MessageBox.Show("La rete corrente verrà modificata per modellare una rete " + newTipo.ToString() + ".\nProcedere?",
                                "Conversione del tipo di rete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // NuovaRete ends with refreshDisplay, and the locked display skips that call
                // during the conversion. Once the lock is released, one refresh shows the new
                // network.
                lockDisplay = true;
                
                // The current network is handed as the base, so the new open or closed network is
                // built from its machines before the field is overwritten.
                NuovaRete(newTipo, rete);

                lockDisplay = false;
                refreshDisplay();
            }
        }

        /// <summary>
        /// Imposta la macchina di riferimento del sistema (solo sistemi chiusi).
        /// </summary>
        private void cmdSetRef_Click(object sender, EventArgs e)
        {
            if (rete.Tipo != TipoRete.Chiusa)
            {
                MessageBox.Show("Impossibile modificare per una rete aperta.");
                return;
            }

            ((ReteChiusa)rete).Riferimento = cboSetRef.SelectedIndex + 1;
        }

        /// <summary>
        /// Imposta il numero di clienti della rete chiusa.
        /// </summary>
        private void cmdSetN_Click(object sender, EventArgs e)
        {
            if (rete.Tipo != TipoRete.Chiusa)
            {
                MessageBox.Show("Impossibile modificare per una rete aperta.");
                return;
            }

            ((ReteChiusa)rete).N = int.Parse(txtNChiusa.Text);
        }

        /// <summary>
        /// Applica le modifiche ai parametri della macchina selezionata.
        /// </summary>
        private void cmdApplyM_Click(object sender, EventArgs e)
        {
            if (VisualRete.SelectedIndex >= 0)
            {
                modifingMacchinaSel = true;
                // Both flags stay raised until every field is written, so any refresh raised
                // through the DisplayMethod delegate between assignments is skipped. The single
                // refreshDisplay at the end then shows the final state. Both flags are lowered on
                // every way out, a field that does not parse included, or the display would stay
                // frozen for good.
                lockDisplay = true;
                try
                {
                    Macchina m = rete.getMacchina(VisualRete.SelectedIndex + 1);
                    if (m.Name != txtSetNome.Text)
                        m.Name = txtSetNome.Text;
                    // A property is assigned only when its value differs, so unchanged fields do not
                    // call their setters.
                    if (m.Lambda != double.Parse(txtSetLambda.Text.Replace('.', ',')))
                        m.Lambda = double.Parse(txtSetLambda.Text.Replace('.', ','));
                    if (m.Mu != double.Parse(txtSetMu.Text.Replace('.', ',')))
                        m.Mu = double.Parse(txtSetMu.Text.Replace('.', ','));
                    int s = int.Parse(txtSetS.Text);
                    if (m.S != s) {
                        // The warning is shown only when the server count actually changes. For
                        // example, 12 asks for confirmation, while 12 left as it is asks nothing.
                        // Answering No leaves name, lambda and mu already applied but keeps the old S.
                        if (s <= 0 || s > MMs.SOGLIA_INF_SERV) {
                            if (MessageBox.Show("Oltre i 10 serventi si suppongono serventi infiniti. Continuare?",
                                "Aggiunta nuova macchina", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                return;
                            m.S = int.Parse(txtSetS.Text);
                        }
                        else
                            m.S = int.Parse(txtSetS.Text);
                    }
                }
                finally
                {
                    modifingMacchinaSel = false;
                    lockDisplay = false;
                }
                refreshDisplay();
            }
        }
        
        /// <summary>
        /// Apre la finestra di informazioni sull'applicazione.
        /// </summary>
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            frmAbout fa = new frmAbout(false);
            fa.ShowDialog();
        }

        /// <summary>
        /// Limita l'input delle TextBoxes da tastiera.
        /// Non permette di digitare lettere e il carattere separatore
        /// se è già stato impostato per quella determinata TextBox.
        /// </summary>
        private void TextBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsDigit(e.KeyChar) || ".,".Contains(e.KeyChar) ||
                char.IsControl(e.KeyChar)) ||
                (".,".Contains(e.KeyChar) && (((TextBox)sender).Text.Contains(',') ||
                                             ((TextBox)sender).Text.Contains('.'))))
                e.Handled = true;
        }

        /// <summary>
        /// Permette di disegnare i collegamenti con il mouse.
        /// </summary>
        private void chkAddLinks_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAddLinks.Checked)
                VisualRete.StartAddingLinks();
            else
                VisualRete.StopAddingLinks();
        }

        /// <summary>
        /// Ferma il disegno dei collegamenti se viene premuto ESC.
        /// </summary>
        private void frmMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (VisualRete.AddingLinks && e.KeyCode == Keys.Escape)
                VisualRete.StopAddingLinks();
        }

        /// <summary>
        /// Imposta il pulsante da eseguire in caso di pressione di Invio.
        /// </summary>
        private void groupNewMacchina_Enter(object sender, EventArgs e)
        {
            AcceptButton = cmdAddMMs;
        }

        /// <summary>
        /// Imposta il pulsante da eseguire in caso di pressione di Invio.
        /// </summary>
        private void groupModifMacchina_Enter(object sender, EventArgs e)
        {
            AcceptButton = cmdApplyM;
        }

        /// <summary>
        /// Esporta una rete in formato XML.
        /// </summary>
        private void cmdExport_Click(object sender, EventArgs e)
        {
            // A cancelled dialog keeps the FileName chosen the time before, so only OK writes.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            string path = saveFileDialog1.FileName;
            if (path == "") return;

            IOManager.XMLExport(rete, path);
        }

        /// <summary>
        /// Importa una rete in formato XML
        /// </summary>
        private void cmdImport_Click(object sender, EventArgs e)
        {
            if (rete.NumeroMacchine == 0 || MessageBox.Show("La rete importata sostituirà la rete corrente.\nProseguire?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // A cancelled dialog keeps the FileName chosen the time before, so only OK imports.
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                string path = openFileDialog1.FileName;
                if (path == "") return;

                Rete newRete = IOManager.XMLImport(path);
                if (newRete == null)
                {
                    MessageBox.Show("Impossibile importare la rete.", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The same wiring as in NuovaRete is repeated by hand: delegate, binding, then a
                // refresh. If any step is left out, updates from the imported network no longer
                // reach this form.
                rete = newRete;
                reimpostaVariabili();

                VisualRete.ClearView();

                //imposta il metodo delegato refreshDisplay() in modo che possa essere chiamato
                //dalla memoria delle code
                rete.DisplayMethod = refreshDisplay;

                //assegna il riferimento della rete corrente all'oggetto che la visualizza
                VisualRete.BindRete(rete);

                refreshDisplay();
            }
        }

        /// <summary>
        /// Calcola la probabilità dato uno stato.
        /// </summary>
        private void cmdPn_Click(object sender, EventArgs e)
        {
            frmGetData fgd = new frmGetData();
            fgd.Descrizione = "Inserire lo stato nel formato 'n1,n2,...,nM':";
            fgd.OnlyDouble = false;
            fgd.ShowDialog();
            // The state must list exactly one count per machine, in machine order. For example,
            // "2,0,1" on a three-machine network asks for P(2,0,1).
            string[] dati = fgd.Valore.Split(',');
            // When OK is pressed without input, the text produces a single empty entry. An empty
            // entry counts no machine, so it gets the same message as a wrong count.
            if (dati.GetLength(0) != rete.NumeroMacchine || dati.Any(d => d.Trim() == ""))
            {
                MessageBox.Show("La dimensione del vettore di stato deve essere pari\nal numero delle macchine.");
                return;
            }
            else
            {
                int[] stato = new int[dati.GetLength(0)];
                for (int i = 0; i < dati.GetLength(0); i++)
                    stato[i] = int.Parse(dati[i]);
                MessageBox.Show("La probabilità di trovarsi nello stato (" + string.Join(", ", dati) +
                                ") è:\n" + rete.getP(stato).ToString());
            }
        }

        /// <summary>
        /// Resetta l'opzione per aggiungere link alla rete.
        /// </summary>
        private void VisualRete_StoppedAddingLinks(object sender)
        {
            chkAddLinks.Checked = false;
        }

        /// <summary>
        /// Mostra le informazioni relative alla macchina selezionata.
        /// </summary>
        private void VisualRete_SelectionChanged(object sender, int NewSelectedIndex)
        {
            showInfoMacchinaSel();
        }

        /// <summary>
        /// Mostra la tabella combinatoria di Gordon.
        /// </summary>
        private void cmdShowGordon_Click(object sender, EventArgs e)
        {
            if (rete.Tipo == TipoRete.Chiusa)
            {
                double[,] tabella = ((ReteChiusa)rete).getTabellaGordon();
                // A null table means the network returned no table, and then nothing is shown.
                if (tabella != null)
                {
                    frmGordon frmClosedGordon = new frmGordon();
                    frmClosedGordon.showTabella(tabella, rete.OrdineMacchine);
                    frmClosedGordon.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Aggiorna tutte le informazioni sul sistema.
        /// </summary>
        private void cmdAggiornaInfo_Click(object sender, EventArgs e)
        {
            rete.aggiorna();
        }

        /// <summary>
        /// Riordina le macchine di rete in base al tipo selezionato.
        /// </summary>
        private void cmdReorder_Click(object sender, EventArgs e)
        {
            frmReorder frmR = new frmReorder(rete);
            frmR.ShowDialog();
        }

        /// <summary>
        /// Elimina la macchina selezionata.
        /// </summary>
        private void cmdRemove_Click(object sender, EventArgs e)
        {
            if (VisualRete.SelectedIndex >= 0)
            {
                if (MessageBox.Show("La macchina selezionata e tutti i suoi collegamenti verranno\neliminati definitivamente. Proseguire?",
                    "Eliminazione macchina", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The on-screen index is turned into the one-based position used by
                    // removeMacchina. The two info panels and the closed-network box, whose
                    // reference list must lose the machine, are refreshed afterwards.
                    rete.removeMacchina(VisualRete.SelectedIndex + 1);
                    VisualRete.RedrawView();

                    showInfoSist();
                    showInfoMacchinaSel();
                    abilitaParamSist();
                }
            }
        }

        /// <summary>
        /// Visualizza un calcolatore per le equazioni di equilibrio.
        /// </summary>
        private void equazioneDiEquilibrioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEquilibrio frmE = new frmEquilibrio(rete);
            frmE.ShowDialog();
        }

        /// <summary>
        /// Visualizza il formulario per le code.
        /// </summary>
        private void visualizzaFormularioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFormulario frmF = new frmFormulario();
            frmF.ShowDialog();
        }

        /// <summary>
        /// Visualizza il form per i dati parametrici.
        /// </summary>
        private void cmdLParam_Click(object sender, EventArgs e)
        {
            frmLParam frmLP = new frmLParam(rete);
            frmLP.ShowDialog();
        }

        #endregion

    }
}
