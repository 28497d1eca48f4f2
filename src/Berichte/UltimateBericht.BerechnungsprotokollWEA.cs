/*
 * Lays out pages of the combined report and mirrors what it prints as HTML. Headings are printed
 * and also written to Export.sw, while protocol rows are printed and also appended to htmlCode.
 * Static flags make each section heading appear once per report, and a station subheading appears
 * only when the station changes. Each page method starts with printPageHeader, moves rectf down by
 * the tallest cell of every row, and ends with seitenende. seitenende sets HasMorePages from
 * pageNumber, thisPageNumber, maxPageNumber and endPage. The WH overview and its header share
 * whSpalten, so their cell counts must match its boundaries.
 */
using System;
using System.Drawing.Printing;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {
        /// <summary>
        /// Abschnittsüberschriften der sonstigen Begründungstexte: gedruckt und in die Exportdatei
        /// geschrieben, jede höchstens einmal je Bericht (die Merker setzt SonstigeBegründungstexte
        /// zurück).
        /// </summary>
        protected static void outputHeadingWEA()
        {
            // The flag is set before printing, so a second call in the same report writes nothing
            // until the flag is reset.
            if (headingWEAout) return;
            headingWEAout = true;
            outputHeading("Wärmeerzeugungsanlage (WEA)");
        }

        /// <summary>
        /// Writes the WH section heading once, then a subheading for station wh whenever it differs
        /// from the previous call. Only consecutive repeats are suppressed, so the sequence A, A,
        /// B, A prints three subheadings.
        /// </summary>
        protected static void outputHeadingWH(string wh)
        {
            if (!headingWHout)
            {
                headingWHout = true;
                outputHeading("Wärmetechnische Hausstationen (WH)");
            }
            // Die Hausstation wird nur beim Wechsel neu genannt.
            if (lastWH != wh)
            {
                printTextblock(wh, 11, 1);
                // The HTML copy trims wh, while the printed copy and the comparison with lastWH
                // use it unchanged, so names that differ only in spaces count as different
                // stations.
                Export.sw.WriteLine(Stammdaten.toHTML("<h3>" + wh.Trim() + "</h3>"));
                lastWH = wh;
            }
        }

        protected static void outputHeadingWVN()
        {
            if (headingWVNout) return;
            headingWVNout = true;
            outputHeading("Wärmeversorgungsnetz (WVN)");
        }

        protected static void outputHeadingGA()
        {
            if (headingGAout) return;
            headingGAout = true;
            outputHeading("Gebäudeautomation (GA)");
        }

        protected static void outputHeadingStamm()
        {
            if (headingStammout) return;
            headingStammout = true;
            outputHeading("Stammdaten");
        }

        /// <summary>
        /// Each section heading goes to the printout and, as an h2 element, to Export.sw, which
        /// must already be open.
        /// </summary>
        private static void outputHeading(string titel)
        {
            // The appended line break and space add an empty printed line below the title; the
            // HTML heading gets none.
            printTextblock(titel + "\r\n ", 12, 1);
            Export.sw.WriteLine(Stammdaten.toHTML("<h2>" + titel + "</h2>"));
        }

        /// <summary>
        /// Schließt eine Seite ab: weitere Seiten folgen, solange die gedruckte nicht die letzte
        /// war; die letzte Seite oder die gewählte Endseite beendet den Druck.
        /// </summary>
        private static void seitenende()
        {
            // Order matters: this line may request another page, and the two following checks can
            // only switch it off again. Reaching maxPageNumber or a chosen endPage therefore
            // always ends printing. Example: pageNumber 4, thisPageNumber 5 and maxPageNumber 4
            // give true, then false. With equal counters and no limit reached, HasMorePages keeps
            // its earlier value.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            // An endPage of 0 disables this check.
            if ((endPage != 0) && (pageNumber == endPage)) ppea.HasMorePages = false;
        }

        /// <summary>
        /// Eine Zeile des Berechnungsprotokolls: gedruckt und als HTML-Zeile in htmlCode, die
        /// Berichte.BerechnungsprotokollWEA beim Export in ihre Tabelle einsetzt.
        /// </summary>
        private static void protokollZeile(string nr, string lang, string kurz, double mpl, double bu, string einheit)
        {
            // The printed row formats the Musterplanung value mpl and the Bauunterlage value bu
            // with two decimals through Berichte.zahlText, so NaN appears as "-"; the FF prefix is
            // put in front of bu only.
            standardRow(lang, kurz, " ", Berichte.zahlText(mpl, 0), "FF" + Berichte.zahlText(bu, 0), einheit);
            // The HTML row holds nr, the texts and a blank formula cell, then the same two values
            // as number cells, mpl plain and bu in bold.
            htmlCode.Append(Berichte.standardRow(new string[] { nr, lang, kurz, " ", Berichte.zahl(mpl, 0, 0, 1), Berichte.zahl(bu, 0, 1, 1), einheit }));
        }

        /// <summary>
        /// Fassungsvermögen in m³ aus "Anzahl x Größe" (z. B. "3x25" ergibt 75); ohne Behälter NaN.
        /// </summary>
        private static double behälterVolumen(string behälter)
        {
            int x = behälter.IndexOf("x");
            if (x < 0) return Double.NaN;
            return Convert.ToDouble(behälter.Substring(0, x)) * Convert.ToDouble(behälter.Substring(x + 1));
        }

        /// <summary>
        /// A section row is mirrored the same way as protokollZeile: number and title go with the
        /// prefixes shown here to both the printed and the HTML row builder.
        /// </summary>
        private static void protokollAbschnitt(string nr, string titel)
        {
            standardRow("RRFF" + nr, "FF" + titel);
            htmlCode.Append(Berichte.standardRow(new string[] { "FF" + nr, "5|FF" + titel }));
        }

        /// <summary>
        /// Berechnungsprotokoll WEA für den Energieträger energie (Variante seite): Bemessung,
        /// Investitionskosten und Jahreskosten nach Musterplanung und Bauunterlage, im Spaltenmaß
        /// der allgemeinen Berechnungsgrunddaten.
        /// </summary>
        public static void BerechnungsprotokollWEA()
        {
            // A new builder on each run, so HTML rows of an earlier protocol never mix into this
            // one.
            htmlCode = new System.Text.StringBuilder();
            Projekt pr = curProjekt;
            printPageHeader();
            thisPageNumber = 1;
            // Boundaries from 0 to 100 percent; header cells that span two columns add both
            // widths, e.g. the Bauunterlage header covers columns 5 and 6.
            spalten = new Spalten();
            spalten.Add(0f);
            spalten.Add(4f);
            spalten.Add(29f);
            spalten.Add(41f);
            spalten.Add(61f);
            spalten.Add(74f);
            spalten.Add(86f);
            spalten.Add(93f);
            spalten.Add(100f);
            float h = 0;
            // Each header cell returns its height; the tallest one decides how far rectf moves
            // down, so a two-line header sets the height of the whole row.
            h = Math.Max(h, printZelle("lfd.\nNr.", spalten.pos(0), spalten.breite(0), 15));
            h = Math.Max(h, printZelle("Bezeichnung (" + Projekt.WriteEnergie(energie) + ")", spalten.pos(1), spalten.breite(1) + spalten.breite(2), 15));
            h = Math.Max(h, printZelle("Formel", spalten.pos(3), spalten.breite(3), 15));
            h = Math.Max(h, printZelle("Ergebnis\nMusterplanung", spalten.pos(4), spalten.breite(4), 15));
            h = Math.Max(h, printZelle("FFErgebnis\nBauunterlage", spalten.pos(5), spalten.breite(5) + spalten.breite(6), 15));
            h = Math.Max(h, printZelle("Auswerte-\nblatt", spalten.pos(7), spalten.breite(7), 15));
            rectf.Y += h;
            rectf.Height -= h;

            protokollAbschnitt("1", "Bemessung");
            // Every row passes true for the Musterplanung column and false for the Bauunterlage
            // column of the same calculation.
            protokollZeile("", "Gesamtanlagenleistung", "Q{Anl}", pr.getGesamtanlagenleistung(true), pr.getGesamtanlagenleistung(false), "MW");
            // At most three generator rows: AnzahlWE 5 prints WE1 to WE3, AnzahlWE 0 prints none.
            for (int i = 0; i < pr.AnzahlWE && i < 3; i++)
                protokollZeile("", "Leistung Wärmeerzeuger " + (i + 1), "Q{WE" + (i + 1) + "}", pr.getLeistungWE(i, energie, true), pr.getLeistungWE(i, energie, false), "MW");
            // Heizöl (auch der Heizölteil der bivalenten Anlage) lagert in den Behältern, die das
            // Auswerteblatt WEA nennt; getLagerkapazität bemisst das Pelletlager.
            if (energie == Energie.HEL || energie == Energie.KO)
            {
                // Both columns receive the same tank volume; a tank text without x shows "-"
                // twice.
                double behälter = behälterVolumen(pr.getLagerbehälter(energie == Energie.HEL ? Energie.HEL : Energie.KHEL));
                protokollZeile("", "Lagerkapazität", "V{Lag}", behälter, behälter, "m³");
            }
            else
                protokollZeile("", "Lagerkapazität", "V{Lag}", pr.getLagerkapazität(energie, true), pr.getLagerkapazität(energie, false), "m³");
            protokollAbschnitt("2", "Investitionskosten K(Inv)");
            protokollZeile("", "Baukonstruktion", "K(300)", pr.holeKostenBaukonstruktion(energie, true), pr.holeKostenBaukonstruktion(energie, false), "€");
            protokollZeile("", "Elektrotechnik", "K(Elt)", pr.holeKostenElektrotechnik(energie, true), pr.holeKostenElektrotechnik(energie, false), "€");
            protokollZeile("", "Wasserinstallation", "K(Was)", pr.holeKostenWasser(energie, true), pr.holeKostenWasser(energie, false), "€");
            protokollZeile("", "Prüfung und Genehmigung", "K(PGA)", pr.holeKostenPGA(energie, true), pr.holeKostenPGA(energie, false), "€");
            protokollZeile("", "Planungskosten", "K(Pl)", pr.holePlanungskostenWEA(energie, seite, true), pr.holePlanungskostenWEA(energie, seite, false), "€");
            protokollZeile("", "Investitionskosten gesamt", "K(Inv)", pr.holeInvestitionskosten(energie, seite, true), pr.holeInvestitionskosten(energie, seite, false), "€");
            protokollAbschnitt("3", "Jahreskosten K(a)");
            protokollZeile("", "Kapitaldienst Maschinentechnik", "K(KD,M)", pr.holeKapitaldienstMaschinentechnik(energie, seite, true), pr.holeKapitaldienstMaschinentechnik(energie, seite, false), "€/a");
            protokollZeile("", "Kapitaldienst Baukonstruktion", "K(KD,B)", pr.holeKapitaldienstBaukonstruktion(energie, true), pr.holeKapitaldienstBaukonstruktion(energie, false), "€/a");
            // Fuel costs come from one call that depends on seite only, so both columns show the
            // same value.
            protokollZeile("", "Brennstoffkosten", "K(Br)", pr.holeKostenBrennstoff(energie, seite), pr.holeKostenBrennstoff(energie, seite), "€/a");
            protokollZeile("", "Hilfsenergiekosten", "K(HE)", pr.holeHilfsenergiekosten(energie, true), pr.holeHilfsenergiekosten(energie, false), "€/a");
            protokollZeile("", "Personalkosten", "K(Pers)", pr.holePersonalkosten(energie, true), pr.holePersonalkosten(energie, false), "€/a");
            protokollZeile("", "Instandhaltungskosten", "K(IH)", pr.holeKostenInstandhaltung(energie, seite, true), pr.holeKostenInstandhaltung(energie, seite, false), "€/a");
            protokollZeile("", "Jahreskosten gesamt", "K(a)", pr.holeJahreskosten(energie, seite, true), pr.holeJahreskosten(energie, seite, false), "€/a");

            // The whole protocol is laid out before seitenende decides whether another page
            // follows.
            seitenende();
        }

        /// <summary>
        /// Spaltenköpfe der WH-Übersicht; printPageHeader ruft sie auf jeder Seite auf. Die
        /// Spalten folgen Berichte.WHÜbersicht.
        /// </summary>
        public static void WHÜbersichtKopf()
        {
            // whSpalten has one boundary more than kopf has entries, so whSpalten[i + 1] stays in
            // range. A new heading needs a new boundary, or the loop throws
            // IndexOutOfRangeException. Column 2, for example, runs from 10 to 28 and is 18 wide.
            float hmax = 0;
            string[] kopf = { "Geb.\nNr.", "WH\nNr.", "Gebäude-\nBezeichnung", "Q{Ges}\nkW", "Ber.", "Q{N}\nkW", "Q{TWE}\nkW", "Q{RLT}\nkW", "Q{Son}\nkW",
                "WSD\nTyp", "DN", "m³/h", "HK\ngeregelt", "HK\nungeregelt", "Gesamt\n€" };
            for (int i = 0; i < kopf.Length; i++)
                hmax = Math.Max(hmax, printZelle(kopf[i], whSpalten[i], whSpalten[i + 1] - whSpalten[i], 4));
            rectf.Y += hmax;
            rectf.Height -= hmax;
        }

        /// <summary>
        /// Sixteen boundaries in percent for fifteen columns, shared by WHÜbersichtKopf and every
        /// row of WHÜbersicht.
        /// </summary>
        private static readonly float[] whSpalten = { 0, 6, 10, 28, 35, 42, 48, 54, 60, 66, 71, 76, 82, 88, 94, 100 };

        /// <summary>
        /// Übersicht der gewählten Hausstationen, eine Zeile je Station, mit den Werten und der
        /// Kostensumme, die Berichte.WHÜbersicht je Station ausgibt.
        /// </summary>
        public static void WHÜbersicht()
        {
            printPageHeader();
            thisPageNumber = 1;
            foreach (Hausstation st in curProjekt.hausstationen)
            {
                // A station that is not selected produces no row and adds nothing.
                if (!st.erwählt)
                    continue;
                // The checks run in order and later ones win. verfahrenN 1 with a
                // berechnungsmethode other than 1 or 2 leaves the cell empty, and eingabe clears
                // any method.
                string verfahren = "";
                if (st.verfahrenN == 1 && st.berechnungsmethode == 1) verfahren = "spez. W. m²";
                if (st.verfahrenN == 1 && st.berechnungsmethode == 2) verfahren = "spez. W. m³";
                if (st.verfahrenN == 2) verfahren = "Hüllfl.";
                if (st.verfahrenN == 3) verfahren = "DIN 4701";
                if (st.verfahrenN == 4) verfahren = "EN 12831";
                if (st.eingabe) verfahren = "";
                // WSD-A is tested first, so a type naming both gives A; a type with neither leaves
                // the cell empty.
                string wsdtyp = st.typWärmeübergabestation.Contains("WSD-A") ? "A" : (st.typWärmeübergabestation.Contains("WSD-B") ? "B" : "");
                int geregelt = 0, ungeregelt = 0;
                double kosten = st.holeKostenWärmeübergabestation(false);
                foreach (Heizkreis hz in st.heizkreise)
                {
                    // HKB, HKE and HKS count as controlled, and any other type containing HK as
                    // uncontrolled. Circuits matching neither are not counted, but their costs are
                    // still added.
                    if (hz.baugruppeTyp.Contains("HKB") || hz.baugruppeTyp.Contains("HKE") || hz.baugruppeTyp.Contains("HKS"))
                        geregelt++;
                    else if (hz.baugruppeTyp.Contains("HK"))
                        ungeregelt++;
                    kosten += hz.holeKostenHeizkreis(false, st);
                }
                // Wie in der Datei: Station, Heizkreise und Verteiler sind eine Gruppe, die bei
                // NaN ganz entfällt; Speicher, Wärmetauscher und Mischregelung je für sich.
                kosten += st.holeKostenVerteiler(false);
                // Example: station 10,000, one circuit NaN and distributor 500 give NaN, so the
                // group becomes 0. A storage tank of 2,000 is still added below, for 2,000 in
                // total.
                if (Double.IsNaN(kosten)) kosten = 0;
                double tmp = st.holeKostenSpeicher(false); if (!Double.IsNaN(tmp)) kosten += tmp;
                tmp = st.holeKostenWärmetauscher(false); if (!Double.IsNaN(tmp)) kosten += tmp;
                tmp = st.holeKostenMischregelung(false); if (!Double.IsNaN(tmp)) kosten += tmp;
                kosten += st.holeKostenDatenpunkte(false, curProjekt);
                kosten += st.holeKostenDemontage() + st.holeKostenObjAnpassung();
                // Fifteen cells to match whSpalten. A missing qN shows as k, other missing loads
                // as empty cells, and the flow rate comes from Stammdaten.getFörderstrom with
                // spreizung and qGeb.
                string[] zeile = { st.gebnr, st.whnr.ToString(), st.gebbez, st.qGeb.ToString("0.00"), verfahren,
                    Double.IsNaN(st.qN) ? "k" : st.qN.ToString("0.00"), Double.IsNaN(st.qTWW) ? "" : st.qTWW.ToString("0.00"),
                    Double.IsNaN(st.qRLT) ? "" : st.qRLT.ToString("0.00"), Double.IsNaN(st.qSon) ? "" : st.qSon.ToString("0.00"),
                    wsdtyp, st.DN.ToString("0"), Stammdaten.getFörderstrom(st.spreizung, st.qGeb).ToString("0.00"),
                    geregelt.ToString(), ungeregelt.ToString(), kosten.ToString("#,##0") };
                float hmax = 0;
                // The building name and the method (cells 2 and 4) pass a different last argument
                // to printZelle than the numeric cells; the tallest cell sets the row height.
                for (int i = 0; i < zeile.Length; i++)
                    hmax = Math.Max(hmax, printZelle(zeile[i], whSpalten[i], whSpalten[i + 1] - whSpalten[i], i == 2 || i == 4 ? 15 : 5));
                rectf.Y += hmax;
                rectf.Height -= hmax;
            }
            seitenende();
        }

        /// <summary>
        /// Anlage zum Berechnungsprotokoll WH: die Mischregelung der TWW-Systeme je Dusch- und
        /// Waschbereich, wie Berichte.ZusammenstellungTWW sie als Datei schreibt.
        /// </summary>
        public static void TWWMischregelung()
        {
            printPageHeader();
            thisPageNumber = 1;
            printTextblock("Anlage zum Berechnungsprotokoll WH: TWW-Mischregelung\r\n ", 11, 1);
            float hmax = 0;
            // Six columns at fixed positions 0, 15, 32, 49, 66 and 83 whose widths add up to 100;
            // the data rows and sum rows reuse these positions.
            hmax = Math.Max(hmax, printZelle("D-/W-Bereich", 0, 15, 4));
            hmax = Math.Max(hmax, printZelle("Anzahl der\nD-/W-Stellen [St]", 15, 17, 4));
            hmax = Math.Max(hmax, printZelle("Systemauswahl\nTh o. G", 32, 17, 4));
            hmax = Math.Max(hmax, printZelle("Nenndurch-\nmesser [DN]", 49, 17, 4));
            hmax = Math.Max(hmax, printZelle("Kosten\nMusterplanung [€]", 66, 17, 4));
            hmax = Math.Max(hmax, printZelle("Kosten\nBauunterlage [€]", 83, 17, 4));
            rectf.Y += hmax;
            rectf.Height -= hmax;
            // Every station is listed, selected or not, and a TWW system without shower or wash
            // areas is skipped entirely, its heading included.
            foreach (Hausstation hs in curProjekt.hausstationen)
            {
                foreach (Hausstation.ParamTWWdirekteBestimmung twwdb in hs.TWWSysteme)
                {
                    if (twwdb.duschbereiche.Count == 0)
                        continue;
                    hmax = 0;
                    // The TWE number is the system's position in TWWSysteme plus one, e.g. the
                    // second system prints as TWE 2.
                    hmax = Math.Max(hmax, printZelle("Gebäude " + hs.gebnr + "/" + hs.gebbez + ", Hausstation " + hs.whnr + ", TWE " + (hs.TWWSysteme.IndexOf(twwdb) + 1), 0, 100, 54));
                    rectf.Y += hmax;
                    rectf.Height -= hmax;
                    foreach (Duschbereich dub in twwdb.duschbereiche)
                    {
                        // Wie in der Datei: Tf-Systeme heißen TfG und nehmen die Anschlussdimension
                        // nach der Stellenzahl, alle anderen Th mit DN 15.
                        string txts = dub.system.Substring(0, 2) == "Tf" ? "TfG" : "Th";
                        // Th always uses DN 15, while TfG takes the dimension for the number of
                        // stellen. The Substring test needs at least two characters in system.
                        int anDN = txts == "Th" ? 15 : Stammdaten.getAnschlussdimension(dub.stellen);
                        hmax = 0;
                        hmax = Math.Max(hmax, printZelle(dub.nr.ToString(), 0, 15, 5));
                        hmax = Math.Max(hmax, printZelle(dub.stellen.ToString(), 15, 17, 5));
                        hmax = Math.Max(hmax, printZelle(txts, 32, 17, 15));
                        hmax = Math.Max(hmax, printZelle(anDN.ToString(), 49, 17, 5));
                        hmax = Math.Max(hmax, printZelle(dub.holeKostenMischregelung(true).ToString("#,##0"), 66, 17, 5));
                        hmax = Math.Max(hmax, printZelle(dub.holeKostenMischregelung(false).ToString("#,##0"), 83, 17, 5));
                        rectf.Y += hmax;
                        rectf.Height -= hmax;
                    }
                    hmax = 0;
                    // The sum row spans the first four columns, 0 to 66. Its totals come from the
                    // station for this system's id, not from adding up the printed rows.
                    hmax = Math.Max(hmax, printZelle("Summe", 0, 66, 54));
                    hmax = Math.Max(hmax, printZelle(hs.holeKostenMischregelung(true, twwdb.id).ToString("#,##0"), 66, 17, 64));
                    hmax = Math.Max(hmax, printZelle(hs.holeKostenMischregelung(false, twwdb.id).ToString("#,##0"), 83, 17, 64));
                    rectf.Y += hmax;
                    rectf.Height -= hmax;
                }
            }
            // One seitenende call after all stations and systems have been laid out.
            seitenende();
        }

        /// <summary>
        /// Die Preisfaktoren des Projekts (1,0 wo keiner gesetzt ist) und ihre Begründung.
        /// </summary>
        public static void Preisfaktoren()
        {
            // Ohne Leerlauf steht thisPageNumber beim ersten Druck noch auf 0; der Kopf gehört auf Seite 1.
            thisPageNumber = 1;
            printPageHeader();
            // Column 0 is the key passed to holeFaktor, column 1 the printed label; 21 pairs in
            // total.
            string[,] faktoren = {
                { "We", "Wärmeerzeuger (Tab. We):" }, { "F", "Feuerungsanlagen (Tab. F):" },
                { "HZ1", "FW Hauszentrale -indirekt- (Tab. HZ1):" }, { "HZ2", "FW Hauszentrale -direkt- (Tab. HZ2):" },
                { "Lb1", "Heizöllager -oberird.- (Tab. Lb1):" }, { "Lb2", "Heizöllager -unterird.- (Tab. Lb2):" },
                { "ZA", "Zentrale Anlagen (Tab. ZA):" }, { "PN", "Pumpenrohrleitungsnetz (Tab. PN):" },
                { "KV", "Kompaktverteiler (Tab. KV):" }, { "S", "Verteilerstränge (Tab. S):" },
                { "PU", "Pumpen/Regelung (Tab. PU):" }, { "GA2", "Gebäudeleittechnik (Tab. GA 2):" },
                { "PGA", "Prüfung/Genehmigung (Tab. PGA):" }, { "WSD", "Wärmeübergabestation (Tab. WSD):" },
                { "HK", "Gebäude-Heizkreise (Tab. HK):" }, { "TWWB", "TWW-Erwärmung (Tab. TWWB):" },
                { "WVN1", "KMR im Erdreich (Tab. WVN1):" }, { "WVN2", "KMR im Erdreich (Tab. WVN2):" },
                { "WVN3", "KMR-Freileitungen (Tab. WVN3):" }, { "WVN4", "KMR im Gebäude (Tab. WVN4):" },
                { "WVN5", "WVN-Mehr-/Minderkosten (Tab. WVN5):" } };
            for (int i = 0; i < faktoren.GetLength(0); i++)
            {
                double f = curProjekt.preisfaktoren.holeFaktor(faktoren[i, 0]);
                // A factor that is not set (NaN) prints as 1.00, with the value placed at 80 *
                // fmm.
                printPreisfaktor(80 * fmm, faktoren[i, 1], (Double.IsNaN(f) ? 1.0 : f).ToString("0.00"));
            }
            // The reason text follows the factor list under a heading with a blank line above it.
            printTextblock(" \r\nBegründung bei Änderung der/einzelner Preisfaktoren:", 9, 1);
            printTextblock(curProjekt.begründungen.holeBegründung("preisfaktoren"), 9);
            // Der Verteiler druckt immer Seite 1 (pageNumber = 1): weitere Seiten gibt es nicht,
            // HasMorePages bleibt false.
        }
    }
}
