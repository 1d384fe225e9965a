/*
 * Lets the user give each machine a parametric arrival weight, finds the largest factor by which
 * those weights can be scaled, and writes the scaled Lambda values back into the Rete. The
 * constructor builds one text box per machine in pars, in the same order as the machine numbers i
 * + 1. cmdCalcola_Click solves the linear system, fills lambdaris and reveals the hidden results
 * group. Only then can cmdApplica_Click copy lambdaris into the machines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AutoLab
{
    public partial class frmLParam : Form
    {
        private Rete rete;
        /// <summary>
        /// One text box per machine, in the order showFields adds them; index i belongs to machine
        /// i + 1, which calcolaLambdaMax and cmdCalcola_Click rely on.
        /// </summary>
        private List<TextBox> pars;
        /// <summary>
        /// Scaled arrival rates from the last calculation; null until cmdCalcola_Click has run.
        /// </summary>
        private double[] lambdaris;

        public frmLParam(Rete rete)
        {
            this.rete = rete;

            InitializeComponent();

            pars = new List<TextBox>();

            showFields();
        }

        private void showFields()
        {
            for (int i = 0; i < rete.NumeroMacchine; i++)
            {
                Macchina m = rete.getMacchina(i + 1);
                Label nome = new Label();
                TextBox  val = new TextBox();
                Label x = new Label();
                

                nome.AutoSize = true;
                // Rows are 26 pixels apart, so machine i's label sits at y = 26*i + 20 and its
                // text box 3 pixels higher to line up.
                nome.Location = new System.Drawing.Point(6, 26 * i + 20);
                nome.Name = "lblNome" + i;
                nome.Size = new System.Drawing.Size(112, 13);
                nome.TabIndex = 6;
                nome.Text = "[Macchina " + m.Name + "] lambda =";

                val.Location = new System.Drawing.Point(150, 26 * i + 17);
                val.Name = "txtVal" + 1;
                val.Size = new System.Drawing.Size(28, 20);
                val.TabIndex = 7;
                val.Text = "0";
                val.TextAlign = HorizontalAlignment.Center;
                val.KeyPress += TextBoxes_KeyPress;

                x.AutoSize = true;
                x.Location = new System.Drawing.Point(184, 26 * i + 20);
                x.Name = "lblX" + i;
                x.Size = new System.Drawing.Size(12, 13);
                x.TabIndex = 8;
                x.Text = "x";

                grpParams.Controls.Add(nome);
                grpParams.Controls.Add(val);
                grpParams.Controls.Add(x);

                pars.Add(val);
            }
        }
        
        protected double calcolaLambdaMax()
        {
            // A[i,j] = δij − Pij[j,i], so solving A x = b gives x[i] = b[i] + Σj x[j]·Pij[j,i]:
            // each machine's own weight plus what flows in from the others. With two machines,
            // Pij[0,1] = 0.5 and b = {1, 0}, x comes out as {1, 0.5}.
            double[,] A = new double[rete.NumeroMacchine, rete.NumeroMacchine];
            double[] b = new double[rete.NumeroMacchine];
            double[,] Pij = rete.getPij();

            for (int i = 0; i < A.GetLength(0); i++)
            {
                
                // Dots are replaced with commas before parsing; empty or unparsable text throws
                // FormatException here.
                b[i] = Double.Parse(pars[i].Text.Trim().Replace('.', ','));

                for (int j = 0; j < A.GetLength(1); j++)
                {
                    if(i == j)
                        A[i, j] = 1 - Pij[j, i];
                    else
                        A[i, j] = -Pij[j, i];
                }
            }

            double[] x = SystemSolver.solve(A, b);
            // Risolvo i dati parametrici
            for (int i = 0; i < x.Length; i++)
            {
                // S·Mu / x[i] is the factor at which machine i reaches S·Mu; the smallest ratio
                // bounds the whole network. A zero x[i] divides without throwing, since the
                // arithmetic is double.
                x[i] = rete.getMacchina(i + 1).S * rete.getMacchina(i + 1).Mu / x[i];
            }
            return x.Min();
        }

        #region Eventi di form
        private void cmdCalcola_Click(object sender, EventArgs e)
        {
            double lambdaMax = calcolaLambdaMax();
            double prod = Double.Parse(txtProd.Text.Replace('.', ','));

            lblLambdaMax.Text = lambdaMax.ToString();

            lambdaris = new double[rete.NumeroMacchine];
            for (int i = 0; i < rete.NumeroMacchine; i++)
            {
                // Each weight is scaled by lambdaMax / prod; with lambdaMax 4, txtProd 2 and
                // weight 1, the machine gets 2.
                lambdaris[i] = lambdaMax / prod * Double.Parse(pars[i].Text.Trim().Replace('.', ','));
            }

            showRisultati();
        }

        private void showRisultati()
        {
            lblLambdaRis.Text = "";
            for (int i = 0; i < lambdaris.Length; i++)
            {
                lblLambdaRis.Text += "[Macchina " + rete.getMacchina(i + 1).Name + "] = " + lambdaris[i] + "\n";
            }
            cmdApplica.Enabled = !(lambdaris.Any(l => Double.IsNaN(l))); // Se c'è uno NaN non abilito l'applica
            grpResults.Show();
        }

        private void cmdApplica_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Questo sostituirà i precendenti valori di lambda assegnati alle macchine.\nContinuare?", "Applica lambda", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                applicaLambda();
                MessageBox.Show("Le frequenze di arrivo della rete sono state modificate.", "Applica lambda", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Altri metodi
        private void applicaLambda()
        {
            // Updates stay off while each Lambda is set to its value rounded to two decimals, then
            // a single aggiorna call follows.
            rete.disableUpdate(true);
            for (int i = 0; i < rete.NumeroMacchine; i++)
            {
                rete.getMacchina(i + 1).Lambda = Math.Round(lambdaris[i], 2);
            }
            rete.disableUpdate(false);
            rete.aggiorna();
        }
        #endregion

        #region TextBoxes
        private void TextBoxes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Rejects any key that is not a digit, control key or separator, and rejects a
            // separator once the text holds a dot or comma, so at most one separator can be typed.
            if ((!(char.IsDigit(e.KeyChar)) && !(".,".Contains(e.KeyChar)) && !(char.IsControl(e.KeyChar)))
                || (".,".Contains(e.KeyChar) && (((TextBox)sender).Text.Contains(',') || ((TextBox)sender).Text.Contains('.'))))
            {
                //Handle the Key press
                e.Handled = true;
            }
        }

        #endregion
    }
}
