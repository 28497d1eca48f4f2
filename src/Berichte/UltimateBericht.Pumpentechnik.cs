/*
 * Renders the pump-technology report as a ruled table of eight columns. After two header rows it
 * works through six numbered sections: distributor powers, strand powers and pipe sizes, pump
 * delivery data, investment costs, building-automation costs and data points, and annual costs.
 * Each row is built the same way: several printZelle calls place cells at positions taken from one
 * Spalten instance, maxH keeps the tallest returned height, and rectf then moves down by that
 * height. Values come from curProjekt, its kompaktverteiler and their verteilerstränge, plus
 * lookups in Nongui.Stammdaten. Where both value columns are filled, the true variant goes in the
 * Musterplanung column and the false variant in the Bauunterlage column. Class-level state (g,
 * rectf, noborder, oben, energie and the page counters) is shared, and the page counters decide
 * both which lines are drawn and the final value of ppea.HasMorePages.
 */
using System;

namespace Alterel.Berichte {
    ///<summary>Diese Klasse enthält Methoden, um Berichte zu generieren.</summary>
    public partial class UltimateBericht {

        ///<summary>Ausdruck des Berichts Pumpentechnik im Spalte-Zeile-Format.</summary>
        public static void Pumpentechnik() {
            // The page header is printed before anything else. Every table row that follows is
            // placed relative to rectf as it stands after this call.
            printPageHeader();

            // thisPageNumber restarts at 1 on every call, so the table is always walked from its
            // first row. Each direct DrawLine below is guarded by thisPageNumber == pageNumber, so
            // rules appear only while the walk is on the page selected by pageNumber.
            thisPageNumber = 1;
            // positions of the columns
            Spalten abstände = new Spalten();

            // Spaltenpositionen
            abstände.Add((float)(0));       // lfd.Nr.
            // Cells address columns only by their index in this list, so adding or moving a
            // boundary shifts every pos(i) and breite(i) used below. Cells that span several
            // columns add up breite values; for example, breite(1)+breite(2) covers the Langtext
            // and Kurztext slots for the Bezeichnung header.
            abstände.Add((float)(5));       // Langtext
            abstände.Add((float)(27));      // Kurztext
            abstände.Add((float)(35));      // Formel
            abstände.Add((float)(56));      // Wert Musterplanung
            abstände.Add((float)(70));      // Wert Bauunterlage
            abstände.Add((float)(83));      // Einheit
            abstände.Add((float)(90));      // Zeile Auswerteblatt
            // The closing value 100 is only a right edge, not a column of its own. The eight
            // usable columns are indices 0 to 7.
            abstände.Add((float)(100));     // rechter Rand

            // maxH has to be 0 before the first cell of every row. A stale value would carry the
            // previous row's height forward and leave an extra gap.
            float maxH = 0;	// höchste Zeile für aktuelles Blockelement
            // noborder is class-level state that this method never reads. Only its value at the
            // moment of each printZelle call matters, so these assignments must keep their order
            // relative to the calls around them.
            noborder = false;
            // This is the top rule of the table across the full rectf width, at the current Y
            // before any row has been printed.
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);         
            noborder = true;

            // In the first header row, Bezeichnung spans columns 1 and 2 and Ergebnis Bauunterlage
            // spans columns 5 and 6, so the Einheit column sits under it. Column 3 (Formel) gets
            // no cell in this row. The "lfd. Nr." cell is still printed while noborder is true;
            // the flag is switched off only for the cells after it.
            maxH = Math.Max(maxH, printZelle("lfd. Nr.", abstände.pos(0), abstände.breite(0), 15));
            noborder = false;
            maxH = Math.Max(maxH, printZelle("Bezeichnung", abstände.pos(1), abstände.breite(1) + abstände.breite(2),15));           
            maxH = Math.Max(maxH, printZelle("Ergebnis Musterplanung", abstände.pos(4), abstände.breite(4), 15));
            maxH = Math.Max(maxH, printZelle("Ergebnis Bauunterlage", abstände.pos(5), abstände.breite(5) + abstände.breite(6), 3));
            // This cell's returned height is not merged into maxH. If the two-line label is taller
            // than the other four cells, rectf still advances only by the tallest of those four.
            printZelle("Zeile im Auswerte-\nblatt", abstände.pos(7), abstände.breite(7), 15);
            // Y grows and Height shrinks by the same amount, so the bottom edge of rectf stays
            // where it is while the free space above it is used up. This pair follows every row in
            // the method.
            rectf.Y += maxH; rectf.Height -= maxH;

