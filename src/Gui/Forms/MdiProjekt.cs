using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Projektfenster (MDI-Kind von Form1): oben die Kopfdaten des Projekts, darunter panel1,
    /// in dem die Inlays (zuerst InlayAuswahl) angedockt werden.
    /// </summary>
    public partial class MdiProjekt : Form
    {
        /// <summary>
        /// Das Projekt dieses Fensters.
        /// </summary>
        public Projekt projekt;

        public MdiProjekt()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zeigt die Kopfdaten des Projekts (Baumaßnahme, Projektnummer, Liegenschaft, Ersteller).
        /// </summary>
        public void aktualisieren()
        {
            if (projekt == null)
                return;
            labelBezeichnung.Text = "Baumaßnahme: " + projekt.bezeichnung;
            labelProjektnummer.Text = "Projektnummer: " + projekt.projektnummer.Komplett;
            labelLiegenschaft.Text = "Liegenschaft: " + projekt.liegenschaft.bezeichnung;
            labelErsteller.Text = "Ersteller: " + projekt.ersteller;
        }

        /// <summary>
        /// Fragt bei ungespeicherten Änderungen nach und gibt beim Schließen die Sperre der
        /// Projektdatei frei.
        /// </summary>
        private void MdiProjekt_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (projekt == null)
                return;
            if (projekt.Modified)
            {
                DialogResult antwort = MessageBox.Show(this, "Das Projekt \"" + Text + "\" wurde geändert.\nSollen die Änderungen gespeichert werden?", "DiWärme", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (antwort == DialogResult.Cancel)
                    e.Cancel = true;
                else if (antwort == DialogResult.Yes)
                {
                    // Ein neues Projekt fragt dabei nach dem Dateinamen; bleibt es ungespeichert,
                    // bleibt auch das Fenster offen.
                    projekt.save(((Form1)MdiParent).getLastPath());
                    e.Cancel = projekt.Modified;
                }
            }
            if (!e.Cancel)
                projekt.beenden();
        }
    }
}
