/*
 * Lets the user pick an energy carrier variant and one of two cost-control sheet reports, then
 * either prints the comparison sheet directly or opens the construction-scope dialog first. The
 * constructor restores the last radio choice and list index from the project's valuepool. Load
 * fills the list from project flags and master data, and FormClosing writes both choices back
 * under the same keys. The Erstellen handler turns the selected row into an Energie value plus a
 * page number seite. ok() then hands these to the report classes through static fields and shows
 * the print dialog while the project is frozen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Summary description for SubFormularBerichteKostenkontrollblätter.
	/// </summary>
	public class SubFormularBerichteKostenkontrollblätter : Berichte.SubformularVorlage
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Button button1;
		public System.Windows.Forms.RadioButton radioButtonZusammenfassung;
		private System.Windows.Forms.ListView listViewEnergie;
		private System.Windows.Forms.Button button2;
		private System.Drawing.Printing.PrintDocument pd;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Set by button1_Click from the selected row, or to Energie.NONE when the list is
		/// disabled, and passed to the report in ok().
		/// </summary>
		public Energie energie;
		/// <summary>
		/// Page number starting at 1. A BWT in the first generator column, and for pellet variants
		/// also in the second, raises it by one, so it picks which variant of the same carrier the
		/// report shows.
		/// </summary>
		public int seite=1;

		/// <summary>
		/// Row index to preselect in Load; int.MinValue means no saved choice.
		/// </summary>
		private int vorauswahl=int.MinValue;

		public SubFormularBerichteKostenkontrollblätter(Projekt pro, System.Drawing.Printing.PrintDocument pd)
		{
			curProjekt=pro;
			this.pd=pd;
			InitializeComponent();

			// Stored radio choice: 0 selects the summary and 1 the comparison. Any other value
			// keeps the designer default, where the summary is checked.
			int x = (int)curProjekt.get("GUI_KK_unten",Energie.NONE);
			if(x>=0&&x<=1)
			{
				radioButtonZusammenfassung.Checked=(x==0);
				radioButton2.Checked=(x==1);
			}
			x = (int)curProjekt.get("GUI_KK_oben",Energie.NONE);
			// Saved list index from the last closing; Load applies it only if the list then has
			// more rows than this value.
			vorauswahl=x;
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
			this.listViewEnergie = new System.Windows.Forms.ListView();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.button1 = new System.Windows.Forms.Button();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButtonZusammenfassung = new System.Windows.Forms.RadioButton();
			this.button2 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(16, 258);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(16, 256);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Text = "Zurück";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.listViewEnergie);
			this.groupBox1.Location = new System.Drawing.Point(16, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(432, 144);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Energieträger";
			// 
			// listViewEnergie
			// 
			this.listViewEnergie.FullRowSelect = true;
			this.listViewEnergie.HideSelection = false;
			this.listViewEnergie.Location = new System.Drawing.Point(8, 16);
			this.listViewEnergie.MultiSelect = false;
			this.listViewEnergie.Name = "listViewEnergie";
			this.listViewEnergie.Size = new System.Drawing.Size(416, 120);
			this.listViewEnergie.TabIndex = 0;
			this.listViewEnergie.UseCompatibleStateImageBehavior = false;
			this.listViewEnergie.View = System.Windows.Forms.View.Details;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.button1);
			this.groupBox2.Controls.Add(this.radioButton2);
			this.groupBox2.Controls.Add(this.radioButtonZusammenfassung);
			this.groupBox2.Location = new System.Drawing.Point(16, 152);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(432, 96);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Berichte";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(8, 64);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 24);
			this.button1.TabIndex = 2;
			this.button1.Text = "Erstellen...";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new System.Drawing.Point(8, 40);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(416, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "Gegenüberstellung der Baukosten nach Baukostenkennwerten";
			// 
			// radioButtonZusammenfassung
			// 
			this.radioButtonZusammenfassung.Checked = true;
			this.radioButtonZusammenfassung.Location = new System.Drawing.Point(8, 16);
			this.radioButtonZusammenfassung.Name = "radioButtonZusammenfassung";
			this.radioButtonZusammenfassung.Size = new System.Drawing.Size(416, 24);
			this.radioButtonZusammenfassung.TabIndex = 0;
			this.radioButtonZusammenfassung.TabStop = true;
			this.radioButtonZusammenfassung.Text = "Zusammenfassung (Kurzbeschreibung) des Bauumfangs (Neubau/Sanierung)";
			// 
			// button2
			// 
			this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button2.Location = new System.Drawing.Point(368, 256);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(80, 24);
			this.button2.TabIndex = 3;
			this.button2.Text = "Hilfe";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// SubFormularBerichteKostenkontrollblätter
			// 
			this.AcceptButton = null;
			this.ClientSize = new System.Drawing.Size(458, 290);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "SubFormularBerichteKostenkontrollblätter";
			this.Text = "SubFormularBerichteKostenkontrollblätter";
			this.Load += new System.EventHandler(this.SubFormularBerichteKostenkontrollblätter_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SubFormularBerichteKostenkontrollblätter_FormClosing);
			this.Controls.SetChildIndex(this.groupBox1, 0);
			this.Controls.SetChildIndex(this.groupBox2, 0);
			this.Controls.SetChildIndex(this.button2, 0);
			this.Controls.SetChildIndex(this.buttonOk, 0);
			this.Controls.SetChildIndex(this.buttonCancel, 0);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void SubFormularBerichteKostenkontrollblätter_Load(object sender, System.EventArgs e)
		{
			this.Text="Kostenkontrollblätter: Energieträgerauswahl";
			listViewEnergie.Columns.Add("Energieträger",150,HorizontalAlignment.Left);
			listViewEnergie.Columns.Add("WE 1",50,HorizontalAlignment.Left);
			listViewEnergie.Columns.Add("WE 2",50,HorizontalAlignment.Left);
			listViewEnergie.Columns.Add("WE 3",50,HorizontalAlignment.Left);

			// Only the Erstellen button acts in this dialog, so the inherited OK button is hidden.
			buttonOk.Visible = false;
			#region HEL
			// Each fossil row needs the carrier not to be ignored, the fossil flag set and a total
			// plant output of at least the master-data minimum. It gets one "K" column per heat
			// generator.
			if(!curProjekt.HELignore&&curProjekt.getGesamtanlagenleistung()>=Stammdaten.getVorschlagswert("minGesamtanlagenleistung")&&curProjekt.fossil)
			{
				ListViewItem l = new ListViewItem("Heizöl-EL",0);
				for(int i=0;i<curProjekt.AnzahlWE;i++)
				{
					l.SubItems.Add("K");
				}
				listViewEnergie.Items.Add(l);
			}
			#endregion

			#region EG
			if(!curProjekt.EGignore&&curProjekt.getGesamtanlagenleistung()>=Stammdaten.getVorschlagswert("minGesamtanlagenleistung")&&curProjekt.fossil)
			{
				ListViewItem l = new ListViewItem("Erdgas",0);
				for(int i=0;i<curProjekt.AnzahlWE;i++)
				{
					l.SubItems.Add("K");
				}
				listViewEnergie.Items.Add(l);

				// A second Erdgas row has BWT on the first generator and K on the rest; e.g.
				// AnzahlWE = 3 gives BWT, K, K.
				if(curProjekt.wärmeerzeuger[0]!=null&&curProjekt.wärmeerzeuger[0].BWT)
				{
					l = new ListViewItem("Erdgas",0);
					l.SubItems.Add("BWT");
					for(int i=1;i<curProjekt.AnzahlWE;i++)
					{
						l.SubItems.Add("K");
					}
					listViewEnergie.Items.Add(l);
				}
				// Whether the second generator uses BWT defaults to the master-data text beginning
				// with J in either case. A set second generator overrides that default.
				bool BWTStd=(Stammdaten.getVorschlagstext("standardBrennwerttechnik").ToUpper().StartsWith("J"));
				if(curProjekt.wärmeerzeuger[1]!=null)
				{
					BWTStd=curProjekt.wärmeerzeuger[1].BWT;
				}
				// A third Erdgas row with BWT on the first two generators, only with more than one
				// generator; e.g. three generators give BWT, BWT, K.
				if(curProjekt.AnzahlWE>1 & BWTStd)
				{
					l = new ListViewItem("Erdgas",0);
					l.SubItems.Add("BWT");l.SubItems.Add("BWT");
					for(int i=2;i<curProjekt.AnzahlWE;i++)
					{
						l.SubItems.Add("K");
					}
					listViewEnergie.Items.Add(l);
				}
			}
			#endregion
			#region KO
			if(!curProjekt.KOignore&&curProjekt.getGesamtanlagenleistung()>=Stammdaten.getVorschlagswert("minGesamtanlagenleistung")&&curProjekt.fossil)
			{
				ListViewItem l = new ListViewItem("Erdgas / Heizöl-EL",0);
				for(int i=0;i<curProjekt.AnzahlWE;i++)
				{
					l.SubItems.Add("K");
				}
				listViewEnergie.Items.Add(l);

				if(curProjekt.wärmeerzeuger[0]!=null&&curProjekt.wärmeerzeuger[0].BWT)
				{
					l = new ListViewItem("Erdgas / Heizöl-EL",0);
					l.SubItems.Add("BWT");
					for(int i=1;i<curProjekt.AnzahlWE;i++)
					{
						l.SubItems.Add("K");
					}
					listViewEnergie.Items.Add(l);
				}
				
				// Unlike the Erdgas block there is no master-data fallback here: the two-BWT row
				// needs a set second generator with BWT.
				if(curProjekt.wärmeerzeuger[1]!=null&&curProjekt.AnzahlWE>1&&curProjekt.wärmeerzeuger[1].BWT)
				{
					l = new ListViewItem("Erdgas / Heizöl-EL",0);
					l.SubItems.Add("BWT");l.SubItems.Add("BWT");
					for(int i=2;i<curProjekt.AnzahlWE;i++)
					{
						l.SubItems.Add("K");
					}
					listViewEnergie.Items.Add(l);
				}
			}
			#endregion
			#region FW
			if(!curProjekt.FWignore&&curProjekt.getGesamtanlagenleistung()>=Stammdaten.getVorschlagswert("minGesamtanlagenleistung")&&curProjekt.fossil)
			{
				// District heating rows carry no generator columns, only the connection type in
				// the text.
				if(curProjekt.FWanschlussartDirekt)listViewEnergie.Items.Add("Fernwärme (direkt)");
				else listViewEnergie.Items.Add("Fernwärme (indirekt)");
			}
			#endregion


			#region HPe
			// Pellets alone are offered only up to the master-data maximum output for pellets, the
			// opposite bound to the fossil rows. A second K column is added when more than one
			// regular generator exists.
			if(!curProjekt.HPeIgnore&&curProjekt.biomasse&&Stammdaten.getMaxLeistungEnergieträger(Energie.HPe)>=curProjekt.getGesamtanlagenleistung())
			{
				ListViewItem l = new ListViewItem("Holz-Pellets",0);
					l.SubItems.Add("K");
					if(curProjekt.AnzahlWEReg>1)
					{
						l.SubItems.Add("K");
					}
				listViewEnergie.Items.Add(l);
			}
			#endregion

			#region HPeHEL
			if(!curProjekt.HPeHELignore&&curProjekt.biomasse&&curProjekt.AnzahlWEReg>1)
			{
				ListViewItem l = new ListViewItem("Holz-Pellets, Heizöl-EL",0);
				for(int i=0;i<curProjekt.AnzahlWEReg;i++)
				{
					l.SubItems.Add("K");
				}
				listViewEnergie.Items.Add(l);
			}
			#endregion
			#region HPeEG
			if(!curProjekt.HPeEGignore&&curProjekt.biomasse&&curProjekt.AnzahlWEReg>1)
			{
				ListViewItem l = new ListViewItem("Holz-Pellets, Erdgas",0);
				for(int i=0;i<curProjekt.AnzahlWEReg;i++)
				{
					l.SubItems.Add("K");
				}
				listViewEnergie.Items.Add(l);
			}
			#endregion
			#region HPeEGBWT
			// This uses the same ignore flag as the plain HPeEG row. Pellet generators always stay
			// "K", and the row is listed only if some other generator has BWTReg. Entries of
			// wärmeerzeuger that are not set yet count as "K".
			if(!curProjekt.HPeEGignore&&curProjekt.biomasse&&curProjekt.AnzahlWEReg>1)
			{
				// add stays false unless a non-pellet generator uses BWTReg, so a row of only K
				// columns, identical to the plain row above, is not listed twice.
				bool add=false;
				ListViewItem l = new ListViewItem("Holz-Pellets, Erdgas",0);
				for(int i=0;i<curProjekt.AnzahlWEReg;i++)
				{
                    // For example, pellets, a set gas generator with BWTReg and an unset entry
                    // give K, BWT, K.
                    if (curProjekt.wärmeerzeuger[i] == null || curProjekt.wärmeerzeuger[i].HPe)
                    {
                        l.SubItems.Add("K");
                    }
                    else
                    {
                        string next = curProjekt.wärmeerzeuger[i].BWTReg ? "BWT" : "K";
                        if (next == "BWT") add = true;
                        l.SubItems.Add(next);
                    }
				}
                if (add) listViewEnergie.Items.Add(l);
			}
			#endregion

			#region Null
			// Below the minimum output all rows are dropped, including the biomass rows added
			// above, and the list is disabled, so the report runs with Energie.NONE.
			if(curProjekt.getGesamtanlagenleistung()<Stammdaten.getVorschlagswert("minGesamtanlagenleistung"))
			{
				listViewEnergie.Items.Clear();
				listViewEnergie.Enabled=false;
			}
			#endregion

			if(listViewEnergie.Items.Count==0)
			{
				listViewEnergie.Enabled=false;
				radioButtonZusammenfassung.Focus();ActiveControl=radioButtonZusammenfassung;
			}
			else 
			{
				// Restores the saved row when it is still in range; otherwise the first row is
				// selected, so a selection exists whenever the list has rows.
				if(listViewEnergie.Items.Count>vorauswahl && vorauswahl!=int.MinValue)listViewEnergie.Items[vorauswahl].Selected=true;
				else listViewEnergie.Items[0].Selected=true;
				listViewEnergie.Focus();ActiveControl=listViewEnergie;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// A selection is demanded only while the list is enabled; a disabled list means no
			// carrier choice.
			if(listViewEnergie.SelectedItems.Count==0&&listViewEnergie.Enabled)
			{
				MessageBox.Show("Wählen Sie zunächst eine Energieträgervariante.");return;
			}
			if(!listViewEnergie.Enabled)
			{
				seite=1;
				energie=Energie.NONE;
			}
			else
			{
				seite=1;
				ListViewItem l=listViewEnergie.SelectedItems[0];
				// Several rows share the same text, e.g. up to three Erdgas rows, so the carrier
				// alone cannot tell them apart; seite carries the variant.
				energie=Projekt.ParseEnergie(l.Text);
				// District heating rows have no columns and stay on page 1.
				if(energie!=Energie.FW&&energie!=Energie.FWD&&energie!=Energie.FWI)
				{
					// SubItems[0] is the row text, so index 1 is the first generator. A BWT there
					// gives page 2, e.g. Erdgas BWT, K, K.
					if(l.SubItems.Count>1 && l.SubItems[1].Text=="BWT")seite++;
                    if (l.SubItems.Count > 2)
                    {
                        // For pellet variants a BWT on the second generator adds a page; e.g. a
                        // Holz-Pellets, Erdgas row with K, BWT gives page 2, provided its text
                        // parses to one of these values.
                        if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
                        {
                            if (curProjekt.AnzahlWEReg > 1)
                            {
                                if (l.SubItems[2].Text == "BWT")
                                {
                                    seite++;

                                }
                                else if (curProjekt.AnzahlWE > 1 && l.SubItems[2].Text == "BWT")
                                {
                                    seite++;

                                }
                            }
                        }
                    }
				}
			}
			// The comparison report prints straight from here and leaves this dialog open.
			if(radioButton2.Checked)
			{
				ok();return;
			}
			// The summary prints the project's KK… justification texts; they are edited first, and
			// Abbrechen there returns to this dialog.
			if(new SubformularBauumfang(curProjekt).ShowDialog(this)!=DialogResult.OK)return;
			// Only the summary path closes this dialog, and only after the scope dialog was
			// confirmed.
			DialogResult=DialogResult.OK;
			Close();			
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			Help.ShowHelp(this,Stammdaten.getHelpPath(),HelpNavigator.Topic,"Ber_Kostenkontrollblätter_Energieträger.htm");					
		}

		private void SubFormularBerichteKostenkontrollblätter_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			#region speichern
			// The radio choice is stored as 0 or 1 under Energie.NONE, the same form the
			// constructor reads back.
			Energiewert<double> d = new Energiewert<double>();
			d.Add(Energie.NONE,radioButtonZusammenfassung.Checked?0:1);

			// The old entry is removed before adding, so the key ends up holding only the new
			// value.
			curProjekt.valuepool.Remove("GUI_KK_unten");
			curProjekt.valuepool.Add("GUI_KK_unten",d);

			// Without a selection, e.g. with an empty disabled list, the previously stored index
			// stays in place.
			if(listViewEnergie.SelectedIndices.Count>0)
			{
				d = new Energiewert<double>();
				d.Add(Energie.NONE,listViewEnergie.SelectedIndices[0]);

				curProjekt.valuepool.Remove("GUI_KK_oben");
				curProjekt.valuepool.Add("GUI_KK_oben",d);
			}
			#endregion
		}

		private void ok()
		{
			Berichte.Berichte.curBericht="KostenkontrollblätterBaukosten";
			Berichte.MyPrintDialog p=new Berichte.MyPrintDialog(this.curProjekt,energie,this.seite);
			// The current orientation is saved and landscape is forced for the sheet. The saved
			// value is restored after the dialog because pd comes from the caller.
			bool l=pd.DefaultPageSettings.Landscape;
			pd.DefaultPageSettings.Landscape=true;
			p.Document=pd;
			// The report classes read page, project, report name and energie from static fields,
			// so these must be set before ShowDialog.
			Berichte.Berichte.seite=Berichte.UltimateBericht.seite=seite;
			Berichte.UltimateBericht.curProjekt=curProjekt;
			Berichte.Berichte.bericht=Berichte.UltimateBericht.bericht="KostenkontrollblätterBaukosten";
			Berichte.Berichte.energie=Berichte.UltimateBericht.energie=energie;
			// The project is frozen while the print dialog runs and melted right after it returns.
			curProjekt.freeze();
			p.ShowDialog();
			curProjekt.melt();
			pd.DefaultPageSettings.Landscape=l;
		}
	}
}
