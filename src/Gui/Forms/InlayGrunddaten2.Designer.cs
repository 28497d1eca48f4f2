namespace Alterel.Gui.Forms
{
    partial class InlayGrunddaten2
    {
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.groupBoxWe = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textBoxNurZiffern4 = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.checkBoxBiomasse = new System.Windows.Forms.CheckBox();
            this.label46 = new System.Windows.Forms.Label();
            this.checkBoxFossil = new System.Windows.Forms.CheckBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.A3 = new System.Windows.Forms.CheckBox();
            this.A2 = new System.Windows.Forms.CheckBox();
            this.A1 = new System.Windows.Forms.CheckBox();
            this.P3 = new System.Windows.Forms.CheckBox();
            this.P2 = new System.Windows.Forms.CheckBox();
            this.P1 = new System.Windows.Forms.CheckBox();
            this.buttonProzent = new System.Windows.Forms.Button();
            this.buttonAnteil = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxAnteilBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxMWBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxProzentBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.comboBoxAnzahl = new Alterel.Gui.Elements.ComboBoxNurKommazahlen();
            this.checkBoxBWT2 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBoxBWT1 = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBoxAnteil3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxAnteil2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxAnteil1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxMW3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxMW2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxMW1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxProzent3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzent2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzent1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label16 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.begründungstextAnzahlWE = new Alterel.Gui.Elements.Begründungstext();
            this.AR3 = new System.Windows.Forms.CheckBox();
            this.AR2 = new System.Windows.Forms.CheckBox();
            this.AR1 = new System.Windows.Forms.CheckBox();
            this.PR3 = new System.Windows.Forms.CheckBox();
            this.PR2 = new System.Windows.Forms.CheckBox();
            this.PR1 = new System.Windows.Forms.CheckBox();
            this.buttonProzentReg = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.textBoxAnteilRegBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxMWRegBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxProzentRegBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonAnteilReg = new System.Windows.Forms.Button();
            this.checkBoxElektrofilteranlage2 = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.checkBoxElektrofilteranlage1 = new System.Windows.Forms.CheckBox();
            this.comboBoxAnzahlReg = new Alterel.Gui.Elements.ComboBoxNurKommazahlen();
            this.begründungstextAnzahlWEReg = new Alterel.Gui.Elements.Begründungstext();
            this.checkBoxBWTReg2 = new System.Windows.Forms.CheckBox();
            this.checkBoxHPe2 = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxAnteilReg3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxAnteilReg2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxAnteilReg1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textBoxMWReg3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxMWReg2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxMWReg1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxProzentReg3 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzentReg2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxProzentReg1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label59 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxNurZiffern3 = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.textBoxNurZiffern2 = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.textBoxNurZiffern1 = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.label15 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.begründungstext2BWT = new Alterel.Gui.Elements.Begründungstext();
            this.textBoxQAnl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonLagergebäudeVorhanden = new System.Windows.Forms.RadioButton();
            this.radioButtonLagergebäudeNeu = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.checkBoxSch = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonVorhandenSA = new System.Windows.Forms.RadioButton();
            this.checkBoxNeuSA = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.textBoxSchornsteinhöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonVorhanden = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBoxNeu = new System.Windows.Forms.RadioButton();
            this.checkBoxNeuSchalldämpfer = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.numericUpDownBHKWModule = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxBHKWäquivalentWärme = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxBHKWenergieträgereinsatz = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label68 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.textBoxBHKWLeistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label33 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxBHKWDatenpunkte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label31 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBoxBHKWEinsparungen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxBHKWJahreskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxBHKWGesamtinvestitionskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxBHKWJahreswärmemenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.Weg_numericUpDownBHKWModule = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.indexedLabel2 = new Alterel.Gui.Elements.IndexedLabel();
            this.checkBoxBHKW = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxJahreswärmebedarf = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.label43 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.indexedLabel1 = new Alterel.Gui.Elements.IndexedLabel();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxCO2Bewertung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.begründungstextCO2Bewertung = new Alterel.Gui.Elements.Begründungstext();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.indexedLabel4 = new Alterel.Gui.Elements.IndexedLabel();
            this.indexedLabel3 = new Alterel.Gui.Elements.IndexedLabel();
            this.label69 = new System.Windows.Forms.Label();
            this.textBoxBHKWäquivalentStrom = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxBHKWerzeugteStrommenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            System.Windows.Forms.CheckBox checkBox1;
            checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBoxWe.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Weg_numericUpDownBHKWModule)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(8, 596);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(104, 596);
            this.buttonAbbrechen.TabIndex = 4;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // checkBox1
            // 
            checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            checkBox1.Checked = true;
            checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkBox1.Enabled = false;
            checkBox1.Location = new System.Drawing.Point(346, 70);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new System.Drawing.Size(20, 20);
            checkBox1.TabIndex = 71;
            
            // 
            // groupBoxWe
            // 
            this.groupBoxWe.Controls.Add(this.label75);
            this.groupBoxWe.Controls.Add(this.textBoxNurZiffern4);
            this.groupBoxWe.Controls.Add(this.checkBoxBiomasse);
            this.groupBoxWe.Controls.Add(this.label46);
            this.groupBoxWe.Controls.Add(this.checkBoxFossil);
            this.groupBoxWe.Controls.Add(this.splitContainer2);
            this.groupBoxWe.Controls.Add(this.textBoxNurZiffern3);
            this.groupBoxWe.Controls.Add(this.textBoxNurZiffern2);
            this.groupBoxWe.Controls.Add(this.textBoxNurZiffern1);
            this.groupBoxWe.Controls.Add(this.label15);
            this.groupBoxWe.Location = new System.Drawing.Point(12, 59);
            this.groupBoxWe.Name = "groupBoxWe";
            this.groupBoxWe.Size = new System.Drawing.Size(973, 257);
            this.groupBoxWe.TabIndex = 1;
            this.groupBoxWe.TabStop = false;
            this.groupBoxWe.Text = "Auslegung der Wärmeerzeuger (We)";
            this.groupBoxWe.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label75.Location = new System.Drawing.Point(513, 16);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(270, 13);
            this.label75.TabIndex = 89;
            this.label75.Text = "Aufteilung bei Biomasse in Kombination mit weiteren We";
            // 
            // textBoxNurZiffern4
            // 
            this.textBoxNurZiffern4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNurZiffern4.Expand = false;
            this.textBoxNurZiffern4.Fehlermeldung = null;
            this.textBoxNurZiffern4.Laenge = 0;
            this.textBoxNurZiffern4.Location = new System.Drawing.Point(28, 200);
            this.textBoxNurZiffern4.MaxValue = null;
            this.textBoxNurZiffern4.MinValue = null;
            this.textBoxNurZiffern4.Name = "textBoxNurZiffern4";
            this.textBoxNurZiffern4.ReadOnly = true;
            this.textBoxNurZiffern4.Size = new System.Drawing.Size(86, 13);
            this.textBoxNurZiffern4.Standard = null;
            this.textBoxNurZiffern4.TabIndex = 88;
            this.textBoxNurZiffern4.TabStop = false;
            this.textBoxNurZiffern4.Text = "BHKW";
            this.textBoxNurZiffern4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // checkBoxBiomasse
            // 
            this.checkBoxBiomasse.AutoSize = true;
            this.checkBoxBiomasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxBiomasse.Location = new System.Drawing.Point(496, 15);
            this.checkBoxBiomasse.Name = "checkBoxBiomasse";
            this.checkBoxBiomasse.Size = new System.Drawing.Size(15, 14);
            this.checkBoxBiomasse.TabIndex = 55;
            this.checkBoxBiomasse.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxBiomasse.CheckedChanged += new System.EventHandler(this.checkBoxHPE1_CheckedChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(151, 17);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(181, 13);
            this.label46.TabIndex = 86;
            this.label46.Text = "Aufteilung bei fossilen Energieträgern";
            // 
            // checkBoxFossil
            // 
            this.checkBoxFossil.AutoSize = true;
            this.checkBoxFossil.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.checkBoxFossil.Location = new System.Drawing.Point(134, 15);
            this.checkBoxFossil.Name = "checkBoxFossil";
            this.checkBoxFossil.Size = new System.Drawing.Size(85, 17);
            this.checkBoxFossil.TabIndex = 73;
            this.checkBoxFossil.Text = "Aufteilung ...";
            this.checkBoxFossil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.checkBoxFossil.CheckedChanged += new System.EventHandler(this.checkBoxFossil_CheckedChanged);
            
            // 
            // splitContainer2
            // 
            this.splitContainer2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.splitContainer2.Location = new System.Drawing.Point(120, 23);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1MinSize = 0;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(847, 228);
            this.splitContainer2.SplitterDistance = 0;
            this.splitContainer2.TabIndex = 87;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel1.Controls.Add(this.A3);
            this.splitContainer1.Panel1.Controls.Add(this.A2);
            this.splitContainer1.Panel1.Controls.Add(this.A1);
            this.splitContainer1.Panel1.Controls.Add(this.P3);
            this.splitContainer1.Panel1.Controls.Add(this.P2);
            this.splitContainer1.Panel1.Controls.Add(this.P1);
            this.splitContainer1.Panel1.Controls.Add(this.buttonProzent);
            this.splitContainer1.Panel1.Controls.Add(this.buttonAnteil);
            this.splitContainer1.Panel1.Controls.Add(this.label14);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAnteilBHKW);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMWBHKW);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxProzentBHKW);
            this.splitContainer1.Panel1.Controls.Add(this.comboBoxAnzahl);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxBWT2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.checkBoxBWT1);
            this.splitContainer1.Panel1.Controls.Add(this.label28);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAnteil3);
            this.splitContainer1.Panel1.Controls.Add(this.label27);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAnteil2);
            this.splitContainer1.Panel1.Controls.Add(this.label26);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxAnteil1);
            this.splitContainer1.Panel1.Controls.Add(this.label25);
            this.splitContainer1.Panel1.Controls.Add(this.label24);
            this.splitContainer1.Panel1.Controls.Add(this.label20);
            this.splitContainer1.Panel1.Controls.Add(this.label21);
            this.splitContainer1.Panel1.Controls.Add(this.label22);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMW3);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMW2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxMW1);
            this.splitContainer1.Panel1.Controls.Add(this.label19);
            this.splitContainer1.Panel1.Controls.Add(this.label18);
            this.splitContainer1.Panel1.Controls.Add(this.label17);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxProzent3);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxProzent2);
            this.splitContainer1.Panel1.Controls.Add(this.textBoxProzent1);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.label60);
            this.splitContainer1.Panel1.Controls.Add(this.label63);
            this.splitContainer1.Panel1.Controls.Add(this.begründungstextAnzahlWE);
            this.splitContainer1.Panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel1_Paint);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.splitContainer1.Panel2.Controls.Add(this.label76);
            this.splitContainer1.Panel2.Controls.Add(this.AR3);
            this.splitContainer1.Panel2.Controls.Add(this.AR2);
            this.splitContainer1.Panel2.Controls.Add(this.AR1);
            this.splitContainer1.Panel2.Controls.Add(this.PR3);
            this.splitContainer1.Panel2.Controls.Add(this.PR2);
            this.splitContainer1.Panel2.Controls.Add(this.PR1);
            this.splitContainer1.Panel2.Controls.Add(this.buttonProzentReg);
            this.splitContainer1.Panel2.Controls.Add(this.label36);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxAnteilRegBHKW);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxMWRegBHKW);
            this.splitContainer1.Panel2.Controls.Add(this.label34);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxProzentRegBHKW);
            this.splitContainer1.Panel2.Controls.Add(this.buttonAnteilReg);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxElektrofilteranlage2);
            this.splitContainer1.Panel2.Controls.Add(this.label41);
            this.splitContainer1.Panel2.Controls.Add(checkBox1);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxElektrofilteranlage1);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxAnzahlReg);
            this.splitContainer1.Panel2.Controls.Add(this.begründungstextAnzahlWEReg);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxBWTReg2);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxHPe2);
            this.splitContainer1.Panel2.Controls.Add(this.label47);
            this.splitContainer1.Panel2.Controls.Add(this.label48);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxAnteilReg3);
            this.splitContainer1.Panel2.Controls.Add(this.label49);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxAnteilReg2);
            this.splitContainer1.Panel2.Controls.Add(this.label50);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxAnteilReg1);
            this.splitContainer1.Panel2.Controls.Add(this.label51);
            this.splitContainer1.Panel2.Controls.Add(this.label52);
            this.splitContainer1.Panel2.Controls.Add(this.label53);
            this.splitContainer1.Panel2.Controls.Add(this.label54);
            this.splitContainer1.Panel2.Controls.Add(this.label55);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxMWReg3);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxMWReg2);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxMWReg1);
            this.splitContainer1.Panel2.Controls.Add(this.label56);
            this.splitContainer1.Panel2.Controls.Add(this.label57);
            this.splitContainer1.Panel2.Controls.Add(this.label58);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxProzentReg3);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxProzentReg2);
            this.splitContainer1.Panel2.Controls.Add(this.textBoxProzentReg1);
            this.splitContainer1.Panel2.Controls.Add(this.label59);
            this.splitContainer1.Panel2.Controls.Add(this.label42);
            this.splitContainer1.Panel2.Controls.Add(this.label40);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Size = new System.Drawing.Size(843, 228);
            this.splitContainer1.SplitterDistance = 358;
            this.splitContainer1.TabIndex = 72;
            // 
            // A3
            // 
            this.A3.AutoSize = true;
            this.A3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.A3.Checked = true;
            this.A3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.A3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.A3.Location = new System.Drawing.Point(241, 138);
            this.A3.Name = "A3";
            this.A3.Size = new System.Drawing.Size(12, 11);
            this.A3.TabIndex = 86;
            this.A3.UseVisualStyleBackColor = true;
            // 
            // A2
            // 
            this.A2.AutoSize = true;
            this.A2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.A2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.A2.Location = new System.Drawing.Point(241, 104);
            this.A2.Name = "A2";
            this.A2.Size = new System.Drawing.Size(12, 11);
            this.A2.TabIndex = 85;
            this.A2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.A2.UseVisualStyleBackColor = true;
            // 
            // A1
            // 
            this.A1.AutoSize = true;
            this.A1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.A1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.A1.FlatAppearance.BorderSize = 0;
            this.A1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.A1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.A1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.A1.Location = new System.Drawing.Point(241, 72);
            this.A1.Name = "A1";
            this.A1.Size = new System.Drawing.Size(12, 11);
            this.A1.TabIndex = 84;
            this.A1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.A1.UseVisualStyleBackColor = true;
            // 
            // P3
            // 
            this.P3.AutoSize = true;
            this.P3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.P3.Checked = true;
            this.P3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.P3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P3.Location = new System.Drawing.Point(20, 138);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(12, 11);
            this.P3.TabIndex = 83;
            this.P3.UseVisualStyleBackColor = true;
            this.P3.CheckedChanged += new System.EventHandler(this.P3_CheckedChanged);
            // 
            // P2
            // 
            this.P2.AutoSize = true;
            this.P2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.P2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P2.Location = new System.Drawing.Point(20, 104);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(12, 11);
            this.P2.TabIndex = 82;
            this.P2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.P2.UseVisualStyleBackColor = true;
            this.P2.CheckedChanged += new System.EventHandler(this.P2_CheckedChanged);
            // 
            // P1
            // 
            this.P1.AutoSize = true;
            this.P1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.P1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.P1.FlatAppearance.BorderSize = 0;
            this.P1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.P1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.P1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.P1.Location = new System.Drawing.Point(20, 72);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(12, 11);
            this.P1.TabIndex = 81;
            this.P1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.P1.UseVisualStyleBackColor = true;
            this.P1.CheckedChanged += new System.EventHandler(this.P1_CheckedChanged);
            // 
            // buttonProzent
            // 
            this.buttonProzent.Location = new System.Drawing.Point(10, 189);
            this.buttonProzent.Name = "buttonProzent";
            this.buttonProzent.Size = new System.Drawing.Size(89, 23);
            this.buttonProzent.TabIndex = 78;
            this.buttonProzent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonProzent.UseVisualStyleBackColor = true;
            this.buttonProzent.Click += new System.EventHandler(this.buttonProzent_Click);
            // 
            // buttonAnteil
            // 
            this.buttonAnteil.Location = new System.Drawing.Point(231, 189);
            this.buttonAnteil.Name = "buttonAnteil";
            this.buttonAnteil.Size = new System.Drawing.Size(89, 23);
            this.buttonAnteil.TabIndex = 77;
            this.buttonAnteil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnteil.UseVisualStyleBackColor = true;
            this.buttonAnteil.Click += new System.EventHandler(this.buttonAnteil_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(319, 166);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(27, 20);
            this.label14.TabIndex = 76;
            this.label14.Text = "%";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteilBHKW
            // 
            this.textBoxAnteilBHKW.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteilBHKW.Location = new System.Drawing.Point(260, 166);
            this.textBoxAnteilBHKW.MaxValue = "100";
            this.textBoxAnteilBHKW.MinValue = "0";
            this.textBoxAnteilBHKW.Nachkommastellen = 2;
            this.textBoxAnteilBHKW.Name = "textBoxAnteilBHKW";
            this.textBoxAnteilBHKW.Persistent = false;
            this.textBoxAnteilBHKW.ReadOnly = true;
            this.textBoxAnteilBHKW.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteilBHKW.TabIndex = 75;
            this.textBoxAnteilBHKW.Testwert = null;
            this.textBoxAnteilBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteilBHKW.TextStandard = null;
            this.textBoxAnteilBHKW.TextChanged += new System.EventHandler(this.textBoxAnteilBHKW_TextChanged);
            this.textBoxAnteilBHKW.Validated += new System.EventHandler(this.textBoxAnteilBHKW_Validated);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(171, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 20);
            this.label4.TabIndex = 74;
            this.label4.Text = "MW";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMWBHKW
            // 
            this.textBoxMWBHKW.Fehlermeldung = null;
            this.textBoxMWBHKW.Location = new System.Drawing.Point(123, 165);
            this.textBoxMWBHKW.MaxValue = "100";
            this.textBoxMWBHKW.MinValue = "0";
            this.textBoxMWBHKW.Nachkommastellen = 3;
            this.textBoxMWBHKW.Name = "textBoxMWBHKW";
            this.textBoxMWBHKW.Persistent = false;
            this.textBoxMWBHKW.ReadOnly = true;
            this.textBoxMWBHKW.Size = new System.Drawing.Size(48, 20);
            this.textBoxMWBHKW.TabIndex = 73;
            this.textBoxMWBHKW.Testwert = null;
            this.textBoxMWBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMWBHKW.TextStandard = null;
            this.textBoxMWBHKW.TextChanged += new System.EventHandler(this.textBoxMWBHKW_TextChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(99, 164);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 20);
            this.label2.TabIndex = 72;
            this.label2.Text = "% =";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProzentBHKW
            // 
            this.textBoxProzentBHKW.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzentBHKW.Location = new System.Drawing.Point(39, 165);
            this.textBoxProzentBHKW.MaxValue = "100";
            this.textBoxProzentBHKW.MinValue = "0";
            this.textBoxProzentBHKW.Nachkommastellen = 2;
            this.textBoxProzentBHKW.Name = "textBoxProzentBHKW";
            this.textBoxProzentBHKW.Persistent = false;
            this.textBoxProzentBHKW.ReadOnly = true;
            this.textBoxProzentBHKW.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentBHKW.TabIndex = 71;
            this.textBoxProzentBHKW.Testwert = null;
            this.textBoxProzentBHKW.Text = " ";
            this.textBoxProzentBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentBHKW.TextStandard = null;
            this.textBoxProzentBHKW.TextChanged += new System.EventHandler(this.textBoxProzentBHKW_TextChanged);
            // 
            // comboBoxAnzahl
            // 
            this.comboBoxAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAnzahl.Fehlermeldung = null;
            this.comboBoxAnzahl.Location = new System.Drawing.Point(53, 16);
            this.comboBoxAnzahl.MaxValue = "3";
            this.comboBoxAnzahl.MinValue = "1";
            this.comboBoxAnzahl.Nachkommastellen = 0;
            this.comboBoxAnzahl.Name = "comboBoxAnzahl";
            this.comboBoxAnzahl.Size = new System.Drawing.Size(72, 21);
            this.comboBoxAnzahl.TabIndex = 68;
            this.comboBoxAnzahl.TextStandard = null;
            this.comboBoxAnzahl.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnzahl_SelectedIndexChanged);
            // 
            // checkBoxBWT2
            // 
            this.checkBoxBWT2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxBWT2.Location = new System.Drawing.Point(206, 101);
            this.checkBoxBWT2.Name = "checkBoxBWT2";
            this.checkBoxBWT2.Size = new System.Drawing.Size(20, 20);
            this.checkBoxBWT2.TabIndex = 48;
            this.checkBoxBWT2.CheckedChanged += new System.EventHandler(this.checkBoxBWT2_CheckedChanged);
            this.checkBoxBWT2.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxBWT1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 70;
            this.label1.Text = "Anzahl:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxBWT1
            // 
            this.checkBoxBWT1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxBWT1.Location = new System.Drawing.Point(206, 68);
            this.checkBoxBWT1.Name = "checkBoxBWT1";
            this.checkBoxBWT1.Size = new System.Drawing.Size(20, 20);
            this.checkBoxBWT1.TabIndex = 46;
            this.checkBoxBWT1.CheckedChanged += new System.EventHandler(this.checkBoxBWT1_CheckedChanged);
            this.checkBoxBWT1.Paint += new System.Windows.Forms.PaintEventHandler(this.checkBoxBWT1_Paint);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(319, 133);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(27, 20);
            this.label28.TabIndex = 66;
            this.label28.Text = "%";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteil3
            // 
            this.textBoxAnteil3.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteil3.Location = new System.Drawing.Point(260, 133);
            this.textBoxAnteil3.MaxValue = "100";
            this.textBoxAnteil3.MinValue = "0";
            this.textBoxAnteil3.Nachkommastellen = 2;
            this.textBoxAnteil3.Name = "textBoxAnteil3";
            this.textBoxAnteil3.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteil3.TabIndex = 53;
            this.textBoxAnteil3.Testwert = null;
            this.textBoxAnteil3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteil3.TextStandard = null;
            this.textBoxAnteil3.Validated += new System.EventHandler(this.textBoxAnteil3_Validated);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(319, 101);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 20);
            this.label27.TabIndex = 65;
            this.label27.Text = "%";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteil2
            // 
            this.textBoxAnteil2.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteil2.Location = new System.Drawing.Point(260, 101);
            this.textBoxAnteil2.MaxValue = "100";
            this.textBoxAnteil2.MinValue = "0";
            this.textBoxAnteil2.Nachkommastellen = 2;
            this.textBoxAnteil2.Name = "textBoxAnteil2";
            this.textBoxAnteil2.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteil2.TabIndex = 51;
            this.textBoxAnteil2.Testwert = null;
            this.textBoxAnteil2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteil2.TextStandard = null;
            this.textBoxAnteil2.TextChanged += new System.EventHandler(this.textBoxAnteil2_TextChanged);
            this.textBoxAnteil2.Validated += new System.EventHandler(this.textBoxAnteil2_Validated);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(319, 69);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(16, 20);
            this.label26.TabIndex = 64;
            this.label26.Text = "%";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteil1
            // 
            this.textBoxAnteil1.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteil1.Location = new System.Drawing.Point(260, 69);
            this.textBoxAnteil1.MaxValue = "100";
            this.textBoxAnteil1.MinValue = "0";
            this.textBoxAnteil1.Nachkommastellen = 2;
            this.textBoxAnteil1.Name = "textBoxAnteil1";
            this.textBoxAnteil1.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteil1.TabIndex = 50;
            this.textBoxAnteil1.Testwert = null;
            this.textBoxAnteil1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteil1.TextStandard = null;
            this.textBoxAnteil1.Validated += new System.EventHandler(this.textBoxAnteil1_Validated);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(260, 37);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 32);
            this.label25.TabIndex = 63;
            this.label25.Text = "Anteil am Jahresw.-bed.";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(198, 45);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(32, 16);
            this.label24.TabIndex = 62;
            this.label24.Text = "BWT";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(171, 133);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 20);
            this.label20.TabIndex = 61;
            this.label20.Text = "MW";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(171, 101);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 20);
            this.label21.TabIndex = 60;
            this.label21.Text = "MW";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(171, 69);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(32, 20);
            this.label22.TabIndex = 59;
            this.label22.Text = "MW";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMW3
            // 
            this.textBoxMW3.Fehlermeldung = null;
            this.textBoxMW3.Location = new System.Drawing.Point(123, 133);
            this.textBoxMW3.MaxValue = "100";
            this.textBoxMW3.MinValue = "0";
            this.textBoxMW3.Nachkommastellen = 3;
            this.textBoxMW3.Name = "textBoxMW3";
            this.textBoxMW3.Size = new System.Drawing.Size(48, 20);
            this.textBoxMW3.TabIndex = 45;
            this.textBoxMW3.Testwert = null;
            this.textBoxMW3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMW3.TextStandard = null;
            this.textBoxMW3.Validated += new System.EventHandler(this.textBoxMW3_Validated);
            // 
            // textBoxMW2
            // 
            this.textBoxMW2.Fehlermeldung = null;
            this.textBoxMW2.Location = new System.Drawing.Point(123, 101);
            this.textBoxMW2.MaxValue = "100";
            this.textBoxMW2.MinValue = "0";
            this.textBoxMW2.Nachkommastellen = 3;
            this.textBoxMW2.Name = "textBoxMW2";
            this.textBoxMW2.Size = new System.Drawing.Size(48, 20);
            this.textBoxMW2.TabIndex = 44;
            this.textBoxMW2.Testwert = null;
            this.textBoxMW2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMW2.TextStandard = null;
            this.textBoxMW2.Validated += new System.EventHandler(this.textBoxMW2_Validated);
            // 
            // textBoxMW1
            // 
            this.textBoxMW1.Fehlermeldung = null;
            this.textBoxMW1.Location = new System.Drawing.Point(123, 69);
            this.textBoxMW1.MaxValue = "100";
            this.textBoxMW1.MinValue = "0";
            this.textBoxMW1.Nachkommastellen = 3;
            this.textBoxMW1.Name = "textBoxMW1";
            this.textBoxMW1.Size = new System.Drawing.Size(48, 20);
            this.textBoxMW1.TabIndex = 43;
            this.textBoxMW1.Testwert = null;
            this.textBoxMW1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMW1.TextStandard = null;
            this.textBoxMW1.Validated += new System.EventHandler(this.textBoxMW1_Validated);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(99, 133);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 20);
            this.label19.TabIndex = 56;
            this.label19.Text = "% =";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(99, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(32, 20);
            this.label18.TabIndex = 54;
            this.label18.Text = "% =";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(99, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 20);
            this.label17.TabIndex = 52;
            this.label17.Text = "% =";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProzent3
            // 
            this.textBoxProzent3.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzent3.Location = new System.Drawing.Point(39, 133);
            this.textBoxProzent3.MaxValue = "100";
            this.textBoxProzent3.MinValue = "0";
            this.textBoxProzent3.Nachkommastellen = 2;
            this.textBoxProzent3.Name = "textBoxProzent3";
            this.textBoxProzent3.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzent3.TabIndex = 42;
            this.textBoxProzent3.Testwert = null;
            this.textBoxProzent3.Text = " ";
            this.textBoxProzent3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzent3.TextStandard = null;
            this.textBoxProzent3.Validated += new System.EventHandler(this.textBoxProzent3_Validated);
            // 
            // textBoxProzent2
            // 
            this.textBoxProzent2.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzent2.Location = new System.Drawing.Point(39, 101);
            this.textBoxProzent2.MaxValue = "100";
            this.textBoxProzent2.MinValue = "0";
            this.textBoxProzent2.Nachkommastellen = 2;
            this.textBoxProzent2.Name = "textBoxProzent2";
            this.textBoxProzent2.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzent2.TabIndex = 41;
            this.textBoxProzent2.Testwert = null;
            this.textBoxProzent2.Text = " ";
            this.textBoxProzent2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzent2.TextStandard = null;
            this.textBoxProzent2.Validated += new System.EventHandler(this.textBoxProzent2_Validated);
            // 
            // textBoxProzent1
            // 
            this.textBoxProzent1.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzent1.Location = new System.Drawing.Point(39, 69);
            this.textBoxProzent1.MaxValue = "100";
            this.textBoxProzent1.MinValue = "0";
            this.textBoxProzent1.Nachkommastellen = 2;
            this.textBoxProzent1.Name = "textBoxProzent1";
            this.textBoxProzent1.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzent1.TabIndex = 40;
            this.textBoxProzent1.Testwert = null;
            this.textBoxProzent1.Text = " ";
            this.textBoxProzent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzent1.TextStandard = null;
            this.textBoxProzent1.TextChanged += new System.EventHandler(this.textBoxProzent1_TextChanged);
            this.textBoxProzent1.Validated += new System.EventHandler(this.textBoxProzent1_Validated);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(39, 45);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.TabIndex = 47;
            this.label16.Text = "Leistungsaufteilung";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(319, 190);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(27, 20);
            this.label60.TabIndex = 79;
            this.label60.Text = "%";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(99, 190);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(27, 20);
            this.label63.TabIndex = 80;
            this.label63.Text = "%";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextAnzahlWE
            // 
            this.begründungstextAnzahlWE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextAnzahlWE.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextAnzahlWE.Konext = "AnzahlWE";
            this.begründungstextAnzahlWE.Langtext = "Anzahl der Wärmeerzeuger";
            this.begründungstextAnzahlWE.Location = new System.Drawing.Point(125, 16);
            this.begründungstextAnzahlWE.Name = "begründungstextAnzahlWE";
            this.begründungstextAnzahlWE.Size = new System.Drawing.Size(96, 20);
            this.begründungstextAnzahlWE.TabIndex = 69;
            this.begründungstextAnzahlWE.TabStop = false;
            // 
            // AR3
            // 
            this.AR3.AutoSize = true;
            this.AR3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AR3.Checked = true;
            this.AR3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AR3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AR3.Location = new System.Drawing.Point(231, 138);
            this.AR3.Name = "AR3";
            this.AR3.Size = new System.Drawing.Size(12, 11);
            this.AR3.TabIndex = 93;
            this.AR3.UseVisualStyleBackColor = true;
            // 
            // AR2
            // 
            this.AR2.AutoSize = true;
            this.AR2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AR2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AR2.Location = new System.Drawing.Point(231, 104);
            this.AR2.Name = "AR2";
            this.AR2.Size = new System.Drawing.Size(12, 11);
            this.AR2.TabIndex = 92;
            this.AR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AR2.UseVisualStyleBackColor = true;
            // 
            // AR1
            // 
            this.AR1.AutoSize = true;
            this.AR1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AR1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.AR1.FlatAppearance.BorderSize = 0;
            this.AR1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.AR1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.AR1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AR1.Location = new System.Drawing.Point(231, 72);
            this.AR1.Name = "AR1";
            this.AR1.Size = new System.Drawing.Size(12, 11);
            this.AR1.TabIndex = 91;
            this.AR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AR1.UseVisualStyleBackColor = true;
            // 
            // PR3
            // 
            this.PR3.AutoSize = true;
            this.PR3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PR3.Checked = true;
            this.PR3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.PR3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PR3.Location = new System.Drawing.Point(22, 138);
            this.PR3.Name = "PR3";
            this.PR3.Size = new System.Drawing.Size(12, 11);
            this.PR3.TabIndex = 90;
            this.PR3.UseVisualStyleBackColor = true;
            // 
            // PR2
            // 
            this.PR2.AutoSize = true;
            this.PR2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PR2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PR2.Location = new System.Drawing.Point(22, 104);
            this.PR2.Name = "PR2";
            this.PR2.Size = new System.Drawing.Size(12, 11);
            this.PR2.TabIndex = 89;
            this.PR2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PR2.UseVisualStyleBackColor = true;
            // 
            // PR1
            // 
            this.PR1.AutoSize = true;
            this.PR1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PR1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.PR1.FlatAppearance.BorderSize = 0;
            this.PR1.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.PR1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Yellow;
            this.PR1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.PR1.Location = new System.Drawing.Point(22, 72);
            this.PR1.Name = "PR1";
            this.PR1.Size = new System.Drawing.Size(12, 11);
            this.PR1.TabIndex = 88;
            this.PR1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.PR1.UseVisualStyleBackColor = true;
            // 
            // buttonProzentReg
            // 
            this.buttonProzentReg.Location = new System.Drawing.Point(12, 188);
            this.buttonProzentReg.Name = "buttonProzentReg";
            this.buttonProzentReg.Size = new System.Drawing.Size(89, 23);
            this.buttonProzentReg.TabIndex = 79;
            this.buttonProzentReg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonProzentReg.UseVisualStyleBackColor = true;
            this.buttonProzentReg.Click += new System.EventHandler(this.buttonProzentReg_Click);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(309, 165);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(27, 20);
            this.label36.TabIndex = 85;
            this.label36.Text = "%";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteilRegBHKW
            // 
            this.textBoxAnteilRegBHKW.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteilRegBHKW.Location = new System.Drawing.Point(250, 165);
            this.textBoxAnteilRegBHKW.MaxValue = "100";
            this.textBoxAnteilRegBHKW.MinValue = "0";
            this.textBoxAnteilRegBHKW.Nachkommastellen = 2;
            this.textBoxAnteilRegBHKW.Name = "textBoxAnteilRegBHKW";
            this.textBoxAnteilRegBHKW.Persistent = false;
            this.textBoxAnteilRegBHKW.ReadOnly = true;
            this.textBoxAnteilRegBHKW.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteilRegBHKW.TabIndex = 84;
            this.textBoxAnteilRegBHKW.Testwert = null;
            this.textBoxAnteilRegBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteilRegBHKW.TextStandard = null;
            this.textBoxAnteilRegBHKW.TextChanged += new System.EventHandler(this.textBoxAnteilRegBHKW_TextChanged);
            // 
            // textBoxMWRegBHKW
            // 
            this.textBoxMWRegBHKW.Fehlermeldung = null;
            this.textBoxMWRegBHKW.Location = new System.Drawing.Point(124, 165);
            this.textBoxMWRegBHKW.MaxValue = "100";
            this.textBoxMWRegBHKW.MinValue = "0";
            this.textBoxMWRegBHKW.Nachkommastellen = 3;
            this.textBoxMWRegBHKW.Name = "textBoxMWRegBHKW";
            this.textBoxMWRegBHKW.Persistent = false;
            this.textBoxMWRegBHKW.ReadOnly = true;
            this.textBoxMWRegBHKW.Size = new System.Drawing.Size(48, 20);
            this.textBoxMWRegBHKW.TabIndex = 82;
            this.textBoxMWRegBHKW.Testwert = null;
            this.textBoxMWRegBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMWRegBHKW.TextStandard = null;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(100, 165);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(24, 20);
            this.label34.TabIndex = 81;
            this.label34.Text = "% =";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProzentRegBHKW
            // 
            this.textBoxProzentRegBHKW.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzentRegBHKW.Location = new System.Drawing.Point(41, 165);
            this.textBoxProzentRegBHKW.MaxValue = "100";
            this.textBoxProzentRegBHKW.MinValue = "0";
            this.textBoxProzentRegBHKW.Nachkommastellen = 2;
            this.textBoxProzentRegBHKW.Name = "textBoxProzentRegBHKW";
            this.textBoxProzentRegBHKW.Persistent = false;
            this.textBoxProzentRegBHKW.ReadOnly = true;
            this.textBoxProzentRegBHKW.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentRegBHKW.TabIndex = 80;
            this.textBoxProzentRegBHKW.Testwert = null;
            this.textBoxProzentRegBHKW.Text = " ";
            this.textBoxProzentRegBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentRegBHKW.TextStandard = null;
            this.textBoxProzentRegBHKW.TextChanged += new System.EventHandler(this.textBoxProzentRegBHKW_TextChanged);
            // 
            // buttonAnteilReg
            // 
            this.buttonAnteilReg.Location = new System.Drawing.Point(221, 188);
            this.buttonAnteilReg.Name = "buttonAnteilReg";
            this.buttonAnteilReg.Size = new System.Drawing.Size(89, 23);
            this.buttonAnteilReg.TabIndex = 79;
            this.buttonAnteilReg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonAnteilReg.UseVisualStyleBackColor = true;
            this.buttonAnteilReg.Click += new System.EventHandler(this.buttonAnteilReg_Click);
            // 
            // checkBoxElektrofilteranlage2
            // 
            this.checkBoxElektrofilteranlage2.AutoSize = true;
            this.checkBoxElektrofilteranlage2.Location = new System.Drawing.Point(375, 103);
            this.checkBoxElektrofilteranlage2.Name = "checkBoxElektrofilteranlage2";
            this.checkBoxElektrofilteranlage2.Size = new System.Drawing.Size(67, 17);
            this.checkBoxElektrofilteranlage2.TabIndex = 73;
            this.checkBoxElektrofilteranlage2.Text = "E-Filter 2";
            this.checkBoxElektrofilteranlage2.UseVisualStyleBackColor = true;
            
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 20);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(42, 13);
            this.label41.TabIndex = 72;
            this.label41.Text = "Anzahl:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxElektrofilteranlage1
            // 
            this.checkBoxElektrofilteranlage1.AutoSize = true;
            this.checkBoxElektrofilteranlage1.Location = new System.Drawing.Point(375, 71);
            this.checkBoxElektrofilteranlage1.Name = "checkBoxElektrofilteranlage1";
            this.checkBoxElektrofilteranlage1.Size = new System.Drawing.Size(67, 17);
            this.checkBoxElektrofilteranlage1.TabIndex = 70;
            this.checkBoxElektrofilteranlage1.Text = "E-Filter 1";
            this.checkBoxElektrofilteranlage1.UseVisualStyleBackColor = true;
            
            // 
            // comboBoxAnzahlReg
            // 
            this.comboBoxAnzahlReg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAnzahlReg.Fehlermeldung = null;
            this.comboBoxAnzahlReg.Location = new System.Drawing.Point(53, 16);
            this.comboBoxAnzahlReg.MaxValue = "3";
            this.comboBoxAnzahlReg.MinValue = "1";
            this.comboBoxAnzahlReg.Nachkommastellen = 0;
            this.comboBoxAnzahlReg.Name = "comboBoxAnzahlReg";
            this.comboBoxAnzahlReg.Size = new System.Drawing.Size(72, 21);
            this.comboBoxAnzahlReg.TabIndex = 68;
            this.comboBoxAnzahlReg.TextStandard = null;
            this.comboBoxAnzahlReg.SelectedIndexChanged += new System.EventHandler(this.updateRegBereich);
            // 
            // begründungstextAnzahlWEReg
            // 
            this.begründungstextAnzahlWEReg.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextAnzahlWEReg.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextAnzahlWEReg.Konext = "AnzahlWEReg";
            this.begründungstextAnzahlWEReg.Langtext = "Anzahl der Wärmeerzeuger";
            this.begründungstextAnzahlWEReg.Location = new System.Drawing.Point(125, 16);
            this.begründungstextAnzahlWEReg.Name = "begründungstextAnzahlWEReg";
            this.begründungstextAnzahlWEReg.Size = new System.Drawing.Size(96, 20);
            this.begründungstextAnzahlWEReg.TabIndex = 69;
            this.begründungstextAnzahlWEReg.TabStop = false;
            // 
            // checkBoxBWTReg2
            // 
            this.checkBoxBWTReg2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxBWTReg2.Location = new System.Drawing.Point(198, 101);
            this.checkBoxBWTReg2.Name = "checkBoxBWTReg2";
            this.checkBoxBWTReg2.Size = new System.Drawing.Size(20, 20);
            this.checkBoxBWTReg2.TabIndex = 48;
            this.checkBoxBWTReg2.CheckedChanged += new System.EventHandler(this.checkBoxBWTReg2_CheckedChanged);
            // 
            // checkBoxHPe2
            // 
            this.checkBoxHPe2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBoxHPe2.Location = new System.Drawing.Point(346, 101);
            this.checkBoxHPe2.Name = "checkBoxHPe2";
            this.checkBoxHPe2.Size = new System.Drawing.Size(20, 20);
            this.checkBoxHPe2.TabIndex = 57;
            this.checkBoxHPe2.CheckedChanged += new System.EventHandler(this.checkBoxHPe2_CheckedChanged);
            this.checkBoxHPe2.EnabledChanged += new System.EventHandler(this.checkBoxHPe2_EnabledChanged);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(346, 37);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 32);
            this.label47.TabIndex = 67;
            this.label47.Text = "HPe";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(309, 133);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(27, 20);
            this.label48.TabIndex = 66;
            this.label48.Text = "%";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteilReg3
            // 
            this.textBoxAnteilReg3.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteilReg3.Location = new System.Drawing.Point(250, 133);
            this.textBoxAnteilReg3.MaxValue = "100";
            this.textBoxAnteilReg3.MinValue = "0";
            this.textBoxAnteilReg3.Nachkommastellen = 2;
            this.textBoxAnteilReg3.Name = "textBoxAnteilReg3";
            this.textBoxAnteilReg3.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteilReg3.TabIndex = 53;
            this.textBoxAnteilReg3.Testwert = null;
            this.textBoxAnteilReg3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteilReg3.TextStandard = null;
            this.textBoxAnteilReg3.Validated += new System.EventHandler(this.textBoxAnteilReg3_Validated);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(309, 101);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(16, 20);
            this.label49.TabIndex = 65;
            this.label49.Text = "%";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteilReg2
            // 
            this.textBoxAnteilReg2.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteilReg2.Location = new System.Drawing.Point(250, 101);
            this.textBoxAnteilReg2.MaxValue = "100";
            this.textBoxAnteilReg2.MinValue = "0";
            this.textBoxAnteilReg2.Nachkommastellen = 2;
            this.textBoxAnteilReg2.Name = "textBoxAnteilReg2";
            this.textBoxAnteilReg2.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteilReg2.TabIndex = 51;
            this.textBoxAnteilReg2.Testwert = null;
            this.textBoxAnteilReg2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteilReg2.TextStandard = null;
            this.textBoxAnteilReg2.Validated += new System.EventHandler(this.textBoxAnteilReg2_Validated);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(309, 69);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(16, 20);
            this.label50.TabIndex = 64;
            this.label50.Text = "%";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxAnteilReg1
            // 
            this.textBoxAnteilReg1.Fehlermeldung = "Anteil gültig von 0 bis 100";
            this.textBoxAnteilReg1.Location = new System.Drawing.Point(250, 69);
            this.textBoxAnteilReg1.MaxValue = "100";
            this.textBoxAnteilReg1.MinValue = "0";
            this.textBoxAnteilReg1.Nachkommastellen = 2;
            this.textBoxAnteilReg1.Name = "textBoxAnteilReg1";
            this.textBoxAnteilReg1.Size = new System.Drawing.Size(56, 20);
            this.textBoxAnteilReg1.TabIndex = 50;
            this.textBoxAnteilReg1.Testwert = null;
            this.textBoxAnteilReg1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxAnteilReg1.TextStandard = null;
            this.textBoxAnteilReg1.Validated += new System.EventHandler(this.textBoxAnteilReg1_Validated);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(250, 37);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(80, 32);
            this.label51.TabIndex = 63;
            this.label51.Text = "Anteil am Jahresw.-bed.";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(192, 45);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(32, 16);
            this.label52.TabIndex = 62;
            this.label52.Text = "BWT";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(172, 133);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(40, 20);
            this.label53.TabIndex = 61;
            this.label53.Text = "MW";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(172, 101);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(32, 20);
            this.label54.TabIndex = 60;
            this.label54.Text = "MW";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(172, 69);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(32, 20);
            this.label55.TabIndex = 59;
            this.label55.Text = "MW";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxMWReg3
            // 
            this.textBoxMWReg3.Fehlermeldung = null;
            this.textBoxMWReg3.Location = new System.Drawing.Point(124, 133);
            this.textBoxMWReg3.MaxValue = "100";
            this.textBoxMWReg3.MinValue = "0";
            this.textBoxMWReg3.Nachkommastellen = 3;
            this.textBoxMWReg3.Name = "textBoxMWReg3";
            this.textBoxMWReg3.Size = new System.Drawing.Size(48, 20);
            this.textBoxMWReg3.TabIndex = 45;
            this.textBoxMWReg3.Testwert = null;
            this.textBoxMWReg3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMWReg3.TextStandard = null;
            this.textBoxMWReg3.Validated += new System.EventHandler(this.textBoxMWReg3_Validated);
            // 
            // textBoxMWReg2
            // 
            this.textBoxMWReg2.Fehlermeldung = null;
            this.textBoxMWReg2.Location = new System.Drawing.Point(124, 101);
            this.textBoxMWReg2.MaxValue = "100";
            this.textBoxMWReg2.MinValue = "0";
            this.textBoxMWReg2.Nachkommastellen = 3;
            this.textBoxMWReg2.Name = "textBoxMWReg2";
            this.textBoxMWReg2.Size = new System.Drawing.Size(48, 20);
            this.textBoxMWReg2.TabIndex = 44;
            this.textBoxMWReg2.Testwert = null;
            this.textBoxMWReg2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMWReg2.TextStandard = null;
            this.textBoxMWReg2.Validated += new System.EventHandler(this.textBoxMWReg2_Validated);
            // 
            // textBoxMWReg1
            // 
            this.textBoxMWReg1.Fehlermeldung = null;
            this.textBoxMWReg1.Location = new System.Drawing.Point(124, 69);
            this.textBoxMWReg1.MaxValue = "100";
            this.textBoxMWReg1.MinValue = "0";
            this.textBoxMWReg1.Nachkommastellen = 3;
            this.textBoxMWReg1.Name = "textBoxMWReg1";
            this.textBoxMWReg1.Size = new System.Drawing.Size(48, 20);
            this.textBoxMWReg1.TabIndex = 43;
            this.textBoxMWReg1.Testwert = null;
            this.textBoxMWReg1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxMWReg1.TextStandard = null;
            this.textBoxMWReg1.Validated += new System.EventHandler(this.textBoxMWReg1_Validated);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(100, 133);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(24, 20);
            this.label56.TabIndex = 56;
            this.label56.Text = "% =";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(100, 101);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(32, 20);
            this.label57.TabIndex = 54;
            this.label57.Text = "% =";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(100, 69);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(32, 20);
            this.label58.TabIndex = 52;
            this.label58.Text = "% =";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxProzentReg3
            // 
            this.textBoxProzentReg3.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzentReg3.Location = new System.Drawing.Point(41, 133);
            this.textBoxProzentReg3.MaxValue = "100";
            this.textBoxProzentReg3.MinValue = "0";
            this.textBoxProzentReg3.Nachkommastellen = 2;
            this.textBoxProzentReg3.Name = "textBoxProzentReg3";
            this.textBoxProzentReg3.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentReg3.TabIndex = 42;
            this.textBoxProzentReg3.Testwert = null;
            this.textBoxProzentReg3.Text = " ";
            this.textBoxProzentReg3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentReg3.TextStandard = null;
            this.textBoxProzentReg3.Validated += new System.EventHandler(this.textBoxProzentReg3_Validated);
            // 
            // textBoxProzentReg2
            // 
            this.textBoxProzentReg2.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzentReg2.Location = new System.Drawing.Point(41, 101);
            this.textBoxProzentReg2.MaxValue = "100";
            this.textBoxProzentReg2.MinValue = "0";
            this.textBoxProzentReg2.Nachkommastellen = 2;
            this.textBoxProzentReg2.Name = "textBoxProzentReg2";
            this.textBoxProzentReg2.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentReg2.TabIndex = 41;
            this.textBoxProzentReg2.Testwert = null;
            this.textBoxProzentReg2.Text = " ";
            this.textBoxProzentReg2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentReg2.TextStandard = null;
            this.textBoxProzentReg2.Validated += new System.EventHandler(this.textBoxProzentReg2_Validated);
            // 
            // textBoxProzentReg1
            // 
            this.textBoxProzentReg1.Fehlermeldung = "Leistung gültig von 0,0 bis 100,0";
            this.textBoxProzentReg1.Location = new System.Drawing.Point(41, 69);
            this.textBoxProzentReg1.MaxValue = "100";
            this.textBoxProzentReg1.MinValue = "0";
            this.textBoxProzentReg1.Nachkommastellen = 2;
            this.textBoxProzentReg1.Name = "textBoxProzentReg1";
            this.textBoxProzentReg1.Size = new System.Drawing.Size(56, 20);
            this.textBoxProzentReg1.TabIndex = 40;
            this.textBoxProzentReg1.Testwert = null;
            this.textBoxProzentReg1.Text = " ";
            this.textBoxProzentReg1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxProzentReg1.TextStandard = null;
            this.textBoxProzentReg1.Validated += new System.EventHandler(this.textBoxProzentReg1_Validated);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(39, 44);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(120, 16);
            this.label59.TabIndex = 47;
            this.label59.Text = "Leistungsaufteilung";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(100, 189);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(27, 20);
            this.label42.TabIndex = 87;
            this.label42.Text = "%";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(309, 189);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(27, 20);
            this.label40.TabIndex = 86;
            this.label40.Text = "%";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxNurZiffern3
            // 
            this.textBoxNurZiffern3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNurZiffern3.Expand = false;
            this.textBoxNurZiffern3.Fehlermeldung = null;
            this.textBoxNurZiffern3.Laenge = 0;
            this.textBoxNurZiffern3.Location = new System.Drawing.Point(28, 167);
            this.textBoxNurZiffern3.MaxValue = null;
            this.textBoxNurZiffern3.MinValue = null;
            this.textBoxNurZiffern3.Name = "textBoxNurZiffern3";
            this.textBoxNurZiffern3.ReadOnly = true;
            this.textBoxNurZiffern3.Size = new System.Drawing.Size(86, 13);
            this.textBoxNurZiffern3.Standard = null;
            this.textBoxNurZiffern3.TabIndex = 9;
            this.textBoxNurZiffern3.TabStop = false;
            this.textBoxNurZiffern3.Text = "Zusatz-We";
            this.textBoxNurZiffern3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNurZiffern2
            // 
            this.textBoxNurZiffern2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNurZiffern2.Expand = false;
            this.textBoxNurZiffern2.Fehlermeldung = null;
            this.textBoxNurZiffern2.Laenge = 0;
            this.textBoxNurZiffern2.Location = new System.Drawing.Point(28, 135);
            this.textBoxNurZiffern2.MaxValue = null;
            this.textBoxNurZiffern2.MinValue = null;
            this.textBoxNurZiffern2.Name = "textBoxNurZiffern2";
            this.textBoxNurZiffern2.ReadOnly = true;
            this.textBoxNurZiffern2.Size = new System.Drawing.Size(86, 13);
            this.textBoxNurZiffern2.Standard = null;
            this.textBoxNurZiffern2.TabIndex = 8;
            this.textBoxNurZiffern2.TabStop = false;
            this.textBoxNurZiffern2.Text = "Spitzenlast-We";
            this.textBoxNurZiffern2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNurZiffern1
            // 
            this.textBoxNurZiffern1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxNurZiffern1.Expand = false;
            this.textBoxNurZiffern1.Fehlermeldung = null;
            this.textBoxNurZiffern1.Laenge = 0;
            this.textBoxNurZiffern1.Location = new System.Drawing.Point(23, 101);
            this.textBoxNurZiffern1.MaxValue = null;
            this.textBoxNurZiffern1.MinValue = null;
            this.textBoxNurZiffern1.Name = "textBoxNurZiffern1";
            this.textBoxNurZiffern1.ReadOnly = true;
            this.textBoxNurZiffern1.Size = new System.Drawing.Size(86, 13);
            this.textBoxNurZiffern1.Standard = null;
            this.textBoxNurZiffern1.TabIndex = 7;
            this.textBoxNurZiffern1.TabStop = false;
            this.textBoxNurZiffern1.Text = "Grundlast-We";
            this.textBoxNurZiffern1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(28, 76);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(86, 16);
            this.label15.TabIndex = 6;
            this.label15.Text = "We-Einsatz";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label35.Location = new System.Drawing.Point(799, 31);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 20);
            this.label35.TabIndex = 83;
            this.label35.Text = "€/t";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstext2BWT
            // 
            this.begründungstext2BWT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstext2BWT.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstext2BWT.Konext = "2BWT";
            this.begründungstext2BWT.Langtext = "BWT für 2. WE";
            this.begründungstext2BWT.Location = new System.Drawing.Point(679, 600);
            this.begründungstext2BWT.Name = "begründungstext2BWT";
            this.begründungstext2BWT.Size = new System.Drawing.Size(88, 20);
            this.begründungstext2BWT.TabIndex = 20;
            this.begründungstext2BWT.TabStop = false;
            this.begründungstext2BWT.Visible = false;
            // 
            // textBoxQAnl
            // 
            this.textBoxQAnl.Fehlermeldung = null;
            this.textBoxQAnl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxQAnl.Location = new System.Drawing.Point(131, 31);
            this.textBoxQAnl.MaxValue = null;
            this.textBoxQAnl.MinValue = null;
            this.textBoxQAnl.Nachkommastellen = 3;
            this.textBoxQAnl.Name = "textBoxQAnl";
            this.textBoxQAnl.Persistent = false;
            this.textBoxQAnl.ReadOnly = true;
            this.textBoxQAnl.Size = new System.Drawing.Size(80, 20);
            this.textBoxQAnl.TabIndex = 2;
            this.textBoxQAnl.TabStop = false;
            this.textBoxQAnl.Testwert = null;
            this.textBoxQAnl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxQAnl.TextStandard = null;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.panel3);
            this.groupBox3.Controls.Add(this.checkBoxSch);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.checkBoxNeuSchalldämpfer);
            this.groupBox3.Location = new System.Drawing.Point(740, 322);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(248, 193);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sonstige kostenwirksame Angaben";
            // 
            // panel3
            // 
            this.panel3.AutoSize = true;
            this.panel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel3.Controls.Add(this.radioButtonLagergebäudeVorhanden);
            this.panel3.Controls.Add(this.radioButtonLagergebäudeNeu);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Location = new System.Drawing.Point(7, 42);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(235, 23);
            this.panel3.TabIndex = 87;
            
            // 
            // radioButtonLagergebäudeVorhanden
            // 
            this.radioButtonLagergebäudeVorhanden.AutoSize = true;
            this.radioButtonLagergebäudeVorhanden.Location = new System.Drawing.Point(156, 2);
            this.radioButtonLagergebäudeVorhanden.Name = "radioButtonLagergebäudeVorhanden";
            this.radioButtonLagergebäudeVorhanden.Size = new System.Drawing.Size(76, 17);
            this.radioButtonLagergebäudeVorhanden.TabIndex = 26;
            this.radioButtonLagergebäudeVorhanden.TabStop = true;
            this.radioButtonLagergebäudeVorhanden.Text = "vorhanden";
            this.radioButtonLagergebäudeVorhanden.UseVisualStyleBackColor = true;
            // 
            // radioButtonLagergebäudeNeu
            // 
            this.radioButtonLagergebäudeNeu.AutoSize = true;
            this.radioButtonLagergebäudeNeu.Location = new System.Drawing.Point(106, 3);
            this.radioButtonLagergebäudeNeu.Name = "radioButtonLagergebäudeNeu";
            this.radioButtonLagergebäudeNeu.Size = new System.Drawing.Size(43, 17);
            this.radioButtonLagergebäudeNeu.TabIndex = 24;
            this.radioButtonLagergebäudeNeu.TabStop = true;
            this.radioButtonLagergebäudeNeu.Text = "neu";
            this.radioButtonLagergebäudeNeu.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 5);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(99, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = "Gebäude Biomasse";
            
            // 
            // checkBoxSch
            // 
            this.checkBoxSch.AutoSize = true;
            this.checkBoxSch.Location = new System.Drawing.Point(14, 151);
            this.checkBoxSch.Name = "checkBoxSch";
            this.checkBoxSch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxSch.Size = new System.Drawing.Size(113, 17);
            this.checkBoxSch.TabIndex = 88;
            this.checkBoxSch.Text = "Schalldämmhaube";
            this.checkBoxSch.UseVisualStyleBackColor = true;
            
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.Controls.Add(this.radioButtonVorhandenSA);
            this.panel2.Controls.Add(this.checkBoxNeuSA);
            this.panel2.Controls.Add(this.label39);
            this.panel2.Controls.Add(this.label38);
            this.panel2.Controls.Add(this.textBoxSchornsteinhöhe);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(6, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 49);
            this.panel2.TabIndex = 87;
            
            // 
            // radioButtonVorhandenSA
            // 
            this.radioButtonVorhandenSA.AutoSize = true;
            this.radioButtonVorhandenSA.Location = new System.Drawing.Point(156, 4);
            this.radioButtonVorhandenSA.Name = "radioButtonVorhandenSA";
            this.radioButtonVorhandenSA.Size = new System.Drawing.Size(76, 17);
            this.radioButtonVorhandenSA.TabIndex = 29;
            this.radioButtonVorhandenSA.TabStop = true;
            this.radioButtonVorhandenSA.Text = "vorhanden";
            this.radioButtonVorhandenSA.UseVisualStyleBackColor = true;
            this.radioButtonVorhandenSA.CheckedChanged += new System.EventHandler(this.radioButtonVorhandenSA_CheckedChanged);
            // 
            // checkBoxNeuSA
            // 
            this.checkBoxNeuSA.AutoSize = true;
            this.checkBoxNeuSA.Location = new System.Drawing.Point(106, 4);
            this.checkBoxNeuSA.Name = "checkBoxNeuSA";
            this.checkBoxNeuSA.Size = new System.Drawing.Size(43, 17);
            this.checkBoxNeuSA.TabIndex = 28;
            this.checkBoxNeuSA.TabStop = true;
            this.checkBoxNeuSA.Text = "neu";
            this.checkBoxNeuSA.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(71, 29);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(33, 13);
            this.label39.TabIndex = 27;
            this.label39.Text = "Höhe";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(9, 5);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(95, 13);
            this.label38.TabIndex = 25;
            this.label38.Text = "Schornsteinanlage";
            
            // 
            // textBoxSchornsteinhöhe
            // 
            this.textBoxSchornsteinhöhe.Fehlermeldung = null;
            this.textBoxSchornsteinhöhe.Location = new System.Drawing.Point(106, 26);
            this.textBoxSchornsteinhöhe.MaxValue = null;
            this.textBoxSchornsteinhöhe.MinValue = null;
            this.textBoxSchornsteinhöhe.Nachkommastellen = 0;
            this.textBoxSchornsteinhöhe.Name = "textBoxSchornsteinhöhe";
            this.textBoxSchornsteinhöhe.Size = new System.Drawing.Size(56, 20);
            this.textBoxSchornsteinhöhe.TabIndex = 4;
            this.textBoxSchornsteinhöhe.Testwert = null;
            this.textBoxSchornsteinhöhe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSchornsteinhöhe.TextStandard = null;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(162, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(24, 20);
            this.label3.TabIndex = 19;
            this.label3.Text = "m";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.radioButtonVorhanden);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.checkBoxNeu);
            this.panel1.Location = new System.Drawing.Point(6, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(235, 23);
            this.panel1.TabIndex = 86;
            
            // 
            // radioButtonVorhanden
            // 
            this.radioButtonVorhanden.AutoSize = true;
            this.radioButtonVorhanden.Location = new System.Drawing.Point(156, 2);
            this.radioButtonVorhanden.Name = "radioButtonVorhanden";
            this.radioButtonVorhanden.Size = new System.Drawing.Size(76, 17);
            this.radioButtonVorhanden.TabIndex = 26;
            this.radioButtonVorhanden.TabStop = true;
            this.radioButtonVorhanden.Text = "vorhanden";
            this.radioButtonVorhanden.UseVisualStyleBackColor = true;
            this.radioButtonVorhanden.CheckedChanged += new System.EventHandler(this.radioButtonVorhanden_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 5);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 13);
            this.label23.TabIndex = 25;
            this.label23.Text = "Gebäude WEA";
            
            // 
            // checkBoxNeu
            // 
            this.checkBoxNeu.AutoSize = true;
            this.checkBoxNeu.Location = new System.Drawing.Point(106, 3);
            this.checkBoxNeu.Name = "checkBoxNeu";
            this.checkBoxNeu.Size = new System.Drawing.Size(43, 17);
            this.checkBoxNeu.TabIndex = 24;
            this.checkBoxNeu.TabStop = true;
            this.checkBoxNeu.Text = "neu";
            this.checkBoxNeu.UseVisualStyleBackColor = true;
            
            // 
            // checkBoxNeuSchalldämpfer
            // 
            this.checkBoxNeuSchalldämpfer.AutoSize = true;
            this.checkBoxNeuSchalldämpfer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxNeuSchalldämpfer.Location = new System.Drawing.Point(6, 131);
            this.checkBoxNeuSchalldämpfer.Name = "checkBoxNeuSchalldämpfer";
            this.checkBoxNeuSchalldämpfer.Size = new System.Drawing.Size(121, 17);
            this.checkBoxNeuSchalldämpfer.TabIndex = 23;
            this.checkBoxNeuSchalldämpfer.Text = "Abgasschalldämpfer";
            this.checkBoxNeuSchalldämpfer.UseVisualStyleBackColor = true;
            
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(903, 596);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 5;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label74);
            this.groupBox2.Controls.Add(this.label73);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.numericUpDownBHKWModule);
            this.groupBox2.Controls.Add(this.label66);
            this.groupBox2.Controls.Add(this.textBoxBHKWäquivalentWärme);
            this.groupBox2.Controls.Add(this.label67);
            this.groupBox2.Controls.Add(this.textBoxBHKWenergieträgereinsatz);
            this.groupBox2.Controls.Add(this.label68);
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.textBoxBHKWLeistung);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.textBoxBHKWDatenpunkte);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.textBoxBHKWEinsparungen);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBoxBHKWJahreskosten);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.textBoxBHKWGesamtinvestitionskosten);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.textBoxBHKWJahreswärmemenge);
            this.groupBox2.Controls.Add(this.Weg_numericUpDownBHKWModule);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label65);
            this.groupBox2.Controls.Add(this.indexedLabel2);
            this.groupBox2.Location = new System.Drawing.Point(13, 322);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(721, 193);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(268, 132);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(14, 13);
            this.label74.TabIndex = 89;
            this.label74.Text = "*)";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(109, 167);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(490, 13);
            this.label73.TabIndex = 88;
            this.label73.Text = "*) Diese Daten sind der BHKW-Wirtschaftlichkeitsberechnung zu entnehmen, falls si" +
                "e benötigt werden.";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            // 
            // label45
            // 
            this.label45.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(699, 44);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(14, 13);
            this.label45.TabIndex = 87;
            this.label45.Text = "*)";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(699, 102);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(14, 13);
            this.label44.TabIndex = 86;
            this.label44.Text = "*)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownBHKWModule
            // 
            this.numericUpDownBHKWModule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.numericUpDownBHKWModule.FormattingEnabled = true;
            this.numericUpDownBHKWModule.Location = new System.Drawing.Point(155, 16);
            this.numericUpDownBHKWModule.Name = "numericUpDownBHKWModule";
            this.numericUpDownBHKWModule.Size = new System.Drawing.Size(66, 21);
            this.numericUpDownBHKWModule.TabIndex = 85;
            this.numericUpDownBHKWModule.SelectedIndexChanged += new System.EventHandler(this.numericUpDownBHKWModule_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label66.Location = new System.Drawing.Point(650, 123);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(48, 20);
            this.label66.TabIndex = 44;
            this.label66.Text = "g/kWh";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWäquivalentWärme
            // 
            this.textBoxBHKWäquivalentWärme.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBHKWäquivalentWärme.Fehlermeldung = null;
            this.textBoxBHKWäquivalentWärme.Location = new System.Drawing.Point(582, 123);
            this.textBoxBHKWäquivalentWärme.MaxValue = null;
            this.textBoxBHKWäquivalentWärme.MinValue = null;
            this.textBoxBHKWäquivalentWärme.Nachkommastellen = 0;
            this.textBoxBHKWäquivalentWärme.Name = "textBoxBHKWäquivalentWärme";
            this.textBoxBHKWäquivalentWärme.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWäquivalentWärme.TabIndex = 43;
            this.textBoxBHKWäquivalentWärme.Testwert = null;
            this.textBoxBHKWäquivalentWärme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWäquivalentWärme.TextStandard = null;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(223, 128);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(48, 20);
            this.label67.TabIndex = 42;
            this.label67.Text = "MWh/a";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWenergieträgereinsatz
            // 
            this.textBoxBHKWenergieträgereinsatz.Fehlermeldung = null;
            this.textBoxBHKWenergieträgereinsatz.Location = new System.Drawing.Point(155, 128);
            this.textBoxBHKWenergieträgereinsatz.MaxValue = null;
            this.textBoxBHKWenergieträgereinsatz.MinValue = null;
            this.textBoxBHKWenergieträgereinsatz.Nachkommastellen = 2;
            this.textBoxBHKWenergieträgereinsatz.Name = "textBoxBHKWenergieträgereinsatz";
            this.textBoxBHKWenergieträgereinsatz.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWenergieträgereinsatz.TabIndex = 40;
            this.textBoxBHKWenergieträgereinsatz.Testwert = null;
            this.textBoxBHKWenergieträgereinsatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWenergieträgereinsatz.TextStandard = null;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(43, 128);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(115, 20);
            this.label68.TabIndex = 41;
            this.label68.Text = "Energieträgereinsatz:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.AutoSize = true;
            this.button3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button3.Location = new System.Drawing.Point(672, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(26, 23);
            this.button3.TabIndex = 5;
            this.button3.Text = "...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.textBoxBHKWGesamtinvestitionskosten_DoubleClick);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.AutoSize = true;
            this.button2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button2.Location = new System.Drawing.Point(672, 40);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(26, 23);
            this.button2.TabIndex = 6;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.textBoxBHKWJahreskosten_DoubleClick);
            // 
            // textBoxBHKWLeistung
            // 
            this.textBoxBHKWLeistung.Fehlermeldung = "Leistung gültig von 0,001 bis 9,999";
            this.textBoxBHKWLeistung.Location = new System.Drawing.Point(154, 42);
            this.textBoxBHKWLeistung.MaxValue = "maxBHKWLeistung";
            this.textBoxBHKWLeistung.MinValue = "minBHKWLeistung";
            this.textBoxBHKWLeistung.Nachkommastellen = 0;
            this.textBoxBHKWLeistung.Name = "textBoxBHKWLeistung";
            this.textBoxBHKWLeistung.Size = new System.Drawing.Size(69, 20);
            this.textBoxBHKWLeistung.TabIndex = 2;
            this.textBoxBHKWLeistung.Testwert = null;
            this.textBoxBHKWLeistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWLeistung.TextStandard = null;
            this.textBoxBHKWLeistung.Validated += new System.EventHandler(this.textBoxBHKWLeistung_Validated);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(223, 43);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(42, 19);
            this.label33.TabIndex = 36;
            this.label33.Text = "kW";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(223, 98);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 20);
            this.label29.TabIndex = 33;
            this.label29.Text = "Stck.";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWDatenpunkte
            // 
            this.textBoxBHKWDatenpunkte.Fehlermeldung = null;
            this.textBoxBHKWDatenpunkte.Location = new System.Drawing.Point(154, 98);
            this.textBoxBHKWDatenpunkte.MaxValue = "maxBHKWDatenpunkte";
            this.textBoxBHKWDatenpunkte.MinValue = "minBHKWDatenpunkte";
            this.textBoxBHKWDatenpunkte.Nachkommastellen = 0;
            this.textBoxBHKWDatenpunkte.Name = "textBoxBHKWDatenpunkte";
            this.textBoxBHKWDatenpunkte.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWDatenpunkte.TabIndex = 4;
            this.textBoxBHKWDatenpunkte.Testwert = null;
            this.textBoxBHKWDatenpunkte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWDatenpunkte.TextStandard = null;
            this.textBoxBHKWDatenpunkte.TextChanged += new System.EventHandler(this.textBoxBHKWDatenpunkte_TextChanged);
            this.textBoxBHKWDatenpunkte.Validated += new System.EventHandler(this.textBoxBHKWDatenpunkte_Validated);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(42, 98);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(116, 20);
            this.label31.TabIndex = 31;
            this.label31.Text = "Summe Datenpunkte:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Location = new System.Drawing.Point(650, 98);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 20);
            this.label13.TabIndex = 30;
            this.label13.Text = "€/a";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWEinsparungen
            // 
            this.textBoxBHKWEinsparungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBHKWEinsparungen.Fehlermeldung = null;
            this.textBoxBHKWEinsparungen.Location = new System.Drawing.Point(581, 98);
            this.textBoxBHKWEinsparungen.MaxValue = "maxBHKWEinsparungen";
            this.textBoxBHKWEinsparungen.MinValue = "minBHKWEinsparungen";
            this.textBoxBHKWEinsparungen.Nachkommastellen = 0;
            this.textBoxBHKWEinsparungen.Name = "textBoxBHKWEinsparungen";
            this.textBoxBHKWEinsparungen.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWEinsparungen.TabIndex = 7;
            this.textBoxBHKWEinsparungen.Testwert = null;
            this.textBoxBHKWEinsparungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWEinsparungen.TextStandard = null;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(650, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "€/a";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWJahreskosten
            // 
            this.textBoxBHKWJahreskosten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBHKWJahreskosten.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBHKWJahreskosten.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxBHKWJahreskosten.Fehlermeldung = null;
            this.textBoxBHKWJahreskosten.Location = new System.Drawing.Point(581, 41);
            this.textBoxBHKWJahreskosten.MaxValue = "maxBHKWJahreskosten";
            this.textBoxBHKWJahreskosten.MinValue = "minBHKWJahreskosten";
            this.textBoxBHKWJahreskosten.Nachkommastellen = 0;
            this.textBoxBHKWJahreskosten.Name = "textBoxBHKWJahreskosten";
            this.textBoxBHKWJahreskosten.Persistent = false;
            this.textBoxBHKWJahreskosten.ReadOnly = true;
            this.textBoxBHKWJahreskosten.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWJahreskosten.TabIndex = 6;
            this.textBoxBHKWJahreskosten.TabStop = false;
            this.textBoxBHKWJahreskosten.Testwert = null;
            this.textBoxBHKWJahreskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWJahreskosten.TextStandard = null;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Location = new System.Drawing.Point(650, 16);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 20);
            this.label11.TabIndex = 26;
            this.label11.Text = "€";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWGesamtinvestitionskosten
            // 
            this.textBoxBHKWGesamtinvestitionskosten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBHKWGesamtinvestitionskosten.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxBHKWGesamtinvestitionskosten.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBoxBHKWGesamtinvestitionskosten.Fehlermeldung = null;
            this.textBoxBHKWGesamtinvestitionskosten.Location = new System.Drawing.Point(581, 16);
            this.textBoxBHKWGesamtinvestitionskosten.MaxValue = "maxBHKWGesamtinvestitionskosten";
            this.textBoxBHKWGesamtinvestitionskosten.MinValue = "minBHKWGesamtinvestitionskosten";
            this.textBoxBHKWGesamtinvestitionskosten.Nachkommastellen = 0;
            this.textBoxBHKWGesamtinvestitionskosten.Name = "textBoxBHKWGesamtinvestitionskosten";
            this.textBoxBHKWGesamtinvestitionskosten.Persistent = false;
            this.textBoxBHKWGesamtinvestitionskosten.ReadOnly = true;
            this.textBoxBHKWGesamtinvestitionskosten.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWGesamtinvestitionskosten.TabIndex = 7;
            this.textBoxBHKWGesamtinvestitionskosten.TabStop = false;
            this.textBoxBHKWGesamtinvestitionskosten.Testwert = null;
            this.textBoxBHKWGesamtinvestitionskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWGesamtinvestitionskosten.TextStandard = null;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(223, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 20);
            this.label7.TabIndex = 21;
            this.label7.Text = "MWh/a";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWJahreswärmemenge
            // 
            this.textBoxBHKWJahreswärmemenge.Fehlermeldung = "Jahreswärmemenge gültig von 1,0 bis 99.999,99";
            this.textBoxBHKWJahreswärmemenge.Location = new System.Drawing.Point(154, 71);
            this.textBoxBHKWJahreswärmemenge.MaxValue = "maxBHKWJahreswärmemenge";
            this.textBoxBHKWJahreswärmemenge.MinValue = "minBHKWJahreswärmemenge";
            this.textBoxBHKWJahreswärmemenge.Nachkommastellen = 2;
            this.textBoxBHKWJahreswärmemenge.Name = "textBoxBHKWJahreswärmemenge";
            this.textBoxBHKWJahreswärmemenge.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWJahreswärmemenge.TabIndex = 3;
            this.textBoxBHKWJahreswärmemenge.Testwert = null;
            this.textBoxBHKWJahreswärmemenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWJahreswärmemenge.TextStandard = null;
            this.textBoxBHKWJahreswärmemenge.Validated += new System.EventHandler(this.textBoxBHKWJahreswärmemenge_Validated);
            // 
            // Weg_numericUpDownBHKWModule
            // 
            this.Weg_numericUpDownBHKWModule.Location = new System.Drawing.Point(262, 17);
            this.Weg_numericUpDownBHKWModule.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.Weg_numericUpDownBHKWModule.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Weg_numericUpDownBHKWModule.Name = "Weg_numericUpDownBHKWModule";
            this.Weg_numericUpDownBHKWModule.Size = new System.Drawing.Size(39, 20);
            this.Weg_numericUpDownBHKWModule.TabIndex = 1;
            this.Weg_numericUpDownBHKWModule.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Weg_numericUpDownBHKWModule.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Weg_numericUpDownBHKWModule.Visible = false;
            this.Weg_numericUpDownBHKWModule.ValueChanged += new System.EventHandler(this.numericUpDownBHKWModule_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(63, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "BHKW-Module:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(42, 70);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Jahreswärmemenge:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(9, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(149, 19);
            this.label32.TabIndex = 34;
            this.label32.Text = "thermische Leistung je Modul:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Location = new System.Drawing.Point(404, 60);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(179, 54);
            this.label10.TabIndex = 24;
            this.label10.Text = "Erträge (Strom, KWK u. Ökosteuer):";
            this.label10.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.Location = new System.Drawing.Point(452, 41);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 20);
            this.label9.TabIndex = 23;
            this.label9.Text = "Jahreskosten:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Location = new System.Drawing.Point(452, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(131, 20);
            this.label8.TabIndex = 22;
            this.label8.Text = "Gesamtinvestitionskosten:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label65
            // 
            this.label65.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label65.Location = new System.Drawing.Point(478, 122);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(105, 20);
            this.label65.TabIndex = 45;
            this.label65.Text = "-Äquivalent Wärme:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indexedLabel2
            // 
            this.indexedLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.indexedLabel2.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel2.IndexText = "2";
            this.indexedLabel2.LabelText = "CO";
            this.indexedLabel2.Location = new System.Drawing.Point(457, 128);
            this.indexedLabel2.Name = "indexedLabel2";
            this.indexedLabel2.Size = new System.Drawing.Size(27, 22);
            this.indexedLabel2.TabIndex = 84;
            // 
            // checkBoxBHKW
            // 
            this.checkBoxBHKW.AutoSize = true;
            this.checkBoxBHKW.Location = new System.Drawing.Point(18, 320);
            this.checkBoxBHKW.Name = "checkBoxBHKW";
            this.checkBoxBHKW.Size = new System.Drawing.Size(59, 17);
            this.checkBoxBHKW.TabIndex = 0;
            this.checkBoxBHKW.Text = "BHKW";
            this.checkBoxBHKW.UseVisualStyleBackColor = true;
            this.checkBoxBHKW.Validated += new System.EventHandler(this.checkBoxBHKW_Validated);
            this.checkBoxBHKW.CheckedChanged += new System.EventHandler(this.checkBoxBHKW_CheckedChanged);
            
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(14, 34);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(117, 13);
            this.label37.TabIndex = 73;
            this.label37.Text = "Gesamtanlagenleistung";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxJahreswärmebedarf
            // 
            this.textBoxJahreswärmebedarf.Fehlermeldung = null;
            this.textBoxJahreswärmebedarf.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.textBoxJahreswärmebedarf.Location = new System.Drawing.Point(382, 31);
            this.textBoxJahreswärmebedarf.MaxValue = null;
            this.textBoxJahreswärmebedarf.MinValue = null;
            this.textBoxJahreswärmebedarf.Nachkommastellen = 2;
            this.textBoxJahreswärmebedarf.Name = "textBoxJahreswärmebedarf";
            this.textBoxJahreswärmebedarf.Persistent = false;
            this.textBoxJahreswärmebedarf.ReadOnly = true;
            this.textBoxJahreswärmebedarf.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahreswärmebedarf.TabIndex = 69;
            this.textBoxJahreswärmebedarf.TabStop = false;
            this.textBoxJahreswärmebedarf.Testwert = null;
            this.textBoxJahreswärmebedarf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahreswärmebedarf.TextStandard = null;
            
            // 
            // alarmBalken1
            // 
            this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.alarmBalken1.BackColor = System.Drawing.Color.Red;
            this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken1.CausesValidation = false;
            this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.alarmBalken1.ForeColor = System.Drawing.Color.White;
            this.alarmBalken1.Location = new System.Drawing.Point(25, 572);
            this.alarmBalken1.Multiline = true;
            this.alarmBalken1.Name = "alarmBalken1";
            this.alarmBalken1.ReadOnly = true;
            this.alarmBalken1.Size = new System.Drawing.Size(96, 18);
            this.alarmBalken1.TabIndex = 76;
            this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken1.Visible = false;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(278, 35);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(99, 13);
            this.label43.TabIndex = 79;
            this.label43.Text = "Jahreswärmebedarf";
            this.label43.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(462, 34);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(44, 13);
            this.label61.TabIndex = 82;
            this.label61.Text = "MWh/a";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(211, 34);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(27, 13);
            this.label62.TabIndex = 81;
            this.label62.Text = "MW";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // indexedLabel1
            // 
            this.indexedLabel1.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel1.IndexText = "2";
            this.indexedLabel1.LabelText = "CO";
            this.indexedLabel1.Location = new System.Drawing.Point(600, 34);
            this.indexedLabel1.Name = "indexedLabel1";
            this.indexedLabel1.Size = new System.Drawing.Size(27, 22);
            this.indexedLabel1.TabIndex = 83;
            // 
            // label64
            // 
            this.label64.BackColor = System.Drawing.SystemColors.Control;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(622, 33);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(135, 31);
            this.label64.TabIndex = 84;
            this.label64.Text = "-Klimakosten gem. UBA";
            // 
            // textBoxCO2Bewertung
            // 
            this.textBoxCO2Bewertung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxCO2Bewertung.Fehlermeldung = null;
            this.textBoxCO2Bewertung.Location = new System.Drawing.Point(745, 31);
            this.textBoxCO2Bewertung.MaxValue = null;
            this.textBoxCO2Bewertung.MinValue = null;
            this.textBoxCO2Bewertung.Nachkommastellen = 0;
            this.textBoxCO2Bewertung.Name = "textBoxCO2Bewertung";
            this.textBoxCO2Bewertung.Size = new System.Drawing.Size(48, 20);
            this.textBoxCO2Bewertung.TabIndex = 88;
            this.textBoxCO2Bewertung.Testwert = null;
            this.textBoxCO2Bewertung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCO2Bewertung.TextStandard = null;
            this.textBoxCO2Bewertung.Validated += new System.EventHandler(this.textBoxCO2Bewertung_Validated);
            // 
            // begründungstextCO2Bewertung
            // 
            this.begründungstextCO2Bewertung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.begründungstextCO2Bewertung.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextCO2Bewertung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.begründungstextCO2Bewertung.Konext = "CO2Bewertung";
            this.begründungstextCO2Bewertung.Langtext = "CO2-Klimakosten gem. UBA";
            this.begründungstextCO2Bewertung.Location = new System.Drawing.Point(834, 31);
            this.begründungstextCO2Bewertung.Name = "begründungstextCO2Bewertung";
            this.begründungstextCO2Bewertung.Size = new System.Drawing.Size(96, 20);
            this.begründungstextCO2Bewertung.TabIndex = 88;
            this.begründungstextCO2Bewertung.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.indexedLabel4);
            this.groupBox4.Controls.Add(this.indexedLabel3);
            this.groupBox4.Controls.Add(this.label69);
            this.groupBox4.Controls.Add(this.textBoxBHKWäquivalentStrom);
            this.groupBox4.Controls.Add(this.label70);
            this.groupBox4.Controls.Add(this.textBoxBHKWerzeugteStrommenge);
            this.groupBox4.Controls.Add(this.label72);
            this.groupBox4.Controls.Add(this.label71);
            this.groupBox4.Location = new System.Drawing.Point(13, 524);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(621, 45);
            this.groupBox4.TabIndex = 89;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "CO -Belastung für BHKW-Stromerzeugung (nur im Vergleich mit BHKW-Varianten)";
            // 
            // indexedLabel4
            // 
            this.indexedLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.indexedLabel4.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel4.IndexText = "2";
            this.indexedLabel4.LabelText = " ";
            this.indexedLabel4.Location = new System.Drawing.Point(24, -1);
            this.indexedLabel4.Name = "indexedLabel4";
            this.indexedLabel4.Size = new System.Drawing.Size(27, 22);
            this.indexedLabel4.TabIndex = 92;
            // 
            // indexedLabel3
            // 
            this.indexedLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.indexedLabel3.BackColor = System.Drawing.Color.Transparent;
            this.indexedLabel3.IndexText = "2";
            this.indexedLabel3.LabelText = "CO";
            this.indexedLabel3.Location = new System.Drawing.Point(365, 22);
            this.indexedLabel3.Name = "indexedLabel3";
            this.indexedLabel3.Size = new System.Drawing.Size(27, 22);
            this.indexedLabel3.TabIndex = 91;
            // 
            // label69
            // 
            this.label69.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label69.Location = new System.Drawing.Point(550, 16);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(48, 20);
            this.label69.TabIndex = 89;
            this.label69.Text = "g/kWh";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWäquivalentStrom
            // 
            this.textBoxBHKWäquivalentStrom.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.textBoxBHKWäquivalentStrom.Fehlermeldung = null;
            this.textBoxBHKWäquivalentStrom.Location = new System.Drawing.Point(482, 18);
            this.textBoxBHKWäquivalentStrom.MaxValue = null;
            this.textBoxBHKWäquivalentStrom.MinValue = null;
            this.textBoxBHKWäquivalentStrom.Nachkommastellen = 0;
            this.textBoxBHKWäquivalentStrom.Name = "textBoxBHKWäquivalentStrom";
            this.textBoxBHKWäquivalentStrom.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWäquivalentStrom.TabIndex = 88;
            this.textBoxBHKWäquivalentStrom.Testwert = null;
            this.textBoxBHKWäquivalentStrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWäquivalentStrom.TextStandard = null;
            // 
            // label70
            // 
            this.label70.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label70.Location = new System.Drawing.Point(223, 17);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(48, 20);
            this.label70.TabIndex = 87;
            this.label70.Text = "MWh/a";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxBHKWerzeugteStrommenge
            // 
            this.textBoxBHKWerzeugteStrommenge.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.textBoxBHKWerzeugteStrommenge.Fehlermeldung = null;
            this.textBoxBHKWerzeugteStrommenge.Location = new System.Drawing.Point(155, 17);
            this.textBoxBHKWerzeugteStrommenge.MaxValue = null;
            this.textBoxBHKWerzeugteStrommenge.MinValue = null;
            this.textBoxBHKWerzeugteStrommenge.Nachkommastellen = 2;
            this.textBoxBHKWerzeugteStrommenge.Name = "textBoxBHKWerzeugteStrommenge";
            this.textBoxBHKWerzeugteStrommenge.Size = new System.Drawing.Size(68, 20);
            this.textBoxBHKWerzeugteStrommenge.TabIndex = 85;
            this.textBoxBHKWerzeugteStrommenge.Testwert = null;
            this.textBoxBHKWerzeugteStrommenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBHKWerzeugteStrommenge.TextStandard = null;
            // 
            // label72
            // 
            this.label72.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label72.Location = new System.Drawing.Point(375, 17);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(108, 20);
            this.label72.TabIndex = 90;
            this.label72.Text = "-Äquivalent Strom:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label71
            // 
            this.label71.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
            this.label71.Location = new System.Drawing.Point(33, 17);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(125, 20);
            this.label71.TabIndex = 86;
            this.label71.Text = "erzeugte Strommenge:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(172, 165);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(40, 20);
            this.label76.TabIndex = 94;
            this.label76.Text = "MW";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InlayGrunddaten2
            // 
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.begründungstextCO2Bewertung);
            this.Controls.Add(this.textBoxCO2Bewertung);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.indexedLabel1);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.alarmBalken1);
            this.Controls.Add(this.checkBoxBHKW);
            this.Controls.Add(this.begründungstext2BWT);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.textBoxJahreswärmebedarf);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.textBoxQAnl);
            this.Controls.Add(this.groupBoxWe);
            this.Controls.Add(this.groupBox4);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayGrunddaten2";
            this.Load += new System.EventHandler(this.InlayGrunddaten2_Load);
            this.Controls.SetChildIndex(this.groupBox4, 0);
            this.Controls.SetChildIndex(this.groupBoxWe, 0);
            this.Controls.SetChildIndex(this.textBoxQAnl, 0);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
            this.Controls.SetChildIndex(this.textBoxJahreswärmebedarf, 0);
            this.Controls.SetChildIndex(this.label37, 0);
            this.Controls.SetChildIndex(this.begründungstext2BWT, 0);
            this.Controls.SetChildIndex(this.checkBoxBHKW, 0);
            this.Controls.SetChildIndex(this.alarmBalken1, 0);
            this.Controls.SetChildIndex(this.label43, 0);
            this.Controls.SetChildIndex(this.label62, 0);
            this.Controls.SetChildIndex(this.label61, 0);
            this.Controls.SetChildIndex(this.label35, 0);
            this.Controls.SetChildIndex(this.indexedLabel1, 0);
            this.Controls.SetChildIndex(this.label64, 0);
            this.Controls.SetChildIndex(this.textBoxCO2Bewertung, 0);
            this.Controls.SetChildIndex(this.begründungstextCO2Bewertung, 0);

            this.groupBoxWe.ResumeLayout(false);
            this.groupBoxWe.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Weg_numericUpDownBHKWModule)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
