using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Legt ein neues Projekt an: fragt die Kopfdaten ab (Baumaßnahme, Projektnummer,
    /// Liegenschaft, Ersteller), die kein anderes Inlay bearbeitet, und öffnet das Projekt
    /// in einem neuen Projektfenster mit dem Titel "(nicht gespeichert)".
    /// </summary>
    public partial class FormProjektAnlegen : Form
    {
        public FormProjektAnlegen()
        {
            InitializeComponent();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            Projekt neu = new Projekt();
            neu.bezeichnung = textBoxBezeichnung.Text;
            neu.projektnummer.land = zahl(textBoxLand.Text);
            neu.projektnummer.bauamt = zahl(textBoxBauamt.Text);
            neu.projektnummer.nummer = zahl(textBoxNummer.Text);
            neu.projektnummer.projekt = textBoxProjekt.Text;
            neu.projektnummer.alternative = zahl(textBoxAlternative.Text);
            neu.liegenschaft.lgknr = textBoxLgknr.Text;
            neu.liegenschaft.bezeichnung = textBoxLiegenschaft.Text;
            neu.liegenschaft.strasse = textBoxStrasse.Text;
            neu.liegenschaft.hausnummer = textBoxHausnummer.Text;
            neu.liegenschaft.plz = textBoxPlz.Text;
            neu.liegenschaft.ort = textBoxOrt.Text;
            neu.ersteller = textBoxErsteller.Text;
            // Das neue Projekt hat noch keine Datei: beim Schließen wird nachgefragt.
            neu.setModified();

            // Das Fenster wird wie in Form1.openNext aufgebaut.
            MdiProjekt fenster = new MdiProjekt();
            fenster.MdiParent = Owner;
            InlayAuswahl inlayAuswahl = new InlayAuswahl();
            inlayAuswahl.Size = fenster.panel1.Size;
            inlayAuswahl.Dock = DockStyle.Bottom;
            fenster.panel1.Controls.Add(inlayAuswahl);
            fenster.projekt = neu;
            fenster.aktualisieren();
            fenster.Text = "(nicht gespeichert)";
            fenster.Show();
            inlayAuswahl.tabControl1.SelectedTab = inlayAuswahl.tabPage3;
            inlayAuswahl.tabControl1.Focus();

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Ganze Zahl aus einem Ziffernfeld; ein leeres Feld gilt als 0.
        /// </summary>
        private static int zahl(string text)
        {
            int wert;
            return int.TryParse(text, out wert) ? wert : 0;
        }
    }
}
