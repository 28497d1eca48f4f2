/*
 * These xUnit tests drive the report preparation forms through the Berichtsumgebung harness. Each
 * test builds a test project and presses a main window button with u.Knopf. A callback receives
 * the forms that open: it picks a variant in the selection subform, or it reads and edits the
 * Textpaar controls. The tests then check the harness's recorded messages, page counts, written
 * files and the project's stored justification texts. The fields u and geladen are set inside a
 * test and released by Dispose, which also removes the temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Erläuterungsbericht und Begründungstexte (FormBerichtsaufbereitung) aus der Auswahl:
    /// Textbaustein des Energieträgers, bearbeiteter Text im Projekt, RTF- und DOC-Export.
    /// Unter Mono setzt PrintableRichTextBox die Absätze ohne user32/gdi32 als reinen Text.
    /// </summary>
    public class BerichtsaufbereitungTests : IDisposable
    {
        /// <summary>
        /// A GUID in "N" format, which is 32 hex digits without hyphens, gives each test instance
        /// its own folder. Only the first test creates it, and Dispose deletes it recursively.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "ber-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This stays null until a test builds the harness, which is why Dispose checks it before
        /// disposing.
        /// </summary>
        private Berichtsumgebung u;
        /// <summary>
        /// Only the first test sets this, to the project reloaded from disk.
        /// </summary>
        private Projekt geladen;

        public BerichtsaufbereitungTests()
        {
            // xUnit creates a new instance for each test method, so this setup runs before every
            // test.
            Umgebung.Einrichten();
        }

        public void Dispose()
        {
            if (u != null) u.Dispose();
            if (geladen != null) geladen.beenden();
            // The folder is deleted last, after the project loaded from it has been ended.
            if (Directory.Exists(ordner)) Directory.Delete(ordner, true);
        }

        private static Textpaar Textpaar(Form f, string schlüssel)
        {
            // Single throws if no Textpaar, or more than one, carries the key, so a missing or
            // duplicated text block fails the test here.
            return ((FormBerichtsaufbereitung)f).endlosPanel.Controls.OfType<Textpaar>().Single(t => t.begK == schlüssel);
        }

        [Fact]
        public void ErläuterungsberichtWEA_TextbausteinDesEnergieträgersBearbeitenRtfUndBehalten()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            // Nur ein Baukostenzuschuss, kein Hausanschluss: KG 220 kostet ihn (holeKostenErschliessung).
            p.EGbaukostenzuschuss = 5000;
            u = new Berichtsumgebung(p);
            string gezeigt = null;
            string[] schlüssel = null;
            // The callback handles two kinds of form. In the variant selection subform it picks
            // the Erdgas row and creates the report, then returns. Any other form is cast to
            // FormBerichtsaufbereitung.
            u.Knopf("buttonErläuterungsberichtWEA_Click", f =>
            {
                if (f is SubformularBerichteVariantenauswahl)
                {
                    Berichtsumgebung.Wähle(f, "listViewSeiten", "Erdgas");
                    Berichtsumgebung.Klick(f, "buttonErstellen_Click");
                    return;
                }
                // The keys are recorded before any edit, so the test can later assert that the KG
                // 220 block is present.
                schlüssel = ((FormBerichtsaufbereitung)f).endlosPanel.Controls.OfType<Textpaar>().Select(t => t.begK).ToArray();
                Textpaar w1 = Textpaar(f, "WEA_EG_421M_W1");
                // The original text is captured before it is overwritten, to prove that the Erdgas
                // building block was loaded.
                gezeigt = w1.textBox1.Text;
                w1.textBox1.Text = "Zwei Brennwertkessel in Kaskade, Nr. 4711";
                // Vorschau und Word-Export als RTF.
                Berichtsumgebung.Klick(f, "buttonDrucken_Click");
                // The assertions below expect that after OK the edited text is stored under
                // "Ber_WEA_EG_421M_W1" and the project is marked modified.
                Berichtsumgebung.Feld<Button>(f, "buttonOk").PerformClick();
            });

            // FormatRange gibt je Absatz das erste nicht gesetzte Zeichen zurück: die Vorschau
            // verteilt die Absätze ohne Fehlermeldung auf mehrere Seiten.
            Assert.Empty(u.meldungen);
            // Single also requires that exactly one preview was recorded.
            Assert.True(u.seiten.Single() > 1);
            // Der Baustein für Erdgas, nicht der für Heizöl.
            Assert.Contains("Gas-Brennwertkessel", gezeigt);
            Assert.Contains("WEA_EG_220_", schlüssel);
            Assert.Equal("ErläuterungsberichtWEA", UltimateBericht.bericht);
            string rtf = u.Text(0);
            Assert.EndsWith(".rtf", u.dateien[0]);
            Assert.StartsWith("{\\rtf1", rtf);
            // The umlaut appears as the RTF escape \'e4, and the comparison ignores case.
            Assert.Contains("Erl\\'e4uterungsbericht WEA, Erdgas", rtf, StringComparison.OrdinalIgnoreCase);
            Assert.Contains("Zwei Brennwertkessel in Kaskade, Nr. 4711", rtf);
            Assert.Contains("Zwei Brennwertkessel in Kaskade, Nr. 4711", u.projekt.begründungen.holeBegründung("Ber_WEA_EG_421M_W1"));
            Assert.True(u.projekt.Modified);

            // Gespeichert und wieder geöffnet zeigt das Formular den bearbeiteten Text.
            Directory.CreateDirectory(ordner);
            u.projekt.filename = Path.Combine(ordner, "p.alterel");
            u.projekt.save(ordner);
            u.projekt.beenden();
            // The project is saved, ended and loaded again from the file. The harness window is
            // then pointed at the reloaded project, so the second click reads the persisted data.
            geladen = Projekt.load(u.projekt.filename);
            u.fenster.projekt = geladen;
            string wieder = null;
            u.Knopf("buttonErläuterungsberichtWEA_Click", f =>
            {
                if (f is SubformularBerichteVariantenauswahl)
                {
                    Berichtsumgebung.Wähle(f, "listViewSeiten", "Erdgas");
                    Berichtsumgebung.Klick(f, "buttonErstellen_Click");
                    return;
                }
                wieder = Textpaar(f, "WEA_EG_421M_W1").textBox1.Text;
            });
            // Trim lets the check ignore whitespace around the reloaded text.
            Assert.Equal("Zwei Brennwertkessel in Kaskade, Nr. 4711", wieder.Trim());
        }

        /// <summary>
        /// Die Variantenzeile BHKW macht aus "wea" den Bereich "bhkw" mit den BHKW-Bausteinen.
        /// </summary>
        [Fact]
        public void ErläuterungsberichtWEA_VarianteBHKW()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            // The flag is set before the harness is built, and the callback then picks the BHKW
            // row in the selection.
            p.BHKW = true;
            u = new Berichtsumgebung(p);
            string titel = null, bereich = null;
            string[] schlüssel = null;
            u.Knopf("buttonErläuterungsberichtWEA_Click", f =>
            {
                if (f is SubformularBerichteVariantenauswahl)
                {
                    Berichtsumgebung.Wähle(f, "listViewSeiten", "BHKW");
                    Berichtsumgebung.Klick(f, "buttonErstellen_Click");
                    return;
                }
                titel = f.Text;
                bereich = ((FormBerichtsaufbereitung)f).curBereich;
                schlüssel = ((FormBerichtsaufbereitung)f).endlosPanel.Controls.OfType<Textpaar>().Select(t => t.begK).ToArray();
            });

            Assert.Empty(u.meldungen);
            Assert.Equal("bhkw", bereich);
            Assert.EndsWith("BHKW (konventionell)", titel);
            Assert.Contains("BHKW_421_", schlüssel);
        }

        [Fact]
        public void Begründungstexte_WVNUndGA_AlsWordDatei()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.begründungen.setzeBegründung("WVN_544_TR", "Die Trasse umgeht das Biotop.");
            p.begründungen.setzeBegründung("GLT_730_", "Planung durch das Ingenieurbüro der Liegenschaft.");
            u = new Berichtsumgebung(p);
            // Both buttons run on the same harness, so the files accumulate in order: u.Text(0) is
            // the WVN document and u.Text(1) is the GA document.
            foreach (string bereich in new[] { "WVN", "GA" })
                u.Knopf("buttonErläuterungsbericht" + bereich + "_Click", f => Berichtsumgebung.Klick(f, "buttonBegründungen_Click"));

            Assert.Empty(u.meldungen);
            Assert.Equal(2, u.dateien.Count);
            Assert.All(u.dateien, d => Assert.EndsWith(".html.doc", d));
            // The .html.doc output is HTML, so umlauts appear as entities such as &uuml;.
            Assert.Contains("Begr&uuml;ndungstexte WVN", u.Text(0));
            Assert.Contains("Die Trasse umgeht das Biotop.", u.Text(0));
            Assert.Contains("Begr&uuml;ndungstexte GA - Managementebene", u.Text(1));
            Assert.Contains("Planung durch das Ingenieurb&uuml;ro der Liegenschaft.", u.Text(1));
            // This checks that the WVN justification does not leak into the GA document.
            Assert.DoesNotContain("Die Trasse", u.Text(1));
        }

        /// <summary>
        /// Die sonstigen Begründungstexte schreibt schon die Vorschau als Word-Datei
        /// (UltimateBericht.Export); der Word-Knopf öffnet sie.
        /// </summary>
        [Fact]
        public void SonstigeBegründungstexte_VorschauSchreibtWordDatei()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.begründungen.setzeBegründung("kapitaldienst", "Zinssatz nach Vorgabe der Bauverwaltung.");
            u = new Berichtsumgebung(p);
            // No callback is needed, because no form requires interaction.
            u.Knopf("buttonSonstigeBegründungstexte_Click", null);

            Assert.Empty(u.meldungen);
            // Exactly one preview was recorded, and it had one page.
            Assert.Equal(new[] { 1 }, u.seiten);
            Assert.EndsWith(".html.doc", u.dateien[0]);
            Assert.Contains("<p><b>Kapitaldienst:</b><br>", u.Text(0));
            Assert.Contains("Zinssatz nach Vorgabe der Bauverwaltung.", u.Text(0));
        }

        /// <summary>
        /// Ein Absatz, höher als eine leere Seite, läuft über die Seiten weiter, statt dass
        /// printTextblock ihn Seite um Seite neu versucht, bis der Stapel überläuft.
        /// </summary>
        [Fact]
        public void SonstigeBegründungstexte_AbsatzLängerAlsEineSeite()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            // The sentence is 41 characters long, including its trailing space, and repeated 300
            // times it makes one paragraph of 12,300 characters.
            p.begründungen.setzeBegründung("kapitaldienst", string.Concat(Enumerable.Repeat("Zinssatz nach Vorgabe der Bauverwaltung. ", 300)));
            u = new Berichtsumgebung(p);
            u.Knopf("buttonSonstigeBegründungstexte_Click", null);

            Assert.Empty(u.meldungen);
            Assert.True(u.seiten.Single() > 2);
            // The single recorded page count must equal UltimateBericht.maxPageNumber.
            Assert.Equal(UltimateBericht.maxPageNumber, u.seiten[0]);
        }
    }
}
