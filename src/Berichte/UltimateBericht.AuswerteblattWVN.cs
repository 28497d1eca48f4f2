/*
 * Draws the WVN evaluation sheet as one long table. It starts with a block of surcharge parameters
 * and one row per nominal diameter, giving new-build route lengths and costs in soil, above soil
 * and in buildings. Building entries, extra route items, automation, investment and annual costs
 * follow. Each row is a series of printZelle calls whose returned heights are kept as a maximum in
 * ret; rectf then moves down by that amount and shrinks by it. Inputs come from curProjekt and
 * Stammdaten, and most line amounts from curProjekt cost methods, while sums, surcharges and
 * annuities are formed here. Shared static state (rectf, g, ppea, spalten, noborder, oben and the
 * page counters) links it to the print cycle.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {
        /// <summary>
        /// Lays out the whole sheet from the top on every call. Rules are drawn only while
        /// thisPageNumber equals pageNumber. The flags at the end decide whether ppea requests
        /// another page, so the table can run across pages in successive calls.
        /// </summary>
        public static void AuswerteblattWVN()
        {
            // The page header is printed before the counter is reset, and the table starts
            // wherever rectf stands after it.
            printPageHeader();
            // Layout page counting restarts at 1 on each call, and every later drawing check
            // compares this counter with pageNumber.
            thisPageNumber = 1;
            spalten = new Spalten();
            // Fifteen stops from 0 to 100 define the columns addressed below as 0 to 13. The
            // values are percentages of rectf.Width, because the separator lines scale pos and
            // breite by rectf.Width / 100.
            float[] abstände = { 0, 4, 11, 17, 24, 30, 39, 46, 52, 61, 68, 74, 83, 92, 100 };
            spalten.AddRange(abstände);
            spalten.breite(5);
            spalten.breite(8);
            spalten.breite(11);


            // ret holds the tallest cell height of the row being built. After each row, rectf.Y
            // grows by it, rectf.Height shrinks by it, and ret is reset to 0, so a cell that wraps
            // onto more lines pushes every later row down.
            float ret = 0;



            // Cover surcharge (1) counts only the part of the mean earth cover above the default,
            // clamped at 0, times 10 and times a default rate. For example, a mean cover of 1.3
            // with a default of 0.8 gives 0.5, then 5, and at a rate of 2 a surcharge of 10 %. A
            // cover at or below the default gives 0.
            double Erdreichüberdeckung = curProjekt.wvn.mittlereErdüberdeckung - Stammdaten.getVorschlagswert("standardWVNErdreichüberdeckung");
            if (Erdreichüberdeckung < 0)
            {
                Erdreichüberdeckung = 0;
            }
            Erdreichüberdeckung *= 10;
            double Erdüberdeckung = Erdreichüberdeckung * Stammdaten.getVorschlagswert("standardWVNErdüberdeckung");


            // The parameter lines are printed without borders, and the flag is switched off again
            // before the table starts. Later single cells use the same on/off bracket around one
            // printZelle call.
            noborder = true;
            ret = 0;
            // Each parameter line puts its label in columns 0 to 7 and its value from column 8 on,
            // with 1000 as the width argument. The value is formatted with "0", so 10.4 shows as
            // 10.
            ret = Math.Max(ret, printZelle("(1) Zuschlag für höhere mittlere Erdüberdeckung in %", 0, spalten.pos(8), 39));
            ret = Math.Max(ret, printZelle(": " + Erdüberdeckung.ToString("0"), spalten.pos(8), 1000, 39));
            // Row step for the cover line; lines (2) and (3) each end with the same step.
            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // Value (2) for the insulation series starts from the master-data default and is
            // replaced by the project's zuschlägeD unless that value is NaN.
            double dr2 = Stammdaten.getInstance().getValue("WVN5", "MehrkostenDämmreihe2", "Trasse");
            if (!(double.IsNaN(curProjekt.wvn.zuschlägeD)))
            {
                dr2 = curProjekt.wvn.zuschlägeD;
            }
            // Line (2) appears only when a Dämmreihe is set and differs from the default series.
            // Otherwise dr2 is forced to 0, which also hides the dr2 cells in the surcharge row
            // and leaves abschl at exactly 1. The double is compared to the integer default, so a
            // fractional setting also counts as different.
            if (!double.IsNaN(curProjekt.wvn.dämmreihe) && curProjekt.wvn.dämmreihe != Convert.ToInt32(Stammdaten.getVorschlagswert("standardWVNDämmreihe")))
            {
                ret = Math.Max(ret, printZelle("(2) Abschlag für Dämmreihe 1 in %", 0, spalten.pos(8), 39));
                // The value is printed as an absolute number, while the signed dr2 is what enters
                // aufschl and abschl further down.
                ret = Math.Max(ret, printZelle(": " + (Math.Abs(dr2)).ToString("0"), spalten.pos(8), 1000, 39));
                rectf.Y += ret; rectf.Height -= ret; ret = 0;
            }
            else
            {
                dr2 = 0;
            }
            // Line (3) prints the stored project value for the bus-cable surcharge. The default
            // for a NaN value is substituted only where Busaufschlag is computed before the
            // bus-cable row.
            ret = Math.Max(ret, printZelle("(3) Längenzuschlag für Buskabel in %", 0, spalten.pos(8), 39));
            ret = Math.Max(ret, printZelle(": " + curProjekt.wvn.zuschlag.ToString("0"), spalten.pos(8), 1000, 39));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // Borders are switched back on for the table.
            noborder = false;

            // A separator under the parameter block runs from the end of column 2 to the right
            // edge. It is drawn only on the page being printed.
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X + (spalten.breite(0) + spalten.breite(1) + spalten.breite(2)) * rectf.Width / 100, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }


            // oben keeps the table's top edge for the right-hand border that is drawn after the
            // last row.
            oben = rectf.Y;
            // Group headings cover columns 3 to 5, 6 to 8 and 9 to 11, each as wide as its three
            // columns together. They head the soil, above-ground and in-building blocks.
            ret = Math.Max(ret, printZelle("KMR im Erdreich", spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5), 30));
            ret = Math.Max(ret, printZelle("KMR über Erdreich", spalten.pos(6), spalten.breite(6) + spalten.breite(7) + spalten.breite(8), 30));
            ret = Math.Max(ret, printZelle("KMR im Gebäude", spalten.pos(9), spalten.breite(9) + spalten.breite(10) + spalten.breite(11), 30));

            rectf.Y += ret + 0; rectf.Height -= ret; ret = 0;

            //Zeile zweits
            ret = Math.Max(ret, printZelle("Zeile", spalten.pos(0), spalten.breite(0), 31, 98));
            // The second header row holds the column titles, each passed 98 as fifth argument. The
            // three location groups repeat the same triple of new length, unit cost and cost.
            ret = Math.Max(ret, printZelle("Rohrdimension", spalten.pos(1), spalten.breite(1), 31, 98));
            ret = Math.Max(ret, printZelle("Gesamt-Trassenlänge\naller TS des WVN, der\nDimension ...", spalten.pos(2), spalten.breite(2), 31, 98));
            ret = Math.Max(ret, printZelle("Trassenlänge, neu", spalten.pos(3), spalten.breite(3), 31, 98));
            ret = Math.Max(ret, printZelle("spez. Kosten", spalten.pos(4), spalten.breite(4), 31, 98));
            ret = Math.Max(ret, printZelle("Kosten", spalten.pos(5), spalten.breite(5), 31, 98));
            ret = Math.Max(ret, printZelle("Trassenlänge, neu", spalten.pos(6), spalten.breite(6), 31, 98));
            ret = Math.Max(ret, printZelle("spez. Kosten", spalten.pos(7), spalten.breite(7), 31, 98));
            ret = Math.Max(ret, printZelle("Kosten", spalten.pos(8), spalten.breite(8), 31, 98));
            ret = Math.Max(ret, printZelle("Trassenlänge, neu", spalten.pos(9), spalten.breite(9), 31, 98));
            ret = Math.Max(ret, printZelle("spez. Kosten", spalten.pos(10), spalten.breite(10), 31, 98));
            ret = Math.Max(ret, printZelle("Kosten", spalten.pos(11), spalten.breite(11), 31, 98));
            //Zeile drittens
            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // The third header row holds the units in the same column order as the titles above
            // it.
            ret = Math.Max(ret, printZelle(" ", spalten.pos(0), spalten.breite(0), 30));
            ret = Math.Max(ret, printZelle("DN", spalten.pos(1), spalten.breite(1), 30));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(3), spalten.breite(3), 30));
            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(4), spalten.breite(4), 30));
            ret = Math.Max(ret, printZelle("€", spalten.pos(5), spalten.breite(5), 30));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(6), spalten.breite(6), 30));
            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(7), spalten.breite(7), 30));
            ret = Math.Max(ret, printZelle("€", spalten.pos(8), spalten.breite(8), 30));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(9), spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(10), spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("€", spalten.pos(11), spalten.breite(11), 30));

            //Zeile elftens
            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // Zeile is the printed row number. Numbered rows post-increment it, so numbers follow
            // the order in which rows are printed.
            int Zeile = 1;


            // These are totals over all diameters: WVNKungleich0 adds up new route metres, and
            // WVNK1, WVNK2 and WVNK3 add up costs in soil, above soil and in buildings.
            double WVNKungleich0 = 0, WVNK1 = 0, WVNK2 = 0, WVNK3 = 0;
            double preisfaktor;
            //Gültige DN aus der Datenbank holen und durchrattern
            ArrayList DNs = Stammdaten.getNenndurchmesserTS();
            // Prints one row per diameter from the master-data list, in list order. An empty list
            // prints no diameter rows, and it also skips the column 12 and 13 headings that are
            // drawn during the last iteration.
            for (int nennweite = 0; nennweite < DNs.Count; nennweite++)
            {
                // curDN is the numeric value used to match sections. The price lookups below use
                // the list entry's own ToString as their key.
                double curDN = Convert.ToDouble(DNs[nennweite]);
                // The row number and the diameter fill columns 0 and 1.
                ret = Math.Max(ret, printZelle((Zeile++).ToString("0"), spalten.pos(0), spalten.breite(0), 32));
                ret = Math.Max(ret, printZelle(curDN.ToString("0"), spalten.pos(1), spalten.breite(1), 32));

                // These sums hold the metres of matching new-build sections, split by where the
                // route runs.
                double sumErde = 0, sumAir = 0, sumHouse = 0;
                //Rundgang durch Wasserstrang 1 bis 5 und Summe der relevanten TS bilden
                for (int i = 0; i < 5; i++)
                {
                    // Strands 0 to 4 are indexed directly, so stränge must hold at least five
                    // entries. An inactive strand adds nothing to any diameter.
                    if (curProjekt.wvn.stränge[i].inaktiv)
                    {
                        continue;
                    }
                    foreach (WVNTeilstrecke wvnts in curProjekt.wvn.stränge[i].teilstrecken)
                    {
                        // A section is summed only when it is marked neubau and its diameter, as
                        // resolved by getDN for its strand, equals curDN exactly.
                        if (wvnts.getDN(curProjekt.wvn.stränge[i]) == curDN && wvnts.neubau)
                        {
                            sumErde += wvnts.getGesamtmeterImErdreich();
                            sumAir += wvnts.getGesamtmeterÜberErdreich();
                            sumHouse += wvnts.getGesamtmeterImGebäude();
                        }
                    }
                }

                // Column 2 shows the combined length of all three locations, with no decimals.
                string msg = (sumErde + sumHouse + sumAir).ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(2), spalten.breite(2), 32));

                // Running total that is printed in the subtotal row.
                WVNKungleich0 += sumErde + sumHouse + sumAir;

                //Annahme 10.06.13: Es gibt die Kombinationen "WVN3", "WVN4"... (NICHT!!! WVN1, WVN2...)., (was "Bodenklasse und Trassenmeter unter/über 8 km" entsprechen würde
                //und es gibt die Kombinationen "WVN5", wobei hier immer mehr als 8 km unterstellt wird. 
                //(Nicht schön, aber ok).
                //Bitte daran denken. Wenn hier etwas geändert werden sollte, gibt es ggf. an den . . mehr Änderungsbedarf

                //Spalte erstens Gesamtlänge im Erdreich
                string Spalte = "WVN";
                // The soil cost key is WVN1 when the soil class starts with "B" and WVN2
                // otherwise. The price factor is read under this two-part key before the length
                // suffix is appended.
                if (curProjekt.wvn.bodenklasse.StartsWith("B"))
                {
                    Spalte += "" + 1;
                }
                else
                {
                    Spalte += "" + 2;
                }

                // A NaN factor means no adjustment and becomes 1. Every later price factor uses
                // the same fallback.
                preisfaktor = curProjekt.preisfaktoren.holeFaktor(Spalte);
                if (double.IsNaN(preisfaktor))
                {
                    preisfaktor = 1;
                }
                // The length suffix is 2 above 8000 route metres and 1 up to and including 8000.
                // For example, soil class B2 with 9500 m uses factor key WVN1 and master-data
                // column WVN12, while exactly 8000 m would give WVN11.
                if (curProjekt.wvn.getTrassenmeter() > 8000)
                {
                    Spalte += ("" + 2);
                }
                else
                {
                    Spalte += ("" + 1);
                }

                // The soil unit price is the Mittelwert entry of that column for this diameter,
                // multiplied by the factor. The printed unit price therefore already includes the
                // adjustment.
                double val0 = Stammdaten.getInstance().getValue(Spalte, DNs[nennweite].ToString(), "Mittelwert") * preisfaktor;
                msg = (sumErde).ToString("#,##0.0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(3), spalten.breite(3), 32));
                // The unit price is printed with no decimals, while the length above keeps one.
                msg = val0.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(4), spalten.breite(4), 32));

                // The cost uses the length rounded to 0.1 and the unit price rounded to whole
                // euros, the same precision as the printed cells, so the row multiplies out on
                // paper. For example, 123.46 m at 87.6 €/Trm gives 123.5 × 88 = 10,868. Math.Round
                // rounds exact midpoints to the even neighbour.
                double val1 = (Math.Round(sumErde, 1)) * Math.Round(val0);
                msg = val1.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(5), spalten.breite(5), 32));
                // WVNK1 adds the same rounded product, so the subtotal matches the sum of the row
                // costs up to display rounding.
                WVNK1 += Math.Round(sumErde, 1) * Math.Round(val0);

                //Etcetera: Air und Haus
                Spalte = "WVN3";

                // The above-ground and in-building costs use the fixed keys WVN3 and WVN4 whatever
                // the soil class, with the same factor fallback and length suffix. Their lookups
                // pass no Mittelwert argument.
                preisfaktor = curProjekt.preisfaktoren.holeFaktor(Spalte);
                if (double.IsNaN(preisfaktor))
                {
                    preisfaktor = 1;
                }
                if (curProjekt.wvn.getTrassenmeter() > 8000)
                {
                    Spalte += ("" + 2);
                }
                else
                {
                    Spalte += ("" + 1);
                }

                // The above-ground unit price is looked up for this diameter and scaled before it
                // is printed.
                double val2 = Stammdaten.getInstance().getValue(Spalte, DNs[nennweite].ToString());
                val2 *= preisfaktor; msg = (sumAir).ToString("#,##0.0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(6), spalten.breite(6), 32));
                msg = val2.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(7), spalten.breite(7), 32));
                // val1 is reused for the above-ground cost, which is rounded like the soil cost.
                val1 = (Math.Round(sumAir, 1)) * Math.Round(val2);
                msg = val1.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(8), spalten.breite(8), 32));
                WVNK2 += Math.Round(sumAir, 1) * Math.Round(val2);

                Spalte = "WVN4";

                preisfaktor = curProjekt.preisfaktoren.holeFaktor(Spalte);
                if (double.IsNaN(preisfaktor))
                {
                    preisfaktor = 1;
                }
                if (curProjekt.wvn.getTrassenmeter() > 8000)
                {
                    Spalte += ("" + 2);
                }
                else
                {
                    Spalte += ("" + 1);
                }

                double val3 = Stammdaten.getInstance().getValue(Spalte, DNs[nennweite].ToString());
                val3 *= preisfaktor; msg = (sumHouse).ToString("#,##0.0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(9), spalten.breite(9), 32));
                msg = val3.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(10), spalten.breite(10), 32));
                // The in-building cost follows the same rounding rule and feeds WVNK3.
                double val4 = (Math.Round(sumHouse, 1)) * Math.Round(val3);
                msg = val4.ToString("#,##0");
                ret = Math.Max(ret, printZelle(msg, spalten.pos(11), spalten.breite(11), 32));
                WVNK3 += Math.Round(sumHouse, 1) * Math.Round(val3);

                // On the last diameter, the headings for columns 12 and 13 are printed 10 units
                // above the current row. Y is restored afterwards and their heights are not added
                // to ret, so the diameter row layout is unchanged. The second heading receives the
                // first one's height as fifth argument.
                if (nennweite == (DNs.Count - 1))
                {
                    float tmp = rectf.Y;
                    rectf.Y -= 10;
                    float ret2 = printZelle("Gesamt-\ntrassen-\nkosten\n in €", spalten.pos(12), spalten.breite(12), 46);
                    printZelle("Kosten des WVN", spalten.pos(13), spalten.breite(13), 30, ret2);
                    rectf.Y = tmp;
                }
                // Moves down one row per diameter.
                rectf.Y += ret; rectf.Height -= ret; ret = 0;
            }

            //Zeile fünfzehntend: Summe der vorhandenen DN
            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // The subtotal row's number is the diameter count plus 1. The label texts further down
            // quote fixed row numbers (15, 16 to 18, 19, 33, 34, 35 to 39, 42, 43), which match
            // this counter when the diameter list has 13 entries.
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The subtotal label receives the row height reached so far as fifth argument.
            ret = Math.Max(ret, printZelle("Zwischen-\nsumme", spalten.pos(1), spalten.breite(1), 34, ret));

            // Only columns 2, 5, 8 and 11 receive totals; the lengths per location are not added
            // up here.
            string Zell = WVNKungleich0.ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(2), spalten.breite(2), 32));
            Zell = WVNK1.ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(5), spalten.breite(5), 32));
            Zell = WVNK2.ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(8), spalten.breite(8), 32));
            Zell = WVNK3.ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(11), spalten.breite(11), 32));


            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // The surcharge row reuses the subtotal's number with an "a" suffix, because Zeile has
            // already moved on. With 13 diameters it reads 15a.
            ret = Math.Max(ret, printZelle((Zeile - 1).ToString("0") + "a",
                spalten.pos(0), spalten.breite(0), 32));

            // The caption and the formula text below are both placed in the span of columns 1 to
            // 4, with different style arguments.
            ret = Math.Max(ret, printZelle("Zu-/Abschläge in %", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3)
                + spalten.breite(4), 30));

            ret = Math.Max(ret, printZelle("(1)+(2)", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3)
                + spalten.breite(4), 32));

            // With an insulation deduction, the soil column shows cover plus dr2, and the
            // above-ground and in-building columns show dr2 alone. Without one, only the cover
            // surcharge appears, and columns 8 and 11 stay empty.
            if (dr2 != 0)
            {
                ret = Math.Max(ret, printZelle("" + (Erdüberdeckung + dr2), spalten.pos(5),
                   spalten.breite(5), 32));

                ret = Math.Max(ret, printZelle("(2)", spalten.pos(6), spalten.breite(6) + spalten.breite(7), 32));
                ret = Math.Max(ret, printZelle(dr2.ToString(), spalten.pos(8), spalten.breite(8), 32));

                ret = Math.Max(ret, printZelle("(2)", spalten.pos(9), spalten.breite(9) + spalten.breite(10), 32));
                ret = Math.Max(ret, printZelle("" + dr2, spalten.pos(11), spalten.breite(11), 32));
            }
            else
            {
                ret = Math.Max(ret, printZelle(Erdüberdeckung.ToString(), spalten.pos(5), spalten.breite(5), 32));
                ret = Math.Max(ret, printZelle("(2)", spalten.pos(6), spalten.breite(6) + spalten.breite(7), 32));
            }
            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // Percentages become multipliers here. Soil costs take both the cover surcharge and
            // dr2, while the other two groups take only dr2. For example, cover 10 and dr2 -5 give
            // aufschl 1.05 and abschl 0.95, and with dr2 = 0 abschl is exactly 1.
            double aufschl = (Erdüberdeckung + dr2) / 100 + 1;
            double abschl = dr2 / 100 + 1;
            // Zeile is advanced first and the label prints Zeile - 1, which gives the same number
            // a post-increment would.
            Zeile++;
            ret = Math.Max(ret, printZelle((Zeile - 1).ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Trassenkosten in €, gerundet", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 30));

            // Each group total is multiplied by its factor and passed through Stammdaten.Aufrunden
            // with 100 before printing. WVNK2 and WVNK3 share abschl.
            ret = Math.Max(ret, printZelle(Stammdaten.Aufrunden(aufschl * WVNK1, 100).ToString("#,##0"),
              spalten.pos(5), spalten.breite(5), 32));
            ret = Math.Max(ret, printZelle(Stammdaten.Aufrunden(abschl * WVNK2, 100).ToString("#,##0"),
              spalten.pos(8), spalten.breite(8), 32));
            ret = Math.Max(ret, printZelle(Stammdaten.Aufrunden(abschl * WVNK3, 100).ToString("#,##0"),
              spalten.pos(11), spalten.breite(11), 32));
            // Column 12 shows the project's own route-cost total from holeTrassenkosten, not the
            // sum of the three values printed beside it. The same call is added into K(BG{WVN})
            // later.
            Zell = (curProjekt.holeTrassenkosten(false)).ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(12), spalten.breite(12), 40));
            noborder = true;
            // Side labels in column 13 are printed borderless, and their heights are not kept, so
            // they never make a row taller.
            printZelle("K(BG{WVN})", spalten.pos(13), spalten.breite(13), 30, ret);
            noborder = false;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            if (thisPageNumber == pageNumber)
            {
                // A short rule under the total runs from column 11 to the right edge.
                g.DrawLine(Pens.Black, rectf.X + (spalten.pos(11) * rectf.Width / 100), rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            ret = Math.Max(ret, printZelle(" ", spalten.pos(0), spalten.breite(0), 32));
            // This section heading spans columns 1 to 13, with style argument 3.
            ret = Math.Max(ret, printZelle("Zusatztrassenkosten in €", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3)
                + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9)
                + spalten.breite(10) + spalten.breite(11) + spalten.breite(12)
                + spalten.breite(13), 3));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;


            ret = Math.Max(ret, printZelle(" ", spalten.pos(0), spalten.breite(0), 32));
            // Column captions for the item block: quantity and unit, description, and unit price.
            ret = Math.Max(ret, printZelle("Menge", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Benennung der weiteren Baugruppen (BG) und der GA-Technik",
              spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
              + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("x spez. Kosten", spalten.pos(10), spalten.breite(10) + spalten.breite(11), 30));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // BGKosten becomes K(BG{Geb}), the total for building entries.
            double BGKosten = 0;
            // Entry counts by type are summed over new-build sections of active strands. Zero and
            // negative values are skipped, so they cannot reduce a count.
            double TrassenGeb1 = 0, TrassenGeb2 = 0, TrassenGeb3 = 0;
            for (int i = 0; i < 5; i++)
            {
                if (curProjekt.wvn.stränge[i].inaktiv)
                {
                    continue;
                }
                foreach (WVNTeilstrecke wvnts in curProjekt.wvn.stränge[i].teilstrecken)
                {
                    if (wvnts.neubau)
                    {
                        if (wvnts.oberirdisch > 0)
                        {
                            TrassenGeb1 += wvnts.oberirdisch;
                        }

                        if (wvnts.wasserdicht > 0)
                        {
                            TrassenGeb2 += wvnts.wasserdicht;
                        }

                        if (wvnts.druckwasserdicht > 0)
                        {
                            TrassenGeb3 += wvnts.druckwasserdicht;
                        }
                    }
                }
            }
            // Every WVN5 master-data price in this block is scaled by the WVN5 factor, which falls
            // back to 1 when it is NaN.
            preisfaktor = curProjekt.preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(preisfaktor))
            {
                preisfaktor = 1;
            }
            // DM1 and DM2 are unit prices for display. The amounts in column 12 come from
            // holeKostenGebäudeeinführungen for types 1, 2 and 3, so count times the shown price
            // is not recomputed here, and changing these lookups leaves the totals unchanged.
            double DM1 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: wasserdicht", "Trasse");
            double DM2 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: druckwasserdicht", "Trasse");
            double DM3 = curProjekt.holeKostenGebäudeeinführungen(1, false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Gebäudeeinführungen oberirdisch", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));

            // Quantity and unit go into columns 1 and 2; the description spans columns 3 to 9.
            ret = Math.Max(ret, printZelle(TrassenGeb1.ToString(), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));


            ret = Math.Max(ret, printZelle("" + DM1.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("" + DM3.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // Kosten is reused for types 2 and 3, and Kosten1 and Kosten2 keep each value for the
            // sum.
            double Kosten = curProjekt.holeKostenGebäudeeinführungen(2, false);
            double Kosten1 = Kosten;
            ret = Math.Max(ret, printZelle(TrassenGeb2.ToString(), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Gebäudeeinführungen gegen nicht drückendes Wasser",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("" + DM1.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("" + Kosten.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));


            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));

            Kosten = curProjekt.holeKostenGebäudeeinführungen(3, false);
            double Kosten2 = Kosten;
            ret = Math.Max(ret, printZelle(TrassenGeb3.ToString(), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Gebäudeeinführungen gegen drückendes Wasser", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("" + DM2.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + Kosten.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            // K(BG{Geb}) is the sum of the three type amounts exactly as they are printed in
            // column 12.
            BGKosten = DM3 + Kosten1 + Kosten2;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Kosten der Gebäudeeinführungen = K(BG{Geb})=Summe der Zeilen 16 bis 18", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9) + spalten.breite(10) + spalten.breite(11), 30));

            // Only the "=" cell is borderless; the amount cell keeps its border.
            noborder = true;
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            noborder = false;
            ret = Math.Max(ret, printZelle("" + BGKosten.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 40));
            noborder = true;
            printZelle("K(BG{Geb})", spalten.pos(13), spalten.breite(13), 30);
            noborder = false;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // A full-width rule closes the building-entry block.
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // DMsumme collects the amounts of the item rows that follow. Together with the route
            // cost it forms K(BG{WVN}).
            double DMsumme = 0;
            //Rundgang durch Zentralgeräte, Messdosen, Grundwasserabsenkung, FU und Mehrpreis
            preisfaktor = curProjekt.preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(preisfaktor))
            {
                preisfaktor = 1;
            }
            // These are display prices for the moisture monitoring, groundwater, road-crossing,
            // extra-metre and hand-digging rows. Each row's amount comes from its own project cost
            // method.
            DM1 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Zentralgerät", "Trasse");
            DM2 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Messdose", "Trasse");
            double DM4 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Grundwasserabsenkung", "Trasse");
            double DM5 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Fahrbahnunterpressung", "Trasse");
            double DM6 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Mehrpreis", "Trasse");
            double DM7 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Handschachtung", "Trasse");


            // ZGerättemp holds the amount of the row being printed. After each row step it is
            // added to DMsumme and then replaced by the next row's amount in the same statement,
            // so these pairs have to keep that order or an amount is lost or counted twice.
            double ZGerättemp = curProjekt.holeKostenFeuchteüberwachungZentralgerät(false);
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The number of central units is printed as stored in the wvn model.
            ret = Math.Max(ret, printZelle(curProjekt.wvn.Zentralgeräte.ToString(), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Feuchteüberwachung (FÜW)- Zentralgerät",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("" + DM1.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));


            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenFeuchteüberwachungMessdosenWH(false);
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The quantities come from the wvn model and are only displayed; the amount is not
            // recomputed from them.
            ret = Math.Max(ret, printZelle(curProjekt.wvn.getMessdosenWH().ToString(), spalten.pos(1), spalten.breite(1), 32));

            ret = Math.Max(ret, printZelle("FÜW - Messdosen in den WH - (1x je Trassenein- und austritt)",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));


            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM2.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenFeuchteüberwachungMessdosenWEA(false);
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));

            ret = Math.Max(ret, printZelle("FÜW - Messdosen in den WEA - (1x je Strang)",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            // The WEA row shows the same Messdose unit price DM2 as the WH row.
            ret = Math.Max(ret, printZelle("" + DM2.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + curProjekt.wvn.getMessdosenWEA().ToString(), spalten.pos(1), spalten.breite(1), 32));

            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenGrundwasserabsenkung(false);
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));

            // Berichte.menge turns the stored quantity into the cell text.
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.grundwasserabsenkung), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Grundwasserabsenkung",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM4.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenFahrbahnunterpressungen(false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));

            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.fahrbahnunterpressung), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Fahrbahnunterpressung (bis 10m Trassenlänge)",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM5.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenZusatzmeter(false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The extra-metre row counts route metres and shows the Mehrpreis value DM6 as its
            // unit price.
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.zusatzmeter), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("jeder weitere Trm Fahrbahnunterpressung",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM6.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp; ZGerättemp = curProjekt.holeKostenHandschachtungen(false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.handschachtungen), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Handschachtungen an Kreuzungspunkten mit Fremdleitungen",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM7.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + ZGerättemp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += ZGerättemp;

            // DM7 is reused and now holds the Haubenkanal price instead of the hand-digging price.
            // preisfaktor still holds the WVN5 factor here.
            double DM8 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Haubenkanal", "Trasse");
            DM7 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Haubenkanal", "Trasse");
            double DM9 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Gebäude", "Trasse");

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The three demolition rows give their quantity in route metres, with the description
            // in columns 6 to 9.
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.leitungenHaubenkanal), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("Altleitungen im Haubenkanal",
                spalten.pos(6), spalten.breite(6) + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM8.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            double Zell1 = curProjekt.holeKostenDemImHaubenkanal(false);
            ret = Math.Max(ret, printZelle("" + Zell1.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            noborder = true;
            // The demolition caption sits beside these rows in columns 3 to 5. It is borderless,
            // receives twice the current row height as fifth argument, and its own height is
            // discarded.
            printZelle("Demontage von Alttrassenmeter in Bereichen die den Neubau behindern",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5), 42, ret * 2);

            noborder = false;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            // The Haubenkanal demolition amount is fetched again for the sum, with the same
            // argument as for the printed cell.
            DMsumme += curProjekt.holeKostenDemImHaubenkanal(false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.haubenkanal), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("Haubenkanal",
                spalten.pos(6), spalten.breite(6) + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM7.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            Zell1 = curProjekt.holeKostenDemHaubenkanal(false);
            ret = Math.Max(ret, printZelle("" + Zell1.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += curProjekt.holeKostenDemHaubenkanal(false);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle(Berichte.menge(curProjekt.wvn.leitungenGeb), spalten.pos(1), spalten.breite(1), 32));

            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(11), spalten.breite(11), 30));

            // The description receives the row height reached so far as fifth argument.
            ret = Math.Max(ret, printZelle("Freileitungen im Gebäude oder Außen",
                spalten.pos(6), spalten.breite(6) + spalten.breite(7) + spalten.breite(8) + spalten.breite(9), 30, ret));

            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("" + DM9.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            Zell1 = curProjekt.holeKostenDemImGebäude(false);
            ret = Math.Max(ret, printZelle("" + Zell1.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += curProjekt.holeKostenDemImGebäude(false);

            // Free amounts for cost groups 399, 499 and 599 come from the construction documents.
            // A NaN becomes 0, so a missing entry neither spoils DMsumme nor prints as NaN.
            double DM10 = curProjekt.bauunterlage.holeKostenWVN("399_");
            if (double.IsNaN(DM10))
            {
                DM10 = 0;
            }
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("KG 399 Sonstige Maßnahmen/objektspez. Anpassung",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM10.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += DM10;

            DM10 = curProjekt.bauunterlage.holeKostenWVN("499_");
            if (double.IsNaN(DM10))
            {
                DM10 = 0;
            }
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("KG 499 Sonstige Maßnahmen/objektspez. Anpassung",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM10.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += DM10;

            DM10 = curProjekt.bauunterlage.holeKostenWVN("599_");
            if (double.IsNaN(DM10))
            {
                DM10 = 0;
            }
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("KG 599 Sonstige Maßnahmen/objektspez. Anpassung",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + DM10.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            DMsumme += DM10;

            // K(BG{WVN}) is the route cost from holeTrassenkosten plus every amount added to
            // DMsumme above.
            double DM = DMsumme + (curProjekt.holeTrassenkosten(false));
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("Kosten der Baugruppen = K(BG{WVN})=Summe Zeile 15 + (20 bis 32)", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("" + DM.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 40));
            noborder = true;
            printZelle("K(BG{WVN})", spalten.pos(13), spalten.breite(13), 30);
            noborder = false;
            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // A short rule from column 11 to the right edge follows each of the totals.
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X + (spalten.pos(11) * rectf.Width / 100), rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //Summe der Baugruppenkosten
            double DM34 = DM + BGKosten;
            // DM34 is K(BG{WVN}) plus K(BG{Geb}), the total for all structural groups.
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("Gesamtkosten der BG = K(BG{Ges})=K(BG{Geb})+K(BG{WVN})=Zeile 19+33",
                spalten.pos(3), spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10) + spalten.breite(11) + spalten.breite(12), 30));

            ret = Math.Max(ret, printZelle("" + DM34.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 40));
            noborder = true;
            printZelle("K(BG{Ges})", spalten.pos(13), spalten.breite(13), 30);
            noborder = false;
            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X + (spalten.pos(11) * rectf.Width / 100), rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //Ende der Baugruppentabelle
            double Busaufschlag = curProjekt.wvn.zuschlag;
            // The bus surcharge is a percentage, taken from the project or from the master-data
            // default when the project value is NaN.
            if (double.IsNaN(Busaufschlag))
            {
                Busaufschlag = Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag");
            }

            // This turns the percentage into a multiplier, so 5 becomes 1.05.
            Busaufschlag += 100; Busaufschlag /= 100;
            WVNKungleich0 *= Busaufschlag;

            // preisfaktor still holds the WVN5 factor at this point. The adjusted cable price is
            // rounded up to whole euros, and that is the price shown.
            double val7 = preisfaktor * Stammdaten.getInstance().getValue("WVN5", "Kupfer- oder Lichtwellenleiter", "Trasse");
            val7 = Math.Ceiling(val7);

            //Addendum 28.06.13: Hier fehlte noch das zur Spezifikation erhobene Buskabel.
            //Dieses wird wie unten eingerechnet.
            double sumBusKabelVorh = 0;

            // When the bus cable is "ohne", the quantity and amount cells stay blank and
            // sumBusKabelVorh stays 0. The unit price is printed in either case.
            if (curProjekt.wvn.buskabel != "ohne")
            {
                sumBusKabelVorh = curProjekt.holeKostenBuskabel(false);

                // Cable metres including the surcharge, rounded up. For example, 1234 m at 5 %
                // gives 1295.7, printed as 1296. This uses the defaulted Busaufschlag factor.
                double xy = Math.Ceiling(curProjekt.wvn.getBuskabelmeter() *
                    Busaufschlag);

                ret = Math.Max(ret, printZelle("" + xy.ToString("#,##0"), spalten.pos(1), spalten.breite(1), 32));

                ret = Math.Max(ret, printZelle("" + val7.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));

                ret = Math.Max(ret, printZelle("" + sumBusKabelVorh.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            }
            else
            {
                ret = Math.Max(ret, printZelle(" ", spalten.pos(1), spalten.breite(1), 32));
                ret = Math.Max(ret, printZelle("" + val7.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
                ret = Math.Max(ret, printZelle(" ", spalten.pos(12), spalten.breite(12), 32));
            }


            // Zeile is advanced here and printed as Zeile - 1, so the number fits the cells
            // already placed on this row.
            Zeile++;

            ret = Math.Max(ret, printZelle((Zeile - 1).ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("€/Trm", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Buskabel (= (Neubau und Vorhanden)+Längenzuschlag in %) (3)", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            noborder = true;
            printZelle("K(GA{Bus})", spalten.pos(13), spalten.breite(13), 30);
            noborder = false;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X + (spalten.pos(11) * rectf.Width / 100), rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // The extra civil-works row carries the fixed label 35a and takes no number from
            // Zeile, so it matches the bus row only when that row is 35.
            ret = Math.Max(ret, printZelle("35a", spalten.pos(0), spalten.breite(0), 32));

            ret = Math.Max(ret, printZelle("" + curProjekt.wvn.getTiefbaumeter().ToString("#,##0"), spalten.pos(1),
            spalten.breite(1), 32));

            ret = Math.Max(ret, printZelle("Trm", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("zusätzliche Tiefbaukosten f. Buskabel", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));

            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            // The extra civil-works amount is added to the bus-cable sum. This happens even when
            // the bus cable is "ohne", and the sum then feeds K(GA).
            double val8 = curProjekt.holeZusätzlicheTiefbaukosten(false);

            ret = Math.Max(ret, printZelle("" + val8.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 40));

            sumBusKabelVorh += val8;

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X + (spalten.pos(11) * rectf.Width / 100), rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // The unit price of the connection devices depends on the cable type: VeSpKu for
            // values starting with "Cu", and VeSpLWL for every other value, "ohne" included. The
            // GA2 factor is applied with the NaN-to-1 fallback.
            double val9 = curProjekt.getAnzahlVerbindungseinrichtungen();
            double val10 = 1;
            preisfaktor = curProjekt.preisfaktoren.holeFaktor("GA2");
            if (double.IsNaN(preisfaktor))
            {
                preisfaktor = 1;
            }
            if (curProjekt.wvn.buskabel.StartsWith("Cu"))
            {
                val10 = Stammdaten.getInstance().getValue("GA", "VeSpKu");
            }
            else
            {
                val10 = Stammdaten.getInstance().getValue("GA", "VeSpLWL");
            }
            val10 = val10 * preisfaktor;

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The count and the amount appear only when a bus cable is chosen; the unit price and
            // the units are always printed.
            if (curProjekt.wvn.buskabel != "ohne")
            {
                ret = Math.Max(ret, printZelle("" + val9, spalten.pos(1), spalten.breite(1), 32));

                ret = Math.Max(ret, printZelle("" + (curProjekt.holeKostenVerbindungseinrichtungen(false)).ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            }
            else
            {
                ret = Math.Max(ret, printZelle(" ", spalten.pos(1), spalten.breite(1), 32));
                ret = Math.Max(ret, printZelle(" ", spalten.pos(12), spalten.breite(12), 32));
            }



            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + val10.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));
            ret = Math.Max(ret, printZelle("Verbindungseinrichtungen", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // The damping-measurement row uses the same device count. Its unit price is the GA
            // entry DM under the GA2 factor, which preisfaktor still holds.
            double val11 = curProjekt.getAnzahlVerbindungseinrichtungen();

            double val12 = preisfaktor * Stammdaten.getInstance().getValue("GA", "DM");
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            if (curProjekt.wvn.buskabel != "ohne")
            {
                ret = Math.Max(ret, printZelle("" + val11, spalten.pos(1), spalten.breite(1), 32));

                ret = Math.Max(ret, printZelle("" + (curProjekt.holeKostenDämpfungsmessung(false)).ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            }
            else
            {
                ret = Math.Max(ret, printZelle(" ", spalten.pos(1), spalten.breite(1), 32));
                ret = Math.Max(ret, printZelle(" ", spalten.pos(12), spalten.breite(12), 32));
            }
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("Dämpfungsmessung", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));
            ret = Math.Max(ret, printZelle("" + val12.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // The number of data points is the project value or, if that is NaN, the number of
            // active strands with moisture monitoring times the default per fault message. For
            // example, three such strands and a default of 1 give 3. dp is only displayed.
            double dp = curProjekt.wvn.DpStörmeldung;
            if (double.IsNaN(dp))
            {
                int c = 0;
                for (int i = 0; i < 5; i++)
                {
                    if (curProjekt.wvn.stränge[i].inaktiv || !(curProjekt.wvn.stränge[i].feuchteüberwachung))
                    {
                        continue;
                    }
                    c++;
                }
                dp = c * Stammdaten.getVorschlagswert("WVNDpProStörmeldung");
            }
            // KostenDp goes into the unit-price column, and DMDp from holeKostenStörmelder goes
            // into the amount column.
            double KostenDp = curProjekt.getDpKosten(false);
            double DMDp = curProjekt.holeKostenStörmelder(Wert.BUein);

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle(dp.ToString(), spalten.pos(1), spalten.breite(1), 32));
            ret = Math.Max(ret, printZelle("€/Stck", spalten.pos(11), spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            ret = Math.Max(ret, printZelle("Stück", spalten.pos(2), spalten.breite(2), 30));

            ret = Math.Max(ret, printZelle("Datenpunkt (Zentralgerät FÜW, 1 Dp je Z.-Gerät)", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9), 30));

            ret = Math.Max(ret, printZelle("" + KostenDp.ToString("#,##0"), spalten.pos(10), spalten.breite(10), 32));
            ret = Math.Max(ret, printZelle("" + DMDp.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            ret = Math.Max(ret, printZelle("K(GA{Dp})", spalten.pos(13), spalten.breite(13), 30));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Kosten der Gebäudeautomation = K(GA)-Gesamt=Summe Zeile 35 bis 38", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10) + spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            // K(GA) is the data-point cost plus the bus-cable sum (extra civil works included)
            // plus the connection devices and the damping measurement. The last two are fetched
            // again from their project methods.
            Zell = (DMDp + sumBusKabelVorh + curProjekt.holeKostenVerbindungseinrichtungen(false) +
                curProjekt.holeKostenDämpfungsmessung(false)).ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(12), spalten.breite(12), 32));
            ret = Math.Max(ret, printZelle("K(GA)", spalten.pos(13), spalten.breite(13), 30));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // The planning costs arrive ready from holePlanungskostenWVN and are neither rounded
            // nor summed here.
            double val15 = curProjekt.holePlanungskostenWVN(false);
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));

            ret = Math.Max(ret, printZelle("KG 730 Planungskosten = (Summe Zeile 34+39) x f(Plan)", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10) + spalten.breite(11), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("" + val15.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32));
            ret = Math.Max(ret, printZelle("K(Plan)", spalten.pos(13), spalten.breite(13), 30));
            rectf.Y += ret; rectf.Height -= ret; ret = 0;


            //Investitionskosten
            double val16 = DMDp + sumBusKabelVorh;
            // val16 repeats the K(GA) sum as a number for the investment and annuity formulas
            // below.
            val16 += curProjekt.holeKostenVerbindungseinrichtungen(false);
            val16 += curProjekt.holeKostenDämpfungsmessung(false);

            ret = Math.Max(ret, printZelle(" ", spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Investitionskosten in €", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3)
                + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9)
                + spalten.breite(10) + spalten.breite(11) + spalten.breite(12)
                + spalten.breite(13), 3));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            // K(WVN) is K(GA) plus K(BG{Ges}) plus K(Plan).
            double val17 = val16 + DM34 + val15;
            //Investitionskosten
            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("_= K(WVN) = Summe der Kosten aus Zeile 34+39+40", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));
            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));

            ret = Math.Max(ret, printZelle("K(WVN)", spalten.pos(13), spalten.breite(13), 30));
            ret = Math.Max(ret, printZelle("" + val17.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 40));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            ret = Math.Max(ret, printZelle(" ", spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Jahreskosten in €/a", spalten.pos(1),
                spalten.breite(1) + spalten.breite(2) + spalten.breite(3)
                + spalten.breite(4) + spalten.breite(5) + spalten.breite(6)
                + spalten.breite(7) + spalten.breite(8) + spalten.breite(9)
                + spalten.breite(10) + spalten.breite(11) + spalten.breite(12)
                + spalten.breite(13), 3));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;


            // The annuity factors are looked up under the keys shown, and each one multiplies a
            // single cost block: building entries, WVN groups, automation and planning, in that
            // order.
            double a1 = curProjekt.holeAnnuitätsfaktor("339");
            double a2 = curProjekt.holeAnnuitätsfaktor("544");
            double a3 = curProjekt.holeAnnuitätsfaktor("480WVN");
            double a4 = curProjekt.holeAnnuitätsfaktor("770");
            double KD = a1 * BGKosten + a2 * DM + a3 * val16 + a4 * val15;

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            // The formula label and the cells after it in this row receive the current row height
            // as fifth argument.
            ret = Math.Max(ret, printZelle("Kapitaldienst=Kd(WVN)=K(BG{Geb})x a1+K(BG{WVN})x a2+K(GA)x a3+K(Plan)x a4", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 42, ret));

            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32, ret));
            ret = Math.Max(ret, printZelle("Kd", spalten.pos(13), spalten.breite(13), 30, ret));

            // The capital service goes through Stammdaten.Aufrunden with 10, and a NaN result
            // becomes 0, so a missing factor prints 0.
            KD = Stammdaten.Aufrunden(KD, 10);
            if (double.IsNaN(KD))
            {
                KD = 0;
            }
            ret = Math.Max(ret, printZelle("" + KD.ToString("#,##0"), spalten.pos(12), spalten.breite(12), 32, ret));
            rectf.Y += ret; rectf.Height -= ret; ret = 0;


            // The maintenance rate is a percentage and is converted to a fraction, with the
            // default used when the project value is NaN. For example, 1.5 becomes 0.015 and
            // prints as (i=0.015).
            double instandhaltungsfaktor = curProjekt.jahreskosten.holeFaktor("instandhaltungWVN") / 100;
            if (double.IsNaN(instandhaltungsfaktor))
            {
                instandhaltungsfaktor = (Stammdaten.getVorschlagswert("standardInstandhaltungWVN")) / 100;
            }

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Instandhaltungskosten=K(Inst,WVN)=Zeile 34 + 39  x i", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8), 30, ret));

            ret = Math.Max(ret, printZelle("(i=" + instandhaltungsfaktor.ToString() + ")", spalten.pos(9),
                spalten.breite(9) + spalten.breite(10) + spalten.breite(11), 30, ret));
            ret = Math.Max(ret, printZelle("K(Inst)", spalten.pos(13), spalten.breite(13), 30, ret));

            // The base is val17, the full K(WVN) including planning costs. The result goes through
            // Aufrunden with 10, with NaN mapped to 0.
            double val20 = Stammdaten.Aufrunden((val17) * instandhaltungsfaktor, 10);
            if (double.IsNaN(val20))
            {
                val20 = 0;
            }
            ret = Math.Max(ret, printZelle("" + val20.ToString("#,##0"),
                spalten.pos(12), spalten.breite(12), 32, ret));

            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            ret = Math.Max(ret, printZelle(Zeile++.ToString("0"), spalten.pos(0), spalten.breite(0), 32));
            ret = Math.Max(ret, printZelle("Jahreskosten des WVN = Summe der Zeile 42+43", spalten.pos(3),
                spalten.breite(3) + spalten.breite(4) + spalten.breite(5) + spalten.breite(6) + spalten.breite(7)
                + spalten.breite(8) + spalten.breite(9) + spalten.breite(10), 30));

            ret = Math.Max(ret, printZelle("=", spalten.pos(11), spalten.breite(11), 32));
            // The annual cost is the capital service plus maintenance, both already passed through
            // the rounding above.
            Zell = (KD + val20).ToString("#,##0");
            ret = Math.Max(ret, printZelle(Zell, spalten.pos(12), spalten.breite(12), 40));
            rectf.Y += ret; rectf.Height -= ret; ret = 0;

            if (thisPageNumber == pageNumber)
            {
                // The table's right border runs from oben down to the final row.
                g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
            }

            if (thisPageNumber == pageNumber)
            {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // Another page is requested when the layout ended on a different page from the one
            // being printed. Reaching maxPageNumber, or a non-zero endPage, turns that off again.
            // The checks run in this order, so the stop conditions win.
            if (thisPageNumber != pageNumber)
            {
                ppea.HasMorePages = true;
            }
            if (pageNumber == maxPageNumber)
            {
                ppea.HasMorePages = false;
            }

            if ((endPage != 0) && (pageNumber == endPage))
            {
                ppea.HasMorePages = false;
            }
        }
    }
}
