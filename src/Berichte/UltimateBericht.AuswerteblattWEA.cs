/*
 * Prints a comparison sheet with one column per energy carrier or carrier combination. Its rows
 * cover plant data, investment costs, capital service, annual costs, BHKW shares, specific heat
 * prices and CO2 figures. First the method chooses the columns from fossil, seite, the ignore
 * flags of curProjekt and a few plant limits. It stores each chosen column's index in a local
 * variable, with -1 when absent, and its carrier in energieträgerliste. Every row then follows one
 * pattern: print the label, symbol and unit cells, loop over the columns calling a curProjekt
 * method, keep the tallest cell height in hoehe and move rectf down by it. All layout and page
 * state lives in static fields shared across the partial class, so printPageHeader and the column
 * setup must run before any row. At the end it draws the outer frame lines and sets
 * ppea.HasMorePages.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Alterel.Nongui;

namespace Alterel.Berichte {
    public partial class UltimateBericht {
        //Projektmappe: Berichte mit seitenübergreifendem Inhalt:
        public static void AuswerteblattWEA() {
            printPageHeader();
            // Reset after the header is printed. thisPageNumber is later compared with pageNumber
            // to decide whether frame lines are drawn and whether more pages must follow.
            thisPageNumber = 1;

            // Maps a printed column index to the carrier whose values that column shows. Keys are
            // added in order 0, 1, 2… with no gaps, so energieträgerliste[i] is valid for every i
            // below anzahlSpalten. Two keys can hold the same carrier (HPeEG for both the PeEG and
            // the BWT column), so a column is identified by its index, never by its carrier.
            var energieträgerliste = new Dictionary<int, Energie>();

            //Wärmeerzeugerangaben:
            spalten = new Spalten();
            // Positions are percentages of rectf.Width, as the frame-line formula (value / 100f *
            // rectf.Width) shows. Column A holds the row number, B to E the label, E the symbol
            // and F the unit. The data cells are all placed from pos(6) onward, each taking a
            // quarter of breite(6).
            spalten.Add(0f);       //A  Nr.
            spalten.Add(4f);       //B  |
            spalten.Add(13f);      //C  |
            spalten.Add(24f);      //D  | spez. Anlagenwerte
            spalten.Add(35f);      //E  |
            spalten.Add(45f);      //F  Qualität
            spalten.Add(52f);      //G  Faktor (Nh)
            spalten.Add(100f);     //H  echte Spalten 1...x

            // Counts the chosen data columns and is also the next free index while columns are
            // being chosen. Every row loop runs i from 0 to anzahlSpalten - 1.
            int anzahlSpalten = 0;  //Anzahl echter Spalten

            // -1 means the column was not chosen. It can never equal a loop index, so a test such
            // as i == spalteFW is simply false for an absent column. Chosen columns get distinct
            // indices, so exactly one of these variables matches any i.
            int spalteHEL = -1;
            int spalteEK = -1;
            int spalteEG = -1;
            int spalteFW = -1;
            int spaltePe = -1;
            int spaltePeHEL = -1;
            int spaltePeEG = -1;
            int spaltePeEGBWT = -1;

            // The Pellets-Kessel row tests Berichte.fossil instead of fossil, so this copy must
            // happen before that row is printed.
            Berichte.fossil = fossil;

            // In the fossil variant columns are added in the order HEL, EG, KO, FW. Example: on
            // seite 1 with nothing ignored and a total plant power of 1.5, the indices are HEL 0,
            // EG 1, KO 2, FW 3. On seite 2 with 0.8, only EG is added, at index 0.
            if (fossil) {
                // The HEL column appears only on seite 1.
                if (!curProjekt.HELignore && seite == 1) {
                    spalteHEL = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.HEL;
                    anzahlSpalten++;
                }
                if (!curProjekt.EGignore) {
                    spalteEG = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.EG;
                    anzahlSpalten++;
                }
                // The combined column is added only when the total plant power from
                // getGesamtanlagenleistung is at least 1. Below that it is left out even when not
                // ignored.
                if (!curProjekt.KOignore && curProjekt.getGesamtanlagenleistung() >= 1) {
                    spalteEK = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.KO;
                    anzahlSpalten++;
                }
                // Like HEL, the FW column exists only on seite 1, so every FW branch further down
                // is inactive on later pages.
                if (!curProjekt.FWignore && seite == 1) {
                    spalteFW = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.FW;
                    anzahlSpalten++;
                }
            } else {
                // Paketvariante:
                if (!curProjekt.HPeIgnore && Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) >= curProjekt.getGesamtanlagenleistung()) {
                    spaltePe = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.HPe;
                    anzahlSpalten++;
                }
                // The pellet/oil column needs more than one regenerative generator (AnzahlWEReg >
                // 1).
                if (!curProjekt.HPeHELignore && curProjekt.AnzahlWEReg > 1) {
                    spaltePeHEL = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.HPeHEL;
                    anzahlSpalten++;
                }
                // The pellet/gas column has the same precondition as the pellet/oil column: more
                // than one regenerative generator.
                if (!curProjekt.HPeEGignore && curProjekt.AnzahlWEReg > 1) {
                    spaltePeEG = anzahlSpalten;

                    energieträgerliste[anzahlSpalten] = Energie.HPeEG;
                    anzahlSpalten++;
                }
                // This second HPeEG column shares the carrier and the ignore flag of the PeEG
                // column but appears only when seite > 1. Cost rows tell the two apart by passing
                // a fixed 1 for PeEG and 2 for this column where others pass seite. Example: seite
                // 2, AnzahlWEReg 2, nothing ignored gives Pe 0, PeHEL 1, PeEG 2, BWT 3.
                if (!curProjekt.HPeEGignore && seite > 1) {
                    spaltePeEGBWT = anzahlSpalten;
                    energieträgerliste[anzahlSpalten] = Energie.HPeEG;
                    anzahlSpalten++;
                }
            }

            hoehe = 0;
            if (spalteEK > 0) {
                hoehe = Math.Max(hoehe, printZelle("Erdgas / Heizöl-EL", spalten.pos(6) + spalten.breite(6) / 4f * spalteEK, spalten.breite(6) / 4f, 3));
            }
            // Kept in a shared field because the top rule here and the right frame line at the end
            // compute their width from the number of data columns.
            echteSpalten = anzahlSpalten;

            // Every data column is breite(6) / spanne wide, and column i starts at pos(6) +
            // breite(6) / spanne * i. Each branch above adds at most four columns, so with spanne
            // 4 the data area is never overrun. Example: with pos(6) 52 and breite(6) 48, column 2
            // starts at 52 + 12 * 2 = 76.
            int spanne = 4;
            // Lines are drawn only when the page being rendered is this page. The right end is the
            // percentage position after the last data column, converted to absolute units; with
            // pos(6) 52, breite(6) 48 and three columns it lies at 88 percent of rectf.Width past
            // rectf.X.
            if (thisPageNumber == pageNumber) {
                g.DrawLine(System.Drawing.Pens.Black, rectf.X, rectf.Y, rectf.X + (spalten.pos(6) + (spalten.breite(6) / spanne) * echteSpalten) / 100f * rectf.Width, rectf.Y);
            }

            // Prints one heading cell per chosen column. The if chain sets the name from whichever
            // index variable equals the key. Placement is computed from the key itself, so the
            // enumeration order of the dictionary does not affect where a heading lands.
            foreach (int spalte in energieträgerliste.Keys) {
                string name = string.Empty;
                if (spalte == spalteEK) {
                    name = "Erdgas / Heizöl-EL";
                }
                if (spalte == spalteFW) {
                    name = "Fernwärme";
                }
                if (spalte == spalteEG) {
                    name = "Erdgas";
                }
                if (spalte == spalteHEL) {
                    name = "Heizöl-EL";
                }
                if (spalte == spaltePe) {
                    name = "Holzpellets (HPe)";
                }
                if (spalte == spaltePeHEL) {
                    name = "HPe / Heizöl-EL";
                }
                if (spalte == spaltePeEG) {
                    name = "HPe / Erdgas";
                }
                if (spalte == spaltePeEGBWT) {
                    name = "HPe / Erdgas BWT";
                }
                // Taking the maximum makes the heading row as tall as its tallest cell, so a
                // wrapped heading pushes all later rows down.
                hoehe = Math.Max(hoehe, printZelle(name, spalten.pos(6) + spalten.breite(6) / spanne * spalte, spalten.breite(6) / spanne, 3, hoehe));
            }

            // Every row ends this way: the top moves down by the row height and the remaining
            // height shrinks by the same amount, so rectf always describes the free area below the
            // last printed row.
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Zeile: Anzahl der Wärmeerzeuger (We)/-tauscher (WT)
            hoehe = 0;
            // Top of the table body. It is kept to size the tall Kopfteil cell and to start the
            // left and right frame lines at the end.
            float oben = rectf.Y;
            // The label cell spans columns B to E, the sum of breite(1) to breite(4). The separate
            // unit cell in F is printed after the loop.
            hoehe = Math.Max(hoehe, printZelle("Anzahl der Wärmeerzeuger (We)/-tauscher (WT)", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                //echte Spalten:
                if (i == spalteFW) {
                    if (!curProjekt.FWignore) {
                        int anzahlWT = curProjekt.wtAnzahl;
                        // int.MinValue marks a heat exchanger count that was not entered. In that
                        // case the first entry of the Stammdaten list for the current total plant
                        // power is shown instead.
                        if (anzahlWT == int.MinValue) {
                            anzahlWT = Stammdaten.getWärmetauscherAnzahlen(curProjekt.getGesamtanlagenleistung())[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle(anzahlWT.ToString(), spalten.pos(6) + spalten.breite(6) / spanne * i, spalten.breite(6) / spanne, 5));
                    } else {
                        hoehe = Math.Max(hoehe, printZelle("-", spalten.pos(6) + spalten.breite(6) / spanne * i, spalten.breite(6) / spanne, 5));
                    }
                }
                else {
                    // Non-FW columns show the generator count: AnzahlWEReg in the pellet variant,
                    // AnzahlWE in the fossil one. The count is printed through a double with
                    // format "0" and a leading space.
                    int anzahlWEReg = 0;
                    if (!fossil) {
                        anzahlWEReg = curProjekt.AnzahlWEReg;
                    }
                    else {
                        anzahlWEReg = curProjekt.AnzahlWE;
                    }
                    double wert = anzahlWEReg;
                    hoehe = Math.Max(hoehe, printZelle(" " + wert.ToString("0"), spalten.pos(6) + spalten.breite(6) / spanne * i, spalten.breite(6) / spanne, 5));
                }
            }
            // An empty unit cell is still printed so the row keeps its border in column F. Its
            // height also counts toward the row height.
            hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(5), spalten.breite(5), 3 * 5));
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Zeile: Leistung We 1
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("Leistung We 1", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("MW", spalten.pos(5), spalten.breite(5), 3 * 5));

            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteFW) {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                else {
                    // Fossil columns use the shared field energie as carrier, and pellet columns
                    // override it with their own carrier. The first argument 0 selects the first
                    // generator, matching the label We 1.
                    Energie e = energie;
                    if (i == spaltePe) {
                        e = Energie.HPe;
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        e = Energie.HPeEG;
                    }
                    if (i == spaltePeHEL) {
                        e = Energie.HPeHEL;
                    }
                    double value = curProjekt.getLeistungWE(0, e, false);
                    // A NaN power is printed as 0.000 instead of the NaN symbol.
                    if (double.IsNaN(value)) {
                        value = 0;
                    }
                    hoehe = Math.Max(hoehe, printZelle(value.ToString("0.000"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Zeile: Leistung We 2
            hoehe = 0;
            // Computed once and reused by the We 2 and We 3 rows, the ash quantities and the
            // pellet heat share row 3b. In the pellet variant it equals AnzahlWEReg, otherwise
            // AnzahlWE.
            int anzahlWE = 0;
            if (!fossil) {
                anzahlWE = curProjekt.AnzahlWEReg;
            }
            else {
                anzahlWE = curProjekt.AnzahlWE;
            }
            hoehe = Math.Max(hoehe, printZelle("Leistung We 2", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("MW", spalten.pos(5), spalten.breite(5), 3 * 5));

            for (int i = 0; i < anzahlSpalten; i++) {
                // FW columns and plants with fewer than two generators get a blank cell. Example:
                // with anzahlWE 2 the We 2 row shows values, while the We 3 row stays blank
                // because 2 < 3.
                if (i == spalteFW || anzahlWE < 2) {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                else {
                    Energie e = energie;
                    if (i == spaltePe) {
                        e = Energie.HPe;
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        e = Energie.HPeEG;
                    }
                    if (i == spaltePeHEL) {
                        e = Energie.HPeHEL;
                    }
                    // Index 1 is the second generator. It is reached only when at least two
                    // generators exist.
                    double value = curProjekt.getLeistungWE(1, e, false);
                    if (double.IsNaN(value)) {
                        value = 0;
                    }
                    hoehe = Math.Max(hoehe, printZelle(value.ToString("0.000"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Zeile: Leistung We 3
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("Leistung We 3", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("MW", spalten.pos(5), spalten.breite(5), 3 * 5));

            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteFW || anzahlWE < 3) {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                else {
                    Energie e = energie;
                    if (i == spaltePe) {
                        e = Energie.HPe;
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        e = Energie.HPeEG;
                    }
                    if (i == spaltePeHEL) {
                        e = Energie.HPeHEL;
                    }
                    // Index 2 is the third generator. It is reached only when anzahlWE is at least
                    // 3.
                    double value = curProjekt.getLeistungWE(2, e, false);
                    if (double.IsNaN(value)) {
                        value = 0;
                    }
                    hoehe = Math.Max(hoehe, printZelle(value.ToString("0.000"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Zeile: Leistung BHKW
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("BHKW, thermische Leistung", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5, hoehe));
            hoehe = Math.Max(hoehe, printZelle("MW", spalten.pos(5), spalten.breite(5), 3 * 5, hoehe));
            for (int i = 0; i < anzahlSpalten; i++) {
                // With BHKW set, every column shows the same text of module count and power.
                // Example: 3 modules of 0.15 print as "3 x 0.150". Without BHKW every column gets
                // a blank cell.
                double wert = curProjekt.getAnzahlBHKWModule();
                if (curProjekt.BHKW){
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("0") + " x " + curProjekt.getBHKWLeistung().ToString("#,##0.000"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                } else {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Anzahl Pellets-Kessel
            hoehe = 0;
            // The three-part block (label, unit, counts) and its rectf step exist only in the
            // pellet variant. In the fossil variant this row takes no space.
            if (!Berichte.fossil) {
                hoehe = Math.Max(hoehe, printZelle("Anzahl der Pellets-Kessel", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5, hoehe));
                hoehe = Math.Max(hoehe, printZelle("Stck", spalten.pos(5), spalten.breite(5), 3 * 5, hoehe));
                for (int i = 0; i < anzahlSpalten; i++) {
                    int anzahl = int.MinValue;
                    // The pure pellet column counts all regenerative generators. Mixed columns
                    // count only generators whose HPe flag is set among the first AnzahlWEReg.
                    // Example: flags true, false, true give 2.
                    if (i == spaltePe) {
                        anzahl = curProjekt.AnzahlWEReg;
                    }
                    else {
                        anzahl = 0;
                        for (int j = 0; j < curProjekt.AnzahlWEReg; j++) {
                            if (curProjekt.wärmeerzeuger[j].HPe) {
                                anzahl++;
                            }
                        }
                    }
                    // anzahl is overwritten in both branches, so the int.MinValue start value is
                    // never printed.
                    hoehe = Math.Max(hoehe, printZelle(anzahl.ToString("0"), spalten.pos(6) + spalten.breite(6) / spanne * i, spalten.breite(6) / spanne, 5));
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
            }

            //Zeile Anschlussart
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("Anschlussart", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteFW) {
                    // Only the FW column has a connection type. All other columns get a blank
                    // cell.
                    if (curProjekt.FWanschlussartDirekt){
                        hoehe = Math.Max(hoehe, printZelle("direkt", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        hoehe = Math.Max(hoehe, printZelle("indirekt", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                else {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Anzahl KVs
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("Anzahl der Kompaktverteiler", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                // The compact distributor count does not depend on the column, so the same number
                // is printed in every column. No unit cell is printed for this row.
                double wert = curProjekt.getAnzahlKompaktverteiler();
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Lagerkapazität Holzpellets
            hoehe = 0;
            // Pellet-only block of three rows: storage capacity, storage type and yearly ash. Each
            // row advances rectf on its own.
            if (!fossil) {
                hoehe = Math.Max(hoehe, printZelle("Lagerkapazität Holz-Pellets", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("m³", spalten.pos(5), spalten.breite(5), 3 * 5));
                for (int i = 0; i < anzahlSpalten; i++) {
                    if (i == spaltePe) {
                        // The third argument is Energie.HPe in all three pellet cases, while the
                        // first argument selects the column's carrier.
                        double wert = curProjekt.getLagerkapazität(Energie.HPe, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeHEL) {
                        double wert = curProjekt.getLagerkapazität(Energie.HPeHEL, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        double wert = curProjekt.getLagerkapazität(Energie.HPeEG, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;

                hoehe = 0;
                hoehe = Math.Max(hoehe, printZelle("Lagerbehälterart Holz-Pellets", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("-", spalten.pos(5), spalten.breite(5), 3 * 5));
                for (int i = 0; i < anzahlSpalten; i++) {
                    string name = "";
                    if(i == spaltePe || i == spaltePeHEL){
                        // The storage type is looked up by the column's carrier. A type other than
                        // the three listed leaves name empty, so an empty cell is printed.
                        if (curProjekt.lagerbauart[energieträgerliste[i]] == Lager.Gewebetank) {
                            name = "Gewebetank";
                        }
                        if (curProjekt.lagerbauart[energieträgerliste[i]] == Lager.GFKHochsilo) {
                            name = "GFK-Hochsilo";
                        }
                        if (curProjekt.lagerbauart[energieträgerliste[i]] == Lager.VWLager) {
                            name = "V-/W-Lager";
                        }
                    }
                    if(i == spaltePeEG || i == spaltePeEGBWT) {
                        // PeEG and BWT columns read the HPeEG entry directly, which is the same
                        // key energieträgerliste holds for those columns.
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.Gewebetank) {
                            name = "Gewebetank";
                        }
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo) {
                            name = "GFK-Hochsilo";
                        }
                        if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.VWLager) {
                            name = "V-/W-Lager";
                        }
                    }
                    hoehe = Math.Max(hoehe, printZelle(name, spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;

                hoehe = 0;
                hoehe = Math.Max(hoehe, printZelle("Aschemenge pro Jahr", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("kg", spalten.pos(5), spalten.breite(5), 3 * 5));
                for (int i = 0; i < anzahlSpalten; i++) {
                    // Yearly ash for the pure pellet column is 0.01 * jpg * aschegehalt. Here jpg
                    // sums, per counted generator, annual heat demand / (wert * wert2) * 10 *
                    // anteilReg. Example: demand 1000, wert 0.9, wert2 5, one generator with
                    // anteilReg 50 and aschegehalt 0.5 give jpg 1000 / 4.5 * 10 * 50 ≈ 111111,
                    // printed as 556.
                    if (i == spaltePe) {
                        double wert = curProjekt.get("JahresnutzungsgradOhnePellets", Energie.HPe);
                        double wert2 = curProjekt.get("HeizwertPellets", Energie.HPe);
                        double schüttdichte = curProjekt.get("Schüttdichte", Energie.HPe);
                        double maxschüttdichte = curProjekt.getWertebereich("SchüttdichteHPe")[1];
                        double aschegehalt = curProjekt.get("Aschegehalt", Energie.HPe);
                        double maxaschgehalt = curProjekt.getWertebereich("AschegehaltHPe")[1];
                        // A missing ash content falls back to the upper bound of the HPe range,
                        // the second element returned by getWertebereich.
                        if (double.IsNaN(aschegehalt)) {
                            aschegehalt = maxaschgehalt;
                        }
                        double jpg = curProjekt.getJahreswärmebedarf(false) / (wert * wert2) * 1000;
                        jpg = 0;
                        // For the pure pellet column every generator counts when the shared
                        // carrier energie is HPe. Otherwise only generators with the HPe flag set
                        // count. The loop runs over AnzahlWEReg generators.
                        for (int j = 0; j < curProjekt.AnzahlWEReg; j++) {
                            if (energie == Energie.HPe || curProjekt.wärmeerzeuger[j].HPe) {
                                jpg += curProjekt.getJahreswärmebedarf(false) / (wert * wert2) * 10 * curProjekt.wärmeerzeuger[j].anteilReg;
                            }
                        }
                        double wert3 = jpg;
                        hoehe = Math.Max(hoehe, printZelle((0.01 * wert3 * aschegehalt).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeHEL) {
                        double wert = curProjekt.get("JahresnutzungsgradOhnePellets", Energie.HPeHEL);
                        double wert2 = curProjekt.get("HeizwertPellets", Energie.HPeHEL);
                        double schüttdichte = curProjekt.get("Schüttdichte", Energie.HPeHEL);
                        double maxschüttdichte = curProjekt.getWertebereich("SchüttdichteHPeHEL")[1];
                        double aschegehalt = curProjekt.get("Aschegehalt", Energie.HPeHEL);
                        double maxaschgehalt = curProjekt.getWertebereich("AschegehaltHPeHEL")[1];
                        if (double.IsNaN(aschegehalt)) {
                            aschegehalt = maxaschgehalt;
                        }
                        double jpg = 0;
                        // Inside this pellet-only block anzahlWE equals AnzahlWEReg, so this loop
                        // covers the same generators as the pure pellet loop. It counts only
                        // generators with the HPe flag.
                        for (int j = 0; j < anzahlWE; j++) {
                            if (curProjekt.wärmeerzeuger[j].HPe) {
                                jpg += curProjekt.getJahreswärmebedarf(false) / (wert * wert2) * 10 * curProjekt.wärmeerzeuger[j].anteilReg;
                            }
                        }
                        double wert3 = jpg;
                        hoehe = Math.Max(hoehe, printZelle((0.01 * wert3 * aschegehalt).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        double wert = curProjekt.get("JahresnutzungsgradOhnePellets", Energie.HPeEG);
                        double wert2 = curProjekt.get("HeizwertPellets", Energie.HPeEG);
                        double schüttdichte = curProjekt.get("Schüttdichte", Energie.HPeEG);
                        double maxschüttdichte = curProjekt.getWertebereich("SchüttdichteHPeEG")[1];
                        double aschegehalt = curProjekt.get("Aschegehalt", Energie.HPeEG);
                        // Same calculation as the pure pellet column, but the efficiency,
                        // calorific value and ash fallback are read for HPeEG. The result is
                        // shared by the PeEG and BWT columns.
                        double maxaschgehalt = curProjekt.getWertebereich("AschegehaltHPeEG")[1];
                        if (double.IsNaN(aschegehalt)) {
                            aschegehalt = maxaschgehalt;
                        }
                        double jpg = 0;
                        for (int j = 0; j < anzahlWE; j++) {
                            if (curProjekt.wärmeerzeuger[j].HPe) {
                                jpg += curProjekt.getJahreswärmebedarf(false) / (wert * wert2) * 10 * curProjekt.wärmeerzeuger[j].anteilReg;
                            }
                        }
                        double wert3 = jpg;
                        hoehe = Math.Max(hoehe, printZelle((0.01 * wert3 * aschegehalt).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
            }

            //Lagerkapazität
            hoehe = 0;
            // Printed in both variants. Only the HEL, combined and pellet/oil columns get content,
            // and every other column gets a blank cell.
            hoehe = Math.Max(hoehe, printZelle("Lagerkapazität Heizöl-EL", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("m³", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    // A manually entered capacity string overrides the computed one. An empty
                    // string means nothing was entered, and then the tank description from
                    // getLagerbehälter is printed as returned.
                    if (curProjekt.manuelleLagerkapazität[energie] == string.Empty) {
                        hoehe = Math.Max(hoehe, printZelle(curProjekt.getLagerbehälter(Energie.HEL), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        hoehe = Math.Max(hoehe, printZelle(curProjekt.manuelleLagerkapazität[energie], spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                } else if (i == spalteEK) {
                    if (curProjekt.manuelleLagerkapazität[energie] == string.Empty) {
                        // The combined column takes its computed tank from Energie.KHEL, not from
                        // KO.
                        hoehe = Math.Max(hoehe, printZelle(curProjekt.getLagerbehälter(Energie.KHEL), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        hoehe = Math.Max(hoehe, printZelle(curProjekt.manuelleLagerkapazität[energie], spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                } else {
                    if (i == spaltePeHEL) {
                        if (curProjekt.manuelleLagerkapazität[Energie.HPeHEL] != string.Empty) {
                            // A manually entered capacity for pellet/oil goes into the variant
                            // column. After that, a blank cell is always printed in the column
                            // itself.
                            hoehe = Math.Max(hoehe, printZelle(curProjekt.manuelleLagerkapazität[Energie.HPeHEL], spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                        } else {
                            // Without a manual entry the pellet/oil tank is computed from both
                            // carriers, HPeHEL with HEL.
                            hoehe = Math.Max(hoehe, printZelle(curProjekt.getLagerbehälter(Energie.HPeHEL, Energie.HEL), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                        }
                    }
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;

            //Lagerbehälterart
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle("Lagerbehälterart", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    // The above-ground flag is read per column carrier. Only HEL, the combined
                    // column and pellet/oil show a storage type, and other columns stay blank.
                    if (curProjekt.lagerartOberirdisch[energieträgerliste[i]]) {
                        hoehe = Math.Max(hoehe, printZelle("oberirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        hoehe = Math.Max(hoehe, printZelle("unterirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                else if (i == spalteEK) {
                    if (curProjekt.lagerartOberirdisch[energieträgerliste[i]]) {
                        hoehe = Math.Max(hoehe, printZelle("oberirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        hoehe = Math.Max(hoehe, printZelle("unterirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                else if (i == spaltePeHEL) {
                    if (curProjekt.lagerartOberirdisch[energieträgerliste[i]]) {
                        hoehe = Math.Max(hoehe, printZelle("oberirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        hoehe = Math.Max(hoehe, printZelle("unterirdisch", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                else {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;


            //Einrahmungen Kopfteil
            hoehe = 0f;
            // Closes the Kopfteil block. h is the height from the body top to the current
            // position. rectf.Y is moved back to that top so a single tall Kopfteil cell fills the
            // strip at x 0, width 4, beside all rows. rectf.Y must then be restored, or the next
            // rows would overlap the block.
            float h = rectf.Y - oben;
            float top = rectf.Y;
            rectf.Y = oben;
            printZelle("Kopfteil", 0, 4, 35, h);
            rectf.Y = top;

            //Nr.
            hoehe = Math.Max(hoehe, printZelle("Nr.", spalten.pos(0), spalten.breite(0), 3 * 5));

            // Group titles are printed without a border, and noborder must be switched back at
            // once, or the next cells would lose their borders too.
            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("spez. Anlagenwerte", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 1));
            noborder = false;

            //Gesamtanlagenleistung
            hoehe = AuswerteblattWEA_Front("1", "Gesamtanlagenleistung", "Q(Anl)", "MW");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Total plant power is the same in every column.
                double wert = curProjekt.getGesamtanlagenleistung();
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("0.000"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            //Bedarfsvolllaststunden
            hoehe = AuswerteblattWEA_Front("2", "Jahresvolllaststunden", "bva", "h/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // The full-load hours come from liegenschaft, not from the carrier, so all columns
                // match.
                hoehe = Math.Max(hoehe, printZelle(curProjekt.liegenschaft.bva.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            //Jahreswärmebedarf
            hoehe = AuswerteblattWEA_Front("3", "Jahreswärmebedarf", "Q(Wa)", "MWh/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.getJahreswärmebedarf();
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            //Eventuell BHKW-Jahreswärmemenge
            hoehe = AuswerteblattWEA_Front("3a", "Anteil BHKW-Jahreswärmemenge", "Q(Wa)", "MWh/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Without BHKW no data cells are printed in this row at all. With BHKW, a missing
                // heat quantity (NaN) is shown as 0.00.
                if (curProjekt.BHKW) {
                    if (!double.IsNaN(curProjekt.BHKWJahreswärmemenge)) {
                        hoehe = Math.Max(hoehe, printZelle(curProjekt.BHKWJahreswärmemenge.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        int wert = 0;
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }                    
                }
            }
            // Closes row 3a. hoehe is then reset, so the next row measures its own height.
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            if (!fossil) {
                //Pellets-JW
                hoehe = AuswerteblattWEA_Front("3b", "Anteil Holzpellets-Jahreswärmem.", "Q(Wa)", "MWh/a");
                for (int i = 0; i < anzahlSpalten; i++) {
                    double wert = double.NaN;
                    // The pure pellet column shows the annual heat demand minus the BHKW heat
                    // quantity. A NaN BHKW quantity is replaced by the Stammdaten proposal
                    // minBHKWJahreswärmemenge. Example: demand 1000 and BHKW 200 print 800.00.
                    if (i == spaltePe) {
                        wert = curProjekt.getJahreswärmebedarf();
                        if (curProjekt.BHKW) {
                            double wert3 = curProjekt.BHKWJahreswärmemenge;
                            if (double.IsNaN(wert3)) {
                                wert3 = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                            }
                            wert -= wert3;
                        }
                    }
                    else {
                        // Mixed columns sum anteilReg / 100 * annual heat demand over the
                        // generators flagged HPe. Example: shares 60 and 40 with only the first
                        // flagged and demand 1000 give 600.00. wert is set to 0 only inside the
                        // loop, so with anzahlWE 0 it stays NaN and the NaN symbol is printed.
                        for (int j = 0; j < anzahlWE; j++) {
                            if (j == 0) {
                                wert = 0;
                            }
                            if (curProjekt.wärmeerzeuger[j].HPe) {
                                wert += curProjekt.wärmeerzeuger[j].anteilReg / 100d * curProjekt.getJahreswärmebedarf(false);
                            }
                        }
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            //Datenpunkte
            hoehe = AuswerteblattWEA_Front("4", "Datenpunkte", "Dp(Anl)", "Stck");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    // Fossil columns add BHKW data points, building-automation points for their
                    // carrier on the current seite, and pump points.
                    double wert = curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(Energie.HEL, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEK) {
                    double wert = curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(Energie.KO, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEG) {
                    double wert = curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(Energie.EG, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteFW) {
                    double wert = curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(Energie.FW, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // In the pellet variant every column is one of the four pellet columns, so dpGA is
                // always set before the sum. PeEG always asks for page 1 and BWT for the current
                // seite. The BHKW and pump parts are the same for all columns.
                if (!fossil) {
                    int dpBHKW = curProjekt.holeDatenpunkteBHKW();
                    double dpPumpen = curProjekt.getDatenpunkteGAPumpen(false);
                    int dpGA = int.MinValue;
                    if (i == spaltePe) {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPe, seite, false);
                    }
                    if (i == spaltePeHEL) {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeHEL, seite, false);
                    }
                    if (i == spaltePeEG) {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeEG, 1, false);
                    }
                    if (i == spaltePeEGBWT) {
                        dpGA = curProjekt.holeDatenpunkteGA(Energie.HPeEG, seite, false);
                    }
                    double wert = dpBHKW + dpGA + dpPumpen;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            //davon BHKW
            hoehe = AuswerteblattWEA_Front("4a", "Anteil BHKW-Datenpunkte", "Dp(BHKW)", "Stck");
            // Fetched once before the loop because every column shows the same BHKW data point
            // count.
            int datenpunkteBHKW = curProjekt.holeDatenpunkteBHKW();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(datenpunkteBHKW.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            //Arbeitspreis Pellets
            if (!fossil) {
                hoehe = AuswerteblattWEA_Front("5", "Arbeitspreis Holzpellets", "HPe", " ");
                for (int i = 0; i < anzahlSpalten; i++) {
                    // The price is read for each column's own carrier. A missing value falls back
                    // to the upper bound of the BrennstoffpreisHPe range whatever the column, and
                    // the literal "€/t" is part of the format string.
                    double wert0 = curProjekt.get("Brennstoffpreis", energieträgerliste[i]);
                    if (double.IsNaN(wert0)) {
                        wert0 = curProjekt.getWertebereich("BrennstoffpreisHPe")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert0.ToString("#,##0.00 €/t"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }

            //Leerzeile
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            //tarif
            hoehe = Math.Max(hoehe, printZelle(5.ToString(), spalten.pos(0), spalten.breite(0), 3 * 5));
            if (fossil) {
                hoehe = Math.Max(hoehe, printZelle("Arbeitspreis Heizöl-EL, Fernwärme", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("HEL, FW", spalten.pos(4), spalten.breite(4), 3 * 5));
            }
            else {
                hoehe = Math.Max(hoehe, printZelle("Arbeitspreis Heizöl-EL, Erdgas", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("HEL, EG", spalten.pos(4), spalten.breite(4), 3 * 5));
            }
            hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    // A missing oil price falls back to the upper bound of the
                    // BrennstoffpreisHeizöl range. The combined column uses the same key with
                    // Energie.KO.
                    double wert = curProjekt.get("BrennstoffpreisHeizöl", Energie.HEL);
                    if (double.IsNaN(wert)) {
                        wert = curProjekt.getWertebereich("BrennstoffpreisHeizöl")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00 €/m³"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEK) {
                    double wert = curProjekt.get("BrennstoffpreisHeizöl", Energie.KO);
                    if (double.IsNaN(wert)) {
                        wert = curProjekt.getWertebereich("BrennstoffpreisHeizöl")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00 €/m³"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteFW) {
                    // The district heating price is shown in €/MWh. When missing, it falls back to
                    // the upper bound of the ArbeitspreisFW range.
                    double wert = curProjekt.get("Arbeitspreis", Energie.FW);
                    if (double.IsNaN(wert)) {
                        wert = curProjekt.getWertebereich("ArbeitspreisFW")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00 €/MWh"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // The pure pellet column has no oil or gas price, so it gets a blank cell.
                if (i == spaltePe) {
                    hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeHEL) {
                    // Pellet/oil reads the oil price for HPeHEL and falls back to its own
                    // BrennstoffpreisHeizölHPeHEL range.
                    double wert = curProjekt.get("BrennstoffpreisHeizöl", Energie.HPeHEL);
                    if (double.IsNaN(wert)) {
                        wert = curProjekt.getWertebereich("BrennstoffpreisHeizölHPeHEL")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00 €/m³"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // A missing pellet/gas work price falls back to the upper limit of the range.
                if (i == spaltePeEG || i == spaltePeEGBWT) {
                    double wert = curProjekt.get("Arbeitspreis", Energie.HPeEG);
                    if (double.IsNaN(wert)) {
                        wert = curProjekt.getWertebereich("Arbeitspreis")[1];
                    }
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0000 €/kWh"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            // The fossil variant adds a separate gas price row, again numbered 5, and closes it
            // here. Only the combined and EG columns get a price with four decimals in €/kWh, and
            // the others are blank.
            if (fossil) {
                hoehe = AuswerteblattWEA_Front("5", "Arbeitspreis Erdgas", "EG", " ");
                for (int i = 0; i < anzahlSpalten; i++) {
                    if (i == spalteEK) {
                        double wert = curProjekt.get("Arbeitspreis", Energie.KO);
                        if (double.IsNaN(wert)) {
                            wert = curProjekt.getWertebereich("Arbeitspreis")[1];
                        }
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0000 €/kWh"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else if (i == spalteEG) {
                        double wert = curProjekt.get("Arbeitspreis", Energie.EG);
                        if (double.IsNaN(wert)) {
                            wert = curProjekt.getWertebereich("Arbeitspreis")[1];
                        }
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.0000 €/kWh"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        hoehe = Math.Max(hoehe, printZelle(" ", spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0;
            }

            //Leerzeile:
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            //Kosten mit dem größten Platzbedarf:
            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("Investitionskosten K(Inv) We", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 1));
            noborder = false;

            // This six-argument form of AuswerteblattWEA_Front also prints a cost group code such
            // as "KG 220" next to the symbol.
            hoehe = AuswerteblattWEA_Front("6", "Anschlusskosten", "KG 220", "K(An)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Connection costs are requested once per column by its carrier, so the two HPeEG
                // columns show the same value.
                double wert = curProjekt.holeKostenErschliessung(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("7", "Baukonstruktion", "KG 310-360", "K(Bk)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    double wert = curProjekt.holeKostenBaukonstruktion(Energie.HEL, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEK) {
                    double wert = curProjekt.holeKostenBaukonstruktion(Energie.KO, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEG) {
                    double wert = curProjekt.holeKostenBaukonstruktion(Energie.EG, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteFW) {
                    double wert = curProjekt.holeKostenBaukonstruktion(Energie.FW, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // For the pure pellet column, storage construction costs are added when the
                // storage is a V/W store or a fabric tank. A high silo's cost appears in row 13
                // instead, which prints 0 for the other storage types.
                if (i == spaltePe) {
                    double wert = curProjekt.holeKostenBaukonstruktion(Energie.HPe, false);
                    double wert2 = curProjekt.holeKostenBaukonstruktionLager(Energie.HPe, false);
                    if (curProjekt.lagerbauart[energieträgerliste[i]] == Lager.VWLager || curProjekt.lagerbauart[energieträgerliste[i]] == Lager.Gewebetank) {
                        hoehe = Math.Max(hoehe, printZelle((wert + wert2).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                if (i == spaltePeHEL) {
                    if (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.VWLager || curProjekt.lagerbauart[Energie.HPeHEL] == Lager.Gewebetank) {
                        double wert = curProjekt.holeKostenBaukonstruktion(Energie.HPeHEL, false) + curProjekt.holeKostenBaukonstruktionLager(Energie.HPeHEL, false);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        double wert = curProjekt.holeKostenBaukonstruktion(Energie.HPeHEL, false);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                if (i == spaltePeEG || i == spaltePeEGBWT) {
                    if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.VWLager || curProjekt.lagerbauart[Energie.HPeEG] == Lager.Gewebetank) {
                        double wert = curProjekt.holeKostenBaukonstruktion(Energie.HPeEG, false) + curProjekt.holeKostenBaukonstruktionLager(Energie.HPeEG, false);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        double wert = curProjekt.holeKostenBaukonstruktion(Energie.HPeEG, false);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
            }
            hoehe = AuswerteblattWEA_Front("8", "Abwasser-, Wasseranl.", "KG 411/412", "K(A/W)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKostenWasserInklBHKW(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("9", "Maschinentechnik", "KG 421", "K(Mt)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Pattern shared by many cost rows: six column kinds pass the current seite. PeEG
                // always passes 1 and BWT always passes 2, which is what separates the two columns
                // that share the HPeEG carrier.
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeKostenMaschinentechnik(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKostenMaschinentechnik(energieträgerliste[i], 1, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKostenMaschinentechnik(energieträgerliste[i], 2, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }

            if (!fossil) {
                // Inner storage costs exist only in the pellet variant. The last argument is
                // Energie.HPe for all three pellet columns.
                hoehe = AuswerteblattWEA_Front("9a", "Energieträgerlager{innen}", "KG 421", "K(L)", "€");
                for (int i = 0; i < anzahlSpalten; i++) {
                    if (i == spaltePe) {
                        double wert = curProjekt.holeKostenEnergieträgerlager(Energie.HPe, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeHEL) {
                        double wert = curProjekt.holeKostenEnergieträgerlager(Energie.HPeHEL, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    if (i == spaltePeEG || i == spaltePeEGBWT) {
                        double wert = curProjekt.holeKostenEnergieträgerlager(Energie.HPeEG, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
            }
            hoehe = AuswerteblattWEA_Front("10", "Pumpentechnik", "KG 421", "K(Pt)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Pump costs depend only on the column carrier, so the two HPeEG columns show the
                // same value.
                double wert = curProjekt.holeKostenPumpentechnik(false, energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("11", "Elektrotechnik", "KG 443-446", "K(Elt)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKostenElektrotechnikInklBHKW(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("12", "Gebäudeautomation", "KG 481/482", "K(GA)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    // Building-automation costs are the carrier's GA costs plus its GA pump costs,
                    // with the same seite/1/2 split as the Maschinentechnik row.
                    double wert = curProjekt.holeKostenGA(energieträgerliste[i], seite, false) + curProjekt.holeKostenGAPumpen(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKostenGA(energieträgerliste[i], 1, false) + curProjekt.holeKostenGAPumpen(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKostenGA(energieträgerliste[i], 2, false) + curProjekt.holeKostenGAPumpen(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("13", "Energieträgerlager{außen}", "KG 548", "K(Lb)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL) {
                    double wert = curProjekt.holeKostenLagerbehälter(Energie.HEL, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEK) {
                    double wert = curProjekt.holeKostenLagerbehälter(Energie.KO, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteEG) {
                    double wert = curProjekt.holeKostenLagerbehälter(Energie.EG, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spalteFW) {
                    double wert = curProjekt.holeKostenLagerbehälter(Energie.FW, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // The pure pellet column shows outer storage costs only for a high silo. Any other
                // storage type prints 0, because its cost was already added to Baukonstruktion.
                if (i == spaltePe) {
                    if (curProjekt.lagerbauart[energieträgerliste[i]] == Lager.GFKHochsilo) {
                        double wert = curProjekt.holeKostenLagerbehälter(Energie.HPe, false);
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    } else {
                        int wert = 0;
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                // Pellet/oil sums an HEL part and an HPe part. For storage types other than the
                // high silo both calls also pass "548".
                if (i == spaltePeHEL) {
                    if (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo) {
                        double wert = curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HEL);
                        double wert1 = curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle((wert + wert1).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        double wert = curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HEL, "548");
                        double wert1 = curProjekt.holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HPe, "548");
                        hoehe = Math.Max(hoehe, printZelle((wert + wert1).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
                if (i == spaltePeEG || i == spaltePeEGBWT) {
                    // For a pellet/gas high silo only the HPe part is summed. The other part is
                    // fixed at 0.
                    if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo) {
                        double wert = 0;
                        double wert1 = curProjekt.holeKostenLagerbehälter(Energie.HPeEG, false, Energie.HPe);
                        hoehe = Math.Max(hoehe, printZelle((wert + wert1).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                    else {
                        double wert = curProjekt.holeKostenLagerbehälter(Energie.HPeEG, false, Energie.HPe, "548");
                        hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                    }
                }
            }

            hoehe = AuswerteblattWEA_Front("14", "Baunebenkosten", "KG 700", "K(Bn)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeBaunebenkosten(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeBaunebenkosten(energieträgerliste[i], 1, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeBaunebenkosten(energieträgerliste[i], 2, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            // Demolition and the object-specific adjustment below take no flags and depend only on
            // the carrier.
            hoehe = AuswerteblattWEA_Front("14a", "Demontagearbeiten", "KG _94", "K(Dem)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKostenDemontage(energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("14b", "objektspez. Anpassung", "KG _99", "K(Anp)", "€");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKostenObjAnpassung(energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            // Closes the last investment row before the BHKW group.
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;


            //BHKW:
            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("Investitionskosten K(Inv) BHKW", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 1));
            noborder = false;

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            // Row 14c is printed with explicit cells, passing the running hoehe as the last
            // argument. The same BHKW total investment then fills every column.
            hoehe = Math.Max(hoehe, printZelle("Gesamt-Investitionskosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5, hoehe));
            hoehe = Math.Max(hoehe, printZelle("14c", spalten.pos(0), spalten.breite(0), 3 * 5, hoehe));
            hoehe = Math.Max(hoehe, printZelle("K(BHKW)", spalten.pos(4), spalten.breite(4), 3 * 5, hoehe));
            hoehe = Math.Max(hoehe, printZelle("€", spalten.pos(5), spalten.breite(5), 3 * 5, hoehe));
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeBHKWGesamtinvestitionskosten(false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5, hoehe));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            // Planning costs (row 14d) appear only when curProjekt.planungskosten is positive.
            // Otherwise the row takes no space.
            if (curProjekt.planungskosten > 0) {
                hoehe = Math.Max(hoehe, printZelle("Planungskosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5, hoehe));
                hoehe = Math.Max(hoehe, printZelle("14d", spalten.pos(0), spalten.breite(0), 3 * 5, hoehe));
                hoehe = Math.Max(hoehe, printZelle("KG 730", spalten.pos(4), spalten.breite(4), 3 * 5, hoehe));
                hoehe = Math.Max(hoehe, printZelle("€", spalten.pos(5), spalten.breite(5), 3 * 5, hoehe));
                for (int i = 0; i < anzahlSpalten; i++) {
                    double wert = curProjekt.holeBHKWPlanungskosten(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5, hoehe));
                }

                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0;
            }

            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("Jahreskosten K(a) We", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 1));
            noborder = false;

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;
            //jahreskosten-pointer
            float oben2 = rectf.Y;
            hoehe = Math.Max(hoehe, printZelle("15", spalten.pos(0), spalten.breite(0), 3 * 5));
            // The label starts breite(0) to the right of column B and is narrowed by the same
            // amount, which leaves the strip used by the Kapitaldienst cell drawn later at x 4,
            // width 4.
            hoehe = Math.Max(hoehe, printZelle("Anschlusskosten", spalten.pos(1) + spalten.breite(0), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) - spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Kd(An)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                // Each hand-built capital-service row 15 to 18 is closed right after its loop with
                // its own rectf step.
                double wert = curProjekt.holeKapitaldienstErschließung(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("16", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Baukonstruktion", spalten.pos(1) + spalten.breite(0), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) - spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Kd(Bk)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstBaukonstruktion(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("17", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Abwasser-, Wasseranlagen", spalten.pos(1) + spalten.breite(0), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) - spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Kd(A/W)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstWasserInklBHKW(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("18", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Maschinentechnik", spalten.pos(1) + spalten.breite(0), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) - spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Kd(Mt)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    // Capital service for machinery follows the same seite/1/2 split as the
                    // investment rows.
                    double wert = curProjekt.holeKapitaldienstMaschinentechnik(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKapitaldienstMaschinentechnik(energieträgerliste[i], 1, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKapitaldienstMaschinentechnik(energieträgerliste[i], 2, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }

            // From row 19 on, the capital-service rows use KAPITALDIENST mode of
            // AuswerteblattWEA_Front instead of hand-built label cells.
            hoehe = AuswerteblattWEA_Front("19", "Pumpentechnik", "Kd(Pt)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstPumpentechnik(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("20", "Elektrotechnik", "Kd(Elt)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstElektrotechnikInklBHKW(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("21", "Gebäudeautomation", "Kd(GA)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeKapitaldienstGA(energieträgerliste[i], seite, false) + curProjekt.holeKapitaldienstGAPumpen(energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKapitaldienstGA(energieträgerliste[i], 1, false) + curProjekt.holeKapitaldienstGAPumpen(energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKapitaldienstGA(energieträgerliste[i], 2, false) + curProjekt.holeKapitaldienstGAPumpen(energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("22", "Energieträgerlager", "Kd(L)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                // Single-carrier columns and the pure pellet column take one storage capital
                // service. Pellet/oil adds its HPe and HEL parts, and the pellet/gas columns take
                // only the HPe part.
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe) {
                    double wert = curProjekt.holeKapitaldienstLagerbehälter(energieträgerliste[i], false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeHEL) {
                    double wert = curProjekt.holeKapitaldienstLagerbehälter(energieträgerliste[i], false, Energie.HPe) + curProjekt.holeKapitaldienstLagerbehälter(energieträgerliste[i], false, Energie.HEL);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG || i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKapitaldienstLagerbehälter(energieträgerliste[i], false, Energie.HPe);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("23", "Baunebenkosten", "Kd(Bn)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    // Capital service for ancillary building costs is the PGA part plus the
                    // planning part. The planning part follows the seite/1/2 split.
                    double wert = curProjekt.holeKapitaldienstPGA(energieträgerliste[i], false) + curProjekt.holeKapitaldienstPlanungWEA(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKapitaldienstPGA(energieträgerliste[i], false) + curProjekt.holeKapitaldienstPlanungWEA(energieträgerliste[i], 1, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKapitaldienstPGA(energieträgerliste[i], false) + curProjekt.holeKapitaldienstPlanungWEA(energieträgerliste[i], 2, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("23a", "Demontage", "Kd(Dem)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstDemontage(energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("23b", "Objektspez. Anpassung", "Kd(Anp)", "€/a", UltimateBericht.AuswerteblattWEA_Front_Modus.KAPITALDIENST);
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holeKapitaldienstObjAnpassung(energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            //Einrahmungen Kapitaldienst
            h = rectf.Y - oben2;
            top = rectf.Y;
            rectf.Y = oben2;
            printZelle("Kapitaldienst", 4, 4, 35, h);
            rectf.Y = top;

            hoehe = AuswerteblattWEA_Front("24", "Bauunterhaltung", "K(Bu)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Rows 24 to 29a are the further annual costs of the generators, again built
                // through AuswerteblattWEA_Front.
                double wert = curProjekt.holeKostenBauunterhaltung(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("25", "Energieträgerkosten", "K(B)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    // Fuel costs take only the carrier and the page argument, with the seite/1/2
                    // split.
                    double wert = curProjekt.holeKostenBrennstoff(energieträgerliste[i], seite);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKostenBrennstoff(energieträgerliste[i], 1);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKostenBrennstoff(energieträgerliste[i], 2);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("26", "Hilfsenergie", "K(H)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Auxiliary energy is the carrier's own cost plus the pump auxiliary energy. The
                // pump part is the same for every column.
                double wert = curProjekt.holeHilfsenergiekosten(energieträgerliste[i], false) + curProjekt.holeHilfsenergiekostenPumpentechnik(false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("27", "Personalkosten", "K(P)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                double wert = curProjekt.holePersonalkosten(energieträgerliste[i], false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            hoehe = AuswerteblattWEA_Front("28", "Instandhaltungskosten", "K(Inst)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // Maintenance is the carrier's maintenance plus the pump maintenance for that
                // carrier, with the usual page split.
                if (i == spalteHEL || i == spalteEG || i == spalteEK || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeKostenInstandhaltung(energieträgerliste[i], seite, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKostenInstandhaltung(energieträgerliste[i], 1, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKostenInstandhaltung(energieträgerliste[i], 2, false) + curProjekt.holeKostenInstandhaltungPumpentechnik(false, energieträgerliste[i]);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("29", "Verwaltungskosten", "K(Verw)", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEG || i == spalteEK || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeKostenVerwaltung(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeKostenVerwaltung(energieträgerliste[i], 1, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeKostenVerwaltung(energieträgerliste[i], 2, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("29a", "Instandhaltung, objektspez. Anp.", "K(Inst,Anp)", "€/a");
            // The percentage factor comes from the project's annual cost settings. When it is NaN,
            // the Stammdaten proposal standardInstandhaltungWEASon is used.
            var InstandhaltungWEASon = curProjekt.jahreskosten.holeFaktor("instandhaltungWEASon");
            if (double.IsNaN(InstandhaltungWEASon)) {
                InstandhaltungWEASon = Stammdaten.getVorschlagswert("standardInstandhaltungWEASon");
            }
            for (int i = 0; i < anzahlSpalten; i++) {
                // The factor is a percentage of the object-specific adjustment costs. Example:
                // factor 2 and adjustment 50000 give 2 / 100 * 50000 = 1000.
                double wert = InstandhaltungWEASon / 100 * curProjekt.holeKostenObjAnpassung(energieträgerliste[i]);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;


            //BHKW:
            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("Jahreskosten K(a) BHKW", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 1));
            noborder = false;

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("30", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Gesamt-Kapitaldienst", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Kd", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            // Each BHKW annual cost in rows 30 to 35 is fetched once before its loop and printed
            // unchanged in every column.
            double ggkd = curProjekt.holeBHKWGesamtkapitaldienst();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggkd.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            if (curProjekt.planungskosten > 0) {
                hoehe = Math.Max(hoehe, printZelle("30a", spalten.pos(0), spalten.breite(0), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("Planungskosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("Kd(Plan)", spalten.pos(4), spalten.breite(4), 3 * 5));
                hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
                for (int i = 0; i < anzahlSpalten; i++) {
                    // Capital service of the planning costs is holeAnnuitätsfaktor("770") times
                    // the BHKW planning costs. Example: factor 0.08 and costs 50000 give 4000.
                    double wert = curProjekt.holeAnnuitätsfaktor("770") * curProjekt.holeBHKWPlanungskosten(false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5, hoehe));
                }

                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0;
            }

            hoehe = Math.Max(hoehe, printZelle("31", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Energieträgerkosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("K(B)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            double ggb = curProjekt.holeBHKWBrennstoffkosten();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggb.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("32", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Hilfsenergie", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("K(H)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            double ggh = curProjekt.holeBHKWHilfsenergiekosten();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggh.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("33", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Personalkosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("K(P)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            double ggp = curProjekt.holeBHKWPersonalkosten();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggp.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            // Unlike its neighbours, row 34 is built through AuswerteblattWEA_Front, and its rectf
            // step follows explicitly.
            hoehe = AuswerteblattWEA_Front("34", "Instandhaltungskosten", "K(Inst)", "€/a");
            double ggi = curProjekt.holeBHKWInstandhaltungskosten();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggi.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            hoehe = Math.Max(hoehe, printZelle("35", spalten.pos(0), spalten.breite(0), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("Verwaltungskosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("K(Verw)", spalten.pos(4), spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5));
            double ggv = curProjekt.holeBHKWVerwaltungskosten();
            for (int i = 0; i < anzahlSpalten; i++) {
                hoehe = Math.Max(hoehe, printZelle(ggv.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;

            // The label spans B to E, so this row has no symbol cell, only the number and the
            // unit.
            hoehe = Math.Max(hoehe, printZelle("Jährl. Einsparung durch Stromsubstitution+Ökosteuer", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 3 * 5));
            hoehe = Math.Max(hoehe, printZelle("36", spalten.pos(0), spalten.breite(0), 3 * 5, hoehe));
            hoehe = Math.Max(hoehe, printZelle("€/a", spalten.pos(5), spalten.breite(5), 3 * 5, hoehe));
            double gge = curProjekt.holeBHKWEinsparung();
            for (int i = 0; i < anzahlSpalten; i++) {
                // The saving is printed negated, as a cost reduction. Example: a saving of 12000
                // prints as -12,000 in a culture with comma grouping.
                double wert = -1 * gge;
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5, hoehe));
            }

            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;


            noborder = true;
            hoehe = Math.Max(hoehe, printZelle("Vergleichbare Kosten", spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 3 * 1));
            noborder = false;

            hoehe = AuswerteblattWEA_Front("37", "Investitionskosten", "K(Inv)", "€");
            // BHKW planning costs enter both comparable-cost rows. NaN becomes 0 so the sums stay
            // numeric.
            double z = curProjekt.holeBHKWPlanungskosten(false);
            if (double.IsNaN(z)) {
                z = 0;
            }
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = curProjekt.holeInvestitionskosten(energieträgerliste[i], seite, false) + z;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double wert = curProjekt.holeInvestitionskosten(energieträgerliste[i], 1, false) + z;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double wert = curProjekt.holeInvestitionskosten(energieträgerliste[i], 2, false) + z;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            hoehe = AuswerteblattWEA_Front("38", "Jahreskosten", "K(a)", "€/a");
            // Shared BHKW part of the annual costs: the BHKW annual costs plus z times
            // holeAnnuitätsfaktor("770"). It is added to each column's own annual costs.
            double jbhkwkd = curProjekt.holeBHKWJahreskosten() + z * curProjekt.holeAnnuitätsfaktor("770");
            for (int i = 0; i < anzahlSpalten; i++) {
                if (i == spalteHEL || i == spalteEK || i == spalteEG || i == spalteFW || i == spaltePe || i == spaltePeHEL) {
                    double wert = jbhkwkd + curProjekt.holeJahreskosten(energieträgerliste[i], seite, false);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG) {
                    double jsonst = curProjekt.holeJahreskosten(energieträgerliste[i], 1, false);
                    double wert = jbhkwkd + jsonst;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEGBWT) {
                    double jsonst = curProjekt.holeJahreskosten(energieträgerliste[i], 2, false);
                    double wert = jbhkwkd + jsonst;
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }
            double jawobe = curProjekt.getJahreswärmebedarf();
            hoehe = AuswerteblattWEA_Front("FF39", "FFSpez. Wärmepreis", "FFwp", "FF€/MWh");
            for (int i = 0; i < anzahlSpalten; i++) {
                // The heat-price rows use seite by default, and PeEG and BWT again override it
                // with 1 and 2.
                int mitBHKWEinsparung = seite;
                if (i == spaltePeEG) {
                    mitBHKWEinsparung = 1;
                }
                if (i == spaltePeEGBWT) {
                    mitBHKWEinsparung = 2;
                }
                double wert = curProjekt.getSpezWärmepreis(energieträgerliste[i], mitBHKWEinsparung, false);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 8));
            }
            hoehe = AuswerteblattWEA_Front("40", "CO{2}-Äquivalent", "CO{2} in", "g/kWh");
            for (int i = 0; i < anzahlSpalten; i++) {
                // The pure pellet column shows one value, queried with Energie.NONE as second
                // carrier.
                if (i == spaltePe) {
                    double wert = curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.NONE);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeHEL) {
                    // Mixed pellet columns print two figures separated by "/": the HPe value, then
                    // the oil or gas value.
                    double a = curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.HPe);
                    hoehe = Math.Max(hoehe, printZelle(a.ToString("#,##0") + "/" + (curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.HEL)).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (i == spaltePeEG || i == spaltePeEGBWT) {
                    double a = curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.HPe);
                    hoehe = Math.Max(hoehe, printZelle(a.ToString("#,##0") + "/" + (curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.EG)).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                // Columns whose carrier is EG, FW or has the underlying enum value 0 print a
                // single figure queried with Energie.NONE.
                if ((int)energieträgerliste[i] == 0 || energieträgerliste[i] == Energie.EG || energieträgerliste[i] == Energie.FW) {
                    double wert = curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.NONE);
                    hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
                if (energieträgerliste[i] == Energie.KO) {
                    // The combined column prints its HEL and EG figures as a pair.
                    double d = curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.HEL);
                    hoehe = Math.Max(hoehe, printZelle(d.ToString("#,##0") + "/" + (curProjekt.holeCO2Äquivalent(energieträgerliste[i], Energie.EG)).ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
                }
            }

            hoehe = AuswerteblattWEA_Front("41", "CO{2}-Emission", "CO{2} in", "t/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                // In the emission rows the default is 1 instead of seite. Only the EG and combined
                // columns follow seite, and BWT uses 2.
                int mitBHKWEinsparung = 1;
                if (i == spalteEG || i == spalteEK) {
                    mitBHKWEinsparung = seite;
                }
                if (i == spaltePeEGBWT) {
                    mitBHKWEinsparung = 2;
                }
                double wert = curProjekt.holeCO2Emission(energieträgerliste[i], mitBHKWEinsparung);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            // The label shows the CO2 valuation rate with format "0" followed by " €/t". The same
            // rate is reread inside the loop to price each column's emissions.
            hoehe = AuswerteblattWEA_Front("42", "CO{2}-Klimakosten mit", curProjekt.get("CO2Bewertung", Energie.NONE).ToString("0") + " €/t", "€/a");
            for (int i = 0; i < anzahlSpalten; i++) {
                double co2bewertung = curProjekt.get("CO2Bewertung", Energie.NONE);
                int mitBHKWEinsparung = 1;
                if (i == spalteEG || i == spalteEK) {
                    mitBHKWEinsparung = seite;
                }
                if (i == spaltePeEGBWT) {
                    mitBHKWEinsparung = 2;
                }
                // Climate cost is rate times emission. Example: 45 €/t and 120.5 t/a give 5422.5,
                // printed as 5,423.
                double wert = co2bewertung * curProjekt.holeCO2Emission(energieträgerliste[i], mitBHKWEinsparung);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            // KOPFTEIL mode is used for the last two rows. Their symbol argument is empty.
            hoehe = AuswerteblattWEA_Front("43", "spez. Wärmepreis für CO{2}-Klimakosten", "", "€/MWh", UltimateBericht.AuswerteblattWEA_Front_Modus.KOPFTEIL);
            for (int i = 0; i < anzahlSpalten; i++) {
                int mitBHKWEinsparung = 1;
                if (i == spalteEG || i == spalteEK) {
                    mitBHKWEinsparung = seite;
                }
                if (i == spaltePeEGBWT) {
                    mitBHKWEinsparung = 2;
                }
                double wert = curProjekt.getSpezWärmepreisCO2(energieträgerliste[i], mitBHKWEinsparung);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 5));
            }

            hoehe = AuswerteblattWEA_Front("FF44", "FFSpez. Wärmepreis incl. CO{2}-Klimakosten", "", "FF€/MWh", UltimateBericht.AuswerteblattWEA_Front_Modus.KOPFTEIL);
            for (int i = 0; i < anzahlSpalten; i++) {
                int mitBHKWEinsparung = seite;
                if (i == spaltePeEG) {
                    mitBHKWEinsparung = 1;
                }
                if (i == spaltePeEGBWT) {
                    mitBHKWEinsparung = 2;
                }
                // Same call as row FF39 except that the last argument is true instead of false, so
                // the two rows differ only in that flag.
                double wert = curProjekt.getSpezWärmepreis(energieträgerliste[i], mitBHKWEinsparung, true);
                hoehe = Math.Max(hoehe, printZelle(wert.ToString("#,##0.00"), spalten.pos(6) + (spalten.breite(6) / spanne) * i, spalten.breite(6) / spanne, 8));
            }

            // On the page being rendered, the remaining height is consumed and the left and right
            // frame lines are drawn from the body top down to the current position. The right edge
            // uses the same formula as the top rule.
            if (thisPageNumber == pageNumber) {
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                g.DrawLine(System.Drawing.Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                g.DrawLine(System.Drawing.Pens.Black, rectf.X + (spalten.pos(6) + (spalten.breite(6) / spanne) * echteSpalten) / 100f * rectf.Width, oben, rectf.X + (spalten.pos(6) + (spalten.breite(6) / spanne) * echteSpalten) / 100f * rectf.Width, rectf.Y);
            }

            // The checks run in order and later ones win. Example: thisPageNumber 1, pageNumber 3
            // and maxPageNumber 3 first set true, then the maxPageNumber check resets it to false.
            // An endPage of 0 means no end page is set.
            if (thisPageNumber != pageNumber) {
                ppea.HasMorePages = true;
            }

            if (pageNumber == maxPageNumber) {
                ppea.HasMorePages = false;
            }

            if (endPage != 0 && pageNumber == endPage) {
                ppea.HasMorePages = false;
            }

            // When printing stops, "Ende " and the current time are written to the console.
            if (!ppea.HasMorePages) {
                string s = "Ende ";
                Console.WriteLine(s + DateTime.Now.ToString());
            }
        }
    }
}
