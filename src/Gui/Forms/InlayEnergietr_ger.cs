/*
 * Fills the energy-carrier dialog for the current project when it loads. It removes tabs for
 * carriers the project does not use, sets master-data defaults, and then overwrites them with
 * values stored in the project. An unset project value is marked by NaN for doubles,
 * Int32.MinValue for integers, Lager.NONE for storage types or a missing key in a lookup table,
 * and in each of these cases the control keeps its default. Range bounds from master data and from
 * the project's interval methods become each box's error text, bounds and standard text. Generator
 * counts decide which pellet tabs, extra-cost buttons and screw-length boxes stay usable, and the
 * method ends with calc, the conveyor update and the button update, running calc a second time.
 */
using System;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    public partial class InlayEnergieträger : InlayDialogVorlage
    {
        /// <summary>
        /// Runs when the dialog loads and fills the controls in stages, where a later stage
        /// overwrites what an earlier one set. Reordering the stages changes which value wins:
        /// master-data defaults are set first, and project values replace them only where the
        /// project holds one.
        /// </summary>
        private void InlayEnergieträger_Load(object sender, EventArgs e)
        {
            // Layout adjustment runs before any data is put into the controls.
            layoutAngleich();

            // prj is read from curProjekt once here, and the rest of the method reads the project
            // through both names.
            Projekt prj = curProjekt;
            // The pool is loaded before the defaults below. Any later unconditional assignment to
            // the same control replaces what this call put there, while the checks for an empty
            // Text further down keep it.
            loadPool(prj, this);

            // Each Validated handler is called directly with null sender and null event arguments,
            // so its logic runs once at load without user input. These handlers therefore have to
            // cope with null arguments, or loading the dialog fails here.
            textBoxHeizwertHeizöl2ndDefault_Validated(null, null);
            textBoxHeizwertErdgas2ndDefault_Validated(null, null);
            textBoxBrennwertErdgas2ndDefault_Validated(null, null);
            textBoxHeizwertPellets2ndDefault_Validated(null, null);
            // The CO2 handlers for gas, the pellet-oil mix and the pellet mix run in the same way
            // as the calorific-value handlers above.
            textBoxCO2Erdgas2ndDefault_Validated(null, null);
            textBoxHELCO2Äquivalent2ndDefault_Validated(null, null);
            textBoxHPeCO2Äquivalent2ndDefault_Validated(null, null);
            // The price handlers are run last among the secondary defaults, in the same
            // direct-call manner.
            textBoxHPeBrennstoffpreis2ndDefault_Validated(null, null);
            textBoxHELBrennstoffpreis2ndDefault_Validated(null, null);
            textBoxEGArbeitspreis2ndDefault_Validated(null, null);

            // The master-data storage type is applied to all three pellet variants at once through
            // chained assignment. For a value other than these three, none of these buttons is
            // checked at this point.
            Lager standardLager = Stammdaten.getStandardHPeLager();
            if (standardLager == Lager.VWLager) radioButtonHPeHELVWLager.Checked = radioButtonHPeEGVWLager.Checked = radioButtonHPeVWLager.Checked = true;
            if (standardLager == Lager.GFKHochsilo) radioButtonHPeHELGFKHochsilo.Checked = radioButtonHPeEGGFKHochsilo.Checked = radioButtonHPeGFKHochsilo.Checked = true;
            if (standardLager == Lager.Gewebetank) radioButtonHPeHELGewebetank.Checked = radioButtonHPeEGGewebetank.Checked = radioButtonHPeGewebetank.Checked = true;

            // A master text counts as yes when, after trimming and upper-casing, it starts with J.
            // For example " ja " becomes "JA" and checks the button, while "Nein" leaves it
            // unchecked. All three pellet variants start from this shared default.
            radioButtonHPeWVN.Checked = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
            radioButtonHPeHELWVN.Checked = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
            radioButtonHPeEGWVN.Checked = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
            // A stored per-variant flag replaces the master default only when the project's table
            // has an entry for that variant. Without an entry, the yes/no default from above
            // stays.
            if (curProjekt.wärmespeicherWVN.Contains(Energie.HPe)) radioButtonHPeWVN.Checked = curProjekt.wärmespeicherWVN[Energie.HPe];
            if (curProjekt.wärmespeicherWVN.Contains(Energie.HPeHEL)) radioButtonHPeHELWVN.Checked = curProjekt.wärmespeicherWVN[Energie.HPeHEL];
            if (curProjekt.wärmespeicherWVN.Contains(Energie.HPeEG)) radioButtonHPeEGWVN.Checked = curProjekt.wärmespeicherWVN[Energie.HPeEG];

            // Removes tabs for carriers the project does not use. The fossil tabs go when fossil
            // is false and the pellet tabs go when biomasse is false. The two mixed pellet tabs
            // also go when fewer than two regulated generators exist.
            for (Int32 seite = 0; seite < tabControl1.TabCount; seite++)
            {
                if (!curProjekt.fossil && tabControl1.TabPages[seite].Name == "tabPageHEL")
                {
                    // Removing a page shifts the pages behind it down by one. The index is
                    // therefore set back to 0, and the remaining checks in this pass look at the
                    // first page.
                    tabControl1.TabPages.RemoveAt(seite);
                    seite = 0;
                }
                if (!curProjekt.fossil && tabControl1.TabPages[seite].Name == "tabPageEG")
                {
                    tabControl1.TabPages.RemoveAt(seite);
                    seite = 0;
                }
                if (!curProjekt.fossil && tabControl1.TabPages[seite].Name == "tabPageKO1")
                {
                    tabControl1.TabPages.RemoveAt(seite);
                    seite = 0;
                }
                // One condition covers the district-heating tab and all three pellet tabs. A tab
                // matching any of the alternatives is removed once.
                if (!curProjekt.fossil && tabControl1.TabPages[seite].Name == "tabPageFW" ||
                    !curProjekt.biomasse && tabControl1.TabPages[seite].Name == "tabPageHPe" ||
                    !curProjekt.biomasse && tabControl1.TabPages[seite].Name == "tabPageHPeHEL" ||
                    !curProjekt.biomasse && tabControl1.TabPages[seite].Name == "tabPageHPeEG" ||
                    curProjekt.AnzahlWEReg < 2 && tabControl1.TabPages[seite].Name == "tabPageHPeHEL" ||
                    curProjekt.AnzahlWEReg < 2 && tabControl1.TabPages[seite].Name == "tabPageHPeEG")
                {
                    tabControl1.TabPages.RemoveAt(seite);
                    seite = 0;
                }

                // The plain pellet tab is also removed when the project reports pellets as
                // unavailable, independent of the biomasse flag.
                if (tabControl1.TabPages[seite].Name == "tabPageHPe" && !prj.IsHPeAvailable)
                {
                    tabControl1.TabPages.RemoveAt(seite);
                    seite = 0;
                }
            }
            // After pruning, the first remaining page is selected by its name.
            tabControl1.SelectTab(tabControl1.TabPages[0].Name);

            // Int32.MinValue marks an unset generator count, and in that case the method stops
            // here. Error texts, project values, storage intervals and both calc calls are then
            // skipped, and the controls keep what was set above.
            if (prj.AnzahlWE == int.MinValue) return;

            // Error texts show the allowed range from master data with two decimals and group
            // separators in the current culture. For example, bounds 1234.5 and 2000 appear as
            // "1,234.50 bis 2,000.00" under an English culture.
            textBoxHPeSchüttdichte.Fehlermeldung = String.Format("Wertebereich f. d. Schüttdichte: {0:#,##0.00} bis {1:#,##0.00}"
                                                                , Stammdaten.getVorschlagswert("minSchüttdichteHPe")
                                                                , Stammdaten.getVorschlagswert("maxSchüttdichteHPe"));
            textBoxHELohne.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                                , Stammdaten.getVorschlagswert("minJahresnutzungsgradohneHEL")
                                                                , Stammdaten.getVorschlagswert("maxJahresnutzungsgradohneHEL"));
            textBoxHELohne.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                                , Stammdaten.getVorschlagswert("minJahresnutzungsgradohneHPe")
                                                                , Stammdaten.getVorschlagswert("maxJahresnutzungsgradohneHPe"));
            // The project's range array for a key is read once per bound. Element 0 is shown as
            // the lower bound and element 2 as the upper bound.
            textBoxEGHeizwert.Fehlermeldung = String.Format("Wertebereich f. d. Heizwerte: {0:#,##0.00} bis {1:#,##0.00}",
                                                                curProjekt.getWertebereich("HeizwertEG")[0],
                                                                curProjekt.getWertebereich("HeizwertEG")[2]);
            textBoxEGBrennwert.Fehlermeldung = String.Format("Wertebereich f. d. Brennwert: {0:#,##0.00} bis {1:#,##0.00}",
                                                                curProjekt.getWertebereich("BrennwertEG")[0],
                                                                curProjekt.getWertebereich("BrennwertEG")[2]);
            // The gas efficiency boxes without and with condensing get separate master-data
            // ranges.
            textBoxEGohne.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBrennwertnutzungEGohne")
                                                    , Stammdaten.getVorschlagswert("maxBrennwertnutzungEGohne"));
            textBoxEGmit.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBrennwertnutzungEGmit")
                                                    , Stammdaten.getVorschlagswert("maxBrennwertnutzungEGmit"));
            // The gas price and cost boxes follow one pattern: each reads a min and a max
            // master-data key and formats both with two decimals.
            textBoxEGGrundpreis.Fehlermeldung = String.Format("Wertebereich f. d. Grundpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minGrundpreisEG")
                                                    , Stammdaten.getVorschlagswert("maxGrundpreisEG"));
            textBoxEGQhd.Fehlermeldung = String.Format("Wertebereich f. d. Q(h,d): {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minQhdEG")
                                                    , Stammdaten.getVorschlagswert("maxQhdEG"));
            textBoxEGMesspreis.Fehlermeldung = String.Format("Wertebereich f. d. Messpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minMesspreisEG")
                                                    , Stammdaten.getVorschlagswert("maxMesspreisEG"));
            textBoxEGBaukostenzuschuss.Fehlermeldung = String.Format("Wertebereich f. d. Baukostenzuschuss: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBaukostenzuschussEG")
                                                    , Stammdaten.getVorschlagswert("maxBaukostenzuschussEG"));
            textBoxEGHausanschlusskosten.Fehlermeldung = String.Format("Wertebereich f. d. Hausanschlusskosten: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minHausanschlusskostenEG")
                                                    , Stammdaten.getVorschlagswert("maxHausanschlusskostenEG"));

            textBoxKO1Heizwert.Fehlermeldung = String.Format("Wertebereich f. d. Heizwert: {0:#,##0.00} bis {1:#,##0.00}", curProjekt.getWertebereich("HeizwertHEL")[0], curProjekt.getWertebereich("HeizwertHEL")[2]);
            // The share is shown without decimals, so a bound of 12.6 appears as "13".
            textBoxKO1Anteil.Fehlermeldung = String.Format("Wertebereich f. d. Anteil am Jahreswärmebedarf: {0:#,##0} bis {1:#,##0}"
                                                    , Stammdaten.getVorschlagswert("minAnteilKO1")
                                                    , Stammdaten.getVorschlagswert("maxAnteilKO1"));
            textBoxKO1ohne.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBrennwertnutzungKO1")
                                                    , Stammdaten.getVorschlagswert("maxBrennwertnutzungKO1"));
            textBoxKO2Heizwert.Fehlermeldung = String.Format("Wertebereich f. d. Heizwert: {0:#,##0.00} bis {1:#,##0.00}"
                                                , curProjekt.getWertebereich("HeizwertEG")[0]
                                                , curProjekt.getWertebereich("HeizwertEG")[2]);
            textBoxKO2Brennwert.Fehlermeldung = String.Format("Wertebereich f. d. Brennwert: {0:#,##0.00} bis {1:#,##0.00}"
                                                , curProjekt.getWertebereich("HeizwertEg")[0]
                                                , curProjekt.getWertebereich("HeizwertEG")[2]);
            textBoxKOGrundpreis.Fehlermeldung = String.Format("Wertebereich f. d. Grundpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                                , Stammdaten.getVorschlagswert("minGrundpreisKO2")
                                                                , Stammdaten.getVorschlagswert("maxGrundpreisKO2"));
            textBoxKO2Qhd.Fehlermeldung = String.Format("Wertebereich f. d. Q(h,d): {0:#,##0.00} bis {1:#,##0.00}"
                                                        , Stammdaten.getVorschlagswert("minQhdKO2")
                                                        , Stammdaten.getVorschlagswert("maxQhdKO2"));
            textBoxKO2Messpreis.Fehlermeldung = String.Format("Wertebereich f. d. Messpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                        , Stammdaten.getVorschlagswert("minMesspreisKO2")
                                                        , Stammdaten.getVorschlagswert("maxMesspreisKO2"));
            // The district-heating boxes use the same two-decimal range format as the gas boxes.
            textBoxFWGrundpreis.Fehlermeldung = String.Format("Wertebereich f. d. Grundpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                , Stammdaten.getVorschlagswert("minGrundpreisFW")
                                                , Stammdaten.getVorschlagswert("maxGrundpreisFW"));
            textBoxFWMesspreis.Fehlermeldung = String.Format("Wertebereich f. d. Messpreis: {0:#,##0.00} bis {1:#,##0.00}"
                                                , Stammdaten.getVorschlagswert("minGrundpreisFW")
                                                , Stammdaten.getVorschlagswert("maxMesspreisFW"));
            // The district-heating efficiency range has its own master-data keys, separate from
            // gas.
            textBoxFWohne.Fehlermeldung = String.Format("Wertebereich f. d. Jahresnutzungsgrad: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBrennwertnutzungFWohne")
                                                    , Stammdaten.getVorschlagswert("maxBrennwertnutzungFWohne"));
            textBoxFWBaukostenzuschuss.Fehlermeldung = String.Format("Wertebereich f. d. Baukostenzuschuss: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minBaukostenzuschussFW")
                                                    , Stammdaten.getVorschlagswert("maxBaukostenzuschussFW"));
            textBoxFWHausanschlusskosten.Fehlermeldung = String.Format("Wertebereich f. d. Hausanschlusskosten: {0:#,##0.00} bis {1:#,##0.00}"
                                                    , Stammdaten.getVorschlagswert("minHausanschlusskostenFW")
                                                    , Stammdaten.getVorschlagswert("maxHausanschlusskostenFW"));

            // Only the exact text "oberirdisch" selects above-ground storage. Any other master
            // text, including a different casing, selects underground. Stored project values
            // further down can override both HEL choices.
            if (Stammdaten.getVorschlagstext("standardLagerartHEL") == "oberirdisch") radioButtonHELOberirdisch.Checked = true;
            else radioButtonHELUnterirdisch.Checked = true;

            if (Stammdaten.getVorschlagstext("standardLagerartHPeHEL") == "oberirdisch") radioButtonHPeHELOberirdisch.Checked = true;
            else radioButtonHPeHELUnterirdisch.Checked = true;

            // Both bounds start at 0 through a chained assignment before the out call replaces
            // them.
            Double minLagerkapazitätHEL, maxLagerkapazitätHEL = minLagerkapazitätHEL = 0;
            prj.getLagerIntervall(Energie.HEL, out minLagerkapazitätHEL, out maxLagerkapazitätHEL);
            // A NaN lower bound means no interval is available. The box then keeps its designer
            // bounds and text.
            if (!Double.IsNaN(minLagerkapazitätHEL))
            {
                // Text and TextStandard both start at the lower bound. A stored project value set
                // further down replaces Text but leaves TextStandard at the bound.
                textBoxHELVorgabe.MinValue = minLagerkapazitätHEL.ToString();
                textBoxHELVorgabe.MaxValue = maxLagerkapazitätHEL.ToString();
                textBoxHELVorgabe.Text = minLagerkapazitätHEL.ToString();
                textBoxHELVorgabe.TextStandard = textBoxHELVorgabe.Text;
                textBoxHELVorgabe.Fehlermeldung = "Wertebereich f. d. Lagerkapazitätsvorgabe: " + minLagerkapazitätHEL.ToString("#,##0") + " bis " + maxLagerkapazitätHEL.ToString("0");
            }

            // The KO carrier follows the same pattern, and a stored KO1vorgabe replaces Text
            // further down.
            Double minLagerkapazitätKO, maxLagerkapazitätKO = minLagerkapazitätKO = 0;
            prj.getLagerIntervall(Energie.KO, out minLagerkapazitätKO, out maxLagerkapazitätKO);
            if (!Double.IsNaN(minLagerkapazitätKO))
            {
                textBoxKO1Vorgabe.MinValue = minLagerkapazitätKO.ToString();
                textBoxKO1Vorgabe.MaxValue = maxLagerkapazitätKO.ToString();
                textBoxKO1Vorgabe.Text = minLagerkapazitätKO.ToString();
                textBoxKO1Vorgabe.TextStandard = textBoxKO1Vorgabe.Text;
                textBoxKO1Vorgabe.Fehlermeldung = "Wertebereich f. d. Lagerkapazitätsvorgabe: " + minLagerkapazitätKO.ToString("#,##0") + " bis " + maxLagerkapazitätKO.ToString("0");
            }

            Double minDauerbetriebstage, maxDauerbetriebstage = minDauerbetriebstage = 0;
            // The return value of getLagerIntervall is stored as the standard value in both
            // locals. The HEL bound variables are reused from here on for the mixed pellet
            // intervals, so after this call they no longer hold the plain HEL interval.
            Double standardLagerkapazität, standardDauerbetriebstage = standardLagerkapazität = prj.getLagerIntervall(Energie.HPeHEL, out minLagerkapazitätHEL, out maxLagerkapazitätHEL, Energie.HEL);
            if (!Double.IsNaN(minLagerkapazitätHEL))
            {
                this.textBoxLagervorgabeHPeHEL.MinValue = minLagerkapazitätHEL.ToString();
                this.textBoxLagervorgabeHPeHEL.MaxValue = maxLagerkapazitätHEL.ToString();
                this.textBoxLagervorgabeHPeHEL.TextStandard = minLagerkapazitätHEL.ToString();
                // Text is filled only while it is empty, so a value already present, for example
                // one put there by the pool load, is kept. TextStandard is still set to the lower
                // bound.
                if (this.textBoxLagervorgabeHPeHEL.Text == "") this.textBoxLagervorgabeHPeHEL.Text = this.textBoxLagervorgabeHPeHEL.TextStandard;
                this.textBoxLagervorgabeHPeHEL.Fehlermeldung = "Wertebereich f. d. Lagerkapazitätsvorgabe: " + minLagerkapazitätHEL.ToString("#,##0") + " bis " + maxLagerkapazitätHEL.ToString("0");
            }
            // The same mixed carrier is asked again with HPe as the fourth argument, and the
            // result fills the days box instead of the capacity box.
            standardLagerkapazität = prj.getLagerIntervall(Energie.HPeHEL, out minLagerkapazitätHEL, out maxLagerkapazitätHEL, Energie.HPe);
            // Here the returned standard value decides whether the interval applies, not the lower
            // bound. A NaN result leaves the days box untouched.
            if (!Double.IsNaN(standardLagerkapazität))
            {
                textBoxHPeHELDauerbetriebstage.MinValue = minLagerkapazitätHEL.ToString();
                textBoxHPeHELDauerbetriebstage.MaxValue = maxLagerkapazitätHEL.ToString();
                if (textBoxHPeHELDauerbetriebstage.Text == "") textBoxHPeHELDauerbetriebstage.Text = standardLagerkapazität.ToString();
                // Unlike the capacity box above, TextStandard here is the returned standard value
                // rather than the lower bound.
                textBoxHPeHELDauerbetriebstage.TextStandard = standardLagerkapazität.ToString();
                textBoxHPeHELDauerbetriebstage.Fehlermeldung = "Wertebereich f. d. Dauerbetriebstage: " + minLagerkapazitätHEL.ToString("0") + " bis " + maxLagerkapazitätHEL.ToString("0");
            }
            // The pellet-gas mix is handled the same way, again reusing the HEL bound variables
            // for its day range.
            standardLagerkapazität = prj.getLagerIntervall(Energie.HPeEG, out minLagerkapazitätHEL, out maxLagerkapazitätHEL, Energie.HPe);
            if (!Double.IsNaN(standardLagerkapazität))
            {
                textBoxHPeEGDauerbetriebstage.MinValue = minLagerkapazitätHEL.ToString();
                textBoxHPeEGDauerbetriebstage.MaxValue = maxLagerkapazitätHEL.ToString();
                if (textBoxHPeEGDauerbetriebstage.Text == "") textBoxHPeEGDauerbetriebstage.Text = standardLagerkapazität.ToString();
                textBoxHPeEGDauerbetriebstage.TextStandard = standardLagerkapazität.ToString();
                textBoxHPeEGDauerbetriebstage.Fehlermeldung = "Wertebereich f. d. Dauerbetriebstage: " + minLagerkapazitätHEL.ToString("0") + " bis " + maxLagerkapazitätHEL.ToString("0");
            }
            // The plain pellet interval fills its own day variables.
            standardDauerbetriebstage = prj.getLagerIntervall(Energie.HPe, out minDauerbetriebstage, out maxDauerbetriebstage);
            if (!Double.IsNaN(standardDauerbetriebstage))
            {
                textBoxHPeDauerbetriebstage.MinValue = minDauerbetriebstage.ToString();
                textBoxHPeDauerbetriebstage.MaxValue = maxDauerbetriebstage.ToString();
                if (textBoxHPeDauerbetriebstage.Text == "") textBoxHPeDauerbetriebstage.Text = standardDauerbetriebstage.ToString();
                textBoxHPeDauerbetriebstage.TextStandard = standardDauerbetriebstage.ToString();
                textBoxHPeDauerbetriebstage.Fehlermeldung = "Wertebereich f. d. Dauerbetriebstage: " + minDauerbetriebstage.ToString("0") + " bis " + maxDauerbetriebstage.ToString("0");
            }
            else textBoxHPeDauerbetriebstage.TextStandard = null;

            // Only the exact text "direkt" selects a direct connection, and any other text selects
            // indirect.
            if (Stammdaten.getVorschlagstext("standardAnschlussartFW") == "direkt") radioButtonFWDirekt.Checked = true;
            else radioButtonFWIndirekt.Checked = true;

            if (Stammdaten.getVorschlagstext("standardLagerartKO1") == "oberirdisch") radioButtonKO1Oberirdisch.Checked = true;
            else radioButtonKO1Unterirdisch.Checked = true;

            // A stored manual capacity that is not String.Empty checks the matching checkbox and
            // copies its text. An empty one leaves both controls as they are.
            if (prj.manuelleLagerkapazität[Energie.HEL] != String.Empty)
            {
                checkBoxHELVorhanden.Checked = true;
                textBoxHELManuelleLagerkapazität.Text = prj.manuelleLagerkapazität[Energie.HEL];
            }
            if (prj.manuelleLagerkapazität[Energie.KO] != String.Empty)
            {
                checkBoxKO1Vorhanden.Checked = true;
                textBoxKO1ManuelleLagerkapazität.Text = prj.manuelleLagerkapazität[Energie.KO];
            }

            // From here on, project values replace the defaults. A NaN double means not set and
            // leaves the control's current text.
            this.checkBoxHELignore.Checked = prj.HELignore;
            if (!Double.IsNaN(prj.heizwert[Energie.HEL])) this.textBoxHELHeizwert.Text = prj.heizwert[Energie.HEL].ToString();
            // Lager.NONE means no storage type is stored, so the master-data default stays.
            if (prj.lagerbauart[Energie.HPe] != Lager.NONE)
            {
                // Each of the three buttons is set true or false explicitly, rather than only
                // checking one of them.
                this.radioButtonHPeVWLager.Checked = prj.lagerbauart[Energie.HPe] == Lager.VWLager;
                this.radioButtonHPeGFKHochsilo.Checked = prj.lagerbauart[Energie.HPe] == Lager.GFKHochsilo;
                this.radioButtonHPeGewebetank.Checked = prj.lagerbauart[Energie.HPe] == Lager.Gewebetank;
            }
            if (prj.lagerbauart[Energie.HPeHEL] != Lager.NONE)
            {
                this.radioButtonHPeHELVWLager.Checked = prj.lagerbauart[Energie.HPeHEL] == Lager.VWLager;
                this.radioButtonHPeHELGFKHochsilo.Checked = prj.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo;
                this.radioButtonHPeHELGewebetank.Checked = prj.lagerbauart[Energie.HPeHEL] == Lager.Gewebetank;
            }
            if (prj.lagerbauart[Energie.HPeEG] != Lager.NONE)
            {
                this.radioButtonHPeEGVWLager.Checked = prj.lagerbauart[Energie.HPeEG] == Lager.VWLager;
                this.radioButtonHPeEGGFKHochsilo.Checked = prj.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo;
                this.radioButtonHPeEGGewebetank.Checked = prj.lagerbauart[Energie.HPeEG] == Lager.Gewebetank;
            }
            // The stored efficiency and capacity target overwrite the HEL boxes only when set. The
            // target overwrites the lower bound placed in Text above.
            if (!Double.IsNaN(prj.HELnutzungsgrad)) this.textBoxHELohne.Text = prj.HELnutzungsgrad.ToString();
            if (!Double.IsNaN(prj.HELvorgabe)) this.textBoxHELVorgabe.Text = prj.HELvorgabe.ToString();
            // The HEL and HPeHEL storage kinds are applied only when the project table has an
            // entry for them. Without an entry, the master default from above stays.
            if (prj.lagerartOberirdisch.Contains(Energie.HEL))
            {
                if (prj.lagerartOberirdisch[Energie.HEL]) radioButtonHELOberirdisch.Checked = true;
                else radioButtonHELUnterirdisch.Checked = true;
            }
            if (prj.lagerartOberirdisch.Contains(Energie.HPeHEL))
            {
                if (prj.lagerartOberirdisch[Energie.HPeHEL]) radioButtonHPeHELOberirdisch.Checked = true;
                else radioButtonHPeHELUnterirdisch.Checked = true;
            }

            // The gas values are copied field by field, each guarded by its own NaN check, so a
            // partly filled project keeps defaults for the missing fields.
            checkBoxEGignore.Checked = prj.EGignore;
            if (!Double.IsNaN(prj.heizwert[Energie.EG])) this.textBoxEGHeizwert.Text = prj.heizwert[Energie.EG].ToString();
            if (!Double.IsNaN(prj.EGbrennwert)) this.textBoxEGBrennwert.Text = prj.EGbrennwert.ToString();
            if (!Double.IsNaN(prj.EGtemperatur)) this.textBoxEGTemperatur.Text = prj.EGtemperatur.ToString();
            if (!Double.IsNaN(prj.EGüberdruck)) this.textBoxEGÜberdruck.Text = prj.EGüberdruck.ToString();
            if (!Double.IsNaN(prj.EGohne)) this.textBoxEGohne.Text = prj.EGohne.ToString();
            if (!Double.IsNaN(prj.EGmit)) this.textBoxEGmit.Text = prj.EGmit.ToString();
            if (!Double.IsNaN(prj.grundpreis[Energie.EG])) this.textBoxEGGrundpreis.Text = prj.grundpreis[Energie.EG].ToString();
            if (!Double.IsNaN(prj.arbeitspreis[Energie.EG])) this.textBoxEGArbeitspreis.Text = prj.arbeitspreis[Energie.EG].ToString();
            if (!Double.IsNaN(prj.EGleistungspreis)) this.textBoxEGLeistungspreis.Text = prj.EGleistungspreis.ToString();
            if (!Double.IsNaN(prj.EGQhd)) this.textBoxEGQhd.Text = prj.EGQhd.ToString();
            if (!Double.IsNaN(prj.EGmesspreis)) this.textBoxEGMesspreis.Text = prj.EGmesspreis.ToString();
            if (!Double.IsNaN(prj.EGbaukostenzuschuss)) this.textBoxEGBaukostenzuschuss.Text = prj.EGbaukostenzuschuss.ToString();
            if (!Double.IsNaN(prj.EGhausanschlusskosten)) this.textBoxEGHausanschlusskosten.Text = prj.EGhausanschlusskosten.ToString();

            // The first KO variant takes its calorific value from the heizwert table under KHEL.
            checkBoxKO1ignore.Checked = prj.KOignore;
            if (!Double.IsNaN(prj.heizwert[Energie.KHEL])) this.textBoxKO1Heizwert.Text = prj.heizwert[Energie.KHEL].ToString();
            if (!Double.IsNaN(prj.KO1ohne)) this.textBoxKO1ohne.Text = prj.KO1ohne.ToString();
            if (!Double.IsNaN(prj.KO1anteil)) this.textBoxKO1Anteil.Text = prj.KO1anteil.ToString();
            // The KO storage kind is read without a Contains check, and it always replaces the
            // master default set above.
            if (prj.lagerartOberirdisch[Energie.KO]) this.radioButtonKO1Oberirdisch.Checked = true;
            else this.radioButtonKO1Unterirdisch.Checked = true;
            if (!Double.IsNaN(prj.KO1vorgabe)) this.textBoxKO1Vorgabe.Text = prj.KO1vorgabe.ToString();

            // The second KO variant takes its calorific value from the heizwert table under KEG,
            // and its prices use the KO keys.
            if (!Double.IsNaN(prj.heizwert[Energie.KEG])) this.textBoxKO2Heizwert.Text = prj.heizwert[Energie.KEG].ToString();
            if (!Double.IsNaN(prj.KO2brennwert)) this.textBoxKO2Brennwert.Text = prj.KO2brennwert.ToString();
            if (!Double.IsNaN(prj.KO2temperatur)) this.textBoxKO2Temperatur.Text = prj.KO2temperatur.ToString();
            if (!Double.IsNaN(prj.KO2überdruck)) this.textBoxKO2Überdruck.Text = prj.KO2überdruck.ToString();
            if (!Double.IsNaN(prj.KO2ohne)) this.textBoxKO2ohne.Text = prj.KO2ohne.ToString();
            if (!Double.IsNaN(prj.KO2mit)) this.textBoxKO2mit.Text = prj.KO2mit.ToString();
            if (!Double.IsNaN(prj.grundpreis[Energie.KO])) this.textBoxKOGrundpreis.Text = prj.grundpreis[Energie.KO].ToString();
            if (!Double.IsNaN(prj.arbeitspreis[Energie.KO])) this.textBoxKO2Arbeitspreis.Text = prj.arbeitspreis[Energie.KO].ToString();
            if (!Double.IsNaN(prj.KO2leistungspreis)) this.textBoxKO2Leistungspreis.Text = prj.KO2leistungspreis.ToString();
            if (!Double.IsNaN(prj.KO2Qhd)) this.textBoxKO2Qhd.Text = prj.KO2Qhd.ToString();
            if (!Double.IsNaN(prj.KO2messpreis)) this.textBoxKO2Messpreis.Text = prj.KO2messpreis.ToString();
            if (!Double.IsNaN(prj.KO2baukostenzuschuss)) this.textBoxKO2Baukostenzuschuss.Text = prj.KO2baukostenzuschuss.ToString();
            if (!Double.IsNaN(prj.KO2hausanschlusskosten)) this.textBoxKO2Hausanschlusskosten.Text = prj.KO2hausanschlusskosten.ToString();

            // Int32.MinValue from getDpMPLHZ is shown as 0. Both data-point boxes take the
            // computed count as TextStandard before any stored project count replaces Text.
            Int32 standarddpMPLHZ = prj.getDpMPLHZ();
            if (standarddpMPLHZ == Int32.MinValue) standarddpMPLHZ = 0;
            textBoxFWDatenpunkteHZ.Text = standarddpMPLHZ.ToString();
            textBoxFWDatenpunkteHZ.TextStandard = textBoxFWDatenpunkteHZ.Text;
            Int32 standarddpMPLZA = prj.getDpMPLZA(Energie.FW);
            this.textBoxFWDatenpunkteZA.Text = standarddpMPLZA.ToString();
            textBoxFWDatenpunkteZA.TextStandard = textBoxFWDatenpunkteZA.Text;

            // The ignore flags for district heating and the three pellet variants are copied
            // straight from the project.
            checkBoxFWIgnore.Checked = prj.FWignore;
            checkBoxHPeIgnore.Checked = prj.HPeIgnore;
            checkBoxHPeHELignore.Checked = prj.HPeHELignore;
            checkBoxHPeEGignore.Checked = prj.HPeEGignore;
            // The connection type is always taken from the project, so it replaces the master
            // default chosen above.
            if (prj.FWanschlussartDirekt) radioButtonFWDirekt.Checked = true;
            else radioButtonFWIndirekt.Checked = true;
            // District-heating prices and costs overwrite their boxes only when they are not NaN.
            if (!Double.IsNaN(prj.FWohne)) this.textBoxFWohne.Text = prj.FWohne.ToString();
            if (!Double.IsNaN(prj.grundpreis[Energie.FW])) this.textBoxFWGrundpreis.Text = prj.grundpreis[Energie.FW].ToString();
            if (!Double.IsNaN(prj.arbeitspreis[Energie.FW])) this.textBoxFWArbeitspreis.Text = prj.arbeitspreis[Energie.FW].ToString();
            if (!Double.IsNaN(prj.arbeitspreis[Energie.FW])) this.textBoxFWArbeitspreis.Text = prj.arbeitspreis[Energie.FW].ToString();
            if (!Double.IsNaN(prj.FWmesspreis)) this.textBoxFWMesspreis.Text = prj.FWmesspreis.ToString();
            if (!Double.IsNaN(prj.FWbaukostenzuschuss)) this.textBoxFWBaukostenzuschuss.Text = prj.FWbaukostenzuschuss.ToString();
            if (!Double.IsNaN(prj.FWhausanschlusskosten)) this.textBoxFWHausanschlusskosten.Text = prj.FWhausanschlusskosten.ToString();

            // Stored data-point counts replace the computed ones unless they hold the
            // Int32.MinValue marker. TextStandard keeps the computed value.
            if (prj.FWdatenpunkteZA != Int32.MinValue) this.textBoxFWDatenpunkteZA.Text = prj.FWdatenpunkteZA.ToString();
            if (prj.FWdatenpunkteHZ != Int32.MinValue) this.textBoxFWDatenpunkteHZ.Text = prj.FWdatenpunkteHZ.ToString();

            // With a total output below 1, tabs whose caption contains "Bivalent" are removed and
            // the first page is selected. The index is reset after each removal because the later
            // pages move down.
            if (prj.getGesamtanlagenleistung(false) < 1)
            {
                for (Int32 i = 0; i < tabControl1.TabCount; i++)
                    if (tabControl1.TabPages[i].Text.IndexOf("Bivalent") != -1)
                    {
                        tabControl1.TabPages.RemoveAt(i);
                        tabControl1.SelectedTab = tabControl1.TabPages[0];
                        i = 0;
                    }
            }

            // The condensing-technology default starts from a master text that begins with J,
            // after upper-casing but without trimming. An existing first generator's BWT replaces
            // this default.
            Boolean standardBWT = Stammdaten.getVorschlagstext("standardBrennwerttechnik").ToUpper().StartsWith("J");
            if (prj.wärmeerzeuger[0] != null) standardBWT = prj.wärmeerzeuger[0].BWT;
            // When the result is false, the three extra-cost buttons are disabled, and nothing in
            // this method enables them again.
            if (!standardBWT)
            {
                this.buttonHELMehrkosten.Enabled = false;
                this.buttonEGMehrkosten.Enabled = false;
                this.buttonKOMehrkosten.Enabled = false;
            }

            // The same default is worked out again for the regulated second generator. With fewer
            // than two regulated generators it is false, and the pellet-gas extra-cost button is
            // disabled.
            standardBWT = Stammdaten.getVorschlagstext("standardBrennwerttechnik").ToUpper().StartsWith("J");
            if (prj.anzahlWEReg < 2) standardBWT = false;
            else if (prj.wärmeerzeuger[0] != null) standardBWT = prj.wärmeerzeuger[1].BWTReg;
            if (!standardBWT)
            {
                this.buttonHPeEGMehrkosten.Enabled = false;
            }

            // The heat-exchanger counts offered depend on the total output. An empty list falls
            // back to the single option 3.
            Int32[] wtAnzahlen = Stammdaten.getWärmetauscherAnzahlen(prj.getGesamtanlagenleistung());
            if (wtAnzahlen.Length == 0)
            {
                wtAnzahlen = new Int32[1];
                wtAnzahlen[0] = 3;
            }
            foreach (Int32 anz in wtAnzahlen) comboBoxWTAnzahl.Items.Add(anz.ToString());
            // With fewer than two options there is nothing to choose, so the box is disabled but
            // still shows its one entry.
            if (comboBoxWTAnzahl.Items.Count < 2) comboBoxWTAnzahl.Enabled = false;

            // A stored count is selected by its string form, matching how the items were added.
            // Otherwise the first item is selected.
            if (prj.wtAnzahl != Int32.MinValue) comboBoxWTAnzahl.SelectedItem = prj.wtAnzahl.ToString();
            else comboBoxWTAnzahl.SelectedItem = comboBoxWTAnzahl.Items[0];

            // Screw lengths for plain pellets follow these cases. No regulated generator disables
            // both boxes, and one generator disables only the second box. A missing first
            // generator leaves both boxes unchanged.
            if (curProjekt.anzahlWEReg > 0)
            {
                if (curProjekt.wärmeerzeuger[0] != null)
                {
                    if (!Double.IsNaN(curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPe]))
                        this.textBoxHPeSchneckenlängeWe1.Text = curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPe].ToString();

                    if (curProjekt.AnzahlWEReg > 1)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPe]))
                            this.textBoxHPeSchneckenlängeWe2.Text = curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPe].ToString();
                    }
                    else textBoxHPeSchneckenlängeWe2.Enabled = false;
                }
            }
            else
            {
                textBoxHPeSchneckenlängeWe1.Enabled = false;
                textBoxHPeSchneckenlängeWe2.Enabled = false;
            }

            // The same three cases repeat for the pellet-oil mix. Each block reads its own carrier
            // key from the generators' screw-length tables.
            if (curProjekt.AnzahlWEReg > 0)
            {
                if (curProjekt.wärmeerzeuger[0] != null)
                {
                    if (!Double.IsNaN(curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeHEL]))
                        this.textBoxHPeHELSchneckenlängeWe1.Text = curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeHEL].ToString();

                    if (curProjekt.AnzahlWEReg > 1)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeHEL]))
                            this.textBoxHPeHELSchneckenlängeWe2.Text = curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeHEL].ToString();
                    }
                    else textBoxHPeHELSchneckenlängeWe2.Enabled = false;
                }
            }
            else
            {
                textBoxHPeHELSchneckenlängeWe1.Enabled = false;
                textBoxHPeHELSchneckenlängeWe2.Enabled = false;
            }

            // The pellet-gas mix screw lengths follow the same rules as the two blocks above.
            if (curProjekt.AnzahlWEReg > 0)
            {
                if (curProjekt.wärmeerzeuger[0] != null)
                {
                    if (!Double.IsNaN(curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeEG]))
                        this.textBoxHPeEGSchneckenlängeWe1.Text = curProjekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeEG].ToString();

                    if (curProjekt.AnzahlWEReg > 1)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeEG]))
                            this.textBoxHPeEGSchneckenlängeWe2.Text = curProjekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeEG].ToString();
                    }
                    else textBoxHPeEGSchneckenlängeWe2.Enabled = false;
                }
            }
            else
            {
                textBoxHPeEGSchneckenlängeWe1.Enabled = false;
                textBoxHPeEGSchneckenlängeWe2.Enabled = false;
            }

            // calc first runs with the loaded values. It runs again after the conveyor update, the
            // button update and the focus change, so the final calculation sees the controls as
            // those steps left them.
            calc();

            // Conveyor-system and button states are refreshed only after all values and enabled
            // flags above have been set.
            updateTransportschneckensystem();
            updateButtons();
            // Focus goes to the tab control, so the dialog opens with the tabs active rather than
            // a text box.
            ActiveControl = tabControl1;
            tabControl1.Focus();

            calc();
        }
    }
}
