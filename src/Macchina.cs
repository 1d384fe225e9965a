/*
 * Contract for a network station: network binding, editable parameters, read-only mean measures
 * and capacity Xt, plus state-probability and coefficient functions, all implemented by MMs.
 */
using System;

namespace AutoLab
{
    public interface Macchina
    {
        void setSystem(Rete rete);
        String getInfo();

        String Name { get; set; }
        double Lambda { get; set; }
        double Mu { get; set; }
        int S { get; set; }
        double LambdaEff { get; set; }
        double VisitCount { get; set; }

        double N { get; }
        double L { get; }
        double W { get; }
        double Wq { get; }
        double Xt { get; }

        double getP(int n);
        double getP0();
        double getFJackson(int n);
        double getFGordon(int n);

    }
}
