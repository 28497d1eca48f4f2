/*
 * Lays out and prints multi-page reports through static fields that every helper shares: ppea
 * supplies the margins, g receives the drawing, and rectf is the free area left on the current
 * page, which each helper shrinks from the top after placing content. Layout runs through every
 * page, but content reaches g only when the layout counter thisPageNumber equals pageNumber, so
 * the text flows and breaks the same way whichever page is printed. When a block no longer fits,
 * printTextblock calls printPageHeader, which resets rectf to the margins, draws the header and
 * shrinks rectf below it, and then raises the counter. bericht selects the title and
 * report-specific behavior, and energie, seite or hausstation must be set before a header for a
 * report that reads them is drawn.
 */
using Alterel.Nongui;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using System.Windows.Forms;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {
        /// <summary>
        /// Report name that printPageHeader compares against fixed names to choose the title, the
        /// content width and any extra column header; a name with no matching branch is printed as
        /// the title itself.
        /// </summary>
        public static string bericht = "";
        public static Energie energie;
        /// <summary>
        /// For BerechnungsprotokollWVN this indexes curProjekt.wvn.stränge; for the WEA reports it
        /// selects the boiler variant named in the title.
        /// </summary>
        public static int seite;
        public static int startPage;
        public static int endPage;
        /// <summary>
        /// Highest thisPageNumber seen by printPageHeader and printed as the page total; it is only
        /// ever raised here.
        /// </summary>
        public static int maxPageNumber;
        public static FormBerichtsaufbereitung formular;
        public static Hausstation hausstation;
        public static System.Collections.ArrayList begründungenWH;
        /// <summary>
        /// Top of the content area below the most recent header, set at the end of printPageHeader.
        /// </summary>
        public static float oben;

        protected static Graphics g;
        /// <summary>
        /// Free area left on the current page: helpers draw at its top, then move Y down and reduce
        /// Height by the same amount, so the bottom edge stays fixed.
        /// </summary>
        protected static RectangleF rectf;
        protected static PrintPageEventArgs ppea;
        /// <summary>
        /// pageNumber is the page whose content is drawn, and thisPageNumber is the page that
        /// layout has reached; drawing calls are guarded by their equality.
        /// </summary>
        protected static int pageNumber;
        protected static int thisPageNumber;
        protected static Graphics og;

        private static Spalten spalten = new Spalten();

        public static StringBuilder htmlCode;

        private static int echteSpalten;

        public static bool kgZuerst;
        private static TreeView tvWH;
        private static TreeView tvWEA;
        private static TreeView tvWVN;
        private static TreeView tvGLT;

        private static System.Collections.ArrayList kgWH;
        private static System.Collections.ArrayList kgWEA;
        private static System.Collections.ArrayList kgWVN;
        private static System.Collections.ArrayList kgGLT;

        public static Hausstation curWH;
        public static int curWHI;




        /// <summary>
        /// Only stores the name in the static bericht, so creating another instance switches every
        /// static helper to that report.
        /// </summary>
        public UltimateBericht(string berichtsname)
        {
            bericht = berichtsname;
        }

        public static void printPageHeader()
        {
            int anzahlWE;

            // Only the BerechnungsprotokollWEA title uses this count.
            anzahlWE = curProjekt.getAnzahlWE(energie);

            // A page break calls this before it raises thisPageNumber, so the header is drawn for
            // the page being closed while rectf is laid out for the next one. The strand report's
            // header differs from page 2 on (column header), so it is drawn on the page it lays
            // out, one above thisPageNumber (its opening call sets 0), and the counter is restored
            // at the end.
            if (bericht == "BerechnungsprotokollWVN")
                thisPageNumber++;

            if (thisPageNumber > maxPageNumber)
                maxPageNumber = thisPageNumber;

            // Rebuilt on every call, so the content area always restarts at the top margin, using
            // the margin bounds shifted by the page-bounds origin.
            rectf = new RectangleF(ppea.MarginBounds.X - ppea.PageBounds.X,
                                        ppea.MarginBounds.Y - ppea.PageBounds.Y,
                                        ppea.MarginBounds.Width, ppea.MarginBounds.Height);
            RectangleF rectf2 = new RectangleF(rectf.X, rectf.Y, rectf.Width, rectf.Height);
            rectf2.Height = 20 * fmm;

            #region Überschrift
            // The title is chosen by a chain of independent ifs, and a report name without a
            // branch is shown unchanged.
            string text = bericht;

            if (bericht == "AllgemeineBerechnungsgrunddaten")
            {
                text = "Berechnungsprotokoll WEA - Allgemeine Berechnungsgrunddaten";
            }
            if (bericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
            {
                text = "Berechnungsprotokoll WEA - Allgemeine Berechnungsgrunddaten (Pelletsvarianten)";
            }
            if (bericht == "Kapitaldienst")
            {
                text = "Berechnungsprotokoll WEA - Kapitaldienst";
            }

            if (bericht == "Pumpentechnik")
            {
                text = "Berechnungsprotokoll WEA - Pumpentechnik, ";
                // An energy value with no branch here leaves the title ending in ", ".
                if (energie == Energie.HEL)
                {
                    text += "Heizöl-EL";
                }
                if (energie == Energie.EG)
                {
                    text += "Erdgas";
                }
                if (energie == Energie.KO)
                {
                    text += "Erdgas/Heizöl-EL";
                }
                if (energie == Energie.FW)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.HPe)
                {
                    text += "Holzpellets";
                }
                if (energie == Energie.HPeHEL)
                {
                    text += "Holzpellets (HPe) und Heizöl-EL";
                }
                if (energie == Energie.HPeEG)
                {
                    text += "Holzpellets (HPe) und Erdgas";
                }
            }
            if (bericht == "SonstigeBegründungstexte")
            {
                text = "Abweichungen von den MPL-Vorschlagswerten";
            }
            if (bericht == "ZdGGesamt")
            {
                text = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - Gesamt";
            }
            if (bericht == "ZdGWH")
            {
                text = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - WH";
            }
            if (bericht == "AuswerteblattWVN")
            {
                text = "Auswerteblatt WVN";
            }            

            if (bericht == "BerechnungsprotokollWVN")
            {
                text = "Berechnungsprotokoll WVN";

                // seite must be a valid index into the strand list; the strand's bez follows " -
                // ".
                text = text + " - " + curProjekt.wvn.stränge[seite].bez;
            }
            if (bericht == "ErläuterungsberichtBHKW")
            {
                text = "Erläuterungsbericht BHKW";
            }
            if (bericht == "ErläuterungsberichtWEA")
            {
                text = "Erläuterungsbericht WEA - ";
                text += Projekt.WriteEnergie(energie);
            }
            if (bericht == "Datenpunktanzahl")
            {
                text = "Übersicht der Datenpunktanzahl";
            }
            if (bericht == "ErläuterungsberichtWH")
            {
                text = "Erläuterungsbericht Wärmetechnische Hausstationen";
            }
            if (bericht == "ErläuterungsberichtWVN")
            {
                text = "Erläuterungsbericht Wärmeversorgungsnetz";
            }
            if (bericht == "ErläuterungsberichtGA")
            {
                text = "Erläuterungsbericht GA - Managementebene";
            }
            if (bericht == "AuswerteblattWH")
            {
                text = "Auswerteblatt WH";
            }

            if (bericht == "ErläuterungsberichtSonstiges")
            {
                text = "Erläuterungsbericht Sonstiges - ";
                if (energie == Energie.HEL)
                {
                    text += "Heizöl-EL";
                }
                if (energie == Energie.EG)
                {
                    text += "Erdgas";
                }
                if (energie == Energie.KO)
                {
                    text += "Erdgas/Heizöl-EL";
                }
                if (energie == Energie.FW)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.FWI)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.FWD)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.HPe)
                {
                    text += "Holz-Pellets";
                }
                if (energie == Energie.HPeHEL)
                {
                    text += "Holz-Pellets/Heizöl-EL";
                }
                if (energie == Energie.HPeEG)
                {
                    text += "Holz-Pellets/Erdgas";
                }
            }

            if (bericht == "BegründungstexteWEA")
            {
                text = "Begründungstexte WEA - ";
                if (energie == Energie.HEL)
                {
                    text += "Heizöl-EL";
                }
                if (energie == Energie.EG)
                {
                    text += "Erdgas";
                }
                if (energie == Energie.KO)
                {
                    text += "Erdgas/Heizöl-EL";
                }
                if (energie == Energie.FW)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.FWI)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.FWD)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.HPe)
                {
                    text += "Holz-Pellets";
                }
                if (energie == Energie.HPeHEL)
                {
                    text += "Holz-Pellets/Heizöl-EL";
                }
                if (energie == Energie.HPeEG)
                {
                    text += "Holz-Pellets/Erdgas";
                }
            }
            if (bericht == "BerechnungsprotokollWH")
            {
                text = "Berechnungsprotokoll WH";
                // Needs hausstation to be set; the title joins building number and name, WH
                // number, building type text and sanierungsumfang.
                string strGebäudetyp = Stammdaten.getGebäudetyp(hausstation.Gebäudetyp);
                string strBez = "Gebäude: " + hausstation.gebnr + ", " +
                    hausstation.gebbez + " WH: " + hausstation.whnr + " / " + strGebäudetyp;
                strBez = strBez + " / " + hausstation.sanierungsumfang;
                text = text + " - " + strBez;
            }
            if (bericht == "TWWMischregelung")
            {
                text = "Anlage zum Berechnungsprotokoll WH: TWW-Mischregelung";
            }
            if (bericht == "AuswerteblattME")
            {
                text = "Auswerteblatt GA - Managementebene";
            }
            if (bericht == "ZdvK")
            {
                text = "Zusammenstellung der vergleichbaren Kosten";
            }
            if (bericht == "BegründungstexteWH")
            {
                text = "Begründungstexte Wärmetechnische Hausstationen";
            }
            if (bericht == "BegründungstexteWVN")
            {
                text = "Begründungstexte Wärmeversorgungsnetz";
            }
            if (bericht == "BegründungstexteGA")
            {
                text = "Begründungstexte ME - Managementebene";
            }
            if (bericht == "BegründungstexteSonstiges")
            {
                text = "Begründungstexte Sonstiges - " + Projekt.WriteEnergie(energie);
            }

            if (bericht == "AuswerteblattWEA")
            {
                text = "Auswerteblatt WEA, ";
                // fossil chooses the fuel wording and seite is appended as a number; pages 2 and 3
                // also name their boilers, e.g. seite 3 gives "Auswerteblatt WEA, fossil - 3 (2
                // Brennwertkessel)".
                if (fossil == true)
                    text += "fossil";
                else
                    text += "Holz-Pellets";

                text = text + " - " + seite.ToString();

                if (seite == 2)
                {
                    text += " (1 Brennwertkessel)";
                }
                if (seite == 3)
                {
                    text += " (2 Brennwertkessel)";
                }
            }
            if (bericht == "BerechnungsprotokollWEA")
            {
                text = "Berechnungsprotokoll WEA - ";
                if (energie == Energie.HEL)
                {
                    text += "Heizöl-EL";
                }
                if (energie == Energie.EG)
                {
                    text += "Erdgas";
                }
                if (energie == Energie.KO)
                {
                    text += "Erdgas/Heizöl-EL";
                }
                if (energie == Energie.FW)
                {
                    text += "Fernwärme";
                }
                if (energie == Energie.HPe)
                {
                    text += "Holzpellets (HPe)";
                }
                if (energie == Energie.HPeHEL)
                {
                    text += "Holzpellets (HPe) und Heizöl-EL";
                }
                if (energie == Energie.HPeEG)
                {
                    text += "Holzpellets (HPe) und Erdgas";
                }

                // "BWT" auf VARIANTEN
                string strBWT = "";
                // The first seite-1 heat generators count as condensing, capped by anzahlWE: with
                // anzahlWE 3 and seite 2 the loop counts 1 and the title gains " (1
                // Brennwertkessel)"; seite 1 counts 0 and adds nothing; seite 5 counts 3.
                int anzBrennwerte = 0;
                for (int i = 0; i < anzahlWE; i++)
                {
                    if (strBWT.Length > 0)
                        strBWT += ", ";

                    if (i < seite - 1)
                    {
                        strBWT += "BWT";
                        anzBrennwerte++;
                    }
                    else
                    {
                        strBWT += "konv.";
                    }
                }

                if (anzBrennwerte > 0)
                    text = text + " (" + anzBrennwerte.ToString() + " Brennwertkessel)";

                // For district heat the project's connection type follows the boiler note.
                if (energie == Energie.FW)
                {
                    if (curProjekt.FWanschlussartDirekt == true)
                        text += ", direkt";
                    else
                        text += ", indirekt";
                }
            }
            #endregion

            Font fGross = new Font("Arial", 9, FontStyle.Bold);
            Font f = new Font("Arial", 9, FontStyle.Regular);
            Font fklein = new Font("Arial", 10, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(Color.Black);

            float height;
            float pos;

            #region Projektdaten rechts
            // height walks down the right-hand project block one measured line at a time, starting
            // at the top margin.
            height = rectf.Y;

            // Despite its name, posY is a horizontal position: the project block starts 27% across
            // and is 60% wide, ending at 87%, where the date column begins; on a width of 700 that
            // spans 189 to 609.
            float posY = rectf.X + rectf.Width * 0.27f;

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            // Every DrawString is guarded while every MeasureString runs, so heights and rectf
            // come out identical on pages that are not drawn.
            if (thisPageNumber == pageNumber)
                g.DrawString(curProjekt.planungsphaseBez, fGross, brush, posY, height, sf);
            SizeF sizeF = g.MeasureString(curProjekt.planungsphaseBez, fGross, 1000, sf);
            height = height + sizeF.Height;

            if (thisPageNumber == pageNumber)
                g.DrawString("Proj.-Nr.:", fGross, brush, posY, height, sf);
            // The label width is measured so that the project number starts directly after
            // "Proj.-Nr.:".
            sizeF = g.MeasureString("Proj.-Nr.:", fGross, 1000, sf);

            if (thisPageNumber == pageNumber)
                g.DrawString(curProjekt.projektnummer.Komplett, f, brush, posY + sizeF.Width, height, sf);

            height = height + sizeF.Height;

            if (thisPageNumber == pageNumber)
                g.DrawString("Proj.-Bez.:", fGross, brush, posY, height, sf);
            sizeF = g.MeasureString("Proj.-Bez.:", fGross, 1000, sf);

            // The designation wraps within the block width minus the label width, measured in the
            // bold font, and is given at least one label line of height.
            SizeF sizeFBezeichnung = g.MeasureString(curProjekt.bezeichnung, fGross, (int)(rectf.Width * 0.6f - sizeF.Width), sf);
            float projektBezeichnungHeight = sizeFBezeichnung.Height;
            projektBezeichnungHeight = Math.Max(sizeF.Height, projektBezeichnungHeight);

            if (thisPageNumber == pageNumber)
                g.DrawString(curProjekt.bezeichnung, f, brush, new RectangleF(posY + sizeF.Width, height,
                rectf.Width * 0.6f - sizeF.Width, projektBezeichnungHeight), sf);

            // The inner box frames the project block; the outer box spans the full width at the
            // same height.
            if (thisPageNumber == pageNumber)
                g.DrawRectangle(Pens.Black, posY, rectf.Y, rectf.Width * 0.6f, height + projektBezeichnungHeight - rectf.Y);
    
            if (thisPageNumber == pageNumber)
                g.DrawRectangle(Pens.Black, rectf.X, rectf.Y, rectf.Width, height + projektBezeichnungHeight - rectf.Y);
            
            // pos collects the header height relative to the top margin; the title box height is
            // added below.
            pos = height + projektBezeichnungHeight - rectf.Y;
            #endregion

            #region Vorschlagstexte links
            float aktuelleHeight = rectf.Y;
            // The three left-hand lines come from local configuration and are stacked by measured
            // height; the third is not measured because nothing follows it in this column.
            string vorschlagstext = LokaleKonfiguration.getVorschlagstext("berichtskopf1");

            if (thisPageNumber == pageNumber)
                g.DrawString(vorschlagstext, f, brush, rectf.X, aktuelleHeight, sf);
            sizeF = g.MeasureString(vorschlagstext, f, 1000, sf);
            aktuelleHeight = aktuelleHeight + sizeF.Height;

            vorschlagstext = LokaleKonfiguration.getVorschlagstext("berichtskopf2");

            if (thisPageNumber == pageNumber)
                g.DrawString(vorschlagstext, f, brush, rectf.X, aktuelleHeight, sf);
            sizeF = g.MeasureString(vorschlagstext, f, 1000, sf);
            aktuelleHeight = aktuelleHeight + sizeF.Height;

            vorschlagstext = LokaleKonfiguration.getVorschlagstext("berichtskopf3");

            if (thisPageNumber == pageNumber)
                g.DrawString(vorschlagstext, f, brush, rectf.X, aktuelleHeight, sf);

            #endregion

            #region Berichtsname
            // The title box starts directly under the project block.
            RectangleF rectfberichtsname = 
                new RectangleF(rectf.X, height + projektBezeichnungHeight, rectf.Width, rectf.Height);

            sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            float nachUnten = 0;
            sizeF = g.MeasureString("Proj.-Bez.:", fGross, 1000, sf);

            // The title box is one bold label line high; titles containing uppercase Ä, Ö or Ü get
            // 20% extra height, with the text moved down by half of it, e.g. a 14-unit line
            // becomes 16.8 high and the text sits 1.4 lower.
            if (text.Contains("Ü") || text.Contains("Ä") || text.Contains("Ö"))
            {
                nachUnten = sizeF.Height * 0.2f;
            }
            sizeF.Height += nachUnten;

            RectangleF rectfberichtsname2 = new RectangleF(rectfberichtsname.X, 
                rectfberichtsname.Y + nachUnten / 2, rectfberichtsname.Width, rectfberichtsname.Height);

            if (thisPageNumber == pageNumber)
                g.DrawString(text, fklein, brush, rectfberichtsname2, sf);
            pos = pos + sizeF.Height;

            if (thisPageNumber == pageNumber)
                g.DrawRectangle(Pens.Black, rectf.X, rectfberichtsname.Y, rectf.Width, sizeF.Height);

            #endregion

            #region Datum und Seite

            // The date column spans from 87% across to the right edge and is right-aligned.
            RectangleF rectfSeiteDatum = 
                new RectangleF(rectf.X + rectf.Width * 0.87f, rectf.Y, rectf.Width * 0.13f, rectf.Height);

            sf = new StringFormat();
            sf.Alignment = StringAlignment.Far;

            if (thisPageNumber == pageNumber)
                g.DrawString(DateTime.Now.ToString("d"), f, brush, rectfSeiteDatum, sf);
            // Measured in the bold font although drawn in the regular one; its height places the
            // page line below the date.
            sizeF = g.MeasureString(DateTime.Now.ToString("d"), fGross, 1000, sf);

            // The page line sits below the date by the designation height plus one date line.
            rectfSeiteDatum.Y = rectfSeiteDatum.Y + projektBezeichnungHeight + sizeF.Height;

            if (thisPageNumber == pageNumber)
            {
                // This report name takes its numbers from fixPageNumber and fixMaxPageNumber;
                // every other report shows pageNumber over maxPageNumber.
                if (bericht == "ZdGWHdoof")
                {
                    g.DrawString("Seite " + fixPageNumber.ToString() + "/" +
                    fixMaxPageNumber.ToString(), f, brush, rectfSeiteDatum, sf);
                }
                else
                {
                    g.DrawString("Seite " + pageNumber.ToString() + "/" +
                        maxPageNumber.ToString(), f, brush, rectfSeiteDatum, sf);
                }
            }
            #endregion

            // The content area starts 1*fmm below the header boxes, and its height shrinks by the
            // same amount.
            rectf.Y = rectf.Y + pos + (1 * fmm);
            rectf.Height = rectf.Height - (pos + (1 * fmm));

            oben = rectf.Y;

            // Reports whose names start with "Erläuter" get 75% of the width, leaving the right
            // quarter free.
            if (bericht.StartsWith("Erläuter") == true)
                rectf.Width *= 0.75f;

            // The WH overview adds its own column header below the page header on every page.
            if (bericht == "WH-Übersicht")
                WHÜbersichtKopf();

            // Example: the opening call raises thisPageNumber from 0 to 1, so the first page gets
            // no strand column header; after the first break, 1 becomes 2, and
            // BerechnungsprotokollWVNKopf draws the column header 1*fmm lower.
            if (bericht == "BerechnungsprotokollWVN" && thisPageNumber > 1)
            {
                rectf.Y += 1 * fmm;
                rectf.Height -= 1 * fmm;
                BerechnungsprotokollWVNKopf();
            }
            if (bericht == "BerechnungsprotokollWVN")
                thisPageNumber--;
        }

        /// <summary>
        /// Prints one row: vorne in bold at the left edge and hinten in the regular font, wrapped
        /// between width and the right edge. rectf then moves down by the taller of the two, with
        /// the label measured on a single line up to 10000 wide. Unlike printTextblock, it neither
        /// compares the page counters nor breaks pages.
        /// </summary>
        public static void printPreisfaktor(float width, string vorne, string hinten)
        {
            Font fGross = new Font("Arial", 9, FontStyle.Bold);
            Font f = new Font("Arial", 9, FontStyle.Regular); 
            SolidBrush brush = new SolidBrush(Color.Black);
            
            g.DrawString(vorne, fGross, brush, rectf.X, rectf.Y);

            SizeF sizeF = g.MeasureString(hinten, f, (int)(rectf.Width - width));
            RectangleF rectf2 = new RectangleF(rectf.X + width, rectf.Y, rectf.Width - width, sizeF.Height);
            g.DrawString(hinten, f, brush, rectf2);
            
            sizeF = g.MeasureString(vorne, fGross, 10000);
            float height = sizeF.Height;
            height = Math.Max(height, rectf2.Height);

            rectf.Height -= height;
            rectf.Y += height;
        }

        /// <summary>
        /// Defaults to style 0, left-aligned regular.
        /// </summary>
        public static void printTextblock(string text, int size)
        {
            printTextblock(text, size, 0);
        }

        /// <summary>
        /// Prints text in Arial of the given size at the top of rectf and moves rectf down by its
        /// measured height, breaking pages through printPageHeader and recursion. Any style outside
        /// 1 to 4 falls back to left-aligned regular.
        /// </summary>
        public static void printTextblock(string text, int size, int style)
        {
            // 0..... linksbündig, regular
            // 1..... linksbündig, bold
            // 2..... mittig, regular
            // 3..... mittig, bold    
            // 4..... linksbündig, italic

            if (text.Contains("\r"))
            {
                text = text.Replace("\r", "");
            }

            // Carriage returns are dropped first, so CRLF text splits only on \n; each line
            // printed recursively is trimmed again.
            text = text.Trim();

            // \n splittet, wegen Einrückungen (Erläuterungsbericht)
            if (text.Contains("\n"))
            {
                string[] textArray;
                string trenner = "\n";
                // Each line becomes its own block, so page breaks fall between lines; consecutive
                // \n characters yield empty strings that are printed as blocks of their own.
                textArray = text.Split(trenner.ToCharArray());

                foreach (string aktuellerText in textArray)
                {
                    printTextblock(aktuellerText, size, style);
                }
                return;
            }

            Font f;
            StringFormat sf;
            SolidBrush brush;
            SizeF sizeF;

            sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;

            if (style == 1)
                f = new Font("Arial", size, FontStyle.Bold);
            else
                if (style == 2)
            {
                f = new Font("Arial", size);
                sf.Alignment = StringAlignment.Center;
            }
            else
                if (style == 3)
            {
                f = new Font("Arial", size, FontStyle.Bold);
                sf.Alignment = StringAlignment.Center;
            }
            else
                if (style == 4)
                f = new Font("Arial", size, FontStyle.Italic);
            else
                f = new Font("Arial", size);

            brush = new SolidBrush(Color.Black);

            // Measured with wrapping at the width of rectf, so the height covers every wrapped
            // line.
            sizeF = g.MeasureString(text, f, Convert.ToInt32(rectf.Width), sf);
            // A block is not split while it fits an empty page. It either fits completely into the
            // remaining height or moves to the next page as a whole.
            if (sizeF.Height <= rectf.Height)
            {
                if (thisPageNumber == pageNumber)
                    g.DrawString(text, f, brush, rectf, sf);
                rectf.Height -= sizeF.Height;
                rectf.Y += sizeF.Height;
            }
            else
            {
                // The header of the page being closed is drawn first, then the counter moves to
                // the new page, whose free area rectf already describes; the rest of the old page
                // stays empty.
                printPageHeader();
                thisPageNumber++;

                // A block taller than the empty page is split: the page takes the whole lines that
                // fit, the rest continues on the next page.
                if (sizeF.Height > rectf.Height)
                {
                    int zeichen, zeilen;
                    // LineLimit makes the measurement count only whole lines, so zeichen is the
                    // number of characters of text whose lines fit into the new page's area.
                    sf.FormatFlags |= StringFormatFlags.LineLimit;
                    g.MeasureString(text, f, rectf.Size, sf, out zeichen, out zeilen);
                    if (thisPageNumber == pageNumber)
                        g.DrawString(text.Substring(0, zeichen), f, brush, rectf, sf);
                    text = text.Substring(zeichen);
                    // Height 0 forces the recursive call to break the page again, so the remainder
                    // starts on the following page; a remainder that is still too tall is split
                    // the same way.
                    rectf.Y += rectf.Height;
                    rectf.Height = 0;
                }
                // A block that fits the fresh page takes the first branch here and is placed below
                // the header.
                printTextblock(text, size, style);
            }
        }

        /// <summary>
        /// Shorthand for printZelle with 0f as the fifth argument.
        /// </summary>
        public static float printZelle(string text, float xpro, float widthpro, int style)
        {
            return printZelle(text, xpro, widthpro, style, 0f);
        }
    }
}
