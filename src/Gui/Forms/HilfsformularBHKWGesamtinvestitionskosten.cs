using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Hilfsformular zur Eingabe der Gesamtinvestitionskosten des BHKW nach Kostengruppen.
    /// Felder ohne eigenen Wert zeigen den Vorschlagswert; die Summe geht über OnVChanged an den Aufrufer.
    /// </summary>
    public class HilfsformularBHKWGesamtinvestitionskosten : HilfsformularVorlage
    {
        /// <summary>
        /// Only OK writes to this project. Cancel leaves it unchanged.
        /// </summary>
        private Projekt curProjekt;

        /// <summary>
        /// Erstellt das Formular für das Projekt pr.
        /// </summary>
        /// <param name="pr">Das Projekt, dessen Kostengruppen BHKWKG200 bis BHKWKG790 bearbeitet werden.</param>
        /// <param name="anzahlModule">Anzahl der BHKW-Module.</param>
        /// <param name="leistung">Thermische Leistung eines Moduls in kW.</param>
        /// <param name="datenpunktkosten">Kosten der Datenpunkte (Vorschlag für KG 481/482).</param>
        public HilfsformularBHKWGesamtinvestitionskosten(Projekt pr, int anzahlModule, double leistung, double datenpunktkosten)
        {
            InitializeComponent();
            curProjekt = pr;
            // Groups without a computed proposal pass double.NaN as their default.
            zeige(textBoxKG200, pr.BHKWKG200, double.NaN);
            zeige(textBoxKG310, pr.BHKWKG310, pr.GetDefaultBHKWKG310());
            // The per-module cost is multiplied by the module count and rounded to whole euros.
            // Math.Round rounds midpoints to even: 2 × 1234.25 = 2468.5 gives 2468.
            zeige(textBoxKG421, pr.BHKWKG421, Math.Round(Stammdaten.holeKostenBHKW421(true, false, leistung) * anzahlModule));
            zeige(textBoxKG443, pr.BHKWKG443, Math.Round(Stammdaten.holeKostenBHKW443(leistung) * anzahlModule));
            // The data point cost is used as given and is not multiplied by the module count.
            zeige(textBoxKG481, pr.BHKWKG481, datenpunktkosten);
            zeige(textBoxKG490, pr.BHKWKG490, double.NaN);
            zeige(textBoxKG590, pr.BHKWKG590, double.NaN);
            // Unlike 421 and 443 this proposal is not rounded, so fractions can reach the sum.
            zeige(textBoxKG770, pr.BHKWKG770, Stammdaten.holeKostenBHKW770(leistung) * anzahlModule);
            zeige(textBoxKG790, pr.BHKWKG790, double.NaN);
            // The sum is computed once here so it matches the initial values before any edit.
            summieren();
        }

        /// <summary>
        /// This list sets which fields count toward the sum. A new cost group field must be added
        /// here too, or it is left out of the total.
        /// </summary>
        private TextBoxNurKommazahl[] felder()
        {
            return new TextBoxNurKommazahl[] { textBoxKG200, textBoxKG310, textBoxKG421, textBoxKG443, textBoxKG481, textBoxKG490, textBoxKG590, textBoxKG770, textBoxKG790 };
        }

        /// <summary>
        /// Bildet die Summe aller Felder und zeigt sie an.
        /// </summary>
        private double summieren()
        {
            double wert = summe(felder());
            // ToString uses the current culture's decimal separator.
            textBoxSumme.Text = wert.ToString();
            return wert;
        }

        /// <summary>
        /// Validated fires only when focus leaves a field, so the sum updates per field, not per
        /// keystroke.
        /// </summary>
        private void textBox_Validated(object sender, EventArgs e)
        {
            summieren();
        }

        /// <summary>
        /// OK schreibt die Werte ins Projekt und meldet die Summe an den Aufrufer.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            curProjekt.BHKWKG200 = lies(textBoxKG200);
            curProjekt.BHKWKG310 = lies(textBoxKG310);
            curProjekt.BHKWKG421 = lies(textBoxKG421);
            curProjekt.BHKWKG443 = lies(textBoxKG443);
            curProjekt.BHKWKG481 = lies(textBoxKG481);
            curProjekt.BHKWKG490 = lies(textBoxKG490);
            curProjekt.BHKWKG590 = lies(textBoxKG590);
            curProjekt.BHKWKG770 = lies(textBoxKG770);
            curProjekt.BHKWKG790 = lies(textBoxKG790);
            // The project is marked modified even if no value changed.
            curProjekt.setModified();
            // The sum is recomputed from the fields as they stand when OK is pressed. The caller
            // gets the same figure that was written into the project.
            meldeWert(summieren());
            Close();
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Abbrechen has CausesValidation = false, so cancelling never runs field validation or
        /// re-sums.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelNrKG200 = new System.Windows.Forms.Label();
            this.labelKG200 = new System.Windows.Forms.Label();
            this.textBoxKG200 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG200 = new System.Windows.Forms.Label();
            this.labelNrKG310 = new System.Windows.Forms.Label();
            this.labelKG310 = new System.Windows.Forms.Label();
            this.textBoxKG310 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG310 = new System.Windows.Forms.Label();
            this.labelNrKG421 = new System.Windows.Forms.Label();
            this.labelKG421 = new System.Windows.Forms.Label();
            this.textBoxKG421 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG421 = new System.Windows.Forms.Label();
            this.labelNrKG443 = new System.Windows.Forms.Label();
            this.labelKG443 = new System.Windows.Forms.Label();
            this.textBoxKG443 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG443 = new System.Windows.Forms.Label();
            this.labelNrKG481 = new System.Windows.Forms.Label();
            this.labelKG481 = new System.Windows.Forms.Label();
            this.textBoxKG481 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG481 = new System.Windows.Forms.Label();
            this.labelNrKG490 = new System.Windows.Forms.Label();
            this.labelKG490 = new System.Windows.Forms.Label();
            this.textBoxKG490 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG490 = new System.Windows.Forms.Label();
            this.labelNrKG590 = new System.Windows.Forms.Label();
            this.labelKG590 = new System.Windows.Forms.Label();
            this.textBoxKG590 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG590 = new System.Windows.Forms.Label();
            this.labelNrKG770 = new System.Windows.Forms.Label();
            this.labelKG770 = new System.Windows.Forms.Label();
            this.textBoxKG770 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG770 = new System.Windows.Forms.Label();
            this.labelNrKG790 = new System.Windows.Forms.Label();
            this.labelKG790 = new System.Windows.Forms.Label();
            this.textBoxKG790 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKG790 = new System.Windows.Forms.Label();
            this.labelSumme = new System.Windows.Forms.Label();
            this.textBoxSumme = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNrKG200
            // 
            this.labelNrKG200.AutoSize = true;
            this.labelNrKG200.Location = new System.Drawing.Point(12, 15);
            this.labelNrKG200.Name = "labelNrKG200";
            this.labelNrKG200.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG200.TabIndex = 100;
            this.labelNrKG200.Text = "200";
            // 
            // labelKG200
            // 
            this.labelKG200.AutoSize = true;
            this.labelKG200.Location = new System.Drawing.Point(80, 15);
            this.labelKG200.Name = "labelKG200";
            this.labelKG200.Size = new System.Drawing.Size(300, 13);
            this.labelKG200.TabIndex = 101;
            this.labelKG200.Text = "Herrichten BHKW";
            // 
            // textBoxKG200
            // 
            this.textBoxKG200.Location = new System.Drawing.Point(374, 12);
            this.textBoxKG200.Name = "textBoxKG200";
            this.textBoxKG200.Nachkommastellen = 0;
            this.textBoxKG200.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG200.TabIndex = 0;
            this.textBoxKG200.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG200.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG200
            // 
            this.labelEuroKG200.AutoSize = true;
            this.labelEuroKG200.Location = new System.Drawing.Point(470, 15);
            this.labelEuroKG200.Name = "labelEuroKG200";
            this.labelEuroKG200.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG200.TabIndex = 103;
            this.labelEuroKG200.Text = "€";
            // 
            // labelNrKG310
            // 
            this.labelNrKG310.AutoSize = true;
            this.labelNrKG310.Location = new System.Drawing.Point(12, 41);
            this.labelNrKG310.Name = "labelNrKG310";
            this.labelNrKG310.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG310.TabIndex = 104;
            this.labelNrKG310.Text = "310-360";
            // 
            // labelKG310
            // 
            this.labelKG310.AutoSize = true;
            this.labelKG310.Location = new System.Drawing.Point(80, 41);
            this.labelKG310.Name = "labelKG310";
            this.labelKG310.Size = new System.Drawing.Size(300, 13);
            this.labelKG310.TabIndex = 105;
            this.labelKG310.Text = "Anteil Erweiterung/Herrichten am Geb. der WEA";
            // 
            // textBoxKG310
            // 
            this.textBoxKG310.Location = new System.Drawing.Point(374, 38);
            this.textBoxKG310.Name = "textBoxKG310";
            this.textBoxKG310.Nachkommastellen = 0;
            this.textBoxKG310.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG310.TabIndex = 1;
            this.textBoxKG310.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG310.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG310
            // 
            this.labelEuroKG310.AutoSize = true;
            this.labelEuroKG310.Location = new System.Drawing.Point(470, 41);
            this.labelEuroKG310.Name = "labelEuroKG310";
            this.labelEuroKG310.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG310.TabIndex = 107;
            this.labelEuroKG310.Text = "€";
            // 
            // labelNrKG421
            // 
            this.labelNrKG421.AutoSize = true;
            this.labelNrKG421.Location = new System.Drawing.Point(12, 67);
            this.labelNrKG421.Name = "labelNrKG421";
            this.labelNrKG421.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG421.TabIndex = 108;
            this.labelNrKG421.Text = "421";
            // 
            // labelKG421
            // 
            this.labelKG421.AutoSize = true;
            this.labelKG421.Location = new System.Drawing.Point(80, 67);
            this.labelKG421.Name = "labelKG421";
            this.labelKG421.Size = new System.Drawing.Size(300, 13);
            this.labelKG421.TabIndex = 109;
            this.labelKG421.Text = "BHKW-Modul";
            // 
            // textBoxKG421
            // 
            this.textBoxKG421.Location = new System.Drawing.Point(374, 64);
            this.textBoxKG421.Name = "textBoxKG421";
            this.textBoxKG421.Nachkommastellen = 0;
            this.textBoxKG421.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG421.TabIndex = 2;
            this.textBoxKG421.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG421.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG421
            // 
            this.labelEuroKG421.AutoSize = true;
            this.labelEuroKG421.Location = new System.Drawing.Point(470, 67);
            this.labelEuroKG421.Name = "labelEuroKG421";
            this.labelEuroKG421.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG421.TabIndex = 111;
            this.labelEuroKG421.Text = "€";
            // 
            // labelNrKG443
            // 
            this.labelNrKG443.AutoSize = true;
            this.labelNrKG443.Location = new System.Drawing.Point(12, 93);
            this.labelNrKG443.Name = "labelNrKG443";
            this.labelNrKG443.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG443.TabIndex = 112;
            this.labelNrKG443.Text = "443-446";
            // 
            // labelKG443
            // 
            this.labelKG443.AutoSize = true;
            this.labelKG443.Location = new System.Drawing.Point(80, 93);
            this.labelKG443.Name = "labelKG443";
            this.labelKG443.Size = new System.Drawing.Size(300, 13);
            this.labelKG443.TabIndex = 113;
            this.labelKG443.Text = "Elektroinstallation BHKW-Modul";
            // 
            // textBoxKG443
            // 
            this.textBoxKG443.Location = new System.Drawing.Point(374, 90);
            this.textBoxKG443.Name = "textBoxKG443";
            this.textBoxKG443.Nachkommastellen = 0;
            this.textBoxKG443.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG443.TabIndex = 3;
            this.textBoxKG443.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG443.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG443
            // 
            this.labelEuroKG443.AutoSize = true;
            this.labelEuroKG443.Location = new System.Drawing.Point(470, 93);
            this.labelEuroKG443.Name = "labelEuroKG443";
            this.labelEuroKG443.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG443.TabIndex = 115;
            this.labelEuroKG443.Text = "€";
            // 
            // labelNrKG481
            // 
            this.labelNrKG481.AutoSize = true;
            this.labelNrKG481.Location = new System.Drawing.Point(12, 119);
            this.labelNrKG481.Name = "labelNrKG481";
            this.labelNrKG481.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG481.TabIndex = 116;
            this.labelNrKG481.Text = "481/482";
            // 
            // labelKG481
            // 
            this.labelKG481.AutoSize = true;
            this.labelKG481.Location = new System.Drawing.Point(80, 119);
            this.labelKG481.Name = "labelKG481";
            this.labelKG481.Size = new System.Drawing.Size(300, 13);
            this.labelKG481.TabIndex = 117;
            this.labelKG481.Text = "Datenpunkte BHKW-Modul";
            // 
            // textBoxKG481
            // 
            this.textBoxKG481.Location = new System.Drawing.Point(374, 116);
            this.textBoxKG481.Name = "textBoxKG481";
            this.textBoxKG481.Nachkommastellen = 0;
            this.textBoxKG481.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG481.TabIndex = 4;
            this.textBoxKG481.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG481.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG481
            // 
            this.labelEuroKG481.AutoSize = true;
            this.labelEuroKG481.Location = new System.Drawing.Point(470, 119);
            this.labelEuroKG481.Name = "labelEuroKG481";
            this.labelEuroKG481.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG481.TabIndex = 119;
            this.labelEuroKG481.Text = "€";
            // 
            // labelNrKG490
            // 
            this.labelNrKG490.AutoSize = true;
            this.labelNrKG490.Location = new System.Drawing.Point(12, 145);
            this.labelNrKG490.Name = "labelNrKG490";
            this.labelNrKG490.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG490.TabIndex = 120;
            this.labelNrKG490.Text = "490";
            // 
            // labelKG490
            // 
            this.labelKG490.AutoSize = true;
            this.labelKG490.Location = new System.Drawing.Point(80, 145);
            this.labelKG490.Name = "labelKG490";
            this.labelKG490.Size = new System.Drawing.Size(300, 13);
            this.labelKG490.TabIndex = 121;
            this.labelKG490.Text = "Sonstige Kosten Technische Anlagen BHKW-Modul";
            // 
            // textBoxKG490
            // 
            this.textBoxKG490.Location = new System.Drawing.Point(374, 142);
            this.textBoxKG490.Name = "textBoxKG490";
            this.textBoxKG490.Nachkommastellen = 0;
            this.textBoxKG490.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG490.TabIndex = 5;
            this.textBoxKG490.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG490.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG490
            // 
            this.labelEuroKG490.AutoSize = true;
            this.labelEuroKG490.Location = new System.Drawing.Point(470, 145);
            this.labelEuroKG490.Name = "labelEuroKG490";
            this.labelEuroKG490.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG490.TabIndex = 123;
            this.labelEuroKG490.Text = "€";
            // 
            // labelNrKG590
            // 
            this.labelNrKG590.AutoSize = true;
            this.labelNrKG590.Location = new System.Drawing.Point(12, 171);
            this.labelNrKG590.Name = "labelNrKG590";
            this.labelNrKG590.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG590.TabIndex = 124;
            this.labelNrKG590.Text = "590";
            // 
            // labelKG590
            // 
            this.labelKG590.AutoSize = true;
            this.labelKG590.Location = new System.Drawing.Point(80, 171);
            this.labelKG590.Name = "labelKG590";
            this.labelKG590.Size = new System.Drawing.Size(300, 13);
            this.labelKG590.TabIndex = 125;
            this.labelKG590.Text = "Sonstige Kosten Außenanlagen BHKW-Modul";
            // 
            // textBoxKG590
            // 
            this.textBoxKG590.Location = new System.Drawing.Point(374, 168);
            this.textBoxKG590.Name = "textBoxKG590";
            this.textBoxKG590.Nachkommastellen = 0;
            this.textBoxKG590.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG590.TabIndex = 6;
            this.textBoxKG590.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG590.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG590
            // 
            this.labelEuroKG590.AutoSize = true;
            this.labelEuroKG590.Location = new System.Drawing.Point(470, 171);
            this.labelEuroKG590.Name = "labelEuroKG590";
            this.labelEuroKG590.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG590.TabIndex = 127;
            this.labelEuroKG590.Text = "€";
            // 
            // labelNrKG770
            // 
            this.labelNrKG770.AutoSize = true;
            this.labelNrKG770.Location = new System.Drawing.Point(12, 197);
            this.labelNrKG770.Name = "labelNrKG770";
            this.labelNrKG770.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG770.TabIndex = 128;
            this.labelNrKG770.Text = "770";
            // 
            // labelKG770
            // 
            this.labelKG770.AutoSize = true;
            this.labelKG770.Location = new System.Drawing.Point(80, 197);
            this.labelKG770.Name = "labelKG770";
            this.labelKG770.Size = new System.Drawing.Size(300, 13);
            this.labelKG770.TabIndex = 129;
            this.labelKG770.Text = "Abnahme der BHKW-Anlage";
            // 
            // textBoxKG770
            // 
            this.textBoxKG770.Location = new System.Drawing.Point(374, 194);
            this.textBoxKG770.Name = "textBoxKG770";
            this.textBoxKG770.Nachkommastellen = 0;
            this.textBoxKG770.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG770.TabIndex = 7;
            this.textBoxKG770.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG770.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG770
            // 
            this.labelEuroKG770.AutoSize = true;
            this.labelEuroKG770.Location = new System.Drawing.Point(470, 197);
            this.labelEuroKG770.Name = "labelEuroKG770";
            this.labelEuroKG770.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG770.TabIndex = 131;
            this.labelEuroKG770.Text = "€";
            // 
            // labelNrKG790
            // 
            this.labelNrKG790.AutoSize = true;
            this.labelNrKG790.Location = new System.Drawing.Point(12, 223);
            this.labelNrKG790.Name = "labelNrKG790";
            this.labelNrKG790.Size = new System.Drawing.Size(50, 13);
            this.labelNrKG790.TabIndex = 132;
            this.labelNrKG790.Text = "790";
            // 
            // labelKG790
            // 
            this.labelKG790.AutoSize = true;
            this.labelKG790.Location = new System.Drawing.Point(80, 223);
            this.labelKG790.Name = "labelKG790";
            this.labelKG790.Size = new System.Drawing.Size(300, 13);
            this.labelKG790.TabIndex = 133;
            this.labelKG790.Text = "Sonstige Baunebenkosten";
            // 
            // textBoxKG790
            // 
            this.textBoxKG790.Location = new System.Drawing.Point(374, 220);
            this.textBoxKG790.Name = "textBoxKG790";
            this.textBoxKG790.Nachkommastellen = 0;
            this.textBoxKG790.Size = new System.Drawing.Size(90, 20);
            this.textBoxKG790.TabIndex = 8;
            this.textBoxKG790.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKG790.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKG790
            // 
            this.labelEuroKG790.AutoSize = true;
            this.labelEuroKG790.Location = new System.Drawing.Point(470, 223);
            this.labelEuroKG790.Name = "labelEuroKG790";
            this.labelEuroKG790.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKG790.TabIndex = 135;
            this.labelEuroKG790.Text = "€";
            // 
            // labelSumme
            // 
            this.labelSumme.AutoSize = true;
            this.labelSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSumme.Location = new System.Drawing.Point(12, 255);
            this.labelSumme.Name = "labelSumme";
            this.labelSumme.Size = new System.Drawing.Size(356, 13);
            this.labelSumme.TabIndex = 90;
            this.labelSumme.Text = "Summe";
            // 
            // textBoxSumme
            // 
            this.textBoxSumme.Location = new System.Drawing.Point(374, 252);
            this.textBoxSumme.Name = "textBoxSumme";
            this.textBoxSumme.Nachkommastellen = 0;
            this.textBoxSumme.ReadOnly = true;
            this.textBoxSumme.Size = new System.Drawing.Size(90, 20);
            this.textBoxSumme.TabIndex = 91;
            this.textBoxSumme.TabStop = false;
            this.textBoxSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 288);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 50;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.CausesValidation = false;
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(108, 288);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 51;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // HilfsformularBHKWGesamtinvestitionskosten
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(512, 328);
            this.Controls.Add(this.labelNrKG200);
            this.Controls.Add(this.labelKG200);
            this.Controls.Add(this.textBoxKG200);
            this.Controls.Add(this.labelEuroKG200);
            this.Controls.Add(this.labelNrKG310);
            this.Controls.Add(this.labelKG310);
            this.Controls.Add(this.textBoxKG310);
            this.Controls.Add(this.labelEuroKG310);
            this.Controls.Add(this.labelNrKG421);
            this.Controls.Add(this.labelKG421);
            this.Controls.Add(this.textBoxKG421);
            this.Controls.Add(this.labelEuroKG421);
            this.Controls.Add(this.labelNrKG443);
            this.Controls.Add(this.labelKG443);
            this.Controls.Add(this.textBoxKG443);
            this.Controls.Add(this.labelEuroKG443);
            this.Controls.Add(this.labelNrKG481);
            this.Controls.Add(this.labelKG481);
            this.Controls.Add(this.textBoxKG481);
            this.Controls.Add(this.labelEuroKG481);
            this.Controls.Add(this.labelNrKG490);
            this.Controls.Add(this.labelKG490);
            this.Controls.Add(this.textBoxKG490);
            this.Controls.Add(this.labelEuroKG490);
            this.Controls.Add(this.labelNrKG590);
            this.Controls.Add(this.labelKG590);
            this.Controls.Add(this.textBoxKG590);
            this.Controls.Add(this.labelEuroKG590);
            this.Controls.Add(this.labelNrKG770);
            this.Controls.Add(this.labelKG770);
            this.Controls.Add(this.textBoxKG770);
            this.Controls.Add(this.labelEuroKG770);
            this.Controls.Add(this.labelNrKG790);
            this.Controls.Add(this.labelKG790);
            this.Controls.Add(this.textBoxKG790);
            this.Controls.Add(this.labelEuroKG790);
            this.Controls.Add(this.labelSumme);
            this.Controls.Add(this.textBoxSumme);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HilfsformularBHKWGesamtinvestitionskosten";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BHKW-Gesamtinvestitionskosten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNrKG200;
        private System.Windows.Forms.Label labelKG200;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG200;
        private System.Windows.Forms.Label labelEuroKG200;
        private System.Windows.Forms.Label labelNrKG310;
        private System.Windows.Forms.Label labelKG310;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG310;
        private System.Windows.Forms.Label labelEuroKG310;
        private System.Windows.Forms.Label labelNrKG421;
        private System.Windows.Forms.Label labelKG421;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG421;
        private System.Windows.Forms.Label labelEuroKG421;
        private System.Windows.Forms.Label labelNrKG443;
        private System.Windows.Forms.Label labelKG443;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG443;
        private System.Windows.Forms.Label labelEuroKG443;
        private System.Windows.Forms.Label labelNrKG481;
        private System.Windows.Forms.Label labelKG481;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG481;
        private System.Windows.Forms.Label labelEuroKG481;
        private System.Windows.Forms.Label labelNrKG490;
        private System.Windows.Forms.Label labelKG490;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG490;
        private System.Windows.Forms.Label labelEuroKG490;
        private System.Windows.Forms.Label labelNrKG590;
        private System.Windows.Forms.Label labelKG590;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG590;
        private System.Windows.Forms.Label labelEuroKG590;
        private System.Windows.Forms.Label labelNrKG770;
        private System.Windows.Forms.Label labelKG770;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG770;
        private System.Windows.Forms.Label labelEuroKG770;
        private System.Windows.Forms.Label labelNrKG790;
        private System.Windows.Forms.Label labelKG790;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKG790;
        private System.Windows.Forms.Label labelEuroKG790;
        private System.Windows.Forms.Label labelSumme;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSumme;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
