/*
 * Lets the user override the extra cost of condensing technology for one energy carrier, for one
 * or two heat generators of a project. The constructor fills each box through zeige, passing the
 * project's stored value and the computed suggestion. It also decides once whether the second
 * generator applies. OK reads the boxes back through lies into the project's per-energy tables,
 * marks the project modified and closes. Cancel closes without touching the project, and because
 * it does not cause validation, an invalid entry does not block it.
 */
using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Hilfsformular zur Eingabe der Mehrkosten der Brennwerttechnik eines Energieträgers für
    /// Wärmeerzeuger 1 und, wenn das Projekt ihn hat, Wärmeerzeuger 2. Vorgeschlagen wird der
    /// Tabellenwert, mit dem die Kostenberechnung rechnet, solange kein Wert eingetragen ist;
    /// ein leeres oder dem Vorschlag gleiches Feld heißt "berechnet".
    /// </summary>
    public class HilfsformularMehrkostenBrennwerttechnik : HilfsformularVorlage
    {
        private Projekt curProjekt;
        private Energie energie;
        /// <summary>
        /// Set once in the constructor; OK writes the second value only when this is true, so a
        /// hidden box never overwrites MehrkostenWE2.
        /// </summary>
        private bool zweiterWE;

        /// <summary>
        /// Erstellt das Formular für das Projekt pr und den Energieträger e.
        /// </summary>
        /// <param name="pr">Das Projekt, dessen Mehrkosten bearbeitet werden.</param>
        /// <param name="e">Der Energieträger der Registerkarte (HEL, EG, KO oder HPeEG).</param>
        public HilfsformularMehrkostenBrennwerttechnik(Projekt pr, Energie e)
        {
            InitializeComponent();
            curProjekt = pr;
            energie = e;
            Text = "Mehrkosten Brennwerttechnik - " + Projekt.WriteEnergie(e);
            zeige(textBoxWE1, pr.MehrkostenWE1[e], pr.holeMehrkostenBrennwerttechnik(0, e));
            // Wie in holeKostenMaschinentechnik: die Holz-Pellets-Arten zählen die regenerativen Wärmeerzeuger.
            zweiterWE = ((e == Energie.HPeEG) ? pr.AnzahlWEReg : pr.AnzahlWE) >= 2 && pr.wärmeerzeuger[1] != null;
            if (zweiterWE)
                zeige(textBoxWE2, pr.MehrkostenWE2[e], pr.holeMehrkostenBrennwerttechnik(1, e));
            // Label, box and euro sign are hidden together, so the dialog shows a single row when
            // there is only one generator.
            labelWE2.Visible = textBoxWE2.Visible = labelEuroWE2.Visible = zweiterWE;
        }

        /// <summary>
        /// OK schreibt die Werte ins Projekt; NaN heißt, die Kostenberechnung nimmt den Tabellenwert.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            curProjekt.MehrkostenWE1[energie] = lies(textBoxWE1);
            if (zweiterWE)
                curProjekt.MehrkostenWE2[energie] = lies(textBoxWE2);
            // The project is marked modified even when the entered values are unchanged.
            curProjekt.setModified();
            Close();
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.labelWE1 = new System.Windows.Forms.Label();
            this.textBoxWE1 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroWE1 = new System.Windows.Forms.Label();
            this.labelWE2 = new System.Windows.Forms.Label();
            this.textBoxWE2 = new Alterel.Gui.Elements.TextBoxNurKommazahl();
            this.labelEuroWE2 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWE1
            // 
            this.labelWE1.AutoSize = true;
            this.labelWE1.Location = new System.Drawing.Point(12, 15);
            this.labelWE1.Name = "labelWE1";
            this.labelWE1.Size = new System.Drawing.Size(356, 13);
            this.labelWE1.TabIndex = 101;
            this.labelWE1.Text = "Mehrkosten Brennwerttechnik Wärmeerzeuger 1";
            // 
            // textBoxWE1
            // 
            this.textBoxWE1.Location = new System.Drawing.Point(374, 12);
            this.textBoxWE1.Name = "textBoxWE1";
            this.textBoxWE1.Nachkommastellen = 0;
            this.textBoxWE1.Size = new System.Drawing.Size(90, 20);
            this.textBoxWE1.TabIndex = 0;
            this.textBoxWE1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEuroWE1
            // 
            this.labelEuroWE1.AutoSize = true;
            this.labelEuroWE1.Location = new System.Drawing.Point(470, 15);
            this.labelEuroWE1.Name = "labelEuroWE1";
            this.labelEuroWE1.Size = new System.Drawing.Size(30, 13);
            this.labelEuroWE1.TabIndex = 103;
            this.labelEuroWE1.Text = "€";
            // 
            // labelWE2
            // 
            this.labelWE2.AutoSize = true;
            this.labelWE2.Location = new System.Drawing.Point(12, 41);
            this.labelWE2.Name = "labelWE2";
            this.labelWE2.Size = new System.Drawing.Size(356, 13);
            this.labelWE2.TabIndex = 105;
            this.labelWE2.Text = "Mehrkosten Brennwerttechnik Wärmeerzeuger 2";
            // 
            // textBoxWE2
            // 
            this.textBoxWE2.Location = new System.Drawing.Point(374, 38);
            this.textBoxWE2.Name = "textBoxWE2";
            this.textBoxWE2.Nachkommastellen = 0;
            this.textBoxWE2.Size = new System.Drawing.Size(90, 20);
            this.textBoxWE2.TabIndex = 1;
            this.textBoxWE2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelEuroWE2
            // 
            this.labelEuroWE2.AutoSize = true;
            this.labelEuroWE2.Location = new System.Drawing.Point(470, 41);
            this.labelEuroWE2.Name = "labelEuroWE2";
            this.labelEuroWE2.Size = new System.Drawing.Size(30, 13);
            this.labelEuroWE2.TabIndex = 107;
            this.labelEuroWE2.Text = "€";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(12, 74);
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
            this.buttonAbbrechen.Location = new System.Drawing.Point(108, 74);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 51;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // HilfsformularMehrkostenBrennwerttechnik
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(512, 114);
            this.Controls.Add(this.labelWE1);
            this.Controls.Add(this.textBoxWE1);
            this.Controls.Add(this.labelEuroWE1);
            this.Controls.Add(this.labelWE2);
            this.Controls.Add(this.textBoxWE2);
            this.Controls.Add(this.labelEuroWE2);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HilfsformularMehrkostenBrennwerttechnik";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Mehrkosten Brennwerttechnik";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelWE1;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWE1;
        private System.Windows.Forms.Label labelEuroWE1;
        private System.Windows.Forms.Label labelWE2;
        private Alterel.Gui.Elements.TextBoxNurKommazahl textBoxWE2;
        private System.Windows.Forms.Label labelEuroWE2;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
