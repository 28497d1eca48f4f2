/*
 * Draws the two-page construction-scope summary onto a print page, using the class-level
 * curProjekt, energie, pageNumber and ppea fields. Page 1 stacks framed blocks from top to bottom:
 * header lines, property and measure names, then five sections. Each section has a heading with a
 * cost-group note, a grid of value rows read by key from curProjekt.begründungen, and mostly a
 * fixed-height box for free description text. Page 2 repeats the title and names and gives the
 * detailed description of other measures a much taller box. rectTextA is the running free area:
 * each block adds its height to Y and subtracts it from Height, so the bottom edge stays put.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {

        /// <summary>
        /// Draws the page selected by pageNumber: everything for 1, the detail page for 2, and
        /// nothing for any other value. ppea and the other class fields must already be set for the
        /// current page, since the method only reads them.
        /// </summary>
        public static void KostenkontrollblätterZusammenfassung()
        {
            // This is the height of the description boxes under sections 1 to 3. The section 4 box
            // uses three quarters of it, about 53.09, and page 2 uses its own box 358.27 high.
            float zeilenhöheWEA = 70.782974f;
            int anzahlWE = 0;
            // anzahlWE sets how many per-generator entries are joined in the power-split and
            // boiler-type rows. It comes from AnzahlWE for fossil energy types and from
            // AnzahlWEReg otherwise.
            if (Alterel.Nongui.Projekt.IsEnergieFossil(energie))
            {
                anzahlWE = curProjekt.AnzahlWE;
            }
            else
            {
                anzahlWE = curProjekt.AnzahlWEReg;
            }
            // The narrow fonts serve the header lines and the property and measure names. The
            // Arial fonts serve the section headings, grids and hints, and mS9A (9 pt) is used for
            // the free description text.
            Font sML = new Font("Arial Narrow", 10);
            Font mBoldXL = new Font("Arial Narrow", 12, FontStyle.Bold);
            Font mXL = new Font("Arial Narrow", 12);
            Font mLBold = new Font("Arial Narrow", 11, FontStyle.Bold);

            Font mLBoldA = new Font("Arial", 10, FontStyle.Bold);
            Font mLItalicA = new Font("Arial", 10, FontStyle.Italic);
            Font mMBoldA = new Font("Arial", 11, FontStyle.Bold);
            Font mSItalicA = new Font("Arial", 8, FontStyle.Italic);
            Font mSBoldItalicUnderlineA = new Font("Arial", 9, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
            Font mLA = new Font("Arial", 10);
            Font mSA = new Font("Arial", 8);
            Font mS9A = new Font("Arial", 9);

            // whiteA paints areas white before text is drawn over them.
            SolidBrush blackA = new SolidBrush(Color.Black);
            SolidBrush whiteA = new SolidBrush(Color.White);


            // One StringFormat is shared by every call, and its Alignment is switched before each
            // draw. With Far, text ends at the given x; with Near, it starts there. A new call
            // that skips the switch inherits whatever alignment was set last.
            StringFormat sfA = new StringFormat();
            sfA.Alignment = StringAlignment.Near;

            SizeF sizeA;
            // The free area starts at the margin corner but no further right or down than 59 and
            // 51, minus the page origin, and it spans at least 713 by 1055. With margin X 100 and
            // page X 0, it starts at X 59.
            RectangleF rectTextA = new RectangleF(Math.Min(59, ppea.MarginBounds.X) - ppea.PageBounds.X, Math.Min(51, ppea.MarginBounds.Y) - ppea.PageBounds.Y, Math.Max(713, ppea.MarginBounds.Width), Math.Max(1055, ppea.MarginBounds.Height));

            // Page 1 draws the stamp line, the appendix label and all five sections, then asks for
            // another page.
            if (pageNumber == 1)
            {

                sfA.Alignment = StringAlignment.Far;
                // Drawing with Far alignment at X + Width right-aligns the stamp line to the right
                // edge. Only the measured height is used afterwards, to move the free area down by
                // one line.
                g.DrawString("DV-Ausdruck aus DiWärme in Anlehnung an Anlage 2.1 des BMVg-Einschalterlasses          " + DateTime.Now.ToShortDateString(), sML, blackA, rectTextA.X + rectTextA.Width * 1, rectTextA.Y, sfA);
                sizeA = g.MeasureString("DV-Ausdruck aus DiWärme in Anlehnung an Anlage 2.1 des BMVg-Einschalterlasses; " + DateTime.Now.ToShortDateString(), sML, 10000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                // Height shrinks by exactly what Y gains, which keeps Y + Height fixed. The
                // footnote near the end of page 1 relies on this to find the bottom edge.
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                sfA.Alignment = StringAlignment.Far;
                // 'Anlage 2.1' is drawn into the whole rectangle with Far alignment, so it sits at
                // the top right of the remaining area.
                g.DrawString("Anlage 2.1", mBoldXL, blackA, rectTextA, sfA);
                sizeA = g.MeasureString("Anlage 2.1", mBoldXL, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                // firstY marks where the current framed block began. After each block a rectangle
                // is drawn from firstY down to the new Y, and firstY moves on to that Y.
                float firstY = rectTextA.Y;
                float textWidth = 0;
                sfA.Alignment = StringAlignment.Near;
                // The title is centred as one unit. The bold part, measured with a trailing space,
                // and the plain part are summed, and xPos puts half the leftover width on the
                // left. With Width 713 and a combined width of 413, xPos is X + 150. The plain
                // part is then drawn at xPos plus the bold part's width.
                sizeA = g.MeasureString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges ", mBoldXL, 1000, sfA);
                textWidth = sizeA.Width;
                sizeA = g.MeasureString("(Neubau/Sanierung)", mXL, 1000, sfA);
                textWidth += sizeA.Width;
                float xPos = rectTextA.X + (rectTextA.Width - textWidth) / 2;
                g.DrawString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges", mBoldXL, blackA, xPos, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges", mBoldXL, 1000, sfA);
                xPos += sizeA.Width;
                g.DrawString("(Neubau/Sanierung)", mXL, blackA, xPos, rectTextA.Y, sfA);

                sfA.Alignment = StringAlignment.Far;
                // 'Seite 1' sits on the title's line, right-aligned. The advance that follows uses
                // the bold title's height, which is still held in sizeA.
                g.DrawString("Seite 1", mLBold, blackA, rectTextA, sfA);
                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                sfA.Alignment = StringAlignment.Center;
                // The frame spans from firstY, at the top of the title, to the line just advanced
                // past.
                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                // The property name is drawn on a single line with no wrapping.
                g.DrawString("Liegenschaft: " + curProjekt.liegenschaft.bezeichnung, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Liegenschaft: " + curProjekt.liegenschaft.bezeichnung, mLBold, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;
                // The measure name is wrapped by hand. Words are cut from the end at the last
                // space until 'Baumaßnahme: ' plus the text fits the width. For 'Neubau
                // Heizzentrale Nord', where only 'Neubau Heizzentrale' fits, that prefix is drawn
                // with the label and 'Nord' is left over. A piece with no space left is drawn in
                // full, even if it is wider than the area.
                string txtBaumassnahme = curProjekt.bezeichnung;
                string txtRest = txtBaumassnahme;
                while (g.MeasureString("Baumaßnahme: " + txtBaumassnahme, mLBold, 1000, sfA).Width > rectTextA.Width && txtBaumassnahme.Contains(" "))
                {
                    txtBaumassnahme = txtBaumassnahme.Substring(0, txtBaumassnahme.LastIndexOf(" ")).Trim();
                }
                g.DrawString("Baumaßnahme: " + txtBaumassnahme, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Baumaßnahme: " + txtBaumassnahme, mLBold, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                // The remainder is whatever follows the first occurrence of the drawn piece in
                // txtRest, trimmed. It becomes the new txtRest, so the next piece is searched for
                // within it.
                txtBaumassnahme = txtRest.Substring(txtRest.IndexOf(txtBaumassnahme, StringComparison.Ordinal) + txtBaumassnahme.Length).Trim();
                txtRest = txtBaumassnahme;
                // Further lines repeat the same cut without the label until nothing is left. Each
                // pass draws a non-empty piece and drops it from the remainder, so the loop ends.
                while (txtBaumassnahme.Length > 0)
                {
                    while (g.MeasureString(txtBaumassnahme, mLBold, 1000, sfA).Width > rectTextA.Width && txtBaumassnahme.Contains(" "))
                    {
                        txtBaumassnahme = txtBaumassnahme.Substring(0, txtBaumassnahme.LastIndexOf(" ")).Trim();
                    }
                    g.DrawString(txtBaumassnahme, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                    sizeA = g.MeasureString(txtBaumassnahme, mLBold, 1000, sfA);

                    rectTextA.Y = rectTextA.Y + sizeA.Height;
                    rectTextA.Height = rectTextA.Height - sizeA.Height;

                    txtBaumassnahme = txtRest.Substring(txtRest.IndexOf(txtBaumassnahme, StringComparison.Ordinal) + txtBaumassnahme.Length).Trim();
                    txtRest = txtBaumassnahme;
                }

                // This frame encloses the property line and every line of the measure name.
                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("1. Wärmeerzeugungsanlage (WEA)", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("1. Wärmeerzeugungsanlage (WEA)", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                sfA.Alignment = StringAlignment.Far;
                // The cost-group note is right-aligned at the right edge, 5 units below the top of
                // the heading block, so it shares the heading's line.
                g.DrawString("KG: 220, 310-360, 411/412, 421, 443-446, 481/482, 548, 730, 771", mSItalicA, blackA, rectTextA.X + rectTextA.Width, firstY + 5, sfA);

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                // yPos moves down through the value grid while rectTextA stays at the grid's top.
                // The rectangle is advanced only once the whole grid has been drawn.
                float yPos = firstY;
                sfA.Alignment = StringAlignment.Far;
                // The column headers are right-aligned at 52% and 95% of the width, the same x
                // positions where values end and units begin.
                g.DrawString("Neubau/Sanierung:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                g.DrawString("weiter nutzbar:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);

                sfA.Alignment = StringAlignment.Near;
                // One measurement of both header words together gives the height of the header
                // row.
                sizeA = g.MeasureString("Neubau/Sanierung weiter nutzbar", mSBoldItalicUnderlineA, 1000, sfA);
                yPos += sizeA.Height;

                g.DrawString("- Anlagenleistung", mLA, blackA, rectTextA.X, yPos, sfA);
                // rowHeight covers six grid rows. The white fill from 75% to 95% of the width is
                // drawn before any value in that column, so it lies under those values.
                float rowHeight = g.MeasureString("Wg", mLBoldA, 1000, sfA).Height * 6;
                g.FillRectangle(whiteA, rectTextA.X + rectTextA.Width * 0.75f, yPos, rectTextA.Width * 0.2f, rowHeight);
                sfA.Alignment = StringAlignment.Far;
                // Each row draws the label at the left edge, then the new-build value ending at
                // 52% and its unit starting at 52%, then the still-usable value ending at 95% and
                // its unit starting at 95%.
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVanlagenleistung"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("MW", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKanlagenleistung"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("MW", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                // Rows advance by the height of 'Wg' in the bold value font. This gives a fixed
                // line height, independent of the values drawn.
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Anzahl der Wärmeerzeuger", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVanzahlWE"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKanzahlWE"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // wertA holds the composed text of whichever cell is being built.
                string wertA = "";

                if (!(curProjekt.getGesamtanlagenleistung() < Alterel.Nongui.Stammdaten.getVorschlagswert("minGesamtanlagenleistung")) && !Double.IsNaN(curProjekt.getGesamtanlagenleistung()))
                {
                    for (int i = 0; i < anzahlWE; i++)
                    {
                        if (wertA != "")
                        {
                            wertA += "/";
                        }
                        double prozentWE;
                        if (curProjekt.wärmeerzeuger[i] == null)
                        {
                            prozentWE = curProjekt.getDefaultProzent(i, energie);
                        }

                        else
                        {
                            prozentWE = curProjekt.wärmeerzeuger[i].prozent;
                        }
                        wertA += (curProjekt.getWeLeistung(false) * prozentWE / 100).ToString("0.00");
                    }
                }
                g.DrawString("- Leistungsaufteilung", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVleistungsaufteilung"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("MW", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                // The still-usable power split starts from the BHKW entry and appends entry 1 with
                // a slash only if entry 1 is non-empty. Entries 2 and 3 are appended whenever
                // anzahlWE exceeds 1 and 2, even if they are empty. BHKW '0,5', entry 1 '1,2' and
                // entry 2 '0,8' with anzahlWE 2 give '0,5/1,2/0,8'.
                wertA = curProjekt.begründungen.holeBegründung("KKleistungsaufteilungBHKW");
                string val1 = curProjekt.begründungen.holeBegründung("KKleistungsaufteilung1");
                if (val1.Length > 0)
                {
                    wertA += "/";
                    wertA += val1;
                }
                if (anzahlWE > 1)
                {
                    wertA += "/" + curProjekt.begründungen.holeBegründung("KKleistungsaufteilung2");
                }
                if (anzahlWE > 2)
                {
                    wertA += "/" + curProjekt.begründungen.holeBegründung("KKleistungsaufteilung3");
                }

                g.DrawString(wertA, mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("MW", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Kesseltyp", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                wertA = "";
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVkesseltyp"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                // The boiler types follow the same joining rule, starting from the BHKW entry.
                wertA = curProjekt.begründungen.holeBegründung("KKkesseltypBHKW");
                string val2 = curProjekt.begründungen.holeBegründung("KKkesseltyp1");
                if (val2.Length > 0)
                {
                    wertA += "/";
                    wertA += val2;
                }
                if (anzahlWE > 1)
                {
                    wertA += "/" + curProjekt.begründungen.holeBegründung("KKkesseltyp2");
                }
                if (anzahlWE > 2)
                {
                    wertA += "/" + curProjekt.begründungen.holeBegründung("KKkesseltyp3");
                }

                g.DrawString(wertA, mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // Fuel has no composition: both cells print their stored entry directly.
                g.DrawString("- Brennstoff/Feuerungsart", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                wertA = "";
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVbrennstoff"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKbrennstoff"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Lagerbauart/Lagerkapazität", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                wertA = "";
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVlagerbauart"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-/m3", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                wertA = "";
                
                // The storage cell is filled only for HEL, KO, HPeHEL and HPeEG, and only when
                // construction type or capacity is non-empty. An entry 'A' with an empty capacity
                // prints 'A/'. In every other case the cell stays empty.
                if (energie == Alterel.Nongui.Energie.HEL || energie == Alterel.Nongui.Energie.KO || energie == Alterel.Nongui.Energie.HPeHEL || energie == Alterel.Nongui.Energie.HPeEG)
                {          
                    string val1a = curProjekt.begründungen.holeBegründung("KKlagerbauart");
                    string val2a = curProjekt.begründungen.holeBegründung("KKlagerkapazität");
                    if (val1a.Length > 0 || val2a.Length > 0)
                    {
                        wertA = val1a + "/" + val2a;
                    }
                }

                g.DrawString(wertA, mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-/m3", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // HPeHEL adds a second storage row read from the keys ending in 2. Because the
                // frame below is sized from yPos, it grows by that extra row.
                if (energie == Alterel.Nongui.Energie.HPeHEL)
                {
                    g.DrawString("- Lagerbauart/Lagerkapazität", mLA, blackA, rectTextA.X, yPos, sfA);
                    sfA.Alignment = StringAlignment.Far;
                    wertA = "";
                    g.DrawString(curProjekt.begründungen.holeBegründung("KKVlagerbauart2"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                    sfA.Alignment = StringAlignment.Near;
                    g.DrawString("-/m3", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                    sfA.Alignment = StringAlignment.Far;
                    wertA = "";
                    if (energie == Alterel.Nongui.Energie.HEL || energie == Alterel.Nongui.Energie.KO || energie == Alterel.Nongui.Energie.HPeHEL)
                    {
                        string val1a = curProjekt.begründungen.holeBegründung("KKlagerbauart2");
                        string val2a = curProjekt.begründungen.holeBegründung("KKlagerkapazität2");
                        if (val1a.Length > 0 || val2a.Length > 0)
                        {
                            wertA = val1a + "/" + val2a;
                        }
                    }
                    g.DrawString(wertA, mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                    sfA.Alignment = StringAlignment.Near;
                    g.DrawString("-/m3", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                    yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                }
                // The grid's height, yPos − firstY, is moved into rectTextA. Since rectTextA.Y
                // equalled firstY, Y becomes yPos: with firstY 300 and yPos 420, Y ends at 420 and
                // Height loses 120.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                // A vertical line at 57% of the width separates the new-build column from the
                // still-usable column.
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                // The hint line is drawn in the small font, and its measured height moves the area
                // down before the description box starts.
                g.DrawString("weitere Beschreibung: (z.B. Lafettenbauweise, Einbringung in vorh. Gebäude, Demontagearbeiten," +
                    " objektspez. Anpassungen usw.)", mSA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("weitere Beschreibung: (z.B. Lafettenbauweise, Einbringung in vorh. Gebäude, Demontagearbeiten, objektspez. Anpassungen usw.)", mSA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                // The description box has the fixed height zeilenhöheWEA and is painted white
                // first.
                g.FillRectangle(whiteA, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);
                string text = curProjekt.begründungen.holeBegründung("KKbeschreibungWEA");
                // Text that would wrap taller than the box at the box width loses one character
                // from its end and is measured again, until it fits. A text measuring 85 against
                // the 70.78 limit is shortened until it measures at most 70.78. Text that already
                // fits passes through after a single measurement.
                do
                {
                    sizeA = g.MeasureString(text, mS9A, (int)rectTextA.Width, sfA);
                    if (sizeA.Height > zeilenhöheWEA)
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                }
                while (sizeA.Height > zeilenhöheWEA);
                // The text is drawn into the whole remaining rectangle, but the trimming above
                // keeps its height within the box.
                g.DrawString(text, mS9A, blackA, rectTextA, sfA);
                g.DrawRectangle(Pens.Black, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);//Rahmen um den Textbereich
                // The area advances by the full box height, whether the text fills the box or not.
                rectTextA.Y = rectTextA.Y + zeilenhöheWEA;
                rectTextA.Height = rectTextA.Height - zeilenhöheWEA;
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("2. Wärmeversorgungsnetz (WVN)", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("2. Wärmeversorgungsnetz (WVN)", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                // Near alignment is still set, so this note starts at 54% of the width instead of
                // being right-aligned as in section 1.
                g.DrawString("KG: 339, 481/482, 544, 547", mSItalicA, blackA, rectTextA.X + rectTextA.Width * 0.54f, firstY + 5, sfA);

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                // In this grid only the trench-metre row has a still-usable value. The later rows
                // fill just the new-build column.
                yPos = firstY;
                sfA.Alignment = StringAlignment.Far;
                g.DrawString("Neubau:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                g.DrawString("weiter nutzbar:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);

                sfA.Alignment = StringAlignment.Near;
                sizeA = g.MeasureString("Neubau: weiter nutzbar:", mSBoldItalicUnderlineA, 1000, sfA);
                yPos += sizeA.Height;

                g.DrawString("- Trassenmeter", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtrassenmeter"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("lfdm", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKweiterNutzbar"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("lfdm", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;


                g.DrawString("- Typ", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Bodenklassen", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVbodenklassen"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Buskabel, Trassenlänge", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVbuskabelTrassenlänge"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("lfdm", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Buskabel, Material", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVbuskabelMaterial"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("-", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Verbindungseinrichtungen", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVverbindungseinrichtungen"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // The grid height is moved into rectTextA with the same yPos arithmetic as in
                // section 1.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("weitere Beschreibung: (z.B. Demontagearbeiten, objektspez. Anpassungen usw.)",
                    mSA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("weitere Beschreibung: (z.B. Demontagearbeiten, objektspez. Anpassungen usw.)", mSA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                // The WVN description uses the same box height and the same trimming as the WEA
                // description.
                g.FillRectangle(whiteA, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);
                text = curProjekt.begründungen.holeBegründung("KKbeschreibungWVN");
                do
                {
                    sizeA = g.MeasureString(text, mS9A, (int)rectTextA.Width, sfA);
                    if (sizeA.Height > zeilenhöheWEA)
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                }
                while (sizeA.Height > zeilenhöheWEA);
                g.DrawString(text, mS9A, blackA, rectTextA, sfA);
                g.DrawRectangle(Pens.Black, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);//Rahmen um den Textbereich
                rectTextA.Y = rectTextA.Y + zeilenhöheWEA;
                rectTextA.Height = rectTextA.Height - zeilenhöheWEA;
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("3. Wärmetechnische Hausstationen (WH)", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("3. Wärmetechnische Hausstationen (WH)", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawString("KG: 412, 422, 481/482", mSItalicA, blackA, rectTextA.X + rectTextA.Width * 0.54f, firstY + 5, sfA);

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                // The WH grid has three value columns, ending at 52%, 75% and 95%, each with its
                // own St unit.
                yPos = firstY;
                sfA.Alignment = StringAlignment.Far;
                g.DrawString("Neubau/Sanierung:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                g.DrawString("Teilsanierung:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                g.DrawString("weiter nutzbar:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);

                sfA.Alignment = StringAlignment.Near;
                sizeA = g.MeasureString("Neubau/Sanierung weiter nutzbar", mSBoldItalicUnderlineA, 1000, sfA);
                yPos += sizeA.Height;

                // Each house-station type row reads keys with suffixes N, T and W for the three
                // columns, and prints them as stored.
                g.DrawString("- Typ 1 (1 HK oder nur WSD)", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp1N").ToString(), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp1T").ToString(), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp1W"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Typ 2 (2 Heizkreise)", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp2N"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp2T"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp2W"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Typ 3 (3 Heizkreise)", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp3N"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp3T").ToString(), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp3W"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Typ 4 (4 Heizkreise)", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp4N").ToString(), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp4T").ToString(), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtyp4W"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Sondertyp (mehr als 4 Heizkreise)", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtypSondertypN"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtypSondertypT"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.75f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVtypSondertypW"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // The grid height moves into rectTextA as in the earlier sections.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                // Two dividers are drawn here, at 57% and 80%, splitting the three value columns.
                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.80f, firstY, rectTextA.X + rectTextA.Width * 0.80f, rectTextA.Y);
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("weitere Beschreibung: (z.B. Angaben zur Teilsanierung, Demontagearbeiten," +
                    " objektspez. Anpassungen usw.)", mSA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("weitere Beschreibung: (z.B. Angaben zur Teilsanierung, Demontagearbeiten, objektspez. Anpassungen usw.)"
                    , mSA, 1000, sfA);
                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                // The WH description box again has height zeilenhöheWEA and uses the same
                // trimming.
                g.FillRectangle(whiteA, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);

                text = curProjekt.begründungen.holeBegründung("KKbeschreibungWH");
                do
                {
                    sizeA = g.MeasureString(text, mS9A, (int)rectTextA.Width, sfA);
                    if (sizeA.Height > zeilenhöheWEA)
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                }
                while (sizeA.Height > zeilenhöheWEA);
                g.DrawString(text, mS9A, blackA, rectTextA, sfA);
                g.DrawRectangle(Pens.Black, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);//Rahmen um den Textbereich
                rectTextA.Y = rectTextA.Y + zeilenhöheWEA;
                rectTextA.Height = rectTextA.Height - zeilenhöheWEA;
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("4. Gebäudeautomation (GA)", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("4. Gebäudeautomation (GA)", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawString("KG: 481/482, 483", mSItalicA, blackA, rectTextA.X + rectTextA.Width * 0.54f, firstY + 5, sfA);

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                yPos = firstY;
                sfA.Alignment = StringAlignment.Far;
                // The data-point block has only a new-build column, so just one header is drawn.
                g.DrawString("Datenpunkte (KG 481/482) *):", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);

                sfA.Alignment = StringAlignment.Near;
                sizeA = g.MeasureString("Datenpunkte (KG 481/482) *):", mSBoldItalicUnderlineA, 1000, sfA);
                yPos += sizeA.Height;

                // The WEA, WH and WVN rows show data-point counts ending at 52% of the width, with
                // the unit Dp.
                g.DrawString("- WEA", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVwea"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("Dp", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- WH", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVwh"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("Dp", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- WVN", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVwvn"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("Dp", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;
                // Same conversion of the grid height into rectTextA as above.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                firstY = rectTextA.Y;

                // The central-equipment block is a separate framed grid with two value columns.
                yPos = firstY;
                sfA.Alignment = StringAlignment.Far;
                g.DrawString("Zentrale Einrichtungen (KG 483):", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                g.DrawString("weiter nutzbar:", mSBoldItalicUnderlineA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);

                sfA.Alignment = StringAlignment.Near;
                sizeA = g.MeasureString("Zentrale Einrichtungen (KG 483): weiter nutzbar:", mSBoldItalicUnderlineA, 1000, sfA);
                yPos += sizeA.Height;

                // The white block now spans two rows, matching the two central-equipment rows
                // below.
                rowHeight = g.MeasureString("Wg", mLBoldA, 1000, sfA).Height * 2;
                g.FillRectangle(whiteA, rectTextA.X + rectTextA.Width * 0.75f, yPos, rectTextA.Width * 0.2f, rowHeight);

                g.DrawString("- Inselzentrale", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVinselzentrale"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKinselzentrale"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                g.DrawString("- Dezentrale Bedienstation", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVbedienstation"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKdezentraleBedienstation"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("St", mLA, blackA, rectTextA.X + rectTextA.Width * 0.95f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // The free area moves past the central-equipment grid, which is then framed and
                // split at 57%.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("weitere Beschreibung: (z.B. Angaben zu weiter verwendbaren Datenpunkten, zum Hard-/Softwaresystem)",
                    mSA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("weitere Beschreibung: (z.B. Angaben zu weiter verwendbaren Datenpunkten, zum Hard-/Softwaresystem)",
                    mSA, 1000, sfA);
                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.FillRectangle(whiteA, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA);

                // The GA description box is shorter: its trim limit, frame and advance all use
                // three quarters of zeilenhöheWEA, about 53.09.
                text = curProjekt.begründungen.holeBegründung("KKbeschreibungGA");
                do
                {
                    sizeA = g.MeasureString(text, mS9A, (int)rectTextA.Width, sfA);
                    if (sizeA.Height > zeilenhöheWEA * 0.75f)
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                }
                while (sizeA.Height > zeilenhöheWEA * 0.75f);
                g.DrawString(text, mS9A, blackA, rectTextA, sfA);
                g.DrawRectangle(Pens.Black, rectTextA.X, rectTextA.Y, rectTextA.Width, zeilenhöheWEA * 0.75f);//Rahmen um den Textbereich
                rectTextA.Y = rectTextA.Y + zeilenhöheWEA * 0.75f;
                rectTextA.Height = rectTextA.Height - zeilenhöheWEA * 0.75f;
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("5. Sonstige Maßnahmen", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("5. Sonstige Maßnahmen", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawString("KG: 481/482 und alle übrigen Kosten (siehe ZdG-Blatt)", mSItalicA, blackA, rectTextA.X + rectTextA.Width * 0.54f, firstY + 5, sfA);

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                yPos = firstY;
                // sfA is still Near from the heading, so the label starts at the left edge.
                g.DrawString("- Fremddatenpunkte", mLA, blackA, rectTextA.X, yPos, sfA);
                sfA.Alignment = StringAlignment.Far;
                g.DrawString(curProjekt.begründungen.holeBegründung("KKVfremddatenpunkte"), mLBoldA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("Dp", mLA, blackA, rectTextA.X + rectTextA.Width * 0.52f, yPos, sfA);
                yPos += g.MeasureString("Wg", mLBoldA, 1000, sfA).Height;

                // This advances past the single third-party data-point row.
                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                g.DrawLine(Pens.Black, rectTextA.X + rectTextA.Width * 0.57f, firstY, rectTextA.X + rectTextA.Width * 0.57f, rectTextA.Y);
                firstY = rectTextA.Y;

                yPos = firstY;
                // This one italic line points to page 2 for the full text of section 5. On page 1,
                // section 5 has no description box.
                g.DrawString("Detailierte Beschreibung auf Seite 2", mLItalicA, blackA, rectTextA.X, yPos, sfA);
                yPos += g.MeasureString("Wg", mLItalicA, 1000, sfA).Height;

                rectTextA.Y = rectTextA.Y + yPos - firstY;
                rectTextA.Height = rectTextA.Height - yPos + firstY;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich

                // The footnote sits against the bottom of the free area. Since Y + Height is still
                // the area's bottom, Y + Height − footnote height places its top one line above
                // that edge. Height then shrinks so the footnote counts as used space.
                sizeA = g.MeasureString("*) Die Datenpunktkosten werden den Planungsbereichen WEA, WH, WVN bzw. sonstige Maßnahmen zugeordnet!", mSA, 1000, sfA);
                sfA.Alignment = StringAlignment.Near;
                g.DrawString("*) Die Datenpunktkosten werden den Planungsbereichen WEA, WH, WVN bzw. sonstige Maßnahmen zugeordnet!",
                    mSA, blackA, rectTextA.X, rectTextA.Y + rectTextA.Height - sizeA.Height, sfA);
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                // Requests another page. The detail page is drawn when the method runs again with
                // pageNumber 2.
                ppea.HasMorePages = true;

            }

            // Page 2 repeats the title, the 'Seite 2' label and the names, then gives the full
            // description of section 5.
            if (pageNumber == 2)
            {

                // Page 2 starts its title at the very top of the free area, with no stamp line and
                // no 'Anlage 2.1' line.
                float firstY = rectTextA.Y;
                float textWidth = 0;
                sfA.Alignment = StringAlignment.Near;
                sizeA = g.MeasureString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges ", mBoldXL, 1000, sfA);
                textWidth = sizeA.Width;
                sizeA = g.MeasureString("(Neubau/Sanierung)", mXL, 1000, sfA);
                textWidth += sizeA.Width;
                float xPos = rectTextA.X + (rectTextA.Width - textWidth) / 2;
                g.DrawString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges", mBoldXL, blackA, xPos, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Zusammenfassung (Kurzbeschreibung) des Bauumfanges", mBoldXL, 1000, sfA);
                xPos += sizeA.Width;
                g.DrawString("(Neubau/Sanierung)", mXL, blackA, xPos, rectTextA.Y, sfA);

                sfA.Alignment = StringAlignment.Far;
                g.DrawString("Seite 2", mLBold, blackA, rectTextA, sfA);
                // This advance reuses the bold title's measured height, which is still in sizeA.
                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                sfA.Alignment = StringAlignment.Center;
                // The marker line is drawn into the whole rectangle with Center alignment, so it
                // is centred across the width.
                g.DrawString("- H z d b w -", mLBoldA, blackA, rectTextA, sfA);
                sizeA = g.MeasureString("- H z d b w -", mLBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich

                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("Liegenschaft: " + curProjekt.liegenschaft.bezeichnung, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Liegenschaft: " + curProjekt.liegenschaft.bezeichnung, mLBold, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                // The measure name is wrapped here exactly as on page 1.
                string txtBaumassnahme = curProjekt.bezeichnung;
                string txtRest = txtBaumassnahme;
                while (g.MeasureString("Baumaßnahme: " + txtBaumassnahme, mLBold, 1000, sfA).Width > rectTextA.Width && txtBaumassnahme.Contains(" "))
                {
                    txtBaumassnahme = txtBaumassnahme.Substring(0, txtBaumassnahme.LastIndexOf(" ")).Trim();
                }
                g.DrawString("Baumaßnahme: " + txtBaumassnahme, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                sizeA = g.MeasureString("Baumaßnahme: " + txtBaumassnahme, mLBold, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                txtBaumassnahme = txtRest.Substring(txtRest.IndexOf(txtBaumassnahme, StringComparison.Ordinal) + txtBaumassnahme.Length).Trim();
                txtRest = txtBaumassnahme;
                while (txtBaumassnahme.Length > 0)
                {
                    while (g.MeasureString(txtBaumassnahme, mLBold, 1000, sfA).Width > rectTextA.Width && txtBaumassnahme.Contains(" "))
                    {
                        txtBaumassnahme = txtBaumassnahme.Substring(0, txtBaumassnahme.LastIndexOf(" ")).Trim();
                    }
                    g.DrawString(txtBaumassnahme, mLBold, blackA, rectTextA.X, rectTextA.Y, sfA);
                    sizeA = g.MeasureString(txtBaumassnahme, mLBold, 1000, sfA);
                    rectTextA.Y = rectTextA.Y + sizeA.Height;
                    rectTextA.Height = rectTextA.Height - sizeA.Height;

                    txtBaumassnahme = txtRest.Substring(txtRest.IndexOf(txtBaumassnahme, StringComparison.Ordinal) + txtBaumassnahme.Length).Trim();
                    txtRest = txtBaumassnahme;
                }

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                firstY = rectTextA.Y;

                sfA.Alignment = StringAlignment.Near;
                g.DrawString("5. Sonstige Maßnahmen - detaillierte Beschreibung:", mMBoldA, blackA, rectTextA.X, rectTextA.Y, sfA);
                // The advance is taken from a one-line measurement in the heading font, so it
                // equals one heading line.
                sizeA = g.MeasureString("1. Wärmeerzeugungsanlage (WEA)", mMBoldA, 1000, sfA);

                rectTextA.Y = rectTextA.Y + sizeA.Height;
                rectTextA.Height = rectTextA.Height - sizeA.Height;

                g.DrawRectangle(Pens.Black, rectTextA.X, firstY, rectTextA.Width, rectTextA.Y - firstY);//Rahmen um den Textbereich
                // The section 5 description gets a box 358.27 units high, painted white. Its text
                // is trimmed to that height in the same way as on page 1.
                g.FillRectangle(whiteA, rectTextA.X, rectTextA.Y, rectTextA.Width, 358.26773f);

                string text = curProjekt.begründungen.holeBegründung("KKbeschreibungSonstiges");
                do
                {
                    sizeA = g.MeasureString(text, mS9A, (int)rectTextA.Width, sfA);
                    if (sizeA.Height > 358.2677165)
                    {
                        text = text.Substring(0, text.Length - 1);
                    }
                }
                while (sizeA.Height > 358.2677165);
                // The text is drawn into the remaining rectangle, and the frame marks the fixed
                // box height.
                g.DrawString(text, mS9A, blackA, rectTextA, sfA);
                g.DrawRectangle(Pens.Black, rectTextA.X, rectTextA.Y, rectTextA.Width, 358.26773f);//Rahmen um den Textbereich
                rectTextA.Y = rectTextA.Y + 358.26773f;
                rectTextA.Height = rectTextA.Height - 358.26773f;

                // No further pages are requested, so the print job ends after this page.
                ppea.HasMorePages = false;

            }

        }
    }
}
