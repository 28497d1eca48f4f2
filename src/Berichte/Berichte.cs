/*
 * Builds the WEA evaluation sheet for one project as an HTML table, writing it through the shared
 * writer sw between the calls to starten and beenden, and then hands the file to Process.Start.
 * The method first chooses the table's columns. It uses the fossil carriers (Heizöl, Erdgas,
 * Erdgas/HEL, Fernwärme) or the pellet variants, depending on the shared fossil flag, the page
 * number seite and the project's ignore flags. It records each column's Energie in spalten with
 * its position. Every later row loops over those positions and asks the project for the value that
 * belongs to that column's carrier, in many rows with a page or variant number. The project is
 * kept in the static curProjekt for the whole run.
 */
namespace Alterel.Berichte
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Alterel.Nongui;

    public partial class Berichte
    {
        /// <summary>
        /// Writes one page of the sheet. Pages 2 and 3 add "(1 Brennwertkessel)" or "(2
        /// Brennwertkessel)" to the heading and change which columns appear and which variant
        /// number the cost calls receive. pr is also stored in curProjekt, and the body reads both,
        /// so within this method they name the same project.
        /// </summary>
        public static void AuswerteblattWEA(Projekt pr, int seite)
        {
            // Maps each column position 0..n-1 to the energy carrier whose figures fill it. Rows
            // pass spalten[i] into the project's cost and quantity methods. Two positions may hold
            // the same carrier, as the second pellet/gas column does.
            Dictionary<int, Energie> spalten = new Dictionary<int, Energie>();
            // Set before starten and before any row is written, because most rows below read
            // curProjekt rather than pr.
            curProjekt = pr;
            // starten runs before the first write to sw, and its returned name is kept for
            // Process.Start once the table is complete.
            string fileName = starten(8);
            sw.WriteLine("<h1>Auswerteblatt WEA</h1>");
            sw.Write("<h2>Auswerteblatt WEA, ");
            // The shared fossil flag picks both the heading wording and the whole column set
            // below: fossil carriers or pellet variants.
            sw.Write(fossil ? "fossil" : "Holz-Pellets");
            sw.Write(" - " + seite.ToString());
            // Only pages 2 and 3 carry a suffix; page 1 or any other number shows just the number
            // after the dash.
            if (seite == 2)
            {
                sw.Write(" (1 Brennwertkessel)");
            }
            if (seite == 3)
            {
                sw.Write(" (2 Brennwertkessel)");
            }
            sw.WriteLine("</h2>");
            // The header row opens with one cell six columns wide. This matches the label cells
            // each data row writes before its values, for example number, a three-wide text cell,
            // symbol and unit.
            sw.WriteLine("<table border>\n<tr><td colspan=6></td>");
            // n counts the chosen columns and is also the next free position. Each index variable
            // keeps -1 when its column is left out. Because every loop runs i from 0 to n-1, a -1
            // index never matches, so the per-column if-tests simply skip absent variants.
            int n = 0;
            int indexFW = -1;
            int indexHEL = -1;
            int indexKO = -1;
            int indexEG = -1;
            int indexHPe = -1;
            int indexHPeHEL = -1;
            int indexHPeEG = -1;
            int indexHPeEG2 = -1;
            // Fossil column order is oil, gas, gas/oil, Fernwärme. Example: page 1, nothing
            // ignored and a total output of 1.2 gives HEL=0, EG=1, KO=2, FW=3 and n=4. Page 2
            // drops oil and Fernwärme, leaving EG=0, KO=1 and n=2.
            if (fossil)
            {
                // Oil appears only on page 1, and only when the project does not ignore it.
                if (!pr.HELignore && (seite == 1))
                {
                    sw.Write("<td>Heiz&ouml;l</td>");
                    indexHEL = n;
                    spalten[n] = Energie.HEL;
                    n++;
                }
                // Gas is the one fossil column that does not depend on the page, only on EGignore.
                if (!pr.EGignore)
                {
                    sw.Write("<td>Erdgas</td>");
                    indexEG = n;
                    spalten[n] = Energie.EG;
                    n++;
                }
                // The combined gas/oil column appears only from 1 MW total plant output upwards,
                // as in the preview.
                if (!pr.KOignore && (curProjekt.getGesamtanlagenleistung() >= 1))
                {
                    sw.Write("<td>Erdgas/HEL</td>");
                    indexKO = n;
                    spalten[n] = Energie.KO;
                    n++;
                }
                // Fernwärme, like oil, is limited to page 1. Its column later shows heat-exchanger
                // data instead of generator outputs.
                if (!pr.FWignore && (seite == 1))
                {
                    sw.Write("<td>Fernw&auml;rme</td>");
                    indexFW = n;
                    spalten[n] = Energie.FW;
                    n++;
                }
            }
            else
            {
                // The pure pellet column is offered only when the master-data maximum output for
                // pellets reaches the project's total plant output. For example, a maximum of 0.5
                // against a total of 0.8 leaves indexHPe at -1.
                if (!curProjekt.HPeIgnore && (Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) >= curProjekt.getGesamtanlagenleistung()))
                {
                    indexHPe = n;
                    spalten[n] = Energie.HPe;
                    n++;
                }
                // The pellet/oil and pellet/gas combinations need at least two regular generators
                // (AnzahlWEReg of 2 or more), in addition to not being ignored.
                if (!(curProjekt.HPeHELignore || (curProjekt.AnzahlWEReg <= 1)))
                {
                    indexHPeHEL = n;
                    spalten[n] = Energie.HPeHEL;
                    n++;
                }
                if (!(curProjekt.HPeEGignore || (curProjekt.AnzahlWEReg <= 1)))
                {
                    indexHPeEG = n;
                    spalten[n] = Energie.HPeEG;
                    n++;
                }
                // A second pellet/gas column is added whenever seite is above 1 and HPeEG is not
                // ignored, regardless of the generator count. It stores Energie.HPeEG again, so
                // later rows tell the two gas columns apart by index. Example: page 2 with two
                // regular generators and no pellet limit gives HPe=0, HPeHEL=1, HPeEG=2, HPeEG2=3.
                if (!(curProjekt.HPeEGignore || (seite <= 1)))
                {
                    indexHPeEG2 = n;
                    spalten[n] = Energie.HPeEG;
                    n++;
                }
            }
            sw.WriteLine("</tr>");
            // Generator count used by the count row, the WE2/WE3 blanking and the pellet sums:
            // AnzahlWE on fossil sheets, AnzahlWEReg on pellet sheets. It is held as a double, so
            // tests such as anzahlWE < 3.0 compare directly.
            double anzahlWE = fossil ? curProjekt.AnzahlWE : curProjekt.AnzahlWEReg;
            // The rotated "Kopfteil" label spans the header section's rows. The pellet sheet spans
            // three rows more to cover its pellet storage capacity, storage type and ash rows.
            if (fossil)
            {
                sw.Write("<tr><td style=\"mso-rotate:-90; text-align:right; vertical-align:top\" rowspan=\"10\">Kopfteil</td><td colspan=\"4\">Anzahl der W&auml;rmeerzeuger (We)/-tauscher (WT)</td><td></td>");
            }
            else
            {
                sw.Write("<tr><td style=\"mso-rotate:-90; text-align:right; vertical-align:top\" rowspan=\"13\">Kopfteil</td><td colspan=\"4\">Anzahl der W&auml;rmeerzeuger (We)/-tauscher (WT)</td><td></td>");
            }
            for (int i = 0; i < n; i++)
            {
                // Fernwärme has no generators, so its column shows the heat-exchanger count
                // instead of anzahlWE.
                if (i == indexFW)
                {
                    int anzahlWT = curProjekt.wtAnzahl;
                    // int.MinValue in wtAnzahl means no count was entered. In that case the first
                    // entry of the master-data heat-exchanger counts for the total output is used.
                    if (anzahlWT == int.MinValue)
                    {
                        anzahlWT = Stammdaten.getWärmetauscherAnzahlen(curProjekt.getGesamtanlagenleistung())[0];
                    }
                    sw.WriteLine(zahl(anzahlWT, 1, 0, 1));
                }
                else
                {
                    sw.Write(zahl(anzahlWE, 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Output of the first generator for each carrier; getLeistungWE takes the zero-based
            // generator position. The Fernwärme column gets an empty cell.
            sw.Write("<tr><td colspan=\"4\">Leistung WE1</td><td>MW</td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexFW)
                {
                    sw.Write("<td></td>");
                }
                else
                {
                    sw.Write(zahl(pr.getLeistungWE(0, spalten[i], false), 3, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // WE2 and WE3 are blank when the generator count is too small. With anzahlWE = 2, WE2
            // is filled and WE3 stays empty; with 1 both stay empty.
            sw.WriteLine("<tr><td colspan=\"4\">Leistung WE2</td><td>MW</td>");
            for (int i = 0; i < n; i++)
            {
                if ((i == indexFW) || (anzahlWE < 2.0))
                {
                    sw.Write("<td></td>");
                }
                else
                {
                    sw.Write(zahl(pr.getLeistungWE(1, spalten[i], false), 3, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td colspan=\"4\">Leistung WE3</td><td>MW</td>");
            for (int i = 0; i < n; i++)
            {
                if ((i == indexFW) || (anzahlWE < 3.0))
                {
                    sw.Write("<td></td>");
                }
                else
                {
                    sw.Write(zahl(pr.getLeistungWE(2, spalten[i], false), 3, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // BHKW cells show the module count and the per-module thermal output as "count x
            // output", identical in every column. For example, two modules of 0.25 print "2 x "
            // followed by 0.25 with three decimals. Without a BHKW each column gets an empty cell.
            sw.WriteLine("<tr><td colspan=\"4\">BHKW, thermische Leistung</td><td>MW</td>");
            for (int i = 0; i < n; i++)
            {
                double anzahlModule = curProjekt.getAnzahlBHKWModule();
                if (curProjekt.BHKW)
                {
                    sw.Write("<td class=\"xl33\" align=\"right\">" + anzahlModule.ToString("0") + " x " + curProjekt.getBHKWLeistung().ToString("#,##0.000") + "</td>");
                }
                else
                {
                    sw.Write("<td></td>");
                }
            }
            sw.WriteLine("</tr>");
            // Only for biomass projects. The pure pellet column counts all regular generators as
            // pellet boilers, while every other column counts only those among the first
            // AnzahlWEReg generators whose HPe flag is set. Example: three regular generators, two
            // of them flagged, give 3 in the HPe column and 2 elsewhere.
            if (curProjekt.biomasse)
            {
                sw.WriteLine("<tr><td colspan=\"4\">Anzahl der Pellets-Kessel</td><td>Stck</td>");
                for (int i = 0; i < n; i++)
                {
                    int anzahlKessel = int.MinValue;
                    if (i == indexHPe)
                    {
                        anzahlKessel = curProjekt.AnzahlWEReg;
                    }
                    else
                    {
                        anzahlKessel = 0;
                        for (int k = 0; k < curProjekt.AnzahlWEReg; k++)
                        {
                            if (curProjekt.wärmeerzeuger[k].HPe)
                            {
                                anzahlKessel++;
                            }
                        }
                    }
                    sw.Write("<td class=\"xl33\" align=\"right\">" + anzahlKessel.ToString() + "</td>");
                }
                sw.WriteLine("</tr>");
            }
            // Only the Fernwärme column has a connection type, direct or indirect, taken from
            // FWanschlussartDirekt; the other columns get empty cells.
            sw.Write("<tr><td colspan=\"4\">Anschlussart</td><td></td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexFW)
                {
                    if (pr.FWanschlussartDirekt)
                    {
                        sw.Write("<td>direkt</td>");
                    }
                    else
                    {
                        sw.Write("<td>indirekt</td>");
                    }
                }
                else
                {
                    sw.Write("<td></td>");
                }
            }
            // The compact-distributor count is project-wide, so each column repeats the same
            // number.
            sw.Write("<tr><td colspan=\"4\">Anzahl der Kompaktverteiler</td><td></td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(pr.getAnzahlKompaktverteiler(), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Pellet-only header rows: storage capacity, storage type and annual ash.
            // getLagerkapazität receives the column's carrier with Energie.HPe as third argument,
            // and both pellet/gas columns share the HPeEG figure.
            if (!fossil)
            {
                sw.WriteLine("<tr><td colspan=\"4\">Lagerkapazit&auml;t Holz-Pellets</td><td>m<sup>3</sup></td>");
                for (int i = 0; i < n; i++)
                {
                    if (i == indexHPe)
                    {
                        sw.Write(zahl(curProjekt.getLagerkapazität(Energie.HPe, false, Energie.HPe), 4, 0, 1));
                    }
                    if (i == indexHPeHEL)
                    {
                        sw.Write(zahl(curProjekt.getLagerkapazität(Energie.HPeHEL, false, Energie.HPe), 4, 0, 1));
                    }
                    if ((i == indexHPeEG) || (i == indexHPeEG2))
                    {
                        sw.Write(zahl(curProjekt.getLagerkapazität(Energie.HPeEG, false, Energie.HPe), 4, 0, 1));
                    }
                }
                sw.WriteLine("</tr>");
                // The storage kind comes from lagerbauart. The pure pellet and pellet/oil columns
                // look it up by their own carrier; both pellet/gas columns look it up by
                // Energie.HPeEG. A kind other than Gewebetank, GFK-Hochsilo or V-/W-Lager leaves
                // the cell text empty.
                sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=\"4\">Lagerbehälterart Holz-Pellets</td><td>-</td>"));
                for (int i = 0; i < n; i++)
                {
                    string lagerart = "";
                    if ((i == indexHPe) || (i == indexHPeHEL))
                    {
                        if (curProjekt.lagerbauart[spalten[i]] == Lager.Gewebetank)
                        {
                            lagerart = "Gewebetank";
                        }
                        if (curProjekt.lagerbauart[spalten[i]] == Lager.GFKHochsilo)
                        {
                            lagerart = "GFK-Hochsilo";
                        }
                        if (curProjekt.lagerbauart[spalten[i]] == Lager.VWLager)
                        {
                            lagerart = "V-/W-Lager";
                        }
                    }
                    if ((i == indexHPeEG) || (i == indexHPeEG2))
                    {
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.Gewebetank)
                        {
                            lagerart = "Gewebetank";
                        }
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo)
                        {
                            lagerart = "GFK-Hochsilo";
                        }
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.VWLager)
                        {
                            lagerart = "V-/W-Lager";
                        }
                    }
                    sw.Write("<td>" + lagerart + "</td>");
                }
                sw.WriteLine("</tr>");
                // Ash per year is 0.01 × fuel mass × ash content, with the ash content read as a
                // percent. A NaN ash content falls back to the second entry of the matching value
                // range.
                sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=\"4\">Aschemenge pro Jahr</td><td>kg</td>"));
                for (int i = 0; i < n; i++)
                {
                    if (i == indexHPe)
                    {
                        double nutzungsgrad = curProjekt.@get("JahresnutzungsgradOhnePellets", Energie.HPe);
                        double heizwert = curProjekt.@get("HeizwertPellets", Energie.HPe);
                        double schüttdichte = curProjekt.@get("Schüttdichte", Energie.HPe);
                        double schüttdichteStandard = pr.getWertebereich("SchüttdichteHPe")[1];
                        double aschegehalt = curProjekt.@get("Aschegehalt", Energie.HPe);
                        double aschegehaltStandard = pr.getWertebereich("AschegehaltHPe")[1];
                        if (Double.IsNaN(aschegehalt))
                        {
                            aschegehalt = aschegehaltStandard;
                        }
                        // Fuel mass for the pure pellet column uses the whole annual demand:
                        // demand / (Nutzungsgrad × Heizwert) × 1000. Example: demand 500,
                        // Nutzungsgrad 0.9 and Heizwert 5 give 111,111.1; an ash content of 0.5
                        // then gives 0.01 × 111,111.1 × 0.5 ≈ 555.6 kg.
                        double menge = (curProjekt.getJahreswärmebedarf(false) / (nutzungsgrad * heizwert)) * 1000.0;
                        sw.Write(zahl(((0.01 * menge) * aschegehalt), 1, 0, 1));
                    }
                    if (i == indexHPeHEL)
                    {
                        double nutzungsgrad = curProjekt.@get("JahresnutzungsgradOhnePellets", Energie.HPeHEL);
                        double heizwert = curProjekt.@get("HeizwertPellets", Energie.HPeHEL);
                        double schüttdichte = curProjekt.@get("Schüttdichte", Energie.HPeHEL);
                        double schüttdichteStandard = curProjekt.getWertebereich("SchüttdichteHPeHEL")[1];
                        double aschegehalt = curProjekt.@get("Aschegehalt", Energie.HPeHEL);
                        double aschegehaltStandard = curProjekt.getWertebereich("AschegehaltHPeHEL")[1];
                        if (Double.IsNaN(aschegehalt))
                        {
                            aschegehalt = aschegehaltStandard;
                        }
                        // Mixed columns count fuel only for generators flagged HPe, each weighted
                        // by its percentage share anteilReg. Multiplying by 10 × anteilReg equals
                        // 1000 × anteilReg / 100, so one pellet generator at 60 % yields 60 % of
                        // the pure-pellet mass. The loop bound anzahlWE is AnzahlWEReg on this
                        // pellet sheet.
                        double summe = 0.0;
                        for (int k = 0; k < anzahlWE; k++)
                        {
                            if (curProjekt.wärmeerzeuger[k].HPe)
                            {
                                summe += ((curProjekt.getJahreswärmebedarf(false) / (nutzungsgrad * heizwert)) * 10.0) * curProjekt.wärmeerzeuger[k].anteilReg;
                            }
                        }
                        double menge = summe;
                        sw.Write(zahl(((0.01 * menge) * aschegehalt), 1, 0, 1));
                    }
                    if ((i == indexHPeEG) || (i == indexHPeEG2))
                    {
                        double nutzungsgrad = curProjekt.@get("JahresnutzungsgradOhnePellets", Energie.HPeEG);
                        double heizwert = curProjekt.@get("HeizwertPellets", Energie.HPeEG);
                        double schüttdichte = curProjekt.@get("Schüttdichte", Energie.HPeEG);
                        double schüttdichteStandard = curProjekt.getWertebereich("SchüttdichteHPeEG")[1];
                        double aschegehalt = curProjekt.@get("Aschegehalt", Energie.HPeEG);
                        double aschegehaltStandard = curProjekt.getWertebereich("AschegehaltHPeEG")[1];
                        if (Double.IsNaN(aschegehalt))
                        {
                            aschegehalt = aschegehaltStandard;
                        }
                        // Same share-weighted mass as the pellet/oil column, read with the HPeEG
                        // parameters, so both pellet/gas columns print the identical amount.
                        double summe = 0.0;
                        for (int k = 0; k < anzahlWE; k++)
                        {
                            if (curProjekt.wärmeerzeuger[k].HPe)
                            {
                                summe += ((curProjekt.getJahreswärmebedarf(false) / (nutzungsgrad * heizwert)) * 10.0) * curProjekt.wärmeerzeuger[k].anteilReg;
                            }
                        }
                        double menge = summe;
                        sw.Write(zahl(((0.01 * menge) * aschegehalt), 1, 0, 1));
                    }
                }
                sw.WriteLine("</tr>");
            }
            // Oil storage row. The HEL column shows its own container and the gas/oil column the
            // KHEL container. The pellet/oil column shows a manually entered capacity text when
            // one is set, otherwise the computed HEL container within HPeHEL.
            sw.WriteLine("<tr><td colspan=\"4\">Lagerkapazit&auml;t Heiz&ouml;l EL</td><td></td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexHEL)
                {
                    sw.WriteLine("<td style=\"text-align: right\">" + pr.getLagerbehälter(Energie.HEL) + "</td>");
                }
                else if (i == indexKO)
                {
                    sw.WriteLine("<td style=\"text-align: right\">" + pr.getLagerbehälter(Energie.KHEL) + "</td>");
                }
                else
                {
                    if (i == indexHPeHEL)
                    {
                        // An empty string in manuelleLagerkapazität means no manual entry, so the
                        // computed container is shown instead.
                        if (curProjekt.manuelleLagerkapazität[Energie.HPeHEL] != string.Empty)
                        {
                            sw.Write("<td style=\"text-align: right\">" + curProjekt.manuelleLagerkapazität[Energie.HPeHEL] + "</td>");
                        }
                        else
                        {
                            sw.Write("<td style=\"text-align: right\">" + curProjekt.getLagerbehälter(Energie.HPeHEL, Energie.HEL) + "</td>");
                        }
                    }
                    sw.WriteLine("<td></td>");
                }
            }
            sw.WriteLine("</tr>");
            // Above-ground or underground, from lagerartOberirdisch, is shown only for the oil,
            // gas/oil and pellet/oil columns; all others get empty cells.
            sw.Write("<tr><td colspan=\"4\">Lagerbeh&auml;lterart</td><td></td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexHEL)
                {
                    if (pr.lagerartOberirdisch[Energie.HEL])
                    {
                        sw.Write("<td style=\"text-align: right\">oberirdisch</td>");
                    }
                    else
                    {
                        sw.Write("<td style=\"text-align: right\">unterirdisch</td>");
                    }
                }
                else if (i == indexKO)
                {
                    if (pr.lagerartOberirdisch[Energie.KO])
                    {
                        sw.Write("<td style=\"text-align: right\">oberirdisch</td>");
                    }
                    else
                    {
                        sw.Write("<td style=\"text-align: right\">unterirdisch</td>");
                    }
                }
                else if (i == indexHPeHEL)
                {
                    if (curProjekt.lagerartOberirdisch[spalten[i]])
                    {
                        sw.Write("<td style=\"text-align: right\">oberirdisch</td>");
                    }
                    else
                    {
                        sw.Write("<td style=\"text-align: right\">unterirdisch</td>");
                    }
                }
                else
                {
                    sw.WriteLine("<td></td>");
                }
            }
            sw.WriteLine("</tr>");
            // Section of plant-wide figures: rows 1 to 3 repeat one project value in every column.
            sw.WriteLine("<tr><td>Nr.</td><td colspan=\"4\"><b>spez. Anlagenwerte</b></td></tr>");
            sw.Write("<tr><td style=\"text-align: left\">1</td><td colspan=\"3\">Gesamtanlagenleistung</td><td>Q(Anl)</td><td>MW</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(pr.getGesamtanlagenleistung(), 3, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.Write("<tr><td style=\"text-align: left\">2</td><td colspan=\"3\">Jahresvolllaststunden</td><td>bva</td><td>h/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(pr.liegenschaft.bva, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.Write("<tr><td style=\"text-align: left\">3</td><td colspan=\"3\">Jahresw&auml;rmebedarf</td><td>Q(Wa)</td><td>MWh/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.getJahreswärmebedarf(), 0, 0, 1));
            }
            sw.WriteLine("</tr>");
            // BHKW share of annual heat, written only when the project has a BHKW; a NaN amount
            // prints as 0. Without a BHKW this row gets no data cells.
            sw.Write("<tr><td style=\"text-align: left\">3a</td><td colspan=\"3\">Anteil BHKW-Jahresw&auml;rmemenge</td><td>Q(Wa)</td><td>MWh/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (curProjekt.BHKW)
                {
                    if (!Double.IsNaN(curProjekt.BHKWJahreswärmemenge))
                    {
                        sw.Write(zahl(curProjekt.BHKWJahreswärmemenge, 0, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(0.0, 0, 0, 1));
                    }
                }
            }
            sw.WriteLine("</tr>");
            if (!fossil)
            {
                // Pellet share of annual heat. The pure pellet column takes the full demand; the
                // others add anteilReg / 100 × demand for each HPe-flagged generator. Example:
                // demand 800 and one flagged generator at 60 % give 480. wärmemenge starts as NaN
                // and is reset to 0 at k = 0, so it stays NaN when there are no generators.
                sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: left\">3b</td><td colspan=\"3\">Anteil Holzpellets-Jahreswärmem.</td><td>Q(Wa)</td><td>MWh/a</td>"));
                for (int i = 0; i < n; i++)
                {
                    double wärmemenge = Double.NaN;
                    if (i == indexHPe)
                    {
                        wärmemenge = curProjekt.getJahreswärmebedarf();
                    }
                    else
                    {
                        for (int k = 0; k < anzahlWE; k++)
                        {
                            if (k == 0)
                            {
                                wärmemenge = 0.0;
                            }
                            if (curProjekt.wärmeerzeuger[k].HPe)
                            {
                                wärmemenge += curProjekt.wärmeerzeuger[k].anteilReg / 100.0 * curProjekt.getJahreswärmebedarf(false);
                            }
                        }
                    }
                    sw.Write(zahl(wärmemenge, 0, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Data points per column are BHKW points + building-automation points for the carrier
            // and page + pump points. The fossil branches pass seite directly.
            sw.Write("<tr><td style=\"text-align: left\">4</td><td colspan=\"3\">Datenpunkte</td><td>Dp(Anl)</td><td>Stck</td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexHEL)
                {
                    sw.Write(zahl((pr.holeDatenpunkteBHKW() + pr.holeDatenpunkteGA(Energie.HEL, seite, false)) + pr.getDatenpunkteGAPumpen(false), 1, 0, 1));
                }
                if (i == indexKO)
                {
                    sw.Write(zahl((pr.holeDatenpunkteBHKW() + pr.holeDatenpunkteGA(Energie.KO, seite, false)) + pr.getDatenpunkteGAPumpen(false), 1, 0, 1));
                }
                if (i == indexEG)
                {
                    sw.Write(zahl((pr.holeDatenpunkteBHKW() + pr.holeDatenpunkteGA(Energie.EG, seite, false)) + pr.getDatenpunkteGAPumpen(false), 1, 0, 1));
                }
                if (i == indexFW)
                {
                    sw.Write(zahl((pr.holeDatenpunkteBHKW() + pr.holeDatenpunkteGA(Energie.FW, seite, false)) + pr.getDatenpunkteGAPumpen(false), 1, 0, 1));
                }
                // On pellet sheets every column is one of the four pellet indexes, so dpGA is
                // always replaced before it is used. The first pellet/gas column asks for page 1
                // and the second for seite.
                if (!fossil)
                {
                    int dpBHKW = curProjekt.holeDatenpunkteBHKW();
                    double dpPumpen = curProjekt.getDatenpunkteGAPumpen(false);
                    int dpGA = int.MinValue;
                    if (i == indexHPe)
                    {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPe, seite, false);
                    }
                    if (i == indexHPeHEL)
                    {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeHEL, seite, false);
                    }
                    if (i == indexHPeEG)
                    {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeEG, 1, false);
                    }
                    if (i == indexHPeEG2)
                    {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeEG, seite, false);
                    }
                    sw.Write(zahl((dpBHKW + dpGA) + dpPumpen, 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.Write("<tr><td style=\"text-align: left\">4a</td><td colspan=\"3\">Anteil BHKW-Datenpunkte</td><td>Dp(BHKW)</td><td>Stck</td>");
            // BHKW data points do not depend on the column, so they are fetched once and repeated.
            int datenpunkteBHKW = curProjekt.holeDatenpunkteBHKW();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(datenpunkteBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Pellet price for each column by its carrier. A NaN price falls back to the
            // BrennstoffpreisHPe range for every pellet column, and the format string appends the
            // €/t text after the number.
            if (!fossil)
            {
                sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: left\">5</td><td colspan=\"3\">Arbeitspreis Holzpellets</td><td>HPe</td><td></td>"));
                for (int i = 0; i < n; i++)
                {
                    double preis = curProjekt.@get("Brennstoffpreis", spalten[i]);
                    if (Double.IsNaN(preis))
                    {
                        preis = curProjekt.getWertebereich("BrennstoffpreisHPe")[1];
                    }
                    sw.Write(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.00 €/t") + "</td>"));
                }
            }
            // Second price row: fossil sheets label it oil and Fernwärme, pellet sheets oil and
            // gas. Every column matches exactly one branch below, so each gets exactly one cell.
            if (fossil)
            {
                sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: left\">5</td><td colspan=\"3\">Arbeitspreis Heizöl-EL, Fernwärme</td><td>HEL,FW</td><td></td>"));
            }
            else
            {
                sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: left\">5</td><td colspan=\"3\">Arbeitspreis Heizöl-EL, Erdgas</td><td>HEL,EG</td><td></td>"));
            }
            for (int i = 0; i < n; i++)
            {
                double preisHEL;
                double preis;
                if (i == indexHEL)
                {
                    // An oil price of NaN falls back to the BrennstoffpreisHeizöl range; the value
                    // prints with two decimals and €/m³.
                    preisHEL = curProjekt.@get("BrennstoffpreisHeizöl", Energie.HEL);
                    if (Double.IsNaN(preisHEL))
                    {
                        preisHEL = curProjekt.getWertebereich("BrennstoffpreisHeizöl")[1];
                    }
                    sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preisHEL.ToString("#,##0.00 €/m³") + "</td>"));
                }
                // The fossil gas column gets only an empty cell here, because its price is shown
                // in the gas-price row that follows.
                if ((i == indexEG) && fossil)
                {
                    sw.WriteLine(Stammdaten.toHTML("<td></td>"));
                }
                if (i == indexKO)
                {
                    preis = curProjekt.@get("BrennstoffpreisHeizöl", Energie.KO);
                    if (Double.IsNaN(preis))
                    {
                        preis = curProjekt.getWertebereich("BrennstoffpreisHeizöl")[1];
                    }
                    sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.00 €/m³") + "</td>"));
                }
                if (i == indexFW)
                {
                    // Fernwärme price in €/MWh, falling back to the ArbeitspreisFW range when NaN.
                    preis = curProjekt.@get("Arbeitspreis", Energie.FW);
                    if (Double.IsNaN(preis))
                    {
                        preis = curProjekt.getWertebereich("ArbeitspreisFW")[1];
                    }
                    sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.00 €/MWh") + "</td>"));
                }
                if (i == indexHPe)
                {
                    sw.WriteLine("<td> </td>");
                }
                // The pellet/oil column has its own fallback range, BrennstoffpreisHeizölHPeHEL.
                if (i == indexHPeHEL)
                {
                    preis = curProjekt.@get("BrennstoffpreisHeizöl", Energie.HPeHEL);
                    if (Double.IsNaN(preis))
                    {
                        preis = curProjekt.getWertebereich("BrennstoffpreisHeizölHPeHEL")[1];
                    }
                    sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.00 €/m³") + "</td>"));
                }
                // A NaN price falls back to the upper-range value, like the other prices.
                if ((i == indexHPeEG) || (i == indexHPeEG2))
                {
                    // Gas price for pellet/gas in €/kWh with four decimals. Both pellet/gas
                    // columns read Energie.HPeEG, so they show the same price.
                    preis = curProjekt.@get("Arbeitspreis", Energie.HPeEG);
                    if (Double.IsNaN(preis))
                    {
                        preis = curProjekt.getWertebereich("Arbeitspreis")[1];
                    }
                    sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.0000 €/kWh") + "</td>"));
                }
            }
            sw.WriteLine("</tr>");
            // Fossil sheets add a gas-price row. The gas and gas/oil columns read Arbeitspreis for
            // their carrier, with the Arbeitspreis range as fallback; oil and Fernwärme get blank
            // cells.
            if (fossil)
            {
                sw.Write(Stammdaten.toHTML("<tr><td style=\"text-align: left\">5</td><td colspan=\"3\">Arbeitspreis Erdgas</td><td>EG</td><td></td>"));
                for (int i = 0; i < n; i++)
                {
                    double preis;
                    if (i == indexKO)
                    {
                        preis = curProjekt.@get("Arbeitspreis", Energie.KO);
                        if (Double.IsNaN(preis))
                        {
                            preis = curProjekt.getWertebereich("Arbeitspreis")[1];
                        }
                        sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.0000 €/kWh") + "</td>"));
                    }
                    else if (i == indexEG)
                    {
                        preis = curProjekt.@get("Arbeitspreis", Energie.EG);
                        if (Double.IsNaN(preis))
                        {
                            preis = curProjekt.getWertebereich("Arbeitspreis")[1];
                        }
                        sw.WriteLine(Stammdaten.toHTML("<td style=\"text-align: right\">" + preis.ToString("#,##0.0000 €/kWh") + "</td>"));
                    }
                    else
                    {
                        sw.WriteLine(Stammdaten.toHTML("<td> </td>"));
                    }
                }
                sw.WriteLine("</tr>");
            }
            // Investment section: each row writes one cost per column, mostly by passing
            // spalten[i] and false to the project's cost methods.
            sw.WriteLine("<tr><td></td><td colspan=\"4\"><b>Investitionskosten K(Inv) We</b></td></tr>");
            // Connection costs depend only on the carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">6</td><td colspan=\"2\">Anschlusskosten</td><td>KG 220</td><td>K(An)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(pr.holeKostenErschliessung(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">7</td><td colspan=\"2\">Baukonstruktion</td><td>KG 300</td><td>K(Bk)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                // For pellet columns, storage construction cost is added only when the storage is
                // a V-/W-Lager or Gewebetank; a GFK-Hochsilo is costed in the outdoor-storage row
                // 13 instead. Example: base 40,000 and storage 15,000 show 55,000 for a Gewebetank
                // and 40,000 for a silo.
                if (i == indexHEL)
                {
                    sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.HEL, false), 1, 0, 1));
                }
                if (i == indexKO)
                {
                    sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.KO, false), 1, 0, 1));
                }
                if (i == indexEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.EG, false), 1, 0, 1));
                }
                if (i == indexFW)
                {
                    sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.FW, false), 1, 0, 1));
                }
                if (i == indexHPe)
                {
                    double kostenBk = curProjekt.holeKostenBaukonstruktion(Energie.HPe, false);
                    double kostenLager = curProjekt.holeKostenBaukonstruktionLager(Energie.HPe, false);
                    if (((curProjekt.lagerbauart[spalten[i]] == Lager.VWLager) || (curProjekt.lagerbauart[spalten[i]] == Lager.Gewebetank)))
                    {
                        sw.Write(zahl((kostenBk + kostenLager), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(kostenBk, 1, 0, 1));
                    }
                }
                if (i == indexHPeHEL)
                {
                    if (((curProjekt.lagerbauart[Energie.HPeHEL] == Lager.VWLager) || (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.Gewebetank)))
                    {
                        sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.HPeHEL, false) + curProjekt.holeKostenBaukonstruktionLager(Energie.HPeHEL, false), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.HPeHEL, false), 1, 0, 1));
                    }
                }
                if ((i == indexHPeEG) || (i == indexHPeEG2))
                {
                    if (((curProjekt.lagerbauart[Energie.HPeEG] == Lager.VWLager) || (curProjekt.lagerbauart[Energie.HPeEG] == Lager.Gewebetank)))
                    {
                        sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.HPeEG, false) + curProjekt.holeKostenBaukonstruktionLager(Energie.HPeEG, false), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(curProjekt.holeKostenBaukonstruktion(Energie.HPeEG, false), 1, 0, 1));
                    }
                }
            }
            sw.WriteLine("</tr>");
            // Water and sewage costs including the BHKW share, by carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">8</td><td colspan=\"2\">Abwasser-, Wasseranl.</td><td>KG 411/412</td><td>K(A/W)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenWasserInklBHKW(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Columns other than the two pellet/gas ones pass the current page. The first
            // pellet/gas column always passes variant 1 and the second variant 2. The same split
            // recurs in the rows for building automation, ancillary costs, capital service, fuel,
            // maintenance, administration, investment and annual costs.
            sw.WriteLine("<tr><td style=\"text-align: left\">9</td><td colspan=\"2\">Maschinentechnik</td><td>KG 421</td><td>K(Mt)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKostenMaschinentechnik(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenMaschinentechnik(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKostenMaschinentechnik(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Indoor storage cost exists only on pellet sheets; both pellet/gas columns use the
            // HPeEG figure with Energie.HPe as the third argument.
            if (!fossil)
            {
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: left\">9a</td><td colspan=\"2\">Energieträgerlager, innen</td><td>KG 421</td><td>K(L)</td><td>&euro;</td>"));
                for (int i = 0; i < n; i++)
                {
                    if (i == indexHPe)
                    {
                        sw.Write(zahl(curProjekt.holeKostenEnergieträgerlager(Energie.HPe, false, Energie.HPe), 1, 0, 1));
                    }
                    if (i == indexHPeHEL)
                    {
                        sw.Write(zahl(curProjekt.holeKostenEnergieträgerlager(Energie.HPeHEL, false, Energie.HPe), 1, 0, 1));
                    }
                    if ((i == indexHPeEG) || (i == indexHPeEG2))
                    {
                        sw.Write(zahl(curProjekt.holeKostenEnergieträgerlager(Energie.HPeEG, false, Energie.HPe), 1, 0, 1));
                    }
                }
                sw.WriteLine("</tr>");
            }
            // Pump-technology cost by carrier, with the flag passed first in this call.
            sw.WriteLine("<tr><td style=\"text-align: left\">10</td><td colspan=\"2\">Pumpentechnik</td><td>KG 421</td><td>K(Pt)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenPumpentechnik(false, spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Electrical costs including the BHKW share, by carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">11</td><td colspan=\"2\">Elektrotechnik</td><td>KG 443-446</td><td>K(Elt)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenElektrotechnikInklBHKW(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Building automation is the GA cost for the carrier and page or variant, plus the GA
            // pump cost for the carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">12</td><td colspan=\"2\">Geb&auml;udeautomation</td><td>KG 481/482</td><td>K(GA)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKostenGA(spalten[i], seite, false) + curProjekt.holeKostenGAPumpen(false, spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenGA(spalten[i], 1, false) + curProjekt.holeKostenGAPumpen(false, spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKostenGA(spalten[i], 2, false) + curProjekt.holeKostenGAPumpen(false, spalten[i]), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Outdoor storage. Fossil columns cost their container. Pellet columns enter their
            // container here only for a GFK-Hochsilo; otherwise the pure pellet column shows 0. In
            // the same case the mixed columns call holeKostenLagerbehälter with the cost-group
            // code "548" from this row's label.
            sw.WriteLine("<tr><td style=\"text-align: left\">13</td><td colspan=\"2\">Energietr&auml;gerlager, au&szlig;en</td><td>KG 548</td><td>K(Lb)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                if (i == indexHEL)
                {
                    sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.HEL, false), 1, 0, 1));
                }
                if (i == indexKO)
                {
                    sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.KO, false), 1, 0, 1));
                }
                if (i == indexEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.EG, false), 1, 0, 1));
                }
                if (i == indexFW)
                {
                    sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.FW, false), 1, 0, 1));
                }
                if (i == indexHPe)
                {
                    if (curProjekt.lagerbauart[spalten[i]] == Lager.GFKHochsilo)
                    {
                        sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.HPe, false), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(0.0, 1, 0, 1));
                    }
                }
                // With a silo, the pellet/oil cell adds the oil-part and the pellet-part container
                // costs.
                if (i == indexHPeHEL)
                {
                    if (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo)
                    {
                        sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HEL) + curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HPe), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HPe, "548"), 1, 0, 1));
                    }
                }
                if ((i == indexHPeEG) || (i == indexHPeEG2))
                {
                    if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo)
                    {
                        double kostenEG = 0.0;
                        double kostenHPe = curProjekt.holeKostenLagerbehälter(Energie.HPeEG, false, Energie.HPe);
                        sw.Write(zahl((kostenEG + kostenHPe), 1, 0, 1));
                    }
                    else
                    {
                        sw.Write(zahl(curProjekt.holeKostenLagerbehälter(Energie.HPeEG, false, Energie.HPe, "548"), 1, 0, 1));
                    }
                }
            }
            sw.WriteLine("</tr>");
            // Ancillary construction costs, with the same page and variant split as row 9.
            sw.WriteLine("<tr><td style=\"text-align: left\">14</td><td colspan=\"2\">Baunebenkosten</td><td>KG 700</td><td>K(Bn)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeBaunebenkosten(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeBaunebenkosten(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeBaunebenkosten(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Demolition and object-specific adjustment take only the carrier, so both pellet/gas
            // columns show the same amount.
            sw.WriteLine("<tr><td style=\"text-align: left\">14a</td><td colspan=\"2\">Demontagearbeiten</td><td>KG _94</td><td>K(Dem)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenDemontage(spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">14b</td><td colspan=\"2\">objektspez. Anpassung</td><td>KG _99</td><td>K(Anp)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenObjAnpassung(spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // BHKW total investment is a project figure repeated in every column.
            sw.WriteLine("<tr><td></td><td colspan=\"4\"><b>Investitionskosten K(Inv) BHKW</b></td></tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">14c</td><td colspan=\"3\">Gesamt-Investitionskosten</td><td>K(BHKW)</td><td>&euro;</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeBHKWGesamtinvestitionskosten(false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // BHKW planning costs, with NaN treated as 0.
            double planungskostenBHKW = curProjekt.holeBHKWPlanungskosten(false);
            if (Double.IsNaN(planungskostenBHKW))
            {
                planungskostenBHKW = 0.0;
            }
            sw.WriteLine("<tr><td></td><td colspan=\"4\"><b>Jahreskosten K(a) We</b></td></tr>");
            // The rotated "Kapitaldienst" label spans 11 rows, matching rows 15 to 23 plus 23a and
            // 23b below. Adding or removing a capital-service row requires changing this rowspan.
            sw.WriteLine("<tr><td style=\"text-align: left\">15</td><td style=\"mso-rotate:-90; text-align:right; vertical-align:top\" rowspan=\"11\">Kapitaldienst</td><td colspan=\"2\">Anschlusskosten</td><td>Kd(An)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                // Capital service for connection costs, by carrier.
                sw.Write(zahl(curProjekt.holeKapitaldienstErschließung(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">16</td><td colspan=\"2\">Baukonstruktion</td><td>Kd(Bk)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstBaukonstruktion(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">17</td><td colspan=\"2\">Abwasser-, Wasseranl.</td><td>Kd(W/G)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstWasser(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">18</td><td colspan=\"2\">Maschinentechnik</td><td>Kd(Mt)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstMaschinentechnik(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstMaschinentechnik(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstMaschinentechnik(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">19</td><td colspan=\"2\">Pumpentechnik</td><td>Kd(Pt)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstPumpentechnik(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">20</td><td colspan=\"2\">Elektrotechnik</td><td>Kd(Elt)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstElektrotechnik(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">21</td><td colspan=\"2\">Geb&auml;udeautomation</td><td>Kd(GA)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstGA(spalten[i], seite, false) + curProjekt.holeKapitaldienstGAPumpen(spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstGA(spalten[i], 1, false) + curProjekt.holeKapitaldienstGAPumpen(spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstGA(spalten[i], 2, false) + curProjekt.holeKapitaldienstGAPumpen(spalten[i]), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Storage capital service. Pellet/oil sums its pellet and oil parts, pellet/gas uses
            // only the pellet part, and the other columns take the plain carrier call.
            sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: left\">22</td><td colspan=\"2\">Energieträgerlager</td><td>Kd(L)</td><td>&euro;/a</td>"));
            for (int i = 0; i < n; i++)
            {
                if ((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || ((i == indexFW) || (i == indexHPe)))
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstLagerbehälter(spalten[i], false), 1, 0, 1));
                }
                if (i == indexHPeHEL)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstLagerbehälter(spalten[i], false, Energie.HPe) + curProjekt.holeKapitaldienstLagerbehälter(spalten[i], false, Energie.HEL), 1, 0, 1));
                }
                if ((i == indexHPeEG) || (i == indexHPeEG2))
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstLagerbehälter(spalten[i], false, Energie.HPe), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Capital service for ancillary costs is the PGA part plus the WEA planning part for
            // the carrier and variant.
            sw.WriteLine("<tr><td style=\"text-align: left\">23</td><td colspan=\"2\">Baunebenkosten</td><td>Kd(Bn)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstPGA(spalten[i], false) + curProjekt.holeKapitaldienstPlanungWEA(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstPGA(spalten[i], false) + curProjekt.holeKapitaldienstPlanungWEA(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKapitaldienstPGA(spalten[i], false) + curProjekt.holeKapitaldienstPlanungWEA(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">23a</td><td colspan=\"2\">Demontage</td><td>Kd(Dem)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstDemontage(spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">23b</td><td colspan=\"2\">Objektspez. Anpassung</td><td>Kd(Anp)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKapitaldienstObjAnpassung(spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Building maintenance by carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">24</td><td colspan=\"3\">Bauunterhaltung</td><td>K(Bu)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeKostenBauunterhaltung(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Fuel costs take the carrier and the variant but, unlike most cost calls here, no
            // false flag.
            sw.WriteLine("<tr><td style=\"text-align: left\">25</td><td colspan=\"3\">Energietr&auml;gerkosten</td><td>K(B)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKostenBrennstoff(spalten[i], seite), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenBrennstoff(spalten[i], 1), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKostenBrennstoff(spalten[i], 2), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Auxiliary energy is the carrier's own cost plus the pump-technology cost, which is
            // the same for every column.
            sw.WriteLine("<tr><td style=\"text-align: left\">26</td><td colspan=\"3\">Hilfsenergie</td><td>K(H)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holeHilfsenergiekosten(spalten[i], false) + curProjekt.holeHilfsenergiekostenPumpentechnik(false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Personnel costs by carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">27</td><td colspan=\"3\">Personalkosten</td><td>K(P)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(curProjekt.holePersonalkosten(spalten[i], false), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Maintenance is the carrier's cost for the page or variant plus pump maintenance for
            // the carrier.
            sw.WriteLine("<tr><td style=\"text-align: left\">28</td><td colspan=\"3\">Instandhaltungskosten</td><td>K(Inst)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKostenInstandhaltung(spalten[i], seite, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenInstandhaltung(spalten[i], 1, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, spalten[i]), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKostenInstandhaltung(spalten[i], 2, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, spalten[i]), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">29</td><td colspan=\"3\">Verwaltungskosten</td><td>K(Verw)</td><td>&euro;/a</td>");
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeKostenVerwaltung(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeKostenVerwaltung(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeKostenVerwaltung(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Maintenance on the object-specific adjustment is the instandhaltungWEASon factor,
            // read as a percent, times the adjustment cost. A NaN factor falls back to the
            // master-data standardInstandhaltungWEASon. Example: 1.5 % of 20,000 gives 300 €/a.
            sw.WriteLine("<tr><td style=\"text-align: left\">29a</td><td colspan=\"3\">Instandhaltung, objektsp. Anp.</td><td>K(Inst,Anp)</td><td>&euro;/a</td>");
            double faktorInstandhaltung = curProjekt.jahreskosten.holeFaktor("instandhaltungWEASon");
            if (Double.IsNaN(faktorInstandhaltung))
            {
                faktorInstandhaltung = Stammdaten.getVorschlagswert("standardInstandhaltungWEASon");
            }
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl((faktorInstandhaltung / 100.0) * curProjekt.holeKostenObjAnpassung(spalten[i]), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // BHKW annual costs do not depend on the column; each is read once and repeated across
            // all n columns.
            sw.WriteLine("<tr><td></td><td colspan=\"4\"><b>Jahreskosten K(a) BHKW</b></td></tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">30</td><td colspan=\"3\">Gesamt-Kapitaldienst</td><td>Kd</td><td>&euro;/a</td>");
            double kapitaldienstBHKW = curProjekt.holeBHKWGesamtkapitaldienst();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(kapitaldienstBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">31</td><td colspan=\"3\">Energietr&auml;gerkosten</td><td>K(B)</td><td>&euro;/a</td>");
            double brennstoffkostenBHKW = curProjekt.holeBHKWBrennstoffkosten();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(brennstoffkostenBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">32</td><td colspan=\"3\">Hilfsenergie</td><td>K(H)</td><td>&euro;/a</td>");
            double hilfsenergieBHKW = curProjekt.holeBHKWHilfsenergiekosten();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(hilfsenergieBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">33</td><td colspan=\"3\">Personalkosten</td><td>K(P)</td><td>&euro;/a</td>");
            double personalkostenBHKW = curProjekt.holeBHKWPersonalkosten();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(personalkostenBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">34</td><td colspan=\"3\">Instandhaltungskosten</td><td>K(Inst)</td><td>&euro;/a</td>");
            double instandhaltungBHKW = curProjekt.holeBHKWInstandhaltungskosten();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(instandhaltungBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">35</td><td colspan=\"3\">Verwaltungskosten</td><td>K(Verw)</td><td>&euro;/a</td>");
            double verwaltungBHKW = curProjekt.holeBHKWVerwaltungskosten();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(verwaltungBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // The BHKW saving is printed negated so that it reads as a negative cost; a saving of
            // 5,000 shows as -5,000.
            sw.WriteLine("<tr><td style=\"text-align: left\">36</td><td colspan=\"4\">J&auml;hrliche Einsparung durch Stomsubstitution+&Ouml;kosteuer</td><td>&euro;/a</td>");
            double einsparungBHKW = curProjekt.holeBHKWEinsparung();
            for (int i = 0; i < n; i++)
            {
                sw.Write(zahl(-1.0 * einsparungBHKW, 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td></td><td colspan=\"4\"><b>Vergleichbare Kosten</b></td></tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">37</td><td colspan=\"3\">Investitionskosten</td><td>K(Inv)</td><td>&euro;</td>");
            // Comparable investment is the column's investment for its carrier and variant plus
            // the BHKW planning costs, read again here with NaN mapped to 0.
            planungskostenBHKW = curProjekt.holeBHKWPlanungskosten(false);
            if (Double.IsNaN(planungskostenBHKW))
            {
                planungskostenBHKW = 0.0;
            }
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(curProjekt.holeInvestitionskosten(spalten[i], seite, false) + planungskostenBHKW, 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(curProjekt.holeInvestitionskosten(spalten[i], 1, false) + planungskostenBHKW, 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(curProjekt.holeInvestitionskosten(spalten[i], 2, false) + planungskostenBHKW, 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            sw.WriteLine("<tr><td style=\"text-align: left\">38</td><td colspan=\"3\">Jahreskosten</td><td>K(a)</td><td>&euro;/a</td>");
            // BHKW annual costs plus the planning costs spread by the annuity factor for key
            // "770". For example, planning costs of 10,000 at a factor of 0.08 add 800 €/a. This
            // sum is added to each column's own annual costs.
            double jahreskostenBHKW = curProjekt.holeBHKWJahreskosten() + (planungskostenBHKW * curProjekt.holeAnnuitätsfaktor("770"));
            for (int i = 0; i < n; i++)
            {
                if (((((i == indexHEL) || (i == indexKO)) || (i == indexEG)) || (((i == indexFW) || (i == indexHPe)) || (i == indexHPeHEL))))
                {
                    sw.Write(zahl(jahreskostenBHKW + curProjekt.holeJahreskosten(spalten[i], seite, false), 1, 0, 1));
                }
                if (i == indexHPeEG)
                {
                    sw.Write(zahl(jahreskostenBHKW + curProjekt.holeJahreskosten(spalten[i], 1, false), 1, 0, 1));
                }
                if (i == indexHPeEG2)
                {
                    sw.Write(zahl(jahreskostenBHKW + curProjekt.holeJahreskosten(spalten[i], 2, false), 1, 0, 1));
                }
            }
            sw.WriteLine("</tr>");
            // Specific heat price without CO2 costs: the variant is seite, except that the
            // pellet/gas columns use 1 and 2.
            sw.Write("<tr><td style=\"text-align: left\"><b>39</b></td><td colspan=\"3\"><b>Spez. W&auml;rmepreis</b></td><td><b>wp</b></td><td><b>&euro;/MWh</b></td>");
            for (int i = 0; i < n; i++)
            {
                int variante = seite;
                if (i == indexHPeEG)
                {
                    variante = 1;
                }
                if (i == indexHPeEG2)
                {
                    variante = 2;
                }
                sw.Write(zahl(curProjekt.getSpezWärmepreis(spalten[i], variante, false), 0, 1, 1));
            }
            sw.WriteLine("</tr>");
            // CO2 equivalent. Single-carrier columns show one value. Mixed columns show two values
            // joined by a slash, each formatted #,##0: pellet before oil or gas, and oil before
            // gas for the gas/oil column.
            sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: left\">40</td><td colspan=\"3\">CO<sub>2</sub>-Äquivalent</td><td>CO<sub>2</sub> in</td><td>g/kWh</td>"));
            for (int i = 0; i < n; i++)
            {
                if (i == indexHPe)
                {
                    sw.Write(zahl(curProjekt.holeCO2Äquivalent(spalten[i], Energie.NONE), 1, 0, 1));
                }
                if (i == indexHPeHEL)
                {
                    string zelle = zahl(777.0, 1, 0, 1);
                    zelle = "<td class=\"xl33\" style=\"vertical-align: top\" align=\"right\">777</td>";
                    zelle = zelle.Replace("777", curProjekt.holeCO2Äquivalent(spalten[i], Energie.HPe).ToString("#,##0") + "/" + curProjekt.holeCO2Äquivalent(spalten[i], Energie.HEL).ToString("#,##0"));
                    sw.Write(zelle);
                }
                if ((i == indexHPeEG) || (i == indexHPeEG2))
                {
                    string zelle = zahl(777.0, 1, 0, 1);
                    zelle = "<td class=\"xl33\" style=\"vertical-align: top\" align=\"right\">777</td>";
                    zelle = zelle.Replace("777", curProjekt.holeCO2Äquivalent(spalten[i], Energie.HPe).ToString("#,##0") + "/" + curProjekt.holeCO2Äquivalent(spalten[i], Energie.EG).ToString("#,##0"));
                    sw.Write(zelle);
                }
                // These tests on spalten[i] match only fossil carriers, so a pellet column
                // receives its one cell from the index tests above and nothing here.
                if (((spalten[i] == Energie.HEL) || (spalten[i] == Energie.EG)) || (spalten[i] == Energie.FW))
                {
                    sw.Write(zahl(curProjekt.holeCO2Äquivalent(spalten[i], Energie.NONE), 1, 0, 1));
                }
                if (spalten[i] == Energie.KO)
                {
                    string zelle = zahl(777.0, 1, 0, 1);
                    zelle = "<td class=\"xl33\" style=\"vertical-align: top\" align=\"right\">777</td>";
                    zelle = zelle.Replace("777", curProjekt.holeCO2Äquivalent(spalten[i], Energie.HEL).ToString("#,##0") + "/" + curProjekt.holeCO2Äquivalent(spalten[i], Energie.EG).ToString("#,##0"));
                    sw.Write(Stammdaten.toHTML(zelle));
                }
            }
            sw.WriteLine("</tr>");
            // CO2 rows 41 to 43 choose variants differently from rows 39 and 44: the default is 1,
            // gas and gas/oil use seite, and the second pellet/gas column uses 2. Example: on a
            // pellet sheet for page 2, the pure pellet column uses variant 1 here but 2 in row 39.
            sw.WriteLine("<tr><td style=\"text-align: left\">41</td><td colspan=\"3\">CO<sub>2</sub>-Emission</td><td>CO<sub>2</sub> in</td><td>t/a</td>");
            for (int i = 0; i < n; i++)
            {
                int variante = 1;
                if ((i == indexEG) || (i == indexKO))
                {
                    variante = seite;
                }
                if (i == indexHPeEG2)
                {
                    variante = 2;
                }
                sw.Write(zahl(curProjekt.holeCO2Emission(spalten[i], variante), 0, 0, 1));
            }
            sw.WriteLine("</tr>");
            // The CO2 price per tonne appears in the label and multiplies each column's emission;
            // for example, 50 €/t × 120 t/a gives 6,000 €/a.
            sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: left\">42</td><td colspan=\"3\">CO<sub>2</sub>-Klimakosten mit</td><td>" + curProjekt.get("CO2Bewertung", Energie.NONE).ToString("0") + " €/t</td><td>€/a</td>"));
            for (int i = 0; i < n; i++)
            {
                double co2Bewertung = curProjekt.get("CO2Bewertung", Energie.NONE);
                int variante = 1;
                if ((i == indexEG) || (i == indexKO))
                {
                    variante = seite;
                }
                if (i == indexHPeEG2)
                {
                    variante = 2;
                }
                sw.Write(zahl(co2Bewertung * curProjekt.holeCO2Emission(spalten[i], variante), 1, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Specific heat price share caused by the CO2 costs, using the same variant choice as
            // rows 41 and 42.
            sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: left\">43</td><td colspan=\"4\">spez. Wärmepreis für CO<sub>2</sub>-Klimakosten</td><td>€/MWh</td>"));
            for (int i = 0; i < n; i++)
            {
                int variante = 1;
                if ((i == indexEG) || (i == indexKO))
                {
                    variante = seite;
                }
                if (i == indexHPeEG2)
                {
                    variante = 2;
                }
                sw.Write(zahl(curProjekt.getSpezWärmepreisCO2(spalten[i], variante), 0, 0, 1));
            }
            sw.WriteLine("</tr>");
            // Same variant choice as row 39, with the flag set to true to include the CO2 costs.
            sw.Write("<tr><td style=\"text-align: left\"><b>44</b></td><td colspan=\"4\"><b>Spez. W&auml;rmepreis incl. CO<sub>2</sub>-Klimakosten</b></td><td><b>&euro;/MWh</b></td>");
            for (int i = 0; i < n; i++)
            {
                int variante = seite;
                if (i == indexHPeEG)
                {
                    variante = 1;
                }
                if (i == indexHPeEG2)
                {
                    variante = 2;
                }
                sw.Write(zahl(curProjekt.getSpezWärmepreis(spalten[i], variante, true), 0, 1, 1));
            }
            sw.WriteLine("</tr>");
            // The table is closed before beenden, and Process.Start receives the file name only
            // after beenden, so every write to sw comes first.
            sw.WriteLine("</table>");
            beenden();
            Process.Start(fileName);
        }
    }
}
