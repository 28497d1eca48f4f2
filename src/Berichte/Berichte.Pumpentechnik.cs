/*
 * Writes an HTML calculation report for a project's pump system and then opens the finished file.
 * One static method walks the three entries of the project's compact-distributor array in six
 * numbered table sections: powers and pipe sizes, pump delivery data, investment costs,
 * building-automation costs and annual costs. Rows go to the class-wide writer `sw`, which
 * `starten` opens and `beenden` finishes, so these calls must bracket all the `sw.WriteLine`
 * calls. Most value rows hold two figures: the call with `true` fills the "Musterplanung" column
 * and the call with `false` fills the "Bauunterlage" column.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Precondition: `pr.kompaktverteiler` holds at least three entries, because every loop
        /// below indexes 0 to 2 and skips entries whose `inaktiv` flag is set.
        /// </summary>
        public static void BerechnungsprotokollWEA_Pumpentechnik(Projekt pr, Energie energie)
        {
            // Stores the project and energy in the partial class's static fields before any output
            // is produced, so that later calls in this method work on this project.
            Berichte.curProjekt = pr;
            Berichte.energie = energie;

            //Öffne Datei
            String outputfile = starten(8);

            // Receives the same argument 8 as `starten`, so the header belongs to the file just
            // opened.
            printPageHeader(8);

            // The two header rows define eight columns; the two-column "Bauunterlage" cell is
            // split into a value and a unit in the second header row.
            sw.WriteLine("<table border>");
            sw.WriteLine("<tr><td rowspan=2>lfd. Nr.</td><td colspan=2>Bezeichnung</td><td rowspan=2>Formel</td><td>Ergebnis Musterplanung</td><td colspan=2><b>Ergebnis Bauunterlage</b></td><td rowspan=2 style=\"white-space: normal\">Zeile im Aus-<br>werteblatt</td></tr>");
            sw.WriteLine("<tr><td>Langtext</td><td>Kurztext</td><td>Wert</td><td><b>Wert</b></td><td><b>Einheit</b></td></tr>");

            //01: Kompaktverteiler (KV)
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>1</b></td><td colspan=3>Festlegung der Anzahl/Leistung der Kompaktverteiler (KV):</td><td>1</td><td><b>" + pr.getAnzahlKompaktverteiler().ToString() + "</b></td><td><b>St</b></td><td>Kopfzeile</td></tr>");
            // Each active distributor gets its share of the plant power, computed as `prozent *
            // Gesamtanlagenleistung / 100`, printed in MW. For example, 40 percent of 5 gives 2.
            if (pr.kompaktverteiler[0].inaktiv == false)
            {
                // `zahl` is concatenated directly between cell tags, so its result supplies its
                // own cell markup, unlike the plain `ToString` values in the next rows.
                sw.WriteLine("<tr><td></td><td>Leistung an KV 1</td><td>Q(KV-1)</td><td></td><td></td>" + zahl(pr.kompaktverteiler[0].prozent * pr.getGesamtanlagenleistung() / 100d, 0, 0) + "<td>MW</td></tr>");
                sw.WriteLine("<tr><td></td><td>Spreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[0].spreizung.ToString() + "</td><td>K</td></tr>");
                // The share is multiplied by 1000 before the nominal-diameter lookup, so 2 becomes
                // 2000. The spread is cast to int, so 12.5 is passed as 12.
                sw.WriteLine("<tr><td></td><td>Rohrleitungsnetz-DN</td><td>PN-1</td><td></td><td></td><td>" + Nongui.Stammdaten.getNenndurchmesserKV((pr.kompaktverteiler[0].prozent * pr.getGesamtanlagenleistung() / 100d) * 1000d, (int)pr.kompaktverteiler[0].spreizung).ToString() + "</td><td>DN</td></tr>");
            }
            if (pr.kompaktverteiler[1].inaktiv == false)
            {
                sw.WriteLine("<tr><td></td><td>Leistung an KV 2</td><td>Q(KV-2)</td><td></td><td></td>" + zahl(pr.kompaktverteiler[1].prozent * pr.getGesamtanlagenleistung() / 100d, 0, 0) + "<td>MW</td></tr>");
                sw.WriteLine("<tr><td></td><td>Spreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[1].spreizung.ToString() + "</td><td>K</td></tr>");
                sw.WriteLine("<tr><td></td><td>Rohrleitungsnetz-DN</td><td>PN-2</td><td></td><td></td><td>" + Nongui.Stammdaten.getNenndurchmesserKV((pr.kompaktverteiler[1].prozent * pr.getGesamtanlagenleistung() / 100d) * 1000d, (int)pr.kompaktverteiler[1].spreizung).ToString() + "</td><td>DN</td></tr>");
            }
            if (pr.kompaktverteiler[2].inaktiv == false)
            {
                sw.WriteLine("<tr><td></td><td>Leistung an KV 3</td><td>Q(KV-3)</td><td></td><td></td>" + zahl(pr.kompaktverteiler[2].prozent * pr.getGesamtanlagenleistung() / 100d, 0, 0) + "</td><td>MW</td></tr>");
                sw.WriteLine("<tr><td></td><td>Spreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[2].spreizung.ToString() + "</td><td>K</td></tr>");
                sw.WriteLine("<tr><td></td><td>Rohrleitungsnetz-DN</td><td>PN-3</td><td></td><td></td><td>" + Nongui.Stammdaten.getNenndurchmesserKV((pr.kompaktverteiler[2].prozent * pr.getGesamtanlagenleistung() / 100d) * 1000d, (int)pr.kompaktverteiler[2].spreizung).ToString() + "</td><td>DN</td></tr>");
            }

            //02: Leistungen an den einzelnen Strängen
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>2</b></td><td colspan=3><b>Festlegung der Leistungen an den einzelnen Str&auml;ngen:</b></td><td></td><td></td><td></td></tr>");
            // Section 2 breaks each active distributor's power down to its strands.
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    sw.WriteLine("<tr><td></td><td><b>Verteiler/Sammler " + (i + 1) + "</b></td></tr>");
                    // Gives the distributor's own power, the same value as in section 1, from
                    // which each strand's share is taken.
                    double q = pr.kompaktverteiler[i].prozent * pr.getGesamtanlagenleistung() / 100d;
                    // Only the first `anzahlVS` strands are listed. A count of zero leaves the
                    // distributor with its heading row only.
                    for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                    {
                        // Gives the strand power as a percentage of the distributor power. For
                        // example, 25 percent of 2 gives 0.5.
                        double q1 = q * pr.kompaktverteiler[i].verteilerstränge[j].prozent / 100d;
                        // The label combines the distributor and strand numbers. Distributor index
                        // 0, strand index 1 gives "S1.2".
                        String bz = "S" + (i + 1).ToString() + "." + (j + 1).ToString();

                        sw.WriteLine("<tr><td></td><td>Leistung am Strang " + (j + 1) + "</td><td>Q(" + bz + ")</td><td></td><td></td>" + zahl(q1, 0, 0) + "<td>MW</td></tr>");
                        sw.WriteLine("<tr><td></td><td>Spreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[i].verteilerstränge[j].spreizung + "</td><td>K</td></tr>");
                        // The strand diameter uses the same lookup as the distributor rows: strand
                        // power times 1000 and the strand's integer-truncated spread.
                        sw.WriteLine("<tr><td></td><td>Nenndurchmesser</td><td>" + bz + "</td><td></td><td></td><td>" + Nongui.Stammdaten.getNenndurchmesserKV(q1 * 1000d, (int)pr.kompaktverteiler[i].verteilerstränge[j].spreizung).ToString() + "</td><td>DN</td></tr>");
                    }
                }
            }

            //03: Festlegung der Pumpenförderdaten
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>3</b></td><td colspan=3><b>Festlegung der Pumpenf&ouml;rderdaten:</b></td><td></td><td></td><td></td></tr>");
            sw.WriteLine("<tr><td></td><td><b>Richtwerte:</b></td></tr>");
            // Reference values come from the master-data suggestions, not from the project, so
            // they are the same for every report.
            sw.WriteLine("<tr><td></td><td>Dichte v. Wasser bei ...&deg;C</td><td>roh</td><td></td><td></td>" + zahl(Nongui.Stammdaten.getVorschlagswert("standardDichte"),1,0)+ "<td>kg/m<sup>3</sup></td></tr>");
            sw.WriteLine("<tr><td></td><td>spez. W&auml;rmekapazit&auml;t</td><td>c</td><td></td><td></td>" + zahl(Nongui.Stammdaten.getVorschlagswert("standardWärmekapazität"),3,0) + "<td>W/kg*K</td></tr>");
            // Pump numbers run on across all active distributors rather than restarting per
            // distributor. With one pump per distributor, two active distributors give pumps 1 and
            // 2.
            int pumpennumer = 1;
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    // `pumpeVorKV` selects the pump layout. When it is set, each active
                    // distributor has one pump using the distributor's spread, head and flow.
                    // Otherwise, each strand has its own pump.
                    if (pr.pumpeVorKV == true)
                    {
                        sw.WriteLine("<tr><td></td><td><b>Pumpe/Doppelpumpe " + pumpennumer + "</b></td><td></td><td></td><td></td><td></td><td></td></tr>");
                        sw.WriteLine("<tr><td></td><td>Temperaturspreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[i].spreizung + "</td><td>K</td></tr>");
                        sw.WriteLine("<tr><td></td><td>Pumpenf&ouml;rderh&ouml;he</td><td>H-" + pumpennumer + "</td><td>=</td><td></td>" + zahl(pr.kompaktverteiler[i].förderhöhe, 1, 0) + "<td>mWs</td></tr>");
                        // The double-pump row shows 70 percent of the flow, matching the 0.7 in
                        // its formula text; a flow of 100 prints as 70. In this branch, the row is
                        // written for every pump.
                        sw.WriteLine("<tr><td></td><td>-nur bei Doppelpumpen</td><td>V-" + pumpennumer + ".1/2</td><td>=2*(0,7*V-1)= 2x</td><td></td>" + zahl(pr.kompaktverteiler[i].förderstrom * 0.7, 0, 0) + "<td>m<sup>3</sup>/h</td></tr>");
                        sw.WriteLine("<tr><td></td><td></td><td>V-" + pumpennumer + "</td><td>=Q(KV-" + pumpennumer + ")*10<sup>-6</sup>/(roh*c*dt)</td><td></td>" + zahl(pr.kompaktverteiler[i].förderstrom, 0, 0) + "<td>m<sup>3</sup>/h</td></tr>");
                        pumpennumer++;
                    }
                    else
                    {
                        // With pumps on the strands, distributor 1 with two strands and
                        // distributor 3 with three strands give pumps 1 to 5.
                        for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                        {
                            sw.WriteLine("<tr><td></td><td><b>Pumpe/Doppelpumpe" + pumpennumer + "</b></td><td></td><td></td><td></td><td></td><td></td></tr>");
                            sw.WriteLine("<tr><td></td><td>Temperaturspreizung</td><td>dt</td><td></td><td></td><td>" + pr.kompaktverteiler[i].verteilerstränge[j].spreizung + "</td><td>K</td></tr>");
                            sw.WriteLine("<tr><td></td><td>Pumpenf&ouml;rderh&ouml;he</td><td>H-" + pumpennumer + "</td><td>=</td><td></td>" + zahl(pr.kompaktverteiler[i].verteilerstränge[j].förderhöhe, 1, 0) + "<td>m</td></tr>");
                            // In the strand layout, the double-pump row appears only when the
                            // strand flow exceeds the master-data maximum for a single pump.
                            if (pr.kompaktverteiler[i].verteilerstränge[j].förderstrom > Nongui.Stammdaten.getMaxFörderstromBeiEinzelpumpe())
                                sw.WriteLine("<tr><td></td><td>-nur bei Doppelpumpen</td><td>V-" + pumpennumer + ".1/2</td><td>=2*(0,7*V-" + pumpennumer + ")= 2x</td><td></td>" + zahl(pr.kompaktverteiler[i].verteilerstränge[j].förderstrom * 0.7, 0, 0) + "<td>m<sup>3</sup>/h</td></tr>");
                            sw.WriteLine("<tr><td></td><td></td><td>V-1</td><td>=Q(KV-" + pumpennumer + ")*10<sup>-6</sup>/(roh*c*dt)</td><td></td>" + zahl(pr.kompaktverteiler[i].verteilerstränge[j].förderstrom, 0, 0) + "<td>m<sup>3</sup>/h</td></tr>");
                            pumpennumer++;
                        }
                    }
                }
            }

            //04: Investitionskosten Pumpentechnik K(PT)
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>4</b></td><td colspan=3><b>KG 421 Investitionskosten Pumpentechnik:</b></td><td></td><td></td><td></td><td style=\"text-align: center\"><b><i>10</i></b></td></tr>");
            // Gives the total pump-technology cost. The Musterplanung figure comes from the `true`
            // call and the Bauunterlage figure from the `false` call, each formatted by `zahl`.
            sw.WriteLine("<tr><td></td><td></td><td>K(PT)</td><td>=Summe K(PN..)+K(KV..)<br>+K(S..)+K(PU..)</td>" + zahl(pr.holeKostenPumpentechnik(true, energie), 1, 0) + zahl(pr.holeKostenPumpentechnik(false, energie), 1, 1) + "<td><b>&euro;</b></td><td></td></tr>");

            //Pumpenrohrleitungsnetz
            sw.WriteLine("<tr><td></td><td>Pumpenrohrnetz</td></tr>");
            // The three cost lists below repeat the skip rule for inactive entries, so their rows
            // line up with the distributors and strands listed in sections 1 and 2.
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    sw.WriteLine("<tr><td></td><td>Pumpenrohrnetz 1</td><td>K(PN1)</td><td></td>" + zahl(pr.holeKostenPumpenrohrleitungsnetz(i, true, energie), 1, 0) + zahl(pr.holeKostenPumpenrohrleitungsnetz(i, false, energie), 1, 0) + "<td>&euro;</td></tr>");
                }
            }

            //Kompaktverteiler
            sw.WriteLine("<tr><td></td><td>Kompaktverteiler</td></tr>");
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    sw.WriteLine("<tr><td></td><td>Kompaktverteiler " + (i + 1) + "</td><td>K(KV1)</td><td></td>" + zahl(pr.holeKostenKompaktverteiler(i, energie, true), 1, 0) + zahl(pr.holeKostenKompaktverteiler(i, energie, false), 1, 0) + "<td>&euro;</td></tr>");
                }
            }

            sw.WriteLine("<tr><td></td><td>Verteiler/Sammler-Str&auml;nge:</td></tr>");
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                    {
                        // The label has no "S" prefix here, because the row text adds "Strang " or
                        // "K(S" in front of it.
                        String bz = (i + 1).ToString() + "." + (j + 1).ToString();

                        sw.WriteLine("<tr><td></td><td>Strang " + bz + "</td><td>K(S" + bz + ")</td><td></td>" + zahl(pr.holeKostenVerteilerstrang(i, j, energie, true), 1, 0) + zahl(pr.holeKostenVerteilerstrang(i, j, energie, false), 1, 0) + "<td>&euro;</td></tr>");
                    }
                }
            }

            //Pumpen
            sw.WriteLine("<tr><td></td><td>Pumpen:</td></tr>");
            // The counter is reset to 1 before each pump list, so the pump numbers in sections 4,
            // 5 and 6 match those assigned in section 3.
            pumpennumer = 1;
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    if (pr.pumpeVorKV == true)
                    {
                        // The distributor-level pump cost is written straight into the cells
                        // rather than through `zahl`.
                        sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe " + pumpennumer + "</td><td>K(PU" + pumpennumer + ")</td><td></td><td>" + pr.kompaktverteiler[i].holeKostenPumpe(energie, true) + "</td><td>" + pr.kompaktverteiler[i].holeKostenPumpe(energie, false) + "</td></tr>");
                        pumpennumer++;
                    }
                    else
                    {
                        for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                        {
                            // Strand pumps get their Musterplanung and Bauunterlage costs from the
                            // strand's own `holeKostenPumpe`, so the two values can differ per
                            // strand.
                            sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe " + pumpennumer + "</td><td>K(PU" + pumpennumer + ")</td><td></td>" +
                                zahl(pr.kompaktverteiler[i].verteilerstränge[j].holeKostenPumpe(energie, true), 1, 0) +
                                zahl(pr.kompaktverteiler[i].verteilerstränge[j].holeKostenPumpe(energie, false), 1, 0) + "</tr>");
                            pumpennumer++;
                        }
                    }
                }
            }

            //05: KG 480/481 Investitionskosten Gebäudeautomation K(GA)
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>5</b></td><td colspan=3><b>KG 480/481 Investitionskosten Geb&auml;udeautomation K(GA)</b></td><td></td><td></td><td></td><td style=\"text-align: center\"><b><i>12</i></b></td></tr>");
            // Gives the building-automation cost for the pumps; its formula column reads data
            // points times cost per data point, as listed in the rows below.
            sw.WriteLine("<tr><td></td><td></td><td>K(GA,Pt)</td><td>=Dp(Anl)*k(Dp)</td>" + zahl(pr.holeKostenGAPumpen(true, energie), 1, 0) + zahl(pr.holeKostenGAPumpen(false, energie), 1, 1) + "<td><b>&euro;</b></td><td></td></tr>");

            // Only the Musterplanung cost per data point has a fallback. If the `true` call
            // returns NaN, the project default is shown instead, while the Bauunterlage value is
            // printed as returned.
            double kostenDp = pr.getDpKosten(true);
            if (Double.IsNaN(kostenDp)) kostenDp = pr.getDefaultDpKosten();
            sw.WriteLine("<tr><td><td></td><td>k(Dp)</td><td>=</td>" + zahl(kostenDp, 1, 0) + zahl(pr.getDpKosten(false), 1, 0) + "<td>&euro;/Dp</td></tr>");

            sw.WriteLine("<tr><td></td><td><u>Festlegung der Datenpunkte:</u></tr>");
            // Gives the data-point totals for both columns from the project. The per-strand and
            // per-pump rows after it list the individual counts.
            sw.WriteLine("<tr><td></td><td>Datenpunkte</td><td>Dp(Pt)</td><td></td>" + zahl(pr.getDatenpunkteGAPumpen(true), 1, 0) + zahl(pr.getDatenpunkteGAPumpen(false), 1, 0) + "<td>St</td><td></td></tr>");

            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    // The strand count of the distributor is repeated in the formula text and in
                    // both value columns.
                    sw.WriteLine("<tr><td></td><td>Str&auml;nge am V/S " + (i + 1) + "</td><td></td><td>Anzahl d. Str&auml;nge: " + pr.kompaktverteiler[i].anzahlVS + "</td><td>" + pr.kompaktverteiler[i].anzahlVS + "</td><td>" + pr.kompaktverteiler[i].anzahlVS + "</td><td>St</td></tr>");
                }
            }

            pumpennumer = 1;
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    if (pr.pumpeVorKV == true)
                    {
                        // In the distributor layout, every pump is counted with the double-pump
                        // number of data points.
                        sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe " + pumpennumer + "</td><td></td><td></td><td>" + Nongui.Stammdaten.getDpDoppelpumpe() + "</td><td>" + Nongui.Stammdaten.getDpDoppelpumpe() + "</td><td>St</td></tr>");
                        pumpennumer++;
                    }
                    else
                    {
                        for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                        {
                            // In the strand layout, the same flow test as in section 3 decides
                            // between the double-pump and single-pump data-point counts, so the
                            // two sections agree on which pumps are double pumps.
                            if (pr.kompaktverteiler[i].verteilerstränge[j].förderstrom > Nongui.Stammdaten.getMaxFörderstromBeiEinzelpumpe())
                                sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe" + pumpennumer + "</td><td></td><td></td><td>" + Nongui.Stammdaten.getDpDoppelpumpe() + "</td><td>" + Nongui.Stammdaten.getDpDoppelpumpe() + "</td><td>St</td></tr>");
                            else
                                sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe" + pumpennumer + "</td><td></td><td></td><td>" + Nongui.Stammdaten.getDpEinzelpumpe() + "</td><td>" + Nongui.Stammdaten.getDpEinzelpumpe() + "</td><td>St</td></tr>");
                            pumpennumer++;
                        }
                    }
                }
            }

            //06: Anteil an den interessenausgleichsfähigen Jahreskosten
            sw.WriteLine("<tr><td style=\"text-align: left\"><b>6</b></td><td colspan=3><b>Ermittlung der Jahreskosten</b></td></tr>");

            // The capital service for pump technology is shown only in the Bauunterlage column;
            // the `false` call fills it, and the Musterplanung cell before it stays empty.
            sw.WriteLine("<tr><td></td><td>Kapitaldienst Pumpentechnik</td><td></td><td>=a*K(PT)=</td><td></td>" + zahl(pr.holeKapitaldienstPumpentechnik(energie, false), 0, 1) + "<td><b>&euro;/a</b></td><td style=\"text-align: center\"><b><i>19</i></b></td></tr>");
            // The annuity-factor keys "421P" and "480" follow the cost-group numbers in the
            // headings of sections 4 and 5.
            sw.WriteLine("<tr><td></td><td></td><td>a</td><td>=</td><td></td>" + zahl(pr.holeAnnuitätsfaktor("421P"), 2, 0) + "</tr>");
            sw.WriteLine("<tr><td></td><td>Kapitaldienst Geb&auml;udeautom.</td><td></td><td>=a*K(GA)=</td><td></td>" + zahl(pr.holeKapitaldienstGAPumpen(energie), 0, 1) + "<td><b>&euro;/a</b></td><td style=\"text-align: center\"><b><i>21</i></b></td></tr>");
            sw.WriteLine("<tr><td></td><td></td><td>a</td><td>=</td><td></td>" + zahl(pr.holeAnnuitätsfaktor("480"), 2, 0) + "</tr>");

            // Gives the auxiliary-energy cost. The row after it compares the default electricity
            // price from master data with the project's own factor.
            sw.WriteLine("<tr><td></td><td>Hilfsenergiekosten</td><td>K(H,PU)</td><td></td>" + zahl(pr.holeHilfsenergiekostenPumpentechnik(true), 0, 0) + zahl(pr.holeHilfsenergiekostenPumpentechnik(false), 0, 1) + "<td><b>&euro;/a</b></td><td style=\"text-align: center\"><b><i>26</i></b></td></tr>");
            sw.WriteLine("<tr><td></td><td>Strom-Arbeitspreis</td><td></td><td></td>" + zahl(Nongui.Stammdaten.getVorschlagswert("standardHilfsenergiekosten"), 3, 0) + zahl(pr.jahreskosten.holeFaktor("hilfsenergiekosten"), 3, 0) + "<td>&euro;/kWh</td></tr>");
            // The per-pump auxiliary energy in kWh per year uses the same layout switch and
            // running numbering as the earlier pump lists.
            pumpennumer = 1;
            for (int i = 0; i < 3; i++)
            {
                if (pr.kompaktverteiler[i].inaktiv == false)
                {
                    if (pr.pumpeVorKV == true)
                    {
                        sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe " + pumpennumer + "</td><td></td><td></td>" + zahl(pr.kompaktverteiler[i].holeHilfsenergie(true), 0, 0) + zahl(pr.kompaktverteiler[i].holeHilfsenergie(false), 0, 0) + "<td><b>kWh/a</b></td></tr>");
                        pumpennumer++;
                    }
                    else
                    {
                        for (int j = 0; j < pr.kompaktverteiler[i].anzahlVS; j++)
                        {
                            sw.WriteLine("<tr><td></td><td>Pumpe/Doppelpumpe" + pumpennumer + "</td><td></td><td></td>" + zahl(pr.kompaktverteiler[i].verteilerstränge[j].holeHilfsenergie(true), 0, 0) + zahl(pr.kompaktverteiler[i].verteilerstränge[j].holeHilfsenergie(false), 0, 0) + "<td>kWh/a</td></tr>");
                            pumpennumer++;
                        }
                    }
                }
            }

            // Gives the maintenance cost, applied according to its formula text to the
            // pump-technology and automation investment.
            sw.WriteLine("<tr><td></td><td>Instandhaltungskosten</td><td>K(Inst,Pt)</td><td>f(Inst)*(K(Pt)+K(GA,Pt)</td>" + zahl(pr.holeKostenInstandhaltungPumpentechnik(true, energie), 1, 0) + zahl(pr.holeKostenInstandhaltungPumpentechnik(false, energie), 1, 0) + "<td>&euro;/a</td><td style=\"text-align: center\"><b><i>28</i></b></td></tr>");
            // The maintenance factor is stored as a percentage and divided by 100 for display. For
            // example, 1.5 is shown as 0.015 with three decimals.
            sw.WriteLine("<tr><td></td><td>Instandhaltungsfaktor</td><td>f(Inst)</td><td>=</td>" + zahl(Nongui.Stammdaten.getVorschlagswert("standardInstandhaltungWEA") / 100d, 3, 0) + zahl(pr.jahreskosten.holeFaktor("instandhaltungWEA") / 100d, 3, 0) + "<td>&euro;/a</td></tr>");
            // The table must be closed before `beenden` runs, since no further rows are written
            // after it.
            sw.WriteLine("</table>");

            //Datei schließen
            beenden();

            //Datei im Browser anzeigen
            Process.Start(outputfile);
        }
    }
}
