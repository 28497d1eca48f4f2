/*
 * Declares, as private fields, the Windows Forms controls of a dialog derived from
 * InlayDialogVorlage, and a constructor that binds the dialog to a project. Control enters through
 * the constructor, which stores the given Projekt in curProjekt and only then calls
 * InitializeComponent, so code reached from that call can already read the project. After a few
 * unprefixed inputs, the fields form seven parallel blocks named by the prefixes HPe, FW, KO, EG,
 * HEL, HPeHEL and HPeEG. Each block has Holz and Stahl radio buttons, cost text boxes with a
 * Kostenansätze Begründungstext, dimension text boxes with a Gebäudemaße Begründungstext, and BHKW
 * boxes. Only the three HPe-prefixed blocks add a Lager group and a Lagerkonstruktion box. Every
 * numeric input field is a TextBoxNurKommazahl, and no method here reads or writes a control's
 * value.
 */
namespace Alterel.Gui.Forms {
    
    
    /// <summary>
    ///Übersicht über die Elemente, die zur Hilfe der Eingaben der Kostenberechnung vom Programm bereitgestellt werden. Dazu gehören zum
    ///Beispiel Sondereingaben für Preise, Anzahlen und details von Normvolumina und Maße von einzelnen Komponenten szenarienabhängig
    ///getätigt werden können.
    /// </summary>
    public partial class InlayBaukonstruktion : Alterel.Gui.Forms.InlayDialogVorlage {
        
        /// <summary>
        /// The three lowest-numbered labels open the list of unprefixed controls. Label numbers
        /// here run from label1 to label340 with gaps and do not follow the scenario order, so a
        /// label's number says nothing about which block it belongs to. Find its use by name before
        /// reusing or removing one.
        /// </summary>
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label label2;
        
        private System.Windows.Forms.Label label3;
        
        /// <summary>
        /// Every text box field in this class, from this one to the last VolumenOhneBHKW box, is of
        /// type TextBoxNurKommazahl; the class declares no plain System.Windows.Forms.TextBox. A
        /// new numeric entry added alongside these should use the same type so that it matches its
        /// siblings.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnlagenleistung;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxStränge;
        
        /// <summary>
        /// The class declares exactly four AlarmBalken fields. alarmBalken1 sits here among the
        /// unprefixed controls, alarmBalken4 among the FW fields, alarmBalken3 among the KO fields
        /// and alarmBalken2 among the EG fields. Their numbers do not match their declaration
        /// order, and the HEL, HPeHEL and HPeEG blocks declare none of their own.
        /// </summary>
        private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
        
        /// <summary>
        /// This is the only Button field in the class. Its numbered name gives no hint of what it
        /// triggers, so look up every use of button1 by name before you change or rename it.
        /// </summary>
        private System.Windows.Forms.Button button1;
        
        private System.Windows.Forms.Label label134;
        
        /// <summary>
        /// The BHKW count is declared once, among the unprefixed fields. MehrkostenBHKW,
        /// VolumenBHKW, BreiteBHKW and BreiteBHKWZuAb are different: each exists seven times, once
        /// per scenario prefix, so a change to one of those usually has to be repeated for all
        /// seven.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxAnzahlBHKW;
        
        private System.Windows.Forms.Label label162;
        
        private System.Windows.Forms.Label label163;
        
        /// <summary>
        /// The class has seven TabPage fields: tabPageHPe, tabPageFW, tabPageKo, tabPageEG,
        /// tabPageHEL, tabPageHPeHEL and tabPageHPeEG. The fields that follow each page share its
        /// prefix, so adding a scenario means adding a page and a full parallel set of fields.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageHPe;
        
        /// <summary>
        /// From this field on, every text box name contains one of the seven scenario prefixes. A
        /// per-scenario value therefore needs seven declarations, one per prefix, and leaving one
        /// out makes that scenario differ from the rest.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeMehrkostenBHKW;
        
        private System.Windows.Forms.Label label164;
        
        private System.Windows.Forms.Label label165;
        
        private System.Windows.Forms.Label label166;
        
        /// <summary>
        /// VolumenBHKW, BreiteBHKW and BreiteBHKWZuAb form a group that exists for each of the
        /// seven prefixes. For HPe the three are declared here, but for FW they sit near the end of
        /// the field list.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeVolumenBHKW;
        
        private System.Windows.Forms.Label label167;
        
        private System.Windows.Forms.Label label168;
        
