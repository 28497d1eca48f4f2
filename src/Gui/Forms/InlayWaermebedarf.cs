/*
 * Shows and edits the heat demand of one Hausstation taken from the project. showHausstation loads
 * the station into the radio buttons and text boxes, and updateButtons refreshes the buttons,
 * Q(TWW) and the read-only sum Q(Geb) whenever a radio button becomes checked or a Q field is
 * validated. The two sub-inlays are placed over the parent while this inlay is disabled, and they
 * report back through the OnQN and OnQTWW events. buttonOk_Click parses the fields, writes them
 * back to the station and disposes the inlay. showHausstation must run first, because
 * curHausstation stays null until then.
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
	/// Inlay für den Wärmebedarf einer Hausstation: Normwärmebedarf Q(N) mit Berechnungsverfahren,
	/// Trinkwarmwasser Q(TWW), Q(RLT), Q(Son) und die Summe Q(Geb).
	/// </summary>
	public class InlayWärmebedarf : InlayDialogVorlage
	{
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label12;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonEingabe;
		private System.Windows.Forms.RadioButton radioButtonSpezWerte;
		private System.Windows.Forms.RadioButton radioButtonHüllfläche;
		private System.Windows.Forms.RadioButton radioButtonDIN4701;
		private System.Windows.Forms.RadioButton radioButtonEN12831;
		private System.Windows.Forms.Button buttonSpezWerte;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQN;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQN;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonTWWKeine;
		private System.Windows.Forms.RadioButton radioButtonTWWEingabe;
		private System.Windows.Forms.RadioButton radioButtonTWWSysteme;
		private System.Windows.Forms.Button buttonTWWSysteme;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQTWW;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQTWW;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox3;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQRLT;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQRLT;
		private System.Windows.Forms.Label label3;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQSon;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQSon;
		private System.Windows.Forms.Label label4;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQGeb;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQGeb;
		private System.Windows.Forms.Label label5;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		// die bearbeitete Hausstation
		private Hausstation curHausstation;

		public InlayWärmebedarf(Projekt pr)
		{
			InitializeComponent();
			curProjekt = pr;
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
			this.radioButtonEingabe = new System.Windows.Forms.RadioButton();
			this.radioButtonSpezWerte = new System.Windows.Forms.RadioButton();
			this.radioButtonHüllfläche = new System.Windows.Forms.RadioButton();
			this.radioButtonDIN4701 = new System.Windows.Forms.RadioButton();
			this.radioButtonEN12831 = new System.Windows.Forms.RadioButton();
			this.buttonSpezWerte = new System.Windows.Forms.Button();
			this.indexedLabelQN = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQN = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonTWWKeine = new System.Windows.Forms.RadioButton();
			this.radioButtonTWWEingabe = new System.Windows.Forms.RadioButton();
			this.radioButtonTWWSysteme = new System.Windows.Forms.RadioButton();
			this.buttonTWWSysteme = new System.Windows.Forms.Button();
			this.indexedLabelQTWW = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQTWW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.indexedLabelQRLT = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQRLT = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label3 = new System.Windows.Forms.Label();
			this.indexedLabelQSon = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQSon = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label4 = new System.Windows.Forms.Label();
			this.indexedLabelQGeb = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQGeb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label5 = new System.Windows.Forms.Label();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 450);
			this.buttonOk.TabIndex = 20;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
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
			this.groupBox1.Controls.Add(this.radioButtonEingabe);
			this.groupBox1.Controls.Add(this.radioButtonSpezWerte);
			this.groupBox1.Controls.Add(this.radioButtonHüllfläche);
			this.groupBox1.Controls.Add(this.radioButtonDIN4701);
			this.groupBox1.Controls.Add(this.radioButtonEN12831);
			this.groupBox1.Controls.Add(this.buttonSpezWerte);
			this.groupBox1.Controls.Add(this.indexedLabelQN);
			this.groupBox1.Controls.Add(this.textBoxQN);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(8, 60);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(640, 120);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Normwärmebedarf";
			// 
			// radioButtonEingabe
			// 
			this.radioButtonEingabe.Checked = true;
			this.radioButtonEingabe.Location = new System.Drawing.Point(8, 20);
			this.radioButtonEingabe.Name = "radioButtonEingabe";
			this.radioButtonEingabe.Size = new System.Drawing.Size(200, 20);
			this.radioButtonEingabe.TabIndex = 0;
			this.radioButtonEingabe.TabStop = true;
			this.radioButtonEingabe.Text = "Direkte Eingabe";
			this.radioButtonEingabe.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonSpezWerte
			// 
			this.radioButtonSpezWerte.Location = new System.Drawing.Point(8, 44);
			this.radioButtonSpezWerte.Name = "radioButtonSpezWerte";
			this.radioButtonSpezWerte.Size = new System.Drawing.Size(200, 20);
			this.radioButtonSpezWerte.TabIndex = 1;
			this.radioButtonSpezWerte.Text = "Spezifische Werte";
			this.radioButtonSpezWerte.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonHüllfläche
			// 
			this.radioButtonHüllfläche.Location = new System.Drawing.Point(8, 68);
			this.radioButtonHüllfläche.Name = "radioButtonHüllfläche";
			this.radioButtonHüllfläche.Size = new System.Drawing.Size(200, 20);
			this.radioButtonHüllfläche.TabIndex = 2;
			this.radioButtonHüllfläche.Text = "Hüllflächenverfahren";
			this.radioButtonHüllfläche.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonDIN4701
			// 
			this.radioButtonDIN4701.Location = new System.Drawing.Point(216, 20);
			this.radioButtonDIN4701.Name = "radioButtonDIN4701";
			this.radioButtonDIN4701.Size = new System.Drawing.Size(120, 20);
			this.radioButtonDIN4701.TabIndex = 3;
			this.radioButtonDIN4701.Text = "DIN 4701";
			this.radioButtonDIN4701.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonEN12831
			// 
			this.radioButtonEN12831.Location = new System.Drawing.Point(216, 44);
			this.radioButtonEN12831.Name = "radioButtonEN12831";
			this.radioButtonEN12831.Size = new System.Drawing.Size(120, 20);
			this.radioButtonEN12831.TabIndex = 4;
			this.radioButtonEN12831.Text = "EN 12831";
			this.radioButtonEN12831.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// buttonSpezWerte
			// 
			this.buttonSpezWerte.Location = new System.Drawing.Point(216, 66);
			this.buttonSpezWerte.Name = "buttonSpezWerte";
			this.buttonSpezWerte.Size = new System.Drawing.Size(160, 24);
			this.buttonSpezWerte.TabIndex = 5;
			this.buttonSpezWerte.Text = "Spezifische Werte...";
			this.buttonSpezWerte.Click += new System.EventHandler(this.buttonSpezWerte_Click);
			// 
			// indexedLabelQN
			// 
			this.indexedLabelQN.IndexText = "N";
			this.indexedLabelQN.LabelText = "Q";
			this.indexedLabelQN.Location = new System.Drawing.Point(400, 20);
			this.indexedLabelQN.Name = "indexedLabelQN";
			this.indexedLabelQN.Size = new System.Drawing.Size(40, 22);
			this.indexedLabelQN.TabIndex = 6;
			this.indexedLabelQN.TabStop = false;
			// 
			// textBoxQN
			// 
			this.textBoxQN.Fehlermeldung = "Wertebereich für Q(N): 0,00 bis 99.999,99";
			this.textBoxQN.Location = new System.Drawing.Point(448, 20);
			this.textBoxQN.MaxValue = "99999,99";
			this.textBoxQN.MinValue = "0";
			this.textBoxQN.Name = "textBoxQN";
			this.textBoxQN.Nachkommastellen = 2;
			this.textBoxQN.Size = new System.Drawing.Size(100, 20);
			this.textBoxQN.TabIndex = 7;
			this.textBoxQN.Testwert = null;
			this.textBoxQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQN.TextStandard = null;
			this.textBoxQN.Validated += new System.EventHandler(this.textBoxQ_Validated);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(556, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(30, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "kW";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonTWWKeine);
			this.groupBox2.Controls.Add(this.radioButtonTWWEingabe);
			this.groupBox2.Controls.Add(this.radioButtonTWWSysteme);
			this.groupBox2.Controls.Add(this.buttonTWWSysteme);
			this.groupBox2.Controls.Add(this.indexedLabelQTWW);
			this.groupBox2.Controls.Add(this.textBoxQTWW);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Location = new System.Drawing.Point(8, 188);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(640, 96);
			this.groupBox2.TabIndex = 6;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Trinkwarmwassererwärmung";
			// 
			// radioButtonTWWKeine
			// 
			this.radioButtonTWWKeine.Checked = true;
			this.radioButtonTWWKeine.Location = new System.Drawing.Point(8, 20);
			this.radioButtonTWWKeine.Name = "radioButtonTWWKeine";
			this.radioButtonTWWKeine.Size = new System.Drawing.Size(200, 20);
			this.radioButtonTWWKeine.TabIndex = 0;
			this.radioButtonTWWKeine.TabStop = true;
			this.radioButtonTWWKeine.Text = "Keine";
			this.radioButtonTWWKeine.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonTWWEingabe
			// 
			this.radioButtonTWWEingabe.Location = new System.Drawing.Point(8, 44);
			this.radioButtonTWWEingabe.Name = "radioButtonTWWEingabe";
			this.radioButtonTWWEingabe.Size = new System.Drawing.Size(200, 20);
			this.radioButtonTWWEingabe.TabIndex = 1;
			this.radioButtonTWWEingabe.Text = "Direkte Eingabe";
			this.radioButtonTWWEingabe.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonTWWSysteme
			// 
			this.radioButtonTWWSysteme.Location = new System.Drawing.Point(8, 68);
			this.radioButtonTWWSysteme.Name = "radioButtonTWWSysteme";
			this.radioButtonTWWSysteme.Size = new System.Drawing.Size(200, 20);
			this.radioButtonTWWSysteme.TabIndex = 2;
			this.radioButtonTWWSysteme.Text = "Bestimmung über TWW-Systeme";
			this.radioButtonTWWSysteme.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// buttonTWWSysteme
			// 
			this.buttonTWWSysteme.Location = new System.Drawing.Point(216, 66);
			this.buttonTWWSysteme.Name = "buttonTWWSysteme";
			this.buttonTWWSysteme.Size = new System.Drawing.Size(160, 24);
			this.buttonTWWSysteme.TabIndex = 3;
			this.buttonTWWSysteme.Text = "TWW-Systeme...";
			this.buttonTWWSysteme.Click += new System.EventHandler(this.buttonTWWSysteme_Click);
			// 
			// indexedLabelQTWW
			// 
			this.indexedLabelQTWW.IndexText = "TWW";
			this.indexedLabelQTWW.LabelText = "Q";
			this.indexedLabelQTWW.Location = new System.Drawing.Point(400, 20);
			this.indexedLabelQTWW.Name = "indexedLabelQTWW";
			this.indexedLabelQTWW.Size = new System.Drawing.Size(40, 22);
			this.indexedLabelQTWW.TabIndex = 4;
			this.indexedLabelQTWW.TabStop = false;
			// 
			// textBoxQTWW
			// 
			this.textBoxQTWW.Fehlermeldung = "Wertebereich für Q(TWW): 0,00 bis 99.999,99";
			this.textBoxQTWW.Location = new System.Drawing.Point(448, 20);
			this.textBoxQTWW.MaxValue = "99999,99";
			this.textBoxQTWW.MinValue = "0";
			this.textBoxQTWW.Name = "textBoxQTWW";
			this.textBoxQTWW.Nachkommastellen = 2;
			this.textBoxQTWW.Size = new System.Drawing.Size(100, 20);
			this.textBoxQTWW.TabIndex = 5;
			this.textBoxQTWW.Testwert = null;
			this.textBoxQTWW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQTWW.TextStandard = null;
			this.textBoxQTWW.Validated += new System.EventHandler(this.textBoxQ_Validated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(556, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(30, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "kW";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.indexedLabelQRLT);
			this.groupBox3.Controls.Add(this.textBoxQRLT);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.indexedLabelQSon);
			this.groupBox3.Controls.Add(this.textBoxQSon);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.indexedLabelQGeb);
			this.groupBox3.Controls.Add(this.textBoxQGeb);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Location = new System.Drawing.Point(8, 292);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(640, 110);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Weitere Wärmeleistungen und Gebäudeanschlussleistung";
			// 
			// indexedLabelQRLT
			// 
			this.indexedLabelQRLT.IndexText = "RLT";
			this.indexedLabelQRLT.LabelText = "Q";
			this.indexedLabelQRLT.Location = new System.Drawing.Point(400, 20);
			this.indexedLabelQRLT.Name = "indexedLabelQRLT";
			this.indexedLabelQRLT.Size = new System.Drawing.Size(40, 22);
			this.indexedLabelQRLT.TabIndex = 0;
			this.indexedLabelQRLT.TabStop = false;
			// 
			// textBoxQRLT
			// 
			this.textBoxQRLT.Fehlermeldung = "Wertebereich für Q(RLT): 0,00 bis 99.999,99";
			this.textBoxQRLT.Location = new System.Drawing.Point(448, 20);
			this.textBoxQRLT.MaxValue = "99999,99";
			this.textBoxQRLT.MinValue = "0";
			this.textBoxQRLT.Name = "textBoxQRLT";
			this.textBoxQRLT.Nachkommastellen = 2;
			this.textBoxQRLT.Size = new System.Drawing.Size(100, 20);
			this.textBoxQRLT.TabIndex = 1;
			this.textBoxQRLT.Testwert = null;
			this.textBoxQRLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQRLT.TextStandard = null;
			this.textBoxQRLT.Validated += new System.EventHandler(this.textBoxQ_Validated);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(556, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(30, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "kW";
			// 
			// indexedLabelQSon
			// 
			this.indexedLabelQSon.IndexText = "Son";
			this.indexedLabelQSon.LabelText = "Q";
			this.indexedLabelQSon.Location = new System.Drawing.Point(400, 48);
			this.indexedLabelQSon.Name = "indexedLabelQSon";
			this.indexedLabelQSon.Size = new System.Drawing.Size(40, 22);
			this.indexedLabelQSon.TabIndex = 3;
			this.indexedLabelQSon.TabStop = false;
			// 
			// textBoxQSon
			// 
			this.textBoxQSon.Fehlermeldung = "Wertebereich für Q(Son): 0,00 bis 99.999,99";
			this.textBoxQSon.Location = new System.Drawing.Point(448, 48);
			this.textBoxQSon.MaxValue = "99999,99";
			this.textBoxQSon.MinValue = "0";
			this.textBoxQSon.Name = "textBoxQSon";
			this.textBoxQSon.Nachkommastellen = 2;
			this.textBoxQSon.Size = new System.Drawing.Size(100, 20);
			this.textBoxQSon.TabIndex = 4;
			this.textBoxQSon.Testwert = null;
			this.textBoxQSon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQSon.TextStandard = null;
			this.textBoxQSon.Validated += new System.EventHandler(this.textBoxQ_Validated);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(556, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(30, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "kW";
			// 
			// indexedLabelQGeb
			// 
			this.indexedLabelQGeb.IndexText = "Geb";
			this.indexedLabelQGeb.LabelText = "Q";
			this.indexedLabelQGeb.Location = new System.Drawing.Point(400, 80);
			this.indexedLabelQGeb.Name = "indexedLabelQGeb";
			this.indexedLabelQGeb.Size = new System.Drawing.Size(40, 22);
			this.indexedLabelQGeb.TabIndex = 6;
			this.indexedLabelQGeb.TabStop = false;
			// 
			// textBoxQGeb
			// 
			this.textBoxQGeb.Fehlermeldung = null;
			this.textBoxQGeb.Location = new System.Drawing.Point(448, 80);
			this.textBoxQGeb.MaxValue = null;
			this.textBoxQGeb.MinValue = null;
			this.textBoxQGeb.Name = "textBoxQGeb";
			this.textBoxQGeb.Nachkommastellen = 2;
			this.textBoxQGeb.ReadOnly = true;
			this.textBoxQGeb.Size = new System.Drawing.Size(100, 20);
			this.textBoxQGeb.TabIndex = 7;
			this.textBoxQGeb.TabStop = false;
			this.textBoxQGeb.Testwert = null;
			this.textBoxQGeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQGeb.TextStandard = null;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(556, 83);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(30, 16);
			this.label5.TabIndex = 8;
			this.label5.Text = "kW";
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
			// InlayWärmebedarf
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBoxGebBez);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBoxWHNr);
			this.Controls.Add(this.textBoxGebNr);
			this.Controls.Add(this.label12);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayWärmebedarf";
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.textBoxGebNr, 0);
			this.Controls.SetChildIndex(this.textBoxWHNr, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.textBoxGebBez, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Zeigt den Wärmebedarf der Hausstation gebnr/whnr.
		/// </summary>
		public void showHausstation(string gebnr, int whnr)
		{
			curHausstation = curProjekt.hausstationen.getWH(gebnr, whnr);
			Hausstation h = curHausstation;
			textBoxGebNr.Text = h.gebnr;
			textBoxWHNr.Text = h.whnr.ToString();
			textBoxWHNr.format();
			textBoxGebBez.Text = h.gebbez;

			// Ohne Verfahren (oder mit eingabe) gilt Q(N) als direkt eingegeben.
			radioButtonEingabe.Checked = true;
			// Checking another button in groupBox1 unchecks radioButtonEingabe, so Eingabe stays
			// checked only when eingabe is true or verfahrenN is not 1 to 4.
			if (!h.eingabe)
			{
				if (h.verfahrenN == 1) radioButtonSpezWerte.Checked = true;
				if (h.verfahrenN == 2) radioButtonHüllfläche.Checked = true;
				if (h.verfahrenN == 3) radioButtonDIN4701.Checked = true;
				if (h.verfahrenN == 4) radioButtonEN12831.Checked = true;
			}
			// Any verfahrenTWW other than 1 or 2 shows as "Keine". Each Checked change already
			// runs updateButtons with the old field texts, so the call at the end of this method
			// recomputes everything with the loaded values.
			if (h.verfahrenTWW == 1) radioButtonTWWEingabe.Checked = true;
			else if (h.verfahrenTWW == 2) radioButtonTWWSysteme.Checked = true;
			else radioButtonTWWKeine.Checked = true;

			textBoxQN.Text = anzeige(h.qN);
			textBoxQTWW.Text = anzeige(h.qTWW);
			textBoxQRLT.Text = anzeige(h.qRLT);
			textBoxQSon.Text = anzeige(h.qSon);
			updateButtons();
		}

		/// <summary>
		/// NaN and Double.MaxValue show as an empty field. Other values are formatted with the
		/// current culture, so 12.5 shows as "12,5" under a German culture.
		/// </summary>
		private static string anzeige(double d)
		{
			if (Double.IsNaN(d) || d == Double.MaxValue)
				return "";
			return d.ToString();
		}

		/// <summary>
		/// Ein leeres Feld zählt als 0 kW.
		/// </summary>
		private static double zahl(string text)
		{
			if (text.Trim().Length == 0)
				return 0;
			return Convert.ToDouble(text);
		}

		/// <summary>
		/// Q(TWW) aus den TWW-Systemen der Hausstation: die aus dem Netz gedeckte Wärmeleistung,
		/// d. h. die Tauscherleistung der Speicherladesysteme (1) und die Speicherleistung der
		/// Speichersysteme (3); elektrische Systeme (2, 4) zählen nicht.
		/// </summary>
		private static double summeQTWW(Hausstation h)
		{
			// Systems with systemauswahl 1 add leistung and systems with 3 add speicherleistung,
			// and NaN values are skipped. For example, a type 1 system with 20, a type 3 system
			// with 15 and a type 2 system give 35.
			double summe = 0;
			foreach (Hausstation.ParamTWWdirekteBestimmung tww in h.TWWSysteme)
			{
				if (tww.systemauswahl == 1 && !Double.IsNaN(tww.leistung))
					summe += tww.leistung;
				if (tww.systemauswahl == 3 && !Double.IsNaN(tww.speicherleistung))
					summe += tww.speicherleistung;
			}
			return summe;
		}

		/// <summary>
		/// Q(Geb) = Q(N) + Q(TWW) + Q(RLT) + Q(Son); die Heizkreise der Wärmeübergabestation
		/// verteilen genau diese vier Anteile.
		/// </summary>
		private double summeQGeb()
		{
			// Q(TWW) is added only when TWW is not "Keine", and empty fields add 0. For example,
			// 100 + 20 + "" + 5 gives 125. One field that cannot be parsed makes the whole sum
			// NaN, which anzeige shows as empty.
			double summe = 0;
			try
			{
				summe += zahl(textBoxQN.Text);
				if (!radioButtonTWWKeine.Checked)
					summe += zahl(textBoxQTWW.Text);
				summe += zahl(textBoxQRLT.Text);
				summe += zahl(textBoxQSon.Text);
			}
			catch (FormatException)
			{
				return Double.NaN;
			}
			return summe;
		}

		private void updateButtons()
		{
			buttonSpezWerte.Enabled = radioButtonSpezWerte.Checked;
			buttonTWWSysteme.Enabled = radioButtonTWWSysteme.Checked;
			// Über die TWW-Systeme bestimmt, ist Q(TWW) nicht einzugeben.
			textBoxQTWW.ReadOnly = !radioButtonTWWEingabe.Checked;
			// With "Keine" the field is cleared, so the entry box shows no leftover value.
			if (radioButtonTWWKeine.Checked)
				textBoxQTWW.Text = "";
			// curHausstation is null until showHausstation has run, so the sum from the stored
			// systems is used only after that.
			if (radioButtonTWWSysteme.Checked && curHausstation != null)
				textBoxQTWW.Text = summeQTWW(curHausstation).ToString();
			// This must come last so that Q(Geb) uses the Q(TWW) text set just above.
			textBoxQGeb.Text = anzeige(summeQGeb());
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires for the button losing the check and for the one gaining it, so
			// only the newly checked one triggers an update.
			if (((RadioButton)sender).Checked)
				updateButtons();
		}

		/// <summary>
		/// Validated fires only after focus leaves a field that passed validation, so Q(Geb)
		/// follows the entry on leaving the field, not on each keystroke.
		/// </summary>
		private void textBoxQ_Validated(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		private void buttonSpezWerte_Click(object sender, System.EventArgs e)
		{
			// The sub-inlay gets the parent's size and is docked over it, and this inlay is
			// disabled until the result arrives through OnQN. curHausstation must already be set
			// by showHausstation.
			InlayWärmebedarfSpezifischeWerte inlay = new InlayWärmebedarfSpezifischeWerte(curProjekt);
			inlay.Size = Parent.Size;
			inlay.Dock = DockStyle.Bottom;
			inlay.Titel = "Dateneingabe: Normwärmebedarf über spezifische Werte";
			inlay.ParentInlay = this;
			inlay.OnQN += new InlayWärmebedarfSpezifischeWerte.QN(inlay_OnQN);
			Enabled = false;
			Parent.Controls.Add(inlay);
			away = true;
			inlay.showHausstation(curHausstation.gebnr, curHausstation.whnr);
		}

		/// <summary>
		/// Übernimmt das Ergebnis der spezifischen Werte als Q(N).
		/// </summary>
		private void inlay_OnQN(object sender, double dbl)
		{
			// Checking the radio button runs updateButtons before the new text is set, so the
			// explicit call afterwards is needed to include the new Q(N) in Q(Geb).
			radioButtonSpezWerte.Checked = true;
			textBoxQN.Text = dbl.ToString();
			updateButtons();
		}

		private void buttonTWWSysteme_Click(object sender, System.EventArgs e)
		{
			InlayTWWSysteme inlay = new InlayTWWSysteme(curProjekt);
			inlay.Size = Parent.Size;
			inlay.Dock = DockStyle.Bottom;
			inlay.Titel = "Dateneingabe: TWW-Systeme";
			inlay.OnQTWW += new InlayTWWSysteme.QTWW(inlay_OnQTWW);
			Enabled = false;
			Parent.Controls.Add(inlay);
			away = true;
			inlay.showHausstation(curHausstation.gebnr, curHausstation.whnr);
		}

		/// <summary>
		/// Die TWW-Systeme haben sich geändert: Q(TWW) neu aus den Systemen bestimmen.
		/// </summary>
		private void inlay_OnQTWW(object sender)
		{
			// If Systeme was already checked, CheckedChanged does not fire, so updateButtons is
			// called to re-sum the changed systems.
			radioButtonTWWSysteme.Checked = true;
			updateButtons();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Hausstation h = curHausstation;
			double qN, qTWW, qRLT, qSon;
			try
			{
				qN = zahl(textBoxQN.Text);
				qTWW = radioButtonTWWKeine.Checked ? 0 : zahl(textBoxQTWW.Text);
				// With Systeme, Q(TWW) is taken again from the stored systems, not from the text
				// field.
				if (radioButtonTWWSysteme.Checked)
					qTWW = summeQTWW(h);
				qRLT = zahl(textBoxQRLT.Text);
				qSon = zahl(textBoxQSon.Text);
			}
			catch (FormatException)
			{
				// Nothing is written back on a parse error, and the inlay stays open for
				// correction.
				alarmBalken1.Meldung = "Bitte prüfen Sie die eingegebenen Leistungen.";
				return;
			}

			// When Eingabe is checked, verfahrenN keeps its old value and only the eingabe flag
			// records the direct input.
			h.eingabe = radioButtonEingabe.Checked;
			if (radioButtonSpezWerte.Checked) h.verfahrenN = 1;
			if (radioButtonHüllfläche.Checked) h.verfahrenN = 2;
			if (radioButtonDIN4701.Checked) h.verfahrenN = 3;
			if (radioButtonEN12831.Checked) h.verfahrenN = 4;
			if (radioButtonTWWKeine.Checked) h.verfahrenTWW = (int)Auswahl.Nein;
			if (radioButtonTWWEingabe.Checked) h.verfahrenTWW = 1;
			if (radioButtonTWWSysteme.Checked) h.verfahrenTWW = 2;

			h.qN = qN;
			h.qTWW = qTWW;
			h.qRLT = qRLT;
			h.qSon = qSon;
			// Q(Geb) is rebuilt from the parsed values, the same sum that summeQGeb shows, with
			// Q(TWW) already 0 for "Keine".
			h.qGeb = qN + qTWW + qRLT + qSon;

			curProjekt.setModified();
			curProjekt.hausstationen.hinweisAbschicken();
			// The project is marked modified and the stations are notified before the inlay
			// disposes itself.
			Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens the help topic for this inlay from the help file path given by Stammdaten.
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WH-Wärmebedarf.htm");
		}
	}
}
