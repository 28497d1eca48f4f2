/*
 * Models a Kompaktverteiler with five Verteilerstrang slots, of which getDp uses the first
 * anzahlVS. It computes pressure loss, pump cost and pump auxiliary energy, taking a stored value
 * when one is set and MPL is false, and Stammdaten values otherwise. The owning Projekt in pr
 * supplies prices, the bauunterlage and the total plant output. pr is excluded from serialization,
 * so it must be set again after loading before the cost methods run.
 */
namespace Alterel.Nongui
{
    using System;
    
    /// <summary>
    /// Eine Kompaktvariante eines Verteilers
    /// </summary>
    [Serializable]
    public class Kompaktverteiler
    {
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnore]
        public Projekt pr;
        
        public int anzahlVS = int.MinValue;
        public Verteilerstrang[] verteilerstränge;
        public bool inaktiv = true;
        public string bezeichnung;
        public double prozent = double.NaN;
        public double dp = double.NaN;
        public double förderstrom = double.NaN;
        public double förderhöhe = double.NaN;
        public double spreizung = double.NaN;
        public double rohrlänge = double.NaN;
        public double druckverlust = double.NaN;
        public double dichte = double.NaN;
        public double wärmekapazität = double.NaN;
        public double temperaturspreizung = double.NaN;

        /// <summary>
        /// Creates five empty strands with no project and leaves anzahlVS at int.MinValue, so pr
        /// must be assigned before any cost method is used.
        /// </summary>
        public Kompaktverteiler()
        {
            this.verteilerstränge = new Verteilerstrang[5];
            for (int i = 0; i < 5; i++)
                this.verteilerstränge[i] = new Verteilerstrang();
        }

        public Kompaktverteiler(Projekt projekt)
        {
            this.pr = projekt;
            this.verteilerstränge = new Verteilerstrang[5];
            for (int i = 0; i < 5; i++)
                this.verteilerstränge[i] = new Verteilerstrang(this.pr);
            // Strand 0 is replaced by a new strand that carries the whole share (prozent 100) and
            // counts as the only used strand.
            this.verteilerstränge[0] = new Verteilerstrang(projekt);
            this.verteilerstränge[0].prozent = 100;
            this.anzahlVS = 1;
        }

       public double getDp(bool MPL, Projekt curProjekt)
       {
           double dp = 0;

            // Without MPL, a stored dp that is not NaN is returned as entered. anzahlVS must not
            // exceed five, or the strand loop below runs past the array.
            if (!MPL)
            {
                if (!Double.IsNaN(this.dp))
                {
                    return this.dp;
                }
            }
            dp = Stammdaten.getDpStrang() * anzahlVS; // pro Vertelerstang zwei Absperrkugelhänne

            // When pumpeVorKV is set and total output is at least 1.0, a single double-pump loss
            // is added. Otherwise each strand adds a double pump above the single-pump flow limit
            // and a single pump at or below it; a NaN flow also counts as single, because the
            // comparison is false. Example: two strands below the limit give 2 × getDpStrang + 2 ×
            // getDpEinzelpumpe.
            if (curProjekt.pumpeVorKV && curProjekt.getGesamtanlagenleistung() >= 1.0)
                {
                    dp += Stammdaten.getDpDoppelpumpe();
                }
                else
                {
                    for (int ix = 0; ix < anzahlVS; ix++)
                    {
                        if (this.verteilerstränge[ix].förderstrom > Stammdaten.getMaxFörderstromBeiEinzelpumpe())
                        {
                            dp += Stammdaten.getDpDoppelpumpe();
                        }
                        else
                        {
                            dp += Stammdaten.getDpEinzelpumpe();
                        }
                    }
                }
            
            return dp;
       }

        public double holeHilfsenergiekosten(bool MPL)
        {
            // Starts from the project's standard rate. Without MPL it is replaced by the
            // jahreskosten lookup when that is not NaN. It is then multiplied by the pump energy
            // for förderstrom and förderhöhe (NaN taken as 0), and a NaN product becomes 0.
            double hk = pr.getVorschlagswert("standardHilfsenergiekosten");
            if (!MPL)
                if (!double.IsNaN(pr.jahreskosten.holeFaktor("hilfsenergiekosten")))
                    hk = pr.jahreskosten.holeFaktor("hilfsenergiekosten");
            double fe = this.förderhöhe;
            if (double.IsNaN(fe))
                fe = 0;
            hk *= Stammdaten.getHilfsenergiePumpen(this.förderstrom, fe, true);
            if (double.IsNaN(hk))
                hk = 0;
            return hk;
        }

        public double holeHilfsenergie(bool MPL)
        {
            double fe = this.förderhöhe;
            if (double.IsNaN(fe))
                fe = 0;
            return Stammdaten.getHilfsenergiePumpen(this.förderstrom, fe, true);
        }

        public double holeKostenPumpe(Energie energie, bool MPL)
        {
            return holeKostenPumpe(energie, MPL, pr.bauunterlage);
        }

        public double holeKostenPumpe(Energie energie, bool MPL, TextZahlContainer bu)
        {
            double preisfaktorPU;
            double pumpenkosten;
            if (!MPL)
            {
                // This distributor's position among pr.kompaktverteiler[0..2], found by reference,
                // gives the suffix 1 to 3 for the 421P_PU entries. A distributor not among them
                // keeps suffix 0.
                int i = 0;
                double kost = 0;
                for (int v = 0; v < 3; v++)
                    if (this == pr.kompaktverteiler[v])
                    {
                        i = v + 1;
                        break;
                    }
                kost = bu.holeKostenWEA("421P_PU" + i.ToString(), energie, pr);
                if (!double.IsNaN(kost))
                    return kost;
            }
            // An unset förderstrom is computed and stored in the field, so later calls reuse it.
            // spreizung defaults to 30. Example: prozent 50 and a total of 0.4 give 0.5 × 0.4 ×
            // 1000 = 200 for getFörderstrom(30, 200).
            if (Double.IsNaN(förderstrom))
            {
                double spreiz = spreizung;
                if (double.IsNaN(spreiz))
                    spreiz = 30;
                förderstrom = Stammdaten.getFörderstrom(spreiz, prozent / 100 * pr.getGesamtanlagenleistung() * 1000);
            }
            preisfaktorPU = pr.preisfaktoren.holeFaktor("PU");
            if (Double.IsNaN(preisfaktorPU))
                preisfaktorPU = 1;
            double fe = förderhöhe;
            if (double.IsNaN(fe))
                fe = 0;
            pumpenkosten = preisfaktorPU * Stammdaten.holeKostenPumpe(förderstrom, fe, true);
            if (double.IsNaN(pumpenkosten))
                return 0;
            return pumpenkosten;
        }
    }
}
