/*
 * Models one station of a queueing network with s parallel servers, arrival rate lambda and
 * service rate mu, and computes its state probabilities, the mean measures N, L, W and Wq, and
 * real and theoretical throughput. N, W, Wq, Xr and getInfo read the owning Rete, as does L when s
 * is 1. setSystem must therefore run before them, and before any setter, since every setter
 * notifies that network. Open networks use closed-form formulas on lambdaeff, while other network
 * kinds take the population from ReteChiusa and the throughput from system.Xr. Server counts above
 * SOGLIA_INF_SERV switch the formulas to an infinite-server form.
 */
using System;

namespace AutoLab
{
    class MMs : Macchina
    {
        /// <summary>
        /// Server counts above this value are treated as infinite: P0 becomes exp(-lambdaeff/mu), N
        /// becomes lambdaeff/mu, W becomes 1/mu, L and Wq become zero, and getInfo prints the count
        /// as unbounded.
        /// </summary>
        public const int SOGLIA_INF_SERV = 10;
        protected Rete system;
        protected TipoMacchina tipo;

        protected double lambda;
        protected double mu;

        /// <summary>
        /// Starts equal to lambda and afterwards changes only through LambdaEff; the formulas all
        /// use it, while lambda itself is only returned by Lambda and printed by getInfo.
        /// </summary>
        protected double lambdaeff;
        /// <summary>
        /// Scales the network throughput in Xr and divides the capacity in Xt; it stays 0 until
        /// VisitCount is set.
        /// </summary>
        protected double viscount;
        protected int s;

        protected String name = "";



        public MMs(double lambda, double mu, int s)
        {
            this.lambda = lambda;
            this.lambdaeff = lambda;
            this.mu = mu;
            this.s = s;

            tipo = (s == 1) ? TipoMacchina.MM1 : TipoMacchina.MMs;
        }

        public void setSystem(Rete rete)
        {
            this.system = rete;
        }


        public double getP0()
        {
            if (s <= SOGLIA_INF_SERV)
            {
                double sum = 0;
                // Sums (lambdaeff/mu)^i / Fattoriale(i) over the states with at least one idle
                // server, i from 0 to s-1; the next statement adds the tail where all s servers
                // are busy.
                for (int i = 0; i < s; i++)
                {
                    sum += 1d / Utils.Fattoriale(i) * Math.Pow(lambdaeff / mu, i);
                }
                // The factor s*mu/(s*mu - lambdaeff) sums the geometric tail and is positive only
                // while lambdaeff < s*mu; for s=2, mu=3, lambdaeff=4 it is 6/2 = 3.
                sum += 1d / Utils.Fattoriale(s) * Math.Pow(lambdaeff / mu, s) * ((s * mu) / (s * mu - lambdaeff));

                return 1 / sum;
            }
            return Math.Exp(-lambdaeff / mu);
        }

        public virtual double getP(int n)
        {
            if (s <= SOGLIA_INF_SERV)
            {
                double mul = 0;
                // Below s each customer adds one factor mu to the divisor; from s upward each
                // extra customer adds s*mu, because all servers are already busy.
                if (n < s)
                {
                    mul = 1 / (Utils.Fattoriale(n) * Math.Pow(mu, n));
                }
                else
                {
                    mul = 1 / (Utils.Fattoriale(s) * Math.Pow(mu, s) * Math.Pow(s * mu, n - s));
                }

                return mul * Math.Pow(lambdaeff, n) * getP0();
            }
            // Infinite-server form: (lambdaeff/mu)^n over Fattoriale(n), scaled by the
            // exp(-lambdaeff/mu) that getP0 returns in this case.
            return 1L / Utils.Fattoriale(n) * Math.Pow(lambdaeff / mu, n) * getP0();
        }

        public double getFJackson(int n)
        {
            return 0;
        }

        public double getFGordon(int n)
        {
            double ret;

            double _Xi = viscount / mu; // Utilizzata nei calcoli del coefficiente
            ret = Math.Pow(_Xi, n);
            // One power of s divides per customer beyond the servers; for s=2 and n=5 the divisor
            // is Fattoriale(2) * 2^3.
            if (n <= s)
            {
                ret /= Utils.Fattoriale(n);
            }
            else
            {
                ret /= Utils.Fattoriale(s) * Math.Pow(s, n - s);
            }
            return ret;
        }

        public double N
        {
            get
            {
                if (s <= SOGLIA_INF_SERV)
                {
                    // With one server N is lambdaeff/(mu - lambdaeff), so lambdaeff=2 and mu=4
                    // give N = 2/2 = 1; with more servers N follows Little's law as W * lambdaeff,
                    // and that W is built from Wq and L.
                    if (system.Tipo == TipoRete.Aperta)
                    {
                        if (s == 1) return lambdaeff / (mu - lambdaeff);
                        return W * lambdaeff;
                    }
                    // Any non-open network is cast to ReteChiusa; N is the mean population, the
                    // sum of n * getPnm(n) for n from 1 to the network's customer count.
                    double Nm = 0;
                    for (int n = 1; n <= ((ReteChiusa)system).N; n++)
                        Nm += n * ((ReteChiusa)system).getPnm(n);
                    return Nm;
                }
                return lambdaeff / mu;
            }
        }

