/*
 * Hooks the dialog's dimension and cost text boxes up to recalculation, arranges its repeated
 * per-variant controls, and draws the captions of one tab control. Most Validated handlers just
 * call calc(). The building-dimension handlers first pass the edited box to recalcDimensions and
 * then call calc(). The storage-height handler at the end pairs recalcDimensions with
 * updateButtons instead. duplicateLayout() names one HEL or HPe control as a template, lists the
 * matching controls of the other variants, and passes each group to a two-argument overload.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Drawing;

namespace Alterel.Gui.Forms
{
    public partial class InlayBaukonstruktion : InlayDialogVorlage
	{

		// --------------------------------------
		// Event-Routinen
		// --------------------------------------

		// BK-Systemkosten-Varianten: Berechnen 
		private void textBoxHPeLagerkonstruktion_Validated(object sender,EventArgs e) { calc(); }
		/// <summary>
		/// Validated fires only after a box's Validating step has succeeded and focus has moved on.
		/// Each of these handlers therefore recomputes with calc() once per finished edit, not on
		/// every keystroke.
		/// </summary>
		private void textBoxHPeAbwWasserinstallation_Validated(object sender, EventArgs e) { calc(); }
		private void textBoxHPeElektroinstallation_Validated(object sender, EventArgs e) { calc(); }
		private void textBoxHPeHELBaukonstruktion_Validated(object sender,EventArgs e) { calc(); }
		private void textBoxHPeHELLagerkonstruktion_Validated(object sender,EventArgs e) { calc(); }
		private void textBoxHPeHELAbwWasserinstallation_Validated(object sender, EventArgs e) { calc(); }
		private void textBoxHPeHELElektroinstallation_Validated(object sender, EventArgs e) { calc(); }
		/// <summary>
		/// The handler named for textBoxNurKommazahl38 follows the same plain calc() pattern as its
		/// neighbours.
		/// </summary>
		private void textBoxNurKommazahl38_Validated(object sender,EventArgs e) { calc(); }
		/// <summary>
		/// This is wired to TextChanged, not Validated, so calc() runs on every change to the text,
		/// including changes made by code. A Validated handler named for the same box appears
		/// further down and calls calc() once more when focus leaves.
		/// </summary>
		private void textBoxHPeEGElektroinstallation_TextChanged(object sender, EventArgs e) { calc(); }
		/// <summary>
		/// The dimension handlers hand the edited box to recalcDimensions before calling calc().
		/// That order lets calc() work with the recomputed dimensions instead of the previous ones.
		/// </summary>
		private void textBoxHPeHELLängeWEABU_Validated(object sender, EventArgs e) { recalcDimensions(sender); calc();  }
		private void textBoxHPeEGLängeWEABU_Validated(object sender, EventArgs e) { recalcDimensions(sender); calc();  }
		private void textBoxHPeEGBreiteWEABU_Validated(object sender,EventArgs e) { recalcDimensions(sender); calc();  }
		private void textBoxHPeEGHöheWEABU_Validated(object sender,EventArgs e) { recalcDimensions(sender); calc(); }
		private void textBoxHPeEGLagerkonstruktion_Validated(object sender,EventArgs e) { calc(); }
		private void textBoxHPeEGAbwWasserinstallation_Validated(object sender, EventArgs e) { calc(); }
		/// <summary>
		/// Like the HPeHEL handlers above, the HPeEG construction, waste-water and electrical boxes
		/// only trigger calc().
		/// </summary>
		private void textBoxHPeEGElektroinstallation_Validated(object sender, EventArgs e) { calc(); }

		/// <summary>
		/// Every line here passes one template control and an array of counterparts to the
		/// two-argument duplicateLayout overload. A template may appear in more than one call, and
		/// a control may be a target in one call and a template in another (label180, for example).
		/// Before editing a row, search for the control elsewhere in this method so that a later
		/// call does not undo the change.
		/// </summary>
		private void duplicateLayout()
		{
			// The HEL dimension group is the template for six groups, listed as EG, KO, FW, HPe,
			// HPeHEL and HPeEG. The label rows that follow name six targets as well.
			duplicateLayout(groupBoxHELWEA, new Control[] { groupBoxEGWEA, groupBoxKOWEA, groupBoxFWWEA, groupBoxHPeWEA, groupBoxHPeHELWEA, groupBoxHPeEGWEA });
			duplicateLayout(label337, new Control[] { label338, label339, label340, label203, label222, label320 });
			duplicateLayout(label127, new Control[] { label96, label65, label4, label201, label237, label335 });
			duplicateLayout(label126, new Control[] { label95, label64, label5, label200, label236, label334 });
			duplicateLayout(label125, new Control[] { label138, label139, label140, label199, label235, label333 });
			duplicateLayout(label124, new Control[] { label94, label63, label8, label198, label234, label332 });
			duplicateLayout(label123, new Control[] { label93, label62, label7, label197, label233, label331 });
			// HPe variants use differently named boxes: the HEL length, width and height boxes are
			// matched with the HPe ...WEAMPL boxes.
			duplicateLayout(textBoxHELLänge, new Control[] { textBoxEGLänge, textBoxKOLänge, textBoxFWLänge, textBoxHPeLängeWEAMPL, textBoxHPeHELLängeWEAMPL, textBoxHPeEGLängeWEAMPL });
			duplicateLayout(label122, new Control[] { label91, label60, label9, label196, label232, label330 });
			duplicateLayout(textBoxHELBreite, new Control[] { textBoxEGBreite, textBoxKOBreite, textBoxFWBreite, textBoxHPeBreiteWEAMPL, textBoxHPeHELBreiteWEAMPL, textBoxHPeEGBreiteWEAMPL });
			duplicateLayout(label121, new Control[] { label90, label59, label10, label195, label231, label329 });
			duplicateLayout(textBoxHELHöhe, new Control[] { textBoxEGHöhe, textBoxKOHöhe, textBoxFWHöhe, textBoxHPeHöheWEAMPL, textBoxHPeHELHöheWEAMPL, textBoxHPeEGHöheWEAMPL });
			duplicateLayout(label120, new Control[] { label89, label58, label11, label194, label230, label328 });
			// The ...ZuAb boxes are matched with the HPe ...WEABU boxes. These are the boxes whose
			// Validated handlers at the top call recalcDimensions before calc().
			duplicateLayout(textBoxHELLängeZuAb, new Control[] { textBoxEGLängeZuAb, textBoxKOLängeZuAb, textBoxFWLängeZuAb, textBoxHPeLängeWEABU, textBoxHPeHELLängeWEABU, textBoxHPeEGLängeWEABU });
			duplicateLayout(label119, new Control[] { label88, label57, label14, label193, label229, label327 });
			duplicateLayout(textBoxHELBreiteZuAb, new Control[] { textBoxEGBreiteZuAb, textBoxKOBreiteZuAb, textBoxFWBreiteZuAb, textBoxHPeBreiteWEABU, textBoxHPeHELBreiteWEABU, textBoxHPeEGBreiteWEABU });
			duplicateLayout(label118, new Control[] { label87, label56, label13, label192, label228, label326 });
			duplicateLayout(textBoxHELHöheZuAb, new Control[] { textBoxEGHöheZuAb, textBoxKOHöheZuAb, textBoxFWHöheZuAb, textBoxHPeHöheWEABU, textBoxHPeHELHöheWEABU, textBoxHPeEGHöheWEABU });
			duplicateLayout(label117, new Control[] { label86, label55, label12, label191, label227, label325 });
			// The justification text controls also have six targets, but here FW is listed before
			// KO.
			duplicateLayout(begründungstextGebäudemaßeHEL, new Control[] { begründungstextGebäudemaßeEG, begründungstextGebäudemaßeFW, begründungstextGebäudemaßeKO, begründungstextGebäudemaßeHPe, begründungstextGebäudemaßeHPeHEL, begründungstextGebäudemaßeHPeEG });
			duplicateLayout(label116, new Control[] { label85, label54, label15, label190, label226, label324 });
			// The floor-area and volume boxes follow the same six-target pattern as the dimension
			// boxes.
			duplicateLayout(textBoxHELGrundfläche, new Control[] { textBoxEGGrundfläche, textBoxKOGrundfläche, textBoxFWGrundfläche, textBoxHPeGrundfläche, textBoxHPeHELGrundfläche, textBoxHPeEGGrundfläche });
			duplicateLayout(label115, new Control[] { label84, label53, label16, label189, label225, label323 });
			duplicateLayout(label114, new Control[] { label83, label52, label18, label188, label224, label322 });
			duplicateLayout(textBoxHELVolumen, new Control[] { textBoxEGVolumen, textBoxKOVolumen, textBoxFWVolumen, textBoxHPeVolumen, textBoxHPeHELVolumen, textBoxHPeEGVolumen });
			duplicateLayout(label113, new Control[] { label82, label51, label17, label187, label223, label321 });
			// label202, label128 and label336 receive a common footnote text further down. The
			// assignment comes after this call, so that text is what the labels finally show.
			duplicateLayout(label112, new Control[] { label81, label50, label19, label202, label128, label336 });
			// The price rows list three targets, EG, KO and FW, with no HPe counterparts in these
			// calls.
			duplicateLayout(groupBoxHELPreise, new Control[] { groupBoxEGPreise, groupBoxKOPreise, groupBoxFWPreise });
			duplicateLayout(label111, new Control[] { label25, label49, label80 });
			duplicateLayout(label110, new Control[] { label24, label48, label79 });
			duplicateLayout(label109, new Control[] { label23, label47, label78 });
			duplicateLayout(label108, new Control[] { label22, label46, label77 });
			duplicateLayout(label107, new Control[] { label21, label45, label76 });
			duplicateLayout(label106, new Control[] { label20, label44, label75 });
			// Here the template is an HPe storage control, copied to the HPeHEL and HPeEG
			// variants, so each storage row names two targets.
			duplicateLayout(groupBoxHPeLager, new Control[] { groupBoxHPeHELLager, groupBoxHPeEGLager });
			duplicateLayout(label216, new Control[] { label269, label298 });
			duplicateLayout(label215, new Control[] { label268, label297 });
			duplicateLayout(begründungstextLagermaßeHPe, new Control[] { begründungstextLagermaßeHPeHEL, begründungstextLagermaßeHPeEG });
			// In this row the EG box comes before the HEL box, the reverse of the neighbouring
			// storage rows.
			duplicateLayout(textBoxHPeLagerLänge, new Control[] { textBoxHPeEGLagerLänge, textBoxHPeHELLagerLänge });
			duplicateLayout(textBoxHPeLagerLängeBU, new Control[] { textBoxHPeHELLagerLängeBU, textBoxHPeEGLagerLängeBU });
			duplicateLayout(label214, new Control[] { label267, label296 });
			duplicateLayout(label211, new Control[] { label264, label293 });
			duplicateLayout(label208, new Control[] { label261, label290 });
			duplicateLayout(textBoxHPeLagerBreite, new Control[] { textBoxHPeHELLagerBreite, textBoxHPeEGLagerBreite });
			duplicateLayout(textBoxHPeLagerBreiteBU, new Control[] { textBoxHPeHELLagerBreiteBU, textBoxHPeEGLagerBreiteBU });
			duplicateLayout(textBoxHPeLagerGrundfläche, new Control[] { textBoxHPeHELLagerGrundfläche, textBoxHPeEGLagerGrundfläche });
			duplicateLayout(label213, new Control[] { label266, label295 });
			duplicateLayout(label210, new Control[] { label263, label292 });
			duplicateLayout(label207, new Control[] { label260, label289 });
			duplicateLayout(label206, new Control[] { label259, label288 });
			duplicateLayout(textBoxHPeLagerHöhe, new Control[] { textBoxHPeHELLagerHöhe, textBoxHPeEGLagerHöhe });
			duplicateLayout(textBoxHPeLagerHöheBU, new Control[] { textBoxHPeHELLagerHöheBU, textBoxHPeEGLagerHöheBU });
			duplicateLayout(textBoxHPeLagerVolumen, new Control[] { textBoxHPeHELLagerVolumen, textBoxHPeEGLagerVolumen });
			duplicateLayout(label212, new Control[] { label265, label294 });
			duplicateLayout(label209, new Control[] { label262, label291 });
			duplicateLayout(label205, new Control[] { label258, label287 });
			// The BHKW labels and boxes return to HEL templates with six targets each.
			duplicateLayout(label129, new Control[] { label92, label154, label6, label170, label277, label285 });
			duplicateLayout(textBoxHELBreiteBHKW, new Control[] { textBoxEGBreiteBHKW, textBoxKOBreiteBHKW, textBoxFWBreiteBHKW, textBoxHPeBreiteBHKW, textBoxHPeHELBreiteBHKW, textBoxHPeEGBreiteBHKW });
			duplicateLayout(textBoxHELBreiteBHKWZuAb, new Control[] { textBoxEGBreiteBHKWZuAb, textBoxKOBreiteBHKWZuAb, textBoxFWBreiteBHKWZuAb, textBoxHPeBreiteBHKWZuAb, textBoxHPeHELBreiteBHKWZuAb, textBoxHPeEGBreiteBHKWZuAb });
			duplicateLayout(textBoxHELVolumenBHKW, new Control[] { textBoxEGVolumenBHKW, textBoxKOVolumenBHKW, textBoxFWVolumenBHKW, textBoxHPeVolumenBHKW, textBoxHPeHELVolumenBHKW, textBoxHPeEGVolumenBHKW });
			duplicateLayout(label131, new Control[] { label144, label150, label158, label167, label274, label282 });
			duplicateLayout(label133, new Control[] { label146, label152, label160, label169, label276, label284 });
			duplicateLayout(label132, new Control[] { label145, label151, label159, label168, label275, label283 });
			duplicateLayout(label130, new Control[] { label143, label149, label157, label166, label273, label281 });
			duplicateLayout(label135, new Control[] { label142, label148, label156, label165, label272, label280 });
			duplicateLayout(label137, new Control[] { label147, label153, label161, label171, label278, label278, label286 });
			duplicateLayout(textBoxHELMehrkostenBHKW, new Control[] { textBoxEGMehrkostenBHKW, textBoxKOMehrkostenBHKW, textBoxFWMehrkostenBHKW, textBoxHPeMehrkostenBHKW, textBoxHPeHELMehrkostenBHKW, textBoxHPeEGMehrkostenBHKW });
			duplicateLayout(label136, new Control[] { label141, label61, label155, label164, label271, label279 });
			// groupBox1 and the label rows up to the repeated price rows each name two targets.
			duplicateLayout(groupBox1, new Control[] { groupBox8, groupBox10 });
			duplicateLayout(label186, new Control[] { label257, label319 });
			duplicateLayout(label221, new Control[] { label242, label304 });
			duplicateLayout(label185, new Control[] { label256, label318 });
			duplicateLayout(label184, new Control[] { label255, label317 });
			duplicateLayout(label183, new Control[] { label254, label316 });
			duplicateLayout(label220, new Control[] { label241, label303 });
			duplicateLayout(label182, new Control[] { label253, label315 });
			duplicateLayout(label181, new Control[] { label252, label314 });
			duplicateLayout(groupBoxHELPreise, new Control[] { groupBoxEGPreise, groupBoxKOPreise, groupBoxFWPreise });
			// Here label111 is given six targets, while its earlier call listed only three.
			duplicateLayout(label111, new Control[] { label25, label49, label80, label186, label257, label319 });
			duplicateLayout(label24, new Control[] { label48, label79 });
			// The HEL cost boxes for Baukonstruktion, AbwWasserinstallation and
			// Elektroinstallation are passed with the EG, KO and FW boxes as targets.
			duplicateLayout(textBoxHELBaukonstruktion, new Control[] { textBoxEGBaukonstruktion, textBoxKOBaukonstruktion, textBoxFWBaukonstruktion });
			duplicateLayout(textBoxHELAbwWasserinstallation, new Control[] { textBoxEGAbwWasserinstallation, textBoxKOAbwWasserinstallation, textBoxFWAbwWasserinstallation });
			duplicateLayout(textBoxHELElektroinstallation, new Control[] { textBoxEGElektroinstallation, textBoxKOElektroinstallation, textBoxFWElektroinstallation });


			// One chained assignment puts the same footnote on all three labels. Later calls in
			// this method do not name these labels, so nothing after this line replaces the text.
			label128.Text = label202.Text = label336.Text = "*) Bei Einsatz eines Wärmespeichers, mehr als 2 Strängen sowie mehr als 1 BHKW-Modul ist der Raumbedarf zu überprüfen (s. auch Hilfe) und bei Erfordernis zu ändern.";

			// These cost label rows span six variants again. The textBoxHELKG300, KG410 and KG440
			// rows below name three targets, like the price rows.
			duplicateLayout(label105, new Control[] { label74, label43, label26, label180, label251, label313 });
			duplicateLayout(label102, new Control[] { label71, label40, label29, label177, label248, label310 });
			duplicateLayout(label104, new Control[] { label73, label42, label27, label219, label240, label302 });
			duplicateLayout(label101, new Control[] { label70, label39, label30, label218, label239, label301 });
			duplicateLayout(label103, new Control[] { label72, label41, label28, label179, label250, label312 });
			duplicateLayout(label100, new Control[] { label69, label38, label31, label176, label247, label309 });
			duplicateLayout(textBoxHELKG300, new Control[] { textBoxEGKG300, textBoxKOKG300, textBoxFWKG300 });
			duplicateLayout(textBoxHELKG410, new Control[] { textBoxEGKG410, textBoxKOKG410, textBoxFWKG410 });
			duplicateLayout(textBoxHELKG440, new Control[] { textBoxEGKG440, textBoxKOKG440, textBoxFWKG440 });
			duplicateLayout(label99, new Control[] { label68, label37, label32 });
			duplicateLayout(label98, new Control[] { label67, label36, label33 });
			duplicateLayout(label97, new Control[] { label66, label35, label34 });
			duplicateLayout(begründungstextKostenansätzeHEL, new Control[] { begründungstextKostenansätzeEG, begründungstextKostenansätzeKO, begründungstextKostenansätzeFW });
			// The Ausführung groups and the Stahl radio buttons are templated from HEL to all six
			// other variants.
			duplicateLayout(groupBoxHELAusführung, new Control[] { groupBoxEGAusführung, groupBoxKOAusführung, groupBoxFWAusführung, groupBoxHPeAusführung, groupBoxHPeHELAusführung, groupBoxHPeEGAusführung });
			duplicateLayout(radioButtonHELStahl, new Control[] { radioButtonEGStahl, radioButtonKOStahl, radioButtonFWStahl, radioButtonHPeStahl, radioButtonHPeHELStahl, radioButtonHPeEGStahl });
			// The HPe cost boxes serve as templates for their HPeHEL and HPeEG counterparts.
			duplicateLayout(textBoxHPeBaukonstruktion, new Control[] { textBoxHPeHELBaukonstruktion, textBoxHPeEGBaukonstruktion });
			duplicateLayout(textBoxHPeLagerkonstruktion, new Control[] { textBoxHPeHELLagerkonstruktion, textBoxHPeEGLagerkonstruktion });
			duplicateLayout(textBoxHPeAbwWasserinstallation, new Control[] { textBoxHPeHELAbwWasserinstallation, textBoxHPeEGAbwWasserinstallation });
			duplicateLayout(textBoxHPeElektroinstallation, new Control[] { textBoxHPeHELElektroinstallation, textBoxHPeEGElektroinstallation });
			// Labels such as label180 and label219 were targets of the six-target calls above.
			// Here they are templates for two further labels each.
			duplicateLayout(label180, new Control[] { label251, label313 });
			duplicateLayout(label219, new Control[] { label240, label302 });
			duplicateLayout(label179, new Control[] { label250, label312 });
			duplicateLayout(label178, new Control[] { label249, label311 });
			duplicateLayout(label177, new Control[] { label248, label310 });
			duplicateLayout(label218, new Control[] { label239, label301 });
			duplicateLayout(label176, new Control[] { label247, label309 });
			duplicateLayout(label175, new Control[] { label246, label308 });
			// textBoxHPeKG310, KG310HPe, KG410 and KG440 each map to one HPeHEL box and one HPeEG
			// box.
			duplicateLayout(textBoxHPeKG310, new Control[] { textBoxHPeHELKG310, textBoxHPeEGKG310 });
			duplicateLayout(textBoxHPeKG310HPe, new Control[] { textBoxHPeHELKG310HPe, textBoxHPeEGKG310HPe });
			duplicateLayout(textBoxHPeKG410, new Control[] { textBoxHPeHELKG410, textBoxHPeEGKG410 });
			duplicateLayout(textBoxHPeKG440, new Control[] { textBoxHPeHELKG440, textBoxHPeEGKG440 });
			duplicateLayout(label174, new Control[] { label245, label307 });
			duplicateLayout(label217, new Control[] { label238, label300 });
			duplicateLayout(label173, new Control[] { label244, label306 });
			duplicateLayout(label172, new Control[] { label243, label305 });
			duplicateLayout(begründungstextKostenansätzeHPe, new Control[] { begründungstextKostenansätzeHPeHEL, begründungstextKostenansätzeHPeEG });
		}

		// ---------------------------------------
		// Register zeichnen
		// ---------------------------------------

		// 1. FWTabControl
		private void tabControlFWStahl_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
		{
			SizeF sizeF;
			// DrawItem is raised only when the tab control is owner-drawn. e.Index is the tab
			// being painted, and comparing it with SelectedIndex finds the active tab. Example:
			// with bounds Left 100 and Top 20, the selected caption is drawn at (106, 23) and any
			// other caption at (100, 23).
			if (e.Index == tabControlFWStahl.SelectedIndex) {
				// The selected tab is drawn with a fresh underlined copy of the control's font, in
				// black, and only the caption text is painted. No background or focus rectangle is
				// drawn in this handler.
				e.Graphics.DrawString(tabControlFWStahl.TabPages[e.Index].Text, new Font(tabControlFWStahl.Font, FontStyle.Underline), Brushes.Black, e.Bounds.Left + 6, e.Bounds.Top + 3);
				sizeF = e.Graphics.MeasureString(tabControlFWStahl.TabPages[e.Index].Text, new Font(tabControlFWStahl.Font, FontStyle.Underline));
			}
			else {
				// Unselected tabs use the control's font unchanged, with the same 3-pixel vertical
				// offset and no horizontal offset.
				e.Graphics.DrawString(tabControlFWStahl.TabPages[e.Index].Text, tabControlFWStahl.Font, Brushes.Black, e.Bounds.Left, e.Bounds.Top + 3);
				sizeF = e.Graphics.MeasureString(tabControlFWStahl.TabPages[e.Index].Text, tabControlFWStahl.Font);
			}
		}

		// ---------------------------------------
		// Validate-Funktionen
		// ---------------------------------------

		private void textBoxHPeEGLagerHöheBU_Validated(object sender, EventArgs e)
		{
			// The edited storage-height box is passed to recalcDimensions first, and then
			// updateButtons runs. Unlike the dimension handlers at the top, no calc() call follows
			// here.
			recalcDimensions(sender);
			updateButtons();
		}
	}
}
