/*
 * Edits one house station of a project in an inlay panel: the transfer station type, the heat
 * meter and differential pressure flags, the data point count, the temperature spread, the DN and
 * the station's list of heating circuits. The Load handler builds the list columns, subscribes to
 * the project's station change event, fills the type combo from master data and shows the current
 * station. Adding or editing a circuit docks an InlayHKBearbeiten into the same parent, and that
 * inlay calls back through HKListegeändert to refill the list. OK, Vorher and Weiter call save
 * first, and Vorher and Weiter then move to a neighbouring station by reading the selection of a
 * sibling InlayGebHausstation in the same parent.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	public class InlayWärmeübergabestation : InlayDialogVorlage
	{
	
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label sublabel5;
		private System.Windows.Forms.Button buttonNeu;
		private System.Windows.Forms.Button buttonBearbeiten;
		private System.Windows.Forms.Button buttonLöschen; 
		private System.Windows.Forms.GroupBox groupBox1;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.GroupBox groupBox2;

		/// <summary>
		/// Rows are rebuilt from curHausstation.heizkreise by fillList. The first column holds the
		/// circuit number, which buttonBearbeiten_Click parses to find the circuit to edit.
		/// </summary>
		public System.Windows.Forms.ListView liste;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.Label label14;

		private System.Windows.Forms.Label label15;

		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;

		private System.Windows.Forms.ComboBox comboBoxTyp;

		private System.Windows.Forms.CheckBox checkBoxWMZ;

		private System.Windows.Forms.CheckBox checkBoxDifferenzdruckbegrenzer;

		private Alterel.Gui.Elements.IndexedLabel indexedLabel1;

		private System.Windows.Forms.Label label1;

		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQGeb;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.ComboBox comboBoxSpreizung;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDN;
		private Alterel.Gui.Elements.Begründungstext begründungstextDp;
		private Alterel.Gui.Elements.Begründungstext begründungstextDN;
	
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button buttonWeiter;
		private System.Windows.Forms.Button buttonVorher;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDatenpunkte;

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
	
		private System.ComponentModel.Container components = null;

		private DataTable dt;

		/// <summary>
		/// Kept so that save and buttonAbbrechen_Click can unsubscribe the handler that the Load
		/// handler attached to the project's hausstationen.OnModified.
		/// </summary>
		private Alterel.Nongui.Hausstationen.Modified alarm;

		/// <summary>
		/// Every field shown and saved is read from this station, and Vorher and Weiter replace it
		/// with a neighbouring station.
		/// </summary>
		public Alterel.Nongui.Hausstation curHausstation;

		/// <summary>
		/// Handler for hausstationen.OnModified. It ignores both arguments and rebuilds the whole
		/// circuit list.
		/// </summary>
		public void ListeAktualisieren(object sender, Alterel.Nongui.ModifiedInfo mi)
		{
			fillList();
		}

		public event HausstationBearbeitet OnHausstationBearbeitet;

		public delegate void HausstationBearbeitet(Hausstation wh);

		/// <summary>
		/// Raises OnHausstationBearbeitet with the current station. It is called from updateButtons
		/// on every button refresh, and from OK, Vorher and Weiter.
		/// </summary>
		public void Notify()
		{
			if(OnHausstationBearbeitet != null)
				OnHausstationBearbeitet(curHausstation);
		}

		/// <summary>
		/// curProjekt is a field of the base class. The controls are not filled here; that happens
		/// in the Load handler, once a parent form exists.
		/// </summary>
		public InlayWärmeübergabestation(Projekt cP, Hausstation cH)
		{
			curProjekt = cP;
			curHausstation = cH;
			InitializeComponent();
			curHausstation = cH;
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
		/// buttonOk and buttonAbbrechen come from the base class and are only moved and wired here.
		/// Each SetChildIndex(…, 0) call brings a control to the front of the z-order, so the last
		/// one, buttonWeiter, ends up frontmost.
		/// </summary>
		private void InitializeComponent()
		{
			label2 = new System.Windows.Forms.Label();
			sublabel5 = new System.Windows.Forms.Label();
			buttonNeu = new System.Windows.Forms.Button();
			buttonBearbeiten = new System.Windows.Forms.Button();
			buttonLöschen = new System.Windows.Forms.Button();
			groupBox1 = new System.Windows.Forms.GroupBox();
			liste = new System.Windows.Forms.ListView();
			textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			textBoxGebBez = new System.Windows.Forms.TextBox();
			label11 = new System.Windows.Forms.Label();
			textBoxGebNr = new System.Windows.Forms.TextBox();
			label12 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			textBoxDatenpunkte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			begründungstextDp = new Alterel.Gui.Elements.Begründungstext();
			label4 = new System.Windows.Forms.Label();
			textBoxDN = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			label3 = new System.Windows.Forms.Label();
			label26 = new System.Windows.Forms.Label();
			comboBoxSpreizung = new System.Windows.Forms.ComboBox();
			label21 = new System.Windows.Forms.Label();
			textBoxQGeb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			label1 = new System.Windows.Forms.Label();
			indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
			checkBoxDifferenzdruckbegrenzer = new System.Windows.Forms.CheckBox();
			checkBoxWMZ = new System.Windows.Forms.CheckBox();
			label15 = new System.Windows.Forms.Label();
			label14 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			comboBoxTyp = new System.Windows.Forms.ComboBox();
			begründungstextDN = new Alterel.Gui.Elements.Begründungstext();
			alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			button1 = new System.Windows.Forms.Button();
			buttonWeiter = new System.Windows.Forms.Button();
			buttonVorher = new System.Windows.Forms.Button();
			groupBox1.SuspendLayout();
			groupBox2.SuspendLayout();
			SuspendLayout();
			// 
			// buttonOk
			// 
			buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((Byte)(0)));
			buttonOk.Location = new System.Drawing.Point(9, 450);
			buttonOk.TabIndex = 2;
			buttonOk.Click += new System.EventHandler(buttonOk_Click_1);
			// 
			// buttonAbbrechen
			// 
			buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((Byte)(0)));
			buttonAbbrechen.Location = new System.Drawing.Point(281, 450);
			buttonAbbrechen.TabIndex = 5;
			buttonAbbrechen.Click += new System.EventHandler(buttonAbbrechen_Click);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(40, -24);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(16, 24);
			label2.TabIndex = 4;
			label2.Text = "label2";
			label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// sublabel5
			// 
			sublabel5.AutoSize = true;
			sublabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			sublabel5.Location = new System.Drawing.Point(352, -16);
			sublabel5.Name = "sublabel5";
			sublabel5.Size = new System.Drawing.Size(11, 9);
			sublabel5.TabIndex = 14;
			sublabel5.Text = "N";
			sublabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// buttonNeu
			// 
			buttonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			buttonNeu.Location = new System.Drawing.Point(566, 24);
			buttonNeu.Name = "buttonNeu";
			buttonNeu.Size = new System.Drawing.Size(80, 23);
			buttonNeu.TabIndex = 1;
			buttonNeu.Text = "Neu...";
			buttonNeu.Click += new System.EventHandler(buttonNeu_Click);
			// 
			// buttonBearbeiten
			// 
			buttonBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			buttonBearbeiten.Location = new System.Drawing.Point(566, 56);
			buttonBearbeiten.Name = "buttonBearbeiten";
			buttonBearbeiten.Size = new System.Drawing.Size(80, 23);
			buttonBearbeiten.TabIndex = 2;
			buttonBearbeiten.Text = "Bearbeiten...";
			buttonBearbeiten.Click += new System.EventHandler(buttonBearbeiten_Click);
			// 
			// buttonLöschen
			// 
			buttonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
			buttonLöschen.Location = new System.Drawing.Point(566, 88);
			buttonLöschen.Name = "buttonLöschen";
			buttonLöschen.Size = new System.Drawing.Size(80, 23);
			buttonLöschen.TabIndex = 3;
			buttonLöschen.Text = "Löschen";
			buttonLöschen.Click += new System.EventHandler(buttonLöschen_Click);
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(buttonLöschen);
			groupBox1.Controls.Add(buttonBearbeiten);
			groupBox1.Controls.Add(buttonNeu);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(sublabel5);
			groupBox1.Controls.Add(liste);
			groupBox1.Location = new System.Drawing.Point(8, 155);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new System.Drawing.Size(662, 265);
			groupBox1.TabIndex = 1;
			groupBox1.TabStop = false;
			groupBox1.Text = "Heizkreise";
			// 
			// liste
			// 
			liste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			liste.FullRowSelect = true;
			liste.GridLines = true;
			liste.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			liste.HideSelection = false;
			liste.Location = new System.Drawing.Point(8, 24);
			liste.MultiSelect = false;
			liste.Name = "liste";
			liste.Size = new System.Drawing.Size(550, 235);
			liste.TabIndex = 0;
			liste.UseCompatibleStateImageBehavior = false;
			liste.View = System.Windows.Forms.View.Details;
			liste.SelectedIndexChanged += new System.EventHandler(liste_SelectedIndexChanged_1);
			liste.DoubleClick += new System.EventHandler(buttonBearbeiten_Click);
			liste.Enter += new System.EventHandler(liste_Enter);
			// 
			// textBoxWHNr
			// 
			textBoxWHNr.Expand = false;
			textBoxWHNr.Fehlermeldung = null;
			textBoxWHNr.Laenge = 0;
			textBoxWHNr.Location = new System.Drawing.Point(176, 32);
			textBoxWHNr.MaxValue = null;
			textBoxWHNr.MinValue = null;
			textBoxWHNr.Name = "textBoxWHNr";
			textBoxWHNr.ReadOnly = true;
			textBoxWHNr.Size = new System.Drawing.Size(24, 20);
			textBoxWHNr.Standard = null;
			textBoxWHNr.TabIndex = 30;
			textBoxWHNr.TabStop = false;
			textBoxWHNr.Text = "textBoxNurZiffern1";
			// 
			// textBoxGebBez
			// 
			textBoxGebBez.Location = new System.Drawing.Point(280, 32);
			textBoxGebBez.Name = "textBoxGebBez";
			textBoxGebBez.ReadOnly = true;
			textBoxGebBez.Size = new System.Drawing.Size(390, 20);
			textBoxGebBez.TabIndex = 29;
			textBoxGebBez.TabStop = false;
			textBoxGebBez.Text = "textBox1";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(208, 32);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(72, 13);
			label11.TabIndex = 28;
			label11.Text = "Bezeichnung:";
			// 
			// textBoxGebNr
			// 
			textBoxGebNr.Location = new System.Drawing.Point(120, 32);
			textBoxGebNr.Name = "textBoxGebNr";
			textBoxGebNr.ReadOnly = true;
			textBoxGebNr.Size = new System.Drawing.Size(48, 20);
			textBoxGebNr.TabIndex = 27;
			textBoxGebNr.TabStop = false;
			textBoxGebNr.Text = "textBox1";
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(16, 32);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(98, 13);
			label12.TabIndex = 26;
			label12.Text = "Gebäude-/WH-Nr.:";
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(textBoxDatenpunkte);
			groupBox2.Controls.Add(begründungstextDp);
			groupBox2.Controls.Add(label4);
			groupBox2.Controls.Add(textBoxDN);
			groupBox2.Controls.Add(label3);
			groupBox2.Controls.Add(label26);
			groupBox2.Controls.Add(comboBoxSpreizung);
			groupBox2.Controls.Add(label21);
			groupBox2.Controls.Add(textBoxQGeb);
			groupBox2.Controls.Add(label1);
			groupBox2.Controls.Add(indexedLabel1);
			groupBox2.Controls.Add(checkBoxDifferenzdruckbegrenzer);
			groupBox2.Controls.Add(checkBoxWMZ);
			groupBox2.Controls.Add(label15);
			groupBox2.Controls.Add(label14);
			groupBox2.Controls.Add(label13);
			groupBox2.Controls.Add(comboBoxTyp);
			groupBox2.Controls.Add(begründungstextDN);
			groupBox2.Location = new System.Drawing.Point(8, 56);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new System.Drawing.Size(662, 91);
			groupBox2.TabIndex = 0;
			groupBox2.TabStop = false;
			groupBox2.Text = "Wärmeübergabestation";
			// 
			// textBoxDatenpunkte
			// 
			textBoxDatenpunkte.Fehlermeldung = null;
			textBoxDatenpunkte.Location = new System.Drawing.Point(296, 24);
			textBoxDatenpunkte.MaxValue = "maxDpWärmeübergabestation";
			textBoxDatenpunkte.MinValue = null;
			textBoxDatenpunkte.Nachkommastellen = 0;
			textBoxDatenpunkte.Name = "textBoxDatenpunkte";
			textBoxDatenpunkte.Size = new System.Drawing.Size(48, 20);
			textBoxDatenpunkte.TabIndex = 27;
			textBoxDatenpunkte.TextStandard = null;
			textBoxDatenpunkte.Validated += new System.EventHandler(textBoxDatenpunkte_Validated);
			// 
			// begründungstextDp
			// 
			begründungstextDp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((Byte)(0)));
			begründungstextDp.Konext = "Dp";
			begründungstextDp.Langtext = "Datenpunkte";
			begründungstextDp.Location = new System.Drawing.Point(191, 42);
			begründungstextDp.Name = "begründungstextDp";
			begründungstextDp.Size = new System.Drawing.Size(176, 20);
			begründungstextDp.TabIndex = 25;
			begründungstextDp.TabStop = false;
			// 
			// label4
			// 
			label4.Location = new System.Drawing.Point(387, 65);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(120, 21);
			label4.TabIndex = 24;
			label4.Text = "DN:";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxDN
			// 
			textBoxDN.Fehlermeldung = null;
			textBoxDN.Location = new System.Drawing.Point(507, 65);
			textBoxDN.MaxValue = null;
			textBoxDN.MinValue = null;
			textBoxDN.Nachkommastellen = 0;
			textBoxDN.Name = "textBoxDN";
			textBoxDN.Size = new System.Drawing.Size(64, 20);
			textBoxDN.TabIndex = 5;
			textBoxDN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			textBoxDN.TextStandard = null;
			textBoxDN.Validated += new System.EventHandler(textBoxDN_Validated);
			textBoxDN.Validating += new System.ComponentModel.CancelEventHandler(textBoxDN_Validating);
			// 
			// label3
			// 
			label3.Location = new System.Drawing.Point(571, 16);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(24, 20);
			label3.TabIndex = 22;
			label3.Text = "kW";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			label26.Location = new System.Drawing.Point(571, 40);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(16, 21);
			label26.TabIndex = 21;
			label26.Text = "K";
			label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizung
			// 
			comboBoxSpreizung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxSpreizung.Location = new System.Drawing.Point(507, 40);
			comboBoxSpreizung.Name = "comboBoxSpreizung";
			comboBoxSpreizung.Size = new System.Drawing.Size(64, 21);
			comboBoxSpreizung.TabIndex = 4;
			comboBoxSpreizung.SelectedIndexChanged += new System.EventHandler(comboBoxSpreizung_SelectedIndexChanged);
			comboBoxSpreizung.Validated += new System.EventHandler(comboBoxSpreizung_Validated);
			// 
			// label21
			// 
			label21.Location = new System.Drawing.Point(387, 40);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(120, 21);
			label21.TabIndex = 20;
			label21.Text = "Temperaturspreizung:";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxQGeb
			// 
			textBoxQGeb.Fehlermeldung = null;
			textBoxQGeb.Location = new System.Drawing.Point(507, 16);
			textBoxQGeb.MaxValue = null;
			textBoxQGeb.MinValue = null;
			textBoxQGeb.Nachkommastellen = 2;
			textBoxQGeb.Name = "textBoxQGeb";
			textBoxQGeb.ReadOnly = true;
			textBoxQGeb.Size = new System.Drawing.Size(64, 20);
			textBoxQGeb.TabIndex = 9;
			textBoxQGeb.TabStop = false;
			textBoxQGeb.Text = "textBoxNurKommazahl1";
			textBoxQGeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			textBoxQGeb.TextStandard = null;
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(483, 16);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(8, 20);
			label1.TabIndex = 8;
			label1.Text = "=";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// indexedLabel1
			// 
			indexedLabel1.BackColor = System.Drawing.Color.Transparent;
			indexedLabel1.IndexText = "Geb";
			indexedLabel1.LabelText = "Q";
			indexedLabel1.Location = new System.Drawing.Point(443, 16);
			indexedLabel1.Name = "indexedLabel1";
			indexedLabel1.Size = new System.Drawing.Size(35, 22);
			indexedLabel1.TabIndex = 7;
			indexedLabel1.TabStop = false;
			// 
			// checkBoxDifferenzdruckbegrenzer
			// 
			checkBoxDifferenzdruckbegrenzer.Location = new System.Drawing.Point(8, 65);
			checkBoxDifferenzdruckbegrenzer.Name = "checkBoxDifferenzdruckbegrenzer";
			checkBoxDifferenzdruckbegrenzer.Size = new System.Drawing.Size(208, 20);
			checkBoxDifferenzdruckbegrenzer.TabIndex = 3;
			checkBoxDifferenzdruckbegrenzer.Text = "Differenzdruck-/Mengenregler";
			// 
			// checkBoxWMZ
			// 
			checkBoxWMZ.Location = new System.Drawing.Point(8, 48);
			checkBoxWMZ.Name = "checkBoxWMZ";
			checkBoxWMZ.Size = new System.Drawing.Size(144, 20);
			checkBoxWMZ.TabIndex = 2;
			checkBoxWMZ.Text = "Wärmemengenzähler";
			checkBoxWMZ.CheckedChanged += new System.EventHandler(checkBoxWMZ_CheckedChanged);
			// 
			// label15
			// 
			label15.Location = new System.Drawing.Point(344, 24);
			label15.Name = "label15";
			label15.Size = new System.Drawing.Size(40, 23);
			label15.TabIndex = 3;
			label15.Text = "Stck";
			label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			label14.Location = new System.Drawing.Point(160, 24);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(136, 23);
			label14.TabIndex = 2;
			label14.Text = "Anzahl der Datenpunkte:";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label13
			// 
			label13.AutoSize = true;
			label13.Location = new System.Drawing.Point(8, 24);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(28, 13);
			label13.TabIndex = 1;
			label13.Text = "Typ:";
			// 
			// comboBoxTyp
			// 
			comboBoxTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			comboBoxTyp.DropDownWidth = 200;
			comboBoxTyp.Location = new System.Drawing.Point(40, 24);
			comboBoxTyp.Name = "comboBoxTyp";
			comboBoxTyp.Size = new System.Drawing.Size(120, 21);
			comboBoxTyp.TabIndex = 0;
			comboBoxTyp.SelectedIndexChanged += new System.EventHandler(comboBoxTyp_SelectedIndexChanged);
			// 
			// begründungstextDN
			// 
			begründungstextDN.Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((Byte)(0)));
			begründungstextDN.Konext = "DN";
			begründungstextDN.Langtext = "Nenndurchmesser";
			begründungstextDN.Location = new System.Drawing.Point(570, 64);
			begründungstextDN.Name = "begründungstextDN";
			begründungstextDN.Size = new System.Drawing.Size(90, 20);
			begründungstextDN.TabIndex = 26;
			begründungstextDN.TabStop = false;
			// 
			// alarmBalken1
			// 
			alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			alarmBalken1.BackColor = System.Drawing.Color.Red;
			alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			alarmBalken1.CausesValidation = false;
			alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			alarmBalken1.ForeColor = System.Drawing.Color.White;
			alarmBalken1.Location = new System.Drawing.Point(120, 426);
			alarmBalken1.Multiline = true;
			alarmBalken1.Name = "alarmBalken1";
			alarmBalken1.ReadOnly = true;
			alarmBalken1.Size = new System.Drawing.Size(104, 18);
			alarmBalken1.TabIndex = 35;
			alarmBalken1.TabStop = false;
			alarmBalken1.Text = "alarmBalken1";
			alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			alarmBalken1.Visible = false;
			// 
			// button1
			// 
			button1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			button1.Location = new System.Drawing.Point(590, 450);
			button1.Name = "button1";
			button1.Size = new System.Drawing.Size(80, 24);
			button1.TabIndex = 6;
			button1.Text = "Hilfe";
			button1.Click += new System.EventHandler(button1_Click);
			// 
			// buttonWeiter
			// 
			buttonWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			buttonWeiter.Location = new System.Drawing.Point(193, 450);
			buttonWeiter.Name = "buttonWeiter";
			buttonWeiter.Size = new System.Drawing.Size(80, 24);
			buttonWeiter.TabIndex = 4;
			buttonWeiter.Text = "Weiter";
			buttonWeiter.Click += new System.EventHandler(buttonWeiter_Click);
			// 
			// buttonVorher
			// 
			buttonVorher.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			buttonVorher.Location = new System.Drawing.Point(105, 450);
			buttonVorher.Name = "buttonVorher";
			buttonVorher.Size = new System.Drawing.Size(80, 24);
			buttonVorher.TabIndex = 3;
			buttonVorher.Text = "Vorher";
			buttonVorher.Click += new System.EventHandler(buttonVorher_Click);
			// 
			// InlayWärmeübergabestation
			// 
			Controls.Add(buttonWeiter);
			Controls.Add(buttonVorher);
			Controls.Add(button1);
			Controls.Add(alarmBalken1);
			Controls.Add(groupBox2);
			Controls.Add(textBoxWHNr);
			Controls.Add(textBoxGebBez);
			Controls.Add(label11);
			Controls.Add(textBoxGebNr);
			Controls.Add(label12);
			Controls.Add(groupBox1);
			Font = new System.Drawing.Font("Microsoft Sans Serif", 11f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((Byte)(0)));
			Name = "InlayWärmeübergabestation";
			Load += new System.EventHandler(InlayWärmeübergabestation_Load);
			ParentChanged += new System.EventHandler(InlayGebHausstation_ParentChanged);
			Controls.SetChildIndex(groupBox1, 0);
			Controls.SetChildIndex(label12, 0);
			Controls.SetChildIndex(textBoxGebNr, 0);
			Controls.SetChildIndex(label11, 0);
			Controls.SetChildIndex(textBoxGebBez, 0);
			Controls.SetChildIndex(textBoxWHNr, 0);
			Controls.SetChildIndex(groupBox2, 0);
			Controls.SetChildIndex(alarmBalken1, 0);
			Controls.SetChildIndex(buttonAbbrechen, 0);
			Controls.SetChildIndex(buttonOk, 0);
			Controls.SetChildIndex(button1, 0);
			Controls.SetChildIndex(buttonVorher, 0);
			Controls.SetChildIndex(buttonWeiter, 0);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
			PerformLayout();

		}
		#endregion

		/// <summary>
		/// The Load handler casts ParentForm to MdiProjekt, so the inlay must already sit inside
		/// such a form when it loads. showHausstation must run before updateButtons, because
		/// updateButtons compares the data point and DN texts with the standards that
		/// showHausstation sets.
		/// </summary>
		private void InlayWärmeübergabestation_Load(object sender, System.EventArgs e)
		{
			begründungstextDp.labelBegründung.Text = "Begründung Datenpunkte";
			begründungstextDN.labelBegründung.Text = "Begründung DN";
			dt = new DataTable();
			dt.Columns.Add("gebnr", typeof(string));
			dt.Columns.Add("whnr", typeof(string));

			 
			DataRow r = dt.NewRow();
			r["gebnr"] = 1;
			r["whnr"] = "Hallo?";
			dt.Rows.Add(r);

			r = dt.NewRow();
			r["gebnr"] = 2;
			r["whnr"] = "Zwo";
			dt.Rows.Add(r);

			// The column widths are multiples of this base: 36, 108, 108, 72, 36, 144 and 36,
			// which gives 540 pixels against a list width of 550.
			int breite = 36;

			ListViewItem item1 = new ListViewItem("item1",0);
			item1.Checked = true;
			item1.SubItems.Add("1");
			item1.SubItems.Add("2");
			item1.SubItems.Add("3");
			ListViewItem item2 = new ListViewItem("item2",1);
			item2.SubItems.Add("4");
			item2.SubItems.Add("5");
			item2.SubItems.Add("6");
			liste.Columns.Clear();
			liste.Columns.Add("Nr.",breite,HorizontalAlignment.Center);
			liste.Columns.Add("Bezeichnung",breite*3,HorizontalAlignment.Center);
			liste.Columns.Add("Zuordnung",breite*3,HorizontalAlignment.Left);
			liste.Columns.Add("Q[kW]",breite*2,HorizontalAlignment.Right);
			liste.Columns.Add("DN",breite,HorizontalAlignment.Right);
			liste.Columns.Add("Baugruppentyp",breite*4,HorizontalAlignment.Center);
			liste.Columns.Add("Dp",breite,HorizontalAlignment.Right);
			// showHausstation calls fillList below, which clears these two items again and
			// rebuilds the list from the station's circuits.
			liste.Items.AddRange(new ListViewItem[] {item1,item2});


			Alterel.Nongui.Projekt p = ((Alterel.Gui.Forms.MdiProjekt) this.ParentForm).projekt;
			alarm = new Alterel.Nongui.Hausstationen.Modified(ListeAktualisieren);
			// From here on, any change to the project's stations refills the circuit list through
			// ListeAktualisieren.
			p.hausstationen.OnModified += alarm;

			ArrayList typen;

			typen =
				Alterel.Nongui.Stammdaten.getWärmeübergabestationTypen();

			// The combo shows the plain text of each type key from the "Dp019R" table, not the key
			// itself. getDatenpunkte finds the key again by substring search in the combo text.
			foreach(string x in typen)
			{
				comboBoxTyp.Items.Add(Alterel.Nongui.Stammdaten.getKlartext("Dp019R",x));
			}
			showHausstation();
			updateButtons();
			comboBoxTyp.Focus();
		}

		/// <summary>
		/// Makes Enter press OK by setting AcceptButton on the grandparent, which must be a Form. A
		/// failed cast is shown as a message. When the inlay is detached, Parent is null and
		/// nothing happens.
		/// </summary>
		private void InlayGebHausstation_ParentChanged(object sender, System.EventArgs e)
		{
			if(this.Parent == null)
				return;
			try
			{
				((Form)this.Parent.Parent).AcceptButton = this.buttonOk;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Sorts the station's own circuit collection in place before building the rows, so row
		/// index i is collection index i. buttonLöschen_Click relies on this when it removes by
		/// index. Int32.MinValue marks an unset DN or Dp and is shown as an empty cell.
		/// </summary>
		public void fillList()
		{
			liste.Items.Clear();
			curHausstation.heizkreise.Sort();
			foreach(Heizkreis hk in curHausstation.heizkreise)
			{
				ListViewItem item = new ListViewItem(hk.nr.ToString(),0);
				item.SubItems.Add(hk.bezeichnung);
				item.SubItems.Add(hk.zuordnung);
				item.SubItems.Add(string.Format("{0:#,##0.00}",hk.leistung));
				if(hk.dN == Int32.MinValue)
					item.SubItems.Add("");
				else
					item.SubItems.Add(string.Format("{0:0}",hk.dN));
				item.SubItems.Add(hk.baugruppeTyp);
 
				if(hk.dp == Int32.MinValue)
					item.SubItems.Add("");
				else
					item.SubItems.Add(string.Format("{0:0}",hk.dp));

				liste.Items.Add(item);
			}

			updateButtons();
		}

		/// <summary>
		/// Keeps the selected row position across a refill. With no selection, SelectedIndices[0]
		/// throws and sel stays -1. If the list has shrunk, for example row 3 was selected and only
		/// 2 rows remain, the reselect throws, the error is swallowed, and nothing is selected.
		/// </summary>
		public void HKListegeändert(object sender)
		{
			int sel = -1;

			try
			{
				sel = liste.SelectedIndices[0];
			}
			catch(Exception)
			{
			}
			
			fillList();

			try
			{
				if(sel != -1)
				liste.Items[sel].Selected = true;
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Refuses to add a circuit when the summed power of the circuits in each of the four
		/// assignments equals the station totals exactly. Example: qN is 10, Q(N) circuits have 6
		/// and 4, and the other three assignments also match, so the message appears. Circuits with
		/// any other assignment are ignored. Unlike isAufteilungComplete, this check uses exact
		/// equality and no tolerance.
		/// </summary>
		private void buttonNeu_Click(object sender, System.EventArgs e)
		{
					double n = 0;
					double tww = 0;
					double rlt = 0;
					double son = 0;
					foreach(Heizkreis hk in this.curHausstation.heizkreise)
					{
						if(hk.zuordnung == "Q(N)")
							n+=hk.leistung;
						if(hk.zuordnung == "Q(TWW)")
							tww+=hk.leistung;
						if(hk.zuordnung == "Q(Son)")
							son+=hk.leistung;
						if(hk.zuordnung == "Q(RLT)")
							rlt+=hk.leistung;
					}
					if (n == this.curHausstation.qN && tww == this.curHausstation.qTWW 
						&& rlt == this.curHausstation.qRLT && son == this.curHausstation.qSon)
					{
						MessageBox.Show("Gesamte Leistung ist verteilt.");
						return;
					}

			Projekt p = ((Alterel.Gui.Forms.MdiProjekt) this.ParentForm).projekt;

			InlayHKBearbeiten neu;
			// The child inlay gets the same project and station and fills the parent. This inlay
			// is disabled while the child is open, and the child reports changes through
			// HKListegeändert.
			neu = new InlayHKBearbeiten(curProjekt, curHausstation);
			neu.Neu = true;
			neu.Size = this.Parent.Size;
			neu.Dock = DockStyle.Bottom;
			neu.Titel = "Dateneingabe: Heizkreise anlegen";
			this.Enabled = false;
			this.Parent.Controls.Add(neu);

			away = true;

			neu.OnHKListe += new InlayHKBearbeiten.HKListe(HKListegeändert);
		}

		/// <summary>
		/// MultiSelect is off, so at most one row is removed. Its Index matches the circuit's
		/// position in the collection only because fillList sorted the collection before building
		/// the rows.
		/// </summary>
		private void buttonLöschen_Click(object sender, System.EventArgs e)
		{
			Projekt p = ((Alterel.Gui.Forms.MdiProjekt) this.ParentForm).projekt;
			if(liste.SelectedItems.Count > 0)
				if(DialogResult.Yes == MessageBox.Show(this,"Soll der selektierte Heizkreis wirklich gelöscht werden?","Frage",MessageBoxButtons.YesNo, MessageBoxIcon.Question))
			{

				foreach(ListViewItem i in liste.SelectedItems)
				{
					curHausstation.heizkreise.RemoveAt(i.Index);
				}
				buttonLöschen.Enabled = false;
				fillList();
			}
			updateButtons();
		}

		/// <summary>
		/// Does nothing without a parent. Otherwise it raises Notify, then enables Vorher and
		/// Weiter from the sibling station list's selection. Example with 3 stations: row 0
		/// selected gives Vorher off and Weiter on, row 2 gives Vorher on and Weiter off, and row 1
		/// leaves both on. With one station or none, both are off.
		/// </summary>
		private void updateButtons()
		{
			if(this.Parent == null)
				return;
			Notify();
			foreach(Control c in this.Parent.Controls)
			{
				if(c.GetType()==typeof(InlayGebHausstation))
				{
					InlayGebHausstation cc = (InlayGebHausstation) c;
					buttonVorher.Enabled = true;
					buttonWeiter.Enabled = true;
					if(cc.liste.Items.Count <= 1)
					{
						buttonVorher.Enabled = false;
						buttonWeiter.Enabled = false;
					}
					else
					{
						if(cc.liste.SelectedIndices[0] == 0)
						{
							buttonVorher.Enabled = false;
							buttonWeiter.Enabled = true;
						}
						if(cc.liste.SelectedIndices[0] == cc.liste.Items.Count-1)
						{
							buttonVorher.Enabled = true;
							buttonWeiter.Enabled = false;
						}
					}
				}
			}

			// The reason fields are enabled only when the entered value differs from the standard
			// value computed from master data.
			begründungstextDp.Enabled = !(Convert.ToDouble(this.textBoxDatenpunkte.Text) == Convert.ToDouble(this.textBoxDatenpunkte.TextStandard));
			begründungstextDN.Enabled = !(Convert.ToDouble(this.textBoxDN.Text) == Convert.ToDouble(this.textBoxDN.TextStandard));


			// Deleting and editing need a selected circuit.
			if(liste.SelectedIndices.Count == 0)
			{
				buttonLöschen.Enabled = false;
				buttonBearbeiten.Enabled = false;
				return;
			}
			buttonLöschen.Enabled = true;
			buttonBearbeiten.Enabled = true;
		}

		private void liste_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		/// <summary>
		/// Also wired to a double click on the list. It parses the first column of the selected row
		/// as a short and looks for that circuit number. If numbers repeat, the last match wins. If
		/// nothing matches, curHeizkreis is left unset.
		/// </summary>
		private void buttonBearbeiten_Click(object sender, System.EventArgs e)
		{
			Projekt p = ((Alterel.Gui.Forms.MdiProjekt) this.ParentForm).projekt;
			InlayHKBearbeiten neu;
			neu = new InlayHKBearbeiten(curProjekt, curHausstation);

			foreach(Heizkreis hk in curHausstation.heizkreise)
			{
				if(hk.nr == Convert.ToInt16(liste.SelectedItems[0].Text))
				{
					neu.curHeizkreis = hk;
				}
			}
			neu.Neu = false;
			neu.Size = this.Parent.Size;
			neu.Dock = DockStyle.Bottom;
			neu.Titel = "Dateneingabe: Heizkreis bearbeiten";
			this.Enabled = false;
			this.Parent.Controls.Add(neu);
			away = true;

			neu.OnHKListe += new InlayHKBearbeiten.HKListe(HKListegeändert);
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Dispose();
		}

		/// <summary>
		/// A type change recomputes the data point count and makes it the new standard, so the
		/// reason field compares against the fresh value. Lookup errors are swallowed and the
		/// previous text stays.
		/// </summary>
		private void comboBoxTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				textBoxDatenpunkte.Text= Convert.ToString(getDatenpunkte());
				textBoxDatenpunkte.TextStandard = textBoxDatenpunkte.Text;
			} 
			catch (Exception) 
			{}
		}

		/// <summary>
		/// Same recomputation as a type change, followed by a refresh of both reason fields. For
		/// DN, the fallback compares the texts directly when either one is not a number. Example:
		/// an empty DN text against the standard "50" enables the reason field.
		/// </summary>
		private void checkBoxWMZ_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				textBoxDatenpunkte.Text= Convert.ToString(getDatenpunkte());
				textBoxDatenpunkte.TextStandard = textBoxDatenpunkte.Text;

			} 
			catch (Exception) 
			{}
			begründungstextDp.Enabled = !(Convert.ToDouble(this.textBoxDatenpunkte.Text) == Convert.ToDouble(this.textBoxDatenpunkte.TextStandard));

			try
			{
				begründungstextDN.Enabled = !(Convert.ToDouble(this.textBoxDN.Text) == Convert.ToDouble(this.textBoxDN.TextStandard));
			}
			catch (Exception)
			{
				begründungstextDN.Enabled = (this.textBoxDN.Text!=this.textBoxDN.TextStandard);
			}

		}


		/// <summary>
		/// Returns 0 when the renovation scope contains "weit" anywhere, ignoring case. Otherwise
		/// the column is "mit" or "ohne" depending on the heat meter box, and the row is the first
		/// master type key found inside the combo text. If no key matches, the row stays "".
		/// </summary>
		private double getDatenpunkte()
		{
			if(curHausstation.sanierungsumfang.ToLower().Contains("weit"))
			{
				return 0;
			}
			string wmz;
			string typ="";
			if(this.checkBoxWMZ.Checked)
				wmz = "mit";
			else
				wmz = "ohne";
			
			ArrayList typen = new ArrayList();
			typen = Alterel.Nongui.Stammdaten.getWärmeübergabestationTypen();

			foreach(string s in typen)
			{
				if(this.comboBoxTyp.Text.IndexOf(s) != -1)
				{
					typ = s;
					break;
				}
			}

			return Alterel.Nongui.Stammdaten.getInstance().getValue("Dp019R",typ,wmz);
		}
	
		/// <summary>
		/// Writes the dialog fields back to the station. It is skipped entirely when the renovation
		/// scope starts with "weit", so those stations keep their stored values. Unparseable
		/// numbers are stored as NaN, meaning "not set".
		/// </summary>
		private void save()
		{
			if(curHausstation.sanierungsumfang.ToLower().StartsWith("weit"))
			{
				return;
			}
			
			begründungstextDp.cleanup();
			begründungstextDN.cleanup();

			curProjekt.setModified();
			curHausstation.wmz = checkBoxWMZ.Checked;
			curHausstation.differenzdruckbegrenzer = checkBoxDifferenzdruckbegrenzer.Checked;
			// The displayed plain text is stored, not the type key. showHausstation writes it back
			// into the combo, and getDatenpunkte finds the key in it by substring.
			curHausstation.typWärmeübergabestation = this.comboBoxTyp.Text;
			try
			{
				double d = Convert.ToDouble(this.textBoxDatenpunkte.Text);
				curHausstation.datenpunkte = d;
			}
			catch (Exception)
			{
				curHausstation.datenpunkte = Double.NaN;
			}

			try
			{
				ArrayList al = new ArrayList();
				// Collects the distinct "spalte" attributes of the "WSD" table entries.
				// Convert.ToInt32 throws on a non-integer attribute, and that jumps to the catch,
				// which sets DN to NaN.
				System.Xml.XPath.XPathNodeIterator iter = Alterel.Nongui.Stammdaten.getInstance().thedoc.CreateNavigator().Select("//tabelle[@id=\"WSD\"]/wert");
				while (iter.MoveNext()) 
				{
					string s = iter.Current.
						GetAttribute("spalte","");
					int temper = Convert.ToInt32(s);
					if(!al.Contains(s))
						al.Add(s);
				}

				double ti = Convert.ToDouble(textBoxDN.Text);
				// Membership is checked by string, so "50" matches an entry "50" but "50.0" does
				// not. A mismatch only shows a message, and the value is still saved below.
				if(!al.Contains(textBoxDN.Text))
					MessageBox.Show("Für die von Ihnen eingegebene Dimension liegen keine Kostendaten vor. Sie haben jedoch die Möglichkeit im Eingabebereich Infrastruktur in der KG 422 die Kosten dafür einzugeben.");

				// DN is stored only when it differs from the computed standard. Example: with the
				// standard "40", entering 50 stores 50, and entering 40 stores NaN, so
				// showHausstation computes the value again next time.
				double des = Convert.ToDouble(this.textBoxDN.TextStandard);
				if(ti != des)
					curHausstation.DN = ti;
				else curHausstation.DN = Double.NaN;
			}
			catch (Exception)
			{
				curHausstation.DN = Double.NaN;
			}

			try
			{
				curHausstation.spreizung = Convert.ToDouble(this.comboBoxSpreizung.Text);
			}
			catch (Exception)
			{
				curHausstation.spreizung = Double.NaN;
			}


			Projekt p = curProjekt;
			// Removes the list refresh handler that the Load handler attached.
			p.hausstationen.OnModified -=alarm;

			p.setModified();
		}

		/// <summary>
		/// Asks before continuing when the power split does not match. It then saves, reports the
		/// station and removes the inlay.
		/// </summary>
		private void buttonOk_Click_1(object sender, System.EventArgs e)
		{
			if(!isAufteilungComplete())
			{
				if(DialogResult.No==MessageBox.Show(this,"Die Leistungsaufteilung ist nicht vollständig oder nicht aktuell.\nMöchten Sie dennoch fortfahren?\n\nDrücken Sie Nein, wenn Sie Korrekturen vornehmen möchten.","Hinweis",MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
					return;
			}
			save();
			Notify();
			Dispose();
		}
		/// <summary>
		/// All editing controls are enabled first, and the "weit" block at the end disables them
		/// again.
		/// </summary>
		private void showHausstation()
		{
			comboBoxTyp.Enabled = true;
			textBoxDatenpunkte.Enabled = true;
			comboBoxSpreizung.Enabled = true;
			textBoxDN.Enabled = true;
			checkBoxWMZ.Enabled = true;
			checkBoxDifferenzdruckbegrenzer.Enabled = true;
			buttonNeu.Enabled = true;
			buttonBearbeiten.Enabled = true;

			checkBoxWMZ.Checked = 
				curHausstation.wmz;
			checkBoxDifferenzdruckbegrenzer.Checked = 
				curHausstation.differenzdruckbegrenzer;

			comboBoxTyp.Text = 
				curHausstation.typWärmeübergabestation;
			textBoxGebNr.Text = 
				curHausstation.gebnr;
			textBoxWHNr.Text = 
				curHausstation.whnr.ToString();
			textBoxGebBez.Text = 
				curHausstation.gebbez;
			textBoxQGeb.Text = 
				curHausstation.qGeb.ToString();

			
			try
			{
				textBoxDatenpunkte.Text= Convert.ToString(getDatenpunkte());
			} 
			catch (Exception) 
			{}
			
			// When the station returns a stored data point count, it replaces the default computed
			// above.
			if(!Double.IsNaN(curHausstation.getDpWärmeübergabestation(false)))
				textBoxDatenpunkte.Text = 
				curHausstation.getDpWärmeübergabestation(false).ToString();

			textBoxDatenpunkte.Fehlermeldung = 
				String.Format("Wertebereich für Datenpunkte: {0:0} bis {1:0}",0,Stammdaten.getVorschlagswert("maxDpWärmeübergabestation"));

			// The spread must be set before holeNenndurchmesser runs, because that method parses
			// comboBoxSpreizung.Text. A station without a spread gets "30".
			ArrayList temps = Stammdaten.getTemperaturspreizungenHS();
			comboBoxSpreizung.Items.Clear();
			for(int i = 0; i < temps.Count; i++)
				comboBoxSpreizung.Items.Add(temps[i]);
			if(!Double.IsNaN(curHausstation.spreizung))
				comboBoxSpreizung.Text = curHausstation.spreizung.ToString();
			else
				comboBoxSpreizung.Text = "30";

			double nd = holeNenndurchmesser();
			
			// holeNenndurchmesser has already set the text and the standard, and a stored DN then
			// overrides only the text.
			textBoxDN.TextStandard = nd.ToString();

			if(!Double.IsNaN(curHausstation.DN))
				textBoxDN.Text = curHausstation.DN.ToString();
			else
				textBoxDN.Text = holeNenndurchmesser().ToString();
			fillList();
			// Unchecking a checked heat meter box here fires checkBoxWMZ_CheckedChanged. For a
			// "weit" station, getDatenpunkte returns 0, so the data point text and its standard
			// both become "0".
			if(curHausstation.sanierungsumfang.ToLower().StartsWith("weit"))
			{
				comboBoxTyp.Enabled = false;
				textBoxDatenpunkte.Enabled = false;
				comboBoxSpreizung.Enabled = false;
				textBoxDN.Enabled = false;
				checkBoxWMZ.Enabled = false;
				checkBoxWMZ.Checked = false;
				checkBoxDifferenzdruckbegrenzer.Enabled = false;
				checkBoxDifferenzdruckbegrenzer.Checked = false;
				buttonNeu.Enabled = false;
				buttonBearbeiten.Enabled = false;

				begründungstextDN.Enabled = false;
				begründungstextDp.Enabled = false;
			}
		}

		private void liste_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		/// <summary>
		/// Looks up DN from qGeb and the spread, which is parsed as a short, so "7.5" fails. As a
		/// side effect it writes the DN text and its standard, so every spread change overwrites a
		/// DN the user typed. On failure the DN box is cleared and NaN is returned.
		/// </summary>
		private double holeNenndurchmesser()
		{
			double result = double.NaN;

			try
			{
				
				double d = Stammdaten.getNenndurchmesserHS(this.curHausstation.qGeb, Convert.ToInt16(this.comboBoxSpreizung.Text));
				result = d;
				this.textBoxDN.Text = d.ToString();
				textBoxDN.TextStandard = textBoxDN.Text;
			}
			catch (Exception)
			{
				this.textBoxDN.Text = "";
				result = Double.NaN;
			}
			return result;
		}

		private void comboBoxSpreizung_Validated(object sender, System.EventArgs e)
		{
			holeNenndurchmesser();
		}

		private void comboBoxSpreizung_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			holeNenndurchmesser();
		}

		private void textBoxDatenpunkte_Validated(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		private void textBoxDN_Validated(object sender, System.EventArgs e)
		{
			updateButtons();
		}

		/// <summary>
		/// Allowed values are the distinct entries of the "KMRDN101" table up to 200, compared as
		/// strings. Example: "25.0" is rejected even when "25" is allowed. On a mismatch the list
		/// is shown in the alarm bar and e.Cancel keeps focus in the box. The alarm bar has
		/// CausesValidation off.
		/// </summary>
		private void textBoxDN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			ArrayList al = new ArrayList();
			System.Xml.XPath.XPathNodeIterator iter = Alterel.Nongui.Stammdaten.getInstance().thedoc.CreateNavigator().Select("//tabelle[@id=\"KMRDN101\"]/wert");
			while (iter.MoveNext()) 
			{
				string s = iter.Current.Value;
				int temper = Convert.ToInt32(s);
				if(!al.Contains(s)&&temper<=200)
					al.Add(s);
			}

			if(!al.Contains(textBoxDN.Text))
			{
				string s = "Für DN sind nur die folgenden Werte erlaubt: ";
				for(int i=0;i<al.Count;i++)
					s = s + (string)al[i] + " ";
				alarmBalken1.Meldung = s;
				e.Cancel = true;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic, "WH_WSD und Heizkreise.htm");
		}

		/// <summary>
		/// Closes without saving, after removing the list refresh handler.
		/// </summary>
		private void buttonAbbrechen_Click(object sender, System.EventArgs e)
		{
			curProjekt.hausstationen.OnModified -= alarm;
			Dispose();
		}

		/// <summary>
		/// Saves, then reads the row above the sibling list's current selection. gebnr comes from
		/// column 0 and whnr from column 2, and the station is fetched with getWH and shown. This
		/// requires a selection in the sibling list that is above row 0.
		/// </summary>
		private void buttonVorher_Click(object sender, System.EventArgs e)
		{
			if(!isAufteilungComplete())
			{
				if(DialogResult.No==MessageBox.Show(this,"Die Leistungsaufteilung ist nicht vollständig oder nicht aktuell.\nMöchten Sie dennoch zur vorherigen Hausstation wechseln?\n\nDrücken Sie Nein, wenn Sie Korrekturen vornehmen möchten.","Hinweis",MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
					return;
			}


			save();
			foreach(Control c in this.Parent.Controls)
			{
				if(c.GetType()==typeof(InlayGebHausstation))
				{
					InlayGebHausstation cc = (InlayGebHausstation) c;
					int n = cc.liste.SelectedIndices[0];
					n--;
				    cc.liste.Select();
					string gebnr = cc.liste.Items[n].SubItems[0].Text;
					int whnr = Convert.ToInt16(cc.liste.Items[n].SubItems[2].Text);
					curHausstation = curProjekt.hausstationen.getWH(gebnr,whnr);
					showHausstation();
					Notify();
					updateButtons();
				}
			}
		}

		private void buttonWeiter_Click(object sender, System.EventArgs e)
		{
			if(!isAufteilungComplete())
			{
				if(DialogResult.No==MessageBox.Show(this,"Die Leistungsaufteilung ist nicht vollständig oder nicht aktuell.\nMöchten Sie dennoch zur nächsten Hausstation wechseln?\n\nDrücken Sie Nein, wenn Sie Korrekturen vornehmen möchten.","Hinweis",MessageBoxButtons.YesNo,MessageBoxIcon.Warning))
					return;
			}
			// Notify reports the saved station before the switch to the next one.
			save();
			Notify();

			foreach(Control c in this.Parent.Controls)
			{
				if(c.GetType()==typeof(InlayGebHausstation))
				{
					InlayGebHausstation cc = (InlayGebHausstation) c;
					int n = cc.liste.SelectedIndices[0];
					n++;
					cc.liste.Select();
					string gebnr = cc.liste.Items[n].SubItems[0].Text;
					int whnr = Convert.ToInt16(cc.liste.Items[n].SubItems[2].Text);
					curHausstation = curProjekt.hausstationen.getWH(gebnr,whnr);
					showHausstation();
				}
			}
		}

		/// <summary>
		/// Selects the first row when the list gets focus with nothing selected, so the edit and
		/// delete buttons can enable.
		/// </summary>
		private void liste_Enter(object sender, System.EventArgs e)
		{
			if(liste.SelectedItems.Count==0)
				if(liste.Items.Count>0)
					liste.Items[0].Selected = true;

		}


		/// <summary>
		/// For each of the four assignments, compares the station total with the summed power of
		/// the circuits in that assignment, allowing 0.00001 of difference, and returns false at
		/// the first mismatch. Example: qN 12.5 with Q(N) circuits 7.5 and 5.0 passes, but qTWW 3
		/// with no Q(TWW) circuits fails.
		/// </summary>
		private bool isAufteilungComplete()
		{
			double n = this.curHausstation.qN;
			double sumn = 0;
			foreach(Heizkreis hk in this.curHausstation.heizkreise)
			{
				if(hk.zuordnung == "Q(N)")
					sumn+=hk.leistung;
			}
			if(Math.Abs(n-sumn)>0.00001)
				return false;

			double tww = this.curHausstation.qTWW;
			double sumtww = 0;
			foreach(Heizkreis hk in this.curHausstation.heizkreise)
			{
				if(hk.zuordnung == "Q(TWW)")
					sumtww+=hk.leistung;
			}
			if(Math.Abs(tww-sumtww)>0.00001)
				return false;

			double rlt = this.curHausstation.qRLT;
			double sumrlt = 0;
			foreach(Heizkreis hk in this.curHausstation.heizkreise)
			{
				if(hk.zuordnung == "Q(RLT)")
					sumrlt+=hk.leistung;
			}
			if(Math.Abs(rlt-sumrlt)>0.00001)
				return false;

			double son = this.curHausstation.qSon;
			double sumson = 0;
			foreach(Heizkreis hk in this.curHausstation.heizkreise)
			{
				if(hk.zuordnung == "Q(Son)")
					sumson+=hk.leistung;
			}
			if(Math.Abs(son-sumson)>0.00001)
				return false;
			
			return true;
		}
	}
}