        /// <summary>
        /// The ZuAb suffix pairs a box with its base box. Here textBoxHPeBreiteBHKWZuAb goes with
        /// textBoxHPeBreiteBHKW, and the dimension groups pair Länge, Breite and Höhe with
        /// LängeZuAb, BreiteZuAb and HöheZuAb in the same way. Renaming one side without the other
        /// breaks the pattern that the seven blocks keep.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label169;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBreiteBHKW;
        
        private System.Windows.Forms.Label label170;
        
        private System.Windows.Forms.Label label171;
        
        /// <summary>
        /// The FW, KO, EG and HEL blocks have group boxes named with their prefix and Preise. The
        /// group boxes declared next to the HPe, HPeHEL and HPeEG cost fields carry only numbers
        /// (groupBox1, groupBox8, groupBox10), so a search by scenario prefix will not find them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        
        /// <summary>
        /// Each of the seven blocks has one Begründungstext for Kostenansätze and one for
        /// Gebäudemaße. Only the three HPe-prefixed blocks have a third one, for Lagermaße, which
        /// belongs to their extra Lager group.
        /// </summary>
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeHPe;
        
        private System.Windows.Forms.Label label172;
        
        /// <summary>
        /// KG440 and KG410 boxes exist under all seven prefixes. The third KG box is where the
        /// blocks differ, so code that loops over or maps the KG fields has to handle both naming
        /// schemes.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeKG440;
        
        private System.Windows.Forms.Label label173;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeKG410;
        
        private System.Windows.Forms.Label label174;
        
        /// <summary>
        /// The three HPe-prefixed blocks use a KG310 box plus a KG310HPe box, while FW, KO, EG and
        /// HEL use a single KG300 box. The HPe block's KG310HPe box is declared far from this one,
        /// just after tabControlFWStahl.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeKG310;
        
        private System.Windows.Forms.Label label175;
        
        private System.Windows.Forms.Label label176;
        
        private System.Windows.Forms.Label label177;
        
        private System.Windows.Forms.Label label178;
        
        /// <summary>
        /// Elektroinstallation, AbwWasserinstallation and Baukonstruktion boxes exist under all
        /// seven prefixes. For HEL the AbwWasserinstallation box is declared apart from the other
        /// two, just before groupBoxHELWEA, so check the whole list when you edit that triple.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeElektroinstallation;
        
        private System.Windows.Forms.Label label179;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeAbwWasserinstallation;
        
        private System.Windows.Forms.Label label180;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBaukonstruktion;
        
        private System.Windows.Forms.Label label181;
        
        private System.Windows.Forms.Label label182;
        
        private System.Windows.Forms.Label label183;
        
        private System.Windows.Forms.Label label184;
        
        private System.Windows.Forms.Label label185;
        
        private System.Windows.Forms.Label label186;
        
        /// <summary>
        /// Each of the seven blocks has an Ausführung group box followed by exactly two radio
        /// buttons, one named Holz and one named Stahl. If both buttons of a pair are placed in the
        /// same container, Windows Forms lets only one of them be checked at a time, which makes
        /// the two options exclusive.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonHPeHolz;
        
        private System.Windows.Forms.RadioButton radioButtonHPeStahl;
        
        /// <summary>
        /// The FW block begins here. FW uses KG300, like KO, EG and HEL. Its VolumenBHKW,
        /// BreiteBHKWZuAb and BreiteBHKW boxes are declared near the end of the class, not next to
        /// textBoxFWMehrkostenBHKW as in the other blocks.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageFW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWMehrkostenBHKW;
        
        private System.Windows.Forms.Label label155;
        
        private System.Windows.Forms.Label label156;
        
        private System.Windows.Forms.Label label161;
        
        private Alterel.Gui.Elements.AlarmBalken alarmBalken4;
        
        private System.Windows.Forms.GroupBox groupBoxFWAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonFWHolz;
        
        private System.Windows.Forms.RadioButton radioButtonFWStahl;
        
        /// <summary>
        /// groupBoxFWPreise is one of four group boxes named with a scenario prefix and Preise; the
        /// others are for KO, EG and HEL. It is declared just before the FW Kostenansätze
        /// Begründungstext and the FW KG boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxFWPreise;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeFW;
        
        private System.Windows.Forms.Label label34;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWKG440;
        
        private System.Windows.Forms.Label label33;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWKG410;
        
        private System.Windows.Forms.Label label32;
        
        /// <summary>
        /// This box uses KG300 where the HPe-prefixed blocks have KG310 and KG310HPe. Code that
        /// copies cost fields from one scenario to another cannot match them by suffix alone.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWKG300;
        
