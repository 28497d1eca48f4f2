/*
 * Builds one HTML report for a single house station: a table of technical data, investment costs
 * by assembly group and by cost group, and annual costs, followed by footnotes. The table has the
 * first four fixed columns (row number, label, unit, transfer station), one column per heating
 * circuit, a distributor column, two storage and two exchanger columns for drinking-water heating,
 * and a two-column sum. All output goes through the shared writer sw. It is written between the
 * calls to starten and beenden, and the file is opened only after beenden. Station values come
 * from the Hausstation, and project-wide prices and factors come from the Projekt.
 */
using Alterel.Nongui;
using System;
using System.Diagnostics;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Writes the whole table row by row in a fixed order, so each row must emit exactly as
        /// many cells as the header defines; the padding steps further down exist to keep that
        /// count.
        /// </summary>
        public static void BerechnungsprotokollWH(Projekt pr, Hausstation wh)
        {
            // starten must run before any write to sw; the file name it returns is reused at the
            // very end for Process.Start.
            string filename = starten(8);
            sw.WriteLine("<h1>Berechnungsprotokoll WH</h1>");
            sw.WriteLine(Stammdaten.toHTML("Geb&auml;ude: " + wh.gebnr + "/" + wh.gebbez + " Hausstation: " + wh.whnr.ToString()));
            sw.WriteLine("<table border>");

            // The circuit count sets the table width: the header spans 4 fixed, anzHK circuit, 1
            // distributor, 4 TWW and 2 sum columns, which is 11 + anzHK in total.
            int anzHK = wh.heizkreise.Count;
            sw.WriteLine("<tr></tr>");
            // First of three header rows; cells with rowspan=3 cover the fixed columns, the
            // distributor and the sum, so rows two and three only fill the circuit and TWW
            // sub-columns.
            sw.WriteLine("<tr><td rowspan=3>Zeile</td><td rowspan=3>Bezeichnung</td><td rowspan=3>Einheit</td><td rowspan=3>W&auml;rme&uuml;bergabestation</td><td colspan=" + anzHK.ToString() + " align=\"center\">Heizkreise</td><td rowspan=3>Verteiler</td><td colspan=4 rowspan=1>TW-Erw&auml;rmung</td><td colspan=2 rowspan=3>Summe <sup>3)</sup></td></tr>");
            sw.Write("<tr>");
            // Second header row numbers the circuits 1..anzHK, then splits TWW into storage and
            // exchanger groups of two columns each.
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write("<td>" + (i + 1).ToString() + "</td>");
            }
            sw.WriteLine("<td colspan=2>Speicher</td><td colspan=2>W&auml;rmetauscher</td></tr>");
            sw.WriteLine("</tr>");
            sw.Write("<tr>");
            // Third header row shows each circuit name escaped by Stammdaten.toHTML, then the
            // sub-column numbers 1 and 2 under storage and under exchanger.
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write("<td>" + Stammdaten.toHTML(((Heizkreis)wh.heizkreise[i]).bezeichnung) + "</td>");
            }
            sw.WriteLine("<td>1</td><td>2</td><td>1</td><td>2</td></tr>");

            sw.WriteLine("<tr><td colspan=" + (9 + anzHK).ToString() + "><b>Technische Daten der W&auml;rmetechnischen Hausstation (WH)</b></td></tr>");
            string baugruppenTyp;
            // Any occurrence of "WSD-A" in the station type gives "WSD-A"; every other text,
            // including an empty one, gives "WSD-B".
            if (wh.typWärmeübergabestation.LastIndexOf("WSD-A") == -1)
                baugruppenTyp = "WSD-B";
            else
                baugruppenTyp = "WSD-A"; 
            
                sw.Write("<tr>" + zahl(1, 1, 2, 1) + "<td>Baugruppentyp <sup>1)</sup></td><td style=\"background-color:#eeeeee\"></td><td>" + baugruppenTyp + "</td>");

            // Each circuit shows its assembly type cut at the first space, e.g. "HK-B 25" becomes
            // "HK-B". Without a space IndexOf returns -1, Substring throws, the catch keeps the
            // full text; a null type also lands in the catch and prints as an empty cell.
            for (int i = 0; i < anzHK; i++)
            {
                baugruppenTyp = ((Heizkreis)wh.heizkreise[i]).baugruppeTyp;
                try
                {
                    baugruppenTyp = baugruppenTyp.Substring(0, baugruppenTyp.IndexOf(" "));
                }
                catch (Exception) { }
                sw.Write("<td>" + baugruppenTyp + "</td>");
            }
            // Both strings collect space-separated tokens, one list of system abbreviations and
            // one of exchanger kinds, which are later turned into table cells by replacing spaces
            // with cell boundaries.
            string TWWSysteme = "";
            string TWWTechnik = ""; 

            int systemauswahl;
            string technik;

            // Holds the index in wh.TWWSysteme of the first entry with systemauswahl 2;
            // Int32.MinValue marks that none was seen, and a value of 0 later means the first TWW
            // entry is such a system.
            int DLE = Int32.MinValue;
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {
                // Codes 1 to 4 map to SLS, DLE, SPS and SPE; the Contains check keeps each
                // abbreviation at most once, and any other code adds nothing.
                systemauswahl = param.systemauswahl;
                if (systemauswahl == 1 && !TWWSysteme.Contains("SLS"))
                    TWWSysteme += "SLS ";
                if (systemauswahl == 2 && !TWWSysteme.Contains("DLE"))
                    TWWSysteme += "DLE ";
                if (systemauswahl == 3 && !TWWSysteme.Contains("SPS"))
                    TWWSysteme += "SPS "; 
                if (systemauswahl == 4 && !TWWSysteme.Contains("SPE"))
                    TWWSysteme += "SPE ";
                technik = "";
                if (systemauswahl <= 2)
                    technik = param.technik;
                // For SLS only: a technik starting with "Pla" yields "Platten", "Rohr…fer" yields
                // "Rohr_Cu" and "Rohr…st." yields "Rohr_E"; any other text adds no token, so the
                // exchanger list can be shorter than the system list.
                if (systemauswahl == 1)
                {
                    if (technik.StartsWith("Pla"))
                        TWWTechnik += "Platten ";
                    if (technik.StartsWith("Rohr") && technik.EndsWith("fer"))                                                     
                        TWWTechnik += "Rohr_Cu ";
                    if (technik.StartsWith("Rohr") && technik.EndsWith("st."))
                        TWWTechnik += "Rohr_E ";
                }
                // Code 2 is moved from the system list into the exchanger list: its token is added
                // to TWWTechnik once, then stripped from TWWSysteme. Example: "SPS DLE " becomes
                // "SPS  ", then "SPS ", then "SPS".
                if (systemauswahl == 2)
                {
                    if (DLE == Int32.MinValue)
                    {
                        TWWTechnik += "DLE ";
                        DLE = wh.TWWSysteme.IndexOf(param);
                    }
                    TWWSysteme = TWWSysteme.Replace("DLE", "");
                    TWWSysteme = TWWSysteme.Replace("  ", " ");
                    TWWSysteme = TWWSysteme.Trim();
                }
                // Codes 3 and 4 add "-" so each of these systems still fills an exchanger cell.
                if (systemauswahl >= 3)
                    TWWTechnik += "- ";
            }
            TWWSysteme = TWWSysteme.Trim(); 
            TWWTechnik = TWWTechnik.Trim(); 
            TWWTechnik = TWWTechnik.Replace(" ", "</td><td>");
            TWWSysteme = "<td>" + TWWSysteme + "</td>";
            TWWSysteme = TWWSysteme.Replace(" ", "</td><td>");
            // Pads the systems to at least two cells: an empty list becomes two empty cells and a
            // single entry gets one empty cell; three or more entries are left as they are.
            if (TWWSysteme == "<td></td>")
                TWWSysteme += TWWSysteme;
            else if (TWWSysteme.IndexOf("</td><td>") == -1)
                TWWSysteme += "<td></td>";
            // The same two-cell minimum for the exchanger part: empty becomes "</td><td>", and a
            // single token such as "DLE" becomes "DLE</td><td>", giving "<td>DLE</td><td></td>"
            // once wrapped.
            if (TWWTechnik == "")
                TWWTechnik = "</td><td>"; 
            if (TWWTechnik.IndexOf("<td>") == -1)
                TWWTechnik += "</td><td>"; 
   
            // Ends row 1 with the grey distributor cell, the storage and exchanger cells built
            // above, and the sum label whose value follows in row 1a.
            sw.WriteLine("<td style=\"background-color:#eeeeee\"></td>"+TWWSysteme+"<td>" + TWWTechnik + "</td><td colspan=2>WMZ=</td></tr>");

            // Row 1a shows each circuit's assignment and, in the sum column, whether the station
            // has a heat meter (wh.wmz as Ja/Nein).
            sw.Write("<tr><td>1a</td><td>Zuordnung</td><td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td>");
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write("<td>" + ((Heizkreis)wh.heizkreise[i]).zuordnung + "</td>");
            }
            
            String WMZ = "Ja";
            if (!(wh.wmz))
                WMZ = "Nein"; 
    
            sw.WriteLine("<td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td><td></td><td></td><td colspan=2>" + WMZ + "</tr>");

            string verfahren = TWWSysteme;
            // Row 1b reads the same wh.verfahrenN for every circuit, so all circuit cells show one
            // method: 1 spez., 2 Hüllfl., 3 DIN4701, 4 EN12831.
            sw.Write("<tr><td>1b</td><td>Ber.-Verfahren <sup>2)</sup></td><td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td>");
            for (int i = 0; i < anzHK; i++)
            {
                systemauswahl = wh.verfahrenN;
                if (systemauswahl == 1)
                    verfahren = "spez.";
                if (systemauswahl == 2)
                    verfahren = "H&uuml;llfl.";
                if (systemauswahl == 3)
                    verfahren = "DIN4701";
                if (systemauswahl == 4)
                    verfahren = "EN12831";
                sw.Write("<td>" + verfahren + "</td>");
            }
            systemauswahl = wh.verfahrenTWW;
            if (systemauswahl == 1)
                verfahren = "Ber.";
            if (systemauswahl == 2)
                verfahren = "Eing.";
            
            verfahren = "";
            // The TWW method cell is filled from verfahren, which is the empty string at this
            // point.
            sw.WriteLine("<td style=\"background-color:#eeeeee\"></td><td>" + verfahren + "</td><td style=\"background-color:#eeeeee\"></td></tr>");
            
            // Row 2 shows heat power: qGeb for the station and each circuit's leistung; the TWW
            // part follows as volumes under storage and powers under exchanger.
            sw.WriteLine("<tr>" + zahl(2, 1, 2, 1) + "<td>W&auml;rmeleistung (Q)</td><td>kW</td>" + zahl(wh.qGeb, 0, 2, 1));
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).leistung, 0, 2, 1));
            }

            // The loop builds two parallel ";"-separated lists with one entry per TWW system, so
            // index 0 and 1 of each list line up with the first two TWW systems.
            String leistung = "";
            Double leistugDLE = Double.NaN;
            String TWWVolumen = "";
            int anzDLE = 0;
            int anzAnzeige = 0; 
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {
                systemauswahl = param.systemauswahl;
                verfahren = "";
                if (systemauswahl == 1)
                {
                    // SLS adds its power formatted "0.00", or an empty entry when the power is
                    // NaN.
                    if (!Double.IsNaN(param.leistung))
                        leistung += param.leistung.ToString("0.00") + ";";
                    else
                        leistung += ";";
                        // This line is outside the else branch, so every SLS adds its volume
                        // whether or not a power is set. Its entry ends in a ";".
                        TWWVolumen += param.gewähltesTWWVolumen + " l;";
                }
                // A DLE with a set power adds empty list entries and adds its power into
                // leistugDLE, which starts at NaN and becomes 0 on first use. Example: two DLEs of
                // 18 and 21 kW give leistugDLE 39 and anzDLE 2. A DLE with NaN power adds no entry
                // at all.
                if (systemauswahl == 2)
                {
                    if (!Double.IsNaN(param.leistung))
                    {
                        leistung += ";"; 
                        if (Double.IsNaN(leistugDLE))
                            leistugDLE = 0;
                        leistugDLE += param.leistung;
                        anzDLE++;
                        TWWVolumen += ";";
                    }
                }
                // SPS contributes its chosen storage size and storage power; SPE contributes its
                // size and an empty power.
                if (systemauswahl == 3)
                {
                    TWWVolumen += param.gewählteSpeichergröße + " l;";
                    leistung += param.speicherleistung.ToString() + ";";
                }
                if (systemauswahl == 4)
                {
                    TWWVolumen += param.gewählteSpeichergröße + " l;";
                    leistung += ";";
                }
            }
            TWWVolumen = TWWVolumen.Trim();
            // With verfahrenTWW equal to 1 both lists are cleared, so all four TWW cells of row 2
            // come out empty.
            if (wh.verfahrenTWW == 1)
                TWWVolumen = ""; 
            if (wh.verfahrenTWW == 1)
                leistung = "";
            sw.WriteLine("<td></td>");
            // Split always returns at least one element, so T[0] exists. Only the first two
            // entries are shown, e.g. "300 l;500 l;" splits into "300 l", "500 l" and "", and the
            // third is ignored.
            char[] delimiter = { ';' };
            String[] T = TWWVolumen.Split(delimiter);
            if (T[0] != null)
                sw.WriteLine("<td>"+T[0]+"</td>");
            else
                sw.WriteLine("<td></td>");
            if (T.Length > 1)
            {
                if (T[1] != null)
                    sw.WriteLine("<td>" + T[1] + "</td>");
                else
                    sw.WriteLine("<td></td>");
            }
            else
            {
                sw.WriteLine("<td></td>");
            }
            // Exchanger cells in row 2. When the first TWW system is a DLE (DLE == 0), its cell
            // shows the summed power of all DLEs instead of its own list entry. With more than one
            // contributing DLE it gets marker 4), and anzAnzeige records the count so footnote 4
            // is printed.
            T = leistung.Split(delimiter);
            if (T[0] != null)
            {
                if (DLE == 0)
                {
                    sw.Write("<td>" + leistugDLE.ToString());
                    if (anzDLE > 1)
                    {
                        sw.Write(" 4)");
                        anzAnzeige = anzDLE;
                    }
                    sw.Write("</td>");
                }
                else
                    sw.WriteLine("<td>" + T[0] + "</td>");
            }
            else
            {
                sw.WriteLine("<td></td>");
            }
            if (T.Length > 1)
            {
                if (T[1] != null)
                    sw.WriteLine("<td>" + T[1] + "</td>");
                else
                    sw.WriteLine("<td></td>");
            }
            else
            {
                sw.WriteLine("<td></td>");
            }

            // Sum label for row 3, whose value is the differential-pressure controller flag.
            sw.WriteLine("<td colspan=2>D-M-Regler=</td></tr>");

            // Row 3 shows the temperature spread of the station and each circuit, then blank TWW
            // cells and the D-M-Regler flag from wh.differenzdruckbegrenzer; the WMZ variable is
            // reused for that text.
            sw.Write("<tr>" + zahl(3, 1, 2, 1) + "<td>delta t</td><td>K</td>" + zahl(wh.spreizung, 1, 2, 1));
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).spreizung, 1, 2, 1));
            }
            if (wh.TWWSysteme.Count != 0)
                systemauswahl = wh.TWWSysteme[0].systemauswahl;

            WMZ = "Ja";
            if (!(wh.differenzdruckbegrenzer))
                WMZ = "Nein";
            sw.WriteLine("<td colspan=4></td><td></td><td colspan=2>" + WMZ + "</td></tr>");

            // Row 4 shows the nominal diameters of the station and the circuits.
            sw.Write("<tr>" + zahl(4, 1, 2, 1) + "<td>Nennweite (--)</td><td>DN</td>" + zahl(wh.DN, 1, 2, 1));
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).dN, 1, 2, 1));
            }
            sw.WriteLine("<td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td><td></td></tr>");

            // Row 5 leaves the station cell empty and computes each circuit's flow rate from its
            // spread and power with Stammdaten.getFörderstrom. The distributor column gets the
            // same formula applied to the station spread and qGeb.
            sw.Write("<tr>" + zahl(5, 1, 2, 1) + "<td>F&ouml;rderstrom (V)</td><td>m<sup>3</sup>/h</td><td></td>");
            double foerderstrom = 0;
            for (int i = 0; i < anzHK; i++)
            {
                foerderstrom = Stammdaten.getFörderstrom(((Heizkreis)wh.heizkreise[i]).spreizung, ((Heizkreis)wh.heizkreise[i]).leistung);
                sw.Write(zahl(foerderstrom, 0, 2, 1));
            }
            foerderstrom = Stammdaten.getFörderstrom(wh.spreizung, wh.qGeb);
            sw.WriteLine(zahl(foerderstrom, 0, 2, 1) + "<td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td></tr>");

            // Row 6 has pump heads for the circuits only; the station, distributor and TWW parts
            // stay grey or empty.
            sw.Write("<tr>" + zahl(6, 1, 2, 1) + "<td>F&ouml;rderh&ouml;he (H)</td><td>m</td><td style=\"background-color:#eeeeee\"></td>");
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).förderhöhe, 0, 2, 1));
            }
            sw.WriteLine("<td style=\"background-color:#eeeeee\"></td><td style=\"background-color:#eeeeee\"></td></tr>");
            
            // Row 7 lists data points: the station and each circuit from their own fields, an
            // empty distributor cell, then the TWW columns built below.
            sw.Write("<tr>" + zahl(7, 1, 2, 1) + "<td>Datenpunkte (Dp)</td><td>St</td>" + zahl(wh.datenpunkte, 1, 2, 1));
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).dp, 1, 2, 1));
            }
            sw.Write("<td></td>");
            double gesamtDp = 0;
            double DlEDp = Double.NaN;
            String speicherDp = "";

            if (!Double.IsNaN(wh.getDpSpeicher(false))) 
                gesamtDp += wh.getDpSpeicher(false); 
            if (!Double.IsNaN(wh.getDpTauscher(false)))
                gesamtDp += wh.getDpTauscher(false);
            // anzDLE is reused here as the number of storage data-point cells printed. Only
            // entries at index 0 and 1 may print (mehrerWt counts every entry), and only when
            // their value is positive and not NaN.
            anzDLE = 0; 
            if (wh.verfahrenTWW != 1)
            {
                int mehrerWt = 0;
                foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
                {
                    double Dp = wh.getDpSpeicher(false, param.id);
                    if (Dp > 0 && !Double.IsNaN(Dp) && mehrerWt <= 1)
                    {
                        anzDLE++; 
                        sw.Write(zahl(Dp, 1, 2, 1));
                    }
                    mehrerWt++;
                    // DLE entries add their datenpunkteTWW to DlEDp, which leaves NaN only if no
                    // DLE exists. Every other entry appends its storage data points, with NaN read
                    // as 0, to speicherDp.
                    if (param.systemauswahl == 2)
                    {
                        if (Double.IsNaN(DlEDp))
                            DlEDp = 0;
                        if (!Double.IsNaN(param.datenpunkteTWW))
                            DlEDp += param.datenpunkteTWW;
                    }
                    else
                    {
                        if (speicherDp.Length > 0)
                            speicherDp += ";";
                        Double sDp = 0;
                        if (!Double.IsNaN(wh.getDpSpeicher(false, param.id)))
                            sDp += wh.getDpSpeicher(false, param.id);
                        speicherDp += sDp.ToString();
                    }
                }
            }

            // Pads the storage part to two cells after zero or one printed value.
            if (anzDLE == 1)
                sw.WriteLine("<td></td>");
            if (anzDLE == 0)
                sw.WriteLine("<td></td><td></td>");

            // The exchanger part shows the DLE data-point sum when positive, always followed by
            // one empty cell; without any DLE both cells are empty.
            if (!Double.IsNaN(DlEDp))
            {
                if (DlEDp > 0)
                    sw.Write(zahl(DlEDp, 1, 2, 1));
                else
                    sw.Write("<td></td>");
                sw.Write("<td></td>");
            }
            else
            {
                sw.Write("<td></td><td></td>");
            }
            if (!Double.IsNaN(gesamtDp))
            {
                T = speicherDp.Split(delimiter);
            }
            // The row total comes from wh.getDp(false) and is not summed from the cells printed
            // above.
            sw.WriteLine("<td>=</td>" + zahl(wh.getDp(false), 1, 0, 1) + "</tr>");

            sw.WriteLine("<tr><td colspan=" + (9 + anzHK).ToString() + "><b>Ermittlung der <b>Investitionskosten</b> nach Baugruppen</td></tr>");

            // Row 8 totals into gesamtKostenK the cost methods called with true: station,
            // circuits, distributor, storage total and exchanger total. Row 8a repeats this with
            // false into gesamtKostenB.
            double gesamtKostenK = 0;
            gesamtKostenK += wh.holeKostenWärmeübergabestation(true);
            sw.Write("<tr>" + zahl(8, 1, 2, 1) + "<td>Baugruppen-MPL</td><td>&euro;</td>" + zahl(wh.holeKostenWärmeübergabestation(true), 1, 0, 1));

            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(true,wh), 1, 0, 1));
                gesamtKostenK += ((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(true,wh);
            }
                       
            sw.Write(zahl(wh.holeKostenVerteiler(true), 1, 0, 1));
            gesamtKostenK += wh.holeKostenVerteiler(true);
            anzDLE = 0;
            // Storage cost cells for at most the first two TWW systems; the loop breaks after the
            // second one, a cost of exactly 0 prints an empty cell, and the padding below fills up
            // to two cells.
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {
                double speicherKosten = wh.holeKostenSpeicher(true, param.id);
                if (speicherKosten != 0)
                    sw.Write(zahl(speicherKosten, 1, 2, 1));
                else
                    sw.Write("<td></td>");
                anzDLE++;
                if (anzDLE > 1)
                    break;
            }
            if (anzDLE == 1)
                sw.WriteLine("<td></td>");
            if (anzDLE == 0)
                sw.WriteLine("<td></td><td></td>");
            // Like the exchanger cost below, the storage total is added only when it is not NaN.
            if (!Double.IsNaN(wh.holeKostenSpeicher(true)))
                gesamtKostenK += wh.holeKostenSpeicher(true);
            // Exchanger cost cells. All DLE costs are summed (NaN skipped) and shown once at the
            // first DLE's position. Later DLEs are skipped before anzDLE++, so they don't use up
            // one of the two cells. Example: [DLE, DLE, SLS] gives cell 1 = both DLE costs and
            // cell 2 = the SLS exchanger.
            anzDLE = 0;
            double kosten;
            Boolean mehrDLE = false;
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {              
                kosten = wh.holeKostenWärmetauscher(true, param.id);
                if (param.systemauswahl == 2)
                {
                    if (mehrDLE) // Kosten nur einmal auschreiben 
                        continue;
                    mehrDLE = true;
                    Double BaugruppenKosten = 0; 
                    foreach (Hausstation.ParamTWWdirekteBestimmung param2 in wh.TWWSysteme)
                    {
                        if (param2.systemauswahl == 2)
                        {
                            Double DlEKosten = wh.holeKostenWärmetauscher(true, param2.id);
                            if (!Double.IsNaN(DlEKosten))
                                BaugruppenKosten += DlEKosten;
                        }
                    }
                    kosten = BaugruppenKosten;
                }
                if (kosten != 0)
                {
                    sw.Write(zahl(kosten, 1, 2, 1));
                }
                else
                    sw.Write("<td></td>");
                anzDLE++;
                if (anzDLE > 1)
                    break;
            }
            if (anzDLE == 1)
                sw.WriteLine("<td></td>");
            if (anzDLE == 0)
                sw.WriteLine("<td></td><td></td>");
            if (!Double.IsNaN(wh.holeKostenWärmetauscher(true)))
                gesamtKostenK += wh.holeKostenWärmetauscher(true);
            // Row 8 total; every term with NaN was either kept out earlier or passed through zahl
            // as a cell only.
            sw.Write("<td>=</td>" + zahl(gesamtKostenK, 1, 0, 1) + "</tr>");

            // Row 8a has the same layout and DLE grouping as row 8, with every cost method called
            // with false.
            double gesamtKostenB = 0;
            gesamtKostenB += wh.holeKostenWärmeübergabestation(false);
            sw.Write("<tr><td>8a</td><td>Baugruppen-BU</td><td>&euro;</td>" + zahl(wh.holeKostenWärmeübergabestation(false), 1, 0, 1));
            for (int i = 0; i < anzHK; i++)
            {
                sw.Write(zahl(((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(false,wh), 1, 0, 1));
                gesamtKostenB += ((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(false,wh);
            }
           
            sw.Write(zahl(wh.holeKostenVerteiler(false), 1, 0, 1));
            gesamtKostenB += wh.holeKostenVerteiler(false);
            anzDLE = 0;
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {
                double speicherKosten = wh.holeKostenSpeicher(false, param.id);
                if (speicherKosten != 0)
                    sw.Write(zahl(speicherKosten, 1, 2, 1));
                else
                    sw.Write("<td></td>");
                anzDLE++;
                if (anzDLE > 1)
                    break;
            }
            if (anzDLE == 1)
                sw.WriteLine("<td></td>");
            if (anzDLE == 0)
                sw.WriteLine("<td></td><td></td>");
            if (!Double.IsNaN(wh.holeKostenSpeicher(false)))
                gesamtKostenB += wh.holeKostenSpeicher(false);
            anzDLE = 0;
            mehrDLE = false;
            foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
            {
                if (param.systemauswahl == 2)
                {
                    if (mehrDLE) // Kosten nur einmal auschreiben 
                        continue;
                    mehrDLE = true; 
                    double BaugruppenKosten = 0;
                    foreach (Hausstation.ParamTWWdirekteBestimmung param2 in wh.TWWSysteme)
                    {
                        if (param2.systemauswahl == 2)
                        {
                            Double DlEKosten = wh.holeKostenWärmetauscher(false, param2.id);
                            if (!Double.IsNaN(DlEKosten))
                                BaugruppenKosten += DlEKosten;
                        }
                    }
                    kosten = BaugruppenKosten; 
                }
                else
                    kosten = wh.holeKostenWärmetauscher(false, param.id);
                if (kosten != 0)
                {
                    sw.Write(zahl(kosten, 1, 2, 1));
                }
                else
                    sw.Write("<td></td>");
                anzDLE++;
                if (anzDLE > 1)
                    break;
            }
            if (anzDLE == 1)
                sw.WriteLine("<td></td>");
            if (anzDLE == 0)
                sw.WriteLine("<td></td><td></td>");
            if (!Double.IsNaN(wh.holeKostenWärmetauscher(false)))
                gesamtKostenB += wh.holeKostenWärmetauscher(false);
            sw.Write("<td>=</td>" + zahl(gesamtKostenB, 1, 0, 1) + "</tr>");

            // The difference between the two assembly totals, e.g. 8a = 12000 and 8 = 10000 give
            // 2000, shown in the heading of the cost-group section.
            double mehrminderKosten = gesamtKostenB - gesamtKostenK;

            sw.WriteLine("<tr><td colspan=" + (4 + anzHK).ToString() + "><b>Ermittlung der Investitionskosten nach Kostengruppen</b></td><td colspan=5>Baugruppen-Mehr-/Minderkosten</td><td>=</td>" + zahl(mehrminderKosten, 1, 0, 1) + "</tr>");

            // materialkosten collects the cost groups of rows 9 to 13 into the row 14 total; each
            // row is printed first and then added.
            double materialkosten = 0;

            if (!Double.IsNaN(wh.holeKostenSpeicher(false)))
                materialkosten += wh.holeKostenSpeicher(false);
            if (!Double.IsNaN(wh.holeKostenWärmetauscher(false)))
                materialkosten += wh.holeKostenWärmetauscher(false);
            // The displayed KG 412 value is the sum in materialkosten so far, which skips NaN terms.
            sw.WriteLine("<tr>" + zahl(9, 1, 2, 1) + "<td>KG 412 TWW-Erwärmung</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">=Baugruppenkosten der TWW-Erw&auml;rmung (Zeile 8a)</td><td>=</td>" + zahl(materialkosten, 1, 0, 1) + "</tr>");
            // The mixing-control cost is shown in row 9a and only then added to the running total.
            sw.WriteLine("<tr><td>9a</td><td>KG 412 Mischregelung</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">siehe Zusammenstellung der TWW-Mischregelung</td><td>=</td>" + zahl(wh.holeKostenMischregelung(false), 1, 0, 1) + "</tr>");
            materialkosten += wh.holeKostenMischregelung(false);
            // KG 422 reuses kosten for the station, circuit and distributor costs of 8a, i.e. row
            // 8a without the TWW terms.
            kosten = 0;
            kosten += wh.holeKostenWärmeübergabestation(false);

            for (int i = 0; i < anzHK; i++)
            {
                kosten += ((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(false,wh);
            }
            kosten += wh.holeKostenVerteiler(false);

         
            sw.WriteLine("<tr>" + zahl(10, 1, 2, 1) + "<td>KG 422 W&auml;rmeverteilnetze</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">=Baugruppenkosten von W&auml;rme&uuml;bergabestation + Heizkreise + Verteiler (Zeile 8a)</td><td>=</td>" + zahl(kosten, 1, 0, 1) + "</tr>");
            materialkosten += kosten; 

            // Row 11 multiplies the station's data points by the project's cost per data point,
            // e.g. 12 Dp at 150 € give 1800 €.
            double dpKosten = pr.getDpKosten(false);

            sw.WriteLine("<tr>" + zahl(11, 1, 2, 1) + "<td>KG 481/482 Geb&auml;udeautomat.</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">=Datenpunktsumme (Zeile 7) x spez. Datenpunktkosten von " + dpKosten.ToString() + " &euro;/Dp</td><td>=</td>" + zahl(wh.getDp(false) * dpKosten, 1, 0, 1) + "</tr>");
            materialkosten += wh.getDp(false) * dpKosten;

            sw.WriteLine("<tr>" + zahl(12, 1, 2, 1) + "<td>KG _94 Demontage</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">siehe Anlage zum Berechnungsprotokoll WH</td><td>=</td>" + zahl(wh.holeKostenDemontage(), 1, 0, 1) + "</tr>");
            sw.WriteLine("<tr>" + zahl(13, 1, 2, 1) + "<td>KG _99 objektspez. Anp.</td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + ">siehe Anlage zum Berechnungsprotokoll WH</td><td>=</td>" + zahl(wh.holeKostenObjAnpassung(), 1, 0, 1) + "</tr>");

            // Demolition and object-specific adjustment complete the row 14 total.
            materialkosten += wh.holeKostenDemontage() + wh.holeKostenObjAnpassung();
            sw.WriteLine("<tr>" + zahl(14, 1, 2, 1) + "<td><b>Gesamtkosten WH</b></td><td>&euro;</td><td colspan=" + (6 + anzHK).ToString() + "></td><td>=</td>" + zahl(materialkosten, 1, 1, 1) + "</tr>");

            sw.WriteLine("<tr><td colspan=" + (11 + anzHK).ToString() + "><b>Jahreskosten</b></td></tr>");

            double jahreskosten = 0;
            // Capital service sums the investment terms (storage and exchanger with NaN read as 0)
            // and multiplies them by annuity factor "422", then adds the data-point costs times
            // factor "480". Example: 20000 × 0.08 + 1800 × 0.1 = 1780.
            kosten = wh.holeKostenDemontage() + wh.holeKostenObjAnpassung() + (Double.IsNaN(wh.holeKostenSpeicher(false)) ? 0 : wh.holeKostenSpeicher(false)) + (Double.IsNaN(wh.holeKostenWärmetauscher(false)) ? 0 : wh.holeKostenWärmetauscher(false)) + wh.holeKostenMischregelung(false) + wh.holeKostenWärmeübergabestation(false);
            kosten += wh.holeKostenVerteiler(false);
            for (int i = 0; i < wh.heizkreise.Count; i++)
            {
                kosten += ((Heizkreis)wh.heizkreise[i]).holeKostenHeizkreis(false,wh);
            }

            kosten *= pr.holeAnnuitätsfaktor("422");
            kosten += wh.holeKostenDatenpunkte(false,pr) * pr.holeAnnuitätsfaktor("480");
            // With Projekt.rounding set, the value passes through Stammdaten.Aufrunden with 10
            // before it enters the yearly total; the same step is repeated for maintenance.
            if (Projekt.rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);
            jahreskosten += kosten;
            sw.Write("<tr>" + zahl(15, 1, 2, 1) + "<td>Kapitaldienst</td><td>&euro;/a</td><td colspan=" + (6 + anzHK).ToString() + ">= (Zeilen 9/9a/10/12/13 x a) + (Zeile11 x b) a=" + pr.holeAnnuitätsfaktor("422").ToString("0.000") + " b=" + pr.holeAnnuitätsfaktor("480").ToString("0.000") + "</td><td>=</td>" + zahl(kosten, 0, 0, 1) + "</tr>");
            // Row 16 sums each circuit's auxiliary energy cost, given the project factor
            // "hilfsenergiekosten"; the station cell stays empty.
            sw.Write("<tr>" + zahl(16, 1, 2, 1) + "<td>Hilfsenergiekosten</td><td>&euro;/a</td><td></td>");
            double gesamt = 0;
            for (int i = 0; i < anzHK; i++)
            {
                double hilfsenergie = ((Heizkreis)wh.heizkreise[i]).holeHilfsenergiekosten(false, pr.jahreskosten.holeFaktor("hilfsenergiekosten"));
                gesamt += hilfsenergie;
                sw.Write(zahl(hilfsenergie, 0, 0, 1));
            }
            sw.WriteLine("<td colspan=5></td><td>=</td>" + zahl(gesamt, 0, 0, 1) + "</tr>");
            jahreskosten += gesamt;
            // Maintenance applies the percentage factor "instandhaltungWH" to the row 8 total plus
            // data-point costs, e.g. (15000 + 1800) × 2 / 100 = 336.
            kosten = (gesamtKostenK + wh.holeKostenDatenpunkte(false, pr)) * (pr.jahreskosten.holeFaktor("instandhaltungWH") / 100.0);
            if (Projekt.rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);
            jahreskosten += kosten;
            sw.Write("<tr>" + zahl(17, 1, 2, 1) + "<td>Instandhaltungskosten</td><td>&euro;/a</td><td colspan=" + (6 + anzHK).ToString() + ">= (Zeile 8 + Zeile 11)  x " + (pr.jahreskosten.holeFaktor("instandhaltungWH") / 100.0).ToString() + "</td><td>=</td>" + zahl(kosten, 0, 0, 1) + "</tr>");
            // Row 18 is the sum of capital service, auxiliary energy and maintenance as
            // accumulated in jahreskosten.
            sw.WriteLine("<tr>" + zahl(18, 1, 2, 1) + "<td><b>Gesamtjahreskosten WH</b></td><td>&euro;/a</td><td colspan=" + (6 + anzHK).ToString() + "></td><td>=</td>" + zahl(jahreskosten, 0, 1, 1) + "</tr>");

            sw.WriteLine("</table>");

            // Footnotes 1 to 3 explain the abbreviations used in rows 1, 1b and the sum column.
            sw.WriteLine(Stammdaten.toHTML("<p><sup>1)</sup> WSD = Wärmeübergabestation/ -A = ohne Stellventil/ -B = mit Stellventil; HK = Heizkreis, ungeregelt/ -B = geregelt, Dreiwegeventil/ -E = geregelt, Durchgangsventil/ -S = geregelt, Srtahlpumpe; SLS = Speicherladesystem/ SPS = Speichersystem/ SPE = Speichersystem (elektr. beheizt)/ DLE = Durchlauferhitzer; Platte = Plattenwärmetauscher/ Rohr = Rohrbündelwärmetauscher/ _Cu = Kupfer/ _E = Edelstahl</p>"));
            sw.WriteLine(Stammdaten.toHTML("<p><sup>2)</sup> Ber.-Verfahren &rarr; DIN4701 = nach DIN 4701 (1983)/ EN12831 = nach DIN EN 12831/ spez. = spez. Werte/ Hüllfl. = Hüllflächenverfahren</p>"));
            sw.WriteLine(Stammdaten.toHTML("<p><sup>3)</sup> WMZ = Wärmemengenzähler; D-M-Regler = Differenzdruck-/Mengenregler</p>"));

            // Footnote 4 appears only when row 2 marked a combined DLE power, and lists each DLE's
            // own power separated by "; ".
            if (anzAnzeige > 1)
            {
                String DLEI = "";

                foreach (Hausstation.ParamTWWdirekteBestimmung param in wh.TWWSysteme)
                {
                    if (param.systemauswahl == 2)
                    {
                        if (DLEI.Length > 0)
                            DLEI += "; ";
                        DLEI += param.leistung.ToString("0.00");
                    }
                }
                sw.WriteLine(Stammdaten.toHTML("<p><sup>4)</sup> DLE, elektrische Einzelleistung [kW]: " + DLEI + "</p>"));
            }
            // beenden is called before the file named by starten is handed to Process.Start.
            beenden();
            Process.Start(filename);
        }
    }
}
