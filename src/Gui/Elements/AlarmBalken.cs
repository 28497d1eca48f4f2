/*
 * A red, bold, read-only banner text box that shows a message only while one is set. Setting
 * Meldung to null or "" hides it. Any other text stretches it across its parent's width at left 0,
 * reapplies the styling and shows it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Alterel.Gui.Elements
{
    public class AlarmBalken : TextBox
    {
        protected string meldung = null;

        public string Meldung
        {
            set
            {
                meldung = value;
                if (meldung == "" || meldung == null)
                {
                    Hide();
                }
                else
                {
                    // A non-empty message requires the control to sit in a parent, because its
                    // width is taken from that parent.
                    Width = Parent.Width;
                    Left = 0;
                    configure();
                    Show();
                }
                Text = meldung;
            }
        }

        protected void configure()
        {
            Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0))); 
            CausesValidation = false;
            TextAlign = HorizontalAlignment.Center;
            ForeColor = Color.White;
            BackColor = Color.Red;
            BorderStyle = BorderStyle.None;
            ReadOnly = true;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Multiline = true;
            this.Size = new System.Drawing.Size(100, 18);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The banner starts styled but hidden, so nothing shows until the first non-empty message
        /// arrives.
        /// </summary>
        public AlarmBalken()
        {
            configure();
            Hide();
        }
    }
}
