using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Vorlage für Inlays mit OK- und Abbrechen-Knopf.
    /// </summary>
    public class InlayDialogVorlage : InlayVorlage
    {
        protected System.Windows.Forms.Button buttonOk;
        protected System.Windows.Forms.Button buttonAbbrechen;

        public InlayDialogVorlage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setzt das Inlay, das beim Schließen dieses Inlays wieder freigegeben wird.
        /// </summary>
        public InlayVorlage ParentInlay
        {
            set { parentInlay = value; }
        }

        /// <summary>
        /// Zahl eines Eingabefeldes; ein leeres Feld gilt als nicht eingegeben (NaN).
        /// </summary>
        protected static double zahl(string text)
        {
            if (text.Trim().Length == 0)
                return Double.NaN;
            return Convert.ToDouble(text);
        }

        /// <summary>
        /// Zeigt wert im Feld box; ohne Wert (NaN) bleibt das Feld, wie es ist.
        /// </summary>
        protected static void anzeige(TextBoxNurKommazahl box, double wert)
        {
            if (!Double.IsNaN(wert))
                box.Text = wert.ToString();
        }

        /// <summary>
        /// Lädt die Werte aller Eingabefelder des Containers c (rekursiv) aus dem Projekt.
        /// </summary>
        protected void loadPool(Projekt pr, Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is TextBoxNurKommazahl)
                    ((TextBoxNurKommazahl)k).load(pr);
                loadPool(pr, k);
            }
        }

        /// <summary>
        /// Speichert die Werte aller Eingabefelder des Containers c (rekursiv) in das Projekt.
        /// </summary>
        protected void savePool(Projekt pr, Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is TextBoxNurKommazahl)
                    ((TextBoxNurKommazahl)k).save(pr);
                savePool(pr, k);
            }
        }

        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonAbbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonOk.Location = new System.Drawing.Point(9, 600);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 28);
            this.buttonOk.TabIndex = 100;
            this.buttonOk.Text = "OK";
            // 
            // buttonAbbrechen
            // 
            this.buttonAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAbbrechen.Location = new System.Drawing.Point(105, 600);
            this.buttonAbbrechen.Name = "buttonAbbrechen";
            this.buttonAbbrechen.Size = new System.Drawing.Size(90, 28);
            this.buttonAbbrechen.TabIndex = 101;
            this.buttonAbbrechen.Text = "Abbrechen";
            this.buttonAbbrechen.Click += new System.EventHandler(this.buttonAbbrechen_Dispose);
            // 
            // InlayDialogVorlage
            // 
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonAbbrechen);
            this.Name = "InlayDialogVorlage";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Abbrechen schließt das Inlay, ohne etwas zu speichern.
        /// </summary>
        private void buttonAbbrechen_Dispose(object sender, EventArgs e)
        {
            if (!IsDisposed)
                Dispose();
        }
    }
}
