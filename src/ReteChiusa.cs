/*
 * Models a closed queueing network with a fixed population nchiusa and no external arrivals. Visit
 * counts solve the homogeneous traffic equations, with the reference station pinned to 1.
 * calcolaTabellaGordon then fills the Gordon-Newell normalization constants by recursive
 * convolution over each machine's getFGordon. Throughput, state probabilities and the marginal of
 * the last machine all read that table, so it must be rebuilt, through aggiorna, after any change
 * to machines, links, N or the reference station.
 */
using System;
namespace AutoLab
{
	/// <summary>
	/// Description of ReteChiusa.
	/// </summary>
	internal class ReteChiusa : Rete
	{
		public ReteChiusa()
		{
			tiporete = TipoRete.Chiusa;
			this.Pij = new double[0,0];
		}
		
		public ReteChiusa(Rete retebase)
			: this()
		{
			this.DisplayMethod = retebase.DisplayMethod;
			foreach (Macchina m in retebase.Macchine)
			{
				// A closed network has no external arrivals, so each machine's Lambda is zeroed
				// before it is added.
				m.Lambda = 0;
				addMacchina(m);
			}
			setPij(retebase.getPij());
			
			aggiorna();
		}
		
		public override void addMacchina(Macchina m) {
			bool dr = dontrefresh;
			dontrefresh = true;
			
			base.addMacchina(m);
			calcolaVisitCount();
			calcolaTabellaGordon();
			
			dontrefresh = dr;
			
			forceRefreshDisplay();
		}
		
		public override void addLink(int i, int j, double pij)
		{
			base.addLink(i,j,pij);
            aggiorna();
		}
		
		public override void aggiorna()
		{
			if (dontupdate) return;
			
			bool dr = dontrefresh;
			dontrefresh = true;
			calcolaVisitCount();
			calcolaTabellaGordon();
			dontrefresh = dr;
			
			forceRefreshDisplay();
		}
		
		public override string getInfo()
		{
			string res = "";
            res += "Caratteristiche del sistema:\n";
            res += "    - N. macchine: " + M.Count + "\n";
            res += "    - Parametro N: " + nchiusa + "\n";
            res += "    - Parametro L: " + L + "\n";
            res += "    - Parametro W: " + W + "\n";
            res += "    - Parametro Wq: " + Wq + "\n";

            res += "\n";
			
			res += "Visit count:\n";
			foreach (Macchina m in M)
			{
				res += "    - Vis.count [" + m.Name + "]: " + m.VisitCount + "\n";
			}
			res += "\n";
			
			res += "Throughput:\n";
            res += "    - reale: " + Xr + "\n";
            res += "    - teorico: " + Xt + "\n";
            
            res += "\n";
            
            res += "Ordine delle macchine:\n";
            foreach (Macchina m in M)
            {
            	res += m.Name + ", ";
            }
            res += "\n";
			
    		return res;
		}
		
		protected void calcolaVisitCount()
		{
			double[,] matrix = new double[M.Count, M.Count];
        	double[] vect = new double[M.Count];
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                // The system (I - P transposed) x = 0 is singular, so the reference station's row
                // is replaced by x_vcref = 1 to fix the scale. For example, two machines with
                // P[0,1]=P[1,0]=1 and vcref=0 give visit counts (1,1).
                if (i == vcref)
                {
                    vect[i] = 1;
                    for (int j = 0; j < matrix.GetLength(1); j++)
                    {
                        if (j == vcref)
                            matrix[i, j] = 1;
                        else
                            matrix[i, j] = 0;
                    }
                    continue;
                }
                vect[i] = 0;
                for (int j = 0; j < matrix.GetLength(1); j++)
                {
                    if (i == j)
                        matrix[i, j] = 1 - Pij[j, i];
                    else
                        matrix[i, j] = -Pij[j, i];
                }
            }
            double[] soluzione = SystemSolver.solve(matrix, vect);

