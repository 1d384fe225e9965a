/*
 * Checks whole networks built through the public API. It covers effective rates of open networks
 * and visit counts, Gordon constants and throughput of closed ones. It also covers recomputation
 * after edits, removing and reordering machines with their links and reference station, conversion
 * between the two kinds, state probabilities and the XML round trip. Expected values come from the
 * Reti examples and are traced beside the assertions.
 */
using System;
using System.IO;
using Xunit;

namespace AutoLab.Tests
{
    public class ReteTests
    {
        [Fact]
        public void ReteAperta_CalcolaLambdaEffettiviEParametri()
        {
            ReteAperta r = Reti.Aperta();

            // A has no inflow and stays at 2, while B gets 1.5 + 0.5·2 = 2.5. Xr is the total
            // external arrival rate, 2 + 1.5.
            Assert.Equal(2, r.getMacchina(1).LambdaEff, 10);
            Assert.Equal(2.5, r.getMacchina(2).LambdaEff, 10);
            Assert.Equal(1.35930735930736, r.N, 10);
            Assert.Equal(3.5, r.Xr, 10);
            Assert.True(r.isStazionaria());
        }

        [Fact]
        public void ReteChiusa_CalcolaVisitCountTabellaDiGordonEThroughput()
        {
            ReteChiusa r = Reti.Chiusa();

            Assert.Equal(1, r.getMacchina(1).VisitCount, 10);
            Assert.Equal(1, r.getMacchina(2).VisitCount, 10);
            // Row n holds the Gordon constants for n customers. The first column is (1/5)^n. The
            // second folds in B's factors 1, 1/4, 1/32 and 1/256, for example 0.04 + 0.2·0.25 +
            // 1/32 = 0.12125.
            double[,] attesa = { { 1, 1 }, { 0.2, 0.45 }, { 0.04, 0.12125 }, { 0.008, 0.02815625 } };
            double[,] tabella = r.getTabellaGordon();
            Assert.Equal(4, tabella.GetLength(0));
            for (int n = 0; n < 4; n++)
                for (int m = 0; m < 2; m++)
                    Assert.Equal(attesa[n, m], tabella[n, m], 10);
            // Xr = G(2)/G(3) = 0.12125 / 0.02815625 ≈ 4.3063.
            Assert.Equal(4.30632630410655, r.Xr, 10);
            Assert.Equal(1.21531631520533, r.getMacchina(2).N, 10);
        }

        [Fact]
        public void ModificaMacchina_RicalcolaLaRete()
        {
            ReteChiusa r = Reti.Chiusa();

            // Setting μ reruns the computation, so row 1 becomes 1/10 and 0.1 + 0.25.
            r.getMacchina(1).Mu = 10;

            Assert.Equal(0.1, r.getTabellaGordon()[1, 0], 10);
            Assert.Equal(0.35, r.getTabellaGordon()[1, 1], 10);
        }

        [Fact]
        public void EliminaMacchina_TogliRigaEColonnaETieniGliAltriLink()
        {
            ReteAperta r = Reti.Aperta();
            r.addMacchina(new MMs(1, 3, 1));
            r.addLink(3, 1, 0.2);
            r.addLink(2, 3, 0.4);

            // B's row and column go, while 3→A stays. Machine 3 now receives nothing, so A gets 2
            // + 0.2·1 = 2.2. The added machine kept its default name "3".
            r.removeMacchina(r.getMacchina(2));

            Assert.Equal(new[] { "A", "3" }, r.OrdineMacchine);
            Assert.Equal(new double[,] { { 0, 0 }, { 0.2, 0 } }, r.getPij());
            Assert.Equal(2.2, r.getMacchina(1).LambdaEff, 10);
        }

        [Fact]
        public void EliminaMacchina_LaStazioneDiRiferimentoRestaSullaSuaMacchina()
        {
            // CPU μ=2, D1 μ=1, D2 μ=1 S=2; CPU→D1 e CPU→D2 0,5, ritorno alla CPU 1, N=2.
            Func<int, ReteChiusa> rete = riferimento =>
            {
                ReteChiusa r = new ReteChiusa();
                r.addMacchina(new MMs(0, 2, 1));
                r.addMacchina(new MMs(0, 1, 1));
                r.addMacchina(new MMs(0, 1, 2));
                r.addLink(1, 2, 0.5);
                r.addLink(1, 3, 0.5);
                r.addLink(2, 1, 1);
                r.addLink(3, 1, 1);
                r.N = 2;
                r.Riferimento = riferimento;
                return r;
            };

            ReteChiusa senzaRiferimento = rete(3);
            // The reference moves to machine 1, and D1 is visited half as often. With loads of 0.5
            // each, G(1) = 1 and G(2) = 0.75, so Xr = 4/3.
            senzaRiferimento.removeMacchina(3);

            Assert.Equal(1, senzaRiferimento.Riferimento);
            Assert.Equal(1, senzaRiferimento.getMacchina(1).VisitCount, 10);
            Assert.Equal(0.5, senzaRiferimento.getMacchina(2).VisitCount, 10);
            Assert.Equal(4.0 / 3, senzaRiferimento.Xr, 10);

            ReteChiusa senzaPrima = rete(2);
            // The reference follows machine 2 to its new position 1.
            senzaPrima.removeMacchina(1);

            Assert.Equal(new[] { "2", "3" }, senzaPrima.OrdineMacchine);
            Assert.Equal(1, senzaPrima.Riferimento);
        }

