/*
 * Computes a project's yearly energy figures and its investment, capital-service and maintenance
 * costs for the supply variants in Energie. Most energy-dependent methods branch on the Energie
 * value and read a project field. When that field is NaN they fall back to a Stammdaten suggested
 * value or to element 1 of getWertebereich, and an energy no branch handles gives 0 from the
 * branch code. getJahresnutzungsgrad supplies the efficiency divisor for holeArbeitskosten, and
 * getJahresbrennstoffbedarf feeds getNotwJahresbrennstoffbedarf and, through it, holeHeizölkosten.
 * The component cost methods first ask a TextZahlContainer (bauunterlage unless another is passed)
 * for a stored cost under a fixed key, and calculate from Stammdaten tables times a preisfaktoren
 * factor only when MPL is set or that lookup gives NaN. holeKostenPumpentechnik adds up the
 * per-distributor costs used by the capital-service and maintenance methods, and the rounding flag
 * sends many results through Stammdaten.Aufrunden.
 */
using System;
using System.Xml.Serialization;

namespace Alterel.Nongui
{
    /// <summary>
    /// Das hier ist die Hauptklasse.
    /// Sie enthält alle Datenfelder des Projekts, und die Methoden zu  deren Berechnung.
    /// </summary>
    public partial class Projekt
    {
        #region Sektion: Methoden

        /// <summary>
        /// Returns the yearly efficiency for energie, where seite decides which generators count
        /// with the …mit value and which with the …ohne value. HEL and FW return their project
        /// value or default whatever seite and energieTeil are. EG, KO, and HPeEG with energieTeil
        /// EG are computed per seite. Every other combination, including HPeEG with any other
        /// energieTeil, returns 0.
        /// </summary>
        public double getJahresnutzungsgrad(Energie energie, int seite, Energie energieTeil)
        {
            double jahresnutzungsgrad = 0;
            // The HEL and FW fallbacks are resolved before their energie checks, so a NaN
            // HELnutzungsgrad or FWohne causes a Stammdaten lookup on every call that reaches this
            // point, whatever energie is.
            double nutzungsgradHEL = HELnutzungsgrad;
            if (double.IsNaN(nutzungsgradHEL))
            {
                nutzungsgradHEL = Stammdaten.getVorschlagswert("standardJahresnutzungsgradohneHEL");
            }
            if (energie == Energie.HEL)
            {
                return nutzungsgradHEL;
            }
            double nutzungsgradFW = FWohne;
            if (double.IsNaN(nutzungsgradFW))
            {
                nutzungsgradFW = Stammdaten.getVorschlagswert("standardBrennwertnutzungFWohne");
            }
            if (energie == Energie.FW)
            {
                return nutzungsgradFW;
            }
            // als nächstes Erdgas
            if (energie == Energie.EG)
            {
                // Seite 1 uses only EGohne, defaulted when NaN, and reads no generator shares.
                if (seite == 1)
                {
                    jahresnutzungsgrad = EGohne;
                    if (double.IsNaN(jahresnutzungsgrad))
                    {
                        jahresnutzungsgrad = Stammdaten.getVorschlagswert("standardBrennwertnutzungEGohne");
                    }
                    return jahresnutzungsgrad;
                }
                else
                {
                    // Weighted mean over generator shares: generator 0 always counts with EGmit,
                    // generator 2 always with EGohne, and generator 1 with EGohne on seite 2 and
                    // EGmit otherwise. Example with shares 60 and 40, EGmit 1.05, EGohne 0.95:
                    // seite 2 gives 0.63 + 0.38 = 1.01, seite 3 gives 1.05. If all shares are 0,
                    // sum is 0 and the divisions give NaN or infinity.
                    double sum = 0;
                    for (int i = 0; i < this.AnzahlWE; i++)
                        sum += this.wärmeerzeuger[i].anteil;
                    jahresnutzungsgrad += EGmit * this.wärmeerzeuger[0].anteil / sum;
                    if (AnzahlWE > 1)
                    {
                        if (seite == 2)
                            jahresnutzungsgrad += this.wärmeerzeuger[1].anteil / sum * EGohne;
                        else
                            jahresnutzungsgrad += this.wärmeerzeuger[1].anteil / sum * EGmit;
                    }
                    if (AnzahlWE > 2)
                    {
                        jahresnutzungsgrad = jahresnutzungsgrad + EGohne * this.wärmeerzeuger[2].anteil / sum;
                    }

                    return jahresnutzungsgrad;
                }
            }

            if (energie == Energie.HPeEG && energieTeil == Energie.EG)
            {
                if (seite == 1)
                {
                    // Seite 1 returns the pooled "JahresnutzungsgradOhneErdgas" value directly,
                    // without weighting.
                    jahresnutzungsgrad = get("JahresnutzungsgradOhneErdgas", energie);
                    return jahresnutzungsgrad;
                }
                else
                {
                    // vorher festlegen, wo Wärmeerzeuger ohne Meßstelle gehen, 
                    // denn die gehen auf keinen Fall mit in die Berechnung ein !
                    double sum = 0;
                    // Only generators within AnzahlWEReg whose HPe flag is false enter sum, so the
                    // weights applied in the next loop add up to 1 whenever sum is non-zero.
                    for (int i = 0; i < this.AnzahlWEReg; i++)
                    {
                        if (!wärmeerzeuger[i].HPe)
                            sum += this.wärmeerzeuger[i].anteilReg;
                    }
                    // Each counted generator is weighted by anteilReg / sum, using
                    // "JahresnutzungsgradMitErdgas" when BWTReg is set and
                    // "JahresnutzungsgradOhneErdgas" otherwise. Example: shares 70 and 30, only
                    // the first with BWTReg, gives 0.7 × mit + 0.3 × ohne.
                    for (int i = 0; i < this.AnzahlWEReg; i++)
                    {
                        if (!wärmeerzeuger[i].HPe)
                        {
                            if (wärmeerzeuger[i].BWTReg) //WP mit Erdgasbetrieb
                                jahresnutzungsgrad += this.wärmeerzeuger[i].anteilReg / sum * get("JahresnutzungsgradMitErdgas", energie);
                            else //WP ohne Erdgasbetrieb
                            {
                                double jg = get("JahresnutzungsgradOhneErdgas", energie);
                                jahresnutzungsgrad += this.wärmeerzeuger[i].anteilReg / sum * jg;
                            }//end if
                        }
                    }//next
                    return jahresnutzungsgrad;
                }
            }

            // als nächstes "KO2"
            if (energie == Energie.KO)
            {
                // KO follows the EG branch with KO2ohne and KO2mit in place of EGohne and EGmit.
                // KO2ohne is defaulted first because both seite 1 and the weighted case need it.
                double sum;

                double JG_KO2_ohne = KO2ohne;
                if (double.IsNaN(JG_KO2_ohne))
                {
                    JG_KO2_ohne = Stammdaten.getVorschlagswert("standardBrennwertnutzungKO2ohne");
                }
                if (seite == 1)
                {
                    return JG_KO2_ohne; // spezieller Wert für EG-KO2
                }
                else
                {
                    // Example: three generators with shares 50, 30 and 20, KO2mit 1.0, KO2ohne
                    // 0.9, seite 2: 0.5 + 0.27 + 0.18 = 0.95.
                    sum = 0;
                    for (int i = 0; i < AnzahlWE; i++)
                    {
                        sum += this.wärmeerzeuger[i].anteil;
                    }

                    double JG_KO2_mit = KO2mit;
                    if (double.IsNaN(JG_KO2_mit))
                    {
                        JG_KO2_mit = Stammdaten.getVorschlagswert("standardBrennwertnutzungKO2mit");
                    }
                    // Both rates get a default when they are NaN, and all generators use the
                    // resulting values.
                    jahresnutzungsgrad += JG_KO2_mit * this.wärmeerzeuger[0].anteil / sum;
                    if (AnzahlWE > 1)
                    {
                        if (seite == 2)
                            jahresnutzungsgrad += this.wärmeerzeuger[1].anteil / sum * JG_KO2_ohne;
                        else
                            jahresnutzungsgrad += this.wärmeerzeuger[1].anteil / sum * JG_KO2_mit;
                    }
                    if (AnzahlWE > 2)
                    {
                        jahresnutzungsgrad = jahresnutzungsgrad + JG_KO2_ohne * this.wärmeerzeuger[2].anteil / sum;
                    }

                    return jahresnutzungsgrad;
                }
            }
            // Reached only for energies no branch above handles; the result is then 0.
            return jahresnutzungsgrad;
        }


