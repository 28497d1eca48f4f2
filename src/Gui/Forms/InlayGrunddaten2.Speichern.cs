/*
 * Copies the basic-data dialog's controls into a Projekt and checks them before accepting.
 * buttonOk_Click validates the BHKW module power and the percentage and share totals. If all
 * checks pass, it cleans up the justification texts, calls save on curProjekt, marks the project
 * modified and disposes the dialog. save writes counts, percentages and shares into the three heat
 * generators and stores BHKW fields as NaN when left at their default text. It also calls dropWEA
 * for price-table and existing-building cases. The other handlers keep dependent controls in step:
 * share boxes complete each other to 100, checkboxes lock or force related options, and createSums
 * totals the BHKW costs; isLoading suppresses several of these updates while the form is being
 * filled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using Alterel.Gui.Elements;
using Alterel.Nongui;
using System.Linq;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
    public partial class InlayGrunddaten2 : InlayDialogVorlage
    {
        /// <summary>
        /// Fills the given project from the current control state. It is called with curProjekt on
        /// OK and with a deep copy when estimating data-point costs, so both callers see the same
        /// mapping from controls to project fields.
        /// </summary>
        private void save(Projekt pr)
        {
            pr.abgasschalldämpfer = checkBoxNeuSchalldämpfer.Checked;

            savePool(pr, this);

            // Both counts stay 0 while groupBoxWe is disabled; then the generator fields below are
            // not touched and keep their previous values.
            int anzEinzel = 0;
            int anzReg = 0;
            if (groupBoxWe.Enabled)
            {
                anzEinzel = Convert.ToInt16(comboBoxAnzahl.Text);
                anzReg = Convert.ToInt16(comboBoxAnzahlReg.Text);
                pr.anzahlWE = anzEinzel;
                pr.anzahlWEReg = anzReg;

                // The message only informs; saving goes on. It is shown only for fossil with two
                // generators while the count list also offers "1".
                if(checkBoxFossil.Checked && anzEinzel == 2 && comboBoxAnzahl.Items.Contains("1"))
                {
                    MessageBox.Show("Für die gewählte Anlagenkonstellation (Gesamtanlagenleistung < 1,00 MW mit 2 Wärmeerzeuger) liegen keine Gebäudeabmessungen und somit Kosten für Baukonstruktion (KG 310-360), Abwasser-/Wasseranlagen (KG 411/412) und Elektrotechnik (KG 443-446) vor. Sind hierfür Kosten zu berücksichtigen, so sind die Bereiche <Baukonstruktion> bzw. <Infrastruktur> sowie <Erläuterungsbericht> zu bearbeiten.");
                }
            }

            // All three generator slots are created first, so every later index write into
            // wärmeerzeuger finds an object.
            if (pr.wärmeerzeuger[0] == null)
                pr.wärmeerzeuger[0] = new Wärmeerzeuger();
            if (pr.wärmeerzeuger[1] == null)
                pr.wärmeerzeuger[1] = new Wärmeerzeuger();
            if (pr.wärmeerzeuger[2] == null)
                pr.wärmeerzeuger[2] = new Wärmeerzeuger();

            pr.wärmeerzeuger[0].elektrofilteranlage = checkBoxElektrofilteranlage1.Checked;

            if (pr.wärmeerzeuger[1] != null)
                pr.wärmeerzeuger[1].elektrofilteranlage = checkBoxElektrofilteranlage2.Checked;            

            if (groupBoxWe.Enabled)
            {
                // Generator 1's regenerative percentage is read only when at least one
                // regenerative generator exists, but its regenerative share (anteilReg) is read
                // regardless.
                pr.wärmeerzeuger[0].prozent = Convert.ToDouble(textBoxProzent1.Text);
                if (anzReg > 0)
                    pr.wärmeerzeuger[0].prozentReg = Convert.ToDouble(textBoxProzentReg1.Text);

                pr.wärmeerzeuger[0].BWT = checkBoxBWT1.Checked;
                pr.wärmeerzeuger[0].anteil = Convert.ToDouble(textBoxAnteil1.Text);
                pr.wärmeerzeuger[0].anteilReg = Convert.ToDouble(textBoxAnteilReg1.Text);
                pr.wärmeerzeuger[0].schalldämmhaube = checkBoxSch.Checked;
                // The biomass checkbox sets both the project flag and generator 1's HPe flag.
                pr.wärmeerzeuger[0].HPe = checkBoxBiomasse.Checked;
                pr.biomasse = checkBoxBiomasse.Checked;
                pr.fossil = checkBoxFossil.Checked;

                // The fossil and regenerative counts are handled independently. With 2 fossil and
                // 1 regenerative generator, generator 2 gets its fossil percentage and share, but
                // its regenerative fields keep their earlier values.
                if (anzEinzel >= 2)
                {
                    pr.wärmeerzeuger[1].prozent = Convert.ToDouble(textBoxProzent2.Text);
                    pr.wärmeerzeuger[1].BWT = checkBoxBWT2.Checked;
                    pr.wärmeerzeuger[1].anteil = Convert.ToDouble(textBoxAnteil2.Text);
                    // Every active generator takes the same sound-hood checkbox, whether it is
                    // counted as fossil or regenerative.
                    pr.wärmeerzeuger[1].schalldämmhaube = checkBoxSch.Checked;
                }

                if (anzReg >= 2)
                {
                    pr.wärmeerzeuger[1].BWTReg = checkBoxBWTReg2.Checked;
                    pr.wärmeerzeuger[1].prozentReg = Convert.ToDouble(textBoxProzentReg2.Text);
                    pr.wärmeerzeuger[1].anteilReg = Convert.ToDouble(textBoxAnteilReg2.Text);
                    pr.wärmeerzeuger[1].HPe = checkBoxHPe2.Checked;
                    pr.wärmeerzeuger[1].schalldämmhaube = checkBoxSch.Checked;
                }

                if (anzEinzel >= 3)
                {
                    pr.wärmeerzeuger[2].prozent = Convert.ToDouble(textBoxProzent3.Text);
                    pr.wärmeerzeuger[2].anteil = Convert.ToDouble(textBoxAnteil3.Text);
                    pr.wärmeerzeuger[2].schalldämmhaube = checkBoxSch.Checked;
                }

                if (anzReg >= 3)
                {
                    pr.wärmeerzeuger[2].anteilReg = Convert.ToDouble(textBoxAnteilReg3.Text);
                    pr.wärmeerzeuger[2].prozentReg = Convert.ToDouble(textBoxProzentReg3.Text);
                    pr.wärmeerzeuger[2].schalldämmhaube = checkBoxSch.Checked;
                }
            }
            
            // Convert.ToInt16 throws on empty or non-numeric text; the catch then stores
            // Int32.MinValue in place of a height.
            try { pr.schornsteinhöhe = Convert.ToInt16(textBoxSchornsteinhöhe.Text); }
            catch(Exception)
            { pr.schornsteinhöhe = Int32.MinValue; }

            double x1, x2;
            // Looks up the table columns for the total plant capacity in table "PGA"; only x1 is
            // used afterwards.
            Stammdaten.getInstance().getColumns("PGA", pr.getGesamtanlagenleistung(), out x1, out x2);

            bool priceWise = true;

            // priceWise stays true only when the "1B" value at column x1 is exactly 0.0; any other
            // value switches which 771_1 item is dropped.
            if (Stammdaten.getInstance().getValue("PGA", "1B", x1) != 0.0)
            {
                priceWise = false;
            }

            if (priceWise)
                pr.bauunterlage.dropWEA("771_1B", Energie.HEL);
            else
                pr.bauunterlage.dropWEA("771_1A", Energie.HEL);

            // The 771_5 item is dropped only in the priceWise case, in addition to 771_1B.
            if (priceWise)
                pr.bauunterlage.dropWEA("771_5", Energie.HEL);

            // With an existing building (checkBoxNeu unchecked), the 310, 411 and 444 items are
            // dropped for each of the four energy types HEL, EG, KO and FW. This matches the cost
            // groups named in the radioButtonVorhanden warning.
            if (!checkBoxNeu.Checked)
            {
                pr.bauunterlage.dropWEA("310_", Energie.HEL);
                pr.bauunterlage.dropWEA("310_", Energie.EG);
                pr.bauunterlage.dropWEA("310_", Energie.KO);
                pr.bauunterlage.dropWEA("310_", Energie.FW);

                pr.bauunterlage.dropWEA("411_", Energie.HEL);
                pr.bauunterlage.dropWEA("411_", Energie.EG);
                pr.bauunterlage.dropWEA("411_", Energie.KO);
                pr.bauunterlage.dropWEA("411_", Energie.FW);

                pr.bauunterlage.dropWEA("444_", Energie.HEL);
                pr.bauunterlage.dropWEA("444_", Energie.EG);
                pr.bauunterlage.dropWEA("444_", Energie.KO);
                pr.bauunterlage.dropWEA("444_", Energie.FW);
            }

            pr.BHKW = checkBoxBHKW.Checked;

            // Selecting the first entry of the module list stores NaN as the module count; any
            // other entry is parsed as a number.
            if (numericUpDownBHKWModule.SelectedItem == numericUpDownBHKWModule.Items[0])
                pr.BHKWModule = Double.NaN;
            else
                pr.BHKWModule = Double.Parse(numericUpDownBHKWModule.SelectedItem.ToString());

            // Each BHKW field below follows the same rule: parse the text, then overwrite the
            // result with NaN if the text still equals the box's TextStandard; an unparsable text
            // also yields NaN. For the power, a thousandth of the entered value is stored, so an
            // entry of 500 becomes 0.5.
            try
            {
                pr.BHKWLeistung = Convert.ToDouble(textBoxBHKWLeistung.Text) / 1000;

                if (textBoxBHKWLeistung.TextStandard == textBoxBHKWLeistung.Text)
                    pr.BHKWLeistung = Double.NaN;
            }
            catch(Exception)
            { pr.BHKWLeistung = Double.NaN; }
            try
            {
                pr.BHKWJahreswärmemenge = Convert.ToDouble(textBoxBHKWJahreswärmemenge.Text);

                if (textBoxBHKWJahreswärmemenge.TextStandard == textBoxBHKWJahreswärmemenge.Text)
                    pr.BHKWJahreswärmemenge = Double.NaN;
            }
            catch(Exception)
            { pr.BHKWJahreswärmemenge = Double.NaN; }
            try
            {
                pr.BHKWDatenpunkte = Convert.ToDouble(textBoxBHKWDatenpunkte.Text);

                if (textBoxBHKWDatenpunkte.TextStandard == textBoxBHKWDatenpunkte.Text)
                    pr.BHKWDatenpunkte = Double.NaN;
            }
            catch(Exception)
            { pr.BHKWDatenpunkte = Double.NaN; }
            try
            {
                pr.BHKWEinsparungen = Convert.ToDouble(textBoxBHKWEinsparungen.Text);

                if (textBoxBHKWEinsparungen.TextStandard == textBoxBHKWEinsparungen.Text)
                    pr.BHKWEinsparungen = Double.NaN;
            }
            catch(Exception)
            { pr.BHKWEinsparungen = Double.NaN; }

            // The three new-building and new-chimney flags are written last, after the dropWEA
            // calls that already read checkBoxNeu.
            pr.gebäudeWEAneu = checkBoxNeu.Checked;
            pr.gebäudeHPeNeu = radioButtonLagergebäudeNeu.Checked;
            pr.schornsteinWEAneu = checkBoxNeuSA.Checked;
        }

        /// <summary>
        /// Each check below shows a message and returns on failure. The dialog then stays open, and
        /// save is not called, so curProjekt is unchanged.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (checkBoxBHKW.Checked)
            {
                Double min, max;

                // The allowed power per module is the pure-BHKW maximum divided by the suggested
                // maximum module count, times 1000. With max 2 and 4 modules the limit is 500, so
                // an entry of 600 is refused.
                Stammdaten.getReinesBHKWIntervall(out min, out max);

                Double modAnz = Stammdaten.getVorschlagswert("maxBHKWModule");

                if (Convert.ToDouble(textBoxBHKWLeistung.Text) > max / modAnz * 1000)
                {
                    MessageBox.Show(this, "Die Leistung des einzelnen BHKW-Moduls übersteigt den durch die Tabelle '025 BHKW' abgesteckten Rahmen.");
                    return;
                }
            }//if bhkw

            if (checkBoxFossil.Checked)//Prozent           
            {
                // sum starts as NaN, so if the first percentage cannot be read the catch leaves it
                // NaN for the comparison below.
                double sum = Double.NaN;

                double BHKWProzent = 0;

                try
                {
                    // A non-numeric text throws and is handled by the catch below.
                    sum = Convert.ToDouble(textBoxProzent1.Text);

                    // Generators 2 and 3 are added only when the fossil count exceeds 1 and 2
                    // respectively; hidden boxes for unused generators are ignored.
                    if (Convert.ToInt16(comboBoxAnzahl.Text) > 1)
                        sum += Convert.ToDouble(textBoxProzent2.Text);

                    if (Convert.ToInt16(comboBoxAnzahl.Text) > 2)
                        sum += Convert.ToDouble(textBoxProzent3.Text);

                    if (checkBoxBHKW.Checked)
                    {
                        // The BHKW percentage counts only while BHKW is checked; TryParse leaves
                        // it at 0 when the text does not parse.
                        Double.TryParse(textBoxProzentBHKW.Text, out BHKWProzent);
                    }

                    sum += BHKWProzent;
                }
                catch (Exception)
                { }

                
                // The total is rounded to one decimal and may differ from 100 by at most 0.1.
                // Totals of 99.9 or 100.1 pass, while 99.8 is refused.
                if (Math.Abs(Math.Round(sum, 1) - 100) > 0.1)
                {
                    MessageBox.Show(this, "Die Summe der prozentualen Anteile zur Leistungsaufteilung muss genau 100,0 ergeben.");
                    return;
                }


                //Anteil
                bool bwt = false;

                // The share total is enforced only when BWT is set on generator 1 or 2, and with a
                // tolerance of 1 rather than 0.1. Shares of 50 + 45 = 95 with BWT1 checked are
                // refused; the same shares without BWT pass.
                try
                {
                    sum = Convert.ToDouble(textBoxAnteil1.Text);

                    bwt |= checkBoxBWT1.Checked;

                    if (Convert.ToInt16(comboBoxAnzahl.Text) > 1)
                    {
                        sum += Convert.ToDouble(textBoxAnteil2.Text);
                        bwt |= checkBoxBWT2.Checked;
                    }

                    if (Convert.ToInt16(comboBoxAnzahl.Text) > 2)
                        sum += Convert.ToDouble(textBoxAnteil3.Text);

                    // Unlike the percentage check, the BHKW share is added here whether or not
                    // BHKW is checked.
                    double.TryParse(textBoxAnteilBHKW.Text, out BHKWProzent);
                    sum += BHKWProzent;
                }
                catch (Exception)
                {
                    // save reads the shares only while the split is enabled, so only then an
                    // unreadable share is refused.
                    if (groupBoxWe.Enabled)
                    {
                        MessageBox.Show(this, "Die Summe der prozentualen Anteile am Jahreswärmebedarf muss genau 100 ergeben.");
                        return;
                    }
                }

                if (Math.Abs(Math.Round(sum, 1) - 100) > 1 && bwt)
                {
                    MessageBox.Show(this, "Die Summe der prozentualen Anteile am Jahreswärmebedarf muss genau 100 ergeben.");
                    return;
                }
            }

                         
            // Same two checks for the regenerative generators, driven by comboBoxAnzahlReg and the
            // Reg boxes.
            if (checkBoxBiomasse.Checked)//Prozent        
            {
                double sumcheck;
                double sum = Double.NaN;

                try
                {
                    sum = Convert.ToDouble(textBoxProzentReg1.Text);

                    if (Convert.ToInt16(comboBoxAnzahlReg.Text) > 1)
                        sum += Convert.ToDouble(textBoxProzentReg2.Text);

                    if (Convert.ToInt16(comboBoxAnzahlReg.Text) > 2)
                        sum += Convert.ToDouble(textBoxProzentReg3.Text);

                    // The regenerative BHKW percentage is always added; sumcheck is 0 when its
                    // text does not parse.
                    double.TryParse(textBoxProzentRegBHKW.Text, out sumcheck);
                    sum += sumcheck;
                }
                catch (Exception)
                { }


                if (Math.Abs(Math.Round(sum, 1) - 100) > 0.1)
                {
                    MessageBox.Show(this, "Die Summe der prozentualen Anteile zur Leistungsaufteilung muss genau 100,0 ergeben.");
                    return;
                }
                // Here only the BWT flag of regenerative generator 2 enables the share check;
                // generator 1 does not contribute.
                bool bwt = false;
                //Anteil
                try
                {
                    sum = Convert.ToDouble(textBoxAnteilReg1.Text);

                    if (Convert.ToInt16(comboBoxAnzahlReg.Text) > 1)
                    {
                        sum += Convert.ToDouble(textBoxAnteilReg2.Text);
                        bwt |= checkBoxBWTReg2.Checked;
                    }
                    if (Convert.ToInt16(comboBoxAnzahlReg.Text) > 2)
                        sum += Convert.ToDouble(textBoxAnteilReg3.Text);

                    double.TryParse(textBoxAnteilRegBHKW.Text, out sumcheck);
                    sum += sumcheck;
                }
                catch (Exception)
                {
                    // save reads the shares only while the split is enabled, so only then an
                    // unreadable share is refused.
                    if (groupBoxWe.Enabled)
                    {
                        MessageBox.Show(this, "Die Summe der prozentualen Anteile am Jahreswärmebedarf muss genau 100 ergeben.");
                        return;
                    }
                }

                // Same tolerance of 1 as the fossil share check, and applied only when bwt is set.
                if (Math.Abs(Math.Round(sum, 1) - 100) > 1 && bwt)
                {
                    MessageBox.Show(this, "Die Summe der prozentualen Anteile am Jahreswärmebedarf muss genau 100 ergeben.");
                    return;
                }
            }

            // The justification texts are cleaned up before save copies the remaining control
            // state into the project.
            begründungstextAnzahlWE.cleanup();
            begründungstext2BWT.cleanup();
            begründungstextCO2Bewertung.cleanup();

            // setModified follows save so the modified flag reflects the values just written;
            // Dispose then ends the dialog.
            save(curProjekt);
            curProjekt.setModified();

            Dispose();
        }

        /// <summary>
        /// Forwards generator index 3 to ProzentSet once its percentage box has been validated.
        /// </summary>
        private void textBoxProzent3_Validated(object sender, EventArgs e)
        {
            ProzentSet(3);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the help topic WEA_Grunddaten.htm from the help file whose path Stammdaten
            // supplies.
            System.Windows.Forms.Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WEA_Grunddaten.htm");
        }

        /// <summary>
        /// With exactly two fossil generators, share 2 becomes the complement: 100 minus share 1
        /// minus the BHKW share. For example, 60 with a BHKW share of 15 gives 25. A non-numeric
        /// share 1 leaves share 2 as it was.
        /// </summary>
        private void textBoxAnteil1_Validated(object sender, EventArgs e)
        {
            if (Convert.ToInt16(comboBoxAnzahl.Text) == 2)
            {
                double BHKWProzent = 0;
                if(checkBoxBHKW.Checked)
                {
                    Double.TryParse(textBoxAnteilBHKW.Text, out BHKWProzent);
                }

                double tmp;
                if (Double.TryParse(textBoxAnteil1.Text, out tmp))
                {
                    double fehlend = 100.0 - tmp - BHKWProzent;

                    textBoxAnteil2.Text = fehlend.ToString();
                }
            }

            // The displayed total is refreshed in every case, including when the fossil count is
            // not 2.
            setSummeAnteil();
        }

        /// <summary>
        /// Mirror of textBoxAnteil1_Validated: editing share 2 rewrites share 1 as the complement
        /// to 100 minus the BHKW share.
        /// </summary>
        private void textBoxAnteil2_Validated(object sender, EventArgs e)
        {

            if (Convert.ToInt16(comboBoxAnzahl.Text) == 2)
            {
                double BHKWProzent = 0;
                if (checkBoxBHKW.Checked)
                {
                    Double.TryParse(textBoxAnteilBHKW.Text, out BHKWProzent);
                }

                double tmp;
                if (Double.TryParse(textBoxAnteil2.Text, out tmp))
                {
                    double fehlend = 100.0 - tmp - BHKWProzent;

                    textBoxAnteil1.Text = fehlend.ToString();
                }
            }

            setSummeAnteil();
        }

        /// <summary>
        /// Draws a dotted black 19-by-19-pixel frame at the origin while the checkbox has focus,
        /// since DrawRectangle with width 18 covers pixels 0 through 18.
        /// </summary>
        private void checkBoxBWT1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;

            Pen p = new Pen(Color.Black, 1);
            p.DashStyle = DashStyle.Dot;

            if (((CheckBox)sender).Focused)
                g.DrawRectangle(p, 0, 0, 18, 18);            
        }

        /// <summary>
        /// Both update methods end in updateAbsoluteWertebereiche, so calling either one has the
        /// same effect.
        /// </summary>
        private void updateBHKWJahreswärmemenge()//Bereich: Rahmen oben und unten an die Sachlage anpassen
        {
            updateWeJahreswärmemenge();
        }

        private void updateWeJahreswärmemenge()
        {
            updateAbsoluteWertebereiche();            
        }

        private void checkBoxBHKW_Validated(object sender, EventArgs e)
        {
            updateBHKWJahreswärmemenge();
        }

        /// <summary>
        /// The value ranges are updated before updateAnteilBHKW, so the BHKW share is computed
        /// after the ranges have been adjusted.
        /// </summary>
        private void textBoxBHKWJahreswärmemenge_Validated(object sender, EventArgs e)
        {
            updateBHKWJahreswärmemenge();
            updateAnteilBHKW();
        }

        /// <summary>
        /// Saves the controls into a deep copy so getDpKosten can be computed from the current
        /// inputs without altering curProjekt. The unrounded cost is multiplied by the data points
        /// and passed through Stammdaten.Aufrunden with 100 when Projekt.rounding is set. The
        /// result goes to the modal helper form, whose VChanged callback writes the chosen value
        /// back.
        /// </summary>
        private void textBoxBHKWGesamtinvestitionskosten_DoubleClick(object sender, EventArgs e)
        {
            int anzBhkw = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
            double leistung = Convert.ToDouble(textBoxBHKWLeistung.Text);
            Projekt pr2 = curProjekt.getDeepCopy();
            save(pr2);
            
            double unroundedDpKosten = pr2.getDpKosten(false);
            double datenpunkte = Convert.ToDouble(textBoxBHKWDatenpunkte.Text);
            double dbl = unroundedDpKosten * datenpunkte;
            if (Projekt.rounding)
                dbl = Stammdaten.Aufrunden(dbl, 100);

            HilfsformularBHKWGesamtinvestitionskosten hf = new HilfsformularBHKWGesamtinvestitionskosten(this.curProjekt, anzBhkw, leistung, dbl);
            hf.OnVChanged += new HilfsformularVorlage.VChanged(BHKWGesamtinvestitionskostenGeändert);
            hf.ShowDialog(Parent);
        }

        /// <summary>
        /// Receives the value from the helper form and shows it in the investment-cost box.
        /// </summary>
        private void BHKWGesamtinvestitionskostenGeändert(object sender, double dbl)
        {
            textBoxBHKWGesamtinvestitionskosten.Text = dbl.ToString();
        }

        /// <summary>
        /// The annual-cost helper form gets only the project; its result comes back through
        /// BHKWJahreskostenGeändert.
        /// </summary>
        private void textBoxBHKWJahreskosten_DoubleClick(object sender, EventArgs e)
        {
            HilfsformularBHKWGesamtjahreskosten hf = new HilfsformularBHKWGesamtjahreskosten(this.curProjekt);
            hf.OnVChanged += new HilfsformularVorlage.VChanged(BHKWJahreskostenGeändert);
            hf.ShowDialog(Parent);
        }

        private void BHKWJahreskostenGeändert(object sender, double dbl)
        {
            textBoxBHKWJahreskosten.Text = dbl.ToString();
        }

        /// <summary>
        /// Recomputes which options may be changed. It does nothing while isLoading is set, so the
        /// enable states are not touched while the form is being filled.
        /// </summary>
        private void freigabenAktualisieren()
        {
            if (isLoading)
                return;

            Double min, max;

            Stammdaten.getReinesBHKWIntervall(out min, out max);

            // Both checkboxes are unlocked first, so a lock from an earlier call does not persist
            // once its condition is gone.
            checkBoxBiomasse.Enabled = checkBoxFossil.Enabled = true;

            // Above the pure-BHKW maximum, whichever of fossil and biomass is the only one checked
            // gets locked. For a capacity of 3 with max 2 and only fossil checked, fossil cannot
            // be unchecked, which would otherwise leave pure BHKW for a plant beyond its range.
            if (curProjekt.getGesamtanlagenleistung(false) > max)
            {
                if (checkBoxFossil.Checked && !checkBoxBiomasse.Checked)
                    checkBoxFossil.Enabled = false;

                if (!checkBoxFossil.Checked && checkBoxBiomasse.Checked)
                    checkBoxBiomasse.Enabled = false;
            }

            // Pure BHKW means BHKW checked with neither fossil nor biomass; in that case groupBox3
            // and the BHKW power box are disabled.
            bool reinBhkw = !checkBoxFossil.Checked && !checkBoxBiomasse.Checked && checkBoxBHKW.Checked;

            groupBox3.Enabled = !reinBhkw;
            textBoxBHKWLeistung.Enabled = !reinBhkw;
            

            //Zwingung bei reinem BHKW
            if (reinBhkw)
            {
                // The module list is replaced by the project's suggestions, and the first
                // suggestion is selected. The selector stays usable only when there are at least
                // two suggestions to choose from.
                int[] array = curProjekt.getVorschlägeBHKWModule();
                numericUpDownBHKWModule.Items.Clear();

                foreach (int z in array)
                {
                    numericUpDownBHKWModule.Items.Add(z);
                }
                numericUpDownBHKWModule.SelectedItem = numericUpDownBHKWModule.Items[0];
                numericUpDownBHKWModule.Enabled = numericUpDownBHKWModule.Items.Count >= 2;
            }
            else
            {
                numericUpDownBHKWModule.Enabled = true;
            }
        }

        private void checkBoxBHKW_CheckedChanged(object sender, EventArgs e)
        {
            double x;

            if (!Double.TryParse(textBoxProzentBHKW.Text, out x))
            {
                x = bhkwProzent;
            }
            freigabenAktualisieren();

            // The two group boxes are always in opposite enable states, following the BHKW
            // checkbox.
            groupBox2.Enabled = checkBoxBHKW.Checked;
            groupBox4.Enabled = !groupBox2.Enabled;
            updateBHKWJahreswärmemenge();

            setVerteilungReg();

            textBoxProzentBHKW.Enabled = textBoxAnteilBHKW.Enabled = textBoxAnteilRegBHKW.Enabled = textBoxProzentRegBHKW.Enabled = checkBoxBHKW.Checked;
            textBoxMWBHKW.Enabled = textBoxMWRegBHKW.Enabled = checkBoxBHKW.Checked;


            // With BHKW off and no biomass, fossil is forced on and locked, so at least one
            // generator type stays selected. Index 4 is then recalculated in all four absolute and
            // share setters.
            if (!checkBoxBHKW.Checked)
            {
                if (!checkBoxBiomasse.Checked)
                {
                    checkBoxFossil.Checked = true;
                    checkBoxFossil.Enabled = false;
                }
                AbsolutSet(4);
                AbsolutSetReg(4);
                AnteilSet(4);
                AnteilSetReg(4);
            }
            else
            {
                checkBoxFossil.Enabled = true;
                double x1, x2, x3;

                // The BHKW MW value is modules times per-module power divided by 1000: 2 modules
                // of 400 give 0.8. The regenerative box receives the same text.
                if (Double.TryParse(textBoxBHKWLeistung.Text, out x1))
                {
                    if (groupBoxWe.Enabled)
                    {
                        int anzMod = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
                        textBoxMWBHKW.Text = ((anzMod * x1) / 1000).ToString();
                        textBoxMWRegBHKW.Text = textBoxMWBHKW.Text;
                        AbsolutSet(4);
                        AbsolutSetReg(4);
                    }
                }

                // The BHKW share is the BHKW annual heat as a percentage of the annual heat
                // demand: 1200 of 4000 gives 30. Both the fossil and regenerative share boxes
                // receive it.
                if (Double.TryParse(textBoxBHKWJahreswärmemenge.Text, out x1) && Double.TryParse(textBoxJahreswärmebedarf.Text, out x2) && checkBoxBHKW.Checked)
                {
                    if (groupBoxWe.Enabled)
                    {
                        textBoxAnteilBHKW.Text = ((x1 / x2) * 100).ToString();
                        textBoxAnteilRegBHKW.Text = ((x1 / x2) * 100).ToString();
                        AnteilSet(4);
                        AnteilSetReg(4);
                    }
                }
            }

            // The ranges and BHKW share are refreshed after either branch, so they follow the new
            // checkbox state.
            updateBHKWJahreswärmemenge();
            updateAnteilBHKW();
        }

        /// <summary>
        /// Fills the two BHKW total boxes. For investment, each cost group adds the stored project
        /// value when it is not NaN. Groups 310, 421, 443, 481 and 770 fall back to a computed
        /// default, while 200, 490, 590 and 790 add nothing when NaN. The defaults for 421, 443 and
        /// 770 are per module and are multiplied by the selected module count.
        /// </summary>
        private void createSums()
        {
            double sum = 0;

            int anzBHKW = int.Parse(numericUpDownBHKWModule.SelectedItem.ToString());
            double leistung = Convert.ToDouble(textBoxBHKWLeistung.Text);

            if (!Double.IsNaN(curProjekt.BHKWKG200))
            {
                sum += curProjekt.BHKWKG200;
            }

            if (!Double.IsNaN(curProjekt.BHKWKG310))
            {
                sum += curProjekt.BHKWKG310;
            }
            else
            {
                double z1 = curProjekt.GetDefaultBHKWKG310();
                
                if (!Double.IsNaN(sum))
                {
                    sum += z1;
                }
            }
            if (!Double.IsNaN(curProjekt.BHKWKG490))
            {
                sum += curProjekt.BHKWKG490;
            }
            if (!Double.IsNaN(curProjekt.BHKWKG421))
            {
                sum += curProjekt.BHKWKG421;
            }
            else
            {
                // The 421 default is rounded after scaling by the module count: 1234.6 per module
                // times 2 gives 2469.2, which adds 2469.
                sum += Math.Round(Stammdaten.holeKostenBHKW421(true, false, leistung)* anzBHKW);
            }
            if (!Double.IsNaN(curProjekt.BHKWKG443))
            {
                sum += curProjekt.BHKWKG443;
            }
            else
            {
                sum += Math.Round(Stammdaten.holeKostenBHKW443(leistung)* anzBHKW);
            }

            if (!Double.IsNaN(curProjekt.BHKWKG481))
            {
                sum += curProjekt.BHKWKG481;
            }
            else //Datenpunkte
            {
                // The module-count handler is invoked directly, with null sender and arguments,
                // before the data-point cost and the data-point count are read.
                numericUpDownBHKWModule_ValueChanged(null, null);
                var x1 = curProjekt.getDpKosten(false);
                double x2 = 0;
                // An unreadable data-point count is treated as 0, so the 481 default then adds
                // nothing.
                if (!Double.TryParse(textBoxBHKWDatenpunkte.Text, out x2)) x2 = 0;

                sum += Math.Round(x1 * x2);
            }
            if (!Double.IsNaN(curProjekt.BHKWKG590))
            {
                sum += curProjekt.BHKWKG590;
            }
            if (!Double.IsNaN(curProjekt.BHKWKG790))
            {
                sum += curProjekt.BHKWKG790;
            }
            if (!Double.IsNaN(curProjekt.BHKWKG770))
            {
                sum += curProjekt.BHKWKG770;
            }
            else
            {
                // Unlike the 421, 443 and 481 defaults, the 770 default is added without rounding.
                sum += Stammdaten.holeKostenBHKW770(leistung) * anzBHKW;
            }

            textBoxBHKWGesamtinvestitionskosten.Text = sum.ToString();
            // The annual costs start from a fresh sum and use no defaults; each NaN field is
            // simply left out.
            sum = 0;

            if (!Double.IsNaN(curProjekt.BHKWKapitaldienst))
            {
                sum += curProjekt.BHKWKapitaldienst;
            }
            if (!Double.IsNaN(curProjekt.BHKWHilfsenergie))
            {
                sum += curProjekt.BHKWHilfsenergie;
            }
            if (!Double.IsNaN(curProjekt.BHKWBrennstoffkosten))
            {
                sum += curProjekt.BHKWBrennstoffkosten;
            }
            if (!Double.IsNaN(curProjekt.BHKWPersonalkosten))
            {
                sum += curProjekt.BHKWPersonalkosten;
            }
            if (!Double.IsNaN(curProjekt.BHKWVerwaltungskosten))
            {
                sum += curProjekt.BHKWVerwaltungskosten;
            }
            if (!Double.IsNaN(curProjekt.BHKWInstandhaltungskosten))
            {
                sum += curProjekt.BHKWInstandhaltungskosten;
            }
            
            textBoxBHKWJahreskosten.Text = sum.ToString();
        }

        /// <summary>
        /// The warning appears only when the building is marked as existing and the form is
        /// visible, so filling the controls before display does not trigger it.
        /// </summary>
        private void radioButtonVorhanden_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxNeu.Checked && this.Visible)// Nachfrage
            {
                MessageBox.Show(this, "Aufgrund der gewählten Option 'Gebäude WEA vorhanden' werden keine Kosten und Erläuterungstexte für Baukonstruktion " +
                "(KG 310-360), Abwasser-/Wasseranlagen (KG 411/412) und Elektrotechnik (KG 443-446) erzeugt. Sind hierfür Kosten zu berücksichtigen, so sind diese " + 
                "als objektspezifische Anpassungen (KG 399, 499, 599) im Bereich <Infrastruktur> und <Erläuterungsbericht> zu ergänzen.");
            }
        }

        /// <summary>
        /// Forwards generator index 3 to AbsolutSet after its MW box is validated.
        /// </summary>
        private void textBoxMW3_Validated(object sender, EventArgs e)
        {
            AbsolutSet(3);
        }

        /// <summary>
        /// Same visibility rule as radioButtonVorhanden_CheckedChanged, here for an existing
        /// chimney.
        /// </summary>
        private void radioButtonVorhandenSA_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxNeuSA.Checked && this.Visible)// Nachfrage
            {
                MessageBox.Show(this, "Aufgrund des Ausschlusses der Schornsteinanlage aus den sonstigen kostenwirksamen Leistungen, werden keine Kosten und " +
                "Erläuterungstexte zur Baugruppe ‚Schornsteinanlage’ unter der KG 421 erzeugt. Ist zur vorhandenen Schornsteinanlage eine Teilsanierung " +
                "erforderlich, so sind im Bereich <Infrastruktur> und <Erläuterungsbericht> entsprechende Ergänzungen vorzunehmen.");
            }
        }

        private void updateRegBereich(object sender, EventArgs e)
        {
            int x = Convert.ToInt32(comboBoxAnzahlReg.Text);

            // The justification text for the regenerative count is enabled only while the chosen
            // count differs from the box's default text.
            begründungstextAnzahlWEReg.Enabled = (comboBoxAnzahlReg.Text != comboBoxAnzahlReg.TextStandard);

            // The regenerative distribution and list are refreshed only while the split group is
            // enabled, and the list is skipped during loading; updateMathTool runs in every case.
            if (groupBoxWe.Enabled)
            {
                setVerteilungReg(true);
                if (!isLoading)
                    updateListeReg();
            }

            updateMathTool(true);
        }

        /// <summary>
        /// Reacts to the biomass checkbox: the regenerative panel follows it, and
        /// freigabenAktualisieren runs first.
        /// </summary>
        private void checkBoxHPE1_CheckedChanged(object sender, EventArgs e)
        {
            freigabenAktualisieren();

            splitContainer1.Panel2.Enabled = checkBoxBiomasse.Checked;
            if (!checkBoxBiomasse.Checked)
            {
                // Without biomass and without BHKW, fossil is forced on and locked. During loading
                // this happens only if the project itself has no biomass, so stored settings are
                // not overridden.
                if ((!checkBoxBHKW.Checked && !isLoading)
                    || (!checkBoxBHKW.Checked && !curProjekt.biomasse && isLoading))//Wenn keine Biomasse haben wir auch kein Fossil und umgekehrt (bei Belastung s.o.)
                {
                    checkBoxFossil.Enabled = false;
                    checkBoxFossil.Checked = true;
                }
            }
            else
            {
                // With biomass checked, fossil is unlocked. While loading, this happens only if
                // the project has no biomass.
                if (isLoading)
                {
                    if (!curProjekt.biomasse)
                    {
                        //Wenn keine Biomasse haben wir auch kein Fossil und umgekehrt (bei Belastung s.o.)
                        checkBoxFossil.Enabled = true;
                    }
                }
                else
                {
                    checkBoxFossil.Enabled = true;
                }
            }

            if (groupBoxWe.Enabled && !isLoading)
            {
                updateListeReg();
            }
        }

        /// <summary>
        /// Each regenerative percentage box forwards its generator index 1 to 3 to ProzentSetReg;
        /// the MW boxes below do the same with AbsolutSetReg.
        /// </summary>
        private void textBoxProzentReg1_Validated(object sender, EventArgs e)
        {
            ProzentSetReg(1);
        }

        private void textBoxProzentReg2_Validated(object sender, EventArgs e)
        {
            ProzentSetReg(2);
        }

        private void textBoxProzentReg3_Validated(object sender, EventArgs e)
        {
            ProzentSetReg(3);
        }

        private void textBoxMWReg1_Validated(object sender, EventArgs e)
        {
            AbsolutSetReg(1);
        }

        private void textBoxMWReg2_Validated(object sender, EventArgs e)
        {
            AbsolutSetReg(2);
        }

        private void textBoxMWReg3_Validated(object sender, EventArgs e)
        {
            AbsolutSetReg(3);
        }

        /// <summary>
        /// With exactly two regenerative generators, share 1 becomes 100 minus share 2 minus the
        /// BHKW share read from textBoxAnteilBHKW. A non-numeric entry leaves share 1 as it was.
        /// </summary>
        private void textBoxAnteilReg2_Validated(object sender, EventArgs e)
        {
            if (Convert.ToInt16(comboBoxAnzahlReg.Text) == 2)
            {
                double BHKWProzent = 0;

                if (checkBoxBHKW.Checked)
                {
                    Double.TryParse(textBoxAnteilBHKW.Text, out BHKWProzent);
                }

                double tmp;
                if (Double.TryParse(textBoxAnteilReg2.Text, out tmp))
                {
                    double fehlend = 100.0 - tmp - BHKWProzent;

                    textBoxAnteilReg1.Text = fehlend.ToString();
                }
            }
            setSummeAnteilReg();
        }

        /// <summary>
        /// BWT for regenerative generator 2 stays available only while HPe2 is unchecked. The
        /// electrostatic-filter option follows HPe2's enabled state and is cleared when disabled,
        /// so save then writes false for generator 2.
        /// </summary>
        private void checkBoxHPe2_EnabledChanged(object sender, EventArgs e)
        {
            checkBoxBWTReg2.Enabled = !checkBoxHPe2.Checked;
            checkBoxElektrofilteranlage2.Enabled = checkBoxHPe2.Enabled;

            if (!checkBoxElektrofilteranlage2.Enabled)
                checkBoxElektrofilteranlage2.Checked = false;
        }

        /// <summary>
        /// Keeps the regenerative share boxes' ReadOnly and Enabled states matched to the
        /// corresponding percentage boxes. With a single regenerative generator, share 1 is also
        /// set to "100".
        /// </summary>
        private void checkBoxBWTReg2_CheckedChanged(object sender, EventArgs e)
        {
            Int16 regwe2 = Convert.ToInt16(comboBoxAnzahlReg.Text);

            if (regwe2 == 1)
            {
                textBoxAnteilReg1.Text = "100";
                textBoxAnteilReg1.ReadOnly = textBoxProzentReg1.ReadOnly;
                textBoxAnteilReg2.Enabled = textBoxProzentReg2.Enabled;
            }
            if (regwe2 == 2)
            {
                textBoxAnteilReg1.ReadOnly = textBoxProzentReg1.ReadOnly;
                textBoxAnteilReg2.Enabled = textBoxProzentReg2.Enabled;
            }
            if (!checkBoxBWTReg2.Checked)
            {
                textBoxAnteilReg2.Enabled = textBoxProzentReg2.Enabled;
                textBoxAnteilReg1.ReadOnly = textBoxProzentReg1.ReadOnly;
                textBoxAnteilReg1.Enabled = textBoxProzentReg1.Enabled;
            }
            else
            {
                textBoxAnteilReg1.Enabled = textBoxProzentReg1.Enabled;
            }
        }

        /// <summary>
        /// The fossil panel follows the checkbox before the option locks are recomputed.
        /// </summary>
        private void checkBoxFossil_CheckedChanged(object sender, EventArgs e)
        {
            splitContainer1.Panel1.Enabled = checkBoxFossil.Checked;

            freigabenAktualisieren();
        }

        private void textBoxAnteilReg1_Validated(object sender, EventArgs e)
        {
            // An empty regenerative count returns early, before Convert.ToInt16 reads it.
            if(comboBoxAnzahlReg.Text == "")
            {
                return;
            }
            // With two regenerative generators, share 2 becomes 100 minus share 1 minus the BHKW
            // share, mirroring textBoxAnteilReg2_Validated.
            if (Convert.ToInt16(comboBoxAnzahlReg.Text) == 2)
            {
                double BHKWProzent = 0;
                if (checkBoxBHKW.Checked)
                {
                    Double.TryParse(textBoxAnteilBHKW.Text, out BHKWProzent);
                }

                double tmp;
                if (Double.TryParse(textBoxAnteilReg1.Text, out tmp))
                {
                    double fehlend = 100.0 - tmp - BHKWProzent;

                    textBoxAnteilReg2.Text = fehlend.ToString();
                }
            }

            setSummeAnteilReg();
        }

        /// <summary>
        /// HPe2 and BWT for regenerative generator 2 exclude each other: checking HPe2 clears and
        /// locks BWT and enables the filter option, and unchecking unlocks BWT again.
        /// </summary>
        private void checkBoxHPe2_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHPe2.Checked)
            {
                checkBoxBWTReg2.Checked = false;
                checkBoxBWTReg2.Enabled = false;
                checkBoxElektrofilteranlage2.Enabled = true;
            }
            else
            {
                checkBoxBWTReg2.Enabled = true;
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void textBoxProzentBHKW_TextChanged(object sender, EventArgs e)
        {
            //Text Changed - passiert öfter
        }
    }
}
