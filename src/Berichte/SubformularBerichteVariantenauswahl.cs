/*
 * Shows a dialog that lists the report pages or variants available for the current project. After
 * the user picks one, it either opens a print dialog for the matching report or hands the choice
 * back to the caller. The integer mode passed to the constructor decides which columns and rows
 * the Load handler builds from the project's flags and generator list, which report showVorbericht
 * publishes, and which help topic opens. Clicking Erstellen parses the selected row's texts into
 * the shared fields energieträger and seite. Modes 5 and 6 then end the dialog with DialogResult
 * OK; the other modes call showVorbericht, which writes the report name, project, carrier and page
 * into static fields of Berichte and UltimateBericht and then shows a MyPrintDialog bound to the
 * PrintDocument given at construction. In mode 7 an empty list makes the Shown handler run
 * Erstellen on its own and close the form.
 */
using Alterel.Nongui;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Alterel.Berichte
{
    /// <summary>
    /// Derives from SubformularVorlage, which must supply curProjekt, buttonOk and buttonCancel,
    /// since this class uses them without declaring them. The list stays empty until the Load
    /// handler runs.
    /// </summary>
    public class SubformularBerichteVariantenauswahl : SubformularVorlage
    {
        #region Designervariablen
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Single-select, full-row list in Details view. Sub-item 0 is the Seite column and
        /// sub-item 1 the sheet text. In modes 1, 2, 3, 5 and 7, sub-items 2 to 4 hold one "K" or
        /// "BWT" per generator (WE 1 to WE 3). Erstellen reads these back by index, so column order
        /// and row texts must stay in step with it.
        /// </summary>
        private System.Windows.Forms.ListView listViewSeiten;
        /// <summary>
        /// This is the button that actually starts report creation; buttonOk is hidden at the end
        /// of the Load handler.
        /// </summary>
        private System.Windows.Forms.Button buttonErstellen;
        #endregion

        private System.ComponentModel.Container components;
        /// <summary>
        /// Set only in the constructor. Values 1 to 7 are handled: 1 ZdvK, 2
        /// BerechnungsprotokollWEA plus fixed leading sheets, 3 ZdGGesamt, 4 AuswerteblattWEA, 5
        /// and 6 return the choice to the caller, 7 Datenpunktanzahl.
        /// </summary>
        private int mode;
        /// <summary>
        /// Positive values are pages of the mode's report. Negative values select fixed sheets in
        /// showVorbericht: -1 and -5 the two AllgemeineBerechnungsgrunddaten sheets, -2
        /// Kapitaldienst, -3 and -4 Pumpentechnik. In mode 6 the Load handler also uses this field
        /// as its running row number, counting on from its current value.
        /// </summary>
        public int seite;
        private Button button1;
        /// <summary>
        /// Derived from the selected row's text in Erstellen and reset to NONE there in the parsing
        /// modes. It is public, so it stays readable on the form object after the dialog ends in
        /// modes 5 and 6.
        /// </summary>
        public Alterel.Nongui.Energie energieträger = Alterel.Nongui.Energie.NONE;
        /// <summary>
        /// Received from the caller and only ever assigned to the Document of each MyPrintDialog;
        /// this class neither creates nor disposes it.
        /// </summary>
        protected System.Drawing.Printing.PrintDocument pd;

        /// <summary>
        /// InitializeComponent runs first so the designer controls exist. The project and mode are
        /// stored before the form is shown, and the Load handler depends on both.
        /// </summary>
        public SubformularBerichteVariantenauswahl(Projekt pr, int modus, PrintDocument pd)
        {
            InitializeComponent();
            this.curProjekt = pr;
            this.mode = modus;
            this.pd = pd;
        }

        /// <summary>
        /// Releases the components container when called with disposing true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. Der Inhalt der Methode kann nicht
        /// mit dem Code-Editor geändert werden.
        /// </summary>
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
            this.buttonOk.Location = new System.Drawing.Point(20, 308);
            this.buttonOk.Size = new System.Drawing.Size(103, 29);
            this.buttonOk.Text = "Anzeigen";
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            //
            // buttonCancel
            //
            this.buttonCancel.Location = new System.Drawing.Point(24, 312);
            this.buttonCancel.Size = new System.Drawing.Size(96, 28);
            this.buttonCancel.Text = "Zurück";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.buttonErstellen);
            this.groupBox1.Controls.Add(this.listViewSeiten);
            this.groupBox1.Location = new System.Drawing.Point(20, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 296);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bericht";
            //
            // buttonErstellen
            //
            this.buttonErstellen.Location = new System.Drawing.Point(20, 257);
            this.buttonErstellen.Name = "buttonErstellen";
            this.buttonErstellen.Size = new System.Drawing.Size(113, 29);
            this.buttonErstellen.TabIndex = 1;
            this.buttonErstellen.Text = "Erstellen";
            this.buttonErstellen.Click += new System.EventHandler(this.buttonErstellen_Click);
            //
            // listViewSeiten
            //
            this.listViewSeiten.FullRowSelect = true;
            this.listViewSeiten.HideSelection = false;
            this.listViewSeiten.Location = new System.Drawing.Point(20, 20);
            this.listViewSeiten.MultiSelect = false;
            this.listViewSeiten.Name = "listViewSeiten";
            this.listViewSeiten.Size = new System.Drawing.Size(564, 227);
            this.listViewSeiten.TabIndex = 0;
            this.listViewSeiten.UseCompatibleStateImageBehavior = false;
            this.listViewSeiten.View = System.Windows.Forms.View.Details;
            //
            // button1
            //
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(528, 320);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 28);
            this.button1.TabIndex = 2;
            this.button1.Text = "Hilfe";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // SubformularBerichteVariantenauswahl
            //
            this.ClientSize = new System.Drawing.Size(616, 357);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.Name = "SubformularBerichteVariantenauswahl";
            this.Text = "Variantenauswahl";
            this.Load += new System.EventHandler(this.SubformularBerichteAuswerteblattWEA_Load);
            this.Shown += new System.EventHandler(this.SubformularBerichteVariantenauswahl_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.buttonOk, 0);
            this.Controls.SetChildIndex(this.buttonCancel, 0);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Negative seite values pick a fixed sheet through the switch regardless of mode. For a
        /// positive seite, at most one of the mode checks after the switch fires: none for modes 5
        /// and 6, and none for seite 0. Each branch sets the report name on both Berichte and
        /// UltimateBericht, stores the project on UltimateBericht and opens the dialog with
        /// ShowDialog, so the call blocks until the print dialog closes.
        /// </summary>
        private void showVorbericht()
        {
            switch (seite)
            {
                case -1:
                    {
                        // The fixed general-data and Kapitaldienst sheets set neither
                        // UltimateBericht.energie nor UltimateBericht.seite; only the
                        // Pumpentechnik case and the positive-page branches set the carrier.
                        Berichte.curBericht = "AllgemeineBerechnungsgrunddaten";
                        MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                        dlg.Document = pd;
                        UltimateBericht.curProjekt = curProjekt;
                        Berichte.bericht = UltimateBericht.bericht = "AllgemeineBerechnungsgrunddaten";
                        dlg.ShowDialog();
                        break;
                    }
                case -5:
                    {
                        Berichte.curBericht = "AllgemeineBerechnungsgrunddatenRegenerativ";
                        MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                        dlg.Document = pd;
                        UltimateBericht.curProjekt = curProjekt;
                        Berichte.bericht = UltimateBericht.bericht = "AllgemeineBerechnungsgrunddatenRegenerativ";
                        dlg.ShowDialog();
                        break;
                    }
                case -2:
                    {
                        Berichte.curBericht = "Kapitaldienst";
                        MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                        dlg.Document = pd;
                        UltimateBericht.curProjekt = this.curProjekt;
                        Berichte.bericht = UltimateBericht.bericht = "Kapitaldienst";
                        dlg.ShowDialog();
                        break;
                    }
                // Cases -3 and -4 share the Pumpentechnik sheet and also publish the carrier.
                // Erstellen reaches -4 only after checking that energieträger is not NONE.
                case -3:
                case -4:
                    {
                        Berichte.curBericht = "Pumpentechnik";
                        MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                        dlg.Document = pd;
                        UltimateBericht.curProjekt = this.curProjekt;
                        UltimateBericht.energie = this.energieträger;
                        Berichte.bericht = UltimateBericht.bericht = "Pumpentechnik";
                        dlg.ShowDialog();
                        break;
                    }
            }
            // The mode checks are separate ifs, but mode holds one value, so at most one of them
            // runs. Each also publishes the page to UltimateBericht.seite.
            if (seite > 0 && this.mode == 1)
            {
                Berichte.curBericht = "ZdvK";
                MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                dlg.Document = pd;
                UltimateBericht.curProjekt = this.curProjekt;
                UltimateBericht.energie = this.energieträger;
                UltimateBericht.seite = this.seite;
                Berichte.bericht = UltimateBericht.bericht = "ZdvK";
                dlg.ShowDialog();
            }
            if (seite > 0 && this.mode == 7)
            {
                Berichte.curBericht = "Datenpunktanzahl";
                MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                dlg.Document = pd;
                UltimateBericht.curProjekt = this.curProjekt;
                UltimateBericht.energie = this.energieträger;
                UltimateBericht.seite = this.seite;
                Berichte.bericht = UltimateBericht.bericht = "Datenpunktanzahl";
                dlg.ShowDialog();
            }
            if (seite > 0 && this.mode == 2)
            {
                Berichte.curBericht = "BerechnungsprotokollWEA";
                MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                dlg.Document = pd;
                UltimateBericht.curProjekt = this.curProjekt;
                UltimateBericht.energie = this.energieträger;
                UltimateBericht.seite = this.seite;
                Berichte.bericht = UltimateBericht.bericht = "BerechnungsprotokollWEA";
                dlg.ShowDialog();
            }
            if (seite > 0 && mode == 3)
            {
                Berichte.curBericht = "ZdGGesamt";
                MyPrintDialog dlg = new MyPrintDialog(curProjekt, energieträger, seite);
                dlg.Document = pd;
                UltimateBericht.curProjekt = this.curProjekt;
                UltimateBericht.energie = this.energieträger;
                UltimateBericht.seite = this.seite;
                Berichte.bericht = UltimateBericht.bericht = "ZdGGesamt";
                dlg.ShowDialog();
            }
            if (seite > 0 && mode == 4)
            {
                Berichte.curBericht = "AuswerteblattWEA";
                MyPrintDialog dlg = new MyPrintDialog(this.curProjekt, this.energieträger, seite);
                dlg.Document = pd;
                UltimateBericht.curProjekt = this.curProjekt;
                UltimateBericht.energie = this.energieträger;
                UltimateBericht.seite = this.seite;
                // The fossil flag comes from the Seite column of the mode 4 list. "1, Biomasse"
                // sets it false, and "1, fossil", "2, fossil" and "3, fossil" set it true. The
                // guard at the start of Erstellen ensures a row is selected here.
                UltimateBericht.fossil = !this.listViewSeiten.SelectedItems[0].SubItems[0].Text.Contains("Biomasse");
                Berichte.bericht = UltimateBericht.bericht = "AuswerteblattWEA";
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Turns the selected row into energieträger and seite. Mode 4 reads the page straight from
        /// its configuration text. The list modes parse the carrier from the sheet text, then take
        /// the page from the generator columns or, for mode 2 rows without them, from the row
        /// position. Holz and Fer rows outside modes 5 and 6 open the report early. At the end,
        /// modes 5 and 6 close with OK and all others open the report.
        /// </summary>
        private void buttonErstellen_Click(object sender, System.EventArgs e)
        {
            // Returns when nothing is selected, except in mode 7 with an empty list. There the
            // handler continues without a selection: the name falls back to "", seite to 1, the
            // carrier stays NONE, and showVorbericht prints Datenpunktanzahl for page 1. The Shown
            // handler relies on this path.
            if (this.listViewSeiten.SelectedItems.Count == 0 && (this.listViewSeiten.Items.Count != 0 || this.mode != 7))
            {
                if (this.listViewSeiten.SelectedItems.Count == 0)
                    return;
            }
            if (mode == 4)
            {
                this.seite = this.listViewSeiten.SelectedItems[0].Index + 1;
                // Overwrites the index-based value from the line above: "BWT, BWT" in the
                // configuration column selects sheet 3, another "BWT" sheet 2, anything else sheet
                // 1. The index-based assignment has no effect.
                this.seite = this.listViewSeiten.SelectedItems[0].SubItems[1].Text.Contains("BWT, BWT") ? 3 : this.listViewSeiten.SelectedItems[0].SubItems[1].Text.Contains("BWT") ? 2 : 1;
            }
            // Mode 4 is left out here; its page was already fixed from the configuration text and
            // it goes straight to showVorbericht.
            if (this.mode == 2 || mode == 1 || mode == 3 || mode == 5 || mode == 6 || mode == 7)
            {
                try
                {
                    // Stores the chosen row index on the project so the Load handler can reselect
                    // it next time. With no selection, SelectedIndices[0] throws and the empty
                    // catch leaves the stored value unchanged.
                    this.curProjekt.letzteVariante = this.listViewSeiten.SelectedIndices[0];
                }
                catch (Exception) { }

                this.energieträger = Energie.NONE;
                string name="";
                try
                {
                    // When nothing is selected (mode 7 with an empty list), the access throws and
                    // the catch falls back to an empty name and page 1.
                    name = this.listViewSeiten.SelectedItems[0].SubItems[1].Text;
                }
                catch (System.Exception) {
                    name = "";
                    this.seite = 1;
                }

                // Pumpentechnik rows are only listed in mode 2. Stripping the prefix lets their
                // text parse like a plain carrier row, so "Pumpentechnik Erdgas / Heizöl-EL"
                // becomes "Erdgas / Heizöl-EL".
                bool pumpentechnik = name.Contains("Pumpentechnik");
                name = name.Replace("Pumpentechnik", "").Trim();


                // These prefix tests run in order and later matches overwrite earlier ones.
                // "Erdgas / Heizöl-EL" first matches "Erd" and becomes EG, then the full prefix
                // turns it into KO. Moving the KO test before the "Erd" test would leave such rows
                // as EG.
                if (name.StartsWith("Hei"))
                {
                    this.energieträger = Energie.HEL;
                }
                if (name.StartsWith("Erd"))
                {
                    this.energieträger = Energie.EG;
                }
                if (name.StartsWith("Erdgas / Heizöl-EL"))
                {
                    this.energieträger = Energie.KO;
                }

                // Holz rows become HPe, then HPeHEL if the text also contains "Heizöl" or "EL", or
                // HPeEG if it contains "Erdgas". Contains is case-sensitive, so "Holz-Pellets"
                // alone stays HPe, while "Holz-Pellets, Heizöl-EL" gives HPeHEL. Holz rows set
                // UltimateBericht.fossil false; every other name sets it true.
                if (name.StartsWith("Holz"))
                {
                    UltimateBericht.fossil = false;
                    this.energieträger = Energie.HPe;
                    if (name.Contains("Heizöl") || name.Contains("EL")) { this.energieträger = Energie.HPeHEL; }
                    if (name.Contains("Erdgas")) { this.energieträger = Energie.HPeEG; }

                    if (!pumpentechnik)
                    {
                        // For non-Pumpentechnik Holz rows the page comes from the WE 2 column
                        // (sub-item 3), not WE 1. "BWT" there gives page 2; anything else, or a
                        // missing column, gives page 1. A "Holz-Pellets, Heizöl-EL" row marked K,
                        // BWT gives page 2, and the plain Holz-Pellets row has no generator
                        // columns and gets page 1.
                        string quelle = "";
                        if (this.listViewSeiten.SelectedItems[0].SubItems.Count > 3)
                        {
                            quelle = this.listViewSeiten.SelectedItems[0].SubItems[3].Text;
                        }
                        else
                            quelle = "";

                        if (quelle == "BWT")
                        {
                            this.seite = 2;
                        }
                        else
                        {
                            this.seite = 1;
                        }

                        // Outside modes 5 and 6 the report opens at once, and the return skips the
                        // generator-column and mode 2 index logic below. In modes 5 and 6 that
                        // logic still runs and may replace this page.
                        if (mode != 5 && mode != 6)
                        {
                            showVorbericht();
                            return;
                        }
                    }
                }
                else
                {
                    UltimateBericht.fossil = true;
                }

                // Fer rows get page 1. Outside modes 5 and 6 a plain Fernwärme row opens the
                // report here. A "Pumpentechnik Fernwärme" row falls through to the mode 2 index
                // logic, which turns its page into -4.
                if (name.StartsWith("Fer"))
                {
                    this.energieträger = Energie.FW;
                    this.seite = 1;
                    if (mode != 5 && mode != 6 && !pumpentechnik)
                    {
                        showVorbericht();
                        return;
                    }
                }

                // The BHKW row is only listed in mode 5 and has no generator columns, so page 1
                // stands and the form closes with OK.
                if (name.StartsWith("BHKW"))
                {
                    this.energieträger = Energie.BHKW;
                    this.seite = 1;
                }

                // More than two sub-items means the row carries at least the WE 1 column.
                bool quelle2 = false;
                if (this.listViewSeiten.SelectedItems.Count > 0 && this.listViewSeiten.SelectedItems[0].SubItems.Count > 2)
                {
                    quelle2 = true;
                }

                if (quelle2)
                {
                    string we0 = this.listViewSeiten.SelectedItems[0].SubItems[2].Text;
                    string we1 = "";
                    try
                    {
                        we1 = this.listViewSeiten.SelectedItems[0].SubItems[3].Text;
                    }
                    catch (System.Exception) { we1 = ""; };

                    // The page comes from the first two generator columns. "K" in WE 1 gives 1,
                    // "BWT" in both WE 1 and WE 2 gives 3, and any other combination gives 2. The
                    // Erdgas rows K,K,K / BWT,K,K / BWT,BWT,K therefore give pages 1, 2 and 3. A
                    // missing WE 2 column reads as "" through the catch.
                    if (we0 == "K")
                    {
                        this.seite = 1;
                    }
                    else if (we0 == "BWT" && we1 == "BWT")
                    {
                        this.seite = 3;
                    }
                    else
                    {
                        this.seite = 2;
                    }
                }
                else if (mode == 2)
                {
                    // Index 0 and 1 first map to -1 and -2. The Kapitaldienst text check is needed
                    // because the Load handler can place two general-data rows before
                    // Kapitaldienst. With rows "…, fossil", "…, regenerativ", "Kapitaldienst":
                    // index 0 gives -1, index 1 gives -2 and then -5 through "regen", and index 2
                    // gives -2 with index forced to 1, so the index > 1 step leaves it alone.
                    int index = this.listViewSeiten.SelectedIndices[0];
                    if (index == 0)
                    { this.seite = -1; }
                    if (index == 1)
                    { this.seite = -2; }

                    if (name.Contains("Kapitaldienst"))
                    {
                        this.seite = -2;
                        index = 1;
                    }

                    // "regen" in the text switches either leading row to the regenerative sheet
                    // -5. When only the regenerative row is listed, it sits at index 0.
                    if (index == 0 || index == 1)
                    {
                        if (name.Contains("regen"))
                            this.seite = -5;
                    }

                    // Later rows without generator columns are the Pumpentechnik rows. Their index
                    // is turned into the Pumpentechnik sheet -4 next. That sheet needs a carrier,
                    // so a stripped name that matched none of the prefixes ends in the exception
                    // rather than a report.
                    if (index > 1)
                    { this.seite = index; }

                    if (this.seite == -4 || this.seite >= 0)
                    {
                        this.seite = -4;
                        if (this.energieträger == Energie.NONE)
                        {
                            throw new Exception("Soweit darf es nicht kommen!");
                        }
                    }
                }
            }


            // Setting DialogResult to OK gives a ShowDialog caller that result. The public fields
            // energieträger and seite keep the derived values after the form is disposed. Every
            // other mode, mode 4 included, opens the report here.
            if (mode == 5 || mode == 6)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Dispose();
            }
            else { showVorbericht(); }
        }

        /// <summary>
        /// Wired to the form's Load event by InitializeComponent. It builds the columns and rows
        /// for the current mode. Only modes 1, 2, 3, 5 and 7 get an automatic selection; in modes 4
        /// and 6 the user must pick a row before Erstellen does anything.
        /// </summary>
        private void SubformularBerichteAuswerteblattWEA_Load(object sender, EventArgs e)
        {
            if (mode == 4)
            {
                listViewSeiten.Columns.Add("Seite", 70, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("Auswerteblatt", 200, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("Hinweis", 200, HorizontalAlignment.Left);

                // Fossil rows need the project's fossil flag and at least one of the four fossil
                // carriers not ignored. Row 1 is always added; row 2 only when generator 0 has
                // BWT; row 3 only with at least two generators and BWT on generator 1. With
                // AnzahlWE 3 and both flags set, the texts are "konventionell, konventionell,
                // konventionell", "BWT, konventionell, konventionell" and "BWT, BWT,
                // konventionell", which Erstellen maps to pages 1, 2 and 3.
                if (!curProjekt.HELignore || !curProjekt.EGignore || !curProjekt.KOignore || !curProjekt.FWignore)
                {
                    if (curProjekt.fossil)
                    {
                        ListViewItem lvi = new ListViewItem("1, fossil", 0);
                        string zeile = "";
                        for (int r = 1; r <= curProjekt.AnzahlWE; r++)
                        {
                            if (r == 1)
                            {
                                zeile += "konventionell";
                            }
                            else
                            {
                                zeile += ", konventionell";
                            }
                        }
                        lvi.SubItems.Add(zeile);
                        // The third column only notes whether the project has a BHKW; Erstellen
                        // does not read it.
                        if (curProjekt.BHKW)
                            lvi.SubItems.Add("mit BHKW");
                        else
                            lvi.SubItems.Add("ohne BHKW");
                        listViewSeiten.Items.Add(lvi);
                        lvi = new ListViewItem("2, fossil", 0);
                        if (curProjekt.wärmeerzeuger[0] != null && curProjekt.wärmeerzeuger[0].BWT)
                        {
                            zeile = "BWT";
                            for (int r = 2; r <= curProjekt.AnzahlWE; r++)
                            {
                                zeile += ", konventionell";
                            }
                            lvi.SubItems.Add(zeile);
                            if (curProjekt.BHKW)
                                lvi.SubItems.Add("mit BHKW");
                            else
                                lvi.SubItems.Add("ohne BHKW");
                            listViewSeiten.Items.Add(lvi);
                        }
                        lvi = new ListViewItem("3, fossil", 0);
                        if (curProjekt.AnzahlWE >= 2 && curProjekt.wärmeerzeuger[1] != null && curProjekt.wärmeerzeuger[1].BWT)
                        {
                            zeile = "BWT, BWT";
                            if (curProjekt.AnzahlWE == 3)
                            {
                                zeile += ", konventionell";
                            }
                            lvi.SubItems.Add(zeile);
                            if (curProjekt.BHKW)
                                lvi.SubItems.Add("mit BHKW");
                            else
                                lvi.SubItems.Add("ohne BHKW");
                            listViewSeiten.Items.Add(lvi);
                        }
                    }
                }

                // Passes 1 and 3 add "konventionell"; pass 2 adds ", BWT" only when generator 1
                // has BWTReg. With AnzahlWEReg 3 this gives "konventionell, BWT, konventionell"
                // (page 2 in Erstellen) or, without BWTReg, "konventionell, konventionell" (page
                // 1).
                if (curProjekt.biomasse)
                {
                    {
                        ListViewItem lvi = new ListViewItem("1, Biomasse", 0);
                        string zeile = "";
                        for (int r = 1; r <= curProjekt.AnzahlWEReg; r++)
                        {
                            if (r == 1 || r == 3)
                            {
                                if (zeile.Length > 0)
                                {
                                    zeile += ", ";
                                }
                                zeile += "konventionell";
                            }
                            if (r == 2)
                            {
                                if (curProjekt.wärmeerzeuger[1] != null)
                                {
                                    if (curProjekt.wärmeerzeuger[1].BWTReg)
                                    {
                                        zeile += ", BWT";
                                    }
                                    else
                                    {
                                        zeile = zeile ?? "";
                                    }
                                }
                            }
                        }
                        lvi.SubItems.Add(zeile);
                        if (curProjekt.BHKW)
                            lvi.SubItems.Add("mit BHKW");
                        else
                            lvi.SubItems.Add("ohne BHKW");
                        listViewSeiten.Items.Add(lvi);
                    }
                }
            }

            // Two columns only. The Seite column counts on from the current value of seite (0 on a
            // new form unless the caller set it), so seite ends up equal to that value plus the
            // number of rows added.
            if (mode == 6)
            {
                listViewSeiten.Columns.Add("Seite", 50, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("Blatt", 200, HorizontalAlignment.Left);

                if (!curProjekt.HELignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = "Heizöl-EL";
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                if (!curProjekt.EGignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = "Erdgas";
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                // The KO row also requires getGesamtanlagenleistung() to be at least 1, the same
                // condition the list modes use.
                if (!curProjekt.KOignore && curProjekt.fossil && curProjekt.getGesamtanlagenleistung() >= 1 && curProjekt.AnzahlWE >= 1)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = "Erdgas / Heizöl-EL";
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                // The HPe row is added only when
                // Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) is at least the project's
                // getGesamtanlagenleistung(). The two mixed Holz rows instead need at least two
                // regenerative generators.
                if (!curProjekt.HPeIgnore && curProjekt.biomasse && curProjekt.AnzahlWEReg >= 1 && Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) >= curProjekt.getGesamtanlagenleistung())
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = Projekt.WriteEnergie(Energie.HPe);
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                if (!curProjekt.HPeHELignore && curProjekt.biomasse && curProjekt.anzahlWEReg >= 2)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = Projekt.WriteEnergie(Energie.HPeHEL);
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                if (!curProjekt.HPeEGignore && curProjekt.biomasse && curProjekt.anzahlWEReg >= 2)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = Projekt.WriteEnergie(Energie.HPeEG);
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
                // The Fernwärme text gets " (direkt)" or " (indirekt)" from FWanschlussartDirekt;
                // Erstellen only checks its "Fer" prefix.
                if (!curProjekt.FWignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    seite += 1;
                    ListViewItem lvi = new ListViewItem(seite.ToString(), 0);
                    string zeile = "Fernwärme";
                    if (curProjekt.FWanschlussartDirekt)
                    {
                        zeile += " (direkt)";
                    }
                    else
                    {
                        zeile += " (indirekt)";
                    }
                    lvi.SubItems.Add(zeile);
                    listViewSeiten.Items.Add(lvi);
                }
            }

            // Columns are Seite, Blatt and WE 1 to WE 3. laufnummerVorbericht numbers the rows in
            // order and continues after mode 2's fixed leading rows.
            if (mode == 2 || mode == 1 || mode == 7 || mode == 3 || mode == 5)
            {
                listViewSeiten.Columns.Add("Seite", 50, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("Blatt", 300, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("WE 1", 50, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("WE 2", 50, HorizontalAlignment.Left);
                listViewSeiten.Columns.Add("WE 3", 50, HorizontalAlignment.Left);

                int laufnummerVorbericht = 0;
                // biomasse is true when generator 0 or generator 1 has HPe. With biomass, the
                // fossil general-data row is added only when fossil carriers are in use, followed
                // by the regenerative row; without biomass there is one general-data row.
                // Kapitaldienst always follows, so it sits at index 1 or 2, which is why Erstellen
                // also recognises it by its text.
                if (this.mode == 2)
                {
                    bool biomasse = false;
                    if (curProjekt.wärmeerzeuger[0] != null)
                    {
                        biomasse = curProjekt.wärmeerzeuger[0].HPe;
                    }
                    if (curProjekt.wärmeerzeuger[1] != null)
                        if ((!biomasse) && (curProjekt.wärmeerzeuger[1] != null))
                        {
                            biomasse |= curProjekt.wärmeerzeuger[1].HPe;
                        }
                    if (biomasse)
                    {
                        // && binds tighter than ||, so this reads as (all four fossil carriers
                        // ignored) || !fossil. In that case the regenerative row becomes number 1.
                        if (curProjekt.HELignore && curProjekt.EGignore && curProjekt.KOignore && curProjekt.FWignore || !curProjekt.fossil)
                        {
                            laufnummerVorbericht = 0;
                        }
                        else
                        {
                            ListViewItem lv0 = new ListViewItem("1", 0);
                            string text0 = "Allgemeine Berechnungsgrunddaten, fossil";
                            lv0.SubItems.Add(text0);
                            listViewSeiten.Items.Add(lv0);
                            laufnummerVorbericht = 1;
                        }
                        laufnummerVorbericht += 1;
                        ListViewItem lv4 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text4 = "Allgemeine Berechnungsgrunddaten, regenerativ";
                        lv4.SubItems.Add(text4);
                        listViewSeiten.Items.Add(lv4);
                    }
                    else
                    {
                        ListViewItem lv1 = new ListViewItem("1", 0);
                        string text1 = "Allgemeine Berechnungsgrunddaten";
                        lv1.SubItems.Add(text1);
                        listViewSeiten.Items.Add(lv1);
                        laufnummerVorbericht = 1;
                    }
                    laufnummerVorbericht += 1;
                    ListViewItem lv2 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text2 = "Kapitaldienst";
                    lv2.SubItems.Add(text2);
                    listViewSeiten.Items.Add(lv2);
                }


                // The Heizöl-EL row always gets "K" for every generator, so Erstellen gives it
                // page 1.
                if (!curProjekt.HELignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv5 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text5 = "Heizöl-EL";
                    lv5.SubItems.Add(text5);
                    for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                    {
                        lv5.SubItems.Add("K");
                    }
                    listViewSeiten.Items.Add(lv5);
                }
                // Erdgas gets an all-K row. When generator 0 has BWT, a second row marks WE 1 as
                // BWT. When generator 1 also has BWT, a third row marks WE 1 and WE 2. With
                // AnzahlWE 2 and both flags set, the rows read K,K / BWT,K / BWT,BWT.
                if (!curProjekt.EGignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text3 = "Erdgas";
                    lv3.SubItems.Add(text3);
                    for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                    {
                        lv3.SubItems.Add("K");
                    }
                    listViewSeiten.Items.Add(lv3);
                    if (curProjekt.AnzahlWE > 0 && curProjekt.wärmeerzeuger[0] != null && curProjekt.wärmeerzeuger[0].BWT)
                    {
                        laufnummerVorbericht += 1;
                        lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        text3 = "Erdgas";
                        lv3.SubItems.Add(text3);
                        for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                        {
                            if (laufwe == 0)
                            { lv3.SubItems.Add("BWT"); }
                            else
                            { lv3.SubItems.Add("K"); }
                        }
                        listViewSeiten.Items.Add(lv3);
                        if (curProjekt.wärmeerzeuger[1] != null && curProjekt.wärmeerzeuger[1].BWT)
                        {
                            laufnummerVorbericht += 1;
                            lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                            text3 = "Erdgas";
                            lv3.SubItems.Add(text3);
                            for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                            {
                                if (laufwe <= 1)
                                { lv3.SubItems.Add("BWT"); }
                                else
                                { lv3.SubItems.Add("K"); }
                            }
                            listViewSeiten.Items.Add(lv3);
                        }
                    }
                }
                // Same three-row pattern as Erdgas, additionally requiring
                // getGesamtanlagenleistung() to be at least 1.
                if (!curProjekt.KOignore && curProjekt.fossil && curProjekt.getGesamtanlagenleistung() >= 1 && curProjekt.AnzahlWE >= 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv5 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text5 = "Erdgas / Heizöl-EL";
                    lv5.SubItems.Add(text5);
                    for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                    {
                        lv5.SubItems.Add("K");
                    }
                    listViewSeiten.Items.Add(lv5);
                    if (curProjekt.AnzahlWE > 0 && curProjekt.wärmeerzeuger[0] != null && curProjekt.wärmeerzeuger[0].BWT)
                    {
                        laufnummerVorbericht += 1;
                        lv5 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        text5 = "Erdgas / Heizöl-EL";
                        lv5.SubItems.Add(text5);
                        for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                        {
                            if (laufwe == 0)
                            { lv5.SubItems.Add("BWT"); }
                            else
                            { lv5.SubItems.Add("K"); }
                        }
                        listViewSeiten.Items.Add(lv5);
                        if (curProjekt.wärmeerzeuger[1] != null && curProjekt.wärmeerzeuger[1].BWT)
                        {
                            laufnummerVorbericht += 1;
                            lv5 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                            text5 = "Erdgas / Heizöl-EL";
                            lv5.SubItems.Add(text5);
                            for (int laufwe = 0; laufwe < curProjekt.AnzahlWE; laufwe++)
                            {
                                if (laufwe <= 1)
                                { lv5.SubItems.Add("BWT"); }
                                else
                                { lv5.SubItems.Add("K"); }
                            }
                            listViewSeiten.Items.Add(lv5);
                        }
                    }
                }
                // This row has no generator columns; Erstellen gives it page 1 through its Holz
                // branch.
                if (!curProjekt.HPeIgnore && curProjekt.biomasse && curProjekt.AnzahlWEReg >= 1 && Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) >= curProjekt.getGesamtanlagenleistung())
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv6 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text6 = "Holz-Pellets";
                    lv6.SubItems.Add(text6);
                    listViewSeiten.Items.Add(lv6);
                }

                // Per regenerative generator the marker is "K" for an HPe generator, otherwise
                // "BWT" or "K" from its BWT flag. With generator 0 HPe and generator 1 BWT the row
                // reads K, BWT, and Erstellen takes page 2 from the WE 2 column.
                if (!curProjekt.HPeHELignore && curProjekt.biomasse && curProjekt.AnzahlWEReg > 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv6 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text6 = "Holz-Pellets, Heizöl-EL";
                    lv6.SubItems.Add(text6);
                    for (int laufwe = 0; laufwe < curProjekt.AnzahlWEReg; laufwe++)
                    {
                        if (curProjekt.wärmeerzeuger[laufwe].HPe)
                            lv6.SubItems.Add("K");
                        else
                            lv6.SubItems.Add(curProjekt.wärmeerzeuger[laufwe].BWT ? "BWT" : "K");
                    }
                    listViewSeiten.Items.Add(lv6);
                }
                // First an all-K row. When generator 1 has BWTReg, a second row is added, marked
                // like the Heizöl-EL mix but from the BWTReg flags.
                if (!curProjekt.HPeEGignore && curProjekt.biomasse && curProjekt.AnzahlWEReg > 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv6 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text6 = "Holz-Pellets, Erdgas";
                    lv6.SubItems.Add(text6);
                    for (int laufwe = 0; laufwe < curProjekt.AnzahlWEReg; laufwe++)
                    {
                        lv6.SubItems.Add("K");
                    }
                    listViewSeiten.Items.Add(lv6);
                    if (curProjekt.AnzahlWEReg > 1 && curProjekt.wärmeerzeuger[1].BWTReg)
                    {
                        lv6 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        text6 = "Holz-Pellets, Erdgas";
                        lv6.SubItems.Add(text6);
                        for (int laufwe = 0; laufwe < curProjekt.AnzahlWEReg; laufwe++)
                        {
                            if (curProjekt.wärmeerzeuger[laufwe].HPe)
                                lv6.SubItems.Add("K");
                            else
                                lv6.SubItems.Add(curProjekt.wärmeerzeuger[laufwe].BWTReg ? "BWT" : "K");
                        }
                        listViewSeiten.Items.Add(lv6);
                    }
                }

                if (!curProjekt.FWignore && curProjekt.fossil && curProjekt.AnzahlWE >= 1)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv4 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text4 = "Fernwärme";
                    if (curProjekt.FWanschlussartDirekt)
                    {
                        text4 += " (direkt)";
                    }
                    else
                    {
                        text4 += " (indirekt)";
                    }
                    lv4.SubItems.Add(text4);
                    listViewSeiten.Items.Add(lv4);
                }
                // Pumpentechnik rows appear only in mode 2 and only when
                // getAnzahlKompaktverteiler() is above 0. Their texts start with "Pumpentechnik",
                // which Erstellen strips before parsing the carrier. They carry no generator
                // columns, so their page comes from the row index.
                if (mode == 2 && curProjekt.getAnzahlKompaktverteiler() > 0)
                {

                    if (!curProjekt.HELignore && curProjekt.fossil)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv5 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text5 = "Pumpentechnik Heizöl-EL";
                        lv5.SubItems.Add(text5);
                        listViewSeiten.Items.Add(lv5);
                    }
                    if (!curProjekt.EGignore && curProjekt.fossil)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Erdgas";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                    if (!curProjekt.KOignore && curProjekt.getGesamtanlagenleistung() >= 1 && curProjekt.fossil)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Erdgas / Heizöl-EL";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                    if (!curProjekt.HPeIgnore && curProjekt.biomasse && Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) >= curProjekt.getGesamtanlagenleistung())
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Holz-Pellets";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                    if (!curProjekt.HPeHELignore && curProjekt.biomasse && curProjekt.AnzahlWEReg > 1)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Holz-Pellets, Heizöl-EL";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                    if (!curProjekt.HPeEGignore && curProjekt.biomasse && curProjekt.AnzahlWEReg > 1)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Holz-Pellets, Erdgas";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                    if (!curProjekt.FWignore && curProjekt.fossil)
                    {
                        laufnummerVorbericht += 1;
                        ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                        string text3 = "Pumpentechnik Fernwärme";
                        lv3.SubItems.Add(text3);
                        listViewSeiten.Items.Add(lv3);
                    }
                }
                // Only mode 5 adds a BHKW row, as the last row, when the project has a BHKW.
                if (mode == 5 && curProjekt.BHKW)
                {
                    laufnummerVorbericht += 1;
                    ListViewItem lv3 = new ListViewItem(laufnummerVorbericht.ToString(), 0);
                    string text3 = "BHKW";
                    lv3.SubItems.Add(text3);
                    listViewSeiten.Items.Add(lv3);
                }
                // letzteVariante equal to int.MinValue means no stored choice. A stored index
                // beyond the current row count falls back to the first row. An empty list moves
                // focus to the Zurück button instead.
                if (curProjekt.letzteVariante != int.MinValue && listViewSeiten.Items.Count > curProjekt.letzteVariante)
                {
                    listViewSeiten.Items[curProjekt.letzteVariante].Selected = true;
                }
                else if (listViewSeiten.Items.Count > 0)
                {
                    listViewSeiten.Items[0].Selected = true;
                }
                else
                {
                    buttonCancel.Focus();
                    this.ActiveControl = buttonCancel;
                }
            }
            // The Anzeigen button is hidden in every mode, leaving Erstellen as the action button.
            buttonOk.Visible = false;
        }

        /// <summary>
        /// Help topic per mode: modes 3, 5, 6 and 7 share one topic, and mode 2 and mode 4 each
        /// have their own. Mode 1 opens no topic.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (mode == 7 || mode == 3 || mode == 5 || mode == 6)
            {
                System.Windows.Forms.Help.ShowHelp(this, Stammdaten.getHelpPath(),
                                                        HelpNavigator.Topic, "Ber_VariantenauswahlWEA.htm");
            }
            if (mode == 2)
            {
                System.Windows.Forms.Help.ShowHelp(this, Stammdaten.getHelpPath(),
                                                        HelpNavigator.Topic, "Ber_Variantenauswahl_Berechnungsprotokoll_WEA.htm");
            }
            if (mode == 4)
            {
                System.Windows.Forms.Help.ShowHelp(this, Stammdaten.getHelpPath(),
                                        HelpNavigator.Topic, "Ber_AuswerteblattWEA.htm");
            }
        }

        private void buttonOk_Click(object sender, System.EventArgs e)
        {
        }

        private void buttonCancel_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Shown fires after Load has filled the list. In mode 7 with no rows, Erstellen runs
        /// without user input, printing Datenpunktanzahl for page 1 as traced in its guard, and the
        /// form then closes and is disposed.
        /// </summary>
        private void SubformularBerichteVariantenauswahl_Shown(object sender, EventArgs e)
        {
            if (this.mode == 7 && listViewSeiten.Items.Count == 0)
            {
                buttonErstellen_Click(this, null);
                Close();
                base.Dispose();
            }
        }
    }
}
