using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;

namespace AutoLab
{
    /// <summary>
    /// Classe che generalizza una generica Rete e le possibili operazioni su di essa.
    /// </summary>
    public abstract class Rete
    {
        /// <summary>
        /// Tipo di rete.
        /// </summary>
        protected TipoRete tiporete;

        /// <summary>
        /// Macchine che compongono la rete.
        /// </summary>
        protected MacchineList M;

        /// <summary>
        /// Matrice delle probabilità di instradare
        /// un job dal nodo i al nodo j della rete.
        /// </summary>
        protected double[,] Pij;

        /// <summary>
        /// Metodo per aggiornare la GUI.
        /// </summary>
        protected RefreshDisplay refreshDisplay;

        /// <summary>
        /// Se impostato, l'aggiornamento della GUI è disabilitato.
        /// </summary>
        protected bool dontrefresh;

        /// <summary>
        /// Se impostato, l'aggiornamento della rete è disabilitato.
        /// </summary>
        protected bool dontupdate;

        /// <summary>
        /// Getter/Setter per il metodo per aggiornare la GUI.
        /// </summary>
        public RefreshDisplay DisplayMethod
        {
            get { return refreshDisplay; }
            set { refreshDisplay = value; }
        }

        /// <summary>
        /// Aggiorna la GUI.
        /// </summary>
        public virtual void aggiorna()
        {
            // dontupdate suppresses the whole update. forceRefreshDisplay only looks at
            // dontrefresh and at whether a method is set.
            if (dontupdate)
                return;

            this.forceRefreshDisplay();
        }

        public void forceRefreshDisplay()
        {
            if (dontrefresh || refreshDisplay == null)
                return;

            refreshDisplay();
        }

        /// <summary>
        /// Imposta la possibilità di aggiornare o meno la GUI.
        /// </summary>
        /// <param name="enable"></param>
        public void enableRefreshDisplay(bool enable)
        {
            dontrefresh = !enable;
        }

        /// <summary>
        /// Imposta la possibilità di aggiornare o meno la rete.
        /// </summary>
        /// <param name="disable"></param>
        public void disableUpdate(bool disable)
        {
            dontupdate = disable;
        }

        /// <summary>
        /// Costruttore della rete.
        /// </summary>
        public Rete()
        {
            this.M = new MacchineList();
            this.Pij = new double[0, 0];
            this.tiporete = TipoRete.Generica;
        }

        /// <summary>
        /// Getter per il tipo di rete.
        /// </summary>
        public TipoRete Tipo
        {
            get { return tiporete; }
            set { tiporete = value; }
        }

        /// <summary>
        /// Restituisce informazioni sulla rete.
        /// </summary>
        /// <returns></returns>
        public virtual string getInfo()
        {
            string r = "";
            r += "\nCaratteristiche del sistema:\n";
            r += "    - N. macchine: " + this.M.Count + "\n";
            r += "\n";
            return r;
        }

        /// <summary>
        /// Aggiunge una macchina alla rete.
        /// Estende la matrice Pij aggiungendo una riga e una colonna.
        /// </summary>
        /// <param name="m"></param>
        public virtual void addMacchina(Macchina m)
        {
            // The matrix is enlarged before the Add, so Pij always has one row and one column per
            // machine. An empty name defaults to the machine's 1-based position.
            m.setSystem(this);
            this.enlargePij();
            this.M.Add(m);

            if(m.Name == "")
                m.Name = this.M.Count.ToString();
        }

        /// <summary>
        /// Rimuove la macchina m dalla rete.
        /// </summary>
        /// <param name="m"></param>
        public void removeMacchina(Macchina m)
        {
            // The overload below takes a 1-based machine number, hence the + 1.
            int mindex = M.IndexOf(m);
            if (mindex < 0)
                throw new IndexOutOfRangeException("La macchina che si cerca di eliminare non esiste.");
            removeMacchina(mindex + 1);
        }

