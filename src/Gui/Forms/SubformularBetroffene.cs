/*
 * Shows the passed objects as a checklist and, on OK, copies the checked ones into liste. The
 * constructor fills the box after InitializeComponent; the OK button's DialogResult closes the
 * dialog with OK after buttonOk_Click has run.
 */
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Auswahlliste der Ziele einer Übertragung (Energieträger bzw. Gebäude/WHen).
	/// Nach OK enthält liste die markierten Einträge.
	/// </summary>
	public class SubformularBetroffene : Berichte.SubformularVorlage
	{
		/// <summary>
		/// Empty until OK is clicked, so after Cancel it stays empty.
		/// </summary>
		public ArrayList liste;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckedListBox checkedListBoxBetroffene;

		private System.ComponentModel.Container components = null;

		public SubformularBetroffene(ArrayList betroffene)
		{
			// Must come first: it creates checkedListBoxBetroffene, which the loop below fills.
			InitializeComponent();
			liste = new ArrayList();
			foreach (object o in betroffene)
				checkedListBoxBetroffene.Items.Add(o);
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
			this.label1 = new System.Windows.Forms.Label();
			this.checkedListBoxBetroffene = new System.Windows.Forms.CheckedListBox();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOk.Location = new System.Drawing.Point(216, 264);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(16, 264);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Abbrechen";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(296, 20);
			this.label1.TabIndex = 0;
			this.label1.Text = "Übertragen auf:";
			// 
			// checkedListBoxBetroffene
			// 
			this.checkedListBoxBetroffene.CheckOnClick = true;
			this.checkedListBoxBetroffene.Location = new System.Drawing.Point(16, 32);
			this.checkedListBoxBetroffene.Name = "checkedListBoxBetroffene";
			this.checkedListBoxBetroffene.Size = new System.Drawing.Size(296, 220);
			this.checkedListBoxBetroffene.TabIndex = 1;
			// 
			// SubformularBetroffene
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(328, 304);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.checkedListBoxBetroffene,
			this.label1});
			this.Name = "SubformularBetroffene";
			this.Text = "Übertragung";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Übernimmt die markierten Einträge in liste.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// A fresh list replaces the old one, so entries from an earlier click are not kept.
			liste = new ArrayList();
			foreach (object o in checkedListBoxBetroffene.CheckedItems)
				liste.Add(o);
		}
	}
}
