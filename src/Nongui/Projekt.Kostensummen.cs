using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// Gibt für ein bestimmtes Projekt bzw. einen bestimmten Heizwerkstandort die Datenpunkteanzahl<br/>
        /// zurück, die zur Datenpunktbereitstellung für die Wärmeerzeugung beitragen.<br/>
        /// Hierzu zählen die Anzahl der Datenpunkte der gewählten Energieträger, die Datenpunkte für<br/>
        /// das BHKW (sofern vorhanden) und die Datenpunkte für die Pumpen; gemittelt über die Varianten.
        /// Wenn es in einem Projekt nur das BHKW gibt (also keinen fossilen oder biomassebasierten WE),<br/>
        /// wird nur die Datenpunkteanzahl des BHKW zurückgegeben.
        /// Wenn es in einem Projekt weder einen WE noch ein BHKW gibt, dann ist der Rückgabewert 0.
        /// </summary>
        public double getDpWEA(bool MPL)
        {
            // Projects below the minimum total plant output, or with an undefined (NaN) output,
            // contribute no data points at all. The NaN test is needed because a comparison with
            // NaN is false, so without it a NaN output would fall through into the counting below.
            if (getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") ||
                double.IsNaN(getGesamtanlagenleistung()))
            {
                return 0;
            }
            // anzahlVarianten is a field, not a local: it is reset here and left holding the
            // number of counted variants after the method returns, so callers that read it later
            // see the count from the last call.
            anzahlVarianten = 0;
            double dpAnzahl = 0;
            double dpAnzahlVariante = 0;
            if (biomasse)
            {
                int anzahlBHKW = 0;
                // The HPe variant is only counted when the total plant output does not exceed the
                // maximum output allowed for that energy carrier.
                if (!HPeIgnore && getGesamtanlagenleistung() <= Stammdaten.getMaxLeistungEnergieträger(Energie.HPe))
                {
                    // Pattern used for every carrier below: first ask for the value that fits the
                    // current mode. If that is 0 outside manual planning mode, fall back to the
                    // value calculated in manual planning mode. Only a non-zero result counts as a
                    // variant.
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.HPe, 0, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.HPe, 0, true);
                    }
                    if (dpAnzahlVariante != 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                }
                if (!HPeHELignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeHEL, 0, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeHEL, 0, true);
                    }
                    if (dpAnzahlVariante != 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                }
                if (!HPeEGignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeEG, 1, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeEG, 1, true);
                    }
                    if (dpAnzahlVariante != 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                    // The second heat generator is indexed as wärmeerzeuger[1], so AnzahlWEReg
                    // must be at least 2 before it is read. The && short-circuits, and the array
                    // is not touched when there is only one generator.
                    if (AnzahlWEReg > 1 && wärmeerzeuger[1].BWTReg)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeEG, 2, MPL);
                        if (dpAnzahlVariante == 0 && !MPL)
                        {
                            dpAnzahlVariante = holeDatenpunkteGA(Energie.HPeEG, 2, true);
                        }
                        if (dpAnzahlVariante != 0)
                        {
                            dpAnzahl += dpAnzahlVariante;
                            anzahlVarianten++;
                            // anzahlBHKW is only counted here and never read in this method.
                            anzahlBHKW++;
                        }
                    }
                }
            }
            if (fossil)
            {
                if (!HELignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.HEL, 1, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.HEL, 1, true);
                    }
                    // The fossil carriers count a variant only for a strictly positive value,
                    // while the biomass carriers above count any non-zero value, so a negative
                    // value would be added there but skipped here.
                    if (dpAnzahlVariante > 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                }
                if (!EGignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 1, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 1, true);
                    }
                    if (dpAnzahlVariante > 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                    // Sides 2 and 3 stand for the first and second heat generator when it has the
                    // BWT flag. Each such side counts as its own variant, so one carrier can add
                    // up to three variants.
                    if (anzahlWE >= 1 && wärmeerzeuger[0].BWT)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 2, MPL);
                        if (dpAnzahlVariante == 0 && !MPL)
                        {
                            dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 2, true);
                        }
                        if (dpAnzahlVariante > 0)
                        {
                            dpAnzahl += dpAnzahlVariante;
                            anzahlVarianten++;
                        }
                    }
                    if (anzahlWE >= 2 && wärmeerzeuger[1].BWT)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 3, MPL);
                        if (dpAnzahlVariante == 0 && !MPL)
                        {
                            dpAnzahlVariante = holeDatenpunkteGA(Energie.EG, 3, true);
                        }
                        if (dpAnzahlVariante > 0)
                        {
                            dpAnzahl += dpAnzahlVariante;
                            anzahlVarianten++;
                        }
                    }
                }
                if (!KOignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 1, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 1, true);
                    }
                    if (dpAnzahlVariante > 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                    // As in the EG branch, side 2 for KO only requires one heat generator,
                    // because it reads wärmeerzeuger[0].
                    if (anzahlWE >= 1 && wärmeerzeuger[0].BWT)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 2, MPL);
                        if (dpAnzahlVariante == 0 && !MPL)
                        {
                            dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 2, true);
                        }
                        if (dpAnzahlVariante > 0)
                        {
                            dpAnzahl += dpAnzahlVariante;
                            anzahlVarianten++;
                        }
                    }
                    if (anzahlWE >= 2 && wärmeerzeuger[1].BWT)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 3, MPL);
                        if (dpAnzahlVariante == 0 && !MPL)
                        {
                            dpAnzahlVariante = holeDatenpunkteGA(Energie.KO, 3, true);
                        }
                        if (dpAnzahlVariante > 0)
                        {
                            dpAnzahl += dpAnzahlVariante;
                            anzahlVarianten++;
                        }
                    }
                }
                if (!FWignore)
                {
                    dpAnzahlVariante = holeDatenpunkteGA(Energie.FW, 0, MPL);
                    if (dpAnzahlVariante == 0 && !MPL)
                    {
                        dpAnzahlVariante = holeDatenpunkteGA(Energie.FW, 0, true);
                    }
                    if (dpAnzahlVariante > 0)
                    {
                        dpAnzahl += dpAnzahlVariante;
                        anzahlVarianten++;
                    }
                }
            }

            // The BHKW and pump data points are added once per counted variant. The division at
            // the end then divides by anzahlVarianten, so they appear exactly once in the average.
            // Example: two variants with 40 and 60 points plus a BHKW with 10 give (40 + 60 +
            // 10·2) / 2 = 60.
            dpAnzahlVariante = holeDatenpunkteBHKW();
            if (dpAnzahlVariante > 0)
            {
                dpAnzahl += dpAnzahlVariante * anzahlVarianten;
                // A project that has only a BHKW has zero variants, so the multiplication above
                // adds nothing. The BHKW points are therefore added once here.
                if (anzahlVarianten == 0 && !fossil && !biomasse && BHKW)
                {
                    dpAnzahl += dpAnzahlVariante * 1;
                }
            }

            dpAnzahlVariante = getDatenpunkteGAPumpen(MPL);
            if (dpAnzahlVariante == 0 && !MPL)
            {
                dpAnzahlVariante = getDatenpunkteGAPumpen(true);
            }
            if (dpAnzahlVariante > 0)
            {
                // With zero variants the pump points are multiplied by 0, so a BHKW-only project
                // returns only the BHKW points.
                dpAnzahl += dpAnzahlVariante * anzahlVarianten;
            }

            // This check must come before the division below, because anzahlVarianten is 0 here
            // and dividing would give NaN.
            if (anzahlVarianten == 0 && !fossil && !biomasse && BHKW)
            {
                return dpAnzahl;
            }

            // With no heat generator and no BHKW, return 0 instead of dividing 0 by 0.
            if (anzahlVarianten == 0)
            {
                return 0;
            }
            dpAnzahl /= Convert.ToDouble(anzahlVarianten);
            return dpAnzahl;
        }

        /// <summary>
        /// Gibt die kalkulierte Anzahl an Datenpunkten für die Wärmekunden zurück.<br/>
        /// Es werden alle Hausstationen berücksichtigt.
        /// </summary>
        /// <returns>
        /// Rückgabewert hat möglicherweise NaN-Werte.
        /// </returns>
        public double getDpWH(bool MPL)
        {
            return getDpWH(MPL, false);
        }

        /// <summary>
        /// Gibt die kalkulierte Anzahl an Datenpunkten für die Wärmekunden zurück.<br/>
        /// Wenn <b>nurErwählte</b> gesetzt ist, so werden nur die erwählten Hausstationen berücksichtigt.<br/>
        /// </summary>
        /// <returns>
        /// Rückgabewert hat möglicherweise NaN-Werte.
        /// </returns>
        public double getDpWH(bool MPL, bool nurErwählte)
        {
            double dpBedarf = 0;
            foreach (Hausstation hastat in hausstationen)
            {
                // A station is skipped only when it is not chosen and only chosen stations are
                // wanted. In every other case it is counted. The sum becomes NaN as soon as one
                // station returns NaN.
                if (!(!hastat.erwählt && nurErwählte))
                {
                    dpBedarf += hastat.getDp(MPL);
                }
            }
            return dpBedarf;
        }

        /// <summary>
        /// Gibt den Defaultwert der Datenpunktkosten je Datenpunkt zurück.
        /// </summary>
        /// <remarks>
        /// Die Werte für die Datenpunktkosten können per Konfiguration bestimmt werden.
        /// </remarks>        
        /// <returns>
        /// Gibt den Defaultwert der Datenpunktkosten je Datenpunkt zurück.
        /// </returns>
        public double getDefaultDpKosten()
        {
            return Stammdaten.getVorschlagswert("spezDpKosten");
        }

        /// <summary>
        /// Gibt die Datenpunktkosten je Datenpunkt zurück.<br/>
        /// Außerhalb des Manuellen Planungs-Modus wird <see cref="spezDpKosten"/> verwendet, sofern gesetzt.
        /// </summary>
        /// <returns>
        /// Gibt die Datenpunktkosten je Datenpunkt zurück, auf ganze Zahlen gerundet.<br/>
        /// Ist der Defaultwert NaN, so wird 0 zurückgegeben.
        /// </returns>
        public double getDpKosten(bool MPL)
        {
            double Kosten = 0;

            // Hilfsvariable mit dem Defaultwert für die Datenpunktkosten
            Kosten = getDefaultDpKosten();

            // A NaN default makes the whole cost 0, even if a user value is set, because this
            // check runs before the override.
            if (double.IsNaN(Kosten))
            {
                return 0;
            }
            // Zuweisung benutzerdefinierter Wert für die Kosten je Datenpunkt
            if (!MPL && !double.IsNaN(spezDpKosten))
            {
                Kosten = spezDpKosten;
            }
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even number.
            // For example, 12.5 gives 12 and 13.5 gives 14. The result is then handed back as a
            // double.
            Kosten = Convert.ToInt32(Kosten);
            return Kosten;
        }

        /// <summary>
        /// Gibt für ein bestimmtes Projekt bzw. einen bestimmten Heizwerkstandort die Anzahl der zu addierenden<br/>
        /// Fremddatenpunkte zum vorhandenen Datenpunktvolumen zurück, die im Projekt übergeordnet mit angeschlossen<br/>
        /// werden müssen.
        /// </summary>
        /// <param name="alleFrDp">
        /// Zeigt an ob alle Fremddatenpunkte der angeschlossenen BK/WH aufaddiert werden sollen oder nur die<br/>
        /// der erwählten BK.
        /// </param>
        public double getFremddatenpunkte(bool alleFrDp)
        {
            return getFremddatenpunkteWEA() + getFremddatenpunkteWH(alleFrDp);
        }

        /// <summary>
        /// Gibt für ein bestimmtes Projekt bzw. einen bestimmten Heizwerkstandort die Anzahl der zu addierenden<br/>
        /// Fremddatenpunkte zum vorhandenen Datenpunktvolumen zurück, die im Projekt übergeordnet mit angeschlossen<br/>
        /// werden müssen.
        /// </summary>
        public double getFremddatenpunkteWEA()
        {
            double dpAnzahl = 0;
            // An entry named "-" holds the external data points of the heating plant itself. If
            // there are several such entries, the last one wins, because it is assigned rather
            // than added.
            for (int i = 0; i < DpBezeichnung.Count; i++)
            {
                if (DpBezeichnung[i].ToString() == "-")
                {
                    dpAnzahl = Convert.ToDouble(DpAnzahl[i]);
                }
            }
            return dpAnzahl;
        }

        /// <summary>
        /// Gibt für ein bestimmtes Projekt bzw. einen bestimmten Heizwerkstandort die Anzahl der zu addierenden<br/>
        /// Fremddatenpunkte für Wärmekunden (BK, WH) zum vorhandenen Datenpunktvolumen zurück.
        /// </summary>
        /// <param name="alleFrDp">
        /// Zeigt an, ob alle Fremddatenpunkte der angeschlossenen BK/WH aufaddiert werden sollen oder nur die<br/>
        /// der erwählten BK.
        /// </param>
        public double getFremddatenpunkteWH(bool alleFrDp)
        {
            double dpAnzahl = 0;
            for (int i = 0; i < DpBezeichnung.Count; i++)
            {
                // Entries other than "-" are matched against stations by the key "gebnr-whnr".
                // Only the first matching station is considered, because of the break, and it
                // counts only if it is chosen or alleFrDp is set. An entry with no matching
                // station adds nothing.
                if (DpBezeichnung[i].ToString() != "-")
                {
                    foreach (Hausstation hastat in hausstationen)
                    {
                        if (hastat.gebnr.ToString() + "-" + hastat.whnr.ToString() == DpBezeichnung[i].ToString())
                        {
                            if (hastat.erwählt || alleFrDp)
                            {
                                dpAnzahl += Convert.ToDouble(DpAnzahl[i]);
                            }
                            break;
                        }
                    }
                }
            }
            return dpAnzahl;
        }

        /// <summary>
        /// Gibt die Anzahl der zu addierenden Fremddatenpunkte für WH/BK zum vorhandenen Datenpunktvolumen zurück, die <br/>
        /// im Projekt übergeordnet mit angeschlossen werden müssen.
        /// </summary>
        /// <param name="gebnr">Gibt die Gebäudenummer der zu suchenden Hausstation an.</param>
        /// <param name="whnr">Gibt die Whnr der zu suchenden Hausstation an.</param>
        public double getFremddatenpunkteWH(string gebnr, int whnr)
        {
            double dpAnzahl = 0;
            // This uses the same key format "gebnr-whnr" as the method above. It returns the last
            // matching entry, or 0 if none matches.
            string objname = gebnr + "-" + whnr.ToString();
            for (int i = 0; i < DpBezeichnung.Count; i++)
            {
                if (DpBezeichnung[i].ToString() == objname)
                {
                    dpAnzahl = Convert.ToDouble(DpAnzahl[i]);
                }
            }
            return dpAnzahl;
        }

        /// <summary>
        /// Holt die relevanten Investitionskosten. Standardmäßig wird das vorher eingestellte <br/>
        /// Energieträgerlager mit dazu gerechnet.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="seite">Der für den Parameter <see cref="Wert"/> angeforderte Wärmeerzeuger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in bauunterlagen.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Investitionskosten für die relevanten Anlagenkomponenten.</returns>
        public double holeRelevanteInvestitionskosten(Energie energie, int seite, bool MPL)
        {
            return holeRelevanteInvestitionskosten(energie, seite, MPL, bauunterlage);
        }

        /// <summary>
        /// Holt die relevanten Investitionskosten. Standardmäßig wird das vorher eingestellte <br/>
        /// Energieträgerlager mit dazu gerechnet.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="seite">Der für den Parameter <see cref="Wert"/> angeforderte Wärmeerzeuger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in bauunterlagen.xml nicht berücksichtigt.
        /// </param>
        /// <param name="bu">Die zu verwendeten Investitionskosten für die relevanten Anlagenkomponenten.</param>
        /// <returns>Die Investitionskosten für die relevanten Anlagenkomponenten.</returns>
        public double holeRelevanteInvestitionskosten(Energie energie, int seite, bool MPL, TextZahlContainer bu)
        {
            double investitionskosten = 0;
            double hilf = 0;

            // The storage construction is added for HPeHEL and HPeEG with a VW storage, and for
            // HPeHEL with a fabric tank.
            if ((energie == Energie.HPeHEL && lagerbauart[energie] == Lager.VWLager) ||
                (energie == Energie.HPeEG && lagerbauart[energie] == Lager.VWLager) ||
                (energie == Energie.HPeHEL && lagerbauart[energie] == Lager.Gewebetank))
            {
                hilf = holeKostenBaukonstruktionLager(energie, MPL, bu, false);
                investitionskosten += hilf;
            }
            // In manual planning mode the calculated value is used. Otherwise the value entered in
            // the construction documents is used.
            hilf = holeKostenBaukonstruktion(energie, (MPL == true) ? Wert.MPL : Wert.BUein, bu);
            investitionskosten += hilf;

            switch (energie)
            {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                    if (energie == Energie.HPe)
                    {
                        hilf = holeKostenBaukonstruktionLager(energie, MPL, bu);
                    }
                    else
                    {
                        Lager hilfslager;
                        if (energie == Energie.HPeHEL)
                        {
                            hilf = holeKostenLagerbehälter(energie, MPL, bu, Energie.HEL);
                            hilfslager = lagerbauart[energie];
                        }
                        else// HPeEG
                        {
                            hilf = 0;
                            hilfslager = lagerbauart[energie];
                        }
                        if (hilfslager == Lager.GFKHochsilo)
                        {
                            hilf+= holeKostenLagerbehälter(energie, MPL, bu, Energie.HPe);
                        }
                    }

                    investitionskosten += hilf;
                    break;
                default:
                    break;
            }
            hilf = holeKostenWasser(energie, MPL, bu);
            investitionskosten += hilf;
            // NaN results from machine and pump technology count as 0, so that a single undefined
            // part does not make the whole sum NaN. Each of these is called twice: once for the
            // test and once for the value.
            hilf = (double.IsNaN(holeKostenMaschinentechnik(energie, seite, MPL, bu)))
                    ? 0
                    : holeKostenMaschinentechnik(energie, seite, MPL, bu);
            investitionskosten += hilf;
            hilf = (double.IsNaN(holeKostenPumpentechnik(MPL, energie, bu)))
                    ? 0
                    : holeKostenPumpentechnik(MPL, energie, bu);
            investitionskosten += hilf;
            hilf = holeKostenElektrotechnik(energie, MPL, bu);
            investitionskosten += hilf;
            hilf = holeKostenGA(energie, seite, MPL, bu);
            investitionskosten += hilf;
            hilf = holeKostenGAPumpen(MPL, bu, energie);
            investitionskosten += hilf;

            // Object adaptation and dismantling only exist outside manual planning mode, because
            // they come only from entered values.
            if (!MPL)
            {
                hilf = holeKostenObjAnpassung(energie, bu);
                investitionskosten += hilf;
                hilf = holeKostenDemontage(energie, bu);
                investitionskosten += hilf;
            }

            if (energie == Energie.HEL || energie == Energie.KO)
            {
                hilf = holeKostenLagerbehälter(energie, MPL, bu, Energie.HEL);
                investitionskosten += hilf;
            }
            // The energy carrier storage is added here for every carrier, not only for the wood
            // pellet variants.
            hilf = holeKostenEnergieträgerlager(energie, MPL, bu, Energie.HPe, false);
            investitionskosten += hilf;

            return investitionskosten;
        }

        /// <summary>
        /// Holt die Investitionskosten. Standardmäßig wird das vorher eingestellte Energieträgerlager mit dazu gerechnet.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="seite">Der für den Parameter <see cref="Wert"/> angeforderte Wärmeerzeuger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in bauunterlagen.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Investitionskosten für die relevanten Anlagenkomponenten.</returns>
        public double holeInvestitionskosten(Energie energie, int seite, bool MPL)
        {
            double investitionskosten = 0;
            double hilf = 0;

            hilf = holeKostenErschliessung(energie, MPL);
            investitionskosten += hilf;

            hilf = holeKostenBaukonstruktion(energie, MPL);
            investitionskosten += hilf;

            hilf = 0;
            switch (energie)
            {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                    // For HPe, a GFK high silo uses the container costs instead of the storage
                    // construction costs.
                    if (energie == Energie.HPe && lagerbauart[energie] == Lager.GFKHochsilo)
                    {
                        hilf = holeKostenLagerbehälter(Energie.HPe, false);
                    }
                    else
                    {
                        hilf = holeKostenBaukonstruktionLager(energie, MPL);
                    }
                    if (energie == Energie.HPeHEL)
                    {
                        // For HPeHEL, the value above is overwritten when there is a GFK high
                        // silo. The HEL tank is then added on top in every case.
                        if (lagerbauart[energie] == Lager.GFKHochsilo)
                        {
                            hilf = holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HPe);
                        }
                        hilf += holeKostenLagerbehälter(Energie.HPeHEL, false, Energie.HEL);
                    }
                    if (energie == Energie.HPeEG && lagerbauart[energie] == Lager.GFKHochsilo)
                    {
                        hilf = holeKostenLagerbehälter(Energie.HPeEG, false, Energie.HPe);
                    }
                    investitionskosten += hilf;
                    break;
                default:
                    break;
            }

            if (energie == Energie.HEL || energie == Energie.KO)
            {
                hilf = holeKostenLagerbehälter(energie, false);
                investitionskosten += hilf;
            }
            hilf = holeKostenWasserInklBHKW(energie, MPL);
            investitionskosten += hilf;
            hilf = holeKostenMaschinentechnik(energie, seite, MPL);
            investitionskosten += hilf;
            hilf = holeKostenPumpentechnik(MPL, energie);
            investitionskosten += hilf;
            hilf = holeKostenElektrotechnikInklBHKW(energie, MPL);
            investitionskosten += hilf;
            hilf = holeKostenGA(energie, seite, MPL);
            investitionskosten += hilf;
            hilf = holeKostenGAPumpen(MPL, energie);
            investitionskosten += hilf;

            switch (energie)
            {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                    hilf = holeKostenEnergieträgerlager(energie, false, Energie.HPe);
                    investitionskosten += hilf;
                    break;
                default:
                    break;
            }
            hilf = holeBaunebenkosten(energie, seite, MPL);
            investitionskosten += hilf;
            hilf = holeKostenDemontage(energie);
            investitionskosten += hilf;
            hilf = holeKostenObjAnpassung(energie);
            investitionskosten += hilf;

            // The BHKW total investment is added for every carrier, so each carrier's sum includes
            // it.
            hilf = holeBHKWGesamtinvestitionskosten(MPL);
            investitionskosten += hilf;

            return investitionskosten;
        }

        /// <summary>
        /// Holt die Jahreskosten.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="seite">Der für den Parameter <see cref="Wert"/> angeforderte Wärmeerzeuger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Jahreskosten.</returns>
        public double holeJahreskosten(Energie energie, int seite, bool MPL)
        {
            double kosten = 0;
            double hilf = 0;

            hilf = holeKapitaldienstErschließung(energie, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstBaukonstruktion(energie, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstWasser(energie, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstMaschinentechnik(energie, seite, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstPumpentechnik(energie, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstElektrotechnik(energie, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstGA(energie, seite, MPL);
            kosten += hilf;
            hilf = holeKapitaldienstGAPumpen(energie);
            kosten += hilf;

            //Unterabschnitt "Lager" ("tank_" +...)
            if (energie == Energie.HEL || energie == Energie.KO)
            {
                kosten += holeKapitaldienstLagerbehälter(energie, MPL);
            }
            if (energie == Energie.HPeHEL)
            {
                hilf = holeKapitaldienstLagerbehälter(energie, MPL, Energie.HEL);
                kosten += hilf;
            }
            if (energie == Energie.HPe)
            {
                kosten += holeKapitaldienstLagerbehälter(Energie.HPe, false);
            }
            // HPeEG is listed twice in this condition, so the condition amounts to HPeEG or
            // HPeHEL.
            if (energie == Energie.HPeEG || energie == Energie.HPeHEL || energie == Energie.HPeEG)
            {
                hilf = holeKapitaldienstLagerbehälter(energie, false, Energie.HPe);
                kosten += hilf;
            }
            // Both switch branches make the same call, so the planning capital cost is added for
            // every carrier.
            switch (energie)
            {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                    hilf = holeKapitaldienstPlanungWEA(energie, seite, MPL);
                    kosten += hilf;
                    break;
                default:
                    hilf = holeKapitaldienstPlanungWEA(energie, seite, MPL);
                    kosten += hilf;
                    break;
            }
            hilf = holeKapitaldienstPGA(energie, MPL);
            kosten += hilf;
            hilf = holeKostenBauunterhaltung(energie, MPL);
            kosten += hilf;
            hilf = holeKostenBrennstoff(energie, seite);
            kosten += hilf;
            hilf = holeHilfsenergiekosten(energie, MPL);
            kosten += hilf;
            hilf = holeHilfsenergiekostenPumpentechnik(MPL);
            kosten += hilf;
            hilf = holePersonalkosten(energie, MPL);
            kosten += hilf;
            hilf = holeKostenInstandhaltung(energie, seite, MPL);
            kosten += hilf;
            hilf = holeKostenInstandhaltungPumpentechnik(MPL, energie);
            kosten += hilf;
            hilf = holeKostenVerwaltung(energie, seite, MPL);
            kosten += hilf;

            hilf = holeKapitaldienstObjAnpassung(energie);
            kosten += hilf;
            hilf = holeKapitaldienstDemontage(energie);
            kosten += hilf;

            // Special maintenance is a percentage of the object adaptation costs, and it uses the
            // default whenever no factor is set. Example: 2 % of 50,000 gives 1,000.
            double inst = jahreskosten.holeFaktor("instandhaltungWEASon");
            if (double.IsNaN(inst))
            {
                inst = Stammdaten.getVorschlagswert("standardInstandhaltungWEASon");
            }
            inst = inst / 100.0 * holeKostenObjAnpassung(energie);
            kosten += inst;
            return kosten;
        }

        /// <summary>
        /// Holt die Baunebenkosten.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="seite">Der für den Parameter <see cref="Wert"/> angeforderte Wärmeerzeuger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.<br/>
        /// In diesem Fall würden evtl. eingestellte Werte nicht berücksichtigt.
        /// </param>
        /// <returns>Die Baunebenkosten.</returns>
        public double holeBaunebenkosten(Energie energie, int seite, bool MPL)
        {
            double kosten = holeKostenPGA(energie, MPL);
            double hilf = holePlanungskostenWEA(energie, seite, MPL);
            kosten += hilf;
            return kosten;
        }

        /// <summary>
        /// Holt die Kosten für die Bauunterhaltung.
        /// </summary>
        /// <param name="energie">Der für den Parameter <see cref="Wert"/> angeforderte Energieträger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Kosten für die Bauunterhaltung.</returns>
        public double holeKostenBauunterhaltung(Energie energie, bool MPL)
        {
            double basis = double.NaN;
            double bu = double.NaN;

            basis = holeKostenBaukonstruktion(energie, MPL);

            switch (energie)
            {
                case Energie.HPeHEL:
                case Energie.HPeEG:
                case Energie.HPe:
                    if (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank)
                    {
                        basis += holeKostenBaukonstruktionLager(energie, MPL);
                    }
                    break;
                default:
                    break;
            }

            // bauunterhaltungskosten is given as a percentage. The user factor replaces the
            // default only outside manual planning mode and only when it is set.
            bu = Stammdaten.getVorschlagswert("standardBauunterhaltungskosten") / 100.0;
            double hilf = jahreskosten.holeFaktor("bauunterhaltungskosten") / 100.0;
            if (!MPL && !double.IsNaN(hilf))
            {
                bu = hilf;
            }

            // Rounding goes up to multiples of 10, as in the other cost methods in this file.
            if (rounding)
            {
                return Stammdaten.Aufrunden(basis * bu, 10);
            }
            return basis * bu;
        }

        /// <summary>
        /// Gibt den elektrischen Verbrauch für die Wärmeerzeugung in kWh/a in Abhängigkeit des ausgewählten Energieträgers zurück.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        public double getElektrVerbrauch(Energie energie, bool MPL)
        {
            // District heating with a direct connection uses no auxiliary electricity.
            if (energie == Energie.FW && FWanschlussartDirekt)
            {
                return 0;
            }
            // Outside manual planning mode, a value stored in hilfsenergie overrides the
            // calculation. For all district heating variants, the value stored under FW is used.
            if (energie == Energie.HEL && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            if (energie == Energie.KO && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            if (energie == Energie.EG && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            switch (energie)
            {
                case Energie.FW:
                case Energie.FWD:
                case Energie.FWI:
                    if (!MPL && !double.IsNaN(hilfsenergie[Energie.FW]))
                    {
                        return hilfsenergie[Energie.FW];
                    }
                    break;
                default:
                    break;
            }
            if (energie == Energie.HPe && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            if (energie == Energie.HPeHEL && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            if (energie == Energie.HPeEG && !MPL && !double.IsNaN(hilfsenergie[energie]))
            {
                return hilfsenergie[energie];
            }
            double hilfsenergiebedarf = 0;
            if (energie == Energie.HPeHEL)
            {
                // leistungHPe is set to 0 together with leistungHEL in this line. So both outputs
                // start at 0 and are added up only from the generators in the loop.
                double leistungHPe = getWeLeistung(false);
                double leistungHEL = leistungHPe = 0;
                double anteilHPe = 0;
                double anteilHEL = 0;
                double prozentHPe = 0;
                double prozentHEL = 0;
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    if (wärmeerzeuger[i] != null)
                    {
                        if (!wärmeerzeuger[i].HPe)
                        {
                            leistungHEL += getLeistungWE(i, energie, false);
                            anteilHEL += wärmeerzeuger[i].anteilReg;
                            prozentHEL += wärmeerzeuger[i].prozentReg;
                        }
                        else
                        {
                            leistungHPe += getLeistungWE(i, energie, false);
                            anteilHPe += wärmeerzeuger[i].anteilReg;
                            prozentHPe += wärmeerzeuger[i].prozentReg;
                        }
                    }
                }
                // This factor gives the full-load hours of a share. Example: a share of 60 %, an
                // annual heat demand of 1,000,000 and a total output of 500 at 50 % give 600,000 /
                // 250 = 2,400. If prozentHPe is 0, the division gives NaN or infinity.
                double faktorHPe = anteilHPe / 100.0 * getJahreswärmebedarf(false)/ (getGesamtanlagenleistung(false) * prozentHPe/100.0);
                double faktorHEL = anteilHEL / 100.0 * getJahreswärmebedarf(false) / (getGesamtanlagenleistung(false) * prozentHEL / 100.0);

                //Jahreswärmebedarf nicht für HPeHEL, bzw. HPeEG sondern einmal für WP und einmal für HEL/EG
                hilfsenergiebedarf = Stammdaten.getElektrVerbrauch(Energie.HPe, leistungHPe) * faktorHPe;
                double hilf = Stammdaten.getElektrVerbrauch(Energie.HEL, leistungHEL) * faktorHEL;
                hilfsenergiebedarf += hilf;
            }
            else if (energie == Energie.HPeEG)
            {
                double leistungHPe = getWeLeistung(false);
                double leistungEG = leistungHPe;
                double anteilHPe = 0;
                double anteilEG = 0;
                double prozentHPe = 0;
                double prozentEG = 0;
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    if (wärmeerzeuger[i] != null)
                    {
                        if (!wärmeerzeuger[i].HPe)
                        {
                            // Here the outputs start at the total output, and each generator
                            // subtracts its output from the other carrier. This is the opposite
                            // way of doing it from the HPeHEL branch.
                            leistungHPe -= getLeistungWE(i, energie, false);
                            anteilEG += wärmeerzeuger[i].anteilReg;
                            prozentEG += wärmeerzeuger[i].prozentReg;
                        }
                        else
                        {
                            leistungEG -= getLeistungWE(i, energie, false);
                            anteilHPe += wärmeerzeuger[i].anteilReg;
                            prozentHPe += wärmeerzeuger[i].prozentReg;
                        }
                    }
                }
                double faktorHPe = anteilHPe / 100.0 * getJahreswärmebedarf(false) / (getGesamtanlagenleistung(false) * prozentHPe / 100.0);
                double faktorEG = anteilEG / 100.0 * getJahreswärmebedarf(false) / (getGesamtanlagenleistung(false) * prozentEG / 100.0);

                hilfsenergiebedarf = Stammdaten.getElektrVerbrauch(Energie.HPe, leistungHPe) * faktorHPe;
                hilfsenergiebedarf += Stammdaten.getElektrVerbrauch(Energie.EG, leistungEG) * faktorEG;
            }
            else
            {
                double leistungWE = getWeLeistung(false);
                hilfsenergiebedarf = Stammdaten.getElektrVerbrauch(energie, leistungWE);
                hilfsenergiebedarf = Stammdaten.getElektrVerbrauch(energie, getWeLeistung(false));
            }
            // MPL is overwritten here, but it is not read again after this point.
            if (energie == Energie.HPe)
            {
                MPL = false;

                double leistungHPe = getWeLeistung(false);
                double anteilHPe = 0;
                double prozentHPe = 0;
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    if (wärmeerzeuger[i] != null)
                    {
                        anteilHPe += wärmeerzeuger[i].anteilReg;
                        prozentHPe += wärmeerzeuger[i].prozentReg;
                    }
                }
                // For HPe, all generators count towards the share, whatever their HPe flag.
                double faktorHPe = anteilHPe / 100.0 * getJahreswärmebedarf(false)/ (getGesamtanlagenleistung(false) * prozentHPe/100.0);
                hilfsenergiebedarf *= faktorHPe;
            }

            // For these carriers the result above is discarded and replaced by the full-load hours
            // times the consumption rate from the master data.
            if (energie == Energie.HEL || energie == Energie.EG || energie == Energie.KO || energie == Energie.FW)
            {
                double vollbenutzungsstunden = getJahresvollbenutzungstunden(energie, false);
                double leistungWE = getWeLeistung(false);
                double hilfsenergie = Stammdaten.getElektrVerbrauch(energie, leistungWE);
                hilfsenergiebedarf = vollbenutzungsstunden * hilfsenergie;
            }
            return hilfsenergiebedarf;
        }

        /// <summary>
        /// Gibt die Vollbenutzungsstunden in Stunden in Abhängigkeit der ausgewählten Energieträger zurück
        /// (für die Wärmeerzeugung).
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        public double getJahresvollbenutzungstunden(Energie energie, bool MPL)
        {
            double wärmemenge = 0;
            double anlagenleistung = 0;
            if (energie == Energie.HEL || energie == Energie.EG || energie == Energie.KO || energie == Energie.FW || energie == Energie.FWI)
            {
                for (int i = 0; i < AnzahlWE; i++)
                {
                    wärmemenge += getJahresWärmemenge(i, energie, MPL);
                    anlagenleistung += getLeistungWE(i, energie, MPL);
                }
            }
            else
            {
                wärmemenge = getJahreswärmebedarf(MPL);
                anlagenleistung = getGesamtanlagenleistung(MPL);
            }
            // If the output is 0, the result becomes NaN or infinity. The callers here treat NaN
            // as 0.
            double vollbenutzungsstunden = wärmemenge / anlagenleistung;
            return vollbenutzungsstunden;
        }

        /// <summary>
        /// Der Stundenaufwand pro Jahr für die Wärmeerzeugung in Stunden, in Abhängigkeit der ausgewählten
        /// Energieträger.<br/>
        /// Der Wert "P" für "fahrzeit" wird hier aus den Stammdaten ausgelesen.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <returns>
        /// Rückgabewert hat 0 Dezimalstellen.
        /// </returns>
        public double getStundenaufwand(Energie energie, bool MPL)
        {
            // A stored staff value, looked up under the trimmed carrier, replaces the calculation
            // outside manual planning mode.
            if (!MPL && !double.IsNaN(personal[trimEnergie(energie)]))
            {
                return personal[trimEnergie(energie)];
            }
            double stundenaufwand = 0;

            if (energie == Energie.HPeHEL || energie == Energie.HPeEG || energie == Energie.HPe)
            {
                double leistungHPe = getWeLeistung(false);
                double leistungHEL = leistungHPe;
                double anteilHPe = 0;
                double anteilHEL = 0;
                double prozentHPe = 0;
                double prozentHEL = 0;
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    if (wärmeerzeuger[i] != null)
                    {
                        // For pure HPe every generator falls into the else branch. faktorHEL then
                        // stays 0/0 = NaN and is skipped below.
                        if (!wärmeerzeuger[i].HPe && energie != Energie.HPe)
                        {
                            leistungHPe -= getLeistungWE(i, energie, false);
                            anteilHEL += wärmeerzeuger[i].anteilReg;
                            prozentHEL += wärmeerzeuger[i].prozentReg;
                        }
                        else
                        {
                            leistungHEL -= getLeistungWE(i, energie, false);
                            anteilHPe += wärmeerzeuger[i].anteilReg;
                            prozentHPe += wärmeerzeuger[i].prozentReg;
                        }
                    }
                }
                double faktorHPe = anteilHPe / 100.0 * getJahreswärmebedarf(false) / (getGesamtanlagenleistung(false) * prozentHPe / 100.0);
                double faktorHEL = anteilHEL / 100.0 * getJahreswärmebedarf(false) / (getGesamtanlagenleistung(false) * prozentHEL / 100.0);

                Energie hileng = Energie.NONE;
                if (energie == Energie.HPeEG)
                {
                    hileng = Energie.EG;
                }
                if (energie == Energie.HPeHEL)
                {
                    hileng = Energie.HEL;
                }

                //Jahreswärmebedarf nicht für HPeHEL, bzw. HPeEG sondern einmal für WP und einmal für HEL/EG
                stundenaufwand = Stammdaten.getStundenaufwand(Energie.HPe, leistungHPe) * faktorHPe;
                if (!double.IsNaN(faktorHEL))
                {
                    stundenaufwand += Stammdaten.getStundenaufwand(hileng, leistungHEL) * faktorHEL;
                }   
            }
            else
            {
                stundenaufwand = Stammdaten.getStundenaufwand(energie, getWeLeistung(false));
                double vollbenutzungsstunden = getJahresvollbenutzungstunden(energie, false);
                stundenaufwand *= vollbenutzungsstunden;
            }
            // The travel time from the master data is added on for every carrier. After that the
            // total is rounded to whole hours.
            stundenaufwand += Stammdaten.getInstance().getValue("P", "fahrzeit", getGesamtanlagenleistung(false));
            return Math.Round(stundenaufwand);
        }

        /// <summary>
        /// Die Hilfsenergiekosten für die Wärmeerzeugung in DM, in Abhängigkeit der ausgewählten Energieträger.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <returns>Die Hilfsenergiekosten für die Wärmeerzeugung in DM ausgewählten Energieträger.</returns>
        public double holeHilfsenergiekosten(Energie energie, bool MPL)
        {
            if (energie == Energie.FW && FWanschlussartDirekt)
            {
                return 0;
            }
            double elVerbrauch = getElektrVerbrauch(energie, MPL);
            double hilf = double.NaN;
            if (!MPL)
            {
                hilf = jahreskosten.holeFaktor("hilfsenergiekosten");
            }
            if (double.IsNaN(hilf))
            {
                hilf = Stammdaten.getVorschlagswert("standardHilfsenergiekosten");
            }
            if (double.IsNaN(elVerbrauch))
            {
                elVerbrauch = 0;
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(elVerbrauch * hilf, 10);
            }
            return elVerbrauch * hilf;
        }

        /// <summary>
        /// Die Personalkosten pro Jahr für die Wärmeerzeugung in DM, in Abhängigkeit der ausgewählten Energieträger.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Personalkosten pro Jahr für die Wärmeerzeugung in DM.</returns>
        public double holePersonalkosten(Energie energie, bool MPL)
        {
            double stundenaufwand = 0;
            // District heating uses the hours for FWD or FWI, depending on the type of connection.
            if (energie == Energie.FW)
            {
                Energie fwart = Energie.NONE;
                if (FWanschlussartDirekt)
                {
                    fwart = Energie.FWD;
                }
                else
                {
                    fwart = Energie.FWI;
                }

                stundenaufwand = getStundenaufwand(fwart, MPL);
            }
            else
            {
                stundenaufwand = getStundenaufwand(energie, MPL);
            }

            double baustundensatz = double.NaN;
            if (!MPL)
            {
                baustundensatz = jahreskosten.holeFaktor("personalkosten");
            }
            if (double.IsNaN(baustundensatz))
            {
                baustundensatz = Stammdaten.getVorschlagswert("standardPersonalkosten");
            }
            if (double.IsNaN(stundenaufwand))
            {
                stundenaufwand = 0;
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(stundenaufwand * baustundensatz, 10);
            }
            return stundenaufwand * baustundensatz;
        }

        /// <summary>
        /// Die Kosten für die Instandhaltung der Wärmeerzeugung in DM, in Abhängigkeit der ausgewählten Energieträger.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <param name="seite">Die Seite des Wärmeerzeugers.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die Kosten für die Instandhaltung der Wärmeerzeugung in DM.</returns>
        public double holeKostenInstandhaltung(Energie energie, int seite, bool MPL)
        {
            double kosten = 0;

            double hilf = holeKostenWasser(energie, MPL);
            kosten += hilf;

            hilf = (double.IsNaN(holeKostenMaschinentechnik(energie, seite, MPL))) ?
                            0 :
                            holeKostenMaschinentechnik(energie, seite, MPL);
            kosten += hilf;

            hilf = holeKostenElektrotechnik(energie, MPL);
            kosten += hilf;
            hilf = holeKostenGA(energie, seite, MPL);
            kosten += hilf;

            if (energie == Energie.HPeHEL)
            {
                hilf = holeKostenLagerbehälter(energie, MPL, Energie.HEL);
                kosten += hilf;
                hilf = holeKostenEnergieträgerlager(energie, MPL, Energie.HEL);
                kosten += hilf;
                if (lagerbauart[energie] == Lager.GFKHochsilo)
                {
                    hilf = holeKostenLagerbehälter(energie, MPL, Energie.HPe);
                    kosten += hilf;
                }
            }
            else
            {
                if (energie == Energie.HPe)
                {
                    // The container costs count only for a GFK high silo, as in the capital
                    // service; other stores' tanks are in the storage costs already.
                    hilf = (lagerbauart[energie] == Lager.GFKHochsilo) ? holeKostenLagerbehälter(energie, MPL) : 0;
                    hilf += (energie == Energie.HPe) ? holeKostenEnergieträgerlager(energie, MPL) :
                                    holeKostenEnergieträgerlager(energie, MPL, Energie.HPe);
                }
                else
                {
                    // This first value is overwritten on the next line and never used.
                    hilf = holeKostenLagerbehälter(energie, MPL, Energie.EG);
                    hilf = holeKostenEnergieträgerlager(energie, MPL);
                }
                kosten += hilf;
                if (energie == Energie.HPeEG && lagerbauart[energie] == Lager.GFKHochsilo)
                {
                    hilf = holeKostenLagerbehälter(energie, MPL, Energie.HPe);
                    kosten += hilf;
                }
                if (energie == Energie.HEL)
                {
                    double h = holeKostenLagerbehälter(energie, MPL, Energie.HEL);
                    kosten += h;
                }
                if (energie == Energie.KO)
                {
                    double h = holeKostenLagerbehälter(energie, MPL, Energie.HEL);
                    kosten += h;
                }
            }

            double prozent = jahreskosten.holeFaktor("instandhaltungWEA") / 100.0;
            // In manual planning mode the default percentage is always used, even when a factor is
            // set.
            if (MPL || double.IsNaN(prozent))
            {
                prozent = Stammdaten.getVorschlagswert("standardInstandhaltungWEA") / 100.0;
            }
            kosten *= prozent;

            if (rounding)
            {
                return Stammdaten.Aufrunden(kosten, 10);
            }
            return kosten;
        }

        /// <summary>
        /// Die relevanten Betriebskosten.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <param name="seite">Die Seite des Wärmeerzeugers.</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die relevanten Betriebskosten.</returns>
        public double holeRelevanteBetriebskosten(Energie energie, int seite, bool MPL)
        {
            double kosten = 0;

            double hilf = holeKostenBrennstoff(energie, seite);
            kosten += hilf;
            hilf = holePersonalkosten(energie, MPL);
            kosten += hilf;
            hilf = holeHilfsenergiekosten(energie, MPL);
            kosten += hilf;
            hilf = holeHilfsenergiekostenPumpentechnik(MPL);
            // A NaN from the pump auxiliary energy is skipped. The other parts are added without a
            // check.
            if (!double.IsNaN(hilf))
            {
                kosten += hilf;
            }

            hilf = holeKostenInstandhaltung(energie, seite, MPL);
            kosten += hilf;
            hilf = holeKostenInstandhaltungPumpentechnik(MPL, energie);
            kosten += hilf;

            // Special maintenance is only added outside manual planning mode. Here the factor is
            // already divided by 100.
            if (!MPL)
            {
                double hilf2 = jahreskosten.holeFaktor("instandhaltungWEASon") / 100.0;
                if (double.IsNaN(hilf2))
                {
                    hilf2 = hilf2 = Stammdaten.getVorschlagswert("standardInstandhaltungWEASon") / 100.0;
                }
                hilf = hilf2 * holeKostenObjAnpassung(energie);
                kosten += hilf;
            }

            return kosten;
        }

        /// <summary>
        /// Die Kosten für die Verwaltung der Wärmeerzeugung in DM, in Abhängigkeit der ausgewählten Energieträger.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <param name="seite">Die Seite des Wärmeerzeugers (für Jahresnutzungsgrad).</param>
        /// <param name="MPL">
        /// Die Kosten sollen nur für den Manuellen Planungs-Modus berechnet werden.
        /// In diesem Fall würden evtl. eingestellte Werte in jahreskosten.xml nicht berücksichtigt.
        /// </param>
        /// <returns>Die gesamten Verwaltungskosten der Anlagen für einen Energieträger (in DM).</returns>
        public double holeKostenVerwaltung(Energie energie, int seite, bool MPL)
        {
            double kosten = 0;

            kosten = holeRelevanteBetriebskosten(energie, seite, MPL);
            double prozent = 0;
            // The default percentage is element [1] of the value range for the key
            // "Verwaltungskosten" plus the carrier name.
            prozent = getWertebereich("Verwaltungskosten" + (Enum.GetName(typeof(Energie), energie)))[1];

            if (energie == Energie.HPeHEL || energie == Energie.HPeEG)
            {
                // For the combined carriers the value is divided by 100 and then multiplied by 100
                // again, which has the same effect as the direct path in the else branch.
                double x = @get("Verwaltungskosten", energie) / 100.0;
                if (!double.IsNaN(x) && !MPL)
                {
                    prozent = x * 100.0;
                }
            }
            else
            {
                if (!double.IsNaN(@get("Verwaltungskosten", energie)) && !MPL)
                {
                    prozent = @get("Verwaltungskosten", energie);
                }
            }
            // The administration costs are a percentage of the relevant operating costs. Example:
            // 5 % of 80,000 gives 4,000.
            kosten *= prozent / 100.0;

            if (rounding)
            {
                return Stammdaten.Aufrunden(kosten, 10);
            }
            return kosten;
        }

        /// <summary>
        /// Gibt den Jahresnutzungsgrad für den gewählten Energieträger und die Wärmeerzeugungsseite zurück.
        /// </summary>
        /// <param name="energie">Der Energieträger.</param>
        /// <param name="seite">Die Wärmeerzeugungseite.</param>
        public double getJahresnutzungsgrad(Energie energie, int seite)
        {
            // Energie.NONE selects the lookup without a secondary energy carrier.
            return getJahresnutzungsgrad(energie, seite, Energie.NONE);
        }
    }
}