        private System.Windows.Forms.Label label31;
        
        private System.Windows.Forms.Label label30;
        
        private System.Windows.Forms.Label label29;
        
        private System.Windows.Forms.Label label28;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWElektroinstallation;
        
        private System.Windows.Forms.Label label27;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWAbwWasserinstallation;
        
        private System.Windows.Forms.Label label26;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBaukonstruktion;
        
        private System.Windows.Forms.Label label75;
        
        private System.Windows.Forms.Label label76;
        
        private System.Windows.Forms.Label label77;
        
        private System.Windows.Forms.Label label78;
        
        private System.Windows.Forms.Label label79;
        
        private System.Windows.Forms.Label label80;
        
        /// <summary>
        /// The tab page is spelled Ko, but every field of this block uses KO, as in
        /// textBoxKOMehrkostenBHKW. A case-sensitive search for one spelling misses the other.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageKo;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOMehrkostenBHKW;
        
        private System.Windows.Forms.Label label61;
        
        private System.Windows.Forms.Label label148;
        
        private System.Windows.Forms.Label label149;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOVolumenBHKW;
        
        private System.Windows.Forms.Label label150;
        
        private System.Windows.Forms.Label label151;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label152;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOBreiteBHKW;
        
        private System.Windows.Forms.Label label153;
        
        private System.Windows.Forms.Label label154;
        
        private Alterel.Gui.Elements.AlarmBalken alarmBalken3;
        
        /// <summary>
        /// groupBoxKOPreise is followed by a run of five labels before its Begründungstext and KG
        /// boxes. This order differs from the FW block, where the Begründungstext comes directly
        /// after the Preise group box.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxKOPreise;
        
        private System.Windows.Forms.Label label44;
        
        private System.Windows.Forms.Label label46;
        
        private System.Windows.Forms.Label label47;
        
        private System.Windows.Forms.Label label48;
        
        private System.Windows.Forms.Label label49;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeKO;
        
        private System.Windows.Forms.Label label35;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOKG440;
        
        private System.Windows.Forms.Label label36;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOKG410;
        
        private System.Windows.Forms.Label label37;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOKG300;
        
        private System.Windows.Forms.Label label38;
        
        private System.Windows.Forms.Label label39;
        
        private System.Windows.Forms.Label label40;
        
        private System.Windows.Forms.Label label41;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOElektroinstallation;
        
        private System.Windows.Forms.Label label42;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOAbwWasserinstallation;
        
        private System.Windows.Forms.Label label43;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOBaukonstruktion;
        
        private System.Windows.Forms.Label label45;
        
        private System.Windows.Forms.GroupBox groupBoxKOAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonKOHolz;
        
        private System.Windows.Forms.RadioButton radioButtonKOStahl;
        
        /// <summary>
        /// The EG block has the same set of controls as KO, FW and HEL: KG300 instead of KG310,
        /// plain Länge, Breite and Höhe dimensions with ZuAb partners, and no Lager group.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageEG;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGMehrkostenBHKW;
        
        private System.Windows.Forms.Label label141;
        
        private System.Windows.Forms.Label label142;
        
        private System.Windows.Forms.Label label143;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGVolumenBHKW;
        
        private System.Windows.Forms.Label label144;
        
        private System.Windows.Forms.Label label145;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label146;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBreiteBHKW;
        
        private System.Windows.Forms.Label label147;
        
        private System.Windows.Forms.Label label92;
        
        private Alterel.Gui.Elements.AlarmBalken alarmBalken2;
        
        private System.Windows.Forms.GroupBox groupBoxEGPreise;
        
        private System.Windows.Forms.Label label20;
        
        private System.Windows.Forms.Label label22;
        
        private System.Windows.Forms.Label label23;
        
        private System.Windows.Forms.Label label24;
        
        private System.Windows.Forms.Label label25;
        
        private System.Windows.Forms.Label label69;
        
        private System.Windows.Forms.Label label70;
        
        private System.Windows.Forms.Label label71;
        
        private System.Windows.Forms.Label label72;
        
        private System.Windows.Forms.Label label73;
        
        private System.Windows.Forms.Label label74;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeEG;
        
        private System.Windows.Forms.Label label66;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGKG440;
        
        private System.Windows.Forms.Label label67;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGKG410;
        
        private System.Windows.Forms.Label label68;
        
