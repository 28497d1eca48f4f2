/*
 * Queries the static Stammdaten lookups against the data set up by Umgebung.Einrichten and checks
 * values at the edges of each table. Most tests pair a value from inside a table with one past its
 * last row or an unknown key. For those edge cases the lookups answer with NaN, int.MinValue or an
 * empty list instead of throwing. Some checks expect exact numbers from the data, and others only
 * an ordering, such as a smaller result for one option than for another.
 */
using System;
using System.Collections;
using Alterel.Nongui;
using Xunit;

namespace DiWaerme.Tests
{
    /// <summary>
    /// Bemessungs- und Auswahltabellen der Stammdaten auf den ausgelieferten Daten, je Tabellenfamilie
    /// mit dem Rand, auf den sich die Aufrufer verlassen.
    /// </summary>
    public class StammdatenTabellenTests
    {
        public StammdatenTabellenTests()
        {
            Umgebung.Einrichten();
        }

        [Fact]
        public void KmrNenndurchmesser_nachArtLeistungUndSpreizung()
        {
            // A/V: KMRDN101, H/T: KMRDN102; die Reihe ist die Obergrenze der Leistung in kW.
            Assert.Equal(32, Stammdaten.getNenndurchmesserTS("A (Anschlussleitung)", 100, 20));
            Assert.Equal(25, Stammdaten.getNenndurchmesserTS("V (Versorgungsleitung)", 55, 20));
            Assert.Equal(40, Stammdaten.getNenndurchmesserTS("H (Hauptleitung)", 100, 20));
            // Eine Spreizung zwischen zwei Spalten nimmt die kleinere (größerer DN).
            Assert.Equal(Stammdaten.getNenndurchmesserTS("A", 150, 30), Stammdaten.getNenndurchmesserTS("A", 150, 35));
            // Hinter der letzten Reihe: NaN bzw. int.MinValue, wie Projekt.holeKostenPumpenrohrleitungsnetz prüft.
            Assert.True(Double.IsNaN(Stammdaten.getNenndurchmesserTS("H", 1e9, 20)));
            // The int-returning lookups report the end of the table with int.MinValue instead of
            // NaN.
            Assert.Equal(int.MinValue, Stammdaten.getNenndurchmesserKV(1e9, 20));
            Assert.Equal(40, Stammdaten.getNenndurchmesserKV(100, 20));
            Assert.Equal(32, Stammdaten.getNenndurchmesserHS(100, 20));

            // Without arguments the lookup returns the list of DNs, starting with the smallest,
            // 20.
            ArrayList dns = Stammdaten.getNenndurchmesserTS();
            Assert.Equal(20, dns[0]);
            // No DN between 33 and 40 is listed, so 33 is rounded up to 40 and not down.
            Assert.Equal(40, Stammdaten.getNextDN(33));
            Assert.Equal(int.MinValue, Stammdaten.getNextDN(Double.NaN));
            // Spreads are returned as strings, so the test looks for "30" and not 30.
            Assert.Contains("30", Stammdaten.getTemperaturspreizungenHS().ToArray());
            Assert.Contains("30", Stammdaten.getTemperaturspreizungenKV().ToArray());
            // Heizkreise: Strahlpumpenkreis mit t1-t4 als Spreizung.
            Assert.Equal(32, Stammdaten.getNenndurchmesser(50, 20));
            // The three-argument form equals the two-argument one that has the last value as its
            // spread: (50, 20, 40) gives the same result as (50, 40).
            Assert.Equal(Stammdaten.getNenndurchmesser(50, 40), Stammdaten.getNenndurchmesser(50, 20, 40));
        }

