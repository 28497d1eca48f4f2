/*
 * Lists the active strands among the first five of the project's wvn, numbered from 1, and prints
 * the calculation protocol for the selected one through the print dialog. Load fills the list, and
 * the Erstellen handler sets the static report fields from the selection before showing the
 * dialog. When all five strands are inactive the list stays empty and focus goes to Zurück.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Summary description for SubformularBerichteStrangauswahl.
	/// </summary>
	public class SubformularBerichteStrangauswahl : Berichte.SubformularVorlage
	{
		private System.Drawing.Printing.PrintDocument pd;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView listViewSeiten;
		private System.Windows.Forms.Button buttonErstellen;
		private System.Windows.Forms.Button button2;

		private System.ComponentModel.Container components = null;

		public SubformularBerichteStrangauswahl(Projekt pr, System.Drawing.Printing.PrintDocument pd)
		{
			InitializeComponent();
			curProjekt=pr;
			this.pd=pd;
		}

		/// <summary>
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonErstellen = new System.Windows.Forms.Button();
            this.listViewSeiten = new System.Windows.Forms.ListView();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(192, 258);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Anzeigen";
            this.buttonOk.Visible = true;
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(16, 256);
            this.buttonCancel.Text = "Zurück";
            this.buttonCancel.Visible = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonErstellen,
            this.listViewSeiten});
            this.groupBox1.Location = new System.Drawing.Point(16, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(464, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Stränge";
            // 
            // buttonErstellen
            // 
            this.buttonErstellen.Location = new System.Drawing.Point(16, 208);
            this.buttonErstellen.Name = "buttonErstellen";
            this.buttonErstellen.Size = new System.Drawing.Size(88, 24);
            this.buttonErstellen.TabIndex = 1;
            this.buttonErstellen.Text = "Erstellen";
            this.buttonErstellen.Click += new System.EventHandler(this.buttonErstellen_Click);
            // 
            // listViewSeiten
            // 
            this.listViewSeiten.FullRowSelect = true;
            this.listViewSeiten.HideSelection = false;
            this.listViewSeiten.Location = new System.Drawing.Point(16, 16);
            this.listViewSeiten.Name = "listViewSeiten";
            this.listViewSeiten.Size = new System.Drawing.Size(440, 184);
            this.listViewSeiten.TabIndex = 0;
            this.listViewSeiten.View = System.Windows.Forms.View.Details;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(400, 256);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 24);
            this.button2.TabIndex = 3;
            this.button2.Text = "Hilfe";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // SubformularBerichteStrangauswahl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(482, 290);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.button2,
            this.buttonCancel,
            this.buttonOk,
            this.groupBox1});
            this.Name = "SubformularBerichteStrangauswahl";
            this.Text = "Strangauswahl";
            this.Load += new System.EventHandler(this.SubformularBerichteAuswerteblattWEA_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
		}
		#endregion

		private void buttonErstellen_Click(object sender, System.EventArgs e)
		{
			// Nothing is printed without a marked strand.
			if(this.listViewSeiten.SelectedIndices.Count==0)
			{
				MessageBox.Show("Markieren Sie zunächst einen Strang.","",MessageBoxButtons.OK);return;
			}
			Berichte.Berichte.curBericht="BerechnungsprotokollWVN";
			Berichte.MyPrintDialog p=new Berichte.MyPrintDialog(this.curProjekt,Energie.NONE,this.listViewSeiten.SelectedIndices[0]);
			p.Document=this.pd;
			Berichte.UltimateBericht.curProjekt=curProjekt;
			// The Nr column holds the strand number, so subtracting one gives its zero-based
			// strand index even when inactive strands leave gaps; e.g. Nr 3 gives 2.
			Berichte.UltimateBericht.seite=System.Convert.ToInt32(listViewSeiten.Items[listViewSeiten.SelectedIndices[0]].Text.ToString())-1;
			Berichte.UltimateBericht.bericht="BerechnungsprotokollWVN";
			p.ShowDialog();
		}

		private void SubformularBerichteAuswerteblattWEA_Load(object sender, System.EventArgs e)
		{
			listViewSeiten.Columns.Add("Nr",50,HorizontalAlignment.Right);
			listViewSeiten.Columns.Add("Bezeichnung",200,HorizontalAlignment.Left);
			// Exactly five strands are checked; inactive ones are skipped but keep their number
			// for the rest.
			for(int i=0;i<5;i++)
			{
				if(!curProjekt.wvn.stränge[i].inaktiv)
				{
					ListViewItem l = new ListViewItem((i+1).ToString(),0);
					l.SubItems.Add(curProjekt.wvn.stränge[i].bez);
					listViewSeiten.Items.Add(l);
				}
			}
			// The designer shows the OK button, but only Erstellen is used, so it is hidden here.
			buttonOk.Visible=false;
			// With no active strand nothing can be selected, so focus goes to Zurück; otherwise
			// the first strand is preselected.
			if(listViewSeiten.Items.Count==0){ActiveControl=buttonCancel;buttonCancel.Focus();return;}
			listViewSeiten.Items[0].Selected=true;
			listViewSeiten.Focus();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic,"Ber_Variantenauswahl_Berechnungsprotokoll_WVN.htm");		
		}

	}
}
