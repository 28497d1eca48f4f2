/*
 * Edits the network data of a project: up to five strands, three compact distributor entries and a
 * block of additional measures. On load, the page copies the project's wvn into tempWvn. It fills
 * its combo boxes from Stammdaten proposals and then from the stored values, and every later edit
 * is written into that copy by save(). OK clones tempWvn back into wvn and relinks references in
 * the clone. calc() recomputes the read-only totals (route metres, strand power, loss in kW,
 * pressure loss in mWS) from tempWvn and the spread combos; it does nothing until afterLoad is
 * set. The selected strand is stored only as the Bisque back colour of its group box; the buttons
 * read that colour before opening a sub-page, and the sub-page reports back through listeGeändert.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Inlay-Form für die Netzdaten
	/// </summary>
	public class InlayNetzdaten : InlayDialogVorlage
	{
        private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Set to true in InlayNetzdaten_Load just before the first calc(). While it is false,
		/// calc() returns at once, so the CheckedChanged and SelectedIndexChanged events fired
		/// while controls are being filled compute nothing.
		/// </summary>
		private bool	afterLoad;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Label label1;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel2;
		private Alterel.Gui.Elements.IndexedLabel indexedLabel3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label labelStck;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Button buttonTeilstrecken;
		private Alterel.Gui.Elements.ComboBoxNurKommazahlen comboBoxErdreichüberdeckung;
		/// <summary>
		/// Read-only. It holds the number of checked strand boxes, written by updateButtons. calc()
		/// and textBoxStränge_Validated parse it with Convert.ToInt32.
		/// </summary>
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxStränge;
		private System.Windows.Forms.ComboBox comboBoxBodenklasse;
		private Alterel.Gui.Elements.ComboBoxNurKommazahlen comboBoxDämmreihe;
		private System.Windows.Forms.ComboBox comboBoxBuskabel;
        /// <summary>
        /// One row box per strand. Enabled follows the strand's Aktiv check box. A BackColor of
        /// Color.Bisque marks the single selected strand, and buttonTeilstrecken_Click,
        /// button1_Click and listeGeändert read that colour to learn which strand is selected.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxS5;
        private System.Windows.Forms.GroupBox groupBoxS4;
        private System.Windows.Forms.GroupBox groupBoxS3;
        private System.Windows.Forms.GroupBox groupBoxS2;
        private System.Windows.Forms.GroupBox groupBoxS1;
        private System.Windows.Forms.TextBox textBoxBezeichnungS5;
        private System.Windows.Forms.TextBox textBoxBezeichnungS4;
        private System.Windows.Forms.TextBox textBoxBezeichnungS3;
        private System.Windows.Forms.TextBox textBoxBezeichnungS2;
        private System.Windows.Forms.TextBox textBoxBezeichnungS1;
		private System.Windows.Forms.CheckBox checkBoxFeuchteS5;
		private System.Windows.Forms.CheckBox checkBoxFeuchteS4;
		private System.Windows.Forms.CheckBox checkBoxFeuchteS3;
		private System.Windows.Forms.CheckBox checkBoxFeuchteS2;
        private System.Windows.Forms.CheckBox checkBoxFeuchteS1;
		private System.Windows.Forms.ComboBox comboBoxSpreizungS1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxtvmaxS1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxZuschlag;
		/// <summary>
		/// TextStandard holds the current computed proposal. While Text still equals TextStandard,
		/// the field counts as not overridden: save() stores NaN, and the proposal updates in
		/// textBoxStränge_Validated and listeGeändert replace the text.
		/// </summary>
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerbindungen;
		private System.Windows.Forms.ComboBox comboBoxSpreizungS5;
		private System.Windows.Forms.ComboBox comboBoxSpreizungS4;
		private System.Windows.Forms.ComboBox comboBoxSpreizungS3;
		private System.Windows.Forms.ComboBox comboBoxSpreizungS2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxtvmaxS5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxtvmaxS4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxtvmaxS3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxtvmaxS2;
		/// <summary>
		/// Power, loss and pressure-loss boxes are read-only outputs filled by calc() for active
		/// strands only; an inactive strand's boxes keep whatever they showed last.
		/// </summary>
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistungS5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistungS4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistungS3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistungS2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistungS1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerlustS5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerlustS4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerlustS3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerlustS2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerlustS1;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDruckverlustS5;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDruckverlustS4;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDruckverlustS3;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDruckverlustS2;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxDruckverlustS1;
		/// <summary>
		/// Each justification control is enabled only while its value differs from the proposal.
		/// updateButtons, the Validated handlers and
		/// comboBoxErdreichüberdeckung_SelectedIndexChanged toggle them, and buttonOk_Click calls
		/// cleanup() on all three.
		/// </summary>
		private Alterel.Gui.Elements.Begründungstext begründungstextZuschlag;
		private Alterel.Gui.Elements.Begründungstext begründungstextKMR;
		private System.Windows.Forms.Label label20;
		private Alterel.Gui.Elements.Begründungstext begründungstextErdüberdeckung;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxTrassenmeterNeubau;
		private System.Windows.Forms.Label label26;
		private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxTrassenmeterVorhanden;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label28;
		/// <summary>
		/// Checking or unchecking a strand box fires its CheckedChanged handler. That handler
		/// recounts the strands, enables the row, selects or deselects it, reruns calc() and
		/// refreshes the connection proposal.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxAktivS1;
		private System.Windows.Forms.CheckBox checkBoxAktivS2;
		private System.Windows.Forms.CheckBox checkBoxAktivS5;
		private System.Windows.Forms.CheckBox checkBoxAktivS4;
		private System.Windows.Forms.CheckBox checkBoxAktivS3;
        private IndexedLabel indexedLabel1;
        private Button button2;
        private System.Windows.Forms.GroupBox groupBoxKV;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBoxAktivKV1;
        private System.Windows.Forms.CheckBox checkBoxAktivKV2;
        private System.Windows.Forms.CheckBox checkBoxAktivKV3;
        /// <summary>
        /// Percentage, pump head and spread of the three distributor entries are read through
        /// zuZahl, so a blank field is stored as NaN rather than 0.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentKV1;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentKV2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentKV3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFörderhöheKV1;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFörderhöheKV2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFörderhöheKV3;
        private System.Windows.Forms.CheckBox checkBoxPumpeVorKV;
        private System.Windows.Forms.Label label31;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSpreizungKV1;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSpreizungKV2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSpreizungKV3;
        private System.Windows.Forms.GroupBox groupBoxZusatzmaßnahmen;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// The additional-measure fields are also read through zuZahl, so a blank field is stored
        /// as NaN. On load they are filled through anzeige from the stored values.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxGrundwasserabsenkung;
        private System.Windows.Forms.Label label33;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFahrbahnunterpressung;
        private System.Windows.Forms.Label label34;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxZusatzmeter;
        private System.Windows.Forms.Label label35;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHandschachtungen;
        private System.Windows.Forms.Label label36;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeitungenHaubenkanal;
        private System.Windows.Forms.Label label37;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHaubenkanal;
        private System.Windows.Forms.Label label38;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeitungenGeb;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse <see cref="InlayNetzdaten"/>.
		/// </summary>
		/// <param name="p">Das zu bearbeitende Projekt.</param>
		public InlayNetzdaten(Projekt p)
		{
			// The project must be set before the loop below and before InitializeComponent,
			// because both the loop and later handlers reach it through curProjekt.
			this.curProjekt		= p;
			
			// Fills every empty distributor slot with a new Kompaktverteiler. InlayNetzdaten_Load
			// and save() then index kv[0] to kv[2] directly without null checks.
			for (int i=0; i<curProjekt.kompaktverteiler.Length; i++)
			{
				#region Vorbereitung Eingabe Kompaktverteileranlage
				if (curProjekt.kompaktverteiler[i]==null)
				{
					curProjekt.kompaktverteiler[i] = new Kompaktverteiler(curProjekt);
				}
				#endregion
			}

			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only on an explicit dispose are the designer components released; the base class
			// handles the rest in either case.
			if(disposing )
			{
                if (components != null)
                    components.Dispose();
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
			this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxAktivS5 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivS4 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivS3 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivS2 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivS1 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBoxS5 = new System.Windows.Forms.GroupBox();
            this.comboBoxSpreizungS5 = new System.Windows.Forms.ComboBox();
            this.textBoxtvmaxS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxFeuchteS5 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxBezeichnungS5 = new System.Windows.Forms.TextBox();
            this.textBoxLeistungS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVerlustS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxDruckverlustS5 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBoxS4 = new System.Windows.Forms.GroupBox();
            this.comboBoxSpreizungS4 = new System.Windows.Forms.ComboBox();
            this.textBoxtvmaxS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxFeuchteS4 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxBezeichnungS4 = new System.Windows.Forms.TextBox();
            this.textBoxLeistungS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVerlustS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxDruckverlustS4 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBoxS3 = new System.Windows.Forms.GroupBox();
            this.comboBoxSpreizungS3 = new System.Windows.Forms.ComboBox();
            this.textBoxtvmaxS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxFeuchteS3 = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxBezeichnungS3 = new System.Windows.Forms.TextBox();
            this.textBoxLeistungS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVerlustS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxDruckverlustS3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBoxS2 = new System.Windows.Forms.GroupBox();
            this.comboBoxSpreizungS2 = new System.Windows.Forms.ComboBox();
            this.textBoxtvmaxS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxFeuchteS2 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxBezeichnungS2 = new System.Windows.Forms.TextBox();
            this.textBoxLeistungS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVerlustS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxDruckverlustS2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.button1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.indexedLabel3 = new Alterel.Gui.Elements.IndexedLabel();
            this.indexedLabel2 = new Alterel.Gui.Elements.IndexedLabel();
            this.indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBoxS1 = new System.Windows.Forms.GroupBox();
            this.comboBoxSpreizungS1 = new System.Windows.Forms.ComboBox();
            this.textBoxtvmaxS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxFeuchteS1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxBezeichnungS1 = new System.Windows.Forms.TextBox();
            this.textBoxLeistungS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVerlustS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxDruckverlustS1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonTeilstrecken = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.begründungstextErdüberdeckung = new Alterel.Gui.Elements.Begründungstext();
            this.label20 = new System.Windows.Forms.Label();
            this.begründungstextKMR = new Alterel.Gui.Elements.Begründungstext();
            this.begründungstextZuschlag = new Alterel.Gui.Elements.Begründungstext();
            this.comboBoxDämmreihe = new Alterel.Gui.Elements.ComboBoxNurKommazahlen();
            this.comboBoxBuskabel = new System.Windows.Forms.ComboBox();
            this.textBoxTrassenmeterNeubau = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxZuschlag = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label23 = new System.Windows.Forms.Label();
            this.labelStck = new System.Windows.Forms.Label();
            this.textBoxVerbindungen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBoxBodenklasse = new System.Windows.Forms.ComboBox();
            this.comboBoxErdreichüberdeckung = new Alterel.Gui.Elements.ComboBoxNurKommazahlen();
            this.textBoxStränge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxTrassenmeterVorhanden = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBoxKV = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.checkBoxAktivKV1 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivKV2 = new System.Windows.Forms.CheckBox();
            this.checkBoxAktivKV3 = new System.Windows.Forms.CheckBox();
            this.textBoxProzentKV1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzentKV2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzentKV3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheKV1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheKV2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxFörderhöheKV3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.checkBoxPumpeVorKV = new System.Windows.Forms.CheckBox();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxSpreizungKV1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxSpreizungKV2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxSpreizungKV3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBoxZusatzmaßnahmen = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBoxGrundwasserabsenkung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxFahrbahnunterpressung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxZusatzmeter = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxHandschachtungen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxLeitungenHaubenkanal = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxHaubenkanal = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxLeitungenGeb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBox1.SuspendLayout();
            this.groupBoxS5.SuspendLayout();
            this.groupBoxS4.SuspendLayout();
            this.groupBoxS3.SuspendLayout();
            this.groupBoxS2.SuspendLayout();
            this.groupBoxS1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBoxKV.SuspendLayout();
            this.groupBoxZusatzmaßnahmen.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(9, 450);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
            this.buttonAbbrechen.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxAktivS5);
            this.groupBox1.Controls.Add(this.checkBoxAktivS4);
            this.groupBox1.Controls.Add(this.checkBoxAktivS3);
            this.groupBox1.Controls.Add(this.checkBoxAktivS2);
            this.groupBox1.Controls.Add(this.checkBoxAktivS1);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.groupBoxS5);
            this.groupBox1.Controls.Add(this.groupBoxS4);
            this.groupBox1.Controls.Add(this.groupBoxS3);
            this.groupBox1.Controls.Add(this.groupBoxS2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.indexedLabel3);
            this.groupBox1.Controls.Add(this.indexedLabel2);
            this.groupBox1.Controls.Add(this.indexedLabel1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.groupBoxS1);
            this.groupBox1.Controls.Add(this.buttonTeilstrecken);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Location = new System.Drawing.Point(8, 136);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(662, 284);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Strangdaten";
            // 
            // checkBoxAktivS5
            // 
            this.checkBoxAktivS5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAktivS5.Location = new System.Drawing.Point(30, 221);
            this.checkBoxAktivS5.Name = "checkBoxAktivS5";
            this.checkBoxAktivS5.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAktivS5.TabIndex = 8;
            this.checkBoxAktivS5.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            this.checkBoxAktivS5.CheckedChanged += new System.EventHandler(this.checkBoxAktivS5_CheckedChanged);
            // 
            // checkBoxAktivS4
            // 
            this.checkBoxAktivS4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAktivS4.Location = new System.Drawing.Point(30, 181);
            this.checkBoxAktivS4.Name = "checkBoxAktivS4";
            this.checkBoxAktivS4.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAktivS4.TabIndex = 6;
            this.checkBoxAktivS4.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            this.checkBoxAktivS4.CheckedChanged += new System.EventHandler(this.checkBoxAktivS4_CheckedChanged);
            // 
            // checkBoxAktivS3
            // 
            this.checkBoxAktivS3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAktivS3.Location = new System.Drawing.Point(30, 141);
            this.checkBoxAktivS3.Name = "checkBoxAktivS3";
            this.checkBoxAktivS3.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAktivS3.TabIndex = 4;
            this.checkBoxAktivS3.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            this.checkBoxAktivS3.CheckedChanged += new System.EventHandler(this.checkBoxAktivS3_CheckedChanged);
            // 
            // checkBoxAktivS2
            // 
            this.checkBoxAktivS2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAktivS2.Location = new System.Drawing.Point(30, 101);
            this.checkBoxAktivS2.Name = "checkBoxAktivS2";
            this.checkBoxAktivS2.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAktivS2.TabIndex = 2;
            this.checkBoxAktivS2.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            this.checkBoxAktivS2.CheckedChanged += new System.EventHandler(this.checkBoxAktivS2_CheckedChanged);
            // 
            // checkBoxAktivS1
            // 
            this.checkBoxAktivS1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxAktivS1.Location = new System.Drawing.Point(30, 61);
            this.checkBoxAktivS1.Name = "checkBoxAktivS1";
            this.checkBoxAktivS1.Size = new System.Drawing.Size(20, 20);
            this.checkBoxAktivS1.TabIndex = 0;
            this.checkBoxAktivS1.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            this.checkBoxAktivS1.CheckedChanged += new System.EventHandler(this.checkBoxAktivS1_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.label28.Font = new System.Drawing.Font("Symbol", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(347, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(14, 13);
            this.label28.TabIndex = 35;
            this.label28.Text = "D";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBoxS5
            // 
            this.groupBoxS5.Controls.Add(this.comboBoxSpreizungS5);
            this.groupBoxS5.Controls.Add(this.textBoxtvmaxS5);
            this.groupBoxS5.Controls.Add(this.checkBoxFeuchteS5);
            this.groupBoxS5.Controls.Add(this.label14);
            this.groupBoxS5.Controls.Add(this.textBoxBezeichnungS5);
            this.groupBoxS5.Controls.Add(this.textBoxLeistungS5);
            this.groupBoxS5.Controls.Add(this.textBoxVerlustS5);
            this.groupBoxS5.Controls.Add(this.textBoxDruckverlustS5);
            this.groupBoxS5.Location = new System.Drawing.Point(8, 208);
            this.groupBoxS5.Name = "groupBoxS5";
            this.groupBoxS5.Size = new System.Drawing.Size(648, 39);
            this.groupBoxS5.TabIndex = 9;
            this.groupBoxS5.TabStop = false;
            this.groupBoxS5.Enter += new System.EventHandler(this.groupBoxS5_Enter);
            // 
            // comboBoxSpreizungS5
            // 
            this.comboBoxSpreizungS5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpreizungS5.Location = new System.Drawing.Point(322, 13);
            this.comboBoxSpreizungS5.Name = "comboBoxSpreizungS5";
            this.comboBoxSpreizungS5.Size = new System.Drawing.Size(48, 21);
            this.comboBoxSpreizungS5.TabIndex = 2;
            this.comboBoxSpreizungS5.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpreizungAllgemein_SelectedIndexChanged);
            // 
            // textBoxtvmaxS5
            // 
            this.textBoxtvmaxS5.Fehlermeldung = null;
            this.textBoxtvmaxS5.Location = new System.Drawing.Point(266, 13);
            this.textBoxtvmaxS5.MaxValue = "maxWVNtvmax";
            this.textBoxtvmaxS5.MinValue = "minWVNtvmax";
            this.textBoxtvmaxS5.Name = "textBoxtvmaxS5";
            this.textBoxtvmaxS5.Nachkommastellen = 0;
            this.textBoxtvmaxS5.Size = new System.Drawing.Size(40, 20);
            this.textBoxtvmaxS5.TabIndex = 1;
            this.textBoxtvmaxS5.Text = "standardWVNtvmax";
            this.textBoxtvmaxS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxtvmaxS5.TextStandard = "standardWVNtvmax";
            // 
            // checkBoxFeuchteS5
            // 
            this.checkBoxFeuchteS5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS5.Location = new System.Drawing.Point(402, 13);
            this.checkBoxFeuchteS5.Name = "checkBoxFeuchteS5";
            this.checkBoxFeuchteS5.Size = new System.Drawing.Size(20, 20);
            this.checkBoxFeuchteS5.TabIndex = 6;
            this.checkBoxFeuchteS5.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 11);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(16, 20);
            this.label14.TabIndex = 1;
            this.label14.Text = "5";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBezeichnungS5
            // 
            this.textBoxBezeichnungS5.Location = new System.Drawing.Point(48, 13);
            this.textBoxBezeichnungS5.MaxLength = 20;
            this.textBoxBezeichnungS5.Name = "textBoxBezeichnungS5";
            this.textBoxBezeichnungS5.Size = new System.Drawing.Size(200, 20);
            this.textBoxBezeichnungS5.TabIndex = 0;
            // 
            // textBoxLeistungS5
            // 
            this.textBoxLeistungS5.Fehlermeldung = null;
            this.textBoxLeistungS5.Location = new System.Drawing.Point(466, 13);
            this.textBoxLeistungS5.MaxValue = null;
            this.textBoxLeistungS5.MinValue = null;
            this.textBoxLeistungS5.Name = "textBoxLeistungS5";
            this.textBoxLeistungS5.Nachkommastellen = 0;
            this.textBoxLeistungS5.ReadOnly = true;
            this.textBoxLeistungS5.Size = new System.Drawing.Size(40, 20);
            this.textBoxLeistungS5.TabIndex = 22;
            this.textBoxLeistungS5.TabStop = false;
            this.textBoxLeistungS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistungS5.TextStandard = null;
            // 
            // textBoxVerlustS5
            // 
            this.textBoxVerlustS5.Fehlermeldung = null;
            this.textBoxVerlustS5.Location = new System.Drawing.Point(530, 13);
            this.textBoxVerlustS5.MaxValue = null;
            this.textBoxVerlustS5.MinValue = null;
            this.textBoxVerlustS5.Name = "textBoxVerlustS5";
            this.textBoxVerlustS5.Nachkommastellen = 0;
            this.textBoxVerlustS5.ReadOnly = true;
            this.textBoxVerlustS5.Size = new System.Drawing.Size(40, 20);
            this.textBoxVerlustS5.TabIndex = 23;
            this.textBoxVerlustS5.TabStop = false;
            this.textBoxVerlustS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerlustS5.TextStandard = null;
            // 
            // textBoxDruckverlustS5
            // 
            this.textBoxDruckverlustS5.Fehlermeldung = null;
            this.textBoxDruckverlustS5.Location = new System.Drawing.Point(602, 13);
            this.textBoxDruckverlustS5.MaxValue = null;
            this.textBoxDruckverlustS5.MinValue = null;
            this.textBoxDruckverlustS5.Name = "textBoxDruckverlustS5";
            this.textBoxDruckverlustS5.Nachkommastellen = 2;
            this.textBoxDruckverlustS5.ReadOnly = true;
            this.textBoxDruckverlustS5.Size = new System.Drawing.Size(40, 20);
            this.textBoxDruckverlustS5.TabIndex = 24;
            this.textBoxDruckverlustS5.TabStop = false;
            this.textBoxDruckverlustS5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDruckverlustS5.TextStandard = null;
            // 
            // groupBoxS4
            // 
            this.groupBoxS4.Controls.Add(this.comboBoxSpreizungS4);
            this.groupBoxS4.Controls.Add(this.textBoxtvmaxS4);
            this.groupBoxS4.Controls.Add(this.checkBoxFeuchteS4);
            this.groupBoxS4.Controls.Add(this.label13);
            this.groupBoxS4.Controls.Add(this.textBoxBezeichnungS4);
            this.groupBoxS4.Controls.Add(this.textBoxLeistungS4);
            this.groupBoxS4.Controls.Add(this.textBoxVerlustS4);
            this.groupBoxS4.Controls.Add(this.textBoxDruckverlustS4);
            this.groupBoxS4.Location = new System.Drawing.Point(8, 168);
            this.groupBoxS4.Name = "groupBoxS4";
            this.groupBoxS4.Size = new System.Drawing.Size(648, 39);
            this.groupBoxS4.TabIndex = 7;
            this.groupBoxS4.TabStop = false;
            this.groupBoxS4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // comboBoxSpreizungS4
            // 
            this.comboBoxSpreizungS4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpreizungS4.Location = new System.Drawing.Point(322, 13);
            this.comboBoxSpreizungS4.Name = "comboBoxSpreizungS4";
            this.comboBoxSpreizungS4.Size = new System.Drawing.Size(48, 21);
            this.comboBoxSpreizungS4.TabIndex = 2;
            this.comboBoxSpreizungS4.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpreizungAllgemein_SelectedIndexChanged);
            // 
            // textBoxtvmaxS4
            // 
            this.textBoxtvmaxS4.Fehlermeldung = null;
            this.textBoxtvmaxS4.Location = new System.Drawing.Point(266, 13);
            this.textBoxtvmaxS4.MaxValue = "maxWVNtvmax";
            this.textBoxtvmaxS4.MinValue = "minWVNtvmax";
            this.textBoxtvmaxS4.Name = "textBoxtvmaxS4";
            this.textBoxtvmaxS4.Nachkommastellen = 0;
            this.textBoxtvmaxS4.Size = new System.Drawing.Size(40, 20);
            this.textBoxtvmaxS4.TabIndex = 1;
            this.textBoxtvmaxS4.Text = "standardWVNtvmax";
            this.textBoxtvmaxS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxtvmaxS4.TextStandard = "standardWVNtvmax";
            // 
            // checkBoxFeuchteS4
            // 
            this.checkBoxFeuchteS4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS4.Location = new System.Drawing.Point(402, 13);
            this.checkBoxFeuchteS4.Name = "checkBoxFeuchteS4";
            this.checkBoxFeuchteS4.Size = new System.Drawing.Size(20, 20);
            this.checkBoxFeuchteS4.TabIndex = 6;
            this.checkBoxFeuchteS4.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(16, 20);
            this.label13.TabIndex = 1;
            this.label13.Text = "4";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBezeichnungS4
            // 
            this.textBoxBezeichnungS4.Location = new System.Drawing.Point(48, 13);
            this.textBoxBezeichnungS4.MaxLength = 20;
            this.textBoxBezeichnungS4.Name = "textBoxBezeichnungS4";
            this.textBoxBezeichnungS4.Size = new System.Drawing.Size(200, 20);
            this.textBoxBezeichnungS4.TabIndex = 0;
            // 
            // textBoxLeistungS4
            // 
            this.textBoxLeistungS4.Fehlermeldung = null;
            this.textBoxLeistungS4.Location = new System.Drawing.Point(466, 13);
            this.textBoxLeistungS4.MaxValue = null;
            this.textBoxLeistungS4.MinValue = null;
            this.textBoxLeistungS4.Name = "textBoxLeistungS4";
            this.textBoxLeistungS4.Nachkommastellen = 0;
            this.textBoxLeistungS4.ReadOnly = true;
            this.textBoxLeistungS4.Size = new System.Drawing.Size(40, 20);
            this.textBoxLeistungS4.TabIndex = 22;
            this.textBoxLeistungS4.TabStop = false;
            this.textBoxLeistungS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistungS4.TextStandard = null;
            // 
            // textBoxVerlustS4
            // 
            this.textBoxVerlustS4.Fehlermeldung = null;
            this.textBoxVerlustS4.Location = new System.Drawing.Point(530, 13);
            this.textBoxVerlustS4.MaxValue = null;
            this.textBoxVerlustS4.MinValue = null;
            this.textBoxVerlustS4.Name = "textBoxVerlustS4";
            this.textBoxVerlustS4.Nachkommastellen = 0;
            this.textBoxVerlustS4.ReadOnly = true;
            this.textBoxVerlustS4.Size = new System.Drawing.Size(40, 20);
            this.textBoxVerlustS4.TabIndex = 23;
            this.textBoxVerlustS4.TabStop = false;
            this.textBoxVerlustS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerlustS4.TextStandard = null;
            // 
            // textBoxDruckverlustS4
            // 
            this.textBoxDruckverlustS4.Fehlermeldung = null;
            this.textBoxDruckverlustS4.Location = new System.Drawing.Point(602, 13);
            this.textBoxDruckverlustS4.MaxValue = null;
            this.textBoxDruckverlustS4.MinValue = null;
            this.textBoxDruckverlustS4.Name = "textBoxDruckverlustS4";
            this.textBoxDruckverlustS4.Nachkommastellen = 2;
            this.textBoxDruckverlustS4.ReadOnly = true;
            this.textBoxDruckverlustS4.Size = new System.Drawing.Size(40, 20);
            this.textBoxDruckverlustS4.TabIndex = 24;
            this.textBoxDruckverlustS4.TabStop = false;
            this.textBoxDruckverlustS4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDruckverlustS4.TextStandard = null;
            // 
            // groupBoxS3
            // 
            this.groupBoxS3.Controls.Add(this.comboBoxSpreizungS3);
            this.groupBoxS3.Controls.Add(this.textBoxtvmaxS3);
            this.groupBoxS3.Controls.Add(this.checkBoxFeuchteS3);
            this.groupBoxS3.Controls.Add(this.label8);
            this.groupBoxS3.Controls.Add(this.textBoxBezeichnungS3);
            this.groupBoxS3.Controls.Add(this.textBoxLeistungS3);
            this.groupBoxS3.Controls.Add(this.textBoxVerlustS3);
            this.groupBoxS3.Controls.Add(this.textBoxDruckverlustS3);
            this.groupBoxS3.Location = new System.Drawing.Point(8, 128);
            this.groupBoxS3.Name = "groupBoxS3";
            this.groupBoxS3.Size = new System.Drawing.Size(648, 39);
            this.groupBoxS3.TabIndex = 5;
            this.groupBoxS3.TabStop = false;
            this.groupBoxS3.Enter += new System.EventHandler(this.groupBoxS3_Enter);
            // 
            // comboBoxSpreizungS3
            // 
            this.comboBoxSpreizungS3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpreizungS3.Location = new System.Drawing.Point(322, 13);
            this.comboBoxSpreizungS3.Name = "comboBoxSpreizungS3";
            this.comboBoxSpreizungS3.Size = new System.Drawing.Size(48, 21);
            this.comboBoxSpreizungS3.TabIndex = 2;
            this.comboBoxSpreizungS3.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpreizungAllgemein_SelectedIndexChanged);
            // 
            // textBoxtvmaxS3
            // 
            this.textBoxtvmaxS3.Fehlermeldung = null;
            this.textBoxtvmaxS3.Location = new System.Drawing.Point(266, 13);
            this.textBoxtvmaxS3.MaxValue = "maxWVNtvmax";
            this.textBoxtvmaxS3.MinValue = "minWVNtvmax";
            this.textBoxtvmaxS3.Name = "textBoxtvmaxS3";
            this.textBoxtvmaxS3.Nachkommastellen = 0;
            this.textBoxtvmaxS3.Size = new System.Drawing.Size(40, 20);
            this.textBoxtvmaxS3.TabIndex = 1;
            this.textBoxtvmaxS3.Text = "standardWVNtvmax";
            this.textBoxtvmaxS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxtvmaxS3.TextStandard = "standardWVNtvmax";
            // 
            // checkBoxFeuchteS3
            // 
            this.checkBoxFeuchteS3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS3.Location = new System.Drawing.Point(402, 13);
            this.checkBoxFeuchteS3.Name = "checkBoxFeuchteS3";
            this.checkBoxFeuchteS3.Size = new System.Drawing.Size(20, 20);
            this.checkBoxFeuchteS3.TabIndex = 6;
            this.checkBoxFeuchteS3.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 20);
            this.label8.TabIndex = 1;
            this.label8.Text = "3";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBezeichnungS3
            // 
            this.textBoxBezeichnungS3.Location = new System.Drawing.Point(48, 13);
            this.textBoxBezeichnungS3.MaxLength = 20;
            this.textBoxBezeichnungS3.Name = "textBoxBezeichnungS3";
            this.textBoxBezeichnungS3.Size = new System.Drawing.Size(200, 20);
            this.textBoxBezeichnungS3.TabIndex = 0;
            // 
            // textBoxLeistungS3
            // 
            this.textBoxLeistungS3.Fehlermeldung = null;
            this.textBoxLeistungS3.Location = new System.Drawing.Point(466, 13);
            this.textBoxLeistungS3.MaxValue = null;
            this.textBoxLeistungS3.MinValue = null;
            this.textBoxLeistungS3.Name = "textBoxLeistungS3";
            this.textBoxLeistungS3.Nachkommastellen = 0;
            this.textBoxLeistungS3.ReadOnly = true;
            this.textBoxLeistungS3.Size = new System.Drawing.Size(40, 20);
            this.textBoxLeistungS3.TabIndex = 22;
            this.textBoxLeistungS3.TabStop = false;
            this.textBoxLeistungS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistungS3.TextStandard = null;
            // 
            // textBoxVerlustS3
            // 
            this.textBoxVerlustS3.Fehlermeldung = null;
            this.textBoxVerlustS3.Location = new System.Drawing.Point(530, 13);
            this.textBoxVerlustS3.MaxValue = null;
            this.textBoxVerlustS3.MinValue = null;
            this.textBoxVerlustS3.Name = "textBoxVerlustS3";
            this.textBoxVerlustS3.Nachkommastellen = 0;
            this.textBoxVerlustS3.ReadOnly = true;
            this.textBoxVerlustS3.Size = new System.Drawing.Size(40, 20);
            this.textBoxVerlustS3.TabIndex = 23;
            this.textBoxVerlustS3.TabStop = false;
            this.textBoxVerlustS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerlustS3.TextStandard = null;
            // 
            // textBoxDruckverlustS3
            // 
            this.textBoxDruckverlustS3.Fehlermeldung = null;
            this.textBoxDruckverlustS3.Location = new System.Drawing.Point(602, 13);
            this.textBoxDruckverlustS3.MaxValue = null;
            this.textBoxDruckverlustS3.MinValue = null;
            this.textBoxDruckverlustS3.Name = "textBoxDruckverlustS3";
            this.textBoxDruckverlustS3.Nachkommastellen = 2;
            this.textBoxDruckverlustS3.ReadOnly = true;
            this.textBoxDruckverlustS3.Size = new System.Drawing.Size(40, 20);
            this.textBoxDruckverlustS3.TabIndex = 24;
            this.textBoxDruckverlustS3.TabStop = false;
            this.textBoxDruckverlustS3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDruckverlustS3.TextStandard = null;
            // 
            // groupBoxS2
            // 
            this.groupBoxS2.Controls.Add(this.comboBoxSpreizungS2);
            this.groupBoxS2.Controls.Add(this.textBoxtvmaxS2);
            this.groupBoxS2.Controls.Add(this.checkBoxFeuchteS2);
            this.groupBoxS2.Controls.Add(this.label7);
            this.groupBoxS2.Controls.Add(this.textBoxBezeichnungS2);
            this.groupBoxS2.Controls.Add(this.textBoxLeistungS2);
            this.groupBoxS2.Controls.Add(this.textBoxVerlustS2);
            this.groupBoxS2.Controls.Add(this.textBoxDruckverlustS2);
            this.groupBoxS2.Location = new System.Drawing.Point(8, 88);
            this.groupBoxS2.Name = "groupBoxS2";
            this.groupBoxS2.Size = new System.Drawing.Size(648, 39);
            this.groupBoxS2.TabIndex = 3;
            this.groupBoxS2.TabStop = false;
            this.groupBoxS2.Enter += new System.EventHandler(this.groupBoxS2_Enter);
            // 
            // comboBoxSpreizungS2
            // 
            this.comboBoxSpreizungS2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpreizungS2.Location = new System.Drawing.Point(322, 13);
            this.comboBoxSpreizungS2.Name = "comboBoxSpreizungS2";
            this.comboBoxSpreizungS2.Size = new System.Drawing.Size(48, 21);
            this.comboBoxSpreizungS2.TabIndex = 2;
            this.comboBoxSpreizungS2.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpreizungAllgemein_SelectedIndexChanged);
            // 
            // textBoxtvmaxS2
            // 
            this.textBoxtvmaxS2.Fehlermeldung = null;
            this.textBoxtvmaxS2.Location = new System.Drawing.Point(266, 13);
            this.textBoxtvmaxS2.MaxValue = "maxWVNtvmax";
            this.textBoxtvmaxS2.MinValue = "minWVNtvmax";
            this.textBoxtvmaxS2.Name = "textBoxtvmaxS2";
            this.textBoxtvmaxS2.Nachkommastellen = 0;
            this.textBoxtvmaxS2.Size = new System.Drawing.Size(40, 20);
            this.textBoxtvmaxS2.TabIndex = 1;
            this.textBoxtvmaxS2.Text = "standardWVNtvmax";
            this.textBoxtvmaxS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxtvmaxS2.TextStandard = "standardWVNtvmax";
            // 
            // checkBoxFeuchteS2
            // 
            this.checkBoxFeuchteS2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS2.Location = new System.Drawing.Point(402, 13);
            this.checkBoxFeuchteS2.Name = "checkBoxFeuchteS2";
            this.checkBoxFeuchteS2.Size = new System.Drawing.Size(20, 20);
            this.checkBoxFeuchteS2.TabIndex = 6;
            this.checkBoxFeuchteS2.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(16, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "2";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBezeichnungS2
            // 
            this.textBoxBezeichnungS2.Location = new System.Drawing.Point(48, 13);
            this.textBoxBezeichnungS2.MaxLength = 20;
            this.textBoxBezeichnungS2.Name = "textBoxBezeichnungS2";
            this.textBoxBezeichnungS2.Size = new System.Drawing.Size(200, 20);
            this.textBoxBezeichnungS2.TabIndex = 0;
            // 
            // textBoxLeistungS2
            // 
            this.textBoxLeistungS2.Fehlermeldung = null;
            this.textBoxLeistungS2.Location = new System.Drawing.Point(466, 13);
            this.textBoxLeistungS2.MaxValue = null;
            this.textBoxLeistungS2.MinValue = null;
            this.textBoxLeistungS2.Name = "textBoxLeistungS2";
            this.textBoxLeistungS2.Nachkommastellen = 0;
            this.textBoxLeistungS2.ReadOnly = true;
            this.textBoxLeistungS2.Size = new System.Drawing.Size(40, 20);
            this.textBoxLeistungS2.TabIndex = 22;
            this.textBoxLeistungS2.TabStop = false;
            this.textBoxLeistungS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistungS2.TextStandard = null;
            // 
            // textBoxVerlustS2
            // 
            this.textBoxVerlustS2.Fehlermeldung = null;
            this.textBoxVerlustS2.Location = new System.Drawing.Point(530, 13);
            this.textBoxVerlustS2.MaxValue = null;
            this.textBoxVerlustS2.MinValue = null;
            this.textBoxVerlustS2.Name = "textBoxVerlustS2";
            this.textBoxVerlustS2.Nachkommastellen = 0;
            this.textBoxVerlustS2.ReadOnly = true;
            this.textBoxVerlustS2.Size = new System.Drawing.Size(40, 20);
            this.textBoxVerlustS2.TabIndex = 23;
            this.textBoxVerlustS2.TabStop = false;
            this.textBoxVerlustS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerlustS2.TextStandard = null;
            // 
            // textBoxDruckverlustS2
            // 
            this.textBoxDruckverlustS2.Fehlermeldung = null;
            this.textBoxDruckverlustS2.Location = new System.Drawing.Point(602, 13);
            this.textBoxDruckverlustS2.MaxValue = null;
            this.textBoxDruckverlustS2.MinValue = null;
            this.textBoxDruckverlustS2.Name = "textBoxDruckverlustS2";
            this.textBoxDruckverlustS2.Nachkommastellen = 2;
            this.textBoxDruckverlustS2.ReadOnly = true;
            this.textBoxDruckverlustS2.Size = new System.Drawing.Size(40, 20);
            this.textBoxDruckverlustS2.TabIndex = 24;
            this.textBoxDruckverlustS2.TabStop = false;
            this.textBoxDruckverlustS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDruckverlustS2.TextStandard = null;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(523, 257);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(138, 24);
            this.button1.TabIndex = 11;
            this.button1.Text = "Strangdruckverlust...";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(274, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 28;
            this.label12.Text = "[°C]";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(344, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(20, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "[K]";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(610, 32);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 26;
            this.label4.Text = "[mWS]";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(538, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "[kW]";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(474, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 16);
            this.label2.TabIndex = 24;
            this.label2.Text = "[kW]";
            // 
            // indexedLabel3
            // 
            this.indexedLabel3.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel3.IndexText = "Verlust";
            this.indexedLabel3.LabelText = "Q";
            this.indexedLabel3.Location = new System.Drawing.Point(534, 8);
            this.indexedLabel3.Name = "indexedLabel3";
            this.indexedLabel3.Size = new System.Drawing.Size(48, 22);
            this.indexedLabel3.TabIndex = 22;
            this.indexedLabel3.TabStop = false;
            // 
            // indexedLabel2
            // 
            this.indexedLabel2.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel2.IndexText = "Strang";
            this.indexedLabel2.LabelText = "Q";
            this.indexedLabel2.Location = new System.Drawing.Point(472, 8);
            this.indexedLabel2.Name = "indexedLabel2";
            this.indexedLabel2.Size = new System.Drawing.Size(45, 22);
            this.indexedLabel2.TabIndex = 21;
            this.indexedLabel2.TabStop = false;
            // 
            // indexedLabel1
            // 
            this.indexedLabel1.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel1.IndexText = "v,max.";
            this.indexedLabel1.LabelText = "t";
            this.indexedLabel1.Location = new System.Drawing.Point(273, 8);
            this.indexedLabel1.Name = "indexedLabel1";
            this.indexedLabel1.Size = new System.Drawing.Size(42, 22);
            this.indexedLabel1.TabIndex = 20;
            this.indexedLabel1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(16, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "Nr.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(357, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 14);
            this.label10.TabIndex = 12;
            this.label10.Text = "t";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(56, 16);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(112, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "Bezeichnung";
            // 
            // groupBoxS1
            // 
            this.groupBoxS1.Controls.Add(this.comboBoxSpreizungS1);
            this.groupBoxS1.Controls.Add(this.textBoxtvmaxS1);
            this.groupBoxS1.Controls.Add(this.checkBoxFeuchteS1);
            this.groupBoxS1.Controls.Add(this.label5);
            this.groupBoxS1.Controls.Add(this.textBoxBezeichnungS1);
            this.groupBoxS1.Controls.Add(this.textBoxLeistungS1);
            this.groupBoxS1.Controls.Add(this.textBoxVerlustS1);
            this.groupBoxS1.Controls.Add(this.textBoxDruckverlustS1);
            this.groupBoxS1.Location = new System.Drawing.Point(8, 48);
            this.groupBoxS1.Name = "groupBoxS1";
            this.groupBoxS1.Size = new System.Drawing.Size(648, 39);
            this.groupBoxS1.TabIndex = 1;
            this.groupBoxS1.TabStop = false;
            this.groupBoxS1.Enter += new System.EventHandler(this.groupBoxS1_Enter);
            // 
            // comboBoxSpreizungS1
            // 
            this.comboBoxSpreizungS1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpreizungS1.Location = new System.Drawing.Point(322, 13);
            this.comboBoxSpreizungS1.Name = "comboBoxSpreizungS1";
            this.comboBoxSpreizungS1.Size = new System.Drawing.Size(48, 21);
            this.comboBoxSpreizungS1.TabIndex = 2;
            this.comboBoxSpreizungS1.SelectedIndexChanged += new System.EventHandler(this.comboBoxSpreizungAllgemein_SelectedIndexChanged);
            // 
            // textBoxtvmaxS1
            // 
            this.textBoxtvmaxS1.Fehlermeldung = null;
            this.textBoxtvmaxS1.Location = new System.Drawing.Point(266, 13);
            this.textBoxtvmaxS1.MaxValue = "maxWVNtvmax";
            this.textBoxtvmaxS1.MinValue = "minWVNtvmax";
            this.textBoxtvmaxS1.Name = "textBoxtvmaxS1";
            this.textBoxtvmaxS1.Nachkommastellen = 0;
            this.textBoxtvmaxS1.Size = new System.Drawing.Size(40, 20);
            this.textBoxtvmaxS1.TabIndex = 1;
            this.textBoxtvmaxS1.Text = "standardWVNtvmax";
            this.textBoxtvmaxS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxtvmaxS1.TextStandard = "standardWVNtvmax";
            // 
            // checkBoxFeuchteS1
            // 
            this.checkBoxFeuchteS1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS1.Location = new System.Drawing.Point(402, 13);
            this.checkBoxFeuchteS1.Name = "checkBoxFeuchteS1";
            this.checkBoxFeuchteS1.Size = new System.Drawing.Size(20, 20);
            this.checkBoxFeuchteS1.TabIndex = 6;
            this.checkBoxFeuchteS1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxFeuchteS1.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxFeuchteS1_Paint);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "1";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBoxBezeichnungS1
            // 
            this.textBoxBezeichnungS1.Location = new System.Drawing.Point(48, 13);
            this.textBoxBezeichnungS1.MaxLength = 20;
            this.textBoxBezeichnungS1.Name = "textBoxBezeichnungS1";
            this.textBoxBezeichnungS1.Size = new System.Drawing.Size(200, 20);
            this.textBoxBezeichnungS1.TabIndex = 0;
            // 
            // textBoxLeistungS1
            // 
            this.textBoxLeistungS1.Fehlermeldung = null;
            this.textBoxLeistungS1.Location = new System.Drawing.Point(466, 13);
            this.textBoxLeistungS1.MaxValue = null;
            this.textBoxLeistungS1.MinValue = null;
            this.textBoxLeistungS1.Name = "textBoxLeistungS1";
            this.textBoxLeistungS1.Nachkommastellen = 0;
            this.textBoxLeistungS1.ReadOnly = true;
            this.textBoxLeistungS1.Size = new System.Drawing.Size(40, 20);
            this.textBoxLeistungS1.TabIndex = 22;
            this.textBoxLeistungS1.TabStop = false;
            this.textBoxLeistungS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistungS1.TextStandard = null;
            // 
            // textBoxVerlustS1
            // 
            this.textBoxVerlustS1.Fehlermeldung = null;
            this.textBoxVerlustS1.Location = new System.Drawing.Point(530, 13);
            this.textBoxVerlustS1.MaxValue = null;
            this.textBoxVerlustS1.MinValue = null;
            this.textBoxVerlustS1.Name = "textBoxVerlustS1";
            this.textBoxVerlustS1.Nachkommastellen = 0;
            this.textBoxVerlustS1.ReadOnly = true;
            this.textBoxVerlustS1.Size = new System.Drawing.Size(40, 20);
            this.textBoxVerlustS1.TabIndex = 23;
            this.textBoxVerlustS1.TabStop = false;
            this.textBoxVerlustS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerlustS1.TextStandard = null;
            // 
            // textBoxDruckverlustS1
            // 
            this.textBoxDruckverlustS1.Fehlermeldung = null;
            this.textBoxDruckverlustS1.Location = new System.Drawing.Point(602, 13);
            this.textBoxDruckverlustS1.MaxValue = null;
            this.textBoxDruckverlustS1.MinValue = null;
            this.textBoxDruckverlustS1.Name = "textBoxDruckverlustS1";
            this.textBoxDruckverlustS1.Nachkommastellen = 2;
            this.textBoxDruckverlustS1.ReadOnly = true;
            this.textBoxDruckverlustS1.Size = new System.Drawing.Size(40, 20);
            this.textBoxDruckverlustS1.TabIndex = 24;
            this.textBoxDruckverlustS1.TabStop = false;
            this.textBoxDruckverlustS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxDruckverlustS1.TextStandard = null;
            // 
            // buttonTeilstrecken
            // 
            this.buttonTeilstrecken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTeilstrecken.Location = new System.Drawing.Point(3, 257);
            this.buttonTeilstrecken.Name = "buttonTeilstrecken";
            this.buttonTeilstrecken.Size = new System.Drawing.Size(136, 24);
            this.buttonTeilstrecken.TabIndex = 10;
            this.buttonTeilstrecken.Text = "Teilstrecken (TS)...";
            this.buttonTeilstrecken.Click += new System.EventHandler(this.buttonTeilstrecken_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(392, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 26);
            this.label11.TabIndex = 14;
            this.label11.Text = "Feuchte-\nüberwach.";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(593, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 34;
            this.label24.Text = "Druckverlust";
            // 
            // alarmBalken1
            // 
            this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.alarmBalken1.BackColor = System.Drawing.Color.Red;
            this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken1.CausesValidation = false;
            this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.alarmBalken1.ForeColor = System.Drawing.Color.White;
            this.alarmBalken1.Location = new System.Drawing.Point(144, 426);
            this.alarmBalken1.Multiline = true;
            this.alarmBalken1.Name = "alarmBalken1";
            this.alarmBalken1.ReadOnly = true;
            this.alarmBalken1.Size = new System.Drawing.Size(80, 18);
            this.alarmBalken1.TabIndex = 5;
            this.alarmBalken1.TabStop = false;
            this.alarmBalken1.Text = "alarmBalken1";
            this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken1.Visible = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.begründungstextErdüberdeckung);
            this.groupBox6.Controls.Add(this.label20);
            this.groupBox6.Controls.Add(this.begründungstextKMR);
            this.groupBox6.Controls.Add(this.begründungstextZuschlag);
            this.groupBox6.Controls.Add(this.comboBoxDämmreihe);
            this.groupBox6.Controls.Add(this.comboBoxBuskabel);
            this.groupBox6.Controls.Add(this.textBoxTrassenmeterNeubau);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label22);
            this.groupBox6.Controls.Add(this.textBoxZuschlag);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.labelStck);
            this.groupBox6.Controls.Add(this.textBoxVerbindungen);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.comboBoxBodenklasse);
            this.groupBox6.Controls.Add(this.comboBoxErdreichüberdeckung);
            this.groupBox6.Controls.Add(this.textBoxStränge);
            this.groupBox6.Controls.Add(this.label16);
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.label17);
            this.groupBox6.Controls.Add(this.label21);
            this.groupBox6.Controls.Add(this.label18);
            this.groupBox6.Controls.Add(this.textBoxTrassenmeterVorhanden);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Location = new System.Drawing.Point(8, 30);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(8);
            this.groupBox6.Size = new System.Drawing.Size(662, 106);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Netzdaten";
            // 
            // begründungstextErdüberdeckung
            // 
            this.begründungstextErdüberdeckung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextErdüberdeckung.Konext = "Erdüberdeckung";
            this.begründungstextErdüberdeckung.Langtext = "mittlere Erdüberdeckung";
            this.begründungstextErdüberdeckung.Location = new System.Drawing.Point(216, 32);
            this.begründungstextErdüberdeckung.Name = "begründungstextErdüberdeckung";
            this.begründungstextErdüberdeckung.Size = new System.Drawing.Size(88, 20);
            this.begründungstextErdüberdeckung.TabIndex = 2;
            this.begründungstextErdüberdeckung.TabStop = false;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(200, 32);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 21);
            this.label20.TabIndex = 23;
            this.label20.Text = "m";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextKMR
            // 
            this.begründungstextKMR.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextKMR.Konext = "KMR";
            this.begründungstextKMR.Langtext = null;
            this.begründungstextKMR.Location = new System.Drawing.Point(563, 10);
            this.begründungstextKMR.Name = "begründungstextKMR";
            this.begründungstextKMR.Size = new System.Drawing.Size(88, 20);
            this.begründungstextKMR.TabIndex = 5;
            this.begründungstextKMR.TabStop = false;
            // 
            // begründungstextZuschlag
            // 
            this.begründungstextZuschlag.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextZuschlag.Konext = "Zuschlag";
            this.begründungstextZuschlag.Langtext = "Längenzuschlag";
            this.begründungstextZuschlag.Location = new System.Drawing.Point(563, 82);
            this.begründungstextZuschlag.Name = "begründungstextZuschlag";
            this.begründungstextZuschlag.Size = new System.Drawing.Size(88, 20);
            this.begründungstextZuschlag.TabIndex = 9;
            this.begründungstextZuschlag.TabStop = false;
            // 
            // comboBoxDämmreihe
            // 
            this.comboBoxDämmreihe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDämmreihe.Fehlermeldung = null;
            this.comboBoxDämmreihe.Location = new System.Drawing.Point(496, 10);
            this.comboBoxDämmreihe.MaxValue = "maxWVNDämmreihe";
            this.comboBoxDämmreihe.MinValue = "minWVNDämmreihe";
            this.comboBoxDämmreihe.Name = "comboBoxDämmreihe";
            this.comboBoxDämmreihe.Nachkommastellen = 0;
            this.comboBoxDämmreihe.Size = new System.Drawing.Size(48, 21);
            this.comboBoxDämmreihe.TabIndex = 4;
            this.comboBoxDämmreihe.TextStandard = "standardWVNDämmreihe";
            this.comboBoxDämmreihe.Validated += new System.EventHandler(this.comboBoxDämmreihe_Validated);
            // 
            // comboBoxBuskabel
            // 
            this.comboBoxBuskabel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBuskabel.Location = new System.Drawing.Point(496, 34);
            this.comboBoxBuskabel.Name = "comboBoxBuskabel";
            this.comboBoxBuskabel.Size = new System.Drawing.Size(48, 21);
            this.comboBoxBuskabel.TabIndex = 6;
            this.comboBoxBuskabel.SelectedIndexChanged += new System.EventHandler(this.comboBoxBuskabel_SelectedIndexChanged);
            // 
            // textBoxTrassenmeterNeubau
            // 
            this.textBoxTrassenmeterNeubau.Fehlermeldung = null;
            this.textBoxTrassenmeterNeubau.Location = new System.Drawing.Point(104, 80);
            this.textBoxTrassenmeterNeubau.MaxValue = null;
            this.textBoxTrassenmeterNeubau.MinValue = null;
            this.textBoxTrassenmeterNeubau.Name = "textBoxTrassenmeterNeubau";
            this.textBoxTrassenmeterNeubau.Nachkommastellen = 2;
            this.textBoxTrassenmeterNeubau.ReadOnly = true;
            this.textBoxTrassenmeterNeubau.Size = new System.Drawing.Size(56, 20);
            this.textBoxTrassenmeterNeubau.TabIndex = 18;
            this.textBoxTrassenmeterNeubau.TabStop = false;
            this.textBoxTrassenmeterNeubau.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTrassenmeterNeubau.TextStandard = null;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(3, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(104, 20);
            this.label25.TabIndex = 17;
            this.label25.Text = "Trassenmeter, neu:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(544, 82);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 20);
            this.label22.TabIndex = 16;
            this.label22.Text = "%";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxZuschlag
            // 
            this.textBoxZuschlag.Fehlermeldung = null;
            this.textBoxZuschlag.Location = new System.Drawing.Point(496, 82);
            this.textBoxZuschlag.MaxValue = "maxWVNBuskabelzuschlag";
            this.textBoxZuschlag.MinValue = "minWVNBuskabelzuschlag";
            this.textBoxZuschlag.Name = "textBoxZuschlag";
            this.textBoxZuschlag.Nachkommastellen = 0;
            this.textBoxZuschlag.Size = new System.Drawing.Size(48, 20);
            this.textBoxZuschlag.TabIndex = 8;
            this.textBoxZuschlag.Text = "standardWVNBuskabelzuschlag";
            this.textBoxZuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxZuschlag.TextStandard = "standardWVNBuskabelzuschlag";
            this.textBoxZuschlag.Validated += new System.EventHandler(this.textBoxZuschlag_Validated);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(392, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 16);
            this.label23.TabIndex = 14;
            this.label23.Text = "- Längenzuschlag:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStck
            // 
            this.labelStck.Location = new System.Drawing.Point(544, 58);
            this.labelStck.Name = "labelStck";
            this.labelStck.Size = new System.Drawing.Size(32, 20);
            this.labelStck.TabIndex = 13;
            this.labelStck.Text = "Stck";
            this.labelStck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxVerbindungen
            // 
            this.textBoxVerbindungen.Fehlermeldung = null;
            this.textBoxVerbindungen.Location = new System.Drawing.Point(496, 58);
            this.textBoxVerbindungen.MaxValue = "maxWVNVerbindungen";
            this.textBoxVerbindungen.MinValue = "minWVNVerbindungen";
            this.textBoxVerbindungen.Name = "textBoxVerbindungen";
            this.textBoxVerbindungen.Nachkommastellen = 0;
            this.textBoxVerbindungen.Size = new System.Drawing.Size(48, 20);
            this.textBoxVerbindungen.TabIndex = 7;
            this.textBoxVerbindungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerbindungen.TextStandard = null;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(392, 34);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 21);
            this.label19.TabIndex = 8;
            this.label19.Text = "Buskabel:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxBodenklasse
            // 
            this.comboBoxBodenklasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBodenklasse.Location = new System.Drawing.Point(144, 56);
            this.comboBoxBodenklasse.Name = "comboBoxBodenklasse";
            this.comboBoxBodenklasse.Size = new System.Drawing.Size(56, 21);
            this.comboBoxBodenklasse.TabIndex = 3;
            // 
            // comboBoxErdreichüberdeckung
            // 
            this.comboBoxErdreichüberdeckung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxErdreichüberdeckung.Fehlermeldung = null;
            this.comboBoxErdreichüberdeckung.Location = new System.Drawing.Point(144, 32);
            this.comboBoxErdreichüberdeckung.MaxValue = null;
            this.comboBoxErdreichüberdeckung.MinValue = null;
            this.comboBoxErdreichüberdeckung.Name = "comboBoxErdreichüberdeckung";
            this.comboBoxErdreichüberdeckung.Nachkommastellen = 1;
            this.comboBoxErdreichüberdeckung.Size = new System.Drawing.Size(56, 21);
            this.comboBoxErdreichüberdeckung.TabIndex = 1;
            this.comboBoxErdreichüberdeckung.TextStandard = "standardWVNErdreichüberdeckung";
            this.comboBoxErdreichüberdeckung.SelectedIndexChanged += new System.EventHandler(this.comboBoxErdreichüberdeckung_SelectedIndexChanged);
            // 
            // textBoxStränge
            // 
            this.textBoxStränge.Fehlermeldung = null;
            this.textBoxStränge.Location = new System.Drawing.Point(144, 8);
            this.textBoxStränge.MaxValue = "maxWVNStränge";
            this.textBoxStränge.MinValue = "minWVNStränge";
            this.textBoxStränge.Name = "textBoxStränge";
            this.textBoxStränge.Nachkommastellen = 0;
            this.textBoxStränge.ReadOnly = true;
            this.textBoxStränge.Size = new System.Drawing.Size(56, 20);
            this.textBoxStränge.TabIndex = 0;
            this.textBoxStränge.TabStop = false;
            this.textBoxStränge.Text = "standardWVNStränge";
            this.textBoxStränge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxStränge.TextStandard = "standardWVNStränge";
            this.textBoxStränge.Validated += new System.EventHandler(this.textBoxStränge_Validated);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(136, 21);
            this.label16.TabIndex = 1;
            this.label16.Text = "mittlere Erdüberdeckung:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(64, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(80, 21);
            this.label15.TabIndex = 0;
            this.label15.Text = "Stranganzahl:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(40, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 21);
            this.label17.TabIndex = 2;
            this.label17.Text = "Bodenklasse:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(328, 58);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(168, 21);
            this.label21.TabIndex = 11;
            this.label21.Text = "- Verbindungseinrichtungen:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(400, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 21);
            this.label18.TabIndex = 6;
            this.label18.Text = "KMR Dämmreihe:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxTrassenmeterVorhanden
            // 
            this.textBoxTrassenmeterVorhanden.Fehlermeldung = null;
            this.textBoxTrassenmeterVorhanden.Location = new System.Drawing.Point(200, 80);
            this.textBoxTrassenmeterVorhanden.MaxValue = null;
            this.textBoxTrassenmeterVorhanden.MinValue = null;
            this.textBoxTrassenmeterVorhanden.Name = "textBoxTrassenmeterVorhanden";
            this.textBoxTrassenmeterVorhanden.Nachkommastellen = 2;
            this.textBoxTrassenmeterVorhanden.ReadOnly = true;
            this.textBoxTrassenmeterVorhanden.Size = new System.Drawing.Size(56, 20);
            this.textBoxTrassenmeterVorhanden.TabIndex = 26;
            this.textBoxTrassenmeterVorhanden.TabStop = false;
            this.textBoxTrassenmeterVorhanden.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxTrassenmeterVorhanden.TextStandard = null;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(161, 80);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(42, 20);
            this.label27.TabIndex = 25;
            this.label27.Text = "/ vorh.:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(261, 89);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(25, 13);
            this.label26.TabIndex = 27;
            this.label26.Text = "Trm";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(590, 450);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.TabIndex = 5;
            this.button2.Text = "Hilfe";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBoxKV
            // 
            this.groupBoxKV.Controls.Add(this.label29);
            this.groupBoxKV.Controls.Add(this.label30);
            this.groupBoxKV.Controls.Add(this.checkBoxAktivKV1);
            this.groupBoxKV.Controls.Add(this.textBoxProzentKV1);
            this.groupBoxKV.Controls.Add(this.textBoxFörderhöheKV1);
            this.groupBoxKV.Controls.Add(this.checkBoxAktivKV2);
            this.groupBoxKV.Controls.Add(this.textBoxProzentKV2);
            this.groupBoxKV.Controls.Add(this.textBoxFörderhöheKV2);
            this.groupBoxKV.Controls.Add(this.checkBoxAktivKV3);
            this.groupBoxKV.Controls.Add(this.textBoxProzentKV3);
            this.groupBoxKV.Controls.Add(this.textBoxFörderhöheKV3);
            this.groupBoxKV.Controls.Add(this.checkBoxPumpeVorKV);
            this.groupBoxKV.Controls.Add(this.label31);
            this.groupBoxKV.Controls.Add(this.textBoxSpreizungKV1);
            this.groupBoxKV.Controls.Add(this.textBoxSpreizungKV2);
            this.groupBoxKV.Controls.Add(this.textBoxSpreizungKV3);
            this.groupBoxKV.Location = new System.Drawing.Point(678, 30);
            this.groupBoxKV.Name = "groupBoxKV";
            this.groupBoxKV.Size = new System.Drawing.Size(392, 132);
            this.groupBoxKV.TabIndex = 2;
            this.groupBoxKV.TabStop = false;
            this.groupBoxKV.Text = "Kompaktverteiler";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(128, 12);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(72, 18);
            this.label29.TabIndex = 0;
            this.label29.Text = "Anteil [%]";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(208, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 18);
            this.label30.TabIndex = 1;
            this.label30.Text = "Förderhöhe [m]";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxAktivKV1
            // 
            this.checkBoxAktivKV1.Location = new System.Drawing.Point(8, 32);
            this.checkBoxAktivKV1.Name = "checkBoxAktivKV1";
            this.checkBoxAktivKV1.Size = new System.Drawing.Size(120, 20);
            this.checkBoxAktivKV1.TabIndex = 2;
            this.checkBoxAktivKV1.Text = "KV 1 aktiv";
            // 
            // textBoxProzentKV1
            // 
            this.textBoxProzentKV1.Fehlermeldung = null;
            this.textBoxProzentKV1.Location = new System.Drawing.Point(128, 32);
            this.textBoxProzentKV1.MaxValue = null;
            this.textBoxProzentKV1.MinValue = null;
            this.textBoxProzentKV1.Name = "textBoxProzentKV1";
            this.textBoxProzentKV1.Nachkommastellen = 1;
            this.textBoxProzentKV1.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentKV1.TabIndex = 3;
            this.textBoxProzentKV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentKV1.TextStandard = null;
            // 
            // textBoxFörderhöheKV1
            // 
            this.textBoxFörderhöheKV1.Fehlermeldung = null;
            this.textBoxFörderhöheKV1.Location = new System.Drawing.Point(208, 32);
            this.textBoxFörderhöheKV1.MaxValue = null;
            this.textBoxFörderhöheKV1.MinValue = null;
            this.textBoxFörderhöheKV1.Name = "textBoxFörderhöheKV1";
            this.textBoxFörderhöheKV1.Nachkommastellen = 2;
            this.textBoxFörderhöheKV1.Size = new System.Drawing.Size(56, 20);
            this.textBoxFörderhöheKV1.TabIndex = 4;
            this.textBoxFörderhöheKV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFörderhöheKV1.TextStandard = null;
            this.textBoxFörderhöheKV1.DoubleClick += new System.EventHandler(this.textBoxFörderhöheKV1_DoubleClick);
            // 
            // checkBoxAktivKV2
            // 
            this.checkBoxAktivKV2.Location = new System.Drawing.Point(8, 56);
            this.checkBoxAktivKV2.Name = "checkBoxAktivKV2";
            this.checkBoxAktivKV2.Size = new System.Drawing.Size(120, 20);
            this.checkBoxAktivKV2.TabIndex = 5;
            this.checkBoxAktivKV2.Text = "KV 2 aktiv";
            // 
            // textBoxProzentKV2
            // 
            this.textBoxProzentKV2.Fehlermeldung = null;
            this.textBoxProzentKV2.Location = new System.Drawing.Point(128, 56);
            this.textBoxProzentKV2.MaxValue = null;
            this.textBoxProzentKV2.MinValue = null;
            this.textBoxProzentKV2.Name = "textBoxProzentKV2";
            this.textBoxProzentKV2.Nachkommastellen = 1;
            this.textBoxProzentKV2.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentKV2.TabIndex = 6;
            this.textBoxProzentKV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentKV2.TextStandard = null;
            // 
            // textBoxFörderhöheKV2
            // 
            this.textBoxFörderhöheKV2.Fehlermeldung = null;
            this.textBoxFörderhöheKV2.Location = new System.Drawing.Point(208, 56);
            this.textBoxFörderhöheKV2.MaxValue = null;
            this.textBoxFörderhöheKV2.MinValue = null;
            this.textBoxFörderhöheKV2.Name = "textBoxFörderhöheKV2";
            this.textBoxFörderhöheKV2.Nachkommastellen = 2;
            this.textBoxFörderhöheKV2.Size = new System.Drawing.Size(56, 20);
            this.textBoxFörderhöheKV2.TabIndex = 7;
            this.textBoxFörderhöheKV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFörderhöheKV2.TextStandard = null;
            this.textBoxFörderhöheKV2.DoubleClick += new System.EventHandler(this.textBoxFörderhöheKV2_DoubleClick);
            // 
            // checkBoxAktivKV3
            // 
            this.checkBoxAktivKV3.Location = new System.Drawing.Point(8, 80);
            this.checkBoxAktivKV3.Name = "checkBoxAktivKV3";
            this.checkBoxAktivKV3.Size = new System.Drawing.Size(120, 20);
            this.checkBoxAktivKV3.TabIndex = 8;
            this.checkBoxAktivKV3.Text = "KV 3 aktiv";
            // 
            // textBoxProzentKV3
            // 
            this.textBoxProzentKV3.Fehlermeldung = null;
            this.textBoxProzentKV3.Location = new System.Drawing.Point(128, 80);
            this.textBoxProzentKV3.MaxValue = null;
            this.textBoxProzentKV3.MinValue = null;
            this.textBoxProzentKV3.Name = "textBoxProzentKV3";
            this.textBoxProzentKV3.Nachkommastellen = 1;
            this.textBoxProzentKV3.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentKV3.TabIndex = 9;
            this.textBoxProzentKV3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentKV3.TextStandard = null;
            // 
            // textBoxFörderhöheKV3
            // 
            this.textBoxFörderhöheKV3.Fehlermeldung = null;
            this.textBoxFörderhöheKV3.Location = new System.Drawing.Point(208, 80);
            this.textBoxFörderhöheKV3.MaxValue = null;
            this.textBoxFörderhöheKV3.MinValue = null;
            this.textBoxFörderhöheKV3.Name = "textBoxFörderhöheKV3";
            this.textBoxFörderhöheKV3.Nachkommastellen = 2;
            this.textBoxFörderhöheKV3.Size = new System.Drawing.Size(56, 20);
            this.textBoxFörderhöheKV3.TabIndex = 10;
            this.textBoxFörderhöheKV3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFörderhöheKV3.TextStandard = null;
            this.textBoxFörderhöheKV3.DoubleClick += new System.EventHandler(this.textBoxFörderhöheKV3_DoubleClick);
            // 
            // checkBoxPumpeVorKV
            // 
            this.checkBoxPumpeVorKV.Location = new System.Drawing.Point(8, 104);
            this.checkBoxPumpeVorKV.Name = "checkBoxPumpeVorKV";
            this.checkBoxPumpeVorKV.Size = new System.Drawing.Size(220, 20);
            this.checkBoxPumpeVorKV.TabIndex = 11;
            this.checkBoxPumpeVorKV.Text = "Pumpe vor Kompaktverteiler";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(304, 12);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(84, 18);
            this.label31.TabIndex = 12;
            this.label31.Text = "Spreizung [K]";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxSpreizungKV1
            // 
            this.textBoxSpreizungKV1.Fehlermeldung = null;
            this.textBoxSpreizungKV1.Location = new System.Drawing.Point(304, 32);
            this.textBoxSpreizungKV1.MaxValue = null;
            this.textBoxSpreizungKV1.MinValue = null;
            this.textBoxSpreizungKV1.Name = "textBoxSpreizungKV1";
            this.textBoxSpreizungKV1.Nachkommastellen = 0;
            this.textBoxSpreizungKV1.Size = new System.Drawing.Size(56, 20);
            this.textBoxSpreizungKV1.TabIndex = 13;
            this.textBoxSpreizungKV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSpreizungKV1.TextStandard = null;
            // 
            // textBoxSpreizungKV2
            // 
            this.textBoxSpreizungKV2.Fehlermeldung = null;
            this.textBoxSpreizungKV2.Location = new System.Drawing.Point(304, 56);
            this.textBoxSpreizungKV2.MaxValue = null;
            this.textBoxSpreizungKV2.MinValue = null;
            this.textBoxSpreizungKV2.Name = "textBoxSpreizungKV2";
            this.textBoxSpreizungKV2.Nachkommastellen = 0;
            this.textBoxSpreizungKV2.Size = new System.Drawing.Size(56, 20);
            this.textBoxSpreizungKV2.TabIndex = 14;
            this.textBoxSpreizungKV2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSpreizungKV2.TextStandard = null;
            // 
            // textBoxSpreizungKV3
            // 
            this.textBoxSpreizungKV3.Fehlermeldung = null;
            this.textBoxSpreizungKV3.Location = new System.Drawing.Point(304, 80);
            this.textBoxSpreizungKV3.MaxValue = null;
            this.textBoxSpreizungKV3.MinValue = null;
            this.textBoxSpreizungKV3.Name = "textBoxSpreizungKV3";
            this.textBoxSpreizungKV3.Nachkommastellen = 0;
            this.textBoxSpreizungKV3.Size = new System.Drawing.Size(56, 20);
            this.textBoxSpreizungKV3.TabIndex = 15;
            this.textBoxSpreizungKV3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSpreizungKV3.TextStandard = null;
            // 
            // groupBoxZusatzmaßnahmen
            // 
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label32);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxGrundwasserabsenkung);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label33);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxFahrbahnunterpressung);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label34);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxZusatzmeter);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label35);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxHandschachtungen);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label36);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxLeitungenHaubenkanal);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label37);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxHaubenkanal);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.label38);
            this.groupBoxZusatzmaßnahmen.Controls.Add(this.textBoxLeitungenGeb);
            this.groupBoxZusatzmaßnahmen.Location = new System.Drawing.Point(678, 168);
            this.groupBoxZusatzmaßnahmen.Name = "groupBoxZusatzmaßnahmen";
            this.groupBoxZusatzmaßnahmen.Size = new System.Drawing.Size(392, 196);
            this.groupBoxZusatzmaßnahmen.TabIndex = 6;
            this.groupBoxZusatzmaßnahmen.TabStop = false;
            this.groupBoxZusatzmaßnahmen.Text = "Zusatzmaßnahmen und Demontage";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 20);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(280, 20);
            this.label32.TabIndex = 0;
            this.label32.Text = "Grundwasserabsenkung [Stück]:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxGrundwasserabsenkung
            // 
            this.textBoxGrundwasserabsenkung.Fehlermeldung = null;
            this.textBoxGrundwasserabsenkung.Location = new System.Drawing.Point(296, 20);
            this.textBoxGrundwasserabsenkung.MaxValue = null;
            this.textBoxGrundwasserabsenkung.MinValue = null;
            this.textBoxGrundwasserabsenkung.Name = "textBoxGrundwasserabsenkung";
            this.textBoxGrundwasserabsenkung.Nachkommastellen = 0;
            this.textBoxGrundwasserabsenkung.Size = new System.Drawing.Size(56, 20);
            this.textBoxGrundwasserabsenkung.TabIndex = 1;
            this.textBoxGrundwasserabsenkung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxGrundwasserabsenkung.TextStandard = "";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 44);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(280, 20);
            this.label33.TabIndex = 2;
            this.label33.Text = "Fahrbahnunterpressungen [Stück]:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFahrbahnunterpressung
            // 
            this.textBoxFahrbahnunterpressung.Fehlermeldung = null;
            this.textBoxFahrbahnunterpressung.Location = new System.Drawing.Point(296, 44);
            this.textBoxFahrbahnunterpressung.MaxValue = null;
            this.textBoxFahrbahnunterpressung.MinValue = null;
            this.textBoxFahrbahnunterpressung.Name = "textBoxFahrbahnunterpressung";
            this.textBoxFahrbahnunterpressung.Nachkommastellen = 0;
            this.textBoxFahrbahnunterpressung.Size = new System.Drawing.Size(56, 20);
            this.textBoxFahrbahnunterpressung.TabIndex = 3;
            this.textBoxFahrbahnunterpressung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFahrbahnunterpressung.TextStandard = "";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 68);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(280, 20);
            this.label34.TabIndex = 4;
            this.label34.Text = "Zusatzmeter f. Fahrbahnunterpressungen [Trm]:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxZusatzmeter
            // 
            this.textBoxZusatzmeter.Fehlermeldung = null;
            this.textBoxZusatzmeter.Location = new System.Drawing.Point(296, 68);
            this.textBoxZusatzmeter.MaxValue = null;
            this.textBoxZusatzmeter.MinValue = null;
            this.textBoxZusatzmeter.Name = "textBoxZusatzmeter";
            this.textBoxZusatzmeter.Nachkommastellen = 0;
            this.textBoxZusatzmeter.Size = new System.Drawing.Size(56, 20);
            this.textBoxZusatzmeter.TabIndex = 5;
            this.textBoxZusatzmeter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxZusatzmeter.TextStandard = "";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 92);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(280, 20);
            this.label35.TabIndex = 6;
            this.label35.Text = "Handschachtungen [Stück]:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHandschachtungen
            // 
            this.textBoxHandschachtungen.Fehlermeldung = null;
            this.textBoxHandschachtungen.Location = new System.Drawing.Point(296, 92);
            this.textBoxHandschachtungen.MaxValue = null;
            this.textBoxHandschachtungen.MinValue = null;
            this.textBoxHandschachtungen.Name = "textBoxHandschachtungen";
            this.textBoxHandschachtungen.Nachkommastellen = 0;
            this.textBoxHandschachtungen.Size = new System.Drawing.Size(56, 20);
            this.textBoxHandschachtungen.TabIndex = 7;
            this.textBoxHandschachtungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHandschachtungen.TextStandard = "";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 116);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(280, 20);
            this.label36.TabIndex = 8;
            this.label36.Text = "Altleitungen im Haubenkanal [Trm]:";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLeitungenHaubenkanal
            // 
            this.textBoxLeitungenHaubenkanal.Fehlermeldung = null;
            this.textBoxLeitungenHaubenkanal.Location = new System.Drawing.Point(296, 116);
            this.textBoxLeitungenHaubenkanal.MaxValue = null;
            this.textBoxLeitungenHaubenkanal.MinValue = null;
            this.textBoxLeitungenHaubenkanal.Name = "textBoxLeitungenHaubenkanal";
            this.textBoxLeitungenHaubenkanal.Nachkommastellen = 1;
            this.textBoxLeitungenHaubenkanal.Size = new System.Drawing.Size(56, 20);
            this.textBoxLeitungenHaubenkanal.TabIndex = 9;
            this.textBoxLeitungenHaubenkanal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeitungenHaubenkanal.TextStandard = "";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 140);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(280, 20);
            this.label37.TabIndex = 10;
            this.label37.Text = "Haubenkanal [Trm]:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHaubenkanal
            // 
            this.textBoxHaubenkanal.Fehlermeldung = null;
            this.textBoxHaubenkanal.Location = new System.Drawing.Point(296, 140);
            this.textBoxHaubenkanal.MaxValue = null;
            this.textBoxHaubenkanal.MinValue = null;
            this.textBoxHaubenkanal.Name = "textBoxHaubenkanal";
            this.textBoxHaubenkanal.Nachkommastellen = 1;
            this.textBoxHaubenkanal.Size = new System.Drawing.Size(56, 20);
            this.textBoxHaubenkanal.TabIndex = 11;
            this.textBoxHaubenkanal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHaubenkanal.TextStandard = "";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 164);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(280, 20);
            this.label38.TabIndex = 12;
            this.label38.Text = "Leitungen im Gebäude [Trm]:";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLeitungenGeb
            // 
            this.textBoxLeitungenGeb.Fehlermeldung = null;
            this.textBoxLeitungenGeb.Location = new System.Drawing.Point(296, 164);
            this.textBoxLeitungenGeb.MaxValue = null;
            this.textBoxLeitungenGeb.MinValue = null;
            this.textBoxLeitungenGeb.Name = "textBoxLeitungenGeb";
            this.textBoxLeitungenGeb.Nachkommastellen = 1;
            this.textBoxLeitungenGeb.Size = new System.Drawing.Size(56, 20);
            this.textBoxLeitungenGeb.TabIndex = 13;
            this.textBoxLeitungenGeb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeitungenGeb.TextStandard = "";
            // 
            // InlayNetzdaten
            // 
            this.Controls.Add(this.groupBoxZusatzmaßnahmen);
            this.Controls.Add(this.groupBoxKV);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.alarmBalken1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayNetzdaten";
            this.Load += new System.EventHandler(this.InlayNetzdaten_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.button2, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
            this.Controls.SetChildIndex(this.alarmBalken1, 0);
            this.Controls.SetChildIndex(this.groupBox6, 0);
            this.Controls.SetChildIndex(this.groupBoxKV, 0);
            this.Controls.SetChildIndex(this.groupBoxZusatzmaßnahmen, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBoxS5.ResumeLayout(false);
            this.groupBoxS5.PerformLayout();
            this.groupBoxS4.ResumeLayout(false);
            this.groupBoxS4.PerformLayout();
            this.groupBoxS3.ResumeLayout(false);
            this.groupBoxS3.PerformLayout();
            this.groupBoxS2.ResumeLayout(false);
            this.groupBoxS2.PerformLayout();
            this.groupBoxS1.ResumeLayout(false);
            this.groupBoxS1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBoxKV.ResumeLayout(false);
            this.groupBoxKV.PerformLayout();
            this.groupBoxZusatzmaßnahmen.ResumeLayout(false);
            this.groupBoxZusatzmaßnahmen.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region Kontext: Steuerung
		/// <summary>
		/// Aufbereitung nach der Dateneingabe
		/// </summary>
		private void updateButtons()
		{
			#region Netzstrang: alle Stränge durchlaufen
			// anzahl counts the checked strand boxes. Each strand's row is enabled or disabled in
			// the same pass, so rows and count always agree after this method.
			int anzahl = 0;
			if (checkBoxAktivS1.Checked)
			{
				anzahl++;
				enableStrang(1);
			}
			else disableStrang(1);

			if (checkBoxAktivS2.Checked)
			{
				anzahl++;
				enableStrang(2);
			}
			else disableStrang(2);

			if (checkBoxAktivS3.Checked)
			{
				anzahl++;
				enableStrang(3);
			}
			else disableStrang(3);

			if (checkBoxAktivS4.Checked)
			{
				anzahl++;
				enableStrang(4);
			}
			else disableStrang(4);

			if (checkBoxAktivS5.Checked)
			{
				anzahl++;
				enableStrang(5);
			}
			else disableStrang(5);

			#endregion

			// The count goes into the read-only strand field, which is where calc() and
			// textBoxStränge_Validated read the number of active strands from.
			this.textBoxStränge.Text = anzahl.ToString();
			this.begründungstextZuschlag.Enabled = Convert.ToDouble(this.textBoxZuschlag.Text) > Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag");

			// A disabled surcharge field forces the justification off regardless of the comparison
			// above. The field is disabled when the bus cable choice is "ohne".
			if (!this.textBoxZuschlag.Enabled)
			{
				this.begründungstextZuschlag.Enabled = false;
			}

			// Dämmreihe can have no selection when the stored text is not one of the list entries,
			// so the comparison runs only when an item is selected.
			if (this.comboBoxDämmreihe.SelectedItem != null)
			{
				this.begründungstextKMR.Enabled = this.comboBoxDämmreihe.SelectedItem.ToString() != Stammdaten.getVorschlagstext("standardWVNDämmreihe");
			}

			// Unlike the other two justifications, this one compares against the literal text
			// "0,8" rather than a Stammdaten proposal.
			this.begründungstextErdüberdeckung.Enabled = this.comboBoxErdreichüberdeckung.SelectedItem.ToString() != "0,8";

			// With "ohne" the connection count and surcharge fields are both disabled and removed
			// from the tab order. save() then stores the connection count as NaN because the field
			// is disabled.
			if (this.comboBoxBuskabel.SelectedItem.ToString() == "ohne")
			{
				// The chained assignment sets TabStop first and then assigns the same value to
				// Enabled.
				this.textBoxVerbindungen.Enabled = this.textBoxVerbindungen.TabStop = false;
				this.textBoxZuschlag.Enabled = this.textBoxZuschlag.TabStop = false;
			}
			else
			{
				this.textBoxVerbindungen.Enabled = this.textBoxVerbindungen.TabStop = true;
				this.textBoxZuschlag.Enabled = this.textBoxZuschlag.TabStop = true;
			}
		}
		#endregion
		#region Kontext: Dateneingabe

		/// <summary>
		/// Doppelklick auf Förderhöhe Kompaktverteiler 1
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void textBoxFörderhöheKV1_DoubleClick(object sender, System.EventArgs e)
		{
            // Copies the spread typed in the box into distributor 0 before the helper opens, so
            // the helper works with the current entry. An empty or unreadable entry becomes NaN.
            base.curProjekt.kompaktverteiler[0].spreizung = zuZahl(this.textBoxSpreizungKV1.Text);
            // The helper receives the distributor object itself. Any change it makes to spreizung
            // is visible here afterwards.
            HilfsformularFörderhöhe hf = new HilfsformularFörderhöhe(base.curProjekt.kompaktverteiler[0]);
            // While the helper is open, each value it reports is written into the pump-head box
            // through FörderhöheGeändertKV1.
            hf.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertKV1);
            // Centres the helper over this page using the grandparent's screen position. For
            // example, with a grandparent Left of 100, Width 1080 and helper width 400, Left
            // becomes 100 + 340 = 440.
            hf.Left = base.Parent.Parent.Left + (this.Width - hf.Width) / 2;
            hf.Top = base.Parent.Parent.Top + (this.Height - hf.Height) / 2;
			// Only on OK is the spread read back from the distributor into the box. Cancel leaves
			// the box unchanged, although spreizung was already overwritten above.
			if (hf.ShowDialog(this) == DialogResult.OK)
				this.textBoxSpreizungKV1.Text = base.curProjekt.kompaktverteiler[0].spreizung.ToString();
		}

		/// <summary>
		/// Doppelklick auf Förderhöhe Kompaktverteiler 2
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void textBoxFörderhöheKV2_DoubleClick(object sender, System.EventArgs e)
		{
            // Same sequence as distributor 1, using slot 1 and the KV2 boxes.
            base.curProjekt.kompaktverteiler[1].spreizung = zuZahl(this.textBoxSpreizungKV2.Text);
            HilfsformularFörderhöhe hf = new HilfsformularFörderhöhe(base.curProjekt.kompaktverteiler[1]);
            hf.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertKV2);
            hf.Left = base.Parent.Parent.Left + (this.Width - hf.Width) / 2;
            hf.Top = base.Parent.Parent.Top + (this.Height - hf.Height) / 2;
			if (hf.ShowDialog(this) == DialogResult.OK)
				this.textBoxSpreizungKV2.Text = base.curProjekt.kompaktverteiler[1].spreizung.ToString();
		}

		/// <summary>
		/// Doppelklick auf Förderhöhe Kompaktverteiler 3
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void textBoxFörderhöheKV3_DoubleClick(object sender, System.EventArgs e)
		{
            // Same sequence as distributor 1, using slot 2 and the KV3 boxes.
            base.curProjekt.kompaktverteiler[2].spreizung = zuZahl(this.textBoxSpreizungKV3.Text);
            HilfsformularFörderhöhe hf = new HilfsformularFörderhöhe(base.curProjekt.kompaktverteiler[2]);
            hf.OnVChanged += new HilfsformularVorlage.VChanged(FörderhöheGeändertKV3);
            hf.Left = base.Parent.Parent.Left + (this.Width - hf.Width) / 2;
            hf.Top = base.Parent.Parent.Top + (this.Height - hf.Height) / 2;
			if (hf.ShowDialog(this) == DialogResult.OK)
				this.textBoxSpreizungKV3.Text = base.curProjekt.kompaktverteiler[2].spreizung.ToString();
		}

		/// <summary>
		/// Callback from the pump-head helper. The value is formatted with the current culture, the
		/// same culture save() uses to parse it back through zuZahl.
		/// </summary>
		private void FörderhöheGeändertKV1(object sender, double dbl)
		{
			this.textBoxFörderhöheKV1.Text = dbl.ToString();
		}

		/// <summary>
		/// Callback for distributor 2's pump-head box.
		/// </summary>
		private void FörderhöheGeändertKV2(object sender, double dbl)
		{
			this.textBoxFörderhöheKV2.Text = dbl.ToString();
		}

		/// <summary>
		/// Callback for distributor 3's pump-head box.
		/// </summary>
		private void FörderhöheGeändertKV3(object sender, double dbl)
		{
			this.textBoxFörderhöheKV3.Text = dbl.ToString();
		}

		/// <summary>
		/// Text eines Zahlenfeldes als Zahl; leer oder unlesbar gibt NaN.
		/// </summary>
		private static double zuZahl(string text)
		{
			try
			{
				return Convert.ToDouble(text);
			}
			catch (Exception)
			{
				// A FormatException from empty or non-numeric text and an OverflowException from a
				// too-large number both end up here as NaN.
				return double.NaN;
			}
		}

		/// <summary>
		/// Sichern der eingegebenen Daten.
		/// </summary>
		/// <returns>Erfolgreiches Sichern.</returns>
		private bool save()
		{
			#region Netzdaten
			// All values go into the working copy tempWvn. The project's wvn is replaced only in
			// buttonOk_Click, so an aborted save leaves wvn as it was.
			WVN wvn = base.curProjekt.tempWvn;

			// This field and the Dämmreihe, surcharge and tvmax fields are parsed without a try
			// block, unlike the spread and connection-count fields.
			wvn.mittlereErdüberdeckung = Convert.ToDouble(this.comboBoxErdreichüberdeckung.Text);
			wvn.bodenklasse = this.comboBoxBodenklasse.Text;
			// Leere Felder der Zusatzmaßnahmen bleiben NaN (nicht eingegeben).
			wvn.grundwasserabsenkung = zuZahl(this.textBoxGrundwasserabsenkung.Text);
			wvn.fahrbahnunterpressung = zuZahl(this.textBoxFahrbahnunterpressung.Text);
			wvn.zusatzmeter = zuZahl(this.textBoxZusatzmeter.Text);
			wvn.handschachtungen = zuZahl(this.textBoxHandschachtungen.Text);
			wvn.leitungenHaubenkanal = zuZahl(this.textBoxLeitungenHaubenkanal.Text);
			wvn.haubenkanal = zuZahl(this.textBoxHaubenkanal.Text);
			wvn.leitungenGeb = zuZahl(this.textBoxLeitungenGeb.Text);

			// The insulation series is compared with the stored one. Only a real change resets
			// zuschlägeD to NaN; re-saving the same series keeps the stored surcharges.
			double d = Convert.ToDouble(this.comboBoxDämmreihe.Text);

			if (d != wvn.dämmreihe)
			{
				wvn.zuschlägeD = double.NaN;
				wvn.dämmreihe = d;
			}

			// The bus cable text is stored as shown, one of the entries added in the load handler
			// ("ohne", "LWL", "Cu").
			wvn.buskabel = this.comboBoxBuskabel.Text;

			try
			{
				// Text equal to TextStandard means the user kept the computed proposal. NaN is
				// stored in that case, so the proposal is recomputed rather than frozen as a user
				// value.
				if (this.textBoxVerbindungen.Text == this.textBoxVerbindungen.TextStandard)
				{
					wvn.verbindungseinrichtungenAnzahl = double.NaN;
				}
				else
				{
					wvn.verbindungseinrichtungenAnzahl = Convert.ToDouble(textBoxVerbindungen.Text);
				}
			}
			catch (Exception)
			{
				wvn.verbindungseinrichtungenAnzahl = double.NaN;
			}
			// A disabled field (bus cable "ohne") always stores NaN, overriding whatever was
			// parsed above.
			if (!this.textBoxVerbindungen.Enabled)
			{
				wvn.verbindungseinrichtungenAnzahl = double.NaN;
			}

			wvn.zuschlag = Convert.ToDouble(this.textBoxZuschlag.Text);
			#endregion

			#region Netzstrangdaten

			/* Vergleich, ob die Spreizung eines Stranges geändert wurde, 
			 * anzDt zählt die geänderten Spreizungen.
			 */
			int anzDt = 0;

            #region Strang 1
            // The stored inactive flag is the inverse of the strand's Aktiv box.
            if (this.checkBoxAktivS1.Checked)
			    wvn.stränge[0].inaktiv = false;
			else wvn.stränge[0].inaktiv = true;

			// Strand 1 is index 0 in stränge; the five strand blocks map S1..S5 to indexes 0..4.
			wvn.stränge[0].bez				= this.textBoxBezeichnungS1.Text;
			// tvMax is parsed without a try block, so non-numeric text throws out of save().
			wvn.stränge[0].tvMax            = Convert.ToDouble(this.textBoxtvmaxS1.Text);

			// A change is counted only when a previous spread existed (not NaN). For example, an
			// old value of 30 and a new value of 20 adds 1 to anzDt, while a first-time entry adds
			// nothing.
			try
			{
				// Spreizung
				double tempdt = Convert.ToDouble(this.comboBoxSpreizungS1.Text);

				// Vergleich
				if ((tempdt != wvn.stränge[0].dt) && (!double.IsNaN(wvn.stränge[0].dt)))
				{
					// Spreizung hat sich geändert
					anzDt++;
				}

				wvn.stränge[0].dt = tempdt;
			}
			catch (Exception)
			{
				// Unparsable spread text stores NaN and is not counted as a change.
				wvn.stränge[0].dt = double.NaN;
			}

			// The moisture-monitoring flag is stored even for inactive strands.
			wvn.stränge[0].feuchteüberwachung = this.checkBoxFeuchteS1.Checked;
            #endregion

            #region Strang 2
            // Strand 2 follows the same steps as strand 1, using index 1.
            if (this.checkBoxAktivS2.Checked)
			    wvn.stränge[1].inaktiv = false;
			else wvn.stränge[1].inaktiv = true;

			// Strand 2's name is stored exactly as typed.
			wvn.stränge[1].bez				= this.textBoxBezeichnungS2.Text;
			// Strand 2's tvMax is parsed without a try block, so non-numeric text throws out of
			// save().
			wvn.stränge[1].tvMax			= Convert.ToDouble(this.textBoxtvmaxS2.Text);

			try
			{
				// Spreizung
				double tempdt = Convert.ToDouble(this.comboBoxSpreizungS2.Text);

				// Vergleich
				if ((tempdt != wvn.stränge[1].dt) && (!double.IsNaN(wvn.stränge[1].dt)))
				{
					// Spreizung hat sich geändert
					anzDt++;
				}

				// Strand 2 counts as changed only if its old spread was not NaN and differs from
				// the new one.
				wvn.stränge[1].dt = tempdt;
			}
			catch (Exception)
			{
				// Unparsable strand 2 spread text stores NaN and is not counted.
				wvn.stränge[1].dt = double.NaN;
			}

			// Strand 2's moisture-monitoring flag is stored even when the strand is inactive.
			wvn.stränge[1].feuchteüberwachung = this.checkBoxFeuchteS2.Checked;
            #endregion

            #region Strang 3
            // Strand 3 follows the same steps as strand 1, using index 2.
            if (this.checkBoxAktivS3.Checked)
			    wvn.stränge[2].inaktiv = false;
			else wvn.stränge[2].inaktiv = true;

			wvn.stränge[2].bez				= this.textBoxBezeichnungS3.Text;
			// Strand 3's tvMax is parsed without a try block, so non-numeric text throws out of
			// save().
			wvn.stränge[2].tvMax			= Convert.ToDouble(this.textBoxtvmaxS3.Text);

			try
			{
				// Spreizung
				double tempdt = Convert.ToDouble(this.comboBoxSpreizungS3.Text);

				// Vergleich
				if ((tempdt != wvn.stränge[2].dt) && (!double.IsNaN(wvn.stränge[2].dt)))
				{
					// Spreizung hat sich geändert
					anzDt++;
				}

				// Strand 3 counts as changed only if its old spread was not NaN and differs from
				// the new one.
				wvn.stränge[2].dt = tempdt;
			}
			catch (Exception)
			{
				// Unparsable strand 3 spread text stores NaN and is not counted.
				wvn.stränge[2].dt = double.NaN;
			}

			wvn.stränge[2].feuchteüberwachung = this.checkBoxFeuchteS3.Checked;
            #endregion

            #region Strang 4
            // Strand 4 follows the same steps as strand 1, using index 3.
            if (this.checkBoxAktivS4.Checked)
			    wvn.stränge[3].inaktiv = false;
			else wvn.stränge[3].inaktiv = true;

			wvn.stränge[3].bez				= this.textBoxBezeichnungS4.Text;
			// Strand 4's tvMax is parsed without a try block, so non-numeric text throws out of
			// save().
			wvn.stränge[3].tvMax			= Convert.ToDouble(this.textBoxtvmaxS4.Text);

			try
			{
				// Spreizung
				double tempdt = Convert.ToDouble(this.comboBoxSpreizungS4.Text);

				// Vergleich
				if ((tempdt != wvn.stränge[3].dt) && (!double.IsNaN(wvn.stränge[3].dt)))
				{
					// Spreizung hat sich geändert
					anzDt++;
				}

				// Strand 4 counts as changed only if its old spread was not NaN and differs from
				// the new one.
				wvn.stränge[3].dt = tempdt;
			}
			catch (Exception)
			{
				// Unparsable strand 4 spread text stores NaN and is not counted.
				wvn.stränge[3].dt = double.NaN;
			}

			wvn.stränge[3].feuchteüberwachung = this.checkBoxFeuchteS4.Checked;
            #endregion

            #region Strang 5
            // Strand 5 follows the same steps as strand 1, using index 4.
            if (this.checkBoxAktivS5.Checked)
			    wvn.stränge[4].inaktiv = false;
			else wvn.stränge[4].inaktiv = true;

			wvn.stränge[4].bez				= this.textBoxBezeichnungS5.Text;
			// Strand 5's tvMax is parsed without a try block, so non-numeric text throws out of
			// save().
			wvn.stränge[4].tvMax			= Convert.ToDouble(this.textBoxtvmaxS5.Text);

			try
			{
				// Spreizung
				double tempdt = Convert.ToDouble(this.comboBoxSpreizungS5.Text);

				// Vergleich
				if ((tempdt != wvn.stränge[4].dt) && (!double.IsNaN(wvn.stränge[4].dt)))
				{
					// Spreizung hat sich geändert
					anzDt++;
				}

				// Strand 5 counts as changed only if its old spread was not NaN and differs from
				// the new one.
				wvn.stränge[4].dt = tempdt;
			}
			catch (Exception)
			{
				// Unparsable strand 5 spread text stores NaN and is not counted.
				wvn.stränge[4].dt = double.NaN;
			}

			wvn.stränge[4].feuchteüberwachung = this.checkBoxFeuchteS5.Checked;
            #endregion

			#endregion

			#region Kompaktverteiler
			// The distributor entries live on the project itself, not in tempWvn. They are written
			// directly and are not part of the clone made on OK.
			Kompaktverteiler[] kv = base.curProjekt.kompaktverteiler;

			if (this.checkBoxAktivKV1.Checked)
				kv[0].inaktiv = false;
			else kv[0].inaktiv = true;
			// Blank distributor fields are stored as NaN through zuZahl.
			kv[0].prozent = zuZahl(this.textBoxProzentKV1.Text);
			kv[0].förderhöhe = zuZahl(this.textBoxFörderhöheKV1.Text);
			kv[0].spreizung = zuZahl(this.textBoxSpreizungKV1.Text);

			if (this.checkBoxAktivKV2.Checked)
				kv[1].inaktiv = false;
			else kv[1].inaktiv = true;
			kv[1].prozent = zuZahl(this.textBoxProzentKV2.Text);
			kv[1].förderhöhe = zuZahl(this.textBoxFörderhöheKV2.Text);
			kv[1].spreizung = zuZahl(this.textBoxSpreizungKV2.Text);

			if (this.checkBoxAktivKV3.Checked)
				kv[2].inaktiv = false;
			else kv[2].inaktiv = true;
			kv[2].prozent = zuZahl(this.textBoxProzentKV3.Text);
			kv[2].förderhöhe = zuZahl(this.textBoxFörderhöheKV3.Text);
			kv[2].spreizung = zuZahl(this.textBoxSpreizungKV3.Text);

			// The pump-before-distributor flag is also stored on the project directly.
			base.curProjekt.pumpeVorKV = this.checkBoxPumpeVorKV.Checked;
			#endregion
            // One changed spread and several changed spreads get different wording. Cancel makes
            // save() return false, although tempWvn and the distributor entries already hold the
            // new values at that point.
            if (anzDt == 1)
            {
                if (MessageBox.Show("Sie haben die Temperaturspreizung eines Stranges geändert! Überprüfen Sie daher bitte die Teilstreckendaten.", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return false;
            }
            if (anzDt > 1)
            {
                if (MessageBox.Show("Sie haben die Temperaturspreizung mehrerer Stränge geändert! Überprüfen Sie daher bitte die Teilstreckendaten.", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return false;
            }

			// Returned only when no confirmation was shown or the user answered OK.
			return true;
		}

		/// <summary>
		/// OK
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			#region Speichern Netzdaten und Stranginformationen
			// If the user cancels the spread confirmation, nothing is committed and the page stays
			// open.
			if (!save())
			{
				return;
			}
			#endregion

			// cleanup() runs on all three justification controls, whether or not they are enabled.
			this.begründungstextKMR.cleanup();
			this.begründungstextZuschlag.cleanup();
			this.begründungstextErdüberdeckung.cleanup();
			
			// Any bus cable choice other than "ohne" shows the note about cable length before the
			// commit.
			if (this.comboBoxBuskabel.Text != "ohne")
			{
				MessageBox.Show("Die gesamte Buskabellänge errechnet sich vom Programm nur über die Rohrtrasse. Es werden vom Programm keine Tiefbaukosten zur Verlegung von Buskabel berücksichtigt. Notwendige Längen- und Kostenänderungen sind in der Infrastruktur zu bearbeiten!");
			}

			// The committed network is a clone of the working copy, so later edits to tempWvn do
			// not reach wvn.
			Projekt destProj = base.curProjekt;
			destProj.wvn = (WVN)destProj.tempWvn.Clone();

			#region Fremdschlüsselfehler "Hausstationen" korrigieren
			// Walks all five strands of the new copy and replaces each house-station reference
			// with the project's own Hausstation that has the same gebnr and whnr. If no station
			// matches, the old reference stays.
			for (int s=0; s<5; s++)
			{
				foreach (WVNTeilstrecke wvnts in destProj.wvn.stränge[s].teilstrecken)
				{
					if (wvnts.hs != null)
					{
						string gebnr = wvnts.hs.gebnr;
						int whnr = wvnts.hs.whnr;

						foreach (Hausstation h in destProj.hausstationen)
						{
							if ((gebnr == h.gebnr) && (whnr == h.whnr))
							{
								wvnts.hs = h;
								break;
							}
						}
					}

					// Neighbour references tsA and tsB are matched by nr within the same strand of
					// the new copy, so they point at segments inside wvn rather than at objects
					// outside it.
					if (wvnts.tsA != null)
					{
						double nr = wvnts.tsA.nr;

						foreach (WVNTeilstrecke ts in destProj.wvn.stränge[s].teilstrecken)
						{
							if (ts.nr == nr)
							{
								wvnts.tsA = ts;
								break;
							}
						}
					}

					if (wvnts.tsB != null)
					{
						double nr = wvnts.tsB.nr;

						foreach (WVNTeilstrecke ts in destProj.wvn.stränge[s].teilstrecken)
						{
							if (ts.nr == nr)
							{
								wvnts.tsB = ts;
								break;
							}
						}
					}
				}
			}
			#endregion

			// The page is disposed before the loss recalculation. The two calls below use only the
			// project, not any control.
			base.Dispose();

			// The loss is recomputed on the committed wvn, and the project is then marked as
			// modified.
			base.curProjekt.wvn.calcVerlustleistung();
			base.curProjekt.setModified();
		}
		#endregion
		#region Kontext: Berechnung
		/// <summary>
		/// Kalkulation Gesamtlänge Trasse, Strangverluste und Strangdruckverluste
		/// </summary>
		private void calc()
		{
			if (!this.afterLoad)
			{
				//beim ersten Aufruf von InlayNetzdaten() muss die 
				//Kalkulation noch nicht durchgeführt werden
				return;
			}

			// Running totals in metres for new-build and existing route, summed in two separate
			// passes.
			double trseMNeu = 0d; // [m]
			double trseMVorh = 0d; // [m]

			int maxStr = Convert.ToInt32(this.textBoxStränge.Text);
			Projekt proj = base.curProjekt;

			#region Trassenmeter (neu / vorhanden)
			// The nested conditions reduce to "strand i's box is checked": each level tests its
			// box only when i equals its index. For i = 2, the first two tests pass because i is
			// not 0 or 1, and the third requires checkBoxAktivS3.
			for (int i=0; i<5; i++)
			{
				if ((i!=0)||(this.checkBoxAktivS1.Checked))
				{
					if ((i!=1)||(this.checkBoxAktivS2.Checked))
					{
						if ((i!=2)||(this.checkBoxAktivS3.Checked))
						{
							if ((i!=3)||(this.checkBoxAktivS4.Checked))
							{
								if ((i!=4)||(this.checkBoxAktivS5.Checked))
								{
									// (Teil-)strecke und gesamte Trasse aufsummieren
									try
									{
										// Any exception while enumerating segments or reading
										// route metres ends that strand's sum silently, keeping
										// what was already added.
										foreach (WVNTeilstrecke ts in proj.tempWvn.stränge[i].teilstrecken)
										{
											// Only new-build segments count here; segments whose
											// route metres are NaN are skipped.
											if (ts.neubau)
											{
												double d = ts.getTrassenmeter();

												if (!double.IsNaN(d))
													trseMNeu = trseMNeu + d;
											}
										}
									}
									catch (Exception) {}
								}
							}
						}
					}
				}
			}

			// Ausgabe
			this.textBoxTrassenmeterNeubau.Text = trseMNeu.ToString();

			// (Teil-)strecke und gesamte Trasse aufsummieren
			for (int i=0; i<5; i++)
			{
				// Second pass with the same strand filter, summing only existing (non-new-build)
				// segments into trseMVorh.
				if ((i!=0)||(this.checkBoxAktivS1.Checked))
				{
					if ((i!=1)||(this.checkBoxAktivS2.Checked))
					{
						if ((i!=2)||(this.checkBoxAktivS3.Checked))
						{
							if ((i!=3)||(this.checkBoxAktivS4.Checked))
							{
								if ((i!=4)||(this.checkBoxAktivS5.Checked))
								{
									// (Teil-)strecke und gesamte Trasse aufsummieren
									try
									{
										foreach (WVNTeilstrecke ts in proj.tempWvn.stränge[i].teilstrecken)
										{
											if (!ts.neubau)
											{
												double d = ts.getTrassenmeter();

												if (!double.IsNaN(d))
													trseMVorh = trseMVorh + d;
											}
										}
									}
									catch (Exception) {}
								}
							}
						}
					}
				}
			}

			// Ausgabe
			this.textBoxTrassenmeterVorhanden.Text = trseMVorh.ToString();

			#endregion
			#region Netzleistung
			// Strand power is taken from the working copy for active strands only.
			if (this.checkBoxAktivS1.Checked)
			{
                this.textBoxLeistungS1.Text = proj.tempWvn.stränge[0].getLeistung().ToString();
			}
			if (this.checkBoxAktivS2.Checked)
			{
                this.textBoxLeistungS2.Text = proj.tempWvn.stränge[1].getLeistung().ToString();
			}
			if (this.checkBoxAktivS3.Checked)
			{
                this.textBoxLeistungS3.Text = proj.tempWvn.stränge[2].getLeistung().ToString();
			}
			if (this.checkBoxAktivS4.Checked)
			{
                this.textBoxLeistungS4.Text = proj.tempWvn.stränge[3].getLeistung().ToString();
			}
			if (this.checkBoxAktivS5.Checked)
			{
                this.textBoxLeistungS5.Text = proj.tempWvn.stränge[4].getLeistung().ToString();
			}

			#endregion
			#region Strangverluste
			// For each segment of an active strand, the loss lookup uses the stored DN. If DN is
			// NaN, the first possible DN is looked up from the segment heat demand and the spread.
			if (this.checkBoxAktivS1.Checked)
			{
				double verlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[0].teilstrecken)
				{
					double dn = wvnts.dn;
					if (Double.IsNaN(dn))
					{
						// DN noch nicht gesetzt, also erst-möglicher DN
						double wl = wvnts.getQTS();
						// The spread and Dämmreihe texts are parsed with Convert.ToInt32, which
						// throws on non-integer text; nothing in this section catches it.
						int dt = Convert.ToInt32(this.comboBoxSpreizungS1.Text);

						dn = Stammdaten.getNenndurchmesserTS(wvnts.art, wl, dt);
					}

					double wv = Stammdaten.getWärmeverlust(Convert.ToInt32(this.comboBoxDämmreihe.Text), 
						Convert.ToInt32(this.comboBoxSpreizungS1.Text), dn, wvnts.neubau, wvnts.typ);

					// The lookup value is multiplied by route metres and divided by 1000 before
					// summing. For example, 25 × 40 m = 1000 adds 1.0 to the strand loss.
					wv = wv * wvnts.getTrassenmeter();

					verlust = verlust + (wv / 1000d);
				}

				// Ausgabe
				this.textBoxVerlustS1.Text = verlust.ToString();
			}
			// Strand 2 loss: the same lookup and sum as strand 1, using strand 2's spread.
			if (this.checkBoxAktivS2.Checked)
			{
				double verlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[1].teilstrecken)
				{
					double dn = wvnts.dn;
					if (Double.IsNaN(dn))
					{
						// DN noch nicht gesetzt, also erst-möglicher DN
						double wl = wvnts.getQTS();
						int dt = Convert.ToInt32(this.comboBoxSpreizungS2.Text);

						dn = Stammdaten.getNenndurchmesserTS(wvnts.art, wl, dt);
					}

					double wv = Stammdaten.getWärmeverlust(Convert.ToInt32(this.comboBoxDämmreihe.Text), 
						Convert.ToInt32(this.comboBoxSpreizungS2.Text), dn, wvnts.neubau, wvnts.typ);

					wv = wv * wvnts.getTrassenmeter();

					verlust = verlust + (wv / 1000d);
				}

				// Ausgabe
				this.textBoxVerlustS2.Text = verlust.ToString();
			}
			// Strand 3 loss: the same lookup and sum as strand 1, using strand 3's spread.
			if (this.checkBoxAktivS3.Checked)
			{
				double verlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[2].teilstrecken)
				{
					double dn = wvnts.dn;
					if (Double.IsNaN(dn))
					{
						// DN noch nicht gesetzt, also erst-möglicher DN
						double wl = wvnts.getQTS();
						int dt = Convert.ToInt32(this.comboBoxSpreizungS3.Text);

						dn = Stammdaten.getNenndurchmesserTS(wvnts.art, wl, dt);
					}

					double wv = Stammdaten.getWärmeverlust(Convert.ToInt32(this.comboBoxDämmreihe.Text), 
						Convert.ToInt32(this.comboBoxSpreizungS3.Text), dn, wvnts.neubau, wvnts.typ);

					wv = wv * wvnts.getTrassenmeter();

					verlust = verlust + (wv / 1000d);
				}

				// Ausgabe
				this.textBoxVerlustS3.Text = verlust.ToString();
			}
			// Strand 4 loss: the same lookup and sum as strand 1, using strand 4's spread.
			if (this.checkBoxAktivS4.Checked)
			{
				double verlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[3].teilstrecken)
				{
					double dn = wvnts.dn;
					if (Double.IsNaN(dn))
					{
						// DN noch nicht gesetzt, also erst-möglicher DN
						double wl = wvnts.getQTS();
						int dt = Convert.ToInt32(this.comboBoxSpreizungS4.Text);

						dn = Stammdaten.getNenndurchmesserTS(wvnts.art, wl, dt);
					}

					double wv = Stammdaten.getWärmeverlust(Convert.ToInt32(this.comboBoxDämmreihe.Text), 
						Convert.ToInt32(this.comboBoxSpreizungS4.Text), dn, wvnts.neubau, wvnts.typ);

					wv = wv * wvnts.getTrassenmeter();

					verlust = verlust + (wv / 1000d);
				}

				// Ausgabe
				this.textBoxVerlustS4.Text = verlust.ToString();
			}
			// Strand 5 loss: the same lookup and sum as strand 1, using strand 5's spread.
			if (this.checkBoxAktivS5.Checked)
			{
				double verlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[4].teilstrecken)
				{
					double dn = wvnts.dn;
					if (Double.IsNaN(dn))
					{
						// DN noch nicht gesetzt, also erst-möglicher DN
						double wl = wvnts.getQTS();
						int dt = Convert.ToInt32(this.comboBoxSpreizungS5.Text);

						dn = Stammdaten.getNenndurchmesserTS(wvnts.art, wl, dt);
					}

					double wv = Stammdaten.getWärmeverlust(Convert.ToInt32(this.comboBoxDämmreihe.Text), 
						Convert.ToInt32(this.comboBoxSpreizungS5.Text), dn, wvnts.neubau, wvnts.typ);

					wv = wv * wvnts.getTrassenmeter();

					verlust = verlust + (wv / 1000d);
				}

				// Ausgabe
				this.textBoxVerlustS5.Text = verlust.ToString();
			}

			#endregion
			#region Strangdruckverluste
			// Only segments flagged verlust contribute. Target 1 is used when the segment type
			// starts with "A" or "V", target 2 otherwise.
			if (this.checkBoxAktivS1.Checked)
			{
				double druckverlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[0].teilstrecken)
				{
					if (wvnts.verlust)
					{
						// WVN-Teilabschnitt ist in Druckverluststrecke enthalten
						int ziel = 2; // Hausstation als Ziel

						if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
							ziel = 1; // An.-/Verb.-Station als Ziel

						// The first lookup passes NaN as DN. For existing segments it is replaced
						// by a lookup with the segment's stored DN.
						double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS1.Text), double.NaN);

						if (!wvnts.neubau)
						{
							// Sanierung -> DN der Teilstrecke bekannt
							drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
								Convert.ToInt32(this.comboBoxSpreizungS1.Text), wvnts.dn);
						}

                        // A NaN lookup is skipped; otherwise the value per metre times route
                        // metres is added. For example, 0.02 × 50 m adds 1.0.
                        if (!double.IsNaN(drv))
						    druckverlust = druckverlust + (drv * wvnts.getTrassenmeter());
					}
				}

				// Ausgabe 
				this.textBoxDruckverlustS1.Text = druckverlust.ToString();
			}
			// Strand 2 pressure loss: the same rule as strand 1.
			if (this.checkBoxAktivS2.Checked)
			{
				double druckverlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[1].teilstrecken)
				{
					if (wvnts.verlust)
					{
						// WVN-Teilabschnitt ist in Druckverluststrecke enthalten
						int ziel = 2; // Hausstation als Ziel

						if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
							ziel = 1; // An.-/Verb.-Station als Ziel

						double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS2.Text), double.NaN);

						if (!wvnts.neubau)
						{
							// Sanierung -> DN der Teilstrecke bekannt
							drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
								Convert.ToInt32(this.comboBoxSpreizungS2.Text), wvnts.dn);
						}

						if (!double.IsNaN(drv))
							druckverlust = druckverlust + (drv * wvnts.getTrassenmeter());
					}
				}

				// Ausgabe 
				this.textBoxDruckverlustS2.Text = druckverlust.ToString();
			}
			// Strand 3 pressure loss: the same rule as strand 1.
			if (this.checkBoxAktivS3.Checked)
			{
				double druckverlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[2].teilstrecken)
				{
					if (wvnts.verlust)
					{
						// WVN-Teilabschnitt ist in Druckverluststrecke enthalten
						int ziel = 2; // Hausstation als Ziel

						if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
							ziel = 1; // An.-/Verb.-Station als Ziel

						double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS3.Text), double.NaN);

						if (!wvnts.neubau)
						{
							// Sanierung -> DN der Teilstrecke bekannt
							drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
								Convert.ToInt32(this.comboBoxSpreizungS3.Text), wvnts.dn);
						}

                        // The product is formed before the NaN test but added only when the lookup
                        // is not NaN, which gives the same result as the other strands.
                        double d = drv * wvnts.getTrassenmeter();
                        if (!double.IsNaN(drv))
						    druckverlust = druckverlust + d;
					}
				}

				// Ausgabe 
				this.textBoxDruckverlustS3.Text = druckverlust.ToString();
			}
			// Strand 4 pressure loss: the same rule as strand 1.
			if (this.checkBoxAktivS4.Checked)
			{
				double druckverlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[3].teilstrecken)
				{
					if (wvnts.verlust)
					{
						// WVN-Teilabschnitt ist in Druckverluststrecke enthalten
						int ziel = 2; // Hausstation als Ziel

						if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
							ziel = 1; // An.-/Verb.-Station als Ziel

						double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS4.Text), double.NaN);

						if (!wvnts.neubau)
						{
							// Sanierung -> DN der Teilstrecke bekannt
							drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
								Convert.ToInt32(this.comboBoxSpreizungS4.Text), wvnts.dn);
						}

						if (!double.IsNaN(drv))
							druckverlust = druckverlust + (drv * wvnts.getTrassenmeter());
					}
				}

				// Ausgabe 
				this.textBoxDruckverlustS4.Text = druckverlust.ToString();
			}
			// Strand 5 pressure loss: the same rule as strand 1.
			if (this.checkBoxAktivS5.Checked)
			{
				double druckverlust = 0d;
				foreach (WVNTeilstrecke wvnts in proj.tempWvn.stränge[4].teilstrecken)
				{
					if (wvnts.verlust)
					{
						// WVN-Teilabschnitt ist in Druckverluststrecke enthalten
						int ziel = 2; // Hausstation als Ziel

						if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
							ziel = 1; // An.-/Verb.-Station als Ziel

						double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS5.Text), double.NaN);

						if (!wvnts.neubau)
						{
							// Sanierung -> DN der Teilstrecke bekannt
							drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
								Convert.ToInt32(this.comboBoxSpreizungS5.Text), wvnts.dn);
						}

						if (!double.IsNaN(drv))
							druckverlust = druckverlust + (drv * wvnts.getTrassenmeter());
					}
				}

				// Ausgabe 
				this.textBoxDruckverlustS5.Text = druckverlust.ToString();
			}

			#endregion
		}
		#endregion
		#region Kontext: Kontrollbuttons
		/// <summary>
		/// Öffnen der Eingabemaske für die Teilstrecken
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void buttonTeilstrecken_Click(object sender, System.EventArgs e)
		{
			// The strand is found by its Bisque colour. If more than one box were Bisque, the
			// later test wins and the highest number is used.
			int nr = 0;
			if (this.groupBoxS1.BackColor == Color.Bisque)
				nr = 1;
			if (this.groupBoxS2.BackColor == Color.Bisque)
				nr = 2;
			if (this.groupBoxS3.BackColor == Color.Bisque)
				nr = 3;
			if (this.groupBoxS4.BackColor == Color.Bisque)
				nr = 4;
			if (this.groupBoxS5.BackColor == Color.Bisque)
				nr = 5;

			// Without a selected strand, the user is told to select one and nothing opens.
			if (nr==0)
			{
				MessageBox.Show("Markieren Sie zunächst einen Strang.");
				return;
			}

			// The return value of save() is not checked, so the segment page opens even when the
			// spread confirmation was cancelled.
			this.save();

			// The sub-page receives the zero-based strand index (nr - 1). It takes the parent's
			// size and is docked at the bottom of the same parent container.
			InlayTeilstrecken it = new InlayTeilstrecken(curProjekt, nr-1)
			{
                curProjekt = base.curProjekt,
                Size = base.Parent.Size,
                Dock = DockStyle.Bottom,
                Titel = "Dateneingabe: Strangteilstrecken"
            };
			// This page is disabled while the sub-page is shown on top of it.
			this.Enabled = false;
            // When the sub-page reports a changed list, listeGeändert recomputes the totals and
            // the connection proposal here.
            it.OnListeGeändert += new InlayTeilstrecken.ListeGeändert(this.listeGeändert);
			this.Parent.Controls.Add(it);

			this.away = true;
		}

		/// <summary>
		/// Inlay-Form laden.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void InlayNetzdaten_Load(object sender, System.EventArgs e)
		{
			// The cover depth combo gets focus first.
			this.comboBoxErdreichüberdeckung.Focus();

			#region Hausstationen zuweisen
			// Relinks house-station references in the committed wvn to the project's own objects
			// by gebnr and whnr, before wvn is cloned into tempWvn below.
			for (int s=0; s<5; s++)
			{
				foreach (WVNTeilstrecke wvnts in base.curProjekt.wvn.stränge[s].teilstrecken)
				{
					if (wvnts.hs != null)
					{
						string gebnr = wvnts.hs.gebnr;
						int whnr = wvnts.hs.whnr;

						foreach (Hausstation h in base.curProjekt.hausstationen)
						{
							if ((gebnr == h.gebnr) && (whnr == h.whnr))
							{
								wvnts.hs = h;
								break;
							}
						}
					}
				}
			}
			#endregion
			#region Combobox: Mittlere Erdreichüberdeckung
			// Min.
			double minEx = Stammdaten.getVorschlagswert("minWVNErdreichüberdeckung");

			// Max.
			double maxEx = Stammdaten.getVorschlagswert("maxWVNErdreichüberdeckung");

			// Adds entries from min to max in steps of 0.1. The extra 0.01 keeps the last value
			// when repeated additions of 0.1 land slightly above max.
			for (double i=minEx; i <= (maxEx+0.01);i=i+0.1)
			{
				this.comboBoxErdreichüberdeckung.Items.Add(i.ToString());
			}

			// The proposal is selected only if its text matches a list entry exactly.
			this.comboBoxErdreichüberdeckung.SelectedItem = Stammdaten.getVorschlagstext("standardWVNErdreichüberdeckung");
			#endregion
			#region Combobox: Bodenklasse
			this.comboBoxBodenklasse.Items.Add("B");
			this.comboBoxBodenklasse.Items.Add("X");
			// Bodenklasse starts on the first entry and is replaced below if a stored class
			// exists.
			this.comboBoxBodenklasse.SelectedIndex = 0;
			#endregion
			#region Combobox: Dämmreihen KMR
			// Min.
			double minR = Stammdaten.getVorschlagswert("minWVNDämmreihe");

			// Max.
			double maxR = Stammdaten.getVorschlagswert("maxWVNDämmreihe");

			// Insulation series entries step by whole numbers from min to max.
			for (double i=minR; i <= (maxR+0.01);i++)
			{
				this.comboBoxDämmreihe.Items.Add(i.ToString());
			}
			this.comboBoxDämmreihe.SelectedItem = Stammdaten.getVorschlagstext("standardWVNDämmreihe");
			#endregion
			#region Combobox: Buskabel
			// The list is cleared before the three fixed choices are added, so repeated loads do
			// not duplicate them.
			comboBoxBuskabel.Items.Clear();
			comboBoxBuskabel.Items.Add("ohne");
			comboBoxBuskabel.Items.Add("LWL");
			comboBoxBuskabel.Items.Add("Cu");
			comboBoxBuskabel.SelectedItem = Stammdaten.getVorschlagstext("standardWVNBuskabel");
			#endregion
			#region CheckBox: Feuchteüberwachung
			string temp;

			// Proposal for moisture monitoring; every value other than "Ja" unchecks all five
			// strands.
			temp					= Stammdaten.getVorschlagstext("standardWVNFeuchteüberwachung");

			if (temp=="Ja")
			{
				this.checkBoxFeuchteS1.Checked	= true;
				this.checkBoxFeuchteS2.Checked	= true;
				this.checkBoxFeuchteS3.Checked	= true;
				this.checkBoxFeuchteS4.Checked	= true;
				this.checkBoxFeuchteS5.Checked	= true;
			}
			else
			{
				this.checkBoxFeuchteS1.Checked	= false;
				this.checkBoxFeuchteS2.Checked	= false;
				this.checkBoxFeuchteS3.Checked	= false;
				this.checkBoxFeuchteS4.Checked	= false;
				this.checkBoxFeuchteS5.Checked	= false;
			}
			#endregion
			#region Combobox: Temperaturspreizungen
			// All five spread combos get the same list from Stammdaten, each through its own
			// ToArray copy, and the standard spread is preselected.
			ArrayList	tempspr = Stammdaten.getTemperaturspreizungenHS();

			this.comboBoxSpreizungS1.Items.Clear();
			this.comboBoxSpreizungS1.Items.AddRange(tempspr.ToArray());
			this.comboBoxSpreizungS1.SelectedItem = Stammdaten.getVorschlagstext("standardWVNdt");

			this.comboBoxSpreizungS2.Items.Clear();
			this.comboBoxSpreizungS2.Items.AddRange(tempspr.ToArray());
			this.comboBoxSpreizungS2.SelectedItem = Stammdaten.getVorschlagstext("standardWVNdt");

			this.comboBoxSpreizungS3.Items.Clear();
			this.comboBoxSpreizungS3.Items.AddRange(tempspr.ToArray());
			this.comboBoxSpreizungS3.SelectedItem = Stammdaten.getVorschlagstext("standardWVNdt");

			this.comboBoxSpreizungS4.Items.Clear();
			this.comboBoxSpreizungS4.Items.AddRange(tempspr.ToArray());
			this.comboBoxSpreizungS4.SelectedItem = Stammdaten.getVorschlagstext("standardWVNdt");

			this.comboBoxSpreizungS5.Items.Clear();
			this.comboBoxSpreizungS5.Items.AddRange(tempspr.ToArray());
			this.comboBoxSpreizungS5.SelectedItem = Stammdaten.getVorschlagstext("standardWVNdt");
			#endregion
			
			#region Datenübernahme
			// The working copy is made here. Every edit on this page and its sub-pages goes into
			// tempWvn until OK commits it.
			Projekt dest = base.curProjekt;
			dest.tempWvn = (WVN)dest.wvn.Clone();

			WVN tWvn = base.curProjekt.tempWvn;

			// Setting TextStandard and Text to the same value marks the field as not overridden,
			// so the textBoxStränge_Validated call at the end of this handler replaces it with the
			// computed proposal unless a stored count is loaded below.
			this.textBoxVerbindungen.TextStandard = (-33).ToString(); 
			this.textBoxVerbindungen.Text = (-33).ToString();

			// A stored NaN keeps the proposal already selected in the combo.
			if (!double.IsNaN(tWvn.mittlereErdüberdeckung))
				this.comboBoxErdreichüberdeckung.Text = tWvn.mittlereErdüberdeckung.ToString();

			// An empty stored class keeps the first entry.
			if (tWvn.bodenklasse.Length > 0)
				this.comboBoxBodenklasse.Text = tWvn.bodenklasse;

			anzeige(this.textBoxGrundwasserabsenkung, tWvn.grundwasserabsenkung);
			anzeige(this.textBoxFahrbahnunterpressung, tWvn.fahrbahnunterpressung);
			anzeige(this.textBoxZusatzmeter, tWvn.zusatzmeter);
			anzeige(this.textBoxHandschachtungen, tWvn.handschachtungen);
			anzeige(this.textBoxLeitungenHaubenkanal, tWvn.leitungenHaubenkanal);
			anzeige(this.textBoxHaubenkanal, tWvn.haubenkanal);
			anzeige(this.textBoxLeitungenGeb, tWvn.leitungenGeb);

			if (!double.IsNaN(tWvn.dämmreihe))
				this.comboBoxDämmreihe.Text = tWvn.dämmreihe.ToString();

			// A stored bus cable text is applied only when it is longer than one character; all
			// three list entries qualify.
			if (tWvn.buskabel.Length > 1)
				this.comboBoxBuskabel.Text = tWvn.buskabel;
				
			if (!double.IsNaN(tWvn.verbindungseinrichtungenAnzahl))
				this.textBoxVerbindungen.Text = tWvn.verbindungseinrichtungenAnzahl.ToString();

			if (!double.IsNaN(tWvn.zuschlag))
				this.textBoxZuschlag.Text = tWvn.zuschlag.ToString();

			// Strands are checked from 5 down to 1. Each check fires its CheckedChanged handler,
			// which selects that strand and deselects the others, so the lowest-numbered active
			// strand ends up selected. calc() inside those handlers does nothing yet because
			// afterLoad is still false.
			if (!tWvn.stränge[4].inaktiv)
				this.checkBoxAktivS5.Checked = true;

			if (!tWvn.stränge[3].inaktiv)
				this.checkBoxAktivS4.Checked = true;

			if (!tWvn.stränge[2].inaktiv)
				this.checkBoxAktivS3.Checked = true;

			if (!tWvn.stränge[1].inaktiv)
				this.checkBoxAktivS2.Checked = true;

			if (!tWvn.stränge[0].inaktiv)
				this.checkBoxAktivS1.Checked = true;

			// The stored name, tvMax and spread override the defaults; NaN values keep the
			// control's default text.
			this.textBoxBezeichnungS1.Text = tWvn.stränge[0].bez;

			if (!double.IsNaN(tWvn.stränge[0].tvMax))
				this.textBoxtvmaxS1.Text = tWvn.stränge[0].tvMax.ToString();

			if (!double.IsNaN(tWvn.stränge[0].dt))
				this.comboBoxSpreizungS1.Text = tWvn.stränge[0].dt.ToString();

			// The stored moisture flag replaces the Stammdaten default set above.
			this.checkBoxFeuchteS1.Checked = tWvn.stränge[0].feuchteüberwachung;

			this.textBoxBezeichnungS2.Text = tWvn.stränge[1].bez;

			if (!double.IsNaN(tWvn.stränge[1].tvMax))
				this.textBoxtvmaxS2.Text = tWvn.stränge[1].tvMax.ToString();

			if (!double.IsNaN(tWvn.stränge[1].dt))
				this.comboBoxSpreizungS2.Text = tWvn.stränge[1].dt.ToString();

			this.checkBoxFeuchteS2.Checked = tWvn.stränge[1].feuchteüberwachung;

			this.textBoxBezeichnungS3.Text = tWvn.stränge[2].bez;

			if (!double.IsNaN(tWvn.stränge[2].tvMax))
				this.textBoxtvmaxS3.Text = tWvn.stränge[2].tvMax.ToString();

			if (!double.IsNaN(tWvn.stränge[2].dt))
				this.comboBoxSpreizungS3.Text = tWvn.stränge[2].dt.ToString();

			this.checkBoxFeuchteS3.Checked = tWvn.stränge[2].feuchteüberwachung;

			this.textBoxBezeichnungS4.Text = tWvn.stränge[3].bez;

			if (!double.IsNaN(tWvn.stränge[3].tvMax))
				this.textBoxtvmaxS4.Text = tWvn.stränge[3].tvMax.ToString();

			if (!double.IsNaN(tWvn.stränge[3].dt))
				this.comboBoxSpreizungS4.Text = tWvn.stränge[3].dt.ToString();

			this.checkBoxFeuchteS4.Checked = tWvn.stränge[3].feuchteüberwachung;

			this.textBoxBezeichnungS5.Text = tWvn.stränge[4].bez;

			if (!double.IsNaN(tWvn.stränge[4].tvMax))
				this.textBoxtvmaxS5.Text = tWvn.stränge[4].tvMax.ToString();

			if (!double.IsNaN(tWvn.stränge[4].dt))
				this.comboBoxSpreizungS5.Text = tWvn.stränge[4].dt.ToString();

			this.checkBoxFeuchteS5.Checked = tWvn.stränge[4].feuchteüberwachung;

			Kompaktverteiler[] kv = dest.kompaktverteiler;

			// Distributor fields are filled from the project's entries, and a NaN percentage or
			// pump head leaves the box empty.
			this.checkBoxAktivKV1.Checked = !kv[0].inaktiv;
			if (!double.IsNaN(kv[0].prozent))
				this.textBoxProzentKV1.Text = kv[0].prozent.ToString();
			if (!double.IsNaN(kv[0].förderhöhe))
				this.textBoxFörderhöheKV1.Text = kv[0].förderhöhe.ToString();
			// Without a stored spread the box proposes 30 K, the value Kompaktverteiler falls back to.
			this.textBoxSpreizungKV1.Text = (double.IsNaN(kv[0].spreizung) ? 30 : kv[0].spreizung).ToString();

			this.checkBoxAktivKV2.Checked = !kv[1].inaktiv;
			if (!double.IsNaN(kv[1].prozent))
				this.textBoxProzentKV2.Text = kv[1].prozent.ToString();
			if (!double.IsNaN(kv[1].förderhöhe))
				this.textBoxFörderhöheKV2.Text = kv[1].förderhöhe.ToString();
			this.textBoxSpreizungKV2.Text = (double.IsNaN(kv[1].spreizung) ? 30 : kv[1].spreizung).ToString();

			this.checkBoxAktivKV3.Checked = !kv[2].inaktiv;
			if (!double.IsNaN(kv[2].prozent))
				this.textBoxProzentKV3.Text = kv[2].prozent.ToString();
			if (!double.IsNaN(kv[2].förderhöhe))
				this.textBoxFörderhöheKV3.Text = kv[2].förderhöhe.ToString();
			this.textBoxSpreizungKV3.Text = (double.IsNaN(kv[2].spreizung) ? 30 : kv[2].spreizung).ToString();

			this.checkBoxPumpeVorKV.Checked = dest.pumpeVorKV;

			// From here on calc() runs, and it computes the totals once for the loaded data.
			this.afterLoad = true;

			calc();
			#endregion
			#region Tooltips: Minimawerte und Maximalwerte
			// Error texts for the range-checked fields are built from the Stammdaten minimum and
			// maximum values.
			this.textBoxStränge.Fehlermeldung		= "Wertebereich f. d. Anzahl der Stränge: " + Stammdaten.getVorschlagswert("minWVNStränge") + " bis " + Stammdaten.getVorschlagswert("maxWVNStränge");
			this.textBoxVerbindungen.Fehlermeldung	= "Wertebereich f. d. Verbindungseinrichtungen: " + Stammdaten.getVorschlagswert("minWVNVerbindungen")  + " bis " + Stammdaten.getVorschlagswert("maxWVNVerbindungen");
			this.textBoxZuschlag.Fehlermeldung		= "Wertebereich f. d. Längenzuschlag: " + Stammdaten.getVorschlagswert("minWVNBuskabelzuschlag") + " bis " + Stammdaten.getVorschlagswert("maxWVNBuskabelzuschlag");

			this.textBoxtvmaxS1.Fehlermeldung		= "Wertebereich f. d. Netzvorlauftemperaturen: " + Stammdaten.getVorschlagswert("minWVNtvmax").ToString("0") + " bis " + Stammdaten.getVorschlagswert("maxWVNtvmax");
			this.textBoxtvmaxS2.Fehlermeldung		= "Wertebereich f. d. Netzvorlauftemperaturen: " + Stammdaten.getVorschlagswert("minWVNtvmax").ToString("0") + " bis " + Stammdaten.getVorschlagswert("maxWVNtvmax");
			this.textBoxtvmaxS3.Fehlermeldung		= "Wertebereich f. d. Netzvorlauftemperaturen: " + Stammdaten.getVorschlagswert("minWVNtvmax").ToString("0") + " bis " + Stammdaten.getVorschlagswert("maxWVNtvmax");
			this.textBoxtvmaxS4.Fehlermeldung		= "Wertebereich f. d. Netzvorlauftemperaturen: " + Stammdaten.getVorschlagswert("minWVNtvmax").ToString("0") + " bis " + Stammdaten.getVorschlagswert("maxWVNtvmax");
			this.textBoxtvmaxS5.Fehlermeldung		= "Wertebereich f. d. Netzvorlauftemperaturen: " + Stammdaten.getVorschlagswert("minWVNtvmax").ToString("0") + " bis " + Stammdaten.getVorschlagswert("maxWVNtvmax");
			#endregion

			#region Datenkalkulation
			// Computes the connection proposal from the strand count, then updates button and
			// field states for the loaded values.
			this.textBoxStränge_Validated(null, null);

			this.updateButtons();
			#endregion
		}
		#endregion
		#region Kontext: Teilfunktionen

		#region Selektion Netzstrang
		/// <summary>
		/// Selektieren des Netzstranges (Farblich markieren der Strangdaten)
		/// </summary>
		/// <param name="nr">Nummer des Netzstranges.</param>
		private void selectStrang(int nr)
		{
			// Any nr other than 2 to 5, including 0, falls back to strand 1's box.
			System.Windows.Forms.GroupBox cgb = this.groupBoxS1;

			if (nr == 2)
				cgb = this.groupBoxS2;
			if (nr == 3)
				cgb = this.groupBoxS3;
			if (nr == 4)
				cgb = this.groupBoxS4;
			if (nr == 5)
				cgb = this.groupBoxS5;

			// Every other strand is deselected first, so at most one row is Bisque afterwards.
			if (nr != 1)
				this.deselectStrang(1);

			if (nr != 2)
				this.deselectStrang(2);

			if (nr != 3)
				this.deselectStrang(3);

			if (nr != 4)
				this.deselectStrang(4);

			if (nr != 5)
				this.deselectStrang(5);

			// The Bisque colour is the only record of the selection and is what the button
			// handlers test.
			cgb.BackColor = Color.Bisque;
			cgb.Refresh();

			// Druckverlust kalkulieren
			double dv = 0d;

			// Probes the strand's segments until the running pressure loss becomes positive, then
			// stops. Unlike calc(), the verlust flag is not tested here. Only whether any positive
			// value exists matters, because it decides whether the pressure-loss button is
			// enabled.
			if (nr == 1)
			{
				dv = 0d;
				foreach (WVNTeilstrecke wvnts in curProjekt.tempWvn.stränge[0].teilstrecken)
				{
					int ziel = 2; // Hausstation als Ziel

					if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
						ziel = 1; // An.-/Verb.-Station als Ziel

					double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
						Convert.ToInt32(this.comboBoxSpreizungS1.Text), double.NaN);

					if (!wvnts.neubau)
					{
						// Sanierung -> DN der Teilstrecke bekannt
						drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS1.Text), wvnts.dn);
					}

					if (!double.IsNaN(drv))
						dv = dv + (drv * wvnts.getTrassenmeter());

					if (dv > 0)
						break;
				}
			}

			// Strand 2 probe: the same steps as strand 1, using strand 2's spread.
			if (nr == 2)
			{
				dv = 0d;
				foreach (WVNTeilstrecke wvnts in curProjekt.tempWvn.stränge[1].teilstrecken)
				{
					int ziel = 2; // Hausstation als Ziel

					if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
						ziel = 1; // An.-/Verb.-Station als Ziel

					double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
						Convert.ToInt32(this.comboBoxSpreizungS2.Text), double.NaN);

					if (!wvnts.neubau)
					{
						// Sanierung -> DN der Teilstrecke bekannt
						drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS2.Text), wvnts.dn);
					}

					if (!double.IsNaN(drv))
						dv = dv + (drv * wvnts.getTrassenmeter());

					if (dv > 0)
						break;
				}
			}

			// Strand 3 probe: the same steps as strand 1, using strand 3's spread.
			if (nr == 3)
			{
				dv = 0d;
				foreach (WVNTeilstrecke wvnts in curProjekt.tempWvn.stränge[2].teilstrecken)
				{
					int ziel = 2; // Hausstation als Ziel

					if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
						ziel = 1; // An.-/Verb.-Station als Ziel

					double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
						Convert.ToInt32(this.comboBoxSpreizungS3.Text), double.NaN);

					if (!wvnts.neubau)
					{
						// Sanierung -> DN der Teilstrecke bekannt
						drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS3.Text), wvnts.dn);
					}

					if (!double.IsNaN(drv))
						dv = dv + (drv * wvnts.getTrassenmeter());

					if (dv > 0)
						break;
				}
			}

			// Strand 4 probe: the same steps as strand 1, using strand 4's spread.
			if (nr == 4)
			{
				dv = 0d;
				foreach (WVNTeilstrecke wvnts in curProjekt.tempWvn.stränge[3].teilstrecken)
				{
					int ziel = 2; // Hausstation als Ziel

					if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
						ziel = 1; // An.-/Verb.-Station als Ziel

					double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
						Convert.ToInt32(this.comboBoxSpreizungS4.Text), double.NaN);

					if (!wvnts.neubau)
					{
						// Sanierung -> DN der Teilstrecke bekannt
						drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS4.Text), wvnts.dn);
					}

					if (!double.IsNaN(drv))
						dv = dv + (drv * wvnts.getTrassenmeter());

					if (dv > 0)
						break;
				}
			}

			// Strand 5 probe: the same steps as strand 1, using strand 5's spread.
			if (nr == 5)
			{
				dv = 0d;
				foreach (WVNTeilstrecke wvnts in curProjekt.tempWvn.stränge[4].teilstrecken)
				{
					int ziel = 2; // Hausstation als Ziel

					if (wvnts.art.StartsWith("A") || wvnts.art.StartsWith("V"))
						ziel = 1; // An.-/Verb.-Station als Ziel

					double drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
						Convert.ToInt32(this.comboBoxSpreizungS5.Text), double.NaN);

					if (!wvnts.neubau)
					{
						// Sanierung -> DN der Teilstrecke bekannt
						drv = Stammdaten.getDruckverlust(ziel, wvnts.getQTS(), 
							Convert.ToInt32(this.comboBoxSpreizungS5.Text), wvnts.dn);
					}

					if (!double.IsNaN(drv))
						dv = dv + (drv * wvnts.getTrassenmeter());

					if (dv > 0)
						break;
				}
			}

			// The pressure-loss button stays disabled for a strand with no segment giving a
			// positive value.
			if (dv > 0)
				this.button1.Enabled = true;
			else this.button1.Enabled = false;
		}

		/// <summary>
		/// Deselektion Strang.
		/// </summary>
		/// <param name="nr">Nummer des Stranges.</param>
		private void deselectStrang(int nr)
		{
			// Any nr other than 2 to 5 resets strand 1's box.
			System.Windows.Forms.GroupBox cgb = this.groupBoxS1;

			if (nr == 2)
				cgb = this.groupBoxS2;
			if (nr == 3)
				cgb = this.groupBoxS3;
			if (nr == 4)
				cgb = this.groupBoxS4;
			if (nr == 5)
				cgb = this.groupBoxS5;
			
			// Restores the page's own back colour, which removes the selection mark.
			cgb.BackColor = this.BackColor;

			cgb.Refresh();
		}
		#endregion
		#region Aktivieren / Inaktivieren Strang
		/// <summary>
		/// Inaktivieren des Netzstranges (Sperren der textlichen Eingabe der Strangdaten)
		/// </summary>
		/// <param name="nr">Stranknummer.</param>
		private void disableStrang(int nr)
		{
			// Only the row box is disabled, and its child controls follow it. Numbers outside 1 to
			// 5 change nothing.
			if (nr == 1)
			{
				this.groupBoxS1.Enabled = false;
			}

			if (nr == 2)
			{
				this.groupBoxS2.Enabled = false;
			}

			if (nr == 3)
			{
				this.groupBoxS3.Enabled = false;
			}

			if (nr == 4)
			{
				this.groupBoxS4.Enabled = false;
			}

			if (nr == 5)
			{
				this.groupBoxS5.Enabled = false;
			}
		}

		/// <summary>
		/// Aktivieren des Stranges (Strangdaten eingebbar).
		/// </summary>
		/// <param name="nr">Stranknummer.</param>
		private void enableStrang(int nr)
		{
			// Re-enables the row box so its entries can be edited again. Numbers outside 1 to 5
			// change nothing.
			if (nr == 1)
			{
				this.groupBoxS1.Enabled = true;
			}

			if (nr == 2)
			{
				this.groupBoxS2.Enabled = true;
			}

			if (nr == 3)
			{
				this.groupBoxS3.Enabled = true;
			}

			if (nr == 4)
			{
				this.groupBoxS4.Enabled = true;
			}

			if (nr == 5)
			{
				this.groupBoxS5.Enabled = true;
			}
		}
		#endregion
		#region Stranganzahl validiert
		/// <summary>
		/// Ereignis: nach der Eingabe der Strangzahl, die Kalkulation der Verbindungseinrichtungen anstossen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void textBoxStränge_Validated(object sender, System.EventArgs e)
		{
			// The proposal is the number of house stations plus the number of active strands. For
			// example, 12 stations and 3 strands give 15.
			int anz = Convert.ToInt32(this.textBoxStränge.Text);

			// Anzahl der Übergabestellen + Netzstränge
			double temp = this.curProjekt.hausstationen.Count;
			temp += anz;

			// The comparison must run before TextStandard is updated. A field still showing the
			// previous proposal takes the new one, while a user-entered count is kept.
			if (this.textBoxVerbindungen.Text == this.textBoxVerbindungen.TextStandard)
			{
				textBoxVerbindungen.Text = temp.ToString();
			}

			this.textBoxVerbindungen.TextStandard = temp.ToString();
		}
		#endregion
		#region Neuen Strang selektieren
		/// <summary>
		/// Ereignisbehandler: Aktiven Strang in den Vordergrund bringen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void groupBoxS1_Enter(object sender, System.EventArgs e)
		{
			// Enter fires when focus moves into strand 1's row, so clicking or tabbing into it
			// selects that strand.
			for (int i=1; i<=5; i++)
			{
				if (i==1)
					this.selectStrang(i);
				else deselectStrang(i);
			}
		}
		/// <summary>
		/// Ereignisbehandler: Aktiven Strang in den Vordergrund bringen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void groupBoxS2_Enter(object sender, System.EventArgs e)
		{
			// Focus entering strand 2's row selects strand 2.
			for (int i=1; i<=5; i++)
			{
				if (i==2)
					this.selectStrang(i);
				else deselectStrang(i);
			}
		}
		/// <summary>
		/// Ereignisbehandler: Aktiven Strang in den Vordergrund bringen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void groupBoxS3_Enter(object sender, System.EventArgs e)
		{
			// Focus entering strand 3's row selects strand 3.
			for (int i=1; i<=5; i++)
			{
				if (i==3)
					this.selectStrang(i);
				else deselectStrang(i);
			}
		}
		/// <summary>
		/// Ereignisbehandler: Aktiven Strang in den Vordergrund bringen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void groupBox4_Enter(object sender, System.EventArgs e)
		{
			// Focus entering strand 4's row selects strand 4.
			for (int i=1; i<=5; i++)
			{
				if (i==4)
					this.selectStrang(i);
				else deselectStrang(i);
			}
		}
		/// <summary>
		/// Ereignisbehandler: Aktiven Strang in den Vordergrund bringen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void groupBoxS5_Enter(object sender, System.EventArgs e)
		{
			// Focus entering strand 5's row selects strand 5.
			for (int i=1; i<=5; i++)
			{
				if (i==5)
					this.selectStrang(i);
				else deselectStrang(i);
			}
		}
		#endregion
		#region OnListeGeändert
		/// <summary>
		/// Neue Berechnung der Stranglängen und der somit errechneten
		/// Verbindungseinrichtungen.
		/// </summary>
		/// <param name="sender">Sender.</param>
		public void listeGeändert(object sender)
		{
			// Called by the segment and pressure-loss sub-pages. It recomputes the totals first,
			// so the proposal below is based on the updated working copy.
			calc();
			// The new proposal comes from the working network. It replaces the text only when the
			// user kept the previous proposal.
			string neuStandard = curProjekt.tempWvn.getVerbindungseinrichtungen(curProjekt, true).ToString();
			if (this.textBoxVerbindungen.Text == this.textBoxVerbindungen.TextStandard)
			{
				this.textBoxVerbindungen.Text = neuStandard;
			}
			this.textBoxVerbindungen.TextStandard = neuStandard;

			// Finds the selected strand and selects it again so the pressure-loss button state is
			// rechecked. With no selection, nr stays 0 and selectStrang selects strand 1.
			int nr = 0;
			if (this.groupBoxS1.BackColor == Color.Bisque)
				nr = 1;
			if (this.groupBoxS2.BackColor == Color.Bisque)
				nr = 2;
			if (this.groupBoxS3.BackColor == Color.Bisque)
				nr = 3;
			if (this.groupBoxS4.BackColor == Color.Bisque)
				nr = 4;
			if (this.groupBoxS5.BackColor == Color.Bisque)
				nr = 5;

			this.selectStrang(nr);
		}
		#endregion
		#region Anzeigen Druckverlust-Inlay
		/// <summary>
		/// Öffnen des Inlays für die Eingabe der Druckverluste im Leitungsnetzstrang
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Same selection lookup and guard as buttonTeilstrecken_Click.
			int nr = 0;
			if (this.groupBoxS1.BackColor == Color.Bisque)
				nr = 1;
			if (this.groupBoxS2.BackColor == Color.Bisque)
				nr = 2;
			if (this.groupBoxS3.BackColor == Color.Bisque)
				nr = 3;
			if (this.groupBoxS4.BackColor == Color.Bisque)
				nr = 4;
			if (this.groupBoxS5.BackColor == Color.Bisque)
				nr = 5;

			if (nr==0)
			{
				MessageBox.Show("Markieren Sie zunächst einen Strang.");
				return;
			}

			// Saves into the working copy before the pressure-loss page opens, ignoring the result
			// as the segment button does.
			this.save();

			// The pressure-loss sub-page gets the zero-based strand index and reports back through
			// listeGeändert.
			InlayDruckverlust idv = new InlayDruckverlust(curProjekt, nr-1)
			{
                curProjekt = base.curProjekt,
                Size = base.Parent.Size,
                Dock = DockStyle.Bottom,
                Titel = "Dateneingabe: Strangdruckverlust"
            };
			this.Enabled = false;
            idv.OnListeGeändert += new InlayDruckverlust.ListeGeändert(this.listeGeändert);
			this.Parent.Controls.Add(idv);

			this.away = true;
		}
		#endregion
		#region Kalkulation: Spreizung
		/// <summary>
		/// Spreizungen wählen, Druckverluste / Netzverluste neu kalkulieren.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void comboBoxSpreizungAllgemein_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            // A spread change affects the loss lookups and the pressure lookups, so the whole
            // calculation reruns.
            calc();
		}
		#endregion
		#region Texteingabe
		/// <summary>
		/// Buskabelauswahl geändert: Eingabefelder aktualisieren.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Param. "EventArgs".</param>
		private void comboBoxBuskabel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Rerunning updateButtons enables or disables the connection and surcharge fields for
			// the new cable choice.
			this.updateButtons();
		}

		private void textBoxZuschlag_Validated(object sender, System.EventArgs e)
		{
			// Same rule as in updateButtons: the justification is enabled only above the proposal
			// value.
			this.begründungstextZuschlag.Enabled = Convert.ToDouble(this.textBoxZuschlag.Text) > Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag");
		}

		private void comboBoxDämmreihe_Validated(object sender, System.EventArgs e)
		{
			// The justification is enabled when the selected insulation series differs from the
			// proposal text.
			this.begründungstextKMR.Enabled = this.comboBoxDämmreihe.SelectedItem.ToString() != Stammdaten.getVorschlagstext("standardWVNDämmreihe");
		}

		private void comboBoxErdreichüberdeckung_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			// The justification is enabled whenever the selected cover depth text is not "0,8".
			this.begründungstextErdüberdeckung.Enabled = this.comboBoxErdreichüberdeckung.SelectedItem.ToString() != "0,8";


		}
		#endregion
		#region Tooltip-Hilfe
		private void button2_Click(object sender, System.EventArgs e)
		{
			// Opens the help topic for this page from the path given by Stammdaten.
			Help.ShowHelp(this, Stammdaten.getHelpPath(),
				HelpNavigator.Topic, @"WVN_Netz-Strangdaten.htm"); 
		}
		#endregion
		#region Strangselektion (allgemein)
		private void checkBoxFeuchteS1_Paint(object sender, PaintEventArgs e)
		{
            // Fokusrahmen (gepunktet) um die CheckBox zeichnen
            var squareGraphics = e.Graphics;

            // Shared by every check box on the page. A dotted 18 × 18 square is drawn over the box
            // only while that check box has focus.
            Pen blackPen = new Pen(Color.Black, 1);
            blackPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            if (((CheckBox)sender).Focused) squareGraphics.DrawRectangle(blackPen, 0, 0, 18, 18);
		}

		/// <summary>
		/// updateButtons must run first so the strand count field holds the new count before
		/// textBoxStränge_Validated reads it. calc() then includes or drops the strand in the
		/// totals. For example, checking strand 3 with strand 1 active gives a count of 2 and a
		/// proposal of stations + 2.
		/// </summary>
		private void checkBoxAktivS1_CheckedChanged(object sender, EventArgs e)
		{
			updateButtons();

			if (this.checkBoxAktivS1.Checked)
			{
				this.selectStrang(1);
			}
			else deselectStrang(1);

			calc();

			this.textBoxStränge_Validated(null, null);
		}

		/// <summary>
		/// Strand 2's box follows the same order as strand 1: recount, select or deselect,
		/// recompute, refresh the proposal.
		/// </summary>
		private void checkBoxAktivS2_CheckedChanged(object sender, EventArgs e)
		{
			updateButtons();

			if (this.checkBoxAktivS2.Checked)
			{
				this.selectStrang(2);
			}
			else deselectStrang(2);

			calc();

			this.textBoxStränge_Validated(null, null);
		}

		/// <summary>
		/// Strand 3's box follows the same order as strand 1: recount, select or deselect,
		/// recompute, refresh the proposal.
		/// </summary>
		private void checkBoxAktivS3_CheckedChanged(object sender, EventArgs e)
		{
			updateButtons();

			if (this.checkBoxAktivS3.Checked)
			{
				this.selectStrang(3);
			}
			else deselectStrang(3);

			calc();

			this.textBoxStränge_Validated(null, null);
		}

		/// <summary>
		/// Strand 4's box follows the same order as strand 1: recount, select or deselect,
		/// recompute, refresh the proposal.
		/// </summary>
		private void checkBoxAktivS4_CheckedChanged(object sender, EventArgs e)
		{
			updateButtons();

			if (this.checkBoxAktivS4.Checked)
			{
				this.selectStrang(4);
			}
			else deselectStrang(4);

			calc();

			this.textBoxStränge_Validated(null, null);
		}

		/// <summary>
		/// Strand 5's box follows the same order as strand 1: recount, select or deselect,
		/// recompute, refresh the proposal.
		/// </summary>
		private void checkBoxAktivS5_CheckedChanged(object sender, EventArgs e)
		{
			updateButtons();

			if (this.checkBoxAktivS5.Checked)
			{
				this.selectStrang(5);
			}
			else deselectStrang(5);

			calc();

			this.textBoxStränge_Validated(null, null);
		}
		#endregion
		#endregion
	}
}
