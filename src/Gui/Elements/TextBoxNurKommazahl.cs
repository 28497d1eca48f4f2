/*
 * Decimal text box that shows its value grouped with thousands separators and a fixed number of
 * decimals, keeps it in a project's valuepool and checks it against lower and upper bounds. The
 * hiding Text property reformats through format on every read and write, and buildName and
 * guessEnergy derive the pool key and the energy from the control's Name. load sets the project,
 * reads the stored value and fills the bounds, default and Fehlermeldung from value ranges; save
 * writes the value back or removes it. Failures go to an AlarmBalken found by climbing the
 * container chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using Alterel.Nongui;
using System.Globalization;


namespace Alterel.Gui.Elements
{
    /// <summary>
    /// Eingabefeld für beliebige Kommazahlen, allerdings im Format '123.456.000'.
    /// Dies kann über DisplayFormat oder Format nicht eingestellt werden. Zur Darstellung wird der Text

    /// bei jedem Zugriff mittels Format darauf formatiert. Da es im Forms-Designer nicht unterstützt
    /// wird, wird die Property TextStandard dafür zur Verfügung gestellt. Sein Wert wird beim
    /// ersten Speichern des Formulars (welches schon den Text enthalten sollte) formatiert.
    /// 
    /// Es wird immer der Energiewert gespeichert, der als Suffix im Namen dieses Eingabefeldes vorkommt.<br/>
    /// 
    /// </summary>
    public class TextBoxNurKommazahl : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// Project passed to load. It stays null until then, so the project range fallback in
        /// TextStandard and myValidating throws and falls through to the literal default text.
        /// </summary>
        Nongui.Projekt curProjekt = null;
        /// <summary>
        /// Lower bound as text, either a number or the name of a configuration value; myValidating
        /// resolves it.
        /// </summary>
        string minValue;
        string rememberText;
        /// <summary>
        /// Display label for the value, filled through the out parameter of
        /// Stammdaten.getWertebereich in load; when it is not empty, the range message uses it
        /// instead of the key.
        /// </summary>
        string label = "";

        /// <summary>Load-Event für das umgebende Formular
        /// Es werden dabei die Werte aus dem Projekt in die Felder geladen - wenn die Instanz existiert.
        /// Außerdem wird versucht, den Name dieses Feldes in einen paaranten Energie umzusetzen.</summary>
        public void load(Nongui.Projekt pr)
        {
            // The project is kept for the range lookups in TextStandard and myValidating.
            curProjekt = pr;
            Alterel.Nongui.Energie e = this.guessEnergy();
            string name = buildName();
            // The stored value is shown only if the key exists and the value read for this energy
            // is not NaN; otherwise the text stays as designed.
            if (pr.valuepool.ContainsKey(name))
            {
                double x = pr.valuepool[name][e];
                if (!Double.IsNaN(x))
                {
                    this.Text = x.ToString();
                    this.format();
                }
            }
            // Grenzwerte
            {
                // grenzen holds [0] the lower bound, [1] the default and [2] the upper bound,
                // keyed by name plus energy: "Arbeitspreis" with HEL gives "ArbeitspreisHEL".
                double[] grenzen = curProjekt.getWertebereich(name + e.ToString());
                // Called only to fill label; the returned range is discarded.
                Nongui.Stammdaten.getWertebereich(name + e.ToString(), out label);
                // Int32.MinValue together with Int32.MaxValue marks an unbounded range, and a
                // related key is tried instead. Example: name "Heizölpreis" with energy HEL gives
                // the key "preisHEL", and a KO1 field looks up name plus "HEL".
                if ((grenzen[0] == Int32.MinValue) && (grenzen[2] == Int32.MaxValue))
                {
                    if ((e == Alterel.Nongui.Energie.KO) && (this.Name.Contains("KO1")))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name + "HEL", out label);
                    }
                    else if ((e == Alterel.Nongui.Energie.KO) && (this.Name.Contains("KO2")))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name + "EG", out label);
                    }
                    else if (((e == Alterel.Nongui.Energie.HPeHEL) || (e == Alterel.Nongui.Energie.HPe) || (e == Alterel.Nongui.Energie.HPeEG)) && name.Contains("Pellets"))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name.Replace("Pellets", "") + "HPe", out label);
                    }
                    else if (((e == Alterel.Nongui.Energie.HEL) || (e == Alterel.Nongui.Energie.KO) || (e == Alterel.Nongui.Energie.HPeHEL)) && name.Contains("Heizöl"))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name.Replace("Heizöl", "") + "HEL", out label);
                    }
                    else if (((e == Alterel.Nongui.Energie.EG) || (e == Alterel.Nongui.Energie.KO) || (e == Alterel.Nongui.Energie.HPeEG)) && name.Contains("Erdgas"))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name.Replace("Erdgas", "") + "EG", out label);
                    }
                    else if (((e == Alterel.Nongui.Energie.HEL) || (e == Alterel.Nongui.Energie.KO) || (e == Alterel.Nongui.Energie.HPeEG)) && name.Contains("Arbeitspreis"))
                    {
                        grenzen = Nongui.Stammdaten.getWertebereich(name + "EG", out label);
                    }
                }
                // Builds a format item with grouping and Nachkommastellen zeros: 2 decimals give
                // "{0:#,##0.00}" and 0 give "{0:#,##0}". format builds the same string.
                string fmt = "{0:#,##0";
                if (nachkommastellen > 0)
                {
                    fmt += ".";
                }
                for (int i = 0; i < nachkommastellen; i++)
                {
                    fmt += "0";
                }
                fmt += "}";

                // Range values only fill a bound or default that was left empty in the designer,
                // so explicit settings take precedence.
                if ((!Double.IsNaN(grenzen[0])) && ((minValue == "") || (minValue == null)))
                {
                    minValue = String.Format(fmt, grenzen[0]);
                }
                if ((!Double.IsNaN(grenzen[1])) && ((TextStandard == "") || (TextStandard == null)))
                {
                    TextStandard = String.Format(fmt, grenzen[1]);
                }
                if ((!Double.IsNaN(grenzen[2])) && ((maxValue == "") || (maxValue == null)))
                {
                    maxValue = String.Format(fmt, grenzen[2]);
                }

                double tmp;
                // A bound that is not a number is taken as a configuration name and replaced by
                // its formatted suggested value from Stammdaten.
                if (!Double.TryParse(minValue, out tmp))
                {
                    minValue = String.Format(fmt, Nongui.Stammdaten.getVorschlagswert(minValue));
                }
                if (!Double.TryParse(maxValue, out tmp))
                {
                    maxValue = String.Format(fmt, Nongui.Stammdaten.getVorschlagswert(maxValue));
                }
                // The message is rebuilt only when both ends of the range are set.
                if ((grenzen[0] != Int32.MinValue) && (grenzen[2] != Int32.MaxValue))
                {
                    if ((Fehlermeldung != null) || (Fehlermeldung != ""))
                    {
                        string nam = name;
                        if (label.Length > 0)
                        {
                            nam = label;
                        }
                        // The second placeholder becomes {1:...}. Because minValue and maxValue
                        // are strings, String.Format ignores the numeric format and inserts them
                        // as already formatted; in a culture that groups with dots this gives e.g.
                        // "Wertebereich für 'Preis': 0 bis 1.000".
                        this.Fehlermeldung = "Wertebereich für '" + nam + "': " + fmt + " bis " + fmt.Replace("0:", "1:");
                        this.Fehlermeldung = String.Format(Fehlermeldung, minValue, maxValue);

                    }
                }
            }
        }

        /// <summary>
        /// Rät auf Basis des Namens dieses Controls, welche Energie gemeint ist.
        /// </summary>
        public Nongui.Energie guessEnergy()
        {
            // KO1 and KO2 mean KO, but HPeEG and HPeHEL are checked next and take precedence over
            // them; the later tokens are tried only while no energy is set. Example:
            // "textBoxPreisHPeEG" gives HPeEG, "textBoxPreisFW" gives FW, and a name with no token
            // gives NONE.
            Nongui.Energie e = Alterel.Nongui.Energie.NONE;
            string n = this.Name;
            if (n.Contains("KO1"))
            {
                e = Nongui.Energie.KO;
                n = n.Replace("KO1", "");
            }
            if (n.Contains("KO2"))
            {
                e = Nongui.Energie.KO;
                n = n.Replace("KO2", "");
            }
            if (n.Contains("HPeEG"))
            {
                e = Alterel.Nongui.Energie.HPeEG;
                n = n.Replace("HPeEG", "");
            }
            if (n.Contains("HPeHEL"))
            {
                e = Alterel.Nongui.Energie.HPeHEL;
                n = n.Replace("HPeHEL", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("HPe"))
            {
                e = Alterel.Nongui.Energie.HPe;
                n = n.Replace("HPe", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("HEL"))
            {
                e = Alterel.Nongui.Energie.HEL;
                n = n.Replace("HEL", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("EG"))
            {
                e = Alterel.Nongui.Energie.EG;
                n = n.Replace("EG", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("FW"))
            {
                e = Alterel.Nongui.Energie.FW;
                n = n.Replace("FW", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("KO"))
            {
                e = Alterel.Nongui.Energie.KO;
                n = n.Replace("KO", "");
            }
            if ((e == Alterel.Nongui.Energie.NONE) && n.Contains("BHKW"))
            {
                e = Alterel.Nongui.Energie.BHKW;
                n = n.Replace("BHKW", "");
            }
            return e;
        }

        /// <summary>
        /// Strips the "textbox" or "textBox" prefix and then every occurrence of the first energy
        /// token found in the listed order, giving the valuepool key. Example:
        /// "textBoxArbeitspreisHEL" becomes "Arbeitspreis". Only one token is removed, so the order
        /// matters: HPeEG and HPeHEL are checked before HPe, and HPe before HEL and EG.
        /// </summary>
        private string buildName()
        {
            string dn = this.Name;
            dn = dn.Replace("textbox", "");
            dn = dn.Replace("textBox", "");
            if (dn.Contains("HPeEG"))
            {
                dn = dn.Replace("HPeEG", "");
                return dn;
            }
            if (dn.Contains("KO1"))
            {
                dn = dn.Replace("KO1", "");
                return dn;
            }
            if (dn.Contains("KO2"))
            {
                dn = dn.Replace("KO2", "");
                return dn;
            }
            if (dn.Contains("HPeHEL"))
            {
                dn = dn.Replace("HPeHEL", "");
                return dn;
            }
            if (dn.Contains("HPe"))
            {
                dn = dn.Replace("HPe", "");
                return dn;
            }
            if (dn.Contains("HEL"))
            {
                dn = dn.Replace("HEL", "");
                return dn;
            }
            if (dn.Contains("KO1"))
            {
                dn = dn.Replace("KO1", "");
                return dn;
            }
            if (dn.Contains("EG"))
            {
                dn = dn.Replace("EG", "");
                return dn;
            }
            if (dn.Contains("FW"))
            {
                dn = dn.Replace("FW", "");
                return dn;
            }
            if (dn.Contains("KO"))
            {
                dn = dn.Replace("KO", "");
                return dn;
            }
            if (dn.Contains("BHKW"))
            {
                dn = dn.Replace("BHKW", "");
                return dn;
            }
            return dn;
        }


        /// <summary>
        /// Save-Event des umgebendenden Formulars. Es wird die binäre Eigenschaft <code>Persistent</code>
        /// ausgewertet. Wenn sie wahr ist, wird der Wert dieses Textfeldes in die <code>valupool</code>
        /// des Projektes geschrieben. Ist die Eigenschaft "falsch", wird der Eintrag aus der Wertemenge
        /// gelöscht.
        /// Wenn dieses Textfeld sich im Default-Zustand befindet, wird es bei beiden Fällen aus dem Projekt
        /// entfernt, oder dort nicht eingetragen.
        /// </summary>
        /// <param name="pr"></param>
        public void save(Nongui.Projekt pr)
        {
            // Unparsable text and the default value both count as NaN, so a default is never
            // stored and its pool entry is removed instead. Both getters format, so Text and
            // TextStandard are compared in the same form.
            double val;
            if (!Double.TryParse(this.Text, out val))
                val = Double.NaN;
            if (Text == this.TextStandard)
                val = Double.NaN;
            Nongui.Energie e = this.guessEnergy();
            string name = buildName();
            // When the field is not persistent or the value is NaN, this energy's entry is
            // dropped, and the whole key goes once its dick is empty. Example: for a key holding
            // HEL and EG, saving HEL at its default leaves only EG, and a later EG removal deletes
            // the key.
            if ((!this.persistent) || Double.IsNaN(val))
            {
                if (pr.valuepool.ContainsKey(name) && pr.valuepool[name].Contains(e))
                    pr.valuepool[name].dick.Remove(e);
                if (pr.valuepool.ContainsKey(name) && (pr.valuepool[name].dick.Count == 0))
                    pr.valuepool.Remove(name);
            }
            else
            {
                // Otherwise the value is written for this energy, and a new Energiewert is created
                // for a new key.
                if (pr.valuepool.ContainsKey(name))
                {
                    pr.valuepool[name][e] = val;
                }
                else
                {
                    Nongui.Energiewert<Double> tmp = new Alterel.Nongui.Energiewert<double>();
                    tmp[e] = val;
                    pr.valuepool.Add(name, tmp);
                }
            }
        }

        /// <summary>
        /// Sucht über die umgebenden Container den Alarmbalken des Formulars.
        /// </summary>
        private Elements.AlarmBalken getAlarmBalken()
        {
            // Each pass skips ancestors whose exact type is one of the wrapper containers, in this
            // fixed order. Repeating the pass 100 times lets wrappers nest in mixed order, and
            // passes after the first non-wrapper ancestor change nothing. Subclasses are not
            // skipped. Example: a text box in a Panel in a SplitterPanel in a SplitContainer on a
            // form ends at the form, whose children are then searched.
            Control p = this.Parent;
            for (int i = 0; i < 100; i++)
            {
                if (p.GetType() == typeof(TabPage))
                {
                    p = p.Parent;
                }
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
                while (p.GetType() == typeof(SplitContainer))
                {
                    p = p.Parent;
                }
                while (p.GetType() == typeof(SplitterPanel))
                {
                    p = p.Parent;
                }
                while (p.GetType() == typeof(SplitContainer))
                {
                    p = p.Parent;
                }
                while (p.GetType() == typeof(TabPage))
                {
                    p = p.Parent;
                }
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
            }

            // Only direct children of the reached ancestor are searched; the first whose exact
            // type is AlarmBalken is returned, else null.
            foreach (Control c in p.Controls)
            {
                if (c.GetType() == typeof(Elements.AlarmBalken))
                    return (Elements.AlarmBalken)c;
            }
            return null;
        }

        /// <summary>
        /// Schreibt die Meldung in den Alarmbalken, falls einer existiert.
        /// </summary>
        /// <param name="m"></param>
        private void setMeldung(string m)
        {
            Elements.AlarmBalken alb = getAlarmBalken();
            if (alb != null)
                alb.Meldung = m;
        }

        /// <summary>
        /// Reformats the current text in place; it reads base.Text, so it does not recurse through
        /// the hiding Text getter.
        /// </summary>
        private void format()
        {
            format(base.Text);
        }

        /// <summary>
        /// Formatiert den Wert mit Tausenderpunkten und der eingestellten Zahl an Nachkommastellen.
        /// </summary>
        /// <param name="wert"></param>
        private void format(string wert)
        {
            try
            {
                string fmt = "{0:#,##0";
                if (nachkommastellen > 0)
                {
                    fmt += ".";
                }
                for (int i = 0; i < nachkommastellen; i++)
                {
                    fmt += "0";
                }
                fmt += "}";
                decimal zahl;
                if (wert != String.Empty)
                {
                    // Dots are removed before parsing so that an already grouped value such as
                    // "1.234.567" parses again, and it is then regrouped in the current culture.
                    // Example with 2 decimals, dot grouping and a decimal comma: "1234567,5"
                    // becomes "1.234.567,50".
                    if (Decimal.TryParse(wert.Replace(".", ""), out zahl))
                    {
                        string formatiert = String.Format(fmt, zahl);
                        if (formatiert != base.Text)
                            base.Text = formatiert;
                    }
                    else
                    {
                        // Text that is not a number, such as a configuration name, is kept
                        // unchanged.
                        base.Text = wert;
                    }
                }
                else
                {
                    base.Text = wert;
                }
                decimal std;
                // The default is brought into the same format, so the Text == TextStandard
                // comparisons in save, IsDefault and myValidating compare equal strings.
                if ((standard != null) && Decimal.TryParse(standard.Replace(".", ""), out std))
                {
                    standard = String.Format(fmt, std);
                }
            }
            catch (Exception ex)
            {
                // On any formatting error the raw text is kept and the exception message is shown.
                base.Text = wert;
                MessageBox.Show(ex.Message);
            }
        }

        #region user int

        /// <summary>
        /// Persistiert der Wert aus dieser GUI?
        /// </summary>
        private bool persistent = true;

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
        string testwert;
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Größter erlaubter Wert oder Name des Konfigurationswertes")]
        [DefaultValue("")]
        public string Testwert { get { return testwert; } set { testwert = value; } }
        /// <summary>
        /// Soll der Wert ins Projekt geschrieben werden?
        /// </summary>
        [Browsable(true)]
        [Category("Automatisierung")]
        [DefaultValue(true)]
        public bool Persistent { get { return persistent; } set { persistent = value; } }
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Größter erlaubter Wert oder Name des Konfigurationswertes")]
        [DefaultValue("")]
        public string MaxValue { get { return maxValue; } set { maxValue = value; } }
        /// <summary>
        /// IsDefault liefert wahr, wenn der aktuell eingetragene Wert dem
        /// angegebenen Standardwert entspricht.
        /// </summary>
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Standardwert")]
        public bool IsDefault
        {
            get
            {
                // Text equal to the default counts as default at once. Otherwise both sides are
                // compared as numbers, and a non-numeric default is looked up as a Stammdaten
                // suggestion. If TextStandard is null, std keeps the 0 that the failed TryParse
                // wrote, so a text of 0 counts as default.
                if (Text == TextStandard)
                    return true;
                double v;
                if (Double.TryParse(Text, out v))
                {
                    double std;
                    if (!Double.TryParse(TextStandard, out std))
                    {
                        if (TextStandard != null)
                            std = Nongui.Stammdaten.getVorschlagswert(TextStandard);
                    }
                    return (v == std);
                }
                else
                {
                    // Non-numeric text counts as default only if it matched the default literally
                    // above.
                    return false;
                }
            }
        }

        /// <summary>
        /// Default text shared by TextStandard, format, save and the validation; format rewrites it
        /// in grouped form.
        /// </summary>
        string standard;
        public string TextStandard
        {
            get
            {
                // Reading the default first reformats both the text and the stored default, so
                // callers get it in display form.
                this.format();
                return standard;
            }
            set
            {
                standard = value;
                if (standard != null)
                {
                    // The default is applied only when the field is empty or already shows it, so
                    // a typed or loaded value is not overwritten.
                    if ((Text.Length == 0) || (Text == standard))
                    {
                        if (standard.Length > 0)
                        {
                            double d;
                            // A non-numeric default is a configuration name. Outside the designer
                            // it is looked up in LokaleKonfiguration; in the designer it becomes
                            // NaN and goes to the fallbacks.
                            if (!Double.TryParse(standard, out d))
                            {
                                if (!this.DesignMode)
                                    d = LokaleKonfiguration.getVorschlagswert(standard);
                                else
                                    d = Double.NaN;
                            }
                            if (!Double.IsNaN(d))
                            {
                                this.Text = d.ToString();
                                format();
                            }
                            else
                            {
                                // The fallbacks run in order: the Stammdaten suggestion, then slot
                                // [1] of the project's range for buildName(), then the default
                                // text itself. Before load, curProjekt is null, so the second step
                                // throws and the literal text is used.
                                try
                                {
                                    Text = Nongui.Stammdaten.getVorschlagswert(standard).ToString();
                                    format();
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        Text = curProjekt.getWertebereich(buildName())[1].ToString();
                                        format();
                                    }
                                    catch (Exception)
                                    {
                                        Text = (string)standard.Clone();
                                        format();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Number of decimals used for display and for rounding the bounds; 0 leaves out the
        /// decimal point.
        /// </summary>
        int nachkommastellen;
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Nachkommastellen")]
        public int Nachkommastellen { get { return nachkommastellen; } set { nachkommastellen = value; } }

        string fehlerMeldung;
        [Browsable(true)]
        [Category("Fehlerbehandlung")]
        [Description("Die erscheinende Fehlermeldung")]
        public string Fehlermeldung { get { return fehlerMeldung; } set { fehlerMeldung = value; } }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public TextBoxNurKommazahl()
        {
            // Wires up the Enter and KeyPress handlers.
            InitializeComponent();
        }

        /// <summary>
        /// Die manuell hier nachgerüstete Validierung. Dies ist im Gegensatz
        /// zu INT oder DOUBLE Feldern nötig, da dort das Format einheitlich ist,
        /// hier aber nicht.
        /// </summary>
        /// <param name="e"></param>
        public void myValidating(System.ComponentModel.CancelEventArgs e)
        {
            // Disabled or read-only fields, and a field showing its default, are not checked.
            if ((!this.Enabled) || this.ReadOnly)
                return;
            if (this.Text == TextStandard)
                return;
            double min = Double.MinValue;
            double max = Double.MaxValue;
            if ((minValue != null) && (minValue != ""))
            {
                double tmp;

                tmp = LokaleKonfiguration.getVorschlagswert(minValue);

                if (!Double.IsNaN(tmp))
                    min = tmp;
                else
                {
                    try
                    {
                        if (!Double.TryParse(minValue, out min))
                            min = Nongui.Stammdaten.getVorschlagswert(minValue);

                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            min = Convert.ToDouble(minValue);
                        }
                        catch (Exception a)
                        {
                        }
                    }
                }
            }
            // Resolved the same way as the lower bound; it stays Double.MaxValue when unset.
            if ((maxValue != null) && (maxValue != ""))
            {
                double tmp;

                tmp = LokaleKonfiguration.getVorschlagswert(maxValue);
                if (!Double.IsNaN(tmp))
                    max = tmp;
                else
                {
                    try
                    {
                        if (!Double.TryParse(maxValue, out max))
                            max = Nongui.Stammdaten.getVorschlagswert(maxValue);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            max = Convert.ToDouble(maxValue);
                        }
                        catch (Exception a)
                        {
                        }
                    }
                }

            }


            // An empty field takes its default before the check, using the same fallbacks as the
            // TextStandard setter.
            if ((standard != null) && ((Text.Length == 0) && (standard.Length > 0)))
            {

                double tmp;
                if (!Double.TryParse(standard, out tmp))
                    tmp = LokaleKonfiguration.getVorschlagswert(standard);
                if (!Double.IsNaN(tmp))
                {
                    Text = tmp.ToString();
                }
                else
                {
                    try
                    {
                        double tmp2 = Nongui.Stammdaten.getVorschlagswert(standard);
                        Text = tmp2.ToString();
                    }
                    catch (Exception se)
                    {
                        try
                        {
                            Text = curProjekt.getWertebereich(buildName())[1].ToString();
                            format();
                        }
                        catch (Exception w)
                        {
                            Text = (string)standard.Clone();
                            format();
                        }
                    }
                }
            }



            double zahl;
            // Accepts an optional leading sign, a decimal point and group separators in the
            // current culture. Anything else, including an empty field without a default, cancels
            // and shows Fehlermeldung.
            if (!Double.TryParse(this.Text, System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint | System.Globalization.NumberStyles.AllowThousands, System.Globalization.NumberFormatInfo.CurrentInfo, out zahl))
            {
                e.Cancel = true;
                setMeldung(fehlerMeldung);
                return;
            }


            double d = Double.NaN;
            if (Text != "n. def.")
            {
                // Dots are stripped before conversion, matching the grouped display.
                d = Convert.ToDouble(this.Text.Replace(".", ""));
            }
            // Both bounds are rounded to Nachkommastellen before comparing. Example: a lower bound
            // of 0.004 with 2 decimals becomes 0.00, so 0 passes.
            if ((d < Math.Round(min, Nachkommastellen)) && (!Double.IsNaN(d)))
            {
                e.Cancel = true;
                setMeldung(fehlerMeldung);
            }
            if ((d > Math.Round(max, Nachkommastellen)) && (!Double.IsNaN(d)))
            {              
                e.Cancel = true;
                setMeldung(fehlerMeldung);
            }
        }


        /// <summary>
        /// Runs the check before base.OnValidating raises Validating, so handlers see e.Cancel
        /// already set.
        /// </summary>
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            this.myValidating(e);
            base.OnValidating(e);
        }




        /// <summary>
        /// Registriert die Ereignisbehandlung
        /// </summary>
        private void InitializeComponent()
        {
            this.KeyPress += new KeyPressEventHandler(TextBoxNurKommazahl_KeyPress);
            this.Enter += new EventHandler(TextBoxNurKommazahl_Enter);
        }

        /// <summary>
        /// Behebt ggf. eine vorhandene Fehlermeldung, sobald man aus
        /// einem Feld hinausspringt.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnValidated(EventArgs e)
        {
            // Reached only after accepted input: the bar is cleared, and grouping is restored
            // after editing without dots.
            setMeldung("");
            format();
            base.OnValidated(e);
        }

        /// <summary>
        /// Entfernt die Tausenderpunkte aus der Anzeige und merkt sich den Text.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxNurKommazahl_Enter(object sender, EventArgs e)
        {
            // Shows the value without group dots for editing, writing base.Text so that it is not
            // reformatted. The remembered text is replaced only while the alarm bar is hidden, so
            // after a rejected entry Escape returns the value from before it.
            base.Text = this.Text.Replace(".", "");
            bool viSichtbar = false;
            AlarmBalken alb = getAlarmBalken();
            if (alb != null)
                viSichtbar = alb.Visible;
            if (!viSichtbar)
                rememberText = base.Text;
        }

        /// <summary>
        /// Reagiert auf die ESC-Taste, indem der zuvor gespeicherte Text
        /// wieder ins Textfeld geschrieben wird.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxNurKommazahl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character; the Text setter reformats the restored value.
            if (e.KeyChar == 27)
            {
                this.Text = rememberText;
            }
        }

        /// <summary>
        /// Hides TextBox.Text instead of overriding it, so only access through this type reformats;
        /// code using a TextBox or Control reference reaches the base property directly. Reads
        /// reformat the current text, and writes format the new value, with null becoming empty.
        /// </summary>
        public string Text
        {
            get { format(); return base.Text; }
            set { this.format(value == null ? "" : value); }
        }

        #endregion
    }
}
