/*
 * Draws a single printed sheet that compares building costs as a framed table. The table has a
 * title block, a header row and numbered sections 1 to 5, followed by planning costs, totals and
 * footnotes. All drawing goes through the class's shared static state: the Graphics g, the print
 * event args ppea and the moving rectangle rectf. The data comes from curProjekt, energie and
 * seite. Each row calls textBox for its cells, keeps the tallest returned height in sizY, then
 * moves rectf down by that height and shrinks it by the same amount. Every amount is queried from
 * the project twice: with true for the left amount cell and with false for the BU cell. The two
 * results build up daSU1Summe1 and daSU1Summe2, which become "Gesamtsumme".
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Alterel.Nongui;

namespace Alterel.Berichte
{
	public partial class UltimateBericht
	{
		/// <summary>
		/// Runs inside a print handler and dereferences g, ppea, curProjekt and its wvn,
		/// hausstationen, bauunterlage and begründungen, so all of these must be set beforehand.
		/// energie and seite select which costs appear in section 1. The method sets no page break,
		/// so the whole sheet has to fit on one page.
		/// </summary>
		public static void KostenkontrollblätterBaukosten()
		{
			// Writes both page counters to the console. It draws nothing and changes no state.
			Console.WriteLine("profile(KostenkontrollblätterBaukosten): "+thisPageNumber+"___"+pageNumber);
			// f8 is used for the date line, f9 for the title and f10 for "Anlage 2.2" and the
			// project block. f11 is used for every header cell and tick mark drawn directly in
			// this method.
			Font f8 = new Font("Arial Narrow",10);
			Font f9 = new Font("Arial Narrow",14,FontStyle.Bold);
			Font f10 = new Font("Arial Narrow",12,FontStyle.Bold);
			Font f11 = new Font("Arial Narrow",10,FontStyle.Bold);

			SolidBrush b = new SolidBrush(Color.Black);
			SolidBrush white = new SolidBrush(Color.FromArgb(255,255,255));
			StringFormat format = new StringFormat();

			SizeF size;
			format.Alignment = StringAlignment.Near;
			size = g.MeasureString("*",f8,1000,format);
			// dataSumme and dataSummeFW hold only the section-1 plant amounts for the left and BU
			// cells. daSU1Summe1 and daSU1Summe2 collect every amount row of all sections and are
			// the basis of the final totals.
			double data = 0;
			double dataSumme = 0;
			double dataSummeFW = 0;
			double daSU1Summe1 = 0;
			double daSU1Summe2 = 0;

			// Places the table at most 63 units right of and 51 units below the page origin, and
			// makes it at least 1051 by 736 units. Larger margins therefore do not shrink it. For
			// example, a margin X of 100 still gives a left edge of 63 minus PageBounds.X.
			rectf = new RectangleF(Math.Min(63,ppea.MarginBounds.X) - ppea.PageBounds.X,
				Math.Min(51,ppea.MarginBounds.Y) - ppea.PageBounds.Y,
				Math.Max(1051,ppea.MarginBounds.Width),
				Math.Max(736,ppea.MarginBounds.Height)
				);

			// Right alignment at rectf.X+rectf.Width makes the date line end exactly at the
			// table's right edge. Only the height of the following measurement is used, to move
			// rectf below the line.
			format.Alignment = StringAlignment.Far;
			g.DrawString("DV-Ausdruck aus DiWärme in Anlehnung an Anlage 2.2 des BMVg-Einschalterlasses          "+DateTime.Now.ToShortDateString(),f8,b,rectf.X+rectf.Width*1,rectf.Y,format);
			size = g.MeasureString("DV-Ausdruck aus DiWärme in Anlehnung an Anlage 2.2 des BMVg-Einschalterlasses; "+DateTime.Now.ToShortDateString(),f8,10000,format);
			rectf.Y = rectf.Y+size.Height;
			rectf.Height = rectf.Height-size.Height;

			format.Alignment = StringAlignment.Near;
			// Title and "Anlage 2.2" share one baseline: the title is left-aligned and the annex
			// label right-aligned. The frame height comes from the title font's measured height,
			// so the rectangle hugs that single line.
			g.DrawString("Gegenüberstellung der Baukosten nach Baukostenkennwerten (BKW) / Musterplanung (MPL) und Bauunterlage (BU)",f9,b,rectf.X,rectf.Y,format);
			format.Alignment = StringAlignment.Far;
			g.DrawString("Anlage 2.2",f10,b,rectf.X+rectf.Width,rectf.Y,format);
			size = g.MeasureString("Gegenüberstellung der Baukosten nach Baukostenkennwerten (BKW) / Musterplanung (MPL) und Bauunterlage (BU)",f9,1000,format);
			g.DrawRectangle(Pens.Black,rectf.X,rectf.Y,rectf.Width,size.Height);
			rectf.Y = rectf.Y+size.Height;
			rectf.Height = rectf.Height - size.Height;

			format.Alignment = StringAlignment.Near;
			g.DrawString("Liegenschaft: "+curProjekt.liegenschaft.bezeichnung,f10,b,rectf.X,rectf.Y,format);
			// Row height is measured from a fixed sample string, so the step below the
			// Liegenschaft line does not depend on the project data.
			size = g.MeasureString("Liegenschaft: Baumaßnahme: AlteRel",f10,1000,format);
			RectangleF rectf1 = new RectangleF(rectf.X+rectf.Width*0.45f,rectf.Y,rectf.Width*0.55f,size.Height);
			// YObenLFD keeps the top of the project block, so the frame drawn after the name wrap
			// encloses every line the name needs.
			float YObenLFD = rectf.Y;
			string text = curProjekt.bezeichnung;
			// Drops whole trailing words until the name fits the 45 percent of width between the
			// 55 percent mark and the right edge. A single word that is still too wide stays and
			// is drawn anyway. Example: a name that is twice too long loses words from its end
			// until it fits, and the lost words go to the following lines.
			string textRest = text;
			while (g.MeasureString(text,f10,1000,format).Width > rectf.Width*0.45f
				&& text.Contains(" ")) {
				text = text.Substring(0,text.LastIndexOf(" ")).Trim();
			}
			g.DrawString("Baumaßnahme:",f10,b,rectf.X+rectf.Width*0.45f,rectf.Y,format);
			g.DrawString(text,f10,b,rectf.X+rectf.Width*0.55f,rectf.Y,format);
			size = g.MeasureString(text,f10,1000,format);
			// Removes the part already drawn from the full name, leaving the words for
			// continuation lines. An empty project name skips this, so text stays empty and no
			// extra lines follow.
			if (text.Length > 0) text = textRest.Replace(text,"").Trim();
			textRest = text;
			// Each continuation line first moves rectf down by the previous line's height, then
			// trims to 55 percent of the width. When the loop ends, rectf.Y sits on the last name
			// line, not below it.
			while (text.Length > 0) {
				rectf.Y = rectf.Y+size.Height;
				rectf.Height = rectf.Height-size.Height;
				while (g.MeasureString(text,f10,1000,format).Width > rectf.Width*0.55f
					&& text.Contains(" ")) {
					text = text.Substring(0,text.LastIndexOf(" ")).Trim();
				}
				g.DrawString(text,f10,b,rectf.X+rectf.Width*0.55f,rectf.Y,format);
				size = g.MeasureString(text,f10,1000,format);
				text = textRest.Replace(text,"").Trim();
				textRest = text;
			}
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.85f,rectf.Y,rectf.Width*0.15f,10000);
			format.Alignment = StringAlignment.Center;

			format.Alignment = StringAlignment.Near;
			size = g.MeasureString("Liegenschaft: Baumaßnahme: AlteRel",f10,1000,format);
			// The frame runs from YObenLFD to the bottom of the last name line. Its height is
			// rectf.Y minus YObenLFD plus one measured line height.
			g.DrawRectangle(Pens.Black,rectf.X,YObenLFD,rectf.Width,rectf.Y-YObenLFD+size.Height);
			rectf.Y = rectf.Y+size.Height;
			rectf.Height = rectf.Height - size.Height;

			// YOben is the top of the table body. The vertical column dividers are drawn from the
			// table bottom back up to this point once all rows are done.
			float YOben = rectf.Y;
			// Only one page is produced. The flag is set again at the end of the method.
			ppea.HasMorePages = false;

			float sizY = 0;
			format.Alignment = StringAlignment.Center;
			format.FormatFlags = 0;

			// "Baukosten nach **" spans the three amount columns from 0.77 to the right edge above
			// the header row. The Y below it is saved as YUntenUeber, where the MPL and BU
			// dividers begin.
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.77f,rectf.Y,rectf.Width*0.23f,10000);
			g.DrawString("Baukosten nach **",f11,b,rectf1,format);
			size = g.MeasureString("Baukosten nach **",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			float YUntenUeber = rectf.Y;
			sizY = 0;

			format.Alignment = StringAlignment.Center;
			format.FormatFlags = 0;
			// Header column fractions are 0.17, 0.28, 0.14, 0.09, 0.09, 0.08, 0.07 and 0.08,
			// summing to 1.0, so the starts are 0, 0.17, 0.45, 0.59, 0.68, 0.77, 0.85 and 0.92.
			// Each cell is 10000 high, so only the measured text height counts, and sizY keeps the
			// tallest.
			rectf1 = new RectangleF(rectf.X,rectf.Y,rectf.Width*0.17f,10000);
			g.DrawString("Anlagenkomponenten",f11,b,rectf1,format);
			size = g.MeasureString("Anlagenkomponenten",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);

			rectf1 = new RectangleF(rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.28f,10000);
			g.DrawString("Anlagen-Größen, Erläuterungen",f11,b,rectf1,format);
			size = g.MeasureString("Anlagen-Größen, Erläuterungen",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);

			rectf1 = new RectangleF(rectf.X+rectf.Width*0.45f,rectf.Y,rectf.Width*0.14f,10000);
			g.DrawString("Kostengruppen",f11,b,rectf1,format);
			size = g.MeasureString("Kostengruppen",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);

			// The narrow headings from "Kenngrößen" onward use NoWrap so each stays on one line.
			// The first three headings may wrap inside their wider cells.
			format.FormatFlags = StringFormatFlags.NoWrap;
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.59f,rectf.Y,rectf.Width*0.09f,10000);
			g.DrawString("Kenngrößen",f11,b,rectf1,format);
			size = g.MeasureString("Kenngrößen",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);
			format.FormatFlags = StringFormatFlags.NoWrap;
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.68f,rectf.Y,rectf.Width*0.09f,10000);
			g.DrawString("BKW *",f11,b,rectf1,format);
			size = g.MeasureString("BKW *",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);
			// Adds a left-aligned "x" inside the same cell as the centered "BKW *". Alignment is
			// set back to Center before the next heading.
			format.Alignment = StringAlignment.Near;
			g.DrawString("x",f11,b,rectf1,format);
			size = g.MeasureString("x",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);
			format.Alignment = StringAlignment.Center;
			format.FormatFlags = StringFormatFlags.NoWrap;
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.77f,rectf.Y,rectf.Width*0.08f,10000);
			g.DrawString("BKW",f11,b,rectf1,format);
			size = g.MeasureString("BKW",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);

			format.FormatFlags = StringFormatFlags.NoWrap;

			rectf1 = new RectangleF(rectf.X+rectf.Width*0.85f,rectf.Y,rectf.Width*0.07f,10000);
			g.DrawString("MPL ***",f11,b,rectf1,format);
			size = g.MeasureString("MPL ***",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);
			format.FormatFlags = StringFormatFlags.NoWrap;
			rectf1 = new RectangleF(rectf.X+rectf.Width*0.92f,rectf.Y,rectf.Width*0.08f,10000);
			g.DrawString("BU",f11,b,rectf1,format);
			size = g.MeasureString("BU",f11,(int)rectf1.Width,format);
			sizY = Math.Max(size.Height,sizY);
			// Frames the whole header row with the height of its tallest cell.
			g.DrawRectangle(Pens.Black,rectf.X,rectf.Y,rectf.Width,sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// From here on, every table row is built with textBox. Its start and width arguments
			// line up with the header fractions: 0,17 is the first column, 45,14 the Kostengruppen
			// cell, 77,15 spans the BKW and MPL columns up to 0.92, and 92,8 is the BU column. The
			// returned height feeds sizY through Math.Max.
			sizY = Math.Max(sizY,textBox("1. Wärmeerzeugungsanlage",0,17,1));
			sizY = Math.Max(sizY,textBox("Heizöl-EL (HEL)",19,13,2));
			sizY = Math.Max(sizY,textBox("FW, indirekt",34,11,2));
			sizY = Math.Max(sizY,textBox("220, 310-360",45,14,3));
			textBox("Gesamtanlagen-leistung",59,9,3);
			sizY = Math.Max(sizY,textBox("€",77,8,4));
			sizY = Math.Max(sizY,textBox("€",85,7,4));
			sizY = Math.Max(sizY,textBox("€",92,8,4));

			// The 2-percent box at 0.17, left of the fuel label at 0.19, is blanked white, framed
			// and ticked when its fuel is chosen. Both NONE and HPeHEL tick the Heizöl row. The
			// box at 0.32 ticks "FW, indirekt" for district heating without a direct connection.
			if (energie == Energie.NONE || energie == Energie.HPeHEL) {
				g.FillRectangle(white,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				g.DrawRectangle(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				format.Alignment = StringAlignment.Center;
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			if (energie == Energie.FW && !curProjekt.FWanschlussartDirekt) {
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.32f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			// Lines at 0.19, 0.32 and 0.34 separate the tick boxes from the labels over this row's
			// height. The two short lines at the row bottom close each box.
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.19f,rectf.Y,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y,rectf.X+rectf.Width*0.32f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.34f,rectf.Y,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y+sizY,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			// Moves rectf down by the row height and shrinks it by the same amount, then resets
			// sizY so the next row is measured from zero. Every following row repeats this step.
			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(WEA)",0,17,5));
			sizY = Math.Max(sizY,textBox("Erdgas",19,13,2));
			sizY = Math.Max(sizY,textBox("FW, direkt",34,11,2));
			sizY = Math.Max(sizY,textBox("411/412, 421, 443-446",45,14,3));
			// Erdgas is ticked for EG and HPeEG. "FW, direkt" is ticked only for FW with a direct
			// connection, so at most one of the two FW boxes is ever ticked.
			if (energie == Energie.EG || energie == Energie.HPeEG) {
				g.FillRectangle(white,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				g.DrawRectangle(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				format.Alignment = StringAlignment.Center;
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			if (energie == Energie.FW && curProjekt.FWanschlussartDirekt) {
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.32f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.19f,rectf.Y,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y,rectf.X+rectf.Width*0.32f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.34f,rectf.Y,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y+sizY,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("Kombi (Erdgas+Heizöl-EL)",19,26,2));
			sizY = Math.Max(sizY,textBox("Brennwerttechnik",34,11,2));
			sizY = Math.Max(sizY,textBox("481/482, 548, 771",45,14,3));
			// Only KO ticks the Kombi box. The "Brennwerttechnik" box is ticked whenever seite is
			// above 1, whatever the energy type.
			if (energie == Energie.KO) {
				g.FillRectangle(white,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				g.DrawRectangle(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				format.Alignment = StringAlignment.Center;
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			if (seite > 1) {
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.32f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.19f,rectf.Y,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y,rectf.X+rectf.Width*0.32f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.34f,rectf.Y,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y+sizY,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// HPeOEHL is true when the project has a BHKW but neither fossil nor biomass. Such a
			// project shows capacity and plant costs even when energie is NONE.
			bool HPeOEHL = curProjekt.BHKW && !curProjekt.fossil && !curProjekt.biomasse;
			sizY = Math.Max(sizY,textBox("BHKW",19,26,2));
			sizY = Math.Max(sizY,textBox("Holz-Pellets",34,11,2));
			data = 0;
			// Total capacity is printed with three decimals, for example 1.25 becomes "1.250". The
			// single-bar OR evaluates both operands but gives the same truth value as the
			// short-circuit form.
			data = curProjekt.getGesamtanlagenleistung(false);
			if (energie != Energie.NONE | HPeOEHL)
				sizY = Math.Max(sizY,textBox(data.ToString("0.000"),59,6,7));
			sizY = Math.Max(sizY,textBox("MW",65,3,2));
			if (energie != Energie.NONE) {
				sizY = Math.Max(sizY,textBox(" ",68,5,8));
			}
			sizY = Math.Max(sizY,textBox("€/MW",73,4,2));
			data = 0;
			dataSummeFW = 0;
			// The BHKW box depends only on curProjekt.BHKW, not on energie, so it can be ticked
			// together with any fuel.
			if (curProjekt.BHKW) {
				g.FillRectangle(white,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				g.DrawRectangle(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY);
				format.Alignment = StringAlignment.Center;
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.17f,rectf.Y,rectf.Width*0.02f,sizY),format);
			}
			// All three pellet variants tick the Holz-Pellets box in the connection column.
			if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL) {
				g.DrawString("x",f11,b,new RectangleF(rectf.X+rectf.Width*0.32f,rectf.Y,
					rectf.Width*0.02f,sizY),format);
			}
			// Section 1 total: each component is fetched with true for the left cell and false for
			// the BU cell. The left value passes through data into dataSumme, while the BU value
			// goes straight into dataSummeFW. Only addition is involved, so the component order
			// does not change the sums.
			if (energie != Energie.NONE) {
				//Erschließung
				dataSumme += curProjekt.holeKostenErschliessung(energie,true);
				dataSummeFW += curProjekt.holeKostenErschliessung(energie,false);
				//Baukonstruktion
				data = curProjekt.holeKostenBaukonstruktion(energie,true,true);
				// Only the left construction cost gets an extra third argument of true; the BU
				// call uses the two-argument form.
				dataSummeFW += curProjekt.holeKostenBaukonstruktion(energie,false);
				if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL) {
					// For pellet variants, storage is first taken as container cost for
					// Energie.HPe. If the storage type is not GFKHochsilo, the construction
					// storage cost replaces it. Either result is added to the construction amount
					// before data enters dataSumme.
					double tData = curProjekt.holeKostenLagerbehälter(energie,true,Energie.HPe);
					double tDataFW = curProjekt.holeKostenLagerbehälter(energie,false,Energie.HPe);
					if (curProjekt.lagerbauart[energie] != Lager.GFKHochsilo) {
						tData = curProjekt.holeKostenBaukonstruktionLager(energie,true);
						tDataFW = curProjekt.holeKostenBaukonstruktionLager(energie,false);
					}
					data += tData;
					dataSummeFW += tDataFW;
				}
				dataSumme += data;
				//Wasserseite/Minerallager
				data = curProjekt.holeKostenWasserInklBHKW(energie,true,null,true);
				// The left water cost was fetched with null and true as extra arguments, while the
				// BU side uses only false.
				dataSummeFW += curProjekt.holeKostenWasserInklBHKW(energie,false);
				dataSumme += data;
				//Maschinentechnik
				data = curProjekt.holeKostenMaschinentechnik(energie,seite,true,true);
				double dataFW = curProjekt.holeKostenMaschinentechnik(energie,seite,false);
				// NaN results from the machine-technology calls are left out of both sums, so they
				// cannot turn the printed section total into NaN.
				if (!double.IsNaN(data)) dataSumme += data;
				if (!double.IsNaN(dataFW)) dataSummeFW += dataFW;
				// Energy-carrier storage for pellet variants. The mixed variants HPeHEL and HPeEG
				// pass Energie.HPe explicitly, while pure HPe calls the shorter overload.
				if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG) {
					double tData;
					if (energie != Energie.HPe) {
						tData = curProjekt.holeKostenEnergieträgerlager(energie,true,Energie.HPe);
					} else {
						tData = curProjekt.holeKostenEnergieträgerlager(energie,true);
					}
					data = tData;
					double tDataFW;
					if (energie != Energie.HPe) {
						tDataFW = curProjekt.holeKostenEnergieträgerlager(energie,false,Energie.HPe);
					} else {
						tDataFW = curProjekt.holeKostenEnergieträgerlager(energie,false);
					}
					dataFW = tDataFW;
					dataSumme += data;
					dataSummeFW += dataFW;
				}
				//Elektrotechnik
				data = curProjekt.holeKostenElektrotechnikInklBHKW(energie,true,null,true);
				dataSummeFW += curProjekt.holeKostenElektrotechnikInklBHKW(energie,false);
				dataSumme += data;
				//Ölbehälter
				if (energie == Energie.HPeHEL) {
					// Only HPeHEL also adds oil containers, using Energie.HEL. This comes on top
					// of the pellet storage already counted.
					data = curProjekt.holeKostenLagerbehälter(energie,true,Energie.HEL);
					dataSummeFW += curProjekt.holeKostenLagerbehälter(energie,false,Energie.HEL);
					dataSumme += data;
				}
				//Pumpentechnik
				data = curProjekt.holeKostenPumpentechnik(true,energie);
				dataSummeFW += curProjekt.holeKostenPumpentechnik(false,energie);
				dataSumme += data;
				//Gebäudeautomation
				data = curProjekt.holeKostenGA(energie,seite,true);
				// Building-automation costs and the automation costs for pumps are added as two
				// separate amounts in each column.
				dataSummeFW += curProjekt.holeKostenGA(energie,seite,false);
				dataSumme += data;
				data = curProjekt.holeKostenGAPumpen(true,energie);
				dataSumme += data;
				dataSummeFW += curProjekt.holeKostenGAPumpen(false,energie);
				//Brennstofflager
				if (!(energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)) {
					// Non-pellet variants count plain container costs here. Pellet variants skip
					// this because their storage was counted with the construction costs.
					data = curProjekt.holeKostenLagerbehälter(energie,true);
					dataSummeFW += curProjekt.holeKostenLagerbehälter(energie,false);
					dataSumme += data;
				}
				//Erschließung Lager Brennstoff
				data = curProjekt.holeKostenPGA(energie,true);
				dataSumme += data;
				dataSummeFW += curProjekt.holeKostenPGA(energie,false);

				//BHKW
				data = curProjekt.holeBHKWGesamtinvestitionskosten(true);
				// The BHKW investment is added for every energie other than NONE. For NONE with
				// HPeOEHL, the branch below assigns it as the only amount instead of adding it.
				dataFW = curProjekt.holeBHKWGesamtinvestitionskosten(false);
				dataSumme += data;
				dataSummeFW += dataFW;

			} else if (HPeOEHL) {
				//BHKW
				dataSumme = curProjekt.holeBHKWGesamtinvestitionskosten(true);
				dataSummeFW = curProjekt.holeBHKWGesamtinvestitionskosten(false);
			}
			// The section-1 amount is printed and added to daSU1Summe1 only when a fuel is chosen
			// or HPeOEHL holds. Otherwise the cell stays blank and the sum is untouched. The BU
			// cell follows the same rule.
			if (!(energie == Energie.NONE) | HPeOEHL) {
				sizY = Math.Max(sizY,textBox(dataSumme.ToString("#,##0"),77,15,9));
				daSU1Summe1 += dataSumme;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = dataSummeFW;
			if (!(energie == Energie.NONE) | HPeOEHL) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += dataSummeFW;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.19f,rectf.Y,rectf.X+rectf.Width*0.19f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.32f,rectf.Y,rectf.X+rectf.Width*0.32f,rectf.Y+sizY);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.34f,rectf.Y,rectf.X+rectf.Width*0.34f,rectf.Y+sizY);

			// The line runs only from 0.17 to the right edge, so the first column stays open where
			// the section label continues in the next rows.
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// Data-point count: GA points plus GA pump points, left at 0 if that sum is NaN, plus
			// BHKW points when they are not NaN. With NONE and HPeOEHL, only the BHKW points
			// count. The value is printed with default formatting, for example "120".
			sizY = Math.Max(sizY,textBox("Datenpunktanzahl:",0,11,19));
			string s = " ";
			if (!(energie == Energie.NONE) | HPeOEHL) {
				double summe = 0;
				//GA
				if (energie != Energie.NONE) {
					double d = curProjekt.holeDatenpunkteGA(energie,seite,false) + curProjekt.getDatenpunkteGAPumpen(false);
					if (!double.IsNaN(d)) { summe = d; }
					d = curProjekt.holeDatenpunkteBHKW();
					if (!double.IsNaN(d)) { summe += d; }
				} else {
					double d = curProjekt.holeDatenpunkteBHKW();
					if (!double.IsNaN(d)) { summe += d; }
				}
				s = summe.ToString();
			}
			sizY = Math.Max(sizY,textBox(s,11,4,8));
			sizY = Math.Max(sizY,textBox("- Demontagearbeiten",19,26,2));
			sizY = Math.Max(sizY,textBox("394, 494, 594",45,14,3));
			// Demolition costs take no column flag, so the same value fills both cells and both
			// sums. It is fetched once more for each use.
			if (energie != Energie.NONE) {
				sizY = Math.Max(sizY,textBox((curProjekt.holeKostenDemontage(energie)).ToString("#,##0"),77,15,9));
				daSU1Summe1 += curProjekt.holeKostenDemontage(energie);
			} else {
				sizY = Math.Max(sizY,textBox("",77,15,9));
			}
			if (energie != Energie.NONE) {
				sizY = Math.Max(sizY,textBox((curProjekt.holeKostenDemontage(energie)).ToString("#,##0"),92,8,10));
				daSU1Summe2 += curProjekt.holeKostenDemontage(energie);
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(ZdG-Gesamt, Spalte WEA)",0,17,11));
			sizY = Math.Max(sizY,textBox("- objektspezifische Anpassungen",19,26,2));
			sizY = Math.Max(sizY,textBox("399, 499, 599",45,11,3));
			// Object-specific adjustments follow the same pattern as demolition: one value per
			// project and fuel, shown and summed in both columns.
			if (energie != Energie.NONE) {
				sizY = Math.Max(sizY,textBox((curProjekt.holeKostenObjAnpassung(energie)).ToString("#,##0"),77,15,9));
				daSU1Summe1 += curProjekt.holeKostenObjAnpassung(energie);
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (energie != Energie.NONE) {
				sizY = Math.Max(sizY,textBox((curProjekt.holeKostenObjAnpassung(energie)).ToString("#,##0"),92,8,10));
				daSU1Summe2 += curProjekt.holeKostenObjAnpassung(energie);
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			// A full-width line closes section 1 across all columns.
			g.DrawLine(Pens.Black,rectf.X,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);
			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;
			// tIsnGefuellt is true when any of the first five strands is active and has at least
			// one section. It decides whether each value in section 2 is printed and summed. The
			// loop reads indices 0 to 4, so stränge must hold at least five entries.
			bool tIsnGefuellt = false;
			for (int i = 0;i<5;i++) {
				if (curProjekt.wvn.stränge[i].teilstrecken.Count > 0 && !curProjekt.wvn.stränge[i].inaktiv) {
					tIsnGefuellt = true;
				}
			}
			// Length-weighted mean DN over the active strands. Example: 100 Trm at DN 80 and 50
			// Trm at DN 50 give (8000+2500)/150 = 70, which is passed to Stammdaten.getNextDN.
			double tDN = 0;
			double tTM = 0;
			if (tIsnGefuellt) {
				for (int i = 0;i<5;i++) {
					if (!curProjekt.wvn.stränge[i].inaktiv) {
						foreach (WVNTeilstrecke ts in curProjekt.wvn.stränge[i].teilstrecken) {
							double dn = ts.getDN(curProjekt.wvn.stränge[i]);
							tDN += ts.getTrassenmeter()*dn;
							tTM += ts.getTrassenmeter();
						}
					}
				}
			}
			// Without any section, tTM stays 0 and 0/0 yields NaN. That case only arises when
			// tIsnGefuellt is false, and then the DN cell is printed blank.
			double tDurch = tDN/tTM;
			int tRealDN = Stammdaten.getNextDN(tDurch);

			sizY = Math.Max(sizY,textBox("2. Wärmeversorgungsnetz",0,17,1));
			sizY = Math.Max(sizY,textBox("544 (nur Trassenkosten)",45,14,3));
			sizY = Math.Max(sizY,textBox("Trassenlänge",59,9,2));

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(WVN)",0,17,5));
			sizY = Math.Max(sizY,textBox("- Bodenklasse/ DN",19,26,2));
			// The soil class string is printed as stored, in a narrow cell at 38 next to the DN
			// cell at 42.
			sizY = Math.Max(sizY,textBox(curProjekt.wvn.bodenklasse, 38,4,8));
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(tRealDN.ToString(),42,3,8));
			} else {
				sizY = Math.Max(sizY,textBox(" ",42,3,8));
			}

			sizY = Math.Max(sizY,textBox("einschl. Erd- u. Straßenarbeiten",45,14,11));
			// Route length uses the "#,##0.0" format, so separators follow the current culture.
			// For example, 1234.5 prints as "1.234,5" under a German culture.
			data = curProjekt.wvn.getTrassenmeter(true);
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0.0"),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}

			sizY = Math.Max(sizY,textBox("Trm",65,3,2));
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/Trm",73,4,2));
			// A NaN route cost is turned into 0 before printing and summing, in both columns.
			data = curProjekt.holeTrassenkosten(true);
			if (double.IsNaN(data)) data = 0;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = curProjekt.holeTrassenkosten(false);
			if (double.IsNaN(data)) data = 0;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("- Zusatztrassenkosten (ZTK)",19,26,2));
			sizY = Math.Max(sizY,textBox("339, 481/482",45,14,3));
			// Additional route costs are building entries 1 to 3 plus fault signalling. The left
			// cell uses Wert.MPL for the signalling part and the BU cell uses Wert.BUein.
			data = 0;
			data += curProjekt.holeKostenGebäudeeinführungen(1,true);
			data += curProjekt.holeKostenGebäudeeinführungen(2,true);
			data += curProjekt.holeKostenGebäudeeinführungen(3,true);
			data += curProjekt.holeKostenStörmelder(Wert.MPL);
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,10));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,10));
			}
			data = 0;
			data += curProjekt.holeKostenGebäudeeinführungen(1,false);
			data += curProjekt.holeKostenGebäudeeinführungen(2,false);
			data += curProjekt.holeKostenGebäudeeinführungen(3,false);
			data += curProjekt.holeKostenStörmelder(Wert.BUein);
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The fault-signal data-point count is shown only when a net exists and the value is
			// not NaN; otherwise the cell is blank.
			sizY = Math.Max(sizY,textBox("Datenpunktanzahl:",0,11,19));

			s = " ";
			if (tIsnGefuellt) {
				double d = curProjekt.wvn.DpStörmeldung;
				if (!double.IsNaN(d)) { s = d.ToString(); }
			}
			sizY = Math.Max(sizY,textBox(s,11,4,8));
			sizY = Math.Max(sizY,textBox("544 (ohne Trassenkosten)",45,14,3));
			// The "544 (ohne Trassenkosten)" row sums six items: moisture control unit, moisture
			// sockets, groundwater lowering, road jacking, extra metres and hand excavation. The
			// BU side is computed only when a net exists.
			data = 0;
			data += curProjekt.holeKostenFeuchteüberwachungZentralgerät(true);
			data += curProjekt.holeKostenFeuchteüberwachungMessdosen(true);
			data += curProjekt.holeKostenGrundwasserabsenkung(true);
			data += curProjekt.holeKostenFahrbahnunterpressungen(true);
			data += curProjekt.holeKostenZusatzmeter(true);
			data += curProjekt.holeKostenHandschachtungen(true);
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (tIsnGefuellt) {
				data = 0;
				data += curProjekt.holeKostenFeuchteüberwachungZentralgerät(false);
				data += curProjekt.holeKostenFeuchteüberwachungMessdosen(false);
				data += curProjekt.holeKostenGrundwasserabsenkung(false);
				data += curProjekt.holeKostenFahrbahnunterpressungen(false);
				data += curProjekt.holeKostenZusatzmeter(false);
				data += curProjekt.holeKostenHandschachtungen(false);
				daSU1Summe2 += data;
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The surcharge appears in the label as a whole percent. NaN becomes "0" so the label
			// never shows "NaN".
			s = curProjekt.wvn.zuschlag.ToString("0");
			if (double.IsNaN(curProjekt.wvn.zuschlag)) {
				s = "0";
			}

			sizY = Math.Max(sizY,textBox("- Buskabel (Trm WVN +"+s+"%)",19,26,2));
			sizY = Math.Max(sizY,textBox("547",45,14,3));
			// Cable length is the bus cable metres times (1 + zuschlag/100). For example, 1200 m
			// with a surcharge of 10 gives 1320. NaN becomes 0, and the length is hidden without a
			// net or when buskabel is "ohne".
			data = curProjekt.wvn.getBuskabelmeter() * (1+curProjekt.wvn.zuschlag/100);
			if (double.IsNaN(data)) data = 0;
			if (tIsnGefuellt && !(curProjekt.wvn.buskabel == "ohne")) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("lfdm",65,3,2));
			data = Stammdaten.getInstance().getValue("GA","Buskabel");
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/lfdm",73,4,2));
			// The bus cable cell adds cable cost and additional earthworks. Each part is forced to
			// 0 without a net or with "ohne", and NaN becomes 0. The BU side below repeats the
			// same rules with false.
			data = curProjekt.holeKostenBuskabel(true);
			if (!tIsnGefuellt || curProjekt.wvn.buskabel == "ohne") data = 0;
			if (double.IsNaN(data)) data = 0;
			double buskabel = data;
			data = curProjekt.holeZusätzlicheTiefbaukosten(true);
			if (!tIsnGefuellt || curProjekt.wvn.buskabel == "ohne") data = 0;
			if (double.IsNaN(data)) data = 0;
			buskabel += data;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(buskabel.ToString("#,##0"),77,15,9));
				daSU1Summe1 += buskabel;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = curProjekt.holeKostenBuskabel(false);
			if (!tIsnGefuellt || curProjekt.wvn.buskabel == "ohne") data = 0;
			if (double.IsNaN(data)) data = 0;
			double buskabelFW = data;
			data = curProjekt.holeZusätzlicheTiefbaukosten(false);
			if (!tIsnGefuellt || curProjekt.wvn.buskabel == "ohne") data = 0;
			if (double.IsNaN(data)) data = 0;
			buskabelFW += data;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(buskabelFW.ToString("#,##0"),92,8,10));
				daSU1Summe2 += buskabelFW;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The label depends on the cable type: "Cu" gives connection devices, and "LWL" adds
			// attenuation measurements. Any other value leaves the label empty.
			s = "";
			if (curProjekt.wvn.buskabel == "Cu") {
				s = "- Verbindungseinrichtungen";
			}
			if (curProjekt.wvn.buskabel == "LWL") {
				s = "- Verbindungseinrichtungen+Dämpfungsmessungen";
			}
			// This label gets width 52 from 19 instead of the usual 26, so it may run across the
			// Kostengruppen cell, which this row leaves empty.
			sizY = Math.Max(sizY,textBox(s,19,52,13));
			data = curProjekt.getAnzahlVerbindungseinrichtungen();
			if (double.IsNaN(data)) data = 0;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("0"),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("Stck",65,3,2));
			data = 0;
			if (curProjekt.wvn.buskabel == "Cu") {
				data += Stammdaten.getInstance().getValue("GA","VeSpKu");
			}
			if (curProjekt.wvn.buskabel == "LWL") {
				data += Stammdaten.getInstance().getValue("GA","VeSpLWL");
				data += Stammdaten.getInstance().getValue("GA","DM");
			}
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/Stck",73,4,2));
			// The cell adds connection-device and attenuation-measurement costs, each turned to 0
			// on NaN. It is shown and summed only when a net exists.
			data = curProjekt.holeKostenVerbindungseinrichtungen(true);
			if (double.IsNaN(data)) data = 0;
			double tempData = data;
			data = curProjekt.holeKostenDämpfungsmessung(true);
			if (double.IsNaN(data)) data = 0;
			tempData += data;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(tempData.ToString("#,##0"),77,15,9));
				daSU1Summe1 += tempData;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = curProjekt.holeKostenVerbindungseinrichtungen(false);
			if (double.IsNaN(data)) data = 0;
			tempData = data;
			data = curProjekt.holeKostenDämpfungsmessung(false);
			if (double.IsNaN(data)) data = 0;
			tempData += data;
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(tempData.ToString("#,##0"),92,8,10));
				daSU1Summe2 += tempData;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("- Demontagearbeiten",19,26,2));
			sizY = Math.Max(sizY,textBox("594",45,14,3));

			// Network demolition is printed and then fetched again for the sum, once per column.
			if (tIsnGefuellt) {
				data = curProjekt.holeKostenDemontageWVN(true);
				s = data.ToString("#,##0");
				sizY = Math.Max(sizY,textBox(s,77,15,9));
				daSU1Summe1 += curProjekt.holeKostenDemontageWVN(true);
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}

			if (tIsnGefuellt) {
				data = curProjekt.holeKostenDemontageWVN(false);
				s = data.ToString("#,##0");
				sizY = Math.Max(sizY,textBox(s,92,8,10));
				daSU1Summe2 += curProjekt.holeKostenDemontageWVN(false);
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(ZdG-Gesamt, Spalte WVN)",0,17,11));
			sizY = Math.Max(sizY,textBox("- objektspezifische Anpassungen",19,26,2));
			sizY = Math.Max(sizY,textBox("399, 499, 599",45,14,3));
			// One adjustment value serves both columns. The BU block reuses data set by the left
			// block, so the two blocks must stay in this order and under the same condition.
			if (tIsnGefuellt) {
				data = curProjekt.holeKostenObjAnpassungWVN();
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),85,7,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",85,7,9));
			}
			if (tIsnGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// sizY is 0 here, so the full-width line is drawn at the current Y and closes section
			// 2.
			g.DrawLine(Pens.Black,rectf.X,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			//Hausstationen
			//dazu nun die Komponenten addieren
			bool WHGefuellt = curProjekt.hausstationen.Count > 0;
			// Per-type counters and connection-power sums for building types 1 to 5. WHGefuellt is
			// true whenever the station list is non-empty, even if no station is selected; then
			// zeros are printed instead of blanks.
			int wh1 = 0;
			int wh2 = 0;
			int wh3 = 0;
			int wh4 = 0;
			int wh5 = 0;
			double wh1q = 0;
			double wh2q = 0;
			double wh3q = 0;
			double wh4q = 0;
			double wh5q = 0;
			double whDemontage = 0;
			double whObjAnpassung = 0;
			// For each selected station, demolition and adjustment costs are accumulated, and
			// count and connection power are added under its Gebäudetyp. Types outside 1 to 5
			// still add demolition and adjustment but no count.
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.erwählt) {
					whDemontage += h.holeKostenDemontage();
					whObjAnpassung += h.holeKostenObjAnpassung();
					if (h.Gebäudetyp == 1) wh1++;
					if (h.Gebäudetyp == 2) wh2++;
					if (h.Gebäudetyp == 3) wh3++;
					if (h.Gebäudetyp == 4) wh4++;
					if (h.Gebäudetyp == 5) wh5++;
					if (h.Gebäudetyp == 1) wh1q += h.getAnschlussleistung();
					if (h.Gebäudetyp == 2) wh2q += h.getAnschlussleistung();
					if (h.Gebäudetyp == 3) wh3q += h.getAnschlussleistung();
					if (h.Gebäudetyp == 4) wh4q += h.getAnschlussleistung();
					if (h.Gebäudetyp == 5) wh5q += h.getAnschlussleistung();
				}
			}

			sizY = Math.Max(sizY,textBox("3. Wärmetechnische",0,17,1));
			sizY = Math.Max(sizY,textBox("Gebäudetyp",19,26,14));
			sizY = Math.Max(sizY,textBox("mittlerer Q",38,7,14));
			sizY = Math.Max(sizY,textBox("Anzahl",59,9,3));

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("    Hausstationen (WH)",0,17,1));
			sizY = Math.Max(sizY,textBox("- Typ 1 (1 HK oder nur WSD)",19,26,2));
			// Mean Q is summed power divided by count. With count 0, the numerator is also 0 and
			// the double division gives NaN, so the cell is left blank. Example: two type-1
			// stations with 20 and 30 kW give "25.00".
			if (double.IsNaN(wh1q/wh1)) {
				s = "  ";
			} else {
				s = (wh1q/wh1).ToString("0.00");
			}
			if (!WHGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,38,4,8));
			sizY = Math.Max(sizY,textBox("kW",42,3,2));
			sizY = Math.Max(sizY,textBox("412, 422, 481/482",45,14,3));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(wh1.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/WH",73,4,2));
			// Type-1 left amount: mixing control, storage, heat exchanger, distributor, transfer
			// station, every heating circuit, plus data points times getDpKosten(true). Types 2
			// and 4 use the same recipe.
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 1 && h.erwählt) {
					data += h.holeKostenMischregelung(true);
					data += h.holeKostenSpeicher(true);
					data += h.holeKostenWärmetauscher(true);
					data += h.holeKostenVerteiler(true);
					data += h.holeKostenWärmeübergabestation(true);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(true,h);
					}
					data += h.getDp(true)*curProjekt.getDpKosten(true);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			// The BU amount uses the same parts with false, but data points come from
			// holeKostenDatenpunkte(false, curProjekt) instead of multiplying count by unit cost.
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 1 && h.erwählt) {
					data += h.holeKostenMischregelung(false);
					data += h.holeKostenSpeicher(false);
					data += h.holeKostenWärmetauscher(false);
					data += h.holeKostenVerteiler(false);
					data += h.holeKostenWärmeübergabestation(false);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(false,h);
					}
					data += h.holeKostenDatenpunkte(false,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}


			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;
			// "einschl. Datenpunkte" continues the section-3 label in the first column on the row
			// for type 2.
			sizY = Math.Max(sizY,textBox("einschl. Datenpunkte",0,17,6));
			sizY = Math.Max(sizY,textBox("- Typ 2 (2 Heizkreise)",19,26,2));
			if (double.IsNaN(wh2q/wh2)) {
				s = "  ";
			} else {
				s = (wh2q/wh2).ToString("0.00");
			}
			if (!WHGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,38,4,8));
			sizY = Math.Max(sizY,textBox("kW",42,3,2));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(wh2.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/WH",73,4,2));
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 2 && h.erwählt) {
					data += h.holeKostenMischregelung(true);
					data += h.holeKostenSpeicher(true);
					data += h.holeKostenWärmetauscher(true);
					data += h.holeKostenVerteiler(true);
					data += h.holeKostenWärmeübergabestation(true);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(true,h);
					}
					data += h.getDp(true)*curProjekt.getDpKosten(true);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 2 && h.erwählt) {
					data += h.holeKostenMischregelung(false);
					data += h.holeKostenSpeicher(false);
					data += h.holeKostenWärmetauscher(false);
					data += h.holeKostenVerteiler(false);
					data += h.holeKostenWärmeübergabestation(false);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(false,h);
					}
					data += h.holeKostenDatenpunkte(false,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The station data-point count comes from getDpWH(false,true). It is shown only when
			// stations exist and the value is not NaN.
			sizY = Math.Max(sizY,textBox("Datenpunktanzahl:",0,11,19));
			s = " ";
			if (WHGefuellt) {
				double d = curProjekt.getDpWH(false,true);
				if (!double.IsNaN(d)) { s = d.ToString(); }
			}
			sizY = Math.Max(sizY,textBox(s,11,4,8));
			sizY = Math.Max(sizY,textBox("- Typ 3 (3 Heizkreise)",19,26,2));
			if (double.IsNaN(wh3q/wh3)) {
				s = " ";
			} else {
				s = (wh3q/wh3).ToString("0.00");
			}
			if (!WHGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,38,4,8));
			sizY = Math.Max(sizY,textBox("kW",42,3,2));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(wh3.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/WH",73,4,2));
			// Type 3 uses holeKostenWasser in place of mixing control, storage and heat exchanger.
			// Its left amount takes data points from holeKostenDatenpunkte(true, curProjekt)
			// rather than count times unit cost.
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 3 && h.erwählt) {
					data += h.holeKostenWasser(true);
					data += h.holeKostenVerteiler(true);
					data += h.holeKostenWärmeübergabestation(true);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(true,h);
					}
					data += h.holeKostenDatenpunkte(true,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 3 && h.erwählt) {
					data += h.holeKostenWasser(false);
					data += h.holeKostenVerteiler(false);
					data += h.holeKostenWärmeübergabestation(false);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(false,h);
					}
					data += h.holeKostenDatenpunkte(false,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("- Typ 4 (4 Heizkreise)",19,26,2));
			if (double.IsNaN(wh4q/wh4)) {
				s = " ";
			} else {
				s = (wh4q/wh4).ToString("0.00");
			}
			if (!WHGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,38,4,8));
			sizY = Math.Max(sizY,textBox("kW",42,3,2));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(wh4.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/WH",73,4,2));
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 4 && h.erwählt) {
					data += h.holeKostenMischregelung(true);
					data += h.holeKostenSpeicher(true);
					data += h.holeKostenWärmetauscher(true);
					data += h.holeKostenVerteiler(true);
					data += h.holeKostenWärmeübergabestation(true);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(true,h);
					}
					data += h.getDp(true)*curProjekt.getDpKosten(true);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 4 && h.erwählt) {
					data += h.holeKostenMischregelung(false);
					data += h.holeKostenSpeicher(false);
					data += h.holeKostenWärmetauscher(false);
					data += h.holeKostenVerteiler(false);
					data += h.holeKostenWärmeübergabestation(false);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(false,h);
					}
					data += h.holeKostenDatenpunkte(false,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("- Sondertyp (mehr als 4 Heizkreise)",19,26,2));
			if (double.IsNaN(wh5q/wh5)) {
				s = " ";
			} else {
				s = (wh5q/wh5).ToString("0.00");
			}
			if (!WHGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,38,4,8));
			sizY = Math.Max(sizY,textBox("kW",42,3,2));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(wh5.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			// The special-type row has no unit-price and €/WH cells. Type 5 costs use the water
			// recipe like type 3, with data points in the left amount from count times unit cost.
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 5 && h.erwählt) {
					data += h.holeKostenWasser(true);
					data += h.holeKostenVerteiler(true);
					data += h.holeKostenWärmeübergabestation(true);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(true,h);
					}
					data += h.getDp(true)*curProjekt.getDpKosten(true);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			data = 0;
			foreach (Hausstation h in curProjekt.hausstationen) {
				if (h.Gebäudetyp == 5 && h.erwählt) {
					data += h.holeKostenWasser(false);
					data += h.holeKostenVerteiler(false);
					data += h.holeKostenWärmeübergabestation(false);
					foreach (Heizkreis hk in h.heizkreise) {
						data += hk.holeKostenHeizkreis(false,h);
					}
					data += h.holeKostenDatenpunkte(false,curProjekt);
				}
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// Demolition and adjustments for stations come from the totals built in the station
			// loop, not from new queries.
			sizY = Math.Max(sizY,textBox("- Demontagearbeiten",19,26,2));
			sizY = Math.Max(sizY,textBox("394, 494, 594",45,14,3));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(whDemontage.ToString("#,##0"),77,15,9));
				daSU1Summe1 += whDemontage;
			} else {
				sizY = Math.Max(sizY,textBox(" ",85,7,9));
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(whDemontage.ToString("#,##0"),92,8,10));
				daSU1Summe2 += whDemontage;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(ZdG-Gesamt, Spalte WH)",0,17,11));
			sizY = Math.Max(sizY,textBox("- objektspezifische Anpassungen",19,26,2));
			sizY = Math.Max(sizY,textBox("399, 499, 599",45,14,3));
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(whObjAnpassung.ToString("#,##0"),77,15,9));
				daSU1Summe1 += whObjAnpassung;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (WHGefuellt) {
				sizY = Math.Max(sizY,textBox(whObjAnpassung.ToString("#,##0"),92,8,10));
				daSU1Summe2 += whObjAnpassung;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			g.DrawLine(Pens.Black,rectf.X,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// Automation is shown when a fuel is chosen or stations exist. GLTignore overrides
			// both, so its check must stay last.
			bool GAGefuellt = false;
			if (energie != Energie.NONE) GAGefuellt = true;
			GAGefuellt |= WHGefuellt;
			if (curProjekt.GLTignore) GAGefuellt = false;

			sizY = Math.Max(sizY,textBox("4. Gebäudeautomation",0,17,1));
			// The island-controller label switches above 1000 data points; exactly 1000 still
			// reads "bis 1000 Dp".
			if (curProjekt.getAnzahlDatenpunkte() > 1000) {
				s = "- Inselzentrale für Anlage über 1000 Dp";
			} else {
				s = "- Inselzentrale für Anlage bis 1000 Dp";
			}
			if (!GAGefuellt) s = " ";
			sizY = Math.Max(sizY,textBox(s,19,26,2));
			sizY = Math.Max(sizY,textBox("483",45,14,3));
			// The quantity is 1 when the project has an island controller and 0 otherwise.
			if (curProjekt.Inselzentrale) {
				data = 1;
			} else {
				data = 0;
			}
			if (GAGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("Anl.",65,3,2));
			data = curProjekt.holeKostenInselzentrale(true);
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/Anl.",73,4,2));
			if (GAGefuellt) {
				data = curProjekt.holeKostenInselzentrale(true);
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (GAGefuellt) {
				data = curProjekt.holeKostenInselzentrale(false);
				sizY = Math.Max(sizY,textBox((data).ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(GA) - Managementebene",0,17,5));
			sizY = Math.Max(sizY,textBox("- Parametrierung und Anlagenbilder je WH",19,26,2));
			sizY = Math.Max(sizY,textBox("1 WH = 30 Dp + 2 Anlagenb.",45,14,12));
			// Parameterisation count: the number of selected stations, plus 2 when there are one
			// to three generation units and the total capacity is 0. Example: four selected
			// stations and two units at capacity 0 give 6.
			data = 0;
			for (int i = 0;i<curProjekt.hausstationen.Count;i++) {
				if (((Hausstation)curProjekt.hausstationen[i]).erwählt) {
					data++;
				}
			}
			if (curProjekt.getAnzahlWE(energie) >= 1 && curProjekt.getAnzahlWE(energie) <= 3 && curProjekt.getGesamtanlagenleistung() == 0) {
				data += 2;
			}
			if (GAGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("WH",65,3,2));
			data = Stammdaten.holeKostenParametrierung(30)+
				Stammdaten.holeKostenAnlagenbilder(2);
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/WH",73,4,2));
			if (GAGefuellt) {
				// Each amount cell is parameterisation plus plant-picture costs, with true for the
				// left cell and false for the BU cell.
				data = curProjekt.holeKostenParametrierung(true)+curProjekt.holeKostenAnlagenbilder(true);
				daSU1Summe1 += data;
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,10));
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (GAGefuellt) {
				data = curProjekt.holeKostenParametrierung(false)+curProjekt.holeKostenAnlagenbilder(false);
				daSU1Summe2 += data;
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}
			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;
			sizY = Math.Max(sizY,textBox("- Dezentrale Bedienstation",19,26,2));
			sizY = Math.Max(sizY,textBox("1 WEA = 2 WH",45,14,3));
			// Operator-station count comes straight from the project; NaN becomes 0 before
			// printing.
			data = curProjekt.Bedienstationen;
			if (double.IsNaN(data)) data = 0;
			if (GAGefuellt) {
				sizY = Math.Max(sizY,textBox(data.ToString(),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("Stck",65,3,2));
			if (GAGefuellt) {
				data = Stammdaten.holeKostenBedienstationen(1);
				sizY = Math.Max(sizY,textBox(" ",68,5,8));
			} else {
				sizY = Math.Max(sizY,textBox(" ",68,5,8));
			}
			sizY = Math.Max(sizY,textBox("€/Stck",73,4,2));
			if (GAGefuellt) {
				data = curProjekt.holeKostenBedienstationen(true);
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				daSU1Summe1 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
			}
			if (GAGefuellt) {
				data = curProjekt.holeKostenBedienstationen(false);
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
				daSU1Summe2 += data;
			} else {
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("- Demontagearbeiten",19,26,2));
			sizY = Math.Max(sizY,textBox("394, 594",45,14,3));
			// Automation demolition is formatted once into s, which fills both cells. The value is
			// fetched again for each of the two sums.
			if (GAGefuellt) {
				data = curProjekt.holeKostenDemontageGA();
				s = data.ToString("#,##0");
				daSU1Summe1 += curProjekt.holeKostenDemontageGA();
			} else {
				s = " ";
			}
			sizY = Math.Max(sizY,textBox(s,77,15,9));
			sizY = Math.Max(sizY,textBox(s,92,8,10));
			if (GAGefuellt) {
				daSU1Summe2 += curProjekt.holeKostenDemontageGA();
			}

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(ZdG-Gesamt, Spalte GLT)",0,17,11));
			sizY = Math.Max(sizY,textBox("- objektspezifische Anpassungen",19,26,2));
			sizY = Math.Max(sizY,textBox("399, 599",45,14,3));
			if (GAGefuellt) {
				data = curProjekt.holeKostenObjAnpassungGA();
				s = data.ToString("#,##0");
				daSU1Summe1 += curProjekt.holeKostenObjAnpassungGA();
			} else {
				s = " ";
			}
			sizY = Math.Max(sizY,textBox(s,77,15,9));
			sizY = Math.Max(sizY,textBox(s,92,8,10));
			if (GAGefuellt) {
				daSU1Summe2 += curProjekt.holeKostenObjAnpassungGA();
			}
			g.DrawLine(Pens.Black,rectf.X,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			string s1 = "son";
			ZdGGesamt(ref s1);
			double sonstigeKosten = Convert.ToDouble(s1);
			bool SonstigeMaßnahmen = sonstigeKosten > 0;

			sizY = Math.Max(sizY,textBox("5. Sonstige Maßnahmen",0,17,1));

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("(ZdG-Gesamt, Spalte Sonstige Maßn.)",0, 17,14));
			sizY = Math.Max(sizY,textBox("5.1 Fremddatenpunkte",19,26,2));
			sizY = Math.Max(sizY,textBox("481/482",45,14,3));
			// The external data-point count is shown only when other measures exist; the unit cost
			// read below is not printed.
			data = curProjekt.getFremddatenpunkte(false);
			if (SonstigeMaßnahmen) {
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(" ",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("Dp",65,3,2));
			data = curProjekt.getDpKosten(false);
			sizY = Math.Max(sizY,textBox(" ",68,5,8));
			sizY = Math.Max(sizY,textBox("€/Dp",73,4,2));
			// dataMPL and dataBU hold the 5.1 amount so that 5.2 can subtract it. Both stay 0 when
			// there are no other measures.
			double dataMPL, dataBU;
			dataMPL = dataBU = 0;

			// The external data-point cost is fetched once with Wert.BUein and the same value goes
			// into both columns and both sums.
			if (SonstigeMaßnahmen) {
				data = curProjekt.holeKostenFremddatenpunkte(Wert.BUein,false);
				dataMPL = dataBU = data;
				daSU1Summe1 += data;
				daSU1Summe2 += data;
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),77,15,9));
				sizY = Math.Max(sizY,textBox(data.ToString("#,##0"),92,8,10));
			} else {
				sizY = Math.Max(sizY,textBox(" ",77,15,9));
				sizY = Math.Max(sizY,textBox(" ",92,8,10));
			}

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox("5.2 Nicht zu 1. bis 5.1 gehörende Maßnahmen!",19,26,2));
			sizY = Math.Max(sizY,textBox("alle Kostengruppen",45,14,12));
			// Row 5.2 is the other-measures total minus the 5.1 amount. Example: 10000 and 2500
			// give 7500 in each column. It is printed and summed in every case, so with no other
			// measures it shows the unreduced total, for example "0".
			data = sonstigeKosten;
			sizY = Math.Max(sizY,textBox((data-dataMPL).ToString("#,##0"),77,15,9));
			daSU1Summe1 += data-dataMPL;
			sizY = Math.Max(sizY,textBox((data-dataBU).ToString("#,##0"),92,8,10));
			daSU1Summe2 += data-dataBU;
			g.DrawLine(Pens.Black,rectf.X,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// Dividers at 0, 0.17, 0.45, 0.59 and 0.68 run from the table bottom up to YOben. The
			// footer rows below are drawn without them.
			g.DrawLine(Pens.Black,rectf.X,rectf.Y,rectf.X,YOben);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.17f,rectf.Y,rectf.X+rectf.Width*0.17f,YOben);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.45f,rectf.Y,rectf.X+rectf.Width*0.45f,YOben);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.59f,rectf.Y,rectf.X+rectf.Width*0.59f,YOben);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.68f,rectf.Y,rectf.X+rectf.Width*0.68f,YOben);

			// The footer uses column 67 width 10 for labels such as "Planungskosten:". The amounts
			// go into the same two cells as the table rows.
			sizY = Math.Max(sizY,textBox("* BKW = Baukostenkennwert",0,17,2));
			sizY = Math.Max(sizY,textBox("** Spalte BKW u. BU ausgefüllt bei manueller",17,28,2));
			sizY = Math.Max(sizY,textBox("*** Berechnung mit",45,14,2));
			sizY = Math.Max(sizY,textBox("Planungskosten:",67,10,1));
			double preisBKWPlus = 0;
			double preisBUPlus = 0;
			// The cast truncates the sums toward zero, for example 123456.78 becomes 123456. The
			// totals row is built from these truncated values plus the planning amounts.
			int roundPreisBKWVorhanden = (int)daSU1Summe1;
			preisBKWPlus = roundPreisBKWVorhanden-daSU1Summe1;
			double dataRes = daSU1Summe2;
			int roundPreisBUVorhanden = (int)dataRes;
			preisBUPlus = roundPreisBUVorhanden-dataRes;

			// With no planning costs, both planning cells print 0 and each total equals its
			// truncated sum.
			if (curProjekt.planungskosten < 2) {//Keine Abfrage, daher 0 oder nichts eingegeben wurde
				preisBUPlus = 0;
				preisBKWPlus = 0;
			} else {//Prozentuale Planungskosten
				// The left planning amount starts with the WEA, WVN and ME planning costs. It then
				// adds the share times demolition plus adjustments for the plant and for every
				// selected station, together with each station's own planning costs.
				preisBKWPlus = curProjekt.holePlanungskostenWEA(energie,seite,true)+
					curProjekt.holePlanungskostenWVN(true)+
					curProjekt.holePlanungskostenME(true);
				// A NaN project share falls back to the default suggestion value, so the share
				// below is always set before use.
				double planungskostenAnteil = curProjekt.planungskostenAnteil;
				if (double.IsNaN(planungskostenAnteil)) {
					planungskostenAnteil = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");
				}
				// Converts a percentage to a factor, for example 12 becomes 0.12.
				planungskostenAnteil = planungskostenAnteil /100;
				preisBKWPlus += planungskostenAnteil*
				(curProjekt.holeKostenDemontage(energie) + curProjekt.holeKostenObjAnpassung(energie));
				foreach (Hausstation ws in curProjekt.hausstationen) {
					if (!ws.erwählt) continue;
					preisBKWPlus += ws.holePlanungskosten(true);
					preisBKWPlus += planungskostenAnteil*
						(ws.holeKostenDemontage()+ws.holeKostenObjAnpassung());
				}
				// Without a net, the site document's WVN value under "594_" is weighted by the
				// share and added to the left amount. A NaN value is skipped.
				if (!tIsnGefuellt) {
					double x = curProjekt.bauunterlage.holeKostenWVN("594_");
					if (!double.IsNaN(x)) {
						preisBKWPlus += planungskostenAnteil*x;
					}
				}
				int temp;
				{//Sonstige Maßnahmen mit in Planungskosten
					string restBKW = "plan";
					// thisPageNumber is set to 55 only for the "plan" call and restored right
					// after. Code that reads the page counter later sees the old value.
					temp = thisPageNumber;
					thisPageNumber = 55;
					{
						ZdGGesamt(ref restBKW);//Muss vor Planung, da als Input benutzt
					}
					thisPageNumber = temp;
					// The pseudo WEA planning value is added to the left amount further down.
					double preisMEBK = curProjekt.holePlanungskostenWEA(energie,seite,Wert.Pseudo);
					// The BU planning amount starts from the "plan" result, replacing everything
					// computed for it so far.
					preisBUPlus = Convert.ToDouble(restBKW);
					string restBU = "sonO7";
					{
						ZdGGesamt(ref restBU);//Muss vor Planung, da als Input benutzt
					}
					// The "sonO7" result is weighted by the share and goes into the left amount
					// only.
					double preisBUSonst = Convert.ToDouble(restBU);
					preisBKWPlus += preisBUSonst*planungskostenAnteil;
					preisBKWPlus += preisMEBK;
					// The CHP investment uses the local planungskostenAnteil, which already
					// falls back to the default share when the project value is NaN.
					preisBKWPlus += curProjekt.holeBHKWGesamtinvestitionskosten(true)*planungskostenAnteil;
					preisBUPlus += curProjekt.holeBHKWGesamtinvestitionskosten(false)*planungskostenAnteil;
				}
			}

			// These two textBox calls also receive the current sizY as a fifth argument.
			sizY = Math.Max(sizY,textBox((preisBKWPlus).ToString("#,##0"),77,15,9,sizY));
			sizY = Math.Max(sizY,textBox((preisBUPlus).ToString("#,##0"),92,8,10,sizY));

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			sizY = Math.Max(sizY,textBox(" (Datenblätter Anlage 2.3 - 2.7)",0,17,2));
			sizY = Math.Max(sizY,textBox(" Anwendung oder Spalte MPL u. BU",17,28,2));
			sizY = Math.Max(sizY,textBox(" geänderten Preisfaktoren:",45,14,2));
			// Prints "Ja" when any justification is stored under "preisfaktoren", and "Nein"
			// otherwise.
			if (curProjekt.begründungen.holeBegründung("preisfaktoren").Length > 0) {
				sizY = Math.Max(sizY,textBox("Ja",59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox("Nein",59,6,7));
			}

			sizY = Math.Max(sizY,textBox("Gesamtsumme:",67,10,1));
			// Each total is the truncated sum plus its planning amount, for example 123456 plus
			// 15000 gives 138456. sizYHoch and sizYHoch1 keep the row height reached so far before
			// each total cell.
			float sizYHoch = sizY;
			sizY = Math.Max(sizYHoch,textBox((roundPreisBKWVorhanden+preisBKWPlus).ToString("#,##0"),77,15,18));
			float sizYHoch1 = sizY;
			sizY = Math.Max(sizYHoch1,textBox((roundPreisBUVorhanden+preisBUPlus).ToString("#,##0"),92,8,18));

			// The underline spans only the three amount columns from 0.77 to the right edge.
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.77f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The MPL and BU dividers run from here up to YUntenUeber. They stop below the
			// "Baukosten nach" heading that spans all three amount columns.
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.85f,rectf.Y,rectf.X+rectf.Width*0.85f,YUntenUeber);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.92f,rectf.Y,rectf.X+rectf.Width*0.92f,YUntenUeber);

			sizY = Math.Max(sizY,textBox(" Entfällt bei DiWärme-Anwendung.",0,116,2));
			sizY = Math.Max(sizY,textBox(" ausgefüllt durch DiWärme.",17,28,2));
			sizY = Math.Max(sizY,textBox(" KG730, Planungskosten:",45,14,2));
			// The planning-cost cell reads "Nein" below 2; otherwise it shows the project's share
			// as a whole percent.
			if (curProjekt.planungskosten < 2) {
				sizY = Math.Max(sizY,textBox("Nein",59,6,7));
			} else {
				sizY = Math.Max(sizY,textBox(curProjekt.planungskostenAnteil.ToString("0")+"%",59,6,7));
			}
			sizY = Math.Max(sizY,textBox("spez. Dp-Kosten:",67,10,1));
			float sizYHoch2 = sizY;
			// Specific data-point cost fills one cell from 77 across 23 to the right edge, with no
			// decimals.
			sizY = Math.Max(sizYHoch2,textBox((curProjekt.getDpKosten(false)).ToString("0"),77,23,20));

			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.77f,rectf.Y+sizY,rectf.X+rectf.Width,rectf.Y+sizY);

			rectf.Y = rectf.Y+sizY;
			rectf.Height = rectf.Height-sizY;
			sizY = 0;

			// The dividers at 0.77 and at the right edge run up to YOben and close the table's
			// amount area on the left and right.
			g.DrawLine(Pens.Black,rectf.X+rectf.Width*0.77f,rectf.Y,rectf.X+rectf.Width*0.77f,YOben);
			g.DrawLine(Pens.Black,rectf.X+rectf.Width,rectf.Y,rectf.X+rectf.Width,YOben);

			// Repeats the single-page setting after drawing, so the sheet ends without another
			// page.
			ppea.HasMorePages = false;
		}
	}
}
