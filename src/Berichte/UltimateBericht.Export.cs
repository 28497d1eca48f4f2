/*
 * Exports report content as an HTML file that Word or Excel can also open, and checks WEA
 * data-point totals for deviations. Export.starten creates a temp file and writes the head for the
 * chosen Export.mode. Callers then write body markup through the shared Export.sw, and
 * printPageHeader adds a title table built from UltimateBericht.bericht, energie, seite and
 * curProjekt. Export.beenden closes the body and the file. The deviation helpers write each block
 * to both printTextblock and Export.sw, so starten must run before them and beenden after. Spalten
 * turns column boundaries into percentages and page x positions.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Alterel.Nongui;
using System.Text;
using System.IO;
using System.Data.OleDb;
using System.Runtime.InteropServices;

namespace Alterel.Berichte
{
	/// <summary>
	/// was man so aus der ULTIMATE.print kennt
	/// Aufrufer gibt das Seitengerüst vor (steht in DB)
	/// </summary>
	public partial class UltimateBericht
	{
		/// <summary>
		/// Writes one deviation block twice: once to the print path through printTextblock and once
		/// as an HTML paragraph to Export.sw. Heading and deviation are always written. The reason
		/// goes in only when it still has text after trimming; otherwise the paragraph is just
		/// closed, so the HTML stays balanced either way.
		/// </summary>
		protected static void SonstigeBegründungstexte_Blockausgabe(string ueberschrift, string abweichung, string begründung)
		{
			printTextblock(ueberschrift, 11, 1);
			Export.sw.WriteLine(Stammdaten.toHTML("<p><b>" + ueberschrift + "</b><br>"));

			printTextblock(abweichung, 11, 4);
			Export.sw.WriteLine(Stammdaten.toHTML("<i>" + abweichung + "</i><br/>"));

			// Trimming first means a reason made only of whitespace or line breaks counts as empty
			// and adds no extra line to either output.
			begründung = begründung.Trim();
			if (begründung.Length > 0)
			{
				// The appended line break plus space gives the printed block a trailing empty
				// line, which separates it from the next block. The HTML side has no such spacing.
				printTextblock(begründung + "\r\n ", 11);
				Export.sw.WriteLine(Stammdaten.toHTML(begründung + "</p>"));
			}
			else
				Export.sw.WriteLine("</p>");
		}
	
		/// <summary>
		/// Adds up the data points of one energy carrier twice. summeMPL holds the proposed (MPL)
		/// values. summeUL holds the chosen values, falling back to the MPL value wherever no value
		/// was chosen. A block is written only if the two totals differ or a stored reason exists.
		/// </summary>
		protected static void SonstigeBegründungstexte_WEA_Datenpunkte(Energie energie)
		{
			// The three pellet variants use the regular generator count and the per-energy storage
			// and central-plant values; all other carriers use the HEL-prefixed ones further down.
			int AnzahlWE = curProjekt.AnzahlWE;
			bool nurReg = false;
			if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)
			{
				AnzahlWE = curProjekt.AnzahlWEReg;
				nurReg = true;
			}
			int isPUForIH = 0;
			double summeMPL = 0;
			double summeUL = 0;
			double val, uval;

			// Each part follows the same pattern: val is the MPL proposal, uval is the stored
			// choice, and int.MinValue in uval means nothing was chosen.
			val = curProjekt.getDpMPLWe(0, 0, energie);
			uval = curProjekt.DpWe1KONV[energie];
			if (nurReg)
				uval = curProjekt.DpWe1KONV[energie];
			else
				if (energie == Energie.EG) uval = curProjekt.DpWe1KONV[energie];
			summeMPL += val;
			// Using the MPL value for an unchosen entry makes that entry add the same amount to
			// both totals, so only real choices can create a difference. Example: val 4 with uval
			// int.MinValue adds 4 to both sums.
			summeUL += uval != int.MinValue ? uval : val;
			// The second and third generator parts are added only when the project has that many
			// generators, for example AnzahlWE 2 adds index 1 but skips index 2.
			if (isPUForIH == 0 && AnzahlWE > 1)
			{
				val = curProjekt.getDpMPLWe(1, 0, energie);
				if (nurReg)
					uval = curProjekt.DpWe2KONV[energie];
				else
				{
					uval = curProjekt.DpWe2KONV[energie];
					if (energie == Energie.EG) uval = curProjekt.DpWe2KONV[energie];
				}
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			if (isPUForIH == 0 && AnzahlWE > 2)
			{
				val = curProjekt.getDpMPLWe(2, 0, energie);
				if (nurReg)
					uval = curProjekt.DpWe3KONV[energie];
				else
					uval = curProjekt.DpWe3KONV[energie];
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			if (isPUForIH == 0)
			{
				val = curProjekt.getDpMPLFa(0, energie);
				if (nurReg)
					uval = curProjekt.DpFa1[energie];
				else
					uval = curProjekt.DpFa1[energie];
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			if (isPUForIH == 0 && AnzahlWE > 1)
			{
				val = curProjekt.getDpMPLFa(1, energie);
				if (nurReg)
					uval = curProjekt.DpFa2[energie];
				else
					uval = curProjekt.DpFa2[energie];
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			if (isPUForIH == 0 && AnzahlWE > 2)
			{
				val = curProjekt.getDpMPLFa(2, energie);
				if (nurReg)
					uval = curProjekt.DpFa3[energie];
				else
					uval = curProjekt.DpFa3[energie];
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			// For the mixed pellet variants the MPL value is taken from the HEL storage tank,
			// replacing the value just read for the carrier itself.
			if (isPUForIH == 0)
			{
				val = curProjekt.getDpMPLLb(curProjekt.getLagerbehälter(energie), energie);
				if (energie == Energie.HPeHEL || energie == Energie.HPeEG)
					val = curProjekt.getDpMPLLb(curProjekt.getLagerbehälter(energie, Energie.HEL), energie);
				if (nurReg)
					uval = curProjekt.DpLagerbehälter[energie];
				else
					uval = curProjekt.HELDpLagerbehälter;
				// An MPL storage value of int.MinValue is counted as 0 so the sentinel never
				// enters the totals.
				if (val == int.MinValue)
					val = 0;
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			// Pellet variants also get the bearing part. With no stored value, the chosen side
			// uses getStandardDpL(energie, false), while the MPL side always uses
			// getStandardDpL(energie, true). Here uval is added without the int.MinValue fallback.
			if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)
			{
				if (curProjekt.DpLager[energie] == int.MinValue)
					uval = curProjekt.getStandardDpL(energie, false);
				else
					uval = curProjekt.DpLager[energie];
				val = curProjekt.getStandardDpL(energie, true);
				summeMPL += val;
				summeUL += uval;
			}
			// The first flue-gas part has no generator-count check and is added for every carrier.
			val = curProjekt.getDpMPLAbgasbehandlung(energie, 0);
			summeMPL += val;
			uval = curProjekt.DpAbgas1[energie];
			summeUL += uval != int.MinValue ? uval : val;
			val = curProjekt.getDpMPLAbgasbehandlung(energie, 1);
			summeMPL += val;
			uval = curProjekt.DpAbgas2[energie];
			// When a second generator exists and neither it nor the carrier is pellet-based, the
			// chosen value is forced to 0. The MPL value is still added, so a nonzero MPL value
			// there creates a difference between the totals.
			if (AnzahlWE > 1
				&& curProjekt.wärmeerzeuger[1] != null
				&& !(curProjekt.wärmeerzeuger[1].HPe || energie == Energie.HPe))
				uval = 0;
			summeUL += uval != int.MinValue ? uval : val;
			val = curProjekt.getDpMPLAbgasbehandlung(energie, 2);
			summeMPL += val;
			uval = curProjekt.DpAbgas3[energie];
			if (AnzahlWE > 2
				&& curProjekt.wärmeerzeuger[2] != null
				&& !(curProjekt.wärmeerzeuger[2].HPe || energie == Energie.HPe))
				uval = 0;
			summeUL += uval != int.MinValue ? uval : val;
			if (isPUForIH == 0)
			{
				val = curProjekt.getDpMPLZA(energie);
				if (nurReg)
					uval = curProjekt.DpZentraleAnlagen[energie];
				else
					uval = curProjekt.HELDpZentraleAnlagen;
				summeMPL += val;
				summeUL += uval != int.MinValue ? uval : val;
			}
			// The reason key joins "Datenpunkte" with the enum name, so each energy carrier has
			// its own stored reason.
			string begruendung = curProjekt.begründungen.holeBegründung("Datenpunkte" + energie.ToString());
			// Example: MPL total 42 and chosen total 40 writes the block even with no reason.
			// Equal totals write it only if a reason text exists.
			if (summeMPL != summeUL || begruendung.Length > 0)
			{
				outputHeadingWEA();
				// The "#,##0" format rounds to whole numbers and groups thousands with the current
				// culture's separator.
				SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - "
					+ Projekt.WriteEnergie(energie) + " - Datenpunkte:",
					"Vorgabe MPL: " + summeMPL.ToString("#,##0") + " - gewählt BU: " + summeUL.ToString("#,##0"),
					begruendung);
			}
		}
	
		/// <summary>
		/// RTF prefix that declares two fonts and a colour table with yellow as colour 1. It opens
		/// a group without closing it, so the text appended after it must supply the closing brace.
		/// </summary>
		public static string rtfHead = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4"
			+ "\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}";
		/// <summary>
		/// Same prefix as rtfHead, followed by the bold switch, so appended text starts in bold.
		/// </summary>
		public static string rtfHeadBold = "{\\rtf1\\fbidis\\ansi\\ansicpg1252\\deff0\\deflang1031{\\fonttbl{\\f0\\fnil\\fprq2\\fcharset0 Microsoft Sans Serif;}{\\f1\\fswiss\\fcharset0 Arial;}}\\viewkind4"
			+ "\\uc1\\pard\\ltrpar\\f0\\fs16\\sl240{\\colortbl;\\red255\\green255\\blue0;}\\b ";
		public static bool fossil = true;
		/// <summary>
		/// One millimetre is 0.03937 inch, which is 3.937 hundredths of an inch.
		/// </summary>
		protected static float fmm = 3.9370077F; // 1/100 inch per millimeter;
		static float hoehe = 0; // Anweisung in anderer Bemaßung als das Template
		protected static bool headingAllgemeinout = false;
		protected static bool headingWEAout = false;
		protected static bool headingWVNout = false;
		protected static bool headingWHout = false;
		protected static bool headingGAout = false;
		protected static bool headingStammout = false;
		protected static String lastWH = "nichts";
		static bool noborder = false;
		static bool notranslation = false;
		/// <summary>
		/// The order strings are space-separated code tokens. Their position in the string gives
		/// the sequence for each area.
		/// </summary>
		protected static String orderWVN = "544_TR 544_ZG 544_MH 544_ME 544_GA 544_FU 544_ZM 544_HS 547_BK 547_VE 547_DM 547_ZB 594_DA 594_DH 594_DG";
		protected static String orderGLT = "483_I 483_D 483_P 483_A";
		protected static String orderWH = "412_MR 412_SI 412_WT 422_WS 422_HK1 422_HK2 422_HK3 422_HK4 422_HK5 422_HK6 422_HK7 422_KV";
		protected static String orderWEA = "421M_W1 421M_W2 421M_W3 421M_F1 421M_F2 421M_F3 421M_DH 421M_SW 421M_SA 421M_KV";
		public static int fixPageNumber = int.MinValue;
		public static int fixMaxPageNumber = int.MinValue;

		/// <summary>
		/// List of column boundaries stored as boxed floats. Every element must be a float, or the
		/// casts in the members throw InvalidCastException.
		/// </summary>
		private class Spalten : ArrayList
		{
			/// <summary>
			/// Scales all boundaries so the last one becomes 100. Example: 0, 30, 60 becomes 0, 50,
			/// 100. The list must not be empty, and a last value of 0 yields infinities or NaN.
			/// </summary>
			public void normalize()
			{
				float max = (float)this[Count - 1];
				for (int i = 0; i < Count; i++)
				{
					// The last element is rewritten to 100 during the loop, but max was read
					// before the loop, so the later elements still divide by the original value.
					this[i] = ((float)this[i]) / max * 100;
				}
			}
			/// <summary>
			/// Width of column i is the gap to the next boundary, so i must be below Count - 1.
			/// </summary>
			public float breite(int i)
			{
				return (float)(this[i + 1]) - (float)(this[i]);
			}
			public float pos(int i)
			{
				return (float)this[i];
			}

			/// <summary>
			/// Maps a percentage boundary onto rectf. Example: rectf.X 50, Width 700 and pos 50
			/// gives 50 + 350 = 400.
			/// </summary>
			public float value(int i)
			{
				return rectf.X + pos(i) * rectf.Width / 100F;
			}
		}

		/// <summary>
		/// Classe zum Output der Seite: HTML-Seite, XLS-Seite, DOC-Seite (alle mit Zusammenfassungen)
		/// </summary>
		public static class Export
		{
			/// <summary>
			/// HTML and DOC get the same plain HTML head; only XLS gets the spreadsheet head. The
			/// file extension differs in each case.
			/// </summary>
			public enum Mode { HTML, DOC, XLS };
			public static Mode mode;

			/// <summary>
			/// The file stream and writer are opened by starten and closed by beenden. They are
			/// shared by every writer in the report, including the Begründungstexte helpers.
			/// </summary>
			private static FileStream fs;
			public static StreamWriter sw;
			public static string file;

			// Funktion wird eingeschleust, um das Dokument am Ende entsprechend zu löschen - tmp haftet den Dateien an ..., und der IE friert ...
			[System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
			public static extern int MoveFileExA(string lpExistingFileName, string lpNewFileName, int dwFlags);

			/// <summary>
			/// Writes the closing tags, which match the body opened in either head variant, then
			/// closes the writer and the stream. Calling it before starten hits a null writer.
			/// </summary>
			public static void beenden()
			{
				sw.WriteLine("</body></html>");
				sw.Close();
				fs.Close();
			}

			/// <summary>
			/// Builds the title for the current report key and writes a two-row header table that
			/// is cc columns wide. The ifs are not chained with else, but the keys are distinct, so
			/// at most one matches. An unknown key is shown as it stands.
			/// </summary>
			public static void printPageHeader(int cc)
			{
				string bericht = UltimateBericht.bericht;
				if (UltimateBericht.bericht == "AllgemeineBerechnungsgrunddaten") bericht = "Berechnungsprotokoll WEA - Allgemeine Berechnungsgrunddaten";
				if (UltimateBericht.bericht == "Kapitaldienst") bericht = "Berechnungsprotokoll WEA - Kapitaldienst";
				if (UltimateBericht.bericht == "Pumpentechnik")
				{
					bericht = "Berechnungsprotokoll WEA - Pumpentechnik, ";
					// Carriers not listed here add no suffix, which leaves the title ending in "-
					// ".
					if (UltimateBericht.energie == Energie.HEL) bericht += "Heizöl-EL";
					if (UltimateBericht.energie == Energie.EG) bericht += "Erdgas";
					if (UltimateBericht.energie == Energie.KO) bericht += "Erdgas/Heizöl-EL";
					if (UltimateBericht.energie == Energie.FW) bericht += "Fernwärme";
				}
				if (UltimateBericht.bericht == "SonstigeBegründungstexte") bericht = "Abweichungen von den MPL-Vorschlagswerten";
				if (UltimateBericht.bericht == "ZdGGesamt") bericht = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - Gesamt";
				if (UltimateBericht.bericht == "ZdGWH") bericht = "Zusammenstellung der Gesamtbaumaßnahme (ZdG) - WH";
				if (UltimateBericht.bericht == "AuswerteblattWVN") bericht = "Auswerteblatt WVN";
				if (UltimateBericht.bericht == "BerechnungsprotokollWVN") bericht = "Berechnungsprotokoll WVN";
				if (UltimateBericht.bericht == "ErläuterungsberichtWEA")
				{
					bericht = "Erläuterungsbericht WEA - ";
					if (UltimateBericht.energie == Energie.HEL) bericht += "Heizöl-EL";
					if (UltimateBericht.energie == Energie.EG) bericht += "Erdgas";
					if (UltimateBericht.energie == Energie.KO) bericht += "Erdgas/Heizöl-EL";
					if (UltimateBericht.energie == Energie.FW) bericht += "Fernwärme";
					if (UltimateBericht.energie == Energie.FWD) bericht += "Fernwärme, direkt";
					if (UltimateBericht.energie == Energie.FWI) bericht += "Fernwärme, indirekt";
				}
				if (UltimateBericht.bericht == "Datenpunktanzahl") bericht = "Übersicht der Datenpunktanzahl";
				if (UltimateBericht.bericht == "ErläuterungsberichtWH") bericht = "Erläuterungsbericht Wärmetechnische Hausstationen";
				if (UltimateBericht.bericht == "ErläuterungsberichtWVN") bericht = "Erläuterungsbericht Wärmeversorgungsnetz";
				if (UltimateBericht.bericht == "ErläuterungsberichtGA") bericht = "Erläuterungsbericht GA - Managementebene";
				if (UltimateBericht.bericht == "AuswerteblattWH") bericht = "Auswerteblatt WH";
				if (UltimateBericht.bericht == "ErläuterungsberichtSonstiges")
				{
					bericht = "Erläuterungsbericht Sonstiges - ";
					if (UltimateBericht.energie == Energie.HEL) bericht += "Heizöl-EL";
					if (UltimateBericht.energie == Energie.EG) bericht += "Erdgas";
					if (UltimateBericht.energie == Energie.KO) bericht += "Erdgas/Heizöl-EL";
					if (UltimateBericht.energie == Energie.FW) bericht += "Fernwärme";
				}
				if (UltimateBericht.bericht == "BegründungstexteWEA")
				{
					bericht = "Begründungstexte WEA - ";
					if (UltimateBericht.energie == Energie.HEL) bericht += "Heizöl-EL";
					if (UltimateBericht.energie == Energie.EG) bericht += "Erdgas";
					if (UltimateBericht.energie == Energie.KO) bericht += "Erdgas/Heizöl-EL";
					if (UltimateBericht.energie == Energie.FW) bericht += "Fernwärme";
				}
				if (UltimateBericht.bericht == "BerechnungsprotokollWH")
				{
					bericht = "Berechnungsprotokoll WH";
					// Line for one building station: building number and name, station number,
					// building type text and renovation scope, all read from
					// UltimateBericht.hausstation.
					string zeile3 = Stammdaten.getGebäudetyp(UltimateBericht.hausstation.Gebäudetyp);
					string zeile2 = "Gebäude: " + UltimateBericht.hausstation.gebnr + ", " + UltimateBericht.hausstation.gebbez + " WH: " + UltimateBericht.hausstation.whnr + " / " + zeile3;
					zeile2 += " / " + UltimateBericht.hausstation.sanierungsumfang;
					bericht += " - " + zeile2;
				}
				if (UltimateBericht.bericht == "TWWMischregelung") bericht = "Anlage zum Berechnungsprotokoll WH: TWW-Mischregelung";
				if (UltimateBericht.bericht == "AuswerteblattME") bericht = "Auswerteblatt GA - Managementebene";
				if (UltimateBericht.bericht == "ZdvK") bericht = "Zusammenstellung der vergleichbaren Kosten";
				if (UltimateBericht.bericht == "BegründungstexteWH") bericht = "Begründungstexte Wärmetechnische Hausstationen";
				if (UltimateBericht.bericht == "BegründungstexteWVN") bericht = "Begründungstexte Wärmeversorgungsnetz";
				if (UltimateBericht.bericht == "BegründungstexteGA") bericht = "Begründungstexte ME - Managementebene";
				if (UltimateBericht.bericht == "BegründungstexteSonstiges") bericht = "Begründungstexte Sonstiges - " + Projekt.WriteEnergie(UltimateBericht.energie);
				if (UltimateBericht.bericht == "AuswerteblattWEA")
				{
					bericht = "Auswerteblatt WEA - " + UltimateBericht.seite;
					if (UltimateBericht.seite == 2) bericht += " (1 Brennwertkessel)";
					if (UltimateBericht.seite == 3) bericht += " (2 Brennwertkessel)";
				}
				if (UltimateBericht.bericht == "BerechnungsprotokollWEA")
				{
					bericht = "Berechnungsprotokoll WEA - ";
					if (UltimateBericht.energie == Energie.HEL) bericht += "Heizöl-EL";
					if (UltimateBericht.energie == Energie.EG) bericht += "Erdgas";
					if (UltimateBericht.energie == Energie.KO) bericht += "Erdgas/Heizöl-EL";
					if (UltimateBericht.energie == Energie.FW) bericht += "Fernwärme";
					if (UltimateBericht.energie == Energie.HPe) bericht += "Holzpellets (HPe)";
					string wes = "";
					int countwes = 0;
					// The first seite - 1 generators count as condensing boilers. Example: seite 3
					// with three generators counts indices 0 and 1 and appends " (2
					// Brennwertkessel)". With seite 1 nothing is appended.
					for (int i = 0; i < UltimateBericht.curProjekt.getAnzahlWE(UltimateBericht.energie); i++)
					{
						if (wes.Length > 0) wes += ", ";
						if (i < UltimateBericht.seite - 1)
						{
							wes += "BWT";
							countwes++;
						}
						else
							wes += "konv.";
					}
					if (countwes > 0)
						bericht += " (" + countwes + " Brennwertkessel)";
					if (UltimateBericht.energie == Energie.FW)
					{
						if (UltimateBericht.curProjekt.FWanschlussartDirekt) bericht += ", direkt";
						else bericht += ", indirekt";
					}
				}
				// The first row has three cells with colspans 2, cc - 3 and 1, which add up to cc,
				// so cc should be at least 4 for the middle cell to span any columns.
				Export.sw.WriteLine("<table><tr>");
				Export.sw.WriteLine(Stammdaten.toHTML("<td style=\"white-space:normal\" colspan=2>" + LokaleKonfiguration.getVorschlagstext("berichtskopf1")
					+ "<br>" + LokaleKonfiguration.getVorschlagstext("berichtskopf2") + "<br>" + LokaleKonfiguration.getVorschlagstext("berichtskopf3") + "</td>"));
				// xl32 and xl34 are the text and short-date cell classes defined in the XLS head;
				// the other modes do not define them.
				Export.sw.WriteLine(Stammdaten.toHTML("<td class=\"xl32\" colspan=" + (cc - 3) + "><b>Bauunterlage</b><br><b>Proj.-Nr.: </b>" + UltimateBericht.curProjekt.projektnummer.Komplett + "<br><b>Proj.-Bez.: </b>" + UltimateBericht.curProjekt.bezeichnung + "</td>"));
				// The date uses the short date pattern of the current culture.
				string heute = System.DateTime.Now.ToString("d");
				Export.sw.WriteLine("<td class=\"xl34\" valign=\"top\">" + heute + "</td>");
				Export.sw.WriteLine("</tr>");
				// The second row holds the title, centred across all cc columns.
				Export.sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"text-align: center\" colspan=" + cc + "><b>" + bericht + "</b></td></tr>"));
				Export.sw.WriteLine("</table>");
			}

			/// <summary>
			/// Creates the output file for the current mode, writes the matching document head and
			/// returns the full path. The caller then writes body content through sw and finishes
			/// with beenden.
			/// </summary>
			public static string starten(int fontsize)
			{
				// GetTempFileName already creates an empty file under that name. Deleting it and
				// any leftover variants lets the CreateNew open below succeed, since CreateNew
				// throws IOException if the file exists.
				string s = System.IO.Path.GetTempFileName();
				System.IO.File.Delete(s); // ganz sicher ist sicher
				System.IO.File.Delete(s + ".html");
				System.IO.File.Delete(s + ".html.xls");
				System.IO.File.Delete(s + ".html.doc");
				// Example: a temp name ending in ".tmp" becomes ".tmp.html", or ".tmp.html.xls" or
				// ".tmp.html.doc", so the mode controls which program opens it.
				s += ".html";
				if (mode == Mode.XLS) s += ".xls";
				if (mode == Mode.DOC) s += ".doc";
				System.IO.File.Delete(s);
				// FileShare.Read lets another program read the file while it is still being
				// written.
				fs = new System.IO.FileStream(s, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.Read);
				// ASCII encoding turns every non-ASCII character into '?'. That is why the header
				// lines with umlauts pass through Stammdaten.toHTML before they are written.
				sw = new StreamWriter(fs, Encoding.ASCII);
				if (mode != Mode.XLS)
				{
					sw.WriteLine("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\"\n\"http://www.w3.org/TR/html4/loose.dtd\">");
					sw.WriteLine("<html><head><meta http-equiv=\"content-type\" content=\"text/html; charset=ISO-8859-1\"></head><style type=\"text/css\">\r\n<!--");
					// The font size parameter is used only in the HTML and DOC head; the XLS head
					// fixes 10 pt.
					sw.WriteLine(" body {font-size: " + fontsize + "pt; font-family: Arial}");
					sw.WriteLine("table {border-style: none}");
					sw.WriteLine("td {background-color: #FFFFFF; border-style: solid; border-width: 1px}");
					sw.WriteLine("-->\r\n</style></head><body>");
					// With a null target and flag 4 (MOVEFILE_DELAY_UNTIL_REBOOT), Windows deletes
					// the file at the next restart. This is requested only for HTML and DOC, not
					// for XLS.
					if (Environment.OSVersion.Platform == PlatformID.Win32NT)
						MoveFileExA(s, null, 0x00000004);
				}
				else
				{
					// Office namespaces and the ProgId meta tag make Excel open this HTML file as
					// a workbook.
					sw.WriteLine("<html xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
					sw.WriteLine("xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
					sw.WriteLine("xmlns=\"http://www.w3.org/TR/REC-html40\">");

					sw.WriteLine("<head>");
					sw.WriteLine("<meta http-equiv=Content-Type content=\"text/html; charset=windows-1252\">");
					sw.WriteLine("<meta name=ProgId content=Excel.Sheet>");
					sw.WriteLine("<meta name=Generator content=\"Microsoft Excel 9\">");
					sw.WriteLine("<link rel=File-List href=\"./test-Dateien/filelist.xml\">");
					sw.WriteLine("<link rel=Edit-Time-Data href=\"./test-Dateien/editdata.mso\">");
					sw.WriteLine("<link rel=OLE-Object-Data href=\"./test-Dateien/oledata.mso\">");
					sw.WriteLine("<!--[if gte mso 9]><xml>");
					sw.WriteLine("<o:DocumentProperties>");
					sw.WriteLine("<o:Author>galvetro</o:Author>");
					sw.WriteLine("<o:LastAuthor>galvetro</o:LastAuthor>");
					sw.WriteLine("<o:Created>2005-02-14T14:45:24Z</o:Created>");
					sw.WriteLine("<o:LastSaved>2005-02-14T14:46:12Z</o:LastSaved>");
					sw.WriteLine("<o:Company>Beispielfirma</o:Company>");
					sw.WriteLine("<o:Version>9.2812</o:Version>");
					sw.WriteLine("</o:DocumentProperties>");
					sw.WriteLine("<o:OfficeDocumentSettings>");
					sw.WriteLine("<o:DownloadComponents/>");
					sw.WriteLine("<o:LocationOfComponents HRef=\"file:msowc.cab\"/>");
					sw.WriteLine("</o:OfficeDocumentSettings>");
					sw.WriteLine("</xml><![endif]-->");
					sw.WriteLine("<style>");
					sw.WriteLine("<!--table");
					// Sets a comma as decimal separator and a dot as thousands separator for how
					// numbers are displayed in the sheet.
					sw.WriteLine("{mso-displayed-decimal-separator:\"\\,\";");
					sw.WriteLine("mso-displayed-thousand-separator:\"\\.\";}");
					sw.WriteLine("@page");
					sw.WriteLine("{margin:.98in .79in .98in .79in;");
					sw.WriteLine("mso-header-margin:.49in;");
					sw.WriteLine("mso-footer-margin:.49in;}");
					sw.WriteLine("tr");
					sw.WriteLine("{mso-height-source:auto;}");
					sw.WriteLine("col");
					sw.WriteLine("{mso-width-source:auto;}");
					sw.WriteLine("br");
					sw.WriteLine("{mso-data-placement:same-cell;}");
					sw.WriteLine(".style0");
					sw.WriteLine("{mso-number-format:General;");
					sw.WriteLine("text-align:general;");
					sw.WriteLine("vertical-align:bottom;");
					sw.WriteLine("white-space:nowrap;");
					sw.WriteLine("mso-rotate:0;");
					sw.WriteLine("mso-background-source:auto;");
					sw.WriteLine("mso-pattern:auto;");
					sw.WriteLine("color:windowtext;");
					sw.WriteLine("font-size:10.0pt;");
					sw.WriteLine("font-weight:400;");
					sw.WriteLine("font-style:normal;");
					sw.WriteLine("text-decoration:none;");
					sw.WriteLine("font-family:Arial;");
					sw.WriteLine("mso-generic-font-family:auto;");
					sw.WriteLine("mso-font-charset:0;");
					sw.WriteLine("border:none;");
					sw.WriteLine("mso-protection:locked visible;");
					sw.WriteLine("mso-style-name:Standard;");
					sw.WriteLine("mso-style-id:0;}");
					sw.WriteLine("td");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("padding-top:1px;");
					sw.WriteLine("padding-right:1px;");
					sw.WriteLine("padding-left:1px;");
					sw.WriteLine("mso-ignore:padding;");
					sw.WriteLine("color:windowtext;");
					sw.WriteLine("font-size:10.0pt;");
					sw.WriteLine("font-weight:400;");
					sw.WriteLine("font-style:normal;");
					sw.WriteLine("text-decoration:none;");
					sw.WriteLine("font-family:Arial;");
					sw.WriteLine("mso-generic-font-family:auto;");
					sw.WriteLine("mso-font-charset:0;");
					sw.WriteLine("mso-number-format:General;");
					sw.WriteLine("text-align:general;");
					sw.WriteLine("vertical-align:bottom;");
					sw.WriteLine("border:none;");
					sw.WriteLine("mso-background-source:auto;");
					sw.WriteLine("mso-pattern:auto;");
					sw.WriteLine("mso-protection:locked visible;");
					sw.WriteLine("white-space:nowrap;");
					sw.WriteLine("mso-rotate:0;}");
					// Cell classes xl24 to xl34 set number formats such as grouped integers and
					// one to six decimals, left or centred alignment, text with wrapping, and
					// short date.
					sw.WriteLine(".xl24");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:Standard;}");
					sw.WriteLine(".xl25");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\";}");
					sw.WriteLine(".xl26");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\\.000000\";}");
					sw.WriteLine(".xl27");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\\.000\";}");
					sw.WriteLine(".xl28");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\\.0\";}");
					sw.WriteLine(".xl29");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\\.00\";");
					sw.WriteLine("text-align:left;}");
					sw.WriteLine(".xl30");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\#\\,\\#\\#0\";");
					sw.WriteLine("text-align:left;}");
					sw.WriteLine(".xl31");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:Standard;");
					sw.WriteLine("text-align:center;");
					sw.WriteLine("mso-rotate:90;}");
					sw.WriteLine(".xl32");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\@\";");
					sw.WriteLine("white-space:normal;}");
					sw.WriteLine(".xl33");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"\\@\";");
					sw.WriteLine("white-space:normal;");
					sw.WriteLine("text-align:right;}");
					sw.WriteLine(".xl34");
					sw.WriteLine("{mso-style-parent:style0;");
					sw.WriteLine("mso-number-format:\"Short Date\";}");
					sw.WriteLine("-->");
					sw.WriteLine("</style>");
					// Declares three worksheets; only the first is marked as selected.
					sw.WriteLine("<!--[if gte mso 9]><xml>");
					sw.WriteLine("<x:ExcelWorkbook>");
					sw.WriteLine("<x:ExcelWorksheets>");
					sw.WriteLine("<x:ExcelWorksheet>");
					sw.WriteLine("<x:Name>Tabelle1</x:Name>");
					sw.WriteLine("<x:WorksheetOptions>");
					sw.WriteLine("<x:DefaultColWidth>10</x:DefaultColWidth>");
					sw.WriteLine("<x:Selected/>");
					sw.WriteLine("<x:Panes>");
					sw.WriteLine("<x:Pane>");
					sw.WriteLine("<x:Number>3</x:Number>");
					sw.WriteLine("<x:ActiveCol>1</x:ActiveCol>");
					sw.WriteLine("</x:Pane>");
					sw.WriteLine("</x:Panes>");
					sw.WriteLine("<x:ProtectContents>False</x:ProtectContents>");
					sw.WriteLine("<x:ProtectObjects>False</x:ProtectObjects>");
					sw.WriteLine("<x:ProtectScenarios>False</x:ProtectScenarios>");
					sw.WriteLine("</x:WorksheetOptions>");
					sw.WriteLine("</x:ExcelWorksheet>");
					sw.WriteLine("<x:ExcelWorksheet>");
					sw.WriteLine("<x:Name>Tabelle2</x:Name>");
					sw.WriteLine("<x:WorksheetOptions>");
					sw.WriteLine("<x:DefaultColWidth>10</x:DefaultColWidth>");
					sw.WriteLine("<x:ProtectContents>False</x:ProtectContents>");
					sw.WriteLine("<x:ProtectObjects>False</x:ProtectObjects>");
					sw.WriteLine("<x:ProtectScenarios>False</x:ProtectScenarios>");
					sw.WriteLine("</x:WorksheetOptions>");
					sw.WriteLine("</x:ExcelWorksheet>");
					sw.WriteLine("<x:ExcelWorksheet>");
					sw.WriteLine("<x:Name>Tabelle3</x:Name>");
					sw.WriteLine("<x:WorksheetOptions>");
					sw.WriteLine("<x:DefaultColWidth>10</x:DefaultColWidth>");
					sw.WriteLine("<x:ProtectContents>False</x:ProtectContents>");
					sw.WriteLine("<x:ProtectObjects>False</x:ProtectObjects>");
					sw.WriteLine("<x:ProtectScenarios>False</x:ProtectScenarios>");
					sw.WriteLine("</x:WorksheetOptions>");
					sw.WriteLine("</x:ExcelWorksheet>");
					sw.WriteLine("</x:ExcelWorksheets>");
					sw.WriteLine("<x:WindowHeight>9345</x:WindowHeight>");
					sw.WriteLine("<x:WindowWidth>15180</x:WindowWidth>");
					sw.WriteLine("<x:WindowTopX>120</x:WindowTopX>");
					sw.WriteLine("<x:WindowTopY>60</x:WindowTopY>");
					sw.WriteLine("<x:ProtectStructure>False</x:ProtectStructure>");
					sw.WriteLine("<x:ProtectWindows>False</x:ProtectWindows>");
					sw.WriteLine("</x:ExcelWorkbook>");
					sw.WriteLine("</xml><![endif]-->");
					sw.WriteLine("</head>");
					sw.WriteLine("<body>");
				}
				// The returned path is the only place the caller gets the file name; starten does
				// not store it in the file field.
				return s;
			}
		}
	}
}
