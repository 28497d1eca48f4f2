/*
 * Exercises the model outside any window, apart from modal dialogs that saving and loading raise.
 * Saving writes an XML project file that stays locked until beenden, and loading takes the lock
 * again. A newer format number is rejected, and two older formats are read. Cost, quantity and
 * helper methods are checked against table values and worked sums. mitDialog runs a WinForms timer
 * that either answers a file dialog with a given name or closes the dialog and reports it.
 * gesperrt probes the lock by opening the file exclusively.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Das Modell (Alterel.Nongui) wie das Programm es nutzt: Projektdatei speichern und laden,
    /// Kostensummen aus einem eingerichteten Projekt gegen die ausgelieferten Kostentabellen.
    /// </summary>
    public class ProjektTests : IDisposable
    {
        /// <summary>
        /// A unique file per test instance, removed in Dispose.
        /// </summary>
        private readonly string datei = Path.Combine(Path.GetTempPath(), "diwaerme-test-" + Guid.NewGuid().ToString("N") + ".diwaerme");

        public ProjektTests()
        {
            Umgebung.Einrichten();
        }

        public void Dispose()
        {
            File.Delete(datei);
            // Also removes the sibling file with the ".save" suffix. File.Delete does not fail
            // when a file is absent.
            File.Delete(datei + ".save");
        }

        /// <summary>
        /// Führt f aus und schließt dabei jede Meldung, die f modal zeigt (Projekt.load meldet die
        /// abgelehnte Datei mit einer MessageBox).
        /// </summary>
        private static T ohneMeldung<T>(Func<T> f, out bool gemeldet)
        {
            // Without a file name, every modal form that appears is closed and reported.
            return mitDialog(f, null, out gemeldet);
        }

        /// <summary>
        /// Wie ohneMeldung, beantwortet aber einen Dateidialog mit dem Dateinamen datei
        /// (Mono: Namensfeld ist die editierbare ComboBox, Schaltfläche "Save").
        /// </summary>
        private static T mitDialog<T>(Func<T> f, string datei, out bool gemeldet)
        {
            // Set when a dialog was closed rather than answered. It reaches the caller through
            // gemeldet.
            bool m = false;
            Timer t = new Timer();
            // At 200 ms per tick, a dialog is served within a fraction of a second after it
            // appears.
            t.Interval = 200;
            t.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    // Only modal forms are dialogs. The first one found is handled, and then the
                    // loop stops for this tick.
                    if (!form.Modal)
                        continue;
                    Button speichern = null;
                    ComboBox name = null;
                    // Only direct children of the form are inspected. The name field must be
                    // exactly a ComboBox in DropDown style; subclasses do not match.
                    foreach (Control c in form.Controls)
                    {
                        if (c is Button && c.Text == "Save")
                            speichern = (Button)c;
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            name = (ComboBox)c;
                    }
                    if (datei != null && speichern != null && name != null)
                    {
                        name.Text = datei;
                        // The captured parameter is cleared after one use. A second dialog is
                        // therefore closed and reported instead of answered again.
                        datei = null;
                        // PerformClick lets the dialog's own Save logic accept the name and close
                        // itself.
                        speichern.PerformClick();
                    }
                    else
                    {
                        m = true;
                        form.Close();
                    }
                    break;
                }
            };
            t.Start();
            try
            {
                return f();
            }
            finally
            {
                t.Stop();
                t.Dispose();
                // Assigned in finally, so gemeldet is set even when f throws.
                gemeldet = m;
            }
        }

        private static bool gesperrt(string pfad)
        {
            try
            {
                // Opening for read and write with FileShare.None fails with an IOException while
                // another handle is open. A missing file also throws an IOException subclass and
                // counts as locked.
                new FileStream(pfad, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }

        private Projekt gespeichertesProjekt()
        {
            Projekt p = new Projekt();
            // Defaults are filled so the saved file is complete. The name and QN give values to
            // look for after loading.
            p.standardwerteErgänzen();
            p.bezeichnung = "Schule Nord";
            p.liegenschaft.QN = 0.8;
            p.filename = datei;
            bool gemeldet;
            // With filename set, save is expected to write that file and return its name without
            // asking.
            Assert.Equal(datei, ohneMeldung(() => p.save(""), out gemeldet));
            Assert.False(gemeldet);
            return p;
        }

        [Fact]
        public void SpeichernUndLaden_XmlDateiMitSperreBisBeenden()
        {
            Projekt p = gespeichertesProjekt();
            // Die gespeicherte Datei bleibt gesperrt, solange das Projekt offen ist.
            Assert.True(gesperrt(datei));
            p.beenden();
            Assert.False(gesperrt(datei));

            string xml = File.ReadAllText(datei);
            Assert.Contains("<Projekt", xml);
            // The current format number 6 is written into the file.
            Assert.Contains("<dateiformat>6</dateiformat>", xml);
            Assert.Contains("<bezeichnung>Schule Nord</bezeichnung>", xml);

            bool gemeldet;
            Projekt q = ohneMeldung(() => Projekt.load(datei), out gemeldet);
            Assert.NotNull(q);
            Assert.Equal("Schule Nord", q.bezeichnung);
            Assert.Equal(0.8, q.liegenschaft.QN);
            // Loading takes the lock again, and beenden releases it.
            Assert.True(gesperrt(datei));
            q.beenden();
            Assert.False(gesperrt(datei));
        }

        [Fact]
        public void SpeichernUnter_NeueDateiWirdGesperrtDieAlteFrei()
        {
            Projekt p = gespeichertesProjekt();
            string neu = datei + ".neu.diwaerme";
            try
            {
                bool gemeldet;
                // saveAs opens a file dialog, which mitDialog answers with the new name. The
                // result and filename must both be the new path.
                Assert.Equal(neu, mitDialog(() => p.saveAs(Path.GetTempPath()), neu, out gemeldet));
                Assert.False(gemeldet);
                Assert.Equal(neu, p.filename);
                // Saving under a new name moves the lock from the old file to the new one.
                Assert.False(gesperrt(datei));
                Assert.True(gesperrt(neu));
                p.beenden();
                Assert.Contains("<bezeichnung>Schule Nord</bezeichnung>", File.ReadAllText(neu));
            }
            finally
            {
                // Runs again in finally, so the new file is released before it is deleted even
                // after a failed assertion.
                p.beenden();
                File.Delete(neu);
            }
        }

        [Fact]
        public void Laden_NeueresDateiformatWirdAbgelehnt()
        {
            gespeichertesProjekt().beenden();
            // Only the format number is raised, to 7; the rest of the file stays valid.
            File.WriteAllText(datei, File.ReadAllText(datei).Replace("<dateiformat>6</dateiformat>", "<dateiformat>7</dateiformat>"));

            bool gemeldet;
            Projekt q = ohneMeldung(() => Projekt.load(datei), out gemeldet);
            Assert.Null(q);
            Assert.True(gemeldet);
            // Keine Projektinstanz hält die Datei: die Sperre ist wieder frei.
            Assert.False(gesperrt(datei));
        }

        [Fact]
        public void Laden_AlteDateiformateBehaltenDenBreitenzuschlagBHKW()
        {
            gespeichertesProjekt().beenden();
            string xml = File.ReadAllText(datei);
            // Das heutige Format schreibt die alten Felder nicht.
            Assert.DoesNotContain("BreiteBHKWZuAb>", xml);
            // Format 3 hielt ein Feld je Energieträger, Format 5 den Energiewert BreiteBHKWZuAb.
            foreach (string alt in new[] { "<dateiformat>3</dateiformat><EGBreiteBHKWZuAb>2.5</EGBreiteBHKWZuAb>",
                "<dateiformat>5</dateiformat><BreiteBHKWZuAb><dick><item><key><Energie>EG</Energie></key><value><double>2.5</double></value></item></dick></BreiteBHKWZuAb>" })
            {
                // The old format number is put where the current one was, directly followed by
                // that format's element.
                File.WriteAllText(datei, xml.Replace("<dateiformat>6</dateiformat>", alt));
                bool gemeldet;
                Projekt q = ohneMeldung(() => Projekt.load(datei), out gemeldet);
                q.beenden();
                // Both old forms come back as 2.5 for EG.
                Assert.Equal(2.5, q.get("BreiteBHKWZuAb", Energie.EG));
            }
        }

        /// <summary>
        /// Projekt mit 0,8 MW Gesamtanlagenleistung (Wärmebedarf 0,8 MW, Verlustfaktor 1).
        /// </summary>
        private static Projekt projekt08MW()
        {
            Projekt p = new Projekt();
            Liegenschaft l = p.liegenschaft;
            l.QN = 0.8;
            l.g1 = 1;
            l.QRLT = l.QTWW = l.QSon = 0;
            // Unlike the window tests, the other three factors are zero here.
            l.g2 = l.g3 = l.g4 = 0;
            l.f1 = 1;
            return p;
        }

        [Fact]
        public void KostenWEA_EinWärmeerzeugerHeizöl()
        {
            Projekt p = projekt08MW();
            p.AnzahlWE = 1;
            p.abgasschalldämpfer = false;
            p.wärmeerzeuger[0] = new Wärmeerzeuger();
            p.wärmeerzeuger[0].prozent = 100;
            p.wärmeerzeuger[0].schalldämmhaube = false;
            // Checks the 0.8 MW setup, to nine decimals.
            Assert.Equal(0.8, p.getGesamtanlagenleistung(), 9);

            double summe = p.holeKostenWärmeerzeuger(0, Energie.HEL, false, true, p.bauunterlage)
                + p.holeKostenFeuerungsanlage(0, Energie.HEL, true)
                + p.holeKostenDruckhaltung(Energie.HEL, true);
            // Tabellen We, F, ZA011 in der Spalte bis 1 MW.
            Assert.Equal(45000 + 8000 + 5000, summe);
            // Mit Wasseraufbereitung kommt der Zuschlag BWT hinzu.
            Assert.Equal(45000 + 4500, p.holeKostenWärmeerzeuger(0, Energie.HEL, true, true, p.bauunterlage));
            // Ohne Eintrag für den Wärmeerzeuger und ohne Bauunterlage trägt er die ganze Leistung.
            p.wärmeerzeuger[0] = null;
            // The last two flags are off, and the generator entry is null.
            Assert.Equal(45000, p.holeKostenWärmeerzeuger(0, Energie.HEL, false, false, p.bauunterlage));
        }

        [Fact]
        public void Energieträgerlager_FörderanlageAusDerÜbergebenenBauunterlage()
        {
            Projekt p = projekt08MW();
            p.AnzahlWEReg = 1;
            p.wärmeerzeuger[0] = new Wärmeerzeuger();
            // Die Auswahl bearbeitet bis OK eine Kopie der Bauunterlage.
            TextZahlContainer bu = new TextZahlContainer();
            // The amount sits only in the passed container, under its group key for HPe.
            // p.bauunterlage stays empty.
            bu.saveWEA("421L_TS1", Energie.HPe, 1234);
            Assert.Equal(1234, p.holeKostenEnergieträgerlager(Energie.HPe, false, bu, Energie.HPe, false));
        }

        [Fact]
        public void JahresWärmemengeMPL_DreiFossileWärmeerzeugerMitBHKW()
        {
            Projekt p = projekt08MW();
            p.AnzahlWE = 3;
            for (int i = 0; i < 3; i++)
                p.wärmeerzeuger[i] = new Wärmeerzeuger();
            p.BHKW = true;
            p.BHKWJahreswärmemenge = 100;
            // The shares below apply to this annual demand.
            double q = p.getJahreswärmebedarf(true);
            // Vorgaben 40/35/25 %; der erste Wärmeerzeuger trägt den Abzug der BHKW-Wärme.
            Assert.Equal(0.40 * q - 100, p.getJahresWärmemenge(0, Energie.EG, true), 6);
            // The second and third generators get their plain shares.
            Assert.Equal(0.35 * q, p.getJahresWärmemenge(1, Energie.EG, true), 6);
            Assert.Equal(0.25 * q, p.getJahresWärmemenge(2, Energie.EG, true), 6);
        }

        [Fact]
        public void Annuität_OhneZinsUndMitUndefiniertemZeitraum()
        {
            // Ohne Zins verteilt sich die Investition gleichmäßig auf die Jahre.
            Assert.Equal(0.05, Projekt.Annuität(0, 20), 9);
            // Ein undefinierter Zeitraum (NaN) gibt den dokumentierten Faktor 1, nicht 0.
            Assert.Equal(1.0, Projekt.Annuität(5, Double.NaN));
        }

        [Fact]
        public void ParseEnergie_LiestDieTexteVonWriteEnergieZurück()
        {
            // Round trip for four energy values: the written text parses back to the same value.
            foreach (Energie e in new[] { Energie.KO, Energie.FW, Energie.FWI, Energie.FWD })
                Assert.Equal(e, Projekt.ParseEnergie(Projekt.WriteEnergie(e)));
            // Die Schreibweise der Dialoge bleibt beim Schlüssel FW ihrer Kostenansätze.
            Assert.Equal(Energie.FW, Projekt.ParseEnergie("Fernwärme indirekt"));
        }

        [Fact]
        public void Gebäudemaße2011_JedeAufteilungHatEinenRaum()
        {
            // Jede Anzahl und Mischung der Wärmeerzeuger, die getAufteilung bildet, bis zur
            // Höchstleistung des Energieträgers; der erste Wärmeerzeuger trägt 70 %.
            foreach (Energie e in new[] { Energie.HEL, Energie.EG, Energie.KO, Energie.HPe, Energie.HPeHEL, Energie.HPeEG })
                for (int anzahl = 1; anzahl <= 3; anzahl++)
                    for (int pellets = 0; pellets <= anzahl; pellets++)
                    {
                        Projekt p = projekt08MW();
                        p.liegenschaft.QN = Stammdaten.getMaxLeistungEnergieträger(e);
                        p.AnzahlWE = p.AnzahlWEReg = anzahl;
                        for (int i = 0; i < anzahl; i++)
                        {
                            // Example: three generators give 70, 15 and 15 %, two give 70 and 30
                            // %. The first `pellets` generators are marked HPe.
                            double prozent = (anzahl == 1) ? 100 : (i == 0) ? 70 : 30.0 / (anzahl - 1);
                            p.wärmeerzeuger[i] = new Wärmeerzeuger { prozent = prozent, prozentReg = prozent, HPe = i < pellets };
                        }
                        double l, b, h;
                        p.getGebäudemaße2011(e, out l, out b, out h, Wert.BUber);
                        // The message names the energy, the split and the three dimensions, so a
                        // case without a room is easy to find.
                        Assert.True(l * b * h > 0, e + " '" + p.getAufteilung(e) + "': " + l + " x " + b + " x " + h);
                    }
        }

        [Fact]
        public void KostenWH_WärmeübergabestationUndHeizkreis()
        {
            Projekt p = projekt08MW();
            Hausstation hs = new Hausstation("1", 1, "Schule", p);
            hs.sanierungsumfang = "Erneuerung";
            hs.typWärmeübergabestation = "Typ WSD-A";
            hs.wmz = true;
            hs.differenzdruckbegrenzer = false;
            hs.DN = 32;
            Heizkreis hk = new Heizkreis();
            hk.nr = 1;
            hk.dN = 25;
            hk.baugruppeTyp = "HK";
            hs.heizkreise.Add(hk);
            p.hausstationen.Add(hs);

            // rounding is static and shared by all projects. It is switched off so the sums
            // compare exactly, and restored in finally.
            bool runden = Projekt.rounding;
            Projekt.rounding = false;
            try
            {
                // WSD-A DN 32 mit Wärmemengenzähler, Heizkreis HK DN 25.
                double summe = hs.holeKostenWärmeübergabestation(true) + hk.holeKostenHeizkreis(true, hs);
                Assert.Equal((3500 + 60 * 32) + (400 + 8 * 32) + (1500 + 30 * 25), summe);
                // Ein DN ohne Kostendaten gibt NaN (der Dialog weist darauf hin).
                hk.dN = 21;
                // DN 21 gives NaN.
                Assert.True(Double.IsNaN(hk.holeKostenHeizkreis(true, hs)));
                // Der Typ "WSD-B" wird als WSD-B berechnet.
                hs.typWärmeübergabestation = "WSD-B";
                // The expected value comes straight from the Stammdaten lookup for "WSD-B".
                Assert.Equal(Stammdaten.holeKostenWärmeübergabestation(32, "WSD-B", true, false), hs.holeKostenWärmeübergabestation(true));
            }
            finally
            {
                Projekt.rounding = runden;
            }
        }

        [Fact]
        public void WVNStrang_NenndurchmesserUndWärmeverlustDerTeilstrecken()
        {
            Projekt p = projekt08MW();
            Hausstation hs = new Hausstation("1", 1, "Schule", p);
            hs.qGeb = 100;
            WVN wvn = p.wvn;
            wvn.dämmreihe = 1;
            WVNStrang s = wvn.stränge[0];
            s.inaktiv = false;
            s.dt = 20;
            // A fresh list replaces any sections the strand already had.
            s.teilstrecken = new System.Collections.ArrayList();
            WVNTeilstrecke a = teilstrecke(1, "A (Anschlussleitung)", 50);
            a.hs = hs;
            WVNTeilstrecke h = teilstrecke(2, "H (Hauptleitung)", 100);
            // The main line carries the connection line's demand through tsA, which is why it gets
            // the larger diameter.
            h.tsA = a;
            s.teilstrecken.Add(a);
            s.teilstrecken.Add(h);

            // 100 kW bei 20 K: Anschlussleitung DN 32 (KMRDN101), Hauptleitung DN 40 (KMRDN102).
            Assert.Equal(32, a.getDN(s));
            Assert.Equal(40, h.getDN(s));
            // Computes the losses before they are read.
            wvn.calcVerlustleistung();
            // WV1, Spalte 20 K: DN 32 12 W/Trm, DN 40 13 W/Trm; Ergebnis in MW.
            Assert.Equal((12 * 50 + 13 * 100) / 1e6, wvn.getVerlustleistung(), 9);
        }

        /// <summary>
        /// A new-build KMR section of the given kind, laid in soil only. dn is NaN so that getDN
        /// takes the diameter from the table.
        /// </summary>
        private static WVNTeilstrecke teilstrecke(int nr, string art, double meter)
        {
            WVNTeilstrecke t = new WVNTeilstrecke();
            t.nr = nr;
            t.art = art;
            t.typ = "Fernheizkabel/NEU-KMR";
            t.neubau = true;
            t.dn = Double.NaN;
            t.imErdreich = meter;
            t.überErdreich = 0;
            t.imGebäude = 0;
            t.wasserdicht = 0;
            t.druckwasserdicht = 0;
            return t;
        }
    }
}
