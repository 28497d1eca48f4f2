/*
 * Drives the project window's inlays the way a user would, but without input events. A Projekt is
 * attached to an MdiProjekt whose panel holds the selection inlay. Buttons are pressed by invoking
 * their private Click handlers through reflection, and private fields are read to reach controls.
 * Each opened inlay is then found as the single control of its type in that same panel. A modal
 * dialog blocks inside the invoked handler, so mitDialogen and ohneMeldung run a WinForms timer
 * whose ticks are dispatched by the dialog's own message loop and serve or close the dialog from
 * there. Most tests end by saving into a per-test temp folder and reloading, then compare the
 * reloaded model with what the inlays wrote.
 */
using System;
using System.Collections.Generic;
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
    /// Wärmeverteilnetz, Verteilerstränge, Preisfaktoren und Kostengruppen, geöffnet über die
    /// Knöpfe der Auswahl (InlayAuswahl) eines Projektfensters unter Xvfb. Modale Dialoge werden
    /// von einem Timer der Nachrichtenschleife bedient.
    /// </summary>
    public class NetzTests : IDisposable
    {
        /// <summary>
        /// Instance members that are not public. It is used for handler lookups, and with Public
        /// added for field lookups.
        /// </summary>
        private const BindingFlags Privat = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own folder and saved
        /// project files cannot collide.
        /// </summary>
        private readonly string ordner = Path.Combine(Path.GetTempPath(), "netz-" + Guid.NewGuid().ToString("N"));
        private readonly Projekt pr;
        private readonly MdiProjekt fenster;
        private readonly InlayAuswahl auswahl;

        public NetzTests()
        {
            Umgebung.Einrichten();
            Directory.CreateDirectory(ordner);
            pr = new Projekt();
            // The selection inlay is added to the panel before the project is assigned.
            fenster = new MdiProjekt();
            auswahl = new InlayAuswahl { Size = fenster.panel1.Size, Dock = DockStyle.Bottom };
            fenster.panel1.Controls.Add(auswahl);
            fenster.projekt = pr;
        }

        public void Dispose()
        {
            fenster.projekt = null;     // keine Rückfrage nach ungespeicherten Änderungen
            // The window is disposed while no project is attached.
            fenster.Dispose();
            // Ends the project so the saved file is no longer held. ProjektTests shows that a
            // saved file stays locked until beenden, and the recursive delete below needs the file
            // free.
            pr.beenden();
            Directory.Delete(ordner, true);
        }

        /// <summary>
        /// Walks from the runtime type up through its base types, because a NonPublic lookup on a
        /// derived type does not return private fields declared in a base class. The most derived
        /// declaration wins, and if no type declares the field, the exception names the runtime
        /// type and the field.
        /// </summary>
        private static object feld(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, Privat | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Presses a control in code by calling its private handler with a null sender and
        /// EventArgs.Empty. The loop climbs the hierarchy until some type declares the handler, so
        /// handlers inherited from a base inlay are found too.
        /// </summary>
        private static void klick(object o, string handler)
        {
            Type t = o.GetType();
            while (t.GetMethod(handler, Privat) == null) t = t.BaseType;
            // Reflection wraps any exception thrown by the handler in a TargetInvocationException.
            // mitDialogen unwraps it again.
            t.GetMethod(handler, Privat).Invoke(o, new object[] { null, EventArgs.Empty });
            // Runs the messages the handler queued (layout, visibility changes, BeginInvoke calls)
            // before the test looks at the result.
            Application.DoEvents();
        }

        /// <summary>Klickt einen Knopf der Auswahl und gibt das geöffnete Inlay zurück.</summary>
        private T öffne<T>(string knopf) where T : InlayVorlage
        {
            // The window must be shown and its pending messages processed before the button's
            // Enabled state is checked. The button name is the assertion message, so a failure
            // names the disabled button.
            fenster.Show();
            Application.DoEvents();
            Assert.True(((Button)feld(auswahl, knopf)).Enabled, knopf);
            klick(auswahl, knopf + "_Click");
            // The click is expected to put exactly one inlay of type T into the panel. None or
            // several make Single throw.
            return fenster.panel1.Controls.OfType<T>().Single();
        }

        /// <summary>
        /// Führt start aus; jeder Schritt bedient der Reihe nach das erste sichtbare Fenster, auf
        /// das er passt. Die Bedienung läuft über BeginInvoke, damit ein weiterer modaler Dialog
        /// den Timer nicht aufhält.
        /// </summary>
        private static void mitDialogen(Action start, params Tuple<Func<Form, bool>, Action<Form>>[] schritte)
        {
            // schritt is the index of the next step to serve and, at the end, the count of steps
            // that were served. ticks counts timer ticks for the emergency brake.
            int schritt = 0, ticks = 0;
            Exception fehler = null;
            // A WinForms timer ticks on the UI thread. Its messages are also dispatched by the
            // nested message loop of a modal dialog, so it keeps firing while start is blocked
            // inside ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only visible modal forms are candidates. The main window is never modal and is
                // never touched.
                List<Form> offen = Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList();
                // After 100 ticks at 50 ms (about five seconds), or once a step has failed, the
                // last open dialog is closed on every tick until start can return. No further
                // steps are served then.
                if ((++ticks > 100 || fehler != null) && offen.Count > 0) { offen.Last().Close(); return; }   // Notbremse
                // Once all steps are served, any dialog that is still open is left alone until the
                // brake triggers.
                if (schritt >= schritte.Length) return;
                // Bedient wird nur der oberste Dialog: keiner seiner Eigentümer.
                Form f = offen.FirstOrDefault(x => schritte[schritt].Item1(x) && !offen.Any(y => y != x && y.Owner == x));
                // No open dialog matches the current step yet: the step is retried on the next
                // tick.
                if (f == null) return;
                // The index advances when the step is scheduled, not when it finishes. A later
                // tick therefore cannot pick the same step again before the queued action has run.
                Action<Form> bedienen = schritte[schritt++].Item2;
                // Queued rather than run inline, so the tick handler returns at once. A step that
                // opens another modal dialog then sits in that dialog's message loop, which keeps
                // the timer ticking for the next step.
                f.BeginInvoke(new Action(() =>
                {
                    // Only the first failure matters in practice: it also sets off the brake,
                    // which closes the remaining dialogs.
                    try { bedienen(f); }
                    catch (Exception x) { fehler = x is TargetInvocationException ? x.InnerException : x; }
                }));
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            // Rethrown only after start has returned, so no dialog is left open. The failure from
            // the dialog becomes the inner exception.
            if (fehler != null) throw new Exception("im Dialog", fehler);
            // Every step must have found its dialog. A smaller count means an expected dialog
            // never appeared or was closed by the brake.
            Assert.Equal(schritte.Length, schritt);
        }

        /// <summary>Führt start aus; eine Meldung (MessageBox) wird geschlossen und lässt den Test scheitern.</summary>
        private static void ohneMeldung(Action start)
        {
            string meldung = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The message box form is matched by its type name alone.
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (f == null) return;
                // Prefers the message text from the private field. When that field does not exist,
                // ?. yields null and the window caption is used instead. Only the last message
                // closed is kept for the assertion.
                meldung = (string)f.GetType().GetField("msgbox_text", Privat)?.GetValue(f) ?? f.Text;
                // Closing the box lets start continue past the MessageBox call.
                f.Close();
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            // On failure, xUnit shows the captured message text as the non-null value.
            Assert.Null(meldung);
        }

        private static Tuple<Func<Form, bool>, Action<Form>> bei<T>(Action<T> bedienen) where T : Form
        {
            // The step matches any open form of type T and hands it to the action already cast.
            return Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => bedienen((T)f));
        }

        private Projekt speichernUndLaden()
        {
            // The file goes into the per-test folder that Dispose removes.
            pr.filename = Path.Combine(ordner, "netz.diwaerme");
            pr.save(ordner);
            // Releases the file taken by save. The in-memory pr stays usable, and tests keep
            // working on it afterwards.
            pr.beenden();
            Projekt wieder = Projekt.load(pr.filename);
            // The loaded copy is ended straight away, so it does not hold the file. It still
            // serves for comparing values.
            wieder.beenden();
            return wieder;
        }

        /// <summary>Wärmebedarf der Liegenschaft 0,8 MW, Verlustfaktor 1,1: Gesamtanlagenleistung 0,88 MW.</summary>
        private void mitLeistung()
        {
            Liegenschaft l = pr.liegenschaft;
            l.QN = 0.8;
            // All demand parts other than QN are zeroed, so only QN and the factors set here feed
            // the total output.
            l.QRLT = l.QTWW = l.QSon = 0;
            l.g1 = l.g2 = l.g3 = l.g4 = 1;
            l.f1 = 1.1;
            pr.verlustfaktorEingabe = true;
        }

        private Hausstation neueHausstation()
        {
            // Building number "12", WH number 1 and the description form the combo text "12 1
            // Stabsgebäude" that neueAnschlussleitung selects.
            Hausstation hs = new Hausstation("12", 1, "Stabsgebäude", pr);
            hs.qGeb = 150;
            // The station must be in the project so that the netz inlay, the section editor and
            // the WH cost tree can list it.
            pr.hausstationen.Add(hs);
            return hs;
        }

        [Fact]
        public void StrangMitZweiTeilstreckenUndDruckverlust()
        {
            Hausstation hs = neueHausstation();
            WVNStrang strang = pr.wvn.stränge[0];
            // Strand 1 is activated so the netz inlay shows and marks it.
            strang.inaktiv = false;
            strang.bez = "Nord";
            strang.dt = 30;
            strang.tvMax = 90;
            WVNTeilstrecke anschluss = new WVNTeilstrecke { nr = 2, art = "A (Anschlussleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, hs = hs, imErdreich = 30 };
            // The main line links to the connection line through tsA. That link is what the
            // pressure-loss sum below walks along.
            WVNTeilstrecke haupt = new WVNTeilstrecke { nr = 1, art = "H (Hauptleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, tsA = anschluss, imErdreich = 80 };
            strang.teilstrecken.Add(haupt);
            strang.teilstrecken.Add(anschluss);
            pr.wvn.buskabel = "ohne";
            pr.wvn.dämmreihe = 2;       // abweichend vom Vorschlag: Begründung KMR möglich

            // The private fields read below (text boxes, checkboxes, Begründungstext) belong to
            // this InlayNetzdaten.
            InlayNetzdaten netz = öffne<InlayNetzdaten>("buttonNetzdaten");

            // Druckverluststrecke des markierten Strangs 1: beide Teilstrecken anhaken.
            klick(netz, "button1_Click");
            // The pressure-loss inlay is opened into the same panel as the netz data, beside it.
            InlayDruckverlust druckverlust = fenster.panel1.Controls.OfType<InlayDruckverlust>().Single();
            Application.DoEvents();
            ListView liste = (ListView)druckverlust.Controls.Find("liste", true)[0];
            // One entry per section, in the order they were added to the strand.
            Assert.Equal(new[] { "1 001", "1 002" }, liste.Items.Cast<ListViewItem>().Select(i => i.Text));
            // Checking both entries and pressing OK marks both sections for the loss path. The
            // verlust flags asserted after the reload come from these checks.
            foreach (ListViewItem i in liste.Items) i.Checked = true;
            klick(druckverlust, "buttonOk_Click");
            // OK disposes the inlay and writes the total back into the netz inlay's strand 1 box.
            Assert.True(druckverlust.IsDisposed);

            // Der Strangdruckverlust ist die Summe der Druckverluste je Trassenmeter mal Trassenmeter.
            int dt = Convert.ToInt32(strang.dt);
            // Computed with the same Stammdaten lookup and the sections' own flow and length
            // methods, passing NaN as the last argument.
            double erwartet = Stammdaten.getDruckverlust(2, haupt.getQTS(), dt, double.NaN) * haupt.getTrassenmeter()
                + Stammdaten.getDruckverlust(1, anschluss.getQTS(), dt, double.NaN) * anschluss.getTrassenmeter();
            Assert.True(erwartet > 0);
            Assert.Equal(erwartet, Convert.ToDouble(((TextBox)feld(netz, "textBoxDruckverlustS1")).Text), 2);

            // Begründung der Dämmreihe über den Begründungstext (SubformularBegründung).
            Begründungstext kmr = (Begründungstext)feld(netz, "begründungstextKMR");
            // The KMR reason field is available because the insulation series differs from the
            // proposal.
            Assert.True(kmr.Enabled);
            // Clicking the count label opens the reason dialog modally. Setting DialogResult on a
            // modal form closes it, so the step needs no click of its own.
            mitDialogen(() => klick(kmr, "labelAnzahlBegründung_Click"),
                bei<SubformularBegründung>(f => { f.textBoxBegründung.Text = "Anschluss an Bestandsleitungen der Reihe 2"; f.DialogResult = DialogResult.OK; }));
            // The reason is in the project right after the dialog, even before the netz inlay's
            // OK.
            Assert.Equal("Anschluss an Bestandsleitungen der Reihe 2", pr.begründungen.holeBegründung("KMR"));

            klick(netz, "buttonOk_Click");
            Assert.True(netz.IsDisposed);
            Projekt wieder = speichernUndLaden();
            // The loss flags set through the list survive saving and loading.
            Assert.All(wieder.wvn.stränge[0].teilstrecken.Cast<WVNTeilstrecke>(), t => Assert.True(t.verlust));
            Assert.Equal("Anschluss an Bestandsleitungen der Reihe 2", wieder.begründungen.holeBegründung("KMR"));
        }

        [Fact]
        public void KompaktverteilerAktivierenMitAnteil()
        {
            mitLeistung();
            neueHausstation();
            pr.wvn.buskabel = "ohne";
            InlayNetzdaten netz = öffne<InlayNetzdaten>("buttonNetzdaten");
            // With defaults, distributor 2 is off and distributor 1 carries 100 %.
            Assert.False(((CheckBox)feld(netz, "checkBoxAktivKV2")).Checked);
            Assert.Equal("100,0", ((TextBox)feld(netz, "textBoxProzentKV1")).Text);
            ((CheckBox)feld(netz, "checkBoxAktivKV2")).Checked = true;
            ((TextBox)feld(netz, "textBoxProzentKV2")).Text = "40";
            // Activating distributor 2 fills a proposed spread of 30, which the test then
            // overwrites with 20.
            Assert.Equal("30", ((TextBox)feld(netz, "textBoxSpreizungKV2")).Text);
            ((TextBox)feld(netz, "textBoxSpreizungKV2")).Text = "20";
            klick(netz, "buttonOk_Click");
            Assert.True(netz.IsDisposed);

            // Die Auswahl gibt KV 2 frei; dessen Verteilerstränge öffnen mit seinem Anteil an der
            // Gesamtanlagenleistung.
            Assert.True(auswahl.Enabled);
            // Only the strand buttons of active distributors are enabled: distributor 2 now is,
            // distributor 3 stays off.
            Assert.True(((Button)feld(auswahl, "buttonVerteilerstränge2")).Enabled);
            Assert.False(((Button)feld(auswahl, "buttonVerteilerstränge3")).Enabled);
            mitDialogen(() => klick(auswahl, "buttonVerteilerstränge2_Click"), bei<SubformularVerteilerstränge>(f =>
            {
                // Worked example: 40 % of 0.88 MW gives 0.352 MW, compared to three decimals.
                Assert.Equal(0.4 * pr.getGesamtanlagenleistung(), Convert.ToDouble(((TextBox)feld(f, "textBoxLeistung")).Text), 3);
                // Closing the modal dialog ends it without applying anything.
                f.Close();
            }));

            Projekt wieder = speichernUndLaden();
            // kompaktverteiler[1] is distributor 2. Its active state, share and spread all come
            // back from the file.
            Assert.False(wieder.kompaktverteiler[1].inaktiv);
            Assert.Equal(40, wieder.kompaktverteiler[1].prozent);
            Assert.Equal(20, wieder.kompaktverteiler[1].spreizung);
            // The window is switched to the reloaded project. The EnabledChanged handler is then
            // called directly, so the button states are computed from that project.
            fenster.projekt = wieder;
            auswahl.InlayAuswahl_EnabledChanged(null, null);
            Assert.True(((Button)feld(auswahl, "buttonVerteilerstränge2")).Enabled);
            // Die gespeicherte Spreizung zeigen die Netzdaten wieder.
            netz = öffne<InlayNetzdaten>("buttonNetzdaten");
            // The netz inlay reads its spread from the reloaded model and shows "20", not the
            // proposal of 30.
            Assert.Equal("20", ((TextBox)feld(netz, "textBoxSpreizungKV2")).Text);
        }

        /// <summary>
        /// Depth-first search over the tree for the first node whose group key equals kg. It
        /// returns null when no node has that key. Every node is cast to MyNode.
        /// </summary>
        private static string knotenText(TreeNodeCollection knoten, string kg)
        {
            foreach (MyNode n in knoten)
            {
                if (n.kg == kg) return n.Text;
                string t = knotenText(n.Nodes, kg);
                if (t != null) return t;
            }
            return null;
        }

        [Fact]
        public void ZusatzmaßnahmenÜberDieNetzdatenImKostenbaumUndGespeichert()
        {
            neueHausstation();
            WVNStrang strang = pr.wvn.stränge[0];
            strang.inaktiv = false;
            strang.dt = 30;
            strang.tvMax = 90;
            pr.wvn.buskabel = "ohne";
            InlayNetzdaten netz = öffne<InlayNetzdaten>("buttonNetzdaten");
            // Every value is set as text, in the same format a user would type.
            text(netz, "textBoxGrundwasserabsenkung", "2");
            text(netz, "textBoxFahrbahnunterpressung", "1");
            text(netz, "textBoxZusatzmeter", "4");
            text(netz, "textBoxHandschachtungen", "3");
            // The comma decimal "15,5" is stored as 15.5, as the assertion below shows.
            text(netz, "textBoxHaubenkanal", "15,5");
            klick(netz, "buttonOk_Click");
            Assert.True(netz.IsDisposed);
            Assert.Equal(15.5, pr.wvn.haubenkanal);
            // Leer bleibt nicht eingegeben.
            Assert.True(double.IsNaN(pr.wvn.leitungenGeb));

            InlayInfrastrukturWEA kosten = öffne<InlayInfrastrukturWEA>("buttonKostenWVN");
            TreeNodeCollection baum = ((TreeView)feld(kosten, "treeView")).Nodes;
            // Each count entered in the netz inlay becomes a cost-tree node with that count and
            // its unit: Stück for pieces, Trm for trench metres.
            Assert.Equal("Grundwasserabsenkung [2 Stück]", knotenText(baum, "544_GA"));
            Assert.Equal("Fahrbahnunterpressungen [1 Stück]", knotenText(baum, "544_FU"));
            Assert.Equal("Zusatzmeter f. Fahrbahnunterpressungen [4 Trm]", knotenText(baum, "544_ZM"));
            Assert.Equal("Handschachtungen [3 Stück]", knotenText(baum, "544_HS"));
            // No node exists for this group key, so the search returns null.
            Assert.Null(knotenText(baum, "594_DG"));
            // Cancelling closes the cost inlay without saving anything.
            klick(kosten, "buttonAbbrechen_Dispose");

            Projekt wieder = speichernUndLaden();
            Assert.Equal(3, wieder.wvn.handschachtungen);
            // An empty field keeps its NaN through saving and loading, and the inlay shows it as
            // an empty text again.
            Assert.True(double.IsNaN(wieder.wvn.leitungenGeb));
            fenster.projekt = wieder;
            netz = öffne<InlayNetzdaten>("buttonNetzdaten");
            Assert.Equal("15,5", ((TextBox)feld(netz, "textBoxHaubenkanal")).Text);
            Assert.Equal("", ((TextBox)feld(netz, "textBoxLeitungenGeb")).Text);
        }

        /// <summary>
        /// Opens the strand dialog of distributor 1 and serves it with bedienen, then with any
        /// further steps. It returns the dialog form that was served, or null if the first step
        /// never ran. Distributor 1 is activated first, because its button is needed to open the
        /// dialog.
        /// </summary>
        private SubformularVerteilerstränge verteilerstränge(Action<SubformularVerteilerstränge> bedienen, params Tuple<Func<Form, bool>, Action<Form>>[] weitere)
        {
            pr.kompaktverteiler[0].inaktiv = false;
            fenster.Show();
            Application.DoEvents();
            SubformularVerteilerstränge offen = null;
            List<Tuple<Func<Form, bool>, Action<Form>>> schritte = new List<Tuple<Func<Form, bool>, Action<Form>>>();
            // The first step records the dialog before handing it on, so the caller gets it back
            // once it has closed.
            schritte.Add(bei<SubformularVerteilerstränge>(f => { offen = f; bedienen(f); }));
            schritte.AddRange(weitere);
            mitDialogen(() => klick(auswahl, "buttonVerteilerstränge1_Click"), schritte.ToArray());
            return offen;
        }

        /// <summary>
        /// Finds the control by name anywhere below c and takes the first match. An unknown name
        /// throws when index 0 is read.
        /// </summary>
        private static void text(Control c, string name, string wert)
        {
            c.Controls.Find(name, true)[0].Text = wert;
        }

        [Fact]
        public void FörderhöheEinesVerteilerstrangs()
        {
            mitLeistung();
            // The double-click opens the helper modally from inside the first step. The second
            // step fills and confirms the helper, and the third runs on the strand dialog again
            // once the helper is gone.
            pr.pumpeVorKV = false;      // je Strang eine Pumpe
            // Doppelklick auf die Förderhöhe des Strangs 1 öffnet das Hilfsformular; sein Ergebnis
            // H = R * L / (Dichte * g) landet im Feld und mit OK (buttonDoll) im Strang.
            verteilerstränge(
                f => klick(f, "textBoxFörderhöheVS1_DoubleClick"),
                bei<HilfsformularFörderhöhe>(h =>
                {
                    text(h, "textBoxRohrlänge", "120");
                    text(h, "textBoxDruckverlust", "150");
                    text(h, "textBoxDichte", "1000");
                    text(h, "textBoxTemperaturspreizung", "20");
                    klick(h, "buttonOk_Click");
                }),
                bei<SubformularVerteilerstränge>(f =>
                {
                    // Worked example: 150 × 120 = 18000, divided by 1000 × 9.81 = 9810, gives
                    // 1.8349, shown as "1,83".
                    Assert.Equal("1,83", ((TextBox)feld(f, "textBoxFörderhöheVS1")).Text);
                    klick(f, "buttonDoll_Click");
                }));

            Verteilerstrang vs = pr.kompaktverteiler[0].verteilerstränge[0];
            // The strand stores the rounded head, not the unrounded result.
            Assert.Equal(1.83, vs.förderhöhe);
            // The helper's inputs are stored on the strand as well.
            Assert.Equal(120, vs.rohrlänge);
            Assert.Equal(150, vs.druckverlust);
            Assert.Equal(20, vs.temperaturspreizung);
            Assert.Equal(1.83, speichernUndLaden().kompaktverteiler[0].verteilerstränge[0].förderhöhe);
        }

        [Fact]
        public void VerteilerstrangMitLeistungsanteil()
        {
            mitLeistung();
            // With the default share of 100 %, this is 100 × 0.88 / 100 = 0.88 MW.
            double leistung = pr.kompaktverteiler[0].prozent * pr.getGesamtanlagenleistung() / 100d;
            verteilerstränge(f =>
            {
                Assert.Equal(leistung, Convert.ToDouble(((TextBox)feld(f, "textBoxLeistung")).Text), 3);
                ((ComboBox)feld(f, "comboBoxAnzahl")).Text = "2";
                ((TextBox)feld(f, "textBoxRelLeistungVS1")).Text = "60";
                // The Validated handler recomputes the other strand's share: 100 − 60 = 40.
                klick(f, "textBoxRelLeistungVS1_Validated");
                Assert.Equal(40, Convert.ToDouble(((TextBox)feld(f, "textBoxRelLeistungVS2")).Text));
                klick(f, "buttonDoll_Click");
            });

            Kompaktverteiler kv = pr.kompaktverteiler[0];
            Assert.Equal(2, kv.anzahlVS);
            Assert.Equal(60, kv.verteilerstränge[0].prozent);
            Assert.Equal(40, kv.verteilerstränge[1].prozent);
            // The flow of strand 2 uses its share in kW: 0.4 × 0.88 × 1000 = 352 kW.
            Assert.Equal(Stammdaten.getFörderstrom(30, 0.4 * leistung * 1000), kv.verteilerstränge[1].förderstrom, 1);
            Projekt wieder = speichernUndLaden();
            Assert.Equal(2, wieder.kompaktverteiler[0].anzahlVS);
            Assert.Equal(40, wieder.kompaktverteiler[0].verteilerstränge[1].prozent);

            // Zurück auf einen Strang: er trägt die ganze Leistung, auch im Förderstrom.
            verteilerstränge(f =>
            {
                ((ComboBox)feld(f, "comboBoxAnzahl")).Text = "1";
                klick(f, "buttonDoll_Click");
            });
            // A single remaining strand is reset to 100 %. Its flow is computed from 880 kW.
            Assert.Equal(100, kv.verteilerstränge[0].prozent);
            Assert.Equal(Stammdaten.getFörderstrom(30, leistung * 1000), kv.verteilerstränge[0].förderstrom, 0.01);
        }

        [Fact]
        public void GeänderterPreisfaktorMitBegründung()
        {
            // Each price factor is entered on its own rather than through one shared setting.
            InlayPreisfaktoren inlay = öffne<InlayPreisfaktoren>("buttonPreisfaktoren");
            ((RadioButton)feld(inlay, "radioButtonEinzeln")).Checked = true;
            ((TextBox)feld(inlay, "textBoxKV")).Text = "1,2";
            // The validation handler of another factor box is invoked. It is what enables the
            // reason box below once a factor has been changed.
            klick(inlay, "textBoxWe_Validated");
            TextBox begründung = (TextBox)feld(inlay, "textBoxBegründung");
            Assert.True(begründung.Enabled);
            begründung.Text = "Ballungsraum";
            klick(inlay, "buttonOk_Click");

            Assert.True(inlay.IsDisposed);
            // OK marks the project as modified, so closing it would ask about saving.
            Assert.True(pr.Modified);
            Assert.Equal(1.2, pr.preisfaktoren.holeFaktor("KV"));
            Projekt wieder = speichernUndLaden();
            Assert.Equal(1.2, wieder.preisfaktoren.holeFaktor("KV"));
            // The price-factor reason is stored under the key "preisfaktoren", not under the
            // factor's name.
            Assert.Equal("Ballungsraum", wieder.begründungen.holeBegründung("preisfaktoren"));
        }

        /// <summary>
        /// Depth-first search for the first node without children, skipping the two group keys in
        /// the condition. It returns null when no such leaf exists.
        /// </summary>
        private static MyNode erstesBlatt(TreeNodeCollection knoten)
        {
            foreach (MyNode n in knoten)
            {
                if (n.Nodes.Count == 0 && n.kg != "730_" && n.kg != "481_") return n;
                MyNode b = erstesBlatt(n.Nodes);
                if (b != null) return b;
            }
            return null;
        }

        /// <summary>Öffnet die WH-Kosten und markiert das erste bearbeitbare Blatt des Baums.</summary>
        private InlayInfrastrukturWEA whKosten(out MyNode blatt)
        {
            InlayInfrastrukturWEA inlay = öffne<InlayInfrastrukturWEA>("buttonKostenWH");
            TreeView baum = (TreeView)feld(inlay, "treeView");
            blatt = erstesBlatt(baum.Nodes);
            // Selecting the leaf loads its values into the inlay's editing controls. DoEvents lets
            // the selection events run first.
            baum.SelectedNode = blatt;
            Application.DoEvents();
            return inlay;
        }

        [Fact]
        public void GesperrteKostengruppeMitBegründung()
        {
            Hausstation hs = neueHausstation();
            MyNode blatt;
            InlayInfrastrukturWEA inlay = whKosten(out blatt);
            string kg = blatt.kg;
            CheckBox sperren = (CheckBox)feld(inlay, "checkBoxSperren");
            // The lock checkbox is available for the selected leaf.
            Assert.True(sperren.Enabled);
            sperren.Checked = true;
            ((TextBox)feld(inlay, "textBoxBU")).Text = "12345";
            ((TextBox)feld(inlay, "textBoxBegründung")).Text = "Sonderanfertigung";
            // The Leave handler applies the reason text to the selected node.
            klick(inlay, "textBoxBegründung_Leave");
            Assert.Equal(3, blatt.ImageIndex);      // abweichend vom Planungswert, mit Begründung
            klick(inlay, "buttonOk_Click");

            Assert.True(inlay.IsDisposed);
            Assert.True(hs.bauunterlage.isGesperrtWH(kg));
            // The amount entered as construction-document cost is stored for the locked group.
            Assert.Equal(12345, hs.bauunterlage.holeKostenWH(kg));
            // WH reasons are stored under the key "WH_" followed by the group key.
            Assert.Equal("Sonderanfertigung", hs.begründungen.holeBegründung("WH_" + kg));
            Hausstation wieder = (Hausstation)speichernUndLaden().hausstationen[0];
            Assert.True(wieder.bauunterlage.isGesperrtWH(kg));
            Assert.Equal("Sonderanfertigung", wieder.begründungen.holeBegründung("WH_" + kg));
        }

        [Fact]
        public void SperreImBaumFolgtDemGespeichertenStand()
        {
            Hausstation hs = neueHausstation();
            MyNode blatt;
            // Gesperrt und abgebrochen: nichts gespeichert, beim Wiederöffnen nicht gesperrt.
            InlayInfrastrukturWEA inlay = whKosten(out blatt);
            ((CheckBox)feld(inlay, "checkBoxSperren")).Checked = true;
            // Cancelling drops the lock: the station's construction documents are unchanged.
            klick(inlay, "buttonAbbrechen_Dispose");
            Assert.False(hs.bauunterlage.isGesperrtWH(blatt.kg));
            // A fresh inlay reads its tree from the stored state, so the leaf found here is
            // unlocked.
            inlay = whKosten(out blatt);
            CheckBox sperren = (CheckBox)feld(inlay, "checkBoxSperren");
            Assert.False(sperren.Checked);

            // Gesperrt mit OK: das Blatt zeigt die Sperre beim nächsten Öffnen.
            sperren.Checked = true;
            klick(inlay, "buttonOk_Click");
            // With OK, the lock reaches the station at once, and the next inlay shows it checked.
            Assert.True(hs.bauunterlage.isGesperrtWH(blatt.kg));
            inlay = whKosten(out blatt);
            Assert.True(((CheckBox)feld(inlay, "checkBoxSperren")).Checked);
        }

        /// <summary>Legt über die Teilstreckenliste eine Anschlussleitung zur Hausstation an.</summary>
        private void neueAnschlussleitung(InlayTeilstrecken liste, Hausstation hs, bool vorhanden, string dn)
        {
            // The new-section button opens the single-section editor into the same panel.
            klick(liste, "buttonNeu_Click");
            InlayTeilstrecke ts = fenster.panel1.Controls.OfType<InlayTeilstrecke>().Single();
            Application.DoEvents();
            ((ComboBox)feld(ts, "comboBoxTSArt")).SelectedItem = "A (Anschlussleitung)";
            ((ComboBox)feld(ts, "comboBoxGeb")).SelectedItem = hs.gebnr + " " + hs.whnr + " " + hs.gebbez;
            ((RadioButton)feld(ts, vorhanden ? "radioButtonVorhanden" : "radioButtonNeubau")).Checked = true;
            ((ComboBox)feld(ts, "comboBoxTSTyp")).SelectedItem = "Fernheizkabel/NEU-KMR";
            // Without dn, the diameter combo keeps whatever the editor preset.
            if (dn != null)
                ((ComboBox)feld(ts, "comboBoxDN")).SelectedItem = dn;
            ((TextBox)feld(ts, "textBoxImErdreich")).Text = "25";
            // Runs the length validation before OK, as leaving the field would do.
            klick(ts, "textBoxImErdreich_Validated");
            // Any message box raised by OK fails the test with its text.
            ohneMeldung(() => klick(ts, "buttonOk_Click"));
            Assert.True(ts.IsDisposed);
        }

        [Fact]
        public void NennweiteJeTeilstrecke()
        {
            Hausstation alt = neueHausstation();
            // A second station with the same demand, so both connection lines get the same table
            // diameter.
            Hausstation neu = new Hausstation("14", 1, "Wache", pr) { qGeb = 150 };
            pr.hausstationen.Add(neu);
            WVNStrang strang = pr.wvn.stränge[0];
            strang.inaktiv = false;
            strang.dt = 30;
            strang.tvMax = 90;
            pr.wvn.buskabel = "ohne";
            // Table diameter of a connection line for 150 kW at the strand's spread of 30,
            // formatted like the combo items.
            string tabelle = Stammdaten.getNenndurchmesserTS("A (Anschlussleitung)", 150, 30).ToString("0");

            InlayNetzdaten netz = öffne<InlayNetzdaten>("buttonNetzdaten");
            klick(netz, "buttonTeilstrecken_Click");
            InlayTeilstrecken liste = fenster.panel1.Controls.OfType<InlayTeilstrecken>().Single();
            Application.DoEvents();
            // Vorhandene Leitung: die gewählte Nennweite bleibt, auch wenn sie der Tabelle entspricht.
            neueAnschlussleitung(liste, alt, true, tabelle);
            // Neubau: die Nennweite wird nicht gespeichert, sondern aus der Tabelle bestimmt.
            neueAnschlussleitung(liste, neu, false, null);

            // Sorted by number, so the existing line created first comes before the new build.
            WVNTeilstrecke[] ts = strang.teilstrecken.Cast<WVNTeilstrecke>().OrderBy(t => t.nr).ToArray();
            Assert.Equal(2, ts.Length);
            Assert.Equal(Convert.ToDouble(tabelle), ts[0].dn);
            Assert.False(ts[0].neubau);
            // A new build stores NaN. getDN with the strand then gives the table value again.
            Assert.True(double.IsNaN(ts[1].dn));
            Assert.Equal(Convert.ToDouble(tabelle), ts[1].getDN(strang));
        }

        [Fact]
        public void SperreEinerWEAKostengruppeJeEnergieträger()
        {
            mitLeistung();
            // Three fossil generators. The cost inlay then preselects the first fuel in its list.
            pr.fossil = true;
            for (int i = 0; i < 3; i++) pr.wärmeerzeuger[i] = new Wärmeerzeuger();
            InlayInfrastrukturWEA inlay = öffne<InlayInfrastrukturWEA>("buttonKostenWEA");
            Assert.Equal("Heizöl-EL", ((ListBox)feld(inlay, "listBox")).SelectedItem);
            TreeView baum = (TreeView)feld(inlay, "treeView");
            MyNode blatt = erstesBlatt(baum.Nodes);
            baum.SelectedNode = blatt;
            Application.DoEvents();
            ((CheckBox)feld(inlay, "checkBoxSperren")).Checked = true;
            klick(inlay, "buttonOk_Click");

            // The lock applies only to the fuel that was selected in the list: HEL is locked, EG
            // is not.
            Assert.True(pr.bauunterlage.isGesperrtWEA(blatt.kg, Energie.HEL));
            Assert.False(pr.bauunterlage.isGesperrtWEA(blatt.kg, Energie.EG));
        }
    }
}
