/*
 * Implements a dense matrix of doubles, plus the application entry point. Public members use
 * 1-based row and column indexes and subtract one to reach the 0-based array. The determinant and
 * row-echelon routines both copy the matrix, drop its first row and a column, and recurse on the
 * smaller copy. The static helpers build new matrices and leave their inputs unchanged. The entry
 * point sets the Italian culture, shows an about dialog modally and then runs the main form.
 */
using System;
using System.Windows.Forms;

namespace AutoLab
{
    public class Matrice
    {
        /// <summary>
        /// Together with cols this always matches the array's dimensions, and removeRow and
        /// removeCol update both together.
        /// </summary>
        private int rows;
        private int cols;
        /// <summary>
        /// Stored 0-based, so getElement(1,1) reads matrice[0,0]; an index outside the array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private double [,] matrice;

        public Matrice()
        {
            rows = 0;
            cols = 0;
            matrice = new double[0, 0];
        }

        public Matrice(int rows, int cols)
        {
            this.rows = rows;
            this.cols = cols;
            matrice = new double[rows, cols];
        }

        /// <summary>
        /// The array is cloned, so later changes to the caller's array do not reach this matrix.
        /// </summary>
        public Matrice(double [,] init)
        {
            rows = init.GetLength(0);
            cols = init.GetLength(1);
            matrice = (double [,])init.Clone();
        }

        /// <summary>
        /// Takes a copy of the source array, so the two instances never share storage.
        /// </summary>
        public Matrice(Matrice init)
        {
            rows = init.getRows();
            cols = init.getCols();
            matrice = init.getInternalArrayCopy();
        }

        public double getElement(int row, int col)
        {
            return matrice[row - 1, col - 1];
        }

        public void setElement(int row, int col, double newvalue)
        {
            matrice[row-1,col-1] = newvalue;
        }

        public int getRows()
        {
            return rows;
        }

        public int getCols()
        {
            return cols;
        }

        /// <summary>
        /// Each value is rounded to 5 decimals, converted with the current culture and left-aligned
        /// in 10 characters, with each row ending in "\n".
        /// </summary>
        public string toString()
        {
            string output = "";

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    output = output + string.Format("{0,-10}",Math.Round(matrice[i,j],5).ToString());
                }
                output = output + "\n";
            }

