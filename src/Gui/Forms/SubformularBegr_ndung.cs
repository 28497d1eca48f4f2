using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Bearbeitet einen Begründungstext. Der eingegebene Text steht nach OK in textBoxBegründung.
	/// </summary>
	public class SubformularBegründung : Berichte.SubformularVorlage
	{
		private System.Windows.Forms.Label labelLangtext;
		public System.Windows.Forms.TextBox textBoxBegründung;

		private System.ComponentModel.Container components = null;

		public SubformularBegründung(string text, string langtext)
		{
			InitializeComponent();
			// Der Langtext nennt, wofür die Begründung gilt; der bisherige Text wird zum Bearbeiten vorgelegt.
			labelLangtext.Text = langtext;
			textBoxBegründung.Text = text;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelLangtext = new System.Windows.Forms.Label();
			this.textBoxBegründung = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(376, 256);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(16, 256);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// labelLangtext
			// 
			this.labelLangtext.Location = new System.Drawing.Point(16, 8);
			this.labelLangtext.Name = "labelLangtext";
			this.labelLangtext.Size = new System.Drawing.Size(456, 32);
			this.labelLangtext.TabIndex = 0;
			// 
			// textBoxBegründung
			// 
			this.textBoxBegründung.AcceptsReturn = true;
			this.textBoxBegründung.Location = new System.Drawing.Point(16, 48);
			this.textBoxBegründung.Multiline = true;
			this.textBoxBegründung.Name = "textBoxBegründung";
			this.textBoxBegründung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxBegründung.Size = new System.Drawing.Size(456, 200);
			this.textBoxBegründung.TabIndex = 1;
			// 
			// SubformularBegründung
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(488, 292);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.textBoxBegründung,
			this.labelLangtext});
			this.Name = "SubformularBegründung";
			this.Text = "Begründung";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
