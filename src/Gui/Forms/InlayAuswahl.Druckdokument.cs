namespace Alterel.Gui.Forms
{
    public partial class InlayAuswahl
    {
        /// <summary>
        /// Das Druckdokument des Hauptfensters (Form1.printDoc), das die Berichtsdialoge als
        /// pd erhalten. Es wird bei jedem Aufruf neu geholt, weil Form1.resetDocument es ersetzt.
        /// Für die Click-Handler der Berichtsknöpfe: new SubformularXyz(projekt, ..., druckDokument()).
        /// </summary>
        private System.Drawing.Printing.PrintDocument druckDokument()
        {
            return ((Form1)ParentForm.MdiParent).printDoc;
        }
    }
}