        /// <summary>
        /// In this block the Elektroinstallation, AbwWasserinstallation and Baukonstruktion boxes
        /// are declared one after another right after textBoxEGKG300, with no labels in between.
        /// The other blocks interleave labels with these boxes.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGKG300;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGElektroinstallation;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGAbwWasserinstallation;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBaukonstruktion;
        
        private System.Windows.Forms.Label label21;
        
        private System.Windows.Forms.GroupBox groupBoxEGAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonEGHolz;
        
        private System.Windows.Forms.RadioButton radioButtonEGStahl;
        
        /// <summary>
        /// The HEL block begins here. Note that every HPeHEL field name also contains HEL, so a
        /// substring search for HEL returns fields of both blocks; include the text before it to
        /// tell them apart.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageHEL;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELMehrkostenBHKW;
        
        private System.Windows.Forms.Label label136;
        
        private System.Windows.Forms.Label label135;
        
        private System.Windows.Forms.Label label130;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELVolumenBHKW;
        
        private System.Windows.Forms.Label label131;
        
        private System.Windows.Forms.Label label132;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label133;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBreiteBHKW;
        
        private System.Windows.Forms.Label label129;
        
        private System.Windows.Forms.Label label137;
        
        private System.Windows.Forms.GroupBox groupBoxHELPreise;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeHEL;
        
        private System.Windows.Forms.Label label97;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELKG440;
        
        private System.Windows.Forms.Label label98;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELKG410;
        
        private System.Windows.Forms.Label label99;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELKG300;
        
        private System.Windows.Forms.Label label100;
        
        private System.Windows.Forms.Label label101;
        
        private System.Windows.Forms.Label label102;
        
        private System.Windows.Forms.Label label103;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELElektroinstallation;
        
        private System.Windows.Forms.Label label104;
        
        private System.Windows.Forms.Label label105;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBaukonstruktion;
        
        private System.Windows.Forms.Label label106;
        
        private System.Windows.Forms.Label label107;
        
        private System.Windows.Forms.Label label108;
        
        private System.Windows.Forms.Label label109;
        
        private System.Windows.Forms.Label label110;
        
        private System.Windows.Forms.Label label111;
        
        private System.Windows.Forms.GroupBox groupBoxHELAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonHELHolz;
        
        private System.Windows.Forms.RadioButton radioButtonHELStahl;
        
        /// <summary>
        /// This is the only TabControl field in the class. The seven TabPage fields are separate,
        /// and nothing in this part shows which pages belong to which control. Use the name
        /// tabControlFWStahl as it stands, and do not read scenario or material meaning into it.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlFWStahl;
        
        private System.Windows.Forms.Label label217;
        
        /// <summary>
        /// This is the KG310HPe box of the HPe block, declared away from textBoxHPeKG310. The
        /// HPeHEL and HPeEG blocks each have their own KG310HPe box.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeKG310HPe;
        
        private System.Windows.Forms.Label label218;
        
        private System.Windows.Forms.Label label219;
        
        /// <summary>
        /// Lagerkonstruktion boxes exist only under the three HPe-prefixed blocks, together with
        /// their Lager dimension groups. FW, KO, EG and HEL have neither.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerkonstruktion;
        
        private System.Windows.Forms.Label label220;
        
        private System.Windows.Forms.Label label221;
        
        /// <summary>
        /// Every field of the HPeHEL block begins with textBoxHPe, radioButtonHPe or groupBoxHPe. A
        /// prefix search for HPe therefore also returns the HPeHEL and HPeEG fields, so match the
        /// full prefix when you edit only one block.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageHPeHEL;
        
        private System.Windows.Forms.GroupBox groupBoxHPeHELAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonHPeHELHolz;
        
        private System.Windows.Forms.RadioButton radioButtonHPeHELStahl;
        
        /// <summary>
        /// The HPeHEL block's group box beside its Kostenansätze Begründungstext has a numbered
        /// name, as in the HPe and HPeEG blocks.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox8;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeHPeHEL;
        
        private System.Windows.Forms.Label label238;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELKG310HPe;
        
        private System.Windows.Forms.Label label239;
        
        private System.Windows.Forms.Label label240;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerkonstruktion;
        
        private System.Windows.Forms.Label label241;
        
        private System.Windows.Forms.Label label242;
        
        private System.Windows.Forms.Label label243;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELKG440;
        
        private System.Windows.Forms.Label label244;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELKG410;
        
        private System.Windows.Forms.Label label245;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELKG310;
        
        private System.Windows.Forms.Label label246;
        
        private System.Windows.Forms.Label label247;
        
        private System.Windows.Forms.Label label248;
        
