namespace Alterel.Gui.Forms {
    using System;
    using System.Windows.Forms;
    using System.Collections;
    using System.Drawing;

    using Alterel.Nongui;

    public class SubformularBerichteZdG:Alterel.Berichte.SubformularVorlage {
        #region Steuerelement-Variablen

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listViewWH;
        private System.Windows.Forms.ListView listViewAusgewählt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonAlle;
        private System.Windows.Forms.Button buttonRein;
        private System.Windows.Forms.Button buttonKeine;
        private System.Windows.Forms.Button buttonRaus;
        private System.Windows.Forms.Button buttonErstellen;
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.CheckBox checkBoxHilfsenergie;
        private System.Windows.Forms.CheckBox checkBoxInstandhaltungskosten;
        private int modus;
        private System.Windows.Forms.Button button1;
        private System.Drawing.Printing.PrintDocument pd;
        #endregion
        public SubformularBerichteZdG(Projekt pr,int m, System.Drawing.Printing.PrintDocument pd) {
            this.modus = m;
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
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SubformularBerichteZdG));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxInstandhaltungskosten = new System.Windows.Forms.CheckBox();
            this.checkBoxHilfsenergie = new System.Windows.Forms.CheckBox();
            this.buttonKeine = new System.Windows.Forms.Button();
            this.buttonRaus = new System.Windows.Forms.Button();
            this.buttonRein = new System.Windows.Forms.Button();
            this.buttonAlle = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewAusgewählt = new System.Windows.Forms.ListView();
            this.buttonErstellen = new System.Windows.Forms.Button();
            this.listViewWH = new System.Windows.Forms.ListView();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(246, 387);
            this.buttonOk.Size = new System.Drawing.Size(102, 29);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Anzeigen";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(20, 385);
            this.buttonCancel.Size = new System.Drawing.Size(96, 28);
            this.buttonCancel.Text = "Zurück";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxInstandhaltungskosten);
            this.groupBox1.Controls.Add(this.checkBoxHilfsenergie);
            this.groupBox1.Controls.Add(this.buttonKeine);
            this.groupBox1.Controls.Add(this.buttonRaus);
            this.groupBox1.Controls.Add(this.buttonRein);
            this.groupBox1.Controls.Add(this.buttonAlle);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.listViewAusgewählt);
            this.groupBox1.Controls.Add(this.buttonErstellen);
            this.groupBox1.Controls.Add(this.listViewWH);
            this.groupBox1.Location = new System.Drawing.Point(20, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 365);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gebäude / Wärmetechnische Hausstation (WH)";
            // 
            // checkBoxInstandhaltungskosten
            // 
            this.checkBoxInstandhaltungskosten.Checked = true;
            this.checkBoxInstandhaltungskosten.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInstandhaltungskosten.Enabled = false;
            this.checkBoxInstandhaltungskosten.Location = new System.Drawing.Point(276, 326);
            this.checkBoxInstandhaltungskosten.Name = "checkBoxInstandhaltungskosten";
            this.checkBoxInstandhaltungskosten.Size = new System.Drawing.Size(205, 29);
            this.checkBoxInstandhaltungskosten.TabIndex = 8;
            this.checkBoxInstandhaltungskosten.Text = "Intandhaltungskosten";
            this.checkBoxInstandhaltungskosten.Visible = false;
            // 
            // checkBoxHilfsenergie
            // 
            this.checkBoxHilfsenergie.Checked = true;
            this.checkBoxHilfsenergie.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHilfsenergie.Enabled = false;
            this.checkBoxHilfsenergie.Location = new System.Drawing.Point(133, 326);
            this.checkBoxHilfsenergie.Name = "checkBoxHilfsenergie";
            this.checkBoxHilfsenergie.Size = new System.Drawing.Size(133, 29);
            this.checkBoxHilfsenergie.TabIndex = 7;
            this.checkBoxHilfsenergie.Text = "Hilfsenergie";
            this.checkBoxHilfsenergie.Visible = false;
            // 
            // buttonKeine
            // 
            this.buttonKeine.Image = ((System.Drawing.Image)(resources.GetObject("buttonKeine.Image")));
            this.buttonKeine.Location = new System.Drawing.Point(246, 276);
            this.buttonKeine.Name = "buttonKeine";
            this.buttonKeine.Size = new System.Drawing.Size(92, 40);
            this.buttonKeine.TabIndex = 4;
            this.buttonKeine.Text = "<<";
            this.buttonKeine.Click += new System.EventHandler(this.buttonKeine_Click);
            // 
            // buttonRaus
            // 
            this.buttonRaus.Image = ((System.Drawing.Image)(resources.GetObject("buttonRaus.Image")));
            this.buttonRaus.Location = new System.Drawing.Point(246, 227);
            this.buttonRaus.Name = "buttonRaus";
            this.buttonRaus.Size = new System.Drawing.Size(92, 40);
            this.buttonRaus.TabIndex = 3;
            this.buttonRaus.Text = "<";
            this.buttonRaus.Click += new System.EventHandler(this.buttonRaus_Click);
            // 
            // buttonRein
            // 
            this.buttonRein.Image = ((System.Drawing.Image)(resources.GetObject("buttonRein.Image")));
            this.buttonRein.Location = new System.Drawing.Point(246, 89);
            this.buttonRein.Name = "buttonRein";
            this.buttonRein.Size = new System.Drawing.Size(92, 39);
            this.buttonRein.TabIndex = 2;
            this.buttonRein.Text = ">";
            this.buttonRein.Click += new System.EventHandler(this.buttonRein_Click);
            // 
            // buttonAlle
            // 
            this.buttonAlle.Image = ((System.Drawing.Image)(resources.GetObject("buttonAlle.Image")));
            this.buttonAlle.Location = new System.Drawing.Point(246, 39);
            this.buttonAlle.Name = "buttonAlle";
            this.buttonAlle.Size = new System.Drawing.Size(92, 40);
            this.buttonAlle.TabIndex = 1;
            this.buttonAlle.Text = ">>";
            this.buttonAlle.Click += new System.EventHandler(this.buttonAlle_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(348, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 19);
            this.label2.TabIndex = 4;
            this.label2.Text = "Verwendete";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 19);
            this.label1.TabIndex = 3;
            this.label1.Text = "Vorhandene:";
            // 
            // listViewAusgewählt
            // 
            this.listViewAusgewählt.FullRowSelect = true;
            this.listViewAusgewählt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewAusgewählt.HideSelection = false;
            this.listViewAusgewählt.Location = new System.Drawing.Point(348, 39);
            this.listViewAusgewählt.Name = "listViewAusgewählt";
            this.listViewAusgewählt.Size = new System.Drawing.Size(225, 277);
            this.listViewAusgewählt.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewAusgewählt.TabIndex = 5;
            this.listViewAusgewählt.UseCompatibleStateImageBehavior = false;
            this.listViewAusgewählt.View = System.Windows.Forms.View.Details;
            this.listViewAusgewählt.SelectedIndexChanged += new System.EventHandler(this.listViewWH_SelectedIndexChanged);
            // 
            // buttonErstellen
            // 
            this.buttonErstellen.Location = new System.Drawing.Point(10, 326);
            this.buttonErstellen.Name = "buttonErstellen";
            this.buttonErstellen.Size = new System.Drawing.Size(96, 28);
            this.buttonErstellen.TabIndex = 6;
            this.buttonErstellen.Text = "Weiter...";
            this.buttonErstellen.Click += new System.EventHandler(this.buttonErstellen_Click);
            // 
            // listViewWH
            // 
            this.listViewWH.FullRowSelect = true;
            this.listViewWH.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewWH.HideSelection = false;
            this.listViewWH.Location = new System.Drawing.Point(10, 39);
            this.listViewWH.Name = "listViewWH";
            this.listViewWH.Size = new System.Drawing.Size(226, 277);
            this.listViewWH.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewWH.TabIndex = 0;
            this.listViewWH.UseCompatibleStateImageBehavior = false;
            this.listViewWH.View = System.Windows.Forms.View.Details;
            this.listViewWH.SelectedIndexChanged += new System.EventHandler(this.listViewWH_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(528, 385);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 3;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SubformularBerichteZdG
            // 
            this.ClientSize = new System.Drawing.Size(616, 426);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Name = "SubformularBerichteZdG";
            this.Text = "Zusammenstellung der Gesamtbaumaßnahme";
            this.Load += new System.EventHandler(this.SubformularBerichteAuswerteblattWEA_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void SubformularBerichteAuswerteblattWEA_Load(object sender, System.EventArgs e) {
            buttonOk.Visible = false;
            listViewWH.Columns.Add("Geb.", 50, HorizontalAlignment.Left);
            listViewWH.Columns.Add("WH", 40, HorizontalAlignment.Left);
            listViewWH.Columns.Add("Bezeichnung", 250, HorizontalAlignment.Left);

            listViewAusgewählt.Columns.Add("Geb.", 50, HorizontalAlignment.Left);
            listViewAusgewählt.Columns.Add("WH", 40, HorizontalAlignment.Left);
            listViewAusgewählt.Columns.Add("Bezeichnung", 250, HorizontalAlignment.Left);

            for(int ind = 0;ind < curProjekt.hausstationen.Count;ind++) {
                Hausstation hs = (Hausstation)curProjekt.hausstationen[ind];
                if(hs.erwählt == false) {
                    ListViewItem lvi = new ListViewItem(hs.gebnr, 0);
                    lvi.SubItems.Add(hs.whnr.ToString());
                    lvi.SubItems.Add(hs.gebbez);
                    listViewWH.Items.Add(lvi);
                }
            }
            for(int ind = 0; ind < curProjekt.hausstationen.Count; ind++) {
                Hausstation hs = (Hausstation)curProjekt.hausstationen[ind];
                if(hs.erwählt == true) {
                    ListViewItem lvi = new ListViewItem(hs.gebnr, 0);
                    lvi.SubItems.Add(hs.whnr.ToString());
                    lvi.SubItems.Add(hs.gebbez);
                    listViewAusgewählt.Items.Add(lvi);
                }
            }

            if(modus == 2) {
                this.checkBoxHilfsenergie.Visible = true;
                this.checkBoxHilfsenergie.Enabled = true;
                this.checkBoxInstandhaltungskosten.Visible = true;
                this.checkBoxInstandhaltungskosten.Enabled = true;

                this.buttonErstellen.Text = "Erstellen";
            }

            if(this.pd == null) {
                this.checkBoxHilfsenergie.Visible=false;
                this.checkBoxHilfsenergie.Enabled = false;
                this.checkBoxInstandhaltungskosten.Visible = false;
                this.checkBoxInstandhaltungskosten.Enabled = false;
                buttonOk.Text="OK";
                buttonCancel.Text="Abbrechen";
                buttonOk.Location=new System.Drawing.Point(8,buttonCancel.Location.Y);
                buttonOk.Width=88;
                buttonCancel.Location=new System.Drawing.Point(104,buttonCancel.Location.Y);
                buttonCancel.Width=80;
                buttonOk.Visible = true;
                buttonErstellen.Visible = false;
            }

            updateButtons();
            listViewWH.ListViewItemSorter = new Sortierhilfe();
            listViewAusgewählt.ListViewItemSorter = new Sortierhilfe();
            if(listViewWH.Items.Count == 0) {
                ActiveControl = buttonErstellen;
                buttonErstellen.Focus();
            } else {
                ActiveControl = listViewWH;
                listViewWH.Items[0].Focused = true;
            }
        }

        private void buttonAlle_Click(object sender, System.EventArgs e) {
            for(int ind = 0; ind < listViewWH.Items.Count; ind++) {
                listViewAusgewählt.Items.Add((ListViewItem)listViewWH.Items[ind].Clone());
            }
            listViewWH.Items.Clear();
            updateButtons();
        }

        private void buttonRein_Click(object sender, System.EventArgs e) {
            for(int ind = listViewWH.SelectedItems.Count - 1; ind >= 0; ind--) {
                listViewAusgewählt.Items.Add((ListViewItem)listViewWH.SelectedItems[ind].Clone());
                listViewWH.Items.Remove(listViewWH.SelectedItems[ind]);
            }
            updateButtons();
        }

        private void buttonKeine_Click(object sender, System.EventArgs e) {
            for(int ind = 0; ind < listViewAusgewählt.Items.Count; ind++) {
                listViewWH.Items.Add((ListViewItem)listViewAusgewählt.Items[ind].Clone());
            }
            listViewAusgewählt.Items.Clear();

            listViewWH.Sort();			// Sortierung wiederherstellen
            listViewWH.ListViewItemSorter = new Sortierhilfe();

            updateButtons();
        }

        private void updateButtons() {
            if(listViewWH.Items.Count == 0) {
                buttonAlle.Enabled = false;
            } else {
                buttonAlle.Enabled = true;
            }
            if(listViewWH.SelectedItems.Count == 0) {
                buttonRein.Enabled = false;
            } else {
                buttonRein.Enabled = true;
            }
            if(listViewAusgewählt.Items.Count == 0) {
                buttonKeine.Enabled = false;
            } else {
                buttonKeine.Enabled = true;
            }
            if(listViewAusgewählt.SelectedItems.Count == 0) {
                buttonRaus.Enabled = false;
            } else {
                buttonRaus.Enabled = true;
            }
        }

        private void buttonRaus_Click(object sender, System.EventArgs e) {
            for(int ind = listViewAusgewählt.SelectedItems.Count - 1; ind >= 0; ind--) {
                listViewWH.Items.Add((ListViewItem)listViewAusgewählt.SelectedItems[ind].Clone());
                listViewAusgewählt.Items.Remove(listViewAusgewählt.SelectedItems[ind]);
            }
            updateButtons();
        }

        private void buttonErstellen_Click(object sender, System.EventArgs e) {
            curProjekt.hausstationen.markierungenLöschen();
            foreach(ListViewItem lvi in listViewAusgewählt.Items) {
                curProjekt.hausstationen.markierungSetzen(lvi.SubItems[0].Text, Convert.ToInt16(lvi.SubItems[1].Text));
            }

            if(this.modus == 2 && this.pd!=null) {
                int seite = 0;
                if(this.checkBoxHilfsenergie.Checked == true) seite += 1;
                if(this.checkBoxInstandhaltungskosten.Checked == true) seite += 2;
                Berichte.Berichte.curBericht = "AuswerteblattWH";
                Alterel.Berichte.MyPrintDialog ppddl = new Alterel.Berichte.MyPrintDialog(this.curProjekt, Energie.NONE, seite);
                ppddl.Document = this.pd;
                Alterel.Berichte.UltimateBericht.curProjekt = curProjekt;
                Alterel.Berichte.UltimateBericht.seite = seite;
                Alterel.Berichte.UltimateBericht.bericht = "AuswerteblattWH";
                curProjekt.freeze();
                ppddl.ShowDialog();
                curProjekt.melt();
            } else {
                SubformularBerichteZdG2 ssbaw = new SubformularBerichteZdG2(this.curProjekt,this.pd);
                if(this.Text == "Auswerteblatt WH") ssbaw.Text = "Auswerteblatt WH";
                ssbaw.ShowDialog(this);
            }
        }

        private void button1_Click(object sender, System.EventArgs e) {
            if(this.Text == "Auswerteblatt WH") {
                Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic,"Ber_AuswerteblattWH.htm");
            } else {
                Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic,"Ber_Zus_ZdG1.htm");
            }
        }

        private void listViewWH_SelectedIndexChanged(object sender, System.EventArgs e) {
            updateButtons();
        }

        private void buttonCancel_Click(object sender, System.EventArgs e) {
        }

        private void buttonOk_Click(object sender, System.EventArgs e) {
            curProjekt.hausstationen.markierungenLöschen();
            foreach(ListViewItem lvi in listViewAusgewählt.Items) {
                curProjekt.hausstationen.markierungSetzen(lvi.SubItems[0].Text, Convert.ToInt16(lvi.SubItems[1].Text));
            }
            if(this.pd == null) {
                this.Dispose();
            }
        }

    }

    internal class Sortierhilfe:System.Collections.IComparer {
        #region IComparer-Elements
        public int Compare(object x, object y) {
            int Resultat = 0;
            ListViewItem zeile1, zeile2;
            string zahl1="0";
            string alpha1="";
            string zahl2="0";
            string alpha2="";
            int wert1,wert2;

            zeile1 = (ListViewItem)x;
            zeile2 = (ListViewItem)y;

            for(int ind = 0;ind < zeile1.Text.Length;ind++) {
                if(Char.IsDigit(zeile1.Text[ind])) {
                    zahl1 += zeile1.Text[ind];
                } else {
                    alpha1 += zeile1.Text[ind];
                }
            }
            for(int ind = 0; ind < zeile2.Text.Length; ind++) {
                if(Char.IsDigit(zeile2.Text[ind])) {
                    zahl2 += zeile2.Text[ind];
                } else {
                    alpha2 += zeile2.Text[ind];
                }
            }
            wert1 = Convert.ToInt32(zahl1);
            wert2 = Convert.ToInt32(zahl2);
            Resultat = wert1.CompareTo(wert2);
            if(Resultat == 0) {
                Resultat = alpha1.CompareTo(alpha2);
                if(Resultat == 0) {
                    Resultat = zeile1.SubItems[1].Text.CompareTo(zeile2.SubItems[1].Text);
                }
            }
            return Resultat;
        }
        #endregion
    }
}
