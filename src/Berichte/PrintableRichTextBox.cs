/*
 * Lays out a character range of a rich text box on a print page, one page per call, and returns
 * where the next page should start. On Windows it passes a FORMATRANGE structure to the control
 * through EM_FORMATRANGE, converting the hundredths-of-an-inch rectangles to twips. On other
 * platforms it measures and draws the plain text with GDI+. FormatRangeDone sends the same message
 * with no structure to release the control's cached formatting.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Alterel.Berichte
{
    public class PrintableRichTextBox : RichTextBox
    {
        private const int WM_USER = 1024;
        /// <summary>
        /// EM_FORMATRANGE is WM_USER + 57; a wParam of 1 renders, and 0 only measures.
        /// </summary>
        private const int EM_FORMATRANGE = 1081;
        /// <summary>
        /// Inset applied to each side of targetArea, in the same hundredths of an inch; for
        /// example, a Left of 100 becomes 103.937.
        /// </summary>
        protected static float fmm = 3.9370077f;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern nint SendMessage(
          HandleRef hWnd,
          uint Msg,
          nint wParam,
          StringBuilder lParam);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern nint SendMessage(
          HandleRef hWnd,
          uint Msg,
          nint wParam,
          string lParam);

        [DllImport("gdi32.dll")]
        private static extern short SetBkMode(nint hdc, short mode);

        [DllImport("user32.dll")]
        private static extern int SendMessage(
          nint hWnd,
          int msg,
          int wParam,
          nint lParam);

        [DllImport("gdi32.dll")]
        private static extern bool BitBlt(
          nint hdcDest,
          int nXDest,
          int nYDest,
          int nWidth,
          int nHeight,
          nint hdcSrc,
          int nXSrc,
          int nYSrc,
          int dwRop);

        /// <summary>
        /// Returns the index of the first character that did not fit. Passing that back as charFrom
        /// continues on the next page, until the result reaches charTo.
        /// </summary>
        public int FormatRange(
          bool measureOnly,
          PrintPageEventArgs e,
          System.Drawing.RectangleF targetArea,
          int charFrom,
          int charTo)
        {
            // Without user32/gdi32 (Mono) the box's plain text from charFrom is laid out in its
            // font in the same inset area instead: only whole lines that fit, returning the first
            // character that did not fit, as EM_FORMATRANGE does.
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                System.Drawing.RectangleF area = System.Drawing.RectangleF.FromLTRB(targetArea.Left + fmm, targetArea.Top + fmm, targetArea.Right - fmm, targetArea.Bottom - fmm);
                // Requires 0 <= charFrom <= charTo <= Text.Length, or Substring throws.
                string text = this.Text.Substring(charFrom, charTo - charFrom);
                System.Drawing.StringFormat format = new System.Drawing.StringFormat(System.Drawing.StringFormatFlags.LineLimit);
                int chars, lines;
                // chars counts the characters that fit in the area; only that prefix is drawn, so
                // what is drawn and what is returned agree.
                e.Graphics.MeasureString(text, this.Font, area.Size, format, out chars, out lines);
                if (!measureOnly)
                    e.Graphics.DrawString(text.Substring(0, chars), this.Font, System.Drawing.Brushes.Black, area, format);
                return charFrom + chars;
            }
            PrintableRichTextBox.STRUCT_CHARRANGE structCharrange;
            structCharrange.cpMin = charFrom;
            structCharrange.cpMax = charTo;
            PrintableRichTextBox.STRUCT_RECT structRect1;
            // rc is the inset drawing area in twips, rounded by Convert.ToInt32; rcPage is the
            // full page, converted the same way but truncated by the cast.
            structRect1.top = Convert.ToInt32(this.HundredthInchToTwips(targetArea.Top + fmm * 1f));
            structRect1.left = Convert.ToInt32(this.HundredthInchToTwips(targetArea.Left + fmm * 1f));
            structRect1.bottom = Convert.ToInt32(this.HundredthInchToTwips(targetArea.Bottom - fmm * 1f));
            structRect1.right = Convert.ToInt32(this.HundredthInchToTwips(targetArea.Right - fmm * 1f));
            PrintableRichTextBox.STRUCT_RECT structRect2;
            structRect2.top = (int)this.HundredthInchToTwips(e.PageBounds.Top);
            structRect2.bottom = (int)this.HundredthInchToTwips(e.PageBounds.Bottom);
            structRect2.left = (int)this.HundredthInchToTwips(e.PageBounds.Left);
            structRect2.right = (int)this.HundredthInchToTwips(e.PageBounds.Right);
            // This changes the control's own back colour during the call; it is restored afterwards.
            System.Drawing.Color originalBackColor = this.BackColor;
            this.BackColor = System.Drawing.Color.Green;
            System.Drawing.Graphics graphics = e.Graphics;
            nint hdc = graphics.GetHdc();
            // Mode 1 is GDI's transparent background, so text is drawn without filling behind it.
            PrintableRichTextBox.SetBkMode(hdc, 1);
            PrintableRichTextBox.STRUCT_FORMATRANGE structFormatrange;
            structFormatrange.chrg = structCharrange;
            structFormatrange.hdc = hdc;
            structFormatrange.hdcTarget = hdc;
            structFormatrange.rc = structRect1;
            structFormatrange.rcPage = structRect2;
            int num = measureOnly ? 0 : 1;
            // The structure is copied into unmanaged memory because the message takes a pointer;
            // StructureToPtr writes into freshly allocated memory, so there is nothing old to
            // free.
            nint zero = Marshal.AllocCoTaskMem(Marshal.SizeOf<PrintableRichTextBox.STRUCT_FORMATRANGE>(structFormatrange));
            Marshal.StructureToPtr<PrintableRichTextBox.STRUCT_FORMATRANGE>(structFormatrange, zero, false);
            // result is the index just past the last character that fit.
            int result = PrintableRichTextBox.SendMessage(this.Handle, EM_FORMATRANGE, num, zero);
            nint allocated = zero;
            // Sending the message again with a null pointer lets the control drop its cached
            // layout before the memory is freed; the result of this second call is ignored.
            zero = 0;
            PrintableRichTextBox.SendMessage(this.Handle, EM_FORMATRANGE, num, zero);
            Marshal.FreeCoTaskMem(allocated);
            graphics.ReleaseHdc(hdc);
            this.BackColor = originalBackColor;
            return result;
        }

        /// <summary>
        /// A twip is 1/1440 inch, so one hundredth of an inch is 14.4 twips; 100 becomes 1440.
        /// </summary>
        private float HundredthInchToTwips(float n) => (float)(n * 14.4);

        /// <summary>
        /// Performs the same null-structure send that FormatRange already does at the end of each
        /// Windows call.
        /// </summary>
        public void FormatRangeDone()
        {
            nint num = 0;
            PrintableRichTextBox.SendMessage(this.Handle, EM_FORMATRANGE, 0, num);
        }

        private struct STRUCT_CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }

        /// <summary>
        /// The field order matches the native FORMATRANGE layout that StructureToPtr produces;
        /// reordering the fields would make the control read the wrong values.
        /// </summary>
        private struct STRUCT_FORMATRANGE
        {
            public nint hdc;
            public nint hdcTarget;
            public PrintableRichTextBox.STRUCT_RECT rc;
            public PrintableRichTextBox.STRUCT_RECT rcPage;
            public PrintableRichTextBox.STRUCT_CHARRANGE chrg;
        }

        private struct STRUCT_RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }
    }
}
