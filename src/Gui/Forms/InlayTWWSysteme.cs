/*
 * Shows the TWWSysteme entries of one Hausstation in a ListView and lets the user add, edit or
 * delete them. After the control sits in an MdiProjekt form, showHausstation picks the station by
 * gebnr and whnr. fillList then rebuilds the rows, and updateButtons sets which buttons are
 * enabled. Neu and Bearbeiten open an InlayQTWWBestimmung in the same parent and disable this
 * control until it repaints. When that inlay raises OnQTWW, the list is refilled and the event is
 * passed on through this control's own OnQTWW, which Schließen also raises before disposing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using Alterel.Gui;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Beschreibung für TWWSysteme.
    /// </summary>
    public class InlayTWWSysteme : InlayVorlage
    {
        // die aktuelle Hausstation
        private Hausstation curHausstation;

        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button buttonNeu;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button buttonLöschen;
        private System.Windows.Forms.Button buttonBearbeiten;
        /// <summary>
        /// The order of the columns on screen comes from Columns.AddRange in InitializeComponent
        /// (Nr., System, Technik, Speicher, Wärme, Elektro), not from the order of these fields;
        /// fillList adds subitems in that screen order.
        /// </summary>
        private System.Windows.Forms.ColumnHeader chNummer;
        private System.Windows.Forms.ColumnHeader chTechnik;
        private System.Windows.Forms.ColumnHeader chSystem;
        private System.Windows.Forms.ColumnHeader chSpeicher;
        private System.Windows.Forms.ColumnHeader chWärme;
        private System.Windows.Forms.ColumnHeader chElektro;




        public InlayTWWSysteme(Projekt _curProjekt)
        {
            // buttonLöschen_Click marks this field as modified, whereas showHausstation looks up
            // stations through the parent form's project.
            curProjekt = _curProjekt;

            InitializeComponent();

        }
        /// <summary>
        /// Der Dialog wird mit "Schließen" beendet.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            // The event is raised before Dispose, so listeners still receive a live instance as
            // the sender.
            QTWWNotify();

            Dispose();
        }

        public void showHausstation(string gebnr, int whnr)
        {
            // ParentForm must be an MdiProjekt, otherwise the cast throws.
            Nongui.Projekt curProjekt = ((MdiProjekt)ParentForm).projekt;

            // The loop assigns curHausstation on every pass. If no station matches, the field ends
            // up as the last station in the list and the list view is not refilled.
            for (int ih = 0; ih < curProjekt.hausstationen.Count; ih++)
            {
                curHausstation = (Hausstation)curProjekt.hausstationen[ih];
                if (curHausstation.gebnr == gebnr && curHausstation.whnr == whnr)
                {
                    loadHausstation(curHausstation);
                    break;
                }
            }

            updateButtons();

        }


        /// <summary>
        /// Setzt die Inhalte des Inlays entsprechend der uebergebenen Hausstation
        /// </summary>
        /// <param name="curHausstation">aktuelle Hausstation</param>
        private void loadHausstation(Hausstation curHausstation)
        {
            // Liste mit Elemente f. TWW-Systeme fuellen:
            fillList();

        }

        private void fillList()
        {
            listView1.Items.Clear();

            // A null TWWSysteme leaves the list empty. Rows are added in collection order, so row
            // index i always refers to entry i.
            if (curHausstation.TWWSysteme != null)
            {
                int i = 1;
            
                foreach (Hausstation.ParamTWWdirekteBestimmung twwl in curHausstation.TWWSysteme)
                {

                    // systemauswahl values 1 to 4 map to fixed abbreviations; any other value
                    // shows "System".
                    string wer = "System";
                    if (twwl.systemauswahl == 1) wer = "SLS";
                    if (twwl.systemauswahl == 2) wer = "DLE";
                    if (twwl.systemauswahl == 3) wer = "SPS";
                    if (twwl.systemauswahl == 4) wer = "SPE";


                    System.Windows.Forms.ListViewItem row = new ListViewItem("TWE " + i.ToString());
                    row.SubItems.Add(wer);
                    row.SubItems.Add(twwl.technik);
                    string speicher = twwl.gewählteSpeichergröße;
                    // The chosen volume replaces the storage size whenever it is not empty.
                    if (twwl.gewähltesTWWVolumen != string.Empty)
                        speicher = twwl.gewähltesTWWVolumen;
                    row.SubItems.Add(speicher);



                    string leistung = "";

                    // If both values are set, speicherleistung wins because it is written second.
                    // For example, leistung 12.5 with speicherleistung NaN gives "12.50" in the
                    // current culture's format. If both are NaN, the cell stays empty.
                    if (!Double.IsNaN(twwl.leistung))
                        leistung = twwl.leistung.ToString("0.00");
                    if (!Double.IsNaN(twwl.speicherleistung))
                        leistung = twwl.speicherleistung.ToString("0.00");

                    // Systems 1 and 3 put the value in the Wärme column and 2 and 4 in the Elektro
                    // column. Every row still gets both cells, so the columns stay aligned.
                    if (twwl.systemauswahl == 1 || twwl.systemauswahl == 3)
                        row.SubItems.Add(leistung);
                    else
                        row.SubItems.Add("");
                    if (twwl.systemauswahl == 2 || twwl.systemauswahl == 4)
                        row.SubItems.Add(leistung);
                    else
                        row.SubItems.Add("");


                    listView1.Items.Add(row);


                   
                    i++;
                }

            }


            


            // Clearing the items also drops the selection, so the button states must be worked out
            // again.
            updateButtons();

        }

        public delegate void QTWW(Object sender);
        public event QTWW OnQTWW;
        public void QTWWNotify()
        {
            if (OnQTWW != null)
                OnQTWW(this);
        }

        private void listView1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            updateButtons();
        }

        private void updateButtons()
        {
            // Bearbeiten and Löschen need a selected row. Neu is disabled once two or more rows
            // are not "DLE". For example, rows SLS, DLE, SPS give a count of 2, so Neu turns off,
            // while DLE rows never count. This reads SubItems[1], the System column.
            buttonLöschen.Enabled = true;
            buttonBearbeiten.Enabled = true;
            buttonNeu.Enabled = true;

            if (listView1.SelectedIndices.Count == 0)
            {
                buttonLöschen.Enabled = false;
                buttonBearbeiten.Enabled = false;
            }


            int _anzahlTWESonstige = 0;
            foreach (ListViewItem item in listView1.Items)
            {
                if (item.SubItems[1].Text != "DLE")
                    _anzahlTWESonstige++;
            }

            if (_anzahlTWESonstige >= 2)
            {
                buttonNeu.Enabled = false;
            }
        }

        private void buttonBearbeiten_Click(object sender, System.EventArgs e)
        {
            // Inlay instanzieren
            InlayQTWWBestimmung inlay = new InlayQTWWBestimmung();
            inlay.Size = Parent.Size;
            inlay.Dock = DockStyle.Bottom;
            inlay.Titel = "Dateneingabe: Bestimmung von Q(TWW)";
            // Disabling this control and setting away lets the base class's Paint handler turn it
            // back on after the sub-inlay is gone.
            Enabled = false;

            // Inlay anzeigen und zuweisen
            Parent.Controls.Add(inlay);

            away = true;

            // SelectedIndices[0] is available because updateButtons keeps this button disabled
            // while nothing is selected.
            inlay.showHausstation(curHausstation.gebnr.ToString(), curHausstation.whnr,listView1.SelectedIndices[0]);
            inlay.OnQTWW += new InlayQTWWBestimmung.QTWW(inlay_OnQTWW);
        }

        private void inlay_OnQTWW(Object sender, double dbl)
        {
            // The sub-inlay works on the same Hausstation, so refilling from curHausstation shows
            // its changes. The double it passes is not forwarded.
            fillList();
            if (OnQTWW != null)
                OnQTWW(this);
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
                    // Inlay instanzieren
                    InlayQTWWBestimmung inlay = new InlayQTWWBestimmung();
                    inlay.Size = Parent.Size;
                    inlay.Dock = DockStyle.Bottom;
                    inlay.Titel = "Dateneingabe: Bestimmung von Q(TWW)";
                    Enabled = false;

                    // Inlay anzeigen und zuweisen
                    Parent.Controls.Add(inlay);

                    away = true;

                    // Unlike Bearbeiten, this passes -1 in place of a row index.
                    inlay.showHausstation(curHausstation.gebnr.ToString(), curHausstation.whnr,-1);
                    inlay.OnQTWW += new InlayQTWWBestimmung.QTWW(inlay_OnQTWW);
        }

        private void buttonLöschen_Click(object sender, System.EventArgs e)
        {
            if (listView1.SelectedIndices.Count == 0)
                return;

            int _auswahl = listView1.SelectedIndices[0];

            // The list index can serve directly as the collection index, because fillList adds
            // rows in collection order.
            curHausstation.TWWSysteme.RemoveAt(_auswahl);

            curProjekt.setModified();

            fillList();


        }

        #region Vom Designer erstellter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonClose = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonLöschen = new System.Windows.Forms.Button();
            this.buttonBearbeiten = new System.Windows.Forms.Button();
            this.buttonNeu = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.chNummer = new System.Windows.Forms.ColumnHeader();
            this.chSystem = new System.Windows.Forms.ColumnHeader();
            this.chTechnik = new System.Windows.Forms.ColumnHeader();
            this.chSpeicher = new System.Windows.Forms.ColumnHeader();
            this.chWärme = new System.Windows.Forms.ColumnHeader();
            this.chElektro = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Location = new System.Drawing.Point(11, 408);
            this.buttonClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(112, 27);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Schließen";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(738, 404);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(95, 27);
            this.button1.TabIndex = 5;
            this.button1.Text = "Hilfe";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.buttonLöschen);
            this.groupBox1.Controls.Add(this.buttonBearbeiten);
            this.groupBox1.Controls.Add(this.buttonNeu);
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(11, 30);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(822, 368);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Übersicht der TWW-Systeme";
            // 
            // buttonLöschen
            // 
            this.buttonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonLöschen.Location = new System.Drawing.Point(719, 86);
            this.buttonLöschen.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonLöschen.Name = "buttonLöschen";
            this.buttonLöschen.Size = new System.Drawing.Size(95, 27);
            this.buttonLöschen.TabIndex = 3;
            this.buttonLöschen.Text = "Löschen...";
            this.buttonLöschen.UseVisualStyleBackColor = true;
            this.buttonLöschen.Click += new System.EventHandler(this.buttonLöschen_Click);
            // 
            // buttonBearbeiten
            // 
            this.buttonBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBearbeiten.Location = new System.Drawing.Point(719, 53);
            this.buttonBearbeiten.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonBearbeiten.Name = "buttonBearbeiten";
            this.buttonBearbeiten.Size = new System.Drawing.Size(95, 27);
            this.buttonBearbeiten.TabIndex = 2;
            this.buttonBearbeiten.Text = "Bearbeiten...";
            this.buttonBearbeiten.UseVisualStyleBackColor = true;
            this.buttonBearbeiten.Click += new System.EventHandler(this.buttonBearbeiten_Click);
            // 
            // buttonNeu
            // 
            this.buttonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNeu.Location = new System.Drawing.Point(719, 20);
            this.buttonNeu.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonNeu.Name = "buttonNeu";
            this.buttonNeu.Size = new System.Drawing.Size(95, 27);
            this.buttonNeu.TabIndex = 1;
            this.buttonNeu.Text = "Neu...";
            this.buttonNeu.UseVisualStyleBackColor = true;
            this.buttonNeu.Click += new System.EventHandler(this.button2_Click);
            // 
            // listView1
            // 
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.AutoArrange = false;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNummer,
            this.chSystem,
            this.chTechnik,
            this.chSpeicher,
            this.chWärme,
            this.chElektro});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new System.Drawing.Point(25, 22);
            this.listView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(686, 292);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // chNummer
            // 
            this.chNummer.Text = "Nr.";
            this.chNummer.Width = 50;
            // 
            // chSystem
            // 
            this.chSystem.Text = "System";
            // 
            // chTechnik
            // 
            this.chTechnik.Text = "Technik";
            this.chTechnik.Width = 120;
            // 
            // chSpeicher
            // 
            this.chSpeicher.Text = "Speicher [l]";
            this.chSpeicher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chSpeicher.Width = 80;
            // 
            // chWärme
            // 
            this.chWärme.Text = "Wärmeleistung [kW]";
            this.chWärme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chWärme.Width = 130;
            // 
            // chElektro
            // 
            this.chElektro.Text = "elektr. Leistung [kW]";
            this.chElektro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chElektro.Width = 130;
            // 
            // InlayTWWSysteme
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.Name = "InlayTWWSysteme";
            this.Padding = new System.Windows.Forms.Padding(7, 0, 7, 8);
            this.Size = new System.Drawing.Size(844, 518);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.buttonClose, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
