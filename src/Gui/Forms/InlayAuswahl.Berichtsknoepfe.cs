/*
 * Routes each report button of the selection inlay to one of five paths: zeigeBericht opens the
 * print preview directly, zeigeVariantenauswahl opens the variant dialog with a mode number,
 * zeigeBerichtsaufbereitung opens the preparation form for a section key, and the ZdG, strand and
 * cost control buttons open their own dialogs. Every path passes the result of druckDokument() to
 * the dialog it opens. zeigeBericht writes the report name, energy and page into static fields of
 * Berichte.Berichte and UltimateBericht before the modal dialog is shown, so those statics are
 * state shared with the print and export code.
 */
using System;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Die Berichtsknöpfe der Auswahl: Variantendialoge, Berichtsdialoge und die Berichte, die nur
    /// einen Verteiler in UltimateBericht haben.
    /// </summary>
    public partial class InlayAuswahl
    {
        /// <summary>
        /// Zeigt einen Bericht, der keinen eigenen Auswahldialog hat, in der Druckvorschau: der
        /// Name gilt für den Druck (UltimateBericht) und den Export (Berichte).
        /// </summary>
        private void zeigeBericht(string bericht, Energie energie, int seite)
        {
            // The project is read once into a local, so the same object is handed to the dialog,
            // stored in UltimateBericht.curProjekt and frozen and melted.
            Projekt pr = projekt;
            MyPrintDialog dlg = new MyPrintDialog(pr, energie, seite);
            dlg.Document = druckDokument();
            // Every static is set before ShowDialog, because the preview only renders once the
            // dialog is open; setting them afterwards would print with the previous report's
            // values.
            Berichte.Berichte.curBericht = bericht;
            Berichte.Berichte.bericht = UltimateBericht.bericht = bericht;
            UltimateBericht.curProjekt = pr;
            UltimateBericht.energie = energie;
            UltimateBericht.seite = seite;
            // freeze and melt bracket the modal call; melt runs only after ShowDialog returns,
            // when the dialog has closed.
            pr.freeze();
            dlg.ShowDialog(this);
            pr.melt();
        }

        /// <summary>
        /// The mode number alone picks what the variant dialog produces; this file passes 1, 2, 3,
        /// 4 and 7.
        /// </summary>
        private void zeigeVariantenauswahl(int modus)
        {
            new SubformularBerichteVariantenauswahl(projekt, modus, druckDokument()).ShowDialog(this);
        }

        /// <summary>
        /// Erläuterungsbericht und Begründungstexte eines Bereichs (wea, wh, wvn, ga, son).
        /// </summary>
        private void zeigeBerichtsaufbereitung(string bereich)
        {
            FormBerichtsaufbereitung f = new FormBerichtsaufbereitung(projekt, bereich);
            // pd is assigned before ShowDialog so that the form has its print document as soon as
            // it opens.
            f.pd = druckDokument();
            f.ShowDialog(this);
        }

        private void buttonBerechnungsprotokollWEA_Click(object sender, EventArgs e)
        {
            zeigeVariantenauswahl(2);
        }

        private void buttonAuswerteblattWEA_Click(object sender, EventArgs e)
        {
            zeigeVariantenauswahl(4);
        }

        private void buttonErläuterungsberichtWEA_Click(object sender, EventArgs e)
        {
            zeigeBerichtsaufbereitung("wea");
        }

        private void buttonWHÜbersicht_Click(object sender, EventArgs e)
        {
            zeigeBericht("WH-Übersicht", Energie.NONE, 0);
        }

        /// <summary>
        /// Ohne gewählte Hausstation druckt das Protokoll alle Hausstationen.
        /// </summary>
        private void buttonBerechnungsprotokollWH_Click(object sender, EventArgs e)
        {
            UltimateBericht.hausstation = null;
            zeigeBericht("BerechnungsprotokollWH", Energie.NONE, 0);
        }

        private void buttonTWWMischregelung_Click(object sender, EventArgs e)
        {
            zeigeBericht("TWWMischregelung", Energie.NONE, 0);
        }

        private void buttonZdGWH_Click(object sender, EventArgs e)
        {
            new SubformularBerichteZdG(projekt, 1, druckDokument()).ShowDialog(this);
        }

        private void buttonAuswerteblattWH_Click(object sender, EventArgs e)
        {
            // Same dialog as the ZdG WH button, but with mode 2, and its title is overwritten
            // before it is shown.
            SubformularBerichteZdG f = new SubformularBerichteZdG(projekt, 2, druckDokument());
            f.Text = "Auswerteblatt WH";
            f.ShowDialog(this);
        }

        private void buttonErläuterungsberichtWH_Click(object sender, EventArgs e)
        {
            zeigeBerichtsaufbereitung("wh");
        }

        private void buttonBerechnungsprotokollWVN_Click(object sender, EventArgs e)
        {
            new SubformularBerichteStrangauswahl(projekt, druckDokument()).ShowDialog(this);
        }

        private void buttonAuswerteblattWVN_Click(object sender, EventArgs e)
        {
            zeigeBericht("AuswerteblattWVN", Energie.NONE, 0);
        }

        private void buttonErläuterungsberichtWVN_Click(object sender, EventArgs e)
        {
            zeigeBerichtsaufbereitung("wvn");
        }

        private void buttonDatenpunktanzahl_Click(object sender, EventArgs e)
        {
            zeigeVariantenauswahl(7);
        }

        private void buttonAuswerteblattME_Click(object sender, EventArgs e)
        {
            zeigeBericht("AuswerteblattME", Energie.NONE, 0);
        }

        private void buttonErläuterungsberichtGA_Click(object sender, EventArgs e)
        {
            zeigeBerichtsaufbereitung("ga");
        }

        private void buttonZdvK_Click(object sender, EventArgs e)
        {
            zeigeVariantenauswahl(1);
        }

        private void buttonZdGGesamt_Click(object sender, EventArgs e)
        {
            zeigeVariantenauswahl(3);
        }

        /// <summary>
        /// Die Baukosten druckt der Dialog selbst; mit OK gibt er Variante und Seite für die
        /// Zusammenfassung zurück.
        /// </summary>
        private void buttonKostenkontrollblätter_Click(object sender, EventArgs e)
        {
            SubFormularBerichteKostenkontrollblätter f = new SubFormularBerichteKostenkontrollblätter(projekt, druckDokument());
            // Cancelling the dialog skips the summary entirely; only DialogResult.OK leads on to
            // the preview.
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // zeigeBericht does not set Berichte.Berichte.seite or energie, so this handler
                // copies them from the dialog itself. For example, page 3 is written both here
                // and, through the call below, into UltimateBericht.seite.
                Berichte.Berichte.seite = f.seite;
                Berichte.Berichte.energie = f.energie;
                zeigeBericht("KostenkontrollblätterZusammenfassung", f.energie, f.seite);
            }
        }

        private void buttonBerichtPreisfaktoren_Click(object sender, EventArgs e)
        {
            zeigeBericht("Preisfaktoren", Energie.NONE, 0);
        }

        private void buttonSonstigeBegründungstexte_Click(object sender, EventArgs e)
        {
            zeigeBericht("SonstigeBegründungstexte", Energie.NONE, 0);
        }

        private void buttonErläuterungsberichtSonstiges_Click(object sender, EventArgs e)
        {
            zeigeBerichtsaufbereitung("son");
        }
    }
}
