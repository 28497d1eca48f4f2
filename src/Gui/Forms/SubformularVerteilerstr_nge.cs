/*
 * Dialog for splitting one compact distributor's total power across one to five distributor
 * strands, and for writing each strand's percentage, temperature spread, flow and pump head back
 * to that distributor. The constructor picks the distributor by index and receives the total power
 * and a pump-placement flag. Load then fills the controls from the stored strand values. Every
 * later edit runs the same chain: a relative or absolute share is converted into the other by
 * calcAbsolut or calcRelativ, both of these end in calc, which derives each strand's flow from its
 * spread and power, and calc ends in calcSumme. The strand count in comboBoxAnzahl decides which
 * rows are active, and it must always hold a number because several methods convert it directly.
 * Nothing reaches the distributor until buttonDoll is clicked; the inherited OK button is hidden.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Zusammenfassende Beschreibung von SubformularVerteilerstränge.
	/// </summary>
	public class SubformularVerteilerstränge : SubformularVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Distributor being edited, taken from the project's list at the constructor's index;
		/// buttonDoll_Click is the only place that writes to it.
		/// </summary>
		private Nongui.Kompaktverteiler curKompaktverteiler = null;

        /// <summary>
        /// NaN means no total was given; the constructor then shows an empty total box.
        /// </summary>
        private double leistung = double.NaN; //gesamte Verteilerleistung
        /// <summary>
        /// Zero-based index into the project's distributor list; Load shows it plus one, so index 0
        /// appears as 1.
        /// </summary>
        private int curKompaktverteilerNr = int.MinValue;
		/// <summary>
		/// Read-only display of the total; Load copies its text into the absolute boxes' MaxValue
		/// and error messages, so it must be filled before Load runs.
		/// </summary>
		private TextBoxNurKommazahl textBoxLeistung;
		private TextBoxNurKommazahl textBoxNr;
		/// <summary>
		/// Strand count from 1 to 5, filled by the constructor. Its SelectedIndexChanged drives
		/// updateButtons and updateProzente.
		/// </summary>
		private ComboBox comboBoxAnzahl;
				
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private Label label17;
		private Label label18;
		private Label label19;
		private Label label20;
		private Label label21;
		private Label label22;
		private Label label23;
		/// <summary>
		/// Absolute power per strand in MW, with three decimals. Load limits them to between 0 and
		/// the total power.
		/// </summary>
		private TextBoxNurKommazahl textBoxAbsLeistungVS2;
		private TextBoxNurKommazahl textBoxAbsLeistungVS3;
		private TextBoxNurKommazahl textBoxAbsLeistungVS4;
		private TextBoxNurKommazahl textBoxAbsLeistungVS5;
		private TextBoxNurKommazahl textBoxAbsLeistungVS1;
		/// <summary>
		/// Share per strand in percent, limited to 0 to 100 with one decimal. calcAbsolut turns
		/// these into the absolute values.
		/// </summary>
		private TextBoxNurKommazahl textBoxRelLeistungVS2;
		private TextBoxNurKommazahl textBoxRelLeistungVS3;
		private TextBoxNurKommazahl textBoxRelLeistungVS4;
		private TextBoxNurKommazahl textBoxRelLeistungVS5;
		private TextBoxNurKommazahl textBoxRelLeistungVS1;
		private Label label24;
		private Label label25;
		/// <summary>
		/// Flow boxes are read-only in the designer and are only written by calc. An empty text
		/// means the flow could not be derived.
		/// </summary>
		private TextBoxNurKommazahl textBoxFörderstromVS1;
		private TextBoxNurKommazahl textBoxFörderhöheVS1;
		private Label label26;
		private Label label27;
		private TextBoxNurKommazahl textBoxFörderstromVS2;
		private TextBoxNurKommazahl textBoxFörderhöheVS2;
		private Label label28;
		private Label label29;
		private TextBoxNurKommazahl textBoxFörderstromVS3;
		private TextBoxNurKommazahl textBoxFörderhöheVS3;
		private Label label30;
		private Label label31;
		private TextBoxNurKommazahl textBoxFörderstromVS4;
		private TextBoxNurKommazahl textBoxFörderhöheVS4;
		private Label label32;
		private Label label33;
		private TextBoxNurKommazahl textBoxFörderstromVS5;
		private TextBoxNurKommazahl textBoxFörderhöheVS5;
		/// <summary>
		/// Temperature spread per strand. Load fills the lists from master data, and every
		/// selection change recalculates the flows.
		/// </summary>
		private ComboBox comboBoxSpreizungVS1;
		private Label label34;
		private Label label35;
		private ComboBox comboBoxSpreizungVS2;
		private Label label36;
		private ComboBox comboBoxSpreizungVS3;
		private Label label37;
		private ComboBox comboBoxSpreizungVS4;
		private Label label38;
		private ComboBox comboBoxSpreizungVS5;
		private Label label39;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private Button button1;
		/// <summary>
		/// Visible OK button. It checks the percentage sum, stores all fields into the distributor
		/// and closes the form.
		/// </summary>
		private Button buttonDoll;
        private Label label40;
        /// <summary>
        /// Read-only sum of the active strands' absolute powers, kept current by calcSumme.
        /// </summary>
        private TextBoxNurKommazahl textBoxSummeMW;
        private Label label41;
		/// <summary>
		/// When true, the flow and head boxes are disabled and the head boxes lose their green
		/// marking. When false, the enabled head boxes are shown green and can open the head helper
		/// on double-click.
		/// </summary>
		private Boolean pumpeVorKV;

		/// <summary>
		/// The order matters: the fields are set before InitializeComponent, and the count list is
		/// filled after it, so the controls exist when they are touched.
		/// </summary>
		public SubformularVerteilerstränge( Nongui.Projekt p, int nr, double l, Boolean pvk )
		{					
			curProjekt = p;			
			// The indexer result is cast to Kompaktverteiler. An index outside the list fails
			// here, before the form is built.
			curKompaktverteiler = (Kompaktverteiler)curProjekt.kompaktverteiler[ nr ];
			curKompaktverteilerNr = nr;
			leistung = l;
			pumpeVorKV = pvk;

			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();

			// With the pump placed before the distributor, the per-strand flows and heads are not
			// edited here, so all ten boxes are disabled from the start.
			if ( pumpeVorKV )
			{
				textBoxFörderhöheVS1.Enabled = false;
				textBoxFörderhöheVS2.Enabled = false;
				textBoxFörderhöheVS3.Enabled = false;
				textBoxFörderhöheVS4.Enabled = false;
				textBoxFörderhöheVS5.Enabled = false;
				textBoxFörderstromVS1.Enabled = false;
				textBoxFörderstromVS2.Enabled = false;
				textBoxFörderstromVS3.Enabled = false;
				textBoxFörderstromVS4.Enabled = false;
				textBoxFörderstromVS5.Enabled = false;
			}
			else
			{
				// Only the first row is marked here. updateButtons colours the other rows once the
				// strand count is known.
				textBoxFörderhöheVS1.BackColor = Color.FromArgb( 192, 220, 192 ); //grün
			}
			
			if ( !double.IsNaN( leistung ) )
				textBoxLeistung.Text = leistung.ToString();
			else
				textBoxLeistung.Text = "";
			// Adding the items fires no selection, so updateButtons first runs when Load sets the
			// count text.
			for ( int i = 1 ; i <= 5 ; i++ )
			{
				comboBoxAnzahl.Items.Add( i.ToString() );
			}
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on explicit disposal, not on finalization.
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
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxSummeMW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label41 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.comboBoxSpreizungVS5 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.comboBoxSpreizungVS4 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.comboBoxSpreizungVS3 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxSpreizungVS2 = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxSpreizungVS1 = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxFörderstromVS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheVS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxFörderstromVS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheVS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxFörderstromVS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheVS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxFörderstromVS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheVS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxFörderstromVS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheVS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxAbsLeistungVS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxAbsLeistungVS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxAbsLeistungVS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxAbsLeistungVS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxAbsLeistungVS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxRelLeistungVS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxRelLeistungVS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxRelLeistungVS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxRelLeistungVS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxRelLeistungVS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxNr = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLeistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxAnzahl = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonDoll = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.Retry;
            this.buttonOk.Enabled = false;
            this.buttonOk.Location = new System.Drawing.Point(184, 264);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.TabStop = false;
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(104, 266);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Abbrechen";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label40);
            this.groupBox1.Controls.Add(this.textBoxSummeMW);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.label38);
            this.groupBox1.Controls.Add(this.comboBoxSpreizungVS5);
            this.groupBox1.Controls.Add(this.label37);
            this.groupBox1.Controls.Add(this.comboBoxSpreizungVS4);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.comboBoxSpreizungVS3);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.comboBoxSpreizungVS2);
            this.groupBox1.Controls.Add(this.label34);
            this.groupBox1.Controls.Add(this.comboBoxSpreizungVS1);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.textBoxFörderstromVS5);
            this.groupBox1.Controls.Add(this.textBoxFörderhöheVS5);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.textBoxFörderstromVS4);
            this.groupBox1.Controls.Add(this.textBoxFörderhöheVS4);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.textBoxFörderstromVS3);
            this.groupBox1.Controls.Add(this.textBoxFörderhöheVS3);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.textBoxFörderstromVS2);
            this.groupBox1.Controls.Add(this.textBoxFörderhöheVS2);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.textBoxFörderstromVS1);
            this.groupBox1.Controls.Add(this.textBoxFörderhöheVS1);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.textBoxAbsLeistungVS2);
            this.groupBox1.Controls.Add(this.textBoxAbsLeistungVS3);
            this.groupBox1.Controls.Add(this.textBoxAbsLeistungVS4);
            this.groupBox1.Controls.Add(this.textBoxAbsLeistungVS5);
            this.groupBox1.Controls.Add(this.textBoxAbsLeistungVS1);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBoxRelLeistungVS2);
            this.groupBox1.Controls.Add(this.textBoxRelLeistungVS3);
            this.groupBox1.Controls.Add(this.textBoxRelLeistungVS4);
            this.groupBox1.Controls.Add(this.textBoxRelLeistungVS5);
            this.groupBox1.Controls.Add(this.textBoxRelLeistungVS1);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxNr);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBoxLeistung);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBoxAnzahl);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Verteilerstränge";
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(160, 200);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(32, 20);
            this.label40.TabIndex = 56;
            this.label40.Text = "MW";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSummeMW
            // 
            this.textBoxSummeMW.Fehlermeldung = null;
            this.textBoxSummeMW.Location = new System.Drawing.Point(120, 200);
            this.textBoxSummeMW.MaxValue = null;
            this.textBoxSummeMW.MinValue = null;
            this.textBoxSummeMW.Nachkommastellen = 3;
            this.textBoxSummeMW.Name = "textBoxSummeMW";
            this.textBoxSummeMW.ReadOnly = true;
            this.textBoxSummeMW.Size = new System.Drawing.Size(40, 20);
            this.textBoxSummeMW.TabIndex = 57;
            this.textBoxSummeMW.TabStop = false;
            this.textBoxSummeMW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSummeMW.TextStandard = null;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(64, 200);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(56, 20);
            this.label41.TabIndex = 55;
            this.label41.Text = "Summe =";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point( 216, 56 );
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size( 72, 16 );
			this.label39.TabIndex = 0;
			this.label39.Text = "delta t";
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point( 264, 176 );
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size( 16, 20 );
			this.label38.TabIndex = 0;
			this.label38.Text = "K";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizungVS5
			// 
			this.comboBoxSpreizungVS5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpreizungVS5.Location = new System.Drawing.Point( 216, 176 );
			this.comboBoxSpreizungVS5.Name = "comboBoxSpreizungVS5";
			this.comboBoxSpreizungVS5.Size = new System.Drawing.Size( 48, 21 );
			this.comboBoxSpreizungVS5.TabIndex = 20;
			this.comboBoxSpreizungVS5.SelectedIndexChanged += new System.EventHandler( this.comboBoxSpreizungVS5_SelectedIndexChanged );
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point( 264, 152 );
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size( 16, 20 );
			this.label37.TabIndex = 0;
			this.label37.Text = "K";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizungVS4
			// 
			this.comboBoxSpreizungVS4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpreizungVS4.Location = new System.Drawing.Point( 216, 152 );
			this.comboBoxSpreizungVS4.Name = "comboBoxSpreizungVS4";
			this.comboBoxSpreizungVS4.Size = new System.Drawing.Size( 48, 21 );
			this.comboBoxSpreizungVS4.TabIndex = 16;
			this.comboBoxSpreizungVS4.SelectedIndexChanged += new System.EventHandler( this.comboBoxSpreizungVS4_SelectedIndexChanged );
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point( 264, 128 );
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size( 16, 20 );
			this.label36.TabIndex = 0;
			this.label36.Text = "K";
			this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizungVS3
			// 
			this.comboBoxSpreizungVS3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpreizungVS3.Location = new System.Drawing.Point( 216, 128 );
			this.comboBoxSpreizungVS3.Name = "comboBoxSpreizungVS3";
			this.comboBoxSpreizungVS3.Size = new System.Drawing.Size( 48, 21 );
			this.comboBoxSpreizungVS3.TabIndex = 12;
			this.comboBoxSpreizungVS3.SelectedIndexChanged += new System.EventHandler( this.comboBoxSpreizungVS3_SelectedIndexChanged );
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point( 264, 102 );
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size( 16, 20 );
			this.label35.TabIndex = 0;
			this.label35.Text = "K";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizungVS2
			// 
			this.comboBoxSpreizungVS2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpreizungVS2.Location = new System.Drawing.Point( 216, 102 );
			this.comboBoxSpreizungVS2.Name = "comboBoxSpreizungVS2";
			this.comboBoxSpreizungVS2.Size = new System.Drawing.Size( 48, 21 );
			this.comboBoxSpreizungVS2.TabIndex = 8;
			this.comboBoxSpreizungVS2.SelectedIndexChanged += new System.EventHandler( this.comboBoxSpreizungVS2_SelectedIndexChanged );
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point( 264, 80 );
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size( 16, 20 );
			this.label34.TabIndex = 0;
			this.label34.Text = "K";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBoxSpreizungVS1
			// 
			this.comboBoxSpreizungVS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxSpreizungVS1.Location = new System.Drawing.Point( 216, 80 );
			this.comboBoxSpreizungVS1.Name = "comboBoxSpreizungVS1";
			this.comboBoxSpreizungVS1.Size = new System.Drawing.Size( 48, 21 );
			this.comboBoxSpreizungVS1.TabIndex = 4;
			this.comboBoxSpreizungVS1.SelectedIndexChanged += new System.EventHandler( this.comboBoxSpreizungVS1_SelectedIndexChanged );
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point( 328, 176 );
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size( 32, 20 );
			this.label32.TabIndex = 0;
			this.label32.Text = "m³/h";
			this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point( 400, 176 );
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size( 32, 20 );
			this.label33.TabIndex = 0;
			this.label33.Text = "mWs";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFörderstromVS5
			// 
			this.textBoxFörderstromVS5.Fehlermeldung = null;
			this.textBoxFörderstromVS5.Location = new System.Drawing.Point( 288, 176 );
			this.textBoxFörderstromVS5.MaxValue = null;
			this.textBoxFörderstromVS5.MinValue = null;
			this.textBoxFörderstromVS5.Nachkommastellen = 2;
			this.textBoxFörderstromVS5.Name = "textBoxFörderstromVS5";
			this.textBoxFörderstromVS5.ReadOnly = true;
			this.textBoxFörderstromVS5.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderstromVS5.TabIndex = 54;
			this.textBoxFörderstromVS5.TabStop = false;
			this.textBoxFörderstromVS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderstromVS5.TextStandard = null;
			// 
			// textBoxFörderhöheVS5
			// 
			this.textBoxFörderhöheVS5.Fehlermeldung = null;
			this.textBoxFörderhöheVS5.Location = new System.Drawing.Point( 360, 176 );
			this.textBoxFörderhöheVS5.MaxValue = null;
			this.textBoxFörderhöheVS5.MinValue = null;
			this.textBoxFörderhöheVS5.Nachkommastellen = 2;
			this.textBoxFörderhöheVS5.Name = "textBoxFörderhöheVS5";
			this.textBoxFörderhöheVS5.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderhöheVS5.TabIndex = 21;
			this.textBoxFörderhöheVS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöheVS5.TextStandard = null;
			this.textBoxFörderhöheVS5.DoubleClick += new System.EventHandler( this.textBoxFörderhöheVS5_DoubleClick_1 );
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point( 328, 152 );
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size( 32, 20 );
			this.label30.TabIndex = 0;
			this.label30.Text = "m³/h";
			this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point( 400, 152 );
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size( 32, 20 );
			this.label31.TabIndex = 0;
			this.label31.Text = "mWs";
			this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFörderstromVS4
			// 
			this.textBoxFörderstromVS4.Fehlermeldung = null;
			this.textBoxFörderstromVS4.Location = new System.Drawing.Point( 288, 152 );
			this.textBoxFörderstromVS4.MaxValue = null;
			this.textBoxFörderstromVS4.MinValue = null;
			this.textBoxFörderstromVS4.Nachkommastellen = 2;
			this.textBoxFörderstromVS4.Name = "textBoxFörderstromVS4";
			this.textBoxFörderstromVS4.ReadOnly = true;
			this.textBoxFörderstromVS4.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderstromVS4.TabIndex = 50;
			this.textBoxFörderstromVS4.TabStop = false;
			this.textBoxFörderstromVS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderstromVS4.TextStandard = null;
			// 
			// textBoxFörderhöheVS4
			// 
			this.textBoxFörderhöheVS4.Fehlermeldung = null;
			this.textBoxFörderhöheVS4.Location = new System.Drawing.Point( 360, 152 );
			this.textBoxFörderhöheVS4.MaxValue = null;
			this.textBoxFörderhöheVS4.MinValue = null;
			this.textBoxFörderhöheVS4.Nachkommastellen = 2;
			this.textBoxFörderhöheVS4.Name = "textBoxFörderhöheVS4";
			this.textBoxFörderhöheVS4.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderhöheVS4.TabIndex = 17;
			this.textBoxFörderhöheVS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöheVS4.TextStandard = null;
			this.textBoxFörderhöheVS4.DoubleClick += new System.EventHandler( this.textBoxFörderhöheVS4_DoubleClick_1 );
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point( 328, 128 );
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size( 32, 20 );
			this.label28.TabIndex = 0;
			this.label28.Text = "m³/h";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point( 400, 128 );
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size( 32, 20 );
			this.label29.TabIndex = 0;
			this.label29.Text = "mWs";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFörderstromVS3
			// 
			this.textBoxFörderstromVS3.Fehlermeldung = null;
			this.textBoxFörderstromVS3.Location = new System.Drawing.Point( 288, 128 );
			this.textBoxFörderstromVS3.MaxValue = null;
			this.textBoxFörderstromVS3.MinValue = null;
			this.textBoxFörderstromVS3.Nachkommastellen = 2;
			this.textBoxFörderstromVS3.Name = "textBoxFörderstromVS3";
			this.textBoxFörderstromVS3.ReadOnly = true;
			this.textBoxFörderstromVS3.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderstromVS3.TabIndex = 46;
			this.textBoxFörderstromVS3.TabStop = false;
			this.textBoxFörderstromVS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderstromVS3.TextStandard = null;
			// 
			// textBoxFörderhöheVS3
			// 
			this.textBoxFörderhöheVS3.Fehlermeldung = null;
			this.textBoxFörderhöheVS3.Location = new System.Drawing.Point( 360, 128 );
			this.textBoxFörderhöheVS3.MaxValue = null;
			this.textBoxFörderhöheVS3.MinValue = null;
			this.textBoxFörderhöheVS3.Nachkommastellen = 2;
			this.textBoxFörderhöheVS3.Name = "textBoxFörderhöheVS3";
			this.textBoxFörderhöheVS3.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderhöheVS3.TabIndex = 13;
			this.textBoxFörderhöheVS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöheVS3.TextStandard = null;
			this.textBoxFörderhöheVS3.DoubleClick += new System.EventHandler( this.textBoxFörderhöheVS3_DoubleClick_1 );
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point( 328, 104 );
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size( 32, 20 );
			this.label26.TabIndex = 0;
			this.label26.Text = "m³/h";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point( 400, 104 );
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size( 32, 20 );
			this.label27.TabIndex = 0;
			this.label27.Text = "mWs";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFörderstromVS2
			// 
			this.textBoxFörderstromVS2.Fehlermeldung = null;
			this.textBoxFörderstromVS2.Location = new System.Drawing.Point( 288, 104 );
			this.textBoxFörderstromVS2.MaxValue = null;
			this.textBoxFörderstromVS2.MinValue = null;
			this.textBoxFörderstromVS2.Nachkommastellen = 2;
			this.textBoxFörderstromVS2.Name = "textBoxFörderstromVS2";
			this.textBoxFörderstromVS2.ReadOnly = true;
			this.textBoxFörderstromVS2.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderstromVS2.TabIndex = 0;
			this.textBoxFörderstromVS2.TabStop = false;
			this.textBoxFörderstromVS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderstromVS2.TextStandard = null;
			// 
			// textBoxFörderhöheVS2
			// 
			this.textBoxFörderhöheVS2.Fehlermeldung = null;
			this.textBoxFörderhöheVS2.Location = new System.Drawing.Point( 360, 104 );
			this.textBoxFörderhöheVS2.MaxValue = null;
			this.textBoxFörderhöheVS2.MinValue = null;
			this.textBoxFörderhöheVS2.Nachkommastellen = 2;
			this.textBoxFörderhöheVS2.Name = "textBoxFörderhöheVS2";
			this.textBoxFörderhöheVS2.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderhöheVS2.TabIndex = 9;
			this.textBoxFörderhöheVS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöheVS2.TextStandard = null;
			this.textBoxFörderhöheVS2.DoubleClick += new System.EventHandler( this.textBoxFörderhöheVS2_DoubleClick_1 );
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point( 328, 80 );
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size( 32, 20 );
			this.label24.TabIndex = 0;
			this.label24.Text = "m³/h";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point( 400, 80 );
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size( 32, 20 );
			this.label25.TabIndex = 0;
			this.label25.Text = "mWs";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxFörderstromVS1
			// 
			this.textBoxFörderstromVS1.Fehlermeldung = null;
			this.textBoxFörderstromVS1.Location = new System.Drawing.Point( 288, 80 );
			this.textBoxFörderstromVS1.MaxValue = null;
			this.textBoxFörderstromVS1.MinValue = null;
			this.textBoxFörderstromVS1.Nachkommastellen = 2;
			this.textBoxFörderstromVS1.Name = "textBoxFörderstromVS1";
			this.textBoxFörderstromVS1.ReadOnly = true;
			this.textBoxFörderstromVS1.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxFörderstromVS1.TabIndex = 0;
			this.textBoxFörderstromVS1.TabStop = false;
			this.textBoxFörderstromVS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderstromVS1.TextStandard = null;
			// 
			// textBoxFörderhöheVS1
			// 
			this.textBoxFörderhöheVS1.Fehlermeldung = null;
			this.textBoxFörderhöheVS1.Location = new System.Drawing.Point(360, 80);
			this.textBoxFörderhöheVS1.MaxValue = null;
			this.textBoxFörderhöheVS1.MinValue = null;
			this.textBoxFörderhöheVS1.Nachkommastellen = 2;
			this.textBoxFörderhöheVS1.Name = "textBoxFörderhöheVS1";
			this.textBoxFörderhöheVS1.Size = new System.Drawing.Size(40, 20);
			this.textBoxFörderhöheVS1.TabIndex = 5;
			this.textBoxFörderhöheVS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxFörderhöheVS1.TextStandard = null;
			this.textBoxFörderhöheVS1.DoubleClick += new System.EventHandler(this.textBoxFörderhöheVS1_DoubleClick);
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point( 160, 128 );
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size( 32, 20 );
			this.label23.TabIndex = 0;
			this.label23.Text = "MW";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point( 160, 152 );
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size( 32, 20 );
			this.label22.TabIndex = 0;
			this.label22.Text = "MW";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point( 160, 176 );
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size( 32, 20 );
			this.label21.TabIndex = 0;
			this.label21.Text = "MW";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point( 160, 104 );
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size( 32, 20 );
			this.label20.TabIndex = 0;
			this.label20.Text = "MW";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point( 160, 80 );
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size( 32, 20 );
			this.label19.TabIndex = 0;
			this.label19.Text = "MW";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxAbsLeistungVS2
			// 
			this.textBoxAbsLeistungVS2.Fehlermeldung = null;
			this.textBoxAbsLeistungVS2.Location = new System.Drawing.Point( 120, 104 );
			this.textBoxAbsLeistungVS2.MaxValue = null;
			this.textBoxAbsLeistungVS2.MinValue = null;
			this.textBoxAbsLeistungVS2.Nachkommastellen = 3;
			this.textBoxAbsLeistungVS2.Name = "textBoxAbsLeistungVS2";
			this.textBoxAbsLeistungVS2.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxAbsLeistungVS2.TabIndex = 7;
			this.textBoxAbsLeistungVS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAbsLeistungVS2.TextStandard = null;
			this.textBoxAbsLeistungVS2.Validated += new System.EventHandler( this.textBoxAbsLeistungVS2_Validated );
			// 
			// textBoxAbsLeistungVS3
			// 
			this.textBoxAbsLeistungVS3.Fehlermeldung = null;
			this.textBoxAbsLeistungVS3.Location = new System.Drawing.Point( 120, 128 );
			this.textBoxAbsLeistungVS3.MaxValue = null;
			this.textBoxAbsLeistungVS3.MinValue = null;
			this.textBoxAbsLeistungVS3.Nachkommastellen = 3;
			this.textBoxAbsLeistungVS3.Name = "textBoxAbsLeistungVS3";
			this.textBoxAbsLeistungVS3.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxAbsLeistungVS3.TabIndex = 11;
			this.textBoxAbsLeistungVS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAbsLeistungVS3.TextStandard = null;
			this.textBoxAbsLeistungVS3.Validated += new System.EventHandler( this.textBoxAbsLeistungVS1_Validated );
			// 
			// textBoxAbsLeistungVS4
			// 
			this.textBoxAbsLeistungVS4.Fehlermeldung = null;
			this.textBoxAbsLeistungVS4.Location = new System.Drawing.Point( 120, 152 );
			this.textBoxAbsLeistungVS4.MaxValue = null;
			this.textBoxAbsLeistungVS4.MinValue = null;
			this.textBoxAbsLeistungVS4.Nachkommastellen = 3;
			this.textBoxAbsLeistungVS4.Name = "textBoxAbsLeistungVS4";
			this.textBoxAbsLeistungVS4.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxAbsLeistungVS4.TabIndex = 15;
			this.textBoxAbsLeistungVS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAbsLeistungVS4.TextStandard = null;
			this.textBoxAbsLeistungVS4.Validated += new System.EventHandler( this.textBoxAbsLeistungVS1_Validated );
			// 
			// textBoxAbsLeistungVS5
			// 
			this.textBoxAbsLeistungVS5.Fehlermeldung = null;
			this.textBoxAbsLeistungVS5.Location = new System.Drawing.Point( 120, 176 );
			this.textBoxAbsLeistungVS5.MaxValue = null;
			this.textBoxAbsLeistungVS5.MinValue = null;
			this.textBoxAbsLeistungVS5.Nachkommastellen = 3;
			this.textBoxAbsLeistungVS5.Name = "textBoxAbsLeistungVS5";
			this.textBoxAbsLeistungVS5.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxAbsLeistungVS5.TabIndex = 19;
			this.textBoxAbsLeistungVS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAbsLeistungVS5.TextStandard = null;
			this.textBoxAbsLeistungVS5.Validated += new System.EventHandler( this.textBoxAbsLeistungVS1_Validated );
			// 
			// textBoxAbsLeistungVS1
			// 
			this.textBoxAbsLeistungVS1.Fehlermeldung = null;
			this.textBoxAbsLeistungVS1.Location = new System.Drawing.Point( 120, 80 );
			this.textBoxAbsLeistungVS1.MaxValue = null;
			this.textBoxAbsLeistungVS1.MinValue = null;
			this.textBoxAbsLeistungVS1.Nachkommastellen = 3;
			this.textBoxAbsLeistungVS1.Name = "textBoxAbsLeistungVS1";
			this.textBoxAbsLeistungVS1.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxAbsLeistungVS1.TabIndex = 3;
			this.textBoxAbsLeistungVS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAbsLeistungVS1.TextStandard = null;
			this.textBoxAbsLeistungVS1.Validated += new System.EventHandler( this.textBoxAbsLeistungVS1_Validated );
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point( 88, 104 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 32, 20 );
			this.label18.TabIndex = 0;
			this.label18.Text = "% =";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point( 88, 128 );
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size( 32, 20 );
			this.label17.TabIndex = 0;
			this.label17.Text = "% =";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point( 88, 152 );
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size( 32, 20 );
			this.label16.TabIndex = 0;
			this.label16.Text = "% =";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point( 88, 176 );
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size( 32, 20 );
			this.label15.TabIndex = 0;
			this.label15.Text = "% =";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point( 88, 80 );
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size( 32, 20 );
			this.label14.TabIndex = 0;
			this.label14.Text = "% =";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxRelLeistungVS2
			// 
			this.textBoxRelLeistungVS2.Fehlermeldung = null;
			this.textBoxRelLeistungVS2.Location = new System.Drawing.Point( 48, 104 );
			this.textBoxRelLeistungVS2.MaxValue = "100";
			this.textBoxRelLeistungVS2.MinValue = "0";
			this.textBoxRelLeistungVS2.Nachkommastellen = 1;
			this.textBoxRelLeistungVS2.Name = "textBoxRelLeistungVS2";
			this.textBoxRelLeistungVS2.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxRelLeistungVS2.TabIndex = 6;
			this.textBoxRelLeistungVS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRelLeistungVS2.TextStandard = null;
			this.textBoxRelLeistungVS2.Validated += new System.EventHandler( this.textBoxRelLeistungVS2_Validated );
			// 
			// textBoxRelLeistungVS3
			// 
			this.textBoxRelLeistungVS3.Fehlermeldung = null;
			this.textBoxRelLeistungVS3.Location = new System.Drawing.Point( 48, 128 );
			this.textBoxRelLeistungVS3.MaxValue = "100";
			this.textBoxRelLeistungVS3.MinValue = "0";
			this.textBoxRelLeistungVS3.Nachkommastellen = 1;
			this.textBoxRelLeistungVS3.Name = "textBoxRelLeistungVS3";
			this.textBoxRelLeistungVS3.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxRelLeistungVS3.TabIndex = 10;
			this.textBoxRelLeistungVS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRelLeistungVS3.TextStandard = null;
			this.textBoxRelLeistungVS3.Validated += new System.EventHandler( this.textBoxRelLeistungVS3_Validated );
			// 
			// textBoxRelLeistungVS4
			// 
			this.textBoxRelLeistungVS4.Fehlermeldung = null;
			this.textBoxRelLeistungVS4.Location = new System.Drawing.Point( 48, 152 );
			this.textBoxRelLeistungVS4.MaxValue = "100";
			this.textBoxRelLeistungVS4.MinValue = "0";
			this.textBoxRelLeistungVS4.Nachkommastellen = 1;
			this.textBoxRelLeistungVS4.Name = "textBoxRelLeistungVS4";
			this.textBoxRelLeistungVS4.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxRelLeistungVS4.TabIndex = 14;
			this.textBoxRelLeistungVS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRelLeistungVS4.TextStandard = null;
			this.textBoxRelLeistungVS4.Validated += new System.EventHandler( this.textBoxRelLeistungVS3_Validated );
			// 
			// textBoxRelLeistungVS5
			// 
			this.textBoxRelLeistungVS5.Fehlermeldung = null;
			this.textBoxRelLeistungVS5.Location = new System.Drawing.Point( 48, 176 );
			this.textBoxRelLeistungVS5.MaxValue = "100";
			this.textBoxRelLeistungVS5.MinValue = "0";
			this.textBoxRelLeistungVS5.Nachkommastellen = 1;
			this.textBoxRelLeistungVS5.Name = "textBoxRelLeistungVS5";
			this.textBoxRelLeistungVS5.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxRelLeistungVS5.TabIndex = 18;
			this.textBoxRelLeistungVS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRelLeistungVS5.TextStandard = null;
			this.textBoxRelLeistungVS5.Validated += new System.EventHandler( this.textBoxRelLeistungVS3_Validated );
			// 
			// textBoxRelLeistungVS1
			// 
			this.textBoxRelLeistungVS1.Fehlermeldung = null;
			this.textBoxRelLeistungVS1.Location = new System.Drawing.Point( 48, 80 );
			this.textBoxRelLeistungVS1.MaxValue = "100";
			this.textBoxRelLeistungVS1.MinValue = "0";
			this.textBoxRelLeistungVS1.Nachkommastellen = 1;
			this.textBoxRelLeistungVS1.Name = "textBoxRelLeistungVS1";
			this.textBoxRelLeistungVS1.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxRelLeistungVS1.TabIndex = 2;
			this.textBoxRelLeistungVS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxRelLeistungVS1.TextStandard = null;
			this.textBoxRelLeistungVS1.Validated += new System.EventHandler( this.textBoxRelLeistungVS1_Validated );
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point( 8, 104 );
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size( 24, 20 );
			this.label13.TabIndex = 0;
			this.label13.Text = "2";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point( 8, 128 );
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size( 24, 20 );
			this.label12.TabIndex = 0;
			this.label12.Text = "3";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point( 8, 152 );
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size( 24, 20 );
			this.label11.TabIndex = 0;
			this.label11.Text = "4";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point( 8, 176 );
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size( 24, 20 );
			this.label10.TabIndex = 0;
			this.label10.Text = "5";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point( 8, 80 );
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size( 24, 20 );
			this.label9.TabIndex = 0;
			this.label9.Text = "1";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point( 360, 56 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 120, 16 );
			this.label8.TabIndex = 0;
			this.label8.Text = "Förderhöhe";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point( 288, 56 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 72, 16 );
			this.label7.TabIndex = 0;
			this.label7.Text = "Förderstrom";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point( 48, 56 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 112, 16 );
			this.label6.TabIndex = 0;
			this.label6.Text = "Leistungsaufteilung";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point( 8, 56 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 16, 16 );
			this.label5.TabIndex = 0;
			this.label5.Text = "Nr.";
			// 
			// textBoxNr
			// 
			this.textBoxNr.Fehlermeldung = null;
			this.textBoxNr.Location = new System.Drawing.Point( 440, 24 );
			this.textBoxNr.MaxValue = null;
			this.textBoxNr.MinValue = null;
			this.textBoxNr.Nachkommastellen = 0;
			this.textBoxNr.Name = "textBoxNr";
			this.textBoxNr.ReadOnly = true;
			this.textBoxNr.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxNr.TabIndex = 0;
			this.textBoxNr.TabStop = false;
			this.textBoxNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxNr.TextStandard = null;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point( 320, 24 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 112, 20 );
			this.label4.TabIndex = 0;
			this.label4.Text = "Kompaktverteiler Nr.:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point( 280, 24 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 28, 20 );
			this.label3.TabIndex = 0;
			this.label3.Text = "MW";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxLeistung
			// 
			this.textBoxLeistung.Fehlermeldung = null;
			this.textBoxLeistung.Location = new System.Drawing.Point( 240, 24 );
			this.textBoxLeistung.MaxValue = null;
			this.textBoxLeistung.MinValue = null;
			this.textBoxLeistung.Nachkommastellen = 3;
			this.textBoxLeistung.Name = "textBoxLeistung";
			this.textBoxLeistung.ReadOnly = true;
			this.textBoxLeistung.Size = new System.Drawing.Size( 40, 20 );
			this.textBoxLeistung.TabIndex = 0;
			this.textBoxLeistung.TabStop = false;
			this.textBoxLeistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxLeistung.TextStandard = null;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point( 136, 24 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 104, 20 );
			this.label2.TabIndex = 0;
			this.label2.Text = "Verteilerleistung:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// comboBoxAnzahl
			// 
			this.comboBoxAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxAnzahl.Location = new System.Drawing.Point( 64, 24 );
			this.comboBoxAnzahl.Name = "comboBoxAnzahl";
			this.comboBoxAnzahl.Size = new System.Drawing.Size( 64, 21 );
			this.comboBoxAnzahl.TabIndex = 1;
			this.comboBoxAnzahl.SelectedIndexChanged += new System.EventHandler( this.comboBoxAnzahl_SelectedIndexChanged );
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point( 16, 24 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 48, 21 );
			this.label1.TabIndex = 0;
			this.label1.Text = "Anzahl:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel );
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point( 176, 243 );
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size( 120, 18 );
			this.alarmBalken1.TabIndex = 5;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.Text = "alarmBalken1";
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// button1
			// 
			this.button1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.button1.Location = new System.Drawing.Point( 424, 264 );
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size( 80, 24 );
			this.button1.TabIndex = 4;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler( this.button1_Click );
			// 
			// buttonDoll
			// 
			this.buttonDoll.Location = new System.Drawing.Point( 16, 266 );
			this.buttonDoll.Name = "buttonDoll";
			this.buttonDoll.Size = new System.Drawing.Size( 75, 23 );
			this.buttonDoll.TabIndex = 1;
			this.buttonDoll.Text = "OK";
			this.buttonDoll.Click += new System.EventHandler( this.buttonDoll_Click );
			// 
			// SubformularVerteilerstränge
			// 
			this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
			this.ClientSize = new System.Drawing.Size( 514, 298 );
			this.Controls.Add( this.buttonDoll );
			this.Controls.Add( this.button1 );
			this.Controls.Add( this.groupBox1 );
			this.Controls.Add( this.alarmBalken1 );
			this.Name = "SubformularVerteilerstränge";
			this.Activated += new System.EventHandler( this.SubformularVerteilerstränge_Activated );
			this.Load += new System.EventHandler( this.SubformularVerteilerstränge_Load );
			this.Controls.SetChildIndex( this.alarmBalken1, 0 );
			this.Controls.SetChildIndex( this.groupBox1, 0 );
			this.Controls.SetChildIndex( this.button1, 0 );
			this.Controls.SetChildIndex( this.buttonDoll, 0 );
			this.Controls.SetChildIndex( this.buttonOk, 0 );
			this.Controls.SetChildIndex( this.buttonCancel, 0 );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Fills the controls from the stored distributor. Setting the combo box texts selects
		/// entries and fires their SelectedIndexChanged handlers before the remaining fields are
		/// loaded. That early recalculation is harmless because calc catches its own conversion
		/// errors.
		/// </summary>
		private void SubformularVerteilerstränge_Load( object sender, EventArgs e )
		{
			this.AcceptButton = null; //Pflicht, sonst beim Betätigen von Return OK-Meldungsaktion
			// buttonOk is hidden at the end of this method. Clearing its result keeps any
			// accidental activation from ending the dialog with Retry.
			buttonOk.DialogResult = DialogResult.None;

			// Each spread combo gets the same master-data list. "30" is a default that a stored
			// spread overrides below.
			ArrayList al = Stammdaten.getTemperaturspreizungenKV();
			for ( int i = 0 ; i < al.Count ; i++ )
			{
				comboBoxSpreizungVS1.Items.Add( al[ i ] );
				comboBoxSpreizungVS2.Items.Add( al[ i ] );
				comboBoxSpreizungVS3.Items.Add( al[ i ] );
				comboBoxSpreizungVS4.Items.Add( al[ i ] );
				comboBoxSpreizungVS5.Items.Add( al[ i ] );
			}
			comboBoxSpreizungVS1.Text = "30";
			comboBoxSpreizungVS2.Text = "30";
			comboBoxSpreizungVS3.Text = "30";
			comboBoxSpreizungVS4.Text = "30";
			comboBoxSpreizungVS5.Text = "30";

			// This setter selects the stored count, and the selection runs updateButtons and
			// updateProzente. Those handlers disable the unused rows and clear their shares before
			// the stored values below are written back.
			textBoxNr.Text = ( curKompaktverteilerNr + 1 ).ToString(); //Anzeige beginnt mit 1;
			comboBoxAnzahl.Text = curKompaktverteiler.anzahlVS.ToString();
			// If the stored count matches no entry and the text stays empty, one strand is
			// assumed, so the later Int16 conversions of this text do not fail.
			if ( comboBoxAnzahl.Text.Length < 1 )
				comboBoxAnzahl.Text = "1";

            // A stored NaN share is shown as "0", so the boxes always hold a number for
            // calcAbsolut to convert.
            if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 0 ].prozent ) )
				textBoxRelLeistungVS1.Text = curKompaktverteiler.verteilerstränge[ 0 ].prozent.ToString();
			else
				textBoxRelLeistungVS1.Text = "0";
            if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 1 ].prozent ) )
				textBoxRelLeistungVS2.Text = curKompaktverteiler.verteilerstränge[ 1 ].prozent.ToString();
			else
				textBoxRelLeistungVS2.Text = "0";
            if( !double.IsNaN(curKompaktverteiler.verteilerstränge[2].prozent))
				textBoxRelLeistungVS3.Text = curKompaktverteiler.verteilerstränge[ 2 ].prozent.ToString();
			else
				textBoxRelLeistungVS3.Text = "0";
            if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 3 ].prozent ) )
				textBoxRelLeistungVS4.Text = curKompaktverteiler.verteilerstränge[ 3 ].prozent.ToString();
			else
				textBoxRelLeistungVS4.Text = "0";
            if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 4 ].prozent ) )
				textBoxRelLeistungVS5.Text = curKompaktverteiler.verteilerstränge[ 4 ].prozent.ToString();
			else
				textBoxRelLeistungVS5.Text = "0";

			// No else branch: a NaN spread keeps the default "30".
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 0 ].spreizung ) )
				comboBoxSpreizungVS1.Text = curKompaktverteiler.verteilerstränge[ 0 ].spreizung.ToString();
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 1 ].spreizung ) )
				comboBoxSpreizungVS2.Text = curKompaktverteiler.verteilerstränge[ 1 ].spreizung.ToString();
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 2 ].spreizung ) )
				comboBoxSpreizungVS3.Text = curKompaktverteiler.verteilerstränge[ 2 ].spreizung.ToString();
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 3 ].spreizung ) )
				comboBoxSpreizungVS4.Text = curKompaktverteiler.verteilerstränge[ 3 ].spreizung.ToString();
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 4 ].spreizung ) )
				comboBoxSpreizungVS5.Text = curKompaktverteiler.verteilerstränge[ 4 ].spreizung.ToString();

			// A missing head is shown as an empty box, not as 0, so buttonDoll_Click stores NaN
			// again for it unless the user enters a value.
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 0 ].förderhöhe ) )
				textBoxFörderhöheVS1.Text = curKompaktverteiler.verteilerstränge[ 0 ].förderhöhe.ToString();
			else
				textBoxFörderhöheVS1.Text = "";
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 1 ].förderhöhe ) )
				textBoxFörderhöheVS2.Text = curKompaktverteiler.verteilerstränge[ 1 ].förderhöhe.ToString();
			else
				textBoxFörderhöheVS2.Text = "";
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 2 ].förderhöhe ) )
				textBoxFörderhöheVS3.Text = curKompaktverteiler.verteilerstränge[ 2 ].förderhöhe.ToString();
			else
				textBoxFörderhöheVS3.Text = "";
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 3 ].förderhöhe ) )
				textBoxFörderhöheVS4.Text = curKompaktverteiler.verteilerstränge[ 3 ].förderhöhe.ToString();
			else
				textBoxFörderhöheVS4.Text = "";
			if ( !double.IsNaN( curKompaktverteiler.verteilerstränge[ 4 ].förderhöhe ) )
				textBoxFörderhöheVS5.Text = curKompaktverteiler.verteilerstränge[ 4 ].förderhöhe.ToString();
			else
				textBoxFörderhöheVS5.Text = "";

			// The absolute boxes are limited by the displayed total. With an empty total, the
			// maximum is an empty string as well.
			textBoxAbsLeistungVS1.MaxValue = textBoxLeistung.Text;
			textBoxAbsLeistungVS2.MaxValue = textBoxLeistung.Text;
			textBoxAbsLeistungVS3.MaxValue = textBoxLeistung.Text;
			textBoxAbsLeistungVS4.MaxValue = textBoxLeistung.Text;
			textBoxAbsLeistungVS5.MaxValue = textBoxLeistung.Text;

			textBoxAbsLeistungVS1.MinValue = "0";
			textBoxAbsLeistungVS2.MinValue = "0";
			textBoxAbsLeistungVS3.MinValue = "0";
			textBoxAbsLeistungVS4.MinValue = "0";
			textBoxAbsLeistungVS5.MinValue = "0";

			textBoxRelLeistungVS1.MinValue = "0";
			textBoxRelLeistungVS2.MinValue = "0";
			textBoxRelLeistungVS3.MinValue = "0";
			textBoxRelLeistungVS4.MinValue = "0";
			textBoxRelLeistungVS5.MinValue = "0";
			textBoxRelLeistungVS1.MaxValue = "100";
			textBoxRelLeistungVS2.MaxValue = "100";
			textBoxRelLeistungVS3.MaxValue = "100";
			textBoxRelLeistungVS4.MaxValue = "100";
			textBoxRelLeistungVS5.MaxValue = "100";

			// The head limit comes from master data and is used both in the range message and in
			// MaxValue. For example, a maximum of 40 gives the range "0,00 bis 40,00".
			double maxFh = Stammdaten.getMaxFörderhöhe();
			String errStr = String.Format( "Wertebereich für Förderhöhe: {0:0.00} bis {1:0.00}", 0, maxFh );
			textBoxFörderhöheVS1.Fehlermeldung = errStr;
			textBoxFörderhöheVS2.Fehlermeldung = errStr;
			textBoxFörderhöheVS3.Fehlermeldung = errStr;
			textBoxFörderhöheVS4.Fehlermeldung = errStr;
			textBoxFörderhöheVS5.Fehlermeldung = errStr;

			errStr = "Wertebereich für absolute Leistung: 0,00 bis " + textBoxLeistung.Text;
			textBoxAbsLeistungVS1.Fehlermeldung = errStr;
			textBoxAbsLeistungVS2.Fehlermeldung = errStr;
			textBoxAbsLeistungVS3.Fehlermeldung = errStr;
			textBoxAbsLeistungVS4.Fehlermeldung = errStr;
			textBoxAbsLeistungVS5.Fehlermeldung = errStr;

			errStr = "Wertebereich für relative Leistung: 0,0 bis 100,0";
			textBoxRelLeistungVS1.Fehlermeldung = errStr;
			textBoxRelLeistungVS2.Fehlermeldung = errStr;
			textBoxRelLeistungVS3.Fehlermeldung = errStr;
			textBoxRelLeistungVS4.Fehlermeldung = errStr;
			textBoxRelLeistungVS5.Fehlermeldung = errStr;

			textBoxFörderhöheVS1.MinValue = "0";
			textBoxFörderhöheVS2.MinValue = "0";
			textBoxFörderhöheVS3.MinValue = "0";
			textBoxFörderhöheVS4.MinValue = "0";
			textBoxFörderhöheVS5.MinValue = "0";
			textBoxFörderhöheVS1.MaxValue = maxFh.ToString();
			textBoxFörderhöheVS2.MaxValue = maxFh.ToString();
			textBoxFörderhöheVS3.MaxValue = maxFh.ToString();
			textBoxFörderhöheVS4.MaxValue = maxFh.ToString();
			textBoxFörderhöheVS5.MaxValue = maxFh.ToString();

			// The stored share written above may have replaced the 100 set by updateProzente, so a
			// single strand is forced back to 100 % here.
			if ( comboBoxAnzahl.Text == "1" )
				textBoxRelLeistungVS1.Text = "100";

			// Computes the absolute values, flows and sum once from the loaded shares.
			calcAbsolut();			
			comboBoxAnzahl.Focus();
			// From here on, buttonDoll alone closes the form with saving.
			buttonOk.Visible = false;
		}

		/// <summary>
		/// Asks for confirmation when three or more strands do not add up to 100 %, then writes
		/// every field into the distributor and closes the form. Fields that do not parse are
		/// stored as NaN, and the count as int.MinValue.
		/// </summary>
		private void buttonDoll_Click( object sender, EventArgs e )
		{
			short anzahl = Convert.ToInt16( comboBoxAnzahl.Text );
			// With one or two strands, the shares are forced to 100 or to complements by
			// updateProzente and the Validated handlers, so only three or more strands are
			// checked.
			if ( anzahl >= 3 )
			{
				double prozentSumme = Convert.ToDouble( textBoxRelLeistungVS1.Text );
				prozentSumme += Convert.ToDouble( textBoxRelLeistungVS2.Text );
				prozentSumme += Convert.ToDouble( textBoxRelLeistungVS3.Text );
				if ( anzahl >= 4 )
					prozentSumme += Convert.ToDouble( textBoxRelLeistungVS4.Text );
				if ( anzahl >= 5 )
					prozentSumme += Convert.ToDouble( textBoxRelLeistungVS5.Text );
				// The tolerance is 0.01 percentage points. For example, 33.3 + 33.3 + 33.3 = 99.9
				// is off by 0.1 and triggers the question.
				if ( Math.Abs( prozentSumme - 100 ) > 0.01 )
				{
					if ( MessageBox.Show( this, "Die Summe der prozentualen Leistungsaufteilung ergibt nicht 100,0%! "
						+ "Wollen Sie trotzdem fortfahren?", "Leistungsaufteilung", MessageBoxButtons.YesNo ) == DialogResult.No )
					{
						// Returning before any field is written leaves the distributor object
						// unchanged, so answering No discards nothing the user entered in the form.
						return;
					}
				}
			}

			#region Kompaktverteiler anlegen
			// All five strands are written regardless of the count. Shares of inactive rows were
			// cleared by updateButtons, so they fail to convert and are stored as NaN.
			try
			{ curKompaktverteiler.anzahlVS = Convert.ToInt16( comboBoxAnzahl.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.anzahlVS = int.MinValue; }
			
			try
			{ curKompaktverteiler.verteilerstränge[ 0 ].prozent = Convert.ToDouble( textBoxRelLeistungVS1.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 0 ].prozent = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 1 ].prozent = Convert.ToDouble( textBoxRelLeistungVS2.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 1 ].prozent = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 2 ].prozent = Convert.ToDouble( textBoxRelLeistungVS3.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 2 ].prozent = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 3 ].prozent = Convert.ToDouble( textBoxRelLeistungVS4.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 3 ].prozent = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 4 ].prozent = Convert.ToDouble( textBoxRelLeistungVS5.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 4 ].prozent = double.NaN; }


			// An empty or non-numeric spread text is stored as NaN.
			try
			{ curKompaktverteiler.verteilerstränge[ 0 ].spreizung = Convert.ToDouble( comboBoxSpreizungVS1.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 0 ].spreizung = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 1 ].spreizung = Convert.ToDouble( comboBoxSpreizungVS2.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 1 ].spreizung = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 2 ].spreizung = Convert.ToDouble( comboBoxSpreizungVS3.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 2 ].spreizung = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 3 ].spreizung = Convert.ToDouble( comboBoxSpreizungVS4.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 3 ].spreizung = double.NaN; }

			try
			{ curKompaktverteiler.verteilerstränge[ 4 ].spreizung = Convert.ToDouble( comboBoxSpreizungVS5.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 4 ].spreizung = double.NaN; }
			

			// The first flow uses Convert with a catch and the others use TryParse. For text that
			// does not parse, both store NaN.
			try
			{ curKompaktverteiler.verteilerstränge[ 0 ].förderstrom = Convert.ToDouble( textBoxFörderstromVS1.Text ); }
			catch ( Exception ) 
			{ curKompaktverteiler.verteilerstränge[ 0 ].förderstrom = double.NaN; }

			double fördstrom;
			if ( Double.TryParse( textBoxFörderstromVS2.Text, out fördstrom ) )
				curKompaktverteiler.verteilerstränge[ 1 ].förderstrom = fördstrom;
			else
                curKompaktverteiler.verteilerstränge[1].förderstrom = double.NaN;
 
			if ( Double.TryParse( textBoxFörderstromVS3.Text, out fördstrom ) )
				curKompaktverteiler.verteilerstränge[ 2 ].förderstrom = fördstrom;
			else
                curKompaktverteiler.verteilerstränge[2].förderstrom = double.NaN;

			if ( Double.TryParse( textBoxFörderstromVS4.Text, out fördstrom ) )
				curKompaktverteiler.verteilerstränge[ 3 ].förderstrom = fördstrom;
			else
                curKompaktverteiler.verteilerstränge[ 3 ].förderstrom = double.NaN;

			if ( Double.TryParse( textBoxFörderstromVS5.Text, out fördstrom ) )
				curKompaktverteiler.verteilerstränge[ 4 ].förderstrom = fördstrom;
			else
                curKompaktverteiler.verteilerstränge[ 4 ].förderstrom = double.NaN;



			double fördhöhe;
			// An empty head box, which Load shows for a missing value, is stored back as NaN.
			if ( Double.TryParse( textBoxFörderhöheVS1.Text, out fördhöhe ) )
				curKompaktverteiler.verteilerstränge[ 0 ].förderhöhe = fördhöhe;
			else
                curKompaktverteiler.verteilerstränge[ 0 ].förderhöhe = double.NaN;
 
			if ( Double.TryParse( textBoxFörderhöheVS2.Text, out fördhöhe ) )
				curKompaktverteiler.verteilerstränge[ 1 ].förderhöhe = fördhöhe;
			else
                curKompaktverteiler.verteilerstränge[1].förderhöhe = double.NaN;

			if ( Double.TryParse( textBoxFörderhöheVS3.Text, out fördhöhe ) )
				curKompaktverteiler.verteilerstränge[ 2 ].förderhöhe = fördhöhe;
			else
                curKompaktverteiler.verteilerstränge[2].förderhöhe = double.NaN;

			if ( Double.TryParse( textBoxFörderhöheVS4.Text, out fördhöhe ) )
				curKompaktverteiler.verteilerstränge[ 3 ].förderhöhe = fördhöhe;
			else
                curKompaktverteiler.verteilerstränge[ 3 ].förderhöhe = double.NaN;

			if ( Double.TryParse( textBoxFörderhöheVS5.Text, out fördhöhe ) )
				curKompaktverteiler.verteilerstränge[ 4 ].förderhöhe = fördhöhe;
			else
                curKompaktverteiler.verteilerstränge[ 4 ].förderhöhe = double.NaN;

            #endregion

            // Closing here completes the save path; the hidden buttonOk plays no part in it.
            Close();
		}

		/// <summary>
		/// Locks the first strand's share to 100 % when there is only one strand, and unlocks it
		/// for two to five strands. The other rows are enabled or disabled by updateButtons.
		/// </summary>
		private void updateProzente()
		{
			if ( comboBoxAnzahl.Text == "1" )
			{
				textBoxRelLeistungVS1.Text = "100";
				textBoxRelLeistungVS1.ReadOnly = true;
				textBoxAbsLeistungVS1.ReadOnly = true;
				// The forced 100 % has to reach the absolute, flow and sum boxes, because no
				// Validated event fires for text set in code.
				calcAbsolut();
			}
			if ( comboBoxAnzahl.Text == "2" )
			{
				textBoxRelLeistungVS1.ReadOnly = false;
				textBoxAbsLeistungVS1.ReadOnly = false;
			}
			if ( comboBoxAnzahl.Text == "3" )
			{
				textBoxRelLeistungVS1.ReadOnly = false;
				textBoxAbsLeistungVS1.ReadOnly = false;
			}
			if ( comboBoxAnzahl.Text == "4" || comboBoxAnzahl.Text == "5" )
			{
				textBoxRelLeistungVS1.ReadOnly = false;
				textBoxAbsLeistungVS1.ReadOnly = false;
			}
		}

		/// <summary>
		/// updateButtons runs first, so inactive rows are cleared and disabled before the first
		/// share is locked and recalculated.
		/// </summary>
		private void comboBoxAnzahl_SelectedIndexChanged( object sender, EventArgs e )
		{
			updateButtons();
			updateProzente();
		}

        /// <summary>
        /// Enables the rows for strands up to the chosen count and disables the rest. Disabling a
        /// row also clears its share box. The count text must be numeric, or the Int16 conversion
        /// throws.
        /// </summary>
        private void updateButtons()
        {
            short anzahl = Convert.ToInt16(comboBoxAnzahl.Text);
            // The first row is always active, so only the pump placement decides its flow and head
            // boxes.
            if (!pumpeVorKV)
            {
                textBoxFörderstromVS1.Enabled = true;
                textBoxFörderhöheVS1.Enabled = true;
                textBoxFörderhöheVS1.BackColor = Color.FromArgb(192, 220, 192); //grün
            }
            else
            {
                textBoxFörderstromVS1.Enabled = false;
                textBoxFörderhöheVS1.Enabled = false;
                textBoxFörderhöheVS1.BackColor = BackColor;
            }


            // For example, a count of 3 disables rows 4 and 5 and clears their shares, which
            // calcAbsolut then skips and buttonDoll_Click stores as NaN.
            if (anzahl < 2)
            {
                comboBoxSpreizungVS2.Enabled = false;
                textBoxRelLeistungVS2.Enabled = false;
                textBoxRelLeistungVS2.Text = "";
                textBoxAbsLeistungVS2.Enabled = false;
                textBoxFörderstromVS2.Enabled = false;
                textBoxFörderhöheVS2.Enabled = false;
                textBoxFörderhöheVS2.BackColor = this.BackColor;
            }
            else
            {
                textBoxRelLeistungVS2.Enabled = true;
                textBoxAbsLeistungVS2.Enabled = true;
                comboBoxSpreizungVS2.Enabled = true;
                // When the pump sits before the distributor, the flow and head boxes are left
                // untouched here, so they stay disabled from the constructor.
                if (!pumpeVorKV)
                {
                    textBoxFörderstromVS2.Enabled = true;
                    textBoxFörderhöheVS2.Enabled = true;
                    textBoxFörderhöheVS2.BackColor = Color.FromArgb(192, 220, 192); //grün
                }
            }

            if (anzahl < 3)
            {
                comboBoxSpreizungVS3.Enabled = false;
                textBoxRelLeistungVS3.Enabled = false;
                textBoxRelLeistungVS3.Text = "";
                textBoxAbsLeistungVS3.Enabled = false;
                textBoxFörderstromVS3.Enabled = false;
                textBoxFörderhöheVS3.Enabled = false;
                textBoxFörderhöheVS3.BackColor = this.BackColor;
            }
            else
            {
                textBoxRelLeistungVS3.Enabled = true;
                textBoxAbsLeistungVS3.Enabled = true;
                comboBoxSpreizungVS3.Enabled = true;
                if (!pumpeVorKV)
                {
                    textBoxFörderstromVS3.Enabled = true;
                    textBoxFörderhöheVS3.Enabled = true;
                    textBoxFörderhöheVS3.BackColor = Color.FromArgb(192, 220, 192); //grün
                }
            }

            if (anzahl < 4)
            {
                comboBoxSpreizungVS4.Enabled = false;
                textBoxRelLeistungVS4.Enabled = false;
                textBoxRelLeistungVS4.Text = "";
                textBoxAbsLeistungVS4.Enabled = false;
                textBoxFörderstromVS4.Enabled = false;
                textBoxFörderhöheVS4.Enabled = false;
                textBoxFörderhöheVS4.BackColor = this.BackColor;
            }
            else
            {
                textBoxRelLeistungVS4.Enabled = true;
                textBoxAbsLeistungVS4.Enabled = true;
                comboBoxSpreizungVS4.Enabled = true;
                if (!pumpeVorKV)
                {
                    textBoxFörderstromVS4.Enabled = true;
                    textBoxFörderhöheVS4.Enabled = true;
                    textBoxFörderhöheVS4.BackColor = Color.FromArgb(192, 220, 192); //grün
                }
            }

            if (anzahl < 5)
            {
                comboBoxSpreizungVS5.Enabled = false;
                textBoxRelLeistungVS5.Enabled = false;
                textBoxRelLeistungVS5.Text = "";
                textBoxAbsLeistungVS5.Enabled = false;
                textBoxFörderstromVS5.Enabled = false;
                textBoxFörderhöheVS5.Enabled = false;
                textBoxFörderhöheVS5.BackColor = this.BackColor;
            }
            else
            {
                textBoxRelLeistungVS5.Enabled = true;
                textBoxAbsLeistungVS5.Enabled = true;
                comboBoxSpreizungVS5.Enabled = true;
                if (!pumpeVorKV)
                {
                    textBoxFörderstromVS5.Enabled = true;
                    textBoxFörderhöheVS5.Enabled = true;
                    textBoxFörderhöheVS5.BackColor = Color.FromArgb(192, 220, 192); //grün
                }
            }
        }

		/// <summary>
		/// Callback for the head helper form. It writes the value the helper reports into the
		/// matching head box. The next four methods do the same for rows 2 to 5.
		/// </summary>
		private void FörderhöheGeändertVS1( object sender, double dbl )
		{
			textBoxFörderhöheVS1.Text = dbl.ToString();
		}
		private void FörderhöheGeändertVS2( object sender, double dbl )
		{
			textBoxFörderhöheVS2.Text = dbl.ToString();
		}
		private void FörderhöheGeändertVS3( object sender, double dbl )
		{
			textBoxFörderhöheVS3.Text = dbl.ToString();
		}
		private void FörderhöheGeändertVS4( object sender, double dbl )
		{
			textBoxFörderhöheVS4.Text = dbl.ToString();
		}
		private void FörderhöheGeändertVS5( object sender, double dbl )
		{
			textBoxFörderhöheVS5.Text = dbl.ToString();
		}

        /// <summary>
        /// Opens the head helper modally for the first strand object and routes its value-changed
        /// notification into the first head box.
        /// </summary>
        private void textBoxFörderhöheVS1_DoubleClick( object sender, EventArgs e )
		{ 
			// No helper opens for a box the user may not edit.
			if ( textBoxFörderhöheVS1.ReadOnly || !textBoxFörderhöheVS1.Enabled )
				return;

			HilfsformularFörderhöhe f = new HilfsformularFörderhöhe(
				curKompaktverteiler.verteilerstränge[ 0 ] );
			f.OnVChanged += new HilfsformularVorlage.VChanged( FörderhöheGeändertVS1 );
			f.ShowDialog( this );
		}

        /// <summary>
        /// Adds the absolute powers of the strands up to the chosen count and shows the sum. Any
        /// text that does not convert, such as a cleared box, leaves the previous sum shown
        /// unchanged.
        /// </summary>
        private void calcSumme()
        {
            int anzahl = 0;
            try
            {
                anzahl = Convert.ToInt16( comboBoxAnzahl.Text );
            }
            catch ( Exception ) { return; }
            double summe = 0;
            try
            {
                // For example, with two strands of 1.0 and 1.5 MW, the sum shown is 2.5, and rows
                // 3 to 5 are ignored.
                if ( anzahl >= 1 )
                    summe += Convert.ToDouble( textBoxAbsLeistungVS1.Text );
                if ( anzahl >= 2 )
                    summe += Convert.ToDouble( textBoxAbsLeistungVS2.Text );
                if ( anzahl >= 3 )
                    summe += Convert.ToDouble( textBoxAbsLeistungVS3.Text );
                if ( anzahl >= 4 )
                    summe += Convert.ToDouble( textBoxAbsLeistungVS4.Text );
                if ( anzahl >= 5 )
                    summe += Convert.ToDouble( textBoxAbsLeistungVS5.Text );

            }
            catch ( Exception ) { return; }
            textBoxSummeMW.Text = summe.ToString();
        }

		/// <summary>
		/// Converts each active share into an absolute power using total × share / 100, then
		/// recalculates the flows. The first share is always converted and must be numeric; an
		/// empty first box throws here.
		/// </summary>
		private void calcAbsolut()
		{
			short anzahl = Convert.ToInt16( comboBoxAnzahl.Text );

			#region Absolut
			// For example, 40 % of a 2.5 MW total gives 1.0 MW. With a NaN total, the result is
			// NaN.
			double absol = Convert.ToDouble( textBoxRelLeistungVS1.Text ) * leistung / 100;
			textBoxAbsLeistungVS1.Text = absol.ToString();
			if ( anzahl >= 2 )
			{
				// Cleared shares of rows beyond the count are skipped, so their absolute boxes
				// keep their old text.
				if ( textBoxRelLeistungVS2.Text != "" )
				{
					absol = Convert.ToDouble( textBoxRelLeistungVS2.Text ) * leistung / 100;
					textBoxAbsLeistungVS2.Text = absol.ToString();
				}
			}
			if ( anzahl >= 3 )
			{
				if ( textBoxRelLeistungVS3.Text != "" )
				{
					absol = Convert.ToDouble( textBoxRelLeistungVS3.Text ) * leistung / 100;
					textBoxAbsLeistungVS3.Text = absol.ToString();
				}
			}
			if ( anzahl >= 4 )
			{
				if ( textBoxRelLeistungVS4.Text != "" )
				{
					absol = Convert.ToDouble( textBoxRelLeistungVS4.Text ) * leistung / 100;
					textBoxAbsLeistungVS4.Text = absol.ToString();
				}
			}
			if ( anzahl >= 5 )
			{
				if ( textBoxRelLeistungVS5.Text != "" )
				{
					absol = Convert.ToDouble( textBoxRelLeistungVS5.Text ) * leistung / 100;
					textBoxAbsLeistungVS5.Text = absol.ToString();
				}
			}
			#endregion
			calc();
		}

        /// <summary>
        /// Derives each strand's flow from its spread and absolute power through master data. Every
        /// row is attempted whatever the count, and a row whose inputs do not convert gets an empty
        /// flow box. The sum is refreshed last.
        /// </summary>
        private void calc()
        {
            try
            {
                // The MW value is multiplied by 1000 (giving kW) before it is passed as the power
                // argument. For example, 1.0 MW is passed as 1000.
                double fstr = Stammdaten.getFörderstrom(Convert.ToDouble(comboBoxSpreizungVS1.Text)
                    , Convert.ToDouble(textBoxAbsLeistungVS1.Text) * 1000);
                textBoxFörderstromVS1.Text = fstr.ToString();
            }
            catch (Exception) { textBoxFörderstromVS1.Text = ""; }

            try
            {
                double fstr = Stammdaten.getFörderstrom(Convert.ToDouble(comboBoxSpreizungVS2.Text)
                    , Convert.ToDouble(textBoxAbsLeistungVS2.Text) * 1000);
                textBoxFörderstromVS2.Text = fstr.ToString();
            }
            catch (Exception) { textBoxFörderstromVS2.Text = ""; }

            try
            {
                double fstr = Stammdaten.getFörderstrom(Convert.ToDouble(comboBoxSpreizungVS3.Text)
                    , Convert.ToDouble(textBoxAbsLeistungVS3.Text) * 1000);
                textBoxFörderstromVS3.Text = fstr.ToString();
            }
            catch (Exception) { textBoxFörderstromVS3.Text = ""; }

            try
            {
                double fstr = Stammdaten.getFörderstrom(Convert.ToDouble(comboBoxSpreizungVS4.Text)
                    , Convert.ToDouble(textBoxAbsLeistungVS4.Text) * 1000);
                textBoxFörderstromVS4.Text = fstr.ToString();
            }
            catch (Exception) { textBoxFörderstromVS4.Text = ""; }

            try
            {
                double fstr = Stammdaten.getFörderstrom(Convert.ToDouble(comboBoxSpreizungVS5.Text)
                    , Convert.ToDouble(textBoxAbsLeistungVS5.Text) * 1000);
                textBoxFörderstromVS5.Text = fstr.ToString();
            }
            catch (Exception) { textBoxFörderstromVS5.Text = ""; }

            calcSumme();
         }

		/// <summary>
		/// With exactly two strands, the second share becomes the complement of the first; for
		/// example, 60 gives 40. The absolute values and flows then follow.
		/// </summary>
		private void textBoxRelLeistungVS1_Validated( object sender, EventArgs e )
		{
			#region Rest für BS = 2
			if ( comboBoxAnzahl.Text == "2" )
			{
				double prozentSumme = 100 - Convert.ToDouble( textBoxRelLeistungVS1.Text );
				textBoxRelLeistungVS2.Text = prozentSumme.ToString();
			}
			#endregion
			calcAbsolut();
		}

		/// <summary>
		/// Mirror of the first strand's handler: with two strands, the first share becomes 100
		/// minus the second.
		/// </summary>
		private void textBoxRelLeistungVS2_Validated( object sender, EventArgs e )
		{
			#region Rest für BS = 2
			if ( comboBoxAnzahl.Text == "2" )
			{
				double prozentSumme = 100 - Convert.ToDouble( textBoxRelLeistungVS2.Text );
				textBoxRelLeistungVS1.Text = prozentSumme.ToString();
			}
			#endregion
			calcAbsolut();
		}

		/// <summary>
		/// Strands 3 to 5 have no complement rule, so their shares only trigger the recalculation.
		/// InitializeComponent attaches this handler to the fourth and fifth share boxes too.
		/// </summary>
		private void textBoxRelLeistungVS3_Validated( object sender, EventArgs e )
		{
			calcAbsolut();
		}

		private void textBoxRelLeistungVS4_TextChanged( object sender, EventArgs e )
		{		
			calcAbsolut();
		}

		private void textBoxRelLeistungVS5_TextChanged( object sender, EventArgs e )
		{		
			calcAbsolut();
		}

		private void comboBoxSpreizungVS1_SelectedIndexChanged( object sender, EventArgs e )
		{
			calc();
		}

		private void comboBoxSpreizungVS2_SelectedIndexChanged( object sender, EventArgs e )
		{
			calc();
		}

		private void comboBoxSpreizungVS3_SelectedIndexChanged( object sender, EventArgs e )
		{
			calc();
		}

		private void comboBoxSpreizungVS4_SelectedIndexChanged( object sender, EventArgs e )
		{
			calc();
		}

		private void comboBoxSpreizungVS5_SelectedIndexChanged( object sender, EventArgs e )
		{
			calc();
		}

		/// <summary>
		/// Focus returns to the count box each time the form is activated, for example after the
		/// head helper closes.
		/// </summary>
		private void SubformularVerteilerstränge_Activated( object sender, EventArgs e )
		{
			comboBoxAnzahl.Focus();
		}


		/// <summary>
		/// With exactly two strands, the second absolute power becomes the rest of the total: 1.0
		/// of 2.5 MW leaves 1.5 MW. The shares are then derived from the absolute values.
		/// InitializeComponent also attaches this handler to the absolute boxes of strands 3 to 5.
		/// </summary>
		private void textBoxAbsLeistungVS1_Validated( object sender, EventArgs e )
		{
			#region Rest für BS = 2
			if ( comboBoxAnzahl.Text == "2" )
			{
				double restLeistung = leistung - Convert.ToDouble( textBoxAbsLeistungVS1.Text );
				textBoxAbsLeistungVS2.Text = restLeistung.ToString();
			}
			#endregion
			calcRelativ();
		}

		/// <summary>
		/// Inverse of calcAbsolut: computes share = absolute / total × 100 for every active row,
		/// then recalculates the flows. Empty absolute boxes beyond the first are skipped.
		/// </summary>
		private void calcRelativ()
		{
			short anzahl = Convert.ToInt16( comboBoxAnzahl.Text );

			#region Absolut
			// For example, 1.0 MW of a 2.5 MW total gives 40 %. A zero or NaN total yields an
			// infinite or NaN share instead of an exception, since this is double arithmetic.
			double relativ = Convert.ToDouble( textBoxAbsLeistungVS1.Text ) / leistung * 100;
			textBoxRelLeistungVS1.Text = relativ.ToString();
			if ( anzahl >= 2 )
			{
				if ( textBoxAbsLeistungVS2.Text != "" )
				{
					relativ = Convert.ToDouble( textBoxAbsLeistungVS2.Text ) / leistung * 100;
					textBoxRelLeistungVS2.Text = relativ.ToString();
				}
			}
			if ( anzahl >= 3 )
			{
				if ( textBoxAbsLeistungVS3.Text != "" )
				{
					relativ = Convert.ToDouble( textBoxAbsLeistungVS3.Text ) / leistung * 100;
					textBoxRelLeistungVS3.Text = relativ.ToString();
				}
			}
			if ( anzahl >= 4 )
			{
				if ( textBoxAbsLeistungVS4.Text != "" )
				{
					relativ = Convert.ToDouble( textBoxAbsLeistungVS4.Text ) / leistung * 100;
					textBoxRelLeistungVS4.Text = relativ.ToString();
				}
			}
			if ( anzahl >= 5 )
			{
				if ( textBoxAbsLeistungVS5.Text != "" )
				{
					relativ = Convert.ToDouble( textBoxAbsLeistungVS5.Text ) / leistung * 100;
					textBoxRelLeistungVS5.Text = relativ.ToString();
				}
			}
			#endregion
			calc();
		}

		/// <summary>
		/// Opens the help file from the master-data path at the topic page for this dialog.
		/// </summary>
		private void button1_Click( object sender, EventArgs e )
		{
			Help.ShowHelp( this, Stammdaten.getHelpPath(), HelpNavigator.Topic
				, "WEA-Verteilerstränge.htm" );
		}

		/// <summary>
		/// Mirror of the first absolute handler: with two strands, the first absolute power becomes
		/// the total minus the second, and the shares then follow.
		/// </summary>
		private void textBoxAbsLeistungVS2_Validated( object sender, EventArgs e )
		{
			#region Rest für BS = 2
			if ( comboBoxAnzahl.Text == "2" )
			{
				double restLeistung = leistung - Convert.ToDouble( textBoxAbsLeistungVS2.Text );
				textBoxAbsLeistungVS1.Text = restLeistung.ToString();
			}
			#endregion
			calcRelativ();
		}

        /// <summary>
        /// Same as the first row's double-click handler, but for the second strand object and its
        /// head box. The next two methods cover rows 3 and 4 the same way.
        /// </summary>
        private void textBoxFörderhöheVS2_DoubleClick_1(object sender, EventArgs e)
        {
            if (textBoxFörderhöheVS2.ReadOnly || !textBoxFörderhöheVS2.Enabled)
                return;

            HilfsformularFörderhöhe f = new HilfsformularFörderhöhe(
                curKompaktverteiler.verteilerstränge[1]);
            f.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertVS2);
            f.ShowDialog(this);
        }

        private void textBoxFörderhöheVS3_DoubleClick_1(object sender, EventArgs e)
        {
            if (textBoxFörderhöheVS3.ReadOnly || !textBoxFörderhöheVS3.Enabled)
                return;

            HilfsformularFörderhöhe f = new HilfsformularFörderhöhe(
                curKompaktverteiler.verteilerstränge[2]);
            f.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertVS3);
            f.ShowDialog(this);
        }

        private void textBoxFörderhöheVS4_DoubleClick_1(object sender, EventArgs e)
        {
            if (textBoxFörderhöheVS4.ReadOnly || !textBoxFörderhöheVS4.Enabled)
                return;

            HilfsformularFörderhöhe f = new HilfsformularFörderhöhe(
                curKompaktverteiler.verteilerstränge[3]);
            f.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertVS4);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Opens the head helper for the fifth strand object and writes its reported value into the
        /// fifth head box.
        /// </summary>
        private void textBoxFörderhöheVS5_DoubleClick_1(object sender, EventArgs e)
        {
            if (textBoxFörderhöheVS1.ReadOnly || !textBoxFörderhöheVS5.Enabled)
                return;

            HilfsformularFörderhöhe f = new HilfsformularFörderhöhe(
                curKompaktverteiler.verteilerstränge[4]);
            f.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertVS5);
            f.ShowDialog(this);
        }


	}
}
