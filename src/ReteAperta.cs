/*
 * Models an open queueing network, in which jobs arrive from outside at each machine's Lambda and
 * move between machines through the routing matrix Pij. Each machine's effective arrival rate
 * comes from solving the traffic equations with SystemSolver, and its visit count is that rate
 * divided by the total external rate. Both aggiorna and addMacchina recompute in this order,
 * because calcolaVisitCount reads the LambdaEff values that calcolaLambdaEff writes. State
 * probabilities use a product form of per-machine multi-server terms.
 */
using System;

namespace AutoLab
{
	/// <summary>
	/// Description of ReteAperta.
	/// </summary>
	internal class ReteAperta : Rete
	{
		public ReteAperta()
		{
			tiporete = TipoRete.Aperta;
			// Starts at 0 and then accumulates each machine's Lambda through addMacchina.
			lambda = 0;
            this.Pij = new double[0,0];
		}
		
		public ReteAperta(Rete retebase)
			: this()
		{
			this.DisplayMethod = retebase.DisplayMethod;
			foreach (Macchina m in retebase.Macchine)
			{
				addMacchina(m);
			}
			setPij(retebase.getPij());
			refreshDisplay();
		}

		protected double lambda;
		
		public override void aggiorna()
		{
			if (dontupdate) return;

			
			// The previous dontrefresh value is saved and restored, so a caller that already
			// suppressed refreshes keeps that setting, and the display is then refreshed once at
			// the end.
			bool dr = dontrefresh;
			dontrefresh = true;
			
			// Ricalcolo del lambda totale del sistema e Lambda Efficaci
			lambda = 0;
			foreach (Macchina m in M)
			{
				lambda += m.Lambda;
			}
			calcolaLambdaEff();
			
			calcolaVisitCount();
			

			dontrefresh = dr;
			
			forceRefreshDisplay();
		}
		
		public override string getInfo()
		{
			string res = "";
            res += "\n";
            res += "Caratteristiche del sistema:\n";
            res += "    - N. macchine: " + M.Count + "\n";
            res += "    - La rete " + (this.isStazionaria() ? "" : "NON ") + "e' stazionaria.\n";
            res += "    - Parametro N: " + this.N + "\n";
            res += "    - Parametro L: " + this.L + "\n";
            res += "    - Parametro W: " + this.W + "\n";
            res += "    - Parametro Wq: " + this.Wq + "\n";
            
            res += "\n";
            
            res += "Lambda effettivi:\n";
			foreach (Macchina m in M)
			{
				res += "    - L.eff. [" + m.Name + "]: " + m.LambdaEff + "\n";
			}
			res += "\n";
			
			res += "Throughput:\n";
            res += "    - reale: " + this.Xr + "\n";
            res += "    - teorico: " + this.Xt + "\n";
			res += "\n";
			
			return res;
		}
		
		public override void addMacchina(Macchina m) {
			bool dr = dontrefresh;
			dontrefresh = true;
			
			base.addMacchina(m);
			lambda += m.Lambda;
			calcolaLambdaEff();
			calcolaVisitCount();
			
			dontrefresh = dr;
			
			forceRefreshDisplay();
		}
		
		protected void calcolaLambdaEff()
		{
			// Builds (I - P transposed) x = lambda, so row i reads x_i - sum over j of P[j,i] x_j
			// = Lambda_i. For example, with Lambda=(1,0), P[0,1]=1 and P[1,0]=0.5, the solution is
			// x=(2,2).
			double[,] matrix = new double[M.Count, M.Count];
        	double[] vect = new double[M.Count];
            for (int i = 0; i < matrix.GetLength(0); i++)
            {
                vect[i] = M[i].Lambda;
                for (int j = 0; j < matrix.GetLength(1); j++)
                {
                    if (i == j)
                        matrix[i, j] = 1 - Pij[j, i];
                    else
                        matrix[i, j] = -Pij[j, i];
                }
            }
            double[] soluzione = SystemSolver.solve(matrix, vect);
            for (int j = 0; j < M.Count; j++)
            	M[j].LambdaEff = soluzione[j];
		}
		
		protected void calcolaVisitCount()
		{
			foreach (Macchina m in M)
			{
				// The ratio of effective to total external arrivals, so with a total lambda of 0
				// the double division yields NaN or infinity.
				m.VisitCount = m.LambdaEff / lambda;
			}
		}
		
		public bool isStazionaria()
		{
			bool res = true;
			foreach (Macchina m in M)
			{
				// Every machine must satisfy LambdaEff < S*Mu; one machine at or over its capacity
				// makes the whole network non-stationary.
				if (m.LambdaEff >= m.S * m.Mu)
					res = false;
			}
			return res;
		}
		
		
		// Parametri calcolati
		public double L
		{
			get
			{
				double sum = 0;
				foreach (Macchina m in M)
					sum += m.L;
				return sum;
			}
		}
		
		public double N
		{
			get
			{
				double sum = 0;
				foreach (Macchina m in M)
					sum += m.N;
				return sum;
			}
		}
		
		public double W
		{
			get
			{
				double sum = 0;
				foreach (Macchina m in M)
					sum += m.W * m.LambdaEff / lambda;
				return sum;
			}
		}
		
		public double Wq
		{
			get
			{
				double sum = 0;
				foreach (Macchina m in M)
					sum += m.Wq * m.LambdaEff / lambda;
				return sum;
			}
		}
		
		// Utilitari
		public override double Xr
		{
			// In steady state, the throughput equals the total external arrival rate.
			get { return this.lambda; }
		}
		
		public override double getP(int[] n)
		{
			double res = 1;
			for (int i = 0; i < M.Count; i++)
			{
				// The network is in product form, so the joint probability is the product of each
				// machine's marginal probability of holding n[i] jobs.
				res *= this.getPj(i, n[i]);
			}
			return res;
		}
		
		private double getPj(int j, int nj)
		{
			double res = 0;
			Macchina m = M[j];
			// For nj up to S, the term is rho^nj/nj!; beyond S it is rho^nj/(S! * S^(nj-S)), with
			// rho=LambdaEff/Mu. For example, S=2, nj=3 and rho=1 give 1/4, which is then scaled by
			// P0.
			if (nj <= m.S)
			{
				res = (double)1 / Utils.Fattoriale(nj);
			}
			else
			{
				res = (double)1 / (Utils.Fattoriale(m.S) * Math.Pow(m.S, nj - m.S));
			}
			res *= Math.Pow(m.LambdaEff / m.Mu, nj);
			res *= m.getP0();
			
			return res;
		}
	}
}
