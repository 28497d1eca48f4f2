/*
 * Edits six annual cost items of the BHKW for one Projekt and keeps a running total. The
 * constructor fills the six boxes from the project and computes the total once. Each box's
 * Validated event recomputes the total, so the read-only sum box follows every accepted edit. Only
 * OK writes the boxes back into the project, marks it modified and hands the recomputed total to
 * meldeWert.
 */
using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Hilfsformular zur Eingabe der Jahreskosten des BHKW nach Kostenarten.
    /// Die Summe geht über OnVChanged an den Aufrufer.
    /// </summary>
    public class HilfsformularBHKWGesamtjahreskosten : HilfsformularVorlage
    {
        /// <summary>
        /// Set once by the constructor and written only in buttonOk_Click, so closing the form any
        /// other way leaves the project unchanged.
        /// </summary>
        private Projekt curProjekt;

        /// <summary>
        /// Erstellt das Formular für das Projekt pr.
        /// </summary>
        /// <param name="pr">Das Projekt, dessen BHKW-Jahreskosten bearbeitet werden.</param>
        public HilfsformularBHKWGesamtjahreskosten(Projekt pr)
        {
            InitializeComponent();
            curProjekt = pr;
            zeige(textBoxKapitaldienst, pr.BHKWKapitaldienst, double.NaN);
            zeige(textBoxBrennstoffkosten, pr.BHKWBrennstoffkosten, double.NaN);
            zeige(textBoxHilfsenergie, pr.BHKWHilfsenergie, double.NaN);
            zeige(textBoxPersonalkosten, pr.BHKWPersonalkosten, double.NaN);
            zeige(textBoxInstandhaltungskosten, pr.BHKWInstandhaltungskosten, double.NaN);
            zeige(textBoxVerwaltungskosten, pr.BHKWVerwaltungskosten, double.NaN);
            // Fills the sum box right away, before any field has been validated.
            summieren();
        }

        /// <summary>
        /// The six input boxes that make up the total; textBoxSumme is left out so it never adds
        /// itself. A new cost field must be added here and in buttonOk_Click.
        /// </summary>
        private TextBoxNurKommazahl[] felder()
        {
            return new TextBoxNurKommazahl[] { textBoxKapitaldienst, textBoxBrennstoffkosten, textBoxHilfsenergie, textBoxPersonalkosten, textBoxInstandhaltungskosten, textBoxVerwaltungskosten };
        }

        /// <summary>
        /// Bildet die Summe aller Felder und zeigt sie an.
        /// </summary>
        private double summieren()
        {
            double wert = summe(felder());
            textBoxSumme.Text = wert.ToString();
            return wert;
        }

        /// <summary>
        /// Wired to each of the six cost boxes but not to textBoxSumme; runs after a box loses
        /// focus with accepted content.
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
            curProjekt.BHKWKapitaldienst = lies(textBoxKapitaldienst);
            curProjekt.BHKWBrennstoffkosten = lies(textBoxBrennstoffkosten);
            curProjekt.BHKWHilfsenergie = lies(textBoxHilfsenergie);
            curProjekt.BHKWPersonalkosten = lies(textBoxPersonalkosten);
            curProjekt.BHKWInstandhaltungskosten = lies(textBoxInstandhaltungskosten);
            curProjekt.BHKWVerwaltungskosten = lies(textBoxVerwaltungskosten);
            curProjekt.setModified();
            // The total is rebuilt from the boxes rather than read back from textBoxSumme, so the
            // reported value matches what was just written into the project.
            meldeWert(summieren());
            Close();
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Abbrechen has CausesValidation off and DialogResult Cancel, so cancelling does not
        /// validate the box being left and closes without writing anything.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelKapitaldienst = new System.Windows.Forms.Label();
            this.textBoxKapitaldienst = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroKapitaldienst = new System.Windows.Forms.Label();
            this.labelBrennstoffkosten = new System.Windows.Forms.Label();
            this.textBoxBrennstoffkosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroBrennstoffkosten = new System.Windows.Forms.Label();
            this.labelHilfsenergie = new System.Windows.Forms.Label();
            this.textBoxHilfsenergie = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroHilfsenergie = new System.Windows.Forms.Label();
            this.labelPersonalkosten = new System.Windows.Forms.Label();
            this.textBoxPersonalkosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroPersonalkosten = new System.Windows.Forms.Label();
            this.labelInstandhaltungskosten = new System.Windows.Forms.Label();
            this.textBoxInstandhaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroInstandhaltungskosten = new System.Windows.Forms.Label();
            this.labelVerwaltungskosten = new System.Windows.Forms.Label();
            this.textBoxVerwaltungskosten = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroVerwaltungskosten = new System.Windows.Forms.Label();
            this.labelSumme = new System.Windows.Forms.Label();
            this.textBoxSumme = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelKapitaldienst
            // 
            this.labelKapitaldienst.AutoSize = true;
            this.labelKapitaldienst.Location = new System.Drawing.Point(12, 15);
            this.labelKapitaldienst.Name = "labelKapitaldienst";
            this.labelKapitaldienst.Size = new System.Drawing.Size(356, 13);
            this.labelKapitaldienst.TabIndex = 101;
            this.labelKapitaldienst.Text = "Gesamt-Kapitaldienst";
            // 
            // textBoxKapitaldienst
            // 
            this.textBoxKapitaldienst.Location = new System.Drawing.Point(374, 12);
            this.textBoxKapitaldienst.Name = "textBoxKapitaldienst";
            this.textBoxKapitaldienst.Nachkommastellen = 0;
            this.textBoxKapitaldienst.Size = new System.Drawing.Size(90, 20);
            this.textBoxKapitaldienst.TabIndex = 0;
            this.textBoxKapitaldienst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxKapitaldienst.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroKapitaldienst
            // 
            this.labelEuroKapitaldienst.AutoSize = true;
            this.labelEuroKapitaldienst.Location = new System.Drawing.Point(470, 15);
            this.labelEuroKapitaldienst.Name = "labelEuroKapitaldienst";
            this.labelEuroKapitaldienst.Size = new System.Drawing.Size(30, 13);
            this.labelEuroKapitaldienst.TabIndex = 103;
            this.labelEuroKapitaldienst.Text = "€/a";
            // 
            // labelBrennstoffkosten
            // 
            this.labelBrennstoffkosten.AutoSize = true;
            this.labelBrennstoffkosten.Location = new System.Drawing.Point(12, 41);
            this.labelBrennstoffkosten.Name = "labelBrennstoffkosten";
            this.labelBrennstoffkosten.Size = new System.Drawing.Size(356, 13);
            this.labelBrennstoffkosten.TabIndex = 105;
            this.labelBrennstoffkosten.Text = "Energieträgerkosten (Brennstoff)";
            // 
            // textBoxBrennstoffkosten
            // 
            this.textBoxBrennstoffkosten.Location = new System.Drawing.Point(374, 38);
            this.textBoxBrennstoffkosten.Name = "textBoxBrennstoffkosten";
            this.textBoxBrennstoffkosten.Nachkommastellen = 0;
            this.textBoxBrennstoffkosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxBrennstoffkosten.TabIndex = 1;
            this.textBoxBrennstoffkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBrennstoffkosten.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroBrennstoffkosten
            // 
            this.labelEuroBrennstoffkosten.AutoSize = true;
            this.labelEuroBrennstoffkosten.Location = new System.Drawing.Point(470, 41);
            this.labelEuroBrennstoffkosten.Name = "labelEuroBrennstoffkosten";
            this.labelEuroBrennstoffkosten.Size = new System.Drawing.Size(30, 13);
            this.labelEuroBrennstoffkosten.TabIndex = 107;
            this.labelEuroBrennstoffkosten.Text = "€/a";
            // 
            // labelHilfsenergie
            // 
            this.labelHilfsenergie.AutoSize = true;
            this.labelHilfsenergie.Location = new System.Drawing.Point(12, 67);
            this.labelHilfsenergie.Name = "labelHilfsenergie";
            this.labelHilfsenergie.Size = new System.Drawing.Size(356, 13);
            this.labelHilfsenergie.TabIndex = 109;
            this.labelHilfsenergie.Text = "Hilfsenergie";
            // 
            // textBoxHilfsenergie
            // 
            this.textBoxHilfsenergie.Location = new System.Drawing.Point(374, 64);
            this.textBoxHilfsenergie.Name = "textBoxHilfsenergie";
            this.textBoxHilfsenergie.Nachkommastellen = 0;
            this.textBoxHilfsenergie.Size = new System.Drawing.Size(90, 20);
            this.textBoxHilfsenergie.TabIndex = 2;
            this.textBoxHilfsenergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHilfsenergie.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroHilfsenergie
            // 
            this.labelEuroHilfsenergie.AutoSize = true;
            this.labelEuroHilfsenergie.Location = new System.Drawing.Point(470, 67);
            this.labelEuroHilfsenergie.Name = "labelEuroHilfsenergie";
            this.labelEuroHilfsenergie.Size = new System.Drawing.Size(30, 13);
            this.labelEuroHilfsenergie.TabIndex = 111;
            this.labelEuroHilfsenergie.Text = "€/a";
            // 
            // labelPersonalkosten
            // 
            this.labelPersonalkosten.AutoSize = true;
            this.labelPersonalkosten.Location = new System.Drawing.Point(12, 93);
            this.labelPersonalkosten.Name = "labelPersonalkosten";
            this.labelPersonalkosten.Size = new System.Drawing.Size(356, 13);
            this.labelPersonalkosten.TabIndex = 113;
            this.labelPersonalkosten.Text = "Personalkosten";
            // 
            // textBoxPersonalkosten
            // 
            this.textBoxPersonalkosten.Location = new System.Drawing.Point(374, 90);
            this.textBoxPersonalkosten.Name = "textBoxPersonalkosten";
            this.textBoxPersonalkosten.Nachkommastellen = 0;
            this.textBoxPersonalkosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxPersonalkosten.TabIndex = 3;
            this.textBoxPersonalkosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxPersonalkosten.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroPersonalkosten
            // 
            this.labelEuroPersonalkosten.AutoSize = true;
            this.labelEuroPersonalkosten.Location = new System.Drawing.Point(470, 93);
            this.labelEuroPersonalkosten.Name = "labelEuroPersonalkosten";
            this.labelEuroPersonalkosten.Size = new System.Drawing.Size(30, 13);
            this.labelEuroPersonalkosten.TabIndex = 115;
            this.labelEuroPersonalkosten.Text = "€/a";
            // 
            // labelInstandhaltungskosten
            // 
            this.labelInstandhaltungskosten.AutoSize = true;
            this.labelInstandhaltungskosten.Location = new System.Drawing.Point(12, 119);
            this.labelInstandhaltungskosten.Name = "labelInstandhaltungskosten";
            this.labelInstandhaltungskosten.Size = new System.Drawing.Size(356, 13);
            this.labelInstandhaltungskosten.TabIndex = 117;
            this.labelInstandhaltungskosten.Text = "Instandhaltungskosten";
            // 
            // textBoxInstandhaltungskosten
            // 
            this.textBoxInstandhaltungskosten.Location = new System.Drawing.Point(374, 116);
            this.textBoxInstandhaltungskosten.Name = "textBoxInstandhaltungskosten";
            this.textBoxInstandhaltungskosten.Nachkommastellen = 0;
            this.textBoxInstandhaltungskosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxInstandhaltungskosten.TabIndex = 4;
            this.textBoxInstandhaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxInstandhaltungskosten.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroInstandhaltungskosten
            // 
            this.labelEuroInstandhaltungskosten.AutoSize = true;
            this.labelEuroInstandhaltungskosten.Location = new System.Drawing.Point(470, 119);
            this.labelEuroInstandhaltungskosten.Name = "labelEuroInstandhaltungskosten";
            this.labelEuroInstandhaltungskosten.Size = new System.Drawing.Size(30, 13);
            this.labelEuroInstandhaltungskosten.TabIndex = 119;
            this.labelEuroInstandhaltungskosten.Text = "€/a";
            // 
            // labelVerwaltungskosten
            // 
            this.labelVerwaltungskosten.AutoSize = true;
            this.labelVerwaltungskosten.Location = new System.Drawing.Point(12, 145);
            this.labelVerwaltungskosten.Name = "labelVerwaltungskosten";
            this.labelVerwaltungskosten.Size = new System.Drawing.Size(356, 13);
            this.labelVerwaltungskosten.TabIndex = 121;
            this.labelVerwaltungskosten.Text = "Verwaltungskosten";
            // 
            // textBoxVerwaltungskosten
            // 
            this.textBoxVerwaltungskosten.Location = new System.Drawing.Point(374, 142);
            this.textBoxVerwaltungskosten.Name = "textBoxVerwaltungskosten";
            this.textBoxVerwaltungskosten.Nachkommastellen = 0;
            this.textBoxVerwaltungskosten.Size = new System.Drawing.Size(90, 20);
            this.textBoxVerwaltungskosten.TabIndex = 5;
            this.textBoxVerwaltungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVerwaltungskosten.Validated += new System.EventHandler(this.textBox_Validated);
            // 
            // labelEuroVerwaltungskosten
            // 
            this.labelEuroVerwaltungskosten.AutoSize = true;
            this.labelEuroVerwaltungskosten.Location = new System.Drawing.Point(470, 145);
            this.labelEuroVerwaltungskosten.Name = "labelEuroVerwaltungskosten";
            this.labelEuroVerwaltungskosten.Size = new System.Drawing.Size(30, 13);
            this.labelEuroVerwaltungskosten.TabIndex = 123;
            this.labelEuroVerwaltungskosten.Text = "€/a";
            // 
            // labelSumme
            // 
            this.labelSumme.AutoSize = true;
            this.labelSumme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSumme.Location = new System.Drawing.Point(12, 177);
            this.labelSumme.Name = "labelSumme";
            this.labelSumme.Size = new System.Drawing.Size(356, 13);
            this.labelSumme.TabIndex = 90;
            this.labelSumme.Text = "Summe";
            // 
            // textBoxSumme
            // 
            this.textBoxSumme.Location = new System.Drawing.Point(374, 174);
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
            this.buttonOk.Location = new System.Drawing.Point(12, 210);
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
            this.buttonAbbrechen.Location = new System.Drawing.Point(108, 210);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 51;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // HilfsformularBHKWGesamtjahreskosten
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(512, 250);
            this.Controls.Add(this.labelKapitaldienst);
            this.Controls.Add(this.textBoxKapitaldienst);
            this.Controls.Add(this.labelEuroKapitaldienst);
            this.Controls.Add(this.labelBrennstoffkosten);
            this.Controls.Add(this.textBoxBrennstoffkosten);
            this.Controls.Add(this.labelEuroBrennstoffkosten);
            this.Controls.Add(this.labelHilfsenergie);
            this.Controls.Add(this.textBoxHilfsenergie);
            this.Controls.Add(this.labelEuroHilfsenergie);
            this.Controls.Add(this.labelPersonalkosten);
            this.Controls.Add(this.textBoxPersonalkosten);
            this.Controls.Add(this.labelEuroPersonalkosten);
            this.Controls.Add(this.labelInstandhaltungskosten);
            this.Controls.Add(this.textBoxInstandhaltungskosten);
            this.Controls.Add(this.labelEuroInstandhaltungskosten);
            this.Controls.Add(this.labelVerwaltungskosten);
            this.Controls.Add(this.textBoxVerwaltungskosten);
            this.Controls.Add(this.labelEuroVerwaltungskosten);
            this.Controls.Add(this.labelSumme);
            this.Controls.Add(this.textBoxSumme);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HilfsformularBHKWGesamtjahreskosten";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BHKW-Gesamtjahreskosten";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelKapitaldienst;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxKapitaldienst;
        private System.Windows.Forms.Label labelEuroKapitaldienst;
        private System.Windows.Forms.Label labelBrennstoffkosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBrennstoffkosten;
        private System.Windows.Forms.Label labelEuroBrennstoffkosten;
        private System.Windows.Forms.Label labelHilfsenergie;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHilfsenergie;
        private System.Windows.Forms.Label labelEuroHilfsenergie;
        private System.Windows.Forms.Label labelPersonalkosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxPersonalkosten;
        private System.Windows.Forms.Label labelEuroPersonalkosten;
        private System.Windows.Forms.Label labelInstandhaltungskosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxInstandhaltungskosten;
        private System.Windows.Forms.Label labelEuroInstandhaltungskosten;
        private System.Windows.Forms.Label labelVerwaltungskosten;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVerwaltungskosten;
        private System.Windows.Forms.Label labelEuroVerwaltungskosten;
        private System.Windows.Forms.Label labelSumme;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxSumme;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
