/*
 * Builds two HTML report pages for a project and opens each one once it is written.
 * KostenkontrollblätterZusammenfassung lays out five section tables whose cells are text entries
 * looked up by key in the project's begründungen store. AuswerteblattGA lists computed counts and
 * costs from project methods, replacing NaN by 0 before formatting. Both methods follow the same
 * order: store the passed project in the shared curProjekt field, call starten(8) for the target
 * file name, write rows through sw, call beenden(), and only then hand the file name to
 * Process.Start.
 */
#region Using directives

using Alterel.Nongui;
using System.Windows.Forms;

#endregion

namespace Alterel.Berichte
{
	/// <summary>
	/// Druck- bzw. Exportauswertungen und Berichte zu verschiedenen Auflistungen
	/// </summary>
	public partial class Berichte
	{
		 /// <summary>
		 /// Writes the construction-scope summary as HTML. A title block with the property and
		 /// measure names comes first, then one table per section. Most rows pair a value for new
		 /// building with a value for what stays usable, both read as stored text by key.
		 /// </summary>
		 public static void KostenkontrollblätterZusammenfassung(Projekt pr)
		 {
			 // Every row below reads curProjekt, not pr, so this assignment has to come before the
			 // first row is written.
			 curProjekt = pr;
		   	string filename = "";
			// The file name returned here is kept unchanged until the end, where it is opened
			// after beenden() has run.
			filename = starten(8);
			
   			// Table open and close tags are written directly, while every row string is passed
   			// through Stammdaten.toHTML before writing.
   			sw.WriteLine("<table width=\"100%\">");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5 align=\"center\"><big><b>Zusammenfassung (Kurzbeschreibung) des Bauumfanges</b></big> (Neubau/Sanierung)</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><b>Liegenschaft: "+curProjekt.liegenschaft.bezeichnung+"</b></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><b>Baumaßnahme: "+curProjekt.bezeichnung+"</b></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2><big><b>1. Wärmeerzeugungsanlage (WEA)</b></big></td><td colspan=3><small><i>KG: 220, 310-360, 411/412, 421, 443-446, 481/482, 548, 730, 771</i></small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2 align=\"right\"><small><b><i><u>Neubau/Sanierung:</u></i></b></small></td><td colspan=2 align=\"right\"><small><b><i><u>weiter nutzbar:</u></i></b></small></td><td></td></tr>"));
   			// Each data row in section 1 has five cells: label, new-build value, unit,
   			// still-usable value, unit. The key with the KKV prefix feeds the first value and the
   			// key with the KK prefix feeds the second.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Anlagenleistung</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVanlagenleistung")+"</b></td><td>MW</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKanlagenleistung")+"</b></td><td>MW</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Anzahl der Wärmeerzeuger</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVanzahlWE")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKanzahlWE")+"</b></td><td>St</td></tr>"));
   			// The still-usable power split joins one entry per heat generator with '/'. Entry 2 is
   			// added only when AnzahlWE exceeds 1, and entry 3 only when it exceeds 2. With
   			// AnzahlWE 3 and entries 1.2, 0.8 and 0.5 the cell reads 1.2/0.8/0.5; with AnzahlWE 1
   			// it reads just 1.2. Counts above 3 still give at most three parts.
   			string daten = curProjekt.begründungen.holeBegründung("KKleistungsaufteilung1");
   			if(curProjekt.AnzahlWE>1) daten += "/"+curProjekt.begründungen.holeBegründung("KKleistungsaufteilung2");
   			if(curProjekt.AnzahlWE>2) daten += "/"+curProjekt.begründungen.holeBegründung("KKleistungsaufteilung3");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Leistungsaufteilung</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVleistungsaufteilung")+"</b></td><td>MW</td><td align=\"right\"><b>"+daten+"</b></td><td>MW</td></tr>"));
   			// The boiler types are joined by the same rule, reusing daten for the composed text.
   			daten = curProjekt.begründungen.holeBegründung("KKkesseltyp1");
   			if(curProjekt.AnzahlWE>1) daten += "/"+curProjekt.begründungen.holeBegründung("KKkesseltyp2");
   			if(curProjekt.AnzahlWE>2) daten += "/"+curProjekt.begründungen.holeBegründung("KKkesseltyp3");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Kesseltyp</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVkesseltyp")+"</b></td><td>-</td><td align=\"right\"><b>"+daten+"</b></td><td>-</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Brennstoff/Feuerungsart</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVbrennstoff")+"</b></td><td>-</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKbrennstoff")+"</b></td><td>-</td></tr>"));
   			// daten is reset so the storage cell stays empty unless energie is HEL or KO. For
   			// those two types the cell reads 'type/capacity', and the slash appears even when both
   			// entries are empty.
   			daten = "";
   			if(energie==Energie.HEL || energie==Energie.KO) daten = curProjekt.begründungen.holeBegründung("KKlagerbauart")+"/"+curProjekt.begründungen.holeBegründung("KKlagerkapazität");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Lagerbauart/Lagerkapazität</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVlagerbauart")+"</b></td><td>-/m<sup>3</sup></td><td align=\"right\"><b>"+daten+"</b></td><td>-/m<sup>3</sup></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><small>weitere Beschreibung: (z.B. Lafettenbauweise, Einbringung on vorh. Gebäude, Demontagearbeiten, objektspez. Anpassungen usw.)</small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5>"+curProjekt.begründungen.holeBegründung("KKbeschreibungWEA")+"</td></tr>"));
   			sw.WriteLine("</table>");
   
   			// Section 2 keeps the five-column layout, but only the trench-metre row has a
   			// still-usable value. The other rows fill the last two cells with a single empty
   			// colspan=2 cell.
   			sw.WriteLine("<table width=\"100%\">");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2><big><b>2. Wärmeversorgungsnetz (WVN)</b></big></td><td colspan=3><small><i>KG: 339, 481/482, 544, 547</i></small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2 align=\"right\"><small><b><i><u>Neubau:</u></i></b></small></td><td colspan=2 align=\"right\"><small><b><i><u>weiter nutzbar:</u></i></b></small></td><td></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Trassenmeter</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtrassenmeter")+"</b></td><td>lfdm</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKweiterNutzbar")+"</b></td><td>lfdm</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Typ</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp")+"</b></td><td>-</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Bodenklassen</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVbodenklassen")+"</b></td><td></td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Buskabel, Trassenlänge</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVbuskabelTrassenlänge")+"</b></td><td>lfdm</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Buskabel, Material</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVbuskabelMaterial")+"</b></td><td>-</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Verbindungseinrichtungen</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVverbindungseinrichtungen")+"</b></td><td>St</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><small>weitere Beschreibung: (z.B. Demontagearbeiten, objektspez. Anpassungen usw.)</small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5>"+curProjekt.begründungen.holeBegründung("KKbeschreibungWVN")+"</td></tr>"));
   			sw.WriteLine("</table>");
 
   			sw.WriteLine("<table width=\"100%\">");
   			// Section 3 uses seven columns: new build, partial refurbishment and still usable,
   			// each followed by its unit cell.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td><big><b>3. Wärmetechnische Hausstation (WH)</b></big></td><td colspan=5><small><i>KG: 412, 422, 481/482</i></small></td><td></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2 align=\"right\"><small><b><i><u>Neubau:</u></i></b></small></td><td colspan=2 align=\"right\"><small><b><i><u>Teilsanierung:</u></i></b></small></td><td colspan=2 align=\"right\"><small><b><i><u>weiter nutzbar:</u></i></b></small></td><td></td></tr>"));
   			// The partial-refurbishment count falls back to '0' when its entry is the empty
   			// string. The new-build and still-usable counts are printed as stored, so they can be
   			// empty.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Typ 1 (1 HKE/-B; TWW-DLE, elektr.)</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp1N")+"</b></td><td>St</td><td align=\"right\"><b>"+(curProjekt.begründungen.holeBegründung("KKVtyp1T")!=""?curProjekt.begründungen.holeBegründung("KKVtyp1T"):"0")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp1W")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Typ 2 (2 HKE/-B; TWW-DLE, elektr.)</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp2N")+"</b></td><td>St</td><td align=\"right\"><b>"+(curProjekt.begründungen.holeBegründung("KKVtyp2T")!=""?curProjekt.begründungen.holeBegründung("KKVtyp2T"):"0")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp2W")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Typ 3 (2 HKE/-B; 1 HK; TWW-SLS)</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp3N")+"</b></td><td>St</td><td align=\"right\"><b>"+(curProjekt.begründungen.holeBegründung("KKVtyp3T")!=""?curProjekt.begründungen.holeBegründung("KKVtyp3T"):"0")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp3W")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Typ 4 (3 HKE/-B; 1 HK; TWW-SLS)</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp4N")+"</b></td><td>St</td><td align=\"right\"><b>"+(curProjekt.begründungen.holeBegründung("KKVtyp4T")!=""?curProjekt.begründungen.holeBegründung("KKVtyp4T"):"0")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtyp4W")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Sondertyp</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtypSondertypN")+"</b></td><td>St</td><td align=\"right\"><b>"+(curProjekt.begründungen.holeBegründung("KKVtypSondertypT")!=""?curProjekt.begründungen.holeBegründung("KKVtypSondertypT"):"0")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVtypSondertypW")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><small>weitere Beschreibung: (z.B. Angaben zur Teilsanierung, Demontagearbeiten, objektspez. Anpassungen usw.)</small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5>"+curProjekt.begründungen.holeBegründung("KKbeschreibungWH")+"</td></tr>"));
   			sw.WriteLine("</table>");
   
   			sw.WriteLine("<table width=\"100%\">");
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2><big><b>4. Gebäudeautomation (GA)</b></big></td><td colspan=3><small><i>KG: 481/482, 483</i></small></td></tr>"));
   			// The superscript asterisk ties this data-point heading to the footnote written in the
   			// second-to-last row of this table.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2 align=\"right\"><small><b><i><u>Datenpunkte (KG 481/482) <sup>*</sup>):</u></i></b></small></td><td colspan=3></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- WEA</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVwea")+"</b></td><td>Dp</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- WH</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVwh")+"</b></td><td>Dp</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- WVN</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVwvn")+"</b></td><td>Dp</td><td colspan=2></td></tr>"));
   			// The central-equipment rows go back to the two-value pattern, new entry under the KKV
   			// key and still-usable entry under the KK key.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2 align=\"right\"><small><b><i><u>Zentrale Einrichtungen (KG 483):</u></i></b></small></td><td colspan=2 align=\"right\"><small><b><i><u>weiter nutzbar:</u></i></b></small></td><td></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Inselzentrale</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVinselzentrale")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKinselzentrale")+"</b></td><td>St</td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Dezentrale Bedienstation</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVbedienstation")+"</b></td><td>St</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKdezentraleBedienstation")+"</b></td><td>St</td></tr>"));
   			
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5><small><sup>*</sup>) Die Datenpunktkosten werden den Planungsbereichen WEA, WH, WVN bzw. sonstige Maßnahmen zugeordnet!<br>weitere Beschreibung: (z.B. Angaben zu weiter verwendbaren Datenpunkten, zum Hard-/Softwaresystem)</small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5>"+curProjekt.begründungen.holeBegründung("KKbeschreibungGA")+"</td></tr>"));
   			sw.WriteLine("</table>");
   
   			sw.WriteLine("<table width=\"100%\">");
   			// Section 5 has a single numeric row for third-party data points, followed by its free
   			// description text.
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2><big><b>5. Sonstige Maßnahmen</b></big></td><td colspan=3><small><i>KG: 481/482 und alle übrigen Kosten (siehe ZdG-Blatt)</i></small></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td>- Fremddatenpunkte</td><td align=\"right\"><b>"+curProjekt.begründungen.holeBegründung("KKVfremddatenpunkte")+"</b></td><td>Dp</td><td colspan=2></td></tr>"));
   			sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=5>"+curProjekt.begründungen.holeBegründung("KKbeschreibungSonstiges")+"</td></tr>"));
   			sw.WriteLine("</table>");
   			
   			// beenden() is called after the last table and before the file is opened. Moving
   			// Process.Start above it would open the file before that closing call has run.
   			beenden();
			// Process.Start with a file name asks the shell to open it with the associated program
			// and returns without waiting for that program.
			System.Diagnostics.Process.Start(filename);  
		}   
		/// <summary>
		/// Auswertungsblatt GA
		/// </summary>
		public static void AuswerteblattGA(Projekt pr)
		{
			// Writes the GA evaluation sheet: central-equipment counts, data-point and picture
			// counts, investment costs, annual costs and two comparable totals, in rows numbered 1
			// to 16. The header for this sheet is written by printPageHeader(6) right after the
			// file is started.
			curProjekt = pr;
			string filename = starten(8);
			printPageHeader(6);
			   
			
			sw.WriteLine("<table>");
			sw.WriteLine("<tr><th></th><th style=\"text-align:center\"><b><i>Spalte</i></b></th></tr>");
			// The Inselzentrale flag is printed as Ja or Nein rather than as a number.
			string daten = "Nein";
			if(pr.Inselzentrale)daten = "Ja";
			sw.WriteLine("<tr><td></td><td colspan=3>Inselzentrale</td><td>-</td><td>"+daten+"</td></tr>");
			// Every numeric value follows the same pattern: fetch it, replace NaN by 0, then
			// format it. Without the replacement, ToString would print the NaN symbol and zahl
			// would receive NaN. Format "0" rounds to a whole number, so 2.6 prints as 3.
			double d = curProjekt.Bedienstationen;
			if(double.IsNaN(d))d=0;
			daten = d.ToString("0");
			sw.WriteLine("<tr><td></td><td colspan=3>Dezentrale Bedienstation</td><td>Stck</td><td>"+daten+"</td></tr>");
			sw.WriteLine("<tr><th><b><i>Nr.</i></b></th><th style=\"text-align:center\"><b><i>spez. Anlagenwerte</i></b></th></tr>");
			d = curProjekt.getAnzahlDatenpunkte();
			if(double.IsNaN(d))d=0;
			if(double.IsNaN(d))d=0;
			// "#,##0" adds group separators using the current culture, so 12345 prints as 12.345
			// under German settings or 12,345 under English ones.
			daten = d.ToString("#,##0");
			sw.WriteLine("<tr><td>1</td><td colspan=3>Anzahl der Dp f. Parametrierung</td><td>Stck</td><td>"+daten+"</td></tr>");
			d = curProjekt.getAnzahlAnlagenbilder();
			if(double.IsNaN(d))d=0;
			daten = d.ToString("0");
			sw.WriteLine(Stammdaten.toHTML("<tr><td>2</td><td colspan=3>Anzahl der Anlagenbilder für WEA, WVN, WH</td><td>Stck</td><td>"+daten+"</td></tr>"));
			d = curProjekt.AnlagenbilderFremd;
			if(double.IsNaN(d))d=0;
			daten = d.ToString("0");
			sw.WriteLine(Stammdaten.toHTML("<tr><td>3</td><td colspan=3>Anzahl der Anlagenbilder für Fremddatenpunkte</td><td>Stck</td><td>"+daten+"</td></tr>"));
			sw.WriteLine("<tr><th></th><th style=\"text-align:center\"><b><i>Investitionskosten K(Inv)</i></b></th></tr>");
			// Rows 4, 5, 8 and 9 call their getters with false. zahl receives 1 as its second
			// argument in the investment rows and 0 in the annual rows.
			d = curProjekt.holeKostenZentraleEinrichtungen(false);
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>4</td>"+"<td>Zentrale Einrichtungen</td>"+"<td>KG 483</td>"+"<td>K(ZE)</td>"+"<td>&euro;</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");
			d = curProjekt.holePlanungskostenME(false);
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>5</td>"+"<td>Planungskosten</td>"+"<td>KG 730</td>"+"<td>K(Plan)</td>"+"<td>&euro;</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");
			// Dismantling and adaptation costs are fetched here for rows 6 and 7, and fetched
			// again below to derive their annual capital service.
			d = curProjekt.holeKostenDemontageGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>6</td>"+"<td>Demontagearbeiten</td>"+"<td>KG _94</td>"+"<td>K(Dem)</td>"+"<td>&euro;</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");
			d = curProjekt.holeKostenObjAnpassungGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>7</td>"+"<td>objektspez. Anpassungen</td>"+"<td>KG _99</td>"+"<td>K(Anp)</td>"+"<td>&euro;</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");
			sw.WriteLine("<tr><th></th><th style=\"text-align:center\"><b><i>Jahreskosten K(a)</i></b></th></tr>");
			d = curProjekt.holeKapitaldienstZentraleEinrichtungen(false);
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>8</td>"+"<td colspan=2>Kapitaldienst Zentrale Einrichtungen</td>"+"<td>Kd(ZE)</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			d = curProjekt.holeKapitaldienstPlanungME(false);
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>9</td>"+"<td colspan=2>Kapitaldienst Planungskosten</td>"+"<td>Kd(Plan)</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			// Annual capital service is the one-off cost times the annuity factor looked up with
			// key "480". For example, 10,000 € times 0.08 gives 800 €/a. A NaN in either operand
			// makes the product NaN, which then becomes 0.
			d = curProjekt.holeKostenDemontageGA()*curProjekt.holeAnnuitätsfaktor("480");
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>10</td>"+"<td colspan=2>Kapitaldienst Demontagearbeiten</td>"+"<td>Kd(Dem)</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			d = curProjekt.holeKostenObjAnpassungGA()*curProjekt.holeAnnuitätsfaktor("480");
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>11</td>"+"<td colspan=2>Kapitaldienst objektspez. Anpassungen</td>"+"<td>Kd(Anp)</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			// Rows 12 to 14 are annual amounts taken straight from their getters, with no annuity
			// factor applied.
			d = curProjekt.holeHilfsenergiekostenGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>12</td>"+"<td colspan=3>Hilfsenergiekosten</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			d = curProjekt.holePersonalkostenGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>13</td>"+"<td colspan=3>Personalkosten</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			d = curProjekt.holeKostenInstandhaltungGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>14</td>"+"<td colspan=3>Instandhaltungskosten</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 0 ,0 ,1)+"</tr>");
			sw.WriteLine("<tr><th></th><th style=\"text-align:center\"><b><i>Vergleichbare Kosten</i></b></th></tr>");
			// Rows 15 and 16 come from their own getters. Their labels name the rows they cover,
			// but no sum of rows 4 to 14 is computed here.
			d = curProjekt.holeInvestitionskostenGA();
			if(double.IsNaN(d))d=0;
			sw.WriteLine("<tr><td>15</td>"+"<td colspan=3>Investitionskosten (Zeilen 4 bis 7)</td>"+"<td>&euro;</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");		
			d = curProjekt.holeJahreskostenGA();
			if(double.IsNaN(d))d=0;
			// Only the annual total goes through Stammdaten.Aufrunden with 10, and only when the
			// static Projekt.rounding flag is set. Every other row prints without that step.
			if(Projekt.rounding)d = Stammdaten.Aufrunden(d,10);
			sw.WriteLine("<tr><td>16</td>"+"<td colspan=3>Jahreskosten (Zeilen 8 bis 14)</td>"+"<td>&euro;/a</td>"+Berichte.zahl(d, 1 ,0 ,1)+"</tr>");	   
			
			sw.WriteLine("</table>");  
			// As in the summary sheet, beenden() comes before the file is opened.
			beenden();
			
			System.Diagnostics.Process.Start(filename);
		}
	}
}