        [Fact]
        public void Conversione_ApertaInChiusaEViceversa()
        {
            ReteAperta aperta = Reti.Aperta();
            aperta.DisplayMethod = () => { };

            // The closed copy keeps names and routing but zeroes arrivals. With A as reference,
            // B's visit count equals the 0.5 link.
            ReteChiusa chiusa = new ReteChiusa(aperta);

            Assert.Equal(TipoRete.Chiusa, chiusa.Tipo);
            Assert.Equal(new[] { "A", "B" }, chiusa.OrdineMacchine);
            Assert.Equal(aperta.getPij(), chiusa.getPij());
            Assert.All(new[] { chiusa.getMacchina(1), chiusa.getMacchina(2) }, m => Assert.Equal(0, m.Lambda));
            Assert.Equal(0.5, chiusa.getMacchina(2).VisitCount, 10);

            ReteAperta riaperta = new ReteAperta(chiusa);

            Assert.Equal(TipoRete.Aperta, riaperta.Tipo);
            Assert.Equal(new[] { "A", "B" }, riaperta.OrdineMacchine);
            Assert.Equal(0.5, riaperta.getPij()[0, 1]);
            Assert.Equal(4, riaperta.getMacchina(2).Mu);
        }

        [Fact]
        public void Riordina_SpostaMacchineLinkEStazioneDiRiferimento()
        {
            ReteChiusa r = new ReteChiusa();
            r.addMacchina(new MMs(0, 5, 1));
            r.addMacchina(new MMs(0, 4, 2));
            r.addMacchina(new MMs(0, 3, 1));
            r.addLink(1, 2, 1);
            r.addLink(2, 3, 0.5);
            r.addLink(2, 1, 0.5);
            r.addLink(3, 1, 1);
            r.Riferimento = 1;

            // Entry i gives the new position of machine i: 1 goes to 3, 2 to 1 and 3 to 2. Pij
            // rows and columns and the reference move with their machines.
            r.reorderMacchine(new[] { 3, 1, 2 });

            Assert.Equal(new[] { "2", "3", "1" }, r.OrdineMacchine);
            Assert.Equal(new double[,] { { 0, 0.5, 0.5 }, { 0, 0, 1 }, { 1, 0, 0 } }, r.getPij());
            Assert.Equal(3, r.Riferimento);
            Assert.Equal(1, r.getMacchina(3).VisitCount, 10);
        }

        [Fact]
        public void ProbabilitaDelloStato()
        {
            // Product form: A gives (1 − 0.4)·0.4 = 0.24. B, with a = 2.5/4 = 0.625, has P0 ≈
            // 0.5238 and P(2) = P0·a²/2 ≈ 0.1023, so 0.24·0.1023 ≈ 0.02455.
            Assert.Equal(0.0245535714285714, Reti.Aperta().getP(new[] { 1, 2 }), 12);

            ReteChiusa chiusa = Reti.Chiusa();
            double somma = 0;
            for (int n = 0; n <= 3; n++)
                somma += chiusa.getP(new[] { n, 3 - n });
            Assert.Equal(1, somma, 10);
            Assert.Equal(0.13873473917869, chiusa.getP(new[] { 0, 3 }), 10);
        }

        [Fact]
        public void ProbabilitaDelloStato_OltreIServentiInReteAperta()
        {
            ReteAperta r = new ReteAperta();
            r.addMacchina(new MMs(2.5, 4, 2));

            // Above S the factor is a^n / (S!·S^(n−S)), so 0.625³ / 4 · P0 ≈ 0.06104 · 0.5238 ≈
            // 0.03197.
            Assert.Equal(0.0319707961309524, r.getP(new[] { 3 }), 12);
        }

        [Fact]
        public void EsportaEImporta_RiportaLeReti()
        {
            // The round trip runs under Italian culture, where the decimal separator is a comma.
            Reti.CulturaItaliana();
            string file = Path.GetTempFileName();
            try
            {
                ReteChiusa chiusa = Reti.Chiusa();
                chiusa.getMacchina(2).Name = "Due";
                chiusa.Riferimento = 2;
                IOManager.XMLExport(chiusa, file);
                ReteChiusa letta = Assert.IsType<ReteChiusa>(IOManager.XMLImport(file));

                Assert.Equal(new[] { "1", "Due" }, letta.OrdineMacchine);
                Assert.Equal(3, letta.N);
                Assert.Equal(2, letta.Riferimento);
                Assert.Equal(chiusa.getPij(), letta.getPij());
                Assert.Equal(2, letta.getMacchina(2).S);
                Assert.Equal(chiusa.Xr, letta.Xr, 10);

                ReteAperta aperta = Reti.Aperta();
                IOManager.XMLExport(aperta, file);
                ReteAperta lettaAperta = Assert.IsType<ReteAperta>(IOManager.XMLImport(file));

                Assert.Equal(new[] { "A", "B" }, lettaAperta.OrdineMacchine);
                Assert.Equal(1.5, lettaAperta.getMacchina(2).Lambda);
                Assert.Equal(4, lettaAperta.getMacchina(2).Mu);
                Assert.Equal(aperta.getPij(), lettaAperta.getPij());
                // After import, the effective rate again comes out as 1.5 + 0.5·2.
                Assert.Equal(2.5, lettaAperta.getMacchina(2).LambdaEff, 10);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
