using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Info über DiWärme: Programmname mit Version (wie im Titel des Hauptfensters) und Stammdatenstand.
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
            labelStand.Text = "Stammdatenstand: " + Stammdaten.getStandString();
        }
    }
}
