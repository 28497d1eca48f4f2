namespace Alterel.Gui.Forms
{
    partial class FormAbout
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
            this.labelProgramm = new System.Windows.Forms.Label();
            this.labelBeschreibung = new System.Windows.Forms.Label();
            this.labelStand = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelProgramm
            // 
            this.labelProgramm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgramm.Location = new System.Drawing.Point(12, 12);
            this.labelProgramm.Name = "labelProgramm";
            this.labelProgramm.Size = new System.Drawing.Size(376, 24);
            this.labelProgramm.TabIndex = 0;
            this.labelProgramm.Text = "DiWärme";
            // 
            // labelBeschreibung
            // 
            this.labelBeschreibung.Location = new System.Drawing.Point(12, 44);
            this.labelBeschreibung.Name = "labelBeschreibung";
            this.labelBeschreibung.Size = new System.Drawing.Size(376, 32);
            this.labelBeschreibung.TabIndex = 1;
            this.labelBeschreibung.Text = "Planung von Wärmeversorgungen: Wärmeerzeugungsanlage, Hausstationen, Wärmeverteilnetz und Gebäudeautomation.";
            // 
            // labelStand
            // 
            this.labelStand.Location = new System.Drawing.Point(12, 84);
            this.labelStand.Name = "labelStand";
            this.labelStand.Size = new System.Drawing.Size(376, 16);
            this.labelStand.TabIndex = 2;
            this.labelStand.Text = "Stammdatenstand:";
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(298, 112);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 3;
            this.buttonOk.Text = "OK";
            // 
            // FormAbout
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonOk;
            this.ClientSize = new System.Drawing.Size(400, 152);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelStand);
            this.Controls.Add(this.labelBeschreibung);
            this.Controls.Add(this.labelProgramm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Info über DiWärme";
            this.Load += new System.EventHandler(this.FormAbout_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelProgramm;
        private System.Windows.Forms.Label labelBeschreibung;
        private System.Windows.Forms.Label labelStand;
        private System.Windows.Forms.Button buttonOk;
    }
}
