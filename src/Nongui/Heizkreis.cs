/*
 * Holds the sizing values and reasons of one Heizkreis and computes its pressure loss,
 * installation cost and auxiliary-energy cost. Each result comes either from Stammdaten tables or
 * from values entered in a station's bauunterlage. NaN and int.MinValue mark values that are not
 * set. Clone gives a copy with its own reasons list, and CompareTo lets circuits be sorted by nr.
 */
namespace Alterel.Nongui
{
    using System;

    [Serializable]
    public class Heizkreis : System.ICloneable, System.IComparable
    {
        public String bezeichnung = "";
        public String zuordnung = "";
        public double leistung = double.NaN;
        public int dN = int.MinValue;
        public string baugruppeTyp = "";
        public int spreizung = int.MinValue;
        public double förderhöhe = double.NaN;
        public double t1t4 = double.NaN;
        public double dichte = double.NaN;
        public double wärmekapazität = double.NaN;
        public double rohrlänge = double.NaN;
        public double druckverlust = double.NaN;
        public int nr;
        public Begründungen begründungen;
        public double dp;

        public int CompareTo(object obj)
        {
            // Orders by nr alone; obj must be a Heizkreis, otherwise the cast throws.
            Heizkreis hkob = (Heizkreis)obj;
            return this.nr.CompareTo(hkob.nr);
        }

        public virtual object Clone()
        {
            Heizkreis hk = new Heizkreis();
            // MemberwiseClone copies every field, so begründungen would still be shared. Replacing
            // it with a new list of cloned Begründung objects lets the copy's reasons change
            // independently.
            hk = (Heizkreis)this.MemberwiseClone(); //macht flach!
            hk.begründungen = new Begründungen();
            foreach (Begründung b in this.begründungen)
            {
                hk.begründungen.Add(b.Clone());
            }
            return hk;
        }

        public double getDp(bool MPL)
        {
            double dp = 0;
            // With MPL the stored dp is ignored. The key is the first Heizkreis type whose Dp019R
            // plain text equals baugruppeTyp, and a NaN table value counts as 0. Without MPL the
            // stored dp is used, or 0 while it is NaN.
            if (MPL)
            {
                string schluessel = "";
                foreach (string typ in Stammdaten.getHeizkreisTypen())
                {
                    if (this.baugruppeTyp == Stammdaten.getKlartext("Dp019R", typ))
                    {
                        schluessel = typ;
                        break;
                    }
                }
                dp = Stammdaten.getInstance().getValue("Dp019R", schluessel);
                if (Double.IsNaN(dp))
                    dp = 0;
            }
            if (!MPL)
            {
                if (!Double.IsNaN(this.dp))
                    dp = this.dp;
            }
            return dp;
        }

        public double holeKostenHeizkreis(bool MPL, Hausstation hs)
        {
            if (hs.WeiterNutzbar)
                return 0;

            double kosten = 0;
            // A missing HK price factor counts as 1. Without MPL, the sum of the WH_422_HK<nr>
            // entries in the station's bauunterlage is returned as it is, with no factor or
            // rounding. Only when no such entry exists does the table price for dN and
            // baugruppeTyp apply.
            double faktor = hs.curProjekt.preisfaktoren.holeFaktor("HK");
            if (Double.IsNaN(faktor))
                faktor = 1;
            if (!MPL)
            {
                kosten = hs.bauunterlage.holeKostenWH("422_HK" + this.nr.ToString());
                if (!Double.IsNaN(kosten))
                    return kosten;
                kosten = 0;
            }
            kosten = Stammdaten.holeKostenHeizkreis(this.dN, this.baugruppeTyp);
            if (Projekt.rounding) return Stammdaten.Aufrunden(kosten * faktor, 10);
            else return kosten * faktor;
        }

        public double holeHilfsenergiekosten(bool MPL, double faktor)
        {
            double energiekosten = 0;
            // HKS types and a förderhöhe of 0 or NaN cost nothing. Otherwise the flow comes from
            // spreizung and leistung, and the energy for that flow and förderhöhe is scaled by
            // faktor.
            if (baugruppeTyp.StartsWith("HKS"))
                return energiekosten;

            if ((förderhöhe == 0) || (Double.IsNaN(förderhöhe))) // bei Schrankheizkörpern ist das 0
                return energiekosten;
            energiekosten += Stammdaten.getHilfsenergieHK(Stammdaten.getFörderstrom(spreizung, leistung), förderhöhe);

            energiekosten *= faktor;
            if (Projekt.rounding) return Stammdaten.Aufrunden(energiekosten,10);
            else return energiekosten;
        }

        public Heizkreis()
        {
            begründungen = new Begründungen();
        }
    }
}
