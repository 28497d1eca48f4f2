/*
 * Computes the building-automation data points of a project per energy carrier and turns them into
 * investment costs, annual capital costs and yearly fuel costs, plus demolition and
 * object-adaptation costs. holeDatenpunkteGA walks up to three heat generators and the shared
 * plant parts. For each part it takes a stored count unless that count is the sentinel
 * int.MinValue or the MPL flag is set; in those cases the getDpMPL* helpers compute a standard
 * count. holeKostenGA prices the count with getDpKosten unless the building document holds a cost
 * under key 481, and holeKostenGAPumpen prices the pump data points of the compact distributors
 * with getDpKosten. The Kapitaldienst methods multiply such costs by holeAnnuitätsfaktor for a
 * cost group, and the instance field rounding decides whether results pass through
 * Stammdaten.Aufrunden.
 */
using System;
using System.Xml.Serialization;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// Returns the summed data-point count for one energy carrier. seite chooses between the
        /// KONV tables with variant 0 and the BWT or special overrides with other variants for
        /// generators 1 and 2, depending on the carrier. MPL true ignores every stored count and
        /// uses only the computed standards.
        /// </summary>
        public int holeDatenpunkteGA(Energie energie, int seite, bool MPL)
        {
            // FWI and FWD are counted like FW, so the switch below needs only one district-heating
            // case.
            if (energie == Energie.FWI || energie == Energie.FWD)
                energie = Energie.FW;

            int datenpunkte = 0;
            // anzahlWEU limits which of the generator indexes 0 to 2 are counted; later checks use
            // > 1 and > 2, and the We count of index 0 is added without a check.
            int anzahlWEU = AnzahlWE;

            // For the pellet carriers only AnzahlWEReg generators are counted instead of AnzahlWE.
            if (energie == Energie.HPeHEL || energie == Energie.HPeEG || energie == Energie.HPe)
                anzahlWEU = AnzahlWEReg;

            // dp is reused for each part: reset to int.MinValue, filled from the stored table when
            // MPL is false, replaced by the computed standard while still int.MinValue, and added
            // only if it then differs from int.MinValue, so a helper returning the sentinel adds
            // nothing.
            int dp;

            switch (energie)
            {
                // Pellet with gas: generator 1, heat storage and its exhaust treatment, then
                // generators 2 and 3 with exhaust treatment only for pellet units, then storage,
                // central plant and the Fa parts of the non-pellet generators.
                case Energie.HPeEG:

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpWe1KONV[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLWe(0, 0, energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    // The heat-storage count comes from getDpWärmespeicher, which receives the MPL
                    // flag itself, and is added as returned without the sentinel check.
                    dp = getDpWärmespeicher(energie, MPL);
                    datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpAbgas1[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLAbgasbehandlung(energie, 0);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    // Generator 2 uses seite directly in this case: seite 1 reads DpWe2KONV, any
                    // other seite DpWe2BWT, and the standard is asked for variant seite, so seite
                    // 2 calls getDpMPLWe(1, 2, ...).
                    if (anzahlWEU > 1)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            if (seite == 1)
                                dp = DpWe2KONV[energie];
                            else
                                dp = DpWe2BWT[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(1, seite, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                        // Exhaust treatment of generator 2 is counted only when it is a pellet
                        // unit, whereas for generator 1 it is added without this check.
                        if (wärmeerzeuger[1].HPe)
                        {
                            dp = int.MinValue;
                            if (!MPL)
                                dp = DpAbgas2[energie];
                            if (dp == int.MinValue)
                                dp = getDpMPLAbgasbehandlung(energie, 1);
                            if (dp != int.MinValue)
                                datenpunkte += dp;
                        }
                    }

                    // Generator 3 uses the KONV table and variant 0 in every case of this method
                    // that counts it.
                    if (anzahlWEU > 2)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpWe3KONV[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(2, 0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                        if (wärmeerzeuger[2].HPe)
                        {
                            dp = int.MinValue;
                            if (!MPL)
                                dp = DpAbgas3[energie];
                            if (dp == int.MinValue)
                                dp = getDpMPLAbgasbehandlung(energie, 2);
                            if (dp != int.MinValue)
                                datenpunkte += dp;
                        }
                    }

                    // The storage standard comes from getStandardDpL, which also receives MPL.
                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpLager[energie];
                    if (dp == int.MinValue)
                        dp = getStandardDpL(energie, MPL);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    // The central plant in the pellet cases reads the per-carrier table
                    // DpZentraleAnlagen, whereas HEL, EG, KO and FW use scalar override fields.
                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpZentraleAnlagen[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLZA(energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    // Fa parts are counted only for generators that are not pellet units; for
                    // example, with two generators where generator 1 is pellet and generator 2 is
                    // not, only the Fa part of index 1 is added.
                    if (anzahlWEU > 0 && !wärmeerzeuger[0].HPe)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa1[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    if (anzahlWEU > 1 && !wärmeerzeuger[1].HPe)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa2[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(1, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    if (anzahlWEU > 2 && !wärmeerzeuger[2].HPe)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa3[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(2, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    break;

                // Pellet with oil follows the HPeEG sequence with three differences: generator 2
                // uses the KONV table and variant 0 whatever seite is, a tank count is added, and
                // the Fa part of generator 1 is counted even when it is a pellet unit.
                case Energie.HPeHEL:

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpWe1KONV[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLWe(0, 0, energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    dp = getDpWärmespeicher(energie, MPL);
                    datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpAbgas1[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLAbgasbehandlung(energie, 0);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    if (anzahlWEU > 1)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpWe2KONV[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(1, 0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                        if (wärmeerzeuger[1].HPe)
                        {
                            dp = int.MinValue;
                            if (!MPL)
                                dp = DpAbgas2[energie];
                            if (dp == int.MinValue)
                                dp = getDpMPLAbgasbehandlung(energie, 1);
                            if (dp != int.MinValue)
                                datenpunkte += dp;
                        }
                    }

                    if (anzahlWEU > 2)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpWe3KONV[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(2, 0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                        if (wärmeerzeuger[2].HPe)
                        {
                            dp = int.MinValue;
                            if (!MPL)
                                dp = DpAbgas3[energie];
                            if (dp == int.MinValue)
                                dp = getDpMPLAbgasbehandlung(energie, 2);
                            if (dp != int.MinValue)
                                datenpunkte += dp;
                        }
                    }

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpLager[energie];
                    if (dp == int.MinValue)
                        dp = getStandardDpL(energie, MPL);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpZentraleAnlagen[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLZA(energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpLagerbehälter[energie];
                    // The tank is looked up with the two-argument getLagerbehälter(energie,
                    // Energie.HEL), while the HEL and KO cases use the one-argument form.
                    if (dp == int.MinValue)
                        dp = getDpMPLLb(getLagerbehälter(energie, Energie.HEL), energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    if (anzahlWEU > 0)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa1[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    if (anzahlWEU > 1 && !wärmeerzeuger[1].HPe)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa2[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(1, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    if (anzahlWEU > 2 && !wärmeerzeuger[2].HPe)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpFa3[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLFa(2, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    break;

                // Pure pellet: exhaust treatment of generators 2 and 3 is counted without checking
                // HPe, and no Fa or tank parts are added.
                case Energie.HPe:

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpWe1KONV[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLWe(0, 0, energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    dp = getDpWärmespeicher(energie, MPL);
                    datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpAbgas1[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLAbgasbehandlung(energie, 0);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    if (anzahlWEU > 1)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpWe2KONV[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(1, 0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpAbgas2[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLAbgasbehandlung(energie, 1);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                    }

                    if (anzahlWEU > 2)
                    {
                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpWe3KONV[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLWe(2, 0, energie);
                        if (dp != int.MinValue)
                            datenpunkte += dp;

                        dp = int.MinValue;
                        if (!MPL)
                            dp = DpAbgas3[energie];
                        if (dp == int.MinValue)
                            dp = getDpMPLAbgasbehandlung(energie, 2);
                        if (dp != int.MinValue)
                            datenpunkte += dp;
                    }

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpLager[energie];
                    if (dp == int.MinValue)
                        dp = getStandardDpL(energie, MPL);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    dp = int.MinValue;
                    if (!MPL)
                        dp = DpZentraleAnlagen[energie];
                    if (dp == int.MinValue)
                        dp = getDpMPLZA(energie);
                    if (dp != int.MinValue)
                        datenpunkte += dp;

                    break;

                // Heating oil: in MPL mode every part comes from the getDpMPL* helpers and is
                // added without a sentinel check; otherwise each part takes its stored count
                // unless that equals int.MinValue.
                case Energie.HEL:

                    if (MPL)
                    {
                        // Generator 1 uses variant 0 on seite 1 and variant 1 on any other seite.
                        if (seite == 1)
                        {
                            datenpunkte += getDpMPLWe(0, 0, energie);
                        }
                        else
                        {
                            datenpunkte += getDpMPLWe(0, 1, energie);
                        }

                        if (anzahlWEU > 1)
                        {
                            // Generator 2 switches to variant 1 only for seite 3; seite 1 and 2
                            // keep variant 0.
                            if (seite == 3)
                            {
                                datenpunkte += getDpMPLWe(1, 1, energie);
                            }
                            else
                            {
                                datenpunkte += getDpMPLWe(1, 0, energie);
                            }
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLWe(2, 0, energie);
                        }

                        // Fa parts are counted for every present generator here, without a pellet
                        // check.
                        datenpunkte += getDpMPLFa(0, energie);
                        if (anzahlWEU > 1)
                        {
                            datenpunkte += getDpMPLFa(1, energie);
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLFa(2, energie);
                        }

                        // Tank and central plant close the sum; MPL mode adds them as returned.
                        datenpunkte += getDpMPLLb(getLagerbehälter(energie), energie);
                        datenpunkte += getDpMPLZA(energie);
                    }
                    else
                    {
                        // Non-MPL: generator 1 on seite 1 reads the per-carrier KONV table, on any
                        // other seite the scalar HELDpWe1BWT; both fall back to the same variant
                        // as the MPL branch.
                        if (seite == 1)
                        {
                            if (DpWe1KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(0, 0, energie);
                            else
                                datenpunkte += DpWe1KONV[energie];
                        }
                        else
                        {
                            if (HELDpWe1BWT == int.MinValue)
                                datenpunkte += getDpMPLWe(0, 1, Energie.HEL);
                            else
                                datenpunkte += HELDpWe1BWT;
                        }

                        // The seite 3 test mirrors the MPL branch, with HELDpWe2BWT as the stored
                        // count for variant 1.
                        if (anzahlWEU > 1)
                        {
                            if (seite == 3)
                            {
                                if (HELDpWe2BWT == int.MinValue)
                                    datenpunkte += getDpMPLWe(1, 1, Energie.HEL);
                                else
                                    datenpunkte += HELDpWe2BWT;
                            }
                            else
                            {
                                if (DpWe2KONV[energie] == int.MinValue)
                                    datenpunkte += getDpMPLWe(1, 0, energie);
                                else
                                    datenpunkte += DpWe2KONV[energie];
                            }
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpWe3KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(2, 0, energie);
                            else
                                datenpunkte += DpWe3KONV[energie];
                        }

                        if (DpFa1[energie] == int.MinValue)
                            datenpunkte += getDpMPLFa(0, energie);
                        else
                            datenpunkte += DpFa1[energie];
                        if (anzahlWEU > 1)
                        {
                            if (DpFa2[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(1, energie);
                            else
                                datenpunkte += DpFa2[energie];
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpFa3[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(2, energie);
                            else
                                datenpunkte += DpFa3[energie];
                        }

                        // Tank and central-plant overrides are scalar fields for HEL, not
                        // per-carrier tables.
                        if (HELDpLagerbehälter == int.MinValue)
                            datenpunkte += getDpMPLLb(getLagerbehälter(energie), energie);
                        else
                            datenpunkte += HELDpLagerbehälter;

                        if (HELDpZentraleAnlagen == int.MinValue)
                            datenpunkte += getDpMPLZA(energie);
                        else
                            datenpunkte += HELDpZentraleAnlagen;
                    }
                    break;

                // Natural gas mirrors the HEL case generator by generator but has no tank part.
                case Energie.EG:
                    if (MPL)
                    {
                        if (seite == 1)
                        {
                            datenpunkte += getDpMPLWe(0, 0, energie);
                        }
                        else
                        {
                            datenpunkte += getDpMPLWe(0, 1, energie);
                        }

                        if (anzahlWEU > 1)
                        {
                            if (seite == 3)
                            {
                                // seite 3 uses the heat-exchanger variant 1, any other seite the
                                // conventional variant 0, as for HEL.
                                datenpunkte += getDpMPLWe(1, 1, energie);
                            }
                            else
                            {
                                datenpunkte += getDpMPLWe(1, 0, energie);
                            }
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLWe(2, 0, energie);
                        }

                        datenpunkte += getDpMPLFa(0, energie);
                        if (anzahlWEU > 1)
                        {
                            datenpunkte += getDpMPLFa(1, energie);
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLFa(2, energie);
                        }
                        datenpunkte += getDpMPLZA(energie);
                    }
                    else
                    {
                        // Non-MPL gas reads EGDpWe1BWT and EGDpWe2BWT for variant 1 and
                        // EGDpZentraleAnlagen for the central plant; the generator-2 KONV lookup
                        // is written with Energie.EG, which equals energie in this case.
                        if (seite == 1)
                        {
                            if (DpWe1KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(0, 0, energie);
                            else
                                datenpunkte += DpWe1KONV[energie];
                        }
                        else
                        {
                            if (EGDpWe1BWT == int.MinValue)
                                datenpunkte += getDpMPLWe(0, 1, Energie.EG);
                            else
                                datenpunkte += EGDpWe1BWT;
                        }

                        if (anzahlWEU > 1)
                        {
                            if (seite == 3)
                            {
                                if (EGDpWe2BWT == int.MinValue)
                                    datenpunkte += getDpMPLWe(1, 1, Energie.EG);
                                else
                                    datenpunkte += EGDpWe2BWT;
                            }
                            else
                            {
                                if (DpWe2KONV[Energie.EG] == int.MinValue)
                                    datenpunkte += getDpMPLWe(1, 0, Energie.EG);
                                else
                                    datenpunkte += DpWe2KONV[Energie.EG];
                            }
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpWe3KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(2, 0, energie);
                            else
                                datenpunkte += DpWe3KONV[energie];
                        }

                        if (DpFa1[energie] == int.MinValue)
                            datenpunkte += getDpMPLFa(0, energie);
                        else
                            datenpunkte += DpFa1[energie];
                        if (anzahlWEU > 1)
                        {
                            if (DpFa2[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(1, energie);
                            else
                                datenpunkte += DpFa2[energie];
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpFa3[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(2, energie);
                            else
                                datenpunkte += DpFa3[energie];
                        }

                        if (EGDpZentraleAnlagen == int.MinValue)
                            datenpunkte += getDpMPLZA(energie);
                        else
                            datenpunkte += EGDpZentraleAnlagen;
                    }
                    break;

                // In MPL mode generator 2 uses variant seite - 1, so seite 1 gives 0, seite 2
                // gives 1 and seite 3 gives 2.
                case Energie.KO:
                    if (MPL)
                    {
                        if (seite == 1)
                        {
                            datenpunkte += getDpMPLWe(0, 0, energie);
                        }
                        else
                        {
                            datenpunkte += getDpMPLWe(0, 1, energie);
                        }

                        if (anzahlWEU > 1)
                        {
                            datenpunkte += getDpMPLWe(1, seite - 1, energie);
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLWe(2, 0, energie);
                        }

                        datenpunkte += getDpMPLFa(0, energie);
                        if (anzahlWEU > 1)
                        {
                            datenpunkte += getDpMPLFa(1, energie);
                        }
                        if (anzahlWEU > 2)
                        {
                            datenpunkte += getDpMPLFa(2, energie);
                        }

                        datenpunkte += getDpMPLLb(getLagerbehälter(energie), energie);
                        datenpunkte += getDpMPLZA(energie);
                    }
                    else
                    {
                        if (seite == 1)
                        {
                            if (DpWe1KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(0, 0, energie);
                            else
                                datenpunkte += DpWe1KONV[energie];
                        }
                        else
                        {
                            // For seite other than 1 the fallback for generator 1 is variant seite
                            // - 1, so seite 3 calls getDpMPLWe(0, 2, ...), unlike the fixed
                            // variant 1 of HEL and EG.
                            if (KODpWe1BWT == int.MinValue)
                                datenpunkte += getDpMPLWe(0, seite - 1, energie);
                            else
                                datenpunkte += KODpWe1BWT;
                        }

                        // Generator 2 in non-MPL mode has three paths: seite 3 uses KODpWe2BWT,
                        // seite 2 with getGesamtanlagenleistung() below 2 uses KODpWe2SPEZIAL, and
                        // every other combination the KONV table with variant 0.
                        if (anzahlWEU > 1)
                        {
                            if (seite == 3)
                            {
                                if (KODpWe2BWT == int.MinValue)
                                    datenpunkte += getDpMPLWe(1, seite - 1, energie);
                                else
                                    datenpunkte += KODpWe2BWT;
                            }
                            else
                            {
                                // Example: seite 2 with a total output of 1.5 selects
                                // KODpWe2SPEZIAL with fallback variant 1; seite 2 with an output
                                // of 2 or more falls through to the KONV table and variant 0.
                                if (getGesamtanlagenleistung() < 2 && seite == 2)
                                {
                                    if (KODpWe2SPEZIAL == int.MinValue)
                                        datenpunkte += getDpMPLWe(1, seite - 1, energie);
                                    else
                                        datenpunkte += KODpWe2SPEZIAL;
                                }
                                else
                                {
                                    if (DpWe2KONV[energie] == int.MinValue)
                                        datenpunkte += getDpMPLWe(1, 0, energie);
                                    else
                                        datenpunkte += DpWe2KONV[energie];
                                }
                            }
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpWe3KONV[energie] == int.MinValue)
                                datenpunkte += getDpMPLWe(2, 0, energie);
                            else
                                datenpunkte += DpWe3KONV[energie];
                        }

                        if (DpFa1[energie] == int.MinValue)
                            datenpunkte += getDpMPLFa(0, energie);
                        else
                            datenpunkte += DpFa1[energie];
                        if (anzahlWEU > 1)
                        {
                            if (DpFa2[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(1, energie);
                            else
                                datenpunkte += DpFa2[energie];
                        }
                        if (anzahlWEU > 2)
                        {
                            if (DpFa3[energie] == int.MinValue)
                                datenpunkte += getDpMPLFa(2, energie);
                            else
                                datenpunkte += DpFa3[energie];
                        }

                        // Tank and central plant use the scalar KO overrides.
                        if (KODpLagerbehälter == int.MinValue)
                            datenpunkte += getDpMPLLb(getLagerbehälter(energie), energie);
                        else
                            datenpunkte += KODpLagerbehälter;

                        if (KODpZentraleAnlagen == int.MinValue)
                            datenpunkte += getDpMPLZA(energie);
                        else
                            datenpunkte += KODpZentraleAnlagen;
                    }
                    break;
                // District heating counts only the heating-circuit part and, unless the connection
                // is direct, a central-plant part; both branches assign datenpunkte instead of
                // adding to it.
                case Energie.FW:
                    if (MPL)
                    {
                        // The heating-circuit standard getDpMPLHZ takes no carrier argument.
                        datenpunkte = getDpMPLHZ();
                        if (!FWanschlussartDirekt) {
                            datenpunkte += getDpMPLZA(energie);
                        }
                    }
                    else
                    {
                        datenpunkte = 0;
                        if (FWdatenpunkteHZ == int.MinValue)
                            datenpunkte += getDpMPLHZ();
                        else
                            datenpunkte += FWdatenpunkteHZ;
                        
                        if (!FWanschlussartDirekt)
                        {
                            if (FWdatenpunkteZA == int.MinValue)
                                datenpunkte += getDpMPLZA(energie);
                            else
                                datenpunkte += FWdatenpunkteZA;
                        }
                    }
                    break;

                // Any other carrier, rBHKW and NONE included, throws; holeKostenGA handles rBHKW
                // itself and never calls this method for it.
                default:
                    {
                        throw new StammdatenException("holeKostenGA: Energieträger >>" + energie.ToString() + "<< nicht bekannt");
                    }
            }
            return datenpunkte;
        }

        /// <summary>
        /// Sums pump data points over the first three compact distributors, skipping inactive ones;
        /// each distributor computes its own count from MPL and this project.
        /// </summary>
        public double getDatenpunkteGAPumpen(bool MPL)
        {
            double datenpunkte = 0.0;

            for (int i = 0; i < 3; i++)
            {
                if (!kompaktverteiler[i].inaktiv)
                {
                    datenpunkte += kompaktverteiler[i].getDp(MPL, this);
                }
            }

            return datenpunkte;
        }

        /// <summary>
        /// Capital cost of the pumps: the non-MPL cost, treated as 0 when NaN, times the annuity
        /// factor of group 480, the same group as holeKapitaldienstGA.
        /// </summary>
        public double holeKapitaldienstGAPumpen(Energie energie)
        {
            double kapitaldienst = holeKostenGAPumpen(false, energie);
            if (Double.IsNaN(kapitaldienst))
                return 0.0;
            kapitaldienst *= holeAnnuitätsfaktor("480");

            if (rounding)
                return Stammdaten.Aufrunden(kapitaldienst, 10);
            else
                return kapitaldienst;
        }

        /// <summary>
        /// Uses the project's own building document.
        /// </summary>
        public double holeKostenGAPumpen(bool MPL, Energie energie)
        {
            return holeKostenGAPumpen(MPL, this.bauunterlage, energie);
        }

        public double holeKostenGAPumpen(bool MPL, TextZahlContainer bu, Energie energie)
        {
            double kosten = 0.0;
                if (!MPL)
                {
                    kosten = bu.holeKostenWEA("481", energie, this);
                    if (!Double.IsNaN(kosten))
                        return 0.0;
                }
                // Pump cost is the pump data-point count times getDpKosten for the same MPL flag;
                // for example, 12 points at 300 give 3600 before rounding.
                kosten = getDatenpunkteGAPumpen(MPL);
                kosten *= getDpKosten(MPL);
            
            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);
            return kosten;
        }

        /// <summary>
        /// Uses the project's own building document.
        /// </summary>
        public double holeKostenGA(Energie energie, int seite, bool MPL)
        {
            return holeKostenGA(energie, seite, MPL, this.bauunterlage);
        }

        /// <summary>
        /// Investment cost of building automation: in non-MPL mode a cost entered under key 481 in
        /// the building document is returned as it is, without rounding; otherwise the data-point
        /// count is priced with getDpKosten(MPL).
        /// </summary>
        public double holeKostenGA(Energie energie, int seite, bool MPL, TextZahlContainer bu)
        {
            // Only FWD is mapped to FW here; FWI reaches its own case label, and holeDatenpunkteGA
            // maps it itself.
            if (energie == Energie.FWD)
                energie = Energie.FW;
            double kosten = 0.0;
            if (!MPL)
            {
                kosten = bu.holeKostenWEA("481", energie, this);
                if (!Double.IsNaN(kosten))
                    return kosten;
                // NaN means no entered cost, so kosten is reset before the data-point path.
                kosten = 0.0;
            }

            // All carriers except rBHKW go through holeDatenpunkteGA, and the grouping into cases
            // does not change the computation; for example, 40 data points at a point cost of 250
            // give 10000.
            switch (energie)
            {
                case Energie.HEL:
                    {
                        kosten = holeDatenpunkteGA(energie, seite, MPL);
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                case Energie.HPeHEL:
                case Energie.HPe:
                    {
                        kosten = holeDatenpunkteGA(energie, seite, MPL);
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                case Energie.EG:
                case Energie.HPeEG:
                    {
                        kosten = holeDatenpunkteGA(energie, seite, MPL);
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                case Energie.KO:
                    {
                        kosten = holeDatenpunkteGA(energie, seite, MPL);
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                case Energie.FW:
                case Energie.FWI:
                case Energie.FWD:
                    {
                
                        kosten = holeDatenpunkteGA(energie, seite, MPL);
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                // The combined heat and power unit gets its count from holeDatenpunkteBHKW,
                // independent of seite.
                case Energie.rBHKW:
                    {
                        kosten = holeDatenpunkteBHKW();
                        kosten *= getDpKosten(MPL);
                        break;
                    }

                default:
                    {
                        throw new StammdatenException("holeKostenGA: Energieträger >>" + energie.ToString() + "<< nicht bekannt");
                    }
            }

            // Rounding applies only to the data-point path, because the early return above skips
            // it.
            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 10);
            return kosten;
        }

       /// <summary>
       /// Annual capital cost: holeKostenGA times the group 480 annuity factor; when rounding is
       /// set, the cost is rounded inside holeKostenGA and the product is rounded again here.
       /// </summary>
       public double holeKapitaldienstGA(Energie energie, int seite, bool MPL)
        {
            if (rounding)
                return Stammdaten.Aufrunden(holeKostenGA(energie, seite, MPL) * holeAnnuitätsfaktor("480"), 10);
            else
                return holeKostenGA(energie, seite, MPL) * holeAnnuitätsfaktor("480");
        }

        /// <summary>
        /// Annuity factor for a cost group: the interest rate comes from the nutzungsdauern entry
        /// zinssatz, else the default standardZinssatz; the service life comes from the entry named
        /// by the group, else a per-group default.
        /// </summary>
        public double holeAnnuitätsfaktor(string gruppe)
        {
            double zinssatz = nutzungsdauern.holeFaktor("zinssatz");
            if (Double.IsNaN(zinssatz))
                zinssatz = Stammdaten.getVorschlagswert("standardZinssatz");

            double nutzungsdauer = nutzungsdauern.holeFaktor(gruppe);
            if (Double.IsNaN(nutzungsdauer))
            {
                // Each line tests the group on its own; B94 and B99 share the 399499 default and
                // their WVN forms the 399499WVN default, while a group outside this list leaves
                // the life NaN when it is passed to Annuität.
                if (gruppe == "220") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer220");
                if (gruppe == "300") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer300");
                if (gruppe == "339") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer339");
                if (gruppe == "410") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer410");
                if (gruppe == "421M") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer421M");
                if (gruppe == "421P") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer421P");
                if (gruppe == "440") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer440");
                if (gruppe == "480") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer480");
                if (gruppe == "480WVN") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer480WVN");
                if (gruppe == "544") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer544");
                if (gruppe == "548") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer548");
                if (gruppe == "548HPe") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer548HPe");
                if (gruppe == "770") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer770");
                if (gruppe == "B94") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer399499");
                if (gruppe == "B99") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer399499");
                if (gruppe == "B94WVN") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer399499WVN");
                if (gruppe == "B99WVN") nutzungsdauer = Stammdaten.getVorschlagswert("nutzungsdauer399499WVN");
            }

            double annuität = Annuität(zinssatz, nutzungsdauer);
            return annuität;
        }

        /// <summary>
        /// Fuel cost without restricting a combined carrier to one of its parts (Energie.NONE).
        /// </summary>
        public double holeKostenBrennstoff(Energie energie, int seite)
        {
            return holeKostenBrennstoff(energie, seite, Energie.NONE);
        }

        /// <summary>
        /// Yearly fuel or energy cost for one carrier. For HPeHEL and HPeEG, energieTeil limits the
        /// sum to the pellet part (HPe), the oil part (HEL) or the gas part (EG), and NONE sums
        /// both parts. A carrier without a block below yields 0.
        /// </summary>
        public double holeKostenBrennstoff(Energie energie, int seite, Energie energieTeil)
        {
            double kosten = 0.0;
            // rounding is captured here and written back before the final rounding, so any change
            // the helper calls make to it during this method is undone.
            bool roundingD = rounding;
            // This first price is replaced in every block that uses a price.
            double preis = get("BrennstoffpreisPellets", energie);

            if (energie == Energie.HPeHEL)
            {
                if (energieTeil.Equals(Energie.NONE) || energieTeil.Equals(Energie.HPe))
                {
                    // The pellet price is divided by 1000 before use; a NaN price stays NaN after
                    // the division, so the check below still takes entry [1] of the value range.
                    preis = get("BrennstoffpreisPellets", energie) / 1000.0;
                    double nutzungsgradPellets = get("JahresnutzungsgradOhnePellets", energie);
                    if (Double.IsNaN(preis))
                        preis = getWertebereich("BrennstoffpreisPelletsHPeHEL")[1];

                    double heizwertPellets = get("HeizwertPellets", Energie.HPeHEL);
                    // Pellet amount is yearly heat demand over (efficiency × calorific value) × 10
                    // × total pellet share; for example, 100000 / (80 × 5) × 10 × 0.6 = 1500,
                    // which is then multiplied by the price.
                    double anteilPelletsKW = getJahreswärmebedarf(false) / (nutzungsgradPellets * heizwertPellets) * 10.0 * getGesamtanteilHPe();
                    kosten += anteilPelletsKW * preis;
                }

                if (energieTeil.Equals(Energie.NONE) || energieTeil.Equals(Energie.HEL))
                {

                    // The oil price is not divided first; the division by 1000 is applied to the
                    // product at the end.
                    preis = get("BrennstoffpreisHeizöl", energie);
                    if (Double.IsNaN(preis))
                        preis = getWertebereich("BrennstoffpreisHeizölHPeHEL")[1];
                    double nutzungsgradHeizöl = get("JahresnutzungsgradOhneHeizöl", energie);
                    double heizwertHeizöl = get("HeizwertHeizöl", Energie.HPeHEL);
                    double anteilHlKW;

                    // The oil share sums anteilReg over present non-pellet generators, counting
                    // anzahlWE generators for a fossil carrier and anzahlWEReg otherwise; null
                    // slots are skipped.
                    double anteilReg = 0.0;
                    int anzahlWEU = anzahlWE;
                    if (!IsEnergieFossil(energie))
                        anzahlWEU = anzahlWEReg;
                    for (int i = 0; i < anzahlWEU; i++)
                    {
                        if (wärmeerzeuger[i] != null && !wärmeerzeuger[i].HPe)
                            anteilReg += wärmeerzeuger[i].anteilReg;
                    }

                    // Example: demand 100000, efficiency 90, calorific value 10 and share 0.4 give
                    // 100000 / 900 × 10 × 0.4 ≈ 444.4, which is then multiplied by price / 1000.
                    anteilHlKW = getJahreswärmebedarf(false) / (nutzungsgradHeizöl * heizwertHeizöl) * 10.0 * anteilReg;
                    kosten += anteilHlKW * preis / 1000.0;
                }
            }

            // Pellet with gas: the pellet part is computed as for HPeHEL; the gas part sums work,
            // capacity, base and metering costs, and only the work cost receives seite.
            if (energie == Energie.HPeEG)
            {
                if (energieTeil.Equals(Energie.NONE) || energieTeil.Equals(Energie.HPe))
                {
                    preis = get("BrennstoffpreisPellets", energie) / 1000.0;
                    double nutzungsgradPellets = get("JahresnutzungsgradOhnePellets", energie);
                    if (Double.IsNaN(preis))
                        preis = getWertebereich("BrennstoffpreisPelletsHPeEG")[1];

                    double heizwertPellets = get("HeizwertPellets", energie);
                    double anteilPelletsKW = getJahreswärmebedarf(false) / (nutzungsgradPellets * heizwertPellets) * 10.0 * getGesamtanteilHPe();
                    kosten += anteilPelletsKW * preis;
                }

                if (energieTeil.Equals(Energie.NONE) || energieTeil.Equals(Energie.EG))
                {
                    kosten += holeArbeitskosten(energie, seite);
                    kosten += holeLeistungskosten(energie);
                    kosten += holeGrundkosten(energie);
                    kosten += holeMesskosten(energie);
                }
            }

            // Heating oil: the heat demand minus the CHP unit's yearly heat, divided by
            // heizwert[HEL] × HELnutzungsgrad and priced per unit; for example, (50000 − 10000) /
            // (10 × 0.9) ≈ 4444.4 units. This assigns kosten instead of adding to it.
            if (energie.Equals(Energie.HEL))
            {
                preis = get("BrennstoffpreisHeizöl", energie);
                double heizwert = this.heizwert[Energie.HEL] * this.HELnutzungsgrad;

                kosten = (getJahreswärmebedarf() - getBHKWJahreswärmemenge()) / heizwert;
                kosten *= preis;
            }

            // Pure pellets: the quantity is summed over AnzahlWEReg generators weighted by their
            // anteilReg and priced once at the end; the price fallback here takes entry [0] of its
            // range, not [1].
            if (energie == Energie.HPe)
            {
                preis = get("BrennstoffpreisPellets", energie) / 1000.0;
                if (Double.IsNaN(preis))
                    preis = getWertebereich("BrennstoffpreisPelelts")[0];
                double nutzungsgradPellets = get("JahresnutzungsgradOhne", energie, "JahresnutzungsgradOhnePellets");
                double heizwertPellets = get("HeizwertPellets", energie);
                kosten = 0.0;
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    kosten += getJahreswärmebedarf(false) / (nutzungsgradPellets * heizwertPellets) * 10.0 * wärmeerzeuger[i].anteilReg;
                }
                kosten *= preis;
            }

            if (energie == Energie.EG)
            {
                kosten += holeArbeitskosten(energie, seite);
                kosten += holeLeistungskosten(energie);
                kosten += holeGrundkosten(energie);
                kosten += holeMesskosten(energie);
            }

            // KO sums the same four tariff parts as EG and FW plus holeHeizölkosten.
            if (energie.Equals(Energie.KO))
            {
                kosten += holeArbeitskosten(energie, seite);
                kosten += holeLeistungskosten(energie);
                kosten += holeGrundkosten(energie);
                kosten += holeMesskosten(energie);
                kosten += holeHeizölkosten(energie);
            }

            if (energie.Equals(Energie.FW))
            {
                kosten += holeArbeitskosten(energie, seite);
                kosten += holeLeistungskosten(energie);
                kosten += holeGrundkosten(energie);
                kosten += holeMesskosten(energie);
            }

            rounding = roundingD;
            // Fuel cost is rounded with 1, not with 10 as the investment and capital costs are.
            if (rounding)
                kosten = Stammdaten.Aufrunden(kosten, 1);
            return kosten;
        }

        /// <summary>
        /// Capital cost of demolition: its cost times the group B94 annuity factor;
        /// holeKostenDemontage skips NaN entries and returns 0.0 when none are found.
        /// </summary>
        public double holeKapitaldienstDemontage(Energie energie)
        {
            double kapitaldienst = 0.0;

            kapitaldienst = holeKostenDemontage(energie);
            kapitaldienst *= holeAnnuitätsfaktor("B94");

            if (rounding)
                return Stammdaten.Aufrunden(kapitaldienst, 10);
            else
                return kapitaldienst;
        }

        /// <summary>
        /// Uses the project's own building document.
        /// </summary>
        public double holeKostenDemontage(Energie energie)
        {
            return holeKostenDemontage(energie, this.bauunterlage);
        }

        /// <summary>
        /// Demolition cost sums the building-document entries 394_, 494_ and 594_ for the carrier,
        /// and each NaN entry adds nothing.
        /// </summary>
        public double holeKostenDemontage(Energie energie, TextZahlContainer bu)
        {
            double kosten = 0.0;

            double rückb = bu.loadWEA("394_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;
            rückb = bu.loadWEA("494_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;
            rückb = bu.loadWEA("594_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;

            return kosten;
        }

        /// <summary>
        /// Like the demolition capital cost, but with object-adaptation costs and annuity group
        /// B99, which shares its default service life with B94.
        /// </summary>
        public double holeKapitaldienstObjAnpassung(Energie energie)
        {
            double kapitaldienst = 0.0;

            kapitaldienst = holeKostenObjAnpassung(energie);
            kapitaldienst *= holeAnnuitätsfaktor("B99");

            if (rounding)
                return Stammdaten.Aufrunden(kapitaldienst, 10);
            else
                return kapitaldienst;
        }

        /// <summary>
        /// Uses the project's own building document.
        /// </summary>
        public double holeKostenObjAnpassung(Energie energie)
        {
            return holeKostenObjAnpassung(energie, this.bauunterlage);
        }

        /// <summary>
        /// Object-adaptation cost sums the entries 399_, 499_ and 599_ and skips NaN ones, so with
        /// none entered the result is 0.0.
        /// </summary>
        public double holeKostenObjAnpassung(Energie energie, TextZahlContainer bu)
        {
            double kosten = 0.0;

            double rückb = bu.loadWEA("399_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;
            rückb = bu.loadWEA("499_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;
            rückb = bu.loadWEA("599_", energie);
            if (!Double.IsNaN(rückb))
                kosten += rückb;

            return kosten;
        }
    }
}
