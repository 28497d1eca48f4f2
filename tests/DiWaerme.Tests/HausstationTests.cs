/*
 * Drives the building and station inlays of one project window through their private event
 * handlers, which are reached by reflection, and checks both the live model and the model after a
 * save and reload. The constructor builds an MdiProjekt with a fresh Projekt, docks an
 * InlayAuswahl into panel1 and shows the window. Each test opens a list from that hub with liste
 * and then fetches every inlay opened afterwards with inlay<T>. A timer started in the constructor
 * closes any visible message box and keeps its caption in meldung, and most tests assert that
 * meldung stays null. Dispose stops the timer, ends the project and deletes the per-instance
 * folder that speichernUndÖffnen saves into.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Gui.Forms;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Gebäude und Hausstationen, wie die Auswahl (Hub) sie öffnet: WH anlegen und kopieren,
    /// Wärmebedarf, TWW-System mit Dusch-/Waschbereich, Heizkreis; jeweils über die Handler der
    /// Inlays in einem Projektfenster unter Xvfb, dann Speichern und Wiederöffnen.
    /// </summary>
    public class HausstationTests : IDisposable
    {
        /// <summary>
        /// Flags used by klick and feld so that private handlers and designer fields can be
        /// reached; static members are not included.
        /// </summary>
        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Unique folder per test instance, so parallel instances never share wh.diwaerme; it is
        /// created in the constructor and deleted recursively in Dispose.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "wh-" + Guid.NewGuid().ToString("N"));
        private readonly MdiProjekt fenster;
        private readonly InlayAuswahl hub;
        /// <summary>
        /// A Windows Forms timer ticks through the message loop, so it also runs inside the nested
        /// loop of a modal message box and can close that box from there.
        /// </summary>
        private readonly Timer meldungen = new Timer { Interval = 50 };
        /// <summary>
        /// Caption of the last message box the timer closed; null means no box appeared.
        /// </summary>
        private string meldung;

        public HausstationTests()
        {
            Umgebung.Einrichten();
            Directory.CreateDirectory(ordner);
            fenster = new MdiProjekt();
            // Each test instance gets its own Projekt, so station numbers and lists do not leak
            // between tests.
            fenster.projekt = new Projekt();
            hub = new InlayAuswahl();
            hub.Size = fenster.panel1.Size;
            hub.Dock = DockStyle.Bottom;
            // inlay<T> searches only panel1.Controls, so the hub and every inlay it opens must be
            // children of this panel.
            fenster.panel1.Controls.Add(hub);
            fenster.Show();
            // Notbremse: eine Meldung wird notiert und geschlossen, damit kein Test hängt.
            meldungen.Tick += (s, e) =>
            {
                // The form is matched by its type name rather than by its type, and only a visible
                // one counts.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (f != null) { meldung = f.Text; f.Close(); }
            };
            meldungen.Start();
            // Pumps pending messages so the window is shown and the timer is running before the
            // first test step.
            Application.DoEvents();
        }

        public void Dispose()
        {
            meldungen.Stop();
            // The project is ended before its window is disposed, and the folder is removed last.
            fenster.projekt.beenden();
            fenster.Dispose();
            Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Simulates a click by invoking the named instance handler with a null sender and
        /// EventArgs.Empty, then pumps messages so that inlays opened or closed by the handler
        /// exist or are gone before the test goes on. It returns the handler's result, which is
        /// null for void handlers. A misspelt name makes GetMethod return null and ends in a
        /// NullReferenceException, and an exception inside the handler arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        private static object klick(object ziel, string handler)
        {
            // Wie ein Mausklick holt OK zuerst den Fokus (das Verlassen des Feldes läuft, solange
            // das Inlay noch im Fenster liegt).
            FieldInfo ok = ziel.GetType().GetField("buttonOk", Alle);
            // The prefix test also matches names such as buttonOk_Click_1; an inlay without a
            // buttonOk field skips the focus step.
            if (handler.StartsWith("buttonOk") && ok != null)
                ((ContainerControl)ziel).ActiveControl = (Control)ok.GetValue(ziel);
            object r = ziel.GetType().GetMethod(handler, Alle).Invoke(ziel, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
            return r;
        }

        /// <summary>
        /// Reads a field by name and casts it to T, so a wrong name gives a NullReferenceException
        /// and a wrong T an InvalidCastException. It returns the live control, so the tests set its
        /// properties directly and call the matching handler through klick when the inlay has to
        /// react.
        /// </summary>
        private static T feld<T>(object ziel, string name)
        {
            return (T)ziel.GetType().GetField(name, Alle).GetValue(ziel);
        }

        /// <summary>Das oberste (zuletzt geöffnete) Inlay des Typs im Projektfenster.</summary>
        private T inlay<T>() where T : Control
        {
            // Last throws InvalidOperationException when no undisposed control of that type is in
            // the panel, so an inlay that failed to open fails the test at once.
            return fenster.panel1.Controls.OfType<T>().Last(c => !c.IsDisposed);
        }

        /// <summary>
        /// Always the window's current project; speichernUndÖffnen loads into a separate local
        /// instance and leaves this one in place.
        /// </summary>
        private Projekt pr { get { return fenster.projekt; } }

        /// <summary>
        /// The hub handler decides which list opens: buttonWärmebedarf_Click gives the list used to
        /// create stations, and buttonÜbergabestationen_Click gives the same list type with Modus
        /// 2.
        /// </summary>
        private InlayGebHausstation liste(string hubHandler)
        {
            klick(hub, hubHandler);
            return inlay<InlayGebHausstation>();
        }

        /// <summary>
        /// Selects exactly the rows whose column 1 equals gebnr and whose column 2 parses to whnr,
        /// and clears the selection of all others. Because the number is compared as an int, a text
        /// such as "01" would also match 1. Convert.ToInt32 throws on a non-numeric column 2.
        /// </summary>
        private static void wähle(InlayGebHausstation l, string gebnr, int whnr)
        {
            foreach (ListViewItem item in l.liste.Items)
                item.Selected = item.SubItems[1].Text == gebnr && Convert.ToInt32(item.SubItems[2].Text) == whnr;
            Application.DoEvents();
        }

        /// <summary>Legt über "Neu..." der Liste eine WH an.</summary>
        private void anlegen(InlayGebHausstation l, string gebnr, string bez)
        {
            klick(l, "buttonNeu_Click");
            InlayHausstationAnlegen a = inlay<InlayHausstationAnlegen>();
            // Setting the combo box text is followed by an explicit call of its
            // SelectedValueChanged handler, so the inlay processes the building number as it would
            // after a selection.
            feld<ComboBox>(a, "comboBoxGebNr").Text = gebnr;
            klick(a, "comboBoxGebNr_SelectedValueChanged");
            feld<TextBoxMax>(a, "textBoxGebBez").Text = bez;
            // No WH number is entered here; the inlay chooses it, and the first test shows that it
            // takes the first free number.
            klick(a, "buttonOk_Click");
        }

        /// <summary>
        /// Saves the live project under a fixed name in the test folder, ends it, then loads the
        /// file into a new Projekt that is also ended before it is returned. Assertions afterwards
        /// read only the loaded model. Because pr is ended here, the tests call this as their last
        /// step.
        /// </summary>
        private Projekt speichernUndÖffnen()
        {
            string datei = Path.Combine(ordner, "wh.diwaerme");
            // filename holds the full path, while save receives only the folder.
            pr.filename = datei;
            pr.save(ordner);
            pr.beenden();
            Projekt wieder = Projekt.load(datei);
            wieder.beenden();
            return wieder;
        }

        [Fact]
        public void WHAnlegenNimmtDieErsteFreieNummer()
        {
            InlayGebHausstation l = liste("buttonWärmebedarf_Click");
            anlegen(l, "12", "Stabsgebäude");
            anlegen(l, "12", "Stabsgebäude");
            anlegen(l, "7", "Wache");
            // The expected order is 7/1, 12/1, 12/2 although building 12 was created first and
            // "12" sorts before "7" as text, so the list orders buildings by number.
            Assert.Equal(new[] { "7/1", "12/1", "12/2" }, l.liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "/" + i.SubItems[2].Text));

            // Eine Lücke wird zuerst gefüllt; ein neues Gebäude beginnt bei 1.
            pr.hausstationen.removeHausstation("12", 1);
            // 12/2 still exists, yet 1 is reported as free, so the result is the lowest gap and
            // not the highest number plus one; "12a" has no stations at all.
            Assert.Equal(1, pr.hausstationen.getFirstFreeHausstation("12"));
            Assert.Equal(1, pr.hausstationen.getFirstFreeHausstation("12a"));
            anlegen(l, "12", "Stabsgebäude");
            // The station created again lands on number 1, so anlegen follows the same first-free
            // rule.
            Assert.NotNull(pr.hausstationen.getWH("12", 1));
            Assert.Null(meldung);

            Projekt wieder = speichernUndÖffnen();
            // The building name of 7/1 must survive the save and reload.
            Assert.Equal("Wache", wieder.hausstationen.getWH("7", 1).gebbez);
        }

        [Fact]
        public void WHKopierenErgibtEineUnabhängigeKopie()
        {
            InlayGebHausstation l = liste("buttonWärmebedarf_Click");
            anlegen(l, "3", "Halle");
            Hausstation original = pr.hausstationen.getWH("3", 1);
            original.qN = 80;
            // The circuit, the TWW system and its Duschbereich are added directly to the model,
            // which gives the copy nested objects it has to duplicate.
            original.heizkreise.Add(new Heizkreis { nr = 1, zuordnung = "Q(N)", leistung = 80 });
            original.TWWSysteme.Add(new Hausstation.ParamTWWdirekteBestimmung { systemauswahl = 1, leistung = 20 });
            original.TWWSysteme[0].duschbereiche.Add(new Duschbereich(pr) { nr = 1, stellen = 4, system = "TEmT" });

            // A row has to be selected before copying, because the copy inlay takes its proposal
            // from the selected station.
            wähle(l, "3", 1);
            klick(l, "buttonKopierenHS_Click");
            InlayHausstationKopieren k = inlay<InlayHausstationKopieren>();
            // Vorgeschlagen ist die nächste WH im selben Gebäude.
            Assert.Equal("3", feld<ComboBox>(k, "comboBoxGebNr").Text);
            Assert.Equal("02", feld<TextBoxNurZiffern>(k, "textBoxWHNr").Text);
            // Switching the target to building 4, which has no stations, makes the copy 4/1 under
            // the new name.
            feld<ComboBox>(k, "comboBoxGebNr").Text = "4";
            feld<TextBoxMax>(k, "textBoxGebBez").Text = "Werkstatt";
            klick(k, "buttonOk_Click");

            Hausstation kopie = pr.hausstationen.getWH("4", 1);
            Assert.Equal("Werkstatt", kopie.gebbez);
            Assert.Equal(80, kopie.qN);
            // The list shows the original 3/1 and the copy 4/1.
            Assert.Equal(2, l.liste.Items.Count);

            // Änderungen an der Kopie lassen das Original unberührt.
            ((Heizkreis)kopie.heizkreise[0]).leistung = 50;
            kopie.TWWSysteme[0].leistung = 5;
            ((Duschbereich)kopie.TWWSysteme[0].duschbereiche[0]).stellen = 9;
            // Adding an element to the copy's TWWSysteme checks that the list itself is a new
            // instance and not only its elements.
            kopie.TWWSysteme.Add(new Hausstation.ParamTWWdirekteBestimmung());
            Assert.Equal(80, ((Heizkreis)original.heizkreise[0]).leistung);
            Assert.Equal(20, original.TWWSysteme[0].leistung);
            Assert.Equal(4, ((Duschbereich)original.TWWSysteme[0].duschbereiche[0]).stellen);
            Assert.Single(original.TWWSysteme);
        }

        [Fact]
        public void WärmebedarfWirdZuQGebSummiertUndGespeichert()
        {
            InlayGebHausstation l = liste("buttonWärmebedarf_Click");
            anlegen(l, "5", "Unterkunft");
            wähle(l, "5", 1);
            klick(l, "buttonWärmebedarf_Click");
            InlayWärmebedarf w = inlay<InlayWärmebedarf>();

            // Q(N) über spezifische Werte: 150 m² mit dem ersten Richtwert, zurück über OnQN.
            feld<RadioButton>(w, "radioButtonSpezWerte").Checked = true;
            klick(w, "buttonSpezWerte_Click");
            InlayWärmebedarfSpezifischeWerte spez = inlay<InlayWärmebedarfSpezifischeWerte>();
            feld<TextBoxNurKommazahl>(spez, "textBoxGebäudefläche").Text = "150";
            // The Validated handler is invoked explicitly because setting Text does not run
            // validation.
            klick(spez, "textBoxGebäudefläche_Validated");
            klick(spez, "buttonOk_Click");
            // Expected Q(N): first Richtwert factor times 150, divided by 1000 and rounded to two
            // places, so a factor of 100 would give 100 × 150 / 1000 = 15.00. Both sides format
            // with "#,##0.00" in the current culture, so the comparison does not depend on the
            // decimal separator.
            double qN = Math.Round(((Richtwert)pr.hausstationen.richtwerte[0]).faktorm2 * 150 / 1000, 2);
            Assert.Equal(qN.ToString("#,##0.00"), feld<TextBoxNurKommazahl>(w, "textBoxQN").Text);

            feld<RadioButton>(w, "radioButtonTWWEingabe").Checked = true;
            feld<TextBoxNurKommazahl>(w, "textBoxQTWW").Text = "30";
            // "10,5" must be read as 10.5 (see the reload assertion), and the empty Q(Son) counts
            // as 0, so the inputs add 30 + 10.5 = 40.5 to Q(N).
            feld<TextBoxNurKommazahl>(w, "textBoxQRLT").Text = "10,5";
            feld<TextBoxNurKommazahl>(w, "textBoxQSon").Text = "";
            klick(w, "buttonOk_Click");

            Hausstation h = pr.hausstationen.getWH("5", 1);
            // qGeb = Q(N) + 30 + 10.5 + 0, compared to six decimal places.
            Assert.Equal(qN + 40.5, h.qGeb, 6);
            Assert.Equal(new object[] { 1, 1, 1, false, 150.0 }, new object[] { h.verfahrenN, h.berechnungsmethode, h.verfahrenTWW, h.eingabe, h.gebäudefläche });
            // Die Liste zeigt Verfahren und Summe.
            ListViewItem zeile = l.liste.Items[0];
            Assert.Equal("spez. W. m²", zeile.SubItems[5].Text);
            // This column is formatted with "0.00", without the thousands separator used in
            // textBoxQN.
            Assert.Equal((qN + 40.5).ToString("0.00"), zeile.SubItems[4].Text);

            // Ohne TWW zählt Q(TWW) nicht mit.
            klick(l, "buttonWärmebedarf_Click");
            w = inlay<InlayWärmebedarf>();
            feld<RadioButton>(w, "radioButtonDIN4701").Checked = true;
            // Q(N) is entered directly this time: 120 + 10.5 for RLT gives 130.5, and the earlier
            // 30 for TWW no longer counts.
            feld<TextBoxNurKommazahl>(w, "textBoxQN").Text = "120";
            feld<RadioButton>(w, "radioButtonTWWKeine").Checked = true;
            klick(w, "buttonOk_Click");
            Assert.Equal(130.5, h.qGeb, 6);
            Assert.Equal(0, h.verfahrenTWW);

            Projekt wieder = speichernUndÖffnen();
            Hausstation w2 = wieder.hausstationen.getWH("5", 1);
            // After the reload verfahrenN is 3, the value stored for the DIN4701 radio button.
            Assert.Equal(new object[] { 120.0, 10.5, 130.5, 3 }, new object[] { w2.qN, w2.qRLT, w2.qGeb, w2.verfahrenN });
            Assert.Null(meldung);
        }

        [Fact]
        public void TWWSystemMitDuschbereichBestimmtQTWW()
        {
            InlayGebHausstation l = liste("buttonWärmebedarf_Click");
            anlegen(l, "8", "Sporthalle");
            wähle(l, "8", 1);
            klick(l, "buttonWärmebedarf_Click");
            InlayWärmebedarf w = inlay<InlayWärmebedarf>();
            feld<RadioButton>(w, "radioButtonTWWSysteme").Checked = true;
            klick(w, "buttonTWWSysteme_Click");
            InlayTWWSysteme systeme = inlay<InlayTWWSysteme>();

            // Speicherladesystem mit 25 kW und einem Duschbereich
            klick(systeme, "button2_Click");
            InlayQTWWBestimmung q = inlay<InlayQTWWBestimmung>();
            feld<RadioButton>(q, "radioButtonSLS").Checked = true;
            feld<TextBoxNurKommazahl>(q, "textBoxLeistung").Text = "25";
            // The volume is entered as text and is later stored as the string gewähltesTWWVolumen.
            feld<ComboBox>(q, "comboBoxTWWVolumen").Text = "300";
            klick(q, "buttonDuschbereiche_Click");
            InlayDuschbereiche bereiche = inlay<InlayDuschbereiche>();
            klick(bereiche, "buttonNeu_Click");
            InlayDuschbereich bereich = inlay<InlayDuschbereich>();
            feld<TextBoxNurZiffern>(bereich, "textBoxStellen").Text = "6";
            feld<ComboBox>(bereich, "comboBoxSystem").Text = "TEmT";
            // The Duschbereich is expected to be numbered 1 by the inlay, since the test never
            // enters a number.
            klick(bereich, "buttonOk_Click");
            Assert.Single(feld<ListView>(bereiche, "liste").Items);
            // Die Liste zeigt das System mit seinem Klartext (Tabelle TWWB207), nicht den Schlüssel.
            Assert.Equal("Thermostatische Einzelmischung je Zapfstelle", feld<ListView>(bereiche, "liste").Items[0].SubItems[2].Text);
            // The Duschbereiche inlay closes through buttonOk_Click_1; klick still moves focus to
            // buttonOk first because of the name prefix.
            klick(bereiche, "buttonOk_Click_1");
            klick(q, "buttonOk_Click");

            // elektrischer Durchlauferhitzer: braucht keine Wärme aus dem Netz
            klick(systeme, "button2_Click");
            q = inlay<InlayQTWWBestimmung>();
            feld<RadioButton>(q, "radioButtonDLE").Checked = true;
            feld<TextBoxNurKommazahl>(q, "textBoxLeistung").Text = "18";
            klick(q, "buttonOk_Click");
            Assert.Equal(2, feld<ListView>(systeme, "listView1").Items.Count);
            klick(systeme, "buttonClose_Click");

            // The Q(TWW) taken over is 25, the SLS power alone; the 18 of the DLE system is not
            // added.
            Assert.Equal("25,00", feld<TextBoxNurKommazahl>(w, "textBoxQTWW").Text);
            klick(w, "buttonOk_Click");
            Hausstation h = pr.hausstationen.getWH("8", 1);
            Assert.Equal(25, h.qTWW);
            // verfahrenTWW 2 is what the TWW-Systeme radio button stores.
            Assert.Equal(2, h.verfahrenTWW);
            // Column 7 lists the system kinds in the order they were entered, separated by a
            // space.
            Assert.Equal("SLS DLE", l.liste.Items[0].SubItems[7].Text);

            Projekt wieder = speichernUndÖffnen();
            // The first system is the SLS one, which the reload must keep with its volume and its
            // Duschbereich.
            Hausstation.ParamTWWdirekteBestimmung sls = wieder.hausstationen.getWH("8", 1).TWWSysteme[0];
            Assert.Equal(1, sls.systemauswahl);
            Assert.Equal("300", sls.gewähltesTWWVolumen);
            Duschbereich db = (Duschbereich)sls.duschbereiche[0];
            Assert.Equal(new object[] { 1, 6, "TEmT" }, new object[] { db.nr, db.stellen, db.system });
            Assert.Null(meldung);
        }

        [Fact]
        public void HeizkreisÜberDieÜbergabestationAnlegen()
        {
            InlayGebHausstation l = liste("buttonWärmebedarf_Click");
            anlegen(l, "9", "Küche");
            Hausstation h = pr.hausstationen.getWH("9", 1);
            // The heat demand is set on the model directly: only Q(N) is 40, so qGeb is 40 as
            // well.
            h.qN = 40;
            h.qTWW = h.qRLT = h.qSon = 0;
            h.qGeb = 40;
            // The list is closed so that the next liste call opens a new list in a different mode.
            klick(l, "buttonClose_Click");

            l = liste("buttonÜbergabestationen_Click");
            Assert.Equal(2, l.Modus);
            wähle(l, "9", 1);
            // In this mode the same handler name opens the Wärmeübergabestation inlay for the
            // selected station.
            klick(l, "buttonWärmebedarf_Click");
            InlayWärmeübergabestation wsd = inlay<InlayWärmeübergabestation>();
            klick(wsd, "buttonNeu_Click");
            InlayHKBearbeiten hk = inlay<InlayHKBearbeiten>();
            feld<TextBoxMax>(hk, "textBoxBezeichnung").Text = "Süd";
            // Vorgeschlagen wird die noch nicht verteilte Leistung der Zuordnung.
            feld<ComboBox>(hk, "comboBoxZuordnung").SelectedItem = "Q(N)";
            // 40 of Q(N) minus nothing distributed yet gives the proposed 40,00.
            Assert.Equal("40,00", feld<TextBoxNurKommazahl>(hk, "textBoxLeistung").Text);
            // Ohne Baugruppentyp hat der Heizkreis keinen Preis: OK bleibt im Inlay.
            klick(hk, "buttonOk_Click");
            // Because the inlay stays open and adds nothing, the later Single() sees only the
            // circuit from the second OK.
            Assert.False(hk.IsDisposed);
            // The first entry of the type list gives the circuit a type and therefore a price.
            feld<ComboBox>(hk, "comboBoxTyp").SelectedIndex = 0;
            klick(hk, "buttonOk_Click");

            Heizkreis kreis = (Heizkreis)h.heizkreise.Cast<Heizkreis>().Single();
            Assert.Equal(new object[] { 1, "Süd", "Q(N)", 40.0 }, new object[] { kreis.nr, kreis.bezeichnung, kreis.zuordnung, kreis.leistung });
            Assert.True(kreis.holeKostenHeizkreis(true, h) > 0);
            Assert.Single(wsd.liste.Items);
            // The current flag is inverted so the assertions prove that the checkbox is written
            // back, whatever the default is.
            bool wmz = !h.wmz;
            feld<CheckBox>(wsd, "checkBoxWMZ").Checked = wmz;
            klick(wsd, "buttonOk_Click_1");
            Assert.True(wsd.IsDisposed);
            Assert.Equal(wmz, h.wmz);
            Assert.Null(meldung);

            Projekt wieder = speichernUndÖffnen();
            Assert.Equal(wmz, wieder.hausstationen.getWH("9", 1).wmz);
            Heizkreis k2 = (Heizkreis)wieder.hausstationen.getWH("9", 1).heizkreise[0];
            Assert.Equal("Süd", k2.bezeichnung);
            Assert.Equal(40, k2.leistung);
        }
    }
}
