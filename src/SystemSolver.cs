/*
 * Solves a square linear system by Cramer's rule: each unknown is the determinant of A, with its
 * column replaced by the known terms, divided by det A.
 */
namespace AutoLab
{
	public static class SystemSolver
	{
		public static double[] solve(double[,] coeff, double[] termnoti)
		{
			Matrice A = new Matrice(coeff);
			Matrice Ai;
			double[,] b = new double[termnoti.Length, 1];
			double det_a = A.CalcolaDeterminante();
            double[] sol = new double[coeff.GetLength(0)];
            
            int na = A.getRows();
            
            for (int l = 0; l < termnoti.Length; l++)
            {
            	b[l, 0] = termnoti[l];
            }
            for (int i = 0; i < coeff.GetLength(0); i++)
            {
                Ai = new Matrice(A);
                // Replaces rows 1 to na of column i+1 (1-based) with b.
                Ai.replacePart(1, na, i+1, i+1, b);
                sol[i] = Ai.CalcolaDeterminante() / det_a;
            }
            return sol;
		}
	}
}
