/*
 * Writes HTML reports for a heat supply network: a per-strand calculation table of its sections
 * and a listing of justification texts for house stations. Each report opens through starten,
 * writes its markup through the shared static writer sw, closes with beenden and then hands the
 * finished file to Process.Start so the shell opens it. The heading helpers use static flags so
 * that each section heading appears once, and the WH helper also tracks the last station printed.
 * The Begründungstexte overloads store the project in curProjekt before delegating to a
 * three-argument overload that reads it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Berichte
{
  public partial class Berichte
  {
    /// <summary>
    /// Prints one strand's header data, then one table row per section, then a Neubau and a
    /// Vorhanden summary row; strangIndex must be a valid index into pr.wvn.stränge, because every
    /// part of the method reads that strand.
    /// </summary>
    public static void BerechnungsprotokollWVN(Alterel.Nongui.Projekt pr, int strangIndex)
    {
      // starten must run first because it provides sw and the file name; everything up to beenden
      // writes into that file.
      string fileName = starten(8);
      double sumNBQ = 0; // tranportierte Wärmeleistung Qts (für Neubau)
      // Sums with the NB prefix collect new-build sections (ts.neubau true) and feed the Neubau
      // summary row.
      double sumNBtotal = 0;
      double sumNBüberird = 0;
      double sumNBWasserdicht = 0;
      double sumNBDruwasserd = 0;
      double sumNBMeter = 0;
      double sumNBmeterErdreich = 0;
      double sumNBmeterÜbererdreich = 0;
      double sumNBmeterGebäude = 0;
      double sumNBverlust = 0; // Wärmeverlust

      // The VR sums mirror the NB sums for existing sections; there is no VR sum for QTS or heat
      // loss because those cells span both summary rows.
      double sumVR = 0;
      double sumVRüberird = 0;
      double sumVRWasserdicht = 0;
      double sumVRDruwasserd = 0;
      double sumVRMeter = 0;
      double sumVRmeterErdreich = 0;
      double sumVRmeterÜbererdreich = 0;
      double sumVRmeterGebäude = 0;

      sw.WriteLine("<h1>Berechnungsprotokoll WVN - " + pr.wvn.stränge[strangIndex].bez + "</h1>");
      // The strand number shown is 1-based, while strangIndex is 0-based.
      sw.WriteLine("Strang-Nr.: " + Stammdaten.toHTML((strangIndex + 1).ToString()) + "<br>");
      sw.WriteLine("WVN-Vorlauftemperatur: " + pr.wvn.stränge[strangIndex].tvMax.ToString() + "<br>");
      sw.WriteLine("WVN-Spreizung [K]: " + pr.wvn.stränge[strangIndex].dt.ToString() + "<br>");
      sw.WriteLine(Stammdaten.toHTML("mittlere Erdüberdeckung [m]: " + pr.wvn.mittlereErdüberdeckung.ToString() + "<br>"));
      sw.WriteLine("Bodenklasse: " + pr.wvn.bodenklasse + "<br>");
      sw.WriteLine(Stammdaten.toHTML("KMR-Dämmreihe: " + pr.wvn.dämmreihe.ToString() + "<br>"));
      sw.WriteLine("Buskabel: " + pr.wvn.buskabel + "<br>");
      if (pr.wvn.stränge[strangIndex].feuchteüberwachung)
      {
        sw.WriteLine(Stammdaten.toHTML("Feuchteüberwach.: Ja<br>"));
      }
      else
      {
        sw.WriteLine(Stammdaten.toHTML("Feuchteüberwach.: Nein<br>"));
      }
      // The table has three header rows over 19 columns: group titles, column labels, then units.
      sw.WriteLine("<table border>");
      //Header der Tabelle
      sw.WriteLine(Stammdaten.toHTML("<tr><td rowspan=3 style=\"writing-mode:tb-rl\">Zeile</td>" +
                     "<td colspan=6>Teilstrecke (TS)</td>" +
                     "<td colspan=4 style=\"white-space: normal\">Gebäudeein-/<br>-ausführungen</td>" +
                     "<td colspan=4>Trassenlänge der TS **</td>" +
                     "<td colspan=4>KMR-Daten</td>" +
                     "</tr>"));
      sw.WriteLine(Stammdaten.toHTML("<tr>" +
                     "<td style=\"writing-mode:tb-rl\">TS-Nr.</td>" +
                     "<td style=\"writing-mode:tb-rl\">Neubau (N)/Vorhanden(V)</td>" +
                     "<td style=\"writing-mode:tb-rl\">TS-Art*</td>" +
                     "<td align=\"center\" colspan=2 style=\"white-space: normal\">Anschl. an<br>Geb./WH<br>bzw. gebildet<br>aus den<br>Teilstrecken</td>" +
                     "<td style=\"white-space: normal; writing-mode:tb-rl\">transportierte Wärmeleistung Q<sub>TS</sub></td>" +
                     "<td style=\"white-space: normal; writing-mode:tb-rl\">Gesamt</td>" +
                     "<td style=\"writing-mode:tb-rl\">oberirdisch</td>" +
                     "<td style=\"writing-mode:tb-rl\">unterird., wasserdicht</td>" +
                     "<td style=\"writing-mode:tb-rl\">unterird., druckwasserd.</td>" +
                     "<td style=\"writing-mode:tb-rl\">Gesamt</td>" +
                     "<td style=\"writing-mode:tb-rl\">davon im Erdreich**</td>" +
                     "<td style=\"writing-mode:tb-rl\">davon über Erdreich</td>" +
                     "<td style=\"writing-mode:tb-rl\">davon im Gebäude</td>" +
                     "<td style=\"writing-mode:tb-rl\">Rohrdimension</td>" +
                     "<td style=\"writing-mode:tb-rl\">spez. Wärmeverlust</td>" +
                     "<td style=\"writing-mode:tb-rl\">Wärmeverlust der TS</td>" +
                     "<td>Buskabel</td>" +
                     "</tr>"));
      sw.WriteLine(Stammdaten.toHTML("<tr>" +
                     "<td>Nr.</td>" +
                     "<td>-</td>" +
                     "<td>-</td>" +
                     "<td>Nr.</td>" +
                     "<td>Nr.</td>" +
                     "<td>kW</td>" +
                     "<td>St</td>" +
                     "<td>St</td>" +
                     "<td>St</td>" +
                     "<td>St</td>" +
                     "<td>m</td>" +
                     "<td>m</td>" +
                     "<td>m</td>" +
                     "<td>m</td>" +
                     "<td>DN</td>" +
                     "<td>W/Trm</td>" +
                     "<td>kW</td>" +
                     "<td>-</td>" +
                     "</tr>"));
      // num keeps counting after the loop, so the two summary rows continue the numbering.
      int num = 1; // Zeilennummer
      foreach (Alterel.Nongui.WVNTeilstrecke ts in pr.wvn.stränge[strangIndex].teilstrecken)
      {
        // The section number is the 1-based strand number followed by nr padded to three digits,
        // e.g. strangIndex 0 and nr 7 give "1007".
        sw.Write("<tr><td>" + num.ToString() + "</td><td>" + (strangIndex + 1).ToString() + ts.nr.ToString("000") + "</td>");
        if (ts.neubau)
          sw.Write("<td>N</td>");
        else
          sw.Write("<td>V</td>");
        // ts.art must be non-empty, because Substring(0, 1) throws on an empty string; the letter
        // matches the footnote legend.
        sw.Write("<td>" + ts.art.Substring(0, 1) + "</td>");
        // Sections of type A show the building/WH number of their station across both columns;
        // other types show up to two section numbers they are formed from, each blank when null.
        if (ts.art.StartsWith("A")) // Anschlussleitung
        {
          if (ts.hs != null)
            sw.Write("<td colspan=2>" + ts.hs.gebnr + "/" + ts.hs.whnr.ToString() + "</td>");
          else
            sw.Write("<td colspan=2></td>");
        }
        else
        {
          if (ts.tsA != null)
            sw.Write("<td>" + (strangIndex + 1).ToString() + ts.tsA.nr.ToString("000") + "</td>");
          else
            sw.Write("<td></td>");
          if (ts.tsB != null)
            sw.Write("<td>" + (strangIndex + 1).ToString() + ts.tsB.nr.ToString("000") + "</td>");
          else
            sw.Write("<td></td>");
        }
        // Qts
        sw.Write("<td>" + ts.getQTS().ToString("#,##0") + "</td>");
        // The QTS total counts only type A sections, new and existing alike.
        if (ts.art.StartsWith("A"))
          sumNBQ += ts.getQTS();
        // t totals the three building entry/exit counts (unit St), skipping NaN, e.g. 2, NaN, 1
        // gives 3.
        double t = 0;
        if (!Double.IsNaN(ts.oberirdisch)) t += ts.oberirdisch;
        if (!Double.IsNaN(ts.wasserdicht)) t += ts.wasserdicht;
        if (!Double.IsNaN(ts.druckwasserdicht)) t += ts.druckwasserdicht;
        if (ts.neubau)
          sumNBtotal += t;
        else
          sumVR += t;

        // Like the total above, these sums treat a missing length as zero.
        if (ts.neubau)
          sumNBüberird += Double.IsNaN(ts.oberirdisch) ? 0 : ts.oberirdisch;
        else
          sumVRüberird += Double.IsNaN(ts.oberirdisch) ? 0 : ts.oberirdisch;

        if (ts.neubau)
          sumNBWasserdicht += Double.IsNaN(ts.wasserdicht) ? 0 : ts.wasserdicht;
        else
          sumVRWasserdicht += Double.IsNaN(ts.wasserdicht) ? 0 : ts.wasserdicht;

        if (ts.neubau)
          sumNBDruwasserd += Double.IsNaN(ts.druckwasserdicht) ? 0 : ts.druckwasserdicht;
        else
          sumVRDruwasserd += Double.IsNaN(ts.druckwasserdicht) ? 0 : ts.druckwasserdicht;

        // The total is always printed, as 0 when all three are NaN, while each single column stays
        // blank for NaN.
        sw.Write("<td>" + t.ToString("0") + "</td>");
        if (!Double.IsNaN(ts.oberirdisch))
          sw.Write("<td>" + ts.oberirdisch.ToString("0") + "</td>");
        else
          sw.Write("<td></td>");
        if (!Double.IsNaN(ts.wasserdicht))
          sw.Write("<td>" + ts.wasserdicht.ToString("0") + "</td>");
        else
          sw.Write("<td></td>");
        if (!Double.IsNaN(ts.druckwasserdicht))
          sw.Write("<td>" + ts.druckwasserdicht.ToString("0") + "</td>");
        else
          sw.Write("<td></td>");
        // These meter values use default ToString formatting, so fractions appear unrounded,
        // unlike the "0" format of the count columns.
        sw.Write("<td>" + ts.getTrassenmeter().ToString() + "</td>");
        if (ts.neubau)
          sumNBMeter += ts.getTrassenmeter();
        else
          sumVRMeter += ts.getTrassenmeter();

        sw.Write("<td>" + ts.getGesamtmeterImErdreich().ToString() + "</td>");
        if (ts.neubau)
          sumNBmeterErdreich += ts.getGesamtmeterImErdreich();
        else
          sumVRmeterErdreich += ts.getGesamtmeterImErdreich();

        sw.Write("<td>" + ts.getGesamtmeterÜberErdreich().ToString() + "</td>");
        if (ts.neubau)
          sumNBmeterÜbererdreich += ts.getGesamtmeterÜberErdreich();
        else
          sumVRmeterÜbererdreich += ts.getGesamtmeterÜberErdreich();

        sw.Write("<td>" + ts.getGesamtmeterImGebäude().ToString() + "</td>");
        if (ts.neubau)
          sumNBmeterGebäude += ts.getGesamtmeterImGebäude();
        else
          sumVRmeterGebäude += ts.getGesamtmeterImGebäude();

        // Durchmesser
        double dn = ts.dn;
        // A NaN ts.dn means no stored diameter, so one is looked up from the section type, QTS and
        // the strand spread; the stored ts.dn is left unchanged.
        if (Double.IsNaN(dn)) // ist der Nenndurchmesser noch nicht bekannt ...
        {
          double qTS = ts.getQTS();
          int dT = Convert.ToInt32(pr.wvn.stränge[strangIndex].dt);
          dn = Stammdaten.getNenndurchmesserTS(ts.art, qTS, dT);
        }
        sw.Write("<td>" + dn.ToString("0") + "</td>");
        // Wärmeverlust
        double typsWärmeverlust = 0;
        // The specific loss depends on insulation series, spread, diameter, new/existing and
        // section type, and is printed in W per route meter.
        typsWärmeverlust = Stammdaten.getWärmeverlust(Convert.ToInt32(pr.wvn.dämmreihe), (int)pr.wvn.stränge[strangIndex].dt, dn, ts.neubau, ts.typ);
        sw.Write("<td>" + typsWärmeverlust.ToString("0") + "</td>");
        // Converts W per meter to kW for the section: 20 W/Trm over 150 m gives 20 * 150 / 1000 =
        // 3.00 kW.
        typsWärmeverlust = typsWärmeverlust * ts.getTrassenmeter() / 1000;
        sw.Write("<td>" + typsWärmeverlust.ToString("0.00") + "</td>");
        // The loss is added for every section, whether new or existing, and appears once in the
        // cell spanning both summary rows.
        sumNBverlust += typsWärmeverlust;

        // The bus cable column prints N when the existing cable is reused and J otherwise.
        sw.WriteLine("<td>" + (ts.buskabelWeiternutzen ? "N" : "J") + "</td>");
        sw.WriteLine("</tr>");
        num++;
      } // end foreach
      // The QTS, diameter/specific-loss and total-loss cells use rowspan=2, so the Vorhanden row
      // below leaves them out and stays aligned.
      sw.WriteLine("<tr><td>" + num.ToString() + "</td>" +
                     "<td>" + "" + "</td>" +
                     "<td colspan=4>Neubau</td>" +
                     "<td rowspan=2>" + sumNBQ.ToString() + "</td>" +
                     "<td>" + sumNBtotal.ToString() + "</td>" +
                     "<td>" + sumNBüberird.ToString() + "</td>" +
                     "<td>" + sumNBWasserdicht.ToString() + "</td>" +
                     "<td>" + sumNBDruwasserd.ToString() + "</td>" +
                     "<td>" + sumNBMeter.ToString() + "</td>" +
                     "<td>" + sumNBmeterErdreich.ToString() + "</td>" +
                     "<td>" + sumNBmeterÜbererdreich.ToString() + "</td>" +
                     "<td>" + sumNBmeterGebäude.ToString() + "</td>" +
                     "<td colspan=2 rowspan=2></td>" +
                     "<td rowspan=2>" + Math.Round(sumNBverlust, 2) + "</td>" +
                     "</tr>");
      // ++num gives this row the number after the Neubau row.
      sw.WriteLine("<tr><td>" + (++num).ToString() + "</td>" +
                     "<td>" + "" + "</td>" +
                     "<td colspan=4>Vorhanden</td>" +
                     "<td>" + sumVR.ToString() + "</td>" +
                     "<td>" + sumVRüberird.ToString() + "</td>" +
                     "<td>" + sumVRWasserdicht.ToString() + "</td>" +
                     "<td>" + sumVRDruwasserd.ToString() + "</td>" +
                     "<td>" + sumVRMeter.ToString() + "</td>" +
                     "<td>" + sumVRmeterErdreich.ToString() + "</td>" +
                     "<td>" + sumVRmeterÜbererdreich.ToString() + "</td>" +
                     "<td>" + sumVRmeterGebäude.ToString() + "</td>" +
                     "</tr>");
      sw.WriteLine("</table>");
      sw.WriteLine("<p>* A=Anschlussleitung/ V=Versorgungsleitung/ H=Hauptleitung/ T=Transportleitung</p>");
      sw.WriteLine(Stammdaten.toHTML("<p>** Folgende Höhenmeter sind berücksichtigt worden:<br />"));
      sw.WriteLine(Stammdaten.toHTML("0,5 m - TS-Art 'A' / 2,0 m - je Gebäudeein-/-ausführung / 3,0 m beim Wechsel von ober- nach unterirdisch / 4,0 m - Eintritt WEA</p>"));
      // beenden closes the output before Process.Start opens the file, so the viewer sees complete
      // content.
      beenden();
      Process.Start(fileName);
    }

    /// <summary>
    /// The flag makes repeated calls write the WEA heading only once.
    /// </summary>
    protected static void outputHeadingWEA()
    {
      if (headingWEAout) return;
      headingWEAout = true;
      sw.WriteLine(Stammdaten.toHTML("<h2>Wärmeerzeugungsanlage (WEA)</h2>"));
    }

    /// <summary>
    /// Writes the WH section heading once, then a sub-heading each time wh differs from the
    /// previous call, so callers should group entries by station.
    /// </summary>
    protected static void outputHeadingWH(string wh)
    {
      if (!headingWHout)
      {
        headingWHout = true;
        sw.WriteLine(Stammdaten.toHTML("<h2>Wärmetechnische Hausstationen (WH)</h2>"));
      }
      // Only a change of station is detected: calls with "A", "A", "B", "A" write sub-headings A,
      // B, A.
      if (lastWH != wh)
      {
        sw.WriteLine(Stammdaten.toHTML("<h3>" + wh + "</h3>"));
        lastWH = wh;
      }
    }

    protected static void outputHeadingWVN()
    {
      if (headingWVNout) return;
      headingWVNout = true;
      sw.WriteLine(Stammdaten.toHTML("<h2>Wärmeversorgungsnetz (WVN)</h2>"));
    }

    protected static void outputHeadingGA()
    {
      if (headingGAout) return;
      headingGAout = true;
      sw.WriteLine(Stammdaten.toHTML("<h2>Gebäudeautomation (GA)</h2>"));
    }

    protected static void outputHeadingStamm()
    {
      if (headingStammout) return;
      headingStammout = true;
      sw.WriteLine(Stammdaten.toHTML("<h2>Stammdaten</h2>"));
    }

    /************************************\
      Begründungstexte WH nach WH/KGs
    \************************************/
    public static void BegründungstexteWH(int sortierung)
    {
      // Rows come from the static list begründungenWH, in the order they are stored.
      string fileName = starten(8);
      sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte WH</h1>"));
      sw.WriteLine("<table>");

      int i = 0;
      foreach (BegründungselementWH be in begründungenWH)
      {
        string titel = be.titel;
        // Keeps the text after the first space, e.g. "3.2 Pumpe" becomes "Pumpe"; without a space
        // IndexOf returns -1, so the whole title is kept.
        titel = titel.Substring(titel.IndexOf(" ") + 1); // nur der Text nach dem ersten Leerzeichen
        // Strips the ws and hk markers, cuts a four-character group to three and shows 481 as
        // "481/482", e.g. "ws4811" becomes "4811", then "481", then "481/482".
        string kg = be.kg.Replace("ws", "").Replace("hk", "");
        if (kg.Length == 4)
          kg = kg.Substring(0, 3);
        if (kg == "481")
          kg = "481/482";
        // sortierung 1 puts the station before the cost group; any other value swaps the two
        // columns.
        if (sortierung == 1)
          sw.WriteLine(Stammdaten.toHTML("<tr><td><b>" + be.wh.gebnr + "/" + be.wh.whnr.ToString() + "</b></td>" +
                     "<td><b>" + kg + "</b></td>" +
                     "<td width=\"100%\"><b>" + titel + "</b></td></tr>"));
        else
          sw.WriteLine(Stammdaten.toHTML("<tr><td><b>" + kg + "</b></td>" +
                     "<td><b>" + be.wh.gebnr + "/" + be.wh.whnr.ToString() + "</b></td>" +
                     "<td width=\"100%\"><b>" + titel + "</b></td></tr>"));

        // A null text is replaced on the element itself, so it prints as two empty rows.
        if (be.text == null) be.text = "\n";
        string txt = be.text;
        txt = txt.Replace("\t", "   ");
        // Each line of the text gets its own full-width row, with tabs widened to three spaces.
        string[] zeilen = txt.Split('\n');
        for (int k = 0; k < zeilen.Length; k++)
          sw.WriteLine("<tr><td colspan=\"3\">" + Stammdaten.toHTML(zeilen[k]) + "</td></tr>");
        i++;
      }
      beenden();
      Process.Start(fileName);
    }

    /*****************************\
      Begründungstexte WH/WVN/WEA
    \*****************************/

    public static void Begründungstexte(Alterel.Nongui.Projekt pr, int modus)
    {
      // curProjekt must be set before delegating, because the three-argument overload receives no
      // project parameter.
      curProjekt = pr;
      Begründungstexte(modus, Alterel.Nongui.Energie.NONE, false);
    }


    public static void Begründungstexte(Alterel.Nongui.Projekt pr, bool kgZuerst)
    {
      curProjekt = pr;
      // This overload always passes modus 2 with no energy filter and lets the caller choose
      // kgZuerst.
      Begründungstexte(2, Alterel.Nongui.Energie.NONE, kgZuerst);
    }


    public static void Begründungstexte(Alterel.Nongui.Projekt pr, int modus, Alterel.Nongui.Energie energie)
    {
      curProjekt = pr;
      // Only this overload passes an energy value through; the other two use Energie.NONE.
      Begründungstexte(modus, energie, false);
    }
  } // end class
} // end namespace
