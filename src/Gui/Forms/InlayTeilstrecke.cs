/*
 * Shows one partial section (Teilstrecke) of one strand in the project's network data and lets the
 * user create or edit it. The constructor calls myCreate, which decides between new and edit mode
 * and fixes the strand and section indices; the Load handler then fills every control through
 * myLoad, using defaults from Stammdaten overlaid with the stored record. After that, control
 * events chain into a set of recalculations: updateButtons, updateQTS, updateDimension,
 * calcTrassenmeter, calc_Druckverlust and calc_Wärmeverlust all read from and write to the form's
 * text boxes. OK, Weiter and Vorher first check the input with isVollständig and isLängeErlaubt,
 * then call save. Weiter and Vorher then reload the same form for the neighbouring section, while
 * OK raises OnFertig and disposes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms {
	public class InlayTeilstrecke : InlayDialogVorlage {
		private Label label1;
		private System.ComponentModel.Container components = null;
		private TextBoxNurKommazahl textBoxStrangNr;
		private Label labelStrangBez;
		private System.Windows.Forms.TextBox textBoxStrangBez;
		private TextBoxNurKommazahl textBoxTSNr;
		private Label label2;
		private System.Windows.Forms.RadioButton radioButtonNeubau;
		private System.Windows.Forms.RadioButton radioButtonVorhanden;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxTSArt;
		private System.Windows.Forms.ComboBox comboBoxTSTyp;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox comboBoxSträngeA;
		private System.Windows.Forms.ComboBox comboBoxSträngeB;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.ComboBox comboBoxGeb;
		private IndexedLabel indexedLabel1;
		private System.Windows.Forms.Label label8;
		private TextBoxNurKommazahl textBoxQTS;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private TextBoxNurKommazahl textBoxOberirdisch;
		private TextBoxNurKommazahl textBoxWasserdicht;
		private TextBoxNurKommazahl textBoxDruckwasserdicht;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox checkBoxTeilstreckeneintritt;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private TextBoxNurKommazahl textBoxImErdreich;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private TextBoxNurKommazahl textBoxÜberErdreich;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private TextBoxNurKommazahl textBoxImGebäude;
		private System.Windows.Forms.Label label24;
		private TextBoxNurKommazahl textBoxTrassenmeter;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox comboBoxDN;
		private System.Windows.Forms.Label label27;
		private IndexedLabel indexedLabel2;
		private TextBoxNurKommazahl textBoxDruckverlust;
		private System.Windows.Forms.Label label28;
		private Label label29;
		private IndexedLabel indexedLabel3;
		private Label label30;
		private TextBoxNurKommazahl textBoxWärmeverlust;
		private Button buttonVorher;
		private Button buttonWeiter;
		private AlarmBalken alarmBalken1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkBoxBuskabelWeiternutzen;

		/// <summary>
		/// true, wenn die TS neu in die Liste eingefügt wird.
		/// false, wenn eine vorhandene TS editiert wird.
		/// </summary>
		private bool modusNeu;
		/// <summary>
		/// Index into stränge. It is shown to the user as strangIndex + 1 and is also the leading
		/// digit of every displayed section number.
		/// </summary>
		private int strangIndex = -1;
		/// <summary>
		/// In edit mode this is an index into the strand's teilstrecken list. In new mode myCreate
		/// stores the first free section number here instead, so it is not a list index then.
		/// </summary>
		private int streckeIndex = -1;
		/// <summary>
		/// Re-entrancy guard for fillStranglisten. It is set while that method restores a
		/// selection, so the SelectedIndexChanged that the restore triggers does not rebuild the
		/// lists again.
		/// </summary>
		private bool ignore = false;
		/// <summary>
		/// For streckeI == -1, searches for the smallest section number starting at 1 that no
		/// section uses, and restarts the scan (i = -1) after every hit so entries already passed
		/// are checked again. For numbers 1, 3, 2: the 1 moves nr to 2, the 2 moves it to 3, the 3
		/// moves it to 4, and the result is 4.
		/// </summary>
		private void myCreate(Projekt pr, int strangI, int streckeI) {
			if (streckeI == -1) {
				modusNeu = true;
				int nr = 1;
				for (int i = 0; i < pr.tempWvn.stränge[strangI].teilstrecken.Count; i++) {
					if (((WVNTeilstrecke)pr.tempWvn.stränge[strangI].teilstrecken[i]).nr == nr) {
						nr++;
						i = -1;
					}
				}
				streckeI = nr;
			} else {
				modusNeu = false;
			}
			curProjekt = pr;
			strangIndex = strangI;
			streckeIndex = streckeI;
		}

		/// <summary>
		/// myCreate only sets fields and touches no control, so it can run before
		/// InitializeComponent. The controls are filled later, in the Load handler.
		/// </summary>
		public InlayTeilstrecke(Projekt pr, int strangI, int streckeI) {
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			myCreate(pr, strangI, streckeI);
			InitializeComponent();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxStrangNr = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.labelStrangBez = new System.Windows.Forms.Label();
			this.textBoxStrangBez = new System.Windows.Forms.TextBox();
			this.textBoxTSNr = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label2 = new System.Windows.Forms.Label();
			this.radioButtonNeubau = new System.Windows.Forms.RadioButton();
			this.radioButtonVorhanden = new System.Windows.Forms.RadioButton();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxTSArt = new System.Windows.Forms.ComboBox();
			this.comboBoxTSTyp = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.comboBoxSträngeA = new System.Windows.Forms.ComboBox();
			this.comboBoxSträngeB = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxGeb = new System.Windows.Forms.ComboBox();
			this.indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxQTS = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxDruckwasserdicht = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxWasserdicht = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxOberirdisch = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.checkBoxTeilstreckeneintritt = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBoxTrassenmeter = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxImErdreich = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxÜberErdreich = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxImGebäude = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.comboBoxDN = new System.Windows.Forms.ComboBox();
			this.label27 = new System.Windows.Forms.Label();
			this.indexedLabel2 = new Alterel.Gui.Elements.IndexedLabel();
			this.textBoxDruckverlust = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.textBoxWärmeverlust = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.indexedLabel3 = new Alterel.Gui.Elements.IndexedLabel();
			this.label30 = new System.Windows.Forms.Label();
			this.buttonVorher = new System.Windows.Forms.Button();
			this.buttonWeiter = new System.Windows.Forms.Button();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.checkBoxBuskabelWeiternutzen = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(8, 450);
			this.buttonOk.Size = new System.Drawing.Size(80, 24);
			this.buttonOk.TabIndex = 11;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(280, 450);
			this.buttonAbbrechen.TabIndex = 14;
			this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 4;
			this.label1.Text = "Strang-Nr.:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxStrangNr
			// 
			this.textBoxStrangNr.Fehlermeldung = null;
			this.textBoxStrangNr.Location = new System.Drawing.Point(72, 24);
			this.textBoxStrangNr.MaxValue = null;
			this.textBoxStrangNr.MinValue = null;
			this.textBoxStrangNr.Nachkommastellen = 0;
			this.textBoxStrangNr.Name = "textBoxStrangNr";
			this.textBoxStrangNr.ReadOnly = true;
			this.textBoxStrangNr.Size = new System.Drawing.Size(48, 20);
			this.textBoxStrangNr.TabIndex = 5;
			this.textBoxStrangNr.TabStop = false;
			this.textBoxStrangNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxStrangNr.TextStandard = null;
			// 
			// labelStrangBez
			// 
			this.labelStrangBez.Location = new System.Drawing.Point(120, 24);
			this.labelStrangBez.Name = "labelStrangBez";
			this.labelStrangBez.Size = new System.Drawing.Size(80, 24);
			this.labelStrangBez.TabIndex = 6;
			this.labelStrangBez.Text = "Bezeichnung:";
			this.labelStrangBez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxStrangBez
			// 
			this.textBoxStrangBez.Location = new System.Drawing.Point(200, 24);
			this.textBoxStrangBez.Name = "textBoxStrangBez";
			this.textBoxStrangBez.ReadOnly = true;
			this.textBoxStrangBez.Size = new System.Drawing.Size(320, 20);
			this.textBoxStrangBez.TabIndex = 7;
			this.textBoxStrangBez.TabStop = false;
			this.textBoxStrangBez.Text = "textBox1";
			// 
			// textBoxTSNr
			// 
			this.textBoxTSNr.Fehlermeldung = null;
			this.textBoxTSNr.Location = new System.Drawing.Point(72, 56);
			this.textBoxTSNr.MaxValue = null;
			this.textBoxTSNr.MinValue = null;
			this.textBoxTSNr.Nachkommastellen = 0;
			this.textBoxTSNr.Name = "textBoxTSNr";
			this.textBoxTSNr.Size = new System.Drawing.Size(48, 20);
			this.textBoxTSNr.TabIndex = 0;
			this.textBoxTSNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxTSNr.TextStandard = null;
			this.textBoxTSNr.Validated += new System.EventHandler(this.textBoxTSNr_Validated);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 56);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(48, 23);
			this.label2.TabIndex = 8;
			this.label2.Text = "TS-Nr.:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// radioButtonNeubau
			// 
			this.radioButtonNeubau.Location = new System.Drawing.Point(160, 56);
			this.radioButtonNeubau.Name = "radioButtonNeubau";
			this.radioButtonNeubau.Size = new System.Drawing.Size(64, 16);
			this.radioButtonNeubau.TabIndex = 1;
			this.radioButtonNeubau.Text = "Neubau";
			this.radioButtonNeubau.CheckedChanged += new System.EventHandler(this.radioButtonNeubau_CheckedChanged);
			// 
			// radioButtonVorhanden
			// 
			this.radioButtonVorhanden.Location = new System.Drawing.Point(232, 56);
			this.radioButtonVorhanden.Name = "radioButtonVorhanden";
			this.radioButtonVorhanden.Size = new System.Drawing.Size(80, 16);
			this.radioButtonVorhanden.TabIndex = 2;
			this.radioButtonVorhanden.Text = "Vorhanden";
			this.radioButtonVorhanden.CheckedChanged += new System.EventHandler(this.radioButtonVorhanden_CheckedChanged);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 111);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(48, 23);
			this.label3.TabIndex = 12;
			this.label3.Text = "TS-Art:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxTSArt
			// 
			this.comboBoxTSArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTSArt.Items.AddRange(new object[] {
            "A (Anschlussleitung)",
            "V (Versorgungsleitung)",
            "H (Hauptleitung)",
            "T (Transportleitung)"});
			this.comboBoxTSArt.Location = new System.Drawing.Point(72, 111);
			this.comboBoxTSArt.Name = "comboBoxTSArt";
			this.comboBoxTSArt.Size = new System.Drawing.Size(144, 21);
			this.comboBoxTSArt.TabIndex = 4;
			this.comboBoxTSArt.SelectedIndexChanged += new System.EventHandler(this.comboBoxTSArt_SelectedIndexChanged);
			// 
			// comboBoxTSTyp
			// 
			this.comboBoxTSTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxTSTyp.Items.AddRange(new object[] {
            "Alt-KMR",
            "Fernheizkabel/NEU-KMR",
			"im Haubenkanal"});
			this.comboBoxTSTyp.Location = new System.Drawing.Point(400, 56);
			this.comboBoxTSTyp.Name = "comboBoxTSTyp";
			this.comboBoxTSTyp.Size = new System.Drawing.Size(144, 21);
			this.comboBoxTSTyp.TabIndex = 3;
			this.comboBoxTSTyp.SelectedIndexChanged += new System.EventHandler(this.comboBoxTSTyp_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(336, 56);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 23);
			this.label4.TabIndex = 14;
			this.label4.Text = "TS-Typ:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(72, 135);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 23);
			this.label5.TabIndex = 16;
			this.label5.Text = "gebildet aus TS:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxSträngeA
			// 
			this.comboBoxSträngeA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSträngeA.Location = new System.Drawing.Point(160, 135);
			this.comboBoxSträngeA.Name = "comboBoxSträngeA";
			this.comboBoxSträngeA.Size = new System.Drawing.Size(56, 21);
			this.comboBoxSträngeA.TabIndex = 6;
			this.comboBoxSträngeA.SelectedIndexChanged += new System.EventHandler(this.comboBoxSträngeA_SelectedIndexChanged);
			// 
			// comboBoxSträngeB
			// 
			this.comboBoxSträngeB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSträngeB.Location = new System.Drawing.Point(256, 135);
			this.comboBoxSträngeB.Name = "comboBoxSträngeB";
			this.comboBoxSträngeB.Size = new System.Drawing.Size(56, 21);
			this.comboBoxSträngeB.TabIndex = 7;
			this.comboBoxSträngeB.SelectedIndexChanged += new System.EventHandler(this.comboBoxSträngeB_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(216, 135);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(32, 23);
			this.label6.TabIndex = 18;
			this.label6.Text = "und";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(256, 111);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 23);
			this.label7.TabIndex = 20;
			this.label7.Text = "Anschl. an Geb.:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxGeb
			// 
			this.comboBoxGeb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxGeb.Location = new System.Drawing.Point(344, 111);
			this.comboBoxGeb.Name = "comboBoxGeb";
			this.comboBoxGeb.Size = new System.Drawing.Size(200, 21);
			this.comboBoxGeb.TabIndex = 5;
			this.comboBoxGeb.SelectedIndexChanged += new System.EventHandler(this.comboBoxGeb_SelectedIndexChanged);
			// 
			// indexedLabel1
			// 
			this.indexedLabel1.BackColor = System.Drawing.Color.Transparent;
			this.indexedLabel1.IndexText = "TS";
			this.indexedLabel1.LabelText = "Q";
			this.indexedLabel1.Location = new System.Drawing.Point(32, 343);
			this.indexedLabel1.Name = "indexedLabel1";
			this.indexedLabel1.Size = new System.Drawing.Size(29, 22);
			this.indexedLabel1.TabIndex = 22;
			this.indexedLabel1.TabStop = false;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(64, 340);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 24);
			this.label8.TabIndex = 23;
			this.label8.Text = "=";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxQTS
			// 
			this.textBoxQTS.Fehlermeldung = null;
			this.textBoxQTS.Location = new System.Drawing.Point(80, 343);
			this.textBoxQTS.MaxValue = null;
			this.textBoxQTS.MinValue = null;
			this.textBoxQTS.Nachkommastellen = 2;
			this.textBoxQTS.Name = "textBoxQTS";
			this.textBoxQTS.ReadOnly = true;
			this.textBoxQTS.Size = new System.Drawing.Size(48, 20);
			this.textBoxQTS.TabIndex = 24;
			this.textBoxQTS.TabStop = false;
			this.textBoxQTS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQTS.TextStandard = null;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(128, 343);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(32, 24);
			this.label9.TabIndex = 25;
			this.label9.Text = "kW";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label15);
			this.groupBox1.Controls.Add(this.label14);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Controls.Add(this.textBoxDruckwasserdicht);
			this.groupBox1.Controls.Add(this.textBoxWasserdicht);
			this.groupBox1.Controls.Add(this.textBoxOberirdisch);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label11);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.checkBoxTeilstreckeneintritt);
			this.groupBox1.Location = new System.Drawing.Point(8, 171);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(662, 64);
			this.groupBox1.TabIndex = 8;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Anzahl der Gebäudeein-/-ausführungen (trassenbezogen!)";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(529, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(20, 31);
			this.label15.TabIndex = 9;
			this.label15.Text = "St";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(332, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(20, 23);
			this.label14.TabIndex = 8;
			this.label14.Text = "St";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(152, 32);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(20, 23);
			this.label13.TabIndex = 7;
			this.label13.Text = "St";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxDruckwasserdicht
			// 
			this.textBoxDruckwasserdicht.Fehlermeldung = null;
			this.textBoxDruckwasserdicht.Location = new System.Drawing.Point(505, 32);
			this.textBoxDruckwasserdicht.MaxValue = "maxWVNEinAusführungen";
			this.textBoxDruckwasserdicht.MinValue = "minWVNEinAusführungen";
			this.textBoxDruckwasserdicht.Nachkommastellen = 0;
			this.textBoxDruckwasserdicht.Name = "textBoxDruckwasserdicht";
			this.textBoxDruckwasserdicht.Size = new System.Drawing.Size(24, 20);
			this.textBoxDruckwasserdicht.TabIndex = 3;
			this.textBoxDruckwasserdicht.Text = "standardWVNEinAusführungen";
			this.textBoxDruckwasserdicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDruckwasserdicht.TextStandard = "standardWVNEinAusführungen";
			this.textBoxDruckwasserdicht.Validated += new System.EventHandler(this.textBoxDruckwasserdicht_Validated);
			// 
			// textBoxWasserdicht
			// 
			this.textBoxWasserdicht.Fehlermeldung = null;
			this.textBoxWasserdicht.Location = new System.Drawing.Point(308, 33);
			this.textBoxWasserdicht.MaxValue = "maxWVNEinAusführungen";
			this.textBoxWasserdicht.MinValue = "minWVNEinAusführungen";
			this.textBoxWasserdicht.Nachkommastellen = 0;
			this.textBoxWasserdicht.Name = "textBoxWasserdicht";
			this.textBoxWasserdicht.Size = new System.Drawing.Size(24, 20);
			this.textBoxWasserdicht.TabIndex = 2;
			this.textBoxWasserdicht.Text = "standardWVNEinAusführungen";
			this.textBoxWasserdicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWasserdicht.TextStandard = "standardWVNEinAusführungen";
			this.textBoxWasserdicht.Validated += new System.EventHandler(this.textBoxWasserdicht_Validated);
			// 
			// textBoxOberirdisch
			// 
			this.textBoxOberirdisch.Fehlermeldung = null;
			this.textBoxOberirdisch.Location = new System.Drawing.Point(128, 32);
			this.textBoxOberirdisch.MaxValue = "maxWVNEinAusführungen";
			this.textBoxOberirdisch.MinValue = "minWVNEinAusführungen";
			this.textBoxOberirdisch.Nachkommastellen = 0;
			this.textBoxOberirdisch.Name = "textBoxOberirdisch";
			this.textBoxOberirdisch.Size = new System.Drawing.Size(24, 20);
			this.textBoxOberirdisch.TabIndex = 1;
			this.textBoxOberirdisch.Text = "standardWVNEinAusführungen";
			this.textBoxOberirdisch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxOberirdisch.TextStandard = "standardWVNEinAusführungen";
			this.textBoxOberirdisch.Validated += new System.EventHandler(this.textBoxOberirdisch_Validated);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(386, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(119, 32);
			this.label12.TabIndex = 3;
			this.label12.Text = "unterirdisch druckwasserdicht:";
			this.label12.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(236, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 32);
			this.label11.TabIndex = 2;
			this.label11.Text = "unterirdisch wasserdicht:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(56, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(72, 23);
			this.label10.TabIndex = 1;
			this.label10.Text = "oberirdisch:";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxTeilstreckeneintritt
			// 
			this.checkBoxTeilstreckeneintritt.Location = new System.Drawing.Point(16, 16);
			this.checkBoxTeilstreckeneintritt.Name = "checkBoxTeilstreckeneintritt";
			this.checkBoxTeilstreckeneintritt.Size = new System.Drawing.Size(176, 16);
			this.checkBoxTeilstreckeneintritt.TabIndex = 0;
			this.checkBoxTeilstreckeneintritt.Text = "Teilstreckeneintritt zur WEA";
			this.checkBoxTeilstreckeneintritt.CheckedChanged += new System.EventHandler(this.checkBoxTeilstreckeneintritt_CheckedChanged);
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(32, 24);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(72, 16);
			this.label16.TabIndex = 27;
			this.label16.Text = "Gesamt:";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxTrassenmeter
			// 
			this.textBoxTrassenmeter.Enabled = false;
			this.textBoxTrassenmeter.Fehlermeldung = null;
			this.textBoxTrassenmeter.Location = new System.Drawing.Point(104, 24);
			this.textBoxTrassenmeter.MaxValue = null;
			this.textBoxTrassenmeter.MinValue = null;
			this.textBoxTrassenmeter.Nachkommastellen = 1;
			this.textBoxTrassenmeter.Name = "textBoxTrassenmeter";
			this.textBoxTrassenmeter.ReadOnly = true;
			this.textBoxTrassenmeter.Size = new System.Drawing.Size(56, 20);
			this.textBoxTrassenmeter.TabIndex = 28;
			this.textBoxTrassenmeter.TabStop = false;
			this.textBoxTrassenmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxTrassenmeter.TextStandard = null;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(160, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(32, 16);
			this.label17.TabIndex = 29;
			this.label17.Text = "Trm";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(192, 24);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(280, 16);
			this.label18.TabIndex = 30;
			this.label18.Text = "(einschl. vom Programm berücksichtigter Höhenmeter)";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(160, 48);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(32, 16);
			this.label19.TabIndex = 33;
			this.label19.Text = "Trm";
			// 
			// textBoxImErdreich
			// 
			this.textBoxImErdreich.Fehlermeldung = null;
			this.textBoxImErdreich.Location = new System.Drawing.Point(104, 48);
			this.textBoxImErdreich.MaxValue = "maxWVNLänge";
			this.textBoxImErdreich.MinValue = "minWVNLänge";
			this.textBoxImErdreich.Nachkommastellen = 1;
			this.textBoxImErdreich.Name = "textBoxImErdreich";
			this.textBoxImErdreich.Size = new System.Drawing.Size(56, 20);
			this.textBoxImErdreich.TabIndex = 0;
			this.textBoxImErdreich.Text = "standardWVNLänge";
			this.textBoxImErdreich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxImErdreich.TextStandard = "standardWVNLänge";
			this.textBoxImErdreich.Validated += new System.EventHandler(this.textBoxImErdreich_Validated);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 48);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(96, 16);
			this.label20.TabIndex = 31;
			this.label20.Text = "davon i. Erdreich";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(328, 48);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(32, 16);
			this.label21.TabIndex = 36;
			this.label21.Text = "Trm";
			// 
			// textBoxÜberErdreich
			// 
			this.textBoxÜberErdreich.Fehlermeldung = null;
			this.textBoxÜberErdreich.Location = new System.Drawing.Point(272, 48);
			this.textBoxÜberErdreich.MaxValue = "maxWVNLänge";
			this.textBoxÜberErdreich.MinValue = "minWVNLänge";
			this.textBoxÜberErdreich.Nachkommastellen = 1;
			this.textBoxÜberErdreich.Name = "textBoxÜberErdreich";
			this.textBoxÜberErdreich.Size = new System.Drawing.Size(56, 20);
			this.textBoxÜberErdreich.TabIndex = 1;
			this.textBoxÜberErdreich.Text = "standardWVNLänge";
			this.textBoxÜberErdreich.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxÜberErdreich.TextStandard = "standardWVNLänge";
			this.textBoxÜberErdreich.Validated += new System.EventHandler(this.textBoxImErdreich_Validated);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(200, 48);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(72, 16);
			this.label22.TabIndex = 34;
			this.label22.Text = "über Erdreich";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(488, 48);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(32, 16);
			this.label23.TabIndex = 39;
			this.label23.Text = "Trm";
			// 
			// textBoxImGebäude
			// 
			this.textBoxImGebäude.Fehlermeldung = null;
			this.textBoxImGebäude.Location = new System.Drawing.Point(432, 48);
			this.textBoxImGebäude.MaxValue = "maxWVNLänge";
			this.textBoxImGebäude.MinValue = "minWVNLänge";
			this.textBoxImGebäude.Nachkommastellen = 1;
			this.textBoxImGebäude.Name = "textBoxImGebäude";
			this.textBoxImGebäude.Size = new System.Drawing.Size(56, 20);
			this.textBoxImGebäude.TabIndex = 2;
			this.textBoxImGebäude.Text = "standardWVNLänge";
			this.textBoxImGebäude.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxImGebäude.TextStandard = "standardWVNLänge";
			this.textBoxImGebäude.Validated += new System.EventHandler(this.textBoxImErdreich_Validated);
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(360, 48);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(72, 16);
			this.label24.TabIndex = 37;
			this.label24.Text = "im Gebäude";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(200, 327);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(72, 16);
			this.label25.TabIndex = 40;
			this.label25.Text = "Dimension";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(200, 347);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(23, 13);
			this.label26.TabIndex = 41;
			this.label26.Text = "DN";
			// 
			// comboBoxDN
			// 
			this.comboBoxDN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDN.Location = new System.Drawing.Point(224, 343);
			this.comboBoxDN.Name = "comboBoxDN";
			this.comboBoxDN.Size = new System.Drawing.Size(48, 21);
			this.comboBoxDN.TabIndex = 10;
			this.comboBoxDN.SelectedIndexChanged += new System.EventHandler(this.comboBoxDN_SelectedIndexChanged);
			this.comboBoxDN.Validated += new System.EventHandler(this.comboBoxDN_Validated);
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(432, 327);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(88, 16);
			this.label27.TabIndex = 44;
			this.label27.Text = "TS-Druckverlust";
			// 
			// indexedLabel2
			// 
			this.indexedLabel2.BackColor = System.Drawing.Color.Transparent;
			this.indexedLabel2.IndexText = "verl.";
			this.indexedLabel2.LabelText = "p";
			this.indexedLabel2.Location = new System.Drawing.Point(432, 343);
			this.indexedLabel2.Name = "indexedLabel2";
			this.indexedLabel2.Size = new System.Drawing.Size(34, 22);
			this.indexedLabel2.TabIndex = 45;
			this.indexedLabel2.TabStop = false;
			// 
			// textBoxDruckverlust
			// 
			this.textBoxDruckverlust.Fehlermeldung = null;
			this.textBoxDruckverlust.Location = new System.Drawing.Point(464, 343);
			this.textBoxDruckverlust.MaxValue = null;
			this.textBoxDruckverlust.MinValue = null;
			this.textBoxDruckverlust.Nachkommastellen = 2;
			this.textBoxDruckverlust.Name = "textBoxDruckverlust";
			this.textBoxDruckverlust.ReadOnly = true;
			this.textBoxDruckverlust.Size = new System.Drawing.Size(48, 20);
			this.textBoxDruckverlust.TabIndex = 46;
			this.textBoxDruckverlust.TabStop = false;
			this.textBoxDruckverlust.Text = "textBoxNurKommazahl1";
			this.textBoxDruckverlust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxDruckverlust.TextStandard = null;
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(512, 343);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(58, 20);
			this.label28.TabIndex = 47;
			this.label28.Text = "mWs";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(376, 343);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(32, 20);
			this.label29.TabIndex = 51;
			this.label29.Text = "kW";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWärmeverlust
			// 
			this.textBoxWärmeverlust.Fehlermeldung = null;
			this.textBoxWärmeverlust.Location = new System.Drawing.Point(328, 343);
			this.textBoxWärmeverlust.MaxValue = null;
			this.textBoxWärmeverlust.MinValue = null;
			this.textBoxWärmeverlust.Nachkommastellen = 2;
			this.textBoxWärmeverlust.Name = "textBoxWärmeverlust";
			this.textBoxWärmeverlust.ReadOnly = true;
			this.textBoxWärmeverlust.Size = new System.Drawing.Size(48, 20);
			this.textBoxWärmeverlust.TabIndex = 50;
			this.textBoxWärmeverlust.TabStop = false;
			this.textBoxWärmeverlust.Text = "textBoxNurKommazahl1";
			this.textBoxWärmeverlust.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxWärmeverlust.TextStandard = null;
			// 
			// indexedLabel3
			// 
			this.indexedLabel3.BackColor = System.Drawing.Color.Transparent;
			this.indexedLabel3.IndexText = "verl.";
			this.indexedLabel3.LabelText = "Q";
			this.indexedLabel3.Location = new System.Drawing.Point(296, 343);
			this.indexedLabel3.Name = "indexedLabel3";
			this.indexedLabel3.Size = new System.Drawing.Size(37, 22);
			this.indexedLabel3.TabIndex = 49;
			this.indexedLabel3.TabStop = false;
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(296, 327);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(88, 16);
			this.label30.TabIndex = 48;
			this.label30.Text = "Wärmeverlust";
			// 
			// buttonVorher
			// 
			this.buttonVorher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonVorher.Location = new System.Drawing.Point(96, 450);
			this.buttonVorher.Name = "buttonVorher";
			this.buttonVorher.Size = new System.Drawing.Size(88, 24);
			this.buttonVorher.TabIndex = 12;
			this.buttonVorher.Text = "Vorher";
			this.buttonVorher.Click += new System.EventHandler(this.buttonVorher_Click);
			// 
			// buttonWeiter
			// 
			this.buttonWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonWeiter.Location = new System.Drawing.Point(192, 450);
			this.buttonWeiter.Name = "buttonWeiter";
			this.buttonWeiter.Size = new System.Drawing.Size(80, 24);
			this.buttonWeiter.TabIndex = 13;
			this.buttonWeiter.Text = "Weiter";
			this.buttonWeiter.Click += new System.EventHandler(this.buttonWeiter_Click);
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(211, 426);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(64, 18);
			this.alarmBalken1.TabIndex = 54;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.Text = "alarmBalken1";
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.BackColor = System.Drawing.Color.Black;
			this.groupBox2.Controls.Add(this.groupBox3);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Location = new System.Drawing.Point(8, 319);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(662, 2);
			this.groupBox2.TabIndex = 55;
			this.groupBox2.TabStop = false;
			// 
			// groupBox3
			// 
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox3.BackColor = System.Drawing.Color.Black;
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox3.Location = new System.Drawing.Point(0, -4);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(662, 78);
			this.groupBox3.TabIndex = 56;
			this.groupBox3.TabStop = false;
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.BackColor = System.Drawing.Color.Black;
			this.groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox4.Location = new System.Drawing.Point(8, 48);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(662, 2);
			this.groupBox4.TabIndex = 56;
			this.groupBox4.TabStop = false;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label19);
			this.groupBox5.Controls.Add(this.label24);
			this.groupBox5.Controls.Add(this.textBoxÜberErdreich);
			this.groupBox5.Controls.Add(this.label17);
			this.groupBox5.Controls.Add(this.textBoxTrassenmeter);
			this.groupBox5.Controls.Add(this.textBoxImErdreich);
			this.groupBox5.Controls.Add(this.label18);
			this.groupBox5.Controls.Add(this.label20);
			this.groupBox5.Controls.Add(this.label23);
			this.groupBox5.Controls.Add(this.label22);
			this.groupBox5.Controls.Add(this.label16);
			this.groupBox5.Controls.Add(this.textBoxImGebäude);
			this.groupBox5.Controls.Add(this.label21);
			this.groupBox5.Location = new System.Drawing.Point(8, 239);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(662, 72);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Trassenlängen";
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(590, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 15;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// checkBoxBuskabelWeiternutzen
			// 
			this.checkBoxBuskabelWeiternutzen.AutoSize = true;
			this.checkBoxBuskabelWeiternutzen.Location = new System.Drawing.Point(232, 78);
			this.checkBoxBuskabelWeiternutzen.Name = "checkBoxBuskabelWeiternutzen";
			this.checkBoxBuskabelWeiternutzen.Size = new System.Drawing.Size(136, 17);
			this.checkBoxBuskabelWeiternutzen.TabIndex = 57;
			this.checkBoxBuskabelWeiternutzen.Text = "Buskabel weiter nutzen";
			this.checkBoxBuskabelWeiternutzen.UseVisualStyleBackColor = true;
			//
			// InlayTeilstrecke
			// 
			this.Controls.Add(this.checkBoxBuskabelWeiternutzen);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.groupBox5);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.buttonWeiter);
			this.Controls.Add(this.buttonVorher);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.textBoxWärmeverlust);
			this.Controls.Add(this.indexedLabel3);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.textBoxDruckverlust);
			this.Controls.Add(this.indexedLabel2);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.comboBoxDN);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.textBoxQTS);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.indexedLabel1);
			this.Controls.Add(this.comboBoxGeb);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.comboBoxSträngeB);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.comboBoxSträngeA);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.comboBoxTSTyp);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.comboBoxTSArt);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.radioButtonVorhanden);
			this.Controls.Add(this.radioButtonNeubau);
			this.Controls.Add(this.textBoxTSNr);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxStrangBez);
			this.Controls.Add(this.labelStrangBez);
			this.Controls.Add(this.textBoxStrangNr);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.Name = "InlayTeilstrecke";
			this.Load += new System.EventHandler(this.InlayTeilstrecke_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.textBoxStrangNr, 0);
			this.Controls.SetChildIndex(this.labelStrangBez, 0);
			this.Controls.SetChildIndex(this.textBoxStrangBez, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.textBoxTSNr, 0);
			this.Controls.SetChildIndex(this.radioButtonNeubau, 0);
			this.Controls.SetChildIndex(this.radioButtonVorhanden, 0);
			this.Controls.SetChildIndex(this.label3, 0);
			this.Controls.SetChildIndex(this.comboBoxTSArt, 0);
			this.Controls.SetChildIndex(this.label4, 0);
			this.Controls.SetChildIndex(this.comboBoxTSTyp, 0);
			this.Controls.SetChildIndex(this.label5, 0);
			this.Controls.SetChildIndex(this.comboBoxSträngeA, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.comboBoxSträngeB, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.comboBoxGeb, 0);
			this.Controls.SetChildIndex(this.indexedLabel1, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.textBoxQTS, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.label25, 0);
			this.Controls.SetChildIndex(this.label26, 0);
			this.Controls.SetChildIndex(this.comboBoxDN, 0);
			this.Controls.SetChildIndex(this.label27, 0);
			this.Controls.SetChildIndex(this.indexedLabel2, 0);
			this.Controls.SetChildIndex(this.textBoxDruckverlust, 0);
			this.Controls.SetChildIndex(this.label28, 0);
			this.Controls.SetChildIndex(this.label30, 0);
			this.Controls.SetChildIndex(this.indexedLabel3, 0);
			this.Controls.SetChildIndex(this.textBoxWärmeverlust, 0);
			this.Controls.SetChildIndex(this.label29, 0);
			this.Controls.SetChildIndex(this.buttonVorher, 0);
			this.Controls.SetChildIndex(this.buttonWeiter, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.groupBox4, 0);
			this.Controls.SetChildIndex(this.groupBox5, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.Controls.SetChildIndex(this.checkBoxBuskabelWeiternutzen, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Resets every control to defaults and then overlays the stored values in edit mode. It
		/// runs on Load and again from Weiter and Vorher, which reuse the same form for another
		/// section.
		/// </summary>
		private void myLoad() {
			comboBoxTSArt.SelectedIndex = 0;
			// Any proposal text beginning with "N" turns the WEA-entry surcharge off by default;
			// every other text turns it on.
			if (Stammdaten.getVorschlagstext("standardWVNTeilstreckeneintritt").StartsWith("N")) {
				checkBoxTeilstreckeneintritt.Checked = false;
			} else {
				checkBoxTeilstreckeneintritt.Checked = true;
			}
			this.textBoxStrangNr.Text = (strangIndex + 1).ToString();
			WVN wvn;
			wvn = curProjekt.tempWvn;
			textBoxStrangBez.Text = wvn.stränge[strangIndex].bez;
			comboBoxTSTyp.SelectedItem = null;
			textBoxImErdreich.Text = Stammdaten.getVorschlagswert("standardWVNLänge").ToString();
			textBoxImGebäude.Text = textBoxÜberErdreich.Text = textBoxImErdreich.Text;
			textBoxOberirdisch.Text = Stammdaten.getVorschlagswert("standardWVNEinAusführungen").ToString();
			textBoxWasserdicht.Text = textBoxDruckwasserdicht.Text = textBoxOberirdisch.Text;
			comboBoxDN.SelectedItem = null;
			if (!modusNeu) {
				// The displayed number is the strand number followed by a three-digit section
				// number. Strand index 1 with nr 7 gives "2007".
				textBoxTSNr.Text = (strangIndex + 1) + string.Format("{0:000}", ((WVNTeilstrecke)wvn.stränge[strangIndex].teilstrecken[streckeIndex]).nr);
				string art = ((WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex]).art;
				if (art.Length > 0) {
					comboBoxTSArt.SelectedItem = art;
				}
			} else {
				// In new mode streckeIndex holds the free number that myCreate computed, not a
				// list position.
				textBoxTSNr.Text = (strangIndex + 1) + string.Format("{0:000}", streckeIndex);
			}
			// A mask of 3 fills both source lists: bit 1 is list A and bit 2 is list B.
			fillStranglisten(3);
			fillGebListe();
			// Item 0 is always "(keines)", which fillGebListe inserts first.
			comboBoxGeb.SelectedItem = comboBoxGeb.Items[0];
            if (!modusNeu) {
                // Builds the same "gebnr whnr gebbez" text that fillGebListe lists. A section
                // without a house station throws here and falls back to "(keines)".
                try{
                    Hausstation hs = ((WVNTeilstrecke)wvn.stränge[strangIndex].teilstrecken[streckeIndex]).hs;
                    string hsSpeicher = hs.gebnr.ToString() + " " + hs.whnr.ToString() + " " + hs.gebbez;
                    comboBoxGeb.SelectedText = hsSpeicher;
                    comboBoxGeb.SelectedItem = hsSpeicher;
                } catch (Exception) {
                    comboBoxGeb.SelectedItem = comboBoxGeb.Items[0];
                }
            }
			ArrayList ddn = Stammdaten.getNenndurchmesserTS();
			for (int i = 0; i < ddn.Count; i++) {
				comboBoxDN.Items.Add(ddn[i].ToString());
			}
			if (!modusNeu) {
				WVNTeilstrecke ts = (WVNTeilstrecke)wvn.stränge[strangIndex].teilstrecken[streckeIndex];
				// DN is editable only for existing (non-Neubau) sections. For new builds it is
				// calculated by updateDimension.
				comboBoxDN.Enabled = !ts.neubau;
				checkBoxBuskabelWeiternutzen.Enabled = true;
				if (checkBoxBuskabelWeiternutzen.Enabled) {
					checkBoxBuskabelWeiternutzen.Checked = ts.buskabelWeiternutzen;
				}
				if (!comboBoxDN.Enabled) {
					// Adds an empty entry so a blank dimension can be shown while the box is
					// disabled. updateButtons adds and removes this entry in the same way.
					comboBoxDN.Items.Add(string.Empty);
				}
				if (!double.IsNaN(ts.dn)) {
					comboBoxDN.SelectedText = ((WVNTeilstrecke)wvn.stränge[strangIndex].teilstrecken[streckeIndex]).dn.ToString("0");
					comboBoxDN.SelectedItem = ((WVNTeilstrecke)wvn.stränge[strangIndex].teilstrecken[streckeIndex]).dn.ToString("0");
				}
				if (!double.IsNaN(ts.oberirdisch)) {
					textBoxOberirdisch.Text = ts.oberirdisch.ToString();
				}
				if (!double.IsNaN(ts.wasserdicht)) {
					textBoxWasserdicht.Text = ts.wasserdicht.ToString();
				}
				if (!double.IsNaN(ts.druckwasserdicht)) {
					textBoxDruckwasserdicht.Text = ts.druckwasserdicht.ToString();
				}
				checkBoxTeilstreckeneintritt.Checked = ts.teilstreckeneintritt;
			}
			// A new section has no predecessor, so Vorher is hidden. In edit mode Vorher and
			// Weiter are enabled only when a section exists at index − 1 or + 1.
			if (modusNeu) {
				buttonVorher.Enabled = false;
				buttonVorher.Visible = false;
				buttonWeiter.Enabled = true;
			} else {
				if (streckeIndex > 0) {
					buttonVorher.Enabled = true;
				} else {
					buttonVorher.Enabled = false;
				}
				if (streckeIndex < curProjekt.tempWvn.stränge[strangIndex].teilstrecken.Count - 1) {
					buttonWeiter.Enabled = true;
				} else {
					buttonWeiter.Enabled = false;
				}
			}
			if (!modusNeu) {
				WVNTeilstrecke ts = (WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex];
				// Setting Checked fires the radio handlers, which already recompute pressure loss
				// and button states before the remaining fields are restored.
				radioButtonNeubau.Checked = ((WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex]).neubau;
				radioButtonVorhanden.Checked = !radioButtonNeubau.Checked;
				if (radioButtonNeubau.Checked) {
					radioButtonNeubau.Focus();
				}
				if (radioButtonVorhanden.Checked) {
					radioButtonVorhanden.Focus();
				}
				string art = ((WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex]).art;
				if (art.Length > 0) {
					comboBoxTSArt.SelectedItem = art;
				}
				art = ((WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex]).typ;
				if (art != null && art.Length > 0) {
					comboBoxTSTyp.SelectedItem = art;
				}
				// The selection text must match the list format from fillStranglisten, which is
				// the strand digit, a space and three digits, for example "2 007".
				if (ts.tsA != null ){
					string tsA = (strangIndex + 1) + " " + ts.tsA.nr.ToString("000");
					comboBoxSträngeA.SelectedItem = tsA;
				}
				if (ts.tsB != null) {
					string tsB = (strangIndex + 1) + " " + ts.tsB.nr.ToString("000");
					comboBoxSträngeB.SelectedItem = tsB;
				}
				if (!double.IsNaN(ts.imErdreich)) {
					textBoxImErdreich.Text = ts.imErdreich.ToString();
				}
				if (!double.IsNaN(ts.überErdreich)) {
					textBoxÜberErdreich.Text = ts.überErdreich.ToString();
				}
				if (!double.IsNaN(ts.imGebäude)) {
					textBoxImGebäude.Text = ts.imGebäude.ToString();
				}
			}
			// updateButtons ends in calc_Druckverlust, and calcTrassenmeter then refreshes the
			// total for the lengths just restored.
			updateButtons();
			calcTrassenmeter();
			// The error texts quote the same Stammdaten limits that the designer named in MinValue
			// and MaxValue.
			textBoxOberirdisch.Fehlermeldung = "Wertebereich für Gebäudeein-/-ausführungen: " + Stammdaten.getVorschlagswert("minWVNEinAusführungen").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNEinAusführungen").ToString();
			textBoxWasserdicht.Fehlermeldung = "Wertebereich für Gebäudeein-/-ausführungen: " + Stammdaten.getVorschlagswert("minWVNEinAusführungen").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNEinAusführungen").ToString();
			textBoxDruckwasserdicht.Fehlermeldung = "Wertebereich für Gebäudeein-/-ausführungen: " + Stammdaten.getVorschlagswert("minWVNEinAusführungen").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNEinAusführungen").ToString();
			textBoxImErdreich.Fehlermeldung = "Wertebereich für Trassenmeter: " + Stammdaten.getVorschlagswert("minWVNLänge").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNLänge").ToString();
			textBoxÜberErdreich.Fehlermeldung = "Wertebereich für Trassenmeter: " + Stammdaten.getVorschlagswert("minWVNLänge").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNLänge").ToString();
			textBoxImGebäude.Fehlermeldung = "Wertebereich für Trassenmeter: " + Stammdaten.getVorschlagswert("minWVNLänge").ToString() + " bis " + Stammdaten.getVorschlagswert("maxWVNLänge").ToString();
		}

		/// <summary>
		/// In new mode the allowed range of section numbers is tied to the strand. Strand index 0
		/// allows 1001 to 1999, and strand index 2 allows 3001 to 3999. In edit mode the number is
		/// locked.
		/// </summary>
		private void InlayTeilstrecke_Load(object sender, System.EventArgs e) {
			myLoad();
			if (modusNeu) {
				double a = (strangIndex + 1) * 1000 + 1;
				double b = (strangIndex + 1) * 1000 + 999;
				textBoxTSNr.Fehlermeldung = "Wertebereich für Teilstreckennummer: " + a.ToString() + " bis " + b.ToString();
				textBoxTSNr.MinValue = a.ToString();
				textBoxTSNr.MaxValue = b.ToString();
				textBoxTSNr.Focus();
				// Only the exact proposal text "Ja" preselects Neubau; any other text selects
				// Vorhanden.
				if (Stammdaten.getVorschlagstext("standardWVNNeubau") == "Ja") {
					radioButtonNeubau.Checked = true;
				} else {
					radioButtonVorhanden.Checked = true;
				}
			} else {
				textBoxTSNr.Enabled = textBoxTSNr.TabStop = false;
			}
		}

		/// <summary>
		/// The two radio handlers mirror each other. Setting the partner's Checked fires the
		/// partner's handler, which writes back the value this button already has, so no further
		/// change event follows.
		/// </summary>
		private void radioButtonNeubau_CheckedChanged(object sender, System.EventArgs e) {
			radioButtonVorhanden.Checked = !radioButtonNeubau.Checked;
			calc_Druckverlust();
			updateButtons();
		}

		private void radioButtonVorhanden_CheckedChanged(object sender, System.EventArgs e) {
			radioButtonNeubau.Checked = !radioButtonVorhanden.Checked;
			calc_Druckverlust();
			updateButtons();
		}

		private void save() {
			WVNTeilstrecke ts = new WVNTeilstrecke();
			if (!modusNeu) {
				ts= (WVNTeilstrecke)curProjekt.wvn.stränge[strangIndex].teilstrecken[streckeIndex];
			} else {
				// Removes grouping dots and the leading strand digit. "2007" becomes "007" and
				// then 7.
				double nr = System.Convert.ToDouble(textBoxTSNr.Text.Replace(".", "").Substring(1));
				ts.nr = nr;
			}
			ts.neubau = radioButtonNeubau.Checked;
			ts.art = comboBoxTSArt.Text;
			ts.typ = comboBoxTSTyp.Text;
			if (!checkBoxBuskabelWeiternutzen.Enabled) {
				ts.buskabelWeiternutzen = false;
			} else {
				ts.buskabelWeiternutzen = checkBoxBuskabelWeiternutzen.Checked;
			}
			Projekt pr = curProjekt;
			if (comboBoxGeb.Enabled) {
				string gebText = comboBoxGeb.Text;
				// "(keines)" is the only list entry that starts with "(", and it clears the house
				// station.
				if (gebText.StartsWith("(")) {
					ts.hs = null;
				} else {
					// Splits the text into at most three parts (building number, apartment number,
					// and the rest as the name). A failed lookup or parse leaves no house station.
					string[] gebSplitArray = gebText.Split(" ".ToCharArray(), 3);
                    try{
                        Hausstation hs = pr.hausstationen.getWH(gebSplitArray[0], Convert.ToInt32(gebSplitArray[1]));
                        ts.hs = hs;
                    } catch(Exception) {
                        ts.hs = null;
                    }
				}
			} else {
				ts.hs = null;
			}
			// Sections that are not of type A are fed from up to two other sections. Their numbers
			// are the last three characters of the combo text. If a list has no selection the
			// number stays NaN, nothing matches, and the matching tsA or tsB field is not
			// assigned.
			if (!ts.art.StartsWith("A")) {
				double tsaNr = double.NaN;
				double tsbNr = double.NaN;
				if (comboBoxSträngeA.Text != "") {
					tsaNr = Convert.ToDouble(comboBoxSträngeA.Text.Substring(comboBoxSträngeA.Text.Length - 3, 3));
				}
				if (comboBoxSträngeB.Text != "" && comboBoxSträngeB.Text != "(keine)") {
					tsbNr = Convert.ToDouble(comboBoxSträngeB.Text.Substring(comboBoxSträngeB.Text.Length - 3, 3));
				}
				foreach (WVNTeilstrecke aux in curProjekt.wvn.stränge[strangIndex].teilstrecken) {
					if (aux.nr == tsaNr) {
						ts.tsA = aux;
					}
					if (aux.nr == tsbNr) {
						ts.tsB = aux;
					}
				}
			} else {
				ts.tsA = null;
				ts.tsB = null;
			}
			ts.teilstreckeneintritt = checkBoxTeilstreckeneintritt.Checked;
			ts.oberirdisch = Convert.ToDouble(textBoxOberirdisch.Text);
			ts.wasserdicht = Convert.ToDouble(textBoxWasserdicht.Text);
			ts.druckwasserdicht = Convert.ToDouble(textBoxDruckwasserdicht.Text);
			ts.imErdreich = Convert.ToDouble(textBoxImErdreich.Text);
			ts.überErdreich = Convert.ToDouble(textBoxÜberErdreich.Text);
			ts.imGebäude = Convert.ToDouble(textBoxImGebäude.Text);
			// A dimension equal to the calculated one is stored as NaN unless Vorhanden is
			// selected, so for new builds only a deviating value is kept. Any parse failure also
			// stores NaN.
			try {
				// Dimension
				double dimension = Convert.ToDouble(comboBoxDN.Text);
				double qTS = Convert.ToDouble(textBoxQTS.Text);
				int dt = Convert.ToInt32(curProjekt.wvn.stränge[strangIndex].dt);
				if (Stammdaten.getNenndurchmesserTS(comboBoxTSArt.Text, qTS, dt) == dimension) {
					if (!radioButtonVorhanden.Checked) { // Dimension nur im Modus VORHANDEN überschreiben
						dimension = double.NaN;
					}
				}
				ts.dn = dimension;
			} catch (Exception) {
				ts.dn = double.NaN;
			}
			if (modusNeu) {
				pr.tempWvn.stränge[strangIndex].teilstrecken.Add(ts);
			}
		}

		/// <summary>
		/// Compares the total Trassenmeter against the maximum section length for the selected DN
		/// and insulation series. If DN cannot be parsed, dimension 0 is used. The project's
		/// insulation series replaces the default when it is set. Cancel in the warning returns
		/// false and stops the save.
		/// </summary>
		private bool isLängeErlaubt() {
			int dimension = 0;
			try {
				dimension = Convert.ToInt32(comboBoxDN.Text);
			} catch (Exception) {
				dimension = 0;
			}
			int isarohr = System.Convert.ToInt32(Stammdaten.getVorschlagswert("standardWVNDämmreihe"));
			if (!double.IsNaN(curProjekt.tempWvn.dämmreihe)) {
				isarohr = Convert.ToInt32(curProjekt.tempWvn.dämmreihe);
			}
			double length = Stammdaten.getMaxTeilstreckenlänge(dimension, isarohr);
			if (Convert.ToDouble(textBoxTrassenmeter.Text) > length) {
				if (MessageBox.Show("Sie haben die für die Statik maximal zulässige Verlegelänge zwischen zwei Knotenpunkten überschritten. Sollte sich die Teilstrecke jedoch als L- oder Z-Trassenverlauf darstellen, so sind die geraden Strecken auf Überschreitung der maximal zulässigen Verlegelängen zu überprüfen.", "Statiküberprüfung", MessageBoxButtons.OKCancel) == DialogResult.Cancel) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Collects every missing result and asks once whether to leave anyway. Text in the Q or
		/// pressure-loss box that cannot be parsed, including an empty box, is skipped and not
		/// counted as missing. An empty heat-loss box and zero Trassenmeter are counted as missing.
		/// </summary>
		private bool isVollständig() {
			bool incomplete = false;
			try {
				if (double.IsNaN(System.Convert.ToDouble(textBoxQTS.Text))) {
					incomplete = true;
				}
			} catch (Exception) {
			}
			try {
				if (double.IsNaN(System.Convert.ToDouble(textBoxDruckverlust.Text))) {
					incomplete = true;
				}
			} catch (Exception) {
			}
			if (comboBoxDN.Text == "") {
				incomplete = true;
			}
			if (System.Convert.ToDouble(textBoxTrassenmeter.Text) == 0) {
				incomplete = true;
			}
			if (textBoxWärmeverlust.Text == "") {
				incomplete = true;
			}
			if (incomplete) {
				if (MessageBox.Show("Die Dateneingaben zur Teilstrecke sind unvollständig. Wollen Sie den Dialog trotzdem verlassen?", "", MessageBoxButtons.YesNo) == DialogResult.No) {
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Validation comes before save, so a rejected check leaves the section unchanged. OnFertig
		/// fires after the save, and then the project is marked modified.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e) {
			if (!isVollständig()) {
				return;
			}
			if (!isLängeErlaubt()) {
				return;
			}
			save();
			if (OnFertig != null) {
				OnFertig(this);
			}
			curProjekt.setModified();
			base.Dispose();
		}

		/// <summary>
		/// Takes the per-length loss from the Stammdaten table, multiplies it by the total
		/// Trassenmeter and divides by 1000. A table value of 25 at 40 Trm gives 1. Any failure,
		/// such as an empty DN, leaves the box empty, which isVollständig reports as incomplete.
		/// </summary>
		private void calc_Wärmeverlust() {
			try {
				int dämmreihe = System.Convert.ToInt32(Stammdaten.getVorschlagswert("standardWVNDämmreihe"));
				if (!double.IsNaN(curProjekt.wvn.dämmreihe)) {
					dämmreihe = Convert.ToInt16(curProjekt.wvn.dämmreihe);
				}
				double wärmeverlust = Stammdaten.getWärmeverlust(dämmreihe, (int)curProjekt.wvn.stränge[strangIndex].dt, Convert.ToDouble(comboBoxDN.Text), radioButtonNeubau.Checked, comboBoxTSTyp.Text);
				calcTrassenmeter();
                wärmeverlust *= Convert.ToDouble(textBoxTrassenmeter.Text);
				wärmeverlust /= 1000;
				textBoxWärmeverlust.Text = wärmeverlust.ToString();
			} catch (Exception) {
				textBoxWärmeverlust.Text = "";
			}
		}
		/// <summary>
		/// Berechnet den Druckverlust für die gesamte Teilstrecke.
		/// </summary>
		private void calc_Druckverlust() {
			double p;
			try {
				// Code 1 is used for types A and V, and code 2 for H and T.
				int art = 2;
				if (comboBoxTSArt.SelectedItem.ToString().StartsWith("A") || comboBoxTSArt.SelectedItem.ToString().StartsWith("V")) {
					art = 1;
				}
				// New builds pass NaN as the dimension. Existing sections recompute with the
				// chosen DN, so the first result is kept only for Neubau.
				p = Stammdaten.getDruckverlust(art, System.Convert.ToDouble(textBoxQTS.Text), System.Convert.ToInt32(curProjekt.wvn.stränge[strangIndex].dt), double.NaN);
				if (!radioButtonNeubau.Checked) {
                    p = Stammdaten.getDruckverlust(art, System.Convert.ToDouble(textBoxQTS.Text), System.Convert.ToInt32(curProjekt.wvn.stränge[strangIndex].dt), System.Convert.ToDouble(comboBoxDN.Text));
				}
				calcTrassenmeter();
				// The table value is per unit length and is scaled by the total Trassenmeter. If
				// there is no type selection, SelectedItem is null, the call throws and the box is
				// emptied.
				p *= System.Convert.ToDouble(textBoxTrassenmeter.Text);
				textBoxDruckverlust.Text = p.ToString();
			} catch (Exception) {
                textBoxDruckverlust.Text = "";
			}
			// Always runs last, so heat loss follows every pressure-loss update.
			calc_Wärmeverlust();
		}

		/// <summary>
		/// Vorhanden unlocks type and DN. Neubau locks both and derives DN through updateDimension.
		/// Type A connects to a building; the other types take their input from source sections.
		/// </summary>
		private void updateButtons() {
			if (radioButtonVorhanden.Checked) {
				comboBoxTSTyp.Enabled = true;
				comboBoxDN.Enabled = true;
				checkBoxBuskabelWeiternutzen.Enabled = true;
			} else {
				comboBoxTSTyp.Enabled = false;
				comboBoxDN.Enabled = false;
				checkBoxBuskabelWeiternutzen.Enabled = true;
				updateDimension();
			}
			// The empty DN entry exists only while the box is disabled. This keeps an enabled box
			// from offering a blank choice.
			if (!comboBoxDN.Enabled) {
				if (!comboBoxDN.Items.Contains(string.Empty)) {
					comboBoxDN.Items.Add(string.Empty);
				}
			} else {
				comboBoxDN.Items.Remove(string.Empty);
			}
			if (comboBoxTSArt.Text.StartsWith("A")) {
				comboBoxSträngeA.Enabled = comboBoxSträngeB.Enabled = false;
				comboBoxGeb.Enabled = true;
			} else {
				comboBoxSträngeA.Enabled = comboBoxSträngeB.Enabled = true;
				comboBoxGeb.Enabled = false;
			}
			calc_Druckverlust();
		}

		/// <summary>
		/// w is a bit mask: 1 refills list A, 2 refills list B, 3 refills both. The current
		/// selections are kept before clearing.
		/// </summary>
		private void fillStranglisten(int w) {
			if (ignore) {
				return;
			}
			object itmA = comboBoxSträngeA.SelectedItem;
			object itmB = comboBoxSträngeB.SelectedItem;
			if ((w & 1) == 1) {
				comboBoxSträngeA.Items.Clear();
			}
			if ((w & 2) == 2) {
				comboBoxSträngeB.Items.Clear();
				comboBoxSträngeB.Items.Add("(keine)");
			}
			WVN wvn = curProjekt.tempWvn;
			string aux = textBoxTSNr.Text;
			// Offers every section of the strand except the one being edited, matched by displayed
			// number, and except sections that another section already uses as its tsA or tsB.
			foreach (WVNTeilstrecke wteil in wvn.stränge[strangIndex].teilstrecken) {
				string sTeilStrecke = (strangIndex + 1).ToString();
				sTeilStrecke += string.Format("{0:000}", wteil.nr);
				if (aux != sTeilStrecke) {
					bool vorhanden = false;
					foreach (WVNTeilstrecke teil in wvn.stränge[strangIndex].teilstrecken) {
						if ((((strangIndex + 1).ToString()) + string.Format("{0:000}", teil.nr)).Replace(".", "").CompareTo(aux.Replace(".", "")) != 0) {
							if (teil.tsA != null) {
								if (teil.tsA.CompareTo(wteil) == 0) {
									vorhanden = true;
								}
							}
							if (teil.tsB != null) {
								if (teil.tsB.CompareTo(wteil) == 0) {
									vorhanden = true;
								}
							}
						}
					}
					if (!vorhanden) {
						if ((w & 1) == 1) {
							comboBoxSträngeA.Items.Add(sTeilStrecke.Insert(1, " "));
						}
						if ((w & 2) == 2) {
							comboBoxSträngeB.Items.Add(sTeilStrecke.Insert(1, " "));
						}
					}
				}
			}
			// After a refill caused by the other list, the other list's current choice is removed
			// so the same section cannot feed twice. The earlier selection is then restored with
			// ignore set.
			if (w == 1) {
				comboBoxSträngeA.Items.Remove(comboBoxSträngeB.SelectedItem);
				ignore = true;
				comboBoxSträngeA.SelectedItem = itmA;
				ignore = false;
			}
			if (w == 2) {
				comboBoxSträngeB.Items.Remove(comboBoxSträngeA.SelectedItem);
				ignore = true;
				comboBoxSträngeB.SelectedItem = itmB;
				ignore = false;
			}
		}

		/// <summary>
		/// Changing the type switches between building and source inputs. The Q value, total
		/// length, dimension and losses all depend on it, so all are recomputed.
		/// </summary>
		private void comboBoxTSArt_SelectedIndexChanged(object sender, System.EventArgs e) {
			updateButtons();
			updateQTS();
			calcTrassenmeter();
			updateDimension();
			calc_Druckverlust();
		}

		/// <summary>
		/// Starts with "(keines)". A house station is left out when a type A section in any of the
		/// first five strands that is not inactive already connects it. In edit mode the current
		/// section's own station stays in the list.
		/// </summary>
		private void fillGebListe() {
			Projekt pr = curProjekt;
			comboBoxGeb.Items.Clear();
			comboBoxGeb.Items.Add("(keines)");
			foreach (Hausstation ahs in pr.hausstationen) {
				bool vorhanden = false;
				string gebaux = ahs.gebnr + " " + ahs.whnr.ToString() + " " + ahs.gebbez;
				for (int z = 0; z < 5; z++) {
					if (!curProjekt.tempWvn.stränge[z].inaktiv) {
						foreach (WVNTeilstrecke ats in curProjekt.tempWvn.stränge[z].teilstrecken) {
							if (ats.hs != null) {
								if (ats.art.StartsWith("A")) {
									string tsgebaux = ats.hs.gebnr + " " + ats.hs.whnr.ToString() + " " + ats.hs.gebbez;
									if (gebaux.CompareTo(tsgebaux) == 0) {
										if (!modusNeu) {
											WVNTeilstrecke eigene = (WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[streckeIndex];
											if (eigene.hs != null) {
												string eigenegeoauw = eigene.hs.gebnr + " " + eigene.hs.whnr.ToString() + " " + eigene.hs.gebbez;
												if (eigenegeoauw == tsgebaux) {
													continue;
												} else {
													vorhanden = true;
												}
											} else {
												vorhanden = true;
												break;
											}
										} else {
											vorhanden = true;
											break;
										}
									}
								}
							}
						}
					}
				}
				if (!vorhanden) {
					comboBoxGeb.Items.Add(gebaux);
				}
			}
		}

		private void comboBoxGeb_SelectedIndexChanged(object sender, System.EventArgs e) {
			updateQTS();
		}

		/// <summary>
		/// For type A, Q is the building's qGeb, and NaN is shown when the lookup fails. For other
		/// types it is the sum of getQTS over the selected source sections, with NaN parts skipped.
		/// 12.5 and 7.5 give 20, and no selection gives 0.
		/// </summary>
		private void updateQTS() {
			if (comboBoxTSArt.Text.StartsWith("A")) {
                string[] gebSplitArray = comboBoxGeb.Text.Split(" ".ToCharArray(), 3);
                Projekt pr = curProjekt;
                try{
                    double p = pr.hausstationen.getWH(gebSplitArray[0], Convert.ToInt32(gebSplitArray[1])).qGeb;
                    textBoxQTS.Text = p.ToString();
                } catch(Exception) {
					textBoxQTS.Text = double.NaN.ToString();
				}
			} else {
				double auxtsAnr = double.NaN;
				double auxtsBnr = double.NaN;
				if (comboBoxSträngeA.Text != "") {
					auxtsAnr = Convert.ToDouble(comboBoxSträngeA.Text.Substring(comboBoxSträngeA.Text.Length - 3, 3));
				}
				if (comboBoxSträngeB.Text != "" && comboBoxSträngeB.Text != "(keine)") {
					auxtsBnr = Convert.ToDouble(comboBoxSträngeB.Text.Substring(comboBoxSträngeB.Text.Length - 3, 3));
				}
				double W_A = 0;
				double W_B = 0;
				foreach (WVNTeilstrecke teil in curProjekt.wvn.stränge[strangIndex].teilstrecken) {
					if (teil.nr == auxtsAnr) {
						W_A = teil.getQTS();
					}
					if (teil.nr == auxtsBnr) {
						W_B = teil.getQTS();
					}
				}
				double W = 0;
				if (!double.IsNaN(W_A)) {
					W += W_A;
				}
				if (!double.IsNaN(W_B)) {
					W += W_B;
				}
				textBoxQTS.Text = W.ToString();
			}
			calc_Druckverlust();
			updateDimension();
		}

		/// <summary>
		/// updateQTS runs before the partner list is rebuilt.
		/// </summary>
		private void comboBoxSträngeA_SelectedIndexChanged(object sender, System.EventArgs e) {
			updateQTS();
			fillStranglisten(2);
		}

		private void comboBoxSträngeB_SelectedIndexChanged(object sender, System.EventArgs e) {
			updateQTS();
			fillStranglisten(1);
		}

		/// <summary>
		/// Adds the three lengths. If their sum is 0 the result is 0 with no surcharges. Otherwise
		/// surcharges from Stammdaten are added for type A, for each building entry, for mixed
		/// laying above and in the ground, and for the WEA entry.
		/// </summary>
		private void calcTrassenmeter() {
			double trm = 0;
			// Längen
			trm = System.Convert.ToDouble(textBoxImErdreich.Text);
			trm += System.Convert.ToDouble(textBoxÜberErdreich.Text);
			trm += System.Convert.ToDouble(textBoxImGebäude.Text);
			if (trm == 0) {
				// keine Längen, daher auch keine Trassenmeter
				textBoxTrassenmeter.Text = trm.ToString();
				return;
			}
            // The zero tests here compare text, so only the exact text "0" counts as no entry. For
            // type A the type surcharge can be added twice: once for an above-ground entry and
            // once for any underground one.
            if (comboBoxTSArt.Text.StartsWith("A") && textBoxOberirdisch.Text != "0")
            {
				trm += Stammdaten.getVorschlagswert("trassenmeterWVNartA");
			}
			bool a = comboBoxTSArt.Text.StartsWith("A");
			if (a) {
				if (textBoxWasserdicht.Text != "0" || textBoxDruckwasserdicht.Text != "0") {
					trm += Stammdaten.getVorschlagswert("trassenmeterWVNartA");
				}
			}
			// Einführungen
			double einzahl = 0;
			einzahl += System.Convert.ToDouble(textBoxOberirdisch.Text);
			einzahl += System.Convert.ToDouble(textBoxWasserdicht.Text);
			einzahl += System.Convert.ToDouble(textBoxDruckwasserdicht.Text);
			trm += einzahl * Stammdaten.getVorschlagswert("trassenmeterWVNeinführung");
			// Oberirdische Verlegung
			if (System.Convert.ToDouble(textBoxÜberErdreich.Text) > 0 && System.Convert.ToDouble(textBoxImErdreich.Text) > 0) {
				trm += Stammdaten.getVorschlagswert("trassenmeterWVNoberirdischeVerlegung");
			}
			// Teilstreckeneintritt
			if (checkBoxTeilstreckeneintritt.Checked) {
				trm += Stammdaten.getVorschlagswert("trassenmeterWVNteilstreckeneintritt");
			}
			this.textBoxTrassenmeter.Text = trm.ToString();
		}

		private void textBoxImErdreich_Validated(object sender, System.EventArgs e) {
			calcTrassenmeter();
			calc_Wärmeverlust();
			calc_Druckverlust();
		}

		private void checkBoxTeilstreckeneintritt_CheckedChanged(object sender, System.EventArgs e) {
			calcTrassenmeter();
		}

		private void textBoxOberirdisch_Validated(object sender, System.EventArgs e) {
			calcTrassenmeter();
		}

		private void textBoxWasserdicht_Validated(object sender, System.EventArgs e) {
			calcTrassenmeter();
		}

		private void textBoxDruckwasserdicht_Validated(object sender, System.EventArgs e) {
			calcTrassenmeter();
		}

		/// <summary>
		/// Works only while DN is disabled, that is for Neubau. A NaN Q empties the box and returns
		/// before the heat loss is recomputed.
		/// </summary>
		private void updateDimension() {
			if ( this.comboBoxDN.Enabled ) {
				return;
			}
			double dimension = double.NaN;
			try {
				double qts = Convert.ToDouble(textBoxQTS.Text);
				int dt = Convert.ToInt32(curProjekt.wvn.stränge[strangIndex].dt);
				if (double.IsNaN(qts)) {
					qts = 0;
					comboBoxDN.Text = string.Empty;
					return;
				}
				dimension = Stammdaten.getNenndurchmesserTS(comboBoxTSArt.Text, qts, dt);
				comboBoxDN.Text = dimension.ToString();
			} catch (Exception) {
				comboBoxDN.Text = "";
			}
			calc_Wärmeverlust();
		}

		private void comboBoxDN_SelectedIndexChanged(object sender, System.EventArgs e) {
			calc_Wärmeverlust();
			calc_Druckverlust();
		}

		/// <summary>
		/// In new mode the next click creates another new section with the next free number. In
		/// edit mode it moves to the following list entry, which the button state guarantees
		/// exists.
		/// </summary>
		private void buttonWeiter_Click(object sender, System.EventArgs e) {
			if (!isVollständig()) {
				return;
			}
			if (!isLängeErlaubt()) {
				return;
			}
			save();
			if (modusNeu) {
				myCreate(curProjekt, strangIndex, -1);
			} else {
				myCreate(curProjekt, strangIndex, streckeIndex + 1);
			}
			myLoad();
		}

		/// <summary>
		/// Raises OnFertig without saving, so nothing from the form is written.
		/// </summary>
		private void buttonAbbrechen_Click(object sender, System.EventArgs e) {
			if (OnFertig != null) {
				OnFertig(this);
			}
		}

		/// <summary>
		/// Only edit mode has a predecessor. In new mode the button is hidden and a click does
		/// nothing.
		/// </summary>
		private void buttonVorher_Click(object sender, System.EventArgs e) {
			if (!modusNeu) {
				if (!isVollständig()) {
					return;
				}
				if (!isLängeErlaubt()) {
					return;
				}
				save();
				myCreate(curProjekt, strangIndex, streckeIndex - 1);
				myLoad();
			}
		}

		private void comboBoxTSTyp_SelectedIndexChanged(object sender, System.EventArgs e) {
			calc_Wärmeverlust();
		}

		private void comboBoxDN_Validated(object sender, System.EventArgs e) {
			calc_Druckverlust();
		}

		/// <summary>
		/// Uses the same parse as save ("1003" becomes 3). If any section of the strand already has
		/// that number, a message appears in the alarm bar and focus returns to the box. Otherwise
		/// the message is cleared.
		/// </summary>
		private void textBoxTSNr_Validated(object sender, System.EventArgs e) {
			double nr = System.Convert.ToDouble(textBoxTSNr.Text.Replace(".", "").Substring(1));
			foreach (object i in curProjekt.tempWvn.stränge[strangIndex].teilstrecken) {
				if (((WVNTeilstrecke)i).nr == nr) {
					alarmBalken1.Meldung = "Die Teilstreckennummer wird bereits verwendet";
					textBoxTSNr.Focus();
					return;
				}
			}
			alarmBalken1.Meldung = "";
		}

		/// <summary>
		/// Opens a different help topic for creating and for editing.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e) {
			if (modusNeu) {
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WVN_Teilstrecke neu anlegen.htm");
			} else {
				Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WVN_Teilstrecke bearbeiten.htm");
			}
		}
		
		public delegate void Fertig(object sender);
		/// <summary>
		/// Raised by OK after saving and by Cancel without saving, with this form as the sender.
		/// </summary>
		public event Fertig OnFertig;
	}
}
