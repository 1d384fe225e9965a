/*
 * Checks single rules of the model classes in isolation: the linear solver, the determinant and
 * row and column removal, index rules of MacchineList, the probability check on replaced links,
 * the stationarity bound, the many-server case and a closed network with no customers.
 */
using System;
using Xunit;

namespace AutoLab.Tests
{
    public class RegoleTests
    {
        [Fact]
        public void SystemSolver_RisolveUnSistemaTrePerTre()
        {
            double[] x = SystemSolver.solve(
                new double[,] { { 2, 1, -1 }, { -3, -1, 2 }, { -2, 1, 2 } }, new double[] { 8, -11, -3 });

            Assert.Equal(2, x[0], 10);
            Assert.Equal(3, x[1], 10);
            Assert.Equal(-1, x[2], 10);
        }

        [Fact]
        public void Matrice_DeterminanteERimozioneDiRigheEColonne()
        {
            Matrice m = new Matrice(new double[,] { { 6, 1, 1 }, { 4, -2, 5 }, { 2, 8, 7 } });

            // 6·(−2·7 − 5·8) − 1·(4·7 − 5·2) + 1·(4·8 + 2·2) = −324 − 18 + 36 = −306.
            Assert.Equal(-306, m.CalcolaDeterminante(), 10);

            // Indices are 1-based: row 2 and column 1 go, leaving [[1, 1], [8, 7]] with
            // determinant 7 − 8 = −1.
            m.removeRow(2);
            m.removeCol(1);
            Assert.Equal(new double[,] { { 1, 1 }, { 8, 7 } }, m.getInternalArrayCopy());
            Assert.Equal(-1, m.CalcolaDeterminante(), 10);

            // La riduzione a gradini di una sola riga o di una sola colonna.
            Matrice riga = new Matrice(new double[,] { { 2, 4 } });
            riga.riduciAGradini();
            Assert.Equal(new double[,] { { 2, 4 } }, riga.getInternalArrayCopy());
            Matrice colonna = new Matrice(new double[,] { { 0 }, { 2 }, { 4 } });
            // The zero pivot forces a row swap, then the 4 is cleared with factor 2.
            colonna.riduciAGradini();
            Assert.Equal(new double[,] { { 2 }, { 0 }, { 0 } }, colonna.getInternalArrayCopy());
        }

        [Fact]
        public void MacchineList_RimozioneFuoriIntervallo()
        {
            MacchineList lista = new MacchineList();
            lista.Add(new MMs(1, 2, 1));

            // Indices outside 1..Count give false, while removing an instance that is not in the
            // list throws instead.
            Assert.False(lista.Remove(0));
            Assert.False(lista.Remove(2));
            Assert.Throws<IndexOutOfRangeException>(() => lista.Remove(new MMs(1, 2, 1)));
            Assert.True(lista.Remove(1));
            Assert.Equal(0, lista.Count);
        }

        [Fact]
        public void AddLink_SostituzioneControllataSenzaIlVecchioValore()
        {
            ReteAperta r = new ReteAperta();
            r.addMacchina(new MMs(1, 5, 1));
            r.addMacchina(new MMs(0, 5, 1));
            r.addMacchina(new MMs(0, 5, 1));
            r.addLink(1, 2, 0.5);
            r.addLink(1, 3, 0.3);

            // The replacement passes because the old 0.5 is left out of the sum: 0.7 + 0.3 = 1,
            // while 0.5 + 0.3 + 0.7 would exceed 1. B then gets only 0.7·1 from A.
            r.addLink(1, 2, 0.7);

            Assert.Equal(0.7, r.getPij()[0, 1]);
            Assert.Equal(0.7, r.getMacchina(2).LambdaEff, 10);
        }

        [Fact]
        public void ReteAperta_NonStazionariaQuandoLambdaEffRaggiungeSMu()
        {
            ReteAperta r = Reti.Aperta();

            // B's capacity 2·1.25 = 2.5 now equals its effective rate 1.5 + 0.5·2 = 2.5, and
            // equality already counts as not stationary.
            r.getMacchina(2).Mu = 1.25;

            Assert.False(r.isStazionaria());
        }

        [Fact]
        public void MMs_OltreDieciServentiSonoInfiniti()
        {
            ReteAperta r = new ReteAperta();
            // Eleven servers are treated as infinitely many: N = λ/μ = 0.5, W = 1/μ = 0.25, no
            // queue, and P0 = e^−0.5.
            r.addMacchina(new MMs(2, 4, 11));
            Macchina m = r.getMacchina(1);

            Assert.Equal(0.5, m.N, 10);
            Assert.Equal(0.25, m.W, 10);
            Assert.Equal(0, m.L);
            Assert.Equal(Math.Exp(-0.5), m.getP0(), 10);
        }

        [Fact]
        public void ReteChiusa_SenzaClientiHaThroughputUnitario()
        {
            ReteChiusa r = Reti.Chiusa();

            r.N = 0;

            Assert.Equal(1, r.Xr);
        }
    }
}
