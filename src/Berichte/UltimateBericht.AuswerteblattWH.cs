/*
 * Prints one evaluation sheet as a table, summing the figures of every selected heating station
 * (erwählt) in the current project and their heating circuits into counts, heat loads, investment
 * costs, annual costs and two totals. Each row is a run of printZelle calls whose second and third
 * arguments give the start and width of a cell on a 100-unit grid (0+6, 6+73, 79+9, 88+12 ends at
 * 100), and the tallest returned height then moves the shared rectf down. Investment rows feed the
 * kGes total and annual rows feed kJa, and both totals are printed at the end. Whether the
 * auxiliary-energy and maintenance rows appear depends on the shared value seite, and the page
 * flags are set last from the shared page counters.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using Alterel.Nongui;

namespace Alterel.Berichte
{
   public partial class UltimateBericht
   {
      /// <summary>
      /// hier wird der Auswerteblatt WH ausgegeben
      /// </summary>
      public static void AuswerteblattWH()
      {
         // The page header is printed first, so the table rows start from wherever rectf stands
         // after it; this sheet is always counted as page 1 for the check at the end.
         printPageHeader();
         thisPageNumber = 1;

         // Row height: each printZelle result is folded in with Math.Max, so a row is as tall as
         // its tallest cell, and höhe is reset to 0 before each new row.
         float höhe = 0; // die Höhe einer einzelnen ausgedruckeneZelle
         Projekt p = curProjekt;
         // seite is read once here; 1 adds row 18, 2 adds row 19, 3 adds both, and any other value
         // prints neither row.
         int hilfsenergiekosten_hinzu = seite;

         // This first count covers every selected station, including those marked WeiterNutzbar,
         // unlike the two transfer-station counts below.
         int hsZahl = 0;
         foreach (object thisHausstation in p.hausstationen)
         {
            Hausstation h = (Hausstation)thisHausstation;
            if (h.erwählt)
               hsZahl++;
         } // foreach Hausstation

         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl d. wärmetechn. Hausstationen", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hsZahl.ToString(), 88, 12, 5));

         // Moves the drawing area down by the row height and shrinks it by the same amount, so its
         // bottom edge stays in place; every row ends with this step.
         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         hsZahl = 0;
         // Only selected stations that are not WeiterNutzbar are counted, and IndexOf matches the
         // text anywhere in the type, so a type containing both "WSD-A" and "WSD-B" is counted in
         // both rows.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (!thisHausstation.WeiterNutzbar)
               if (thisHausstation.erwählt)
                  if (thisHausstation.typWärmeübergabestation.IndexOf("WSD-A") != -1)
                     hsZahl++;
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Wärmeübergabestation WSD-A", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hsZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         hsZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (!thisHausstation.WeiterNutzbar)
               if (thisHausstation.erwählt)
                  if (thisHausstation.typWärmeübergabestation.IndexOf("WSD-B") != -1)
                     hsZahl++;
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Wärmeübergabestation WSD-B", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hsZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         int hkZahl = 0;
         int hkbZahl = 0;
         int hkeZahl = 0;
         int hksZahl = 0;
         // Each circuit type is tested against all four prefixes; the trailing space keeps "HKB
         // 20" from matching "HK ", because its third character is B, so a circuit lands in at
         // most one count and circuits with none of these prefixes are not counted.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
               {
                  if (thisHeizkreis.baugruppeTyp.StartsWith("HK "))
                     hkZahl++;
                  if (thisHeizkreis.baugruppeTyp.StartsWith("HKB "))
                     hkbZahl++;
                  if (thisHeizkreis.baugruppeTyp.StartsWith("HKE "))
                     hkeZahl++;
                  if (thisHeizkreis.baugruppeTyp.StartsWith("HKS "))
                     hksZahl++;
               } // foreach Heizkreis

         // The four circuit counts are gathered in one pass and then printed as four separate
         // rows.
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Heizkreise HK", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hkZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Heizkreise HKB", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hkbZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Heizkreise HKE", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hkeZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anzahl Heizkreise HKS", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(hksZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         int dpZahl = 0;
         // getDp is cast to int for each station before it is added, so any fraction is dropped
         // per station, not once on the total: 2.6 and 3.6 give 5, not 6.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               dpZahl += (int)thisHausstation.getDp(false);
         höhe = Math.Max(höhe, printZelle("0", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Datenpunkte", 6, 73, 15));
         höhe = Math.Max(höhe, printZelle("Stck", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(dpZahl.ToString(), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         // A lone "Nr." cell in the first column starts the numbered part of the sheet.
         höhe = Math.Max(höhe, printZelle("Nr.", 0, 6, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         // Connected load is the plain sum of qGeb over selected stations, printed rounded to
         // whole kW with group separators.
         double kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.qGeb;
         höhe = Math.Max(höhe, printZelle("1", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Anschlussleistung", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Q(An)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("kW", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         double qN = 0;
         double qRlt = 0;
         double qTww = 0;
         double qSon = 0;
         // Circuit power is split by its zuordnung text; "Q(N)", "Q(RLT)" and "Q(TWW)" must match
         // exactly, while the special case is compared after ToUpper, so "Q(Son)" and "Q(SON)"
         // both count, and any other text adds to none of the four sums.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
               {
                  if (thisHeizkreis.zuordnung == "Q(N)")
                     qN += thisHeizkreis.leistung;
                  if (thisHeizkreis.zuordnung == "Q(RLT)")
                     qRlt += thisHeizkreis.leistung;
                  if (thisHeizkreis.zuordnung == "Q(TWW)")
                     qTww += thisHeizkreis.leistung;
                  if (thisHeizkreis.zuordnung.ToUpper() == "Q(SON)")
                     qSon += thisHeizkreis.leistung;
               } // foreach Heizkreis
         höhe = Math.Max(höhe, printZelle("2", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Norm-Heizlast | Norm-Wärmebedarf", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Ф{HL}  | Q{N}", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("kW", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(qN.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("3", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Wärmebedarf RLT", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Q(RLT)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("kW", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(qRlt.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("4", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Wärmebedarf TWW", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Q(TWW)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("kW", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(qTww.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("5", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Wärmebedarf Son", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Q(Son)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("kW", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(qSon.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         // Section heading: one cell spanning columns 6 to 100 with no row number.
         höhe = Math.Max(höhe, printZelle("Investitionskosten K(Inv)", 6, 94, 3));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         // kGes collects the investment rows 6 to 11 and is printed as row 20; kWZahl is reused as
         // the scratch sum for each row.
         double kGes = 0;
         kWZahl = 0;
         // Water-system investment is the sum of storage, heat-exchanger and mixing-control costs
         // of each selected station, all called with false.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenSpeicher(false)
                  + thisHausstation.holeKostenWärmetauscher(false)
                  + thisHausstation.holeKostenMischregelung(false);
         höhe = Math.Max(höhe, printZelle("6", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Wasseranlagen", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG 412", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(W)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;
         kWZahl = 0;
         // Distribution-network investment adds, for each selected station, its transfer-station
         // and distributor costs plus the cost of each of its heating circuits;
         // holeKostenHeizkreis is given the owning station.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
            {
               kWZahl += thisHausstation.holeKostenWärmeübergabestation(false);
               kWZahl += thisHausstation.holeKostenVerteiler(false);
               foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
                  kWZahl += thisHeizkreis.holeKostenHeizkreis(false, thisHausstation);
            } // foreach Hausstation
         höhe = Math.Max(höhe, printZelle("7", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Wärmeverteilnetze", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG 422", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(WV)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;
         p.getDpKosten(false);
         kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenDatenpunkte(false, p);
         // The data-point cost total is kept in two variables, kDataPoints and kGA, both used for
         // row 14 below.
         double kDataPoints = kWZahl;
         höhe = Math.Max(höhe, printZelle("8", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Gebäudeautomation", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG 481/482", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(GA)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));
         double kGA = kWZahl;

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;
         kWZahl = 0;
         // Planning costs come straight from each selected station; no project factor is applied
         // here.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holePlanungskosten(false);
         höhe = Math.Max(höhe, printZelle("9", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Planungskosten", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG 730", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(Plan)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;
         kWZahl = 0;
         // Dismantling and object-specific adjustment costs are called without the false argument
         // that the other cost methods take.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenDemontage();
         höhe = Math.Max(höhe, printZelle("10", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Demontagearbeiten", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG _94", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(Dem)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;
         kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenObjAnpassung();
         höhe = Math.Max(höhe, printZelle("11", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("objektspez. Anpassungen", 6, 38, 15));
         höhe = Math.Max(höhe, printZelle("KG _99", 44, 22, 15));
         höhe = Math.Max(höhe, printZelle("K(Anp)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kGes += kWZahl;

         // Second section heading; kJa below collects the annual amounts of rows 12 to 19.
         höhe = Math.Max(höhe, printZelle("Jahreskosten K(a)", 6, 94, 3));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         double kJa = 0;
         kWZahl = 0;
         // The water-system investment is summed again exactly as for row 6 and turned into a
         // yearly amount by the annuity factor for key "410"; for example 20,000 € times a factor
         // of 0.08 gives 1,600 €/a.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenSpeicher(false)
                  + thisHausstation.holeKostenWärmetauscher(false)
                  + thisHausstation.holeKostenMischregelung(false);
         kWZahl *= p.holeAnnuitätsfaktor("410");

         höhe = Math.Max(höhe, printZelle("12", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst Wasseranlagen", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(W)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kWZahl;
         kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
            {
               kWZahl += thisHausstation.holeKostenWärmeübergabestation(false);
               kWZahl += thisHausstation.holeKostenVerteiler(false);
               foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
                  kWZahl += thisHeizkreis.holeKostenHeizkreis(false, thisHausstation);
            } // foreach Hausstation
         // The network investment of row 7, summed again, is multiplied by the annuity factor for
         // key "422".
         kWZahl *= p.holeAnnuitätsfaktor("422");

         höhe = Math.Max(höhe, printZelle("13", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst Wärmeversorgungsnetze", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(WV)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kWZahl;
         kWZahl *= p.holeAnnuitätsfaktor("422");

         höhe = Math.Max(höhe, printZelle("14", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst Gebäudeautomation", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(GA)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         // Row 14 prints kGA times the factor for "480", and kJa adds kDataPoints times the same
         // factor; since both hold the row 8 total, the printed value and the added value agree.
         höhe = Math.Max(höhe, printZelle((kGA * p.holeAnnuitätsfaktor("480")).ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kDataPoints * p.holeAnnuitätsfaktor("480");
         kWZahl = 0;
         // holeKapitaldienstPlanung already returns a yearly amount per station, so no annuity
         // factor is applied in this row.
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKapitaldienstPlanung(false);
         höhe = Math.Max(höhe, printZelle("15", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst Planungskosten", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(Plan)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kWZahl;
         kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenDemontage();
         // Dismantling and adjustment costs get their own annuity keys, "B94" and "B99".
         kWZahl *= p.holeAnnuitätsfaktor("B94");

         höhe = Math.Max(höhe, printZelle("16", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst Demontage", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(Dem)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kWZahl;
         kWZahl = 0;
         foreach (Hausstation thisHausstation in p.hausstationen)
            if (thisHausstation.erwählt)
               kWZahl += thisHausstation.holeKostenObjAnpassung();
         kWZahl *= p.holeAnnuitätsfaktor("B99");

         höhe = Math.Max(höhe, printZelle("17", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Kapitaldienst objektspez. Anpassarbeiten", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("Kd(Anp)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         kJa += kWZahl;

         // Auxiliary-energy costs are printed and added only when seite is 1 or 3.
         if (hilfsenergiekosten_hinzu == 1 || hilfsenergiekosten_hinzu == 3)
         {
            kWZahl = 0;
            foreach (Hausstation thisHausstation in p.hausstationen)
               if (thisHausstation.erwählt)
                  foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
                  {
                     // The project factor is fetched again for each circuit and passed to
                     // holeHilfsenergiekosten, which returns that circuit's yearly cost; circuits
                     // of unselected stations are skipped.
                     double parm = p.jahreskosten.holeFaktor("hilfsenergiekosten");
                     double kHE = thisHeizkreis.holeHilfsenergiekosten(false, parm);
                     kWZahl += kHE;
                  }

            höhe = Math.Max(höhe, printZelle("18", 0, 6, 5));
            höhe = Math.Max(höhe, printZelle("Hilfsenergie", 6, 60, 15));
            höhe = Math.Max(höhe, printZelle("K(H)", 66, 13, 15));
            höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
            höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

            rectf.Y += höhe; rectf.Height -= höhe;

            höhe = 0;
            kJa += kWZahl;
         }
         // Maintenance costs are printed and added only when seite is 2 or 3.
         if (hilfsenergiekosten_hinzu == 2 || hilfsenergiekosten_hinzu == 3)
         {
            kWZahl = 0;
            foreach (Hausstation thisHausstation in p.hausstationen)
            {
               // summe is reset for every station, but only selected stations add to kWZahl.
               double summe = 0;
               if (thisHausstation.erwählt)
               {
                  // These four component costs are called with true, unlike the investment rows
                  // above, and each one that returns NaN is left out of the sum.
                  double kwvs = thisHausstation.holeKostenWärmeübergabestation(true);
                  if (!double.IsNaN(kwvs))
                     summe += kwvs;
                  double kvv = thisHausstation.holeKostenVerteiler(true);
                  if (!double.IsNaN(kvv))
                     summe += kvv;
                  double kse = thisHausstation.holeKostenSpeicher(true);
                  if (!double.IsNaN(kse))
                     summe += kse;
                  double kwt = thisHausstation.holeKostenWärmetauscher(true);
                  if (!double.IsNaN(kwt))
                     summe += kwt;

                  foreach (Heizkreis thisHeizkreis in thisHausstation.heizkreise)
                     summe += thisHeizkreis.holeKostenHeizkreis(true, thisHausstation);
                  // hier mit einbeziehen der Kosten für den Datenpunkt

                  kWZahl += (summe + thisHausstation.holeKostenDatenpunkte(false, curProjekt)) *
                     p.jahreskosten.holeFaktor("instandhaltungWH") / 100;
               }
            }

            höhe = Math.Max(höhe, printZelle("19", 0, 6, 5));
            höhe = Math.Max(höhe, printZelle("Instandhaltungskosten", 6, 60, 15));
            höhe = Math.Max(höhe, printZelle("K(Inst)", 66, 13, 15));
            höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
            // When Projekt.rounding is set, Stammdaten.Aufrunden is applied with 10 before
            // printing, so kJa receives the same adjusted figure that is printed.
            if (Projekt.rounding)
               kWZahl = Stammdaten.Aufrunden(kWZahl, 10);
            höhe = Math.Max(höhe, printZelle(kWZahl.ToString("#,##0"), 88, 12, 5));

            rectf.Y += höhe; rectf.Height -= höhe;

            höhe = 0;
            kJa += kWZahl;
         } // Hilfsenergiekosten hinzu

         // Third section heading, for the two totals.
         höhe = Math.Max(höhe, printZelle("Vergleichbare Kosten", 6, 94, 3));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("20", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Investitionskosten", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("K(Inv)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€", 79, 9, 15));
         // kGes is the plain sum of rows 6 to 11 as computed; no rounding step is applied to it.
         höhe = Math.Max(höhe, printZelle(kGes.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;
         höhe = Math.Max(höhe, printZelle("21", 0, 6, 5));
         höhe = Math.Max(höhe, printZelle("Jahreskosten", 6, 60, 15));
         höhe = Math.Max(höhe, printZelle("K(a)", 66, 13, 15));
         höhe = Math.Max(höhe, printZelle("€/a", 79, 9, 15));
         // kJa gets the same Aufrunden step with 10 as row 19, only when Projekt.rounding is set;
         // the rows that were already added are not changed.
         if (Projekt.rounding)
            kJa = Stammdaten.Aufrunden(kJa, 10);
         höhe = Math.Max(höhe, printZelle(kJa.ToString("#,##0"), 88, 12, 5));

         rectf.Y += höhe; rectf.Height -= höhe;

         höhe = 0;

         // Later checks override earlier ones: more pages are requested when this sheet is not the
         // page being printed, but never once the last page or a nonzero endPage has been reached.
         if (thisPageNumber != pageNumber)
            ppea.HasMorePages = true;
         if (pageNumber == maxPageNumber)
            ppea.HasMorePages = false;
         if (endPage != 0 && pageNumber == endPage)
            ppea.HasMorePages = false;
      } // AuswerteblattWH
   }
}
