/*
 * Keeps the energy-carrier dialog's fields consistent with one another and with the master data
 * (Stammdaten). layoutAngleich copies the layout of the pellet-only controls onto their twins on
 * the two bivalent pellet sides. updateTransportschneckensystem derives a default screw length for
 * each of the three pellet sides from that side's storage type and storage quantity. Each
 * *2ndDefault Validated handler passes a project-wide second default to a fixed set of three
 * fields. schneckenVorgabe and zweiterStandard share one rule: a field takes the new TextStandard
 * only if it is empty or still shows the old one, so the user's own entries are kept. Two
 * callbacks copy a Q(h,d) value from a helper form into a text box.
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
        /// Konstruktor
        /// </summary>
        public InlayEnergieträger()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gleicht das Layout an, bevor Werte geladen werden: die Pellet-Felder der beiden
        /// bivalenten Seiten übernehmen Lage, Größe und Schrift der Felder der reinen Pellet-Seite.
        /// </summary>
        private void layoutAngleich()
        {
            // Each row lists the same control on three sides, in a fixed order: pellet-only, HEL,
            // then EG. Only the first entry is read as the source, so the order within a row
            // decides which side's layout is copied.
            Control[][] gruppen = new Control[][]
            {
                new Control[] { checkBoxHPeIgnore, checkBoxHPeHELignore, checkBoxHPeEGignore },
                new Control[] { textBoxHPeHeizwertPellets, textBoxHPeHELHeizwertPellets, textBoxHPeEGHeizwertPellets },
                new Control[] { textBoxJahresnutzungsgradOhnePelletsHPe, textBoxJahresnutzungsgradOhnePelletsHPeHEL, textBoxHPeEGJahresnutzungsgradOhnePellets },
                new Control[] { textBoxHPeSchüttdichte, textBoxHPeHELSchüttdichte, textBoxHPeEGSchüttdichte },
                new Control[] { textBoxHPeCO2ÄquivalentPellets, textBoxHPeHELCO2ÄquivalentPellets, textBoxHPeEGCO2ÄquivalentPellets },
                new Control[] { textBoxHPeAschegehalt, textBoxHPeHELAschegehalt, textBoxHPeEGAschegehalt },
                new Control[] { textBoxHPeAschemenge, textBoxHPeHELAschemenge, textBoxHPeEGAschemenge },
                new Control[] { textBoxJahrespelletverbrauchHPe, textBoxJahrespelletverbrauchHPeHEL, textBoxJahrespelletverbrauchHPeEG },
                new Control[] { radioButtonHPeVWLager, radioButtonHPeHELVWLager, radioButtonHPeEGVWLager },
                new Control[] { radioButtonHPeGFKHochsilo, radioButtonHPeHELGFKHochsilo, radioButtonHPeEGGFKHochsilo },
                new Control[] { radioButtonHPeGewebetank, radioButtonHPeHELGewebetank, radioButtonHPeEGGewebetank },
                new Control[] { radioButtonHPeWVN, radioButtonHPeHELWVN, radioButtonHPeEGWVN }
            };
            foreach (Control[] g in gruppen)
            {
                // g[0] is passed as the source and g[1], g[2] as the targets; swapping them would
                // copy a bivalent side's layout onto the pellet-only side.
                duplicateLayout(g[0], new Control[] { g[1], g[2] });
            }
        }

        /// <summary>
        /// Setzt die Vorgabe der Transportschneckenlängen aus den Stammdaten (Lagerbauart und
        /// erforderliche Lagermenge) für alle drei Pellet-Seiten. Felder, die leer sind oder die
        /// bisherige Vorgabe zeigen, folgen der neuen Vorgabe; eigene Eingaben bleiben.
        /// </summary>
        private void updateTransportschneckensystem()
        {
            // The three sides are handled independently. If a side has no storage type selected or
            // its quantity cannot be read, only that side is skipped and the other two are still
            // updated.
            schneckenVorgabe(gewählteLagerbauart(radioButtonHPeVWLager, radioButtonHPeGFKHochsilo, radioButtonHPeGewebetank),
                textBoxHPeLagermenge, textBoxHPeSchneckenlängeWe1, textBoxHPeSchneckenlängeWe2);
            schneckenVorgabe(gewählteLagerbauart(radioButtonHPeHELVWLager, radioButtonHPeHELGFKHochsilo, radioButtonHPeHELGewebetank),
                textBoxHPeHELLagermenge, textBoxHPeHELSchneckenlängeWe1, textBoxHPeHELSchneckenlängeWe2);
            schneckenVorgabe(gewählteLagerbauart(radioButtonHPeEGVWLager, radioButtonHPeEGGFKHochsilo, radioButtonHPeEGGewebetank),
                textBoxHPeEGLagermenge, textBoxHPeEGSchneckenlängeWe1, textBoxHPeEGSchneckenlängeWe2);
        }

        /// <summary>
        /// Checks the buttons in the fixed order VWLager, GFKHochsilo, Gewebetank and returns the
        /// first checked one. It returns Lager.NONE when none is checked, and schneckenVorgabe then
        /// does nothing for that side.
        /// </summary>
        private Lager gewählteLagerbauart(RadioButton vwLager, RadioButton gfkHochsilo, RadioButton gewebetank)
        {
            if (vwLager.Checked) return Lager.VWLager;
            if (gfkHochsilo.Checked) return Lager.GFKHochsilo;
            if (gewebetank.Checked) return Lager.Gewebetank;
            return Lager.NONE;
        }

        private void schneckenVorgabe(Lager lager, TextBoxNurKommazahl lagermenge, params TextBoxNurKommazahl[] schnecken)
        {
            double menge;
            // An empty or unreadable Lagermenge fails TryParse, and the method returns before it
            // touches any text or TextStandard.
            if (lager == Lager.NONE || !Double.TryParse(lagermenge.Text, out menge))
                return;
            double länge = Stammdaten.getSchneckensystemVorgabe(lager, menge);
            // A NaN from Stammdaten means there is no default for this storage type and quantity,
            // so the boxes keep their current text and TextStandard.
            if (Double.IsNaN(länge))
                return;
            foreach (TextBoxNurKommazahl schnecke in schnecken)
            {
                // A disabled box is skipped completely: neither its TextStandard nor its Text
                // changes.
                if (!schnecke.Enabled)
                    continue;
                // folgt must be computed before TextStandard is overwritten, because afterwards
                // the comparison would be made against the new value. Example: with TextStandard
                // "12" and Text "12", a new length of 15 gives folgt true and Text "15". With Text
                // "10" typed by the user, the text stays "10" and only TextStandard becomes "15".
                bool folgt = (schnecke.Text == "") || (schnecke.Text == schnecke.TextStandard);
                schnecke.TextStandard = länge.ToString();
                if (folgt)
                    schnecke.Text = schnecke.TextStandard;
            }
        }

        // Projektbezogene zweite Standardwerte: ein hier eingetragener Wert ersetzt für die
        // zugehörigen Felder den Standard aus den Stammdaten. Die Handler werden beim Laden mit
        // null aufgerufen und lesen nur das eigene Feld.

        private void textBoxHeizwertHeizöl2ndDefault_Validated(object sender, EventArgs e)
        {
            // Each handler passes its own second-default box first and its three target fields
            // after it. The target sets are fixed here: the oil values go to the HEL, KO1 and
            // HPeHEL fields.
            zweiterStandard(textBoxHeizwertHeizöl2ndDefault, textBoxHELHeizwert, textBoxKO1Heizwert, textBoxHPeHELHeizwertHeizöl);
        }

        private void textBoxHeizwertErdgas2ndDefault_Validated(object sender, EventArgs e)
        {
            // The gas values go to the EG, KO2 and HPeEG fields, so the oil-side fields are not
            // affected.
            zweiterStandard(textBoxHeizwertErdgas2ndDefault, textBoxEGHeizwert, textBoxKO2Heizwert, textBoxHPeEGHeizwertErdgas);
        }

        private void textBoxBrennwertErdgas2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxBrennwertErdgas2ndDefault, textBoxEGBrennwert, textBoxKO2Brennwert, textBoxHPeEGBrennwertErdgas);
        }

        private void textBoxHeizwertPellets2ndDefault_Validated(object sender, EventArgs e)
        {
            // The pellet values go to the matching field on all three pellet sides: pellet-only,
            // HEL and EG.
            zweiterStandard(textBoxHeizwertPellets2ndDefault, textBoxHPeHeizwertPellets, textBoxHPeHELHeizwertPellets, textBoxHPeEGHeizwertPellets);
        }

        private void textBoxCO2Erdgas2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxCO2Erdgas2ndDefault, textBoxEGCO2ÄquivalentErdgas, textBoxKOCO2ÄquivalentErdgas, textBoxHPeEGCO2ÄquivalentErdgas);
        }

        private void textBoxHELCO2Äquivalent2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxHELCO2Äquivalent2ndDefault, textBoxHELCO2ÄquivalentHeizöl, textBoxKOCO2ÄquivalentHeizöl, textBoxHPeHELCO2ÄquivalentHeizöl);
        }

        private void textBoxHPeCO2Äquivalent2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxHPeCO2Äquivalent2ndDefault, textBoxHPeCO2ÄquivalentPellets, textBoxHPeHELCO2ÄquivalentPellets, textBoxHPeEGCO2ÄquivalentPellets);
        }

        private void textBoxHPeBrennstoffpreis2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxHPeBrennstoffpreis2ndDefault, textBoxHPeBrennstoffpreisPellets, textBoxHPeHELBrennstoffpreisPellets, textBoxHPeEGBrennstoffpreisPellets);
        }

        private void textBoxHELBrennstoffpreis2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxHELBrennstoffpreis2ndDefault, textBoxHELBrennstoffpreisHeizöl, textBoxKO1BrennstoffpreisHeizöl, textBoxHPeHELBrennstoffpreisHeizöl);
        }

        private void textBoxEGArbeitspreis2ndDefault_Validated(object sender, EventArgs e)
        {
            zweiterStandard(textBoxEGArbeitspreis2ndDefault, textBoxEGArbeitspreis, textBoxKO2Arbeitspreis, textBoxHPeEGArbeitspreis);
        }

        /// <summary>
        /// Ein leerer oder nicht lesbarer zweiter Standard lässt die Felder unverändert. Felder, die
        /// leer sind oder den bisherigen Standard zeigen, übernehmen den neuen Wert.
        /// </summary>
        private void zweiterStandard(TextBoxNurKommazahl standard, params TextBoxNurKommazahl[] felder)
        {
            double wert;
            // If the standard box is emptied, the method returns at once. The fields are not reset
            // to the master-data default; they keep the last second default they received.
            if (!Double.TryParse(standard.Text, out wert))
                return;
            // Unlike schneckenVorgabe, this loop does not skip disabled fields, so they also get
            // the new standard.
            foreach (TextBoxNurKommazahl feld in felder)
            {
                // folgt is computed before the overwrite for the same reason as in
                // schneckenVorgabe. An empty field always takes the new value.
                bool folgt = (feld.Text == "") || (feld.Text == feld.TextStandard);
                // The parsed number is formatted again, so the text can differ in form from what
                // was typed: trailing zeros are dropped, and under a German culture "10,50"
                // becomes "10,5".
                feld.TextStandard = wert.ToString();
                if (folgt)
                    feld.Text = feld.TextStandard;
            }
        }

        /// <summary>
        /// Übernimmt Q(h,d) aus dem Hilfsformular Stunden-/Tagesleistung (Erdgas).
        /// </summary>
        private void stundentagesleistungEGgeändert(object sender, double wert)
        {
            // Assigning Text does not raise the box's Validated event, so no Validated handler of
            // textBoxEGQhd runs on this change.
            textBoxEGQhd.Text = wert.ToString();
        }

        /// <summary>
        /// Übernimmt Q(h,d) aus dem Hilfsformular Stunden-/Tagesleistung (bivalent, Erdgasteil).
        /// </summary>
        private void stundentagesleistungKEGgeändert(object sender, double wert)
        {
            // Same as the gas-only callback, but the value goes to the KO2 field of the bivalent
            // page.
            textBoxKO2Qhd.Text = wert.ToString();
        }
    }
}
