namespace Alterel.Gui.Forms
{
    partial class FormProjektAnlegen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.groupBoxBaumaßnahme = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxBezeichnung = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxErsteller = new System.Windows.Forms.TextBox();
            this.groupBoxProjektnummer = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLand = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxBauamt = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxNummer = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxProjekt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxAlternative = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.groupBoxLiegenschaft = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxLgknr = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxLiegenschaft = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxStrasse = new System.Windows.Forms.TextBox();
            this.textBoxHausnummer = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxPlz = new System.Windows.Forms.TextBox();
            this.textBoxOrt = new System.Windows.Forms.TextBox();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.groupBoxBaumaßnahme.SuspendLayout();
            this.groupBoxProjektnummer.SuspendLayout();
            this.groupBoxLiegenschaft.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxBaumaßnahme
            // 
            this.groupBoxBaumaßnahme.Controls.Add(this.textBoxErsteller);
            this.groupBoxBaumaßnahme.Controls.Add(this.label2);
            this.groupBoxBaumaßnahme.Controls.Add(this.textBoxBezeichnung);
            this.groupBoxBaumaßnahme.Controls.Add(this.label1);
            this.groupBoxBaumaßnahme.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBaumaßnahme.Name = "groupBoxBaumaßnahme";
            this.groupBoxBaumaßnahme.Size = new System.Drawing.Size(580, 84);
            this.groupBoxBaumaßnahme.TabIndex = 4;
            this.groupBoxBaumaßnahme.TabStop = false;
            this.groupBoxBaumaßnahme.Text = "Baumaßnahme";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Bezeichnung:";
            // 
            // textBoxBezeichnung
            // 
            this.textBoxBezeichnung.Location = new System.Drawing.Point(138, 24);
            this.textBoxBezeichnung.Name = "textBoxBezeichnung";
            this.textBoxBezeichnung.Size = new System.Drawing.Size(430, 20);
            this.textBoxBezeichnung.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Ersteller:";
            // 
            // textBoxErsteller
            // 
            this.textBoxErsteller.Location = new System.Drawing.Point(138, 52);
            this.textBoxErsteller.Name = "textBoxErsteller";
            this.textBoxErsteller.Size = new System.Drawing.Size(250, 20);
            this.textBoxErsteller.TabIndex = 3;
            // 
            // groupBoxProjektnummer
            // 
            this.groupBoxProjektnummer.Controls.Add(this.textBoxAlternative);
            this.groupBoxProjektnummer.Controls.Add(this.label7);
            this.groupBoxProjektnummer.Controls.Add(this.textBoxProjekt);
            this.groupBoxProjektnummer.Controls.Add(this.label6);
            this.groupBoxProjektnummer.Controls.Add(this.textBoxNummer);
            this.groupBoxProjektnummer.Controls.Add(this.label5);
            this.groupBoxProjektnummer.Controls.Add(this.textBoxBauamt);
            this.groupBoxProjektnummer.Controls.Add(this.label4);
            this.groupBoxProjektnummer.Controls.Add(this.textBoxLand);
            this.groupBoxProjektnummer.Controls.Add(this.label3);
            this.groupBoxProjektnummer.Location = new System.Drawing.Point(12, 104);
            this.groupBoxProjektnummer.Name = "groupBoxProjektnummer";
            this.groupBoxProjektnummer.Size = new System.Drawing.Size(580, 84);
            this.groupBoxProjektnummer.TabIndex = 15;
            this.groupBoxProjektnummer.TabStop = false;
            this.groupBoxProjektnummer.Text = "Projektnummer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 27);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Land:";
            // 
            // textBoxLand
            // 
            this.textBoxLand.Location = new System.Drawing.Point(68, 24);
            this.textBoxLand.Name = "textBoxLand";
            this.textBoxLand.Size = new System.Drawing.Size(50, 20);
            this.textBoxLand.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(130, 27);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Bauamt:";
            // 
            // textBoxBauamt
            // 
            this.textBoxBauamt.Location = new System.Drawing.Point(186, 24);
            this.textBoxBauamt.Name = "textBoxBauamt";
            this.textBoxBauamt.Size = new System.Drawing.Size(60, 20);
            this.textBoxBauamt.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 27);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Nummer:";
            // 
            // textBoxNummer
            // 
            this.textBoxNummer.Location = new System.Drawing.Point(321, 24);
            this.textBoxNummer.Name = "textBoxNummer";
            this.textBoxNummer.Size = new System.Drawing.Size(80, 20);
            this.textBoxNummer.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 55);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Projekt:";
            // 
            // textBoxProjekt
            // 
            this.textBoxProjekt.Location = new System.Drawing.Point(68, 52);
            this.textBoxProjekt.Name = "textBoxProjekt";
            this.textBoxProjekt.Size = new System.Drawing.Size(180, 20);
            this.textBoxProjekt.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(260, 55);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Alternative:";
            // 
            // textBoxAlternative
            // 
            this.textBoxAlternative.Location = new System.Drawing.Point(336, 52);
            this.textBoxAlternative.Name = "textBoxAlternative";
            this.textBoxAlternative.Size = new System.Drawing.Size(40, 20);
            this.textBoxAlternative.TabIndex = 14;
            // 
            // groupBoxLiegenschaft
            // 
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxOrt);
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxPlz);
            this.groupBoxLiegenschaft.Controls.Add(this.label11);
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxHausnummer);
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxStrasse);
            this.groupBoxLiegenschaft.Controls.Add(this.label10);
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxLiegenschaft);
            this.groupBoxLiegenschaft.Controls.Add(this.label9);
            this.groupBoxLiegenschaft.Controls.Add(this.textBoxLgknr);
            this.groupBoxLiegenschaft.Controls.Add(this.label8);
            this.groupBoxLiegenschaft.Location = new System.Drawing.Point(12, 196);
            this.groupBoxLiegenschaft.Name = "groupBoxLiegenschaft";
            this.groupBoxLiegenschaft.Size = new System.Drawing.Size(580, 140);
            this.groupBoxLiegenschaft.TabIndex = 26;
            this.groupBoxLiegenschaft.TabStop = false;
            this.groupBoxLiegenschaft.Text = "Liegenschaft";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 27);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "Liegenschaftsnummer:";
            // 
            // textBoxLgknr
            // 
            this.textBoxLgknr.Location = new System.Drawing.Point(138, 24);
            this.textBoxLgknr.Name = "textBoxLgknr";
            this.textBoxLgknr.Size = new System.Drawing.Size(120, 20);
            this.textBoxLgknr.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 55);
            this.label9.Name = "label9";
            this.label9.TabIndex = 18;
            this.label9.Text = "Bezeichnung:";
            // 
            // textBoxLiegenschaft
            // 
            this.textBoxLiegenschaft.Location = new System.Drawing.Point(138, 52);
            this.textBoxLiegenschaft.Name = "textBoxLiegenschaft";
            this.textBoxLiegenschaft.Size = new System.Drawing.Size(430, 20);
            this.textBoxLiegenschaft.TabIndex = 19;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 83);
            this.label10.Name = "label10";
            this.label10.TabIndex = 20;
            this.label10.Text = "Straße / Hausnummer:";
            // 
            // textBoxStrasse
            // 
            this.textBoxStrasse.Location = new System.Drawing.Point(138, 80);
            this.textBoxStrasse.Name = "textBoxStrasse";
            this.textBoxStrasse.Size = new System.Drawing.Size(330, 20);
            this.textBoxStrasse.TabIndex = 21;
            // 
            // textBoxHausnummer
            // 
            this.textBoxHausnummer.Location = new System.Drawing.Point(470, 80);
            this.textBoxHausnummer.Name = "textBoxHausnummer";
            this.textBoxHausnummer.Size = new System.Drawing.Size(92, 20);
            this.textBoxHausnummer.TabIndex = 22;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 111);
            this.label11.Name = "label11";
            this.label11.TabIndex = 23;
            this.label11.Text = "PLZ / Ort:";
            // 
            // textBoxPlz
            // 
            this.textBoxPlz.Location = new System.Drawing.Point(138, 108);
            this.textBoxPlz.Name = "textBoxPlz";
            this.textBoxPlz.Size = new System.Drawing.Size(70, 20);
            this.textBoxPlz.TabIndex = 24;
            // 
            // textBoxOrt
            // 
            this.textBoxOrt.Location = new System.Drawing.Point(210, 108);
            this.textBoxOrt.Name = "textBoxOrt";
            this.textBoxOrt.Size = new System.Drawing.Size(352, 20);
            this.textBoxOrt.TabIndex = 25;
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(404, 348);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 30;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(502, 348);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 31;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // FormProjektAnlegen
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(604, 388);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxLiegenschaft);
            this.Controls.Add(this.groupBoxProjektnummer);
            this.Controls.Add(this.groupBoxBaumaßnahme);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProjektAnlegen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Neues Projekt anlegen";
            this.groupBoxBaumaßnahme.ResumeLayout(false);
            this.groupBoxBaumaßnahme.PerformLayout();
            this.groupBoxProjektnummer.ResumeLayout(false);
            this.groupBoxProjektnummer.PerformLayout();
            this.groupBoxLiegenschaft.ResumeLayout(false);
            this.groupBoxLiegenschaft.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxBaumaßnahme;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxBezeichnung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxErsteller;
        private System.Windows.Forms.GroupBox groupBoxProjektnummer;
        private System.Windows.Forms.Label label3;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxLand;
        private System.Windows.Forms.Label label4;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxBauamt;
        private System.Windows.Forms.Label label5;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxNummer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxProjekt;
        private System.Windows.Forms.Label label7;
        private Alterel.Gui.Elements.TextBoxNurZiffern textBoxAlternative;
        private System.Windows.Forms.GroupBox groupBoxLiegenschaft;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxLgknr;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxLiegenschaft;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxStrasse;
        private System.Windows.Forms.TextBox textBoxHausnummer;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxPlz;
        private System.Windows.Forms.TextBox textBoxOrt;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
