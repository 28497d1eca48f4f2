/*
 * Three static routines of the report class each lay out one printed page as a table. Each one
 * starts with printPageHeader and then builds rows from printZelle calls at fixed column offsets.
 * For each row it keeps the tallest returned cell height and moves the shared rectf down by that
 * amount while shrinking its height, so rows stack without overlapping. Values come from the
 * shared curProjekt together with the energie and seite fields: data point counts per plant and
 * per selected station, a cost and heat price comparison in four columns, and a list of counts and
 * cost items. Each routine ends by setting ppea.HasMorePages from the shared page counters.
 */
using System;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;

using Alterel.Nongui;

namespace Alterel.Berichte
{
  public partial class UltimateBericht
  {
    /// <summary>
    /// Prints a table of data points. It has one WEA row, but only when the project has one to
    /// three units for the current energie, then one row for each selected Hausstation, then a sum
    /// row. Each row shows MPL, BU and Fr.-Dp. counts, and the last column is always BU plus
    /// Fr.-Dp., never MPL.
    /// </summary>
    public static void Datenpunktanzahl()
    {
      printPageHeader();

      // thisPageNumber is reset to 1 because the whole table counts as page one; the check at the
      // end compares it with pageNumber.
      thisPageNumber = 1;
      string s = "";
      float maxY;
      // The sums are doubles and each row prints with "0", so fractional counts are rounded per
      // row while the sums add the unrounded values.
      double gesamtDatenpunkteMPL = 0; double gesamtDatenpunkteBU = 0;
      double gesamtFremddatenpunkte = 0;
      double gesamtDatenpunkteInkFremd = 0;

      // The WEA heading and the WEA row are only produced for one to three units. Zero or more
      // than three units skip both, and then the sums contain only station rows.
      if (curProjekt.getAnzahlWE(energie) >= 1 && curProjekt.getAnzahlWE(energie) <= 3)
      {
        s = "WEA: ";
        s += Projekt.WriteEnergie(energie);
        string z = "";
        // Units with an index below seite-1 are labelled BWT and the rest konv. With three units
        // and seite 2 the text becomes "(BWT, konv., konv.)"; with seite 1 every unit is konv.
        for (int i = 0; i < curProjekt.getAnzahlWE(energie); i++) 
        {
          if (z.Length > 0) z += ", "; 
          if (i < seite-1) z += "BWT"; 
          else z += "konv."; 
        }
        z = "(" + z + ")";
        s = s + ", " + z;
        printTextblock(s, 9);

        printTextblock("Q(Anl): " + curProjekt.getGesamtanlagenleistung(false).ToString("0.00"), 9);
      }

      maxY = 0;
      // The total column is drawn first, and its height is handed to the other header cells as an
      // extra argument. Offsets 0, 31, 38, 44 and 51 with widths 31, 7, 6, 7 and 10 make the five
      // columns adjoin, so changing one width means shifting every following offset.
      maxY = Math.Max(maxY, printZelle("Gesamt= BU+Fr.-Dp", 51F, 10F, 4));
      maxY = Math.Max(maxY, printZelle("Gebäude/WH", 0F, 31F, 4, maxY));
      maxY = Math.Max(maxY, printZelle("MPL", 31F, 7F, 4, maxY));
      maxY = Math.Max(maxY, printZelle("BU", 38F, 6F, 4, maxY));
      maxY = Math.Max(maxY, printZelle("Fr.-Dp.", 44F, 7F, 4, maxY));
      // Every row in this file moves the drawing area down this way: rectf advances by the tallest
      // cell of the row and its height shrinks by the same amount. maxY must then go back to 0, or
      // the next row would inherit this height.
      rectf.Y += maxY;
      rectf.Height -= maxY;
      maxY = 0;

      if (curProjekt.getAnzahlWE(energie) >= 1 && curProjekt.getAnzahlWE(energie) <= 3)
      {
        curProjekt.begründungen.holeBegründung("Datenpunkte" + energie.ToString());
        maxY = Math.Max(maxY, printZelle("WEA", 0, 31, 15));
        // The MPL column uses the true variant of the GA and pump counts, and the BU column uses
        // the false variant; both include the BHKW count. For BHKW 10, GA 40 and pumps 6 under
        // true, the MPL cell shows 56. Each sum is updated next to the cell that prints the same
        // expression, so changing one without the other makes the sum row disagree with the rows.
        gesamtDatenpunkteMPL += curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, true) + curProjekt.getDatenpunkteGAPumpen(true);
        maxY = Math.Max(maxY, printZelle((curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, true) + curProjekt.getDatenpunkteGAPumpen(true)).ToString("0"), 31, 7, 5));
        maxY = Math.Max(maxY, printZelle((curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false)).ToString("0"), 38, 6, 5));
        gesamtDatenpunkteBU += curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
        maxY = Math.Max(maxY, printZelle(curProjekt.getFremddatenpunkteWEA().ToString("0"), 44, 7, 5));
        gesamtFremddatenpunkte += curProjekt.getFremddatenpunkteWEA();
        // The total column adds the Fremd points to the BU value, not to the MPL value; BU 50 and
        // Fr.-Dp. 8 print 58.
        maxY = Math.Max(maxY, printZelle((curProjekt.getFremddatenpunkteWEA() + curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false)).ToString("0"), 51, 10, 5));
        gesamtDatenpunkteInkFremd += (curProjekt.getFremddatenpunkteWEA() + curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false));
        rectf.Y += maxY;
        rectf.Height -= maxY;
        maxY = 0;
      }

      // Stations with erwählt false produce no row and add nothing to any sum. An empty station
      // list leaves only the header, the optional WEA row and the sum row.
      foreach (Hausstation hast in curProjekt.hausstationen)
      {
        if (hast.erwählt == true)
        {
          curProjekt.begründungen.holeBegründung("Datenpunkte" + energie.ToString());
          // The label joins gebnr, whnr and gebbez; gebnr 12, whnr 3 and gebbez Schule print "12/3
          // Schule".
          maxY = Math.Max(maxY, printZelle(hast.gebnr + "/" + hast.whnr.ToString() + " " + hast.gebbez, 0F, 31F, 15));
          maxY = Math.Max(maxY, printZelle(hast.getDp(true).ToString("0"), 31, 7, 5));
          gesamtDatenpunkteMPL += hast.getDp(true);
          maxY = Math.Max(maxY, printZelle(hast.getDp(false).ToString("0"), 38, 6, 5));
          gesamtDatenpunkteBU += hast.getDp(false);
          maxY = Math.Max(maxY, printZelle(curProjekt.getFremddatenpunkteWH(hast.gebnr, hast.whnr).ToString("0"), 44, 7, 5));
          gesamtFremddatenpunkte += curProjekt.getFremddatenpunkteWH(hast.gebnr, hast.whnr);
          maxY = Math.Max(maxY, printZelle((hast.getDp(false) + curProjekt.getFremddatenpunkteWH(hast.gebnr, hast.whnr)).ToString("0"), 51, 10, 5));
          gesamtDatenpunkteInkFremd += (hast.getDp(false) + curProjekt.getFremddatenpunkteWH(hast.gebnr, hast.whnr));
          rectf.Y += maxY;
          rectf.Height -= maxY;
          maxY = 0;
        }
      }

      maxY = 0;
      maxY = Math.Max(maxY, printZelle("Summe", 0F, 31F, 3));
      // The sums use the "#,##0" format with a group separator, while the rows above use "0", so
      // only this row shows separators in large numbers.
      maxY = Math.Max(maxY, printZelle(gesamtDatenpunkteMPL.ToString("#,##0"), 31, 7, 8));
      maxY = Math.Max(maxY, printZelle(gesamtDatenpunkteBU.ToString("#,##0"), 38, 6, 8));
      maxY = Math.Max(maxY, printZelle(gesamtFremddatenpunkte.ToString("#,##0"), 44, 7, 8));
      maxY = Math.Max(maxY, printZelle(gesamtDatenpunkteInkFremd.ToString("#,##0"), 51, 10, 8));
      rectf.Y += maxY;
      rectf.Height -= maxY;
      maxY = 0;

      // noborder is a shared flag that switches the cell frame off. It is set only around the
      // footnote and cleared right after, otherwise every later cell would be drawn without a
      // frame.
      noborder = true;
      maxY = Math.Max(maxY, printZelle("Fr.-Dp. = Fremd-Datenpunkte" , 0, 100, 39));
      noborder = false;

      // HasMorePages is set when pageNumber differs from 1. It is then cleared when pageNumber
      // reaches maxPageNumber or, if endPage is not 0, when it reaches endPage. The clearing tests
      // come last so they win over the setting test; with pageNumber 1 the first test leaves the
      // flag as it was.
      if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
      if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
      if ((endPage != 0) && (pageNumber == endPage)) ppea.HasMorePages = false;

    }

    /// <summary>
    /// Prints a comparison sheet. It shows plant output and yearly heat demand, then investment
    /// costs, yearly costs and heat price per MWh in the four columns WEA, WVN, GA and WH, each
    /// followed by a total row spanning all four columns.
    /// </summary>
    public static void ZdvK()
    {
      printPageHeader();

      thisPageNumber = 1;

      // Umlaufende Spaltenhöhe
      float spaltenhoehe = 0;


      // 1. Zeile (WA: xyz (ERDGAS, BWT))
      string s = "";
      string z = "";

      if (curProjekt.getAnzahlWE(energie) >= 1 && curProjekt.getAnzahlWE(energie) <= 3)
      {
        s = "WEA: ";
        // Only the seven listed energie values add a name; any other value leaves "WEA: " followed
        // directly by the unit list. Here the Q(Anl) value is printed as table row 1 below rather
        // than as a text line.
        if (energie == Energie.HEL) s += "Heizöl-EL";
        if (energie == Energie.EG) s += "Erdgas";
        if (energie == Energie.KO) s += "Erdgas/Heizöl-EL";
        if (energie == Energie.FW) s += "Fernwärme";
        if (energie == Energie.HPe) s += "Holzpellets";
        if (energie == Energie.HPeHEL) s += "Holzpellets/Heizöl-EL";
        if (energie == Energie.HPeEG) s += "Holzpellets/Erdgas";
        z = "";
        for (int i = 0; i < curProjekt.getAnzahlWE(energie); i++) 
        {
          if (z.Length > 0) z += ", "; 
          if (i < seite-1) z += "BWT"; 
          else z += "konv."; 
        }
        z = "(" + z + ")";
        s = s + ", " + z;
        printTextblock(s, 9);
      }

      spaltenhoehe = 0;
      // The header columns are 0/39, 39/9 and 48/13. Value rows split the first 39 into the number
      // 0/3, the label 3/29 and the symbol 32/7.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("spez. Anlagenwerte", 0, 39, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Einheit", 39, 9, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 13, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Q(Anl)
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("1", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Gesamtanlagenleistung", 3, 29, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Q(Anl)", 32, 7, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("MW", 39, 9, 15));
      double x = curProjekt.getGesamtanlagenleistung(false);
      // A NaN from the project is shown as 0, so the cell never reads NaN.
      if (Double.IsNaN(x)) x = 0;
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(x.ToString("#,##0.00"), 48, 13, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Q(Wa)
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("2", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Jahreswärmebedarf", 3, 29, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Q(Wa)", 32, 7, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("MWh/a", 39, 9, 15));
      // The demand read for row 2 is read again through the same call for the divisions in rows 7
      // and 8.
      x = curProjekt.getJahreswärmebedarf(false);
      if (Double.IsNaN(x)) x = 0;
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(x.ToString("#,##0.00"), 48, 13, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // vergleichbare Kosten: 
      // WEA WVN GA WH
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Vergleichbare Kosten", 0, 39, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 39, 9, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("WEA", 48, 13, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("WVN", 61, 13, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("GA", 74, 13, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("WH", 87, 13, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      double invWEA = 0, invWVN = 0, invGA = 0, invWH = 0;
      double jahreskostenWEA = 0, jahreskostenWVN = 0, jahreskostenGA = 0, jahreskostenWH = 0;
      double spezWarmepreis = 0, jahreswärmebedarf = 0;

      // Investitionskosten K(Inv)
      invWEA = curProjekt.holeInvestitionskosten(energie, seite, false);
      invWEA += curProjekt.holeBHKWPlanungskosten(false);
      if (Double.IsNaN(invWEA)) invWEA = 0;
      s = "Investitionskosten"; Berichte.AuswerteblattWVN(curProjekt, ref s); invWVN = Convert.ToDouble(s);
      if (Double.IsNaN(invWVN)) invWVN = 0;
      // The WH value comes from AuswerteblattWHGesamt with 2 for investment. It is then raised by
      // the planning costs of the selected stations only.
      s = "Investitionskosten"; Berichte.AuswerteblattWHGesamt(curProjekt, 2, ref s); invWH = Convert.ToDouble(s);
      double dblTemp1 = 0;
      foreach (Hausstation hast in curProjekt.hausstationen)
      {
        if (hast.erwählt == true) dblTemp1 += hast.holePlanungskosten(false);
      }
      invWH += dblTemp1;
      invGA = curProjekt.holeInvestitionskostenGA();
      // With GLTignore set, the GA investment becomes 0, which also removes its share from the
      // total row.
      if (Double.IsNaN(invGA) || curProjekt.GLTignore == true) invGA = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("3", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Investitionskosten", 3, 29, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(inv)", 32, 7, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 39, 9, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(invWEA.ToString("#,##0"), 48, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(invWVN.ToString("#,##0"), 61, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(invGA.ToString("#,##0"), 74, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(invWH.ToString("#,##0"), 87, 13, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Summe: Investitionskosten K(inv)
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("4", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Gesamt-Investitionskosten", 3, 36, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 39, 9, 15));
      // The total cell starts at 48 with width 52, so it spans the four 13-wide cost columns that
      // end at 100.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((invWEA + invWVN + invWH + invGA).ToString("#,##0"), 48, 52, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;
      // An extra gap of 5 separates the investment block from the yearly costs.
      rectf.Y += 5;

      // Jahreskosten K(a)
      jahreskostenWEA = curProjekt.holeJahreskosten(energie, seite, false);
      jahreskostenWEA += curProjekt.holeBHKWJahreskosten();
      // The BHKW planning costs are multiplied by the annuity factor for key "770" to get a yearly
      // amount; 20,000 with a factor of 0.08 adds 1,600 per year.
      jahreskostenWEA += curProjekt.holeBHKWPlanungskosten(false) * curProjekt.holeAnnuitätsfaktor("770");
      
      // Same pattern as above. Passing 3 to AuswerteblattWHGesamt returns the yearly costs, to
      // which the yearly planning capital service of the selected stations is added.
      s = "Jahreskosten"; Berichte.AuswerteblattWVN(curProjekt, ref s); jahreskostenWVN = Convert.ToDouble(s);
      s = "Jahreskosten"; Berichte.AuswerteblattWHGesamt(curProjekt, 3, ref s); jahreskostenWH = Convert.ToDouble(s);
      dblTemp1 = 0;
      foreach (Hausstation hast in curProjekt.hausstationen)
      {
        if (hast.erwählt == true) dblTemp1 += hast.holeKapitaldienstPlanung(false);
      }
      jahreskostenWH += dblTemp1;
      jahreskostenGA = invGA * curProjekt.holeAnnuitätsfaktor("480");
      jahreskostenGA = curProjekt.holeJahreskostenGA();

      // K(a)
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("5", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Jahreskosten", 3, 29, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(a)", 32, 7, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 39, 9, 15));
      if (Double.IsNaN(jahreskostenWVN)) jahreskostenWVN = 0;
      // The NaN and GLTignore checks run before printing, so rows 5 to 8 all use the zeroed
      // values.
      if (Double.IsNaN(jahreskostenGA) || curProjekt.GLTignore == true) jahreskostenGA = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(jahreskostenWEA.ToString("#,##0"), 48, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(jahreskostenWVN.ToString("#,##0"), 61, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(jahreskostenGA.ToString("#,##0"), 74, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(jahreskostenWH.ToString("#,##0"), 87, 13, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Summe: Jahreskosten K(a)
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("6", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Gesamt-Jahreskosten", 3, 36, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 39, 9, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((jahreskostenWEA + jahreskostenWVN + jahreskostenGA + jahreskostenWH).ToString("#,##0"), 48, 52, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // spez. Wärmepreis
      spezWarmepreis = curProjekt.getSpezWärmepreis(energie, seite, true);
      jahreswärmebedarf = curProjekt.getJahreswärmebedarf(false);
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("7", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Wärmepreis (incl. CO{2}-Klimakosten)", 3, 36, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/MWh", 39, 9, 15));
      // Each yearly cost is divided by the yearly heat demand; 120,000 €/a over 2,000 MWh/a prints
      // 60.00. The WEA cell also shows getSpezWärmepreis in brackets. No zero check precedes these
      // divisions: double division by 0 gives Infinity or NaN instead of throwing, and that result
      // is formatted as text.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(((jahreskostenWEA) / jahreswärmebedarf).ToString("#,##0.00") + " (" + spezWarmepreis.ToString("#,##0.00") + ")", 48, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((jahreskostenWVN / jahreswärmebedarf).ToString("#,##0.00"), 61, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((jahreskostenGA / jahreswärmebedarf).ToString("#,##0.00"), 74, 13, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((jahreskostenWH / jahreswärmebedarf).ToString("#,##0.00"), 87, 13, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // SUMME SPEZ.WÄRMEPREIS
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("8", 0, 3, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Gesamt-Wärmepreis", 3, 36, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/MWh", 39, 9, 15));
      // Row 8 divides the sum of all four yearly costs by the same demand, so it equals the sum of
      // the four row 7 cells.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(((jahreskostenWEA + jahreskostenWVN + jahreskostenGA + jahreskostenWH) / jahreswärmebedarf).ToString("#,##0.00"), 48, 52, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // SUMME SPEZ.WÄRMEPREIS incl. CO2
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("8", 0, 3, 5));
      noborder = true;
      // The label is drawn without a frame at width 37. A blank framed cell of width 36 at the
      // same offset then supplies the border.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Gesamt-Wärmepreis incl. CO{2}-Berechnung", 3, 37, 15));
      noborder = false;
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 3, 36, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/MWh", 39, 9, 15));
      // Here the WEA share is replaced by getSpezWärmepreis, and only WVN, GA and WH are divided
      // by the demand. A price of 70.00 plus 30,000 €/a over 2,000 MWh/a prints 85.00.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle((spezWarmepreis + (jahreskostenWVN + jahreskostenGA + jahreskostenWH) / jahreswärmebedarf).ToString("#,##0.00"), 48, 52, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
      if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
      if ((endPage != 0) && (pageNumber == endPage)) ppea.HasMorePages = false;
    }


    /// <summary>
    /// Prints a single-column list: the Inselzentrale flag and station count, data point and
    /// picture counts, investment items by KG group, yearly cost items and two comparison totals.
    /// Each row spans 100 units: number 0/4, then the label 4/71 (or its narrower parts), the unit
    /// 75/10 and the value 85/15.
    /// </summary>
    public static void AuswerteblattME()
    {
      printPageHeader();
      thisPageNumber = 1;

      float spaltenhoehe = 0;
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Spalte", 4, 44, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 52, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // The flag is printed as "Ja" or "Nein".
      string textBody = "Nein";
      if (curProjekt.Inselzentrale == true) textBody = "Ja";
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Inselzentrale", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("-", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Each value below goes through the same steps: it is read, a NaN is replaced by 0, it is
      // formatted and then printed in the value column at 85.
      double x = curProjekt.Bedienstationen;
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Dezentrale Bedienstation", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Stck", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Nr.", 0, 4, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("spez. Anlagenwerte", 4, 44, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 52, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.getAnzahlDatenpunkte();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("1", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Anzahl der Dp f. Parametrierung", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Stck", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.getAnzahlAnlagenbilder();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("2", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Anzahl der Anlagenbilder für WEA, WVN, WH", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Stck", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.AnlagenbilderFremd;
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("3", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Anzahl der Anlagenbilder für Fremddatenpunkte", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Stck", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Investitionskosten K(Inv)", 4, 44, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 52, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKostenZentraleEinrichtungen(false);
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("4", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Zentrale Einrichtungen", 4, 44, 15));
      // Investment rows split the label area into the label 4/44, the KG group 48/14 and the
      // symbol 62/13, which add up to the same 75 as the wider label rows.
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("KG 483", 48, 14, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(ZE)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holePlanungskostenME(false);
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("5", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Planungskosten", 4, 44, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("KG 730", 48, 14, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(Plan)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKostenDemontageGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("6", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Demontagearbeiten", 4, 44, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("KG _94", 48, 14, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(Dem)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKostenObjAnpassungGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("7", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("objektspez. Anpassungen", 4, 44, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("KG _99", 48, 14, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("K(Anp)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Jahreskosten K(a)", 4, 44, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 52, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKapitaldienstZentraleEinrichtungen(false);
      if (Double.IsNaN(x)) x = 0;
      // Yearly amounts from here on are shown with two decimals, while the investment amounts
      // above have none.
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("8", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kapitaldienst Zentrale Einrichtungen", 4, 58, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kd(ZE)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKapitaldienstPlanungME(false);
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("9", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kapitaldienst Planungskosten", 4, 58, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kd(Plan)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // The yearly value here is the cost times the annuity factor for "B94" (for row 11, "B99"),
      // whereas rows 8 and 9 take their values directly from curProjekt. 10,000 € with a factor of
      // 0.1 prints 1,000.00.
      x = curProjekt.holeKostenDemontageGA() * curProjekt.holeAnnuitätsfaktor("B94");
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("10", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kapitaldienst Demontagearbeiten", 4, 58, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kd(Dem)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKostenObjAnpassungGA() * curProjekt.holeAnnuitätsfaktor("B99");
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("11", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kapitaldienst objektspez. Anpassungen", 4, 58, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Kd(Anp)", 62, 13, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeHilfsenergiekostenGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("12", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Hilfsenergiekosten", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holePersonalkostenGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("13", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Personalkosten", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeKostenInstandhaltungGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0.00");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("14", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Instandhaltungskosten", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 0, 4, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Vergleichbare Kosten", 4, 44, 4));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(" ", 48, 52, 4));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Row 15 prints holeInvestitionskostenGA directly instead of adding up rows 4 to 7 on this
      // page.
      x = curProjekt.holeInvestitionskostenGA();
      if (Double.IsNaN(x)) x = 0;
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("15", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Investitionskosten (Zeilen 4 bis 7)", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      x = curProjekt.holeJahreskostenGA();
      if (Double.IsNaN(x)) x = 0;
      // This is the only value in the file passed through Stammdaten.Aufrunden, with 10 as the
      // second argument, before it is formatted without decimals.
      x = Stammdaten.Aufrunden(x, 10);
      textBody = x.ToString("#,##0");
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("16", 0, 4, 5));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("Jahreskosten (Zeilen 8 bis 14)", 4, 71, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle("€/a", 75, 10, 15));
      spaltenhoehe = Math.Max(spaltenhoehe, printZelle(textBody, 85, 15, 5));
      rectf.Y += spaltenhoehe;
      rectf.Height -= spaltenhoehe;
      spaltenhoehe = 0;

      // Same page flag logic as in the other two routines.
      if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
      if (pageNumber == maxPageNumber) ppea.HasMorePages = false;
      if ((endPage != 0) && (pageNumber == endPage)) ppea.HasMorePages = false;
    }

  }
}
