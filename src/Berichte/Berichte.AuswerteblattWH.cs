/*
 * Builds HTML reports for a project by writing to the shared writer sw between a starten call,
 * which yields the file name, and a beenden call, after which the file is opened with
 * Process.Start. AuswerteblattWHGesamt sums counts, loads, investment costs and annual costs over
 * the house stations marked erwählt, and in silent mode it returns one total through its ref
 * string instead of writing. standardRow turns an array of control-coded strings into one table
 * row. The two protocol methods print table headers and fixed rows: one writes HTML text prepared
 * in UltimateBericht, the other lists service lives and annuity factors per cost group. All of
 * them set the static curProjekt first.
 */
using System;
using System.Diagnostics;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Erstellen vom Auswerteblatt WH (für das gesamte Projekt)
        /// </summary>
        /// <param name='pr'>
        /// Projekt
        /// </param>
        /// <param name='modus'>
        /// 0=ohne Zusatzkosten, 1=Jahreskosten mit HiEn, 2=Jahreskosten mit InstandhaltungsKosten, 3=mit beiden
        /// </param>
        public static void AuswerteblattWHGesamt(Alterel.Nongui.Projekt pr, int modus, ref string silentMode)
        {
            // Set even in silent mode, because the maintenance cost step below reads
            // Berichte.curProjekt rather than pr.
            Berichte.curProjekt = pr;
            string filename = "";
            // The report file is only started when silentMode is empty, so filename stays "" in
            // silent mode and every later write is guarded by the same test.
            if (silentMode == "") filename = starten(8);

            if (silentMode == "") sw.WriteLine("<h1>Auswerteblatt WH</h1>");
            if (silentMode == "") sw.WriteLine("<table border>");
            if (silentMode == "") sw.WriteLine("<tr><td></td><td colspan=4>Spalte</td></tr>");

            int alpha = 0;
            // Counts every selected station. The two counts that follow add a second filter: a
            // station must also be not WeiterNutzbar.
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) alpha++;
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl d. w&auml;rmetechn. Hausstationen</td><td>Stck</td><td>" + alpha.ToString() + "</td></tr>");

            alpha = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (!ha.WeiterNutzbar && ha.erwählt) if (ha.typWärmeübergabestation.IndexOf("WSD-A") != -1) alpha++;
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl W&auml;rme&uuml;bergabestation WSD-A</td><td>Stck</td><td>" + alpha.ToString() + "</td></tr>");

            alpha = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (!ha.WeiterNutzbar && ha.erwählt) if (ha.typWärmeübergabestation.IndexOf("WSD-B") != -1) alpha++;
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl W&auml;rme&uuml;bergabestation WSD-B</td><td>Stck</td><td>" + alpha.ToString() + "</td></tr>");

            int zähler1 = 0;
            int zähler2 = 0;
            int zähler3 = 0;
            int zähler4 = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
            {
                if (ha.erwählt)
                    foreach (Alterel.Nongui.Heizkreis hk in ha.heizkreise)
                    {
                        // The trailing space keeps the prefixes apart. "HKB 2" does not start with
                        // "HK ", because its third character is 'B', so it counts only in zähler2.
                        // A type matching none of the four prefixes is not counted.
                        if (hk.baugruppeTyp.StartsWith("HK ")) zähler1++;
                        if (hk.baugruppeTyp.StartsWith("HKB ")) zähler2++;
                        if (hk.baugruppeTyp.StartsWith("HKE ")) zähler3++;
                        if (hk.baugruppeTyp.StartsWith("HKS ")) zähler4++;
                    }
            }
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl Heizkreise HK</td><td>Stck</td><td>" + zähler1.ToString() + "</td></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl Heizkreise HKB</td><td>Stck</td><td>" + zähler2.ToString() + "</td></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl Heizkreise HKE</td><td>Stck</td><td>" + zähler3.ToString() + "</td></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Anzahl Heizkreise HKS</td><td>Stck</td><td>" + zähler4.ToString() + "</td></tr>");

            int dpges = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) dpges += (int)ha.getDp(false);
            if (silentMode == "") sw.WriteLine("<tr><td>0</td><td colspan=3>Datenpunkte</td><td>Stck</td><td>" + dpges.ToString() + "</td></tr>");

            if (silentMode == "") sw.WriteLine("<tr><td>Nr.</td></tr>");
            double wert = 0;

            // Only selected stations add their qGeb to the connection load.
            foreach (Hausstation ha in pr.hausstationen) if (ha.erwählt)wert += ha.qGeb;
            if (silentMode == "") sw.WriteLine("<tr><td>1</td><td colspan=2>Anschlussleistung</td><td>Q(An)</td><td>kW</td>" + zahl(wert, 1) + "</tr>");


            double wert1 = 0;
            double wert2 = 0;
            double wert3 = 0;
            double wert4 = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
            {
                if (ha.erwählt)
                {
                    foreach (Alterel.Nongui.Heizkreis hk in ha.heizkreise)
                    {
                        // The first three assignments match exactly and case-sensitively. Only the
                        // Q(SON) test upper-cases first, so "q(son)" lands in wert4, while "q(n)"
                        // lands in no bucket at all.
                        if (hk.zuordnung == "Q(N)") wert1 += hk.leistung;
                        if (hk.zuordnung == "Q(RLT)") wert2 += hk.leistung;
                        if (hk.zuordnung == "Q(TWW)") wert3 += hk.leistung;
                        if (hk.zuordnung.ToUpper() == "Q(SON)") wert4 += hk.leistung;
                    }
                }
            }
            if (silentMode == "") sw.WriteLine("<tr><td>2</td><td colspan=2>Norm-Heizlast | Normw&auml;rmebedarf</td><td>&Phi;<sub>HL</sub> | Q<sub>N</sub></td><td>kW</td>" + zahl(wert1, 1) + "</tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>3</td><td colspan=2>W&auml;rmebedarf RLT</td><td>Q<sub>RLT</sub></td><td>kW</td>" + zahl(wert2, 1) + "</tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>4</td><td colspan=2>W&auml;rmebedarf TWW</td><td>Q<sub>TWW</sub></td><td>kW</td>" + zahl(wert3, 1) + "</tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>5</td><td colspan=2>W&auml;rmebedarf Son</td><td>Q<sub>Son</sub></td><td>kW</td>" + zahl(wert4, 1) +  "</tr>");

            if (silentMode == "") sw.WriteLine("<tr><td></td><td colspan=5><b>Investitionskosten K(Inv)</b></td></tr>");

            // investSumme collects rows 6 to 11 and is printed as row 20 or returned in silent
            // mode.
            double investSumme = 0;

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenSpeicher(false) + ha.holeKostenWärmetauscher(false) + ha.holeKostenMischregelung(false);
            if (silentMode == "") sw.WriteLine("<tr><td>6</td><td>Wasseranlagen</td><td>KG 412</td><td>K(W)</td><td>&euro;</td>" + zahl(wert, 1) + "</tr>");
            investSumme += wert;
            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt)
                {
                    // Row 7 adds the transfer station and the distributor for each station, plus
                    // the cost of every heating circuit of that station. Each circuit also
                    // receives its station as an argument.
                    wert += ha.holeKostenWärmeübergabestation(false);
                    wert += ha.holeKostenVerteiler(false);
                    foreach (Alterel.Nongui.Heizkreis hk in ha.heizkreise)
                        wert += hk.holeKostenHeizkreis(false, ha);
                }
            if (silentMode == "") sw.WriteLine("<tr><td>7</td><td>W&auml;rmeverteilnetze</td><td>KG 422</td><td>K(WV)</td><td>&euro;</td>" + zahl(wert, 1) + "</tr>");
            investSumme += wert;
            // Called before the per-station data point costs are read. Its result is not kept.
            pr.getDpKosten(false);
            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenDatenpunkte(false, pr);
            if (silentMode == "") sw.WriteLine("<tr><td>8</td><td>Geb&auml;udeautomation</td><td>KG 481/482</td><td>K(GA)</td><td>&euro;</td>" + zahl(wert, 1) + "</tr>");
            // The automation investment is kept in wertGa so row 14 can reuse it instead of
            // summing the data point costs a second time.
            double wertGa = wert;
            investSumme += wert;

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holePlanungskosten(false);
            if (silentMode == "") sw.WriteLine("<tr><td>9</td><td>Planungskosten</td><td>KG 730</td><td>K(Plan)</td><td>&euro;</td>" + zahl(wert, 1) + "</tr>");
            investSumme += wert;

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenDemontage();
            if (silentMode == "") sw.WriteLine("<tr><td>10</td><td>Demontagearbeiten</td><td>KG _94</td><td>K(Dem)</td><td>&euro;</td>" + zahl(wert, 1) +  "</tr>");
            investSumme += wert;

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenObjAnpassung();
            if (silentMode == "") sw.WriteLine("<tr><td>11</td><td>objektspez. Anpassung</td><td>KG _99</td><td>K(Anp)</td><td>&euro;</td>" + zahl(wert, 1) +  "</tr>");
            investSumme += wert;

            if (silentMode == "") sw.WriteLine("<tr><td></td><td colspan=5><b>Jahreskosten K(a)</b></td></tr>");

            // jahreskostenSumme collects the capital service rows 12 to 17 and, depending on
            // modus, rows 18 and 19. It is printed as row 21 or returned in silent mode.
            double jahreskostenSumme = 0;
            wert = 0;

            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenSpeicher(false) + ha.holeKostenWärmetauscher(false) + ha.holeKostenMischregelung(false);

            // Water installations listed under KG 412 get their capital service from the "410"
            // annuity factor of their cost group.
            wert *= pr.holeAnnuitätsfaktor("410");
            if (silentMode == "") sw.WriteLine("<tr><td>12</td><td colspan=2>Kapitaldienst Wasseranlagen</td><td>Kd(W)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
            jahreskostenSumme += wert;

            wert = 0;
            foreach (Hausstation ha in pr.hausstationen)
            {
                if (ha.erwählt)
                {
                    wert += ha.holeKostenWärmeübergabestation(false);
                    wert += ha.holeKostenVerteiler(false);
                    foreach (Heizkreis hk in ha.heizkreise)
                        wert += hk.holeKostenHeizkreis(false, ha);
                }
            }
            // Each investment group is re-summed and multiplied by the annuity factor of its cost
            // group key. For example, 10000 € with a factor of 0.08 gives 800 €/a.
            wert *= pr.holeAnnuitätsfaktor("422");
            if (silentMode == "") sw.WriteLine("<tr><td>13</td><td colspan=2>Kapitaldienst W&auml;rmeverteilnetze</td><td>Kd(WV)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
            jahreskostenSumme += wert;

            // The product wertGa * factor is evaluated twice: once for the printed row and once
            // for the sum.
            if (silentMode == "") sw.WriteLine("<tr><td>14</td><td colspan=2>Kapitaldienst Geb&auml;udeautomation</td><td>Kd(GA)</td><td>&euro;/a</td>" + zahl(wertGa * pr.holeAnnuitätsfaktor("480"), 1) +  "</tr>");
            jahreskostenSumme += wertGa * pr.holeAnnuitätsfaktor("480");

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKapitaldienstPlanung(false);

            if (silentMode == "") sw.WriteLine("<tr><td>15</td><td colspan=2>Kapitaldienst Planungskosten</td><td>Kd(Plan)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
            jahreskostenSumme += wert;

            wert = 0;
            foreach (Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenDemontage();

            // Demolition and object-specific adjustment use the keys "B94" and "B99", the same
            // keys the Kapitaldienst protocol below prints service lives for.
            wert *= pr.holeAnnuitätsfaktor("B94");
            if (silentMode == "") sw.WriteLine("<tr><td>16</td><td colspan=2>Kapitaldienst Demontage</td><td>Kd(Dem)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
            jahreskostenSumme += wert;

            wert = 0;
            foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                if (ha.erwählt) wert += ha.holeKostenObjAnpassung();

            wert *= pr.holeAnnuitätsfaktor("B99");
            if (silentMode == "") sw.WriteLine("<tr><td>17</td><td colspan=2>Kapitaldienst objektspez. Anpassarbeiten</td><td>Kd(Anp)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
            jahreskostenSumme += wert;

            //HiEn
            if (modus == 1 || modus == 3)
            {
                wert = 0;

                foreach (Alterel.Nongui.Hausstation ha in pr.hausstationen)
                    if (ha.erwählt)
                        foreach (Alterel.Nongui.Heizkreis hk in ha.heizkreise)
                        {
                            // The cost factor "hilfsenergiekosten" is looked up again for every
                            // heating circuit and passed to it. Only circuits of selected stations
                            // are visited.
                            double d = hk.holeHilfsenergiekosten(false, pr.jahreskosten.holeFaktor("hilfsenergiekosten"));
                            wert += d;
                        }

                if (silentMode == "") sw.WriteLine("<tr><td>18</td><td colspan=2>Hilfsenergie</td><td>K(H)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
                jahreskostenSumme += wert;
            }

            //Instandhaltungskosten
            if (modus == 2 || modus == 3)
            {
                wert = 0;
                foreach (Hausstation ha in pr.hausstationen)
                {
                    double temp = 0;
                    if (ha.erwählt)
                    {
                        // bedingung hier notwendig, weil in AHB Mittelwerte (in temp aktuell unnmöglich; auch nicht bei Hzkr; kann man ändern; dafür in AHB Funktion >holeKostenWaermeUbergabestation< anpassen)
                        if (!double.IsNaN(ha.holeKostenWärmeübergabestation(true))) temp += ha.holeKostenWärmeübergabestation(true);
                        // Each component getter is called twice, once for the NaN test and once
                        // for the value. A NaN component is left out instead of turning the whole
                        // sum into NaN.
                        if (!double.IsNaN(ha.holeKostenVerteiler(true))) temp += ha.holeKostenVerteiler(true);
                        if (!double.IsNaN(ha.holeKostenSpeicher(true))) temp += ha.holeKostenSpeicher(true);
                        if (!double.IsNaN(ha.holeKostenWärmetauscher(true))) temp += ha.holeKostenWärmetauscher(true);
                        // Heating circuit maintenance costs are added without a NaN test.
                        foreach (Heizkreis hk in ha.heizkreise)
                            temp += hk.holeKostenHeizkreis(true, ha);

                        // Data point costs (queried with false) are added to the component sum,
                        // and the result is scaled by a percentage. For example, 20000 + 5000 with
                        // instandhaltungWH = 1.5 gives 25000 * 1.5 / 100 = 375 €/a.
                        temp = (temp + ha.holeKostenDatenpunkte(false, Berichte.curProjekt)) * pr.jahreskosten.holeFaktor("instandhaltungWH") / 100;
                    }
                    wert += temp;
                }
                // When the static Projekt.rounding flag is set, the maintenance value goes through
                // Stammdaten.Aufrunden with 10 before it is printed and added.
                if (Nongui.Projekt.rounding) wert = Nongui.Stammdaten.Aufrunden(wert, 10);
                if (silentMode == "") sw.WriteLine("<tr><td>19</td><td colspan=2>Instandhaltungskosten</td><td>K(Inst)</td><td>&euro;/a</td>" + zahl(wert, 1) +  "</tr>");
                jahreskostenSumme += wert;
                // The annual total is passed through Aufrunden only inside this branch, after the
                // maintenance value has been added. With modus 0 or 1 it is never passed through
                // Aufrunden.
                if (Nongui.Projekt.rounding) jahreskostenSumme = Nongui.Stammdaten.Aufrunden(jahreskostenSumme, 10);
            }

            if (silentMode == "") sw.WriteLine("<tr></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td></td><td colspan=5><b>Vergleichbare Kosten</b></td></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>20</td><td colspan=2>Investitionskosten</td><td>K(Inv)</td><td>&euro;</td>" + zahl(investSumme, 1) +  "</tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>21</td><td colspan=2>Jahreskosten</td><td>K(a)</td><td>&euro;/a</td>" + zahl(jahreskostenSumme, 1) +  "</tr>");

            if (silentMode == "") sw.WriteLine("</table>");

            // In silent mode the ref argument selects the result. "Investitionskosten" or
            // "Jahreskosten" is replaced by the matching total, formatted with ToString() and no
            // format argument. Any other non-empty value runs the full calculation, writes nothing
            // and leaves silentMode as it was.
            if (silentMode == "Investitionskosten") silentMode = investSumme.ToString();
            if (silentMode == "Jahreskosten") silentMode = jahreskostenSumme.ToString();

            // beenden runs before Process.Start opens filename. Both are skipped in silent mode,
            // where no file was started.
            if (silentMode == "") beenden();
            if (silentMode == "") Process.Start(filename);

        }

        /// <summary>
        /// Erstellt eine html-Zeile aus dem übergebenen Array. Steuerzeichen stehen vorne am Text:
        /// ZZ/RR/LL Ausrichtung, FF fett, KK kursiv, UU unterstrichen, "n|" Anzahl der übergreifenden Zellen.
        /// Die Spalten [4] und [5] werden ohne Ausrichtungsangabe rechtsbündig ausgegeben.
        /// </summary>
        public static string standardRow(string[] parameters)
        {
            // Each array element becomes one cell. The opening <tr> and closing </tr> wrap all
            // cells, even when the array is empty.
            string resultat = "";
            resultat = resultat + "<tr>";
            foreach (string parameter in parameters)
            {
                string einParameter = parameter;
                // Elements at positions 4 and 5 get "RR" prepended, unless their text contains
                // "ZZ" or "LL" anywhere, so these columns are right-aligned by default.
                if (Array.IndexOf(parameters, parameter) == 4 || Array.IndexOf(parameters, parameter) == 5)
                    if (parameter.Contains("ZZ") == false && parameter.Contains("LL") == false)
                        einParameter = "RR" + einParameter;
                int colspan = 0;
                // The superscript and subscript replacements apply only to the working copy
                // einParameter. A raw "<td" element below is appended from the unchanged
                // parameter.
                einParameter = einParameter.Replace("²", "<sup>2</sup>");
                einParameter = einParameter.Replace("³", "<sup>3</sup>");
                einParameter = einParameter.Replace("{", "<sub>");
                einParameter = einParameter.Replace("}", "</sub>");
                if (einParameter.Contains("|"))
                {
                    // Only the first '|' splits the text, so later '|' characters stay in the cell
                    // text. The part before it must parse as an int, or int.Parse throws. For
                    // example, "3|FFSumme" gives colspan 3 and the text "FFSumme".
                    string[] array = einParameter.Split(new char[] { '|' }, 2);
                    colspan = int.Parse(array[0]);
                    einParameter = array[1];

                }
                // An element that already starts with "<td" is appended verbatim as a complete
                // cell, with no style, colspan or control-code handling.
                if (parameter.StartsWith("<td"))
                {
                    resultat += parameter;
                }
                else
                {
                    string style = "";
                    bool fett = false;
                    bool kursiv = false;
                    bool unterstrichen = false;
                    bool wiederholen = false;
                    // The loop strips two-character control codes from the front in any order
                    // until none is left. For example, "FFZZText" loses FF in the first pass and
                    // ZZ in the second, leaving "Text" bold and centred. If several alignment
                    // codes appear, the last one stripped wins.
                    do
                    {
                        wiederholen = false;
                        if (einParameter.StartsWith("ZZ"))
                        {
                            style = "style=\"text-align: center\"";
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                        if (einParameter.StartsWith("RR"))
                        {
                            style = "style=\"text-align: right\"";
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                        if (einParameter.StartsWith("LL"))
                        {
                            style = "style=\"text-align: left\"";
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                        if (einParameter.StartsWith("FF"))
                        {
                            fett = true;
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                        if (einParameter.StartsWith("UU"))
                        {
                            unterstrichen = true;
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                        if (einParameter.StartsWith("KK"))
                        {
                            kursiv = true;
                            einParameter = einParameter.Substring(2);
                            wiederholen = true;
                        }
                    } while (wiederholen);

                    // The wrappers nest as <u><i><b>text</b></i></u>. The tags are added before
                    // the text is passed to Stammdaten.toHTML.
                    if (fett) einParameter = "<b>" + einParameter + "</b>";
                    if (kursiv) einParameter = "<i>" + einParameter + "</i>";
                    if (unterstrichen) einParameter = "<u>" + einParameter + "</u>";
                    // A colspan of 0, either from "0|text" or because no '|' was present, writes
                    // no colspan attribute. An empty style leaves just "<td >".
                    if (colspan > 0)
                    {
                        resultat += "<td colspan=\"" + colspan.ToString() + "\" " + style + ">" + Nongui.Stammdaten.toHTML(einParameter) + "</td>";
                    }
                    else
                    {
                        resultat += "<td " + style + ">" + Nongui.Stammdaten.toHTML(einParameter) + "</td>";
                    }
                }
            }
            resultat += "</tr>";
            return resultat;
        }
        private static void standardRow2Writer(string[] parameters)
        {
            // Uses Write, not WriteLine, so consecutive rows follow each other on the same line of
            // the file.
            sw.Write(standardRow(parameters));
        }
        /// <summary>
        /// Brechenungsprotokoll WEA Allgemeine Berechnungsgrunddaten
        /// </summary>
        /// <param name="pr">Das Projekt</param>
        public static void BerechnungsprotokollWEA_AllgemeineBerechnungsgrunddaten(Alterel.Nongui.Projekt pr)
        {
            // Shares the starten/beenden sequence with the evaluation sheet but has no silent
            // mode: it always writes and opens the file.
            curProjekt = pr;

            string filename = starten(8);
            printPageHeader(8);

            sw.WriteLine("<table border>");

            sw.WriteLine("<tr><td rowspan=2>lfd Nr.</td><td colspan=2>Bezeichnung</td><td rowspan=2>Formel</td><td>Ergebnis Musterplanung</td><td colspan=2>Ergebnis Bauunterlage</td><td style=\"white-space:normal\" rowspan=2>KG / Zeile im Aus-<br>werteblatt</td></tr>");
            sw.WriteLine("<tr><td>Lang</td><td>Kurz</td><td>Wert</td><td>Wert</td><td>Einheit</td></tr>");
            // The body rows are whatever UltimateBericht.htmlCode holds when this method is
            // called. They are inserted unchanged between the header rows and the closing tag.
            sw.WriteLine(UltimateBericht.htmlCode.ToString());
            sw.WriteLine("</table>");
            beenden();
            Process.Start(filename);
        }
        /// <summary>
        /// Brechenungsprotokoll WEA Kapitaldienst
        /// </summary>
        /// <param name="pr">Das Projekt</param>
        public static void BerechnungsprotokollWEA_Kapitaldienst(Alterel.Nongui.Projekt pr)
        {
            curProjekt = pr;

            string filename = starten(8);
            printPageHeader(7);

            sw.WriteLine("<table border>");

            sw.WriteLine("<tr><td rowspan=2>lfd. Nr.</td><td colspan=2>Bezeichnung</td><td rowspan=2>Formel</td><td rowspan=2>Nutzungsdauer<br>in Jahre<br>Musterplanung</td><td colspan=2>Ergebnis</td></tr>");
            sw.WriteLine("<tr><td>lang</td><td>kurz</td><td>Wert</td><td>Einheit</td></tr>");
            sw.WriteLine("<tr><td></td><td colspan=6><b>Festlegung der Annuit&auml;tsfaktoren zur Berechnung des Kapitaldienstes:</b></td></tr>");
            sw.WriteLine("<tr><td></td><td>Annuit&auml;tsfaktor=</td><td>a=</td><td colspan=2>p(1+p)<sup>n</sup>/((1+p)<sup>n-1</sup>)</td></tr>");
            sw.WriteLine("<tr><td colspan=2><td>n=</td><td colspan=2>rechn. Nutzungsdauer</td></tr>");
            // The interest rate is shown with 4 decimals, while each annuity factor row below is
            // shown with 2.
            sw.WriteLine("<tr><td></td><td>Zinssatz</td><td>p=</td><td colspan=2></td>" + zahl(pr.nutzungsdauern.holeFaktor("zinssatz"), 4) + "<td>%</td></tr>");

            // ze is passed to every Projekt.Annuität call below, together with the project's
            // service life for the respective cost group.
            double ze = pr.nutzungsdauern.holeFaktor("zinssatz");

            // Each cost group prints two rows. The first shows the default service life from
            // Stammdaten.getVorschlagswert and the project's value from nutzungsdauern. The second
            // shows the annuity factor computed from the project's value.
            sw.WriteLine("<tr><td>220</td><td>Anschlusskosten</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer220").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("220").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("220")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>300</td><td>Baukonstruktion</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer300").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("300").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("300")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>410</td><td>Abwasser, Wasser, Gas</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer410").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("410").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("410")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>421</td><td>Maschinentechnik</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer421M").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("421M").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("421M")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>421</td><td>Pumpentechnik</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer421P").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("421P").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("421P")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>440</td><td>Elektrotechnik</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer440").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("440").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("440")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>480</td><td>Geb&auml;udeautomation</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer480").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("480").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("480")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td>548</td><td>Lagerbeh&auml;lter f&uuml;r Heiz&ouml;l</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer548").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("548").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("548")), 2) + "<td>-</td></tr>");

            // Only the wood pellet tank falls back to the default service life when the project's
            // value is NaN, and that fallback is then also used for its annuity factor. The other
            // rows print the project's value and its factor as they are.
            double alpha = Nongui.Stammdaten.getVorschlagswert("nutzungsdauer548HPe");
            double beta = pr.nutzungsdauern.holeFaktor("548HPe");
            if (double.IsNaN(beta)) beta = alpha;
            sw.WriteLine("<tr><td>548</td><td>Lagerbeh&auml;lter f&uuml;r Holzpellets</td><td>n=</td><td></td><td>" + alpha.ToString() + "</td><td>" + beta.ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, beta), 2) + "<td>-</td></tr>");

            sw.WriteLine("<tr><td>770</td><td>Baunebenkosten</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer770").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("770").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("770")), 2) + "<td>-</td></tr>");
            // Rows _94 and _99 share the default key "nutzungsdauer399499" but read separate
            // project values, "B94" and "B99".
            sw.WriteLine("<tr><td style=\"text-align: right\">_94</td><td>Demontage*)</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer399499").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("B94").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("B94")), 2) + "<td>-</td></tr>");
            sw.WriteLine("<tr><td style=\"text-align: right\">_99</td><td>objektspez. Anpassung **)</td><td>n=</td><td></td><td>" + Nongui.Stammdaten.getVorschlagswert("nutzungsdauer399499").ToString() + "</td><td>" + pr.nutzungsdauern.holeFaktor("B99").ToString() + "</td></tr>");
            sw.WriteLine("<tr><td colspan=2></td><td>a=</td><td colspan=2></td>" + zahl(Projekt.Annuität(ze, pr.nutzungsdauern.holeFaktor("B99")), 2) + "<td>-</td></tr>");

            sw.WriteLine("</table>");
            // The footnote text is passed to Stammdaten.toHTML together with its <br> tags and
            // written below the table.
            sw.WriteLine(Nongui.Stammdaten.toHTML("*) Zusammenfassung der KG 394, 494 und 594<br>**) Zusammenfassung der KG 399, 499 und 599"));

            beenden();
            Process.Start(filename);
        }
    }
}
