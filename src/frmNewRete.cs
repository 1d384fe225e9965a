/*
 * Dialog that lets the user choose whether to create an open or a closed network. Selecting an
 * item sets NewTipo; clearing the selection sets it back to Generica. OK and a double click on the
 * list only close the dialog when a type is chosen. When the dialog is opened from the start
 * screen, the cancel button becomes "Esci" and closes the whole application.
 */
using System;
using System.Windows.Forms;

namespace AutoLab
{
    public partial class frmNewRete : Form
    {

        protected TipoRete newtipo;
        protected bool startscreen;

        public frmNewRete()
        {
            InitializeComponent();
        }

        public frmNewRete(bool startscreen) :
            this()
        {
            this.startscreen = startscreen;
            this.cmdCancel.Text = "Esci";
        }

        public TipoRete NewTipo
        {
            get { return newtipo; }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Generica means no model is selected, so the dialog stays open.
            if (newtipo == TipoRete.Generica)
            {
                MessageBox.Show("E' necessario selezionare un modello.");
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Se è stata avviata la creazione di una rete dallo schermata di avvio,
        /// l'annullamento chiude l'applicazione.
        /// Altrimenti esci senza fare nulla.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (this.startscreen)
            {
                // Exit returns without setting DialogResult, so the caller gets no OK result.
                Application.Exit();
                return;
            }

            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void listModelli_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listModelli.SelectedItems.Count == 0)
            {
                newtipo = TipoRete.Generica;
                return;
            }
                
            // The tags "aperta" and "chiusa" are set in the designer. An item with any other tag
            // leaves newtipo unchanged.
            switch(listModelli.SelectedItems[0].Tag.ToString())
            {
                case "aperta": newtipo = TipoRete.Aperta; break;
                case "chiusa": newtipo = TipoRete.Chiusa; break;
            }
        }

        private void listModelli_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click goes through the same check as OK, so it closes the dialog only when
            // a model is selected.
            this.cmdOK_Click(this.cmdOK, new EventArgs());
        }
    }
}
