namespace AutoLab
{
    using System;
    using System.Linq;
    using System.Windows.Forms;

    /** Form per l'inserimento della matrice iniziale */
    public  partial class frmGetData : Form
    {
        /// <summary>
        /// Valore stays "0" if the form closes without OK being pressed.
        /// </summary>
        protected string valore="0";

        public frmGetData()
        {
            InitializeComponent();
        }
        /** Restituisce un valore inserito */
        public string Valore {get {return valore;}}
        /** Imposta una descrizione da mostrare nel box */
        public string Descrizione {set {this.lblDescr.Text = value;}}

        protected bool onlydouble = false;
        /** Imposta se il box deve accettare solamente numeri double separati da . o , */
        public bool OnlyDouble { set { onlydouble = value; } }

        /** Bottone accetta valore e chiudi form */
        private void cmdOK_Click(object sender, EventArgs e)
        {
            valore = this.txtValore.Text;
            if (onlydouble) {
                // In OnlyDouble mode, empty input becomes "0" so callers always get a number.
                if (valore == "") valore = "0";
            }
            Close();
        }

        /** Scarta ogni carattere che non sia un numero o virgola / punto nel caso OnlyDouble sia su true */
        private void txtValore_KeyPress(object sender, KeyPressEventArgs e) {
            // Without OnlyDouble, every key passes.
            if (!onlydouble) return;

            // Accept only digits and a single " , " or " . " separator in OnlyDouble mode
            if (( !char.IsDigit(e.KeyChar) && !".,".Contains(e.KeyChar) && !char.IsControl(e.KeyChar)) ||
                 (".,".Contains(e.KeyChar) && (((TextBox)sender).Text.Contains(',') || ((TextBox)sender).Text.Contains('.'))) ) {
                // Discards the key. Control keys such as Backspace still pass, and a second
                // separator is refused whether the one already present is "." or ",".
                e.Handled = true;
            }
        }

        private void frmGetData_Load(object sender, EventArgs e)
        {
            txtValore.Focus();
        }
    } // End form class
}