        [Fact]
        public void Druckverlust_quadratischUndNaNOhnePassendenDN()
        {
            // An der Leistungsgrenze der Zeile das volle Rmax, bei halber Leistung ein Viertel; in
            // mWS/m, wie die Strangdruckverluste es anzeigen: 250 Pa/m / (983,2 kg/m³ * 9,81 m/s²).
            Assert.Equal(0.02592, Stammdaten.getDruckverlust(1, 30, 20, Double.NaN), 5);
            Assert.Equal(0.00648, Stammdaten.getDruckverlust(1, 15, 20, 20), 5);
            // Vorhandener DN, den die Tabelle nicht kennt, und Leistung hinter der letzten Reihe: NaN.
            Assert.True(Double.IsNaN(Stammdaten.getDruckverlust(2, 100, 20, 21)));
            Assert.True(Double.IsNaN(Stammdaten.getDruckverlust(2, 1e9, 20, Double.NaN)));
        }

        [Fact]
        public void Wärmeverlust_nachDämmreiheUndBestand()
        {
            double dr1 = Stammdaten.getWärmeverlust(1, 30, 50, true, "Fernheizkabel/NEU-KMR");
            double dr2 = Stammdaten.getWärmeverlust(2, 30, 50, true, "Fernheizkabel/NEU-KMR");
            // Dämmreihe 1 at these arguments gives exactly 14, and Dämmreihe 2 has to lose less.
            Assert.Equal(14, dr1);
            Assert.True(dr2 < dr1);
            // Vorhandene Leitungen zählen als Dämmreihe 1.
            Assert.Equal(dr1, Stammdaten.getWärmeverlust(2, 30, 50, false, "Alt-KMR"));
            // Raising the third argument from 50 to 51 leaves the table and gives NaN.
            Assert.True(Double.IsNaN(Stammdaten.getWärmeverlust(1, 30, 51, true, "")));
            Assert.True(Double.IsNaN(Stammdaten.getMaxTeilstreckenlänge(0, 1)));
            // The maximum section length falls from option 1 to option 2 at the same first
            // argument.
            Assert.True(Stammdaten.getMaxTeilstreckenlänge(50, 1) > Stammdaten.getMaxTeilstreckenlänge(50, 2));
        }

        [Fact]
        public void Pumpen_EinzelUndDoppelpumpe()
        {
            double einzel = Stammdaten.getHilfsenergiePumpen(10, 6, false);
            double doppel = Stammdaten.getHilfsenergiePumpen(10, 6, true);
            Assert.True(einzel > 0 && doppel > 0 && einzel != doppel);
            // Über dem größten Einzelpumpen-Förderstrom gibt es nur Doppelpumpen.
            Assert.True(Double.IsNaN(Stammdaten.getHilfsenergiePumpen(Stammdaten.getMaxFörderstromBeiEinzelpumpe() + 1, 6, false)));
            // Above that limit a double pump still has a defined cost.
            Assert.False(Double.IsNaN(Stammdaten.holeKostenPumpe(Stammdaten.getMaxFörderstromBeiEinzelpumpe() + 1, 6, true)));
            Assert.True(Stammdaten.getDpDoppelpumpe() > Stammdaten.getDpEinzelpumpe());
            // 100 kW bei 20 K: V = Q / (Dichte * c * dt) = 4,37 m³/h.
            Assert.Equal(4.37, Stammdaten.getFörderstrom(20, 100), 2);
            Assert.True(Stammdaten.getHilfsenergieHK(1, 2) > 0);
            Assert.True(Double.IsNaN(Stammdaten.getHilfsenergieHK(1, 100)));
        }

