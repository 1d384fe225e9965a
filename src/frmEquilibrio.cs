/*
 * Shows the balance equation of one state of the network as text. A state is a vector of job
 * counts with one entry per machine, in the network's machine order. The outflow side is the total
 * rate out of the state times P(state). The inflow side is a sum of rate terms, each multiplied by
 * P of a neighbouring state; Njk builds these neighbours and Pj0 gives the chance of leaving the
 * network. The form opens on the all-zero state, and Calcola redraws the equation for the state
 * the user types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace AutoLab
{
    public partial class frmEquilibrio : Form
    {
        protected Rete rete;

        public frmEquilibrio(Rete rete)
        {
            this.rete = rete;
            this.InitializeComponent();

            int[] def = new int[this.rete.NumeroMacchine];
            for (int i = 0; i < def.Length; i++)
            {
                def[i] = 0;
            }

            // This runs after InitializeComponent because it writes into the form's controls.
            this.calcolaEquilibrio(def);
        }

        private void cmdCalcola_Click(object sender, EventArgs e)
        {
            string[] userstato = txtStato.Text.Split(',');
            // Every piece must be a whole number. Empty or blank pieces come from leading,
            // trailing or doubled commas, for example "1,,2" or "1, ".
            if(userstato.Any(s => !int.TryParse(s, out _)))
            {
                MessageBox.Show("'"+txtStato.Text+"' non rappresenta uno stato valido.",
                    "Stato non valido", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            if (userstato.GetLength(0) != this.rete.NumeroMacchine)
            {
                MessageBox.Show("La dimensione del vettore di stato deve essere pari\n" +
                    "al numero delle macchine.", "Stato non valido",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);                
                return;
            }

            int[] Stato = new int[userstato.GetLength(0)];
            for (int i = 0; i < userstato.GetLength(0); i++)
            {
                Stato[i] = int.Parse(userstato[i].Trim());
            }

            this.calcolaEquilibrio(Stato);
        }

        public void calcolaEquilibrio(int[] Stato)
        {
            string strStato = Utils.joinArray(Stato, ", ");
            // The typed text is written back in the "n1, n2" form, with a space after each comma.
            txtStato.Text = strStato;
            grpEquazione.Text = "Equazione di equilibrio per lo stato P(" + strStato + ")";
            lblUscita.Text = this.calcolaStringUscita(Stato);
            lblEntrata.Text = this.calcolaStringEntrata(Stato);

            grpEquazione.Visible = true;
        }

        /// <summary>
        /// Builds three kinds of inflow term. The first is an external arrival at i from the state
        /// with one fewer job at i. The second is a departure from the network at j, from the state
        /// with one more job at j, weighted by Pj0 and the number of busy servers. The third is a
        /// transfer from j to k. A coefficient equal to 1 is left out; for example, with pj0 = 1
        /// and one busy server the term is just "μA·P(...)".
        /// </summary>
        private string calcolaStringEntrata(int[] Stato)
        {
            List<string> sentrata = new List<string>();
            double[,] pij = this.rete.getPij();

            for (int i = 0; i < this.rete.NumeroMacchine; i++)
            {
                // An arrival needs Stato[i] >= 1, otherwise the source state would hold a negative
                // count.
                if (Stato[i] >= 1 && this.rete.getMacchina(i + 1).Lambda > 0)
                {
                    sentrata.Add("λ" + this.rete.getMacchina(i + 1).Name + "·P("
                        + Utils.joinArray(this.Njk(Stato, 0, i + 1), ", ") + ")");
                }
            }

            for (int j = 0; j < this.rete.NumeroMacchine; j++)
            {
                // This is the number of busy servers in the source state, min(S, n+1). For example,
                // S=2 and n=1 gives 2.
                int mjris = this.min(this.rete.getMacchina(j + 1).S, this.Njk(Stato, j + 1, 0)[j]);
                double pj0 = this.Pj0(j);
                if (mjris > 0 && pj0 > 0)
                {
                    sentrata.Add((pj0 != 1 ? pj0+"·" : "") +
                        (mjris != 1 ? mjris+"·" : "") + "μ" +
                        this.rete.getMacchina(j + 1).Name + "·P(" +
                        Utils.joinArray(this.Njk(Stato, j + 1, 0), ", ") + ")");
                }
            }

            // Transfers from j to k: the source state has one more job at j and one fewer at k.
            // The k term is only added when Stato[k] >= 1. A transfer from j back to j starts
            // from Stato itself, so it is left out, as on the outflow side.
            for (int j = 0; j < this.rete.NumeroMacchine; j++)
            {
                for (int k = 0; k < this.rete.NumeroMacchine; k++)
                {
                    if (Stato[k] >= 1 && k != j)
                    {
                        int mjris = this.min(this.rete.getMacchina(j + 1).S, this.Njk(Stato, j + 1, k + 1)[j]);
                        double pjk = pij[j,k];
                        if (mjris > 0 && pjk > 0)
                        {
                            sentrata.Add((pjk != 1 ? pjk + "·" : "") +
                                (mjris != 1 ? mjris+"·" : "") + "μ" +
                                this.rete.getMacchina(j + 1).Name + "·P(" +
                                Utils.joinArray(this.Njk(Stato, j + 1, k + 1), ", ") + ")");
                        }
                    }
                }
            }

            return Utils.joinArray(sentrata, "   +   ");
        }

        /// <summary>
        /// Each machine with λ &gt; 0 adds its arrival rate whatever the state. Each machine with
        /// busy servers min(S, n) adds μ times that count, scaled by 1 − pjj, because a job sent
        /// back to the same machine does not change the state. For example, S=3, n=2 and pjj=0.25
        /// give "0.75·2·μA".
        /// </summary>
        private string calcolaStringUscita(int[] Stato)
        {
            List<string> suscita = new List<string>();
            double[,] pij = this.rete.getPij();

            for (int i = 0; i < this.rete.NumeroMacchine; i++)
            {
                if (this.rete.getMacchina(i + 1).Lambda > 0)
                {
                    suscita.Add("λ" + this.rete.getMacchina(i + 1).Name);
                }
            }

            for (int j = 0; j < this.rete.NumeroMacchine; j++)
            {
                int mjris = this.min(this.rete.getMacchina(j + 1).S, Stato[j]);
                if (mjris > 0)
                {
                    suscita.Add((pij[j, j] > 0 ? (1 - pij[j, j]) + "·" : "") +
                        (mjris != 1 ? mjris+"·" : "") + "μ" +
                        this.rete.getMacchina(j + 1).Name);
                }
            }

            return "(" + Utils.joinArray(suscita, "   +   ") + ") · P(" +
                Utils.joinArray(Stato, ", ") + ")";
        }

        private int min(int a, int b)
        {
            return a < b ? a : b;
        }

        /// <summary>
        /// Computes 1 minus the sum of row j, which is the chance that a job leaves the network
        /// after machine j. Each step is rounded to 4 decimals to absorb floating-point error, and
        /// a negative result is clamped to 0. For example, a row of 0.5 and 0.3 gives 0.2.
        /// </summary>
        private double Pj0(int j)
        {
            double res = 1;
            double[,] pij = this.rete.getPij();
            
            for (int k = 0; k < this.rete.NumeroMacchine; k++)
            {
                res = Math.Round((res - pij[j, k]), 4);
            }

            return res < 0 ? 0 : res;
        }

        /// <summary>
        /// Returns a copy of Stato with one more job at machine j and one fewer at machine k, both
        /// 1-based; 0 leaves that side unchanged. For example, (1,2) with j=1 and k=2 gives (2,1).
        /// Stato itself is not modified.
        /// </summary>
        private int[] Njk(int[] Stato, int j, int k)
        {
            int[] res = new int[Stato.Length];
            Stato.CopyTo(res, 0);
            if (j > 0)
                res[j - 1]++;
            if (k > 0)
                res[k - 1]--;
            return res;
        }

        private void TextBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, control keys such as backspace, and commas get through. Pasted text
            // does not pass through this handler, so the click handler still checks each piece.
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar) && !",".Contains(e.KeyChar))
                e.Handled = true;
        }
    }
}