        private System.Windows.Forms.Label label249;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELElektroinstallation;
        
        private System.Windows.Forms.Label label250;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELAbwWasserinstallation;
        
        private System.Windows.Forms.Label label251;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBaukonstruktion;
        
        private System.Windows.Forms.Label label252;
        
        private System.Windows.Forms.Label label253;
        
        private System.Windows.Forms.Label label254;
        
        private System.Windows.Forms.Label label255;
        
        private System.Windows.Forms.Label label256;
        
        private System.Windows.Forms.Label label257;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELMehrkostenBHKW;
        
        private System.Windows.Forms.Label label271;
        
        private System.Windows.Forms.Label label272;
        
        private System.Windows.Forms.Label label273;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELVolumenBHKW;
        
        private System.Windows.Forms.Label label274;
        
        private System.Windows.Forms.Label label275;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label276;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBreiteBHKW;
        
        private System.Windows.Forms.Label label277;
        
        private System.Windows.Forms.Label label278;
        
        /// <summary>
        /// The HPeEG block mirrors HPe and HPeHEL: Holz and Stahl radio buttons, BHKW boxes, KG310
        /// plus KG310HPe, Lagerkonstruktion, and separate WEA and Lager dimension groups.
        /// </summary>
        private System.Windows.Forms.TabPage tabPageHPeEG;
        
        private System.Windows.Forms.GroupBox groupBoxHPeEGAusführung;
        
        private System.Windows.Forms.RadioButton radioButtonHPeEGHolz;
        
        private System.Windows.Forms.RadioButton radioButtonHPeEGStahl;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGMehrkostenBHKW;
        
        private System.Windows.Forms.Label label279;
        
        private System.Windows.Forms.Label label280;
        
        private System.Windows.Forms.Label label281;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGVolumenBHKW;
        
        private System.Windows.Forms.Label label282;
        
        private System.Windows.Forms.Label label283;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label284;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBreiteBHKW;
        
        private System.Windows.Forms.Label label285;
        
        private System.Windows.Forms.Label label286;
        
        private System.Windows.Forms.GroupBox groupBox10;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextKostenansätzeHPeEG;
        
        private System.Windows.Forms.Label label300;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGKG310HPe;
        
        private System.Windows.Forms.Label label301;
        
        private System.Windows.Forms.Label label302;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerkonstruktion;
        
        private System.Windows.Forms.Label label303;
        
        private System.Windows.Forms.Label label304;
        
        private System.Windows.Forms.Label label305;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGKG440;
        
        private System.Windows.Forms.Label label306;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGKG410;
        
        private System.Windows.Forms.Label label307;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGKG310;
        
        private System.Windows.Forms.Label label308;
        
        private System.Windows.Forms.Label label309;
        
        private System.Windows.Forms.Label label310;
        
        private System.Windows.Forms.Label label311;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGElektroinstallation;
        
        private System.Windows.Forms.Label label312;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGAbwWasserinstallation;
        
        private System.Windows.Forms.Label label313;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBaukonstruktion;
        
        private System.Windows.Forms.Label label314;
        
        private System.Windows.Forms.Label label315;
        
        private System.Windows.Forms.Label label316;
        
        private System.Windows.Forms.Label label317;
        
        private System.Windows.Forms.Label label318;
        
        private System.Windows.Forms.Label label319;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELAbwWasserinstallation;
        
        /// <summary>
        /// Seven WEA group boxes exist, one per prefix. The groups for HEL, EG, KO and FW hold
        /// Länge, Breite and Höhe boxes with ZuAb partners. The HPe-prefixed ones instead pair
        /// WEAMPL and WEABU variants of the three measures. All seven also hold Grundfläche and
        /// Volumen boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHELWEA;
        
        private System.Windows.Forms.Label label337;

        private System.Windows.Forms.Label label127;
        
        /// <summary>
        /// Each WEA group has a Gebäudemaße Begründungstext under its own prefix. Its field is
        /// declared among the group's labels and boxes, not at the start of the group.
        /// </summary>
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeHEL;
        
        private System.Windows.Forms.Label label126;
        
        private System.Windows.Forms.Label label125;
        
        private System.Windows.Forms.Label label112;
        
        private System.Windows.Forms.Label label113;
        
        private System.Windows.Forms.Label label124;

        /// <summary>
        /// Each of the seven prefixes has three volume boxes: Volumen in the WEA group, VolumenBHKW
        /// among the BHKW boxes, and VolumenOhneBHKW. The seven VolumenOhneBHKW boxes are declared
        /// together at the end of the field list, not beside their Volumen boxes.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELVolumen;
        
