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
            if (headingWEAout) return;
            headingWEAout = true;
            outputHeading("Wärmeerzeugungsanlage (WEA)");
        }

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

        private static void outputHeading(string titel)
        {
            printTextblock(titel + "\r\n ", 12, 1);
            Export.sw.WriteLine(Stammdaten.toHTML("<h2>" + titel + "</h2>"));
        }

        /// <summary>
        /// Schließt eine Seite ab: weitere Seiten folgen, solange die gedruckte nicht die letzte
        /// war; die letzte Seite oder die gewählte Endseite beendet den Druck.
        /// </summary>
        private static void seitenende()
        {
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
            if ((endPage != 0) && (pageNumber == endPage)) ppea.HasMorePages = false;
        }

        /// <summary>
        /// Eine Tabellenzeile: Nummer, Bezeichnung, Einheit und die Werte nach Musterplanung (MPL)
        /// und Bauunterlage (BU).
        /// </summary>
        private static void protokollZeile(string nr, string bezeichnung, string einheit, double mpl, double bu, string format)
        {
            float hmax = 0;
            hmax = Math.Max(hmax, printZelle(nr, 0, 5, 5));
            hmax = Math.Max(hmax, printZelle(bezeichnung, 5, 55, 15));
            hmax = Math.Max(hmax, printZelle(einheit, 60, 10, 15));
            hmax = Math.Max(hmax, printZelle(Double.IsNaN(mpl) ? "-" : mpl.ToString(format), 70, 15, 5));
            hmax = Math.Max(hmax, printZelle(Double.IsNaN(bu) ? "-" : bu.ToString(format), 85, 15, 5));
            rectf.Y += hmax;
            rectf.Height -= hmax;
        }

        private static void protokollAbschnitt(string titel)
        {
            float hmax = 0;
            hmax = Math.Max(hmax, printZelle(" ", 0, 5, 4));
            hmax = Math.Max(hmax, printZelle(titel, 5, 55, 4));
            hmax = Math.Max(hmax, printZelle("Einheit", 60, 10, 4));
            hmax = Math.Max(hmax, printZelle("Musterplanung", 70, 15, 4));
            hmax = Math.Max(hmax, printZelle("Bauunterlage", 85, 15, 4));
            rectf.Y += hmax;
            rectf.Height -= hmax;
        }

        /// <summary>
        /// Berechnungsprotokoll WEA für den Energieträger energie (Variante seite): Bemessung,
        /// Investitionskosten und Jahreskosten, jeweils nach Musterplanung und Bauunterlage.
        /// </summary>
        public static void BerechnungsprotokollWEA()
        {
            printPageHeader();
            thisPageNumber = 1;
            Projekt pr = curProjekt;

            printTextblock("Energieträger: " + Projekt.WriteEnergie(energie) + "\r\n ", 11, 1);

            protokollAbschnitt("Bemessung");
            protokollZeile("1", "Gesamtanlagenleistung", "kW", pr.getGesamtanlagenleistung(true), pr.getGesamtanlagenleistung(false), "#,##0");
            protokollZeile("2", "Anzahl Wärmeerzeuger", "Stck", pr.AnzahlWE, pr.AnzahlWE, "0");
            for (int i = 0; i < pr.AnzahlWE && i < 3; i++)
                protokollZeile((3 + i).ToString(), "Leistung Wärmeerzeuger " + (i + 1), "kW", pr.getLeistungWE(i, energie, true), pr.getLeistungWE(i, energie, false), "#,##0");
            protokollZeile("6", "Lagerkapazität", "m³", pr.getLagerkapazität(energie, true), pr.getLagerkapazität(energie, false), "#,##0.0");

            protokollAbschnitt("Investitionskosten K(Inv)");
            protokollZeile("7", "Baukonstruktion (KG 300)", "€", pr.holeKostenBaukonstruktion(energie, true), pr.holeKostenBaukonstruktion(energie, false), "#,##0");
            protokollZeile("8", "Elektrotechnik", "€", pr.holeKostenElektrotechnik(energie, true), pr.holeKostenElektrotechnik(energie, false), "#,##0");
            protokollZeile("9", "Wasserinstallation", "€", pr.holeKostenWasser(energie, true), pr.holeKostenWasser(energie, false), "#,##0");
            protokollZeile("10", "Prüfung und Genehmigung", "€", pr.holeKostenPGA(energie, true), pr.holeKostenPGA(energie, false), "#,##0");
            protokollZeile("11", "Planungskosten", "€", pr.holePlanungskostenWEA(energie, seite, true), pr.holePlanungskostenWEA(energie, seite, false), "#,##0");
            protokollZeile("12", "Investitionskosten gesamt", "€", pr.holeInvestitionskosten(energie, seite, true), pr.holeInvestitionskosten(energie, seite, false), "#,##0");

            protokollAbschnitt("Jahreskosten K(a)");
            protokollZeile("13", "Kapitaldienst Maschinentechnik", "€/a", pr.holeKapitaldienstMaschinentechnik(energie, seite, true), pr.holeKapitaldienstMaschinentechnik(energie, seite, false), "#,##0");
            protokollZeile("14", "Kapitaldienst Baukonstruktion", "€/a", pr.holeKapitaldienstBaukonstruktion(energie, true), pr.holeKapitaldienstBaukonstruktion(energie, false), "#,##0");
            protokollZeile("15", "Brennstoffkosten", "€/a", pr.holeKostenBrennstoff(energie, seite), pr.holeKostenBrennstoff(energie, seite), "#,##0");
            protokollZeile("16", "Hilfsenergiekosten", "€/a", pr.holeHilfsenergiekosten(energie, true), pr.holeHilfsenergiekosten(energie, false), "#,##0");
            protokollZeile("17", "Personalkosten", "€/a", pr.holePersonalkosten(energie, true), pr.holePersonalkosten(energie, false), "#,##0");
            protokollZeile("18", "Instandhaltungskosten", "€/a", pr.holeKostenInstandhaltung(energie, seite, true), pr.holeKostenInstandhaltung(energie, seite, false), "#,##0");
            protokollZeile("19", "Jahreskosten gesamt", "€/a", pr.holeJahreskosten(energie, seite, true), pr.holeJahreskosten(energie, seite, false), "#,##0");

            seitenende();
        }

        /// <summary>
        /// Spaltenköpfe der WH-Übersicht; printPageHeader ruft sie auf jeder Seite auf.
        /// </summary>
        public static void WHÜbersichtKopf()
        {
            float hmax = 0;
            hmax = Math.Max(hmax, printZelle("Geb.-Nr.", 0, 10, 4));
            hmax = Math.Max(hmax, printZelle("WH-Nr.", 10, 7, 4));
            hmax = Math.Max(hmax, printZelle("Gebäudebezeichnung", 17, 35, 4));
            hmax = Math.Max(hmax, printZelle("Q(N)\n[kW]", 52, 12, 4));
            hmax = Math.Max(hmax, printZelle("Q(TWW)\n[kW]", 64, 12, 4));
            hmax = Math.Max(hmax, printZelle("Q(Geb)\n[kW]", 76, 12, 4));
            hmax = Math.Max(hmax, printZelle("Heiz-\nkreise", 88, 12, 4));
            rectf.Y += hmax;
            rectf.Height -= hmax;
        }

        /// <summary>
        /// Übersicht aller Hausstationen mit ihren Leistungen.
        /// </summary>
        public static void WHÜbersicht()
        {
            printPageHeader();
            thisPageNumber = 1;
            double summe = 0;
            foreach (Hausstation hs in curProjekt.hausstationen)
            {
                float hmax = 0;
                hmax = Math.Max(hmax, printZelle(hs.gebnr, 0, 10, 15));
                hmax = Math.Max(hmax, printZelle(hs.whnr.ToString(), 10, 7, 5));
                hmax = Math.Max(hmax, printZelle(hs.gebbez, 17, 35, 15));
                hmax = Math.Max(hmax, printZelle(hs.qN.ToString("#,##0.0"), 52, 12, 5));
                hmax = Math.Max(hmax, printZelle(hs.qTWW.ToString("#,##0.0"), 64, 12, 5));
                hmax = Math.Max(hmax, printZelle(hs.qGeb.ToString("#,##0.0"), 76, 12, 5));
                hmax = Math.Max(hmax, printZelle(hs.heizkreise == null ? "0" : hs.heizkreise.Count.ToString(), 88, 12, 5));
                rectf.Y += hmax;
                rectf.Height -= hmax;
                summe += hs.qGeb;
            }
            float h = 0;
            h = Math.Max(h, printZelle("Summe", 0, 76, 54));
            h = Math.Max(h, printZelle(summe.ToString("#,##0.0"), 76, 12, 64));
            h = Math.Max(h, printZelle(" ", 88, 12, 5));
            rectf.Y += h;
            rectf.Height -= h;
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
            hmax = Math.Max(hmax, printZelle("D-/W-Bereich", 0, 15, 4));
            hmax = Math.Max(hmax, printZelle("Anzahl der\nD-/W-Stellen [St]", 15, 17, 4));
            hmax = Math.Max(hmax, printZelle("Systemauswahl\nTh o. G", 32, 17, 4));
            hmax = Math.Max(hmax, printZelle("Nenndurch-\nmesser [DN]", 49, 17, 4));
            hmax = Math.Max(hmax, printZelle("Kosten\nMusterplanung [€]", 66, 17, 4));
            hmax = Math.Max(hmax, printZelle("Kosten\nBauunterlage [€]", 83, 17, 4));
            rectf.Y += hmax;
            rectf.Height -= hmax;
            foreach (Hausstation hs in curProjekt.hausstationen)
            {
                foreach (Hausstation.ParamTWWdirekteBestimmung twwdb in hs.TWWSysteme)
                {
                    if (twwdb.duschbereiche.Count == 0)
                        continue;
                    hmax = 0;
                    hmax = Math.Max(hmax, printZelle("Gebäude " + hs.gebnr + "/" + hs.gebbez + ", Hausstation " + hs.whnr + ", TWE " + (hs.TWWSysteme.IndexOf(twwdb) + 1), 0, 100, 54));
                    rectf.Y += hmax;
                    rectf.Height -= hmax;
                    foreach (Duschbereich dub in twwdb.duschbereiche)
                    {
                        // Wie in der Datei: Tf-Systeme heißen TfG und nehmen die Anschlussdimension
                        // nach der Stellenzahl, alle anderen Th mit DN 15.
                        string txts = dub.system.Substring(0, 2) == "Tf" ? "TfG" : "Th";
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
                    hmax = Math.Max(hmax, printZelle("Summe", 0, 66, 54));
                    hmax = Math.Max(hmax, printZelle(hs.holeKostenMischregelung(true, twwdb.id).ToString("#,##0"), 66, 17, 64));
                    hmax = Math.Max(hmax, printZelle(hs.holeKostenMischregelung(false, twwdb.id).ToString("#,##0"), 83, 17, 64));
                    rectf.Y += hmax;
                    rectf.Height -= hmax;
                }
            }
            seitenende();
        }

        /// <summary>
        /// Die Preisfaktoren des Projekts (1,0 wo keiner gesetzt ist) und ihre Begründung.
        /// </summary>
        public static void Preisfaktoren()
        {
            printPageHeader();
            thisPageNumber = 1;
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
                printPreisfaktor(80 * fmm, faktoren[i, 1], (Double.IsNaN(f) ? 1.0 : f).ToString("0.00"));
            }
            printTextblock(" \r\nBegründung bei Änderung der/einzelner Preisfaktoren:", 9, 1);
            printTextblock(curProjekt.begründungen.holeBegründung("preisfaktoren"), 9);
            seitenende();
        }
    }
}
