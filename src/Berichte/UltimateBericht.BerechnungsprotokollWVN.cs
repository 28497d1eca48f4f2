/*
 * Prints the calculation log for one WVN strand, chosen by the shared index seite: a block of
 * strand parameters, a three-row column header from BerechnungsprotokollWVNKopf, one row per
 * Teilstrecke, two total rows for Neubau and Vorhanden, and footnotes. Each cell is drawn by
 * printZelle at a horizontal start and width on a scale where the table columns run from 0 to 100.
 * Rows are stacked by keeping the largest value printZelle returns for the row, adding it to
 * rectf.Y and subtracting it from rectf.Height. The static fields rectf, noborder, notranslation,
 * thisPageNumber and pageNumber are shared state, so BerechnungsprotokollWVN must set
 * thisPageNumber before it calls the header method.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

using Alterel.Nongui;


namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {

        /// <summary>
        /// Draws the three header rows (group titles, column titles, units) and then goes back up
        /// to draw a "Zeile" cell as tall as all three rows together; it leaves rectf.Y just below
        /// the units row.
        /// </summary>
        public static void BerechnungsprotokollWVNKopf()
        {
            // Header cells are drawn with borders and with translation on; the caller had noborder
            // set to true for the parameter block above, so both flags must be reset here.
            noborder = false;
            notranslation = false;
            float hmax = 0;
            // Remembers where the header starts, so the "Zeile" cell can later be placed at this
            // height and stretched over all three rows.
            float topHmin = rectf.Y;

            // Gruppen-Überschriften
            hmax = Math.Max(hmax, printZelle("Teilstrecke(TS)", 3, 35, 30));
            // Group widths line up with the column titles below: "Teilstrecke(TS)" covers 3 to 38,
            // which is TS-Nr. (3+5), N/V (8+6), TS-Art (14+4), connection (18+12) and Q (30+8).
            hmax = Math.Max(hmax, printZelle("Gebäudeeinführungen", 38, 17, 30));
            hmax = Math.Max(hmax, printZelle("Trassenlänge der TS**", 55, 25, 30));
            hmax = Math.Max(hmax, printZelle("KMR-Daten", 80, 20, 30));
            // Moves the drawing area down by the tallest cell of the row so the next row starts
            // below it; skipping this would print the rows on top of each other.
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;

            // Spaltenüberschriften
            hmax = Math.Max(hmax, printZelle("TS-Nr.", 3, 5,31,67));
            // The fifth argument, 67, is passed to every column-title cell, so these cells get the
            // same explicit height, and hmax for this row is at least their returned value.
            hmax = Math.Max(hmax, printZelle("Neubau(N)\nVorhanden(V)", 8, 6, 31,67));
            hmax = Math.Max(hmax, printZelle("TS-Art *", 14, 4, 31, 67));
            // The connection column spans 18 to 30 here, but the units row below splits it into
            // two 6-wide "Nr." cells, which match the two cells (tsA, tsB) that data rows use for
            // non-"A" sections.
            hmax = Math.Max(hmax, printZelle("Anschl. an Geb./WH bzw. gebildet aus den Teilstrecken", 18, 12,30,67));
            hmax = Math.Max(hmax, printZelle("transportierte\nWärmeleistung\nQ(TS)", 30, 8,31, 67));
            hmax = Math.Max(hmax, printZelle("Gesamt", 38, 4,31,67));
            hmax = Math.Max(hmax, printZelle("oberirdisch", 42, 3,31,67));
            hmax = Math.Max(hmax, printZelle("unterird.,\nwasserdicht", 45, 5,31,67));
            hmax = Math.Max(hmax, printZelle("unterird.,\ndruckwasserd.", 50, 5,31,67));
            hmax = Math.Max(hmax, printZelle("Gesamt", 55, 7,31,67));
            hmax = Math.Max(hmax, printZelle("davon im\nErdreich**", 62, 6,31,67));
            hmax = Math.Max(hmax, printZelle("davon über\nErdreich", 68, 7,31, 67));
            hmax = Math.Max(hmax, printZelle("davon im\nGebäude", 75, 5,31,67));
            hmax = Math.Max(hmax, printZelle("Rohrdimension", 80, 4,31,67));
            hmax = Math.Max(hmax, printZelle("spez.\nWärmeverlust", 84, 7,31, 67));
            hmax = Math.Max(hmax, printZelle("Wärmeverlust\nder TS", 91, 6,31, 67));
            hmax = Math.Max(hmax, printZelle("Buskabel", 97,3,31,67));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;

            // Einheiten
            hmax = Math.Max(hmax, printZelle("Nr.", 3, 5,30));
            hmax = Math.Max(hmax, printZelle("-", 8, 6,30));
            hmax = Math.Max(hmax, printZelle("-", 14, 4, 30));
            // First of the two "Nr." unit cells; together with the next cell they fill 18 to 30,
            // the width of the connection title above.
            hmax = Math.Max(hmax, printZelle("Nr.", 18, 6,30));
            hmax = Math.Max(hmax, printZelle("Nr.", 24, 6,30));
            hmax = Math.Max(hmax, printZelle("kW", 30, 8,30));
            hmax = Math.Max(hmax, printZelle("St", 38, 4,30));
            hmax = Math.Max(hmax, printZelle("St", 42, 3,30));
            hmax = Math.Max(hmax, printZelle("St", 45, 5,30));
            hmax = Math.Max(hmax, printZelle("St", 50, 5,30));
            hmax = Math.Max(hmax, printZelle("m", 55, 7,30));
            hmax = Math.Max(hmax, printZelle("m", 62, 6,30));
            hmax = Math.Max(hmax, printZelle("m", 68, 7,30));
            hmax = Math.Max(hmax, printZelle("m", 75, 5,30));
            hmax = Math.Max(hmax, printZelle("DN", 80, 4,30));
            hmax = Math.Max(hmax, printZelle("W/Trm", 84, 7, 30));
            hmax = Math.Max(hmax, printZelle("kW",91, 6,30));
            hmax = Math.Max(hmax, printZelle("-", 97,3,30));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;

            // The spanning "Zeile" cell is drawn only when the page number being built equals the
            // page being printed, the same test the summary boxes use.
            if (thisPageNumber == pageNumber)
            {
                float curY = rectf.Y;
                // deltaH is the combined height of the three header rows; for example, rows of 10,
                // 20 and 5 give deltaH = 35, and the cell is drawn from topHmin down to the
                // current Y.
                float deltaH = rectf.Y - topHmin;
                // printZelle draws at rectf.Y, so Y is moved back to the header top for this cell
                // and then restored, leaving the flow position below the units row.
                rectf.Y = topHmin;
                hmax = Math.Max(hmax, printZelle("Zeile", 0, 3, 31, deltaH));
                rectf.Y = curY;
            }
            // The "Zeile" height must not count as a row height, because rectf.Y already lies
            // below the three rows.
            hmax = 0;
        }

        /// <summary>
        /// Builds the whole strand page: the parameter block, the header, the section rows with
        /// running sums, the total rows with spanning Q and loss boxes, the footnotes, and finally
        /// the page-continuation flag.
        /// </summary>
        public static void BerechnungsprotokollWVN()
        {
            // printPageHeader draws this report's header on the page after thisPageNumber, here
            // page 1.
            thisPageNumber = 0;
            printPageHeader();
            // thisPageNumber = 1 makes the later comparisons with pageNumber decide whether the
            // spanning cells are drawn on this page.
            thisPageNumber = 1;
            // Running totals: sumqneubau adds Q only for sections whose art starts with "A",
            // whatever their neubau flag; the other sums are split by the neubau flag into Neubau
            // and Vorhanden totals.
            double sumqneubau = 0;
            double sumneubau = 0;
            double sumvorhanden = 0;
            double sumwasserdichtneubau = 0, sumoberirdischneubau = 0, sumdruckwasserdichtneubau = 0,  sumgesamtneubau = 0, sumgesamtvorhanden = 0;
            double sumerdreichneubau = 0, sumerdreichvorhanden = 0, sumohneerdreichneubau = 0, sumohneerdreichvorhanden = 0, sumhausneubau = 0, sumhausvorhanden = 0, sumwasserdichtvorhanden = 0, sumoberirdischvorhanden = 0, sumdruckwasserdichtvorhanden = 0;
            double sumwverlust = 0;
            Projekt projekt = curProjekt;
            // i is the strand index used for every stränge lookup and as the leading digit part of
            // section numbers; seite 0 selects stränge[0] and prints "1" as the strand number.
            int i = seite;
            float hmax = 0;
            // The parameter block is drawn without borders; the header method turns borders back
            // on.
            noborder = true;
            hmax = Math.Max(hmax, printZelle("Strang-Nr.:", 0, 28, 39));
            hmax = Math.Max(hmax, printZelle(seite + 1 + "", 28, 22, 39));
            // Each branch prints the moisture-monitoring label and "Ja" or "Nein" in the right
            // half (50 to 100) of the same line as the strand number.
            if (projekt.wvn.stränge[i].feuchteüberwachung)
            {
                hmax = Math.Max(hmax, printZelle("Feuchteüberwachung:", 50, 23, 39));
                hmax = Math.Max(hmax, printZelle("Ja", 73, 27, 39));
                rectf.Y += hmax; rectf.Height -= hmax;
                hmax = 0;
            } else {
                hmax = Math.Max(hmax, printZelle("Feuchteüberwachung:", 50, 23, 39));
                hmax = Math.Max(hmax, printZelle("Nein", 73, 27, 39));
                if (projekt.wvn.stränge[i].feuchteüberwachung)
                {
                    hmax = Math.Max(hmax, printZelle("Feuchteüberwachung:", 50, 23, 39));
                    hmax = Math.Max(hmax, printZelle("Ja", 73, 27, 39));
                    rectf.Y += hmax; rectf.Height -= hmax;
                    hmax = 0;
                } else {
                    hmax = Math.Max(hmax, printZelle("Feuchteüberwachung:", 50, 23, 39));
                    hmax = Math.Max(hmax, printZelle("Nein", 73, 27, 39));
                    rectf.Y += hmax; rectf.Height -= hmax;
                    hmax = 0;
                }
                rectf.Y += hmax; rectf.Height -= hmax;
                hmax = 0;
            }
            // Each following pair of lines puts a label and value at 0 to 50 and another pair at
            // 50 to 100, then advances by the taller cell.
            hmax = Math.Max(hmax, printZelle("WVN-Vorlauftemperatur:", 0, 28, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.stränge[i].tvMax + "", 28, 22, 39));
            // notranslation stays true for the rest of the parameter block and is only set back to
            // false by BerechnungsprotokollWVNKopf.
            notranslation = true;
            hmax = Math.Max(hmax, printZelle("WVN-Spreizung [K]:", 50, 23, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.stränge[i].dt + "",73, 27, 39));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;
            hmax = Math.Max(hmax, printZelle("mittlere Erdüberdeckung [m]:", 0, 28, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.mittlereErdüberdeckung + "", 28, 22, 39));
            hmax = Math.Max(hmax, printZelle("Bodenklasse:", 50, 23, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.bodenklasse + "",73, 27, 39));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;
            hmax = Math.Max(hmax, printZelle("KMR-Dämmreihe:", 0, 28, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.dämmreihe + "", 28, 22, 39));
            hmax = Math.Max(hmax, printZelle("Buskabel:", 50, 23, 39));
            hmax = Math.Max(hmax, printZelle(projekt.wvn.buskabel, 73, 32, 39));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;
            // Called after the parameter block, so the header appears directly below it; the
            // section rows follow from the Y position it leaves.
            BerechnungsprotokollWVNKopf();
            // j numbers the printed rows from 1 and keeps counting into the two total rows, so
            // with five sections the totals are rows 6 and 7.
            int j = 1;
            foreach (WVNTeilstrecke wVNTeilstrecke in projekt.wvn.stränge[i].teilstrecken)
            {
                // hmax is 0 here because every row ends by resetting it, so the row's height
                // starts fresh.
                float hmaxtemp = hmax;
                hmax = Math.Max(hmaxtemp, printZelle(j++ + "", 0, 3, 32));
                // The section number is the strand number followed by the section number padded to
                // three digits, for example strand index 0 and nr 7 give "1007"; the same scheme
                // is used for tsA and tsB.
                hmax = Math.Max(hmax, printZelle((i + 1) + "" + wVNTeilstrecke.nr.ToString("000"), 3, 5, 32));
                string strTemp;
                if (wVNTeilstrecke.neubau)
                {
                    strTemp = "N";
                }
                else
                {
                    strTemp = "V";
                }
                hmax = Math.Max(hmax, printZelle(strTemp, 8, 6, 32));
                // Only the first letter of art is shown, so art needs at least one character; the
                // footnote explains the letters A, V, H and T.
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.art.Substring(0, 1), 14, 4, 32));
                // "A" sections show the building and WH number of hs in one 12-wide cell; other
                // sections show the two sections tsA and tsB they are formed from, in two 6-wide
                // cells.
                if (wVNTeilstrecke.art.StartsWith("A"))
                {
                    if (wVNTeilstrecke.hs != null)
                    {
                        hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.hs.gebnr + "/" + wVNTeilstrecke.hs.whnr, 18, 12, 32));
                    }
                    else
                    {
                        hmax = Math.Max(hmax, printZelle(" ", 18, 12, 32));
                    }
                }
                else
                {
                    if (wVNTeilstrecke.tsA != null)
                    {
                        hmax = Math.Max(hmax, printZelle((i + 1) + "" + wVNTeilstrecke.tsA.nr.ToString("000"), 18, 6, 32));
                    }
                    else
                    {
                        hmax = Math.Max(hmax, printZelle(" ", 18, 6, 32));
                    }
                    if (wVNTeilstrecke.tsB != null)
                    {
                        hmax = Math.Max(hmax, printZelle((i + 1) + "" + wVNTeilstrecke.tsB.nr.ToString("000"), 24, 6, 32));
                    }
                    else
                    {
                        hmax = Math.Max(hmax, printZelle(" ", 24, 6, 32));
                    }
                }
                // Q is printed with thousands grouping and no decimals, for example 12345.6
                // becomes "12,346" under an invariant-style culture.
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.getQTS().ToString("#,##0"), 30, 8, 32));
                if (wVNTeilstrecke.art.StartsWith("A"))
                {
                    sumqneubau += wVNTeilstrecke.getQTS();
                }
                // temp counts building entries across the three kinds and skips any kind that is
                // NaN, for example oberirdisch 1, wasserdicht NaN and druckwasserdicht 2 give temp
                // = 3.
                double temp = 0;
                if (!Double.IsNaN(wVNTeilstrecke.oberirdisch))
                {
                    temp += wVNTeilstrecke.oberirdisch;
                }
                if (!Double.IsNaN(wVNTeilstrecke.wasserdicht))
                {
                    temp += wVNTeilstrecke.wasserdicht;
                }
                if (!Double.IsNaN(wVNTeilstrecke.druckwasserdicht))
                {
                    temp += wVNTeilstrecke.druckwasserdicht;
                }
                // The section's entry count and each of its three entry kinds are added to the
                // Neubau or Vorhanden totals, and NaN counts as 0 so a missing value cannot turn a
                // total into NaN.
                if (wVNTeilstrecke.neubau)
                {
                    sumneubau += temp;
                }
                else
                {
                    sumvorhanden += temp;
                }
                if (wVNTeilstrecke.neubau)
                {
                    sumoberirdischneubau += Double.IsNaN(wVNTeilstrecke.oberirdisch) ? 0 : wVNTeilstrecke.oberirdisch;
                }
                else
                {
                    sumoberirdischvorhanden += Double.IsNaN(wVNTeilstrecke.oberirdisch) ? 0 : wVNTeilstrecke.oberirdisch;
                }
                if (wVNTeilstrecke.neubau)
                {
                    sumwasserdichtneubau += Double.IsNaN(wVNTeilstrecke.wasserdicht) ? 0 : wVNTeilstrecke.wasserdicht;
                }
                else
                {
                    sumwasserdichtvorhanden += Double.IsNaN(wVNTeilstrecke.wasserdicht) ? 0 : wVNTeilstrecke.wasserdicht;
                }
                if (wVNTeilstrecke.neubau)
                {
                    sumdruckwasserdichtneubau += Double.IsNaN(wVNTeilstrecke.druckwasserdicht) ? 0 : wVNTeilstrecke.druckwasserdicht;
                }
                else
                {
                    sumdruckwasserdichtvorhanden += Double.IsNaN(wVNTeilstrecke.druckwasserdicht) ? 0 : wVNTeilstrecke.druckwasserdicht;
                }

                // Format "0" prints the entry count without decimals.
                strTemp = temp.ToString("0");
                hmax = Math.Max(hmax, printZelle(strTemp, 38, 4, 32));

                // Prints "N" when buskabelWeiternutzen is true and "J" otherwise.
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.buskabelWeiternutzen ? "N" : "J", 97, 3, 32));

                // A NaN entry count is printed as a blank cell and not as the text "NaN".
                if (!Double.IsNaN(wVNTeilstrecke.oberirdisch))
                {
                    hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.oberirdisch + "", 42, 3, 32));
                }
                else
                {
                    hmax = Math.Max(hmax, printZelle(" ", 42, 3, 32));
                }
                if (!Double.IsNaN(wVNTeilstrecke.wasserdicht))
                {
                    hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.wasserdicht + "", 45, 5, 32));
                }
                else
                {
                    hmax = Math.Max(hmax, printZelle(" ", 45, 5, 32));
                }
                if (!Double.IsNaN(wVNTeilstrecke.druckwasserdicht))
                {
                    hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.druckwasserdicht + "", 50, 5, 32));
                }
                else
                {
                    hmax = Math.Max(hmax, printZelle(" ", 50, 5, 32));
                }
                // The four length columns are printed with the default double formatting, while
                // the totals below use "#,##0.0".
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.getTrassenmeter() + "", 55, 7, 32));
                if (wVNTeilstrecke.neubau)
                {
                    sumgesamtneubau += wVNTeilstrecke.getTrassenmeter();
                }
                else
                {
                    sumgesamtvorhanden += wVNTeilstrecke.getTrassenmeter();
                }
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.getGesamtmeterImErdreich() + "", 62, 6, 32));
                if (wVNTeilstrecke.neubau)
                {
                    sumerdreichneubau += wVNTeilstrecke.getGesamtmeterImErdreich();
                }
                else
                {
                    sumerdreichvorhanden += wVNTeilstrecke.getGesamtmeterImErdreich();
                }
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.getGesamtmeterÜberErdreich() + "", 68, 7, 32));
                if (wVNTeilstrecke.neubau)
                {
                    sumohneerdreichneubau += wVNTeilstrecke.getGesamtmeterÜberErdreich();
                }
                else
                {
                    sumohneerdreichvorhanden += wVNTeilstrecke.getGesamtmeterÜberErdreich();
                }
                hmax = Math.Max(hmax, printZelle(wVNTeilstrecke.getGesamtmeterImGebäude() + "", 75, 5, 32));
                if (wVNTeilstrecke.neubau)
                {
                    sumhausneubau += wVNTeilstrecke.getGesamtmeterImGebäude();
                }
                else
                {
                    sumhausvorhanden += wVNTeilstrecke.getGesamtmeterImGebäude();
                }
                // The pipe dimension is dn when set; when it is NaN it is looked up in Stammdaten
                // from art, Q and the strand spread dt.
                double rd = wVNTeilstrecke.dn;
                if (Double.IsNaN(rd))
                {
                    double qts = wVNTeilstrecke.getQTS();
                    int dt = Convert.ToInt32(curProjekt.wvn.stränge[i].dt);
                    rd = Stammdaten.getNenndurchmesserTS(wVNTeilstrecke.art, qts, dt);
                }
                hmax = Math.Max(hmax, printZelle(rd + "", 80, 4, 32));
                double woberflächigproTrm = 0;
                // The specific loss depends on the project insulation series, the strand spread,
                // the dimension, the neubau flag and typ, so it uses the computed dimension when
                // dn is NaN.
                woberflächigproTrm = Stammdaten.getWärmeverlust(Convert.ToInt32(projekt.wvn.dämmreihe), (int)projekt.wvn.stränge[i].dt, rd, wVNTeilstrecke.neubau, wVNTeilstrecke.typ);

                hmax = Math.Max(hmax, printZelle(woberflächigproTrm.ToString("0"), 84, 7, 32));
                // Specific loss times route length gives watts, and dividing by 1000 gives kW; for
                // example 20 W/m × 150 m = 3000 W, which is printed as "3.00".
                woberflächigproTrm = woberflächigproTrm * wVNTeilstrecke.getTrassenmeter();
                woberflächigproTrm = woberflächigproTrm / 1000;
                hmax = Math.Max(hmax, printZelle(woberflächigproTrm.ToString("0.00"), 91, 6, 32));
                sumwverlust += woberflächigproTrm;
                // Each section row advances the page by its tallest cell before the next section
                // is drawn.
                rectf.Y += hmax; rectf.Height -= hmax;
                hmax = 0;
            }
            // oben marks the top of the two total rows, where the spanning Q and loss boxes start.
            oben = rectf.Y;
            // Summe je Neubau
            float hmaxtemp2 = hmax;
            // The Neubau total row has no section fields; its label spans 8 to 30, and only the
            // entry and length columns get sums.
            hmax = Math.Max(hmaxtemp2, printZelle(j++ + "", 0, 3, 32));
            hmax = Math.Max(hmax, printZelle("Neubau", 8, 22, 32));
            hmax = Math.Max(hmax, printZelle(sumneubau + "", 38, 4, 32));
            hmax = Math.Max(hmax, printZelle(sumoberirdischneubau + "", 42, 3, 32));
            hmax = Math.Max(hmax, printZelle(sumwasserdichtneubau + "", 45, 5, 32));
            hmax = Math.Max(hmax, printZelle(sumdruckwasserdichtneubau + "", 50, 5, 32));
            hmax = Math.Max(hmax, printZelle(sumgesamtneubau.ToString("#,##0.0"), 55, 7, 32));
            hmax = Math.Max(hmax, printZelle(sumerdreichneubau.ToString("#,##0.0"), 62, 6, 32));
            hmax = Math.Max(hmax, printZelle(sumohneerdreichneubau.ToString("#,##0.0"), 68, 7, 32));
            hmax = Math.Max(hmax, printZelle(sumhausneubau.ToString("#,##0.0"), 75, 5, 32));
            rectf.Y += hmax; rectf.Height -= hmax;
            hmax = 0;

            // Summe je vorhanden
            float hmaxtemp3 = hmax;
            // The Vorhanden total row uses the next j and the same columns as the Neubau row.
            hmax = Math.Max(hmaxtemp3, printZelle(j++ + "", 0, 3, 32));
            hmax = Math.Max(hmax, printZelle("Vorhanden", 8, 22, 32));
            hmax = Math.Max(hmax, printZelle(sumvorhanden + "",38, 4, 32));
            hmax = Math.Max(hmax, printZelle(sumoberirdischvorhanden + "", 42, 3, 32));
            hmax = Math.Max(hmax, printZelle(sumwasserdichtvorhanden + "", 45, 5, 32));
            hmax = Math.Max(hmax, printZelle(sumdruckwasserdichtvorhanden + "", 50, 5, 32));
            hmax = Math.Max(hmax, printZelle(sumgesamtvorhanden.ToString("#,##0.0"), 55, 7, 32));
            hmax = Math.Max(hmax, printZelle(sumerdreichvorhanden.ToString("#,##0.0"), 62, 6, 32));
            hmax = Math.Max(hmax, printZelle(sumohneerdreichvorhanden.ToString("#,##0.0"), 68, 7, 32));
            hmax = Math.Max(hmax, printZelle(sumhausvorhanden.ToString("#,##0.0"), 75, 5, 32));
            rectf.Y += hmax; rectf.Height -= hmax;

            // gesamthmax holds the height of the Vorhanden row and is used below to place the sums
            // lower inside the spanning boxes.
            float gesamthmax = hmax;
            hmax = 0;
            // The Q and loss columns of the two total rows hold one merged box each, holding the Q
            // sum of the "A" sections and the loss sum of all sections.
            if (thisPageNumber == pageNumber)
            {
                float curY = rectf.Y;
                // deltaH is the height of both total rows together, measured from oben to the
                // current Y.
                float deltaH = rectf.Y - oben;
                rectf.Y = oben;
                noborder = false;
                // The boxes are drawn with borders and a blank text, then the sums are written
                // without borders inside them.
                hmax = Math.Max(hmax, printZelle("\n ", 30, 8, 32, deltaH));
                hmax = Math.Max(hmax, printZelle("\n ", 91, 6, 32, deltaH));
                noborder = true;
                // Moves the sums down by half the Vorhanden row height; for example, with a
                // 12-high row the sums start 6 below oben.
                rectf.Y += gesamthmax / 2;
                hmax = Math.Max(hmax, printZelle(sumqneubau.ToString("#,##0"), 30, 8, 32));
                hmax = Math.Max(hmax, printZelle(sumwverlust.ToString("#,##0.00"), 91, 6, 32));
                rectf.Y = curY;
            }
            hmax = 0;
            // Footnotes go below the table after rectf.Y has been restored to the bottom of the
            // total rows.
            printTextblock("* A = Anschlussleitung/ V = Versorgungsleitung/ H = Hauptleitung/ T = Transportleitung", 9);
            printTextblock("** Folgende Höhenmeter sind berücksichtigt worden:\n0,5 m - TS-Art 'A' / 2,0 m - je Gebäudeein-/-ausführung / 3,0 m beim Wechsel von ober- nach unterirdisch/ 4,0 m - Eintritt WEA", 9);
            // The checks run in this order so a later match wins: more pages are requested when
            // this page is not the one being printed, but never past maxPageNumber or a set
            // endPage; when endPage is 0 only maxPageNumber applies.
            if (thisPageNumber != pageNumber)
            {
                ppea.HasMorePages = true;
            }
            if (pageNumber == maxPageNumber)
            {
                ppea.HasMorePages = false;
            }
            if (endPage != 0 && pageNumber == endPage)
            {
                ppea.HasMorePages = false;
            }
        }
    }
}
