using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Bemessungs- und Auswahltabellen.
    /// Die Tabellen stehen als &lt;tabelle id="..."&gt;&lt;wert reihe="..." spalte="..."&gt;Wert&lt;/wert&gt;&lt;/tabelle&gt;
    /// in der Stammdatendatei. Zahlenschlüssel einer Achse sind Obergrenzen ("bis"): gewählt wird der
    /// Eintrag mit der kleinsten Obergrenze, die den gesuchten Wert noch enthält.
    /// </summary>
    public partial class Stammdaten
    {
        #region Tabellenzugriff

        /// <summary>
        /// Alle wert-Knoten einer Tabelle in Dokumentreihenfolge.
        /// </summary>
        private static XmlNodeList tabellenwerte(string tabelle)
        {
            return getInstance().thedoc.SelectNodes("//tabelle[@id=\"" + tabelle + "\"]/wert");
        }

        /// <summary>
        /// Zahl im Format der aktuellen Kultur (deutsch: Dezimalkomma); NaN, wenn keine Zahl.
        /// </summary>
        private static double tabellenzahl(string s)
        {
            double d;
            if (s != null && Double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d;
            return Double.NaN;
        }

        /// <summary>
        /// Sucht den Eintrag, dessen Bereich x enthält: unter den Einträgen mit festAttr = festWert
        /// (festAttr null: alle) den mit der kleinsten Obergrenze im Attribut bereichAttr, die &gt;= x ist.
        /// Ein Präfix (z.B. "D" für Doppelpumpen) wird vor der Zahl erwartet. null, wenn keiner passt.
        /// </summary>
        private static XmlElement bereichseintrag(string tabelle, string festAttr, string festWert, string bereichAttr, double x, string präfix)
        {
            XmlElement gefunden = null;
            double grenze = Double.NaN;
            foreach (XmlElement w in tabellenwerte(tabelle))
            {
                if (festAttr != null && w.GetAttribute(festAttr) != festWert)
                    continue;
                string k = w.GetAttribute(bereichAttr);
                if (!k.StartsWith(präfix))
                    continue;
                double g = tabellenzahl(k.Substring(präfix.Length));
                if (!(g >= x))
                    continue;
                if (gefunden == null || g < grenze)
                {
                    gefunden = w;
                    grenze = g;
                }
            }
            return gefunden;
        }

        private static XmlElement bereichseintrag(string tabelle, string festAttr, string festWert, string bereichAttr, double x)
        {
            return bereichseintrag(tabelle, festAttr, festWert, bereichAttr, x, "");
        }

        /// <summary>
        /// Zahlenwert eines Eintrags, NaN ohne Eintrag.
        /// </summary>
        private static double eintragswert(XmlElement w)
        {
            if (w == null)
                return Double.NaN;
            return tabellenzahl(w.InnerText);
        }

        /// <summary>
        /// Wert der Reihe reihe in der Spalte, deren Bereich x enthält.
        /// </summary>
        private static double bereichswert(string tabelle, string reihe, double x)
        {
            return eintragswert(bereichseintrag(tabelle, "reihe", reihe, "spalte", x));
        }

        /// <summary>
        /// Eintrag mit genau diesen Schlüsseln; Zahlenschlüssel werden als Zahl verglichen (50 = 50,0).
        /// </summary>
        private static XmlElement tabelleneintrag(string tabelle, string reihe, string spalte)
        {
            foreach (XmlElement w in tabellenwerte(tabelle))
            {
                if (gleicherSchlüssel(w.GetAttribute("reihe"), reihe) && gleicherSchlüssel(w.GetAttribute("spalte"), spalte))
                    return w;
            }
            return null;
        }

        private static bool gleicherSchlüssel(string a, string b)
        {
            if (a == b)
                return true;
            double x = tabellenzahl(a);
            return !Double.IsNaN(x) && x == tabellenzahl(b);
        }

        /// <summary>
        /// Die verschiedenen Werte eines Attributs in Dokumentreihenfolge.
        /// </summary>
        private static ArrayList tabellenschlüssel(string tabelle, string attr)
        {
            ArrayList liste = new ArrayList();
            foreach (XmlElement w in tabellenwerte(tabelle))
            {
                string s = w.GetAttribute(attr);
                if (!liste.Contains(s))
                    liste.Add(s);
            }
            return liste;
        }

        /// <summary>
        /// Liste "1|2|3" eines Eintrags als Zahlen; leer ohne Eintrag.
        /// </summary>
        private static int[] zahlenliste(XmlElement w)
        {
            if (w == null || w.InnerText.Trim().Length == 0)
                return new int[0];
            string[] teile = w.InnerText.Split('|');
            int[] erg = new int[teile.Length];
            for (int i = 0; i < teile.Length; i++)
                erg[i] = Convert.ToInt32(tabellenzahl(teile[i]));
            return erg;
        }

        /// <summary>
        /// Spalte einer DN-Auswahltabelle (Spalten = Temperaturspreizung in K) für die Spreizung dt:
        /// die gleiche oder die nächstkleinere vorhandene Spreizung (kleinere Spreizung, größerer DN).
        /// </summary>
        private static string spreizungsspalte(string tabelle, double dt)
        {
            string spalte = null;
            double beste = Double.NaN;
            foreach (string s in tabellenschlüssel(tabelle, "spalte"))
            {
                double g = tabellenzahl(s);
                if (g <= dt && (spalte == null || g > beste))
                {
                    spalte = s;
                    beste = g;
                }
            }
            return spalte;
        }

        /// <summary>
        /// DN aus einer Auswahltabelle (Reihe = Leistung in kW bis, Spalte = Spreizung, Wert = DN).
        /// </summary>
        private static XmlElement dnEintrag(string tabelle, double leistung, double spreizung)
        {
            string spalte = spreizungsspalte(tabelle, spreizung);
            if (spalte == null)
                return null;
            return bereichseintrag(tabelle, "spalte", spalte, "reihe", leistung);
        }

        /// <summary>
        /// Auswahltabelle der KMR-Nenndurchmesser: Anschluss- und Versorgungsleitungen (A, V) KMRDN101,
        /// Haupt- und Transportleitungen (H, T) KMRDN102.
        /// </summary>
        private static string kmrTabelle(string art)
        {
            if (art != null && (art.StartsWith("A") || art.StartsWith("V")))
                return "KMRDN101";
            return "KMRDN102";
        }

        private static string lagerreihe(Lager lager)
        {
            switch (lager)
            {
                case Lager.VWLager:
                    return "V";
                case Lager.Gewebetank:
                    return "PaG";
                case Lager.GFKHochsilo:
                    return "GFK";
            }
            return "";
        }

        #endregion

        public void holeGebäudemaße(string bauelement, double leistung, out double l, out double h, out double b)
        {
            // Leistung in MW, die Tabelle Gebäudemaße2011 ist in kW und mm angelegt; Ergebnis in m:
            // l = Tiefe, h = aufgereihte Breite (li + Bauteil + re), b = Höhe.
            double[] maße = getGebäudemaße(leistung * 1000, bauelement);
            l = maße[1] / 1000;
            h = (maße[3] + maße[2] + maße[4]) / 1000;
            b = maße[0] / 1000;
        }

        public void holeLagermaße(Lager lager, double kapazität, out double l, out double b, out double h)
        {
            // Einhausung des Lagers (Tabelle GebäudemaßeVolumen): V-Lager je nach Anzahl der Entnahmen
            // V1 bis V3, Gewebetank "Gewebe"; das GFK-Hochsilo steht im Freien und hat keine Maße.
            l = b = h = Double.NaN;
            string reihe = "";
            if (lager == Lager.VWLager)
                reihe = "V" + holeLagerzahl(kapazität, lager).ToString();
            if (lager == Lager.Gewebetank)
                reihe = "Gewebe";
            if (reihe == "")
                return;
            XmlElement w = bereichseintrag("GebäudemaßeVolumen", "reihe", reihe, "volumen", kapazität);
            if (w == null)
                return;
            string volumen = w.GetAttribute("volumen");
            foreach (XmlElement m in tabellenwerte("GebäudemaßeVolumen"))
            {
                if (m.GetAttribute("reihe") != reihe || m.GetAttribute("volumen") != volumen)
                    continue;
                if (m.GetAttribute("spalte") == "L")
                    l = eintragswert(m);
                if (m.GetAttribute("spalte") == "B")
                    b = eintragswert(m);
                if (m.GetAttribute("spalte") == "H")
                    h = eintragswert(m);
            }
        }

        public int holeLagerzahl(double volumen, Lager lager)
        {
            // Anzahl der Behälter bzw. Entnahmen (Attribut anz) für das Lagervolumen in m³; 0 ohne Lager.
            XmlElement w = bereichseintrag("LagerVolumenKosten", "reihe", lagerreihe(lager), "spalte", volumen);
            if (w == null)
                return 0;
            return Convert.ToInt32(tabellenzahl(w.GetAttribute("anz")));
        }

        public static int getAnschlussdimension(int stellen)
        {
            // Tabelle TWWMR: Reihe = Anzahl der Zapfstellen (bis), Wert = DN.
            double dn = eintragswert(bereichseintrag("TWWMR", null, null, "reihe", stellen));
            if (Double.IsNaN(dn))
                return int.MinValue;
            return Convert.ToInt32(dn);
        }

        public static double getDpDoppelpumpe()
        {
            return getVorschlagswert("DpDoppelpumpe");
        }

        public static double getDpEinzelpumpe()
        {
            return getVorschlagswert("DpEinzelpumpe");
        }

        public static double getDpStrang()
        {
            return getVorschlagswert("DpStrang");
        }

        public static double getDruckverlust(int ziel, double qts, int spreizung, double dn)
        {
            // Ziel 1: An-/Verbindungsleitung (KMRDN101), sonst Haupt-/Transportleitung (KMRDN102).
            // Ohne DN (NaN) wird der DN für die Teilstreckenleistung bestimmt, sonst die Zeile des
            // vorhandenen DN genommen. Das Druckgefälle steigt quadratisch mit dem Förderstrom:
            // R = Rmax * (qts / Leistungsgrenze der Zeile)², Rmax der Tabelle in Pa/m. Geliefert wird
            // es in mWS/m, umgerechnet wie in HilfsformularFörderhöhe: R / (Dichte * g), g = 9,81 m/s².
            // NaN, wenn kein DN passt.
            string tabelle = ziel == 1 ? "KMRDN101" : "KMRDN102";
            XmlElement w;
            if (Double.IsNaN(dn))
            {
                w = dnEintrag(tabelle, qts, spreizung);
            }
            else
            {
                w = null;
                string spalte = spreizungsspalte(tabelle, spreizung);
                foreach (XmlElement e in tabellenwerte(tabelle))
                {
                    if (e.GetAttribute("spalte") == spalte && eintragswert(e) == dn)
                    {
                        w = e;
                        break;
                    }
                }
            }
            if (w == null)
                return Double.NaN;
            double grenze = tabellenzahl(w.GetAttribute("reihe"));
            double rmax = tabellenzahl(w.GetAttribute("rmax"));
            return rmax * (qts / grenze) * (qts / grenze) / (getVorschlagswert("standardDichte") * 9.81);
        }

        public static double getElektrVerbrauch(Energie e, double leistung)
        {
            // Tabelle H1WEA: elektrische Leistungsaufnahme der Wärmeerzeugung in kW je Energieträger
            // und Anlagenleistung (MW); mal Vollbenutzungsstunden ergibt den Hilfsenergiebedarf.
            return bereichswert("H1WEA", e.ToString(), leistung);
        }

        public static double getFörderstrom(double spreizung, double leistung)
        {
            // Förderstrom in m³/h aus der Leistung in kW: V = Q * 1000 / (Dichte * c * dt),
            // Dichte in kg/m³, c in Wh/(kg*K).
            return leistung * 1000 / (getVorschlagswert("standardDichte") * getVorschlagswert("standardWärmekapazität") * spreizung);
        }

        public static double[] getGebäudeberechnung(string aufteilung, string typ)
        {
            // Tabelle Gebäudeberechnung2011: je Aufteilung (Z2..Z9) und Bauteil (WE1..WE3, BHKW) die
            // Faktoren "a|b" für das Bauteil selbst und den rechten Abstand. Die Aufteilung kommt
            // aus Projekt.getAufteilung: je Wärmeerzeuger "f" (fossil) oder "b" (Holzpellets); die
            // Reihe folgt der Anzahl der Wärmeerzeuger und der Pellet-Wärmeerzeuger darunter (einen
            // dritten bemisst getGebäudemaße2011 immer als Heizöl/Erdgas, "bbb" ist daher Z7).
            int pellets = aufteilung.Length - aufteilung.Replace("b", "").Length;
            switch (aufteilung.Length)
            {
                case 1: aufteilung = (pellets == 0) ? "Z2" : "Z3"; break;
                case 2: aufteilung = (pellets == 0) ? "Z4" : (pellets == 2) ? "Z5" : "Z6"; break;
                case 3: aufteilung = (pellets == 0) ? "Z9" : (pellets == 1) ? "Z8" : "Z7"; break;
            }
            XmlNode n = getInstance().thedoc.SelectSingleNode("//tabelle[@id=\"Gebäudeberechnung2011\"]/reihe[@id=\"" + aufteilung + "\"]/spalte[@id=\"" + typ + "\"]");
            if (n == null)
                return new double[] { Double.NaN, Double.NaN };
            string[] teile = n.InnerText.Split('|');
            double[] erg = new double[teile.Length];
            for (int i = 0; i < teile.Length; i++)
                erg[i] = tabellenzahl(teile[i]);
            return erg;
        }

        public static double[] getGebäudemaße(double leistung, string typ)
        {
            // Tabelle Gebäudemaße2011: je Bauelement und Leistung (kW bis) "Breite|Höhe|Tiefe|li|We|re"
            // in mm. Zurück: { Höhe, Tiefe, Breite, li, re, We }, so wie die Raumberechnung sie aufreiht
            // (li + Breite * a + re * b). Ohne passende Zeile alles NaN.
            double[] erg = new double[] { Double.NaN, Double.NaN, Double.NaN, Double.NaN, Double.NaN, Double.NaN };
            XmlElement w = bereichseintrag("Gebäudemaße2011", "reihe", typ, "leistung", leistung);
            if (w == null)
                return erg;
            string[] t = w.InnerText.Split('|');
            erg[0] = tabellenzahl(t[1]);
            erg[1] = tabellenzahl(t[2]);
            erg[2] = tabellenzahl(t[0]);
            erg[3] = tabellenzahl(t[3]);
            erg[4] = tabellenzahl(t[5]);
            erg[5] = tabellenzahl(t[4]);
            return erg;
        }

        public static ArrayList getHeizkreisTypen()
        {
            // Die Heizkreis-Baugruppen (HK, HKE, HKB, HKS) sind die Schlüssel "HK..." der Datenpunkttabelle Dp019R.
            ArrayList typen = new ArrayList();
            foreach (string s in tabellenschlüssel("Dp019R", "reihe"))
            {
                if (s.StartsWith("HK"))
                    typen.Add(s);
            }
            return typen;
        }

        public static double getHilfsenergieHK(double förderstrom, double förderhöhe)
        {
            // Tabelle H/WH: Reihe = Förderhöhe in m (bis), Spalte = Förderstrom in m³/h (bis), Wert in kWh/a.
            XmlElement w = bereichseintrag("H/WH", null, null, "reihe", förderhöhe);
            if (w == null)
                return Double.NaN;
            return eintragswert(bereichseintrag("H/WH", "reihe", w.GetAttribute("reihe"), "spalte", förderstrom));
        }

        public static double getHilfsenergiePumpen(double förderstrom, double förderhöhe, bool x)
        {
            // Tabelle H2WEA: Reihe = Förderhöhe in m (bis), Spalte = Förderstrom in m³/h (bis), Wert in
            // kWh/a; die Spalten der Doppelpumpen (x) tragen das Präfix "D".
            XmlElement w = bereichseintrag("H2WEA", null, null, "reihe", förderhöhe);
            if (w == null)
                return Double.NaN;
            return eintragswert(bereichseintrag("H2WEA", "reihe", w.GetAttribute("reihe"), "spalte", förderstrom, x ? "D" : ""));
        }

        public static int getHPeMaxAnzahl(double leistung)
        {
            // Tabelle WEA, Spalte HPe: höchste Anzahl Holzpellets-Wärmeerzeuger je Anlagenleistung (MW).
            double n = eintragswert(bereichseintrag("WEA", "spalte", "HPe", "reihe", leistung));
            if (Double.IsNaN(n))
                return int.MinValue;
            return Convert.ToInt32(n);
        }

        public static ArrayList getLagerungen(bool oberirdisch)
        {
            // Die Heizöllagerbehälter "Anzahl x Inhalt in m³" in aufsteigender Größe: Lb1 oberirdisch, Lb2 unterirdisch.
            return tabellenschlüssel(oberirdisch ? "Lb1" : "Lb2", "reihe");
        }

        public static double getLagerVorgabe(double leistung, Energie e, out double g1, out double g2)
        {
            // Lagerbedarf in % des Jahresbrennstoffbedarfs je Anlagenleistung (MW, Reihe = bis):
            // Heizöl Lager, Zweistoff (Koks) LagerKO mit Spalten Min/Max, Holzpellets LagerHPe mit
            // Kindern min/standard/max. Vorgabe ist der Standardwert, ohne ihn der Mindestwert.
            g1 = g2 = Double.NaN;
            string tabelle = "Lager";
            if (e == Energie.KO || e == Energie.KHEL || e == Energie.KEG)
                tabelle = "LagerKO";
            if (e == Energie.HPe || e == Energie.HPeHEL || e == Energie.HPeEG)
                tabelle = "LagerHPe";
            if (tabelle == "LagerHPe")
            {
                XmlElement w = bereichseintrag(tabelle, null, null, "reihe", leistung);
                if (w == null)
                    return Double.NaN;
                g1 = tabellenzahl(w.SelectSingleNode("min").InnerText);
                g2 = tabellenzahl(w.SelectSingleNode("max").InnerText);
                return tabellenzahl(w.SelectSingleNode("standard").InnerText);
            }
            // Aufrufer dürfen g1 und g2 auf dieselbe Variable legen: der Mindestwert wird zuletzt gesetzt.
            double min = eintragswert(bereichseintrag(tabelle, "spalte", "Min", "reihe", leistung));
            g2 = eintragswert(bereichseintrag(tabelle, "spalte", "Max", "reihe", leistung));
            g1 = min;
            return min;
        }

        public static double getMaxF4()
        {
            return getVorschlagswert("maxF4");
        }

        public static double getMaxFörderhöhe()
        {
            return getVorschlagswert("maxFörderhöhe");
        }

        public static double getMaxFörderstromBeiEinzelpumpe()
        {
            return getVorschlagswert("maxFörderstromBeiEinzelpumpe");
        }

        public static double getMaxLagervolumen(Lager l)
        {
            // Größtes Lagervolumen (m³), für das die Tabelle Transportschneckensysteme ein Fördersystem vorsieht.
            double max = Double.NaN;
            foreach (XmlElement w in tabellenwerte("Transportschneckensysteme"))
            {
                double v = tabellenzahl(w.GetAttribute("vorschlag"));
                if (w.GetAttribute("reihe") == l.ToString() && (Double.IsNaN(max) || v > max))
                    max = v;
            }
            return max;
        }

        public static double getMaxLeistungEnergieträger(Energie e)
        {
            return eintragswert(tabelleneintrag("MaxLeistung", e.ToString(), "MW"));
        }

        public static double getMaxTeilstreckenlänge(int dimension, int isarohr)
        {
            // Statisch zulässige Verlegelänge in m zwischen zwei Knoten je DN und Dämmreihe.
            return eintragswert(tabelleneintrag("Verlegelänge", dimension.ToString(), isarohr.ToString()));
        }

        public static double getNenndurchmesser(double leistung, int spreizung)
        {
            // Gebäude-Heizkreise, Tabelle DNHK (Leistung in kW).
            return eintragswert(dnEintrag("DNHK", leistung, spreizung));
        }

        public static double getNenndurchmesser(double leistung, int spreizung, double t1t4)
        {
            // Heizkreis mit Strahlpumpe: die Primärseite führt die Spreizung t1 - t4.
            if (Double.IsNaN(t1t4))
                return getNenndurchmesser(leistung, spreizung);
            return eintragswert(dnEintrag("DNHK", leistung, t1t4));
        }

        public static double getNenndurchmesserHS(double leistung, int spreizung)
        {
            // Hausstation: Anschlussleitung, Tabelle KMRDN101 (Leistung in kW).
            return eintragswert(dnEintrag("KMRDN101", leistung, spreizung));
        }

        public static int getNenndurchmesserKV(double leistung, int spreizung)
        {
            // Pumpenrohrleitungsnetz und Verteilerstränge der WEA: Tabelle KMRDN102 (Leistung in kW).
            double dn = eintragswert(dnEintrag("KMRDN102", leistung, spreizung));
            if (Double.IsNaN(dn))
                return int.MinValue;
            return Convert.ToInt32(dn);
        }

        public static double getNenndurchmesserTS(string art, double qts, int dt)
        {
            return eintragswert(dnEintrag(kmrTabelle(art), qts, dt));
        }

        public static ArrayList getNenndurchmesserTS()
        {
            // Alle Nenndurchmesser der KMR-Auswahltabellen, aufsteigend.
            ArrayList dns = new ArrayList();
            foreach (string tabelle in new string[] { "KMRDN101", "KMRDN102" })
            {
                foreach (XmlElement w in tabellenwerte(tabelle))
                {
                    int dn = Convert.ToInt32(eintragswert(w));
                    if (!dns.Contains(dn))
                        dns.Add(dn);
                }
            }
            dns.Sort();
            return dns;
        }

        public static int getNextDN(double d)
        {
            // Nächstgrößerer vorhandener Nenndurchmesser; int.MinValue, wenn keiner (auch bei NaN).
            foreach (int dn in getNenndurchmesserTS())
            {
                if (dn >= d)
                    return dn;
            }
            return int.MinValue;
        }

        public static double getPersonalkostenGA(double datenpunkte)
        {
            // Betreuungsstunden je Jahr für die Inselzentrale nach Anzahl der Datenpunkte (Tabelle GA-Kosten).
            return bereichswert("GA-Kosten", "Personal", datenpunkte);
        }

        public static void getReinesBHKWIntervall(out double min, out double max)
        {
            // Anlagenleistung (MW), in der eine reine BHKW-Anlage vorgesehen ist.
            min = getVorschlagswert("minReinesBHKW");
            max = getVorschlagswert("maxReinesBHKW");
        }

        public static ArrayList getRichtwerte()
        {
            // Die Gebäudearten der Tabelle WBD (überschlägiger Wärmebedarf).
            return tabellenschlüssel("WBD", "reihe");
        }

        public static string[] getRichtwertWerte(string richtwert)
        {
            // { Baujahr, W/m², W/m³ } der Gebäudeart.
            string[] erg = new string[3];
            string[] spalten = new string[] { "Baujahr", "W/m²", "W/m³" };
            for (int i = 0; i < 3; i++)
            {
                XmlElement w = tabelleneintrag("WBD", richtwert, spalten[i]);
                erg[i] = w == null ? "" : w.InnerText;
            }
            return erg;
        }

        public static double getSchneckensystemVorgabe(Lager l, double kapazität)
        {
            // Länge des Transportschneckensystems (m) für das Lagervolumen (m³, Attribut vorschlag = bis).
            XmlElement w = bereichseintrag("Transportschneckensysteme", "reihe", l.ToString(), "vorschlag", kapazität);
            if (w == null)
                return Double.NaN;
            return tabellenzahl(w.GetAttribute("spalte"));
        }

        public static int getSchornsteinIntervall(int anzahlWE, out int anzahlWE2, out int hoehe2)
        {
            // Schornsteinhöhe in m je Anzahl der Wärmeerzeuger: zurück die Mindesthöhe (Standard),
            // in den out-Parametern der Wertebereich min/max. int.MinValue ohne Zeile.
            anzahlWE2 = höhe("Min", anzahlWE);
            hoehe2 = höhe("Max", anzahlWE);
            return höhe("Standard", anzahlWE);
        }

        private static int höhe(string spalte, int anzahlWE)
        {
            double h = eintragswert(tabelleneintrag("Schornsteinhöhe", anzahlWE.ToString(), spalte));
            if (Double.IsNaN(h))
                return int.MinValue;
            return Convert.ToInt32(h);
        }

        public static Lager getStandardHPeLager()
        {
            return (Lager)Enum.Parse(typeof(Lager), getVorschlagstext("standardHPeLager").Trim());
        }

        public static double getStundenaufwand(Energie e, double leistung)
        {
            // Tabelle P: Betreuungsaufwand in Stunden je Vollbenutzungsstunde je Energieträger und
            // Anlagenleistung (MW).
            return bereichswert("P", e.ToString(), leistung);
        }

        public static ArrayList getTemperaturspreizungenHS()
        {
            // Die Spreizungen (K), für die die Anschlussleitungen bemessen werden können.
            return tabellenschlüssel("KMRDN101", "spalte");
        }

        public static ArrayList getTemperaturspreizungenKV()
        {
            return tabellenschlüssel("KMRDN102", "spalte");
        }

        public static int[] getWEAAnzahlen(double leistung)
        {
            // Tabelle WEA: je Anlagenleistung (MW bis) die zulässigen Anzahlen "1|2", die erste ist der Standard.
            return zahlenliste(bereichseintrag("WEA", "spalte", "WE", "reihe", leistung));
        }

        public static int[] getWEAAnzahlenReg(double leistung)
        {
            return zahlenliste(bereichseintrag("WEA", "spalte", "WEReg", "reihe", leistung));
        }

        public static double getWärmespeichervolumen(double v)
        {
            // Nächstgrößeres Speichervolumen der Tabelle Sp (m³); NaN über der größten Größe.
            XmlElement w = bereichseintrag("Sp", null, null, "reihe", v);
            if (w == null)
                return Double.NaN;
            return tabellenzahl(w.GetAttribute("reihe"));
        }

        public static int[] getWärmetauscherAnzahlen(double leistung)
        {
            return zahlenliste(bereichseintrag("WEA", "spalte", "WT", "reihe", leistung));
        }

        public static double getWärmeverlust(int drz, int dt, double dn, bool neubau, string typ)
        {
            // Wärmeverlust in W je Trassenmeter (Tabellen WV1/WV2 nach Dämmreihe, Reihe = DN, Spalte =
            // Spreizung). Vorhandene Leitungen sind nicht nach der gewählten Dämmreihe gebaut und
            // werden mit Dämmreihe 1 gerechnet.
            string tabelle = "WV" + (neubau ? drz : 1).ToString();
            string spalte = spreizungsspalte(tabelle, dt);
            if (spalte == null)
                return Double.NaN;
            return eintragswert(tabelleneintrag(tabelle, dn.ToString(), spalte));
        }

        public static ArrayList getWärmeübergabestationTypen()
        {
            // Die Stationstypen sind die Schlüssel der Datenpunkttabelle Dp019R mit den Spalten mit/ohne Wärmemengenzähler.
            ArrayList typen = new ArrayList();
            foreach (XmlElement w in tabellenwerte("Dp019R"))
            {
                string s = w.GetAttribute("reihe");
                if (w.GetAttribute("spalte") == "mit" && !typen.Contains(s))
                    typen.Add(s);
            }
            return typen;
        }
    }
}
