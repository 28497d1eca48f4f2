/*
 * Shows the Teilstrecken of one Strang from the project's tempWvn in a ListView inside an
 * InlayVorlage, with read-only Strang totals below the list. On Load, the header labels are laid
 * out to match the column widths, the columns are added, and fillList builds one row per
 * Teilstrecke. fillList derives a missing DN and the heat loss through Stammdaten. New, edit
 * (button or double-click) and delete act on the selected row. New and edit place an
 * InlayTeilstrecke in the same parent, and its OnFertig event refills this list. Closing raises
 * OnListeGeändert and then disposes the inlay.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Drawing;

using Alterel.Nongui;
using Alterel.Gui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	public class InlayTeilstrecken: InlayVorlage
	{
		public delegate void ListeGeändert(object sender);
		/// <summary>
		/// Raised only by Notify, which runs when the inlay is closed, so subscribers can refresh
		/// their own view of the Strang.
		/// </summary>
		public event ListeGeändert OnListeGeändert;
		public void Notify() { if (OnListeGeändert!=null) OnListeGeändert(this); }
		/// <summary>
		/// Has the signature of InlayTeilstrecke.Fertig, so the edit inlays can call it when they
		/// finish; the sender is ignored.
		/// </summary>
		public void ListeAktualisieren(object sender) { fillList(); }

		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label sublabel4a;
		private System.Windows.Forms.Label label7;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel2;
		private System.Windows.Forms.Label label8;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQS;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSL;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQV;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label labelWH;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button buttonClose;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel1;
		private System.Windows.Forms.Button buttonLöschen;
		private System.Windows.Forms.Button buttonBearbeiten;
		private System.Windows.Forms.Button buttonNeu;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ListView liste;
		private Alterel.Gui.Elements.IndexedLabel label6;
		private System.Windows.Forms.Label sublabel1;
		private System.Windows.Forms.Label sublabel2;
		private System.Windows.Forms.Label sublabel5;
		private Alterel.Gui.Elements.IndexedLabel label2;
		private System.Windows.Forms.Label label4;
	
		/// <summary>
		/// Zero-based index into tempWvn.stränge. The one-based number shown in textBoxStrangNr is
		/// built from it and is later parsed back out of the list rows.
		/// </summary>
		private int strangIndex = -1;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.TextBox textBoxStrangBez;
		private System.Windows.Forms.Label labelStrangBez;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxStrangNr;
		private System.Windows.Forms.Label label11;

		/// <summary>
		/// Int32.MinValue means no row is selected. Any other value is the list index that fillList
		/// selects again after refilling.
		/// </summary>
		private int rememberIndex = Int32.MinValue;

		#region Alle Konstruktoren

		/// <summary>
		/// strangI is not checked here, but Load, fillList and updateSummen all index stränge with
		/// it, so it must be a valid index.
		/// </summary>
		public InlayTeilstrecken(Projekt pr, int strangI)
		{
			curProjekt		= pr;
			strangIndex		= strangI;
			
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//

			InitializeComponent();
		}
		#endregion


		protected override void Dispose(bool disposing)
		{
			if( disposing)
			{
				if(components != null)
				{

					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Vom Windows Form-Designer generierter Code
		
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.buttonClose = new System.Windows.Forms.Button();
			this.indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
			this.buttonLöschen = new System.Windows.Forms.Button();
			this.buttonBearbeiten = new System.Windows.Forms.Button();
			this.buttonNeu = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelWH = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxQV = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxSL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxQS = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.indexedLabel3 = new Alterel.Gui.Elements.IndexedLabel();
			this.label8 = new System.Windows.Forms.Label();
			this.indexedLabel2 = new Alterel.Gui.Elements.IndexedLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.sublabel4a = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new Alterel.Gui.Elements.IndexedLabel();
			this.sublabel5 = new System.Windows.Forms.Label();
			this.sublabel2 = new System.Windows.Forms.Label();
			this.sublabel1 = new System.Windows.Forms.Label();
			this.label6 = new Alterel.Gui.Elements.IndexedLabel();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.liste = new System.Windows.Forms.ListView();
			this.textBoxStrangBez = new System.Windows.Forms.TextBox();
			this.labelStrangBez = new System.Windows.Forms.Label();
			this.textBoxStrangNr = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label11 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.buttonClose.Location = new System.Drawing.Point(9, 450);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(96, 24);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Schließen";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// indexedLabel1
			// 
			this.indexedLabel1.BackColor = System.Drawing.SystemColors.Info;
			this.indexedLabel1.IndexText = "";
			this.indexedLabel1.LabelText = null;
			this.indexedLabel1.Location = new System.Drawing.Point(192, 48);
			this.indexedLabel1.Name = "indexedLabel1";
			this.indexedLabel1.Size = new System.Drawing.Size(0, 20);
			this.indexedLabel1.TabIndex = 26;
			this.indexedLabel1.TabStop = false;
			// 
			// buttonLöschen
			// 
			this.buttonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonLöschen.Location = new System.Drawing.Point(564, 132);
			this.buttonLöschen.Name = "buttonLöschen";
			this.buttonLöschen.Size = new System.Drawing.Size(83, 23);
			this.buttonLöschen.TabIndex = 3;
			this.buttonLöschen.Text = "Löschen";
			this.buttonLöschen.Click += new System.EventHandler(this.buttonLöschen_Click);
			// 
			// buttonBearbeiten
			// 
			this.buttonBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBearbeiten.Location = new System.Drawing.Point(564, 100);
			this.buttonBearbeiten.Name = "buttonBearbeiten";
			this.buttonBearbeiten.Size = new System.Drawing.Size(84, 23);
			this.buttonBearbeiten.TabIndex = 2;
			this.buttonBearbeiten.Text = "Bearbeiten...";
			this.buttonBearbeiten.Click += new System.EventHandler(this.buttonBearbeiten_Click);
			// 
			// buttonNeu
			// 
			this.buttonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNeu.Location = new System.Drawing.Point(564, 68);
			this.buttonNeu.Name = "buttonNeu";
			this.buttonNeu.Size = new System.Drawing.Size(84, 23);
			this.buttonNeu.TabIndex = 1;
			this.buttonNeu.Text = "Neu...";
			this.buttonNeu.Click += new System.EventHandler(this.buttonNeu_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelWH);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.textBoxQV);
			this.groupBox1.Controls.Add(this.textBoxSL);
			this.groupBox1.Controls.Add(this.textBoxQS);
			this.groupBox1.Controls.Add(this.indexedLabel3);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.indexedLabel2);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.sublabel4a);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.sublabel5);
			this.groupBox1.Controls.Add(this.sublabel2);
			this.groupBox1.Controls.Add(this.sublabel1);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.indexedLabel1);
			this.groupBox1.Controls.Add(this.buttonLöschen);
			this.groupBox1.Controls.Add(this.buttonBearbeiten);
			this.groupBox1.Controls.Add(this.buttonNeu);
			this.groupBox1.Controls.Add(this.liste);
			this.groupBox1.Location = new System.Drawing.Point(9, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
			this.groupBox1.Size = new System.Drawing.Size(661, 396);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Teilstrecken (TS)";
			// 
			// labelWH
			// 
			this.labelWH.Location = new System.Drawing.Point(300, 24);
			this.labelWH.Name = "labelWH";
			this.labelWH.Size = new System.Drawing.Size(38, 44);
			this.labelWH.TabIndex = 54;
			this.labelWH.Text = "Geb./ WH-Nr.";
			this.labelWH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.SystemColors.Control;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(512, 248);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(32, 20);
			this.label12.TabIndex = 53;
			this.label12.Text = "kW";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(272, 264);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(38, 20);
			this.label10.TabIndex = 52;
			this.label10.Text = "Trm";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.SystemColors.Control;
			this.label9.Location = new System.Drawing.Point(440, 264);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(24, 20);
			this.label9.TabIndex = 51;
			this.label9.Text = "kW";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxQV
			// 
			this.textBoxQV.Fehlermeldung = null;
			this.textBoxQV.Location = new System.Drawing.Point(344, 264);
			this.textBoxQV.MaxValue = null;
			this.textBoxQV.MinValue = null;
			this.textBoxQV.Nachkommastellen = 2;
			this.textBoxQV.Name = "textBoxQV";
			this.textBoxQV.ReadOnly = true;
			this.textBoxQV.Size = new System.Drawing.Size(100, 20);
			this.textBoxQV.TabIndex = 50;
			this.textBoxQV.TabStop = false;
			this.textBoxQV.Testwert = null;
			this.textBoxQV.Text = "textBoxNurKommazahl3";
			this.textBoxQV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQV.TextStandard = null;
			// 
			// textBoxSL
			// 
			this.textBoxSL.Fehlermeldung = null;
			this.textBoxSL.Location = new System.Drawing.Point(176, 264);
			this.textBoxSL.MaxValue = null;
			this.textBoxSL.MinValue = null;
			this.textBoxSL.Nachkommastellen = 1;
			this.textBoxSL.Name = "textBoxSL";
			this.textBoxSL.ReadOnly = true;
			this.textBoxSL.Size = new System.Drawing.Size(100, 20);
			this.textBoxSL.TabIndex = 49;
			this.textBoxSL.TabStop = false;
			this.textBoxSL.Testwert = null;
			this.textBoxSL.Text = "textBoxNurKommazahl2";
			this.textBoxSL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxSL.TextStandard = null;
			// 
			// textBoxQS
			// 
			this.textBoxQS.Fehlermeldung = null;
			this.textBoxQS.Location = new System.Drawing.Point(56, 264);
			this.textBoxQS.MaxValue = null;
			this.textBoxQS.MinValue = null;
			this.textBoxQS.Nachkommastellen = 0;
			this.textBoxQS.Name = "textBoxQS";
			this.textBoxQS.ReadOnly = true;
			this.textBoxQS.Size = new System.Drawing.Size(48, 20);
			this.textBoxQS.TabIndex = 48;
			this.textBoxQS.TabStop = false;
			this.textBoxQS.Testwert = null;
			this.textBoxQS.Text = "textBoxNurKommazahl1";
			this.textBoxQS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxQS.TextStandard = null;
			// 
			// indexedLabel3
			// 
			this.indexedLabel3.BackColor = System.Drawing.Color.Transparent;
			this.indexedLabel3.IndexText = "Verlust, Strang";
			this.indexedLabel3.LabelText = "Q";
			this.indexedLabel3.Location = new System.Drawing.Point(328, 232);
			this.indexedLabel3.Name = "indexedLabel3";
			this.indexedLabel3.Size = new System.Drawing.Size(80, 22);
			this.indexedLabel3.TabIndex = 47;
			this.indexedLabel3.TabStop = false;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.SystemColors.Control;
			this.label8.Location = new System.Drawing.Point(160, 232);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 16);
			this.label8.TabIndex = 46;
			this.label8.Text = "Strang-Länge";
			// 
			// indexedLabel2
			// 
			this.indexedLabel2.BackColor = System.Drawing.Color.Transparent;
			this.indexedLabel2.IndexText = "Strang";
			this.indexedLabel2.LabelText = "Q";
			this.indexedLabel2.Location = new System.Drawing.Point(56, 232);
			this.indexedLabel2.Name = "indexedLabel2";
			this.indexedLabel2.Size = new System.Drawing.Size(45, 22);
			this.indexedLabel2.TabIndex = 45;
			this.indexedLabel2.TabStop = false;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(11, 372);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(600, 16);
			this.label7.TabIndex = 44;
			this.label7.Text = "*) A=Anschlussltg./ V=Versorgungsltg./ T=Transportltg./ H=Hauptltg.     **) N=Neu" +
    "bau / V=Vorhanden";
			// 
			// sublabel4a
			// 
			this.sublabel4a.Location = new System.Drawing.Point(272, 48);
			this.sublabel4a.Name = "sublabel4a";
			this.sublabel4a.Size = new System.Drawing.Size(38, 15);
			this.sublabel4a.TabIndex = 43;
			this.sublabel4a.Text = "N/V**)";
			this.sublabel4a.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(240, 24);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(23, 15);
			this.label5.TabIndex = 42;
			this.label5.Text = "DN";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(160, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(100, 23);
			this.label4.TabIndex = 41;
			this.label4.Text = "TS-Länge";
			this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.IndexText = "";
			this.label2.LabelText = "Q";
			this.label2.Location = new System.Drawing.Point(64, 24);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 22);
			this.label2.TabIndex = 40;
			this.label2.TabStop = false;
			// 
			// sublabel5
			// 
			this.sublabel5.Location = new System.Drawing.Point(344, 56);
			this.sublabel5.Name = "sublabel5";
			this.sublabel5.Size = new System.Drawing.Size(37, 15);
			this.sublabel5.TabIndex = 39;
			this.sublabel5.Text = "[kW]";
			this.sublabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// sublabel2
			// 
			this.sublabel2.Location = new System.Drawing.Point(160, 64);
			this.sublabel2.Name = "sublabel2";
			this.sublabel2.Size = new System.Drawing.Size(33, 15);
			this.sublabel2.TabIndex = 36;
			this.sublabel2.Text = "[Trm]";
			this.sublabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// sublabel1
			// 
			this.sublabel1.Location = new System.Drawing.Point(56, 64);
			this.sublabel1.Name = "sublabel1";
			this.sublabel1.Size = new System.Drawing.Size(40, 15);
			this.sublabel1.TabIndex = 35;
			this.sublabel1.Text = "[kW]";
			this.sublabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.SystemColors.Control;
			this.label6.IndexText = "verl.";
			this.label6.LabelText = "Q";
			this.label6.Location = new System.Drawing.Point(344, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(37, 22);
			this.label6.TabIndex = 34;
			this.label6.TabStop = false;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(88, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(32, 23);
			this.label3.TabIndex = 29;
			this.label3.Text = "Bezeichnung";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(6, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 23);
			this.label1.TabIndex = 28;
			this.label1.Text = "label1";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// liste
			// 
			this.liste.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.liste.FullRowSelect = true;
			this.liste.GridLines = true;
			this.liste.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.liste.HideSelection = false;
			this.liste.Location = new System.Drawing.Point(21, 93);
			this.liste.MultiSelect = false;
			this.liste.Name = "liste";
			this.liste.ShowItemToolTips = true;
			this.liste.Size = new System.Drawing.Size(523, 237);
			this.liste.TabIndex = 0;
			this.liste.UseCompatibleStateImageBehavior = false;
			this.liste.View = System.Windows.Forms.View.Details;
			this.liste.SelectedIndexChanged += new System.EventHandler(this.liste_SelectedIndexChanged);
			this.liste.DoubleClick += new System.EventHandler(this.buttonBearbeiten_Click);
			// 
			// textBoxStrangBez
			// 
			this.textBoxStrangBez.Location = new System.Drawing.Point(200, 24);
			this.textBoxStrangBez.Name = "textBoxStrangBez";
			this.textBoxStrangBez.ReadOnly = true;
			this.textBoxStrangBez.Size = new System.Drawing.Size(470, 20);
			this.textBoxStrangBez.TabIndex = 29;
			this.textBoxStrangBez.TabStop = false;
			this.textBoxStrangBez.Text = "textBox1";
			// 
			// labelStrangBez
			// 
			this.labelStrangBez.Location = new System.Drawing.Point(120, 24);
			this.labelStrangBez.Name = "labelStrangBez";
			this.labelStrangBez.Size = new System.Drawing.Size(80, 24);
			this.labelStrangBez.TabIndex = 28;
			this.labelStrangBez.Text = "Bezeichnung:";
			this.labelStrangBez.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.textBoxStrangNr.TabIndex = 27;
			this.textBoxStrangNr.TabStop = false;
			this.textBoxStrangNr.Testwert = null;
			this.textBoxStrangNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxStrangNr.TextStandard = null;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(64, 23);
			this.label11.TabIndex = 26;
			this.label11.Text = "Strang-Nr.:";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(590, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayTeilstrecken
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.textBoxStrangBez);
			this.Controls.Add(this.labelStrangBez);
			this.Controls.Add(this.textBoxStrangNr);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.buttonClose);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayTeilstrecken";
			this.Load += new System.EventHandler(this.InlayGebHausstation_Load);
			this.ParentChanged += new System.EventHandler(this.InlayGebHausstation_ParentChanged);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.buttonClose, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.textBoxStrangNr, 0);
			this.Controls.SetChildIndex(this.labelStrangBez, 0);
			this.Controls.SetChildIndex(this.textBoxStrangBez, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private DataTable dt;
		private void InlayGebHausstation_Load(object sender, System.EventArgs e)
		{
			#region Filterzeug
			Projekt pr = curProjekt;

			#region Strangnummer
			// Shown one-based, e.g. strangIndex 1 displays "2".
			this.textBoxStrangNr.Text = (strangIndex+1).ToString();
			textBoxStrangBez.Text = pr.tempWvn.stränge[strangIndex].bez;
			#endregion

			dt = new DataTable();
			dt.Columns.Add("gebnr", typeof(string));
			dt.Columns.Add("whnr", typeof(string));

			DataRow row = dt.NewRow();
			row["gebnr"] = 1;
			row["whnr"]  = "Hallo?";
			dt.Rows.Add(row);
			row = dt.NewRow();
			row["gebnr"] = 2;
			row["whnr"] = "Zwo";
			dt.Rows.Add(row);

			int cy = 25;	// velikost i y offset labelu 2. vrchniho radku nad ListView.
			int dx;
			int ty;			// y-pozice

			// dx is the width unit shared by the header labels and the columns: 2*dx = 48, 3*dx =
			// 72, 1.5*dx = 36, 6*dx = 144 pixels.
			dx = 24;
			// The top row keeps the vertical position set in the designer; every header label is
			// placed relative to it.
			ty = label1.Top;	// vrchni cara zustava

			// 1.radek labelu nad ListView
			label1.Left = liste.Left;
			label1.Width = 2 * dx;
			label1.Top = ty;
			label1.Text = "TS-Nr.";
			label1.Height = 30;

			label2.Left = label1.Right;
			label2.Width = 3 * dx;
			label2.Height = 30;
			label2.Top = label1.Top;
			label2.Text = "Q";
			label2.IndexText = "TS";

			sublabel1.Left = label2.Left;
			sublabel1.Width = 3 * dx;
			// The unit line sits cy pixels below the caption, in the same column.
			sublabel1.Top = label2.Top + cy;		// je pouzita velikost i y offset labelu 2. vrchniho radku

			label3.Left = label2.Left + 3 * dx;
			label3.Width = (int) (1.5 * dx);
			label3.Top = ty;
			label3.Text = "TS-\nArt*)";
			label3.Height = 40;

			labelWH.Left = label3.Right;
			labelWH.Top = label3.Top;
			labelWH.Width = 6 * dx;

			label4.Left = labelWH.Right;
			label4.Width = 3 * dx;
			label4.Top = ty;
			label4.Height = 20;	// 1.Radek leicht kleinerer

			sublabel2.Left = label4.Left;
			sublabel2.Width = 3 * dx;
			sublabel2.Top = label4.Top + cy;

			label5.Left = label4.Right;
			label5.Width = 2 * dx;
			label5.Top = ty;
			label5.Height = 20;

			// label5 is 2*dx wide, so this places sublabel4a directly to its right, in the N/V
			// column.
			sublabel4a.Left = label5.Left + 2 * dx;
			sublabel4a.Width = 2 * dx;
			sublabel4a.Top = label5.Top;

			label6.Left = sublabel4a.Right;
			label6.Width = 2 * dx;
			label6.Top = ty;
			label6.Height = 20;

			sublabel5.Left = label6.Left;
			sublabel5.Width = 2 * dx;
			sublabel5.Top = label6.Top + cy;

			// Centres each indexed caption over the unit label below it, using the widths set
			// above.
			label2.Left = sublabel1.Left + sublabel1.Width / 2 - label2.Width / 2;
			label6.Left = sublabel5.Left + sublabel5.Width / 2 - label6.Width / 2;

			this.liste.Left = label1.Left;
			// Extends the list from the first header to the right edge of label6. It adds the
			// scroll bar width plus 4 pixels so the last column is not hidden under the scroll
			// bar.
			this.liste.Width = label6.Right - this.liste.Left + SystemInformation.VerticalScrollBarWidth + 4;
			this.liste.Top = sublabel1.Bottom + 4;

			// 1. Radek Labelu pod ListView
			// Q-Strang
			indexedLabel2.Left 			= 
			textBoxQS.Left				= 
			sublabel1.Left;
			// SL-Strang, Trm 
			label8.Left					= 
			textBoxSL.Left				=
			label4.Left;
			// QV
			indexedLabel3.Left			=
			textBoxQV.Left				= 
			sublabel5.Left;

			// The totals row starts 4 pixels below the list and lines up with the Q, length and
			// heat-loss columns.
			indexedLabel2.Top			= 
			label8.Top					=
			indexedLabel3.Top			= liste.Bottom + 4; 

			textBoxQS.Top				= 
			textBoxSL.Top				= 
			textBoxQV.Top				= indexedLabel2.Bottom;

			textBoxQS.Width				=
			textBoxSL.Width				=
			textBoxQV.Width				= 3 * dx;

			// Overrides the shared width just set, so the heat-loss box matches its 2*dx column.
			textBoxQV.Width = 2 * dx;
			label9.Left	 = textBoxQS.Right;
			label10.Left = textBoxSL.Right;
			label12.Left = textBoxQV.Right;
			label9.Top	 = 
			label10.Top  =
			label12.Top  = textBoxQS.Top;



			#endregion

			#region Spalten des ListView
			// Column widths are 0, 48, 72, 36, 144, 72, 48, 48 and 48 pixels, matching the header
			// labels left to right. The zero-width first column holds ts.nr and stays hidden.
			this.liste.Columns.Add("gebnr", 0, HorizontalAlignment.Right);
			this.liste.Columns.Add("whnr", 2 * dx, HorizontalAlignment.Right);
			this.liste.Columns.Add("bez", 3 * dx, HorizontalAlignment.Right);
			this.liste.Columns.Add("qgeb", (int) (1.5 * dx), HorizontalAlignment.Center);
			this.liste.Columns.Add("wh", 6 * dx, HorizontalAlignment.Left);
			this.liste.Columns.Add("berq", 3 * dx, HorizontalAlignment.Right);
			this.liste.Columns.Add("qnkw", 2 * dx, HorizontalAlignment.Right);
			this.liste.Columns.Add("twwart", 2 * dx, HorizontalAlignment.Left);
			this.liste.Columns.Add("qtww", 2 * dx, HorizontalAlignment.Right);
			#endregion

			fillList();

			updateButtons();
			// Preselects the first row so edit and delete are usable at once; with no rows, focus
			// goes to the New button.
			if (liste.Items.Count>0)
			{
				liste.Items[0].Selected=true;
				liste.Focus();
			}
			else buttonNeu.Focus();
		}


		private void InlayGebHausstation_ParentChanged(object sender, System.EventArgs e)
		{
			if (Parent==null) return;
			// The inlay sits in a container whose parent is the form, so Enter triggers Schließen
			// there. A cast failure or null grandparent ends in the caught exception's message
			// box.
			try {((Form)Parent.Parent).AcceptButton = buttonClose;} 
			catch (Exception ex) {MessageBox.Show(ex.Message);}
		}

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			// The event is raised before Dispose, so handlers still see a live inlay.
			Notify();
			this.Dispose();
		}

		public void fillList()
		{
			liste.Items.Clear();
			Projekt pr = curProjekt;
			// Sorting is done in place on the project's own list, so the stored order also
			// changes.
			pr.tempWvn.stränge[strangIndex].teilstrecken.Sort();			// Liste sortieren nach TS-Nr.

			foreach (WVNTeilstrecke ts in pr.tempWvn.stränge[strangIndex].teilstrecken)
			{
				ListViewItem cur=new ListViewItem(ts.nr.ToString(),0);

				// Builds the visible number, e.g. "2 007" for Strang 2, TS 7. Delete and edit
				// split this text on the space to find the Teilstrecke again.
				cur.SubItems.Add(textBoxStrangNr.Text + " " + String.Format("{0:000}",ts.nr));
				
				cur.SubItems.Add(ts.getQTS().ToString("#,##0.00"));

				// Only the first letter of art is shown, so art must not be empty.
				string s = ts.art.Substring(0,1);
				cur.SubItems.Add(s);

				// Shows the assigned station as gebnr-whnr followed by gebbez, or leaves the cell
				// blank when there is none.
				if (ts.hs!=null) 
					s = ts.hs.gebnr + "-" + ts.hs.whnr.ToString() + " " + ts.hs.gebbez;
				else s="";
				cur.SubItems.Add(s);

				cur.SubItems.Add(ts.getTrassenmeter().ToString("#,##0.0"));
				
				double dn = ts.dn;
				// A NaN dn means no DN was entered. The nominal diameter is then taken from
				// Stammdaten for this art, the TS load and the Strang's dt, and is also used for
				// the heat loss below.
				if (Double.IsNaN(dn)) 
				{
					double q = ts.getQTS();
					int vt = Convert.ToInt32(pr.tempWvn.stränge[strangIndex].dt);
					double d = Stammdaten.getNenndurchmesserTS(ts.art, q, vt); 
					dn = d;
					cur.SubItems.Add(d.ToString("0"));
				}
				else cur.SubItems.Add(ts.dn.ToString("0"));
				
				if (ts.neubau) s="N"; else s="V";
				cur.SubItems.Add(s);
				
				double berechneterQV = 0.0;
				
				// The Stammdaten value is multiplied by the Trassenmeter and divided by 1000. For
				// example, 20 over 150 Trassenmeter gives 20*150/1000 = 3.00 kW.
				double qv = Stammdaten.getWärmeverlust(Convert.ToInt32(pr.tempWvn.dämmreihe) , (int)pr.tempWvn.stränge[strangIndex].dt, dn, ts.neubau, ts.typ);
	
				qv *= ts.getTrassenmeter();
				qv /= 1000; // Ausgabe in kW
				berechneterQV = qv;
				
				cur.SubItems.Add(berechneterQV.ToString("##,##0.00"));

				liste.Items.Add(cur);
			}
			updateSummen();
			updateButtons();
			// Reselects the remembered row by position after the list is rebuilt, so the highlight
			// survives a refresh.
			if (rememberIndex != Int32.MinValue)
			{
				liste.SelectedItems.Clear();
				liste.Items[rememberIndex].Selected=true;
			}
		}

		private void buttonNeu_Click(object sender, System.EventArgs e)
		{
			// Index -1 opens the InlayTeilstrecke for a new Teilstrecke rather than an existing
			// one.
			InlayTeilstrecke dlg = new InlayTeilstrecke(curProjekt, strangIndex, -1);
			dlg.OnFertig+=new InlayTeilstrecke.Fertig(this.ListeAktualisieren);
			dlg.curProjekt	= curProjekt;
			dlg.Size = Parent.Size;
			dlg.Dock = DockStyle.Bottom;
			dlg.Titel = "Dateneingabe: Teilstrecke (TS) neu anlegen";
			// This inlay stays disabled while the InlayTeilstrecke covers it; its OnFertig event
			// then calls back into ListeAktualisieren.
			Enabled = false;

			Parent.Controls.Add(dlg);

			away=true;
		}

		private void buttonLöschen_Click(object sender, System.EventArgs e)
		{
			if(liste.SelectedItems.Count <= 0)return;
			DialogResult dr = MessageBox.Show(this, "Soll die selektierte Teilstrecke wirklich gelöscht werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (DialogResult.Yes == dr)
			{
				// Splitting "2 007" gives istrang = 2 and ints = 7.
				string[] str = liste.SelectedItems[0].SubItems[1].Text.Split(" ".ToCharArray(), 3);
				int istrang = Convert.ToInt32(str[0]);
				int ints = Convert.ToInt32(str[1]);
				WVNTeilstrecke del = null;
				// If several Teilstrecken share the number, the last one found is taken.
				foreach(WVNTeilstrecke current in curProjekt.tempWvn.stränge[strangIndex].teilstrecken)
				{
					if (current.nr == ints)
						del = current;
				}
				if (del != null)
				{
					// Other Teilstrecken that point to the removed one through tsA or tsB lose
					// that link, so none keeps a reference to a deleted section.
					foreach(WVNTeilstrecke current in curProjekt.tempWvn.stränge[strangIndex].teilstrecken)
					{
						// Referenz eliminieren
						if (current.tsA == del) current.tsA = null;
						if (current.tsB == del) current.tsB = null;
					}
				}
				// The row prefix is strangIndex+1, so istrang-1 addresses the same Strang that was
				// searched.
				curProjekt.tempWvn.stränge[istrang-1].teilstrecken.Remove(del);
				buttonLöschen.Enabled=false;
				// The remembered position is cleared before refilling, because the list now has
				// one row fewer.
				rememberIndex = Int32.MinValue;
				fillList();
			}
			updateButtons();
		}

		private void updateButtons()
		{
			if (liste.SelectedIndices.Count == 0)
			{
				buttonLöschen.Enabled=false;
				buttonBearbeiten.Enabled=false;
			}
			else 
			{
				buttonLöschen.Enabled=true;
				buttonBearbeiten.Enabled=true;
			}
		}

		private void liste_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the position so fillList can restore the selection after the next refresh.
			if (liste.SelectedItems.Count>0)
				rememberIndex = liste.SelectedItems[0].Index;
			else
				rememberIndex = Int32.MinValue;

			updateButtons();
		}

		private void buttonBearbeiten_Click(object sender, System.EventArgs e)
		{
			if (liste.SelectedItems.Count <= 0) return;
			Projekt pr = curProjekt;

			string[] str = liste.SelectedItems[0].SubItems[1].Text.Split(" ".ToCharArray(), 3);
			int ints = Convert.ToInt32(str[1]);

			// i stays -1 when no Teilstrecke has the number; otherwise it is the position of the
			// last match.
			int i = -1;
			for (int j=0; j < curProjekt.tempWvn.stränge[strangIndex].teilstrecken.Count; j++)
			{
				if (((WVNTeilstrecke)curProjekt.tempWvn.stränge[strangIndex].teilstrecken[j]).nr == ints)
					i = j;
			}

			InlayTeilstrecke dlg = new InlayTeilstrecke(pr, strangIndex, i);
			dlg.OnFertig+=new InlayTeilstrecke.Fertig(this.ListeAktualisieren);
			dlg.curProjekt	= curProjekt;
			dlg.Size = Parent.Size;
			dlg.Dock = DockStyle.Bottom;
			dlg.Titel = "Dateneingabe: Teilstrecke (TS) bearbeiten";
			Enabled = false;

			Parent.Controls.Add(dlg);

			away=true;
		}
		
		private void updateSummen()
		{
			// Leistung and Länge come from the Strang itself and are shown unformatted.
			textBoxQS.Text = curProjekt.tempWvn.stränge[strangIndex].getLeistung().ToString();
			textBoxSL.Text = curProjekt.tempWvn.stränge[strangIndex].getLänge().ToString();

			double qv=0.0;
			// Repeats the per-row heat-loss calculation from fillList, including the derived DN.
			// The total therefore equals the sum of the list column before rounding.
			foreach (WVNTeilstrecke ts in curProjekt.tempWvn.stränge[strangIndex].teilstrecken)
			{
				double x = 0.0;
				double dn = ts.dn;
				if (Double.IsNaN(dn))
				{
					double q = ts.getQTS();
					int vt = Convert.ToInt32(curProjekt.tempWvn.stränge[strangIndex].dt);
					dn = Stammdaten.getNenndurchmesserTS(ts.art, q, vt); 
				}
				x = Stammdaten.getWärmeverlust(Convert.ToInt32(curProjekt.tempWvn.dämmreihe) , (int)curProjekt.tempWvn.stränge[strangIndex].dt, dn, ts.neubau, ts.typ);

				x *= ts.getTrassenmeter();
				x /= 1000; // Ausgabe in kW
				qv += x;
			}
			textBoxQV.Text = qv.ToString();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens the Teilstrecken topic in the help file whose path Stammdaten supplies.
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WVN_Strangteilstrecken.htm");
		}
	}
}
