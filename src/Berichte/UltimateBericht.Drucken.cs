/*
 * Lays out and prints table cells for several reports through one shared static Graphics `g` and
 * page counters. printZelle picks a font and alignment from a style code and from two-letter
 * prefixes at the start of the text, measures the cell inside `rectf`, and draws it only when
 * `thisPageNumber` equals `pageNumber`. If the cell does not fit, it closes off that report's
 * column lines, calls printPageHeader, advances `thisPageNumber` and retries. printDoc_BeginPrint
 * resets the counters. printDoc_PrintPage then dispatches on `bericht`, and for most reports it
 * first runs a pass in which `pageNumber` is set to a value the cells do not match.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
namespace Alterel.Berichte
{
	public partial class UltimateBericht
	{

		/// <summary>
		/// Prints one cell whose left edge and width are percentages of `rectf.Width`, and returns
		/// its measured height, never less than `mini`; for example, xpro 30 and widthpro 40 on a
		/// 500-wide `rectf` give a cell at X+150 that is 200 wide. The text may carry markup:
		/// `X{sub}` prints sub as a small subscript after X, `[...]` prints in the Symbol font, and
		/// `^`/`~` print as `[`/`]`. On any page other than the one being printed, it only
		/// measures.
		/// </summary>
		public static float printZelle(string text, float xpro, float widthpro, int style, float mini)
		{
			// The unmodified inputs are kept because the prefix loop strips `text` and the special
			// case below shifts `xpro`/`widthpro`. The retry after a page break must start again
			// from these, or the prefixes and the shift would be lost or applied twice.
			string orig = text;
			float origXpro = xpro, origWidthpro = widthpro;

			// Arial 8 with Near alignment is what any style code not listed in the switch gets; f2
			// is used only for the `[...]` parts.
			Font f1 = new Font("Arial", 8); ;
			Font f2 = new Font("Symbol", 8);
			StringFormat sf = new StringFormat();
			// Saved before the switch so that the 180-degree rotation of style 31 can be undone
			// with g.Restore on every exit path.
			System.Drawing.Drawing2D.GraphicsState gs = g.Save();

			switch (style)
			{
				case 43:
					f1 = new Font("Arial", 9, FontStyle.Bold);
					sf.Alignment = StringAlignment.Near;
					break;
				case 44:
					f1 = new Font("Arial", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 45:
					f1 = new Font("Arial", 8, FontStyle.Regular);
					sf.Alignment = StringAlignment.Far;
					break;

				case 33:
				case 53:
					f1 = new Font("Arial", 9, FontStyle.Bold);
					sf.Alignment = StringAlignment.Near;
					break;
				case 54:
					f1 = new Font("Arial", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Near;
					break;
				case 55:
					f1 = new Font("Arial", 8, FontStyle.Regular);
					sf.Alignment = StringAlignment.Near;
					break;

				case 63:
					f1 = new Font("Arial", 9, FontStyle.Bold);
					sf.Alignment = StringAlignment.Far;
					break;
				case 64:
					f1 = new Font("Arial", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Far;
					break;
				case 65:
					f1 = new Font("Arial", 8, FontStyle.Regular);
					sf.Alignment = StringAlignment.Far;
					break;
				case 66:
					f1 = new Font("Arial", 8, FontStyle.Regular);
					sf.Alignment = StringAlignment.Center;
					break;

				case 46:
					f1 = new Font("Arial Narrow", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 42:
					f1 = new Font("Arial Narrow", 7);
					sf.Alignment = StringAlignment.Near;
					break;
				case 30:
					f1 = new Font("Arial Narrow", 8);
					sf.Alignment = StringAlignment.Near;
					break;
				case 32:
					f1 = new Font("Arial Narrow", 8);
					sf.Alignment = StringAlignment.Far;
					break;
				case 34:
					f1 = new Font("Arial Narrow", 4);
					sf.Alignment = StringAlignment.Center;
					break;

				// Style 31 prints vertical text rotated by 180 degrees; the draw call further down
				// negates its coordinates to match this transform.
				case 31:
					f1 = new Font("Arial Narrow", 8);
					sf.Alignment = StringAlignment.Near;
					sf.LineAlignment = StringAlignment.Center;
					sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical;
					g.RotateTransform(180);
					break;
				// Style 35 is also vertical, but it is not rotated, and it skips the fit check
				// below, so it never forces a page break.
				case 35:
					f1 = new Font("Arial", 8);
					sf.Alignment = StringAlignment.Near;
					sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft | StringFormatFlags.DirectionVertical;
					break;
				case 36:
					f1 = new Font("Arial Narrow", 8);
					sf.Alignment = StringAlignment.Center;
					break;
				case 37:
					f1 = new Font("Arial", 8, FontStyle.Underline);
					sf.Alignment = StringAlignment.Near;
					break;
				case 38:
					f1 = new Font("Arial Narrow", 9, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 39:
					f1 = new Font("Arial", 9);
					sf.Alignment = StringAlignment.Near;
					break;
				case 40:
					f1 = new Font("Arial Narrow", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Far;
					break;
				case 41:
					f1 = new Font("Arial", 10, FontStyle.Bold);
					sf.Alignment = StringAlignment.Near;
					break;

				case 1:
					f1 = new Font("Arial", 18, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 2:
					f1 = new Font("Arial", 12, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 11:
					f1 = new Font("Arial", 10, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;

				case 3:
				case 13:
					f1 = new Font("Arial", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Near;
					break;
				case 14:
					f1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
					sf.Alignment = StringAlignment.Near;
					break;
				case 4:
					f1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
					// These exact texts get a font one point smaller than the rest of their style.
					if (text == "310-360") f1 = new Font("Arial", 7, FontStyle.Bold | FontStyle.Italic);
					sf.Alignment = StringAlignment.Center;
					break;

				case 15:
					if (orig == "KG/Zeile im Auswerte-blatt") f1 = new Font("Arial", 6.3f);
					else f1 = new Font("Arial", 8);
					sf.Alignment = StringAlignment.Near;
					break;

				case 5:
					f1 = new Font("Arial", 8);
					if (text == "481/482" || text == "411/412" || text == "443-446") f1 = new Font("Arial", 7);
					sf.Alignment = StringAlignment.Far;
					break;
				case 6:
					f1 = new Font("Arial", 8);
					sf.Alignment = StringAlignment.Far;
					break;
				case 7:
					f1 = new Font("Arial", 8, FontStyle.Bold | FontStyle.Italic);
					sf.Alignment = StringAlignment.Far;
					break;
				case 8:
					f1 = new Font("Arial", 8, FontStyle.Bold);
					sf.Alignment = StringAlignment.Far;
					break;
				case 9:
					f1 = new Font("Arial", 7, FontStyle.Bold);
					sf.Alignment = StringAlignment.Center;
					break;
				case 67:
					f1 = new Font("Arial", 8);
					sf.Alignment = StringAlignment.Far;
					break;

			}

			// Strips stacked two-letter prefix codes in any order: RR right-aligns, ZZ centers, NN
			// switches to Arial Narrow 8, and FF/KK/UU add bold, italic and underline to the
			// accumulated style. For example, "RRFFSumme" prints "Summe" right-aligned in bold. NN
			// replaces the whole font, so in "FFNNx" the bold from FF is lost; NN must come before
			// the style codes.
			bool parse;
			FontStyle fs = FontStyle.Regular;
			do
			{
				parse = false;
				if (text.StartsWith("RR"))
				{
					sf.Alignment = StringAlignment.Far;
					text = text.Substring(2);
					parse = true;
				}
				if (text.StartsWith("NN"))
				{
					f1 = new Font("Arial Narrow", 8);
					text = text.Substring(2);
					parse = true;
				}
				if (text.StartsWith("ZZ"))
				{
					sf.Alignment = StringAlignment.Center;
					text = text.Substring(2);
					parse = true;
				}
				if (text.StartsWith("FF"))
				{
					if (fs == 0) fs = FontStyle.Bold;
					else fs |= FontStyle.Bold;
					f1 = new Font(f1, fs);
					text = text.Substring(2);
					parse = true;
				}
				if (text.StartsWith("KK"))
				{
					if (fs == 0) fs = FontStyle.Italic;
					else fs |= FontStyle.Italic;
					f1 = new Font(f1, fs);
					text = text.Substring(2);
					parse = true;
				}
				if (text.StartsWith("UU"))
				{
					if (fs == 0) fs = FontStyle.Underline;
					else fs |= FontStyle.Underline;
					f1 = new Font(f1, fs);
					text = text.Substring(2);
					parse = true;
				}
			} while (parse);

			SolidBrush sb = new SolidBrush(Color.Black);

			// For this text the cell starts 10 percentage points further left and is 10 points
			// wider, e.g. xpro 30, widthpro 40 becomes 20, 50.
			if (text == "Mehrkosten Abgasschalldämpfer")
			{
				xpro -= 10;
				widthpro += 10;
			}

			// The height of 1000 leaves the layout vertically unbounded, so the measured height,
			// not the rectangle, decides whether the cell fits.
			RectangleF rect = new RectangleF(rectf.X + xpro / 100 * rectf.Width, rectf.Y, rectf.Width * widthpro / 100, 1000);
			// These formula texts are given twice the width so they do not wrap.
			if (text == "B{HPe(Gew)}" || text == "V{Lager,HEL}" || text == "V{Lager,HPe}" || text == "=(Q{We-HPe}/(H{i}*[h]{a}*roh{HPe}))*Db{h}=" || text == "=K(Bk){WEA}+K(Bk){Lager}=" || text == "K(Bk){WEA+L}") rect.Width *= 2;
			double width1 = 1;
			// Braces are removed before measuring, and marked-up text gets 5% more layout width to
			// make room for the subscripts, e.g. a 200-wide cell is measured at 210.
			if (text.Contains("{")) width1 = 1.05;
			SizeF size = g.MeasureString(text.Replace("{", "").Replace("}", ""), f1, (int)(rect.Width * width1), sf);
			// `mini` sets a floor for row height: a one-line text measuring 13 with mini 20
			// reports 20, and the border is drawn 20 high.
			size.Height = Math.Max(mini, size.Height);

			// The cell fits if its height is within what remains of `rectf`; otherwise the else
			// branch breaks the page.
			if (size.Height <= rectf.Height || style == 35)
			{
				// Cells on other pages only contribute their height, so a report can be laid out
				// from the start while drawing just the requested page.
				if (thisPageNumber == pageNumber)
				{
					bool done = false;
					if (text.IndexOf('ρ') != -1 || text.IndexOf('Ф') != -1 || text.IndexOf('{') != -1 || text.IndexOf('[') != -1)
					{

						// The markup path draws piece by piece at explicit points, advancing
						// `lfspalte2` by each measured width, so text there does not wrap within
						// the cell.
						if (notranslation == false && bericht != "TWWMischregelung")
						{
							string t2 = text;
							float lfspalte2 = rect.Left;
							// Each pass consumes the text up to and including the first `{...}` or
							// `[...]` group, whichever comes first. Whatever follows the last
							// group is drawn after the loop.
							while (t2.IndexOf('{') != -1 || t2.IndexOf('[') != -1 || t2.StartsWith("Ф"))
							{


								// A leading Ф or ρ is drawn in Times New Roman and moved down by
								// the difference in line heights, so it sits on the same baseline
								// as the Arial text.
								if (t2.StartsWith("Ф") || t2.StartsWith("ρ"))
								{
									Font fp = new Font("Times New Roman", 8);
									if (style == 3)
										fp = new Font("Times New Roman", 8, FontStyle.Bold);
									SizeF size1 = g.MeasureString("Ф", fp, 1000, sf);
									SizeF size2 = g.MeasureString("Wg", f1, 1000, sf);
									g.DrawString(t2.Substring(0, 1), fp, sb, lfspalte2, rect.Top + size2.Height - size1.Height, sf);
									t2 = t2.Substring(1);
									lfspalte2 += size1.Width - 1;
								}
								int t2SubstrIndex = t2.IndexOf('{');
								// A missing marker gets int.MaxValue so that the marker that is
								// present wins the comparison below; when both are missing the
								// loop has already ended.
								if (t2SubstrIndex < 0) t2SubstrIndex = 2147483647;
								int spSubstrIndex = t2.IndexOf('[');
								if (spSubstrIndex < 0) spSubstrIndex = 2147483647;

								if (t2SubstrIndex < spSubstrIndex)
								{
									int ind1z = t2.IndexOf('{');
									string k1 = t2.Substring(0, ind1z);
									// For "V{Lager,HEL}", k1 is "V", k2 is "Lager,HEL", and t2
									// becomes "".
									string k2 = t2.Substring(t2.IndexOf('{') + 1, t2.IndexOf('}') - t2.IndexOf('{') - 1);
									t2 = t2.Substring(t2.IndexOf('}') + 1);

									if (k1.IndexOf('Ф') == -1 || k1.IndexOf('ρ') == -1)
									{
										g.DrawString(k1.Replace('^', '[').Replace('~', ']'), f1, sb, lfspalte2, rect.Top, sf);
									}
									else
									{
										string sp0 = k1.Substring(0, k1.IndexOf('Ф'));
										string sp1 = "Ф";
										string sp2 = k1.Substring(k1.IndexOf('Ф') + 1);

										g.DrawString(sp0.Replace('^', '[').Replace('~', ']'), f1, sb, lfspalte2, rect.Top, sf);
										SizeF size1 = g.MeasureString(sp0, f1, 100000, sf);
										lfspalte2 += size1.Width - 3;

										Font fp = new Font("Times New Roman", 8);
										if (style == 3) fp = new Font("Times New Roman", 8, FontStyle.Bold);

										g.DrawString(sp1, fp, sb, lfspalte2, rect.Top, sf);
										SizeF size2 = g.MeasureString("Ф", fp, 1000, sf);
										lfspalte2 += size2.Width - 1;
										g.DrawString(sp2, f1, sb, lfspalte2, rect.Top, sf);
										size1 = g.MeasureString(sp2, f1, 100000, sf);
										lfspalte2 += size1.Width - 0;
										k1 = "";
									}

									SizeF k1size = g.MeasureString(k1, f1, 100000, sf);
									// An empty base still needs a line height to position the
									// subscript, so "|" is measured for height and its width is
									// set to zero.
									if (k1 == "") { k1size = g.MeasureString("|", f1, 100000, sf); k1size.Width = 0; }
									// Pulls the subscript back toward the base text by an amount
									// that grows with the base width: a base 100 wide gives f11 =
									// 5.164, so the cursor advances 94.836.
									float f11 = 0.027f * k1size.Width + 2.464f;
									lfspalte2 += k1size.Width - f11;

									Font subfont = new Font("Arial", 6);
									// The subscript is bold only when the cell font is exactly
									// Bold; combined styles such as Bold|Italic get a regular
									// subscript.
									if (f1.Style == FontStyle.Bold)
										subfont = new Font("Arial", 6, FontStyle.Bold);
									float factor = 1;

									// A leading `*` in the subscript lifts it higher, e.g. with a
									// base 13 high and a subscript 10 high, factor 1 puts its top
									// at +3, bottom-aligned, and 1.45 puts it at -1.5.
									if (k2.StartsWith("*"))
									{
										k2 = k2.Substring(1);
										factor = 1.45f;

										if (k2 == "1)" && k1 == "Ber.")
											factor = 1.35f;
									}

									SizeF subsize = g.MeasureString(k2, subfont, 1000, sf);
									g.DrawString(k2, subfont, sb, lfspalte2, rect.Top + k1size.Height - subsize.Height * factor, sf);
									lfspalte2 += subsize.Width - 3;
								}

								// Brackets switch to the Symbol font for their content, drawn
								// right after the preceding text.
								if (spSubstrIndex < t2SubstrIndex)
								{
									string k1 = t2.Substring(0, t2.IndexOf('['));
									string k2 = t2.Substring(t2.IndexOf('[') + 1, t2.IndexOf(']') - t2.IndexOf('[') - 1);
									t2 = t2.Substring(t2.IndexOf(']') + 1);

									g.DrawString(k1.Replace('^', '[').Replace('~', ']'), f1, sb, lfspalte2, rect.Top, sf);
									SizeF size1 = g.MeasureString(k1, f1, 100000, sf);
									lfspalte2 += size1.Width;

									SizeF k2size = g.MeasureString(k2, f2, 1000, sf);
									g.DrawString(k2, f2, sb, lfspalte2, rect.Top, sf);
									lfspalte2 += k2size.Width;
								}

							}
							// Unlike the bracket groups, the remainder has `^`/`~` converted only
							// if it contains both.
							if (t2.Contains("^") && t2.Contains("~"))
								g.DrawString(t2.Replace('^', '[').Replace('~', ']'), f1, sb, lfspalte2, rect.Top, sf);
							else
								g.DrawString(t2, f1, sb, lfspalte2, rect.Top, sf);
							done = true;
						}
					}

					if (!done)
					{
						// This text is drawn with "WVN" as a subscript placed at the width of
						// "K(BG", followed by a closing parenthesis.
						if (text == "K(BGWVN)")
						{
							g.DrawString("K(BG)", f1, sb, rect, sf);
							string s1 = "WVN";
							SizeF size3 = g.MeasureString("K(BG", f1, (int)rect.Width, sf);
							Font subfont = new Font("Arial", 6);
							SizeF subsize = g.MeasureString(s1, subfont, 1000, sf);
							g.DrawString(s1, subfont, sb, rect.Left + size3.Width, rect.Top + size3.Height - subsize.Height, sf);
							g.DrawString(")", f1, sb, rect.Left + size3.Width + subsize.Width, rect.Top, sf);
						}

						else if (style != 31)
						{
							if (text.Contains("^") && text.Contains("~"))
								g.DrawString(text.Replace('^', '[').Replace('~', ']'), f1, sb, rect, sf);
							else if (style == 67)
							{
								// Style 67 centers the text vertically within a row exactly `mini`
								// high.
								rect.Height = mini;
								sf.LineAlignment = StringAlignment.Center;
								g.DrawString(text, f1, sb, rect, sf);
							}
							else
								g.DrawString(text, f1, sb, rect, sf);
						}
						else
						{
							// Under the 180-degree rotation a point (x, y) lands at (-x, -y).
							// Negating the coordinates therefore places the text at the cell's
							// horizontal middle, one measured height below its top.
							g.DrawString(text, f1, sb, -rect.X - rect.Width / 2, -rect.Y - size.Height, sf);
							g.Restore(gs);
						}
					}
				}

				// Styles 9 and 33, and any cell while `noborder` is set, get no frame. The frame
				// uses the measured height rather than the 1000-high layout rectangle.
				if (thisPageNumber == pageNumber && style != 9 && style != 33 && !noborder)
					g.DrawRectangle(Pens.Black, rect.X, rect.Y, rect.Width, size.Height);
				g.Restore(gs);
				// Callers advance their vertical position by this value.
				return size.Height;
			}
			else
			{
				// Before the page break, the vertical column lines of the open table are drawn
				// from `oben` down to the current `rectf.Y` at fixed fractions of the width. These
				// fractions must match the column layout that this report uses elsewhere.
				if (bericht == "BerechnungsprotokollWEA" && thisPageNumber == pageNumber)
				{
					if (thisPageNumber == pageNumber)
						g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.74f, oben, rectf.X + rectf.Width * 0.74f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.94f, oben, rectf.X + rectf.Width * 0.94f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
				}
				if (bericht == "AllgemeineBerechnungsgrunddaten" || bericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
				{
					if (thisPageNumber == pageNumber)
					{
						g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
						g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
						g.DrawLine(Pens.Black, rectf.X + rectf.Width * spalten.pos(5) / 100, oben, rectf.X + rectf.Width * spalten.pos(5) / 100, rectf.Y);
						g.DrawLine(Pens.Black, rectf.X + rectf.Width * spalten.pos(6) / 100, oben, rectf.X + rectf.Width * spalten.pos(6) / 100, rectf.Y);
						g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
					}
				}
				if (bericht == "Pumpentechnik" && thisPageNumber == pageNumber)
				{
					g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.7f, oben, rectf.X + rectf.Width * 0.7f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.9f, oben, rectf.X + rectf.Width * 0.9f, rectf.Y);
				}
				if (bericht == "ZdGGesamt" && thisPageNumber == pageNumber)
				{
					g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.07f, oben, rectf.X + rectf.Width * 0.07f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.34f, oben, rectf.X + rectf.Width * 0.34f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.7f, oben, rectf.X + rectf.Width * 0.7f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.79f, oben, rectf.X + rectf.Width * 0.79f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.89f, oben, rectf.X + rectf.Width * 0.89f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
				}
				if (bericht == "ZdGWH" && thisPageNumber == pageNumber)
				{
					g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.08f, oben, rectf.X + rectf.Width * 0.08f, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.50f, oben, rectf.X + rectf.Width * 0.50f, rectf.Y);
					float len = 1.0f / 6.0f;
					// The last two columns split the right half in sixths of the width, at about
					// 0.667 and 0.833.
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.5f + rectf.Width * len, oben, rectf.X + rectf.Width * 0.5f + rectf.Width * len, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.5f + rectf.Width * 2 * len, oben, rectf.X + rectf.Width * 0.5f + rectf.Width * 2 * len, rectf.Y);
					g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
				}
				if (bericht == "AuswerteblattWEA" && thisPageNumber == pageNumber)
				{
					g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
					// The line sits at pos(6) plus a quarter of breite(6) per real column, e.g.
					// pos 50, breite 20 and 2 columns give 60% of the width.
					g.DrawLine(Pens.Black, rectf.X + (spalten.pos(6) + spalten.breite(6) / 4.0f * echteSpalten) / 100 * rectf.Width, oben,
						rectf.X + (spalten.pos(6) + spalten.breite(6) / 4.0f * echteSpalten) / 100 * rectf.Width, rectf.Y);
				}

				g.Restore(gs);
				printPageHeader();
				if (bericht == "BerechnungsprotokollWEA" && thisPageNumber == pageNumber)
					g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
				if (bericht == "Pumpentechnik" && thisPageNumber == pageNumber)
					g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
				// Cells from here on count toward the next page. The retry uses the original
				// arguments and stops only once the cell fits in `rectf` after printPageHeader, or
				// when the style is 35.
				thisPageNumber++;
				g.Restore(gs);
				return printZelle(orig, origXpro, origWidthpro, style, mini);
			}
		}

		/// <summary>
		/// Runs once before the first page; `maxPageNumber` is set to -1 so that the next PrintPage
		/// runs its measuring pass.
		/// </summary>
		public static void printDoc_BeginPrint(object sender, PrintEventArgs e)
		{
			maxPageNumber = -1;
			thisPageNumber = 0;
			// PrintPage increments `pageNumber` before drawing, so startPage 3 makes the first
			// printed page 3; startPage 0 or 1 both start at 1.
			pageNumber = Math.Max(0, startPage - 1);
			Console.WriteLine("Start "+DateTime.Now);
		}

		/// <summary>
		/// Handles one printed page: it stores the event args and Graphics in `ppea`, `g` and `og`,
		/// then calls the routine for the current `bericht`. Each check is an independent `if`, so
		/// a value matching none of them prints nothing.
		/// </summary>
		public static void printDoc_PrintPage(object sender, PrintPageEventArgs e)
		{
			ppea = e;
			pageNumber++; g = e.Graphics;
			og = e.Graphics; 
			if (bericht == "SonstigeBegründungstexte")
			{
				if (maxPageNumber < 0)
				{
					// While `maxPageNumber` is negative, the report is first run with `pageNumber`
					// set to this large value, so printZelle measures cells but skips drawing
					// unless `thisPageNumber` reaches it. The real page number is restored before
					// the drawing run.
					int pn = pageNumber; pageNumber = 0x7ffffff5;
					SonstigeBegründungstexte();
					pageNumber = pn;
				}
				SonstigeBegründungstexte();
			}
			if (bericht == "ZdGGesamt")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					ZdGGesamt();
					pageNumber = pn;
				}
				ZdGGesamt();
			}
			if (bericht == "AuswerteblattWEA")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					AuswerteblattWEA();
					pageNumber = pn;
				}
				AuswerteblattWEA();
			}
			if (bericht == "BerechnungsprotokollWH")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					BerechnungsprotokollWH();
					pageNumber = pn;
				}
				BerechnungsprotokollWH();
			}
			if (bericht == "BerechnungsprotokollWVN")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					BerechnungsprotokollWVN();
					pageNumber = pn;
				}
				BerechnungsprotokollWVN();
			}


			if (bericht == "ZdvK")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					ZdvK();
					pageNumber = pn;
				}
				ZdvK();
			}
			if (bericht == "AuswerteblattWH")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					AuswerteblattWH();
					pageNumber = pn;
				}
				AuswerteblattWH();
			}
			if (bericht == "AuswerteblattWVN")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					// `g` is reassigned from the event args before both calls for this report.
					g = e.Graphics;
					AuswerteblattWVN();
					pageNumber = pn;
				}
				g = e.Graphics;
				AuswerteblattWVN();
			}
			if (bericht == "Datenpunktanzahl")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					Datenpunktanzahl();
					pageNumber = pn;
				}
				Datenpunktanzahl();
			}
			if (bericht == "AllgemeineBerechnungsgrunddaten" || bericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					AllgemeineBerechnungsgrunddaten(bericht == "AllgemeineBerechnungsgrunddatenRegenerativ");
					pageNumber = pn;
				}
				AllgemeineBerechnungsgrunddaten(bericht == "AllgemeineBerechnungsgrunddatenRegenerativ");
			}
			if (bericht == "Kapitaldienst")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					Kapitaldienst();
					pageNumber = pn;
				}
				Kapitaldienst();
			}
			if (bericht == "BerechnungsprotokollWEA")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					BerechnungsprotokollWEA();
					pageNumber = pn;
				}
				BerechnungsprotokollWEA();
			}
			if (bericht == "Pumpentechnik")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					Pumpentechnik();
					pageNumber = pn;
				}
				Pumpentechnik();
			}
			if (bericht == "WH-Übersicht")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					WHÜbersicht();
					pageNumber = pn;
				}
				WHÜbersicht();
					}
			if (bericht == "ErläuterungsberichtWEA" || bericht == "ErläuterungsberichtWH" || bericht == "ErläuterungsberichtWVN" ||
				bericht == "ErläuterungsberichtGA" || bericht == "ErläuterungsberichtSonstiges" || bericht == "ErläuterungsberichtBHKW")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					Erläuterungsbericht();
					pageNumber = pn;
				}
				Erläuterungsbericht();
			}
			if (bericht == "BegründungstexteWH")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					// `kgZuerst` selects the argument 0 or 1, and both passes use the same choice.
					if (kgZuerst == true)
						BegründungstexteWH(0);
					else
						BegründungstexteWH(1);
					pageNumber = pn;
				}
				if (kgZuerst == true)
					BegründungstexteWH(0);
				else
					BegründungstexteWH(1);
			}
			if (bericht == "BegründungstexteWEA" || bericht == "BegründungstexteWVN" || bericht == "BegründungstexteGA" || bericht == "BegründungstexteSonstiges")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					Begründungstexte();
					pageNumber = pn;
				}
				Begründungstexte();

			}
			if (bericht == "ZdGWH")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					ZdGWH();
					pageNumber = pn;
				}
				ZdGWH();
			}
			if (bericht == "AuswerteblattME")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					AuswerteblattME();
					pageNumber = pn;
				}
				AuswerteblattME();
			}
			if (bericht == "TWWMischregelung")
			{
				if (maxPageNumber < 0)
				{
					int pn = pageNumber;
					pageNumber = 0x7ffffff5;
					TWWMischregelung();
					pageNumber = pn;
				}
				TWWMischregelung();
			}
			// This report has no measuring pass and always sets `pageNumber` to 1.
			if (bericht == "Preisfaktoren")
			{
				pageNumber = 1;
				Preisfaktoren();
			}
			// These two reports are called without a measuring pass and without changing
			// `pageNumber`.
			if (bericht == "KostenkontrollblätterZusammenfassung")
			{
				KostenkontrollblätterZusammenfassung();
			}
			if (bericht == "KostenkontrollblätterBaukosten")
			{
				KostenkontrollblätterBaukosten();
			}
		}
		/// <summary>
		/// Passes 0 as the fifth argument to the five-argument textBox overload.
		/// </summary>
		protected static float textBox(string s, float xpro, float widthpro, int style)
		{
			return textBox(s, xpro, widthpro, style,0);
		}
		
	}
}
