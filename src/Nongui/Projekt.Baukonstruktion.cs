/*
 * Computes storage container costs and their annual capital service, PGA costs, Gebäude and Lager
 * dimensions, and the cost of the storage enclosure for a Projekt, with each overload chain
 * funnelling into one full method. Cost methods without MPL first take a manual value from a
 * TextZahlContainer through holeKostenWEA. A NaN there counts as unset, and the code then falls
 * back to Stammdaten table values scaled by a factor from preisfaktoren, while MPL goes straight
 * to the table path. The rounding field decides at each return whether a result passes through
 * Stammdaten.Aufrunden. Dimension methods read table values, then let per-energie manual values
 * replace them for Wert.BUein or non-MPL calls.
 */
namespace Alterel.Nongui {
    using System;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.XPath;

    public partial class Projekt {

        /// <summary>
        /// Returns 1 for Energie.HPe and 0 for every other energie.
        /// </summary>
        [Obsolete]
        public double getLagerbehälterAnzahl(Energie energie) {
            if (energie == Energie.HPe) {
                Stammdaten.getInstance().holeLagerzahl(this.getErforderlicheLagermenge(energie), this.lagerbauart[energie]);
                return 1;
            }
            return 0;
        }


        /// <summary>
        /// The shorter overloads fill in Energie.NONE for energieTeil and "alle" for kg, so every
        /// call ends in the five-parameter version.
        /// </summary>
        public double holeKostenLagerbehälter(Energie energie, bool MPL, TextZahlContainer bu) {
            return this.holeKostenLagerbehälter(energie, MPL, bu, Energie.NONE);
        }

        public double holeKostenLagerbehälter(Energie energie, bool MPL, TextZahlContainer bu, string kg) {
            return this.holeKostenLagerbehälter(energie, MPL, bu, Energie.NONE, kg);
        }

        public double holeKostenLagerbehälter(Energie energie, bool MPL, TextZahlContainer bu, Energie energieTeil) {
            return this.holeKostenLagerbehälter(energie, MPL, bu, energieTeil, "alle");
        }

