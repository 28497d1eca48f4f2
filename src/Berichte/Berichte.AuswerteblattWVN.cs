/*
 * Builds the WVN evaluation sheet as an HTML table and computes the WVN's investment and annual
 * costs. AuswerteblattWVN goes through each nominal diameter and each active strand to sum the
 * metres of new pipe per laying type. It prices those metres from the Stammdaten tables, scaled by
 * the project's price factors, and then lists the additional building groups, bus cabling,
 * automation and planning costs, most of them taken from the Projekt's holeKosten methods. The ref
 * parameter silentMode selects the mode. When it is empty, the report is written through the
 * shared writer sw and the file is opened at the end; "Investitionskosten" or "Jahreskosten"
 * suppress all output and replace silentMode with the computed total as a string. menge formats
 * optional quantities so that unentered values leave the cell empty.
 */
using System;
using System.Collections;

namespace Alterel.Berichte
{
	
	public partial class Berichte
	{
		/// <summary>
		/// Erzeugt ein Bericht für den WVN
		/// </summary>		
		public static void AuswerteblattWVN(Nongui.Projekt pr, ref string silentMode)
		{
			// curProjekt is a shared static member; from here on it and pr are the same project,
			// and the method reads through both names.
			curProjekt = pr;
			string filename = "";
			// Output starts only in report mode (silentMode empty), and the returned file name is
			// kept so the finished sheet can be opened at the end; in the silent modes sw is never
			// written.
			if(silentMode == "") filename = starten(8);
			if(silentMode == "") sw.WriteLine("<h1>Auswerteblatt WVN</h1>");

			// Cover surcharge: the amount by which the mean soil cover exceeds the standard is
			// turned into decimetre steps and multiplied by the per-step percentage. Example: a
			// difference of 0.3 gives 3 steps, so a rate of 2 gives a 6 % surcharge; a cover at or
			// below the standard gives 0.
			double prozentWVN = pr.wvn.mittlereErdüberdeckung-Nongui.Stammdaten.getVorschlagswert("standardWVNErdreichüberdeckung"); //Zuschlag WVN je 10cm Differenz Erdüberdeckung
			if(prozentWVN < 0) prozentWVN = 0;
			prozentWVN *= 10; //1dm
			double zuschlagWVN = prozentWVN * Nongui.Stammdaten.getVorschlagswert("standardWVNErdüberdeckung"); //(1) Mehrkosten Tiefbaukosten WVN
			if(silentMode=="") sw.WriteLine(Nongui.Stammdaten.toHTML("(1) Zuschlag für höhere mittlere Erdüberdeckung in %: "+zuschlagWVN+"<br>"));
			
			#region Abschlag für Dämmreihe 1
			// Insulation adjustment in percent: the WVN5 table value is the default, and the
			// project value zuschlägeD replaces it unless it is NaN.
			double zuschlagD1 = Nongui.Stammdaten.getInstance().getValue("WVN5", "MehrkostenDämmreihe2", "Trasse"); //Abschlag Dämmreihe 1
			if(!double.IsNaN(pr.wvn.zuschlägeD)) zuschlagD1 = pr.wvn.zuschlägeD;
			// In report mode the adjustment is kept only when an insulation row is set and differs
			// from the standard; otherwise it is zeroed, which also selects the (1)-only form of
			// the surcharge row. zuschlagD1 feeds only printed rows, not the totals that are
			// returned.
			if(silentMode=="")
			{
				if(!double.IsNaN(pr.wvn.dämmreihe) && pr.wvn.dämmreihe != Nongui.Stammdaten.getVorschlagswert("standardWVNDämmreihe")) //Zuschlag für Gebäudedämmung abweichend vom Normalfall abschlagen
					sw.WriteLine(Nongui.Stammdaten.toHTML("(2) Abschlag für Dämmreihe 1 in %: "+Math.Abs(zuschlagD1)+"<br>"));
				else zuschlagD1 = 0;
			}
			#endregion Abschlag für Dämmreihe 1
			
			// The bus length surcharge is printed as entered; the bus calculation further down
			// substitutes a default value when it is NaN.
			if(silentMode=="") sw.WriteLine(Nongui.Stammdaten.toHTML("(3) Längenzuschlag für Buskabel in %: "+pr.wvn.zuschlag+"<br>"));

			if(silentMode=="") sw.WriteLine("<table border style=\"background-color: #cccccc\">"); //Tabelle eröffnen

			// The table has twelve columns: row number, DN, total metres, then metres, unit cost
			// and cost for each of the three laying types.
			if(silentMode=="") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td colspan=3></td><td colspan=3>KMR im Erdreich</td><td colspan=3>KMR über Erdreich</td><td colspan=3>KMR im Gebäude</td></tr>"));
			if(silentMode=="") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr>"+text("Zeile",0)+text("Rohrdimension",0)+text("Gesamt-Trassenlänge aller TS des WVN, der Dimension ...",0)+
			             text("Trassenlänge, neu",0)+text("spez. Kosten",0)+text("Kosten",0)+text("Trassenlänge, neu",0)+text("spez. Kosten",0)+text("Kosten",0)+
			             text("Trassenlänge, neu",0)+text("spez. Kosten",0)+text("Kosten",0)+
			             "</tr>"));
			if(silentMode=="") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td></td><td>DN</td><td>Trm</td><td>Trm</td><td>&euro;/Trm</td><td>&euro;</td><td>Trm</td><td>&euro;/Trm</td><td>&euro;</td><td>Trm</td><td>&euro;/Trm</td><td>&euro;</td></tr>"));
			// Row counter for the first column; it only advances inside output statements.
			int ZeilenNr=1;
			// Running totals: sumGes collects unrounded metres, while the other three collect
			// costs built from rounded metres and rounded unit prices.
			double sumGes=0, sumInErde=0, sumÜberErde=0, sumImGeb=0;
			// Every nominal diameter from the master data produces one table row, even one that no
			// new section uses, which then shows zeros.
			ArrayList dns = Nongui.Stammdaten.getNenndurchmesserTS();
            Nongui.WVNStrang tmpStr;
            double baupreisFaktor;
            for(int i = 0; i < dns.Count; i++) //iterate over all nominal widths
			{
				double dn = Convert.ToDouble(dns[i]);
				if(silentMode=="") sw.Write("<tr><td>"+(ZeilenNr++)+"</td><td>"+dn+"</td>"); //Spalte 1 + 2 = ZNr, DN
				// Metres of the current DN are reset per row and summed separately for the three
				// laying types.
				double inErde=0, überErde=0, imGeb=0; //Länder je KMR
				// Only the first five strands are read, and inactive ones are skipped.
				for(int c = 0; c < 5; c++) //iterate over all stränge
				{
					if(pr.wvn.stränge[c].inaktiv) continue;
					foreach(Nongui.WVNTeilstrecke ts in pr.wvn.stränge[c].teilstrecken)
					{
                        tmpStr = curProjekt.wvn.stränge[c];
                        // A section counts only if it is new and its diameter, asked of getDN with
                        // the section's own strand, equals dn exactly as a double.
                        if (ts.getDN(tmpStr)==dn && ts.neubau==true) //If the dn is of the relevant size and the pipe is considered new
						{
							inErde += ts.getGesamtmeterImErdreich();
							überErde += ts.getGesamtmeterÜberErdreich();
							imGeb += ts.getGesamtmeterImGebäude();
						}
					}
				}
				// Column 3 is the sum of the three laying types for this DN.
				if(silentMode=="") sw.Write(zahl(inErde+überErde+imGeb,1,0,1)); //Spalte 3 = Gesamt-Meter
				sumGes += inErde+überErde+imGeb;

                // The cost table key is built in two steps. WVN1 or WVN2 is chosen by soil class
                // (classes starting with "B" use WVN1). The price factor is read with this
                // 3-character key, before the route-length digit is appended.
                string tabelle = "WVN";
                if (curProjekt.wvn.bodenklasse.StartsWith("B"))
                    tabelle += "1";
                else
                    tabelle += "2";

                // The factor is read before the length digit is added, so it depends on the soil
                // class only, not on route length.
                baupreisFaktor = curProjekt.preisfaktoren.holeFaktor(tabelle);
                // A missing price factor (NaN) means no scaling.
                if (double.IsNaN(baupreisFaktor))
                    baupreisFaktor = 1;
                
				// Route-length digit: more than 8000 route metres appends 2, otherwise 1, so
				// exactly 8000 still gives 1. Example: a soil class beginning with "B" and 9000 m
				// gives key WVN12; any other class and 5000 m gives WVN21.
				if(curProjekt.wvn.getTrassenmeter()>8000) 
					tabelle+="2";
				else 
					tabelle+="1";

				// The unit price is read from the row named by the DN's text and from the
				// Mittelwert column, then scaled by the factor read with the short key.
				double kmrTrassenSpez = Nongui.Stammdaten.getInstance().getValue(tabelle, dns[i].ToString(), "Mittelwert"); //KMR im Erdreich - spez. Kosten
				kmrTrassenSpez *= baupreisFaktor;
				// Printed cost = unit price rounded to whole euros × metres rounded to one
				// decimal, the same formula as the running sum. Example: 12.34 m at 187.6 €/Trm
				// gives 12.3 × 188 = 2312.4 €.
				if(silentMode=="") sw.Write(zahl(inErde,4,0,1)+zahl(kmrTrassenSpez,1,0,1)+zahl(Math.Round(kmrTrassenSpez)*Math.Round(inErde,1),1,0,1)); //Spalte 4,5,6 KMR im Erdreich
				sumInErde += Math.Round(inErde,1)*Math.Round(kmrTrassenSpez);

                // Above-ground and in-building prices use WVN3 and WVN4 whatever the soil class.
                // Only the route-length digit is appended, and these lookups name no column.
                tabelle = "WVN3";
                baupreisFaktor = curProjekt.preisfaktoren.holeFaktor(tabelle);
                if (double.IsNaN(baupreisFaktor))
                    baupreisFaktor = 1;
                
				if(curProjekt.wvn.getTrassenmeter()>8000) 
					tabelle+="2";
				else 
					tabelle+="1";

				double kmrUeberTrassenSpez = Nongui.Stammdaten.getInstance().getValue(tabelle, dns[i].ToString()); //KMR über Erdreich - spez. Kosten
				kmrUeberTrassenSpez *= baupreisFaktor;
				if(silentMode=="") sw.Write(zahl(überErde,4,0,1)+zahl(kmrUeberTrassenSpez,1,0,1)+zahl(Math.Round(kmrUeberTrassenSpez)*Math.Round(überErde,1),1,0,1)); //Spalte 7,8,9 KMR über Erdreich
				sumÜberErde += Math.Round(überErde,1)*Math.Round(kmrUeberTrassenSpez);

                tabelle = "WVN4";
                baupreisFaktor = curProjekt.preisfaktoren.holeFaktor(tabelle);
                if (double.IsNaN(baupreisFaktor))
                    baupreisFaktor = 1;
                
				if(curProjekt.wvn.getTrassenmeter()>8000) 
					tabelle+="2";
				else 
					tabelle+="1";

				// Same pattern as above ground: factor from the short key, price from the key with
				// the length digit, costs from rounded values.
				double kmrImTrassenSpez = Nongui.Stammdaten.getInstance().getValue(tabelle, dns[i].ToString()); //KMR in Gebäude - spez. Kosten
				kmrImTrassenSpez *= baupreisFaktor;
				if(silentMode=="") sw.Write(zahl(imGeb,4,0,1)+zahl(kmrImTrassenSpez,1,0,1)+zahl(Math.Round(kmrImTrassenSpez)*Math.Round(imGeb,1),1,0,1)); //Spalte 10,11,12 KMR im Gebäude
				sumImGeb += Math.Round(imGeb,1)*Math.Round(kmrImTrassenSpez);

                // Only the last DN row gets the two extra header cells for the total-cost columns,
                // one of them spanning two rows.
                if ((i == dns.Count - 1) && silentMode=="") sw.Write("<td>Gesamttrassenkosten in &euro;</td><td rowspan=2>Kosten des WVN</td>"); //Spalten "Gesamt-Trassenkosten" @ letzte Kosten-Zeile	
				if(silentMode=="") sw.WriteLine("</tr>");
			}

