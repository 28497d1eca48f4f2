/*
 * Works out a pump head from pipe length, specific pressure loss and density, for either a
 * Kompaktverteiler or a Verteilerstrang, depending on which constructor is used. Both constructors
 * pass the stored inputs through anzeigen. It fills gaps with Stammdaten defaults or the spread
 * value, writes the boxes and computes a first result. Editing length, pressure loss or density
 * runs berechnen again; heat capacity and temperature spread are only carried along and stored. On
 * OK the parsed inputs go back into the held object, and the rounded head is passed to meldeWert
 * when it can be computed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Hilfsformular zur Ermittlung der Pumpenförderhöhe eines Kompaktverteilers oder eines
	/// Verteilerstrangs. Die Eingaben werden beim Verteiler bzw. Strang gemerkt, die Förderhöhe
	/// wird über OnVChanged an den Aufrufer gemeldet.
	/// </summary>
	public class HilfsformularFörderhöhe : HilfsformularVorlage
	{
		/// <summary>Erdbeschleunigung in m/s².</summary>
		private const double g = 9.81;

		/// <summary>
		/// Exactly one of these two is non-null, set by the constructor used; buttonOk_Click writes
		/// to whichever is set.
		/// </summary>
		private Kompaktverteiler curKompaktverteiler = null;
		private Verteilerstrang curVerteilerstrang = null;

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private TextBoxNurKommazahl textBoxRohrlänge;
		private TextBoxNurKommazahl textBoxDruckverlust;
		private TextBoxNurKommazahl textBoxDichte;
		private TextBoxNurKommazahl textBoxWärmekapazität;
		private TextBoxNurKommazahl textBoxTemperaturspreizung;
		private System.Windows.Forms.TextBox textBoxFörderhöhe;
		private System.Windows.Forms.Button buttonOk;
		private System.Windows.Forms.Button buttonAbbrechen;

		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Förderhöhe der Pumpe vor einem Kompaktverteiler. Die Temperaturspreizung ist die
		/// Spreizung des Verteilers (Netzdaten, Berichte).
		/// </summary>
		public HilfsformularFörderhöhe(Kompaktverteiler kv)
		{
			InitializeComponent();
			curKompaktverteiler = kv;
			// spreizung is passed twice: it is the stored spread and also its own fallback, and OK
			// writes the entered spread back into spreizung.
			anzeigen(kv.rohrlänge, kv.druckverlust, kv.dichte, kv.wärmekapazität, kv.spreizung, kv.spreizung);
		}

		/// <summary>
		/// Förderhöhe der Pumpe eines Verteilerstrangs.
		/// </summary>
		public HilfsformularFörderhöhe(Verteilerstrang vs)
		{
			InitializeComponent();
			curVerteilerstrang = vs;
			// Here the stored spread is temperaturspreizung, with spreizung only as fallback when
			// it is NaN; OK never changes spreizung.
			anzeigen(vs.rohrlänge, vs.druckverlust, vs.dichte, vs.wärmekapazität, vs.temperaturspreizung, vs.spreizung);
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxRohrlänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxDruckverlust = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxDichte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWärmekapazität = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxTemperaturspreizung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxFörderhöhe = new System.Windows.Forms.TextBox();
			this.buttonOk = new System.Windows.Forms.Button();
			this.buttonAbbrechen = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.label1,
			this.textBoxRohrlänge,
			this.label2,
			this.textBoxDruckverlust,
			this.label3,
			this.textBoxDichte,
			this.label4,
			this.textBoxWärmekapazität,
			this.label5,
			this.textBoxTemperaturspreizung,
			this.label6,
			this.textBoxFörderhöhe});
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(384, 208);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Förderhöhe";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(256, 20);
			this.label1.Text = "Rohrlänge (Vor- und Rücklauf) in m";
			// 
			// textBoxRohrlänge
			// 
			this.textBoxRohrlänge.Location = new System.Drawing.Point(272, 24);
			this.textBoxRohrlänge.MinValue = "0";
			this.textBoxRohrlänge.Nachkommastellen = 1;
			this.textBoxRohrlänge.Name = "textBoxRohrlänge";
			this.textBoxRohrlänge.Size = new System.Drawing.Size(96, 20);
			this.textBoxRohrlänge.TabIndex = 1;
			this.textBoxRohrlänge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRohrlänge.Validated += new System.EventHandler(this.eingabe_Validated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(256, 20);
			this.label2.Text = "spez. Druckverlust in Pa/m";
			// 
			// textBoxDruckverlust
			// 
			this.textBoxDruckverlust.Location = new System.Drawing.Point(272, 52);
			this.textBoxDruckverlust.MinValue = "0";
			this.textBoxDruckverlust.Nachkommastellen = 1;
			this.textBoxDruckverlust.Name = "textBoxDruckverlust";
			this.textBoxDruckverlust.Size = new System.Drawing.Size(96, 20);
			this.textBoxDruckverlust.TabIndex = 2;
			this.textBoxDruckverlust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDruckverlust.Validated += new System.EventHandler(this.eingabe_Validated);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(256, 20);
			this.label3.Text = "Dichte in kg/m³";
			// 
			// textBoxDichte
			// 
			this.textBoxDichte.Location = new System.Drawing.Point(272, 80);
			this.textBoxDichte.MinValue = "0";
			this.textBoxDichte.Nachkommastellen = 1;
			this.textBoxDichte.Name = "textBoxDichte";
			this.textBoxDichte.Size = new System.Drawing.Size(96, 20);
			this.textBoxDichte.TabIndex = 3;
			this.textBoxDichte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDichte.Validated += new System.EventHandler(this.eingabe_Validated);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(256, 20);
			this.label4.Text = "spez. Wärmekapazität in Wh/(kg*K)";
			// 
			// textBoxWärmekapazität
			// 
			this.textBoxWärmekapazität.Location = new System.Drawing.Point(272, 108);
			this.textBoxWärmekapazität.MinValue = "0";
			this.textBoxWärmekapazität.Nachkommastellen = 3;
			this.textBoxWärmekapazität.Name = "textBoxWärmekapazität";
			this.textBoxWärmekapazität.Size = new System.Drawing.Size(96, 20);
			this.textBoxWärmekapazität.TabIndex = 4;
			this.textBoxWärmekapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 136);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(256, 20);
			this.label5.Text = "Temperaturspreizung in K";
			// 
			// textBoxTemperaturspreizung
			// 
			this.textBoxTemperaturspreizung.Location = new System.Drawing.Point(272, 136);
			this.textBoxTemperaturspreizung.MinValue = "0";
			this.textBoxTemperaturspreizung.Nachkommastellen = 0;
			this.textBoxTemperaturspreizung.Name = "textBoxTemperaturspreizung";
			this.textBoxTemperaturspreizung.Size = new System.Drawing.Size(96, 20);
			this.textBoxTemperaturspreizung.TabIndex = 5;
			this.textBoxTemperaturspreizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.label6.Location = new System.Drawing.Point(8, 172);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(256, 20);
			this.label6.Text = "Förderhöhe H = R * L / (Dichte * g) in m";
			// 
			// textBoxFörderhöhe
			// 
			this.textBoxFörderhöhe.Location = new System.Drawing.Point(272, 172);
			this.textBoxFörderhöhe.Name = "textBoxFörderhöhe";
			this.textBoxFörderhöhe.ReadOnly = true;
			this.textBoxFörderhöhe.Size = new System.Drawing.Size(96, 20);
			this.textBoxFörderhöhe.TabIndex = 6;
			this.textBoxFörderhöhe.TabStop = false;
			this.textBoxFörderhöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(296, 224);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Size = new System.Drawing.Size(96, 24);
			this.buttonOk.TabIndex = 7;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonAbbrechen.Location = new System.Drawing.Point(8, 224);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.Size = new System.Drawing.Size(96, 24);
			this.buttonAbbrechen.TabIndex = 8;
			this.buttonAbbrechen.Text = "Abbrechen";
			// 
			// HilfsformularFörderhöhe
			// 
			this.AcceptButton = this.buttonOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.buttonAbbrechen;
			this.ClientSize = new System.Drawing.Size(400, 256);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.buttonAbbrechen,
			this.buttonOk,
			this.groupBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "HilfsformularFörderhöhe";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Förderhöhe ermitteln";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Zeigt die gemerkten Eingaben. Fehlende Dichte und Wärmekapazität kommen aus den
		/// Stammdaten, eine fehlende Temperaturspreizung aus der Spreizung des Verteilers/Strangs.
		/// </summary>
		private void anzeigen(double rohrlänge, double druckverlust, double dichte, double wärmekapazität, double temperaturspreizung, double spreizung)
		{
			// NaN marks a value that was never entered; a default filled in here is stored only if
			// the user confirms with OK.
			if (double.IsNaN(dichte))
				dichte = Stammdaten.getVorschlagswert("standardDichte");
			if (double.IsNaN(wärmekapazität))
				wärmekapazität = Stammdaten.getVorschlagswert("standardWärmekapazität");
			if (double.IsNaN(temperaturspreizung))
				temperaturspreizung = spreizung;

			textBoxRohrlänge.Text = zuText(rohrlänge);
			textBoxDruckverlust.Text = zuText(druckverlust);
			textBoxDichte.Text = zuText(dichte);
			textBoxWärmekapazität.Text = zuText(wärmekapazität);
			textBoxTemperaturspreizung.Text = zuText(temperaturspreizung);
			berechnen();
		}

		/// <summary>
		/// NaN shows as an empty box, and empty text parses back to NaN in zuZahl, so an unset
		/// value stays unset.
		/// </summary>
		private static string zuText(double d)
		{
			if (double.IsNaN(d))
				return "";
			return d.ToString();
		}

		private static double zuZahl(string s)
		{
			double d;
			// Uses the current culture's separators, e.g. "1.234,5" under a German culture gives
			// 1234.5; anything unparsable, including an empty box, becomes NaN.
			if (double.TryParse(s, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.NumberFormatInfo.CurrentInfo, out d))
				return d;
			return double.NaN;
		}

		/// <summary>
		/// Förderhöhe in m aus dem Druckverlust der Rohrleitung: H = R * L / (Dichte * g).
		/// Fehlt eine Angabe, ist das Ergebnis NaN.
		/// </summary>
		public static double Förderhöhe(double rohrlänge, double druckverlust, double dichte)
		{
			// A zero or negative density yields NaN like a missing input, which also avoids
			// dividing by zero; a length or pressure loss of zero still gives 0.
			if (double.IsNaN(rohrlänge) || double.IsNaN(druckverlust) || double.IsNaN(dichte) || dichte <= 0)
				return double.NaN;
			// Example: L = 200 m, R = 100 Pa/m and density 1000 kg/m³ give 20000 / 9810 ≈ 2.04 m.
			return rohrlänge * druckverlust / (dichte * g);
		}

		/// <summary>
		/// Berechnet die Förderhöhe aus den Eingaben und zeigt sie an.
		/// </summary>
		private double berechnen()
		{
			double h = Förderhöhe(zuZahl(textBoxRohrlänge.Text), zuZahl(textBoxDruckverlust.Text), zuZahl(textBoxDichte.Text));
			if (double.IsNaN(h))
				textBoxFörderhöhe.Text = "";
			else
				textBoxFörderhöhe.Text = Math.Round(h, 2).ToString("0.00");
			// The unrounded value is returned; only the display is cut to two decimals.
			return h;
		}

		private void eingabe_Validated(object sender, System.EventArgs e)
		{
			berechnen();
		}

		/// <summary>
		/// Merkt die Eingaben beim Verteiler bzw. Strang und meldet die Förderhöhe an den Aufrufer.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Each box is read once here; a box that fails to parse is stored as NaN and shows as
			// empty or with its default on the next opening.
			double rohrlänge = zuZahl(textBoxRohrlänge.Text);
			double druckverlust = zuZahl(textBoxDruckverlust.Text);
			double dichte = zuZahl(textBoxDichte.Text);
			double wärmekapazität = zuZahl(textBoxWärmekapazität.Text);
			double temperaturspreizung = zuZahl(textBoxTemperaturspreizung.Text);

			if (curKompaktverteiler != null)
			{
				curKompaktverteiler.rohrlänge = rohrlänge;
				curKompaktverteiler.druckverlust = druckverlust;
				curKompaktverteiler.dichte = dichte;
				curKompaktverteiler.wärmekapazität = wärmekapazität;
				curKompaktverteiler.spreizung = temperaturspreizung;
			}
			if (curVerteilerstrang != null)
			{
				curVerteilerstrang.rohrlänge = rohrlänge;
				curVerteilerstrang.druckverlust = druckverlust;
				curVerteilerstrang.dichte = dichte;
				curVerteilerstrang.wärmekapazität = wärmekapazität;
				curVerteilerstrang.temperaturspreizung = temperaturspreizung;
			}

			// If h is NaN nothing is reported, but the inputs are still stored and the dialog
			// still closes with OK.
			double h = berechnen();
			if (!double.IsNaN(h))
				meldeWert(Math.Round(h, 2));

			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
