/*
 * Works out the data-point figures, BHKW cost and yearly figures, annual heat amounts and
 * per-generator outputs, and storage container sizes for a heating plant Projekt. Most data-point
 * methods follow one pattern: a count of generators, a stored or default share and an output
 * threshold choose a key, and that key is read from the Dp019L entries of Stammdaten, often in an
 * EK or MK column chosen by isMehrkessel. All methods share the wärmeerzeuger array, whose slots
 * may be null, the AnzahlWE and AnzahlWEReg counts, and the BHKW fields. The MPL flag switches
 * from the project's own inputs to the Stammdaten suggested values. Missing doubles are NaN, and
 * int.MinValue marks an integer result that could not be found.
 */
namespace Alterel.Nongui {
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public partial class Projekt {

        /// <summary>
        /// Ermittelt die Datenpunkte für einen Wärmeerzeuger bei Einkessel- und Mehrkesselanlagen.
        /// </summary>
        /// <param name="nr">Gibt die Nummer des Wärmeerzeugers an (0..(AnzahlWE-1)).</param>
        /// <param name="nrBWT">Gibt die Nummer des Brennwertkessels an.</param>
        /// <returns></returns>
        public int getDpMPLWe(int nr, int nrBWT, Energie energie) {
          // Stays int.MinValue when no branch below assigns it. In the multi-generator path this
          // happens when the output is above the Brennwert limit and the energy is neither EG nor
          // KO.
          int datenpunkte = int.MinValue;
          int AnzahlWE = this.AnzahlWE;

          // For the three HPe energies the regular count AnzahlWEReg replaces AnzahlWE. A
          // Brennwert number of 1 is folded to 0, so these energies go down the nrBWT 0 paths
          // below.
          switch (energie) {
            case Energie.HPe:
            case Energie.HPeEG:
            case Energie.HPeHEL:
              AnzahlWE = AnzahlWEReg;

              if (nrBWT == 1)
                nrBWT = 0;

              break;
          }

          // Runs after the HPe substitution, so for HPe energies it tests AnzahlWEReg. No
          // generators means no data points.
          if (AnzahlWE <= 0)
            return 0;

          switch (energie) {
            case Energie.HPe:
            case Energie.HPeHEL:
            case Energie.HPeEG:
              // An existing generator flagged HPe gets the fixed WEiB value and skips the
              // output-based lookup. Under plain HPe any existing generator does. For plain HPe
              // with an empty slot the code falls through with energie still HPe.
              if(wärmeerzeuger[nr] != null)
                if (wärmeerzeuger[nr].HPe || energie == Energie.HPe) {
                  datenpunkte = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "WEiB"));
                  return datenpunkte;
                }
              // The mixed energies are reduced to their non-HPe part, HEL or EG. The Mehrkessel
              // test and the EG branch further down then see the plain energy.
              if (energie == Energie.HPeHEL)
                energie = Energie.HEL;
              if (energie == Energie.HPeEG)
                energie = Energie.EG;
              break;
          }

          // A Brennwert number combined with no energy gives 0 before any lookup.
          if (nrBWT > 0 && energie == Energie.NONE)
            return 0;

          string bedeutung;
          // bedeutung picks the EK or MK column of the Stammdaten lookups. It is based on the
          // possibly remapped energie.
          if (!this.isMehrkessel(energie)) {
            bedeutung = "EK";
          } else {
            bedeutung = "MK";
          }

          try {
            double weLeistung;
            // With a stored generator, its anteil scales the MPL generator output. Both branches
            // apply the factor 10: an output of 1.5 and an anteil of 60 give 900, which is then
            // compared with ObergrenzeDpMinderung.
            if (wärmeerzeuger[nr] != null) {
              weLeistung = getWeLeistung(true) * wärmeerzeuger[nr].anteil * 10;
            } else {
              // Without a stored generator, the share is the upper bound (index 1) of the
              // suggested percentage range. For counts other than 2 or 3 it stays 100. With three
              // generators and upper bounds of 50 and 30, slot 2 gets 100 - 50 - 30 = 20.
              double anteil = 100;
              if (AnzahlWE == 2) {
                if (nr == 0)
                  anteil = getWertebereich("1von2WeProzent")[1];
                if (nr == 1)
                  anteil = 100 - getWertebereich("1von2WeProzent")[1];
              }

              if (AnzahlWE == 3) {
                if (nr == 0)
                  anteil = getWertebereich("1von3WeProzent")[1];
                if (nr == 1)
                  anteil = getWertebereich("2von3WeProzent")[1];
                if (nr == 2)
                  anteil = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];
              }

              weLeistung = getWeLeistung(true) * 10 * anteil;
            }