			#region Zwischensumme + Zu-/ Abschläge
			// The subtotal row takes the next number, and the surcharge row below reuses it with
			// an "a" suffix through ZeilenNr-1.
			if(silentMode=="") sw.WriteLine("<tr><td>"+(ZeilenNr++)+"</td><td>Zwischensumme</td>"+zahl(sumGes,1,0,1)+
			             "<td style=\"background-color: #cccccc\" colspan=2></td>"+zahl(sumInErde,1,0,1) +
			             "<td style=\"background-color: #cccccc\" colspan=2></td>"+zahl(sumÜberErde,1,0,1)+
			             "<td style=\"background-color: #cccccc\" colspan=2></td>"+zahl(sumImGeb,1,0,1)+
			             "<td>&euro;</td></tr>");
			// With an insulation adjustment, the in-soil column shows (1)+(2) and the other two
			// show (2); without it, only (1) applies, to the in-soil column.
			if(zuschlagD1 != 0)
			{
				if(silentMode=="") sw.WriteLine("<tr><td>"+(ZeilenNr-1)+"a</td><td colspan=2>Zu-/Abschl&auml;ge in %</td><td style=\"background-color: #cccccc\" colspan=2>'(1)+(2)</td><td>"+
				             (zuschlagWVN+zuschlagD1)+"</td>"+
				             "<td style=\"background-color: #cccccc\" colspan=2>(2)</td><td>"+zuschlagD1+"</td>"+
				             "<td style=\"background-color: #cccccc\" colspan=2>(2)</td><td>"+zuschlagD1+"</td>"+
				             "<td colspan=2></td></tr>");
			} 
			else
			{
				if(silentMode=="") sw.WriteLine("<tr><td>"+(ZeilenNr-1)+"a</td><td colspan=2>Zu-/Abschl&auml;ge in %</td><td style=\"background-color: #cccccc\" colspan=2>'(1)</td><td>"+zuschlagWVN+"</td>"+
				             "<td style=\"background-color: #cccccc\" colspan=2></td><td></td>"+
				             "<td style=\"background-color: #cccccc\" colspan=2></td><td></td>"+
				             "<td colspan=2></td></tr>");
			}
			#endregion Zwischensumme + Zu-/ Abschläge
			
