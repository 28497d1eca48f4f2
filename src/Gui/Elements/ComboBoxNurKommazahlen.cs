/*
 * A combo box that accepts only decimal numbers within an optional range. The bounds and the
 * default value are strings: each holds either a number or a name, and names are looked up through
 * LokaleKonfiguration or Stammdaten. When the control is validated, the text is cut at its first
 * space and an empty text is filled with the default. The text is then parsed and compared with
 * the bounds, and any failure cancels validation and shows fehlerMeldung in an AlarmBalken of the
 * enclosing form area. After successful validation the message is cleared and the text is
 * reformatted to nachkommastellen decimal places.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Elements
{
  /// <summary>
  /// Eine Combo Box, in die nur Dezimalzahlen eingegeben werden dürfen.
  /// </summary>
	public class ComboBoxNurKommazahlen : System.Windows.Forms.ComboBox
	{
		/// <summary>
		/// Lower bound as a number or a configuration name; empty or null means no lower bound.
		/// </summary>
		protected string minValue;
		protected string maxValue;
		protected string standard;
		/// <summary>
		/// Number of decimal places used by format; zero or less formats the value as a whole
		/// number.
		/// </summary>
		protected int nachkommastellen;
		private string fehlerMeldung;

	private void setMeldung(string m)
	{
		Control c;

		// Skips enclosing GroupBox, SplitContainer and SplitterPanel controls; the comparison is
		// by exact type. The AlarmBalken must be a direct child of the first other ancestor.
		c = this.Parent;

		while (c.GetType() == typeof(System.Windows.Forms.GroupBox) ||
			c.GetType() == typeof(System.Windows.Forms.SplitContainer) ||
			c.GetType() == typeof(System.Windows.Forms.SplitterPanel))
		{
			c = c.Parent;
		}
		
		foreach (Control c1 in c.Controls)
		{
			if (c1.GetType() == typeof(AlarmBalken))
			{
				((AlarmBalken)c1).Meldung = m;
			}
		}
	}

	public void format()
	{
		int i;
		
		// Drops everything from the first space on, so "12,5 kW" becomes "12,5" before conversion.
		i = this.Text.IndexOf(" ");
		if (i != -1) this.Text = this.Text.Substring(0,i);

		try
		{
			// Builds a format string with one zero per decimal place, e.g. nachkommastellen 2
			// gives "{0:0.00}", so 3.14159 becomes "3.14" when '.' is the culture's decimal
			// separator.
			string s = "{0:0";

			if (nachkommastellen >0)
			{
				s += "."; 
			}

			for (int j = 0; j<nachkommastellen; j++)
			{
				s += "0";
			}
			s += "}";

			// Text that does not convert keeps its cut-down form; the exception is swallowed.
			this.Text = String.Format(s, System.Convert.ToDecimal(this.Text));
		}
		catch (Exception)
		{}
	}

		public ComboBoxNurKommazahlen()
		{
			// Erforderlich für die Windows.Forms-Klassenbibliothek-Designerunterstützung
			InitializeComponent();
		}


		[Browsable(true),		 
		Category("Fehlerbehandlung"),
		Description("Kleinster erlaubter Wert oder Name des Konfigurationswertes"),
		DefaultValue("")]		 
		public string MinValue
		{
			get{ return minValue; }
			set
			{minValue = value;}
		}

		[Browsable(true),		 
		Category("Fehlerbehandlung"),
		Description("Größter erlaubter Wert oder Name des Konfigurationswertes"),
		DefaultValue("")]		 
		public string MaxValue
		{
			get{ return maxValue; }
			set
			{maxValue = value;}
		}

		[Browsable(true),		 
		Category("Fehlerbehandlung"),
		Description("Standardwert")]
		public string TextStandard
		{
			get{ return standard; }
			set
			{
				standard = value;
				if (standard != null)
				{
					// The default is applied only when the box is empty or already shows the new
					// default, so text typed by the user is not overwritten.
					if ((this.Text.Length==0) || (this.Text == standard))
					{
						if (standard.Length>0)
						{
							double d;

							// Order of resolution: literal number, then LokaleKonfiguration, then
							// Stammdaten when the result is NaN, and finally the raw string when
							// Stammdaten throws.
							if (!Double.TryParse(standard, out d))
							{
								d = Alterel.Nongui.LokaleKonfiguration.getVorschlagswert(standard);
							}
							if (!Double.IsNaN(d))
							{
								this.Text = d.ToString();
								format();
							}
							else
							{ 
								try
								{
									this.Text = Alterel.Nongui.Stammdaten.getVorschlagswert(standard).ToString();
									format();
								}
								catch (Exception)
								{
									this.Text = (string)standard.Clone();
									format();
								}
							}
						}
					}
				}
			}
		}
		[Browsable(true),		 
		Category("Fehlerbehandlung"),
		Description("Nachkommastellen")]
		public int Nachkommastellen
		{
			get{ return nachkommastellen; }
			set
			{nachkommastellen = value;}
		}

		[Browsable(true),		 
		Category("Fehlerbehandlung"),
		Description("Die erscheinende Fehlermeldung")]
		public string Fehlermeldung
		{
			get{ return fehlerMeldung; }
			set{fehlerMeldung = value;}
		}
		private void myValidating(System.ComponentModel.CancelEventArgs e)
		{
			// Disabled boxes are never validated, so they cannot block a change of focus.
			if (!this.Enabled)
			{
				return;
			}
			int i;
			double min, max;

			i = this.Text.IndexOf(" ");
			if (i != -1) this.Text = this.Text.Substring(0,i);

			// Without bounds the range check accepts every double.
			min = Double.MinValue;
			max = Double.MaxValue;
			
			if ((minValue != null)&&(minValue != ""))
			{
				// The minimum is resolved as a configuration name first and as a literal second.
				// Stammdaten is called without a catch here, unlike for the maximum.
				double d = Alterel.Nongui.LokaleKonfiguration.getVorschlagswert(minValue);
			
				if (!Double.IsNaN(d))
				{
					min = d;
				}
				else if (!Double.TryParse(minValue, out min))
				{
					 min = Alterel.Nongui.Stammdaten.getVorschlagswert(minValue);
				}
			}

			if ((maxValue != null)&&(maxValue != ""))
			{
				double d;
				// The maximum is resolved as a literal first. When every lookup fails, there is no
				// upper bound.
				if (!Double.TryParse(maxValue, out d))
				{
					d = Alterel.Nongui.LokaleKonfiguration.getVorschlagswert(maxValue);
				}
				if (!Double.IsNaN(d))
				{
					max = d;
				}
				else
				{
					try
					{
						max = Alterel.Nongui.Stammdaten.getVorschlagswert(maxValue);
					}
					catch(Exception)
					{
						if (!Double.TryParse(maxValue, out max)) max = Double.MaxValue;
					}
				}
			}

			if (standard != null)
			{
				if (this.Text.Length == 0)
				{
					if (standard.Length>0)
					{
						// An empty text is filled from the default in the same way as
						// TextStandard, except that a literal number is not tried first.
						double d = Alterel.Nongui.LokaleKonfiguration.getVorschlagswert(standard);
						if (!Double.IsNaN(d))
						{
							this.Text = d.ToString();
						}
						else
						{
							try
							{
								this.Text = Alterel.Nongui.Stammdaten.getVorschlagswert(standard).ToString();
							}
							catch (Exception)
							{
								this.Text = (string)standard.Clone();
							}
						}
					}
				}
			}
			double result;
			
			// AllowDecimalPoint alone permits no sign, thousands separator or surrounding
			// whitespace, so "-5" and "1.000,5" both fail here.
			if (!Double.TryParse(this.Text, System.Globalization.NumberStyles.AllowDecimalPoint, System.Globalization.NumberFormatInfo.CurrentInfo, out result))
			{
				e.Cancel = true;
				setMeldung(fehlerMeldung);
				return;
			}
			// The lower and upper checks are separate, and each one cancels and sets the same
			// message.
			if (System.Convert.ToDouble(this.Text) <min)
			{
				e.Cancel = true;
				setMeldung(fehlerMeldung);
			}

			if (System.Convert.ToDouble(this.Text) >max)
			{
				e.Cancel = true;
				setMeldung(fehlerMeldung);
			}

		}

		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			// Runs the checks before base raises Validating, so subscribers already see Cancel set
			// by this control.
			myValidating(e);
			base.OnValidating(e);
		}

		private void InitializeComponent()
		{
		}

		protected override void OnValidated(System.EventArgs e)
		{
			// Clears any earlier message and reformats only after successful validation.
			setMeldung("");
			format();
			base.OnValidated(e);
		}
	}
}
