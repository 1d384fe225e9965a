/*
 * Drives the program's windows directly. Each test builds a form on a network, reads or calls its
 * non-public members through Reti.Campo and Reti.Chiama, and checks the text, grid cells or rates
 * the form holds. Italian culture is set first wherever labels print decimals, so one half shows
 * as 0,5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AutoLab.Tests
{
    public class FinestreTests
    {
        [Fact]
        public void EquazioneDiEquilibrio_ScriveUscitaEdEntrata()
        {
            Reti.CulturaItaliana();
            // Before any call, the label holds the inflow of state (0, 0). A's jobs leave the
            // network with probability 0.5, and B's jobs always leave.
            using (frmEquilibrio f = new frmEquilibrio(Reti.Aperta()))
            {
                Label entrata = (Label)Reti.Campo(f, "lblEntrata");
                Assert.Equal("0,5·μA·P(1, 0)   +   μB·P(0, 1)", entrata.Text);

                f.calcolaEquilibrio(new[] { 1, 1 });

                Assert.Equal("(λA   +   λB   +   μA   +   μB) · P(1, 1)", ((Label)Reti.Campo(f, "lblUscita")).Text);
                // The terms, in order, are arrivals into A and into B, then A finishing in (2, 1)
                // and leaving with 0.5. Next comes B finishing in (1, 2) with both servers busy,
                // hence 2·μB, and last A sending to B with 0.5 from (2, 0).
                Assert.Equal("λA·P(0, 1)   +   λB·P(1, 0)   +   0,5·μA·P(2, 1)   +   2·μB·P(1, 2)   +   0,5·μA·P(2, 0)",
                    entrata.Text);

                f.calcolaEquilibrio(new[] { 0, 1 });

                Assert.Equal("λB·P(0, 0)   +   0,5·μA·P(1, 1)   +   2·μB·P(0, 2)   +   0,5·μA·P(1, 0)", entrata.Text);
            }

            // Una macchina che rimanda i job a sé stessa: il ciclo non porta nello stato.
            ReteAperta ciclo = new ReteAperta();
            ciclo.addMacchina(new MMs(1, 3, 1));
            ciclo.addLink(1, 1, 0.5);
            using (frmEquilibrio f = new frmEquilibrio(ciclo))
            {
                // Only the half of μ1 that leaves counts as outflow, and the self-loop adds no
                // inflow term.
                f.calcolaEquilibrio(new[] { 1 });

                Assert.Equal("(λ1   +   0,5·μ1) · P(1)", ((Label)Reti.Campo(f, "lblUscita")).Text);
                Assert.Equal("λ1·P(0)   +   0,5·μ1·P(2)", ((Label)Reti.Campo(f, "lblEntrata")).Text);
            }
        }

        [Fact]
        public void RisolutoreParametrico_CalcolaEApplicaLeFrequenze()
        {
            Reti.CulturaItaliana();
            ReteAperta r = Reti.Aperta();
            using (frmLParam f = new frmLParam(r))
            {
                List<TextBox> valori = (List<TextBox>)Reti.Campo(f, "pars");
                valori[0].Text = "1";
                valori[1].Text = "2.0";
                ((TextBox)Reti.Campo(f, "txtProd")).Text = "2";

                // Weights 1 and 2 load B with 2 + 0.5·1 = 2.5 per unit against its capacity 2·4 =
                // 8, so the maximum is 3,2. The factor 2 halves it to 1.6, giving rates 1.6 and
                // 3.2. The dotted 2.0 is read as 2 even under Italian culture.
                Reti.Chiama(f, "cmdCalcola_Click", f, EventArgs.Empty);

                Assert.Equal("3,2", ((Label)Reti.Campo(f, "lblLambdaMax")).Text);
                double[] calcolati = (double[])Reti.Campo(f, "lambdaris");
                Assert.Equal(1.6, calcolati[0], 10);
                Assert.Equal(3.2, calcolati[1], 10);

                Reti.Chiama(f, "applicaLambda");

                Assert.Equal(1.6, r.getMacchina(1).Lambda);
                Assert.Equal(3.2, r.getMacchina(2).Lambda);
                // B's effective rate becomes 3.2 + 0.5·1.6 = 4.
                Assert.Equal(4, r.getMacchina(2).LambdaEff, 10);
            }
        }

        [Fact]
        public void TabellaDiGordon_MostraIntestazioniEValori()
        {
            ReteChiusa r = Reti.Chiusa();
            using (frmGordon f = new frmGordon())
            {
                f.showTabella(r.getTabellaGordon(), r.OrdineMacchine);

                DataGridView griglia = (DataGridView)Reti.Campo(f, "dataGrid");
                // After N, each header lists the machines folded in so far. The cells are Gordon
                // constants, such as 0.02815625 for both machines at N = 3.
                Assert.Equal(new[] { "N", "1", "1, 2" }, griglia.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(4, griglia.Rows.Count);
                Assert.Equal("3", griglia[0, 3].Value.ToString());
                Assert.Equal(0.2, (double)griglia[1, 1].Value, 10);
                Assert.Equal(0.02815625, (double)griglia[2, 3].Value, 10);
            }
        }

        [Fact]
        public void Formulario_SiApreConLImmagineIncorporata()
        {
            using (frmFormulario f = new frmFormulario())
            {
                f.Show();

                Assert.True(f.Visible);
                Assert.NotNull(((PictureBox)Reti.Campo(f, "picFormulario")).Image);
                f.Close();
            }
        }
    }
}
