using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Kern der Stammdaten (Laden, Einzelwerte, Wertebereiche, Texte, Bäume, Tabellenzugriff)
    /// auf den mit dem Programm ausgelieferten Dateien.
    /// </summary>
    public class StammdatenTests
    {
        public StammdatenTests()
        {
            Umgebung.Einrichten();
        }

        [Fact]
        public void Einzelwerte_undStand()
        {
            Assert.False(String.IsNullOrEmpty(Stammdaten.getStandString()));
            // Zahlen in deutscher Schreibweise, mit der aktuellen Kultur gelesen.
            Assert.Equal(0.92, Stammdaten.getVorschlagswert("standardBrennwertnutzungEGohne"), 6);
            Assert.Equal(18, new Projekt().getVorschlagswert("standardPlanungskostenAnteil"));
            // Ein fehlender Schlüssel gibt NaN (die Aufrufer prüfen mit IsNaN).
            Assert.True(Double.IsNaN(Stammdaten.getVorschlagswert("gibtEsNicht")));
            Assert.Equal("Nein", Stammdaten.getVorschlagstext("standardWVNTeilstreckeneintritt"));
            Assert.Contains("422_", Stammdaten.getVorschlagstext("BereichWH"));
        }

        [Fact]
        public void Wertebereiche_auchUeberDieReflexionDesProjekts()
        {
            string label;
            double[] b = Stammdaten.getWertebereich("CO2ÄquivalentFW", out label);
            Assert.True(b[0] < b[1] && b[1] < b[2]);
            Assert.Contains("Fernwärme", label);
            // Ohne Eintrag: Int32.MinValue/Int32.MaxValue, woran TextBoxNurKommazahl "kein Bereich" erkennt.
            b = Stammdaten.getWertebereich("gibtEsNicht", out label);
            Assert.Equal(Int32.MinValue, b[0]);
            Assert.Equal(Int32.MaxValue, b[2]);
            Assert.Equal("", label);

            // Projekt findet die private Form per Reflexion (einzige nicht öffentliche dieses Namens)
            // und legt gleichartige Namen zusammen.
            Assert.NotNull(typeof(Stammdaten).GetMethod("getWertebereich", BindingFlags.Static | BindingFlags.NonPublic));
            Projekt p = new Projekt();
            Assert.Equal(10, p.getWertebereich("HeizwertHeizölHPeHEL")[1]);
            Assert.Equal(280, p.getWertebereich("BrennstoffpreisPelletsHPeEG")[1]);
            Assert.Equal(4.9, p.get("HeizwertPellets", Energie.HPeHEL), 6);
            // Eingabewerte der Bauunterlage haben nur Grenzen: ohne Eingabe NaN, damit der berechnete Ansatz gilt.
            Assert.True(Double.IsNaN(p.get("Baukonstruktion", Energie.HEL)));
            Assert.Equal(1500, p.getWertebereich("BaukonstruktionHEL")[2]);

            // Anteile der regenerativen Wärmeerzeuger nach Gesamtanlagenleistung.
            Assert.Equal(60, Stammdaten.getWertebereich(0.5, 0, 2)[1]);
            Assert.Equal(50, Stammdaten.getWertebereich(3, 0, 2)[1]);
            Assert.True(Double.IsNaN(Stammdaten.getWertebereich(3, 0, 7)[1]));
        }

        [Fact]
        public void Tabellenwerte_inAllenVierFormen()
        {
            Stammdaten sd = Stammdaten.getInstance();
            Assert.Equal(4, sd.getValue("Dp019L", "WEiB"));
            Assert.Equal(8, sd.getValue("Dp019L", "Wkk350k", "MK"));
            Assert.Equal(470, sd.getValue("WVN11", "100", "Mittelwert"));
            Assert.True(Double.IsNaN(sd.getValue("WVN11", "99", "Mittelwert")));
            bool mehrkosten;
            Assert.Equal(2500, sd.getValue("WVN5", "Zentralgerät", "Trasse", out mehrkosten));
            Assert.False(mehrkosten);

            // Spalten als Obergrenzen: getColumns liefert die Spalte, in deren Bereich der Wert liegt,
            // und getValue(…, double) findet sie wieder (so InlayGrunddaten2 mit PGA/1B).
            double a, b;
            sd.getColumns("PGA", 0.7, out a, out b);
            Assert.True(b < 0.7 && 0.7 <= a);
            Assert.Equal(sd.getValue("PGA", "1B", a), sd.getValue("PGA", "1B", 0.7));
            Assert.Equal(1.0, sd.getInflationsfaktor("WVN11"));
            Assert.Equal(1.0, sd.getInflationsfaktor("gibtEsNicht"));
        }

        [Fact]
        public void Texte_Klartexte_undKostengruppen()
        {
            // Bereich ohne Beachtung der Schreibweise (Form1 fragt "WEA"); ein Baustein mit passender
            // Energie geht dem allgemeinen vor.
            string[] t = Stammdaten.getTextbaustein(Energie.EG, "WEA", "421M_W");
            Assert.True(t.Length >= 5);
            Assert.Contains("Gas", t[1]);
            Assert.Contains("%NR%", t[0]);
            Assert.Equal("", t[2]);
            Assert.DoesNotContain("Gas", Stammdaten.getTextbaustein("wea", "421M_W")[1]);
            // Fehlt der Baustein: Überschrift null, die übrigen Felder leer (checkKriterien liest [2]).
            t = Stammdaten.getTextbaustein("wh", "999_");
            Assert.Null(t[0]);
            Assert.Equal("", t[2]);
            Assert.Equal("", t[4]);

            Assert.Equal("Wärmeerzeuger in Betrieb", Stammdaten.getKlartext("Dp019L", "WEiB"));
            Assert.Equal("XYZ", Stammdaten.getKlartext("Dp019L", "XYZ"));
            // Nummerierte Heizkreise fallen auf ihre Gruppe zurück; die Aufrufer schneiden die Nummer ab.
            Assert.Equal("Gebäude-Heizkreis", Stammdaten.getKostengruppenbezeichnung("422_HK3", 2).Substring(3).Trim());
            Assert.StartsWith("400 ", Stammdaten.getKostengruppenbezeichnung("400", 1));
            Assert.Equal("Typ 2 (2 Heizkreise)", Stammdaten.getGebäudetyp(2));

            Assert.Equal("<h1>W&auml;rme &amp; Gr&ouml;&szlig;e</h1>", Stammdaten.toHTML("<h1>Wärme &amp; Größe</h1>"));
            Assert.Equal(1300, Stammdaten.Aufrunden(1201, 100));
            Assert.Equal(1200, Stammdaten.Aufrunden(1200, 100));
            Assert.EndsWith(".chm", Stammdaten.getHelpPath());
            // €/m³ nach Volumen; über der letzten Grenze gilt der letzte Ansatz.
            Assert.Equal(380, Stammdaten.getStandardBaukonstruktion("HEL", 800));
            Assert.Equal(270, Stammdaten.getStandardBaukonstruktion("HEL", 1e6));
            Assert.Equal(220, Stammdaten.getStandardBaukonstruktion("Einhausung", 250));
        }

        [Fact]
        public void Kostengruppenbaeume_wieExpandTreeSieErwartet()
        {
            // WEA: Wurzel, je Energieträger ein Zweig, darunter die Gruppen (findNode sucht drei Ebenen tief).
            TreeView tv = new TreeView();
            string offen = Stammdaten.getTree(tv, 1);
            Assert.Single(tv.Nodes);
            MyNode hel = (MyNode)tv.Nodes[0].Nodes[0];
            Assert.Equal("HEL", hel.Text);
            Assert.Equal(7, tv.Nodes[0].Nodes.Count);
            Assert.Equal("421M", ((MyNode)hel.Nodes[2].Nodes[1].Nodes[0]).kg);
            Assert.Contains("400_;", offen);

            // GA: 483_ liegt unter den Gruppen 400_ und 480_; expandTree hängt dort die
            // Leitstationsposten an.
            tv = new TreeView();
            Stammdaten.getTree(tv, 4);
            new Projekt().expandTree(tv, 4, null);
            MyNode g480 = (MyNode)tv.Nodes[0].Nodes[0].Nodes[0];
            Assert.Equal("480_", g480.kg);
            MyNode g483 = (MyNode)g480.Nodes[1];
            Assert.Equal("483_", g483.kg);
            Assert.Equal(4, g483.Nodes.Count);
        }

        [Fact]
        public void UnlesbareStammdatendatei_gibtStammdatenException()
        {
            string datei = Path.Combine(Umgebung.Ordner, "stammdaten.xml");
            string sicherung = datei + ".test";
            FieldInfo instanz = typeof(Stammdaten).GetField("instanz", BindingFlags.Static | BindingFlags.NonPublic);
            File.Copy(datei, sicherung, true);
            try
            {
                File.WriteAllText(datei, "<stammdaten><stand>");
                instanz.SetValue(null, null);
                Assert.Throws<StammdatenException>(() => Stammdaten.getStandString());
            }
            finally
            {
                File.Copy(sicherung, datei, true);
                File.Delete(sicherung);
                instanz.SetValue(null, null);
            }
            Assert.False(String.IsNullOrEmpty(Stammdaten.getStandString()));
        }
    }
}