        [Fact]
        public void WeaAuswahl_AnzahlenUndLeereListen()
        {
            // The results are arrays of possible counts in table order, e.g. { 2, 1 } at 0.5.
            Assert.Equal(new[] { 2, 1 }, Stammdaten.getWEAAnzahlen(0.5));
            Assert.Equal(new[] { 2, 1 }, Stammdaten.getWEAAnzahlenReg(0.6));
            Assert.Equal(new[] { 1, 2 }, Stammdaten.getWärmetauscherAnzahlen(0.5));
            // Keine Wärmetauscherzahl mehr: leere Liste (Projekt.holeKostenHauszentrale prüft Length).
            Assert.Empty(Stammdaten.getWärmetauscherAnzahlen(100));
            Assert.Empty(Stammdaten.getWEAAnzahlen(Double.NaN));
            Assert.Equal(1, Stammdaten.getHPeMaxAnzahl(0.5));
            Assert.Equal(2, Stammdaten.getHPeMaxAnzahl(4));
            Assert.True(Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) < Stammdaten.getMaxLeistungEnergieträger(Energie.HEL));
            double min, max;
            Stammdaten.getReinesBHKWIntervall(out min, out max);
            Assert.True(min < max);
            int hMin, hMax;
            // For argument 2 the height is 12 and lies strictly between the returned bounds;
            // argument 4 has no row and gives int.MinValue.
            Assert.Equal(12, Stammdaten.getSchornsteinIntervall(2, out hMin, out hMax));
            Assert.True(hMin < 12 && 12 < hMax);
            Assert.Equal(int.MinValue, Stammdaten.getSchornsteinIntervall(4, out hMin, out hMax));
        }

        [Fact]
        public void Lager_VorgabeBehälterUndPelletlager()
        {
            double g1, g2;
            // At 0.8 with HEL the proposal is 40, and the upper bound g2 is 80.
            Assert.Equal(40, Stammdaten.getLagerVorgabe(0.8, Energie.HEL, out g1, out g2));
            Assert.Equal(80, g2);
            // Projekt.getLagerVorgabe legt beide Grenzen in eine Variable und erwartet den Mindestwert.
            Assert.Equal(40, Stammdaten.getLagerVorgabe(0.8, Energie.HEL, out g1, out g1));
            Assert.Equal(25, Stammdaten.getLagerVorgabe(0.8, Energie.HPe, out g1, out g2));
            Assert.Equal(15, g1);
            // A value of 1000 lies past the pellet rows and gives NaN.
            Assert.True(Double.IsNaN(Stammdaten.getLagerVorgabe(1000, Energie.HPe, out g1, out g2)));
            Assert.Equal("1x5", Stammdaten.getLagerungen(true)[0]);
            Assert.Equal("1x5", Stammdaten.getLagerungen(false)[0]);

            // Proposal 8 at volume 30; one more than the largest VWLager volume gives NaN.
            Assert.Equal(8, Stammdaten.getSchneckensystemVorgabe(Lager.VWLager, 30));
            Assert.True(Double.IsNaN(Stammdaten.getSchneckensystemVorgabe(Lager.VWLager, 1 + Stammdaten.getMaxLagervolumen(Lager.VWLager))));
            Assert.Equal(Lager.VWLager, Stammdaten.getStandardHPeLager());
            double l, b, h;
            // The out order here is length, width, height; Gewebetank at 20 gives 4 × 4 × 3.
            Stammdaten.getInstance().holeLagermaße(Lager.Gewebetank, 20, out l, out b, out h);
            Assert.Equal(new[] { 4.0, 4.0, 3.0 }, new[] { l, b, h });
            Stammdaten.getInstance().holeLagermaße(Lager.GFKHochsilo, 20, out l, out b, out h);
            // GFKHochsilo has no dimensions at 20 and returns NaN for the length.
            Assert.True(Double.IsNaN(l));
        }

        [Fact]
        public void Gebäude_MaßeUndAufteilung()
        {
            // Zurück { Höhe, Tiefe, Breite, li, re, We } aus "Breite|Höhe|Tiefe|li|We|re".
            Assert.Equal(new double[] { 1700, 1800, 1100, 700, 600, 1 }, Stammdaten.getGebäudemaße(250, "HELEG"));
            Assert.True(Double.IsNaN(Stammdaten.getGebäudemaße(1e9, "HELEG")[0]));
            Assert.Equal(new double[] { 1, 0 }, Stammdaten.getGebäudeberechnung("ff", "WE1"));
            double l, h, b;
            // The out order here is length, height, width, unlike holeLagermaße.
            Stammdaten.getInstance().holeGebäudemaße("Z-HEL-EK", 0.25, out l, out h, out b);
            Assert.Equal(new[] { 4.5, 4.0, 3.0 }, new[] { l, h, b });
        }

