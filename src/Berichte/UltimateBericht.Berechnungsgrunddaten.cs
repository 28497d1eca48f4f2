/*
 * Renders the calculation-basis sheet of a report twice, in step: once as table rows drawn on the
 * printer graphics, and once as HTML rows collected in htmlCode. It prints a two-row column header
 * and then eight numbered sections: total heat demand, plant output, BHKW, heat-generator output
 * and its split across generators, boiler output, annual heat demand, and per-generator annual
 * heat with the resulting full-load hours. Nearly every row shows a Stammdaten suggestion or
 * Musterplanung value in one column and the project's Bauunterlage value in the next. The
 * regenerativ flag switches the generator count, default tables, percentages and energy type
 * throughout. Separator lines are drawn only while the running page counter matches the page being
 * output, and the print event's HasMorePages is set at the end.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Text;
using System.Reflection;

using Alterel.Nongui;
using Alterel.Gui;

namespace Alterel.Berichte {
    public partial class UltimateBericht {
        /// <summary>
        /// Builds the sheet for the current project; regenerativ selects the regenerative variant
        /// of counts, defaults and per-generator values. The method relies on static state shared
        /// across the partial class, such as g, rectf, pageNumber, ppea and curProjekt. It replaces
        /// htmlCode with a fresh builder, so any HTML already in it is dropped.
        /// </summary>
        public static void AllgemeineBerechnungsgrunddaten(Boolean regenerativ) {

            htmlCode = new StringBuilder();
            double jw, jww;
            // n is the number of heat generators for the chosen variant; every per-generator loop
            // below runs j from 0 to n-1 over curProjekt.wärmeerzeuger.
            int n = regenerativ ? curProjekt.AnzahlWEReg : curProjekt.AnzahlWE;

            printPageHeader();
            // The running page counter starts at 1 here. Each later separator line compares it
            // with pageNumber, so lines are drawn only on the page currently being output.
            thisPageNumber = 1;
            // ygr collects the tallest height returned by printZelle within one header row, so the
            // row advance matches its highest cell.
            float ygr = 0;

            // Berchnungsblatt verwaltet eigenes Spaltenmaß. In dieser Variablen wird die Beschreibung der Spaltenaufteilung gehalten und wird
            // zum Drucken der entsprechenden Spaltenkopfzeile gebraucht. 
            // Spaltenansatz + Spaltenbreite < 100% => dCells
            spalten = new Spalten();
            // The nine boundaries, in percent of the usable width, mark out the columns used
            // below: 0 running number, 1 and 2 long and short name, 3 formula, 4 Musterplanung
            // value, 5 and 6 Bauunterlage value and unit, 7 KG/line reference.
            spalten.Add(0f);
            spalten.Add(4f);
            spalten.Add(29f);
            spalten.Add(41f);
            spalten.Add(61f);
            spalten.Add(74f);
            spalten.Add(86f);
            spalten.Add(93f);
            spalten.Add(100f);


            // The top rule of the table is drawn before the first header cell. The running-number
            // and KG/line header cells are printed without borders and the others with borders.
            noborder = true;
            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);

            printZelle("lfd.\nNr.", spalten.pos(0), spalten.breite(0), 15);
            noborder = false;

            // Only some cells of the first header row feed ygr; the row height follows the tallest
            // of Bezeichnung and the two result headers.
            ygr = Math.Max(ygr, printZelle("Bezeichnung\n ", spalten.pos(1), spalten.breite(1) + spalten.breite(2), 15));

            printZelle("Formel\n ", spalten.pos(3), spalten.breite(3), 15);

            

            ygr = Math.Max(ygr, printZelle("Ergebnis\nMusterplanung", spalten.pos(4), spalten.breite(4), 15));
            ygr = Math.Max(ygr, printZelle("Ergebnis\nBauunterlage", spalten.pos(5), spalten.breite(5) + spalten.breite(6), 3));

            noborder = true;
            printZelle("KG/Zeile im Auswerte-blatt", spalten.pos(7), spalten.breite(7), 15);
            noborder = false;

            // Advancing Y and shrinking Height by the same amount moves the writing position down
            // while keeping the bottom edge of rectf fixed. ygr is then reset for the second
            // header row.
            rectf.Y += ygr;
            rectf.Height -= ygr;
            ygr = 0;

            // The second header row splits Bezeichnung into Lang and Kurz, and splits the
            // Bauunterlage result into value and unit. The Musterplanung column gets its own Wert
            // label.
            ygr = Math.Max(ygr, printZelle("Lang", spalten.pos(1), spalten.breite(1), 15));
            ygr = Math.Max(ygr, printZelle("Kurz", spalten.pos(2), spalten.breite(2), 15));



            ygr = Math.Max(ygr, printZelle("Wert", spalten.pos(4), spalten.breite(4), 15));
            ygr = Math.Max(ygr, printZelle("Wert", spalten.pos(5), spalten.breite(5), 3));
            ygr = Math.Max(ygr, printZelle("Einheit", spalten.pos(6), spalten.breite(6), 3));

            rectf.Y += ygr;
            rectf.Height -= ygr;
            ygr = 0;

            noborder = true;
            // The line is drawn only when the running counter is on the page being output; the
            // same guard comes before every separator line below.
            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }


            //
            // Ermittlung des Gesamtwärmebedarf Qges
            //
            standardRow("RRFF1", "FFErmittlung des Gesamtwärmebedarf Q{ges}:");
            // Each printed row is mirrored into HTML through Berichte.standardRow. Data rows get
            // an extra empty leading cell in the HTML array, so their texts sit one position later
            // than in the printed call. This heading writes its subscript with sub tags instead of
            // braces.
            htmlCode.Append(Berichte.standardRow(new string[] { "FF1", "5|FFErmittlung des Gesamtwärmebedarf Q<sub>ges</sub>" }));


            standardRow("", "FFQ{ges}", "=g1*Q{N}+g2*Q{RLT}", "", "", "");
            // The total demand for Musterplanung (argument true) goes into the first value column
            // and the Bauunterlage total (false) into the second. The same true/false pairing is
            // used by most project getters that take a boolean below.
            standardRow("", "", "+g3*Q{TWW}+g4*Q{Son}=", curProjekt.getGesamtwärmebedarf(true).ToString("0.000"), "FF" + curProjekt.getGesamtwärmebedarf(false).ToString("0.000"), "FFMW");

            htmlCode.Append(Berichte.standardRow(new string[] { "", "", "FFQ<sub>ges</sub>", "=g1*Q<sub>N</sub>+g2*Q<sub>RLT</sub>=" }));
            htmlCode.Append(Berichte.standardRow(new string[] { "", "", "", "+g3*Q{TWW}+g4*Q{Son}=", Berichte.zahl(curProjekt.getGesamtwärmebedarf(true), 3, 0, 1), Berichte.zahl(curProjekt.getGesamtwärmebedarf(false), 3, 1, 1), "FFMW" }));
            
            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            standardRow("Normwärmebedarf", "Q{N}", " ", curProjekt.liegenschaft.QN.ToString("0.000"), curProjekt.liegenschaft.QN.ToString("0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Normwärmebedarf", "Q{N}", " ", Berichte.zahl(curProjekt.liegenschaft.QN, 3, 0, 1), Berichte.zahl(curProjekt.liegenschaft.QN, 3, 0, 1), "MW" }));

            // Gleichzeitigkeitsfaktor rows pair the Stammdaten suggestion stored under g1L to g4L
            // with the factor held on the Liegenschaft. The demand rows between them show the
            // Liegenschaft value in both columns.
            standardRow("Gleichzeitigkeitsfaktor", "g1", " ", Stammdaten.getVorschlagswert("g1L").ToString("0.00"), curProjekt.liegenschaft.g1.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Gleichzeitigkeitsfaktor", "g1", " ", Berichte.zahl(Stammdaten.getVorschlagswert("g1L"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.g1, 0, 0, 1), "-" }));

            standardRow("Wärmebedarf f. RLT", "Q{RLT}", " ", curProjekt.liegenschaft.QRLT.ToString("0.000"), curProjekt.liegenschaft.QRLT.ToString("0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Wärmebedarf f. RLT", "Q{RLT}", " ", Berichte.zahl(curProjekt.liegenschaft.QRLT, 3, 0, 1), Berichte.zahl(curProjekt.liegenschaft.QRLT, 3, 0, 1), "MW" }));


            standardRow("Gleichzeitigkeitsfaktor", "g2", " ", Stammdaten.getVorschlagswert("g2L").ToString("0.00"), curProjekt.liegenschaft.g2.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Gleichzeitigkeitsfaktor", "g2", " ", Berichte.zahl(Stammdaten.getVorschlagswert("g2L"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.g2, 0, 0, 1), "-" }));


            standardRow("Wärmebedarf f. TWW", "Q{TWW}", " ", curProjekt.liegenschaft.QTWW.ToString("0.000"), curProjekt.liegenschaft.QTWW.ToString("0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Wärmebedarf f. TWW", "Q{TWW}", " ", Berichte.zahl(curProjekt.liegenschaft.QTWW, 3, 0, 1), Berichte.zahl(curProjekt.liegenschaft.QTWW, 3, 0, 1), "MW" }));


            standardRow("Gleichzeitigkeitsfaktor", "g3", " ", Stammdaten.getVorschlagswert("g3L").ToString("0.00"), curProjekt.liegenschaft.g3.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Gleichzeitigkeitsfaktor", "g3", " ", Berichte.zahl(Stammdaten.getVorschlagswert("g3L"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.g3, 0, 0, 1), "-" })); 


            standardRow("Sonstiger Wärmebedarf", "Q{Son}", " ", curProjekt.liegenschaft.QSon.ToString("0.000"), curProjekt.liegenschaft.QSon.ToString("0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Sonstiger Wärmebedarf", "Q{Son}", " ", 
				Berichte.zahl(curProjekt.liegenschaft.QSon, 3, 0, 1), 
				Berichte.zahl(curProjekt.liegenschaft.QSon, 3, 0, 1), "MW" }));


            standardRow("Gleichzeitigkeitsfaktor", "g4", " ", Stammdaten.getVorschlagswert("g4L").ToString("0.00"), curProjekt.liegenschaft.g4.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Gleichzeitigkeitsfaktor", "g4", " ", Berichte.zahl(Stammdaten.getVorschlagswert("g4L"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.g4, 0, 0, 1), "-" }));


            // A NaN entered demand is shown as 0.000 in both columns; otherwise the Liegenschaft
            // value appears in both.
            standardRow("Wärmebedarf über ‚Eingabe‘", "Q{Ges.,Eing.}", " ", double.IsNaN(curProjekt.liegenschaft.QGebE) ? 0.ToString("0.000") : curProjekt.liegenschaft.QGebE.ToString("0.000"), double.IsNaN(curProjekt.liegenschaft.QGebE) ? 0.ToString("0.000") : curProjekt.liegenschaft.QGebE.ToString("0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Wärmebedarf über ‚Eingabe‘", "Q{Ges.,Eing.}", " ",
                double.IsNaN(curProjekt.liegenschaft.QGebE) ? Berichte.zahl(0d, 3, 0, 1) : Berichte.zahl(curProjekt.liegenschaft.QGebE, 3, 0, 1), 
                double.IsNaN(curProjekt.liegenschaft.QGebE) ? Berichte.zahl(0d, 3, 0, 1) : Berichte.zahl(curProjekt.liegenschaft.QGebE, 3, 0, 1), "MW" }));


            double value1, value2;
            // g5 falls back to its suggestion when the Liegenschaft holds NaN, so both columns
            // then show the same number. For example, a suggestion of 0.80 with g5 NaN prints 0.80
            // twice.
            value1 = Stammdaten.getVorschlagswert("g5L");
            value2 = value1;
            if (!double.IsNaN(curProjekt.liegenschaft.g5)) {
                value2 = curProjekt.liegenschaft.g5;
            }

            standardRow("Gleichzeitigkeitsfaktor", "g5", " ",
                value1.ToString("0.00"), value2.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Gleichzeitigkeitsfaktor", "g5", " ",
                Berichte.zahl(value1, 0, 0, 1), Berichte.zahl(value2, 0, 0, 1), "-" }));


            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Festlegung der Gesamtanlagenleistung Q{Anl}
            //
            standardRow("RRFF2", "FFFestlegung der Gesamtanlagenleistung Q{Anl}:");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF2", "5|FFFestlegung der Gesamtanlagenleistung Q{Anl}:" }));
            // The formula column shows f1*Q{ges}; the values themselves come from
            // getGesamtanlagenleistung for each variant.
            standardRow("", "Q{Anl}", "=f1*Q{ges}=", curProjekt.getGesamtanlagenleistung(true).ToString("0.000"), "FF" + curProjekt.getGesamtanlagenleistung(false).ToString("0.000"), "FFMW", "FFRRKK1");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "", "Q{Anl}", "=f1*Q{ges}=", Berichte.zahl(curProjekt.getGesamtanlagenleistung(true), 3, 0, 1), Berichte.zahl(curProjekt.getGesamtanlagenleistung(false), 3, 1, 1), "FFMW", "FFRRKK1" }));

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            standardRow("Wärmeverlustfaktor", "f1", " ", Stammdaten.getVorschlagswert("standardF1").ToString("0.00"), curProjekt.liegenschaft.f1.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Wärmeverlustfaktor", "f1", " ", Berichte.zahl(Stammdaten.getVorschlagswert("standardF1"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.f1, 0, 0, 1), "-" }));


            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Festlegung des BHKW
            //


            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            standardRow("RRFF3", "FFBHKW:");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF3", "5|FFBHKW:" }));
            // Anzahl der BHKW-module
            double xx = 0;
            // Without a BHKW, the module count, the per-module output and the total stay 0, so the
            // BHKW percentage further down is 0 as well.
            if (curProjekt.BHKW) {
                xx = curProjekt.getAnzahlBHKWModule();
            }

            standardRow("Anzahl d. Module", "-", " ", xx.ToString("0"), xx.ToString("0"), "Stck.", "NNZZKopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl d. Module", "-", " ", Berichte.zahl(xx, 1, 0, 1), Berichte.zahl(xx, 1, 0, 1), "Stck.", "ZZKopfteil" }));


            xx = 0;
            if (curProjekt.BHKW) {
                xx = curProjekt.getBHKWLeistung();
            }
            standardRow("thermische Leistung je Modul", "Q(BHKW)", " ", xx.ToString("#,##0.000"), xx.ToString("#,##0.000"), "MW", "NNZZKopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "thermische Leistung je Modul", "Q(BHKW)", " ", Berichte.zahl(xx, 3, 0, 1), Berichte.zahl(xx, 3, 0, 1), "MW", "ZZKopfteil" }));


            xx = 0;

            // Total BHKW output is the per-module output times the module count, and a NaN count
            // falls back to the minBHKWModule suggestion. For example, 0.25 MW per module with 2
            // modules gives 0.500 MW.
            if (curProjekt.BHKW) {
                xx = curProjekt.getBHKWLeistung();
                double anzahlBHKWModule = curProjekt.getAnzahlBHKWModule();
                if (double.IsNaN(anzahlBHKWModule)) anzahlBHKWModule = Stammdaten.getVorschlagswert("minBHKWModule");
                xx *= anzahlBHKWModule;
            }
            standardRow("BHKW-Gesamtleistung in MW", "Q(BHKW){ges.}", "", xx.ToString("#,##0.000"), xx.ToString("#,##0.000"), "MW");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "BHKW-Gesamtleistung in MW", "Q(BHKW){ges.}", "", Berichte.zahl(xx, 3, 0, 1), Berichte.zahl(xx, 3, 0, 1), "MW" }));


            // These are the BHKW shares of each plant-output variant in percent; 0.5 MW of BHKW
            // against 2.0 MW of plant output gives 25. jww, taken against the Musterplanung value,
            // is kept and later subtracted from the first generator's default percentage. These
            // are double divisions, so a plant output of zero yields infinity or NaN rather than
            // an exception.
            jw = xx / curProjekt.getGesamtanlagenleistung(false) * 100;
            jww = xx / curProjekt.getGesamtanlagenleistung(true) * 100;

            standardRow("BHKW-Gesamtleistung in %", "Q(BHKW){ges.}", "", jww.ToString("#,##0.00"), jw.ToString("#,##0.00"), "%");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "BHKW-Gesamtleistung in %", "Q(BHKW){ges.}", "", Berichte.zahl(jww, 0, 0, 1), Berichte.zahl(jw, 0, 0, 1), "%" }));


            xx = 0;
            if (curProjekt.BHKW) {
                // A NaN annual BHKW heat quantity falls back to the minBHKWJahreswärmemenge
                // suggestion. The same fallback is repeated wherever the BHKW heat quantity is
                // read further down.
                xx = curProjekt.BHKWJahreswärmemenge;
                if (double.IsNaN(xx))
                    xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
            }
            // The BHKW share of annual demand in percent: 300 MWh/a of BHKW heat against 1,500
            // MWh/a of demand gives 20.00. Each column divides by its own demand variant.
            standardRow("Anteil am Jahreswärmebedarf", "q{4}", " ", (100 * xx / curProjekt.getJahreswärmebedarf(true)).ToString("#,##0.00"), (100 * xx / curProjekt.getJahreswärmebedarf(false)).ToString("#,##0.00"), "%");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Anteil am Jahreswärmebedarf", "q{4}", " ", Berichte.zahl(100 * xx / curProjekt.getJahreswärmebedarf(true), 0, 0, 1), Berichte.zahl(100 * xx / curProjekt.getJahreswärmebedarf(false), 0, 0, 1), "%" }));


            standardRow("Jahreswärmemenge", "Q{Wa(BHKW)}", " ", xx.ToString("#,##0.00"), xx.ToString("#,##0.00"), "MWh/a", "RRFFKK3a");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Jahreswärmemenge", "Q{Wa(BHKW)}", " ", Berichte.zahl(xx, 0, 0, 1), Berichte.zahl(xx, 0, 0, 1), "MWh/a", "RRFFKK3a" }));


            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Festlegung der Wärmeerzeugerleistung
            //
            standardRow("RRFF4", "FFFestlegung der Wärmeerzeugerleistung:");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF4", "5|FFFestlegung der Wärmeerzeugerleistung:" }));
            // The We-Leistung row is split over two printed rows so the formula fits its column,
            // while the HTML gets it as a single row.
            standardRow("We-Leistung", "", "= Q(Anl) - BHKW-Gesamtleistung =", "", "", "", "");
            standardRow("", "", "", curProjekt.getWeLeistung(true).ToString("#,##0.000"), curProjekt.getWeLeistung(false).ToString("#,##0.000"), "MW", "ZZNNKopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "We-Leistung", "", "= Q(Anl) - BHKW-Gesamtleistung =", Berichte.zahl(curProjekt.getWeLeistung(true), 3, 0, 1), Berichte.zahl(curProjekt.getWeLeistung(false), 3, 0, 1), "MW", "ZZKopfteil" }));

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Aufteilung der Wärmeerzeugerleistung auf mehrere Wärmeerzeuger
            //
            standardRow("FFRR5", "FFAufteilung der Wärmeerzeugerleistung Q{We} auf mehrere Wärme-");
            // FWignore selects a heading without the heat-exchanger wording. The printed heading
            // is split over two rows, while the HTML heading stays one row.
            if (curProjekt.FWignore) {
                standardRow(" ", "FFerzeuger:");
                htmlCode.Append(Berichte.standardRow(new string[] { "FF5", "5|FFAufteilung der Wärmeerzeugerleistung Q{We} auf mehrere Wärmeerzeuger:" }));
            } else {
                standardRow(" ", "FFerzeuger bzw. -tauscher (bei Fernwärme, indirekt):");
                htmlCode.Append(Berichte.standardRow(new string[] { "FF5", "5|FFAufteilung der Wärmeerzeugerleistung Q{We} auf mehrere Wärmeerzeuger bzw. -tauscher (bei Fernwärme, indirekt):" }));
            }

            int[] AnzahlenWEA;
            // The count table for the default column is looked up by plant output, and in the
            // regenerative variant the regenerative table replaces it. An empty array means there
            // is no suggestion; it is shown as a dash and also suppresses the default percentages
            // in the split loop below.
            AnzahlenWEA = Stammdaten.getWEAAnzahlen(curProjekt.getGesamtanlagenleistung());
            if (regenerativ) {
                AnzahlenWEA = Stammdaten.getWEAAnzahlenReg(curProjekt.getGesamtanlagenleistung());
            }

            if (AnzahlenWEA.Length == 0) {
                // The project column shows n, the generator count of the chosen variant.
                standardRow("Anzahl der Wärmeerzeuger", "We", " ", "-", "FF" + n.ToString("0"), "FF-", "ZZNNKopfteil");
                htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl der Wärmeerzeuger", "We", " ", "-", Berichte.zahl(n, 1, 1, 1), "FF-", "ZZKopfteil" }));
            } else {
                standardRow("Anzahl der Wärmeerzeuger", "We", " ", AnzahlenWEA[0].ToString(), "FF" + n.ToString("0"), "FF-", "ZZNNKopfteil");
                htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl der Wärmeerzeuger", "We", " ", Berichte.zahl(AnzahlenWEA[0], 1, 0, 1), Berichte.zahl(n, 1, 1, 1), "FF-", "ZZKopfteil" }));
            }

            // Heat-exchanger rows appear only when FWignore is false.
            if (!curProjekt.FWignore) {
                int[] AnzahlenWT;
                AnzahlenWT = Stammdaten.getWärmetauscherAnzahlen(curProjekt.getGesamtanlagenleistung());
                // Int32.MinValue marks a heat-exchanger count that is not set on the project. The
                // project column then shows a dash; otherwise it shows the stored count.
                if (curProjekt.wtAnzahl == Int32.MinValue) {
                    if (AnzahlenWT.Length == 0) {
                        standardRow("Anzahl der Wärmetauscher", "WT", " ", "-", "FF-", "FF-", "ZZNNKopfteil");
                        htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl der Wärmetauscher", "WT", " ", "-", "FF-", "FF-", "ZZKopfteil" }));


                    } else {
                        standardRow("Anzahl der Wärmetauscher", "WT", " ", AnzahlenWT[0].ToString(), "FF-", "FF-", "ZZNNKopfteil");
                        htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl der Wärmetauscher", "WT", " ", Berichte.zahl(AnzahlenWT[0], 1, 0, 1), "FF-", "FF-", "ZZKopfteil" }));

                    }
                } else {
                    standardRow("Anzahl der Wärmetauscher", "WT", " ", AnzahlenWT.Length == 0 ? "-" : AnzahlenWT[0].ToString(), "FF" + curProjekt.wtAnzahl.ToString("0"), "FF-", "ZZNNKopfteil");
                    htmlCode.Append(Berichte.standardRow(new string[] { "", "Anzahl der Wärmetauscher", "WT", " ", AnzahlenWT.Length == 0 ? "-" : Berichte.zahl(AnzahlenWT[0], 1, 0, 1), Berichte.zahl(curProjekt.wtAnzahl, 1, 1, 1), "FF-", "ZZKopfteil" }));

                }
            }

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }


            double[] jahresWärmeMenge;
            // Holds each generator's default annual-heat share in percent for section 8. It has
            // three slots and is filled only when n is 2 or 3.
            jahresWärmeMenge = new double[3];

            // For each generator this writes the output percentage, technique, annual-heat share
            // and sound-insulation hood rows, with default and project values side by side.
            for (int j = 0; j < n; j++) {
                if (AnzahlenWEA.Length != 0) {
                    // With a single generator, the default output percentage is 100.
                    if (n == 1) {
                        if (j == 0)
                            value1 = 100;
                        if (j == 1)
                            value1 = double.NaN;
                    }
                    if (n == 2) {
                        if (regenerativ) {
                            // The regenerative split reads each generator's upper range value from
                            // Stammdaten by plant output, index and count. The first generator
                            // additionally loses jww when a BHKW exists.
                            double prozent = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), j, n)[1];
                            if (curProjekt.BHKW && j == 0) prozent -= jww;
                            value1 = prozent;
                        } else {
                            // The non-regenerative two-generator split uses the upper value of the
                            // project's 1von2WeProzent range. Only the first generator loses the
                            // BHKW share jww, while the second takes 100 minus the unreduced
                            // value. For example, an upper value of 60 and jww of 20 give 40 and
                            // 40.
                            double prozent = curProjekt.getWertebereich("1von2WeProzent")[1];
                            if (curProjekt.BHKW && j == 0) prozent -= jww;
                            if (j == 0) {
                                value1 = prozent;
                            }
                            if (j == 1) {
                                value1 = 100 - prozent;
                            }
                        }
                    }
                    if (n == 3) {
                        if (j < 2) {
                            if (regenerativ) {
                                double prozent = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), j, n)[1];
                                if (curProjekt.BHKW && j == 0)
                                    prozent -= jww;
                                value1 = prozent;
                            } else {
                                value1 = curProjekt.getWertebereich(j == 0 ? "1von3WeProzent" : "2von3WeProzent")[1];
                            }
                        } else {
                            // The third of three generators takes 100 minus the first two upper
                            // values, without the BHKW deduction; 50 and 30 leave 20.
                            if (regenerativ) {
                                value1 = 100 - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, n)[1] -
                                        Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, n)[1];
                            } else {
                                value1 = 100 - curProjekt.getWertebereich("1von3WeProzent" + (regenerativ ? "Reg" : ""))[1] - curProjekt.getWertebereich("2von3WeProzent")[1];
                            }
                        }
                    }
                }

                if (curProjekt.wärmeerzeuger[j] != null) {
                    // The project percentage comes from the generator's regenerative or normal
                    // field. A missing generator leaves the project column blank.
                    value2 = regenerativ ? curProjekt.wärmeerzeuger[j].prozentReg : curProjekt.wärmeerzeuger[j].prozent;

                    standardRow("FFLeistung Wärmeerzeuger " + (j + 1).ToString(), "We-" + (j + 1).ToString(), " ", value1.ToString("0.00"),
                        "FF" + value2.ToString("0.00"), "FF%");
                    htmlCode.Append(Berichte.standardRow(new string[] { "", "FFLeistung Wärmeerzeuger " + (j + 1).ToString(), "We-" + (j + 1).ToString(), " ", Berichte.zahl(value1, 0, 0, 1),
                        Berichte.zahl(value2, 0, 1, 1), "FF%" }));
                } else {
                    standardRow("FFLeistung Wärmeerzeuger " + (j + 1).ToString(), "We-" + (j + 1).ToString(), " ", value1.ToString("0.00"),
                        " ", "FF%");
                    htmlCode.Append(Berichte.standardRow(new string[] { "", "FFLeistung Wärmeerzeuger " + (j + 1).ToString(), "We-" + (j + 1).ToString(), " ", Berichte.zahl(value1, 0, 0, 1),
                        " ", "FF%" }));
                }

                
                // Technik holds the project technique and vvalue the default technique; both stay
                // empty when the generator is missing.
                string Technik, vvalue;
                Technik = "";
                vvalue = "";

                if (curProjekt.wärmeerzeuger[j] != null) {


                    if (!regenerativ) {
                        if (curProjekt.wärmeerzeuger[j].BWT)
                            Technik = "BWT";
                        else
                            Technik = "konventionell";
                    } else {
                        if (curProjekt.wärmeerzeuger[j].BWTReg)
                            Technik = "BWT";
                        else
                            Technik = "konventionell";
                    }

                    // The default technique is konventionell only when the
                    // standardBrennwerttechnik suggestion text is exactly Nein; any other text
                    // gives BWT.
                    if (Stammdaten.getVorschlagstext("standardBrennwerttechnik") == "Nein")
                        vvalue = "konventionell";
                    else
                        vvalue = "BWT";

                    // In the regenerative variant, a wood-pellet generator overrides both columns
                    // with Holzpellets.
                    if (regenerativ && curProjekt.wärmeerzeuger[j].HPe) {
                        Technik = vvalue = "Holzpellets";
                    }


                }

                standardRow("Technik", "-", " ", "RR" + vvalue, "RR" + Technik, " ");
                htmlCode.Append(Berichte.standardRow(new string[] { "", "Technik", "-", " ", "RR" + vvalue, "RR" + Technik }));


                // Annual-share rows are written for every generator that is present, and vvalue is
                // reused here for the default share text.
                if (curProjekt.wärmeerzeuger[j] != null
                    && (curProjekt.wärmeerzeuger[j].BWT || regenerativ || !regenerativ)) {

                    
                    // With a single generator, the default share is 100 minus the BHKW share of
                    // the Musterplanung annual demand; 300 of 1,500 MWh/a leaves 80.00.
                    if (n == 1) {
                        xx = 0;
                        if (curProjekt.BHKW) {
                            xx = curProjekt.BHKWJahreswärmemenge;
                            if (double.IsNaN(xx))
                                xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                            xx = 100 * xx / curProjekt.getJahreswärmebedarf(true);
                        }
                        xx = (100 - xx);
                        vvalue = xx.ToString("0.00");
                    }

                    if (n == 2) {
                        // With two generators, the first gets the standardAnteil2WE1 suggestion
                        // (its Reg variant when regenerative) minus its BHKW share, and the second
                        // gets 100 minus the unreduced suggestion. For example, a suggestion of 70
                        // and a BHKW share of 10 give 60 and 30.
                        if (regenerativ) {
                            double prozent = Stammdaten.getVorschlagswert("standardAnteil2WE1Reg");
                            if (curProjekt.BHKW && j == 0) {
                                xx = curProjekt.BHKWJahreswärmemenge;
                                if (double.IsNaN(xx))
                                    xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");

                                double val2 = curProjekt.getJahreswärmebedarf(true);
                                prozent -= xx / val2 * 100;
                            }
                            if (j == 1) prozent = 100 - prozent;
                            vvalue = prozent.ToString("0.00");
                            jahresWärmeMenge[j] = prozent;
                        } else {
                            double prozent = Stammdaten.getVorschlagswert("standardAnteil2WE1");
                            if (curProjekt.BHKW && j == 0) {
                                xx = curProjekt.BHKWJahreswärmemenge;
                                if (double.IsNaN(xx))
                                    xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");

                                double val2 = curProjekt.getJahreswärmebedarf(true);
                                prozent -= xx / val2 * 100;
                            }
                            if (j == 1) prozent = 100 - prozent;
                            vvalue = prozent.ToString("0.00");
                            jahresWärmeMenge[j] = prozent;
                        }
                    }

                    if (n == 3) {

                        // Regenerative and other generators take their own defaults.
                        string reg = regenerativ ? "Reg" : "";
                        xx = 0;
                        if (curProjekt.BHKW) {
                            xx = curProjekt.BHKWJahreswärmemenge;
                            if (double.IsNaN(xx))
                                xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                            xx = 100 * xx / curProjekt.getJahreswärmebedarf(true);
                        }

                        // For three generators only the first carries the BHKW deduction. The
                        // third takes 100 minus the first two defaults, so the three do not
                        // necessarily sum to 100 once a BHKW is present.
                        if (j == 0) xx = Stammdaten.getVorschlagswert("standardAnteil3WE1" + reg) - xx;
                        if (j == 1) xx = Stammdaten.getVorschlagswert("standardAnteil3WE2" + reg);
                        if (j == 2) xx = 100 - Stammdaten.getVorschlagswert("standardAnteil3WE1" + reg) -
                            Stammdaten.getVorschlagswert("standardAnteil3WE2" + reg);

                        vvalue = xx.ToString("0.00");
                        jahresWärmeMenge[j] = xx;
                    }

                    // The project column shows anteilReg in the regenerative variant and anteil
                    // otherwise.
                    if (regenerativ) {
                        standardRow("Anteil am Jahreswärmebedarf", "q" + (j + 1).ToString(), " ", vvalue,
                           curProjekt.wärmeerzeuger[j].anteilReg.ToString("0.00"), "%");
                        htmlCode.Append(Berichte.standardRow(new string[] { "", "Anteil am Jahreswärmebedarf", "q" + (j + 1).ToString(), " ", Berichte.zahl(jahresWärmeMenge[j], 0, 0, 1),
                           Berichte.zahl(curProjekt.wärmeerzeuger[j].anteilReg, 0, 0, 1), "%" }));
                    } else {
                        standardRow("Anteil am Jahreswärmebedarf", "q" + (j + 1).ToString(), " ", vvalue,
                            curProjekt.wärmeerzeuger[j].anteil.ToString("0.00"), "%");
                        htmlCode.Append(Berichte.standardRow(new string[] { "", "Anteil am Jahreswärmebedarf", "q" + (j + 1).ToString(), " ", Berichte.zahl(jahresWärmeMenge[j], 0, 0, 1),
                            Berichte.zahl(curProjekt.wärmeerzeuger[j].anteil, 0, 0, 1), "%" }));
                    }
                }
                
                      
                if (curProjekt.wärmeerzeuger[j] != null) {
                    string vvvalue;

                    // The default hood text comes directly from the standardSchalldämmhaube
                    // suggestion, and the project column is Ja or Nein from the generator's flag.
                    // A wood-pellet generator forces Nein in both columns, whatever the
                    // regenerativ flag says.
                    vvvalue = Stammdaten.getVorschlagstext("standardSchalldämmhaube");
                    if (curProjekt.wärmeerzeuger[j].schalldämmhaube) {
                        Technik = "Ja";
                    } else {
                        Technik = "Nein";
                    }

                    if (curProjekt.wärmeerzeuger[j].HPe) {
                        Technik = "Nein";
                        vvvalue = "Nein";
                    }

                    standardRow("Schalldämmhaube", "-", " ", vvvalue, Technik, " ");
                    htmlCode.Append(Berichte.standardRow(new string[] { "", "Schalldämmhaube", "-", " ", "RR" + vvvalue, "RR" + Technik }));
                }
            }

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // 
            // Festlegung der Kesselleistung W(We-...)
            //
            standardRow("FFRR6", "FFFestlegung der Kesselleistung W(We-...):");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF6", "5|FFFestlegung der Kesselleistung W(We-...):" }));

            for (int j = 0; j < n; j++) {
                double we = curProjekt.getGesamtanlagenleistung(true);

                // The count lookup is repeated with the non-regenerative table and the
                // Musterplanung plant output. An empty result prints a blank cell in the default
                // column and leaves l as NaN.
                AnzahlenWEA = Stammdaten.getWEAAnzahlen(curProjekt.getGesamtanlagenleistung(true));
                if (AnzahlenWEA.Length != 0) {
                    // The default output is the generator's Musterplanung output for HPe or EG
                    // energy. The first generator carries the BHKW and has the BHKW total
                    // subtracted, so 1.2 MW minus 0.5 MW gives 0.700 MW.
                    value1 = curProjekt.getLeistungWE(j, regenerativ ? Alterel.Nongui.Energie.HPe : Alterel.Nongui.Energie.EG, true);
                    if (j == 0 && curProjekt.BHKW) {
                        value1 -= curProjekt.getBHKWGesamtleistung();
                    }
                } else {
                    ygr = Math.Max(ygr, printZelle(" ", spalten.pos(4), spalten.breite(4), 5));
                }

                // NaN marks a value that is not available; formatting NaN yields the culture's NaN
                // symbol rather than a number.
                double l, s;
                l = double.NaN;
                s = double.NaN;
                if (AnzahlenWEA.Length != 0) {
                    l = value1;
                }
                if (curProjekt.wärmeerzeuger[j] != null) {
                    if (regenerativ) {
                        s = curProjekt.getLeistungWE(j, Alterel.Nongui.Energie.HPe, false);
                    } else {
                        // The non-regenerative project output is the Bauunterlage plant output
                        // times the generator's percentage, so 2.0 MW at 60 percent gives 1.200
                        // MW. The regenerative variant asks getLeistungWE directly.
                        s = curProjekt.getGesamtanlagenleistung(false) * curProjekt.wärmeerzeuger[j].prozent / 100;
                    }
                }
                // The ZZNNKopfteil marker is attached only to the first generator row.
                standardRow("", "FFQ(We-" + (j + 1).ToString() + ")", "= We-" + (j + 1).ToString() + "*We-Leistung=", l.ToString("0.000"),
                        "FF" + s.ToString("0.000"), "FFMW", j == 0 ? "ZZNNKopfteil" : "");
                htmlCode.Append(Berichte.standardRow(new string[] { "", "", "FFQ(We-" + (j + 1).ToString() + ")", "= We-" + (j + 1).ToString() + "*We-Leistung=", Berichte.zahl(l, 3, 3, 1),
                        Berichte.zahl(s, 3, 1, 1), "FFMW", j == 0 ? "ZZKopfteil" : "" }));
            }

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Berechnung des Jahreswärmebedarf Q{Wa}:
            //
            standardRow("RRFF7", "FFBerechnung des Jahreswärmebedarfs Q{Wa}:");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF7", "5|FFBerechnung des Jahreswärmebedarfs Q{Wa}:" }));
            // The formula column shows Q{Anl}*bva*fv. The next two rows show bva and fv, each as a
            // Stammdaten suggestion beside the Liegenschaft value.
            standardRow("Jahreswärmebedarf", "FFQ{Wa}", "=Q{Anl}*bva*fv=", curProjekt.getJahreswärmebedarf(true).ToString("#,##0.00"), "FF" + curProjekt.getJahreswärmebedarf(false).ToString("#,##0.00"), "FFMWh/a", "FFRRKK3");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Jahreswärmebedarf", "FFQ{Wa}", "=Q{Anl}*bva*fv=", Berichte.zahl(curProjekt.getJahreswärmebedarf(true), 0, 0, 1), Berichte.zahl(curProjekt.getJahreswärmebedarf(false), 0, 1, 1), "FFMWh/a", "FFRRKK3" }));

            standardRow("Jahresvolllaststunden", "bva", " ", Stammdaten.getVorschlagswert("standardBva").ToString("#,##0"), curProjekt.liegenschaft.bva.ToString("#,##0"), "h/a", "FFRRKK2");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Jahresvolllaststunden", "bva", " ", Berichte.zahl(Stammdaten.getVorschlagswert("standardBva"), 1, 0, 1), Berichte.zahl(curProjekt.liegenschaft.bva, 1, 0, 1), "h/a", "FFRRKK2" }));
            standardRow("Umrechnungsfaktor", "fv", " ", Stammdaten.getVorschlagswert("standardFv").ToString("0.00"), curProjekt.liegenschaft.fV.ToString("0.00"), "-");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "Umrechnungsfaktor", "fv", " ", Berichte.zahl(Stammdaten.getVorschlagswert("standardFv"), 0, 0, 1), Berichte.zahl(curProjekt.liegenschaft.fV, 0, 0, 1), "-" }));

            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            //
            // Berechnung We-Jahreswärmemenge
            //
            standardRow("FFRR8", "FFBerechnung der We-Jahreswärmemenge:");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF8", "5|FFBerechnung der We-Jahreswärmemenge:" }));

            // xx is reset to the BHKW annual heat, or to 0 without a BHKW, and is subtracted from
            // both demand variants in this section.
            if (curProjekt.BHKW) { // Festlegung der BHKW-Jahreswärmemenge
                xx = curProjekt.BHKWJahreswärmemenge;
                if (double.IsNaN(xx))
                    xx = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
            } else {
                xx = 0;
            }
            standardRow("We-Jahreswärmemenge", "FFQ{Wa, We}", "=Jahresbedarf - BHKW-", "", "", "");

            // For example, 1,500 MWh/a of demand and 300 MWh/a of BHKW heat leave 1,200 MWh/a for
            // the generators.
            standardRow("", "", "RRJahreswärmemenge =", (curProjekt.getJahreswärmebedarf(true) - xx).ToString("#,##0.00"),
                "FF" + (curProjekt.getJahreswärmebedarf(false) - xx).ToString("#,##0.00"), "FFMWh/a");
            htmlCode.Append(Berichte.standardRow(new string[] { "", "We-Jahreswärmemenge", "FFQ{Wa, We}", "=Jahresbedarf - BHKW-Jahreswärmemenge =", Berichte.zahl(curProjekt.getJahreswärmebedarf(true) - xx, 0, 0, 1),
                Berichte.zahl(curProjekt.getJahreswärmebedarf(false) - xx, 0, 1, 1), "FFMWh/a" }));

            AnzahlenWEA = Stammdaten.getWEAAnzahlen(curProjekt.getGesamtanlagenleistung(true));
            Alterel.Nongui.Energie energie;
            // Regenerative sheets evaluate per-generator values with HPe energy and the others
            // with EG.
            energie = regenerativ ? Alterel.Nongui.Energie.HPe : Alterel.Nongui.Energie.EG;
            for (int j = 0; j < n; j++) {
                Wärmeerzeuger we;
                we = curProjekt.wärmeerzeuger[j];
                double value3, value4;
                value3 = curProjekt.getJahresWärmemenge(j, energie, true);
                value4 = curProjekt.getJahresWärmemenge(j, energie, false);
                // The printed default heat quantity is recomputed from the stored default share
                // and the demand net of BHKW; 40 percent of 1,200 MWh/a gives 480 MWh/a. The
                // project column uses getJahresWärmemenge for Bauunterlage.
                value3 = jahresWärmeMenge[j] / 100 * (curProjekt.getJahreswärmebedarf(true) - xx);
                standardRow("RRWe-Jahreswärmemenge, We-" + (j + 1).ToString("0"), "", "FFQ{Wa(We-" + (j + 1).ToString("0") + ")}", "=Q{Wa} * q" + (j + 1).ToString() + " =", value3.ToString("#,##0.00"), value4.ToString("#,##0.00"), "MWh/a", "RRFFKK3b");
                htmlCode.Append(Berichte.standardRow(new string[] { "2|RRWe-Jahreswärmemenge, We-" + (j + 1).ToString("0"), "FFQ{Wa(We-" + (j + 1).ToString("0") + ")}", "=Q{Wa} * q" + (j + 1).ToString() + " =", Berichte.zahl(value3, 0, 0, 1), Berichte.zahl(value4, 0, 1, 1), "LLMWh/a", "RRFFKK3b" }));

                double jw1, jw2, value5;
                jw1 = curProjekt.getJahresWärmemenge(j, energie, true);
                jw1 = curProjekt.getJahreswärmebedarf(true) * jahresWärmeMenge[j] / 100;
                // The default full-load hours are based on this recomputed heat quantity.
                jw1 = value3;
                jw2 = curProjekt.getJahresWärmemenge(j, energie, false);
                value5 = curProjekt.getLeistungWE(j, energie, false);
                double value6, value7;
                // As in section 6, the default output subtracts the BHKW total for the first
                // generator when a BHKW exists.
                value6 = curProjekt.getLeistungWE(j, regenerativ ? Alterel.Nongui.Energie.HPe : Alterel.Nongui.Energie.EG, true);
                if (j == 0 && curProjekt.BHKW) {
                    value6 -= curProjekt.getBHKWGesamtleistung();
                }

                // Resulting full-load hours are annual heat divided by output; 480 MWh/a over 0.4
                // MW gives 1,200 h/a. The project side uses the Bauunterlage heat quantity and
                // output.
                value6 = jw1 / value6;
                value7 = jw2 / value5;
                if (value5 == 0) {
                    // Falls wt vorhanden ist, gibt es keine Vollbenutzungsstunden... 
                    value6 = value7 = 0;
                }

                standardRow("res. Vollbenutzungsstunden", "FFb{va}", "=", value6.ToString("#,##0.00"), value7.ToString("#,##0.00"), "h/a", "");
                htmlCode.Append(Berichte.standardRow(new string[] { "", "res. Vollbenutzungsstunden", "FFb{va}", "=", Berichte.zahl(value6, 0, 0, 1), Berichte.zahl(value7, 0, 1, 1), "h/a", "" }));
            }
            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }


            // This closes the table frame with a bottom rule, the left and right edges, and
            // vertical rules at the starts of columns 5 and 6, each running from oben down to the
            // current Y.
            if (thisPageNumber == pageNumber) {
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width * spalten.pos(5) / 100, oben, rectf.X + rectf.Width * spalten.pos(5) / 100, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width * spalten.pos(6) / 100, oben, rectf.X + rectf.Width * spalten.pos(6) / 100, rectf.Y);
                g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
            }

            // If the running counter differs from the page being output, another page is
            // requested. Reaching maxPageNumber, or a nonzero endPage, then forces printing to
            // stop.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
            //------------------------------------>> PAGE END
            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            if (endPage != 0 && pageNumber == endPage) ppea.HasMorePages = false;

            // Restores the border flag for later drawing.
            noborder = false;

            return;
        }
    }
}
