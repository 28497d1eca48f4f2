/*
 * Shows the project's buildings and house stations (Hausstation) in a ListView with their
 * heat-demand values, and opens other inlays to create, edit, copy, enter heat demand or edit the
 * transfer station. Load lays out the column headers on a grid of column units and sizes the
 * ListView columns to match it. It then fills the list and subscribes to the project's
 * hausstationen OnModified event, so changes made elsewhere refill the list. Each action button
 * builds a child inlay, adds it to this inlay's Parent, disables this inlay and sets away; edit
 * inlays report back through OnHausstationBearbeitet, which reselects the edited row. Closing
 * recomputes network data, tidies project lists and stores the current selection before disposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms {
  /// <summary>
  /// Station overview inlay; Modus 2 is a reduced variant that hides the editing buttons and opens
  /// the transfer-station inlay instead of the heat-demand inlay.
  /// </summary>
  public class InlayGebHausstation : InlayVorlage {
    private Button buttonClose;
    private IndexedLabel indexedLabel1;
    private IndexedLabel label4;
    private Button buttonWärmebedarf;
    private Button buttonLöschen;
    private Button buttonBearbeiten;
    private Button buttonNeu;
    private Label label2;
    private GroupBox groupBox1;
    private Label label1;
    private Label label3;
    /// <summary>
    /// Row layout: item Text and SubItems[0] hold the hidden gebnr, SubItems[1] is gebnr and
    /// SubItems[2] is whnr, which is why every lookup reads indices 1 and 2.
    /// </summary>
    public ListView liste;
    private Label label7;
    private IndexedLabel label8;
    private IndexedLabel label9;
    private IndexedLabel label10;
    private IndexedLabel label6;
    private Label sublabel1;
    private Label sublabel2;
    private Label sublabel3;
    private Label sublabel4;
    private Label sublabel5;
    private Button buttonKopierenGeb;
    private Button buttonKopierenHS;
    private Button button1;
    private WebBrowser webBrowser1;
    private WebBrowser webBrowser2;
    private IndexedLabel label5;
    private Container components;
    /// <summary>
    /// Selection local to this inlay; while null, the SelectedHausstation getter falls back to the
    /// project's selection.
    /// </summary>
    private Hausstation selectedHausstation;
    /// <summary>
    /// Only the value 2 is tested; Load also reads it to choose the column unit, so it must be set
    /// before Load to affect the layout.
    /// </summary>
    private short modus;
    private DataTable dt;

    /// <summary>
    /// The setter writes the local and the project selection, then finds the row whose gebnr text
    /// and parsed whnr match. Setting null stores null in both and leaves the list selection as it
    /// is.
    /// </summary>
    public Hausstation SelectedHausstation
    {
      get
      {
        if (selectedHausstation == null) {
          return curProjekt.selectedHausstation;
        }
        return selectedHausstation;
      }
      set 
      {
        selectedHausstation = value;
        curProjekt.selectedHausstation = value;
        if (selectedHausstation == null) {
          return;
        }
        string gebnr = selectedHausstation.gebnr;
        int whnr = selectedHausstation.whnr;
        foreach (ListViewItem item in liste.Items) {
          if (item.SubItems[1].Text == gebnr && Convert.ToInt32(item.SubItems[2].Text) == whnr) {
            // Clears any other selection before marking the match, so at most one row ends up
            // selected.
            liste.SelectedItems.Clear();
            item.Selected = true;
          }
        }
      }   
    }

    public short Modus
    {
      get {
        return modus;
      }
      set 
      {
        modus = value;
        // Other values change no controls; mode 2 also doubles the button width because the new
        // caption is longer.
        if (modus == 2) {
          buttonNeu.Visible = false;
          buttonBearbeiten.Visible = false;
          buttonKopierenGeb.Visible = false;
          buttonKopierenHS.Visible = false;
          buttonLöschen.Visible = false;
          buttonWärmebedarf.Text = "Wärmeübergabestation/Heizkreise...";
          buttonWärmebedarf.Width *= 2;
        }
      } 
    }

    /// <summary>
    /// Matches the Hausstationen.Modified delegate so it can be subscribed in Load; it ignores its
    /// arguments and rebuilds the whole list.
    /// </summary>
    public void ListeAktualisieren(object sender, ModifiedInfo mi)
    {
      fillList();
    }

    public InlayGebHausstation()
    {
      InitializeComponent();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; the positions and sizes of the header labels, web browsers and list set
    /// here are overwritten by the grid layout in Load.
    /// </summary>
    private void InitializeComponent()
    {
      this.buttonClose = new System.Windows.Forms.Button();
      this.indexedLabel1 = new Gui.Elements.IndexedLabel();
      this.label4 = new Gui.Elements.IndexedLabel();
      this.buttonWärmebedarf = new System.Windows.Forms.Button();
      this.buttonLöschen = new System.Windows.Forms.Button();
      this.buttonKopierenGeb = new System.Windows.Forms.Button();
      this.buttonBearbeiten = new System.Windows.Forms.Button();
      this.buttonNeu = new System.Windows.Forms.Button();
      this.label2 = new System.Windows.Forms.Label();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.label5 = new Gui.Elements.IndexedLabel();
      this.webBrowser2 = new System.Windows.Forms.WebBrowser();
      this.webBrowser1 = new System.Windows.Forms.WebBrowser();
      this.buttonKopierenHS = new System.Windows.Forms.Button();
      this.sublabel5 = new System.Windows.Forms.Label();
      this.sublabel4 = new System.Windows.Forms.Label();
      this.sublabel3 = new System.Windows.Forms.Label();
      this.sublabel2 = new System.Windows.Forms.Label();
      this.sublabel1 = new System.Windows.Forms.Label();
      this.label6 = new Gui.Elements.IndexedLabel();
      this.label10 = new Gui.Elements.IndexedLabel();
      this.label9 = new Gui.Elements.IndexedLabel();
      this.label7 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.liste = new System.Windows.Forms.ListView();
      this.label8 = new Gui.Elements.IndexedLabel();
      this.button1 = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      this.SuspendLayout();
      // 
      // buttonClose
      // 
      this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonClose.Location = new System.Drawing.Point(9, 488);
      this.buttonClose.Name = "buttonClose";
      this.buttonClose.Size = new System.Drawing.Size(96, 25);
      this.buttonClose.TabIndex = 1;
      this.buttonClose.Text = "Schließen";
      this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
      // 
      // indexedLabel1
      // 
      this.indexedLabel1.BackColor = System.Drawing.SystemColors.Info;
      this.indexedLabel1.IndexText = "";
      this.indexedLabel1.LabelText = null;
      this.indexedLabel1.Location = new System.Drawing.Point(192, 48);
      this.indexedLabel1.Name = "indexedLabel1";
      this.indexedLabel1.Size = new System.Drawing.Size(0, 20);
      this.indexedLabel1.TabIndex = 26;
      this.indexedLabel1.TabStop = false;
      // 
      // label4
      // 
      this.label4.BackColor = System.Drawing.SystemColors.Control;
      this.label4.IndexText = "Geb";
      this.label4.LabelText = "Q";
      this.label4.Location = new System.Drawing.Point(128, 24);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(31, 22);
      this.label4.TabIndex = 25;
      this.label4.TabStop = false;
      // 
      // buttonWärmebedarf
      // 
      this.buttonWärmebedarf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.buttonWärmebedarf.Location = new System.Drawing.Point(8, 424);
      this.buttonWärmebedarf.Name = "buttonWärmebedarf";
      this.buttonWärmebedarf.Size = new System.Drawing.Size(112, 25);
      this.buttonWärmebedarf.TabIndex = 7;
      this.buttonWärmebedarf.Text = "Wärmebedarf...";
      this.buttonWärmebedarf.Click += new System.EventHandler(this.buttonWärmebedarf_Click);
      // 
      // buttonLöschen
      // 
      this.buttonLöschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonLöschen.Location = new System.Drawing.Point(682, 199);
      this.buttonLöschen.Name = "buttonLöschen";
      this.buttonLöschen.Size = new System.Drawing.Size(100, 25);
      this.buttonLöschen.TabIndex = 6;
      this.buttonLöschen.Text = "Löschen";
      this.buttonLöschen.Click += new System.EventHandler(this.buttonLöschen_Click);
      // 
      // buttonKopierenGeb
      // 
      this.buttonKopierenGeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonKopierenGeb.Location = new System.Drawing.Point(682, 135);
      this.buttonKopierenGeb.Name = "buttonKopierenGeb";
      this.buttonKopierenGeb.Size = new System.Drawing.Size(100, 25);
      this.buttonKopierenGeb.TabIndex = 4;
      this.buttonKopierenGeb.Text = "Geb.kopieren...";
      this.buttonKopierenGeb.Click += new System.EventHandler(this.buttonKopieren_Click);
      // 
      // buttonBearbeiten
      // 
      this.buttonBearbeiten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonBearbeiten.Location = new System.Drawing.Point(682, 103);
      this.buttonBearbeiten.Name = "buttonBearbeiten";
      this.buttonBearbeiten.Size = new System.Drawing.Size(100, 25);
      this.buttonBearbeiten.TabIndex = 3;
      this.buttonBearbeiten.Text = "Bearbeiten...";
      this.buttonBearbeiten.Click += new System.EventHandler(this.buttonBearbeiten_Click);
      // 
      // buttonNeu
      // 
      this.buttonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonNeu.Location = new System.Drawing.Point(682, 71);
      this.buttonNeu.Name = "buttonNeu";
      this.buttonNeu.Size = new System.Drawing.Size(100, 25);
      this.buttonNeu.TabIndex = 2;
      this.buttonNeu.Text = "Neu...";
      this.buttonNeu.Click += new System.EventHandler(this.buttonNeu_Click);
      // 
      // label2
      // 
      this.label2.BackColor = System.Drawing.SystemColors.Control;
      this.label2.Location = new System.Drawing.Point(40, 24);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(48, 24);
      this.label2.TabIndex = 4;
      this.label2.Text = "WH Nr.";
      this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
      this.groupBox1.Controls.Add(this.label4);
      this.groupBox1.Controls.Add(this.label5);
      this.groupBox1.Controls.Add(this.webBrowser2);
      this.groupBox1.Controls.Add(this.webBrowser1);
      this.groupBox1.Controls.Add(this.buttonKopierenHS);
      this.groupBox1.Controls.Add(this.sublabel5);
      this.groupBox1.Controls.Add(this.sublabel4);
      this.groupBox1.Controls.Add(this.sublabel3);
      this.groupBox1.Controls.Add(this.sublabel2);
      this.groupBox1.Controls.Add(this.sublabel1);
      this.groupBox1.Controls.Add(this.label6);
      this.groupBox1.Controls.Add(this.label10);
      this.groupBox1.Controls.Add(this.label9);
      this.groupBox1.Controls.Add(this.label7);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.indexedLabel1);
      this.groupBox1.Controls.Add(this.buttonWärmebedarf);
      this.groupBox1.Controls.Add(this.buttonLöschen);
      this.groupBox1.Controls.Add(this.buttonKopierenGeb);
      this.groupBox1.Controls.Add(this.buttonBearbeiten);
      this.groupBox1.Controls.Add(this.buttonNeu);
      this.groupBox1.Controls.Add(this.label2);
      this.groupBox1.Controls.Add(this.liste);
      this.groupBox1.Controls.Add(this.label8);
      this.groupBox1.Location = new System.Drawing.Point(8, 26);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(790, 456);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "Übersicht der Gebäude-/WH einschl. Wärmebedarfswerte";
      // 
      // label5
      // 
      this.label5.BackColor = System.Drawing.Color.Transparent;
      this.label5.IndexText = "a";
      this.label5.LabelText = "v";
      this.label5.Location = new System.Drawing.Point(258, 265);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(83, 45);
      this.label5.TabIndex = 43;
      // 
      // webBrowser2
      // 
      this.webBrowser2.AllowNavigation = false;
      this.webBrowser2.AllowWebBrowserDrop = false;
      this.webBrowser2.CausesValidation = false;
      this.webBrowser2.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser2.Location = new System.Drawing.Point(382, 287);
      this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser2.Name = "webBrowser2";
      this.webBrowser2.ScriptErrorsSuppressed = true;
      this.webBrowser2.ScrollBarsEnabled = false;
      this.webBrowser2.Size = new System.Drawing.Size(111, 45);
      this.webBrowser2.TabIndex = 42;
      this.webBrowser2.TabStop = false;
      this.webBrowser2.Url = new System.Uri("http://file//labelKurz.htm", System.UriKind.Absolute);
      this.webBrowser2.WebBrowserShortcutsEnabled = false;
      // 
      // webBrowser1
      // 
      this.webBrowser1.AllowNavigation = false;
      this.webBrowser1.AllowWebBrowserDrop = false;
      this.webBrowser1.CausesValidation = false;
      this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser1.Location = new System.Drawing.Point(499, 265);
      this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.ScriptErrorsSuppressed = true;
      this.webBrowser1.ScrollBarsEnabled = false;
      this.webBrowser1.Size = new System.Drawing.Size(111, 45);
      this.webBrowser1.TabIndex = 41;
      this.webBrowser1.TabStop = false;
      this.webBrowser1.Url = new System.Uri("http://file//labelKurz.htm", System.UriKind.Absolute);
      this.webBrowser1.WebBrowserShortcutsEnabled = false;
      // 
      // buttonKopierenHS
      // 
      this.buttonKopierenHS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.buttonKopierenHS.Location = new System.Drawing.Point(682, 167);
      this.buttonKopierenHS.Name = "buttonKopierenHS";
      this.buttonKopierenHS.Size = new System.Drawing.Size(100, 25);
      this.buttonKopierenHS.TabIndex = 5;
      this.buttonKopierenHS.Text = "WH kopieren...";
      this.buttonKopierenHS.Click += new System.EventHandler(this.buttonKopierenHS_Click);
      // 
      // sublabel5
      // 
      this.sublabel5.BackColor = System.Drawing.SystemColors.Control;
      this.sublabel5.Location = new System.Drawing.Point(392, 64);
      this.sublabel5.Name = "sublabel5";
      this.sublabel5.Size = new System.Drawing.Size(40, 23);
      this.sublabel5.TabIndex = 39;
      this.sublabel5.Text = "[kW]";
      this.sublabel5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // sublabel4
      // 
      this.sublabel4.BackColor = System.Drawing.SystemColors.Control;
      this.sublabel4.Location = new System.Drawing.Point(304, 88);
      this.sublabel4.Name = "sublabel4";
      this.sublabel4.Size = new System.Drawing.Size(40, 23);
      this.sublabel4.TabIndex = 38;
      this.sublabel4.Text = "[kW]";
      this.sublabel4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // sublabel3
      // 
      this.sublabel3.BackColor = System.Drawing.SystemColors.Control;
      this.sublabel3.Location = new System.Drawing.Point(240, 80);
      this.sublabel3.Name = "sublabel3";
      this.sublabel3.Size = new System.Drawing.Size(40, 23);
      this.sublabel3.TabIndex = 37;
      this.sublabel3.Text = "[kW]";
      this.sublabel3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // sublabel2
      // 
      this.sublabel2.BackColor = System.Drawing.SystemColors.Control;
      this.sublabel2.Location = new System.Drawing.Point(184, 64);
      this.sublabel2.Name = "sublabel2";
      this.sublabel2.Size = new System.Drawing.Size(40, 23);
      this.sublabel2.TabIndex = 36;
      this.sublabel2.Text = "[kW]";
      this.sublabel2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // sublabel1
      // 
      this.sublabel1.BackColor = System.Drawing.SystemColors.Control;
      this.sublabel1.Location = new System.Drawing.Point(112, 72);
      this.sublabel1.Name = "sublabel1";
      this.sublabel1.Size = new System.Drawing.Size(40, 23);
      this.sublabel1.TabIndex = 35;
      this.sublabel1.Text = "[kW]";
      this.sublabel1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label6
      // 
      this.label6.BackColor = System.Drawing.SystemColors.Control;
      this.label6.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.label6.IndexText = "HL  N";
      this.label6.LabelText = "Ф | Q";
      this.label6.Location = new System.Drawing.Point(230, 38);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(63, 30);
      this.label6.TabIndex = 34;
      this.label6.TabStop = false;
      // 
      // label10
      // 
      this.label10.BackColor = System.Drawing.SystemColors.Control;
      this.label10.IndexText = "Son";
      this.label10.LabelText = "Q";
      this.label10.Location = new System.Drawing.Point(392, 32);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(30, 22);
      this.label10.TabIndex = 33;
      this.label10.TabStop = false;
      // 
      // label9
      // 
      this.label9.BackColor = System.Drawing.SystemColors.Control;
      this.label9.IndexText = "RLT";
      this.label9.LabelText = "Q";
      this.label9.Location = new System.Drawing.Point(352, 32);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(31, 22);
      this.label9.TabIndex = 32;
      this.label9.TabStop = false;
      // 
      // label7
      // 
      this.label7.Location = new System.Drawing.Point(256, 32);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(40, 16);
      this.label7.TabIndex = 30;
      this.label7.Text = "TWW Art";
      this.label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label3
      // 
      this.label3.Location = new System.Drawing.Point(88, 24);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(32, 23);
      this.label3.TabIndex = 29;
      this.label3.Text = "Bezeichnung";
      this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // label1
      // 
      this.label1.BackColor = System.Drawing.SystemColors.Control;
      this.label1.Location = new System.Drawing.Point(9, 24);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(48, 23);
      this.label1.TabIndex = 28;
      this.label1.Text = "label1";
      this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // liste
      // 
      this.liste.FullRowSelect = true;
      this.liste.GridLines = true;
      this.liste.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.liste.HideSelection = false;
      this.liste.Location = new System.Drawing.Point(104, 120);
      this.liste.MultiSelect = false;
      this.liste.Name = "liste";
      this.liste.ShowItemToolTips = true;
      this.liste.Size = new System.Drawing.Size(344, 112);
      this.liste.TabIndex = 1;
      this.liste.UseCompatibleStateImageBehavior = false;
      this.liste.View = System.Windows.Forms.View.Details;
      this.liste.SelectedIndexChanged += new System.EventHandler(this.liste_SelectedIndexChanged);
      this.liste.MouseDown += new System.Windows.Forms.MouseEventHandler(this.liste_MouseDown);
      // 
      // label8
      // 
      this.label8.BackColor = System.Drawing.SystemColors.Control;
      this.label8.IndexText = "TWW";
      this.label8.LabelText = "Q";
      this.label8.Location = new System.Drawing.Point(304, 32);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(37, 22);
      this.label8.TabIndex = 31;
      this.label8.TabStop = false;
      // 
      // button1
      // 
      this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.button1.Location = new System.Drawing.Point(690, 488);
      this.button1.Name = "button1";
      this.button1.Size = new System.Drawing.Size(108, 25);
      this.button1.TabIndex = 2;
      this.button1.Text = "Hilfe";
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // InlayGebHausstation
      // 
      this.AllowSave = true;
      this.Controls.Add(this.buttonClose);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.button1);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
      this.Name = "InlayGebHausstation";
      this.Load += new System.EventHandler(this.InlayGebHausstation_Load);
      this.ParentChanged += new System.EventHandler(this.InlayGebHausstation_ParentChanged);
      this.Controls.SetChildIndex(this.button1, 0);
      this.Controls.SetChildIndex(this.groupBox1, 0);
      this.Controls.SetChildIndex(this.buttonClose, 0);
      this.groupBox1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    private void InlayGebHausstation_Load(object sender, EventArgs e)
    {
      liste.Focus();
      dt = new DataTable();
      dt.Columns.Add("gebnr", typeof(string));
      dt.Columns.Add("whnr", typeof(string));
      DataRow dr = dt.NewRow();
      dr["gebnr"] = (object)1;
      dr["whnr"] = (object)"Hallo?";
      dt.Rows.Add(dr);
      dr = dt.NewRow();
      dr["gebnr"] = (object)2;
      dr["whnr"] = (object)"Zwo";
      dt.Rows.Add(dr);
      // Column unit in pixels: every header and ListView column is placed at a multiple of it.
      // With 37, label3 starts 74 px right of label1 and is 148 px wide.
      int width = 37;
      if (modus == 2) {
        width = 36;
      }

      // The Φ header with subscripts is rendered as HTML in a WebBrowser; BCOLOR is replaced with
      // this control's background, so a BackColor of (240, 240, 240) yields "RGB(240,240,240)" and
      // the page blends into the panel.
      string htmlk = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">" + "<" + "html" + ">" + "<" + "head" + ">" + "<" + "title" + ">" + "</" + "title" + ">" + "</" + "head" + ">" +
                     "<body style=\"margin-left: 0px; margin-top: 0px; padding-top: 0px;background-color: BCOLOR\">" +
                     "<span style=\"font-size: 12px; font-family: serif\">&Phi;</span>" +
                     "<span style=\"font-size: 12px; font-family: sans-serif\"><sub>HL</sub>" + "|&nbsp;Q<sub>N</sub>" +
                     "</body></html>";
      string strBgcolor = "RGB(" + this.BackColor.R.ToString() + "," + this.BackColor.G.ToString() + "," + this.BackColor.B.ToString() + ")";
      htmlk = htmlk.Replace("BCOLOR", strBgcolor);
      webBrowser1.DocumentText = htmlk;

        // Second header for the calculation-method column, identical except for the extra "Ber.
        // Verf." line and zero side margins.
        htmlk = "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">" + "<" + "html" + ">" + "<" + "head" + ">" + "<" + "title" + ">" + "</" + "title" + ">" + "</" + "head" + ">" +
                "<body style=\"margin-top: 0px; margin-right: 0px; padding-right: 0px; margin-left: 0px; padding-left: 0px; padding-top: 0px;background-color: BCOLOR\">" +
                "<span style=\"font-size: 12px; font-family: sans-serif\">Ber. Verf.<br></span>" +
                "<span style=\"font-size: 12px; font-family: serif\">&Phi;</span>" +
                "<span style=\"font-size: 12px; font-family: sans-serif\"><sub>HL</sub>" + "|&nbsp;Q<sub>N</sub>" +
                "</body></html>";
        strBgcolor = "RGB(" + this.BackColor.R.ToString() + "," + this.BackColor.G.ToString() + "," + this.BackColor.B.ToString() + ")";
        htmlk = htmlk.Replace("BCOLOR", strBgcolor);
        webBrowser2.DocumentText = htmlk;

        // All header labels share this top edge so they line up in one row.
        int top = label1.Top;
      label1.Width = width + 1;
      label1.Top = top;
      label1.Text = "Geb. Nr.";
      label1.Height = 30;
      label2.Left = label1.Right;
      label2.Width = width - 1;
      label2.Height = 30;
      label2.Top = label1.Top;
      label2.Text = "WH Nr.";
      label3.Width = width * 4;
      label3.Left = label1.Left + 2 * width;
      label3.Top = top;
      label3.Text = "Bezeichnung";
      label3.Height = 40;
      label4.Left = label1.Left + width * 6;
      label4.Width = width * 2;
      label4.Top = top;
      label4.Height = 20;
      // The unit labels sit 3 px below their header label, and the list is placed below them.
      sublabel1.Left = label4.Left;
      sublabel1.Top = label4.Bottom + 3;
      sublabel1.Width = width * 2;
      sublabel1.Height = 20;
      label5.Top = top;
      label5.AutoSize = false;
      label5.Height = 50;
      label5.IndexText = "HL N";
      label5.Left = label4.Left + width * 2;
      label5.Width = width * 2;
      webBrowser2.Left = label1.Left + width * 8;
      webBrowser2.Top = label5.Top;
      webBrowser2.Width = width * 2;
      webBrowser2.Height = 40;
      // The web browsers replace label5 and label6 visually: both labels are positioned and then
      // hidden.
      label5.Visible = false;
      label6.Left = webBrowser2.Left + 2 * width + 10;
      label6.Width = width * 2 - 2;
      label6.Update();
      label6.Left += width;
      label6.Left -= label6.Width / 2;
      label6.Top = top;
      label6.Height = 20;
      label6.IndexText = "HL N";
      // Column starts in units: label1 0, label2 1, label3 2, label4 6, webBrowser2 8, webBrowser1
      // 10 (plus 10 px), label7 12, label8 14, label9 15, label10 16, matching the ListView column
      // widths below.
      webBrowser1.Left = label1.Left + width * 10 + 10;
      webBrowser1.Top = label6.Top - 4;
      webBrowser1.Width = width * 2;
      webBrowser1.Height = 25;
      label6.Visible = false;
      sublabel2.Left = webBrowser1.Left;
      sublabel2.Top = sublabel1.Top;
      sublabel2.Width = webBrowser1.Width - 10;
      label7.Left = label1.Left + width * 12;
      label7.Width = width * 2;
      label7.Height = 40;
      label7.Top = top;
      label8.Left = label1.Left + width * 14 - 2;
      label8.Width = width * 2 + 2;
      label8.Height = 20;
      label8.Top = top;
      sublabel3.Left = label1.Left + width * 14;
      sublabel3.Top = label8.Bottom + 3;
      sublabel3.Width = width;
      label9.Left = label1.Left + width * 15;
      label9.Width = width;
      label9.Height = 20;
      label9.Top = top;
      sublabel4.Left = label9.Left;
      sublabel4.Top = label9.Bottom + 3;
      sublabel4.Width = label9.Width;
      label10.Left = label1.Left + width * 16;
      label10.Width = width;
      label10.Height = 20;
      label10.Top = top;
      sublabel5.Left = label10.Left;
      sublabel5.Top = label10.Bottom + 3;
      sublabel5.Width = label10.Width;
      liste.Left = label1.Left - 3;
      liste.Width = sublabel5.Right - label1.Left + SystemInformation.VerticalScrollBarWidth + 4;
      // The columns total 17 units (629 px at 37), plus room for the vertical scroll bar and 4 px
      // of border.
      liste.Width = 17 * width + SystemInformation.VerticalScrollBarWidth + 4;
      liste.Top = sublabel1.Bottom + 4;
      Console.WriteLine("liste.Top=" + liste.Top.ToString());
      // The list stretches down to 4 px above the heat-demand button.
      liste.Height = buttonWärmebedarf.Top - 4 - liste.Top;
      ListViewItem listViewItem1 = new ListViewItem("item1", 0);
      listViewItem1.Checked = true;
      listViewItem1.SubItems.Add("1");
      listViewItem1.SubItems.Add("2");
      listViewItem1.SubItems.Add("3");
      ListViewItem listViewItem2 = new ListViewItem("item2", 1);
      listViewItem2.SubItems.Add("4");
      listViewItem2.SubItems.Add("5");
      listViewItem2.SubItems.Add("6");
      // The zero-width first column keeps the item Text out of sight; its alignment setting has no
      // visible effect.
      liste.Columns.Add("gebnrHiden", 0, HorizontalAlignment.Right);
      liste.Columns.Add("gebnr", width + 1, HorizontalAlignment.Right);
      liste.Columns.Add("whnr", width - 1, HorizontalAlignment.Right);
      liste.Columns.Add("bez", width * 4, HorizontalAlignment.Left);
      liste.Columns.Add("qgeb", width * 2, HorizontalAlignment.Right);
      // This column and the next differ from two units by +10 and -10, so their sum still matches
      // the header grid.
      liste.Columns.Add("berq", width * 2 + 10, HorizontalAlignment.Center);
      liste.Columns.Add("qnkw", width * 2 - 10, HorizontalAlignment.Right);
      liste.Columns.Add("twwart", width * 2, HorizontalAlignment.Center);
      liste.Columns.Add("qtww", width, HorizontalAlignment.Right);
      liste.Columns.Add("qrlt", width, HorizontalAlignment.Right);
      liste.Columns.Add("qson", width, HorizontalAlignment.Right);
      liste.Items.AddRange(new ListViewItem[]
      {
        listViewItem1,
        listViewItem2
      });
      // Must run after the columns exist, because fillList adds one subitem per column.
      fillList();
      ((MdiProjekt)ParentForm).projekt.hausstationen.OnModified += new Hausstationen.Modified(ListeAktualisieren);
      updateButtons();
      if (liste.Items.Count == 0)
        buttonNeu.Focus();
      else
        liste.Focus();
    }

    /// <summary>
    /// Parent.Parent is expected to be the hosting Form; making Close its AcceptButton lets Enter
    /// close the inlay. A failed cast or a null grandparent is reported in a message box instead of
    /// being thrown.
    /// </summary>
    private void InlayGebHausstation_ParentChanged(object sender, EventArgs e)
    {
      if (Parent == null)
        return;
      try
      {
        ((Form) Parent.Parent).AcceptButton = buttonClose;
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void buttonClose_Click(object sender, EventArgs e)
    {
      // Exactly five strands are visited; inactive strands keep their partial-section dimensions
      // unchanged.
      for (int index1 = 0; index1 < 5; ++index1)
      {
        if (!curProjekt.wvn.stränge[index1].inaktiv)
        {
          foreach (WVNTeilstrecke wvNteilstrecke in curProjekt.wvn.stränge[index1].teilstrecken)
            wvNteilstrecke.updateDimension(curProjekt.wvn.stränge[index1].dt);
        }
      }
      // Keeps a DpBezeichnung entry only if it equals "gebnr-whnr" of some station, for example
      // gebnr "A3" with whnr 2 gives "A3-2".
      for (int index = 0; index < curProjekt.DpBezeichnung.Count; ++index)
      {
        bool flag = false;
        for (int i = 0; i < curProjekt.hausstationen.Count; ++i)
        {
          if ((((Hausstation) curProjekt.hausstationen[i]).gebnr + "-" +
               ((Hausstation) curProjekt.hausstationen[i]).whnr.ToString()).CompareTo(curProjekt.DpBezeichnung[index]) ==
              0)
          {
            flag = true;
            break;
          }
        }
        if (!flag)
        {
          curProjekt.DpBezeichnung.RemoveAt(index);
          // DpAnzahl is removed at the same index so the two parallel lists stay aligned.
          curProjekt.DpAnzahl.RemoveAt(index);
          // After the loop increment this restarts the scan at 0, so the whole list is checked
          // again after each removal.
          index = -1;
        }
      }
      // For stations with verfahrenTWW 1, every building-document price factor whose name contains
      // "_412_" is removed.
      foreach (Hausstation hs in curProjekt.hausstationen)
      {
        if (hs.verfahrenTWW == 1)
        {
          bool flag = false;
          do
          {
            flag = false;
            foreach (Preisfaktor preisfaktor in hs.bauunterlage)
            {
              if (preisfaktor.name.IndexOf("_412_") != -1)
              {
                // The foreach is left after each removal and restarted by the do loop, so the
                // collection is never enumerated after it has changed; the loop ends when a pass
                // removes nothing.
                hs.bauunterlage.Remove(preisfaktor);
                flag = true;
                break;
              }
            }
          }
          while (flag);
        }
      }
      // The selection is stored in the project before Dispose so it survives the inlay.
      if (liste.SelectedIndices.Count != 0)
        curProjekt.selectedHausstation = curProjekt.hausstationen.getWH(liste.SelectedItems[0].SubItems[1].Text, Convert.ToInt16(liste.SelectedItems[0].SubItems[2].Text));
      Dispose();
      curProjekt.wvn.calcVerlustleistung();
    }

    /// <summary>
    /// Rebuilds every row from the sorted station collection. int.MinValue marks "no previous
    /// selection".
    /// </summary>
    public void fillList()
    {
      int num = int.MinValue;
      if (liste.SelectedIndices.Count > 0)
        num = liste.SelectedIndices[0];
      liste.Items.Clear();
      // Sorts the project's collection in place, so the order persists outside this view.
      curProjekt.hausstationen.Sort();
      foreach (Hausstation hs in curProjekt.hausstationen)
      {
        ListViewItem listViewItem = new ListViewItem(hs.gebnr, 0);
        listViewItem.SubItems.Add(hs.gebnr);
        listViewItem.SubItems.Add(hs.whnr.ToString());
        string text = hs.gebbez;
        listViewItem.SubItems.Add(text);
        // double.MaxValue marks an unset building demand and is shown blank; other values get two
        // decimals.
        if (hs.qGeb == double.MaxValue)
          listViewItem.SubItems.Add("");
        else
          listViewItem.SubItems.Add(string.Format("{0:0.00}", (object) hs.qGeb));
        // verfahrenN 1 is split by berechnungsmethode; unknown codes leave the cell empty, and
        // eingabe overrides every method with "-".
        string str = "";
        if (hs.verfahrenN == 1)
        {
          if (hs.berechnungsmethode == 1)
            str = "spez. W. m²";
          if (hs.berechnungsmethode == 2)
            str = "spez. W. m³";
        }
        if (hs.verfahrenN == 2)
          str = "Hüllfl.";
        if (hs.verfahrenN == 3)
          str = "DIN 4701";
        if (hs.verfahrenN == 4)
          str = "EN 12831";
        if (hs.eingabe)
          str = "-";
        listViewItem.SubItems.Add(str);
        // NaN is shown blank; "#,##0" rounds to whole numbers with group separators in the current
        // culture, so 12345.6 becomes 12,346 under an English culture.
        if (double.IsNaN(hs.qN))
          listViewItem.SubItems.Add("");
        else
          listViewItem.SubItems.Add(string.Format("{0:#,##0}", (object)hs.qN));
        // Lists each system type once, in order of first appearance: systems 2, 1, 2 give "DLE
        // SLS".
        if (hs.verfahrenTWW == 2)
        {
          string str2 = "";
          foreach (Hausstation.ParamTWWdirekteBestimmung twwSystem in hs.TWWSysteme)
          {
            if (twwSystem.systemauswahl == 1 && !str2.Contains("SLS"))
              str2 += "SLS ";
            if (twwSystem.systemauswahl == 2 && !str2.Contains("DLE"))
              str2 += "DLE ";
            if (twwSystem.systemauswahl == 3 && !str2.Contains("SPS"))
              str2 += "SPS ";
            if (twwSystem.systemauswahl == 4 && !str2.Contains("SPE"))
              str2 += "SPE ";
          }
          listViewItem.SubItems.Add(str2.Trim());
        }
        else
          listViewItem.SubItems.Add("");
        if (double.IsNaN(hs.qTWW))
          listViewItem.SubItems.Add("");
        else
          listViewItem.SubItems.Add(string.Format("{0:#,##0}", (object)hs.qTWW));
        if (double.IsNaN(hs.qRLT))
          listViewItem.SubItems.Add("");
        else
          listViewItem.SubItems.Add(string.Format("{0:#,##0}", (object)hs.qRLT));
        if (double.IsNaN(hs.qSon))
          listViewItem.SubItems.Add("");
        else
          listViewItem.SubItems.Add(string.Format("{0:#,##0}", (object)hs.qSon));
        // Reference comparison against the current selection, which may come from the project.
        if ((object) hs == (object) SelectedHausstation)
          listViewItem.Selected = true;
        liste.Items.Add(listViewItem);
      }
      // Also selects the row at the previously selected position if it is still in range, even
      // when sorting moved a different station there.
      if (num >= 0 && num < liste.Items.Count)
        liste.Items[num].Selected = true;
      updateButtons();
    }

    /// <summary>
    /// A new station is entered in a separate inlay docked in the same parent; this inlay stays
    /// disabled while it is open.
    /// </summary>
    private void buttonNeu_Click(object sender, EventArgs e)
    {
      InlayHausstationAnlegen hausstationAnlegen = new InlayHausstationAnlegen();
      hausstationAnlegen.curProjekt = curProjekt;
      hausstationAnlegen.Neu = true;
      hausstationAnlegen.Size = Parent.Size;
      hausstationAnlegen.Dock = DockStyle.Bottom;
      hausstationAnlegen.Titel = "Dateneingabe: Gebäude/Wärmetechnische Hausstation eingeben";
      this.Enabled = false;
      Parent.Controls.Add(hausstationAnlegen);
      away = true;
    }

    private void buttonLöschen_Click(object sender, EventArgs e)
    {
      if (liste.SelectedItems.Count <= 0)
        return;
      if (DialogResult.Yes == MessageBox.Show(this, "Soll die selektierte WH wirklich gelöscht werden?", "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
      {
        // The position is remembered so the row that moves into it can be selected after the
        // refill. Deleting row 2 of 5 selects the old row 3, while deleting the last row leaves no
        // selection.
        int index = liste.SelectedItems[0].Index;
        foreach (ListViewItem selectedItem in liste.SelectedItems)
          curProjekt.hausstationen.removeHausstation(selectedItem.SubItems[1].Text, Convert.ToInt32(selectedItem.SubItems[2].Text));
        buttonLöschen.Enabled = false;
        curProjekt.hausstationen.rearrange();
        fillList();
        if (index < liste.Items.Count)
          liste.SelectedIndices.Add(index);
      }
      updateButtons();
    }

    /// <summary>
    /// All five selection-dependent buttons are enabled only while a row is selected.
    /// </summary>
    private void updateButtons()
    {
      if (liste.SelectedIndices.Count == 0)
      {
        buttonLöschen.Enabled = false;
        buttonBearbeiten.Enabled = false;
        buttonKopierenGeb.Enabled = false;
        buttonKopierenHS.Enabled = false;
        buttonWärmebedarf.Enabled = false;
      }
      else
      {
        buttonLöschen.Enabled = true;
        buttonBearbeiten.Enabled = true;
        buttonKopierenGeb.Enabled = true;
        buttonKopierenHS.Enabled = true;
        buttonWärmebedarf.Enabled = true;
      }
    }

    private void liste_SelectedIndexChanged(object sender, EventArgs e)
    {
      updateButtons();
    }

    /// <summary>
    /// Subscribes before showing, so saving the edit reselects the station here.
    /// </summary>
    private void buttonBearbeiten_Click(object sender, EventArgs e)
    {
      if (liste.SelectedIndices.Count == 0)
        return;
      InlayHausstationAnlegen hausstationAnlegen = new InlayHausstationAnlegen();
      hausstationAnlegen.curProjekt = curProjekt;
      hausstationAnlegen.Neu = false;
      hausstationAnlegen.Size = Parent.Size;
      hausstationAnlegen.Dock = DockStyle.Bottom;
      hausstationAnlegen.Titel = "Dateneingabe: Wärmetechnische Hausstation bearbeiten";
      hausstationAnlegen.OnHausstationBearbeitet += inlay_OnHausstationBearbeitet;
      this.Enabled = false;
      Parent.Controls.Add(hausstationAnlegen);
      away = true;
      // showHausstation runs after the inlay has been added to the parent's controls.
      hausstationAnlegen.showHausstation(liste.SelectedItems[0].SubItems[1].Text, Convert.ToInt16(liste.SelectedItems[0].SubItems[2].Text));
    }

    private void buttonKopieren_Click(object sender, EventArgs e)
    {
      if (liste.SelectedIndices.Count == 0)
        return;
      InlayGebKopieren inlayGebKopieren = new InlayGebKopieren();
      inlayGebKopieren.curProjekt = curProjekt;
      inlayGebKopieren.Size = Parent.Size;
      inlayGebKopieren.Dock = DockStyle.Bottom;
      inlayGebKopieren.Titel = "Dateneingabe: Gebäude kopieren";
      Enabled = false;
      Parent.Controls.Add(inlayGebKopieren);
      away = true;
      // Passes the item Text, which is the hidden gebnr column, because copying works on a whole
      // building.
      inlayGebKopieren.showGebäude(liste.SelectedItems[0].Text);
    }

    private void buttonWärmebedarf_Click(object sender, EventArgs e)
    {
      if (liste.SelectedIndices.Count == 0)
        return;
      // Outside mode 2 this opens the heat-demand inlay; in mode 2 it resolves the station first
      // and opens the transfer-station inlay with it.
      if (modus != 2)
      {
        InlayWärmebedarf inlay = new InlayWärmebedarf(curProjekt);
        inlay.curProjekt = curProjekt;
        inlay.Size = Parent.Size;
        inlay.Dock = DockStyle.Bottom;
        inlay.Titel = "Dateneingabe: Wärmebedarf Gebäude/Wärmetechnische Hausstation";
        Enabled = false;
        Parent.Controls.Add(inlay);
        away = true;
        inlay.showHausstation(liste.SelectedItems[0].SubItems[1].Text, Convert.ToInt16(liste.SelectedItems[0].SubItems[2].Text));
      }
      else
      {
        Hausstation hausstation = curProjekt.hausstationen.getWH(liste.SelectedItems[0].SubItems[1].Text, Convert.ToInt16(liste.SelectedItems[0].SubItems[2].Text));
        InlayWärmeübergabestation übergabestation = new InlayWärmeübergabestation(curProjekt, hausstation);
        übergabestation.Size = Parent.Size;
        übergabestation.Dock = DockStyle.Bottom;
        übergabestation.Titel = "Dateneingabe: Wärmeübergabestation und Heizkreise";
        Enabled = false;
        Parent.Controls.Add(übergabestation);
        übergabestation.OnHausstationBearbeitet += inlay_OnHausstationBearbeitet;
        away = true;
      }
    }
    /// <summary>
    /// Goes through the property setter, so the returned station becomes the project selection and
    /// its row is reselected.
    /// </summary>
    private void inlay_OnHausstationBearbeitet(Hausstation wh)
    {
      SelectedHausstation = wh;
    }
    /// <summary>
    /// A double click is detected on the second press through e.Clicks and acts like the
    /// heat-demand button; the handler does not read its event arguments, so passing null is
    /// harmless.
    /// </summary>
    private void liste_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Clicks != 2)
        return;
      buttonWärmebedarf_Click(sender, (EventArgs) null);
    }

    private void buttonKopierenHS_Click(object sender, EventArgs e)
    {
      if (liste.SelectedIndices.Count == 0)
        return;
      // The station is resolved before the copy inlay is created because that inlay needs the
      // source object.
      Hausstation wh = curProjekt.hausstationen.getWH(liste.SelectedItems[0].SubItems[1].Text, Convert.ToInt16(liste.SelectedItems[0].SubItems[2].Text));
      InlayHausstationKopieren hausstationKopieren = new InlayHausstationKopieren(curProjekt, wh);
      hausstationKopieren.Size = Parent.Size;
      hausstationKopieren.Dock = DockStyle.Bottom;
      hausstationKopieren.Titel = "Dateneingabe: Wärmetechnische Hausstation kopieren";
      Enabled = false;
      Parent.Controls.Add(hausstationKopieren);
      away = true;
    }

    /// <summary>
    /// The help topic depends on the mode, matching the button set that is visible in each mode.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
      if (modus == 2)
        Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, (object) "WH_GebWH.htm");
      else
        Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, (object) "WH-Wärmebedarf_GebWH.htm");
    }

    private void label6S_Load(object sender, EventArgs e)
    {
    }

    private void label5_Load(object sender, EventArgs e)
    {
    }
  }
}