        public double L
        {
            get
            {
                if (s <= SOGLIA_INF_SERV)
                {
                    // With one server L is lambdaeff * Wq, reached through Wq, W and N; with
                    // lambdaeff=2, mu=4 in an open network that is 2 * 0.25 = 0.5.
                    if (s == 1) return lambdaeff * Wq;
                    // With more servers the queue length is a product, (lambdaeff/mu)^s /
                    // Fattoriale(s) * P0 * rho / (1 - rho)^2 with rho = lambdaeff/(s*mu), and the
                    // same formula serves open and closed networks.
                    double Lq = 1;
                    Lq *= 1d / Utils.Fattoriale(s);
                    Lq *= Math.Pow(lambdaeff / mu, s);
                    Lq *= getP0();
                    Lq *= lambdaeff / (s * mu) / Math.Pow(1 - (lambdaeff / (s * mu)), 2);
                    return Lq;
                }
                return 0;
            }
        }

        public double W
        {
            get
            {
                if (s <= SOGLIA_INF_SERV)
                {
                    if (system.Tipo == TipoRete.Aperta)
                    {
                        if (s == 1) return N / lambdaeff;
                        return Wq + 1 / mu;
                    }
                    return N / system.Xr;
                }
                return 1 / mu;
            }
        }

        public double Wq
        {
            get
            {
                if (s <= SOGLIA_INF_SERV)
                {
                    if (system.Tipo == TipoRete.Aperta)
                    {
                        if (s == 1) return W - 1 / mu;
                        return L / lambdaeff;
                    }
                    // Closed networks take the same N / system.Xr as W and subtract the per-visit
                    // service demand viscount/mu.
                    return N / system.Xr - viscount / mu;
                }
                return 0;
            }
        }

        public double Xr // Throughput reale
        {
            get
            {
                if (system.Tipo == TipoRete.Aperta) return lambdaeff;
                return system.Xr * viscount;
            }
        }

        public double Xt // Throughput teorico
        {
            get
            {
                // Capacity s*mu divided by the visit count: s=2, mu=3 and viscount=0.5 give 12.
                return s * mu / viscount;
            }
        }


        public string getInfo()
        {
            string Info = "";

            Info += "Nome macchina: " + name + "\n";
            Info += "Tipo macchina: " + tipo + "\n";
            Info += "N. serventi: " + (s <= SOGLIA_INF_SERV ? s + "" : "infiniti") + "\n";

            if (system.Tipo == TipoRete.Aperta) Info += "Frequenza di arrivo: " + lambda + "\n";
            else Info += "Xi: " + viscount / mu + "\n";

            Info += "Velocita' di servizio: " + mu + "\n";

            if (system.Tipo == TipoRete.Aperta) Info += "(Lambda effettivo: " + lambdaeff + ")\n";
            Info += "(Visit count: " + viscount + ")\n";
            Info += "\n";

            // In a closed network the mean measures are listed only for the last machine in
            // system.Macchine, and the other machines get a message asking to reorder; open and
            // generic networks list them for every machine.
            if (system.Tipo != TipoRete.Chiusa || this == system.Macchine[system.NumeroMacchine - 1])
            {
                Info += "Parametro N: " + N + "\n";
                Info += "Parametro L: " + L + "\n";
                Info += "Parametro W: " + W + "\n";
                Info += "Parametro Wq: " + Wq + "\n";
            }
            else
            {
                Info += "[Parametri N, L, W, Wq calcolabili solo per l'ultima macchina.\n" +
                        "Riordinare le macchine per ottenere queste informazioni per " + name + "]\n";
            }

            Info += "\n";
            Info += "Throughput reale: " + Xr + "\n";
            Info += "Throughput teorico: " + Xt + "\n";
            Info += "\n";

            return Info;
        }







        public string Name
        {
            get
            {
                return name;
            }
            // Setting the name only asks the network to redraw, whereas Lambda, Mu and S call
            // system.aggiorna().
            set
            {
                name = value;
                system.forceRefreshDisplay();
            }
        }

        public double Lambda
        {
            get
            {
                return lambda;
            }
            set
            {
                lambda = value;
                system.aggiorna();
            }
        }

        public double Mu
        {
            get
            {
                return mu;
            }
            set
            {
                mu = value;
                system.aggiorna();
            }
        }

        public int S
        {
            get
            {
                return s;
            }
            set
            {
                s = value;
                // Keeps tipo matching the new count, as the constructor does.
                tipo = (s == 1) ? TipoMacchina.MM1 : TipoMacchina.MMs;
                system.aggiorna();
            }
        }

        public double LambdaEff
        {
            get
            {
                return lambdaeff;
            }
            // Like Name, this setter and VisitCount only trigger a redraw, not system.aggiorna().
            set
            {
                this.lambdaeff = value;
                system.forceRefreshDisplay();
            }
        }

        public double VisitCount
        {
            get { return viscount; }
            set
            {
                viscount = value;
                system.forceRefreshDisplay();
            }
        }
    }
}
