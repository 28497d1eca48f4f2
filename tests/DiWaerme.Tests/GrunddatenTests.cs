/*
 * xUnit tests for the basic-data, property and construction inlays opened through the hub, and for
 * the two BHKW helper forms. A test builds the Projekt held in projekt, either itself or through
 * NeuesProjekt. Öffne then creates an MdiProjekt with an InlayAuswahl and clicks the named hub
 * handler, after which the test sets private controls by reflection and invokes handlers.
 * SpeichernUndLaden saves into a per-test temp folder, ends the project and loads a copy into
 * geladen. Dispose ends both projects, disposes the window and deletes the folder. A 50 ms timer
 * closes any message box and keeps its title in meldung.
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
    /// WEA-Grunddaten (InlayGrunddaten2) und Baukonstruktion, wie die Auswahl (Hub) sie öffnet:
    /// Werte ändern, OK, Speichern und Wiederöffnen; die beiden BHKW-Hilfsformulare und ihre Summen.
    /// </summary>
    public class GrunddatenTests : IDisposable
    {
        /// <summary>
        /// NonPublic is included so that lookups by name find non-public as well as public instance
        /// fields and methods.
        /// </summary>
        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// Unique per instance, and xUnit creates one instance per test, so every test writes into
        /// its own folder.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "gd-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Windows Forms timer: Tick runs only while messages are pumped, such as in Klick's
        /// DoEvents or inside a modal dialog.
        /// </summary>
        private readonly Timer meldungen = new Timer { Interval = 50 };
        /// <summary>
        /// Title of the last message box closed by the timer; tests reset it to null after an
        /// expected message.
        /// </summary>
        private string meldung;
        private MdiProjekt fenster;
        /// <summary>
        /// Kept so tests can check which hub buttons are enabled after an inlay closes.
        /// </summary>
        private InlayAuswahl hub;
        private Projekt projekt;
        /// <summary>
        /// The loaded copy is kept separately, since both it and projekt must be ended in Dispose.
        /// </summary>
        private Projekt geladen;

        public GrunddatenTests()
        {
            Umgebung.Einrichten();
            Directory.CreateDirectory(ordner);
            // Notbremse: eine Meldung wird notiert und geschlossen, damit kein Test hängt.
            meldungen.Tick += (s, e) =>
            {
                // Only a visible form whose runtime type name matches counts, so hidden forms
                // still in OpenForms are skipped.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                // The title is recorded before closing, so a test can assert that some message
                // appeared.
                if (f != null) { meldung = f.Text; f.Close(); }
            };
            meldungen.Start();
        }

        public void Dispose()
        {
            // Stopping the timer first keeps it from touching forms during teardown.
            meldungen.Stop();
            // Both projects are ended before the folder is deleted, because a saved project holds
            // its file locked until beenden.
            if (projekt != null) projekt.beenden();
            if (geladen != null) geladen.beenden();
            if (fenster != null) fenster.Dispose();
            Directory.Delete(ordner, true);
        }

        private static object Feld(object o, string name)
        {
            // An unknown name makes GetField return null, and the following GetValue call throws
            // NullReferenceException.
            return o.GetType().GetField(name, Alle).GetValue(o);
        }

        private static TextBoxNurKommazahl Box(object o, string name)
        {
            return (TextBoxNurKommazahl)Feld(o, name);
        }

        private static void Klick(object o, string handler)
        {
            // Exceptions from the handler arrive wrapped in TargetInvocationException. DoEvents
            // lets follow-up events run before the caller asserts.
            o.GetType().GetMethod(handler, Alle).Invoke(o, new object[] { null, EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Fossiles Projekt mit 2 MW Gesamtanlagenleistung (Verlustfaktor 1).</summary>
        private Projekt NeuesProjekt()
        {
            // QN 2.0 with g1 to g4 and f1 all 1 gives 1 × 2.0 = 2 MW plant power. The instance is
            // stored in projekt so Öffne, SpeichernUndLaden and Dispose use it, and it is returned
            // so a caller can set further fields inline.
            projekt = new Projekt();
            projekt.fossil = true;
            Liegenschaft lg = projekt.liegenschaft;
            lg.QN = 2.0;
            lg.QRLT = lg.QTWW = lg.QSon = 0;
            lg.g1 = lg.g2 = lg.g3 = lg.g4 = 1.0;
            lg.f1 = 1.0;
            projekt.verlustfaktorEingabe = true;
            return projekt;
        }

        /// <summary>Öffnet ein Projektfenster mit der Auswahl und klickt dort den Knopf des Inlays.</summary>
        private T Öffne<T>(string knopfHandler) where T : InlayVorlage
        {
            // No earlier window is disposed here; every test in this class calls Öffne only once.
            fenster = new MdiProjekt();
            fenster.projekt = projekt;
            hub = new InlayAuswahl();
            hub.Size = fenster.panel1.Size;
            hub.Dock = DockStyle.Bottom;
            fenster.panel1.Controls.Add(hub);
            fenster.Show();
            // The window and hub are shown and pumped before the click, so the handler acts on
            // created controls.
            Application.DoEvents();
            Klick(hub, knopfHandler);
            // Single throws unless the click left exactly one inlay of the requested type in the
            // panel.
            return fenster.panel1.Controls.OfType<T>().Single();
        }

        /// <summary>Speichert das Projekt und lädt es neu, wie Speichern und Öffnen im Programm.</summary>
        private Projekt SpeichernUndLaden()
        {
            // The file goes into the temp folder; Modified false afterwards confirms the save took
            // effect.
            projekt.filename = Path.Combine(ordner, "p.alterel");
            projekt.save(ordner);
            Assert.False(projekt.Modified);
            // Das gespeicherte Projekt hält seine Datei gesperrt, bis es geschlossen wird.
            projekt.beenden();
            // filename is still set after beenden, so the same path is loaded back.
            geladen = Projekt.load(projekt.filename);
            return geladen;
        }

        [Fact]
        public void Grunddaten_LeistungsaufteilungÜberDieAuswahlSpeichernUndWiederÖffnen()
        {
            NeuesProjekt();
            InlayGrunddaten2 inlay = Öffne<InlayGrunddaten2>("buttonGrunddaten_Click");
            ((ComboBoxNurKommazahlen)Feld(inlay, "comboBoxAnzahl")).Text = "2";
            Application.DoEvents();

            // Aufteilung der Anlagenleistung (2 MW): WE 1 erhält 70 %, WE 2 den Rest.
            Box(inlay, "textBoxProzent1").Text = "70";
            // Validated is invoked directly because no focus change happens. 70 % of 2 MW gives
            // 1.4 MW, and WE 2 receives the remaining 30 % = 0.6 MW.
            Klick(inlay, "textBoxProzent1_Validated");
            Assert.Equal(1.4, Convert.ToDouble(Box(inlay, "textBoxMW1").Text), 6);
            Assert.Equal(30.0, Convert.ToDouble(Box(inlay, "textBoxProzent2").Text), 6);
            Assert.Equal(0.6, Convert.ToDouble(Box(inlay, "textBoxMW2").Text), 6);
            // The percent button shows the sum of the shares, 70 + 30 = 100, as "100,00".
            Assert.Equal("100,00", ((Button)Feld(inlay, "buttonProzent")).Text);
            Box(inlay, "textBoxSchornsteinhöhe").Text = "25";

            // Ein leerer Anteil am Jahreswärmebedarf wird gemeldet, das Inlay bleibt offen.
            TextBoxNurKommazahl anteil1 = Box(inlay, "textBoxAnteil1");
            // The original share text is kept so it can be restored after the rejected OK.
            string anteil = anteil1.Text;
            anteil1.Text = "";
            Klick(inlay, "buttonOk_Click");
            Assert.NotNull(meldung);
            Assert.False(inlay.IsDisposed);
            // meldung is reset so the next OK can be checked for producing no message.
            meldung = null;
            anteil1.Text = anteil;

            Klick(inlay, "buttonOk_Click");
            Assert.Null(meldung);
            Assert.True(inlay.IsDisposed);
            // OK gibt die Auswahl wieder frei.
            Assert.True(hub.Enabled);
            Assert.True(projekt.Modified);

            Projekt p2 = SpeichernUndLaden();
            // The loaded copy carries the generator count, both percentages and the chimney height
            // typed into the inlay.
            Assert.Equal(2, p2.anzahlWE);
            Assert.Equal(70.0, p2.wärmeerzeuger[0].prozent, 6);
            Assert.Equal(30.0, p2.wärmeerzeuger[1].prozent, 6);
            Assert.Equal(25, p2.schornsteinhöhe);
        }

        [Fact]
        public void Grunddaten_UnterDerMindestleistungOhneAufteilungUndOhneWEA()
        {
            NeuesProjekt();
            // 0.4 MW plant power, with all factors 1, stays below minGesamtanlagenleistung.
            projekt.liegenschaft.QN = 0.4;
            InlayGrunddaten2 inlay = Öffne<InlayGrunddaten2>("buttonGrunddaten_Click");
            // Unter minGesamtanlagenleistung bleibt die Aufteilung gesperrt und leer, auch die
            // regenerative (Anzahl 0, keine Elektrofilter-Vorgabe aus leeren Feldern).
            Assert.Equal("0", ((ComboBoxNurKommazahlen)Feld(inlay, "comboBoxAnzahlReg")).Text);

            Klick(inlay, "buttonOk_Click");
            Assert.Null(meldung);
            Assert.True(inlay.IsDisposed);
            // After OK below the minimum, the hub keeps the energy-carrier button disabled.
            Assert.False(((Button)Feld(hub, "buttonEnergieträger")).Enabled);
        }

        [Fact]
        public void Liegenschaft_VorschlägeDerHausstationenEingabenUndWiederÖffnen()
        {
            projekt = new Projekt();
            // Stations in kW: qN 400 + 300 = 700 gives 0,700 MW; qRLT 100, qTWW 30 and qSon 16
            // give 0,100, 0,030 and 0,016.
            Hausstation a = new Hausstation("1", 1, "Schule", projekt);
            a.qN = 400; a.qTWW = 30;
            Hausstation b = new Hausstation("2", 1, "Halle", projekt);
            b.qN = 300; b.qRLT = 100; b.qSon = 16;
            projekt.hausstationen.Add(a);
            projekt.hausstationen.Add(b);
            InlayLiegenschaft inlay = Öffne<InlayLiegenschaft>("buttonLiegenschaft_Click");

            // Vorschläge: Summen der Hausstationen in MW, Faktoren aus den Stammdaten.
            Assert.Equal("0,700", Box(inlay, "textBoxQN").Text);
            Assert.Equal("0,100", Box(inlay, "textBoxQRLT").Text);
            Assert.Equal("0,030", Box(inlay, "textBoxQTWW").Text);
            Assert.Equal("0,016", Box(inlay, "textBoxQSon").Text);
            Assert.Equal("0,90", Box(inlay, "textBoxG1").Text);
            // g1 is overridden with 1 and f1 set to 1,1, and Validated recomputes the plant power
            // field.
            Box(inlay, "textBoxG1").Text = "1";
            Box(inlay, "textBoxF1").Text = "1,1";
            Klick(inlay, "textBox_Validated");
            // The other factors stay at their proposals of 0.85, 0.8 and 0.9: 0.7 + 0.085 + 0.024
            // + 0.0144 = 0.8234, × 1.1 = 0.90574 MW.
            double erwartet = 1.1 * (1 * 0.7 + 0.85 * 0.1 + 0.8 * 0.03 + 0.9 * 0.016);
            Assert.Equal(erwartet, Convert.ToDouble(Box(inlay, "textBoxQAnl").Text), 3);

            Klick(inlay, "buttonOk_Click");
            Assert.Null(meldung);
            Assert.True(inlay.IsDisposed);
            Assert.Equal(erwartet, projekt.getGesamtanlagenleistung(), 9);
            // Mit der Gesamtanlagenleistung gibt die Auswahl die Grunddaten frei.
            Assert.True(((Button)Feld(hub, "buttonGrunddaten")).Enabled);

            Projekt p2 = SpeichernUndLaden();
            Assert.Equal(1.0, p2.liegenschaft.g1);
            Assert.Equal(1.1, p2.liegenschaft.f1);
            Assert.Equal(erwartet, p2.getGesamtanlagenleistung(), 9);
            // Annual heat demand is plant power × 1800: 0.90574 × 1800 ≈ 1630.33.
            Assert.Equal(erwartet * 1800, p2.getJahreswärmebedarf(false), 6);
        }

        [Fact]
        public void Liegenschaft_WärmeverlustDesNetzesStattVerlustfaktor()
        {
            projekt = new Projekt();
            // Ein Strang, 100 m DN 40 bei 20 K, Dämmreihe 1: 13 W/Trm, also 0,0013 MW Verlust.
            projekt.wvn.dämmreihe = 1;
            WVNStrang s = projekt.wvn.stränge[0];
            // Only strand 0 is activated, and its section list is replaced by the single section
            // below.
            s.inaktiv = false;
            s.dt = 20;
            s.teilstrecken = new System.Collections.ArrayList();
            s.teilstrecken.Add(new WVNTeilstrecke { nr = 1, art = "H (Hauptleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, dn = 40,
                imErdreich = 100, überErdreich = 0, imGebäude = 0, wasserdicht = 0, druckwasserdicht = 0 });
            InlayLiegenschaft inlay = Öffne<InlayLiegenschaft>("buttonLiegenschaft_Click");
            // With network loss selected, the f1 field is disabled because the loss comes from the
            // network instead.
            Box(inlay, "textBoxQN").Text = "0,8";
            ((RadioButton)Feld(inlay, "radioButtonVerlustNetz")).Checked = true;
            Assert.False(Box(inlay, "textBoxF1").Enabled);

            Klick(inlay, "buttonOk_Click");
            Assert.True(inlay.IsDisposed);
            Assert.False(projekt.verlustfaktorEingabe);
            // Plant power is the proposed g1 of 0.9 × 0.8 MW = 0.72, plus the 0.0013 MW network
            // loss = 0.7213 MW.
            Assert.Equal(0.9 * 0.8 + 0.0013, projekt.getGesamtanlagenleistung(), 9);
        }

        [Fact]
        public void Baukonstruktion_ÜberDieAuswahlSpeichernUndWiederÖffnen()
        {
            // The flag is set on the returned projekt before the inlay opens.
            NeuesProjekt().gebäudeWEAneu = true;
            InlayBaukonstruktion inlay = Öffne<InlayBaukonstruktion>("buttonBaukonstruktion_Click");
            Assert.False(inlay.IsDisposed);
            // Kostenansätze ohne eigene Eingabe zeigen den Standard der Stammdaten (Wertebereich je Energieträger).
            Assert.Equal(100.0, Convert.ToDouble(Box(inlay, "textBoxHELElektroinstallation").Text));
            // A custom HEL construction value and the Holz option; after reload, stahl false
            // reflects the Holz choice.
            Box(inlay, "textBoxHELBaukonstruktion").Text = "123";
            ((RadioButton)Feld(inlay, "radioButtonHELHolz")).Checked = true;

            Klick(inlay, "buttonOk_Click");
            Assert.Null(meldung);
            Assert.True(inlay.IsDisposed);
            Assert.True(projekt.Modified);

            Projekt p2 = SpeichernUndLaden();
            Assert.Equal(123.0, p2.valuepool["Baukonstruktion"][Energie.HEL]);
            Assert.False(p2.stahl[Energie.HEL]);
        }

        [Fact]
        public void BHKWJahreskosten_SchreibtFelderUndMeldetSumme()
        {
            Projekt pr = NeuesProjekt();
            pr.BHKWKapitaldienst = 1000;
            pr.BHKWPersonalkosten = 500;
            // Starts as NaN so the sum assertion fails if OnVChanged never fires.
            double gemeldet = double.NaN;
            // using disposes the form after its OK handler has run.
            using (HilfsformularBHKWGesamtjahreskosten hf = new HilfsformularBHKWGesamtjahreskosten(pr))
            {
                hf.OnVChanged += (s, d) => gemeldet = d;
                // The preset 1000 is shown with a group separator as "1.000".
                Assert.Equal("1.000", Box(hf, "textBoxKapitaldienst").Text);
                Box(hf, "textBoxBrennstoffkosten").Text = "2500";
                Box(hf, "textBoxPersonalkosten").Text = "";
                Klick(hf, "buttonOk_Click");
            }
            // Reported sum 1000 + 2500 = 3500; the cleared personnel costs and the never-set
            // auxiliary energy add nothing.
            Assert.Equal(3500.0, gemeldet);
            Assert.Equal(1000.0, pr.BHKWKapitaldienst);
            Assert.Equal(2500.0, pr.BHKWBrennstoffkosten);
            // Ein geleertes Feld gilt als nicht gesetzt.
            Assert.True(double.IsNaN(pr.BHKWPersonalkosten));
            Assert.True(double.IsNaN(pr.BHKWHilfsenergie));
        }

        [Fact]
        public void BHKWInvestitionskosten_DoppelklickInDenGrunddatenSummiertWieDasInlay()
        {
            NeuesProjekt().BHKW = true;
            // Preset so the test can check that the form displays the project's KG 443 value.
            projekt.BHKWKG443 = 9999;
            InlayGrunddaten2 inlay = Öffne<InlayGrunddaten2>("buttonGrunddaten_Click");
            TextBoxNurKommazahl gesamt = Box(inlay, "textBoxBHKWGesamtinvestitionskosten");
            // Sum shown in the inlay before the form adds KG 490.
            double vorher = Convert.ToDouble(gesamt.Text);

            // Das Hilfsformular öffnet modal; ein Timer trägt KG 490 ein und drückt OK.
            string kg443 = null;
            // ticks counts only ticks that find the form visible. Each such tick fills KG 490 and
            // clicks OK; if the form is still open on the sixth, it is disposed so the
            // double-click call returns.
            int ticks = 0;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form hf = Application.OpenForms.OfType<HilfsformularBHKWGesamtinvestitionskosten>().FirstOrDefault(f => f.Visible);
                if (hf == null) return;
                if (++ticks > 5) { hf.Dispose(); return; }
                kg443 = Box(hf, "textBoxKG443").Text;
                Box(hf, "textBoxKG490").Text = "700";
                Klick(hf, "buttonOk_Click");
            };
            t.Start();
            // The double-click handler opens the form and returns only once the timer's OK or
            // Dispose has closed it.
            Klick(inlay, "textBoxBHKWGesamtinvestitionskosten_DoubleClick");
            t.Stop();
            t.Dispose();

            Assert.Null(meldung);
            Assert.Equal("9.999", kg443);
            // Die gemeldete Summe ist die des Inlays (Vorschlagswerte eingeschlossen) plus KG 490.
            Assert.Equal(vorher + 700, Convert.ToDouble(gesamt.Text), 0);
            Assert.Equal(700.0, projekt.BHKWKG490);
            Assert.Equal(9999.0, projekt.BHKWKG443);
            // Felder auf dem Vorschlagswert bleiben im Projekt offen (NaN), damit der Vorschlag weiter gilt.
            Assert.True(double.IsNaN(projekt.BHKWKG421));
            Assert.True(double.IsNaN(projekt.BHKWKG481));
            Assert.True(double.IsNaN(projekt.BHKWKG200));
        }
    }
}
