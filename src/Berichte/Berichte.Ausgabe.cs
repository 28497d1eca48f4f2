using System;
using System.Collections;
using System.IO;
using System.Text;
using Alterel.Nongui;

namespace Alterel.Berichte
{
	/// <summary>
	/// Ausgabe der Berichte als HTML-, XLS- oder DOC-Datei (Inhalt immer HTML) bzw. als RTF-Datei;
	/// nach dem Vorbild von UltimateBericht.Export.
	/// </summary>
	public partial class Berichte
	{
		public static StreamWriter sw;
		public static Projekt curProjekt;
		public static string bericht = "";
		public static Hausstation hausstation;
		public static ArrayList begründungenWH = new ArrayList();

		private static FileStream fs;

		// Zahlenformate für zahl(): Index = Format, Klasse xl24 + Format im XLS-Kopf von starten()
		private static readonly string[] zahlenformate = { "#,##0.00", "#,##0", "#,##0.000000", "#,##0.000", "#,##0.0" };

		// Funktion wird eingeschleust, um das Dokument beim nächsten Neustart zu löschen (nur Windows)
		[System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
		private static extern int MoveFileExA(string lpExistingFileName, string lpNewFileName, int dwFlags);

		/// <summary>
		/// Legt eine neue Datei im Temp-Verzeichnis an (Endung nach mode: .html, .html.xls,
		/// .html.doc), schreibt Kopf und body-Tag und gibt den Dateinamen zurück.
		/// </summary>
		public static string starten(int fontsize)
		{
			string s = neueDatei(".html" + (mode == "XLS" ? ".xls" : "") + (mode == "DOC" ? ".doc" : ""));
			if (mode != "XLS")
			{
				sw.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"\n\"http://www.w3.org/TR/html4/loose.dtd\">");
				sw.WriteLine("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"></head><style type=\"text/css\">\r\n<!--");
				sw.WriteLine(" body {font-size: " + fontsize + "pt; font-family: Arial}");
				sw.WriteLine("table {border-style: none}");
				sw.WriteLine("td {background-color: #FFFFFF; border-style: solid; border-width: 1px}");
				sw.WriteLine("-->\r\n</style></head><body>");
				// MOVEFILE_DELAY_UNTIL_REBOOT: Windows löscht die Datei beim nächsten Neustart
				if (Environment.OSVersion.Platform == PlatformID.Win32NT)
					MoveFileExA(s, null, 0x00000004);
			}
			else
			{
				sw.WriteLine("<html xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
				sw.WriteLine("xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
				sw.WriteLine("xmlns=\"http://www.w3.org/TR/REC-html40\">");
				sw.WriteLine("<head>");
				sw.WriteLine("<meta http-equiv=Content-Type content=\"text/html; charset=windows-1252\">");
				sw.WriteLine("<meta name=ProgId content=Excel.Sheet>");
				sw.WriteLine("<style>");
				sw.WriteLine("<!--table");
				sw.WriteLine("{mso-displayed-decimal-separator:\"\\,\";");
				sw.WriteLine("mso-displayed-thousand-separator:\"\\.\";}");
				sw.WriteLine("br");
				sw.WriteLine("{mso-data-placement:same-cell;}");
				sw.WriteLine("td");
				sw.WriteLine("{font-size:" + fontsize + ".0pt;");
				sw.WriteLine("font-family:Arial;");
				sw.WriteLine("mso-number-format:General;");
				sw.WriteLine("vertical-align:bottom;");
				sw.WriteLine("white-space:nowrap;}");
				sw.WriteLine(".xl24");
				sw.WriteLine("{mso-number-format:Standard;}");
				sw.WriteLine(".xl25");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\";}");
				sw.WriteLine(".xl26");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\\.000000\";}");
				sw.WriteLine(".xl27");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\\.000\";}");
				sw.WriteLine(".xl28");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\\.0\";}");
				sw.WriteLine(".xl29");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\\.00\";");
				sw.WriteLine("text-align:left;}");
				sw.WriteLine(".xl30");
				sw.WriteLine("{mso-number-format:\"\\#\\,\\#\\#0\";");
				sw.WriteLine("text-align:left;}");
				sw.WriteLine(".xl31");
				sw.WriteLine("{mso-number-format:Standard;");
				sw.WriteLine("text-align:center;");
				sw.WriteLine("mso-rotate:90;}");
				sw.WriteLine(".xl32");
				sw.WriteLine("{mso-number-format:\"\\@\";");
				sw.WriteLine("white-space:normal;}");
				sw.WriteLine(".xl33");
				sw.WriteLine("{mso-number-format:\"\\@\";");
				sw.WriteLine("white-space:normal;");
				sw.WriteLine("text-align:right;}");
				sw.WriteLine(".xl34");
				sw.WriteLine("{mso-number-format:\"Short Date\";}");
				sw.WriteLine("-->");
				sw.WriteLine("</style>");
				sw.WriteLine("</head>");
				sw.WriteLine("<body>");
			}
			return s;
		}

		/// <summary>
		/// Wie starten, für die Tabellen im Stil 2011: mit Titel und umrandeten Zellen; die
		/// Tabellenköpfe mit der Klasse TKE2011 sind hinterlegt.
		/// </summary>
		public static string starten2011(int fontsize, string titel)
		{
			string s = neueDatei(".html");
			sw.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"\n\"http://www.w3.org/TR/html4/loose.dtd\">");
			sw.WriteLine("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\">");
			sw.WriteLine(Stammdaten.toHTML("<title>" + titel + "</title>"));
			sw.WriteLine("<style type=\"text/css\">\r\n<!--");
			sw.WriteLine(" body {font-size: " + fontsize + "pt; font-family: Arial}");
			sw.WriteLine("table {margin-bottom: 1em}");
			sw.WriteLine("td, th {border: 1px solid #000000; padding: 2px 4px}");
			sw.WriteLine("th.TKE2011 {background-color: #CCCCCC}");
			sw.WriteLine("-->\r\n</style></head><body>");
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				MoveFileExA(s, null, 0x00000004);
			return s;
		}

		/// <summary>
		/// Schließt das Dokument und die Datei. Nur nach starten() bzw. starten2011() aufrufen.
		/// </summary>
		public static void beenden()
		{
			sw.WriteLine("</body></html>");
			sw.Close();
			fs.Close();
		}

		/// <summary>
		/// Legt eine RTF-Datei im Temp-Verzeichnis an; die Aufrufer schreiben RTF-Teile ohne
		/// äußere Klammern hinein, beendenRTF() schließt das Dokument.
		/// </summary>
		public static string startenRTF(int fontsize)
		{
			string s = neueDatei(".rtf");
			sw.WriteLine("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fswiss Arial;}}\\f0\\fs" + (2 * fontsize));
			return s;
		}

		public static void beendenRTF()
		{
			sw.WriteLine("}");
			sw.Close();
			fs.Close();
		}

		/// <summary>
		/// Neue, leere Datei im Temp-Verzeichnis mit der angegebenen Endung; öffnet sw darauf.
		/// </summary>
		private static string neueDatei(string endung)
		{
			string s = Path.GetTempFileName();
			File.Delete(s);
			s += endung;
			File.Delete(s);
			fs = new FileStream(s, FileMode.CreateNew, FileAccess.Write, FileShare.Read);
			// ASCII: Umlaute u.ä. müssen vorher durch Stammdaten.toHTML
			sw = new StreamWriter(fs, Encoding.ASCII);
			return s;
		}

		/// <summary>
		/// Tabellenzelle mit einer Zahl. format: 0 = #,##0.00, 1 = #,##0, 2 = #,##0.000000,
		/// 3 = #,##0.000, 4 = #,##0.0; stil: 0 normal, 1 fett, 2 linksbündig, 3 kursiv.
		/// </summary>
		public static string zahl(double wert, int format)
		{
			return zahl(wert, format, 0, 1);
		}

		public static string zahl(double wert, int format, int stil)
		{
			return zahl(wert, format, stil, 1);
		}

		public static string zahl(double wert, int format, int stil, int rowspan)
		{
			string klasse = "xl" + (24 + format);
			string ausrichtung = "right";
			if (stil == 2)
			{
				ausrichtung = "left";
				if (format == 0) klasse = "xl29";
				if (format == 1) klasse = "xl30";
			}
			string s = zahlText(wert, format);
			return "<td class=\"" + klasse + "\"" + (rowspan > 1 ? " rowspan=" + rowspan : "") + " style=\"text-align: " + ausrichtung + "\">" + auszeichnen(s, stil) + "</td>";
		}

		/// <summary>
		/// Text einer Zahl im Format format wie bei zahl(); ohne Wert (NaN) "-".
		/// </summary>
		internal static string zahlText(double wert, int format)
		{
			return double.IsNaN(wert) ? "-" : wert.ToString(zahlenformate[format]);
		}

		/// <summary>
		/// Tabellenzelle mit Text; stil wie bei zahl().
		/// </summary>
		public static string text(string s, int stil)
		{
			return "<td class=\"xl32\"" + (stil == 2 ? " style=\"text-align: left\"" : "") + ">" + auszeichnen(s, stil) + "</td>";
		}

		private static string auszeichnen(string s, int stil)
		{
			if (stil == 1) return "<b>" + s + "</b>";
			if (stil == 3) return "<i>" + s + "</i>";
			return s;
		}

		/// <summary>
		/// Hauptüberschrift mit dem Stand der Stammdaten darunter.
		/// </summary>
		public static void ErsteÜberschrift(string s)
		{
			sw.WriteLine(Stammdaten.toHTML("<h1>" + s + "</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
		}

		public static void ZweiteÜberschrift(string s)
		{
			sw.WriteLine(Stammdaten.toHTML("<h2>" + s + "</h2>"));
		}

		public static void DritteÜberschrift(string s)
		{
			sw.WriteLine(Stammdaten.toHTML("<h3>" + s + "</h3>"));
		}

		public static void Tabellenkopf(string[] kopf)
		{
			sw.Write("<tr>");
			foreach (string k in kopf)
				sw.Write(Stammdaten.toHTML("<th>" + k + "</th>"));
			sw.WriteLine("</tr>");
		}

		/// <summary>
		/// Eine Tabellenzeile; zentriert setzt alle Zellen mittig.
		/// </summary>
		public static void Tabellenzeile(string[] zeile, bool zentriert = false)
		{
			sw.Write("<tr>");
			foreach (string z in zeile)
				sw.Write(Stammdaten.toHTML((zentriert ? "<td style=\"text-align: center\">" : "<td>") + z + "</td>"));
			sw.WriteLine("</tr>");
		}

		/// <summary>
		/// Tabelle aus den Knoten, die xpath in den Stammdaten findet: eine Zeile je Knoten, Spalte i
		/// aus dem Attribut attribute[i] ("value" = Inhalt des Knotens). typ[i]: 0 Text, 1 Zahl,
		/// 2 Kosten (mit dem Inflationsfaktor der Tabelle, zwei Nachkommastellen).
		/// </summary>
		public static void Standardtabelle(string[] kopf, string[] attribute, int[] typ, string xpath, string unterschrift)
		{
			sw.WriteLine("<table style=\"border-collapse: collapse\">");
			Tabellenkopf(kopf);
			System.Xml.XPath.XPathNodeIterator it = Stammdaten.getInstance().thedoc.CreateNavigator().Select(xpath);
			while (it.MoveNext())
			{
				string[] zeile = new string[kopf.Length];
				for (int i = 0; i < kopf.Length && i < attribute.Length; i++)
				{
					string w = attribute[i] == "value" ? it.Current.Value : it.Current.GetAttribute(attribute[i], "");
					int t = i < typ.Length ? typ[i] : 0;
					if (t == 2 && w.Length > 0)
					{
						System.Xml.XPath.XPathNavigator tabelle = it.Current.Clone();
						tabelle.MoveToParent();
						w = (Convert.ToDouble(w) * Stammdaten.getInstance().getInflationsfaktor(tabelle.GetAttribute("id", ""))).ToString("0.00");
					}
					zeile[i] = w.Replace("|", "/");
				}
				sw.Write("<tr>");
				for (int i = 0; i < zeile.Length; i++)
				{
					int t = i < typ.Length ? typ[i] : 0;
					sw.Write(Stammdaten.toHTML((t == 0 ? "<td>" : "<td style=\"text-align: right\">") + zeile[i] + "</td>"));
				}
				sw.WriteLine("</tr>");
			}
			sw.WriteLine("<caption style=\"caption-side:bottom\">" + Stammdaten.toHTML(unterschrift) + "</caption>");
			sw.WriteLine("</table>");
		}

		/// <summary>
		/// Kontrolle der Wärmespeicherkosten (Tabelle Sp: Reihe = Speichervolumen in m³, bis).
		/// </summary>
		public static void Sp006()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>Sp - Kosten Wärmespeicher, KG 421</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Wärmespeicher</h2>"));
			kontrolleTabelle("Sp", "Speichervolumen in m³, bis", "Kosten in &euro;", true);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Alle Einzelwerte der Stammdaten (Vorschlagswerte und -texte).
		/// </summary>
		public static void KontrolleEinzelwerte()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>Einzelwerte</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			kontrolleEinträge("//einzelwert", "Einzelwerte");
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Alle Wertebereiche der Stammdaten.
		/// </summary>
		public static void KontrolleWertebereiche()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>Wertebereiche</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			kontrolleEinträge("//wertebereich", "Wertebereiche");
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Auswahltabelle Datenpunkte / Anlagenbilder: WEA (Dp019L) und WH (Dp019R).
		/// </summary>
		public static void KontrolleDp()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>Dp - Auswahltabelle Datenpunkte / Anlagenbilder</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			sw.WriteLine(Stammdaten.toHTML("<h2>Datenpunkte der Wärmeerzeugungsanlage</h2>"));
			kontrolleTabelle("Dp019L", "Anlagenteil", "Datenpunkte", false);
			sw.WriteLine(Stammdaten.toHTML("<h2>Datenpunkte der Wärmetechnischen Hausstationen</h2>"));
			kontrolleTabelle("Dp019R", "Anlagenteil", "Datenpunkte", false);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Kosten der Gebäudeautomation: Bauteile (GA) und Kostenansätze nach Menge (GA-Kosten).
		/// </summary>
		public static void KontrolleGA()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>GA - Kosten Gebäudeautomation, KG 480</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Gebäudeautomation</h2>"));
			kontrolleTabelle("GA", "Bauteil", null, true);
			sw.WriteLine(Stammdaten.toHTML("<h2>Kostenansätze nach Anzahl bzw. Betrag</h2>"));
			kontrolleTabelle("GA-Kosten", "Gegenstand", "bis", true);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Kosten der Wärmeversorgungsnetze: art 1 KMR im Erdreich (BK 3,4,5), 2 KMR im Erdreich
		/// (BK 2,6,7), 3 KMR als Freileitungen, 4 Rohrleitungen im Gebäude; je Tabelle WVN(art)1
		/// bis 8000 Trassenmeter und WVN(art)2 darüber.
		/// </summary>
		public static void KontrolleWVN(int art)
		{
			string[] titel = { "", "Kunststoffmantelrohre im Erdreich (BK 3,4,5)", "Kunststoffmantelrohre im Erdreich (BK 2,6,7)", "Kunststoffmantelrohre als Freileitungen", "Rohrleitungen im Gebäude" };
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>WVN/" + art + " - Kosten WVN " + titel[art] + ", KG 544</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			sw.WriteLine(Stammdaten.toHTML("<h2>Trassenlänge bis 8000 m</h2>"));
			kontrolleTabelle("WVN" + art + "1", "KMR DN", "Kosten in &euro;/Trm", true);
			sw.WriteLine(Stammdaten.toHTML("<h2>Trassenlänge über 8000 m</h2>"));
			kontrolleTabelle("WVN" + art + "2", "KMR DN", "Kosten in &euro;/Trm", true);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Auswahltabelle Strahlpumpen (Tabelle DNStrahlPU: Reihe = DN, Spalte = Spreizung t1 - t4,
		/// Wert = Leistung in kW, bis).
		/// </summary>
		public static void KontrolleDNStrahlPU()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>DN-Strahl-PU - Auswahltabelle Strahlpumpen</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			kontrolleTabelle("DNStrahlPU", "Strahlpumpe DN", "Leistung in kW, bis, bei der Primärspreizung t1 - t4 in K", false);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Gebäudemaße der Wärmeerzeugerräume als Container und für Fernwärme: die Bauelemente
		/// "Z-..." der Tabelle Gebäudemaße2011, je Bauelement eine Tabelle.
		/// </summary>
		public static void KontrolleGebäudemaße()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>G - Gebäudemaße, Container und Fernwärme</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			string[] kopf = { "Leistung<br/>in kW, bis", "Breite<br/>in mm", "Höhe<br/>in mm", "Tiefe<br/>in mm", "li", "We", "re" };
			System.Xml.XPath.XPathNodeIterator it = Stammdaten.getInstance().thedoc.CreateNavigator().Select("//tabelle[@id=\"Gebäudemaße2011\"]/wert[starts-with(@reihe,\"Z-\")]");
			string letzte = null;
			while (it.MoveNext())
			{
				string reihe = it.Current.GetAttribute("reihe", "");
				if (reihe != letzte)
				{
					if (letzte != null)
						sw.WriteLine("</table>");
					sw.WriteLine(Stammdaten.toHTML("<h3>" + Stammdaten.getKlartext("Gebäudemaße2011", reihe) + "</h3>"));
					sw.WriteLine("<table style=\"border-collapse: collapse\">");
					Tabellenkopf(kopf);
					letzte = reihe;
				}
				string[] werte = it.Current.Value.Split('|');
				string[] zeile = new string[kopf.Length];
				zeile[0] = it.Current.GetAttribute("leistung", "");
				for (int i = 0; i < werte.Length && i + 1 < zeile.Length; i++)
					zeile[i + 1] = werte[i];
				Tabellenzeile(zeile);
			}
			if (letzte != null)
			{
				sw.WriteLine("<caption style=\"caption-side:bottom\">Tabellenname: Gebäudemaße2011</caption>");
				sw.WriteLine("</table>");
			}
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Datenpunkte - Gewichtung und Kosten: die Einzelwerte, deren Name "Dp" enthält.
		/// </summary>
		public static void KontrolleDatenpunkteSonstiges()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>DpS - Datenpunkte - Gewichtung und Kosten</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			kontrolleEinträge("//einzelwert[contains(@id,\"Dp\")]", "Einzelwerte");
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Luftwechsel und Gebäudetemperatur (Tabelle LG).
		/// </summary>
		public static void KontrolleLG()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>LG - Luftwechsel und Gebäudetemperatur</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			kontrolleTabelle("LG", "Gebäude", null, false);
			beenden();
			öffnen(fn);
		}

		/// <summary>
		/// Schreibt eine Tabelle der Stammdaten als Raster: eine Zeile je Reihe, eine Spalte je
		/// Spalte (beide in Dokumentreihenfolge), fehlende Werte als "/". Bei Kostentabellen wird
		/// der Inflationsfaktor der Tabelle eingerechnet. spaltenkopf null: nur eine Kopfzeile.
		/// </summary>
		private static void kontrolleTabelle(string tabelle, string zeilenkopf, string spaltenkopf, bool kosten)
		{
			System.Xml.XPath.XPathNavigator nav1 = Stammdaten.getInstance().thedoc.CreateNavigator();
			System.Xml.XPath.XPathNodeIterator nav2 = nav1.Select("//tabelle[@id=\"" + tabelle + "\"]/wert");
			ArrayList rows = new ArrayList();
			ArrayList cols = new ArrayList();
			while (nav2.MoveNext())
			{
				string reihe = nav2.Current.GetAttribute("reihe", "");
				string spalte = nav2.Current.GetAttribute("spalte", "");
				if (!rows.Contains(reihe))
					rows.Add(reihe);
				if (!cols.Contains(spalte))
					cols.Add(spalte);
			}
			double infl = kosten ? Stammdaten.getInstance().getInflationsfaktor(tabelle) : 1.0;

			sw.WriteLine("<table>");
			if (spaltenkopf != null)
				sw.Write(Stammdaten.toHTML("<tr><th rowspan=2>" + zeilenkopf + "</th><th colspan=" + cols.Count + ">" + spaltenkopf + "</th></tr><tr>"));
			else
				sw.Write(Stammdaten.toHTML("<tr><th>" + zeilenkopf + "</th>"));
			foreach (string c in cols)
				sw.Write(Stammdaten.toHTML("<th>" + (c.Length == 0 ? "Wert" : c.Replace("²", "<sup>2</sup>").Replace("³", "<sup>3</sup>")) + "</th>"));
			sw.WriteLine("</tr>");
			foreach (string r in rows)
			{
				sw.Write(Stammdaten.toHTML("<tr><td>" + Stammdaten.getKlartext(tabelle, r) + "</td>"));
				foreach (string c in cols)
				{
					// Werte ohne Spaltenattribut bilden die Spalte "Wert"
					nav2 = nav1.Select("//tabelle[@id=\"" + tabelle + "\"]/wert[@reihe=\"" + r + "\" and " + (c.Length == 0 ? "not(@spalte)" : "@spalte=\"" + c + "\"") + "]");
					string text = "/";
					if (nav2.MoveNext())
					{
						text = nav2.Current.Value.Trim();
						double d;
						if (infl != 1.0 && double.TryParse(text, out d))
							text = (d * infl).ToString("0.00");
						text = text.Replace("|", "/");
					}
					sw.Write(Stammdaten.toHTML("<td>" + text + "</td>"));
				}
				sw.WriteLine("</tr>");
			}
			sw.WriteLine("<caption style=\"caption-side:bottom\">" + Stammdaten.toHTML("Tabellenname: " + tabelle) + "</caption>");
			sw.WriteLine("</table>");
		}

		/// <summary>
		/// Schreibt die Knoten, die xpath findet, als Liste: Name (Attribut id), dann je weiteres
		/// Attribut und je Unterelement eine Spalte; ein Knoten ohne Unterelemente zeigt seinen
		/// Inhalt in der Spalte "Wert".
		/// </summary>
		private static void kontrolleEinträge(string xpath, string tabellenname)
		{
			System.Xml.XPath.XPathNodeIterator it = Stammdaten.getInstance().thedoc.CreateNavigator().Select(xpath);
			ArrayList cols = new ArrayList();
			while (it.MoveNext())
			{
				foreach (string c in knotenWerte(it.Current).Keys)
					if (!cols.Contains(c))
						cols.Add(c);
			}
			sw.WriteLine("<table>");
			sw.Write("<tr><th>Name</th>");
			foreach (string c in cols)
				sw.Write(Stammdaten.toHTML("<th>" + c + "</th>"));
			sw.WriteLine("</tr>");
			it = Stammdaten.getInstance().thedoc.CreateNavigator().Select(xpath);
			while (it.MoveNext())
			{
				System.Collections.Specialized.OrderedDictionary werte = knotenWerte(it.Current);
				sw.Write(Stammdaten.toHTML("<tr><td>" + it.Current.GetAttribute("id", "") + "</td>"));
				foreach (string c in cols)
					sw.Write(Stammdaten.toHTML("<td>" + (werte.Contains(c) ? (string)werte[c] : "") + "</td>"));
				sw.WriteLine("</tr>");
			}
			sw.WriteLine("<caption style=\"caption-side:bottom\">" + Stammdaten.toHTML("Tabellenname: " + tabellenname) + "</caption>");
			sw.WriteLine("</table>");
		}

		private static System.Collections.Specialized.OrderedDictionary knotenWerte(System.Xml.XPath.XPathNavigator knoten)
		{
			System.Collections.Specialized.OrderedDictionary werte = new System.Collections.Specialized.OrderedDictionary();
			System.Xml.XPath.XPathNavigator n = knoten.Clone();
			if (n.MoveToFirstAttribute())
			{
				do
				{
					if (n.Name != "id")
						werte[n.Name] = n.Value;
				} while (n.MoveToNextAttribute());
			}
			n = knoten.Clone();
			bool unterelemente = false;
			if (n.MoveToFirstChild())
			{
				do
				{
					if (n.NodeType == System.Xml.XPath.XPathNodeType.Element)
					{
						unterelemente = true;
						werte[n.Name] = n.Value.Trim();
					}
				} while (n.MoveToNext());
			}
			if (!unterelemente)
				werte["Wert"] = knoten.Value.Trim();
			return werte;
		}

		/// <summary>
		/// Öffnet den Bericht mit dem zugeordneten Programm; gelingt das nicht, bleibt die
		/// geschriebene Datei das Ergebnis.
		/// </summary>
		private static void öffnen(string datei)
		{
			try
			{
				System.Diagnostics.Process.Start(datei);
			}
			catch (Exception)
			{
			}
		}
	}
}
