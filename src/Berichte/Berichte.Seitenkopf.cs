/*
 * Writes the HTML page header for the report named in `bericht` to `sw`, as part of the partial
 * class Berichte. It picks a German title for the report and, for some reports, extends it with
 * the energy source in `energie`, the counter `seite`, or data from `hausstation` and
 * `curProjekt`. It then writes a table with three configured header lines, the project number and
 * name, and today's date, followed by a full-width title row. Callers must set `bericht`,
 * `energie`, `seite` and, for the WH protocol, `hausstation` before calling `printPageHeader`.
 */
using System;
using System.Windows.Forms;

namespace Alterel.Berichte {
    public partial class Berichte {
        public static string mode = "HTML";
        public static string curBericht = "";
        /// <summary>
        /// In the header code this is the page number of the WEA evaluation sheet, and in the WEA
        /// calculation protocol it is one more than the number of condensing boilers.
        /// </summary>
        public static int seite = 0;
        public static bool fossil = true;

        protected static bool headingWEAout = false;
        protected static bool headingWVNout = false;
        protected static bool headingWHout = false;
        protected static bool headingGAout = false;
        protected static bool headingStammout = false;
        protected static string lastWH = "nichts";
        protected static string orderWVN =
            "544_TR 544_ZG 544_MH 544_ME 544_GA 544_FU 544_ZM 544_HS 547_BK 547_VE 547_DM 547_ZB 594_DA 594_DH 594_DG";

        protected static string orderGLT = "483_I 483_D 483_P 483_A";

        protected static string orderWH = "412_MR 412_SI 412_WT 422_WS 422_HK1 422_HK2 422_HK3 422_HK4 422_HK5 422_HK6 422_HK7 422_KV";

        protected static string orderWEA =
            "421M_W1 421M_W2 421M_W3 421M_F1 421M_F2 421M_F3 421M_DH 421M_SW 421M_SA 421M_KV";

        /// <summary>
        /// Chooses the energy suffix for several titles; a value that a branch does not list, such
        /// as NONE, leaves that title ending in its separator, e.g. "Erläuterungsbericht WEA - ".
        /// </summary>
        public static Alterel.Nongui.Energie energie = Alterel.Nongui.Energie.NONE;

