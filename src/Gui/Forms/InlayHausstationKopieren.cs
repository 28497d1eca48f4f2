/*
 * Copies one Hausstation into a building picked by number. Load shows the source, fills the number
 * list with each building number of the project once, and proposes the source's own building.
 * comboBoxGebNr_SelectedValueChanged then takes the designation of an existing building and asks
 * the station list for the first free WH number there. OK repeats that step and requires both a
 * number and a designation. It then clones the source with the new keys, adds the clone to the
 * project and closes the inlay.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Kopiert eine einzelne Wärmetechnische Hausstation in ein vorhandenes oder neues Gebäude
	/// (Gegenstück zu InlayGebKopieren, das alle Hausstationen eines Gebäudes kopiert).
	/// </summary>
	public class InlayHausstationKopieren : InlayDialogVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelGebNr;
		private System.Windows.Forms.Label labelGebBez;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox comboBoxGebNr;
		private System.Windows.Forms.Label label2;
		private Alterel.Gui.Elements.TextBoxMax textBoxGebBez;
		private System.Windows.Forms.Label label3;
		private Alterel.Gui.Elements.TextBoxNurZiffern textBoxWHNr;
		private Alterel.Gui.Elements.AlarmBalken alarmBalken;
		private System.Windows.Forms.Button button1;
		private System.ComponentModel.Container components = null;

		// die zu kopierende Hausstation
		private Hausstation quelle;

		/// <summary>
		/// wh must not be null, because Load reads its gebnr, whnr and gebbez.
		/// </summary>
		public InlayHausstationKopieren(Projekt pr, Hausstation wh)
		{
			InitializeComponent();
			curProjekt = pr;
			quelle = wh;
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
			this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxGebBez = new Alterel.Gui.Elements.TextBoxMax();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBoxGebNr = new System.Windows.Forms.ComboBox();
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
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.TabIndex = 3;
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			// 
			// buttonAbbrechen
			// 
			this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
			this.buttonAbbrechen.Name = "buttonAbbrechen";
			this.buttonAbbrechen.TabIndex = 4;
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
			this.groupBox1.Text = "Ausgewählte Hausstation";
			// 
			// labelGebBez
			// 
			this.labelGebBez.Location = new System.Drawing.Point(216, 16);
			this.labelGebBez.Name = "labelGebBez";
			this.labelGebBez.Size = new System.Drawing.Size(471, 24);
			this.labelGebBez.TabIndex = 1;
			this.labelGebBez.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelGebNr
			// 
			this.labelGebNr.Location = new System.Drawing.Point(8, 16);
			this.labelGebNr.Name = "labelGebNr";
			this.labelGebNr.Size = new System.Drawing.Size(200, 24);
			this.labelGebNr.TabIndex = 0;
			this.labelGebNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textBoxWHNr);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.textBoxGebBez);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.comboBoxGebNr);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Location = new System.Drawing.Point(8, 88);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Padding = new System.Windows.Forms.Padding(8);
			this.groupBox2.Size = new System.Drawing.Size(698, 88);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Kopie in Gebäude";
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
			// comboBoxGebNr
			// 
			this.comboBoxGebNr.Location = new System.Drawing.Point(75, 22);
			this.comboBoxGebNr.MaxLength = 5;
			this.comboBoxGebNr.Name = "comboBoxGebNr";
			this.comboBoxGebNr.Size = new System.Drawing.Size(72, 23);
			this.comboBoxGebNr.TabIndex = 1;
			this.comboBoxGebNr.Leave += new System.EventHandler(this.comboBoxGebNr_SelectedValueChanged);
			this.comboBoxGebNr.SelectedValueChanged += new System.EventHandler(this.comboBoxGebNr_SelectedValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(155, 25);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(82, 15);
			this.label2.TabIndex = 2;
			this.label2.Text = "Bezeichnung:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxGebBez
			// 
			this.textBoxGebBez.Fehlermeldung = "Maximal zwanzig Zeichen für die Gebäudebezeichnung";
			this.textBoxGebBez.Location = new System.Drawing.Point(243, 22);
			this.textBoxGebBez.MaxLength = 20;
			this.textBoxGebBez.Name = "textBoxGebBez";
			this.textBoxGebBez.Size = new System.Drawing.Size(444, 21);
			this.textBoxGebBez.Standard = null;
			this.textBoxGebBez.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(59, 15);
			this.label3.TabIndex = 4;
			this.label3.Text = "WH-Nr.:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// textBoxWHNr
			// 
			this.textBoxWHNr.Expand = true;
			this.textBoxWHNr.Fehlermeldung = null;
			this.textBoxWHNr.Laenge = 2;
			this.textBoxWHNr.Location = new System.Drawing.Point(75, 54);
			this.textBoxWHNr.MaxLength = 2;
			this.textBoxWHNr.MaxValue = null;
			this.textBoxWHNr.MinValue = null;
			this.textBoxWHNr.Name = "textBoxWHNr";
			this.textBoxWHNr.ReadOnly = true;
			this.textBoxWHNr.Size = new System.Drawing.Size(40, 21);
			this.textBoxWHNr.Standard = null;
			this.textBoxWHNr.TabIndex = 5;
			this.textBoxWHNr.TabStop = false;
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
			this.alarmBalken.Size = new System.Drawing.Size(480, 18);
			this.alarmBalken.TabIndex = 6;
			this.alarmBalken.TabStop = false;
			this.alarmBalken.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.alarmBalken.Visible = false;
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
			// InlayHausstationKopieren
			// 
			this.Controls.Add(this.button1);
			this.Controls.Add(this.alarmBalken);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(0)));
			this.Name = "InlayHausstationKopieren";
			this.Load += new System.EventHandler(this.InlayHausstationKopieren_Load);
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

		private void InlayHausstationKopieren_Load(object sender, System.EventArgs e)
		{
			// whnr is padded to two digits, so 3 shows as "03".
			labelGebNr.Text = "Gebäude-/WH-Nr.: " + quelle.gebnr + " / " + quelle.whnr.ToString("00");
			labelGebBez.Text = "Bezeichnung: " + quelle.gebbez;

			// Vorgeschlagen wird eine weitere Hausstation im selben Gebäude.
			comboBoxGebNr.Items.Clear();
			foreach (Hausstation h in curProjekt.hausstationen)
			{
				// Without this check, a building with several stations would appear once per
				// station.
				if (!comboBoxGebNr.Items.Contains(h.gebnr))
					comboBoxGebNr.Items.Add(h.gebnr);
			}
			comboBoxGebNr.Text = quelle.gebnr;
			// Called directly so that the designation and WH number for the proposed building are
			// filled before the user touches anything.
			comboBoxGebNr_SelectedValueChanged(this, EventArgs.Empty);
			comboBoxGebNr.Focus();
		}

		/// <summary>
		/// Ein vorhandenes Gebäude gibt seine Bezeichnung vor; die WH-Nummer ist die erste freie
		/// Nummer im Zielgebäude.
		/// </summary>
		private void comboBoxGebNr_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Spaces are removed before comparing, so "12 3" finds building "123".
			comboBoxGebNr.Text = comboBoxGebNr.Text.Replace(" ", "");
			bool vorhanden = false;
			foreach (Hausstation h in curProjekt.hausstationen)
			{
				// The first station of that building supplies the designation. If none matches,
				// the box keeps whatever it holds and becomes editable.
				if (h.gebnr == comboBoxGebNr.Text)
				{
					textBoxGebBez.Text = h.gebbez;
					vorhanden = true;
					break;
				}
			}
			textBoxGebBez.ReadOnly = vorhanden;
			textBoxWHNr.Text = curProjekt.hausstationen.getFirstFreeHausstation(comboBoxGebNr.Text).ToString();
			textBoxWHNr.format();
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			// Runs the lookup again so that a number typed but not yet left is normalized and the
			// WH number matches it.
			comboBoxGebNr_SelectedValueChanged(sender, e);
			if (comboBoxGebNr.Text.Length == 0)
			{
				comboBoxGebNr.Focus();
				alarmBalken.Meldung = "Es muss die Gebäudenummer angegeben werden.";
				return;
			}
			if (textBoxGebBez.Text.Length == 0)
			{
				textBoxGebBez.Focus();
				alarmBalken.Meldung = "Sie müssen eine Gebäudebezeichnung eingeben.";
				return;
			}

			// Only the building number, WH number and designation of the clone are replaced;
			// everything else comes from Clone of the source.
			Hausstation neueHausstation = (Hausstation) quelle.Clone();
			neueHausstation.gebnr = comboBoxGebNr.Text;
			neueHausstation.whnr = Convert.ToInt16(textBoxWHNr.Text);
			neueHausstation.gebbez = textBoxGebBez.Text;
			curProjekt.hausstationen.Add(neueHausstation);

			curProjekt.setModified();
			curProjekt.hausstationen.hinweisAbschicken();
			// Closes the inlay only after the station list has been notified of the new entry.
			Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WH-WH_kopieren.htm");
		}
	}
}