            dontrefresh = true;
            for (int j = 0; j < M.Count; j++)
            	M[j].VisitCount = soluzione[j];
            dontrefresh = false;
		}
		
		public int Riferimento
		{
			get { return (this.vcref+1); }
			set
			{
				// The public value is 1-based and vcref is 0-based: setting 1 selects the first
				// machine.
				this.vcref = value-1;
				this.aggiorna();
			}
		}
		
		// Algoritmo di Gordon per Gordon e Newell
		protected double[,] tabellaGordon;
		public double[,] getTabellaGordon() { return tabellaGordon; }
		
		protected int nchiusa;
		
		protected int vcref; // Reference station
		
		public void calcolaTabellaGordon()
		{
			// R[n,m] holds G(n) over the first m+1 machines, for n from 0 to nchiusa.
			double[,] R = new double[nchiusa+1, M.Count];
			for (int m = 0; m < M.Count; m++)
			{
				for (int n = 0; n <= nchiusa; n++)
				{
					R[n,m] = gordon(m+1, n);
				}
			}
			
			tabellaGordon = R;
		}
		
		protected double gordon(int m, int n)
		{
			double sum = 0;
			// G(m,0)=1 for any m, and with no machines left, a positive n gives 0. Otherwise
			// G(m,n) is the sum over k of f_m(k)*G(m-1,n-k). For example, one machine with f(k)=1
			// gives G(1,2)=1.
			if (n == 0)
				return 1;
			if (m <= 0)
				return 0;
			for (int k = 0; k <= n; k++)
			{
				sum += M[m-1].getFGordon(k) * gordon(m-1, n-k);
			}
			return sum;
		}
		
		public double getPnm(int k)
		{
			// Returns the probability that the last machine holds k jobs: f(k) times G(N-k) over
			// the other machines, divided by G(N) over all of them. Column NumeroMacchine-2 needs
			// at least two machines.
			return ( M[NumeroMacchine-1].getFGordon(k) * tabellaGordon[nchiusa-k, NumeroMacchine-2] )
				/ tabellaGordon[nchiusa, NumeroMacchine-1];
		}
		
		// Parametri calcolati
		public double L { get { return this.Wq * this.Xr; } }
		public int N { get { return this.nchiusa; } set { nchiusa = value; this.aggiorna(); } }
		/// <summary>
		/// Little's law over the whole population: W = N/X.
		/// </summary>
		public double W { get { return this.nchiusa / this.Xr; } }
		public double Wq
		{
			get
			{
				double sum = 0;
				// Subtracts each machine's service demand, VisitCount/Mu, to leave the total
				// queueing time per cycle.
				foreach (Macchina m in M)
					sum -= m.VisitCount / m.Mu;
				return W + sum;
			}
		}
		
		// Utilitari
		public override double Xr
		{
			get
			{
				try
				{
					// X = G(N-1)/G(N). With nchiusa at 0, row -1 throws, and the catch returns 1.
					return ( tabellaGordon[nchiusa-1, M.Count-1] / tabellaGordon[nchiusa, M.Count-1] );
				}
				catch (Exception) { return 1; }
			}
		}
		
		public override double getP(int[] n)
		{
			double res = 1;
			for (int i = 0; i < M.Count; i++)
			{
				res *= this.getPj(i, n[i]);
			}
			// Dividing by G(N) over all machines normalizes the product, which is why getPj has no
			// P0 factor.
			return res / tabellaGordon[nchiusa, M.Count-1];
		}
		
		private double getPj(int j, int nj)
		{
			double res;
			Macchina m = M[j];
			if (nj <= m.S)
			{
				res = (double)1 / Utils.Fattoriale(nj);
			}
			else
			{
				res = (double)1 / (Utils.Fattoriale(m.S) * Math.Pow(m.S, nj - m.S));
			}
			res *= Math.Pow(m.VisitCount / m.Mu, nj);
			return res;
		}
		
		
	}
}