			#region Trassenkosten und Baugruppen
			// Multipliers for the printed route costs: faktor1 combines both percentages for the
			// in-soil sum, faktor2 only the insulation one for the other two. Example: 6 % and 2 %
			// give 1.08 and 1.02. The total cell on this row comes from holeTrassenkosten, not
			// from these products.
			double faktor1 = (zuschlagWVN+zuschlagD1)/100+1;
			double faktor2 = (zuschlagD1)/100+1;
			if(silentMode=="") sw.WriteLine("<tr><td>"+(ZeilenNr++)+"</td><td colspan=2>Trassenkosten in &euro;, gerundet</td><td colspan=2></td>"+zahl(Nongui.Stammdaten.Aufrunden(faktor1*sumInErde,100),1,0,1) +
			             "<td colspan=2></td>"+zahl(Nongui.Stammdaten.Aufrunden(faktor2*sumÜberErde,100),1,0,1)+
			             "<td colspan=2></td>"+zahl(Nongui.Stammdaten.Aufrunden(faktor2*sumImGeb,100),1,0,1)+
			             zahl(pr.holeTrassenkosten(false),1,1,1)+"</td><td>K(BG<sub>WVN</sub>)</td></tr>"); //Spalte 7 = Trassenkosten in Euro, gerundet

