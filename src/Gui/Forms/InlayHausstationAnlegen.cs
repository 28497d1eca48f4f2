/*
 * Provides an inlay dialog for creating or editing a Hausstation in the project held by the parent
 * MdiProjekt form. On load it fills the building-number combo box with the distinct building
 * numbers already present. Picking a number looks up that building's description and proposes a WH
 * number. The Ok handler validates the input, then either adds a new station or updates the edited
 * one. It then marks the project modified, sends the hint, disposes the inlay and raises
 * OnHausstationBearbeitet. In edit mode, showHausstation must run before the user acts, because it
 * sets the old values, the list index and curHausstation.
 */
namespace Alterel.Gui.Forms
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Alterel.Nongui;
	using Alterel.Gui.Elements;

	/// <summary>
	/// Inlay zum Anlegen und Bearbeiten einer Hausstation.
	/// </summary>
	public class InlayHausstationAnlegen:InlayDialogVorlage
	{
		#region controls
		private GroupBox groupBox2;
		private Label label1;
		private AlarmBalken alarmBalken1;
		private Label label2;
		private TextBoxMax textBoxGebBez;
		private GroupBox groupBox3;
		private TextBoxNurZiffern textBoxWHNr;
		private Label label3;
		private TextBoxMax textBoxWHBez;
		private Label label4;
		private ComboBox comboBoxGebNr;
		private Button buttonWeiter;
		private Button button1;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private Container components = null;
		#endregion
		
		#region members
		/// <summary>
		/// Position of the edited station in p.hausstationen, set by showHausstation and written
		/// through in edit mode by buttonOk_Click.
		/// </summary>
		int index;
		bool neu;
		/// <summary>
		/// Building and WH number as they were when editing began; used to decide whether the WH
		/// number is recalculated.
		/// </summary>
		string oldGebNr;
		int oldWHNr;
		#endregion

		/// <summary>
		/// Hausstation, die bearbeitet wird.
		/// </summary>
		private Hausstation curHausstation;

		#region delegats
		/// <summary>
		/// Bezeichner für die Klasse des Ereignishandlers.
		/// </summary>
		public delegate void HausstationBearbeitet( Hausstation wh );
		#endregion
		#region events
		/// <summary>
		/// Event, das feuert, wenn eine Hausstation bearbeitet wird.
		/// </summary>
		public event HausstationBearbeitet OnHausstationBearbeitet;
		#endregion
		#region sendMethoden
		/// <summary>
		/// Der Auslöser für die Benachrichtigung.
		/// </summary>
		public void Notify()
		{
			// With no subscribers nothing happens; in create mode curHausstation stays null, since
			// only showHausstation assigns it.
			if( OnHausstationBearbeitet != null )
			{
				OnHausstationBearbeitet( this.curHausstation );
			}
		}
		#endregion

		/// <summary>
		/// Eigenschaft zum Festlegen, ob eine Hausstation angelegt wird, oder nicht.
		/// </summary>
		public bool Neu
		{
			// Write-only; it must be set before Load, because Load and every handler branch on it.
			set{this.neu=value;}
		}

		/// <summary>
		/// Methode zum Füllen der Liste der schon angelegten Gebäude.
		/// </summary>
		private void fillGebListe()
		{
			Projekt p = ((MdiProjekt)this.ParentForm).projekt;

			this.curProjekt.hausstationen.Sort();

			this.comboBoxGebNr.Items.Clear();

			// Several stations can share one building number, so duplicates are skipped. For
			// example, stations A/1, A/2 and B/1 yield the entries A and B.
			for( int i = 0; i< p.hausstationen.Count; i++ )
			{
				Hausstation h = (Hausstation)p.hausstationen[i];

				if( !this.comboBoxGebNr.Items.Contains( h.gebnr ) )
				{
					this.comboBoxGebNr.Items.Add( h.gebnr );
				}
			}
		}

		/// <summary>
		/// Konstruktor ohne Parameter.
		/// </summary>
		public InlayHausstationAnlegen()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// buttonOk and buttonAbbrechen come from the base class. Both the Leave and the
        /// SelectedValueChanged events of comboBoxGebNr call the same handler, so a typed number is
        /// also evaluated when the field loses focus.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxGebNr = new System.Windows.Forms.ComboBox();
            this.textBoxGebBez = new Alterel.Gui.Elements.TextBoxMax();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.textBoxWHBez = new Alterel.Gui.Elements.TextBoxMax();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.buttonWeiter = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(9, 450);
            this.buttonOk.TabIndex = 6;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(201, 450);
            this.buttonAbbrechen.TabIndex = 8;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBoxGebNr);
            this.groupBox2.Controls.Add(this.textBoxGebBez);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(8, 24);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(771, 57);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Gebäude";
            // 
            // comboBoxGebNr
            // 
            this.comboBoxGebNr.Location = new System.Drawing.Point(72, 22);
            this.comboBoxGebNr.MaxLength = 5;
            this.comboBoxGebNr.Name = "comboBoxGebNr";
            this.comboBoxGebNr.Size = new System.Drawing.Size(72, 23);
            this.comboBoxGebNr.TabIndex = 1;
            this.comboBoxGebNr.Leave += new System.EventHandler(this.comboBoxGebNr_SelectedValueChanged);
            this.comboBoxGebNr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxGebNr_KeyPress);
            this.comboBoxGebNr.SelectedValueChanged += new System.EventHandler(this.comboBoxGebNr_SelectedValueChanged);
            // 
            // textBoxGebBez
            // 
            this.textBoxGebBez.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxGebBez.Fehlermeldung = "Maximal zwanzig Zeichen für die Gebäudebezeichnung";
            this.textBoxGebBez.Location = new System.Drawing.Point(240, 22);
            this.textBoxGebBez.MaxLength = 20;
            this.textBoxGebBez.Name = "textBoxGebBez";
            this.textBoxGebBez.Size = new System.Drawing.Size(523, 21);
            this.textBoxGebBez.Standard = null;
            this.textBoxGebBez.TabIndex = 2;
            this.textBoxGebBez.Enter += new System.EventHandler(this.textBoxGebBez_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bezeichnung:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nummer:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.alarmBalken1.TabIndex = 6;
            this.alarmBalken1.TabStop = false;
            this.alarmBalken1.Text = "alarmBalken1";
            this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.textBoxWHBez);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBoxWHNr);
            this.groupBox3.Location = new System.Drawing.Point(8, 88);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(8);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(771, 57);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Wärmetechnische Hausstation";
            // 
            // textBoxWHBez
            // 
            this.textBoxWHBez.Fehlermeldung = "Maximal zwei Zeichen für die WH-Bezeichnung";
            this.textBoxWHBez.Location = new System.Drawing.Point(212, 22);
            this.textBoxWHBez.MaxLength = 2;
            this.textBoxWHBez.Name = "textBoxWHBez";
            this.textBoxWHBez.Size = new System.Drawing.Size(40, 21);
            this.textBoxWHBez.Standard = null;
            this.textBoxWHBez.TabIndex = 4;
            this.textBoxWHBez.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(124, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 4;
            this.label4.Text = "Bezeichnung:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 15);
            this.label3.TabIndex = 1;
            this.label3.Text = "Nummer:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxWHNr
            // 
            this.textBoxWHNr.Expand = true;
            this.textBoxWHNr.Fehlermeldung = "Die maximal zweistellige WH-Nummer";
            this.textBoxWHNr.Laenge = 2;
            this.textBoxWHNr.Location = new System.Drawing.Point(76, 22);
            this.textBoxWHNr.MaxLength = 2;
            this.textBoxWHNr.MaxValue = null;
            this.textBoxWHNr.MinValue = null;
            this.textBoxWHNr.Name = "textBoxWHNr";
            this.textBoxWHNr.ReadOnly = true;
            this.textBoxWHNr.Size = new System.Drawing.Size(40, 21);
            this.textBoxWHNr.Standard = null;
            this.textBoxWHNr.TabIndex = 3;
            this.textBoxWHNr.TabStop = false;
            // 
            // buttonWeiter
            // 
            this.buttonWeiter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonWeiter.Location = new System.Drawing.Point(105, 450);
            this.buttonWeiter.Name = "buttonWeiter";
            this.buttonWeiter.Size = new System.Drawing.Size(88, 24);
            this.buttonWeiter.TabIndex = 7;
            this.buttonWeiter.Text = "Weiter";
            this.buttonWeiter.Click += new System.EventHandler(this.buttonWeiter_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(593, 450);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 5;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // InlayHausstationAnlegen
            // 
            this.Controls.Add(this.button1);
            this.Controls.Add(this.buttonWeiter);
            this.Controls.Add(this.alarmBalken1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayHausstationAnlegen";
            this.Load += new System.EventHandler(this.InlayHausstationAnlegen_Load);
            this.Controls.SetChildIndex(this.groupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.alarmBalken1, 0);
            this.Controls.SetChildIndex(this.buttonWeiter, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private void InlayHausstationAnlegen_Load(object sender, EventArgs e)
		{
			this.fillGebListe();
			// In edit mode the Weiter button is hidden and Abbrechen moves into its slot.
			if( !neu )
			{
				buttonWeiter.Enabled = false;
				buttonWeiter.Visible = false;
				buttonAbbrechen.Left=buttonWeiter.Left;
			}
			
			comboBoxGebNr.Focus();
		}

		private void comboBoxGebNr_SelectedValueChanged(object sender, System.EventArgs e)
		{
			Projekt p = ((MdiProjekt)this.ParentForm).projekt;
			bool gefunden=false;
			for(int j=0;j<p.hausstationen.Count;j++)
			{
				Hausstation h = (Hausstation)p.hausstationen[j];
				// The first station with a matching building number supplies the description.
				if(h.gebnr==comboBoxGebNr.Text)
				{
					this.textBoxGebBez.Text=h.gebbez;
					gefunden=true;
					break;
				}
			}
			if(!neu)
			{
				// Moving to a different existing building takes that building's first free number.
				// Otherwise, including a newly typed building number, the station keeps its
				// original WH number.
				if(gefunden && (comboBoxGebNr.Text!=oldGebNr))
				{
					textBoxWHNr.Text=p.hausstationen.getFirstFreeHausstation(comboBoxGebNr.Text).ToString();
					textBoxWHNr.format();
				}
				else
				{
					textBoxWHNr.Text=oldWHNr.ToString();
					textBoxWHNr.format();
				}
			}
			if(neu)
			{
				textBoxWHNr.Text=p.hausstationen.getFirstFreeHausstation(comboBoxGebNr.Text).ToString();
				textBoxWHNr.format();
			}
			// The first station of a building, formatted as "01", gets no WH description, so the
			// field is cleared and locked.
			if(textBoxWHNr.Text=="01")
			{
				textBoxWHBez.Text="";
				textBoxWHBez.Enabled=false;
			}
			else
			{
				textBoxWHBez.Enabled=true;
			}
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			Projekt p = ((MdiProjekt)this.ParentForm).projekt;

			if(this.neu)
			{
				if(this.comboBoxGebNr.Text.Length==0)
				{
					this.comboBoxGebNr.Focus();
					this.alarmBalken1.Meldung="Es muss die Gebäudenummer angegeben werden.";
					return;
				}
				if(this.textBoxGebBez.Text.Length==0)
				{
					this.textBoxGebBez.Focus();
					this.alarmBalken1.Meldung="Sie müssen eine Gebäudebezeichnung eingeben.";
					return;
				}	
				// Convert.ToInt16 throws FormatException on empty or non-numeric text. The field
				// is read-only, so its text comes from this class.
				p.hausstationen.addHausstation(comboBoxGebNr.Text, Convert.ToInt16(textBoxWHNr.Text), textBoxGebBez.Text, this.curProjekt);
				p.setModified();
				p.hausstationen.hinweisAbschicken();
			}
			else
			{
				if(this.comboBoxGebNr.Text.Length==0)
				{
					this.comboBoxGebNr.Focus();
					this.alarmBalken1.Meldung="Es muss die Gebäudenummer angegeben werden.";
					return;
				}
				if(this.textBoxGebBez.Text.Length==0)
				{
					this.textBoxGebBez.Focus();
					this.alarmBalken1.Meldung="Sie müssen eine Gebäudebezeichnung eingeben.";
					return;
				}
				// Set when any station, including the edited one if its number is unchanged,
				// already uses the entered building number.
				bool vorhanden=false;
				for(int i=0;i<p.hausstationen.Count;i++)
				{
					if(((Hausstation)p.hausstationen[i]).gebnr==this.comboBoxGebNr.Text)
					{
						vorhanden=true;					
						break;
					}
				}
				((Hausstation)p.hausstationen[this.index]).gebnr=this.comboBoxGebNr.Text;
						
				// For an existing building, only the edited station is changed. For a new number,
				// updateGebaeudeNummer is called with oldGebNr as the source.
				if(vorhanden)
				{
					((Hausstation)p.hausstationen[this.index]).gebnr=this.comboBoxGebNr.Text;
					((Hausstation)p.hausstationen[this.index]).gebbez=this.textBoxGebBez.Text;
					((Hausstation)p.hausstationen[this.index]).whnr=Convert.ToInt16(this.textBoxWHNr.Text);						
				}
				else
				{					
					p.hausstationen.updateGebaeudeNummer(this.oldGebNr,this.comboBoxGebNr.Text);
				}		
				// The description is applied per building number, not just to the edited station.
				p.hausstationen.updateGebaeudeBezeichnung(comboBoxGebNr.Text,textBoxGebBez.Text);
				p.setModified();
				p.hausstationen.hinweisAbschicken();
			}
			// The inlay is disposed before subscribers receive curHausstation.
			base.Dispose();
			this.Notify();
		}

		private void buttonAbbrechen_Click(object sender, System.EventArgs e)
		{
			base.Dispose();
		}

		private void buttonWeiter_Click(object sender, System.EventArgs e)
		{
			if(this.comboBoxGebNr.Text.Length==0)
			{
				this.comboBoxGebNr.Focus();
				this.alarmBalken1.Meldung="Es muss die Gebäudenummer angegeben werden.";
				return;
			}
			if(this.textBoxGebBez.Text.Length==0)
			{
				this.textBoxGebBez.Focus();
				this.alarmBalken1.Meldung="Es muss die Gebäudebezeichnung angegeben werden.";
				return;
			}	
			Projekt p = ((MdiProjekt)this.ParentForm).projekt;
			// Adds the station the same way as Ok in create mode, but keeps the inlay open for the
			// next entry.
			p.hausstationen.addHausstation(comboBoxGebNr.Text, Convert.ToInt16(textBoxWHNr.Text), textBoxGebBez.Text, this.curProjekt);
			p.setModified();
			p.hausstationen.hinweisAbschicken();

			textBoxWHNr.Text=p.hausstationen.getFirstFreeHausstation(comboBoxGebNr.Text).ToString();
			textBoxWHNr.format();
			if(textBoxWHNr.Text=="01")
			{
				textBoxWHBez.Text="";
				textBoxWHBez.Enabled=false;
			}
			else
			{
				textBoxWHBez.Enabled=true;
				textBoxWHBez.Text="";
			}
			// The fields are reset for the next building, and the list is refilled so the building
			// just added appears in it.
			comboBoxGebNr.Text="";
			textBoxWHNr.Text="01";
			this.fillGebListe();
			comboBoxGebNr.Focus();
		}

		/// <summary>
		/// Methode um die Hausstation in dem Inlay zu füllen.
		/// </summary>
		/// <param name="gebnr">Gebäudenummer.</param>
		/// <param name="whnr">WH-Nummer</param>
		public void showHausstation(string gebnr, int whnr)
		{
			// The old values are stored even when no station matches. In that case index, the
			// fields and curHausstation stay unchanged.
			this.oldGebNr=gebnr;
			this.oldWHNr=whnr;
			Projekt p = ((MdiProjekt)this.ParentForm).projekt;
			foreach( Hausstation h in p.hausstationen )
			{
				if( h.gebnr == gebnr && h.whnr == whnr )
				{
					this.index = p.hausstationen.IndexOf( h );
					this.comboBoxGebNr.Text = gebnr;
					this.textBoxGebBez.Text = h.gebbez;
					this.textBoxWHNr.Text = h.whnr.ToString();
					this.textBoxWHNr.format();
					curHausstation = h;
					return;
				}
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			if(neu)
			{
				// The help topic depends on whether a station is being created or edited.
				Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic,"WH-GebWH_eingeben.htm");
			}
			else
			{
				Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic,"WH-GebWH_bearbeiten.htm");
			}
		}

		private void textBoxGebBez_Enter(object sender, System.EventArgs e)
		{
			this.textBoxGebBez.SelectAll();
		}

		private void comboBoxGebNr_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Spaces are swallowed, so a space cannot be typed into the building number.
			if(e.KeyChar==' ')
			{
				e.Handled=true;
			}
		}
	}
}
