/*
 * Builds this dialog's controls: the read-only header fields and the Holz-Pellets tab.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	public partial class InlayBaukonstruktion : InlayDialogVorlage
	{
		/// <summary>
		/// Creates all controls first so later setup, including Part2 to Part7, can reference them.
		/// </summary>
		private void InitializeComponent()
		{
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.textBoxAnlagenleistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxStränge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.button1 = new System.Windows.Forms.Button();
			this.label134 = new System.Windows.Forms.Label();
			this.textBoxAnzahlBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label162 = new System.Windows.Forms.Label();
			this.label163 = new System.Windows.Forms.Label();
			this.tabPageHPe = new System.Windows.Forms.TabPage();
			this.groupBoxHPeWEA = new System.Windows.Forms.GroupBox();
			this.textBoxHPeVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label203 = new System.Windows.Forms.Label();
			this.label201 = new System.Windows.Forms.Label();
			this.label200 = new System.Windows.Forms.Label();
			this.label166 = new System.Windows.Forms.Label();
			this.label199 = new System.Windows.Forms.Label();
			this.textBoxHPeVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label198 = new System.Windows.Forms.Label();
			this.label167 = new System.Windows.Forms.Label();
			this.label202 = new System.Windows.Forms.Label();
			this.label168 = new System.Windows.Forms.Label();
			this.begründungstextGebäudemaßeHPe = new Alterel.Gui.Elements.Begründungstext();
			this.textBoxHPeBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label197 = new System.Windows.Forms.Label();
			this.label169 = new System.Windows.Forms.Label();
			this.label196 = new System.Windows.Forms.Label();
			this.textBoxHPeBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label187 = new System.Windows.Forms.Label();
			this.label170 = new System.Windows.Forms.Label();
			this.label195 = new System.Windows.Forms.Label();
			this.textBoxHPeVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label194 = new System.Windows.Forms.Label();
			this.textBoxHPeGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label193 = new System.Windows.Forms.Label();
			this.textBoxHPeHöheWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label192 = new System.Windows.Forms.Label();
			this.textBoxHPeBreiteWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label191 = new System.Windows.Forms.Label();
			this.textBoxHPeLängeWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label190 = new System.Windows.Forms.Label();
			this.textBoxHPeHöheWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label189 = new System.Windows.Forms.Label();
			this.textBoxHPeBreiteWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label188 = new System.Windows.Forms.Label();
			this.textBoxHPeLängeWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBoxHPeLager = new System.Windows.Forms.GroupBox();
			this.begründungstextLagermaßeHPe = new Alterel.Gui.Elements.Begründungstext();
			this.label205 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label206 = new System.Windows.Forms.Label();
			this.label207 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label208 = new System.Windows.Forms.Label();
			this.label209 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerHöheBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label210 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerBreiteBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label211 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerLängeBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label212 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label213 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label214 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label215 = new System.Windows.Forms.Label();
			this.label216 = new System.Windows.Forms.Label();
			this.groupBoxHPeAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonHPeHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonHPeStahl = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label171 = new System.Windows.Forms.Label();
			this.textBoxHPeMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextKostenansätzeHPe = new Alterel.Gui.Elements.Begründungstext();
			this.label164 = new System.Windows.Forms.Label();
			this.label217 = new System.Windows.Forms.Label();
			this.label165 = new System.Windows.Forms.Label();
			this.textBoxHPeKG310HPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label218 = new System.Windows.Forms.Label();
			this.label219 = new System.Windows.Forms.Label();
			this.textBoxHPeLagerkonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label220 = new System.Windows.Forms.Label();
			this.label221 = new System.Windows.Forms.Label();
			this.label172 = new System.Windows.Forms.Label();
			this.textBoxHPeKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label173 = new System.Windows.Forms.Label();
			this.textBoxHPeKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label174 = new System.Windows.Forms.Label();
			this.textBoxHPeKG310 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label175 = new System.Windows.Forms.Label();
			this.label176 = new System.Windows.Forms.Label();
			this.label177 = new System.Windows.Forms.Label();
			this.label178 = new System.Windows.Forms.Label();
			this.textBoxHPeElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label179 = new System.Windows.Forms.Label();
			this.textBoxHPeAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label180 = new System.Windows.Forms.Label();
			this.textBoxHPeBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label181 = new System.Windows.Forms.Label();
			this.label182 = new System.Windows.Forms.Label();
			this.label183 = new System.Windows.Forms.Label();
			this.label184 = new System.Windows.Forms.Label();
			this.label185 = new System.Windows.Forms.Label();
			this.label186 = new System.Windows.Forms.Label();
			this.tabPageFW = new System.Windows.Forms.TabPage();
			this.groupBoxFWWEA = new System.Windows.Forms.GroupBox();
			this.textBoxFWVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label157 = new System.Windows.Forms.Label();
			this.textBoxFWVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label158 = new System.Windows.Forms.Label();
			this.label159 = new System.Windows.Forms.Label();
			this.textBoxFWBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label160 = new System.Windows.Forms.Label();
			this.textBoxFWBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label6 = new System.Windows.Forms.Label();
			this.label340 = new System.Windows.Forms.Label();
			this.textBoxFWBreiteZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label140 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.begründungstextGebäudemaßeFW = new Alterel.Gui.Elements.Begründungstext();
			this.label11 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.textBoxFWVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxFWGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxFWHöheZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.textBoxFWLängeZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxFWHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxFWBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxFWLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.alarmBalken4 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBoxFWAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonFWHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonFWStahl = new System.Windows.Forms.RadioButton();
			this.groupBoxFWPreise = new System.Windows.Forms.GroupBox();
			this.label161 = new System.Windows.Forms.Label();
			this.textBoxFWMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextKostenansätzeFW = new Alterel.Gui.Elements.Begründungstext();
			this.label155 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label156 = new System.Windows.Forms.Label();
			this.textBoxFWKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label33 = new System.Windows.Forms.Label();
			this.textBoxFWKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label32 = new System.Windows.Forms.Label();
			this.textBoxFWKG300 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label31 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.textBoxFWElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label27 = new System.Windows.Forms.Label();
			this.textBoxFWAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label26 = new System.Windows.Forms.Label();
			this.textBoxFWBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label75 = new System.Windows.Forms.Label();
			this.label76 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.tabPageKo = new System.Windows.Forms.TabPage();
			this.groupBoxKOWEA = new System.Windows.Forms.GroupBox();
			this.textBoxKOVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label339 = new System.Windows.Forms.Label();
			this.textBoxKOLängeZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label50 = new System.Windows.Forms.Label();
			this.label149 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.textBoxKOVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label65 = new System.Windows.Forms.Label();
			this.label150 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label151 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.textBoxKOBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label139 = new System.Windows.Forms.Label();
			this.label152 = new System.Windows.Forms.Label();
			this.label60 = new System.Windows.Forms.Label();
			this.textBoxKOBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextGebäudemaßeKO = new Alterel.Gui.Elements.Begründungstext();
			this.label59 = new System.Windows.Forms.Label();
			this.label154 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.textBoxKOVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label57 = new System.Windows.Forms.Label();
			this.textBoxKOGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label56 = new System.Windows.Forms.Label();
			this.textBoxKOHöheZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label55 = new System.Windows.Forms.Label();
			this.textBoxKOBreiteZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label54 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.textBoxKOHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label52 = new System.Windows.Forms.Label();
			this.textBoxKOBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label51 = new System.Windows.Forms.Label();
			this.textBoxKOLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.alarmBalken3 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBoxKOPreise = new System.Windows.Forms.GroupBox();
			this.label153 = new System.Windows.Forms.Label();
			this.textBoxKOMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label44 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label148 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.begründungstextKostenansätzeKO = new Alterel.Gui.Elements.Begründungstext();
			this.label35 = new System.Windows.Forms.Label();
			this.textBoxKOKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label36 = new System.Windows.Forms.Label();
			this.textBoxKOKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label37 = new System.Windows.Forms.Label();
			this.textBoxKOKG300 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.textBoxKOElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label42 = new System.Windows.Forms.Label();
			this.textBoxKOAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label43 = new System.Windows.Forms.Label();
			this.textBoxKOBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label45 = new System.Windows.Forms.Label();
			this.groupBoxKOAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonKOHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonKOStahl = new System.Windows.Forms.RadioButton();
			this.tabPageEG = new System.Windows.Forms.TabPage();
			this.groupBoxEGWEA = new System.Windows.Forms.GroupBox();
			this.textBoxEGVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label143 = new System.Windows.Forms.Label();
			this.label338 = new System.Windows.Forms.Label();
			this.textBoxEGVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label85 = new System.Windows.Forms.Label();
			this.label144 = new System.Windows.Forms.Label();
			this.label96 = new System.Windows.Forms.Label();
			this.label145 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.textBoxEGBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label95 = new System.Windows.Forms.Label();
			this.label146 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.textBoxEGBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label92 = new System.Windows.Forms.Label();
			this.label91 = new System.Windows.Forms.Label();
			this.label138 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.begründungstextGebäudemaßeEG = new Alterel.Gui.Elements.Begründungstext();
			this.label89 = new System.Windows.Forms.Label();
			this.label88 = new System.Windows.Forms.Label();
			this.textBoxEGVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label87 = new System.Windows.Forms.Label();
			this.textBoxEGGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label86 = new System.Windows.Forms.Label();
			this.textBoxEGHöheZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label84 = new System.Windows.Forms.Label();
			this.textBoxEGBreiteZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label83 = new System.Windows.Forms.Label();
			this.textBoxEGLängeZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label82 = new System.Windows.Forms.Label();
			this.textBoxEGHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label81 = new System.Windows.Forms.Label();
			this.textBoxEGBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxEGLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.alarmBalken2 = new Alterel.Gui.Elements.AlarmBalken();
			this.groupBoxEGPreise = new System.Windows.Forms.GroupBox();
			this.label147 = new System.Windows.Forms.Label();
			this.textBoxEGMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label20 = new System.Windows.Forms.Label();
			this.label141 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label142 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label72 = new System.Windows.Forms.Label();
			this.label73 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.begründungstextKostenansätzeEG = new Alterel.Gui.Elements.Begründungstext();
			this.label66 = new System.Windows.Forms.Label();
			this.textBoxEGKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label67 = new System.Windows.Forms.Label();
			this.textBoxEGKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label68 = new System.Windows.Forms.Label();
			this.textBoxEGKG300 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxEGElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxEGAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxEGBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label21 = new System.Windows.Forms.Label();
			this.groupBoxEGAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonEGHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonEGStahl = new System.Windows.Forms.RadioButton();
			this.tabPageHEL = new System.Windows.Forms.TabPage();
			this.groupBoxHELWEA = new System.Windows.Forms.GroupBox();
			this.textBoxHELVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label130 = new System.Windows.Forms.Label();
			this.label337 = new System.Windows.Forms.Label();
			this.textBoxHELVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label127 = new System.Windows.Forms.Label();
			this.label131 = new System.Windows.Forms.Label();
			this.begründungstextGebäudemaßeHEL = new Alterel.Gui.Elements.Begründungstext();
			this.label132 = new System.Windows.Forms.Label();
			this.label126 = new System.Windows.Forms.Label();
			this.textBoxHELBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label125 = new System.Windows.Forms.Label();
			this.label133 = new System.Windows.Forms.Label();
			this.label112 = new System.Windows.Forms.Label();
			this.textBoxHELBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label113 = new System.Windows.Forms.Label();
			this.label129 = new System.Windows.Forms.Label();
			this.label124 = new System.Windows.Forms.Label();
			this.textBoxHELVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label123 = new System.Windows.Forms.Label();
			this.textBoxHELGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label122 = new System.Windows.Forms.Label();
			this.textBoxHELHöheZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label121 = new System.Windows.Forms.Label();
			this.textBoxHELBreiteZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label120 = new System.Windows.Forms.Label();
			this.textBoxHELLängeZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label119 = new System.Windows.Forms.Label();
			this.textBoxHELHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label118 = new System.Windows.Forms.Label();
			this.textBoxHELBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label117 = new System.Windows.Forms.Label();
			this.textBoxHELLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label116 = new System.Windows.Forms.Label();
			this.label114 = new System.Windows.Forms.Label();
			this.label115 = new System.Windows.Forms.Label();
			this.groupBoxHELAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonHELHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonHELStahl = new System.Windows.Forms.RadioButton();
			this.groupBoxHELPreise = new System.Windows.Forms.GroupBox();
			this.label137 = new System.Windows.Forms.Label();
			this.textBoxHELMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextKostenansätzeHEL = new Alterel.Gui.Elements.Begründungstext();
			this.label97 = new System.Windows.Forms.Label();
			this.label135 = new System.Windows.Forms.Label();
			this.textBoxHELKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label98 = new System.Windows.Forms.Label();
			this.textBoxHELKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label99 = new System.Windows.Forms.Label();
			this.textBoxHELKG300 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label100 = new System.Windows.Forms.Label();
			this.label101 = new System.Windows.Forms.Label();
			this.label102 = new System.Windows.Forms.Label();
			this.label103 = new System.Windows.Forms.Label();
			this.textBoxHELElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label104 = new System.Windows.Forms.Label();
			this.textBoxHELAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label105 = new System.Windows.Forms.Label();
			this.textBoxHELBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label106 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.label108 = new System.Windows.Forms.Label();
			this.label109 = new System.Windows.Forms.Label();
			this.label110 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.label136 = new System.Windows.Forms.Label();
			this.tabControlFWStahl = new System.Windows.Forms.TabControl();
			this.tabPageHPeHEL = new System.Windows.Forms.TabPage();
			this.groupBoxHPeHELWEA = new System.Windows.Forms.GroupBox();
			this.textBoxHPeHELVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label128 = new System.Windows.Forms.Label();
			this.label237 = new System.Windows.Forms.Label();
			this.label236 = new System.Windows.Forms.Label();
			this.label274 = new System.Windows.Forms.Label();
			this.label273 = new System.Windows.Forms.Label();
			this.label235 = new System.Windows.Forms.Label();
			this.textBoxHPeHELVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label234 = new System.Windows.Forms.Label();
			this.label233 = new System.Windows.Forms.Label();
			this.label275 = new System.Windows.Forms.Label();
			this.label222 = new System.Windows.Forms.Label();
			this.textBoxHPeHELBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label232 = new System.Windows.Forms.Label();
			this.label276 = new System.Windows.Forms.Label();
			this.begründungstextGebäudemaßeHPeHEL = new Alterel.Gui.Elements.Begründungstext();
			this.textBoxHPeHELBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label231 = new System.Windows.Forms.Label();
			this.label277 = new System.Windows.Forms.Label();
			this.label223 = new System.Windows.Forms.Label();
			this.label230 = new System.Windows.Forms.Label();
			this.textBoxHPeHELVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label229 = new System.Windows.Forms.Label();
			this.textBoxHPeHELGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label228 = new System.Windows.Forms.Label();
			this.textBoxHPeHELHöheWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label227 = new System.Windows.Forms.Label();
			this.textBoxHPeHELBreiteWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label226 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLängeWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label225 = new System.Windows.Forms.Label();
			this.textBoxHPeHELHöheWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label224 = new System.Windows.Forms.Label();
			this.textBoxHPeHELBreiteWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.textBoxHPeHELLängeWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBoxHPeHELLager = new System.Windows.Forms.GroupBox();
			this.begründungstextLagermaßeHPeHEL = new Alterel.Gui.Elements.Begründungstext();
			this.label258 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label259 = new System.Windows.Forms.Label();
			this.label260 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label261 = new System.Windows.Forms.Label();
			this.label262 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerHöheBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label263 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerBreiteBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label264 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerLängeBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label265 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label266 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label267 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label268 = new System.Windows.Forms.Label();
			this.label269 = new System.Windows.Forms.Label();
			this.groupBoxHPeHELAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonHPeHELHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonHPeHELStahl = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label278 = new System.Windows.Forms.Label();
			this.textBoxHPeHELMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextKostenansätzeHPeHEL = new Alterel.Gui.Elements.Begründungstext();
			this.label271 = new System.Windows.Forms.Label();
			this.label238 = new System.Windows.Forms.Label();
			this.label272 = new System.Windows.Forms.Label();
			this.textBoxHPeHELKG310HPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label239 = new System.Windows.Forms.Label();
			this.label240 = new System.Windows.Forms.Label();
			this.textBoxHPeHELLagerkonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label241 = new System.Windows.Forms.Label();
			this.label242 = new System.Windows.Forms.Label();
			this.label243 = new System.Windows.Forms.Label();
			this.textBoxHPeHELKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label244 = new System.Windows.Forms.Label();
			this.textBoxHPeHELKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label245 = new System.Windows.Forms.Label();
			this.textBoxHPeHELKG310 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label246 = new System.Windows.Forms.Label();
			this.label247 = new System.Windows.Forms.Label();
			this.label248 = new System.Windows.Forms.Label();
			this.label249 = new System.Windows.Forms.Label();
			this.textBoxHPeHELElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label250 = new System.Windows.Forms.Label();
			this.textBoxHPeHELAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label251 = new System.Windows.Forms.Label();
			this.textBoxHPeHELBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label252 = new System.Windows.Forms.Label();
			this.label253 = new System.Windows.Forms.Label();
			this.label254 = new System.Windows.Forms.Label();
			this.label255 = new System.Windows.Forms.Label();
			this.label256 = new System.Windows.Forms.Label();
			this.label257 = new System.Windows.Forms.Label();
			this.tabPageHPeEG = new System.Windows.Forms.TabPage();
			this.groupBoxHPeEGWEA = new System.Windows.Forms.GroupBox();
			this.textBoxHPeEGVolumenOhneBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label336 = new System.Windows.Forms.Label();
			this.label320 = new System.Windows.Forms.Label();
			this.label335 = new System.Windows.Forms.Label();
			this.label281 = new System.Windows.Forms.Label();
			this.label334 = new System.Windows.Forms.Label();
			this.textBoxHPeEGVolumenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label333 = new System.Windows.Forms.Label();
			this.label282 = new System.Windows.Forms.Label();
			this.label332 = new System.Windows.Forms.Label();
			this.label283 = new System.Windows.Forms.Label();
			this.label331 = new System.Windows.Forms.Label();
			this.textBoxHPeEGBreiteBHKWZuAb = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextGebäudemaßeHPeEG = new Alterel.Gui.Elements.Begründungstext();
			this.label284 = new System.Windows.Forms.Label();
			this.label330 = new System.Windows.Forms.Label();
			this.textBoxHPeEGBreiteBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label321 = new System.Windows.Forms.Label();
			this.label285 = new System.Windows.Forms.Label();
			this.label329 = new System.Windows.Forms.Label();
			this.textBoxHPeEGVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label328 = new System.Windows.Forms.Label();
			this.textBoxHPeEGGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label327 = new System.Windows.Forms.Label();
			this.textBoxHPeEGHöheWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label326 = new System.Windows.Forms.Label();
			this.textBoxHPeEGBreiteWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label325 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLängeWEABU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label324 = new System.Windows.Forms.Label();
			this.textBoxHPeEGHöheWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label323 = new System.Windows.Forms.Label();
			this.textBoxHPeEGBreiteWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label322 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLängeWEAMPL = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.groupBoxHPeEGLager = new System.Windows.Forms.GroupBox();
			this.begründungstextLagermaßeHPeEG = new Alterel.Gui.Elements.Begründungstext();
			this.label287 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerVolumen = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label288 = new System.Windows.Forms.Label();
			this.label289 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerGrundfläche = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label290 = new System.Windows.Forms.Label();
			this.label291 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerHöheBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label292 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerBreiteBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label293 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerLängeBU = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label294 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerHöhe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label295 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerBreite = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label296 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerLänge = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label297 = new System.Windows.Forms.Label();
			this.label298 = new System.Windows.Forms.Label();
			this.groupBoxHPeEGAusführung = new System.Windows.Forms.GroupBox();
			this.radioButtonHPeEGHolz = new System.Windows.Forms.RadioButton();
			this.radioButtonHPeEGStahl = new System.Windows.Forms.RadioButton();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.label286 = new System.Windows.Forms.Label();
			this.textBoxHPeEGMehrkostenBHKW = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.begründungstextKostenansätzeHPeEG = new Alterel.Gui.Elements.Begründungstext();
			this.label279 = new System.Windows.Forms.Label();
			this.label300 = new System.Windows.Forms.Label();
			this.label280 = new System.Windows.Forms.Label();
			this.textBoxHPeEGKG310HPe = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label301 = new System.Windows.Forms.Label();
			this.label302 = new System.Windows.Forms.Label();
			this.textBoxHPeEGLagerkonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label303 = new System.Windows.Forms.Label();
			this.label304 = new System.Windows.Forms.Label();
			this.label305 = new System.Windows.Forms.Label();
			this.textBoxHPeEGKG440 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label306 = new System.Windows.Forms.Label();
			this.textBoxHPeEGKG410 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label307 = new System.Windows.Forms.Label();
			this.textBoxHPeEGKG310 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label308 = new System.Windows.Forms.Label();
			this.label309 = new System.Windows.Forms.Label();
			this.label310 = new System.Windows.Forms.Label();
			this.label311 = new System.Windows.Forms.Label();
			this.textBoxHPeEGElektroinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label312 = new System.Windows.Forms.Label();
			this.textBoxHPeEGAbwWasserinstallation = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label313 = new System.Windows.Forms.Label();
			this.textBoxHPeEGBaukonstruktion = new Alterel.Gui.Elements.TextBoxNurKommazahl();
			this.label314 = new System.Windows.Forms.Label();
			this.label315 = new System.Windows.Forms.Label();
			this.label316 = new System.Windows.Forms.Label();
			this.label317 = new System.Windows.Forms.Label();
			this.label318 = new System.Windows.Forms.Label();
			this.label319 = new System.Windows.Forms.Label();
			this.tabPageHPe.SuspendLayout();
			this.groupBoxHPeWEA.SuspendLayout();
			this.groupBoxHPeLager.SuspendLayout();
			this.groupBoxHPeAusführung.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tabPageFW.SuspendLayout();
			this.groupBoxFWWEA.SuspendLayout();
			this.groupBoxFWAusführung.SuspendLayout();
			this.groupBoxFWPreise.SuspendLayout();
			this.tabPageKo.SuspendLayout();
			this.groupBoxKOWEA.SuspendLayout();
			this.groupBoxKOPreise.SuspendLayout();
			this.groupBoxKOAusführung.SuspendLayout();
			this.tabPageEG.SuspendLayout();
			this.groupBoxEGWEA.SuspendLayout();
			this.groupBoxEGPreise.SuspendLayout();
			this.groupBoxEGAusführung.SuspendLayout();
			this.tabPageHEL.SuspendLayout();
			this.groupBoxHELWEA.SuspendLayout();
			this.groupBoxHELAusführung.SuspendLayout();
			this.groupBoxHELPreise.SuspendLayout();
			this.tabControlFWStahl.SuspendLayout();
			this.tabPageHPeHEL.SuspendLayout();
			this.groupBoxHPeHELWEA.SuspendLayout();
			this.groupBoxHPeHELLager.SuspendLayout();
			this.groupBoxHPeHELAusführung.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPageHPeEG.SuspendLayout();
			this.groupBoxHPeEGWEA.SuspendLayout();
			this.groupBoxHPeEGLager.SuspendLayout();
			this.groupBoxHPeEGAusführung.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(8, 559);
			this.buttonOk.TabIndex = 1;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(104, 559);
			this.buttonAbbrechen.TabIndex = 2;
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(110, 537);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(384, 18);
			this.alarmBalken1.TabIndex = 11;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// textBoxAnlagenleistung
			// 
			this.textBoxAnlagenleistung.Fehlermeldung = null;
			this.textBoxAnlagenleistung.Location = new System.Drawing.Point(189, 25);
			this.textBoxAnlagenleistung.MaxValue = null;
			this.textBoxAnlagenleistung.MinValue = null;
			this.textBoxAnlagenleistung.Nachkommastellen = 3;
			this.textBoxAnlagenleistung.Name = "textBoxAnlagenleistung";
			this.textBoxAnlagenleistung.ReadOnly = true;
			this.textBoxAnlagenleistung.Size = new System.Drawing.Size(53, 20);
			this.textBoxAnlagenleistung.TabIndex = 5;
			this.textBoxAnlagenleistung.TabStop = false;
			this.textBoxAnlagenleistung.Testwert = null;
			this.textBoxAnlagenleistung.Text = "textBoxNurKommazahl1";
			this.textBoxAnlagenleistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxAnlagenleistung.TextStandard = null;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(168, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 20);
			this.label1.TabIndex = 7;
			this.label1.Text = "=";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(242, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(32, 20);
			this.label2.TabIndex = 8;
			this.label2.Text = "MW";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(278, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(120, 20);
			this.label3.TabIndex = 10;
			this.label3.Text = "Gesamtzahl Stränge:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxStränge
			// 
			this.textBoxStränge.Fehlermeldung = null;
			this.textBoxStränge.Location = new System.Drawing.Point(398, 25);
			this.textBoxStränge.MaxValue = null;
			this.textBoxStränge.MinValue = null;
			this.textBoxStränge.Nachkommastellen = 0;
			this.textBoxStränge.Name = "textBoxStränge";
			this.textBoxStränge.ReadOnly = true;
			this.textBoxStränge.Size = new System.Drawing.Size(48, 20);
			this.textBoxStränge.TabIndex = 9;
			this.textBoxStränge.TabStop = false;
			this.textBoxStränge.Testwert = null;
			this.textBoxStränge.Text = "textBoxNurKommazahl2";
			this.textBoxStränge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxStränge.TextStandard = null;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(706, 559);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label134
			// 
			this.label134.Location = new System.Drawing.Point(452, 24);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(120, 20);
			this.label134.TabIndex = 14;
			this.label134.Text = "Anzahl BHKW-Module:";
			this.label134.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// textBoxAnzahlBHKW
			// 
			this.textBoxAnzahlBHKW.Fehlermeldung = null;
			this.textBoxAnzahlBHKW.Location = new System.Drawing.Point(572, 24);
			this.textBoxAnzahlBHKW.MaxValue = null;
			this.textBoxAnzahlBHKW.MinValue = null;
			this.textBoxAnzahlBHKW.Nachkommastellen = 0;
			this.textBoxAnzahlBHKW.Name = "textBoxAnzahlBHKW";
			this.textBoxAnzahlBHKW.ReadOnly = true;
			this.textBoxAnzahlBHKW.Size = new System.Drawing.Size(48, 20);
			this.textBoxAnzahlBHKW.TabIndex = 13;
			this.textBoxAnzahlBHKW.TabStop = false;
			this.textBoxAnzahlBHKW.Testwert = null;
			this.textBoxAnzahlBHKW.Text = "textBoxNurKommazahl2";
			this.textBoxAnzahlBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.textBoxAnzahlBHKW.TextStandard = null;
			// 
			// label162
			// 
			this.label162.AutoSize = true;
			this.label162.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label162.Location = new System.Drawing.Point(147, 34);
			this.label162.Name = "label162";
			this.label162.Size = new System.Drawing.Size(19, 12);
			this.label162.TabIndex = 29;
			this.label162.Text = "Anl";
			// 
			// label163
			// 
			this.label163.Location = new System.Drawing.Point(13, 25);
			this.label163.Name = "label163";
			this.label163.Size = new System.Drawing.Size(139, 20);
			this.label163.TabIndex = 30;
			this.label163.Text = "Gesamtanlagenleistung Q";
			this.label163.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabPageHPe
			// 
			this.tabPageHPe.Controls.Add(this.groupBoxHPeWEA);
			this.tabPageHPe.Controls.Add(this.groupBoxHPeLager);
			this.tabPageHPe.Controls.Add(this.groupBoxHPeAusführung);
			this.tabPageHPe.Controls.Add(this.groupBox1);
			this.tabPageHPe.Location = new System.Drawing.Point(4, 24);
			this.tabPageHPe.Name = "tabPageHPe";
			this.tabPageHPe.Size = new System.Drawing.Size(761, 424);
			this.tabPageHPe.TabIndex = 5;
			this.tabPageHPe.Text = "Holz-Pellets";
			this.tabPageHPe.UseVisualStyleBackColor = true;
			// 
			// groupBoxHPeWEA
			// 
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeVolumenOhneBHKW);
			this.groupBoxHPeWEA.Controls.Add(this.label203);
			this.groupBoxHPeWEA.Controls.Add(this.label201);
			this.groupBoxHPeWEA.Controls.Add(this.label200);
			this.groupBoxHPeWEA.Controls.Add(this.label166);
			this.groupBoxHPeWEA.Controls.Add(this.label199);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeVolumenBHKW);
			this.groupBoxHPeWEA.Controls.Add(this.label198);
			this.groupBoxHPeWEA.Controls.Add(this.label167);
			this.groupBoxHPeWEA.Controls.Add(this.label202);
			this.groupBoxHPeWEA.Controls.Add(this.label168);
			this.groupBoxHPeWEA.Controls.Add(this.begründungstextGebäudemaßeHPe);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeBreiteBHKWZuAb);
			this.groupBoxHPeWEA.Controls.Add(this.label197);
			this.groupBoxHPeWEA.Controls.Add(this.label169);
			this.groupBoxHPeWEA.Controls.Add(this.label196);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeBreiteBHKW);
			this.groupBoxHPeWEA.Controls.Add(this.label187);
			this.groupBoxHPeWEA.Controls.Add(this.label170);
			this.groupBoxHPeWEA.Controls.Add(this.label195);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeVolumen);
			this.groupBoxHPeWEA.Controls.Add(this.label194);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeGrundfläche);
			this.groupBoxHPeWEA.Controls.Add(this.label193);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeHöheWEABU);
			this.groupBoxHPeWEA.Controls.Add(this.label192);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeBreiteWEABU);
			this.groupBoxHPeWEA.Controls.Add(this.label191);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeLängeWEABU);
			this.groupBoxHPeWEA.Controls.Add(this.label190);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeHöheWEAMPL);
			this.groupBoxHPeWEA.Controls.Add(this.label189);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeBreiteWEAMPL);
			this.groupBoxHPeWEA.Controls.Add(this.label188);
			this.groupBoxHPeWEA.Controls.Add(this.textBoxHPeLängeWEAMPL);
			this.groupBoxHPeWEA.Location = new System.Drawing.Point(16, 26);
			this.groupBoxHPeWEA.Name = "groupBoxHPeWEA";
			this.groupBoxHPeWEA.Size = new System.Drawing.Size(572, 164);
			this.groupBoxHPeWEA.TabIndex = 0;
			this.groupBoxHPeWEA.TabStop = false;
			this.groupBoxHPeWEA.Text = "Raumabmessungen WEA-Gebäude";
			// 
			// textBoxHPeVolumenOhneBHKW
			// 
			this.textBoxHPeVolumenOhneBHKW.Fehlermeldung = null;
			this.textBoxHPeVolumenOhneBHKW.Location = new System.Drawing.Point(453, 113);
			this.textBoxHPeVolumenOhneBHKW.MaxValue = null;
			this.textBoxHPeVolumenOhneBHKW.MinValue = null;
			this.textBoxHPeVolumenOhneBHKW.Nachkommastellen = 2;
			this.textBoxHPeVolumenOhneBHKW.Name = "textBoxHPeVolumenOhneBHKW";
			this.textBoxHPeVolumenOhneBHKW.Persistent = false;
			this.textBoxHPeVolumenOhneBHKW.ReadOnly = true;
			this.textBoxHPeVolumenOhneBHKW.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeVolumenOhneBHKW.TabIndex = 81;
			this.textBoxHPeVolumenOhneBHKW.TabStop = false;
			this.textBoxHPeVolumenOhneBHKW.Testwert = null;
			this.textBoxHPeVolumenOhneBHKW.Text = "0,00";
			this.textBoxHPeVolumenOhneBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeVolumenOhneBHKW.TextStandard = null;
			this.textBoxHPeVolumenOhneBHKW.Visible = false;
			// 
			// label203
			// 
			this.label203.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label203.Location = new System.Drawing.Point(10, 23);
			this.label203.Name = "label203";
			this.label203.Size = new System.Drawing.Size(100, 14);
			this.label203.TabIndex = 80;
			this.label203.Text = "WEA-Gebäude";
			// 
			// label201
			// 
			this.label201.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label201.Location = new System.Drawing.Point(10, 44);
			this.label201.Name = "label201";
			this.label201.Size = new System.Drawing.Size(100, 23);
			this.label201.TabIndex = 58;
			this.label201.Text = "Musterplanung *)";
			// 
			// label200
			// 
			this.label200.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label200.Location = new System.Drawing.Point(10, 68);
			this.label200.Name = "label200";
			this.label200.Size = new System.Drawing.Size(100, 23);
			this.label200.TabIndex = 59;
			this.label200.Text = "Bauunterlage";
			// 
			// label166
			// 
			this.label166.Location = new System.Drawing.Point(368, 90);
			this.label166.Name = "label166";
			this.label166.Size = new System.Drawing.Size(24, 20);
			this.label166.TabIndex = 73;
			this.label166.Text = "m³";
			this.label166.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label166.Visible = false;
			// 
			// label199
			// 
			this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label199.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label199.Location = new System.Drawing.Point(135, 5);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(48, 32);
			this.label199.TabIndex = 60;
			this.label199.Text = "Tiefe";
			this.label199.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// textBoxHPeVolumenBHKW
			// 
			this.textBoxHPeVolumenBHKW.Fehlermeldung = null;
			this.textBoxHPeVolumenBHKW.Location = new System.Drawing.Point(320, 90);
			this.textBoxHPeVolumenBHKW.MaxValue = null;
			this.textBoxHPeVolumenBHKW.MinValue = null;
			this.textBoxHPeVolumenBHKW.Nachkommastellen = 2;
			this.textBoxHPeVolumenBHKW.Name = "textBoxHPeVolumenBHKW";
			this.textBoxHPeVolumenBHKW.Persistent = false;
			this.textBoxHPeVolumenBHKW.ReadOnly = true;
			this.textBoxHPeVolumenBHKW.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeVolumenBHKW.TabIndex = 72;
			this.textBoxHPeVolumenBHKW.TabStop = false;
			this.textBoxHPeVolumenBHKW.Testwert = null;
			this.textBoxHPeVolumenBHKW.Text = "0,00";
			this.textBoxHPeVolumenBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeVolumenBHKW.TextStandard = null;
			this.textBoxHPeVolumenBHKW.Visible = false;
			// 
			// label198
			// 
			this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label198.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label198.Location = new System.Drawing.Point(253, 14);
			this.label198.Name = "label198";
			this.label198.Size = new System.Drawing.Size(48, 17);
			this.label198.TabIndex = 61;
			this.label198.Text = "Breite";
			this.label198.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label167
			// 
			this.label167.Location = new System.Drawing.Point(300, 90);
			this.label167.Name = "label167";
			this.label167.Size = new System.Drawing.Size(20, 20);
			this.label167.TabIndex = 71;
			this.label167.Text = "+";
			this.label167.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label167.Visible = false;
			// 
			// label202
			// 
			this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.label202.Location = new System.Drawing.Point(18, 109);
			this.label202.Name = "label202";
			this.label202.Size = new System.Drawing.Size(451, 29);
			this.label202.TabIndex = 78;
			this.label202.Text = "*) Bei Einsatz eines Wärmespeichers, mehr als 2 Strängen sowie mehr als 1 BHKW-Mo" +
    "dul ist der Raumbedarf zu überprüfen (s. auch Hilfe) und bei Erfordernis zu ände" +
    "rn.";
			// 
			// label168
			// 
			this.label168.Location = new System.Drawing.Point(368, 64);
			this.label168.Name = "label168";
			this.label168.Size = new System.Drawing.Size(24, 20);
			this.label168.TabIndex = 70;
			this.label168.Text = "m";
			this.label168.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// begründungstextGebäudemaßeHPe
			// 
			this.begründungstextGebäudemaßeHPe.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.begründungstextGebäudemaßeHPe.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
			this.begründungstextGebäudemaßeHPe.Konext = "GebäudemaßeHPe";
			this.begründungstextGebäudemaßeHPe.Langtext = "Gebäudeabmessungen";
			this.begründungstextGebäudemaßeHPe.Location = new System.Drawing.Point(10, 92);
			this.begründungstextGebäudemaßeHPe.Name = "begründungstextGebäudemaßeHPe";
			this.begründungstextGebäudemaßeHPe.Size = new System.Drawing.Size(88, 20);
			this.begründungstextGebäudemaßeHPe.TabIndex = 79;
			this.begründungstextGebäudemaßeHPe.TabStop = false;
			// 
			// textBoxHPeBreiteBHKWZuAb
			// 
			this.textBoxHPeBreiteBHKWZuAb.Fehlermeldung = null;
			this.textBoxHPeBreiteBHKWZuAb.Location = new System.Drawing.Point(320, 64);
			this.textBoxHPeBreiteBHKWZuAb.MaxValue = "maxGebäudebreiteBHKW";
			this.textBoxHPeBreiteBHKWZuAb.MinValue = "minGebäudebreiteBHKW";
			this.textBoxHPeBreiteBHKWZuAb.Nachkommastellen = 2;
			this.textBoxHPeBreiteBHKWZuAb.Name = "textBoxHPeBreiteBHKWZuAb";
			this.textBoxHPeBreiteBHKWZuAb.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeBreiteBHKWZuAb.TabIndex = 67;
			this.textBoxHPeBreiteBHKWZuAb.Testwert = null;
			this.textBoxHPeBreiteBHKWZuAb.Text = "0,00";
			this.textBoxHPeBreiteBHKWZuAb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeBreiteBHKWZuAb.TextStandard = "0,00";
			this.textBoxHPeBreiteBHKWZuAb.Validated += new System.EventHandler(this.textBoxHELBreiteBHKWZuAb_Validated);
			// 
			// label197
			// 
			this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label197.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label197.Location = new System.Drawing.Point(432, 14);
			this.label197.Name = "label197";
			this.label197.Size = new System.Drawing.Size(45, 17);
			this.label197.TabIndex = 62;
			this.label197.Text = "Höhe";
			this.label197.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label169
			// 
			this.label169.Location = new System.Drawing.Point(368, 40);
			this.label169.Name = "label169";
			this.label169.Size = new System.Drawing.Size(24, 20);
			this.label169.TabIndex = 69;
			this.label169.Text = "m";
			this.label169.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label196
			// 
			this.label196.Location = new System.Drawing.Point(186, 44);
			this.label196.Name = "label196";
			this.label196.Size = new System.Drawing.Size(24, 20);
			this.label196.TabIndex = 64;
			this.label196.Text = "m";
			this.label196.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeBreiteBHKW
			// 
			this.textBoxHPeBreiteBHKW.Fehlermeldung = null;
			this.textBoxHPeBreiteBHKW.Location = new System.Drawing.Point(320, 40);
			this.textBoxHPeBreiteBHKW.MaxValue = null;
			this.textBoxHPeBreiteBHKW.MinValue = null;
			this.textBoxHPeBreiteBHKW.Nachkommastellen = 2;
			this.textBoxHPeBreiteBHKW.Name = "textBoxHPeBreiteBHKW";
			this.textBoxHPeBreiteBHKW.Persistent = false;
			this.textBoxHPeBreiteBHKW.ReadOnly = true;
			this.textBoxHPeBreiteBHKW.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeBreiteBHKW.TabIndex = 68;
			this.textBoxHPeBreiteBHKW.TabStop = false;
			this.textBoxHPeBreiteBHKW.Testwert = null;
			this.textBoxHPeBreiteBHKW.Text = "0,00";
			this.textBoxHPeBreiteBHKW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeBreiteBHKW.TextStandard = null;
			// 
			// label187
			// 
			this.label187.Location = new System.Drawing.Point(483, 86);
			this.label187.Name = "label187";
			this.label187.Size = new System.Drawing.Size(24, 20);
			this.label187.TabIndex = 77;
			this.label187.Text = "m³";
			this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label170
			// 
			this.label170.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label170.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.label170.Location = new System.Drawing.Point(317, 1);
			this.label170.Name = "label170";
			this.label170.Size = new System.Drawing.Size(65, 32);
			this.label170.TabIndex = 66;
			this.label170.Text = "Mehrbreite bei BHKW";
			this.label170.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// label195
			// 
			this.label195.Location = new System.Drawing.Point(290, 44);
			this.label195.Name = "label195";
			this.label195.Size = new System.Drawing.Size(24, 20);
			this.label195.TabIndex = 66;
			this.label195.Text = "m";
			this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxHPeVolumen
			// 
			this.textBoxHPeVolumen.Fehlermeldung = null;
			this.textBoxHPeVolumen.Location = new System.Drawing.Point(435, 86);
			this.textBoxHPeVolumen.MaxValue = null;
			this.textBoxHPeVolumen.MinValue = null;
			this.textBoxHPeVolumen.Nachkommastellen = 2;
			this.textBoxHPeVolumen.Name = "textBoxHPeVolumen";
			this.textBoxHPeVolumen.Persistent = false;
			this.textBoxHPeVolumen.ReadOnly = true;
			this.textBoxHPeVolumen.Size = new System.Drawing.Size(48, 21);
			this.textBoxHPeVolumen.TabIndex = 76;
			this.textBoxHPeVolumen.TabStop = false;
			this.textBoxHPeVolumen.Testwert = null;
			this.textBoxHPeVolumen.Text = "0,00";
			this.textBoxHPeVolumen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBoxHPeVolumen.TextStandard = null;
			// 
			// label194
			// 
			this.label194.Location = new System.Drawing.Point(483, 38);
			this.label194.Name = "label194";
			this.label194.Size = new System.Drawing.Size(24, 20);
			this.label194.TabIndex = 68;
			this.label194.Text = "m";
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
			this.InitializeComponentPart7();
		}
	}
}
