using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Zugriff auf die Stammdatendatei (XML), deren Pfad die lokale Konfiguration nennt.
    /// Aufbau der Datei (Wurzel &lt;stammdaten&gt;, Zahlen im Format der aktuellen Kultur, deutsch):
    /// &lt;stand&gt; Stand der Stammdaten; &lt;hilfe&gt; Name der Hilfedatei;
    /// &lt;einzelwert id="..."&gt;&lt;wert&gt;...&lt;/wert&gt;&lt;/einzelwert&gt; Vorschlagswerte und -texte;
    /// &lt;wertebereich id="..." label="..."&gt;&lt;min/&gt;&lt;standard/&gt;&lt;max/&gt;&lt;/wertebereich&gt;;
    /// &lt;tabelle id="..." [inflationsfaktor="1,0"]&gt; mit &lt;wert reihe="..." spalte="..." [rmin rmax]
    /// [mehrkosten="ja"]&gt;Zahl&lt;/wert&gt; und &lt;klartext reihe="..."&gt;Text&lt;/klartext&gt;;
    /// &lt;kostengruppen&gt;&lt;kostengruppe kg="..." [modus="1..5"]&gt;Bezeichnung&lt;/kostengruppe&gt;;
    /// &lt;baum modus="1..4" [wurzel="KG" je="HEL;EG;..."]&gt; mit verschachtelten &lt;knoten kg text&gt;.
    /// </summary>
    public partial class Stammdaten
    {
        public XmlDocument thedoc;

        /// <summary>
        /// Die einzige Instanz; beim ersten Zugriff wird die Stammdatendatei geladen.
        /// </summary>
        private static Stammdaten instanz;

        /// <summary>
        /// Name der geladenen Stammdatendatei (für Fehlermeldungen).
        /// </summary>
        private string dateiname;

        private Stammdaten(string dateiname)
        {
            this.dateiname = dateiname;
            thedoc = new XmlDocument();
            thedoc.XmlResolver = null;
            try
            {
                thedoc.Load(dateiname);
            }
            catch (Exception ex)
            {
                throw new StammdatenException("Die Stammdatendatei " + dateiname + " läßt sich nicht laden.", ex);
            }
        }

        /// <summary>
        /// Gibt die einzige Instanz der Klasse Stammdaten zurück und lädt die Stammdaten wenn nötig.
        /// </summary>
        public static Stammdaten getInstance()
        {
            if (instanz == null)
            {
                instanz = new Stammdaten(pfad(LokaleKonfiguration.getStammdatenPath()));
            }//if
            return instanz;
        }//public static Stammdaten getInstance()

        /// <summary>
        /// Ein nicht absoluter Pfad aus der lokalen Konfiguration gilt relativ zum Programmordner;
        /// liegt die Datei dort nicht (z.B. unter einem Testlauf), relativ zum Ordner der Anwendungsdomäne,
        /// in dem auch die lokale Konfiguration liegt.
        /// </summary>
        private static string pfad(string datei)
        {
            datei = datei.Trim();
            if (Path.IsPathRooted(datei))
                return datei;
            string p = Path.Combine(Application.StartupPath, datei);
            if (!File.Exists(p))
            {
                string p2 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, datei);
                if (File.Exists(p2))
                    p = p2;
            }//if
            return p;
        }

        /// <summary>
        /// Allgemeine Tabellensuche für alle Teile der Klasse.
        /// Liefert die wert-Knoten von //tabelle[@id=tabelle]/wert in Dokumentreihenfolge, die passen:
        /// reihe bzw. spalte null = beliebig, sonst muss das gleichnamige Attribut genau gleich sein;
        /// x NaN = kein Bereich, sonst muss rmin &lt;= x &lt;= rmax gelten (fehlendes rmin/rmax = offen;
        /// Zahlen deutsch mit Dezimalkomma). Leere Liste, wenn nichts passt; der erste Treffer ist
        /// der gemeinte.
        /// </summary>
        internal static ArrayList sucheWerte(string tabelle, string reihe, string spalte, double x)
        {
            ArrayList erg = new ArrayList();
            foreach (XmlElement w in getInstance().thedoc.SelectNodes("//tabelle[@id=\"" + tabelle + "\"]/wert"))
            {
                if (reihe != null && w.GetAttribute("reihe") != reihe)
                    continue;
                if (spalte != null && w.GetAttribute("spalte") != spalte)
                    continue;
                if (!Double.IsNaN(x))
                {
                    double min = zahl(w.GetAttribute("rmin"));
                    double max = zahl(w.GetAttribute("rmax"));
                    if ((!Double.IsNaN(min) && x < min) || (!Double.IsNaN(max) && x > max))
                        continue;
                }//if
                erg.Add(w);
            }//foreach
            return erg;
        }

        /// <summary>
        /// Zahl im Format der aktuellen Kultur; NaN bei leerem oder ungültigem Text.
        /// </summary>
        internal static double zahl(string s)
        {
            double d;
            if (s != null && Double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d;
            return Double.NaN;
        }

        private static double[] getWertebereich(string name)
        {
            string label;
            return getWertebereich(name, out label);
        }

        public void getColumns(string tabelle, double x, out double a, out double b)
        {
            // a: die Spaltengrenze ("bis"), in deren Bereich x liegt (jenseits der letzten die letzte);
            // b: die Grenze davor (0, wenn a die erste Spalte ist).
            ArrayList grenzen = new ArrayList();
            foreach (XmlElement w in sucheWerte(tabelle, null, null, Double.NaN))
            {
                double g = zahl(w.GetAttribute("spalte"));
                if (!Double.IsNaN(g) && !grenzen.Contains(g))
                    grenzen.Add(g);
            }//foreach
            grenzen.Sort();
            a = Double.NaN;
            b = 0;
            for (int i = 0; i < grenzen.Count; i++)
            {
                a = (double)grenzen[i];
                b = (i > 0) ? (double)grenzen[i - 1] : 0;
                if (x <= a)
                    break;
            }//for
        }

        public double getInflationsfaktor(string tabelle)
        {
            XmlElement t = thedoc.SelectSingleNode("//tabelle[@id=\"" + tabelle + "\"]") as XmlElement;
            if (t == null)
                return 1.0;
            double f = zahl(t.GetAttribute("inflationsfaktor"));
            return Double.IsNaN(f) ? 1.0 : f;
        }

        public double getValue(string tabelle, string reihe)
        {
            return wert(sucheWerte(tabelle, reihe, null, Double.NaN));
        }

        public double getValue(string tabelle, string reihe, string spalte)
        {
            return wert(sucheWerte(tabelle, reihe, spalte, Double.NaN));
        }

        public double getValue(string tabelle, string reihe, double spalte)
        {
            // Einträge mit rmin/rmax werden nach ihrem Bereich gewählt; sonst sind die Zahlen der
            // Spalten Obergrenzen ("bis"): gewählt wird die kleinste, die spalte noch enthält.
            XmlElement gefunden = null;
            double grenze = Double.NaN;
            foreach (XmlElement w in sucheWerte(tabelle, reihe, null, Double.NaN))
            {
                if (w.HasAttribute("rmin") || w.HasAttribute("rmax"))
                {
                    double min = zahl(w.GetAttribute("rmin"));
                    double max = zahl(w.GetAttribute("rmax"));
                    if ((Double.IsNaN(min) || spalte >= min) && (Double.IsNaN(max) || spalte <= max))
                        return zahl(w.InnerText);
                    continue;
                }//if
                double g = zahl(w.GetAttribute("spalte"));
                if (g >= spalte && (gefunden == null || g < grenze))
                {
                    gefunden = w;
                    grenze = g;
                }//if
            }//foreach
            return (gefunden == null) ? Double.NaN : zahl(gefunden.InnerText);
        }

        public double getValue(string tabelle, string reihe, string spalte, out bool mehrkosten)
        {
            // Der Schalter meldet Einträge, die als Mehrkosten (Zuschlag) gekennzeichnet sind.
            ArrayList l = sucheWerte(tabelle, reihe, spalte, Double.NaN);
            mehrkosten = l.Count > 0 && ((XmlElement)l[0]).GetAttribute("mehrkosten") == "ja";
            return wert(l);
        }

        public void Log(string s)
        {
            System.Diagnostics.Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + s);
        }

        public static double Aufrunden(double wert, int auf)
        {
            // Rundet auf das nächste Vielfache von auf auf, z.B. 1234 auf 100 zu 1300.
            return Math.Ceiling(wert / auf) * auf;
        }

        public static string getGebäudetyp(int typ)
        {
            ArrayList l = sucheWerte("Gebäudetypen", typ.ToString(), "bezeichnung", Double.NaN);
            if (l.Count > 0)
                return ((XmlElement)l[0]).InnerText.Trim();
            return getKlartext("Gebäudetypen", typ.ToString());
        }

        public static string getHelpPath()
        {
            XmlNode n = getInstance().thedoc.SelectSingleNode("/stammdaten/hilfe");
            string datei = (n == null) ? "DiWaerme.chm" : n.InnerText.Trim();
            return pfad(datei);
        }

        public static string getKlartext(string tabelle, string schlüssel)
        {
            // Der Klartext einer Reihe steht als <klartext reihe="..."> in der Tabelle; ohne ihn
            // bleibt es beim Schlüssel.
            XmlNode n = getInstance().thedoc.SelectSingleNode("//tabelle[@id=\"" + tabelle + "\"]/klartext[@reihe=\"" + schlüssel + "\"]");
            if (n == null)
                return schlüssel;
            return n.InnerText.Trim();
        }

        public static string getKostengruppenbezeichnung(string kg, int ebene)
        {
            // Gesucht wird <kostengruppe kg="..." [modus="ebene"]>: zuerst für den Bereich, dann
            // allgemein; ohne Eintrag mit der Nummer am Ende gekürzt (422_HK3 -> 422_HK) und
            // schließlich die dreistellige Gruppe (422_).
            XmlDocument d = getInstance().thedoc;
            string k = kg;
            while (k.Length > 0)
            {
                XmlNode n = d.SelectSingleNode("//kostengruppen/kostengruppe[@kg=\"" + k + "\" and @modus=\"" + ebene.ToString() + "\"]");
                if (n == null)
                    n = d.SelectSingleNode("//kostengruppen/kostengruppe[@kg=\"" + k + "\" and not(@modus)]");
                if (n != null)
                    return n.InnerText.Trim();
                if (char.IsDigit(k[k.Length - 1]) && k.Length > 4)
                    k = k.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
                else if (k.Length > 4)
                    k = k.Substring(0, 4);
                else
                    break;
            }//while
            return kg;
        }

        public static double getStandardBaukonstruktion(string energie, double wert)
        {
            // Tabelle KostenansatzBaukonstruktion: Kosten je m³ umbauten Raums bis zum Volumen "bis";
            // Einträge mit reihe gelten nur für diese Bauweise (z.B. Einhausung), die übrigen für alle.
            // Über der letzten Grenze gilt der letzte Ansatz.
            XmlElement gefunden = null, letzter = null;
            foreach (string r in new string[] { energie, "" })
            {
                foreach (XmlElement w in sucheWerte("KostenansatzBaukonstruktion", r, null, Double.NaN))
                {
                    double g = zahl(w.GetAttribute("bis"));
                    if (letzter == null || g > zahl(letzter.GetAttribute("bis")))
                        letzter = w;
                    if (g >= wert && (gefunden == null || g < zahl(gefunden.GetAttribute("bis"))))
                        gefunden = w;
                }//foreach
                if (letzter != null)
                    break;
            }//foreach
            if (gefunden == null)
                gefunden = letzter;
            if (gefunden == null)
                return Double.NaN;
            return zahl(gefunden.InnerText) * getInstance().getInflationsfaktor("KostenansatzBaukonstruktion");
        }

        public static string getStandString()
        {
            XmlNode n = getInstance().thedoc.SelectSingleNode("/stammdaten/stand");
            if (n == null)
                throw new StammdatenException("Die Stammdatendatei " + getInstance().dateiname + " nennt keinen Stand.");
            return n.InnerText.Trim();
        }

        public static string[] getTextbaustein(string bereich, string kg)
        {
            return textbaustein(null, bereich, kg);
        }

        public static string[] getTextbaustein(Energie e, string bereich, string kg)
        {
            return textbaustein(e.ToString(), bereich, kg);
        }

        public static string getTree(TreeView tv, int modus)
        {
            // <baum modus="m"> mit verschachtelten <knoten kg="..." text="..." [offen="ja"]>. Trägt
            // der Baum je="HEL;EG;...", steht unter einem Wurzelknoten (wurzel) je Energieträger ein
            // Zweig mit dem Energieträger als Schlüssel und Text, darunter die Knoten. Zurück kommen
            // die Schlüssel der aufzuklappenden Knoten, durch ";" getrennt.
            XmlElement baum = getInstance().thedoc.SelectSingleNode("//baum[@modus=\"" + modus.ToString() + "\"]") as XmlElement;
            if (baum == null)
                throw new StammdatenException("Die Stammdatendatei enthält keinen Kostengruppenbaum für den Modus " + modus.ToString() + ".");
            System.Text.StringBuilder offen = new System.Text.StringBuilder();
            if (baum.GetAttribute("je").Length > 0)
            {
                MyNode wurzel = new MyNode(baum.GetAttribute("wurzel"), baum.GetAttribute("wurzel"));
                foreach (string e in baum.GetAttribute("je").Split(';'))
                {
                    MyNode zweig = new MyNode(e, e);
                    knoten(baum, zweig.Nodes, offen);
                    wurzel.Nodes.Add(zweig);
                }//foreach
                tv.Nodes.Add(wurzel);
            }
            else
                knoten(baum, tv.Nodes, offen);
            return offen.ToString();
        }

        public static string getVorschlagstext(string name)
        {
            XmlNode n = getInstance().thedoc.SelectSingleNode("//einzelwert[@id=\"" + name + "\"]/wert");
            return (n == null) ? "" : n.InnerText;
        }

        public static double getVorschlagswert(string name)
        {
            // Ein fehlender Schlüssel gibt NaN; die Aufrufer prüfen darauf.
            XmlNode n = getInstance().thedoc.SelectSingleNode("//einzelwert[@id=\"" + name + "\"]/wert");
            if (n == null)
                return Double.NaN;
            return Convert.ToDouble(n.InnerText);
        }

        public static double[] getWertebereich(double leistung, int we, int anzahlWE)
        {
            // Anteil des Wärmeerzeugers we (ab 0) von anzahlWE regenerativen Wärmeerzeugern an der
            // Gesamtanlagenleistung (MW): Tabelle WeProzentReg, Reihe "1von2" usw., Bereich rmin/rmax.
            ArrayList l = sucheWerte("WeProzentReg", (we + 1).ToString() + "von" + anzahlWE.ToString(), null, leistung);
            if (l.Count == 0)
                return new double[] { Int32.MinValue, Double.NaN, Int32.MaxValue };
            return bereich((XmlElement)l[0]);
        }

        public static double[] getWertebereich(string name, out string label)
        {
            // <wertebereich id="..." label="..."><min/><standard/><max/></wertebereich>; ohne Eintrag
            // Int32.MinValue/NaN/Int32.MaxValue, woran die Aufrufer "kein Bereich" erkennen.
            XmlElement n = getInstance().thedoc.SelectSingleNode("//wertebereich[@id=\"" + name + "\"]") as XmlElement;
            if (n == null)
            {
                label = "";
                return new double[] { Int32.MinValue, Double.NaN, Int32.MaxValue };
            }//if
            label = n.GetAttribute("label");
            return bereich(n);
        }

        public static string toHTML(string s)
        {
            // Umlaute und Sonderzeichen als HTML-Entitäten; Tags und vorhandene Entitäten bleiben.
            System.Text.StringBuilder sb = new System.Text.StringBuilder(s.Length + 16);
            foreach (char c in s)
            {
                switch (c)
                {
                    case 'ä': sb.Append("&auml;"); break;
                    case 'ö': sb.Append("&ouml;"); break;
                    case 'ü': sb.Append("&uuml;"); break;
                    case 'Ä': sb.Append("&Auml;"); break;
                    case 'Ö': sb.Append("&Ouml;"); break;
                    case 'Ü': sb.Append("&Uuml;"); break;
                    case 'ß': sb.Append("&szlig;"); break;
                    case '€': sb.Append("&euro;"); break;
                    case '²': sb.Append("&sup2;"); break;
                    case '³': sb.Append("&sup3;"); break;
                    case '°': sb.Append("&deg;"); break;
                    case 'µ': sb.Append("&micro;"); break;
                    case '§': sb.Append("&sect;"); break;
                    default:
                        if (c > 127)
                            sb.Append("&#" + ((int)c).ToString() + ";");
                        else
                            sb.Append(c);
                        break;
                }//switch
            }//foreach
            return sb.ToString();
        }
            /// <summary>
        /// Zahl des ersten Eintrags der Liste; NaN, wenn sie leer ist.
        /// </summary>
        private static double wert(ArrayList l)
        {
            if (l.Count == 0)
                return Double.NaN;
            return zahl(((XmlElement)l[0]).InnerText);
        }

        /// <summary>
        /// Die Kinder min, standard und max eines Knotens als [min, standard, max]; ein fehlendes
        /// min/max gibt Int32.MinValue/Int32.MaxValue, ein fehlender Standard NaN.
        /// </summary>
        private static double[] bereich(XmlElement n)
        {
            double[] erg = new double[] { Int32.MinValue, Double.NaN, Int32.MaxValue };
            string[] namen = { "min", "standard", "max" };
            for (int i = 0; i < 3; i++)
            {
                XmlNode k = n.SelectSingleNode(namen[i]);
                if (k != null && !Double.IsNaN(zahl(k.InnerText)))
                    erg[i] = zahl(k.InnerText);
            }//for
            return erg;
        }

        /// <summary>
        /// Hängt die knoten-Kinder von x als MyNode an nodes an (rekursiv) und sammelt die offenen.
        /// </summary>
        private static void knoten(XmlElement x, TreeNodeCollection nodes, System.Text.StringBuilder offen)
        {
            foreach (XmlNode k in x.ChildNodes)
            {
                XmlElement el = k as XmlElement;
                if (el == null || el.Name != "knoten")
                    continue;
                MyNode mn = new MyNode(el.GetAttribute("kg"), el.GetAttribute("text"));
                nodes.Add(mn);
                if (el.GetAttribute("offen") == "ja")
                    offen.Append(mn.kg + ";");
                knoten(el, mn.Nodes, offen);
            }//foreach
        }

        /// <summary>
        /// Die Textbausteindatei, einmal geladen.
        /// </summary>
        private static XmlDocument textbausteine;

        /// <summary>
        /// Sucht in der Textbausteindatei unter &lt;bereich id&gt; (ohne Beachtung der Groß-/Kleinschreibung)
        /// den &lt;baustein kg="..." [energie="HEL;EG"]&gt;; ein Baustein mit passender Energie geht einem ohne
        /// energie-Angabe vor. Ergebnis: [0] Überschrift (null, wenn kein Baustein passt), [1] Text,
        /// [2] Kriterien, [3] Begründung, [4] weitere Begründungsschlüssel durch ";" getrennt.
        /// </summary>
        private static string[] textbaustein(string energie, string bereich, string kg)
        {
            if (textbausteine == null)
            {
                string datei = pfad(LokaleKonfiguration.getTextbausteinePath());
                XmlDocument d = new XmlDocument();
                d.XmlResolver = null;
                try
                {
                    d.Load(datei);
                }
                catch (Exception ex)
                {
                    throw new StammdatenException("Die Textbausteindatei " + datei + " läßt sich nicht laden.", ex);
                }
                textbausteine = d;
            }//if
            string[] erg = new string[] { null, "", "", "", "" };
            XmlElement gefunden = null;
            foreach (XmlElement b in textbausteine.SelectNodes("/textbausteine/bereich"))
            {
                if (String.Compare(b.GetAttribute("id"), bereich, StringComparison.OrdinalIgnoreCase) != 0)
                    continue;
                foreach (XmlElement t in b.SelectNodes("baustein[@kg=\"" + kg + "\"]"))
                {
                    string en = t.GetAttribute("energie");
                    if (en.Length == 0)
                    {
                        if (gefunden == null)
                            gefunden = t;
                    }
                    else if (energie != null && Array.IndexOf(en.Split(';'), energie) >= 0)
                    {
                        gefunden = t;
                        break;
                    }//if
                }//foreach
            }//foreach
            if (gefunden == null)
                return erg;
            string[] namen = { "titel", "text", "kriterien", "begründung", "verweise" };
            for (int i = 0; i < namen.Length; i++)
            {
                XmlNode n = gefunden.SelectSingleNode(namen[i]);
                if (n != null)
                    erg[i] = n.InnerText.Trim();
            }//for
            if (erg[0] == null)
                erg[0] = "";
            return erg;
        }
    }
}
