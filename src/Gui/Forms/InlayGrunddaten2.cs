/*
 * Fills the heat-generator and combined heat and power unit (BHKW) inlay from the current project,
 * using master-data defaults and value ranges from Stammdaten. The Load handler first decides
 * whether the distribution group is usable, based on total plant output. It then builds the count
 * lists, checks stored counts against them, and writes stored per-generator values into the
 * controls. setVerteilung and setVerteilungReg then derive the output fields from the percentage
 * fields, and the sum, list and release helpers run last. groupBoxWe.Enabled gates the
 * distribution helpers and updateButtons, and isLoading stays set until the final two updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Inlaydialog mit den Grunddaten und Feldendata für ein Projekt.
    /// </summary>
    public partial class InlayGrunddaten2 : InlayDialogVorlage
    {
        /// <summary>
        /// Wird aufgerufen, nachdem die Komponente geladen wurde.
        /// </summary>
        private void InlayGrunddaten2_Load(object sender, EventArgs e)
        {
            // Aktuelles Projekt holen.
            Projekt curProjekt = this.curProjekt;

            // The explicit IsNaN test is needed because any comparison with NaN is false, so a NaN
            // total would otherwise leave the group enabled. A total below the configured minimum
            // also disables the group.
            if (this.curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung")
                    || Double.IsNaN(this.curProjekt.getGesamtanlagenleistung())) {
                // A disabled group makes setVerteilung, setVerteilungReg and updateButtons return
                // immediately, so no distribution is calculated for this project.
                this.groupBoxWe.Enabled = false;

            }
            // The pool is loaded before the clearing step below, so the clearing step can remove
            // values that the pool wrote into a disabled group.
            this.loadPool(curProjekt, this);
            
            // Wird das erstmalig nach Auswahl des Gebäudes ausgewählt, dann sind die Felder der regenerativen WE-Verteilung noch gefüllt. (Zustand "leer" entspricht "Felder wurden per Pool (Einsetzen einer Vorlage) gefüllt".) (Die Felder des bisher aktiven Gebäudes wurden also nicht geleert.) 
            if (!this.groupBoxWe.Enabled) {
                // Only the first fossil row and the first regenerative row are cleared here; rows
                // two and three keep their contents.
                this.textBoxMW1.Text = "";
                this.textBoxAnteil1.Text = "";
                this.textBoxMWReg1.Text = "";
                this.textBoxAnteilReg1.Text = "";                
            }
            
            // Standardvorschlagswerte eintragen
            this.textBoxQAnl.Text = curProjekt.getGesamtanlagenleistung().ToString();
            // Both lines write the same text box, so only the value from getJahreswärmebedarf
            // remains visible.
            this.textBoxJahreswärmebedarf.Text = curProjekt.getKlassischenJahreswärmebedarf(false).ToString();
            this.textBoxJahreswärmebedarf.Text = curProjekt.getJahreswärmebedarf(false).ToString();
            this.checkBoxNeuSchalldämpfer.Checked = curProjekt.abgasschalldämpfer;
            
            // The cast truncates the configured values. For example, a minimum of 1 and a maximum
            // of 4 add the items "1", "2", "3" and "4" in ascending order.
            int min = (int)Stammdaten.getVorschlagswert("minBHKWModule");
            int max = (int)Stammdaten.getVorschlagswert("maxBHKWModule");
            for(int m = min; m <= max; m++) {
            	this.numericUpDownBHKWModule.Items.Add(m.ToString());
            }

            // The format {0:0} rounds both bounds to whole numbers in the message text. The
            // heat-amount message below uses {0:0.00} and shows two decimals.
            this.textBoxBHKWLeistung.Fehlermeldung = String.Format("Wertebereich für die thermische Leistung: {0:0} bis {1:0}",
            		Stammdaten.getVorschlagswert("minBHKWLeistung"),
            		Stammdaten.getVorschlagswert("maxBHKWLeistung"));
            this.textBoxBHKWJahreswärmemenge.Fehlermeldung = String.Format("Wertebereich für Jahreswärmemenge: {0:0.00} bis {1:0.00}",
            		Stammdaten.getVorschlagswert("minBHKWJahreswärmemenge"),
            		Stammdaten.getVorschlagswert("maxBHKWJahreswärmemenge"));
            this.textBoxBHKWGesamtinvestitionskosten.Fehlermeldung = String.Format("Wertebereich für Gesamtinvestitionskosten, BHKW: {0:0} bis {1:0}",
            		Stammdaten.getVorschlagswert("minBHKWGesamtinvestitionskosten"),
            		Stammdaten.getVorschlagswert("maxBHKWGesamtinvestitionskosten"));
            this.textBoxBHKWJahreskosten.Fehlermeldung = String.Format("Wertebereich für Jahreskosten, BHKW: {0:0} bis {1:0}",
            		Stammdaten.getVorschlagswert("minBHKWJahreskosten"),
            		Stammdaten.getVorschlagswert("maxBHKWJahreskosten"));
            this.textBoxBHKWDatenpunkte.Fehlermeldung = String.Format("Wertebereich für Datenpunkte: {0:0} bis {1:0}",
            		Stammdaten.getVorschlagswert("minBHKWDatenpunkte"),
            		Stammdaten.getVorschlagswert("maxBHKWDatenpunkte"));
            this.textBoxBHKWEinsparungen.Fehlermeldung = String.Format("Wertebereich für jährl. Einsparungen: {0:0} bis {1:0}",
            		Stammdaten.getVorschlagswert("minBHKWEinsparungen"),
            		Stammdaten.getVorschlagswert("maxBHKWEinsparungen"));
            
            // Felder für die BHKW-Daten vorfüllen
            this.numericUpDownBHKWModule.SelectedItem = numericUpDownBHKWModule.Items[0];
            // Each BHKW box starts with its own lower bound as its default text, so an untouched
            // field shows a value inside the allowed range.
            this.textBoxBHKWLeistung.TextStandard = textBoxBHKWLeistung.MinValue.ToString();
            this.textBoxBHKWJahreswärmemenge.TextStandard = textBoxBHKWJahreswärmemenge.MinValue.ToString();
            this.textBoxBHKWDatenpunkte.TextStandard = textBoxBHKWDatenpunkte.MinValue.ToString();
            this.textBoxBHKWEinsparungen.TextStandard = textBoxBHKWEinsparungen.MinValue.ToString();

            // The offered fossil counts depend on the total plant output, and they are listed in
            // the order returned, without removing duplicates.
            int[] anzahlen = Stammdaten.getWEAAnzahlen(curProjekt.getGesamtanlagenleistung());
            comboBoxAnzahl.Items.Clear();
            for (int i = 0; i < anzahlen.Length; i++)
            {
                comboBoxAnzahl.Items.Add(anzahlen[i].ToString());
            }

            // Unlike the fossil list, the regenerative list skips repeated counts, so each count
            // appears once.
            anzahlen = Stammdaten.getWEAAnzahlenReg(curProjekt.getGesamtanlagenleistung());
            comboBoxAnzahlReg.Items.Clear();
            for (int i = 0; i < anzahlen.Length; i++)
            {
                if (!comboBoxAnzahlReg.Items.Contains(anzahlen[i].ToString()))
                {
                    comboBoxAnzahlReg.Items.Add(anzahlen[i].ToString());
                }
            }

            // The fossil list is checked for entries before its first item is used, so an empty
            // list leaves the text unchanged.
            if (comboBoxAnzahl.Items.Count > 0) {
                comboBoxAnzahl.Text = (string)comboBoxAnzahl.Items[0];
                comboBoxAnzahl.TextStandard = (string)comboBoxAnzahl.Items[0];
            }

            // At this point anzahlen holds the regenerative counts. When their first value is 0,
            // biomass is switched off and locked.
            if (anzahlen[0] == 0) {
                checkBoxBiomasse.Checked = false;
                checkBoxBiomasse.Enabled = false;
            }

            // This first regenerative entry is the value later compared with the default to decide
            // whether the justification text is enabled.
            comboBoxAnzahlReg.Text = (string)comboBoxAnzahlReg.Items[0];
            comboBoxAnzahlReg.TextStandard = (string)comboBoxAnzahlReg.Items[0];

            //Bei Lagegebäude-WEA die Verteilungsfelder leeren
            if (this.comboBoxAnzahl.Items.Count == 1 && this.comboBoxAnzahl.TextStandard == "1")
            {
                // This applies when "1" is the only fossil count offered: the share fields of the
                // second and third generator are emptied so that no values from another building
                // remain.
                this.textBoxAnteil2.Text = "";
                this.textBoxAnteil3.Text = "";
            }
            
            //Standardvorbelegung wird direkt von den Werten aus den Stammdaten ermittelt. Die nachfolgenden Einträge bestimmen sich aus der Setzung.
            bool invalidWE = false;
            bool invalidWEReg = false;
            // int.MinValue marks a count that was never set. A stored count that is not among the
            // offered options marks the data as invalid, so the per-generator values below are not
            // loaded. The regenerative count is only checked when the fossil count is set.
            if (curProjekt.anzahlWE != int.MinValue)
            {
                if (!comboBoxAnzahl.Items.Contains(curProjekt.anzahlWE.ToString()))
                {
                    // invalidWE is also passed to updateListe at the end of loading.
                    invalidWE = true;
                }
                if (!comboBoxAnzahlReg.Items.Contains(curProjekt.anzahlWEReg.ToString()))
                {
                    invalidWEReg = true;
                }
            }
            // Setting Checked to the opposite value first makes CheckedChanged fire even when the
            // stored value already equals the current state. A single assignment of an unchanged
            // value raises no event.
            if ((!invalidWE) && (curProjekt.AnzahlWE >= 1) && (curProjekt.wärmeerzeuger[0] != null))
            {
                this.checkBoxFossil.Checked = !curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxFossil.Checked = curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
            }
            // Unlike the fossil case, the biomass toggle also requires the distribution group to
            // be enabled.
            if ((!invalidWEReg) && (curProjekt.anzahlWEReg >= 1) && (curProjekt.wärmeerzeuger[0] != null) && groupBoxWe.Enabled)
            {
                this.checkBoxBiomasse.Checked = !curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxBiomasse.Checked = curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
            }

            this.checkBoxBHKW.Checked = curProjekt.BHKW;
            // falls keine fossile WE, aber ein BHKW da ist, dann kommt eine neue Zeile hinzu, 
            // um die Leistung als WE einzufügen.
            if (   !checkBoxFossil.Checked
                && !checkBoxBiomasse.Checked 
                && checkBoxBHKW.Checked ) {

            	// This branch handles a project with only a BHKW. Its total output is split into
            	// equal modules, and the module count is derived from the smallest module size the
            	// pure-BHKW interval allows.
            	double qAnl = curProjekt.getGesamtanlagenleistung();
            	
            	double qmin, qmax;
            	Stammdaten.getReinesBHKWIntervall(out qmin, out qmax);

            	// Example: with qmax 0.4 and at most 4 modules, minModul is 0.1. A total of 0.25
            	// then gives nmod = Ceiling(2.5) = 3.
            	double minModul = qmax / Stammdaten.getVorschlagswert("maxBHKWModule");
            	int    nmod     = (int) Math.Ceiling(qAnl / minModul);
            	
            	// If nmod is not among the listed counts, the selection made earlier stays in
            	// place.
            	for(int i = 0; i < this.numericUpDownBHKWModule.Items.Count; i++)
            	{
            		if( Convert.ToInt32(this.numericUpDownBHKWModule.Items[i]) == nmod) {
            			this.numericUpDownBHKWModule.SelectedItem = this.numericUpDownBHKWModule.Items[i];
            		}
            	}
            	
            	// The per-module output uses the same factor of 1000 as the stored BHKWLeistung
            	// below. With the numbers above, 0.25 / 3 * 1000 gives about 83.33, and this
            	// becomes both the text and its default.
            	this.textBoxBHKWLeistung.TextStandard = textBoxBHKWLeistung.Text = (qAnl/nmod * 1000).ToString();
            }

            // Prüfe, ob das Objekt bereits Daten zur Anzahl der Erzeuger enthält
            // und setze das Feld entsprechend.
            if (curProjekt.anzahlWE != int.MinValue)
            {
                // A stored count overrides the default chosen earlier. The fossil flag is toggled
                // again so that handlers react to the new count.
                this.comboBoxAnzahl.Text = curProjekt.anzahlWE.ToString();//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxFossil.Checked = !curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxFossil.Checked = curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
            }
            else
            {
                // Without a stored count, the first offered count is used.
                this.comboBoxAnzahl.Text = (string)this.comboBoxAnzahl.Items[0];//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxFossil.Checked = !curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxFossil.Checked = curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
            }

            // Prüfe, ob das Objekt bereits Daten zur Anzahl der Erzeuger enthält
            // und setze das Feld entsprechend.
            if (curProjekt.anzahlWEReg != int.MinValue)
            {
                // A stored regenerative count replaces the text set from the first list entry
                // earlier.
                this.comboBoxAnzahlReg.Text = curProjekt.anzahlWEReg.ToString();//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxBiomasse.Checked = !curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxBiomasse.Checked = curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                
            }
            else
            {
                // In this branch only the default text is reset. The displayed text keeps the
                // first entry set earlier.
                this.comboBoxAnzahlReg.TextStandard = (string)this.comboBoxAnzahlReg.Items[0];//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxBiomasse.Checked = !curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                this.checkBoxBiomasse.Checked = curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
            }

            //Wenn BHKW-Module-Anzahl bereits vorhanden ist, diese in der Auswahlbox einstellen
            if (!double.IsNaN(curProjekt.BHKWModule))
            {
            	// The cast truncates any fraction, and the selection is matched by comparing
            	// strings. A count with no matching item leaves the earlier selection unchanged.
            	int cp = (int)curProjekt.BHKWModule;
                for(int i = 0; i < this.numericUpDownBHKWModule.Items.Count; i++)
                {
                	if( cp.ToString() == numericUpDownBHKWModule.Items[i].ToString()) {
                		this.numericUpDownBHKWModule.SelectedItem = this.numericUpDownBHKWModule.Items[i];
                	}
                }
            }

            //Wenn BHKW-Leistung bereits vorhanden ist, diese im Textfeld einstellen
            if (!double.IsNaN(curProjekt.BHKWLeistung))
            {
                // The stored output is multiplied by 1000 for display. For example, a stored 0.05
                // shows as 50.
                this.textBoxBHKWLeistung.Text = (curProjekt.BHKWLeistung * 1000).ToString();
            }

            // The fields are filled only while each generator up to the stored count exists. For
            // example, a count of 2 with a null second entry fills only the first row.
            if (!invalidWE)
            {
                if ((curProjekt.AnzahlWE >= 1)
                    && (curProjekt.wärmeerzeuger[0] != null))
                {
                    // Percentage, share, BWT and sound-hood flags of the first fossil generator
                    // come straight from the stored generator object.
                    this.textBoxProzent1.Text
                        = curProjekt.wärmeerzeuger[0].prozent.ToString();
                    this.textBoxAnteil1.Text
                        = curProjekt.wärmeerzeuger[0].anteil.ToString();
                    this.checkBoxBWT1.Checked
                        = curProjekt.wärmeerzeuger[0].BWT;
                    this.checkBoxSch.Checked
                        = curProjekt.wärmeerzeuger[0].schalldämmhaube;
                    this.checkBoxFossil.Checked = !curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
                    this.checkBoxFossil.Checked = curProjekt.fossil;//visuelle Änderung wird von Handler unterdrückt
                    //Wenn BHKW-Leistung bereits vorhanden ist, diese im Textfeld einstellen
                    if (!double.IsNaN(curProjekt.BHKWLeistung)) {
                        // The output is written again after the fossil toggle above, so at this
                        // point in the method the stored value is the last one written to the box.
                        this.textBoxBHKWLeistung.Text =
                            (curProjekt.BHKWLeistung * 1000).ToString();
                    }
                }
                if ((curProjekt.AnzahlWE >= 2)
                    && (curProjekt.wärmeerzeuger[1] != null))
                {
                    this.textBoxProzent2.Text
                        = curProjekt.wärmeerzeuger[1].prozent.ToString();
                    this.textBoxAnteil2.Text
                        = curProjekt.wärmeerzeuger[1].anteil.ToString();
                    this.checkBoxBWT2.Checked
                        = curProjekt.wärmeerzeuger[1].BWT;

                }
                if ((curProjekt.AnzahlWE >= 3)
                    && (curProjekt.wärmeerzeuger[2] != null))
                {
                    this.textBoxProzent3.Text
                        = curProjekt.wärmeerzeuger[2].prozent.ToString();
                    this.textBoxAnteil3.Text
                        = curProjekt.wärmeerzeuger[2].anteil.ToString();
                }
            }

            if (!invalidWEReg)
            {
                if ((curProjekt.anzahlWEReg >= 1)
                    && (curProjekt.wärmeerzeuger[0] != null)
                    && groupBoxWe.Enabled)
                {
                    // The first regenerative row is filled only while the group is enabled, which
                    // matches the condition of the biomass toggle earlier.
                    this.textBoxProzentReg1.Text
                        = curProjekt.wärmeerzeuger[0].prozentReg.ToString();
                    this.textBoxAnteilReg1.Text
                        = curProjekt.wärmeerzeuger[0].anteilReg.ToString();
                    this.checkBoxBiomasse.Checked = !curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                    this.checkBoxBiomasse.Checked = curProjekt.biomasse;//visuelle Änderung wird von Handler unterdrückt
                }
                if ((curProjekt.anzahlWEReg >= 2)
                    && (curProjekt.wärmeerzeuger[1] != null))
                {
                    // Rows two and three are filled without the group condition, and only the
                    // second row carries the BWT and HPe flags.
                    this.textBoxProzentReg2.Text
                        = curProjekt.wärmeerzeuger[1].prozentReg.ToString();
                    this.textBoxAnteilReg2.Text
                        = curProjekt.wärmeerzeuger[1].anteilReg.ToString();
                    this.checkBoxBWTReg2.Checked
                        = curProjekt.wärmeerzeuger[1].BWTReg;
                    this.checkBoxHPe2.Checked
                        = curProjekt.wärmeerzeuger[1].HPe;
                }
                if ((curProjekt.anzahlWEReg >= 3)
                    && (curProjekt.wärmeerzeuger[2] != null))
                {
                    this.textBoxProzentReg3.Text
                        = curProjekt.wärmeerzeuger[2].prozentReg.ToString();
                    // Only the third regenerative share replaces NaN with 0 before display. The
                    // other rows show NaN as it is formatted.
                    double anteilReg = curProjekt.wärmeerzeuger[2].anteilReg;
                    if (Double.IsNaN(anteilReg))
                    {
                        anteilReg = 0;
                    }
                    this.textBoxAnteilReg3.Text
                       = anteilReg.ToString();
                }
            }

            // A justification text is enabled only when the displayed value differs from its
            // default. For example, text "2" against default "1" enables it.
            this.begründungstextAnzahlWE.Enabled = this.comboBoxAnzahl.Text
                    != comboBoxAnzahl.TextStandard;
            this.begründungstextAnzahlWEReg.Enabled = this.comboBoxAnzahlReg.Text
                    != comboBoxAnzahlReg.TextStandard;
            this.begründungstextCO2Bewertung.Enabled = this.textBoxCO2Bewertung.Text
                    != textBoxCO2Bewertung.TextStandard;

            // The justification for the second BWT follows the second BWT checkbox.
            if (this.checkBoxBWT2.Checked) {
                this.begründungstext2BWT.Enabled = true;
            } else {
                this.begründungstext2BWT.Enabled = false;
            }

            //Wenn Jahreswärmemenge bereits vorhanden ist, diese im Textfeld einstellen
            if (!double.IsNaN(curProjekt.BHKWJahreswärmemenge))
            {
                this.textBoxBHKWJahreswärmemenge.Text = curProjekt.BHKWJahreswärmemenge.ToString();
            }
            //Wenn Datenpunkte bereits vorhanden ist, diese im Textfeld einstellen
            if (!double.IsNaN(curProjekt.BHKWDatenpunkte))
            {
                this.textBoxBHKWDatenpunkte.Text = curProjekt.BHKWDatenpunkte.ToString();
            }
            //Wenn Einsparungen bereits vorhanden sind, diese im Textfeld einstellen
            if (!double.IsNaN(curProjekt.BHKWEinsparungen))
            {
                this.textBoxBHKWEinsparungen.Text = curProjekt.BHKWEinsparungen.ToString();
            }

            // The first pass derives the output fields from the percentages. When no first
            // generator is stored, the regenerative split is forced back to master-data defaults.
            // The BHKW heat amount is then updated and both splits are computed again, so the
            // final values reflect that update.
            this.setVerteilung();
            this.setVerteilungReg();
            if (this.curProjekt.wärmeerzeuger[0] == null)
            {
                this.setVerteilungReg(true);
            }
            this.updateBHKWJahreswärmemenge();
            this.setVerteilung();
            this.setVerteilungReg();

            // int.MinValue marks an unset chimney height, and in that case the box keeps its
            // current text.
            if (curProjekt.schornsteinhöhe != int.MinValue)
            {
                this.textBoxSchornsteinhöhe.Text = curProjekt.schornsteinhöhe.ToString();
            }

            // Focus moves to the count list only when there is more than one choice.
            if (this.comboBoxAnzahl.Items.Count > 1)
            {
                this.comboBoxAnzahl.Select();
            }
            
            // RadioButton Status setzen.
            this.checkBoxNeu.Checked = curProjekt.gebäudeWEAneu;
            // Each radio pair mirrors one project flag, so exactly one button of a pair is
            // checked.
            this.radioButtonVorhanden.Checked = !curProjekt.gebäudeWEAneu;
            this.radioButtonLagergebäudeNeu.Checked = curProjekt.gebäudeHPeNeu;
            this.radioButtonLagergebäudeVorhanden.Checked = !curProjekt.gebäudeHPeNeu;
            this.checkBoxNeuSA.Checked = curProjekt.schornsteinWEAneu;
            this.radioButtonVorhandenSA.Checked = !curProjekt.schornsteinWEAneu;
            
                       
            // This reads the final regenerative count after all the assignments above, and it
            // decides how many electrostatic-precipitator checkboxes are set.
            int AnzahlWEReg = System.Convert.ToInt32(this.comboBoxAnzahlReg.Text);
            if (AnzahlWEReg > 0) {
                if(curProjekt.wärmeerzeuger[0] != null){
                    // For a stored generator, the checkbox shows the stored flag, and the default
                    // is calculated separately so the two can be compared later.
                    this.checkBoxElektrofilteranlage1.Checked = curProjekt.wärmeerzeuger[0].elektrofilteranlage;
                    double MW1 = 0;
                    // The default is "on" when the master text is "Ja". It is inverted when the
                    // first regenerative output reaches the switch threshold. Example: with "Ja",
                    // a threshold of 1.0 and MW 1.5, the default becomes false. Text that cannot
                    // be parsed keeps the unflipped default.
                    bool defaultElektrofilterTemp = Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja";
                    if(Double.TryParse(this.textBoxMWReg1.Text, out MW1) && MW1 >= Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel")){
                        defaultElektrofilterTemp = !defaultElektrofilterTemp;
                    }
                    this.defaultElektrofilter[0] = defaultElektrofilterTemp;
                }else{                  
                    // Without a stored generator, the checkbox takes the calculated default, and
                    // that state is also recorded as the default.
                    this.checkBoxElektrofilteranlage1.Checked = (Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja");
                    
                    double MW1 = 0;
                    if (Double.TryParse(this.textBoxMWReg1.Text, out MW1) && MW1 >= Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel")){
                        this.checkBoxElektrofilteranlage1.Checked = !checkBoxElektrofilteranlage1.Checked;
                    }
                    defaultElektrofilter[0] = this.checkBoxElektrofilteranlage1.Checked;
                }                
            }

            if (AnzahlWEReg > 1) {
                if(curProjekt.wärmeerzeuger[1] != null){
                    // The second generator follows the same rule as the first and reads its output
                    // from the second regenerative output box.
                    this.checkBoxElektrofilteranlage2.Checked = curProjekt.wärmeerzeuger[1].elektrofilteranlage;
                    
                    double MW2 = 0;
                    bool defaultElektrofilterTemp = Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja";
                    if(Double.TryParse(this.textBoxMWReg2.Text, out MW2) && MW2 >= Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel")){
                        defaultElektrofilterTemp = !defaultElektrofilterTemp;
                    }
                    defaultElektrofilter[1] = defaultElektrofilterTemp;
                }else{
                    this.checkBoxElektrofilteranlage2.Checked = (Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja");
                    double MW2 = 0;
                    if (Double.TryParse(this.textBoxMWReg2.Text, out MW2) && MW2 >= Stammdaten.getVorschlagswert("ElektrofilteranlageWechsel")) {
                        this.checkBoxElektrofilteranlage2.Checked = !this.checkBoxElektrofilteranlage2.Checked;
                    }
                    defaultElektrofilter[1] = this.checkBoxElektrofilteranlage2.Checked;
                }
                                
            }

            // The BHKW detail group is usable only when BHKW is checked.
            this.groupBox2.Enabled = this.checkBoxBHKW.Checked;
            this.updateButtons();
            this.ActiveControl = comboBoxAnzahl;
            this.createSums();
            // BHKW-Blockvorlage muss aufgeschaltet werden.
            this.checkBoxHPE1_CheckedChanged(null, null);
            this.numericUpDownBHKWModule_ValueChanged(null, null);
            
            // The sums are recomputed after all fields are filled, so they reflect the final
            // percentages and shares.
            this.updateAnteilBHKW();
            this.setSummeProzent();
            this.setSummeProzentReg();
            this.setSummeAnteil();
            this.setSummeAnteilReg();
            this.updateListe(invalidWE);
            
            // isLoading is cleared before updateListeReg and freigabenAktualisieren, so those two run as if
            // after loading, while the earlier calls still run in loading mode.
            this.isLoading = false;
           
            // updateListeReg and freigabenAktualisieren run after isLoading has been cleared.
            updateListeReg();
            
            freigabenAktualisieren();
        }

        /// <summary>
        /// Stellt die Teilwertanteile entsprechend den prozentualen Einträgen ein.
        /// </summary>
        private void setVerteilung()
        {
            // Keeps the values already in the text boxes and fills only missing ones with
            // defaults.
            this.setVerteilung(false);
        }

        /// <summary>
        /// Stellt die Teilwertanteile entsprechend den prozentualen Einträgen ein.
        /// </summary>
        private void setVerteilung(bool forceStandard)
        {
            // The split is not calculated when the group is disabled for a too-small or NaN total
            // output.
            if (!this.groupBoxWe.Enabled) {
                return;
            }
            double qAnl = curProjekt.getGesamtanlagenleistung(false);
            // The fossil count is read from the combo text, and the branches below handle up to
            // three generators.
            int anzahl = System.Convert.ToInt32(this.comboBoxAnzahl.Text);
            double wert = Double.NaN;
            if (anzahl >= 1)
            {
                // If the percentage text cannot be parsed, the stored percentage is used, and the
                // stored BWT flag and share are loaded as well. A stored NaN leaves wert as NaN,
                // so the default applies.
                if (!Double.TryParse(this.textBoxProzent1.Text, out wert))
                {
                    wert = Double.NaN;
                    if (curProjekt.wärmeerzeuger[0] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[0].prozent))
                        {
                            wert = curProjekt.wärmeerzeuger[0].prozent;
                        }
                        this.checkBoxBWT1.Checked = curProjekt.wärmeerzeuger[0].BWT;
                        this.textBoxAnteil1.Text = curProjekt.wärmeerzeuger[0].anteil.ToString();
                    }
                }
                // The non-short-circuit | evaluates both operands, which gives the same result as
                // || here. Index [1] is the upper bound of the named range. One generator always
                // gets 100 percent.
                if (Double.IsNaN(wert) | forceStandard)
                {
                    if (anzahl == 1) wert = 100;
                    if (anzahl == 2) wert = curProjekt.getWertebereich("1von2WeProzent")[1];
                    if (anzahl == 3) wert = curProjekt.getWertebereich("1von3WeProzent")[1];
                    // The sound-hood default is set only when the percentage falls back to a
                    // default or is forced.
                    this.checkBoxSch.Checked = Stammdaten.getVorschlagstext("standardSchalldämmhaube") == "Ja";
                }
                
                double prozentBHKW = 0;
                if(checkBoxBHKW.Checked){
                    Double.TryParse(this.textBoxProzentBHKW.Text, out prozentBHKW);
                }
                // The output is the total multiplied by the percentage. Example: a total of 3 and
                // 60 percent gives 1.8.
                this.textBoxProzent1.Text = wert.ToString();
                this.textBoxMW1.Text = System.Convert.ToString(qAnl * wert / 100);
            }
            wert = Double.NaN;
            if (anzahl >= 2)
            {
                if (!Double.TryParse(this.textBoxProzent2.Text, out wert))
                {
                    wert = Double.NaN;
                    if (curProjekt.wärmeerzeuger[1] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[1].prozent))
                        {
                            wert = curProjekt.wärmeerzeuger[1].prozent;
                        }
                        this.checkBoxBWT2.Checked = curProjekt.wärmeerzeuger[1].BWT;
                        this.textBoxAnteil2.Text = curProjekt.wärmeerzeuger[1].anteil.ToString();
                    }
                }
                if (Double.IsNaN(wert) | forceStandard)
                {
                    // With two generators, the second takes the remainder. If the first range's
                    // upper bound is 70, the second gets 30.
                    if (anzahl == 2) wert = 100 - curProjekt.getWertebereich("1von2WeProzent")[1];
                    if (anzahl == 3) wert = curProjekt.getWertebereich("2von3WeProzent")[1];
                }
                this.textBoxProzent2.Text = wert.ToString();
                this.textBoxMW2.Text = System.Convert.ToString(qAnl * wert / 100);
            }
            wert = Double.NaN;
            if (anzahl >= 3)
            {
                try
                {
                    wert = System.Convert.ToDouble(this.textBoxProzent3.Text);
                }
                catch (Exception)
                {
                    if (curProjekt.wärmeerzeuger[2] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[2].prozent))
                        {
                            wert = curProjekt.wärmeerzeuger[2].prozent;
                        }
                        this.textBoxAnteil3.Text = curProjekt.wärmeerzeuger[2].anteil.ToString();
                    }
                }
                // Because | binds tighter than &&, this reads (NaN or forced) and three
                // generators. Example: upper bounds of 50 and 30 leave 20 for the third.
                if (Double.IsNaN(wert) | forceStandard && anzahl == 3)
                {
                    wert = 100
                        - curProjekt.getWertebereich("1von3WeProzent")[1]
                        - curProjekt.getWertebereich("2von3WeProzent")[1];
                }
                this.textBoxProzent3.Text = wert.ToString();
                this.textBoxMW3.Text = System.Convert.ToString(qAnl * wert / 100);
            }
        }

        /// <summary>
        /// Stellt die Teilwertanteile entsprechend den prozentualen Einträgen ein.
        /// </summary>
        private void setVerteilungReg()
        {
            // As with the fossil split, existing text values are kept and only missing ones get
            // defaults.
            this.setVerteilungReg(false);
        }

        /// <summary>
        /// Stellt die Teilwertanteile entsprechend den prozentualen Einträgen ein.
        /// </summary>
        private void setVerteilungReg(bool forceStandard)
        {
            if (!this.groupBoxWe.Enabled) {
                return;
            }
            // The division by 100 is done once, so each output below is qAnl * wert. Example: a
            // total of 2.5 gives 0.025, and 60 percent gives 1.5.
            double qAnl = curProjekt.getGesamtanlagenleistung() / 100;
            // The regenerative count comes from its own combo box and is independent of the fossil
            // count.
            int anzahl = System.Convert.ToInt32(this.comboBoxAnzahlReg.Text);
            double wert = Double.NaN;
            if (anzahl >= 1)
            {
                if (!Double.TryParse(this.textBoxProzentReg1.Text, out wert))
                {
                    wert = Double.NaN;
                    if (curProjekt.wärmeerzeuger[0] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[0].prozentReg))
                        {
                            wert = curProjekt.wärmeerzeuger[0].prozentReg;
                        }
                        
                        this.textBoxAnteilReg1.Text = curProjekt.wärmeerzeuger[0].anteilReg.ToString();
                    }
                }
                if (Double.IsNaN(wert) | forceStandard)
                {
                    if (anzahl == 1) wert = 100;
                    // The default shares come from Stammdaten, indexed by total output, generator
                    // position and count, and [1] takes the upper bound.
                    if (anzahl == 2) wert = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahl)[1];
                    if (anzahl == 3) wert = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahl)[1];
                }
                if (groupBoxWe.Enabled) {
                    this.textBoxProzentReg1.Text = wert.ToString();
                    this.textBoxMWReg1.Text = System.Convert.ToString(qAnl * wert);
                }
            }
            wert = Double.NaN;
            if (anzahl >= 2)
            {
                if (!Double.TryParse(this.textBoxProzentReg2.Text, out wert))
                {
                    wert = Double.NaN;
                    if (curProjekt.wärmeerzeuger[1] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[1].prozentReg))
                        {
                            wert = curProjekt.wärmeerzeuger[1].prozentReg;
                        }
                        this.checkBoxBWTReg2.Checked = curProjekt.wärmeerzeuger[1].BWTReg;
                        this.textBoxAnteilReg2.Text = curProjekt.wärmeerzeuger[1].anteilReg.ToString();
                    }
                }
                if (Double.IsNaN(wert) | forceStandard)
                {
                    // With two generators, the second takes the remainder of the first default, so
                    // both add up to 100.
                    if (anzahl == 2) wert = 100 - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahl)[1];
                    if (anzahl == 3) wert = Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahl)[1];
                }
                this.textBoxProzentReg2.Text = wert.ToString();
                this.textBoxMWReg2.Text = System.Convert.ToString(qAnl * wert);
                // This update runs only when a second regenerative generator exists, after its
                // percentage and output are written.
                this.updateAbsoluteWertebereicheReg();
            }
            wert = Double.NaN;
            if (anzahl >= 3)
            {
                if (!Double.TryParse(this.textBoxProzentReg3.Text, out wert))
                {
                    wert = Double.NaN;
                    if (curProjekt.wärmeerzeuger[2] != null)
                    {
                        if (!Double.IsNaN(curProjekt.wärmeerzeuger[2].prozentReg))
                        {
                            wert = curProjekt.wärmeerzeuger[2].prozentReg;
                        }
                        this.textBoxAnteilReg3.Text = curProjekt.wärmeerzeuger[2].anteilReg.ToString();
                    }
                }
                // As in the fossil split, the third generator takes whatever the first two default
                // upper bounds leave out of 100.
                if (Double.IsNaN(wert) | forceStandard && anzahl == 3)
                {
                    wert = 100 
                        - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 0, anzahl)[1]
                        - Stammdaten.getWertebereich(curProjekt.getGesamtanlagenleistung(), 1, anzahl)[1];
                }
                this.textBoxProzentReg3.Text = wert.ToString();
                this.textBoxMWReg3.Text = System.Convert.ToString(qAnl * wert);
            }
        }

        /// <summary>
        /// Passt das Kontrollkästchen für Wärmeerzeuger 2 (BWT) an.
        /// </summary>
        private void updateButtons()
        {
            // Nothing is adjusted while the distribution group is disabled.
            if (!this.groupBoxWe.Enabled) {
                return;
            }
            // With a single fossil generator, the second BWT checkbox is left unchanged.
            if (System.Convert.ToInt32(comboBoxAnzahl.Text) > 1)
            {
                if (checkBoxBWT1.Checked)
                {
                    checkBoxBWT2.Enabled = true;
                }
                else
                {
                    // The second BWT can only be selected when the first is selected, and it is
                    // also cleared so a disabled box never stays checked.
                    checkBoxBWT2.Enabled = false;
                    checkBoxBWT2.Checked = false;
                }
            }
        }
    }
}
