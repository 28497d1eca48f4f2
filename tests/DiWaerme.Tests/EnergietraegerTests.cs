/*
 * xUnit tests that open the energy-carrier inlay through the hub, as a user would, and check what
 * it writes back into the Projekt. Private controls are set by reflection and private handlers are
 * invoked the same way. Each test builds a Projekt and hands it to öffne. öffne creates a fresh
 * MdiProjekt with an InlayAuswahl, clicks the hub's energy-carrier button and returns the inlay
 * that appears. öffne disposes any earlier window first, so a test can reopen after save and load.
 * A 50 ms timer runs from the constructor to Dispose and closes any message box, storing its title
 * in meldung. An assertion that meldung is null therefore proves no message appeared. The two
 * helper forms are also driven directly by clicking their OK handlers.
 */
using System;
using System.Collections;
using System.ComponentModel;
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
    /// WEA-Energieträger (InlayEnergieträger), wie die Auswahl (Hub) sie öffnet: Werte ändern, OK,
    /// Speichern und Wiederöffnen; die Wahl der Heizöl-Lagerbehälter; das Hilfsformular Q(h,d).
    /// </summary>
    public class EnergietraegerTests : IDisposable
    {
        /// <summary>
        /// NonPublic is included so that lookups by name find non-public as well as public instance
        /// fields and methods of the forms.
        /// </summary>
        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        /// <summary>
        /// The folder name is unique per instance, and xUnit creates one instance per test, so
        /// tests never share files; Dispose deletes it recursively.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "et-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread only while messages are
        /// pumped, e.g. inside Application.DoEvents in the helpers below.
        /// </summary>
        private readonly Timer meldungen = new Timer { Interval = 50 };
        /// <summary>
        /// The window currently under test; öffne replaces it, and Dispose ends its project and
        /// disposes it.
        /// </summary>
        private MdiProjekt fenster;
        /// <summary>
        /// Title of the last message box closed by the timer; null means none appeared, and a later
        /// message overwrites an earlier one.
        /// </summary>
        private string meldung;

        public EnergietraegerTests()
        {
            Umgebung.Einrichten();
            Directory.CreateDirectory(ordner);
            // Notbremse: eine Meldung wird notiert und geschlossen, damit kein Test hängt.
            meldungen.Tick += (s, e) =>
            {
                // The box is matched by its runtime type name, and only a visible one counts, so
                // hidden forms still listed in OpenForms are ignored.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (f != null) { meldung = f.Text; f.Close(); }
            };
            meldungen.Start();
        }

        public void Dispose()
        {
            // The timer is stopped first so it cannot tick against forms being torn down.
            meldungen.Stop();
            if (fenster != null)
            {
                // The project is ended before the folder is deleted, since a saved project keeps
                // its file locked until beenden.
                fenster.projekt.beenden();
                fenster.Dispose();
            }
            // Recursive delete also removes the .diwaerme file written by the save test.
            Directory.Delete(ordner, true);
        }

        /// <summary>Ein fossiles Projekt: 1,32 MW Anlagenleistung, 2.000 MWh/a Jahreswärmebedarf, ein Wärmeerzeuger.</summary>
        private static Projekt fossilesProjekt()
        {
            // Plant power is f1 × (g1·QN + g2·QRLT + g3·QTWW + g4·QSon) = 1.1 × 1.2 = 1.32 MW,
            // because only QN is non-zero and all g factors are 1.
            Projekt pr = new Projekt();
            pr.fossil = true;
            pr.liegenschaft.QN = 1.2;
            pr.liegenschaft.g1 = 1;
            pr.liegenschaft.QRLT = pr.liegenschaft.QTWW = pr.liegenschaft.QSon = 0;
            pr.liegenschaft.g2 = pr.liegenschaft.g3 = pr.liegenschaft.g4 = 1;
            // With verlustfaktorEingabe set, the entered f1 is used as the loss factor instead of
            // a network loss calculation.
            pr.verlustfaktorEingabe = true;
            pr.liegenschaft.f1 = 1.1;
            pr.liegenschaft.eingabe = 2;
            pr.liegenschaft.QWa = 2000;
            // One heat generator and no regenerative ones; slot 0 gets its own Wärmeerzeuger so
            // tests can set prozent, anteil or BWT on it.
            pr.anzahlWE = 1;
            pr.anzahlWEReg = 0;
            pr.wärmeerzeuger[0] = new Wärmeerzeuger();
            return pr;
        }

        private static object aufruf(object ziel, string methode, params object[] argumente)
        {
            // GetMethod throws if the name is ambiguous and yields null if it is missing.
            // Exceptions raised inside the target arrive wrapped in TargetInvocationException.
            object r = ziel.GetType().GetMethod(methode, Alle).Invoke(ziel, argumente);
            // Pumping once after each call lets follow-up events, layout and timer ticks run
            // before the caller asserts.
            Application.DoEvents();
            return r;
        }

        private static object klick(object ziel, string handler)
        {
            // Event handlers take (sender, EventArgs); a null sender is enough for every handler
            // invoked here.
            return aufruf(ziel, handler, null, EventArgs.Empty);
        }

        private static T feld<T>(object ziel, string name)
        {
            // The cast throws InvalidCastException when the field holds another control type than
            // the test expects.
            return (T)ziel.GetType().GetField(name, Alle).GetValue(ziel);
        }

        /// <summary>Öffnet ein Projektfenster mit der Auswahl und darüber die Energieträger.</summary>
        private InlayEnergieträger öffne(Projekt pr)
        {
            // A reopen replaces the window, so the older project is ended and its window disposed,
            // leaving exactly one InlayEnergieträger in the new panel.
            if (fenster != null)
            {
                fenster.projekt.beenden();
                fenster.Dispose();
            }
            fenster = new MdiProjekt();
            // The window receives the project before the hub is added and clicked, so the inlay
            // opened by the hub works on this project.
            fenster.projekt = pr;
            InlayAuswahl hub = new InlayAuswahl();
            hub.Size = fenster.panel1.Size;
            hub.Dock = DockStyle.Bottom;
            fenster.panel1.Controls.Add(hub);
            // Show plus DoEvents creates the window and hub handles before the click; without this
            // the handler would run against controls that are not yet shown.
            fenster.Show();
            Application.DoEvents();
            klick(hub, "buttonEnergieträger_Click");
            // Single throws unless the click left exactly one energy-carrier inlay in the panel.
            return fenster.panel1.Controls.OfType<InlayEnergieträger>().Single();
        }

        [Fact]
        public void PreiseÜberDieAuswahlÄndernSpeichernUndWiederÖffnen()
        {
            InlayEnergieträger inlay = öffne(fossilesProjekt());
            Projekt pr = fenster.projekt;
            // Controls are set directly, so no Validating or Validated events fire; the OK handler
            // has to read the texts itself.
            feld<CheckBox>(inlay, "checkBoxFWIgnore").Checked = true;
            feld<TextBoxNurKommazahl>(inlay, "textBoxHELBrennstoffpreisHeizöl").Text = "0,912";
            feld<TextBoxNurKommazahl>(inlay, "textBoxEGArbeitspreis").Text = "0,0612";
            feld<RadioButton>(inlay, "radioButtonFWDirekt").Checked = true;
            klick(inlay, "buttonOk_Click");

            // No message and a disposed inlay together mean OK accepted every value.
            Assert.Null(meldung);
            Assert.True(inlay.IsDisposed);
            Assert.Equal(0.912, pr.get("BrennstoffpreisHeizöl", Energie.HEL), 6);
            Assert.Equal(0.0612, pr.arbeitspreis[Energie.EG], 6);
            Assert.True(pr.FWanschlussartDirekt);
            Assert.True(pr.FWignore);
            Assert.True(pr.Modified);

            // The project is saved, ended and loaded from the file, so the reopened inlay sees
            // only what was persisted.
            string datei = Path.Combine(ordner, "energie.diwaerme");
            pr.filename = datei;
            pr.save(ordner);
            pr.beenden();
            Projekt geladen = Projekt.load(datei);

            inlay = öffne(geladen);
            // The reopened inlay shows the loaded values in the same comma format in which they
            // were typed.
            Assert.Equal("0,912", feld<TextBoxNurKommazahl>(inlay, "textBoxHELBrennstoffpreisHeizöl").Text);
            Assert.Equal("0,0612", feld<TextBoxNurKommazahl>(inlay, "textBoxEGArbeitspreis").Text);
            Assert.True(feld<RadioButton>(inlay, "radioButtonFWDirekt").Checked);
            Assert.True(feld<CheckBox>(inlay, "checkBoxFWIgnore").Checked);
        }

        /// <summary>
        /// Der erste Eintrag der Lagerungsliste (Anzahl x Inhalt), der den um die Lagertoleranz
        /// verminderten Vorgabebedarf deckt, wird genommen; der Prozentwert bezieht sich auf den
        /// unverminderten Jahresverbrauch.
        /// </summary>
        [Fact]
        public void HeizöllagerNimmtDenErstenPassendenBehälter()
        {
            InlayEnergieträger inlay = öffne(fossilesProjekt());
            Projekt pr = fenster.projekt;
            // Heating value 10 and factor 0,8 make one unit of fuel worth 10 × 0.8 = 8 units of
            // heat in the expected consumption below.
            feld<RadioButton>(inlay, "radioButtonHELOberirdisch").Checked = true;
            feld<TextBoxNurKommazahl>(inlay, "textBoxHELHeizwert").Text = "10";
            feld<TextBoxNurKommazahl>(inlay, "textBoxHELohne").Text = "0,8";
            TextBoxNurKommazahl vorgabe = feld<TextBoxNurKommazahl>(inlay, "textBoxHELVorgabe");
            TextBox behälter = feld<TextBox>(inlay, "textBoxHELLagerkapazität");
            TextBoxNurKommazahl berechnung = feld<TextBoxNurKommazahl>(inlay, "textBoxHELBerechnung");

            // For example, a heat demand of 2000 and no BHKW heat give 2000 / 8 = 250 as the
            // unreduced annual consumption.
            double verbrauch = (pr.getJahreswärmebedarf() - pr.getBHKWJahreswärmemenge()) / (10 * 0.8);
            double toleranz = Stammdaten.getVorschlagswert("LagerToleranz");
            // Entries are "count x content" strings that produkt parses. Their order matters
            // because the first adequate entry wins.
            ArrayList lagerungen = Stammdaten.getLagerungen(true);
            foreach (double prozent in new double[] { 30, 60 })
            {
                vorgabe.Text = prozent.ToString();
                aufruf(inlay, "calc");
                // For 30 % of 250 = 75 and a tolerance t, the needed capacity becomes 75 × (1 −
                // t/100).
                double bedarf = verbrauch * prozent / 100;
                bedarf -= bedarf * toleranz / 100;
                // First throws if no entry is large enough, which would fail the test rather than
                // skip the case.
                string erwartet = lagerungen.Cast<string>().First(l => produkt(l) >= bedarf);
                Assert.Equal(erwartet, behälter.Text);
                // The displayed percentage uses the unreduced consumption: the chosen capacity
                // over 250, × 100, rounded, and formatted with group separators.
                Assert.Equal(Math.Round(produkt(erwartet) / verbrauch * 100).ToString("#,##0"), berechnung.Text);
            }
            // Mit der vorgeschlagenen Vorgabe wählen die Berichte denselben Behälter wie die Maske.
            vorgabe.Text = vorgabe.TextStandard;
            aufruf(inlay, "calc");
            klick(inlay, "buttonOk_Click");
            // After OK, the project reports the same tank that the inlay displayed for the
            // proposed percentage.
            Assert.Equal(behälter.Text, pr.getLagerbehälter(Energie.HEL));
        }

        /// <summary>
        /// Ein neues Projekt: Q(h,d) folgt nach dem OK der Rechnung (weder 0 noch ein fester
        /// Vorschlag); der Fernwärme-Arbeitspreis in €/MWh gibt Arbeitskosten in der Größe derer
        /// für Erdgas.
        /// </summary>
        [Fact]
        public void NeuesProjekt_QhdFolgtDerRechnungFernwärmeInEuroJeMWh()
        {
            Projekt neu = fossilesProjekt();
            // The single generator carries 100 % of both power and annual share, so its power is
            // the plant power used in the Qhd formula.
            neu.wärmeerzeuger[0].prozent = neu.wärmeerzeuger[0].anteil = 100;
            InlayEnergieträger inlay = öffne(neu);
            Projekt pr = fenster.projekt;
            // Ein leeres CO2-Äquivalent der Fernwärme hält das OK nicht auf.
            feld<TextBoxNurKommazahl>(inlay, "textBoxFWCO2ÄquivalentFernwärme").Text = "";
            klick(inlay, "buttonOk_Click");
            Assert.True(inlay.IsDisposed);

            // Expected Qhd is WE power / standard max efficiency × EG Brennwert / EG Heizwert ×
            // standard full-load hours × 1000, all taken from the stored proposals.
            double qhd = pr.getWeLeistung(false) / Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad")
                * pr.EGbrennwert / pr.heizwert[Energie.EG] * Stammdaten.getVorschlagswert("standardKesselvolllaststunden") * 1000;
            Assert.Equal(qhd, pr.EGQhd, 2);
            // The KO2 value is computed like the EG value, so both must match the same number.
            Assert.Equal(qhd, pr.KO2Qhd, 2);
            // A band of 0.5 to 2 accepts normal price differences, while a factor of 1000 between
            // units would fall far outside it.
            Assert.InRange(pr.holeArbeitskosten(Energie.FW, 1) / pr.holeArbeitskosten(Energie.EG, 1), 0.5, 2);
        }

        /// <summary>
        /// Ein leeres Q(h,d) heißt "berechnet": es besteht die Prüfung beim Verlassen (Erdgas und
        /// bivalent). Ein getippter Wert bleibt; wieder geleert folgt Q(h,d) der Rechnung.
        /// </summary>
        [Fact]
        public void LeeresQhdFolgtDerRechnungGetipptesBleibt()
        {
            InlayEnergieträger inlay = öffne(fossilesProjekt());
            Projekt pr = fenster.projekt;
            foreach (string name in new[] { "textBoxEGQhd", "textBoxKO2Qhd" })
            {
                TextBoxNurKommazahl leer = feld<TextBoxNurKommazahl>(inlay, name);
                // Typing and then clearing the text mimics a user who removes an entered value.
                leer.Text = "5000";
                leer.Text = "";
                CancelEventArgs e = new CancelEventArgs();
                // Validation is called directly because the test never moves focus; Cancel staying
                // false means an empty Qhd passes.
                leer.myValidating(e);
                Assert.False(e.Cancel);
            }
            klick(inlay, "buttonOk_Click");
            double berechnet = pr.EGQhd;
            // Qhd is computed on OK, so the stored value is a number, not NaN.
            Assert.False(Double.IsNaN(berechnet));

            foreach (string eingabe in new[] { "5000", "" })
            {
                // The inlay is reopened through the same hub rather than öffne, so the project and
                // window stay unchanged between rounds.
                klick(fenster.panel1.Controls.OfType<InlayAuswahl>().Single(), "buttonEnergieträger_Click");
                inlay = fenster.panel1.Controls.OfType<InlayEnergieträger>().Single();
                feld<TextBoxNurKommazahl>(inlay, "textBoxEGQhd").Text = eingabe;
                klick(inlay, "buttonOk_Click");
                // A typed 5000 is kept as is, while clearing the field again yields the computed
                // value from the first round.
                Assert.Equal(eingabe == "" ? berechnet : 5000, pr.EGQhd, 2);
            }
        }

        /// <summary>
        /// Mehrkosten Brennwerttechnik: der Dialog schlägt den Tabellenwert vor; ein für
        /// Wärmeerzeuger 1 eingetragener Wert ersetzt ihn in den WEA-Investitionskosten der ZdvK
        /// (Erdgas, Wärmeerzeuger 1 mit BWT). Die Kesselkosten sind auf 100 € aufgerundet.
        /// </summary>
        [Fact]
        public void MehrkostenBrennwerttechnikErsetzenDenTabellenwert()
        {
            Projekt pr = fossilesProjekt();
            pr.wärmeerzeuger[0].prozent = 100;
            pr.wärmeerzeuger[0].BWT = true;
            // Baseline investment costs before the extra condensing-technology costs are changed.
            double vorher = pr.holeInvestitionskosten(Energie.EG, 2, false);

            HilfsformularMehrkostenBrennwerttechnik h = new HilfsformularMehrkostenBrennwerttechnik(pr, Energie.EG);
            TextBoxNurKommazahl we1 = feld<TextBoxNurKommazahl>(h, "textBoxWE1");
            // TextStandard holds the form's proposed value, which must equal the project's table
            // value to whole units.
            double vorschlag = Convert.ToDouble(we1.TextStandard);
            Assert.Equal(pr.holeMehrkostenBrennwerttechnik(0, Energie.EG), vorschlag, 0);
            we1.Text = "50000";
            klick(h, "buttonOk_Click");

            Assert.Equal(50000, pr.MehrkostenWE1[Energie.EG]);
            // Replacing the proposal with 50000 shifts the investment by 50000 − proposal. The
            // ±100 band allows for boiler costs rounded up to 100 €.
            Assert.InRange(pr.holeInvestitionskosten(Energie.EG, 2, false) - vorher, 50000 - vorschlag - 100, 50000 - vorschlag + 100);
        }

        private static double produkt(string lagerung)
        {
            // Splits on 'x' and multiplies the two parts, so "2x5" gives 10. An entry without 'x'
            // throws IndexOutOfRangeException, and parsing follows the current culture.
            string[] teile = lagerung.Split('x');
            return Convert.ToDouble(teile[0]) * Convert.ToDouble(teile[1]);
        }

        /// <summary>
        /// Q(h,d) = WE-Leistung / max. Kesselwirkungsgrad * Brennwert/Heizwert * Volllaststunden * 1000;
        /// der Wert geht über OnVChanged in das Feld des Inlays, Wirkungsgrad und Volllaststunden ins
        /// Projekt. Das OK des Inlays erkennt den so berechneten Wert und legt NaN ab.
        /// </summary>
        [Fact]
        public void StundenTagesleistungRechnetUndMeldetZurück()
        {
            InlayEnergieträger inlay = öffne(fossilesProjekt());
            Projekt pr = fenster.projekt;
            feld<CheckBox>(inlay, "checkBoxFWIgnore").Checked = true;
            feld<TextBoxNurKommazahl>(inlay, "textBoxEGHeizwert").Text = "10";
            feld<TextBoxNurKommazahl>(inlay, "textBoxEGBrennwert").Text = "11";

            // The values 10 and 11 passed here match the Heizwert and Brennwert typed into the
            // inlay, so form and inlay compute with the same ratio.
            HilfsformularStundenTagesleistung h = new HilfsformularStundenTagesleistung(pr, Energie.EG, 10, 11);
            // The form's change event is wired to the inlay's handler, so the computed value
            // reaches the inlay's Qhd field.
            h.OnVChanged += (s, wert) => aufruf(inlay, "stundentagesleistungEGgeändert", s, wert);
            feld<TextBoxNurKommazahl>(h, "textBoxWirkungsgrad").Text = "0,87";
            feld<TextBoxNurKommazahl>(h, "textBoxVolllaststunden").Text = "1234";
            klick(h, "buttonOk_Click");

            // For a WE power P the expected value is P / 0.87 × 1.1 × 1234 × 1000; the form also
            // writes 0.87 and 1234 into the project.
            double erwartet = pr.getWeLeistung(false) / 0.87 * (11.0 / 10.0) * 1234 * 1000;
            Assert.Equal(erwartet, Convert.ToDouble(feld<TextBoxNurKommazahl>(inlay, "textBoxEGQhd").Text), 2);
            Assert.Equal(0.87, pr.maxKesselwirkungsgrad[Energie.EG], 6);
            Assert.Equal(1234, pr.kesselvolllaststunden[Energie.EG], 6);

            // After OK on the inlay, no message appears and the project yields the same Qhd that
            // the form computed.
            klick(inlay, "buttonOk_Click");
            Assert.Null(meldung);
            Assert.Equal(erwartet, pr.EGQhd, 2);
        }
    }
}
