/*
 * Prints one page of a report: a table of the annuity factors used to work out capital costs for
 * plant variants. The table has a two-row header, a section title, a formula and interest-rate
 * block, and then two rows for each cost-group key. All drawing uses static state shared across
 * the partial class: the Graphics g, the print area rectf (its Y moves down by each row's height),
 * the page counters, noborder and ppea. Each row prints its cells with printZelle and keeps the
 * tallest returned height in sum, then moves rectf down by that amount. Values come from the
 * current project's lifetime overrides, fall back to master-data defaults, and include the
 * project's own annuity-factor lookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    /// <summary>
    /// Formeln und Kosten für Auswertung Varianten Kapitaldienst Anlagen
    /// </summary>
    public partial class UltimateBericht
    {
        /// <summary>
        /// Druckroutine für die Formeln und Kosten für Auswertung Varianten Kapitaldienst
        /// Anlagen
        /// </summary>
        public static void Kapitaldienst()
        {
            printPageHeader();
            // thisPageNumber is fixed at 1, so every thisPageNumber == pageNumber guard below is
            // true only while page 1 is being rendered. On any other page this method draws none
            // of its frame lines, and the closing check requests another page.
            thisPageNumber = 1;
            // Eight boundaries are added, and indices 0 to 6 are used as cells. Going by the
            // header texts printed into them, these are the number, long name, short symbol,
            // formula, default lifetime, value and unit columns. The line code scales col.pos(i)
            // by rectf.Width / 100. With a width of 500 and a boundary of 40, the divider lands
            // 200 units right of rectf.X.
            Spalten col = new Spalten();
            col.Add(0f);
            col.Add(7f);
            col.Add(40f);
            col.Add(47f);
            col.Add(58f);
            col.Add(72f);
            col.Add(92f);
            col.Add(100f);

            // sum holds the current row height. Each printZelle call returns the height it used,
            // and Math.Max keeps the tallest cell so the next row starts below all of them. It is
            // reset to 0 before every row.
            float sum = 0;
            // y0 keeps the top of the header. The header's vertical dividers are drawn from here
            // once both header rows are printed and their total height is known.
            float y0 = rectf.Y;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // noborder is set only for this first header row and for the section title further
            // down. It is cleared right after each, so the second header row and all data rows are
            // printed with it false.
            noborder = true;
            // The number heading contains a line break, so this cell can be two lines tall and set
            // the height of the whole row.
            sum = Math.Max(sum, printZelle("lfd.\nNr.", col.pos(0), col.breite(0), 15));
            // Bezeichnung spans the long and short columns, breite(1) + breite(2), which the
            // second header row splits into Lang and Kurz. Ergebnis Bauunterlage likewise spans
            // value and unit, which are split into Wert and Einheit.
            sum = Math.Max(sum, printZelle("Bezeichnung", col.pos(1), col.breite(1) + col.breite(2), 15));
            sum = Math.Max(sum, printZelle("Formel", col.pos(3), col.breite(3), 15));
            printZelle("Nutzungsdauer in Jahre\nMusterplanung", col.pos(4), col.breite(4), 15);
            sum = Math.Max(sum, printZelle("Ergebnis Bauunterlage", col.pos(5), col.breite(5) + col.breite(6), 15));
            noborder = false;
            // Y and Height change by the same amount, so the bottom of rectf stays fixed while the
            // next row starts below the tallest cell. For example, cells 12 and 24 high make the
            // row take 24.
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("Lang", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("Kurz", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle("Wert", col.pos(5), col.breite(5), 15));
            sum = Math.Max(sum, printZelle("Einheit", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            // The header dividers run from y0 to the current Y, through both header rows, at
            // boundaries 1, 3, 4 and 5. Boundaries 2 and 6 are not drawn here, because the first
            // header row has cells spanning across them.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(1) / 100, y0,
                  rectf.X + rectf.Width * col.pos(1) / 100, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(3) / 100, y0,
                  rectf.X + rectf.Width * col.pos(3) / 100, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(4) / 100, y0,
                  rectf.X + rectf.Width * col.pos(4) / 100, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(5) / 100, y0,
                  rectf.X + rectf.Width * col.pos(5) / 100, rectf.Y);
            // This horizontal line closes the header.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);

            noborder = true;
            // The section title starts at column 1 and its width is the sum of columns 1 to 6, so
            // it covers everything right of the number column.
            sum = Math.Max(sum, printZelle("Festlegung der Annuitätsfaktoren zur " +
              "Berechnung des Kapitaldienstes", col.pos(1),
              col.breite(1) + col.breite(2) + col.breite(3) + col.breite(4) +
              col.breite(5) + col.breite(6), 3));
            rectf.Y += sum;
            rectf.Height -= sum;

            // Annuitätsfaktor
            sum = 0;
            // The formula block shows the annuity factor formula and explains n and p, the symbols
            // used in every cost group below. Only the interest rate carries a value. No interior
            // vertical lines cross this block, since the header dividers end above it and the data
            // dividers start at yA.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            sum = Math.Max(sum, printZelle("Annuitätsfaktor", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle("p(1+p)^n/((1+p)^(n-1))", col.pos(3), col.breite(3) + col.breite(4), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            sum = Math.Max(sum, printZelle("rechn. Nutzungsdauer", col.pos(3), col.breite(3) + col.breite(4), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("Zinssatz", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("p=", col.pos(2), col.breite(2), 15));
            // The interest rate comes from the project's factors. A NaN from holeFaktor is treated
            // as not set, and in that case the master-data default standardZinssatz is used
            // instead.
            double x = curProjekt.nutzungsdauern.holeFaktor("zinssatz");
            if (Double.IsNaN(x))
                x = Stammdaten.getVorschlagswert("standardZinssatz");
            // The rate is printed with one decimal in the current culture. For example, 3.5 prints
            // as 3.5 (or 3,5 under a German culture) and 4 prints as 4.0.
            sum = Math.Max(sum, printZelle(x.ToString("0.0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("%", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 220
            sum = 0;
            // Every cost group below is printed the same way. First comes a separator line, then a
            // row with group number, name, n=, the master-data default lifetime in column 4 and
            // the effective lifetime in column 5. A second row follows with the annuity factor.
            // Only the keys passed to Stammdaten, nutzungsdauern and holeAnnuitätsfaktor differ
            // between groups.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            sum = Math.Max(sum, printZelle("220", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Anschlusskosten", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            // This is the default lifetime for the group. The format 0 rounds to whole years, so
            // 24.6 prints as 25.
            x = Stammdaten.getVorschlagswert("nutzungsdauer220");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            // If the project has its own lifetime for this key, that value is shown as the result;
            // otherwise the default is repeated. Column 5 therefore shows a value even for
            // projects without overrides. holeFaktor is called twice, once for the NaN test and
            // once for printing.
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("220")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("220")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            // The unit column gets a single space rather than being skipped, so the cell is still
            // printed and included in the Math.Max row height.
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            // yA is taken before Y is advanced, so it is the top of the first cost-group row. The
            // data dividers at the end run from here to the bottom, covering every cost group but
            // not the formula block above.
            float yA = rectf.Y;
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            // The annuity factor for the same key comes from curProjekt.holeAnnuitätsfaktor and is
            // only formatted here. It uses six decimals, so 0.0718 prints as 0.071800.
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("220")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            // A dash fills the unit column, since the factor has no unit.
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 300
            sum = 0;
            // Group 300 uses the same two-row layout as 220, keyed by 300 in the master data, the
            // project lifetimes and the annuity factors.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            sum = Math.Max(sum, printZelle("300", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Baukonstruktion", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer300");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("300")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("300")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("300")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 410
            sum = 0;
            // Group 410 uses the same layout, keyed by 410.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            sum = Math.Max(sum, printZelle("410", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Abwasser, Wasser, Gas", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer410");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("410")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("410")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("410")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 421 Maschinentechnik
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // Group number 421 is printed twice. The keys 421M here and 421P in the next group
            // keep machine and pump technology apart in every lookup: default, override and
            // annuity factor.
            sum = Math.Max(sum, printZelle("421", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Maschinentechnik", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer421M");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("421M")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("421M")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("421M")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 421 Pumpentechnik
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // This is the second 421 group, keyed by 421P throughout.
            sum = Math.Max(sum, printZelle("421", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Pumpentechnik", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer421P");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("421P")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("421P")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("421P")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 440
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // Group 440 uses the same layout, keyed by 440.
            sum = Math.Max(sum, printZelle("440", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Elektrotechnik", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer440");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("440")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("440")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("440")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 480
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // Group 480 uses the same layout, keyed by 480.
            sum = Math.Max(sum, printZelle("480", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Gebäudeautomation", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer480");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("480")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("480")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("480")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 548
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // Number 548 also appears twice: key 548 is the oil tank here, and 548HPe is the
            // pellet tank in the next group.
            sum = Math.Max(sum, printZelle("548", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Lagerbehälter für Heizöl", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer548");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("548")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("548")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("548")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 548HPe
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // This is the second 548 group, keyed by 548HPe in every lookup.
            sum = Math.Max(sum, printZelle("548", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Lagerbehälter für Holzpellets", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer548HPe");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("548HPe")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("548HPe")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("548HPe")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // 770
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // The printed number and name differ from the key. The row shows 700 and names 730 and
            // 770, while every lookup uses the key 770.
            sum = Math.Max(sum, printZelle("700", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Baunebenkosten (730, 770)", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer770");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("770")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("770")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("770")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // B94
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // The printed number _94 goes with the footnote marked *) below, while the project
            // lookups use the key B94.
            sum = Math.Max(sum, printZelle("_94", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("Demontage *)", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            // B94 and B99 share the master-data default nutzungsdauer399499, so their default
            // columns always show the same value. Project overrides and annuity factors are still
            // looked up separately per key.
            x = Stammdaten.getVorschlagswert("nutzungsdauer399499");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("B94")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("B94")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("B94")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            // B99
            sum = 0;
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // _99 goes with the footnote marked **) below, and the lookups use the key B99.
            sum = Math.Max(sum, printZelle("_99", col.pos(0), col.breite(0), 5));
            sum = Math.Max(sum, printZelle("objektspez. Anpassung **)", col.pos(1), col.breite(1), 15));
            sum = Math.Max(sum, printZelle("n=", col.pos(2), col.breite(2) + col.breite(3), 15));
            x = Stammdaten.getVorschlagswert("nutzungsdauer399499");
            sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(4), col.breite(4), 5));
            if (!Double.IsNaN(curProjekt.nutzungsdauern.holeFaktor("B99")))
                sum = Math.Max(sum, printZelle(curProjekt.nutzungsdauern.holeFaktor("B99")
                  .ToString("0"), col.pos(5), col.breite(5), 5));
            else
                sum = Math.Max(sum, printZelle(x.ToString("0"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle(" ", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            sum = Math.Max(sum, printZelle("a=", col.pos(2), col.breite(2), 15));
            sum = Math.Max(sum, printZelle(curProjekt.holeAnnuitätsfaktor("B99")
              .ToString("0.000000"), col.pos(5), col.breite(5), 5));
            sum = Math.Max(sum, printZelle("-", col.pos(6), col.breite(6), 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            // This horizontal line closes the last cost group and forms the bottom edge of the
            // table.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y,
                  rectf.X + rectf.Width, rectf.Y);
            // The left and right table borders run from the shared position oben down to the
            // current Y. This method draws no separate side borders for the header.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, oben,
                  rectf.X, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben,
                  rectf.X + rectf.Width, rectf.Y);
            // The data dividers at boundaries 1, 2 and 5 run from yA to the bottom, separating
            // number, long name, short symbol, and the value column. Boundaries 3, 4 and 6 are not
            // drawn in this area, matching the n= cell that spans columns 2 and 3.
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(1) / 100, yA,
                  rectf.X + rectf.Width * col.pos(1) / 100, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(2) / 100, yA,
                  rectf.X + rectf.Width * col.pos(2) / 100, rectf.Y);
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black,
                  rectf.X + rectf.Width * col.pos(5) / 100, yA,
                  rectf.X + rectf.Width * col.pos(5) / 100, rectf.Y);
            // A fixed width of 3000 is passed instead of a column width, so the footnote text is
            // not limited to the narrow number column it starts in.
            sum = Math.Max(sum, printZelle("*) Zusammenfassung der KG 394, 494 und 594",
              col.pos(0), 3000, 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            // The second footnote uses the same wide cell, explaining the **) marker on the _99
            // row.
            sum = Math.Max(sum, printZelle("**) Zusammenfassung der KG 399, 499 und 599",
              col.pos(0), 3000, 15));
            rectf.Y += sum;
            rectf.Height -= sum;

            sum = 0;
            // On any page other than this table's page 1, another page is requested. The two
            // checks below run afterwards and override that: they end the job on the last page
            // (maxPageNumber) or on a requested end page (endPage, where 0 means no limit). For
            // example, pageNumber 2 with maxPageNumber 3 and endPage 0 leaves HasMorePages true,
            // while pageNumber 3 sets it false. On page 1, HasMorePages is changed only if page 1
            // is also the last or end page.
            if (thisPageNumber != pageNumber)
                ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber)
                ppea.HasMorePages = false;
            if (endPage != 0 && pageNumber == endPage)
                ppea.HasMorePages = false;
            // noborder is cleared once more, so the flag is false when this method returns.
            noborder = false;
        }
    }
}
