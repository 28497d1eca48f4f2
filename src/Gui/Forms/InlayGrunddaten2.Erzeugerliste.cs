/*
 * Keeps the generator rows of this dialog in step with the chosen number of WE, in two parallel
 * sets: the rows tied to comboBoxAnzahl and guarded by groupBoxWe, and the Reg rows tied to
 * comboBoxAnzahlReg. Each update enables or disables rows and takes proposed values and min/max
 * ranges from Stammdaten or curProjekt. In multi-row mode it replaces a value only while the value
 * still equals its stored TextStandard, and it blanks rows beyond the count. MW limits are derived
 * from the Prozent ranges and the getGesamtanlagenleistung total. The sum methods add the active
 * rows and the BHKW row into button captions, and the handlers at the end route combo box,
 * validation and checkbox events into these steps.
 */
using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms {
    public partial class InlayGrunddaten2 : InlayDialogVorlage {
        /// <summary>
        /// Rebuilds the Reg rows for the count in comboBoxAnzahlReg. Convert.ToInt16 throws
        /// FormatException when the combo text is not a whole number, so the combo must hold a
        /// number before this runs. Ranges come from Stammdaten.getWertebereich with the total
        /// output, a zero-based row index and the count. The returned array is used as [0] minimum,
        /// [1] proposed value and [2] maximum.
        /// </summary>
        private void updateListeReg() {
            // Row 2 and the second HPe option become usable in multi-WE mode only while this
            // checkbox is ticked.
            bool checkWE = checkBoxBiomasse.Checked;

            int anzahlWE = Convert.ToInt16(comboBoxAnzahlReg.Text);

            // With a single WE, row 1 takes everything the BHKW does not cover, so its fields are
            // locked and row 2 is disabled.
            if (anzahlWE < 2) {
                textBoxProzentReg2.Enabled = false;
                textBoxMWReg2.Enabled = false;
                textBoxAnteilReg2.Enabled = false;
                checkBoxHPe2.Enabled = false;
                checkBoxBWTReg2.Enabled = false;
                textBoxProzentReg1.ReadOnly = true;
                textBoxMWReg1.ReadOnly = true;
                textBoxAnteilReg1.ReadOnly = true;
                if (checkBoxBHKW.Checked) {
                    double gw = 0;
                    // TryParse sets gw to 0 when the text does not parse, so a blank BHKW Anteil
                    // gives "100". Example: a BHKW Anteil of 30 gives row 1 an Anteil of "70".
                    double.TryParse(textBoxAnteilRegBHKW.Text, out gw);
                    textBoxAnteilReg1.Text = (100.00 - gw).ToString();
                } else {
                    textBoxAnteilReg1.Text = "100";
                }

            } else {
                // The Anteil fields copy the state of the Prozent field of their row. Row 1 Anteil
                // follows Prozent's ReadOnly flag, and row 2 Anteil follows Prozent's Enabled
                // flag, so the columns of a row switch together.
                textBoxProzentReg1.ReadOnly = false;
                textBoxMWReg1.ReadOnly = false;
                textBoxAnteilReg1.ReadOnly = textBoxProzentReg1.ReadOnly;
                textBoxProzentReg2.Enabled = checkWE;
                textBoxMWReg2.Enabled = checkWE;
                textBoxAnteilReg2.Enabled = textBoxProzentReg2.Enabled;
                // The second HPe box is offered only with three WE. Whenever it is disabled it is
                // also unchecked, so no hidden selection remains.
                checkBoxHPe2.Enabled = checkWE && anzahlWE == 3;
                if (!checkBoxHPe2.Enabled) { checkBoxHPe2.Checked = false; }
                // When Stammdaten allows at most one HPe for the current total output, the second
                // HPe is forced off even with three WE.
                if (checkWE && Stammdaten.getHPeMaxAnzahl(curProjekt.getGesamtanlagenleistung()) == 1) {
                    checkBoxHPe2.Checked = false;
                    checkBoxHPe2.Enabled = false;
                }
            }
            // Row 3 is usable only at a count of three or more.
            if (anzahlWE < 3) {
                textBoxProzentReg3.Enabled = false;
                textBoxMWReg3.Enabled = false;
                textBoxAnteilReg3.Enabled = textBoxProzentReg3.Enabled;
            } else {
                textBoxProzentReg3.Enabled = true;
                textBoxMWReg3.Enabled = true;
                textBoxAnteilReg3.Enabled = true;
            }
            // With a single WE, Prozent is fixed at 100 minus the BHKW Prozent. It is written
            // straight into the field, whatever the user had entered.
            if (anzahlWE == 1) {
                double gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentBHKW.Text, out gw);
                }
                textBoxProzentReg1.TextStandard = (100.00 - gw).ToString();
                textBoxProzentReg1.Text = textBoxProzentReg1.TextStandard;
                gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxMWBHKW.Text, out gw);
                }
                textBoxMWReg1.TextStandard = (Convert.ToDouble(textBoxQAnl.Text) - gw).ToString();
            }
            if (anzahlWE == 2) {
                double gw = 0;
                double[] wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlWE);
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentBHKW.Text, out gw);
                }
                // This comparison runs before TextStandard is replaced below, so it detects a
                // value the user never changed from the old default. Only such a value moves to
                // the new proposal, followed by setVerteilungReg. Moving the TextStandard
                // assignment above this check would stop untouched values from following the
                // proposal.
                if (textBoxProzentReg1.Text == textBoxProzentReg1.TextStandard) {
                    textBoxProzentReg1.Text = (wbereich[1] - gw).ToString();
                    setVerteilungReg();
                }
                textBoxProzentReg1.MinValue = wbereich[0].ToString();
                textBoxProzentReg1.TextStandard = (wbereich[1] - gw).ToString();
                textBoxProzentReg1.MaxValue = wbereich[2].ToString();
                textBoxProzentReg1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                // The row 2 default is the remainder of the unreduced proposal. Example: a range
                // of {40, 60, 80} with a BHKW of 10 % gives row 1 a default of 50 and row 2 a
                // default of 40, so 50 + 40 + 10 = 100.
                textBoxProzentReg2.TextStandard = Convert.ToString(100 - wbereich[1]);
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahlWE);
                textBoxProzentReg2.MinValue = wbereich[0].ToString();
                textBoxProzentReg2.MaxValue = wbereich[2].ToString();
                textBoxProzentReg2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxAnteilRegBHKW.Text, out gw);
                }
                // An Anteil is reset when it still equals its default or holds one of the
                // placeholders "undefined" or "n. def.". Otherwise the user's entry stays and only
                // the default is refreshed.
                if (textBoxAnteilReg1.Text == textBoxAnteilReg1.TextStandard ||
                    textBoxAnteilReg1.Text == "undefined" ||
                    textBoxAnteilReg1.Text == "n. def.") {
                    textBoxAnteilReg1.Text = (Stammdaten.getVorschlagswert("standardAnteil2WE1Reg") - gw).ToString();
                }
                textBoxAnteilReg1.TextStandard = (Stammdaten.getVorschlagswert("standardAnteil2WE1Reg") - gw).ToString();
                if (textBoxAnteilReg2.Text == textBoxAnteilReg2.TextStandard ||
                    textBoxAnteilReg2.Text == "undefined" ||
                    textBoxAnteilReg2.Text == "n. def.") {
                    textBoxAnteilReg2.Text = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil2WE1Reg"));
                }
                textBoxAnteilReg2.TextStandard = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil2WE1Reg"));
                // Row 3 Anteil gets "0" as both text and default. The count-of-two clearing at the
                // end of the method then blanks the Text again, while TextStandard stays "0".
                textBoxAnteilReg3.Text = "0";
                textBoxAnteilReg3.TextStandard = textBoxAnteilReg3.Text;
            }
            // With three WE, the BHKW Prozent for row 1 is read from textBoxProzentRegBHKW, and
            // the BHKW Anteil later from textBoxAnteilRegBHKW.
            if (anzahlWE == 3) {
                double[] wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlWE);
                double prozBHKW = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentRegBHKW.Text, out prozBHKW);
                }
                if (textBoxProzentReg1.Text == textBoxProzentReg1.TextStandard) {
                    textBoxProzentReg1.Text = (wbereich[1] - prozBHKW).ToString();
                    setVerteilungReg();
                }
                // The row 3 default is 100 minus the unreduced proposals of rows 1 and 2. Example:
                // proposals of 50 and 30 give 100 - 50 - 30 = 20.
                textBoxProzentReg3.TextStandard = Convert.ToString(100 - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlWE)[1] - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahlWE)[1]);
                textBoxProzentReg1.MinValue = wbereich[0].ToString();
                textBoxProzentReg1.TextStandard = (wbereich[1] - prozBHKW).ToString();
                textBoxProzentReg1.MaxValue = wbereich[2].ToString();
                textBoxProzentReg1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahlWE);
                textBoxProzentReg2.TextStandard = wbereich[1].ToString();
                textBoxProzentReg2.MinValue = wbereich[0].ToString();
                textBoxProzentReg2.MaxValue = wbereich[2].ToString();
                textBoxProzentReg2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 2, anzahlWE);
                textBoxProzentReg3.MinValue = wbereich[0].ToString();
                textBoxProzentReg3.MaxValue = wbereich[2].ToString();
                textBoxProzentReg3.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                prozBHKW = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxAnteilRegBHKW.Text, out prozBHKW);
                }
                if (textBoxAnteilReg1.Text == textBoxAnteilReg1.TextStandard ||
                    textBoxAnteilReg1.Text == "undefined" ||
                    textBoxAnteilReg1.Text == "n. def.") {
                    textBoxAnteilReg1.Text = (Stammdaten.getVorschlagswert("standardAnteil3WE1Reg") - prozBHKW).ToString();
                }
                textBoxAnteilReg1.TextStandard = (Stammdaten.getVorschlagswert("standardAnteil3WE1Reg") - prozBHKW).ToString();
                if (textBoxAnteilReg2.Text == textBoxAnteilReg2.TextStandard ||
                    textBoxAnteilReg2.Text == "undefined" ||
                    textBoxAnteilReg2.Text == "n. def.") {
                    textBoxAnteilReg2.Text = Convert.ToString(Stammdaten.getVorschlagswert("standardAnteil3WE2Reg"));
                }
                textBoxAnteilReg2.TextStandard = Convert.ToString(Stammdaten.getVorschlagswert("standardAnteil3WE2Reg"));
                if (textBoxAnteilReg3.Text == textBoxAnteilReg3.TextStandard ||
                    textBoxAnteilReg3.Text == "undefined" ||
                    textBoxAnteilReg3.Text == "n. def.") {
                    // The row 3 Anteil default is what remains after the two suggested shares.
                    // Suggestions of 50 and 30 leave 20. The BHKW Anteil is subtracted only from
                    // row 1.
                    textBoxAnteilReg3.Text = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil3WE1Reg") - Stammdaten.getVorschlagswert("standardAnteil3WE2Reg"));
                }
                textBoxAnteilReg3.TextStandard = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil3WE1Reg") - Stammdaten.getVorschlagswert("standardAnteil3WE2Reg"));
            }
            // Rows beyond the current count are blanked, so a drop from three to one clears both
            // rows 2 and 3.
            if (anzahlWE <= 1) {
                textBoxAnteilReg2.Text = "";
                textBoxProzentReg2.Text = "";
                textBoxMWReg2.Text = "";
            }
            if (anzahlWE <= 2) {
                textBoxAnteilReg3.Text = "";
                textBoxProzentReg3.Text = "";
                textBoxMWReg3.Text = "";
            }
        }

        //nach Änderung der Anzahl der WE
        //Felder aktualisisieren
        private void updateListe(bool wild) {
            // Does nothing while groupBoxWe is disabled, so the WE rows keep their values then.
            // When wild is true, the Brennwerttechnik boxes are reset from the Stammdaten
            // suggestion. The combo box handler passes false, so a count change keeps the user's
            // choices.
            if (!groupBoxWe.Enabled) return;
            int anzahlWE = Convert.ToInt16(comboBoxAnzahl.Text);

            if (anzahlWE < 2) {
                textBoxProzent2.Enabled = false;
                textBoxAnteil2.Enabled = false;
                textBoxMW2.Enabled = false;
                checkBoxBWT2.Enabled = false;
            } else {
                textBoxProzent2.Enabled = true;
                textBoxAnteil2.Enabled = true;
                textBoxMW2.Enabled = true;
                checkBoxBWT2.Enabled = true;
            }
            // Row 3 is enabled only at three WE or more. updateButtons and setVerteilung then run
            // on the new enable state, before the values below are recomputed.
            textBoxProzent3.Enabled = anzahlWE >= 3;
            textBoxAnteil3.Enabled = anzahlWE >= 3;
            textBoxMW3.Enabled = anzahlWE >= 3;
            updateButtons();
            setVerteilung();

            // With a single WE, the Prozent, MW and Anteil of row 1 are set to what the BHKW
            // leaves over and made read-only. gw is not reset before the MW parse, but a checked
            // BHKW overwrites it through TryParse, and an unchecked one leaves it at 0.
            if (anzahlWE == 1) {
                double gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentBHKW.Text, out gw);
                }
                textBoxProzent1.TextStandard = (100.00 - gw).ToString();
                textBoxProzent1.Text = textBoxProzent1.TextStandard; //wird nicht veraendert
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxMWBHKW.Text, out gw);
                }
                textBoxMW1.TextStandard = (Convert.ToDouble(textBoxQAnl.Text) - gw).ToString();
                textBoxProzent1.ReadOnly = true;
                textBoxAnteil1.ReadOnly = true;
                textBoxMW1.ReadOnly = true;
                gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxAnteilBHKW.Text, out gw);
                }
                textBoxAnteil1.Text = (100.00 - gw).ToString();
            }
            if (anzahlWE == 2) {
                // Prozent ranges for this list come from curProjekt by key name, with [1] as the
                // proposal that drives the defaults.
                double[] wbereich = curProjekt.getWertebereich("1von2WeProzent");
                double gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentBHKW.Text, out gw);
                }
                // As in the Reg list, the old default is compared before it is replaced, so only
                // untouched values move to the new proposal.
                if (textBoxProzent1.Text == textBoxProzent1.TextStandard) {
                    textBoxProzent1.Text = (wbereich[1] - gw).ToString();
                    setVerteilung();
                }
                textBoxProzent1.TextStandard = (wbereich[1] - gw).ToString();
                textBoxProzent2.TextStandard = Convert.ToString(100 - wbereich[1]);

                textBoxProzent1.MinValue = wbereich[0].ToString();
                textBoxProzent1.MaxValue = wbereich[2].ToString();
                textBoxProzent1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                wbereich = curProjekt.getWertebereich("2von2WeProzent");
                textBoxProzent2.MinValue = wbereich[0].ToString();
                textBoxProzent2.MaxValue = wbereich[2].ToString();
                textBoxProzent2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                double QAnl = curProjekt.getGesamtanlagenleistung(false);
                gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxMWBHKW.Text, out gw);
                }
                double mw1 = QAnl / 100 * Convert.ToDouble(textBoxProzent1.Text);
                double mw2 = QAnl - mw1 - gw;
                textBoxMW1.Text = mw1.ToString();
                textBoxMW2.Text = mw2.ToString();
                updateAbsoluteWertebereiche();
                // With wild set, both Brennwerttechnik boxes are checked exactly when the
                // suggestion text reads "Ja".
                if (wild) {
                    checkBoxBWT1.Checked = checkBoxBWT2.Checked = Stammdaten.getVorschlagstext("standardBrennwerttechnik") == "Ja";
                }
                gw = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxAnteilBHKW.Text, out gw);
                }
                if (textBoxAnteil1.Text == textBoxAnteil1.TextStandard || textBoxAnteil1.Text == "undefined" || textBoxAnteil1.Text == "n. def.") {
                    textBoxAnteil1.Text = (Stammdaten.getVorschlagswert("standardAnteil2WE1") - gw).ToString();
                }
                textBoxAnteil1.TextStandard = (Stammdaten.getVorschlagswert("standardAnteil2WE1") - gw).ToString();
                if (textBoxAnteil2.Text == textBoxAnteil2.TextStandard || textBoxAnteil2.Text == "undefined" || textBoxAnteil2.Text == "n. def.") {
                    textBoxAnteil2.Text = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil2WE1"));
                }
                textBoxAnteil2.TextStandard = Convert.ToString(100.00 - Stammdaten.getVorschlagswert("standardAnteil2WE1"));
                textBoxAnteil3.Text = "0";
                textBoxAnteil3.TextStandard = textBoxAnteil3.Text;
                textBoxMW1.ReadOnly = false;
                textBoxProzent1.ReadOnly = false;
                textBoxAnteil1.ReadOnly = false;
            }
            // With three WE, the BHKW Prozent and the BHKW Anteil are each read once. Both are
            // subtracted only from row 1's proposals.
            if (anzahlWE == 3) {
                double[] wbereich = curProjekt.getWertebereich("1von3WeProzent");
                double prozBHKW = 0;
                double antBHKW = 0;
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxProzentBHKW.Text, out prozBHKW);
                }
                if (checkBoxBHKW.Checked) {
                    double.TryParse(textBoxAnteilBHKW.Text, out antBHKW);
                }
                if (textBoxProzent1.Text == textBoxProzent1.TextStandard) {
                    textBoxProzent1.Text = (wbereich[1] - prozBHKW).ToString();
                    setVerteilung();
                }
                textBoxProzent1.TextStandard = (wbereich[1] - prozBHKW).ToString();

                textBoxProzent1.MinValue = wbereich[0].ToString();
                textBoxProzent1.MaxValue = wbereich[2].ToString();
                textBoxProzent1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                wbereich = curProjekt.getWertebereich("2von3WeProzent");
                textBoxProzent2.TextStandard = wbereich[1].ToString();

                textBoxProzent2.MinValue = wbereich[0].ToString();
                textBoxProzent2.MaxValue = wbereich[2].ToString();
                textBoxProzent2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                wbereich = curProjekt.getWertebereich("3von3WeProzent");
                // The row 3 default Prozent is 100 minus the proposals of rows 1 and 2, fetched
                // again without the BHKW deduction.
                textBoxProzent3.TextStandard = Convert.ToString(100 - curProjekt.getWertebereich("1von3WeProzent")[1] - curProjekt.getWertebereich("2von3WeProzent")[1]);
                textBoxProzent3.MinValue = wbereich[0].ToString();
                textBoxProzent3.MaxValue = wbereich[2].ToString();
                textBoxProzent3.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + wbereich[0].ToString("#0.00") + " bis " + wbereich[2].ToString("#0.00");
                updateAbsoluteWertebereiche();
                double QAnl = curProjekt.getGesamtanlagenleistung();
                double mw = (Convert.ToDouble(textBoxProzent1.Text) * QAnl) / 100;
                textBoxMW1.Text = mw.ToString();
                mw = (Convert.ToDouble(textBoxProzent2.Text) * QAnl) / 100;
                textBoxMW2.Text = mw.ToString();
                mw = (Convert.ToDouble(textBoxProzent3.Text) * QAnl) / 100;
                textBoxMW3.Text = mw.ToString();
                if (textBoxAnteil1.Text == textBoxAnteil1.TextStandard || textBoxAnteil1.Text == "undefined" || textBoxAnteil1.Text == "n. def.") {
                    textBoxAnteil1.Text = (Stammdaten.getVorschlagswert("standardAnteil3WE1") - antBHKW).ToString();
                }
                textBoxAnteil1.TextStandard = (Stammdaten.getVorschlagswert("standardAnteil3WE1") - antBHKW).ToString();
                if (textBoxAnteil2.TextStandard == textBoxAnteil2.Text || textBoxAnteil2.Text == "undefined" || textBoxAnteil2.Text == "n. def.") {
                    // Row 2 Anteil takes the suggestion as text through getVorschlagstext, without
                    // converting it to a number.
                    textBoxAnteil2.Text = Stammdaten.getVorschlagstext("standardAnteil3WE2");
                }
                textBoxAnteil2.TextStandard = Stammdaten.getVorschlagstext("standardAnteil3WE2");
                double antIm3ProzAnt = 100.00 - Stammdaten.getVorschlagswert("standardAnteil3WE1") - Stammdaten.getVorschlagswert("standardAnteil3WE2");
                // Row 3 Anteil is reset when it equals its default, "undefined", or the string
                // form of double.NaN. It then becomes 100 minus the first two suggested shares.
                if (textBoxAnteil3.Text == textBoxAnteil3.TextStandard || textBoxAnteil3.Text == "undefined" || textBoxAnteil3.Text == (Double.NaN).ToString()) {
                    textBoxAnteil3.Text = antIm3ProzAnt.ToString();
                }
                textBoxAnteil3.TextStandard = antIm3ProzAnt.ToString();
                textBoxMW1.ReadOnly = false;
                textBoxProzent1.ReadOnly = false;
                textBoxAnteil1.ReadOnly = false;
            }
            if (anzahlWE <= 1) {
                textBoxAnteil2.Text = "";
                textBoxProzent2.Text = "";
                textBoxMW2.Text = "";
            }
            if (anzahlWE <= 2) {
                textBoxAnteil3.Text = "";
                textBoxProzent3.Text = "";
                textBoxMW3.Text = "";
            }
            // With wild set, the Brennwerttechnik boxes are set from the suggestion again after
            // the rows are updated.
            if (wild) {
                if (Stammdaten.getVorschlagstext("standardBrennwerttechnik") == "Ja") {
                    checkBoxBWT1.Checked = true;
                    checkBoxBWT2.Checked = true;
                } else {
                    checkBoxBWT1.Checked = false;
                    checkBoxBWT2.Checked = false;
                }
            }
            // The Schalldämmhaube box is set from the Stammdaten suggestion on every call,
            // whatever wild is, so a manual change is replaced whenever the list is rebuilt.
            if (Stammdaten.getVorschlagstext("standardSchalldämmhaube") == "Ja") {
                checkBoxSch.Checked = true;
            } else {
                checkBoxSch.Checked = false;
            }
            // getSchornsteinIntervall returns the default Schornsteinhöhe for this count and
            // passes out the lower and upper limits. The height text is replaced only while it
            // still equals the previous default. After that, the default, the range and the
            // message are updated.
            int mindestschornstein = Stammdaten.getSchornsteinIntervall(anzahlWE, out int wuMin, out int woMax);
            textBoxSchornsteinhöhe.MinValue = wuMin.ToString();
            textBoxSchornsteinhöhe.MaxValue = woMax.ToString();
            if (textBoxSchornsteinhöhe.TextStandard == textBoxSchornsteinhöhe.Text) {
                textBoxSchornsteinhöhe.Text = mindestschornstein.ToString();
            }
            textBoxSchornsteinhöhe.TextStandard = mindestschornstein.ToString();
            textBoxSchornsteinhöhe.Fehlermeldung = "Wertebereich f. d. Schornsteinhöhe: " + textBoxSchornsteinhöhe.MinValue + " bis " + textBoxSchornsteinhöhe.MaxValue;
        }

        private void comboBoxAnzahl_SelectedIndexChanged(object sender, EventArgs e) {
            // begründungstextAnzahlWE is enabled only while the chosen count differs from its
            // default.
            begründungstextAnzahlWE.Enabled = comboBoxAnzahl.Text != comboBoxAnzahl.TextStandard;
            setVerteilung(true);
            // updateListe runs with wild false, so the Brennwerttechnik choices are kept. The sums
            // are recomputed last, so the buttons show the values the list update has just
            // written.
            updateListe(false);
            updateMathTool(true);
            setSummeProzent();
            setSummeAnteil();
        }

        /// <summary>
        /// Turns each active row's Prozent range into MW limits by taking that percentage of the
        /// total. Example: a total of 8 and a range of 25 to 75 give 2 to 6, shown as "2.000 bis
        /// 6.000" with the decimal separator of the current culture. A count other than two or
        /// three leaves the MW limits unchanged. Nothing happens while groupBoxWe is disabled.
        /// </summary>
        private void updateAbsoluteWertebereiche() {
            if (!groupBoxWe.Enabled) return;
            double QAnl = curProjekt.getGesamtanlagenleistung();
            short anzahlWE = Convert.ToInt16(comboBoxAnzahl.Text);
            if (anzahlWE == 3) {
                double[] wbereich = curProjekt.getWertebereich("1von3WeProzent");
                textBoxMW1.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMW1.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMW1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMW1.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMW1.MaxValue).ToString("#0.000");
                wbereich = curProjekt.getWertebereich("2von3WeProzent");
                textBoxMW2.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMW2.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMW2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMW2.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMW2.MaxValue).ToString("#0.000");
                wbereich = curProjekt.getWertebereich("3von3WeProzent");
                textBoxMW3.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMW3.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMW3.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMW3.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMW3.MaxValue).ToString("#0.000");
            }
            if (anzahlWE == 2) {
                double[] wbereich = curProjekt.getWertebereich("1von2WeProzent");
                textBoxMW1.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMW1.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMW1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMW1.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMW1.MaxValue).ToString("#0.000");
                wbereich = curProjekt.getWertebereich("2von2WeProzent");

                textBoxMW2.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMW2.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMW2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMW2.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMW2.MaxValue).ToString("#0.000");
            }
        }
        /// <summary>
        /// The same conversion for the Reg rows, with ranges from Stammdaten.getWertebereich by row
        /// index and count. This version has no groupBoxWe guard.
        /// </summary>
        private void updateAbsoluteWertebereicheReg() {
            double QAnl = curProjekt.getGesamtanlagenleistung();
            int anzahlWE = Convert.ToInt16(comboBoxAnzahlReg.Text);
            if (anzahlWE == 3) {
                double[] wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlWE);
                textBoxMWReg1.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMWReg1.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMWReg1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMWReg1.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMWReg1.MaxValue).ToString("#0.000");
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahlWE);
                textBoxMWReg2.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMWReg2.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMWReg2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMWReg2.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMWReg2.MaxValue).ToString("#0.000");
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 2, anzahlWE);
                textBoxMWReg3.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMWReg3.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMWReg3.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMWReg3.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMWReg3.MaxValue).ToString("#0.000");
            }
            if (anzahlWE == 2) {
                double[] wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahlWE);
                textBoxMWReg1.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMWReg1.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMWReg1.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMWReg1.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMWReg1.MaxValue).ToString("#0.000");
                wbereich = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahlWE);
                textBoxMWReg2.MinValue = ((QAnl * wbereich[0]) / 100.00).ToString();
                textBoxMWReg2.MaxValue = ((QAnl * wbereich[2]) / 100.00).ToString();
                textBoxMWReg2.Fehlermeldung = "Wertebereich f. d. Leistungsaufteilung: " + Convert.ToDouble(textBoxMWReg2.MinValue).ToString("#0.000") + " bis " + Convert.ToDouble(textBoxMWReg2.MaxValue).ToString("#0.000");
            }
        }
        //Abgleich der Prozentwerte absolut
        private void textBoxProzent1_Validated(object sender, EventArgs e) {
            ProzentSet(1);
        }

        /// <summary>
        /// Adds the Prozent of the rows up to the current count, plus the BHKW row when it is
        /// checked. Text that does not parse counts as 0, since TryParse sets gw to 0. Example: 50
        /// + 40 + a BHKW of 10 shows "100.00" on buttonProzent.
        /// </summary>
        private void setSummeProzent() {
            if (!groupBoxWe.Enabled) return;
            double gw = 0;
            double summe = 0;

            int anzahlWE = Convert.ToInt32(comboBoxAnzahl.Text);
            double.TryParse(textBoxProzent1.Text, out gw);
            summe += gw;
            if (anzahlWE > 1) {
                double.TryParse(textBoxProzent2.Text, out gw);
                summe += gw;
            }
            if (anzahlWE > 2) {
                double.TryParse(textBoxProzent3.Text, out gw);
                summe += gw;
            }
            if (checkBoxBHKW.Checked) {
                double.TryParse(textBoxProzentBHKW.Text, out gw);
                summe += gw;
            }
            buttonProzent.Text = summe.ToString("0.00");
        }
        /// <summary>
        /// The same total for the Anteil fields, shown on buttonAnteil with two decimals.
        /// </summary>
        private void setSummeAnteil() {
            if (!groupBoxWe.Enabled) return;
            int anzahlWE = Convert.ToInt32(comboBoxAnzahl.Text);
            double gw;
            double summe = 0;
            double.TryParse(textBoxAnteil1.Text, out gw);
            summe += gw;
            if (anzahlWE > 1) {
                double.TryParse(textBoxAnteil2.Text, out gw);
                summe += gw;
            }
            if (anzahlWE > 2) {
                double.TryParse(textBoxAnteil3.Text, out gw);
                summe += gw;
            }
            if (checkBoxBHKW.Checked) {
                double.TryParse(textBoxAnteilBHKW.Text, out gw);
                summe += gw;
            }
            buttonAnteil.Text = summe.ToString("0.00");
        }

        /// <summary>
        /// The Reg counterpart of the Prozent total. It reads comboBoxAnzahlReg but returns early
        /// on groupBoxWe, the same guard the non-Reg list uses.
        /// </summary>
        private void setSummeProzentReg() {
            if (!groupBoxWe.Enabled) return;
            int anzahlWE = Convert.ToInt32(comboBoxAnzahlReg.Text);
            double gw;
            double summe = 0;
            double.TryParse(textBoxProzentReg1.Text, out gw);
            summe += gw;
            if (anzahlWE > 1) {
                double.TryParse(textBoxProzentReg2.Text, out gw);
                summe += gw;
            }
            if (anzahlWE > 2) {
                double.TryParse(textBoxProzentReg3.Text, out gw);
                summe += gw;
            }
            if (checkBoxBHKW.Checked) {
                double.TryParse(textBoxProzentRegBHKW.Text, out gw);
                summe += gw;
            }
            buttonProzentReg.Text = summe.ToString("0.00");
        }

        /// <summary>
        /// The Reg counterpart of the Anteil total, shown on buttonAnteilReg behind the same
        /// groupBoxWe guard.
        /// </summary>
        private void setSummeAnteilReg() {
            if (!groupBoxWe.Enabled) return;
            int anzahlWE = Convert.ToInt32(comboBoxAnzahlReg.Text);
            double gw;
            double summe = 0;
            double.TryParse(textBoxAnteilReg1.Text, out gw);
            summe += gw;
            if (anzahlWE > 1) {
                double.TryParse(textBoxAnteilReg2.Text, out gw);
                summe += gw;
            }
            if (anzahlWE > 2) {
                double.TryParse(textBoxAnteilReg3.Text, out gw);
                summe += gw;
            }
            if (checkBoxBHKW.Checked) {
                double.TryParse(textBoxAnteilRegBHKW.Text, out gw);
                summe += gw;
            }
            buttonAnteilReg.Text = summe.ToString("0.00");
        }

        //Abgleich der Prozentwerte absolut
        private void textBoxProzent2_Validated(object sender, EventArgs e) {
            ProzentSet(2);
        }

        //Abgleich der absolutlisten Werte entgegen den prozentualen
        private void textBoxMW1_Validated(object sender, EventArgs e) {
            AbsolutSet(1);
        }

        private void textBoxMW2_Validated(object sender, EventArgs e) {
            AbsolutSet(2);
        }

        private void checkBoxBWT2_CheckedChanged(object sender, EventArgs e) {
            // The Begründung text for row 2's Brennwerttechnik is enabled exactly while this box
            // is checked.
            if (checkBoxBWT2.Checked) {
                begründungstext2BWT.Enabled = true;
            } else {
                begründungstext2BWT.Enabled = false;
            }
        }

        private void checkBoxBWT1_CheckedChanged(object sender, EventArgs e) {
            updateButtons();
        }
    }
}
