/*
 * Shows and edits the yearly operating costs of one energy carrier, meaning auxiliary-energy
 * electricity and staff hours. The constructor finds the project slot with Projekt.trimEnergie and
 * reads the proposals from the project. It takes both prices from jahreskosten, or from Stammdaten
 * when they are missing, fills the fields and calls berechnen once. After that, each Validated
 * event on the two editable fields runs berechnen again. On OK, any value equal to its proposal or
 * not parseable is written to the project as NaN, the project is marked modified and the dialog
 * closes with OK.
 */
using System;
using System.Windows.Forms;

using Alterel.Berichte;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Jährliche Betriebskosten eines Energieträgers (HEL, KO, EG, FW, FWD): elektrischer
    /// Verbrauch für die Hilfsenergie und Stundenaufwand für das Betriebspersonal, jeweils mit
    /// dem Vorschlag der manuellen Planung (MPL), und die daraus folgenden Kosten.
    /// Beim OK werden die Eingaben in <c>hilfsenergie</c> und <c>personal</c> des Projektes
    /// abgelegt; ein Wert gleich dem Vorschlag wird als NaN abgelegt ("Vorschlag verwenden").
    /// </summary>
    public class SubformularBetriebskosten : SubformularVorlage
    {
        private Energie energie;
        /// <summary>
        /// Storage key in hilfsenergie and personal, which can differ from energie; energie itself
        /// is kept for the display and the proposal lookups.
        /// </summary>
        private Energie ablage;
        private double vorschlagHilfsenergie;
        private double vorschlagPersonal;
        /// <summary>
        /// Both prices stay fixed while the dialog is open, because berechnen multiplies with these
        /// fields and not with the read-only boxes.
        /// </summary>
        private double strompreis;
        private double stundensatz;

        private System.Windows.Forms.Label labelEnergieträger;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHilfsenergie;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxStrompreis;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHilfsenergiekosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPersonal;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxStundensatz;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPersonalkosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSumme;
        private Alterel.Gui.Elements.Begründungstext begründungstextHilfsenergie;
        private Alterel.Gui.Elements.Begründungstext begründungstextPersonal;

        public SubformularBetriebskosten(Projekt pr, Energie e)
        {
            InitializeComponent();

            curProjekt = pr;
            energie = e;
            // Alle Fernwärme-Arten liegen im Projekt unter FW.
            ablage = Projekt.trimEnergie(e);
            // Builds the reason key: HEL gives "HEL", and when ablage is FW the input FWD gives
            // "FWD" and any other input gives "FWI".
            string kontext = ablage.ToString();
            if (ablage == Energie.FW)
                kontext += (e == Energie.FWD) ? "D" : "I";
            begründungstextHilfsenergie.Konext = "Hilfsenergiekosten" + kontext;
            begründungstextPersonal.Konext = "Personalkosten" + kontext;
            labelEnergieträger.Text = "Energieträger: " + Projekt.WriteEnergie(e);

            // Fernwärme indirekt: der Personalaufwand gilt für FWI (wie in holePersonalkosten).
            Energie personalEnergie = (e == Energie.FW) ? Energie.FWI : e;
            // The proposals are asked for with the original energie, not with ablage, so each
            // district-heating kind gets its own proposal.
            vorschlagHilfsenergie = pr.getElektrVerbrauch(e, true);
            vorschlagPersonal = pr.getStundenaufwand(personalEnergie, true);

            // NaN from holeFaktor means no project value; the Stammdaten defaults fill in.
            strompreis = pr.jahreskosten.holeFaktor("hilfsenergiekosten");
            if (Double.IsNaN(strompreis))
                strompreis = Stammdaten.getVorschlagswert("standardHilfsenergiekosten");
            stundensatz = pr.jahreskosten.holeFaktor("personalkosten");
            if (Double.IsNaN(stundensatz))
                stundensatz = Stammdaten.getVorschlagswert("standardPersonalkosten");

            // Ohne Vorschlag (NaN) bleibt das Feld leer, bis ein Wert eingetragen wird.
            if (!Double.IsNaN(vorschlagHilfsenergie))
                textBoxHilfsenergie.TextStandard = vorschlagHilfsenergie.ToString();
            // A stored value overrides the proposal text, while TextStandard keeps the proposal so
            // abweichend can compare against it.
            if (!Double.IsNaN(pr.hilfsenergie[ablage]))
                textBoxHilfsenergie.Text = pr.hilfsenergie[ablage].ToString();
            if (!Double.IsNaN(vorschlagPersonal))
                textBoxPersonal.TextStandard = vorschlagPersonal.ToString();
            if (!Double.IsNaN(pr.personal[ablage]))
                textBoxPersonal.Text = pr.personal[ablage].ToString();
            textBoxStrompreis.Text = strompreis.ToString();
            textBoxStundensatz.Text = stundensatz.ToString();
            berechnen();
        }

        /// <summary>
        /// Hilfsenergiekosten = Verbrauch * Strompreis, Personalkosten = Stunden * Stundensatz.
        /// Die Begründungen sind nur freigegeben, wenn vom Vorschlag abgewichen wird.
        /// </summary>
        private void berechnen()
        {
            double hilfsenergie, personal;
            // Empty or unparseable input counts as 0 in the totals. For example, 1200 kWh/a at
            // 0.25 €/kWh gives 300, and 40 h/a at 30 €/h gives 1200, so the sum is 1500.
            if (!Double.TryParse(textBoxHilfsenergie.Text, out hilfsenergie)) hilfsenergie = 0;
            if (!Double.TryParse(textBoxPersonal.Text, out personal)) personal = 0;
            double kostenHilfsenergie = hilfsenergie * strompreis;
            double kostenPersonal = personal * stundensatz;
            textBoxHilfsenergiekosten.Text = kostenHilfsenergie.ToString();
            textBoxPersonalkosten.Text = kostenPersonal.ToString();
            textBoxSumme.Text = (kostenHilfsenergie + kostenPersonal).ToString();
            begründungstextHilfsenergie.Enabled = abweichend(textBoxHilfsenergie);
            begründungstextPersonal.Enabled = abweichend(textBoxPersonal);
        }

        /// <summary>
        /// Wahr, wenn das Feld nicht den (gleich formatierten) Vorschlag zeigt.
        /// </summary>
        private bool abweichend(TextBoxNurKommazahl feld)
        {
            // This is a plain string comparison, so the same number written another way counts as
            // a deviation. With no proposal, TextStandard is null and an empty field does not
            // count as one.
            return feld.Text != (feld.TextStandard ?? "");
        }

        private void eingabe_Validated(object sender, EventArgs e)
        {
            berechnen();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            double hilfsenergie, personal;
            // NaN means "use the proposal". Text that does not parse is stored the same way rather
            // than being rejected.
            if (!abweichend(textBoxHilfsenergie) || !Double.TryParse(textBoxHilfsenergie.Text, out hilfsenergie))
                hilfsenergie = Double.NaN;
            if (!abweichend(textBoxPersonal) || !Double.TryParse(textBoxPersonal.Text, out personal))
                personal = Double.NaN;
            curProjekt.hilfsenergie[ablage] = hilfsenergie;
            curProjekt.personal[ablage] = personal;
            // From here the reason controls are enabled by the stored values, so a field that did
            // not parse ends up with its control disabled.
            begründungstextHilfsenergie.Enabled = !Double.IsNaN(hilfsenergie);
            begründungstextPersonal.Enabled = !Double.IsNaN(personal);
            begründungstextHilfsenergie.cleanup();
            begründungstextPersonal.cleanup();
            // The project is marked modified on every OK, even when no value changed.
            curProjekt.setModified();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Only textBoxHilfsenergie and textBoxPersonal are editable and wired to
        /// eingabe_Validated. buttonOk gets its Click handler here, while buttonCancel only gets a
        /// position.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelEnergieträger = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxHilfsenergie = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxStrompreis = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxHilfsenergiekosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxPersonal = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxStundensatz = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxPersonalkosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxSumme = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.begründungstextHilfsenergie = new Alterel.Gui.Elements.Begründungstext();
            this.begründungstextPersonal = new Alterel.Gui.Elements.Begründungstext();
            this.SuspendLayout();
            // 
            // labelEnergieträger
            // 
            this.labelEnergieträger.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelEnergieträger.Location = new System.Drawing.Point(12, 10);
            this.labelEnergieträger.Name = "labelEnergieträger";
            this.labelEnergieträger.Size = new System.Drawing.Size(480, 20);
            this.labelEnergieträger.TabIndex = 0;
            this.labelEnergieträger.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(230, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Elektr. Verbrauch für Hilfsenergie:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHilfsenergie
            // 
            this.textBoxHilfsenergie.Fehlermeldung = null;
            this.textBoxHilfsenergie.Location = new System.Drawing.Point(246, 40);
            this.textBoxHilfsenergie.MaxValue = null;
            this.textBoxHilfsenergie.MinValue = null;
            this.textBoxHilfsenergie.Nachkommastellen = 2;
            this.textBoxHilfsenergie.Name = "textBoxHilfsenergie";
            this.textBoxHilfsenergie.Persistent = false;
            this.textBoxHilfsenergie.Size = new System.Drawing.Size(90, 20);
            this.textBoxHilfsenergie.TabIndex = 2;
            this.textBoxHilfsenergie.Testwert = null;
            this.textBoxHilfsenergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHilfsenergie.TextStandard = null;
            this.textBoxHilfsenergie.Validated += new System.EventHandler(this.eingabe_Validated);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(340, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "kWh/a";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextHilfsenergie
            // 
            this.begründungstextHilfsenergie.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextHilfsenergie.Enabled = false;
            this.begründungstextHilfsenergie.Konext = "";
            this.begründungstextHilfsenergie.Langtext = "Elektr. Verbrauch für Hilfsenergiekosten";
            this.begründungstextHilfsenergie.Location = new System.Drawing.Point(396, 40);
            this.begründungstextHilfsenergie.Name = "begründungstextHilfsenergie";
            this.begründungstextHilfsenergie.Size = new System.Drawing.Size(88, 20);
            this.begründungstextHilfsenergie.TabIndex = 4;
            this.begründungstextHilfsenergie.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(230, 20);
            this.label3.TabIndex = 5;
            this.label3.Text = "Strompreis:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxStrompreis
            // 
            this.textBoxStrompreis.Fehlermeldung = null;
            this.textBoxStrompreis.Location = new System.Drawing.Point(246, 64);
            this.textBoxStrompreis.MaxValue = null;
            this.textBoxStrompreis.MinValue = null;
            this.textBoxStrompreis.Nachkommastellen = 3;
            this.textBoxStrompreis.Name = "textBoxStrompreis";
            this.textBoxStrompreis.Persistent = false;
            this.textBoxStrompreis.ReadOnly = true;
            this.textBoxStrompreis.Size = new System.Drawing.Size(90, 20);
            this.textBoxStrompreis.TabIndex = 6;
            this.textBoxStrompreis.TabStop = false;
            this.textBoxStrompreis.Testwert = null;
            this.textBoxStrompreis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxStrompreis.TextStandard = null;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(340, 64);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 20);
            this.label4.TabIndex = 7;
            this.label4.Text = "€/kWh";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 88);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(230, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Hilfsenergiekosten:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHilfsenergiekosten
            // 
            this.textBoxHilfsenergiekosten.Fehlermeldung = null;
            this.textBoxHilfsenergiekosten.Location = new System.Drawing.Point(246, 88);
            this.textBoxHilfsenergiekosten.MaxValue = null;
            this.textBoxHilfsenergiekosten.MinValue = null;
            this.textBoxHilfsenergiekosten.Nachkommastellen = 2;
            this.textBoxHilfsenergiekosten.Name = "textBoxHilfsenergiekosten";
            this.textBoxHilfsenergiekosten.Persistent = false;
            this.textBoxHilfsenergiekosten.ReadOnly = true;
            this.textBoxHilfsenergiekosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxHilfsenergiekosten.TabIndex = 9;
            this.textBoxHilfsenergiekosten.TabStop = false;
            this.textBoxHilfsenergiekosten.Testwert = null;
            this.textBoxHilfsenergiekosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHilfsenergiekosten.TextStandard = null;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(340, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "€/a";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(230, 20);
            this.label7.TabIndex = 11;
            this.label7.Text = "Stundenaufwand Betriebspersonal:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPersonal
            // 
            this.textBoxPersonal.Fehlermeldung = null;
            this.textBoxPersonal.Location = new System.Drawing.Point(246, 120);
            this.textBoxPersonal.MaxValue = null;
            this.textBoxPersonal.MinValue = null;
            this.textBoxPersonal.Nachkommastellen = 2;
            this.textBoxPersonal.Name = "textBoxPersonal";
            this.textBoxPersonal.Persistent = false;
            this.textBoxPersonal.Size = new System.Drawing.Size(90, 20);
            this.textBoxPersonal.TabIndex = 12;
            this.textBoxPersonal.Testwert = null;
            this.textBoxPersonal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPersonal.TextStandard = null;
            this.textBoxPersonal.Validated += new System.EventHandler(this.eingabe_Validated);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(340, 120);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 20);
            this.label8.TabIndex = 13;
            this.label8.Text = "h/a";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // begründungstextPersonal
            // 
            this.begründungstextPersonal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.begründungstextPersonal.Enabled = false;
            this.begründungstextPersonal.Konext = "";
            this.begründungstextPersonal.Langtext = "Stundenaufwand für Personalkosten";
            this.begründungstextPersonal.Location = new System.Drawing.Point(396, 120);
            this.begründungstextPersonal.Name = "begründungstextPersonal";
            this.begründungstextPersonal.Size = new System.Drawing.Size(88, 20);
            this.begründungstextPersonal.TabIndex = 14;
            this.begründungstextPersonal.TabStop = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 144);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(230, 20);
            this.label9.TabIndex = 15;
            this.label9.Text = "Stundensatz:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxStundensatz
            // 
            this.textBoxStundensatz.Fehlermeldung = null;
            this.textBoxStundensatz.Location = new System.Drawing.Point(246, 144);
            this.textBoxStundensatz.MaxValue = null;
            this.textBoxStundensatz.MinValue = null;
            this.textBoxStundensatz.Nachkommastellen = 2;
            this.textBoxStundensatz.Name = "textBoxStundensatz";
            this.textBoxStundensatz.Persistent = false;
            this.textBoxStundensatz.ReadOnly = true;
            this.textBoxStundensatz.Size = new System.Drawing.Size(90, 20);
            this.textBoxStundensatz.TabIndex = 16;
            this.textBoxStundensatz.TabStop = false;
            this.textBoxStundensatz.Testwert = null;
            this.textBoxStundensatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxStundensatz.TextStandard = null;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(340, 144);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 20);
            this.label10.TabIndex = 17;
            this.label10.Text = "€/h";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(230, 20);
            this.label11.TabIndex = 18;
            this.label11.Text = "Personalkosten:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxPersonalkosten
            // 
            this.textBoxPersonalkosten.Fehlermeldung = null;
            this.textBoxPersonalkosten.Location = new System.Drawing.Point(246, 168);
            this.textBoxPersonalkosten.MaxValue = null;
            this.textBoxPersonalkosten.MinValue = null;
            this.textBoxPersonalkosten.Nachkommastellen = 2;
            this.textBoxPersonalkosten.Name = "textBoxPersonalkosten";
            this.textBoxPersonalkosten.Persistent = false;
            this.textBoxPersonalkosten.ReadOnly = true;
            this.textBoxPersonalkosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxPersonalkosten.TabIndex = 19;
            this.textBoxPersonalkosten.TabStop = false;
            this.textBoxPersonalkosten.Testwert = null;
            this.textBoxPersonalkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPersonalkosten.TextStandard = null;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(340, 168);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 20);
            this.label12.TabIndex = 20;
            this.label12.Text = "€/a";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(12, 200);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(230, 20);
            this.label13.TabIndex = 21;
            this.label13.Text = "Betriebskosten gesamt:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxSumme
            // 
            this.textBoxSumme.Fehlermeldung = null;
            this.textBoxSumme.Location = new System.Drawing.Point(246, 200);
            this.textBoxSumme.MaxValue = null;
            this.textBoxSumme.MinValue = null;
            this.textBoxSumme.Nachkommastellen = 2;
            this.textBoxSumme.Name = "textBoxSumme";
            this.textBoxSumme.Persistent = false;
            this.textBoxSumme.ReadOnly = true;
            this.textBoxSumme.Size = new System.Drawing.Size(90, 20);
            this.textBoxSumme.TabIndex = 22;
            this.textBoxSumme.TabStop = false;
            this.textBoxSumme.Testwert = null;
            this.textBoxSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxSumme.TextStandard = null;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(340, 200);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(50, 20);
            this.label14.TabIndex = 23;
            this.label14.Text = "€/a";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 240);
            this.buttonOk.TabIndex = 24;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(114, 240);
            this.buttonCancel.TabIndex = 25;
            // 
            // SubformularBetriebskosten
            // 
            this.ClientSize = new System.Drawing.Size(500, 280);
            this.Controls.Add(this.labelEnergieträger);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxHilfsenergie);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.begründungstextHilfsenergie);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxStrompreis);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxHilfsenergiekosten);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxPersonal);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.begründungstextPersonal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxStundensatz);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxPersonalkosten);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxSumme);
            this.Controls.Add(this.label14);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "SubformularBetriebskosten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
