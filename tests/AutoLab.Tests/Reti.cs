using System.Globalization;
using System.Reflection;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoLab.Tests
{
    /// <summary>
    /// Le reti degli esempi, costruite come le costruisce il programma.
    /// </summary>
    static class Reti
    {
        /// <summary>A (λ=2 μ=5 S=1), B (λ=1,5 μ=4 S=2), link A→B 0,5.</summary>
        public static ReteAperta Aperta()
        {
            ReteAperta r = new ReteAperta();
            r.addMacchina(new MMs(2, 5, 1));
            r.addMacchina(new MMs(1.5, 4, 2));
            r.getMacchina(1).Name = "A";
            r.getMacchina(2).Name = "B";
            r.addLink(1, 2, 0.5);
            return r;
        }

        /// <summary>Macchina 1 μ=5 S=1, macchina 2 μ=4 S=2, link 1→2 e 2→1 con probabilità 1, N=3.</summary>
        public static ReteChiusa Chiusa()
        {
            ReteChiusa r = new ReteChiusa();
            r.addMacchina(new MMs(0, 5, 1));
            r.addMacchina(new MMs(0, 4, 2));
            r.addLink(1, 2, 1);
            r.addLink(2, 1, 1);
            r.N = 3;
            return r;
        }

        public static void CulturaItaliana()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        public static object Campo(object o, string nome)
        {
            return o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static object Chiama(object o, string nome, params object[] argomenti)
        {
            return o.GetType().GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argomenti);
        }
    }
}
