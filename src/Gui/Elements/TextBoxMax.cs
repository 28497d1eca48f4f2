/*
 * Text box that rejects input longer than a set number of characters during validation and reports
 * the failure in an AlarmBalken control found among the form's containers. When the limit is
 * exceeded, Validating cancels the change of focus and writes Fehlermeldung into that bar, and
 * Validated clears the bar again. Both steps locate the bar through getAlarmBalken, which climbs
 * past wrapping containers and then scans the children of the first other ancestor.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Alterel.Gui.Elements
{
    /// <summary>
    /// Ein Eingabefeld mit maximaler Länge
    /// </summary>
    public class TextBoxMax : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Character limit; 0 or less turns the check off, because myValidating only tests a
        /// positive limit.
        /// </summary>
        int maxLength;

        /// <summary>
        /// Text captured by the Enter handler; the Escape handler writes it back.
        /// </summary>
        string rememberText;

        /// <summary>
        /// Message written to the alarm bar when the length check fails.
        /// </summary>
        string fehlerMeldung;

        string standard;

        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Größte erlaubte Zeichenzahl. 0 bedeutet keine Beschränkung")]
        [DefaultValue(0)]
        public int MaxLänge { get { return maxLength; } set { maxLength = value; } }

        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Die erscheinende Fehlermeldung")]
        public string Fehlermeldung { get { return fehlerMeldung; } set { fehlerMeldung = value; } }

        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Standardwert")]
        public string Standard { get { return standard; } set { standard = value; } }








        /// <summary>
        /// Prüft die Eingabe auf die maximale Länge.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Runs the length check before base.OnValidating raises the Validating event, so
            // subscribers already see e.Cancel set.
            myValidating(e);

            base.OnValidating(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            // Validated only follows a passing validation, so the empty message clears any earlier
            // complaint from the bar.
            setMeldung("");
            base.OnValidated(e);
        }


        private void myValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Empty text always passes. Example: with MaxLänge 5, "123456" has 6 characters, so
            // the change is cancelled and Fehlermeldung is shown; "12345" passes.
            if ((this.Text.Length > 0) && maxLength > 0)
                if (this.Text.Length > maxLength)
                {
                    e.Cancel = true;
                    setMeldung(fehlerMeldung);

                }
        }




        /// <summary>
        /// Erstellt die Bedienelemente
        /// </summary>
        private void InitializeComponent()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxMax_KeyPress); this.Enter += new EventHandler(TextBoxMax_Enter);
        }


        /// <summary>
        /// Tastendruck
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxMax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape character; the text remembered on entering the field is restored.
            if (e.KeyChar == 27)
            {
                Text = rememberText;
            }
        }


        /// <summary>
        /// Skips parents whose exact type is GroupBox, then TabPage, then TabControl, then Panel,
        /// in that fixed order, and returns the first direct child of the reached control whose
        /// exact type is AlarmBalken, or null. Subclasses of these containers are not skipped, and
        /// a different nesting order stops the climb early: a text box in a GroupBox inside a Panel
        /// inside another GroupBox ends at the outer GroupBox.
        /// </summary>
        Elements.AlarmBalken getAlarmBalken()
        {
            Control p = this.Parent;
            while (p.GetType() == typeof(GroupBox))
            {
                p = p.Parent;
            }
            while (p.GetType() == typeof(TabPage))
            {
                p = p.Parent;
            }
            while (p.GetType() == typeof(TabControl))
            {
                p = p.Parent;
            }
            while (p.GetType() == typeof(Panel))
            {
                p = p.Parent;
            }



            foreach (Control c in p.Controls)
            {
                if (c.GetType() == typeof(Elements.AlarmBalken))
                    return (Elements.AlarmBalken)c;
            }
            return null;
        }

        /// <summary>
        /// Merkt sich beim Betreten des Feldes den Text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxMax_Enter(object sender, EventArgs e)
        {
            // Removes dots from the shown text. The remembered text is replaced only while the
            // alarm bar is hidden, so after a rejected entry Escape still returns the value from
            // before it.
            this.Text = this.Text.Replace(".", "");
            bool viSichtbar=false;
            AlarmBalken alb=getAlarmBalken();
            if (alb!=null)
                viSichtbar = alb.Visible;
            if(!viSichtbar)
                rememberText = this.Text;

        }
        void setMeldung(String m)
        {
            // The bar is found as in getAlarmBalken: group boxes, tabs and panels are skipped.
            AlarmBalken alb = getAlarmBalken();
            if (alb != null)
                alb.Meldung = m;
        }

    }
}
