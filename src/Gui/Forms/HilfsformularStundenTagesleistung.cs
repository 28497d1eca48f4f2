/*
 * Computes the hourly/daily output for natural gas from generator power, boiler efficiency,
 * full-load hours and the ratio of gross to net calorific value. Power and calorific values are
 * fixed inputs shown read-only. Only efficiency and full-load hours can be edited; they are
 * prefilled from the project, or from the master-data default where the project holds NaN. Leaving
 * either editable box recomputes the result. OK parses both, stores them in the project keyed by
 * energy carrier, reports the result and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Hilfsformular zur Bestimmung der Stunden-/Tagesleistung Q(h,d) für Erdgas (EG) und den
    /// Erdgasteil der bivalenten Anlage (KO):
    /// Q(h,d) = Wärmeerzeugerleistung / max. Kesselwirkungsgrad * (Brennwert / Heizwert) * Kesselvolllaststunden * 1000.
    /// Wirkungsgrad und Volllaststunden werden beim OK im Projekt abgelegt (NaN, wenn sie dem
    /// Stammdatenvorschlag entsprechen), der Wert geht über OnVChanged an den Aufrufer.
    /// </summary>
    public class HilfsformularStundenTagesleistung : HilfsformularVorlage
    {
        private Projekt projekt;
        private Energie energie;
        private double heizwert;
        private double brennwert;
        private double leistung;
        private double standardWirkungsgrad;
        /// <summary>
        /// Master-data defaults, used to fill gaps in the project and compared against on OK.
        /// </summary>
        private double standardVolllaststunden;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxLeistung;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWirkungsgrad;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxVolllaststunden;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxHeizwert;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxBrennwert;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxQhd;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;

        public HilfsformularStundenTagesleistung(Projekt pr, Energie e, double Heizwert, double Brennwert)
        {
            InitializeComponent();

            projekt = pr;
            energie = e;
            heizwert = Heizwert;
            brennwert = Brennwert;
            // Power is read only once here, so the result does not follow later changes to the
            // project while the dialog is open.
            leistung = pr.getWeLeistung(false);
            standardWirkungsgrad = Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad");
            standardVolllaststunden = Stammdaten.getVorschlagswert("standardKesselvolllaststunden");

            double wirkungsgrad = pr.maxKesselwirkungsgrad[e];
            if (Double.IsNaN(wirkungsgrad))
                wirkungsgrad = standardWirkungsgrad;
            double volllaststunden = pr.kesselvolllaststunden[e];
            if (Double.IsNaN(volllaststunden))
                volllaststunden = standardVolllaststunden;

            textBoxLeistung.Text = leistung.ToString();
            textBoxHeizwert.Text = heizwert.ToString();
            textBoxBrennwert.Text = brennwert.ToString();
            textBoxWirkungsgrad.TextStandard = standardWirkungsgrad.ToString();
            textBoxWirkungsgrad.Text = wirkungsgrad.ToString();
            textBoxVolllaststunden.TextStandard = standardVolllaststunden.ToString();
            textBoxVolllaststunden.Text = volllaststunden.ToString();
            berechnen();
        }

        /// <summary>
        /// Die aus den aktuellen Eingaben berechnete Stunden-/Tagesleistung.
        /// </summary>
        public double Qhd
        {
            get
            {
                // Both editable boxes are parsed on every read, so empty or non-numeric text
                // throws. A zero efficiency or a zero heizwert gives infinity or NaN rather than
                // an exception. Example: 2 MW / 0.9 * (11 / 10) * 1500 h * 1000 ≈ 3,666,667.
                return leistung / Convert.ToDouble(textBoxWirkungsgrad.Text) * (brennwert / heizwert)
                    * Convert.ToDouble(textBoxVolllaststunden.Text) * 1000.0;
            }
        }

        private void berechnen()
        {
            try
            {
                textBoxQhd.Text = Qhd.ToString();
            }
            catch (Exception)
            {
                // A parse failure only blanks the result box; the form stays usable until valid
                // input is entered.
                textBoxQhd.Text = "";
            }
        }

        private void eingabe_Validated(object sender, EventArgs e)
        {
            berechnen();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            double wirkungsgrad, volllaststunden, qhd;
            // All three values are parsed before anything is written, so a bad entry leaves the
            // project unchanged and the dialog open.
            try
            {
                wirkungsgrad = Convert.ToDouble(textBoxWirkungsgrad.Text);
                volllaststunden = Convert.ToDouble(textBoxVolllaststunden.Text);
                qhd = Qhd;
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Bitte Wirkungsgrad und Volllaststunden angeben.");
                return;
            }
            // Zeigt ein Feld den (gleich formatierten) Stammdatenvorschlag, gilt weiter der Vorschlag.
            projekt.maxKesselwirkungsgrad[energie] = (textBoxWirkungsgrad.Text == textBoxWirkungsgrad.TextStandard) ? Double.NaN : wirkungsgrad;
            projekt.kesselvolllaststunden[energie] = (textBoxVolllaststunden.Text == textBoxVolllaststunden.TextStandard) ? Double.NaN : volllaststunden;
            projekt.setModified();
            meldeWert(qhd);
            // Setting DialogResult lets a caller that used ShowDialog tell OK apart from cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxLeistung = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxWirkungsgrad = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxVolllaststunden = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxHeizwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxBrennwert = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.textBoxQhd = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Wärmeerzeugerleistung [MW]:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxLeistung
            // 
            this.textBoxLeistung.Fehlermeldung = null;
            this.textBoxLeistung.Location = new System.Drawing.Point(236, 12);
            this.textBoxLeistung.MaxValue = null;
            this.textBoxLeistung.MinValue = null;
            this.textBoxLeistung.Nachkommastellen = 3;
            this.textBoxLeistung.Name = "textBoxLeistung";
            this.textBoxLeistung.Persistent = false;
            this.textBoxLeistung.ReadOnly = true;
            this.textBoxLeistung.Size = new System.Drawing.Size(90, 20);
            this.textBoxLeistung.TabIndex = 1;
            this.textBoxLeistung.TabStop = false;
            this.textBoxLeistung.Testwert = null;
            this.textBoxLeistung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxLeistung.TextStandard = null;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "max. Kesselwirkungsgrad:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxWirkungsgrad
            // 
            this.textBoxWirkungsgrad.Fehlermeldung = null;
            this.textBoxWirkungsgrad.Location = new System.Drawing.Point(236, 36);
            this.textBoxWirkungsgrad.MaxValue = null;
            this.textBoxWirkungsgrad.MinValue = null;
            this.textBoxWirkungsgrad.Nachkommastellen = 3;
            this.textBoxWirkungsgrad.Name = "textBoxWirkungsgrad";
            this.textBoxWirkungsgrad.Persistent = false;
            this.textBoxWirkungsgrad.Size = new System.Drawing.Size(90, 20);
            this.textBoxWirkungsgrad.TabIndex = 3;
            this.textBoxWirkungsgrad.Testwert = null;
            this.textBoxWirkungsgrad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxWirkungsgrad.TextStandard = null;
            this.textBoxWirkungsgrad.Validated += new System.EventHandler(this.eingabe_Validated);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kesselvolllaststunden [h]:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxVolllaststunden
            // 
            this.textBoxVolllaststunden.Fehlermeldung = null;
            this.textBoxVolllaststunden.Location = new System.Drawing.Point(236, 60);
            this.textBoxVolllaststunden.MaxValue = null;
            this.textBoxVolllaststunden.MinValue = null;
            this.textBoxVolllaststunden.Nachkommastellen = 0;
            this.textBoxVolllaststunden.Name = "textBoxVolllaststunden";
            this.textBoxVolllaststunden.Persistent = false;
            this.textBoxVolllaststunden.Size = new System.Drawing.Size(90, 20);
            this.textBoxVolllaststunden.TabIndex = 5;
            this.textBoxVolllaststunden.Testwert = null;
            this.textBoxVolllaststunden.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxVolllaststunden.TextStandard = null;
            this.textBoxVolllaststunden.Validated += new System.EventHandler(this.eingabe_Validated);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(220, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Heizwert:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHeizwert
            // 
            this.textBoxHeizwert.Fehlermeldung = null;
            this.textBoxHeizwert.Location = new System.Drawing.Point(236, 84);
            this.textBoxHeizwert.MaxValue = null;
            this.textBoxHeizwert.MinValue = null;
            this.textBoxHeizwert.Nachkommastellen = 2;
            this.textBoxHeizwert.Name = "textBoxHeizwert";
            this.textBoxHeizwert.Persistent = false;
            this.textBoxHeizwert.ReadOnly = true;
            this.textBoxHeizwert.Size = new System.Drawing.Size(90, 20);
            this.textBoxHeizwert.TabIndex = 7;
            this.textBoxHeizwert.TabStop = false;
            this.textBoxHeizwert.Testwert = null;
            this.textBoxHeizwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxHeizwert.TextStandard = null;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 108);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Brennwert:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxBrennwert
            // 
            this.textBoxBrennwert.Fehlermeldung = null;
            this.textBoxBrennwert.Location = new System.Drawing.Point(236, 108);
            this.textBoxBrennwert.MaxValue = null;
            this.textBoxBrennwert.MinValue = null;
            this.textBoxBrennwert.Nachkommastellen = 2;
            this.textBoxBrennwert.Name = "textBoxBrennwert";
            this.textBoxBrennwert.Persistent = false;
            this.textBoxBrennwert.ReadOnly = true;
            this.textBoxBrennwert.Size = new System.Drawing.Size(90, 20);
            this.textBoxBrennwert.TabIndex = 9;
            this.textBoxBrennwert.TabStop = false;
            this.textBoxBrennwert.Testwert = null;
            this.textBoxBrennwert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxBrennwert.TextStandard = null;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 140);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(220, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Q(h,d):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxQhd
            // 
            this.textBoxQhd.Fehlermeldung = null;
            this.textBoxQhd.Location = new System.Drawing.Point(236, 140);
            this.textBoxQhd.MaxValue = null;
            this.textBoxQhd.MinValue = null;
            this.textBoxQhd.Nachkommastellen = 2;
            this.textBoxQhd.Name = "textBoxQhd";
            this.textBoxQhd.Persistent = false;
            this.textBoxQhd.ReadOnly = true;
            this.textBoxQhd.Size = new System.Drawing.Size(90, 20);
            this.textBoxQhd.TabIndex = 11;
            this.textBoxQhd.TabStop = false;
            this.textBoxQhd.Testwert = null;
            this.textBoxQhd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBoxQhd.TextStandard = null;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 176);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 12;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(108, 176);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 13;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // HilfsformularStundenTagesleistung
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(344, 216);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxLeistung);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxWirkungsgrad);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxVolllaststunden);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxHeizwert);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxBrennwert);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxQhd);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HilfsformularStundenTagesleistung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
