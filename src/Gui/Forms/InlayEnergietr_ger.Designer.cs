namespace Alterel.Gui.Forms
{
    partial class InlayEnergieträger
    {
        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageHEL = new System.Windows.Forms.TabPage();
            this.checkBoxHELignore = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxHELHeizwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxHELohne = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxHELBrennstoffpreisHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxHELCO2ÄquivalentHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label7 = new System.Windows.Forms.Label();
            this.begründungstextHELCO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxHELVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label9 = new System.Windows.Forms.Label();
            this.begründungstextHELVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.buttonHELBetriebskosten = new System.Windows.Forms.Button();
            this.buttonHELMehrkosten = new System.Windows.Forms.Button();
            this.groupBoxHELLagerart = new System.Windows.Forms.GroupBox();
            this.radioButtonHELOberirdisch = new System.Windows.Forms.RadioButton();
            this.radioButtonHELUnterirdisch = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxHELVorgabe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label11 = new System.Windows.Forms.Label();
            this.begründungstextHELVorgabe = new Alterel.Gui.Elements.Begründungstext();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxHELLagerkapazität = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxHELBerechnung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxHELVorhanden = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxHELManuelleLagerkapazität = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxHeizwertHeizöl2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxHELCO2Äquivalent2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxHELBrennstoffpreis2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label24 = new System.Windows.Forms.Label();
            this.tabPageEG = new System.Windows.Forms.TabPage();
            this.checkBoxEGignore = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxEGHeizwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxEGBrennwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textBoxEGTemperatur = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxEGÜberdruck = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.textBoxEGohne = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label34 = new System.Windows.Forms.Label();
            this.textBoxEGmit = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxEGCO2ÄquivalentErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label36 = new System.Windows.Forms.Label();
            this.begründungstextEGCO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxEGVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label38 = new System.Windows.Forms.Label();
            this.begründungstextEGVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.buttonEGBetriebskosten = new System.Windows.Forms.Button();
            this.buttonEGMehrkosten = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxEGArbeitspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxEGGrundpreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textBoxEGLeistungspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.textBoxEGQhd = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.textBoxEGMesspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.textBoxEGBaukostenzuschuss = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxEGHausanschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxEGAnschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxHeizwertErdgas2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textBoxBrennwertErdgas2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBoxCO2Erdgas2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.textBoxEGArbeitspreis2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label63 = new System.Windows.Forms.Label();
            this.tabPageKO1 = new System.Windows.Forms.TabPage();
            this.checkBoxKO1ignore = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxKO1Heizwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxKO1ohne = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxKO1Anteil = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.textBoxKO1BrennstoffpreisHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.textBoxKOCO2ÄquivalentHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label73 = new System.Windows.Forms.Label();
            this.begründungstextKO1CO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.groupBoxKO1Lagerart = new System.Windows.Forms.GroupBox();
            this.radioButtonKO1Oberirdisch = new System.Windows.Forms.RadioButton();
            this.radioButtonKO1Unterirdisch = new System.Windows.Forms.RadioButton();
            this.label74 = new System.Windows.Forms.Label();
            this.textBoxKO1Vorgabe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label75 = new System.Windows.Forms.Label();
            this.begründungstextKOVorgabe = new Alterel.Gui.Elements.Begründungstext();
            this.label76 = new System.Windows.Forms.Label();
            this.textBoxKO1Lagerkapazität = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxKO1Berechnung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label79 = new System.Windows.Forms.Label();
            this.checkBoxKO1Vorhanden = new System.Windows.Forms.CheckBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textBoxKO1ManuelleLagerkapazität = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.buttonKOBetriebskosten = new System.Windows.Forms.Button();
            this.buttonKOMehrkosten = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxKO2Heizwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.textBoxKO2Brennwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxKO2Temperatur = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.textBoxKO2Überdruck = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.textBoxKO2ohne = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label92 = new System.Windows.Forms.Label();
            this.textBoxKO2mit = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label93 = new System.Windows.Forms.Label();
            this.textBoxKOCO2ÄquivalentErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label94 = new System.Windows.Forms.Label();
            this.begründungstextKO2CO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.label95 = new System.Windows.Forms.Label();
            this.textBoxKO2Arbeitspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.textBoxKOGrundpreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.textBoxKO2Leistungspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.textBoxKO2Qhd = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.textBoxKO2Messpreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.textBoxKO2Baukostenzuschuss = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.textBoxKO2Hausanschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.textBoxKO2Anschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.textBoxKO2Verwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label112 = new System.Windows.Forms.Label();
            this.begründungstextKOVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.tabPageFW = new System.Windows.Forms.TabPage();
            this.checkBoxFWIgnore = new System.Windows.Forms.CheckBox();
            this.groupBoxFWAnschlussart = new System.Windows.Forms.GroupBox();
            this.radioButtonFWDirekt = new System.Windows.Forms.RadioButton();
            this.radioButtonFWIndirekt = new System.Windows.Forms.RadioButton();
            this.label113 = new System.Windows.Forms.Label();
            this.comboBoxWTAnzahl = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.textBoxFWohne = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label115 = new System.Windows.Forms.Label();
            this.textBoxFWCO2ÄquivalentFernwärme = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label116 = new System.Windows.Forms.Label();
            this.begründungstextFWCO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.label117 = new System.Windows.Forms.Label();
            this.textBoxFWVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label118 = new System.Windows.Forms.Label();
            this.begründungstextFWVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.label119 = new System.Windows.Forms.Label();
            this.textBoxFWDatenpunkteHZ = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.begründungstextFWDatenpunktkosten = new Alterel.Gui.Elements.Begründungstext();
            this.label120 = new System.Windows.Forms.Label();
            this.textBoxFWDatenpunkteZA = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonFWBetriebskosten = new System.Windows.Forms.Button();
            this.label121 = new System.Windows.Forms.Label();
            this.textBoxFWArbeitspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label122 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.textBoxFWGrundpreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label124 = new System.Windows.Forms.Label();
            this.label125 = new System.Windows.Forms.Label();
            this.textBoxFWMesspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label126 = new System.Windows.Forms.Label();
            this.label127 = new System.Windows.Forms.Label();
            this.textBoxFWBaukostenzuschuss = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label128 = new System.Windows.Forms.Label();
            this.label129 = new System.Windows.Forms.Label();
            this.textBoxFWHausanschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label130 = new System.Windows.Forms.Label();
            this.label131 = new System.Windows.Forms.Label();
            this.textBoxFWAnschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label132 = new System.Windows.Forms.Label();
            this.tabPageHPe = new System.Windows.Forms.TabPage();
            this.checkBoxHPeIgnore = new System.Windows.Forms.CheckBox();
            this.label133 = new System.Windows.Forms.Label();
            this.label134 = new System.Windows.Forms.Label();
            this.textBoxHPeHeizwertPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label135 = new System.Windows.Forms.Label();
            this.label136 = new System.Windows.Forms.Label();
            this.textBoxJahresnutzungsgradOhnePelletsHPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label137 = new System.Windows.Forms.Label();
            this.textBoxHPeSchüttdichte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label138 = new System.Windows.Forms.Label();
            this.label139 = new System.Windows.Forms.Label();
            this.textBoxHPeBrennstoffpreisPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label140 = new System.Windows.Forms.Label();
            this.label141 = new System.Windows.Forms.Label();
            this.textBoxHPeCO2ÄquivalentPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label142 = new System.Windows.Forms.Label();
            this.begründungstextHPeCO2Äquivalent = new Alterel.Gui.Elements.Begründungstext();
            this.label143 = new System.Windows.Forms.Label();
            this.textBoxHPeAschegehalt = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label144 = new System.Windows.Forms.Label();
            this.begründungstextHPeAschegehalt = new Alterel.Gui.Elements.Begründungstext();
            this.label145 = new System.Windows.Forms.Label();
            this.textBoxHPeAschemenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label146 = new System.Windows.Forms.Label();
            this.label147 = new System.Windows.Forms.Label();
            this.textBoxJahrespelletverbrauchHPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label148 = new System.Windows.Forms.Label();
            this.groupBoxHPeLagerbauart = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeVWLager = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeGFKHochsilo = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeGewebetank = new System.Windows.Forms.RadioButton();
            this.label149 = new System.Windows.Forms.Label();
            this.textBoxHPeDauerbetriebstage = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label150 = new System.Windows.Forms.Label();
            this.begründungstextHPeDauerbetrieb = new Alterel.Gui.Elements.Begründungstext();
            this.label151 = new System.Windows.Forms.Label();
            this.textBoxHPeLagermenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label152 = new System.Windows.Forms.Label();
            this.label153 = new System.Windows.Forms.Label();
            this.textBoxHPeSchneckenlängeWe1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label154 = new System.Windows.Forms.Label();
            this.label155 = new System.Windows.Forms.Label();
            this.textBoxHPeSchneckenlängeWe2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label156 = new System.Windows.Forms.Label();
            this.groupBoxHPeWärmespeicher = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeWVN = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeWEA = new System.Windows.Forms.RadioButton();
            this.label157 = new System.Windows.Forms.Label();
            this.textBoxHPeWVNgeplant = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label158 = new System.Windows.Forms.Label();
            this.begründungstextHPeWärmespeicher = new Alterel.Gui.Elements.Begründungstext();
            this.label159 = new System.Windows.Forms.Label();
            this.textBoxHPeVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label160 = new System.Windows.Forms.Label();
            this.begründungstextHPeVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.label161 = new System.Windows.Forms.Label();
            this.label162 = new System.Windows.Forms.Label();
            this.textBoxHeizwertPellets2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label163 = new System.Windows.Forms.Label();
            this.label164 = new System.Windows.Forms.Label();
            this.textBoxHPeCO2Äquivalent2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label165 = new System.Windows.Forms.Label();
            this.label166 = new System.Windows.Forms.Label();
            this.textBoxHPeBrennstoffpreis2ndDefault = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label167 = new System.Windows.Forms.Label();
            this.tabPageHPeHEL = new System.Windows.Forms.TabPage();
            this.checkBoxHPeHELignore = new System.Windows.Forms.CheckBox();
            this.label168 = new System.Windows.Forms.Label();
            this.label169 = new System.Windows.Forms.Label();
            this.textBoxHPeHELHeizwertPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label170 = new System.Windows.Forms.Label();
            this.label171 = new System.Windows.Forms.Label();
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label172 = new System.Windows.Forms.Label();
            this.textBoxHPeHELSchüttdichte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label173 = new System.Windows.Forms.Label();
            this.label174 = new System.Windows.Forms.Label();
            this.textBoxHPeHELBrennstoffpreisPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label175 = new System.Windows.Forms.Label();
            this.label176 = new System.Windows.Forms.Label();
            this.textBoxHPeHELCO2ÄquivalentPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label177 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELCO2ÄquivalentPellets = new Alterel.Gui.Elements.Begründungstext();
            this.label178 = new System.Windows.Forms.Label();
            this.textBoxHPeHELAschegehalt = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label179 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELAschegehalt = new Alterel.Gui.Elements.Begründungstext();
            this.label180 = new System.Windows.Forms.Label();
            this.textBoxHPeHELAschemenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label181 = new System.Windows.Forms.Label();
            this.label182 = new System.Windows.Forms.Label();
            this.textBoxJahrespelletverbrauchHPeHEL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label183 = new System.Windows.Forms.Label();
            this.groupBoxHPeHELLagerbauart = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeHELVWLager = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeHELGFKHochsilo = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeHELGewebetank = new System.Windows.Forms.RadioButton();
            this.label184 = new System.Windows.Forms.Label();
            this.textBoxHPeHELDauerbetriebstage = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label185 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELDauerbetrieb = new Alterel.Gui.Elements.Begründungstext();
            this.label186 = new System.Windows.Forms.Label();
            this.textBoxHPeHELLagermenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label187 = new System.Windows.Forms.Label();
            this.label188 = new System.Windows.Forms.Label();
            this.textBoxHPeHELSchneckenlängeWe1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label189 = new System.Windows.Forms.Label();
            this.label190 = new System.Windows.Forms.Label();
            this.textBoxHPeHELSchneckenlängeWe2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label191 = new System.Windows.Forms.Label();
            this.groupBoxHPeHELWärmespeicher = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeHELWVN = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeHELWEA = new System.Windows.Forms.RadioButton();
            this.label192 = new System.Windows.Forms.Label();
            this.textBoxHPeHELWVNgeplant = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label193 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELWärmespeicher = new Alterel.Gui.Elements.Begründungstext();
            this.label194 = new System.Windows.Forms.Label();
            this.label195 = new System.Windows.Forms.Label();
            this.textBoxHPeHELHeizwertHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label196 = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label198 = new System.Windows.Forms.Label();
            this.textBoxHPeHELBrennstoffpreisHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label199 = new System.Windows.Forms.Label();
            this.label200 = new System.Windows.Forms.Label();
            this.textBoxHPeHELCO2ÄquivalentHeizöl = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label201 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELCO2ÄquivalentHeizöl = new Alterel.Gui.Elements.Begründungstext();
            this.groupBoxHPeHELLagerart = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeHELOberirdisch = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeHELUnterirdisch = new System.Windows.Forms.RadioButton();
            this.label202 = new System.Windows.Forms.Label();
            this.textBoxLagervorgabeHPeHEL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label203 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELVorgabe = new Alterel.Gui.Elements.Begründungstext();
            this.label204 = new System.Windows.Forms.Label();
            this.textBoxLagerkapazitätHPeHEL = new System.Windows.Forms.TextBox();
            this.label205 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.textBoxBerechneterLagerbedarfHPeHEL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label207 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.textBoxHPeHELVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label209 = new System.Windows.Forms.Label();
            this.begründungstextHPeHELVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.tabPageHPeEG = new System.Windows.Forms.TabPage();
            this.checkBoxHPeEGignore = new System.Windows.Forms.CheckBox();
            this.label210 = new System.Windows.Forms.Label();
            this.label211 = new System.Windows.Forms.Label();
            this.textBoxHPeEGHeizwertPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label212 = new System.Windows.Forms.Label();
            this.label213 = new System.Windows.Forms.Label();
            this.textBoxHPeEGJahresnutzungsgradOhnePellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label214 = new System.Windows.Forms.Label();
            this.textBoxHPeEGSchüttdichte = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label215 = new System.Windows.Forms.Label();
            this.label216 = new System.Windows.Forms.Label();
            this.textBoxHPeEGBrennstoffpreisPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label217 = new System.Windows.Forms.Label();
            this.label218 = new System.Windows.Forms.Label();
            this.textBoxHPeEGCO2ÄquivalentPellets = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label219 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGCO2ÄquivalentPellets = new Alterel.Gui.Elements.Begründungstext();
            this.label220 = new System.Windows.Forms.Label();
            this.textBoxHPeEGAschegehalt = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label221 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGAschegehalt = new Alterel.Gui.Elements.Begründungstext();
            this.label222 = new System.Windows.Forms.Label();
            this.textBoxHPeEGAschemenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label223 = new System.Windows.Forms.Label();
            this.label224 = new System.Windows.Forms.Label();
            this.textBoxJahrespelletverbrauchHPeEG = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label225 = new System.Windows.Forms.Label();
            this.groupBoxHPeEGLagerbauart = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeEGVWLager = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeEGGFKHochsilo = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeEGGewebetank = new System.Windows.Forms.RadioButton();
            this.label226 = new System.Windows.Forms.Label();
            this.textBoxHPeEGDauerbetriebstage = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label227 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGDauerbetrieb = new Alterel.Gui.Elements.Begründungstext();
            this.label228 = new System.Windows.Forms.Label();
            this.textBoxHPeEGLagermenge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label229 = new System.Windows.Forms.Label();
            this.label230 = new System.Windows.Forms.Label();
            this.textBoxHPeEGSchneckenlängeWe1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label231 = new System.Windows.Forms.Label();
            this.label232 = new System.Windows.Forms.Label();
            this.textBoxHPeEGSchneckenlängeWe2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label233 = new System.Windows.Forms.Label();
            this.groupBoxHPeEGWärmespeicher = new System.Windows.Forms.GroupBox();
            this.radioButtonHPeEGWVN = new System.Windows.Forms.RadioButton();
            this.radioButtonHPeEGWEA = new System.Windows.Forms.RadioButton();
            this.label234 = new System.Windows.Forms.Label();
            this.textBoxHPeEGWVNgeplant = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label235 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGWärmespeicher = new Alterel.Gui.Elements.Begründungstext();
            this.label236 = new System.Windows.Forms.Label();
            this.label237 = new System.Windows.Forms.Label();
            this.textBoxHPeEGHeizwertErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label238 = new System.Windows.Forms.Label();
            this.label239 = new System.Windows.Forms.Label();
            this.textBoxHPeEGBrennwertErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label240 = new System.Windows.Forms.Label();
            this.label241 = new System.Windows.Forms.Label();
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label242 = new System.Windows.Forms.Label();
            this.textBoxHPeEGJahresnutzungsgradMitErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label243 = new System.Windows.Forms.Label();
            this.textBoxHPeEGCO2ÄquivalentErdgas = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label244 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGCO2ÄquivalentErdgas = new Alterel.Gui.Elements.Begründungstext();
            this.label245 = new System.Windows.Forms.Label();
            this.textBoxHPeEGArbeitspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label246 = new System.Windows.Forms.Label();
            this.label247 = new System.Windows.Forms.Label();
            this.textBoxHPeEGGrundpreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label248 = new System.Windows.Forms.Label();
            this.label249 = new System.Windows.Forms.Label();
            this.textBoxHPeEGLeistungspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label250 = new System.Windows.Forms.Label();
            this.label251 = new System.Windows.Forms.Label();
            this.textBoxHPeEGQhd = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label252 = new System.Windows.Forms.Label();
            this.label253 = new System.Windows.Forms.Label();
            this.textBoxHPeEGMesspreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label254 = new System.Windows.Forms.Label();
            this.label255 = new System.Windows.Forms.Label();
            this.textBoxHPeEGBaukostenzuschuss = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label256 = new System.Windows.Forms.Label();
            this.label257 = new System.Windows.Forms.Label();
            this.textBoxHPeEGHausanschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label258 = new System.Windows.Forms.Label();
            this.label259 = new System.Windows.Forms.Label();
            this.textBoxHPeEGAnschlusskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label260 = new System.Windows.Forms.Label();
            this.label261 = new System.Windows.Forms.Label();
            this.textBoxHPeEGVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.label262 = new System.Windows.Forms.Label();
            this.begründungstextHPeEGVerwaltungskosten = new Alterel.Gui.Elements.Begründungstext();
            this.buttonHPeEGMehrkosten = new System.Windows.Forms.Button();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageHEL.SuspendLayout();
            this.groupBoxHELLagerart.SuspendLayout();
            this.tabPageEG.SuspendLayout();
            this.tabPageKO1.SuspendLayout();
            this.groupBoxKO1Lagerart.SuspendLayout();
            this.tabPageFW.SuspendLayout();
            this.groupBoxFWAnschlussart.SuspendLayout();
            this.tabPageHPe.SuspendLayout();
            this.groupBoxHPeLagerbauart.SuspendLayout();
            this.groupBoxHPeWärmespeicher.SuspendLayout();
            this.tabPageHPeHEL.SuspendLayout();
            this.groupBoxHPeHELLagerbauart.SuspendLayout();
            this.groupBoxHPeHELWärmespeicher.SuspendLayout();
            this.groupBoxHPeHELLagerart.SuspendLayout();
            this.tabPageHPeEG.SuspendLayout();
            this.groupBoxHPeEGLagerbauart.SuspendLayout();
            this.groupBoxHPeEGWärmespeicher.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(9, 600);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Location = new System.Drawing.Point(105, 600);
            this.buttonAbbrechen.TabIndex = 2;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageHEL);
            this.tabControl1.Controls.Add(this.tabPageEG);
            this.tabControl1.Controls.Add(this.tabPageKO1);
            this.tabControl1.Controls.Add(this.tabPageFW);
            this.tabControl1.Controls.Add(this.tabPageHPe);
            this.tabControl1.Controls.Add(this.tabPageHPeHEL);
            this.tabControl1.Controls.Add(this.tabPageHPeEG);
            this.tabControl1.Location = new System.Drawing.Point(9, 26);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(976, 540);
            this.tabControl1.TabIndex = 0;
            // 
            // checkBoxHELignore
            // 
            this.checkBoxHELignore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxHELignore.Name = "checkBoxHELignore";
            this.checkBoxHELignore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxHELignore.TabIndex = 1;
            this.checkBoxHELignore.Text = "Heizöl-EL nicht betrachten";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Heizwert:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELHeizwert
            // 
            this.textBoxHELHeizwert.Fehlermeldung = null;
            this.textBoxHELHeizwert.Location = new System.Drawing.Point(224, 31);
            this.textBoxHELHeizwert.MaxValue = null;
            this.textBoxHELHeizwert.MinValue = null;
            this.textBoxHELHeizwert.Nachkommastellen = 2;
            this.textBoxHELHeizwert.Name = "textBoxHELHeizwert";
            this.textBoxHELHeizwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELHeizwert.TabIndex = 3;
            this.textBoxHELHeizwert.Testwert = null;
            this.textBoxHELHeizwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELHeizwert.TextStandard = null;
            this.textBoxHELHeizwert.Validated += new System.EventHandler(this.textBoxHELHeizwert_Validated);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(306, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 20);
            this.label2.TabIndex = 4;
            this.label2.Text = "kWh/l";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 54);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(212, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Jahresnutzungsgrad:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELohne
            // 
            this.textBoxHELohne.Fehlermeldung = null;
            this.textBoxHELohne.Location = new System.Drawing.Point(224, 54);
            this.textBoxHELohne.MaxValue = null;
            this.textBoxHELohne.MinValue = null;
            this.textBoxHELohne.Nachkommastellen = 2;
            this.textBoxHELohne.Name = "textBoxHELohne";
            this.textBoxHELohne.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELohne.TabIndex = 6;
            this.textBoxHELohne.Testwert = null;
            this.textBoxHELohne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELohne.TextStandard = null;
            this.textBoxHELohne.Validated += new System.EventHandler(this.textBoxHELohne_Validated);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "Brennstoffpreis:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELBrennstoffpreisHeizöl
            // 
            this.textBoxHELBrennstoffpreisHeizöl.Fehlermeldung = null;
            this.textBoxHELBrennstoffpreisHeizöl.Location = new System.Drawing.Point(224, 77);
            this.textBoxHELBrennstoffpreisHeizöl.MaxValue = null;
            this.textBoxHELBrennstoffpreisHeizöl.MinValue = null;
            this.textBoxHELBrennstoffpreisHeizöl.Nachkommastellen = 3;
            this.textBoxHELBrennstoffpreisHeizöl.Name = "textBoxHELBrennstoffpreisHeizöl";
            this.textBoxHELBrennstoffpreisHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELBrennstoffpreisHeizöl.TabIndex = 8;
            this.textBoxHELBrennstoffpreisHeizöl.Testwert = null;
            this.textBoxHELBrennstoffpreisHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBrennstoffpreisHeizöl.TextStandard = null;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(306, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 20);
            this.label5.TabIndex = 9;
            this.label5.Text = "€/m³";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(212, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "CO2-Äquivalent:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELCO2ÄquivalentHeizöl
            // 
            this.textBoxHELCO2ÄquivalentHeizöl.Fehlermeldung = null;
            this.textBoxHELCO2ÄquivalentHeizöl.Location = new System.Drawing.Point(224, 100);
            this.textBoxHELCO2ÄquivalentHeizöl.MaxValue = null;
            this.textBoxHELCO2ÄquivalentHeizöl.MinValue = null;
            this.textBoxHELCO2ÄquivalentHeizöl.Nachkommastellen = 0;
            this.textBoxHELCO2ÄquivalentHeizöl.Name = "textBoxHELCO2ÄquivalentHeizöl";
            this.textBoxHELCO2ÄquivalentHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELCO2ÄquivalentHeizöl.TabIndex = 11;
            this.textBoxHELCO2ÄquivalentHeizöl.Testwert = null;
            this.textBoxHELCO2ÄquivalentHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELCO2ÄquivalentHeizöl.TextStandard = null;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(306, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "g/kWh";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHELCO2Äquivalent
            // 
            this.begründungstextHELCO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHELCO2Äquivalent.Enabled = false;
            this.begründungstextHELCO2Äquivalent.Konext = "CO2ÄquivalentHEL";
            this.begründungstextHELCO2Äquivalent.Langtext = "CO2-Äquivalent Heizöl-EL";
            this.begründungstextHELCO2Äquivalent.Location = new System.Drawing.Point(370, 100);
            this.begründungstextHELCO2Äquivalent.Name = "begründungstextHELCO2Äquivalent";
            this.begründungstextHELCO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHELCO2Äquivalent.TabIndex = 13;
            this.begründungstextHELCO2Äquivalent.TabStop = false;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 123);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(212, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Verwaltungskosten:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELVerwaltungskosten
            // 
            this.textBoxHELVerwaltungskosten.Fehlermeldung = null;
            this.textBoxHELVerwaltungskosten.Location = new System.Drawing.Point(224, 123);
            this.textBoxHELVerwaltungskosten.MaxValue = null;
            this.textBoxHELVerwaltungskosten.MinValue = null;
            this.textBoxHELVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxHELVerwaltungskosten.Name = "textBoxHELVerwaltungskosten";
            this.textBoxHELVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELVerwaltungskosten.TabIndex = 15;
            this.textBoxHELVerwaltungskosten.Testwert = null;
            this.textBoxHELVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELVerwaltungskosten.TextStandard = null;
            this.textBoxHELVerwaltungskosten.Validated += new System.EventHandler(this.textBoxHELVerwaltungskosten_Validated);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(306, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 20);
            this.label9.TabIndex = 16;
            this.label9.Text = "%";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHELVerwaltungskosten
            // 
            this.begründungstextHELVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHELVerwaltungskosten.Enabled = false;
            this.begründungstextHELVerwaltungskosten.Konext = "VerwaltungskostenHEL";
            this.begründungstextHELVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextHELVerwaltungskosten.Location = new System.Drawing.Point(370, 123);
            this.begründungstextHELVerwaltungskosten.Name = "begründungstextHELVerwaltungskosten";
            this.begründungstextHELVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHELVerwaltungskosten.TabIndex = 17;
            this.begründungstextHELVerwaltungskosten.TabStop = false;
            // 
            // buttonHELBetriebskosten
            // 
            this.buttonHELBetriebskosten.Location = new System.Drawing.Point(224, 146);
            this.buttonHELBetriebskosten.Name = "buttonHELBetriebskosten";
            this.buttonHELBetriebskosten.Size = new System.Drawing.Size(210, 22);
            this.buttonHELBetriebskosten.TabIndex = 18;
            this.buttonHELBetriebskosten.Text = "Betriebskosten ...";
            this.buttonHELBetriebskosten.Click += new System.EventHandler(this.buttonHELBetriebskosten_Click);
            // 
            // buttonHELMehrkosten
            // 
            this.buttonHELMehrkosten.Location = new System.Drawing.Point(224, 171);
            this.buttonHELMehrkosten.Name = "buttonHELMehrkosten";
            this.buttonHELMehrkosten.Size = new System.Drawing.Size(210, 22);
            this.buttonHELMehrkosten.TabIndex = 19;
            this.buttonHELMehrkosten.Text = "Mehrkosten Brennwerttechnik";
            this.buttonHELMehrkosten.Click += new System.EventHandler(this.buttonHELMehrkosten_Click);
            // 
            // radioButtonHELOberirdisch
            // 
            this.radioButtonHELOberirdisch.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHELOberirdisch.Name = "radioButtonHELOberirdisch";
            this.radioButtonHELOberirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHELOberirdisch.TabIndex = 20;
            this.radioButtonHELOberirdisch.Text = "oberirdisch";
            // 
            // radioButtonHELUnterirdisch
            // 
            this.radioButtonHELUnterirdisch.Location = new System.Drawing.Point(124, 16);
            this.radioButtonHELUnterirdisch.Name = "radioButtonHELUnterirdisch";
            this.radioButtonHELUnterirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHELUnterirdisch.TabIndex = 21;
            this.radioButtonHELUnterirdisch.Text = "unterirdisch";
            // 
            // groupBoxHELLagerart
            // 
            this.groupBoxHELLagerart.Controls.Add(this.radioButtonHELOberirdisch);
            this.groupBoxHELLagerart.Controls.Add(this.radioButtonHELUnterirdisch);
            this.groupBoxHELLagerart.Location = new System.Drawing.Point(492, 8);
            this.groupBoxHELLagerart.Name = "groupBoxHELLagerart";
            this.groupBoxHELLagerart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHELLagerart.TabIndex = 22;
            this.groupBoxHELLagerart.TabStop = false;
            this.groupBoxHELLagerart.Text = "Lagerart";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(488, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(212, 20);
            this.label10.TabIndex = 23;
            this.label10.Text = "Lagerkapazität, Vorgabe:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELVorgabe
            // 
            this.textBoxHELVorgabe.Fehlermeldung = null;
            this.textBoxHELVorgabe.Location = new System.Drawing.Point(704, 54);
            this.textBoxHELVorgabe.MaxValue = null;
            this.textBoxHELVorgabe.MinValue = null;
            this.textBoxHELVorgabe.Nachkommastellen = 0;
            this.textBoxHELVorgabe.Name = "textBoxHELVorgabe";
            this.textBoxHELVorgabe.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELVorgabe.TabIndex = 24;
            this.textBoxHELVorgabe.Testwert = null;
            this.textBoxHELVorgabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELVorgabe.TextStandard = null;
            this.textBoxHELVorgabe.Validated += new System.EventHandler(this.textBoxHELVorgabe_Validated);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(786, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(62, 20);
            this.label11.TabIndex = 25;
            this.label11.Text = "%";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHELVorgabe
            // 
            this.begründungstextHELVorgabe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHELVorgabe.Enabled = false;
            this.begründungstextHELVorgabe.Konext = "VorgabeHEL";
            this.begründungstextHELVorgabe.Langtext = "Lagerkapazität, Vorgabe";
            this.begründungstextHELVorgabe.Location = new System.Drawing.Point(850, 54);
            this.begründungstextHELVorgabe.Name = "begründungstextHELVorgabe";
            this.begründungstextHELVorgabe.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHELVorgabe.TabIndex = 26;
            this.begründungstextHELVorgabe.TabStop = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(488, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(212, 20);
            this.label12.TabIndex = 27;
            this.label12.Text = "Lagerbehälter (Anzahl x Inhalt):";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELLagerkapazität
            // 
            this.textBoxHELLagerkapazität.Location = new System.Drawing.Point(704, 77);
            this.textBoxHELLagerkapazität.Name = "textBoxHELLagerkapazität";
            this.textBoxHELLagerkapazität.ReadOnly = true;
            this.textBoxHELLagerkapazität.Size = new System.Drawing.Size(100, 20);
            this.textBoxHELLagerkapazität.TabIndex = 28;
            this.textBoxHELLagerkapazität.TabStop = false;
            this.textBoxHELLagerkapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(806, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 20);
            this.label13.TabIndex = 29;
            this.label13.Text = "m³";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(488, 100);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(212, 20);
            this.label14.TabIndex = 30;
            this.label14.Text = "Lagerkapazität, berechnet:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELBerechnung
            // 
            this.textBoxHELBerechnung.Fehlermeldung = null;
            this.textBoxHELBerechnung.Location = new System.Drawing.Point(704, 100);
            this.textBoxHELBerechnung.MaxValue = null;
            this.textBoxHELBerechnung.MinValue = null;
            this.textBoxHELBerechnung.Nachkommastellen = 0;
            this.textBoxHELBerechnung.Name = "textBoxHELBerechnung";
            this.textBoxHELBerechnung.Persistent = false;
            this.textBoxHELBerechnung.ReadOnly = true;
            this.textBoxHELBerechnung.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELBerechnung.TabIndex = 31;
            this.textBoxHELBerechnung.TabStop = false;
            this.textBoxHELBerechnung.Testwert = null;
            this.textBoxHELBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBerechnung.TextStandard = null;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(786, 100);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(62, 20);
            this.label15.TabIndex = 32;
            this.label15.Text = "%";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxHELVorhanden
            // 
            this.checkBoxHELVorhanden.Location = new System.Drawing.Point(492, 123);
            this.checkBoxHELVorhanden.Name = "checkBoxHELVorhanden";
            this.checkBoxHELVorhanden.Size = new System.Drawing.Size(400, 20);
            this.checkBoxHELVorhanden.TabIndex = 33;
            this.checkBoxHELVorhanden.Text = "Lager vorhanden";
            this.checkBoxHELVorhanden.CheckedChanged += new System.EventHandler(this.checkBoxHELVorhanden_CheckedChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(488, 146);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(212, 20);
            this.label16.TabIndex = 34;
            this.label16.Text = "Lagerkapazität, vorhanden:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELManuelleLagerkapazität
            // 
            this.textBoxHELManuelleLagerkapazität.Enabled = false;
            this.textBoxHELManuelleLagerkapazität.Location = new System.Drawing.Point(704, 146);
            this.textBoxHELManuelleLagerkapazität.Name = "textBoxHELManuelleLagerkapazität";
            this.textBoxHELManuelleLagerkapazität.Size = new System.Drawing.Size(100, 20);
            this.textBoxHELManuelleLagerkapazität.TabIndex = 35;
            this.textBoxHELManuelleLagerkapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(806, 146);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 20);
            this.label17.TabIndex = 36;
            this.label17.Text = "m³";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(488, 169);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(300, 20);
            this.label18.TabIndex = 37;
            this.label18.Text = "Projektbezogene Standardwerte";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(488, 192);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(212, 20);
            this.label19.TabIndex = 38;
            this.label19.Text = "Heizwert:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHeizwertHeizöl2ndDefault
            // 
            this.textBoxHeizwertHeizöl2ndDefault.Fehlermeldung = null;
            this.textBoxHeizwertHeizöl2ndDefault.Location = new System.Drawing.Point(704, 192);
            this.textBoxHeizwertHeizöl2ndDefault.MaxValue = null;
            this.textBoxHeizwertHeizöl2ndDefault.MinValue = null;
            this.textBoxHeizwertHeizöl2ndDefault.Nachkommastellen = 2;
            this.textBoxHeizwertHeizöl2ndDefault.Name = "textBoxHeizwertHeizöl2ndDefault";
            this.textBoxHeizwertHeizöl2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHeizwertHeizöl2ndDefault.TabIndex = 39;
            this.textBoxHeizwertHeizöl2ndDefault.Testwert = null;
            this.textBoxHeizwertHeizöl2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHeizwertHeizöl2ndDefault.TextStandard = null;
            this.textBoxHeizwertHeizöl2ndDefault.Validated += new System.EventHandler(this.textBoxHeizwertHeizöl2ndDefault_Validated);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(786, 192);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(62, 20);
            this.label20.TabIndex = 40;
            this.label20.Text = "kWh/l";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(488, 215);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(212, 20);
            this.label21.TabIndex = 41;
            this.label21.Text = "CO2-Äquivalent:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELCO2Äquivalent2ndDefault
            // 
            this.textBoxHELCO2Äquivalent2ndDefault.Fehlermeldung = null;
            this.textBoxHELCO2Äquivalent2ndDefault.Location = new System.Drawing.Point(704, 215);
            this.textBoxHELCO2Äquivalent2ndDefault.MaxValue = null;
            this.textBoxHELCO2Äquivalent2ndDefault.MinValue = null;
            this.textBoxHELCO2Äquivalent2ndDefault.Nachkommastellen = 0;
            this.textBoxHELCO2Äquivalent2ndDefault.Name = "textBoxHELCO2Äquivalent2ndDefault";
            this.textBoxHELCO2Äquivalent2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELCO2Äquivalent2ndDefault.TabIndex = 42;
            this.textBoxHELCO2Äquivalent2ndDefault.Testwert = null;
            this.textBoxHELCO2Äquivalent2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELCO2Äquivalent2ndDefault.TextStandard = null;
            this.textBoxHELCO2Äquivalent2ndDefault.Validated += new System.EventHandler(this.textBoxHELCO2Äquivalent2ndDefault_Validated);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(786, 215);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(62, 20);
            this.label22.TabIndex = 43;
            this.label22.Text = "g/kWh";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(488, 238);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(212, 20);
            this.label23.TabIndex = 44;
            this.label23.Text = "Brennstoffpreis:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHELBrennstoffpreis2ndDefault
            // 
            this.textBoxHELBrennstoffpreis2ndDefault.Fehlermeldung = null;
            this.textBoxHELBrennstoffpreis2ndDefault.Location = new System.Drawing.Point(704, 238);
            this.textBoxHELBrennstoffpreis2ndDefault.MaxValue = null;
            this.textBoxHELBrennstoffpreis2ndDefault.MinValue = null;
            this.textBoxHELBrennstoffpreis2ndDefault.Nachkommastellen = 3;
            this.textBoxHELBrennstoffpreis2ndDefault.Name = "textBoxHELBrennstoffpreis2ndDefault";
            this.textBoxHELBrennstoffpreis2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHELBrennstoffpreis2ndDefault.TabIndex = 45;
            this.textBoxHELBrennstoffpreis2ndDefault.Testwert = null;
            this.textBoxHELBrennstoffpreis2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHELBrennstoffpreis2ndDefault.TextStandard = null;
            this.textBoxHELBrennstoffpreis2ndDefault.Validated += new System.EventHandler(this.textBoxHELBrennstoffpreis2ndDefault_Validated);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(786, 238);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(62, 20);
            this.label24.TabIndex = 46;
            this.label24.Text = "€/m³";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageHEL
            // 
            this.tabPageHEL.Controls.Add(this.checkBoxHELignore);
            this.tabPageHEL.Controls.Add(this.label1);
            this.tabPageHEL.Controls.Add(this.textBoxHELHeizwert);
            this.tabPageHEL.Controls.Add(this.label2);
            this.tabPageHEL.Controls.Add(this.label3);
            this.tabPageHEL.Controls.Add(this.textBoxHELohne);
            this.tabPageHEL.Controls.Add(this.label4);
            this.tabPageHEL.Controls.Add(this.textBoxHELBrennstoffpreisHeizöl);
            this.tabPageHEL.Controls.Add(this.label5);
            this.tabPageHEL.Controls.Add(this.label6);
            this.tabPageHEL.Controls.Add(this.textBoxHELCO2ÄquivalentHeizöl);
            this.tabPageHEL.Controls.Add(this.label7);
            this.tabPageHEL.Controls.Add(this.begründungstextHELCO2Äquivalent);
            this.tabPageHEL.Controls.Add(this.label8);
            this.tabPageHEL.Controls.Add(this.textBoxHELVerwaltungskosten);
            this.tabPageHEL.Controls.Add(this.label9);
            this.tabPageHEL.Controls.Add(this.begründungstextHELVerwaltungskosten);
            this.tabPageHEL.Controls.Add(this.buttonHELBetriebskosten);
            this.tabPageHEL.Controls.Add(this.buttonHELMehrkosten);
            this.tabPageHEL.Controls.Add(this.groupBoxHELLagerart);
            this.tabPageHEL.Controls.Add(this.label10);
            this.tabPageHEL.Controls.Add(this.textBoxHELVorgabe);
            this.tabPageHEL.Controls.Add(this.label11);
            this.tabPageHEL.Controls.Add(this.begründungstextHELVorgabe);
            this.tabPageHEL.Controls.Add(this.label12);
            this.tabPageHEL.Controls.Add(this.textBoxHELLagerkapazität);
            this.tabPageHEL.Controls.Add(this.label13);
            this.tabPageHEL.Controls.Add(this.label14);
            this.tabPageHEL.Controls.Add(this.textBoxHELBerechnung);
            this.tabPageHEL.Controls.Add(this.label15);
            this.tabPageHEL.Controls.Add(this.checkBoxHELVorhanden);
            this.tabPageHEL.Controls.Add(this.label16);
            this.tabPageHEL.Controls.Add(this.textBoxHELManuelleLagerkapazität);
            this.tabPageHEL.Controls.Add(this.label17);
            this.tabPageHEL.Controls.Add(this.label18);
            this.tabPageHEL.Controls.Add(this.label19);
            this.tabPageHEL.Controls.Add(this.textBoxHeizwertHeizöl2ndDefault);
            this.tabPageHEL.Controls.Add(this.label20);
            this.tabPageHEL.Controls.Add(this.label21);
            this.tabPageHEL.Controls.Add(this.textBoxHELCO2Äquivalent2ndDefault);
            this.tabPageHEL.Controls.Add(this.label22);
            this.tabPageHEL.Controls.Add(this.label23);
            this.tabPageHEL.Controls.Add(this.textBoxHELBrennstoffpreis2ndDefault);
            this.tabPageHEL.Controls.Add(this.label24);
            this.tabPageHEL.Location = new System.Drawing.Point(4, 22);
            this.tabPageHEL.Name = "tabPageHEL";
            this.tabPageHEL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHEL.Size = new System.Drawing.Size(968, 514);
            this.tabPageHEL.TabIndex = 47;
            this.tabPageHEL.Text = "Heizöl-EL";
            this.tabPageHEL.UseVisualStyleBackColor = true;
            // 
            // checkBoxEGignore
            // 
            this.checkBoxEGignore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxEGignore.Name = "checkBoxEGignore";
            this.checkBoxEGignore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxEGignore.TabIndex = 48;
            this.checkBoxEGignore.Text = "Erdgas nicht betrachten";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 31);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(212, 20);
            this.label25.TabIndex = 49;
            this.label25.Text = "Heizwert:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGHeizwert
            // 
            this.textBoxEGHeizwert.Fehlermeldung = null;
            this.textBoxEGHeizwert.Location = new System.Drawing.Point(224, 31);
            this.textBoxEGHeizwert.MaxValue = null;
            this.textBoxEGHeizwert.MinValue = null;
            this.textBoxEGHeizwert.Nachkommastellen = 2;
            this.textBoxEGHeizwert.Name = "textBoxEGHeizwert";
            this.textBoxEGHeizwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGHeizwert.TabIndex = 50;
            this.textBoxEGHeizwert.Testwert = null;
            this.textBoxEGHeizwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGHeizwert.TextStandard = null;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(306, 31);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(62, 20);
            this.label26.TabIndex = 51;
            this.label26.Text = "kWh/m³";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 54);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(212, 20);
            this.label27.TabIndex = 52;
            this.label27.Text = "Brennwert:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGBrennwert
            // 
            this.textBoxEGBrennwert.Fehlermeldung = null;
            this.textBoxEGBrennwert.Location = new System.Drawing.Point(224, 54);
            this.textBoxEGBrennwert.MaxValue = null;
            this.textBoxEGBrennwert.MinValue = null;
            this.textBoxEGBrennwert.Nachkommastellen = 2;
            this.textBoxEGBrennwert.Name = "textBoxEGBrennwert";
            this.textBoxEGBrennwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGBrennwert.TabIndex = 53;
            this.textBoxEGBrennwert.Testwert = null;
            this.textBoxEGBrennwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGBrennwert.TextStandard = null;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(306, 54);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(62, 20);
            this.label28.TabIndex = 54;
            this.label28.Text = "kWh/m³";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 77);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(212, 20);
            this.label29.TabIndex = 55;
            this.label29.Text = "Gastemperatur:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGTemperatur
            // 
            this.textBoxEGTemperatur.Fehlermeldung = null;
            this.textBoxEGTemperatur.Location = new System.Drawing.Point(224, 77);
            this.textBoxEGTemperatur.MaxValue = null;
            this.textBoxEGTemperatur.MinValue = null;
            this.textBoxEGTemperatur.Nachkommastellen = 1;
            this.textBoxEGTemperatur.Name = "textBoxEGTemperatur";
            this.textBoxEGTemperatur.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGTemperatur.TabIndex = 56;
            this.textBoxEGTemperatur.Testwert = null;
            this.textBoxEGTemperatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGTemperatur.TextStandard = null;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(306, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(62, 20);
            this.label30.TabIndex = 57;
            this.label30.Text = "°C";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(212, 20);
            this.label31.TabIndex = 58;
            this.label31.Text = "Gasüberdruck:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGÜberdruck
            // 
            this.textBoxEGÜberdruck.Fehlermeldung = null;
            this.textBoxEGÜberdruck.Location = new System.Drawing.Point(224, 100);
            this.textBoxEGÜberdruck.MaxValue = null;
            this.textBoxEGÜberdruck.MinValue = null;
            this.textBoxEGÜberdruck.Nachkommastellen = 1;
            this.textBoxEGÜberdruck.Name = "textBoxEGÜberdruck";
            this.textBoxEGÜberdruck.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGÜberdruck.TabIndex = 59;
            this.textBoxEGÜberdruck.Testwert = null;
            this.textBoxEGÜberdruck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGÜberdruck.TextStandard = null;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(306, 100);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(62, 20);
            this.label32.TabIndex = 60;
            this.label32.Text = "mbar";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(212, 20);
            this.label33.TabIndex = 61;
            this.label33.Text = "Jahresnutzungsgrad ohne BWT:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGohne
            // 
            this.textBoxEGohne.Fehlermeldung = null;
            this.textBoxEGohne.Location = new System.Drawing.Point(224, 123);
            this.textBoxEGohne.MaxValue = null;
            this.textBoxEGohne.MinValue = null;
            this.textBoxEGohne.Nachkommastellen = 2;
            this.textBoxEGohne.Name = "textBoxEGohne";
            this.textBoxEGohne.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGohne.TabIndex = 62;
            this.textBoxEGohne.Testwert = null;
            this.textBoxEGohne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGohne.TextStandard = null;
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 146);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(212, 20);
            this.label34.TabIndex = 63;
            this.label34.Text = "Jahresnutzungsgrad mit BWT:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGmit
            // 
            this.textBoxEGmit.Fehlermeldung = null;
            this.textBoxEGmit.Location = new System.Drawing.Point(224, 146);
            this.textBoxEGmit.MaxValue = null;
            this.textBoxEGmit.MinValue = null;
            this.textBoxEGmit.Nachkommastellen = 2;
            this.textBoxEGmit.Name = "textBoxEGmit";
            this.textBoxEGmit.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGmit.TabIndex = 64;
            this.textBoxEGmit.Testwert = null;
            this.textBoxEGmit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGmit.TextStandard = null;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 169);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(212, 20);
            this.label35.TabIndex = 65;
            this.label35.Text = "CO2-Äquivalent:";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGCO2ÄquivalentErdgas
            // 
            this.textBoxEGCO2ÄquivalentErdgas.Fehlermeldung = null;
            this.textBoxEGCO2ÄquivalentErdgas.Location = new System.Drawing.Point(224, 169);
            this.textBoxEGCO2ÄquivalentErdgas.MaxValue = null;
            this.textBoxEGCO2ÄquivalentErdgas.MinValue = null;
            this.textBoxEGCO2ÄquivalentErdgas.Nachkommastellen = 0;
            this.textBoxEGCO2ÄquivalentErdgas.Name = "textBoxEGCO2ÄquivalentErdgas";
            this.textBoxEGCO2ÄquivalentErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGCO2ÄquivalentErdgas.TabIndex = 66;
            this.textBoxEGCO2ÄquivalentErdgas.Testwert = null;
            this.textBoxEGCO2ÄquivalentErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGCO2ÄquivalentErdgas.TextStandard = null;
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(306, 169);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(62, 20);
            this.label36.TabIndex = 67;
            this.label36.Text = "g/kWh";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextEGCO2Äquivalent
            // 
            this.begründungstextEGCO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextEGCO2Äquivalent.Enabled = false;
            this.begründungstextEGCO2Äquivalent.Konext = "CO2ÄquivalentEG";
            this.begründungstextEGCO2Äquivalent.Langtext = "CO2-Äquivalent Erdgas";
            this.begründungstextEGCO2Äquivalent.Location = new System.Drawing.Point(370, 169);
            this.begründungstextEGCO2Äquivalent.Name = "begründungstextEGCO2Äquivalent";
            this.begründungstextEGCO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextEGCO2Äquivalent.TabIndex = 68;
            this.begründungstextEGCO2Äquivalent.TabStop = false;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 192);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(212, 20);
            this.label37.TabIndex = 69;
            this.label37.Text = "Verwaltungskosten:";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGVerwaltungskosten
            // 
            this.textBoxEGVerwaltungskosten.Fehlermeldung = null;
            this.textBoxEGVerwaltungskosten.Location = new System.Drawing.Point(224, 192);
            this.textBoxEGVerwaltungskosten.MaxValue = null;
            this.textBoxEGVerwaltungskosten.MinValue = null;
            this.textBoxEGVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxEGVerwaltungskosten.Name = "textBoxEGVerwaltungskosten";
            this.textBoxEGVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGVerwaltungskosten.TabIndex = 70;
            this.textBoxEGVerwaltungskosten.Testwert = null;
            this.textBoxEGVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGVerwaltungskosten.TextStandard = null;
            this.textBoxEGVerwaltungskosten.Validated += new System.EventHandler(this.textBoxEGVerwaltungskosten_Validated);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(306, 192);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(62, 20);
            this.label38.TabIndex = 71;
            this.label38.Text = "%";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextEGVerwaltungskosten
            // 
            this.begründungstextEGVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextEGVerwaltungskosten.Enabled = false;
            this.begründungstextEGVerwaltungskosten.Konext = "VerwaltungskostenEG";
            this.begründungstextEGVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextEGVerwaltungskosten.Location = new System.Drawing.Point(370, 192);
            this.begründungstextEGVerwaltungskosten.Name = "begründungstextEGVerwaltungskosten";
            this.begründungstextEGVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextEGVerwaltungskosten.TabIndex = 72;
            this.begründungstextEGVerwaltungskosten.TabStop = false;
            // 
            // buttonEGBetriebskosten
            // 
            this.buttonEGBetriebskosten.Location = new System.Drawing.Point(224, 215);
            this.buttonEGBetriebskosten.Name = "buttonEGBetriebskosten";
            this.buttonEGBetriebskosten.Size = new System.Drawing.Size(210, 22);
            this.buttonEGBetriebskosten.TabIndex = 73;
            this.buttonEGBetriebskosten.Text = "Betriebskosten ...";
            this.buttonEGBetriebskosten.Click += new System.EventHandler(this.buttonEGBetriebskosten_Click);
            // 
            // buttonEGMehrkosten
            // 
            this.buttonEGMehrkosten.Location = new System.Drawing.Point(224, 240);
            this.buttonEGMehrkosten.Name = "buttonEGMehrkosten";
            this.buttonEGMehrkosten.Size = new System.Drawing.Size(210, 22);
            this.buttonEGMehrkosten.TabIndex = 74;
            this.buttonEGMehrkosten.Text = "Mehrkosten Brennwerttechnik";
            this.buttonEGMehrkosten.Click += new System.EventHandler(this.buttonEGMehrkosten_Click);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(488, 8);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(212, 20);
            this.label39.TabIndex = 75;
            this.label39.Text = "Arbeitspreis:";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGArbeitspreis
            // 
            this.textBoxEGArbeitspreis.Fehlermeldung = null;
            this.textBoxEGArbeitspreis.Location = new System.Drawing.Point(704, 8);
            this.textBoxEGArbeitspreis.MaxValue = null;
            this.textBoxEGArbeitspreis.MinValue = null;
            this.textBoxEGArbeitspreis.Nachkommastellen = 4;
            this.textBoxEGArbeitspreis.Name = "textBoxEGArbeitspreis";
            this.textBoxEGArbeitspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGArbeitspreis.TabIndex = 76;
            this.textBoxEGArbeitspreis.Testwert = null;
            this.textBoxEGArbeitspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGArbeitspreis.TextStandard = null;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(786, 8);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(62, 20);
            this.label40.TabIndex = 77;
            this.label40.Text = "€/kWh";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(488, 31);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(212, 20);
            this.label41.TabIndex = 78;
            this.label41.Text = "Grundpreis:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGGrundpreis
            // 
            this.textBoxEGGrundpreis.Fehlermeldung = null;
            this.textBoxEGGrundpreis.Location = new System.Drawing.Point(704, 31);
            this.textBoxEGGrundpreis.MaxValue = null;
            this.textBoxEGGrundpreis.MinValue = null;
            this.textBoxEGGrundpreis.Nachkommastellen = 2;
            this.textBoxEGGrundpreis.Name = "textBoxEGGrundpreis";
            this.textBoxEGGrundpreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGGrundpreis.TabIndex = 79;
            this.textBoxEGGrundpreis.Testwert = null;
            this.textBoxEGGrundpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGGrundpreis.TextStandard = null;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(786, 31);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(62, 20);
            this.label42.TabIndex = 80;
            this.label42.Text = "€/a";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(488, 54);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(212, 20);
            this.label43.TabIndex = 81;
            this.label43.Text = "Leistungspreis:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGLeistungspreis
            // 
            this.textBoxEGLeistungspreis.Fehlermeldung = null;
            this.textBoxEGLeistungspreis.Location = new System.Drawing.Point(704, 54);
            this.textBoxEGLeistungspreis.MaxValue = null;
            this.textBoxEGLeistungspreis.MinValue = null;
            this.textBoxEGLeistungspreis.Nachkommastellen = 2;
            this.textBoxEGLeistungspreis.Name = "textBoxEGLeistungspreis";
            this.textBoxEGLeistungspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGLeistungspreis.TabIndex = 82;
            this.textBoxEGLeistungspreis.Testwert = null;
            this.textBoxEGLeistungspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGLeistungspreis.TextStandard = null;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(786, 54);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(62, 20);
            this.label44.TabIndex = 83;
            this.label44.Text = "€/(kWh/d)";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(488, 77);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(212, 20);
            this.label45.TabIndex = 84;
            this.label45.Text = "Q(h,d) (Doppelklick: berechnen):";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGQhd
            // 
            this.textBoxEGQhd.Fehlermeldung = null;
            this.textBoxEGQhd.Location = new System.Drawing.Point(704, 77);
            this.textBoxEGQhd.MaxValue = null;
            this.textBoxEGQhd.MinValue = null;
            this.textBoxEGQhd.Nachkommastellen = 2;
            this.textBoxEGQhd.Name = "textBoxEGQhd";
            this.textBoxEGQhd.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGQhd.TabIndex = 85;
            this.textBoxEGQhd.Testwert = null;
            this.textBoxEGQhd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGQhd.TextStandard = "";
            this.textBoxEGQhd.DoubleClick += new System.EventHandler(this.textBoxEGQhd_DoubleClick);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(786, 77);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(62, 20);
            this.label46.TabIndex = 86;
            this.label46.Text = "kWh/d";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(488, 100);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(212, 20);
            this.label47.TabIndex = 87;
            this.label47.Text = "Messpreis:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGMesspreis
            // 
            this.textBoxEGMesspreis.Fehlermeldung = null;
            this.textBoxEGMesspreis.Location = new System.Drawing.Point(704, 100);
            this.textBoxEGMesspreis.MaxValue = null;
            this.textBoxEGMesspreis.MinValue = null;
            this.textBoxEGMesspreis.Nachkommastellen = 2;
            this.textBoxEGMesspreis.Name = "textBoxEGMesspreis";
            this.textBoxEGMesspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGMesspreis.TabIndex = 88;
            this.textBoxEGMesspreis.Testwert = null;
            this.textBoxEGMesspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGMesspreis.TextStandard = null;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(786, 100);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(62, 20);
            this.label48.TabIndex = 89;
            this.label48.Text = "€/a";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(488, 123);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(212, 20);
            this.label49.TabIndex = 90;
            this.label49.Text = "Baukostenzuschuss:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGBaukostenzuschuss
            // 
            this.textBoxEGBaukostenzuschuss.Fehlermeldung = null;
            this.textBoxEGBaukostenzuschuss.Location = new System.Drawing.Point(704, 123);
            this.textBoxEGBaukostenzuschuss.MaxValue = null;
            this.textBoxEGBaukostenzuschuss.MinValue = null;
            this.textBoxEGBaukostenzuschuss.Nachkommastellen = 2;
            this.textBoxEGBaukostenzuschuss.Name = "textBoxEGBaukostenzuschuss";
            this.textBoxEGBaukostenzuschuss.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGBaukostenzuschuss.TabIndex = 91;
            this.textBoxEGBaukostenzuschuss.Testwert = null;
            this.textBoxEGBaukostenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGBaukostenzuschuss.TextStandard = null;
            this.textBoxEGBaukostenzuschuss.Validated += new System.EventHandler(this.textBoxEGBaukostenzuschuss_Validated);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(786, 123);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(62, 20);
            this.label50.TabIndex = 92;
            this.label50.Text = "€";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(488, 146);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(212, 20);
            this.label51.TabIndex = 93;
            this.label51.Text = "Hausanschlusskosten:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGHausanschlusskosten
            // 
            this.textBoxEGHausanschlusskosten.Fehlermeldung = null;
            this.textBoxEGHausanschlusskosten.Location = new System.Drawing.Point(704, 146);
            this.textBoxEGHausanschlusskosten.MaxValue = null;
            this.textBoxEGHausanschlusskosten.MinValue = null;
            this.textBoxEGHausanschlusskosten.Nachkommastellen = 2;
            this.textBoxEGHausanschlusskosten.Name = "textBoxEGHausanschlusskosten";
            this.textBoxEGHausanschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGHausanschlusskosten.TabIndex = 94;
            this.textBoxEGHausanschlusskosten.Testwert = null;
            this.textBoxEGHausanschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGHausanschlusskosten.TextStandard = null;
            this.textBoxEGHausanschlusskosten.Validated += new System.EventHandler(this.textBoxEGHausanschlusskosten_Validated);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(786, 146);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(62, 20);
            this.label52.TabIndex = 95;
            this.label52.Text = "€";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(488, 169);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(212, 20);
            this.label53.TabIndex = 96;
            this.label53.Text = "Anschlusskosten gesamt:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGAnschlusskosten
            // 
            this.textBoxEGAnschlusskosten.Fehlermeldung = null;
            this.textBoxEGAnschlusskosten.Location = new System.Drawing.Point(704, 169);
            this.textBoxEGAnschlusskosten.MaxValue = null;
            this.textBoxEGAnschlusskosten.MinValue = null;
            this.textBoxEGAnschlusskosten.Nachkommastellen = 2;
            this.textBoxEGAnschlusskosten.Name = "textBoxEGAnschlusskosten";
            this.textBoxEGAnschlusskosten.Persistent = false;
            this.textBoxEGAnschlusskosten.ReadOnly = true;
            this.textBoxEGAnschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGAnschlusskosten.TabIndex = 97;
            this.textBoxEGAnschlusskosten.TabStop = false;
            this.textBoxEGAnschlusskosten.Testwert = null;
            this.textBoxEGAnschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGAnschlusskosten.TextStandard = null;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(786, 169);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(62, 20);
            this.label54.TabIndex = 98;
            this.label54.Text = "€";
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label55
            // 
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label55.Location = new System.Drawing.Point(488, 192);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(300, 20);
            this.label55.TabIndex = 99;
            this.label55.Text = "Projektbezogene Standardwerte";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(488, 215);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(212, 20);
            this.label56.TabIndex = 100;
            this.label56.Text = "Heizwert:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHeizwertErdgas2ndDefault
            // 
            this.textBoxHeizwertErdgas2ndDefault.Fehlermeldung = null;
            this.textBoxHeizwertErdgas2ndDefault.Location = new System.Drawing.Point(704, 215);
            this.textBoxHeizwertErdgas2ndDefault.MaxValue = null;
            this.textBoxHeizwertErdgas2ndDefault.MinValue = null;
            this.textBoxHeizwertErdgas2ndDefault.Nachkommastellen = 2;
            this.textBoxHeizwertErdgas2ndDefault.Name = "textBoxHeizwertErdgas2ndDefault";
            this.textBoxHeizwertErdgas2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHeizwertErdgas2ndDefault.TabIndex = 101;
            this.textBoxHeizwertErdgas2ndDefault.Testwert = null;
            this.textBoxHeizwertErdgas2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHeizwertErdgas2ndDefault.TextStandard = null;
            this.textBoxHeizwertErdgas2ndDefault.Validated += new System.EventHandler(this.textBoxHeizwertErdgas2ndDefault_Validated);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(786, 215);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(62, 20);
            this.label57.TabIndex = 102;
            this.label57.Text = "kWh/m³";
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(488, 238);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(212, 20);
            this.label58.TabIndex = 103;
            this.label58.Text = "Brennwert:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBrennwertErdgas2ndDefault
            // 
            this.textBoxBrennwertErdgas2ndDefault.Fehlermeldung = null;
            this.textBoxBrennwertErdgas2ndDefault.Location = new System.Drawing.Point(704, 238);
            this.textBoxBrennwertErdgas2ndDefault.MaxValue = null;
            this.textBoxBrennwertErdgas2ndDefault.MinValue = null;
            this.textBoxBrennwertErdgas2ndDefault.Nachkommastellen = 2;
            this.textBoxBrennwertErdgas2ndDefault.Name = "textBoxBrennwertErdgas2ndDefault";
            this.textBoxBrennwertErdgas2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxBrennwertErdgas2ndDefault.TabIndex = 104;
            this.textBoxBrennwertErdgas2ndDefault.Testwert = null;
            this.textBoxBrennwertErdgas2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBrennwertErdgas2ndDefault.TextStandard = null;
            this.textBoxBrennwertErdgas2ndDefault.Validated += new System.EventHandler(this.textBoxBrennwertErdgas2ndDefault_Validated);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(786, 238);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(62, 20);
            this.label59.TabIndex = 105;
            this.label59.Text = "kWh/m³";
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(488, 261);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(212, 20);
            this.label60.TabIndex = 106;
            this.label60.Text = "CO2-Äquivalent:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxCO2Erdgas2ndDefault
            // 
            this.textBoxCO2Erdgas2ndDefault.Fehlermeldung = null;
            this.textBoxCO2Erdgas2ndDefault.Location = new System.Drawing.Point(704, 261);
            this.textBoxCO2Erdgas2ndDefault.MaxValue = null;
            this.textBoxCO2Erdgas2ndDefault.MinValue = null;
            this.textBoxCO2Erdgas2ndDefault.Nachkommastellen = 0;
            this.textBoxCO2Erdgas2ndDefault.Name = "textBoxCO2Erdgas2ndDefault";
            this.textBoxCO2Erdgas2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxCO2Erdgas2ndDefault.TabIndex = 107;
            this.textBoxCO2Erdgas2ndDefault.Testwert = null;
            this.textBoxCO2Erdgas2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxCO2Erdgas2ndDefault.TextStandard = null;
            this.textBoxCO2Erdgas2ndDefault.Validated += new System.EventHandler(this.textBoxCO2Erdgas2ndDefault_Validated);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(786, 261);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(62, 20);
            this.label61.TabIndex = 108;
            this.label61.Text = "g/kWh";
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(488, 284);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(212, 20);
            this.label62.TabIndex = 109;
            this.label62.Text = "Arbeitspreis:";
            this.label62.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxEGArbeitspreis2ndDefault
            // 
            this.textBoxEGArbeitspreis2ndDefault.Fehlermeldung = null;
            this.textBoxEGArbeitspreis2ndDefault.Location = new System.Drawing.Point(704, 284);
            this.textBoxEGArbeitspreis2ndDefault.MaxValue = null;
            this.textBoxEGArbeitspreis2ndDefault.MinValue = null;
            this.textBoxEGArbeitspreis2ndDefault.Nachkommastellen = 4;
            this.textBoxEGArbeitspreis2ndDefault.Name = "textBoxEGArbeitspreis2ndDefault";
            this.textBoxEGArbeitspreis2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxEGArbeitspreis2ndDefault.TabIndex = 110;
            this.textBoxEGArbeitspreis2ndDefault.Testwert = null;
            this.textBoxEGArbeitspreis2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxEGArbeitspreis2ndDefault.TextStandard = null;
            this.textBoxEGArbeitspreis2ndDefault.Validated += new System.EventHandler(this.textBoxEGArbeitspreis2ndDefault_Validated);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(786, 284);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(62, 20);
            this.label63.TabIndex = 111;
            this.label63.Text = "€/kWh";
            this.label63.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageEG
            // 
            this.tabPageEG.Controls.Add(this.checkBoxEGignore);
            this.tabPageEG.Controls.Add(this.label25);
            this.tabPageEG.Controls.Add(this.textBoxEGHeizwert);
            this.tabPageEG.Controls.Add(this.label26);
            this.tabPageEG.Controls.Add(this.label27);
            this.tabPageEG.Controls.Add(this.textBoxEGBrennwert);
            this.tabPageEG.Controls.Add(this.label28);
            this.tabPageEG.Controls.Add(this.label29);
            this.tabPageEG.Controls.Add(this.textBoxEGTemperatur);
            this.tabPageEG.Controls.Add(this.label30);
            this.tabPageEG.Controls.Add(this.label31);
            this.tabPageEG.Controls.Add(this.textBoxEGÜberdruck);
            this.tabPageEG.Controls.Add(this.label32);
            this.tabPageEG.Controls.Add(this.label33);
            this.tabPageEG.Controls.Add(this.textBoxEGohne);
            this.tabPageEG.Controls.Add(this.label34);
            this.tabPageEG.Controls.Add(this.textBoxEGmit);
            this.tabPageEG.Controls.Add(this.label35);
            this.tabPageEG.Controls.Add(this.textBoxEGCO2ÄquivalentErdgas);
            this.tabPageEG.Controls.Add(this.label36);
            this.tabPageEG.Controls.Add(this.begründungstextEGCO2Äquivalent);
            this.tabPageEG.Controls.Add(this.label37);
            this.tabPageEG.Controls.Add(this.textBoxEGVerwaltungskosten);
            this.tabPageEG.Controls.Add(this.label38);
            this.tabPageEG.Controls.Add(this.begründungstextEGVerwaltungskosten);
            this.tabPageEG.Controls.Add(this.buttonEGBetriebskosten);
            this.tabPageEG.Controls.Add(this.buttonEGMehrkosten);
            this.tabPageEG.Controls.Add(this.label39);
            this.tabPageEG.Controls.Add(this.textBoxEGArbeitspreis);
            this.tabPageEG.Controls.Add(this.label40);
            this.tabPageEG.Controls.Add(this.label41);
            this.tabPageEG.Controls.Add(this.textBoxEGGrundpreis);
            this.tabPageEG.Controls.Add(this.label42);
            this.tabPageEG.Controls.Add(this.label43);
            this.tabPageEG.Controls.Add(this.textBoxEGLeistungspreis);
            this.tabPageEG.Controls.Add(this.label44);
            this.tabPageEG.Controls.Add(this.label45);
            this.tabPageEG.Controls.Add(this.textBoxEGQhd);
            this.tabPageEG.Controls.Add(this.label46);
            this.tabPageEG.Controls.Add(this.label47);
            this.tabPageEG.Controls.Add(this.textBoxEGMesspreis);
            this.tabPageEG.Controls.Add(this.label48);
            this.tabPageEG.Controls.Add(this.label49);
            this.tabPageEG.Controls.Add(this.textBoxEGBaukostenzuschuss);
            this.tabPageEG.Controls.Add(this.label50);
            this.tabPageEG.Controls.Add(this.label51);
            this.tabPageEG.Controls.Add(this.textBoxEGHausanschlusskosten);
            this.tabPageEG.Controls.Add(this.label52);
            this.tabPageEG.Controls.Add(this.label53);
            this.tabPageEG.Controls.Add(this.textBoxEGAnschlusskosten);
            this.tabPageEG.Controls.Add(this.label54);
            this.tabPageEG.Controls.Add(this.label55);
            this.tabPageEG.Controls.Add(this.label56);
            this.tabPageEG.Controls.Add(this.textBoxHeizwertErdgas2ndDefault);
            this.tabPageEG.Controls.Add(this.label57);
            this.tabPageEG.Controls.Add(this.label58);
            this.tabPageEG.Controls.Add(this.textBoxBrennwertErdgas2ndDefault);
            this.tabPageEG.Controls.Add(this.label59);
            this.tabPageEG.Controls.Add(this.label60);
            this.tabPageEG.Controls.Add(this.textBoxCO2Erdgas2ndDefault);
            this.tabPageEG.Controls.Add(this.label61);
            this.tabPageEG.Controls.Add(this.label62);
            this.tabPageEG.Controls.Add(this.textBoxEGArbeitspreis2ndDefault);
            this.tabPageEG.Controls.Add(this.label63);
            this.tabPageEG.Location = new System.Drawing.Point(4, 22);
            this.tabPageEG.Name = "tabPageEG";
            this.tabPageEG.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEG.Size = new System.Drawing.Size(968, 514);
            this.tabPageEG.TabIndex = 112;
            this.tabPageEG.Text = "Erdgas";
            this.tabPageEG.UseVisualStyleBackColor = true;
            // 
            // checkBoxKO1ignore
            // 
            this.checkBoxKO1ignore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxKO1ignore.Name = "checkBoxKO1ignore";
            this.checkBoxKO1ignore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxKO1ignore.TabIndex = 113;
            this.checkBoxKO1ignore.Text = "Bivalent Erdgas/Heizöl-EL nicht betrachten";
            // 
            // label64
            // 
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(8, 31);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(300, 20);
            this.label64.TabIndex = 114;
            this.label64.Text = "Heizöl-EL";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(8, 54);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(212, 20);
            this.label65.TabIndex = 115;
            this.label65.Text = "Heizwert:";
            this.label65.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1Heizwert
            // 
            this.textBoxKO1Heizwert.Fehlermeldung = null;
            this.textBoxKO1Heizwert.Location = new System.Drawing.Point(224, 54);
            this.textBoxKO1Heizwert.MaxValue = null;
            this.textBoxKO1Heizwert.MinValue = null;
            this.textBoxKO1Heizwert.Nachkommastellen = 2;
            this.textBoxKO1Heizwert.Name = "textBoxKO1Heizwert";
            this.textBoxKO1Heizwert.Persistent = false;
            this.textBoxKO1Heizwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1Heizwert.TabIndex = 116;
            this.textBoxKO1Heizwert.Testwert = null;
            this.textBoxKO1Heizwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1Heizwert.TextStandard = null;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(306, 54);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(62, 20);
            this.label66.TabIndex = 117;
            this.label66.Text = "kWh/l";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(8, 77);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(212, 20);
            this.label67.TabIndex = 118;
            this.label67.Text = "Jahresnutzungsgrad:";
            this.label67.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1ohne
            // 
            this.textBoxKO1ohne.Fehlermeldung = null;
            this.textBoxKO1ohne.Location = new System.Drawing.Point(224, 77);
            this.textBoxKO1ohne.MaxValue = null;
            this.textBoxKO1ohne.MinValue = null;
            this.textBoxKO1ohne.Nachkommastellen = 2;
            this.textBoxKO1ohne.Name = "textBoxKO1ohne";
            this.textBoxKO1ohne.Persistent = false;
            this.textBoxKO1ohne.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1ohne.TabIndex = 119;
            this.textBoxKO1ohne.Testwert = null;
            this.textBoxKO1ohne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1ohne.TextStandard = null;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 100);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(212, 20);
            this.label68.TabIndex = 120;
            this.label68.Text = "Anteil am Jahreswärmebedarf:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1Anteil
            // 
            this.textBoxKO1Anteil.Fehlermeldung = null;
            this.textBoxKO1Anteil.Location = new System.Drawing.Point(224, 100);
            this.textBoxKO1Anteil.MaxValue = null;
            this.textBoxKO1Anteil.MinValue = null;
            this.textBoxKO1Anteil.Nachkommastellen = 0;
            this.textBoxKO1Anteil.Name = "textBoxKO1Anteil";
            this.textBoxKO1Anteil.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1Anteil.TabIndex = 121;
            this.textBoxKO1Anteil.Testwert = null;
            this.textBoxKO1Anteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1Anteil.TextStandard = null;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(306, 100);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(62, 20);
            this.label69.TabIndex = 122;
            this.label69.Text = "%";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 123);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(212, 20);
            this.label70.TabIndex = 123;
            this.label70.Text = "Brennstoffpreis:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1BrennstoffpreisHeizöl
            // 
            this.textBoxKO1BrennstoffpreisHeizöl.Fehlermeldung = null;
            this.textBoxKO1BrennstoffpreisHeizöl.Location = new System.Drawing.Point(224, 123);
            this.textBoxKO1BrennstoffpreisHeizöl.MaxValue = null;
            this.textBoxKO1BrennstoffpreisHeizöl.MinValue = null;
            this.textBoxKO1BrennstoffpreisHeizöl.Nachkommastellen = 3;
            this.textBoxKO1BrennstoffpreisHeizöl.Name = "textBoxKO1BrennstoffpreisHeizöl";
            this.textBoxKO1BrennstoffpreisHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1BrennstoffpreisHeizöl.TabIndex = 124;
            this.textBoxKO1BrennstoffpreisHeizöl.Testwert = null;
            this.textBoxKO1BrennstoffpreisHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1BrennstoffpreisHeizöl.TextStandard = null;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(306, 123);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(62, 20);
            this.label71.TabIndex = 125;
            this.label71.Text = "€/m³";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(8, 146);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(212, 20);
            this.label72.TabIndex = 126;
            this.label72.Text = "CO2-Äquivalent:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKOCO2ÄquivalentHeizöl
            // 
            this.textBoxKOCO2ÄquivalentHeizöl.Fehlermeldung = null;
            this.textBoxKOCO2ÄquivalentHeizöl.Location = new System.Drawing.Point(224, 146);
            this.textBoxKOCO2ÄquivalentHeizöl.MaxValue = null;
            this.textBoxKOCO2ÄquivalentHeizöl.MinValue = null;
            this.textBoxKOCO2ÄquivalentHeizöl.Nachkommastellen = 0;
            this.textBoxKOCO2ÄquivalentHeizöl.Name = "textBoxKOCO2ÄquivalentHeizöl";
            this.textBoxKOCO2ÄquivalentHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxKOCO2ÄquivalentHeizöl.TabIndex = 127;
            this.textBoxKOCO2ÄquivalentHeizöl.Testwert = null;
            this.textBoxKOCO2ÄquivalentHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOCO2ÄquivalentHeizöl.TextStandard = null;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(306, 146);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(62, 20);
            this.label73.TabIndex = 128;
            this.label73.Text = "g/kWh";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextKO1CO2Äquivalent
            // 
            this.begründungstextKO1CO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKO1CO2Äquivalent.Enabled = false;
            this.begründungstextKO1CO2Äquivalent.Konext = "CO2ÄquivalentKO1";
            this.begründungstextKO1CO2Äquivalent.Langtext = "CO2-Äquivalent Heizöl-EL";
            this.begründungstextKO1CO2Äquivalent.Location = new System.Drawing.Point(370, 146);
            this.begründungstextKO1CO2Äquivalent.Name = "begründungstextKO1CO2Äquivalent";
            this.begründungstextKO1CO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextKO1CO2Äquivalent.TabIndex = 129;
            this.begründungstextKO1CO2Äquivalent.TabStop = false;
            // 
            // radioButtonKO1Oberirdisch
            // 
            this.radioButtonKO1Oberirdisch.Location = new System.Drawing.Point(10, 16);
            this.radioButtonKO1Oberirdisch.Name = "radioButtonKO1Oberirdisch";
            this.radioButtonKO1Oberirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonKO1Oberirdisch.TabIndex = 130;
            this.radioButtonKO1Oberirdisch.Text = "oberirdisch";
            // 
            // radioButtonKO1Unterirdisch
            // 
            this.radioButtonKO1Unterirdisch.Location = new System.Drawing.Point(124, 16);
            this.radioButtonKO1Unterirdisch.Name = "radioButtonKO1Unterirdisch";
            this.radioButtonKO1Unterirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonKO1Unterirdisch.TabIndex = 131;
            this.radioButtonKO1Unterirdisch.Text = "unterirdisch";
            // 
            // groupBoxKO1Lagerart
            // 
            this.groupBoxKO1Lagerart.Controls.Add(this.radioButtonKO1Oberirdisch);
            this.groupBoxKO1Lagerart.Controls.Add(this.radioButtonKO1Unterirdisch);
            this.groupBoxKO1Lagerart.Location = new System.Drawing.Point(12, 169);
            this.groupBoxKO1Lagerart.Name = "groupBoxKO1Lagerart";
            this.groupBoxKO1Lagerart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxKO1Lagerart.TabIndex = 132;
            this.groupBoxKO1Lagerart.TabStop = false;
            this.groupBoxKO1Lagerart.Text = "Lagerart";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(8, 215);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(212, 20);
            this.label74.TabIndex = 133;
            this.label74.Text = "Lagerkapazität, Vorgabe:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1Vorgabe
            // 
            this.textBoxKO1Vorgabe.Fehlermeldung = null;
            this.textBoxKO1Vorgabe.Location = new System.Drawing.Point(224, 215);
            this.textBoxKO1Vorgabe.MaxValue = null;
            this.textBoxKO1Vorgabe.MinValue = null;
            this.textBoxKO1Vorgabe.Nachkommastellen = 0;
            this.textBoxKO1Vorgabe.Name = "textBoxKO1Vorgabe";
            this.textBoxKO1Vorgabe.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1Vorgabe.TabIndex = 134;
            this.textBoxKO1Vorgabe.Testwert = null;
            this.textBoxKO1Vorgabe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1Vorgabe.TextStandard = null;
            this.textBoxKO1Vorgabe.Validated += new System.EventHandler(this.textBoxKO1Vorgabe_Validated);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(306, 215);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(62, 20);
            this.label75.TabIndex = 135;
            this.label75.Text = "%";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextKOVorgabe
            // 
            this.begründungstextKOVorgabe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKOVorgabe.Enabled = false;
            this.begründungstextKOVorgabe.Konext = "VorgabeKO";
            this.begründungstextKOVorgabe.Langtext = "Lagerkapazität, Vorgabe";
            this.begründungstextKOVorgabe.Location = new System.Drawing.Point(370, 215);
            this.begründungstextKOVorgabe.Name = "begründungstextKOVorgabe";
            this.begründungstextKOVorgabe.Size = new System.Drawing.Size(88, 20);
            this.begründungstextKOVorgabe.TabIndex = 136;
            this.begründungstextKOVorgabe.TabStop = false;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(8, 238);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(212, 20);
            this.label76.TabIndex = 137;
            this.label76.Text = "Lagerbehälter (Anzahl x Inhalt):";
            this.label76.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1Lagerkapazität
            // 
            this.textBoxKO1Lagerkapazität.Location = new System.Drawing.Point(224, 238);
            this.textBoxKO1Lagerkapazität.Name = "textBoxKO1Lagerkapazität";
            this.textBoxKO1Lagerkapazität.ReadOnly = true;
            this.textBoxKO1Lagerkapazität.Size = new System.Drawing.Size(100, 20);
            this.textBoxKO1Lagerkapazität.TabIndex = 138;
            this.textBoxKO1Lagerkapazität.TabStop = false;
            this.textBoxKO1Lagerkapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(326, 238);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(42, 20);
            this.label77.TabIndex = 139;
            this.label77.Text = "m³";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(8, 261);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(212, 20);
            this.label78.TabIndex = 140;
            this.label78.Text = "Lagerkapazität, berechnet:";
            this.label78.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1Berechnung
            // 
            this.textBoxKO1Berechnung.Fehlermeldung = null;
            this.textBoxKO1Berechnung.Location = new System.Drawing.Point(224, 261);
            this.textBoxKO1Berechnung.MaxValue = null;
            this.textBoxKO1Berechnung.MinValue = null;
            this.textBoxKO1Berechnung.Nachkommastellen = 0;
            this.textBoxKO1Berechnung.Name = "textBoxKO1Berechnung";
            this.textBoxKO1Berechnung.Persistent = false;
            this.textBoxKO1Berechnung.ReadOnly = true;
            this.textBoxKO1Berechnung.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO1Berechnung.TabIndex = 141;
            this.textBoxKO1Berechnung.TabStop = false;
            this.textBoxKO1Berechnung.Testwert = null;
            this.textBoxKO1Berechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO1Berechnung.TextStandard = null;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(306, 261);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(62, 20);
            this.label79.TabIndex = 142;
            this.label79.Text = "%";
            this.label79.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxKO1Vorhanden
            // 
            this.checkBoxKO1Vorhanden.Location = new System.Drawing.Point(12, 284);
            this.checkBoxKO1Vorhanden.Name = "checkBoxKO1Vorhanden";
            this.checkBoxKO1Vorhanden.Size = new System.Drawing.Size(400, 20);
            this.checkBoxKO1Vorhanden.TabIndex = 143;
            this.checkBoxKO1Vorhanden.Text = "Lager vorhanden";
            this.checkBoxKO1Vorhanden.CheckedChanged += new System.EventHandler(this.checkBoxKO1Vorhanden_CheckedChanged);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(8, 307);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(212, 20);
            this.label80.TabIndex = 144;
            this.label80.Text = "Lagerkapazität, vorhanden:";
            this.label80.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO1ManuelleLagerkapazität
            // 
            this.textBoxKO1ManuelleLagerkapazität.Enabled = false;
            this.textBoxKO1ManuelleLagerkapazität.Location = new System.Drawing.Point(224, 307);
            this.textBoxKO1ManuelleLagerkapazität.Name = "textBoxKO1ManuelleLagerkapazität";
            this.textBoxKO1ManuelleLagerkapazität.Size = new System.Drawing.Size(100, 20);
            this.textBoxKO1ManuelleLagerkapazität.TabIndex = 145;
            this.textBoxKO1ManuelleLagerkapazität.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(326, 307);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(42, 20);
            this.label81.TabIndex = 146;
            this.label81.Text = "m³";
            this.label81.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonKOBetriebskosten
            // 
            this.buttonKOBetriebskosten.Location = new System.Drawing.Point(224, 330);
            this.buttonKOBetriebskosten.Name = "buttonKOBetriebskosten";
            this.buttonKOBetriebskosten.Size = new System.Drawing.Size(210, 22);
            this.buttonKOBetriebskosten.TabIndex = 147;
            this.buttonKOBetriebskosten.Text = "Betriebskosten ...";
            this.buttonKOBetriebskosten.Click += new System.EventHandler(this.buttonKOBetriebskosten_Click);
            // 
            // buttonKOMehrkosten
            // 
            this.buttonKOMehrkosten.Location = new System.Drawing.Point(224, 355);
            this.buttonKOMehrkosten.Name = "buttonKOMehrkosten";
            this.buttonKOMehrkosten.Size = new System.Drawing.Size(210, 22);
            this.buttonKOMehrkosten.TabIndex = 148;
            this.buttonKOMehrkosten.Text = "Mehrkosten Brennwerttechnik";
            this.buttonKOMehrkosten.Click += new System.EventHandler(this.buttonKOMehrkosten_Click);
            // 
            // label82
            // 
            this.label82.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label82.Location = new System.Drawing.Point(488, 8);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(300, 20);
            this.label82.TabIndex = 149;
            this.label82.Text = "Erdgas";
            this.label82.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(488, 31);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(212, 20);
            this.label83.TabIndex = 150;
            this.label83.Text = "Heizwert:";
            this.label83.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Heizwert
            // 
            this.textBoxKO2Heizwert.Fehlermeldung = null;
            this.textBoxKO2Heizwert.Location = new System.Drawing.Point(704, 31);
            this.textBoxKO2Heizwert.MaxValue = null;
            this.textBoxKO2Heizwert.MinValue = null;
            this.textBoxKO2Heizwert.Nachkommastellen = 2;
            this.textBoxKO2Heizwert.Name = "textBoxKO2Heizwert";
            this.textBoxKO2Heizwert.Persistent = false;
            this.textBoxKO2Heizwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Heizwert.TabIndex = 151;
            this.textBoxKO2Heizwert.Testwert = null;
            this.textBoxKO2Heizwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Heizwert.TextStandard = null;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(786, 31);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(62, 20);
            this.label84.TabIndex = 152;
            this.label84.Text = "kWh/m³";
            this.label84.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(488, 54);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(212, 20);
            this.label85.TabIndex = 153;
            this.label85.Text = "Brennwert:";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Brennwert
            // 
            this.textBoxKO2Brennwert.Fehlermeldung = null;
            this.textBoxKO2Brennwert.Location = new System.Drawing.Point(704, 54);
            this.textBoxKO2Brennwert.MaxValue = null;
            this.textBoxKO2Brennwert.MinValue = null;
            this.textBoxKO2Brennwert.Nachkommastellen = 2;
            this.textBoxKO2Brennwert.Name = "textBoxKO2Brennwert";
            this.textBoxKO2Brennwert.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Brennwert.TabIndex = 154;
            this.textBoxKO2Brennwert.Testwert = null;
            this.textBoxKO2Brennwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Brennwert.TextStandard = null;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(786, 54);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(62, 20);
            this.label86.TabIndex = 155;
            this.label86.Text = "kWh/m³";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(488, 77);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(212, 20);
            this.label87.TabIndex = 156;
            this.label87.Text = "Gastemperatur:";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Temperatur
            // 
            this.textBoxKO2Temperatur.Fehlermeldung = null;
            this.textBoxKO2Temperatur.Location = new System.Drawing.Point(704, 77);
            this.textBoxKO2Temperatur.MaxValue = null;
            this.textBoxKO2Temperatur.MinValue = null;
            this.textBoxKO2Temperatur.Nachkommastellen = 1;
            this.textBoxKO2Temperatur.Name = "textBoxKO2Temperatur";
            this.textBoxKO2Temperatur.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Temperatur.TabIndex = 157;
            this.textBoxKO2Temperatur.Testwert = null;
            this.textBoxKO2Temperatur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Temperatur.TextStandard = null;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(786, 77);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(62, 20);
            this.label88.TabIndex = 158;
            this.label88.Text = "°C";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(488, 100);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(212, 20);
            this.label89.TabIndex = 159;
            this.label89.Text = "Gasüberdruck:";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Überdruck
            // 
            this.textBoxKO2Überdruck.Fehlermeldung = null;
            this.textBoxKO2Überdruck.Location = new System.Drawing.Point(704, 100);
            this.textBoxKO2Überdruck.MaxValue = null;
            this.textBoxKO2Überdruck.MinValue = null;
            this.textBoxKO2Überdruck.Nachkommastellen = 1;
            this.textBoxKO2Überdruck.Name = "textBoxKO2Überdruck";
            this.textBoxKO2Überdruck.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Überdruck.TabIndex = 160;
            this.textBoxKO2Überdruck.Testwert = null;
            this.textBoxKO2Überdruck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Überdruck.TextStandard = null;
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(786, 100);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(62, 20);
            this.label90.TabIndex = 161;
            this.label90.Text = "mbar";
            this.label90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(488, 123);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(212, 20);
            this.label91.TabIndex = 162;
            this.label91.Text = "Jahresnutzungsgrad ohne BWT:";
            this.label91.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2ohne
            // 
            this.textBoxKO2ohne.Fehlermeldung = null;
            this.textBoxKO2ohne.Location = new System.Drawing.Point(704, 123);
            this.textBoxKO2ohne.MaxValue = null;
            this.textBoxKO2ohne.MinValue = null;
            this.textBoxKO2ohne.Nachkommastellen = 2;
            this.textBoxKO2ohne.Name = "textBoxKO2ohne";
            this.textBoxKO2ohne.Persistent = false;
            this.textBoxKO2ohne.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2ohne.TabIndex = 163;
            this.textBoxKO2ohne.Testwert = null;
            this.textBoxKO2ohne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2ohne.TextStandard = null;
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(488, 146);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(212, 20);
            this.label92.TabIndex = 164;
            this.label92.Text = "Jahresnutzungsgrad mit BWT:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2mit
            // 
            this.textBoxKO2mit.Fehlermeldung = null;
            this.textBoxKO2mit.Location = new System.Drawing.Point(704, 146);
            this.textBoxKO2mit.MaxValue = null;
            this.textBoxKO2mit.MinValue = null;
            this.textBoxKO2mit.Nachkommastellen = 2;
            this.textBoxKO2mit.Name = "textBoxKO2mit";
            this.textBoxKO2mit.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2mit.TabIndex = 165;
            this.textBoxKO2mit.Testwert = null;
            this.textBoxKO2mit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2mit.TextStandard = null;
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(488, 169);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(212, 20);
            this.label93.TabIndex = 166;
            this.label93.Text = "CO2-Äquivalent:";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKOCO2ÄquivalentErdgas
            // 
            this.textBoxKOCO2ÄquivalentErdgas.Fehlermeldung = null;
            this.textBoxKOCO2ÄquivalentErdgas.Location = new System.Drawing.Point(704, 169);
            this.textBoxKOCO2ÄquivalentErdgas.MaxValue = null;
            this.textBoxKOCO2ÄquivalentErdgas.MinValue = null;
            this.textBoxKOCO2ÄquivalentErdgas.Nachkommastellen = 0;
            this.textBoxKOCO2ÄquivalentErdgas.Name = "textBoxKOCO2ÄquivalentErdgas";
            this.textBoxKOCO2ÄquivalentErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxKOCO2ÄquivalentErdgas.TabIndex = 167;
            this.textBoxKOCO2ÄquivalentErdgas.Testwert = null;
            this.textBoxKOCO2ÄquivalentErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOCO2ÄquivalentErdgas.TextStandard = null;
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(786, 169);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(62, 20);
            this.label94.TabIndex = 168;
            this.label94.Text = "g/kWh";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextKO2CO2Äquivalent
            // 
            this.begründungstextKO2CO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKO2CO2Äquivalent.Enabled = false;
            this.begründungstextKO2CO2Äquivalent.Konext = "CO2ÄquivalentKO2";
            this.begründungstextKO2CO2Äquivalent.Langtext = "CO2-Äquivalent Erdgas";
            this.begründungstextKO2CO2Äquivalent.Location = new System.Drawing.Point(850, 169);
            this.begründungstextKO2CO2Äquivalent.Name = "begründungstextKO2CO2Äquivalent";
            this.begründungstextKO2CO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextKO2CO2Äquivalent.TabIndex = 169;
            this.begründungstextKO2CO2Äquivalent.TabStop = false;
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(488, 192);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(212, 20);
            this.label95.TabIndex = 170;
            this.label95.Text = "Arbeitspreis:";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Arbeitspreis
            // 
            this.textBoxKO2Arbeitspreis.Fehlermeldung = null;
            this.textBoxKO2Arbeitspreis.Location = new System.Drawing.Point(704, 192);
            this.textBoxKO2Arbeitspreis.MaxValue = null;
            this.textBoxKO2Arbeitspreis.MinValue = null;
            this.textBoxKO2Arbeitspreis.Nachkommastellen = 4;
            this.textBoxKO2Arbeitspreis.Name = "textBoxKO2Arbeitspreis";
            this.textBoxKO2Arbeitspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Arbeitspreis.TabIndex = 171;
            this.textBoxKO2Arbeitspreis.Testwert = null;
            this.textBoxKO2Arbeitspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Arbeitspreis.TextStandard = null;
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(786, 192);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(62, 20);
            this.label96.TabIndex = 172;
            this.label96.Text = "€/kWh";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(488, 215);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(212, 20);
            this.label97.TabIndex = 173;
            this.label97.Text = "Grundpreis:";
            this.label97.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKOGrundpreis
            // 
            this.textBoxKOGrundpreis.Fehlermeldung = null;
            this.textBoxKOGrundpreis.Location = new System.Drawing.Point(704, 215);
            this.textBoxKOGrundpreis.MaxValue = null;
            this.textBoxKOGrundpreis.MinValue = null;
            this.textBoxKOGrundpreis.Nachkommastellen = 2;
            this.textBoxKOGrundpreis.Name = "textBoxKOGrundpreis";
            this.textBoxKOGrundpreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxKOGrundpreis.TabIndex = 174;
            this.textBoxKOGrundpreis.Testwert = null;
            this.textBoxKOGrundpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKOGrundpreis.TextStandard = null;
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(786, 215);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(62, 20);
            this.label98.TabIndex = 175;
            this.label98.Text = "€/a";
            this.label98.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(488, 238);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(212, 20);
            this.label99.TabIndex = 176;
            this.label99.Text = "Leistungspreis:";
            this.label99.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Leistungspreis
            // 
            this.textBoxKO2Leistungspreis.Fehlermeldung = null;
            this.textBoxKO2Leistungspreis.Location = new System.Drawing.Point(704, 238);
            this.textBoxKO2Leistungspreis.MaxValue = null;
            this.textBoxKO2Leistungspreis.MinValue = null;
            this.textBoxKO2Leistungspreis.Nachkommastellen = 2;
            this.textBoxKO2Leistungspreis.Name = "textBoxKO2Leistungspreis";
            this.textBoxKO2Leistungspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Leistungspreis.TabIndex = 177;
            this.textBoxKO2Leistungspreis.Testwert = null;
            this.textBoxKO2Leistungspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Leistungspreis.TextStandard = null;
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(786, 238);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(62, 20);
            this.label100.TabIndex = 178;
            this.label100.Text = "€/(kWh/d)";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(488, 261);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(212, 20);
            this.label101.TabIndex = 179;
            this.label101.Text = "Q(h,d) (Doppelklick: berechnen):";
            this.label101.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Qhd
            // 
            this.textBoxKO2Qhd.Fehlermeldung = null;
            this.textBoxKO2Qhd.Location = new System.Drawing.Point(704, 261);
            this.textBoxKO2Qhd.MaxValue = null;
            this.textBoxKO2Qhd.MinValue = null;
            this.textBoxKO2Qhd.Nachkommastellen = 2;
            this.textBoxKO2Qhd.Name = "textBoxKO2Qhd";
            this.textBoxKO2Qhd.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Qhd.TabIndex = 180;
            this.textBoxKO2Qhd.Testwert = null;
            this.textBoxKO2Qhd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Qhd.TextStandard = "";
            this.textBoxKO2Qhd.DoubleClick += new System.EventHandler(this.textBoxKO2Qhd_DoubleClick);
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(786, 261);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(62, 20);
            this.label102.TabIndex = 181;
            this.label102.Text = "kWh/d";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(488, 284);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(212, 20);
            this.label103.TabIndex = 182;
            this.label103.Text = "Messpreis:";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Messpreis
            // 
            this.textBoxKO2Messpreis.Fehlermeldung = null;
            this.textBoxKO2Messpreis.Location = new System.Drawing.Point(704, 284);
            this.textBoxKO2Messpreis.MaxValue = null;
            this.textBoxKO2Messpreis.MinValue = null;
            this.textBoxKO2Messpreis.Nachkommastellen = 2;
            this.textBoxKO2Messpreis.Name = "textBoxKO2Messpreis";
            this.textBoxKO2Messpreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Messpreis.TabIndex = 183;
            this.textBoxKO2Messpreis.Testwert = null;
            this.textBoxKO2Messpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Messpreis.TextStandard = null;
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(786, 284);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(62, 20);
            this.label104.TabIndex = 184;
            this.label104.Text = "€/a";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(488, 307);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(212, 20);
            this.label105.TabIndex = 185;
            this.label105.Text = "Baukostenzuschuss:";
            this.label105.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Baukostenzuschuss
            // 
            this.textBoxKO2Baukostenzuschuss.Fehlermeldung = null;
            this.textBoxKO2Baukostenzuschuss.Location = new System.Drawing.Point(704, 307);
            this.textBoxKO2Baukostenzuschuss.MaxValue = null;
            this.textBoxKO2Baukostenzuschuss.MinValue = null;
            this.textBoxKO2Baukostenzuschuss.Nachkommastellen = 2;
            this.textBoxKO2Baukostenzuschuss.Name = "textBoxKO2Baukostenzuschuss";
            this.textBoxKO2Baukostenzuschuss.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Baukostenzuschuss.TabIndex = 186;
            this.textBoxKO2Baukostenzuschuss.Testwert = null;
            this.textBoxKO2Baukostenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Baukostenzuschuss.TextStandard = null;
            this.textBoxKO2Baukostenzuschuss.Validated += new System.EventHandler(this.textBoxKO2Baukostenzuschuss_Validated);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(786, 307);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(62, 20);
            this.label106.TabIndex = 187;
            this.label106.Text = "€";
            this.label106.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(488, 330);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(212, 20);
            this.label107.TabIndex = 188;
            this.label107.Text = "Hausanschlusskosten:";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Hausanschlusskosten
            // 
            this.textBoxKO2Hausanschlusskosten.Fehlermeldung = null;
            this.textBoxKO2Hausanschlusskosten.Location = new System.Drawing.Point(704, 330);
            this.textBoxKO2Hausanschlusskosten.MaxValue = null;
            this.textBoxKO2Hausanschlusskosten.MinValue = null;
            this.textBoxKO2Hausanschlusskosten.Nachkommastellen = 2;
            this.textBoxKO2Hausanschlusskosten.Name = "textBoxKO2Hausanschlusskosten";
            this.textBoxKO2Hausanschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Hausanschlusskosten.TabIndex = 189;
            this.textBoxKO2Hausanschlusskosten.Testwert = null;
            this.textBoxKO2Hausanschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Hausanschlusskosten.TextStandard = null;
            this.textBoxKO2Hausanschlusskosten.Validated += new System.EventHandler(this.textBoxKO2Hausanschlusskosten_Validated);
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(786, 330);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(62, 20);
            this.label108.TabIndex = 190;
            this.label108.Text = "€";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(488, 353);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(212, 20);
            this.label109.TabIndex = 191;
            this.label109.Text = "Anschlusskosten gesamt:";
            this.label109.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Anschlusskosten
            // 
            this.textBoxKO2Anschlusskosten.Fehlermeldung = null;
            this.textBoxKO2Anschlusskosten.Location = new System.Drawing.Point(704, 353);
            this.textBoxKO2Anschlusskosten.MaxValue = null;
            this.textBoxKO2Anschlusskosten.MinValue = null;
            this.textBoxKO2Anschlusskosten.Nachkommastellen = 2;
            this.textBoxKO2Anschlusskosten.Name = "textBoxKO2Anschlusskosten";
            this.textBoxKO2Anschlusskosten.Persistent = false;
            this.textBoxKO2Anschlusskosten.ReadOnly = true;
            this.textBoxKO2Anschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Anschlusskosten.TabIndex = 192;
            this.textBoxKO2Anschlusskosten.TabStop = false;
            this.textBoxKO2Anschlusskosten.Testwert = null;
            this.textBoxKO2Anschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Anschlusskosten.TextStandard = null;
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(786, 353);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(62, 20);
            this.label110.TabIndex = 193;
            this.label110.Text = "€";
            this.label110.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(488, 376);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(212, 20);
            this.label111.TabIndex = 194;
            this.label111.Text = "Verwaltungskosten:";
            this.label111.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxKO2Verwaltungskosten
            // 
            this.textBoxKO2Verwaltungskosten.Fehlermeldung = null;
            this.textBoxKO2Verwaltungskosten.Location = new System.Drawing.Point(704, 376);
            this.textBoxKO2Verwaltungskosten.MaxValue = null;
            this.textBoxKO2Verwaltungskosten.MinValue = null;
            this.textBoxKO2Verwaltungskosten.Nachkommastellen = 1;
            this.textBoxKO2Verwaltungskosten.Name = "textBoxKO2Verwaltungskosten";
            this.textBoxKO2Verwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxKO2Verwaltungskosten.TabIndex = 195;
            this.textBoxKO2Verwaltungskosten.Testwert = null;
            this.textBoxKO2Verwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKO2Verwaltungskosten.TextStandard = null;
            this.textBoxKO2Verwaltungskosten.Validated += new System.EventHandler(this.textBoxKO2Verwaltungskosten_Validated);
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(786, 376);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(62, 20);
            this.label112.TabIndex = 196;
            this.label112.Text = "%";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextKOVerwaltungskosten
            // 
            this.begründungstextKOVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextKOVerwaltungskosten.Enabled = false;
            this.begründungstextKOVerwaltungskosten.Konext = "VerwaltungskostenKO";
            this.begründungstextKOVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextKOVerwaltungskosten.Location = new System.Drawing.Point(850, 376);
            this.begründungstextKOVerwaltungskosten.Name = "begründungstextKOVerwaltungskosten";
            this.begründungstextKOVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextKOVerwaltungskosten.TabIndex = 197;
            this.begründungstextKOVerwaltungskosten.TabStop = false;
            // 
            // tabPageKO1
            // 
            this.tabPageKO1.Controls.Add(this.checkBoxKO1ignore);
            this.tabPageKO1.Controls.Add(this.label64);
            this.tabPageKO1.Controls.Add(this.label65);
            this.tabPageKO1.Controls.Add(this.textBoxKO1Heizwert);
            this.tabPageKO1.Controls.Add(this.label66);
            this.tabPageKO1.Controls.Add(this.label67);
            this.tabPageKO1.Controls.Add(this.textBoxKO1ohne);
            this.tabPageKO1.Controls.Add(this.label68);
            this.tabPageKO1.Controls.Add(this.textBoxKO1Anteil);
            this.tabPageKO1.Controls.Add(this.label69);
            this.tabPageKO1.Controls.Add(this.label70);
            this.tabPageKO1.Controls.Add(this.textBoxKO1BrennstoffpreisHeizöl);
            this.tabPageKO1.Controls.Add(this.label71);
            this.tabPageKO1.Controls.Add(this.label72);
            this.tabPageKO1.Controls.Add(this.textBoxKOCO2ÄquivalentHeizöl);
            this.tabPageKO1.Controls.Add(this.label73);
            this.tabPageKO1.Controls.Add(this.begründungstextKO1CO2Äquivalent);
            this.tabPageKO1.Controls.Add(this.groupBoxKO1Lagerart);
            this.tabPageKO1.Controls.Add(this.label74);
            this.tabPageKO1.Controls.Add(this.textBoxKO1Vorgabe);
            this.tabPageKO1.Controls.Add(this.label75);
            this.tabPageKO1.Controls.Add(this.begründungstextKOVorgabe);
            this.tabPageKO1.Controls.Add(this.label76);
            this.tabPageKO1.Controls.Add(this.textBoxKO1Lagerkapazität);
            this.tabPageKO1.Controls.Add(this.label77);
            this.tabPageKO1.Controls.Add(this.label78);
            this.tabPageKO1.Controls.Add(this.textBoxKO1Berechnung);
            this.tabPageKO1.Controls.Add(this.label79);
            this.tabPageKO1.Controls.Add(this.checkBoxKO1Vorhanden);
            this.tabPageKO1.Controls.Add(this.label80);
            this.tabPageKO1.Controls.Add(this.textBoxKO1ManuelleLagerkapazität);
            this.tabPageKO1.Controls.Add(this.label81);
            this.tabPageKO1.Controls.Add(this.buttonKOBetriebskosten);
            this.tabPageKO1.Controls.Add(this.buttonKOMehrkosten);
            this.tabPageKO1.Controls.Add(this.label82);
            this.tabPageKO1.Controls.Add(this.label83);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Heizwert);
            this.tabPageKO1.Controls.Add(this.label84);
            this.tabPageKO1.Controls.Add(this.label85);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Brennwert);
            this.tabPageKO1.Controls.Add(this.label86);
            this.tabPageKO1.Controls.Add(this.label87);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Temperatur);
            this.tabPageKO1.Controls.Add(this.label88);
            this.tabPageKO1.Controls.Add(this.label89);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Überdruck);
            this.tabPageKO1.Controls.Add(this.label90);
            this.tabPageKO1.Controls.Add(this.label91);
            this.tabPageKO1.Controls.Add(this.textBoxKO2ohne);
            this.tabPageKO1.Controls.Add(this.label92);
            this.tabPageKO1.Controls.Add(this.textBoxKO2mit);
            this.tabPageKO1.Controls.Add(this.label93);
            this.tabPageKO1.Controls.Add(this.textBoxKOCO2ÄquivalentErdgas);
            this.tabPageKO1.Controls.Add(this.label94);
            this.tabPageKO1.Controls.Add(this.begründungstextKO2CO2Äquivalent);
            this.tabPageKO1.Controls.Add(this.label95);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Arbeitspreis);
            this.tabPageKO1.Controls.Add(this.label96);
            this.tabPageKO1.Controls.Add(this.label97);
            this.tabPageKO1.Controls.Add(this.textBoxKOGrundpreis);
            this.tabPageKO1.Controls.Add(this.label98);
            this.tabPageKO1.Controls.Add(this.label99);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Leistungspreis);
            this.tabPageKO1.Controls.Add(this.label100);
            this.tabPageKO1.Controls.Add(this.label101);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Qhd);
            this.tabPageKO1.Controls.Add(this.label102);
            this.tabPageKO1.Controls.Add(this.label103);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Messpreis);
            this.tabPageKO1.Controls.Add(this.label104);
            this.tabPageKO1.Controls.Add(this.label105);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Baukostenzuschuss);
            this.tabPageKO1.Controls.Add(this.label106);
            this.tabPageKO1.Controls.Add(this.label107);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Hausanschlusskosten);
            this.tabPageKO1.Controls.Add(this.label108);
            this.tabPageKO1.Controls.Add(this.label109);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Anschlusskosten);
            this.tabPageKO1.Controls.Add(this.label110);
            this.tabPageKO1.Controls.Add(this.label111);
            this.tabPageKO1.Controls.Add(this.textBoxKO2Verwaltungskosten);
            this.tabPageKO1.Controls.Add(this.label112);
            this.tabPageKO1.Controls.Add(this.begründungstextKOVerwaltungskosten);
            this.tabPageKO1.Location = new System.Drawing.Point(4, 22);
            this.tabPageKO1.Name = "tabPageKO1";
            this.tabPageKO1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageKO1.Size = new System.Drawing.Size(968, 514);
            this.tabPageKO1.TabIndex = 198;
            this.tabPageKO1.Text = "Bivalent Erdgas/Heizöl-EL";
            this.tabPageKO1.UseVisualStyleBackColor = true;
            // 
            // checkBoxFWIgnore
            // 
            this.checkBoxFWIgnore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxFWIgnore.Name = "checkBoxFWIgnore";
            this.checkBoxFWIgnore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxFWIgnore.TabIndex = 199;
            this.checkBoxFWIgnore.Text = "Fernwärme nicht betrachten";
            // 
            // radioButtonFWDirekt
            // 
            this.radioButtonFWDirekt.Location = new System.Drawing.Point(10, 16);
            this.radioButtonFWDirekt.Name = "radioButtonFWDirekt";
            this.radioButtonFWDirekt.Size = new System.Drawing.Size(110, 20);
            this.radioButtonFWDirekt.TabIndex = 200;
            this.radioButtonFWDirekt.Text = "direkt";
            this.radioButtonFWDirekt.CheckedChanged += new System.EventHandler(this.radioButtonFWDirekt_CheckedChanged);
            // 
            // radioButtonFWIndirekt
            // 
            this.radioButtonFWIndirekt.Location = new System.Drawing.Point(124, 16);
            this.radioButtonFWIndirekt.Name = "radioButtonFWIndirekt";
            this.radioButtonFWIndirekt.Size = new System.Drawing.Size(110, 20);
            this.radioButtonFWIndirekt.TabIndex = 201;
            this.radioButtonFWIndirekt.Text = "indirekt";
            // 
            // groupBoxFWAnschlussart
            // 
            this.groupBoxFWAnschlussart.Controls.Add(this.radioButtonFWDirekt);
            this.groupBoxFWAnschlussart.Controls.Add(this.radioButtonFWIndirekt);
            this.groupBoxFWAnschlussart.Location = new System.Drawing.Point(12, 31);
            this.groupBoxFWAnschlussart.Name = "groupBoxFWAnschlussart";
            this.groupBoxFWAnschlussart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxFWAnschlussart.TabIndex = 202;
            this.groupBoxFWAnschlussart.TabStop = false;
            this.groupBoxFWAnschlussart.Text = "Anschlussart";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(8, 77);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(212, 20);
            this.label113.TabIndex = 203;
            this.label113.Text = "Anzahl Wärmetauscher:";
            this.label113.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxWTAnzahl
            // 
            this.comboBoxWTAnzahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWTAnzahl.Location = new System.Drawing.Point(224, 77);
            this.comboBoxWTAnzahl.Name = "comboBoxWTAnzahl";
            this.comboBoxWTAnzahl.Size = new System.Drawing.Size(80, 21);
            this.comboBoxWTAnzahl.TabIndex = 204;
            this.comboBoxWTAnzahl.SelectedIndexChanged += new System.EventHandler(this.comboBoxWTAnzahl_SelectedIndexChanged);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(8, 100);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(212, 20);
            this.label114.TabIndex = 205;
            this.label114.Text = "Jahresnutzungsgrad:";
            this.label114.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWohne
            // 
            this.textBoxFWohne.Fehlermeldung = null;
            this.textBoxFWohne.Location = new System.Drawing.Point(224, 100);
            this.textBoxFWohne.MaxValue = null;
            this.textBoxFWohne.MinValue = null;
            this.textBoxFWohne.Nachkommastellen = 2;
            this.textBoxFWohne.Name = "textBoxFWohne";
            this.textBoxFWohne.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWohne.TabIndex = 206;
            this.textBoxFWohne.Testwert = null;
            this.textBoxFWohne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWohne.TextStandard = null;
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(8, 123);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(212, 20);
            this.label115.TabIndex = 207;
            this.label115.Text = "CO2-Äquivalent:";
            this.label115.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWCO2ÄquivalentFernwärme
            // 
            this.textBoxFWCO2ÄquivalentFernwärme.Fehlermeldung = null;
            this.textBoxFWCO2ÄquivalentFernwärme.Location = new System.Drawing.Point(224, 123);
            this.textBoxFWCO2ÄquivalentFernwärme.MaxValue = null;
            this.textBoxFWCO2ÄquivalentFernwärme.MinValue = null;
            this.textBoxFWCO2ÄquivalentFernwärme.Nachkommastellen = 0;
            this.textBoxFWCO2ÄquivalentFernwärme.Name = "textBoxFWCO2ÄquivalentFernwärme";
            this.textBoxFWCO2ÄquivalentFernwärme.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWCO2ÄquivalentFernwärme.TabIndex = 208;
            this.textBoxFWCO2ÄquivalentFernwärme.Testwert = null;
            this.textBoxFWCO2ÄquivalentFernwärme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWCO2ÄquivalentFernwärme.TextStandard = null;
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(306, 123);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(62, 20);
            this.label116.TabIndex = 209;
            this.label116.Text = "g/kWh";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextFWCO2Äquivalent
            // 
            this.begründungstextFWCO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextFWCO2Äquivalent.Enabled = false;
            this.begründungstextFWCO2Äquivalent.Konext = "CO2ÄquivalentFW";
            this.begründungstextFWCO2Äquivalent.Langtext = "CO2-Äquivalent Fernwärme";
            this.begründungstextFWCO2Äquivalent.Location = new System.Drawing.Point(370, 123);
            this.begründungstextFWCO2Äquivalent.Name = "begründungstextFWCO2Äquivalent";
            this.begründungstextFWCO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextFWCO2Äquivalent.TabIndex = 210;
            this.begründungstextFWCO2Äquivalent.TabStop = false;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(8, 146);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(212, 20);
            this.label117.TabIndex = 211;
            this.label117.Text = "Verwaltungskosten:";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWVerwaltungskosten
            // 
            this.textBoxFWVerwaltungskosten.Fehlermeldung = null;
            this.textBoxFWVerwaltungskosten.Location = new System.Drawing.Point(224, 146);
            this.textBoxFWVerwaltungskosten.MaxValue = null;
            this.textBoxFWVerwaltungskosten.MinValue = null;
            this.textBoxFWVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxFWVerwaltungskosten.Name = "textBoxFWVerwaltungskosten";
            this.textBoxFWVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWVerwaltungskosten.TabIndex = 212;
            this.textBoxFWVerwaltungskosten.Testwert = null;
            this.textBoxFWVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWVerwaltungskosten.TextStandard = null;
            this.textBoxFWVerwaltungskosten.Validated += new System.EventHandler(this.textBoxFWVerwaltungskosten_Validated);
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(306, 146);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(62, 20);
            this.label118.TabIndex = 213;
            this.label118.Text = "%";
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextFWVerwaltungskosten
            // 
            this.begründungstextFWVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextFWVerwaltungskosten.Enabled = false;
            this.begründungstextFWVerwaltungskosten.Konext = "VerwaltungskostenFW";
            this.begründungstextFWVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextFWVerwaltungskosten.Location = new System.Drawing.Point(370, 146);
            this.begründungstextFWVerwaltungskosten.Name = "begründungstextFWVerwaltungskosten";
            this.begründungstextFWVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextFWVerwaltungskosten.TabIndex = 214;
            this.begründungstextFWVerwaltungskosten.TabStop = false;
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(8, 169);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(212, 20);
            this.label119.TabIndex = 215;
            this.label119.Text = "Datenpunkte Heizzentrale:";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWDatenpunkteHZ
            // 
            this.textBoxFWDatenpunkteHZ.Fehlermeldung = null;
            this.textBoxFWDatenpunkteHZ.Location = new System.Drawing.Point(224, 169);
            this.textBoxFWDatenpunkteHZ.MaxValue = null;
            this.textBoxFWDatenpunkteHZ.MinValue = null;
            this.textBoxFWDatenpunkteHZ.Nachkommastellen = 0;
            this.textBoxFWDatenpunkteHZ.Name = "textBoxFWDatenpunkteHZ";
            this.textBoxFWDatenpunkteHZ.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWDatenpunkteHZ.TabIndex = 216;
            this.textBoxFWDatenpunkteHZ.Testwert = null;
            this.textBoxFWDatenpunkteHZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWDatenpunkteHZ.TextStandard = null;
            this.textBoxFWDatenpunkteHZ.Validated += new System.EventHandler(this.textBoxFWDatenpunkteHZ_Validated);
            // 
            // begründungstextFWDatenpunktkosten
            // 
            this.begründungstextFWDatenpunktkosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextFWDatenpunktkosten.Enabled = false;
            this.begründungstextFWDatenpunktkosten.Konext = "DatenpunkteFW";
            this.begründungstextFWDatenpunktkosten.Langtext = "Anzahl der Datenpunkte";
            this.begründungstextFWDatenpunktkosten.Location = new System.Drawing.Point(370, 169);
            this.begründungstextFWDatenpunktkosten.Name = "begründungstextFWDatenpunktkosten";
            this.begründungstextFWDatenpunktkosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextFWDatenpunktkosten.TabIndex = 217;
            this.begründungstextFWDatenpunktkosten.TabStop = false;
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(8, 192);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(212, 20);
            this.label120.TabIndex = 218;
            this.label120.Text = "Datenpunkte zentrale Anlagen:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWDatenpunkteZA
            // 
            this.textBoxFWDatenpunkteZA.Fehlermeldung = null;
            this.textBoxFWDatenpunkteZA.Location = new System.Drawing.Point(224, 192);
            this.textBoxFWDatenpunkteZA.MaxValue = null;
            this.textBoxFWDatenpunkteZA.MinValue = null;
            this.textBoxFWDatenpunkteZA.Nachkommastellen = 0;
            this.textBoxFWDatenpunkteZA.Name = "textBoxFWDatenpunkteZA";
            this.textBoxFWDatenpunkteZA.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWDatenpunkteZA.TabIndex = 219;
            this.textBoxFWDatenpunkteZA.Testwert = null;
            this.textBoxFWDatenpunkteZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWDatenpunkteZA.TextStandard = null;
            this.textBoxFWDatenpunkteZA.Validated += new System.EventHandler(this.textBoxFWDatenpunkteZA_Validated);
            // 
            // buttonFWBetriebskosten
            // 
            this.buttonFWBetriebskosten.Location = new System.Drawing.Point(224, 215);
            this.buttonFWBetriebskosten.Name = "buttonFWBetriebskosten";
            this.buttonFWBetriebskosten.Size = new System.Drawing.Size(210, 22);
            this.buttonFWBetriebskosten.TabIndex = 220;
            this.buttonFWBetriebskosten.Text = "Betriebskosten ...";
            this.buttonFWBetriebskosten.Click += new System.EventHandler(this.buttonFWBetriebskosten_Click);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(488, 8);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(212, 20);
            this.label121.TabIndex = 221;
            this.label121.Text = "Arbeitspreis:";
            this.label121.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWArbeitspreis
            // 
            this.textBoxFWArbeitspreis.Fehlermeldung = null;
            this.textBoxFWArbeitspreis.Location = new System.Drawing.Point(704, 8);
            this.textBoxFWArbeitspreis.MaxValue = null;
            this.textBoxFWArbeitspreis.MinValue = null;
            this.textBoxFWArbeitspreis.Nachkommastellen = 2;
            this.textBoxFWArbeitspreis.Name = "textBoxFWArbeitspreis";
            this.textBoxFWArbeitspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWArbeitspreis.TabIndex = 222;
            this.textBoxFWArbeitspreis.Testwert = null;
            this.textBoxFWArbeitspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWArbeitspreis.TextStandard = null;
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(786, 8);
            this.label122.Name = "label122";
            this.label122.Size = new System.Drawing.Size(62, 20);
            this.label122.TabIndex = 223;
            this.label122.Text = "€/MWh";
            this.label122.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(488, 31);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(212, 20);
            this.label123.TabIndex = 224;
            this.label123.Text = "Grundpreis:";
            this.label123.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWGrundpreis
            // 
            this.textBoxFWGrundpreis.Fehlermeldung = null;
            this.textBoxFWGrundpreis.Location = new System.Drawing.Point(704, 31);
            this.textBoxFWGrundpreis.MaxValue = null;
            this.textBoxFWGrundpreis.MinValue = null;
            this.textBoxFWGrundpreis.Nachkommastellen = 2;
            this.textBoxFWGrundpreis.Name = "textBoxFWGrundpreis";
            this.textBoxFWGrundpreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWGrundpreis.TabIndex = 225;
            this.textBoxFWGrundpreis.Testwert = null;
            this.textBoxFWGrundpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWGrundpreis.TextStandard = null;
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(786, 31);
            this.label124.Name = "label124";
            this.label124.Size = new System.Drawing.Size(62, 20);
            this.label124.TabIndex = 226;
            this.label124.Text = "€/a";
            this.label124.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(488, 54);
            this.label125.Name = "label125";
            this.label125.Size = new System.Drawing.Size(212, 20);
            this.label125.TabIndex = 227;
            this.label125.Text = "Messpreis:";
            this.label125.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWMesspreis
            // 
            this.textBoxFWMesspreis.Fehlermeldung = null;
            this.textBoxFWMesspreis.Location = new System.Drawing.Point(704, 54);
            this.textBoxFWMesspreis.MaxValue = null;
            this.textBoxFWMesspreis.MinValue = null;
            this.textBoxFWMesspreis.Nachkommastellen = 2;
            this.textBoxFWMesspreis.Name = "textBoxFWMesspreis";
            this.textBoxFWMesspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWMesspreis.TabIndex = 228;
            this.textBoxFWMesspreis.Testwert = null;
            this.textBoxFWMesspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWMesspreis.TextStandard = null;
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(786, 54);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(62, 20);
            this.label126.TabIndex = 229;
            this.label126.Text = "€/a";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(488, 77);
            this.label127.Name = "label127";
            this.label127.Size = new System.Drawing.Size(212, 20);
            this.label127.TabIndex = 230;
            this.label127.Text = "Baukostenzuschuss:";
            this.label127.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWBaukostenzuschuss
            // 
            this.textBoxFWBaukostenzuschuss.Fehlermeldung = null;
            this.textBoxFWBaukostenzuschuss.Location = new System.Drawing.Point(704, 77);
            this.textBoxFWBaukostenzuschuss.MaxValue = null;
            this.textBoxFWBaukostenzuschuss.MinValue = null;
            this.textBoxFWBaukostenzuschuss.Nachkommastellen = 2;
            this.textBoxFWBaukostenzuschuss.Name = "textBoxFWBaukostenzuschuss";
            this.textBoxFWBaukostenzuschuss.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWBaukostenzuschuss.TabIndex = 231;
            this.textBoxFWBaukostenzuschuss.Testwert = null;
            this.textBoxFWBaukostenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWBaukostenzuschuss.TextStandard = null;
            this.textBoxFWBaukostenzuschuss.Validated += new System.EventHandler(this.textBoxFWBaukostenzuschuss_Validated);
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(786, 77);
            this.label128.Name = "label128";
            this.label128.Size = new System.Drawing.Size(62, 20);
            this.label128.TabIndex = 232;
            this.label128.Text = "€";
            this.label128.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(488, 100);
            this.label129.Name = "label129";
            this.label129.Size = new System.Drawing.Size(212, 20);
            this.label129.TabIndex = 233;
            this.label129.Text = "Hausanschlusskosten:";
            this.label129.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWHausanschlusskosten
            // 
            this.textBoxFWHausanschlusskosten.Fehlermeldung = null;
            this.textBoxFWHausanschlusskosten.Location = new System.Drawing.Point(704, 100);
            this.textBoxFWHausanschlusskosten.MaxValue = null;
            this.textBoxFWHausanschlusskosten.MinValue = null;
            this.textBoxFWHausanschlusskosten.Nachkommastellen = 2;
            this.textBoxFWHausanschlusskosten.Name = "textBoxFWHausanschlusskosten";
            this.textBoxFWHausanschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWHausanschlusskosten.TabIndex = 234;
            this.textBoxFWHausanschlusskosten.Testwert = null;
            this.textBoxFWHausanschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWHausanschlusskosten.TextStandard = null;
            this.textBoxFWHausanschlusskosten.Validated += new System.EventHandler(this.textBoxFWHausanschlusskosten_Validated);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(786, 100);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(62, 20);
            this.label130.TabIndex = 235;
            this.label130.Text = "€";
            this.label130.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(488, 123);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(212, 20);
            this.label131.TabIndex = 236;
            this.label131.Text = "Anschlusskosten gesamt:";
            this.label131.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxFWAnschlusskosten
            // 
            this.textBoxFWAnschlusskosten.Fehlermeldung = null;
            this.textBoxFWAnschlusskosten.Location = new System.Drawing.Point(704, 123);
            this.textBoxFWAnschlusskosten.MaxValue = null;
            this.textBoxFWAnschlusskosten.MinValue = null;
            this.textBoxFWAnschlusskosten.Nachkommastellen = 2;
            this.textBoxFWAnschlusskosten.Name = "textBoxFWAnschlusskosten";
            this.textBoxFWAnschlusskosten.Persistent = false;
            this.textBoxFWAnschlusskosten.ReadOnly = true;
            this.textBoxFWAnschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxFWAnschlusskosten.TabIndex = 237;
            this.textBoxFWAnschlusskosten.TabStop = false;
            this.textBoxFWAnschlusskosten.Testwert = null;
            this.textBoxFWAnschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxFWAnschlusskosten.TextStandard = null;
            // 
            // label132
            // 
            this.label132.Location = new System.Drawing.Point(786, 123);
            this.label132.Name = "label132";
            this.label132.Size = new System.Drawing.Size(62, 20);
            this.label132.TabIndex = 238;
            this.label132.Text = "€";
            this.label132.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageFW
            // 
            this.tabPageFW.Controls.Add(this.checkBoxFWIgnore);
            this.tabPageFW.Controls.Add(this.groupBoxFWAnschlussart);
            this.tabPageFW.Controls.Add(this.label113);
            this.tabPageFW.Controls.Add(this.comboBoxWTAnzahl);
            this.tabPageFW.Controls.Add(this.label114);
            this.tabPageFW.Controls.Add(this.textBoxFWohne);
            this.tabPageFW.Controls.Add(this.label115);
            this.tabPageFW.Controls.Add(this.textBoxFWCO2ÄquivalentFernwärme);
            this.tabPageFW.Controls.Add(this.label116);
            this.tabPageFW.Controls.Add(this.begründungstextFWCO2Äquivalent);
            this.tabPageFW.Controls.Add(this.label117);
            this.tabPageFW.Controls.Add(this.textBoxFWVerwaltungskosten);
            this.tabPageFW.Controls.Add(this.label118);
            this.tabPageFW.Controls.Add(this.begründungstextFWVerwaltungskosten);
            this.tabPageFW.Controls.Add(this.label119);
            this.tabPageFW.Controls.Add(this.textBoxFWDatenpunkteHZ);
            this.tabPageFW.Controls.Add(this.begründungstextFWDatenpunktkosten);
            this.tabPageFW.Controls.Add(this.label120);
            this.tabPageFW.Controls.Add(this.textBoxFWDatenpunkteZA);
            this.tabPageFW.Controls.Add(this.buttonFWBetriebskosten);
            this.tabPageFW.Controls.Add(this.label121);
            this.tabPageFW.Controls.Add(this.textBoxFWArbeitspreis);
            this.tabPageFW.Controls.Add(this.label122);
            this.tabPageFW.Controls.Add(this.label123);
            this.tabPageFW.Controls.Add(this.textBoxFWGrundpreis);
            this.tabPageFW.Controls.Add(this.label124);
            this.tabPageFW.Controls.Add(this.label125);
            this.tabPageFW.Controls.Add(this.textBoxFWMesspreis);
            this.tabPageFW.Controls.Add(this.label126);
            this.tabPageFW.Controls.Add(this.label127);
            this.tabPageFW.Controls.Add(this.textBoxFWBaukostenzuschuss);
            this.tabPageFW.Controls.Add(this.label128);
            this.tabPageFW.Controls.Add(this.label129);
            this.tabPageFW.Controls.Add(this.textBoxFWHausanschlusskosten);
            this.tabPageFW.Controls.Add(this.label130);
            this.tabPageFW.Controls.Add(this.label131);
            this.tabPageFW.Controls.Add(this.textBoxFWAnschlusskosten);
            this.tabPageFW.Controls.Add(this.label132);
            this.tabPageFW.Location = new System.Drawing.Point(4, 22);
            this.tabPageFW.Name = "tabPageFW";
            this.tabPageFW.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFW.Size = new System.Drawing.Size(968, 514);
            this.tabPageFW.TabIndex = 239;
            this.tabPageFW.Text = "Fernwärme";
            this.tabPageFW.UseVisualStyleBackColor = true;
            // 
            // checkBoxHPeIgnore
            // 
            this.checkBoxHPeIgnore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxHPeIgnore.Name = "checkBoxHPeIgnore";
            this.checkBoxHPeIgnore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxHPeIgnore.TabIndex = 240;
            this.checkBoxHPeIgnore.Text = "Holzpellets nicht betrachten";
            // 
            // label133
            // 
            this.label133.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label133.Location = new System.Drawing.Point(8, 31);
            this.label133.Name = "label133";
            this.label133.Size = new System.Drawing.Size(300, 20);
            this.label133.TabIndex = 241;
            this.label133.Text = "Holzpellets";
            this.label133.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label134
            // 
            this.label134.Location = new System.Drawing.Point(8, 54);
            this.label134.Name = "label134";
            this.label134.Size = new System.Drawing.Size(212, 20);
            this.label134.TabIndex = 242;
            this.label134.Text = "Heizwert:";
            this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHeizwertPellets
            // 
            this.textBoxHPeHeizwertPellets.Fehlermeldung = null;
            this.textBoxHPeHeizwertPellets.Location = new System.Drawing.Point(224, 54);
            this.textBoxHPeHeizwertPellets.MaxValue = null;
            this.textBoxHPeHeizwertPellets.MinValue = null;
            this.textBoxHPeHeizwertPellets.Nachkommastellen = 2;
            this.textBoxHPeHeizwertPellets.Name = "textBoxHPeHeizwertPellets";
            this.textBoxHPeHeizwertPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHeizwertPellets.TabIndex = 243;
            this.textBoxHPeHeizwertPellets.Testwert = null;
            this.textBoxHPeHeizwertPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHeizwertPellets.TextStandard = null;
            // 
            // label135
            // 
            this.label135.Location = new System.Drawing.Point(306, 54);
            this.label135.Name = "label135";
            this.label135.Size = new System.Drawing.Size(62, 20);
            this.label135.TabIndex = 244;
            this.label135.Text = "kWh/kg";
            this.label135.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(8, 77);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(212, 20);
            this.label136.TabIndex = 245;
            this.label136.Text = "Jahresnutzungsgrad:";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahresnutzungsgradOhnePelletsHPe
            // 
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Fehlermeldung = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Location = new System.Drawing.Point(224, 77);
            this.textBoxJahresnutzungsgradOhnePelletsHPe.MaxValue = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.MinValue = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Nachkommastellen = 2;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Name = "textBoxJahresnutzungsgradOhnePelletsHPe";
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahresnutzungsgradOhnePelletsHPe.TabIndex = 246;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.Testwert = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahresnutzungsgradOhnePelletsHPe.TextStandard = null;
            // 
            // label137
            // 
            this.label137.Location = new System.Drawing.Point(8, 100);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(212, 20);
            this.label137.TabIndex = 247;
            this.label137.Text = "Schüttdichte:";
            this.label137.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeSchüttdichte
            // 
            this.textBoxHPeSchüttdichte.Fehlermeldung = null;
            this.textBoxHPeSchüttdichte.Location = new System.Drawing.Point(224, 100);
            this.textBoxHPeSchüttdichte.MaxValue = null;
            this.textBoxHPeSchüttdichte.MinValue = null;
            this.textBoxHPeSchüttdichte.Nachkommastellen = 0;
            this.textBoxHPeSchüttdichte.Name = "textBoxHPeSchüttdichte";
            this.textBoxHPeSchüttdichte.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeSchüttdichte.TabIndex = 248;
            this.textBoxHPeSchüttdichte.Testwert = null;
            this.textBoxHPeSchüttdichte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeSchüttdichte.TextStandard = null;
            // 
            // label138
            // 
            this.label138.Location = new System.Drawing.Point(306, 100);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(62, 20);
            this.label138.TabIndex = 249;
            this.label138.Text = "kg/m³";
            this.label138.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label139
            // 
            this.label139.Location = new System.Drawing.Point(8, 123);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(212, 20);
            this.label139.TabIndex = 250;
            this.label139.Text = "Brennstoffpreis:";
            this.label139.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeBrennstoffpreisPellets
            // 
            this.textBoxHPeBrennstoffpreisPellets.Fehlermeldung = null;
            this.textBoxHPeBrennstoffpreisPellets.Location = new System.Drawing.Point(224, 123);
            this.textBoxHPeBrennstoffpreisPellets.MaxValue = null;
            this.textBoxHPeBrennstoffpreisPellets.MinValue = null;
            this.textBoxHPeBrennstoffpreisPellets.Nachkommastellen = 2;
            this.textBoxHPeBrennstoffpreisPellets.Name = "textBoxHPeBrennstoffpreisPellets";
            this.textBoxHPeBrennstoffpreisPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeBrennstoffpreisPellets.TabIndex = 251;
            this.textBoxHPeBrennstoffpreisPellets.Testwert = null;
            this.textBoxHPeBrennstoffpreisPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeBrennstoffpreisPellets.TextStandard = null;
            // 
            // label140
            // 
            this.label140.Location = new System.Drawing.Point(306, 123);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(62, 20);
            this.label140.TabIndex = 252;
            this.label140.Text = "€/t";
            this.label140.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label141
            // 
            this.label141.Location = new System.Drawing.Point(8, 146);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(212, 20);
            this.label141.TabIndex = 253;
            this.label141.Text = "CO2-Äquivalent:";
            this.label141.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeCO2ÄquivalentPellets
            // 
            this.textBoxHPeCO2ÄquivalentPellets.Fehlermeldung = null;
            this.textBoxHPeCO2ÄquivalentPellets.Location = new System.Drawing.Point(224, 146);
            this.textBoxHPeCO2ÄquivalentPellets.MaxValue = null;
            this.textBoxHPeCO2ÄquivalentPellets.MinValue = null;
            this.textBoxHPeCO2ÄquivalentPellets.Nachkommastellen = 0;
            this.textBoxHPeCO2ÄquivalentPellets.Name = "textBoxHPeCO2ÄquivalentPellets";
            this.textBoxHPeCO2ÄquivalentPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeCO2ÄquivalentPellets.TabIndex = 254;
            this.textBoxHPeCO2ÄquivalentPellets.Testwert = null;
            this.textBoxHPeCO2ÄquivalentPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeCO2ÄquivalentPellets.TextStandard = null;
            // 
            // label142
            // 
            this.label142.Location = new System.Drawing.Point(306, 146);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(62, 20);
            this.label142.TabIndex = 255;
            this.label142.Text = "g/kWh";
            this.label142.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeCO2Äquivalent
            // 
            this.begründungstextHPeCO2Äquivalent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeCO2Äquivalent.Enabled = false;
            this.begründungstextHPeCO2Äquivalent.Konext = "CO2ÄquivalentHPe";
            this.begründungstextHPeCO2Äquivalent.Langtext = "CO2-Äquivalent Holzpellets";
            this.begründungstextHPeCO2Äquivalent.Location = new System.Drawing.Point(370, 146);
            this.begründungstextHPeCO2Äquivalent.Name = "begründungstextHPeCO2Äquivalent";
            this.begründungstextHPeCO2Äquivalent.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeCO2Äquivalent.TabIndex = 256;
            this.begründungstextHPeCO2Äquivalent.TabStop = false;
            // 
            // label143
            // 
            this.label143.Location = new System.Drawing.Point(8, 169);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(212, 20);
            this.label143.TabIndex = 257;
            this.label143.Text = "Aschegehalt:";
            this.label143.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeAschegehalt
            // 
            this.textBoxHPeAschegehalt.Fehlermeldung = null;
            this.textBoxHPeAschegehalt.Location = new System.Drawing.Point(224, 169);
            this.textBoxHPeAschegehalt.MaxValue = null;
            this.textBoxHPeAschegehalt.MinValue = null;
            this.textBoxHPeAschegehalt.Nachkommastellen = 2;
            this.textBoxHPeAschegehalt.Name = "textBoxHPeAschegehalt";
            this.textBoxHPeAschegehalt.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeAschegehalt.TabIndex = 258;
            this.textBoxHPeAschegehalt.Testwert = null;
            this.textBoxHPeAschegehalt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeAschegehalt.TextStandard = null;
            this.textBoxHPeAschegehalt.Validated += new System.EventHandler(this.textBoxHPeAschegehalt_Validated);
            // 
            // label144
            // 
            this.label144.Location = new System.Drawing.Point(306, 169);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(62, 20);
            this.label144.TabIndex = 259;
            this.label144.Text = "%";
            this.label144.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeAschegehalt
            // 
            this.begründungstextHPeAschegehalt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeAschegehalt.Enabled = false;
            this.begründungstextHPeAschegehalt.Konext = "AschegehaltHPe";
            this.begründungstextHPeAschegehalt.Langtext = "Aschegehalt";
            this.begründungstextHPeAschegehalt.Location = new System.Drawing.Point(370, 169);
            this.begründungstextHPeAschegehalt.Name = "begründungstextHPeAschegehalt";
            this.begründungstextHPeAschegehalt.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeAschegehalt.TabIndex = 260;
            this.begründungstextHPeAschegehalt.TabStop = false;
            // 
            // label145
            // 
            this.label145.Location = new System.Drawing.Point(8, 192);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(212, 20);
            this.label145.TabIndex = 261;
            this.label145.Text = "Aschemenge:";
            this.label145.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeAschemenge
            // 
            this.textBoxHPeAschemenge.Fehlermeldung = null;
            this.textBoxHPeAschemenge.Location = new System.Drawing.Point(224, 192);
            this.textBoxHPeAschemenge.MaxValue = null;
            this.textBoxHPeAschemenge.MinValue = null;
            this.textBoxHPeAschemenge.Nachkommastellen = 0;
            this.textBoxHPeAschemenge.Name = "textBoxHPeAschemenge";
            this.textBoxHPeAschemenge.Persistent = false;
            this.textBoxHPeAschemenge.ReadOnly = true;
            this.textBoxHPeAschemenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeAschemenge.TabIndex = 262;
            this.textBoxHPeAschemenge.TabStop = false;
            this.textBoxHPeAschemenge.Testwert = null;
            this.textBoxHPeAschemenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeAschemenge.TextStandard = null;
            // 
            // label146
            // 
            this.label146.Location = new System.Drawing.Point(306, 192);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(62, 20);
            this.label146.TabIndex = 263;
            this.label146.Text = "kg/a";
            this.label146.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label147
            // 
            this.label147.Location = new System.Drawing.Point(8, 215);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(212, 20);
            this.label147.TabIndex = 264;
            this.label147.Text = "Jahrespelletverbrauch:";
            this.label147.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahrespelletverbrauchHPe
            // 
            this.textBoxJahrespelletverbrauchHPe.Fehlermeldung = null;
            this.textBoxJahrespelletverbrauchHPe.Location = new System.Drawing.Point(224, 215);
            this.textBoxJahrespelletverbrauchHPe.MaxValue = null;
            this.textBoxJahrespelletverbrauchHPe.MinValue = null;
            this.textBoxJahrespelletverbrauchHPe.Nachkommastellen = 1;
            this.textBoxJahrespelletverbrauchHPe.Name = "textBoxJahrespelletverbrauchHPe";
            this.textBoxJahrespelletverbrauchHPe.Persistent = false;
            this.textBoxJahrespelletverbrauchHPe.ReadOnly = true;
            this.textBoxJahrespelletverbrauchHPe.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahrespelletverbrauchHPe.TabIndex = 265;
            this.textBoxJahrespelletverbrauchHPe.TabStop = false;
            this.textBoxJahrespelletverbrauchHPe.Testwert = null;
            this.textBoxJahrespelletverbrauchHPe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahrespelletverbrauchHPe.TextStandard = null;
            // 
            // label148
            // 
            this.label148.Location = new System.Drawing.Point(306, 215);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(62, 20);
            this.label148.TabIndex = 266;
            this.label148.Text = "m³/a";
            this.label148.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeVWLager
            // 
            this.radioButtonHPeVWLager.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeVWLager.Name = "radioButtonHPeVWLager";
            this.radioButtonHPeVWLager.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeVWLager.TabIndex = 267;
            this.radioButtonHPeVWLager.Text = "V-/W-Lager";
            this.radioButtonHPeVWLager.CheckedChanged += new System.EventHandler(this.radioButtonHPeVWLager_CheckedChanged);
            // 
            // radioButtonHPeGFKHochsilo
            // 
            this.radioButtonHPeGFKHochsilo.Location = new System.Drawing.Point(124, 16);
            this.radioButtonHPeGFKHochsilo.Name = "radioButtonHPeGFKHochsilo";
            this.radioButtonHPeGFKHochsilo.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeGFKHochsilo.TabIndex = 268;
            this.radioButtonHPeGFKHochsilo.Text = "GFK-Hochsilo";
            this.radioButtonHPeGFKHochsilo.CheckedChanged += new System.EventHandler(this.radioButtonHPeGFKHochsilo_CheckedChanged);
            // 
            // radioButtonHPeGewebetank
            // 
            this.radioButtonHPeGewebetank.Location = new System.Drawing.Point(238, 16);
            this.radioButtonHPeGewebetank.Name = "radioButtonHPeGewebetank";
            this.radioButtonHPeGewebetank.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeGewebetank.TabIndex = 269;
            this.radioButtonHPeGewebetank.Text = "Gewebetank";
            this.radioButtonHPeGewebetank.CheckedChanged += new System.EventHandler(this.radioButtonHPeGewebetank_CheckedChanged);
            // 
            // groupBoxHPeLagerbauart
            // 
            this.groupBoxHPeLagerbauart.Controls.Add(this.radioButtonHPeVWLager);
            this.groupBoxHPeLagerbauart.Controls.Add(this.radioButtonHPeGFKHochsilo);
            this.groupBoxHPeLagerbauart.Controls.Add(this.radioButtonHPeGewebetank);
            this.groupBoxHPeLagerbauart.Location = new System.Drawing.Point(12, 238);
            this.groupBoxHPeLagerbauart.Name = "groupBoxHPeLagerbauart";
            this.groupBoxHPeLagerbauart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeLagerbauart.TabIndex = 270;
            this.groupBoxHPeLagerbauart.TabStop = false;
            this.groupBoxHPeLagerbauart.Text = "Lagerbauart";
            // 
            // label149
            // 
            this.label149.Location = new System.Drawing.Point(488, 8);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(212, 20);
            this.label149.TabIndex = 271;
            this.label149.Text = "Dauerbetriebstage:";
            this.label149.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeDauerbetriebstage
            // 
            this.textBoxHPeDauerbetriebstage.Fehlermeldung = null;
            this.textBoxHPeDauerbetriebstage.Location = new System.Drawing.Point(704, 8);
            this.textBoxHPeDauerbetriebstage.MaxValue = null;
            this.textBoxHPeDauerbetriebstage.MinValue = null;
            this.textBoxHPeDauerbetriebstage.Nachkommastellen = 0;
            this.textBoxHPeDauerbetriebstage.Name = "textBoxHPeDauerbetriebstage";
            this.textBoxHPeDauerbetriebstage.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeDauerbetriebstage.TabIndex = 272;
            this.textBoxHPeDauerbetriebstage.Testwert = null;
            this.textBoxHPeDauerbetriebstage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeDauerbetriebstage.TextStandard = null;
            // 
            // label150
            // 
            this.label150.Location = new System.Drawing.Point(786, 8);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(62, 20);
            this.label150.TabIndex = 273;
            this.label150.Text = "d";
            this.label150.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeDauerbetrieb
            // 
            this.begründungstextHPeDauerbetrieb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeDauerbetrieb.Enabled = false;
            this.begründungstextHPeDauerbetrieb.Konext = "DauerbetriebHPe";
            this.begründungstextHPeDauerbetrieb.Langtext = "Dauerbetriebstage";
            this.begründungstextHPeDauerbetrieb.Location = new System.Drawing.Point(850, 8);
            this.begründungstextHPeDauerbetrieb.Name = "begründungstextHPeDauerbetrieb";
            this.begründungstextHPeDauerbetrieb.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeDauerbetrieb.TabIndex = 274;
            this.begründungstextHPeDauerbetrieb.TabStop = false;
            // 
            // label151
            // 
            this.label151.Location = new System.Drawing.Point(488, 31);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(212, 20);
            this.label151.TabIndex = 275;
            this.label151.Text = "Erforderliche Lagermenge:";
            this.label151.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeLagermenge
            // 
            this.textBoxHPeLagermenge.Fehlermeldung = null;
            this.textBoxHPeLagermenge.Location = new System.Drawing.Point(704, 31);
            this.textBoxHPeLagermenge.MaxValue = null;
            this.textBoxHPeLagermenge.MinValue = null;
            this.textBoxHPeLagermenge.Nachkommastellen = 1;
            this.textBoxHPeLagermenge.Name = "textBoxHPeLagermenge";
            this.textBoxHPeLagermenge.Persistent = false;
            this.textBoxHPeLagermenge.ReadOnly = true;
            this.textBoxHPeLagermenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeLagermenge.TabIndex = 276;
            this.textBoxHPeLagermenge.TabStop = false;
            this.textBoxHPeLagermenge.Testwert = null;
            this.textBoxHPeLagermenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeLagermenge.TextStandard = null;
            // 
            // label152
            // 
            this.label152.Location = new System.Drawing.Point(786, 31);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(62, 20);
            this.label152.TabIndex = 277;
            this.label152.Text = "m³";
            this.label152.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label153
            // 
            this.label153.Location = new System.Drawing.Point(488, 54);
            this.label153.Name = "label153";
            this.label153.Size = new System.Drawing.Size(212, 20);
            this.label153.TabIndex = 278;
            this.label153.Text = "Transportschnecke We-1, Länge:";
            this.label153.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeSchneckenlängeWe1
            // 
            this.textBoxHPeSchneckenlängeWe1.Fehlermeldung = null;
            this.textBoxHPeSchneckenlängeWe1.Location = new System.Drawing.Point(704, 54);
            this.textBoxHPeSchneckenlängeWe1.MaxValue = null;
            this.textBoxHPeSchneckenlängeWe1.MinValue = null;
            this.textBoxHPeSchneckenlängeWe1.Nachkommastellen = 1;
            this.textBoxHPeSchneckenlängeWe1.Name = "textBoxHPeSchneckenlängeWe1";
            this.textBoxHPeSchneckenlängeWe1.Persistent = false;
            this.textBoxHPeSchneckenlängeWe1.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeSchneckenlängeWe1.TabIndex = 279;
            this.textBoxHPeSchneckenlängeWe1.Testwert = null;
            this.textBoxHPeSchneckenlängeWe1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeSchneckenlängeWe1.TextStandard = null;
            // 
            // label154
            // 
            this.label154.Location = new System.Drawing.Point(786, 54);
            this.label154.Name = "label154";
            this.label154.Size = new System.Drawing.Size(62, 20);
            this.label154.TabIndex = 280;
            this.label154.Text = "m";
            this.label154.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label155
            // 
            this.label155.Location = new System.Drawing.Point(488, 77);
            this.label155.Name = "label155";
            this.label155.Size = new System.Drawing.Size(212, 20);
            this.label155.TabIndex = 281;
            this.label155.Text = "Transportschnecke We-2, Länge:";
            this.label155.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeSchneckenlängeWe2
            // 
            this.textBoxHPeSchneckenlängeWe2.Fehlermeldung = null;
            this.textBoxHPeSchneckenlängeWe2.Location = new System.Drawing.Point(704, 77);
            this.textBoxHPeSchneckenlängeWe2.MaxValue = null;
            this.textBoxHPeSchneckenlängeWe2.MinValue = null;
            this.textBoxHPeSchneckenlängeWe2.Nachkommastellen = 1;
            this.textBoxHPeSchneckenlängeWe2.Name = "textBoxHPeSchneckenlängeWe2";
            this.textBoxHPeSchneckenlängeWe2.Persistent = false;
            this.textBoxHPeSchneckenlängeWe2.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeSchneckenlängeWe2.TabIndex = 282;
            this.textBoxHPeSchneckenlängeWe2.Testwert = null;
            this.textBoxHPeSchneckenlängeWe2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeSchneckenlängeWe2.TextStandard = null;
            // 
            // label156
            // 
            this.label156.Location = new System.Drawing.Point(786, 77);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(62, 20);
            this.label156.TabIndex = 283;
            this.label156.Text = "m";
            this.label156.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeWVN
            // 
            this.radioButtonHPeWVN.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeWVN.Name = "radioButtonHPeWVN";
            this.radioButtonHPeWVN.Size = new System.Drawing.Size(150, 20);
            this.radioButtonHPeWVN.TabIndex = 284;
            this.radioButtonHPeWVN.Text = "im Wärmeverteilnetz";
            // 
            // radioButtonHPeWEA
            // 
            this.radioButtonHPeWEA.Location = new System.Drawing.Point(164, 16);
            this.radioButtonHPeWEA.Name = "radioButtonHPeWEA";
            this.radioButtonHPeWEA.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeWEA.TabIndex = 285;
            this.radioButtonHPeWEA.Text = "in der WEA";
            // 
            // groupBoxHPeWärmespeicher
            // 
            this.groupBoxHPeWärmespeicher.Controls.Add(this.radioButtonHPeWVN);
            this.groupBoxHPeWärmespeicher.Controls.Add(this.radioButtonHPeWEA);
            this.groupBoxHPeWärmespeicher.Location = new System.Drawing.Point(492, 100);
            this.groupBoxHPeWärmespeicher.Name = "groupBoxHPeWärmespeicher";
            this.groupBoxHPeWärmespeicher.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeWärmespeicher.TabIndex = 286;
            this.groupBoxHPeWärmespeicher.TabStop = false;
            this.groupBoxHPeWärmespeicher.Text = "Wärmespeicher";
            // 
            // label157
            // 
            this.label157.Location = new System.Drawing.Point(488, 146);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(212, 20);
            this.label157.TabIndex = 287;
            this.label157.Text = "Wärmespeicher, geplant:";
            this.label157.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeWVNgeplant
            // 
            this.textBoxHPeWVNgeplant.Fehlermeldung = null;
            this.textBoxHPeWVNgeplant.Location = new System.Drawing.Point(704, 146);
            this.textBoxHPeWVNgeplant.MaxValue = null;
            this.textBoxHPeWVNgeplant.MinValue = null;
            this.textBoxHPeWVNgeplant.Nachkommastellen = 1;
            this.textBoxHPeWVNgeplant.Name = "textBoxHPeWVNgeplant";
            this.textBoxHPeWVNgeplant.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeWVNgeplant.TabIndex = 288;
            this.textBoxHPeWVNgeplant.Testwert = null;
            this.textBoxHPeWVNgeplant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeWVNgeplant.TextStandard = null;
            // 
            // label158
            // 
            this.label158.Location = new System.Drawing.Point(786, 146);
            this.label158.Name = "label158";
            this.label158.Size = new System.Drawing.Size(62, 20);
            this.label158.TabIndex = 289;
            this.label158.Text = "m³";
            this.label158.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeWärmespeicher
            // 
            this.begründungstextHPeWärmespeicher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeWärmespeicher.Enabled = false;
            this.begründungstextHPeWärmespeicher.Konext = "WärmespeicherHPe";
            this.begründungstextHPeWärmespeicher.Langtext = "Wärmespeicher";
            this.begründungstextHPeWärmespeicher.Location = new System.Drawing.Point(850, 146);
            this.begründungstextHPeWärmespeicher.Name = "begründungstextHPeWärmespeicher";
            this.begründungstextHPeWärmespeicher.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeWärmespeicher.TabIndex = 290;
            this.begründungstextHPeWärmespeicher.TabStop = false;
            // 
            // label159
            // 
            this.label159.Location = new System.Drawing.Point(488, 169);
            this.label159.Name = "label159";
            this.label159.Size = new System.Drawing.Size(212, 20);
            this.label159.TabIndex = 291;
            this.label159.Text = "Verwaltungskosten:";
            this.label159.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeVerwaltungskosten
            // 
            this.textBoxHPeVerwaltungskosten.Fehlermeldung = null;
            this.textBoxHPeVerwaltungskosten.Location = new System.Drawing.Point(704, 169);
            this.textBoxHPeVerwaltungskosten.MaxValue = null;
            this.textBoxHPeVerwaltungskosten.MinValue = null;
            this.textBoxHPeVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxHPeVerwaltungskosten.Name = "textBoxHPeVerwaltungskosten";
            this.textBoxHPeVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeVerwaltungskosten.TabIndex = 292;
            this.textBoxHPeVerwaltungskosten.Testwert = null;
            this.textBoxHPeVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeVerwaltungskosten.TextStandard = null;
            // 
            // label160
            // 
            this.label160.Location = new System.Drawing.Point(786, 169);
            this.label160.Name = "label160";
            this.label160.Size = new System.Drawing.Size(62, 20);
            this.label160.TabIndex = 293;
            this.label160.Text = "%";
            this.label160.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeVerwaltungskosten
            // 
            this.begründungstextHPeVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeVerwaltungskosten.Enabled = false;
            this.begründungstextHPeVerwaltungskosten.Konext = "VerwaltungskostenHPe";
            this.begründungstextHPeVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextHPeVerwaltungskosten.Location = new System.Drawing.Point(850, 169);
            this.begründungstextHPeVerwaltungskosten.Name = "begründungstextHPeVerwaltungskosten";
            this.begründungstextHPeVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeVerwaltungskosten.TabIndex = 294;
            this.begründungstextHPeVerwaltungskosten.TabStop = false;
            // 
            // label161
            // 
            this.label161.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label161.Location = new System.Drawing.Point(488, 192);
            this.label161.Name = "label161";
            this.label161.Size = new System.Drawing.Size(300, 20);
            this.label161.TabIndex = 295;
            this.label161.Text = "Projektbezogene Standardwerte";
            this.label161.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label162
            // 
            this.label162.Location = new System.Drawing.Point(488, 215);
            this.label162.Name = "label162";
            this.label162.Size = new System.Drawing.Size(212, 20);
            this.label162.TabIndex = 296;
            this.label162.Text = "Heizwert:";
            this.label162.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHeizwertPellets2ndDefault
            // 
            this.textBoxHeizwertPellets2ndDefault.Fehlermeldung = null;
            this.textBoxHeizwertPellets2ndDefault.Location = new System.Drawing.Point(704, 215);
            this.textBoxHeizwertPellets2ndDefault.MaxValue = null;
            this.textBoxHeizwertPellets2ndDefault.MinValue = null;
            this.textBoxHeizwertPellets2ndDefault.Nachkommastellen = 2;
            this.textBoxHeizwertPellets2ndDefault.Name = "textBoxHeizwertPellets2ndDefault";
            this.textBoxHeizwertPellets2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHeizwertPellets2ndDefault.TabIndex = 297;
            this.textBoxHeizwertPellets2ndDefault.Testwert = null;
            this.textBoxHeizwertPellets2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHeizwertPellets2ndDefault.TextStandard = null;
            this.textBoxHeizwertPellets2ndDefault.Validated += new System.EventHandler(this.textBoxHeizwertPellets2ndDefault_Validated);
            // 
            // label163
            // 
            this.label163.Location = new System.Drawing.Point(786, 215);
            this.label163.Name = "label163";
            this.label163.Size = new System.Drawing.Size(62, 20);
            this.label163.TabIndex = 298;
            this.label163.Text = "kWh/kg";
            this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label164
            // 
            this.label164.Location = new System.Drawing.Point(488, 238);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(212, 20);
            this.label164.TabIndex = 299;
            this.label164.Text = "CO2-Äquivalent:";
            this.label164.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeCO2Äquivalent2ndDefault
            // 
            this.textBoxHPeCO2Äquivalent2ndDefault.Fehlermeldung = null;
            this.textBoxHPeCO2Äquivalent2ndDefault.Location = new System.Drawing.Point(704, 238);
            this.textBoxHPeCO2Äquivalent2ndDefault.MaxValue = null;
            this.textBoxHPeCO2Äquivalent2ndDefault.MinValue = null;
            this.textBoxHPeCO2Äquivalent2ndDefault.Nachkommastellen = 0;
            this.textBoxHPeCO2Äquivalent2ndDefault.Name = "textBoxHPeCO2Äquivalent2ndDefault";
            this.textBoxHPeCO2Äquivalent2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeCO2Äquivalent2ndDefault.TabIndex = 300;
            this.textBoxHPeCO2Äquivalent2ndDefault.Testwert = null;
            this.textBoxHPeCO2Äquivalent2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeCO2Äquivalent2ndDefault.TextStandard = null;
            this.textBoxHPeCO2Äquivalent2ndDefault.Validated += new System.EventHandler(this.textBoxHPeCO2Äquivalent2ndDefault_Validated);
            // 
            // label165
            // 
            this.label165.Location = new System.Drawing.Point(786, 238);
            this.label165.Name = "label165";
            this.label165.Size = new System.Drawing.Size(62, 20);
            this.label165.TabIndex = 301;
            this.label165.Text = "g/kWh";
            this.label165.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label166
            // 
            this.label166.Location = new System.Drawing.Point(488, 261);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(212, 20);
            this.label166.TabIndex = 302;
            this.label166.Text = "Brennstoffpreis:";
            this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeBrennstoffpreis2ndDefault
            // 
            this.textBoxHPeBrennstoffpreis2ndDefault.Fehlermeldung = null;
            this.textBoxHPeBrennstoffpreis2ndDefault.Location = new System.Drawing.Point(704, 261);
            this.textBoxHPeBrennstoffpreis2ndDefault.MaxValue = null;
            this.textBoxHPeBrennstoffpreis2ndDefault.MinValue = null;
            this.textBoxHPeBrennstoffpreis2ndDefault.Nachkommastellen = 2;
            this.textBoxHPeBrennstoffpreis2ndDefault.Name = "textBoxHPeBrennstoffpreis2ndDefault";
            this.textBoxHPeBrennstoffpreis2ndDefault.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeBrennstoffpreis2ndDefault.TabIndex = 303;
            this.textBoxHPeBrennstoffpreis2ndDefault.Testwert = null;
            this.textBoxHPeBrennstoffpreis2ndDefault.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeBrennstoffpreis2ndDefault.TextStandard = null;
            this.textBoxHPeBrennstoffpreis2ndDefault.Validated += new System.EventHandler(this.textBoxHPeBrennstoffpreis2ndDefault_Validated);
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(786, 261);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(62, 20);
            this.label167.TabIndex = 304;
            this.label167.Text = "€/t";
            this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPageHPe
            // 
            this.tabPageHPe.Controls.Add(this.checkBoxHPeIgnore);
            this.tabPageHPe.Controls.Add(this.label133);
            this.tabPageHPe.Controls.Add(this.label134);
            this.tabPageHPe.Controls.Add(this.textBoxHPeHeizwertPellets);
            this.tabPageHPe.Controls.Add(this.label135);
            this.tabPageHPe.Controls.Add(this.label136);
            this.tabPageHPe.Controls.Add(this.textBoxJahresnutzungsgradOhnePelletsHPe);
            this.tabPageHPe.Controls.Add(this.label137);
            this.tabPageHPe.Controls.Add(this.textBoxHPeSchüttdichte);
            this.tabPageHPe.Controls.Add(this.label138);
            this.tabPageHPe.Controls.Add(this.label139);
            this.tabPageHPe.Controls.Add(this.textBoxHPeBrennstoffpreisPellets);
            this.tabPageHPe.Controls.Add(this.label140);
            this.tabPageHPe.Controls.Add(this.label141);
            this.tabPageHPe.Controls.Add(this.textBoxHPeCO2ÄquivalentPellets);
            this.tabPageHPe.Controls.Add(this.label142);
            this.tabPageHPe.Controls.Add(this.begründungstextHPeCO2Äquivalent);
            this.tabPageHPe.Controls.Add(this.label143);
            this.tabPageHPe.Controls.Add(this.textBoxHPeAschegehalt);
            this.tabPageHPe.Controls.Add(this.label144);
            this.tabPageHPe.Controls.Add(this.begründungstextHPeAschegehalt);
            this.tabPageHPe.Controls.Add(this.label145);
            this.tabPageHPe.Controls.Add(this.textBoxHPeAschemenge);
            this.tabPageHPe.Controls.Add(this.label146);
            this.tabPageHPe.Controls.Add(this.label147);
            this.tabPageHPe.Controls.Add(this.textBoxJahrespelletverbrauchHPe);
            this.tabPageHPe.Controls.Add(this.label148);
            this.tabPageHPe.Controls.Add(this.groupBoxHPeLagerbauart);
            this.tabPageHPe.Controls.Add(this.label149);
            this.tabPageHPe.Controls.Add(this.textBoxHPeDauerbetriebstage);
            this.tabPageHPe.Controls.Add(this.label150);
            this.tabPageHPe.Controls.Add(this.begründungstextHPeDauerbetrieb);
            this.tabPageHPe.Controls.Add(this.label151);
            this.tabPageHPe.Controls.Add(this.textBoxHPeLagermenge);
            this.tabPageHPe.Controls.Add(this.label152);
            this.tabPageHPe.Controls.Add(this.label153);
            this.tabPageHPe.Controls.Add(this.textBoxHPeSchneckenlängeWe1);
            this.tabPageHPe.Controls.Add(this.label154);
            this.tabPageHPe.Controls.Add(this.label155);
            this.tabPageHPe.Controls.Add(this.textBoxHPeSchneckenlängeWe2);
            this.tabPageHPe.Controls.Add(this.label156);
            this.tabPageHPe.Controls.Add(this.groupBoxHPeWärmespeicher);
            this.tabPageHPe.Controls.Add(this.label157);
            this.tabPageHPe.Controls.Add(this.textBoxHPeWVNgeplant);
            this.tabPageHPe.Controls.Add(this.label158);
            this.tabPageHPe.Controls.Add(this.begründungstextHPeWärmespeicher);
            this.tabPageHPe.Controls.Add(this.label159);
            this.tabPageHPe.Controls.Add(this.textBoxHPeVerwaltungskosten);
            this.tabPageHPe.Controls.Add(this.label160);
            this.tabPageHPe.Controls.Add(this.begründungstextHPeVerwaltungskosten);
            this.tabPageHPe.Controls.Add(this.label161);
            this.tabPageHPe.Controls.Add(this.label162);
            this.tabPageHPe.Controls.Add(this.textBoxHeizwertPellets2ndDefault);
            this.tabPageHPe.Controls.Add(this.label163);
            this.tabPageHPe.Controls.Add(this.label164);
            this.tabPageHPe.Controls.Add(this.textBoxHPeCO2Äquivalent2ndDefault);
            this.tabPageHPe.Controls.Add(this.label165);
            this.tabPageHPe.Controls.Add(this.label166);
            this.tabPageHPe.Controls.Add(this.textBoxHPeBrennstoffpreis2ndDefault);
            this.tabPageHPe.Controls.Add(this.label167);
            this.tabPageHPe.Location = new System.Drawing.Point(4, 22);
            this.tabPageHPe.Name = "tabPageHPe";
            this.tabPageHPe.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHPe.Size = new System.Drawing.Size(968, 514);
            this.tabPageHPe.TabIndex = 305;
            this.tabPageHPe.Text = "Holzpellets";
            this.tabPageHPe.UseVisualStyleBackColor = true;
            // 
            // checkBoxHPeHELignore
            // 
            this.checkBoxHPeHELignore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxHPeHELignore.Name = "checkBoxHPeHELignore";
            this.checkBoxHPeHELignore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxHPeHELignore.TabIndex = 306;
            this.checkBoxHPeHELignore.Text = "Bivalent Holzpellets/Heizöl-EL nicht betrachten";
            // 
            // label168
            // 
            this.label168.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label168.Location = new System.Drawing.Point(8, 31);
            this.label168.Name = "label168";
            this.label168.Size = new System.Drawing.Size(300, 20);
            this.label168.TabIndex = 307;
            this.label168.Text = "Holzpellets";
            this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label169
            // 
            this.label169.Location = new System.Drawing.Point(8, 54);
            this.label169.Name = "label169";
            this.label169.Size = new System.Drawing.Size(212, 20);
            this.label169.TabIndex = 308;
            this.label169.Text = "Heizwert:";
            this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELHeizwertPellets
            // 
            this.textBoxHPeHELHeizwertPellets.Fehlermeldung = null;
            this.textBoxHPeHELHeizwertPellets.Location = new System.Drawing.Point(224, 54);
            this.textBoxHPeHELHeizwertPellets.MaxValue = null;
            this.textBoxHPeHELHeizwertPellets.MinValue = null;
            this.textBoxHPeHELHeizwertPellets.Nachkommastellen = 2;
            this.textBoxHPeHELHeizwertPellets.Name = "textBoxHPeHELHeizwertPellets";
            this.textBoxHPeHELHeizwertPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELHeizwertPellets.TabIndex = 309;
            this.textBoxHPeHELHeizwertPellets.Testwert = null;
            this.textBoxHPeHELHeizwertPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELHeizwertPellets.TextStandard = null;
            // 
            // label170
            // 
            this.label170.Location = new System.Drawing.Point(306, 54);
            this.label170.Name = "label170";
            this.label170.Size = new System.Drawing.Size(62, 20);
            this.label170.TabIndex = 310;
            this.label170.Text = "kWh/kg";
            this.label170.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label171
            // 
            this.label171.Location = new System.Drawing.Point(8, 77);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(212, 20);
            this.label171.TabIndex = 311;
            this.label171.Text = "Jahresnutzungsgrad:";
            this.label171.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahresnutzungsgradOhnePelletsHPeHEL
            // 
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Fehlermeldung = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Location = new System.Drawing.Point(224, 77);
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.MaxValue = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.MinValue = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Nachkommastellen = 2;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Name = "textBoxJahresnutzungsgradOhnePelletsHPeHEL";
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.TabIndex = 312;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.Testwert = null;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahresnutzungsgradOhnePelletsHPeHEL.TextStandard = null;
            // 
            // label172
            // 
            this.label172.Location = new System.Drawing.Point(8, 100);
            this.label172.Name = "label172";
            this.label172.Size = new System.Drawing.Size(212, 20);
            this.label172.TabIndex = 313;
            this.label172.Text = "Schüttdichte:";
            this.label172.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELSchüttdichte
            // 
            this.textBoxHPeHELSchüttdichte.Fehlermeldung = null;
            this.textBoxHPeHELSchüttdichte.Location = new System.Drawing.Point(224, 100);
            this.textBoxHPeHELSchüttdichte.MaxValue = null;
            this.textBoxHPeHELSchüttdichte.MinValue = null;
            this.textBoxHPeHELSchüttdichte.Nachkommastellen = 0;
            this.textBoxHPeHELSchüttdichte.Name = "textBoxHPeHELSchüttdichte";
            this.textBoxHPeHELSchüttdichte.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELSchüttdichte.TabIndex = 314;
            this.textBoxHPeHELSchüttdichte.Testwert = null;
            this.textBoxHPeHELSchüttdichte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELSchüttdichte.TextStandard = null;
            // 
            // label173
            // 
            this.label173.Location = new System.Drawing.Point(306, 100);
            this.label173.Name = "label173";
            this.label173.Size = new System.Drawing.Size(62, 20);
            this.label173.TabIndex = 315;
            this.label173.Text = "kg/m³";
            this.label173.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label174
            // 
            this.label174.Location = new System.Drawing.Point(8, 123);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(212, 20);
            this.label174.TabIndex = 316;
            this.label174.Text = "Brennstoffpreis:";
            this.label174.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELBrennstoffpreisPellets
            // 
            this.textBoxHPeHELBrennstoffpreisPellets.Fehlermeldung = null;
            this.textBoxHPeHELBrennstoffpreisPellets.Location = new System.Drawing.Point(224, 123);
            this.textBoxHPeHELBrennstoffpreisPellets.MaxValue = null;
            this.textBoxHPeHELBrennstoffpreisPellets.MinValue = null;
            this.textBoxHPeHELBrennstoffpreisPellets.Nachkommastellen = 2;
            this.textBoxHPeHELBrennstoffpreisPellets.Name = "textBoxHPeHELBrennstoffpreisPellets";
            this.textBoxHPeHELBrennstoffpreisPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELBrennstoffpreisPellets.TabIndex = 317;
            this.textBoxHPeHELBrennstoffpreisPellets.Testwert = null;
            this.textBoxHPeHELBrennstoffpreisPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBrennstoffpreisPellets.TextStandard = null;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(306, 123);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(62, 20);
            this.label175.TabIndex = 318;
            this.label175.Text = "€/t";
            this.label175.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label176
            // 
            this.label176.Location = new System.Drawing.Point(8, 146);
            this.label176.Name = "label176";
            this.label176.Size = new System.Drawing.Size(212, 20);
            this.label176.TabIndex = 319;
            this.label176.Text = "CO2-Äquivalent:";
            this.label176.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELCO2ÄquivalentPellets
            // 
            this.textBoxHPeHELCO2ÄquivalentPellets.Fehlermeldung = null;
            this.textBoxHPeHELCO2ÄquivalentPellets.Location = new System.Drawing.Point(224, 146);
            this.textBoxHPeHELCO2ÄquivalentPellets.MaxValue = null;
            this.textBoxHPeHELCO2ÄquivalentPellets.MinValue = null;
            this.textBoxHPeHELCO2ÄquivalentPellets.Nachkommastellen = 0;
            this.textBoxHPeHELCO2ÄquivalentPellets.Name = "textBoxHPeHELCO2ÄquivalentPellets";
            this.textBoxHPeHELCO2ÄquivalentPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELCO2ÄquivalentPellets.TabIndex = 320;
            this.textBoxHPeHELCO2ÄquivalentPellets.Testwert = null;
            this.textBoxHPeHELCO2ÄquivalentPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELCO2ÄquivalentPellets.TextStandard = null;
            // 
            // label177
            // 
            this.label177.Location = new System.Drawing.Point(306, 146);
            this.label177.Name = "label177";
            this.label177.Size = new System.Drawing.Size(62, 20);
            this.label177.TabIndex = 321;
            this.label177.Text = "g/kWh";
            this.label177.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELCO2ÄquivalentPellets
            // 
            this.begründungstextHPeHELCO2ÄquivalentPellets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELCO2ÄquivalentPellets.Enabled = false;
            this.begründungstextHPeHELCO2ÄquivalentPellets.Konext = "CO2ÄquivalentHPeHELPellets";
            this.begründungstextHPeHELCO2ÄquivalentPellets.Langtext = "CO2-Äquivalent Holzpellets";
            this.begründungstextHPeHELCO2ÄquivalentPellets.Location = new System.Drawing.Point(370, 146);
            this.begründungstextHPeHELCO2ÄquivalentPellets.Name = "begründungstextHPeHELCO2ÄquivalentPellets";
            this.begründungstextHPeHELCO2ÄquivalentPellets.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELCO2ÄquivalentPellets.TabIndex = 322;
            this.begründungstextHPeHELCO2ÄquivalentPellets.TabStop = false;
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(8, 169);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(212, 20);
            this.label178.TabIndex = 323;
            this.label178.Text = "Aschegehalt:";
            this.label178.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELAschegehalt
            // 
            this.textBoxHPeHELAschegehalt.Fehlermeldung = null;
            this.textBoxHPeHELAschegehalt.Location = new System.Drawing.Point(224, 169);
            this.textBoxHPeHELAschegehalt.MaxValue = null;
            this.textBoxHPeHELAschegehalt.MinValue = null;
            this.textBoxHPeHELAschegehalt.Nachkommastellen = 2;
            this.textBoxHPeHELAschegehalt.Name = "textBoxHPeHELAschegehalt";
            this.textBoxHPeHELAschegehalt.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELAschegehalt.TabIndex = 324;
            this.textBoxHPeHELAschegehalt.Testwert = null;
            this.textBoxHPeHELAschegehalt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELAschegehalt.TextStandard = null;
            // 
            // label179
            // 
            this.label179.Location = new System.Drawing.Point(306, 169);
            this.label179.Name = "label179";
            this.label179.Size = new System.Drawing.Size(62, 20);
            this.label179.TabIndex = 325;
            this.label179.Text = "%";
            this.label179.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELAschegehalt
            // 
            this.begründungstextHPeHELAschegehalt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELAschegehalt.Enabled = false;
            this.begründungstextHPeHELAschegehalt.Konext = "AschegehaltHPeHEL";
            this.begründungstextHPeHELAschegehalt.Langtext = "Aschegehalt";
            this.begründungstextHPeHELAschegehalt.Location = new System.Drawing.Point(370, 169);
            this.begründungstextHPeHELAschegehalt.Name = "begründungstextHPeHELAschegehalt";
            this.begründungstextHPeHELAschegehalt.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELAschegehalt.TabIndex = 326;
            this.begründungstextHPeHELAschegehalt.TabStop = false;
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(8, 192);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(212, 20);
            this.label180.TabIndex = 327;
            this.label180.Text = "Aschemenge:";
            this.label180.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELAschemenge
            // 
            this.textBoxHPeHELAschemenge.Fehlermeldung = null;
            this.textBoxHPeHELAschemenge.Location = new System.Drawing.Point(224, 192);
            this.textBoxHPeHELAschemenge.MaxValue = null;
            this.textBoxHPeHELAschemenge.MinValue = null;
            this.textBoxHPeHELAschemenge.Nachkommastellen = 0;
            this.textBoxHPeHELAschemenge.Name = "textBoxHPeHELAschemenge";
            this.textBoxHPeHELAschemenge.Persistent = false;
            this.textBoxHPeHELAschemenge.ReadOnly = true;
            this.textBoxHPeHELAschemenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELAschemenge.TabIndex = 328;
            this.textBoxHPeHELAschemenge.TabStop = false;
            this.textBoxHPeHELAschemenge.Testwert = null;
            this.textBoxHPeHELAschemenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELAschemenge.TextStandard = null;
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(306, 192);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(62, 20);
            this.label181.TabIndex = 329;
            this.label181.Text = "kg/a";
            this.label181.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label182
            // 
            this.label182.Location = new System.Drawing.Point(8, 215);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(212, 20);
            this.label182.TabIndex = 330;
            this.label182.Text = "Jahrespelletverbrauch:";
            this.label182.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahrespelletverbrauchHPeHEL
            // 
            this.textBoxJahrespelletverbrauchHPeHEL.Fehlermeldung = null;
            this.textBoxJahrespelletverbrauchHPeHEL.Location = new System.Drawing.Point(224, 215);
            this.textBoxJahrespelletverbrauchHPeHEL.MaxValue = null;
            this.textBoxJahrespelletverbrauchHPeHEL.MinValue = null;
            this.textBoxJahrespelletverbrauchHPeHEL.Nachkommastellen = 1;
            this.textBoxJahrespelletverbrauchHPeHEL.Name = "textBoxJahrespelletverbrauchHPeHEL";
            this.textBoxJahrespelletverbrauchHPeHEL.Persistent = false;
            this.textBoxJahrespelletverbrauchHPeHEL.ReadOnly = true;
            this.textBoxJahrespelletverbrauchHPeHEL.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahrespelletverbrauchHPeHEL.TabIndex = 331;
            this.textBoxJahrespelletverbrauchHPeHEL.TabStop = false;
            this.textBoxJahrespelletverbrauchHPeHEL.Testwert = null;
            this.textBoxJahrespelletverbrauchHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahrespelletverbrauchHPeHEL.TextStandard = null;
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(306, 215);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(62, 20);
            this.label183.TabIndex = 332;
            this.label183.Text = "m³/a";
            this.label183.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeHELVWLager
            // 
            this.radioButtonHPeHELVWLager.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeHELVWLager.Name = "radioButtonHPeHELVWLager";
            this.radioButtonHPeHELVWLager.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELVWLager.TabIndex = 333;
            this.radioButtonHPeHELVWLager.Text = "V-/W-Lager";
            // 
            // radioButtonHPeHELGFKHochsilo
            // 
            this.radioButtonHPeHELGFKHochsilo.Location = new System.Drawing.Point(124, 16);
            this.radioButtonHPeHELGFKHochsilo.Name = "radioButtonHPeHELGFKHochsilo";
            this.radioButtonHPeHELGFKHochsilo.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELGFKHochsilo.TabIndex = 334;
            this.radioButtonHPeHELGFKHochsilo.Text = "GFK-Hochsilo";
            // 
            // radioButtonHPeHELGewebetank
            // 
            this.radioButtonHPeHELGewebetank.Location = new System.Drawing.Point(238, 16);
            this.radioButtonHPeHELGewebetank.Name = "radioButtonHPeHELGewebetank";
            this.radioButtonHPeHELGewebetank.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELGewebetank.TabIndex = 335;
            this.radioButtonHPeHELGewebetank.Text = "Gewebetank";
            // 
            // groupBoxHPeHELLagerbauart
            // 
            this.groupBoxHPeHELLagerbauart.Controls.Add(this.radioButtonHPeHELVWLager);
            this.groupBoxHPeHELLagerbauart.Controls.Add(this.radioButtonHPeHELGFKHochsilo);
            this.groupBoxHPeHELLagerbauart.Controls.Add(this.radioButtonHPeHELGewebetank);
            this.groupBoxHPeHELLagerbauart.Location = new System.Drawing.Point(12, 238);
            this.groupBoxHPeHELLagerbauart.Name = "groupBoxHPeHELLagerbauart";
            this.groupBoxHPeHELLagerbauart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeHELLagerbauart.TabIndex = 336;
            this.groupBoxHPeHELLagerbauart.TabStop = false;
            this.groupBoxHPeHELLagerbauart.Text = "Lagerbauart";
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(8, 284);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(212, 20);
            this.label184.TabIndex = 337;
            this.label184.Text = "Dauerbetriebstage:";
            this.label184.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELDauerbetriebstage
            // 
            this.textBoxHPeHELDauerbetriebstage.Fehlermeldung = null;
            this.textBoxHPeHELDauerbetriebstage.Location = new System.Drawing.Point(224, 284);
            this.textBoxHPeHELDauerbetriebstage.MaxValue = null;
            this.textBoxHPeHELDauerbetriebstage.MinValue = null;
            this.textBoxHPeHELDauerbetriebstage.Nachkommastellen = 0;
            this.textBoxHPeHELDauerbetriebstage.Name = "textBoxHPeHELDauerbetriebstage";
            this.textBoxHPeHELDauerbetriebstage.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELDauerbetriebstage.TabIndex = 338;
            this.textBoxHPeHELDauerbetriebstage.Testwert = null;
            this.textBoxHPeHELDauerbetriebstage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELDauerbetriebstage.TextStandard = null;
            // 
            // label185
            // 
            this.label185.Location = new System.Drawing.Point(306, 284);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(62, 20);
            this.label185.TabIndex = 339;
            this.label185.Text = "d";
            this.label185.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELDauerbetrieb
            // 
            this.begründungstextHPeHELDauerbetrieb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELDauerbetrieb.Enabled = false;
            this.begründungstextHPeHELDauerbetrieb.Konext = "DauerbetriebHPeHEL";
            this.begründungstextHPeHELDauerbetrieb.Langtext = "Dauerbetriebstage";
            this.begründungstextHPeHELDauerbetrieb.Location = new System.Drawing.Point(370, 284);
            this.begründungstextHPeHELDauerbetrieb.Name = "begründungstextHPeHELDauerbetrieb";
            this.begründungstextHPeHELDauerbetrieb.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELDauerbetrieb.TabIndex = 340;
            this.begründungstextHPeHELDauerbetrieb.TabStop = false;
            // 
            // label186
            // 
            this.label186.Location = new System.Drawing.Point(8, 307);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(212, 20);
            this.label186.TabIndex = 341;
            this.label186.Text = "Erforderliche Lagermenge:";
            this.label186.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELLagermenge
            // 
            this.textBoxHPeHELLagermenge.Fehlermeldung = null;
            this.textBoxHPeHELLagermenge.Location = new System.Drawing.Point(224, 307);
            this.textBoxHPeHELLagermenge.MaxValue = null;
            this.textBoxHPeHELLagermenge.MinValue = null;
            this.textBoxHPeHELLagermenge.Nachkommastellen = 1;
            this.textBoxHPeHELLagermenge.Name = "textBoxHPeHELLagermenge";
            this.textBoxHPeHELLagermenge.Persistent = false;
            this.textBoxHPeHELLagermenge.ReadOnly = true;
            this.textBoxHPeHELLagermenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELLagermenge.TabIndex = 342;
            this.textBoxHPeHELLagermenge.TabStop = false;
            this.textBoxHPeHELLagermenge.Testwert = null;
            this.textBoxHPeHELLagermenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELLagermenge.TextStandard = null;
            // 
            // label187
            // 
            this.label187.Location = new System.Drawing.Point(306, 307);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(62, 20);
            this.label187.TabIndex = 343;
            this.label187.Text = "m³";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label188
            // 
            this.label188.Location = new System.Drawing.Point(8, 330);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(212, 20);
            this.label188.TabIndex = 344;
            this.label188.Text = "Transportschnecke We-1, Länge:";
            this.label188.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELSchneckenlängeWe1
            // 
            this.textBoxHPeHELSchneckenlängeWe1.Fehlermeldung = null;
            this.textBoxHPeHELSchneckenlängeWe1.Location = new System.Drawing.Point(224, 330);
            this.textBoxHPeHELSchneckenlängeWe1.MaxValue = null;
            this.textBoxHPeHELSchneckenlängeWe1.MinValue = null;
            this.textBoxHPeHELSchneckenlängeWe1.Nachkommastellen = 1;
            this.textBoxHPeHELSchneckenlängeWe1.Name = "textBoxHPeHELSchneckenlängeWe1";
            this.textBoxHPeHELSchneckenlängeWe1.Persistent = false;
            this.textBoxHPeHELSchneckenlängeWe1.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELSchneckenlängeWe1.TabIndex = 345;
            this.textBoxHPeHELSchneckenlängeWe1.Testwert = null;
            this.textBoxHPeHELSchneckenlängeWe1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELSchneckenlängeWe1.TextStandard = null;
            // 
            // label189
            // 
            this.label189.Location = new System.Drawing.Point(306, 330);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(62, 20);
            this.label189.TabIndex = 346;
            this.label189.Text = "m";
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label190
            // 
            this.label190.Location = new System.Drawing.Point(8, 353);
            this.label190.Name = "label190";
            this.label190.Size = new System.Drawing.Size(212, 20);
            this.label190.TabIndex = 347;
            this.label190.Text = "Transportschnecke We-2, Länge:";
            this.label190.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELSchneckenlängeWe2
            // 
            this.textBoxHPeHELSchneckenlängeWe2.Fehlermeldung = null;
            this.textBoxHPeHELSchneckenlängeWe2.Location = new System.Drawing.Point(224, 353);
            this.textBoxHPeHELSchneckenlängeWe2.MaxValue = null;
            this.textBoxHPeHELSchneckenlängeWe2.MinValue = null;
            this.textBoxHPeHELSchneckenlängeWe2.Nachkommastellen = 1;
            this.textBoxHPeHELSchneckenlängeWe2.Name = "textBoxHPeHELSchneckenlängeWe2";
            this.textBoxHPeHELSchneckenlängeWe2.Persistent = false;
            this.textBoxHPeHELSchneckenlängeWe2.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELSchneckenlängeWe2.TabIndex = 348;
            this.textBoxHPeHELSchneckenlängeWe2.Testwert = null;
            this.textBoxHPeHELSchneckenlängeWe2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELSchneckenlängeWe2.TextStandard = null;
            // 
            // label191
            // 
            this.label191.Location = new System.Drawing.Point(306, 353);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(62, 20);
            this.label191.TabIndex = 349;
            this.label191.Text = "m";
            this.label191.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeHELWVN
            // 
            this.radioButtonHPeHELWVN.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeHELWVN.Name = "radioButtonHPeHELWVN";
            this.radioButtonHPeHELWVN.Size = new System.Drawing.Size(150, 20);
            this.radioButtonHPeHELWVN.TabIndex = 350;
            this.radioButtonHPeHELWVN.Text = "im Wärmeverteilnetz";
            // 
            // radioButtonHPeHELWEA
            // 
            this.radioButtonHPeHELWEA.Location = new System.Drawing.Point(164, 16);
            this.radioButtonHPeHELWEA.Name = "radioButtonHPeHELWEA";
            this.radioButtonHPeHELWEA.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELWEA.TabIndex = 351;
            this.radioButtonHPeHELWEA.Text = "in der WEA";
            // 
            // groupBoxHPeHELWärmespeicher
            // 
            this.groupBoxHPeHELWärmespeicher.Controls.Add(this.radioButtonHPeHELWVN);
            this.groupBoxHPeHELWärmespeicher.Controls.Add(this.radioButtonHPeHELWEA);
            this.groupBoxHPeHELWärmespeicher.Location = new System.Drawing.Point(12, 376);
            this.groupBoxHPeHELWärmespeicher.Name = "groupBoxHPeHELWärmespeicher";
            this.groupBoxHPeHELWärmespeicher.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeHELWärmespeicher.TabIndex = 352;
            this.groupBoxHPeHELWärmespeicher.TabStop = false;
            this.groupBoxHPeHELWärmespeicher.Text = "Wärmespeicher";
            // 
            // label192
            // 
            this.label192.Location = new System.Drawing.Point(8, 422);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(212, 20);
            this.label192.TabIndex = 353;
            this.label192.Text = "Wärmespeicher, geplant:";
            this.label192.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELWVNgeplant
            // 
            this.textBoxHPeHELWVNgeplant.Fehlermeldung = null;
            this.textBoxHPeHELWVNgeplant.Location = new System.Drawing.Point(224, 422);
            this.textBoxHPeHELWVNgeplant.MaxValue = null;
            this.textBoxHPeHELWVNgeplant.MinValue = null;
            this.textBoxHPeHELWVNgeplant.Nachkommastellen = 1;
            this.textBoxHPeHELWVNgeplant.Name = "textBoxHPeHELWVNgeplant";
            this.textBoxHPeHELWVNgeplant.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELWVNgeplant.TabIndex = 354;
            this.textBoxHPeHELWVNgeplant.Testwert = null;
            this.textBoxHPeHELWVNgeplant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELWVNgeplant.TextStandard = null;
            // 
            // label193
            // 
            this.label193.Location = new System.Drawing.Point(306, 422);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(62, 20);
            this.label193.TabIndex = 355;
            this.label193.Text = "m³";
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELWärmespeicher
            // 
            this.begründungstextHPeHELWärmespeicher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELWärmespeicher.Enabled = false;
            this.begründungstextHPeHELWärmespeicher.Konext = "WärmespeicherHPeHEL";
            this.begründungstextHPeHELWärmespeicher.Langtext = "Wärmespeicher";
            this.begründungstextHPeHELWärmespeicher.Location = new System.Drawing.Point(370, 422);
            this.begründungstextHPeHELWärmespeicher.Name = "begründungstextHPeHELWärmespeicher";
            this.begründungstextHPeHELWärmespeicher.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELWärmespeicher.TabIndex = 356;
            this.begründungstextHPeHELWärmespeicher.TabStop = false;
            // 
            // label194
            // 
            this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label194.Location = new System.Drawing.Point(488, 8);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(300, 20);
            this.label194.TabIndex = 357;
            this.label194.Text = "Heizöl-EL";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label195
            // 
            this.label195.Location = new System.Drawing.Point(488, 31);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(212, 20);
            this.label195.TabIndex = 358;
            this.label195.Text = "Heizwert:";
            this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELHeizwertHeizöl
            // 
            this.textBoxHPeHELHeizwertHeizöl.Fehlermeldung = null;
            this.textBoxHPeHELHeizwertHeizöl.Location = new System.Drawing.Point(704, 31);
            this.textBoxHPeHELHeizwertHeizöl.MaxValue = null;
            this.textBoxHPeHELHeizwertHeizöl.MinValue = null;
            this.textBoxHPeHELHeizwertHeizöl.Nachkommastellen = 2;
            this.textBoxHPeHELHeizwertHeizöl.Name = "textBoxHPeHELHeizwertHeizöl";
            this.textBoxHPeHELHeizwertHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELHeizwertHeizöl.TabIndex = 359;
            this.textBoxHPeHELHeizwertHeizöl.Testwert = null;
            this.textBoxHPeHELHeizwertHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELHeizwertHeizöl.TextStandard = null;
            // 
            // label196
            // 
            this.label196.Location = new System.Drawing.Point(786, 31);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(62, 20);
            this.label196.TabIndex = 360;
            this.label196.Text = "kWh/l";
            this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label197
            // 
            this.label197.Location = new System.Drawing.Point(488, 54);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(212, 20);
            this.label197.TabIndex = 361;
            this.label197.Text = "Jahresnutzungsgrad:";
            this.label197.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahresnutzungsgradOhneHeizölHPeHEL
            // 
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Fehlermeldung = null;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Location = new System.Drawing.Point(704, 54);
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.MaxValue = null;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.MinValue = null;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Nachkommastellen = 2;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Name = "textBoxJahresnutzungsgradOhneHeizölHPeHEL";
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.TabIndex = 362;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.Testwert = null;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahresnutzungsgradOhneHeizölHPeHEL.TextStandard = null;
            // 
            // label198
            // 
            this.label198.Location = new System.Drawing.Point(488, 77);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(212, 20);
            this.label198.TabIndex = 363;
            this.label198.Text = "Brennstoffpreis:";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELBrennstoffpreisHeizöl
            // 
            this.textBoxHPeHELBrennstoffpreisHeizöl.Fehlermeldung = null;
            this.textBoxHPeHELBrennstoffpreisHeizöl.Location = new System.Drawing.Point(704, 77);
            this.textBoxHPeHELBrennstoffpreisHeizöl.MaxValue = null;
            this.textBoxHPeHELBrennstoffpreisHeizöl.MinValue = null;
            this.textBoxHPeHELBrennstoffpreisHeizöl.Nachkommastellen = 3;
            this.textBoxHPeHELBrennstoffpreisHeizöl.Name = "textBoxHPeHELBrennstoffpreisHeizöl";
            this.textBoxHPeHELBrennstoffpreisHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELBrennstoffpreisHeizöl.TabIndex = 364;
            this.textBoxHPeHELBrennstoffpreisHeizöl.Testwert = null;
            this.textBoxHPeHELBrennstoffpreisHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELBrennstoffpreisHeizöl.TextStandard = null;
            // 
            // label199
            // 
            this.label199.Location = new System.Drawing.Point(786, 77);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(62, 20);
            this.label199.TabIndex = 365;
            this.label199.Text = "€/m³";
            this.label199.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label200
            // 
            this.label200.Location = new System.Drawing.Point(488, 100);
            this.label200.Name = "label200";
            this.label200.Size = new System.Drawing.Size(212, 20);
            this.label200.TabIndex = 366;
            this.label200.Text = "CO2-Äquivalent:";
            this.label200.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELCO2ÄquivalentHeizöl
            // 
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Fehlermeldung = null;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Location = new System.Drawing.Point(704, 100);
            this.textBoxHPeHELCO2ÄquivalentHeizöl.MaxValue = null;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.MinValue = null;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Nachkommastellen = 0;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Name = "textBoxHPeHELCO2ÄquivalentHeizöl";
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELCO2ÄquivalentHeizöl.TabIndex = 367;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.Testwert = null;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELCO2ÄquivalentHeizöl.TextStandard = null;
            // 
            // label201
            // 
            this.label201.Location = new System.Drawing.Point(786, 100);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(62, 20);
            this.label201.TabIndex = 368;
            this.label201.Text = "g/kWh";
            this.label201.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELCO2ÄquivalentHeizöl
            // 
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Enabled = false;
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Konext = "CO2ÄquivalentHPeHELHeizöl";
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Langtext = "CO2-Äquivalent Heizöl-EL";
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Location = new System.Drawing.Point(850, 100);
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Name = "begründungstextHPeHELCO2ÄquivalentHeizöl";
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.TabIndex = 369;
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.TabStop = false;
            // 
            // radioButtonHPeHELOberirdisch
            // 
            this.radioButtonHPeHELOberirdisch.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeHELOberirdisch.Name = "radioButtonHPeHELOberirdisch";
            this.radioButtonHPeHELOberirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELOberirdisch.TabIndex = 370;
            this.radioButtonHPeHELOberirdisch.Text = "oberirdisch";
            // 
            // radioButtonHPeHELUnterirdisch
            // 
            this.radioButtonHPeHELUnterirdisch.Location = new System.Drawing.Point(124, 16);
            this.radioButtonHPeHELUnterirdisch.Name = "radioButtonHPeHELUnterirdisch";
            this.radioButtonHPeHELUnterirdisch.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeHELUnterirdisch.TabIndex = 371;
            this.radioButtonHPeHELUnterirdisch.Text = "unterirdisch";
            // 
            // groupBoxHPeHELLagerart
            // 
            this.groupBoxHPeHELLagerart.Controls.Add(this.radioButtonHPeHELOberirdisch);
            this.groupBoxHPeHELLagerart.Controls.Add(this.radioButtonHPeHELUnterirdisch);
            this.groupBoxHPeHELLagerart.Location = new System.Drawing.Point(492, 123);
            this.groupBoxHPeHELLagerart.Name = "groupBoxHPeHELLagerart";
            this.groupBoxHPeHELLagerart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeHELLagerart.TabIndex = 372;
            this.groupBoxHPeHELLagerart.TabStop = false;
            this.groupBoxHPeHELLagerart.Text = "Lagerart";
            // 
            // label202
            // 
            this.label202.Location = new System.Drawing.Point(488, 169);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(212, 20);
            this.label202.TabIndex = 373;
            this.label202.Text = "Lagerkapazität, Vorgabe:";
            this.label202.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLagervorgabeHPeHEL
            // 
            this.textBoxLagervorgabeHPeHEL.Fehlermeldung = null;
            this.textBoxLagervorgabeHPeHEL.Location = new System.Drawing.Point(704, 169);
            this.textBoxLagervorgabeHPeHEL.MaxValue = null;
            this.textBoxLagervorgabeHPeHEL.MinValue = null;
            this.textBoxLagervorgabeHPeHEL.Nachkommastellen = 0;
            this.textBoxLagervorgabeHPeHEL.Name = "textBoxLagervorgabeHPeHEL";
            this.textBoxLagervorgabeHPeHEL.Size = new System.Drawing.Size(80, 20);
            this.textBoxLagervorgabeHPeHEL.TabIndex = 374;
            this.textBoxLagervorgabeHPeHEL.Testwert = null;
            this.textBoxLagervorgabeHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLagervorgabeHPeHEL.TextStandard = null;
            // 
            // label203
            // 
            this.label203.Location = new System.Drawing.Point(786, 169);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(62, 20);
            this.label203.TabIndex = 375;
            this.label203.Text = "%";
            this.label203.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELVorgabe
            // 
            this.begründungstextHPeHELVorgabe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELVorgabe.Enabled = false;
            this.begründungstextHPeHELVorgabe.Konext = "VorgabeHPeHEL";
            this.begründungstextHPeHELVorgabe.Langtext = "Lagerkapazität, Vorgabe";
            this.begründungstextHPeHELVorgabe.Location = new System.Drawing.Point(850, 169);
            this.begründungstextHPeHELVorgabe.Name = "begründungstextHPeHELVorgabe";
            this.begründungstextHPeHELVorgabe.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELVorgabe.TabIndex = 376;
            this.begründungstextHPeHELVorgabe.TabStop = false;
            // 
            // label204
            // 
            this.label204.Location = new System.Drawing.Point(488, 192);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(212, 20);
            this.label204.TabIndex = 377;
            this.label204.Text = "Lagerbehälter (Anzahl x Inhalt):";
            this.label204.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLagerkapazitätHPeHEL
            // 
            this.textBoxLagerkapazitätHPeHEL.Location = new System.Drawing.Point(704, 192);
            this.textBoxLagerkapazitätHPeHEL.Name = "textBoxLagerkapazitätHPeHEL";
            this.textBoxLagerkapazitätHPeHEL.ReadOnly = true;
            this.textBoxLagerkapazitätHPeHEL.Size = new System.Drawing.Size(100, 20);
            this.textBoxLagerkapazitätHPeHEL.TabIndex = 378;
            this.textBoxLagerkapazitätHPeHEL.TabStop = false;
            this.textBoxLagerkapazitätHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label205
            // 
            this.label205.Location = new System.Drawing.Point(806, 192);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(42, 20);
            this.label205.TabIndex = 379;
            this.label205.Text = "m³";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label206
            // 
            this.label206.Location = new System.Drawing.Point(488, 215);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(212, 20);
            this.label206.TabIndex = 380;
            this.label206.Text = "Lagerkapazität, berechnet:";
            this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBerechneterLagerbedarfHPeHEL
            // 
            this.textBoxBerechneterLagerbedarfHPeHEL.Fehlermeldung = null;
            this.textBoxBerechneterLagerbedarfHPeHEL.Location = new System.Drawing.Point(704, 215);
            this.textBoxBerechneterLagerbedarfHPeHEL.MaxValue = null;
            this.textBoxBerechneterLagerbedarfHPeHEL.MinValue = null;
            this.textBoxBerechneterLagerbedarfHPeHEL.Nachkommastellen = 0;
            this.textBoxBerechneterLagerbedarfHPeHEL.Name = "textBoxBerechneterLagerbedarfHPeHEL";
            this.textBoxBerechneterLagerbedarfHPeHEL.Persistent = false;
            this.textBoxBerechneterLagerbedarfHPeHEL.ReadOnly = true;
            this.textBoxBerechneterLagerbedarfHPeHEL.Size = new System.Drawing.Size(80, 20);
            this.textBoxBerechneterLagerbedarfHPeHEL.TabIndex = 381;
            this.textBoxBerechneterLagerbedarfHPeHEL.TabStop = false;
            this.textBoxBerechneterLagerbedarfHPeHEL.Testwert = null;
            this.textBoxBerechneterLagerbedarfHPeHEL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBerechneterLagerbedarfHPeHEL.TextStandard = null;
            // 
            // label207
            // 
            this.label207.Location = new System.Drawing.Point(786, 215);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(62, 20);
            this.label207.TabIndex = 382;
            this.label207.Text = "%";
            this.label207.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label208
            // 
            this.label208.Location = new System.Drawing.Point(488, 238);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(212, 20);
            this.label208.TabIndex = 383;
            this.label208.Text = "Verwaltungskosten:";
            this.label208.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeHELVerwaltungskosten
            // 
            this.textBoxHPeHELVerwaltungskosten.Fehlermeldung = null;
            this.textBoxHPeHELVerwaltungskosten.Location = new System.Drawing.Point(704, 238);
            this.textBoxHPeHELVerwaltungskosten.MaxValue = null;
            this.textBoxHPeHELVerwaltungskosten.MinValue = null;
            this.textBoxHPeHELVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxHPeHELVerwaltungskosten.Name = "textBoxHPeHELVerwaltungskosten";
            this.textBoxHPeHELVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeHELVerwaltungskosten.TabIndex = 384;
            this.textBoxHPeHELVerwaltungskosten.Testwert = null;
            this.textBoxHPeHELVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeHELVerwaltungskosten.TextStandard = null;
            // 
            // label209
            // 
            this.label209.Location = new System.Drawing.Point(786, 238);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(62, 20);
            this.label209.TabIndex = 385;
            this.label209.Text = "%";
            this.label209.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeHELVerwaltungskosten
            // 
            this.begründungstextHPeHELVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeHELVerwaltungskosten.Enabled = false;
            this.begründungstextHPeHELVerwaltungskosten.Konext = "VerwaltungskostenHPeHEL";
            this.begründungstextHPeHELVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextHPeHELVerwaltungskosten.Location = new System.Drawing.Point(850, 238);
            this.begründungstextHPeHELVerwaltungskosten.Name = "begründungstextHPeHELVerwaltungskosten";
            this.begründungstextHPeHELVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeHELVerwaltungskosten.TabIndex = 386;
            this.begründungstextHPeHELVerwaltungskosten.TabStop = false;
            // 
            // tabPageHPeHEL
            // 
            this.tabPageHPeHEL.Controls.Add(this.checkBoxHPeHELignore);
            this.tabPageHPeHEL.Controls.Add(this.label168);
            this.tabPageHPeHEL.Controls.Add(this.label169);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELHeizwertPellets);
            this.tabPageHPeHEL.Controls.Add(this.label170);
            this.tabPageHPeHEL.Controls.Add(this.label171);
            this.tabPageHPeHEL.Controls.Add(this.textBoxJahresnutzungsgradOhnePelletsHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label172);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELSchüttdichte);
            this.tabPageHPeHEL.Controls.Add(this.label173);
            this.tabPageHPeHEL.Controls.Add(this.label174);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELBrennstoffpreisPellets);
            this.tabPageHPeHEL.Controls.Add(this.label175);
            this.tabPageHPeHEL.Controls.Add(this.label176);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELCO2ÄquivalentPellets);
            this.tabPageHPeHEL.Controls.Add(this.label177);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELCO2ÄquivalentPellets);
            this.tabPageHPeHEL.Controls.Add(this.label178);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELAschegehalt);
            this.tabPageHPeHEL.Controls.Add(this.label179);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELAschegehalt);
            this.tabPageHPeHEL.Controls.Add(this.label180);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELAschemenge);
            this.tabPageHPeHEL.Controls.Add(this.label181);
            this.tabPageHPeHEL.Controls.Add(this.label182);
            this.tabPageHPeHEL.Controls.Add(this.textBoxJahrespelletverbrauchHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label183);
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELLagerbauart);
            this.tabPageHPeHEL.Controls.Add(this.label184);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELDauerbetriebstage);
            this.tabPageHPeHEL.Controls.Add(this.label185);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELDauerbetrieb);
            this.tabPageHPeHEL.Controls.Add(this.label186);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELLagermenge);
            this.tabPageHPeHEL.Controls.Add(this.label187);
            this.tabPageHPeHEL.Controls.Add(this.label188);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELSchneckenlängeWe1);
            this.tabPageHPeHEL.Controls.Add(this.label189);
            this.tabPageHPeHEL.Controls.Add(this.label190);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELSchneckenlängeWe2);
            this.tabPageHPeHEL.Controls.Add(this.label191);
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELWärmespeicher);
            this.tabPageHPeHEL.Controls.Add(this.label192);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELWVNgeplant);
            this.tabPageHPeHEL.Controls.Add(this.label193);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELWärmespeicher);
            this.tabPageHPeHEL.Controls.Add(this.label194);
            this.tabPageHPeHEL.Controls.Add(this.label195);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELHeizwertHeizöl);
            this.tabPageHPeHEL.Controls.Add(this.label196);
            this.tabPageHPeHEL.Controls.Add(this.label197);
            this.tabPageHPeHEL.Controls.Add(this.textBoxJahresnutzungsgradOhneHeizölHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label198);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELBrennstoffpreisHeizöl);
            this.tabPageHPeHEL.Controls.Add(this.label199);
            this.tabPageHPeHEL.Controls.Add(this.label200);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELCO2ÄquivalentHeizöl);
            this.tabPageHPeHEL.Controls.Add(this.label201);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELCO2ÄquivalentHeizöl);
            this.tabPageHPeHEL.Controls.Add(this.groupBoxHPeHELLagerart);
            this.tabPageHPeHEL.Controls.Add(this.label202);
            this.tabPageHPeHEL.Controls.Add(this.textBoxLagervorgabeHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label203);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELVorgabe);
            this.tabPageHPeHEL.Controls.Add(this.label204);
            this.tabPageHPeHEL.Controls.Add(this.textBoxLagerkapazitätHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label205);
            this.tabPageHPeHEL.Controls.Add(this.label206);
            this.tabPageHPeHEL.Controls.Add(this.textBoxBerechneterLagerbedarfHPeHEL);
            this.tabPageHPeHEL.Controls.Add(this.label207);
            this.tabPageHPeHEL.Controls.Add(this.label208);
            this.tabPageHPeHEL.Controls.Add(this.textBoxHPeHELVerwaltungskosten);
            this.tabPageHPeHEL.Controls.Add(this.label209);
            this.tabPageHPeHEL.Controls.Add(this.begründungstextHPeHELVerwaltungskosten);
            this.tabPageHPeHEL.Location = new System.Drawing.Point(4, 22);
            this.tabPageHPeHEL.Name = "tabPageHPeHEL";
            this.tabPageHPeHEL.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHPeHEL.Size = new System.Drawing.Size(968, 514);
            this.tabPageHPeHEL.TabIndex = 387;
            this.tabPageHPeHEL.Text = "Bivalent Holzpellets/Heizöl-EL";
            this.tabPageHPeHEL.UseVisualStyleBackColor = true;
            // 
            // checkBoxHPeEGignore
            // 
            this.checkBoxHPeEGignore.Location = new System.Drawing.Point(12, 8);
            this.checkBoxHPeEGignore.Name = "checkBoxHPeEGignore";
            this.checkBoxHPeEGignore.Size = new System.Drawing.Size(400, 20);
            this.checkBoxHPeEGignore.TabIndex = 388;
            this.checkBoxHPeEGignore.Text = "Bivalent Holzpellets/Erdgas nicht betrachten";
            // 
            // label210
            // 
            this.label210.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label210.Location = new System.Drawing.Point(8, 31);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(300, 20);
            this.label210.TabIndex = 389;
            this.label210.Text = "Holzpellets";
            this.label210.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label211
            // 
            this.label211.Location = new System.Drawing.Point(8, 54);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(212, 20);
            this.label211.TabIndex = 390;
            this.label211.Text = "Heizwert:";
            this.label211.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGHeizwertPellets
            // 
            this.textBoxHPeEGHeizwertPellets.Fehlermeldung = null;
            this.textBoxHPeEGHeizwertPellets.Location = new System.Drawing.Point(224, 54);
            this.textBoxHPeEGHeizwertPellets.MaxValue = null;
            this.textBoxHPeEGHeizwertPellets.MinValue = null;
            this.textBoxHPeEGHeizwertPellets.Nachkommastellen = 2;
            this.textBoxHPeEGHeizwertPellets.Name = "textBoxHPeEGHeizwertPellets";
            this.textBoxHPeEGHeizwertPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGHeizwertPellets.TabIndex = 391;
            this.textBoxHPeEGHeizwertPellets.Testwert = null;
            this.textBoxHPeEGHeizwertPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGHeizwertPellets.TextStandard = null;
            // 
            // label212
            // 
            this.label212.Location = new System.Drawing.Point(306, 54);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(62, 20);
            this.label212.TabIndex = 392;
            this.label212.Text = "kWh/kg";
            this.label212.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(8, 77);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(212, 20);
            this.label213.TabIndex = 393;
            this.label213.Text = "Jahresnutzungsgrad:";
            this.label213.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGJahresnutzungsgradOhnePellets
            // 
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Fehlermeldung = null;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Location = new System.Drawing.Point(224, 77);
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.MaxValue = null;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.MinValue = null;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Nachkommastellen = 2;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Name = "textBoxHPeEGJahresnutzungsgradOhnePellets";
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.TabIndex = 394;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.Testwert = null;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGJahresnutzungsgradOhnePellets.TextStandard = null;
            // 
            // label214
            // 
            this.label214.Location = new System.Drawing.Point(8, 100);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(212, 20);
            this.label214.TabIndex = 395;
            this.label214.Text = "Schüttdichte:";
            this.label214.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGSchüttdichte
            // 
            this.textBoxHPeEGSchüttdichte.Fehlermeldung = null;
            this.textBoxHPeEGSchüttdichte.Location = new System.Drawing.Point(224, 100);
            this.textBoxHPeEGSchüttdichte.MaxValue = null;
            this.textBoxHPeEGSchüttdichte.MinValue = null;
            this.textBoxHPeEGSchüttdichte.Nachkommastellen = 0;
            this.textBoxHPeEGSchüttdichte.Name = "textBoxHPeEGSchüttdichte";
            this.textBoxHPeEGSchüttdichte.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGSchüttdichte.TabIndex = 396;
            this.textBoxHPeEGSchüttdichte.Testwert = null;
            this.textBoxHPeEGSchüttdichte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGSchüttdichte.TextStandard = null;
            // 
            // label215
            // 
            this.label215.Location = new System.Drawing.Point(306, 100);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(62, 20);
            this.label215.TabIndex = 397;
            this.label215.Text = "kg/m³";
            this.label215.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label216
            // 
            this.label216.Location = new System.Drawing.Point(8, 123);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(212, 20);
            this.label216.TabIndex = 398;
            this.label216.Text = "Brennstoffpreis:";
            this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGBrennstoffpreisPellets
            // 
            this.textBoxHPeEGBrennstoffpreisPellets.Fehlermeldung = null;
            this.textBoxHPeEGBrennstoffpreisPellets.Location = new System.Drawing.Point(224, 123);
            this.textBoxHPeEGBrennstoffpreisPellets.MaxValue = null;
            this.textBoxHPeEGBrennstoffpreisPellets.MinValue = null;
            this.textBoxHPeEGBrennstoffpreisPellets.Nachkommastellen = 2;
            this.textBoxHPeEGBrennstoffpreisPellets.Name = "textBoxHPeEGBrennstoffpreisPellets";
            this.textBoxHPeEGBrennstoffpreisPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGBrennstoffpreisPellets.TabIndex = 399;
            this.textBoxHPeEGBrennstoffpreisPellets.Testwert = null;
            this.textBoxHPeEGBrennstoffpreisPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGBrennstoffpreisPellets.TextStandard = null;
            // 
            // label217
            // 
            this.label217.Location = new System.Drawing.Point(306, 123);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(62, 20);
            this.label217.TabIndex = 400;
            this.label217.Text = "€/t";
            this.label217.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label218
            // 
            this.label218.Location = new System.Drawing.Point(8, 146);
            this.label218.Name = "label218";
            this.label218.Size = new System.Drawing.Size(212, 20);
            this.label218.TabIndex = 401;
            this.label218.Text = "CO2-Äquivalent:";
            this.label218.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGCO2ÄquivalentPellets
            // 
            this.textBoxHPeEGCO2ÄquivalentPellets.Fehlermeldung = null;
            this.textBoxHPeEGCO2ÄquivalentPellets.Location = new System.Drawing.Point(224, 146);
            this.textBoxHPeEGCO2ÄquivalentPellets.MaxValue = null;
            this.textBoxHPeEGCO2ÄquivalentPellets.MinValue = null;
            this.textBoxHPeEGCO2ÄquivalentPellets.Nachkommastellen = 0;
            this.textBoxHPeEGCO2ÄquivalentPellets.Name = "textBoxHPeEGCO2ÄquivalentPellets";
            this.textBoxHPeEGCO2ÄquivalentPellets.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGCO2ÄquivalentPellets.TabIndex = 402;
            this.textBoxHPeEGCO2ÄquivalentPellets.Testwert = null;
            this.textBoxHPeEGCO2ÄquivalentPellets.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGCO2ÄquivalentPellets.TextStandard = null;
            // 
            // label219
            // 
            this.label219.Location = new System.Drawing.Point(306, 146);
            this.label219.Name = "label219";
            this.label219.Size = new System.Drawing.Size(62, 20);
            this.label219.TabIndex = 403;
            this.label219.Text = "g/kWh";
            this.label219.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGCO2ÄquivalentPellets
            // 
            this.begründungstextHPeEGCO2ÄquivalentPellets.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGCO2ÄquivalentPellets.Enabled = false;
            this.begründungstextHPeEGCO2ÄquivalentPellets.Konext = "CO2ÄquivalentHPeEGPellets";
            this.begründungstextHPeEGCO2ÄquivalentPellets.Langtext = "CO2-Äquivalent Holzpellets";
            this.begründungstextHPeEGCO2ÄquivalentPellets.Location = new System.Drawing.Point(370, 146);
            this.begründungstextHPeEGCO2ÄquivalentPellets.Name = "begründungstextHPeEGCO2ÄquivalentPellets";
            this.begründungstextHPeEGCO2ÄquivalentPellets.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGCO2ÄquivalentPellets.TabIndex = 404;
            this.begründungstextHPeEGCO2ÄquivalentPellets.TabStop = false;
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(8, 169);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(212, 20);
            this.label220.TabIndex = 405;
            this.label220.Text = "Aschegehalt:";
            this.label220.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGAschegehalt
            // 
            this.textBoxHPeEGAschegehalt.Fehlermeldung = null;
            this.textBoxHPeEGAschegehalt.Location = new System.Drawing.Point(224, 169);
            this.textBoxHPeEGAschegehalt.MaxValue = null;
            this.textBoxHPeEGAschegehalt.MinValue = null;
            this.textBoxHPeEGAschegehalt.Nachkommastellen = 2;
            this.textBoxHPeEGAschegehalt.Name = "textBoxHPeEGAschegehalt";
            this.textBoxHPeEGAschegehalt.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGAschegehalt.TabIndex = 406;
            this.textBoxHPeEGAschegehalt.Testwert = null;
            this.textBoxHPeEGAschegehalt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGAschegehalt.TextStandard = null;
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(306, 169);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(62, 20);
            this.label221.TabIndex = 407;
            this.label221.Text = "%";
            this.label221.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGAschegehalt
            // 
            this.begründungstextHPeEGAschegehalt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGAschegehalt.Enabled = false;
            this.begründungstextHPeEGAschegehalt.Konext = "AschegehaltHPeEG";
            this.begründungstextHPeEGAschegehalt.Langtext = "Aschegehalt";
            this.begründungstextHPeEGAschegehalt.Location = new System.Drawing.Point(370, 169);
            this.begründungstextHPeEGAschegehalt.Name = "begründungstextHPeEGAschegehalt";
            this.begründungstextHPeEGAschegehalt.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGAschegehalt.TabIndex = 408;
            this.begründungstextHPeEGAschegehalt.TabStop = false;
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(8, 192);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(212, 20);
            this.label222.TabIndex = 409;
            this.label222.Text = "Aschemenge:";
            this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGAschemenge
            // 
            this.textBoxHPeEGAschemenge.Fehlermeldung = null;
            this.textBoxHPeEGAschemenge.Location = new System.Drawing.Point(224, 192);
            this.textBoxHPeEGAschemenge.MaxValue = null;
            this.textBoxHPeEGAschemenge.MinValue = null;
            this.textBoxHPeEGAschemenge.Nachkommastellen = 0;
            this.textBoxHPeEGAschemenge.Name = "textBoxHPeEGAschemenge";
            this.textBoxHPeEGAschemenge.Persistent = false;
            this.textBoxHPeEGAschemenge.ReadOnly = true;
            this.textBoxHPeEGAschemenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGAschemenge.TabIndex = 410;
            this.textBoxHPeEGAschemenge.TabStop = false;
            this.textBoxHPeEGAschemenge.Testwert = null;
            this.textBoxHPeEGAschemenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGAschemenge.TextStandard = null;
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(306, 192);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(62, 20);
            this.label223.TabIndex = 411;
            this.label223.Text = "kg/a";
            this.label223.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label224
            // 
            this.label224.Location = new System.Drawing.Point(8, 215);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(212, 20);
            this.label224.TabIndex = 412;
            this.label224.Text = "Jahrespelletverbrauch:";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxJahrespelletverbrauchHPeEG
            // 
            this.textBoxJahrespelletverbrauchHPeEG.Fehlermeldung = null;
            this.textBoxJahrespelletverbrauchHPeEG.Location = new System.Drawing.Point(224, 215);
            this.textBoxJahrespelletverbrauchHPeEG.MaxValue = null;
            this.textBoxJahrespelletverbrauchHPeEG.MinValue = null;
            this.textBoxJahrespelletverbrauchHPeEG.Nachkommastellen = 1;
            this.textBoxJahrespelletverbrauchHPeEG.Name = "textBoxJahrespelletverbrauchHPeEG";
            this.textBoxJahrespelletverbrauchHPeEG.Persistent = false;
            this.textBoxJahrespelletverbrauchHPeEG.ReadOnly = true;
            this.textBoxJahrespelletverbrauchHPeEG.Size = new System.Drawing.Size(80, 20);
            this.textBoxJahrespelletverbrauchHPeEG.TabIndex = 413;
            this.textBoxJahrespelletverbrauchHPeEG.TabStop = false;
            this.textBoxJahrespelletverbrauchHPeEG.Testwert = null;
            this.textBoxJahrespelletverbrauchHPeEG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxJahrespelletverbrauchHPeEG.TextStandard = null;
            // 
            // label225
            // 
            this.label225.Location = new System.Drawing.Point(306, 215);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(62, 20);
            this.label225.TabIndex = 414;
            this.label225.Text = "m³/a";
            this.label225.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeEGVWLager
            // 
            this.radioButtonHPeEGVWLager.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeEGVWLager.Name = "radioButtonHPeEGVWLager";
            this.radioButtonHPeEGVWLager.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeEGVWLager.TabIndex = 415;
            this.radioButtonHPeEGVWLager.Text = "V-/W-Lager";
            // 
            // radioButtonHPeEGGFKHochsilo
            // 
            this.radioButtonHPeEGGFKHochsilo.Location = new System.Drawing.Point(124, 16);
            this.radioButtonHPeEGGFKHochsilo.Name = "radioButtonHPeEGGFKHochsilo";
            this.radioButtonHPeEGGFKHochsilo.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeEGGFKHochsilo.TabIndex = 416;
            this.radioButtonHPeEGGFKHochsilo.Text = "GFK-Hochsilo";
            // 
            // radioButtonHPeEGGewebetank
            // 
            this.radioButtonHPeEGGewebetank.Location = new System.Drawing.Point(238, 16);
            this.radioButtonHPeEGGewebetank.Name = "radioButtonHPeEGGewebetank";
            this.radioButtonHPeEGGewebetank.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeEGGewebetank.TabIndex = 417;
            this.radioButtonHPeEGGewebetank.Text = "Gewebetank";
            // 
            // groupBoxHPeEGLagerbauart
            // 
            this.groupBoxHPeEGLagerbauart.Controls.Add(this.radioButtonHPeEGVWLager);
            this.groupBoxHPeEGLagerbauart.Controls.Add(this.radioButtonHPeEGGFKHochsilo);
            this.groupBoxHPeEGLagerbauart.Controls.Add(this.radioButtonHPeEGGewebetank);
            this.groupBoxHPeEGLagerbauart.Location = new System.Drawing.Point(12, 238);
            this.groupBoxHPeEGLagerbauart.Name = "groupBoxHPeEGLagerbauart";
            this.groupBoxHPeEGLagerbauart.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeEGLagerbauart.TabIndex = 418;
            this.groupBoxHPeEGLagerbauart.TabStop = false;
            this.groupBoxHPeEGLagerbauart.Text = "Lagerbauart";
            // 
            // label226
            // 
            this.label226.Location = new System.Drawing.Point(8, 284);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(212, 20);
            this.label226.TabIndex = 419;
            this.label226.Text = "Dauerbetriebstage:";
            this.label226.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGDauerbetriebstage
            // 
            this.textBoxHPeEGDauerbetriebstage.Fehlermeldung = null;
            this.textBoxHPeEGDauerbetriebstage.Location = new System.Drawing.Point(224, 284);
            this.textBoxHPeEGDauerbetriebstage.MaxValue = null;
            this.textBoxHPeEGDauerbetriebstage.MinValue = null;
            this.textBoxHPeEGDauerbetriebstage.Nachkommastellen = 0;
            this.textBoxHPeEGDauerbetriebstage.Name = "textBoxHPeEGDauerbetriebstage";
            this.textBoxHPeEGDauerbetriebstage.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGDauerbetriebstage.TabIndex = 420;
            this.textBoxHPeEGDauerbetriebstage.Testwert = null;
            this.textBoxHPeEGDauerbetriebstage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGDauerbetriebstage.TextStandard = null;
            // 
            // label227
            // 
            this.label227.Location = new System.Drawing.Point(306, 284);
            this.label227.Name = "label227";
            this.label227.Size = new System.Drawing.Size(62, 20);
            this.label227.TabIndex = 421;
            this.label227.Text = "d";
            this.label227.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGDauerbetrieb
            // 
            this.begründungstextHPeEGDauerbetrieb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGDauerbetrieb.Enabled = false;
            this.begründungstextHPeEGDauerbetrieb.Konext = "DauerbetriebHPeEG";
            this.begründungstextHPeEGDauerbetrieb.Langtext = "Dauerbetriebstage";
            this.begründungstextHPeEGDauerbetrieb.Location = new System.Drawing.Point(370, 284);
            this.begründungstextHPeEGDauerbetrieb.Name = "begründungstextHPeEGDauerbetrieb";
            this.begründungstextHPeEGDauerbetrieb.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGDauerbetrieb.TabIndex = 422;
            this.begründungstextHPeEGDauerbetrieb.TabStop = false;
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(8, 307);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(212, 20);
            this.label228.TabIndex = 423;
            this.label228.Text = "Erforderliche Lagermenge:";
            this.label228.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGLagermenge
            // 
            this.textBoxHPeEGLagermenge.Fehlermeldung = null;
            this.textBoxHPeEGLagermenge.Location = new System.Drawing.Point(224, 307);
            this.textBoxHPeEGLagermenge.MaxValue = null;
            this.textBoxHPeEGLagermenge.MinValue = null;
            this.textBoxHPeEGLagermenge.Nachkommastellen = 1;
            this.textBoxHPeEGLagermenge.Name = "textBoxHPeEGLagermenge";
            this.textBoxHPeEGLagermenge.Persistent = false;
            this.textBoxHPeEGLagermenge.ReadOnly = true;
            this.textBoxHPeEGLagermenge.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGLagermenge.TabIndex = 424;
            this.textBoxHPeEGLagermenge.TabStop = false;
            this.textBoxHPeEGLagermenge.Testwert = null;
            this.textBoxHPeEGLagermenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGLagermenge.TextStandard = null;
            // 
            // label229
            // 
            this.label229.Location = new System.Drawing.Point(306, 307);
            this.label229.Name = "label229";
            this.label229.Size = new System.Drawing.Size(62, 20);
            this.label229.TabIndex = 425;
            this.label229.Text = "m³";
            this.label229.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(8, 330);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(212, 20);
            this.label230.TabIndex = 426;
            this.label230.Text = "Transportschnecke We-1, Länge:";
            this.label230.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGSchneckenlängeWe1
            // 
            this.textBoxHPeEGSchneckenlängeWe1.Fehlermeldung = null;
            this.textBoxHPeEGSchneckenlängeWe1.Location = new System.Drawing.Point(224, 330);
            this.textBoxHPeEGSchneckenlängeWe1.MaxValue = null;
            this.textBoxHPeEGSchneckenlängeWe1.MinValue = null;
            this.textBoxHPeEGSchneckenlängeWe1.Nachkommastellen = 1;
            this.textBoxHPeEGSchneckenlängeWe1.Name = "textBoxHPeEGSchneckenlängeWe1";
            this.textBoxHPeEGSchneckenlängeWe1.Persistent = false;
            this.textBoxHPeEGSchneckenlängeWe1.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGSchneckenlängeWe1.TabIndex = 427;
            this.textBoxHPeEGSchneckenlängeWe1.Testwert = null;
            this.textBoxHPeEGSchneckenlängeWe1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGSchneckenlängeWe1.TextStandard = null;
            // 
            // label231
            // 
            this.label231.Location = new System.Drawing.Point(306, 330);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(62, 20);
            this.label231.TabIndex = 428;
            this.label231.Text = "m";
            this.label231.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label232
            // 
            this.label232.Location = new System.Drawing.Point(8, 353);
            this.label232.Name = "label232";
            this.label232.Size = new System.Drawing.Size(212, 20);
            this.label232.TabIndex = 429;
            this.label232.Text = "Transportschnecke We-2, Länge:";
            this.label232.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGSchneckenlängeWe2
            // 
            this.textBoxHPeEGSchneckenlängeWe2.Fehlermeldung = null;
            this.textBoxHPeEGSchneckenlängeWe2.Location = new System.Drawing.Point(224, 353);
            this.textBoxHPeEGSchneckenlängeWe2.MaxValue = null;
            this.textBoxHPeEGSchneckenlängeWe2.MinValue = null;
            this.textBoxHPeEGSchneckenlängeWe2.Nachkommastellen = 1;
            this.textBoxHPeEGSchneckenlängeWe2.Name = "textBoxHPeEGSchneckenlängeWe2";
            this.textBoxHPeEGSchneckenlängeWe2.Persistent = false;
            this.textBoxHPeEGSchneckenlängeWe2.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGSchneckenlängeWe2.TabIndex = 430;
            this.textBoxHPeEGSchneckenlängeWe2.Testwert = null;
            this.textBoxHPeEGSchneckenlängeWe2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGSchneckenlängeWe2.TextStandard = null;
            // 
            // label233
            // 
            this.label233.Location = new System.Drawing.Point(306, 353);
            this.label233.Name = "label233";
            this.label233.Size = new System.Drawing.Size(62, 20);
            this.label233.TabIndex = 431;
            this.label233.Text = "m";
            this.label233.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButtonHPeEGWVN
            // 
            this.radioButtonHPeEGWVN.Location = new System.Drawing.Point(10, 16);
            this.radioButtonHPeEGWVN.Name = "radioButtonHPeEGWVN";
            this.radioButtonHPeEGWVN.Size = new System.Drawing.Size(150, 20);
            this.radioButtonHPeEGWVN.TabIndex = 432;
            this.radioButtonHPeEGWVN.Text = "im Wärmeverteilnetz";
            // 
            // radioButtonHPeEGWEA
            // 
            this.radioButtonHPeEGWEA.Location = new System.Drawing.Point(164, 16);
            this.radioButtonHPeEGWEA.Name = "radioButtonHPeEGWEA";
            this.radioButtonHPeEGWEA.Size = new System.Drawing.Size(110, 20);
            this.radioButtonHPeEGWEA.TabIndex = 433;
            this.radioButtonHPeEGWEA.Text = "in der WEA";
            // 
            // groupBoxHPeEGWärmespeicher
            // 
            this.groupBoxHPeEGWärmespeicher.Controls.Add(this.radioButtonHPeEGWVN);
            this.groupBoxHPeEGWärmespeicher.Controls.Add(this.radioButtonHPeEGWEA);
            this.groupBoxHPeEGWärmespeicher.Location = new System.Drawing.Point(12, 376);
            this.groupBoxHPeEGWärmespeicher.Name = "groupBoxHPeEGWärmespeicher";
            this.groupBoxHPeEGWärmespeicher.Size = new System.Drawing.Size(466, 40);
            this.groupBoxHPeEGWärmespeicher.TabIndex = 434;
            this.groupBoxHPeEGWärmespeicher.TabStop = false;
            this.groupBoxHPeEGWärmespeicher.Text = "Wärmespeicher";
            // 
            // label234
            // 
            this.label234.Location = new System.Drawing.Point(8, 422);
            this.label234.Name = "label234";
            this.label234.Size = new System.Drawing.Size(212, 20);
            this.label234.TabIndex = 435;
            this.label234.Text = "Wärmespeicher, geplant:";
            this.label234.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGWVNgeplant
            // 
            this.textBoxHPeEGWVNgeplant.Fehlermeldung = null;
            this.textBoxHPeEGWVNgeplant.Location = new System.Drawing.Point(224, 422);
            this.textBoxHPeEGWVNgeplant.MaxValue = null;
            this.textBoxHPeEGWVNgeplant.MinValue = null;
            this.textBoxHPeEGWVNgeplant.Nachkommastellen = 1;
            this.textBoxHPeEGWVNgeplant.Name = "textBoxHPeEGWVNgeplant";
            this.textBoxHPeEGWVNgeplant.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGWVNgeplant.TabIndex = 436;
            this.textBoxHPeEGWVNgeplant.Testwert = null;
            this.textBoxHPeEGWVNgeplant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGWVNgeplant.TextStandard = null;
            // 
            // label235
            // 
            this.label235.Location = new System.Drawing.Point(306, 422);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(62, 20);
            this.label235.TabIndex = 437;
            this.label235.Text = "m³";
            this.label235.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGWärmespeicher
            // 
            this.begründungstextHPeEGWärmespeicher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGWärmespeicher.Enabled = false;
            this.begründungstextHPeEGWärmespeicher.Konext = "WärmespeicherHPeEG";
            this.begründungstextHPeEGWärmespeicher.Langtext = "Wärmespeicher";
            this.begründungstextHPeEGWärmespeicher.Location = new System.Drawing.Point(370, 422);
            this.begründungstextHPeEGWärmespeicher.Name = "begründungstextHPeEGWärmespeicher";
            this.begründungstextHPeEGWärmespeicher.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGWärmespeicher.TabIndex = 438;
            this.begründungstextHPeEGWärmespeicher.TabStop = false;
            // 
            // label236
            // 
            this.label236.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label236.Location = new System.Drawing.Point(488, 8);
            this.label236.Name = "label236";
            this.label236.Size = new System.Drawing.Size(300, 20);
            this.label236.TabIndex = 439;
            this.label236.Text = "Erdgas";
            this.label236.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label237
            // 
            this.label237.Location = new System.Drawing.Point(488, 31);
            this.label237.Name = "label237";
            this.label237.Size = new System.Drawing.Size(212, 20);
            this.label237.TabIndex = 440;
            this.label237.Text = "Heizwert:";
            this.label237.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGHeizwertErdgas
            // 
            this.textBoxHPeEGHeizwertErdgas.Fehlermeldung = null;
            this.textBoxHPeEGHeizwertErdgas.Location = new System.Drawing.Point(704, 31);
            this.textBoxHPeEGHeizwertErdgas.MaxValue = null;
            this.textBoxHPeEGHeizwertErdgas.MinValue = null;
            this.textBoxHPeEGHeizwertErdgas.Nachkommastellen = 2;
            this.textBoxHPeEGHeizwertErdgas.Name = "textBoxHPeEGHeizwertErdgas";
            this.textBoxHPeEGHeizwertErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGHeizwertErdgas.TabIndex = 441;
            this.textBoxHPeEGHeizwertErdgas.Testwert = null;
            this.textBoxHPeEGHeizwertErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGHeizwertErdgas.TextStandard = null;
            // 
            // label238
            // 
            this.label238.Location = new System.Drawing.Point(786, 31);
            this.label238.Name = "label238";
            this.label238.Size = new System.Drawing.Size(62, 20);
            this.label238.TabIndex = 442;
            this.label238.Text = "kWh/m³";
            this.label238.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label239
            // 
            this.label239.Location = new System.Drawing.Point(488, 54);
            this.label239.Name = "label239";
            this.label239.Size = new System.Drawing.Size(212, 20);
            this.label239.TabIndex = 443;
            this.label239.Text = "Brennwert:";
            this.label239.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGBrennwertErdgas
            // 
            this.textBoxHPeEGBrennwertErdgas.Fehlermeldung = null;
            this.textBoxHPeEGBrennwertErdgas.Location = new System.Drawing.Point(704, 54);
            this.textBoxHPeEGBrennwertErdgas.MaxValue = null;
            this.textBoxHPeEGBrennwertErdgas.MinValue = null;
            this.textBoxHPeEGBrennwertErdgas.Nachkommastellen = 2;
            this.textBoxHPeEGBrennwertErdgas.Name = "textBoxHPeEGBrennwertErdgas";
            this.textBoxHPeEGBrennwertErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGBrennwertErdgas.TabIndex = 444;
            this.textBoxHPeEGBrennwertErdgas.Testwert = null;
            this.textBoxHPeEGBrennwertErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGBrennwertErdgas.TextStandard = null;
            // 
            // label240
            // 
            this.label240.Location = new System.Drawing.Point(786, 54);
            this.label240.Name = "label240";
            this.label240.Size = new System.Drawing.Size(62, 20);
            this.label240.TabIndex = 445;
            this.label240.Text = "kWh/m³";
            this.label240.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label241
            // 
            this.label241.Location = new System.Drawing.Point(488, 77);
            this.label241.Name = "label241";
            this.label241.Size = new System.Drawing.Size(212, 20);
            this.label241.TabIndex = 446;
            this.label241.Text = "Jahresnutzungsgrad ohne BWT:";
            this.label241.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGJahresnutzungsgradOhneErdgas
            // 
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Fehlermeldung = null;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Location = new System.Drawing.Point(704, 77);
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.MaxValue = null;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.MinValue = null;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Nachkommastellen = 2;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Name = "textBoxHPeEGJahresnutzungsgradOhneErdgas";
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.TabIndex = 447;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.Testwert = null;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGJahresnutzungsgradOhneErdgas.TextStandard = null;
            // 
            // label242
            // 
            this.label242.Location = new System.Drawing.Point(488, 100);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(212, 20);
            this.label242.TabIndex = 448;
            this.label242.Text = "Jahresnutzungsgrad mit BWT:";
            this.label242.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGJahresnutzungsgradMitErdgas
            // 
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Fehlermeldung = null;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Location = new System.Drawing.Point(704, 100);
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.MaxValue = null;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.MinValue = null;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Nachkommastellen = 2;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Name = "textBoxHPeEGJahresnutzungsgradMitErdgas";
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.TabIndex = 449;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.Testwert = null;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGJahresnutzungsgradMitErdgas.TextStandard = null;
            // 
            // label243
            // 
            this.label243.Location = new System.Drawing.Point(488, 123);
            this.label243.Name = "label243";
            this.label243.Size = new System.Drawing.Size(212, 20);
            this.label243.TabIndex = 450;
            this.label243.Text = "CO2-Äquivalent:";
            this.label243.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGCO2ÄquivalentErdgas
            // 
            this.textBoxHPeEGCO2ÄquivalentErdgas.Fehlermeldung = null;
            this.textBoxHPeEGCO2ÄquivalentErdgas.Location = new System.Drawing.Point(704, 123);
            this.textBoxHPeEGCO2ÄquivalentErdgas.MaxValue = null;
            this.textBoxHPeEGCO2ÄquivalentErdgas.MinValue = null;
            this.textBoxHPeEGCO2ÄquivalentErdgas.Nachkommastellen = 0;
            this.textBoxHPeEGCO2ÄquivalentErdgas.Name = "textBoxHPeEGCO2ÄquivalentErdgas";
            this.textBoxHPeEGCO2ÄquivalentErdgas.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGCO2ÄquivalentErdgas.TabIndex = 451;
            this.textBoxHPeEGCO2ÄquivalentErdgas.Testwert = null;
            this.textBoxHPeEGCO2ÄquivalentErdgas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGCO2ÄquivalentErdgas.TextStandard = null;
            // 
            // label244
            // 
            this.label244.Location = new System.Drawing.Point(786, 123);
            this.label244.Name = "label244";
            this.label244.Size = new System.Drawing.Size(62, 20);
            this.label244.TabIndex = 452;
            this.label244.Text = "g/kWh";
            this.label244.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGCO2ÄquivalentErdgas
            // 
            this.begründungstextHPeEGCO2ÄquivalentErdgas.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Enabled = false;
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Konext = "CO2ÄquivalentHPeEGErdgas";
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Langtext = "CO2-Äquivalent Erdgas";
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Location = new System.Drawing.Point(850, 123);
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Name = "begründungstextHPeEGCO2ÄquivalentErdgas";
            this.begründungstextHPeEGCO2ÄquivalentErdgas.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGCO2ÄquivalentErdgas.TabIndex = 453;
            this.begründungstextHPeEGCO2ÄquivalentErdgas.TabStop = false;
            // 
            // label245
            // 
            this.label245.Location = new System.Drawing.Point(488, 146);
            this.label245.Name = "label245";
            this.label245.Size = new System.Drawing.Size(212, 20);
            this.label245.TabIndex = 454;
            this.label245.Text = "Arbeitspreis:";
            this.label245.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGArbeitspreis
            // 
            this.textBoxHPeEGArbeitspreis.Fehlermeldung = null;
            this.textBoxHPeEGArbeitspreis.Location = new System.Drawing.Point(704, 146);
            this.textBoxHPeEGArbeitspreis.MaxValue = null;
            this.textBoxHPeEGArbeitspreis.MinValue = null;
            this.textBoxHPeEGArbeitspreis.Nachkommastellen = 4;
            this.textBoxHPeEGArbeitspreis.Name = "textBoxHPeEGArbeitspreis";
            this.textBoxHPeEGArbeitspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGArbeitspreis.TabIndex = 455;
            this.textBoxHPeEGArbeitspreis.Testwert = null;
            this.textBoxHPeEGArbeitspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGArbeitspreis.TextStandard = null;
            // 
            // label246
            // 
            this.label246.Location = new System.Drawing.Point(786, 146);
            this.label246.Name = "label246";
            this.label246.Size = new System.Drawing.Size(62, 20);
            this.label246.TabIndex = 456;
            this.label246.Text = "€/kWh";
            this.label246.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label247
            // 
            this.label247.Location = new System.Drawing.Point(488, 169);
            this.label247.Name = "label247";
            this.label247.Size = new System.Drawing.Size(212, 20);
            this.label247.TabIndex = 457;
            this.label247.Text = "Grundpreis:";
            this.label247.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGGrundpreis
            // 
            this.textBoxHPeEGGrundpreis.Fehlermeldung = null;
            this.textBoxHPeEGGrundpreis.Location = new System.Drawing.Point(704, 169);
            this.textBoxHPeEGGrundpreis.MaxValue = null;
            this.textBoxHPeEGGrundpreis.MinValue = null;
            this.textBoxHPeEGGrundpreis.Nachkommastellen = 2;
            this.textBoxHPeEGGrundpreis.Name = "textBoxHPeEGGrundpreis";
            this.textBoxHPeEGGrundpreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGGrundpreis.TabIndex = 458;
            this.textBoxHPeEGGrundpreis.Testwert = null;
            this.textBoxHPeEGGrundpreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGGrundpreis.TextStandard = null;
            // 
            // label248
            // 
            this.label248.Location = new System.Drawing.Point(786, 169);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(62, 20);
            this.label248.TabIndex = 459;
            this.label248.Text = "€/a";
            this.label248.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label249
            // 
            this.label249.Location = new System.Drawing.Point(488, 192);
            this.label249.Name = "label249";
            this.label249.Size = new System.Drawing.Size(212, 20);
            this.label249.TabIndex = 460;
            this.label249.Text = "Leistungspreis:";
            this.label249.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGLeistungspreis
            // 
            this.textBoxHPeEGLeistungspreis.Fehlermeldung = null;
            this.textBoxHPeEGLeistungspreis.Location = new System.Drawing.Point(704, 192);
            this.textBoxHPeEGLeistungspreis.MaxValue = null;
            this.textBoxHPeEGLeistungspreis.MinValue = null;
            this.textBoxHPeEGLeistungspreis.Nachkommastellen = 2;
            this.textBoxHPeEGLeistungspreis.Name = "textBoxHPeEGLeistungspreis";
            this.textBoxHPeEGLeistungspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGLeistungspreis.TabIndex = 461;
            this.textBoxHPeEGLeistungspreis.Testwert = null;
            this.textBoxHPeEGLeistungspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGLeistungspreis.TextStandard = null;
            // 
            // label250
            // 
            this.label250.Location = new System.Drawing.Point(786, 192);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(62, 20);
            this.label250.TabIndex = 462;
            this.label250.Text = "€/(kWh/d)";
            this.label250.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label251
            // 
            this.label251.Location = new System.Drawing.Point(488, 215);
            this.label251.Name = "label251";
            this.label251.Size = new System.Drawing.Size(212, 20);
            this.label251.TabIndex = 463;
            this.label251.Text = "Q(h,d):";
            this.label251.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGQhd
            // 
            this.textBoxHPeEGQhd.Fehlermeldung = null;
            this.textBoxHPeEGQhd.Location = new System.Drawing.Point(704, 215);
            this.textBoxHPeEGQhd.MaxValue = null;
            this.textBoxHPeEGQhd.MinValue = null;
            this.textBoxHPeEGQhd.Nachkommastellen = 2;
            this.textBoxHPeEGQhd.Name = "textBoxHPeEGQhd";
            this.textBoxHPeEGQhd.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGQhd.TabIndex = 464;
            this.textBoxHPeEGQhd.Testwert = null;
            this.textBoxHPeEGQhd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGQhd.TextStandard = null;
            // 
            // label252
            // 
            this.label252.Location = new System.Drawing.Point(786, 215);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(62, 20);
            this.label252.TabIndex = 465;
            this.label252.Text = "kWh/d";
            this.label252.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label253
            // 
            this.label253.Location = new System.Drawing.Point(488, 238);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(212, 20);
            this.label253.TabIndex = 466;
            this.label253.Text = "Messpreis:";
            this.label253.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGMesspreis
            // 
            this.textBoxHPeEGMesspreis.Fehlermeldung = null;
            this.textBoxHPeEGMesspreis.Location = new System.Drawing.Point(704, 238);
            this.textBoxHPeEGMesspreis.MaxValue = null;
            this.textBoxHPeEGMesspreis.MinValue = null;
            this.textBoxHPeEGMesspreis.Nachkommastellen = 2;
            this.textBoxHPeEGMesspreis.Name = "textBoxHPeEGMesspreis";
            this.textBoxHPeEGMesspreis.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGMesspreis.TabIndex = 467;
            this.textBoxHPeEGMesspreis.Testwert = null;
            this.textBoxHPeEGMesspreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGMesspreis.TextStandard = null;
            // 
            // label254
            // 
            this.label254.Location = new System.Drawing.Point(786, 238);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(62, 20);
            this.label254.TabIndex = 468;
            this.label254.Text = "€/a";
            this.label254.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label255
            // 
            this.label255.Location = new System.Drawing.Point(488, 261);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(212, 20);
            this.label255.TabIndex = 469;
            this.label255.Text = "Baukostenzuschuss:";
            this.label255.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGBaukostenzuschuss
            // 
            this.textBoxHPeEGBaukostenzuschuss.Fehlermeldung = null;
            this.textBoxHPeEGBaukostenzuschuss.Location = new System.Drawing.Point(704, 261);
            this.textBoxHPeEGBaukostenzuschuss.MaxValue = null;
            this.textBoxHPeEGBaukostenzuschuss.MinValue = null;
            this.textBoxHPeEGBaukostenzuschuss.Nachkommastellen = 2;
            this.textBoxHPeEGBaukostenzuschuss.Name = "textBoxHPeEGBaukostenzuschuss";
            this.textBoxHPeEGBaukostenzuschuss.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGBaukostenzuschuss.TabIndex = 470;
            this.textBoxHPeEGBaukostenzuschuss.Testwert = null;
            this.textBoxHPeEGBaukostenzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGBaukostenzuschuss.TextStandard = null;
            // 
            // label256
            // 
            this.label256.Location = new System.Drawing.Point(786, 261);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(62, 20);
            this.label256.TabIndex = 471;
            this.label256.Text = "€";
            this.label256.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label257
            // 
            this.label257.Location = new System.Drawing.Point(488, 284);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(212, 20);
            this.label257.TabIndex = 472;
            this.label257.Text = "Hausanschlusskosten:";
            this.label257.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGHausanschlusskosten
            // 
            this.textBoxHPeEGHausanschlusskosten.Fehlermeldung = null;
            this.textBoxHPeEGHausanschlusskosten.Location = new System.Drawing.Point(704, 284);
            this.textBoxHPeEGHausanschlusskosten.MaxValue = null;
            this.textBoxHPeEGHausanschlusskosten.MinValue = null;
            this.textBoxHPeEGHausanschlusskosten.Nachkommastellen = 2;
            this.textBoxHPeEGHausanschlusskosten.Name = "textBoxHPeEGHausanschlusskosten";
            this.textBoxHPeEGHausanschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGHausanschlusskosten.TabIndex = 473;
            this.textBoxHPeEGHausanschlusskosten.Testwert = null;
            this.textBoxHPeEGHausanschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGHausanschlusskosten.TextStandard = null;
            // 
            // label258
            // 
            this.label258.Location = new System.Drawing.Point(786, 284);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(62, 20);
            this.label258.TabIndex = 474;
            this.label258.Text = "€";
            this.label258.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label259
            // 
            this.label259.Location = new System.Drawing.Point(488, 307);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(212, 20);
            this.label259.TabIndex = 475;
            this.label259.Text = "Anschlusskosten gesamt:";
            this.label259.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGAnschlusskosten
            // 
            this.textBoxHPeEGAnschlusskosten.Fehlermeldung = null;
            this.textBoxHPeEGAnschlusskosten.Location = new System.Drawing.Point(704, 307);
            this.textBoxHPeEGAnschlusskosten.MaxValue = null;
            this.textBoxHPeEGAnschlusskosten.MinValue = null;
            this.textBoxHPeEGAnschlusskosten.Nachkommastellen = 2;
            this.textBoxHPeEGAnschlusskosten.Name = "textBoxHPeEGAnschlusskosten";
            this.textBoxHPeEGAnschlusskosten.Persistent = false;
            this.textBoxHPeEGAnschlusskosten.ReadOnly = true;
            this.textBoxHPeEGAnschlusskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGAnschlusskosten.TabIndex = 476;
            this.textBoxHPeEGAnschlusskosten.TabStop = false;
            this.textBoxHPeEGAnschlusskosten.Testwert = null;
            this.textBoxHPeEGAnschlusskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGAnschlusskosten.TextStandard = null;
            // 
            // label260
            // 
            this.label260.Location = new System.Drawing.Point(786, 307);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(62, 20);
            this.label260.TabIndex = 477;
            this.label260.Text = "€";
            this.label260.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label261
            // 
            this.label261.Location = new System.Drawing.Point(488, 330);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(212, 20);
            this.label261.TabIndex = 478;
            this.label261.Text = "Verwaltungskosten:";
            this.label261.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHPeEGVerwaltungskosten
            // 
            this.textBoxHPeEGVerwaltungskosten.Fehlermeldung = null;
            this.textBoxHPeEGVerwaltungskosten.Location = new System.Drawing.Point(704, 330);
            this.textBoxHPeEGVerwaltungskosten.MaxValue = null;
            this.textBoxHPeEGVerwaltungskosten.MinValue = null;
            this.textBoxHPeEGVerwaltungskosten.Nachkommastellen = 1;
            this.textBoxHPeEGVerwaltungskosten.Name = "textBoxHPeEGVerwaltungskosten";
            this.textBoxHPeEGVerwaltungskosten.Size = new System.Drawing.Size(80, 20);
            this.textBoxHPeEGVerwaltungskosten.TabIndex = 479;
            this.textBoxHPeEGVerwaltungskosten.Testwert = null;
            this.textBoxHPeEGVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHPeEGVerwaltungskosten.TextStandard = null;
            // 
            // label262
            // 
            this.label262.Location = new System.Drawing.Point(786, 330);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(62, 20);
            this.label262.TabIndex = 480;
            this.label262.Text = "%";
            this.label262.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHPeEGVerwaltungskosten
            // 
            this.begründungstextHPeEGVerwaltungskosten.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHPeEGVerwaltungskosten.Enabled = false;
            this.begründungstextHPeEGVerwaltungskosten.Konext = "VerwaltungskostenHPeEG";
            this.begründungstextHPeEGVerwaltungskosten.Langtext = "Verwaltungskosten";
            this.begründungstextHPeEGVerwaltungskosten.Location = new System.Drawing.Point(850, 330);
            this.begründungstextHPeEGVerwaltungskosten.Name = "begründungstextHPeEGVerwaltungskosten";
            this.begründungstextHPeEGVerwaltungskosten.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHPeEGVerwaltungskosten.TabIndex = 481;
            this.begründungstextHPeEGVerwaltungskosten.TabStop = false;
            // 
            // buttonHPeEGMehrkosten
            // 
            this.buttonHPeEGMehrkosten.Location = new System.Drawing.Point(704, 353);
            this.buttonHPeEGMehrkosten.Name = "buttonHPeEGMehrkosten";
            this.buttonHPeEGMehrkosten.Size = new System.Drawing.Size(210, 22);
            this.buttonHPeEGMehrkosten.TabIndex = 482;
            this.buttonHPeEGMehrkosten.Text = "Mehrkosten Brennwerttechnik";
            this.buttonHPeEGMehrkosten.Click += new System.EventHandler(this.buttonHPeEGMehrkosten_Click);
            // 
            // tabPageHPeEG
            // 
            this.tabPageHPeEG.Controls.Add(this.checkBoxHPeEGignore);
            this.tabPageHPeEG.Controls.Add(this.label210);
            this.tabPageHPeEG.Controls.Add(this.label211);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGHeizwertPellets);
            this.tabPageHPeEG.Controls.Add(this.label212);
            this.tabPageHPeEG.Controls.Add(this.label213);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGJahresnutzungsgradOhnePellets);
            this.tabPageHPeEG.Controls.Add(this.label214);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGSchüttdichte);
            this.tabPageHPeEG.Controls.Add(this.label215);
            this.tabPageHPeEG.Controls.Add(this.label216);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGBrennstoffpreisPellets);
            this.tabPageHPeEG.Controls.Add(this.label217);
            this.tabPageHPeEG.Controls.Add(this.label218);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGCO2ÄquivalentPellets);
            this.tabPageHPeEG.Controls.Add(this.label219);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGCO2ÄquivalentPellets);
            this.tabPageHPeEG.Controls.Add(this.label220);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGAschegehalt);
            this.tabPageHPeEG.Controls.Add(this.label221);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGAschegehalt);
            this.tabPageHPeEG.Controls.Add(this.label222);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGAschemenge);
            this.tabPageHPeEG.Controls.Add(this.label223);
            this.tabPageHPeEG.Controls.Add(this.label224);
            this.tabPageHPeEG.Controls.Add(this.textBoxJahrespelletverbrauchHPeEG);
            this.tabPageHPeEG.Controls.Add(this.label225);
            this.tabPageHPeEG.Controls.Add(this.groupBoxHPeEGLagerbauart);
            this.tabPageHPeEG.Controls.Add(this.label226);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGDauerbetriebstage);
            this.tabPageHPeEG.Controls.Add(this.label227);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGDauerbetrieb);
            this.tabPageHPeEG.Controls.Add(this.label228);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGLagermenge);
            this.tabPageHPeEG.Controls.Add(this.label229);
            this.tabPageHPeEG.Controls.Add(this.label230);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGSchneckenlängeWe1);
            this.tabPageHPeEG.Controls.Add(this.label231);
            this.tabPageHPeEG.Controls.Add(this.label232);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGSchneckenlängeWe2);
            this.tabPageHPeEG.Controls.Add(this.label233);
            this.tabPageHPeEG.Controls.Add(this.groupBoxHPeEGWärmespeicher);
            this.tabPageHPeEG.Controls.Add(this.label234);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGWVNgeplant);
            this.tabPageHPeEG.Controls.Add(this.label235);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGWärmespeicher);
            this.tabPageHPeEG.Controls.Add(this.label236);
            this.tabPageHPeEG.Controls.Add(this.label237);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGHeizwertErdgas);
            this.tabPageHPeEG.Controls.Add(this.label238);
            this.tabPageHPeEG.Controls.Add(this.label239);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGBrennwertErdgas);
            this.tabPageHPeEG.Controls.Add(this.label240);
            this.tabPageHPeEG.Controls.Add(this.label241);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGJahresnutzungsgradOhneErdgas);
            this.tabPageHPeEG.Controls.Add(this.label242);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGJahresnutzungsgradMitErdgas);
            this.tabPageHPeEG.Controls.Add(this.label243);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGCO2ÄquivalentErdgas);
            this.tabPageHPeEG.Controls.Add(this.label244);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGCO2ÄquivalentErdgas);
            this.tabPageHPeEG.Controls.Add(this.label245);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGArbeitspreis);
            this.tabPageHPeEG.Controls.Add(this.label246);
            this.tabPageHPeEG.Controls.Add(this.label247);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGGrundpreis);
            this.tabPageHPeEG.Controls.Add(this.label248);
            this.tabPageHPeEG.Controls.Add(this.label249);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGLeistungspreis);
            this.tabPageHPeEG.Controls.Add(this.label250);
            this.tabPageHPeEG.Controls.Add(this.label251);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGQhd);
            this.tabPageHPeEG.Controls.Add(this.label252);
            this.tabPageHPeEG.Controls.Add(this.label253);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGMesspreis);
            this.tabPageHPeEG.Controls.Add(this.label254);
            this.tabPageHPeEG.Controls.Add(this.label255);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGBaukostenzuschuss);
            this.tabPageHPeEG.Controls.Add(this.label256);
            this.tabPageHPeEG.Controls.Add(this.label257);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGHausanschlusskosten);
            this.tabPageHPeEG.Controls.Add(this.label258);
            this.tabPageHPeEG.Controls.Add(this.label259);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGAnschlusskosten);
            this.tabPageHPeEG.Controls.Add(this.label260);
            this.tabPageHPeEG.Controls.Add(this.label261);
            this.tabPageHPeEG.Controls.Add(this.textBoxHPeEGVerwaltungskosten);
            this.tabPageHPeEG.Controls.Add(this.label262);
            this.tabPageHPeEG.Controls.Add(this.begründungstextHPeEGVerwaltungskosten);
            this.tabPageHPeEG.Controls.Add(this.buttonHPeEGMehrkosten);
            this.tabPageHPeEG.Location = new System.Drawing.Point(4, 22);
            this.tabPageHPeEG.Name = "tabPageHPeEG";
            this.tabPageHPeEG.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHPeEG.Size = new System.Drawing.Size(968, 514);
            this.tabPageHPeEG.TabIndex = 483;
            this.tabPageHPeEG.Text = "Bivalent Holzpellets/Erdgas";
            this.tabPageHPeEG.UseVisualStyleBackColor = true;
            // 
            // alarmBalken1
            // 
            this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.alarmBalken1.BackColor = System.Drawing.Color.Red;
            this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken1.CausesValidation = false;
            this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.alarmBalken1.ForeColor = System.Drawing.Color.White;
            this.alarmBalken1.Location = new System.Drawing.Point(9, 572);
            this.alarmBalken1.Multiline = true;
            this.alarmBalken1.Name = "alarmBalken1";
            this.alarmBalken1.ReadOnly = true;
            this.alarmBalken1.Size = new System.Drawing.Size(976, 18);
            this.alarmBalken1.TabIndex = 484;
            this.alarmBalken1.TabStop = false;
            this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken1.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(895, 600);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // InlayEnergieträger
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.alarmBalken1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayEnergieträger";
            this.Load += new System.EventHandler(this.InlayEnergieträger_Load);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.alarmBalken1, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
            this.groupBoxHPeEGWärmespeicher.ResumeLayout(false);
            this.groupBoxHPeEGWärmespeicher.PerformLayout();
            this.groupBoxHPeEGLagerbauart.ResumeLayout(false);
            this.groupBoxHPeEGLagerbauart.PerformLayout();
            this.tabPageHPeEG.ResumeLayout(false);
            this.tabPageHPeEG.PerformLayout();
            this.groupBoxHPeHELLagerart.ResumeLayout(false);
            this.groupBoxHPeHELLagerart.PerformLayout();
            this.groupBoxHPeHELWärmespeicher.ResumeLayout(false);
            this.groupBoxHPeHELWärmespeicher.PerformLayout();
            this.groupBoxHPeHELLagerbauart.ResumeLayout(false);
            this.groupBoxHPeHELLagerbauart.PerformLayout();
            this.tabPageHPeHEL.ResumeLayout(false);
            this.tabPageHPeHEL.PerformLayout();
            this.groupBoxHPeWärmespeicher.ResumeLayout(false);
            this.groupBoxHPeWärmespeicher.PerformLayout();
            this.groupBoxHPeLagerbauart.ResumeLayout(false);
            this.groupBoxHPeLagerbauart.PerformLayout();
            this.tabPageHPe.ResumeLayout(false);
            this.tabPageHPe.PerformLayout();
            this.groupBoxFWAnschlussart.ResumeLayout(false);
            this.groupBoxFWAnschlussart.PerformLayout();
            this.tabPageFW.ResumeLayout(false);
            this.tabPageFW.PerformLayout();
            this.groupBoxKO1Lagerart.ResumeLayout(false);
            this.groupBoxKO1Lagerart.PerformLayout();
            this.tabPageKO1.ResumeLayout(false);
            this.tabPageKO1.PerformLayout();
            this.tabPageEG.ResumeLayout(false);
            this.tabPageEG.PerformLayout();
            this.groupBoxHELLagerart.ResumeLayout(false);
            this.groupBoxHELLagerart.PerformLayout();
            this.tabPageHEL.ResumeLayout(false);
            this.tabPageHEL.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageHEL;
        private System.Windows.Forms.CheckBox checkBoxHELignore;
        private System.Windows.Forms.Label label1;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELHeizwert;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELohne;
        private System.Windows.Forms.Label label4;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBrennstoffpreisHeizöl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELCO2ÄquivalentHeizöl;
        private System.Windows.Forms.Label label7;
        private Alterel.Gui.Elements.Begründungstext begründungstextHELCO2Äquivalent;
        private System.Windows.Forms.Label label8;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELVerwaltungskosten;
        private System.Windows.Forms.Label label9;
        private Alterel.Gui.Elements.Begründungstext begründungstextHELVerwaltungskosten;
        private System.Windows.Forms.Button buttonHELBetriebskosten;
        private System.Windows.Forms.Button buttonHELMehrkosten;
        private System.Windows.Forms.GroupBox groupBoxHELLagerart;
        private System.Windows.Forms.RadioButton radioButtonHELOberirdisch;
        private System.Windows.Forms.RadioButton radioButtonHELUnterirdisch;
        private System.Windows.Forms.Label label10;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELVorgabe;
        private System.Windows.Forms.Label label11;
        private Alterel.Gui.Elements.Begründungstext begründungstextHELVorgabe;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxHELLagerkapazität;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBerechnung;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox checkBoxHELVorhanden;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxHELManuelleLagerkapazität;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHeizwertHeizöl2ndDefault;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELCO2Äquivalent2ndDefault;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBrennstoffpreis2ndDefault;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabPageEG;
        private System.Windows.Forms.CheckBox checkBoxEGignore;
        private System.Windows.Forms.Label label25;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGHeizwert;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBrennwert;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGTemperatur;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGÜberdruck;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGohne;
        private System.Windows.Forms.Label label34;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGmit;
        private System.Windows.Forms.Label label35;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGCO2ÄquivalentErdgas;
        private System.Windows.Forms.Label label36;
        private Alterel.Gui.Elements.Begründungstext begründungstextEGCO2Äquivalent;
        private System.Windows.Forms.Label label37;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGVerwaltungskosten;
        private System.Windows.Forms.Label label38;
        private Alterel.Gui.Elements.Begründungstext begründungstextEGVerwaltungskosten;
        private System.Windows.Forms.Button buttonEGBetriebskosten;
        private System.Windows.Forms.Button buttonEGMehrkosten;
        private System.Windows.Forms.Label label39;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGArbeitspreis;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGGrundpreis;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGLeistungspreis;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGQhd;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGMesspreis;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBaukostenzuschuss;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGHausanschlusskosten;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGAnschlusskosten;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHeizwertErdgas2ndDefault;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBrennwertErdgas2ndDefault;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxCO2Erdgas2ndDefault;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGArbeitspreis2ndDefault;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TabPage tabPageKO1;
        private System.Windows.Forms.CheckBox checkBoxKO1ignore;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1Heizwert;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1ohne;
        private System.Windows.Forms.Label label68;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1Anteil;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1BrennstoffpreisHeizöl;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOCO2ÄquivalentHeizöl;
        private System.Windows.Forms.Label label73;
        private Alterel.Gui.Elements.Begründungstext begründungstextKO1CO2Äquivalent;
        private System.Windows.Forms.GroupBox groupBoxKO1Lagerart;
        private System.Windows.Forms.RadioButton radioButtonKO1Oberirdisch;
        private System.Windows.Forms.RadioButton radioButtonKO1Unterirdisch;
        private System.Windows.Forms.Label label74;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1Vorgabe;
        private System.Windows.Forms.Label label75;
        private Alterel.Gui.Elements.Begründungstext begründungstextKOVorgabe;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.TextBox textBoxKO1Lagerkapazität;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO1Berechnung;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.CheckBox checkBoxKO1Vorhanden;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBoxKO1ManuelleLagerkapazität;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button buttonKOBetriebskosten;
        private System.Windows.Forms.Button buttonKOMehrkosten;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Heizwert;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Brennwert;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Temperatur;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Überdruck;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2ohne;
        private System.Windows.Forms.Label label92;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2mit;
        private System.Windows.Forms.Label label93;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOCO2ÄquivalentErdgas;
        private System.Windows.Forms.Label label94;
        private Alterel.Gui.Elements.Begründungstext begründungstextKO2CO2Äquivalent;
        private System.Windows.Forms.Label label95;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Arbeitspreis;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOGrundpreis;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Leistungspreis;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Qhd;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Messpreis;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Baukostenzuschuss;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Hausanschlusskosten;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Anschlusskosten;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKO2Verwaltungskosten;
        private System.Windows.Forms.Label label112;
        private Alterel.Gui.Elements.Begründungstext begründungstextKOVerwaltungskosten;
        private System.Windows.Forms.TabPage tabPageFW;
        private System.Windows.Forms.CheckBox checkBoxFWIgnore;
        private System.Windows.Forms.GroupBox groupBoxFWAnschlussart;
        private System.Windows.Forms.RadioButton radioButtonFWDirekt;
        private System.Windows.Forms.RadioButton radioButtonFWIndirekt;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.ComboBox comboBoxWTAnzahl;
        private System.Windows.Forms.Label label114;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWohne;
        private System.Windows.Forms.Label label115;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWCO2ÄquivalentFernwärme;
        private System.Windows.Forms.Label label116;
        private Alterel.Gui.Elements.Begründungstext begründungstextFWCO2Äquivalent;
        private System.Windows.Forms.Label label117;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWVerwaltungskosten;
        private System.Windows.Forms.Label label118;
        private Alterel.Gui.Elements.Begründungstext begründungstextFWVerwaltungskosten;
        private System.Windows.Forms.Label label119;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWDatenpunkteHZ;
        private Alterel.Gui.Elements.Begründungstext begründungstextFWDatenpunktkosten;
        private System.Windows.Forms.Label label120;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWDatenpunkteZA;
        private System.Windows.Forms.Button buttonFWBetriebskosten;
        private System.Windows.Forms.Label label121;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWArbeitspreis;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWGrundpreis;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWMesspreis;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBaukostenzuschuss;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWHausanschlusskosten;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWAnschlusskosten;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TabPage tabPageHPe;
        private System.Windows.Forms.CheckBox checkBoxHPeIgnore;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHeizwertPellets;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahresnutzungsgradOhnePelletsHPe;
        private System.Windows.Forms.Label label137;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeSchüttdichte;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBrennstoffpreisPellets;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeCO2ÄquivalentPellets;
        private System.Windows.Forms.Label label142;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeCO2Äquivalent;
        private System.Windows.Forms.Label label143;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeAschegehalt;
        private System.Windows.Forms.Label label144;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeAschegehalt;
        private System.Windows.Forms.Label label145;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeAschemenge;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahrespelletverbrauchHPe;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.GroupBox groupBoxHPeLagerbauart;
        private System.Windows.Forms.RadioButton radioButtonHPeVWLager;
        private System.Windows.Forms.RadioButton radioButtonHPeGFKHochsilo;
        private System.Windows.Forms.RadioButton radioButtonHPeGewebetank;
        private System.Windows.Forms.Label label149;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeDauerbetriebstage;
        private System.Windows.Forms.Label label150;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeDauerbetrieb;
        private System.Windows.Forms.Label label151;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagermenge;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeSchneckenlängeWe1;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeSchneckenlängeWe2;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.GroupBox groupBoxHPeWärmespeicher;
        private System.Windows.Forms.RadioButton radioButtonHPeWVN;
        private System.Windows.Forms.RadioButton radioButtonHPeWEA;
        private System.Windows.Forms.Label label157;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeWVNgeplant;
        private System.Windows.Forms.Label label158;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeWärmespeicher;
        private System.Windows.Forms.Label label159;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeVerwaltungskosten;
        private System.Windows.Forms.Label label160;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeVerwaltungskosten;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHeizwertPellets2ndDefault;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label164;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeCO2Äquivalent2ndDefault;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label166;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBrennstoffpreis2ndDefault;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.TabPage tabPageHPeHEL;
        private System.Windows.Forms.CheckBox checkBoxHPeHELignore;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELHeizwertPellets;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label171;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahresnutzungsgradOhnePelletsHPeHEL;
        private System.Windows.Forms.Label label172;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELSchüttdichte;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.Label label174;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBrennstoffpreisPellets;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Label label176;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELCO2ÄquivalentPellets;
        private System.Windows.Forms.Label label177;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELCO2ÄquivalentPellets;
        private System.Windows.Forms.Label label178;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELAschegehalt;
        private System.Windows.Forms.Label label179;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELAschegehalt;
        private System.Windows.Forms.Label label180;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELAschemenge;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahrespelletverbrauchHPeHEL;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.GroupBox groupBoxHPeHELLagerbauart;
        private System.Windows.Forms.RadioButton radioButtonHPeHELVWLager;
        private System.Windows.Forms.RadioButton radioButtonHPeHELGFKHochsilo;
        private System.Windows.Forms.RadioButton radioButtonHPeHELGewebetank;
        private System.Windows.Forms.Label label184;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELDauerbetriebstage;
        private System.Windows.Forms.Label label185;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELDauerbetrieb;
        private System.Windows.Forms.Label label186;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagermenge;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELSchneckenlängeWe1;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label190;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELSchneckenlängeWe2;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.GroupBox groupBoxHPeHELWärmespeicher;
        private System.Windows.Forms.RadioButton radioButtonHPeHELWVN;
        private System.Windows.Forms.RadioButton radioButtonHPeHELWEA;
        private System.Windows.Forms.Label label192;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELWVNgeplant;
        private System.Windows.Forms.Label label193;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELWärmespeicher;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.Label label195;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELHeizwertHeizöl;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label label197;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahresnutzungsgradOhneHeizölHPeHEL;
        private System.Windows.Forms.Label label198;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBrennstoffpreisHeizöl;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.Label label200;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELCO2ÄquivalentHeizöl;
        private System.Windows.Forms.Label label201;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELCO2ÄquivalentHeizöl;
        private System.Windows.Forms.GroupBox groupBoxHPeHELLagerart;
        private System.Windows.Forms.RadioButton radioButtonHPeHELOberirdisch;
        private System.Windows.Forms.RadioButton radioButtonHPeHELUnterirdisch;
        private System.Windows.Forms.Label label202;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLagervorgabeHPeHEL;
        private System.Windows.Forms.Label label203;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELVorgabe;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.TextBox textBoxLagerkapazitätHPeHEL;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label206;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBerechneterLagerbedarfHPeHEL;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Label label208;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELVerwaltungskosten;
        private System.Windows.Forms.Label label209;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeHELVerwaltungskosten;
        private System.Windows.Forms.TabPage tabPageHPeEG;
        private System.Windows.Forms.CheckBox checkBoxHPeEGignore;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.Label label211;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGHeizwertPellets;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label213;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGJahresnutzungsgradOhnePellets;
        private System.Windows.Forms.Label label214;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGSchüttdichte;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label216;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBrennstoffpreisPellets;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.Label label218;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGCO2ÄquivalentPellets;
        private System.Windows.Forms.Label label219;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGCO2ÄquivalentPellets;
        private System.Windows.Forms.Label label220;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGAschegehalt;
        private System.Windows.Forms.Label label221;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGAschegehalt;
        private System.Windows.Forms.Label label222;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGAschemenge;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Label label224;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxJahrespelletverbrauchHPeEG;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.GroupBox groupBoxHPeEGLagerbauart;
        private System.Windows.Forms.RadioButton radioButtonHPeEGVWLager;
        private System.Windows.Forms.RadioButton radioButtonHPeEGGFKHochsilo;
        private System.Windows.Forms.RadioButton radioButtonHPeEGGewebetank;
        private System.Windows.Forms.Label label226;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGDauerbetriebstage;
        private System.Windows.Forms.Label label227;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGDauerbetrieb;
        private System.Windows.Forms.Label label228;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagermenge;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.Label label230;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGSchneckenlängeWe1;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.Label label232;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGSchneckenlängeWe2;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.GroupBox groupBoxHPeEGWärmespeicher;
        private System.Windows.Forms.RadioButton radioButtonHPeEGWVN;
        private System.Windows.Forms.RadioButton radioButtonHPeEGWEA;
        private System.Windows.Forms.Label label234;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGWVNgeplant;
        private System.Windows.Forms.Label label235;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGWärmespeicher;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.Label label237;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGHeizwertErdgas;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.Label label239;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBrennwertErdgas;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.Label label241;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGJahresnutzungsgradOhneErdgas;
        private System.Windows.Forms.Label label242;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGJahresnutzungsgradMitErdgas;
        private System.Windows.Forms.Label label243;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGCO2ÄquivalentErdgas;
        private System.Windows.Forms.Label label244;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGCO2ÄquivalentErdgas;
        private System.Windows.Forms.Label label245;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGArbeitspreis;
        private System.Windows.Forms.Label label246;
        private System.Windows.Forms.Label label247;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGGrundpreis;
        private System.Windows.Forms.Label label248;
        private System.Windows.Forms.Label label249;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLeistungspreis;
        private System.Windows.Forms.Label label250;
        private System.Windows.Forms.Label label251;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGQhd;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.Label label253;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGMesspreis;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label255;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBaukostenzuschuss;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.Label label257;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGHausanschlusskosten;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.Label label259;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGAnschlusskosten;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.Label label261;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGVerwaltungskosten;
        private System.Windows.Forms.Label label262;
        private Alterel.Gui.Elements.Begründungstext begründungstextHPeEGVerwaltungskosten;
        private System.Windows.Forms.Button buttonHPeEGMehrkosten;
        private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
        private System.Windows.Forms.Button button1;
    }
}
