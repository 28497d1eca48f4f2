/*
 * Holds the data of one distributor string and prices its pump and pump auxiliary energy from
 * project settings and master data. Numeric fields start as NaN to mean "not entered". The project
 * back-reference is excluded from serialization, so it must be reassigned after loading before the
 * cost methods run. Each lookup passes true to the master data when the flow exceeds the
 * single-pump maximum.
 */
using System;
using System.Xml.Serialization;

namespace Alterel.Nongui
{
    [Serializable]
    public class Verteilerstrang
    {
        public double prozent = Double.NaN;
        public double spreizung = Double.NaN;
        public double förderstrom = Double.NaN;
        public double förderhöhe = Double.NaN;
        public double rohrlänge = Double.NaN;
        public double druckverlust = Double.NaN;
        public double dichte = Double.NaN;
        public double wärmekapazität = Double.NaN;
        public double temperaturspreizung = Double.NaN;
        /// <summary>
        /// This is excluded from binary and XML serialization, so a loaded instance has pr null
        /// until it is set again. holeHilfsenergiekosten and holeKostenPumpe dereference it.
        /// </summary>
        [NonSerialized]
        [XmlIgnore()]
        public Projekt pr;
        /// <summary>
        /// XmlSerializer needs this public parameterless constructor.
        /// </summary>
        public Verteilerstrang() { }
        public Verteilerstrang(Projekt projekt)
        {
            pr = projekt;
        }

        /// <summary>
        /// Starts from the project's default auxiliary-energy price. Outside MPL, a set annual-cost
        /// factor "hilfsenergiekosten" replaces that price. The price is then multiplied by the
        /// pump auxiliary energy, and a NaN result becomes 0. For example, 0.25 × 400 gives 100.
        /// </summary>
        public double holeHilfsenergiekosten(bool MPL)
        {
            double preis = pr.getVorschlagswert("standardHilfsenergiekosten");

            if (!MPL && !double.IsNaN(pr.jahreskosten.holeFaktor("hilfsenergiekosten")))
            {
                preis = pr.jahreskosten.holeFaktor("hilfsenergiekosten");
            }

            if (förderstrom > Stammdaten.getMaxFörderstromBeiEinzelpumpe())
            {
                preis *= Stammdaten.getHilfsenergiePumpen(förderstrom, förderhöhe, true);
            }
            else
            {
                preis *= Stammdaten.getHilfsenergiePumpen(förderstrom, förderhöhe, false);
            }
            if (Double.IsNaN(preis))
            {
                preis = 0.0;
            }
            return preis;
        }

        /// <summary>
        /// Returns the same master-data auxiliary energy as the cost method, without a price, and
        /// does not replace NaN.
        /// </summary>
        public double holeHilfsenergie(bool MPL)
        {
            double anzahl;
            if (förderstrom > Stammdaten.getMaxFörderstromBeiEinzelpumpe())
            {
                anzahl = Stammdaten.getHilfsenergiePumpen(förderstrom, förderhöhe, true);
            }
            else
            {
                anzahl = Stammdaten.getHilfsenergiePumpen(förderstrom, förderhöhe, false);
            }
            return anzahl;
        }



        public double holeKostenPumpe(Energie energie, bool MPL)
        {
            return holeKostenPumpe(energie, MPL, pr.bauunterlage);
        }
        /// <summary>
        /// Outside MPL, the method locates this string in the first three compact distributors and
        /// encodes its position as (i+1)*10+(j+1). For example, distributor 2, string 3 gives
        /// "421P_PU23". A non-NaN building-document price for that key wins. With no match the
        /// position stays 0.
        /// </summary>
        public double holeKostenPumpe(Energie energie, bool MPL, TextZahlContainer bu)
        {
            double faktor;

            if (!MPL)
            {
                int posVerstein = 0;
                double preisVerstein = 0.0;

                for (int i = 0; i < 3; i++)
                {
                    for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                    {
                        if (this == pr.kompaktverteiler[i].verteilerstränge[j])
                        {
                            posVerstein = (i + 1) * 10 + (j + 1);
                            break;
                        }
                    }
                }
                preisVerstein = bu.holeKostenWEA("421P_PU" + posVerstein, energie, pr);
                if (!double.IsNaN(preisVerstein))
                {
                    return preisVerstein;
                }
            }

            // The fallback is the catalogue pump cost times price factor "PU", where a missing
            // factor counts as 1. The result is passed through Stammdaten.Aufrunden with 100 when
            // Projekt.rounding is set.
            faktor = pr.preisfaktoren.holeFaktor("PU");
            if (Double.IsNaN(faktor)) faktor = 1.0;

            if (förderstrom > Stammdaten.getMaxFörderstromBeiEinzelpumpe())
            {
                if (Projekt.rounding)
                {
                    return Stammdaten.Aufrunden(Stammdaten.holeKostenPumpe(förderstrom, förderhöhe, true) * faktor, 100);
                }
                else
                    return Stammdaten.holeKostenPumpe(förderstrom, förderhöhe, true) * faktor;
            }
            else
            {
                if (Projekt.rounding)
                {
                    return Stammdaten.Aufrunden(Stammdaten.holeKostenPumpe(förderstrom, förderhöhe, false) * faktor , 100);
                }
                else
                    return Stammdaten.holeKostenPumpe(förderstrom, förderhöhe, false) * faktor;
            }
        }
    }
}
