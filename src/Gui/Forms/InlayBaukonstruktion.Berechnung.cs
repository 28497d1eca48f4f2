/*
 * Recomputes the dialog's building geometry and cost figures from the numbers typed into its text
 * boxes, and writes every result back into other text boxes as strings. The single method runs
 * three passes, and each pass reads what the one before it wrote. The first pass computes floor
 * area, volume and volume without the BHKW strip for each section. The second looks up a standard
 * Baukonstruktion rate per section from Stammdaten by section code and volume. The third forms the
 * cost products KG300/KG310, KG410 and KG440 from the boxes filled in earlier, with
 * curProjekt.BHKW deciding whether a BHKW width counts. Bad input in the geometry and cost passes
 * shows up as NaN or leaves an output box unchanged, and result boxes that are disabled are
 * emptied.
 */
using Alterel.Gui.Elements;
using Alterel.Nongui;
using System;
using System.Windows.Forms;

namespace Alterel.Gui.Forms
{
    public partial class InlayBaukonstruktion : InlayDialogVorlage
    {
        /// <summary>
        /// Recomputes all derived fields in one pass. Later blocks parse text that earlier blocks
        /// wrote: volumes, areas and the Baukonstruktion rates. A block therefore cannot be moved
        /// ahead of the block that writes its input without reading stale text.
        /// </summary>
        private void calc()
        {
            // Scratch values shared by all sections. Each section overwrites the ones it reads, by
            // parsing or by resetting them to NaN, before using them, so no value from the
            // previous section leaks into the next.
            double LAE = double.NaN;
            double BAE = double.NaN;
            double BAEmBHKW = double.NaN;
            double HAE = double.NaN;
            double Breite = double.NaN;
            double Volumen = double.NaN;
            double VolumenOhneBHKW = double.NaN;
            double Baukonstruktion = double.NaN;
            double Installationsfaktor = double.NaN;

            // HPeHEL section. Because the TryParse calls are nested, nothing is written unless
            // length and width both parse, and the two volume boxes are written only if height
            // also parses. On failure the output boxes keep whatever text they had before.
            if (double.TryParse(textBoxHPeHELLängeWEABU.Text, out LAE))
            {
                if (double.TryParse(textBoxHPeHELBreiteWEABU.Text, out BAE))
                {
                    // A failed TryParse sets BAEmBHKW to 0, and when the project has no BHKW a
                    // parsed width is not added. BAE therefore grows only when both conditions
                    // hold.
                    if (double.TryParse(textBoxHPeHELBreiteBHKWZuAb.Text, out BAEmBHKW) && curProjekt.BHKW)
                    {
                        BAE += BAEmBHKW;
                    }
                    // The floor area shown includes the BHKW strip whenever it was added above.
                    textBoxHPeHELGrundfläche.Text = (LAE * BAE).ToString();
                    if (double.TryParse(textBoxHPeHELHöheWEABU.Text, out HAE))
                    {
                        textBoxHPeHELVolumen.Text = (LAE * BAE * HAE).ToString();
                        // Subtracts the BHKW width back out under the same curProjekt.BHKW test
                        // used for the addition, so the two stay consistent. Example: length 10,
                        // width 5, BHKW width 2 with BHKW on gives BAE 7 and area 70; height 3
                        // gives volume 210 and volume without BHKW 10 × (7 − 2) × 3 = 150.
                        textBoxHPeHELVolumenOhneBHKW.Text = (LAE * (BAE - (curProjekt.BHKW ? BAEmBHKW : 0)) * HAE).ToString();
                    }
                }
            }
            // HPeEG section, following the same nested parsing and BHKW rules as HPeHEL, with its
            // own boxes.
            if (double.TryParse(textBoxHPeEGLängeWEABU.Text, out LAE))
            {
                if (double.TryParse(textBoxHPeEGBreiteWEABU.Text, out BAE))
                {
                    if (double.TryParse(textBoxHPeEGBreiteBHKWZuAb.Text, out BAEmBHKW) && curProjekt.BHKW)
                    {
                        BAE += BAEmBHKW;
                    }
                    textBoxHPeEGGrundfläche.Text = (LAE * BAE).ToString();
                    if (double.TryParse(textBoxHPeEGHöheWEABU.Text, out HAE))
                    {
                        textBoxHPeEGVolumen.Text = (LAE * BAE * HAE).ToString();
                        textBoxHPeEGVolumenOhneBHKW.Text = (LAE * (BAE - (curProjekt.BHKW ? BAEmBHKW : 0)) * HAE).ToString();
                    }
                }
            }
            // Reset before the try so a failed conversion leaves NaN rather than the previous
            // section's value. LAE and BAE both start as the length: LAE becomes the figure that
            // includes the BHKW strip and BAE the one without it.
            LAE = BAE = double.NaN;
            try
            {
                LAE = BAE = Convert.ToDouble(textBoxHELLängeZuAb.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                // Width is reset to NaN first for the same reason as the length, so an unparsable
                // width makes both area figures NaN.
                Breite = Convert.ToDouble(textBoxHELBreiteZuAb.Text);
            }
            catch (Exception)
            {
            }
            // The BHKW width counts as 0 when it does not parse or when the project has no BHKW,
            // so it never turns the result into NaN.
            if (!double.TryParse(textBoxHELBreiteBHKWZuAb.Text, out BAEmBHKW) || !curProjekt.BHKW)
            {
                BAEmBHKW = 0;
            }
            // Example: length 10, width 5, BHKW width 2. LAE = 10 × 7 = 70 and BAE = 10 × 5 = 50;
            // after height 3 below, Volumen shows 210 and VolumenOhneBHKW 150. Without BHKW both
            // would be 150.
            LAE *= (Breite + BAEmBHKW);
            BAE *= Breite;
            // Only the area including the BHKW strip is displayed; the area without it is not kept
            // in a box and exists only as BAE until it is scaled by the height.
            textBoxHELGrundfläche.Text = LAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxHELHöheZuAb.Text);
            }
            catch (Exception)
            {
            }
            // Both areas are scaled by the same height, so a NaN height makes both volume boxes
            // show NaN.
            BAE *= HAE;
            LAE *= HAE;
            textBoxHELVolumen.Text = LAE.ToString();
            textBoxHELVolumenOhneBHKW.Text = BAE.ToString();
            // HPe section, with the same steps as HEL but reading the WEABU boxes as input.
            BAE = LAE = double.NaN;
            try
            {
                LAE = BAE = Convert.ToDouble(textBoxHPeLängeWEABU.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                Breite = Convert.ToDouble(textBoxHPeBreiteWEABU.Text);
            }
            catch (Exception)
            {
            }
            if (!double.TryParse(textBoxHPeBreiteBHKWZuAb.Text, out BAEmBHKW) || !curProjekt.BHKW)
            {
                BAEmBHKW = 0;
            }
            LAE *= (Breite + BAEmBHKW);
            BAE *= Breite;
            textBoxHPeGrundfläche.Text = LAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxHPeHöheWEABU.Text);
            }
            catch (Exception)
            {
            }
            BAE *= HAE;
            LAE *= HAE;
            textBoxHPeVolumen.Text = LAE.ToString();
            textBoxHPeVolumenOhneBHKW.Text = BAE.ToString();
            // HPe storage (Lager) section: plain length × width × height with no BHKW strip. Only
            // BAE is used, giving an area box and a volume box.
            BAE = double.NaN;
            try
            {
                BAE = Convert.ToDouble(textBoxHPeLagerLängeBU.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                Breite = Convert.ToDouble(textBoxHPeLagerBreiteBU.Text);
            }
            catch (Exception)
            {
            }
            BAE *= Breite;
            textBoxHPeLagerGrundfläche.Text = BAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxHPeLagerHöheBU.Text);
            }
            catch (Exception)
            {
            }
            BAE *= HAE;
            textBoxHPeLagerVolumen.Text = BAE.ToString();
            // EG section, with the same steps and the same NaN handling as HEL.
            LAE = BAE = double.NaN;
            try
            {
                LAE = BAE = Convert.ToDouble(textBoxEGLängeZuAb.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                Breite = Convert.ToDouble(textBoxEGBreiteZuAb.Text);
            }
            catch (Exception)
            {
            }
            if (!double.TryParse(textBoxEGBreiteBHKWZuAb.Text, out BAEmBHKW) || !curProjekt.BHKW)
            {
                BAEmBHKW = 0;
            }
            LAE *= (Breite + BAEmBHKW);
            BAE *= Breite;
            textBoxEGGrundfläche.Text = LAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxEGHöheZuAb.Text);
            }
            catch (Exception)
            {
            }
            BAE *= HAE;
            LAE *= HAE;
            textBoxEGVolumen.Text = LAE.ToString();
            textBoxEGVolumenOhneBHKW.Text = BAE.ToString();
            // KO section, with the same steps and the same NaN handling as HEL.
            LAE = BAE = double.NaN;
            try
            {
                LAE = BAE = Convert.ToDouble(textBoxKOLängeZuAb.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                Breite = Convert.ToDouble(textBoxKOBreiteZuAb.Text);
            }
            catch (Exception)
            {
            }
            if (!double.TryParse(textBoxKOBreiteBHKWZuAb.Text, out BAEmBHKW) || !curProjekt.BHKW)
            {
                BAEmBHKW = 0;
            }
            LAE *= (Breite + BAEmBHKW);
            BAE *= Breite;
            textBoxKOGrundfläche.Text = LAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxKOHöheZuAb.Text);
            }
            catch (Exception)
            {
            }
            BAE *= HAE;
            LAE *= HAE;
            textBoxKOVolumen.Text = LAE.ToString();
            textBoxKOVolumenOhneBHKW.Text = BAE.ToString();
            // FW section, with the same steps and the same NaN handling as HEL.
            LAE = BAE = double.NaN;
            try
            {
                LAE = BAE = Convert.ToDouble(textBoxFWLängeZuAb.Text);
            }
            catch (Exception)
            {
            }
            Breite = double.NaN;
            try
            {
                Breite = Convert.ToDouble(textBoxFWBreiteZuAb.Text);
            }
            catch (Exception)
            {
            }
            if (!double.TryParse(textBoxFWBreiteBHKWZuAb.Text, out BAEmBHKW) || !curProjekt.BHKW)
            {
                BAEmBHKW = 0;
            }
            LAE *= (Breite + BAEmBHKW);
            BAE *= Breite;
            textBoxFWGrundfläche.Text = LAE.ToString();
            HAE = double.NaN;
            try
            {
                HAE = Convert.ToDouble(textBoxFWHöheZuAb.Text);
            }
            catch (Exception)
            {
            }
            BAE *= HAE;
            LAE *= HAE;
            textBoxFWVolumen.Text = LAE.ToString();
            textBoxFWVolumenOhneBHKW.Text = BAE.ToString();
            //HEL
            Volumen = Convert.ToDouble(textBoxHELVolumen.Text);
            if (!double.TryParse(textBoxHELVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // Looks up the standard rate for section code "HEL" at the volume read back from the
            // box the geometry pass wrote. A NaN result becomes 0, so the box always receives a
            // number.
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("HEL", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            // The displayed rate is replaced only while it still equals the previous standard, so
            // a value the user typed over it survives recalculation. TextStandard is updated
            // afterwards, so the next pass compares against the standard from this pass. Swapping
            // the two steps would make every typed value look like a standard.
            if (textBoxHELBaukonstruktion.Text == textBoxHELBaukonstruktion.TextStandard)
            {
                textBoxHELBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxHELBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            //EG
            Volumen = Convert.ToDouble(textBoxEGVolumen.Text);
            if (!double.TryParse(textBoxEGVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup and the same keep-user-value rule apply, for section code "EG".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("EG", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxEGBaukonstruktion.Text == textBoxEGBaukonstruktion.TextStandard)
            {
                textBoxEGBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxEGBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            //KO
            Volumen = Convert.ToDouble(textBoxKOVolumen.Text);
            if (!double.TryParse(textBoxKOVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup and the same keep-user-value rule apply, for section code "KO".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("KO", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxKOBaukonstruktion.Text == textBoxKOBaukonstruktion.TextStandard)
            {
                textBoxKOBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxKOBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            //FW
            Volumen = Convert.ToDouble(textBoxFWVolumen.Text);
            if (!double.TryParse(textBoxFWVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup and the same keep-user-value rule apply, for section code "FW".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("FW", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxFWBaukonstruktion.Text == textBoxFWBaukonstruktion.TextStandard)
            {
                textBoxFWBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxFWBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            //HPe
            Volumen = Convert.ToDouble(textBoxHPeVolumen.Text);
            if (!double.TryParse(textBoxHPeVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup and the same keep-user-value rule apply, for section code "HPe".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("HPe", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxHPeBaukonstruktion.Text == textBoxHPeBaukonstruktion.TextStandard)
            {
                textBoxHPeBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxHPeBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            // A disabled box is cleared only after its standard has been stored, so TextStandard
            // still holds the rate while the box shows nothing.
            if (!textBoxHPeBaukonstruktion.Enabled)
            {
                textBoxHPeBaukonstruktion.Text = "";
            }
            //HPeHEL
            Volumen = Convert.ToDouble(textBoxHPeHELVolumen.Text);
            if (!double.TryParse(textBoxHPeHELVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup, comparison and disabled-clearing apply, for section code "HPeHEL".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("HPeHEL", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxHPeHELBaukonstruktion.Text == textBoxHPeHELBaukonstruktion.TextStandard)
            {
                textBoxHPeHELBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxHPeHELBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            if (!textBoxHPeHELBaukonstruktion.Enabled)
            {
                textBoxHPeHELBaukonstruktion.Text = "";
            }
            //HPeEG
            Volumen = Convert.ToDouble(textBoxHPeEGVolumen.Text);
            if (!double.TryParse(textBoxHPeEGVolumenBHKW.Text, out Installationsfaktor))
            {
                Installationsfaktor = 0;
            }
            // The same lookup, comparison and disabled-clearing apply, for section code "HPeEG".
            Baukonstruktion = Stammdaten.getStandardBaukonstruktion("HPeEG", Volumen);
            if (double.IsNaN(Baukonstruktion))
            {
                Baukonstruktion = 0;
            }
            if (textBoxHPeEGBaukonstruktion.Text == textBoxHPeEGBaukonstruktion.TextStandard)
            {
                textBoxHPeEGBaukonstruktion.Text = Baukonstruktion.ToString();
            }
            textBoxHPeEGBaukonstruktion.TextStandard = Baukonstruktion.ToString();
            if (!textBoxHPeEGBaukonstruktion.Enabled)
            {
                textBoxHPeEGBaukonstruktion.Text = "";
            }

            // Cost pass. KG300 is the volume without BHKW times the Baukonstruktion rate. Both are
            // read back from the boxes, so a rate the user typed is used in place of the standard.
            // Example: 150 × 400 = 60000. Any conversion failure sets NaN.
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxHELVolumenOhneBHKW.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxHELBaukonstruktion.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHELKG300.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                // KG410 is the floor area, including the BHKW strip when one was added, times the
                // AbwWasserinstallation rate; NaN on any conversion failure.
                VolumenOhneBHKW = Convert.ToDouble(textBoxHELGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxHELAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHELKG410.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                // KG440 is the same floor area times the Elektroinstallation rate, again with NaN
                // on any conversion failure.
                VolumenOhneBHKW = Convert.ToDouble(textBoxHELGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxHELElektroinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHELKG440.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                // The EG section forms the same three products from its own boxes: volume without
                // BHKW × rate, and area × each installation rate.
                VolumenOhneBHKW = Convert.ToDouble(textBoxEGVolumenOhneBHKW.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxEGBaukonstruktion.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxEGKG300.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxEGGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxEGAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxEGKG410.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxEGGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxEGElektroinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxEGKG440.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            // KO parses with TryParse and uses Volumen and Baukonstruktion only as scratch. If
            // either parse fails, the result keeps the NaN set on the line above.
            if (double.TryParse(textBoxKOVolumenOhneBHKW.Text, out Volumen) && double.TryParse(textBoxKOBaukonstruktion.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            textBoxKOKG300.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            // The KO area-based products go back to try/catch with NaN on failure, matching the
            // HEL and EG pattern.
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxKOGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxKOAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxKOKG410.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxKOGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxKOElektroinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxKOKG440.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            // FW follows the KO pattern: TryParse for KG300, then try/catch for the two area-based
            // products.
            if (double.TryParse(textBoxFWVolumenOhneBHKW.Text, out Volumen) && double.TryParse(textBoxFWBaukonstruktion.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            textBoxFWKG300.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxFWGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxFWAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxFWKG410.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxFWGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxFWElektroinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxFWKG440.Text = VolumenOhneBHKW.ToString();
            // HPe uses KG310 in place of KG300: volume without BHKW × rate, with NaN when either
            // box does not parse.
            VolumenOhneBHKW = double.NaN;
            //HPe
            if (double.TryParse(textBoxHPeVolumenOhneBHKW.Text, out Volumen) && double.TryParse(textBoxHPeBaukonstruktion.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeKG310.Text = VolumenOhneBHKW.ToString();
            VolumenOhneBHKW = double.NaN;
            try
            {
                // The storage cost KG310HPe is computed only when a Lagerkonstruktion rate has
                // been entered. A blank rate skips the product and leaves NaN; an unparsable one
                // lands in the catch.
                if (!String.IsNullOrWhiteSpace(textBoxHPeLagerkonstruktion.Text))
                {
                    VolumenOhneBHKW = Convert.ToDouble(textBoxHPeLagerVolumen.Text);
                    VolumenOhneBHKW *= Convert.ToDouble(textBoxHPeLagerkonstruktion.Text);
                }
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeKG310HPe.Text = VolumenOhneBHKW.ToString();
            // A disabled result box has both its Text and its TextStandard emptied, so no stale
            // standard value remains.
            if (!textBoxHPeKG310HPe.Enabled)
            {
                textBoxHPeKG310HPe.Text = textBoxHPeKG310HPe.TextStandard = "";
            }
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxHPeGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxHPeAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            // KG410 for HPe is cleared the same way as KG310HPe when its box is disabled.
            textBoxHPeKG410.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeKG410.Enabled)
            {
                textBoxHPeKG410.Text = textBoxHPeKG410.TextStandard = "";
            }
            VolumenOhneBHKW = double.NaN;
            // KG440 for HPe uses TryParse, so an unparsable area or Elektroinstallation rate gives
            // NaN without an exception.
            if (double.TryParse(textBoxHPeGrundfläche.Text, out Volumen) && double.TryParse(textBoxHPeElektroinstallation.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeKG440.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeKG440.Enabled)
            {
                textBoxHPeKG440.Text = textBoxHPeKG440.TextStandard = "";
            }

            //HPeHEL
            VolumenOhneBHKW = double.NaN;
            // HPeHEL KG310 follows the HPe pattern. When its box is disabled, only Text is cleared
            // here.
            if (double.TryParse(textBoxHPeHELVolumenOhneBHKW.Text, out Volumen) && double.TryParse(textBoxHPeHELBaukonstruktion.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeHELKG310.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeHELKG310.Enabled)
            {
                textBoxHPeHELKG310.Text = "";
            }
            VolumenOhneBHKW = double.NaN;
            try
            {
                // The rate is parsed with TryParse, so an empty or unparsable Lagerkonstruktion
                // leaves NaN without reaching the catch. Only a failed conversion of the storage
                // volume is caught.
                if (double.TryParse(textBoxHPeHELLagerkonstruktion.Text, out Baukonstruktion))
                {
                    VolumenOhneBHKW = Convert.ToDouble(textBoxHPeHELLagerVolumen.Text);
                    VolumenOhneBHKW *= Baukonstruktion;
                }
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeHELKG310HPe.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeHELKG310HPe.Enabled)
            {
                textBoxHPeHELKG310HPe.Text = "";
            }
            VolumenOhneBHKW = double.NaN;
            // HPeHEL KG410 and KG440 are both area × rate computed with TryParse. When disabled,
            // their boxes have both Text and TextStandard cleared.
            if (double.TryParse(textBoxHPeHELGrundfläche.Text, out Volumen) && double.TryParse(textBoxHPeHELAbwWasserinstallation.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeHELKG410.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeHELKG410.Enabled)
            {
                textBoxHPeHELKG410.Text = textBoxHPeHELKG410.TextStandard = "";
            }
            VolumenOhneBHKW = double.NaN;
            if (double.TryParse(textBoxHPeHELGrundfläche.Text, out Volumen) && double.TryParse(textBoxHPeHELElektroinstallation.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeHELKG440.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeHELKG440.Enabled)
            {
                textBoxHPeHELKG440.Text = textBoxHPeHELKG440.TextStandard = "";
            }
            //HPeEG
            VolumenOhneBHKW = double.NaN;
            // HPeEG repeats the HPeHEL steps with its own boxes, except that its KG410 uses
            // try/catch; the disabled handling is the same.
            if (double.TryParse(textBoxHPeEGVolumenOhneBHKW.Text, out Volumen) && double.TryParse(textBoxHPeEGBaukonstruktion.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeEGKG310.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeEGKG310.Enabled)
            {
                textBoxHPeEGKG310.Text = "";
            }
            VolumenOhneBHKW = double.NaN;
            try
            {
                // As in HPeHEL, a missing or unparsable storage rate leaves KG310HPe as NaN.
                if (double.TryParse(textBoxHPeEGLagerkonstruktion.Text, out Baukonstruktion))
                {
                    VolumenOhneBHKW = Convert.ToDouble(textBoxHPeEGLagerVolumen.Text);
                    VolumenOhneBHKW *= Baukonstruktion;
                }
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeEGKG310HPe.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeEGKG310HPe.Enabled)
            {
                textBoxHPeEGKG310HPe.Text = textBoxHPeEGKG310HPe.TextStandard = "";
            }
            VolumenOhneBHKW = double.NaN;
            try
            {
                VolumenOhneBHKW = Convert.ToDouble(textBoxHPeEGGrundfläche.Text);
                VolumenOhneBHKW *= Convert.ToDouble(textBoxHPeEGAbwWasserinstallation.Text);
            }
            catch (Exception)
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeEGKG410.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeEGKG410.Enabled)
            {
                textBoxHPeEGKG410.Text = textBoxHPeEGKG410.TextStandard = "";
            }
            VolumenOhneBHKW = double.NaN;
            if (double.TryParse(textBoxHPeEGGrundfläche.Text, out Volumen) && double.TryParse(textBoxHPeEGElektroinstallation.Text, out Baukonstruktion))
            {
                VolumenOhneBHKW = Volumen * Baukonstruktion;
            }
            else
            {
                VolumenOhneBHKW = double.NaN;
            }
            textBoxHPeEGKG440.Text = VolumenOhneBHKW.ToString();
            if (!textBoxHPeEGKG440.Enabled)
            {
                textBoxHPeEGKG440.Text = textBoxHPeEGKG440.TextStandard = "";
            }
        
            // These calls come after every field update in this method, so anything they read from
            // the boxes reflects this pass.
            updateBHKWVolumen();
            updateButtons();
            recalcDimensions(textBoxHPeHELLagerLängeBU);
            recalcDimensions(textBoxHPeEGLagerLängeBU);
           
        }
        

    }
}