            maxH = 0;	// höchste Zeile für aktuelles Blockelement
            // The second header row labels each single column. Columns 0 and 7 get no cell here,
            // so the first row's "lfd. Nr." and Auswerteblatt cells stand alone above them.
            maxH = Math.Max(maxH, printZelle("Langtext", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("Kurztext", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("Formel", abstände.pos(3), abstände.breite(3), 15));
            maxH = Math.Max(maxH, printZelle("Wert", abstände.pos(4), abstände.breite(4), 15));
            // Both value columns are labelled just "Wert". Which variant each one holds is shown
            // only by the first header row above it.
            maxH = Math.Max(maxH, printZelle("Wert", abstände.pos(5), abstände.breite(5), 3));
            maxH = Math.Max(maxH, printZelle("Einheit", abstände.pos(6), abstände.breite(6), 3));
            rectf.Y += maxH; rectf.Height -= maxH;  

            //Punkt 1
            maxH = 0;	// höchste Zeile für aktuelles Blockelement
            // From here to the closing lines, noborder stays true. Every body row of all six
            // sections is printed under that setting.
            noborder = true;
            // A full-width rule like this opens every numbered section. It is drawn at the current
            // Y before the section's first row moves rectf down.
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);   
            maxH = Math.Max(maxH, printZelle("1", abstände.pos(0), abstände.breite(0), 3));
            // The section title spans columns 1 to 3 by adding their widths, which leaves columns
            // 4 to 7 free for values, unit and reference.
            maxH = Math.Max(maxH, printZelle("Festlegung der Anzahl/Leistung der Kompaktverteiler (KV):", abstände.pos(1), abstände.breite(1)+abstände.breite(2)+abstände.breite(3), 3));
            // The Musterplanung column shows the fixed text "1". The Bauunterlage column shows the
            // project's distributor count, formatted without decimals.
            maxH = Math.Max(maxH, printZelle("1", abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.getAnzahlKompaktverteiler().ToString("0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("St", abstände.pos(6), abstände.breite(6), 3));
            // This reference cell starts one unit left of column 7 and is one unit wider. Its left
            // edge reaches into column 6 while its right edge stays where column 7 ends.
            maxH = Math.Max(maxH, printZelle("Kopfzeile", abstände.pos(7)-1, abstände.breite(7)+1, 36));
            rectf.Y += maxH; rectf.Height -= maxH;            

            //KV 1, wenn aktiv
            maxH = 0;	// höchste Zeile für aktuelles Blockelement
            // Indices 0, 1 and 2 are read directly here and in every later loop, so
            // kompaktverteiler must hold at least three entries even when fewer are in use. An
            // inactive distributor adds no rows anywhere in the report.
            if (!curProjekt.kompaktverteiler[0].inaktiv) { 
                maxH = Math.Max(maxH, printZelle("Leistung an KV 1", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("Q(KV-1)", abstände.pos(2), abstände.breite(2), 15));
                // A distributor's power is its percentage share of the total plant power. With
                // prozent 40 and getGesamtanlagenleistung() 2.5, the cell shows 40 * 2.5 / 100 =
                // 1.000, printed with three decimals next to the unit MW.
                maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[0].prozent * curProjekt.getGesamtanlagenleistung()/100).ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("MW", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[0].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Rohrleitungsnetz-DN", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("PN-1", abstände.pos(2), abstände.breite(2), 15));
                // The diameter lookup receives the same share multiplied by 1000, so 1.000 is
                // passed as 1000. The spread is cast to int, which drops any fraction: 7.9 is
                // passed as 7. The result is printed as a whole number next to DN.
                maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getNenndurchmesserKV(curProjekt.kompaktverteiler[0].prozent * curProjekt.getGesamtanlagenleistung() / 100 * 1000, (int)curProjekt.kompaktverteiler[0].spreizung).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("DN", abstände.pos(6), abstände.breite(6), 15));
                // maxH is reset at the end of this block. The KV 2 block has no reset of its own
                // before its first cell; when KV 1 is inactive, the reset just before the KV 1
                // check already leaves maxH at 0.
                rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            }

            //KV 2, wenn aktiv
            if (!curProjekt.kompaktverteiler[1].inaktiv) {
                // These are the same three rows as for KV 1, with index 1 and the label suffix 2.
                // A change to one of the three distributor blocks has to be repeated in the other
                // two.
                maxH = Math.Max(maxH, printZelle("Leistung an KV 2", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("Q(KV-2)", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[1].prozent * curProjekt.getGesamtanlagenleistung()/100).ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("MW", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[1].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Rohrleitungsnetz-DN", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("PN-2", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getNenndurchmesserKV(curProjekt.kompaktverteiler[1].prozent * curProjekt.getGesamtanlagenleistung() / 100 * 1000, (int)curProjekt.kompaktverteiler[1].spreizung).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("DN", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            }

            //KV 3, wenn aktiv
            if (!curProjekt.kompaktverteiler[2].inaktiv) {
                // This is the third copy of the block, with index 2. Its trailing reset leaves
                // maxH at 0 for the Punkt 2 title row.
                maxH = Math.Max(maxH, printZelle("Leistung an KV 3", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("Q(KV-3)", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[2].prozent * curProjekt.getGesamtanlagenleistung()/100).ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("MW", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[2].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH;

                maxH = 0;
                maxH = Math.Max(maxH, printZelle("Rohrleitungsnetz-DN", abstände.pos(1), abstände.breite(1), 15));
                maxH = Math.Max(maxH, printZelle("PN-3", abstände.pos(2), abstände.breite(2), 15));
                maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getNenndurchmesserKV(curProjekt.kompaktverteiler[2].prozent * curProjekt.getGesamtanlagenleistung() / 100 * 1000, (int)curProjekt.kompaktverteiler[2].spreizung).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                maxH = Math.Max(maxH, printZelle("DN", abstände.pos(6), abstände.breite(6), 15));
                rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            }
            

            //Punkt 2
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);   
            // The section 2 title follows the same layout as section 1: the number goes in column
            // 0 and the title spans columns 1 to 3.
            maxH = Math.Max(maxH, printZelle("2", abstände.pos(0), abstände.breite(0), 3));
            maxH = Math.Max(maxH, printZelle("Festlegung der Leistungen an den einzelnen Strängen:", abstände.pos(1), abstände.breite(1)+abstände.breite(2)+abstände.breite(3), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            //VS
            int lfdNr;
            // berechneteLeistung holds one strand's power inside the loop below. lfdNr (declared
            // just above) and w_ungleich are first assigned later, in sections 3 and 5.
            double berechneteLeistung;
            bool w_ungleich;
            // The loop visits all three distributors and skips inactive ones, so the labels keep
            // each distributor's own number. With KV 1 inactive, the first strand printed is S2.1,
            // not S1.1.
            for(int count = 0; count < 3; count++) {
                if(!curProjekt.kompaktverteiler[count].inaktiv) {
                    maxH = Math.Max(maxH, printZelle("Verteiler/Sammler " + (count + 1).ToString("0"), abstände.pos(1), abstände.breite(1), 3));
                    rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                    // The distributor's power is computed once here and reused for each of its
                    // strands. This is the same formula as in section 1.
                    double berechneteLeistungProKV = curProjekt.kompaktverteiler[count].prozent * curProjekt.getGesamtanlagenleistung()/100;
                    // anzahlVS bounds the strand loop, so verteilerstränge must have at least that
                    // many entries. With anzahlVS 0, only the Verteiler/Sammler heading row is
                    // printed for that distributor.
                    for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {
                        // A strand's power is its percentage of the distributor's power. With
                        // 1.000 MW and a strand share of 25, the result is 1.000 * 25 / 100 =
                        // 0.250.
                        berechneteLeistung = berechneteLeistungProKV * curProjekt.kompaktverteiler[count].verteilerstränge[countVS].prozent / 100;
                        // lfdNrPrint produces labels such as S2.3 for strand 3 of distributor 2.
                        // The same string is used inside the Q(...) symbol and as the symbol of
                        // the diameter row.
                        string lfdNrPrint = "S" + (count + 1).ToString() + "." + (countVS + 1).ToString();
                        maxH = Math.Max(maxH, printZelle("Leistung am Strang " + (countVS + 1).ToString(), abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("Q(" + lfdNrPrint + ")", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(((berechneteLeistung).ToString("0.000")), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("MW", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;

                        maxH = 0;
                        maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;

                        maxH = 0;
                        maxH = Math.Max(maxH, printZelle("Nenndurchmesser", abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle(lfdNrPrint, abstände.pos(2), abstände.breite(2), 15));
                        // This is the same diameter lookup as for the distributors. It receives
                        // the strand power times 1000 and the strand's own spread, truncated to
                        // int.
                        maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getNenndurchmesserKV((berechneteLeistung) * 1000, (int)curProjekt.kompaktverteiler[count].verteilerstränge[countVS].spreizung).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("DN", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                    }
                }
            }            

            //Punkt 3
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            // Section 3 opens with its number and title, then a "Richtwerte" heading followed by
            // two reference values.
            maxH = Math.Max(maxH, printZelle("3", abstände.pos(0), abstände.breite(0), 3));
            maxH = Math.Max(maxH, printZelle("Festlegung der Pumpenförderdaten:", abstände.pos(1), abstände.breite(1) + abstände.breite(2) + abstände.breite(3), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            //Richtwerte
            maxH = Math.Max(maxH, printZelle("Richtwerte:", abstände.pos(1), abstände.breite(1), 3));            
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            
            maxH = Math.Max(maxH, printZelle("Dichte v. Wasser bei ...°C", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("roh", abstände.pos(2), abstände.breite(2), 15));
            // The reference values from Stammdaten fill only the Bauunterlage column. Density is
            // rounded to whole kg/m³, while the heat capacity keeps three decimals.
            maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getVorschlagswert("standardDichte").ToString("0"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("kg/m³", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH;

            maxH = 0;
            maxH = Math.Max(maxH, printZelle("spez. Wärmekapazität", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("c", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getVorschlagswert("standardWärmekapazität").ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("W/kg*K", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            

            //Jeweils für die einzelnen KV-Stränge VS, wenn nicht inaktiv
            lfdNr = 1;
            // lfdNr starts at 1 just above this loop. With pumpeVorKV there is one pump per active
            // distributor; otherwise there is one pump per strand. For example, KV 1 with 3
            // strands, KV 2 inactive and KV 3 with 2 strands gives pumps 1 and 2 in the first case
            // and pumps 1 to 5 in the second.
            for (int count = 0; count < 3; count++) {                
                if (!curProjekt.kompaktverteiler[count].inaktiv) {
                    // With pumpeVorKV, spread, head and flow come from the distributor itself, and
                    // the double-pump row is always printed, without any flow test.
                    if (curProjekt.pumpeVorKV) {
                        maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe " + lfdNr.ToString("0"), abstände.pos(1), abstände.breite(1), 3));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

                        maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;

                        maxH = 0;
                        maxH = Math.Max(maxH, printZelle("Förderhöhe", abstände.pos(1), abstände.breite(1), 15));
                        // The H-, V- and Q(KV-) labels use the running pump number lfdNr, not the
                        // distributor index. With KV 1 inactive, the pump of KV 2 is labelled H-1.
                        maxH = Math.Max(maxH, printZelle("H-" + lfdNr.ToString(), abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].förderhöhe.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("mWs", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;

                        maxH = 0;                        
                        maxH = Math.Max(maxH, printZelle("Förderstrom bei Doppelpumpen", abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("V-" + lfdNr.ToString() + ".1/2", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle("=2*(0,7*V-1)=2x", abstände.pos(3), abstände.breite(3), 15));
                        // The flow shown per pump of a double pump is 70 % of the total flow: a
                        // förderstrom of 10.00 m³/h prints as 7.00. The formula text next to it is
                        // fixed and does not follow lfdNr.
                        maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[count].förderstrom * 0.7).ToString("0.00"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("m³/h", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;

                        maxH = 0;
                        maxH = Math.Max(maxH, printZelle("Förderstrom", abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("V-" + lfdNr.ToString(), abstände.pos(2), abstände.breite(2), 15));
                        // In this branch the formula text spans columns 3 and 4. In the strand
                        // branch below, the matching text is printed in column 3 only.
                        maxH = Math.Max(maxH, printZelle("=Q(KV-" + lfdNr.ToString() + ")*10^-6/(roh*c*dt)", abstände.pos(3), abstände.breite(3) + abstände.breite(4), 15));
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].förderstrom.ToString("0.00"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("m³/h", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH;
                        maxH = 0;
                        // lfdNr advances once per distributor in this branch. Each later pump loop
                        // resets it to 1 and steps it the same way, so pump numbers match from
                        // section to section.
                        lfdNr++;

                    } else {
                        // Without pumpeVorKV, each strand has its own pump. Its spread, head and
                        // flow are read from verteilerstränge[countVS].
                        for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {
                            maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe " + lfdNr.ToString("0"), abstände.pos(1), abstände.breite(1), 3));
                            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

                            maxH = Math.Max(maxH, printZelle("Temperaturspreizung", abstände.pos(1), abstände.breite(1), 15));
                            maxH = Math.Max(maxH, printZelle("dt", abstände.pos(2), abstände.breite(2), 15));
                            maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].spreizung.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                            maxH = Math.Max(maxH, printZelle("K", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH;

                            maxH = 0;
                            maxH = Math.Max(maxH, printZelle("Pumpenförderhöhe", abstände.pos(1), abstände.breite(1), 15));
                            maxH = Math.Max(maxH, printZelle("H-" + lfdNr.ToString(), abstände.pos(2), abstände.breite(2), 15));
                            maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].förderhöhe.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                            maxH = Math.Max(maxH, printZelle("m", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH;


                            // The double-pump row appears only when the strand's flow is strictly
                            // greater than getMaxFörderstromBeiEinzelpumpe(); a flow equal to the
                            // limit counts as a single pump. The same comparison later decides the
                            // data-point count in section 5.
                            if(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].förderstrom > Nongui.Stammdaten.getMaxFörderstromBeiEinzelpumpe()) {
                                maxH = 0;
                                maxH = Math.Max(maxH, printZelle("-nur bei Doppelpumpen", abstände.pos(1), abstände.breite(1), 15));
                                maxH = Math.Max(maxH, printZelle("V-" + lfdNr.ToString() + ".1/2", abstände.pos(2), abstände.breite(2), 15));
                                maxH = Math.Max(maxH, printZelle("=2*(0,7*V-1)=2x", abstände.pos(3), abstände.breite(3), 15));
                                // This is 70 % of the strand flow with two decimals: 12.00 m³/h
                                // prints as 8.40.
                                maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[count].verteilerstränge[countVS].förderstrom * 0.7).ToString("0.00"), abstände.pos(5), abstände.breite(5), 5));
                                maxH = Math.Max(maxH, printZelle("m³/h", abstände.pos(6), abstände.breite(6), 15));
                                rectf.Y += maxH; rectf.Height -= maxH;
                            }

                            maxH = 0;
                            // A single-space label fills column 1 so that this flow row has the
                            // same cell layout as the rows around it.
                            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
                            maxH = Math.Max(maxH, printZelle("V-" + lfdNr.ToString(), abstände.pos(2), abstände.breite(2), 15));
                            maxH = Math.Max(maxH, printZelle("=Q(KV-" + lfdNr.ToString() + ")*10^-6/(roh*c*dt)", abstände.pos(3), abstände.breite(3), 15));
                            maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].förderstrom.ToString("0.00"), abstände.pos(5), abstände.breite(5), 5));
                            maxH = Math.Max(maxH, printZelle("m³/h", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH;
                            maxH = 0;
                            lfdNr++;
                        };
                    }
                }

            }
            

            //Punkt 4
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            // Section 4's title row also prints 10 in the Auswerteblatt column.
            maxH = Math.Max(maxH, printZelle("4", abstände.pos(0), abstände.breite(0), 3));
            maxH = Math.Max(maxH, printZelle("KG 421 Investitionskosten Pumpentechnik:", abstände.pos(1), abstände.breite(1) + abstände.breite(2) + abstände.breite(3), 3));
            maxH = Math.Max(maxH, printZelle("10", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("K(PT)", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=Summe K(PN)+K(KV..)+K(S..)+K(PU..)", abstände.pos(3), abstände.breite(3), 15));
            // For the total pump-technology cost, holeKostenPumpentechnik(true, ...) fills the
            // Musterplanung column and (false, ...) the Bauunterlage column. "#,##0" rounds to
            // whole units with the current culture's group separator, so 12345.6 appears as 12,346
            // or 12.346.
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenPumpentechnik(true, energie).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenPumpentechnik(false, energie).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Pumpenrohrnetz", abstände.pos(1), abstände.breite(1), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            // These are pipe-network costs per active distributor. The boolean is the second
            // argument of holeKostenPumpenrohrleitungsnetz but the third argument of
            // holeKostenKompaktverteiler below, so the order has to be checked whenever a call is
            // added or changed.
            for(int count = 0; count < 3; count++) {
                if(!curProjekt.kompaktverteiler[count].inaktiv) {
                    maxH = Math.Max(maxH, printZelle("Pumpenrohrnetz " + (count + 1).ToString(), abstände.pos(1), abstände.breite(1), 15));
                    maxH = Math.Max(maxH, printZelle("K(PN" + (count + 1).ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                    maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenPumpenrohrleitungsnetz(count, true, energie).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
                    maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenPumpenrohrleitungsnetz(count, false, energie).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
                    maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 15));
                    rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                }
            }
                        
            maxH = Math.Max(maxH, printZelle("Kompaktverteiler", abstände.pos(1), abstände.breite(1), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
            for(int count = 0; count < 3; count++) {
                if (!curProjekt.kompaktverteiler[count].inaktiv) {
                    maxH = Math.Max(maxH, printZelle("Kompaktverteiler " + (count + 1).ToString(), abstände.pos(1), abstände.breite(1), 15));
                    maxH = Math.Max(maxH, printZelle("K(KV" + (count + 1).ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                    maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenKompaktverteiler(count, energie, true).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
                    maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenKompaktverteiler(count, energie, false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
                    maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 15));
                    rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                }
            }
           

            //Jeweils für die einzelnen KV-Stränge VS, wenn nicht inaktiv
            

            maxH = Math.Max(maxH, printZelle("Verteiler/Sammler-Stränge:", abstände.pos(1), abstände.breite(1), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            // The strand cost rows reuse the distributor.strand numbering without the S prefix:
            // lfdNrPrint is "2.1", giving the label Strang2.1 and the symbol K(S2.1).
            for (int count = 0; count < 3; count++) {

                if (!curProjekt.kompaktverteiler[count].inaktiv) {
                    for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {
                        string lfdNrPrint = (count + 1).ToString() + "." + (countVS + 1).ToString();
                        maxH = Math.Max(maxH, printZelle("Strang" + lfdNrPrint, abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("K(S" + lfdNrPrint + ")", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenVerteilerstrang(count, countVS, energie, true).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
                        maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenVerteilerstrang(count, countVS, energie, false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                    }
                }
            }
            
            

            //Pumpen
            maxH = Math.Max(maxH, printZelle("Pumpen:", abstände.pos(1), abstände.breite(1), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            // Restarting at 1 makes the K(PU..) numbers here match the pump numbers of section 3.
            // This holds because both loops take the same pumpeVorKV branch and skip the same
            // inactive distributors.
            lfdNr = 1;
            for (int count = 0; count < 3; count++) {
                if (!curProjekt.kompaktverteiler[count].inaktiv) {
                    if (curProjekt.pumpeVorKV) {
                        maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));
                        maxH = Math.Max(maxH, printZelle("K(PU" + lfdNr.ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                        // With pumpeVorKV, the cost comes from the distributor's own
                        // holeKostenPumpe; in the other branch, it comes from each strand's
                        // holeKostenPumpe.
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].holeKostenPumpe(energie, true).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].holeKostenPumpe(energie, false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                        lfdNr++;
                    } else {
                        for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {
                            maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));
                            maxH = Math.Max(maxH, printZelle("K(PU" + lfdNr.ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                            maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].holeKostenPumpe(energie, true).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
                            maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].holeKostenPumpe(energie, false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
                            maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                            lfdNr++;
                        };
                    }
                }
            }
            

            //Punkt 5
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            maxH = Math.Max(maxH, printZelle("5", abstände.pos(0), abstände.breite(0), 3));
            maxH = Math.Max(maxH, printZelle("KG 481/482 Investitionskosten Gebäudeautomation K(GA)", abstände.pos(1), abstände.breite(1) + abstände.breite(2) + abstände.breite(3), 3));
            // Section 5's title row prints 12 in the Auswerteblatt column.
            maxH = Math.Max(maxH, printZelle("12", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("K(GA,Pt)", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=Dp(Anl)*k(Dp)", abstände.pos(3), abstände.breite(3), 15));
            // This is the building-automation cost for the pumps: true for Musterplanung, false
            // for Bauunterlage. It is printed next to the formula text Dp(Anl)*k(Dp).
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenGAPumpen(true, energie).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenGAPumpen(false, energie).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("€", abstände.pos(6), abstände.breite(6), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            double dpKosten;
            // If the Musterplanung cost per data point comes back as NaN, the project's default is
            // shown instead. The Bauunterlage value is printed as getDpKosten(false) returns it,
            // without this substitution.
            dpKosten = curProjekt.getDpKosten(true);
            if (double.IsNaN(dpKosten)) {
                dpKosten = curProjekt.getDefaultDpKosten();
            }
            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("K(Dp)", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=", abstände.pos(3), abstände.breite(3), 15));
            maxH = Math.Max(maxH, printZelle(dpKosten.ToString("0"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.getDpKosten(false).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("€/Dp", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Festlegung der Datenpunkte:", abstände.pos(1), abstände.breite(1), 37));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Datenpunkte", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("Dp(Pt)", abstände.pos(2), abstände.breite(2), 15));
            // These are the total data points for both variants. The same two totals are compared
            // just below to decide how the detail rows are filled.
            maxH = Math.Max(maxH, printZelle(curProjekt.getDatenpunkteGAPumpen(true).ToString("0"), abstände.pos(4), abstände.breite(4),5));
            maxH = Math.Max(maxH, printZelle(curProjekt.getDatenpunkteGAPumpen(false).ToString("0"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("St", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            // w_ungleich is true when the two data-point totals differ. In that case the
            // per-distributor and per-pump rows below show their counts in the Musterplanung
            // column only, and the Bauunterlage column gets "-". With equal totals, for example 24
            // and 24, both columns repeat the same count.
            w_ungleich = !(curProjekt.getDatenpunkteGAPumpen(true) == curProjekt.getDatenpunkteGAPumpen(false));
            for (int count = 0; count < 3; count++) {
                if (curProjekt.kompaktverteiler[count].inaktiv == false) {
                    maxH = Math.Max(maxH, printZelle("Stränge am V/S " + (count + 1).ToString(), abstände.pos(1), abstände.breite(1), 15));
                    maxH = Math.Max(maxH, printZelle(" ", abstände.pos(2), abstände.breite(2), 15));
                    maxH = Math.Max(maxH, printZelle("Anzahl d. Stränge:", abstände.pos(3), abstände.breite(3), 15));
                    // The strand count comes from anzahlVS for both columns; the Bauunterlage
                    // column has no separate source.
                    maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].anzahlVS.ToString("0"), abstände.pos(4), abstände.breite(4), 5));
                    if (!w_ungleich) {
                        maxH = Math.Max(maxH, printZelle(curProjekt.kompaktverteiler[count].anzahlVS.ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                    } else {
                        maxH = Math.Max(maxH, printZelle("-", abstände.pos(5), abstände.breite(5), 5));
                    }
                    maxH = Math.Max(maxH, printZelle("St", abstände.pos(6), abstände.breite(6), 15));
                    rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                }
            }
                
            lfdNr = 1;
            for(int count = 0; count < 3; count++) {
                if(curProjekt.kompaktverteiler[count].inaktiv == false) {                    
                    if (curProjekt.pumpeVorKV) {
                        maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));

                        maxH = Math.Max(maxH, printZelle("K(PU" + lfdNr.ToString() + ")", abstände.pos(2), abstände.breite(2), 15));                        
                        // With pumpeVorKV, each pump is counted with getDpDoppelpumpe(). In the
                        // strand branch, the flow test below chooses between the double-pump and
                        // single-pump values.
                        maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpDoppelpumpe().ToString("0"), abstände.pos(4), abstände.breite(4), 5));
                        if (!w_ungleich) {
                            maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpDoppelpumpe().ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                        } else {
                            maxH = Math.Max(maxH, printZelle("-", abstände.pos(5), abstände.breite(5), 5));
                        }
                        maxH = Math.Max(maxH, printZelle("St", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                        lfdNr++;
                    } else {
                        for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {                                                        
                            maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));

                            
                            // The strand branch leaves the symbol column blank, whereas the
                            // distributor branch prints K(PU n) there.
                            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(2), abstände.breite(2), 15));
                                                
                            // This is the same strict comparison as in section 3, so a strand that
                            // showed the double-pump row there is counted with double-pump data
                            // points here.
                            if(curProjekt.kompaktverteiler[count].verteilerstränge[countVS].förderstrom > Nongui.Stammdaten.getMaxFörderstromBeiEinzelpumpe()) {
                                maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpDoppelpumpe().ToString("0"), abstände.pos(4), abstände.breite(4), 5));
                                if (!w_ungleich) {
                                    maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpDoppelpumpe().ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                                } else {
                                    maxH = Math.Max(maxH, printZelle("-", abstände.pos(5), abstände.breite(5), 5));
                                }
                            } else {
                                maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpEinzelpumpe().ToString("0"), abstände.pos(4), abstände.breite(4), 5));
                                if (!w_ungleich) {
                                    maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getDpEinzelpumpe().ToString("0"), abstände.pos(5), abstände.breite(5), 5));
                                } else {
                                    maxH = Math.Max(maxH, printZelle("-", abstände.pos(5), abstände.breite(5), 5));
                                }
                            }
                            maxH = Math.Max(maxH, printZelle("St", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                            lfdNr++;
                        };
                    }
                }
            }

            //Punkt 6
            if (thisPageNumber == pageNumber) g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            // Section 6 collects the annual costs. Its value rows also print Auswerteblatt
            // references in column 7.
            maxH = Math.Max(maxH, printZelle("6", abstände.pos(0), abstände.breite(0), 3));
            maxH = Math.Max(maxH, printZelle("Ermittlung der Jahreskosten", abstände.pos(1), abstände.breite(1) + abstände.breite(2) + abstände.breite(3), 3));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Kapitaldienst Pumpentechnik", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=a*K(PT)=", abstände.pos(3), abstände.breite(3), 15));
            // The capital service is shown only for the Bauunterlage variant. The Musterplanung
            // column stays empty in this row and in the annuity row below it.
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKapitaldienstPumpentechnik(energie, false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("€/a", abstände.pos(6), abstände.breite(6), 3));
            maxH = Math.Max(maxH, printZelle("19", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("a", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=", abstände.pos(3), abstände.breite(3), 15));
            // The annuity factor is looked up by the key "421P" and printed with nine decimals.
            // The building-automation rows below use the key "480".
            maxH = Math.Max(maxH, printZelle(curProjekt.holeAnnuitätsfaktor("421P").ToString("0.000000000"), abstände.pos(5), abstände.breite(5), 5));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Kapitaldienst Gebäudeautom.", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=a*K(GA)=", abstände.pos(3), abstände.breite(3), 15));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKapitaldienstGAPumpen(energie).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("€/a", abstände.pos(6), abstände.breite(6), 3));
            maxH = Math.Max(maxH, printZelle("21", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("a", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=", abstände.pos(3), abstände.breite(3), 15));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeAnnuitätsfaktor("480").ToString("0.000000000"), abstände.pos(5), abstände.breite(5), 5));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Hilfsenergiekosten", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("K(H,PU)", abstände.pos(2), abstände.breite(2), 15));
            // The auxiliary energy cost is shown for both variants. The price row below shows the
            // Stammdaten default in the Musterplanung column and the project's own factor in the
            // Bauunterlage column.
            maxH = Math.Max(maxH, printZelle(curProjekt.holeHilfsenergiekostenPumpentechnik(true).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeHilfsenergiekostenPumpentechnik(false).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 8));
            maxH = Math.Max(maxH, printZelle("€/a", abstände.pos(6), abstände.breite(6), 3));
            maxH = Math.Max(maxH, printZelle("26", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Stromarbeitspreis", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle(Nongui.Stammdaten.getVorschlagswert("standardHilfsenergiekosten").ToString("0.000"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.jahreskosten.holeFaktor("hilfsenergiekosten").ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("€/kWh", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            // This uses the same numbering scheme as the earlier pump loops. Each row prints the
            // yearly auxiliary energy of one pump with two decimals and grouping, e.g. 1234.5 as
            // 1,234.50 in an English culture.
            lfdNr = 1;
            for(int count = 0; count < 3; count++) {
                if(curProjekt.kompaktverteiler[count].inaktiv == false) {
                    
                    if (curProjekt.pumpeVorKV) {
                        maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));
                        // The symbol cell holds a space, the pump number and a closing
                        // parenthesis, e.g. " 3)" for pump 3.
                        maxH = Math.Max(maxH, printZelle(" " + lfdNr.ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                        maxH = Math.Max(maxH, printZelle(((curProjekt.kompaktverteiler[count].holeHilfsenergie(true))).ToString("#,##0.00"), abstände.pos(4), abstände.breite(4), 5));
                        maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[count].holeHilfsenergie(false)).ToString("#,##0.00"), abstände.pos(5), abstände.breite(5), 5));
                        maxH = Math.Max(maxH, printZelle("kWh/a", abstände.pos(6), abstände.breite(6), 15));
                        rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                        lfdNr++;
                    } else {
                        for (int countVS = 0; countVS < curProjekt.kompaktverteiler[count].anzahlVS; countVS++) {
                            maxH = Math.Max(maxH, printZelle("Pumpe/Doppelpumpe" + lfdNr.ToString(), abstände.pos(1), abstände.breite(1), 15));
                            maxH = Math.Max(maxH, printZelle(" " + lfdNr.ToString() + ")", abstände.pos(2), abstände.breite(2), 15));
                            maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[count].verteilerstränge[countVS].holeHilfsenergie(true)).ToString("#,##0.00"), abstände.pos(4), abstände.breite(4), 5));
                            maxH = Math.Max(maxH, printZelle((curProjekt.kompaktverteiler[count].verteilerstränge[countVS].holeHilfsenergie(false)).ToString("#,##0.00"), abstände.pos(5), abstände.breite(5), 5));
                            maxH = Math.Max(maxH, printZelle("kWh/a", abstände.pos(6), abstände.breite(6), 15));
                            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;
                            lfdNr++;
                        };
                    }
                    
                }                
            }
            

            maxH = Math.Max(maxH, printZelle("Instandhaltungskosten", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("K(Inst,Pt)", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("f(Inst)*(K(Pt)+K(GA,Pt)", abstände.pos(3), abstände.breite(3), 15));
            // The maintenance cost is shown for both variants next to its formula text. The
            // Auswerteblatt column gets 28.
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenInstandhaltungPumpentechnik(true, energie).ToString("#,##0"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(curProjekt.holeKostenInstandhaltungPumpentechnik(false, energie).ToString("#,##0"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle("€/a", abstände.pos(6), abstände.breite(6), 15));
            maxH = Math.Max(maxH, printZelle("28", abstände.pos(7), abstände.breite(7), 4));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;

            maxH = Math.Max(maxH, printZelle("Instandhaltungsfaktor", abstände.pos(1), abstände.breite(1), 15));
            maxH = Math.Max(maxH, printZelle("f(Inst)", abstände.pos(2), abstände.breite(2), 15));
            maxH = Math.Max(maxH, printZelle("=", abstände.pos(3), abstände.breite(3), 15));
            // Maintenance factors are stored as percentages and divided by 100.0 for display, so
            // 1.5 prints as 0.015 with three decimals.
            maxH = Math.Max(maxH, printZelle((Nongui.Stammdaten.getVorschlagswert("standardInstandhaltungWEA") / 100.0).ToString("0.000"), abstände.pos(4), abstände.breite(4), 5));
            maxH = Math.Max(maxH, printZelle(((curProjekt.jahreskosten.holeFaktor("instandhaltungWEA") )/ 100.0).ToString("0.000"), abstände.pos(5), abstände.breite(5), 5));
            maxH = Math.Max(maxH, printZelle(" ", abstände.pos(6), abstände.breite(6), 15));
            rectf.Y += maxH; rectf.Height -= maxH; maxH = 0;


            //Letzte Zeile der Tabelle mit letzter horizontalen Linie, die die vertikalen Linien verlängert
            noborder = false;
            // This closes the table with a bottom rule and vertical lines from oben down to the
            // last row: at the left edge, at 0.7 and 0.9 of the width, and at the right edge. The
            // fractions 0.7 and 0.9 are the same numbers as the column boundaries 70 and 90, so
            // moving those columns means changing these values too.
            if (thisPageNumber == pageNumber) {
                g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                g.DrawLine(System.Drawing.Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                g.DrawLine(System.Drawing.Pens.Black, rectf.X + rectf.Width * 0.7f, oben, rectf.X + rectf.Width * 0.7f, rectf.Y);
                g.DrawLine(System.Drawing.Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
                g.DrawLine(System.Drawing.Pens.Black, rectf.X + rectf.Width * 0.9f, oben, rectf.X + rectf.Width * 0.9f, rectf.Y);
            }

            // When the table's page counter differs from the page being printed, another page is
            // requested. The two checks after it can override this, so the last matching condition
            // wins.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
            // Reaching maxPageNumber always clears the flag: with pageNumber 4 and maxPageNumber
            // 4, HasMorePages ends up false even if thisPageNumber is 5.
            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            // An endPage of 0 disables this limit. Any other value stops printing once pageNumber
            // reaches it.
            if (endPage != 0 && pageNumber == endPage) ppea.HasMorePages = false;
        }               
    }
}
