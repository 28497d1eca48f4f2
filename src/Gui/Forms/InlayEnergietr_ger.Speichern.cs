using Alterel.Gui.Elements;
using Alterel.Nongui;
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Alterel.Gui.Forms
{
    public partial class InlayEnergieträger : InlayDialogVorlage
    {
        /// <summary>
        /// Everything before the HEL validation only informs the user. The HEL check is the single
        /// step that can return early, and it runs before any write, so a rejected OK leaves
        /// curProjekt untouched and the inlay open.
        /// </summary>
        private void buttonOk_Click(object sender, EventArgs e)
        {


            // Runs only when FW is not ignored and a tab page keyed "tabPageFW" is present;
            // ContainsKey matches the page's Name, so without that page the hint is skipped.
            if (!checkBoxFWIgnore.Checked && tabControl1.TabPages.ContainsKey("tabPageFW"))
            {
                string str = "";
                // The out string is not used here. Only element 1 of the returned array is read,
                // both for the comparison and for the message, where ToString("0") rounds it to a
                // whole number, so 236.4 would be shown as 236.
                double[] wertebereich = Alterel.Nongui.Stammdaten.getWertebereich("CO2ÄquivalentFW", out str);
                // The warning shows only when the entered value is exactly the default, so any
                // edited value skips it. An empty or non-numeric text box skips it as well.
                double fwCO2;
                if (double.TryParse(this.textBoxFWCO2ÄquivalentFernwärme.Text, out fwCO2) && fwCO2 == wertebereich[1])
                {
                    MessageBox.Show(this, "Für die Fernwärme bestätigen Sie einen nach GEMIS gewogenen CO2-Äquivalent-Mittelwert von " + wertebereich[1].ToString("0") + " g/kWhEnd, der auf einen bestimmten KWK-Anteil beruht. Ihr FW-Lieferant sollte den Wert bestätigen oder benennen.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            double lagermenge;
            // Each storage hint compares the entered amount strictly against
            // Stammdaten.getMaxLagervolumen for the checked storage type: with a maximum of 50, an
            // entry of 60 shows the hint and 50 does not. Unparsable text skips the hint, and no
            // check exists for Gewebetank. None of these hints stops the save.
            if (!this.checkBoxHPeIgnore.Checked && this.tabControl1.TabPages.ContainsKey("tabPageHPe"))
            {

                // lagermenge is reused as the TryParse target by every check and is read only
                // inside the condition that filled it.
                if (this.radioButtonHPeVWLager.Checked && double.TryParse(this.textBoxHPeLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.VWLager))
                {
                    MessageBox.Show(this, "HPe: Bei der gewählten Lagermenge liegen keine Kostendaten für das V-/W-Lager vor.", "");
                }
                if (this.radioButtonHPeGFKHochsilo.Checked && double.TryParse(this.textBoxHPeLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.GFKHochsilo))
                {
                    MessageBox.Show(this, "HPe: Bei der gewählten Lagermenge liegen keine Kostendaten für das GFK-Hochsilo vor.", "");
                }
            }
            // Same pattern for HPeHEL, but gated only by its ignore checkbox with no tab page
            // lookup, so it runs whether or not a matching page exists.
            if (!this.checkBoxHPeHELignore.Checked)
            {

                if (this.radioButtonHPeHELVWLager.Checked && double.TryParse(this.textBoxHPeHELLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.VWLager))
                {
                    MessageBox.Show(this, "HPeHEL: Bei der gewählten Lagermenge liegen keine Kostendaten für das V-/W-Lager vor.", "");
                }
                if (this.radioButtonHPeHELGFKHochsilo.Checked && double.TryParse(this.textBoxHPeHELLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.GFKHochsilo))
                {
                    MessageBox.Show(this, "HPeHEL: Bei der gewählten Lagermenge liegen keine Kostendaten für das GFK-Hochsilo vor.", "");
                }
            }
            // HPeEG repeats the HPeHEL checks with its own text box; the message prefix tells
            // which carrier the hint concerns.
            if (!checkBoxHPeEGignore.Checked)
            {
                if (radioButtonHPeEGVWLager.Checked && double.TryParse(textBoxHPeEGLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.VWLager))
                {
                    MessageBox.Show(this, "HPeEG: Bei der gewählten Lagermenge liegen keine Kostendaten für das V-/W-Lager vor.", "");
                }
                if (radioButtonHPeEGGFKHochsilo.Checked && double.TryParse(textBoxHPeEGLagermenge.Text, out lagermenge) && lagermenge > Stammdaten.getMaxLagervolumen(Lager.GFKHochsilo))
                {
                    MessageBox.Show(this, "HPeEG: Bei der gewählten Lagermenge liegen keine Kostendaten für das GFK-Hochsilo vor.", "");
                }
            }
            if (!this.checkBoxHELignore.Checked)
            {
                // A fresh CancelEventArgs starting with Cancel = false is passed to the text box's
                // validation routine, and a rejection is read back from its Cancel property.
                CancelEventArgs cancelEventArgs = new CancelEventArgs(false);
                this.textBoxHELVorgabe.myValidating(cancelEventArgs);
                if (cancelEventArgs.Cancel)
                {
                    // On rejection the first tab page is selected and the HEL field is focused.
                    // The handler then returns before cleanup, savePool or any field write, so
                    // nothing is stored and the inlay stays open.
                    this.tabControl1.SelectedTab = this.tabControl1.TabPages[0];
                    this.textBoxHELVorgabe.Focus();
                    return;
                }
            }

            // All the cleanup calls on the Begründungstext controls run before savePool(projekt,
            // this) receives the form.
            this.begründungstextHELVorgabe.cleanup();
            this.begründungstextHPeHELVorgabe.cleanup();
            this.begründungstextKOVorgabe.cleanup();
            this.begründungstextHELVerwaltungskosten.cleanup();
            this.begründungstextEGVerwaltungskosten.cleanup();
            this.begründungstextKOVerwaltungskosten.cleanup();
            this.begründungstextFWVerwaltungskosten.cleanup();
            this.begründungstextHPeVerwaltungskosten.cleanup();
            this.begründungstextHPeWärmespeicher.cleanup();
            this.begründungstextHPeHELWärmespeicher.cleanup();
            this.begründungstextHPeEGWärmespeicher.cleanup();
            this.begründungstextHPeHELVerwaltungskosten.cleanup();
            this.begründungstextHPeEGVerwaltungskosten.cleanup();
            this.begründungstextHPeDauerbetrieb.cleanup();
            this.begründungstextHPeHELDauerbetrieb.cleanup();
            this.begründungstextHPeEGDauerbetrieb.cleanup();
            this.begründungstextHPeAschegehalt.cleanup();
            this.begründungstextHPeHELAschegehalt.cleanup();
            this.begründungstextHPeEGAschegehalt.cleanup();
            this.begründungstextHPeHELVerwaltungskosten.cleanup();
            this.begründungstextFWDatenpunktkosten.cleanup();
            this.begründungstextHELCO2Äquivalent.cleanup();
            this.begründungstextEGCO2Äquivalent.cleanup();
            this.begründungstextKO1CO2Äquivalent.cleanup();
            this.begründungstextKO2CO2Äquivalent.cleanup();
            this.begründungstextFWCO2Äquivalent.cleanup();
            this.begründungstextHPeCO2Äquivalent.cleanup();
            this.begründungstextHPeHELCO2ÄquivalentHeizöl.cleanup();
            this.begründungstextHPeHELCO2ÄquivalentPellets.cleanup();
            this.begründungstextHPeEGCO2ÄquivalentErdgas.cleanup();
            this.begründungstextHPeEGCO2ÄquivalentPellets.cleanup();

            // projekt and curProjekt are the same reference, so the Qhd blocks below, which read
            // curProjekt directly, work on the same object.
            Alterel.Nongui.Projekt projekt = curProjekt;
            // savePool runs before the explicit assignments below, so any project field that
            // savePool and these lines both write ends up with the value set below.
            savePool(projekt, this);
            // Ignore flags are stored, but each carrier's fields below are still read and written
            // whether or not it is ignored.
            projekt.HELignore = this.checkBoxHELignore.Checked;
            try
            {
                projekt.heizwert[Alterel.Nongui.Energie.HEL] = Convert.ToDouble(this.textBoxHELHeizwert.Text);
            }
            catch (Exception)
            {
                projekt.heizwert[Alterel.Nongui.Energie.HEL] = double.NaN;
            }
            // The storage type is set for each carrier from whichever radio button is checked; if
            // none of its three is checked, lagerbauart keeps its previous value for that carrier.
            if (this.radioButtonHPeVWLager.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPe] = Alterel.Nongui.Lager.VWLager;
            }
            if (this.radioButtonHPeGFKHochsilo.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPe] = Alterel.Nongui.Lager.GFKHochsilo;
            }
            if (this.radioButtonHPeGewebetank.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPe] = Alterel.Nongui.Lager.Gewebetank;
            }
            if (this.radioButtonHPeHELVWLager.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeHEL] = Alterel.Nongui.Lager.VWLager;
            }
            if (this.radioButtonHPeHELGFKHochsilo.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeHEL] = Alterel.Nongui.Lager.GFKHochsilo;
            }
            if (this.radioButtonHPeHELGewebetank.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeHEL] = Alterel.Nongui.Lager.Gewebetank;
            }
            if (this.radioButtonHPeEGVWLager.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeEG] = Alterel.Nongui.Lager.VWLager;
            }
            if (this.radioButtonHPeEGGFKHochsilo.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeEG] = Alterel.Nongui.Lager.GFKHochsilo;
            }
            if (this.radioButtonHPeEGGewebetank.Checked)
            {
                projekt.lagerbauart[Alterel.Nongui.Energie.HPeEG] = Alterel.Nongui.Lager.Gewebetank;
            }
            try
            {
                projekt.HELnutzungsgrad = Convert.ToDouble(this.textBoxHELohne.Text);
            }
            catch (Exception)
            {
                projekt.HELnutzungsgrad = double.NaN;
            }
            // The manual storage capacity is kept as raw text, not parsed; an unchecked box stores
            // an empty string, which replaces any earlier text.
            if (this.checkBoxHELVorhanden.Checked)
            {
                projekt.manuelleLagerkapazität[Alterel.Nongui.Energie.HEL] = this.textBoxHELManuelleLagerkapazität.Text;
            }
            else
            {
                projekt.manuelleLagerkapazität[Alterel.Nongui.Energie.HEL] = string.Empty;
            }
            // The KO1 checkbox and text box write to the Energie.KO key.
            if (this.checkBoxKO1Vorhanden.Checked)
            {
                projekt.manuelleLagerkapazität[Alterel.Nongui.Energie.KO] = this.textBoxKO1ManuelleLagerkapazität.Text;
            }
            else
            {
                projekt.manuelleLagerkapazität[Alterel.Nongui.Energie.KO] = string.Empty;
            }
            // A preset equal to the field's TextStandard is stored as NaN, the same as an empty
            // field. The comparison is made on parsed numbers, so text written differently but
            // with the same value still matches. If TextStandard itself fails to parse, the
            // exception also leaves NaN, even for a valid entry.
            try
            {
                projekt.HELvorgabe = Convert.ToDouble(this.textBoxHELVorgabe.Text);
                if (projekt.HELvorgabe == Convert.ToDouble(this.textBoxHELVorgabe.TextStandard))
                {
                    projekt.HELvorgabe = double.NaN;
                }
            }
            catch (Exception)
            {
                projekt.HELvorgabe = double.NaN;
            }
            // Each storage location flag is the state of its Oberirdisch radio button, so it is
            // false whenever the other option is selected.
            projekt.lagerartOberirdisch[Alterel.Nongui.Energie.HEL] = this.radioButtonHELOberirdisch.Checked;
            projekt.lagerartOberirdisch[Alterel.Nongui.Energie.HPeHEL] = this.radioButtonHPeHELOberirdisch.Checked;
            projekt.EGignore = this.checkBoxEGignore.Checked;
            try
            {
                projekt.heizwert[Alterel.Nongui.Energie.EG] = Convert.ToDouble(this.textBoxEGHeizwert.Text);
            }
            catch (Exception)
            {
                projekt.heizwert[Alterel.Nongui.Energie.EG] = double.NaN;
            }
            try
            {
                projekt.EGbrennwert = Convert.ToDouble(this.textBoxEGBrennwert.Text);
            }
            catch (Exception)
            {
                projekt.EGbrennwert = double.NaN;
            }
            try
            {
                projekt.EGtemperatur = Convert.ToDouble(this.textBoxEGTemperatur.Text);
            }
            catch (Exception)
            {
                projekt.EGtemperatur = double.NaN;
            }
            try
            {
                projekt.EGüberdruck = Convert.ToDouble(this.textBoxEGÜberdruck.Text);
            }
            catch (Exception)
            {
                projekt.EGüberdruck = double.NaN;
            }
            try
            {
                projekt.EGohne = Convert.ToDouble(this.textBoxEGohne.Text);
            }
            catch (Exception)
            {
                projekt.EGohne = double.NaN;
            }
            try
            {
                projekt.EGmit = Convert.ToDouble(this.textBoxEGmit.Text);
            }
            catch (Exception)
            {
                projekt.EGmit = double.NaN;
            }
            try
            {
                projekt.grundpreis[Alterel.Nongui.Energie.EG] = Convert.ToDouble(this.textBoxEGGrundpreis.Text);
            }
            catch (Exception)
            {
                projekt.grundpreis[Alterel.Nongui.Energie.EG] = double.NaN;
            }
            try
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.EG] = Convert.ToDouble(this.textBoxEGArbeitspreis.Text);
            }
            catch (Exception)
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.EG] = double.NaN;
            }
            // Qhd is stored only when it differs from the value computed here: weLeistung /
            // maxKesselwirkungsgrad × (Brennwert / Heizwert) × kesselvolllaststunden × 1000. The
            // computation uses the project's EG values, or the Stammdaten suggestion values when
            // those are NaN.
            try
            {
                double weLeistung = this.curProjekt.getWeLeistung(false);
                double num = this.curProjekt.maxKesselwirkungsgrad[Alterel.Nongui.Energie.EG];
                if (double.IsNaN(num))
                {
                    num = Alterel.Nongui.Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad");
                }
                double num2 = this.curProjekt.kesselvolllaststunden[Alterel.Nongui.Energie.EG];
                if (double.IsNaN(num2))
                {
                    num2 = Alterel.Nongui.Stammdaten.getVorschlagswert("standardKesselvolllaststunden");
                }
                // Example: weLeistung 90, maxKesselwirkungsgrad 0.9, Brennwert 11, Heizwert 10 and
                // 2000 hours give 90 / 0.9 × 1.1 × 2000 × 1000 = 220,000,000; a Qhd entry of
                // 220000000 lies within 0.01 and is stored as NaN. Brennwert and Heizwert are
                // parsed in the same try, so if either fails to parse, Qhd also becomes NaN even
                // when its own text is valid. A Heizwert of 0 makes num3 infinite or NaN, the
                // comparison fails, and the entered Qhd is kept.
                double num3 = weLeistung / num * (Convert.ToDouble(this.textBoxEGBrennwert.Text) / Convert.ToDouble(this.textBoxEGHeizwert.Text)) * num2 * 1000.0;
                projekt.EGQhd = Convert.ToDouble(this.textBoxEGQhd.Text);
                if (Math.Abs(num3 - projekt.EGQhd) < 0.01)
                {
                    projekt.EGQhd = double.NaN;
                }
            }
            catch (Exception)
            {
                projekt.EGQhd = double.NaN;
            }
            try
            {
                projekt.EGmesspreis = Convert.ToDouble(this.textBoxEGMesspreis.Text);
            }
            catch (Exception)
            {
                projekt.EGmesspreis = double.NaN;
            }
            try
            {
                projekt.EGleistungspreis = Convert.ToDouble(this.textBoxEGLeistungspreis.Text);
            }
            catch (Exception)
            {
                projekt.EGleistungspreis = double.NaN;
            }
            try
            {
                projekt.EGbaukostenzuschuss = Convert.ToDouble(this.textBoxEGBaukostenzuschuss.Text);
            }
            catch (Exception)
            {
                projekt.EGbaukostenzuschuss = double.NaN;
            }
            try
            {
                projekt.EGhausanschlusskosten = Convert.ToDouble(this.textBoxEGHausanschlusskosten.Text);
            }
            catch (Exception)
            {
                projekt.EGhausanschlusskosten = double.NaN;
            }
            // KO1 and KO2 heating values go under Energie.KHEL and Energie.KEG, while the KO
            // storage flag, storage capacity and arbeitspreis use Energie.KO.
            projekt.KOignore = this.checkBoxKO1ignore.Checked;
            try
            {
                projekt.heizwert[Alterel.Nongui.Energie.KHEL] = Convert.ToDouble(this.textBoxKO1Heizwert.Text);
            }
            catch (Exception)
            {
                projekt.heizwert[Alterel.Nongui.Energie.KHEL] = double.NaN;
            }
            try
            {
                projekt.KO1ohne = Convert.ToDouble(this.textBoxKO1ohne.Text);
            }
            catch (Exception)
            {
                projekt.KO1ohne = double.NaN;
            }
            try
            {
                projekt.KO1anteil = Convert.ToDouble(this.textBoxKO1Anteil.Text);
            }
            catch (Exception)
            {
                projekt.KO1anteil = double.NaN;
            }
            if (this.radioButtonKO1Oberirdisch.Checked)
            {
                projekt.lagerartOberirdisch[Alterel.Nongui.Energie.KO] = true;
            }
            else
            {
                projekt.lagerartOberirdisch[Alterel.Nongui.Energie.KO] = false;
            }
            // Same rule as HELvorgabe: a value numerically equal to TextStandard, or any parse
            // failure, is stored as NaN.
            try
            {
                projekt.KO1vorgabe = Convert.ToDouble(this.textBoxKO1Vorgabe.Text);
                if (projekt.KO1vorgabe == Convert.ToDouble(this.textBoxKO1Vorgabe.TextStandard))
                {
                    projekt.KO1vorgabe = double.NaN;
                }
            }
            catch (Exception)
            {
                projekt.KO1vorgabe = double.NaN;
            }
            try
            {
                projekt.heizwert[Alterel.Nongui.Energie.KEG] = Convert.ToDouble(this.textBoxKO2Heizwert.Text);
            }
            catch (Exception)
            {
                projekt.heizwert[Alterel.Nongui.Energie.KEG] = double.NaN;
            }
            try
            {
                projekt.KO2brennwert = Convert.ToDouble(this.textBoxKO2Brennwert.Text);
            }
            catch (Exception)
            {
                projekt.KO2brennwert = double.NaN;
            }
            try
            {
                projekt.KO2temperatur = Convert.ToDouble(this.textBoxKO2Temperatur.Text);
            }
            catch (Exception)
            {
                projekt.KO2temperatur = double.NaN;
            }
            try
            {
                projekt.KO2überdruck = Convert.ToDouble(this.textBoxKO2Überdruck.Text);
            }
            catch (Exception)
            {
                projekt.KO2überdruck = double.NaN;
            }
            try
            {
                projekt.KO2ohne = Convert.ToDouble(this.textBoxKO2ohne.Text);
            }
            catch (Exception)
            {
                projekt.KO2ohne = double.NaN;
            }
            try
            {
                projekt.KO2mit = Convert.ToDouble(this.textBoxKO2mit.Text);
            }
            catch (Exception)
            {
                projekt.KO2mit = double.NaN;
            }
            try
            {
                projekt.KO2grundpreis = Convert.ToDouble(this.textBoxKOGrundpreis.Text);
            }
            catch (Exception)
            {
                projekt.KO2grundpreis = double.NaN;
            }
            try
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.KO] = Convert.ToDouble(this.textBoxKO2Arbeitspreis.Text);
            }
            catch (Exception)
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.KO] = double.NaN;
            }
            try
            {
                projekt.KO2leistungspreis = Convert.ToDouble(this.textBoxKO2Leistungspreis.Text);
            }
            catch (Exception)
            {
                projekt.KO2leistungspreis = double.NaN;
            }
            // Same comparison as for EGQhd, using the KO entries for boiler efficiency and
            // full-load hours and the KO2 Brennwert and Heizwert fields.
            try
            {
                double weLeistung = this.curProjekt.getWeLeistung(false);
                double num = this.curProjekt.maxKesselwirkungsgrad[Alterel.Nongui.Energie.KO];
                if (double.IsNaN(num))
                {
                    num = Alterel.Nongui.Stammdaten.getVorschlagswert("standardMaxKesselwirkungsgrad");
                }
                double num2 = this.curProjekt.kesselvolllaststunden[Alterel.Nongui.Energie.KO];
                if (double.IsNaN(num2))
                {
                    num2 = Alterel.Nongui.Stammdaten.getVorschlagswert("standardKesselvolllaststunden");
                }
                double num3 = weLeistung / num * (Convert.ToDouble(this.textBoxKO2Brennwert.Text) / Convert.ToDouble(this.textBoxKO2Heizwert.Text)) * num2 * 1000.0;
                projekt.KO2Qhd = Convert.ToDouble(this.textBoxKO2Qhd.Text);
                if (Math.Abs(num3 - projekt.KO2Qhd) < 0.01)
                {
                    projekt.KO2Qhd = double.NaN;
                }
            }
            catch (Exception)
            {
                projekt.KO2Qhd = double.NaN;
            }
            try
            {
                projekt.KO2messpreis = Convert.ToDouble(this.textBoxKO2Messpreis.Text);
            }
            catch (Exception)
            {
                projekt.KO2messpreis = double.NaN;
            }
            try
            {
                projekt.KO2baukostenzuschuss = Convert.ToDouble(this.textBoxKO2Baukostenzuschuss.Text);
            }
            catch (Exception)
            {
                projekt.KO2baukostenzuschuss = double.NaN;
            }
            try
            {
                projekt.KO2hausanschlusskosten = Convert.ToDouble(this.textBoxKO2Hausanschlusskosten.Text);
            }
            catch (Exception)
            {
                projekt.KO2hausanschlusskosten = double.NaN;
            }
            // These ignore flags are saved only here, after the hint checks above have already
            // read the same checkboxes.
            projekt.FWignore = this.checkBoxFWIgnore.Checked;
            projekt.HPeIgnore = this.checkBoxHPeIgnore.Checked;
            projekt.HPeHELignore = this.checkBoxHPeHELignore.Checked;
            projekt.HPeEGignore = this.checkBoxHPeEGignore.Checked;
            if (this.radioButtonFWDirekt.Checked)
            {
                projekt.FWanschlussartDirekt = true;
            }
            else
            {
                projekt.FWanschlussartDirekt = false;
            }
            try
            {
                projekt.FWohne = Convert.ToDouble(this.textBoxFWohne.Text);
            }
            catch (Exception)
            {
                projekt.FWohne = double.NaN;
            }
            try
            {
                projekt.grundpreis[Alterel.Nongui.Energie.FW] = Convert.ToDouble(this.textBoxFWGrundpreis.Text);
            }
            catch (Exception)
            {
                projekt.grundpreis[Alterel.Nongui.Energie.FW] = double.NaN;
            }
            try
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.FW] = Convert.ToDouble(this.textBoxFWArbeitspreis.Text);
            }
            catch (Exception)
            {
                projekt.arbeitspreis[Alterel.Nongui.Energie.FW] = double.NaN;
            }
            // Integer fields have no NaN, so failure is marked with int.MinValue (-2147483648).
            // With no combo box selection, SelectedItem is null, and the resulting
            // NullReferenceException lands in the same catch.
            try
            {
                projekt.wtAnzahl = Convert.ToInt32(this.comboBoxWTAnzahl.SelectedItem.ToString());
            }
            catch (Exception)
            {
                projekt.wtAnzahl = -2147483648;
            }
            try
            {
                projekt.FWmesspreis = Convert.ToDouble(this.textBoxFWMesspreis.Text);
            }
            catch (Exception)
            {
                projekt.FWmesspreis = double.NaN;
            }
            try
            {
                projekt.FWbaukostenzuschuss = Convert.ToDouble(this.textBoxFWBaukostenzuschuss.Text);
            }
            catch (Exception)
            {
                projekt.FWbaukostenzuschuss = double.NaN;
            }
            try
            {
                projekt.FWhausanschlusskosten = Convert.ToDouble(this.textBoxFWHausanschlusskosten.Text);
            }
            catch (Exception)
            {
                projekt.FWhausanschlusskosten = double.NaN;
            }
            // Convert.ToInt32 rejects text with a fractional part, so an entry like 2.5 stores
            // int.MinValue rather than a rounded count.
            try
            {
                projekt.FWdatenpunkteHZ = Convert.ToInt32(this.textBoxFWDatenpunkteHZ.Text);
            }
            catch (Exception)
            {
                projekt.FWdatenpunkteHZ = -2147483648;
            }
            try
            {
                projekt.FWdatenpunkteZA = Convert.ToInt32(this.textBoxFWDatenpunkteZA.Text);
            }
            catch (Exception)
            {
                projekt.FWdatenpunkteZA = -2147483648;
            }
            // Screw lengths differ from the fields above: they are written only when TryParse
            // succeeds, so empty or invalid text keeps the previously stored length instead of
            // becoming NaN. Indices 0 and 1 must be valid in wärmeerzeuger, because these lines
            // sit outside any try.
            double num4;
            if (double.TryParse(textBoxHPeSchneckenlängeWe1.Text, out num4))
            {
                projekt.wärmeerzeuger[0].schneckenlänge[Energie.HPe] = num4;
            }
            if (double.TryParse(textBoxHPeSchneckenlängeWe2.Text, out num4))
            {
                projekt.wärmeerzeuger[1].schneckenlänge[Energie.HPe] = num4;
            }
            // Each WVN flag is the state of its radio button, so it is false when another storage
            // option is selected.
            projekt.wärmespeicherWVN[Energie.HPe] = this.radioButtonHPeWVN.Checked;
            projekt.wärmespeicherWVN[Energie.HPeHEL] = this.radioButtonHPeHELWVN.Checked;
            projekt.wärmespeicherWVN[Energie.HPeEG] = this.radioButtonHPeEGWVN.Checked;
            if (double.TryParse(textBoxHPeHELSchneckenlängeWe1.Text, out num4))
            {
                projekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeHEL] = num4;
            }
            if (double.TryParse(textBoxHPeHELSchneckenlängeWe2.Text, out num4))
            {
                projekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeHEL] = num4;
            }
            if (double.TryParse(textBoxHPeEGSchneckenlängeWe1.Text, out num4))
            {
                projekt.wärmeerzeuger[0].schneckenlänge[Energie.HPeEG] = num4;
            }
            if (double.TryParse(textBoxHPeEGSchneckenlängeWe2.Text, out num4))
            {
                projekt.wärmeerzeuger[1].schneckenlänge[Energie.HPeEG] = num4;
            }


            // A new TreeView, never added to a form, is filled by Stammdaten.getTree at level 1
            // and passed to projekt.expandTree before the project is marked modified.
            TreeView sesam = new TreeView();
            Alterel.Nongui.Stammdaten.getTree(sesam, 1);
            projekt.expandTree(sesam, 1, null, true);
            // setModified follows every write, and Dispose comes last; base.Dispose disposes the
            // inlay, so no control may be read after it.
            projekt.setModified();
            base.Dispose();
        }

        private void SaveIf(TextBoxNurKommazahl textbox, ref double p)
        {
            if (textbox.Text == textbox.TextStandard)
            {
                p = double.NaN;
                return;
            }
            p = Convert.ToDouble(textbox.Text);
        }
    }
}
