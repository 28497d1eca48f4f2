/*
 * Base dialog for the report forms: a fixed, centred dialog with no taskbar entry. Enter triggers
 * OK, and Escape triggers Abbrechen, which closes it with DialogResult.Cancel; curProjekt holds
 * the project.
 */
using System;
using System.Windows.Forms;

using Alterel.Nongui;

namespace Alterel.Berichte
{
    /// <summary>
    /// Vorlage für die Dialoge der Berichte: OK- und Zurück-Knopf, das aktuelle Projekt.
    /// </summary>
    public class SubformularVorlage : System.Windows.Forms.Form
    {
        public Projekt curProjekt;
        protected System.Windows.Forms.Button buttonOk;
        protected System.Windows.Forms.Button buttonCancel;

        public SubformularVorlage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(96, 28);
            this.buttonOk.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(96, 28);
            this.buttonCancel.Text = "Abbrechen";
            // 
            // SubformularVorlage
            // 
            this.AcceptButton = this.buttonOk;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubformularVorlage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
