using System.Windows.Forms;

namespace AutoLab
{
    /// <summary>
    /// Finestra che mostra il formulario per le code.
    /// </summary>
    public partial class frmFormulario : Form
    {
        public frmFormulario()
        {
            InitializeComponent();
        }
    }
}
