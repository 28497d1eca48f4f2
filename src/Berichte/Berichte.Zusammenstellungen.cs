/*
 * Builds several report documents for a project: comparable costs, data point counts, cost groups
 * per house station, TWW mixing control costs and explanatory reports. Each public report method
 * gets a file path from starten or startenRTF and writes HTML or RTF through the shared writer sw.
 * It then calls beenden or beendenRTF and opens the file with Process.Start. Many helpers read the
 * shared static curProjekt; Datenpunkte and ZdGWH assign it, and the cost group helpers copy it
 * into UltimateBericht.curProjekt before delegating sums there. Cost trees are walked recursively,
 * with leaf values taken from the Bauunterlage and falling back to the node's mpl value.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Alterel.Nongui;
using System.Windows.Forms;

namespace Alterel.Berichte
{
	public partial class Berichte
	{
		/// <summary>
		/// Writes the comparable cost summary for one energy carrier and page. It gives investment
		/// costs, annual costs and heat prices in the columns WEA, WVN, GA and WH, each followed by
		/// a total. It reads curProjekt as well as pr but never assigns curProjekt itself, so that
		/// shared field must already refer to the intended project.
		/// </summary>
		public static void ZdvK(Projekt pr, int seite, Energie energie)

		{
			// dn is the path that Process.Start opens after beenden.
			string	dn=starten(8);
			sw.WriteLine("<h1>Zusammenstellung der vergleichbaren Kosten</h1>");
			string txt="";

			// The caption line is written only for one to three WEA units; any other count goes
			// straight to the table.
			if (pr.AnzahlWE >= 1 && pr.AnzahlWE <= 3)	{
				txt = "WEA: ";
				if (energie == Energie.HEL)	{
					txt += "Heizöl-EL";
				}
				if (energie == Energie.EG)	{
					txt += "Erdgas";
				}
				if (energie == Energie.KO)	{
					txt += "Erdgas/ Heizöl-EL";
				}
				if (energie == Energie.FW)	{
					txt += "Fernwärme";
				}
				string str = "";
				// Marks the first seite-1 units as BWT and the rest as konv. For example, AnzahlWE
				// = 3 and seite = 2 yields "(BWT, konv., konv.)", while seite = 1 marks every unit
				// konv.
				for (int i = 0; i < pr.AnzahlWE; i++)	{
					if (str.Length > 0)	{
						str += ", ";
					}
					if (i < seite-1)	{
						str += "BWT";
					}
					else	{
						str += "konv.";
					}
				}
				str = "(" + str + ")";
				txt = txt + ", " + str;
				sw.Write(Stammdaten.toHTML(txt) + "<br>");
			}
			sw.WriteLine("<table>");

			sw.Write("<tr><th></th><th colspan=2><i>spez. Anlagenwerte</i></th><th>Einheit</th></tr>");
			// zahl returns a complete table cell ending in </td>; its extra arguments control
			// formatting.
			sw.Write(Stammdaten.toHTML("<tr><td>1</td><td>Gesamtanlagenleistung</td><td>Q<sub>Anl</sub></td><td>MW</td>" + zahl(pr.getGesamtanlagenleistung(false), 0, 0, 1) + "</tr>"));
			sw.Write(Stammdaten.toHTML("<tr><td>2</td><td>Jahreswärmebedarf</td><td>Q<sub>Wa</sub></td><td>MWh/a</td>" + zahl(pr.getJahreswärmebedarf(false), 0, 0, 1) + "</tr>"));
			
			sw.Write("<tr><th></th><th colspan=2><i>Vergleichbare Kosten</i></th><th></th><th>WEA</th><th>WVN</th><th>GA</th><th>WH</th></tr>");
			double gk;

			// The WEA investment is the project's own investment for this energy carrier and page
			// plus the BHKW planning costs.
			gk  = pr.holeInvestitionskosten(energie, seite, false);
			gk += pr.holeBHKWPlanungskosten(false);

			txt="Investitionskosten";
			AuswerteblattWVN(pr, ref txt);
			double wvn = Convert.ToDouble(txt);
			if (double.IsNaN(wvn)) 	wvn = 0;

			txt="Investitionskosten";
			// Mode 2 yields the WH investment; unlike the WVN value, a NaN here is not replaced by
			// zero, so it would carry into the totals.
			AuswerteblattWHGesamt(pr, 2, ref txt);
			double wh = Convert.ToDouble(txt);

			double dummy = 0;
			// Adds the planning costs of each selected house station to the WH investment.
			foreach (Hausstation h in curProjekt.hausstationen)	{
				if (h.erwählt)	{
					dummy += h.holePlanungskosten(false);
				}
			}
			wh += dummy;

			double ga = pr.holeInvestitionskostenGA();

			sw.Write("<tr><td>3</td><td>Investitionskosten</td><td>K<sub>inv</sub></td><td>&euro;</td>" + zahl(gk, 1, 0, 1) + zahl(wvn, 1, 0, 1) + zahl(ga, 1, 0, 1) + zahl(wh, 1, 0, 1) + "</tr>");
			sw.Write("<tr><td>4</td><td colspan=2>Gesamt-Investitionskosten</td><td>&euro;</td><td colspan=3></td>" + zahl(gk+wvn+wh+ga, 1, 0, 1) + "</tr>");

			sw.Write("<tr><th>&nbsp;</th></tr>");

			double jk;

			// WEA annual costs combine the project annual costs, the BHKW annual costs and the
			// BHKW planning costs annualised with the factor for key "770". With a factor of 0.1
			// and planning costs of 20,000 €, this adds 2,000 €/a.
			jk  = pr.holeJahreskosten(energie, seite, false);
			jk += curProjekt.holeBHKWJahreskosten();
			jk += curProjekt.holeAnnuitätsfaktor("770") * curProjekt.holeBHKWPlanungskosten(false);

			txt="Jahreskosten";
			AuswerteblattWVN(pr, ref txt);
			double wvn2 = Convert.ToDouble(txt);
			if (double.IsNaN(wvn2)) 	wvn2 = 0;

			txt="Jahreskosten";
			// Mode 3 yields the WH annual costs; the planning capital service of each selected
			// house station is added below.
			AuswerteblattWHGesamt(pr, 3, ref txt);
			double wh2 = Convert.ToDouble(txt);

			dummy = 0;
			foreach (Hausstation h in curProjekt.hausstationen)	{
				if (h.erwählt)	{
					dummy += h.holeKapitaldienstPlanung(false);
				}
			}
			wh2 += dummy;

			double ga2 = ga * pr.holeAnnuitätsfaktor("480");
			// The GA annual costs shown come from holeJahreskostenGA.
			ga2 = pr.holeJahreskostenGA();

            sw.Write("<tr><td>5</td><td>Jahreskosten</td><td>K<sub>a</sub></td><td>&euro;/a</td>" + zahl(jk, 1, 0, 1) + zahl(wvn2, 1, 0, 1) + zahl(ga2, 1, 0, 1) + zahl(wh2, 1, 0, 1) + "</tr>");
			sw.Write("<tr><td>6</td><td colspan=2>Gesamt-Jahreskosten</td><td>&euro;/a</td><td colspan=3></td>" + zahl(jk+wvn2+wh2+ga2, 1, 0, 1) + "</tr>");

			// Every heat price divides an annual cost by this demand; a demand of zero gives
			// infinity or NaN in double arithmetic, not an exception.
			double jw = curProjekt.getJahreswärmebedarf(false);

			// The specific heat price including CO2 is appended, with two decimals and in
			// parentheses, inside the WEA cell by inserting it before that cell's closing tag.
			double wpEnergie = curProjekt.getSpezWärmepreis(energie, seite, true);
			string anzeige = " (" + wpEnergie.ToString("#,##0.00") + ")";

			string WP = zahl(jk/jw, 0, 0, 1);
			WP = WP.Replace("</td>",anzeige + "</td>");
			sw.Write(Stammdaten.toHTML("<tr><td>7</td><td colspan=2>Wärmepreis (incl. CO<sub>2</sub>-Klimakosten)</td><td>&euro;/MWh</td>" + WP + zahl(wvn2/jw, 0, 0, 1) + zahl(ga2/jw, 0, 0, 1) + zahl(wh2/jw, 0, 0, 1) + "</tr>"));
			sw.Write(Stammdaten.toHTML("<tr><td>8</td><td colspan=2>Gesamt-Wärmepreis</td><td>&euro;/MWh</td><td colspan=3></td>" + zahl((jk+wvn2+ga2+wh2)/jw, 0, 0, 1) + "</tr>"));
            // This second total uses wpEnergie in place of jk/jw for the WEA share and adds the
            // per-MWh prices of the other columns. For example, 80 plus 5,000 €/a over 1,000 MWh/a
            // gives 85 €/MWh.
            sw.Write(Stammdaten.toHTML("<tr><td>8</td><td colspan=2>Gesamt-Wärmepreis incl. CO<sub>2</sub>-Berechnung</td><td>&euro;/MWh</td><td colspan=3></td>" + zahl((wpEnergie + (wvn2 + ga2 + wh2) / jw), 0, 0, 1) + "</tr>"));
            
            sw.WriteLine("</table>");

			beenden();
			// Process.Start opens the finished file with the application associated with its type.
			Process.Start(dn);
		}

		/// <summary>
		/// Lists data point counts as MPL, BU, foreign data points and a total of BU plus foreign.
		/// The list has a WEA row when there are one to three units, a row for each selected house
		/// station and a sum row. curProjekt is set to pr first, so the calls through curProjekt
		/// refer to the same project.
		/// </summary>
		public static void Datenpunkte(Projekt pr, Energie energie, int seite)
		{
			curProjekt = pr;
			string	dn=starten(8);
			sw.WriteLine("<h1>&Uuml;bersicht der Datenpunktanzahl</h1>");
			string txt="";

			if (pr.AnzahlWE >= 1 && pr.AnzahlWE <= 3)	{
				txt = "WEA: ";
				if (energie == Energie.HEL)	{
					txt += "Heizöl-EL";
				}
				if (energie == Energie.EG)	{
					txt += "Erdgas";
				}
				if (energie == Energie.KO)	{
					txt += "Erdgas/ Heizöl-EL";
				}
				if (energie == Energie.FW)	{
					txt += "Fernwärme";
				}
				string str = "";
				for (int i = 0; i < pr.AnzahlWE; i++)	{
					if (str.Length > 0)	{
						str += ", ";
					}
					if (i < seite-1)	{
						str += "BWT";
					}
					else	{
						str += "konv.";
					}
				}
				str = "(" + str + ")";
				txt = txt + ", " + str;
				sw.Write(Stammdaten.toHTML(txt) + "<br>");
				// The installed capacity is printed with two decimals, and only together with the
				// caption.
				sw.Write("Q<sub>Anl</sub>: " + pr.getGesamtanlagenleistung(false).ToString("0.00"));
			}
			// Summenbildung:
			double sDpMPL, sDpBU, sDpFremd, sDpGesamt;
			sDpMPL = 0;
			sDpBU = 0;
			sDpFremd = 0;
			sDpGesamt = 0;

			sw.WriteLine("<table>");
			sw.WriteLine(Stammdaten.toHTML("<tr><th>Gebäude/WH</th>" + 
				"<th>MPL</th>" +
				"<th>BU</th>" +
				"<th>Fr.-Dp.</th>" + 
				"<th style=\"white-space:normal;\">Gesamt=<br>BU+Fr.-Dp</th>" + 
				"</tr>"));

			if (pr.AnzahlWE >= 1 && pr.AnzahlWE <= 3)	{
				pr.begründungen.holeBegründung("Datenpunkte" + energie.ToString());
				// The MPL cell passes true and the BU cell false to the GA and pump counts, while
				// the BHKW count enters both unchanged; the last cell is the BU value plus foreign
				// data points.
				sw.WriteLine(Stammdaten.toHTML(
					"<tr><td>WEA</td>" +
					"<td>" + (
						curProjekt.holeDatenpunkteBHKW() + 
						pr.holeDatenpunkteGA(energie, seite, true) +
						curProjekt.getDatenpunkteGAPumpen(true)).ToString() + "</td>" +

					"<td>" + (
						curProjekt.holeDatenpunkteBHKW()+ 
						pr.holeDatenpunkteGA(energie, seite, false) +
						curProjekt.getDatenpunkteGAPumpen(false)).ToString() + "</td>" +

					"<td>" + curProjekt.getFremddatenpunkteWEA().ToString() + "</td>" +
					"<td>" + (curProjekt.holeDatenpunkteBHKW()+ 
						curProjekt.holeDatenpunkteGA(energie, seite, false) +
						curProjekt.getDatenpunkteGAPumpen(false) +
						curProjekt.getFremddatenpunkteWEA()).ToString() +
					"</td></tr>"));

				// The sums repeat the same calls as the row above, so the Summe line matches the
				// displayed values.
				sDpMPL += curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, true)+ curProjekt.getDatenpunkteGAPumpen(true);
				sDpBU += curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
				sDpFremd += curProjekt.getFremddatenpunkteWEA();
				sDpGesamt += curProjekt.getFremddatenpunkteWEA() + curProjekt.holeDatenpunkteBHKW() + curProjekt.holeDatenpunkteGA(energie, seite, false) + curProjekt.getDatenpunkteGAPumpen(false);
			}


			// Only selected house stations get a row, labelled gebnr/whnr followed by gebbez.
			foreach (Hausstation hs in pr.hausstationen)	{
				if (hs.erwählt)	{
					sw.WriteLine(Stammdaten.toHTML(
						"<tr><td>" + hs.gebnr + "/" + hs.whnr.ToString() + " " + hs.gebbez +
						"</td><td>" + hs.getDp(true) +
						"</td><td>" + hs.getDp(false) + 
						"</td><td>" + curProjekt.getFremddatenpunkteWH(hs.gebnr, hs.whnr).ToString("0") +
						"</td><td>" + (hs.getDp(false) + curProjekt.getFremddatenpunkteWH(hs.gebnr, hs.whnr)).ToString() +
						"</td></tr>"));
					sDpMPL += hs.getDp(true);
					sDpBU += hs.getDp(false);
					sDpFremd += curProjekt.getFremddatenpunkteWH(hs.gebnr, hs.whnr);
					sDpGesamt += hs.getDp(false) + curProjekt.getFremddatenpunkteWH(hs.gebnr, hs.whnr);
				}
			}
			// Sum row over the WEA row and all selected station rows.
			sw.WriteLine("<tr><td><b>Summe</b></td>" + 
				"<td><b>" + sDpMPL.ToString() + "</b></td>" +
				"<td><b>" + sDpBU.ToString() + "</b></td>" +
				"<td><b>" + sDpFremd.ToString() + "</b></td>" +
				"<td><b>" + sDpGesamt.ToString() + "</b></td>" +
				"</tr>");
			sw.WriteLine("</table>");
			sw.WriteLine("<p>Fr.-Dp. = Fremd-Datenpunkte</p>");

			beenden();
			Process.Start(dn);
		}


		/// <summary>
		/// Sums the WVN costs of a cost group subtree. Node "481_" returns the fault indicator
		/// costs at BUein directly, without visiting children. A leaf uses holeKostenWVN, falls
		/// back to mpl when that is NaN and adds nothing if the value is still NaN. An inner node
		/// returns the sum of its children, so a subtree without values yields 0.
		/// </summary>
		private static double summenbildungBUWVN(MyNode e)
		{
			if (e.kg == "481_")	{
				return curProjekt.holeKostenStörmelder(Wert.BUein);
			}
			double dummy = 0;
			double temp = double.NaN;
			if(e.Nodes.Count == 0)	{
				temp = curProjekt.bauunterlage.holeKostenWVN(e.kg);
				if (double.IsNaN(temp))	temp = e.mpl;
				if (!double.IsNaN(temp))	{
					dummy += temp;
				}
			}
			else	{
				foreach( MyNode item in e.Nodes)	{
					dummy += summenbildungBUWVN(item);
				}
			}
			return dummy;
		}

		/// <summary>
		/// Same pattern for GLT: "481_" maps to the foreign data point costs and leaves to
		/// holeKostenGLT, with the same mpl fallback.
		/// </summary>
		private static double summenbildungBUGLT(MyNode e)
		{
			if (e.kg == "481_")	{
				return curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false);
			}

			double dummy = 0;
			double temp = double.NaN;
			if(e.Nodes.Count == 0)	{
				temp = curProjekt.bauunterlage.holeKostenGLT(e.kg);
				if (double.IsNaN(temp))	temp = e.mpl;
				if (!double.IsNaN(temp))	{
					dummy += temp;
				}
			}
			else	{
				foreach( MyNode item in e.Nodes)	{
					dummy += summenbildungBUGLT(item);
				}
			}
			return dummy;
		}

		
		/// <summary>
		/// Adds one kgC entry to kg for each digit-led node of the subtree, with its WVN sum in
		/// bu[0], then recurses. A node whose text does not start with a digit is skipped with its
		/// whole subtree, and an empty text makes char.IsDigit throw. Parents and children both get
		/// entries, so a parent's value already includes its children.
		/// </summary>
		private static void addKostengruppenGesamtWVN(ArrayList kg, MyNode cn)
		{
			if (!char.IsDigit(cn.Text,0))	{
				return;
			}
			kgC kgElement = new kgC(1);
			kgElement.kg = cn.kg;
			kgElement.kgt = cn.Text;
			kgElement.bu[0] = summenbildungBUWVN(cn);
			int i;
			// IndexOf relies on kgC's equality to find an entry for the same group; if one is
			// found, the sum is added to it instead of adding a duplicate.
			if ((i = kg.IndexOf(kgElement)) == -1)	{
				kg.Add(kgElement);
			}
			else	{
				((kgC)kg[i]).bu[0] += summenbildungBUWVN(cn);
			}
			foreach (MyNode item in cn.Nodes)	{
				addKostengruppenGesamtWVN(kg, item);
			}
		}

		/// <summary>
		/// GLT counterpart of addKostengruppenGesamtWVN, following the same skipping, merging and
		/// recursion rules.
		/// </summary>
		private static void addKostengruppenGesamtGLT(ArrayList kg, MyNode cn)
		{
			if (!char.IsDigit(cn.Text,0))	{
				return;
			}
			kgC kgElement = new kgC(1);
			kgElement.kg = cn.kg;
			kgElement.kgt = cn.Text;

			kgElement.bu[0] = summenbildungBUGLT(cn);

			int i;
			if ((i = kg.IndexOf(kgElement)) == -1)	{
				kg.Add(kgElement);
			}
			else	{
				((kgC)kg[i]).bu[0] += summenbildungBUGLT(cn);
			}
			foreach (MyNode item in cn.Nodes)	{
				addKostengruppenGesamtGLT(kg, item);
			}
		}

		/// <summary>
		/// Walks the children of mn, taking digit-led nodes and all leaves, and values them with
		/// UltimateBericht.summenbildungBU. Unlike the WVN and GLT variants, mn itself gets no
		/// entry, and the subtree of a skipped non-digit inner node is not visited.
		/// </summary>
		private static void addKostengruppenGesamt(ArrayList kg, MyNode mn, Energie energie, int seite)
		{
			foreach (MyNode item in mn.Nodes)	{
				if (char.IsDigit(item.Text,0) || item.Nodes.Count<=0)	{
					kgC kgElement = new kgC(1);
					kgElement.kg = item.kg;
					kgElement.kgt = item.Text;

					// UltimateBericht keeps its own curProjekt, so it is synced before every sum
					// it computes.
					Alterel.Berichte.UltimateBericht.curProjekt = curProjekt;
					kgElement.bu[0] = Alterel.Berichte.UltimateBericht.summenbildungBU(item, energie, seite);

					int i;
					if ((i = kg.IndexOf(kgElement)) == -1)	{
						kg.Add(kgElement);
					}
					else	{
						Alterel.Berichte.UltimateBericht.curProjekt = curProjekt;
						((kgC)kg[i]).bu[0] += Alterel.Berichte.UltimateBericht.summenbildungBU(item, energie, seite);
					}
					if (item.Nodes.Count>0)	{
						addKostengruppenGesamt(kg, item, energie, seite);
					}
				}
			}
		}


		/// <summary>
		/// Lists the cost groups for up to three selected house stations per page, one column each.
		/// Totals follow for the station cost groups (A), for all others (B) and for A+B.
		/// </summary>
		public static void ZdGWH(Projekt pr, int seite)
		{
			curProjekt = pr;
			string	dn=starten(8);
			ArrayList kg = new ArrayList();
			ArrayList wh = new ArrayList();
			// Page seite shows the selected stations numbered (seite-1)*3 to (seite-1)*3+2 in list
			// order. For example, seite = 2 with five selected stations shows the fourth and
			// fifth, and wSumme ends at 2. Here kg holds those Hausstation objects in the same
			// order.
			int gebSumme = 3;
			int wSumme = 0;
			int gebSumme2 = (seite-1)*gebSumme;
			int j = 0;
			foreach (Hausstation h in pr.hausstationen)	{
				if (h.erwählt)	{
					if (j>=gebSumme2 && wSumme < gebSumme)	{
						wh.Add(h.gebnr + "-" + h.whnr.ToString() + " " + h.gebbez);
						kg.Add(h);
						wSumme++;
					}
					j++;
				}
			}
			// The header spans two fixed columns plus one for each station on the page.
			printPageHeader(2 + wSumme);

			// The TreeView only holds the cost group tree, which is loaded from Stammdaten,
			// expanded for the project and filled with MPL values.
			TreeView t = new TreeView();
			Stammdaten.getTree(t,2);
			pr.expandTree(t, 2, null);
			pr.fillTreeMPL((MyNode)t.Nodes[0], 2);

			ArrayList kg1 = new ArrayList();

			int whIndex = 0;
			// Top-level nodes are matched by text against the labels in wh. whIndex selects both
			// the Hausstation from kg and the column curWHI, so matching nodes must appear in the
			// order the stations were collected.
			foreach (MyNode node in t.Nodes[0].Nodes)	{
				if (wh.Contains(node.Text))	{
					UltimateBericht.curProjekt = curProjekt;
					UltimateBericht.curWH = (Hausstation)kg[whIndex];
					UltimateBericht.curWHI = whIndex;
					UltimateBericht.addKostengruppen(kg1, node);
					whIndex++;
				}
			}

			// Bubble-Sort der Kostengruppen:
			bool change;
			// Bubble sort by kg string with a culture-sensitive CompareTo. It swaps the field
			// contents, cloning the arrays, instead of the list elements, and repeats passes until
			// one makes no swap.
			do	{
				change = false;
				for (int i = 0; i < kg1.Count-1; i++)	{
					if (((kgC)kg1[i]).kg.CompareTo(((kgC)kg1[i+1]).kg) > 0)	{
						string	ab;
						string	cd;
						double[] e;
						ab = ((kgC)kg1[i]).kg;
						cd = ((kgC)kg1[i]).kgt;
						e = (double[])((kgC)kg1[i]).bu.Clone();
						((kgC)kg1[i]).kg =	((kgC)kg1[i+1]).kg;
						((kgC)kg1[i]).kgt = ((kgC)kg1[i+1]).kgt;
						((kgC)kg1[i]).bu =	(double[])((kgC)kg1[i+1]).bu.Clone();
						((kgC)kg1[i+1]).kg = ab;
						((kgC)kg1[i+1]).kgt = cd;
						((kgC)kg1[i+1]).bu = (double[])e.Clone();
						change = true;
					}
				}
			} while (change);

			sw.WriteLine("<table>");
			sw.Write("<tr><td colspan=2>Kostengruppen nach DIN 276</td>");

			// The first space in each station label becomes a line break, so "12-1 Halle" shows
			// "12-1" above "Halle".
			for (int i = 0; i < wh.Count; i++)	{
				string ba = wh[i].ToString();
				int x = ba.IndexOf(" ");
				if (x != -1)	{
					ba = ba.Remove(x,1);
					ba = ba.Insert(x,"<br>");
				}
				sw.Write("<td align=\"center\" class=\"xl32\"><b>Geb&auml;ude</b><br>" + Stammdaten.toHTML(ba) + "</td>");
			}
			sw.WriteLine("</tr>");
			double[] wvnsumme = new double[gebSumme];
			double[] glsumme = new double[gebSumme];

			for (int i = 0; i < kg1.Count; i++)	{
				string zahlentext = "";
				zahlentext = "<tr>";		
				string txt = ((kgC)kg1[i]).kgt.ToString();
				string gr, be;
				// kgt is split at its first space into the group number gr and the description be;
				// text without a space shows "???" as the number and the whole text as
				// description.
				if (txt.IndexOf(" ") == -1)	{
					gr = "???";
					be = txt;
				}
				else	{
					gr = txt.Substring(0, txt.IndexOf(" "));
					be = txt.Substring(txt.IndexOf(" ") + 1);
				}
				string zs="";
				int an=0;
				// A number containing "0" gets 120% and an = 3, and one containing "00" overrides
				// this with 140% and an = 1. So "400" gives 140%, "410" gives 120% and "412" stays
				// normal with an = 0; an goes to zahl for every amount in the row.
				if (gr.IndexOf("0") != -1)	{
					zs = " style=\"font-size: 120%\" ";
					an = 3;
				}

				if (gr.IndexOf("00") != -1)	{
					zs= " style=\"font-size: 140%\" ";
					an=1;
				}

				zahlentext += "<td class=\"xl33\" align=\"right\" " + zs + ">" + gr + "</td><td>" + Stammdaten.toHTML(be) + "</td>";
				bool rowwithZahl=false;

				// Reads bu[k] for each column, so every kgC must carry at least wh.Count values.
				// Only amounts that are positive and not NaN enter the sums and make the row
				// visible, and rows without any are dropped.
				for (int k=0; k<wh.Count; k++)	{
					double betrag = ((kgC)kg1[i]).bu[k];
					if (!double.IsNaN(betrag) && betrag>0)	{
						rowwithZahl = true;
						// Keys with "00" at positions 1 and 2, such as "400_", add to the total,
						// and the listed keys add to share A; Substring(1,2) needs a key of at
						// least three characters.
						if (((kgC)kg1[i]).kg.Substring(1,2) == "00")
							glsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "394_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "399_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "412_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "422_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "481_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "494_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "499_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "594_")
							wvnsumme[k] += betrag;
						if (((kgC)kg1[i]).kg == "599_")
							wvnsumme[k] += betrag;
					}
					zahlentext += zahl(betrag, 1, an, 1);
				}
				if (rowwithZahl)	{
					sw.WriteLine(zahlentext + "</tr>");
				}
			}

			sw.Write("<tr><td></td><td>Kosten f&uuml;r WH (A) 1)</td>");
			for (int i = 0; i < wh.Count; i++)	{
				sw.WriteLine(zahl(wvnsumme[i],  1,1,1));
			}
			sw.WriteLine("</tr>");

			sw.Write("<tr><td></td><td>Kosten f&uuml;r Sonstiges (B) 2)</td>");
			for (int i = 0; i < wh.Count; i++)	{
				// Share B is the total minus share A for each column.
				sw.WriteLine(zahl(glsumme[i] - wvnsumme[i], 1,1,1));
			}
			sw.WriteLine("</tr>");

			sw.Write("<tr><td></td><td>Gesamt (A+B)</td>");
			for (int i = 0; i < wh.Count; i++)	{
				sw.WriteLine(zahl(glsumme[i],1,1,1));
			}
			sw.WriteLine("</tr>");

			sw.WriteLine("</table>");
			sw.WriteLine(Stammdaten.toHTML("1) KG 394, 399, 412, 422, 481/482, 494, 499, 594, 599<br>" +
				"2) alle sonstigen Kostengruppen"));

			beenden();
			Process.Start(dn);
		}
		
		/// <summary>
		/// RTF version of the explanatory report. The title is chosen from curBereich and, for wea
		/// and son, the energy carrier. If nothing matches, the title text stays empty. A
		/// RichTextBox turns the title into RTF markup. Then every Textpaar in endlosPanel writes
		/// its RTF in the order of the control collection.
		/// </summary>
		public static void Erläuterungsbericht(FormBerichtsaufbereitung form)
		{
			string	dn=startenRTF(9);
			System.Windows.Forms.RichTextBox txt = new System.Windows.Forms.RichTextBox();

			if (form.curBereich=="wea")	{
				if (form.energie == Energie.HEL)	{
					txt.Text = "Erläuterungsbericht WEA, Heizöl-EL";
				}
				if (form.energie == Energie.EG)	{
					txt.Text = "Erläuterungsbericht WEA, Erdgas";
				}
				if (form.energie == Energie.KO)	{
					txt.Text = "Erläuterungsbericht WEA, Kombi";
				}
				if (form.energie == Energie.FW)	{
					txt.Text = "Erläuterungsbericht WEA, Fernwärme";
				}
			}
			if (form.curBereich=="wvn")	{
				txt.Text = "Erläuterungsbericht WVN";
			}
			if (form.curBereich=="bhkw")	{
				txt.Text = "Erläuterungsbericht BHKW";
			}
			if (form.curBereich=="ga")	{
				txt.Text = "Erläuterungsbericht GA - Managementebene";
			}
			if (form.curBereich=="wh")	{
				txt.Text = "Erläuterungsbericht Wärmetechnische Hausstationen";
			}
			if (form.curBereich=="son")	{
				if (form.energie == Energie.HEL)	{
					txt.Text = "Erläuterungsbericht Sonstiges, Heizöl-EL";
				}
				if (form.energie == Energie.EG)	{
					txt.Text = "Erläuterungsbericht Sonstiges, Erdgas";
				}
				if (form.energie == Energie.KO)	{
					txt.Text = "Erläuterungsbericht Sonstiges, Kombi";
				}
				if (form.energie == Energie.FW)	{
					txt.Text = "Erläuterungsbericht Sonstiges, Fernwärme";
				}
			}

			string s;
			// If reading Rtf throws, the title becomes "kein Energieträger" and is read again; a
			// second failure is not caught.
			try {s = txt.Rtf.Trim();} catch (Exception)
				{
					txt.Text = "kein Energieträger";
					s = txt.Rtf.Trim();
				}
			// Removing the outer braces leaves only the inner content of the RichTextBox's
			// self-contained document, which is written between startenRTF and beendenRTF.
			if (s.StartsWith("{"))	{
				s=s.Substring(1);
			}
			if (s.EndsWith("}"))	{
				s=s.Substring(0,s.Length-1);
			}
			sw.WriteLine(s);

			// Only Textpaar controls contribute; any other control in endlosPanel is ignored.
			foreach (Control c in form.endlosPanel.Controls)	{
				if (c is Textpaar)	((Textpaar)c).writeRTF(sw);
			}
			beendenRTF();
			Process.Start(dn);
		}
		
		/// <summary>
		/// HTML counterpart of Erläuterungsbericht: the same title choices become an h1 heading,
		/// and each Textpaar writes HTML instead of RTF.
		/// </summary>
		public static void ErläuterungsberichtHTML(FormBerichtsaufbereitung form)
		{
			string	dn=starten(9);

			if (form.curBereich=="wea")	{
				if (form.energie == Energie.HEL)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht WEA, Heizöl-EL</h1>"));
				}
				if (form.energie == Energie.EG)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht WEA, Erdgas</h1>"));
				}
				if (form.energie == Energie.KO)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht WEA, Kombi</h1>"));
				}
				if (form.energie == Energie.FW)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht WEA, Fernwärme</h1>"));
				}
			}
			if (form.curBereich=="wvn")	{
				sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht WVN</h1>"));
			}
			if (form.curBereich=="bhkw")	{
				sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht BHKW</h1>"));
			}
			if (form.curBereich=="ga")	{
				sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht GA - Managementebene</h1>"));
			}
			if (form.curBereich=="wh")	{
				sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht Wärmetechnische Hausstationen</h1>"));
			}
			if (form.curBereich=="son")	{
				if (form.energie == Energie.HEL)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht Sonstiges, Heizöl-EL</h1>"));
				}
				if (form.energie == Energie.EG)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht Sonstiges, Erdgas</h1>"));
				}
				if (form.energie == Energie.KO)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht Sonstiges, Kombi</h1>"));
				}
				if (form.energie == Energie.FW)	{
					sw.WriteLine(Stammdaten.toHTML("<h1>Erläuterungsbericht Sonstiges, Fernwärme</h1>"));
				}
			}

			foreach (Control c in form.endlosPanel.Controls)	{
				if (c is Textpaar)	((Textpaar)c).write(sw);
			}
			beenden();
			Process.Start(dn);
		}

		/// <summary>
		/// Covers every house station, with no erwählt filter, and every TWW system that has at
		/// least one shower area. Each such system gets a header row, one row per shower area with
		/// MPL and BU mixing control costs, and a sum row.
		/// </summary>
		public static void ZusammenstellungTWW(Projekt pr)
		{
			string	dn=starten(8);
			sw.WriteLine("<h1>Anlage zum Berechnungsprotokoll WH: TWW-Mischregelung</h1>");



						sw.WriteLine("<table border>");
						sw.WriteLine("<tr><th>D-/W-Bereich</th>" +
							"<th style=\"white-space: normal\">Anzahl der<br>D-/W-Stellen<br>[St]</th>" +
							"<th style=\"white-space: normal\">System-<br>auswahl<br>Th o. G</th>" +
							"<th style=\"white-space: normal\">Nenn-<br>durchmesser<br>[DN]</th>" +
							"<th style=\"white-space: normal\">Kosten<br>Musterplanung<br>[&euro;]</th>" +
							"<th style=\"white-space: normal\">Kosten<br>Bauunterlage<br>[&euro;]</th></tr>");
						foreach (Hausstation hs in pr.hausstationen)	{
							foreach (Hausstation.ParamTWWdirekteBestimmung twwdb in hs.TWWSysteme)	{
								if (twwdb.duschbereiche.Count>0)	{
									// The TWE number is the system's 1-based position in
									// TWWSysteme.
									sw.WriteLine("<tr><td>Geb&auml;ude</td><td colspan=2><b>" + hs.gebnr + "/" + Stammdaten.toHTML(hs.gebbez) + "</b></td>" +
										"<td>Hausstation:</td>" + zahl(hs.whnr, 1, 5, 1) + "<td><b>TWE " + (hs.TWWSysteme.IndexOf(twwdb)+1) + "</b></td></tr>");
									string txts="";
									int	anDN;
									double sum;
									foreach (Duschbereich dub in twwdb.duschbereiche)	{
										txts="";
										// A system beginning with "Tf" shows TfG and any other
										// shows Th, and Substring(0,2) needs at least two
										// characters. TfG takes its nominal diameter from
										// getAnschlussdimension(stellen), while Th always reports
										// DN 15.
										if (dub.system.Substring(0,2)=="Tf")	{
											txts="TfG";
										}
										else	{
											txts="Th";
										}
										anDN=Stammdaten.getAnschlussdimension(dub.stellen);
										if (txts=="Th")	{
											anDN=15;
										}
										sw.Write("<tr>" + zahl(dub.nr, 1,5,1) + zahl(dub.stellen, 1,5,1) + "<td><b>" + txts + "</b></td><td>" + anDN.ToString() + "</td>");
										sw.WriteLine("<td align=\"right\">" + (sum=dub.holeKostenMischregelung(true)).ToString("0") + "</td>" +
											"<td align=\"right\">" + (sum=dub.holeKostenMischregelung(false)).ToString("0") + "</td></tr>");
									}

									// The sum row asks the house station for the total of this
									// system id instead of adding the rows written above.
									sw.WriteLine("<tr><td colspan=3></td><td>Summe:</td><td><b>" + (sum=hs.holeKostenMischregelung(true, twwdb.id)).ToString("0") + "</b></td>" +
										"<td><b>" + (sum=hs.holeKostenMischregelung(false, twwdb.id)).ToString("0") + "</b></td></tr>");
								}
							}
						}

			sw.WriteLine("</table>");
			beenden();
			Process.Start(dn);
		}

		/// <summary>
		/// Calls the three-argument form with a throwaway string and ignores whatever is written
		/// back into it.
		/// </summary>
		public static void AuswerteblattWHGesamt(Projekt pr, int modus)
		{
			string dummy = "";
			AuswerteblattWHGesamt(pr, modus, ref dummy);
		}


	}
}
