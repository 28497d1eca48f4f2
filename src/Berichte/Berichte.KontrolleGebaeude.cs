/*
 * Builds HTML control reports that print master data from the shared Stammdaten XML document as
 * tables, so the values can be checked by eye. Each report method follows the same sequence:
 * starten or starten2011 opens the output and returns its file path, headings and tables are
 * written through the shared writer sw with helpers such as Tabellenkopf, Tabellenzeile and
 * Standardtabelle, beenden finishes the output, and Process.Start opens the resulting file. Rows
 * are found with XPath queries on tabelle elements by id, where wert nodes carry reihe and spalte
 * attributes as row and column keys and their text as the cell value. Some reports multiply cost
 * values by a per-table inflation factor or divide them by 1000 before printing.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Nongui;
using System.Xml.XPath;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Prints the 2011 building factors and dimensions. It first writes one table per reihe of
        /// Gebäudeberechnung2011, then writes tables of Gebäudemaße2011 grouped by row text.
        /// </summary>
        public static void KontrolleGebäude2011()
        {
            string name = starten2011(8, "Gebäudemaße 2011");
            mode = "HTML";
            ErsteÜberschrift("Gebäudemaße 2011");
            ZweiteÜberschrift("Faktoren");
            XPathNavigator nav2=Stammdaten.getInstance().thedoc.CreateNavigator();
            XPathNodeIterator it2;
            // Each reihe node becomes its own small table. Its header cells are the id attributes
            // of its spalte children, and its single data row holds their text.
            XPathNodeIterator it=nav2.Select("//tabelle[@id=\"Gebäudeberechnung2011\"]/reihe");
            int scount;
            string reihe, reihe2;
            string[] head=new string[1];
            while (it.MoveNext())
            {
                sw.WriteLine("<table style=\"border-collapse: collapse\">");
                it2= it.Current.SelectChildren("spalte", "");
                // Count is taken before iterating, because the heading colspan and both arrays
                // must be sized before MoveNext walks it2.
                scount = it2.Count;
                reihe = it.Current.GetAttribute("id", "");
                if (reihe != null)
                {
                    // Only two-character ids are translated, and every other id is used as the
                    // heading unchanged. Example: "Z4" becomes "2 Wärmeerzeuger (+1 BHKW)", while
                    // "Z1" has no case and stays "Z1", and "Z10" is skipped by the length check.
                    switch (reihe.Length)
                    {
                        case 2:
                            switch (reihe)
                            { 
                                case "Z2":
                                    reihe="1 Wärmeerzeuger (+1 BHKW)";
                                    break;
                                case "Z3":
                                    reihe="1 Wärmeezeuger, Pellets (+1 BHKW)";
                                    break;
                                case "Z4":
                                    reihe="2 Wärmeerzeuger (+1 BHKW)";
                                    break;
                                case "Z5":
                                    reihe="2 Wärmeezeuger, Pellets (+1 BHKW)";
                                    break;
                                case "Z6":
                                    reihe="1 Wärmeerzeuger, Pellets + 1 Wärmeerzeuger (+1 BHKW)";
                                    break;
                                case "Z7":
                                    reihe="2 Wärmeerzeuger, Pellets + 1 Wärmeerzeuger (+1 BHKW)";
                                    break;
                                case "Z8":
                                    reihe="1 Wärmeerzeuger, Pellets + 2 Wärmeerzeuger (+1 BHKW)";
                                    break;
                                case "Z9":
                                    reihe="3 Wärmeerzeuger (+1 BHKW)";
                                    break;
                            }
                            break;
                    }
                }
                // The heading cell spans all scount columns of this reihe.
                sw.WriteLine("<tr><th colspan=\""+scount+"\" class=\"TKE2011\">" + reihe + "</th></tr>");
                head = new string[scount];
                string[] row = new string[scount];
                int n = 0;
                while (it2.MoveNext())
                {
                    head[n]=it2.Current.GetAttribute("id", "");
                    // A pipe inside a cell value is shown as a slash, so "a|b" prints as "a/b".
                    row[n] = it2.Current.Value.Replace("|", "/");
                    n++;
                }
                Tabellenkopf(head);
                Tabellenzeile(row,true);
                // CurrentPosition is one-based, so it equals Count only for the last reihe. The
                // caption is therefore attached to the final table only.
                if (it.CurrentPosition == it.Count)
                { 
                sw.WriteLine("<caption style=\"caption-side:bottom\">Tabellenname: Gebäudeberechnung2011</caption>");
                }
                sw.WriteLine("</table>");

            }
            ZweiteÜberschrift("Abmessungen");
            // The dimension rows come as wert nodes. Consecutive nodes with the same row text
            // share one table, and a new table opens whenever that text changes.
            it = nav2.Select("//tabelle[@id=\"Gebäudemaße2011\"]/wert");
            // "absurd" marks that no table is open yet, so the first group opens a table without
            // writing a closing tag first. Later groups close the previous table before opening
            // theirs. Example: texts A, A, B give one table with two rows for A and another with
            // one row for B.
            reihe2 = "absurd";
            string[] head2 = { "Leistung<br/>in kT th.", "Breite<br/>in mm", "Höhe<br/>in mm", "Tiefe<br/>in mm", "li", "We", "re" };
            while (it.MoveNext())
            {
                // The grouping key is the text getKlartext returns for the reihe attribute, not
                // the attribute itself. Rows whose text is "HHS" are left out of the report.
                reihe = Alterel.Nongui.Stammdaten.getKlartext("Gebäudemaße2011", it.Current.GetAttribute("reihe", ""));
                if (reihe == "HHS")
                {
                    continue;
                }
                // Groups are detected only by comparing with the previous row, so a text that
                // reappears after another one starts a second table with the same heading.
                if (reihe2 != reihe)
                {
                    if (reihe2 != "absurd")
                    {
                        sw.WriteLine("</table>");
                    }
                    sw.WriteLine("<table style=\"border-collapse: collapse\">");
                    reihe2 = reihe;
                    // The colspan of 7 matches the seven entries of head2.
                    sw.WriteLine("<tr><th colspan=\"" + (7) + "\" class=\"TKE2011\">" + reihe2 + "</th></tr>");
                    Tabellenkopf(head2);
                }
                // Cell 0 holds the leistung attribute, and cells 1 onward hold the pipe-separated
                // parts of the node text. A value must have at most six parts to fit the seven
                // cells, and fewer parts leave the trailing cells null. Example: "1200|2500|3000"
                // fills Breite, Höhe and Tiefe and leaves li, We and re null.
                string[] row = new string[head2.Length];
                string[] values;
                row[0] = it.Current.GetAttribute("leistung", "");
                values = it.Current.Value.Split('|');
                for (int i=0;i<values.Length;i++)
                { row[i + 1] = values[i]; }
                Tabellenzeile(row);
            }
            if (it.CurrentPosition == it.Count)
            {
                sw.WriteLine("<caption style=\"caption-side:bottom\">Tabellenname: Gebäudemaße2011</caption>");
            }
            sw.WriteLine("</table>");
            beenden();
            // Process.Start hands the path returned by starten2011 to the shell, which opens it in
            // the program associated with that file type.
            System.Diagnostics.Process.Start(name);
        }

        /// <summary>
        /// Prints the wood pellet storage costs for V-Lager, Gewebetank and GFK-Hochsilo, plus
        /// specific housing costs. Every table except the silo table is produced by
        /// Standardtabelle.
        /// </summary>
        public static void KontrolleHolzpelletslagerung()
        {
            string name = starten2011(8,"Kosten Holzpellets-Lagerung");
            mode = "HTML";
            ErsteÜberschrift("Kosten Holzpellets-Lagerung");
            ZweiteÜberschrift("V-Lager");
            string[] head1 = { "Entnahmen", "Volumen<br/>in m<sup>3</sup>", "Kosten<br>in Tsd €" };
            string[] attributes1 = { "anz", "spalte", "value" };
            // Each Standardtabelle call passes the column headers, the node fields to read in
            // header order, an index array, the XPath selecting the rows and the caption text.
            Standardtabelle(head1, attributes1, new int[] { 0, 1, 2 }, "//tabelle[@id=\"LagerVolumenKosten\"]/wert[@reihe=\"V\"]", "Tabellenname: LagerVolumenKosten");
            DritteÜberschrift("");
            string[] head2 = { "Volumen<br/>in m<sup>3</sup>", "Länge<br/>in m", "Kosten<br/>in Tsd €" };
            string[] attributes2 = { "vorschlag", "spalte", "value" };
            Standardtabelle(head2, attributes2, new int[] { 1, 0, 2 }, "//tabelle[@id=\"Transportschneckensysteme\"]/wert[@reihe=\"VWLager\"]", "Tabellenname: Transportschneckensysteme");
            DritteÜberschrift("Einhausung (Gebäude)");
            string[] head3 = { "Lagerart", "Volumen<br/>in m<sup>3</sup>", "Maß", "Wert<br>in m" };
            string[] attributes3 = { "reihe", "volumen", "spalte", "value" };
            // The reihe filter keeps only the V1, V2 and V3 entries of GebäudemaßeVolumen.
            Standardtabelle(head3, attributes3, new int[] { 0, 1, 0, 1 }, "//tabelle[@id=\"GebäudemaßeVolumen\"]/wert[@reihe=\"V1\" or @reihe=\"V2\" or @reihe=\"V3\"]", "Tabellenname: Transportschneckensysteme");
            ZweiteÜberschrift("Gewebetank");
            string[] head11 = { "Menge<br/>in St", "Volumen<br/>in m<sup>3</sup>", "Kosten<br/>in Tsd €" };
            string[] attributes11 = { "anz", "spalte", "value" };
            Standardtabelle(head11, attributes11, new int[] { 0, 1, 2 }, "//tabelle[@id=\"LagerVolumenKosten\"]/wert[@reihe=\"PaG\"]", "Tabellenname: LagerVolumenKosten");
            DritteÜberschrift("");
            string[] head21 = { "Volumen<br/>in m<sup>3</sup>", "Länge<br/>in m", "Kosten<br/>in Tsd €" };
            string[] attributes21 = { "vorschlag", "spalte", "value" };
            Standardtabelle(head21, attributes21, new int[] { 1, 0, 2 }, "//tabelle[@id=\"Transportschneckensysteme\"]/wert[@reihe=\"Gewebetank\"]", "Tabellenname: Transportschneckensysteme");
            DritteÜberschrift("Einhausung (Gebäude)");
            string[] head31 = { "Volumen<br/>in m<sup>3</sup>", "Maß", "Wert<br>in m" };
            string[] attributes31 = { "volumen", "spalte", "value" };
            Standardtabelle(head31, attributes31, new int[] { 0, 1, 0, 1 }, "//tabelle[@id=\"GebäudemaßeVolumen\"]/wert[@reihe=\"Gewebe\"]", "Tabellenname: Transportschneckensysteme");
            ZweiteÜberschrift("GFK-Hochsilo");

            // The silo table is written directly because each row joins two entries: a GFK row and
            // the F row with the same spalte.
            sw.WriteLine("<table style=\"border-collapse: collapse\">");
            string[] head = { "Menge", "Volumen", "Kosten","Kosten Fundament" };
            Tabellenkopf(head);
            string[] row = new string[head.Length];
            XPathNavigator nav = Nongui.Stammdaten.getInstance().thedoc.CreateNavigator();
            XPathNodeIterator it = nav.Select("//tabelle[@id=\"LagerVolumenKosten\"]/wert[@reihe=\"GFK\"]");
            XPathNodeIterator it2 = nav.Select("//tabelle[@id=\"LagerVolumenKosten\"]/wert[@reihe=\"F\"]");
            
                while (it.MoveNext()) {
                    row[0] = it.Current.GetAttribute("anz", "");
                    row[1] = it.Current.GetAttribute("spalte", "");
                    row[2] = it.Current.Value;
                    // The factor is read for LagerVolumenKosten and applied to both cost cells. A
                    // factor of exactly 1.0 leaves the stored text untouched; any other factor
                    // reformats the product with two decimals. Example: a stored cost of 12 with
                    // factor 1.05 prints as 12.60.
                    double infl = Stammdaten.getInstance().getInflationsfaktor("LagerVolumenKosten");
                    if (infl != 1.0) { row[2] = (double.Parse(row[2]) * infl).ToString("0.00"); }
                    // The foundation cost is looked up among the F rows whose spalte equals the
                    // value shown in the Volumen column. As a result, each silo size is paired
                    // with the foundation cost stored for that same size.
                    it2 = nav.Select("//tabelle[@id=\"LagerVolumenKosten\"]/wert[@reihe=\"F\" and @spalte=\"" + row[1] + "\"]");
                    it2.MoveNext();
                    row[3] = it2.Current.Value;
                    if (infl != 1.0) { row[3] = (double.Parse(row[3]) * infl).ToString("0.00"); }
                    Tabellenzeile(row);
                }
            
            sw.WriteLine("<caption style=\"caption-side:bottom\">Tabellenname: LagerVolumenKosten</caption>");
            sw.WriteLine("</table>");
            DritteÜberschrift("");
            string[] head22 = { "Volumen<br/>in m<sup>3</sup>", "Länge<br/>in m", "Kosten<br/>in Tsd €" };
            string[] attributes22 = { "vorschlag", "spalte", "value" };
            Standardtabelle(head22, attributes22, new int[] { 1, 0, 2 }, "//tabelle[@id=\"Transportschneckensysteme\"]/wert[@reihe=\"GFKHochsilo\"]", "Tabellenname: Transportschneckensysteme");
            ZweiteÜberschrift("Spezifische Einhausungskosten");
            string[] head23 = { "Volumen<br/>bis m<sup>3</sup>", "Kosten<br/>€/m<sup>3</sup>" };
            string[] attributes23 = { "bis", "value" };
            // The index array has two entries, one for each of the two columns bis and value.
            Standardtabelle(head23, attributes23, new int[] {0,0}, "//tabelle[@id=\"KostenansatzBaukonstruktion\"]/wert", "Tabellenname: KostenansatzBaukonstruktion");
            beenden();
            System.Diagnostics.Process.Start(name);


        }
        /// <summary>
        /// Builds a matrix from the Gebäudetypen table. Every distinct reihe becomes a row and
        /// every distinct spalte a column, each in the order in which it first appears in the
        /// document.
        /// </summary>
        public static void KontrolleGebäudetypen()
        {
            mode = "HTML";
            string name = starten(8);
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h1>Gebäudetypen</h1>"));
            sw.WriteLine("<div align=\"right\"><b>Stand " + Alterel.Nongui.Stammdaten.getStandString() + "</b></div>");
            ArrayList spalten=new ArrayList();
            ArrayList zeilen=new ArrayList();
            
            XPathNavigator nav = Nongui.Stammdaten.getInstance().thedoc.CreateNavigator();
            XPathNodeIterator it=nav.Select("//tabelle[@id=\"Gebäudetypen\"]/wert");
            while (it.MoveNext()) 
            {
                string z=it.Current.GetAttribute("reihe","");
                string s=it.Current.GetAttribute("spalte","");
                // Contains keeps each key once, so repeated keys add no extra rows or columns.
                if (!zeilen.Contains(z))zeilen.Add(z);
                if (!spalten.Contains(s))spalten.Add(s);
            }
            sw.WriteLine("<table>");
            sw.Write(Nongui.Stammdaten.toHTML("<tr><th>Gebäude</th>"));
            for (int i = 0; i < spalten.Count; i++)
            {
                string s = (string)spalten[i];
                // Column keys become display headings: the characters ² and ³ turn into sup tags,
                // and the keys "w" and "bezeichnung" get readable names. All other keys are shown
                // as they are.
                s = s.Replace("²", "<sup>2</sup>");
                s = s.Replace("³", "<sup>3</sup>");
                if (s == "w") s = "jeder weitere";
                if (s == "bezeichnung") s = "Bezeichnung";
                sw.Write("<th>" + Nongui.Stammdaten.toHTML(s) + "</th>");
            }
            sw.WriteLine("</tr>");
            
            for (int z = 0; z < zeilen.Count; z++)
            {
                // The row heading is the text getKlartext returns for the row key.
                sw.Write(Nongui.Stammdaten.toHTML("<tr><td>" + Nongui.Stammdaten.getKlartext("Gebäudetypen",(string)zeilen[z]) + "</td>"));
                string text;
                for (int s = 0; s < spalten.Count; s++)
                {
                    // One XPath query per cell looks up the wert with this row and column key.
                    // Only the first match is used, and a missing combination yields an empty
                    // cell. For 10 rows and 6 columns that is 60 queries.
                    it = nav.Select("//tabelle[@id=\"Gebäudetypen\"]/wert[@reihe=\"" + zeilen[z].ToString() + "\"][@spalte=\"" + spalten[s].ToString() + "\"]");
                    if (it.MoveNext())
                    {
                        text = it.Current.Value;
                        sw.Write("<td>" + text + "</td>");
                    }
                    else
                    {
                        sw.Write("<td></td>");
                    }
                }
                sw.WriteLine("</tr>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            beenden();
            System.Diagnostics.Process.Start(name);
        }
    


        /// <summary>
        /// Prints the drinking-water heating data as four matrix tables (TWWB_207, TWWB_207B,
        /// TWWB_C, TWWB_D) and a list from TWWMR. The keys are collected the same way as in
        /// KontrolleGebäudetypen.
        /// </summary>
        public static void KontrolleTWW()
        {
            mode = "HTML";
            string name = starten(8);
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h1>TWWB - Trinkwarmwassererwärmung, KG 412</h1>"));
            sw.WriteLine("<div align=\"right\"><b>Stand " + Alterel.Nongui.Stammdaten.getStandString() + "</b></div>");
            ArrayList spalten = new ArrayList();
            ArrayList zeilen = new ArrayList();
            double infl = Stammdaten.getInstance().getInflationsfaktor("TWWB_207");
            XPathNavigator nav = Nongui.Stammdaten.getInstance().thedoc.CreateNavigator();
            // Columns of the first table are taken only from the RbLeW row, while rows come from
            // every wert. A column key that occurs only in other rows is not shown.
            XPathNodeIterator it = nav.Select("//tabelle[@id=\"TWWB_207\"]/wert[@reihe=\"RbLeW\"]");
            while (it.MoveNext())
            {
                string s = it.Current.GetAttribute("spalte", "");
                if (!spalten.Contains(s)) spalten.Add(s);
            }
            it = nav.Select("//tabelle[@id=\"TWWB_207\"]/wert");
            while (it.MoveNext())
            {
                string z = it.Current.GetAttribute("reihe", "");
                if (!zeilen.Contains(z)) zeilen.Add(z);
            }
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h2>TWW-Erwärmungsanlage - ohne Wärmetauscher -</h2>"));
            sw.WriteLine("<table>");
            sw.Write(Nongui.Stammdaten.toHTML("<tr><th rowspan=2>Material</th><th colspan=\"" + spalten.Count.ToString() + "\">Speicherinhalt in l</th></tr><tr>"));
            for (int i = 0; i < spalten.Count; i++)
            {
                string s = (string)spalten[i];
                sw.Write("<th>" + Nongui.Stammdaten.toHTML(s) + "</th>");
            }
            sw.WriteLine("</tr>");
            for (int z = 0; z < zeilen.Count; z++)
            {
                sw.Write(Nongui.Stammdaten.toHTML("<tr><td>" + Nongui.Stammdaten.getKlartext("TWWB_207", (string)zeilen[z]) + "</td>"));
                string text;
                for (int s = 0; s < spalten.Count; s++)
                {
                    it = nav.Select("//tabelle[@id=\"TWWB_207\"]/wert[@reihe=\"" + zeilen[z].ToString() + "\"][@spalte=\"" + spalten[s].ToString() + "\"]");
                    // Each value is converted and multiplied by the TWWB_207 factor. Zero,
                    // negative and unconvertible values all print as "/", as does a missing cell.
                    // Example: "150" with factor 1.1 prints 165.00, and "0" prints "/".
                    if (it.MoveNext())
                    {
                        text = "";
                        try
                        {
                            double value = System.Convert.ToDouble(it.Current.Value);
                            value *= infl;
                            if (value <= 0) text = "/";
                            else text = value.ToString("0.00");
                        }
                        catch (Exception)
                        { text = "/"; }
                        if (text.Length <= 0) text = "/";
                        sw.Write("<td>" + text + "</td>");
                    }
                    else
                    {
                        sw.Write("<td>/</td>");
                    }
                }
                sw.WriteLine("</tr>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            // The factor is re-read for TWWB_207B, and the key lists are cleared so that this
            // table's rows and columns are collected afresh from all of its entries.
            infl = Stammdaten.getInstance().getInflationsfaktor("TWWB_207B");
            it = nav.Select("//tabelle[@id=\"TWWB_207B\"]/wert");
            zeilen.Clear();
            spalten.Clear();
            while (it.MoveNext())
            {
                string z = it.Current.GetAttribute("reihe", "");
                string s = it.Current.GetAttribute("spalte", "");
                if (!zeilen.Contains(z)) zeilen.Add(z);
                if (!spalten.Contains(s)) spalten.Add(s);
            }
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h2>TWW-Erwärmungsanlage - nur Wärmetauscher -</h2>"));
            sw.WriteLine("<table>");
            sw.Write(Nongui.Stammdaten.toHTML("<tr><th rowspan=2>Wärmetauscherart</th><th colspan=\"" + spalten.Count.ToString() + "\">Wärmeleistung in kW</th></tr><tr>"));
            for (int i = 0; i < spalten.Count; i++)
            {
                string s = (string)spalten[i];
                sw.Write("<th>" + Nongui.Stammdaten.toHTML(s) + "</th>");
            }
            sw.WriteLine("</tr>");
            for (int z = 0; z < zeilen.Count; z++)
            {
                sw.Write(Nongui.Stammdaten.toHTML("<tr><td>" + Nongui.Stammdaten.getKlartext("TWWB_207B", (string)zeilen[z]) + "</td>"));
                for (int s = 0; s < spalten.Count; s++)
                {
                    it = nav.Select("//tabelle[@id=\"TWWB_207B\"]/wert[@reihe=\"" + zeilen[z].ToString() + "\"][@spalte=\"" + spalten[s].ToString() + "\"]");
                    if (it.MoveNext())
                    {
                        // No try block surrounds this conversion, unlike in the first table, so a
                        // value that is not a number throws out of the method. Missing cells still
                        // print "/".
                        sw.Write("<td>" +(System.Convert.ToDouble(it.Current.Value)*infl).ToString("0.00") + "</td>");
                    }
                    else
                    {
                        sw.Write("<td>/</td>");
                    }
                }
                sw.WriteLine("</tr>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");

            // The key lists are cleared again for TWWB_C; this table is read without an inflation
            // factor.
            it = nav.Select("//tabelle[@id=\"TWWB_C\"]/wert");
            zeilen.Clear();
            spalten.Clear();
            while (it.MoveNext())
            {
                string z = it.Current.GetAttribute("reihe", "");
                string s = it.Current.GetAttribute("spalte", "");
                if (!zeilen.Contains(z)) zeilen.Add(z);
                if (!spalten.Contains(s)) spalten.Add(s);
            }
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h2>TWW-Erwärmungsanlage - Dezentrale Trinkwarmwassermischregelung -</h2>"));
            sw.WriteLine("<table>");
            sw.Write(Nongui.Stammdaten.toHTML("<tr><th rowspan=2>Material</th><th colspan=\"" + spalten.Count.ToString() + "\">Nenngröße DN</th></tr><tr>"));
            for (int i = 0; i < spalten.Count; i++)
            {
                string s = (string)spalten[i];
                sw.Write("<th>" + Nongui.Stammdaten.toHTML(s) + "</th>");
            }
            sw.WriteLine("</tr>");
            for (int z = 0; z < zeilen.Count; z++)
            {
                sw.Write(Nongui.Stammdaten.toHTML("<tr><td>" + Nongui.Stammdaten.getKlartext("TWWB_C", (string)zeilen[z]) + "</td>"));
                for (int s = 0; s < spalten.Count; s++)
                {
                    double value;
                    try {
                        // Values come through getValue instead of the node text. Any exception
                        // from getValue is turned into NaN, which prints as "/".
                        value = Stammdaten.getInstance().getValue("TWWB_C", (string)zeilen[z], (string)spalten[s]);
                    }
                    catch (Exception)
                    { value = double.NaN; }
                    if (!double.IsNaN(value))
                    {
                        // Values are shown divided by 1000 with two decimals. Example: 2500 prints
                        // as 2.50.
                        sw.Write("<td>" + (value / 1000).ToString("0.00") + "</td>");
                    }
                    else
                    {
                        sw.Write("<td>/</td>");
                    }
                }
                sw.WriteLine("</tr>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");

            it = nav.Select("//tabelle[@id=\"TWWB_D\"]/wert");
            zeilen.Clear();
            spalten.Clear();
            while (it.MoveNext())
            {
                string z = it.Current.GetAttribute("reihe", "");
                string s = it.Current.GetAttribute("spalte", "");
                if (!zeilen.Contains(z)) zeilen.Add(z);
                if (!spalten.Contains(s)) spalten.Add(s);
            }
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h2>TWW-Erwärmungsanlage - Dezentrale Trinkwarmwassererwärmung -</h2>"));
            sw.WriteLine("<table>");
            sw.Write(Nongui.Stammdaten.toHTML("<tr><th rowspan=2>Material</th><th colspan=\"" + spalten.Count.ToString() + "\">kW</th></tr><tr>"));
            for (int i = 0; i < spalten.Count; i++)
            {
                string s = (string)spalten[i];
                sw.Write("<th>" + Nongui.Stammdaten.toHTML(s) + "</th>");
            }
            sw.WriteLine("</tr>");
            for (int z = 0; z < zeilen.Count; z++)
            {
                sw.Write(Nongui.Stammdaten.toHTML("<tr><td>" + Nongui.Stammdaten.getKlartext("TWWB_D", (string)zeilen[z]) + "</td>"));
                for (int s = 0; s < spalten.Count; s++)
                {
                    double value;
                    try
                    {
                        // Uses the same lookup and fallback as TWWB_C: failures become NaN and
                        // print "/", and other values are divided by 1000. Example: 800 prints
                        // 0.80.
                        value = Stammdaten.getInstance().getValue("TWWB_D", (string)zeilen[z], (string)spalten[s]);
                    }
                    catch (Exception)
                    { value = double.NaN; }
                    if (!double.IsNaN(value))
                    {
                        sw.Write("<td>" + (value / 1000).ToString("0.00") + "</td>");
                    }
                    else
                    {
                        sw.Write("<td>/</td>");
                    }
                }
                sw.WriteLine("</tr>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</table>");
            

            sw.WriteLine("<h2>Anschlussdimension</h2>");
            sw.WriteLine("<table><th>Anzahl Zapfstellen</th><th>Durchmesser DN</th></tr>");
            // Each TWWMR entry becomes one row that pairs its reihe attribute (number of tap
            // points) with its text (diameter). The rows follow document order, and the values are
            // printed without conversion.
            it=nav.Select("//tabelle[@id=\"TWWMR\"]/wert");
            while(it.MoveNext()){
                sw.WriteLine("<tr><td>" + it.Current.GetAttribute("reihe", "") + "</td><td>" + it.Current.Value + "</td></tr>");
            }

            beenden();
            System.Diagnostics.Process.Start(name);
        }


        /// <summary>
        /// Lists the specific construction cost table. Each row shows the volume limit from the bis
        /// attribute as "≤ limit" beside the stored cost value, without any inflation factor.
        /// </summary>
        public static void KontrolleBau()
        {
            mode = "HTML";
            string name = starten(8);
            sw.WriteLine(Nongui.Stammdaten.toHTML("<h1>Spezifischer Kostenansatz - Baukonstruktion</h1>"));
            sw.WriteLine("<div align=\"right\"><b>Stand " + Alterel.Nongui.Stammdaten.getStandString() + "</b></div>");
            sw.WriteLine("<table>");
            sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><th>Volumen in m<sup>3</sup></th><th>Kostenansatz in &euro;/<sup>3</sup></th></tr>"));
            XPathNodeIterator it;
            XPathNavigator nav = Nongui.Stammdaten.getInstance().thedoc.CreateNavigator();
            it = nav.Select("//tabelle[@id=\"KostenansatzBaukonstruktion\"]/wert");
            while (it.MoveNext())
            {
                sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>&le;" + it.Current.GetAttribute("bis", "") + "</td><td>" + it.Current.Value + "</td></tr>"));
            }
            sw.WriteLine("</table>");

            beenden();
            System.Diagnostics.Process.Start(name);
        }
    }
}