        /// <summary>
        /// Bestimmt den Gesamtwärmebedarf. Wird u.a. für die Bestimmung der tatsächlichen Anlagenleistung unter Berücksichtigung der spezifischen Leistung benötigt
        /// </summary>
        /// <param name="MPL">metrisches Preissystem?</param>
        /// <returns>Gesamtwärmebedarf</returns>
        public double getGesamtwärmebedarf(bool MPL)
        {
            // Adds each heat-demand component of liegenschaft times a weighting factor. Outside
            // MPL these are the factors g1–g5 stored in liegenschaft; under MPL they are the
            // Stammdaten suggested values g1L–g5L. Each term has its own try, so a term that
            // throws is left out and the rest still count, but a NaN term is not caught and makes
            // the result NaN. Example: QN 100 × 0.8 plus QTWW 20 × 1.0 gives 100.
            double re = 0;
            if (!MPL)
            {
                try
                {
                    re += this.liegenschaft.QN * this.liegenschaft.g1;
                }
                catch (Exception) { }
                try
                {
                    re += this.liegenschaft.QRLT * this.liegenschaft.g2;
                }
                catch (Exception) { }
                try
                {
                    re += this.liegenschaft.QTWW * this.liegenschaft.g3;
                }
                catch (Exception) { }
                try
                {
                    re += this.liegenschaft.QSon * this.liegenschaft.g4;
                }
                catch (Exception) { }
                // The QGebE term is added only when verfahren is 2; reading verfahren is outside
                // any try.
                if (this.liegenschaft.verfahren == 2)
                {
                    try
                    {
                        re += this.liegenschaft.QGebE * this.liegenschaft.g5;
                    }
                    catch (Exception) { }
                }
            }
            else
            {
                try
                {
                    re += liegenschaft.QN * Stammdaten.getVorschlagswert("g1L");
                }
                catch (Exception) { }
                try
                {
                    re += this.liegenschaft.QRLT * Stammdaten.getVorschlagswert("g2L");
                }
                catch (Exception) { }
                try
                {

                    re += this.liegenschaft.QTWW * Stammdaten.getVorschlagswert("g3L");
                }
                catch (Exception) { }
                try
                {
                    re += this.liegenschaft.QSon * Stammdaten.getVorschlagswert("g4L");
                }
                catch (Exception) { }
                if (this.liegenschaft.verfahren == 2)
                {
                    try
                    {
                        re += this.liegenschaft.QGebE * Stammdaten.getVorschlagswert("g5L");
                    }
                    catch (Exception) { }
                }
            }
            return re;
        }

        /// <summary>
        /// Bestimmt den Jahresbrennstoffbedarf in kWh (Hi).
        /// </summary>
        /// <param name="energie">die Energie</param>
        /// <returns>Jahresbrennstoffbedarf in kWh (Hi)</returns>
        public double getJahresbrennstoffbedarf(Energie energie)
        {
            // Delegates with Energie.NONE as energieTeil, which is the case the pellet branch
            // requires.
            return getJahresbrennstoffbedarf(energie, Energie.NONE);
        }

