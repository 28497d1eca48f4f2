/*
 * Computes investment costs and yearly capital service for the building, electrical, water and
 * machine parts of a heat plant project, per energy type. When MPL is not requested, most cost
 * methods first take a figure that bu returns from holeKostenWEA. Otherwise they estimate from
 * getGebäudemaße2011 dimensions times a unit rate, which is a Stammdaten or value-range default,
 * or a project value for non-MPL calls. forceMPLvalue survives only for MPL calls above
 * maxGesamtanlagenleistung, and then lets a failed result retry with MPL false. Kapitaldienst
 * methods multiply a cost by an annuity factor for a key.
 */
using System;
using System.Resources;
using System.Windows;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml.Serialization.Advanced;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// Returns the building-structure cost for energie, or 0 when no new building is planned.
        /// For any Wert other than Wert.MPL it first asks bu for key 310W, then 310, and returns
        /// the first result that is not NaN; otherwise it prices the building volume per cubic
        /// metre.
        /// </summary>
        public double holeKostenBaukonstruktion(Energie energie, Wert MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            double wert = 0;
            // The forced fallback is only meaningful for an MPL calculation.
            if (MPL != Wert.MPL)
                forceMPLvalue = false;
            // At or below the configured maximum total plant output the fallback is also switched
            // off, whatever the caller passed.
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            // Checked after the flag handling but before any lookup, so no bu or Stammdaten access
            // happens for projects without a new building.
            if (!gebäudeWEAneu)
                return 0;

            if (MPL != Wert.MPL)
            {
                wert = bu.holeKostenWEA("310W", energie, this);
                if (Double.IsNaN(wert))
                    wert = bu.holeKostenWEA("310", energie, this);
                if (!Double.IsNaN(wert))
                    return wert;
                // A NaN from both keys is reset to 0 before the estimate below.
                wert = 0;
            }
            double breite = 0, laenge = 0, hoehe = 0;
            // Wert.MPL keeps MPL dimensions; every other Wert maps to Wert.BUber. These dimensions
            // are multiplied into the cost.
            getGebäudemaße2011(energie, out breite, out laenge, out hoehe, (MPL == Wert.MPL) ? Wert.MPL : Wert.BUber);

            double volumen = 0;
            double kubikmeterpreis;
            double breit = 0, lang = 0, hoch = 0;
            // The second call adds a true flag; its volume only selects the bracket in the
            // Stammdaten price table, while the cost below uses the first set of dimensions.
            getGebäudemaße2011(energie, out breit, out lang, out hoch, (MPL == Wert.MPL) ? Wert.MPL : Wert.BUber, true);
            volumen = breit * lang * hoch;
            kubikmeterpreis = 0;
            // Each HPe variant has its own table key; every other energy type uses the DUMMY key.
            switch (energie)
            {
                case Energie.HPe: kubikmeterpreis = Stammdaten.getStandardBaukonstruktion("HPe", volumen); break;
                case Energie.HPeHEL: kubikmeterpreis = Stammdaten.getStandardBaukonstruktion("HPeHEL", volumen); break;
                case Energie.HPeEG: kubikmeterpreis = Stammdaten.getStandardBaukonstruktion("HPeEG", volumen); break;
                default: kubikmeterpreis = Stammdaten.getStandardBaukonstruktion("DUMMY", volumen); break;
            }
            // A project-level Baukonstruktion price replaces the table price only for non-MPL
            // calls.
            if (MPL != Wert.MPL && !Double.IsNaN(get("Baukonstruktion", energie)))
            {
                kubikmeterpreis = get("Baukonstruktion", energie);
            }
            // Example: 10 × 8 × 5 m at 300 per cubic metre gives 120000.
            wert = breite * laenge * hoehe * kubikmeterpreis;
            if (Double.IsNaN(wert))
                wert = 0;
            // A zero result under force is recomputed through the overload that takes MPL as
            // false.
            if (wert == 0 && forceMPLvalue)
                return holeKostenBaukonstruktion(energie, false, bu);
            // Rounds up with a step of 100 when the project has rounding switched on.
            if (rounding)
                wert = Stammdaten.Aufrunden(wert, 100);
            return wert;
        }

        /// <summary>
        /// Yearly capital service of the building. The storage building cost is added only for HPe,
        /// HPeHEL or HPeEG whose lagerbauart is VWLager or Gewebetank. The sum is multiplied by the
        /// annuity factor for key 300.
        /// </summary>
        public double holeKapitaldienstBaukonstruktion(Energie energie, bool MPL)
        {
            // Jahreskapitaldienst berechnen
            double wert = holeKostenBaukonstruktion(energie, MPL) +
              ((energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG) && (
              (energie == Energie.HPe && lagerbauart[energie] == Lager.VWLager)
              || (energie == Energie.HPe && lagerbauart[energie] == Lager.Gewebetank)
              || (energie == Energie.HPeHEL && lagerbauart[energie] == Lager.VWLager)
              || (energie == Energie.HPeHEL && lagerbauart[energie] == Lager.Gewebetank)
              || (energie == Energie.HPeEG && lagerbauart[energie] == Lager.VWLager)
              || (energie == Energie.HPeEG && lagerbauart[energie] == Lager.Gewebetank)
              )
              ? holeKostenBaukonstruktionLager(energie, MPL) : 0);
            // Capital service rounds up with a step of 10, unlike the 100 step used for costs.
            if (rounding)
                return Stammdaten.Aufrunden(wert * holeAnnuitätsfaktor("300"), 10);
            else
                return wert * holeAnnuitätsfaktor("300");
        }

        /// <summary>
        /// These overloads default bu to bauunterlage and forceMPLvalue to false where not given.
        /// </summary>
        public double holeKostenElektrotechnik(Energie energie, bool MPL, bool forceMPLvalue)
        {
            return holeKostenElektrotechnik(energie, MPL, bauunterlage, forceMPLvalue);
        }

        public double holeKostenElektrotechnik(Energie energie, bool MPL)
        {
            return holeKostenElektrotechnik(energie, MPL, bauunterlage, false);
        }

        public double holeKostenElektrotechnikInklBHKW(Energie energie, bool MPL)
        {
            return holeKostenElektrotechnikInklBHKW(energie, MPL, bauunterlage, false);
        }

        public double holeKostenElektrotechnik(Energie energie, bool MPL, TextZahlContainer bu)
        {
            return holeKostenElektrotechnik(energie, MPL, bu, false);
        }

        /// <summary>
        /// Returns the electrical installation cost, or 0 without a new building. Non-MPL calls
        /// first use bu key 444. The estimate is floor area breite × laenge times a rate, with no
        /// height; e.g. 12 × 10 m at 40 gives 4800.
        /// </summary>
        public double holeKostenElektrotechnik(Energie energie, bool MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            double wert = 0;
            if (!MPL)
                forceMPLvalue = false;
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            if (!gebäudeWEAneu)
                return 0;

            if (!MPL)
            {
                wert = bu.holeKostenWEA("444", energie, this);
                if (!Double.IsNaN(wert))
                    return wert;
                wert = 0;
            }
            double breite, laenge, hoehe;
            getGebäudemaße2011(energie, out breite, out laenge, out hoehe, (MPL == true) ? Wert.MPL : Wert.BUber);
            double a;
            // The default rate is element [1] of the Elektroinstallation value range.
            a = getWertebereich("Elektroinstallation")[1];
            // For non-MPL calls a project value that is not NaN overrides that default.
            if (!MPL && !Double.IsNaN(get("Elektroinstallation", energie)))
            {
                a = get("Elektroinstallation", energie);
            }
            wert = breite * laenge * a;
            // Any product that is not NaN returns at once, rounded if enabled. Only a NaN product
            // becomes 0 and reaches the forced retry below.
            if (Double.IsNaN(wert))
                wert = 0;
            else
                return (rounding) ? Stammdaten.Aufrunden(wert, 100) : wert;
            if (wert == 0 && forceMPLvalue)
                return holeKostenElektrotechnik(energie, false, bu);
            return wert;
        }

        /// <summary>
        /// Same flow as holeKostenElektrotechnik, but a null bu falls back to bauunterlage, and
        /// dimensions come from the variant with the extra true flag. The forced retry goes to
        /// holeKostenElektrotechnik.
        /// </summary>
        public double holeKostenElektrotechnikInklBHKW(Energie energie, bool MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            double wert = 0;
            if (bu == null)
                bu = bauunterlage;
            if (!MPL)
                forceMPLvalue = false;
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            if (!gebäudeWEAneu)
                return 0;

            if (!MPL)
            {
                wert = bu.holeKostenWEA("444", energie, this);
                if (!Double.IsNaN(wert))
                    return wert;
                wert = 0;
            }
            double breite, laenge, hoehe;
            getGebäudemaße2011(energie, out breite, out laenge, out hoehe, (MPL == true) ? Wert.MPL : Wert.BUber, true);
            double a;
            a = getWertebereich("Elektroinstallation")[1];
            if (!MPL && !Double.IsNaN(get("Elektroinstallation", energie)))
            {
                a = get("Elektroinstallation", energie);
            }
            wert = breite * laenge * a;
            if (Double.IsNaN(wert))
                wert = 0;
            else
                return (rounding) ? Stammdaten.Aufrunden(wert, 100) : wert;
            if (wert == 0 && forceMPLvalue)
                return holeKostenElektrotechnik(energie, false, bu);
            return wert;
        }

        /// <summary>
        /// Electrical cost times the annuity factor for key 440; the cost is computed inside
        /// whichever branch rounding selects.
        /// </summary>
        public double holeKapitaldienstElektrotechnik(Energie energie, bool MPL)
        {
            return (rounding) ? Stammdaten.Aufrunden(holeKostenElektrotechnik(energie, MPL) * holeAnnuitätsfaktor("440"), 10) : holeKostenElektrotechnik(energie, MPL) * holeAnnuitätsfaktor("440");
        }

        /// <summary>
        /// Same as above, based on the cost variant including BHKW.
        /// </summary>
        public double holeKapitaldienstElektrotechnikInklBHKW(Energie energie, bool MPL)
        {
            return (rounding) ? Stammdaten.Aufrunden(holeKostenElektrotechnikInklBHKW(energie, MPL) * holeAnnuitätsfaktor("440"), 10) : holeKostenElektrotechnikInklBHKW(energie, MPL) * holeAnnuitätsfaktor("440");
        }

        /// <summary>
        /// These overloads default bu to bauunterlage and forceMPLvalue to false where not given.
        /// </summary>
        public double holeKostenWasser(Energie energie, bool MPL)
        {
            return holeKostenWasser(energie, MPL, bauunterlage, false);
        }

        public double holeKostenWasserInklBHKW(Energie energie, bool MPL)
        {
            return holeKostenWasserInklBHKW(energie, MPL, bauunterlage, false);
        }

        public double holeKostenWasser(Energie energie, bool MPL, bool forceMPLvalue)
        {
            return holeKostenWasser(energie, MPL, bauunterlage, forceMPLvalue);
        }

        public double holeKostenWasser(Energie energie, bool MPL, TextZahlContainer bu)
        {
            return holeKostenWasser(energie, MPL, bu, false);
        }

        /// <summary>
        /// Returns the water and waste-water installation cost from bu key 411 or from floor area
        /// times a rate. A null bu falls back to bauunterlage, and dimensions use the extra true
        /// flag.
        /// </summary>
        public double holeKostenWasserInklBHKW(Energie energie, bool MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            double wert = 0;
            if (bu == null)
                bu = bauunterlage;
            if (MPL == false)
                forceMPLvalue = false;
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            if (!gebäudeWEAneu)
                return 0;

            if (MPL == false)
            {
                wert = bu.holeKostenWEA("411", energie, this);
                if (!Double.IsNaN(wert))
                    return wert;
                wert = 0;
            }
            double breite, laenge, hoehe;
            getGebäudemaße2011(energie, out breite, out laenge, out hoehe, (MPL == true) ? Wert.MPL : Wert.BUber, true);
            double a = 0;
            // The default rate stays 0 for fossil energy below the WasserAbwasserAb output
            // threshold, giving a cost of 0 that is returned as is.
            if (getGesamtanlagenleistung() >= Stammdaten.getVorschlagswert("WasserAbwasserAb") || !IsEnergieFossil(energie))
                a = getWertebereich("AbwWasserinstallation")[1];
            // Non-MPL calls always take the project value. If that value is NaN, the product is
            // NaN and the result ends as 0.
            if (!MPL)
                a = get("AbwWasserinstallation", energie);
            wert = breite * laenge * a;
            if (Double.IsNaN(wert))
                wert = 0;
            else
                return (rounding) ? Stammdaten.Aufrunden(wert, 100) : wert;
            // Only a NaN product reaches this point; under force it retries through
            // holeKostenWasser with MPL false.
            if (wert == 0 && forceMPLvalue)
                return holeKostenWasser(energie, false, bu);
            return wert;
        }

        /// <summary>
        /// Water and waste-water cost as in holeKostenWasserInklBHKW, but with a non-null bu
        /// expected and dimensions without the extra flag.
        /// </summary>
        public double holeKostenWasser(Energie energie, bool MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            double wert = 0;

            if (MPL == false)
                forceMPLvalue = false;
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            if (!gebäudeWEAneu)
                return 0;

            if (MPL == false)
            {
                wert = bu.holeKostenWEA("411", energie, this);
                if (!Double.IsNaN(wert))
                    return wert;
                wert = 0;
            }

            double breite, laenge, hoehe, b = double.NaN;
            getGebäudemaße2011(energie, out breite, out laenge, out hoehe, (MPL == true) ? Wert.MPL : Wert.BUber);

            if (MPL == false)
                b = get("BreiteBHKWZuAb", energie);
            if (Double.IsNaN(b))
            {
                double[] bhkw = Stammdaten.getGebäudemaße(getBHKWGesamtleistung() * 1000, "EGBHKW");
                double[] verteilung = Stammdaten.getGebäudeberechnung(getAufteilung(energie), "BHKW");
                b = (bhkw[2] * verteilung[0] + bhkw[3] + bhkw[4] * verteilung[1]) / 1000.0;
            }
            if (Double.IsNaN(b))
                b = 0;

            double a = 0;
            // Same rate rule as the BHKW variant: fossil plants below WasserAbwasserAb get rate 0
            // unless a non-MPL project value replaces it.
            if (getGesamtanlagenleistung() >= Stammdaten.getVorschlagswert("WasserAbwasserAb") || !IsEnergieFossil(energie))
                a = getWertebereich("AbwWasserinstallation")[1];
            if (!MPL)
                a = get("AbwWasserinstallation", energie);
            // The cost uses only breite and laenge.
            wert = breite * laenge * a;
            if (Double.IsNaN(wert))
                wert = 0;
            else
                return (rounding) ? Stammdaten.Aufrunden(wert, 100) : wert;
            if (wert == 0 && forceMPLvalue)
                return holeKostenWasser(energie, false, bu);
            return wert;
        }

        /// <summary>
        /// Water cost times the annuity factor for key 410.
        /// </summary>
        public double holeKapitaldienstWasser(Energie energie, bool MPL)
        {
            return (rounding) ? Stammdaten.Aufrunden(holeKostenWasser(energie, MPL) * holeAnnuitätsfaktor("410"), 10) : holeKostenWasser(energie, MPL) * holeAnnuitätsfaktor("410");
        }

        /// <summary>
        /// Same as above, based on the water cost including BHKW.
        /// </summary>
        public double holeKapitaldienstWasserInklBHKW(Energie energie, bool MPL)
        {
            return (rounding) ? Stammdaten.Aufrunden(holeKostenWasserInklBHKW(energie, MPL) * holeAnnuitätsfaktor("410"), 10) : holeKostenWasserInklBHKW(energie, MPL) * holeAnnuitätsfaktor("410");
        }

        /// <summary>
        /// Returns the data-point count for the heat storage. It is 0 for fossil energy and 0
        /// unless the energy has a wärmespeicherWVN entry that is true.
        /// </summary>
        public int getDpWärmespeicher(Energie energie, bool MPL)
        {
            if (IsEnergieFossil(energie)) return 0;
            // Contains is tested first, so the flag is only read for energies that have an entry.
            if (wärmespeicherWVN.Contains(energie) && wärmespeicherWVN[energie])
            {
                int dp = DpWärmespeicher[energie];
                // int.MinValue marks an unset count. Both an unset count and an MPL call use the
                // Stammdaten value Dp019L/Wä instead.
                if (dp == int.MinValue || MPL)
                    dp = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "Wä"));
                return dp;
            }
            return 0;
        }

        /// <summary>
        /// Returns the BHKW data points: 0 without BHKW, the stored BHKWDatenpunkte when not NaN,
        /// and otherwise the per-module count times the module count.
        /// </summary>
        public int holeDatenpunkteBHKW()
        {
            if (BHKW == false)
                return 0;
            if (double.IsNaN(BHKWDatenpunkte))
            {
                double a = BHKWModule;
                // A NaN module count falls back to minBHKWModule.
                if (double.IsNaN(a))
                    a = Stammdaten.getVorschlagswert("minBHKWModule");
                // Example: 4 points per module and 3 modules give 12. Convert.ToInt32 rounds each
                // double to the nearest integer before multiplying.
                return Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jBHKW")) * Convert.ToInt32(a);
            }
            else
                return Convert.ToInt32(BHKWDatenpunkte);
        }

        /// <summary>
        /// These overloads default bu to bauunterlage and forceMPLvalue to false where not given.
        /// </summary>
        public double holeKostenMaschinentechnik(Energie energie, int seite, bool MPL, bool forceMPLvalue)
        {
            return holeKostenMaschinentechnik(energie, seite, MPL, bauunterlage, forceMPLvalue);
        }

        public double holeKostenMaschinentechnik(Energie energie, int seite, bool MPL)
        {
            return holeKostenMaschinentechnik(energie, seite, MPL, bauunterlage, false);
        }

        public double holeKostenMaschinentechnik(Energie energie, int seite, bool MPL, TextZahlContainer bu)
        {
            return holeKostenMaschinentechnik(energie, seite, MPL, bu, false);
        }

        /// <summary>
        /// Sums the machine-technology parts for energie. Generators, firing and electro-filter
        /// costs apply only when energie is not FW. Pressure maintenance and feed water apply
        /// except for a direct FW connection. The house station applies only to FW, piping and
        /// chimney only to non-FW, and heat storage always. seite selects which flag variant each
        /// generator and feed-water cost uses.
        /// </summary>
        public double holeKostenMaschinentechnik(Energie energie, int seite, bool MPL, TextZahlContainer bu, bool forceMPLvalue)
        {
            // The unmodified flag is kept because the electro-filter retries below use it,
            // ignoring the MPL and output conditions applied to forceMPLvalue.
            bool forceMPLvalueOriginal = forceMPLvalue;
            double d = 0;
            double wert = 0;
            // HPe and HPeHEL are always priced as seite 1.
            if (energie == Energie.HPe || energie == Energie.HPeHEL)
                seite = 1;
            if (MPL == false)
                forceMPLvalue = false;
            if (getGesamtanlagenleistung() <= Stammdaten.getVorschlagswert("maxGesamtanlagenleistung"))
            {
                forceMPLvalue = false;
            }
            if (energie != Energie.FW)
            {
                // Generator 0 gets flag false for seite 1, or for seite 2 with an HPe variant;
                // every other case gets true.
                if (seite == 1 || (seite == 2 && (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)))
                    wert = holeKostenWärmeerzeuger(0, energie, false, MPL, bu);
                else
                    wert = holeKostenWärmeerzeuger(0, energie, true, MPL, bu);
                // A zero cost under force retries with MPL false and the same flag choice.
                if (wert == 0 && forceMPLvalue)
                {
                    if (seite == 1 || (seite == 2 && (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)))
                        wert = holeKostenWärmeerzeuger(0, energie, false, false, bu);
                    else
                        wert = holeKostenWärmeerzeuger(0, energie, true, false, bu);
                }
                if (rounding)
                    wert = Stammdaten.Aufrunden(wert, 100);
                d += wert;
                // HPe variants count generators with AnzahlWEReg, all others with AnzahlWE.
                // Generators 1 and 2 are added only when that count reaches 2 or 3.
                int wePROheizsystem = (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL) ? AnzahlWEReg : AnzahlWE;
                if (wePROheizsystem >= 2)
                {
                    // Generator 1 gets flag true for seite 3, or for seite 2 with an HPe variant.
                    if (seite == 3 || (seite == 2 && (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)))
                        wert = holeKostenWärmeerzeuger(1, energie, true, MPL, bu);
                    else
                        wert = holeKostenWärmeerzeuger(1, energie, false, MPL, bu);
                    if (wert == 0 && forceMPLvalue)
                    {
                        // The forced retry for generator 1 picks true only for seite 3.
                        if (seite == 3)
                            wert = holeKostenWärmeerzeuger(1, energie, true, false, bu);
                        else
                            wert = holeKostenWärmeerzeuger(1, energie, false, false, bu);
                    }
                    d += wert;
                }
                if (wePROheizsystem >= 3)
                {
                    // Generator 2 always uses flag false.
                    wert = holeKostenWärmeerzeuger(2, energie, false, MPL, bu);
                    if (wert == 0 && forceMPLvalue)
                        wert = holeKostenWärmeerzeuger(2, energie, false, false, bu);
                    d += wert;
                }
                // HPe never gets a firing cost. Other energies get it for generator 0 when that
                // generator is not marked HPe or the energy is fossil.
                if (energie != Energie.HPe)
                {
                    if (!wärmeerzeuger[0].HPe || IsEnergieFossil(energie))
                    {
                        wert = holeKostenFeuerungsanlage(0, energie, MPL, bu);
                        if (wert == 0 && forceMPLvalue)
                            wert = holeKostenFeuerungsanlage(0, energie, false, bu);
                        d += wert;
                    }
                }
                // Electro-filter costs are added per generator whose elektrofilteranlage flag is
                // set, and each is rounded on its own.
                if (wärmeerzeuger[0].elektrofilteranlage)
                {
                    wert = holeKostenElektrofilteranlage(0, MPL, energie, bu);
                    if (wert == 0 && forceMPLvalueOriginal)
                        wert = holeKostenElektrofilteranlage(0, false, energie, bu);
                    if (rounding)
                        wert = Stammdaten.Aufrunden(wert, 100);
                    d += wert;
                }
                // Firing and filter costs for generators 1 and 2 follow the same rules, gated by
                // the generator count.
                if (wePROheizsystem > 1)
                {
                    if (energie != Energie.HPe)
                    {
                        wert = holeKostenFeuerungsanlage(1, energie, MPL, bu);
                        if (wert == 0 && forceMPLvalue)
                            wert = holeKostenFeuerungsanlage(1, energie, false, bu);
                        d += wert;
                    }
                    if (wärmeerzeuger[1].elektrofilteranlage)
                    {
                        wert = holeKostenElektrofilteranlage(1, MPL, energie, bu);
                        if (wert == 0 && forceMPLvalueOriginal)
                            wert = holeKostenElektrofilteranlage(1, false, energie, bu);
                        if (rounding)
                            wert = Stammdaten.Aufrunden(wert, 100);
                        d += wert;
                    }
                }
                if (wePROheizsystem > 2)
                {
                    if (energie != Energie.HPe)
                    {
                        wert = holeKostenFeuerungsanlage(2, energie, MPL, bu);
                        if (wert == 0 && forceMPLvalue)
                            wert = holeKostenFeuerungsanlage(2, energie, false, bu);
                        if (rounding)
                            wert = Stammdaten.Aufrunden(wert, 100);
                        d += wert;
                    }
                    if (wärmeerzeuger[2].elektrofilteranlage)
                    {
                        wert = holeKostenElektrofilteranlage(2, MPL, energie, bu);
                        if (wert == 0 && forceMPLvalueOriginal)
                            wert = holeKostenElektrofilteranlage(2, false, energie, bu);
                        if (rounding)
                            wert = Stammdaten.Aufrunden(wert, 100);
                        d += wert;
                    }
                }
            }
            // Pressure maintenance and feed water apply to every non-FW energy and to FW without a
            // direct connection.
            if (energie != Energie.FW || !FWanschlussartDirekt)
            {
                wert = holeKostenDruckhaltung(energie, MPL, bu);
                if (wert == 0 && forceMPLvalue)
                    wert = holeKostenDruckhaltung(energie, false, bu);
                d += wert;
                // Seite 1 requests feed water with flag false; other sides use true and round the
                // result.
                if (seite == 1)
                {
                    wert = holeKostenSpeisewasser(energie, false, MPL, bu);
                    if (wert == 0 && forceMPLvalue)
                        wert = holeKostenSpeisewasser(energie, false, false, bu);
                    d += wert;
                }
                else
                {
                    wert = holeKostenSpeisewasser(energie, true, MPL, bu);
                    if (wert == 0 && forceMPLvalue)
                        wert = holeKostenSpeisewasser(energie, true, false, bu);
                    if (rounding)
                        wert = Stammdaten.Aufrunden(wert, 100);
                    d += wert;
                }
            }
            // Only district heating adds the house station cost.
            if (energie == Energie.FW)
            {
                wert = holeKostenHauszentrale(MPL, bu);
                if (wert == 0 && forceMPLvalue)
                    wert = holeKostenHauszentrale(false, bu);
                if (rounding)
                    wert = Stammdaten.Aufrunden(wert, 100);
                d += wert;
            }
            // Piping and chimney costs apply only to non-FW energy.
            if (energie != Energie.FW)
            {
                wert = holeKostenVerrohrung(energie, MPL, bu);
                if (wert == 0 && forceMPLvalue)
                    wert = holeKostenVerrohrung(energie, false, bu);
                d += wert;
                wert = holeKostenSchornsteinanlage(energie, MPL, bu);
                if (wert == 0 && forceMPLvalue)
                    wert = holeKostenSchornsteinanlage(energie, false, bu);
                d += wert;
            }
            // Heat storage cost is added for every energy type, as the last part of the sum.
            wert = holeKostenWärmespeicher(energie, MPL, bu);
            if (wert == 0 && forceMPLvalue)
                wert = holeKostenWärmespeicher(energie, false, bu);
            if (rounding)
                wert = Stammdaten.Aufrunden(wert, 100);
            d += wert;
            return d;
        }

        /// <summary>
        /// Machine-technology cost for the given seite times the annuity factor for key 421M.
        /// </summary>
        public double holeKapitaldienstMaschinentechnik(Energie energie, int seite, bool MPL)
        {
            return (rounding) ? Stammdaten.Aufrunden(holeKostenMaschinentechnik(energie, seite, MPL) * holeAnnuitätsfaktor("421M"), 10) : holeKostenMaschinentechnik(energie, seite, MPL) * holeAnnuitätsfaktor("421M");
        }
    }
}