        /// <summary>
        /// Rimuove la macchina numero mindex dalla rete.
        /// </summary>
        /// <param name="mindex"></param>
        public void removeMacchina(int mindex)
        {
            if (M.Remove(mindex))
            {
                this.removePij(mindex);
                
                // Derived updates still run inside aggiorna, but the GUI refresh is skipped for
                // this call; the caller's setting is restored afterwards.
                bool dr = dontrefresh;
                dontrefresh = true;
                // The reference machine of a closed network stays on its machine; if it is the one
                // removed, machine 1 becomes the reference, as in a new closed network.
                // Updates are held off here, aggiorna below recomputes once.
                if (this.tiporete == TipoRete.Chiusa)
                {
                    ReteChiusa rc = (ReteChiusa)this;
                    this.disableUpdate(true);
                    if (rc.Riferimento == mindex)
                        rc.Riferimento = 1;
                    else if (rc.Riferimento > mindex)
                        rc.Riferimento--;
                    this.disableUpdate(false);
                }
                this.aggiorna();
                dontrefresh = dr;
            }
        }

        /// <summary>
        /// Riordina le macchine della rete modificando Pij di conseguenza.
        /// </summary>
        /// <param name="NewOrder"></param>
        public void reorderMacchine(int[] NewOrder)
        {
            // NewOrder[j] is the new 1-based position of the machine now at index j. It must be a
            // permutation of 1..N. Updates are held off until both M and Pij have been rebuilt.
            this.disableUpdate(true);

            int[] oldindex = new int[NewOrder.Length];
            MacchineList newM = new MacchineList();
            double[,] newPij = new double[M.Count, M.Count];

            //Trova oldindex, un array che indica la vecchia posizione
            //per ogni elemento in newM.
            //Costruisce anche il nuovo MacchineList.
            bool foundRef = false;
            for (int i = 0; i < NewOrder.Length; i++)
            {
                int j = 0;
                // For example, NewOrder [2,3,1] gives oldindex [2,0,1]. The machine at old index 2
                // moves to the front.
                while (j < NewOrder.Length && NewOrder[j] != i + 1)
                    j++;

                newM.Add(this.M[j]);
                oldindex[i] = j;

                // The reference machine of a closed network follows its machine to the new
                // position. foundRef keeps this from being applied more than once.
                if (!foundRef && this.tiporete == TipoRete.Chiusa && j == (((ReteChiusa)this).Riferimento - 1))
                {
                    ((ReteChiusa)this).Riferimento = i + 1;
                    foundRef = true;
                }
            }

            //Riordina le righe della matrice
            double[,] appPij = new double[M.Count, M.Count];
            for (int i = 0; i < newPij.GetLength(0); i++)
            {
                for (int j = 0; j < newPij.GetLength(1); j++)
                {
                    appPij[i, j] = this.Pij[oldindex[i], j];
                }
            }

            //Riordina le colonne della matrice
            for (int j = 0; j < newPij.GetLength(0); j++)
            {
                for (int i = 0; i < newPij.GetLength(1); i++)
                {
                    newPij[i, j] = appPij[i, oldindex[j]];
                }
            }

            this.M = newM;
            this.Pij = newPij;

            this.disableUpdate(false);
            this.aggiorna();
        }

        /// <summary>
        /// Restituisce il numero di macchine della rete.
        /// </summary>
        public int NumeroMacchine
        {
            get { return this.M.Count; }
        }

        public MacchineList Macchine
        {
            get { return this.M; }
        }

        /// <summary>
        /// Restituisce la macchine di riferimento.
        /// </summary>
        /// <param name="mindex"></param>
        /// <returns></returns>
        public Macchina getMacchina(int mindex)
        {
            return M[mindex - 1];
        }

        public string[] OrdineMacchine
        {
            get
            {
                string[] res = new string[M.Count];
                for (int i = 0; i < M.Count; i++)
                {
                    res[i] = M[i].Name;
                }
                return res;
            }
        }