        private System.Windows.Forms.Label label123;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELGrundfläche;
        
        private System.Windows.Forms.Label label122;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELHöheZuAb;
        
        private System.Windows.Forms.Label label121;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBreiteZuAb;

        private System.Windows.Forms.Label label120;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELLängeZuAb;

        private System.Windows.Forms.Label label119;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELHöhe;

        private System.Windows.Forms.Label label118;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELBreite;

        private System.Windows.Forms.Label label117;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELLänge;

        private System.Windows.Forms.Label label116;

        private System.Windows.Forms.Label label114;
        
        private System.Windows.Forms.Label label115;
        
        private System.Windows.Forms.GroupBox groupBoxEGWEA;
        
        /// <summary>
        /// label337 to label340 are declared one in each WEA group, for HEL, EG, KO and FW in that
        /// order. This is another case where label numbers do not match the scenario order.
        /// </summary>
        private System.Windows.Forms.Label label338;
        
        private System.Windows.Forms.Label label85;
        
        private System.Windows.Forms.Label label96;
        
        private System.Windows.Forms.Label label93;
        
        private System.Windows.Forms.Label label95;
        
        private System.Windows.Forms.Label label94;
        
        private System.Windows.Forms.Label label91;
        
        private System.Windows.Forms.Label label138;
        
        private System.Windows.Forms.Label label90;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeEG;
        
        private System.Windows.Forms.Label label89;
        
        private System.Windows.Forms.Label label88;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGVolumen;
        
        private System.Windows.Forms.Label label87;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGGrundfläche;
        
        private System.Windows.Forms.Label label86;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGHöheZuAb;
        
        private System.Windows.Forms.Label label84;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBreiteZuAb;
        
        private System.Windows.Forms.Label label83;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGLängeZuAb;
        
        private System.Windows.Forms.Label label82;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGHöhe;
        
        private System.Windows.Forms.Label label81;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGBreite;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGLänge;
        
        private System.Windows.Forms.GroupBox groupBoxKOWEA;
        
        private System.Windows.Forms.Label label339;

        /// <summary>
        /// In the KO group textBoxKOLängeZuAb is declared first, and in the FW group
        /// textBoxFWBreiteZuAb is declared first. In the other groups the ZuAb boxes follow their
        /// base boxes, so declaration order gives no guide to layout.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOLängeZuAb;

        private System.Windows.Forms.Label label50;
        
        private System.Windows.Forms.Label label62;
        
        private System.Windows.Forms.Label label65;
        
        private System.Windows.Forms.Label label63;
        
        private System.Windows.Forms.Label label64;
        
        private System.Windows.Forms.Label label139;
        
        private System.Windows.Forms.Label label60;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeKO;
        
        private System.Windows.Forms.Label label59;
        
        private System.Windows.Forms.Label label58;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOVolumen;
        
        private System.Windows.Forms.Label label57;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOGrundfläche;
        
        private System.Windows.Forms.Label label56;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOHöheZuAb;
        
        private System.Windows.Forms.Label label55;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOBreiteZuAb;
        
        private System.Windows.Forms.Label label54;
        
        private System.Windows.Forms.Label label53;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOHöhe;
        
        private System.Windows.Forms.Label label52;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOBreite;
        
        private System.Windows.Forms.Label label51;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOLänge;
        
        private System.Windows.Forms.GroupBox groupBoxFWWEA;
        
        private System.Windows.Forms.Label label340;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBreiteZuAb;

        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label label7;
        
        private System.Windows.Forms.Label label5;
        
        private System.Windows.Forms.Label label8;
        
        private System.Windows.Forms.Label label19;
        
        private System.Windows.Forms.Label label9;
        
        private System.Windows.Forms.Label label140;
        
        private System.Windows.Forms.Label label10;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeFW;
        
        private System.Windows.Forms.Label label11;
        
        private System.Windows.Forms.Label label14;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWVolumen;
        
        private System.Windows.Forms.Label label13;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWGrundfläche;
        
        private System.Windows.Forms.Label label12;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWHöheZuAb;
        
        private System.Windows.Forms.Label label15;
        
        private System.Windows.Forms.Label label16;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWLängeZuAb;
        
        private System.Windows.Forms.Label label18;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWHöhe;
        
        private System.Windows.Forms.Label label17;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBreite;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWLänge;
        
