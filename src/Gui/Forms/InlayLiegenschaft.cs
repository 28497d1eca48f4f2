/*
 * Edits the heat demand of the project's Liegenschaft and shows the resulting total plant output
 * and annual heat demand. Load sums the Hausstation demands as proposals in MW, shows the stored
 * values and sets the three radio groups. Every radio button that becomes checked and every
 * validated text box leads to zeigeErgebnis. zeigeErgebnis computes on a fresh Liegenschaft filled
 * by übernehmen, then restores the project's own object and loss switch. Only OK writes the inputs
 * into the project, and only if every field parses as a number.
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
	/// Inlay für den Wärmebedarf der Liegenschaft: Q(N), Q(RLT), Q(TWW), Q(Son) mit den
	/// Gleichzeitigkeitsfaktoren g1-g4, Verfahren 2 mit Q(Ges.,Eing.) und g5, der Wärmeverlust (Faktor
	/// f1 oder Verlust des Wärmeverteilnetzes) und der Jahreswärmebedarf (bva und fV oder Q(Wa)).
	/// Daraus bestimmt das Projekt die Gesamtanlagenleistung und den Jahreswärmebedarf der WEA.
	/// </summary>
	public class InlayLiegenschaft : InlayDialogVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQN;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQN;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxG1;
		private System.Windows.Forms.Label label4;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQRLT;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQRLT;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxG2;
		private System.Windows.Forms.Label label7;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQTWW;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQTWW;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxG3;
		private System.Windows.Forms.Label label10;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQSon;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQSon;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxG4;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonVerfahren1;
		private System.Windows.Forms.RadioButton radioButtonVerfahren2;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQGebE;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQGebE;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxG5;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButtonVerlustfaktor;
		private System.Windows.Forms.RadioButton radioButtonVerlustNetz;
		private System.Windows.Forms.Label label15;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxF1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.RadioButton radioButtonEingabe1;
		private System.Windows.Forms.Label label16;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBva;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFV;
		private System.Windows.Forms.RadioButton radioButtonEingabe2;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQWa;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQWa;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label20;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelQAnl;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQAnl;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private Alterel.Gui.Elements.IndexedLabel indexedLabelJahreswärmebedarf;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahreswärmebedarf;
		private System.Windows.Forms.Label label23;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.ComponentModel.Container components = null;

		public InlayLiegenschaft(Projekt pr)
		{
			// Das Projekt wird vor dem Aufbau der Steuerelemente gesetzt, damit Load es vorfindet.
			curProjekt = pr;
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.indexedLabelQN = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQN = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxG1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label4 = new System.Windows.Forms.Label();
			this.indexedLabelQRLT = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQRLT = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.textBoxG2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label7 = new System.Windows.Forms.Label();
			this.indexedLabelQTWW = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQTWW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxG3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label10 = new System.Windows.Forms.Label();
			this.indexedLabelQSon = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQSon = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxG4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonVerfahren1 = new System.Windows.Forms.RadioButton();
			this.radioButtonVerfahren2 = new System.Windows.Forms.RadioButton();
			this.indexedLabelQGebE = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQGebE = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxG5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButtonVerlustfaktor = new System.Windows.Forms.RadioButton();
			this.radioButtonVerlustNetz = new System.Windows.Forms.RadioButton();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxF1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButtonEingabe1 = new System.Windows.Forms.RadioButton();
			this.label16 = new System.Windows.Forms.Label();
			this.textBoxBva = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxFV = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.radioButtonEingabe2 = new System.Windows.Forms.RadioButton();
			this.indexedLabelQWa = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQWa = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label19 = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label20 = new System.Windows.Forms.Label();
			this.indexedLabelQAnl = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxQAnl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.indexedLabelJahreswärmebedarf = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxJahreswärmebedarf = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label23 = new System.Windows.Forms.Label();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 556);
			this.buttonOk.TabIndex = 20;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 556);
			this.buttonAbbrechen.TabIndex = 21;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.indexedLabelQN);
			this.groupBox1.Controls.Add(this.textBoxQN);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.textBoxG1);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.indexedLabelQRLT);
			this.groupBox1.Controls.Add(this.textBoxQRLT);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.textBoxG2);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.indexedLabelQTWW);
			this.groupBox1.Controls.Add(this.textBoxQTWW);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBoxG3);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.indexedLabelQSon);
			this.groupBox1.Controls.Add(this.textBoxQSon);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.textBoxG4);
			this.groupBox1.Location = new System.Drawing.Point(8, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(640, 136);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Wärmebedarf und Gleichzeitigkeitsfaktoren (Vorschlag: Summe der Hausstationen)";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 23);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Normwärmebedarf";
			// 
			// indexedLabelQN
			// 
			this.indexedLabelQN.IndexText = "N";
			this.indexedLabelQN.LabelText = "Q";
			this.indexedLabelQN.Location = new System.Drawing.Point(216, 20);
			this.indexedLabelQN.Name = "indexedLabelQN";
			this.indexedLabelQN.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQN.TabIndex = 1;
			this.indexedLabelQN.TabStop = false;
			// 
			// textBoxQN
			// 
			this.textBoxQN.Fehlermeldung = "Q(N) in MW: bitte eine Zahl eingeben";
			this.textBoxQN.Location = new System.Drawing.Point(264, 20);
			this.textBoxQN.MaxValue = null;
			this.textBoxQN.MinValue = null;
			this.textBoxQN.Name = "textBoxQN";
			this.textBoxQN.Nachkommastellen = 3;
			this.textBoxQN.Size = new System.Drawing.Size(90, 20);
			this.textBoxQN.TabIndex = 2;
			this.textBoxQN.Testwert = null;
			this.textBoxQN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQN.TextStandard = null;
			this.textBoxQN.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(360, 23);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "MW";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(420, 23);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "g1";
			// 
			// textBoxG1
			// 
			this.textBoxG1.Fehlermeldung = "g1: bitte eine Zahl eingeben";
			this.textBoxG1.Location = new System.Drawing.Point(488, 20);
			this.textBoxG1.MaxValue = null;
			this.textBoxG1.MinValue = null;
			this.textBoxG1.Name = "textBoxG1";
			this.textBoxG1.Nachkommastellen = 2;
			this.textBoxG1.Size = new System.Drawing.Size(60, 20);
			this.textBoxG1.TabIndex = 5;
			this.textBoxG1.Testwert = null;
			this.textBoxG1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxG1.TextStandard = "g1L";
			this.textBoxG1.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 51);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Wärmebedarf für RLT";
			// 
			// indexedLabelQRLT
			// 
			this.indexedLabelQRLT.IndexText = "RLT";
			this.indexedLabelQRLT.LabelText = "Q";
			this.indexedLabelQRLT.Location = new System.Drawing.Point(216, 48);
			this.indexedLabelQRLT.Name = "indexedLabelQRLT";
			this.indexedLabelQRLT.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQRLT.TabIndex = 7;
			this.indexedLabelQRLT.TabStop = false;
			// 
			// textBoxQRLT
			// 
			this.textBoxQRLT.Fehlermeldung = "Q(RLT) in MW: bitte eine Zahl eingeben";
			this.textBoxQRLT.Location = new System.Drawing.Point(264, 48);
			this.textBoxQRLT.MaxValue = null;
			this.textBoxQRLT.MinValue = null;
			this.textBoxQRLT.Name = "textBoxQRLT";
			this.textBoxQRLT.Nachkommastellen = 3;
			this.textBoxQRLT.Size = new System.Drawing.Size(90, 20);
			this.textBoxQRLT.TabIndex = 8;
			this.textBoxQRLT.Testwert = null;
			this.textBoxQRLT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQRLT.TextStandard = null;
			this.textBoxQRLT.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(360, 51);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 16);
			this.label5.TabIndex = 9;
			this.label5.Text = "MW";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(420, 51);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(60, 16);
			this.label6.TabIndex = 10;
			this.label6.Text = "g2";
			// 
			// textBoxG2
			// 
			this.textBoxG2.Fehlermeldung = "g2: bitte eine Zahl eingeben";
			this.textBoxG2.Location = new System.Drawing.Point(488, 48);
			this.textBoxG2.MaxValue = null;
			this.textBoxG2.MinValue = null;
			this.textBoxG2.Name = "textBoxG2";
			this.textBoxG2.Nachkommastellen = 2;
			this.textBoxG2.Size = new System.Drawing.Size(60, 20);
			this.textBoxG2.TabIndex = 11;
			this.textBoxG2.Testwert = null;
			this.textBoxG2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxG2.TextStandard = "g2L";
			this.textBoxG2.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 79);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(200, 16);
			this.label7.TabIndex = 12;
			this.label7.Text = "Wärmebedarf für TWW";
			// 
			// indexedLabelQTWW
			// 
			this.indexedLabelQTWW.IndexText = "TWW";
			this.indexedLabelQTWW.LabelText = "Q";
			this.indexedLabelQTWW.Location = new System.Drawing.Point(216, 76);
			this.indexedLabelQTWW.Name = "indexedLabelQTWW";
			this.indexedLabelQTWW.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQTWW.TabIndex = 13;
			this.indexedLabelQTWW.TabStop = false;
			// 
			// textBoxQTWW
			// 
			this.textBoxQTWW.Fehlermeldung = "Q(TWW) in MW: bitte eine Zahl eingeben";
			this.textBoxQTWW.Location = new System.Drawing.Point(264, 76);
			this.textBoxQTWW.MaxValue = null;
			this.textBoxQTWW.MinValue = null;
			this.textBoxQTWW.Name = "textBoxQTWW";
			this.textBoxQTWW.Nachkommastellen = 3;
			this.textBoxQTWW.Size = new System.Drawing.Size(90, 20);
			this.textBoxQTWW.TabIndex = 14;
			this.textBoxQTWW.Testwert = null;
			this.textBoxQTWW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQTWW.TextStandard = null;
			this.textBoxQTWW.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(360, 79);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(40, 16);
			this.label8.TabIndex = 15;
			this.label8.Text = "MW";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(420, 79);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(60, 16);
			this.label9.TabIndex = 16;
			this.label9.Text = "g3";
			// 
			// textBoxG3
			// 
			this.textBoxG3.Fehlermeldung = "g3: bitte eine Zahl eingeben";
			this.textBoxG3.Location = new System.Drawing.Point(488, 76);
			this.textBoxG3.MaxValue = null;
			this.textBoxG3.MinValue = null;
			this.textBoxG3.Name = "textBoxG3";
			this.textBoxG3.Nachkommastellen = 2;
			this.textBoxG3.Size = new System.Drawing.Size(60, 20);
			this.textBoxG3.TabIndex = 17;
			this.textBoxG3.Testwert = null;
			this.textBoxG3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxG3.TextStandard = "g3L";
			this.textBoxG3.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 107);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(200, 16);
			this.label10.TabIndex = 18;
			this.label10.Text = "Sonstiger Wärmebedarf";
			// 
			// indexedLabelQSon
			// 
			this.indexedLabelQSon.IndexText = "Son";
			this.indexedLabelQSon.LabelText = "Q";
			this.indexedLabelQSon.Location = new System.Drawing.Point(216, 104);
			this.indexedLabelQSon.Name = "indexedLabelQSon";
			this.indexedLabelQSon.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQSon.TabIndex = 19;
			this.indexedLabelQSon.TabStop = false;
			// 
			// textBoxQSon
			// 
			this.textBoxQSon.Fehlermeldung = "Q(Son) in MW: bitte eine Zahl eingeben";
			this.textBoxQSon.Location = new System.Drawing.Point(264, 104);
			this.textBoxQSon.MaxValue = null;
			this.textBoxQSon.MinValue = null;
			this.textBoxQSon.Name = "textBoxQSon";
			this.textBoxQSon.Nachkommastellen = 3;
			this.textBoxQSon.Size = new System.Drawing.Size(90, 20);
			this.textBoxQSon.TabIndex = 20;
			this.textBoxQSon.Testwert = null;
			this.textBoxQSon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQSon.TextStandard = null;
			this.textBoxQSon.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(360, 107);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(40, 16);
			this.label11.TabIndex = 21;
			this.label11.Text = "MW";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(420, 107);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(60, 16);
			this.label12.TabIndex = 22;
			this.label12.Text = "g4";
			// 
			// textBoxG4
			// 
			this.textBoxG4.Fehlermeldung = "g4: bitte eine Zahl eingeben";
			this.textBoxG4.Location = new System.Drawing.Point(488, 104);
			this.textBoxG4.MaxValue = null;
			this.textBoxG4.MinValue = null;
			this.textBoxG4.Name = "textBoxG4";
			this.textBoxG4.Nachkommastellen = 2;
			this.textBoxG4.Size = new System.Drawing.Size(60, 20);
			this.textBoxG4.TabIndex = 23;
			this.textBoxG4.Testwert = null;
			this.textBoxG4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxG4.TextStandard = "g4L";
			this.textBoxG4.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.radioButtonVerfahren1);
			this.groupBox2.Controls.Add(this.radioButtonVerfahren2);
			this.groupBox2.Controls.Add(this.indexedLabelQGebE);
			this.groupBox2.Controls.Add(this.textBoxQGebE);
			this.groupBox2.Controls.Add(this.label13);
			this.groupBox2.Controls.Add(this.label14);
			this.groupBox2.Controls.Add(this.textBoxG5);
			this.groupBox2.Location = new System.Drawing.Point(8, 172);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(640, 72);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Verfahren";
			// 
			// radioButtonVerfahren1
			// 
			this.radioButtonVerfahren1.Location = new System.Drawing.Point(8, 20);
			this.radioButtonVerfahren1.Name = "radioButtonVerfahren1";
			this.radioButtonVerfahren1.Size = new System.Drawing.Size(400, 20);
			this.radioButtonVerfahren1.TabIndex = 0;
			this.radioButtonVerfahren1.Text = "Verfahren 1";
			this.radioButtonVerfahren1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonVerfahren2
			// 
			this.radioButtonVerfahren2.Location = new System.Drawing.Point(8, 44);
			this.radioButtonVerfahren2.Name = "radioButtonVerfahren2";
			this.radioButtonVerfahren2.Size = new System.Drawing.Size(170, 20);
			this.radioButtonVerfahren2.TabIndex = 1;
			this.radioButtonVerfahren2.Text = "Verfahren 2";
			this.radioButtonVerfahren2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// indexedLabelQGebE
			// 
			this.indexedLabelQGebE.IndexText = "Ges.,Eing.";
			this.indexedLabelQGebE.LabelText = "Q";
			this.indexedLabelQGebE.Location = new System.Drawing.Point(190, 44);
			this.indexedLabelQGebE.Name = "indexedLabelQGebE";
			this.indexedLabelQGebE.Size = new System.Drawing.Size(70, 22);
			this.indexedLabelQGebE.TabIndex = 2;
			this.indexedLabelQGebE.TabStop = false;
			// 
			// textBoxQGebE
			// 
			this.textBoxQGebE.Fehlermeldung = "Q(Ges.,Eing.) in MW: bitte eine Zahl eingeben";
			this.textBoxQGebE.Location = new System.Drawing.Point(264, 44);
			this.textBoxQGebE.MaxValue = null;
			this.textBoxQGebE.MinValue = null;
			this.textBoxQGebE.Name = "textBoxQGebE";
			this.textBoxQGebE.Nachkommastellen = 3;
			this.textBoxQGebE.Size = new System.Drawing.Size(90, 20);
			this.textBoxQGebE.TabIndex = 3;
			this.textBoxQGebE.Testwert = null;
			this.textBoxQGebE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQGebE.TextStandard = null;
			this.textBoxQGebE.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(360, 47);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 16);
			this.label13.TabIndex = 4;
			this.label13.Text = "MW";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(420, 47);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(60, 16);
			this.label14.TabIndex = 5;
			this.label14.Text = "g5";
			// 
			// textBoxG5
			// 
			this.textBoxG5.Fehlermeldung = "g5: bitte eine Zahl eingeben";
			this.textBoxG5.Location = new System.Drawing.Point(488, 44);
			this.textBoxG5.MaxValue = null;
			this.textBoxG5.MinValue = null;
			this.textBoxG5.Name = "textBoxG5";
			this.textBoxG5.Nachkommastellen = 2;
			this.textBoxG5.Size = new System.Drawing.Size(60, 20);
			this.textBoxG5.TabIndex = 6;
			this.textBoxG5.Testwert = null;
			this.textBoxG5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxG5.TextStandard = "g5L";
			this.textBoxG5.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButtonVerlustfaktor);
			this.groupBox3.Controls.Add(this.radioButtonVerlustNetz);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.textBoxF1);
			this.groupBox3.Location = new System.Drawing.Point(8, 252);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(640, 72);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Wärmeverlust";
			// 
			// radioButtonVerlustfaktor
			// 
			this.radioButtonVerlustfaktor.Location = new System.Drawing.Point(8, 20);
			this.radioButtonVerlustfaktor.Name = "radioButtonVerlustfaktor";
			this.radioButtonVerlustfaktor.Size = new System.Drawing.Size(400, 20);
			this.radioButtonVerlustfaktor.TabIndex = 0;
			this.radioButtonVerlustfaktor.Text = "Wärmeverlustfaktor";
			this.radioButtonVerlustfaktor.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButtonVerlustNetz
			// 
			this.radioButtonVerlustNetz.Location = new System.Drawing.Point(8, 44);
			this.radioButtonVerlustNetz.Name = "radioButtonVerlustNetz";
			this.radioButtonVerlustNetz.Size = new System.Drawing.Size(400, 20);
			this.radioButtonVerlustNetz.TabIndex = 3;
			this.radioButtonVerlustNetz.Text = "Wärmeverlust des Wärmeverteilnetzes";
			this.radioButtonVerlustNetz.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(420, 23);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(60, 16);
			this.label15.TabIndex = 1;
			this.label15.Text = "f1";
			// 
			// textBoxF1
			// 
			this.textBoxF1.Fehlermeldung = "f1: bitte eine Zahl eingeben";
			this.textBoxF1.Location = new System.Drawing.Point(488, 20);
			this.textBoxF1.MaxValue = null;
			this.textBoxF1.MinValue = null;
			this.textBoxF1.Name = "textBoxF1";
			this.textBoxF1.Nachkommastellen = 2;
			this.textBoxF1.Size = new System.Drawing.Size(60, 20);
			this.textBoxF1.TabIndex = 2;
			this.textBoxF1.Testwert = null;
			this.textBoxF1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxF1.TextStandard = "standardF1";
			this.textBoxF1.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButtonEingabe1);
			this.groupBox4.Controls.Add(this.label16);
			this.groupBox4.Controls.Add(this.textBoxBva);
			this.groupBox4.Controls.Add(this.label17);
			this.groupBox4.Controls.Add(this.label18);
			this.groupBox4.Controls.Add(this.textBoxFV);
			this.groupBox4.Controls.Add(this.radioButtonEingabe2);
			this.groupBox4.Controls.Add(this.indexedLabelQWa);
			this.groupBox4.Controls.Add(this.textBoxQWa);
			this.groupBox4.Controls.Add(this.label19);
			this.groupBox4.Location = new System.Drawing.Point(8, 332);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(640, 100);
			this.groupBox4.TabIndex = 3;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Jahreswärmebedarf";
			// 
			// radioButtonEingabe1
			// 
			this.radioButtonEingabe1.Location = new System.Drawing.Point(8, 20);
			this.radioButtonEingabe1.Name = "radioButtonEingabe1";
			this.radioButtonEingabe1.Size = new System.Drawing.Size(400, 20);
			this.radioButtonEingabe1.TabIndex = 0;
			this.radioButtonEingabe1.Text = "Aus der Gesamtanlagenleistung mit bva und fV";
			this.radioButtonEingabe1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(24, 47);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(230, 16);
			this.label16.TabIndex = 1;
			this.label16.Text = "Jahresvolllaststunden bva";
			// 
			// textBoxBva
			// 
			this.textBoxBva.Fehlermeldung = "bva in h/a: bitte eine Zahl eingeben";
			this.textBoxBva.Location = new System.Drawing.Point(264, 44);
			this.textBoxBva.MaxValue = null;
			this.textBoxBva.MinValue = null;
			this.textBoxBva.Name = "textBoxBva";
			this.textBoxBva.Nachkommastellen = 0;
			this.textBoxBva.Size = new System.Drawing.Size(90, 20);
			this.textBoxBva.TabIndex = 2;
			this.textBoxBva.Testwert = null;
			this.textBoxBva.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxBva.TextStandard = "standardBva";
			this.textBoxBva.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(360, 47);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(40, 16);
			this.label17.TabIndex = 3;
			this.label17.Text = "h/a";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(420, 47);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(60, 16);
			this.label18.TabIndex = 4;
			this.label18.Text = "fV";
			// 
			// textBoxFV
			// 
			this.textBoxFV.Fehlermeldung = "fV: bitte eine Zahl eingeben";
			this.textBoxFV.Location = new System.Drawing.Point(488, 44);
			this.textBoxFV.MaxValue = null;
			this.textBoxFV.MinValue = null;
			this.textBoxFV.Name = "textBoxFV";
			this.textBoxFV.Nachkommastellen = 2;
			this.textBoxFV.Size = new System.Drawing.Size(60, 20);
			this.textBoxFV.TabIndex = 5;
			this.textBoxFV.Testwert = null;
			this.textBoxFV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFV.TextStandard = "standardFv";
			this.textBoxFV.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// radioButtonEingabe2
			// 
			this.radioButtonEingabe2.Location = new System.Drawing.Point(8, 72);
			this.radioButtonEingabe2.Name = "radioButtonEingabe2";
			this.radioButtonEingabe2.Size = new System.Drawing.Size(200, 20);
			this.radioButtonEingabe2.TabIndex = 6;
			this.radioButtonEingabe2.Text = "Eingabe";
			this.radioButtonEingabe2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// indexedLabelQWa
			// 
			this.indexedLabelQWa.IndexText = "Wa";
			this.indexedLabelQWa.LabelText = "Q";
			this.indexedLabelQWa.Location = new System.Drawing.Point(216, 72);
			this.indexedLabelQWa.Name = "indexedLabelQWa";
			this.indexedLabelQWa.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQWa.TabIndex = 7;
			this.indexedLabelQWa.TabStop = false;
			// 
			// textBoxQWa
			// 
			this.textBoxQWa.Fehlermeldung = "Q(Wa) in MWh/a: bitte eine Zahl eingeben";
			this.textBoxQWa.Location = new System.Drawing.Point(264, 72);
			this.textBoxQWa.MaxValue = null;
			this.textBoxQWa.MinValue = null;
			this.textBoxQWa.Name = "textBoxQWa";
			this.textBoxQWa.Nachkommastellen = 2;
			this.textBoxQWa.Size = new System.Drawing.Size(90, 20);
			this.textBoxQWa.TabIndex = 8;
			this.textBoxQWa.Testwert = null;
			this.textBoxQWa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQWa.TextStandard = null;
			this.textBoxQWa.Validated += new System.EventHandler(this.textBox_Validated);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(360, 75);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(50, 16);
			this.label19.TabIndex = 9;
			this.label19.Text = "MWh/a";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.indexedLabelQAnl);
			this.groupBox5.Controls.Add(this.textBoxQAnl);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.indexedLabelJahreswärmebedarf);
			this.groupBox5.Controls.Add(this.textBoxJahreswärmebedarf);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Location = new System.Drawing.Point(8, 440);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(640, 80);
			this.groupBox5.TabIndex = 4;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Ergebnis";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 23);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(200, 16);
			this.label20.TabIndex = 0;
			this.label20.Text = "Gesamtanlagenleistung";
			// 
			// indexedLabelQAnl
			// 
			this.indexedLabelQAnl.IndexText = "Anl";
			this.indexedLabelQAnl.LabelText = "Q";
			this.indexedLabelQAnl.Location = new System.Drawing.Point(216, 20);
			this.indexedLabelQAnl.Name = "indexedLabelQAnl";
			this.indexedLabelQAnl.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelQAnl.TabIndex = 1;
			this.indexedLabelQAnl.TabStop = false;
			// 
			// textBoxQAnl
			// 
			this.textBoxQAnl.Fehlermeldung = null;
			this.textBoxQAnl.Location = new System.Drawing.Point(264, 20);
			this.textBoxQAnl.MaxValue = null;
			this.textBoxQAnl.MinValue = null;
			this.textBoxQAnl.Name = "textBoxQAnl";
			this.textBoxQAnl.Nachkommastellen = 3;
			this.textBoxQAnl.Persistent = false;
			this.textBoxQAnl.ReadOnly = true;
			this.textBoxQAnl.Size = new System.Drawing.Size(90, 20);
			this.textBoxQAnl.TabIndex = 2;
			this.textBoxQAnl.TabStop = false;
			this.textBoxQAnl.Testwert = null;
			this.textBoxQAnl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQAnl.TextStandard = null;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(360, 23);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(40, 16);
			this.label21.TabIndex = 3;
			this.label21.Text = "MW";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 51);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(200, 16);
			this.label22.TabIndex = 4;
			this.label22.Text = "Jahreswärmebedarf";
			// 
			// indexedLabelJahreswärmebedarf
			// 
			this.indexedLabelJahreswärmebedarf.IndexText = "Wa";
			this.indexedLabelJahreswärmebedarf.LabelText = "Q";
			this.indexedLabelJahreswärmebedarf.Location = new System.Drawing.Point(216, 48);
			this.indexedLabelJahreswärmebedarf.Name = "indexedLabelJahreswärmebedarf";
			this.indexedLabelJahreswärmebedarf.Size = new System.Drawing.Size(44, 22);
			this.indexedLabelJahreswärmebedarf.TabIndex = 5;
			this.indexedLabelJahreswärmebedarf.TabStop = false;
			// 
			// textBoxJahreswärmebedarf
			// 
			this.textBoxJahreswärmebedarf.Fehlermeldung = null;
			this.textBoxJahreswärmebedarf.Location = new System.Drawing.Point(264, 48);
			this.textBoxJahreswärmebedarf.MaxValue = null;
			this.textBoxJahreswärmebedarf.MinValue = null;
			this.textBoxJahreswärmebedarf.Name = "textBoxJahreswärmebedarf";
			this.textBoxJahreswärmebedarf.Nachkommastellen = 2;
			this.textBoxJahreswärmebedarf.Persistent = false;
			this.textBoxJahreswärmebedarf.ReadOnly = true;
			this.textBoxJahreswärmebedarf.Size = new System.Drawing.Size(90, 20);
			this.textBoxJahreswärmebedarf.TabIndex = 6;
			this.textBoxJahreswärmebedarf.TabStop = false;
			this.textBoxJahreswärmebedarf.Testwert = null;
			this.textBoxJahreswärmebedarf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxJahreswärmebedarf.TextStandard = null;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(360, 51);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(50, 16);
			this.label23.TabIndex = 7;
			this.label23.Text = "MWh/a";
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(29, 530);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(480, 18);
			this.alarmBalken1.TabIndex = 5;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// InlayLiegenschaft
			// 
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayLiegenschaft";
			this.Load += new System.EventHandler(this.InlayLiegenschaft_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.groupBox3, 0);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox5, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Zeigt die Werte der Liegenschaft. Ohne eigenen Wert (NaN) stehen die Vorschläge: für
		/// Q(N), Q(RLT), Q(TWW) und Q(Son) die Summe der Hausstationen (kW) in MW, für die Faktoren
		/// die Vorschlagswerte der Stammdaten (TextStandard).
		/// </summary>
		private void InlayLiegenschaft_Load(object sender, System.EventArgs e)
		{
			Liegenschaft lg = curProjekt.liegenschaft;
			double qN = 0, qRLT = 0, qTWW = 0, qSon = 0;
			// Hausstation values are in kW. A project without stations yields proposals of 0.
			foreach (Hausstation hs in curProjekt.hausstationen)
			{
				// Eine Hausstation ohne Eingabe (NaN) trägt nichts bei.
				if (!Double.IsNaN(hs.qN)) qN += hs.qN;
				if (!Double.IsNaN(hs.qRLT)) qRLT += hs.qRLT;
				if (!Double.IsNaN(hs.qTWW)) qTWW += hs.qTWW;
				if (!Double.IsNaN(hs.qSon)) qSon += hs.qSon;
			}
			// Dividing by 1000 converts kW to MW, so 2500 kW becomes 2.5. ToString uses the
			// current culture, so a German system shows "2,5".
			textBoxQN.TextStandard = (qN / 1000).ToString();
			textBoxQRLT.TextStandard = (qRLT / 1000).ToString();
			textBoxQTWW.TextStandard = (qTWW / 1000).ToString();
			textBoxQSon.TextStandard = (qSon / 1000).ToString();

			anzeige(textBoxQN, lg.QN);
			anzeige(textBoxQRLT, lg.QRLT);
			anzeige(textBoxQTWW, lg.QTWW);
			anzeige(textBoxQSon, lg.QSon);
			anzeige(textBoxQGebE, lg.QGebE);
			anzeige(textBoxG1, lg.g1);
			anzeige(textBoxG2, lg.g2);
			anzeige(textBoxG3, lg.g3);
			anzeige(textBoxG4, lg.g4);
			anzeige(textBoxG5, lg.g5);
			anzeige(textBoxF1, lg.f1);
			anzeige(textBoxBva, lg.bva);
			anzeige(textBoxFV, lg.fV);
			anzeige(textBoxQWa, lg.QWa);

			// Ein neues Projekt hat verfahren und eingabe 0: es gelten Verfahren 1 und eingabe 1.
			if (lg.verfahren == 2) radioButtonVerfahren2.Checked = true;
			else radioButtonVerfahren1.Checked = true;
			// The loss choice is stored on the project, not on the Liegenschaft, which is why
			// zeigeErgebnis saves and restores it separately.
			if (curProjekt.verlustfaktorEingabe) radioButtonVerlustfaktor.Checked = true;
			else radioButtonVerlustNetz.Checked = true;
			if (lg.eingabe == 2) radioButtonEingabe2.Checked = true;
			else radioButtonEingabe1.Checked = true;
			// Sets which fields are enabled and fills the result boxes once all values and radio
			// buttons are in place.
			updateButtons();
		}

		/// <summary>
		/// Schreibt die Eingaben in die Liegenschaft und den Verlustschalter des Projekts pr.
		/// Wirft FormatException, wenn ein Feld keine Zahl enthält.
		/// </summary>
		private void übernehmen(Projekt pr)
		{
			Liegenschaft lg = pr.liegenschaft;
			// zahl throws at the first field that is not a number, which can leave lg partly
			// written. Callers must pass either a Liegenschaft that may be discarded or texts
			// already known to parse.
			lg.QN = zahl(textBoxQN.Text);
			lg.QRLT = zahl(textBoxQRLT.Text);
			lg.QTWW = zahl(textBoxQTWW.Text);
			lg.QSon = zahl(textBoxQSon.Text);
			lg.g1 = zahl(textBoxG1.Text);
			lg.g2 = zahl(textBoxG2.Text);
			lg.g3 = zahl(textBoxG3.Text);
			lg.g4 = zahl(textBoxG4.Text);
			// Anything but Verfahren 2 is stored as 1, the same rule Load applies when reading.
			lg.verfahren = radioButtonVerfahren2.Checked ? 2 : 1;
			lg.QGebE = zahl(textBoxQGebE.Text);
			lg.g5 = zahl(textBoxG5.Text);
			pr.verlustfaktorEingabe = radioButtonVerlustfaktor.Checked;
			lg.f1 = zahl(textBoxF1.Text);
			lg.eingabe = radioButtonEingabe2.Checked ? 2 : 1;
			lg.bva = zahl(textBoxBva.Text);
			lg.fV = zahl(textBoxFV.Text);
			lg.QWa = zahl(textBoxQWa.Text);
		}

		/// <summary>
		/// Zeigt Gesamtanlagenleistung und Jahreswärmebedarf, wie das Projekt sie aus den Eingaben
		/// berechnet. Gerechnet wird auf einer neuen Liegenschaft, die danach wieder der alten
		/// weicht: das Projekt ändert sich erst mit OK. Falsch, wenn ein Feld keine Zahl enthält.
		/// </summary>
		private bool zeigeErgebnis()
		{
			Liegenschaft lg = curProjekt.liegenschaft;
			bool verlustfaktor = curProjekt.verlustfaktorEingabe;
			try
			{
				// The fresh object absorbs partial writes when a field fails to parse. This keeps
				// the stored Liegenschaft unchanged while the user types.
				curProjekt.liegenschaft = new Liegenschaft();
				übernehmen(curProjekt);
				textBoxQAnl.Text = curProjekt.getGesamtanlagenleistung().ToString();
				textBoxJahreswärmebedarf.Text = curProjekt.getJahreswärmebedarf(false).ToString();
				return true;
			}
			catch (FormatException)
			{
				textBoxQAnl.Text = "";
				textBoxJahreswärmebedarf.Text = "";
				return false;
			}
			finally
			{
				// This also runs on success, so the computed values live only in the result boxes.
				curProjekt.liegenschaft = lg;
				curProjekt.verlustfaktorEingabe = verlustfaktor;
			}
		}

		/// <summary>
		/// Q(Ges.,Eing.) und g5 gelten nur unter Verfahren 2, f1 nur mit dem Verlustfaktor, bva und
		/// fV nur, wenn der Jahreswärmebedarf berechnet, Q(Wa) nur, wenn er eingegeben wird.
		/// </summary>
		private void updateButtons()
		{
			textBoxQGebE.Enabled = radioButtonVerfahren2.Checked;
			textBoxG5.Enabled = radioButtonVerfahren2.Checked;
			textBoxF1.Enabled = radioButtonVerlustfaktor.Checked;
			textBoxBva.Enabled = radioButtonEingabe1.Checked;
			textBoxFV.Enabled = radioButtonEingabe1.Checked;
			textBoxQWa.Enabled = radioButtonEingabe2.Checked;
			// Recomputes because the radio choices feed verfahren, eingabe and the loss switch.
			zeigeErgebnis();
		}

		private void radioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// Switching a group raises CheckedChanged on both buttons. Reacting only to the newly
			// checked one recomputes once per switch.
			if (((RadioButton)sender).Checked)
				updateButtons();
		}

		private void textBox_Validated(object sender, System.EventArgs e)
		{
			// Validated is raised after focus leaves a box and its validation was not cancelled,
			// so the result follows each finished entry.
			zeigeErgebnis();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Recomputes with the current texts, because a box that still has focus may not have
			// raised Validated yet. False means some field does not parse.
			if (!zeigeErgebnis())
			{
				alarmBalken1.Meldung = "Bitte prüfen Sie die eingegebenen Werte.";
				return;
			}
			// Writes the same inputs into the real Liegenschaft. zeigeErgebnis has just parsed
			// every one of these texts, so this pass is not expected to stop halfway.
			übernehmen(curProjekt);
			curProjekt.setModified();
			Dispose();
		}
	}
}