			if(silentMode=="") sw.WriteLine("<tr><td style=\"background-color: #cccccc\"></td><td colspan=4><b>Zusatztrassenkosten in &euro;</b></td></tr>");
			if(silentMode=="") sw.WriteLine("<tr><td style=\"background-color: #cccccc\"></td><td colspan=2>Menge</td><td colspan=7>Benennung der weiteren Baugruppen (BG) und der GA-Technik (GA)</td><td colspan=2>&times; spezifische Kosten</td></tr>");
            // Counts of building entries are summed over new sections of active strands, and
            // values of zero or below are not added. They are only displayed; the costs come from
            // holeKostenGebäudeeinführungen.
            double anzahloberirdisch=0, anzahlwasserdicht=0, anzahldruckwasserdicht=0;
            for (int c = 0; c < 5; c++) //iterate over all stränge
            {
                if (pr.wvn.stränge[c].inaktiv) continue;
                foreach (Nongui.WVNTeilstrecke ts in pr.wvn.stränge[c].teilstrecken)
                {
                    if (ts.neubau == false) continue;
                    if (ts.oberirdisch > 0)
                        anzahloberirdisch += ts.oberirdisch;
                    if (ts.wasserdicht > 0)
                        anzahlwasserdicht += ts.wasserdicht;
                    if (ts.druckwasserdicht > 0)
                        anzahldruckwasserdicht += ts.druckwasserdicht;
                }
            }
            // The WVN5 price factor scales the unit prices of the WVN5 rows below, as in the
            // preview. It defaults to 1 when not set.
            baupreisFaktor = pr.preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(baupreisFaktor))
                baupreisFaktor = 1;
            // The unit prices shown in the building-entry rows come from WVN5, scaled by the
            // factor. Each row's total is taken separately from holeKostenGebäudeeinführungen with
            // type 1, 2 or 3, so price and count are not multiplied here.
            double evOberirdisch = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: wasserdicht", "Trasse");
            double evWasserdicht  = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: druckwasserdicht", "Trasse");
            double evDruckwasserdicht = pr.holeKostenGebäudeeinführungen(1, false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahloberirdisch + "</td><td>Stück</td><td colspan=7>Gebäudeeinführungen oberirdisch</td>" + zahl(evOberirdisch, 1,0,1) + "<td>&euro;/Stck=</td>" + zahl(evDruckwasserdicht, 1,0,1) + "<td rowspan=4>K(BG<sub>Geb</sub>)</td></tr>"));
            double evWasserdicht2 = pr.holeKostenGebäudeeinführungen(2, false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahlwasserdicht + "</td><td>Stück</td><td colspan=7>Gebäudeeinführungen gegen nicht drückendes Wasser</td>" + zahl(evOberirdisch, 1,0,1) + "<td>&euro;/Stck=</td>" + zahl(evWasserdicht2, 1,0,1) + "</tr>"));
            double evDruckwasserdicht2 = pr.holeKostenGebäudeeinführungen(3, false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahldruckwasserdicht + "</td><td>Stück</td><td colspan=7>Gebäudeeinführungen gegen drückendes Wasser</td>" + zahl(evWasserdicht, 1,0,1) + "<td>&euro;/Stck=</td>" + zahl(evDruckwasserdicht2, 1,0,1) + "</tr>"));
            // K(BG Geb) is the sum of the three row totals; it is added to the route groups only
            // at the end and has its own annuity factor.
            double summeKostenGebäudeeinführungen = evDruckwasserdicht + evWasserdicht2 + evDruckwasserdicht2;
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>"+(ZeilenNr++)+"</td><td colspan=2 style=\"background-color: #cccccc\"><td colspan=9>Kosten der Gebäudeeinführungen = K(BG<sub>Geb</sub>) = Summe der Zeilen 16 bis 18 =</td>" + zahl(summeKostenGebäudeeinführungen,1,1,1) + "</tr>"));
            double summeKostenGeb = summeKostenGebäudeeinführungen;

            // These unit prices reuse the WVN5 factor set above and are only displayed.
            double zentralgerät = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Zentralgerät", "Trasse");
            double messdose = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Messdose", "Trasse");
            double grundwasserabsenkung = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Grundwasserabsenkung", "Trasse");
            double fahrbahnunterpressung = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Fahrbahnunterpressung", "Trasse");
            double mehrmeterfahrbahn = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Mehrpreis", "Trasse");
            double handschachtung = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Handschachtung", "Trasse");

            // kostenzentralgeräte is reused in turn as the total of each following row, and each
            // total is added to sumKostenWVN right after its row is written.
            double kostenzentralgeräte = pr.holeKostenFeuchteüberwachungZentralgerät(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + pr.wvn.Zentralgeräte + "</td><td>Stück</td><td colspan=7>Feuchteüberwachung - Zentralgerät -</td>" + zahl(zentralgerät, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "<td rowspan=14>K(BG<sub>WVN</sub>)</td></tr>"));
            double sumKostenWVN = kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenFeuchteüberwachungMessdosenWH(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + pr.wvn.getMessdosenWH() + "</td><td>Stück</td><td colspan=7>FÜW - Messdosen in den WH - (1x je Trassenein- und -austritt)</td>" + zahl(messdose, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenFeuchteüberwachungMessdosenWEA(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + pr.wvn.getMessdosenWEA() + "</td><td>Stück</td><td colspan=7>FÜW - Messdosen in den WEA - (1x je Strang)</td>" + zahl(messdose, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenGrundwasserabsenkung(false);
            // Quantities that may not have been entered go through menge, so NaN prints as an
            // empty cell.
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.grundwasserabsenkung) + "</td><td>Stück</td><td colspan=7>Grundwasserabsenkung</td>" + zahl(grundwasserabsenkung, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenFahrbahnunterpressungen(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.fahrbahnunterpressung) + "</td><td>Stück</td><td colspan=7>Fahrbahnunterpressung (bis 10m Trassenlänge)</td>" + zahl(fahrbahnunterpressung, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenZusatzmeter(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.zusatzmeter) + "</td><td>Trm</td><td colspan=7>jeder weitere Trm Fahrbahnunterpressung</td>" + zahl(mehrmeterfahrbahn, 1, 0, 1) + "<td>&euro;/Trm=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            kostenzentralgeräte = pr.holeKostenHandschachtungen(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.handschachtungen) + "</td><td>Stück</td><td colspan=7>Handschachtungen an Kreuzungspunkten mit Fremdleitungen</td>" + zahl(handschachtung, 1, 0, 1) + "<td>&euro;/Stck=</td>" + zahl(kostenzentralgeräte, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenzentralgeräte;
            
            double altleitungenHaubenkanal = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Haubenkanal", "Trasse");
            double haubenkanal = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Haubenkanal", "Trasse");
            double altleitungenGeb = baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Altleitungen im Gebäude", "Trasse");

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.leitungenHaubenkanal) + "</td><td>Trm</td>" + "<td colspan=3 rowspan=3>Demontage von Alttrassenmeter in Bereichen die den Neubau behindern</td>" + "<td colspan=4>Altleitungen im Haubenkanal</td>" + zahl(altleitungenHaubenkanal, 1, 0, 1) + "<td>&euro;/Trm=</td>" + zahl(pr.holeKostenDemImHaubenkanal(false), 1, 0, 1) + "</tr>"));
            // The row total and the amount added to sumKostenWVN come from two separate calls to
            // holeKostenDemImHaubenkanal.
            sumKostenWVN += pr.holeKostenDemImHaubenkanal(false);

            // As in the row above, a cost from the building documents takes priority; otherwise
            // factor × unit price × metres, and 0 when no metres were entered.
            double kostenBG59402 = pr.holeKostenDemHaubenkanal(false);

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.haubenkanal) + "</td><td>Trm</td>" + "<td colspan=4>Haubenkanal</td>" + zahl(haubenkanal, 1, 0, 1) + "<td>&euro;/Trm=</td>" + zahl(kostenBG59402, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenBG59402;

            double kostenBG59403 = pr.holeKostenDemImGebäude(false);

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + menge(pr.wvn.leitungenGeb) + "</td><td>Trm</td>" + "<td colspan=4>Freileitungen im Gebäude oder Außen</td>" + zahl(altleitungenGeb, 1, 0, 1) + "<td>&euro;/Trm=</td>" + zahl(kostenBG59403, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenBG59403;


            // Three project-specific cost groups are read from the building documents by prefix; a
            // missing value (NaN) counts as 0. kostenBG399 is reused for 499 and 599.
            double kostenBG399 = pr.bauunterlage.holeKostenWVN("399_"); //Sonstige Maßnahmen
            if (double.IsNaN(kostenBG399)) kostenBG399 = 0;
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>KG 399 Sonstige Maßnahmen/objektspez. Anpassung</td><td>=</td>" + zahl(kostenBG399, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenBG399;
            kostenBG399 = pr.bauunterlage.holeKostenWVN("499_"); //Sonstige Maßnahmen
            if (double.IsNaN(kostenBG399)) kostenBG399 = 0;
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>KG 499 Sonstige Maßnahmen/objektspez. Anpassung</td><td>=</td>" + zahl(kostenBG399, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenBG399;
            kostenBG399 = pr.bauunterlage.holeKostenWVN("599_"); //Sonstige Maßnahmen
            if (double.IsNaN(kostenBG399)) kostenBG399 = 0;
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>KG 599 Sonstige Maßnahmen/objektspez. Anpassung</td><td>=</td>" + zahl(kostenBG399, 1, 0, 1) + "</tr>"));
            sumKostenWVN += kostenBG399;

            // K(BG WVN) = all additional route items + holeTrassenkosten; K(BG Ges) then adds K(BG
            // Geb).
            double gesKostenBaugruppen = sumKostenWVN + pr.holeTrassenkosten(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Kosten der Baugruppen = K(BG<sub>WVN</sub>)=Summe Zeile 15 + (20 bis 32)</td><td>=</td>" + zahl(gesKostenBaugruppen,1,1,1) + "</tr>"));
            double gesKostenAlles = gesKostenBaugruppen + summeKostenGeb;
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Gesamt-Kosten der Baugruppen = K(BG<sub>Ges</sub>)=K(BG<sub>Geb</sub>)+K(BG<sub>WVN</sub>)=Summe Zeile 19 + 33</td><td>=</td>" + zahl(gesKostenAlles,1,1,1) + "<td>K(BG<sub>Ges</sub>)</tr>"));
			#endregion Trassenkosten und Baugruppen

			#region Buskabelkosten
			// Bus length surcharge in percent, falling back to the default when NaN.
			double prozentBus = pr.wvn.zuschlag; //Zuschlag für weitere Buskabelmeter
			if(double.IsNaN(prozentBus))
				prozentBus = Nongui.Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag");

			double zuschlägeBus = prozentBus;
			
			zuschlägeBus += 100; //100% + x
			zuschlägeBus /= 100; //diese 100% teilen wir durch 100 - liefert bspw. 1.43
			sumGes *= zuschlägeBus;

            // The price per route metre is scaled by the WVN5 factor and then rounded up to whole
            // euros, so 41.2 becomes 42.
            double buskabelpreisJeTrm = Math.Ceiling(baupreisFaktor * Nongui.Stammdaten.getInstance().getValue("WVN5", "Kupfer- oder Lichtwellenleiter", "Trasse"));

            double kostenBusGesamt = 0;
            // With buskabel "ohne", kostenBusGesamt stays 0 and the row shows no quantity or
            // total. Otherwise the quantity shown is getTrassenmeter times the surcharge
            // multiplier, for example 1000 m at 43 % gives 1430 Trm, while the cost comes from
            // holeKostenBuskabel.
            if (pr.wvn.buskabel != "ohne")
            {
                kostenBusGesamt = pr.holeKostenBuskabel(false);
                if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td>" + zahl(pr.wvn.getTrassenmeter() * zuschlägeBus, 1, 0, 1) + "<td>Trm</td><td colspan=7>Buskabel (= (Neubau und Vorhanden) + Längenzuschlag in % )(3)</td>" + zahl(buskabelpreisJeTrm, 1, 0, 1) + "<td>&euro;/Trm=</td>" + zahl(kostenBusGesamt, 1, 0, 1) + "<td>K(GA<sub>Bus</sub>)</td></tr>"));
            }
            else
            {
                if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td></td><td>Trm</td><td colspan=7>Buskabel (= (Neubau und Vorhanden) + Längenzuschlag in % )</td>" + zahl(buskabelpreisJeTrm, 1, 0, 1) + "<td>&euro;/Trm=</td><td></td><td>K(GA<sub>Bus</sub>)</td></tr>"));
            }
            // This row has the fixed label 35a and does not advance ZeilenNr. Its cost is only
            // shown here and is added to the bus cost further down.
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>35a</td><td>" + curProjekt.wvn.getTiefbaumeter().ToString("#,##0.0") + "</td><td>Trm</td><td colspan=7>zusätzliche Tiefbaukosten f. Buskabel</td><td>" + curProjekt.holeZusätzlicheTiefbaukosten(false).ToString() + "<td></td></tr>"));

            double anzahlDocks = pr.getAnzahlVerbindungseinrichtungen();
            double unitValue = 1; //Einheitspreis

            double ga2Faktor = curProjekt.preisfaktoren.holeFaktor("GA2");
            if (double.IsNaN(ga2Faktor))
                ga2Faktor = 1;
            // Buskabel values starting with "Cu" use the VeSpKu price; every other value,
            // including "ohne", uses VeSpLWL. The price is then scaled by the GA2 factor, which
            // defaults to 1.
            if (pr.wvn.buskabel.StartsWith("Cu"))
            {
                unitValue = Nongui.Stammdaten.getInstance().getValue("GA", "VeSpKu");
            }
            else
            {
                unitValue = Nongui.Stammdaten.getInstance().getValue("GA", "VeSpLWL");
            }
            unitValue *= ga2Faktor;

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahlDocks + "</td><td>Stück</td><td colspan=7>Verbindungseinrichtungen</td>" + zahl(unitValue, 1, 0, 1) + "<td>&euro;/=</td>" + zahl(pr.holeKostenVerbindungseinrichtungen(false), 1, 0, 1) + "<td></td></tr>"));
            
            // The damping measurement uses the same count of connection units, priced by the GA DM
            // entry and the GA2 factor.
            anzahlDocks = pr.getAnzahlVerbindungseinrichtungen();
            unitValue = ga2Faktor * Nongui.Stammdaten.getInstance().getValue("GA", "DM");
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahlDocks + "</td><td>Stück</td><td colspan=7>Dämpfungsmessung</td>" + zahl(unitValue, 1, 0, 1) + "<td>&euro;/=</td>" + zahl(pr.holeKostenDämpfungsmessung(false), 1, 0, 1) + "<td></td></tr>"));

            #endregion Buskabelkosten

            #region Dp.Wvn
            // Data-point count: the entered DpStörmeldung, or, when that is NaN, the number of
            // active strands with moisture monitoring times the default per alarm. Example: three
            // such strands and a default of 1 give 3. The count is only displayed; the row cost
            // comes from holeKostenStörmelder.
            double anzahlDps = pr.wvn.DpStörmeldung;
            if (double.IsNaN(anzahlDps))
            {
                double count = 0;
                for (int c = 0; c < 5; c++) //all stränge
                {
                    if (pr.wvn.stränge[c].inaktiv) continue;
                    if (pr.wvn.stränge[c].feuchteüberwachung)
                        count++;
                }
                anzahlDps = count * Nongui.Stammdaten.getVorschlagswert("WVNDpProStörmeldung");
            }

            double kostenEinDp = pr.getDpKosten(false); //Kosten für ein Dp Wvn
            double anzahlDpsÜberND = pr.holeKostenStörmelder(Nongui.Wert.BUein);

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td>" + anzahlDps + "</td><td>Stück</td><td colspan=7>Datenpunkt (Zentralgerät FÜW, 1 Dp je Z.-Gerät)</td>" + zahl(kostenEinDp, 1, 0, 1) + "<td>&euro;/=</td>" + zahl(anzahlDpsÜberND, 1, 0, 1) + "<td>K(GA<sub>Dp</sub>)</td></tr>"));

            #endregion Dp Wvn

            // K(GA) is summed here before the additional earthworks are added to kostenBusGesamt
            // below, so this row leaves them out while ergInvKosten includes them.
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Kosten der Gebäudeautomation = K(GA)-Gesamt=Summe Zeile 35 bis 38</td><td>=</td>" + zahl(anzahlDpsÜberND + kostenBusGesamt + pr.holeKostenVerbindungseinrichtungen(false) + pr.holeKostenDämpfungsmessung(false), 1, 0, 1) + "<td>K(GA)</td></tr>"));
            double gawert = curProjekt.holePlanungskostenWVN(false);
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>KG 730 Planungskosten = (Summe Zeile 34+39) x f(Plan)</td><td>=</td>" + zahl(gawert, 1, 0, 1) + "<td>K(Plan)</td></tr>"));

            #region Zusätzliche Tiefbaukosten Bus
            double gesKostenBusZusatztiefbau = curProjekt.holeZusätzlicheTiefbaukosten(false);
            kostenBusGesamt += gesKostenBusZusatztiefbau;
            #endregion Zusätzliche Tiefbaukosten Bus

            // Automation investment: data points, bus cable including the additional earthworks,
            // connection units and damping measurement.
            double ergInvKosten = anzahlDpsÜberND + kostenBusGesamt;
            ergInvKosten += pr.holeKostenVerbindungseinrichtungen(false);
            ergInvKosten += pr.holeKostenDämpfungsmessung(false);

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td style=\"background-color: #cccccc\"></td><td colspan=3>Investitionskosten in &euro;</td><td colspan=8 style=\"background-color: #cccccc\"></td><td>&euro;</td></tr>"));

            // Total investment K(WVN) = automation + K(BG Ges) + planning.
            double gesamtinv = ergInvKosten+gesKostenAlles+gawert;

            // In this silent mode the total is returned through the ref parameter in default
            // double formatting of the current culture. Since silentMode is then not empty, all
            // remaining output statements stay skipped.
            if (silentMode == "Investitionskosten")
            {
                silentMode = gesamtinv.ToString();    
            }

            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Investitionskosten des WVN = K (WVN) = Summe der Kosten aus Zeile 34+39+40</td><td>=</td>" + zahl(gesamtinv, 1, 1, 1) + "<td>K(WVN)</td></tr>"));
            if (silentMode == "") sw.WriteLine(Nongui.Stammdaten.toHTML("<tr><td style=\"background-color: #cccccc\"></td><td colspan=3>Jahreskosten in &euro;/a</td><td colspan=8 style=\"background-color: #cccccc\"></td><td>&euro;/a</td></tr>"));

            // The annuity factors are read from the project by cost-group key.
            double regler = pr.holeAnnuitätsfaktor("339");
            double faktor = pr.holeAnnuitätsfaktor("544");
            double bus = pr.holeAnnuitätsfaktor("480WVN");
            double gawert2 = curProjekt.holeAnnuitätsfaktor("770");

            // Each cost group has its own annuity factor, as the row label says: a1 goes with the
            // building entries K(BG Geb), a2 with the route components K(BG WVN), a3 with
            // automation and a4 with planning.
            double jahreskosten = regler * summeKostenGeb + faktor * gesKostenBaugruppen + bus * ergInvKosten + gawert2 * gawert;

            // With the global rounding flag set, the capital service is passed through Aufrunden
            // with step 10; maintenance below is handled the same way.
            if (Nongui.Projekt.rounding)
                jahreskosten = Nongui.Stammdaten.Aufrunden(jahreskosten, 10);

            if (silentMode == "") sw.WriteLine("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Kapitaldienst=Kd(WVN)=K(BG<sub>Geb</sub>)&times;a1+K(BG<sub>WVN</sub>)&times;a2+K(GA)&times;a3+K(Plan)&times;a4</td><td>=</td>" + zahl(jahreskosten, 1, 0, 1) + "<td>Kd</td>");

            // The maintenance rate is a percentage turned into a fraction, with the default used
            // when NaN. Example: 1.5 gives 0.015, so an investment of 200000 € yields 3000 € per
            // year.
            double instandhaltungswert = pr.jahreskosten.holeFaktor("instandhaltungWVN") / 100;
            if(double.IsNaN(instandhaltungswert)) instandhaltungswert = Nongui.Stammdaten.getVorschlagswert("standardInstandhaltungWVN") / 100;
            double invKosten = gesamtinv * instandhaltungswert;
            
            if (Nongui.Projekt.rounding)
                invKosten = Nongui.Stammdaten.Aufrunden(invKosten, 10);
            
            if (silentMode == "") sw.WriteLine("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=5>Instandhaltungskosten=K(Inst,WVN)=Zeile 34 + 39 &times; i</td><td></td><td colspan=3>(i=" + instandhaltungswert.ToString("0.00") + ")</td>" + zahl(invKosten, 1, 0, 1) + "<td>K(Inst)</td></tr>");
            if (silentMode == "") sw.WriteLine("<tr><td>" + (ZeilenNr++) + "</td><td colspan=2 style=\"background-color: #cccccc\"></td><td colspan=8>Jahreskosten des WVN = Summe der Zeile 42+43</td><td>=</td>" + zahl(invKosten + jahreskosten, 1, 1, 1) + "</tr>");

            // In this silent mode the annual total is maintenance plus capital service. With
            // rounding, both parts go through Aufrunden with step 10, as in the printed rows, so
            // the returned value matches the sheet.
            if (silentMode == "Jahreskosten")
            {
                if (!Nongui.Projekt.rounding)
                    silentMode = (gesamtinv * instandhaltungswert + jahreskosten).ToString();
                else
                    silentMode = (Nongui.Stammdaten.Aufrunden(gesamtinv * instandhaltungswert, 10) + Nongui.Stammdaten.Aufrunden(jahreskosten, 10)).ToString();
            }

            // Report mode ends by closing the table and the output, then passes the generated file
            // to Process.Start for display.
            if (silentMode == "") sw.WriteLine("</table>");
			if (silentMode == "") beenden(); //Output schließen und externes Programm beenden
			if (silentMode == "") System.Diagnostics.Process.Start(filename); //Ergebnisse anzeigen 
		}

		/// <summary>
		/// Menge einer Zusatzmaßnahme für ihre Zelle (Export und Vorschau); nicht eingegeben (NaN)
		/// bleibt die Zelle leer.
		/// </summary>
		internal static string menge(double wert)
		{
			// NaN marks an unentered quantity and yields an empty cell; any other value uses the
			// default double formatting of the current culture.
			return double.IsNaN(wert) ? "" : wert.ToString();
		}
	}/* EOC */

}/* EON */