            return output;
        }

        /// <summary>
        /// Rounds to 3 decimals and appends the separator after every value, including the last one
        /// in a row.
        /// </summary>
        public string toString(string space)
        {
            string output = "";

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    output = output + Math.Round(matrice[i, j], 3) + space;
                }
                output = output + "\n";
            }

            return output;
        }

        public double[,] getInternalArrayCopy()
        {
            return (double[,])matrice.Clone();
        }

        /// <summary>
        /// Builds an array one row shorter in which rows from the removed one onward shift up; for
        /// example, with 3 rows, removeRow(2) keeps old row 0 and moves old row 2 into position 1.
        /// </summary>
        public void removeRow(int index)
        {
            double[,] newmatrice = new double[rows -1, cols];
            index--;

            for (int i = 0; i < rows-1; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    if (i >= index)
                        newmatrice[i, j] = matrice[i+1, j];
                    else
                        newmatrice[i, j] = matrice[i, j];
                }
            }

            rows--;
            matrice = (double[,])newmatrice.Clone();
        }

        /// <summary>
        /// Does the same as removeRow for a column: columns at or after the removed one shift left
        /// by one.
        /// </summary>
        public void removeCol(int index)
        {
            double[,] newmatrice = new double[rows, cols-1];
            index--;

            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols-1; j++)
                {
                    if (j >= index)
                        newmatrice[i, j] = matrice[i, j+1];
                    else
                        newmatrice[i, j] = matrice[i, j];
                }
            }

            cols--;
            matrice = (double[,])newmatrice.Clone();
        }

        public void swapRows(int r1, int r2)
        {
            r1--;
            r2--;
            if (r1 < 0 || r1 >= rows || r2 < 0 || r2 >= rows)
                return; // Indici non in range, non facciamo nulla

            for(int j = 0; j < cols; j++) {
                double tmpVar = matrice[r1,j];
                matrice[r1,j] = matrice[r2,j];
                matrice[r2,j] = tmpVar;
            }
        }

        /// <summary>
        /// Wraps the array in a Matrice so that both overloads share one copying path.
        /// </summary>
        public void replacePart(int fromRow, int toRow, int fromCol, int toCol, double[,] newPart) {
            replacePart(fromRow, toRow, fromCol, toCol, new Matrice(newPart));
        }

        /// <summary>
        /// Copies newPart into the inclusive block, so newPart's element (1,1) lands at (fromRow,
        /// fromCol); for replacePart(2,3,2,3,m), position [1,1] receives m(1,1).
        /// </summary>
        public void replacePart(int fromRow, int toRow, int fromCol, int toCol, Matrice newPart) {
            // Sottraggo 1 perchè gli indici corretti sono [0 ; n-1], non [1 ; n]
            fromRow--;
            toRow--;
            fromCol--;
            toCol--;
            // A reversed or out-of-range block returns without changing anything.
            if (fromRow < 0 || fromRow > rows || toRow < 0 || toRow > rows || fromCol < 0 || fromCol > cols ||
                toCol < 0 || toCol > cols || fromRow > toRow || fromCol > toCol) {
                return;
            }

            for (int i = fromRow; i <= toRow; i++) {
                for (int j = fromCol; j <= toCol; j++) {
                    matrice[i, j] = newPart.getElement(i-fromRow+1, j-fromCol+1);
                }
            }
        }

        public void MultiplyBy(double factor) {
            for (int i = 0; i < rows; i++) {
                for (int j = 0; j < cols; j++) {
                    matrice[i, j] *= factor;
                }
            }

        }

        /// <summary>
        /// The recursion calls this public method on each minor.
        /// </summary>
        public double CalcolaDeterminante()
        {
            return calcoladeterminante(this);
        }

        /// <summary>
        /// Computes the determinant by cofactor expansion along the first row. Only the row count
        /// is checked, so the matrix is assumed to be square.
        /// </summary>
        private double calcoladeterminante(Matrice m)
        {
            Matrice tmpMatrix;
            double sum = 0;

            // Caso base: ultimo elemento = determinante
            if (m.getRows() == 1)
                return m.getElement(1, 1);
            // Determinante = prodotto degli elementi della diagonale principale meno prodotto di quelli della diagonale secondaria
            if (m.getRows() == 2)
                return (m.getElement(1, 1) * m.getElement(2, 2)) - (m.getElement(1, 2) * m.getElement(2, 1));
            // Per n>2, Metodo di Laplace
            for (int i = 0; i < m.getCols(); i++)
            {
                // Works on a copy, so removing a row and a column does not alter m.
                tmpMatrix = new Matrice(m);
                tmpMatrix.removeRow(1);
                tmpMatrix.removeCol(i+1); 

                // Math.Pow(-1, i+2) gives the cofactor sign; for a 3x3 matrix the signs are +1,
                // -1, +1 for i = 0, 1, 2.
                sum += m.getElement(1, i+1) * Math.Pow(-1,i+1+1) * tmpMatrix.CalcolaDeterminante();
            }
            return sum;
        }

        /// <summary>
        /// Reduces the matrix to row-echelon form in place. It handles only the first column, then
        /// recurses on the lower-right block. If the whole first column is zero, elimination is
        /// skipped and reduction continues on the block.
        /// </summary>
        public void riduciAGradini() {
            // Prima porto un valore diverso da zero in cima (se possibile)
            if (matrice[0, 0] == 0) { // Se c'è zero in cima
                // Trovo un valore diverso da zero nelle righe successive
                for (int i = 1; i < rows; i++) {
                    if (matrice[i, 0] != 0) {
                        // swapRows takes 1-based indexes, hence i + 1.
                        swapRows(1, i + 1); // Swappando portiamo un valore non nullo in cima
                        break;
                    }
                }
            }

            // Adesso con il metodo di eliminazione del superiore, ricavo la matrice a scalini
            if (matrice[0,0] != 0)
            {
                for (int i = 1; i < rows; i++)
                {
                    // Chosen so that the row's first entry cancels; with a pivot of 2 and an entry
                    // of 4, coeff is -2, and 4 + (-2)(2) = 0.
                    double coeff = -(matrice[i, 0] / matrice[0, 0]);

                    for (int x = 0; x < cols; x++)
                    {
                        matrice[i, x] = matrice[i, x] + coeff*matrice[0, x];
                    }
                }
            }

            
            // With one or two rows, or a single column, clearing the first column already leaves
            // echelon form, and there is no block left to recurse on.
            if (rows <= 2 || cols == 1)
                return; //Siamo alla fine, posso uscire

            // Ricorsione al termine della colonna precedente
            Matrice tmpmatrix = new Matrice(matrice);
            // The block without the pivot row and column is reduced on its own copy.
            tmpmatrix.removeRow(1);
            tmpmatrix.removeCol(1);
            tmpmatrix.riduciAGradini();

            // Writes the reduced block back into rows 2 to rows and columns 2 to cols; the first
            // column below the pivot was handled above.
            this.replacePart(2, rows, 2, cols, tmpmatrix);
        }

        /// <summary>
        /// Adds element by element using m1's dimensions, so m2 needs at least that many rows and
        /// columns.
        /// </summary>
        public static Matrice Somma(Matrice m1, Matrice m2) 
        {
            Matrice soluzione = new Matrice(m1.getRows(), m1.getCols());

            for (int i = 1; i <= m1.getRows(); i++)
            {
                for (int j = 1; j <= m1.getCols(); j++)
                {
                    soluzione.setElement(i, j, (m1.getElement(i, j) + m2.getElement(i, j)));
                }
            }

            return soluzione;
        }

        public static Matrice Sottrai(Matrice m1, Matrice m2) {
            Matrice soluzione = new Matrice(m1.getRows(), m1.getCols());

            for (int i = 1; i <= m1.getRows(); i++) {
                for (int j = 1; j <= m1.getCols(); j++) {
                    soluzione.setElement(i, j, (m1.getElement(i, j) - m2.getElement(i, j)));
                }
            }

            return soluzione;
        }

        /// <summary>
        /// Returns the dot product of row "row" of m1 and column "col" of m2, and stops at the
        /// shorter of m1's column count and m2's row count.
        /// </summary>
        public static double RigaPerColonna(Matrice m1, Matrice m2, int row, int col)
        {
            double result = 0;

            for (int i = 1, j=1; i <= m1.getCols() && j <= m2.getRows(); i++, j++) {
                result += (m1.getElement(row, i) * m2.getElement(j, col));
            }


            return result;
        }

        /// <summary>
        /// Gives a result of size m1 rows by m2 columns, so a 2x3 matrix times a 3x4 matrix yields
        /// a 2x4 matrix, each entry coming from RigaPerColonna.
        /// </summary>
        public static Matrice Moltiplica(Matrice m1, Matrice m2)
        {
            Matrice soluzione = new Matrice(m1.getRows(),m2.getCols());

            for (int i = 1; i <= m1.getRows(); i++)
            {
                for (int j = 1; j <= m2.getCols(); j++)
                {
                    soluzione.setElement(i, j, RigaPerColonna(m1, m2, i, j));
                }
            }

            return soluzione;
        }

        /// <summary>
        /// Element (i,j) moves to (j,i), so a 2x3 matrix becomes 3x2.
        /// </summary>
        public static Matrice Trasposta(Matrice m)
        {
            Matrice result = new Matrice(m.getCols(), m.getRows());

            for (int i = 1; i <= m.getRows(); i++)
            {
                for (int j = 1; j <= m.getCols(); j++)
                {
                    result.setElement(j, i, m.getElement(i, j));
                }
            }

            return result;
        }

    }

    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // L'interfaccia è italiana: le caselle numeriche e i file .autolab usano la virgola
            // come separatore decimale su ogni macchina.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            // ShowDialog blocks, so the main form starts only after this dialog closes.
            frmAbout f = new frmAbout(true);
            f.ShowDialog();
            Application.Run(new frmMain());
        }
    }
}