            double obergrenzeDpMinderung = Convert.ToDouble(Stammdaten.getVorschlagswert("ObergrenzeDpMinderung"));
            double maxBrennwertwert = Convert.ToDouble(Stammdaten.getVorschlagswert("ObergrenzeBrennwertanlage"));
            // In a single-generator plant, nrBWT picks the key family. The output threshold then
            // picks the below-limit or at-or-above-limit key of that family. Output equal to the
            // limit takes the second key.
            if (AnzahlWE == 1) {
              if (nrBWT == 0) {
                if (weLeistung < obergrenzeDpMinderung)
                  datenpunkte = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "Wkk350k", bedeutung));
                else
                  datenpunkte = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "Wkgg350k", bedeutung));
              } else {
                if (weLeistung < obergrenzeDpMinderung)
                  datenpunkte = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "WaBEk350k", bedeutung));
                else
                  datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "WaBEgg350k", bedeutung));
              }
            } else {
              // Mehrkessel.
              if (nr >= nrBWT) {
                // Slots at or after position nrBWT take Wkgg350k from the MK column. With nrBWT 2,
                // slots 0 and 1 take the else branch and slot 2 lands here.
                datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "Wkgg350k", "MK"));
              } else {
                // For slots before nrBWT, the total non-MPL generator output is compared with
                // ObergrenzeBrennwertanlage, not this slot's share. At or above the limit, only EG
                // and KO assign a value.
                if (getWeLeistung(false) < maxBrennwertwert)
                  datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "WaBEgg350k", "MK"));
                else {
                  if (energie == Energie.EG)
                    datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "WmeWoB", "MK"));
                  if (energie == Energie.KO)
                    datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "WmeWmB", "MK"));
                }
              }

              // Runs last and overrides the choice above for slot 2 when nrBWT is 1 and the total
              // non-MPL output is below 2. HPe energies had 1 folded to 0 at the top, so they
              // never reach it.
              if ((nrBWT == 1) && nr == 2 && getWeLeistung(false) < 2)
                datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "WkiBk2M", "MK"));
            }
            return datenpunkte;
          } catch (Exception ex) {
            MessageBox.Show(ex.Message);
            return int.MinValue;
          }
        }

        /// <summary>
        /// Ermittlung der Datenpunkte für Abgasbehandlungsanlagen.
        /// </summary>
        /// <param name="energie"></param>
        /// <returns></returns>
        public int getDpMPLAbgasbehandlung(Energie energie , int nr) {
          // NONE, EG, KO and FW return 0 at once. Every other energy goes on to the generator
          // checks.
          if (energie == Energie.NONE)
            return 0;

          if (energie == Energie.EG)
            return 0;
          if (energie == Energie.KO)
            return 0;
          if (energie == Energie.FW)
            return 0;
          int AnzahlWE = this.AnzahlWE;

          // For HPe energies the regular generator count bounds nr.
          switch (energie) {
            case Energie.HPe:
            case Energie.HPeEG:
            case Energie.HPeHEL:
              AnzahlWE = AnzahlWEReg;
              break;
          }

          // Returns 0 for an index past the generator count, an empty slot, or a generator not
          // flagged HPe while the energy is not plain HPe.
          if (AnzahlWE <= nr)
            return 0;


          if (wärmeerzeuger[nr] == null)
            return 0;

          if (!wärmeerzeuger[nr].HPe && energie != Energie.HPe)
            return 0;

          // Only the exact, case-sensitive text "Ja" makes the electro filter the default.
          bool standard = Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja";

          // At or above the ElektrofilteranlageWechsel threshold the default flips. With "Ja" and
          // a non-MPL output above the threshold, standard becomes false and the key AoEF is used.
          if (getLeistungWE(nr, energie, false) >= Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel"))
            standard = !standard;

          string key = (standard) ? "AmEF" : "AoEF";
          return Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", key));
        }

        /// <summary>
        /// 11) DP-Mindestberechnung Weitere Anlagentechnik; liefert int.MinValue falls kein Lager angegeben ist.
        /// </summary>
        /// <param name="lagerart"></param>
        /// <param name="volumen"></param>
        /// <param name="anzahlTransportschnecken"></param>
        /// <returns></returns>
        public static int getHPeLagerDp(Lager lagerart , double volumen , int anzahlTransportschnecken) {
          // Reads only Stammdaten and no project state. dp stays int.MinValue for any store type
          // other than VWLager, GFKHochsilo and Gewebetank.
          int dp = int.MinValue;
          Lager lagerart2 = lagerart;
          // The number that holeLagerzahl returns for this volume and type is multiplied by the
          // per-store value of the matching type.
          int lagerzahl = Stammdaten.getInstance().holeLagerzahl(volumen, lagerart2);

          if (lagerart2 == Lager.VWLager) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jVL"));
          }
          if (lagerart2 == Lager.GFKHochsilo) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jGFK"));
          }
          if (lagerart2 == Lager.Gewebetank) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jG"));
          }

          // Transportschnecken.
          if (dp > 0)
            dp += anzahlTransportschnecken * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jT"));

          // Transport screws are added only when dp is positive, so int.MinValue and a zero store
          // count pass through unchanged. Example: 2 stores with value v and 3 screws give 2*v +
          // 3*jT.
          return dp;
        }

        /// <summary>
        /// 11) DP-Mindestberechnung Weitere Anlagentechnik; liefert int.MinValue falls kein Lager ermittelt wird.<br></br>
        /// liefert DP für das Standardlager.
        /// </summary>
        /// <param name="energie">Muss gesetzt sein.</param>
        /// <returns></returns>
        public int getStandardDpL(Energie energie , bool MPL) {
          int dp = int.MinValue;
          Lager lagerart = Lager.NONE;

          // Only HPe energies read a store type from lagerbauart. Every other energy starts at
          // Lager.NONE.
          switch (energie) {
            case Energie.HPe:
            case Energie.HPeHEL:
            case Energie.HPeEG:
              lagerart = lagerbauart[energie];
              break;

            default:
              break;
          }

          // For HPeHEL and HPeEG the HPe part goes to getLagerkapazität as energieTeil. Plain HPe
          // and all other energies pass NONE.
          Energie energieTeil = Energie.NONE;
          if(energie == Energie.HPeHEL) 
            energieTeil = Energie.HPe;
          if (energie == Energie.HPeEG)
            energieTeil = Energie.HPe;

          double volumen = getLagerkapazität(energie, false, energieTeil);
          int lagerzahl = Stammdaten.getInstance().holeLagerzahl(volumen, lagerart);

          // NONE is replaced by the Stammdaten standard HPe store before the per-type lookup, so
          // an energy with no store type still gets the standard store's value.
          if (lagerart == Lager.NONE)
            lagerart = Stammdaten.getStandardHPeLager();

          if (lagerart == Lager.VWLager) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jVL"));
          }
          if (lagerart == Lager.GFKHochsilo) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jGFK"));
          }
          if (lagerart == Lager.Gewebetank) {
            dp = lagerzahl * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jG"));
          }

          // Transportschnecken.

          if (dp > 0) {
            // The screw count is AnzahlWEReg, except for HPeHEL and HPeEG, which count the
            // HPe-flagged generators in slots 0 to 2. Those slots are indexed directly. Example:
            // HPe generators in slots 0 and 2 give 2 screws.
            int anz = this.AnzahlWEReg;
            if (energie == Energie.HPeHEL || energie == Energie.HPeEG) {
              anz = 0;
              if (wärmeerzeuger[0] != null && wärmeerzeuger[0].HPe) anz++;
              if (wärmeerzeuger[1] != null && wärmeerzeuger[1].HPe) anz++;
              if (wärmeerzeuger[2] != null && wärmeerzeuger[2].HPe) anz++;
            }
            dp += anz * Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jT"));
          }

          return dp;
        }

        /// <summary>
        /// Takes a container text of the form count x size, reads the value for its count, and
        /// chooses the EK or MK column the same way as the methods above.
        /// </summary>
        public int getDpMPLLb(string lagerbehälter , Energie energie) {
          int datenpunkte = int.MinValue;
          string bedeutung;
          if (!this.isMehrkessel(energie)) {
            bedeutung = "EK";
          } else {
            bedeutung = "MK";
          }
          // An empty text returns int.MinValue before any parsing.
          if (lagerbehälter.CompareTo("") == 0)
            return datenpunkte;

          // The key is Lm, then the text before the first x, then L: "2x5000" gives "Lm2L". Text
          // without an x makes IndexOf return -1, and Substring then throws
          // ArgumentOutOfRangeException, which is not caught here.
          string key = "Lm" + lagerbehälter.Substring(0, lagerbehälter.IndexOf("x")) + "L";
          datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", key, bedeutung));
          return datenpunkte;
        }

        /// <summary>
        /// Datenpunktermittlung für Filteranlagen, Verbrennungsluftleitung, sowie Trocknungseinrichtung Frischluft.
        /// </summary>
        /// <param name="nr">Index des Wärmeerzeugers.</param>
        /// <param name="energie">energie</param>
        /// <returns></returns>
        public int getDpMPLFa(int nr , Energie energie) {
          // Stays int.MinValue for energies that none of the three blocks below handle.
          int datenpunkte = int.MinValue;
          string bedeutung;
          if (isMehrkessel(energie))
            bedeutung = "MK";
          else
            bedeutung = "EK";

          // Leistung des Wärmeerzeugers.
          double leistung;
          // Unlike getDpMPLWe, this uses the non-MPL output with no factor 10. The default share
          // for an empty slot comes from the same ranges as there.
          if (wärmeerzeuger[nr] != null) {
            leistung = getWeLeistung(false) * wärmeerzeuger[nr].anteil;
          } else {
            double anteil = 100;
            if (AnzahlWE == 2) {
              if (nr == 0)
                anteil = getWertebereich("1von2WeProzent")[1];
              if (nr == 1)
                anteil = 100 - getWertebereich("1von2WeProzent")[1];
            }

            if (AnzahlWE == 3) {
              if (nr == 0)
                anteil = getWertebereich("1von3WeProzent")[1];
              if (nr == 1)
                anteil = getWertebereich("2von3WeProzent")[1];
              if (nr == 2)
                anteil = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];
            }

            leistung = getWeLeistung(false) * anteil;
          }

          // Datenpunkte für Heizöl-Heizung.
          if (energie == Energie.HEL || energie == Energie.HPeHEL) {
            // Output equal to the Stammdaten.getMaxF4 limit still takes F4; only output above it
            // takes F1.
            if (leistung <= Stammdaten.getMaxF4()) {
              datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "F4", bedeutung));
            } else {
              datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "F1", bedeutung));
            }

            // Under HPeHEL, slot 0 always drops to 0. Later slots drop to 0 only when flagged HPe;
            // the others keep the F4 or F1 value.
            if (energie == Energie.HPeHEL) {
              // Erster Wärmeerzeuger immer.
              if (nr == 0) {
                datenpunkte = 0;
              } else {
                // Folgewärmeerzeuger nur wenn HPe
                if (wärmeerzeuger[nr] != null && wärmeerzeuger[nr].HPe)
                  datenpunkte = 0;
              }
            }
          }

          // Datenpunkte für gemischte Energietraeger.
          if (energie == Energie.EG || energie == Energie.HPeEG) {
            // EG and HPeEG start with F2. Slot 0 always keeps it. Later slots drop to 0 only under
            // HPeHEG... under HPeEG and only when flagged HPe. The & operator evaluates both plain
            // booleans, which changes nothing here.
            datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "F2", bedeutung));
            
            if (nr != 0) {
              bool hpe = false;
              if (wärmeerzeuger[nr] != null) hpe = wärmeerzeuger[nr].HPe;

              if (energie == Energie.HPeEG & hpe)
                datenpunkte = 0;
            }
          }

          // Datenpunkte für Kohle.
          if (energie == Energie.KO) {
            // Always reads the MK column, whatever bedeutung holds.
            datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "F3", "MK"));
          } 

          return datenpunkte;
        }

        /// <summary>
        /// Reads ZA from the EK or MK column. Mehrkessel plants whose MPL total output is below
        /// DpZASpezialVariante get ZABMk2M instead; single-boiler plants never do.
        /// </summary>
        public int getDpMPLZA(Energie energie) {
          int datenpunkte = int.MinValue;
          string bedeutung;
          if (!this.isMehrkessel(energie))
            bedeutung = "EK";
          else
            bedeutung = "MK";

          datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "ZA", bedeutung));

          if (bedeutung == "MK" && getGesamtanlagenleistung(true) < Convert.ToDouble(Stammdaten.getVorschlagswert("DpZASpezialVariante"))) {
            datenpunkte = Convert.ToInt16(Stammdaten.getInstance().getValue("Dp019L", "ZABMk2M", bedeutung));
          }
          return datenpunkte;
        }

        /// <summary>
        /// Datenpunktermittlung für die Hezungsverteilung.
        /// Ermittelt die Anzahl der Wärmetauscher aus den Stammdaten, wenn sie int.MinValue ist.
        /// </summary>
        /// <returns></returns>
        public int getDpMPLHZ() {
          // Passes the stored wtAnzahl. When it is still int.MinValue, the overload below fills it
          // in as a side effect.
          return getDpMPLHZ(this.wtAnzahl);
        }

        public int getDpMPLHZ(int _anzWT) {
          string key;
          // A direct FW connection uses HZ2 and ignores the heat exchanger count.
          if (FWanschlussartDirekt) {
            key = "HZ2";
          } else {
            // int.MinValue means not set. The first count that Stammdaten lists for the total
            // output is used and also stored in wtAnzahl for later calls. An empty list returns
            // int.MinValue with no lookup.
            if (_anzWT == int.MinValue) {
              int[] anzWT = Stammdaten.getWärmetauscherAnzahlen(getGesamtanlagenleistung());
              if(anzWT.Length == 0)
                return int.MinValue;
              this.wtAnzahl = anzWT[0];
              _anzWT = wtAnzahl;
            }
            // The key is HZ1 followed by the count: 2 gives "HZ12". The lookup below always reads
            // the EK column.
            key = "HZ1" + _anzWT.ToString();
          }

          return Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", key, "EK"));
        }

        /// <summary>
        /// Gesamtjahreskosten BHKW
        /// </summary>
        /// <returns></returns>
        public double holeBHKWJahreskosten() {
          // Each part returns 0 when BHKW is off or its value is NaN, so a missing part counts as
          // 0. Savings are subtracted: parts totalling 50000 with savings of 12000 give 38000.
          double summe = 0;
          
          summe += holeBHKWGesamtkapitaldienst()
            + holeBHKWBrennstoffkosten()
            + holeBHKWPersonalkosten()
            + holeBHKWVerwaltungskosten()
            + holeBHKWHilfsenergiekosten()
            + holeBHKWInstandhaltungskosten()
            - holeBHKWEinsparung();

          return summe;
        }

        /// <summary>
        /// Kapitaldienst Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWGesamtkapitaldienst() {
          // Like the other hole* getters below, this returns 0 both when BHKW is off and when the
          // stored value is NaN.
          if (!BHKW)
            return 0;
          if (double.IsNaN(BHKWKapitaldienst))
            return 0;
          return BHKWKapitaldienst;
        }

        /// <summary>
        /// Total plant output minus the BHKW output. MPL affects only the total; the BHKW part is
        /// the same for both. A total of 1.0 and 2 modules of 0.05 give 0.9.
        /// </summary>
        public double getWeLeistung(bool MPL) {
          return getGesamtanlagenleistung(MPL) - getBHKWGesamtleistung();
        }

        /// <summary>
        /// Summe der Blockheizkraftwerkleistung
        /// </summary>
        /// <returns></returns>
        public double getBHKWGesamtleistung() {
          // Module count from getAnzahlBHKWModule times per-module output from getBHKWLeistung, or
          // 0 without a BHKW.
          if (!this.BHKW)
            return 0;
          double module = getAnzahlBHKWModule();
          double leistung = getBHKWLeistung();

          return module * leistung;
        }

        /// <summary>
        /// Brennstoffkosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWBrennstoffkosten() {
          if (!BHKW)
            return 0;
          if (double.IsNaN(BHKWBrennstoffkosten))
            return 0;
          return BHKWBrennstoffkosten;
        }

        /// <summary>
        /// Hilfsenergiekosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWHilfsenergiekosten() {
          if (!BHKW)
            return 0;
          if (double.IsNaN(BHKWHilfsenergie))
            return 0;
          return BHKWHilfsenergie;
        }

        /// <summary>
        /// Personalkosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWPersonalkosten() {
          if (!BHKW)
            return 0;
          if (double.IsNaN(BHKWPersonalkosten))
            return 0;
          return BHKWPersonalkosten;
        }

        /// <summary>
        /// Verwaltungskosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWVerwaltungskosten() {
          if (!BHKW)
            return 0;
          if (double.IsNaN(BHKWVerwaltungskosten))
            return 0;
          return BHKWVerwaltungskosten;
        }

        /// <summary>
        /// Planungskosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWPlanungskosten(bool MPL)
        {
            // Both 0 and int.MinValue in planungskosten mean none. Otherwise the result is
            // planungskostenAnteil percent of the investment: 200000 at 8 gives 16000. The
            // investment is already 0 without a BHKW.
            if (this.planungskosten == 0 || this.planungskosten == int.MinValue)
                return 0;
            return (this.holeBHKWGesamtinvestitionskosten(MPL) * this.planungskostenAnteil) / 100.0;
        }

        /// <summary>
        /// Instandhaltungskosten Blockheizkraftwerk 
        /// </summary>
        /// <returns></returns>
        public double holeBHKWInstandhaltungskosten()
        {
            if (!BHKW)
                return 0;
            if (double.IsNaN(BHKWInstandhaltungskosten))
                return 0;
            return BHKWInstandhaltungskosten;
        }

        /// <summary>
        /// Jahreseinsparung Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWEinsparung()
        {
            if (!BHKW)
                return 0;
            if (double.IsNaN(BHKWEinsparungen))
                return 0;
            return BHKWEinsparungen;
        }

        /// <summary>
        /// Kostengruppe 421
        /// </summary>
        /// <returns></returns>
        public double holeBHKW421(bool MPL)
        {
            // A missing per-module output falls back to minBHKWLeistung divided by 1000. The call
            // below multiplies it by 1000 again, so the suggested value reaches Stammdaten
            // unchanged.
            double leistung = this.BHKWLeistung;
            if (double.IsNaN(leistung))
                leistung = Stammdaten.getVorschlagswert("minBHKWLeistung") / 1000d;
            double module = this.BHKWModule;
            if (double.IsNaN(module))
                module = Stammdaten.getVorschlagswert("minBHKWModule");
            double wert = this.BHKWKG421;
            // The non-short-circuit | lets MPL force a recomputation even when a stored KG421
            // exists. Only the computed value is multiplied by the module count; a stored value is
            // returned as is.
            if (double.IsNaN(wert) | MPL)
            {
                wert = Stammdaten.holeKostenBHKW421(true, false, leistung * 1000d) * module;
            }
            return wert;
        }

        /// <summary>
        /// Kostengruppe 443
        /// </summary>
        /// <returns></returns>
        public double holeBHKW443(bool MPL)
        {
            double leistung = this.BHKWLeistung;
            if (double.IsNaN(leistung))
                leistung = Stammdaten.getVorschlagswert("minBHKWLeistung") / 1000d;
            double module = this.BHKWModule;
            if (double.IsNaN(module))
                module = Stammdaten.getVorschlagswert("minBHKWModule");
            double wert = this.BHKWKG443;
            // Same rule as for KG421: a NaN stored value or MPL recomputes the per-module cost
            // times the module count.
            if (double.IsNaN(wert) | MPL) {
              wert = Stammdaten.holeKostenBHKW443(leistung * 1000d) * module;
            }
            return wert;
        }

        /// <summary>
        /// Kostengruppe 770
        /// </summary>
        /// <returns></returns>
        public double holeBHKW770(bool MPL)
        {
            double leistung = this.BHKWLeistung;
            if (double.IsNaN(leistung))
                leistung = Stammdaten.getVorschlagswert("minBHKWLeistung") / 1000d;
            double module = this.BHKWModule;
            if (double.IsNaN(module))
                module = Stammdaten.getVorschlagswert("minBHKWModule");
            double wert = this.BHKWKG770;
            // Same rule as for KG421, using the KG770 cost function.
            if (double.IsNaN(wert) | MPL)
            {
                wert = Stammdaten.holeKostenBHKW770(leistung * 1000d) * module;
            }
            return wert;
        }

        /// <summary>
        /// Kostengruppe 481
        /// Datenpunkte
        /// </summary>
        /// <returns></returns>
        public double holeBHKW481(bool MPL)
        {
          double module = this.BHKWModule;
          if (double.IsNaN(module))
            module = Stammdaten.getVorschlagswert("minBHKWModule");
          double wert = this.BHKWKG481;
          // A stored KG481 is returned unchanged unless MPL is set. Otherwise the cost per data
          // point from getDpKosten(false) is multiplied by BHKWDatenpunkte, or by jBHKW times the
          // module count: jBHKW 5, 2 modules and a cost of 300 give 3000.
          if (double.IsNaN(wert) | MPL)
          {
            double dpKosten = getDpKosten(false);
            double dp = this.BHKWDatenpunkte;
            if (double.IsNaN(dp))
            {
              dp = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jBHKW")) * module;
            }
            wert = dpKosten * dp;
            // Only computed values pass through Stammdaten.Aufrunden with 100. The static
            // Projekt.rounding flag is shared by all Projekt instances.
            if (Projekt.rounding)
              wert = Stammdaten.Aufrunden(wert, 100);
          }
          return wert;
        }

        /// <summary>
        /// Gesamtinvestitionskosten Blockheizkraftwerk
        /// </summary>
        /// <returns></returns>
        public double holeBHKWGesamtinvestitionskosten(bool MPL)
        {
            // KG310 is the stored value, or GetDefaultBHKWKG310 when that is NaN. Groups 421, 443,
            // 481 and 770 go through their hole* methods, so MPL recomputes them. Groups 200, 490,
            // 590 and 790 add only their stored values. Any NaN part is skipped.
            if (!BHKW)
                return 0;
            double summe = 0;
            double teilwert;
            if (!double.IsNaN(this.BHKWKG310))
            {
                summe += this.BHKWKG310;
            }
            else
            {
                double kostenBHKW310 = this.GetDefaultBHKWKG310() ;
                if (!double.IsNaN(kostenBHKW310))
                    summe += kostenBHKW310;
            }
            teilwert = this.holeBHKW421(MPL);
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.holeBHKW443(MPL);
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.holeBHKW481(MPL);
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.holeBHKW770(MPL);
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.BHKWKG200;
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.BHKWKG490;
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.BHKWKG590;
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            teilwert = this.BHKWKG790;
            if (!double.IsNaN(teilwert))
                summe += teilwert;
            
            return summe;
        }


        /// <summary>
        /// Jahreswärmemenge BHKW
        /// </summary>
        /// <returns></returns>
        public double getBHKWJahreswärmemenge()
        {
            // 0 without a BHKW and 0 for an unset value, so callers can subtract the result
            // directly.
            if (!BHKW)
                return 0;
            double wert = 0;
            if (!double.IsNaN(this.BHKWJahreswärmemenge) && BHKW)
                wert = this.BHKWJahreswärmemenge;
            return wert;
        }

        public double getJahreswärmebedarf()
        {
            return getJahreswärmebedarf(false);
        }

        /// <summary>
        /// First fills anteile with a percentage for each generator slot up to the relevant count,
        /// then turns the share of the requested slot into heat by multiplying it with the standard
        /// or the project demand.
        /// </summary>
        public double getJahresWärmemenge(int wenr,Energie energie, bool MPL)
        {
          // energieFossil holds the negation of IsEnergieFossil(energie). When it is true, the
          // AnzahlWEReg count and the Reg defaults are used.
          bool energieFossil =!IsEnergieFossil(energie);
          int wenrAnzahl = (energieFossil) ? this.AnzahlWEReg : this.AnzahlWE;
          // we may be null. The return paths below differ in whether they check for that.
          Wärmeerzeuger we = this.wärmeerzeuger[wenr];

          // Holds up to three slots. Slots that are not filled stay 0, so an index past the count
          // yields a share of 0.
          double[] anteile = new double[3];
          double anteil=0;

          for (int i = 0; i < wenrAnzahl; i++){
            if (wärmeerzeuger[i] == null && wenrAnzahl == 1) {
              anteil = 0;
              if (this.BHKW) {
                anteil = this.BHKWJahreswärmemenge;
                if (double.IsNaN(anteil))
                  anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                // The combined heat and power unit's annual heat is turned into a percentage of the
                // standard annual heat demand. The remaining share stays with the single heat
                // generator. For example, 20 against a demand of 200 leaves 90 percent.
                anteil = 100.0 * anteil / this.getJahreswärmebedarf(true);
              }
              // Without a BHKW, anteil is 0 here, so the single empty slot gets the full 100
              // percent.
              anteil = 100.0 - anteil;
              anteile[i] = anteil;
            }
            
            if (wärmeerzeuger[i] != null) {
              if (wärmeerzeuger[i].BWT || energieFossil || !energieFossil) {
                // Wenn nur ein WE gibt bzw. gab, dann ist dieser dafür zuständig.
                if (wenrAnzahl == 1) {
                  anteil = 0;
                  if (this.BHKW) {
                    anteil = this.BHKWJahreswärmemenge;
                    if (double.IsNaN(anteil))
                      anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                    anteil = 100.0 * anteil / this.getJahreswärmebedarf(true);
                  }
                  anteil = 100 - anteil;
                  anteile[i] = anteil;
                }
                if (wenrAnzahl == 2) {
                  if (energieFossil) {
                    // Reg.
                    double anteilReg = Stammdaten.getVorschlagswert("standardAnteil2WE1Reg");
                    if (this.BHKW && i == 0) {
                      anteil = this.BHKWJahreswärmemenge;
                      if (double.IsNaN(anteil))
                        anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                      double G = getJahreswärmebedarf(true);
                      anteilReg -= anteil / G * 100;
                    }
                    if (i == 1)
                      anteilReg = 100 - anteilReg;

                    anteil = anteilReg;
                  } else {
                    // Normal.
                    double anteilStandard = Stammdaten.getVorschlagswert("standardAnteil2WE1");
                    if (this.BHKW && i == 0) {
                      anteil = this.BHKWJahreswärmemenge;
                      if (double.IsNaN(anteil))
                        anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                      double G = getJahreswärmebedarf(true);
                      anteilStandard -= anteil / G *100;
                    }
                    if (i == 1)
                      anteilStandard = 100 - anteilStandard;
                    anteil = anteilStandard;
                  }
                  anteile[i] = anteil;
                }
                if (wenrAnzahl == 3) {
                  // Reg. defaults for energieFossil, the normal ones otherwise.
                  string reg = energieFossil ? "Reg" : "";
                  anteil = 0;
                  if (this.BHKW) {
                    anteil = this.BHKWJahreswärmemenge;
                    if (double.IsNaN(anteil))
                      anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
                    // Only the Reg. case divides by the non-standard demand,
                    // getJahreswärmebedarf(false). The others use the standard values.
                    anteil = 100.0 * anteil / this.getJahreswärmebedarf(!energieFossil);
                  }
                  // Slot 0 gets its default minus the BHKW percentage, slot 1 its default, and
                  // slot 2 the rest of 100 before the BHKW reduction. Defaults 50 and 30 with a
                  // BHKW share of 10 give 40, 30 and 20.
                  if (i == 0)
                    anteil = Stammdaten.getVorschlagswert("standardAnteil3WE1" + reg) - anteil;
                  if (i == 1)
                    anteil = Stammdaten.getVorschlagswert("standardAnteil3WE2" + reg);
                  if (i == 2)
                    anteil = 100 - Stammdaten.getVorschlagswert("standardAnteil3WE1" + reg) - Stammdaten.getVorschlagswert("standardAnteil3WE2" + reg);
                  anteile[i] = anteil;
                } // end WE == 3.
              } // end if BWT.
            }
          }

          if (energieFossil) {
            if (this.BHKW) { // Wärmeerzung - BHKW
              anteil = this.BHKWJahreswärmemenge;
              if (double.IsNaN(anteil))
                anteil = Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge");
              anteil = 100.0 * anteil / this.getJahreswärmebedarf(true);
              anteil = 100 - anteil;
              // With a BHKW and MPL, the slot's share from the table is applied to the standard
              // demand.
              if (MPL)
                return getJahreswärmebedarf(true)* anteile[wenr] / 100.0;
            }  else if (wenrAnzahl == 1) { // Wärmeerzung - HEL 
              // With one generator and no BHKW, MPL gives slot 0 the whole standard demand and any
              // other slot 0.
              if (wenr < wenrAnzahl) {
                if (MPL)
                  return getJahreswärmebedarf(true);
              } else
                if (MPL)
                  return 0;
            } else { // Wärmeerzung - HEL, > 1 Kessel
                // With several generators and no BHKW, MPL uses the stored anteilReg, so we has to
                // be set on this path.
                if (MPL)
                  return we.anteilReg / 100.0 * this.getJahreswärmebedarf(true);
            }
            // Nicht MPL
            
            if (!MPL) {
              // Without MPL, the stored anteilReg is used, or the table share when the slot is
              // empty. It is applied to the project's own demand.
              double anteil2 = 0;
              if (we == null)
                anteil2 = anteile[wenr];
              else
                anteil2 = we.anteilReg;
              return anteil2 / 100.0 * this.getJahreswärmebedarf(false);
            }
          }
          else {
              // Normale Energie.
            if (this.BHKW) {
              if (MPL)
                return getJahreswärmebedarf(true) * anteile[wenr] / 100.0;
            }  else if (wenrAnzahl == 1) {
              if (wenr < wenrAnzahl) {
                if (MPL)
                  return getJahreswärmebedarf(true);
              } else {
                if (MPL)
                  return 0;
              }
            } else {
              // With several generators, MPL and an empty slot, nothing is returned here; the call
              // ends with NaN.
              if (we != null)
                if (MPL)
                  return we.anteil / 100.0 * this.getJahreswärmebedarf(true);
            }
            
            // Without MPL only the stored anteil counts, so an empty slot ends with NaN.
            if (we != null && !MPL)
              return we.anteil / 100.0 * this.getJahreswärmebedarf(false);
          }
            
          return double.NaN;

        }



        /// <summary>
        /// Jahreswärmebedarf einschließlich der Jahreswärmemenge des BHKW.
        /// </summary>
        /// <returns></returns>
        public double getKlassischenJahreswärmebedarf(bool MPL)
        {
          // Adds the stored BHKW heat only when it is set and BHKW is on. The suggested minimum
          // used elsewhere is not applied here.
          double wärmebedarf = getJahreswärmebedarf(MPL);
          if(!double.IsNaN(this.BHKWJahreswärmemenge) && BHKW)
            wärmebedarf += this.BHKWJahreswärmemenge;
          return wärmebedarf;
        }

        public double getJahreswärmebedarf(bool MPL)
        {
            try
            {
                // With input mode 2 and no MPL, the entered QWa is returned directly and the
                // output-based estimate is skipped.
                if (liegenschaft.eingabe == 2 && !MPL) {
                    return liegenschaft.QWa;
                }
                double Q0 = 0.0;
                // Demand is total output times the two factors: MPL with a total of 0.5,
                // standardBva 1500 and standardFv 1.1 gives 825.
                Q0 = getGesamtanlagenleistung(MPL);
                if (!MPL)
                {
                  Q0 *= liegenschaft.bva;
                  Q0 *= liegenschaft.fV;
                }
                else
                {
                  Q0 *= Stammdaten.getVorschlagswert("standardBva");
                  Q0 *= Stammdaten.getVorschlagswert("standardFv");
                }

                return Q0;
            }
            catch (Exception)
            {
                // Any exception, for example from liegenschaft or the lookups, is reported as NaN,
                // which then spreads into sums built from this value.
                return double.NaN;
            }
        }

        /// <summary>
        /// Ermittlung der Leistung WE Feuerungsanlage GF 3.6
        /// </summary>
        /// <param name="energie">Muss gesetzt sein.</param>
        /// <returns></returns>
        public double getLeistungWE(int i, Energie energie, bool MPL)
        {
            double wert = 0;
            int anzahlWE;
            double leistungBHKW = 0;
            // leistungBHKW is the BHKW output as a percentage of the non-MPL total: 2 modules of
            // 0.05 over a total of 1.0 give 10. Only the three-generator HPe case below uses it,
            // and only for slot 0.
            if (BHKW)
            {
                double leistung = 0;
                leistung = this.BHKWLeistung;
                if (double.IsNaN(leistung))
                    leistung = Stammdaten.getVorschlagswert("minBHKWLeistung") / 1000d;
                double module = this.BHKWModule;
                if (double.IsNaN(module))
                    module = Stammdaten.getVorschlagswert("minBHKWModule");
                leistung *= module;
                leistung = leistung / getGesamtanlagenleistung() * 100d;
                leistungBHKW = leistung;
            }
            // HPe energies take the stored prozentReg and the regular count. All others take
            // prozent and AnzahlWE. An empty slot uses getDefaultProzent.
            switch(energie) {
              case Energie.HPe:
              case Energie.HPeHEL:
              case Energie.HPeEG:
                if (wärmeerzeuger[i] != null)
                  wert = wärmeerzeuger[i].prozentReg;
                else
                  wert = getDefaultProzent(i, energie);
                anzahlWE = AnzahlWEReg;
                break;
            default:
              if (wärmeerzeuger[i] != null)
                  wert = wärmeerzeuger[i].prozent;
                else
                  wert = getDefaultProzent(i, energie);
                anzahlWE = AnzahlWE;
                break;            
            }

            if (MPL) {
              double prozent = 0;

              // Normalfall.
              if (anzahlWE == 1 && i == 0)
                prozent = 100;

              // Zweikesselanlagen.
              if (anzahlWE == 2)
              switch(energie){
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                  // The HPe split comes from Stammdaten.getWertebereich for the non-MPL total
                  // output, slot and count, using its upper bound at index 1.
                  if (i == 0 || i == 1)
                    prozent = Stammdaten.getWertebereich(getGesamtanlagenleistung(), i, anzahlWE)[1];
                  break;
                default:
                  if (i == 0)
                    prozent = getWertebereich("1von2WeProzent")[1];
                  if (i == 1)
                    prozent = 100 - getWertebereich("1von2WeProzent")[1];
                  break;
              }
              
              // Dreikesselanlagen.
              if (anzahlWE == 3)
                switch (energie)
                {
                    case Energie.HPeHEL:
                    case Energie.HPeEG:
                    case Energie.HPe:
                        if (i < 2)
                        {
                            prozent = Stammdaten.getWertebereich(getGesamtanlagenleistung(), i, anzahlWE)[1];
                            if (BHKW && i == 0)
                                prozent -= leistungBHKW;
                        }
                        else
                        {
                            // Slot 2 gets what the upper bounds of slots 0 and 1 leave, without
                            // the BHKW reduction. With 50 and 30 it gets 20, while slot 0 with a
                            // BHKW share of 10 gets 40.
                            prozent = 100 - Stammdaten.getWertebereich(getGesamtanlagenleistung(), 0, anzahlWE)[1] - Stammdaten.getWertebereich(getGesamtanlagenleistung(), 1, anzahlWE)[1];
                        }
                        break;
                    default:
                        if (i == 0)
                            prozent = getWertebereich("1von3WeProzent")[1];
                        if (i == 1)
                            prozent = getWertebereich("2von3WeProzent")[1];
                        if (i == 2)
                            prozent = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];
                        break;
                }
              
              // For MPL, the stored or default percentage is replaced by the suggested split.
              // Combinations not covered end up at 0.
              wert = prozent;
            }

            // Turns the percentage into output: 40 percent of an MPL total of 2.0 gives 0.8.
            // Without MPL, the stored percentage applies to the non-MPL total.
            wert = wert / 100.0 * getGesamtanlagenleistung(MPL);

            return wert;
        }

        /// <summary>
        /// Ermittelt den Lagerbehälter (Anzahl x Größe) für den Energieträger.
        /// </summary>
        /// <param name="energie"></param>
        /// <returns></returns>
        public string getLagerbehälter(Energie energie)
        {
            return this.getLagerbehälter(energie, Energie.NONE);
        }

        public string getLagerbehälter(Energie energie , Energie energieTeil)
        {
            // Each target value is the stored field, or getLagerVorgabe when that is NaN. The HPe
            // target is read through @get with HPeHEL.
            double HELvorgabe = this.HELvorgabe;
            double KO1vorgabe = this.KO1vorgabe;
            double HPEvorgabe = this.@get("Lagervorgabe", Energie.HPeHEL);
            if (double.IsNaN(HELvorgabe))
                HELvorgabe = getLagerVorgabe(Energie.HEL);
            if (double.IsNaN(KO1vorgabe))
                KO1vorgabe = getLagerVorgabe(Energie.KO);
            if (double.IsNaN(HPEvorgabe))
                HPEvorgabe = getLagerVorgabe(Energie.HPeHEL, Energie.HEL);

            // Only HPeHEL with no energieTeil, HEL, KHEL and KO reach a container search. Every
            // other energy, and HPeHEL with a part given, returns "".
            if (energie == Energie.HPeHEL && energieTeil == Energie.NONE)
                return this.getLagerbehälter(energie, HPEvorgabe, energieTeil);

            else if (energie == Energie.HEL)
                return this.getLagerbehälter(energie, HELvorgabe);
            else
                if (energie == Energie.KHEL || energie == Energie.KO)
                    return this.getLagerbehälter(energie, KO1vorgabe);
            return "";
        }

        public string getLagerbehälter(Energie energie, double vorgabe)
        {
            return this.getLagerbehälter(energie, vorgabe, Energie.NONE);
        }

        public string getLagerbehälter(Energie energie, double vorgabe, Energie energieTeil)
        {
            string lagerbehälter = "";
            double jahresbrennstoffkosten = 0;
            if (energie == Energie.HPeHEL)
            {
                // The HPeHEL need is non-MPL demand / (HeizwertHeizöl ×
                // JahresnutzungsgradOhneHeizöl) × 10 × sum / 1000. The sum adds the anteilReg of
                // the generators in the first anzahlWEReg slots that are not flagged HPe. This
                // branch has no try, so its exceptions reach the caller.
                double jahresnutzungsgrad = Convert.ToDouble(this.@get("JahresnutzungsgradOhneHeizöl", energie));
                jahresbrennstoffkosten = Convert.ToDouble(this.@get("HeizwertHeizöl", Energie.HPeHEL));
                jahresbrennstoffkosten *= Convert.ToDouble(jahresnutzungsgrad);
                double tempStr = 0;
                for (int i = 0; i < this.anzahlWEReg; i++)
                {
                    if (this.wärmeerzeuger[i] != null && this.wärmeerzeuger[i].HPe == false)
                    {
                        tempStr += this.wärmeerzeuger[i].anteilReg;
                    }
                }
                jahresbrennstoffkosten = this.getJahreswärmebedarf(false) / jahresbrennstoffkosten * 10 * tempStr / 1000;
                // The target percentage and then the tolerance reduce the need: 10000 at a target
                // of 50 gives 5000, and LagerToleranz 4 leaves 4800.
                jahresbrennstoffkosten *= vorgabe;
                jahresbrennstoffkosten /= 100;
                jahresbrennstoffkosten -= jahresbrennstoffkosten * Stammdaten.getVorschlagswert("LagerToleranz") / 100;
                ArrayList untergrenzenSilos = Stammdaten.getLagerungen(this.lagerartOberirdisch[Energie.HPeHEL]);
                // The first entry in list order whose count times size covers the need wins: for
                // 4800, "1x4000" gives 4000 and is skipped, and "2x3000" gives 6000 and is chosen.
                // If no entry fits, the result stays "".
                for (int i = 0; i < untergrenzenSilos.Count; i++)
                {
                    string untergrenzeSilo = (string)untergrenzenSilos[i];
                    int j;
                    int faktor;
                    j = untergrenzeSilo.IndexOf("x");
                    faktor = Convert.ToInt16(untergrenzeSilo.Substring(0, j));
                    j = Convert.ToInt16(untergrenzeSilo.Substring(j + 1));


                    if (faktor * j >= jahresbrennstoffkosten)
                    {
                        lagerbehälter = untergrenzeSilo;
                        break;
                    }
                }
            }
            if (energie == Energie.HEL)
            {
                try
                {
                    jahresbrennstoffkosten = this.getJahresbrennstoffbedarf(energie);
                    // The HEL need is the non-MPL demand minus the BHKW yearly heat, divided by
                    // heizwert[HEL] times HELnutzungsgrad.
                    jahresbrennstoffkosten = (this.getJahreswärmebedarf() - this.getBHKWJahreswärmemenge()) / (this.heizwert[Energie.HEL] * this.HELnutzungsgrad);
                    jahresbrennstoffkosten *= vorgabe;
                    jahresbrennstoffkosten /= 100;
                    jahresbrennstoffkosten -= jahresbrennstoffkosten * Stammdaten.getVorschlagswert("LagerToleranz") / 100;
                    ArrayList untergrenzenSilos = Stammdaten.getLagerungen(this.lagerartOberirdisch[energie]);
                    for (int i = 0; i < untergrenzenSilos.Count; i++)
                    {
                        string untergrenzeSilo = (string)untergrenzenSilos[i];
                        int j;
                        int faktor;
                        j = untergrenzeSilo.IndexOf("x");
                        faktor = Convert.ToInt16(untergrenzeSilo.Substring(0, j));
                        j = Convert.ToInt16(untergrenzeSilo.Substring(j + 1));


                        if (faktor * j >= jahresbrennstoffkosten)
                        {
                            lagerbehälter = untergrenzeSilo;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the HEL search, including a badly formed list entry, ends
                    // with an empty container text.
                    lagerbehälter = "";

                }
            }
            if ((energie == Energie.KHEL) || (energie == Energie.KO))
            {
                try
                {
                    // KHEL and KO both use the KO fuel demand and the KO store type.
                    jahresbrennstoffkosten = this.getJahresbrennstoffbedarf(Energie.KO);
                    jahresbrennstoffkosten *= vorgabe;
                    jahresbrennstoffkosten /= 100;
                    jahresbrennstoffkosten -= jahresbrennstoffkosten * Stammdaten.getVorschlagswert("LagerToleranz") / 100;
                    ArrayList untergrenzenSilos = Stammdaten.getLagerungen(this.lagerartOberirdisch[Energie.KO]);
                    for (int i = 0; i < untergrenzenSilos.Count; i++)
                    {
                        string untergrenzeSilo = (string)untergrenzenSilos[i];
                        int j;
                        int faktor;
                        j = untergrenzeSilo.IndexOf("x");
                        faktor = Convert.ToInt16(untergrenzeSilo.Substring(0, j));
                        j = Convert.ToInt16(untergrenzeSilo.Substring(j + 1));


                        if (faktor * j >= jahresbrennstoffkosten)
                        {
                            lagerbehälter = untergrenzeSilo;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception in the KHEL or KO search also ends with an empty container
                    // text.
                    lagerbehälter = "";
                }
            }
            return lagerbehälter;
        }

        /// <summary>
        /// Kosten des Wärmeerzeugers 
        /// </summary>
        /// <param name="nr">Index des Wärmeerzeugers</param>
        /// <param name="MPL">MPL-Berechnung</param>
        /// <returns></returns>
        public double holeKostenWärmeerzeuger(int nr, Energie energie, bool bwt, bool MPL)
        {
          // Passes the project's bauunterlage to the full overload.
          return holeKostenWärmeerzeuger(nr, energie, bwt, MPL, this.bauunterlage);
        }
    }
}
