/*
 * Builds HTML check reports from the cost and lookup tables in the Stammdaten XML document, and
 * reads explanatory text blocks from a separate text-block file. Each report method sets the
 * shared mode to "HTML", gets an output file name from starten(8), writes markup through the
 * shared writer sw, closes it with beenden() and then opens the file with Process.Start. The
 * tables are read with XPath over tabelle[@id]/wert elements: the reihe and spalte attributes are
 * the row and column keys, and the element text is the value. Distinct keys are collected in
 * document order before any cells are written.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Alterel.Nongui;

namespace Alterel.Berichte
{
	public partial class Berichte
	{
		/// <summary>
		/// Returns the text of the first text element with the given id under an element named
		/// after the lowercased report. The result is empty when the text-block file cannot be
		/// loaded, or when that element's energie attribute does not contain the name of the
		/// class's current energie value.
		/// </summary>
		protected static string getTextblock(string bericht, string id)
		{
			// The element name in the XPath is matched case-sensitively, so a report name such as
			// "Heizung" is looked up as "heizung".
			bericht = bericht.ToLower();
			string rv = "";
			XPathDocument d;
			string textbars = LokaleKonfiguration.getTextbausteinePath();
			// The text-block file is parsed again on every call, so a missing or unreadable file
			// is reported as an empty text rather than an exception.
			try
			{
				 d = new XPathDocument(textbars);
			}
			catch (Exception)
			{
				return "";
			}
			XPathNavigator nav1 = d.CreateNavigator();
			// The id and report name are inserted into the XPath unescaped, so an id containing a
			// double quote changes the query.
			XPathNodeIterator nav2 = nav1.Select("//" + bericht + "//text[@id=\"" + id + "\"]");
			// An unknown id is an error, but a known id for another energy carrier only produces
			// an empty string.
			if (nav2.Count == 0)
				throw new LokaleKonfigurationException("Der Wert " + id + " läßt sich nicht in der Erläuterungsberichtdatei finden.");
			if (nav2.MoveNext())
			{
				rv = nav2.Current.Value;
				// A missing energie attribute reads as "", and IndexOf then gives -1, so a text
				// without that attribute is always dropped. Because this is a substring test, an
				// attribute listing several carriers matches each name it contains.
				if (nav2.Current.GetAttribute("energie", "").IndexOf(Enum.GetName(typeof(Energie), energie)) == -1)
				{
					// falscher Energieträger hier, ignorieren
					rv = "";
				}
			}

			return rv;
		}

		/// <summary>
		/// Writes the three storage-requirement tables Lager, LagerKO and LagerHPe into one HTML
		/// report. Each row of the report is one distinct reihe key, followed by its min and max
		/// percentages, plus the standard percentage for LagerHPe.
		/// </summary>
		public static void KontrolleL()
		{
			mode = "HTML";
			string fn = starten(8);
			sw.WriteLine(Stammdaten.toHTML("<h1>L - Lagermengen</h1>"));
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

			sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Heizölllagerbehälter</h2>"));

			// These headings drive the loop, and each one is compared with the array entries to
			// choose the table id, so the order of this array fixes which table is shown under
			// which heading.
			string[] blaetter = new string[3] { "<h3>Fall 3: Wärmeerzeuger ausschließlich mit Heizöl-EL befeuert</h3>", "<h3>Fall 6: Wärmeerzeuger ausschließlich mit Zweistofffeuerung (Erdgas/Heizöl-EL)</h3>", "<h3>Holz-Pellets in Kombination mit Heizöl-EL</h3>" };
			foreach (string bl in blaetter)
			{
				sw.WriteLine(Stammdaten.toHTML(bl));
				sw.WriteLine("<table>");
				string tb = "Lager";
				if (bl == blaetter[1])
					tb = "LagerKO";
				if (bl == blaetter[2])
					tb = "LagerHPe";

				// Überschrift
				if (bl == blaetter[2])
					sw.WriteLine(Stammdaten.toHTML("<tr><th>Q(Anl) in MW</th><th colspan=\"3\">erforderlicher Lagerbedarf in %<br/>min/Standard/max</th></tr>"));
				else
					sw.WriteLine(Stammdaten.toHTML("<tr><th>Q(Anl) in MW</th><th colspan=\"2\">erforderlicher Lagerbedarf in %<br/>min/max</th></tr>"));

				// alle reihen durchlaufen
				{
					// Rows are the distinct reihe attributes in document order. The reihe values
					// are not sorted, so the report order follows the XML order.
					XPathNavigator nav1 = Stammdaten.getInstance().thedoc.CreateNavigator();
					XPathNodeIterator nav2 = nav1.Select("//tabelle[@id=\"" + tb + "\"]/wert");

					List<string> a = new List<string>();

					while (nav2.MoveNext())
					{
						string reihe = (string)nav2.Current.GetAttribute("reihe", "");
						if (!a.Contains(reihe))
						{
							a.Add(reihe);
						}
					}

					foreach (object aa in a)
					{
						string reihe = (string)aa;
						// zwei Wert: Min, Max
						double val1 = double.NaN;
						double val2 = double.NaN;
						double val = double.NaN;
						// If several wert elements match, the loop keeps the last value. With no
						// match the value stays NaN.
						nav2 = nav1.Select("//tabelle[@id=\"" + tb + "\"]/wert[@spalte=\"" + "Min" + "\" and @reihe=\"" + reihe + "\"]");
						while (nav2.MoveNext())
						{
							val1 = Convert.ToDouble(nav2.Current.Value);
						}
						// With no Min column, the code falls back to a min child element in the
						// LagerHPe table for the same reihe. This fallback always reads LagerHPe,
						// whatever tb is, so a Lager row without Min can take its value from
						// LagerHPe.
						if (double.IsNaN(val1))
						{
							// LagerHPe
							nav2 = nav1.Select("//tabelle[@id=\"" + "LagerHPe" + "\"]/wert[@reihe=\"" + reihe + "\"]/min");
							while (nav2.MoveNext())
							{
								val1 = Convert.ToDouble(nav2.Current.Value);
							}
						}
						// Max is resolved the same way, with the fallback reading a max child
						// element of LagerHPe.
						nav2 = nav1.Select("//tabelle[@id=\"" + tb + "\"]/wert[@spalte=\"" + "Max" + "\" and @reihe=\"" + reihe + "\"]");
						while (nav2.MoveNext())
						{
							val2 = Convert.ToDouble(nav2.Current.Value);
						}
						if (double.IsNaN(val2))
						{
							// LagerHPe
							nav2 = nav1.Select("//tabelle[@id=\"" + "LagerHPe" + "\"]/wert[@reihe=\"" + reihe + "\"]/max");
							while (nav2.MoveNext())
							{
								val2 = Convert.ToDouble(nav2.Current.Value);
							}
						}
						// Only LagerHPe has the third, standard column. The header row written
						// above already has colspan 3 for it.
						if (tb == "LagerHPe")
						{
							nav2 = nav1.Select("//tabelle[@id=\"" + "LagerHPe" + "\"]/wert[@reihe=\"" + reihe + "\"]/standard");
							while (nav2.MoveNext())
							{
								val = Convert.ToDouble(nav2.Current.Value);
							}
							// The first cell is shown as an upper bound. For example, reihe "2" is
							// written as "<2.0", using the culture's decimal separator. The min
							// value is rounded to a whole number, while standard and max are
							// printed unformatted, so a value that was never found appears as
							// "NaN".
							sw.WriteLine("<tr><td>&lt;" + Convert.ToDouble(reihe).ToString("0.0") + "</td><td>" + val1.ToString("0") + "</td><td>" + val.ToString() + "</td><td>" + val2.ToString() + "</td></tr>");
						}
						else
							sw.WriteLine("<tr><td>&lt;" + Convert.ToDouble(reihe).ToString("0.0") + "</td><td>" + val1.ToString("0") + "</td><td>" + val2.ToString() + "</td></tr>");
					}
				}


				// The caption names the XML table id, so a reader can trace each block back to its
				// source data.
				sw.WriteLine("<caption style=\"caption-side:bottom\">Tabellenname: " + tb + "</caption>");
				sw.WriteLine("</table>");
			}
			// beenden() must run before Process.Start, so that the file is complete when the
			// associated program opens it.
			beenden();
			System.Diagnostics.Process.Start(fn);
		}

		/// <summary>
		/// schreibt einfach die angegebene Tabelle in eine HTML-Datei
		/// </summary>
		/// <param name="table"></param>
		public static void KontrolleWe(string table)
		{
			// Writes any single table as a grid: a title block for the known table ids, one column
			// per distinct spalte and one row per distinct reihe. An id without a title branch
			// still gets its grid, just without headings.
			mode = "HTML";
			string fn = starten(8);
			if (table == "BHKW")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>Kosten BHKW</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			}
			if (table == "PGA")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>PGA - Prüfung, Genehmigung, Abnahme, KG 770</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Prüfung, Genehmigung, Abnahmen</h2>"));
			}
			if (table == "H/WH")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>Betriebskosten: Hilfsenergie</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			}
			if (table == "WV1")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>WVN - Bestimmung der Wärmeverluste im Wärmeversorgungsnetz</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
				sw.WriteLine(Stammdaten.toHTML("<h2>Wärmeverluste von Kunststoffmantelrohrleitungen der Dämmreihe 1</h2>"));
			}
			if (table == "WV2")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>WVN - Bestimmung der Wärmeverluste im Wärmeversorgungsnetz</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
				sw.WriteLine(Stammdaten.toHTML("<h2>Wärmeverluste von Kunststoffmantelrohrleitungen der Dämmreihe 2</h2>"));
			}
			if (table == "S")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>S - Kosten Verteilerstränge, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Verteilerstränge</h2>"));
			}
			if (table == "KV")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>KV - Kosten Kompaktverteiler, KG 422</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Kompaktverteiler</h2>"));
			}
			if (table == "H2WEA")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>H2/WEA - Hilfsenergiekosten Pumpentechnik</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Hilfsenergiekosten (Pumpen)</h2>"));
			}
			if (table == "H1WEA")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>H1/WEA - Hilfsenergiekosten Maschinentechnik</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Hilfsenergiekosten</h2>"));
			}
			if (table == "PU")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>PU - Kosten für Pumpen einschl. Regelung, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Pumpen, einschl. Regelung</h2>"));
			}
			if (table == "We")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>We - Kosten Wärmeerzeuger (fossil), KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Wärmeerzeuger</h2>"));
			}
			if (table == "We-HPe")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>We-HPe - Kosten Wärmeerzeuger (regenerativ), KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Wärmeerzeuger</h2>"));
			}
			if (table == "WVN5")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>WVN/5 - Kosten Wärmeversorgungsnetze Mehr-/bzw. Minderkosten, KG339/544/547</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			}
			if (table == "F")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>F - Kosten Feuerungsanlagen, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Feuerungsanlagen</h2>"));
			}
			if (table == "HZ1")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>HZ1 - Kosten Fernwärme-Hauszentrale - indirekter Anschluss, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Fernwärme-Hauszentrale - indirekter Anschluss, KG 421</h2>"));
			}
			if (table == "HZ2")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>HZ2 - Kosten Fernwärme-Hauszentrale - direkter Anschluss</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Fernwärme-Hauszentrale - direkter Anschluss</h2>"));
			}
			if (table == "P")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>P - Personalkosten</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für: Personalkosten</h2>"));
			}
			if (table == "Lb1")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>Lb1 - oberirdische Lagerung, KG 548</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Heizöllagerbehälter</h2>"));
			}
			if (table == "Lb2")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>Lb2 - unterirdische Lagerung, KG 548</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Heizöllagerbehälter</h2>"));
			}
			if (table == "VDI3808")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>VDI 3808</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
			}
			if (table == "ZA011")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>ZA - Kosten Zentrale Anlagen, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Druckhaltung</h2>"));
			}
			if (table == "ZA012")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>ZA - Kosten Zentrale Anlagen, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Speisewasser, hydraulische Weiche</h2>"));
			}
			if (table == "ZA0133")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>ZA - Kosten Zentrale Anlagen, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Schornsteinanlage, Kesselraumverrohrung</h2>"));
			}
			if (table == "PN")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>PN - Kosten des Pumpenrohrleitungsnetzes, KG 421</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");
				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Pumpenrohrleitungsnetz</h2>"));
			}
			if (table == "WSD")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>WSD - Kosten Wärmeübergabestation, KG 422</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Wärmeübergabestation WSD-A/B</h2>"));
			}
			if (table == "HK")
			{
				sw.WriteLine(Stammdaten.toHTML("<h1>HK - Kosten Gebäude-Heizkreise, KG 422</h1>"));
				sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

				sw.WriteLine(Stammdaten.toHTML("<h2>Auswahltabelle für Baugruppe: Gebäude-Heizkreise HK, HKE, HKB, HKS</h2>"));

			}


			// ArrayList.Contains is a linear scan, so collecting keys costs time proportional to
			// the number of wert elements times the number of distinct keys.
			ArrayList cols = new ArrayList();
			ArrayList rows = new ArrayList();

			{
				XPathNavigator nav1 = Stammdaten.getInstance().thedoc.CreateNavigator();
				XPathNodeIterator nav2 = nav1.Select("//tabelle[@id=\"" + table + "\"]/wert");


				// Elements without a reihe or spalte attribute add an empty-string key, which then
				// shows up as its own row or column.
				while (nav2.MoveNext())
				{
					string reihe = (string)nav2.Current.GetAttribute("reihe", "");
					string spalte = (string)nav2.Current.GetAttribute("spalte", "");
					if (!rows.Contains(reihe))
					{
						rows.Add(reihe);
					}
					if (!cols.Contains(spalte))
					{
						cols.Add(spalte);
					}
				}

			}

			// KV columns use default string ordering, so for example "10" sorts before "5". Tables
			// whose id starts with one of the listed prefixes keep document order. All other
			// tables are sorted with the Numerisch comparer. Rows are never sorted.
			if (table == "KV")
				cols.Sort();
			else if (!table.StartsWith("Gebäudetypen") && !table.StartsWith("VDI3808") && !table.StartsWith("WBD") && !table.StartsWith("WVN5") && !table.StartsWith("Lb") && !table.StartsWith("H2WEA"))
				cols.Sort(new Numerisch());
			sw.WriteLine("<table>");

			// The listed tables get a two-row header: a label cell spanning both rows and a group
			// heading spanning every column. The trailing "<tr>" opens the second row, which the
			// column loop below fills. Every other table gets a single row that begins with
			// "Gegenstand".
			switch (table)
			{
				case "S":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Material</th><th colspan=" + cols.Count.ToString() + ">Nenndurchmesser der Verteilerstränge</th></tr><tr>"));
					break;
				case "WSD":
				case "HK":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Material</th><th colspan=" + cols.Count.ToString() + ">Anschlussdimension in DN</th></tr><tr>"));
					break;
				case "PGA":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Gegenstand</th><th colspan=" + cols.Count.ToString() + ">Gesamtanlagenleistung Q(Anl) in MW</th></tr><tr>"));
					break;
				case "P":
				case "H1WEA":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Energieträger</th><th colspan=" + cols.Count.ToString() + ">Gesamtanlagenleistung in MW</th></tr><tr>"));
					break;
				case "H2WEA":
				case "H/WH":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Förderhöhe in m</th><th colspan=" + cols.Count.ToString() + ">Förderstrom in m<sup>3</sup>/h</th></tr><tr>"));
					break;
				case "PU":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Förderstrom in m<sup>3</sup>/h</th><th colspan=" + cols.Count.ToString() + ">Förderhöhe in m</th></tr><tr>"));
					break;
				case "KV":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>Förderstrom</th><th colspan=" + cols.Count.ToString() + ">Anzahl der Heizkreise</th></tr><tr>"));
					break;
				case "WV1":
				case "WV2":
					sw.WriteLine(Stammdaten.toHTML("<tr><th rowspan=2>KMR DN</th><th colspan=" + cols.Count.ToString() + ">Temperaturspreizung in K</th></tr><tr>"));
					break;

				default:
					sw.Write("<tr><th>Gegenstand</th>");
					break;
			}

			for (int i = 0; i < cols.Count; i++)
			{
				string b = (string)cols[i];
				b = b.Replace("²", "<sup>2</sup>");
				b = b.Replace("³", "<sup>3</sup>");
				// A column key of "w" stands for every further unit, so it is printed as "jeder
				// weitere".
				if (b == "w")
					b = "jeder weitere";
				sw.Write("<th>" + Stammdaten.toHTML(b) + "</th>");
			}
			sw.WriteLine("</tr>");
			for (int rr = 0; rr < rows.Count; rr++)
			{
				// KV rows are labelled as upper limits with ≤. Every row label is translated
				// through getKlartext rather than printed as the raw key.
				if (table == "KV")
					sw.Write(Stammdaten.toHTML("<tr><td>&le;" + Stammdaten.getKlartext(table, (string)rows[rr]) + "</td>"));
				else
					sw.Write(Stammdaten.toHTML("<tr><td>" + Stammdaten.getKlartext(table, (string)rows[rr]) + "</td>"));
				for (int cc = 0; cc < cols.Count; cc++)
				{
					double rv;

					// A lookup that throws, or that returns the mehrkosten flag, is shown as "/"
					// instead of a number, so a single bad cell does not stop the report.
					try
					{
						bool mehrkosten;
						rv = Stammdaten.getInstance().getValue(table, (string)rows[rr], (string)cols[cc], out mehrkosten);
						if (mehrkosten)
							rv = double.NaN;
					}
					catch (Exception)
					{
						rv = double.NaN;
					}

					if (double.IsNaN(rv))
						sw.Write("<td>/</td>");
					else
					{
						// this is ugly, but ...
						if (table != "VDI3808" && table != "H/WH" && table != "WBD" && table != "WVN5" && table != "H2WEA" && table != "H1WEA" && table != "P" && table != "WV1" && table != "WV2")
						{
							// For tables not in the list above, the stored value is divided by
							// 1000 and printed with two decimals. For example, 12340 becomes
							// "12.34".
							rv /= 1000.0;
							sw.Write("<td>" + rv.ToString("0.00") + "</td>");
						}
						else
						{
							// VDI3808 is printed unscaled with two decimals, P and H1WEA with
							// three, and the other listed tables as whole numbers.
							if (table == "VDI3808")
							{
								sw.Write("<td>" + rv.ToString("0.00") + "</td>");
							}
							else
								if (table == "P" || table == "H1WEA")
							{
								sw.Write("<td>" + rv.ToString("0.000") + "</td>");
							}
							else
								sw.Write("<td>" + rv.ToString("0") + "</td>");

						}
					}
				}
				sw.WriteLine("</tr>");
			}
			sw.WriteLine("</tr>");
			sw.WriteLine("</table>");
			beenden();
			// Failing to open the finished file is ignored here, so the report is still written
			// even when no program is associated with the file type.
			try
			{
				System.Diagnostics.Process.Start(fn);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Kontrolle der KMR/DN-Tabellen
		/// </summary>
		/// <param name="seite"></param>
		public static void KontrolleKMRDN(int seite)
		{
			// seite selects the table: 2 gives KMRDN102, 4 gives DNHK, and any other value gives
			// KMRDN101. Pages 1 and 3 therefore show the same data, but page 3 omits the R columns
			// and stops at the first DN above 100.
			string table = "KMRDN101";
			if (seite == 2)
				table = "KMRDN102";
			if (seite == 3)
				table = "KMRDN101";
			if (seite == 4)
				table = "DNHK";
			mode = "HTML";
			string fn = starten(8);


			// Unlike the other reports, this one writes no h1 title, only the date line.
			sw.WriteLine("<div align=\"right\"><b>Stand " + Stammdaten.getStandString() + "</b></div>");

			ArrayList cols = new ArrayList();
			{
				XPathNavigator nav1 = Stammdaten.getInstance().thedoc.CreateNavigator();
				XPathNodeIterator nav2 = nav1.Select("//tabelle[@id=\"" + table + "\"]/wert");

				while (nav2.MoveNext())
				{
					string spalte = (string)nav2.Current.GetAttribute("spalte", "");
					if (!cols.Contains(spalte))
					{
						cols.Add(spalte);
					}
				}

				// Each spalte is a temperature spread, and each one gets its own heading and
				// table. They are sorted as strings, so for example "10" comes before "5".
				cols.Sort();
				for (int c = 0; c < cols.Count; c++)
				{
					sw.WriteLine("<h3>Temperaturspreizung " + (string)cols[c] + " K</h3>");
					sw.Write("<table><tr><th>Leistung (kW) bis</th><th>DN</th>");
					if (seite < 3)
						sw.WriteLine("<th>R<sub>min</sub></th><th>R<sub>max</sub></th></tr>");
					else
						sw.WriteLine("</tr>");
					// Rows follow the document order of the wert elements for this spread. The
					// reihe attribute is the upper power limit and the element text is the DN.
					nav2 = nav1.Select("//tabelle[@id=\"" + table + "\"]/wert[@spalte=\"" + (string)cols[c] + "\"]");
					while (nav2.MoveNext())
					{
						// This is a break, not a skip, so on page 3 any rows after the first DN
						// above 100 are also left out. Convert.ToInt32 throws on text that is not
						// an integer.
						if (seite == 3 && Convert.ToInt32(nav2.Current.Value) > 100)
							break;
						sw.Write("<tr><td>" + nav2.Current.GetAttribute("reihe", "") + "</td>");
						sw.Write("<td>" + nav2.Current.Value + "</td>");
						// Only seite values below 3 show the rmin and rmax attributes, matching
						// the extra header cells written above. A missing attribute gives an empty
						// cell.
						if (seite < 3)
							sw.Write("<td>" + nav2.Current.GetAttribute("rmin", "") + "</td>");
						if (seite < 3)
							sw.Write("<td>" + nav2.Current.GetAttribute("rmax", "") + "</td>");
						sw.WriteLine("</tr>");
					}
					sw.WriteLine("</table>");
				}

			}

			beenden();
			System.Diagnostics.Process.Start(fn);
		}
	}
}
