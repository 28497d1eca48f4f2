/*
 * Computes the derived fuel figures on the energy-carrier inlay and keeps its justification-text
 * controls in step with user edits. calc reads curProjekt and many input text boxes. It writes
 * pellet consumption, pellet storage and ash amounts, oil storage sizes picked from the
 * master-data storage list, and connection-cost sums back into output text boxes. Each block is
 * guarded by TryParse checks or an empty catch, so a block whose inputs do not parse leaves its
 * outputs as they were while later blocks still run. updateButtons enables each justification
 * control whose field differs from its standard value. The event handlers call these two methods
 * or open helper dialogs modally on the shared curProjekt.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Alterel.Nongui;
using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
    public partial class InlayEnergieträger : Alterel.Gui.Forms.InlayDialogVorlage 
    {
        /// <summary>
        /// Recomputes every derived output on the inlay from the current text box contents. The
        /// blocks run in a fixed order but share no results, apart from the reused locals bedarf
        /// and verbrauch, which are reset or overwritten before each use. A value of zero in a
        /// divisor field gives Infinity or NaN in the output, because double division does not
        /// throw.
        /// </summary>
        private void calc()
        {
            // The local projekt and the field curProjekt refer to the same object here, and the
            // blocks below use both names for it.
            Projekt projekt = curProjekt;

            // bedarf and verbrauch are scratch values for the oil storage and connection-cost
            // blocks. doubleValue only receives the TryParse results and is never read.
            double doubleValue,
                bedarf,
                verbrauch;

            if (Double.TryParse(textBoxHPeHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeSchüttdichte.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPe.Text, out doubleValue))
            {
                double value = 0;
                // Sums the yearly heat amount that getJahresWärmemenge reports for pellets for
                // each registered generator. The whb and anteil values are fetched on each pass
                // but do not enter the sum.
                for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                {
                    double wmeWE = curProjekt.getJahresWärmemenge(i, Energie.HPe, false);
                    double whb = curProjekt.getJahreswärmebedarf(false);
                    double anteil = curProjekt.wärmeerzeuger[i].anteilReg;
                    value += wmeWE;
                }
                // The heat sum is scaled by 1000, then divided by heating value, bulk density and
                // annual efficiency in turn. For example, a sum of 120 gives 120000, then /5 =
                // 24000, /650 ≈ 36.92 and /0.9 ≈ 41.03.
                value *= 1000;
                value /= System.Convert.ToDouble(textBoxHPeHeizwertPellets.Text);
                value /= System.Convert.ToDouble(textBoxHPeSchüttdichte.Text);
                value /= System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPe.Text);
                textBoxJahrespelletverbrauchHPe.Text = value.ToString();
            }
            if (Double.TryParse(textBoxHPeHELHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeHELSchüttdichte.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text, out doubleValue))
            {
                double value = 0;
                // Only generators flagged HPe contribute, each with annual heat demand × anteilReg
                // × 0.01. For example, a demand of 200 and an anteilReg of 60 add 120, while a
                // non-HPe generator adds nothing.
                for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                {
                    if (curProjekt.wärmeerzeuger[i].HPe)
                    {
                        value += curProjekt.getJahreswärmebedarf(false) * curProjekt.wärmeerzeuger[i].anteilReg * 0.01;
                    }
                }
                value *= 1000;
                value /= System.Convert.ToDouble(textBoxHPeHELHeizwertPellets.Text);
                value /= System.Convert.ToDouble(textBoxHPeHELSchüttdichte.Text);
                value /= System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text);
                textBoxJahrespelletverbrauchHPeHEL.Text = value.ToString();
            }
            // This variant has no TryParse guard. A text that fails to convert throws inside the
            // try, and the empty catch leaves textBoxJahrespelletverbrauchHPeEG unchanged.
            try
            {
                double wert = 0;
                for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                {
                    if (curProjekt.wärmeerzeuger[i].HPe)
                    {
                        wert += curProjekt.getJahreswärmebedarf(false) * curProjekt.wärmeerzeuger[i].anteilReg * 0.01;
                    }
                }
                wert *= 1000;
                wert /= System.Convert.ToDouble(textBoxHPeEGHeizwertPellets.Text);
                wert /= System.Convert.ToDouble(textBoxHPeEGSchüttdichte.Text);
                wert /= System.Convert.ToDouble(textBoxHPeEGJahresnutzungsgradOhnePellets.Text);
                textBoxJahrespelletverbrauchHPeEG.Text = wert.ToString();
            }
            catch (Exception) { }

            // This guard also requires the continuous-operation-days field, because
            // kalkErforderlicheLagermenge takes it as its last argument.
            if (Double.TryParse(textBoxHPeHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeSchüttdichte.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeDauerbetriebstage.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPe.Text, out doubleValue))
            {
                double wmeHPe = 0;
                // Adds the pellet output that getLeistungWE reports for each registered generator.
                // The total is the first argument of the storage calculation.
                for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                {
                    wmeHPe += curProjekt.getLeistungWE(i, Energie.HPe, false);
                }
                // The arguments are passed in the order output, heating value, efficiency, bulk
                // density, days, which differs from the order the guard checks them in.
                double erfLager = Projekt.kalkErforderlicheLagermenge(wmeHPe,
                    System.Convert.ToDouble(textBoxHPeHeizwertPellets.Text),
                    System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPe.Text),
                    System.Convert.ToDouble(textBoxHPeSchüttdichte.Text),
                    System.Convert.ToDouble(textBoxHPeDauerbetriebstage.Text));

                // The storage amount is shown with one decimal place, while the consumption and
                // ash outputs use the default ToString formatting.
                textBoxHPeLagermenge.Text = erfLager.ToString("0.0");
            }

            if (Double.TryParse(textBoxHPeHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPe.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeAschegehalt.Text, out doubleValue))
            {
                // Ash amount = Σ(demand × anteilReg × 0.01) × 10 / heating value / efficiency ×
                // ash content. For example, 120 × 10 = 1200, /5 = 240, /0.9 ≈ 266.7, ×0.5 ≈ 133.3.
                double wert = 0;
                // Unlike the HEL and EG ash blocks, this loop adds every registered generator's
                // share without checking the HPe flag.
                for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                {
                    wert += curProjekt.getJahreswärmebedarf(false) * curProjekt.wärmeerzeuger[i].anteilReg * 0.01;
                }
                wert *= 10;
                wert /= System.Convert.ToDouble(textBoxHPeHeizwertPellets.Text);
                wert /= System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPe.Text);
                wert *= System.Convert.ToDouble(textBoxHPeAschegehalt.Text);
                textBoxHPeAschemenge.Text = wert.ToString();
            }
            if (Double.TryParse(textBoxHPeHELHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeHELSchüttdichte.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeHELDauerbetriebstage.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text, out doubleValue))
            {

                Projekt p = projekt;
                double wmeHPe = 0;
                // This loop visits exactly the first three wärmeerzeuger entries, whatever
                // AnzahlWEReg says, and skips null entries and those not flagged HPe.
                for (int i = 0; i < 3; i++)
                {
                    if ((p.wärmeerzeuger[i] != null) && p.wärmeerzeuger[i].HPe)
                    {
                        wmeHPe += p.getLeistungWE(i, Energie.HPeHEL, false);
                    }
                }
                // Same storage calculation as for plain pellets, but it uses the HEL field set and
                // the HPeHEL output from getLeistungWE.
                double erfLager = Projekt.kalkErforderlicheLagermenge(wmeHPe,
                    System.Convert.ToDouble(textBoxHPeHELHeizwertPellets.Text),
                    System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text),
                    System.Convert.ToDouble(textBoxHPeHELSchüttdichte.Text),
                    System.Convert.ToDouble(textBoxHPeHELDauerbetriebstage.Text));

                textBoxHPeHELLagermenge.Text = erfLager.ToString("0.0");
            }
            if (Double.TryParse(textBoxHPeHELHeizwertPellets.Text, out doubleValue) &&
                Double.TryParse(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text, out doubleValue) &&
                Double.TryParse(textBoxHPeHELAschegehalt.Text, out doubleValue))
            {
                // Efficiency and heating value are read into locals first. The arithmetic is the
                // same as the pellet ash block but restricted to non-null HPe generators.
                double ausnutzungHPe = System.Convert.ToDouble(textBoxJahresnutzungsgradOhnePelletsHPeHEL.Text);
                double heizwertPellet = System.Convert.ToDouble(textBoxHPeHELHeizwertPellets.Text);
                double wert = 0;
                for (int i = 0; i < curProjekt.anzahlWEReg; i++)
                {
                    if ((curProjekt.wärmeerzeuger[i] != null) && curProjekt.wärmeerzeuger[i].HPe)
                    {
                        // Dividing the demand by 100 before multiplying by anteilReg gives the
                        // same value as the × 0.01 form used in the other blocks.
                        wert += curProjekt.getJahreswärmebedarf(false) / 100 * curProjekt.wärmeerzeuger[i].anteilReg;
                    }
                }
                wert *= 10;
                wert /= heizwertPellet;
                wert /= ausnutzungHPe;
                wert *= System.Convert.ToDouble(textBoxHPeHELAschegehalt.Text);
                textBoxHPeHELAschemenge.Text = wert.ToString();

            }
            // Unguarded EG storage block. Any conversion failure is swallowed by the empty catch,
            // and textBoxHPeEGLagermenge keeps its old text.
            try
            {

                Projekt p = projekt;
                double wmeHPe = 0;
                // Like the HEL storage block, this loop visits the first three wärmeerzeuger
                // entries and skips null and non-HPe ones.
                for (int i = 0; i < 3; i++)
                {
                    if ((p.wärmeerzeuger[i] != null) && p.wärmeerzeuger[i].HPe)
                    {
                        wmeHPe += p.getLeistungWE(i, Energie.HPeEG, false);
                    }
                }
                double erfLager = Projekt.kalkErforderlicheLagermenge(wmeHPe,
                    System.Convert.ToDouble(textBoxHPeEGHeizwertPellets.Text),
                    System.Convert.ToDouble(textBoxHPeEGJahresnutzungsgradOhnePellets.Text),
                    System.Convert.ToDouble(textBoxHPeEGSchüttdichte.Text),
                    System.Convert.ToDouble(textBoxHPeEGDauerbetriebstage.Text));

                textBoxHPeEGLagermenge.Text = erfLager.ToString("0.0");
            }
            catch (Exception) { }
            // EG ash amount, computed the same way as the HEL ash block but with the EG field set,
            // inside a try so that bad input leaves the output unchanged.
            try
            {
                double wert = 0;
                for (int i = 0; i < curProjekt.anzahlWEReg; i++)
                {
                    if ((curProjekt.wärmeerzeuger[i] != null) && curProjekt.wärmeerzeuger[i].HPe)
                    {
                        wert += curProjekt.getJahreswärmebedarf(false) / 100 * curProjekt.wärmeerzeuger[i].anteilReg;
                    }
                }
                wert *= 10;
                wert /= (System.Convert.ToDouble(textBoxHPeEGHeizwertPellets.Text));
                wert /= System.Convert.ToDouble(textBoxHPeEGJahresnutzungsgradOhnePellets.Text);
                wert *= System.Convert.ToDouble(textBoxHPeEGAschegehalt.Text);
                textBoxHPeEGAschemenge.Text = wert.ToString();
            }
            catch (Exception) { }
            //Heizöl erl.:
            bedarf = 0;
            verbrauch = 0;
            try
            {
                // The divisor is heating value × efficiency, both read from the HEL fields.
                bedarf = System.Convert.ToDouble(textBoxHELHeizwert.Text);
                bedarf = bedarf * System.Convert.ToDouble(textBoxHELohne.Text);

                // The BHKW yearly heat amount is subtracted from the annual heat demand before
                // dividing. The result is kept in verbrauch as the reference for the percentage
                // shown later.
                bedarf = (projekt.getJahreswärmebedarf() - projekt.getBHKWJahreswärmemenge()) / bedarf;   //"Berechneter Heizölverbrauch"
                verbrauch = bedarf;

                // Vorgabe:
                bedarf *= System.Convert.ToDouble(textBoxHELVorgabe.Text) / 100;

                // Lagertoleranz:
                bedarf -= bedarf * System.Convert.ToDouble(Stammdaten.getVorschlagswert("LagerToleranz")) / 100;

                // Each storage entry is a text of the form "m x n" without spaces. For "3x2000", m
                // = 3 and n = 2000, so the capacity is 6000. The radio button selects which list
                // Stammdaten returns.
                ArrayList lagerungen = Stammdaten.getLagerungen(radioButtonHELOberirdisch.Checked);
                // The first entry whose capacity m × n reaches bedarf is taken, so the list order
                // decides which size wins. If no entry fits, both output boxes keep their previous
                // text.
                for (int i = 0; i < lagerungen.Count; i++)
                {
                    string lagerung = (string)lagerungen[i];

                    int n, m;
                    // If an entry has no "x", IndexOf returns -1 and Substring throws. The outer
                    // empty catch then ends this block without changing the outputs.
                    int j = lagerung.IndexOf("x");

                    m = Convert.ToInt32(lagerung.Substring(0, j));
                    n = Convert.ToInt32(lagerung.Substring(j + 1));

                    // Worked case: a consumption of 5000, a Vorgabe of 120 and a tolerance of 5
                    // give 5000 × 1.2 = 6000, minus 5 % = 5700. An entry "3x2000" (6000) is the
                    // first that fits if the entries before it are smaller.
                    if (m * n >= bedarf)
                    {
                        textBoxHELLagerkapazität.Text = lagerung;
                        // The shown percentage is capacity / unadjusted consumption × 100. For
                        // example, 6000 / 5000 × 100 = 120.
                        textBoxHELBerechnung.Text = Convert.ToString((n*m)/verbrauch*100);

                        break;

                    }
                }


            }
            catch (Exception) { }
            bedarf = 0;
            verbrauch = 0;
            try
            {
                bedarf = Convert.ToDouble(textBoxKO1Heizwert.Text);
                bedarf = bedarf * Convert.ToDouble(textBoxKO1ohne.Text);

                // The KO1 oil block uses 60 % of the annual heat demand, with no BHKW subtraction.
                // The Vorgabe, tolerance and storage selection then follow the same steps as the
                // HEL block.
                bedarf = (projekt.getJahreswärmebedarf() * 0.6) / bedarf; //"Berechneter Heizölverbrauch"
                verbrauch = bedarf;

                // Vorgabe:
                bedarf *= Convert.ToDouble(textBoxKO1Vorgabe.Text) / 100;

                // Lagertoleranz:
                bedarf -= bedarf * Convert.ToDouble(Stammdaten.getVorschlagswert("LagerToleranz")) / 100;

                ArrayList lagerungen = Stammdaten.getLagerungen(radioButtonKO1Oberirdisch.Checked);
                for (int i = 0; i < lagerungen.Count; i++)
                {
                    string lagerung = (string)lagerungen[i];

                    int n, m;
                    int j = lagerung.IndexOf("x");

                    m = Convert.ToInt32(lagerung.Substring(0, j));
                    n = Convert.ToInt32(lagerung.Substring(j + 1));

                    if (m * n >= bedarf)
                    {
                        textBoxKO1Lagerkapazität.Text = lagerung;
                        textBoxKO1Berechnung.Text = Convert.ToString((n * m) / verbrauch * 100);

                        break;

                    }
                }


            }
            catch (Exception) { }

            // bedarf and verbrauch are not reset before this block. They are overwritten before
            // use, and any exception leaves the HPeHEL outputs unchanged.
            try
            {
                bedarf = Convert.ToDouble(textBoxHPeHELHeizwertHeizöl.Text);
                bedarf = bedarf * Convert.ToDouble(textBoxJahresnutzungsgradOhneHeizölHPeHEL.Text);
                double CheckerHPeHEL = 0;
                // Sums anteilReg over the non-null generators that are not flagged HPe, giving the
                // share of demand that oil covers in this combination.
                for (int i = 0; i < curProjekt.anzahlWEReg; i++)
                {
                    if ((curProjekt.wärmeerzeuger[i] != null) && (!curProjekt.wärmeerzeuger[i].HPe))
                    {
                        CheckerHPeHEL += curProjekt.wärmeerzeuger[i].anteilReg;
                    }

                }
                // Oil consumption = demand / (heating value × efficiency) × 10 × share / 1000. For
                // example, 200 / (10 × 0.9) ≈ 22.22, × 10 × 40 ≈ 8888.9, / 1000 ≈ 8.89.
                verbrauch = ((curProjekt.getJahreswärmebedarf(false) / (bedarf)) * 10 * (CheckerHPeHEL)) / 1000;
                // The Vorgabe percentage and the storage tolerance are applied to the consumption
                // exactly as in the HEL block before a storage size is picked.
                bedarf = verbrauch * Convert.ToDouble(textBoxLagervorgabeHPeHEL.Text) / 100;
                bedarf -= bedarf * Convert.ToDouble(Stammdaten.getVorschlagswert("LagerToleranz")) / 100;

                ArrayList lagerungen = Stammdaten.getLagerungen(radioButtonHPeHELOberirdisch.Checked);
                for (int i = 0; i < lagerungen.Count; i++)
                {
                    string lagerung = (string)lagerungen[i];

                    int n, m;
                    int j = lagerung.IndexOf("x");

                    m = Convert.ToInt32(lagerung.Substring(0, j));
                    n = Convert.ToInt32(lagerung.Substring(j + 1));

                    if (m * n >= bedarf)
                    {
                        textBoxLagerkapazitätHPeHEL.Text = lagerung;
                        textBoxBerechneterLagerbedarfHPeHEL.Text = Convert.ToString((n * m) / verbrauch * 100);

                        break;

                    }
                }

            }
            catch (Exception) { }
            // The connection costs are summed per carrier. Each addend has its own try, so a field
            // that does not convert counts as 0. For example, 1500 and an empty field give "1500".
            verbrauch = 0;
            try
            {
                verbrauch += Convert.ToDouble(textBoxFWBaukostenzuschuss.Text);
            }
            catch (Exception) { }
            try
            {
                verbrauch += Convert.ToDouble(textBoxFWHausanschlusskosten.Text);
            }
            catch (Exception) { }
            // The sum is always written, even when both inputs failed to convert, in which case it
            // shows 0.
            textBoxFWAnschlusskosten.Text = Convert.ToString(verbrauch);


            verbrauch = 0;
            try
            {
                verbrauch += Convert.ToDouble(textBoxEGBaukostenzuschuss.Text);
            }
            catch (Exception) { }
            try
            {
                verbrauch += Convert.ToDouble(textBoxEGHausanschlusskosten.Text);
            }
            catch (Exception) { }
            // Gas connection costs are the construction cost subsidy plus the house connection
            // cost, with the same fallback to 0 per field.
            textBoxEGAnschlusskosten.Text = Convert.ToString(verbrauch);

            verbrauch = 0;
            try
            {
                verbrauch += Convert.ToDouble(textBoxKO2Baukostenzuschuss.Text);
            }
            catch (Exception) { }
            try
            {
                verbrauch += Convert.ToDouble(textBoxKO2Hausanschlusskosten.Text);
            }
            catch (Exception) { }
            // Connection costs for the KO2 fields, summed the same way.
            textBoxKO2Anschlusskosten.Text = Convert.ToString(verbrauch);

            verbrauch = 0;
            try
            {
                verbrauch += Convert.ToDouble(textBoxHPeEGBaukostenzuschuss.Text);
            }
            catch (Exception) { }
            try
            {
                verbrauch += Convert.ToDouble(textBoxHPeEGHausanschlusskosten.Text);
            }
            catch (Exception) { }
            // Connection costs for the HPeEG fields, summed the same way.
            textBoxHPeEGAnschlusskosten.Text = Convert.ToString(verbrauch);
        }

        /// <summary>
        /// Leaving a field that feeds calc re-runs the whole calculation, not only the block that
        /// reads that field.
        /// </summary>
        private void textBoxHELHeizwert_Validated(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// Vorgabe fields also refresh the justification controls, because updateButtons compares
        /// their values against their standard values.
        /// </summary>
        private void textBoxHELVorgabe_Validated(object sender, EventArgs e)
        {
            calc();
            updateButtons();
        }

        private void textBoxFWBaukostenzuschuss_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxFWHausanschlusskosten_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxKO2Baukostenzuschuss_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxKO2Hausanschlusskosten_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxKO1Vorgabe_Validated(object sender, EventArgs e)
        {
            calc();
            updateButtons();
        }

        private void textBoxEGBaukostenzuschuss_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxEGHausanschlusskosten_Validated(object sender, EventArgs e)
        {
            calc();
        }

        private void textBoxHELohne_Validated(object sender, EventArgs e)
        {
            calc();
        }

        /// <summary>
        /// Opens the hourly/daily output helper for natural gas, but only when the field is
        /// editable and both the heating value and the calorific value convert to doubles.
        /// </summary>
        private void textBoxEGQhd_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxEGQhd.ReadOnly)
            {
                return;
            }

            double Hzw;
            double Bzw;

            // If either conversion fails, the user sees a message and no dialog opens.
            try
            {
                Hzw = Convert.ToDouble(textBoxEGHeizwert.Text);
                Bzw = Convert.ToDouble(textBoxEGBrennwert.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Zur Berechnungen von Q(h,d) werden Heiz- und Brennwert benötigt.");

                return;
            }

            HilfsformularStundenTagesleistung h = new HilfsformularStundenTagesleistung(curProjekt, Energie.EG, Hzw, Bzw);

            // The dialog is placed at the grandparent's position plus half of the size difference
            // between this inlay and the dialog. For example, a Left of 100, a width of 800 and a
            // dialog width of 400 give 300.
            h.Left = this.Parent.Parent.Left + (this.Width - h.Width) / 2;
            h.Top = this.Parent.Parent.Top + (this.Height - h.Height) / 2;
            h.Text = "Stunden-/Tagesleistung";
            // The handler is subscribed before ShowDialog, so changes the helper reports while it
            // is open reach this inlay.
            h.OnVChanged += this.stundentagesleistungEGgeändert;
            h.ShowDialog(this);
        }

        /// <summary>
        /// Same flow as the gas variant, but it uses the KO2 heating and calorific values,
        /// Energie.KO and the KO change handler.
        /// </summary>
        private void textBoxKO2Qhd_DoubleClick(object sender, EventArgs e)
        {
            if (textBoxKO2Qhd.ReadOnly)
            {
                return;
            }

            double Hzw;
            double Bzw;

            try
            {
                Hzw = Convert.ToDouble(textBoxKO2Heizwert.Text);
                Bzw = Convert.ToDouble(textBoxKO2Brennwert.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Zur Berechnungen von Q(h,d) werden Heiz- und Brennwert benötigt.");

                return;
            }

            HilfsformularStundenTagesleistung h = new HilfsformularStundenTagesleistung(curProjekt, Energie.KO, Hzw, Bzw);

            h.Left = this.Parent.Parent.Left + (this.Width - h.Width) / 2;
            h.Top = this.Parent.Parent.Top + (this.Height - h.Height) / 2;
            h.Text = "Stunden-/Tagesleistung";
            h.OnVChanged += this.stundentagesleistungKEGgeändert;
            h.ShowDialog(this);
        }

        /// <summary>
        /// Decides whether a field differs from its standard. If both texts parse as doubles they
        /// are compared numerically, so "1,0" and "1" count as equal in a culture that uses the
        /// comma as decimal separator. Otherwise the raw strings are compared.
        /// </summary>
        private bool saveUpdateBegründungstexte(TextBoxNurKommazahl c)
        {
            if (
                Double.TryParse(c.Text, out double doubleIst) 
                &&
                Double.TryParse(c.TextStandard, out double doubleStd)
            )
            {
                return (doubleIst != doubleStd);
            }
            else 
            {
                // Das Textfeld enthält keine Errechnungsformel die mal aktualisiert werden muss
                return (c.Text != c.TextStandard);
            }
        }

        private void updateButtons()
        {
            //Fernwärme direkt - Datenpunkte ZA
            if (radioButtonFWDirekt.Checked)
            {
                textBoxFWDatenpunkteZA.Enabled = false;
            }
            else
            {
                textBoxFWDatenpunkteZA.Enabled = true;
            }
            //====================================================================================
            //TextBox Heizöl EL - Verwaltungskosten
            begründungstextHELVerwaltungskosten.Enabled =
                (Convert.ToDouble(textBoxHELVerwaltungskosten.Text) != Convert.ToDouble(textBoxHELVerwaltungskosten.TextStandard));

            //Heizöl EL - Vorgabe
            begründungstextHELVorgabe.Enabled =
                (Convert.ToDouble(textBoxHELVorgabe.Text) != Convert.ToDouble(textBoxHELVorgabe.TextStandard));


            //HackschnitzelEL - Vorgabe 
            if (curProjekt.biomasse && curProjekt.AnzahlWEReg > 1)
            {
                begründungstextHPeHELVorgabe.Enabled =
                    (Convert.ToDouble(textBoxLagervorgabeHPeHEL.Text) != Convert.ToDouble(textBoxLagervorgabeHPeHEL.TextStandard));
            }


            //TextBox Gas - Verwaltungskosten
            begründungstextEGVerwaltungskosten.Enabled =
                (Convert.ToDouble(textBoxEGVerwaltungskosten.Text) != Convert.ToDouble(textBoxEGVerwaltungskosten.TextStandard));

            //TextBox Kogas - Verwaltungskosten
            begründungstextKOVerwaltungskosten.Enabled =
                (Convert.ToDouble(textBoxKO2Verwaltungskosten.Text) != Convert.ToDouble(textBoxKO2Verwaltungskosten.TextStandard));

            //=====================================================================================
            // TextBox Kogas-EL (KO1) - Reseteingabe bei leerem Feld
            if (textBoxKO1Vorgabe.Text == "")
            {
                textBoxKO1Vorgabe.Text = null;
            }
            begründungstextKOVorgabe.Enabled =
                (Convert.ToDouble(textBoxKO1Vorgabe.Text) != Convert.ToDouble(textBoxKO1Vorgabe.TextStandard));
            //=====================================================================================


            //TextBox Fernwärme - Verwaltungskosten
            begründungstextFWVerwaltungskosten.Enabled =
                (Convert.ToDouble(textBoxFWVerwaltungskosten.Text) != Convert.ToDouble(textBoxFWVerwaltungskosten.TextStandard));

            //TextBox Hackschnitzel - Verwaltungskosten
            begründungstextHPeVerwaltungskosten.Enabled =
                (Convert.ToDouble(textBoxHPeVerwaltungskosten.Text) != Convert.ToDouble(textBoxHPeVerwaltungskosten.TextStandard));

            //TextBox Hackschnitzel - Wärmespeicher
            if (radioButtonHPeWVN.Checked)
            {
                begründungstextHPeWärmespeicher.Enabled = saveUpdateBegründungstexte(textBoxHPeWVNgeplant);
            }
            else
            {
                begründungstextHPeWärmespeicher.Enabled = false;
            }

            //TextBox HackschnitzelEL - Wärmespeicher
            if (radioButtonHPeHELWVN.Checked)
            {
                begründungstextHPeHELWärmespeicher.Enabled = saveUpdateBegründungstexte(textBoxHPeHELWVNgeplant);
            }
            else
            {
                begründungstextHPeHELWärmespeicher.Enabled = false;
            }


            //TextBox HackschnitzelKO - Wärmespeicher
            if (radioButtonHPeEGWVN.Checked)
            {
                begründungstextHPeEGWärmespeicher.Enabled = saveUpdateBegründungstexte(textBoxHPeEGWVNgeplant);
            }
            else
            {
                begründungstextHPeEGWärmespeicher.Enabled = false;
            }


            //TextBox Hackschnitzel - Dauerbetriebstage
            begründungstextHPeDauerbetrieb.Enabled = saveUpdateBegründungstexte(textBoxHPeDauerbetriebstage);

            //TextBox HackschnitzelEL - Dauerbetriebstage
            begründungstextHPeHELDauerbetrieb.Enabled = saveUpdateBegründungstexte(textBoxHPeHELDauerbetriebstage);

            //TextBox HackschnitzelKO - Dauerbetriebstage
            begründungstextHPeEGDauerbetrieb.Enabled = saveUpdateBegründungstexte(textBoxHPeEGDauerbetriebstage);

            //TextBox Hackschnitzel - Aschegehalt
            begründungstextHPeAschegehalt.Enabled = saveUpdateBegründungstexte(textBoxHPeAschegehalt);

            //TextBox HackschnitzelEL - Aschegehalt
            begründungstextHPeHELAschegehalt.Enabled = saveUpdateBegründungstexte(textBoxHPeHELAschegehalt);

            //TextBox HackschnitzelKO - Aschegehalt
            begründungstextHPeEGAschegehalt.Enabled = saveUpdateBegründungstexte(textBoxHPeEGAschegehalt);


            // The HEL and EG pellet-combination cost justifications are only updated when at least
            // two generators are registered.
            if (curProjekt.AnzahlWEReg >= 2)
            {
                //Hackschnitzel EL - Verwaltungskosten
                begründungstextHPeHELVerwaltungskosten.Enabled =
                    (Convert.ToDouble(textBoxHPeHELVerwaltungskosten.Text) != Convert.ToDouble(textBoxHPeHELVerwaltungskosten.TextStandard));
             
                //Hackschnitzel KO - Verwaltungskosten
                begründungstextHPeEGVerwaltungskosten.Enabled =
                    (Convert.ToDouble(textBoxHPeEGVerwaltungskosten.Text) != Convert.ToDouble(textBoxHPeEGVerwaltungskosten.TextStandard));
            }

            //TextBox Fernwärme Aufpreis E-Zähler
            begründungstextFWDatenpunktkosten.Enabled =
                (Convert.ToDouble(textBoxFWDatenpunkteHZ.Text) != Convert.ToDouble(textBoxFWDatenpunkteHZ.TextStandard)) ||
                (Convert.ToDouble(textBoxFWDatenpunkteZA.Text) != Convert.ToDouble(textBoxFWDatenpunkteZA.TextStandard));


            //Heizöl EL - CO2-Äquivalente kg pro kWh
            begründungstextHELCO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxHELCO2ÄquivalentHeizöl.Text) != Convert.ToDouble(textBoxHELCO2ÄquivalentHeizöl.TextStandard));

            //Erdgas - CO2-Äquivalent kg pro kWh
            begründungstextEGCO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxEGCO2ÄquivalentErdgas.Text) != Convert.ToDouble(textBoxEGCO2ÄquivalentErdgas.TextStandard));

            //Erdgas mit Ölzusatzfeuerung - Heizöl CO2-Äquivalent kg pro kWh
            begründungstextKO1CO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxKOCO2ÄquivalentHeizöl.Text) != Convert.ToDouble(textBoxKOCO2ÄquivalentHeizöl.TextStandard));

            //Erdgas mit Ölzusatzfeuerung - Erdgas CO2-Äquivalent kg pro kWh
            begründungstextKO2CO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxKOCO2ÄquivalentErdgas.Text) != Convert.ToDouble(textBoxKOCO2ÄquivalentErdgas.TextStandard));

            //Fernwärme- CO2-Äquivalent kg pro kWh
            begründungstextFWCO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxFWCO2ÄquivalentFernwärme.Text) != Convert.ToDouble(textBoxFWCO2ÄquivalentFernwärme.TextStandard));

            //Hackschnitzel - CO2-Äquivalente kg pro kWh
            begründungstextHPeCO2Äquivalent.Enabled =
                (Convert.ToDouble(textBoxHPeCO2ÄquivalentPellets.Text) != Convert.ToDouble(textBoxHPeCO2ÄquivalentPellets.TextStandard));

            //HackschnitzelEL - CO2-Äquivalente kg pro kWh
            begründungstextHPeHELCO2ÄquivalentPellets.Enabled =
                (Convert.ToDouble(textBoxHPeHELCO2ÄquivalentPellets.Text) != Convert.ToDouble(textBoxHPeHELCO2ÄquivalentPellets.TextStandard));

            //HackschnitzelEL - CO2-Äquivalente kg pro kWh
            begründungstextHPeHELCO2ÄquivalentHeizöl.Enabled =
                (Convert.ToDouble(textBoxHPeHELCO2ÄquivalentHeizöl.Text) != Convert.ToDouble(textBoxHPeHELCO2ÄquivalentHeizöl.TextStandard));

            //HackschnitzelKO - CO2-Äquivalente kg pro kWh
            begründungstextHPeEGCO2ÄquivalentPellets.Enabled =
                (Convert.ToDouble(textBoxHPeEGCO2ÄquivalentPellets.Text) != Convert.ToDouble(textBoxHPeEGCO2ÄquivalentPellets.TextStandard));

            //HackschnitzelKO - CO2-Äquivalente kg pro kWh
            begründungstextHPeEGCO2ÄquivalentErdgas.Enabled =
                (Convert.ToDouble(textBoxHPeEGCO2ÄquivalentErdgas.Text) != Convert.ToDouble(textBoxHPeEGCO2ÄquivalentErdgas.TextStandard));
        }

        private void radioButtonFWDirekt_CheckedChanged(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxHELVerwaltungskosten_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxEGVerwaltungskosten_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxKO2Verwaltungskosten_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxFWVerwaltungskosten_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxFWDatenpunkteHZ_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        private void textBoxFWDatenpunkteZA_Validated(object sender, EventArgs e)
        {
            updateButtons();
        }

        /// <summary>
        /// Opens the help file from Stammdaten at the topic for this inlay.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WEA-Energieträger.htm");
        }

        /// <summary>
        /// When the existing-storage box is checked, the Vorgabe is reset to its standard. The
        /// computed storage fields and their justification are then disabled, and only the manual
        /// capacity field stays editable. Unchecking reverses the enabled states but does not
        /// restore the previous Vorgabe.
        /// </summary>
        private void checkBoxHELVorhanden_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHELVorhanden.Checked)
            {
                textBoxHELVorgabe.Text = textBoxHELVorgabe.TextStandard;
            }

            textBoxHELVorgabe.Enabled = (checkBoxHELVorhanden.Checked == false);
            textBoxHELBerechnung.Enabled = (checkBoxHELVorhanden.Checked == false);
            textBoxHELLagerkapazität.Enabled = (checkBoxHELVorhanden.Checked == false);
            begründungstextHELVorgabe.Enabled = (checkBoxHELVorhanden.Checked == false);
            textBoxHELManuelleLagerkapazität.Enabled = checkBoxHELVorhanden.Checked;
        }

        /// <summary>
        /// Same toggle for the KO1 oil storage fields.
        /// </summary>
        private void checkBoxKO1Vorhanden_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxKO1Vorhanden.Checked)
            {
                textBoxKO1Vorgabe.Text = textBoxKO1Vorgabe.TextStandard;
            }

            textBoxKO1Vorgabe.Enabled = (checkBoxKO1Vorhanden.Checked == false);
            textBoxKO1Berechnung.Enabled = (checkBoxKO1Vorhanden.Checked == false);
            textBoxKO1Lagerkapazität.Enabled = (checkBoxKO1Vorhanden.Checked == false);
            begründungstextKOVorgabe.Enabled = (checkBoxKO1Vorhanden.Checked == false);
            textBoxKO1ManuelleLagerkapazität.Enabled = checkBoxKO1Vorhanden.Checked;
        }

        /// <summary>
        /// Opens the operating-cost dialog for heating oil. curProjekt is passed to the constructor
        /// and also assigned to the dialog's curProjekt before it is shown modally.
        /// </summary>
        private void buttonHELBetriebskosten_Click(object sender, EventArgs e)
        {
            SubformularBetriebskosten h = new SubformularBetriebskosten(curProjekt, Energie.HEL);

            h.Text = "Jährliche Betriebskosten - Heizöl-EL";
            h.curProjekt = curProjekt;
            h.ShowDialog(this);
        }

        private void buttonKOBetriebskosten_Click(object sender, EventArgs e)
        {
            SubformularBetriebskosten h = new SubformularBetriebskosten(curProjekt, Energie.KO);

            h.Text = "Jährliche Betriebskosten - Erdgas/Heizöl-EL";
            h.curProjekt = curProjekt;
            h.ShowDialog(this);
        }

        private void buttonEGBetriebskosten_Click(object sender, EventArgs e)
        {
            SubformularBetriebskosten h = new SubformularBetriebskosten(curProjekt, Energie.EG);

            h.Text = "Jährliche Betriebskosten - Erdgas";
            h.curProjekt = curProjekt;
            h.ShowDialog(this);
        }

        private void buttonFWBetriebskosten_Click(object sender, EventArgs e)
        {
            // Direct district heating uses Energie.FWD for the cost dialog, and every other mode
            // uses Energie.FW.
            SubformularBetriebskosten h = new SubformularBetriebskosten(curProjekt, radioButtonFWDirekt.Checked ? Energie.FWD : Energie.FW);

            h.Text = "Jährliche Betriebskosten - Fernwärme";
            h.curProjekt = curProjekt;
            h.ShowDialog(this);
        }

        /// <summary>
        /// Opens the condensing-technology extra-cost helper for the given energy carrier as a
        /// modal dialog owned by this inlay.
        /// </summary>
        private void buttonHELMehrkosten_Click(object sender, EventArgs e)
        {
            new HilfsformularMehrkostenBrennwerttechnik(curProjekt, Energie.HEL).ShowDialog(this);
        }

        private void buttonEGMehrkosten_Click(object sender, EventArgs e)
        {
            new HilfsformularMehrkostenBrennwerttechnik(curProjekt, Energie.EG).ShowDialog(this);
        }

        private void buttonKOMehrkosten_Click(object sender, EventArgs e)
        {
            new HilfsformularMehrkostenBrennwerttechnik(curProjekt, Energie.KO).ShowDialog(this);
        }

        private void buttonHPeEGMehrkosten_Click(object sender, EventArgs e)
        {
            new HilfsformularMehrkostenBrennwerttechnik(curProjekt, Energie.HPeEG).ShowDialog(this);
        }

        /// <summary>
        /// Changing the heat transfer station count recomputes the default HZ data point count. The
        /// current value follows the new default only if it still equals the old default. For
        /// example, with a standard of 4 and a text of 4, a new default of 6 sets both to 6. With a
        /// text of 5, the text stays 5 and the standard becomes 6.
        /// </summary>
        private void comboBoxWTAnzahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            int defaultAnzahlDatenpunkteHZ = curProjekt.getDpMPLHZ(Convert.ToInt32(comboBoxWTAnzahl.SelectedItem.ToString()));
            int currentDefaultAnzahlDatenpunkte = Convert.ToInt32(textBoxFWDatenpunkteHZ.TextStandard);
            int currentAnzahlDatenpunkte = Convert.ToInt32(textBoxFWDatenpunkteHZ.Text);

            if (currentDefaultAnzahlDatenpunkte == currentAnzahlDatenpunkte)
            {
                textBoxFWDatenpunkteHZ.Text = defaultAnzahlDatenpunkteHZ.ToString();
            }

            // The standard is always updated, so a later updateButtons compares against the new
            // default.
            textBoxFWDatenpunkteHZ.TextStandard = defaultAnzahlDatenpunkteHZ.ToString();

        }

        /// <summary>
        /// Ash content affects both the ash output and its justification, so calc runs first and
        /// updateButtons second.
        /// </summary>
        private void textBoxHPeAschegehalt_Validated(object sender, System.EventArgs e)
        {
            calc();
            updateButtons();
        }

        /// <summary>
        /// Each change of the storage-type radio buttons re-runs updateTransportschneckensystem.
        /// </summary>
        private void radioButtonHPeVWLager_CheckedChanged(object sender, System.EventArgs e)
        {
            updateTransportschneckensystem();
        }

        private void radioButtonHPeGFKHochsilo_CheckedChanged(object sender, System.EventArgs e)
        {
            updateTransportschneckensystem();
        }

        private void radioButtonHPeGewebetank_CheckedChanged(object sender, System.EventArgs e)
        {
            updateTransportschneckensystem();
        }
    }
}