        /// <summary>
        /// Splits into two paths. Energie.HPe, and the HPe share of HPeHEL or HPeEG, is priced from
        /// manual cost groups or a capacity-based volume table. Every other case is priced from
        /// manual values or from a container type looked up by required storage, scaled by an Lb1
        /// or Lb2 factor. kg limits the manual HPe groups to "421", "548" or both ("alle").
        /// </summary>
        public double holeKostenLagerbehälter(Energie energie, bool MPL, TextZahlContainer bu, Energie energieTeil, string kg) {
            // A fossil energie asked for its HPe share costs nothing.
            if (IsEnergieFossil(energie) && energieTeil == Energie.HPe) {
                return 0;
            }

            // lb is read before the branches because it both gates the HPe path and picks the
            // table column below.
            Lager lb = this.lagerbauart[energie];
            // Without a new HPe Gebäude, HPe container costs count only when kg is "421" or the
            // container is a GFKHochsilo; otherwise the result is 0.
            if (energie == Energie.HPe || energieTeil == Energie.HPe) {
                if (!this.gebäudeHPeNeu && kg != "421" && lb != Lager.GFKHochsilo)
                    return 0;
            }

            double erg = 0;

            // Picks the LagerVolumenKosten column. Gewebetank uses "PaG", GFKHochsilo uses "GFK",
            // and every other Lager type uses "V".
            string energie2 = "V";
            if (lb == Lager.Gewebetank) {
                energie2 = "PaG";
            }
            if (lb == Lager.GFKHochsilo) {
                energie2 = "GFK";
            }

            // Energie.HPe always takes this path. HPeHEL and HPeEG take it only when their HPe
            // share is asked for.
            if (energie == Energie.HPe || (energie == Energie.HPeHEL && energieTeil == Energie.HPe) || (energie == Energie.HPeEG && energieTeil == Energie.HPe)) {
                if (!MPL) {
                    // The combined energies keep their HPe container cost under a separate group
                    // key from plain HPe.
                    string KGstring = "548";
                    if (energie == Energie.HPeHEL || energie == Energie.HPeEG)
                        KGstring = "548_LHPE";

                    // Both manual groups are read even when kg selects only one, because kg
                    // decides below which of them is added.
                    double kostenKG421 = bu.holeKostenWEA("421L_L", energie, this);
                    double kostenKG548 = bu.holeKostenWEA(KGstring, energie, this);
                    bool custom = false;
                    // Example: kg "alle", 421L_L = 3000 and the 548 key NaN gives erg 3000, and
                    // custom becomes true. With kg "548" the same values leave custom false, so
                    // the table path is used.
                    if (!double.IsNaN(kostenKG421)) {
                        if (kg == "421" || kg == "alle") {
                            erg += kostenKG421;
                            custom = true;
                        }
                    }
                    if (!double.IsNaN(kostenKG548)) {
                        if (kg == "548" || kg == "alle") {
                            erg += kostenKG548;
                            custom = true;
                        }
                    }
                    // A manual value that fits kg ends the method here, so table prices are never
                    // mixed with manual ones.
                    if (custom) {
                        if (rounding)
                            return Stammdaten.Aufrunden(erg, 100);
                        return erg;
                    }
                    // Reset so that a partial sum can never leak into the table path.
                    erg = 0;
                }


                // The capacity is taken for the non-MPL case even when MPL is true, so both paths
                // price the same volume.
                double angenommenerLBTyp = this.getLagerkapazität(energie, false, energieTeil);

                // kg "548" alone skips the volume cost unless the container is a GFKHochsilo,
                // which always gets it.
                if (kg != "548" || lb == Lager.GFKHochsilo)
                    erg = Stammdaten.getInstance().getValue("LagerVolumenKosten", energie2, angenommenerLBTyp);
                // A GFKHochsilo adds the "F" column for the same capacity on top of its "GFK"
                // price.
                if (lb == Lager.GFKHochsilo) {
                    double erg2 = Stammdaten.getInstance().getValue("LagerVolumenKosten", "F", angenommenerLBTyp);
                    erg += erg2;
                }

                // A missing LHPe factor is treated as 1, so the table price stays unscaled.
                double faktorkurz = this.preisfaktoren.holeFaktor("LHPe");
                if (double.IsNaN(faktorkurz))
                    faktorkurz = 1;
                if (rounding)
                    return Stammdaten.Aufrunden(erg * faktorkurz, 100);
                else
                    return erg * faktorkurz;
            } else {
                // Manual prices are consulted only without MPL. MPL always goes to the reference
                // container price further down.
                if (!MPL) {
                    // For HPeHEL the two shares have their own manual keys. energieTeil NONE reads
                    // both, HPe reads only 548_LHPE, and HEL reads only 548_LHEL.
                    if (energie == Energie.HPeHEL) {
                        double kostenLHPE = double.NaN;
                        if (energieTeil == Energie.HPe || energieTeil == Energie.NONE)
                            kostenLHPE = bu.holeKostenWEA("548_LHPE", energie, this);

                        double kostenLHEL = 0;

                        if (energieTeil == Energie.HEL || energieTeil == Energie.NONE) {
                            kostenLHEL = bu.holeKostenWEA("548_LHEL", energie, this);
                            if (double.IsNaN(kostenLHEL) && (energieTeil == Energie.HEL || !double.IsNaN(kostenLHPE))) {
                                // A missing manual oil tank price is replaced by the calculated
                                // reference value for that share when only the oil share is asked
                                // for or the pellet share has one.
                                kostenLHEL = holeKostenLagerbehälter(energie, true, energieTeil);
                            }
                        }

                        // If either share has a value, the sum of the present shares is returned
                        // and a NaN share adds nothing. Example: 548_LHPE 2000 and 548_LHEL 1500
                        // give 3500.
                        if (!double.IsNaN(kostenLHPE) || !double.IsNaN(kostenLHEL)) {
                            erg = 0;
                            if (!double.IsNaN(kostenLHPE)) {
                                erg = kostenLHPE;
                            }
                            if (!double.IsNaN(kostenLHEL)){
                                erg += kostenLHEL;
                            }
                            if (rounding)
                                return Stammdaten.Aufrunden(erg, 100);
                            return erg;
                        }
                    }
                    // The general "548" manual value applies to every energie on this path that
                    // got no share-specific result.
                    erg = bu.holeKostenWEA("548", energie, this);
                    if (!double.IsNaN(erg)) {
                        if (rounding)
                            return Stammdaten.Aufrunden(erg, 100);
                        return erg;
                    }
                    erg = 0;


                    // A manually entered storage capacity for HEL, KO or HPeHEL yields no
                    // calculated container cost. Only a manual price (checked above) can then give
                    // one.
                    if (energie == Energie.HEL && this.manuelleLagerkapazität[energie] != String.Empty)
                        return 0;
                    if (energie == Energie.KO && this.manuelleLagerkapazität[energie] != String.Empty)
                        return 0;
                    if (energie == Energie.HPeHEL && this.manuelleLagerkapazität[energie] != String.Empty)
                        return 0;
                }



                // Lb2 is the default factor. Lb1 replaces it for above-ground storage of HEL, KO
                // or HPeHEL, and always under MPL. A NaN factor becomes 1.
                double faktor = this.preisfaktoren.holeFaktor("Lb2");
                if (energie == Energie.HEL && this.lagerartOberirdisch[energie])
                    faktor = this.preisfaktoren.holeFaktor("Lb1");

                if (energie == Energie.KO && this.lagerartOberirdisch[energie])
                    faktor = this.preisfaktoren.holeFaktor("Lb1");

                if (energie == Energie.HPeHEL && this.lagerartOberirdisch[energie])
                    faktor = this.preisfaktoren.holeFaktor("Lb1");

                if (MPL) {
                    faktor = this.preisfaktoren.holeFaktor("Lb1");
                }
                if (double.IsNaN(faktor))
                    faktor = 1;


                // oberirdisch stays true for energies without their own lagerartOberirdisch entry,
                // so they are priced as above ground.
                bool oberirdisch = true;
                if (energie == Energie.HEL)
                    oberirdisch = this.lagerartOberirdisch[energie];

                if (energie == Energie.KO)
                    oberirdisch = this.lagerartOberirdisch[energie];

                if (energie == Energie.HPeHEL)
                    oberirdisch = this.lagerartOberirdisch[energie];

                if (MPL) {
                    if (energie == Energie.HEL)
                        oberirdisch = this.lagerartOberirdisch[energie];

                    if (energie == Energie.KO)
                        oberirdisch = this.lagerartOberirdisch[energie];

                    if (energie == Energie.HPeHEL)
                        oberirdisch = this.lagerartOberirdisch[energie];
                }

                // The reference container type comes from the standard storage default for the
                // total plant output. The HEL share of HPeHEL uses its own default instead.
                if (MPL) {
                    double erf = 0;
                    string LBTyp = this.getLagerbehälter(energie, Stammdaten.getLagerVorgabe(getGesamtanlagenleistung(), (Energie)energie, out erf, out erf));
                    if (energie == Energie.HPeHEL && energieTeil == Energie.HEL)
                        LBTyp = this.getLagerbehälter(Energie.HPeHEL, this.getLagerVorgabe(energie, Energie.HEL), Energie.HEL);

                    // Only HEL, KO and HPeHEL set erg here. Any other energie returns factor times
                    // 0.
                    if (energie == Energie.HEL) {
                        erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                    }
                    if (energie == Energie.KO) {
                        erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                    }
                    if (energie == Energie.HPeHEL) {
                        erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                    }

                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * erg, 100);
                    return faktor * erg;
                }
                // A manual HELvorgabe wins. NaN falls back to the computed storage default.
                if (energie == Energie.HEL) {
                    double HELvr = this.HELvorgabe;
                    if (double.IsNaN(HELvr))
                        HELvr = this.getLagerVorgabe(energie);

                    string LBTyp = getLagerbehälter(energie, HELvr);
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch), 100);
                    return faktor * Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                }
                // KO sizes its container through getLagerbehälter with Energie.KHEL, after the
                // same manual-or-default choice as HEL.
                if (energie == Energie.KO) {
                    double KO1vr = this.KO1vorgabe;
                    if (double.IsNaN(KO1vr))
                        KO1vr = this.getLagerVorgabe(Energie.KO);

                    string LBTyp = getLagerbehälter(Energie.KHEL, KO1vr);
                    if (rounding)
                        return Stammdaten.Aufrunden(faktor * Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch), 100);
                    return faktor * Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                }
                // For HPeHEL without MPL the HPe share uses the volume table without a price
                // factor. The HEL share repeats the MPL container lookup with faktor applied.
                if (energie == Energie.HPeHEL) {
                    if (energieTeil == Energie.HPe) {
                        double kapazität2 = this.getLagerkapazität(energie, false, energieTeil);

                        erg = Stammdaten.getInstance().getValue("LagerVolumenKosten", energie2, kapazität2);
                        if (lb == Lager.GFKHochsilo) {
                            erg += Stammdaten.getInstance().getValue("LagerVolumenKosten", "F", kapazität2);
                        }

                        if (rounding)
                            return Stammdaten.Aufrunden(erg, 100);
                        return erg;
                    }
                    else if (energieTeil == Energie.HEL) {
                        double erf = 0;
                        string LBTyp = getLagerbehälter(energie, Stammdaten.getLagerVorgabe(getGesamtanlagenleistung(), (Energie)energie, out erf, out erf));

                        if (energie == Energie.HPeHEL && energieTeil == Energie.HEL)
                            LBTyp = getLagerbehälter(Energie.HPeHEL, this.getLagerVorgabe(energie, Energie.HEL), Energie.HEL);

                        if (energie == Energie.HEL) {
                            erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                        }
                        if (energie == Energie.KO) {
                            erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                        }
                        if (energie == Energie.HPeHEL) {
                            erg = Stammdaten.holeKostenLagerbehälter(LBTyp, oberirdisch);
                        }

                        if (rounding)
                            return Stammdaten.Aufrunden(faktor * erg, 100);
                        return faktor * erg;
                    }
                }

            }
            // Reached by HPeHEL with energieTeil NONE and no manual price, by HPeEG without a
            // manual 548 value, and by any energie none of the branches above handles.
            return 0;
        }

        public double holeKapitaldienstLagerbehälter(Energie energie, bool MPL) {
            return this.holeKapitaldienstLagerbehälter(energie, MPL, Energie.NONE);
        }

        /// <summary>
        /// Turns container costs into an annual amount by multiplying with an annuity factor. HPe
        /// uses "548HPe" and the rest uses "548", and the result is rounded to 10 when rounding is
        /// set.
        /// </summary>
        public double holeKapitaldienstLagerbehälter(Energie energie, bool MPL, Energie energieTeil) {
            if (energie == Energie.HPe) {
                double ept = this.holeKostenEnergieträgerlager(energie, MPL);
                // For plain HPe the container cost is added to the holeKostenEnergieträgerlager
                // cost only for a GFKHochsilo. Any other Lager type contributes 0.
                double lb = this.lagerbauart[energie] == Lager.VWLager ? 0 : this.holeKostenLagerbehälter(energie, MPL);
                if (this.lagerbauart[energie] != Lager.GFKHochsilo)
                    lb = 0;
                double erg = (ept + lb) * this.holeAnnuitätsfaktor("548HPe");
                if (rounding)
                    erg = Stammdaten.Aufrunden(erg, 10);
                if (rounding)
                    return Stammdaten.Aufrunden(erg, 10);
                return erg;
            }
            if (energie == Energie.HPeHEL || energie == Energie.HPeEG) {
                double faktor = 1;
                double kosten = 0;

                // The HPe share of a combined energy follows the plain HPe rule: carrier storage
                // cost, plus container cost for a GFKHochsilo, at the "548HPe" factor.
                if (energieTeil == Energie.HPe) {
                    faktor = this.holeAnnuitätsfaktor("548HPe");
                    kosten = holeKostenEnergieträgerlager(energie, MPL, Energie.HPe);
                    if ((energie == Energie.HPeEG || energie == Energie.HPeHEL) && this.lagerbauart[energie] == Lager.GFKHochsilo)
                        kosten += holeKostenLagerbehälter(energie, MPL, Energie.HPe);
                } else {
                    // energieTeil is never HPe in this branch, so the factor here is always "548".
                    faktor = this.holeAnnuitätsfaktor(energieTeil == Energie.HPe ? "548HPe" : "548");
                    kosten = holeKostenLagerbehälter(energie, MPL, energieTeil);
                }

                if (rounding)
                    return Stammdaten.Aufrunden(kosten * faktor, 10);
                return kosten * faktor;
            }
            // Single energies other than the ones above annuitise only the container cost.
            if (rounding)
                return Stammdaten.Aufrunden(holeKostenLagerbehälter(energie, MPL) * this.holeAnnuitätsfaktor("548"), 10);
            return (holeKostenLagerbehälter(energie, MPL) * this.holeAnnuitätsfaktor("548"));
        }


        public double holeKostenPGA(Energie energie, bool MPL) {
            return this.holeKostenPGA(energie, MPL, 0);
        }

        /// <summary>
        /// pos selects one PGA position (1, 2 or 3), and 0 sums all three. Without MPL each
        /// position takes its manual value from bauunterlage when that is not NaN. Otherwise it
        /// takes the Stammdaten price times the PGA factor, rounded on its own before it is summed.
        /// </summary>
        public double holeKostenPGA(Energie energie, bool MPL, int pos) {
            double erg = 0;
            double pgaFaktor = this.preisfaktoren.holeFaktor("PGA");
            if (double.IsNaN(pgaFaktor))
                pgaFaktor = 1;

            // FW is resolved to FWD or FWI by connection type before any lookup, so manual keys
            // and tables never see plain FW.
            if (energie == Energie.FW) {
                if (FWanschlussartDirekt)
                    energie = Energie.FWD;
                else
                    energie = Energie.FWI;
            }

            if (!MPL) {
                double v0, v1;
                Stammdaten.getInstance().getColumns("PGA", getGesamtanlagenleistung(), out v0, out v1);

                erg = 0;
                // Example with pos 0: manual 771_1 = 4000, 771_2 NaN with a table value of 1200
                // and factor 1.1 gives 4000 + 1320, plus position 3 for HPe energies.
                if (pos == 0 || pos == 1) {
                    double erg2 = double.NaN;
                    erg2 = this.bauunterlage.holeKostenWEA("771_1", energie, this);
                    if (!double.IsNaN(erg2)) {
                        erg += erg2;
                    } else {

                        double erg3 = Stammdaten.holeKostenPGA(getGesamtanlagenleistung(), energie, 1);
                        if (!double.IsNaN(erg3)) {
                            double erg4 = pgaFaktor * erg3;
                            if (rounding)
                                erg4 = Stammdaten.Aufrunden(erg4, 100);
                            erg += erg4;
                        }
                    }
                }
                if (pos == 0 || pos == 2) {
                    double erg2 = double.NaN;
                    erg2 = this.bauunterlage.holeKostenWEA("771_2", energie, this);
                    if (!double.IsNaN(erg2)) {
                        erg += erg2;
                    } else {
                        // The table lookup for position 2 prices HPeHEL like HEL. The manual key
                        // still uses HPeHEL.
                        double erg3 = Stammdaten.holeKostenPGA(getGesamtanlagenleistung(), energie == Energie.HPeHEL ? Energie.HEL : energie, 2);
                        if (!double.IsNaN(erg3)) {
                            double erg4 = pgaFaktor * erg3;
                            if (rounding)
                                erg4 = Stammdaten.Aufrunden(erg4, 100);
                            erg += erg4;
                        }
                    }
                }
                // Position 3 exists only for the HPe family, has no manual override, and is always
                // looked up as Energie.HPe.
                if (pos == 0 || pos == 3) {
                    if (energie == Energie.HPeHEL || energie == Energie.HPeEG || energie == Energie.HPe) {
                        double erg2 = 0;
                        erg2 += Stammdaten.holeKostenPGA(getGesamtanlagenleistung(), Energie.HPe, 3);
                        if (!double.IsNaN(erg2)) {
                            double erg4 = pgaFaktor * erg2;
                            if (rounding)
                                erg4 = Stammdaten.Aufrunden(erg4, 100);
                            erg += erg4;
                        }
                    }
                }

                // Guards the total so that a NaN can never reach the caller; positions that yield
                // NaN are already skipped above.
                if (double.IsNaN(erg)) {
                    erg = 0;
                }
                if (rounding)
                    return Stammdaten.Aufrunden(erg, 100);
                return erg;
            }

            // Under MPL pos is passed to the table unchanged, so pos 0 asks the table itself for
            // the total.
            erg = pgaFaktor * Stammdaten.holeKostenPGA(getGesamtanlagenleistung(), energie, pos);

            if (double.IsNaN(erg)) {
                erg = 0;
            }


            if (rounding)
                return Stammdaten.Aufrunden(erg, 100);
            return erg;
        }

        /// <summary>
        /// Builds one character per heat generator. "b" marks an HPe generator and "f" any other.
        /// Plain HPe is all "b", energies outside the HPe family are all "f", and HPeHEL and HPeEG
        /// are read per wärmeerzeuger entry.
        /// </summary>
        public string getAufteilung(Energie energie) {
            int WE = 0;
            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    // The HPe family counts AnzahlWEReg generators and all others count AnzahlWE,
                    // so the string length follows the same count as getGebäudemaße2011.
                    WE = AnzahlWEReg;
                    break;
                default:
                    WE = AnzahlWE;
                    break;
            }

            bool gleiche = false;
            bool gleiche2 = false;
            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    gleiche = false;
                    gleiche2 = energie == Energie.HPe;
                    break;
                default:
                    gleiche = true;
                    gleiche2 = false;
                    break;
            }


            StringBuilder aufteilung = new StringBuilder();
            if (gleiche) {
                for (int i = 0; i < WE; i++)
                    aufteilung.Append('f');
            } else if (gleiche2) {
                for (int i = 0; i < WE; i++)
                    aufteilung.Append('b');
            } else {
                // Example: AnzahlWEReg 2, wärmeerzeuger[0].HPe true and wärmeerzeuger[1] null
                // gives "bf". A null entry counts as "f".
                for (int i = 0; i < WE; i++) {
                    if (wärmeerzeuger[i] != null)
                        aufteilung.Append(wärmeerzeuger[i].HPe ? "b" : "f");
                    else
                        aufteilung.Append("f");
                }
            }

            return aufteilung.ToString();
        }

        /// <summary>
        /// Annualises the total PGA cost (pos 0) with the "770" factor.
        /// </summary>
        public double holeKapitaldienstPGA(Energie energie, bool MPL) {
            if (rounding)
                return Stammdaten.Aufrunden(holeKostenPGA(energie, MPL) * this.holeAnnuitätsfaktor("770"), 10);
            return (holeKostenPGA(energie, MPL) * this.holeAnnuitätsfaktor("770"));
        }

        public void getGebäudemaße2011(Energie energie, out double länge, out double breite, out double höhe, Wert wert) {
            // rBHKW has no Gebäude dimensions, so all three come back as NaN without any lookup.
            if (energie == Energie.rBHKW) {
                länge = double.NaN;
                breite = double.NaN;
                höhe = double.NaN;
                return;
            }
            getGebäudemaße2011(energie, out länge, out breite, out höhe, wert, false);
        }

        /// <summary>
        /// Single-boiler HEL, EG and KO, and all FW variants, use the table dimensions of
        /// getGebäudemaße, where BUber counts as MPL. Every other case stacks up to three heat
        /// generators, a VerDruck block and optionally a BHKW. The summed stack becomes breite and
        /// the largest widths become länge and höhe, before manual values for BUein replace them.
        /// </summary>
        public void getGebäudemaße2011(Energie energie, out double länge, out double breite, out double höhe, Wert wert, bool mitBHKW) {
            bool MPL = wert == Wert.MPL;
            switch (energie) {
                case Energie.FW:
                case Energie.FWD:
                case Energie.FWI:
                    if (wert == Wert.BUber)
                        MPL = true;
                    getGebäudemaße(energie, out länge, out breite, out höhe, MPL);
                    return;
                case Energie.HEL :
                case Energie.EG :
                case Energie.KO :
                    // Multi-boiler systems and calls with mitBHKW fall through to the stacking
                    // calculation even for HEL, EG and KO.
                    if (!isMehrkessel(energie) && !mitBHKW) {
                        if (wert == Wert.BUber)
                            MPL = true;
                        getGebäudemaße(energie, out länge, out breite, out höhe, MPL);
                        return;
                    }
                    break;
            }


            int WE = 0;
            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    WE = AnzahlWEReg;
                    break;
                default:
                    WE = AnzahlWE;
                    break;
            }

            bool gleiche = false;
            bool gleiche2 = false;

            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    gleiche = false;
                    gleiche2 = energie == Energie.HPe;
                    break;
                default:
                    gleiche = true;
                    gleiche2 = false;
                    break;
            }

            string aufteilung = this.getAufteilung(energie);

            // With no heat generators all three dimensions are 0 and no table is read.
            if (WE == 0) {
                länge = breite = höhe = 0;
                return;
            }
            else {

                // vz holds position weights for the given aufteilung string and generator slot.
                // They scale the two variable parts of each element.
                double[] vz = Stammdaten.getGebäudeberechnung(aufteilung, "WE1");

                string bauelement = "";

                if (gleiche2) {
                    bauelement = "HPe";
                } else if (gleiche) {
                    switch (energie) {
                        case Energie.HEL:
                        case Energie.EG:
                        case Energie.KO:
                            bauelement = "HELEG";
                            break;
                    }
                } else {
                    if (wärmeerzeuger[0] != null)
                        bauelement = wärmeerzeuger[0].HPe ? "HPe" : "HELEG";
                    else
                        bauelement = "HELEG";
                }  

                // For energies outside the HPe family the key is set only for HEL, EG and KO. Any
                // other energie stops here with an exception.
                if (bauelement == "")
                    throw new Exception("Ermittlung des Bauelements für zweiten Funktionsaufruf nicht vollständig");
                // bauvz holds values for one element at the generator's output times 1000. Index 0
                // and 1 are widths compared by maximum, and 3 is a fixed part with 2 and 4
                // weighted by vz.
                double[] bauvz = Stammdaten.getGebäudemaße(this.getLeistungWE(0, energie, MPL) * 1000, bauelement);

                // Example: bauvz[3] 500, bauvz[2] 200 with vz[0] 1, and bauvz[4] 100 with vz[1] 0
                // gives hL = 700.
                double hL = bauvz[3] + bauvz[2] * vz[0] + bauvz[4] * vz[1];
                double bL = bauvz[0];
                double tL = bauvz[1];

                // The second generator gets its own element key only for mixed HPeHEL and HPeEG.
                // Uniform energies keep the first key.
                if (WE > 1) {
                    vz = Stammdaten.getGebäudeberechnung(aufteilung, "WE2");


                    if (!gleiche2 && !gleiche) {
                        if (wärmeerzeuger[1] != null)
                            bauelement = wärmeerzeuger[1].HPe ? "HPe" : "HELEG";
                        else
                            bauelement = "HELEG";
                    }

                    bauvz = Stammdaten.getGebäudemaße(this.getLeistungWE(1, energie, MPL) * 1000, bauelement);

                    hL += bauvz[3] + bauvz[2] * vz[0] + bauvz[4] * vz[1];
                    bL = Math.Max(bL, bauvz[0]);
                    tL = Math.Max(tL, bauvz[1]);
                }
                // A third generator is always sized as HELEG, whatever the energie.
                if (WE > 2) {
                    vz = Stammdaten.getGebäudeberechnung(aufteilung, "WE3");
                    bauelement = "HELEG";

                    bauvz = Stammdaten.getGebäudemaße(this.getLeistungWE(2, energie, MPL) * 1000, bauelement);

                    hL += bauvz[3] + bauvz[2] * vz[0] + bauvz[4] * vz[1];
                    bL = Math.Max(bL, bauvz[0]);
                    tL = Math.Max(tL, bauvz[1]);
                }

                // The VerDruck block is sized from the total plant output, and its two variable
                // parts count with weight 1, not with vz.
                bauelement = "VerDruck";
                bauvz = Stammdaten.getGebäudemaße(this.getGesamtanlagenleistung(MPL) * 1000, bauelement);

                hL += bauvz[3] + bauvz[2] + bauvz[4];
                bL = Math.Max(bL, bauvz[0]);
                tL = Math.Max(tL, bauvz[1]);


                // The BHKW block is added only when the project has a BHKW and the caller asked
                // for it.
                if (BHKW && mitBHKW) {
                    vz = Stammdaten.getGebäudeberechnung(aufteilung, "BHKW");
                    bauelement = "EGBHKW";
                    bauvz = Stammdaten.getGebäudemaße(this.getBHKWGesamtleistung() * 1000, bauelement);

                    hL += bauvz[3] + bauvz[2] * vz[0] + bauvz[4] * vz[1];
                    bL = Math.Max(bL, bauvz[0]);
                    tL = Math.Max(tL, bauvz[1]);
                }

                // The summed and maximum values are divided by 1000 here. The assignments to the
                // out parameters are overwritten at the end, so tL, hL and bL carry the result.
                tL = länge = tL / 1000;
                hL = breite = hL / 1000;
                bL = höhe = bL / 1000;

                // Records whether breite was replaced by a manual value, because such a value no
                // longer holds the BHKW share added above.
                bool breiteNachBHKW = false;


                // The manual overrides are used only for Wert.BUein. The FW block below is never
                // reached, since FW returns at the top.
                if (energie == Energie.HEL && wert == Wert.BUein) {
                    if (!double.IsNaN(längeZuAb[energie]))
                        tL = längeZuAb[energie];
                    if (!double.IsNaN(breiteZuAb[energie])) {
                        hL = breiteZuAb[energie];
                        breiteNachBHKW = true;
                    }
                    if (!double.IsNaN(höheZuAb[energie]))
                        bL = höheZuAb[energie];
                }

                // The HPe family takes overrides from valuepool, with ContainsKey guarding the
                // indexer. The get calls further down read the same keys again, but they do not
                // set breiteNachBHKW.
                if (energie == Energie.HPeHEL || energie == Energie.HPe || energie == Energie.HPeEG) {
                    if (wert == Wert.BUein) {
                        if (valuepool.ContainsKey("LängeWEABU") && !double.IsNaN(valuepool["LängeWEABU"][energie]))
                            tL = valuepool["LängeWEABU"][energie];
                        if (valuepool.ContainsKey("BreiteWEABU") && !double.IsNaN(valuepool["BreiteWEABU"][energie])) {
                            hL = valuepool["BreiteWEABU"][energie];
                            breiteNachBHKW = true;
                        }
                        if (valuepool.ContainsKey("HöheWEABU") && !double.IsNaN(valuepool["HöheWEABU"][energie]))
                            bL = valuepool["HöheWEABU"][energie];
                    }
                }

                if (energie == Energie.EG && wert == Wert.BUein) {
                    if (!double.IsNaN(längeZuAb[energie]))
                        tL = längeZuAb[energie];
                    if (!double.IsNaN(breiteZuAb[energie])) {
                        hL = breiteZuAb[energie];
                        breiteNachBHKW = true;
                    }
                    if (!double.IsNaN(höheZuAb[energie]))
                        bL = höheZuAb[energie];
                }

                if (energie == Energie.KO && wert == Wert.BUein) {
                    if (!double.IsNaN(längeZuAb[energie]))
                        tL = längeZuAb[energie];
                    if (!double.IsNaN(breiteZuAb[energie])) {
                        hL = breiteZuAb[energie];
                        breiteNachBHKW = true;
                    }
                    if (!double.IsNaN(höheZuAb[energie]))
                        bL = höheZuAb[energie];
                }

                if (energie == Energie.FW && wert == Wert.BUein) {
                    if (!double.IsNaN(längeZuAb[energie]))
                        tL = längeZuAb[energie];
                    if (!double.IsNaN(breiteZuAb[energie])) {
                        hL = breiteZuAb[energie];
                        breiteNachBHKW = true;
                    }
                    if (!double.IsNaN(höheZuAb[energie]))
                        bL = höheZuAb[energie];
                }

                switch (energie) {
                    case Energie.HPe:
                    case Energie.HPeHEL:
                    case Energie.HPeEG:

                        if (wert == Wert.BUein) {
                            double zr;

                            zr = this.get("LängeWEABU", energie);
                            if (!double.IsNaN(zr))
                                tL = zr;
                            zr = this.get("BreiteWEABU", energie);
                            if (!double.IsNaN(zr))
                                hL = zr;
                            zr = this.get("HöheWEABU", energie);
                            if (!double.IsNaN(zr))
                                bL = zr;

                        }
                        break;

                }


                // When a manual breite replaced the computed sum, the BHKW share is added back. It
                // comes from BreiteBHKWZuAb if set, otherwise it is recomputed like the BHKW step
                // above and divided by 1000.
                if (mitBHKW && BHKW && breiteNachBHKW) {
                    double zf = this.get("BreiteBHKWZuAb", energie);
                    if (double.IsNaN(zf)) {

                        bauvz = Stammdaten.getGebäudemaße(this.getBHKWGesamtleistung() * 1000, "EGBHKW");
                        vz = Stammdaten.getGebäudeberechnung(this.getAufteilung(energie), "BHKW");

                        zf = (bauvz[2] * vz[0] + bauvz[3] + bauvz[4] * vz[1]) / 1000d;
                    }
                    if (!double.IsNaN(zf))
                        hL += zf;
                }


                länge = tL / (1);
                breite = hL / (1);
                höhe = bL / (1);

                // Every computed result is written to the Stammdaten log with energie, wert and
                // mitBHKW.
                Stammdaten.getInstance().Log("PROJEKT\tgetGebäudemaße2011(" + energie.ToString() + ", ..., " + wert.ToString() + ", mitBHKW:" + mitBHKW.ToString() + "): " + länge.ToString() + " " + breite.ToString() + " " + höhe.ToString());
            }
        }

        /// <summary>
        /// Reads table dimensions for a single element chosen by energie and Stahl or Mehrkessel
        /// flags. Without MPL, manual values then replace each dimension that is not NaN.
        /// </summary>
        public void getGebäudemaße(Energie energie, out double länge, out double breite, out double höhe, bool MPL) {
            string bauelement = "";
            switch (energie) {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    // For HPeHEL and HPeEG a key is set only when AnzahlWEReg is 2.
                    if (this.AnzahlWEReg == 2)
                        bauelement = "EGHELHPe";
                    break;
                case Energie.HPe:
                    bauelement = "HPe";
                    if (this.isMehrkessel(energie))
                        bauelement = "2xHPe";
                    break;
                case Energie.HEL:
                    if (!this.isMehrkessel(energie))
                        bauelement = "Z-HEL-EK";
                    else if (this.stahl[energie])
                        bauelement = "Z-GAS-HEL-KOM-S-MK";
                    else
                        bauelement = "Z-GAS-HEL-KOM-H-MK";
                    break;
                case Energie.EG:
                    if (!this.isMehrkessel(energie))
                        bauelement = "Z-GAS-EK";
                    else if (this.stahl[Energie.EG])
                        bauelement = "Z-GAS-HEL-KOM-S-MK";
                    else
                        bauelement = "Z-GAS-HEL-KOM-H-MK";
                    break;
                case Energie.KO:
                    if (this.stahl[Energie.KO])
                        bauelement = "Z-GAS-HEL-KOM-S-MK";
                    else
                        bauelement = "Z-GAS-HEL-KOM-H-MK";
                    break;
                case Energie.FW:
                case Energie.FWI:
                case Energie.FWD:
                    if (this.FWanschlussartDirekt) {
                        bauelement = "Z-FW-DIR";
                    }
                    else if (this.stahl[Energie.FW]) {
                        bauelement = "Z-FW-IND-S";
                    } else{
                        bauelement = "Z-FW-IND-H";
                    }
                    break;
                default:
                    // Energies with no known Gebäude element raise a StammdatenException instead
                    // of returning placeholder values.
                    throw new StammdatenException("getGebäudemaße: Energieträger >>" + energie.ToString() + "<< nicht bekannt");
            }

            double tL, hL, bL;

            // The table is always looked up at the total plant output, not per generator.
            Stammdaten.getInstance().holeGebäudemaße(bauelement, this.getGesamtanlagenleistung(), out tL, out hL, out bL);

            // The overrides for HEL, EG, KO and FW each replace only the dimensions that are set.
            // FW matches only when energie is exactly FW, not FWI or FWD.
            if (energie == Energie.HEL && !MPL) {
                if (!double.IsNaN(längeZuAb[energie]))
                    tL = längeZuAb[energie];
                if (!double.IsNaN(breiteZuAb[energie]))
                    hL = breiteZuAb[energie];
                if (!double.IsNaN(höheZuAb[energie]))
                    bL = höheZuAb[energie];
            }

            // For the HPe family the overrides come from valuepool, and each key is checked for
            // presence before it is read.
            if (energie == Energie.HPeHEL || energie == Energie.HPe || energie == Energie.HPeEG) {
                if (!MPL) {
                    if (valuepool.ContainsKey("LängeWEABU") && !double.IsNaN(valuepool["LängeWEABU"][energie]))
                        tL = valuepool["LängeWEABU"][energie];
                    if (valuepool.ContainsKey("BreiteWEABU") && !double.IsNaN(valuepool["BreiteWEABU"][energie]))
                        hL = valuepool["BreiteWEABU"][energie];
                    if (valuepool.ContainsKey("HöheWEABU") && !double.IsNaN(valuepool["HöheWEABU"][energie]))
                        bL = valuepool["HöheWEABU"][energie];
                }
            }

            if (energie == Energie.EG && !MPL) {
                if (!double.IsNaN(längeZuAb[energie]))
                    tL = längeZuAb[energie];
                if (!double.IsNaN(breiteZuAb[energie]))
                    hL = breiteZuAb[energie];
                if (!double.IsNaN(höheZuAb[energie]))
                    bL = höheZuAb[energie];
            }

            if (energie == Energie.KO && !MPL) {
                if (!double.IsNaN(längeZuAb[energie]))
                    tL = längeZuAb[energie];
                if (!double.IsNaN(breiteZuAb[energie]))
                    hL = breiteZuAb[energie];
                if (!double.IsNaN(höheZuAb[energie]))
                    bL = höheZuAb[energie];
            }

            if (energie == Energie.FW && !MPL) {
                if (!double.IsNaN(längeZuAb[energie]))
                    tL = längeZuAb[energie];
                if (!double.IsNaN(breiteZuAb[energie]))
                    hL = breiteZuAb[energie];
                if (!double.IsNaN(höheZuAb[energie]))
                    bL = höheZuAb[energie];
            }

            länge = tL;
            breite = hL;
            höhe = bL;
        }

        /// <summary>
        /// Only the HPe family uses its own lagerbauart. Other energies are measured as VWLager.
        /// With Wert.BUein the HPe family can take manual values from LagerLängeBU, LagerBreiteBU
        /// and LagerHöheBU.
        /// </summary>
        public void getLagermaße(Energie energie, out double länge, out double breite, out double höhe, Wert wert) {
            bool MPL = wert == Wert.MPL;
            Lager lb = Lager.VWLager;
            // Plain HPe asks for its total capacity (NONE). HPeHEL and HPeEG ask only for the HPe
            // share, and so does any other energie.
            Energie lt = Energie.HPe;
            if (energie == Energie.HPe)
                lt = Energie.NONE;

            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:
                    lb = this.lagerbauart[energie];
                    break;
            }

            double L, B, H;

            double lagerKapazität = getLagerkapazität(energie, MPL, lt);

            Stammdaten.getInstance().holeLagermaße(lb, lagerKapazität, out L, out B, out H);

            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG:

                    if (wert == Wert.BUein) {
                        double zr;

                        zr = this.get("LagerLängeBU", energie);
                        if (!double.IsNaN(zr))
                            L = zr;
                        zr = this.get("LagerBreiteBU", energie);
                        if (!double.IsNaN(zr))
                            B = zr;
                        zr = this.get("LagerHöheBU", energie);
                        if (!double.IsNaN(zr))
                            H = zr;

                    }
                    break;
            }

            länge = L;
            breite = B;
            höhe = H;
        }

        public double holeKostenBaukonstruktionLager(Energie energie, bool MPL) {
            return holeKostenBaukonstruktionLager(energie, MPL, bauunterlage, false);
        }

        public double holeKostenBaukonstruktionLager(Energie energie, bool MPL, bool forceMPLvalue) {
            return holeKostenBaukonstruktionLager(energie, MPL, bauunterlage, forceMPLvalue);
        }

        public double holeKostenBaukonstruktionLager(Energie energie, bool MPL, TextZahlContainer bu) {
            return holeKostenBaukonstruktionLager(energie, MPL, bu, false);
        }

        /// <summary>
        /// Only the HPe family has a storage enclosure cost, and other energies return NaN. The
        /// price is the enclosed volume times a per-volume rate from Einhausung, with MPL using
        /// table dimensions and BU using manual ones where set.
        /// </summary>
        public double holeKostenBaukonstruktionLager(Energie energie, bool MPL, TextZahlContainer bu, bool forceMPLvalue) {
            switch (energie) {
                case Energie.HPe:
                case Energie.HPeHEL:
                case Energie.HPeEG :
                    // Without a new HPe Gebäude there is no enclosure to pay for, so the result is
                    // 0.
                    if (!this.gebäudeHPeNeu)
                        return 0;

                    double v = 0;
                    double w = 0;
                    double h;
                    Energie lagerenergie = Energie.NONE;
                    if (energie == Energie.HPeHEL || energie == Energie.HPeEG)
                        lagerenergie = Energie.HPe;

                    // The capacity is always taken for the non-MPL case, and only the HPe share
                    // for HPeHEL and HPeEG.
                    double kapazitätLB = this.getLagerkapazität(energie, false, lagerenergie);
                    Lager lagerbauart = this.lagerbauart[energie];
                    if (energie == Energie.HPeHEL || energie == Energie.HPeEG) {
                        lagerbauart = this.lagerbauart[energie];
                    }


                    Stammdaten.getInstance().holeLagermaße(lagerbauart, kapazitätLB, out v, out w, out h);

                    // kapazitätLB is replaced by the volume of the table dimensions, so the
                    // Einhausung rate is read at the enclosed volume, not at the storage capacity.
                    // Example: 2 × 3 × 4 = 24, and a rate of 150 gives 3600.
                    kapazitätLB = v * w * h;

                    double v2 = kapazitätLB;

                    double bkp = Stammdaten.getStandardBaukonstruktion("Einhausung", kapazitätLB);

                    if (MPL) {
                        if (rounding)
                            return Stammdaten.Aufrunden(v2 * bkp, 100);
                        return v2 * bkp;
                    }

                    // BU dimensions come from getLagermaße with manual overrides. A NaN or 0
                    // dimension falls back to the table value, so the volume never collapses to 0
                    // or NaN through a blank entry.
                    double l, b, hh;
                    this.getLagermaße(energie, out l, out b, out hh, Wert.BUein);

                    if (double.IsNaN(l) || l == 0)
                        l = v;
                    if (double.IsNaN(b) || b == 0)
                        b = w;
                    if (double.IsNaN(hh) || hh == 0)
                        hh = h;

                    double kuv = l * b * hh;

                    double bk;

                    // A manual Lagerkonstruktion rate wins. Otherwise the standard rate is read at
                    // the BU volume kuv.
                    bk = this.get("Lagerkonstruktion", energie);
                    if (double.IsNaN(bk))
                        bk = Stammdaten.getStandardBaukonstruktion("Einhausung", kuv);
                    if (rounding)
                        return Stammdaten.Aufrunden(kuv * bk, 100);
                    return kuv * bk;

            }

            return double.NaN;
        }

        /// <summary>
        /// A false MPL maps to Wert.BUein in these overloads. The forceMPLvalue overload below maps
        /// it to Wert.BUber instead.
        /// </summary>
        public double holeKostenBaukonstruktion(Energie energie, bool MPL) {
            return holeKostenBaukonstruktion(energie, MPL ? Wert.MPL : Wert.BUein, bauunterlage, false);
        }

        public double holeKostenBaukonstruktion(Energie energie, Wert MPL) {
            return holeKostenBaukonstruktion(energie, MPL, bauunterlage, false);
        }

        public double holeKostenBaukonstruktion(Energie energie, bool MPL, bool forceMPLvalue) {
            return holeKostenBaukonstruktion(energie, MPL ? Wert.MPL : Wert.BUber, bauunterlage, forceMPLvalue);
        }

        public double holeKostenBaukonstruktion(Energie energie, bool MPL, TextZahlContainer bu) {
            return holeKostenBaukonstruktion(energie, MPL ? Wert.MPL : Wert.BUein, bu, false);
        }

        public double holeKostenBaukonstruktion(Energie energie, Wert MPL, TextZahlContainer bu) {
            return holeKostenBaukonstruktion(energie, MPL, bu, false);
        }
    }
}