        public abstract double getP(int[] n);

        /// <summary>
        /// Aggiunge uno connessione fra due nodi.
        /// </summary>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="pij"></param>
        public virtual void addLink(int i, int j, double pij)
        {
            // Sums the row without the current value of the target cell, so replacing a link is
            // checked against its new value. For example, other links of 0.5 and 0.3 plus a new
            // value of 0.6 give 1.4, which is rejected.
            double newsum = pij;

            for (int k = 0; k < Pij.GetLength(1); k++)
            {
                if (k != j - 1)
                    newsum += this.Pij[i - 1, k];
            }

            // Rounding to 4 decimals lets sums such as 0.1+0.2+0.7 pass despite float error.
            if (Math.Round(newsum, 4) > 1)
            {
                System.Windows.Forms.MessageBox.Show("La somma delle probabilità deve essere <= 1.");
                return;
            }

            Pij[i - 1, j - 1] = pij;

            this.aggiorna();
        }

        public void removeLink(int i, int j)
        {
            // Unlike addLink, this does not call aggiorna.
            Pij[i - 1, j - 1] = 0;
        }

        public double[,] getPij()
        {
            // Returns a copy, so callers cannot change the routing without going through the
            // setters.
            return (double[,])this.Pij.Clone();
        }

        public void setPij(double[,] newPij)
        {
            // The array is stored as given, with no check of its size or row sums.
            this.Pij = newPij;
        }

        /// <summary>
        /// Restituisce il vettore [Pi1, Pi2, Pi3, ..., PiN].
        /// </summary>
        /// <param name="mindex"></param>
        /// <returns></returns>
        public double[] getPijArchiUscenti(int mindex)
        {
            double[] r = new double[Pij.GetLength(0)];
            for (int i = 0; i < Pij.GetLength(0); i++)
            {
                r[i] = Pij[mindex - 1, i];
            }
            return r;
        }

        /// <summary>
        /// Restituisce il vettore [P1j, P2j, P3j, ..., PNj].
        /// </summary>
        /// <param name="mindex"></param>
        /// <returns></returns>
        public double[] getPijArchiEntranti(int mindex)
        {
            double[] r = new double[Pij.GetLength(0)];
            for (int i = 0; i < Pij.GetLength(0); i++)
            {
                r[i] = Pij[i, mindex - 1];
            }
            return r;
        }

        /// <summary>
        /// Aggiunge una riga e una colonna alla matrice di instradamento Pij.
        /// </summary>
        protected void enlargePij()
        {
            // The new last row and column start at zero, so a new machine has no links.
            double[,] newPij = new double[Pij.GetLength(0) + 1, Pij.GetLength(1) + 1];

            for (int i = 0; i < Pij.GetLength(0); i++)
            {
                for (int j = 0; j < Pij.GetLength(1); j++)
                {
                    newPij[i, j] = Pij[i, j];
                }
            }

            Pij = newPij;
        }

        /// <summary>
        /// Rimuove la riga e la colonna associate alla macchina numero
        /// mindex dalla matrice di instradamento Pij.
        /// </summary>
        /// <param name="mindex"></param>
        protected void removePij(int mindex)
        {
            // mindex is the 1-based machine number passed in by removeMacchina.
            Matrice matPij = new Matrice(Pij);
            matPij.removeCol(mindex);
            matPij.removeRow(mindex);

            Pij = matPij.getInternalArrayCopy();
        }

        #region Calcolo parametri sistema
        public abstract double Xr
        {
            get;
        }

        /// <summary>
        /// Calcola la minima throughput del sistema.
        /// </summary>
        public double Xt
        {
            get
            {
                // An empty network reports a throughput of 0.
                if (M.Count == 0)
                    return 0;

                double minxt = M[0].Xt;
                double txt;
                foreach (Macchina m in M)
                {
                    txt = m.Xt;
                    if (txt < minxt)
                        minxt = txt;
                }

                return minxt;
            }
        }

        #endregion
    }
}