        /// <summary>
        /// cc is the total column count of the report table: 2 columns for the left cell, cc - 3
        /// for the project cell and 1 for the date, so cc = 8 gives 2 + 5 + 1. The title row spans
        /// all cc columns, so cc should be at least 4 for the project cell to span a column.
        /// </summary>
        public static void printPageHeader(int cc) {
            // The raw report name is the fallback, so a name that matches no branch is printed
            // unchanged as the title.
            var s = bericht;
            if(bericht == "AllgemeineBerechnungsgrunddaten") s = "Berechnungsprotokoll WEA - Allgemeine Berechnungsgrunddaten";
            if(bericht == "AllgemeineBerechnungsgrunddatenRegenerativ"){ s = "Berechnungsprotokoll WEA - Allgemeine Berechnungsgrunddaten (Pelletsvarianten)";}
            if(bericht == "Kapitaldienst") s = "Berechnungsprotokoll WEA - Kapitaldienst";
            // The checks are separate ifs, not else-ifs; since the names differ, at most one
            // branch sets the title.
            if(bericht == "Pumpentechnik") {
                s = "Berechnungsprotokoll WEA - Pumpentechnik, ";
                if(energie == Nongui.Energie.HEL) s += "Heizöl-EL";
                if(energie == Nongui.Energie.EG) s += "Erdgas";
                if(energie == Nongui.Energie.KO) s += "Erdgas/Heizöl-EL";
                if(energie == Nongui.Energie.FW) s += "Fernwärme";
            }
            if(bericht == "SonstigeBegründungstexte") s = "Abweichungen von den MPL-Vorschlagswerten";
            if(bericht == "ZdGGesamt") s = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - Gesamt";
            if(bericht == "ZdGWH") s = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - WH";
            if(bericht == "AuswerteblattWVN") s = "Auswerteblatt WVN";
            if(bericht == "BerechnungsprotokollWVN") s = "Berechnungsprotokoll WVN";
            if(bericht == "ErläuterungsberichtWEA") {
                s = "Erläuterungsbericht WEA - ";
                if(energie == Nongui.Energie.HEL) s += "Heizöl-EL";
                if(energie == Nongui.Energie.EG) s += "Erdgas";
                if(energie == Nongui.Energie.KO) s += "Erdgas/Heizöl-EL";
                if(energie == Nongui.Energie.FW) s += "Fernwärme";
                if(energie == Nongui.Energie.FWD) s += "Fernwärme, direkt";
                if(energie == Nongui.Energie.FWI) s += "Fernwärme, indirekt";
            }
            if(bericht == "Datenpunktanzahl") s = "Übersicht der Datenpunktanzahl";
            if(bericht == "ErläuterungsberichtWH") s = "Erläuterungsbericht Wärmetechnische Hausstationen";
            if(bericht == "ErläuterungsberichtWVN") s = "Erläuterungsbericht Wärmeversorgungsnetz";
            if(bericht == "ErläuterungsberichtGA") s = "Erläuterungsbericht GA - Managementebene";
            if(bericht == "AuswerteblattWH") s = "Auswerteblatt WH";
            if(bericht == "ErläuterungsberichtSonstiges") {
                s = "Erläuterungsbericht Sonstiges - ";
                if(energie == Nongui.Energie.HEL) s += "Heizöl-EL";
                if(energie == Nongui.Energie.EG) s += "Erdgas";
                if(energie == Nongui.Energie.KO) s += "Erdgas/Heizöl-EL";
                if(energie == Nongui.Energie.FW) s += "Fernwärme";
            }

            if(bericht == "BegründungstexteWEA") {
                s = "Begründungstexte WEA - ";
                if(energie == Nongui.Energie.HEL) s += "Heizöl-EL";
                if(energie == Nongui.Energie.EG) s += "Erdgas";
                if(energie == Nongui.Energie.KO) s += "Erdgas/Heizöl-EL";
                if(energie == Nongui.Energie.FW) s += "Fernwärme";
            }
            if(bericht == "BerechnungsprotokollWH") {
                s = "Berechnungsprotokoll WH";
                // Example title: "Berechnungsprotokoll WH - Gebäude: <gebnr>, <gebbez> WH: <whnr>
                // / <type> / <scope>", where the building type is looked up from the station's
                // type code.
                var gt = Nongui.Stammdaten.getGebäudetyp(hausstation.Gebäudetyp);
                var b = "Gebäude: " + hausstation.gebnr + ", " + hausstation.gebbez + " WH: " + hausstation.whnr +
                        " / " + gt;
                b += " / " + hausstation.sanierungsumfang;
                s += " - " + b;
            }
            if(bericht == "TWWMischregelung") {
                s = "Anlage zum Berechnungsprotokoll WH: TWW-Mischregelung";
            }
            if(bericht == "AuswerteblattME") s = "Auswerteblatt GA - Managementebene";
            if(bericht == "ZdvK") s = "Zusammenstellung der vergleichbaren Kosten";
            if(bericht == "BegründungstexteWH") s = "Begründungstexte Wärmetechnische Hausstationen";
            if(bericht == "BegründungstexteWVN") s = "Begründungstexte Wärmeversorgungsnetz";
            if(bericht == "BegründungstexteGA") s = "Begründungstexte ME - Managementebene";
            if(bericht == "BegründungstexteSonstiges") s = "Begründungstexte Sonstiges - " + Nongui.Projekt.WriteEnergie(energie);
            if(bericht == "AuswerteblattWEA") {
                // Example: seite = 2 gives "Auswerteblatt WEA - 2 (1 Brennwertkessel)"; pages
                // other than 2 and 3 get no boiler note.
                s = "Auswerteblatt WEA - " + seite;
                if(seite == 2) s += " (1 Brennwertkessel)";
                if(seite == 3) s += " (2 Brennwertkessel)";
            }
            if(bericht == "BerechnungsprotokollWEA") {
                s = "Berechnungsprotokoll WEA - ";
                if(energie == Nongui.Energie.HEL) s += "Heizöl-EL";
                if(energie == Nongui.Energie.EG) s += "Erdgas";
                if(energie == Nongui.Energie.KO) s += "Erdgas/Heizöl-EL";
                if(energie == Nongui.Energie.FW) s += "Fernwärme";
                if(energie == Nongui.Energie.HPe) s += "Holzpellets (HPe)";
                var schlagwort = "";
                var anzBWT = 0;
                // The first seite - 1 units are counted as condensing units and the rest as
                // conventional. With AnzahlWE = 3 and seite = 2, anzBWT ends at 1. The count never
                // exceeds AnzahlWE, and seite of 1 or less gives 0.
                for(var i = 0; i < curProjekt.AnzahlWE; i++) {
                    if(schlagwort.Length > 0) schlagwort += ", ";
                    if(i < seite - 1) {
                        schlagwort += "BWT";
                        anzBWT++;
                    }else schlagwort += "konv.";
                }
                // The boiler note is added only when at least one condensing unit was counted.
                if(anzBWT > 0) s = s + " (" + anzBWT + " Brennwertkessel)";

                // For district heating, the connection type comes from the project setting, not
                // from the FWD/FWI enum values.
                if(energie == Nongui.Energie.FW) {
                    if(curProjekt.FWanschlussartDirekt) s += ", direkt";
                    else s += ", indirekt";
                }
            }
            sw.WriteLine("<table><tr>");
            sw.WriteLine(Nongui.Stammdaten.toHTML("<td style=\"white-space:normal\" colspan=2>" + 
                                                  Nongui.LokaleKonfiguration.getVorschlagstext("berichtskopf1") + "<br>" + 
                                                  Nongui.LokaleKonfiguration.getVorschlagstext("berichtskopf2") + "<br>" + 
                                                  Nongui.LokaleKonfiguration.getVorschlagstext("berichtskopf3") + "</td>"));
            // The colspan of cc - 3 leaves room for the two-column left cell and the one-column
            // date cell in the same row.
            sw.WriteLine(Nongui.Stammdaten.toHTML("<td class=\"xl32\" colspan=" + (cc - 3) + "><b>Bauunterlage</b><br><b>Proj.-Nr.: </b>" +
                                                   curProjekt.projektnummer.Komplett + "<br><b>Proj.-Bez.: </b>" + curProjekt.bezeichnung + "</td>"));
            // The "d" format gives the short date pattern of the current culture, so the header
            // shows the print date, not a date stored with the project.
            var d = DateTime.Now.ToString("d");
            sw.WriteLine("<td class=\"xl34\" valign=\"top\">" + d + "</td>");

            sw.WriteLine("</tr>");
            sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td style=\"text-align: center\" colspan=" + (cc) + "><b>" +
                                                   s + "</b></td></tr>"));
            sw.WriteLine("</table>");
        }
    }
}
