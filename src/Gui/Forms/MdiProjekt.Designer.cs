namespace Alterel.Gui.Forms
{
    partial class MdiProjekt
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
            this.panelKopf = new System.Windows.Forms.Panel();
            this.labelErsteller = new System.Windows.Forms.Label();
            this.labelLiegenschaft = new System.Windows.Forms.Label();
            this.labelProjektnummer = new System.Windows.Forms.Label();
            this.labelBezeichnung = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelKopf.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelKopf
            // 
            this.panelKopf.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panelKopf.Controls.Add(this.labelErsteller);
            this.panelKopf.Controls.Add(this.labelLiegenschaft);
            this.panelKopf.Controls.Add(this.labelProjektnummer);
            this.panelKopf.Controls.Add(this.labelBezeichnung);
            this.panelKopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelKopf.Location = new System.Drawing.Point(0, 0);
            this.panelKopf.Name = "panelKopf";
            this.panelKopf.Size = new System.Drawing.Size(994, 44);
            this.panelKopf.TabIndex = 0;
            // 
            // labelBezeichnung
            // 
            this.labelBezeichnung.AutoEllipsis = true;
            this.labelBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelBezeichnung.Location = new System.Drawing.Point(6, 4);
            this.labelBezeichnung.Name = "labelBezeichnung";
            this.labelBezeichnung.Size = new System.Drawing.Size(600, 16);
            this.labelBezeichnung.TabIndex = 0;
            this.labelBezeichnung.Text = "Baumaßnahme:";
            // 
            // labelProjektnummer
            // 
            this.labelProjektnummer.AutoEllipsis = true;
            this.labelProjektnummer.Location = new System.Drawing.Point(612, 4);
            this.labelProjektnummer.Name = "labelProjektnummer";
            this.labelProjektnummer.Size = new System.Drawing.Size(376, 16);
            this.labelProjektnummer.TabIndex = 1;
            this.labelProjektnummer.Text = "Projektnummer:";
            // 
            // labelLiegenschaft
            // 
            this.labelLiegenschaft.AutoEllipsis = true;
            this.labelLiegenschaft.Location = new System.Drawing.Point(6, 24);
            this.labelLiegenschaft.Name = "labelLiegenschaft";
            this.labelLiegenschaft.Size = new System.Drawing.Size(600, 16);
            this.labelLiegenschaft.TabIndex = 2;
            this.labelLiegenschaft.Text = "Liegenschaft:";
            // 
            // labelErsteller
            // 
            this.labelErsteller.AutoEllipsis = true;
            this.labelErsteller.Location = new System.Drawing.Point(612, 24);
            this.labelErsteller.Name = "labelErsteller";
            this.labelErsteller.Size = new System.Drawing.Size(376, 16);
            this.labelErsteller.TabIndex = 3;
            this.labelErsteller.Text = "Ersteller:";
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(994, 636);
            this.panel1.TabIndex = 1;
            // 
            // MdiProjekt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 680);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelKopf);
            this.Name = "MdiProjekt";
            this.Text = "Projekt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiProjekt_FormClosing);
            this.panelKopf.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelKopf;
        private System.Windows.Forms.Label labelBezeichnung;
        private System.Windows.Forms.Label labelProjektnummer;
        private System.Windows.Forms.Label labelLiegenschaft;
        private System.Windows.Forms.Label labelErsteller;
        public System.Windows.Forms.Panel panel1;
    }
}
