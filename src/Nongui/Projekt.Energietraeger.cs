/*
 * Translates energy carriers and storage types between enum values and display texts, and derives
 * per-project figures from them: storage capacity, specific heat price, CO2 emission, pellet
 * power, heat storage volume and suggested BHKW module counts. The calculations read project
 * values through get(...) with a key and an energy carrier, fall back to Stammdaten defaults, and
 * walk the wärmeerzeuger array up to AnzahlWE or, for pellet energies, AnzahlWEReg. The price
 * chain runs from getSpezWärmepreis into getSpezWärmepreisCO2, then holeCO2Emission and
 * holeCO2Äquivalent. Alongside sit small data holders and MyNode, a tree node carrying MPL values
 * per energy carrier with a deep Clone.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Nongui
{
    /// <summary>
    /// Diese Datei beinhaltet die Datenstruktur die man generell braucht, wenn eine Datei bearbeitet werden soll.
    /// Dazu gehört auch ein Konstruktor und alle Methoden, die diese Datenstruktur verwendet.
    /// Die Daten sind als "public" deklariert.
    /// Die Datenstruktur kann Daten von mehreren 'Projekten' bzw. 'Anlagen' halten.
    /// </summary>
    public partial class Projekt
    {

        // Während der XML-Serialisierung sind Rundungsfehler nicht erwünscht, sonst ändern sich bei einem
        // weiteren Speichern vorher gelesener Daten die eigelsenen Dateien minimal. Sie werden aber auch
        // dann anders gerundet.

        // !!! ACHTUNG Dieser Schalter muss auf den korrekten Wert eingestellt sein, bevor die Datei gelesen wird.
        [NonSerialized()]
        [System.Xml.Serialization.XmlIgnore()]
        public static Boolean rounding = true;

        private static int DATEIFORMAT = 6;

        /// <summary>
        /// Maps the three known storage types to their display texts. Any other Lager value yields
        /// "Lager unbekannt" instead of throwing.
        /// </summary>
        public static String WriteLager(Lager lager)
        {
            if (lager == Lager.GFKHochsilo)
            {
                return "GFK-Hochsilo";
            }
            else if (lager == Lager.Gewebetank)
            {
                return "Gewebetank";
            }
            else if (lager == Lager.VWLager)
            {
                return "VW-Lager";
            }
            else
            {
                return "Lager unbekannt";
            }
        }//public static String WriteLager

        /// <summary>
        /// Gives the display text of an energy carrier. NONE becomes the empty string, and any
        /// value without a case, for example Energie.BHKW, which holeCO2Emission uses, throws. FWI
        /// and FWD get the comma spellings that ParseEnergie maps back to FWI and FWD, and KO
        /// becomes "Kombi", which parses back to KO.
        /// </summary>
        public static String WriteEnergie(Energie energie)
        {
            String erg = "";

            switch (energie)
            {
                case Energie.HEL:
                    erg = "Heizöl-EL";
                    break;
                case Energie.EG:
                    erg = "Erdgas";
                    break;
                case Energie.KO:
                    erg = "Kombi";
                    break;
                case Energie.FW:
                    erg = "Fernwärme";
                    break;
                case Energie.FWI:
                    erg = "Fernwärme, indirekt";
                    break;
                case Energie.FWD:
                    erg = "Fernwärme, direkt";
                    break;
                case Energie.HPeEG:
                    erg = "Holz-Pellets/Erdgas";
                    break;
                case Energie.HPeHEL:
                    erg = "Holz-Pellets/Heizöl-EL";
                    break;
                case Energie.HPe:
                    erg = "Holz-Pellets";
                    break;
                case Energie.rBHKW:
                    erg = "BHKW";
                    break;
                case Energie.NONE:
                    erg = "";
                    break;
                default:
                    throw new Exception("ParseEnergie kann '" + energie.ToString() + "' nicht übersetzen.");
            }
            return erg;
        }//public static String WriteEnergie

        /// <summary>
        /// Turns a display text into an Energie value. Several spellings share one value; for
        /// example "Erdgas/Heizöl-EL", "Erdgas / Heizöl-EL" and "Kombi" all give KO. These matches
        /// are exact and case-sensitive, and anything else falls to the default branch.
        /// </summary>
        public static Energie ParseEnergie(String wert)
        {
            Energie energie;
            switch (wert)
            {
                case "Heizöl-EL":
                    energie = Energie.HEL;
                    break;
                case "Erdgas":
                    energie = Energie.EG;
                    break;
                case "Holz-Pellets":
                    energie = Energie.HPe;
                    break;
                case "Holz-Pellets/Heizöl-EL":
                case "Holz-Pellets, Heizöl-EL":
                    energie = Energie.HPeHEL;
                    break;
                case "Holz-Pellets/Erdgas":
                case "Holz-Pellets, Erdgas":
                    energie = Energie.HPeEG;
                    break;
                case "Erdgas/Heizöl-EL":
                case "Erdgas / Heizöl-EL":
                case "Kombi":
                    energie = Energie.KO;
                    break;
                // The dialogs' indirect and direct spellings map to FW, the key their WEA entries
                // and locks are stored under; WriteEnergie's own texts map back to FWI and FWD.
                case "Fernwärme":
                case "Fernwärme (indirekt)":
                case "Fernwärme indirekt":
                case "Fernwärme direkt":
                case "Fernwärme (direkt)":
                    energie = Energie.FW;
                    break;
                case "Fernwärme, indirekt":
                    energie = Energie.FWI;
                    break;
                case "Fernwärme, direkt":
                    energie = Energie.FWD;
                    break;
                default:
                    try
                    {
                        // Unmatched text is tried as an enum member name, ignoring case, so "hpe"
                        // gives HPe. Enum.Parse also accepts a numeric string, even when no member
                        // has that number. A null or empty text, or an unknown name, makes
                        // Enum.Parse throw, and that error is rewrapped as a plain Exception
                        // naming the text.
                        energie = (Energie)Enum.Parse(typeof(Energie), wert, true);
                    }
                    catch (Exception)
                    {
                        throw new Exception("ParseEnergie kann '" + wert + "' nicht übersetzen.");
                    }

                    break;
            }
            return energie;
        }//public static Energie ParseEnergie

        /// <summary>
        /// Storage capacity without a separate part for combined plants: passes NONE as
        /// energieTeil.
        /// </summary>
        public double getLagerkapazität(Energie energie, bool MPL)
        {
            return this.getLagerkapazität(energie, MPL, Energie.NONE);
        }
        /** Ermittelt die Lagerkapazität für diese Anlage
        * @param: energie Brennstofftyp der Anlage
        * @param MPL Wenn es sich um die MPL-Berechnung handelt.
        * @param: energieTeil Bei der KO Anlage, kann man hier den Anteil
        *         der Heizöl-Anlage angeben. Da beide Anlagen unterschiedliche Lager haben können
        *         brauchen wir die nämlich.
        */
        public double getLagerkapazität(Energie energie, bool MPL, Energie energieTeil)
        {
            // A pure pellet plant has no second part, so any energieTeil given is dropped before
            // it reaches getLagerIntervall.
            if (energie == Energie.HPe) { energieTeil = Energie.NONE; }

            //Lagerungsdauer in Tagen
            Double liefintervallTage = this.get("Dauerbetriebstage", energie);
            // Wenn das nicht angegeben ist, muss man es berechnen.
            if (Double.IsNaN(liefintervallTage) || MPL|| liefintervallTage == 0.0)
            {
                // Only the interval in days returned by getLagerIntervall is kept; the out values
                // g and h are not used. This path runs for every MPL calculation, replacing a
                // stored Dauerbetriebstage value.
                Double g, h;
                liefintervallTage = getLagerIntervall(energie, out g, out h, energieTeil);
            }//if nan


            double heizwert = this.get("Heizwert", energie);
            // All three energies that contain pellets read their own heating value key, so a
            // pellet/oil or pellet/gas plant uses the pellet heating value here.
            if (energie == Energie.HPeHEL || energie == Energie.HPe || energie == Energie.HPeEG)
            {
                heizwert = this.get("HeizwertPellets", energie);
            }//if

            //Jahresnutzungsgrad mit/ohne Speicher
            double jahresnutzungsgrad = this.get("JahresnutzungsgradOhne", energie);
            // The same switch applies to the annual efficiency: pellet energies use
            // JahresnutzungsgradOhnePellets.
            if (energie == Energie.HPeHEL || energie == Energie.HPe || energie == Energie.HPeEG)
            {
                jahresnutzungsgrad = this.get("JahresnutzungsgradOhnePellets", energie);
            }//if

            //Brennstoffdichte in kg/m³
            Double dichte = this.get("Schüttdichte", energie);
            // A missing density, or any MPL calculation, takes the second entry of the value range
            // stored under "Schüttdichte" plus the enum name, for example "SchüttdichteHPe" for
            // HPe.
            if (Double.IsNaN(dichte) || MPL)
            {
                dichte = this.getWertebereich("Schüttdichte" + energie.ToString())[1];
            }//if

            //Anlagenleistung aller WEs
            Double anlagenleistung = 0;
            // For pure pellets every non-null regular generator counts. For the other energies
            // only generators 0 to 2 that are flagged HPe count, so the array must have at least
            // three slots, though they may be null. A plant without such a generator ends with
            // power 0.
            if (energie == Energie.HPe)
            {
                for (int y = 0; y < this.AnzahlWEReg; y++)
                {
                    if (this.wärmeerzeuger[y] != null)
                    {
                        anlagenleistung += this.getLeistungWE(y, energie, false);
                    }//if
                }//for
            }
            else
            {
                if (this.wärmeerzeuger[0] != null && this.wärmeerzeuger[0].HPe)
                {
                    anlagenleistung += this.getLeistungWE(0, energie, false);
                }
                if (this.wärmeerzeuger[1] != null && this.wärmeerzeuger[1].HPe)
                {
                    anlagenleistung +=this.getLeistungWE(1, energie, false);
                }
                if (this.wärmeerzeuger[2] != null && this.wärmeerzeuger[2].HPe)
                {
                    anlagenleistung +=this.getLeistungWE(2, energie, false);
                }//if
            }//if else

            // The five values go to kalkErforderlicheLagermenge, whose result is the storage
            // capacity returned.
            return kalkErforderlicheLagermenge(anlagenleistung, heizwert, jahresnutzungsgrad, dichte, liefintervallTage);

        }//public double getLagerkapazität

        /**
         * @return true, wenn die Energie keine Holz-Pellets enthält
         */
        public static bool IsEnergieFossil(Energie energie)
        {
            // Only the three pellet energies count as non-fossil; every other value, including FW,
            // NONE and the BHKW values, returns true.
            if (energie == Energie.HPe) return false;
            if (energie == Energie.HPeHEL) return false;
            if (energie == Energie.HPeEG) return false;
            return true;
        }

        /*
       * Berechnung spezifischer Wärmepreis
       * @param energie Energie Wert der eingegeben Energie Heizoel, Gas...
       * @param int seite rechte seite = 1, linke Seite = 2, Hybridsystem
       * @param mitCO2 bestimmt, ob CO2-Emitionswerte zu den Kosten addiert werden sollen.
       */
        public double getSpezWärmepreis(Energie energie, int seite, Boolean mitCO2)
        {
            // The specific heat price is annual cost divided by annual heat demand. Capital cost
            // is the BHKW yearly cost plus its planning cost times holeAnnuitätsfaktor("770"), and
            // the energy's yearly cost from holeJahreskosten is added to it. Example: capital 2000
            // and yearly cost 8000 with demand 100000 give 0.1.
            double preisJahr = 0;
            double jahreswaermebedarf = this.getJahreswärmebedarf();
            double planungskosten = this.holeBHKWPlanungskosten(false);
            double kapitalkosten =
                this.holeBHKWJahreskosten() + // ohne Annuität
                planungskosten * this.holeAnnuitätsfaktor("770");
            // The listed energies use the caller's seite. Energies named in none of the three
            // conditions, such as FWI, FWD and NONE, and HPeEG with seite below 1 leave the price
            // at 0 before the CO2 part.
            if (energie == Energie.HEL || energie == Energie.EG ||
                energie == Energie.KO || energie == Energie.FW ||
                energie == Energie.HPe || energie == Energie.HPeHEL )
            {
                preisJahr = (kapitalkosten + this.holeJahreskosten(energie, seite, false)) / jahreswaermebedarf;
            }
            // Pellet/gas normalises the side: 1 stays 1, and any value above 1 is passed as 2.
            if (energie == Energie.HPeEG && seite == 1)
            {
                preisJahr = (kapitalkosten + this.holeJahreskosten(energie, 1, false)) / jahreswaermebedarf;
            }//if

            if (energie == Energie.HPeEG && seite > 1)
            {
                preisJahr = (kapitalkosten + this.holeJahreskosten(energie, 2, false)) / jahreswaermebedarf;
            }//if

            if (mitCO2)
            {
                // With mitCO2, the CO2 cost per unit of heat from getSpezWärmepreisCO2 is added to
                // the price per unit of heat.
                preisJahr += this.getSpezWärmepreisCO2(energie, seite);
            }//if

            return preisJahr;
        }//public double getSpezWärmepreis

        /*
         * Berechnung spezifischer Wärmepreis für CO2-Emission
         * @param energie Energie Wert der eingegeben Energie Heizoel, Gas...
         * @param int seite rechte seite = 1, linke Seite = 2, Hybridsystem
         */
        public double getSpezWärmepreisCO2(Energie energie, int seite)
        {
            // Weights the emission from holeCO2Emission with the CO2Bewertung value and divides by
            // the annual heat of the generators plus the BHKW. Example: emission 20 and Bewertung
            // 50 give 1000, and with heat 100000 the result is 0.01. A heat sum of 0 yields
            // infinity or NaN.
            double preisJahr;
            double co2Emission = this.holeCO2Emission(energie, seite);

            double bewertung = this.get("CO2Bewertung", Energie.NONE);

            co2Emission *= bewertung;

            //CO2 Emissionswerte von BHKW und vorhandenen WEs (dieser Wert dann für die
            //hier betrachtete Energie) teilen durch Jahreswärmemenge --> kosten/kWh
            double jahreswaermemenge_ST = 0; //Standardmässig kein Hybridsystem.
            // Pellet energies sum only the regular generators (anzahlWEReg); all others sum
            // anzahlWE generators.
            int jl = this.anzahlWEReg;
            if (IsEnergieFossil(energie))
            {
                jl = this.anzahlWE;
            }
            for (int p = 0; p < jl; p++)
            {
                jahreswaermemenge_ST += this.getJahresWärmemenge(p, energie, false);
            }//for
            jahreswaermemenge_ST += this.getBHKWJahreswärmemenge();
            preisJahr = co2Emission / jahreswaermemenge_ST;
            return preisJahr;
        }//getSpezWärmepreisCO2


        /*
         * Liefert das CO2-Äquivalent der Energie bzw. des angegebenen Energieanteils.
         */
        public double holeCO2Äquivalent(Energie energie, Energie energieAnteil)
        {
            // Single energies ignore energieAnteil. For the mixed energies HPeHEL, HPeEG and KO,
            // the part chooses which fuel's value is read, always under the mixed energy as the
            // key's carrier. Any other combination, such as KO with NONE, returns 777.77 instead
            // of throwing.
            if (energie == Energie.HEL)
            {
                return this.get("CO2ÄquivalentHeizöl", energie);
            }

            else if (energie == Energie.EG)
            { 
                return this.get("CO2ÄquivalentErdgas", energie); 
            }

            else if (energie == Energie.FW || energie == Energie.FWD || energie == Energie.FWI)
            { 
                // FWD and FWI read the value stored under FW, so all district heating variants
                // share one CO2 equivalent.
                return this.get("CO2ÄquivalentFernwärme", Energie.FW); 
            }
            else if (energie == Energie.HPe)
            {
                return this.get("CO2ÄquivalentPellets", energie);
            }
            else if (energie == Energie.HPeHEL && energieAnteil == Energie.HPe)
            {
                return this.get("CO2ÄquivalentPellets", energie);
            }
            else if (energie == Energie.HPeHEL && energieAnteil == Energie.HEL)
            {
                return this.get("CO2ÄquivalentHeizöl", energie);
            }
            else if (energie == Energie.HPeEG && energieAnteil == Energie.HPe)
            {
                return this.get("CO2ÄquivalentPellets", energie);
            }
            else if (energie == Energie.HPeEG && energieAnteil == Energie.EG)
            {
                return this.get("CO2ÄquivalentErdgas", energie);
            }
            else if (energie == Energie.KO && energieAnteil == Energie.HEL)
            {
                return this.get("CO2ÄquivalentHeizöl", energie);
            }
            else if(energie == Energie.KO &&  energieAnteil == Energie.EG)
            {
                return this.get("CO2ÄquivalentErdgas", energie);          
            }
            else
            {
                return 777.77; // Fall sollte nicht auftreten.
            }
        }

        /*
         * Berechnung CO2-Emission
         * @param energie Energie Wert der eingegeben Energie Heizoel, Gas...
         * @param int seite rechte seite = 1, linke Seite = 2, Hybridsystem
         */
        public double holeCO2Emission(Energie energie, int seite)
        {
            // The BHKW part is computed first and added to the result of each handled energy
            // branch. By default it is electricity produced times the electricity equivalent; when
            // the BHKW property is true, it is fuel input times the heat equivalent instead. The
            // product is divided by 1000, as the fuel parts below are.
            double bhkw_emission = 0;
            //Unterscheidung: Strom (Zusatzfunktion) oder Wärme (Hauptfunktion) produziertes BHKW
            double elektrizitaet = this.get("erzeugteStrommenge", Energie.BHKW);
            double aequivalentStrom = this.get("äquivalentStrom", Energie.BHKW);
            if (BHKW)
            { //Wärme-BHKW
                elektrizitaet = this.get("energieträgereinsatz", Energie.BHKW);
                aequivalentStrom = this.get("äquivalentWärme", Energie.BHKW);
            }

            bhkw_emission = elektrizitaet * aequivalentStrom / 1000.0;
            // A NaN product is treated as 0, so it cannot turn the whole emission into NaN.
            if (Double.IsNaN(bhkw_emission)) { bhkw_emission = 0; }

            double jahreswaermemenge = 0;
            // Single fuels: the annual heat of all generators divided by the annual efficiency
            // gives the fuel energy, which is multiplied by the CO2 equivalent and divided by
            // 1000. HEL and FW always ask for the efficiency of side 1, while EG uses the seite
            // passed in.
            if (energie == Energie.HEL)
            {
                for (int q = 0; q < this.anzahlWE; q++)
                {
                    jahreswaermemenge += this.getJahresWärmemenge(q, Energie.HEL, false);
                }//for
                double jahresnutzungsgrad = getJahresnutzungsgrad(energie, 1);
                return (jahreswaermemenge / jahresnutzungsgrad) * this.holeCO2Äquivalent(energie, Energie.NONE)/1000.0 +  bhkw_emission;

            }
            else if (energie == Energie.EG)
            {
                for (int q = 0; q < this.anzahlWE; q++)
                {
                    jahreswaermemenge += this.getJahresWärmemenge(q, Energie.EG, false);
                }//for
                double jahresnutzungsgrad = getJahresnutzungsgrad(energie, seite);
                return (jahreswaermemenge / jahresnutzungsgrad) * this.holeCO2Äquivalent(energie, Energie.NONE)/1000.0 + bhkw_emission;

            }
            else if ( energie == Energie.KO)
            {
                //Wir brauchen hier die Gesamtmenge für EG und HEL ohne BHKW
                double jahreswaermemenge_kombi = 0;
                double jahreswaermemenge_eg = 0;

                // Percentage share for the first side of the combination, taken from KO1anteil or,
                // when that is NaN, from the Stammdaten default.
                double prozentRechts = this.KO1anteil;
                if (Double.IsNaN(prozentRechts)) 
                {
                    prozentRechts = (double)(Stammdaten.getVorschlagswert("standardAnteilKO1")); // Default aus den Stammdaten
                }

                double brRechts, brLinks;

                for (int k = 0; k < this.anzahlWE; k++)
                {
                    jahreswaermemenge_kombi += this.getJahresWärmemenge(k, Energie.KO, false);
                }//for


                // Trace: generators 80000, BHKW 20000 and share 60 give an oil part of 100000 × 60
                // / 100 = 60000 and a gas part of 80000 − 60000 = 20000. The share is taken of the
                // heat including the BHKW, while the gas part is the remainder of the heat without
                // it.
                double jahresw_ohne_BHKW = jahreswaermemenge_kombi;
                double jahresw_mit_BHKW = jahreswaermemenge_kombi + this.getBHKWJahreswärmemenge();
              
                // 100 Prozent sind die jahresw_mit_Bhkw-Wärmemenge, die an KO1 soll soviel des bisher verfeuerten HEL geschehen.
                jahreswaermemenge_kombi = jahresw_mit_BHKW * prozentRechts / 100.0;

                // der Rest des bisher verfeuerten HEL soll in EG-Verbrauch umgebucht werden, somit wird dies die
                // neue jahreswärmemenge_EG
                jahreswaermemenge_eg = jahresw_ohne_BHKW - jahreswaermemenge_kombi;


                // Brennwertnutzung des Kombikessels

                brRechts = this.KO1ohne;
                // The condensing efficiencies of the two sides come from KO1ohne and KO2ohne, each
                // falling back to its Stammdaten default when NaN. The oil part is divided by the
                // right side's value and the gas part by the left side's.
                if ( Double.IsNaN(brRechts)) brRechts = Stammdaten.getVorschlagswert("standardBrennwertnutzungKO1"); // aus den Stammdaten

                brLinks = this.KO2ohne;
                if (Double.IsNaN(brLinks)) brLinks = Stammdaten.getVorschlagswert("standardBrennwertnutzungKO2"); // aus den Stammdaten
                

                Double ko1 = 0;
                Double ko2 = 0;
                // Each part's fuel energy is multiplied by its own CO2 equivalent, both read under
                // KO with the part HEL or EG.
                var co2heizoel = this.holeCO2Äquivalent(energie, Energie.HEL);
                ko1 = (jahreswaermemenge_kombi / brRechts ) * co2heizoel  / 1000.0;
                var co2erdgas = this.holeCO2Äquivalent(energie, Energie.EG);
                ko2 = (jahreswaermemenge_eg / brLinks) * co2erdgas / 1000.0;
                return ko1 + ko2 + bhkw_emission;

            }
            else if( energie == Energie.FW) { 
                for (int i = 0; i < this.anzahlWE; i++)
                {
                    jahreswaermemenge += this.getJahresWärmemenge(i, Energie.FW, false);
                }//for
                double jahresnutzungsgrad = this.getJahresnutzungsgrad(energie, 1);
                return (jahreswaermemenge / jahresnutzungsgrad) * this.holeCO2Äquivalent(energie, Energie.NONE) / 1000.0 + bhkw_emission;
            }
            else if ( energie == Energie.HPe)
            {
                // Only regular generators count. Here the BHKW's annual heat is added to the
                // pellet heat before dividing by the pellet efficiency, and bhkw_emission is also
                // added to the result.
                for (int i = 0; i < this.anzahlWEReg; i++)
                {
                    jahreswaermemenge += this.getJahresWärmemenge(i, Energie.HPe, false);
                }//for                    
                jahreswaermemenge += this.getBHKWJahreswärmemenge();

                var Jnutzungsgrad = this.get("JahresnutzungsgradOhne", energie, "JahresnutzungsgradOhnePellets");
                return (jahreswaermemenge / Jnutzungsgrad) * this.holeCO2Äquivalent(energie, Energie.NONE) / 1000.0 + bhkw_emission;
            }
            else if ( energie == Energie.HPeHEL )
            {

                double jahreswaermemenge_pellets = 0;
                double jahreswaermemenge_hel = 0;

                // Each regular generator is booked to the pellet part or the oil part by its HPe
                // flag, so every slot up to anzahlWEReg must hold a generator; a null slot throws
                // here. Each part gets its own efficiency and CO2 equivalent.
                for (int i = 0; i < this.anzahlWEReg; i++)
                {
                    if (this.wärmeerzeuger[i].HPe)
                    {
                        jahreswaermemenge_pellets += this.getJahresWärmemenge(i, energie, false);
                    }
                    else
	                {
                        jahreswaermemenge_hel += this.getJahresWärmemenge(i, energie, false);
                    }//if
                }
         
                var jnutzungsgrad_holz = this.get( "JahresnutzungsgradOhnePellets", energie, "JahresnutzungsgradOhnePellets");
                var jnutzungsgrad_oel = this.get( "JahresnutzungsgradOhneHeizöl", energie, "JahresnutzungsgradOhneHeizöl");
                var co2_holz = this.holeCO2Äquivalent(energie, Energie.HPe);

                var co2Emission = (jahreswaermemenge_pellets / jnutzungsgrad_holz) * co2_holz / 1000.0;
                var co2_oel = this.holeCO2Äquivalent(energie, Energie.HEL);

                co2Emission += (jahreswaermemenge_hel / jnutzungsgrad_oel) * co2_oel / 1000.0;
                return co2Emission + bhkw_emission;
            }
            else if (energie == Energie.HPeEG)
            {
                double jahreswaermemenge_pellets = 0;
                double jahreswaermemenge_eg = 0;

                // Pellet/gas uses the same split, but the gas efficiency comes from
                // getJahresnutzungsgrad with seite and the EG part rather than from a stored key.
                for (int i = 0; i < this.anzahlWEReg; i++)
                {
                    if (this.wärmeerzeuger[i].HPe)
                    {
                        jahreswaermemenge_pellets += this.getJahresWärmemenge(i, energie, false);
                    }
                    else
                    {
                        jahreswaermemenge_eg += this.getJahresWärmemenge(i, energie, false);
                    }//if
                }

                var jnutzungsgrad_holz = this.get( "JahresnutzungsgradOhnePellets", energie, "JahresnutzungsgradOhnePellets");
                var jnutzungsgrad_eg = this.getJahresnutzungsgrad(energie, seite, Energie.EG);
                var co2pellets = (jahreswaermemenge_pellets / jnutzungsgrad_holz) * this.holeCO2Äquivalent(energie, Energie.HPe);
                var co2erdgas = (jahreswaermemenge_eg / jnutzungsgrad_eg) * this.holeCO2Äquivalent(energie, Energie.EG);

                return co2pellets / 1000.0 + co2erdgas / 1000.0 + bhkw_emission;
                }
            else {
                // Energies without a branch here, such as FWI, FWD and NONE, return 888.88 without
                // the BHKW part.
                return 888.88; // wrong assignment
            }
          }



        /**
         * Gibt die Nennheizleistung aller Geräte, die mit Pellets heizen
         * können oder dies sogar aussschließlich tun.
         * @param energie
         */
        public double getLeistungPellets(Energie energie)
        {
            // Sums the rated power of the pellet-capable regular generators: all of them for HPe,
            // and only those flagged HPe for the mixed pellet energies. Non-pellet energies return
            // 0 at once. The HPe flag is read before the energy is checked, so each slot must be
            // non-null even for HPe.
            double pellets = 0;
            if (IsEnergieFossil(energie))
            {
                return 0;
            }
            for (int i = 0; i < this.AnzahlWEReg; i++)
            {
                if (this.wärmeerzeuger[i].HPe || energie == Energie.HPe)
                {
                    pellets += this.getLeistungWE(i, energie, false);
                }
            }
            return pellets;
        }

        /// <summary>
        /// True when the total plant power is below the Stammdaten minimum or is NaN. The explicit
        /// NaN test is needed because any comparison with NaN is false.
        /// </summary>
        public Boolean IgnoreWEA
        {
            get
            {
                return this.getGesamtanlagenleistung() <
                    Stammdaten.getVorschlagswert("minGesamtanlagenleistung") 
                    || Double.IsNaN(this.getGesamtanlagenleistung());
            }
        }

        /**
         * Berechnet Wärmespeichergröße (Tabelle) (iPP)
         * @param energie
         */
        public double getWärmespeichervolumen(Energie energie)
        {
            // Non-pellet energies get no heat storage and return NaN.
            if (IsEnergieFossil(energie)) { return Double.NaN; }
            
            double wärmeerzeugerleistung = Double.MaxValue; //schon mal sehr hoch angesetzt

            // Finds the smallest rated power among the qualifying generators: every regular slot
            // for HPe, where a null slot is still asked for its power, and only HPe-flagged
            // generators otherwise. Example: powers 50 and 30 with factors 2 and 1.5 give 30 × 2 ×
            // 1.5 = 90. If none qualifies, the start value Double.MaxValue is multiplied by both
            // factors and overflows to infinity when their product exceeds 1.
            for (int i = 0; i < AnzahlWEReg; i++)
            {
                Boolean IstPelletsWE = false;
                if (this.wärmeerzeuger[i] != null)
                {
                    IstPelletsWE = this.wärmeerzeuger[i].HPe;
                }

                if (energie == Energie.HPe | IstPelletsWE)
                {
                    double leistung = this.getLeistungWE(i, energie, false);
                    if (leistung < wärmeerzeugerleistung)
                    {
                        wärmeerzeugerleistung = leistung;
                    }//if
                }//if
            }//for
            wärmeerzeugerleistung *= Stammdaten.getVorschlagswert("WärmespeicherFaktorA");
            wärmeerzeugerleistung *= Stammdaten.getVorschlagswert("WärmespeicherFaktorB");

            return wärmeerzeugerleistung;
        }//getWärmespeichervolumen

        /// <summary>
        /// Suggests BHKW module counts from the Stammdaten power interval and module limits. The
        /// result may hold 1, 2, both or neither.
        /// </summary>
        public int[] getVorschlägeBHKWModule()
        {
            List<Int32> vorschläge = new List<Int32>();

            Double minBHKWLeistung; Double maxBHKWLeistung;
            Stammdaten.getReinesBHKWIntervall(out minBHKWLeistung, out maxBHKWLeistung);


            // Wenn wir 37 Prozent aller 76 KW brauchen, aber pro Baustein zwei KW erzeugen können, dürfen es max
            // 1 Baustein sein.
            double minBHKWbausteine = Convert.ToInt32(Stammdaten.getVorschlagswert("minBHKWModule"));
            double maxBHKWbausteine = Convert.ToInt32(Stammdaten.getVorschlagswert("maxBHKWModule"));
            // The smallest module power is the largest BHKW power divided by the largest module
            // count, for example 60 / 3 = 20. Convert.ToInt32 first rounds the Stammdaten value to
            // a whole number.
            Double minBausteinLeistung = (maxBHKWLeistung) / maxBHKWbausteine;

            // Wenn es mehr als 2 Baustein bräuchte, die BHKW Wärmemenge aber mehr als 2 mal die kleinsten
            // BHKWs abdeckt, sollte man nur die 2 Bausteine-Lösung zulassen
            if (minBausteinLeistung >= this.getGesamtanlagenleistung())
            {
                // One module is offered when a single module's power covers the whole plant: with
                // 20 per module and a total of 15, 1 is added.
                vorschläge.Add(1); // 1 Modul zulassen.
            }
            if (this.getGesamtanlagenleistung() > minBHKWLeistung * 2)
            {
                // Two modules are offered when the total exceeds twice the minimum BHKW power, for
                // example a minimum of 10 and a total of 25.
                vorschläge.Add(2); // 2 Module zulassen.
            }


            return vorschläge.ToArray();
        }//public int[] getVorschlägeBHKWModule


        /// <summary>
        /// For a non-pellet plant with exactly one generator, returns 100 minus the BHKW total
        /// power as a percentage of the annual heat demand from getJahreswärmebedarf(true).
        /// Example: BHKW 20 and demand 200 give 100 − 10 = 90. Every other case returns 0.
        /// </summary>
        public double getDefaultProzent(int i, Energie energie)
        {
            if (Projekt.IsEnergieFossil(energie) && this.AnzahlWE == 1)
            {
                return 100 - (this.getBHKWGesamtleistung() * 100 / this.getJahreswärmebedarf(true));
            }//if
            else
            {
                return 0;
            }

        }

        /**
         * Ermittelt die Anzahl WE für die Tabelle
         * @param energie
         */
        public int getAnzahlWE(Energie energie)
        {
            // Pellet energies count only regular generators; all others use AnzahlWE.
            int i = 0;
            switch (energie)
            {
                case Energie.HPe:
                case Energie.HPeEG:
                case Energie.HPeHEL:
                    i = (this.AnzahlWEReg);
                    break;

                default:
                    i = (this.AnzahlWE);
                    break;

            }//switch
            return i;
        }//getAnzahlWE

        /**
         * Summiert die Holzanteile aller WE
         */
        public double getGesamtanteilHPe()
        {
            // Adds anteilReg of every regular generator flagged HPe, skipping NaN shares so one
            // unset share cannot make the sum NaN. With no such generator the sum is 0. Every slot
            // must be non-null.
            double totalProzentHolz = 0;
            for (int i = 0; i < this.AnzahlWEReg; i++)
            {
                Wärmeerzeuger we1 = this.wärmeerzeuger[i];
                if (we1.HPe && !Double.IsNaN(we1.anteilReg))
                {
                    totalProzentHolz += we1.anteilReg;
                }//if
            }//for
            return totalProzentHolz;
        }//getGesamtanteilHPe

    }//class Projekt


    /// <summary>
    /// Komplett joins projekt with the alternative, formatted as a space plus at least two digits;
    /// for example "A12" and 3 give "A12 03".
    /// </summary>
    [Serializable]
    public class Projektnummer
    {
        public int land;
        public int bauamt;
        public int nummer;
        public string projekt;
        public int alternative;

        public string Komplett
        {
            get { return projekt + alternative.ToString(" 00"); }
        }
        public Projektnummer() { }
    }

    /// <summary>
    /// Holds the bewertung and baujahr texts with faktorm2 and faktorm3; the four-argument
    /// constructor sets them in that order.
    /// </summary>
    [Serializable]
    public class Richtwert
    {
        public string bewertung;
        public string baujahr;
        public Double faktorm2;
        public Double faktorm3;
        public Richtwert() { }
        public Richtwert(string be, string ba, Double fm2, Double fm3)
        {
            bewertung = be;
            baujahr = ba;
            faktorm2 = fm2;
            faktorm3 = fm3;
        }
    }

    /// <summary>
    /// Generic mutable holder of two values; the parameterless constructor leaves both at their
    /// type defaults.
    /// </summary>
    public class Pair<T, U>
    {
        public Pair() { }
        public Pair(T first, U second)
        {
            this.First = first;
            this.Second = second;
        }
        public T First { get; set; }
        public U Second { get; set; }
    };

    /// <summary>
    /// Tree node keyed by kg. It carries one MPL value and one availability flag per energy
    /// carrier, plus a general mpl, mplPossible and four text parameters. MPL values start as NaN
    /// and ImageIndex starts at 0.
    /// </summary>
    public class MyNode : TreeNode
    {
        public string kg;
        public double mplHEL = double.NaN;
        //MPL Felder für alle Energieträger
        public double mplEG = double.NaN;
        public double mplKO = double.NaN;
        public double mplFW = double.NaN;
        public double mplHPe = double.NaN;
        public double mplHPeHEL = double.NaN;
        public double mplHPeEG = double.NaN;

        public double mpl = double.NaN;
        public String param1;
        public String param2;
        public String param3;
        public String param4;
        public Boolean mplHELPossible;
        public Boolean mplEGPossible;
        public Boolean mplKOPossible;
        public Boolean mplFWPossible;
        public Boolean mplHPePossible;
        public Boolean mplHPeHELPossible;
        public Boolean mplHPeEGPossible;
        public Boolean mplPossible;

        public MyNode() : base() { ImageIndex = 0; }
        public MyNode(String id, String text)
            : base()
        {
            this.Text = text;
            kg = id;
            ImageIndex = 0;
        }
        /// <summary>
        /// Declared with new, so this version runs only through a MyNode reference; a call through
        /// TreeNode uses the base Clone. The children copied by base.Clone lack the MyNode fields,
        /// so they are cleared and replaced by recursive clones from this method. Every child must
        /// be a MyNode, or the cast throws.
        /// </summary>
        public new object Clone()
        {
            MyNode theClone = (MyNode)base.Clone();
            theClone.Nodes.Clear();
            foreach (MyNode n in Nodes)
            {
                theClone.Nodes.Add((MyNode)n.Clone());
            }
            // Fields are copied one by one after base.Clone, so a field added to MyNode must also
            // be copied here or the clone keeps its default value.
            theClone.kg = this.kg == null ? null : (String)this.kg.Clone();
            theClone.mplHEL = this.mplHEL;
            theClone.mplEG = this.mplEG;
            theClone.mplKO = this.mplKO;
            theClone.mplFW = this.mplFW;
            theClone.mplHPe = this.mplHPe;
            theClone.mplHPeHEL = this.mplHPeHEL;
            theClone.mplHPeEG = this.mplHPeEG;

            theClone.mpl = this.mpl;
            theClone.param1 = this.param1;
            theClone.param2 = this.param2;
            theClone.param3 = this.param3;
            theClone.param4 = this.param4;

            theClone.mplHELPossible = this.mplHELPossible;
            theClone.mplEGPossible = this.mplEGPossible;
            theClone.mplKOPossible = this.mplKOPossible;
            theClone.mplFWPossible = this.mplFWPossible;
            theClone.mplHPePossible = this.mplHPePossible;
            theClone.mplHPeHELPossible = this.mplHPeHELPossible;
            theClone.mplHPeEGPossible = this.mplHPeEGPossible;
            theClone.mplPossible = this.mplPossible;
            return theClone;
        }//public object Clone
    }//class Mynode
}
