namespace Alterel.Gui.Forms {
	using System;
	using System.Windows.Forms;
    using System.Drawing;

	
	using Alterel.Nongui;
	using Alterel.Berichte;

	public class SubformularBerichteZdG2:Alterel.Berichte.SubformularVorlage {
		#region Steuerelement-Variablen

		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListView listViewSeiten;
		private System.Windows.Forms.Button buttonErstellen;
		private System.Windows.Forms.Button button1;
        private System.ComponentModel.Container components = null;
        private System.Drawing.Printing.PrintDocument pd;
		#endregion
		public SubformularBerichteZdG2(Projekt pr,System.Drawing.Printing.PrintDocument pd) {
			InitializeComponent();
			this.curProjekt = pr;
            this.pd = pd;
		}

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Vom Windows Form Designer generierter Code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonErstellen = new System.Windows.Forms.Button();
			this.listViewSeiten = new System.Windows.Forms.ListView();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonOk
			// 
			this.buttonOk.Location = new System.Drawing.Point(246, 220);
			this.buttonOk.Size = new System.Drawing.Size(102, 28);
			this.buttonOk.TabIndex = 2;
			this.buttonOk.Text = "Anzeigen";
			this.buttonOk.Visible = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(20, 217);
			this.buttonCancel.Size = new System.Drawing.Size(96, 29);
			this.buttonCancel.Text = "Zurück";
			this.buttonCancel.Visible = true;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.buttonErstellen,
																					this.listViewSeiten});
			this.groupBox1.Location = new System.Drawing.Point(20, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(349, 197);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Bericht";
			// 
			// buttonErstellen
			// 
			this.buttonErstellen.Location = new System.Drawing.Point(20, 158);
			this.buttonErstellen.Name = "buttonErstellen";
			this.buttonErstellen.Size = new System.Drawing.Size(113, 30);
			this.buttonErstellen.TabIndex = 1;
			this.buttonErstellen.Text = "Erstellen";
			this.buttonErstellen.Click += new System.EventHandler(this.buttonErstellen_Click);
			// 
			// listViewSeiten
			// 
			this.listViewSeiten.FullRowSelect = true;
			this.listViewSeiten.HideSelection = false;
			this.listViewSeiten.Location = new System.Drawing.Point(20, 20);
			this.listViewSeiten.Name = "listViewSeiten";
			this.listViewSeiten.Size = new System.Drawing.Size(318, 128);
			this.listViewSeiten.TabIndex = 0;
			this.listViewSeiten.View = System.Windows.Forms.View.Details;
			this.listViewSeiten.SelectedIndexChanged += new System.EventHandler(this.listViewSeiten_SelectedIndexChanged);
			// 
			// button1
			// 
			this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.button1.Location = new System.Drawing.Point(288, 216);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(80, 28);
			this.button1.TabIndex = 3;
			this.button1.Text = "Hilfe";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// SubformularBerichteZdG2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(376, 259);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonCancel,
																		  this.buttonOk,
																		  this.button1,
																		  this.groupBox1});
			this.Name = "SubformularBerichteZdG2";
			this.Text = "ZdG2";
			this.Load += new System.EventHandler(this.SubformularBerichteAuswerteblattWEA_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonErstellen_Click(object sender, System.EventArgs e) {
			if(listViewSeiten.SelectedIndices.Count == 0) {
				return;
			}

			if(listViewSeiten.SelectedIndices[0] == listViewSeiten.Items.Count-1) {
				bool zdgGesamt=false;
				if(curProjekt.fossil) {
					if(!curProjekt.HELignore) zdgGesamt = true;
					if(!curProjekt.EGignore)  zdgGesamt = true;
					if(!curProjekt.FWignore)  zdgGesamt = true;
					if(!curProjekt.KOignore && curProjekt.getGesamtanlagenleistung() >= Stammdaten.getVorschlagswert("minGesamtanlagenleistung")) zdgGesamt = true;
				}
				if(curProjekt.biomasse) {
					if(!curProjekt.HPeIgnore && curProjekt.getGesamtanlagenleistung() <= Stammdaten.getMaxLeistungEnergieträger(Energie.HPe)) zdgGesamt = true;
					if(!curProjekt.HPeHELignore && curProjekt.AnzahlWEReg > 1) zdgGesamt = true;
					if(!curProjekt.HPeEGignore && curProjekt.AnzahlWEReg > 1) zdgGesamt = true;
				}
				if(curProjekt.getGesamtanlagenleistung() == 0.0) zdgGesamt = false;
				if(curProjekt.wärmeerzeuger[0] == null) zdgGesamt = false;

				if(zdgGesamt) {
					SubformularBerichteVariantenauswahl sbv = new SubformularBerichteVariantenauswahl(curProjekt, 3, pd);		//modus=3: ZdG Gesamt
					sbv.ShowDialog(this);
					if(sbv.DialogResult == DialogResult.OK) {
                        Alterel.Berichte.Berichte.curBericht = "ZdGGesamt";
						MyPrintDialog ppddl = new Alterel.Berichte.MyPrintDialog(this.curProjekt, sbv.energieträger, sbv.seite);
                        System.Drawing.Printing.PrintDocument ppddts = this.pd;
						ppddl.Document = ppddts;
						UltimateBericht.curProjekt = curProjekt;
						UltimateBericht.energie = sbv.energieträger;
						UltimateBericht.seite = sbv.seite;
						string aktTEXT = listViewSeiten.SelectedItems[0].Name;
                        Alterel.Berichte.Berichte.bericht = UltimateBericht.bericht = "ZdGGesamt";
						curProjekt.freeze();
						ppddl.ShowDialog();
                        curProjekt.melt();
					}
				} else {
                    Alterel.Berichte.Berichte.curBericht = "ZdGGesamt";
                    Alterel.Berichte.MyPrintDialog ppddl = new Alterel.Berichte.MyPrintDialog(this.curProjekt, Energie.NONE, 0);
                    ppddl.Document = this.pd;
                    UltimateBericht.curProjekt = curProjekt;
                    UltimateBericht.energie = Energie.NONE;
                    UltimateBericht.seite = 0;
                    Alterel.Berichte.Berichte.bericht = UltimateBericht.bericht = "ZdGGesamt";
                    curProjekt.freeze();
                    ppddl.ShowDialog();
                    curProjekt.melt();
				}
			} else {
				int wh = Convert.ToInt32(listViewSeiten.SelectedItems[0].Text);
                Alterel.Berichte.Berichte.curBericht = "ZdGWH";
                PrintPreviewDialog ppddl = new MyPrintDialog(this.curProjekt, Energie.NONE, 0);
				ppddl.Document = this.pd;
				UltimateBericht.curProjekt = curProjekt;
				UltimateBericht.energie = Energie.NONE;
				UltimateBericht.seite = wh;
				UltimateBericht.fixPageNumber = Convert.ToInt32(listViewSeiten.SelectedItems[0].SubItems[0].Text);
				UltimateBericht.fixMaxPageNumber = listViewSeiten.Items.Count;
                Alterel.Berichte.Berichte.bericht = UltimateBericht.bericht = "ZdGWH";
				ppddl.ShowDialog();
			}
		}

		private void SubformularBerichteAuswerteblattWEA_Load(object sender, System.EventArgs e) {
			buttonOk.Visible = false;
			listViewSeiten.Columns.Add("Seite", 50, HorizontalAlignment.Left);
			listViewSeiten.Columns.Add("Wärmetechnische Hausstation", 200, HorizontalAlignment.Left);

			int numWH = 1;
			int anzWH = 1;
			string txtWH = "";

			foreach(Hausstation hs in curProjekt.hausstationen) {
				if(hs.erwählt == true) {
					if(anzWH % 3 == 1) {
						txtWH = hs.gebnr + "/" + hs.whnr.ToString();
					} else {
						txtWH = txtWH + ", " + hs.gebnr + "/" + hs.whnr.ToString();
					}
					if((anzWH % 3 == 0)) {
						ListViewItem lvi = new ListViewItem(numWH.ToString(), 0);
						lvi.SubItems.Add(txtWH);
						listViewSeiten.Items.Add(lvi);
						numWH++;
						txtWH = "";
					}
					anzWH++;
				}
			}
			if(txtWH.Length != 0) {
				ListViewItem lvi = new ListViewItem(numWH.ToString(), 0);
				lvi.SubItems.Add(txtWH);
				listViewSeiten.Items.Add(lvi);
				numWH++;
			}

			ListViewItem lvii = new ListViewItem(numWH.ToString(), 0);
			if(this.Text == "Auswerteblatt WH") {
				txtWH = "gesamt";
			} else {
				txtWH = "ZdG-Gesamtbeträge";
			}
			lvii.SubItems.Add(txtWH);
			listViewSeiten.Items.Add(lvii);

			listViewSeiten.Focus();
			ActiveControl = listViewSeiten;
			listViewSeiten.Items[listViewSeiten.Items.Count-1].Selected = true;
			listViewSeiten.Items[listViewSeiten.Items.Count-1].Focused = true;
		}

		private void listViewSeiten_SelectedIndexChanged(object sender, System.EventArgs e) {
			if(this.Text == "Auswerteblatt WH") return;
			if(listViewSeiten.SelectedIndices.Count == 0) {
				return;
			}
			if(listViewSeiten.SelectedIndices[0] == listViewSeiten.Items.Count-1) {
				buttonErstellen.Text = "Weiter...";
			} else {
				buttonErstellen.Text = "Erstellen";
			}
		}

		private void button1_Click(object sender, System.EventArgs e) {
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic,"Ber_Zus_ZdG2.htm");
		}
	}
}
