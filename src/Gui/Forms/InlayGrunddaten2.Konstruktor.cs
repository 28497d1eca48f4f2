/*
 * Partial part of the base-data dialog for a project's heat-generating plant. It holds the
 * constructor, a few state fields and the control declarations that the rest of the class works
 * with. The constructor stores the project before it calls InitializeComponent. isLoading is
 * already true through its field initializer when that call runs, and it marks the time during
 * which loading fills the fields. bhkwProzent and defaultElektrofilter hold values that are shared
 * between handlers. unmodifiedProject keeps the object that was passed in when the dialog opened.
 */
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    partial class InlayGrunddaten2
    {
        /// <summary>
        /// Erstellt den Dialog für die Grunddaten der Wärmeerzeugungsanlage des Projekts.
        /// </summary>
        /// <param name="pr">Das zu bearbeitende Projekt.</param>
        public InlayGrunddaten2(Projekt pr)
        {
            // Das Projekt wird vor dem Aufbau der Steuerelemente gesetzt, damit Load es vorfindet.
            this.curProjekt = pr;
            // unmodifiedProject is assigned the same pr argument as curProjekt. This part of the
            // class never assigns it again.
            this.unmodifiedProject = pr;
            // Field initializers such as isLoading = true and the two-element defaultElektrofilter
            // array run before this constructor body. They therefore already hold their values
            // during InitializeComponent.
            InitializeComponent();
        }

        /// <summary>
        /// Wahr, solange InlayGrunddaten2_Load die Felder aus dem Projekt füllt.
        /// </summary>
        private bool isLoading = true;

        /// <summary>
        /// BHKW-Anteil an der Anlagenleistung in Prozent.
        /// </summary>
        private double bhkwProzent;

        /// <summary>
        /// Standardbelegung der Elektrofilteranlage für Wärmeerzeuger 1 und 2 (regenerativ).
        /// </summary>
        private bool[] defaultElektrofilter = new bool[2];

        /// <summary>
        /// Das Projekt, wie es beim Öffnen des Dialogs übergeben wurde.
        /// </summary>
        private Projekt unmodifiedProject;

        /// <summary>
        /// Only the control fields are declared here, and this part of the class assigns none of
        /// them. They stay null until other code of the class sets them, so no event handler may
        /// read them before InitializeComponent has run.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxWe;
        private System.Windows.Forms.Label label75;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxNurZiffern4;
        private System.Windows.Forms.CheckBox checkBoxBiomasse;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.CheckBox checkBoxFossil;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// A1 to A3 and P1 to P3 are plain CheckBox fields. AR1 to AR3 and PR1 to PR3 further down
        /// are their counterparts of the same type.
        /// </summary>
        private System.Windows.Forms.CheckBox A3;
        private System.Windows.Forms.CheckBox A2;
        private System.Windows.Forms.CheckBox A1;
        private System.Windows.Forms.CheckBox P3;
        private System.Windows.Forms.CheckBox P2;
        private System.Windows.Forms.CheckBox P1;
        private System.Windows.Forms.Button buttonProzent;
        private System.Windows.Forms.Button buttonAnteil;
        private System.Windows.Forms.Label label14;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteilBHKW;
        private System.Windows.Forms.Label label4;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMWBHKW;
        private System.Windows.Forms.Label label2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentBHKW;
        /// <summary>
        /// comboBoxAnzahl and comboBoxAnzahlReg use the project's ComboBoxNurKommazahlen type, not
        /// a plain ComboBox.
        /// </summary>
        private Alterel.Gui.Elements.ComboBoxNurKommazahlen comboBoxAnzahl;
        private System.Windows.Forms.CheckBox checkBoxBWT2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxBWT1;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// The numbered Anteil, MW and Prozent boxes, and their Reg counterparts, all use
        /// TextBoxNurKommazahl. They therefore offer the same Text and TextStandard members that
        /// the other dialogs use for defaults.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteil3;
        private System.Windows.Forms.Label label27;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteil2;
        private System.Windows.Forms.Label label26;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteil1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMW3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMW2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMW1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzent3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzent2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzent1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label63;
        private Alterel.Gui.Elements.Begründungstext begründungstextAnzahlWE;
        private System.Windows.Forms.CheckBox AR3;
        private System.Windows.Forms.CheckBox AR2;
        private System.Windows.Forms.CheckBox AR1;
        private System.Windows.Forms.CheckBox PR3;
        private System.Windows.Forms.CheckBox PR2;
        private System.Windows.Forms.CheckBox PR1;
        private System.Windows.Forms.Button buttonProzentReg;
        private System.Windows.Forms.Label label36;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteilRegBHKW;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMWRegBHKW;
        private System.Windows.Forms.Label label34;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentRegBHKW;
        private System.Windows.Forms.Button buttonAnteilReg;
        private System.Windows.Forms.CheckBox checkBoxElektrofilteranlage2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.CheckBox checkBoxElektrofilteranlage1;
        private Alterel.Gui.Elements.ComboBoxNurKommazahlen comboBoxAnzahlReg;
        private Alterel.Gui.Elements.Begründungstext begründungstextAnzahlWEReg;
        private System.Windows.Forms.CheckBox checkBoxBWTReg2;
        private System.Windows.Forms.CheckBox checkBoxHPe2;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteilReg3;
        private System.Windows.Forms.Label label49;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteilReg2;
        private System.Windows.Forms.Label label50;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnteilReg1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMWReg3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMWReg2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxMWReg1;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentReg3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentReg2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxProzentReg1;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxNurZiffern3;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxNurZiffern2;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxNurZiffern1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label35;
        private Alterel.Gui.Elements.Begründungstext begründungstext2BWT;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQAnl;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonLagergebäudeVorhanden;
        private System.Windows.Forms.RadioButton radioButtonLagergebäudeNeu;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.CheckBox checkBoxSch;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonVorhandenSA;
        /// <summary>
        /// checkBoxNeuSA is declared as a RadioButton despite its name, so its Checked state
        /// follows radio-button grouping and not check-box toggling.
        /// </summary>
        private System.Windows.Forms.RadioButton checkBoxNeuSA;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSchornsteinhöhe;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonVorhanden;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// checkBoxNeu is also declared as a RadioButton, not a CheckBox.
        /// </summary>
        private System.Windows.Forms.RadioButton checkBoxNeu;
        private System.Windows.Forms.CheckBox checkBoxNeuSchalldämpfer;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        /// <summary>
        /// numericUpDownBHKWModule is declared as a ComboBox despite its name. Code that reads it
        /// must use ComboBox members such as Text or SelectedItem, not Value.
        /// </summary>
        private System.Windows.Forms.ComboBox numericUpDownBHKWModule;
        private System.Windows.Forms.Label label66;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWäquivalentWärme;
        private System.Windows.Forms.Label label67;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWenergieträgereinsatz;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWLeistung;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label29;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWDatenpunkte;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label13;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWEinsparungen;
        private System.Windows.Forms.Label label12;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWJahreskosten;
        private System.Windows.Forms.Label label11;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWGesamtinvestitionskosten;
        private System.Windows.Forms.Label label7;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWJahreswärmemenge;
        /// <summary>
        /// Weg_numericUpDownBHKWModule is the field that is actually of type NumericUpDown. It is a
        /// separate control from numericUpDownBHKWModule above.
        /// </summary>
        private System.Windows.Forms.NumericUpDown Weg_numericUpDownBHKWModule;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label65;
        private Alterel.Gui.Elements.IndexedLabel indexedLabel2;
        private System.Windows.Forms.CheckBox checkBoxBHKW;
        private System.Windows.Forms.Label label37;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahreswärmebedarf;
        private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private Alterel.Gui.Elements.IndexedLabel indexedLabel1;
        private System.Windows.Forms.Label label64;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxCO2Bewertung;
        private Alterel.Gui.Elements.Begründungstext begründungstextCO2Bewertung;
        private System.Windows.Forms.GroupBox groupBox4;
        private Alterel.Gui.Elements.IndexedLabel indexedLabel4;
        private Alterel.Gui.Elements.IndexedLabel indexedLabel3;
        private System.Windows.Forms.Label label69;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWäquivalentStrom;
        private System.Windows.Forms.Label label70;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBHKWerzeugteStrommenge;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label76;
    }
}
