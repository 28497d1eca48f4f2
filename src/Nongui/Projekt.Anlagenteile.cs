/*
 * Computes the cost of the parts of a project's heating plant and the planning costs built on
 * them. Most cost methods come in pairs: a short overload passes the project's own bauunterlage to
 * a full overload taking a TextZahlContainer. When MPL is not set, the full overload first tries a
 * value entered in that container under a key such as "421M_F1". If it finds one, it returns it
 * unchanged; otherwise it prices the part from Stammdaten tables by output, multiplies by a price
 * factor from preisfaktoren (1.0 when it is NaN), and passes the result through
 * Stammdaten.Aufrunden with 100 when rounding is set. The planning methods add up such costs and
 * take planungskostenAnteil percent of the total, and the Kapitaldienst methods multiply that by
 * the annuity factor "770".
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// Returns the cost of heat generator nr (0-based). With MPL set, it prices the unit from
        /// the table and returns NaN if anything throws. Otherwise it starts from the entered
        /// boiler cost, adds the exhaust silencer, and adds the extra cost for condensing
        /// technology when bwt is set. If no boiler cost is entered, it falls back to the table
        /// price.
        /// </summary>
        public double holeKostenWärmeerzeuger(int nr, Energie energie, bool bwt, bool MPL, TextZahlContainer bu)
        {
            // reg is true for the three HPe energy values. It selects prozentReg and AnzahlWEReg
            // instead of prozent and AnzahlWE.
            bool reg = energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL;
            double faktor = preisfaktoren.holeFaktor("We");
            // Both stay NaN until a branch fills them. On the non-MPL path, NaN in wei is the
            // signal to use the table price.
            double wei = double.NaN;
            double mehrkosten = double.NaN;
            if (double.IsNaN(faktor))
                faktor = 1.0;
            if (MPL)
            {
                try
                {
                    double temp;
                    if (wärmeerzeuger[nr] != null && !MPL)
                    {
                        if (reg)
                        {
                            temp = wärmeerzeuger[nr].prozentReg * getGesamtanlagenleistung(false);
                        }
                        else
                        {
                            temp = wärmeerzeuger[nr].prozent * getGesamtanlagenleistung(false);
                        }
                    }
                    else
                    {
                        // A single unit takes the whole output (100 percent). The branches below
                        // change this only for two or three units.
                        double prozent = 100;
                        int anzahlWE = this.AnzahlWE;
                        if (reg)
                            anzahlWE = this.AnzahlWEReg;

                        if (anzahlWE == 2)
                        {
                            if (reg)
                            {
                                if (nr == 0)
                                    prozent = Stammdaten.getWertebereich(getGesamtanlagenleistung(), 0, anzahlWE)[1];
                                if (nr == 1)
                                    prozent = 100 - Stammdaten.getWertebereich(getGesamtanlagenleistung(), 0, anzahlWE)[1];

                                // An existing unit entry overrides the proposed split with its own
                                // stored share.
                                if (wärmeerzeuger[nr] != null)
                                    prozent = wärmeerzeuger[nr].prozentReg;
                            }
                            else
                            {
                                if (nr == 0)
                                    prozent = getWertebereich("1von2WeProzent")[1];
                                if (nr == 1)
                                    prozent = 100 - getWertebereich("1von2WeProzent")[1];

                                if (wärmeerzeuger[nr] != null)
                                    prozent = wärmeerzeuger[nr].prozent;
                            }
                        }
                        if (anzahlWE == 3)
                        {
                            if (nr == 0)
                                prozent = getWertebereich("1von3WeProzent")[1];
                            if (nr == 1)
                                prozent = getWertebereich("2von3WeProzent")[1];
                            if (nr == 2)
                                prozent = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];

                            if (wärmeerzeuger[nr] != null)
                            {
                                if (reg)
                                    prozent = wärmeerzeuger[nr].prozentReg;
                                else
                                    prozent = wärmeerzeuger[nr].prozent;
                            }
                        }
                        temp = getGesamtanlagenleistung(false) * prozent;
                    }
                    // Turns percent of the total output into an output. Example: 40 percent of 500
                    // gives 40 * 500 / 100 = 200.
                    temp = temp / 100.0;

                    // The default for the sound hood is yes when the proposal text begins with J
                    // in any case. A unit entry replaces it with its own flag.
                    bool schalldämmhaube = Stammdaten.getVorschlagstext("standardSchalldämmhaube").ToUpper().StartsWith("J");
                    if (wärmeerzeuger[nr] != null)
                        schalldämmhaube = wärmeerzeuger[nr].schalldämmhaube;

                    // The output handed to the price table comes from getLeistungWE for this unit
                    // and energy.
                    temp = getLeistungWE(nr, energie, false);

                    // In the mixed HPe variants, a unit that is not HPe is priced as plain HEL or
                    // EG. If the slot is null, this member access throws and the catch returns
                    // NaN.
                    if (energie == Energie.HPeHEL && !wärmeerzeuger[nr].HPe)
                        energie = Energie.HEL;
                    if (energie == Energie.HPeEG && !wärmeerzeuger[nr].HPe)
                        energie = Energie.EG;

                    // The project-wide exhaust silencer flag is dropped for HPe and for non-fossil
                    // units marked HPe.
                    bool AS = abgasschalldämpfer;
                    if (energie == Energie.HPe || (!IsEnergieFossil(energie) && wärmeerzeuger[nr].HPe))
                        AS = false;

                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenWaermeerzeuger(AS, wärmeerzeuger[nr].elektrofilteranlage, schalldämmhaube, temp, energie, bwt, isMehrkessel(energie)), 100);
                    else
                        return faktor * Stammdaten.holeKostenWaermeerzeuger(AS, wärmeerzeuger[nr].elektrofilteranlage, schalldämmhaube, temp, energie, bwt, isMehrkessel(energie));
                }
                catch (Exception)
                {
                    // Any failure in the table path yields NaN, so callers must test the result
                    // with double.IsNaN.
                    return double.NaN;
                }
            }
            else
            {
                // The key carries the 1-based unit number. Example: nr 0 reads "421M_W1".
                wei = bu.holeKostenWEA("421M_W" + (nr + 1).ToString(), energie, this);
                if (abgasschalldämpfer)
                {
                    // An entered silencer cost is preferred. Otherwise it is computed and rounded
                    // on its own before being added.
                    double g = bu.holeKostenWEA("421M_A" + (nr + 1).ToString(), energie, this);
                    if (double.IsNaN(g))
                    {
                        g = holeKostenAbgasschalldämpfer(nr, MPL, energie, bu);
                        if (rounding)
                            g = Stammdaten.Aufrunden(g, 100);
                    }
                    // If no boiler cost was entered, wei is NaN and stays NaN after this addition.
                    // The block below then rebuilds the price.
                    wei += g;
                }

                // The extra cost for condensing technology starts at 0, so the final sum stays
                // valid when bwt is off.
                mehrkosten = 0;
                if (bwt)
                {
                    if (energie == Energie.KO || energie == Energie.EG || energie == Energie.HPeEG)
                    {
                        // A stored extra cost is used only for units 0 and 1 and for KO, EG or
                        // HPeEG. Any other case keeps NaN and falls through to the table value.
                        if (nr == 0)
                            mehrkosten = MehrkostenWE1[energie];
                        if (nr == 1)
                            mehrkosten = MehrkostenWE2[energie];
                    }
                    if (double.IsNaN(mehrkosten))
                        mehrkosten = holeMehrkostenBrennwerttechnik(nr, energie);
                }
                // No entered boiler cost, so the price comes from the table. It is based on the
                // unit's share of the output.
                if (double.IsNaN(wei))
                {
                    double temp;
                    if (wärmeerzeuger[nr] != null)
                    {
                        temp = wärmeerzeuger[nr].prozent * getGesamtanlagenleistung(false);

                        // For the HPe variants, the regenerative share replaces the plain share
                        // computed on the line above.
                        if (reg)
                            temp = wärmeerzeuger[nr].prozentReg * getGesamtanlagenleistung(false);
                    }
                    else
                    {
                        double prozent = 100;

                        if (AnzahlWE == 2)
                        {
                            if (nr == 0)
                                prozent = getWertebereich("1von2WeProzent")[1];
                            if (nr == 1)
                                prozent = 100 - getWertebereich("1von2WeProzent")[1];
                        }
                        if (AnzahlWE == 3)
                        {
                            if (nr == 0)
                                prozent = getWertebereich("1von3WeProzent")[1];
                            if (nr == 1)
                                prozent = getWertebereich("2von3WeProzent")[1];
                            if (nr == 2)
                                prozent = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];
                        }

                        // The proposed split here is applied to getWeLeistung, not to the total
                        // plant output.
                        temp = getWeLeistung(false) * prozent;
                    }
                    temp /= 100.0;

                    bool mehrkessel = isMehrkessel(energie);
                    bool AS = abgasschalldämpfer;
                    // A unit slot without entry counts as not HPe.
                    bool hpe = wärmeerzeuger[nr] != null && wärmeerzeuger[nr].HPe;
                    if (hpe && !IsEnergieFossil(energie))
                        AS = false;

                    bool schalldämmhaube = Stammdaten.getVorschlagstext("standardSchalldämmhaube").ToUpper().StartsWith("J");
                    if (wärmeerzeuger[nr] != null)
                        schalldämmhaube = wärmeerzeuger[nr].schalldämmhaube;

                    // The entered silencer cost is read again. The table price and this value must
                    // not both contain the silencer.
                    double asKosten = bu.holeKostenWEA("421M_A" + (nr + 1).ToString(), energie, this);
                    if (energie == Energie.HPeHEL && !hpe)
                        energie = Energie.HEL;
                    if (energie == Energie.HPeEG && !hpe)
                        energie = Energie.EG;

                    bool raus = false;
                    bool AS2 = AS;

                    // The table price leaves out the silencer when an entered silencer cost will
                    // be added, and also for HPe or non-fossil HPe units.
                    if (!double.IsNaN(asKosten) || energie == Energie.HPe || (!IsEnergieFossil(energie) && hpe))
                    {
                        AS2 = false;
                    }

                    // raus is always false here, so this is the table price without condensing
                    // technology. That cost is carried separately in mehrkosten.
                    wei = Stammdaten.holeKostenWaermeerzeuger(AS2, wärmeerzeuger[nr] != null ? wärmeerzeuger[nr].elektrofilteranlage : new Wärmeerzeuger().elektrofilteranlage, schalldämmhaube, temp, energie, raus, mehrkessel);

                    if (!double.IsNaN(asKosten))
                        wei += asKosten;
                    // The price factor scales the table price and the entered silencer cost
                    // together. Example: (40,000 + 3,000) * 1.1 = 47,300.
                    wei *= faktor;
                }

                // Rounding is applied once to the sum of the boiler cost and the extra cost for
                // condensing technology. Each part is not rounded separately here.
                if (rounding)
                    return Stammdaten.Aufrunden(wei + mehrkosten, 100);
                else
                    return wei + mehrkosten;
            }
        }

        /// <summary>
        /// Table extra cost of condensing technology for unit nr (0-based): the price with
        /// condensing technology minus the price without it, for the same output, scaled by the
        /// "We" price factor (1.0 if it is not set). Example: 52,000 with and 48,000 without at
        /// factor 1.1 gives 4,400. holeKostenWärmeerzeuger uses it while no extra cost is entered
        /// in MehrkostenWE1/WE2; the energy-carrier inlay proposes it.
        /// </summary>
        public double holeMehrkostenBrennwerttechnik(int nr, Energie energie)
        {
            bool reg = energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL;
            double faktor = preisfaktoren.holeFaktor("We");
            if (double.IsNaN(faktor))
                faktor = 1.0;
            // Reads the unit's members without a null check, so slot nr must hold an entry.
            double prozent = wärmeerzeuger[nr].prozent;
            if (reg)
                prozent = wärmeerzeuger[nr].prozentReg;
            // Example: prozent 40 and a total output of 500 give an output of 200.
            double leistung = prozent * getGesamtanlagenleistung(false);
            leistung /= 100;

            bool mehrkessel = isMehrkessel(energie);
            // If the energy matches none of the four cases below, both values stay 0 and the
            // result is 0.
            double wertT = 0;
            double mehrkosten = 0;

            if (energie == Energie.EG || energie == Energie.KO)
            {
                mehrkosten = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, energie, true, mehrkessel);
                wertT = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, energie, false, mehrkessel);
            }
            // Pellet units are priced without an exhaust silencer both with and without
            // condensing technology, so the difference covers only the condensing technology.
            if (energie == Energie.HPe || (energie == Energie.HPeEG && wärmeerzeuger[nr].HPe) || (energie == Energie.HPeHEL && wärmeerzeuger[nr].HPe))
            {
                mehrkosten = Stammdaten.holeKostenWaermeerzeuger(false, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, energie, true, mehrkessel);
                wertT = Stammdaten.holeKostenWaermeerzeuger(false, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, energie, false, mehrkessel);
            }
            // In the mixed variants, a unit that is not HPe uses the HEL price table. The next
            // case does the same with EG.
            if (energie == Energie.HPeHEL && !wärmeerzeuger[nr].HPe)
            {
                mehrkosten = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, Energie.HEL, true, mehrkessel);
                wertT = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, Energie.HEL, false, mehrkessel);
            }
            if (energie == Energie.HPeEG && !wärmeerzeuger[nr].HPe)
            {
                mehrkosten = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, Energie.EG, true, mehrkessel);
                wertT = Stammdaten.holeKostenWaermeerzeuger(abgasschalldämpfer, wärmeerzeuger[nr].elektrofilteranlage, wärmeerzeuger[nr].schalldämmhaube, leistung, Energie.EG, false, mehrkessel);
            }
            mehrkosten -= wertT;
            return mehrkosten * faktor;
        }

        /// <summary>
        /// Capital service of the network planning: the planning cost times the annuity factor
        /// stored under "770".
        /// </summary>
        public double holeKapitaldienstPlanungWVN(bool MPL)
        {
            return holePlanungskostenWVN(MPL) * holeAnnuitätsfaktor("770");
        }

        public double holePlanungskostenWVN(bool MPL)
        {
            return holePlanungskostenWVN(MPL, this.bauunterlage);
        }

        /// <summary>
        /// Returns 0 when the network has no strands or no sections, when planungskosten is not
        /// positive, or when the share is 0. A NaN share passes this check and is replaced by the
        /// proposal below.
        /// </summary>
        public double holePlanungskostenWVN(bool MPL, TextZahlContainer bu)
        {
            if (wvn.getAnzahlStränge() == 0)
                return 0;
            int zähler = 0;
            for (int i = 0; i < wvn.getAnzahlStränge(); i++)
                zähler += wvn.stränge[i].teilstrecken.Count;
            if (zähler == 0)
                return 0;
            if (planungskosten <= 0)
                return 0;
            if (planungskostenAnteil == 0)
                return 0;

            double kosten = 0;
            kosten += holeKostenGebäudeeinführungen(1, MPL, bu);
            kosten += holeKostenGebäudeeinführungen(2, MPL, bu);
            kosten += holeKostenGebäudeeinführungen(3, MPL, bu);
            kosten += holeKostenObjAnpassungWVN(bu);
            kosten += holeKostenStörmelder(MPL ? Wert.MPL : Wert.BUein, bu);
            kosten += holeTrassenkosten(MPL, bu);
            kosten += holeKostenFeuchteüberwachungMessdosen(MPL, bu);
            kosten += holeKostenFeuchteüberwachungZentralgerät(MPL, bu);
            kosten += holeKostenGrundwasserabsenkung(MPL, bu);
            kosten += holeKostenFahrbahnunterpressungen(MPL, bu);
            kosten += holeKostenZusatzmeter(MPL, bu);
            kosten += holeKostenHandschachtungen(MPL, bu);
            // Bus cable costs are counted only when the bus cable is set to something other than
            // "ohne" or the empty string.
            if (wvn.buskabel != "ohne" && wvn.buskabel != "")
                kosten += holeKostenBuskabel(MPL, bu);
            kosten += holeKostenVerbindungseinrichtungen(MPL, bu);
            kosten += holeKostenDämpfungsmessung(MPL, bu);
            kosten += holeZusätzlicheTiefbaukosten(MPL, bu);
            kosten += holeKostenDemontageWVN(MPL, bu);

            // The share is a percentage. Example: a sum of 200,000 at 8 gives 16,000 before
            // rounding.
            double anteil = planungskostenAnteil;
            if (double.IsNaN(anteil))
                anteil = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");

            if (rounding)
                return Stammdaten.Aufrunden(kosten * anteil / 100.0, 100);
            else
                return kosten * anteil / 100.0;
        }

        public double holeKapitaldienstPlanungME(bool MPL)
        {
            return holePlanungskostenME(MPL) * holeAnnuitätsfaktor("770");
        }

        public double holePlanungskostenME(bool MPL)
        {
            return holePlanungskostenME(MPL, this.bauunterlage);
        }

        /// <summary>
        /// Planning cost of the central equipment: a share of dismantling, object adaptation and
        /// central equipment costs. Unlike the network planning cost, this result is not rounded.
        /// </summary>
        public double holePlanungskostenME(bool MPL, TextZahlContainer bu)
        {
            if (planungskosten <= 0)
                return 0;
            if (planungskostenAnteil == 0)
                return 0;

            double kosten = 0;
            kosten += holeKostenDemontageGA(bu);
            kosten += holeKostenObjAnpassungGA(bu);
            kosten += holeKostenZentraleEinrichtungen(MPL, bu);

            double anteil = planungskostenAnteil;
            if (double.IsNaN(anteil))
                anteil = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");

            return kosten * anteil / 100.0;
        }

        public double holeKostenElektrofilteranlage(int index, bool MPL, Energie energie)
        {
            return holeKostenElektrofilteranlage(index, MPL, energie, this.bauunterlage);
        }

        /// <summary>
        /// Fossil energy has no electrostatic filter and costs 0. Otherwise an entered "421M_E"
        /// value wins. Failing that, the table price is taken by unit output, with no price factor
        /// and no rounding.
        /// </summary>
        public double holeKostenElektrofilteranlage(int index, bool MPL, Energie energie, TextZahlContainer bu)
        {
            if (IsEnergieFossil(energie))
                return 0;

            if(!MPL)
                { 
                double kosten2 = bu.holeKostenWEA("421M_E" + (index + 1).ToString(), energie, this);
                if (!double.IsNaN(kosten2))
                    return kosten2;
            }

            double leistung = getLeistungWE(index, energie, false);
            double kosten = Stammdaten.holeKostenElektrofilteranlage(leistung);
            return kosten;
        }

        public double holeKostenAbgasschalldämpfer(int nr, bool MPL, Energie energie)
        {
            return holeKostenAbgasschalldämpfer(nr, MPL, energie, this.bauunterlage);
        }

        /// <summary>
        /// Returns 0 when the project has no exhaust silencer. An entered "421M_A" value is
        /// returned as it stands, without factor or rounding.
        /// </summary>
        public double holeKostenAbgasschalldämpfer(int nr, bool MPL, Energie energie, TextZahlContainer bu)
        {
            if (!abgasschalldämpfer)
                return 0;

            double faktor = preisfaktoren.holeFaktor("We");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            if (!MPL)
            {
                double kosten2 = bu.holeKostenWEA("421M_A" + (nr + 1).ToString(), energie, this);
                if (!double.IsNaN(kosten2))
                    return kosten2;
            }

            // The silencer table is read for HEL by default. HPe units, including HPe units in the
            // mixed variants, get no silencer cost.
            Energie eenergie = Energie.HEL;
            if (energie == Energie.HPe)
                eenergie = Energie.HPe;
            if (energie == Energie.HPeEG || energie == Energie.HPeHEL)
                eenergie = wärmeerzeuger[nr].HPe ? Energie.HPe : Energie.HEL;

            if (eenergie == Energie.HPe)
                return 0;
            double kosten = Stammdaten.holeKostenAbgasschalldämpfer(getLeistungWE(nr, energie, false), eenergie);
            kosten *= faktor;

            if (rounding)
                return Stammdaten.Aufrunden(kosten, 100);
            else
                return kosten;
        }

        public double holeKostenPelletsförderanlage(int nr, Energie energie, Wert MPL)
        {
            return holeKostenPelletsförderanlage(nr, energie, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Cost of the pellet conveyor for unit nr, scaled by the "LHPe" factor. The screw length
        /// is taken from the unit entry for this energy, so slot nr must hold an entry.
        /// </summary>
        public double holeKostenPelletsförderanlage(int nr, Energie energie, Wert MPL, TextZahlContainer bu)
        {
            double schneckenlänge = wärmeerzeuger[nr].schneckenlänge[energie];
            double faktor = preisfaktoren.holeFaktor("LHPe");
            if (double.IsNaN(faktor))
                faktor = 1.0;
            // The project's storage type is used only for the HPe variants. Other energies use the
            // standard HPe storage from Stammdaten.
            Lager lagerbauart = Stammdaten.getStandardHPeLager();
            if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)
                lagerbauart = this.lagerbauart[energie];

            // With MPL, the entered screw length is ignored and the default for the storage type
            // and capacity is used.
            if (MPL == Wert.MPL)
                schneckenlänge = Stammdaten.getSchneckensystemVorgabe(lagerbauart, getLagerkapazität(energie, false, Energie.HPe));
            else
            {
                if (MPL != Wert.MPL)
                {
                    // An entered conveyor cost under "421L_TS" plus the unit number ends the
                    // lookup.
                    double kosten2 = bu.holeKostenWEA("421L_TS" + (nr + 1).ToString(), energie, this);
                    if (!double.IsNaN(kosten2))
                        return kosten2;
                }

                // Without an entered length, the default is looked up for the storage capacity
                // computed with the MPL flag off. If that is also NaN, it is retried with the flag
                // on.
                if (double.IsNaN(schneckenlänge))
                {
                    schneckenlänge = Stammdaten.getSchneckensystemVorgabe(lagerbauart, getLagerkapazität(energie, MPL == Wert.MPL, Energie.HPe));
                    if (double.IsNaN(schneckenlänge))
                        schneckenlänge = Stammdaten.getSchneckensystemVorgabe(lagerbauart, getLagerkapazität(energie, false, Energie.HPe));
                    if (double.IsNaN(schneckenlänge))
                        schneckenlänge = Stammdaten.getSchneckensystemVorgabe(lagerbauart, getLagerkapazität(energie, true, Energie.HPe));
                }
            }
            double kosten = Stammdaten.holeKostenPelletsförderanlage(schneckenlänge, lagerbauart);
            kosten = faktor * kosten;

            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 100);

            return kosten;
        }

        public double holeKostenFeuerungsanlage(int nr, Energie energie, bool MPL)
        {
            return holeKostenFeuerungsanlage(nr, energie, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Cost of the firing equipment for unit nr, scaled by the "F" factor. An entered "421M_F"
        /// value is returned first when MPL is off.
        /// </summary>
        public double holeKostenFeuerungsanlage(int nr, Energie energie, bool MPL, TextZahlContainer bu)
        {
            double faktor = preisfaktoren.holeFaktor("F");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            if (!MPL)
            {
                double kosten2 = bu.holeKostenWEA("421M_F" + (nr + 1).ToString(), energie, this);
                if (!double.IsNaN(kosten2))
                    return kosten2;
            }

            double temp;
            if (wärmeerzeuger[nr] != null)
            {
                if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
                    temp = wärmeerzeuger[nr].prozentReg * getGesamtanlagenleistung(false);
                else
                    temp = wärmeerzeuger[nr].prozent * getGesamtanlagenleistung(false);
            }
            else
            {
                double prozent = 100;

                if (AnzahlWE == 2)
                {
                    if (nr == 0)
                        prozent = getWertebereich("1von2WeProzent")[1];
                    if (nr == 1)
                        prozent = 100 - getWertebereich("1von2WeProzent")[1];
                }
                if (AnzahlWE == 3)
                {
                    if (nr == 0)
                        prozent = getWertebereich("1von3WeProzent")[1];
                    if (nr == 1)
                        prozent = getWertebereich("2von3WeProzent")[1];
                    if (nr == 2)
                        prozent = 100 - getWertebereich("1von3WeProzent")[1] - getWertebereich("2von3WeProzent")[1];
                }

                temp = getWeLeistung(false) * prozent;
            }
            temp /= 100.0;
            // The output given to the price table is the one from getLeistungWE for this unit.
            temp = getLeistungWE(nr, energie, false);

            // In the mixed variants, a unit's own HPe flag decides between the HPe table and the
            // HEL or EG table, so slot nr must hold an entry here.
            if (energie == Energie.HPeHEL)
            {
                if (wärmeerzeuger[nr].HPe)
                {
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HPe, temp), 100);
                    else
                        return faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HPe, temp);
                }
                else
                {
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HEL, temp), 100);
                    else
                        return faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HEL, temp);
                }
            }
            else if (energie == Energie.HPeEG)
            {
                if (wärmeerzeuger[nr].HPe)
                {
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HPe, temp), 100);
                    else
                        return faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.HPe, temp);
                }
                else
                {
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.EG, temp), 100);
                    else
                        return faktor * Stammdaten.holeKostenFeuerungsanlage(Energie.EG, temp);
                }
            }
            else
            {
                if (rounding)
                    return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenFeuerungsanlage(energie, temp), 100);
                else
                    return faktor * Stammdaten.holeKostenFeuerungsanlage(energie, temp);
            }
        }

        public double holeKostenDruckhaltung(Energie energie, bool MPL)
        {
            return holeKostenDruckhaltung(energie, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Cost of pressure maintenance for the whole plant, keyed "421M_DH", priced by total
        /// output, and scaled by the "ZA" factor.
        /// </summary>
        public double holeKostenDruckhaltung(Energie energie, bool MPL, TextZahlContainer bu)
        {
            double kosten = 0;

            if (!MPL)
            { 
                kosten = bu.holeKostenWEA("421M_DH", energie, this);
                if (!double.IsNaN(kosten))
                    return kosten;
            }

            double faktor = preisfaktoren.holeFaktor("ZA");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            kosten = Stammdaten.holeKostenDruckhaltung(getGesamtanlagenleistung(false));
            // A missing table price counts as 0, not NaN.
            if (double.IsNaN(kosten))
                return 0;

            if (rounding)
                return Stammdaten.Aufrunden(faktor * kosten, 100);
            else
                return faktor * kosten;
        }

        public double holeKostenWärmespeicher(Energie energie, bool MPL)
        {
            return holeKostenWärmespeicher(energie, MPL, this.bauunterlage);
        }

        public double holeKostenWärmespeicher(Energie energie, bool MPL, TextZahlContainer bu)
        {
            // The per-energy flag is filled on first use from the proposal text and stored in the
            // project. Later calls therefore keep that default.
            if (!wärmespeicherWVN.Contains(energie))
                wärmespeicherWVN[energie] = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
            if (!wärmespeicherWVN[energie])
                return 0;
            double kosten = 0;
            if (!MPL)
            { 
                kosten = bu.holeKostenWEA("421M_Wä", energie, this);
                if (!double.IsNaN(kosten))
                    return kosten;
            }

            double faktor = preisfaktoren.holeFaktor("ZA");
            if (double.IsNaN(faktor))
                faktor = 1.0;
            // A planned volume, if entered, is priced directly. Otherwise the computed volume is
            // first passed through Stammdaten.getWärmespeichervolumen.
            double wärmespeichervolumen = get("WVNgeplant", energie);
            if (double.IsNaN(wärmespeichervolumen))
            {
                wärmespeichervolumen = getWärmespeichervolumen(energie);
                wärmespeichervolumen = Stammdaten.getWärmespeichervolumen(wärmespeichervolumen);
            }
            kosten = Stammdaten.holeKostenWärmespeicher(wärmespeichervolumen);
            if (double.IsNaN(kosten))
                return 0;

            kosten = faktor * kosten;
            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 100);
            return kosten;
        }

        public double holeKostenSpeisewasser(Energie energie, bool bwt, bool MPL)
        {
            return holeKostenSpeisewasser(energie, bwt, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Cost of feed water treatment, keyed "421M_SW", priced by total output, and scaled by the
        /// "ZA" factor.
        /// </summary>
        public double holeKostenSpeisewasser(Energie energie, bool bwt, bool MPL, TextZahlContainer bu)
        {

            if (!MPL)
            { 
                double kosten2 = bu.holeKostenWEA("421M_SW", energie, this);
                if (!double.IsNaN(kosten2))
                    return kosten2;
            }

            double faktor = preisfaktoren.holeFaktor("ZA");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            // The flag passed to the table is false only with condensing technology and an output
            // at or below the hydraulic switch threshold. Example: threshold 1,000 and output 800
            // give false.
            bool reg = true;
            if (bwt && getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("hydraulischeWeicheAbGrößer"))
                reg = false;

            if (rounding)
                return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenSpeisewasser(getGesamtanlagenleistung(false), reg), 100);
            else
                return faktor * Stammdaten.holeKostenSpeisewasser(getGesamtanlagenleistung(false), reg);
        }

        public double holeKostenVerrohrung(Energie energie, bool MPL)
        {
            return holeKostenVerrohrung(energie, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Cost of the piping, keyed "421M_KV". It is priced by unit count (the regenerative count
        /// for HPe variants) and by getWeLeistung.
        /// </summary>
        public double holeKostenVerrohrung(Energie energie, bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            { 
                double kosten = bu.holeKostenWEA("421M_KV", energie, this);
                if (!double.IsNaN(kosten))
                    return kosten;
            }

            double faktor = preisfaktoren.holeFaktor("ZA");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            int anzahlWE = this.AnzahlWE;
            if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
                anzahlWE = this.AnzahlWEReg;
            if (rounding)
                return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenVerrohrung(anzahlWE, getWeLeistung(false)), 100);
            else
                return faktor * Stammdaten.holeKostenVerrohrung(anzahlWE, getWeLeistung(false));
        }

        /// <summary>
        /// Returns NaN without a combined heat and power unit. An entered output wins. A pure unit
        /// splits the total output over the modules: 600 with 2 modules gives 300. Otherwise the
        /// proposed minimum divided by 1,000 is used.
        /// </summary>
        public double getBHKWLeistung()
        {
            if (!BHKW)
                return double.NaN;
            if (!double.IsNaN(this.BHKWLeistung))
                return this.BHKWLeistung;

            if (reinesBHKW)
                return getGesamtanlagenleistung() / getAnzahlBHKWModule();
            else
                return Stammdaten.getVorschlagswert("minBHKWLeistung") / 1000;
        }

        /// <summary>
        /// Module count: NaN without such a unit, then the entered count, then the first proposed
        /// count for a pure unit, else the proposed minimum.
        /// </summary>
        public double getAnzahlBHKWModule()
        {
            if (!BHKW)
                return double.NaN;
            if (!double.IsNaN(this.BHKWModule))
                return this.BHKWModule;

            if (reinesBHKW)
            {
                int[] temp = getVorschlägeBHKWModule();
                if (temp.Length > 0)
                    return temp[0];
                else
                    return Stammdaten.getVorschlagswert("minBHKWModule");
            }
            else
                return Stammdaten.getVorschlagswert("minBHKWModule");
        }

        /// <summary>
        /// Counts the active compact distributors among the three slots. An empty slot gets a new
        /// Kompaktverteiler before it is tested, so this call also fills the array.
        /// </summary>
        public int getAnzahlKompaktverteiler()
        {
            int anzahl = 0;
            for (int index = 0; index < 3; index++)
            {
                if (kompaktverteiler[index] == null)
                    kompaktverteiler[index] = new Alterel.Nongui.Kompaktverteiler();
                if (!kompaktverteiler[index].inaktiv)
                    anzahl++;
            }
            return anzahl;
        }

        public double holeKostenSchornsteinanlage(Energie energie, bool MPL)
        {
            return holeKostenSchornsteinanlage(energie, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Chimney cost for energy. NONE costs 0. An entered "421M_SA" value is returned even when
        /// schornsteinWEAneu is off, while the table price needs that flag.
        /// </summary>
        public double holeKostenSchornsteinanlage(Energie energie, bool MPL, TextZahlContainer bu)
        {
            if (energie == Energie.NONE)
                return 0;

            if (!MPL)
            { 
                double kosten = bu.holeKostenWEA("421M_SA", energie, this);
                if (!double.IsNaN(kosten))
                    return kosten;
            }

            if (!schornsteinWEAneu)
                return 0;

            double faktor = preisfaktoren.holeFaktor("ZA");
            if (double.IsNaN(faktor))
                faktor = 1.0;

            int anzahlWE = this.AnzahlWE;
            if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
                anzahlWE = this.AnzahlWEReg;

            int hoehe = this.schornsteinhöhe;
            // int.MinValue marks an unset height. The height then comes from the chimney interval
            // for the unit count, and the two out values are not used.
            if (hoehe == int.MinValue)
            {
                int anzahlWE2, hoehe2;
                hoehe = Stammdaten.getSchornsteinIntervall(anzahlWE, out anzahlWE2, out hoehe2);
            }

            if (rounding)
                return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenSchornsteinanlage(anzahlWE, hoehe, getWeLeistung(false)), 100);
            else
                return faktor * Stammdaten.holeKostenSchornsteinanlage(anzahlWE, hoehe, getWeLeistung(false));
        }

        public double holeKapitaldienstPlanungWEA(Energie energie, int seite, bool MPL)
        {
            return holePlanungskostenWEA(energie, seite, MPL) * holeAnnuitätsfaktor("770");
        }

        public double holePlanungskostenWEA(Energie energie, int seite, bool MPL)
        {
            return holePlanungskostenWEA(energie, seite, MPL ? Wert.MPL : Wert.BUein, this.bauunterlage);
        }

        public double holePlanungskostenWEA(Energie energie, int seite, Wert MPL)
        {
            return holePlanungskostenWEA(energie, seite, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Planning cost of the heat generation plant. It is 0 with MPL, with energy NONE, when
        /// planungskosten is not positive, or when the share is 0. Only BUber and BUein include
        /// entered values.
        /// </summary>
        public double holePlanungskostenWEA(Energie energie, int seite, Wert MPL, TextZahlContainer bu)
        {
            if (MPL == Wert.MPL)
                return 0;

            if (energie == Energie.NONE)
                return 0;

            if (planungskosten <= 0)
                return 0;
            if (planungskostenAnteil == 0)
                return 0;

            double kosten = 0;
            bool onlyMPLWerte = true;
            if (MPL == Wert.BUber || MPL == Wert.BUein)
                onlyMPLWerte = false;

            kosten += holeKostenBaukonstruktion(energie, onlyMPLWerte, bu);
            if (!onlyMPLWerte)
                kosten += holeKostenDemontage(energie, bu);
            if (!onlyMPLWerte)
                kosten += holeKostenObjAnpassung(energie, bu);
            kosten += holeKostenWasser(energie, onlyMPLWerte, bu);
            kosten += holeKostenMaschinentechnik(energie, seite, onlyMPLWerte, bu);
            kosten += holeKostenPumpentechnik(onlyMPLWerte, energie, bu);
            kosten += holeKostenElektrotechnik(energie, onlyMPLWerte, bu);
            kosten += holeKostenGA(energie, seite, onlyMPLWerte, bu);
            kosten += holeKostenGAPumpen(onlyMPLWerte, bu, energie);
            kosten += holeKostenLagerbehälter(energie, onlyMPLWerte, bu);

            // The planning share is computed on the result of holeRelevanteInvestitionskosten.
            kosten = holeRelevanteInvestitionskosten(energie, seite, onlyMPLWerte, bu);

            double anteil = planungskostenAnteil;
            if (double.IsNaN(anteil))
                anteil = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");

            return kosten * anteil / 100.0;
        }

        public double holeKostenEnergieträgerlager(Energie energie, bool MPL)
        {
            return holeKostenEnergieträgerlager(energie, MPL, Energie.NONE);
        }

        public double holeKostenEnergieträgerlager(Energie energie, bool MPL, Energie energieTeil)
        {
            return holeKostenEnergieträgerlager(energie, MPL, this.bauunterlage, energieTeil, false);
        }

        /// <summary>
        /// Cost of the energy carrier storage: pellet conveyors plus tank cost. forceMPLvalue holds
        /// only with MPL and a total output above the proposed maximum.
        /// </summary>
        public double holeKostenEnergieträgerlager(Energie energie, bool MPL, TextZahlContainer bu, Energie energieTeil, bool forceMPLvalue)
        {
            double kosten = 0;
            double temp = 0;

            if (!MPL)
                forceMPLvalue = false;

            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
                forceMPLvalue = false;

            if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)
            {
                // Unit 0 gets a conveyor in all three HPe variants. Units 1 and 2 get one only for
                // pure HPe and when there are enough regenerative units.
                temp = holeKostenPelletsförderanlage(0, energie, MPL ? Wert.MPL : Wert.BUein, bu);
                if (!double.IsNaN(temp))
                    kosten += temp;
            }

            temp = 0;
            int AnzahlWE = this.AnzahlWE;
            if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
                AnzahlWE = this.AnzahlWEReg;
            if (AnzahlWE >= 2 && energie == Energie.HPe)
            {
                temp = holeKostenPelletsförderanlage(1, energie, MPL ? Wert.MPL : Wert.BUein, bu);
                if (!double.IsNaN(temp))
                    kosten += temp;
            }
            if (AnzahlWE >= 3 && energie == Energie.HPe)
            {
                temp = holeKostenPelletsförderanlage(2, energie, MPL ? Wert.MPL : Wert.BUein, bu);
                if (!double.IsNaN(temp))
                    kosten += temp;
            }

            temp = 0;
            if (energie == Energie.HPeHEL || energie == Energie.HPeEG || energie == Energie.HPe)
            {
                // Tank cost is added only for the storage types VWLager and Gewebetank.
                if (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank)
                    temp = holeKostenLagerbehälter(energie, MPL, bu, Energie.HPe, "421");
            }

            // If no tank cost was found and the forced value applies, the non-MPL storage cost for
            // group "421" is used.
            if (temp == 0 && forceMPLvalue)
                temp = holeKostenLagerbehälter(energie, false, bu, "421");

            kosten += temp;

            return kosten;
        }

        /// <summary>
        /// The short overloads default energieTeil to NONE, the container to bauunterlage, and the
        /// cost group to "alle" when none is given.
        /// </summary>
        public double holeKostenLagerbehälter(Energie energie, bool MPL, string kg)
        {
            return holeKostenLagerbehälter(energie, MPL, Energie.NONE, kg);
        }

        public double holeKostenLagerbehälter(Energie energie, bool MPL)
        {
            return holeKostenLagerbehälter(energie, MPL, Energie.NONE);
        }

        public double holeKostenLagerbehälter(Energie energie, bool MPL, Energie energieTeil)
        {
            return holeKostenLagerbehälter(energie, MPL, this.bauunterlage, energieTeil, "alle");
        }

        public double holeKostenLagerbehälter(Energie energie, bool MPL, Energie energieTeil, string kg)
        {
            return holeKostenLagerbehälter(energie, MPL, this.bauunterlage, energieTeil, kg);
        }
    }
}
