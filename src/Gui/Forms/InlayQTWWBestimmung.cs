/*
 * An inlay that edits one hot-water (TWW) system of a house station by direct determination, and
 * reports that system's heat output to whoever subscribes to OnQTWW. showHausstation must run
 * after the inlay sits in an MdiProjekt window. It loads or creates param, fills the combo lists
 * from the master data and sets every control. From then on the radio buttons re-run
 * updateButtons, which enables the fields and sets the default data-point count. save writes the
 * controls back into param and appends a new system once. The OK button and the shower-area button
 * both call save first.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Inlay zur Bestimmung von Q(TWW) für ein TWW-System einer Hausstation
	/// (direkte Bestimmung: System, Speicher, Leistung, Datenpunkte, Dusch-/Waschbereiche).
	/// </summary>
	public class InlayQTWWBestimmung : InlayDialogVorlage
	{
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label12;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonSLS;
		private System.Windows.Forms.RadioButton radioButtonDLE;
		private System.Windows.Forms.RadioButton radioButtonSPS;
		private System.Windows.Forms.RadioButton radioButtonSPE;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxTechnik;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistung;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxTWWVolumen;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.ComboBox comboBoxSpeichergröße;
		private System.Windows.Forms.Label label5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSpeicherleistung;
		private System.Windows.Forms.Label label6;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDatenpunkte;
		private Alterel.Gui.Elements.Begründungstext begründungstextDp;
		private System.Windows.Forms.Button buttonDuschbereiche;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Die Hausstation des TWW-Systems; Begründungstext findet darüber die Begründungen.
		/// </summary>
		public Hausstation curHausstation;

		// das bearbeitete System und seine Stelle in curHausstation.TWWSysteme (-1: noch nicht aufgenommen)
		private Hausstation.ParamTWWdirekteBestimmung param;
		/// <summary>
		/// save sets this after the first append, so a second save (for example OK after returning
		/// from the shower areas) updates the same entry instead of adding the system twice.
		/// </summary>
		private int twwIndex = -1;

		#region Delegates
		public delegate void QTWW(object sender, double dbl);
		public event QTWW OnQTWW;
		/// <summary>
		/// Meldet die Wärmeleistung des Systems (Q(TWW) in kW) an den Aufrufer.
		/// </summary>
		public void QTWWNotify(double value)
		{
			if (OnQTWW != null)
				OnQTWW(this, value);
		}
		#endregion

		public InlayQTWWBestimmung()
		{
			InitializeComponent();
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
		private void InitializeComponent()
		{
			this.textBoxGebNr = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.textBoxGebBez = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonSLS = new System.Windows.Forms.RadioButton();
			this.radioButtonDLE = new System.Windows.Forms.RadioButton();
			this.radioButtonSPS = new System.Windows.Forms.RadioButton();
			this.radioButtonSPE = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBoxTechnik = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxLeistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxTWWVolumen = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBoxSpeichergröße = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSpeicherleistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxDatenpunkte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextDp = new Alterel.Gui.Elements.Begründungstext();
			this.buttonDuschbereiche = new System.Windows.Forms.Button();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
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
			this.groupBox1.Controls.Add(this.radioButtonSLS);
			this.groupBox1.Controls.Add(this.radioButtonDLE);
			this.groupBox1.Controls.Add(this.radioButtonSPS);
			this.groupBox1.Controls.Add(this.radioButtonSPE);
			this.groupBox1.Location = new System.Drawing.Point(8, 60);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(640, 72);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "TWW-System";
			// 
			// radioButtonSLS
			// 
			this.radioButtonSLS.Checked = true;
			this.radioButtonSLS.Location = new System.Drawing.Point(8, 20);
			this.radioButtonSLS.Name = "radioButtonSLS";
			this.radioButtonSLS.Size = new System.Drawing.Size(300, 20);
			this.radioButtonSLS.TabIndex = 0;
			this.radioButtonSLS.TabStop = true;
			this.radioButtonSLS.Text = "Speicherladesystem (SLS)";
			this.radioButtonSLS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonDLE
			// 
			this.radioButtonDLE.Location = new System.Drawing.Point(8, 44);
			this.radioButtonDLE.Name = "radioButtonDLE";
			this.radioButtonDLE.Size = new System.Drawing.Size(300, 20);
			this.radioButtonDLE.TabIndex = 1;
			this.radioButtonDLE.Text = "Elektr. Durchlauferhitzer (DLE)";
			this.radioButtonDLE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonSPS
			// 
			this.radioButtonSPS.Location = new System.Drawing.Point(320, 20);
			this.radioButtonSPS.Name = "radioButtonSPS";
			this.radioButtonSPS.Size = new System.Drawing.Size(300, 20);
			this.radioButtonSPS.TabIndex = 2;
			this.radioButtonSPS.Text = "Speichersystem (SPS)";
			this.radioButtonSPS.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonSPE
			// 
			this.radioButtonSPE.Location = new System.Drawing.Point(320, 44);
			this.radioButtonSPE.Name = "radioButtonSPE";
			this.radioButtonSPE.Size = new System.Drawing.Size(300, 20);
			this.radioButtonSPE.TabIndex = 3;
			this.radioButtonSPE.Text = "Elektr. Speicher (SPE)";
			this.radioButtonSPE.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.comboBoxTechnik);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.textBoxLeistung);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.comboBoxTWWVolumen);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.comboBoxSpeichergröße);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.Controls.Add(this.textBoxSpeicherleistung);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.textBoxDatenpunkte);
			this.groupBox2.Controls.Add(this.begründungstextDp);
			this.groupBox2.Location = new System.Drawing.Point(8, 140);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(640, 210);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "TWW-Erwärmung";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(180, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Wärmetauscherart:";
			// 
			// comboBoxTechnik
			// 
			this.comboBoxTechnik.Location = new System.Drawing.Point(196, 24);
			this.comboBoxTechnik.Name = "comboBoxTechnik";
			this.comboBoxTechnik.Size = new System.Drawing.Size(200, 21);
			this.comboBoxTechnik.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(180, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Leistung [kW]:";
			// 
			// textBoxLeistung
			// 
			this.textBoxLeistung.Fehlermeldung = "Wertebereich für die Leistung: 0,00 bis 9.999,99";
			this.textBoxLeistung.Location = new System.Drawing.Point(196, 54);
			this.textBoxLeistung.MaxValue = "9999,99";
			this.textBoxLeistung.MinValue = "0";
			this.textBoxLeistung.Name = "textBoxLeistung";
			this.textBoxLeistung.Nachkommastellen = 2;
			this.textBoxLeistung.Size = new System.Drawing.Size(80, 20);
			this.textBoxLeistung.TabIndex = 3;
			this.textBoxLeistung.Testwert = null;
			this.textBoxLeistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLeistung.TextStandard = null;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(180, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "TWW-Volumen [l]:";
			// 
			// comboBoxTWWVolumen
			// 
			this.comboBoxTWWVolumen.Location = new System.Drawing.Point(196, 84);
			this.comboBoxTWWVolumen.Name = "comboBoxTWWVolumen";
			this.comboBoxTWWVolumen.Size = new System.Drawing.Size(80, 21);
			this.comboBoxTWWVolumen.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 117);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(180, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Speichergröße [l]:";
			// 
			// comboBoxSpeichergröße
			// 
			this.comboBoxSpeichergröße.Location = new System.Drawing.Point(196, 114);
			this.comboBoxSpeichergröße.Name = "comboBoxSpeichergröße";
			this.comboBoxSpeichergröße.Size = new System.Drawing.Size(80, 21);
			this.comboBoxSpeichergröße.TabIndex = 7;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 147);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(180, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "Speicherleistung [kW]:";
			// 
			// textBoxSpeicherleistung
			// 
			this.textBoxSpeicherleistung.Fehlermeldung = "Wertebereich für die Speicherleistung: 0,00 bis 9.999,99";
			this.textBoxSpeicherleistung.Location = new System.Drawing.Point(196, 144);
			this.textBoxSpeicherleistung.MaxValue = "9999,99";
			this.textBoxSpeicherleistung.MinValue = "0";
			this.textBoxSpeicherleistung.Name = "textBoxSpeicherleistung";
			this.textBoxSpeicherleistung.Nachkommastellen = 2;
			this.textBoxSpeicherleistung.Size = new System.Drawing.Size(80, 20);
			this.textBoxSpeicherleistung.TabIndex = 9;
			this.textBoxSpeicherleistung.Testwert = null;
			this.textBoxSpeicherleistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSpeicherleistung.TextStandard = null;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 177);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(180, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "Anzahl der Datenpunkte:";
			// 
			// textBoxDatenpunkte
			// 
			this.textBoxDatenpunkte.Fehlermeldung = null;
			this.textBoxDatenpunkte.Location = new System.Drawing.Point(196, 174);
			this.textBoxDatenpunkte.MaxValue = null;
			this.textBoxDatenpunkte.MinValue = "0";
			this.textBoxDatenpunkte.Name = "textBoxDatenpunkte";
			this.textBoxDatenpunkte.Nachkommastellen = 0;
			this.textBoxDatenpunkte.Size = new System.Drawing.Size(60, 20);
			this.textBoxDatenpunkte.TabIndex = 11;
			this.textBoxDatenpunkte.Testwert = null;
			this.textBoxDatenpunkte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDatenpunkte.TextStandard = null;
			this.textBoxDatenpunkte.Validated += new System.EventHandler(this.textBoxDatenpunkte_Validated);
			// 
			// begründungstextDp
			// 
			this.begründungstextDp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.begründungstextDp.Langtext = "Datenpunkte TWW-Erwärmung";
			this.begründungstextDp.Location = new System.Drawing.Point(268, 174);
			this.begründungstextDp.Name = "begründungstextDp";
			this.begründungstextDp.Size = new System.Drawing.Size(176, 20);
			this.begründungstextDp.TabIndex = 12;
			this.begründungstextDp.TabStop = false;
			// 
			// buttonDuschbereiche
			// 
			this.buttonDuschbereiche.Location = new System.Drawing.Point(8, 360);
			this.buttonDuschbereiche.Name = "buttonDuschbereiche";
			this.buttonDuschbereiche.Size = new System.Drawing.Size(200, 24);
			this.buttonDuschbereiche.TabIndex = 7;
			this.buttonDuschbereiche.Text = "Dusch-/Waschbereiche...";
			this.buttonDuschbereiche.Click += new System.EventHandler(this.buttonDuschbereiche_Click);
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
			this.alarmBalken1.TabIndex = 8;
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
			this.button1.TabIndex = 22;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayQTWWBestimmung
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.buttonDuschbereiche);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBoxGebBez);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBoxWHNr);
			this.Controls.Add(this.textBoxGebNr);
			this.Controls.Add(this.label12);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayQTWWBestimmung";
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.textBoxGebNr, 0);
			this.Controls.SetChildIndex(this.textBoxWHNr, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.textBoxGebBez, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.buttonDuschbereiche, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Zeigt das TWW-System twwIndex der Hausstation gebnr/whnr; -1 legt ein neues System an,
		/// das erst mit OK (oder beim Öffnen der Dusch-/Waschbereiche) aufgenommen wird. Das Inlay
		/// muss dazu schon im Projektfenster liegen.
		/// </summary>
		public void showHausstation(string gebnr, int whnr, int twwIndex)
		{
			// ParentForm must be an MdiProjekt; any other parent form makes the cast throw, so the
			// inlay has to be placed before this call.
			curProjekt = ((MdiProjekt)ParentForm).projekt;
			curHausstation = curProjekt.hausstationen.getWH(gebnr, whnr);
			this.twwIndex = twwIndex;
			if (twwIndex == -1)
			{
				// A new system starts as SLS, with empty texts and NaN numbers; NaN means "not
				// entered" and is shown as an empty field below.
				param = new Hausstation.ParamTWWdirekteBestimmung();
				param.systemauswahl = 1;
				param.gewählteSpeichergröße = "";
				param.gewähltesTWWVolumen = "";
				param.technik = "";
				param.leistung = Double.NaN;
				param.speicherleistung = Double.NaN;
				param.datenpunkteTWW = Double.NaN;
			}
			else
				param = curHausstation.TWWSysteme[twwIndex];

			textBoxGebNr.Text = curHausstation.gebnr;
			textBoxWHNr.Text = curHausstation.whnr.ToString();
			textBoxWHNr.format();
			textBoxGebBez.Text = curHausstation.gebbez;
			// Jedes System hat seine eigene Begründung der Datenpunkte.
			begründungstextDp.Konext = "DpTWW" + param.id.ToString("N");
			begründungstextDp.labelBegründung.Text = "Begründung Datenpunkte";

			// listenFüllen adds only items not yet in the lists, so calling showHausstation again
			// does not duplicate entries.
			listenFüllen();

			// Setting Checked raises radioButton_CheckedChanged, and because param is already set,
			// the handler runs updateButtons.
			radioButtonSLS.Checked = param.systemauswahl == 1;
			radioButtonDLE.Checked = param.systemauswahl == 2;
			radioButtonSPS.Checked = param.systemauswahl == 3;
			radioButtonSPE.Checked = param.systemauswahl == 4;
			comboBoxTechnik.Text = param.technik;
			comboBoxTWWVolumen.Text = param.gewähltesTWWVolumen;
			comboBoxSpeichergröße.Text = param.gewählteSpeichergröße;
			textBoxLeistung.Text = Double.IsNaN(param.leistung) ? "" : param.leistung.ToString();
			textBoxSpeicherleistung.Text = Double.IsNaN(param.speicherleistung) ? "" : param.speicherleistung.ToString();
			// updateButtons overwrites textBoxDatenpunkte with the default, so the stored count
			// must be written afterwards or a saved override would be lost.
			updateButtons();
			if (!Double.IsNaN(param.datenpunkteTWW))
				textBoxDatenpunkte.Text = param.datenpunkteTWW.ToString();
			updateBegründung();
		}

		/// <summary>
		/// Wärmetauscherarten und Speichergrößen aus den Kostentabellen der TWW-Erwärmung
		/// (Reihen von TWWB_207B, Spalten von TWWB_207).
		/// </summary>
		private void listenFüllen()
		{
			// If reading the master data fails, the exception is ignored and the lists keep
			// whatever was added before the failure.
			try
			{
				XPathNavigator nav = Stammdaten.getInstance().thedoc.CreateNavigator();
				XPathNodeIterator it = nav.Select("//tabelle[@id=\"TWWB_207B\"]/wert");
				while (it.MoveNext())
				{
					// Die Reihe ist das Ende der Technikbezeichnung: angeboten und gespeichert wird
					// der Klartext, an dessen Ende Hausstation und Kostenberechnung die Reihe finden.
					string s = Stammdaten.getKlartext("TWWB_207B", it.Current.GetAttribute("reihe", ""));
					if (s.Length > 0 && !comboBoxTechnik.Items.Contains(s))
						comboBoxTechnik.Items.Add(s);
				}
				// Each column value goes into both the storage-size list and the volume list, so
				// the single Contains check on one list keeps both lists identical.
				it = nav.Select("//tabelle[@id=\"TWWB_207\"]/wert");
				while (it.MoveNext())
				{
					string s = it.Current.GetAttribute("spalte", "");
					if (s.Length > 0 && !comboBoxSpeichergröße.Items.Contains(s))
					{
						comboBoxSpeichergröße.Items.Add(s);
						comboBoxTWWVolumen.Items.Add(s);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Maps the radio buttons to the stored codes: SLS 1, DLE 2, SPS 3, SPE 4; if none is
		/// checked the result is 1.
		/// </summary>
		private int systemauswahl()
		{
			if (radioButtonDLE.Checked) return 2;
			if (radioButtonSPS.Checked) return 3;
			if (radioButtonSPE.Checked) return 4;
			return 1;
		}

		/// <summary>
		/// Gibt nur die Felder frei, die das gewählte System braucht, und setzt die Vorgabe der
		/// Datenpunkte (Tabelle Dp019R).
		/// </summary>
		private void updateButtons()
		{
			int s = systemauswahl();
			// Example: for SPS (3), only the storage size and storage output are enabled; for DLE
			// (2), only the output field is enabled.
			comboBoxTechnik.Enabled = s == 1;
			comboBoxTWWVolumen.Enabled = s == 1;
			textBoxLeistung.Enabled = s == 1 || s == 2;
			comboBoxSpeichergröße.Enabled = s == 3 || s == 4;
			textBoxSpeicherleistung.Enabled = s == 3 || s == 4;

			string schlüssel = "TWW-SLS";
			if (s == 2) schlüssel = "DLE";
			if (s == 3) schlüssel = "TWW-SPS";
			// The SPE choice looks up the key "TWW-SSE" in Dp019R.
			if (s == 4) schlüssel = "TWW-SSE";
			try
			{
				// The default is written to both Text and TextStandard, so IsDefault stays true
				// until the user changes the count. If the lookup fails, the previous text and
				// standard are kept.
				textBoxDatenpunkte.Text = Stammdaten.getInstance().getValue("Dp019R", schlüssel).ToString();
				textBoxDatenpunkte.TextStandard = textBoxDatenpunkte.Text;
			}
			catch (Exception)
			{
			}
			updateBegründung();
		}

		private void updateBegründung()
		{
			// A justification can only be entered when the data-point count differs from its
			// default.
			begründungstextDp.Enabled = !textBoxDatenpunkte.IsDefault;
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// The event fires for the button being unchecked as well as the one being checked, so
			// only the checked one acts. param is null while InitializeComponent checks SLS, and
			// the guard skips that call.
			if (((RadioButton)sender).Checked && param != null)
				updateButtons();
		}

		private void textBoxDatenpunkte_Validated(object sender, System.EventArgs e)
		{
			updateBegründung();
		}

		/// <summary>
		/// Schreibt die Eingaben in das System und nimmt ein neues System in die Liste der
		/// Hausstation auf.
		/// </summary>
		private void save()
		{
			int s = systemauswahl();
			// Refreshes the justification's enabled state from the current field before its
			// cleanup runs.
			updateBegründung();
			begründungstextDp.cleanup();
			param.systemauswahl = s;
			// Values that the chosen system does not use are stored as "" or NaN, so switching
			// systems discards them.
			param.technik = s == 1 ? comboBoxTechnik.Text : "";
			param.gewähltesTWWVolumen = s == 1 ? comboBoxTWWVolumen.Text : "";
			// A FormatException from zahl leaves the fields assigned before it changed, and skips
			// the append and setModified; both callers catch it.
			param.leistung = (s == 1 || s == 2) ? zahl(textBoxLeistung.Text) : Double.NaN;
			param.gewählteSpeichergröße = (s == 3 || s == 4) ? comboBoxSpeichergröße.Text : "";
			param.speicherleistung = (s == 3 || s == 4) ? zahl(textBoxSpeicherleistung.Text) : Double.NaN;
			// Die Vorgabe wird nicht gespeichert (NaN), damit sie mit den Stammdaten mitgeht.
			param.datenpunkteTWW = textBoxDatenpunkte.IsDefault ? Double.NaN : zahl(textBoxDatenpunkte.Text);
			if (twwIndex == -1)
			{
				curHausstation.TWWSysteme.Add(param);
				twwIndex = curHausstation.TWWSysteme.Count - 1;
			}
			curProjekt.setModified();
		}

		/// <summary>
		/// Wärmeleistung des Systems aus dem Netz: Tauscherleistung beim SLS, Speicherleistung beim
		/// SPS; elektrische Systeme (DLE, SPE) brauchen keine.
		/// </summary>
		private double wärmeleistung()
		{
			// Example: SLS with output 12.5 returns 12.5; SPS with its storage output NaN returns
			// 0; DLE or SPE always returns 0.
			double q = 0;
			if (param.systemauswahl == 1 && !Double.IsNaN(param.leistung))
				q = param.leistung;
			if (param.systemauswahl == 3 && !Double.IsNaN(param.speicherleistung))
				q = param.speicherleistung;
			return q;
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				save();
			}
			catch (FormatException)
			{
				alarmBalken1.Meldung = "Bitte prüfen Sie die eingegebenen Zahlen.";
				return;
			}
			// The heat output is reported only after a successful save, and disposing the inlay
			// then removes it.
			QTWWNotify(wärmeleistung());
			Dispose();
		}

		private void buttonDuschbereiche_Click(object sender, System.EventArgs e)
		{
			// Ein neues System wird zuerst übernommen, damit seine Bereiche eine Liste haben.
			try
			{
				save();
			}
			catch (FormatException)
			{
				alarmBalken1.Meldung = "Bitte prüfen Sie die eingegebenen Zahlen.";
				return;
			}
			// save has just set twwIndex to a valid list position, which the shower-area inlay
			// needs even for a new system.
			InlayDuschbereiche inlay = new InlayDuschbereiche(curProjekt, curHausstation, twwIndex);
			inlay.Size = Parent.Size;
			inlay.Dock = DockStyle.Bottom;
			inlay.Titel = "TWW-Mischregelung: Dusch-/Waschbereiche";
			inlay.ParentInlay = this;
			// This inlay stays disabled while the shower-area inlay fills the parent.
			Enabled = false;
			Parent.Controls.Add(inlay);
			away = true;
			inlay.showHeizkreis();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WH-Bestimmung_QTWW.htm");
		}
	}
}
