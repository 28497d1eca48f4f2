using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Info über DiWärme: Programmname, Version und Stammdatenstand.
    /// </summary>
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        private void FormAbout_Load(object sender, EventArgs e)
        {
            // Der Titel des Hauptfensters trägt Name und Version, wie Form1 sie ermittelt.
            if (Owner != null)
                labelProgramm.Text = Owner.Text;
            labelVersion.Text = "Version " + Application.ProductVersion;
            labelStand.Text = "Stammdatenstand: " + Stammdaten.getStandString();
        }
    }
}
