using System;
using System.Diagnostics;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Eine Zeile mit Nummer, Bezeichnung, Einheit und den Werten nach Musterplanung und
        /// Bauunterlage; NaN erscheint als "-".
        /// </summary>
        private static void protokollZeile(string nr, string bezeichnung, string einheit, double mpl, double bu, string format)
        {
            sw.WriteLine(Stammdaten.toHTML("<tr><td>" + nr + "</td><td>" + bezeichnung + "</td><td>" + einheit + "</td>" +
                "<td align=\"right\">" + (Double.IsNaN(mpl) ? "-" : mpl.ToString(format)) + "</td>" +
                "<td align=\"right\">" + (Double.IsNaN(bu) ? "-" : bu.ToString(format)) + "</td></tr>"));
        }

        private static void protokollAbschnitt(string titel)
        {
            sw.WriteLine(Stammdaten.toHTML("<tr><th></th><th>" + titel + "</th><th>Einheit</th><th>Musterplanung</th><th>Bauunterlage</th></tr>"));
        }

        /// <summary>
        /// Berechnungsprotokoll WEA eines Energieträgers als Datei, wie UltimateBericht es druckt.
        /// </summary>
        public static void BerechnungsprotokollWEA(Projekt pr, Energie energie, int seite)
        {
            string dateiname = starten(8);
            sw.WriteLine(Stammdaten.toHTML("<h1>Berechnungsprotokoll WEA - " + Projekt.WriteEnergie(energie) + "</h1>"));
            sw.WriteLine("<table border>");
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
            sw.WriteLine("</table>");
            beenden();
            Process.Start(dateiname);
        }

        /// <summary>
        /// Übersicht aller Hausstationen als Datei, wie UltimateBericht.WHÜbersicht sie druckt.
        /// </summary>
        public static void WHÜbersicht(Projekt pr)
        {
            string dateiname = starten(8);
            sw.WriteLine(Stammdaten.toHTML("<h1>WH-Übersicht</h1>"));
            sw.WriteLine("<table border>");
            sw.WriteLine(Stammdaten.toHTML("<tr><th>Geb.-Nr.</th><th>WH-Nr.</th><th>Gebäudebezeichnung</th><th>Q(N) [kW]</th><th>Q(TWW) [kW]</th><th>Q(Geb) [kW]</th><th>Heizkreise</th></tr>"));
            double summe = 0;
            foreach (Hausstation hs in pr.hausstationen)
            {
                sw.WriteLine(Stammdaten.toHTML("<tr><td>" + hs.gebnr + "</td><td>" + hs.whnr + "</td><td>" + hs.gebbez + "</td>" +
                    "<td align=\"right\">" + hs.qN.ToString("#,##0.0") + "</td><td align=\"right\">" + hs.qTWW.ToString("#,##0.0") + "</td>" +
                    "<td align=\"right\">" + hs.qGeb.ToString("#,##0.0") + "</td><td align=\"right\">" + (hs.heizkreise == null ? 0 : hs.heizkreise.Count) + "</td></tr>"));
                summe += hs.qGeb;
            }
            sw.WriteLine("<tr><td colspan=5><b>Summe</b></td><td align=\"right\"><b>" + summe.ToString("#,##0.0") + "</b></td><td></td></tr>");
            sw.WriteLine("</table>");
            beenden();
            Process.Start(dateiname);
        }
    }
}
