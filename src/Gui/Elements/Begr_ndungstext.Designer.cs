namespace Alterel.Gui.Elements
{
    partial  class Begründungstext
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        void InitializeComponent()
        {
            this.labelBegründung = new System.Windows.Forms.Label();
            this.checkBoxBegründung = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // labelBegründung
            // 
            this.labelBegründung.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBegründung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.labelBegründung.ForeColor = System.Drawing.Color.Blue;
            this.labelBegründung.Location = new System.Drawing.Point(1, 0);
            this.labelBegründung.Name = "labelBegründung";
            this.labelBegründung.Size = new System.Drawing.Size(143, 20);
            this.labelBegründung.TabIndex = 15;
            this.labelBegründung.Text = "Begründung";
            this.labelBegründung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelBegründung.Click += new System.EventHandler(this.labelAnzahlBegründung_Click);
            // 
            // checkBoxBegründung
            // 
            this.checkBoxBegründung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBoxBegründung.Enabled = false;
            this.checkBoxBegründung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxBegründung.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.checkBoxBegründung.ForeColor = System.Drawing.SystemColors.Control;
            this.checkBoxBegründung.Location = new System.Drawing.Point(76, 0);
            this.checkBoxBegründung.Name = "checkBoxBegründung";
            this.checkBoxBegründung.Size = new System.Drawing.Size(27, 20);
            this.checkBoxBegründung.TabIndex = 14;
            this.checkBoxBegründung.TabStop = false;
            this.checkBoxBegründung.Visible = false;
            // 
            // Begründungstext
            // 
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.checkBoxBegründung);
            this.Controls.Add(this.labelBegründung);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
            this.Name = "Begründungstext";
            this.Size = new System.Drawing.Size(92, 20);
            this.Load += new System.EventHandler(this.Begründungstext_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Begründungstext_Paint);
            this.ResumeLayout(false);
        }

        #endregion

   }
}
