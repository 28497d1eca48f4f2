using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Alterel.Gui;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Summary for Vorlage
    /// </summary>
    public class InlayVorlage : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Inlay that is asked to repaint when this one is disposed.
        /// </summary>
        protected InlayVorlage parentInlay;

        /// <summary>
        /// Gui-Methode, um ein oder mehrere neue Controls an die Groesse und Position
        /// eines bestehenden Controls anzupassen.
        /// </summary>
        /// <param name="a">Das Control, an dem die anderen Controls sich orientieren sollen.</param>
        /// <param name="b">Ein beliebiges Array mit anzupassenden und zu formatierenden Controls.</param>
        protected void duplicateLayout(Control a, Control[] b)
        {
            foreach (Control c in b)
            {
                c.Top = a.Top;
                c.Left = a.Left;
                c.Width = a.Width;
                c.Height = a.Height;
                // A new Font is built per control, so the copies do not share a's font instance.
                c.Font = new Font(a.Font.FontFamily, a.Font.SizeInPoints, a.Font.Style);
                if (c is Label)
                {
                    c.Text = a.Text;
                    if (a is Label)
                        ((Label)c).AutoSize = ((Label)a).AutoSize;
                }
            }
        }

        #region Eigenschaften

        public Projekt curProjekt;

        /// <summary>Inlay-Titel: Das eigentlich versteckte Windows-Label ist über diese Eigenschaft zugriffbar.</summary>
        public string Titel
        {
            // Write-only; the title goes into the label docked at the top.
            set { labelTitel.Text = value; }
        }

        private bool saveAllowed;

        /// <summary>
        /// Darf gespeichert werden, oder muss erst mit OK beendet werden?
        /// </summary>
        /// <returns></returns>
        [Browsable(true), Category("Verhalten"), Description("Darf gespeichert werden, oder muss erst mit OK beendet werden?"), DefaultValue("false")]
        public bool AllowSave
        {
            get
            {
                return saveAllowed;
            }

            set
            {
                saveAllowed = value;
            }
        }

        #endregion

        #region Gui

        private System.Windows.Forms.Label labelTitel;

        #endregion

        #region Konstruktoren

        public InlayVorlage()
        {
            InitializeComponent();

            away = false;
        }

        /// <summary>
        /// Beim Schließen eines Inlays Rückmeldung an den ausrufenden Aufruf geben
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Repainting the parent inlay runs its Paint handler, which enables it again after it
            // was disabled while this inlay was open.
            if (this.parentInlay != null)
                parentInlay.Invalidate();
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary> 
        /// Erforderliche Designer-Variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTitel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTitel
            // 
            this.labelTitel.BackColor = System.Drawing.SystemColors.Control;
            this.labelTitel.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelTitel.Location = new System.Drawing.Point(6, 0);
            this.labelTitel.Name = "labelTitel";
            this.labelTitel.Size = new System.Drawing.Size(982, 17);
            this.labelTitel.TabIndex = 0;
            // 
            // InlayVorlage
            // 
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.labelTitel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "InlayVorlage";
            this.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.Size = new System.Drawing.Size(994, 636);
            this.Load += new System.EventHandler(this.InlayVorlage_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.InlayVorlage_Paint);
            this.Resize += new System.EventHandler(this.InlayVorlage_Resize);
            this.SizeChanged += new System.EventHandler(this.InlayVorlage_SizeChanged);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set when a sub-inlay opens; the next Paint clears it and enables the control again.
        /// </summary>
        protected bool away;

        private void InlayVorlage_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (away)
                away = false;

            // Any repaint with the flag cleared enables the control again, so disabling without
            // setting away lasts only until the next paint.
            if (!away && !Enabled)
                Enabled = true;
        }
        
        #endregion

        private void InlayVorlage_Resize(object sender, System.EventArgs e)
        {
            System.Console.WriteLine("Resize: " + Size.ToString());
        }

        private void InlayVorlage_SizeChanged(object sender, System.EventArgs e)
        {
            System.Console.WriteLine("SizeChanged: " + Size.ToString());
        }

        private void InlayVorlage_Load(object sender, System.EventArgs e)
        {

        }
    }
}
