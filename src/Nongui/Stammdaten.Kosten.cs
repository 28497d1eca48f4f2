using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Kostentabellen. Alle Kosten in Euro; NaN, wenn die Tabelle keinen Wert hat.
    /// </summary>
    public partial class Stammdaten
    {
        private static bool istHolzpellets(Energie e)
        {
            return e == Energie.HPe || e == Energie.HPeHEL || e == Energie.HPeEG;
        }

        public static double holeKostenAbgasschalldämpfer(double leistung, Energie e)
        {
            // Tabelle We bzw. We-HPe, Reihe AS, Spalte = Leistung des Wärmeerzeugers in MW (bis).
            return bereichswert(istHolzpellets(e) ? "We-HPe" : "We", "AS", leistung);
        }

        public static double holeKostenAnlagenbilder(double anzahl)
        {
            // Preis je Anlagenbild nach Anzahl (Tabelle GA-Kosten) mal Anzahl.
            return anzahl * bereichswert("GA-Kosten", "Anlagenbild", anzahl);
        }

        public static double holeKostenBedienstationen(double anzahl)
        {
            return anzahl * bereichswert("GA-Kosten", "Bedienstation", anzahl);
        }

        public static double holeKostenBHKW421(bool a, bool b, double leistungKW)
        {
            // Tabelle BHKW, Spalte = elektrische Modulleistung in kW (bis): a das Modul (KG 421),
            // b die Einbindung in die Wärmeerzeugung.
            double kosten = 0;
            if (a)
                kosten += bereichswert("BHKW", "421", leistungKW);
            if (b)
                kosten += bereichswert("BHKW", "421E", leistungKW);
            return kosten;
        }

        public static double holeKostenBHKW443(double leistungKW)
        {
            return bereichswert("BHKW", "443", leistungKW);
        }

        public static double holeKostenBHKW770(double leistungKW)
        {
            return bereichswert("BHKW", "770", leistungKW);
        }

        public static double holeKostenDLE(double leistung)
        {
            // Elektrischer Durchlauferhitzer, Tabelle TWWB_D, Spalte = Leistung in kW (bis).
            return bereichswert("TWWB_D", "DLE", leistung);
        }

        public static double holeKostenDruckhaltung(double leistung)
        {
            return bereichswert("ZA011", "DH", leistung);
        }

        public static double holeKostenElektrofilteranlage(double leistung)
        {
            return bereichswert("We-HPe", "E", leistung);
        }

        public static double holeKostenFeuerungsanlage(Energie e, double leistung)
        {
            // Tabelle F: Reihe = Energieträger (Mischformen nach dem Brenner: Holzpellets bzw. Heizöl).
            if (e == Energie.HPeHEL || e == Energie.HPeEG)
                e = Energie.HPe;
            if (e == Energie.KHEL)
                e = Energie.KO;
            return bereichswert("F", e.ToString(), leistung);
        }

        public static double holeKostenHauszentrale(double leistung, int anzahl)
        {
            // Fernwärme-Hauszentrale: indirekter Anschluss HZ1 mit Reihe = Anzahl der Wärmetauscher,
            // direkter Anschluss (0 Wärmetauscher) HZ2.
            if (anzahl == 0)
                return bereichswert("HZ2", "direkt", leistung);
            return bereichswert("HZ1", anzahl.ToString(), leistung);
        }

        public static double holeKostenHeizkreis(int dn, string typ)
        {
            // Tabelle HK: Reihe = Baugruppe (Schlüssel wie in Dp019R), Spalte = DN. Der Typ kommt als
            // Klartext der Baugruppe oder als Schlüssel.
            string schlüssel = typ;
            foreach (string s in getHeizkreisTypen())
            {
                if (typ == getKlartext("Dp019R", s))
                {
                    schlüssel = s;
                    break;
                }
            }
            return eintragswert(tabelleneintrag("HK", schlüssel, dn.ToString()));
        }

        public static double holeKostenInselzentrale(bool groß)
        {
            return eintragswert(tabelleneintrag("GA-Kosten", "Inselzentrale", groß ? "groß" : "klein"));
        }

        public static double holeKostenKompaktverteiler(int anzahlVS, double x)
        {
            // Tabelle KV: Reihe = Förderstrom in m³/h (bis), Spalte = Anzahl der Heizkreise; über der
            // größten Anzahl kommt je weiteren Heizkreis der Wert der Spalte "w" hinzu.
            XmlElement zeile = bereichseintrag("KV", null, null, "reihe", x);
            if (zeile == null)
                return Double.NaN;
            string reihe = zeile.GetAttribute("reihe");
            double kosten = eintragswert(tabelleneintrag("KV", reihe, anzahlVS.ToString()));
            if (!Double.IsNaN(kosten))
                return kosten;
            int größte = int.MinValue;
            foreach (string s in tabellenschlüssel("KV", "spalte"))
            {
                double n = tabellenzahl(s);
                if (!Double.IsNaN(n) && n > größte)
                    größte = (int)n;
            }
            if (größte == int.MinValue || anzahlVS < größte)
                return Double.NaN;
            return eintragswert(tabelleneintrag("KV", reihe, größte.ToString()))
                + (anzahlVS - größte) * eintragswert(tabelleneintrag("KV", reihe, "w"));
        }

        public static double holeKostenLagerbehälter(string typ, bool oberirdisch)
        {
            // Heizöllagerbehälter "Anzahl x Inhalt in m³": Lb1 oberirdisch, Lb2 unterirdisch.
            return eintragswert(tabelleneintrag(oberirdisch ? "Lb1" : "Lb2", typ, "Kosten"));
        }

        public static double holeKostenMischregelung(string system, int anschlussdim)
        {
            // Dezentrale Trinkwarmwassermischregelung, Tabelle TWWB_C: Reihe = System, Spalte = DN.
            return eintragswert(tabelleneintrag("TWWB_C", system, anschlussdim.ToString()));
        }

        public static double holeKostenParametrierung(double kosten)
        {
            // Das Argument ist die Anzahl der Datenpunkte: Preis je Datenpunkt nach Anzahl mal Anzahl.
            return kosten * bereichswert("GA-Kosten", "Parametrierung", kosten);
        }

        public static double holeKostenPelletsförderanlage(double schneckenlänge, Lager l)
        {
            // Tabelle Transportschneckensysteme: Reihe = Lagerbauart, Spalte = Länge in m (bis).
            return eintragswert(bereichseintrag("Transportschneckensysteme", "reihe", l.ToString(), "spalte", schneckenlänge));
        }

        public static double holeKostenPGA(double leistung, Energie e, int x)
        {
            // Tabelle PGA, Reihe = Position: 1 Prüfung/Abnahme der Anlage, 2 Heizöllager (nur
            // Heizöl und Zweistoff), 3 Holzfeuerung (nur Holzpellets); Spalte = Anlagenleistung MW.
            if (x == 2 && e != Energie.HEL && e != Energie.KO)
                return Double.NaN;
            if (x == 3 && !istHolzpellets(e))
                return Double.NaN;
            return bereichswert("PGA", x.ToString(), leistung);
        }

        public static double holeKostenPumpe(double förderstrom, double förderhöhe, bool doppel)
        {
            // Tabelle PU: Reihe = Förderstrom in m³/h (bis), Doppelpumpen mit Präfix "D";
            // Spalte = Förderhöhe in m (bis).
            XmlElement zeile = bereichseintrag("PU", null, null, "reihe", förderstrom, doppel ? "D" : "");
            if (zeile == null)
                return Double.NaN;
            return eintragswert(bereichseintrag("PU", "reihe", zeile.GetAttribute("reihe"), "spalte", förderhöhe));
        }

        public static double holeKostenPumpenrohrleitungsnetz(int dn)
        {
            return eintragswert(tabelleneintrag("PN", "PN", dn.ToString()));
        }

        public static double holeKostenSchornsteinanlage(int anzahlWE, int hoehe, double leistung)
        {
            // Tabelle ZA0133: Reihe SA1..SA3 = Preis je Meter Schornstein für 1..3 Wärmeerzeuger.
            if (hoehe == int.MinValue)
                return Double.NaN;
            return hoehe * bereichswert("ZA0133", "SA" + anzahlWE.ToString(), leistung);
        }

        public static double holeKostenSpeicher(string text, int systemauswahl)
        {
            // Tabelle TWWB_207, Spalte = Speicherinhalt in l (bis): System 1 Speicherladesystem
            // (RbLeW), 3 Speichersystem (SPS), 4 elektrisch beheizter Speicher (SPSel).
            string reihe = "";
            if (systemauswahl == 1)
                reihe = "RbLeW";
            if (systemauswahl == 3)
                reihe = "SPS";
            if (systemauswahl == 4)
                reihe = "SPSel";
            return bereichswert("TWWB_207", reihe, tabellenzahl(text)) * getInstance().getInflationsfaktor("TWWB_207");
        }

        public static double holeKostenSpeisewasser(double leistung, bool reg)
        {
            // Tabelle ZA012: mit hydraulischer Weiche HWmS, ohne SW.
            return bereichswert("ZA012", reg ? "HWmS" : "SW", leistung);
        }

        public static double holeKostenVerrohrung(int anzahlWE, double leistung)
        {
            return bereichswert("ZA0133", "KV" + anzahlWE.ToString(), leistung);
        }

        public static double holeKostenVerteilerstrang(int dn)
        {
            return eintragswert(tabelleneintrag("S", "Stahl", dn.ToString()));
        }

        public static double holeKostenWaermeerzeuger(bool a, bool elektrofilter, bool schalldämmhaube, double leistung, Energie e, bool bwt, bool mehrkessel)
        {
            // Wärmeerzeuger (Spalte = Leistung in MW): fossil Tabelle We mit Reihe = Energieträger,
            // Holzpellets We-HPe (Reihe HPe). Zuschläge: MK Mehrkesselanlage, BWT Wasseraufbereitung,
            // SDH Schalldämmhaube, a Abgasschalldämpfer, bei Holzpellets E Elektrofilter.
            string tabelle = "We";
            string reihe = e.ToString();
            if (istHolzpellets(e))
            {
                tabelle = "We-HPe";
                reihe = "HPe";
            }
            if (e == Energie.KHEL || e == Energie.KEG)
                reihe = "KO";
            double kosten = bereichswert(tabelle, reihe, leistung);
            if (mehrkessel)
                kosten += bereichswert(tabelle, "MK", leistung);
            if (bwt)
                kosten += bereichswert(tabelle, "BWT", leistung);
            if (schalldämmhaube)
                kosten += bereichswert(tabelle, "SDH", leistung);
            if (a)
                kosten += holeKostenAbgasschalldämpfer(leistung, e);
            if (elektrofilter && tabelle == "We-HPe")
                kosten += holeKostenElektrofilteranlage(leistung);
            return kosten;
        }

        public static double holeKostenWärmespeicher(double volumen)
        {
            // Tabelle Sp: Reihe = Speichervolumen in m³ (bis).
            return eintragswert(bereichseintrag("Sp", null, null, "reihe", volumen));
        }

        public static double holeKostenWärmetauscher(double leistung, string technik)
        {
            // Tabelle TWWB_207B: Reihe = Wärmetauscherart (Ende der Technikbezeichnung: Kupfer,
            // Edelst., tauscher), Spalte = Leistung in kW (bis).
            foreach (string reihe in tabellenschlüssel("TWWB_207B", "reihe"))
            {
                if (technik != null && technik.EndsWith(reihe))
                    return bereichswert("TWWB_207B", reihe, leistung) * getInstance().getInflationsfaktor("TWWB_207B");
            }
            return Double.NaN;
        }

        public static double holeKostenWärmeübergabestation(int dn, string typ, bool wmz, bool ddb)
        {
            // Tabelle WSD: Reihe = WSD-A/WSD-B, Zuschläge WMZ (Wärmemengenzähler) und DDB
            // (Differenzdruckbegrenzer); Spalte = DN. NaN für einen DN ohne Kostendaten.
            double kosten = eintragswert(tabelleneintrag("WSD", typ, dn.ToString()));
            if (wmz)
                kosten += eintragswert(tabelleneintrag("WSD", "WMZ", dn.ToString()));
            if (ddb)
                kosten += eintragswert(tabelleneintrag("WSD", "DDB", dn.ToString()));
            return kosten;
        }
    }
}
