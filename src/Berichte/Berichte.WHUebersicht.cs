/*
 * Builds HTML reports for a project through the class's shared static writer sw. Each report gets
 * its output file name from starten(8), writes its markup through sw, ends the writing with
 * beenden(), and then starts a Process on that file name. The calculation protocol adds only a
 * table frame around prebuilt rows taken from UltimateBericht.htmlCode. The station overview
 * writes one table row per hot-water system of each selected house station, with station data and
 * a cost total on the first row only. The price-factor list shows one factor per cost table, using
 * 1.0 where a factor is NaN, followed by the stated reason for changing the factors.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Alterel;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Writes the calculation protocol comparing model planning with the building documents.
        /// The static fields are assigned first because starten and printPageHeader run afterwards
        /// in the same static context. For NONE (alle Energieträger) and FW, only the local parameter seite is set to
        /// 1; Berichte.seite keeps the caller's value.
        /// </summary>
        static public void BerechnungsprotokollWEA(Projekt pr, Energie energie, int seite)
        {
            curProjekt = pr;
            Berichte.energie = energie;
            Berichte.seite = seite;
            if (energie == Energie.NONE || energie == Energie.FW)
            {
                seite = 1;
            }
            // starten has to come before printPageHeader and the sw writes, because the header and
            // every table line go through sw and into the file whose name starten returns.
            string dateinama = starten(8);
            printPageHeader(8);
            sw.WriteLine("<table border>");
            // Two header rows for an eight-column table: the rowspan=2 cells fill both rows, and
            // the second row supplies only the subcolumns of the two colspan=2 groups plus the
            // single value column under the planning result.
            sw.WriteLine("<tr><td rowspan=2>lfd. Nr.</td>"
                + "<td colspan=2>Bezeichnung</td>"
                + "<td rowspan=2>Formel</td>"
                + "<td>Ergebnis Musterplanung</td>"
                + "<td colspan=2><b>Ergebnis Bauunterlage</b></td>"
                + "<td rowspan=2>Auswerteblatt</td></tr>");
            sw.WriteLine("<tr><td>Lang</td>"
                + "<td>Kurz</td>"
                + "<td>Wert</td>"
                + "<td><b>Wert</b></td>"
                + "<td><b>Einheit</b></td></tr>");
            // The body rows are not built here; the table holds whatever UltimateBericht.htmlCode
            // contains at this moment, so that builder must be filled before this method runs or
            // only the header rows appear.
            sw.WriteLine(UltimateBericht.htmlCode.ToString());
            sw.WriteLine("</table>");

            // Writing ends with beenden before the file name is handed to a new process, the same
            // order that the other two reports in this file follow.
            beenden();
            Process o = new Process();
            o.StartInfo.FileName = dateinama;
            o.Start();
        }

        /// <summary>
        /// Lists every selected house station (erwählt) with its loads, calculation method,
        /// transfer station, heating circuits, hot-water systems and a cost total. A selected
        /// station gets one row per entry in TWWSysteme, so a station with no hot-water system gets
        /// no row at all.
        /// </summary>
        static public void WHÜbersicht(Projekt pr)
        {
            string dateinama = starten(8);
            sw.WriteLine("<h1>WH-&Uuml;bersicht</h1>");
            sw.WriteLine("<table border>");
            // The header spans three rows over 20 columns: the first row has the 3 rowspan=3
            // cells, 5 rowspan=2 cells and groups of width 2, 5, 2 and 3, which adds up to 3+5+12
            // = 20; the second row fills the 12 group subcolumns; the third row holds 17 unit
            // cells for the 20 columns minus the 3 that span all rows.
            sw.Write(Stammdaten.toHTML("<tr><th rowspan=\"3\">Geb. Nr.</th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"3\">WH Nr.</th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"3\">Gebäude-Bezeichnung</th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"2\" style=\"white-space:normal;\">Q<sub>Ges</sub></th>"));
            sw.Write(Stammdaten.toHTML("<th colspan=\"2\"style=\"white-space:normal;\">&Phi;<sub>HL</sub>|Q<sub>N</sub></th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"2\" style=\"white-space:normal;\">Q<sub>TWE</sub></th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"2\" style=\"white-space:normal;\">Q<sub>RLT</sub></th>"));
            sw.Write(Stammdaten.toHTML("<th rowspan=\"2\" style=\"white-space:normal;\">Q<sub>Son</sub></th>"));
            // The raised 1) to 5) markers in these headers refer to the numbered legend lines
            // written after the table.
            sw.Write(Stammdaten.toHTML("<th colspan=\"5\" style=\"white-space:normal;\">WSD<sup>2)</sup></th>"));
            sw.Write(Stammdaten.toHTML("<th colspan=\"2\" style=\"white-space:normal;\">Heizkreise<sup>3)</sup></th>"));
            sw.Write(Stammdaten.toHTML("<th colspan=\"3\" style=\"white-space:normal;\">TW-Erwärmung<sup>4)</sup></th>"));
            sw.WriteLine(Stammdaten.toHTML("<th rowspan=\"2\" style=\"white-space:normal;\">Gesamt<sup>5)</sup></tr>"));
            sw.Write(Stammdaten.toHTML("<tr><th style=\"white-space:normal;\">Ber.<sup>1)</sup></th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Leistung</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Typ</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">DN</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">&nbsp;</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">D-M-Regler</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">WMZ</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">geregelt</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">ungeregelt</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Typ</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Speicher</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">WT</th></tr>"));
            sw.Write(Stammdaten.toHTML("<tr><th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">m<sup>3</sup>/h</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Anzahl</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">Anzahl</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">-</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">l</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">kW</th>"));
            sw.Write(Stammdaten.toHTML("<th style=\"white-space:normal;\">€</th></tr>"));

            // Each data row must also write exactly 20 cells, in the same order as the header
            // columns, or the columns shift.
            foreach (Hausstation st in pr.hausstationen)
            {
                if (st.erwählt)
                {
                    foreach (Hausstation.ParamTWWdirekteBestimmung tsys in st.TWWSysteme)
                    {
                        // Only the first hot-water system of a station (index 0) carries the
                        // station's own data; later rows for the same station leave those cells as
                        // &nbsp; and fill only the hot-water type, volume and output cells.
                        bool erstezeileTWW = (st.TWWSysteme.IndexOf(tsys) == 0);
                        sw.Write("<tr>");
                        sw.Write("<td style=\"text-align: right\">" + (erstezeileTWW ? Stammdaten.toHTML(st.gebnr) : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? st.whnr.ToString() : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? Stammdaten.toHTML(st.gebbez) : "&nbsp;") + "</td>");
                        // The else branch writes a complete empty td, so zahl's result is used
                        // here as a full cell in its own right.
                        if (erstezeileTWW)
                        {
                            sw.Write(zahl(st.qGeb, 0, 0, 1));
                        }
                        else
                        {
                            sw.Write("<td>&nbsp;</td>");
                        }

                        // verfahrenN picks the method label: 1 needs berechnungsmethode 1
                        // (area-based, m²) or 2 (volume-based, m³), 2 is the envelope method, 3
                        // and 4 are the two standards; any other combination leaves the label
                        // empty.
                        string verfahren = "";
                        if (st.verfahrenN == 1)
                        {
                            if (st.berechnungsmethode == 1)
                            {
                                verfahren = "spez. W. m<sup>2</sup>";
                            }
                            if (st.berechnungsmethode == 2)
                            {
                                verfahren = "spez. W. m<sup>3</sup>";
                            }
                        }
                        if (st.verfahrenN == 2)
                        {
                            verfahren = "Hüllfl.";
                        }
                        if (st.verfahrenN == 3)
                        {
                            verfahren = "DIN 4701";
                        }
                        if (st.verfahrenN == 4)
                        {
                            verfahren = "EN 12831";
                        }
                        // The label is blanked when st.eingabe is set and on every follow-up row,
                        // so it only appears on a station's first row and only if eingabe is
                        // false.
                        if (st.eingabe || !erstezeileTWW) { verfahren = "&nbsp;"; }
                        sw.Write("<td>" + verfahren + "</td>");
                        // A NaN qN writes k, and it does so on follow-up rows as well; NaN in the
                        // other three loads gives an empty cell instead, and valid values are
                        // shown with two decimals on the first row only.
                        if (Double.IsNaN(st.qN))
                        {
                            sw.Write("<td>k</td>");
                        }
                        else
                        {
                            sw.Write("<td>" + (erstezeileTWW ? st.qN.ToString("0.00") : "&nbsp;") + "</td>");
                        }
                        if (Double.IsNaN(st.qTWW))
                        {
                            sw.Write("<td></td>");
                        }
                        else
                        {
                            sw.Write("<td>" + (erstezeileTWW ? st.qTWW.ToString("0.00") : "&nbsp;") + "</td>");
                        }
                        if (Double.IsNaN(st.qRLT))
                        {
                            sw.Write("<td></td>");
                        }
                        else
                        {
                            sw.Write("<td>" + (erstezeileTWW ? st.qRLT.ToString("0.00") : "&nbsp;") + "</td>");
                        }
                        if (Double.IsNaN(st.qSon))
                        {
                            sw.Write("<td></td>");
                        }
                        else
                        {
                            sw.Write("<td>" + (erstezeileTWW ? st.qSon.ToString("0.00") : "&nbsp;") + "</td>");
                        }
                        String wsdtyp = "";
                        // WSD-A is tested first, so a type string containing both markers is shown
                        // as A; a type with neither marker leaves the cell empty.
                        if (st.typWärmeübergabestation.Contains("WSD-A")) { wsdtyp = "A"; }
                        else if (st.typWärmeübergabestation.Contains("WSD-B")) { wsdtyp = "B"; }
                        sw.Write("<td>" + (erstezeileTWW ? wsdtyp : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? st.DN.ToString("0") : "&nbsp;") + "</td>");
                        // The flow column is computed by Stammdaten.getFörderstrom from the
                        // station's spreizung and qGeb and is shown with two decimals.
                        sw.Write("<td>" + (erstezeileTWW ? Stammdaten.getFörderstrom(st.spreizung, st.qGeb).ToString("0.00") : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? (st.differenzdruckbegrenzer ? "x" : "&nbsp;") : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? (st.wmz ? "x" : "&nbsp;") : "&nbsp;") + "</td>");
                        Int32 ungeregelt = 0;
                        Int32 geregelt = 0;
                        // HKB, HKE and HKS must be checked before the plain HK test, since each of
                        // them also contains HK; for example HKE 2 counts as controlled and HK 1
                        // as uncontrolled, while a type without HK is not counted. The counts are
                        // rebuilt for every hot-water row but are printed only on the first.
                        foreach (Heizkreis hz in st.heizkreise)
                        {
                            if (hz.baugruppeTyp.Contains("HKB"))
                            {
                                geregelt++;
                            }
                            else if (hz.baugruppeTyp.Contains("HKE"))
                            {
                                geregelt++;
                            }
                            else if (hz.baugruppeTyp.Contains("HKS"))
                            {
                                geregelt++;
                            }
                            else if (hz.baugruppeTyp.Contains("HK"))
                            {
                                ungeregelt++;
                            }
                        }
                        sw.Write("<td>" + (erstezeileTWW ? geregelt.ToString() : "&nbsp;") + "</td>");
                        sw.Write("<td>" + (erstezeileTWW ? ungeregelt.ToString() : "&nbsp;") + "</td>");
                        // The system type appears only when verfahrenTWW is 2; systemauswahl 1 to
                        // 4 select the abbreviation, which keeps a trailing space, and any other
                        // value writes an empty cell. The verfahren variable is reused here
                        // because the method label has already been written.
                        if (st.verfahrenTWW == 2)
                        {
                            verfahren = "";
                            if (tsys.systemauswahl == 1)
                            {
                                verfahren += "SLS ";
                            }
                            else if (tsys.systemauswahl == 2)
                            {
                                verfahren += "DLE ";
                            }
                            else if (tsys.systemauswahl == 3)
                            {
                                verfahren += "SPS ";
                            }
                            else if (tsys.systemauswahl == 4)
                            {
                                verfahren += "SPE ";
                            }
                            sw.Write("<td>" + verfahren + "</td>");
                        }
                        else
                        {
                            sw.Write("<td>&nbsp;</td>");
                        }
                        string vol = "";
                        string sl = "";
                        // The volume cell prefers gewähltesTWWVolumen and falls back to
                        // gewählteSpeichergröße; the leading space added in both cases is removed
                        // by the Trim below.
                        String speichergröße = tsys.gewählteSpeichergröße;
                        {
                            if ((tsys.gewähltesTWWVolumen != null) && (tsys.gewähltesTWWVolumen.Length > 0))
                            {
                                vol = vol + " " + tsys.gewähltesTWWVolumen;
                            }
                            else if ((speichergröße != null) && (speichergröße.Length > 0))
                            {
                                vol = vol + " " + speichergröße;
                            }
                            // The output cell starts from speicherleistung with two decimals; if
                            // that gives the NaN text it falls back to tsys.leistung, and if that
                            // is NaN too, or the result equals zero formatted the same way, the
                            // cell is blanked. For example speicherleistung NaN and leistung 12.5
                            // gives 12.50, while speicherleistung 0 gives a blank.
                            sl = tsys.speicherleistung.ToString("0.00");
                            if (sl == null)
                            {
                                sl = " ";
                                sl = (tsys.leistung).ToString("0.00");
                            }
                            // Comparing with Double.NaN.ToString() works because a NaN formatted
                            // with 0.00 yields the same NaN symbol of the current culture.
                            if (sl == Double.NaN.ToString())
                            {
                                sl = " ";
                                sl = (tsys.leistung).ToString("0.00");
                            }
                            if (sl == Double.NaN.ToString())
                            {
                                sl = " ";
                            }
                            if (sl == 0.ToString("0.00"))
                            {
                                sl = " ";
                            }
                            vol = vol.Trim();
                            sw.Write("<td>" + vol + "</td>");
                            sw.Write("<td>" + sl + "</td>");
                            // Storage and heat-exchanger costs, and then mixing-control cost, are
                            // each set to 0 separately when NaN before being added.
                            Double gesamtkosten = 0.0;
                            Double tmp = st.holeKostenSpeicher(false); if (Double.IsNaN(tmp)) { tmp = 0.0; }
                            Double tmp2 = st.holeKostenWärmetauscher(false); if (Double.IsNaN(tmp2)) { tmp2 = 0.0; }
                            gesamtkosten += tmp + tmp2;
                            tmp = st.holeKostenMischregelung(false); if (Double.IsNaN(tmp)) { tmp = 0.0; }
                            gesamtkosten += tmp;
                            // The transfer-station cost, every heating-circuit cost and the
                            // distributor cost are summed first and checked for NaN only once at
                            // the end, so a single NaN among them sets this whole group to 0; for
                            // example 1000 + 500 + NaN + 200 gives 0 for the group.
                            tmp = st.holeKostenWärmeübergabestation(false);
                            for (Int32 j = 0; j < st.heizkreise.Count; j++)
                            {
                                Heizkreis hk = (Heizkreis)st.heizkreise[j];
                                tmp += hk.holeKostenHeizkreis(false, st);
                            }
                            tmp += st.holeKostenVerteiler(false); if (Double.IsNaN(tmp)) { tmp = 0.0; }
                            gesamtkosten += tmp;
                            // Data-point, dismantling and adjustment costs are added without a NaN
                            // check, so a NaN from any of them turns the total into NaN.
                            gesamtkosten += st.holeKostenDatenpunkte(false, pr);
                            gesamtkosten += st.holeKostenDemontage() + st.holeKostenObjAnpassung();
                            // The total is computed again for every hot-water row but printed only
                            // on the first row, using the default ToString without a fixed number
                            // of decimals.
                            sw.Write("<td>" + (erstezeileTWW ? gesamtkosten.ToString() : "&nbsp;") + "</td>");
                            sw.WriteLine("</tr>");
                        }
                    }
                }
            }

            sw.WriteLine("</table>");
            // The legend lines follow the 1) to 5) markers in the header and are passed through
            // Stammdaten.toHTML like the header cells, since they contain umlauts, Greek letters
            // written as entities and markup.
            sw.WriteLine("<u><b>Bedeutung der Kurzbezeichnungen:</b></u><br/>");
            sw.WriteLine(Stammdaten.toHTML("1) Berechnungsverfahren:"
                + " <b>DIN 4701</b> = Q<sub>N</sub> nach DIN 4701(1983)"
                + "   /   <b>EN12831</b> = &Phi;<sub>HL</sub> nach DIN EN 12831"
                + "    /    <b>spez. W.</b> = spezifische Werte"
                + "   /    <b>Hüllfl.</b> = Hüllflächenverfahren<br/>"));
            sw.WriteLine(Stammdaten.toHTML(
                "2) <b>WSD-A</b> = Wärmeübergabestation ohne Stellventil"
                + "   /   <b>WSD-B</b> = Wärmeübergabestation mit Stellventil"
                + "   /  <b>D-M-Regler</b> = Differenzdruck-Mengen-Regler"
                + "   /   <b>WMZ</b> = Wärmemengenzähler<br/>"));
            sw.WriteLine(Stammdaten.toHTML(
                "3) Folgende geregelte Heizkreistypen sind möglich: "
                + " HKB (mit Dreiwegeventil)"
                + "   /   HKE (mit Durchgangsregelventil)"
                + "   /   HKS (mit Strahlpumpe)."
                + " Details siehe Berechnungsprotokoll!<br/>"));
            sw.WriteLine(Stammdaten.toHTML(
                "4) <b>SLS</b> = Speicherladesystemb"
                + "   /   <b>SPS</b> = Speichersystem"
                + "   /   <b>SPE</b> = Speichersystem, elektr. beheizt"
                + "   /   <b>DLE</b> = Durchlauferhitzer, elektrisch"
                + "   /   <b>WT</b> = Wärmetauscher<br/>"));
            sw.WriteLine(Stammdaten.toHTML("5) Folgende Kostengruppen sind hier berücksichtigt: <b>KG 412, KG 422, KG 481/482, KG _94, KG _99.</b><br/>"));

            beenden();
            Process p = new Process();
            p.StartInfo.FileName = dateinama;
            p.Start();
        }

        /// <summary>
        /// Writes a two-column table with one row per cost table key (We, F, HZ1 up to WVN5),
        /// followed by the project's stated reason for changes to the price factors.
        /// </summary>
        public static void Preisfaktoren(Projekt pr)
        {
            string dateinama = starten(8);
            sw.WriteLine("<h1>Preisfaktoren</h1>");
            sw.WriteLine("<table>");
            // holeFaktor is called twice per row, once for the NaN test and once for the value; a
            // key without a usable factor (NaN) is shown as 1.0. Only this first row has a spacer
            // cell of width 100%, and the remaining rows use width 100.
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Wärmeerzeuger (Tab. We):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("We")) ? 1.0 : pr.preisfaktoren.holeFaktor("We")), 0, 0, 1) + "<td width=\"100%\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Feuerungsanlagen (Tab. F):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("F")) ? 1.0 : pr.preisfaktoren.holeFaktor("F")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>FW Hauszentrale -indirekt- (Tab. HZ1):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("HZ1")) ? 1.0 : pr.preisfaktoren.holeFaktor("HZ1")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>FW Hauszentrale -direkt- (Tab. HZ2):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("HZ2")) ? 1.0 : pr.preisfaktoren.holeFaktor("HZ2")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Heizöllager -oberird.- (Tab. Lb1):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("Lb1")) ? 1.0 : pr.preisfaktoren.holeFaktor("Lb1")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Heizöllager -unterird.- (Tab. Lb2):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("Lb2")) ? 1.0 : pr.preisfaktoren.holeFaktor("Lb2")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Zentrale Anlagen (Tab. ZA):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("ZA")) ? 1.0 : pr.preisfaktoren.holeFaktor("ZA")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Pumpenrohrleitungsnetz (Tab. PN):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("PN")) ? 1.0 : pr.preisfaktoren.holeFaktor("PN")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Kompaktverteiler (Tab. KV):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("KV")) ? 1.0 : pr.preisfaktoren.holeFaktor("KV")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Verteilerstränge (Tab. S):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("S")) ? 1.0 : pr.preisfaktoren.holeFaktor("S")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Pumpen/Regelung (Tab. PU):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("PU")) ? 1.0 : pr.preisfaktoren.holeFaktor("PU")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Gebäudeleittechnik (Tab. GA 2):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("GA2")) ? 1.0 : pr.preisfaktoren.holeFaktor("GA2")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Prüfung/Genehmigung (Tab. PGA):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("PGA")) ? 1.0 : pr.preisfaktoren.holeFaktor("PGA")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Wärmeübergabestation (Tab. WSD):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WSD")) ? 1.0 : pr.preisfaktoren.holeFaktor("WSD")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>Gebäude-Heizkreise (Tab. HK):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("HK")) ? 1.0 : pr.preisfaktoren.holeFaktor("HK")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>TWW-Erwärmung (Tab. TWWB):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("TWWB")) ? 1.0 : pr.preisfaktoren.holeFaktor("TWWB")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>KMR im Erdreich (Tab. WVN1):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WVN1")) ? 1.0 : pr.preisfaktoren.holeFaktor("WVN1")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>KMR im Erdreich (Tab. WVN2):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WVN2")) ? 1.0 : pr.preisfaktoren.holeFaktor("WVN2")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>KMR-Freileitungen (Tab. WVN3):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WVN3")) ? 1.0 : pr.preisfaktoren.holeFaktor("WVN3")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>KMR im Gebäude (Tab. WVN4):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WVN4")) ? 1.0 : pr.preisfaktoren.holeFaktor("WVN4")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td>WVN-Mehr-/Minderkosten (Tab. WVN5):</td>" + zahl((Double.IsNaN(pr.preisfaktoren.holeFaktor("WVN5")) ? 1.0 : pr.preisfaktoren.holeFaktor("WVN5")), 0, 0, 1) + "<td width=\"100\"></td></tr>"));
            sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2>Begründung bei Änderung der/einzelner Preisfaktoren:</td></tr>"));
            // The reason text is stored under the key preisfaktoren in pr.begründungen and is
            // passed through Stammdaten.toHTML before it is written into a cell spanning both
            // columns.
            sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2>" + pr.begründungen.holeBegründung("preisfaktoren") + "</td></tr>"));
            sw.WriteLine("</table>");



            // As in the other reports, beenden runs before the file name returned by starten is
            // started as a process.
            beenden();
            Process p = new Process();
            p.StartInfo.FileName = dateinama;
            p.Start();

        }

    }
}
