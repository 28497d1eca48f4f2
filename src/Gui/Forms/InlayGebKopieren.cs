/*
 * Shows a chosen building's number and description, and on OK copies each of its stations under a
 * new number and description. showGebäude must run first, once the control sits in an MdiProjekt
 * form, because it stores the old number that OK searches for. Validating the number box rejects
 * any number already used by a station. OK adds the clones to the project's station list, calls
 * hinweisAbschicken on that list, marks the project modified and disposes the inlay.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	public class InlayGebKopieren : InlayDialogVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelGebNr;
		private System.Windows.Forms.Label labelGebBez;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private Alterel.Gui.Elements.TextBoxMax textBoxGebNr;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.TextBoxMax textBoxGebBez;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// Set only by showGebäude; until then it is null and OK copies nothing.
		/// </summary>
		private string oldGebNr;

		/// <summary>
		/// If several stations match, the labels show the last one; if none match, the labels keep
		/// their earlier text.
		/// </summary>
		public void showGebäude(string gebnr)
		{
			oldGebNr = gebnr;
			foreach (Hausstation hstation in ((MdiProjekt)ParentForm).projekt.hausstationen)
			{
				if (hstation.gebnr == gebnr)
				{
					labelGebNr.Text = "Nummer: " +hstation.gebnr;
					labelGebBez.Text = "Bezeichnung: "+hstation.gebbez;
				}
			}
		}

		public InlayGebKopieren()
		{
			//
			// Required for Windows Form Designer support
			//
      InitializeComponent();
					
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelGebBez = new System.Windows.Forms.Label();
			this.labelGebNr = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxGebBez = new Alterel.Gui.Elements.TextBoxMax();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxGebNr = new Alterel.Gui.Elements.TextBoxMax();
			this.label1 = new System.Windows.Forms.Label();
			this.alarmBalken = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 450);
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
			this.buttonAbbrechen.TabIndex = 4;
			this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelGebBez);
			this.groupBox1.Controls.Add(this.labelGebNr);
			this.groupBox1.Location = new System.Drawing.Point(8, 32);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(698, 48);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Ausgewähltes Gebäude";
			// 
			// labelGebBez
			// 
			this.labelGebBez.Location = new System.Drawing.Point(176, 16);
			this.labelGebBez.Name = "labelGebBez";
			this.labelGebBez.Size = new System.Drawing.Size(511, 24);
			this.labelGebBez.TabIndex = 1;
			this.labelGebBez.Text = "label1";
			this.labelGebBez.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGebNr
			// 
			this.labelGebNr.Location = new System.Drawing.Point(8, 16);
			this.labelGebNr.Name = "labelGebNr";
			this.labelGebNr.Size = new System.Drawing.Size(160, 24);
			this.labelGebNr.TabIndex = 0;
			this.labelGebNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textBoxGebBez);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.textBoxGebNr);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(8, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
			this.groupBox2.Size = new System.Drawing.Size(698, 57);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Neues Gebäude";
			this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
			// 
			// textBoxGebBez
			// 
			this.textBoxGebBez.Fehlermeldung = null;
			this.textBoxGebBez.Location = new System.Drawing.Point(229, 22);
			this.textBoxGebBez.MaxLength = 20;
			this.textBoxGebBez.Name = "textBoxGebBez";
			this.textBoxGebBez.Size = new System.Drawing.Size(458, 21);
			this.textBoxGebBez.Standard = null;
			this.textBoxGebBez.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(141, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 2;
			this.label2.Text = "Bezeichnung:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxGebNr
			// 
			this.textBoxGebNr.Fehlermeldung = null;
			this.textBoxGebNr.Location = new System.Drawing.Point(75, 22);
			this.textBoxGebNr.MaxLänge = 5;
			this.textBoxGebNr.MaxLength = 5;
			this.textBoxGebNr.Name = "textBoxGebNr";
			this.textBoxGebNr.Size = new System.Drawing.Size(48, 21);
			this.textBoxGebNr.Standard = null;
			this.textBoxGebNr.TabIndex = 0;
			this.textBoxGebNr.TextChanged += new System.EventHandler(this.textBoxGebNr_TextChanged);
			this.textBoxGebNr.Validated += new System.EventHandler(this.textBoxGebNr_Validated);
			this.textBoxGebNr.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxGebNr_Validating);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(10, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "Nummer:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// alarmBalken
			// 
			this.alarmBalken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken.BackColor = System.Drawing.Color.Red;
			this.alarmBalken.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken.CausesValidation = false;
			this.alarmBalken.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken.ForeColor = System.Drawing.Color.White;
			this.alarmBalken.Location = new System.Drawing.Point(48, 426);
			this.alarmBalken.Multiline = true;
			this.alarmBalken.Name = "alarmBalken";
			this.alarmBalken.ReadOnly = true;
			this.alarmBalken.Size = new System.Drawing.Size(248, 18);
			this.alarmBalken.TabIndex = 6;
			this.alarmBalken.TabStop = false;
			this.alarmBalken.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken.Visible = false;
			this.alarmBalken.TextChanged += new System.EventHandler(this.alarmBalken_TextChanged);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(590, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 5;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayGebKopieren
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayGebKopieren";
			this.Load += new System.EventHandler(this.InlayGebKopieren_Load);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.alarmBalken, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

	    private void buttonAbbrechen_Click(object sender, EventArgs e)
	    {
	        Dispose();
	    }

	    private void textBoxGebNr_Validating(object sender, CancelEventArgs e)
		{
			// Exact, case-sensitive match on gebnr; cancelling keeps focus in the box until the
			// number is changed.
			foreach(Hausstation hstation in ((MdiProjekt)ParentForm).projekt.hausstationen)
			if (textBoxGebNr.Text == hstation.gebnr)

			{
				e.Cancel = true;
				alarmBalken.Meldung = "Die Gebäudenummer wird bereits verwendet.";
				break;			
			}

		}
		private void textBoxGebNr_Validated(object sender, EventArgs e)
		{
			// Runs only after validation passed, so a clean number clears the warning.
			alarmBalken.Meldung = "";
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// An empty number skips copying but still marks the project modified and closes.
			if(textBoxGebBez.Text.Length == 0)
			{
				textBoxGebBez.Focus();
				alarmBalken.Meldung = "Sie müssen eine Gebäudebezeichnung eingeben.";
				return;			
			}

			if(textBoxGebNr.Text != "")
			{
				Projekt projekt = ((MdiProjekt)ParentForm).projekt;
				// Walks a snapshot so the Add calls below do not alter the list being iterated;
				// two stations with gebnr "12" and new number "15" give two clones.
				foreach (Hausstation hs in projekt.hausstationen.ToArray())
				{
					if (hs.gebnr == oldGebNr)
					{
						Hausstation neueHausstation = (Hausstation) hs.Clone();
						neueHausstation.gebnr =	textBoxGebNr.Text;
						neueHausstation.gebbez = textBoxGebBez.Text;
						projekt.hausstationen.Add(neueHausstation);
					}
				}	
				projekt.hausstationen.hinweisAbschicken();	
							
			}

			curProjekt.setModified();
			Dispose();
		}


	    private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WH-Geb_kopieren.htm");
		}

		private void InlayGebKopieren_Load(object sender, System.EventArgs e)
		{
			textBoxGebNr.Focus();
		}

		private void textBoxGebNr_TextChanged(object sender, System.EventArgs e)
		{
			// Typing a space after "AB" puts the caret at 3; the space is removed and the caret
			// set to 2, right after "AB". Setting Text raises this handler again, but that pass
			// finds no space and changes nothing.
			int selectionStart = textBoxGebNr.SelectionStart - 1;
			if (selectionStart  < 0)
				selectionStart = 0;

			string hilfString = textBoxGebNr.Text;
			textBoxGebNr.Text = textBoxGebNr.Text.Replace( " ", "");
			if(hilfString != textBoxGebNr.Text)
				textBoxGebNr.SelectionStart = selectionStart;
		}

		private void alarmBalken_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void groupBox2_Enter(object sender, System.EventArgs e)
		{
		
		}


    }
}
