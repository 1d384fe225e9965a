using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AutoLab
{
    /// <summary>
    ///  Visualizzatore grafico per una rete di macchine.
    /// 
    ///  Rappresenta l'insieme di macchine e di collegamenti in modo grafico ed interattivo.
    ///  Gli oggetti rappresentati possono essere trascinati a piacimento sul piano e le loro posizioni relative influenzeranno 
    ///  il modo in cui i collegamenti verranno rappresentati.
    /// 
    /// </summary>
    public partial class VisualizzatoreRete : UserControl
    {
        /// <summary>
        /// Raised with the 0-based index of the newly selected label, only when a mouse-down
        /// changes the selection.
        /// </summary>
        public event SelectionChangedEventHandler SelectionChanged;
        /// <summary>
        /// Raised from StopAddingLinks before the link endpoints are reset, so handlers still see
        /// link mode just switched off.
        /// </summary>
        public event StoppedAddingLinksEventHandler StoppedAddingLinks;

        // Valori
        protected bool lockDisplay;

        // Elementi grafici
        protected List<Label> oggetti = new List<Label>();
        /// <summary>
        /// Highlighted label; reset to white when another label is selected, so at most one shows
        /// green.
        /// </summary>
        protected Label currSelObj = null;

        // Stato
        protected int elemDisegnati;
        /// <summary>
        /// Set on mouse-down outside link mode and cleared on any mouse-up; while set, mouse moves
        /// relocate the label.
        /// </summary>
        protected bool dragging;
        /// <summary>
        /// Cursor position inside the label at mouse-down, so the label keeps the same point under
        /// the pointer while dragged.
        /// </summary>
        protected int dragOffsetX, dragOffsetY;
        protected bool addingLink;
        /// <summary>
        /// Indices are 0-based into oggetti; -1 means none. Machines in Rete are 1-based, hence the
        /// "+ 1" wherever rete is queried.
        /// </summary>
        protected int currSelObjIndex = -1, newLinkStart = -1, newLinkEnd = -1;
        /// <summary>
        /// Control-space point the rubber-band line is drawn to while a link is being dragged.
        /// </summary>
        protected Point newLinkTempEnd;

        // La rete da rappresentare
        private Rete rete;
        /// <summary>
        /// Lega un'instanza di <c>Rete</c> a questo visualizzatore.
        /// </summary>
        public void BindRete(Rete rete)
        {
            this.rete = rete;
        }

        /// <summary>
        /// Permette la disattivazione della visualizzazione.
        /// </summary>
        public bool LockDisplay { get { return lockDisplay; } set { lockDisplay = value; } }

        /// <summary>
        /// -1 when nothing is selected or after ClearView.
        /// </summary>
        public int SelectedIndex { get { return this.currSelObjIndex; } }

        public bool AddingLinks { get { return addingLink; } }

        #region Constructor

        public VisualizzatoreRete()
        {
            InitializeComponent();
        }

        #endregion

        #region Metodi publici

        /// <summary>
        /// Invalida la corrente visualizzazione della rete.
        /// </summary>
        public void RefreshView()
        {
            // Occhio, non funziona se non c'è almeno un controllo Visualizzatore
            if (!lockDisplay)
                drawSystem();
        }

        /// <summary>
        /// Clearing first drops every label, so RefreshView rebuilds them all from scratch at
        /// default positions, losing any dragged layout.
        /// </summary>
        public void RedrawView()
        {
            ClearView();
            RefreshView();
        }

        public void ClearView()
        {
            // Paints straight onto the control surface; the next Paint event or drawLinks call
            // overwrites it.
            Graphics g = this.CreateGraphics();
            g.Clear(Color.Beige);
            g.Dispose();
            reimpostaVariabili();
        }
        #endregion

        /// <summary>
        /// Reimposta i privati che rappresentano lo stato dell'interfaccia.
        /// </summary>
        protected void reimpostaVariabili()
        {
            // Replaced rather than cleared, together with Controls.Clear below, so old labels are
            // detached and elemDisegnati restarts at 0.
            this.oggetti = new List<Label>();
            currSelObj = null;
            currSelObjIndex = -1;
            elemDisegnati = 0;
            dragging = false;
            dragOffsetX = 0;
            dragOffsetY = 0;
            addingLink = false;
            newLinkStart = -1; newLinkEnd = -1;
            this.Controls.Clear();
        }

        /// <summary>
        /// Abilita la modalità per l'inserimento dei collegamenti.
        /// Disabilita il trascinamento delle macchine.
        /// </summary>
        public void StartAddingLinks()
        {
            // Link mode is signalled only by the cursor; mouse-down on a label then records a link
            // start instead of starting a drag.
            this.Cursor = Cursors.Cross;

            addingLink = true;
        }
        /// <summary>
        /// Disabilita la modalità per l'inserimento dei collegamenti.
        /// Riabilita il trascinamento delle macchine.
        /// </summary>
        public void StopAddingLinks()
        {
            addingLink = false;

            // Raised before newLinkStart is reset, so a handler can still read the pending start.
            if (StoppedAddingLinks != null) StoppedAddingLinks(this);

            newLinkStart = -1; newLinkEnd = -1;
            this.Cursor = Cursors.Default;
        }

        #region Methods for drawing

        /// <summary>
        /// Rappresenta l'elemento <i>System</i> in questo visualizzatore.
        /// </summary>
        private void drawSystem()
        {
            // Modifico le etichette dei nodi già disegnati
            for (int i = 0; i < this.elemDisegnati; i++)
            {
                // Labels already on screen keep their position; only the name is refreshed, so
                // dragged layout survives a refresh.
                oggetti[i].Text = rete.getMacchina(i + 1).Name;
            }
            // Only machines added since the last draw get a new label; this assumes machines are
            // never removed between refreshes.
            for (int i = elemDisegnati; i < rete.NumeroMacchine ; i++)
            {
                Label temp = new Label();
                temp.BackColor = Color.White;
                temp.BorderStyle = BorderStyle.FixedSingle;
                temp.Font = new Font("Arial", 12, FontStyle.Bold, GraphicsUnit.Point, 0);
                // New labels are laid out in a row 50 px apart, e.g. the third machine (i = 2) at
                // (150, 50).
                temp.Location = new Point(50 + 50 * i, 50);
                temp.Name = "lblOggetto" + i.ToString();
                temp.Size = new Size(40, 40);
                temp.Text = rete.getMacchina(i + 1).Name;
                temp.TextAlign = ContentAlignment.MiddleCenter;
                // The Tag holds the 0-based index; mouse handlers parse it back to find the
                // machine.
                temp.Tag = i;
                temp.MouseMove += new MouseEventHandler(lblOggetto_MouseMove);
                temp.MouseDown += new MouseEventHandler(lblOggetto_MouseDown);
                temp.MouseUp += new MouseEventHandler(lblOggetto_MouseUp);
                this.Controls.Add(temp);
                oggetti.Add(temp);
            }
            // Remembers how many labels exist, so the next call only adds the missing ones.
            elemDisegnati = rete.NumeroMacchine;

            drawLinks();
        }

        
        /// <summary>
        /// Disegna graficamente i collegamenti nella rete.
        /// </summary>
        protected void drawLinks()
        {
            // With no machines there is nothing to draw, and the surface is left as it is.
            if(rete.NumeroMacchine == 0)
                return;

            // Everything is drawn to an off-screen bitmap first, then copied in one go, to avoid
            // flicker while dragging.
            Bitmap buffer = new Bitmap(this.Width, this.Height);
            Graphics g = Graphics.FromImage(buffer);
            Pen p, pGreen, pRed; // Pennini per colorare le linee di collegamento di colori diversi
            Font f = new Font("Arial", 10, FontStyle.Bold);

            // Setto altissima qualità per le linee
            g.SmoothingMode = SmoothingMode.AntiAlias;

            AdjustableArrowCap freccia = new AdjustableArrowCap(4, 4);
            p = new Pen(Color.Gray, 2.0f);
            p.CustomEndCap = freccia;
            pGreen = new Pen(Color.LightGreen, 2.0f);
            // The arrow sits on the start of the green line, which is drawn from the node outward,
            // so it points into the node.
            pGreen.CustomStartCap = freccia;
            pRed = new Pen(Color.IndianRed, 2.0f);
            pRed.CustomEndCap = freccia;

            // Pulisco il pannello per ridisegnare i collegamenti
            g.Clear(Color.Beige);

            // Disegno linea di collegamento
            if (addingLink && newLinkStart >= 0)
            {
                // Rubber-band line runs from the centre of the start label to the current mouse
                // point.
                int startX = oggetti[newLinkStart].Location.X + oggetti[newLinkStart].Width / 2, startY = oggetti[newLinkStart].Location.Y + oggetti[newLinkStart].Height / 2;
                g.DrawLine(p, startX, startY, newLinkTempEnd.X, newLinkTempEnd.Y);
            }
                

            // Disegnare collegamenti tra gli oggetti
            for (int i = 0; i < oggetti.Count; i++ )
            {
                // Routing probabilities from machine i+1 to every machine, indexed 0-based by
                // destination.
                double[] collegamenti = rete.getPijArchiUscenti(i + 1);
                double sommaProbabilita = 0;
                // Ricavo posizione corrente del nodo
                int x = oggetti[i].Location.X;
                int y = oggetti[i].Location.Y;

                // Se ci sono arrivi
                
                double rIn = rete.getMacchina(i+1).Lambda;
                // An arrival arrow is drawn only for machines with external arrivals.
                if (rIn > 0)
                {
                    int gx, gy;
                    // Controllo in che quadrante grafico è situato il nodo per determinare la posizione dell'arrivo e del risultato
                    gx = x - 50;
                    gy = y - 50;
                  
                    // gx is always x - 50, so this always adds 20: the arrow starts 30 px up-left
                    // of the label corner.
                    gx += x < gx ? -20 : 20;
                    gy += y < gy ? -20 : 20;

                    // Disegno la linea d'ingresso
                    g.DrawLine(pGreen, x, y, gx, gy);
                    
                    
                    g.DrawString(rIn.ToString(), f, Brushes.DarkOliveGreen, (gx + x) / 2 - 20, (gy + y) / 2 - 20);
                }
                // Calcolo centro del nodo
                x += oggetti[i].Width / 2;
                y += oggetti[i].Height / 2;
                // Only positive probabilities are drawn and summed; zero entries mean no link.
                for (int c1 = 0; c1 < collegamenti.GetLength(0); c1++)
                {
                    if (collegamenti[c1] > 0)
                    {
                        // Aggiorno prob. totale
                        sommaProbabilita += collegamenti[c1];

                        int gx, gy; // Posizione da raggiungere
                        // Target is the destination's centre, shifted 20 px toward the source so
                        // the arrow head stays outside the label.
                        gx = oggetti[c1].Location.X + oggetti[c1].Width / 2;
                        gy = oggetti[c1].Location.Y + oggetti[c1].Height / 2;

                        // Utilizzo il quadrante in cui esistono ancora posizioni per posizionare la scritta della probabilità
                        gx += x < gx ? -20 : 20; // Se x è minore scrivo a sinistra dell'arrivo, senno a destra
                        gy += y < gy ? -20 : 20; // Se y è minore scrivo sopra dell'arrivo, senno sotto

                        // Disegnando le linee: aggiungo 1/2 oggetto per passare per il centro del nodo
                        if (i != c1) // Se non va da sè stesso
                        {
                            g.DrawLine(p, x, y, gx, gy);
                            g.DrawString(collegamenti[c1].ToString(), f, Brushes.Black, (gx + x) / 2, (gy + y) / 2);
                        }
                        else
                        {
                            // A self-loop is an arc above the label instead of a line.
                            g.DrawArc(p, x, y - oggetti[c1].Height, oggetti[c1].Width, oggetti[c1].Height, 90, -270);
                            g.DrawString(collegamenti[c1].ToString(), f, Brushes.Black, oggetti[c1].Location.X + oggetti[c1].Width, oggetti[c1].Location.Y - 10);
                        }

                    }
                }

                // Whatever probability is not routed leaves the network, e.g. links of 0.3 and 0.5
                // leave 0.2 drawn in red.
                if (1 - sommaProbabilita > 0)
                {
                    int gx, gy; // Posizione da raggiungere
                    gx = x + 50;
                    gy = y + 50;

                    // Disegno la linea d'uscita dalla rete
                    g.DrawLine(pRed, x, y, gx, gy);
                    g.DrawString((1 - sommaProbabilita).ToString(), f, Brushes.DarkRed, (gx + x) / 2, (gy + y) / 2);
                }

            }

            // Disegno sul pannello
            Graphics gO = this.CreateGraphics();
            gO.Clear(Color.Beige);
            gO.DrawImage(buffer, 0, 0);

            // Drawing handles are released at once, since this runs on every mouse move while
            // dragging or linking.
            gO.Dispose();
            g.Dispose();
            buffer.Dispose();
            p.Dispose();
            pGreen.Dispose();
            pRed.Dispose();
            freccia.Dispose();
            f.Dispose();
        }
        #endregion

        #region Gestione eventi lblOggetto
        private void lblOggetto_MouseDown(object sender, MouseEventArgs e)
        {
            Label temp = (Label)sender;
            bool selChanged = false;
            
            // Tag is parsed again because it is stored as object.
            if (currSelObjIndex != int.Parse(temp.Tag.ToString()))
            {
                selChanged = true;

                // Cambio label precedentemente selezionata al colore originale
                if(currSelObj != null)
                    currSelObj.BackColor = Color.White;
                // Cambio colore etichetta dell'oggetto selezionato
                temp.BackColor = Color.Green;
                // Salvo il tag dell'object in temp
                currSelObj = temp;
                currSelObjIndex = int.Parse(temp.Tag.ToString());
            }

            // Ginnastica se si vuole aggiungere un link        
            if (addingLink)
            {
                // The link starts from the label just pressed, which is now the selection.
                newLinkStart = currSelObjIndex;
            }
            else // Altrimenti preparo per un eventuale trascinamento
            {
                dragOffsetX = e.X;
                dragOffsetY = e.Y;
                dragging = true;
            }

            if (selChanged && SelectionChanged != null)
            {
                 // Notifico la cosa a chi è in ascolto
                SelectionChanged(this, currSelObjIndex);
            }
        }

        private void lblOggetto_MouseMove(object sender, MouseEventArgs e)
        {
            Label temp = (Label)sender;
            
            // Se voglio trascinare
            if (dragging)
            {
                // Movimento oggetto
                temp.Left = e.X + temp.Left - dragOffsetX;
                temp.Top = e.Y + temp.Top - dragOffsetY;

                drawLinks();
            }
            else if(addingLink && newLinkStart >= 0) // Se voglio aggiungere collegamenti devo disegnare una linea dinamica da sorgente a mouse
            {
                // The pointer's position in control coordinates; e is relative to the label that
                // captured the press, and under Mono it is wrong left of or above that label.
                newLinkTempEnd = this.PointToClient(Control.MousePosition);
                drawLinks();
            }            
        }

        private void lblOggetto_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;

            // Se voglio aggiungere collegamenti
            if (addingLink)
            {
                // The label pressed keeps the mouse capture, so the release arrives here even over
                // another label; the pointer's position in control coordinates tells which one,
                // since e, relative to the pressed label, is wrong under Mono left of or above it.
                Point p = this.PointToClient(Control.MousePosition);

                endAddingLink(p.X, p.Y);
            }
        }

        private void endAddingLink(int x, int y)
        {
            // Stops at the first label containing the point; a release over empty space leaves
            // newLinkEnd at -1 and adds nothing.
            for (int i = 0; i < elemDisegnati && newLinkEnd == -1; i++)
            {
                if (oggetti[i].Bounds.Contains(new Point(x, y)))
                    newLinkEnd = i;
            }
            if(newLinkEnd >= 0)
            {
                frmGetData f = new frmGetData();
                f.Descrizione = "Inserire la probabilità d'instradamento:";
                f.OnlyDouble = true;
                f.ShowDialog();
                // Dots become commas before parsing, so this expects a culture using comma as the
                // decimal separator.
                double prob = Double.Parse(f.Valore.Replace('.', ','));
                f.Dispose();

                // The probability is clamped to [0, 1]; e.g. 1.4 is stored as 1.
                if (prob > 1)
                    prob = 1;
                if (prob < 0)
                    prob = 0;

                // Rete uses 1-based machine numbers.
                rete.addLink(newLinkStart + 1, newLinkEnd + 1, prob);
            }

            newLinkStart = -1;
            newLinkEnd = -1;
            drawLinks();
        }

        
        #endregion

        /// <summary>
        /// Releasing on the empty panel, not on a label, ends link mode.
        /// </summary>
        private void pannello_MouseUp(object sender, MouseEventArgs e)
        {
            if (addingLink)
            {
                StopAddingLinks();
            }
        }

        private void VisualizzatoreRete_Paint(object sender, PaintEventArgs e)
        {
            // Paint can fire before a Rete is bound; drawing then would fail on the null
            // reference.
            if (rete != null)
                drawLinks();
        }
    }
}
