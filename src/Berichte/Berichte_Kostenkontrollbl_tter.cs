/*
 * Writes one HTML table, "Anlage 2.2", that sets construction costs against each other for a
 * project in four blocks (heat generation WEA, heat supply network WVN, building heat stations WH,
 * building automation GA), then other measures, planning costs and grand totals. Each cost row
 * ends with an empty BKW cell and two amounts: the first comes from project methods called with a
 * true flag and adds into `Gesamt`; the second comes from the same methods with false and adds
 * into `Zwischenergebnis2`. Every amount cell has an else branch that writes empty cells instead,
 * so the column count stays fixed. Sums for section 5 and for part of the planning costs come from
 * `UltimateBericht.ZdGGesamt`, which is fed the same `energie`, `seite` and `curProjekt` first.
 * The report is opened with `starten(8)`, closed with `beenden()`, and the string `starten`
 * returned is handed to `Process.Start` at the end.
 */
using Alterel.Nongui;
using System;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Builds the report for `pr` in a single pass, top to bottom, through the shared writer
        /// `sw`. It reads the class-level `energie` and `seite` rather than taking them as
        /// parameters, so the caller must set them beforehand. Row order matters because of the
        /// rowspan cells: a cell opened with rowspan=N in one row covers the same column in the
        /// next N-1 rows, and those rows leave that column out.
        /// </summary>
        public static void KostenkontrollblätterBaukosten(Projekt pr) {

            // Stores the project in the shared static `curProjekt`, which every following call and
            // `UltimateBericht` read. A later report call overwrites it.
            curProjekt = pr;
            string ho = "";
            // `starten(8)` must run before the first `sw.Write`. Its returned string is kept in
            // `ho` until the last line, where it is passed to `Process.Start`.
            ho = starten(8);
            sw.WriteLine(Stammdaten.toHTML("<table width=\"100%\">"));

            // The title row spans 14 + 1 = 15 columns, and every later row is laid out to fill the
            // same 15. The table is: label, mark, option, mark, three option/explanation columns,
            // cost groups, quantity and unit, rate and unit, then the BKW, MPL and BU amount
            // columns.
            sw.WriteLine(Stammdaten.toHTML("<tr>"
                                           + "<td colspan=14>"
                                           + "<big><b>Gegenüberstellung der Baukosten "
                                             + "nach Baukostenkennwerten (BKW)/Musterplanung(MPL)"
                                             + " und Bauunterlage(BU)"
                                           + "</td>"
                                           + "<td align=\"right\" style=\"text-align: right\"><b>Anlage 2.2</b></td>"
                                           + "</tr>"));
            // Property name (7 columns) and project name (8 columns) together fill the 15 columns.
            sw.Write(Stammdaten.toHTML("<tr><td colspan=7><b>Liegenschaft: "
                                       + curProjekt.liegenschaft.bezeichnung
                                       + "</b></td>"));
            sw.Write(Stammdaten.toHTML("<td colspan=8><b>Baumaßnahme: "
                                       + curProjekt.bezeichnung
                                       + "</b></td>"));
            sw.WriteLine("</tr>");

            // Leaves the first 12 columns empty and sets the "Baukosten nach" heading over the
            // last three, the BKW, MPL and BU amount columns.
            sw.Write("<tr>"
                     + "<td colspan=12></td>");
            sw.Write(Stammdaten.toHTML("<td colspan=3 style=\"text-align: center\">"
                                       + "<b>Baukosten nach <sup>**</sup></b></td>"));
            sw.WriteLine("</tr>");

            // Column headings row. The 1 + 1 + 5 + 1 + 2 + 2 + 1 + 1 + 1 cells add up to the 15
            // columns of the title row.
            sw.Write(Stammdaten.toHTML("<tr><td " +
                                       " style=\"text-align: center\">"
                                       + "<b>Anlagenkomponenten</b></td>"));
            sw.Write("<td></td>");
            sw.Write(Stammdaten.toHTML("<td colspan=5" +
                                       " style=\"text-align: center\">"
                                       + "<b>Anlagen-Größen, Erläuterungen</b></td>"));
            sw.Write("<td style=\"text-align: center\">"
                     + "<b>Kostengruppen</b></td>");
            sw.Write(Stammdaten.toHTML("<td colspan=2" +
                                       " style=\"text-align: center\">"
                                       + "<b>Kenngrößen</b></td>"));
            sw.Write("<td colspan=2" +
                     " style=\"text-align: center\">"
                     + "<b>x&nbsp;&nbsp;BKW<sup>*</sup></b></td>");
            sw.Write("<td" +
                     " style=\"text-align: center\">"
                     + "<b>BKW</b></td>");
            sw.Write("<td" +
                     " style=\"text-align: center\">"
                     + "<b>MPL <sup>***</sup></b></td>");
            sw.Write("<td" +
                     " style=\"text-align: center\">"
                     + "<b>BU</b></td>");
            sw.WriteLine("</tr>");

            // 1. WEA

            sw.Write(Stammdaten.toHTML("<tr><td>"
                                       + "<b>1. Wärmeerzeugungsanlage</b>"
                                       + "</td>"));

            // erste Zeile
            if (energie==Energie.HEL) {
                // Each option cell in the WEA block shows "x" when the condition holds and
                // "&omicron;" otherwise. Exactly one energy option is marked, except for district
                // heating, which also needs the connection type.
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write(Stammdaten.toHTML("<td>Heizöl-EL (HEL)</td>"));
            // District heating (FW) is split over two cells by `FWanschlussartDirekt`. Indirect is
            // marked here when the flag is false, and direct in the second row when it is true.
            if (energie==Energie.FW && curProjekt.FWanschlussartDirekt==false) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td colspan=3>FW, indirekt</td>");

            // The cost-group cell spans the four option rows of the WEA block, so rows two to four
            // write no cell in this column.
            sw.Write(Stammdaten.toHTML("<td rowspan=4" +
                                       " style=\"text-align: center; white-space: normal\">"
                                       + "220, 310-360<br>"
                                       + "411/412, 421,"
                                       + " 443-446<br>"
                                       + "481/482, 548,"
                                       + " 730, 771"
                                       + "</td>"));

            // Label, empty value and the three euro unit cells all span two rows. The second row
            // therefore ends after the option cells.
            sw.Write(Stammdaten.toHTML("<td colspan=2 rowspan=2"
                                       +" style=\"text-align: center;"
                                       + " white-space: normal\">"
                                       + "Gesamtanlagen-<br>leistung</td>"));
            sw.Write("<td colspan=2 rowspan=2></td>");

            sw.Write("<td rowspan=2"
                     +" style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "&euro;</td>");
            sw.Write("<td rowspan=2"
                     +" style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "&euro;</td>");
            sw.Write("<td rowspan=2"
                     +" style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "&euro;</td>");
            sw.WriteLine("</tr>");


            // zweite Zeile
            sw.Write("<tr>"
                     + "<td  style=\"text-align: center\""
                     + " align=\"center\"><b>(WEA)</b></td>");
            // Natural gas (EG) is marked only when `energie` is exactly `Energie.EG`. The combined
            // and pellet variants have their own cells.
            if (energie==Energie.EG) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td>Erdgas</td>");
            // Same district-heating test as the indirect cell, with the flag reversed, so at most
            // one of the two FW cells shows "x".
            if (energie==Energie.FW && curProjekt.FWanschlussartDirekt==true) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td colspan=3>FW, direkt</td>");
            sw.WriteLine("</tr>");


            // dritte Zeile
            sw.Write("<tr>"
                     + "<td></td>");
            // Only `Energie.KO` marks the combined cell.
            if (energie==Energie.KO) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td>Kombi (Erdgas + Heiz&ouml;l EL)</td>");
            // The condensing-technology mark depends only on `seite` being greater than 1, not on
            // the energy carrier.
            if (seite>1) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td colspan=3>Brennwerttechnik</td>");
            sw.Write("</tr>");


            // vierte Zeile
            sw.Write("<tr>" + "<td></td>");
            // The CHP mark comes from the project flag `BHKW`, independent of `energie`.
            if (curProjekt.BHKW) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td>BHKW</td>");
            // All three pellet variants (HPe, HPeEG, HPeHEL) mark the wood-pellet cell.
            if (energie==Energie.HPe || energie==Energie.HPeEG || energie==Energie.HPeHEL) {
                sw.Write("<td>x</td>");
            } else {
                sw.Write("<td>&omicron;</td>");
            }
            sw.Write("<td colspan=3>Holz-Pellets</td>");
            // The fourth row carries the WEA quantity line. The total capacity is shown in MW, and
            // the cell is left empty when no energy carrier is set.
            if (energie!=Energie.NONE) {
                sw.Write(zahl(curProjekt.getGesamtanlagenleistung(false), 3,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>MW</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/MW</td>");
            sw.Write("<td></td>");

            // `Gesamt` collects the first (MPL) amount of every row and `Zwischenergebnis2` the
            // second (BU) amount. `Zwischenergebnis` is only a scratch sum for the WEA cost line.
            double Gesamt, Zwischenergebnis;
            Gesamt = 0; Zwischenergebnis = 0; double Zwischenergebnis2;
            Zwischenergebnis2 = 0;
            // First WEA amount: sums the project's cost parts with the flag set to true. The block
            // is skipped for `Energie.NONE`, so the sum stays 0 and an empty cell is written
            // below.
            if (energie!=Energie.NONE) {
                // 1. MPL
                Zwischenergebnis+=curProjekt.holeKostenErschliessung(energie, true);
                // In this column the construction-cost call gets an extra true argument that the
                // second column's call at 243 does not.
                Zwischenergebnis+=curProjekt.holeKostenBaukonstruktion(energie, true, true);
                // Pellet variants add storage construction. A GFK high silo is priced as a storage
                // container for `Energie.HPe`. Every other storage type is priced through
                // `holeKostenBaukonstruktionLager`.
                if (energie==Energie.HPe || energie==Energie.HPeEG || energie==Energie.HPeHEL) {
                    double tmp = 0;
                    // `lagerbauart` is indexed by the current `energie`, so it needs an entry for
                    // each pellet variant that can reach this line.
                    if (curProjekt.lagerbauart[energie]!=Lager.GFKHochsilo) {
                        tmp=curProjekt.holeKostenBaukonstruktionLager(energie,true);
                    } else {
                        tmp=curProjekt.holeKostenLagerbehälter(energie,true,Energie.HPe);
                    }
                    Zwischenergebnis+=tmp;
                }
                // Water-side costs including CHP. Here the call gets `null` and a trailing true,
                // which the second-column call at 253 leaves out.
                double tmp2 = curProjekt.holeKostenWasserInklBHKW(energie, true, null,true);
                Zwischenergebnis+=tmp2;
                tmp2 = curProjekt.holeKostenMaschinentechnik(energie, seite, true, true);
                Zwischenergebnis+=tmp2;
                if (energie==Energie.HPe || energie==Energie.HPeHEL || energie==Energie.HPeEG) {
                    // Pure pellets (HPe) call the fuel-storage cost with two arguments. The mixed
                    // variants pass `Energie.HPe` as a third argument, so the pellet store is
                    // priced in their case too.
                    tmp2=energie==Energie.HPe
                          ?curProjekt.holeKostenEnergieträgerlager(
                              energie, true)
                          :curProjekt.holeKostenEnergieträgerlager(
                              energie,
                              true,
                              Energie.HPe);
                    Zwischenergebnis+=tmp2;
                }
                tmp2=curProjekt.holeKostenElektrotechnikInklBHKW(energie,
                                                                 true,
                                                                 null,
                                                                 true);
                Zwischenergebnis+=tmp2;
                // Only pellets plus fuel oil (HPeHEL) adds a second storage container for the HEL
                // part, on top of the pellet store above.
                if (energie==Energie.HPeHEL) {
                    tmp2=curProjekt.holeKostenLagerbehälter(energie,true,Energie.HEL);
                    Zwischenergebnis+=tmp2;
                }
                tmp2=curProjekt.holeKostenPumpentechnik(true, energie);
                Zwischenergebnis+=tmp2;
                tmp2 = curProjekt.holeKostenGA(energie, seite, true);
                Zwischenergebnis+=tmp2;
                tmp2 = curProjekt.holeKostenGAPumpen(true, energie);
                Zwischenergebnis+=tmp2;
                // Non-pellet carriers get their storage containers here. Pellet variants already
                // added theirs through the branches above, so each variant takes one of the two
                // paths.
                if (energie!=Energie.HPe
                    && energie!=Energie.HPeHEL
                    && energie!=Energie.HPeEG) {
                    tmp2=curProjekt.holeKostenLagerbehälter(energie,true);
                    Zwischenergebnis+=tmp2;
                }
                tmp2=curProjekt.holeKostenPGA(energie, true);
                Zwischenergebnis+=tmp2;
                // CHP total investment is added for every carrier, not only when `curProjekt.BHKW`
                // is set. The planning-cost section charges its share again separately.
                tmp2=curProjekt.holeBHKWGesamtinvestitionskosten(true);
                Zwischenergebnis+=tmp2;
            }
            // The MPL sum goes only into `Gesamt`. The BU sum below goes only into
            // `Zwischenergebnis2`.
            if (energie!=Energie.NONE) {
                sw.Write(zahl( Zwischenergebnis, 1,0,1));
                Gesamt+=Zwischenergebnis;
            } else {
                sw.Write("<td></td>");
            }

            // Reset so the second column starts from zero. Without it the BU amount would include
            // the MPL amount.
            Zwischenergebnis=0;

            // Second WEA amount: the same sequence of cost parts as the first column, each called
            // with false. Calls should be changed in both blocks together to keep the columns
            // comparable.
            if (energie!=Energie.NONE) {
                // 3. BU
                Zwischenergebnis+=curProjekt.holeKostenErschliessung(energie, false);
                // Two-argument overload, in contrast to the three-argument call at 181.
                Zwischenergebnis+=curProjekt.holeKostenBaukonstruktion(energie, false);
                if (energie==Energie.HPe || energie==Energie.HPeEG || energie==Energie.HPeHEL) {
                    double tmp=0;
                    if (curProjekt.lagerbauart[energie]!=Lager.GFKHochsilo) {
                        tmp=curProjekt.holeKostenBaukonstruktionLager(energie, false);
                    } else {
                        tmp=curProjekt.holeKostenLagerbehälter(energie, false, Energie.HPe);
                    }
                    Zwischenergebnis+=tmp;
                }
                double tmp2 = curProjekt.holeKostenWasserInklBHKW(energie, false);
                Zwischenergebnis+=tmp2;
                tmp2=curProjekt.holeKostenMaschinentechnik(energie, seite, false);
                Zwischenergebnis+=tmp2;
                if (energie==Energie.HPe || energie==Energie.HPeHEL || energie==Energie.HPeEG) {
                    tmp2=energie==Energie.HPe
                          ?curProjekt.holeKostenEnergieträgerlager(
                              energie, false)
                          :curProjekt.holeKostenEnergieträgerlager(energie,
                                                                   false,
                                                                   Energie
                                                                    .HPe);
                    Zwischenergebnis+=tmp2;
                }
                tmp2 = curProjekt.holeKostenElektrotechnikInklBHKW(energie, false);
                Zwischenergebnis+=tmp2;
                if (energie==Energie.HPeHEL) {
                    tmp2 = curProjekt.holeKostenLagerbehälter(energie, false, Energie.HEL);
                    Zwischenergebnis+=tmp2;
                }
                tmp2 = curProjekt.holeKostenPumpentechnik(false, energie);
                Zwischenergebnis+=tmp2;
                tmp2 = curProjekt.holeKostenGA(energie, seite, false);
                Zwischenergebnis+=tmp2;
                tmp2 = curProjekt.holeKostenGAPumpen(false, energie);
                Zwischenergebnis+=tmp2;
                if (energie!=Energie.HPe
                    && energie!=Energie.HPeHEL
                    && energie!=Energie.HPeEG) {
                    tmp2=curProjekt.holeKostenLagerbehälter(energie, false);
                    Zwischenergebnis+=tmp2;
                }
                tmp2=curProjekt.holeKostenPGA(energie, false);
                Zwischenergebnis+=tmp2;
                tmp2=curProjekt.holeBHKWGesamtinvestitionskosten(false);
                Zwischenergebnis+=tmp2;
            }
            if (energie!=Energie.NONE) {
                sw.Write(zahl(Zwischenergebnis, 1,0,1));
                // `Gesamt` is not touched here. Each column's subtotal feeds only its own total.
                Zwischenergebnis2+=Zwischenergebnis;
            } else {
                sw.Write("<td></td>");
            }

            sw.WriteLine("</tr>");

            // fünfte Zeile
            String tmpStr=" ";
            // Data-point count for the WEA: GA points plus GA pump points, both with false. A NaN
            // result leaves the single-space placeholder, so the bold cell is blank rather than
            // showing "NaN".
            if (energie!=Energie.NONE) {
                double datenpunkte=curProjekt.holeDatenpunkteGA(energie,seite,false);
                datenpunkte+=curProjekt.getDatenpunkteGAPumpen(false);
                if (!double.IsNaN(datenpunkte)) {
                    tmpStr=datenpunkte.ToString();
                }
            }
            sw.Write("<tr>" +
                     "<td style=\"text-align: center\" align=\"center\">"
                     + "Datenpunktanzahl: <b>" +tmpStr+"</b></td>"
                     + "<td></td>"
                     + "<td colspan=5>"
                     + "- Demontagearbeiten</td>");
            // Cost groups for demolition and object adjustments span both rows. The quantity/rate
            // block is a 4-column empty cell spanning the same two rows.
            sw.Write("<td rowspan=2"
                     +" style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "394, 494, 594<br>399,499,599</td>");
            sw.Write("<td rowspan=2 colspan=4></td>");
            sw.Write("<td></td>");
            // WEA demolition is fetched even for `Energie.NONE`, but it is written and added only
            // when a carrier is set. The same value goes into both amount columns and both totals.
            double pl=curProjekt.holeKostenDemontage(energie);
            if (energie!=Energie.NONE) {
                Gesamt+=pl;
                Zwischenergebnis2+=pl;
                sw.Write(zahl(pl,1,0,1));
                sw.Write(zahl(pl,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // sechste Zeile
            sw.Write("<tr>"
                     + "<td style=\"text-align: center\""
                     + " align=\"center\">(ZdG-Gesamt, Spalte WEA)</td>"
                     + "<td></td>"
                     + "<td colspan=5>- objektspezifische Anpassungen</td>");
            sw.Write("<td></td>");
            if (energie!=Energie.NONE) {
                // Object-specific adjustments come from one call with no MPL/BU flag, so both
                // columns show the same amount.
                pl=curProjekt.holeKostenObjAnpassung(energie);
                Gesamt+=pl;
                Zwischenergebnis2+=pl;
                sw.Write(zahl(pl,1,0,1));
                sw.Write(zahl(pl,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // 2. WVN
            bool vorhandenErzeuger = false;
            // The network counts as present when at least one of the first five strands has at
            // least one section and is not inactive. Indexes 0 to 4 are read directly, so
            // `stränge` must hold at least five entries.
            for (int i=0; i<5; i++) {
                if (curProjekt.wvn.stränge[i].teilstrecken.Count > 0
                    && curProjekt.wvn.stränge[i].inaktiv==false) {
                    vorhandenErzeuger = true;
                }
            }

            // `RohrmeterG` sums length × nominal diameter and `TrassenmeterG` sums length, over
            // the sections of all active strands. Their ratio is the length-weighted mean DN.
            double RohrmeterG = 0, TrassenmeterG = 0,
                  Trassenmeter;
            Trassenmeter = 0;
            // Inactive strands are skipped. Active strands with no sections add nothing.
            if (vorhandenErzeuger) {
                for (int i=0; i<5; i++) {
                    if (curProjekt.wvn.stränge[i].inaktiv==true) { continue; }
                    foreach (WVNTeilstrecke tmp in curProjekt.wvn.stränge[i].teilstrecken) {
                        RohrmeterG+=tmp.getTrassenmeter()
                                    *tmp.getDN(curProjekt.wvn.stränge[i]);
                        TrassenmeterG+=tmp.getTrassenmeter();
                    }
                }
            }

            // Mean DN is Σ(length × DN) / Σ(length). For example, 100 m at DN 50 and 300 m at DN
            // 100 give (5000 + 30000) / 400 = 87.5. With no network both sums are 0, 0/0 is NaN,
            // every comparison below is false and `DN` stays 50, but it is then not printed.
            double mittlereDN=(RohrmeterG/TrassenmeterG);
            // Rounds the mean up to the next size from 50, 65, 80, 100 and 125. Anything above 100
            // becomes 125, including means above 125. The 87.5 example exceeds 80 but not 100,
            // giving DN 100.
            int DN=50;
            if (mittlereDN>50) { DN=65; }
            if (mittlereDN>65) { DN=80; }
            if (mittlereDN>80) { DN=100; }
            if (mittlereDN>100) { DN=125; }
            sw.Write(Stammdaten.toHTML("<tr><td>"
                                       + "<b>2. Wärmeversorgungsnetz</b>"
                                       + "</td>"));

            sw.Write("<td colspan=6></td>");
            sw.Write(Stammdaten.toHTML("<td"
                                       + " rowspan=2 style=\"text-align: center;"
                                       + " white-space: normal\">"
                                       + "544 (nur Trassenkosten)<br>"
                                       + "einschl. Erd- u. Straßenarbeiten"
                                       + "</td>"));

            sw.Write(Stammdaten.toHTML("<td colspan=2"
                                       + " style=\"text-align: center;"
                                       + " white-space: normal\">"
                                       + "Trassenlänge</td>"));
            sw.Write("<td colspan=2></td>");
            sw.Write("<td></td>");
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td "
                     + " style=\"text-align: center\""
                     + " align=\"center\"><b>(WVN)</b></td>");
            sw.Write("<td></td>");
            sw.Write("<td colspan=3>- Bodenklasse / DN<sub>(mittel)</sub>:</td>");
            // Soil class is written as-is from the network, with no empty check.
            sw.Write("<td style=\"text-align: right\"><b>"
                     + curProjekt.wvn.bodenklasse
                     +"</b></td>");
            // DN and the route length appear only when the network is present. Otherwise empty
            // cells keep the columns aligned.
            if (vorhandenErzeuger) {
                sw.Write(zahl((double) DN,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            if (vorhandenErzeuger) {
                // Route length uses `getTrassenmeter(true)`. The bus-cable row further down uses
                // `getTrassenmeter(false)`.
                sw.Write(zahl(curProjekt.wvn.getTrassenmeter(true),4,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>Trm</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/Trm</td>");
            sw.Write("<td></td>");
            // Route costs are fetched separately for each column. NaN becomes 0 so it cannot turn
            // the totals into NaN.
            if (vorhandenErzeuger) {
                double Betrag = curProjekt.holeTrassenkosten(true);
                if (double.IsNaN(Betrag)) Betrag = 0;
                Gesamt+=Betrag;
                sw.Write(zahl(Betrag,1,0,1));
                Betrag = curProjekt.holeTrassenkosten(false);
                if (double.IsNaN(Betrag)) Betrag = 0;
                Zwischenergebnis2+=Betrag;
                sw.Write(zahl(Betrag,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr><td></td>");
            sw.Write("<td></td>");
            sw.Write("<td colspan=5>- Zusatztrassenkosten (ZTK)</td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "339, 481/482<br>"
                     + "(ohne Trassenkosten)"
                     +"</td>");
            sw.Write("<td rowspan=2 colspan=4></td>");
            sw.Write("<td></td>");
            // Additional route costs: building entries of types 1 to 3 plus fault-alarm costs. The
            // MPL column uses `Wert.MPL` for the fault alarm and the BU column uses `Wert.BUein`.
            if (vorhandenErzeuger) {
                double Betrag=0;
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(1,true);
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(2,true);
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(3,true);
                Betrag+=curProjekt.holeKostenStörmelder(Wert.MPL);
                sw.Write(zahl(Betrag,1,0,1));
                Gesamt+=Betrag;

                Betrag=0;
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(1,false);
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(2,false);
                Betrag+=curProjekt.holeKostenGebäudeeinführungen(3,false);
                Betrag+=curProjekt.holeKostenStörmelder(Wert.BUein);
                sw.Write(zahl(Betrag,1,0,1));
                Zwischenergebnis2+=Betrag;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // Reuses `tmpStr` for the network's fault-alarm data-point count. A NaN count again
            // leaves a blank bold cell.
            tmpStr=" ";
            if (vorhandenErzeuger) {
                double tmp=curProjekt.wvn.DpStörmeldung;
                if (!double.IsNaN(tmp)) {
                    tmpStr=tmp.ToString();
                }
            }
            sw.Write("<tr>" +
                     "<td style=\"text-align: center\" align=\"center\">"
                     + "Datenpunktanzahl: <b>" +tmpStr+"</b></td>"
                     + "<td colspan=6></td>"
                     + "<td></td>");

            // This row has no label in the options column, but its two amounts add moisture
            // monitoring (central unit and sensors), groundwater lowering, road underpressing,
            // extra metres and hand excavation to the network block. This row sits under the
            // additional-route-costs label and cost-group cell above, which span two rows.
            if (vorhandenErzeuger) {
                double Betrag=0;
                Betrag+=curProjekt.holeKostenFeuchteüberwachungZentralgerät(true);
                Betrag+=curProjekt.holeKostenFeuchteüberwachungMessdosen(true);
                Betrag+=curProjekt.holeKostenGrundwasserabsenkung(true);
                Betrag+=curProjekt.holeKostenFahrbahnunterpressungen(true);
                Betrag+=curProjekt.holeKostenZusatzmeter(true);
                Betrag+=curProjekt.holeKostenHandschachtungen(true);
                sw.Write(zahl(Betrag,1,0,1));
                Gesamt+=Betrag;

                Betrag=0;
                Betrag+=curProjekt.holeKostenFeuchteüberwachungZentralgerät(false);
                Betrag+=curProjekt.holeKostenFeuchteüberwachungMessdosen(false);
                Betrag+=curProjekt.holeKostenGrundwasserabsenkung(false);
                Betrag+=curProjekt.holeKostenFahrbahnunterpressungen(false);
                Betrag+=curProjekt.holeKostenZusatzmeter(false);
                Betrag+=curProjekt.holeKostenHandschachtungen(false);
                Zwischenergebnis2+=Betrag;
                sw.Write(zahl(Betrag,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // neunte Zeile
            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>");
            // The surcharge percentage is shown without decimals. `ToString("0")` on NaN yields
            // the culture's NaN symbol, so the next check replaces it with "0".
            String zuschlagText=
                curProjekt.wvn.zuschlag.ToString("0");
            if (double.IsNaN(curProjekt.wvn.zuschlag)) {
                zuschlagText="0";
            }
            sw.Write("<td colspan=5>- Buskabel (Trm WVN + "+zuschlagText+"%)</td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "547"
                     +"</td>");

            // The bus-cable length is the route length raised by the percentage surcharge: 400 Trm
            // with `zuschlag` 10 gives 400 × 1.10 = 440 lfdm. A NaN surcharge or length makes the
            // product NaN, which is then shown as 0.
            Trassenmeter=curProjekt.wvn.getTrassenmeter(false);
            double Trassenmeter2=Trassenmeter*(1+curProjekt.wvn.zuschlag/100);
            if (double.IsNaN(Trassenmeter2)) Trassenmeter2=0;
            // The length is shown only for a present network with a bus cable other than "ohne".
            // The comparison is an exact, case-sensitive string match.
            if (vorhandenErzeuger
                && curProjekt.wvn.buskabel!="ohne") {
                sw.Write(zahl(Trassenmeter2,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            
            sw.Write("<td>lfdm</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/lfdm</td>");
            sw.Write("<td></td>");

            if (vorhandenErzeuger) {
                double Betrag;
                // With `buskabel` "ohne" both the cable cost and the extra civil-works cost are 0.
                // Otherwise each is fetched and NaN is replaced by 0 before the two are added.
                if (curProjekt.wvn.buskabel=="ohne") {
                    Betrag = 0;
                } else {
                    Betrag=curProjekt.holeKostenBuskabel(true);
                }
                if (double.IsNaN(Betrag)) Betrag=0;
                // `Betrag2` holds the cable cost while `Betrag` is reused for the civil works. The
                // cell shows their sum.
                double Betrag2=Betrag;
                if (curProjekt.wvn.buskabel=="ohne") {
                    Betrag=0;
                } else {
                    Betrag=curProjekt.holeZusätzlicheTiefbaukosten(true);
                }
                if (double.IsNaN(Betrag)) Betrag=0;
                Betrag2+=Betrag;
                sw.Write(zahl(Betrag2,1,0,1));
                Gesamt+=Betrag2;
            } else {
                sw.Write("<td></td>");
            }

            // BU column of the bus-cable row, same structure with false.
            if (vorhandenErzeuger) {
                double Betrag2=0;
                double Betrag;

                if (curProjekt.wvn.buskabel=="ohne") {
                    Betrag = 0;
                } else {
                    Betrag=curProjekt.holeKostenBuskabel(false);
                }
                if (double.IsNaN(Betrag)) Betrag=0;
                Betrag2=Betrag;
                if (curProjekt.wvn.buskabel=="ohne") {
                    Betrag=0;
                } else {
                    Betrag=curProjekt.holeZusätzlicheTiefbaukosten(false);
                }
                if (double.IsNaN(Betrag)) Betrag=0;
                Betrag2+=Betrag;
                sw.Write(zahl(Betrag2,1,0,1));
                Zwischenergebnis2+=Betrag2;
            } else {
                sw.Write("<td></td>");
            }
            sw.WriteLine("</tr>");

            // zehnte Zeile
            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>");
            tmpStr=" ";
            // The connection-devices label depends on the cable type: "Cu" gives devices only,
            // "LWL" adds attenuation measurements, and any other value leaves a blank label.
            if (curProjekt.wvn.buskabel=="Cu") {
                tmpStr="- Verbindungseinrichtungen";
            }
            if (curProjekt.wvn.buskabel=="LWL") {
                tmpStr="- Verbindungseinrichtungen+Dämpfungsmessungen";
            }
            sw.Write(Stammdaten.toHTML("<td colspan=5>"+tmpStr+"</td>"));
            // The device count is fetched whether or not the network is present, but it is shown
            // only when it is. NaN is shown as 0.
            double Anzahl=curProjekt.getAnzahlVerbindungseinrichtungen();
            if (double.IsNaN(Anzahl)) Anzahl=0;
            if (vorhandenErzeuger) {
                sw.Write(zahl(Anzahl,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>Stck</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/Stck</td>");
            sw.Write("<td></td>");

            // Devices and attenuation measurement are added into one amount. Each part is set to 0
            // separately when NaN, so one missing part does not blank the other.
            if (vorhandenErzeuger) {
                double Betrag=curProjekt.holeKostenVerbindungseinrichtungen(true);
                if (double.IsNaN(Betrag)) Betrag=0;
                double Betrag2=Betrag;
                Betrag=curProjekt.holeKostenDämpfungsmessung(true);
                if (double.IsNaN(Betrag)) Betrag=0;
                Betrag2+=Betrag;
                Gesamt+=Betrag2;
                sw.Write(zahl(Betrag2,1,0,1));
            } else {
                sw.Write("<td></td>");
            }
            if (vorhandenErzeuger) {
                double Betrag=curProjekt.holeKostenVerbindungseinrichtungen(false);
                if (double.IsNaN(Betrag)) Betrag=0;
                double Betrag2=Betrag;
                Betrag=curProjekt.holeKostenDämpfungsmessung(false);
                if (double.IsNaN(Betrag)) Betrag=0;
                Betrag2+=Betrag;
                Zwischenergebnis2+=Betrag2;
                sw.Write(zahl(Betrag2,1,0,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.WriteLine("</tr>");

            // elfte Zeile
            sw.Write("<tr>"
                     + "<td></td>");
            sw.Write("<td></td>");
            sw.Write("<td colspan=5>- Demontagearbeiten</td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "594<br>399, 499, 599"
                     +"</td>");
            sw.Write("<td rowspan=2 colspan=4></td>");
            sw.Write("<td></td>");
            // Unlike the WEA and WH demolition rows, network demolition is fetched per column
            // (true and false), so the two amounts can differ.
            if (vorhandenErzeuger) {
                double pu=curProjekt.holeKostenDemontageWVN(true);
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
            } else {
                sw.Write("<td></td>");
            }
            if (vorhandenErzeuger) {
                double pu=curProjekt.holeKostenDemontageWVN(false);
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td>");
            }
            sw.WriteLine("</tr>");

            // zwölfte Zeile
            sw.Write("<tr>"
                     + "<td style=\"text-align: center\""
                     + " align=\"center\">(ZdG-Gesamt, Spalte WVN)</td>"
                     + "<td></td>"
                     + "<td colspan=5>- objektspezifische Anpassungen</td>"
                     + "<td></td>");
            // Network object adjustments take no flag, so the same value fills both columns.
            if (vorhandenErzeuger) {
                double pu = curProjekt.holeKostenObjAnpassungWVN();
                sw.Write(zahl(pu,1,0,1));
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // 3. WH
            bool vorhandenWH = false;
            // Any station makes the WH block present, even if none is `erwählt`. In that case the
            // rows show zero counts and zero amounts rather than empty cells.
            if (curProjekt.hausstationen.Count > 0) {
                vorhandenWH = true;
            }
            // Per-building-type counters (types 1 to 5) and summed connection capacity, used for
            // the average capacity shown in each type row.
            int GT1 = 0, GT2 = 0, GT3 = 0, GT4 = 0, GT5 = 0;
            double GT1Anschlussleistung = 0, GT2Anschlussleistung = 0,
                  GT3Anschlussleistung = 0, GT4Anschlussleistung = 0,
                  GT5Anschlussleistung = 0;
            double DemonGT = 0, ObjGT = 0;
            // One pass over the selected stations collects demolition and object-adjustment costs
            // and the counts per type. A station with a `Gebäudetyp` outside 1 to 5 still adds to
            // `DemonGT` and `ObjGT` but appears in no type row.
            foreach (Hausstation tmp in curProjekt.hausstationen) {
                if (tmp.erwählt==false) { continue; }
                DemonGT+=tmp.holeKostenDemontage();
                ObjGT+=tmp.holeKostenObjAnpassung();
                if (tmp.Gebäudetyp==1) { GT1++; }
                if (tmp.Gebäudetyp==2) { GT2++; }
                if (tmp.Gebäudetyp==3) { GT3++; }
                if (tmp.Gebäudetyp==4) { GT4++; }
                if (tmp.Gebäudetyp==5) { GT5++; }
                if (tmp.Gebäudetyp==1) { GT1Anschlussleistung+=tmp.getAnschlussleistung(); }
                if (tmp.Gebäudetyp==2) { GT2Anschlussleistung+=tmp.getAnschlussleistung(); }
                if (tmp.Gebäudetyp==3) { GT3Anschlussleistung+=tmp.getAnschlussleistung(); }
                if (tmp.Gebäudetyp==4) { GT4Anschlussleistung+=tmp.getAnschlussleistung(); }
                if (tmp.Gebäudetyp==5) { GT5Anschlussleistung+=tmp.getAnschlussleistung(); }
            }
            sw.Write(Stammdaten.toHTML("<tr><td style=\"white-space: normal\">"
                                       + "<b>3. Wärmetechnische"
                                       + "<br>&nbsp;Hausstationen</b>"
                                       + "</td>"));

            sw.Write("<td></td>");

            sw.Write(Stammdaten.toHTML("<td colspan=3>Gebäudetyp</td>"));
            sw.Write("<td colspan=2>mittlerer Q<sub>(An)</sub></td>");
            // One cost-group cell spans the heading row plus the five type rows, six rows in all.
            sw.Write("<td rowspan=6"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "<br>412, "
                     +"422, 481/482</td>");

            sw.Write("<td colspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "Anzahl</td>");
            sw.Write("<td colspan=2></td>");
            sw.Write("<td></td>");
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td  style=\"text-align: center\""
                     + " align=\"center\"><b>(WH)</b></td>");
            sw.Write("<td></td>");
            sw.Write("<td colspan=3>- Typ 1 (1 HK oder nur WSD)</td>");
            // The mean capacity per type is the summed capacity divided by the count. With a count
            // of 0 the capacity is also 0, and 0.0/0 gives NaN, so the cell is left empty. For
            // example, three type-1 stations of 20, 30 and 40 kW show 90 / 3 = 30 kW.
            if (double.IsNaN(GT1Anschlussleistung/GT1)
                || vorhandenWH==false) {
                sw.Write("<td style=\"text-align: right\"></td>");
            } else {
                sw.Write(zahl((GT1Anschlussleistung/GT1), 0,1,1));
            }
            sw.Write("<td>kW</td>");
            // The count shows as 0 for types without stations, as long as any station exists.
            if (vorhandenWH==true) {
                sw.Write(zahl((double) GT1,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            // Type-1 MPL amount: mixing control, storage, heat exchanger, distributor, transfer
            // station and every heating circuit of each selected type-1 station. It also adds the
            // station's data points × the project's per-point cost with true.
            if (vorhandenWH==true) {
                double pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==1 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(true);
                        pu+=tmp.holeKostenSpeicher(true);
                        pu+=tmp.holeKostenWärmetauscher(true);
                        pu+=tmp.holeKostenVerteiler(true);
                        pu+=tmp.holeKostenWärmeübergabestation(true);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(true, tmp);
                        } // foreach Heizkreis
                        // In the MPL column data points are priced as count × `getDpKosten(true)`.
                        // The BU column instead asks the station for `holeKostenDatenpunkte(false,
                        // curProjekt)`.
                        pu+=tmp.getDp(true)
                            *curProjekt.getDpKosten(true);
                    } // if Gebäudetyp 1
                } // foreach Hausstation
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=0;
                // Type-1 BU amount: the same component list with false.
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==1 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(false);
                        pu+=tmp.holeKostenSpeicher(false);
                        pu+=tmp.holeKostenWärmetauscher(false);
                        pu+=tmp.holeKostenVerteiler(false);
                        pu+=tmp.holeKostenWärmeübergabestation(false);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(false, tmp);
                        } // foreach Heizkreis
                        // BU data-point costs come from the station itself, given the project.
                        double grob = tmp.holeKostenDatenpunkte(false, curProjekt);
                        pu+=grob;
                    } // if Gebäudetyp 1
                } // foreach Hausstation
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }

            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td  style=\"text-align: center\""
                     + " align=\"center\">(einschl. Datenpunkte)</td>");
            sw.Write("<td></td>");
            sw.Write("<td colspan=3>- Typ 2 (2 Heizkreise)</td>");
            // Type 2 uses the same capacity average and the same component list as type 1.
            if (double.IsNaN(GT2Anschlussleistung/GT2)
                || vorhandenWH==false) {
                sw.Write("<td style=\"text-align: right\"></td>");
            } else {
                sw.Write(zahl((GT2Anschlussleistung/GT2),0,1,1));
            }
            sw.Write("<td>kW</td>");
            if (vorhandenWH==true) {
                sw.Write(zahl((double) GT2,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            if (vorhandenWH==true) {
                double pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==2 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(true);
                        pu+=tmp.holeKostenSpeicher(true);
                        pu+=tmp.holeKostenWärmetauscher(true);
                        pu+=tmp.holeKostenVerteiler(true);
                        pu+=tmp.holeKostenWärmeübergabestation(true);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(true, tmp);
                        } // foreach Heizkreis
                        pu+=tmp.getDp(true)
                            *curProjekt.getDpKosten(true);
                    } // if Gebäudetyp 2
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==2 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(false);
                        pu+=tmp.holeKostenSpeicher(false);
                        pu+=tmp.holeKostenWärmetauscher(false);
                        pu+=tmp.holeKostenVerteiler(false);
                        pu+=tmp.holeKostenWärmeübergabestation(false);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(false, tmp);
                        } // foreach Heizkreis
                        double grob = tmp.holeKostenDatenpunkte(false, curProjekt);
                        pu+=grob;
                    } // if Gebäudetyp 2
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            tmpStr=" ";
            // Total WH data-point count shown under the WH heading. NaN is shown as a blank.
            if (vorhandenWH==true) {
                double tmp=curProjekt.getDpWH(false);
                if (!double.IsNaN(tmp)) {
                    tmpStr=tmp.ToString();
                }
            }
            sw.Write("<tr>" +
                     "<td style=\"text-align: center\" align=\"center\">"
                     + "Datenpunktanzahl: <b>" +
                     tmpStr+"</b></td>"
                     + "<td></td>"
                     + "<td colspan=3>- Typ 3 (3 Heizkreise)</td>");
            // Type 3 follows the same capacity logic as the other types.
            if (double.IsNaN(GT3Anschlussleistung/GT3)
                || vorhandenWH==false) {
                sw.Write("<td style=\"text-align: right\"></td>");
            } else {
                sw.Write(zahl((GT3Anschlussleistung/GT3),0,1,1));
            }
            sw.Write("<td>kW</td>");
            if (vorhandenWH==true) {
                sw.Write(zahl((double) GT3,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            if (vorhandenWH==true) {
                double pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==3 && tmp.erwählt) {
                        // Types 3 and 5 are priced with `holeKostenWasser` in place of mixing
                        // control, storage and heat exchanger. Types 1, 2 and 4 use those three
                        // instead.
                        pu+=tmp.holeKostenWasser(true);
                        pu+=tmp.holeKostenVerteiler(true);
                        pu+=tmp.holeKostenWärmeübergabestation(true);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(true, tmp);
                        } // foreach Heizkreis
                        pu+=tmp.getDp(true)
                            *curProjekt.getDpKosten(true);
                    } // if Gebäudetyp 3
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==3 && tmp.erwählt) {
                        pu+=tmp.holeKostenWasser(false);
                        pu+=tmp.holeKostenVerteiler(false);
                        pu+=tmp.holeKostenWärmeübergabestation(false);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(false, tmp);
                        } // foreach Heizkreis
                        double grob = tmp.holeKostenDatenpunkte(false, curProjekt);
                        pu+=grob;
                    } // if Gebäudetyp 3
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=3>- Typ 4 (4 Heizkreise)</td>");
            if (double.IsNaN(GT4Anschlussleistung/GT4)
                || vorhandenWH==false) {
                sw.Write("<td style=\"text-align: right\"></td>");
            } else {
                sw.Write(zahl((GT4Anschlussleistung/GT4),0,1,1));
            }
            sw.Write("<td>kW</td>");
            if (vorhandenWH==true) {
                sw.Write(zahl((double) GT4,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            if (vorhandenWH==true) {
                double pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==4 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(true);
                        pu+=tmp.holeKostenSpeicher(true);
                        pu+=tmp.holeKostenWärmetauscher(true);
                        pu+=tmp.holeKostenVerteiler(true);
                        pu+=tmp.holeKostenWärmeübergabestation(true);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(true, tmp);
                        } // foreach Heizkreis
                        pu+=tmp.getDp(true)
                            *curProjekt.getDpKosten(true);
                    } // if Gebäudetyp 4
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==4 && tmp.erwählt) {
                        pu+=tmp.holeKostenMischregelung(false);
                        pu+=tmp.holeKostenSpeicher(false);
                        pu+=tmp.holeKostenWärmetauscher(false);
                        pu+=tmp.holeKostenVerteiler(false);
                        pu+=tmp.holeKostenWärmeübergabestation(false);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(false, tmp);
                        } // foreach Heizkreis
                        double grob = tmp.holeKostenDatenpunkte(false, curProjekt);
                        pu+=grob;
                    } // if Gebäudetyp 4
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=3>- Sondertyp (mehr als 4 Heizkreis)</td>");
            if (double.IsNaN(GT5Anschlussleistung/GT5)
                || vorhandenWH==false) {
                sw.Write("<td style=\"text-align: right\"></td>");
            } else {
                sw.Write(zahl((GT5Anschlussleistung/GT5),0,1,1));
            }
            sw.Write("<td>kW</td>");
            if (vorhandenWH==true) {
                sw.Write(zahl((double) GT5,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            // Special type (5) uses the water-side list like type 3.
            if (vorhandenWH==true) {
                double pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==5 && tmp.erwählt) {
                        pu+=tmp.holeKostenWasser(true);
                        pu+=tmp.holeKostenVerteiler(true);
                        pu+=tmp.holeKostenWärmeübergabestation(true);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(true, tmp);
                        } // foreach Heizkreis
                        pu+=tmp.getDp(true)
                            *curProjekt.getDpKosten(true);
                    } // if Gebäudetyp 5
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=0;
                foreach (Hausstation tmp in curProjekt.hausstationen) {
                    if (tmp.Gebäudetyp==5 && tmp.erwählt) {
                        pu+=tmp.holeKostenWasser(false);
                        pu+=tmp.holeKostenVerteiler(false);
                        pu+=tmp.holeKostenWärmeübergabestation(false);
                        foreach (Heizkreis tmp2 in tmp.heizkreise) {
                            pu+=tmp2.holeKostenHeizkreis(false, tmp);
                        } // foreach Heizkreis
                        double grob = tmp.holeKostenDatenpunkte(false, curProjekt);
                        pu+=grob;
                    } // if Gebäudetyp 5
                } // foreach
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");
            // Demolition for the block, the summed `DemonGT` of selected stations, is written into
            // both columns and both totals.
            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=5>- Demontagearbeiten</td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "394, 494, 594<br>399, 499, 599"
                     +"</td>");
            sw.Write("<td rowspan=2 colspan=4></td>");
            sw.Write("<td></td>");
            // When no stations exist, `DemonGT` is still 0 from initialisation, but empty cells
            // are written instead.
            if (vorhandenWH==true) {
                sw.Write(zahl(DemonGT,1,0,1));
                sw.Write(zahl(DemonGT,1,0,1));
                Gesamt+=DemonGT;
                Zwischenergebnis2+=DemonGT;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td style=\"text-align: center\""
                     + " align=\"center\">(ZdG-Gesamt, Spalte WH)</td>"
                     + "<td></td>"
                     + "<td colspan=5>- objektspezifische Anpassungen</td>"
                     + "<td></td>");
            // Object adjustments of selected stations, the same value in both columns.
            if (vorhandenWH==true) {
                sw.Write(zahl(ObjGT,1,0,1));
                sw.Write(zahl(ObjGT,1,0,1));
                Gesamt+=ObjGT;
                Zwischenergebnis2+=ObjGT;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            // 4. GA
            bool vorhandenGA = false;
            // Automation is present when an energy carrier is set or stations exist. `GLTignore`
            // overrides both and blanks the whole GA block.
            if (energie!=Energie.NONE) vorhandenGA=true;
            vorhandenGA|=vorhandenWH;
            if (curProjekt.GLTignore) vorhandenGA=false;
            sw.Write("<tr><td style=\"white-space: normal\">"
                     + "<b>4. Geb&auml;udeautomation</b></td>");

            sw.Write("<td colspan=6></td>");
            // This cost-group cell spans the four GA rows that follow.
            sw.Write("<td"
                     + " rowspan=4 style=\"text-align: center; "
                     + "white-space: normal\">"
                     + "<br>483<br>"
                     + "1 WH = 30 Dp +2 Anlagenb.<br>"
                     + "1 WEA = 2 WH"
                     +"</td>");

            sw.Write("<td rowspan=1 colspan=4></td>");
            sw.Write("<td></td>");
            sw.WriteLine("</tr>");

            tmpStr="";
            sw.Write("<tr>"
                     + "<td  style=\"text-align: center\""
                     + " align=\"center\"><b>(GA)"
                     + " - Managementebene</b></td>");
            sw.Write("<td></td>");
            if (vorhandenGA==true) {
                // The central-station label switches at more than 1000 data points: exactly 1000
                // still counts as "bis 1000".
                if (curProjekt.getAnzahlDatenpunkte()>1000) {
                    tmpStr="- Inselzentrale für Anlage über 1000 Dp";
                } else {
                    tmpStr="- Inselzentrale für Anlage bis 1000 Dp";
                }
                sw.Write(Stammdaten.toHTML("<td colspan=5>"
                                           + tmpStr
                                           + "</td>"));
            } else {
                sw.Write("<td colspan=5>"+
                         "</td>");
            }
            // The unit count is 1 or 0 from the `Inselzentrale` flag alone. The label above
            // depends only on the data-point count.
            if (curProjekt.Inselzentrale==true) {
                Anzahl=1;
            } else {
                Anzahl=0;
            }
            if (vorhandenGA) {
                sw.Write(zahl(Anzahl,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>Anl.</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/Anl.</td>");
            sw.Write("<td></td>");

            if (vorhandenGA) {
                double pu=curProjekt.holeKostenInselzentrale(true);
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=curProjekt.holeKostenInselzentrale(false);
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=5>"
                     + "- Parametrierung und Anlagenbilder je WH</td>");
            // The parameterisation count is the number of all stations, selected or not. Two are
            // added when `AnzahlWE` is between 1 and 3, so 12 stations with `AnzahlWE` 2 show 14.
            Anzahl=curProjekt.hausstationen.Count;
            if (curProjekt.AnzahlWE>=1&&curProjekt.AnzahlWE<=3) {
                Anzahl+=2;
            }
            if (vorhandenGA) {
                sw.Write(zahl(Anzahl,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>WH</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/WH</td>");
            sw.Write("<td></td>");

            if (vorhandenGA) {
                // Parameterisation and plant graphics are summed into one amount per column.
                double pu
                    =curProjekt
                     .holeKostenParametrierung(true)
                      +curProjekt
                        .holeKostenAnlagenbilder(true);
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu
                    =curProjekt
                     .holeKostenParametrierung(false)
                      +curProjekt
                        .holeKostenAnlagenbilder(false);
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=5>- Dezentrale Bedienstation</td>");
            Anzahl=curProjekt.Bedienstationen;
            // NaN operator stations are shown as 0. This only affects the count cell; the cost
            // call below is separate.
            if (double.IsNaN(Anzahl)) {
                Anzahl=0;
            }
            if (vorhandenGA) {
                sw.Write(zahl(Anzahl,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>Stck</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/Stck</td>");
            sw.Write("<td></td>");

            if (vorhandenGA) {
                double pu=curProjekt.holeKostenBedienstationen(true);
                sw.Write(zahl(pu,1,0,1));
                Gesamt+=pu;
                pu=curProjekt.holeKostenBedienstationen(false);
                sw.Write(zahl(pu,1,0,1));
                Zwischenergebnis2+=pu;
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=5>- Demontagearbeiten</td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "394, 594<br>"
                     +"399, 599</td>");

            sw.Write("<td rowspan=2 colspan=4></td>");
            sw.Write("<td></td>");
            // GA demolition takes no flag, so the same value fills both columns and both totals.
            if (vorhandenGA) {
                double pu=curProjekt.holeKostenDemontageGA();
                Gesamt+=pu;
                Zwischenergebnis2+=pu;
                sw.Write(zahl(pu,1,0,1));
                sw.Write(zahl(pu,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td style=\"text-align: center\""
                     + " align=\"center\">(ZdG-Gesamt, Spalte GLT)</td>"
                     + "<td></td>"
                     + "<td colspan=5>- objektspezfische Anpassungen</td>"
                     + "<td></td>");
            if (vorhandenGA) {
                double pu=curProjekt.holeKostenObjAnpassungGA();
                Gesamt+=pu;
                Zwischenergebnis2+=pu;
                sw.Write(zahl(pu,1,0,1));
                sw.Write(zahl(pu,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("</tr>");

            string sumStr="son";
            // `UltimateBericht` works on its own static copies, so these three must be set before
            // any `ZdGGesamt` call. The later "plan" and "sonO7" calls rely on the same settings.
            UltimateBericht.energie = energie;
            UltimateBericht.seite = seite;
            UltimateBericht.curProjekt = curProjekt;
            UltimateBericht.ZdGGesamt(ref sumStr);
            double sum=Convert.ToDouble(sumStr);
            // Section 5 counts as present only for a positive sum. NaN or 0 gives false.
            bool vorhandenSonst=sum>0;
            // 5. Sonstige Maßnahmen
            sw.Write(Stammdaten.toHTML("<tr><td style=\"white-space: normal\">"
                                       + "<b>5. Sonstige Maßnahmen</b></td>"));

            sw.Write("<td colspan=6></td>");
            sw.Write("<td rowspan=2"
                     + " style=\"text-align: center;"
                     + " white-space: normal\">"
                     + "<br>481/482"
                     +"</td>");

            sw.Write("<td rowspan=1 colspan=4></td>");
            sw.Write("<td></td>");
            sw.WriteLine("</tr>");

            sw.Write("<tr>"
                     + "<td></td>"
                     + "<td></td>"
                     + "<td colspan=5>- Fremddatenpunkte</td>");
            // The external data-point count is written only if section 5 is present.
            Anzahl=curProjekt.getFremddatenpunkte(false);
            if (vorhandenSonst) {
                sw.Write(zahl(Anzahl,1,1,1));
            } else {
                sw.Write("<td></td>");
            }
            sw.Write("<td>Dp</td>");
            sw.Write("<td></td>");
            sw.Write("<td>&euro;/Dp</td>");
            sw.Write("<td></td>");

            // `tmp3` and `tmp4` hold the external data-point amounts so the next row can subtract
            // them from the total. They stay 0 when section 5 is absent.
            double tmp3=0;
            double tmp4=0;
            // Both columns call `holeKostenFremddatenpunkte` with the same arguments
            // (`Wert.BUein`, false), so the two amounts match.
            if (vorhandenSonst) {
                double pu=curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false);
                tmp3=pu;
                Gesamt+=pu;
                sw.Write(zahl(pu,1,0,1));
                pu=curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false);
                tmp4=pu;
                Zwischenergebnis2+=pu;
                sw.Write(zahl(pu,1,0,1));
            } else {
                sw.Write("<td></td><td></td>");
            }
            sw.WriteLine("</tr>");

            sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: center\""
                                       + " align=\"center\">"
                                       + "(ZdG-Gesamt, Spalte Sonstige Maßn.)"
                                       +"</td>"));

            sw.Write("<td></td>");
            sw.Write(Stammdaten.toHTML("<td colspan=5>"
                                       + "Nicht zu 1. bis 5.2 gehörende "
                                       + "Maßnahmen!</td>"));

            sw.Write(Stammdaten.toHTML("<td"
                                       + " style=\"text-align: center;"
                                       + " white-space: normal\">"
                                       +"alle übrigen Kostengruppen</td>"));

            sw.Write("<td rowspan=1 colspan=4></td>");
            sw.Write("<td></td>");
            // The remaining-measures row shows the section sum minus the external data points, so
            // both rows together add `sum` to each total. For example, `sum` 10000 with 1500 for
            // external points shows 1500 and 8500. This row is written even when section 5 is
            // absent, then showing `sum` itself.
            double betrag=sum;

            sw.Write(zahl(betrag-tmp3,1,0,1));
            Gesamt
                +=betrag-tmp3;
            sw.Write(zahl(betrag-tmp4,1,0,1));
            Zwischenergebnis2
                +=betrag-tmp4;
            sw.WriteLine("</tr>");
            // Footnote cells span the three closing rows (planning costs, total, data-point cost)
            // and fill columns 1 to 8. The remaining columns hold the labels and the two amount
            // columns.
            sw.Write(Stammdaten.toHTML("<tr><td"
                                       + " rowspan=3 style=\"white-space: normal; "
                                       + "vertical-align: top\">"
                + "<sup>*</sup> BKW = Baukostenkennwert<br>(Datenblätter Anlage 2.3-2.7)<br>"
                + "Entfällt bei DiWärme-Anwendung.</td>"));
            sw.Write(Stammdaten.toHTML("<td rowspan=3 colspan=6"
                                       + " style=\"white-space: normal; "
                                       + "vertical-align: top\">"
                                       + "<sup>**</sup> Spalte BKW u."
                                       + " BU ausgefüllt bei manueller<br>"
                                       + "Anwendung oder Spalte MPL u."
                                       + " BU<br>ausgefüllt durch DiWärme.</td>"));
            sw.Write(Stammdaten.toHTML("<td rowspan=3 style=\"white-space: "
                                       + "normal; vertical-align: top\">"
                                       + "<sup>***</sup> Berechnung mit<br>"
                                       + "geänderten Preisfaktoren:<br>"
                                       + "KG730, Planungskosten:</td>"));
            // The price-factor answer is "Ja" when a justification text is stored under
            // "preisfaktoren", otherwise "Nein". The planning line shows "Nein" when
            // `planungskosten` is below 2, else the share with no decimals plus "%".
            string stmp = curProjekt.begründungen.holeBegründung("preisfaktoren");
            String planungskostenText;
            if (curProjekt.planungskosten<2) {
                planungskostenText="Nein";
            } else {
                planungskostenText
                    =curProjekt.planungskostenAnteil.ToString(
                        "0")+"%";
            }
            if (stmp.Length>0) {
                sw.Write("<td rowspan=3"
                         + " style=\"white-space: normal; vertical-align: "
                         + "top; text-align: center\">"
                         + "<br><b>Ja</b><br><b>"+planungskostenText+"</b></td>");
            } else {
                sw.Write("<td rowspan=3"
                         + " style=\"white-space: normal;"
                         + " vertical-align: top;"
                         + " text-align: center\">"
                         + "<br><b>Nein</b><br><b>"
                         + planungskostenText+"</b></td>");
            }
            sw.Write(Stammdaten.toHTML("<td rowspan=3 colspan=3"
                                       + " style=\"white-space: normal; vertical-align: top\">"
                                       + "<b>Planungskosten:"
                                       + "<br>Gesamtsumme:"
                                       + "<br>spez. Dp-Kosten:</b></td>"));
            sw.Write("<td></td>");

            // `Planungskosten` is the first (MPL) column and `Planungskosten2` the second (BU)
            // column of the planning row.
            double Planungskosten=0;
            double Planungskosten2=0;
            // The casts to int drop the fractional part of both totals before planning costs are
            // added. They are taken here, so nothing added to `Gesamt` after this point would be
            // included.
            int Gesamt2
                =(int) Gesamt;
            int Zwischenergebnis3
                =(int) Zwischenergebnis2;

            // A `planungskosten` value below 2 means no planning costs: both columns show 0.
            if (curProjekt.planungskosten<2) {
                Planungskosten=Planungskosten2=0;
            } else {
                // Anlage 2.2
                Planungskosten
                    +=curProjekt
                       .holePlanungskostenWEA(energie, seite, true);

                Planungskosten
                    +=curProjekt
                       .holePlanungskostenWVN(true);

                Planungskosten
                    +=curProjekt
                       .holePlanungskostenME(true);
                // Komponenten aka Einzelgewerke:
                double ant = curProjekt.planungskostenAnteil;
                // When no share is set, the default "standardPlanungskostenAnteil" is used.
                if (double.IsNaN(ant)) ant=Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");
                // The share is a percentage and is turned into a fraction: 15 becomes 0.15.
                ant/=100;
                // MPL planning column: WEA, network and ME planning costs. The share is then
                // applied to WEA demolition and object adjustments. For example, 0.15 × (2000 +
                // 1000) adds 450.
                Planungskosten
                    +=ant*(curProjekt.holeKostenDemontage(energie)
                           +curProjekt.holeKostenObjAnpassung(energie));
                // Wärmehausstationen:
                foreach (Hausstation tmp2 in curProjekt.hausstationen) {
                    // Only selected stations add their own planning costs plus the share of their
                    // demolition and adjustment costs.
                    if (tmp2.erwählt==false) { continue; }
                    Planungskosten+=tmp2.holePlanungskosten(true);
                    Planungskosten+=ant*(tmp2.holeKostenDemontage()
                                         +tmp2.holeKostenObjAnpassung());
                }
                // Without an active network strand, the share is applied to the "594_" network
                // amount from the construction documents. NaN is skipped.
                if (vorhandenErzeuger==false) {
                    // The lookup key "594_" is passed through to the construction documents
                    // unchanged.
                    double tmp
                        =curProjekt.bauunterlage.holeKostenWVN("594_");
                    if (!double.IsNaN(tmp)) {
                        Planungskosten+=ant*tmp;
                    }
                }
                string plan="plan";
                UltimateBericht.ZdGGesamt(ref plan);
                // The BU planning column starts from the "plan" value of `ZdGGesamt`, replacing
                // the 0 it was initialised with.
                Planungskosten2
                    =Convert.ToDouble(plan);
                {
                    // The share is also charged on the "sonO7" amount; combined heat and power
                    // planning is added to both columns separately, with the same share.
                    string sonO7="sonO7";
                    UltimateBericht.ZdGGesamt(ref sonO7);
                    double sonO7d=Convert.ToDouble(sonO7);
                    Planungskosten+=sonO7d*ant;
                    Planungskosten+=curProjekt.holeBHKWGesamtinvestitionskosten(true)*ant;
                    Planungskosten2+=curProjekt.holeBHKWGesamtinvestitionskosten(false)*ant;
                }
            }

            // The planning row is written even when both values are 0.
            sw.Write(zahl(Planungskosten, 1,0,1));
            sw.Write(zahl(Planungskosten2, 1,0,1));
            sw.WriteLine("</tr>");
            sw.Write("<tr>"
                     + "<td></td>");
            // The totals are the truncated column sums plus planning costs: `Gesamt` 12345.67
            // becomes 12345, and adding 1000.5 shows 13345.5.
            sw.Write(zahl(Gesamt2+Planungskosten, 1,1,1));
            sw.Write(zahl(Zwischenergebnis3+Planungskosten2, 1,1,1));
            sw.WriteLine("</tr>");
            sw.Write("<tr>");
            // The per-data-point cost uses the default `ToString` of the current culture, with no
            // fixed number of decimals.
            sw.Write("<td colspan=3 style=\"text-align: center\">"
                     + "<b>"
                     + curProjekt.getDpKosten(false).ToString()
                     + "</b></td></tr>");

            // The table must be closed before `beenden()`.
            sw.WriteLine("</table>");
            beenden();
            // The last step hands the string from `starten(8)` to `Process.Start`, after
            // `beenden()` has run.
            System.Diagnostics.Process.Start(ho);

        }
    }
}
