/*
 * Lays out two printed report pages for the shared print state of UltimateBericht: an explanatory
 * text report built from the rich-text boxes of an on-screen panel, and a cost-group table that
 * compares up to three selected house stations per page. Both methods restart layout at page 1 on
 * every call and run through all content, but draw only while thisPageNumber equals the requested
 * pageNumber. The print helpers advance the shared rectf, so each step begins where the previous
 * one ended. Each method ends by setting ppea.HasMorePages from the page it reached, maxPageNumber
 * and endPage.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {

        /// <summary>
        /// Prints each Textpaar of formular.endlosPanel as an optional bold heading followed by its
        /// RTF body, cut into paragraphs. Layout starts again from the top of page 1 for whichever
        /// page is requested.
        /// </summary>
        public static void Erläuterungsbericht()
        {
            printPageHeader();
            // The only change to thisPageNumber in this method, so the break below depends on the
            // print helpers moving it forward as they fill pages.
            thisPageNumber = 1;

            bool erstesX = false;
            // When erstesX starts as true, the one-time block of four blank lines after the first
            // printed pair is skipped. That happens only for the BHKW variant.
            if (bericht == "ErläuterungsberichtBHKW") erstesX = true;


            // mx counts only the pairs that are printed, not the controls, so a skipped
            // Vorbemerkungen pair is not counted.
            int mx = 0;
            for (int i = 0; i < formular.endlosPanel.Controls.Count; i++)
            {
                // Every control in the panel must be a Textpaar; any other control makes this cast
                // throw.
                Textpaar tp = (Textpaar)formular.endlosPanel.Controls[i];

                // Stops once layout has moved past the requested page, so the rest of the content
                // is not laid out for nothing.
                if (thisPageNumber > pageNumber) break;

                // The Vorbemerkungen pair is left out only when its text is blank. Every other
                // pair prints even if it is empty.
                if (tp.heading != Textpaar.nameVorbemerkungen || tp.textBox1.Text.Trim().Length != 0) // VORBEMERKUNGEN ÜBERSPRINGEN IF
                {
                    if (tp.heading == null) tp.heading = "";

                    if (tp.heading.Length > 0)
                    {
                        Font f = new Font("Arial", 11.0f, FontStyle.Bold);
                        // Moves down by the height of one 11pt bold line before the heading, using
                        // a "Wg" sample so both ascender and descender height are counted.
                        SizeF sf = g.MeasureString("Wg", f);
                        rectf.Y += sf.Height;
                        rectf.Height -= sf.Height;

                        printTextblock(" \n \n \n " + tp.heading, 11, 1);

                    }
                    string rtf = tp.textBox1.Rtf;
                    // Line endings are reduced to a single newline and then turned into spaces, so
                    // the only paragraph breaks left are the RTF \par control words.
                    rtf = rtf.Replace("\r\n", "\n");
                    rtf = rtf.Replace("\r", "");
                    // \pard begins with \par, so it is hidden behind a placeholder before the
                    // split and restored afterwards. Without this, the split would cut inside
                    // every \pard.
                    rtf = rtf.Replace("\\pard", "RET1TUNG");
                    rtf = rtf.Replace("\n", " ");
                    // A single pass, so each pair of spaces becomes one: four spaces end up as
                    // two.
                    rtf = rtf.Replace("  ", " ");

                    string[] purx = new string[] { "\\par" };
                    // For example "{\rtf1...\pard A\par B\par}" splits into three fragments: the
                    // header with A, then " B", then "}".
                    string[] stx = rtf.Split(purx, StringSplitOptions.None);

                    for (int j = 0; j < stx.Length; j++)
                    {
                        stx[j] = stx[j].Replace("RET1TUNG", "\\pard");

                        string rtfx = stx[j];
                        // A fragment with no RTF header gets rtfHead in front of its trimmed text,
                        // and a closing brace is added if missing, so each fragment is a document
                        // of its own for printRtfBlock.
                        if (!rtfx.Contains("\\rtf")) rtfx = rtfHead + rtfx.Trim();
                        if (!rtfx.EndsWith("}")) rtfx += "}";

                        // Removes the space before \viewkind4 so the header text matches the exact
                        // patterns below, which have no space there.
                        rtfx = rtfx.Replace(" \\viewkind4", "\\viewkind4"); // nebensächlich doch wichtig


                        // Rewrites known RichTextBox header forms to rtfHead, or to rtfHeadBold
                        // where the header ends in \b, so all fragments print with the same
                        // header. In each pair, the form with a trailing space is replaced first
                        // so that the space is removed with it.
                        if (rtfx.Contains("{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}")) rtfx = rtfx.Replace("{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}", rtfHead);

                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\b\\f0\\fs16 ", rtfHeadBold);
                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\b\\f0\\fs16", rtfHeadBold);

                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}} {\\colortbl ;\\red255\\green255\\blue0;}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\f0\\fs16 ", rtfHead);
                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}} {\\colortbl ;\\red255\\green255\\blue0;}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\f0\\fs16", rtfHead);

                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}} {\\colortbl ;\\red255\\green255\\blue0;}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\b\\f0\\fs16 ", rtfHeadBold);
                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}} {\\colortbl ;\\red255\\green255\\blue0;}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\b\\f0\\fs16", rtfHeadBold);

                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\f0\\fs16 ", rtfHead);
                        rtfx = rtfx.Replace("{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\viewkind4\\uc1\\pard\\sl240\\slmult0\\f0\\fs16", rtfHead);


                        // A fragment that still begins with this header followed directly by a
                        // dash gets \b put in front of the dash.
                        if (rtfx.Contains("{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}-")) rtfx = rtfx.Replace("{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}-", "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}\\b -");

                        printRtfBlock(rtfx);

                    }
                    // After the first printed pair, four blank 11pt lines are added once.
                    if (!erstesX)
                    {
                        for (int j = 0; j < 4; j++)
                            printTextblock(" ", 11);
                        erstesX = true;
                    }

                    // Compares against the control count minus two. With five controls and none
                    // skipped, this matches after the fourth pair.
                    if (mx == formular.endlosPanel.Controls.Count - 2)
                    {
                        printTextblock(" ", 11);

                        // The closing rule is left out for the BHKW and WH variants and is drawn
                        // only on the page being printed.
                        if ((bericht != "ErläuterungsberichtBHKW") && (bericht != "ErläuterungsberichtWH"))
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);

                    }

                    mx++;
                }
            }
            // Layout that ended past the printed page means more pages follow. Reaching
            // maxPageNumber, or endPage when it is not zero, overrides that, so the order of these
            // lines matters.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;

            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            if (endPage != 0 && pageNumber == endPage) ppea.HasMorePages = false;


        }

        /// <summary>
        /// Builds the cost-group table for one page of selected house stations: it picks the
        /// stations, collects and sorts their cost groups, prints one row per group, and then
        /// prints the WH(A), other (B) and total rows.
        /// </summary>
        public static void ZdGWH()
        {
            Projekt p = curProjekt;

            ArrayList whnr = new ArrayList();
            ArrayList wh = new ArrayList();

            // The number of station columns per page. cellWidth and the size of the cost arrays
            // are taken from it.
            int prints = 3; //WHs PRO SEITE

            // j counts selected stations only. For example, seite 2 gives start 3, so the fourth
            // to sixth selected stations are taken.
            int x = 0, start = (seite - 1) * prints, j = 0;

            for (int i = 0; i < p.hausstationen.Count; i++)
            {
                Hausstation wh1 = (Hausstation)p.hausstationen[i];
                if (wh1.erwählt)
                {
                    if (j >= start && (x < prints))
                    {
                        // The label must equal the Text of the station's tree node exactly,
                        // because the match below uses it.
                        whnr.Add(wh1.gebnr + "-" + wh1.whnr.ToString() + " " + wh1.gebbez);
                        wh.Add(wh1);
                        x++;
                    }
                    j++;
                }

            }

            TreeView tv = new TreeView();
            // Builds and fills a fresh tree each time; the direct children of its root are then
            // matched to the collected station labels.
            Stammdaten.getTree(tv, 2);
            p.expandTree(tv, 2, null, true);
            p.fillTreeMPL((MyNode)tv.Nodes[0], 2);

            ArrayList al = new ArrayList();
            int wx = 0;

            foreach (MyNode mn in tv.Nodes[0].Nodes)
            {
                if (whnr.Contains(mn.Text))
                {

                    // Stations from wh are taken in the order their nodes match, so the tree
                    // children must be in the same order as the selected stations. curWH and
                    // curWHI are set before addKostengruppen, which fills al for the station.
                    curWH = (Hausstation)wh[wx];
                    curWHI = wx;

                    addKostengruppen(al, mn);
                    wx++;
                }
            }

            //SCHASSERN
            bool f;
            // Bubble sort by kg: it repeats passes until a pass makes no swap. The contents of
            // neighbouring entries are swapped field by field, rather than the list entries
            // themselves.
            do
            {
                f = false;
                for (int i = 0; i < al.Count - 1; i++)
                {

                    if ((((kgC)al[i]).kg).CompareTo(((kgC)al[i + 1]).kg) > 0)
                    {
                        string s1 = ((kgC)al[i]).kg;
                        string s2 = ((kgC)al[i]).kgt;
                        // The bu arrays are cloned, so each entry keeps an array of its own after
                        // the swap.
                        double[] bu = (double[])((kgC)al[i]).bu.Clone();

                        ((kgC)al[i]).kg = ((kgC)al[i + 1]).kg;
                        ((kgC)al[i]).kgt = ((kgC)al[i + 1]).kgt;
                        ((kgC)al[i]).bu = ((double[])((kgC)al[i + 1]).bu.Clone());

                        ((kgC)al[i + 1]).kg = s1;
                        ((kgC)al[i + 1]).kgt = s2;
                        ((kgC)al[i + 1]).bu = ((double[])bu.Clone());

                        f = true;
                    }

                }
            } while (f);

            printPageHeader();
            thisPageNumber = 1;

            float maxHeight = 0;
            // printZelle takes its position and width as percentages of rectf.Width and returns
            // the height it used. maxHeight keeps the tallest cell of the row, so the row advances
            // by that height.
            maxHeight = Math.Max(maxHeight, printZelle("Kostengruppen nach DIN 276", 0, 50, 11));

            // 50 percent of the width is split among the station columns: 16.67 percent each when
            // prints is 3.
            float cellWidth = 50f / prints;
            if (thisPageNumber == pageNumber) g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            for (int i = 0; i < whnr.Count; i++)
            {

                string s = whnr[i].ToString();

                maxHeight = Math.Max(maxHeight, printZelle(s, (50 + (cellWidth * (i))), cellWidth, 11));

            }

            for (int i = 1; i <= 4; i++)
            {
                // For i = 1, losc is (50 + 16.67) / 100 = 0.667; for i = 3, it is 1.0, the right
                // edge.
                float losc = (50 + i * cellWidth);
                losc /= 100;

                if (thisPageNumber == pageNumber) g.DrawLine(Pens.Black, rectf.X + rectf.Width * losc, rectf.Y, rectf.X + rectf.Width * losc, rectf.Y + maxHeight);
            }

            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;

            // oben holds the top of the table body, where the vertical lines drawn at the end
            // begin.
            oben = rectf.Y;

            if (thisPageNumber == pageNumber) g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);

            // Per-station totals: KostenGesamt adds up top-level groups only, KostenWHA adds up
            // the listed WH(A) groups.
            double[] KostenGesamt = new double[prints];
            double[] KostenWHA = new double[prints];

            for (int i = 0; i < al.Count; i++)
            {
                string s65 = ((kgC)al[i]).kgt.ToString();

                string s001, s002;
                // The group text is split at its first space into number and title. Without a
                // space, the number shows "???" and the whole text becomes the title.
                if (s65.IndexOf(" ") == -1)
                {
                    s001 = "???";
                    s002 = s65;

                }
                else
                {
                    s001 = s65.Substring(0, s65.IndexOf(" "));
                    s002 = s65.Substring(s65.IndexOf(" ") + 1);


                }

                // fs chooses the style passed to printZelle from the zeros in the group number:
                // "311" gives 5, "310" gives 4, "300" gives 3.
                int fs = 5;
                if (s001.IndexOf("0") != -1) fs = 4;
                if (s001.IndexOf("00") != -1) fs = 3;

                bool drawT = false;
                for (int k = 0; k < wh.Count; k++)
                {
                    // bu must have at least as many entries as wh. NaN and values of zero or less
                    // do not add to any total.
                    double dX = ((kgC)al[i]).bu[k];

                    if (!double.IsNaN(dX) && (dX > 0))
                    {
                        drawT = true;

                        // Only kg values such as "300_", with "00" in positions 1 and 2, add to
                        // KostenGesamt, so subgroups are not counted twice.
                        if ((((kgC)al[i]).kg).Substring(1, 2) == "00") KostenGesamt[k] += dX;
                        // Each of these nine exact kg values adds to the WH(A) total.
                        if (((kgC)al[i]).kg == "394_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "399_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "412_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "422_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "481_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "494_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "499_")
                        {
                            KostenWHA[k] += dX;
                        }
                        if (((kgC)al[i]).kg == "594_")
                        {
                            KostenWHA[k] += dX;

                        }
                        if (((kgC)al[i]).kg == "599_")
                        {
                            KostenWHA[k] += dX;

                        }

                    }

                    // Once a station in this row has a positive value, drawT stays set for the
                    // rest of the row. That station and each later one then print their cells, and
                    // the number and title cells are printed again at each of them.
                    if (drawT)
                    {
                        maxHeight = Math.Max(maxHeight, printZelle(s001, 0, 8, 40 + fs));
                        maxHeight = Math.Max(maxHeight, printZelle(s002, 8, 42, fs + 50));
                        // NaN is shown as 0. Values are rounded and grouped by the current
                        // culture.
                        if (double.IsNaN(dX)) dX = 0;
                        maxHeight = Math.Max(maxHeight, printZelle("" + String.Format("{0:#,##0}", dX), (50 + (cellWidth * (k))), cellWidth, 60 + fs));

                    }


                }
                // A row with no positive value draws nothing and leaves maxHeight at 0, so it
                // takes no space.
                if (drawT) if (thisPageNumber == pageNumber) g.DrawLine(Pens.Black, rectf.X, rectf.Y + maxHeight, rectf.X + rectf.Width, rectf.Y + maxHeight);

                rectf.Y += maxHeight;
                rectf.Height -= maxHeight;
                maxHeight = 0;
            }

            // The summary rows use fixed styles 53 and 63, and their values are printed only for
            // the stations on this page.
            maxHeight = Math.Max(maxHeight, printZelle("Kosten für WH(A) 1)", 8, 42, 53));

            for (int i = 0; i < wh.Count; i++)
            {

                maxHeight = Math.Max(maxHeight, printZelle((KostenWHA[i]).ToString("#,##0"), (50 + (cellWidth * (i))), cellWidth, 63));

            }
            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;

            maxHeight = Math.Max(maxHeight, printZelle("Kosten für Sonstiges(B) 2)", 8, 42, 53));

            for (int i = 0; i < wh.Count; i++)
            {

                // B is the total of the top-level groups minus WH(A), so A + B equals the total
                // row below.
                maxHeight = Math.Max(maxHeight, printZelle((KostenGesamt[i] - KostenWHA[i]).ToString("#,##0"), (50 + (cellWidth * (i))), cellWidth, 63));

            }
            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;

            maxHeight = Math.Max(maxHeight, printZelle("Gesamt(A+B)", 8, 42, 53));

            for (int i = 0; i < wh.Count; i++)
            {

                maxHeight = Math.Max(maxHeight, printZelle(KostenGesamt[i].ToString("#,##0"), (50 + (cellWidth * (i))), cellWidth, 63));

            }
            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;

            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);

            // The column lines run from oben down to the end of the table: the left edge, 8
            // percent, 50 percent, the two station borders and the right edge.
            if (thisPageNumber == pageNumber)
            {

                g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.08f, oben, rectf.X + rectf.Width * 0.08f, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.5f, oben, rectf.X + rectf.Width * 0.5f, rectf.Y);

                // sechstel is 1/6, the width of one station column (50/3 percent), so the lines fall at
                // 66.7 and 83.3 percent.
                float sechstel = 0.166666666666f;

                g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.5f + rectf.Width * sechstel, oben, rectf.X + rectf.Width * 0.5f + rectf.Width * sechstel, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.5f + rectf.Width * 2 * sechstel, oben, rectf.X + rectf.Width * 0.5f + rectf.Width * 2 * sechstel, rectf.Y);

                g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
            }
            // Footnotes for the A and B row labels, printed at size 9 below the table.
            printTextblock("1) KG 394, 399, 412, 422, 481/482, 494, 499, 594, 599", 9);
            printTextblock("2) alle sonstigen Kostengruppen", 9);
            printTextblock("Die Kostengruppe(KG) 700 beinhaltet nicht die KG 730 (=Planungskosten).", 9);
            printTextblock("Bei Berücksichtigung werden diese übergeordnet in 'ZdG-Gesamt' mit aufgeführt.", 9);

            // Pagination is settled in the same order as in Erläuterungsbericht: later lines
            // override earlier ones.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;

            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            if (endPage != 0 && pageNumber == endPage) ppea.HasMorePages = false;

        }


        /// <summary>
        /// Calls the overload that takes a ref string with an empty value and ignores what it
        /// returns.
        /// </summary>
        public static void ZdGGesamt()
        {

            string x = "";
            ZdGGesamt(ref x);

        }





    }
}
