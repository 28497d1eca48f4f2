using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Alterel.Berichte;
using Alterel.Gui.Forms;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Hauptfenster mit einem Projektfenster und seiner Auswahl (Hub), wie Form1.openNext sie
    /// anlegt, und ein Bediener für die modalen Dialoge, die ein Berichtsknopf öffnet: die
    /// Druckvorschau (MyPrintDialog) zählt ihre Seiten, ihr Excel-/Word-Knopf schreibt die
    /// Exportdatei; Meldungen werden notiert und geschlossen.
    /// </summary>
    internal sealed class Berichtsumgebung : IDisposable
    {
        private const BindingFlags Alle = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        public readonly Form1 haupt;
        public readonly MdiProjekt fenster;
        public readonly InlayAuswahl hub;
        public readonly Projekt projekt;
        /// <summary>Seiten der Vorschauen (PrintPage-Aufrufe des Druckdokuments des Hauptfensters).</summary>
        public readonly List<int> seiten = new List<int>();
        /// <summary>Die von den Export-Knöpfen geschriebenen Dateien.</summary>
        public readonly List<string> dateien = new List<string>();
        public readonly List<string> meldungen = new List<string>();
        private int zähler;

        public Berichtsumgebung(Projekt p)
        {
            Umgebung.Einrichten();
            projekt = p;
            haupt = new Form1();
            haupt.Show();
            haupt.printDoc.BeginPrint += (s, e) => zähler = 0;
            haupt.printDoc.PrintPage += (s, e) => zähler++;
            haupt.printDoc.EndPrint += (s, e) => seiten.Add(zähler);
            fenster = new MdiProjekt();
            fenster.MdiParent = haupt;
            fenster.projekt = p;
            hub = new InlayAuswahl();
            hub.Size = fenster.panel1.Size;
            hub.Dock = DockStyle.Bottom;
            fenster.panel1.Controls.Add(hub);
            fenster.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Ein Export, dessen Process.Start scheitert, lässt den Modus stehen.
            Berichte.mode = "HTML";
            fenster.Dispose();
            haupt.Dispose();
        }

        /// <summary>Projekt 0,8 MW, Heizöl und Erdgas, eine WH mit Heizkreis und TWW, ein Strang.</summary>
        public static Projekt TestProjekt()
        {
            Projekt p = new Projekt();
            p.standardwerteErgänzen();
            p.bezeichnung = "Kaserne Süd";
            Liegenschaft l = p.liegenschaft;
            l.QN = 0.8;
            l.QRLT = l.QTWW = l.QSon = 0;
            l.g1 = 1;
            l.g2 = l.g3 = l.g4 = 0;
            l.f1 = 1;
            p.fossil = true;
            p.HELignore = p.EGignore = false;
            p.KOignore = p.FWignore = true;
            p.AnzahlWE = 1;
            // Die Grunddaten legen immer alle drei Wärmeerzeuger an.
            for (int i = 0; i < 3; i++)
                p.wärmeerzeuger[i] = new Wärmeerzeuger();
            p.wärmeerzeuger[0].prozent = 100;
            p.wvn.dämmreihe = 2;
            p.wvn.buskabel = "ohne";
            Hausstation hs = HausstationMitTWW(p, "1", "Schule");
            WVNStrang s = p.wvn.stränge[0];
            s.inaktiv = false;
            s.bez = "Nord";
            s.dt = 30;
            s.tvMax = 90;
            WVNTeilstrecke a = new WVNTeilstrecke { nr = 2, art = "A (Anschlussleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, hs = hs, imErdreich = 30 };
            s.teilstrecken.Add(new WVNTeilstrecke { nr = 1, art = "H (Hauptleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, tsA = a, imErdreich = 80 });
            s.teilstrecken.Add(a);
            return p;
        }

        public static Hausstation HausstationMitTWW(Projekt p, string gebnr, string bez)
        {
            Hausstation hs = new Hausstation(gebnr, 1, bez, p);
            hs.qGeb = 150;
            hs.sanierungsumfang = "Erneuerung";
            hs.typWärmeübergabestation = "Typ WSD-A";
            hs.DN = 32;
            hs.heizkreise.Add(new Heizkreis { nr = 1, dN = 25, baugruppeTyp = "HK" });
            hs.TWWSysteme.Add(new Hausstation.ParamTWWdirekteBestimmung { systemauswahl = 1, leistung = 20, technik = "Plattenwärmetauscher" });
            p.hausstationen.Add(hs);
            return hs;
        }

        public static void Klick(object o, string handler)
        {
            o.GetType().GetMethod(handler, Alle).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        public static T Feld<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Alle).GetValue(o);
        }

        /// <summary>Wählt in einer Variantenliste die Zeile, deren Text text enthält.</summary>
        public static void Wähle(Form f, string liste, string text)
        {
            ListView lv = Feld<ListView>(f, liste);
            lv.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
            lv.Items.Cast<ListViewItem>().First(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(s => s.Text.Contains(text))).Selected = true;
        }

        /// <summary>
        /// Klickt den Knopf handler der Auswahl. Jeder modale Dialog, der dabei erscheint, wird
        /// (aus der Nachrichtenschleife) bedient: die Vorschau exportiert und schließt sich,
        /// Meldungen werden notiert, alle anderen gehen an bediene (schließt der Dialog danach
        /// nicht selbst, wird er geschlossen).
        /// </summary>
        public void Knopf(string handler, Action<Form> bediene)
        {
            HashSet<Form> gesehen = new HashSet<Form>();
            int ticks = 0;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal);
                if (f == null) return;
                // Notbremse, damit kein Test hängen bleibt.
                if (gesehen.Contains(f)) { if (++ticks > 400) f.Close(); return; }
                gesehen.Add(f);
                f.BeginInvoke((Action)(() => Bedienen(f, bediene)));
            };
            t.Start();
            try { Klick(hub, handler); }
            finally { t.Stop(); t.Dispose(); }
        }

        private void Bedienen(Form f, Action<Form> bediene)
        {
            if (f.GetType().Name == "MessageBoxForm")
                meldungen.Add(Feld<string>(f, "msgbox_text"));
            else if (f is MyPrintDialog)
                Exportieren(f);
            else if (bediene != null)
                bediene(f);
            if (!f.IsDisposed && f.Visible)
                f.Close();
        }

        /// <summary>
        /// Der Excel-/Word-Knopf, den MyPrintDialog unter Mono in die ToolBar der Vorschau setzt.
        /// Process.Start (Öffnen mit dem Anzeigeprogramm) scheitert hier ohne xdg-open; die
        /// geschriebene Datei ist das Ergebnis.
        /// </summary>
        private void Exportieren(Form vorschau)
        {
            Application.DoEvents();
            Button export = vorschau.Controls.OfType<ToolBar>().Single().Controls.OfType<Button>()
                .FirstOrDefault(b => (b.Text == "Excel" || b.Text == "Word") && b.Visible && b.Enabled);
            if (export == null)
                return;
            try { export.PerformClick(); }
            catch (Win32Exception) { }
            if (Berichte.curBericht == "SonstigeBegründungstexte")
                dateien.Add(UltimateBericht.Export.file);
            else
                dateien.Add(Exportdatei);
        }

        /// <summary>Die Datei, die Berichte zuletzt geschrieben hat.</summary>
        internal static string Exportdatei => ((FileStream)typeof(Berichte).GetField("fs", Alle).GetValue(null)).Name;

        public string Text(int i)
        {
            return File.ReadAllText(dateien[i]);
        }
    }

    /// <summary>
    /// Die Berechnungsberichte (UltimateBericht/Berichte) aus der Auswahl eines Projektfensters:
    /// je Berichtsfamilie Dialog → Vorschau (Seitenzählung) → Excel-/Word-Export (Werte des
    /// Projekts, Zellformate).
    /// </summary>
    public class BerichteTests : IDisposable
    {
        private Berichtsumgebung u;

        public BerichteTests()
        {
            Umgebung.Einrichten();
        }

        public void Dispose()
        {
            if (u != null) u.Dispose();
        }

        [Fact]
        public void ZdvK_VariantenauswahlVorschauUndExcelMitZellformaten()
        {
            u = new Berichtsumgebung(Berichtsumgebung.TestProjekt());
            u.Knopf("buttonZdvK_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Erdgas");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Equal(Energie.EG, UltimateBericht.energie);
            Assert.Equal(new[] { 1 }, u.seiten);
            Assert.Equal(1, UltimateBericht.maxPageNumber);
            string xls = u.Text(0);
            Assert.EndsWith(".html.xls", u.dateien[0]);
            Assert.Contains("Erdgas", xls);
            // Gesamtanlagenleistung 0,8 MW im Format Standard (xl24), Beträge ohne Nachkommastellen (xl25).
            Assert.Contains("<td class=\"xl24\" style=\"text-align: right\">0,80</td>", xls);
            Assert.Matches(@"\.xl24\s*\{mso-number-format:Standard;\}", xls);
            Assert.Matches("<td class=\"xl25\" style=\"text-align: right\">[0-9.]+</td>", xls);
            // Jahreskosten der WH (letzte Spalte der Zeile 5) mit dem Instandhaltungsfaktor der Stammdaten.
            Assert.Matches("right\">[0-9.]+</td></tr><tr><td>6</td>", xls);
        }

        /// <summary>Letzter Betrag der Zeile (Nummer) im Auswerteblatt WVN, auf den label folgt.</summary>
        private static double betrag(string xls, int zeile, string label)
        {
            string zahl = System.Text.RegularExpressions.Regex.Match(xls, "<tr><td>" + zeile + "</td>((?!</tr>).)*right\">(<b>)?([0-9.]+)(</b>)?</td>" + System.Text.RegularExpressions.Regex.Escape(label)).Groups[3].Value;
            return Convert.ToDouble(zahl.Replace(".", ""));
        }

        /// <summary>
        /// Ohne eingegebene Zusatzmengen bleiben deren Mengenzellen leer, Haubenkanal und Leitungen
        /// im Gebäude zählen 0: K(WVN) ist eine Zahl. Der Kapitaldienst nimmt a1 nur für die
        /// Gebäudeeinführungen (hier keine), wie die Zeile es nennt.
        /// </summary>
        [Fact]
        public void AuswerteblattWVN_OhneZusatzmengenLeereZellenUndKostenDesNetzes()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            u = new Berichtsumgebung(p);
            u.Knopf("buttonAuswerteblattWVN_Click", null);

            Assert.Empty(u.meldungen);
            string xls = u.Text(0);
            Assert.Contains("<td></td><td>Trm</td><td colspan=4>Haubenkanal</td>", xls);
            Assert.Contains("<td></td><td>Trm</td><td colspan=4>Freileitungen im Geb&auml;ude oder Au&szlig;en</td>", xls);
            double bgWVN = betrag(xls, 33, "</tr>");
            Assert.True(bgWVN > 0);
            Assert.True(betrag(xls, 41, "<td>K(WVN)") >= bgWVN);
            double kd = p.holeAnnuitätsfaktor("544") * bgWVN + p.holeAnnuitätsfaktor("480WVN") * betrag(xls, 39, "<td>K(GA)")
                + p.holeAnnuitätsfaktor("770") * betrag(xls, 40, "<td>K(Plan)");
            Assert.Equal(Stammdaten.Aufrunden(kd, 10), betrag(xls, 42, "<td>Kd"));
        }

        /// <summary>Bodenklasse B: die Trassen im Erdreich kosten nach Tabelle WVN11, wie in der Vorschau.</summary>
        [Fact]
        public void AuswerteblattWVN_BodenklasseBNachTabelleWVN11()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.wvn.bodenklasse = "B";
            WVNStrang strang = p.wvn.stränge[0];
            double dn = ((WVNTeilstrecke)strang.teilstrecken[0]).getDN(strang);
            double preis = Stammdaten.getInstance().getValue("WVN11", dn.ToString(), "Mittelwert");
            u = new Berichtsumgebung(p);
            u.Knopf("buttonAuswerteblattWVN_Click", null);

            Assert.Empty(u.meldungen);
            Assert.Matches("<td>" + dn + "</td>(<td[^>]*>[^<]*</td>){2}<td[^>]*>" + preis.ToString("#,##0") + "</td>", u.Text(0));
        }

        /// <summary>Der Preisfaktor WVN5 gilt im Export auch für die Einheitspreise, wie in der Vorschau.</summary>
        [Fact]
        public void AuswerteblattWVN_PreisfaktorWVN5InEinheitspreisUndKosten()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.preisfaktoren.setzeFaktor("WVN5", 1.5);
            p.wvn.grundwasserabsenkung = 2;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonAuswerteblattWVN_Click", null);

            // Zeile 23: Grundwasserabsenkung, Einheitspreis vor "€/Stck=", Kosten am Zeilenende.
            string xls = u.Text(0);
            Assert.Contains("<td>23</td><td>2</td><td>St&uuml;ck</td><td colspan=7>Grundwasserabsenkung</td>", xls);
            double preis = betrag(xls, 23, "<td>&euro;/Stck=");
            Assert.Equal(1.5 * Stammdaten.getInstance().getValue("WVN5", "Grundwasserabsenkung", "Trasse"), preis);
            Assert.Equal(2 * preis, betrag(xls, 23, "</tr>"));
        }

        /// <summary>Beträge der Zeile "Bereichssumme ohne KG 730" im ZdG Gesamt: WEA, WVN, WH, GLT, Sonstige, Gesamt.</summary>
        private static double[] bereichssumme(string xls)
        {
            string zeile = System.Text.RegularExpressions.Regex.Match(xls, "Bereichssumme ohne KG 730</td>((?!</tr>).)*</tr>").Value;
            return System.Text.RegularExpressions.Regex.Matches(zeile, "right\">(<b>)?(-?[0-9.]+)")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => Convert.ToDouble(m.Groups[2].Value.Replace(".", ""))).ToArray();
        }

        /// <summary>
        /// ZdG Gesamt: die Kostengruppen des Netzes liegen unter den Gruppen 300/400/500/700, die
        /// der Bericht summiert; "Sonstige" bleibt 0, die Summe enthält das Netz.
        /// </summary>
        [Fact]
        public void ZdGGesamt_NetzInDenGruppenSummenOhneNegativeSonstige()
        {
            u = new Berichtsumgebung(Berichtsumgebung.TestProjekt());
            u.Knopf("buttonZdGGesamt_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Heiz");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            double[] b = bereichssumme(u.Text(0));
            Assert.Equal(6, b.Length);
            Assert.True(b[1] > 0);
            Assert.Equal(0, b[4]);
            Assert.Equal(b[0] + b[1] + b[2] + b[3] + b[4], b[5]);
        }

        /// <summary>
        /// ZdG Gesamt: steht eine nicht gewählte Hausstation vor der gewählten, nimmt die Spalte WH
        /// die Kosten der gewählten (hier ihre Bauunterlage für die Wärmeübergabestation).
        /// </summary>
        [Fact]
        public void ZdGGesamt_WHDerGewähltenHausstationHinterNichtGewählter()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            ((Hausstation)p.hausstationen[0]).bauunterlage.saveWH("422_WS", 50000);
            Hausstation aus = Berichtsumgebung.HausstationMitTWW(p, "2", "Halle");
            aus.erwählt = false;
            p.hausstationen.Remove(aus);
            p.hausstationen.Insert(0, aus);
            u = new Berichtsumgebung(p);
            u.Knopf("buttonZdGGesamt_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Heiz");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.InRange(bereichssumme(u.Text(0))[2], 50000, double.MaxValue);
        }

        [Fact]
        public void BerechnungsprotokollWEA_LeistungenInMWBrennstoffkostenInEuro()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.liegenschaft.bva = 1800;
            p.liegenschaft.fV = 1;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonBerechnungsprotokollWEA_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Heizöl");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Matches("Gesamtanlagenleistung</td>((?!</tr>).)*<b>0,80</b></td><td >MW</td></tr>", u.Text(0));
            Assert.Matches("Leistung W&auml;rmeerzeuger 1</td>((?!</tr>).)*<b>0,80</b></td><td >MW</td></tr>", u.Text(0));
            // Heizöl in m³ (MWh / kWh/l) zum Preis in €/m³: für 0,8 MW ein sechsstelliger Betrag.
            Assert.Matches("Brennstoffkosten</td>((?!</tr>).)*<b>\\d{3}\\.\\d{3},00</b></td><td >&euro;/a</td></tr>", u.Text(0));
            // Das Heizöllager fasst, was seine Behälter (Anzahl x Größe in m³) fassen.
            string[] behälter = p.getLagerbehälter(Energie.HEL).Split('x');
            string volumen = (Convert.ToDouble(behälter[0]) * Convert.ToDouble(behälter[1])).ToString("#,##0.00");
            Assert.Matches("Lagerkapazit&auml;t</td>((?!</tr>).)*>" + volumen + "</td><td [^>]*><b>" + volumen + "</b></td>", u.Text(0));
        }

        [Fact]
        public void BerechnungsprotokollWEA_VorgabeanteileDreierFossilerWärmeerzeuger()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.AnzahlWE = 3;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonBerechnungsprotokollWEA_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Allgemeine Berechnungsgrunddaten");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            // Vorgaben 40/35/25 %, wie die Grunddaten sie vorschlagen.
            Assert.Matches("q2</td>((?!</tr>).)*<td [^>]*>35,00</td>", u.Text(0));
            Assert.Matches("q3</td>((?!</tr>).)*<td [^>]*>25,00</td>", u.Text(0));
        }

        /// <summary>
        /// Mit aktivem Kompaktverteiler öffnet die Zeile "Pumpentechnik Fernwärme" das Blatt
        /// Pumpentechnik, nicht das Berechnungsprotokoll Fernwärme.
        /// </summary>
        [Fact]
        public void BerechnungsprotokollWEA_PumpentechnikFernwärme()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.FWignore = false;
            p.kompaktverteiler[0].inaktiv = false;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonBerechnungsprotokollWEA_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Pumpentechnik Fernwärme");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Equal("Pumpentechnik", UltimateBericht.bericht);
        }

        /// <summary>
        /// Heizöl mit zwei Wärmeerzeugern: Feuerung und Lagerbehälter zählen ihre Datenpunkte aus
        /// Dp019L, statt die Marke int.MinValue in die Summe zu tragen.
        /// </summary>
        [Fact]
        public void Datenpunktanzahl_HeizölMitZweiWärmeerzeugern()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.liegenschaft.bva = 1800;
            p.liegenschaft.fV = 1;
            p.AnzahlWE = 2;
            p.wärmeerzeuger[0].prozent = 60;
            p.wärmeerzeuger[1].prozent = 40;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonDatenpunktanzahl_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "Heizöl");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Matches("<tr><td>WEA</td><td>([1-9][0-9]*)</td><td>\\1</td>", u.Text(0));
        }

        /// <summary>
        /// Auswerteblatt WEA ab 1 MW mit der Spalte Erdgas/HEL: ohne eingegebenes Q(Wa) findet
        /// auch der Zweistoffbetrieb seinen Heizöllagerbehälter, so dass weder Datenpunkte noch
        /// Kosten die Marke int.MinValue tragen.
        /// </summary>
        [Fact]
        public void AuswerteblattWEA_ZweistoffspalteMitLagerbehälter()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.liegenschaft.QN = 1.2;
            p.liegenschaft.bva = 1800;
            p.liegenschaft.fV = 1;
            p.KOignore = false;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonAuswerteblattWEA_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "fossil");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            string xls = u.Text(0);
            Assert.Contains("<td>Erdgas/HEL</td>", xls);
            Assert.Contains("<td>" + p.getLagerbehälter(Energie.KO) + "</td>", xls.Replace("<td style=\"text-align: right\">", "<td>"));
            Assert.DoesNotMatch(">-[0-9]", xls);
            Assert.Contains("<td>bva</td><td>h/a</td>", xls);
        }

        /// <summary>Auswerteblatt WEA, Zeile "BWT, BWT": das Blatt der zwei Brennwertkessel.</summary>
        [Fact]
        public void AuswerteblattWEA_ZweiBrennwertkessel()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.AnzahlWE = 2;
            p.wärmeerzeuger[0].prozent = 60;
            p.wärmeerzeuger[1].prozent = 40;
            p.wärmeerzeuger[0].BWT = p.wärmeerzeuger[1].BWT = true;
            u = new Berichtsumgebung(p);
            u.Knopf("buttonAuswerteblattWEA_Click", f =>
            {
                Berichtsumgebung.Wähle(f, "listViewSeiten", "BWT, BWT");
                Berichtsumgebung.Klick(f, "buttonErstellen_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Contains("(2 Brennwertkessel)", u.Text(0));
        }

        [Fact]
        public void WHÜbersicht_SeitenzählungUndZeileJeHausstation()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            for (int i = 2; i <= 150; i++)
                Berichtsumgebung.HausstationMitTWW(p, i.ToString(), "Gebäude " + i);
            u = new Berichtsumgebung(p);
            u.Knopf("buttonWHÜbersicht_Click", null);

            Assert.Empty(u.meldungen);
            // 150 Zeilen passen nicht auf eine Seite; die Vorschau druckt so viele Seiten, wie der
            // Bericht im Leerlauf gezählt hat ("Seite x/y").
            Assert.Single(u.seiten);
            Assert.True(u.seiten[0] > 1);
            Assert.Equal(UltimateBericht.maxPageNumber, u.seiten[0]);
            string xls = u.Text(0);
            Assert.Contains("<td>Schule</td>", xls);
            Assert.Contains("<td>Geb&auml;ude 150</td>", xls);
            Assert.Equal(150, System.Text.RegularExpressions.Regex.Matches(xls, "<td class=\"xl24\" style=\"text-align: right\">150,00</td>").Count);
        }

        [Fact]
        public void ZdGWH_ÜberZdGUndZdG2_KostenDerHausstation()
        {
            u = new Berichtsumgebung(Berichtsumgebung.TestProjekt());
            u.Knopf("buttonZdGWH_Click", f =>
            {
                if (f is SubformularBerichteZdG)
                {
                    Berichtsumgebung.Klick(f, "buttonAlle_Click");
                    Berichtsumgebung.Klick(f, "buttonErstellen_Click");
                }
                else
                {
                    Berichtsumgebung.Wähle(f, "listViewSeiten", "1/1");
                    Berichtsumgebung.Klick(f, "buttonErstellen_Click");
                }
            });

            Assert.Empty(u.meldungen);
            Assert.Equal("ZdGWH", UltimateBericht.bericht);
            Assert.Equal(new[] { 1 }, u.seiten);
            string xls = u.Text(0);
            Assert.Contains("<b>Geb&auml;ude</b><br>1-1<br>Schule</td>", xls);
            Assert.Matches(">422</td><td>W&auml;rmeverteilnetze, Hausstation</td><td class=\"xl25\" style=\"text-align: right\">[1-9][0-9.]*</td>", xls);
        }

        /// <summary>
        /// Berechnungsprotokoll WH als Excel, wie es der Excel-Knopf der Vorschau für eine
        /// Hausstation schreibt (die Auswahl zeigt alle Hausstationen ohne Export): mit direkt
        /// bestimmter TWW hat der Speicher des SLS ohne Volumen keine Kosten (NaN), die Summen der
        /// Zeilen 8, 8a und 15 bleiben Zahlen.
        /// </summary>
        [Fact]
        public void BerechnungsprotokollWH_SpeicherOhneVolumenSummenSindZahlen()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            Hausstation hs = (Hausstation)p.hausstationen[0];
            hs.verfahrenTWW = 2;
            Berichte.mode = "XLS";
            try { Berichte.BerechnungsprotokollWH(p, hs); }
            catch (Win32Exception) { }
            finally { Berichte.mode = "HTML"; }

            string xls = File.ReadAllText(Berichtsumgebung.Exportdatei);
            foreach (string zeile in new[] { "Baugruppen-MPL", "Baugruppen-BU", "Kapitaldienst" })
                Assert.Matches(zeile + "</td>((?!</tr>)[\\s\\S])*<td>=</td><td [^>]*>[0-9.,]+</td></tr>", xls);
        }

        [Fact]
        public void BerechnungsprotokollWVN_StrangauswahlMitTeilstrecken()
        {
            u = new Berichtsumgebung(Berichtsumgebung.TestProjekt());
            u.Knopf("buttonBerechnungsprotokollWVN_Click", f => Berichtsumgebung.Klick(f, "buttonErstellen_Click"));

            Assert.Empty(u.meldungen);
            Assert.Equal(0, UltimateBericht.seite);
            Assert.Equal(new[] { 1 }, u.seiten);
            string xls = u.Text(0);
            Assert.Contains("Berechnungsprotokoll WVN - Nord", xls);
            // Trassenlängen der Haupt- und Anschlussleitung.
            Assert.Contains("<td>80</td>", xls);
            Assert.Contains("<td>30</td>", xls);
        }

        /// <summary>
        /// Ein Strang über drei Seiten: die Vorschau druckt auch die letzte Seite, und jeder
        /// Durchgang legt die Seiten gleich aus (Tabellenkopf ab Seite 2), so dass die Summenzeilen
        /// (oben) immer an derselben Stelle stehen: keine Zeile doppelt, keine verloren.
        /// </summary>
        [Fact]
        public void BerechnungsprotokollWVN_StrangÜberDreiSeiten()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            for (int i = 3; i < 150; i++)
                p.wvn.stränge[0].teilstrecken.Add(new WVNTeilstrecke { nr = i, art = "H (Hauptleitung)", typ = "Fernheizkabel/NEU-KMR", neubau = true, imErdreich = 10 });
            u = new Berichtsumgebung(p);
            List<float> summenzeilen = new List<float>();
            u.haupt.printDoc.PrintPage += (s, e) => summenzeilen.Add(UltimateBericht.oben);
            u.Knopf("buttonBerechnungsprotokollWVN_Click", f => Berichtsumgebung.Klick(f, "buttonErstellen_Click"));

            Assert.Empty(u.meldungen);
            Assert.Equal(new[] { 3 }, u.seiten);
            Assert.Equal(3, UltimateBericht.maxPageNumber);
            Assert.Single(summenzeilen.Distinct());
        }

        [Fact]
        public void Kostenkontrollblätter_BaukostenAlsExcelZusammenfassungAlsWord()
        {
            u = new Berichtsumgebung(Berichtsumgebung.TestProjekt());
            // Baukosten druckt der Dialog selbst und bleibt offen.
            u.Knopf("buttonKostenkontrollblätter_Click", f =>
            {
                Berichtsumgebung.Feld<RadioButton>(f, "radioButton2").Checked = true;
                Berichtsumgebung.Wähle(f, "listViewEnergie", "Heizöl");
                Berichtsumgebung.Klick(f, "button1_Click");
            });
            // Die Zusammenfassung kehrt nach OK ihrer Einträge mit OK zur Auswahl zurück, die sie zeigt.
            u.Knopf("buttonKostenkontrollblätter_Click", f =>
            {
                if (f is SubformularBauumfang) { Berichtsumgebung.Klick(f, "buttonOk_Click"); return; }
                Berichtsumgebung.Feld<RadioButton>(f, "radioButtonZusammenfassung").Checked = true;
                Berichtsumgebung.Klick(f, "button1_Click");
            });

            Assert.Empty(u.meldungen);
            Assert.Equal(2, u.dateien.Count);
            Assert.EndsWith(".html.xls", u.dateien[0]);
            Assert.Contains("Heiz&ouml;l-EL (HEL)", u.Text(0));
            Assert.Contains("Kaserne S&uuml;d", u.Text(0));
            Assert.EndsWith(".html.doc", u.dateien[1]);
            Assert.Contains("Zusammenfassung (Kurzbeschreibung) des Bauumfanges", u.Text(1));
            Assert.Equal(2, u.seiten[1]);
        }

        /// <summary>
        /// Kostenkontrollblatt Erdgas: die Hausanschlusskosten zählen nur in der BU-Zwischensumme
        /// der Wärmeerzeugung, die MPL-Zwischensumme bleibt wie ohne sie.
        /// </summary>
        [Fact]
        public void Kostenkontrollblätter_HausanschlusskostenNurInDerBU()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            u = new Berichtsumgebung(p);
            Action<Form> erdgas = f =>
            {
                Berichtsumgebung.Feld<RadioButton>(f, "radioButton2").Checked = true;
                Berichtsumgebung.Wähle(f, "listViewEnergie", "Erdgas");
                Berichtsumgebung.Klick(f, "button1_Click");
            };
            u.Knopf("buttonKostenkontrollblätter_Click", erdgas);
            p.EGhausanschlusskosten = 10000;
            u.Knopf("buttonKostenkontrollblätter_Click", erdgas);

            Assert.Empty(u.meldungen);
            // Zwischensummen MPL und BU am Ende der Zeile der Anlagenleistung (MW, €/MW).
            Func<int, int, double> summe = (datei, spalte) => Convert.ToDouble(System.Text.RegularExpressions.Regex.Match(u.Text(datei),
                "&euro;/MW</td><td></td><td [^>]*>([0-9.]+)</td><td [^>]*>([0-9.]+)</td>").Groups[spalte].Value.Replace(".", ""));
            Assert.Equal(summe(0, 2) + 10000, summe(1, 2));
            Assert.Equal(summe(0, 1), summe(1, 1));
        }

        /// <summary>Zeilen der ersten Seite der Zusammenfassung, die eine Rahmenlinie ganz durchzieht.</summary>
        private static int[] rahmenlinien(string titel)
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.bezeichnung = titel;
            Berichte.bericht = UltimateBericht.bericht = "KostenkontrollblätterZusammenfassung";
            UltimateBericht.curProjekt = p;
            UltimateBericht.energie = Energie.HEL;
            UltimateBericht.startPage = UltimateBericht.endPage = 0;
            using (Bitmap seite = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(seite))
            {
                g.Clear(Color.White);
                UltimateBericht.printDoc_BeginPrint(null, new PrintEventArgs());
                UltimateBericht.printDoc_PrintPage(null, new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings()));
                return Enumerable.Range(0, seite.Height).Where(y => Enumerable.Range(60, 700).Count(x => seite.GetPixel(x, y).GetBrightness() < 0.5) > 600).ToArray();
            }
        }

        /// <summary>
        /// Zusammenfassung: ein mehrzeiliger Projekttitel, der eine Wendung wiederholt, wird ganz
        /// gedruckt, auf so vielen Zeilen wie ein gleich langer ohne Wiederholung (die Rahmen
        /// darunter liegen gleich).
        /// </summary>
        [Fact]
        public void Kostenkontrollblätter_ZusammenfassungMitWiederholtemTitel()
        {
            Func<int, string> abschnitt = i => "Sanierung der Heizzentrale und des Netzes, Abschnitt " + i;
            Assert.Equal(rahmenlinien(string.Join(" ", Enumerable.Range(1, 6).Select(abschnitt))),
                rahmenlinien(string.Join(" ", Enumerable.Repeat(abschnitt(1), 6))));
        }

        /// <summary>
        /// Die Einträge der Zusammenfassung (Begründungstexte KK…) vor ihrer Vorschau: Abbrechen
        /// kehrt zum Dialog zurück und schreibt nichts; OK schreibt nur die geänderten Felder, die
        /// der Export an ihren Stellen zeigt (Teilsanierung und weiter nutzbar der WH wie die Vorschau).
        /// </summary>
        [Fact]
        public void Kostenkontrollblätter_EinträgeDerZusammenfassungOderAbbrechen()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.begründungen.setzeBegründung("KKVtrassenmeter", "850");
            u = new Berichtsumgebung(p);
            Func<Form, string, TextBox> feld = (f, s) => (TextBox)f.Controls.Find(s, true).Single();
            u.Knopf("buttonKostenkontrollblätter_Click", f =>
            {
                if (!(f is SubformularBauumfang)) { Berichtsumgebung.Klick(f, "button1_Click"); return; }
                Assert.Equal("850", feld(f, "KKVtrassenmeter").Text);
                feld(f, "KKVtrassenmeter").Text = "9";
                Berichtsumgebung.Feld<Button>(f, "buttonCancel").PerformClick();
            });
            Assert.Empty(u.dateien);
            Assert.Equal("850", p.begründungen.holeBegründung("KKVtrassenmeter"));
            Assert.False(p.Modified);

            u.Knopf("buttonKostenkontrollblätter_Click", f =>
            {
                if (!(f is SubformularBauumfang)) { Berichtsumgebung.Klick(f, "button1_Click"); return; }
                feld(f, "KKVtyp1T").Text = "2";
                feld(f, "KKVtyp1W").Text = "1";
                feld(f, "KKVwvn").Text = "24";
                Berichtsumgebung.Klick(f, "buttonOk_Click");
            });
            Assert.True(p.Modified);
            Assert.Equal(4, p.begründungen.Count);
            Assert.Contains("<td>- Trassenmeter</td><td align=\"right\"><b>850</b></td><td>lfdm</td>", u.Text(0));
            Assert.Contains("<td>- WVN</td><td align=\"right\"><b>24</b></td><td>Dp</td>", u.Text(0));
            Assert.Matches("Typ 1 [^<]*</td>((?!</tr>).)*<b>2</b></td><td>St</td><td align=\"right\"><b>1</b></td><td>St</td></tr>", u.Text(0));
        }

        /// <summary>
        /// Die Preisfaktoren druckt der Verteiler ohne Leerlauf immer als Seite 1 (wie die
        /// Auswahl ihn einstellt, Seitenhandler auf einer Bitmap): auch eine lange Begründung
        /// gibt keine weiteren Seiten an, der Kopf steht auf der Seite.
        /// </summary>
        [Fact]
        public void Preisfaktoren_EineSeiteMitKopfAuchBeiLangerBegründung()
        {
            Projekt p = Berichtsumgebung.TestProjekt();
            p.begründungen.setzeBegründung("preisfaktoren", string.Join("\r\n", Enumerable.Repeat("Faktor nach Marktabfrage angepasst.", 150)));
            Berichte.bericht = UltimateBericht.bericht = "Preisfaktoren";
            UltimateBericht.curProjekt = p;
            UltimateBericht.energie = Energie.NONE;
            UltimateBericht.seite = 0;
            UltimateBericht.startPage = UltimateBericht.endPage = 0;
            using (Bitmap seite = new Bitmap(827, 1169))
            using (Graphics g = Graphics.FromImage(seite))
            {
                g.Clear(Color.White);
                UltimateBericht.printDoc_BeginPrint(null, new PrintEventArgs());
                PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 627, 969), new Rectangle(0, 0, 827, 1169), new PageSettings());
                UltimateBericht.printDoc_PrintPage(null, e);

                Assert.False(e.HasMorePages);
                // Der Rahmen des Seitenkopfs beginnt an der oberen Randlinie.
                Assert.Equal(Color.Black.ToArgb(), seite.GetPixel(400, 100).ToArgb());
            }
        }
    }
}
