namespace Alterel.Gui.Forms
{
    partial class FormOptionen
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
            this.groupBoxAutosave = new System.Windows.Forms.GroupBox();
            this.checkBoxAutosave = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDownMinuten = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.groupBoxAutosave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinuten)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxAutosave
            // 
            this.groupBoxAutosave.Controls.Add(this.label2);
            this.groupBoxAutosave.Controls.Add(this.numericUpDownMinuten);
            this.groupBoxAutosave.Controls.Add(this.label1);
            this.groupBoxAutosave.Controls.Add(this.checkBoxAutosave);
            this.groupBoxAutosave.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAutosave.Name = "groupBoxAutosave";
            this.groupBoxAutosave.Size = new System.Drawing.Size(316, 80);
            this.groupBoxAutosave.TabIndex = 0;
            this.groupBoxAutosave.TabStop = false;
            this.groupBoxAutosave.Text = "Automatisches Speichern";
            // 
            // checkBoxAutosave
            // 
            this.checkBoxAutosave.AutoSize = true;
            this.checkBoxAutosave.Location = new System.Drawing.Point(12, 22);
            this.checkBoxAutosave.Name = "checkBoxAutosave";
            this.checkBoxAutosave.TabIndex = 0;
            this.checkBoxAutosave.Text = "Gespeicherte Projekte automatisch speichern";
            this.checkBoxAutosave.CheckedChanged += new System.EventHandler(this.checkBoxAutosave_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "alle";
            // 
            // numericUpDownMinuten
            // 
            this.numericUpDownMinuten.Location = new System.Drawing.Point(48, 47);
            this.numericUpDownMinuten.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numericUpDownMinuten.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMinuten.Name = "numericUpDownMinuten";
            this.numericUpDownMinuten.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownMinuten.TabIndex = 2;
            this.numericUpDownMinuten.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(110, 50);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Minuten";
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(142, 104);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 1;
            this.buttonOk.Text = "OK";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonAbbrechen.Location = new System.Drawing.Point(238, 104);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 2;
            this.buttonAbbrechen.Text = "Abbrechen";
            // 
            // FormOptionen
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonAbbrechen;
            this.ClientSize = new System.Drawing.Size(340, 144);
            this.Controls.Add(this.buttonAbbrechen);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxAutosave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptionen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.FormOptionen_Load);
            this.groupBoxAutosave.ResumeLayout(false);
            this.groupBoxAutosave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinuten)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxAutosave;
        private System.Windows.Forms.CheckBox checkBoxAutosave;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDownMinuten;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonAbbrechen;
    }
}