        public double getJahresbrennstoffbedarf(Energie energie, Energie energieTeil)
        {
            double re = 0;
            // Pellets
            if (energie == Energie.HPeHEL && energieTeil == Energie.NONE)
            {
                // Only HPeHEL with energieTeil NONE enters here. Generators 0 and 1 each add
                // demand / (efficiency × heating value) × 10 × anteilReg when they are non-null
                // and not marked HPe. Both indices are read, so wärmeerzeuger needs at least two
                // slots. Example: demand 900, efficiency 0.9, heating value 5, anteilReg 50 gives
                // 900 / 4.5 × 10 × 50 = 100000.
                double jgPellets = valuepool["JahresnutzungsgradOhnePellets"][energie];
                double heizwertPellets = valuepool["HeizwertPellets"][Energie.HPeHEL];
                if (wärmeerzeuger[0] != null && !wärmeerzeuger[0].HPe)
                {
                    re += getJahreswärmebedarf(false) / (jgPellets * heizwertPellets) * 10 * wärmeerzeuger[0].anteilReg;
                }
                if (wärmeerzeuger[1] != null && !wärmeerzeuger[1].HPe)
                {
                    re += getJahreswärmebedarf(false) / (jgPellets * heizwertPellets) * 10 * wärmeerzeuger[1].anteilReg;
                }
            }

			// Heizöl
            if (energie == Energie.HEL)
            {
                re = (liegenschaft.QWa - getBHKWJahreswärmemenge()) / (heizwert[Energie.HEL] * this.HELnutzungsgrad);

                // HEL result: yearly heat demand divided by heizwert[HEL] and then by
                // HELnutzungsgrad, e.g. 20000 / 10 / 0.9 ≈ 2222.2.
                re = getJahreswärmebedarf()
                               / heizwert[Energie.HEL]
                               / HELnutzungsgrad;
            }

            // KO2
            if (energie == Energie.KO)
            {
                // For KO the BHKW heat is subtracted before dividing by heizwert[KHEL] × KO1ohne,
                // e.g. (50000 − 14000) / (10 × 0.9) = 4000.
                re = (getJahreswärmebedarf() - getBHKWJahreswärmemenge()) / (heizwert[Energie.KHEL] * KO1ohne);
            }

            return re;
        }

        /// <summary>
        /// beim Vorhandensein einer mindestens teilweisen Wärmeversorgung über Heizöl
        /// (Anteil KO1 > 0 %, Öl-BWT vorhanden, evt. Informationen von Dritten)
        /// ist der notwendige Heizölbedarf anteilig über den jeweils für KO1anteil angegebenen Anteil in Bezug
        /// zu setzen.
        /// </summary>
        /// <returns>Anteiliger Jahresbrennstoffbedarf</returns>
        public double getNotwJahresbrennstoffbedarf()
        {
            // KO1anteil is a percentage, defaulted when NaN; the KO demand is used whatever energy
            // the caller deals with. Example: 30 % of 5000 gives 1500.
            double fk = KO1anteil;
            if (double.IsNaN(fk))
            {
                fk = Stammdaten.getVorschlagswert("standardAnteilKO1");
            }
            return (fk / 100.0) * getJahresbrennstoffbedarf(Energie.KO);
        }
				
        /// <summary>
        /// Yearly work-price cost for one energy and seite. EG, KO and HPeEG multiply price × heat
        /// / efficiency by brennwert / heizwert and by 1000, while FW uses price × heat /
        /// efficiency only. HEL and other energies give 0.
        /// </summary>
        public double holeArbeitskosten(Energie energie, int seite)
        {
            double re = 0;
            // Erdgas
            if (energie == Energie.EG)
            {
                // Seite 1 sums getJahresWärmemenge over all generators and divides by EGohne,
                // matching the seite 1 efficiency in getJahresnutzungsgrad. Seite values below 1
                // enter neither EG block and give 0.
                if (seite == 1)
                {
                    double preis = arbeitspreis[energie];
                    if (double.IsNaN(preis))
                    {
                        preis = getWertebereich("ArbeitspreisEG")[1];
                    }
                    double brennwertnutzung = EGohne;
                    if (double.IsNaN(brennwertnutzung))
                    {
                        brennwertnutzung = Stammdaten.getVorschlagswert("standardBrennwertnutzungEGohne");
                    }
                    double brennwert = EGbrennwert;
                    if (double.IsNaN(brennwert))
                    {
                        brennwert = getWertebereich("BrennwertEG")[1];
                    }
                    double heizwert_ = heizwert[energie];
                    if (double.IsNaN(heizwert_))
                    {
                        heizwert_ = getWertebereich("HeizwertEG")[1];
                    }
                    double sum = 0;
                    for (int i = 0; i < this.AnzahlWE; i++)
                        sum += getJahresWärmemenge(i, energie, false);
                    // Example: price 0.05, heat 100000, efficiency 1.0, brennwert 11, heizwert 10:
                    // 0.05 × 100000 = 5000, then × 1.1 × 1000 = 5,500,000.
                    re += preis * (sum / brennwertnutzung);
                    re = re * (brennwert / heizwert_) * 1000;
                }
                // Seite 2 and above repeat the seite 1 steps, except that the efficiency comes
                // from getJahresnutzungsgrad(energie, seite), still defaulted to the EGohne
                // suggestion when NaN.
                if (seite > 1)
                {
                    double preis = arbeitspreis[Energie.EG];
                    if (double.IsNaN(preis))
                    {
                        preis = getWertebereich("ArbeitspreisEG")[1];
                    }
                    double brennwertnutzung = getJahresnutzungsgrad(energie, seite);
                    if (double.IsNaN(brennwertnutzung))
                    {
                        brennwertnutzung = Stammdaten.getVorschlagswert("standardBrennwertnutzungEGohne");
                    }
                    double brennwert = EGbrennwert;
                    if (double.IsNaN(brennwert))
                    {
                        brennwert = getWertebereich("BrennwertEG")[1];
                    }
                    double heizwert_ = heizwert[energie];
                    if (double.IsNaN(heizwert_))
                    {
                        heizwert_ = getWertebereich("HeizwertEG")[1];
                    }
                    double sum = 0;
                    for (int i = 0; i < this.AnzahlWE; i++)
                        sum += getJahresWärmemenge(i, energie, false);
                    re += preis * (sum / brennwertnutzung);
                    re = re * (brennwert / heizwert_) * 1000;
                }
            }
            // Öl => KO
            if (energie == Energie.KO)
            {
                double preis = arbeitspreis[energie];
                if (double.IsNaN(preis))
                {
                    preis = getWertebereich("ArbeitspreisKO2")[1];
                }
                double brennwert = KO2brennwert;
                if (double.IsNaN(brennwert))
                {
                    brennwert = getWertebereich("BrennwertEG")[1];
                }
                double heizwert_ = heizwert[Energie.KEG];
                if (double.IsNaN(heizwert_))
                {
                    heizwert_ = getWertebereich("HeizwertEG")[1];
                }
                double anteil = KO1anteil;
                if (double.IsNaN(anteil))
                {
                    anteil = Stammdaten.getVorschlagswert("standardAnteilKO1");
                }
                double sum = 0;
                for (int i = 0; i < this.AnzahlWE; i++)
                    sum += wärmeerzeuger[i].anteil;
                // KO uses the overall yearly heat demand, not per-generator heat, divided by the
                // KO efficiency from getJahresnutzungsgrad (KO2ohne on seite 1). After the
                // brennwert / heizwert and 1000 factors the cost is scaled by (share total −
                // KO1anteil) / 100. Shares 60 + 40 with KO1anteil 30 give 0.7.
                double jwb = getJahreswärmebedarf(false);
                re += preis *
                    (jwb / getJahresnutzungsgrad(energie, seite, Energie.EG));
                re = re * (brennwert / heizwert_) * 1000;
                re = re * ((double)(sum - anteil) / 100.0); //Anteil KO1 von Heizölmasse abziehen
            }

            // HPeEG
            if (energie == Energie.HPeEG)
            {
                // HPeEG reads price, brennwert and heizwert through get with no NaN fallbacks.
                double preis = this.get("Arbeitspreis", energie);
                double brennwert = get("BrennwertErdgas", energie);
                double heizwert_ = get("HeizwertErdgas", energie);
                double anteil = 0;
                // anteil sums anteilReg of non-HPe generators within AnzahlWEReg, skipping NaN
                // shares; shares 60 and 20 scale the cost by 0.8.
                for (int i = 0; i < AnzahlWEReg; i++)
                {
                    if (!this.wärmeerzeuger[i].HPe)
                    {
                        double anteilerzeuger = wärmeerzeuger[i].anteilReg;
                        if (!double.IsNaN(anteilerzeuger))
                        {
                            anteil += anteilerzeuger;
                        }
                    }
                }
                re += preis * (getJahreswärmebedarf() / getJahresnutzungsgrad(energie, seite, Energie.EG));
                re = re * (brennwert / heizwert_) * 1000;
                re = re * (anteil / 100.0); //anteil von getJahreswärmebedarf();
            }
            //FW
            if (energie == Energie.FW)
            {
                // FW has neither the brennwert/heizwert step nor the 1000 factor: 0.08 × 100000 /
                // 0.95 ≈ 8421.
                double preis = arbeitspreis[energie];
                if (double.IsNaN(preis))
                {
                    preis = getWertebereich("ArbeitspreisFW")[1];
                }
                double sum = 0;
                for (int i = 0; i < this.AnzahlWE; i++)
                    sum += getJahresWärmemenge(i, energie, false);
                re += preis * (sum / getJahresnutzungsgrad(energie, seite));
            }

            return re;
        }

