/*
 * Creates and edits one heating circuit (Heizkreis) of a Hausstation. The caller constructs the
 * inlay with the project and the station, then either sets Neu to true or assigns curHeizkreis;
 * this must happen before Load, because showHeizkreis reads curHeizkreis. Load fills the station
 * fields and the lists from Stammdaten, then shows the circuit. Changes to power, spread, type or
 * t1-t4 recompute the DN and data-point defaults. updateButtons enables each justification control
 * only when its value differs from the default. OK checks the required fields, writes them back,
 * adds a new circuit to the station, marks the project modified, raises OnHKListe and disposes the
 * inlay.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Inlay zum Anlegen und Bearbeiten eines Heizkreises einer Hausstation.
	/// </summary>
	public class InlayHKBearbeiten : InlayDialogVorlage
	{
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label12;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxNr;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.TextBoxMax textBoxBezeichnung;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxZuordnung;
		private System.Windows.Forms.Label label4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistung;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxSpreizung;
		private System.Windows.Forms.Label label6;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxT1T4;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxTyp;
		private System.Windows.Forms.Label label8;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDN;
		private Alterel.Gui.Elements.Begründungstext begründungstextDN;
		private System.Windows.Forms.Label label9;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDatenpunkte;
		private Alterel.Gui.Elements.Begründungstext begründungstextDp;
		private System.Windows.Forms.Label label10;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFörderhöhe;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		// Hausstation, zu der der Heizkreis gehört
		private Hausstation hausstation;
		/// <summary>
		/// Set only through Neu; false by default, which means edit mode. It decides whether OK
		/// adds the circuit to the station, whether choosing a Zuordnung proposes a power value,
		/// and whether a stored data-point count is shown.
		/// </summary>
		private bool neu;

		/// <summary>
		/// Der bearbeitete Heizkreis; beim Bearbeiten vom Aufrufer gesetzt, beim Anlegen über Neu
		/// erzeugt. Begründungstext findet darüber die Begründungen des Heizkreises.
		/// </summary>
		public Heizkreis curHeizkreis;

		#region Delegates
		public delegate void HKListe(object sender);
		public event HKListe OnHKListe;
		/// <summary>
		/// Meldet dem Aufrufer, dass sich die Liste der Heizkreise geändert hat.
		/// </summary>
		public void HKListeNotify()
		{
			// Raising the event only when a handler is subscribed avoids a NullReferenceException
			// when no caller listens.
			if (OnHKListe != null)
				OnHKListe(this);
		}
		#endregion

		/// <summary>
		/// hs is dereferenced later by Load, ersteFreieNummer and the Zuordnung handler, so a null
		/// station fails at the first of those calls.
		/// </summary>
		public InlayHKBearbeiten(Projekt pr, Hausstation hs)
		{
			curProjekt = pr;
			hausstation = hs;
			InitializeComponent();
		}

		/// <summary>
		/// Neu = true legt einen neuen Heizkreis mit der ersten freien Nummer an; er wird erst mit
		/// OK in die Liste der Hausstation aufgenommen.
		/// </summary>
		public bool Neu
		{
			// Neu = true replaces any circuit assigned earlier. Neu = false keeps curHeizkreis as
			// it is, so the caller must assign it for edit mode.
			set
			{
				neu = value;
				if (neu)
				{
					curHeizkreis = new Heizkreis();
					curHeizkreis.nr = ersteFreieNummer();
				}
			}
		}

		/// <summary>
		/// Returns the smallest positive number that no circuit of the station uses. Example: with
		/// numbers 1, 2 and 4 the loop rejects 1 and 2 and returns 3. An empty list gives 1.
		/// </summary>
		private int ersteFreieNummer()
		{
			int nr = 0;
			bool vergeben;
			do
			{
				nr++;
				vergeben = false;
				foreach (Heizkreis hk in hausstation.heizkreise)
					if (hk.nr == nr)
						vergeben = true;
			}
			while (vergeben);
			return nr;
		}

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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Besides the layout, this wires the recalculation. Leistung and T1T4 Validated, and
		/// Spreizung SelectedIndexChanged and Validated, call werteGeändert; DN and Datenpunkte
		/// Validated only call updateButtons. Förderhöhe has no handler. The four Zuordnung items
		/// are the exact strings that comboBoxZuordnung_SelectedIndexChanged compares against.
		/// </summary>
		private void InitializeComponent()
		{
			this.textBoxGebNr = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.textBoxGebBez = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNr = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxBezeichnung = new Alterel.Gui.Elements.TextBoxMax();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxZuordnung = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxLeistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxSpreizung = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxT1T4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxTyp = new System.Windows.Forms.ComboBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxDN = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextDN = new Alterel.Gui.Elements.Begründungstext();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxDatenpunkte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextDp = new Alterel.Gui.Elements.Begründungstext();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxFörderhöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 450);
			this.buttonOk.TabIndex = 20;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
			this.buttonAbbrechen.TabIndex = 21;
			// 
			// textBoxGebNr
			// 
			this.textBoxGebNr.Location = new System.Drawing.Point(128, 28);
			this.textBoxGebNr.Name = "textBoxGebNr";
			this.textBoxGebNr.ReadOnly = true;
			this.textBoxGebNr.Size = new System.Drawing.Size(56, 20);
			this.textBoxGebNr.TabIndex = 1;
			this.textBoxGebNr.TabStop = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(9, 31);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(112, 16);
			this.label12.TabIndex = 0;
			this.label12.Text = "Gebäude-/WH-Nr.:";
			// 
			// textBoxWHNr
			// 
			this.textBoxWHNr.Expand = true;
			this.textBoxWHNr.Fehlermeldung = null;
			this.textBoxWHNr.Laenge = 2;
			this.textBoxWHNr.Location = new System.Drawing.Point(190, 28);
			this.textBoxWHNr.MaxValue = null;
			this.textBoxWHNr.MinValue = null;
			this.textBoxWHNr.Name = "textBoxWHNr";
			this.textBoxWHNr.ReadOnly = true;
			this.textBoxWHNr.Size = new System.Drawing.Size(32, 20);
			this.textBoxWHNr.Standard = null;
			this.textBoxWHNr.TabIndex = 2;
			this.textBoxWHNr.TabStop = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(240, 31);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 3;
			this.label11.Text = "Bezeichnung:";
			// 
			// textBoxGebBez
			// 
			this.textBoxGebBez.Location = new System.Drawing.Point(328, 28);
			this.textBoxGebBez.Name = "textBoxGebBez";
			this.textBoxGebBez.ReadOnly = true;
			this.textBoxGebBez.Size = new System.Drawing.Size(288, 20);
			this.textBoxGebBez.TabIndex = 4;
			this.textBoxGebBez.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxNr);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.textBoxBezeichnung);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBoxZuordnung);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBoxLeistung);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.comboBoxSpreizung);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.textBoxT1T4);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.comboBoxTyp);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.textBoxDN);
			this.groupBox1.Controls.Add(this.begründungstextDN);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBoxDatenpunkte);
			this.groupBox1.Controls.Add(this.begründungstextDp);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.textBoxFörderhöhe);
			this.groupBox1.Location = new System.Drawing.Point(8, 60);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(640, 300);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Heizkreis";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Nr.:";
			// 
			// textBoxNr
			// 
			this.textBoxNr.Location = new System.Drawing.Point(168, 24);
			this.textBoxNr.Name = "textBoxNr";
			this.textBoxNr.ReadOnly = true;
			this.textBoxNr.Size = new System.Drawing.Size(40, 20);
			this.textBoxNr.TabIndex = 1;
			this.textBoxNr.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Bezeichnung:";
			// 
			// textBoxBezeichnung
			// 
			this.textBoxBezeichnung.Fehlermeldung = "Maximal zwanzig Zeichen für die Bezeichnung des Heizkreises";
			this.textBoxBezeichnung.Location = new System.Drawing.Point(168, 54);
			this.textBoxBezeichnung.MaxLength = 20;
			this.textBoxBezeichnung.Name = "textBoxBezeichnung";
			this.textBoxBezeichnung.Size = new System.Drawing.Size(200, 20);
			this.textBoxBezeichnung.Standard = null;
			this.textBoxBezeichnung.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "Zuordnung:";
			// 
			// comboBoxZuordnung
			// 
			this.comboBoxZuordnung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZuordnung.Items.AddRange(new object[] {
			"Q(N)",
			"Q(TWW)",
			"Q(RLT)",
			"Q(Son)"});
			this.comboBoxZuordnung.Location = new System.Drawing.Point(168, 84);
			this.comboBoxZuordnung.Name = "comboBoxZuordnung";
			this.comboBoxZuordnung.Size = new System.Drawing.Size(100, 21);
			this.comboBoxZuordnung.TabIndex = 5;
			this.comboBoxZuordnung.SelectedIndexChanged += new System.EventHandler(this.comboBoxZuordnung_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 117);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(150, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Leistung Q [kW]:";
			// 
			// textBoxLeistung
			// 
			this.textBoxLeistung.Fehlermeldung = "Wertebereich für die Leistung: 0,00 bis 99.999,99";
			this.textBoxLeistung.Location = new System.Drawing.Point(168, 114);
			this.textBoxLeistung.MaxValue = "99999,99";
			this.textBoxLeistung.MinValue = "0";
			this.textBoxLeistung.Name = "textBoxLeistung";
			this.textBoxLeistung.Nachkommastellen = 2;
			this.textBoxLeistung.Size = new System.Drawing.Size(80, 20);
			this.textBoxLeistung.TabIndex = 7;
			this.textBoxLeistung.Testwert = null;
			this.textBoxLeistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLeistung.TextStandard = null;
			this.textBoxLeistung.Validated += new System.EventHandler(this.werteGeändert);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 147);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(150, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Temperaturspreizung [K]:";
			// 
			// comboBoxSpreizung
			// 
			this.comboBoxSpreizung.Location = new System.Drawing.Point(168, 144);
			this.comboBoxSpreizung.Name = "comboBoxSpreizung";
			this.comboBoxSpreizung.Size = new System.Drawing.Size(80, 21);
			this.comboBoxSpreizung.TabIndex = 9;
			this.comboBoxSpreizung.SelectedIndexChanged += new System.EventHandler(this.werteGeändert);
			this.comboBoxSpreizung.Validated += new System.EventHandler(this.werteGeändert);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(288, 147);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(90, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "t1 - t4 [K]:";
			// 
			// textBoxT1T4
			// 
			this.textBoxT1T4.Fehlermeldung = null;
			this.textBoxT1T4.Location = new System.Drawing.Point(384, 144);
			this.textBoxT1T4.MaxValue = null;
			this.textBoxT1T4.MinValue = "0";
			this.textBoxT1T4.Name = "textBoxT1T4";
			this.textBoxT1T4.Nachkommastellen = 0;
			this.textBoxT1T4.Size = new System.Drawing.Size(60, 20);
			this.textBoxT1T4.TabIndex = 11;
			this.textBoxT1T4.Testwert = null;
			this.textBoxT1T4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxT1T4.TextStandard = null;
			this.textBoxT1T4.Validated += new System.EventHandler(this.werteGeändert);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 177);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 16);
			this.label7.TabIndex = 12;
			this.label7.Text = "Baugruppentyp:";
			// 
			// comboBoxTyp
			// 
			this.comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTyp.Location = new System.Drawing.Point(168, 174);
			this.comboBoxTyp.Name = "comboBoxTyp";
			this.comboBoxTyp.Size = new System.Drawing.Size(276, 21);
			this.comboBoxTyp.TabIndex = 13;
			this.comboBoxTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxTyp_SelectedIndexChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 207);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(150, 16);
			this.label8.TabIndex = 14;
			this.label8.Text = "DN:";
			// 
			// textBoxDN
			// 
			this.textBoxDN.Fehlermeldung = null;
			this.textBoxDN.Location = new System.Drawing.Point(168, 204);
			this.textBoxDN.MaxValue = null;
			this.textBoxDN.MinValue = "0";
			this.textBoxDN.Name = "textBoxDN";
			this.textBoxDN.Nachkommastellen = 0;
			this.textBoxDN.Size = new System.Drawing.Size(60, 20);
			this.textBoxDN.TabIndex = 15;
			this.textBoxDN.Testwert = null;
			this.textBoxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDN.TextStandard = null;
			this.textBoxDN.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// begründungstextDN
			// 
			this.begründungstextDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.begründungstextDN.Konext = "DN";
			this.begründungstextDN.Langtext = "Nenndurchmesser";
			this.begründungstextDN.Location = new System.Drawing.Point(240, 204);
			this.begründungstextDN.Name = "begründungstextDN";
			this.begründungstextDN.Size = new System.Drawing.Size(176, 20);
			this.begründungstextDN.TabIndex = 16;
			this.begründungstextDN.TabStop = false;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(8, 237);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(150, 16);
			this.label9.TabIndex = 17;
			this.label9.Text = "Anzahl der Datenpunkte:";
			// 
			// textBoxDatenpunkte
			// 
			this.textBoxDatenpunkte.Fehlermeldung = null;
			this.textBoxDatenpunkte.Location = new System.Drawing.Point(168, 234);
			this.textBoxDatenpunkte.MaxValue = null;
			this.textBoxDatenpunkte.MinValue = "0";
			this.textBoxDatenpunkte.Name = "textBoxDatenpunkte";
			this.textBoxDatenpunkte.Nachkommastellen = 0;
			this.textBoxDatenpunkte.Size = new System.Drawing.Size(60, 20);
			this.textBoxDatenpunkte.TabIndex = 18;
			this.textBoxDatenpunkte.Testwert = null;
			this.textBoxDatenpunkte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDatenpunkte.TextStandard = null;
			this.textBoxDatenpunkte.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// begründungstextDp
			// 
			this.begründungstextDp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.begründungstextDp.Konext = "Dp";
			this.begründungstextDp.Langtext = "Datenpunkte";
			this.begründungstextDp.Location = new System.Drawing.Point(240, 234);
			this.begründungstextDp.Name = "begründungstextDp";
			this.begründungstextDp.Size = new System.Drawing.Size(176, 20);
			this.begründungstextDp.TabIndex = 19;
			this.begründungstextDp.TabStop = false;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 267);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(150, 16);
			this.label10.TabIndex = 20;
			this.label10.Text = "Förderhöhe [m]:";
			// 
			// textBoxFörderhöhe
			// 
			this.textBoxFörderhöhe.Fehlermeldung = null;
			this.textBoxFörderhöhe.Location = new System.Drawing.Point(168, 264);
			this.textBoxFörderhöhe.MaxValue = null;
			this.textBoxFörderhöhe.MinValue = "0";
			this.textBoxFörderhöhe.Name = "textBoxFörderhöhe";
			this.textBoxFörderhöhe.Nachkommastellen = 2;
			this.textBoxFörderhöhe.Size = new System.Drawing.Size(60, 20);
			this.textBoxFörderhöhe.TabIndex = 21;
			this.textBoxFörderhöhe.Testwert = null;
			this.textBoxFörderhöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöhe.TextStandard = null;
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(29, 426);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(480, 18);
			this.alarmBalken1.TabIndex = 22;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(566, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 23;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayHKBearbeiten
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBoxGebBez);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBoxWHNr);
			this.Controls.Add(this.textBoxGebNr);
			this.Controls.Add(this.label12);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayHKBearbeiten";
			this.Load += new System.EventHandler(this.InlayHKBearbeiten_Load);
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.textBoxGebNr, 0);
			this.Controls.SetChildIndex(this.textBoxWHNr, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.textBoxGebBez, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The lists are filled before showHeizkreis, so that setting Text or SelectedItem can
		/// match an existing entry.
		/// </summary>
		private void InlayHKBearbeiten_Load(object sender, System.EventArgs e)
		{
			begründungstextDN.labelBegründung.Text = "Begründung DN";
			begründungstextDp.labelBegründung.Text = "Begründung Datenpunkte";

			textBoxGebNr.Text = hausstation.gebnr;
			textBoxWHNr.Text = hausstation.whnr.ToString();
			textBoxWHNr.format();
			textBoxGebBez.Text = hausstation.gebbez;

			// A Stammdaten exception is swallowed and leaves the list empty or partly filled. With
			// no types listed, comboBoxTyp cannot be selected and OK refuses to save.
			try
			{
				foreach (object o in Stammdaten.getTemperaturspreizungenHS())
					comboBoxSpreizung.Items.Add(o);
			}
			catch (Exception)
			{
			}
			try
			{
				// The list holds the Klartext strings from getKlartext, not the raw type names.
				// showHeizkreis selects by hk.baugruppeTyp, and OK stores comboBoxTyp.Text, so the
				// stored type is the Klartext string.
				foreach (string typ in Stammdaten.getHeizkreisTypen())
					comboBoxTyp.Items.Add(Stammdaten.getKlartext("Dp019R", typ));
			}
			catch (Exception)
			{
			}
			showHeizkreis();
		}

		/// <summary>
		/// Füllt die Felder aus curHeizkreis; ein neuer Heizkreis übernimmt die Spreizung der
		/// Hausstation.
		/// </summary>
		private void showHeizkreis()
		{
			Heizkreis hk = curHeizkreis;
			textBoxNr.Text = hk.nr.ToString();
			textBoxBezeichnung.Text = hk.bezeichnung;
			comboBoxZuordnung.SelectedItem = hk.zuordnung;
			if (!Double.IsNaN(hk.leistung))
				textBoxLeistung.Text = hk.leistung.ToString();
			// Int32.MinValue marks a spread that was never set. A NaN spread on the station also
			// means unset, and in that case the combo box keeps its current text.
			if (hk.spreizung != Int32.MinValue)
				comboBoxSpreizung.Text = hk.spreizung.ToString();
			else if (!Double.IsNaN(hausstation.spreizung))
				comboBoxSpreizung.Text = hausstation.spreizung.ToString();
			if (!Double.IsNaN(hk.t1t4))
				textBoxT1T4.Text = hk.t1t4.ToString();
			comboBoxTyp.SelectedItem = hk.baugruppeTyp;
			if (!Double.IsNaN(hk.förderhöhe))
				textBoxFörderhöhe.Text = hk.förderhöhe.ToString();

			// vorgabenSetzen overwrites the DN and data-point texts with the defaults, so it must
			// run before the stored values are restored. Afterwards the text can differ from
			// TextStandard, and updateButtons then enables the justification.
			vorgabenSetzen();
			// Gespeicherte Abweichungen von den Vorgaben zeigen.
			if (hk.dN != Int32.MinValue)
				textBoxDN.Text = hk.dN.ToString();
			// A new circuit keeps the data-point default of its type. For an existing circuit a
			// stored 0 is shown as well, since OK stores 0 for an empty field.
			if (!neu && !Double.IsNaN(hk.dp) && hk.dp != Int32.MinValue)
				textBoxDatenpunkte.Text = hk.dp.ToString();
			updateButtons();
		}

		/// <summary>
		/// Setzt die Vorgaben der Stammdaten für DN (aus Leistung und Spreizung, bei HKS auch t1-t4)
		/// und die Datenpunkte (aus dem Baugruppentyp) als Text und Standard.
		/// </summary>
		private void vorgabenSetzen()
		{
			try
			{
				// Any conversion failure, such as empty Leistung, non-integer spread or empty
				// t1-t4 for an HKS type, jumps to the catch. DN text and TextStandard then keep
				// their previous values.
				double leistung = Convert.ToDouble(textBoxLeistung.Text);
				int spreizung = Convert.ToInt32(comboBoxSpreizung.Text);
				double dn;
				// Only types whose display text starts with "HKS" use t1-t4 in the DN lookup; this
				// matches the enabling rule in updateButtons.
				if (comboBoxTyp.Text.StartsWith("HKS"))
					dn = Stammdaten.getNenndurchmesser(leistung, spreizung, Convert.ToDouble(textBoxT1T4.Text));
				else
					dn = Stammdaten.getNenndurchmesser(leistung, spreizung);
				textBoxDN.Text = dn.ToString();
				textBoxDN.TextStandard = textBoxDN.Text;
			}
			catch (Exception)
			{
			}
			// This is a separate try, so a failed DN lookup does not prevent the data-point
			// default. Both texts are overwritten on every successful call, so a user's own entry
			// is replaced whenever power, spread, type or t1-t4 changes.
			try
			{
				// A throwaway Heizkreis is used only to ask getDp for the selected type;
				// curHeizkreis is not touched.
				Heizkreis vorgabe = new Heizkreis();
				vorgabe.baugruppeTyp = comboBoxTyp.Text;
				textBoxDatenpunkte.Text = vorgabe.getDp(true).ToString();
				textBoxDatenpunkte.TextStandard = textBoxDatenpunkte.Text;
			}
			catch (Exception)
			{
			}
		}

		private void updateButtons()
		{
			// The field is disabled for non-HKS types, but OK still stores whatever text it holds.
			textBoxT1T4.Enabled = comboBoxTyp.Text.StartsWith("HKS");
			begründungstextDN.Enabled = !textBoxDN.IsDefault;
			begründungstextDp.Enabled = !textBoxDatenpunkte.IsDefault;
		}

		/// <summary>
		/// Ein neuer Heizkreis schlägt die noch nicht verteilte Leistung der gewählten Zuordnung vor.
		/// </summary>
		private void comboBoxZuordnung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!neu)
				return;
			double q = Double.NaN;
			string z = comboBoxZuordnung.Text;
			// The station total minus the power of the existing circuits with the same Zuordnung.
			// Example: qN 100 with Q(N) circuits of 30 and 50 proposes 20, and a total of 120
			// would give 0 through Math.Max. The new circuit is not in the list yet, so it is not
			// subtracted.
			if (z == "Q(N)") q = hausstation.qN;
			if (z == "Q(TWW)") q = hausstation.qTWW;
			if (z == "Q(RLT)") q = hausstation.qRLT;
			if (z == "Q(Son)") q = hausstation.qSon;
			if (Double.IsNaN(q))
				return;
			foreach (Heizkreis hk in hausstation.heizkreise)
				if (hk.zuordnung == z && !Double.IsNaN(hk.leistung))
					q -= hk.leistung;
			textBoxLeistung.Text = Math.Max(q, 0).ToString();
			// Assigning Text does not raise Validated, so the defaults are recomputed here
			// directly.
			werteGeändert(sender, e);
		}

		private void comboBoxTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			werteGeändert(sender, e);
		}

		private void werteGeändert(object sender, System.EventArgs e)
		{
			vorgabenSetzen();
			updateButtons();
		}

		private void textBox_Validated(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// The checks run in order. The first one that fails focuses its control, shows the
			// message and returns without saving, so the inlay stays open.
			if (comboBoxZuordnung.SelectedIndex < 0)
			{
				comboBoxZuordnung.Focus();
				alarmBalken1.Meldung = "Es muss die Zuordnung des Heizkreises angegeben werden.";
				return;
			}
			if (Double.IsNaN(zahl(textBoxLeistung.Text)))
			{
				textBoxLeistung.Focus();
				alarmBalken1.Meldung = "Es muss die Leistung des Heizkreises angegeben werden.";
				return;
			}
			if (comboBoxTyp.SelectedIndex < 0)
			{
				comboBoxTyp.Focus();
				alarmBalken1.Meldung = "Es muss der Baugruppentyp des Heizkreises angegeben werden.";
				return;
			}
			// updateButtons runs first, so the Enabled state of both Begründungstext controls
			// matches the final values before their cleanup calls.
			updateButtons();
			begründungstextDN.cleanup();
			begründungstextDp.cleanup();

			Heizkreis hk = curHeizkreis;
			hk.bezeichnung = textBoxBezeichnung.Text;
			hk.zuordnung = comboBoxZuordnung.Text;
			hk.leistung = zahl(textBoxLeistung.Text);
			try
			{
				// An empty or non-integer spread is stored as the Int32.MinValue marker.
				// showHeizkreis later replaces it with the station's spread.
				hk.spreizung = Convert.ToInt32(comboBoxSpreizung.Text);
			}
			catch (Exception)
			{
				hk.spreizung = Int32.MinValue;
			}
			hk.t1t4 = zahl(textBoxT1T4.Text);
			hk.baugruppeTyp = comboBoxTyp.Text;
			double dn = zahl(textBoxDN.Text);
			// The cast truncates, so 65.7 is stored as 65. No number at all is stored as
			// Int32.MinValue.
			hk.dN = Double.IsNaN(dn) ? Int32.MinValue : (int)dn;
			double dp = zahl(textBoxDatenpunkte.Text);
			// An empty data-point field is stored as 0, not as a marker.
			hk.dp = Double.IsNaN(dp) ? 0 : dp;
			hk.förderhöhe = zahl(textBoxFörderhöhe.Text);

			// An edited circuit is changed in place through the curHeizkreis reference, so only a
			// new one is added here.
			if (neu)
				hausstation.heizkreise.Add(hk);
			curProjekt.setModified();
			HKListeNotify();
			// The subscribers of OnHKListe run before the inlay is disposed.
			Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WH_Heizkreis.htm");
		}
	}
}