        [Fact]
        public void Kostentabellen_ZuschlägeUndNaN()
        {
            // Kompaktverteiler: über 5 Heizkreisen je weiteren Heizkreis die Spalte "w".
            double fünf = Stammdaten.holeKostenKompaktverteiler(5, 8);
            // 7 circuits at 8 cost the value for 5 plus 2 × (700 + 10 × 10) = 1600.
            Assert.Equal(fünf + 2 * (700 + 10 * 10), Stammdaten.holeKostenKompaktverteiler(7, 8));
            Assert.True(Double.IsNaN(Stammdaten.holeKostenKompaktverteiler(2, 1e6)));
            // PGA: Position 2 nur für Heizöl/Zweistoff, Position 3 erst ab 0,25 MW positiv.
            Assert.True(Double.IsNaN(Stammdaten.holeKostenPGA(0.8, Energie.EG, 2)));
            Assert.Equal(0, Stammdaten.holeKostenPGA(0.2, Energie.HPe, 3));
            Assert.True(Stammdaten.holeKostenPGA(0.8, Energie.HPeHEL, 3) > 0);
            // Lagerung "2x10" costs 17000 with the first flag true and is not defined with it
            // false.
            Assert.Equal(17000, Stammdaten.holeKostenLagerbehälter("2x10", true));
            Assert.True(Double.IsNaN(Stammdaten.holeKostenLagerbehälter("2x10", false)));
            // The height 12 returned by getSchornsteinIntervall(2) costs 12 × 1300; int.MinValue
            // as height gives NaN.
            Assert.Equal(12 * 1300, Stammdaten.holeKostenSchornsteinanlage(2, 12, 0.8));
            Assert.True(Double.IsNaN(Stammdaten.holeKostenSchornsteinanlage(2, int.MinValue, 0.8)));
            Assert.True(Double.IsNaN(Stammdaten.holeKostenWärmeübergabestation(21, "WSD-A", false, false)));
            // Capacity 1000 lies past the generator rows, so the cost is NaN.
            Assert.True(Double.IsNaN(Stammdaten.holeKostenWaermeerzeuger(false, false, false, 1000, Energie.HEL, false, false)));
            // Elektrofilter nur bei Holzpellets.
            Assert.Equal(Stammdaten.holeKostenWaermeerzeuger(false, false, false, 0.8, Energie.HPe, false, false) + Stammdaten.holeKostenElektrofilteranlage(0.8),
                Stammdaten.holeKostenWaermeerzeuger(false, true, false, 0.8, Energie.HPe, false, false));
            // The second flag adds nothing for HEL, whereas for HPe it adds the electrostatic
            // filter cost.
            Assert.Equal(Stammdaten.holeKostenWaermeerzeuger(false, false, false, 0.8, Energie.HEL, false, false),
                Stammdaten.holeKostenWaermeerzeuger(false, true, false, 0.8, Energie.HEL, false, false));
        }

        [Fact]
        public void Hausstation_RichtwerteUndAnschluss()
        {
            ArrayList rw = Stammdaten.getRichtwerte();
            Assert.Contains("EFH", rw.ToArray());
            string[] werte = Stammdaten.getRichtwertWerte("EFH");
            // The second value of the EFH row is 130, read as text and converted.
            Assert.Equal(130, Convert.ToDouble(werte[1]));
            Assert.Equal(20, Stammdaten.getAnschlussdimension(2));
            // A value of 1000 is past the last row of the connection table and gives int.MinValue.
            Assert.Equal(int.MinValue, Stammdaten.getAnschlussdimension(1000));
            // 34.4 falls into the row that yields a volume of 40; 1e9 lies past every row and
            // gives NaN.
            Assert.Equal(40, Stammdaten.getWärmespeichervolumen(34.4));
            Assert.True(Double.IsNaN(Stammdaten.getWärmespeichervolumen(1e9)));
        }
    }
}
