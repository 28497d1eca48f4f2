/*
 * Drives the main window through creating, saving, closing, reopening and page setup, and checks
 * how the project file is locked while it is open. xUnit builds a new instance for each test, so
 * the constructor gives every test its own temporary folder and main window, and Dispose tears
 * both down again. Menu handlers are private, so menü calls them by reflection. They show modal
 * dialogs that block the call, so mitDialog starts a message-loop timer beforehand that finds and
 * operates the dialog. Lock state is probed by opening the file exclusively.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alterel.Gui.Forms;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Der Programmstart unter Xvfb: Hauptfenster, Neu (FormProjektAnlegen), Speichern mit
    /// Namensabfrage, Schließen mit Rückfrage, Öffnen und die Sperre der geöffneten Datei.
    /// Modale Dialoge werden von einem Timer der Nachrichtenschleife bedient.
    /// </summary>
    public class StartTests : IDisposable
    {
        /// <summary>
        /// Reaches the private instance handlers of Form1 and the private fields of Mono's dialog
        /// classes.
        /// </summary>
        private const BindingFlags Privat = BindingFlags.Instance | BindingFlags.NonPublic;
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        private readonly Form1 hauptfenster;
        // Die Registry gehört dem Benutzer: der zuletzt benutzte Ordner wird nach dem Test zurückgesetzt.
        private readonly string lastPathVorher;

        public StartTests()
        {
            Umgebung.Einrichten();
            Directory.CreateDirectory(ordner);
            hauptfenster = new Form1();
            // The stored path is read before it is overwritten so Dispose can restore it; pointing
            // it at the test folder is what the save test later checks against.
            lastPathVorher = hauptfenster.getLastPath();
            hauptfenster.setLastPath(ordner);
            // Der Start prüft Stamm- und Textbausteindaten; eine Fehlermeldung dabei wird
            // geschlossen und lässt den Test scheitern.
            string meldung = mitDialog(() => { hauptfenster.Show(); Application.DoEvents(); }, istMeldung, f => f.Close());
            Assert.Null(meldung);
        }

        public void Dispose()
        {
            // Windows still open, such as the reopened file at the end of the first test, are
            // ended and disposed before the main window and the folder are removed.
            foreach (MdiProjekt f in hauptfenster.MdiChildren)
            {
                f.projekt.beenden();
                f.Dispose();
            }
            hauptfenster.setLastPath(lastPathVorher);
            hauptfenster.Dispose();
            Directory.Delete(ordner, true);
        }

        private void menü(string handler)
        {
            // The handlers ignore the null sender here; if the handler opens a modal dialog,
            // Invoke only returns after that dialog has closed.
            typeof(Form1).GetMethod(handler, Privat).Invoke(hauptfenster, new object[] { null, EventArgs.Empty });
            // Lets queued messages such as activation or closing run before the test asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Führt start aus und bedient den ersten sichtbaren Dialog, auf den passt zutrifft.
        /// Gibt dessen Titel zurück (null, wenn keiner erschien).
        /// </summary>
        private static string mitDialog(Action start, Func<Form, bool> passt, Action<Form> bedienen)
        {
            string titel = null;
            int ticks = 0;
            // Ticks arrive on the UI thread even while start is blocked, because the modal dialog
            // runs its own message loop.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                ticks++;
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && passt(x));
                if (f == null) return;
                // The null check on titel means bedienen runs only once; a matching form that is
                // still visible afterwards stays untouched until the emergency limit.
                if (titel == null) { titel = f.Text; bedienen(f); }
                else if (ticks > 200) f.Close();   // Notbremse, damit kein Test hängen bleibt
            };
            timer.Start();
            // The finally block stops the timer even if start throws, so it cannot fire during
            // later tests.
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            return titel;
        }

        /// <summary>
        /// Mono shows MessageBox as an internal form, which is recognised only by its type name.
        /// </summary>
        private static bool istMeldung(Form f) { return f.GetType().Name == "MessageBoxForm"; }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, and the blocked call returns that value.
        /// </summary>
        private static Action<Form> antworte(DialogResult antwort) { return f => f.DialogResult = antwort; }

        /// <summary>Trägt im Dateidialog (Mono) den Namen ein und bestätigt.</summary>
        private static Action<Form> dateiname(string pfad)
        {
            return f =>
            {
                // Mono's dialog form keeps its FileDialog in the private field owner; typing into
                // its name box and clicking its button acts like a user confirming.
                object dialog = f.GetType().GetField("owner", Privat).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Privat).GetValue(dialog)).Text = pfad;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Privat).GetValue(dialog)).PerformClick();
            };
        }

        /// <summary>
        /// Matches the file dialogs and also the page setup dialog, which uses the same form type.
        /// </summary>
        private static bool istDateidialog(Form f) { return f.GetType().Name == "DialogForm"; }

        private MdiProjekt neuesProjekt(string bezeichnung)
        {
            mitDialog(() => menü("menuDateiNeu_Click"), f => f is FormProjektAnlegen, f =>
            {
                f.Controls.Find("textBoxBezeichnung", true)[0].Text = bezeichnung;
                f.Controls.Find("textBoxLiegenschaft", true)[0].Text = "Kaserne Nord";
                f.Controls.Find("textBoxProjekt", true)[0].Text = "P-17";
                f.Controls.Find("textBoxAlternative", true)[0].Text = "2";
                ((Button)f.Controls.Find("buttonOk", true)[0]).PerformClick();
            });
            // Assumes that no other unsaved window is open, otherwise Single throws.
            return (MdiProjekt)hauptfenster.MdiChildren.Single(m => m.Text == "(nicht gespeichert)");
        }

        private static bool gesperrt(string pfad)
        {
            // Opening with FileShare.None throws IOException while the program still holds the
            // file, so true means the file is locked.
            try { new FileStream(pfad, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close(); return false; }
            catch (IOException) { return true; }
        }

        [Fact]
        public void NeuSpeichernSchließenUndWiederÖffnen()
        {
            StatusBar statusBar = hauptfenster.Controls.OfType<StatusBar>().Single();
            Assert.True(statusBar.Visible);
            Assert.StartsWith("Stammdatenstand: ", statusBar.Panels[0].Text);

            MdiProjekt fenster = neuesProjekt("Neubau Heizzentrale");
            Assert.Equal("Neubau Heizzentrale", fenster.projekt.bezeichnung);
            // Project "P-17" with alternative "2" combines into "P-17 02".
            Assert.Equal("P-17 02", fenster.projekt.projektnummer.Komplett);
            Assert.IsType<InlayAuswahl>(fenster.panel1.Controls[0]);

            // Das erste Speichern fragt nach dem Namen; danach trägt das Fenster ihn als Titel.
            string datei = Path.Combine(ordner, "heizzentrale.diwaerme");
            // Saving acts on the active child, so activation is checked before the menu call.
            fenster.Activate();
            Assert.Same(fenster, hauptfenster.ActiveMdiChild);
            Assert.NotNull(mitDialog(() => menü("menuDateiSpeichern_Click"), istDateidialog, dateiname(datei)));
            Assert.Equal(datei, fenster.Text);
            Assert.Equal(ordner, hauptfenster.getLastPath());
            Assert.False(fenster.projekt.Modified);
            Assert.True(gesperrt(datei));

            // Ungeändert schließt das Fenster ohne Rückfrage und gibt die Datei frei.
            Assert.Null(mitDialog(() => menü("menuDateiSchließen_Click"), istMeldung, antworte(DialogResult.Cancel)));
            Assert.Empty(hauptfenster.MdiChildren);
            Assert.False(gesperrt(datei));

            // Opens the path directly, without a file dialog.
            hauptfenster.openNext(datei);
            MdiProjekt wieder = (MdiProjekt)hauptfenster.MdiChildren.Single();
            Assert.Equal(datei, wieder.Text);
            Assert.Equal("Neubau Heizzentrale", wieder.projekt.bezeichnung);
            Assert.Equal("Kaserne Nord", wieder.projekt.liegenschaft.bezeichnung);
            Assert.True(gesperrt(datei));
        }

        [Fact]
        public void SchließenFragtNachUngespeichertenÄnderungen()
        {
            MdiProjekt fenster = neuesProjekt("Umbau");
            fenster.Activate();
            Assert.Same(fenster, hauptfenster.ActiveMdiChild);

            // Abbrechen: das Fenster bleibt offen.
            Assert.Equal("DiWärme", mitDialog(() => menü("menuDateiSchließen_Click"), istMeldung, antworte(DialogResult.Cancel)));
            Assert.Contains(fenster, hauptfenster.MdiChildren);

            // Ja: ein neues Projekt fragt nach dem Namen, wird gespeichert und geschlossen.
            string datei = Path.Combine(ordner, "umbau.diwaerme");
            // The timers nest: the inner one answers Yes, and the save this triggers opens a file
            // dialog while the inner call is still blocked, so the outer timer types the name.
            Assert.NotNull(mitDialog(() => mitDialog(() => menü("menuDateiSchließen_Click"), istMeldung, antworte(DialogResult.Yes)),
                istDateidialog, dateiname(datei)));
            Assert.Empty(hauptfenster.MdiChildren);
            Assert.True(File.Exists(datei));
            // Once the window is closed, the file is released.
            Assert.False(gesperrt(datei));

            // Nein: die Änderung wird verworfen, die Datei freigegeben.
            hauptfenster.openNext(datei);
            fenster = (MdiProjekt)hauptfenster.MdiChildren.Single();
            fenster.projekt.bezeichnung = "verworfen";
            // Marking the project as modified is what makes the close ask at all; No then leaves
            // the file on disk as it was saved.
            fenster.projekt.setModified();
            Assert.Equal("DiWärme", mitDialog(() => menü("menuDateiSchließen_Click"), istMeldung, antworte(DialogResult.No)));
            Assert.Empty(hauptfenster.MdiChildren);
            Assert.DoesNotContain("verworfen", File.ReadAllText(datei));
            Assert.False(gesperrt(datei));
        }

        [Fact]
        public void SeiteEinrichtenBehältDieGewähltenRänder()
        {
            // Links 10 mm (Monos Dialog rechnet mm in 1/100 Zoll um) und OK; erneut geöffnet zeigt
            // der Dialog sie wieder, Abbrechen lässt sie stehen.
            mitDialog(() => menü("menuItemPageSetup_Click"), istDateidialog, f =>
            {
                f.Controls.Find("textbox_left", true)[0].Text = "10";
                ((Button)f.Controls.Find("button_ok", true)[0]).PerformClick();
            });
            string links = null;
            mitDialog(() => menü("menuItemPageSetup_Click"), istDateidialog, f =>
            {
                links = f.Controls.Find("textbox_left", true)[0].Text;
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.Equal("10", links);
            // 10 mm is 10 / 25.4 = 0.3937 inch, which is 39.37 hundredths of an inch, stored as
            // the integer 39.
            Assert.Equal(39, hauptfenster.printDoc.DefaultPageSettings.Margins.Left);
        }

        [Fact]
        public void GeöffneteDateiWirdKeinZweitesMalGeöffnet()
        {
            MdiProjekt fenster = neuesProjekt("Sperre");
            string datei = Path.Combine(ordner, "sperre.diwaerme");
            // Saves directly through the project, without dialogs, and then ends and disposes the
            // window so that the file is free again.
            fenster.projekt.filename = datei;
            fenster.projekt.save(ordner);
            fenster.projekt.beenden();
            fenster.Dispose();

            hauptfenster.openNext(datei);
            // The second open of the same file shows a message, answered with OK, and opens no
            // second window.
            Assert.Equal("AlteRel", mitDialog(() => hauptfenster.openNext(datei), istMeldung, antworte(DialogResult.OK)));
            Assert.Single(hauptfenster.MdiChildren);
        }
    }
}
