/*
 * Lets the user edit a project's price adjustment factors, either as one representative factor or
 * as 24 separate factors, together with a justification text. On Load, the range message is built
 * from the minPreisfaktor and maxPreisfaktor defaults in Stammdaten. Each box is then filled from
 * the hosting MdiProjekt's projekt.preisfaktoren, and the input mode is chosen by comparing the
 * box texts. The radio buttons switch which boxes are enabled. Leaving the representative box
 * copies its text into all 24 separate boxes. Every Validated event re-evaluates whether a
 * justification is needed, and the OK click writes all factors and the justification back to the
 * project before disposing the inlay.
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
	/// Uses buttonOk and buttonAbbrechen without declaring them, so both come from
	/// InlayDialogVorlage; InitializeComponent only repositions them and hooks buttonOk.Click to
	/// buttonOk_Click here.
	/// </summary>
	public class InlayPreisfaktoren : InlayDialogVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonRepräsentativ;
		private System.Windows.Forms.RadioButton radioButtonEinzeln;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		/// <summary>
		/// Each of the 24 separate factor boxes maps to one key of the same short name in
		/// holeFaktor and setzeFaktor, e.g. textBoxHZ1 to "HZ1". Each one is given the
		/// minPreisfaktor and maxPreisfaktor keys, three decimals and the standardPreisfaktor
		/// default in InitializeComponent.
		/// </summary>
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHZ1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHZ2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLb1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLb2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxZA;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPN;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKV;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxF;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWe;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// Representative factor, read and written under the key "Gesamt"; requireText never looks
		/// at it.
		/// </summary>
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFaktor;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxS;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPU;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxTWWB;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHK;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWSD;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPGA;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxGA2;
		/// <summary>
		/// Plain multiline TextBox for the justification; updateButtons enables it only while
		/// requireText reports a deviation.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxBegründung;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWVN5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWVN4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWVN3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWVN2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWVN1;
		private System.Windows.Forms.Button button1;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWeHPe;
		private System.Windows.Forms.Label label26;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLHPe;
		private System.Windows.Forms.Label label27;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKW;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; project values are loaded in InlayPreisfaktoren_Load, because
		/// ParentForm, which leads to the project, is not yet available while the constructor runs.
		/// </summary>
		public InlayPreisfaktoren()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard dispose pattern: the designer container is released only on explicit
			// disposal, while the base class always gets its turn.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonEinzeln = new System.Windows.Forms.RadioButton();
			this.radioButtonRepräsentativ = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxFaktor = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.textBoxBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label28 = new System.Windows.Forms.Label();
			this.textBoxLHPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label27 = new System.Windows.Forms.Label();
			this.textBoxWeHPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxWVN5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWVN4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWVN3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWVN2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWVN1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxS = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxPU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxTWWB = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxHK = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWSD = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxPGA = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxGA2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxWe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxF = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxKV = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxPN = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxZA = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxLb2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxLb1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxHZ2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxHZ1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBoxBegründung = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(8, 549);
			this.buttonOk.TabIndex = 4;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(102, 549);
			this.buttonAbbrechen.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox1.Controls.Add(this.radioButtonEinzeln);
			this.groupBox1.Controls.Add(this.radioButtonRepräsentativ);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(56, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(160, 73);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Eingabemodus";
			this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
			// 
			// radioButtonEinzeln
			// 
			this.radioButtonEinzeln.AutoSize = true;
			this.radioButtonEinzeln.Location = new System.Drawing.Point(8, 41);
			this.radioButtonEinzeln.Name = "radioButtonEinzeln";
			this.radioButtonEinzeln.Size = new System.Drawing.Size(103, 19);
			this.radioButtonEinzeln.TabIndex = 1;
			this.radioButtonEinzeln.Text = "Einzelfaktoren";
			this.radioButtonEinzeln.CheckedChanged += new System.EventHandler(this.radioButtonEinzeln_CheckedChanged);
			// 
			// radioButtonRepräsentativ
			// 
			this.radioButtonRepräsentativ.AutoSize = true;
			this.radioButtonRepräsentativ.Location = new System.Drawing.Point(8, 16);
			this.radioButtonRepräsentativ.Name = "radioButtonRepräsentativ";
			this.radioButtonRepräsentativ.Size = new System.Drawing.Size(148, 19);
			this.radioButtonRepräsentativ.TabIndex = 0;
			this.radioButtonRepräsentativ.Text = "Repräsentativer Faktor";
			this.radioButtonRepräsentativ.CheckedChanged += new System.EventHandler(this.radioButtonRepräsentativ_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox2.Controls.Add(this.textBoxFaktor);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.groupBox2.Location = new System.Drawing.Point(222, 30);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(402, 70);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Repräsentativer Faktor";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// textBoxFaktor
			// 
			this.textBoxFaktor.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxFaktor.Location = new System.Drawing.Point(185, 21);
			this.textBoxFaktor.MaxValue = "maxPreisfaktor";
			this.textBoxFaktor.MinValue = "minPreisfaktor";
			this.textBoxFaktor.Nachkommastellen = 3;
			this.textBoxFaktor.Name = "textBoxFaktor";
			this.textBoxFaktor.Size = new System.Drawing.Size(72, 21);
			this.textBoxFaktor.TabIndex = 2;
			this.textBoxFaktor.Testwert = null;
			this.textBoxFaktor.Text = "standardPreisfaktor";
			this.textBoxFaktor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFaktor.TextStandard = "standardPreisfaktor";
			this.textBoxFaktor.Validated += new System.EventHandler(this.textBoxFaktor_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(40, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "Preisanpassungsfaktor:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox3.Controls.Add(this.textBoxBHKW);
			this.groupBox3.Controls.Add(this.label28);
			this.groupBox3.Controls.Add(this.textBoxLHPe);
			this.groupBox3.Controls.Add(this.label27);
			this.groupBox3.Controls.Add(this.textBoxWeHPe);
			this.groupBox3.Controls.Add(this.label26);
			this.groupBox3.Controls.Add(this.label25);
			this.groupBox3.Controls.Add(this.label24);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.textBoxWVN5);
			this.groupBox3.Controls.Add(this.textBoxWVN4);
			this.groupBox3.Controls.Add(this.textBoxWVN3);
			this.groupBox3.Controls.Add(this.textBoxWVN2);
			this.groupBox3.Controls.Add(this.textBoxWVN1);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.label21);
			this.groupBox3.Controls.Add(this.label22);
			this.groupBox3.Controls.Add(this.label23);
			this.groupBox3.Controls.Add(this.textBoxS);
			this.groupBox3.Controls.Add(this.textBoxPU);
			this.groupBox3.Controls.Add(this.textBoxTWWB);
			this.groupBox3.Controls.Add(this.textBoxHK);
			this.groupBox3.Controls.Add(this.textBoxWSD);
			this.groupBox3.Controls.Add(this.textBoxPGA);
			this.groupBox3.Controls.Add(this.textBoxGA2);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.textBoxWe);
			this.groupBox3.Controls.Add(this.textBoxF);
			this.groupBox3.Controls.Add(this.textBoxKV);
			this.groupBox3.Controls.Add(this.textBoxPN);
			this.groupBox3.Controls.Add(this.textBoxZA);
			this.groupBox3.Controls.Add(this.textBoxLb2);
			this.groupBox3.Controls.Add(this.textBoxLb1);
			this.groupBox3.Controls.Add(this.textBoxHZ2);
			this.groupBox3.Controls.Add(this.textBoxHZ1);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label7);
			this.groupBox3.Controls.Add(this.label6);
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(56, 106);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(611, 317);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Einzelfaktoren für";
			this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
			// 
			// textBoxBHKW
			// 
			this.textBoxBHKW.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxBHKW.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxBHKW.Location = new System.Drawing.Point(231, 288);
			this.textBoxBHKW.MaxValue = "maxPreisfaktor";
			this.textBoxBHKW.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxBHKW.MinValue = "minPreisfaktor";
			this.textBoxBHKW.Nachkommastellen = 3;
			this.textBoxBHKW.Name = "textBoxBHKW";
			this.textBoxBHKW.Size = new System.Drawing.Size(44, 15);
			this.textBoxBHKW.TabIndex = 15;
			this.textBoxBHKW.Testwert = null;
			this.textBoxBHKW.Text = "standardPreisfaktor";
			this.textBoxBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxBHKW.TextStandard = "standardPreisfaktor";
			this.textBoxBHKW.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(18, 288);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(117, 15);
			this.label28.TabIndex = 43;
			this.label28.Text = "BHKW (Tab. BHKW)";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLHPe
			// 
			this.textBoxLHPe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxLHPe.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxLHPe.Location = new System.Drawing.Point(231, 152);
			this.textBoxLHPe.MaxValue = "maxPreisfaktor";
			this.textBoxLHPe.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxLHPe.MinValue = "minPreisfaktor";
			this.textBoxLHPe.Nachkommastellen = 3;
			this.textBoxLHPe.Name = "textBoxLHPe";
			this.textBoxLHPe.Size = new System.Drawing.Size(44, 15);
			this.textBoxLHPe.TabIndex = 7;
			this.textBoxLHPe.Testwert = null;
			this.textBoxLHPe.Text = "standardPreisfaktor";
			this.textBoxLHPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLHPe.TextStandard = "standardPreisfaktor";
			this.textBoxLHPe.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(18, 152);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(198, 15);
			this.label27.TabIndex = 41;
			this.label27.Text = "Lager für Holz-Pellets (Tab. L-HPe)";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWeHPe
			// 
			this.textBoxWeHPe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxWeHPe.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWeHPe.Location = new System.Drawing.Point(231, 67);
			this.textBoxWeHPe.MaxValue = "maxPreisfaktor";
			this.textBoxWeHPe.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWeHPe.MinValue = "minPreisfaktor";
			this.textBoxWeHPe.Nachkommastellen = 3;
			this.textBoxWeHPe.Name = "textBoxWeHPe";
			this.textBoxWeHPe.Size = new System.Drawing.Size(44, 15);
			this.textBoxWeHPe.TabIndex = 2;
			this.textBoxWeHPe.Testwert = null;
			this.textBoxWeHPe.Text = "standardPreisfaktor";
			this.textBoxWeHPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWeHPe.TextStandard = "standardPreisfaktor";
			this.textBoxWeHPe.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(18, 67);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(171, 15);
			this.label26.TabIndex = 39;
			this.label26.Text = "Holzpellet-We (Tab. We-HPe):";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label25.Location = new System.Drawing.Point(313, 203);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(232, 16);
			this.label25.TabIndex = 38;
			this.label25.Text = "Wärmeversorgungsnetz (WVN)";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label24.Location = new System.Drawing.Point(313, 16);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(232, 16);
			this.label24.TabIndex = 37;
			this.label24.Text = "Wärmetechn. Hausstationen (WH)";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label15.Location = new System.Drawing.Point(39, 16);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(232, 16);
			this.label15.TabIndex = 36;
			this.label15.Text = "Wärmeerzeugungsanlagen (WEA)";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWVN5
			// 
			this.textBoxWVN5.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWVN5.Location = new System.Drawing.Point(518, 288);
			this.textBoxWVN5.MaxValue = "maxPreisfaktor";
			this.textBoxWVN5.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWVN5.MinValue = "minPreisfaktor";
			this.textBoxWVN5.Nachkommastellen = 3;
			this.textBoxWVN5.Name = "textBoxWVN5";
			this.textBoxWVN5.Size = new System.Drawing.Size(44, 21);
			this.textBoxWVN5.TabIndex = 22;
			this.textBoxWVN5.Testwert = null;
			this.textBoxWVN5.Text = "standardPreisfaktor";
			this.textBoxWVN5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWVN5.TextStandard = "standardPreisfaktor";
			this.textBoxWVN5.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxWVN4
			// 
			this.textBoxWVN4.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWVN4.Location = new System.Drawing.Point(518, 271);
			this.textBoxWVN4.MaxValue = "maxPreisfaktor";
			this.textBoxWVN4.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWVN4.MinValue = "minPreisfaktor";
			this.textBoxWVN4.Nachkommastellen = 3;
			this.textBoxWVN4.Name = "textBoxWVN4";
			this.textBoxWVN4.Size = new System.Drawing.Size(44, 21);
			this.textBoxWVN4.TabIndex = 21;
			this.textBoxWVN4.Testwert = null;
			this.textBoxWVN4.Text = "standardPreisfaktor";
			this.textBoxWVN4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWVN4.TextStandard = "standardPreisfaktor";
			this.textBoxWVN4.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxWVN3
			// 
			this.textBoxWVN3.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWVN3.Location = new System.Drawing.Point(518, 254);
			this.textBoxWVN3.MaxValue = "maxPreisfaktor";
			this.textBoxWVN3.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWVN3.MinValue = "minPreisfaktor";
			this.textBoxWVN3.Nachkommastellen = 3;
			this.textBoxWVN3.Name = "textBoxWVN3";
			this.textBoxWVN3.Size = new System.Drawing.Size(44, 21);
			this.textBoxWVN3.TabIndex = 20;
			this.textBoxWVN3.Testwert = null;
			this.textBoxWVN3.Text = "standardPreisfaktor";
			this.textBoxWVN3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWVN3.TextStandard = "standardPreisfaktor";
			this.textBoxWVN3.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxWVN2
			// 
			this.textBoxWVN2.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWVN2.Location = new System.Drawing.Point(518, 237);
			this.textBoxWVN2.MaxValue = "maxPreisfaktor";
			this.textBoxWVN2.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWVN2.MinValue = "minPreisfaktor";
			this.textBoxWVN2.Nachkommastellen = 3;
			this.textBoxWVN2.Name = "textBoxWVN2";
			this.textBoxWVN2.Size = new System.Drawing.Size(44, 21);
			this.textBoxWVN2.TabIndex = 19;
			this.textBoxWVN2.Testwert = null;
			this.textBoxWVN2.Text = "standardPreisfaktor";
			this.textBoxWVN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWVN2.TextStandard = "standardPreisfaktor";
			this.textBoxWVN2.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxWVN1
			// 
			this.textBoxWVN1.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWVN1.Location = new System.Drawing.Point(518, 220);
			this.textBoxWVN1.MaxValue = "maxPreisfaktor";
			this.textBoxWVN1.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWVN1.MinValue = "minPreisfaktor";
			this.textBoxWVN1.Nachkommastellen = 3;
			this.textBoxWVN1.Name = "textBoxWVN1";
			this.textBoxWVN1.Size = new System.Drawing.Size(44, 21);
			this.textBoxWVN1.TabIndex = 18;
			this.textBoxWVN1.Testwert = null;
			this.textBoxWVN1.Text = "standardPreisfaktor";
			this.textBoxWVN1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWVN1.TextStandard = "standardPreisfaktor";
			this.textBoxWVN1.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(292, 288);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(224, 15);
			this.label19.TabIndex = 35;
			this.label19.Text = "WVN-Mehr-/Minderkosten (Tab. WVN5):";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(292, 271);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(181, 15);
			this.label20.TabIndex = 34;
			this.label20.Text = "KMR im Gebäude (Tab. WVN4):";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(292, 254);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(186, 15);
			this.label21.TabIndex = 33;
			this.label21.Text = "KMR-Freileitungen (Tab. WVN3):";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(292, 237);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(176, 15);
			this.label22.TabIndex = 32;
			this.label22.Text = "KMR im Erdreich (Tab. WVN2):";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(292, 220);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(176, 15);
			this.label23.TabIndex = 31;
			this.label23.Text = "KMR im Erdreich (Tab. WVN1):";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxS
			// 
			this.textBoxS.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxS.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxS.Location = new System.Drawing.Point(231, 220);
			this.textBoxS.MaxValue = "maxPreisfaktor";
			this.textBoxS.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxS.MinValue = "minPreisfaktor";
			this.textBoxS.Nachkommastellen = 3;
			this.textBoxS.Name = "textBoxS";
			this.textBoxS.Size = new System.Drawing.Size(44, 15);
			this.textBoxS.TabIndex = 11;
			this.textBoxS.Testwert = null;
			this.textBoxS.Text = "standardPreisfaktor";
			this.textBoxS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxS.TextStandard = "standardPreisfaktor";
			this.textBoxS.TextChanged += new System.EventHandler(this.textBoxS_TextChanged);
			this.textBoxS.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxPU
			// 
			this.textBoxPU.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxPU.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxPU.Location = new System.Drawing.Point(231, 237);
			this.textBoxPU.MaxValue = "maxPreisfaktor";
			this.textBoxPU.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxPU.MinValue = "minPreisfaktor";
			this.textBoxPU.Nachkommastellen = 3;
			this.textBoxPU.Name = "textBoxPU";
			this.textBoxPU.Size = new System.Drawing.Size(44, 15);
			this.textBoxPU.TabIndex = 12;
			this.textBoxPU.Testwert = null;
			this.textBoxPU.Text = "standardPreisfaktor";
			this.textBoxPU.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxPU.TextStandard = "standardPreisfaktor";
			this.textBoxPU.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxTWWB
			// 
			this.textBoxTWWB.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxTWWB.Location = new System.Drawing.Point(518, 67);
			this.textBoxTWWB.MaxValue = "maxPreisfaktor";
			this.textBoxTWWB.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxTWWB.MinValue = "minPreisfaktor";
			this.textBoxTWWB.Nachkommastellen = 3;
			this.textBoxTWWB.Name = "textBoxTWWB";
			this.textBoxTWWB.Size = new System.Drawing.Size(44, 21);
			this.textBoxTWWB.TabIndex = 17;
			this.textBoxTWWB.Testwert = null;
			this.textBoxTWWB.Text = "standardPreisfaktor";
			this.textBoxTWWB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTWWB.TextStandard = "standardPreisfaktor";
			this.textBoxTWWB.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxHK
			// 
			this.textBoxHK.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxHK.Location = new System.Drawing.Point(518, 50);
			this.textBoxHK.MaxValue = "maxPreisfaktor";
			this.textBoxHK.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxHK.MinValue = "minPreisfaktor";
			this.textBoxHK.Nachkommastellen = 3;
			this.textBoxHK.Name = "textBoxHK";
			this.textBoxHK.Size = new System.Drawing.Size(44, 21);
			this.textBoxHK.TabIndex = 16;
			this.textBoxHK.Testwert = null;
			this.textBoxHK.Text = "standardPreisfaktor";
			this.textBoxHK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHK.TextStandard = "standardPreisfaktor";
			this.textBoxHK.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxWSD
			// 
			this.textBoxWSD.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWSD.Location = new System.Drawing.Point(518, 33);
			this.textBoxWSD.MaxValue = "maxPreisfaktor";
			this.textBoxWSD.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWSD.MinValue = "minPreisfaktor";
			this.textBoxWSD.Nachkommastellen = 3;
			this.textBoxWSD.Name = "textBoxWSD";
			this.textBoxWSD.Size = new System.Drawing.Size(44, 21);
			this.textBoxWSD.TabIndex = 15;
			this.textBoxWSD.Testwert = null;
			this.textBoxWSD.Text = "standardPreisfaktor";
			this.textBoxWSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWSD.TextStandard = "standardPreisfaktor";
			this.textBoxWSD.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxPGA
			// 
			this.textBoxPGA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxPGA.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxPGA.Location = new System.Drawing.Point(231, 271);
			this.textBoxPGA.MaxValue = "maxPreisfaktor";
			this.textBoxPGA.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxPGA.MinValue = "minPreisfaktor";
			this.textBoxPGA.Nachkommastellen = 3;
			this.textBoxPGA.Name = "textBoxPGA";
			this.textBoxPGA.Size = new System.Drawing.Size(44, 15);
			this.textBoxPGA.TabIndex = 14;
			this.textBoxPGA.Testwert = null;
			this.textBoxPGA.Text = "standardPreisfaktor";
			this.textBoxPGA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxPGA.TextStandard = "standardPreisfaktor";
			this.textBoxPGA.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxGA2
			// 
			this.textBoxGA2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxGA2.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxGA2.Location = new System.Drawing.Point(231, 254);
			this.textBoxGA2.MaxValue = "maxPreisfaktor";
			this.textBoxGA2.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxGA2.MinValue = "minPreisfaktor";
			this.textBoxGA2.Nachkommastellen = 3;
			this.textBoxGA2.Name = "textBoxGA2";
			this.textBoxGA2.Size = new System.Drawing.Size(44, 15);
			this.textBoxGA2.TabIndex = 13;
			this.textBoxGA2.Testwert = null;
			this.textBoxGA2.Text = "standardPreisfaktor";
			this.textBoxGA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxGA2.TextStandard = "standardPreisfaktor";
			this.textBoxGA2.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(292, 67);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(182, 15);
			this.label11.TabIndex = 25;
			this.label11.Text = "TWW-Erwärmung (Tab. TWWB):";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(292, 50);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(178, 15);
			this.label12.TabIndex = 24;
			this.label12.Text = "Gebäude-Heizkreise (Tab. HK):";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(292, 33);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(205, 15);
			this.label13.TabIndex = 23;
			this.label13.Text = "Wärmeübergabestation (Tab. WSD):";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(18, 271);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(197, 15);
			this.label14.TabIndex = 22;
			this.label14.Text = "Prüfung/Genehmigung (Tab. PGA):";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(18, 254);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(183, 15);
			this.label16.TabIndex = 20;
			this.label16.Text = "Gebäudeleittechnik (Tab. GA 2.):";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(18, 237);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(169, 15);
			this.label17.TabIndex = 19;
			this.label17.Text = "Pumpen/Regelung (Tab. PU):";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label17.Click += new System.EventHandler(this.label17_Click);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(18, 220);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(142, 15);
			this.label18.TabIndex = 18;
			this.label18.Text = "Verteilerstränge (Tab. S):";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWe
			// 
			this.textBoxWe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxWe.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxWe.Location = new System.Drawing.Point(231, 33);
			this.textBoxWe.MaxValue = "maxPreisfaktor";
			this.textBoxWe.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxWe.MinValue = "minPreisfaktor";
			this.textBoxWe.Nachkommastellen = 3;
			this.textBoxWe.Name = "textBoxWe";
			this.textBoxWe.Size = new System.Drawing.Size(44, 15);
			this.textBoxWe.TabIndex = 0;
			this.textBoxWe.Testwert = null;
			this.textBoxWe.Text = "standardPreisfaktor";
			this.textBoxWe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWe.TextStandard = "standardPreisfaktor";
			this.textBoxWe.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxF
			// 
			this.textBoxF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxF.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxF.Location = new System.Drawing.Point(231, 50);
			this.textBoxF.MaxValue = "maxPreisfaktor";
			this.textBoxF.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxF.MinValue = "minPreisfaktor";
			this.textBoxF.Nachkommastellen = 3;
			this.textBoxF.Name = "textBoxF";
			this.textBoxF.Size = new System.Drawing.Size(44, 15);
			this.textBoxF.TabIndex = 1;
			this.textBoxF.Testwert = null;
			this.textBoxF.Text = "standardPreisfaktor";
			this.textBoxF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxF.TextStandard = "standardPreisfaktor";
			this.textBoxF.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxKV
			// 
			this.textBoxKV.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxKV.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxKV.Location = new System.Drawing.Point(231, 203);
			this.textBoxKV.MaxValue = "maxPreisfaktor";
			this.textBoxKV.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxKV.MinValue = "minPreisfaktor";
			this.textBoxKV.Nachkommastellen = 3;
			this.textBoxKV.Name = "textBoxKV";
			this.textBoxKV.Size = new System.Drawing.Size(44, 15);
			this.textBoxKV.TabIndex = 10;
			this.textBoxKV.Testwert = null;
			this.textBoxKV.Text = "standardPreisfaktor";
			this.textBoxKV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxKV.TextStandard = "standardPreisfaktor";
			this.textBoxKV.TextChanged += new System.EventHandler(this.textBoxKV_TextChanged);
			this.textBoxKV.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxPN
			// 
			this.textBoxPN.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxPN.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxPN.Location = new System.Drawing.Point(231, 186);
			this.textBoxPN.MaxValue = "maxPreisfaktor";
			this.textBoxPN.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxPN.MinValue = "minPreisfaktor";
			this.textBoxPN.Nachkommastellen = 3;
			this.textBoxPN.Name = "textBoxPN";
			this.textBoxPN.Size = new System.Drawing.Size(44, 15);
			this.textBoxPN.TabIndex = 9;
			this.textBoxPN.Testwert = null;
			this.textBoxPN.Text = "standardPreisfaktor";
			this.textBoxPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxPN.TextStandard = "standardPreisfaktor";
			this.textBoxPN.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxZA
			// 
			this.textBoxZA.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxZA.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxZA.Location = new System.Drawing.Point(231, 169);
			this.textBoxZA.MaxValue = "maxPreisfaktor";
			this.textBoxZA.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxZA.MinValue = "minPreisfaktor";
			this.textBoxZA.Nachkommastellen = 3;
			this.textBoxZA.Name = "textBoxZA";
			this.textBoxZA.Size = new System.Drawing.Size(44, 15);
			this.textBoxZA.TabIndex = 8;
			this.textBoxZA.Testwert = null;
			this.textBoxZA.Text = "standardPreisfaktor";
			this.textBoxZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxZA.TextStandard = "standardPreisfaktor";
			this.textBoxZA.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxLb2
			// 
			this.textBoxLb2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxLb2.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxLb2.Location = new System.Drawing.Point(231, 135);
			this.textBoxLb2.MaxValue = "maxPreisfaktor";
			this.textBoxLb2.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxLb2.MinValue = "minPreisfaktor";
			this.textBoxLb2.Nachkommastellen = 3;
			this.textBoxLb2.Name = "textBoxLb2";
			this.textBoxLb2.Size = new System.Drawing.Size(44, 15);
			this.textBoxLb2.TabIndex = 6;
			this.textBoxLb2.Testwert = null;
			this.textBoxLb2.Text = "standardPreisfaktor";
			this.textBoxLb2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLb2.TextStandard = "standardPreisfaktor";
			this.textBoxLb2.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxLb1
			// 
			this.textBoxLb1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxLb1.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxLb1.Location = new System.Drawing.Point(231, 118);
			this.textBoxLb1.MaxValue = "maxPreisfaktor";
			this.textBoxLb1.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxLb1.MinValue = "minPreisfaktor";
			this.textBoxLb1.Nachkommastellen = 3;
			this.textBoxLb1.Name = "textBoxLb1";
			this.textBoxLb1.Size = new System.Drawing.Size(44, 15);
			this.textBoxLb1.TabIndex = 5;
			this.textBoxLb1.Testwert = null;
			this.textBoxLb1.Text = "standardPreisfaktor";
			this.textBoxLb1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLb1.TextStandard = "standardPreisfaktor";
			this.textBoxLb1.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxHZ2
			// 
			this.textBoxHZ2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxHZ2.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxHZ2.Location = new System.Drawing.Point(231, 101);
			this.textBoxHZ2.MaxValue = "maxPreisfaktor";
			this.textBoxHZ2.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxHZ2.MinValue = "minPreisfaktor";
			this.textBoxHZ2.Nachkommastellen = 3;
			this.textBoxHZ2.Name = "textBoxHZ2";
			this.textBoxHZ2.Size = new System.Drawing.Size(44, 15);
			this.textBoxHZ2.TabIndex = 4;
			this.textBoxHZ2.Testwert = null;
			this.textBoxHZ2.Text = "standardPreisfaktor";
			this.textBoxHZ2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHZ2.TextStandard = "standardPreisfaktor";
			this.textBoxHZ2.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// textBoxHZ1
			// 
			this.textBoxHZ1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBoxHZ1.Fehlermeldung = "Preisfaktor nur von  0,1 und 2,0 bis gültig";
			this.textBoxHZ1.Location = new System.Drawing.Point(231, 84);
			this.textBoxHZ1.MaxValue = "maxPreisfaktor";
			this.textBoxHZ1.MinimumSize = new System.Drawing.Size(0, 15);
			this.textBoxHZ1.MinValue = "minPreisfaktor";
			this.textBoxHZ1.Nachkommastellen = 3;
			this.textBoxHZ1.Name = "textBoxHZ1";
			this.textBoxHZ1.Size = new System.Drawing.Size(44, 15);
			this.textBoxHZ1.TabIndex = 3;
			this.textBoxHZ1.Testwert = null;
			this.textBoxHZ1.Text = "standardPreisfaktor";
			this.textBoxHZ1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHZ1.TextStandard = "standardPreisfaktor";
			this.textBoxHZ1.Validated += new System.EventHandler(this.textBoxWe_Validated);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(18, 203);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(155, 15);
			this.label10.TabIndex = 8;
			this.label10.Text = "Kompaktverteiler (Tab. KV):";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(18, 186);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 15);
			this.label9.TabIndex = 7;
			this.label9.Text = "Pumpenrohrleitungsnetz (Tab. PN):";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(18, 169);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(155, 15);
			this.label8.TabIndex = 6;
			this.label8.Text = "Zentrale Anlagen (Tab. ZA):";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(18, 135);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(185, 15);
			this.label7.TabIndex = 5;
			this.label7.Text = "Heizöllager -unterird.- (Tab Lb2):";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(18, 118);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(181, 15);
			this.label6.TabIndex = 4;
			this.label6.Text = "Heizöllager -oberid.- (Tab. Lb1):";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 101);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(206, 15);
			this.label5.TabIndex = 3;
			this.label5.Text = "FW Hauszentrale -direkt- (Tab. HZ2):";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(18, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(213, 15);
			this.label4.TabIndex = 2;
			this.label4.Text = "FW Hauszentrale -indirekt- (Tab HZ1):";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(18, 50);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(159, 15);
			this.label3.TabIndex = 1;
			this.label3.Text = "Feuerungsanlagen (Tab. F):";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(18, 33);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(155, 15);
			this.label2.TabIndex = 0;
			this.label2.Text = "Wärmeerzeuger (Tab. We):";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox4.Controls.Add(this.textBoxBegründung);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(56, 429);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(611, 90);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Begründungstext";
			// 
			// textBoxBegründung
			// 
			this.textBoxBegründung.Location = new System.Drawing.Point(20, 16);
			this.textBoxBegründung.Multiline = true;
			this.textBoxBegründung.Name = "textBoxBegründung";
			this.textBoxBegründung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxBegründung.Size = new System.Drawing.Size(585, 68);
			this.textBoxBegründung.TabIndex = 20;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.button1.Location = new System.Drawing.Point(805, 549);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 6;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(128, 525);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(100, 18);
			this.alarmBalken1.TabIndex = 56;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.Text = "alarmBalken1";
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// InlayPreisfaktoren
			// 
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayPreisfaktoren";
			this.Size = new System.Drawing.Size(894, 582);
			this.Load += new System.EventHandler(this.InlayPreisfaktoren_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Runs once when the inlay is loaded into its parent form and sets up the messages, the
		/// values, the mode and the justification state, in that order, because mode detection and
		/// updateButtons both read the texts filled in here.
		/// </summary>
		private void InlayPreisfaktoren_Load(object sender, System.EventArgs e)
		{
			string Fehlermeldung="Wertebereich für Preisfaktor: {0:0.000} bis {1:0.000}";
			// The designer-time message is replaced by one built from the current defaults; with a
			// minimum of 0.1 and a maximum of 2, the {0:0.000} format gives "Wertebereich für
			// Preisfaktor: 0.100 bis 2.000", with the decimal separator of the current culture.
			Fehlermeldung = string.Format(Fehlermeldung,
				Stammdaten.getVorschlagswert("minPreisfaktor"),
				Stammdaten.getVorschlagswert("maxPreisfaktor"));
			// The same message text goes to all 25 numeric boxes, including textBoxFaktor.
			textBoxWe.Fehlermeldung = Fehlermeldung;
			textBoxFaktor.Fehlermeldung = Fehlermeldung;
			textBoxF.Fehlermeldung = Fehlermeldung;
			textBoxHZ1.Fehlermeldung = Fehlermeldung;
			textBoxHZ2.Fehlermeldung = Fehlermeldung;
			textBoxLb1.Fehlermeldung = Fehlermeldung;
			textBoxLb2.Fehlermeldung = Fehlermeldung;
			textBoxLHPe.Fehlermeldung = Fehlermeldung;
			textBoxWeHPe.Fehlermeldung = Fehlermeldung;
			textBoxZA.Fehlermeldung = Fehlermeldung;
			textBoxPN.Fehlermeldung = Fehlermeldung;
			textBoxKV.Fehlermeldung = Fehlermeldung;
			textBoxS.Fehlermeldung = Fehlermeldung;
			textBoxPU.Fehlermeldung = Fehlermeldung;
			textBoxGA2.Fehlermeldung = Fehlermeldung;
			textBoxPGA.Fehlermeldung = Fehlermeldung;
			textBoxBHKW.Fehlermeldung = Fehlermeldung;
			textBoxWSD.Fehlermeldung = Fehlermeldung;
			textBoxHK.Fehlermeldung = Fehlermeldung;
			textBoxTWWB.Fehlermeldung = Fehlermeldung;
			textBoxWVN1.Fehlermeldung = Fehlermeldung;
			textBoxWVN2.Fehlermeldung = Fehlermeldung;
			textBoxWVN3.Fehlermeldung = Fehlermeldung;
			textBoxWVN4.Fehlermeldung = Fehlermeldung;
			textBoxWVN5.Fehlermeldung = Fehlermeldung;
			// Aktuelle Werte holen und einstellen
			MdiProjekt parent = (MdiProjekt)ParentForm;
			// The inlay must be hosted in an MdiProjekt; any other parent makes the cast throw,
			// and a missing parent makes the field access throw, before any value is loaded.
			Projekt projekt = parent.projekt;
			try
			{
				// Every block below follows the same rule: a NaN result or any exception from
				// holeFaktor leaves the box at "1", so a project without stored factors opens with
				// 1 everywhere.
				double wert = projekt.preisfaktoren.holeFaktor("Gesamt");  
				if (!double.IsNaN(wert)) { textBoxFaktor.Text = wert.ToString(); }
				else { textBoxFaktor.Text = "1"; }
			}
			catch (System.Exception) { textBoxFaktor.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("We");  
				if (!double.IsNaN(wert)) { textBoxWe.Text = wert.ToString(); }
				else { textBoxWe.Text = "1"; }
			}
			catch (System.Exception) { textBoxWe.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("F"); 
				if (!double.IsNaN(wert)) { textBoxF.Text = wert.ToString(); }
				else { textBoxF.Text = "1"; }
			}
			catch (System.Exception) { textBoxF.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("HZ1"); 
				if (!double.IsNaN(wert)) { textBoxHZ1.Text = wert.ToString(); }
				else { textBoxHZ1.Text = "1"; }
			}
			catch (System.Exception) { textBoxHZ1.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("HZ2"); 
				if (!double.IsNaN(wert)) { textBoxHZ2.Text = wert.ToString(); }
				else { textBoxHZ2.Text = "1"; }
			}
			catch (System.Exception) { textBoxHZ2.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("Lb1"); 
				if (!double.IsNaN(wert)) { textBoxLb1.Text = wert.ToString(); }
				else { textBoxLb1.Text = "1"; }
			}
			catch (System.Exception) { textBoxLb1.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("Lb2"); 
				if (!double.IsNaN(wert)) { textBoxLb2.Text = wert.ToString(); }
				else { textBoxLb2.Text = "1"; }
			}
			catch (System.Exception) { textBoxLb2.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("LHPe"); 
				if (!double.IsNaN(wert)) { textBoxLHPe.Text = wert.ToString(); }
				else { textBoxLHPe.Text = "1"; }
			}
			catch (System.Exception) { textBoxLHPe.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WeHPe"); 
				if (!double.IsNaN(wert)) { textBoxWeHPe.Text = wert.ToString(); }
				else { textBoxWeHPe.Text = "1"; }
			}
			catch (System.Exception) { textBoxWeHPe.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("ZA"); 
				if (!double.IsNaN(wert)) { textBoxZA.Text = wert.ToString(); }
				else { textBoxZA.Text = "1"; }
			}
			catch (System.Exception) { textBoxZA.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("PN"); 
				if (!double.IsNaN(wert)) { textBoxPN.Text = wert.ToString(); }
				else { textBoxPN.Text = "1"; }
			}
			catch (System.Exception) { textBoxPN.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("KV");
				if (!double.IsNaN(wert)) { textBoxKV.Text = wert.ToString(); }
				else { textBoxKV.Text = "1"; }
			}
			catch (System.Exception) { textBoxKV.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("S"); 
				if (!double.IsNaN(wert)) { textBoxS.Text = wert.ToString(); }
				else { textBoxS.Text = "1"; }
			}
			catch (System.Exception) { textBoxS.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("PU"); 
				if (!double.IsNaN(wert)) { textBoxPU.Text = wert.ToString(); }
				else { textBoxPU.Text = "1"; }
			}
			catch (System.Exception) { textBoxPU.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("GA2"); 
				if (!double.IsNaN(wert)) { textBoxGA2.Text = wert.ToString(); }
				else { textBoxGA2.Text = "1"; }
			}
			catch (System.Exception) { textBoxGA2.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("PGA"); 
				if (!double.IsNaN(wert)) { textBoxPGA.Text = wert.ToString(); }
				else { textBoxPGA.Text = "1"; }
			}
			catch (System.Exception) { textBoxPGA.Text = "1"; }
            try
            {
                // BHKW is loaded like the other keys; the only difference is its indentation.
                double wert = projekt.preisfaktoren.holeFaktor("BHKW");
                if (!double.IsNaN(wert)) { textBoxBHKW.Text = wert.ToString(); }
                else { textBoxBHKW.Text = "1"; }
            }
            catch (System.Exception) { textBoxBHKW.Text = "1"; }
            try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WSD"); 
				if (!double.IsNaN(wert)) { textBoxWSD.Text = wert.ToString(); }
				else { textBoxWSD.Text = "1"; }
			}
			catch (System.Exception) { textBoxWSD.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("HK"); 
				if (!double.IsNaN(wert)) { textBoxHK.Text = wert.ToString(); }
				else { textBoxHK.Text = "1"; }
			}
			catch (System.Exception) { textBoxHK.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("TWWB"); 
				if (!double.IsNaN(wert)) { textBoxTWWB.Text = wert.ToString(); }
				else { textBoxTWWB.Text = "1"; }
			}
			catch (System.Exception) { textBoxTWWB.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WVN1"); 
				if (!double.IsNaN(wert)) { textBoxWVN1.Text = wert.ToString(); }
				else { textBoxWVN1.Text = "1"; }
			}
			catch (System.Exception) { textBoxWVN1.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WVN2"); 
				if (!double.IsNaN(wert)) { textBoxWVN2.Text = wert.ToString(); }
				else { textBoxWVN2.Text = "1"; }
			}
			catch (System.Exception) { textBoxWVN2.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WVN3"); 
				if (!double.IsNaN(wert)) { textBoxWVN3.Text = wert.ToString(); }
				else { textBoxWVN3.Text = "1"; }
			}
			catch (System.Exception) { textBoxWVN3.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WVN4"); 
				if (!double.IsNaN(wert)) { textBoxWVN4.Text = wert.ToString(); }
				else { textBoxWVN4.Text = "1"; }
			}
			catch (System.Exception) { textBoxWVN4.Text = "1"; }
			try
			{
				double wert = projekt.preisfaktoren.holeFaktor("WVN5"); 
				if (!double.IsNaN(wert)) { textBoxWVN5.Text = wert.ToString(); }
				else { textBoxWVN5.Text = "1"; }
			}
			catch (System.Exception) { textBoxWVN5.Text = "1"; }
			try
			{
				// A missing justification is swallowed, so the box keeps its designer-time empty
				// text.
				textBoxBegründung.Text = projekt.begründungen.holeBegründung("preisfaktoren"); 
			}
			catch (System.Exception) { }
			// Modus einstellen
			string weistereWerte=textBoxFaktor.Text;
			// Mode detection compares texts, not numbers. If "Gesamt" and all 24 keys hold 1, or
			// are all missing, every text is "1" and the representative mode is chosen; a single
			// differing text, such as "1,1" for "KV", selects the separate mode.
			if (weistereWerte == textBoxWe.Text
				&& weistereWerte == textBoxF.Text
				&& weistereWerte == textBoxHZ1.Text
				&& weistereWerte == textBoxHZ2.Text
				&& weistereWerte == textBoxLb1.Text
				&& weistereWerte == textBoxLb2.Text
				&& weistereWerte == textBoxLHPe.Text
				&& weistereWerte == textBoxWeHPe.Text
				&& weistereWerte == textBoxZA.Text
				&& weistereWerte == textBoxPN.Text
				&& weistereWerte == textBoxS.Text
				&& weistereWerte == textBoxPU.Text
				&& weistereWerte == textBoxGA2.Text
				&& weistereWerte == textBoxPGA.Text
                && weistereWerte == textBoxBHKW.Text
                && weistereWerte == textBoxWSD.Text
				&& weistereWerte == textBoxHK.Text
				&& weistereWerte == textBoxTWWB.Text
				&& weistereWerte == textBoxWVN1.Text
				&& weistereWerte == textBoxWVN2.Text
				&& weistereWerte == textBoxWVN3.Text
				&& weistereWerte == textBoxWVN4.Text
				&& weistereWerte == textBoxWVN5.Text
				&& weistereWerte == textBoxKV.Text
				)
			{
				// Setting Checked raises CheckedChanged, and that handler does the enabling and
				// disabling; the Focus call then lands on the radio button rather than on the box
				// the handler focused.
				radioButtonRepräsentativ.Checked=true; 
				radioButtonRepräsentativ.Focus();
			}
			else
			{
				radioButtonEinzeln.Checked=true; 
				radioButtonEinzeln.Focus();
			}
			// Sets the initial enabled state of the justification box from the loaded values.
			updateButtons();
		}

		/// <summary>
		/// Neither this handler nor its counterpart reads Checked. When the user switches modes,
		/// both run, because the sibling button is unchecked too, and whichever runs last decides
		/// which boxes end up enabled.
		/// </summary>
		private void radioButtonRepräsentativ_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxFaktor.Enabled=true;
			textBoxFaktor.Focus();
			// The separate boxes are only disabled, not cleared: buttonOk_Click still saves their
			// texts under their own keys.
			textBoxWe.Enabled=false;
			textBoxF.Enabled=false;
			textBoxHZ1.Enabled=false;
			textBoxHZ2.Enabled=false;
			textBoxLb1.Enabled=false;
			textBoxLb2.Enabled=false;
			textBoxLHPe.Enabled=false;
			textBoxWeHPe.Enabled=false;
			textBoxZA.Enabled=false;
			textBoxPN.Enabled=false;
			textBoxKV.Enabled=false;
			textBoxS.Enabled=false;
			textBoxPU.Enabled=false;
			textBoxGA2.Enabled=false;
			textBoxPGA.Enabled=false;
            textBoxBHKW.Enabled = false;
            textBoxWSD.Enabled=false;
			textBoxHK.Enabled=false;
			textBoxTWWB.Enabled=false;
			textBoxWVN1.Enabled=false;
			textBoxWVN2.Enabled=false;
			textBoxWVN3.Enabled=false;
			textBoxWVN4.Enabled=false;
			textBoxWVN5.Enabled=false;
		}

		/// <summary>
		/// The mirror of the representative handler: textBoxFaktor is disabled but keeps its text,
		/// which is still saved as "Gesamt" on OK.
		/// </summary>
		private void radioButtonEinzeln_CheckedChanged(object sender, System.EventArgs e)
		{
			textBoxFaktor.Enabled=false;
			textBoxWe.Enabled=true;
			textBoxWe.Focus();
			textBoxF.Enabled=true;
			textBoxHZ1.Enabled=true;
			textBoxHZ2.Enabled=true;
			textBoxLb1.Enabled=true;
			textBoxLb2.Enabled=true;
			textBoxLHPe.Enabled=true;
			textBoxWeHPe.Enabled=true;
			textBoxZA.Enabled=true;
			textBoxPN.Enabled=true;
			textBoxKV.Enabled=true;
			textBoxS.Enabled=true;
			textBoxPU.Enabled=true;
			textBoxGA2.Enabled=true;
			textBoxPGA.Enabled=true;
            textBoxBHKW.Enabled = true;
            textBoxWSD.Enabled=true;
			textBoxHK.Enabled=true;
			textBoxTWWB.Enabled=true;
			textBoxWVN1.Enabled=true;
			textBoxWVN2.Enabled=true;
			textBoxWVN3.Enabled=true;
			textBoxWVN4.Enabled=true;
			textBoxWVN5.Enabled=true;
		}

		/// <summary>
		/// Despite its name, this handler is wired to textBoxFaktor.Validated, not Leave, so it
		/// runs only once the box has been validated.
		/// </summary>
		private void textBoxFaktor_Leave(object sender, System.EventArgs e)
		{
			// The text is copied verbatim: entering 1,2 puts "1,2" into all 24 separate boxes,
			// which keeps the text comparison in Load matching the next time the inlay opens.
			string preisfaktor=textBoxFaktor.Text;
			textBoxWe.Text=preisfaktor;
			textBoxF.Text=preisfaktor;
			textBoxHZ1.Text=preisfaktor;
			textBoxHZ2.Text=preisfaktor;
			textBoxLb1.Text=preisfaktor;
			textBoxLb2.Text=preisfaktor;
			textBoxLHPe.Text=preisfaktor;
			textBoxWeHPe.Text=preisfaktor;
			textBoxZA.Text=preisfaktor;
			textBoxPN.Text=preisfaktor;
			textBoxKV.Text=preisfaktor;
			textBoxS.Text=preisfaktor;
			textBoxPU.Text=preisfaktor;
			textBoxGA2.Text=preisfaktor;
			textBoxPGA.Text=preisfaktor;
            textBoxBHKW.Text=preisfaktor;
            textBoxWSD.Text=preisfaktor;
			textBoxHK.Text=preisfaktor;
			textBoxTWWB.Text=preisfaktor;
			textBoxWVN1.Text=preisfaktor;
			textBoxWVN2.Text=preisfaktor;
			textBoxWVN3.Text=preisfaktor;
			textBoxWVN4.Text=preisfaktor;
			textBoxWVN5.Text=preisfaktor;
			// Without this call, the justification box would keep the state computed from the
			// separate values before the copy.
			updateButtons();
		}

		/// <summary>
		/// Returns true when at least one of the 24 separate boxes differs from the default named
		/// by its TextStandard, which is standardPreisfaktor for every box. The comparison is
		/// numeric, so with a default of 1 both "1" and "1,000" count as unchanged.
		/// </summary>
		private bool requireText() 
		{
			bool string2evaluate = false;
			if (System.Convert.ToDouble(textBoxWe.Text)!=Stammdaten.getVorschlagswert(textBoxWe.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxF.Text)!=Stammdaten.getVorschlagswert(textBoxF.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxHZ1.Text)!=Stammdaten.getVorschlagswert(textBoxHZ1.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxHZ2.Text)!=Stammdaten.getVorschlagswert(textBoxHZ2.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxLb1.Text)!=Stammdaten.getVorschlagswert(textBoxLb1.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxLb2.Text)!=Stammdaten.getVorschlagswert(textBoxLb2.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxLHPe.Text)!=Stammdaten.getVorschlagswert(textBoxLHPe.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWeHPe.Text)!=Stammdaten.getVorschlagswert(textBoxWeHPe.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxZA.Text)!=Stammdaten.getVorschlagswert(textBoxZA.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxPN.Text)!=Stammdaten.getVorschlagswert(textBoxPN.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxKV.Text)!=Stammdaten.getVorschlagswert(textBoxKV.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxS.Text)!=Stammdaten.getVorschlagswert(textBoxS.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxPU.Text)!=Stammdaten.getVorschlagswert(textBoxPU.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxGA2.Text)!=Stammdaten.getVorschlagswert(textBoxGA2.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxPGA.Text)!=Stammdaten.getVorschlagswert(textBoxPGA.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxBHKW.Text)!=Stammdaten.getVorschlagswert(textBoxBHKW.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWSD.Text)!=Stammdaten.getVorschlagswert(textBoxWSD.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxHK.Text)!=Stammdaten.getVorschlagswert(textBoxHK.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxTWWB.Text)!=Stammdaten.getVorschlagswert(textBoxTWWB.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWVN1.Text)!=Stammdaten.getVorschlagswert(textBoxWVN1.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWVN2.Text)!=Stammdaten.getVorschlagswert(textBoxWVN2.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWVN3.Text)!=Stammdaten.getVorschlagswert(textBoxWVN3.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWVN4.Text)!=Stammdaten.getVorschlagswert(textBoxWVN4.TextStandard)) { string2evaluate = true; }
			if (System.Convert.ToDouble(textBoxWVN5.Text)!=Stammdaten.getVorschlagswert(textBoxWVN5.TextStandard)) { string2evaluate = true; }
			return(string2evaluate);
		}

		/// <summary>
		/// Refuses to save and leaves the project unchanged when a deviation exists and the
		/// justification is empty; otherwise it rewrites every factor and closes the inlay.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			bool requiresText = requireText();
			// The check is only on length, so a justification made of spaces is accepted.
			if (requiresText && textBoxBegründung.Text.Length <= 0)
			{
				MessageBox.Show("Es muss eine Begründung für die Abweichung von den Vorschlagswerten gegeben werden.");
				return;
			}
			Projekt projekt = ((MdiProjekt)ParentForm).projekt;
			// The factor set is emptied first and then refilled with 25 keys: "Gesamt" plus one
			// key for each separate box.
			projekt.preisfaktoren.Clear();
			// "Gesamt" is written in both modes, so the representative value survives a session
			// spent in the separate mode.
			projekt.preisfaktoren.setzeFaktor("Gesamt",System.Convert.ToDouble(textBoxFaktor.Text) );  	
			projekt.preisfaktoren.setzeFaktor("We",System.Convert.ToDouble(textBoxWe.Text) );  	
			projekt.preisfaktoren.setzeFaktor("F",System.Convert.ToDouble(textBoxF.Text) );  	
			projekt.preisfaktoren.setzeFaktor("HZ1",System.Convert.ToDouble(textBoxHZ1.Text) );  	
			projekt.preisfaktoren.setzeFaktor("HZ2",System.Convert.ToDouble(textBoxHZ2.Text) );  	
			projekt.preisfaktoren.setzeFaktor("Lb1",System.Convert.ToDouble(textBoxLb1.Text) );  	
			projekt.preisfaktoren.setzeFaktor("Lb2",System.Convert.ToDouble(textBoxLb2.Text) );  	
			projekt.preisfaktoren.setzeFaktor("LHPe",System.Convert.ToDouble(textBoxLHPe.Text) );  	
			projekt.preisfaktoren.setzeFaktor("WeHPe",System.Convert.ToDouble(textBoxWeHPe.Text) );
			projekt.preisfaktoren.setzeFaktor("ZA",System.Convert.ToDouble(textBoxZA.Text) ); 
			projekt.preisfaktoren.setzeFaktor("PN",System.Convert.ToDouble(textBoxPN.Text) );  	
			projekt.preisfaktoren.setzeFaktor("KV",System.Convert.ToDouble(textBoxKV.Text) );  	
			projekt.preisfaktoren.setzeFaktor("S",System.Convert.ToDouble(textBoxS.Text) ); 
			projekt.preisfaktoren.setzeFaktor("PU",System.Convert.ToDouble(textBoxPU.Text) );  	
			projekt.preisfaktoren.setzeFaktor("GA2",System.Convert.ToDouble(textBoxGA2.Text) );  
			projekt.preisfaktoren.setzeFaktor("PGA",System.Convert.ToDouble(textBoxPGA.Text) );  
            projekt.preisfaktoren.setzeFaktor("BHKW", System.Convert.ToDouble(textBoxBHKW.Text));
            projekt.preisfaktoren.setzeFaktor("WSD",System.Convert.ToDouble(textBoxWSD.Text) ); 
			projekt.preisfaktoren.setzeFaktor("HK",System.Convert.ToDouble(textBoxHK.Text) ); 
			projekt.preisfaktoren.setzeFaktor("TWWB",System.Convert.ToDouble(textBoxTWWB.Text) ); 
			projekt.preisfaktoren.setzeFaktor("WVN1",System.Convert.ToDouble(textBoxWVN1.Text) );  	
			projekt.preisfaktoren.setzeFaktor("WVN2",System.Convert.ToDouble(textBoxWVN2.Text) );  	
			projekt.preisfaktoren.setzeFaktor("WVN3",System.Convert.ToDouble(textBoxWVN3.Text) );  	
			projekt.preisfaktoren.setzeFaktor("WVN4",System.Convert.ToDouble(textBoxWVN4.Text) ); 
			projekt.preisfaktoren.setzeFaktor("WVN5",System.Convert.ToDouble(textBoxWVN5.Text) ); 
			// A justification is stored only when requireText found a deviation; otherwise an
			// empty string is stored, which discards any text the user typed while all values were
			// at the default.
			if (requiresText) {projekt.begründungen.setzeBegründung("preisfaktoren",textBoxBegründung.Text); }
			else {projekt.begründungen.setzeBegründung("preisfaktoren",""); }
			// The project is marked as modified before Dispose tears down the inlay itself.
			projekt.setModified();
			Dispose();
		}

		/// <summary>
		/// Opens the topic "Allg_Preisfaktoren.htm" in the help file returned by
		/// Stammdaten.getHelpPath.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic,"Allg_Preisfaktoren.htm");
		}

		/// <summary>
		/// Called after loading, after the representative value is copied, and after every
		/// Validated event of a separate box, so the justification box follows the values.
		/// </summary>
		private void updateButtons() 
		{
			// Begründungstextfeld aktivieren (wenn erforderlich)
			textBoxBegründung.Enabled=requireText();
		}

		/// <summary>
		/// Shared Validated handler for all 24 separate boxes, not only textBoxWe.
		/// </summary>
		private void textBoxWe_Validated(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		/// <summary>
		/// Empty handler referenced by InitializeComponent; removing it requires removing that
		/// wiring as well, or the class no longer compiles.
		/// </summary>
		private void groupBox3_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Empty TextChanged handler wired in InitializeComponent; it also fires when Load or the
		/// representative copy sets the text.
		/// </summary>
		private void textBoxKV_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Empty TextChanged handler wired in InitializeComponent, like the one for textBoxKV.
		/// </summary>
		private void textBoxS_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Empty click handler for the label "Pumpen/Regelung"; it is kept only because
		/// InitializeComponent subscribes it.
		/// </summary>
		private void label17_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Empty Enter handler for the mode group box, referenced by InitializeComponent.
		/// </summary>
		private void groupBox1_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Empty Enter handler for the representative factor group box, referenced by
		/// InitializeComponent.
		/// </summary>
		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}
	}
}