        /// <summary>
        /// The HPe dimension group replaces the plain Länge, Breite and Höhe boxes with two sets.
        /// One is suffixed WEAMPL and the other WEABU. Treat the two sets as distinct inputs with
        /// no ZuAb partners.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeWEA;
        
        private System.Windows.Forms.Label label203;
        
        private System.Windows.Forms.Label label201;
        
        private System.Windows.Forms.Label label200;
        
        private System.Windows.Forms.Label label199;
        
        private System.Windows.Forms.Label label198;
        
        private System.Windows.Forms.Label label202;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeHPe;
        
        private System.Windows.Forms.Label label197;
        
        private System.Windows.Forms.Label label196;
        
        private System.Windows.Forms.Label label187;
        
        private System.Windows.Forms.Label label195;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeVolumen;
        
        private System.Windows.Forms.Label label194;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeGrundfläche;
        
        private System.Windows.Forms.Label label193;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHöheWEABU;
        
        private System.Windows.Forms.Label label192;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBreiteWEABU;
        
        private System.Windows.Forms.Label label191;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLängeWEABU;
        
        private System.Windows.Forms.Label label190;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHöheWEAMPL;
        
        private System.Windows.Forms.Label label189;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeBreiteWEAMPL;
        
        private System.Windows.Forms.Label label188;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLängeWEAMPL;
        
        /// <summary>
        /// The HPe Lager group holds plain Länge, Breite and Höhe boxes, BU-suffixed variants of
        /// the three, and Grundfläche and LagerVolumen boxes, with their own Lagermaße
        /// Begründungstext. The HPeHEL and HPeEG Lager groups have the same eight boxes.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeLager;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextLagermaßeHPe;
        
        private System.Windows.Forms.Label label205;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerVolumen;
        
        private System.Windows.Forms.Label label206;
        
        private System.Windows.Forms.Label label207;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerGrundfläche;
        
        private System.Windows.Forms.Label label208;
        
        private System.Windows.Forms.Label label209;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerHöheBU;
        
        private System.Windows.Forms.Label label210;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerBreiteBU;
        
        private System.Windows.Forms.Label label211;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerLängeBU;
        
        private System.Windows.Forms.Label label212;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerHöhe;
        
        private System.Windows.Forms.Label label213;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerBreite;
        
        private System.Windows.Forms.Label label214;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeLagerLänge;
        
        private System.Windows.Forms.Label label215;
        
        private System.Windows.Forms.Label label216;
        
        /// <summary>
        /// This Lager group uses the HPeHEL prefix. It matches the HPe Lager group box for box, so
        /// a new Lager input needs three declarations, one per HPe-prefixed block.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeHELLager;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextLagermaßeHPeHEL;
        
        private System.Windows.Forms.Label label258;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerVolumen;
        
        private System.Windows.Forms.Label label259;
        
        private System.Windows.Forms.Label label260;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerGrundfläche;
        
        private System.Windows.Forms.Label label261;
        
        private System.Windows.Forms.Label label262;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerHöheBU;
        
        private System.Windows.Forms.Label label263;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerBreiteBU;
        
        private System.Windows.Forms.Label label264;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerLängeBU;
        
        private System.Windows.Forms.Label label265;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerHöhe;
        
        private System.Windows.Forms.Label label266;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerBreite;
        
        private System.Windows.Forms.Label label267;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLagerLänge;
        
        private System.Windows.Forms.Label label268;
        
        private System.Windows.Forms.Label label269;
        
        /// <summary>
        /// The HPeHEL WEA group matches the HPe one: WEAMPL and WEABU variants of Länge, Breite and
        /// Höhe, plus Grundfläche and Volumen, and a Gebäudemaße Begründungstext under its own
        /// prefix.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeHELWEA;
        
        private System.Windows.Forms.Label label128;
        
        private System.Windows.Forms.Label label237;
        
        private System.Windows.Forms.Label label236;
        
        private System.Windows.Forms.Label label235;
        
        private System.Windows.Forms.Label label234;
        
        private System.Windows.Forms.Label label233;
        
        private System.Windows.Forms.Label label222;
        
        private System.Windows.Forms.Label label232;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeHPeHEL;
        
        private System.Windows.Forms.Label label231;
        
        private System.Windows.Forms.Label label223;
        
        private System.Windows.Forms.Label label230;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELVolumen;
        
        private System.Windows.Forms.Label label229;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELGrundfläche;
        
        private System.Windows.Forms.Label label228;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELHöheWEABU;
        
        private System.Windows.Forms.Label label227;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBreiteWEABU;
        
