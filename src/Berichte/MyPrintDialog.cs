/*
 * Shows a print preview for whichever report Berichte.curBericht names, and reworks the dialog's
 * toolbar on load. The stock print button is replaced by one that first asks for a page range, and
 * an Excel or Word export button is added beside Close. Load handles both a ToolStrip and an older
 * ToolBar, whichever the dialog contains. The chosen page range reaches the report's page handler
 * through the static UltimateBericht.startPage and endPage: DruckerKlick sets them before
 * printing, and Load resets them to 0. The export button calls ExcelAnsicht, which switches the
 * static Berichte.mode while it dispatches on curBericht to the matching export routine.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alterel.Berichte
{
    public class MyPrintDialog : PrintPreviewDialog
    {
        /// <summary>
        /// curProjekt, energie and seite are set once in the constructor and used only as arguments
        /// to the export calls in ExcelAnsicht.
        /// </summary>
        private Alterel.Nongui.Projekt curProjekt;
        private Alterel.Nongui.Energie energie;
        private int seite;
        /// <summary>
        /// Handed to Erläuterungsbericht for every Erläuterungsbericht report; it stays null unless
        /// the caller sets it.
        /// </summary>
        public FormBerichtsaufbereitung formular = null;
        /// <summary>
        /// Only read by the BegründungstexteWH export, where it selects the routine's numeric
        /// argument.
        /// </summary>
        public bool kgZuerst = false;
        /// <summary>
        /// Passed to BerechnungsprotokollWH on export; whether that export button shows at all is
        /// decided in Load by UltimateBericht.hausstation, not by this field.
        /// </summary>
        public Alterel.Nongui.Hausstation hausstation = null;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the image index copied from the toolbar's first button in Load.
        /// </summary>
        private int druckerBild = 0;
        /// <summary>
        /// Hover state for the custom-painted export button; the mouse enter and leave handlers set
        /// it and n_Paint reads it.
        /// </summary>
        private bool drawHover = false;

        public MyPrintDialog(Alterel.Nongui.Projekt cp, Alterel.Nongui.Energie en, int se)
        {
            this.curProjekt = cp;
            this.energie = en;
            this.seite = se;
            // Registers MyPrintDialog_Load, so the toolbar rework happens when the dialog is
            // shown, not in the constructor.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs the export that matches Berichte.curBericht. The report names compared here are all
        /// different, so a name matches at most one check. A report added here must also be added
        /// to both enable lists in MyPrintDialog_Load, or its button stays disabled.
        /// </summary>
        public void ExcelAnsicht(object sender, EventArgs args)
        {
            // Saves the cursor so it can be put back once the export ends.
            Cursor current = this.Cursor;
            this.Cursor = Cursors.WaitCursor;
            // The spreadsheet exports below run with mode "XLS". The mode switches to "DOC" before
            // the Word-type reports and ends at "HTML", so the order of these blocks decides which
            // mode each routine sees.
            Alterel.Berichte.Berichte.mode = "XLS";
            if (Alterel.Berichte.Berichte.curBericht == "Preisfaktoren")
                Alterel.Berichte.Berichte.Preisfaktoren(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "ZdGGesamt")
                Alterel.Berichte.Berichte.ZdG(this.curProjekt, this.energie, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "ZdGWH")
            {
                // ZdGWH takes its page from UltimateBericht.seite rather than this dialog's seite,
                // and copies it into Berichte.seite before exporting.
                Alterel.Berichte.Berichte.seite = UltimateBericht.seite;
                Alterel.Berichte.Berichte.ZdGWH(this.curProjekt, UltimateBericht.seite);
            }
            if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWEA")
                Alterel.Berichte.Berichte.AuswerteblattWEA(this.curProjekt, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddaten")
                Alterel.Berichte.Berichte.BerechnungsprotokollWEA_AllgemeineBerechnungsgrunddaten(this.curProjekt);
            // The Regenerativ variant calls the same routine as the plain one, with the project
            // only.
            if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
                Alterel.Berichte.Berichte.BerechnungsprotokollWEA_AllgemeineBerechnungsgrunddaten(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWEA")
                Alterel.Berichte.Berichte.BerechnungsprotokollWEA(this.curProjekt, this.energie, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "Kapitaldienst")
                Alterel.Berichte.Berichte.BerechnungsprotokollWEA_Kapitaldienst(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "Pumpentechnik")
                Alterel.Berichte.Berichte.BerechnungsprotokollWEA_Pumpentechnik(this.curProjekt, this.energie);
            if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWH")
                Alterel.Berichte.Berichte.AuswerteblattWHGesamt(this.curProjekt, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWH")
                Alterel.Berichte.Berichte.BerechnungsprotokollWH(this.curProjekt, this.hausstation);
            if (Alterel.Berichte.Berichte.curBericht == "TWWMischregelung")
                Alterel.Berichte.Berichte.ZusammenstellungTWW(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattME")
                Alterel.Berichte.Berichte.AuswerteblattGA(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "Datenpunktanzahl")
                Alterel.Berichte.Berichte.Datenpunkte(this.curProjekt, this.energie, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWVN")
                Alterel.Berichte.Berichte.AuswerteblattWVN(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWVN")
                Alterel.Berichte.Berichte.BerechnungsprotokollWVN(this.curProjekt, this.seite);
            if (Alterel.Berichte.Berichte.curBericht == "ZdvK")
                Alterel.Berichte.Berichte.ZdvK(this.curProjekt, this.seite, this.energie);
            if (Alterel.Berichte.Berichte.curBericht == "KostenkontrollblätterBaukosten")
                Alterel.Berichte.Berichte.KostenkontrollblätterBaukosten(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "WH-Übersicht")
                Alterel.Berichte.Berichte.WHÜbersicht(this.curProjekt);
            // The text reports from here on run in "DOC" mode; they are the names in stringList in
            // Load, whose button is labelled Word.
            Alterel.Berichte.Berichte.mode = "DOC";
            if (Alterel.Berichte.Berichte.curBericht == "KostenkontrollblätterZusammenfassung")
                Alterel.Berichte.Berichte.KostenkontrollblätterZusammenfassung(this.curProjekt);
            if (Alterel.Berichte.Berichte.curBericht == "SonstigeBegründungstexte")
                System.Diagnostics.Process.Start(UltimateBericht.Export.file);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtWEA")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtWH")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtWVN")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtGA")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtBHKW")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "ErläuterungsberichtSonstiges")
                Alterel.Berichte.Berichte.Erläuterungsbericht(this.formular);
            if (Alterel.Berichte.Berichte.curBericht == "BegründungstexteWEA")
                Alterel.Berichte.Berichte.Begründungstexte(this.curProjekt, 1, this.energie);
            if (Alterel.Berichte.Berichte.curBericht == "BegründungstexteWH")
                Alterel.Berichte.Berichte.BegründungstexteWH(!this.kgZuerst ? 1 : 0);
            if (Alterel.Berichte.Berichte.curBericht == "BegründungstexteWVN")
                Alterel.Berichte.Berichte.Begründungstexte(this.curProjekt, 3);
            if (Alterel.Berichte.Berichte.curBericht == "BegründungstexteGA")
                Alterel.Berichte.Berichte.Begründungstexte(this.curProjekt, 4);
            if (Alterel.Berichte.Berichte.curBericht == "BegründungstexteSonstiges")
                Alterel.Berichte.Berichte.Begründungstexte(this.curProjekt, 5, this.energie);
            // The two earlier mode assignments run whatever curBericht is, and this last one
            // leaves "HTML" as the mode after every call.
            Alterel.Berichte.Berichte.mode = "HTML";
            this.Cursor = current;
        }

        /// <summary>
        /// Replaces the preview's own print button: it asks for a printer and page range on the
        /// shared Document, publishes the range, then prints. With pages 2 to 4 chosen, startPage
        /// becomes 2 and endPage becomes 4; with any other range both become 0.
        /// </summary>
        public void DruckerKlick(object sender, EventArgs e)
        {
            PrintDialog printDialog1 = new PrintDialog();
            // Binding the dialog to this.Document makes its PrinterSettings the document's own, so
            // the chosen printer and range apply to the print below.
            printDialog1.Document = this.Document;
            printDialog1.AllowSomePages = true;
            DialogResult dialogResult = printDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                if (printDialog1.PrinterSettings.PrintRange == System.Drawing.Printing.PrintRange.SomePages)
                {
                    UltimateBericht.startPage = printDialog1.PrinterSettings.FromPage;
                    UltimateBericht.endPage = printDialog1.PrinterSettings.ToPage;
                }
                else
                    UltimateBericht.startPage = UltimateBericht.endPage = 0;
                // The document's page handler must read startPage/endPage during this call, so
                // they are set beforehand. Mono's preview leaves its own controller on the shared
                // document; a fresh standard one sends the job to the printer.
                this.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
                this.Document.Print();
            }
            // This runs whether or not the user confirmed. Because these are the document's
            // settings, the next print dialog opens on All pages with 1 to 1 instead of the
            // previous range.
            printDialog1.PrinterSettings.PrintRange = System.Drawing.Printing.PrintRange.AllPages;
            printDialog1.PrinterSettings.FromPage = printDialog1.PrinterSettings.ToPage = 1;
        }

        /// <summary>
        /// Only sizes and names the form and hooks Load; the dialog's controls come from
        /// PrintPreviewDialog itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(400, 300);
            this.Name = "MyPrintDialog";
            this.Load += new EventHandler(this.MyPrintDialog_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Reworks the inherited toolbar once the dialog loads, after resetting the shared
        /// document's print controller.
        /// </summary>
        private void MyPrintDialog_Load(object sender, EventArgs e)
        {
            // All report dialogs share one document. Mono's preview keeps a controller that is
            // already a PrintControllerWithStatusDialog, even one an earlier preview left behind,
            // and would draw into that preview; a fresh standard controller makes it wrap its own.
            this.Document.PrintController = new System.Drawing.Printing.StandardPrintController();
            // Reports whose export button is labelled Word instead of Excel; in ExcelAnsicht these
            // are the branches that run in "DOC" mode.
            List<string> stringList = new List<string>()
      {
        "BegründungstexteWEA",
        "BegründungstexteWH",
        "BegründungstexteWVN",
        "BegründungstexteGA",
        "BegründungstexteSonstiges",
        "SonstigeBegründungstexte",
        "KostenkontrollblätterZusammenfassung",
        "ErläuterungsberichtWEA",
        "ErläuterungsberichtWH",
        "ErläuterungsberichtWVN",
        "ErläuterungsberichtBHKW",
        "ErläuterungsberichtGA",
        "ErläuterungsberichtSonstiges"
      };
            ToolBar toolBar1 = (ToolBar)null;
            ToolStrip toolStrip1 = (ToolStrip)null;
            PrintPreviewControl printPreviewControl1 = (PrintPreviewControl)null;
            // Scans only the form's direct children and keeps the last control of each kind; which
            // of ToolBar or ToolStrip turns up depends on the PrintPreviewDialog implementation in
            // use.
            foreach (Control control in this.Controls)
            {
                if (control is ToolBar)
                    toolBar1 = control as ToolBar;
                if (control is ToolStrip)
                    toolStrip1 = control as ToolStrip;
                if (control is PrintPreviewControl)
                    printPreviewControl1 = control as PrintPreviewControl;
            }
            // Zoom 1.0 shows the pages at 100 percent rather than fitted to the window.
            printPreviewControl1.Zoom = 1.0;
            // FindForm returns this dialog, so either branch maximizes the preview window.
            if (toolStrip1 != null)
                toolStrip1.FindForm().WindowState = FormWindowState.Maximized;
            if (toolBar1 != null)
                toolBar1.FindForm().WindowState = FormWindowState.Maximized;
            // Used only in the ToolBar branch below, where it is toolBar1.
            Control control1 = toolBar1 == null ? toolStrip1 : (Control)toolBar1;
            if (toolStrip1 != null)
            {
                ToolStripItem toolStripItem = (ToolStripItem)null;
                // The stock print button is hidden, not removed. Only its image is reused for the
                // replacement inserted at the front, whose click goes to DruckerKlick.
                foreach (ToolStripItem toolStripItem1 in toolStrip1.Items)
                {
                    if (toolStripItem1.Name == "printToolStripButton")
                    {
                        toolStripItem1.Visible = false;
                        toolStripItem = toolStripItem1;
                        break;
                    }
                }
                ToolStripButton toolStripButton = new ToolStripButton(toolStripItem.Image);
                toolStripButton.Click += new EventHandler(this.DruckerKlick);
                toolStrip1.Items.Insert(0, (ToolStripItem)toolStripButton);
                foreach (ToolStripItem toolStripItem1 in toolStrip1.Items)
                {
                    // Close is matched by AccessibleName "Schließen" or by the name
                    // closeToolStripButton. The export button is built once, next to the first
                    // match, and the loop then ends.
                    if (toolStripItem1.AccessibleName == "Schließen" || toolStripItem1.Name == "closeToolStripButton")
                    {
                        // Margin, padding, display style and height are copied from Close so the
                        // new button lines up with it; n_Paint draws its border.
                        ToolStripButton button = (ToolStripButton)toolStripItem1;
                        ToolStripButton toolStripButton1 = new ToolStripButton("Excel");
                        toolStripButton1.Margin = button.Margin;
                        toolStripButton1.Padding = button.Padding;
                        toolStripButton1.DisplayStyle = button.DisplayStyle;
                        toolStripButton1.Paint += new PaintEventHandler(this.n_Paint);
                        toolStripButton1.Height = button.Height;
                        // The button starts disabled, and only reports that ExcelAnsicht can
                        // export switch it on. This list and the one in the ToolBar branch must
                        // match the names handled there.
                        toolStripButton1.Enabled = false;
                        toolStripButton1.Click += new EventHandler(this.ExcelAnsicht);
                        if (Alterel.Berichte.Berichte.curBericht == "Preisfaktoren")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdGGesamt")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdGWH")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWEA")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "WH-Übersicht")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "KostenkontrollblätterBaukosten")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWEA")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Kapitaldienst")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddaten")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Pumpentechnik")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWH")
                            toolStripButton1.Enabled = true;
                        // With no house station in UltimateBericht, the button is hidden outright
                        // rather than left disabled.
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWH")
                        {
                            if (UltimateBericht.hausstation == null)
                                toolStripButton1.Visible = false;
                            else
                                toolStripButton1.Enabled = true;
                        }
                        if (Alterel.Berichte.Berichte.curBericht == "TWWMischregelung")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattME")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Datenpunktanzahl")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWVN")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWVN")
                            toolStripButton1.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdvK")
                            toolStripButton1.Enabled = true;
                        // Word-type reports share the same button but get the label Word.
                        if (stringList.Contains(Alterel.Berichte.Berichte.curBericht))
                        {
                            toolStripButton1.Enabled = true;
                            toolStripButton1.Text = "Word";
                        }
                        button.Width = button.Width + 20;
                        ToolStripSeparator toolStripSeparator = new ToolStripSeparator();
                        toolStripButton1.MouseEnter += new EventHandler(this.n_MouseEnter);
                        toolStripButton1.MouseLeave += new EventHandler(this.n_MouseLeave);
                        // The spacer label goes right after Close and the export button after the
                        // spacer, giving Close, blank, export.
                        toolStrip1.Items.Insert(toolStrip1.Items.IndexOf((ToolStripItem)button) + 1, (ToolStripItem)new ToolStripLabel(" "));
                        toolStrip1.Items.Insert(toolStrip1.Items.IndexOf((ToolStripItem)button) + 2, (ToolStripItem)toolStripButton1);
                        break;
                    }
                }
            }
            // Here the buttons are plain child controls of the ToolBar, placed by coordinates. The
            // export button takes Close's old position and Close is moved right.
            if (toolBar1 != null)
            {
                foreach (Control control2 in control1.Controls)
                {
                    // Close is matched by either text, "Schließen" or "Close".
                    if (control2.Text == "Schließen" || control2.Text == "Close")
                    {
                        Button button1 = (Button)control2;
                        Button button2 = new Button();
                        button2.Text = "Excel";
                        button2.FlatStyle = button1.FlatStyle;
                        button2.AutoSize = true;
                        button2.Left = button1.Left;
                        button2.Top = button1.Top;
                        button2.Height = button1.Height;
                        button2.Enabled = false;
                        button2.Click += new EventHandler(this.ExcelAnsicht);
                        if (Alterel.Berichte.Berichte.curBericht == "Preisfaktoren")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdGGesamt")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdGWH")
                        {
                            button2.Enabled = true;
                            // Unlike the ToolStrip branch, this one also copies
                            // UltimateBericht.seite into Berichte.seite at load time for ZdGWH.
                            Alterel.Berichte.Berichte.seite = UltimateBericht.seite;
                        }
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWEA")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "WH-Übersicht")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "KostenkontrollblätterBaukosten")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWEA")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Kapitaldienst")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddaten")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AllgemeineBerechnungsgrunddatenRegenerativ")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Pumpentechnik")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWH")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWH")
                        {
                            if (UltimateBericht.hausstation == null)
                                button2.Visible = false;
                            else
                                button2.Enabled = true;
                        }
                        if (Alterel.Berichte.Berichte.curBericht == "TWWMischregelung")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattME")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "Datenpunktanzahl")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "AuswerteblattWVN")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "BerechnungsprotokollWVN")
                            button2.Enabled = true;
                        if (Alterel.Berichte.Berichte.curBericht == "ZdvK")
                            button2.Enabled = true;
                        if (stringList.Contains(Alterel.Berichte.Berichte.curBericht))
                        {
                            button2.Enabled = true;
                            button2.Text = "Word";
                        }
                        // Close shifts right by the export button's width plus 4 pixels; for
                        // example, Close at 300 with an export button 75 wide moves to 379, and is
                        // then made 20 wider.
                        button1.Left = button2.Left + button2.Width + 4;
                        button1.Width = button1.Width + 20;
                        toolBar1.Controls.Add((Control)button2);
                        break;
                    }
                }
            }
            // A replacement print button is created even without a ToolBar, so druckerBild always
            // gets a value. With a ToolBar, the new button copies the image of the first button,
            // which is then swapped out.
            ToolBarButton toolBarButton = new ToolBarButton();
            if (toolBar1 != null)
                toolBarButton.ImageIndex = ((ToolBarButton)toolBar1.Buttons[0]).ImageIndex;
            this.druckerBild = toolBarButton.ImageIndex;
            if (toolBar1 != null)
            {
                // The original first button is removed along with anything tied to it; the handler
                // below matches the new button by reference.
                toolBar1.Buttons.RemoveAt(0);
                // Only clicks on the replaced button are routed to the page-range print dialog.
                toolBar1.ButtonClick += new ToolBarButtonClickEventHandler((s, args) => { if (args.Button == toolBarButton) this.DruckerKlick(s, args); });
                toolBar1.Buttons.Insert(0, toolBarButton);
            }
            // Clears any range left by an earlier print, so the preview renders with both bounds
            // at 0.
            UltimateBericht.startPage = UltimateBericht.endPage = 0;
        }

        /// <summary>
        /// Clearing the flag and invalidating makes n_Paint redraw the button without the highlight
        /// lines.
        /// </summary>
        private void n_MouseLeave(object sender, EventArgs e)
        {
            this.drawHover = false;
            ((ToolStripButton)sender).Invalidate();
        }

        /// <summary>
        /// Setting the flag and invalidating makes n_Paint add the highlight on the next repaint.
        /// </summary>
        private void n_MouseEnter(object sender, EventArgs e)
        {
            this.drawHover = true;
            ((ToolStripButton)sender).Invalidate();
        }

        private void n_MouseHover(object sender, EventArgs e)
        {
            this.drawHover = true;
            ((ToolStripButton)sender).Invalidate();
        }

        /// <summary>
        /// Draws a one-pixel ControlDark frame inside the painted area; a 60 by 22 area gets a
        /// rectangle from 0,0 to 59,21. While hovered, it adds ControlLightLight lines along the
        /// top and left edges, ending one pixel short of the frame's far corners. The sizes come
        /// from ClipRectangle, which covers the whole button after Invalidate.
        /// </summary>
        private void n_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromName("ControlDark"));
            e.Graphics.DrawRectangle(pen, new System.Drawing.Rectangle(0, 0, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 1));
            if (!this.drawHover)
                return;
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromName("ControlLightLight")), 0, 0, e.ClipRectangle.Width - 2, 0);
            e.Graphics.DrawLine(new System.Drawing.Pen(System.Drawing.Color.FromName("ControlLightLight")), 0, 0, 0, e.ClipRectangle.Height - 2);
        }
    }
}
