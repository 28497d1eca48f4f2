/*
 * Fills the building-dimension fields of the construction dialog and keeps the cost calculation in
 * step with them. fillDimensions handles one block per energy variant: HEL, HPe, HPe+HEL, HPe+EG,
 * EG, KO and FW. Each block asks the current project for length, width and height, derives a
 * separate BHKW width from master-data tables, and writes the results into display boxes. It
 * refreshes each paired editable box only when that box still holds its last default, then stores
 * the new defaults and ends with calc(). The handlers below call fillDimensions when a radio
 * button changes, and calc when an editable box is validated.
 */
using System;
using System.Windows.Forms;
using Alterel.Gui.Elements;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	public partial class InlayBaukonstruktion : InlayDialogVorlage
	{
		/// <summary>
		/// Recomputes every dimension block from curProjekt and Stammdaten, then calls calc(). Each
		/// block follows the same order: compare each editable box with its TextStandard, overwrite
		/// it only on a match, then move TextStandard to the new value. A box the user has edited
		/// therefore keeps its value, while an untouched one follows the recalculation.
		/// </summary>
		private void fillDimensions()
		{
			string anschlußart = "";
			// Every branch of this chain assigns a non-empty string, so the guarded block below
			// always runs. The string is not passed to any call inside that block.
			if (!curProjekt.isMehrkessel(Energie.HEL)) anschlußart = "Z-HEL-EK";
			else if (radioButtonHELStahl.Checked) anschlußart = "Z-GAS-HEL-KOM-S-MK";
			else anschlußart = "Z-GAS-HEL-KOM-H-MK";
			if (anschlußart != "")
			{
				double länge, breite, höhe;
				// The master-data lookup takes the total BHKW power times 1000 and is indexed at
				// 2, 3 and 4 below. It returns the same result for every block in this method. The
				// pos array depends on the project's split for the given energy type.
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.HEL), "BHKW");
				// BHKW width is a linear combination divided by 1000. For example, art[2]=1200,
				// pos[0]=2, art[3]=500, art[4]=800 and pos[1]=1 give (2400+500+800)/1000 = 3.7. A
				// NaN in any operand makes the result NaN, which is handled below.
				double breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				// Length, width and height come back through out parameters for the HEL energy
				// type, using Wert.BUber.
				curProjekt.getGebäudemaße2011(Energie.HEL, out länge, out breite, out höhe, Wert.BUber);
				// NaN dimensions become 0 so the boxes never show "NaN". Width must be cleaned
				// before the next-but-one line, because a NaN BHKW width falls back to it. That
				// fallback is therefore never NaN.
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxHELLänge.Text = länge.ToString();
				// Only an untouched box follows the new value. If the user typed something
				// different from the last default, the typed value stays.
				if (textBoxHELLängeZuAb.Text == textBoxHELLängeZuAb.TextStandard) textBoxHELLängeZuAb.Text = textBoxHELLänge.Text;
				// Breite:
				textBoxHELBreite.Text = breite.ToString();
				if (textBoxHELBreiteZuAb.Text == textBoxHELBreiteZuAb.TextStandard) textBoxHELBreiteZuAb.Text = textBoxHELBreite.Text;
				// BreiteBHKW:
				textBoxHELBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxHELBreiteBHKWZuAb.Text == textBoxHELBreiteBHKWZuAb.TextStandard) textBoxHELBreiteBHKWZuAb.Text = textBoxHELBreiteBHKW.Text;
				// Höhe:
				textBoxHELHöhe.Text = höhe.ToString();
				if (textBoxHELHöheZuAb.Text == textBoxHELHöheZuAb.TextStandard) textBoxHELHöheZuAb.Text = textBoxHELHöhe.Text;
				// Standards:
				textBoxHELLängeZuAb.TextStandard = textBoxHELLänge.Text;
				textBoxHELBreiteZuAb.TextStandard = textBoxHELBreite.Text;
				textBoxHELHöheZuAb.TextStandard = textBoxHELHöhe.Text;
				textBoxHELBreiteBHKWZuAb.TextStandard = textBoxHELBreiteBHKW.Text;
			}
			// The HPe block runs only while tabPageHPe is part of tabControlFWStahl. When the page
			// is absent, its boxes keep their previous contents.
			if (tabControlFWStahl.Contains(tabPageHPe))
			{
				anschlußart = "HPe";
				// The multi-boiler case switches the label. As in the HEL block, the label is not
				// used in any call below.
				if (curProjekt.isMehrkessel(Energie.HPe)) anschlußart = "2xHPe";
				if (anschlußart != "")
				{
					double länge, breite, höhe;
					// Here the project dimensions are fetched before the BHKW tables. The calls do
					// not depend on each other's results.
					curProjekt.getGebäudemaße2011(Energie.HPe, out länge, out breite, out höhe, Wert.BUber);
					double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
					double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.HPe), "BHKW");
					// This is the same BHKW-width formula as in the HEL block, written as two
					// steps: the sum first, then the division by 1000 on the next line.
					double breiteBHKW = art[2] * pos[0] + art[3] + art[4] * pos[1];
					breiteBHKW /= 1000;
					if (Double.IsNaN(länge)) länge = 0;
					if (Double.IsNaN(breite)) breite = 0;
					if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
					if (Double.IsNaN(höhe)) höhe = 0;
					// Länge:
					textBoxHPeLängeWEAMPL.Text = länge.ToString();
					// In the HPe blocks the calculated values go into the WEAMPL boxes. The WEABU
					// boxes play the editable, default-tracking role.
					if (textBoxHPeLängeWEABU.Text == textBoxHPeLängeWEABU.TextStandard) textBoxHPeLängeWEABU.Text = textBoxHPeLängeWEAMPL.Text;
					// Breite:
					textBoxHPeBreiteWEAMPL.Text = breite.ToString();
					if (textBoxHPeBreiteWEABU.Text == textBoxHPeBreiteWEABU.TextStandard) textBoxHPeBreiteWEABU.Text = textBoxHPeBreiteWEAMPL.Text;
					// Höhe:
					textBoxHPeHöheWEAMPL.Text = höhe.ToString();
					if (textBoxHPeHöheWEABU.Text == textBoxHPeHöheWEABU.TextStandard) textBoxHPeHöheWEABU.Text = textBoxHPeHöheWEAMPL.Text;

					// BreiteBHKW:
					textBoxHPeBreiteBHKW.Text = breiteBHKW.ToString();
					if (textBoxHPeBreiteBHKWZuAb.Text == textBoxHPeBreiteBHKWZuAb.TextStandard) textBoxHPeBreiteBHKWZuAb.Text = textBoxHPeBreiteBHKW.Text;
					// Standards:
					textBoxHPeLängeWEABU.TextStandard = textBoxHPeLängeWEAMPL.Text;
					textBoxHPeBreiteWEABU.TextStandard = textBoxHPeBreiteWEAMPL.Text;
					textBoxHPeHöheWEABU.TextStandard = textBoxHPeHöheWEAMPL.Text;
					textBoxHPeBreiteBHKWZuAb.TextStandard = textBoxHPeBreiteBHKW.Text;
				}
			}
			// The label is fixed, so this HPe+HEL block runs on every call, independent of tabs or
			// radio buttons.
			anschlußart = "EGHELHPe";
			if (anschlußart != "")
			{
				// The initial 0 is overwritten by the formula before it is read.
				double länge, breite, höhe, breiteBHKW = 0;
				curProjekt.getGebäudemaße2011(Energie.HPeHEL, out länge, out breite, out höhe, Wert.BUber);
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.HPeHEL), "BHKW");
				breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxHPeHELLängeWEAMPL.Text = länge.ToString();
				if (textBoxHPeHELLängeWEABU.Text == textBoxHPeHELLängeWEABU.TextStandard) textBoxHPeHELLängeWEABU.Text = textBoxHPeHELLängeWEAMPL.Text;
				// Breite:
				textBoxHPeHELBreiteWEAMPL.Text = breite.ToString();
				if (textBoxHPeHELBreiteWEABU.Text == textBoxHPeHELBreiteWEABU.TextStandard) textBoxHPeHELBreiteWEABU.Text = textBoxHPeHELBreiteWEAMPL.Text;
				// Höhe:
				textBoxHPeHELHöheWEAMPL.Text = höhe.ToString();
				if (textBoxHPeHELHöheWEABU.Text == textBoxHPeHELHöheWEABU.TextStandard) textBoxHPeHELHöheWEABU.Text = textBoxHPeHELHöheWEAMPL.Text;
				// BreiteBHKW:
				textBoxHPeHELBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxHPeHELBreiteBHKWZuAb.Text == textBoxHPeHELBreiteBHKWZuAb.TextStandard) textBoxHPeHELBreiteBHKWZuAb.Text = textBoxHPeHELBreiteBHKW.Text;
				// Standards:
				textBoxHPeHELLängeWEABU.TextStandard = textBoxHPeHELLängeWEAMPL.Text;
				textBoxHPeHELBreiteWEABU.TextStandard = textBoxHPeHELBreiteWEAMPL.Text;
				textBoxHPeHELHöheWEABU.TextStandard = textBoxHPeHELHöheWEAMPL.Text;
				textBoxHPeHELBreiteBHKWZuAb.TextStandard = textBoxHPeHELBreiteBHKW.Text;
			}
			// This block also uses the label "EGHELHPe" and always runs. It differs from the
			// previous block only in using Energie.HPeEG and the HPeEG boxes.
			anschlußart = "EGHELHPe";
			if (anschlußart != "")
			{
				double länge, breite, höhe, breiteBHKW = 0;
				curProjekt.getGebäudemaße2011(Energie.HPeEG, out länge, out breite, out höhe, Wert.BUber);
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.HPeEG), "BHKW");
				breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxHPeEGLängeWEAMPL.Text = länge.ToString();
				if (textBoxHPeEGLängeWEABU.Text == textBoxHPeEGLängeWEABU.TextStandard) textBoxHPeEGLängeWEABU.Text = textBoxHPeEGLängeWEAMPL.Text;
				// Breite:
				textBoxHPeEGBreiteWEAMPL.Text = breite.ToString();
				if (textBoxHPeEGBreiteWEABU.Text == textBoxHPeEGBreiteWEABU.TextStandard) textBoxHPeEGBreiteWEABU.Text = textBoxHPeEGBreiteWEAMPL.Text;
				// Höhe:
				textBoxHPeEGHöheWEAMPL.Text = höhe.ToString();
				if (textBoxHPeEGHöheWEABU.Text == textBoxHPeEGHöheWEABU.TextStandard) textBoxHPeEGHöheWEABU.Text = textBoxHPeEGHöheWEAMPL.Text;
				// BreiteBHKW:
				textBoxHPeEGBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxHPeEGBreiteBHKWZuAb.Text == textBoxHPeEGBreiteBHKWZuAb.TextStandard) textBoxHPeEGBreiteBHKWZuAb.Text = textBoxHPeEGBreiteBHKW.Text;
				// Standards:
				textBoxHPeEGLängeWEABU.TextStandard = textBoxHPeEGLängeWEAMPL.Text;
				textBoxHPeEGBreiteWEABU.TextStandard = textBoxHPeEGBreiteWEAMPL.Text;
				textBoxHPeEGHöheWEABU.TextStandard = textBoxHPeEGHöheWEAMPL.Text;
				textBoxHPeEGBreiteBHKWZuAb.TextStandard = textBoxHPeEGBreiteBHKW.Text;
			}
			// EG chooses between single-boiler and multi-boiler with the same pattern as HEL,
			// driven by the EG steel radio button.
			if (!curProjekt.isMehrkessel(Energie.EG)) anschlußart = "Z-GAS-EK";
			else if (radioButtonEGStahl.Checked) anschlußart = "Z-GAS-HEL-KOM-S-MK";
			else anschlußart = "Z-GAS-HEL-KOM-H-MK";
			// The EG block writes BHKW width before height. The display order of the boxes does
			// not affect the values.
			if (anschlußart != "")
			{
				double länge, breite, höhe;
				curProjekt.getGebäudemaße2011(Energie.EG, out länge, out breite, out höhe, Wert.BUber);
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.EG), "BHKW");
				double breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxEGLänge.Text = länge.ToString();
				if (textBoxEGLängeZuAb.Text == textBoxEGLängeZuAb.TextStandard) textBoxEGLängeZuAb.Text = textBoxEGLänge.Text;
				// Breite:
				textBoxEGBreite.Text = breite.ToString();
				if (textBoxEGBreiteZuAb.Text == textBoxEGBreiteZuAb.TextStandard) textBoxEGBreiteZuAb.Text = textBoxEGBreite.Text;
				// BreiteBHKW:
				textBoxEGBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxEGBreiteBHKWZuAb.Text == textBoxEGBreiteBHKWZuAb.TextStandard) textBoxEGBreiteBHKWZuAb.Text = textBoxEGBreiteBHKW.Text;
				// Höhe:
				textBoxEGHöhe.Text = höhe.ToString();
				if (textBoxEGHöheZuAb.Text == textBoxEGHöheZuAb.TextStandard) textBoxEGHöheZuAb.Text = textBoxEGHöhe.Text;
				// Standards:
				textBoxEGLängeZuAb.TextStandard = textBoxEGLänge.Text;
				textBoxEGBreiteZuAb.TextStandard = textBoxEGBreite.Text;
				textBoxEGHöheZuAb.TextStandard = textBoxEGHöhe.Text;
				textBoxEGBreiteBHKWZuAb.TextStandard = textBoxEGBreiteBHKW.Text;
			}
			// KO has no single-boiler case. Only the steel/Holz choice sets the label, and the
			// block always runs.
			if (radioButtonKOStahl.Checked) anschlußart = "Z-GAS-HEL-KOM-S-MK";
			else anschlußart = "Z-GAS-HEL-KOM-H-MK";
			if (anschlußart != "")
			{
				double länge, breite, höhe;
				// The KO dimensions come from Energie.KO, with the BHKW split likewise taken for
				// KO.
				curProjekt.getGebäudemaße2011(Energie.KO, out länge, out breite, out höhe, Wert.BUber);
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.KO), "BHKW");
				double breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxKOLänge.Text = länge.ToString();
				if (textBoxKOLängeZuAb.Text == textBoxKOLängeZuAb.TextStandard) textBoxKOLängeZuAb.Text = textBoxKOLänge.Text;
				// Breite:
				textBoxKOBreite.Text = breite.ToString();
				if (textBoxKOBreiteZuAb.Text == textBoxKOBreiteZuAb.TextStandard) textBoxKOBreiteZuAb.Text = textBoxKOBreite.Text;
				// BreiteBHKW:
				textBoxKOBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxKOBreiteBHKWZuAb.Text == textBoxKOBreiteBHKWZuAb.TextStandard) textBoxKOBreiteBHKWZuAb.Text = textBoxKOBreiteBHKW.Text;
				// Höhe:
				textBoxKOHöhe.Text = höhe.ToString();
				if (textBoxKOHöheZuAb.Text == textBoxKOHöheZuAb.TextStandard) textBoxKOHöheZuAb.Text = textBoxKOHöhe.Text;
				// Standards:
				textBoxKOLängeZuAb.TextStandard = textBoxKOLänge.Text;
				textBoxKOBreiteZuAb.TextStandard = textBoxKOBreite.Text;
				textBoxKOHöheZuAb.TextStandard = textBoxKOHöhe.Text;
				textBoxKOBreiteBHKWZuAb.TextStandard = textBoxKOBreiteBHKW.Text;
			}
			// The FW label depends first on the project's direct-connection flag, and only for an
			// indirect connection on the steel radio button.
			if (curProjekt.FWanschlussartDirekt) anschlußart = "Z-FW-DIR";
			else if (radioButtonFWStahl.Checked) anschlußart = "Z-FW-IND-S";
			else anschlußart = "Z-FW-IND-H";
			if (anschlußart != "")
			{
				double länge, breite, höhe;
				double[] art = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
				// The BHKW width in the FW block is computed from the HEL split, not from an
				// FW-specific one.
				double[] pos = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(Energie.HEL), "BHKW");
				double breiteBHKW = (art[2] * pos[0] + art[3] + art[4] * pos[1]) / 1000;
				// A direct connection reads dimensions for Energie.FWD and an indirect one for
				// Energie.FWI. Both write into the same FW boxes.
				if (curProjekt.FWanschlussartDirekt)
					curProjekt.getGebäudemaße2011(Energie.FWD, out länge, out breite, out höhe, Wert.BUber);
				else
					curProjekt.getGebäudemaße2011(Energie.FWI, out länge, out breite, out höhe, Wert.BUber);
				// The same NaN cleanup as above applies, so a missing FW width also becomes the
				// BHKW fallback of 0.
				if (Double.IsNaN(länge)) länge = 0;
				if (Double.IsNaN(breite)) breite = 0;
				if (Double.IsNaN(breiteBHKW)) breiteBHKW = breite;
				if (Double.IsNaN(höhe)) höhe = 0;
				// Länge:
				textBoxFWLänge.Text = länge.ToString();
				if (textBoxFWLängeZuAb.Text == textBoxFWLängeZuAb.TextStandard) textBoxFWLängeZuAb.Text = textBoxFWLänge.Text;
				// Breite:
				textBoxFWBreite.Text = breite.ToString();
				if (textBoxFWBreiteZuAb.Text == textBoxFWBreiteZuAb.TextStandard) textBoxFWBreiteZuAb.Text = textBoxFWBreite.Text;
				// BreiteBHKW:
				textBoxFWBreiteBHKW.Text = breiteBHKW.ToString();
				if (textBoxFWBreiteBHKWZuAb.Text == textBoxFWBreiteBHKWZuAb.TextStandard) textBoxFWBreiteBHKWZuAb.Text = textBoxFWBreiteBHKW.Text;
				// Höhe:
				textBoxFWHöhe.Text = höhe.ToString();
				if (textBoxFWHöheZuAb.Text == textBoxFWHöheZuAb.TextStandard) textBoxFWHöheZuAb.Text = textBoxFWHöhe.Text;
				// Standards:
				textBoxFWLängeZuAb.TextStandard = textBoxFWLänge.Text;
				textBoxFWBreiteZuAb.TextStandard = textBoxFWBreite.Text;
				textBoxFWHöheZuAb.TextStandard = textBoxFWHöhe.Text;
				textBoxFWBreiteBHKWZuAb.TextStandard = textBoxFWBreiteBHKW.Text;
			}
			double laenge, breiteLager, hoehe;
			// The HPe store capacity is passed to the master-data singleton together with the
			// project's store design for HPe. The result comes back through out parameters.
			double kapazität = curProjekt.getLagerkapazität(Energie.HPe, false, Energie.NONE);
			Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[Energie.HPe], kapazität, out laenge, out breiteLager, out hoehe);
			textBoxHPeLagerLänge.Text = laenge.ToString();
			// Unlike the blocks above, each BU box and its default are overwritten
			// unconditionally. User edits to the store dimensions are replaced on every run of
			// fillDimensions. These three values get no NaN check.
			textBoxHPeLagerLängeBU.Text = textBoxHPeLagerLängeBU.TextStandard = textBoxHPeLagerLänge.Text;
			textBoxHPeLagerBreite.Text = breiteLager.ToString();
			textBoxHPeLagerBreiteBU.Text = textBoxHPeLagerBreiteBU.TextStandard = textBoxHPeLagerBreite.Text;
			textBoxHPeLagerHöhe.Text = hoehe.ToString();
			textBoxHPeLagerHöheBU.Text = textBoxHPeLagerHöheBU.TextStandard = textBoxHPeLagerHöhe.Text;
			// calc runs last so that derived results use the dimensions written above.
			calc();
		}

		#region Events Anschlußart
		/// <summary>
		/// A shared handler for radio buttons that rebuilds all dimensions. The whole method runs,
		/// not just the block for the changed group.
		/// </summary>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}

		/// <summary>
		/// CheckedChanged is raised when a button is checked and also when it is unchecked, so this
		/// handler can run for either transition.
		/// </summary>
		private void radioButtonHELStahl_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}

		private void radioButtonHELHolz_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}
		/// <summary>
		/// Switching the EG steel/Holz choice changes the label chain for EG and triggers a full
		/// refresh.
		/// </summary>
		private void radioButtonEGStahl_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}

		private void radioButtonEGHolz_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}
		/// <summary>
		/// The KO steel/Holz choice is the only input that sets the KO label.
		/// </summary>
		private void radioButtonKOStahl_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}

		private void radioButtonKOHolz_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}
		/// <summary>
		/// The FW Holz button rebuilds dimensions. With an indirect connection, the FW steel radio
		/// state selects the indirect label.
		/// </summary>
		private void radioButtonFWHolz_CheckedChanged(object sender, EventArgs e)
		{
			fillDimensions();
		}
		#endregion

		#region Events Zusätzlicher Bereich
		/// <summary>
		/// Validated fires after the box loses focus and passes validation, so calc sees the
		/// committed text.
		/// </summary>
		private void textBoxFWLängeZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxFWBreiteZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxFWHöheZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
		#region Events HEL
		/// <summary>
		/// Edits to HEL length only trigger the cost calculation.
		/// </summary>
		private void textBoxHELLängeZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxHELBreiteZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		/// <summary>
		/// The HEL height is the only dimension edit here that also updates the BHKW volume, and it
		/// does so after calc has run.
		/// </summary>
		private void textBoxHELHöheZuAb_Validated(object sender, EventArgs e)
		{
			calc();
			updateBHKWVolumen();
		}
		#endregion
		#region Events EG
		/// <summary>
		/// The EG dimension edits recompute costs without refilling dimensions. A refill would
		/// replace only boxes still at their default.
		/// </summary>
		private void textBoxEGLängeZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxEGBreiteZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxEGHöheZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
		#region Events KO
		/// <summary>
		/// The KO dimension edits behave like the EG ones.
		/// </summary>
		private void textBoxKOLängeZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxKOBreiteZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}

		private void textBoxKOHöheZuAb_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion


		#region Events Baukonstruktion HEL
		/// <summary>
		/// After calc, the HEL construction value also updates the BHKW extra costs. The other
		/// construction boxes only call calc.
		/// </summary>
		private void textBoxHELBaukonstruktion_Validated(object sender, EventArgs e)
		{
			calc();
			updateBHKWMehrkosten();
		}
		/// <summary>
		/// HEL waste-water installation edits feed calc alone.
		/// </summary>
		private void textBoxHELAbwWasserinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxHELElektroinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
		#region Events Baukonstruktion EG
		/// <summary>
		/// The EG construction, waste-water and electrical edits each trigger only calc.
		/// </summary>
		private void textBoxEGBaukonstruktion_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxEGAbwWasserinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxEGElektroinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
		#region Events Baukonstruktion KO
		/// <summary>
		/// The KO cost boxes follow the same pattern as the EG ones.
		/// </summary>
		private void textBoxKOBaukonstruktion_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxKOAbwWasserinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxKOElektroinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
		#region Events FW
		/// <summary>
		/// The FW cost boxes also only recompute. FW dimensions are refreshed only through
		/// fillDimensions.
		/// </summary>
		private void textBoxFWBaukonstruktion_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxFWAbwWasserinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		private void textBoxFWElektroinstallation_Validated(object sender, EventArgs e)
		{
			calc();
		}
		#endregion
	}
}
