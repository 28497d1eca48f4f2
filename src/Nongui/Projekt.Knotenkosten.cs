/*
 * Fills the cost fields of one node in the project's net, choosing the cost lookups from the
 * node's cost-group key kg. The mode decides the work. Mode 2 leaves the node alone. Modes 3 and 4
 * write a single planning cost into mn.mpl for a few keys. Mode 1 fills the seven variant fields
 * mplHEL, mplEG, mplKO, mplFW, mplHPe, mplHPeHEL and mplHPeEG. Any other mode zeros those seven
 * fields. The energie argument limits mode 1 to one variant, while NONE computes them all, and
 * most branches then turn NaN into 0 and set the matching ...Possible flags.
 */
using System;
using System.Windows.Forms;


namespace Alterel.Nongui
{
	#region [[ class Projekt ]]

	/// <summary>
	/// This is the main class. Each instance of class Projekt
	/// models one project. So there can be several projects in 
	/// this program. The class Projekt contains the main storage for
	/// all MyNodes (object net) and links between these nodes (object list)
	/// </summary>
	///
	public partial class Projekt {
		/// <summary>
		/// Writes results only into mn's fields and returns nothing. Branches are tried in order
		/// and the first match wins, so keys that share a prefix depend on that order, as 421M_W
		/// does with 421M_Wä. In mode 1 a field outside the requested energie keeps the value it
		/// had before the call, except where a branch sets it unconditionally or where the NaN
		/// clean-up rewrites it.
		/// </summary>
		private void fillNode(MyNode mn, int modus, Energie energie) {
			// Mode 2 returns before kg is read, so no field of the node changes in this mode.
			if (modus == 2) { // Grafik
				return;
			}

			// kg must not be null, or the EndsWith call on the next line throws before any branch
			// runs. Some branches below match kg exactly with ==, others only by prefix with
			// StartsWith.
			string kg = mn.kg;
			// Keys ending in 99_ or 94_ are zeroed in every mode that gets this far, which is all
			// modes but 2. The test comes before the mode checks, so no later branch ever sees
			// these keys, and mn.mpl is not changed by this reset.
			if (kg.EndsWith("99_") ||  kg.EndsWith("94_")) { // WVB
				mn.mplHEL = mn.mplEG = mn.mplKO = mn.mplFW = 0;
				mn.mplHPe = mn.mplHPeHEL = mn.mplHPeEG = 0;
				return;
			}

			// Mode 3 handles only 481_ and keys starting with 730_, and it writes nothing but
			// mn.mpl. Any other key falls out of this block and reaches the modus != 1 test below.
			// There its seven variant fields are zeroed, while mn.mpl keeps its previous value.
			if (modus == 3) { // Planungskosten WVN
				if (kg == "481_") { // KG 481 GA
					// The value from holeKostenStörmelder is stored as it is, except that NaN
					// becomes 0. The seven per-energy fields are left as they were in this mode.
					mn.mpl = holeKostenStörmelder(Wert.MPL);
					if (Double.IsNaN(mn.mpl)) mn.mpl = 0;
					return;
				}
				else if (kg.StartsWith("730_")) { //KG 730 WEA
					// Any key starting with 730_ gets its single figure from
					// holePlanungskostenWVN(true), with the same rule that NaN becomes 0.
					mn.mpl = holePlanungskostenWVN(true);
					if (Double.IsNaN(mn.mpl)) mn.mpl = 0;
					return;
				}

			}
			else if (modus == 4) { // Planungskosten ME
				// mn.mpl is reset first. A key that matches none of the branches below therefore
				// ends this mode with mn.mpl at 0, and the final else also zeros its seven variant
				// fields.
				mn.mpl = 0;
				if (kg == "481_") { //KG 481 GA
					// In this mode 481_ is priced by holeKostenFremddatenpunkte, while mode 3 uses
					// holeKostenStörmelder for the same key, so the two modes give different
					// figures for it.
					mn.mpl = holeKostenFremddatenpunkte(Wert.MPL, true);
				}
				else if (kg == "483_I") { // KG 483 Inselzentrale
					mn.mpl =  holeKostenInselzentrale(true);
				} 
				else if (kg == "483_D") { // KG 483 Bedienstationen
					mn.mpl = holeKostenBedienstationen(true);
				}
				else if (kg == "483_P") { //KG 483 Parametrierung
					mn.mpl = holeKostenParametrierung(true);
				}
				else if (kg == "483_A") { // KG 483 Anlagenbilder
					mn.mpl = holeKostenAnlagenbilder(true);
				}
				else if (kg.StartsWith("730_")) { // KG 730 WEA
					// A NaN from holePlanungskostenME is stored as 0.
					mn.mpl =  holePlanungskostenME(true);
					if (Double.IsNaN(mn.mpl)) mn.mpl = 0;
				}
				else {
					// Unknown keys in mode 4 get all seven variant fields zeroed, and mn.mpl stays
					// at the 0 set above.
					mn.mplHEL = mn.mplEG = mn.mplKO = mn.mplFW = 0;
					mn.mplHPe = mn.mplHPeHEL = mn.mplHPeEG = 0;
				}
				// Mode 4 always returns here, so none of the mode 1 branches below run for it.
				return;
			}
			
			// Reached by every mode except 1, 2 and 4, and by mode 3 keys that block did not
			// handle. All seven variant fields are zeroed, and the ...Possible flags keep their
			// earlier values.
			if (modus != 1) { // Nur Kosten
				mn.mplHEL = mn.mplEG = mn.mplKO = mn.mplFW = 0;
				mn.mplHPe = mn.mplHPeHEL = mn.mplHPeEG = 0;
				return;
			}

			// For house connection, each of the FW, EG and KO fields is the project's connection
			// cost plus its construction-cost subsidy, e.g. 4000 + 1500 = 5500. If the connection
			// cost is NaN the assignment is skipped, so the subsidy is then added to whatever the
			// field held before. A NaN subsidy is simply not added.
			if (kg == "220_") { //Hausanschluss
				if (energie == Energie.NONE || energie == Energie.FW) {
					if (!Double.IsNaN(FWhausanschlusskosten)) { mn.mplFW = FWhausanschlusskosten; }
					if (!Double.IsNaN(FWbaukostenzuschuss)) mn.mplFW += FWbaukostenzuschuss;
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					if (!Double.IsNaN(EGhausanschlusskosten)) { mn.mplEG = EGhausanschlusskosten; }
					if (!Double.IsNaN(EGbaukostenzuschuss)) mn.mplEG += EGbaukostenzuschuss;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					if (!Double.IsNaN(KO2hausanschlusskosten)) { mn.mplKO = KO2hausanschlusskosten; }
					if (!Double.IsNaN(KO2baukostenzuschuss)) mn.mplKO += KO2baukostenzuschuss;
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					// The valuepool entries are indexed with HPeEG, also when energie is
					// NONE.
					if (valuepool.ContainsKey("Hausanschlusskosten") && !Double.IsNaN(valuepool["Hausanschlusskosten"][Energie.HPeEG])) {
						mn.mplHPeEG = valuepool["Hausanschlusskosten"][Energie.HPeEG];
					}
					if (valuepool.ContainsKey("Baukostenzuschuss") && !Double.IsNaN(valuepool["Baukostenzuschuss"][Energie.HPeEG])) mn.mplHPeEG += valuepool["Baukostenzuschuss"][Energie.HPeEG];
				}
				// HEL has no house-connection cost and is set to 0 whatever energie asks for. The
				// checks below replace NaN in five fields. mplHPe and mplHPeHEL are neither
				// written nor checked in this branch, and it sets no ...Possible flag.
				mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
			}
			else if (kg == "548_LHPE") { //Lagerbehaelter Heiz.-Öl und o. WP-Heizöl
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenLagerbehälter(Energie.HEL, true, "548");
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenLagerbehälter(Energie.KO, true, "548");
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenLagerbehälter(Energie.HPe, true, "548");
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					double mitGA = holeKostenLagerbehälter(Energie.HPeHEL, true, Energie.HPe, "548");
					mn.mplHPeHEL = mitGA;
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					double mitGA = holeKostenLagerbehälter(Energie.HPeEG, true, Energie.HPe, "548");
					mn.mplHPeEG = mitGA;
				}
				// FW is set to 0 on every call, even when energie asks for another variant.
				mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				// Only the HEL, KO and the three HPe flags are set. The EG and FW flags keep their
				// earlier values.
				mn.mplHELPossible = mn.mplKOPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "548_LHEL") { //Lagerbehaelter Heiz.-Öl
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenLagerbehälter(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenLagerbehälter(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenLagerbehälter(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					double mitGA = holeKostenLagerbehälter(Energie.HPeHEL, true, Energie.HEL, "548");
					mn.mplHPeHEL = mitGA;
				}
				mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplKOPossible = true;
				mn.mplHPeHELPossible = true;
			}
			else if (kg == "548_") { //Lagerbehaelter
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenLagerbehälter(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenLagerbehälter(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenLagerbehälter(Energie.HPe, true, "548");
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					double ohneGA = holeKostenLagerbehälter(Energie.HPeHEL, true, Energie.HEL, "548");
					double nurGA = holeKostenLagerbehälter(Energie.HPeHEL, true, Energie.HPe, "548");
					mn.mplHPeHEL = ohneGA + nurGA;
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					double mitGA = holeKostenLagerbehälter(Energie.HPeEG, true, Energie.HPe, "548");
					mn.mplHPeEG = mitGA;
				}
				mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplKOPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "310_") { //Baukonstruktion
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenBaukonstruktion(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenBaukonstruktion(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenBaukonstruktion(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenBaukonstruktion(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenBaukonstruktion(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenBaukonstruktion(Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenBaukonstruktion(Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				// A surcharge is added only on a single-variant call. HPe or HPeEG qualifies when
				// lagerbauart holds VWLager for that variant, and HPeHEL qualifies with VWLager or
				// Gewebetank. With energie NONE the whole test is false, so computing all variants
				// at once adds no surcharge.
				if ( (energie == Energie.HPe && lagerbauart[energie] == Lager.VWLager)
					|| (energie == Energie.HPeEG && lagerbauart[energie] == Lager.VWLager)
					|| ((energie == Energie.HPeHEL) && (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank))) {
					// Because energie must be HPe, HPeHEL or HPeEG to get here, exactly one of the
					// three additions runs. It adds holeKostenBaukonstruktionLager to the value
					// set above.
					if (energie == Energie.NONE || energie == Energie.HPe) {
						mn.mplHPe += holeKostenBaukonstruktionLager(energie, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeHEL) {
						mn.mplHPeHEL += holeKostenBaukonstruktionLager(energie, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeEG) {
						mn.mplHPeEG += holeKostenBaukonstruktionLager(energie, true);
					}
				}

				// All seven flags are set, whether or not a surcharge was added.
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "310W_") { //Baukonstruktion neu
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenBaukonstruktion(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenBaukonstruktion(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenBaukonstruktion(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenBaukonstruktion(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					try {
						mn.mplHPe = holeKostenBaukonstruktion(Energie.HPe, true);
					} catch(Exception) {
						mn.mplHPe = 0;
					}
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					try {
						mn.mplHPeHEL = holeKostenBaukonstruktion(Energie.HPeHEL, true);
					} catch(Exception) {
						mn.mplHPeHEL = 0;
					}
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					try {
						mn.mplHPeEG = holeKostenBaukonstruktion(Energie.HPeEG, true);
					} catch(Exception) {
						mn.mplHPeEG = 0;
					}
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "310L_") { //Lagerbauart
				if (   (energie == Energie.HPe && (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank))
					|| (energie == Energie.HPeEG && (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank))
					|| (energie == Energie.HPeHEL && (lagerbauart[energie] == Lager.VWLager || lagerbauart[energie] == Lager.Gewebetank))) {
					if (energie == Energie.NONE || energie == Energie.HPe) {
						mn.mplHPe = holeKostenBaukonstruktionLager(energie, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeHEL) {
						mn.mplHPeHEL = holeKostenBaukonstruktionLager(energie, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeEG) {
						mn.mplHPeEG = holeKostenBaukonstruktionLager(energie, true);
					}
				}

				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "411_") { //Wasserinstallation inkl. BHKW
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenWasserInklBHKW(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					try {
						mn.mplEG = holeKostenWasserInklBHKW(Energie.EG, true);
					} catch(Exception) {mn.mplEG = 0;}
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenWasserInklBHKW(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenWasserInklBHKW(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					try {
						mn.mplHPe = holeKostenWasserInklBHKW(Energie.HPe, true);
					} catch(Exception) { mn.mplHPe = 0; }
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					try {
						mn.mplHPeHEL = holeKostenWasserInklBHKW(Energie.HPeHEL, true);
					} catch(Exception) { mn.mplHPeHEL = 0; }
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					try {
						mn.mplHPeEG = holeKostenWasserInklBHKW(Energie.HPeEG, true);
					} catch(Exception) { mn.mplHPeEG = 0; }
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "444_") { //Elektroinstallation inkl. BHKW
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenElektrotechnikInklBHKW(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenElektrotechnikInklBHKW(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					try {
						mn.mplKO = holeKostenElektrotechnikInklBHKW(Energie.KO, true);
					} catch(Exception) { mn.mplKO = 0; }
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenElektrotechnikInklBHKW(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					try {
						mn.mplHPe = holeKostenElektrotechnikInklBHKW(Energie.HPe, true);
					} catch(Exception) { mn.mplHPe = 0; }
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					try {
						mn.mplHPeHEL = holeKostenElektrotechnikInklBHKW(Energie.HPeHEL, true);
					} catch(Exception) { mn.mplHPeHEL = 0; }
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					try {
						mn.mplHPeEG = holeKostenElektrotechnikInklBHKW(Energie.HPeEG, true);
					} catch(Exception) { mn.mplHPeEG = 0; }
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "481_") { //Gebäudeautomatisierung
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenGA(Energie.HEL, 1, true) + holeKostenGAPumpen(true, Energie.HEL);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenGA(Energie.EG, 1, true) + holeKostenGAPumpen(true, Energie.EG);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenGA(Energie.KO, 1, true) + holeKostenGAPumpen(true, Energie.KO);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenGA(Energie.FW, 1, true) + holeKostenGAPumpen(true, Energie.FW);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenGA(Energie.HPe, 1, true) + holeKostenGAPumpen(true, Energie.HPe);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenGA(Energie.HPeHEL, 1, true) + holeKostenGAPumpen(true, Energie.HPeHEL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenGA(Energie.HPeEG, 1, true) + holeKostenGAPumpen(true, Energie.HPeEG);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;

			}

			else if (kg.StartsWith("730_")) { //WEA
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holePlanungskostenWEA(Energie.HEL, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holePlanungskostenWEA(Energie.EG, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holePlanungskostenWEA(Energie.KO, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holePlanungskostenWEA(Energie.FW, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holePlanungskostenWEA(Energie.HPe, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holePlanungskostenWEA(Energie.HPeHEL, 1, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holePlanungskostenWEA(Energie.HPeEG, 1, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("771_1")) { //Planung
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenPGA(Energie.HEL, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenPGA(Energie.EG, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenPGA(Energie.KO, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenPGA(Energie.FW, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenPGA(Energie.HPe, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenPGA(Energie.HPeHEL, true, 1);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenPGA(Energie.HPeEG, true, 1);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("771_2")) { //Inbetriebnahme
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenPGA(Energie.HEL, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenPGA(Energie.EG, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenPGA(Energie.KO, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenPGA(Energie.FW, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenPGA(Energie.HPe, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenPGA(Energie.HPeHEL, true, 2);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenPGA(Energie.HPeEG, true, 2);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("771_3")) { //Entsorgung
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = 0;
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = 0;
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = 0;
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenPGA(Energie.HPe, true, 3);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenPGA(Energie.HPeHEL, true, 3);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenPGA(Energie.HPeEG, true, 3);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				// Only this branch and the 421L_TS branch set ...Possible flags to false; every
				// other branch in this method only sets them to true.
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = false;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421L_TS")) { //Pellets
				int pufferspicherag = Convert.ToInt32(kg.Substring(kg.Length - 1, 1)) - 1;
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = 0;
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = 0;
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = 0;
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					// These three calls pass the method's own energie rather than a fixed variant.
					// With energie NONE, each of the three fields receives the lookup result for
					// NONE.
					mn.mplHPe = holeKostenPelletsförderanlage(pufferspicherag, energie, Wert.MPL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenPelletsförderanlage(pufferspicherag, energie, Wert.MPL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenPelletsförderanlage(pufferspicherag, energie, Wert.MPL);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = false;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "421L_L") { //Lagerkosten
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = 0;
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = 0;
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = 0;
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenLagerbehälter(energie, true, Energie.HPe, "421");
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenLagerbehälter(energie, true, Energie.HPe, "421");
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenLagerbehälter(energie, true, Energie.HPe, "421");
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;



			}
			else if (kg.StartsWith("421M_W") && kg.Contains("Wä") == false) { //Wärmeerzeuger
				int knotenindex= Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				// The project flag abgasschalldämpfer is saved and cleared, so every generator
				// lookup below sees it as false. The silencer is priced separately by the 421M_A
				// branch. If any lookup throws, the restore at the end is skipped and the flag
				// stays false.
				bool mitAbgasschalldämpfer = abgasschalldämpfer;
				abgasschalldämpfer = false;
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenWärmeerzeuger(knotenindex - 1, Energie.HEL, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenWärmeerzeuger(knotenindex - 1, Energie.EG, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenWärmeerzeuger(knotenindex - 1, Energie.KO, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenWärmeerzeuger(knotenindex - 1, Energie.FW, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenWärmeerzeuger(knotenindex - 1, Energie.HPe, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenWärmeerzeuger(knotenindex - 1, Energie.HPeHEL, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenWärmeerzeuger(knotenindex - 1, Energie.HPeEG, false, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeEGPossible = mn.mplHPeHELPossible = true;
				// Puts back the value saved before the lookups, so later code sees the flag as it
				// was before this branch.
				abgasschalldämpfer = mitAbgasschalldämpfer;
			}
			else if (kg.StartsWith("421M_F")) { //Feuerung
				int knotenindex = Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenFeuerungsanlage(knotenindex - 1, Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenFeuerungsanlage(knotenindex - 1, Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenFeuerungsanlage(knotenindex - 1, Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenFeuerungsanlage(knotenindex - 1, Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenFeuerungsanlage(knotenindex - 1, Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenFeuerungsanlage(knotenindex - 1, Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenFeuerungsanlage(knotenindex - 1, Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
			}
			else if (kg.StartsWith("421M_A")) { //Abgasschalldämpfer
				int knotenindex= Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.HEL);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.EG);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.KO);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.FW);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.HPe);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.HPeHEL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenAbgasschalldämpfer(knotenindex - 1, true, Energie.HPeEG);
				}
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;

			}
			else if (kg.StartsWith("421M_E")) { //Elektrofilteranlage
				int knotenindex = Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.HEL);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.EG);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.KO);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.FW);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.HPe);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.HPeHEL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenElektrofilteranlage(knotenindex - 1, true, Energie.HPeEG);
				}
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421M_DH")) { //Druckhalteanlage
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenDruckhaltung(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenDruckhaltung(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenDruckhaltung(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenDruckhaltung(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenDruckhaltung(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenDruckhaltung(Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenDruckhaltung(Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg == "421M_Wä") { //Wärmespeicher
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = 0;
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = 0;
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = 0;
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = 0;
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenWärmespeicher(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenWärmespeicher(Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenWärmespeicher(Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421M_SW")) { //Speisewasser?
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenSpeisewasser(Energie.HEL, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenSpeisewasser(Energie.EG, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenSpeisewasser(Energie.KO, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenSpeisewasser(Energie.FW, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenSpeisewasser(Energie.HPe, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenSpeisewasser(Energie.HPeHEL, false, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenSpeisewasser(Energie.HPeEG, false, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421M_HZ")) { //Heizzentrale
				mn.mplHEL = mn.mplEG = mn.mplKO = 0;
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenHauszentrale(true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplFWPossible = true;
			}
			else if (kg.StartsWith("421M_SA")) { //Schornsteinanlage
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenSchornsteinanlage(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenSchornsteinanlage(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenSchornsteinanlage(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenSchornsteinanlage(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenSchornsteinanlage(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenSchornsteinanlage(Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenSchornsteinanlage(Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				// The flags are set only when schornsteinWEAneu is true. Otherwise the chimney
				// costs are still stored, but the flags keep their earlier values.
				if (schornsteinWEAneu) {
					mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
					mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
				}
			}
			else if (kg.StartsWith("421M_KV")) {
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenVerrohrung(Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenVerrohrung(Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenVerrohrung(Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenVerrohrung(Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenVerrohrung(Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenVerrohrung(Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenVerrohrung(Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}

			else if (kg.StartsWith("421P_KV")) { //Kompaktverteiler
				// The last key character is the one-based compact-distributor number, e.g. 2 is
				// passed as index 1.
				int kvnr = Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenKompaktverteiler(kvnr - 1, Energie.HEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenKompaktverteiler(kvnr - 1, Energie.EG, true);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenKompaktverteiler(kvnr - 1, Energie.KO, true);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenKompaktverteiler(kvnr - 1, Energie.FW, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenKompaktverteiler(kvnr - 1, Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenKompaktverteiler(kvnr - 1, Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenKompaktverteiler(kvnr - 1, Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421P_VS")) { //Verteilerstrang
				// The last two key characters are read as one number: the tens digit is the strand
				// and the units digit the distributor. For 31, kvnr = 1 and vsnr = 3, so the
				// lookup gets strand index 2 and distributor index 0. A non-digit among those two
				// characters makes Convert.ToInt32 throw a FormatException.
				int vsnr = Convert.ToInt32(kg.Substring(kg.Length - 2, 2));
				int kvnr = vsnr % 10; vsnr /= 10;
				double mpl = 0;
				// One HEL-based strand cost is copied into all four conventional fields whatever
				// energie is. Those four fields are therefore rewritten on every call to this
				// branch.
				mpl += holeKostenVerteilerstrang(vsnr - 1, kvnr - 1, Energie.HEL, true);
				mn.mplHEL = mpl;
				mn.mplEG = mpl;
				mn.mplKO = mpl;
				mn.mplFW = mpl;
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenVerteilerstrang(vsnr - 1, kvnr - 1, Energie.HPe, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenVerteilerstrang(vsnr - 1, kvnr - 1, Energie.HPeHEL, true);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenVerteilerstrang(vsnr - 1, kvnr - 1, Energie.HPeEG, true);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421P_RN")) { //Pumpenrohrsystem
				// The pipe network is chosen by the one-based number in the last key character,
				// e.g. 1 is passed as index 0.
				int rni = Convert.ToInt32(kg.Substring(kg.Length - 1, 1));
				if (energie == Energie.NONE || energie == Energie.HEL) {
					mn.mplHEL = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.HEL);
				}
				if (energie == Energie.NONE || energie == Energie.EG) {
					mn.mplEG = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.EG);
				}
				if (energie == Energie.NONE || energie == Energie.KO) {
					mn.mplKO = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.KO);
				}
				if (energie == Energie.NONE || energie == Energie.FW) {
					mn.mplFW = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.FW);
				}
				if (energie == Energie.NONE || energie == Energie.HPe) {
					mn.mplHPe = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.HPe);
				}
				if (energie == Energie.NONE || energie == Energie.HPeHEL) {
					mn.mplHPeHEL = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.HPeHEL);
				}
				if (energie == Energie.NONE || energie == Energie.HPeEG) {
					mn.mplHPeEG = holeKostenPumpenrohrleitungsnetz(rni - 1, true, Energie.HPeEG);
				}
				if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
				if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
				if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
				if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
				if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
				if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
				if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else if (kg.StartsWith("421P_PU")) {
				int pumpennr;
				// The pump number is taken from the last two characters if they parse, otherwise
				// from the last one alone. If neither parses, TryParse leaves pumpennr at 0.
				if (!int.TryParse(kg.Substring(kg.Length - 2, 2), out pumpennr))
					int.TryParse(kg.Substring(kg.Length - 1, 1), out pumpennr);
				// Numbers below 10 address the pump of a compact distributor, e.g. 3 prices
				// kompaktverteiler[2].
				if (pumpennr < 10) { //kompaktverteilerpumpe
					if (energie == Energie.NONE || energie == Energie.HEL) {
						mn.mplHEL = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.HEL, true);
					}
					if (energie == Energie.NONE || energie == Energie.EG) {
						mn.mplEG = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.EG, true);
					}
					if (energie == Energie.NONE || energie == Energie.KO) {
						mn.mplKO = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.KO, true);
					}
					if (energie == Energie.NONE || energie == Energie.FW) {
						mn.mplFW = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.FW, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPe) {
						mn.mplHPe = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.HPe, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeHEL) {
						mn.mplHPeHEL = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.HPeHEL, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeEG) {
						mn.mplHPeEG = kompaktverteiler[pumpennr - 1].holeKostenPumpe(Energie.HPeEG, true);
					}
					if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
					if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
					if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
					if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
					if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
					if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
					if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				}
				else { //stranpumpe
					// Two-digit numbers split like the strand keys. For 12, rg = 2 and pumpennr =
					// 1, so the pump of kompaktverteiler[0].verteilerstränge[1] is priced.
					int rg = pumpennr % 10;
					pumpennr /= 10;
					if (energie == Energie.NONE || energie == Energie.HEL) {
						mn.mplHEL = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.HEL, true);
					}
					if (energie == Energie.NONE || energie == Energie.EG) {
						mn.mplEG = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.EG, true);
					}
					if (energie == Energie.NONE || energie == Energie.KO) {
						mn.mplKO = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.KO, true);
					}
					if (energie == Energie.NONE || energie == Energie.FW) {
						mn.mplFW = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.FW, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPe) {
						mn.mplHPe = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.HPe, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeHEL) {
						mn.mplHPeHEL = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.HPeHEL, true);
					}
					if (energie == Energie.NONE || energie == Energie.HPeEG) {
						mn.mplHPeEG = kompaktverteiler[pumpennr - 1].verteilerstränge[rg - 1].holeKostenPumpe(Energie.HPeEG, true);
					}
					if (Double.IsNaN(mn.mplHEL)) mn.mplHEL = 0;
					if (Double.IsNaN(mn.mplEG)) mn.mplEG = 0;
					if (Double.IsNaN(mn.mplKO)) mn.mplKO = 0;
					if (Double.IsNaN(mn.mplFW)) mn.mplFW = 0;
					if (Double.IsNaN(mn.mplHPe)) mn.mplHPe = 0;
					if (Double.IsNaN(mn.mplHPeHEL)) mn.mplHPeHEL = 0;
					if (Double.IsNaN(mn.mplHPeEG)) mn.mplHPeEG = 0;
				}
				// Both pump cases set all seven flags.
				mn.mplHELPossible = mn.mplEGPossible = mn.mplKOPossible = mn.mplFWPossible = true;
				mn.mplHPePossible = mn.mplHPeHELPossible =  mn.mplHPeEGPossible = true;
			}
			else {
				// Any key not matched above has all seven variant fields zeroed, and its
				// ...Possible flags keep their earlier values.
				mn.mplHEL = mn.mplEG = mn.mplKO = mn.mplFW = 0;
				mn.mplHPe = mn.mplHPeHEL = mn.mplHPeEG = 0;
			}
		}
	}
	#endregion

}
