/*
 * Main window of a multi-document application that hosts each loaded project in its own child
 * window. Main stores the command-line arguments before the form is built; the constructor loads
 * an embedded logo that is drawn centred behind the child windows, sets the title and prepares the
 * print document. On load the form starts the autosave timer, shows the master-data status, checks
 * that the text-block data can be read, and then opens each argument file through openNext.
 * openNext checks the file, loads the project, repairs its distributor back references and builds
 * an MdiProjekt window around it. The last folder and the autosave interval live in the HKCU
 * Software\AlteRel registry key, and the ensure methods create the key and default values before
 * any get or set.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Deployment.Application;
using Alterel.Nongui;
using Alterel.Berichte;


namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public class Form1 : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuDateiNei;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuHilfeInfo;

        private System.Windows.Forms.StatusBar statusBar;
        private System.Windows.Forms.MenuItem menuDateiÖffnen;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.HelpProvider helpProvider1;
        private System.Windows.Forms.MenuItem menuDateiBeenden;
        private System.Windows.Forms.MenuItem menuDateiSpeichern;
        private System.Windows.Forms.MenuItem menuDateiSpeichernUnter;
        private System.Windows.Forms.MenuItem menuItem5;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem menuItem9;
        private System.Windows.Forms.MenuItem menuItemPageSetup;

        private System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// Receives the page-setup margins and is replaced, together with its report handlers, by
        /// resetDocument.
        /// </summary>
        public System.Drawing.Printing.PrintDocument printDoc;
        private MenuItem menuItem8;
        private MenuItem menuItem10;
        private MenuItem menuItemStammdaten;
        private MenuItem menuItemAnordnen;
        /// <summary>
        /// One-shot timer (AutoReset false) whose Elapsed runs on the form's UI thread through
        /// SynchronizingObject; it is re-armed after each autosave run.
        /// </summary>
        private System.Timers.Timer timerAutosave;
        private MenuItem menuItem11;
        private PageSettings pageSettings;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Set by Main before the form exists and read once in Form1_Load.
        /// </summary>
        private static string[] filenames;
        public void setHourglass(bool ein)
        {
            if (ein) Cursor = Cursors.WaitCursor;
            else Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs three checks in order (folder exists, file exists, file can be opened exclusively)
        /// before loading; each failure shows a message and returns without opening a window.
        /// </summary>
        public void openNext(String filename)
        {
            // The previous cursor is kept so that every return path, including a failed load,
            // restores it.
            Cursor CursorAlt = Cursor;
            Cursor = Cursors.WaitCursor;
            FileInfo fileinfo = new FileInfo(filename);
            if (!Directory.Exists(fileinfo.DirectoryName))
            {
                System.Windows.Forms.MessageBox.Show(this, "Das Verzeichnis ist nicht vorhanden. Das Projekt kann deshalb nicht geladen werden.", "AlteRel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = CursorAlt;
                return;
            }
            // Testen, ob die datei vorhanden ist
            if (!System.IO.File.Exists(filename))
            {
                System.Windows.Forms.MessageBox.Show(this, "Die Datei ist nicht vorhanden. Das Projekt kann deshalb nicht geladen werden.", "AlteRel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = CursorAlt;
                return;
            }
            // Testen, ob die Datei geöffnet werden kann
            try
            {
                // FileShare.None fails if another process holds the file open. Any other open
                // error, such as missing write access, lands in the same catch and gets the same
                // "in use" message. The stream is closed at once so that Projekt.load can open the
                // file itself.
                System.IO.FileStream fs = new System.IO.FileStream(filename, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                fs.Close();
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show(this, "Das Projekt wird zur Zeit bearbeitet und kann deshalb nicht geladen werden.", "AlteRel", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Cursor = CursorAlt;
                return;
            }

            // On a null result no window is created and only the cursor is restored.
            Alterel.Nongui.Projekt neu = Alterel.Nongui.Projekt.load(filename);

            if (neu != null)
            {
                MdiProjekt Fenster = new MdiProjekt();
                Fenster.MdiParent = this;
                // Requires at least three compact distributors with five strands each. A missing
                // distributor is replaced by a new one, and every distributor and strand has its
                // pr reference set to this loaded project.
                for (int i = 0; i < 3; i++)
                {
                    if (neu.kompaktverteiler[i] == null)
                    {
                        neu.kompaktverteiler[i] = new Kompaktverteiler(neu);
                    }
                    neu.kompaktverteiler[i].pr = neu;
                    for (int j = 0; j < 5; j++)
                    {
                        neu.kompaktverteiler[i].verteilerstränge[j].pr = neu;
                    }
                }
                // The selection inlay fills panel1 at the bottom; it is added before the window is
                // shown, so the tab selection after Show applies to a live control.
                InlayAuswahl inlayAuswahl = new InlayAuswahl();
                inlayAuswahl.Size = Fenster.panel1.Size;
                inlayAuswahl.Dock = DockStyle.Bottom;
                Fenster.panel1.Controls.Add(inlayAuswahl);
                Fenster.projekt = neu;
                // Defaults and the file name are set before aktualisieren, so the refresh reads
                // the completed project.
                Fenster.projekt.standardwerteErgänzen();
                Fenster.projekt.filename = filename;
                Fenster.aktualisieren();
                Fenster.Text = filename;
                Fenster.Show();
                inlayAuswahl.tabControl1.SelectedTab = inlayAuswahl.tabPage3;
                inlayAuswahl.tabControl1.Focus();
            }
            Cursor = CursorAlt;
        }
        /// <summary>
        /// Creates a fresh PrintDocument whose events go to the static UltimateBericht handlers.
        /// Margins set earlier through page setup belong to the old object and do not carry over.
        /// </summary>
        public void resetDocument()
        {
            printDoc = new PrintDocument();
            printDoc.BeginPrint += new PrintEventHandler(UltimateBericht.printDoc_BeginPrint);
            printDoc.PrintPage += new PrintPageEventHandler(UltimateBericht.printDoc_PrintPage);
        }
        public Form1()
        {
            _instance = this;
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The resource name must match the embedded file exactly; if it does not match, the
            // stream is null and Image.FromStream throws.
            System.IO.Stream resourceStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("Anwendung.logo.png");
            logo = System.Drawing.Image.FromStream(resourceStream);
            // The MdiClient only exists once InitializeComponent has set IsMdiContainer, so this
            // loop must follow that call.
            foreach (Control c in Controls)
            {
                if (c is MdiClient)
                {
                    c.Paint += PaintClientBG;
                    c.SizeChanged += SizeClientBG;
                }
            }

            if (ApplicationDeployment.IsNetworkDeployed)
            {
                string Version = ApplicationDeployment.CurrentDeployment.CurrentVersion.Revision.ToString();
                Text = "DiWärme Test "+Version;
            }

            else
            {
                string Version = System.Windows.Forms.Application.ProductVersion.ToString();
                while (Version.EndsWith(".0")) Version = Version.Substring(0,Version.Length-2);
                Version = "2";
                Text = "DiWärme " + Version;
            }
            // Replaces the printDoc created in InitializeComponent, so printing uses the report
            // handlers.
            resetDocument();
            printDocument = new PrintDocument();
            pageSettings = new PageSettings();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuDateiNei = new System.Windows.Forms.MenuItem();
            this.menuDateiÖffnen = new System.Windows.Forms.MenuItem();
            this.menuDateiSpeichern = new System.Windows.Forms.MenuItem();
            this.menuDateiSpeichernUnter = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItemPageSetup = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuDateiBeenden = new System.Windows.Forms.MenuItem();
            this.menuItem10 = new System.Windows.Forms.MenuItem();
            this.menuItemStammdaten = new System.Windows.Forms.MenuItem();
            this.menuItem11 = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemAnordnen = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItem8 = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.menuHilfeInfo = new System.Windows.Forms.MenuItem();
            this.statusBar = new System.Windows.Forms.StatusBar();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.timerAutosave = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.timerAutosave)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem10,
            this.menuItem4,
            this.menuItem2});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuDateiNei,
            this.menuDateiÖffnen,
            this.menuDateiSpeichern,
            this.menuDateiSpeichernUnter,
            this.menuItem3,
            this.menuItem9,
            this.menuItemPageSetup,
            this.menuItem6,
            this.menuDateiBeenden});
            this.menuItem1.Text = "&Datei";
            this.menuItem1.Popup += new System.EventHandler(this.menuItem1_Popup);
            // 
            // menuDateiNei
            // 
            this.menuDateiNei.Index = 0;
            this.menuDateiNei.Text = "&Neu...";
            this.menuDateiNei.Click += new System.EventHandler(this.menuDateiNeu_Click);
            // 
            // menuDateiÖffnen
            // 
            this.menuDateiÖffnen.Index = 1;
            this.menuDateiÖffnen.Text = "Öffnen...";
            this.menuDateiÖffnen.Click += new System.EventHandler(this.menuDateiÖffnen_Click);
            // 
            // menuDateiSpeichern
            // 
            this.menuDateiSpeichern.Index = 2;
            this.menuDateiSpeichern.Text = "Speichern";
            this.menuDateiSpeichern.Click += new System.EventHandler(this.menuDateiSpeichern_Click);
            // 
            // menuDateiSpeichernUnter
            // 
            this.menuDateiSpeichernUnter.Index = 3;
            this.menuDateiSpeichernUnter.Text = "Speichern unter...";
            this.menuDateiSpeichernUnter.Click += new System.EventHandler(this.menuDateiSpeichernUnter_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 4;
            this.menuItem3.Text = "&Schließen";
            this.menuItem3.Click += new System.EventHandler(this.menuDateiSchließen_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Index = 5;
            this.menuItem9.Text = "-";
            // 
            // menuItemPageSetup
            // 
            this.menuItemPageSetup.Index = 6;
            this.menuItemPageSetup.Text = "Seite einrichten...";
            this.menuItemPageSetup.Click += new System.EventHandler(this.menuItemPageSetup_Click);
            // 
            // menuItem6
            // 
            this.menuItem6.Index = 7;
            this.menuItem6.Text = "-";
            // 
            // menuDateiBeenden
            // 
            this.menuDateiBeenden.Index = 8;
            this.menuDateiBeenden.Text = "&Beenden";
            this.menuDateiBeenden.Click += new System.EventHandler(this.menuDateiBeenden_Click);
            // 
            // menuItem10
            // 
            this.menuItem10.Index = 1;
            this.menuItem10.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemStammdaten,
            this.menuItem11});
            this.menuItem10.Text = "Extras";
            // 
            // menuItemStammdaten
            // 
            this.menuItemStammdaten.Index = 0;
            this.menuItemStammdaten.Text = "Stammdatenkontrolle...";
            this.menuItemStammdaten.Click += new System.EventHandler(this.menuItemStammdaten_Click);
            // 
            // menuItem11
            // 
            this.menuItem11.Index = 1;
            this.menuItem11.Text = "Optionen...";
            this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 2;
            this.menuItem4.MdiList = true;
            this.menuItem4.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemAnordnen});
            this.menuItem4.Text = "&Fenster";
            this.menuItem4.Popup += new System.EventHandler(this.menuItemAnordnen_Popup);
            // 
            // menuItemAnordnen
            // 
            this.menuItemAnordnen.Index = 0;
            this.menuItemAnordnen.Text = "Anordnen";
            this.menuItemAnordnen.Popup += new System.EventHandler(this.menuItemAnordnen_Popup);
            this.menuItemAnordnen.Click += new System.EventHandler(this.menuItemAnordnen_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem5,
            this.menuItem8,
            this.menuItem7,
            this.menuHilfeInfo});
            this.menuItem2.Text = "&Hilfe";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = "Inhalt";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click);
            // 
            // menuItem8
            // 
            this.menuItem8.Index = 1;
            this.menuItem8.Text = "Index";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            this.menuItem7.Text = "-";
            // 
            // menuHilfeInfo
            // 
            this.menuHilfeInfo.Index = 3;
            this.menuHilfeInfo.Text = "Info über DiWärme 2.1 ...";
            this.menuHilfeInfo.Click += new System.EventHandler(this.menuHilfeInfo_Click);
            // 
            // statusBar
            // 
            this.statusBar.Location = new System.Drawing.Point(0, 294);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(614, 27);
            this.statusBar.TabIndex = 1;
            this.statusBar.Text = "statusBar1";
            this.statusBar.Visible = false;
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "alterel.chm";
            // 
            // timerAutosave
            // 
            this.timerAutosave.AutoReset = false;
            this.timerAutosave.SynchronizingObject = this;
            this.timerAutosave.Elapsed += new System.Timers.ElapsedEventHandler(this.timerAutosave_Elapsed);
            // 
            // Form1
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(614, 321);
            this.Controls.Add(this.statusBar);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "DiWärme 1.5 Entwicklung";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MenuStart += new System.EventHandler(this.Form1_MenuStart);
            ((System.ComponentModel.ISupportInitialize)(this.timerAutosave)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Must run before any window is created. Application.Run then blocks until this main
            // form closes.
            Application.SetCompatibleTextRenderingDefault(false);
            filenames = args;
            Application.Run(new Form1());
        }

        /// <summary>
        /// Opens the project-creation dialog modally; any project it creates comes from
        /// FormProjektAnlegen.
        /// </summary>
        private void menuDateiNeu_Click(object sender, System.EventArgs e)
        {
            FormProjektAnlegen pa = new FormProjektAnlegen();
            pa.ShowDialog(this);
        }

        /// <summary>
        /// Loaded once in the constructor and drawn again on every paint of the MDI client area.
        /// </summary>
        private System.Drawing.Image logo;

        private void menuHilfeInfo_Click(object sender, System.EventArgs e)
        {
            FormAbout fa = new FormAbout();
            fa.ShowDialog(this);
        }

        /// <summary>
        /// The sign of the stored value acts as a switch: a positive value enables the timer, and a
        /// value of zero or less disables it while keeping the magnitude. For example, the default
        /// -5 gives a disabled timer with an interval of 5 × 60 000 = 300 000 ms.
        /// </summary>
        public void restartAutosaveTimer()
        {
            int minuten = getAutosaveValue();
            timerAutosave.Enabled = (minuten > 0);
            timerAutosave.Interval = Math.Abs(minuten) * 1000 * 60;
        }

        /// <summary>
        /// ensureAutosaveValue guarantees the key exists, so OpenSubKey returns a writable key.
        /// Registry key names are case-insensitive, so "Alterel" opens the same key as "AlteRel".
        /// </summary>
        public void setAutosaveValue(int v)
        {
            ensureAutosaveValue();
            Microsoft.Win32.Registry.CurrentUser
                .OpenSubKey("Software\\Alterel", true)
                .SetValue("AutoSaveMinutes", v);
        }

        /// <summary>
        /// The int.MinValue fallback should not occur, because the ensure call always writes a
        /// value first. The cast requires a DWORD value.
        /// </summary>
        public int getAutosaveValue()
        {
            ensureAutosaveValue();
            return (int)Microsoft.Win32.Registry.CurrentUser
                .OpenSubKey("Software\\Alterel")
                .GetValue("AutoSaveMinutes", int.MinValue);
        }

        /// <summary>
        /// Loops until HKCU\Software\AlteRel can be opened for writing, creating it on the first
        /// pass if it is missing. A missing or empty LastPath becomes C:\.
        /// </summary>
        public void ensureLastPath()
        {
            Microsoft.Win32.RegistryKey sk;
            while(true)
            {
                Microsoft.Win32.RegistryKey subkey =
                    Microsoft.Win32.Registry.CurrentUser
                    .OpenSubKey("Software", true);
                sk = subkey.OpenSubKey("AlteRel", true);
                if(sk!=null) break;
                subkey.CreateSubKey("AlteRel");
            }

            if( (string)sk.GetValue("LastPath", "")=="")
                sk.SetValue("LastPath", "C:\\");
        }

        public string getLastPath()
        {
            ensureLastPath();
            return (string)Microsoft.Win32.Registry.CurrentUser
                .OpenSubKey("Software\\Alterel")
                .GetValue("LastPath", "");
        }

        public void setLastPath(string v)
        {
            ensureLastPath();
            Microsoft.Win32.Registry.CurrentUser
                .OpenSubKey("Software\\Alterel", true)
                .SetValue("LastPath",v);
        }

        /// <summary>
        /// Creates the key the same way as ensureLastPath. A missing AutoSaveMinutes becomes -5,
        /// which means autosave is off with 5 minutes remembered.
        /// </summary>
        public void ensureAutosaveValue()
        {
            Microsoft.Win32.RegistryKey sk;
            while(true)
            {
                Microsoft.Win32.RegistryKey subkey =
                    Microsoft.Win32.Registry.CurrentUser
                    .OpenSubKey("Software", true);
                sk = subkey.OpenSubKey("AlteRel", true);
                if(sk!=null) break;
                subkey.CreateSubKey("AlteRel");
            }

            if( (int)sk.GetValue("AutoSaveMinutes", int.MinValue)==int.MinValue)
                sk.SetValue("AutoSaveMinutes", -5);
        }

        /// <summary>
        /// The timer starts first. Then the status-bar panel is built from the master-data version,
        /// and a failure to load the master data or the local configuration shows a message and
        /// calls Application.Exit.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            restartAutosaveTimer();
            try
            {
                StatusBarPanel panel = new StatusBarPanel();
                panel.BorderStyle = System.Windows.Forms.StatusBarPanelBorderStyle.Sunken;
                panel.Text = "Stammdatenstand: " + Stammdaten.getStandString();
                panel.AutoSize = StatusBarPanelAutoSize.Contents;
                statusBar.ShowPanels = true;
                statusBar.Panels.Add(panel);
                statusBar.Visible = true;
            }
            catch (StammdatenException ex)
            {
                System.Windows.Forms.MessageBox.Show("Die Stammdatendatei konnte nicht geladen werden.\n Das Programm wird beendet.\n\n" + ex.ToString(), "Initialisierungsfehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }
            catch (LokaleKonfigurationException lokalExc)
            {
                System.Windows.Forms.MessageBox.Show("Die lokale Konfigurationsdatei konnte nicht geladen werden.\n Das Programm wird beendet.\n\n" + lokalExc.ToString(), "Initialisierungsfehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }
            try
            {
                // The returned text is discarded; the lookup only checks that the text-block data
                // can be read.
                Stammdaten.getTextbaustein(Energie.HEL, "WEA", "100_");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Die Textbausteindatei konnte nicht geladen werden.\n Das Programm wird beendet.\n\n" + ex.ToString(), "Initialisierungsfehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Application.Exit();
            }

            // Each command-line file gets its own window; openNext reports problems per file, so
            // one bad argument does not stop the rest.
            if (filenames != null)
            {
                foreach (String filename in filenames)
                {
                    openNext(filename);
                }
            }
        }

        private void menuDateiÖffnen_Click(object sender, System.EventArgs e)
        {
            // FilterIndex is 1-based, so the project filter is preselected. The dialog opens in
            // the last remembered folder.
            OpenFileDialog want = new OpenFileDialog();
            want.Filter = "DiWärme-Projekte (*.diwaerme)|*.diwaerme|AlteRel-Projekte (*.alterel)|*.alterel|Alle Dateien (*.*)|*.*";
            want.FilterIndex = 1;
            want.RestoreDirectory = true;
            want.InitialDirectory = getLastPath();

            if (want.ShowDialog() == DialogResult.OK)
            {
                openNext(want.FileName);
                // The folder of the chosen file is remembered even if openNext refused the file.
                // For example, C:\Proj\a.diwaerme stores C:\Proj.
                string str = (string)want.FileName.Clone();
                str = str.Substring(0, str.LastIndexOf(Path.DirectorySeparatorChar));
                setLastPath(str);
            }
        }

        /// <summary>
        /// With no active child, Close throws a NullReferenceException, which is caught and shown
        /// as a message.
        /// </summary>
        private void menuDateiSchließen_Click(object sender, System.EventArgs e)
        {
            try
            {
                ActiveMdiChild.Close();
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void menuDateiBeenden_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// save receives the last folder and returns the saved path, or an empty string; in that
        /// case the folder and title stay unchanged. The cast requires every MDI child to be an
        /// MdiProjekt.
        /// </summary>
        private void menuDateiSpeichern_Click(object sender, System.EventArgs e)
        {
            if (ActiveMdiChild == null) return;

            string x = ((MdiProjekt)ActiveMdiChild).projekt.save(getLastPath());
            if (x != "")
            {
                string str = x;
                str = str.Substring(0, str.LastIndexOf(Path.DirectorySeparatorChar));
                setLastPath(str);
                ActiveMdiChild.Text = x;
            }
        }

        /// <summary>
        /// Same flow as Speichern, using saveAs; the window title becomes the new path.
        /// </summary>
        private void menuDateiSpeichernUnter_Click(object sender, System.EventArgs e)
        {
            if (ActiveMdiChild == null) return;
            string x = ((MdiProjekt)ActiveMdiChild).projekt.saveAs(getLastPath());
            if (x != "")
            {
                string str = x;
                str = str.Substring(0, str.LastIndexOf(Path.DirectorySeparatorChar));
                setLastPath(str);
                ActiveMdiChild.Text = x;
            }
        }

        /// <summary>
        /// Hides Save, Save As and Close while no project window is active and shows them again
        /// once one is.
        /// </summary>
        private void menuItem1_Popup(object sender, System.EventArgs e)
        {
            if (ActiveMdiChild == null)
            {
                menuDateiSpeichern.Visible = false;
                menuDateiSpeichernUnter.Visible = false;
                menuItem3.Visible = false;
                return;
            }
            menuDateiSpeichern.Visible = true;
            menuDateiSpeichernUnter.Visible = true;
            menuItem3.Visible = true;
        }
        private static Form1 _instance;
        
        /// <summary>
        /// Enables saving from the AllowSave flag of the first InlayVorlage placed directly on the
        /// child. Inside a Panel, the last InlayVorlage found wins and the search goes on. With no
        /// inlay, both items are disabled; with no active child, they keep their previous state.
        /// </summary>
        private void Form1_MenuStart(object sender, System.EventArgs e)
        {
            if (ActiveMdiChild != null)
            {
                bool canSave = false;
                foreach (Control c in ((MdiProjekt)ActiveMdiChild).Controls)
                {
                    if (c is InlayVorlage)
                    {
                        canSave = ((InlayVorlage)c).AllowSave;
                        break;
                    }
                    else if (c is System.Windows.Forms.Panel)
                    {
                        foreach (Control c2 in c.Controls)
                        {
                            if (c2 is InlayVorlage)
                            {
                                canSave = ((InlayVorlage)c2).AllowSave;
                            }
                        }
                    }
                }
                if (canSave)
                {
                    menuDateiSpeichern.Enabled = true;
                    menuDateiSpeichernUnter.Enabled = true;
                }
                else
                {
                    menuDateiSpeichern.Enabled = false;
                    menuDateiSpeichernUnter.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The help file path comes from the master data, not from helpProvider1's namespace.
        /// </summary>
        private void menuItem5_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.TableOfContents);
        }

        private void menuItem8_Click(object sender, System.EventArgs e)
        {
            Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Index);
        }

        private void menuItemPageSetup_Click(object sender, System.EventArgs e)
        {
            PageSetupDialog pageSetupDialog = new PageSetupDialog();
            // The dialog edits the margins of printDoc itself, so chosen margins stay and Cancel
            // leaves them as they were. Shown in millimetres, they are converted to and from
            // 1/100 inch by the dialog (EnableMetric; Mono's dialog always converts).
            pageSetupDialog.EnableMetric = true;

            pageSetupDialog.Document = printDoc;
            pageSetupDialog.ShowDialog(this);
        }

        private void menuItemStammdaten_Click(object sender, EventArgs e)
        {
            Kontrolle kontrolle = new Kontrolle();
            kontrolle.ShowDialog(this);
        }

        /// <summary>
        /// Cascading is offered only when at least two child windows exist.
        /// </summary>
        private void menuItemAnordnen_Popup(object sender, EventArgs e)
        {
            menuItemAnordnen.Enabled = MdiChildren.Length>1;
        }

        /// <summary>
        /// Cascades the windows around the centre, shifting each one by the caption height plus the
        /// height above the first window's panel1. Example: client 1200×800, three children of
        /// 600×400, caption 20, panel1.Top 100. Top is 400 − 2×120 − 200, clamped to 0; left is 600
        /// − 2×20 − 300 = 260. The windows land at (0,260), (120,280) and (240,300).
        /// </summary>
        private void menuItemAnordnen_Click(object sender, EventArgs e)
        {
            int top = ClientSize.Height /2;
            int left = ClientSize.Width /2;
            int height = ((MdiProjekt)MdiChildren[0]).panel1.Top;
            top-=(MdiChildren.Length +1) /2* (SystemInformation.CaptionHeight + height);
            left-=(MdiChildren.Length +1) /2* (SystemInformation.CaptionHeight );
            // The first window is restored before its Height and Width are read, so the centring
            // uses its normal size.
            MdiChildren[0].WindowState = FormWindowState.Normal;
            top-= MdiChildren[0].Height / 2;
            left -= MdiChildren[0].Width / 2;
            if (top < 0) top = 0;
            if (left < 0) left = 0;
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                MdiChildren[i].WindowState = FormWindowState.Normal;
                MdiChildren[i].Top = top + i * (SystemInformation.CaptionHeight) + i * height;
                MdiChildren[i].Left = left +  i * (SystemInformation.CaptionHeight);
                MdiChildren[i].BringToFront();
            }
        }

        /// <summary>
        /// Saves every project window whose title is not "(nicht gespeichert)". The returned path
        /// is ignored here, so the titles and the last folder stay as they are. The timer is then
        /// re-armed from the current registry value.
        /// </summary>
        private void timerAutosave_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            for (int i = 0; i < MdiChildren.Length; i++)
            {
                if (((MdiProjekt)MdiChildren[i]).Text != "(nicht gespeichert)")
                    ((MdiProjekt)MdiChildren[i]).projekt.save(getLastPath());
            }
            restartAutosaveTimer();
        }

        private void menuItem11_Click(object sender, EventArgs e)
        {
            FormOptionen Opt = new FormOptionen();
            Opt.ShowDialog(this);
        }
        /// <summary>
        /// Repaints the whole client area so the logo is re-centred after a resize.
        /// </summary>
        protected void SizeClientBG(object sender, System.EventArgs e)
        {
            ((System.Windows.Forms.MdiClient)sender).Invalidate();
        }
        /// <summary>
        /// Centres the logo on the form's client rectangle using integer halves. For example, a
        /// width of 1000 and a logo width of 200 place it at x = 400.
        /// </summary>
        protected void PaintClientBG(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            MdiClient mdi = (MdiClient)sender;

            int MiddleX = this.ClientRectangle.Width / 2;
            int MiddleY = this.ClientRectangle.Height / 2;


            e.Graphics.DrawImage(logo, (int)(MiddleX - logo.Width / 2), (int)(MiddleY - logo.Height / 2), logo.Width, logo.Height);
        }

        private void splitContainer1_Panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
