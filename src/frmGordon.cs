/*
 * Fills a read-only grid from a table. The first column, "N", holds the row index. Column i+1
 * holds tabella[., i], and its header lists the names of machines 0 to i.
 */
using System.Windows.Forms;

namespace AutoLab
{
    /// <summary>
    /// Classe della tabella di Gordon.
    /// </summary>
    public partial class frmGordon : Form
    {
        public frmGordon()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepara la finestra e mostra i valori della tabella.
        /// </summary>
        /// <param name="tabella"></param>
        public void showTabella(double[,] tabella, string[] ordine)
        {
            if (tabella == null)
                return;

            string sheader = "";
            dataGrid.Columns.Add("N", "N");
            dataGrid.Rows.Add(tabella.GetLength(0));
            for (int i = 0; i < ordine.Length; i++)
            {
                // Each header adds one name to the previous one; for example, names A, B and C
                // give "A", "A, B" and "A, B, C".
                sheader += ((sheader == "" ? "" : ", ") + ordine[i]);
                dataGrid.Columns.Add(i.ToString(), sheader);
            }

            for (int i = 0; i < tabella.GetLength(0); i++)
            {
                // The table needs exactly one column per name in ordine, because each cell is
                // written into the column created for that name.
                for (int j = 0; j < (tabella.GetLength(1) + 1); j++)
                {
                    dataGrid[j, i].Value = j == 0 ? i : tabella[i, j-1];
                }
            }

            this.dataGrid.Columns["N"].Width = 30;
            this.dataGrid.Columns["N"].Resizable = DataGridViewTriState.False;
        }
    }
}
