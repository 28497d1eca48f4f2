/*
 * Text box for whole numbers that accepts only the digits 0 to 9, optionally with an exact digit
 * count or, with Expand, a maximum count filled up with leading zeros. myValidating resolves the
 * bounds, puts the default into an empty field, then checks length, characters and range; any
 * failure cancels and writes Fehlermeldung to an AlarmBalken. OnValidated clears the bar and pads
 * the text through format, and Escape restores the text remembered on entering the field.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using Alterel.Nongui;

namespace Alterel.Gui.Elements
{
    /// <summary>
    /// Eingabefeld für ganze (INT = max2^31) Zahlen
    /// </summary>
    public class TextBoxNurZiffern : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Kleinster erlaubter Wert oder Name des Konfigurationswertes
        /// </summary>
        string minValue;

        /// <summary>
        /// Kleinster erlaubter Wert oder Name des Konfigurationswertes
        /// </summary>
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Kleinster erlaubter Wert oder Name des Konfigurationswertes")]
        [DefaultValue("")]
        public string MinValue { get { return minValue; } set { minValue = value; } }

        /// <summary>
        /// Größter erlaubter Wert oder Name des Konfigurationswertes
        /// </summary>
        string maxValue;

        [Description("Größter erlaubter Wert oder Name des Konfigurationswertes")]
        [DefaultValue("")]
        public string MaxValue { get { return maxValue; } set { maxValue = value; } }
        /// <summary>
        /// With Expand set, adds leading zeros until the text reaches Laenge. Example: Laenge 5 and
        /// "42" give "00042"; with Laenge 0 nothing changes.
        /// </summary>
        public void format()
        {
            if (expand)
            {
                while (base.Text.Length < laenge)
                    Text = "0" + Text;
            }

        }
        string standard;

        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Standardwert")]
        public string Standard { get { return standard; } set { standard = value; } }

        string fehlerMeldung;
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Die erscheinende Fehlermeldung")]
        public string Fehlermeldung { get { return fehlerMeldung; } set { fehlerMeldung = value; } }

        string rememberText;
        /// <summary>
        /// Required digit count; 0 turns the length check off.
        /// </summary>
        int laenge;


        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Die korrekte Zifferanzahl, oder 0, wenn nicht geprüft werden soll")]
        public int Laenge { get { return laenge; } set { laenge = value; } }
        bool expand;
        /// <summary>
        /// Expand erweitern
        /// </summary>
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Soll eine zu kurze Zahl mit Nullen aufgefüllt werden?")]
        [DefaultValue("false")]
        public bool Expand { get { return expand; } set { expand = value; } }


        /// <summary>
        /// Hier schreibt man seine Meldung rein.
        /// </summary>
        /// <param name="m"></param>
        private void setMeldung(string m)
        {
            // The bar is found as in getAlarmBalken: group boxes, tabs and panels are skipped.
            Elements.AlarmBalken alb = getAlarmBalken();
            if (alb != null)
                alb.Meldung = m;
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TextBoxNurZiffern()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Versucht, keine Zeichen aufzunehmen, die keine Ziffern sind.
        /// </summary>
        /// <param name="e"></param>
        public void myValidating(System.ComponentModel.CancelEventArgs e)
        {
            // A bound may be a number or a configuration name. It is parsed first, then looked up
            // in LokaleKonfiguration, then in Stammdaten; if that throws, the text is parsed once
            // more, and an unparsable lower bound falls back to Double.MinValue.
            double min = Double.MinValue;
            double max = Double.MaxValue;
            if ((minValue != null) && (minValue != ""))
            {
                double d;
                if (!Double.TryParse(minValue, out d))
                    d = LokaleKonfiguration.getVorschlagswert(minValue);
                if (!Double.IsNaN(d))
                    min = d;
                else
                {
                    try
                    {
                        min = Stammdaten.getVorschlagswert(minValue);
                    }
                    catch (Exception ex)
                    {
                        if (!Double.TryParse(minValue, out min)) min = Double.MinValue;
                    }
                }
            }
            // Resolved the same way as the lower bound, falling back to Double.MaxValue.
            if ((maxValue != null) && (maxValue != ""))
            {
                double d;
                if (!Double.TryParse(maxValue, out d))
                    d = LokaleKonfiguration.getVorschlagswert(maxValue);
                if (!Double.IsNaN(d))
                    max = d;
                else
                {
                    try
                    {
                        max = Stammdaten.getVorschlagswert(maxValue);
                    }
                    catch (Exception ex)
                    {
                        if (!Double.TryParse(maxValue, out max)) max = Double.MaxValue;
                    }
                }
            }
            // An empty field takes its default first: a number is used directly, a name goes to
            // Stammdaten, then to LokaleKonfiguration, and finally the default text itself is
            // used.
            if ((standard != null) && ((Text.Length == 0) && (standard.Length > 0)))
            {
                try
                {
                    double d;
                    if (!Double.TryParse(standard, out d))
                        Text = Stammdaten.getVorschlagswert(standard).ToString();
                    else
                        Text = d.ToString();
                }
                catch (Exception ex)
                {
                    double d = LokaleKonfiguration.getVorschlagswert(standard);
                    if (!Double.IsNaN(d))
                        Text = d.ToString();
                    else
                        Text = (string)standard.Clone();
                }
            }
            // A field that is still empty after that is accepted.
            if (this.Text.Length == 0)
                return;

            if (laenge > 0)
            {
                // Without Expand the text must have exactly Laenge characters; with Expand it may
                // be shorter, since format pads it after validation. Example with Laenge 4: "123"
                // fails without Expand but passes and becomes "0123" with it, and "12345" fails
                // either way.
                if (((!expand) && (this.Text.Length != laenge)) || ((expand) && (this.Text.Length > laenge)))
                {

                    e.Cancel = true;
                    setMeldung(fehlerMeldung);

                }
            }
            for (int i = 0; i < this.Text.Length; i++)
            {
                // Only the ASCII digits 0 to 9 are accepted.
                if ((this.Text[i] < '0') || (this.Text[i] > '9'))
                {

                    e.Cancel = true;
                    setMeldung(fehlerMeldung);

                }
            }
            if (!e.Cancel)
            {

                if (Convert.ToDouble(this.Text) < min)
                {
                    e.Cancel = true;
                    setMeldung(fehlerMeldung);
                }
                if (Convert.ToDouble(this.Text) > max)
                {
                    e.Cancel = true;
                    setMeldung(fehlerMeldung);
                }
            }
        }


        /// <summary>
        /// Numerisches Feld
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {

            // The check runs before base.OnValidating raises Validating, so handlers see e.Cancel
            // already set.
            this.myValidating(e);
            base.OnValidating(e);
        }


        /// <summary>
        /// Löse Fehlermeldung
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidated(EventArgs e)
        {


            // Reached only after accepted input: the bar is cleared, and the text is padded with
            // zeros when Expand is set.
            setMeldung("");
            format();
            base.OnValidated(e);
        }
        private void InitializeComponent()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxNurZiffern_KeyPress);
            this.Enter += new EventHandler(TextBoxNurZiffern_Enter);
        }



        private void TextBoxNurZiffern_Enter(object sender, EventArgs e)
        {
            // Dots are removed from the text. The remembered text is kept while the alarm bar is
            // visible, so Escape after a rejected entry returns the value from before it.
            this.Text = this.Text.Replace(".", "");
            bool viSichtbar = false;
            AlarmBalken alb = getAlarmBalken();
            if (alb != null)
                viSichtbar = alb.Visible;
            if (!viSichtbar)
                rememberText = this.Text;

        }


        /// <summary>
        /// Same climb as in TextBoxMax: it skips exact GroupBox, TabPage, TabControl and Panel
        /// parents in that order, then returns the first direct child of exact type AlarmBalken, or
        /// null.
        /// </summary>
        private Elements.AlarmBalken getAlarmBalken()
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

        private void TextBoxNurZiffern_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // 27 is the Escape character; the remembered text is written back unchanged.
            if (e.KeyChar == 27)
            {
                Text = rememberText;
            }
        }

    }
}
