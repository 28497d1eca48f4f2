using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Inlay zum Anlegen und Bearbeiten eines Dusch-/Waschbereichs eines TWW-Systems
	/// (TWW-Mischregelung); die Liste der Bereiche ist InlayDuschbereiche.
	/// </summary>
	public class InlayDuschbereich : InlayDialogVorlage
	{
		private System.Windows.Forms.TextBox textBoxGebNr;
		private System.Windows.Forms.Label label12;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private System.Windows.Forms.TextBox textBoxGebBez;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxNr;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxStellen;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox comboBoxSystem;
		private System.Windows.Forms.Label labelSystem;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken1;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		private Hausstation curHausstation;
		// der bearbeitete Bereich; null beim Anlegen
		private Duschbereich duschbereich;
		// Index des TWW-Systems in curHausstation.TWWSysteme, in dessen Liste ein neuer Bereich kommt
		private int twwnr;
		private bool neu;

		#region Delegates
		public delegate void ListeGeändert(object sender);
		public event ListeGeändert OnListeGeändert;
		public void ListeGeändertNotify()
		{
			if (OnListeGeändert != null)
				OnListeGeändert(this);
		}
		#endregion

		public InlayDuschbereich(Projekt pr, Hausstation hs, Duschbereich db, int _twwnr)
		{
			curProjekt = pr;
			curHausstation = hs;
			duschbereich = db;
			twwnr = _twwnr;
			InitializeComponent();
		}

		/// <summary>
		/// Must be set before the inlay loads. With neu true, Load and OK create a new area even
		/// when a Duschbereich was passed in.
		/// </summary>
		public bool Neu
		{
			set { neu = value; }
		}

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

		#region Vom Windows Form-Designer generierter Code
		private void InitializeComponent()
		{
			this.textBoxGebNr = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.textBoxGebBez = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNr = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxStellen = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxSystem = new System.Windows.Forms.ComboBox();
			this.labelSystem = new System.Windows.Forms.Label();
			this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonOk.Location = new System.Drawing.Point(9, 450);
			this.buttonOk.TabIndex = 10;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
			this.buttonAbbrechen.TabIndex = 11;
			// 
			// textBoxGebNr
			// 
			this.textBoxGebNr.Location = new System.Drawing.Point(128, 28);
			this.textBoxGebNr.Name = "textBoxGebNr";
			this.textBoxGebNr.ReadOnly = true;
			this.textBoxGebNr.Size = new System.Drawing.Size(56, 20);
			this.textBoxGebNr.TabIndex = 1;
			this.textBoxGebNr.TabStop = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(9, 31);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(112, 16);
			this.label12.TabIndex = 0;
			this.label12.Text = "Gebäude-/WH-Nr.:";
			// 
			// textBoxWHNr
			// 
			this.textBoxWHNr.Expand = true;
			this.textBoxWHNr.Fehlermeldung = null;
			this.textBoxWHNr.Laenge = 2;
			this.textBoxWHNr.Location = new System.Drawing.Point(190, 28);
			this.textBoxWHNr.MaxValue = null;
			this.textBoxWHNr.MinValue = null;
			this.textBoxWHNr.Name = "textBoxWHNr";
			this.textBoxWHNr.ReadOnly = true;
			this.textBoxWHNr.Size = new System.Drawing.Size(32, 20);
			this.textBoxWHNr.Standard = null;
			this.textBoxWHNr.TabIndex = 2;
			this.textBoxWHNr.TabStop = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(240, 31);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 3;
			this.label11.Text = "Bezeichnung:";
			// 
			// textBoxGebBez
			// 
			this.textBoxGebBez.Location = new System.Drawing.Point(328, 28);
			this.textBoxGebBez.Name = "textBoxGebBez";
			this.textBoxGebBez.ReadOnly = true;
			this.textBoxGebBez.Size = new System.Drawing.Size(288, 20);
			this.textBoxGebBez.TabIndex = 4;
			this.textBoxGebBez.TabStop = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxNr);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.textBoxStellen);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboBoxSystem);
			this.groupBox1.Controls.Add(this.labelSystem);
			this.groupBox1.Location = new System.Drawing.Point(8, 60);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(640, 120);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Dusch-/Waschbereich";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(150, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Nummer:";
			// 
			// textBoxNr
			// 
			this.textBoxNr.Location = new System.Drawing.Point(168, 24);
			this.textBoxNr.Name = "textBoxNr";
			this.textBoxNr.ReadOnly = true;
			this.textBoxNr.Size = new System.Drawing.Size(40, 20);
			this.textBoxNr.TabIndex = 1;
			this.textBoxNr.TabStop = false;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(150, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Anzahl D-/W-Stellen:";
			// 
			// textBoxStellen
			// 
			this.textBoxStellen.Expand = false;
			this.textBoxStellen.Fehlermeldung = "Die Anzahl der Dusch-/Waschstellen";
			this.textBoxStellen.Laenge = 0;
			this.textBoxStellen.Location = new System.Drawing.Point(168, 54);
			this.textBoxStellen.MaxLength = 3;
			this.textBoxStellen.MaxValue = null;
			this.textBoxStellen.MinValue = "1";
			this.textBoxStellen.Name = "textBoxStellen";
			this.textBoxStellen.Size = new System.Drawing.Size(40, 20);
			this.textBoxStellen.Standard = null;
			this.textBoxStellen.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 87);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 16);
			this.label3.TabIndex = 4;
			this.label3.Text = "System für Mischregelung:";
			// 
			// comboBoxSystem
			// 
			this.comboBoxSystem.Location = new System.Drawing.Point(168, 84);
			this.comboBoxSystem.Name = "comboBoxSystem";
			this.comboBoxSystem.Size = new System.Drawing.Size(100, 21);
			this.comboBoxSystem.TabIndex = 5;
			this.comboBoxSystem.TextChanged += new System.EventHandler(this.comboBoxSystem_TextChanged);
			// 
			// labelSystem
			// 
			this.labelSystem.Location = new System.Drawing.Point(280, 87);
			this.labelSystem.Name = "labelSystem";
			this.labelSystem.Size = new System.Drawing.Size(350, 16);
			this.labelSystem.TabIndex = 6;
			// 
			// alarmBalken1
			// 
			this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.alarmBalken1.BackColor = System.Drawing.Color.Red;
			this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.alarmBalken1.CausesValidation = false;
			this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
			this.alarmBalken1.ForeColor = System.Drawing.Color.White;
			this.alarmBalken1.Location = new System.Drawing.Point(29, 426);
			this.alarmBalken1.Multiline = true;
			this.alarmBalken1.Name = "alarmBalken1";
			this.alarmBalken1.ReadOnly = true;
			this.alarmBalken1.Size = new System.Drawing.Size(480, 18);
			this.alarmBalken1.TabIndex = 7;
			this.alarmBalken1.TabStop = false;
			this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken1.Visible = false;
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(566, 450);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 12;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// InlayDuschbereich
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBoxGebBez);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.textBoxWHNr);
			this.Controls.Add(this.textBoxGebNr);
			this.Controls.Add(this.label12);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayDuschbereich";
			this.Load += new System.EventHandler(this.InlayDuschbereich_Load);
			this.Controls.SetChildIndex(this.label12, 0);
			this.Controls.SetChildIndex(this.textBoxGebNr, 0);
			this.Controls.SetChildIndex(this.textBoxWHNr, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.textBoxGebBez, 0);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.alarmBalken1, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
			this.Controls.SetChildIndex(this.button1, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Load runs after the constructor has stored the context, so the fields read here are
		/// already set. A new area must have twwnr as a valid index into TWWSysteme.
		/// </summary>
		private void InlayDuschbereich_Load(object sender, System.EventArgs e)
		{
			textBoxGebNr.Text = curHausstation.gebnr;
			textBoxWHNr.Text = curHausstation.whnr.ToString();
			textBoxWHNr.format();
			textBoxGebBez.Text = curHausstation.gebbez;

			// Die Systeme sind die Reihen der Kostentabelle der dezentralen Mischregelung.
			try
			{
				// Only non-empty, distinct reihe values are added, in document order. If anything
				// throws, the combo box keeps the entries added so far.
				XPathNodeIterator it = Stammdaten.getInstance().thedoc.CreateNavigator().Select("//tabelle[@id=\"TWWB_C\"]/wert");
				while (it.MoveNext())
				{
					string s = it.Current.GetAttribute("reihe", "");
					if (s.Length > 0 && !comboBoxSystem.Items.Contains(s))
						comboBoxSystem.Items.Add(s);
				}
			}
			catch (Exception)
			{
			}

			if (neu || duschbereich == null)
			{
				// erste freie Nummer im TWW-System
				int nr = 0;
				bool vergeben;
				do
				{
					nr++;
					vergeben = false;
					foreach (Duschbereich db in curHausstation.TWWSysteme[twwnr].duschbereiche)
						if (db.nr == nr)
							vergeben = true;
				}
				while (vergeben);
				textBoxNr.Text = nr.ToString();
			}
			else
			{
				textBoxNr.Text = duschbereich.nr.ToString();
				// Int32.MinValue marks a count that was never entered, so the field stays empty.
				if (duschbereich.stellen != Int32.MinValue)
					textBoxStellen.Text = duschbereich.stellen.ToString();
				comboBoxSystem.Text = duschbereich.system;
			}
			textBoxStellen.Focus();
		}

		private void comboBoxSystem_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				labelSystem.Text = Stammdaten.getKlartext("TWWB207", comboBoxSystem.Text);
			}
			catch (Exception)
			{
				labelSystem.Text = "";
			}
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			int stellen;
			// A zero, negative or non-numeric count stops here with a message, and the inlay stays
			// open.
			if (!Int32.TryParse(textBoxStellen.Text, out stellen) || stellen < 1)
			{
				textBoxStellen.Focus();
				alarmBalken1.Meldung = "Es muss die Anzahl der Dusch-/Waschstellen angegeben werden.";
				return;
			}
			if (comboBoxSystem.Text.Trim().Length == 0)
			{
				comboBoxSystem.Focus();
				alarmBalken1.Meldung = "Es muss das System für die Mischregelung angegeben werden.";
				return;
			}

			Duschbereich db = duschbereich;
			if (neu || db == null)
			{
				db = new Duschbereich(curProjekt);
				// The new area is added to the system's list before its fields are filled. Its
				// number comes from the read-only field set in Load.
				curHausstation.TWWSysteme[twwnr].duschbereiche.Add(db);
			}
			db.nr = Convert.ToInt32(textBoxNr.Text);
			db.stellen = stellen;
			db.system = comboBoxSystem.Text.Trim();

			// The project is marked modified and listeners are notified before Dispose closes the
			// inlay.
			curProjekt.setModified();
			ListeGeändertNotify();
			Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, @"WH-TWW-Mischregelung_DW-Bereich.htm");
		}
	}
}
