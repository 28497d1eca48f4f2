using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using Alterel.Nongui;
using Alterel;
using Alterel.Gui.Elements;
namespace Alterel.Gui.Forms
{
	public class InlayDuschbereiche : InlayDialogVorlage
	{
        private System.ComponentModel.Container components = null;
        private Label label2;
        private Label sublabel5;
        private ListView liste;
        private Button buttonNeu;
        private Button buttonBearbeiten;
        private Button buttonLöschen;
        private GroupBox groupBox1;
        private TextBox textBoxGebBez;
        private Label label11;
        private TextBox textBoxGebNr;
        private Label label12;
        private AlarmBalken alarmBalken1;
        private Hausstation curHausstation;
        int twwnr;
        private Button button1;
        private Button buttonKopieren;
        private TextBoxNurZiffern textBoxWHNr;

        public void ListeAktualisieren(object sender, ModifiedInfo mi)
        {
            fillList();
        }
		
        public InlayDuschbereiche(Projekt pr, Hausstation hs, int _twwnr)
        {            
            twwnr = _twwnr;
            curProjekt = pr;
            curHausstation = hs;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.sublabel5 = new System.Windows.Forms.Label();
            this.liste = new System.Windows.Forms.ListView();
            this.buttonNeu = new System.Windows.Forms.Button();
            this.buttonBearbeiten = new System.Windows.Forms.Button();
            this.buttonLöschen = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonKopieren = new System.Windows.Forms.Button();
            this.textBoxGebBez = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxGebNr = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.alarmBalken1 = new Alterel.Gui.Elements.AlarmBalken();
            this.textBoxWHNr = new Alterel.Gui.Elements.TextBoxNurZiffern();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(105, 450);
            this.buttonAbbrechen.TabIndex = 3;
            this.buttonAbbrechen.Visible = false;
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.buttonOk.Location = new System.Drawing.Point(9, 450);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "Schließen";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click_1);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(40, -24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 24);
            this.label2.TabIndex = 4;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sublabel5
            // 
            this.sublabel5.AutoSize = true;
            this.sublabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sublabel5.Location = new System.Drawing.Point(352, -16);
            this.sublabel5.Name = "sublabel5";
            this.sublabel5.Size = new System.Drawing.Size(11, 9);
            this.sublabel5.TabIndex = 14;
            this.sublabel5.Text = "N";
            this.sublabel5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // liste
            // 
            this.liste.FullRowSelect = true;
            this.liste.GridLines = true;
            this.liste.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.liste.HideSelection = false;
            this.liste.Location = new System.Drawing.Point(24, 80);
            this.liste.MultiSelect = false;
            this.liste.Name = "liste";
            this.liste.ShowItemToolTips = true;
            this.liste.Size = new System.Drawing.Size(554, 176);
            this.liste.TabIndex = 0;
            this.liste.UseCompatibleStateImageBehavior = false;
            this.liste.View = System.Windows.Forms.View.Details;
            this.liste.SelectedIndexChanged += new System.EventHandler(this.liste_SelectedIndexChanged);
            this.liste.MouseDown += new System.Windows.Forms.MouseEventHandler(this.liste_MouseDown);
            // 
            // buttonNeu
            // 
            this.buttonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNeu.Location = new System.Drawing.Point(576, 24);
            this.buttonNeu.Name = "buttonNeu";
            this.buttonNeu.Size = new System.Drawing.Size(80, 23);
            this.buttonNeu.TabIndex = 0;
            this.buttonNeu.Text = "Neu...";
            this.buttonNeu.Click += new System.EventHandler(this.buttonNeu_Click);
            // 
            // buttonBearbeiten
            // 
            this.buttonBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBearbeiten.Location = new System.Drawing.Point(576, 88);
            this.buttonBearbeiten.Name = "buttonBearbeiten";
            this.buttonBearbeiten.Size = new System.Drawing.Size(80, 23);
            this.buttonBearbeiten.TabIndex = 2;
            this.buttonBearbeiten.Text = "Bearbeiten...";
            this.buttonBearbeiten.Click += new System.EventHandler(this.buttonBearbeiten_Click);
            // 
            // buttonLöschen
            // 
            this.buttonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLöschen.Location = new System.Drawing.Point(576, 120);
            this.buttonLöschen.Name = "buttonLöschen";
            this.buttonLöschen.Size = new System.Drawing.Size(80, 23);
            this.buttonLöschen.TabIndex = 3;
            this.buttonLöschen.Text = "Löschen";
            this.buttonLöschen.Click += new System.EventHandler(this.buttonLöschen_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonKopieren);
            this.groupBox1.Controls.Add(this.buttonLöschen);
            this.groupBox1.Controls.Add(this.buttonBearbeiten);
            this.groupBox1.Controls.Add(this.buttonNeu);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sublabel5);
            this.groupBox1.Location = new System.Drawing.Point(8, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(662, 224);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dusch-/Waschbereiche";
            // 
            // buttonKopieren
            // 
            this.buttonKopieren.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonKopieren.Location = new System.Drawing.Point(576, 56);
            this.buttonKopieren.Name = "buttonKopieren";
            this.buttonKopieren.Size = new System.Drawing.Size(80, 23);
            this.buttonKopieren.TabIndex = 1;
            this.buttonKopieren.Text = "Kopieren";
            this.buttonKopieren.Click += new System.EventHandler(this.buttonKopieren_Click);
            // 
            // textBoxGebBez
            // 
            this.textBoxGebBez.Location = new System.Drawing.Point(280, 32);
            this.textBoxGebBez.Name = "textBoxGebBez";
            this.textBoxGebBez.ReadOnly = true;
            this.textBoxGebBez.Size = new System.Drawing.Size(390, 20);
            this.textBoxGebBez.TabIndex = 29;
            this.textBoxGebBez.TabStop = false;
            this.textBoxGebBez.Text = "textBox1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 36);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "Bezeichnung:";
            // 
            // textBoxGebNr
            // 
            this.textBoxGebNr.Location = new System.Drawing.Point(120, 32);
            this.textBoxGebNr.Name = "textBoxGebNr";
            this.textBoxGebNr.ReadOnly = true;
            this.textBoxGebNr.Size = new System.Drawing.Size(48, 20);
            this.textBoxGebNr.TabIndex = 27;
            this.textBoxGebNr.TabStop = false;
            this.textBoxGebNr.Text = "textBox1";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(16, 32);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(99, 20);
            this.label12.TabIndex = 26;
            this.label12.Text = "Gebäude-/WH-Nr.:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // alarmBalken1
            // 
            this.alarmBalken1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.alarmBalken1.BackColor = System.Drawing.Color.Red;
            this.alarmBalken1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.alarmBalken1.CausesValidation = false;
            this.alarmBalken1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.alarmBalken1.ForeColor = System.Drawing.Color.White;
            this.alarmBalken1.Location = new System.Drawing.Point(55, 426);
            this.alarmBalken1.Multiline = true;
            this.alarmBalken1.Name = "alarmBalken1";
            this.alarmBalken1.ReadOnly = true;
            this.alarmBalken1.Size = new System.Drawing.Size(104, 18);
            this.alarmBalken1.TabIndex = 35;
            this.alarmBalken1.TabStop = false;
            this.alarmBalken1.Text = "alarmBalken1";
            this.alarmBalken1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmBalken1.Visible = false;
            // 
            // textBoxWHNr
            // 
            this.textBoxWHNr.Expand = false;
            this.textBoxWHNr.Fehlermeldung = null;
            this.textBoxWHNr.Laenge = 0;
            this.textBoxWHNr.Location = new System.Drawing.Point(176, 32);
            this.textBoxWHNr.MaxValue = null;
            this.textBoxWHNr.MinValue = null;
            this.textBoxWHNr.Name = "textBoxWHNr";
            this.textBoxWHNr.ReadOnly = true;
            this.textBoxWHNr.Size = new System.Drawing.Size(24, 20);
            this.textBoxWHNr.Standard = null;
            this.textBoxWHNr.TabIndex = 30;
            this.textBoxWHNr.TabStop = false;
            this.textBoxWHNr.Text = "textBoxNurZiffern1";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(590, 450);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 24);
            this.button1.TabIndex = 4;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // InlayDuschbereiche
            // 
            this.Controls.Add(this.liste);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.alarmBalken1);
            this.Controls.Add(this.textBoxWHNr);
            this.Controls.Add(this.textBoxGebBez);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxGebNr);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayDuschbereiche";
            this.Load += new System.EventHandler(this.InlayWärmeübergabestation_Load);
            this.ParentChanged += new System.EventHandler(this.InlayGebHausstation_ParentChanged);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.textBoxGebNr, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.textBoxGebBez, 0);
            this.Controls.SetChildIndex(this.textBoxWHNr, 0);
            this.Controls.SetChildIndex(this.alarmBalken1, 0);
            this.Controls.SetChildIndex(this.buttonAbbrechen, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.liste, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void InlayWärmeübergabestation_Load(object sender, EventArgs e)
        {
            int breite = 28;

            liste.Columns.Add("Nummer", breite * 2, HorizontalAlignment.Center);
            liste.Columns.Add("D/W-Stellen", breite * 3, HorizontalAlignment.Center);
            liste.Columns.Add("System für Mischregelung", breite * 14, HorizontalAlignment.Left);

            fillList();
            updateButtons();

            if (liste.Items.Count > 0)
            {
                ActiveControl = liste;
                liste.Items[0].Selected = true;
                liste.Focus();
            }
            else
                buttonNeu.Focus();
        }

        private void InlayGebHausstation_ParentChanged(object sender, EventArgs e)
        {
            if (Parent == null) return;
            try
            {
                ((Form)Parent.Parent).AcceptButton = buttonOk;
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        public void fillList()
        {
            liste.Items.Clear();
            if (twwnr != -1)
            {
                if (curHausstation.TWWSysteme[twwnr].duschbereiche == null)
                    curHausstation.TWWSysteme[twwnr].duschbereiche = new System.Collections.ArrayList();
                curHausstation.TWWSysteme[twwnr].duschbereiche.Sort();
                foreach (Alterel.Nongui.Duschbereich db in curHausstation.TWWSysteme[twwnr].duschbereiche)
                {
                    ListViewItem lvi = new ListViewItem(db.nr.ToString(), 0);
                    if (db.stellen == Int32.MinValue)
                        lvi.SubItems.Add("");
                    else
                        lvi.SubItems.Add(db.stellen.ToString());
                    try
                    {
                        String uebk = Stammdaten.getKlartext("TWWB207", db.system);
                        lvi.SubItems.Add(uebk);
                    }
                    catch (Exception) { }
                    liste.Items.Add(lvi);
                }
            }
            updateButtons();
        }
        
        public void listeGeändert(object sender)
        {
            fillList();
        }

        private void buttonNeu_Click(object sender, EventArgs e)
        {
            InlayDuschbereich iwue = new InlayDuschbereich(curProjekt, curHausstation, null, twwnr);
            iwue.Neu = true;
            iwue.Size = Parent.Size;
            iwue.Dock = DockStyle.Bottom;
            iwue.Titel = "TWW-Mischregelung: Dusch-/Waschbereich eingeben";
            iwue.OnListeGeändert += new InlayDuschbereich.ListeGeändert(listeGeändert);
            Enabled = false;
            Parent.Controls.Add(iwue);
            away = true;
        }

        private void buttonLöschen_Click(object sender, EventArgs e)
        {
            Projekt pr = ((MdiProjekt)ParentForm).projekt;
            if (liste.SelectedItems.Count <= 0)
                return;
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show(this, "Soll der selektierte Dusch-/Waschbereich wirklich gelöscht werden?", "Frage", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question))
            {
                foreach (ListViewItem lvi in liste.SelectedItems)
                {
                    int i = lvi.Index;
                    curHausstation.TWWSysteme[twwnr].duschbereiche.RemoveAt(i);
                }
                buttonLöschen.Enabled = false;
                fillList();
            }
            updateButtons();
        }

        void updateButtons()
        {
            if (liste.SelectedIndices.Count == 0)
            {
                buttonLöschen.Enabled = false;
                buttonBearbeiten.Enabled = false;
                buttonKopieren.Enabled = false;
            }
            else
            {
                buttonLöschen.Enabled = true;
                buttonBearbeiten.Enabled = true;
                buttonKopieren.Enabled = true;
            }
        }

        private void liste_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void buttonBearbeiten_Click(object sender, EventArgs e)
        {
            if (liste.SelectedIndices.Count == 0)
                return;
            InlayDuschbereich iwue = new InlayDuschbereich(curProjekt, curHausstation, (Duschbereich)curHausstation.TWWSysteme[twwnr].duschbereiche[liste.SelectedIndices[0]], -1);
            iwue.Neu = false;
            iwue.Size = Parent.Size;
            iwue.Dock = DockStyle.Bottom;
            iwue.Titel = "TWW-Mischregelung: Dusch-/Waschbereich bearbeiten";
            iwue.OnListeGeändert += new InlayDuschbereich.ListeGeändert(listeGeändert);
            Parent.Controls.Add(iwue);
        }

        private void liste_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Clicks == 2)
                buttonBearbeiten_Click(sender, null);
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void buttonOk_Click_1(object sender, EventArgs e)
        {
            Dispose();
        }

        public void showHeizkreis()
        {
            textBoxGebNr.Text = curHausstation.gebnr;
            textBoxWHNr.Text = curHausstation.whnr.ToString();
            textBoxGebBez.Text = curHausstation.gebbez;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, @"WH-TWW-Mischregelung_DW-Bereiche.htm");
        }

        private void buttonKopieren_Click(object sender, EventArgs e)
        {
            if (liste.SelectedIndices.Count == 0)
                return;
            int i = liste.SelectedIndices[0];
            int zaehler = 0;
            bool nrexists = false;
            Duschbereich neu;
            do
            {
                zaehler++;
                nrexists = false;
                foreach (Duschbereich iter in curHausstation.TWWSysteme[twwnr].duschbereiche)
                {
                    if (iter.nr == zaehler)
                    {
                        nrexists = true;
                        break;
                    }
                }
            } while (nrexists);

            neu = (Duschbereich)((Duschbereich)curHausstation.TWWSysteme[twwnr].duschbereiche[i]).Clone();
            neu.nr = zaehler;
            curHausstation.TWWSysteme[twwnr].duschbereiche.Add(neu);
            fillList();
        }
    }
}
