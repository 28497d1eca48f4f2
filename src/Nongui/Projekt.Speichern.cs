/*
 * Holds the saved state of a project and writes it to XML. Unset values are marked with NaN or
 * int.MinValue, and values that differ by energy carrier sit in Energiewert containers. The
 * constructor creates the sub-objects, locks some Bauunterlage entries, takes defaults from
 * Stammdaten and finishes with standardwerteErgänzen. save serializes to a ".save" file, swaps it
 * in for the project file and reopens that file into rdr, which saveAs closes again before showing
 * its dialog. updateProjekt upgrades projects read from older formats, chosen by dateiformat, and
 * the remaining methods derive plant power, a BHKW cost proposal and storage bounds from heat
 * demand and the generators.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        // BHKW-Variante
        public double BHKWModule = Double.NaN;
        /// <summary>
        /// Computed or entered BHKW results; they start as NaN, the same unset marker used by the
        /// other double fields of this class.
        /// </summary>
        public double BHKWLeistung = Double.NaN;
        public double BHKWJahreswärmemenge = Double.NaN;
        public double BHKWDatenpunkte = Double.NaN;
        public double BHKWEinsparungen = Double.NaN;
        /// <summary>
        /// These per-carrier width fields are read from files before format 6 and merged in
        /// updateProjekt. They are public so that XmlSerializer reads them; the ShouldSerialize
        /// methods keep them out of saved files.
        /// </summary>
        public Energiewert<double> BreiteBHKWZuAb = new Energiewert<double>();
        /// <summary>
        /// Old per-carrier widths; updateProjekt copies them into the BreiteBHKWZuAb container only
        /// when dateiformat is below 4.
        /// </summary>
        public double HELBreiteBHKWZuAb = double.NaN;
        public double EGBreiteBHKWZuAb = double.NaN;
        public double KOBreiteBHKWZuAb = double.NaN;
        public double FWBreiteBHKWZuAb = double.NaN;
        public bool ShouldSerializeBreiteBHKWZuAb() { return false; }
        public bool ShouldSerializeHELBreiteBHKWZuAb() { return false; }
        public bool ShouldSerializeEGBreiteBHKWZuAb() { return false; }
        public bool ShouldSerializeKOBreiteBHKWZuAb() { return false; }
        public bool ShouldSerializeFWBreiteBHKWZuAb() { return false; }
        /// <summary>
        /// BHKW cost items, NaN until set. GetDefaultBHKWKG310 returns a proposal for BHKWKG310 but
        /// never writes this field itself.
        /// </summary>
        public double BHKWGesamtinvestitionskosten = double.NaN;
        public double BHKWKG310 = double.NaN;
        public double BHKWKG421 = double.NaN;
        public double BHKWKG443 = double.NaN;
        public double BHKWKG481 = double.NaN;
        public double BHKWKG770 = double.NaN;
        public double BHKWKG200 = double.NaN;
        public double BHKWKG490 = double.NaN;
        public double BHKWKG590 = double.NaN;
        public double BHKWKG790 = double.NaN;
        public double BHKWKapitaldienst = double.NaN;
        public double BHKWBrennstoffkosten = double.NaN;
        public double BHKWPersonalkosten = double.NaN;
        public double BHKWVerwaltungskosten = double.NaN;
        public double BHKWInstandhaltungskosten = double.NaN;
        public double BHKWHilfsenergie = double.NaN;

        public bool gebäudeWEAneu = true;
        public bool gebäudeHPeNeu = true;
        public bool schornsteinWEAneu = true;
        public string planungsphaseBez = "ESBau";
        /// <summary>
        /// int.MinValue is the unset marker for int fields, the same marker standardwerteErgänzen
        /// tests anzahlVS against.
        /// </summary>
        public int planungskosten = int.MinValue;
        public double planungskostenAnteil = double.NaN;
        /// <summary>
        /// getGesamtanlagenleistung reads this flag: true multiplies the heat demand by a factor,
        /// and false adds the WVN loss power instead.
        /// </summary>
        public bool verlustfaktorEingabe = true;
        /// <summary>
        /// Number of regular generators. getLagerVorgabe looks at three generator slots when this
        /// is 3 or more and at two otherwise, which includes the unset int.MinValue.
        /// getLagerIntervall uses it as the loop bound for HPe, so while it is unset that loop runs
        /// zero times.
        /// </summary>
        public int anzahlWEReg = int.MinValue;
        public int anzahlWE = int.MinValue;
        public double kostenansatzAbwWasserinstallation = Double.NaN;
        public double kostenansatzElektroinstallation = Double.NaN;
        public double kostenansatzBaukonstruktion = Double.NaN;
        public int schornsteinhöhe = int.MinValue;

        // FASEL-Parameter
        // -- allgemein (auch für ESBau)
        public string software = "";
        // -- Seite 4
        public int letzteVariante = int.MinValue;
        // -- Seite 5
        public int wtAnzahl = int.MinValue;
        // -- Seite 8
        public Energiewert<Lager> lagerbauart = new Energiewert<Lager>();
        // -- Seite 9
        public Energiewert<bool> wärmespeicherWVN = new Energiewert<bool>();
        // -- Seite 12 (Heizmedium + System links = Liegenschaft-Parameter)
        public Energiewert<double> maxKesselwirkungsgrad = new Energiewert<double>();
        public Energiewert<double> kesselvolllaststunden = new Energiewert<double>();
        // -- Hel-Parameter
        public Energiewert<double> hilfsenergie = new Energiewert<double>();
        /// <summary>
        /// Flat helper-energy values from older files; for dateiformat below 4, updateProjekt moves
        /// them, together with FWenergie, into the hilfsenergie container.
        /// </summary>
        public double HELenergie = Double.NaN;
        public double EGenergie = Double.NaN;
        public double KOenergie = Double.NaN;
        public Energiewert<double> personal = new Energiewert<double>();
        /// <summary>
        /// Flat staff values, moved into the personal container for files below format 4.
        /// </summary>
        public double HELpersonal = Double.NaN;
        public double EGpersonal = Double.NaN;
        public double KOpersonal = Double.NaN;
        public double FWpersonal = Double.NaN;
        /// <summary>
        /// Heating values keyed by carrier. Migration fills EG and HEL from the flat fields and
        /// KHEL and KEG from KO1heizwert and KO2heizwert. standardwerteErgänzen fills a NaN HEL or
        /// KHEL entry from the HeizwertHEL value range.
        /// </summary>
        public Energiewert<double> heizwert = new Energiewert<double>();
        public double HELheizwert = Double.NaN;
        public double EGheizwert = Double.NaN;
        /// <summary>
        /// Filled from the Stammdaten suggestion standardJahresnutzungsgradohneHEL whenever it is
        /// still NaN in standardwerteErgänzen.
        /// </summary>
        public double HELnutzungsgrad = Double.NaN;
        public double HELvorgabe = Double.NaN;
        public Energiewert<bool> lagerartOberirdisch = new Energiewert<bool>();
        public Energiewert<string> manuelleLagerkapazität = new Energiewert<string>();
        // -- Hel-Wirkungsgrade
        public double HELkesselwirkungsgrad = Double.NaN;
        public double HPeKesselwirkungsgrad = Double.NaN;
        public double HPeHELHPeKesselwirkungsgrad = Double.NaN;
        public double HPeHELHELkesselwirkungsgrad = Double.NaN;
        public double HPeEGHPeKesselwirkungsgrad = Double.NaN;
        public double HPeEGEGKkesselwirkungsgrad = Double.NaN;
        public double HPeEGEGBWTkesselwirkungsgrad = Double.NaN;
        public double HELbereitschaftsnutzungsgrad = Double.NaN;
        public double HPeBereitschaftsnutzungsgrad = Double.NaN;
        public double HPeHELHPeBereitschaftsnutzungsgrad = Double.NaN;
        public double HPeHELHELbereitschaftsnutzungsgrad = Double.NaN;
        public double HPeEGHPeBereitschaftsnutzungsgrad = Double.NaN;
        public double HPeEGEGKbereitschaftsnutzungsgrad = Double.NaN;
        public double HPeEGEGBWTbereitschaftsnutzungsgrad = Double.NaN;
        public double HELverschmutzungsgrad = Double.NaN;
        public double HELjahresbetriebsstunden = Double.NaN;
        public double HELbetriebsverluste = Double.NaN;
        // -- EG-Parameter
        public double EGbrennwert = Double.NaN;
        public double EGtemperatur = Double.NaN;
        public double EGüberdruck = Double.NaN;
        public double EGohne = Double.NaN;
        public double EGmit = Double.NaN;
        /// <summary>
        /// During migration the EG entry comes from EGgrundpreis and the KO entry from
        /// KO2grundpreis.
        /// </summary>
        public Energiewert<double> grundpreis = new Energiewert<double>();
        public double EGgrundpreis = Double.NaN;
        public double KO2grundpreis = Double.NaN;
        /// <summary>
        /// During migration only the EG and FW entries are filled, from EGarbeitspreis and
        /// FWarbeitspreis.
        /// </summary>
        public Energiewert<double> arbeitspreis = new Energiewert<double>();
        public double EGarbeitspreis = Double.NaN;
        public double FWarbeitspreis = Double.NaN;
        public double EGleistungspreis = Double.NaN;
        public double EGmesspreis = Double.NaN;
        public double EGbaukostenzuschuss = Double.NaN;
        public double EGhausanschlusskosten = Double.NaN;
        // -- EG-Wirkungsgrade
        public double EGKkesselwirkungsgrad = Double.NaN;
        public double EGKbereitschaftsnutzungsgrad = Double.NaN;
        public double EGKverschmutzungsgrad = Double.NaN;
        public double EGKjahresbetriebsstunden = Double.NaN;
        public double EGKbetriebsverluste = Double.NaN;
        public double EGBWTkesselwirkungsgrad = Double.NaN;
        public double EGBWTbereitschaftsnutzungsgrad = Double.NaN;
        public double EGBWTverschmutzungsgrad = Double.NaN;
        public double EGBWTjahresbetriebsstunden = Double.NaN;
        public double EGBWTbetriebsverluste = Double.NaN;
        // -- KO-Parameter
        public double KO1ohne = Double.NaN;
        public double KO1anteil = Double.NaN;
        public double KO1heizwert = Double.NaN;
        public double KO1vorgabe = Double.NaN;
        public double KO2heizwert = Double.NaN;
        // -- KO-Wirkungsgrade
        public double KHELkesselwirkungsgrad = Double.NaN;
        public double KHELbereitschaftsnutzungsgrad = Double.NaN;
        public double KHELverschmutzungsgrad = Double.NaN;
        public double KHELjahresbetriebsstunden = Double.NaN;
        public double KHELbetriebsverluste = Double.NaN;
        public double KEGKkesselwirkungsgrad = Double.NaN;
        public double KEGKbereitschaftsnutzungsgrad = Double.NaN;
        public double KEGKverschmutzungsgrad = Double.NaN;
        public double KEGKjahresbetriebsstunden = Double.NaN;
        public double KEGKbetriebsverluste = Double.NaN;
        public double KEGBWTkesselwirkungsgrad = Double.NaN;
        public double KEGBWTbereitschaftsnutzungsgrad = Double.NaN;
        public double KEGBWTverschmutzungsgrad = Double.NaN;
        public double KEGBWTjahresbetriebsstunden = Double.NaN;
        public double KEGBWTbetriebsverluste = Double.NaN;
        public double KO2brennwert = Double.NaN;
        public double KO2temperatur = Double.NaN;
        public double KO2überdruck = Double.NaN;
        public double KO2ohne = Double.NaN;
        public double KO2mit = Double.NaN;
        public double KO2leistungspreis = Double.NaN;
        public double KO2messpreis = Double.NaN;
        public double KO2baukostenzuschuss = Double.NaN;
        public double KO2hausanschlusskosten = Double.NaN;
        // -- FW-Parameter
        public double FWohne = Double.NaN;
        public double FWenergie = Double.NaN;
        public double FWmesspreis = Double.NaN;
        public double FWbaukostenzuschuss = Double.NaN;
        public double FWhausanschlusskosten = Double.NaN;
        // -- Seite 13
        public int FWdatenpunkteHZ = int.MinValue;
        public int FWdatenpunkteZA = int.MinValue;
        public int HPeDatenpunkteZA = int.MinValue;
        public int HELDpWe2SPEZIAL = int.MinValue;
        public int HELDpWe1BWT = int.MinValue;
        public int HELDpWe2BWT = int.MinValue;
        /// <summary>
        /// Data-point counts per carrier, kept in containers while the HEL/EG/KO-prefixed int
        /// fields below stay flat.
        /// </summary>
        public Energiewert<int> DpWe1KONV = new Energiewert<int>();
        public Energiewert<int> DpWe2KONV = new Energiewert<int>();
        public Energiewert<int> DpWe3KONV = new Energiewert<int>();
        public Energiewert<int> DpWe2SPEZIAL = new Energiewert<int>();
        public Energiewert<int> DpWe1BWT = new Energiewert<int>();
        public Energiewert<int> DpWe2BWT = new Energiewert<int>();
        public Energiewert<int> DpFa1 = new Energiewert<int>();
        public Energiewert<int> DpFa2 = new Energiewert<int>();
        public Energiewert<int> DpFa3 = new Energiewert<int>();
        public int HELDpLagerbehälter = int.MinValue;
        public int HELDpZentraleAnlagen = int.MinValue;
        public int EGDpWe2SPEZIAL = int.MinValue;
        public int EGDpWe1BWT = int.MinValue;
        public int EGDpWe2BWT = int.MinValue;
        public int EGDpLagerbehälter = int.MinValue;
        public int EGDpZentraleAnlagen = int.MinValue;
        public int KODpWe2SPEZIAL = int.MinValue;
        public int KODpWe1BWT = int.MinValue;
        public int KODpWe2BWT = int.MinValue;
        public int KODpLagerbehälter = int.MinValue;
        public int KODpZentraleAnlagen = int.MinValue;
        public Energiewert<int> DpLagerbehälter = new Energiewert<int>();
        public Energiewert<int> DpZentraleAnlagen = new Energiewert<int>();
        public Energiewert<int> DpLager = new Energiewert<int>();
        public Energiewert<int> DpWärmespeicher = new Energiewert<int>();
        public Energiewert<int> DpAbgas1 = new Energiewert<int>();
        public Energiewert<int> DpAbgas2 = new Energiewert<int>();
        public Energiewert<int> DpAbgas3 = new Energiewert<int>();
        /// <summary>
        /// Dimensions per carrier, read through Energiewert indexers like the other containers of
        /// this page.
        /// </summary>
        public Energiewert<double> längeZuAb = new Energiewert<double>();
        public Energiewert<double> breiteZuAb = new Energiewert<double>();
        public Energiewert<double> höheZuAb = new Energiewert<double>();
        /// <summary>
        /// Set in the constructor for all seven carriers at once, depending on the
        /// standardBaumaterial suggestion text.
        /// </summary>
        public Energiewert<bool> stahl = new Energiewert<bool>();
        // -- Seite 15
        public Energiewert<double> MehrkostenWE1 = new Energiewert<double>();
        public Energiewert<double> MehrkostenWE2 = new Energiewert<double>();
        public Energiewert<double> MehrkostenS1 = new Energiewert<double>();
        public Energiewert<double> MehrkostenS2 = new Energiewert<double>();
        // -- Hiddenvariablen
        public double relZuschlag = Double.NaN;
        public double secondStandardCO2ÄquivalentEG = double.NaN;
        public bool pumpeVorKV = true;
        public double spezDpKosten = Double.NaN;
        public bool GLTignore = true;
        public double Bedienstationen = Double.NaN;
        public double AnlagenbilderFremd = Double.NaN;
        // Dictionary für alle Inputvariablen, die ihren Wert abhängig vom Energieträger ändern können (Vorabmodell-Werte).
        public SerializableDictionary<string, Energiewert<double>> valuepool = new SerializableDictionary<string, Energiewert<double>>();
        // -- technische Hilfsvariablen (nicht in Speicherdateien!)
        [XmlIgnore]
        private Energie en = Energie.NONE;                      // Hilfsvariable, die dazu dient, zu protokollieren, welcher Energieträger mit dem die Objektmember repräsentiert werden, gerade bearbeitet wird (z.B. TWW oder SSP EG/HEL/HPe)

        /// <summary>
        /// Creates the collections and sub-objects first, because standardwerteErgänzen and the
        /// later setup work on them. The wärmeerzeuger array starts with three null slots, which
        /// the power loops below skip. modified is cleared and filename is left empty, so the first
        /// save call goes through saveAs.
        /// </summary>
        public Projekt()
        {
            // --- init
            DpBezeichnung = new ArrayList();
            DpAnzahl = new ArrayList();
            DpKosten = new ArrayList();
            this.wärmeerzeuger = new Wärmeerzeuger[3];
            this.kompaktverteiler = new Kompaktverteiler[3];
            this.wvn = new WVN();
            this.hausstationen = new Hausstationen();
            this.liegenschaft = new Liegenschaft();
            this.projektnummer = new Projektnummer();
            this.preisfaktoren = new TextZahlContainer();
            this.nutzungsdauern = new TextZahlContainer();
            this.jahreskosten = new TextZahlContainer();
            this.begründungen = new Begründungen();
            this.bauunterlage = new TextZahlContainer();
            // nachträglich hinzugefügte Bauunterlagen per default sperren
            this.bauunterlage.sperreWEA("421M_F1", Energie.HEL);
            this.bauunterlage.sperreWEA("421M_F1", Energie.EG);
            this.bauunterlage.sperreWEA("421M_F1", Energie.KO);
            this.bauunterlage.sperreWEA("421M_F2", Energie.HEL);
            this.bauunterlage.sperreWEA("421M_F2", Energie.EG);
            this.bauunterlage.sperreWEA("421M_F2", Energie.KO);
            this.bauunterlage.sperreWEA("421M_F3", Energie.HEL);
            this.bauunterlage.sperreWEA("421M_F3", Energie.EG);
            this.bauunterlage.sperreWEA("421M_F3", Energie.KO);
            this.bauunterlage.sperreWEA("481_", Energie.HEL);
            this.bauunterlage.sperreWEA("481_", Energie.EG);
            this.bauunterlage.sperreWEA("481_", Energie.KO);
            this.bauunterlage.sperreWEA("481_", Energie.FW);
            this.bauunterlage.sperreWEA("548_", Energie.HEL);
            this.bauunterlage.sperreWEA("548_", Energie.KO);
            this.modified = false;
            this.filename = "";

            // Only the exact, case-sensitive text "Holz" sets steel to false for every carrier;
            // any other text, including an empty one, sets it to true.
            if (Stammdaten.getVorschlagstext("standardBaumaterial") == "Holz")
                stahl[Energie.HPe] = stahl[Energie.HPeHEL] = stahl[Energie.HPeEG] = stahl[Energie.HEL] = stahl[Energie.EG] = stahl[Energie.KO] = stahl[Energie.FW] = false;
            else
                stahl[Energie.HPe] = stahl[Energie.HPeHEL] = stahl[Energie.HPeEG] = stahl[Energie.HEL] = stahl[Energie.EG] = stahl[Energie.KO] = stahl[Energie.FW] = true;
            // The text is trimmed and upper-cased before the test, so " ja " becomes "JA" and
            // gives true, while "nein" gives false.
            abgasschalldämpfer = Stammdaten.getVorschlagstext("standardAbgasschalldämpfer").Trim().ToUpper().StartsWith("J");
            // standardwerteErgänzen runs last because it needs the kompaktverteiler array created above.
            standardwerteErgänzen();
        }

        /// <summary>
        /// Builds a proposal for BHKWKG310 as the largest extra construction cost over all active
        /// carriers. For each carrier it takes the building size, widens it by the BHKW in/out
        /// width and prices the added volume with a Stammdaten factor. The maximum is rounded and,
        /// when rounding is on, passed to Stammdaten.Aufrunden with 100. With no active carrier the
        /// result is 0.
        /// </summary>
        public double GetDefaultBHKWKG310()
        {
            double liefge1 = 0;
            double liefge2 = 0;
            double liefge3 = 0;
            double liefge6_new1 = 0;
            double kg330 = 0;

            // Each index stands for one carrier; continue skips carriers that are ignored or whose
            // group (fossil or biomasse) is off. HPe is also skipped when IsHPeAvailable is false.
            for (int i = 0; i < 7; i++)
            {
                Energie energie;

                switch (i)
                {
                    case 0:
                        if (HELignore || !fossil)
                            continue;
                        energie = Energie.HEL;
                        break;
                    case 1:
                        if (EGignore || !fossil)
                            continue;
                        energie = Energie.EG;
                        break;
                    case 2:
                        if (KOignore || !fossil)
                            continue;
                        energie = Energie.KO;
                        break;
                    case 3:
                        if (FWignore || !fossil)
                            continue;
                        energie = Energie.FW;
                        break;
                    case 4:
                        if (HPeIgnore || !biomasse || !IsHPeAvailable)
                            continue;
                        energie = Energie.HPe;
                        break;
                    case 5:
                        if (HPeHELignore || !biomasse)
                            continue;
                        energie = Energie.HPeHEL;
                        break;
                    case 6:
                        if (HPeEGignore || !biomasse)
                            continue;
                        energie = Energie.HPeEG;
                        break;
                    default:
                        // Cannot be reached while the loop runs from 0 to 6.
                        throw new Exception("Fehler hier!");
                }

                // Only the dimensions that getGebäudemaße leaves NaN are replaced from the 2011
                // table, so entered sizes win over table sizes.
                getGebäudemaße(energie, out liefge1, out liefge2, out liefge3, false);
                if (Double.IsNaN(liefge1) || Double.IsNaN(liefge2) || Double.IsNaN(liefge3))
                {
                    double liefge1_New;
                    double liefge2_New;
                    double liefge3_New;
                    getGebäudemaße2011(energie, out liefge1_New, out liefge2_New, out liefge3_New, Wert.BUber);
                    if (Double.IsNaN(liefge1)) liefge1 = liefge1_New;
                    if (Double.IsNaN(liefge2)) liefge2 = liefge2_New;
                    if (Double.IsNaN(liefge3)) liefge3 = liefge3_New;
                }
                // kg330 first holds the base building volume, length times width times height.
                kg330 = liefge1 * liefge2 * liefge3;
                double EGValue = @get("BreiteBHKWZuAb", energie);
                // With no stored width for this carrier, it is derived from Stammdaten tables:
                // (w[2]*a[0] + w[3] + w[4]*a[1]) / 1000, where w comes from the total BHKW power
                // times 1000. For example, w2=500, a0=2, w3=300, w4=100 and a1=1 give
                // (1000+300+100)/1000 = 1.4.
                if (Double.IsNaN(EGValue))
                {
                    double[] werteBHKW = Stammdaten.getGebäudemaße(getBHKWGesamtleistung() * 1000, "EGBHKW");
                    double[] werteAufteilung = Stammdaten.getGebäudeberechnung(getAufteilung(Energie.HEL), "BHKW");
                    EGValue = (werteBHKW[2] * werteAufteilung[0] + werteBHKW[3] + werteBHKW[4] * werteAufteilung[1]) / 1000;
                }
                // Despite its name, this is the width plus the extra BHKW in/out width.
                double liefge2ohneAufständerung = liefge2 + EGValue;

                // Worked through: sizes 10, 8 and 4 give a base volume of 320; with an extra width
                // of 2 the new volume is 10*10*4 = 400.
                double kg310_new1 = liefge1 * liefge2ohneAufständerung * liefge3;
                // kg330 is overwritten with the factor for "HEL" times the added volume; in the
                // example that is factor times 80, and the same "HEL" key is used for every
                // carrier.
                kg330 = Stammdaten.getStandardBaukonstruktion("HEL", kg310_new1) * (kg310_new1 - kg330);
                // liefge6_new1 starts at 0, so the result only rises: negative costs never lower
                // it, and carriers that were skipped leave it at 0.
                if (kg330 > liefge6_new1)
                    liefge6_new1 = kg330;
            }

            // Math.Round by default rounds a midpoint to the even neighbour, so 2.5 becomes 2 and
            // 3.5 becomes 4.
            double liefge6_new2 = Math.Round(liefge6_new1);
            if (rounding)
                liefge6_new2 = Stammdaten.Aufrunden(liefge6_new2, 100);
            return liefge6_new2;
        }

        /// <summary>
        /// Upgrades a project read from an older format, block by block, each keyed on dateiformat.
        /// A file meets every block whose limit is above its format, so a format-2 file runs all
        /// three, in the order they appear. save later stamps DATEIFORMAT into dateiformat.
        /// </summary>
        private static void updateProjekt(Projekt pr)
        {
            if (pr.dateiformat < 6)
            {
                // The key is added if missing and is then assigned the container read from the
                // file.
                if (!pr.valuepool.ContainsKey("BreiteBHKWZuAb"))
                {
                    Energiewert<double> energiewert = new Energiewert<double>();
                    pr.valuepool.Add("BreiteBHKWZuAb", energiewert);
                }
                // setzen der alten Werte
                pr.valuepool["BreiteBHKWZuAb"] = pr.BreiteBHKWZuAb;
            }

            //umstellung diverse Objekte zu energiewert
            if (pr.dateiformat < 4)
            {
                // Preise
                pr.grundpreis.Clear();
                // Each container is cleared and refilled from the flat fields of the old format,
                // one entry per carrier listed.
                pr.grundpreis.Add(Energie.EG, pr.EGgrundpreis);
                pr.grundpreis.Add(Energie.KO, pr.KO2grundpreis);

                pr.arbeitspreis.Clear();
                pr.arbeitspreis.Add(Energie.EG, pr.EGarbeitspreis);
                pr.arbeitspreis.Add(Energie.FW, pr.FWarbeitspreis);

                // Heizwert
                pr.heizwert.Clear();
                pr.heizwert.Add(Energie.EG, pr.EGheizwert);
                pr.heizwert.Add(Energie.HEL, pr.HELheizwert);
                // KO heating values go under the KHEL and KEG keys, one for each of the two KO
                // fuels.
                pr.heizwert.Add(Energie.KHEL, pr.KO1heizwert);
                pr.heizwert.Add(Energie.KEG, pr.KO2heizwert);

                // BHKWZuAb
                pr.BreiteBHKWZuAb.Clear();
                pr.BreiteBHKWZuAb.Add(Energie.HEL, pr.HELBreiteBHKWZuAb);
                pr.BreiteBHKWZuAb.Add(Energie.EG, pr.EGBreiteBHKWZuAb);
                pr.BreiteBHKWZuAb.Add(Energie.KO, pr.KOBreiteBHKWZuAb);
                pr.BreiteBHKWZuAb.Add(Energie.FW, pr.FWBreiteBHKWZuAb);

                // Hilfsenergie
                pr.hilfsenergie.Clear();
                pr.hilfsenergie.Add(Energie.HEL, pr.HELenergie);
                pr.hilfsenergie.Add(Energie.EG, pr.EGenergie);
                pr.hilfsenergie.Add(Energie.KO, pr.KOenergie);
                pr.hilfsenergie.Add(Energie.FW, pr.FWenergie);

                // Personal
                pr.personal.Clear();
                pr.personal.Add(Energie.HEL, pr.HELpersonal);
                pr.personal.Add(Energie.EG, pr.EGpersonal);
                pr.personal.Add(Energie.KO, pr.KOpersonal);
                pr.personal.Add(Energie.FW, pr.FWpersonal);
            }

            // Before format 3, each Hausstation kept direct-determination values on itself. Here
            // they are copied into paramsDirekteBestimmung, which is appended to TWWSysteme.
            // Justification keys and Bauunterlage names are then tagged with the id of
            // TWWSysteme[0], formatted with "N", so that they refer to that system.
            if (pr.dateiformat < 3)
            {
                foreach (Hausstation hsobj in pr.hausstationen)
                {
                    hsobj.paramsDirekteBestimmung.datenpunkteTWW = hsobj.datenpunkteTWW;
                    hsobj.paramsDirekteBestimmung.duschbereiche = hsobj.duschbereiche;
                    hsobj.TWWSysteme.Add(hsobj.paramsDirekteBestimmung);

                    //Anpassen von Begruendungen TWW
                    foreach (Begründung begrObj in hsobj.begründungen)
                    {
                        // The match ignores case, and the appended id is not upper-cased here,
                        // unlike the renames below.
                        if (begrObj.schlüssel.ToLower() == "dptww")
                        {
                            begrObj.schlüssel = String.Concat(begrObj.schlüssel, hsobj.TWWSysteme[0].id.ToString("N"));
                        }
                    }

                    //Anpassen von Begruendungen Direkte Bestimmung
                    foreach (Preisfaktor pObj in hsobj.bauunterlage)
                    {
                        // Names ending in _SI get a chapter code from systemauswahl (1 SLS, 2 DLE,
                        // 3 SPS, 4 SPE); any other value leaves the code empty, so "_SI" becomes
                        // "_". Replace changes every "_SI" in the upper-cased text, not only the
                        // suffix.
                        if (pObj.name.EndsWith("_SI"))
                        {
                            string tempTwwKapitel = "";
                            switch (hsobj.TWWSysteme[0].systemauswahl)
                            {
                                case 1: tempTwwKapitel = "SLS"; break;
                                case 2: tempTwwKapitel = "DLE"; break;
                                case 3: tempTwwKapitel = "SPS"; break;
                                case 4: tempTwwKapitel = "SPE"; break;
                            }

                            // Justifications are renamed before pObj.name changes, because they
                            // are matched against the old name. For example, name "421_SI" with
                            // systemauswahl 2 and id text "AB12" turns the key and the name into
                            // the same "421_DLEAB12".
                            foreach (Begründung begrObj in hsobj.begründungen)
                            {
                                if (begrObj.schlüssel.ToUpper() == pObj.name.ToUpper())
                                {
                                    begrObj.schlüssel = begrObj.schlüssel.ToUpper().Replace("_SI", "_" + tempTwwKapitel);
                                    begrObj.schlüssel = String.Concat(begrObj.schlüssel, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                                }
                            }
                            pObj.name = String.Concat(pObj.name, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                            pObj.name = pObj.name.ToUpper().Replace("_SI", "_" + tempTwwKapitel);
                        }

                        // _DL, _WT and _MR names only get the upper-cased id appended. Once a name
                        // has been renamed it ends with the id text, so the later EndsWith tests
                        // in this loop no longer match it.
                        if (pObj.name.EndsWith("_DL"))
                        {
                            foreach (Begründung begrObj in hsobj.begründungen)
                            {
                                if (begrObj.schlüssel.ToUpper() == pObj.name.ToUpper())
                                {
                                    begrObj.schlüssel = String.Concat(begrObj.schlüssel, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                                }
                            }
                            pObj.name = String.Concat(pObj.name, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                        }

                        if (pObj.name.EndsWith("_WT"))
                        {
                            foreach (Begründung begrObj in hsobj.begründungen)
                            {
                                if (begrObj.schlüssel.ToUpper() == pObj.name.ToUpper())
                                {
                                    begrObj.schlüssel = String.Concat(begrObj.schlüssel, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                                }
                            }
                            pObj.name = String.Concat(pObj.name, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                        }

                        if (pObj.name.EndsWith("_MR"))
                        {
                            foreach (Begründung begrObj in hsobj.begründungen)
                            {
                                if (begrObj.schlüssel.ToUpper() == pObj.name.ToUpper())
                                {
                                    begrObj.schlüssel = String.Concat(begrObj.schlüssel, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                                }
                            }
                            pObj.name = String.Concat(pObj.name, hsobj.TWWSysteme[0].id.ToString("N").ToUpper());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a target file and saves there. Before the dialog opens, rdr is closed
        /// so the current project file is not held by this process. Afterwards, on cancel or
        /// failure, the current file is reopened into rdr. On cancel, or when the project was never
        /// saved and filename is empty, errors from reopening are swallowed.
        /// </summary>
        public string saveAs(string openPath)
        {			// Rückgabe: letzter gültige Dateiname wird bei Fehler und Abbruch nicht gesetzt, deshalb gesonderter Rückgabetyp

            SaveFileDialog sd = new SaveFileDialog();
            sd.Filter = "DiWärme-Projekte (*.diwaerme)|*.diwaerme|Alle Dateien (*.*)|*.*";
            sd.FilterIndex = 1;
            sd.RestoreDirectory = true;
            sd.InitialDirectory = openPath;
            // Proposes the current file name; for a never-saved project filename is empty and the
            // proposal is empty as well.
            sd.FileName = Path.GetFileName(filename);
            if (sd.FileName.EndsWith(".alterel"))
            {
                sd.FileName = sd.FileName.Substring(0, sd.FileName.Length - 6);
            }

            if (rdr != null)
                rdr.Close();
            if (sd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The probe opens the target with FileShare.None and closes it at once.
                    // FileNotFoundException means a new file and counts as success; any other
                    // exception, such as the file being open elsewhere, stops the save with a
                    // message.
                    new FileStream(sd.FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Close();
                }
                catch (FileNotFoundException) { }
                catch (Exception)
                {
                    MessageBox.Show(null, "Die Datei kann nicht gespeichert werden. Möglicherweise versuchen Sie, eine geöffnete Datei zu überschreiben.", "AlteRel", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    FileStream rfs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                    rdr = new XmlTextReader(rfs);
                    return "";
                }
                // filename is set before save is called, so save writes directly instead of
                // calling saveAs again; the return value of save is not used.
                this.filename = sd.FileName;
                save(openPath);
                return filename;
            }
            try
            {
                FileStream rfs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                rdr = new XmlTextReader(rfs);
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// With an empty filename this hands over to saveAs, which sets filename and calls back
        /// here. Otherwise it serializes to filename plus ".save" and only then deletes the old
        /// file and moves the new one in, so a failed serialization leaves the old file untouched.
        /// Errors are shown in a message box and not rethrown, and modified stays true when
        /// serialization fails. The return value is always the current filename.
        /// </summary>
        public string save(string openPath)
        {			// Rückgabe: letzter gültige Dateiname wird bei Fehler nicht gesetzt, deshalb gesonderter Rückgabetyp
            XmlSerializer serial = new XmlSerializer(typeof(Projekt));

            if (filename == "")
            {
                saveAs(openPath);
                return filename;
            }
            XmlTextWriter xtw = new XmlTextWriter(filename + ".save", null);
            xtw.Formatting = Formatting.Indented;
            xtw.Indentation = 4;
            xtw.IndentChar = ' ';
            try
            {
                // The current format is stamped before writing, so updateProjekt skips every
                // migration when this file is read back.
                dateiformat = DATEIFORMAT;

                // Explicitly set program version
                string version = Application.ProductName;
                // The product name minus "DiWärme" is stored, with trailing ".0" parts removed one
                // at a time, so text ending in ".1.0.0" ends as ".1". "2.00" keeps its zeros
                // because it does not end in ".0".
                version = version.Replace("DiWärme", "").Trim();
                while (version.EndsWith(".0"))
                {
                    version = version.Substring(0, version.Length - 2);
                }
                software = version;

                serial.Serialize(xtw, this);
                xtw.Close();
                modified = false;
                // The held reader must be closed first; its FileShare.None stream would otherwise
                // block File.Delete.
                if (rdr != null) rdr.Close();
                File.Delete(filename);
                File.Move(filename + ".save", filename);
                // The saved file is opened again with FileShare.None and kept in rdr, so other
                // processes cannot open it while it is held.
                FileStream rfs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                rdr = new XmlTextReader(rfs);
                serial.Deserialize(rdr);
            }
            catch (Exception e)
            {
                DialogResult dr = MessageBox.Show(null, e.ToString(), "XML-Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }

            return filename;
        }

        /// <summary>
        /// Fills in defaults only where a value is still NaN, null or int.MinValue, so calling it
        /// again keeps entered values. Missing Kompaktverteiler are created as inactive; only the
        /// first gets 100 percent, so the three shares start out as 100, unset, unset.
        /// </summary>
        public void standardwerteErgänzen()
        {
            if (Double.IsNaN(heizwert[Energie.KHEL]))
                heizwert[Energie.KHEL] = getWertebereich("HeizwertHEL")[1];
            if (Double.IsNaN(KO1ohne))
                KO1ohne = Stammdaten.getVorschlagswert("standardBrennwertnutzungKO1");
            if (Double.IsNaN(heizwert[Energie.HEL]))
                heizwert[Energie.HEL] = getWertebereich("HeizwertHEL")[1];
            if (Double.IsNaN(HELnutzungsgrad))
                HELnutzungsgrad = Stammdaten.getVorschlagswert("standardJahresnutzungsgradohneHEL");

            for (int i = 0; i < 3; i++)
            {
                if (kompaktverteiler[i] == null)
                {
                    kompaktverteiler[i] = new Kompaktverteiler(this);
                    kompaktverteiler[i].inaktiv = true;
                    if (i == 0)
                        kompaktverteiler[0].prozent = 100.0;
                }
            }

            // This also runs for a first distributor that already existed, giving it one VS when
            // its count is unset.
            if (kompaktverteiler[0].anzahlVS == int.MinValue)
                kompaktverteiler[0].anzahlVS = 1;
        }

        public double getGesamtanlagenleistung()
        {
            return getGesamtanlagenleistung(false);
        }

        /// <summary>
        /// A NaN demand counts as 0. With factor input on, MPL chooses the Stammdaten standardF1
        /// instead of liegenschaft.f1; otherwise the WVN loss power is added. For example, a demand
        /// of 200 with f1 = 1.1 gives 220, and with a loss of 15 instead gives 215. Any exception
        /// leaves the result at 0.
        /// </summary>
        public double getGesamtanlagenleistung(bool MPL)
        {
            double gesamtwärmebedarf = getGesamtwärmebedarf(MPL);
            if (Double.IsNaN(gesamtwärmebedarf))
                gesamtwärmebedarf = 0;

            double leistung = 0;
            try
            {
                if (verlustfaktorEingabe)
                {
                    if (!MPL)
                        leistung = gesamtwärmebedarf * liegenschaft.f1;
                    else
                        leistung = gesamtwärmebedarf * Stammdaten.getVorschlagswert("standardF1");
                }
                else
                    leistung = gesamtwärmebedarf + wvn.getVerlustleistung();
            }
            catch (Exception) { }
            return leistung;
        }

        public double getLagerVorgabe(Energie energie)
        {
            return getLagerVorgabe(energie, Energie.NONE);
        }

        /// <summary>
        /// For HPeHEL, only the generators of the requested part are summed: HPe generators for HPe
        /// and the others for HEL. The lookup is then done as HEL. The one-argument overload passes
        /// NONE, which matches no generator, so HPeHEL then yields the value for power 0. Other
        /// carriers use the total plant power, and both bounds from Stammdaten are discarded into
        /// one variable.
        /// </summary>
        public double getLagerVorgabe(Energie energie, Energie energieTeil)
        {
            double grenze;
            double leistung = 0;

            if (energie == Energie.HPeHEL)
            {
                int anzahl = (anzahlWEReg >= 3) ? 3 : 2;
                for (int i = 0; i < anzahl; i++)
                {
                    // Empty generator slots are skipped, which covers the null entries the
                    // constructor leaves.
                    if (wärmeerzeuger[i] == null)
                        continue;
                    if ((wärmeerzeuger[i].HPe && energieTeil == Energie.HPe) || (!wärmeerzeuger[i].HPe && energieTeil == Energie.HEL))
                        leistung += getLeistungWE(i, energie, false);
                }
                energie = Energie.HEL;
            }
            else
                leistung = getGesamtanlagenleistung();

            return Stammdaten.getLagerVorgabe(leistung, energie, out grenze, out grenze);
        }

        public double getLagerIntervall(Energie energie, out double minimum, out double maximum)
        {
            return getLagerIntervall(energie, out minimum, out maximum, Energie.NONE);
        }

        /// <summary>
        /// Computes the power to pass to Stammdaten.getLagerVorgabe, which fills in the minimum and
        /// maximum. HPe always sums every regular generator, whatever part is passed. For HPeHEL
        /// and HPeEG, part HPe sums the HPe generators in the first two or three slots
        /// respectively, and part HEL sums the non-HPe generators in the first two slots and
        /// switches the lookup to HEL. Any other part leaves the power at 0.
        /// </summary>
        public double getLagerIntervall(Energie energie, out double minimum, out double maximum, Energie EnergieTeil)
        {
            double leistung = 0;
            if (energie == Energie.HPe)
                EnergieTeil = Energie.NONE;

            switch (energie)
            {
                case Energie.HPe:
                    for (int i = 0; i < anzahlWEReg; i++)
                    {
                        if (wärmeerzeuger[i] != null)
                            leistung += getLeistungWE(i, energie, false);
                    }
                    break;
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    if (EnergieTeil == Energie.HPe)
                    {
                        int anzahl = (energie == Energie.HPeEG) ? 3 : 2;
                        for (int i = 0; i < anzahl; i++)
                        {
                            if (wärmeerzeuger[i] != null && wärmeerzeuger[i].HPe)
                                leistung += getLeistungWE(i, energie, false);
                        }
                    }
                    if (EnergieTeil == Energie.HEL)
                    {
                        for (int i = 0; i < 2; i++)
                        {
                            if (wärmeerzeuger[i] != null && !wärmeerzeuger[i].HPe)
                                leistung += getLeistungWE(i, energie, false);
                        }
                        energie = Energie.HEL;
                    }
                    break;
                default:
                    // Every other carrier uses the total plant power without MPL, so no part split
                    // applies.
                    leistung = getGesamtanlagenleistung();
                    break;
            }
            return Stammdaten.getLagerVorgabe(leistung, energie, out minimum, out maximum);
        }
    }
}
