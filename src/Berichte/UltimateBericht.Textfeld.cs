/*
 * Draws one text cell of a printed report onto the graphics surface g and returns the height it
 * used. The cell is placed with percentages of the rectangle rectf. A numeric style code chooses
 * the font, alignment and frame. The text is measured, optionally filled and framed, then drawn.
 * Three fixed label texts get extra text drawn after them, and one of them reads a cost figure
 * from the static curProjekt.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Nongui;
using System.Drawing.Printing;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {
        /// <summary>
        /// This is read only when the label "* Spez. Datenpunktkosten KG 481/482:" is drawn, so it
        /// must hold a project before such a call.
        /// </summary>
        public static Projekt curProjekt;
        #region printText
        /// <summary>
        /// xpro and widthpro are percentages of rectf.Width that give the cell's left edge and
        /// width, style picks the look, and mini is a lower bound for the frame height.
        /// </summary>
        protected static float textBox(string s, float xpro, float widthpro, int style, float mini)
        {

            #region pens, brushes & Fonts
            SolidBrush nero = new SolidBrush(Color.Black);
            SolidBrush bianco = new SolidBrush(Color.White);
            StringFormat format = new StringFormat();
            Font smFont = new Font("Arial Narrow", (float)5);
            Font xsmFont = new Font("Arial Narrow", (float)4);
            Font fNormal;
            SizeF sizef;


            // Frame mode: 0 draws no frame, 1 draws a black border, and 2 draws a white fill with
            // a black border.
            short Rahmen = 0;
            // Styles 1 to 20 combine alignment, font size, boldness and frame mode. Any other
            // value falls back to left-aligned 10 pt regular Arial Narrow, the same as style 2.
            switch (style)
            {
                case 1:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)10, FontStyle.Bold);
                    break;
                case 2:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)10);
                    break;
                case 3:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)10);
                    break;
                case 4:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial", (float)10);
                    break;
                case 5:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)10, FontStyle.Bold);
                    break;
                case 6:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)8);
                    break;
                case 7:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)10, FontStyle.Bold);
                    Rahmen = 2;
                    break;
                case 8:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)10, FontStyle.Bold);
                    Rahmen = 2;
                    break;
                case 9:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)10);
                    Rahmen = 1;
                    break;
                case 10:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)10);
                    Rahmen = 2;
                    break;
                case 11:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)8);
                    break;
                case 12:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)9);
                    break;
                case 13:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)10);
                    Rahmen = 2;
                    break;
                case 14:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)8);
                    break;
                case 15:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)11, FontStyle.Bold);
                    break;
                case 16:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial", (float)10);
                    break;
                case 17:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)10);
                    break;
                case 18:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)11, FontStyle.Bold);
                    Rahmen = 1;
                    break;
                case 19:
                    format.Alignment = StringAlignment.Far;
                    fNormal = new Font("Arial Narrow", (float)8);
                    break;
                case 20:
                    format.Alignment = StringAlignment.Center;
                    fNormal = new Font("Arial Narrow", (float)11, FontStyle.Bold);
                    Rahmen = 1;
                    break;
                default:
                    format.Alignment = StringAlignment.Near;
                    fNormal = new Font("Arial Narrow", (float)10);
                    break;
            }
            #endregion

            // Example: with rectf.X 50, rectf.Width 500, xpro 20 and widthpro 30, X = 50 + 0.2·500
            // = 150 and the width is 150. A height of 10000 leaves the text practically unbounded
            // downward.
            RectangleF r = new RectangleF(rectf.X + (xpro / 100 * rectf.Width), rectf.Y, (rectf.Width * widthpro / 100), 10000);
            // The text is measured with a layout width of 10000, not r.Width, so this height is
            // for text that wraps only at that width.
            sizef = g.MeasureString(s, fNormal, 10000);
            // The frame is at least mini tall, so mini 20 with a measured height of 14 gives 20.
            sizef.Height = Math.Max(mini, sizef.Height);

            // The fill comes before the border so that the border stays visible on top of it.
            if (Rahmen == 2)
                g.FillRectangle(bianco, r.X, r.Y, r.Width, sizef.Height);

            if (Rahmen > 0)
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, sizef.Height);

            g.DrawString(s, fNormal, nero, r, format);
            if (s == "- Bodenklasse/ DN")
            {
                // Puts the smaller suffix just right of the measured label, overlapping it by 2
                // units, and half a line lower, like a subscript.
                r.X += sizef.Width - 2;
                r.Y += (sizef.Height/2)-1;
                g.DrawString("(mittel):", smFont, nero, r, format);
            }
            if (s == "mittlerer Q")
            {
                r.X += sizef.Width - 2;
                r.Y += (sizef.Height/2)-1;
                g.DrawString("(An)", xsmFont, nero, r, format);
            }

            // Measuring again replaces the mini-floored height, so the returned value is the plain
            // text height and mini only affects the drawn frame.
            sizef = g.MeasureString(s, fNormal, 10000);
            if (s == "* Spez. Datenpunktkosten KG 481/482:")
            {
                // Appends the cost after the label, rounded to a whole number by the format "0"
                // (12.6 becomes "13"), and then the unit text after the cost.
                r.X += sizef.Width;
                g.DrawString(curProjekt.getDpKosten(false).ToString("0"), fNormal, nero, r, format);
                // This measure of the cost text also sets the value returned below for this label.
                sizef = g.MeasureString(curProjekt.getDpKosten(false).ToString("0"), fNormal, 10000);
                r.X += sizef.Width;
                g.DrawString("€/Dp", fNormal, nero, r, format);
            }
            // Callers can add this height to their vertical position to place the next row.
            return sizef.Height;
        }
        #endregion

    }
}
