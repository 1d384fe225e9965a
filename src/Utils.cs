using System;
using System.Collections.Generic;
using System.Linq;

namespace AutoLab
{
	public static class Utils
	{
		// Calcola il fattoriale di n
		public static long Fattoriale(long n)
		{
			// Negative n never reaches 0 and recurses until the stack overflows. long overflows
			// after 20!, so 21! and above return wrong values.
			if (n == 0)
				return 1;
			return n * Fattoriale(n-1);
		}
		
		/// <summary>
		/// Equivalente di Math.Pow, calcola la potenza tra due numeri reali facendo un cast implicito
		/// </summary>
		/// <param name="m">Base della potenza (valore reale).</param>
		/// <param name="exp">Esponente della potenza (valore intero).</param>
		/// <returns></returns>
		public static double Pow(double m, int exp)
		{
			return Math.Pow(m, exp);
		}
		
		public static string joinArray(int[] Stato, string Separator)
		{
			string res = "";
			for (int i = 0; i < Stato.Length; i++)
			{
				res = res + Stato[i].ToString() + (i < Stato.Length - 1 ? Separator : "");
			}
			return res;
		}
		
		public static string joinArray<T>(IEnumerable<T> u, string Separator)
		{
			string res = "";
			int i = 0;
			foreach (T o in u)
			{
				// Count() re-enumerates u on every item, which is quadratic for lazy sequences. No
				// separator follows the last item.
				res = res + o.ToString() + (i < u.Count() - 1 ? Separator : "");
				i++;
			}
			return res;
		}
	}
}