        public double holeGrundkosten(Energie energie)
        {
            // One fixed base price per energy. EG and FW read grundpreis with Stammdaten defaults,
            // KO goes through get with a Stammdaten default, and HPeEG goes through get with
            // element 1 of getWertebereich("Grundpreis"). Any other energy gives 0.
            double re = 0;
            // Erdgas
            if (energie == Energie.EG)
            {
                double preis = grundpreis[energie];
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardGrundpreisEG");
                }
                re += preis;
            }

            // KO2
            if (energie == Energie.KO)
            {
                double preis = get("Grundpreis", energie);
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardGrundpreisKO2");
                }
                re += preis;
            }

            // HPeEG
            if (energie == Energie.HPeEG)
            {
                double preis = get("Grundpreis", energie);
                if (double.IsNaN(preis))
                {
                    preis = getWertebereich("Grundpreis")[1];
                }
                re += preis;
            }

            //FW
            if (energie == Energie.FW)
            {
                double preis = grundpreis[energie];
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardGrundpreisFW");
                }
                re += preis;
            }

            return re;
        }

        // Leistungspreis
        public double holeLeistungskosten(Energie energie)
        {
            // Capacity charge is price × Qhd, e.g. 12 × 150 = 1800. EG and KO default both
            // factors, while HPeEG defaults only Qhd, so a NaN HPeEG price gives NaN. FW and
            // unlisted energies give 0.
            double re = 0;

            // Erdgas
            if (energie == Energie.EG)
            {
                double preis = EGleistungspreis;
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardLeistungspreisEG");
                }
                double Qhd = EGQhd;
                if (double.IsNaN(Qhd))
                {
                    Qhd = Stammdaten.getVorschlagswert("standardQhdEG");
                }
                re += (preis * Qhd);
            }

            // HPeEG
            if (energie == Energie.HPeEG)
            {
                double preis = get("Leistungspreis", energie);
                double Qhd = get("Qhd", energie);
                if (double.IsNaN(Qhd))
                {
                    Qhd = Stammdaten.getVorschlagswert("standardQhd");
                }
                re += (preis * Qhd);
            }

            // KO2
            if (energie == Energie.KO)
            {
                double preis = KO2leistungspreis;
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardLeistungspreisKO2");
                }
                double Qhd = KO2Qhd;
                if (double.IsNaN(Qhd))
                {
                    Qhd = Stammdaten.getVorschlagswert("standardQhdKO2");
                }
                re += (preis * Qhd);
            }

            if (energie == Energie.FW)
            {
                re = 0;
            }

            return re;
        }

        // Messkosten
        public double holeMesskosten(Energie energie)
        {
            // Metering cost is one price per energy, taken from the field or its default; HPeEG
            // falls back to element 1 of getWertebereich("Messpreis"), and other energies give 0.
            double re = 0;

            // Erdgas
            if (energie == Energie.EG)
            {
                double preis = EGmesspreis;
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardMesspreisEG");
                }
                re += preis;
            }

            // KO2
            if (energie == Energie.KO)
            {
                double preis = KO2messpreis;
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardMesspreisKO2");
                }
                re += preis;
            }

            // HPeEG
            if (energie == Energie.HPeEG)
            {
                double preis = get("Messpreis", energie);
                if (double.IsNaN(preis))
                {
                    preis = getWertebereich("Messpreis")[1];
                }
                re += preis;
            }

            //FW
            if (energie == Energie.FW)
            {
                double preis = FWmesspreis;
                if (double.IsNaN(preis))
                {
                    preis = Stammdaten.getVorschlagswert("standardMesspreisFW");
                }
                re += preis;
            }

            return re;
        }

        public double holeKostenErschliessung(Energie energie, bool MPL)
        {
            double re = 0;
            // Under MPL no connection cost is charged, and the early return skips both trimEnergie
            // and the bauunterlage lookup.
            if (MPL)
                return 0;
            // All branches below compare against the value trimEnergie returns, not the energie
            // passed in.
            energie = trimEnergie(energie);

            //zu testende Sonderregeln für einzelne Energien
            re = bauunterlage.holeKostenWEA("220", energie, this);
            if (!double.IsNaN(re))
            {
                return re;
            }

            // Each energy adds its connection cost and construction subsidy and skips a NaN part,
            // so when both are missing the result is 0.
            re = 0;

            // Erdgas
            if (energie == Energie.EG)
            {
                if (!double.IsNaN(EGhausanschlusskosten))
                {
                    re += EGhausanschlusskosten;
                }
                if (!double.IsNaN(EGbaukostenzuschuss))
                {
                    re += EGbaukostenzuschuss;
                }
            }

            // KO2
            if (energie == Energie.KO)
            {
                if (!double.IsNaN(KO2hausanschlusskosten))
                {
                    re += KO2hausanschlusskosten;
                }
                if (!double.IsNaN(KO2baukostenzuschuss))
                {
                    re += KO2baukostenzuschuss;
                }
            }

            // HPeEG
            if (energie == Energie.HPeEG)
            {
                // ContainsKey checks the outer key first, so a pool without these entries adds
                // nothing.
                if (valuepool.ContainsKey("Hausanschlusskosten")
                 && !double.IsNaN(valuepool["Hausanschlusskosten"][energie]))
                {
                    re += valuepool["Hausanschlusskosten"][energie];
                }
                if (valuepool.ContainsKey("Baukostenzuschuss")
                 && !double.IsNaN(valuepool["Baukostenzuschuss"][energie]))
                {
                    re += valuepool["Baukostenzuschuss"][energie];
                }
            }

            // FW
            if (energie == Energie.FW)
            {
                if (!double.IsNaN(FWhausanschlusskosten))
                {
                    re += FWhausanschlusskosten;
                }
                if (!double.IsNaN(FWbaukostenzuschuss))
                {
                    re += FWbaukostenzuschuss;
                }
            }

            return re;
        }

        public double holeKapitaldienstErschließung(Energie energie, bool MPL)
        {

            // Capital service is the connection cost times the annuity factor of group "220",
            // passed through Aufrunden with 10 when rounding is set. Under MPL the cost factor is
            // 0.
            if (rounding)
            {
                return Stammdaten.Aufrunden(holeKostenErschliessung(energie, MPL) * holeAnnuitätsfaktor("220"), 10);
            }
            else
            {
                return holeKostenErschliessung(energie, MPL) * holeAnnuitätsfaktor("220");
            }
        }

        public double holeHeizölkosten(Energie energie)
        {
            double re = 0;
            // Only KO and NONE produce a cost: the KO1 share of the KO fuel demand times the price
            // from get, e.g. 1500 × 0.9 = 1350.
            if (energie == Energie.KO || energie == Energie.NONE)
            {
                double prbj = get("BrennstoffpreisHeizöl", energie);
                re = getNotwJahresbrennstoffbedarf() * prbj;
            }
            return re;
        }

        public double holeKostenGebäudeeinführungen(int welche, bool MPL)
        {
            // Passes the project's bauunterlage as container; the other overloads here that take
            // no container do the same.
            return holeKostenGebäudeeinführungen(welche, MPL, bauunterlage);
        }

        public double holeKostenGebäudeeinführungen(int welche, bool MPL, TextZahlContainer bu)
        {
            // The WVN5 price factor counts as 1 when NaN.
            double pf = preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }

            if (!MPL)
            {
                // welche picks the stored key: 1 gives "339_GO", 2 gives "339_GW", 3 gives
                // "339_GD". Other values and NaN results fall through to the calculation.
                double temp = Double.NaN;
                if (welche == 1)
                { temp = bu.holeKostenWVN("339_GO"); }
                if (welche == 2)
                { temp = bu.holeKostenWVN("339_GW"); }
                if (welche == 3)
                { temp = bu.holeKostenWVN("339_GD"); }
                if (!double.IsNaN(temp))
                {
                    return temp;
                }
            }

            double p = 0;
            // Counts entries over the five wvn strands (indices 0–4), skipping inactive strands
            // and segments that are not new builds. NaN counts are skipped and others are
            // truncated by the int cast, so 2.7 adds 2.
            for (int i = 0; i < 5; i++)
            {
                if (!wvn.stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke ts in wvn.stränge[i].teilstrecken)
                    {
                        if (ts.neubau)
                        {
                            if (welche == 1)
                            {
                                if (!double.IsNaN(ts.oberirdisch))
                                    p += (int)ts.oberirdisch;
                            }
                            if (welche == 2)
                            {
                                if (!double.IsNaN(ts.wasserdicht))
                                    p += (int)ts.wasserdicht;
                            }
                            if (welche == 3)
                            {
                                if (!double.IsNaN(ts.druckwasserdicht))
                                    p += (int)ts.druckwasserdicht;
                            }
                        }
                    }
                }
            }

            double sb = 0;
            // welche 1 and 2 both use the "wasserdicht" unit price and only welche 3 uses
            // "druckwasserdicht". Example: 3 entries × 500 × 1.1 = 1650.
            if (welche < 3)
            {
                sb = Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: wasserdicht", "Trasse");
            }
            else
            {
                sb = Stammdaten.getInstance().getValue("WVN5", "Gebäudeeinführung: druckwasserdicht", "Trasse");
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(p * sb * pf, 100);
            }
            return p * sb * pf;
        }

        public double holeTrassenkosten(bool MPL)
        {
            return holeTrassenkosten(MPL, bauunterlage);
        }

        public double holeTrassenkosten(bool MPL, TextZahlContainer bu)
        {
            // Outside MPL a stored "544_TR" cost wins. Otherwise the three wvn cost parts are each
            // skipped if NaN and rounded separately before adding, so the total is 0 when all are
            // NaN. No price factor is applied.
            double p = 0;
            if (!MPL)
            {
                p = bu.holeKostenWVN("544_TR");
                if (!double.IsNaN(p)) { return p; }
                p = 0;
            }

            double t = wvn.holeKostenKMRimErdreich(this);
            if (!double.IsNaN(t))
            {
                if (rounding)
                {
                    t = Stammdaten.Aufrunden(t, 100);
                }
                p = t;
            }
            t = wvn.holeKostenKMRFreileitungen(this);
            if (!double.IsNaN(t))
            {
                if (rounding)
                {
                    t = Stammdaten.Aufrunden(t, 100);
                }
                p += t;
            }
            t = wvn.holeKostenKMRGebäudeleitungen(this);
            if (!double.IsNaN(t))
            {
                if (rounding)
                {
                    t = Stammdaten.Aufrunden(t, 100);
                }
                p += t;
            }
            return p;
        }

        public double holeKostenFeuchteüberwachungZentralgerät(bool MPL)
        {
            return holeKostenFeuchteüberwachungZentralgerät(MPL, bauunterlage);
        }

        public double holeKostenFeuchteüberwachungZentralgerät(bool MPL, TextZahlContainer bu)
        {
            double pf = preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }

            // Without a central device the result is 0; this check comes before the stored
            // "544_ZG" cost is consulted.
            if (!wvn.zentralgerät)
            {
                return 0;
            }

            double p = 0;
            if (!MPL)
            {
                p = bu.holeKostenWVN("544_ZG");
                if (!double.IsNaN(p))
                {
                    return p;
                }
            }

            // Unit price times wvn.Zentralgeräte times the factor, e.g. 800 × 2 × 1.0 = 1600.
            p = Stammdaten.getInstance().getValue("WVN5", "Zentralgerät", "Trasse");
            p *= wvn.Zentralgeräte;

            if (rounding)
            {
                return Stammdaten.Aufrunden(p * pf, 100);
            }
            return p * pf;

        }

        public double holeKostenFeuchteüberwachungMessdosenWEA(bool MPL)
        {
            return holeKostenFeuchteüberwachungMessdosenWEA(MPL, bauunterlage);
        }

        public double holeKostenFeuchteüberwachungMessdosenWEA(bool MPL, TextZahlContainer bu)
        {
            double pf = preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }

            double st = 0;
            if (!MPL)
            {
                st = bu.holeKostenWVN("544_ME");
                if (!double.IsNaN(st))
                {
                    return st;
                }
            }

            // Unit price per box times wvn.getMessdosenWEA(), e.g. 50 × 10 × 1.2 = 600. A NaN
            // count returns 0 with no factor or rounding.
            st = Stammdaten.getInstance().getValue("WVN5", "Messdose", "Trasse");
            if (!double.IsNaN(wvn.getMessdosenWEA()))
            {
                st *= wvn.getMessdosenWEA();
            }
            else
            {
                return 0;
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(st * pf, 100);
            }
            return st * pf;

        }

        public double holeKostenFeuchteüberwachungMessdosenWH(bool MPL)
        {
            return holeKostenFeuchteüberwachungMessdosenWH(MPL, bauunterlage);
        }

        public double holeKostenFeuchteüberwachungMessdosenWH(bool MPL, TextZahlContainer bu)
        {
            double pf = preisfaktoren.holeFaktor("WVN5");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }

            double st = 0;
            if (!MPL)
            {
                st = bu.holeKostenWVN("544_MH");
                if (!double.IsNaN(st))
                {
                    return st;
                }
            }

            // Same steps as the WEA variant, with key "544_MH" and the count from getMessdosenWH.
            st = Stammdaten.getInstance().getValue("WVN5", "Messdose", "Trasse");
            if (!double.IsNaN(wvn.getMessdosenWH()))
            {
                st *= wvn.getMessdosenWH();
            }
            else
            {
                return 0;
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(st * pf, 100);
            }
            return st * pf;

        }

        public double holeKostenFeuchteüberwachungMessdosen(bool MPL)
        {
            return holeKostenFeuchteüberwachungMessdosen(MPL, bauunterlage);
        }

        public double holeKostenKompaktverteiler(int nr, Energie energie, bool MPL)
        {
            return holeKostenKompaktverteiler(nr, energie, MPL, bauunterlage);
        }

        public double holeKostenKompaktverteiler(int nr, Energie energie, bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = Double.NaN;
                // The key is built from nr + 1, so nr 0 looks up "421P_KV1".
                temp = bu.holeKostenWEA("421P_KV" + (nr + 1).ToString(), energie, this);
                if (!double.IsNaN(temp))
                {
                    return temp;
                }
            }

            // Fewer than two strands gives 0; this check comes after the stored-cost lookup, so a
            // stored cost still applies.
            if (kompaktverteiler[nr].anzahlVS < 2)
            {
                return 0;
            }
            // Distributor power is its percentage of the total plant power times 1000, e.g. 50 %
            // of 200 gives 100000. Together with spreizung this gives the flow that, with the
            // strand count, selects the table price.
            double p = kompaktverteiler[nr].prozent / 100 * getGesamtanlagenleistung();
            p *= 1000;
            double vs = Stammdaten.getFörderstrom(kompaktverteiler[nr].spreizung, p);
            double pf = preisfaktoren.holeFaktor("KV");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }
            double z = pf * Stammdaten.holeKostenKompaktverteiler(kompaktverteiler[nr].anzahlVS, vs);
            if (rounding)
            {
                z = Stammdaten.Aufrunden(z, 100);
            }
            return z;
        }

        public double holeKostenPumpenrohrleitungsnetz(int nr, bool MPL, Energie energie)
        {
            return holeKostenPumpenrohrleitungsnetz(nr, MPL, energie, bauunterlage);
        }

        public double holeKostenPumpenrohrleitungsnetz(int nr, bool MPL, Energie energie, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = Double.NaN;
                temp = bu.holeKostenWEA("421P_RN" + (nr + 1).ToString(), energie, this);
                if (!double.IsNaN(temp))
                {
                    return temp;
                }
            }

            double pf = preisfaktoren.holeFaktor("PN");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }
            // Uses the same power scaling with spreizung truncated to int; a diameter of
            // int.MinValue gives a cost of 0.
            int dn = Stammdaten.getNenndurchmesserKV(kompaktverteiler[nr].prozent / 100 * getGesamtanlagenleistung() * 1000, (int)(kompaktverteiler[nr].spreizung));


            if (dn == int.MinValue)
            {
                return 0;
            }

            if (rounding)
            {
                return Stammdaten.Aufrunden(pf * Stammdaten.holeKostenPumpenrohrleitungsnetz(dn), 100);
            }
            return pf * Stammdaten.holeKostenPumpenrohrleitungsnetz(dn);
        }

        public double holeKapitaldienstPumpentechnik(Energie energie, bool MPL)
        {
            // A NaN pump cost gives 0; otherwise the cost is multiplied by the "421P" annuity
            // factor.
            double re = holeKostenPumpentechnik(MPL, energie);
            if (double.IsNaN(re))
            {
                return 0;
            }
            re *= holeAnnuitätsfaktor("421P");
            if (rounding)
            {
                return Stammdaten.Aufrunden(re, 10);
            }
            return re;
        }

        public double holeKostenPumpentechnik(bool MPL, Energie energie)
        {
            return holeKostenPumpentechnik(MPL, energie, bauunterlage);
        }

        public double holeKostenPumpentechnik(bool MPL, Energie energie, TextZahlContainer bu)
        {
            // For each of the three distributors (indices 0–2) that is not inactive, adds its
            // network, its distributor, every strand up to anzahlVS, and its pumps. bu is passed
            // to each part, and each part may already be rounded.
            double re = 0;
            //Preisfaktoren für Pumpenrohrleitungsnetz P
            for (int i = 0; i < 3; i++)
            {
                if (!kompaktverteiler[i].inaktiv)
                {
                    re += holeKostenPumpenrohrleitungsnetz(i, MPL, energie, bu);
                }
            }

            //Preisfaktoren für Kompaktverteiler K
            for (int i = 0; i < 3; i++)
            {
                if (!kompaktverteiler[i].inaktiv)
                {
                    re += holeKostenKompaktverteiler(i, energie, MPL, bu);
                }

            }

            //Preisfaktoren für Verteilerstraenge S
            for (int a = 0; a < 3; a++)
            {
                if (!kompaktverteiler[a].inaktiv)
                {
                    for (int b = 0; b < kompaktverteiler[a].anzahlVS; b++)
                    {
                        re += holeKostenVerteilerstrang(a, b, energie, MPL, bu);
                    }
                }
            }

            //Preisfaktoren für Pumpe
            for (int i = 0; i < 3; i++)
            {
                if (!kompaktverteiler[i].inaktiv)
                {
                    // pumpeVorKV decides between one pump per distributor and one pump per strand;
                    // the auxiliary-energy sum below uses the same switch.
                    if (pumpeVorKV == true)
                    {
                        re += kompaktverteiler[i].holeKostenPumpe(energie, MPL, bu);
                    }
                    else
                    {
                        for (int j = 0; j < kompaktverteiler[i].anzahlVS; j++)
                        {
                            re += kompaktverteiler[i].verteilerstränge[j].holeKostenPumpe(energie, MPL, bu);
                        }
                    }
                }

            }
            return re;
        }

        public double holeKostenVerteilerstrang(int kv, int vs, Energie energie, bool MPL)
        {
            return holeKostenVerteilerstrang(kv, vs, energie, MPL, bauunterlage);
        }

        public double holeKostenVerteilerstrang(int kv, int vs, Energie energie, bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                double temp = Double.NaN;
                // The key joins kv + 1 and vs + 1, so kv 0 and vs 2 look up "421P_VS13".
                temp = bu.holeKostenWEA("421P_VS" + (kv + 1).ToString() + (vs + 1).ToString(), energie, this);
                if (!double.IsNaN(temp))
                {
                    return temp;
                }
            }

            double pf = preisfaktoren.holeFaktor("S");
            if (double.IsNaN(pf))
            {
                pf = 1;
            }
            // Strand power is distributor share × total × strand share × 1000, e.g. 50 % × 200 ×
            // 40 % gives 40000. A NaN table price counts as 0.
            int dn = Stammdaten.getNenndurchmesserKV(kompaktverteiler[kv].prozent / 100 * getGesamtanlagenleistung() * kompaktverteiler[kv].verteilerstränge[vs].prozent / 100 * 1000, (int)(kompaktverteiler[kv].verteilerstränge[vs].spreizung));
            double z = Stammdaten.holeKostenVerteilerstrang(dn);
            if (double.IsNaN(z))
            {
                z = 0;
            }
            if (rounding)
            {
                return Stammdaten.Aufrunden(pf * z, 100);
            }
            return pf * z;
        }

        public double holeKostenHauszentrale(bool MPL)
        {
            return holeKostenHauszentrale(MPL, bauunterlage);
        }

        public double holeKostenHauszentrale(bool MPL, TextZahlContainer bu)
        {
            if (!MPL)
            {
                // The stored cost is looked up with Energie.FW, whatever energy the project uses.
                double temp = bu.holeKostenWEA("421M_HZ", Energie.FW, this);
                if (!double.IsNaN(temp)) { return temp; }
            }

            double pf;
            // Direct connection uses factor HZ2 and zero heat exchangers. Otherwise HZ1 is used
            // with wtAnzahl, or, when wtAnzahl is int.MinValue, the first entry from
            // getWärmetauscherAnzahlen for the total power; an empty list leaves int.MinValue.
            if (FWanschlussartDirekt)
            {
                pf = preisfaktoren.holeFaktor("HZ2");
            }
            else
            {
                pf = preisfaktoren.holeFaktor("HZ1");
            }
            if (double.IsNaN(pf))
            {
                pf = 1;
            }

            int anzahl = wtAnzahl;
            if (anzahl == int.MinValue && !FWanschlussartDirekt)
            {
                int[] temp = Stammdaten.getWärmetauscherAnzahlen(getGesamtanlagenleistung());
                if (temp.Length != 0)
                {
                    anzahl = temp[0];
                }
            }
            if (FWanschlussartDirekt)
            {
                anzahl = 0;
            }

            if (rounding)
            {
                return Stammdaten.Aufrunden(pf * Stammdaten.holeKostenHauszentrale(getWeLeistung(false), anzahl), 100);
            }
            return pf * Stammdaten.holeKostenHauszentrale(getWeLeistung(false), anzahl);
        }

        public double holeHilfsenergiekostenPumpentechnik(bool MPL)
        {
            double re = 0;
            // Sums over the same distributors and strands as the pump costs; rounding with 10 is
            // applied once, to the total.
            for (int i = 0; i < 3; i++)
            {
                if (!kompaktverteiler[i].inaktiv)
                {
                    if (pumpeVorKV == true)
                    {
                        re += kompaktverteiler[i].holeHilfsenergiekosten(MPL);
                    }
                    else
                    {
                        for (int j = 0; j < kompaktverteiler[i].anzahlVS; j++)
                        {
                            re += kompaktverteiler[i].verteilerstränge[j].holeHilfsenergiekosten(MPL);
                        }
                    }
                }
            }

            if (rounding)
            {
                return Stammdaten.Aufrunden(re, 10);
            }
            return re;
        }

        public double getAnzahlVerbindungseinrichtungen()
        {
            // A bus cable description containing "ohne" means no connection devices.
            if (wvn.buskabel.IndexOf("ohne") != -1)
            {
                return 0;
            }
            // An explicit count is used unless it is NaN; otherwise the count is stations plus
            // strands, e.g. 4 + 3 = 7. A failed strand conversion counts the strands as 0.
            double a = wvn.verbindungseinrichtungenAnzahl;
            if (double.IsNaN(a))
            {
                double temp = 0;
                temp += hausstationen.Count; //hs

                double strängeZahl = 0;
                try
                {
                    strängeZahl = System.Convert.ToDouble(wvn.getAnzahlStränge());
                }
                catch (Exception) { strängeZahl = 0; }

                temp += strängeZahl;
                a = temp;
            }
            return a;
        }

        public double getAnzahlDatenpunkte()
        {
            double p = 0;

            foreach (Object o in DpAnzahl)
            {
                double temp = System.Convert.ToDouble(o);
                if (!double.IsNaN(temp))
                {
                    p += temp;
                }
            }



            // WEA, station and network data points are added next, each skipped when NaN.
            double temp2 = this.getDpWEA(false);
            if (!double.IsNaN(temp2))
            {
                p += temp2;
            }

            foreach (Hausstation h in hausstationen)
            {
                temp2 = h.getDp(false);
                if (!double.IsNaN(temp2))
                {
                    p += temp2;
                }
            }
            temp2 = wvn.getDp(false);
            if (!double.IsNaN(temp2))
            {
                p += temp2;
            }

            return p;
        }

        public double getAnzahlAnlagenbilder()
        {
            double re = 0;
            // Generator images count only when the total power reaches the minimum and AnzahlWE is
            // 1, 2 or 3. Station and hot-water images are added regardless.
            if (getGesamtanlagenleistung() >= Stammdaten.getVorschlagswert("minGesamtanlagenleistung"))
            {
                if (AnzahlWE == 1)
                {
                    re += Stammdaten.getVorschlagswert("AnlagenbilderBei1WE");
                }
                if (AnzahlWE == 2)
                {
                    re += Stammdaten.getVorschlagswert("AnlagenbilderBei2WE");
                }
                if (AnzahlWE == 3)
                {
                    re += Stammdaten.getVorschlagswert("AnlagenbilderBei3WE");
                }
            }
            re += hausstationen.Count * Stammdaten.getVorschlagswert("AnlagenbilderProWH");
            
            foreach (Hausstation h in hausstationen)
            {
                foreach (Hausstation.ParamTWWdirekteBestimmung twws in h.TWWSysteme)
                {
                    // The unbraced if nests the systemauswahl test inside the station's qTWW test.
                    // Example with suggested values 4 for two generators and 1 each per station
                    // and per system: 3 stations, one with qTWW > 0 holding systems 1 and 2, give
                    // 4 + 3 + 1 = 8.
                    if (h.qTWW > 0)
                    if((twws.systemauswahl == 1)||(twws.systemauswahl == 3))
                    {
                        re += Stammdaten.getVorschlagswert("AnlagenbilderProQTWW");
                    }
                }
            }
            return re;
        }

        /// <summary>
        /// Bestimmt die Kosten für die Positionen Instandhaltung Pumpentechnik
        /// </summary>
        /// <param name="MPL">metrisches Preissystem</param>
        /// <returns>Kosten für die Positionen Instandhaltung Pumpentechnik</returns>
        public double holeKostenInstandhaltungPumpentechnik(bool MPL, Energie energie)
        {
            // Maintenance is (pump costs + GA pump costs) × a percentage / 100, e.g. 20000 × 1.5 /
            // 100 = 300. Under MPL the suggested percentage replaces the project factor.
            double re = 0;
            re = holeKostenPumpentechnik(MPL, energie);
            re += holeKostenGAPumpen(MPL, energie);
            double temp = jahreskosten.holeFaktor("instandhaltungWEA");
            if (MPL || double.IsNaN(temp))
            {
                temp = Stammdaten.getVorschlagswert("standardInstandhaltungWEA");
            }
            re *= temp;
            re /= 100;
            if (rounding)
            {
                re = Stammdaten.Aufrunden(re, 10);
            }
            return re;
        }
        #endregion
    }
}