        private System.Windows.Forms.Label label226;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLängeWEABU;
        
        private System.Windows.Forms.Label label225;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELHöheWEAMPL;
        
        private System.Windows.Forms.Label label224;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELBreiteWEAMPL;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELLängeWEAMPL;
        
        /// <summary>
        /// The HPeEG WEA group follows the same eight-box layout as the HPe and HPeHEL WEA groups.
        /// A change to one of these three groups usually has to be made in all of them.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeEGWEA;
        
        private System.Windows.Forms.Label label336;
        
        private System.Windows.Forms.Label label320;
        
        private System.Windows.Forms.Label label335;
        
        private System.Windows.Forms.Label label334;
        
        private System.Windows.Forms.Label label333;
        
        private System.Windows.Forms.Label label332;
        
        private System.Windows.Forms.Label label331;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextGebäudemaßeHPeEG;
        
        private System.Windows.Forms.Label label330;
        
        private System.Windows.Forms.Label label321;
        
        private System.Windows.Forms.Label label329;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGVolumen;
        
        private System.Windows.Forms.Label label328;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGGrundfläche;
        
        private System.Windows.Forms.Label label327;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGHöheWEABU;
        
        private System.Windows.Forms.Label label326;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBreiteWEABU;
        
        private System.Windows.Forms.Label label325;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLängeWEABU;
        
        private System.Windows.Forms.Label label324;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGHöheWEAMPL;
        
        private System.Windows.Forms.Label label323;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGBreiteWEAMPL;
        
        private System.Windows.Forms.Label label322;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLängeWEAMPL;
        
        /// <summary>
        /// The HPeEG Lager group completes the three Lager groups. Each has eight text boxes and
        /// one Lagermaße Begründungstext.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxHPeEGLager;
        
        private Alterel.Gui.Elements.Begründungstext begründungstextLagermaßeHPeEG;
        
        private System.Windows.Forms.Label label287;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerVolumen;
        
        private System.Windows.Forms.Label label288;
        
        private System.Windows.Forms.Label label289;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerGrundfläche;
        
        private System.Windows.Forms.Label label290;
        
        private System.Windows.Forms.Label label291;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerHöheBU;
        
        private System.Windows.Forms.Label label292;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerBreiteBU;
        
        private System.Windows.Forms.Label label293;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerLängeBU;
        
        private System.Windows.Forms.Label label294;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerHöhe;
        
        private System.Windows.Forms.Label label295;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerBreite;
        
        private System.Windows.Forms.Label label296;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGLagerLänge;
        
        private System.Windows.Forms.Label label297;
        
        private System.Windows.Forms.Label label298;
        
        private System.Windows.Forms.Label label157;

        /// <summary>
        /// These three FW BHKW boxes belong with textBoxFWMehrkostenBHKW but are declared here,
        /// after all the Lager groups. Searching for FW before relying on position avoids missing
        /// them.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWVolumenBHKW;

        private System.Windows.Forms.Label label158;
        
        private System.Windows.Forms.Label label159;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBreiteBHKWZuAb;
        
        private System.Windows.Forms.Label label160;

        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWBreiteBHKW;
        
        private System.Windows.Forms.Label label6;
        
        /// <summary>
        /// The seven VolumenOhneBHKW boxes, one per prefix, are declared together in the order EG,
        /// HPeEG, HPe, FW, KO, HEL, HPeHEL, which differs from the order of the blocks above.
        /// </summary>
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxEGVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeEGVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxFWVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKOVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHELVolumenOhneBHKW;
        
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHPeHELVolumenOhneBHKW;
        
        /// <summary>
        /// A System.ComponentModel.Container groups IComponent instances so that disposing the
        /// container disposes each one it holds. This field starts as null and is not set in the
        /// constructor itself.
        /// </summary>
        private System.ComponentModel.Container components;
        
        /// <summary>
        /// Erstellt den Dialog für die Baukonstruktion der Wärmeerzeugungsanlage des Projekts.
        /// </summary>
        /// <param name="pr">Das zu bearbeitende Projekt.</param>
        public InlayBaukonstruktion(Alterel.Nongui.Projekt pr)
        {
            // Das Projekt wird vor dem Aufbau der Steuerelemente gesetzt, damit Load es vorfindet.
            this.curProjekt = pr;
            // Nothing in the constructor touches a control field before this call, so up to here
            // every control field still holds its default null. The constructor does not check pr
            // for null: whatever it is given, null included, is stored in curProjekt as is.
            InitializeComponent();
        }
    }
}
