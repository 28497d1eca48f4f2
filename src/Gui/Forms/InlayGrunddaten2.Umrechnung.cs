/*
 * Keeps the share, percentage and absolute power fields of the project data inlay in step with
 * each other. There are four parallel groups, each with up to three unit fields and a BHKW field:
 * Anteil, AnteilReg, Prozent with MW, and ProzentReg with MWReg. Event handlers read the text
 * boxes and call the *Set methods. Those methods derive the partner values, using the project's
 * total plant power from curProjekt.getGesamtanlagenleistung() for percentages and powers, and
 * then refresh the totals through the setSumme* methods. Index 4 in the *Set methods selects the
 * BHKW field and also recalculates the default for unit 1, which can call back into the unit 1
 * case. The normalisation buttons scale the unlocked fields so that they, the fixed fields and the
 * BHKW value add up to 100.
 */
using System;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Dialog für den Inlay "Allgemeine Angaben" im Fenster für die Projektdaten.
    /// Anteile/Prozentzahl sind Generell aufzufassen als <para/>
    /// Anzahl an Wohneinheiten = x <para/>
    /// Anzahl an regenerativen Anteilen = y <para/>
    /// Prozentangabe bzw. Anteil welcher von jeder Wohneinheit Abgedeckt werden sollen. Also benötigten wir für gerade die angbegebene Anzahl an Wohneinheiten x1, x2, ..., xx. <para/>
    /// Bei nur einer Wohneinheit soll diese(xx) den anteil der regenerativen abdecken. Also kann die xx + y * 100 % nicht überschreiten. Die Anteile werden in der GUI in 100 % umgerechnet. Wobei die Anteile von Speicher und BHKW davon unangetastet bleiben. <para/>
    /// Bei mehreren Wohneinheiten, beziehen sich die Prozentangaben auf die Lastprofile der jeweiligen Wohneinheit xx und wird nicht umgerechnet. Hierbei kann nur die Gesamtsumme von 200 % / 300 % (gilt ja nur für maximal 3 Wohneinheiten) nicht überschritten werden. <para/>
    /// </summary>
    public partial class InlayGrunddaten2 : InlayDialogVorlage
    {
        /// <summary>
        /// Event wenn die Textbox validiert wird für den Anteil von Wohneinheit Nr. 3. Setzt die Gesamtsumme neu.
        /// </summary>
        private void textBoxAnteilReg3_Validated(object sender, EventArgs e)
        {
            // As in AnteilSetReg(3), the third unit is not paired with another field, so
            // committing its value only needs the regenerative share total refreshed.
            setSummeAnteilReg();
        }

        /// <summary>
        /// Event, wenn die Textbox für den regenerativen Teil des BHKW sich ändert. Aktualisiert die restlichen Anteile an den Wohneinheiten entsprechend.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxAnteilRegBHKW_TextChanged(object sender, EventArgs e)
        {
            // The total is refreshed both before and after updateListeReg, so it reflects the new
            // BHKW text even when the list update is skipped, and again after any share that
            // update changes.
            setSummeAnteilReg();
            // While isLoading is set, the unit shares stay as loaded and only the total is
            // recalculated.
            if (!isLoading)
            {
                updateListeReg();                
            }
            setSummeAnteilReg();
        }

        /// <summary>
        /// Event beim klick auf den Normierungsbutton für Anteile. 
        /// Normiert die regenerativen Anteile an den einzelnen Wohneinheiten. Die Anteile vom BHKW und vom Speicher bleiben unverändert.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void buttonAnteilReg_Click(object sender, EventArgs e)
        {
            // Normalisation: the unlocked shares are scaled by one common factor so that they, the
            // fixed shares and the BHKW share add up to 100; sum collects the unlocked shares and
            // d_f the fixed ones.
            double sum = 0;
            double d;
            double d_f = 0;
            // comboBoxAnzahlReg must hold an integer text, otherwise Convert.ToInt32 throws; it
            // decides how many unit fields take part.
            int anzahlReg = Convert.ToInt32(comboBoxAnzahlReg.Text);

            // A field that does not parse counts as 0, because TryParse sets d to 0 when it fails.
            double.TryParse(textBoxAnteilReg1.Text, out d);
            // A field is scaled only when AR1 is unchecked and visible; a checked or hidden one is
            // held at its value and counted in d_f.
            if ((!AR1.Checked) && AR1.Visible)
            {
                sum += d;
            }
            else
            {
                d_f += d;
            }


            // Fields beyond the selected unit count are left out entirely and are not even counted
            // as fixed.
            if (anzahlReg > 1)
            {
                double.TryParse(textBoxAnteilReg2.Text, out d);
                if ((!AR2.Checked) && AR2.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            if (anzahlReg > 2)
            {
                 double.TryParse(textBoxAnteilReg3.Text, out d);
                if ((!AR3.Checked) && AR3.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            double d_b;
            // Example: BHKW 20, unit 1 fixed at 30, units 2 and 3 free at 10 and 15 give the
            // factor (100 - 20 - 30) / 25 = 2, so they become 20 and 30 and everything sums to
            // 100.
            double.TryParse(textBoxAnteilRegBHKW.Text, out d_b);
            // das zu normalisierende
            double verhaeltnis = (100 - d_b - d_f) / sum;

            // Each text is parsed again so that only fields that parse are written back; @set also
            // refreshes the total when the formatted text actually changes.
            if ((!AR1.Checked) && AR1.Visible && double.TryParse(textBoxAnteilReg1.Text, out d))
            {
                @set(textBoxAnteilReg1, d * verhaeltnis);
            }

            if ((!AR2.Checked) && AR2.Visible && double.TryParse(textBoxAnteilReg2.Text, out d))
            {
                @set(textBoxAnteilReg2, d * verhaeltnis);
            }

            if ((!AR3.Checked) && AR3.Visible && double.TryParse(textBoxAnteilReg3.Text, out d))
            {
                @set(textBoxAnteilReg3, d * verhaeltnis);
            }

            // Final total refresh after all three fields have been written.
            setSummeAnteilReg();
        }

        /// <summary>
        /// Event wenn der Wert in der Numeric Textbox für die Anzahl an BHKW Modulen geändert wird.
        /// Aktualisiert den Datenpunktwert und die BHKW Leistungsabgabe.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void numericUpDownBHKWModule_ValueChanged(object sender, EventArgs e)
        {
            // Power is taken per module and divided by 1000 below; e.g. 2 modules at 50 give 0.1
            // in both power fields.
            double cogenerationSystemPower=0;
            // Without a parsable module power the handler returns before the data point value is
            // updated as well.
            if(!double.TryParse(textBoxBHKWLeistung.Text, out cogenerationSystemPower)){
                return;
            }
            // Only with groupBoxWe enabled are both BHKW power fields overwritten and the BHKW
            // percentages and the unit 1 default recalculated through AbsolutSet(4) and
            // AbsolutSetReg(4).
            if(groupBoxWe.Enabled){
            int AnzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
            textBoxMWBHKW.Text = textBoxMWRegBHKW.Text = (AnzahlBHKW * cogenerationSystemPower / 1000).ToString();
            AbsolutSet(4);
            AbsolutSetReg(4);
            }
            int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
            // The per-module data point count comes from master data under the two shown keys and
            // is multiplied by the module count; e.g. 5 per module and 3 modules give 15.
            int datenpunktWert = Convert.ToInt32(Nongui.Stammdaten.getInstance().getValue("Dp019L", "jBHKW")) * anzahlBHKW;
            // The visible value is replaced only while IsDefault is true, so a value the user
            // typed is kept; the default itself always follows the module count.
            if (textBoxBHKWDatenpunkte.IsDefault)
            {
                textBoxBHKWDatenpunkte.Text = datenpunktWert.ToString();
            }
            textBoxBHKWDatenpunkte.TextStandard = datenpunktWert.ToString();
        }

        /// <summary>
        /// Verlinkt die BHKW Leistung und die BHKW prozentuale Deckung miteinander
        /// </summary>
        private void updateMWBHKW()
        {
            // Only the regenerative BHKW power is set here, as modules × power / 1000; if the
            // power text does not parse, nothing changes.
            double d;
            if (Double.TryParse(textBoxBHKWLeistung.Text, out d))
            {
                int nrBHKWModule = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                textBoxMWRegBHKW.Text = (nrBHKWModule * d / 1000).ToString();
            }
        }

        /// <summary>
        /// Verlinkung zwischen BHKW Jahreswärmemenge und BHKW Anteil.
        /// setzt den BHKW Anteil auf die Jahreswärmemenge des BHKWs.
        /// </summary>
        private void updateAnteilBHKW()
        {
            // Share = BHKW annual heat / total annual demand × 100; e.g. 30000 of 120000 gives 25.
            double BHKWJahresmenge;
            double gesamtebedarfJahr;
            // Nothing changes unless both numbers parse, BHKW is checked and groupBoxWe is
            // enabled. Both share fields receive the same value, and each change of text raises
            // that box's TextChanged handler.
            if ( Double.TryParse(textBoxBHKWJahreswärmemenge.Text, out BHKWJahresmenge) && Double.TryParse(textBoxJahreswärmebedarf.Text, out gesamtebedarfJahr)  && checkBoxBHKW.Checked && groupBoxWe.Enabled)
            {
                textBoxAnteilBHKW.Text = (BHKWJahresmenge / gesamtebedarfJahr * 100).ToString();
                textBoxAnteilRegBHKW.Text = (BHKWJahresmenge / gesamtebedarfJahr * 100).ToString();
            }
        }

        /// <summary>
        /// Event das sich beim verlassen der BHKW Leistungsangabe auslöst. Setzt die BHKW Prozenteinstufung neu.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxBHKWLeistung_Validated(object sender, EventArgs e)
        {
            double bhkwLeistung = Convert.ToDouble(textBoxBHKWLeistung.Text);
            // This is the same calculation as in numericUpDownBHKWModule_ValueChanged: modules ×
            // power / 1000 goes into both power fields, then both BHKW percentage passes run.
            if (groupBoxWe.Enabled)
            {
                int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                textBoxMWBHKW.Text = textBoxMWRegBHKW.Text = (anzahlBHKW * bhkwLeistung / 1000).ToString();
                AbsolutSet(4);
                AbsolutSetReg(4);
            }
        }

        /// <summary>
        /// Event das auslöst, wenn die BHKW Deckungsbedarf geändert wird.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxMWBHKW_TextChanged(object sender, EventArgs e)
        {

            // BHKW percentage is taken relative to textBoxQAnl; e.g. 0.1 of 0.4 gives 25. The
            // value is kept in bhkwProzent and shown in the regenerative BHKW percentage field,
            // whose handler refreshes its total.
            double qAnl;
            double mwBHKW;
            if (Double.TryParse(textBoxQAnl.Text, out qAnl) && Double.TryParse(textBoxMWBHKW.Text, out mwBHKW))
            {
                bhkwProzent = mwBHKW / qAnl * 100;
                textBoxProzentRegBHKW.Text = bhkwProzent.ToString();
                
                // AbsolutSet(4) then derives the other BHKW percentage from the total plant power
                // instead of from textBoxQAnl.
                AbsolutSet(4);         
            }
        }

        /// <summary>
        /// Event wenn der Benutzer den Anteil des BHKW ändert. Aktualisiert die Summe und die Anteile der Wohneinheiten.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxAnteilBHKW_TextChanged(object sender, EventArgs e)
        {
            // The total is refreshed before and after updateListe(false), as in the regenerative
            // handler; there is no isLoading check on this path.
            setSummeAnteil();
            updateListe(false);
            setSummeAnteil();
        }

        /// <summary>
        /// event wenn der Wert für den Wohneinheit 3 geändert wird.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxAnteil3_Validated(object sender, EventArgs e)
        {
            // Unit 3 has no partner field, so only the share total is refreshed.
            setSummeAnteil();
        }

        /// <summary>
        /// Event wenn der Wert für den BHKW Wert geändert wird.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxAnteilBHKW_Validated(object sender, EventArgs e)
        {
            // Committing the BHKW share only refreshes the total; the redistribution already
            // happened in the TextChanged handler.
            setSummeAnteil();
        }

        /// <summary>
        /// Event wenn der Wert für des regenerativen Teil an der BHKW geändert wird.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void textBoxProzentRegBHKW_TextChanged(object sender, EventArgs e)
        {
            // A changed regenerative BHKW percentage only affects the regenerative percentage
            // total here.
            setSummeProzentReg();
        }

        /// <summary>
        /// Absolute Abschätzungen bzw Abdeckungen nach Veränderung von <paramref name="nr"/> und entsprechender Korrekturen an den Leistungen. (Absolut benutzt in der Bedeutung von Kilowatt)
        /// </summary>
        /// <param name="nr"> entsprechender Wert welcher geändert wird. (2 Wohneinheiten) [Num] / (3 Wohneinheiten) [Num]  / [BHKW]  /  [Num]  / [BHKW] </param>
        private void AbsolutSet(int nr)
        {
            // The whole absolute path is skipped while groupBoxWe is disabled, including the BHKW
            // case.
            if (!groupBoxWe.Enabled)
            {
                return;
            }
            // nr 1 to 3 selects a unit and is ignored when it exceeds the unit count; nr 4 is the
            // BHKW field and always proceeds.
            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            if (nr > anzahl && nr != 4)
            {
                return;
            }
            // Every percentage in this method is relative to the project's total plant power; with
            // a total of 0, the double divisions give Infinity or NaN, which are written out as
            // text.
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double mw;
            
            if (nr == 1) 
            {
                // Unit 1 percentage = its power / total × 100; e.g. 30 of 120 gives 25.
                mw = Convert.ToDouble(textBoxMW1.Text);
                textBoxProzent1.Text = (mw / gesamt * 100).ToString();
                // With exactly two units, unit 2 takes the remainder: total minus unit 1 minus
                // BHKW power. Example: total 120, unit 1 30 and BHKW 20 give unit 2 = 70, that is
                // 58.33 %.
                if (anzahl == 2) 
                {

                    double BHKW = 0;
                    // BHKW power counts only when BHKW is checked and its power parses; it is
                    // modules × power / 1000, otherwise 0.
                    if (checkBoxBHKW.Checked && double.TryParse(textBoxBHKWLeistung.Text, out BHKW))
                    {
                        int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                        BHKW *= anzahlBHKW;
                        BHKW /= 1000;
                    }

                    double c = gesamt - mw - BHKW;
                    textBoxMW2.Text = c.ToString(); 

                    double p = c / gesamt * 100;
                    textBoxProzent2.Text = p.ToString(); 

                }
                // With three units nothing is redistributed; only the percentage total is
                // refreshed.
                if (anzahl > 2)
                {
                    setSummeProzent();
                }
            }

            // Mirror of the unit 1 case: a change to unit 2 recalculates unit 1 as the remainder
            // when there are two units.
            if (nr == 2)
            {
                mw = Convert.ToDouble(textBoxMW2.Text);
                textBoxProzent2.Text = (mw / gesamt * 100).ToString();
                if (anzahl == 2) 
                {

                    double BHKW = 0;
                    if (checkBoxBHKW.Checked && double.TryParse(textBoxBHKWLeistung.Text, out BHKW))
                    {
                        int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                        BHKW *= anzahlBHKW;
                        BHKW /= 1000;
                    }

                    double c = gesamt - mw - BHKW;
                    textBoxMW1.Text = c.ToString();

                    double p = c / gesamt * 100;
                    textBoxProzent1.Text = p.ToString();

                }
                if (anzahl > 2)
                {
                    setSummeProzent();
                }
            }

            // Unit 3 has no partner, so only its own percentage and the total are updated.
            if (nr == 3)
            {
                mw = Convert.ToDouble(textBoxMW3.Text);
                textBoxProzent3.Text = (mw / gesamt * 100).ToString();
                setSummeProzent();
            }

            if (nr == 4)
            {
                double mwbhkw = Convert.ToDouble(textBoxMWBHKW.Text);
                double mBHKW = mwbhkw / gesamt * 100;

                // With BHKW unchecked, the percentage is forced to 0 and a nonzero power field is
                // reset to "0". That raises textBoxMWBHKW_TextChanged, which calls AbsolutSet(4)
                // again; the nested call reads 0 and does not reset again, so the nesting stops
                // after one level.
                if (!checkBoxBHKW.Checked)
                {
                    mBHKW = 0;
                    double d;
                    if (double.TryParse(textBoxMWBHKW.Text, out d) && d != 0 && groupBoxWe.Enabled)
                    {
                        textBoxMWBHKW.Text = "0";
                    }
                }

                textBoxProzentBHKW.Text = mBHKW.ToString();
                setSummeProzent();

                // neuerStandard becomes the new default for unit 1. For one unit it is 100 minus
                // BHKW; for two or three units it is element 1 of the project's range for that
                // count minus BHKW, e.g. 60 - 15 = 45. For any other count it stays NaN.
                double neuerStandard = Double.NaN;

                if (anzahl == 1)
                {
                    neuerStandard = 100 - mBHKW;
                }
                if (anzahl == 2)
                {
                    neuerStandard = curProjekt.getWertebereich("1von2WeProzent")[1] - mBHKW;
                }

                if (anzahl == 3)
                {
                    neuerStandard = curProjekt.getWertebereich("1von3WeProzent")[1] - mBHKW;
                }

                // If unit 1 still shows its old default, it moves to the new one and ProzentSet(1)
                // recalculates its power and, for two units, the partner; a value the user changed
                // is kept and only its default moves.
                if (textBoxProzent1.Text == textBoxProzent1.TextStandard)
                {
                    textBoxProzent1.Text = neuerStandard.ToString();
                    textBoxProzent1.TextStandard = neuerStandard.ToString();
                    ProzentSet(1);
                }
                else
                {
                    textBoxProzent1.TextStandard = neuerStandard.ToString();
                }
            }
        }

        /// <summary>
        /// Absolute Abschätzungen bzw Abdeckungen nach Veränderung von <paramref name="nr"/> und entsprechender Korrekturen an den Leistungen. (Absolut benutzt in der Bedeutung von Kilowatt)
        /// </summary>
        /// <param name="nr"> entsprechender Wert welcher geändert wird. (2 Wohneinheiten) [Num] / (3 Wohneinheiten) [Num]  / [BHKW]  /  [Num]  / [BHKW] </param>
        private void AbsolutSetReg(int nr)
        {
            // Regenerative counterpart of AbsolutSet, using the Reg fields and comboBoxAnzahlReg.
            // Unlike AbsolutSet, it does not return early when groupBoxWe is disabled; only the
            // BHKW branch checks that.
            int anzahlReg = Convert.ToInt32(comboBoxAnzahlReg.Text);
            if (nr > anzahlReg && nr != 4)
            {
                return;
            }
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double mw;

            if (nr == 1)
            {
                mw = Convert.ToDouble(textBoxMWReg1.Text);
                textBoxProzentReg1.Text = (mw / gesamt * 100).ToString();
                if (anzahlReg == 2)
                {

                    double BHKW = 0;
                    if (checkBoxBHKW.Checked && double.TryParse(textBoxBHKWLeistung.Text, out BHKW))
                    {
                        int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                        // Same BHKW power as in AbsolutSet, with the division done before the
                        // multiplication.
                        BHKW = BHKW / 1000 * anzahlBHKW;
                    }

                    // Example: total 120, unit 1 40 and BHKW 20 give unit 2 = 60, that is 50 %.
                    double c = gesamt - mw - BHKW;
                    textBoxMWReg2.Text = c.ToString();

                    double p = c / gesamt * 100;
                    textBoxProzentReg2.Text = p.ToString();

                }
                if (anzahlReg > 2)
                {
                    setSummeProzentReg();
                }
            }

            if (nr == 2)
            {
                mw = Convert.ToDouble(textBoxMWReg2.Text);
                textBoxProzentReg2.Text = (mw / gesamt * 100).ToString();
                if (anzahlReg == 2)
                {

                    double BHKW = 0;
                    if (checkBoxBHKW.Checked && double.TryParse(textBoxBHKWLeistung.Text, out BHKW))
                    {
                        int anzahlBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                        BHKW = BHKW / 1000 * anzahlBHKW;
                    }

                    double c = gesamt - mw - BHKW;
                    textBoxMWReg1.Text = c.ToString();

                    double p = c / gesamt * 100;
                    textBoxProzentReg1.Text = p.ToString();

                }
                if (anzahlReg > 2)
                {
                    setSummeProzentReg();
                }
            }

            if (nr == 3)
            {
                mw = Convert.ToDouble(textBoxMWReg3.Text);
                textBoxProzentReg3.Text = (mw / gesamt * 100).ToString();
                setSummeProzentReg();
            }

            // The BHKW branch runs only with groupBoxWe enabled, so the regenerative BHKW
            // percentage and the unit 1 default stay as they are otherwise.
            if (nr == 4 && groupBoxWe.Enabled)
            {
                double mwbhkw = Convert.ToDouble(textBoxMWRegBHKW.Text);
                double mBHKW = mwbhkw / gesamt * 100;

                if (!checkBoxBHKW.Checked)
                {
                    mBHKW = 0;
                    double d;
                    // An unchecked BHKW forces the regenerative BHKW power back to "0" if it held
                    // another number.
                    if (double.TryParse(textBoxMWRegBHKW.Text, out d) && d != 0)
                    {
                        textBoxMWRegBHKW.Text = "0";
                    }
                }

                textBoxProzentRegBHKW.Text = mBHKW.ToString();
                setSummeProzentReg();

                double neuerStandard = Double.NaN;

                if (anzahlReg == 1)
                {
                    neuerStandard = 100 - mBHKW;
                }
                if (anzahlReg == 2)
                {
                    // Here the default comes from Nongui.Stammdaten.getWertebereich with the total
                    // plant power, 0 and the unit count; element 1 minus the BHKW percentage
                    // becomes the new unit 1 default.
                    neuerStandard = Nongui.Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlReg)[1] - mBHKW;
                }

                if (anzahlReg == 3)
                {
                    neuerStandard = Nongui.Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlReg)[1] - mBHKW;
                }

                // Unit 1 follows the new default only while its text still equals the old default;
                // ProzentSetReg(1) then recalculates its power and, for two units, its partner.
                if (textBoxProzentReg1.Text == textBoxProzentReg1.TextStandard)
                {
                    textBoxProzentReg1.Text = neuerStandard.ToString();
                    textBoxProzentReg1.TextStandard = neuerStandard.ToString();
                    ProzentSetReg(1);
                }
                else
                {
                    textBoxProzentReg1.TextStandard = neuerStandard.ToString();
                }
            }
            // updateEFilter runs on every path that passes the count check, so the filter checkbox
            // defaults follow the current regenerative powers.
            updateEFilter();
        }

        /// <summary>
        /// Share counterpart of AbsolutSet: shares are plain percentages of 100 and do not depend
        /// on the total plant power; nr 1 to 3 selects a unit and 4 the BHKW share.
        /// </summary>
        private void AnteilSet(int nr)
        {            
            if (!groupBoxWe.Enabled)
            {
                return;
            }
            // comboBoxAnzahl must hold an integer text; nr above it is ignored except for 4.
            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            if (nr > anzahl && nr != 4)
            {
                return;
            }
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double mw;


            // absichtslos Sachen zu falsch auf standard zu setzen.
            double mbhkwd_auto;
            // With BHKW unchecked, a nonzero BHKW share is reset to "0" first. That raises
            // textBoxAnteilBHKW_TextChanged, with its total refresh and updateListe(false), before
            // the rest of this method runs.
            if (!checkBoxBHKW.Checked && Double.TryParse(textBoxAnteilBHKW.Text, out mbhkwd_auto) && mbhkwd_auto != 0)
            {
                textBoxAnteilBHKW.Text = "0";
            }

            if (nr == 1)
            {
                // With two units, unit 2 = 100 - unit 1 - BHKW share, and BHKW counts only when
                // checked; e.g. 100 - 40 - 20 = 40.
                mw = Convert.ToDouble(textBoxAnteil1.Text);
                if (anzahl == 2)
                {

                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxAnteilBHKW.Text, out mbhkw);
                    }

                    double c = 100 - mw - mbhkw;
                    textBoxAnteil2.Text = c.ToString();

                }
                // For nr 1 the total is refreshed with two or three units; in the nr 2 branch
                // below, only with three.
                if (anzahl > 1)
                {
                    setSummeAnteil();
                }
            }

            if (nr == 2)
            {
                mw = Convert.ToDouble(textBoxAnteil2.Text);
                if (anzahl == 2)
                {

                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxAnteilBHKW.Text, out mbhkw);
                    }

                    double c = 100 - mw - mbhkw;
                    textBoxAnteil1.Text = c.ToString();

                }
                if (anzahl > 2)
                {
                    setSummeAnteil();
                }
            }




            if (nr == 3)
            {
                // Unit 3 stands alone: its value is read and only the total is refreshed.
                mw = Convert.ToDouble(textBoxAnteil3.Text);
                setSummeAnteil();
            }

            if (nr == 4)
            {
                double anteilbhkw = Convert.ToDouble(textBoxAnteilBHKW.Text);

                if (!checkBoxBHKW.Checked)
                {
                    anteilbhkw = 0;
                }

                setSummeAnteil();

                // The unit 1 default is 100 minus BHKW for one unit, otherwise the master-data
                // suggestion for two or three units minus BHKW; e.g. suggestion 50 and BHKW 10
                // give 40. Other counts leave NaN.
                double neuerStandard = Double.NaN;

                if (anzahl == 1)
                {
                    neuerStandard = 100 - anteilbhkw;
                }
                if (anzahl == 2)
                {
                    neuerStandard = Nongui.Stammdaten.getVorschlagswert("standardAnteil2WE1") - anteilbhkw;
                }

                if (anzahl == 3)
                {
                    neuerStandard = Nongui.Stammdaten.getVorschlagswert("standardAnteil3WE1") - anteilbhkw;
                }

                // AnteilSet(1) runs only when unit 1 still followed its default, which for two
                // units hands the remainder on to unit 2.
                if (textBoxAnteil1.Text == textBoxAnteil1.TextStandard)
                {
                    textBoxAnteil1.Text = neuerStandard.ToString();
                    textBoxAnteil1.TextStandard = neuerStandard.ToString();
                    AnteilSet(1);
                }
                else
                {
                    textBoxAnteil1.TextStandard = neuerStandard.ToString();
                }
            }


        }

        /// <summary>
        /// Regenerative counterpart of AnteilSet, using the AnteilReg fields and comboBoxAnzahlReg.
        /// It has no early return on groupBoxWe; only its BHKW branch checks that.
        /// </summary>
        private void AnteilSetReg(int nr)
        {
            int anzahlReg = Convert.ToInt32(comboBoxAnzahlReg.Text);
            if (nr > anzahlReg && nr != 4)
            {
                return;
            }
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double mw;


            // absichtslos Sachen zu falsch auf standard zu setzen.
            double mbhkwd_auto;
            // Resetting the regenerative BHKW share to "0" raises
            // textBoxAnteilRegBHKW_TextChanged, which runs updateListeReg when not loading.
            if (!checkBoxBHKW.Checked && Double.TryParse(textBoxAnteilRegBHKW.Text, out mbhkwd_auto) && mbhkwd_auto != 0)
            {
                textBoxAnteilRegBHKW.Text = "0";
            }

            if (nr == 1)
            {
                mw = Convert.ToDouble(textBoxAnteilReg1.Text);
                if (anzahlReg == 2)
                {

                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxAnteilRegBHKW.Text, out mbhkw);
                    }

                    // Example: unit 1 35 and BHKW 25 give unit 2 = 40; with BHKW unchecked the
                    // result would be 65.
                    double c = 100 - mw - mbhkw;
                    textBoxAnteilReg2.Text = c.ToString();

                }
                if (anzahlReg > 1)
                {
                    setSummeAnteilReg();
                }
            }

            if (nr == 2)
            {
                mw = Convert.ToDouble(textBoxAnteilReg2.Text);
                if (anzahlReg == 2)
                {

                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxAnteilRegBHKW.Text, out mbhkw);
                    }

                    double c = 100 - mw - mbhkw;
                    textBoxAnteilReg1.Text = c.ToString();

                }
                if (anzahlReg > 2)
                {
                    setSummeAnteilReg();
                }
            }




            if (nr == 3)
            {
                mw = Convert.ToDouble(textBoxAnteilReg3.Text);
                setSummeAnteilReg();
            }

            if (nr == 4 && groupBoxWe.Enabled)
            {
                double anteilbhkwstandardwert = Convert.ToDouble(textBoxAnteilRegBHKW.Text);

                if (!checkBoxBHKW.Checked)
                {
                    anteilbhkwstandardwert = 0;
                }

                setSummeAnteilReg();

                double neuerStandard = Double.NaN;

                if (anzahlReg == 1)
                {
                    neuerStandard = 100 - anteilbhkwstandardwert;
                }
                if (anzahlReg == 2)
                {
                    // Suggestion values for two and three units are read under the Reg-suffixed
                    // keys, separate from those used by AnteilSet.
                    neuerStandard = Nongui.Stammdaten.getVorschlagswert("standardAnteil2WE1Reg") - anteilbhkwstandardwert;
                }

                if (anzahlReg == 3)
                {
                    neuerStandard = Nongui.Stammdaten.getVorschlagswert("standardAnteil3WE1Reg") - anteilbhkwstandardwert;
                }

                // The same default-following rule as in AnteilSet: only an unchanged unit 1 moves,
                // and AnteilSetReg(1) then recalculates unit 2.
                if (textBoxAnteilReg1.Text == textBoxAnteilReg1.TextStandard)
                {
                    textBoxAnteilReg1.Text = neuerStandard.ToString();
                    textBoxAnteilReg1.TextStandard = neuerStandard.ToString();
                    AnteilSetReg(1);
                }
                else
                {
                    textBoxAnteilReg1.TextStandard = neuerStandard.ToString();
                }


            }


        }

        /// <summary>
        /// Percentage-to-power direction, the reverse of AbsolutSet: the unit's power becomes total
        /// × percentage / 100. There is no groupBoxWe check, and nr above the unit count returns at
        /// once.
        /// </summary>
        private void ProzentSet(int nr)
        {
            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            if (nr > anzahl)
            {
                return;
            }
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double p;            

            if (nr == 1)
            { 
                // Example: total 120 and unit 1 at 25 % give 30.
                p = Convert.ToDouble(textBoxProzent1.Text);
                textBoxMW1.Text = Convert.ToString(gesamt * p / 100D);
                // With two units, unit 2 gets 100 - unit 1 - BHKW percentage and its power from
                // that; e.g. 100 - 25 - 15 = 60 % gives 72 of 120.
                if (anzahl == 2)
                {
                    double BHKW = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        double.TryParse(textBoxProzentBHKW.Text, out BHKW); 
                    }
                    double prozent2 = 100 - p - BHKW;
                    textBoxProzent2.Text = prozent2.ToString(); 
                    textBoxMW2.Text = Convert.ToString(gesamt * prozent2 / 100D);  
                }
                if (anzahl > 1)
                {
                    setSummeProzent();
                }
            }

            if (nr == 2) 
            {
                p = Convert.ToDouble(textBoxProzent2.Text);
                textBoxMW2.Text = Convert.ToString(gesamt * p / 100D);
                if (anzahl == 2)
                {
                    double BHKW = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxProzentBHKW.Text, out BHKW);  
                    }
                    double prozent1 = 100 - p - BHKW;                   
                    textBoxProzent1.Text = prozent1.ToString(); 
                    textBoxMW1.Text = Convert.ToString(gesamt * prozent1 / 100D);  
                }
                // For nr 2 the total is refreshed only with three units; with two units both
                // fields were already set above.
                if (anzahl > 2)
                {
                    setSummeProzent();
                }
            }

            if (nr == 3) 
            {
                p = Convert.ToDouble(textBoxProzent3.Text);
                // Unit 3 only updates its own power and the total.
                textBoxMW3.Text = Convert.ToString(gesamt * p / 100D);
                setSummeProzent();
            }

        }

        /// <summary>
        /// Derives a default for each of the two filter checkboxes from the regenerative powers.
        /// The master-data default ("Ja" means true) is flipped when the unit's power reaches the
        /// value stored under "ElektrofilteranlageWechsel". Example: default "Ja", power 5 and
        /// threshold 4 give false.
        /// </summary>
        private void updateEFilter()
        {
            // Each unit has its own try block, so a failure for unit 1, such as power text that
            // does not convert, does not stop unit 2; exceptions are discarded without a message.
            try
            {
                // letzter Standartwert
                bool EFilterStandard = (Nongui.Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja");

                if(Convert.ToDouble(textBoxMWReg1.Text) >= Nongui.Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel"))
                {
                    EFilterStandard = ! EFilterStandard;
                }

                // ändere Standardwert nur wenn nicht vom Nutzer geändert
                if (checkBoxElektrofilteranlage1.Checked == defaultElektrofilter[0])
                {
                    checkBoxElektrofilteranlage1.Checked = EFilterStandard;
                }

                // The remembered default is updated even when the user changed the box, so the
                // next call compares against the latest default.
                defaultElektrofilter[0] = EFilterStandard;
            }
            catch (Exception)
            {                
            }

            try
            {
                // letzter Standartwert
                bool EFilterStandard = (Nongui.Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja");

                if (Convert.ToDouble(textBoxMWReg2.Text) >= Nongui.Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel"))
                {
                    EFilterStandard = !EFilterStandard;
                }

                // ändere Standardwert nur wenn nicht vom Nutzer geändert
                if (checkBoxElektrofilteranlage2.Checked == defaultElektrofilter[1])
                {
                    checkBoxElektrofilteranlage2.Checked = EFilterStandard;
                }

                // Index 1 of defaultElektrofilter belongs to the second checkbox, following the
                // same rule as the first.
                defaultElektrofilter[1] = EFilterStandard;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Regenerative counterpart of ProzentSet on the ProzentReg and MWReg fields. It ends with
        /// updateEFilter because the regenerative powers may have changed; the early return skips
        /// it.
        /// </summary>
        private void ProzentSetReg(int nr)
        {
            int anzahlReg = Convert.ToInt32(comboBoxAnzahlReg.Text);
            if (nr > anzahlReg)
            {
                return;
            }
            double gesamt = curProjekt.getGesamtanlagenleistung();
            double p;

            if (nr == 1)
            {
                p = Convert.ToDouble(textBoxProzentReg1.Text);
                textBoxMWReg1.Text = Convert.ToString(gesamt * p / 100D);
                if (anzahlReg == 2)
                {
                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxProzentRegBHKW.Text, out mbhkw);
                    }
                    // Example: unit 1 at 30 % and BHKW at 20 % give unit 2 = 50 %, and with a
                    // total of 80 a power of 40.
                    double p2 = 100 - p - mbhkw;
                    textBoxProzentReg2.Text = p2.ToString();
                    textBoxMWReg2.Text = Convert.ToString(gesamt * p2 / 100D);
                }
                if (anzahlReg > 1)
                {
                    setSummeProzentReg();
                }
            }

            if (nr == 2)
            {
                p = Convert.ToDouble(textBoxProzentReg2.Text);
                textBoxMWReg2.Text = Convert.ToString(gesamt * p / 100D);
                if (anzahlReg == 2)
                {
                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxProzentRegBHKW.Text, out mbhkw);
                    }
                    double p1 = 100 - p - mbhkw;
                    textBoxProzentReg1.Text = p1.ToString();
                    textBoxMWReg1.Text = Convert.ToString(gesamt * p1 / 100D);
                }
                if (anzahlReg > 2)
                {
                    setSummeProzentReg();
                }
            }

            if (nr == 3)
            {
                p = Convert.ToDouble(textBoxProzentReg3.Text);
                textBoxMWReg3.Text = Convert.ToString(gesamt * p / 100D);
                setSummeProzentReg();
            }
            updateEFilter();
        }

        /// <summary>
        /// Computes unit 2's percentage as the remainder of 100 after unit 1 and BHKW.
        /// </summary>
        private void updateProzent(int nr)
        {


            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            // nr above the unit count returns, nr 2 with a count other than two returns without
            // change, and any other nr reaches the throw.
            if (nr > anzahl)
            {
                return;
            }

            if (nr == 2)
            {
                if (anzahl == 2)
                {
                    double p1 = Convert.ToDouble(textBoxProzent1.Text);
                    double mbhkw = 0;
                    if (checkBoxBHKW.Checked)
                    {
                        Double.TryParse(textBoxProzentBHKW.Text, out mbhkw);
                    }
                    // Example: unit 1 45 % and BHKW 10 % give 45 % for unit 2.
                    double p2 = 100 - p1 - mbhkw;
                    textBoxProzent2.Text = p2.ToString();
                }
                return;
            }
            throw new Exception("Hier muss noch mehr programmiert werden");
        }

        /// <summary>
        /// Event beim klick auf den Knopf für das gleichmässige verteilen (Normierung) der Anteilswerte.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void buttonProzentReg_Click(object sender, EventArgs e)
        {
            // Same normalisation as buttonAnteilReg_Click, applied to the regenerative percentages
            // with PR1 to PR3 and the regenerative BHKW percentage; @set also recalculates each
            // scaled unit's power through update.
            int anzahlReg = Convert.ToInt32(comboBoxAnzahlReg.Text);
            double sum = 0;
            double d;
            double d_f=0;

            double.TryParse(textBoxProzentReg1.Text, out d);
            if ((!PR1.Checked) && PR1.Visible)
            {
                sum += d;
            }
            else
            {
                d_f += d;
            }


            if (anzahlReg > 1)
            {
                double.TryParse(textBoxProzentReg2.Text, out d);
                if ((!PR2.Checked) && PR2.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            if (anzahlReg > 2)
            {
                double.TryParse(textBoxProzentReg3.Text, out d);
                if ((!PR3.Checked) && PR3.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            double d_b;
            // Example: BHKW 10, unit 1 fixed at 30, unit 2 free at 40 give the factor (100 - 10 -
            // 30) / 40 = 1.5, so unit 2 becomes 60.
            double.TryParse(textBoxProzentRegBHKW.Text, out d_b);
            // das zu normalisierende
            double verhaeltnis = (100 - d_b - d_f) / sum;

            if ((!PR1.Checked) && PR1.Visible && Double.TryParse(textBoxProzentReg1.Text, out d))
            {
                @set(textBoxProzentReg1, d * verhaeltnis);
            }

            if ((!PR2.Checked) && PR2.Visible && Double.TryParse(textBoxProzentReg2.Text, out d))
            {
                @set(textBoxProzentReg2, d * verhaeltnis);
            }

            if ((!PR3.Checked) && PR3.Visible && Double.TryParse(textBoxProzentReg3.Text, out d))
            {
                @set(textBoxProzentReg3, d * verhaeltnis);
            }

            // After the total, setVerteilungReg is called as the last step of this button.
            setSummeProzentReg();
            setVerteilungReg();

        }

        /// <summary>
        /// Event beim klick auf den Knopf für das gleichmässige verteilen (Normierung) der Prozentwerte.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void buttonProzent_Click(object sender, EventArgs e)
        {
            // Same normalisation on the non-regenerative percentages with P1 to P3 and the BHKW
            // percentage; every scaled field also gets its power recalculated through @set and
            // update.
            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            double sum = 0;
            double d;            
            double d_f = 0;

            double.TryParse(textBoxProzent1.Text, out d);
            if ((!P1.Checked) && P1.Visible)
            {
                sum += d;
            }
            else
            {
                d_f += d;
            }


            if (anzahl > 1)
            {                
                double.TryParse(textBoxProzent2.Text, out d);
                if ((!P2.Checked) && P2.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            if (anzahl > 2)
            {                
                double.TryParse(textBoxProzent3.Text, out d);
                if ((!P3.Checked) && P3.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            double d_b;
            // A BHKW percentage that does not parse counts as 0, so everything unlocked is scaled
            // toward 100 minus the fixed fields.
            double.TryParse(textBoxProzentBHKW.Text, out d_b);
            // das zu normalisierende
            double verhaeltnis = (100 - d_b - d_f) / sum;

            if ((!P1.Checked) && P1.Visible && Double.TryParse(textBoxProzent1.Text, out d))
            {
                @set(textBoxProzent1, d * verhaeltnis);
            }

            if ((!P2.Checked) && P2.Visible && Double.TryParse(textBoxProzent2.Text, out d))
            {
                @set(textBoxProzent2, d * verhaeltnis);
            }

            if ((!P3.Checked) && P3.Visible && Double.TryParse(textBoxProzent3.Text, out d))
            {
                @set(textBoxProzent3, d * verhaeltnis);
            }


            setSummeProzent();

        }

        /// <summary>
        /// Helferfunktion zum bequemen setzen von Werten in Zahlenfeldern mit Syncroisation.
        /// </summary>
        /// <param name="tb"> Zu setzendes Zahlenfeldern </param>
        /// <param name="w"> Wert für setzen </param>
        private void @set(Elements.TextBoxNurKommazahl tb, double w)
        {
            // oldValue lets each branch skip the dependent work when the formatted text did not
            // change. Percentage fields then recalculate their power through update and refresh
            // their total; share fields only refresh their total. Any other text box is left
            // untouched.
            string oldValue = tb.Text;

            // The comparison is on text, so scaling by a factor of 1, for example, triggers no
            // recalculation at all.
            if (tb == textBoxProzent1)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMW1);
                    setSummeProzent();
                }
                return;
            }
            if (tb == textBoxProzent2)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMW2);
                    setSummeProzent();
                }
                return;
            }
            if (tb == textBoxProzent3)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMW3);
                    setSummeProzent();
                }
                return;
            }

            if (tb== textBoxAnteil1|| tb == textBoxAnteil2 || tb == textBoxAnteil3)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    setSummeAnteil();
                }
                return;
            }

            if (tb == textBoxAnteilReg1 || tb == textBoxAnteilReg2 || tb == textBoxAnteilReg3)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    setSummeAnteilReg();
                }
                return;
            }

            if (tb == textBoxProzentReg1)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMWReg1);
                    setSummeProzentReg();
                }
                return;
            }
            if (tb == textBoxProzentReg2)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMWReg2);
                    setSummeProzentReg();
                }
                return;
            }
            if (tb == textBoxProzentReg3)
            {
                tb.Text = w.ToString();
                if (tb.Text != oldValue)
                {
                    update(textBoxMWReg3);
                    setSummeProzentReg();
                }
                return;
            }
        }

        /// <summary>
        /// Recalculates one power field from its percentage as total × percentage / 100 and returns
        /// the result; e.g. 120 × 25 / 100 = 30. The float literal 100.0f is widened to double, and
        /// 100 is exact in both types.
        /// </summary>
        private double update(System.Windows.Forms.TextBox tb)
        {
            double gesamt = curProjekt.getGesamtanlagenleistung();
            if (tb == textBoxMW1)
            {
                double p = Convert.ToDouble(textBoxProzent1.Text);
                p = gesamt * p / 100.0f;
                textBoxMW1.Text = Convert.ToString(p);
                return p;
            }

            if (tb == textBoxMW2)
            {
                double p = Convert.ToDouble(textBoxProzent2.Text);
                p = gesamt * p / 100.0f;
                textBoxMW2.Text = Convert.ToString(p);
                return p;
            }

            if (tb == textBoxMW3)
            {
                double p = Convert.ToDouble(textBoxProzent3.Text);
                p = gesamt * p / 100.0f;
                textBoxMW3.Text = Convert.ToString(p);
                return p;
            }

            if (tb == textBoxMWReg1)
            {
                double p = Convert.ToDouble(textBoxProzentReg1.Text);
                p = gesamt * p / 100.0f;
                textBoxMWReg1.Text = Convert.ToString(p);
                return p;
            }

            // For regenerative unit 2, a percentage that cannot be converted is replaced by
            // 0.0000001, so the result is a tiny power instead of an exception.
            if (tb == textBoxMWReg2)
            {
                double p;
                try
                {
                    p = Convert.ToDouble(textBoxProzentReg2.Text);
                }
                catch (Exception)
                {
                    p = 0.0000001;
                }
                p = gesamt * p / 100.0f;
                textBoxMWReg2.Text = Convert.ToString(p);
                return p;
            }

            if (tb == textBoxMWReg3)
            {
                double p = Convert.ToDouble(textBoxProzentReg3.Text);
                p = gesamt * p / 100.0f;
                textBoxMWReg3.Text = Convert.ToString(p);
                return p;
            }

            // Any text box not listed above reaches this throw.
            throw new Exception("Weiter programmieren: InlayGrunddaten2::update(TextBoxNurKommazahl)");

        }


        /// <summary>
        /// Event beim klick auf den Knopf für das gleichmässige verteilen (Normierung) der Anteile.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void buttonAnteil_Click(object sender, EventArgs e)
        {
            // Same normalisation on the plain shares with A1 to A3 and the BHKW share; @set only
            // refreshes the share total for these fields.
            int anzahl = Convert.ToInt32(comboBoxAnzahl.Text);
            double sum=0;
            double d;
            double d_f = 0;

            double.TryParse(textBoxAnteil1.Text, out d);
            if ((!A1.Checked) && A1.Visible)
            {
                sum += d;
            }
            else
            {
                d_f += d;
            }


            if (anzahl > 1)
            {
                double.TryParse(textBoxAnteil2.Text, out d);
                if ((!A2.Checked) && A2.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            if (anzahl > 2)
            {
                double.TryParse(textBoxAnteil3.Text, out d);
                if ((!A3.Checked) && A3.Visible)
                {
                    sum += d;
                }
                else
                {
                    d_f += d;
                }
            }

            double d_b;
            // Example: BHKW share 20 and free units 30 and 30 give the factor 80 / 60, so both
            // become 40.
            double.TryParse(textBoxAnteilBHKW.Text, out d_b);
            // das zu normalisierende
            double verhaeltnis = (100 - d_b - d_f) / sum;

            if ((!A1.Checked) && A1.Visible && Double.TryParse(textBoxAnteil1.Text, out d))
            {
                @set(textBoxAnteil1, d * verhaeltnis);
            }

            if ((!A2.Checked) && A2.Visible && Double.TryParse(textBoxAnteil2.Text, out d))
            {
                @set(textBoxAnteil2, d * verhaeltnis);
            }

            if ((!A3.Checked) && A3.Visible && Double.TryParse(textBoxAnteil3.Text, out d))
            {
                @set(textBoxAnteil3, d * verhaeltnis);
            }

            setSummeAnteil();
        }

        private void textBoxCO2Bewertung_Validated(object sender, EventArgs e)
        {
            // The justification field is enabled only while the CO2 value differs from its default
            // text.
            begründungstextCO2Bewertung.Enabled = (textBoxCO2Bewertung.Text != textBoxCO2Bewertung.TextStandard);
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxAnteil2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBoxBHKWDatenpunkte_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Event bei klick auf die Schaltfläche für Abbrechen.
        /// </summary>
        /// <param name="sender"> Quelle des Events</param>
        /// <param name="e"> Event Argument</param>
        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancelling points curProjekt back at unmodifiedProject; the form fields are not
            // changed here.
            this.curProjekt = this.unmodifiedProject;
        }

        private void numericUpDownBHKWModule_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only when the power field is disabled is the per-module power derived from the
            // total: total × 1000 / modules, e.g. 0.3 × 1000 / 3 = 100. It is set as both text and
            // default.
            if (!textBoxBHKWLeistung.Enabled)
            {
                int mes = Convert.ToInt32(numericUpDownBHKWModule.Text);
                textBoxBHKWLeistung.TextStandard = textBoxBHKWLeistung.Text = (curProjekt.getGesamtanlagenleistung() * 1000 / mes).ToString();
            }
        }

        private void textBoxBHKWDatenpunkte_Validated(object sender, EventArgs e)
        {
            // A committed data point value triggers createSums.
            createSums();
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
