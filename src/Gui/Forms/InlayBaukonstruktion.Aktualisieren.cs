/*
 * Keeps the building-construction dialog in step with its inputs and writes the results into
 * curProjekt. Text boxes that hold dimensions and cost rates are compared with base or standard
 * values, and each justification field is enabled only while its group differs. Validated handlers
 * recompute floor areas, volumes, extra combined heat and power costs and standard storage rates,
 * then call calc() or updateButtons(). When the BHKW volume is recomputed, it is written first,
 * then updateBHKWMehrkosten reads it, then updateButtons runs. buttonOk_Click saves the pool, the
 * steel choices and any deviating dimensions, marks the project modified and disposes the form.
 */
using System;
using System.Windows.Forms;

using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
	/// <summary>
	/// Diese Klasse beschreibt den Dialog "InlayBaukonstruktion".
	/// </summary>
	public partial class InlayBaukonstruktion : InlayDialogVorlage
	{
		/// <summary>
		/// Each justification field is enabled while at least one value in its group differs from
		/// its reference. The dimension tests compare raw strings, so "10" against "10,0" counts as
		/// a difference even though the numbers are equal. Example: a length of "12" with a
		/// deviating length of "14" enables begründungstextGebäudemaßeHEL. If every pair matches,
		/// it is disabled.
		/// </summary>
		private void updateButtons()
		{
			// The BHKW width pair is compared the other way round from the other three pairs, but
			// string inequality gives the same result in either order.
			begründungstextGebäudemaßeHEL.Enabled  = (textBoxHELLänge.Text != textBoxHELLängeZuAb.Text) || (textBoxHELBreite.Text != textBoxHELBreiteZuAb.Text) || (textBoxHELHöhe.Text != textBoxHELHöheZuAb.Text) || (textBoxHELBreiteBHKWZuAb.Text != textBoxHELBreiteBHKW.Text);
			begründungstextGebäudemaßeHPe.Enabled  = (textBoxHPeLängeWEAMPL.Text != textBoxHPeLängeWEABU.Text) || (textBoxHPeBreiteWEAMPL.Text != textBoxHPeBreiteWEABU.Text) || (textBoxHPeHöheWEAMPL.Text != textBoxHPeHöheWEABU.Text) || (textBoxHPeBreiteBHKWZuAb.Text != textBoxHPeBreiteBHKW.Text);
			begründungstextGebäudemaßeHPeHEL.Enabled  = (textBoxHPeHELLängeWEAMPL.Text != textBoxHPeHELLängeWEABU.Text) || (textBoxHPeHELBreiteWEAMPL.Text != textBoxHPeHELBreiteWEABU.Text) || (textBoxHPeHELHöheWEAMPL.Text != textBoxHPeHELHöheWEABU.Text) || (textBoxHPeHELBreiteBHKWZuAb.Text != textBoxHPeHELBreiteBHKW.Text);
			begründungstextGebäudemaßeHPeEG.Enabled  = (textBoxHPeEGLängeWEAMPL.Text != textBoxHPeEGLängeWEABU.Text) || (textBoxHPeEGBreiteWEAMPL.Text != textBoxHPeEGBreiteWEABU.Text) || (textBoxHPeEGHöheWEAMPL.Text != textBoxHPeEGHöheWEABU.Text) || (textBoxHPeEGBreiteBHKWZuAb.Text != textBoxHPeEGBreiteBHKW.Text);
			// Storage groups compare three pairs only. They have no BHKW width.
			begründungstextLagermaßeHPe.Enabled     = (textBoxHPeLagerLänge.Text     != textBoxHPeLagerLängeBU.Text)		|| (textBoxHPeLagerBreite.Text     != textBoxHPeLagerBreiteBU.Text)     || (textBoxHPeLagerHöhe.Text     != textBoxHPeLagerHöheBU.Text);
			begründungstextLagermaßeHPeHEL.Enabled  = (textBoxHPeHELLagerLänge.Text != textBoxHPeHELLagerLängeBU.Text) || (textBoxHPeHELLagerBreite.Text != textBoxHPeHELLagerBreiteBU.Text) || (textBoxHPeHELLagerHöhe.Text != textBoxHPeHELLagerHöheBU.Text);
			begründungstextLagermaßeHPeEG.Enabled   = (textBoxHPeEGLagerLänge.Text  != textBoxHPeEGLagerLängeBU.Text)  || (textBoxHPeEGLagerBreite.Text  != textBoxHPeEGLagerBreiteBU.Text)  || (textBoxHPeEGLagerHöhe.Text  != textBoxHPeEGLagerHöheBU.Text);
			begründungstextGebäudemaßeEG.Enabled  = (textBoxEGLänge.Text != textBoxEGLängeZuAb.Text) || (textBoxEGBreite.Text != textBoxEGBreiteZuAb.Text) || (textBoxEGHöhe.Text != textBoxEGHöheZuAb.Text) || (textBoxEGBreiteBHKW.Text != textBoxEGBreiteBHKWZuAb.Text);
			begründungstextGebäudemaßeKO.Enabled  = (textBoxKOLänge.Text != textBoxKOLängeZuAb.Text) || (textBoxKOBreite.Text != textBoxKOBreiteZuAb.Text) || (textBoxKOHöhe.Text != textBoxKOHöheZuAb.Text) || (textBoxKOBreiteBHKWZuAb.Text != textBoxKOBreiteBHKW.Text);
			begründungstextGebäudemaßeFW.Enabled  = (textBoxFWLänge.Text != textBoxFWLängeZuAb.Text) || (textBoxFWBreite.Text != textBoxFWBreiteZuAb.Text) || (textBoxFWHöhe.Text != textBoxFWHöheZuAb.Text) || (textBoxFWBreiteBHKWZuAb.Text != textBoxFWBreiteBHKW.Text);
			
			
			begründungstextKostenansätzeHEL.Enabled  = (textBoxHELBaukonstruktion.Text != textBoxHELBaukonstruktion.TextStandard)		   || (Convert.ToDouble(textBoxHELAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxHELAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxHELElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			begründungstextKostenansätzeHPe.Enabled  = (textBoxHPeBaukonstruktion.Text != textBoxHPeBaukonstruktion.TextStandard)		   || (Convert.ToDouble(textBoxHPeAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxHPeAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxHPeElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			// The storage rate only joins the test while its box is enabled. The OR keeps a true
			// result from the line above.
			if (textBoxHPeLagerkonstruktion.Enabled)
				begründungstextKostenansätzeHPe.Enabled    = begründungstextKostenansätzeHPe.Enabled    || (Convert.ToDouble(textBoxHPeLagerkonstruktion.Text)	 != Convert.ToDouble(textBoxHPeLagerkonstruktion.TextStandard));
			
			// In this group a failed parse is caught and ignored. If it fails before the
			// assignment, the field keeps its previous Enabled state. If only the storage test
			// fails, the value already assigned stays.
			try
			{
				begründungstextKostenansätzeHPeHEL.Enabled  = (textBoxHPeHELBaukonstruktion.Text != textBoxHPeHELBaukonstruktion.TextStandard)   || (Convert.ToDouble(textBoxHPeHELAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxHPeHELAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxHPeHELElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
				if (textBoxHPeHELLagerkonstruktion.Enabled)
					begründungstextKostenansätzeHPeHEL.Enabled = begründungstextKostenansätzeHPeHEL.Enabled || (Convert.ToDouble(textBoxHPeHELLagerkonstruktion.Text)!=Convert.ToDouble(textBoxHPeHELLagerkonstruktion.TextStandard));
			}
			catch(Exception)
			{ }
			// This group has no catch, so a parse failure here propagates like the groups above.
			begründungstextKostenansätzeHPeEG.Enabled  = (textBoxHPeEGBaukonstruktion.Text != textBoxHPeEGBaukonstruktion.TextStandard)     || (Convert.ToDouble(textBoxHPeEGAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxHPeEGAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxHPeEGElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			if (textBoxHPeEGLagerkonstruktion.Enabled)
				begründungstextKostenansätzeHPeEG.Enabled=begründungstextKostenansätzeHPeEG.Enabled || (Convert.ToDouble(textBoxHPeEGLagerkonstruktion.Text) != Convert.ToDouble(textBoxHPeEGLagerkonstruktion.TextStandard));
			begründungstextKostenansätzeEG.Enabled  = (textBoxEGBaukonstruktion.Text != textBoxEGBaukonstruktion.TextStandard)			   || (Convert.ToDouble(textBoxEGAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxEGAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxEGElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			begründungstextKostenansätzeKO.Enabled  = (textBoxKOBaukonstruktion.Text != textBoxKOBaukonstruktion.TextStandard)			   || (Convert.ToDouble(textBoxKOAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxKOAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxKOElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			begründungstextKostenansätzeFW.Enabled  = (textBoxFWBaukonstruktion.Text != textBoxFWBaukonstruktion.TextStandard)			   || (Convert.ToDouble(textBoxFWAbwWasserinstallation.Text)   != Convert.ToDouble(textBoxFWAbwWasserinstallation.TextStandard))   || (Convert.ToDouble(textBoxFWElektroinstallation.Text)   != curProjekt.getWertebereich("Elektroinstallation")[1]);
			
			
		}

		/// <summary>
		/// Order matters. savePool runs first, then the justification fields are cleaned up, then
		/// the steel flags and deviating dimensions are written, and Dispose comes last, after
		/// every control has been read.
		/// </summary>
		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			savePool(curProjekt, this);
			//===> setze unabhängige vars
			begründungstextGebäudemaßeHEL.cleanup();
			begründungstextGebäudemaßeEG.cleanup();
			begründungstextGebäudemaßeKO.cleanup();
			begründungstextGebäudemaßeFW.cleanup();
			begründungstextKostenansätzeHEL.cleanup();
			begründungstextKostenansätzeEG.cleanup();
			begründungstextGebäudemaßeKO.cleanup();
			begründungstextKostenansätzeFW.cleanup();


			// Each of the seven Energie variants stores true when its steel radio button is
			// checked.
			curProjekt.stahl[Energie.HEL] = radioButtonHELStahl.Checked;
			curProjekt.stahl[Energie.EG] = radioButtonEGStahl.Checked;
			curProjekt.stahl[Energie.KO] = radioButtonKOStahl.Checked;
			curProjekt.stahl[Energie.FW] = radioButtonFWStahl.Checked;
			curProjekt.stahl[Energie.HPe] = radioButtonHPeStahl.Checked;
			curProjekt.stahl[Energie.HPeHEL] = radioButtonHPeHELStahl.Checked;
			curProjekt.stahl[Energie.HPeEG] = radioButtonHPeEGStahl.Checked;

			
			
			//===> setze Gebäudemaße
			if(textBoxHELLängeZuAb.Text == textBoxHELLänge.Text)
				curProjekt.längeZuAb[Energie.HEL] = double.NaN;
			else
				try { curProjekt.längeZuAb[Energie.HEL] = Convert.ToDouble(textBoxHELLängeZuAb.Text); }
				catch (Exception)
				{ curProjekt.längeZuAb[Energie.HEL] = double.NaN; }
			
			if(textBoxHELBreiteZuAb.Text == textBoxHELBreite.Text)
				curProjekt.breiteZuAb[Energie.HEL] = double.NaN;
			else
				try { curProjekt.breiteZuAb[Energie.HEL] = Convert.ToDouble(textBoxHELBreiteZuAb.Text); }
				catch (Exception)
				{ curProjekt.breiteZuAb[Energie.HEL] = double.NaN; }

			if(textBoxHELHöheZuAb.Text == textBoxHELHöhe.Text)
				curProjekt.höheZuAb[Energie.HEL] = double.NaN;
			else
				try { curProjekt.höheZuAb[Energie.HEL] = Convert.ToDouble(textBoxHELHöheZuAb.Text); }
				catch (Exception)
				{ curProjekt.höheZuAb[Energie.HEL] = double.NaN; }



			//EG
			curProjekt.stahl[Energie.EG] = radioButtonEGStahl.Checked;

			// The EG, KO and FW blocks repeat the HEL pattern with their own boxes and indexes.
			if(textBoxEGLängeZuAb.Text == textBoxEGLänge.Text)
				curProjekt.längeZuAb[Energie.EG] = double.NaN;
			else
				try { curProjekt.längeZuAb[Energie.EG] = Convert.ToDouble(textBoxEGLängeZuAb.Text); }
				catch (Exception)
				{ curProjekt.längeZuAb[Energie.EG] = double.NaN; }
			
			if(textBoxEGBreiteZuAb.Text == textBoxEGBreite.Text)
				curProjekt.breiteZuAb[Energie.EG] = double.NaN;
			else
				try { curProjekt.breiteZuAb[Energie.EG] = Convert.ToDouble(textBoxEGBreiteZuAb.Text); }
				catch (Exception)
				{ curProjekt.breiteZuAb[Energie.EG] = double.NaN; }

			if(textBoxEGHöheZuAb.Text == textBoxEGHöhe.Text)
				curProjekt.höheZuAb[Energie.EG] = double.NaN;
			else
				try { curProjekt.höheZuAb[Energie.EG] = Convert.ToDouble(textBoxEGHöheZuAb.Text); }
				catch (Exception)
				{ curProjekt.höheZuAb[Energie.EG] = double.NaN; }

			//KO
			curProjekt.stahl[Energie.KO] = radioButtonKOStahl.Checked;

			if(textBoxKOLängeZuAb.Text == textBoxKOLänge.Text)
				curProjekt.längeZuAb[Energie.KO] = double.NaN;
			else
				try { curProjekt.längeZuAb[Energie.KO] = Convert.ToDouble(textBoxKOLängeZuAb.Text); }
				catch (Exception)
				{ curProjekt.längeZuAb[Energie.KO] = double.NaN; }
			
			if(textBoxKOBreiteZuAb.Text == textBoxKOBreite.Text)
				curProjekt.breiteZuAb[Energie.KO] = double.NaN;
			else
				try { curProjekt.breiteZuAb[Energie.KO] = Convert.ToDouble(textBoxKOBreiteZuAb.Text); }
				catch (Exception)
				{ curProjekt.breiteZuAb[Energie.KO] = double.NaN; }

			if(textBoxKOHöheZuAb.Text == textBoxKOHöhe.Text)
				curProjekt.höheZuAb[Energie.KO] = double.NaN;
			else
				try { curProjekt.höheZuAb[Energie.KO] = Convert.ToDouble(textBoxKOHöheZuAb.Text); }
				catch (Exception)
				{ curProjekt.höheZuAb[Energie.KO] = double.NaN; }

			//FW
			curProjekt.stahl[Energie.FW] = radioButtonFWStahl.Checked;

			if(textBoxFWLängeZuAb.Text == textBoxFWLänge.Text)
				curProjekt.längeZuAb[Energie.FW] = double.NaN;
			else
				try { curProjekt.längeZuAb[Energie.FW] = Convert.ToDouble(textBoxFWLängeZuAb.Text); }
				catch (Exception)
				{ curProjekt.längeZuAb[Energie.FW] = double.NaN; }
			
			if(textBoxFWBreiteZuAb.Text == textBoxFWBreite.Text)
				curProjekt.breiteZuAb[Energie.FW] = double.NaN;
			else
				try { curProjekt.breiteZuAb[Energie.FW] = Convert.ToDouble(textBoxFWBreiteZuAb.Text); }
				catch (Exception)
				{ curProjekt.breiteZuAb[Energie.FW] = double.NaN; }

			if(textBoxFWHöheZuAb.Text == textBoxFWHöhe.Text)
				curProjekt.höheZuAb[Energie.FW] = double.NaN;
			else
				try { curProjekt.höheZuAb[Energie.FW] = Convert.ToDouble(textBoxFWHöheZuAb.Text); }
				catch (Exception)
				{ curProjekt.höheZuAb[Energie.FW] = double.NaN; }
			
			// These two calls run after all values are written to curProjekt, so they see the new
			// state.
			curProjekt.setModified();
			curProjekt.GetDefaultBHKWKG310();
			Dispose();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Opens the named topic from the help file returned by Stammdaten.getHelpPath.
			Help.ShowHelp(this, Stammdaten.getHelpPath(), HelpNavigator.Topic, "WEA-Baukonstruktion.htm");
		}

		/// <summary>
		/// For each of the seven variants, a project without BHKW gets an empty volume and a
		/// disabled BHKW width box. Otherwise volume is length × BHKW width × height. Example: 10 ×
		/// 3 × 4 gives "120". HEL, EG, KO and FW read the ZuAb boxes; the HPe variants read the
		/// WEABU boxes.
		/// </summary>
		private void updateBHKWVolumen()
		{
			if(!curProjekt.BHKW)
			{
				textBoxHELVolumenBHKW.Text = "";
				textBoxHELBreiteBHKW     .Enabled = false;
			}
			else
			{
				// An empty or non-numeric factor throws inside the try block. The box is then
				// cleared, and updateBHKWMehrkosten treats that as no volume.
				try
				{   double Volumen = Convert.ToDouble(textBoxHELLängeZuAb.Text); ;
					Volumen *= Convert.ToDouble(textBoxHELBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxHELHöheZuAb.Text);
					textBoxHELVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxHELVolumenBHKW.Text = ""; }
			}
			
			if(!curProjekt.BHKW)
			{
				textBoxEGVolumenBHKW.Text = "";
				textBoxEGBreiteBHKW     .Enabled = false;
			}
			else
			{
				try
				{   double Volumen = Convert.ToDouble(textBoxEGLängeZuAb.Text); ;
					Volumen *= Convert.ToDouble(textBoxEGBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxEGHöheZuAb.Text);
					textBoxEGVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxEGVolumenBHKW.Text = ""; }
			}
			
			if(!curProjekt.BHKW)
			{
				textBoxKOVolumenBHKW.Text = "";
				textBoxKOBreiteBHKW     .Enabled = false;
			}
			else
			{
				try
				{   double Volumen = Convert.ToDouble(textBoxKOLängeZuAb.Text); ;
					Volumen *= Convert.ToDouble(textBoxKOBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxKOHöheZuAb.Text);
					textBoxKOVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxKOVolumenBHKW.Text = ""; }
			}
			
			if(!curProjekt.BHKW)
			{
				textBoxFWVolumenBHKW.Text = "";
				textBoxFWBreiteBHKW     .Enabled = false;
			}
			else 
			{
				try
				{   double Volumen = Convert.ToDouble(textBoxFWLängeZuAb.Text); ;
					Volumen *= Convert.ToDouble(textBoxFWBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxFWHöheZuAb.Text);
					textBoxFWVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxFWVolumenBHKW.Text = ""; }
			}

			if(!curProjekt.BHKW)
			{
				textBoxHPeVolumenBHKW.Text = "";
				textBoxHPeBreiteBHKW.Enabled = false;
			}
			else
			{
				// The HPe variants take length and height from the WEABU boxes, but width from the
				// BHKW ZuAb box.
				try
				{   double Volumen = Convert.ToDouble(textBoxHPeLängeWEABU.Text); 
					Volumen *= Convert.ToDouble(textBoxHPeBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxHPeHöheWEABU.Text);
					textBoxHPeVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxHPeVolumenBHKW.Text = ""; }
			}

			if(!curProjekt.BHKW)
			{
				textBoxHPeHELVolumenBHKW.Text = "";
				textBoxHPeHELBreiteBHKW.Enabled = false;
			}
			else
			{
				try
				{   double Volumen = Convert.ToDouble(textBoxHPeHELLängeWEABU.Text); 
					Volumen *= Convert.ToDouble(textBoxHPeHELBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxHPeHELHöheWEABU.Text);
					textBoxHPeHELVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxHPeHELVolumenBHKW.Text = ""; }
			}

			if(!curProjekt.BHKW)
			{
				textBoxHPeEGVolumenBHKW.Text = "";
				textBoxHPeEGBreiteBHKW.Enabled = false;
			}
			else
			{
				try
				{   double Volumen = Convert.ToDouble(textBoxHPeEGLängeWEABU.Text); 
					Volumen *= Convert.ToDouble(textBoxHPeEGBreiteBHKWZuAb.Text);
					Volumen *= Convert.ToDouble(textBoxHPeEGHöheWEABU.Text);
					textBoxHPeEGVolumenBHKW.Text = Volumen.ToString();
				}
				catch (Exception)
				{ textBoxHPeEGVolumenBHKW.Text = ""; }
			}


			// updateBHKWMehrkosten must follow the volume updates because it parses the volume
			// boxes just written. updateButtons then reevaluates the justification fields.
			updateBHKWMehrkosten();

			updateButtons();
		}

		private void updateBHKWMehrkosten()
		{
			double Volumen;

			// TryParse fails on the empty string, so a volume cleared by updateBHKWVolumen leaves
			// the cost empty too.
			if (Double.TryParse(textBoxHELVolumenBHKW.Text, out Volumen))
			{   
				Volumen *= Convert.ToDouble(textBoxHELBaukonstruktion.Text);
				textBoxHELMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxHELMehrkostenBHKW.Text = "";

			if (Double.TryParse(textBoxHPeVolumenBHKW.Text, out Volumen))
			{  
				Volumen *= Convert.ToDouble(textBoxHPeBaukonstruktion.Text);
				textBoxHPeMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxHPeMehrkostenBHKW.Text = "";

			double dBaukonstruktion;
			// Both the volume and the rate must parse; otherwise the cost box is cleared.
			if (Double.TryParse(textBoxHPeHELVolumenBHKW.Text, out Volumen) && Double.TryParse(textBoxHPeHELBaukonstruktion.Text, out dBaukonstruktion))
			{
				Volumen *= dBaukonstruktion;
				textBoxHPeHELMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxHPeHELMehrkostenBHKW.Text = "";

			if (Double.TryParse(textBoxHPeEGVolumenBHKW.Text, out Volumen) && Double.TryParse(textBoxHPeEGBaukonstruktion.Text, out dBaukonstruktion))
			{  
				Volumen *= dBaukonstruktion;
				textBoxHPeEGMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxHPeEGMehrkostenBHKW.Text = "";


			if (Double.TryParse(textBoxEGVolumenBHKW.Text, out Volumen))
			{
				Volumen *= Convert.ToDouble(textBoxEGBaukonstruktion.Text);
				textBoxEGMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxEGMehrkostenBHKW.Text = "";
			
			if (Double.TryParse(textBoxKOVolumenBHKW.Text, out Volumen) && Double.TryParse(textBoxKOBaukonstruktion.Text, out dBaukonstruktion))
			{
				Volumen *= dBaukonstruktion;
				textBoxKOMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxKOMehrkostenBHKW.Text = "";
			
			if (Double.TryParse(textBoxFWVolumenBHKW.Text, out Volumen) && Double.TryParse(textBoxFWBaukonstruktion.Text, out dBaukonstruktion))
			{
				Volumen *= dBaukonstruktion;
				textBoxFWMehrkostenBHKW.Text = Volumen.ToString();
			}
			else
				textBoxFWMehrkostenBHKW.Text = "";
		}

		/// <summary>
		/// Recomputes volumes and costs before calc(), so calc sees the current values.
		/// </summary>
		private void textBoxHELBreiteBHKWZuAb_Validated(object sender, System.EventArgs e)
		{
			updateBHKWVolumen();
			calc();
		}

		/// <summary>
		/// Acts only on the group whose box raised the event, compared by reference. Floor area is
		/// set once length and width both parse; volume also needs the height. Example: 5 × 4 gives
		/// area "20", and a height of 3 gives volume "60". If a value doesn't parse, the old area
		/// or volume stays.
		/// </summary>
		private void recalcDimensions(object sender)
		{
			double d,b,h;

			//===> HPe
			if ((sender == textBoxHPeHELLängeWEABU) || (sender == textBoxHPeHELBreiteWEABU) || (sender == textBoxHPeHELHöheWEABU))
			{
				if (Double.TryParse(textBoxHPeHELLängeWEABU.Text, out d) && Double.TryParse(textBoxHPeHELBreiteWEABU.Text, out b))
				{
					textBoxHPeHELGrundfläche.Text = (d * b).ToString();
					if (Double.TryParse(textBoxHPeHELHöheWEABU.Text, out h))
					{
						// The old volume text is captured before writing. recalcBaukonstruktion
						// runs only when the volume text really changes, so validating an
						// unchanged box keeps the current rates.
						String oldValue = textBoxHPeHELVolumen.Text;
						textBoxHPeHELVolumen.Text = (d * b * h).ToString();
						if (oldValue != textBoxHPeHELVolumen.Text)
							recalcBaukonstruktion(sender);
					}
				}
			}

			if ((sender == textBoxHPeEGLängeWEABU) || (sender == textBoxHPeEGBreiteWEABU) || (sender == textBoxHPeEGHöheWEABU))
			{
				if (Double.TryParse(textBoxHPeEGLängeWEABU.Text, out d) && Double.TryParse(textBoxHPeEGBreiteWEABU.Text, out b))
				{
					textBoxHPeEGGrundfläche.Text = (d * b).ToString();
					if (Double.TryParse(textBoxHPeEGHöheWEABU.Text, out h))
					{
						String oldValue = textBoxHPeEGVolumen.Text;
						textBoxHPeEGVolumen.Text = (d * b * h).ToString();
						if (oldValue != textBoxHPeEGVolumen.Text)
							recalcBaukonstruktion(sender);
					}
				}
			}

			//===> Lager
			//HPe
			if ((sender == textBoxHPeLagerLängeBU) || (sender == textBoxHPeLagerBreiteBU) || (sender == textBoxHPeLagerHöheBU))
			{
				// The three storage groups follow the same pattern with their own Lager boxes.
				if (Double.TryParse(textBoxHPeLagerLängeBU.Text, out d) && Double.TryParse(textBoxHPeLagerBreiteBU.Text, out b))
				{
					textBoxHPeLagerGrundfläche.Text = (d * b).ToString();
					if (Double.TryParse(textBoxHPeLagerHöheBU.Text, out h))
					{
						String oldValue = textBoxHPeLagerVolumen.Text;
						textBoxHPeLagerVolumen.Text = (d * b * h).ToString();
						if (oldValue != textBoxHPeLagerVolumen.Text)
							recalcBaukonstruktion(sender);
					}
				}
			}
			
			if ((sender == textBoxHPeHELLagerLängeBU) || (sender == textBoxHPeHELLagerBreiteBU) || (sender == textBoxHPeHELLagerHöheBU))
			{
				if (Double.TryParse(textBoxHPeHELLagerLängeBU.Text, out d) && Double.TryParse(textBoxHPeHELLagerBreiteBU.Text, out b))
				{
					textBoxHPeHELLagerGrundfläche.Text = (d * b).ToString();
					if (Double.TryParse(textBoxHPeHELLagerHöheBU.Text, out h))
					{
						String oldValue = textBoxHPeHELLagerVolumen.Text;
						textBoxHPeHELLagerVolumen.Text = (d * b * h).ToString();
						if (oldValue != textBoxHPeHELLagerVolumen.Text)
							recalcBaukonstruktion(sender);
					}
				}
			}
			
			if ((sender == textBoxHPeEGLagerLängeBU) || (sender == textBoxHPeEGLagerBreiteBU) || (sender == textBoxHPeEGLagerHöheBU))
			{
				if (Double.TryParse(textBoxHPeEGLagerLängeBU.Text, out d) && Double.TryParse(textBoxHPeEGLagerBreiteBU.Text, out b))
				{
					textBoxHPeEGLagerGrundfläche.Text = (d * b).ToString();
					if (Double.TryParse(textBoxHPeEGLagerHöheBU.Text, out h))
					{
						String oldValue = textBoxHPeEGLagerVolumen.Text;
						textBoxHPeEGLagerVolumen.Text = (d * b * h).ToString();
						if (oldValue != textBoxHPeEGLagerVolumen.Text)
							recalcBaukonstruktion(sender);
					}
				}
			}
		}

		/// <summary>
		/// Recomputes the standard storage construction rate from Stammdaten, using "Einhausung"
		/// and the current storage volume. A NaN result becomes 0. Only senders from the three
		/// storage groups match a branch here.
		/// </summary>
		private void recalcBaukonstruktion(object sender)
		{
			if ((sender == textBoxHPeLagerLängeBU) || (sender == textBoxHPeLagerBreiteBU) || (sender == textBoxHPeLagerHöheBU))
			{
				// This must be read before TextStandard is overwritten. If the entry still equals
				// the old standard, it follows the new one; if not, it is kept, and updateButtons
				// then sees it differ from the new standard.
				Boolean update = (textBoxHPeLagerkonstruktion.TextStandard == textBoxHPeLagerkonstruktion.Text);
				// recalcDimensions calls this only after writing a product of parsed numbers into
				// the volume box, so this parse gets numeric text.
				double value = Stammdaten.getStandardBaukonstruktion("Einhausung", Convert.ToDouble(textBoxHPeLagerVolumen.Text));
				if (Double.IsNaN(value))
					value = 0d;
				textBoxHPeLagerkonstruktion.TextStandard = value.ToString();
				if (update)
				{
					textBoxHPeLagerkonstruktion.Text = value.ToString();
					// A disabled rate box is set and then emptied, so only its TextStandard holds
					// the new value. The HPeEG branch below has no such step.
					if (!textBoxHPeLagerkonstruktion.Enabled)
						textBoxHPeLagerkonstruktion.Text = "";
				}
			}

			if ((sender == textBoxHPeHELLagerLängeBU) || (sender == textBoxHPeHELLagerBreiteBU) || (sender == textBoxHPeHELLagerHöheBU))
			{
				Boolean update = (textBoxHPeHELLagerkonstruktion.TextStandard == textBoxHPeHELLagerkonstruktion.Text);
				double value = Stammdaten.getStandardBaukonstruktion("Einhausung", Convert.ToDouble(textBoxHPeHELLagerVolumen.Text));
				if (Double.IsNaN(value))
					value = 0d;
				textBoxHPeHELLagerkonstruktion.TextStandard = value.ToString();
				if (update)
				{
					textBoxHPeHELLagerkonstruktion.Text = value.ToString();
					if (!textBoxHPeHELLagerkonstruktion.Enabled)
						textBoxHPeHELLagerkonstruktion.Text = "";
				}
			}

			if ((sender == textBoxHPeEGLagerLängeBU) || (sender == textBoxHPeEGLagerBreiteBU) || (sender == textBoxHPeEGLagerHöheBU))
			{
				Boolean update = (textBoxHPeEGLagerkonstruktion.TextStandard == textBoxHPeEGLagerkonstruktion.Text);
				double value = Stammdaten.getStandardBaukonstruktion("Einhausung", Convert.ToDouble(textBoxHPeEGLagerVolumen.Text));
				if (Double.IsNaN(value))
					value = 0d;
				textBoxHPeEGLagerkonstruktion.TextStandard = value.ToString();
				if (update)
					textBoxHPeEGLagerkonstruktion.Text = value.ToString();
			}
		}

		/// <summary>
		/// Recomputes area, volume and dependent rates for this group, then runs calc() on the new
		/// values.
		/// </summary>
		private void textBoxHPeHELBreiteWEABU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			calc();
		}

		/// <summary>
		/// Same steps as the width handler, for the height box.
		/// </summary>
		private void textBoxHPeHELHöheWEABU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			calc();
		}
		
		/// <summary>
		/// The sender is passed on by reference, so recalcDimensions only acts if it is one of the
		/// HPe storage boxes it checks. Afterwards only updateButtons runs; calc() is not called.
		/// </summary>
		private void textBoxHPeLagerLängeZuAb_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}
		
		/// <summary>
		/// Same as the length handler, for the storage width.
		/// </summary>
		private void textBoxHPeLagerBreiteZuAb_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}
		/// <summary>
		/// Same as the length handler, for the storage height.
		/// </summary>
		private void textBoxHPeLagerHöheZuAb_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}
		
		/// <summary>
		/// The HPeHEL storage handlers recompute the storage area and volume, then reevaluate the
		/// justification fields.
		/// </summary>
		private void textBoxHPeHELLagerLängeBU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}

		/// <summary>
		/// Same as the length handler, for the HPeHEL storage width.
		/// </summary>
		private void textBoxHPeHELLagerBreiteBU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}

		/// <summary>
		/// Same as the length handler, for the HPeHEL storage height.
		/// </summary>
		private void textBoxHPeHELLagerHöheBU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}

		/// <summary>
		/// The HPeEG storage handlers follow the same two steps.
		/// </summary>
		private void textBoxHPeEGLagerLängeBU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}

		/// <summary>
		/// Same as the length handler, for the HPeEG storage width.
		/// </summary>
		private void textBoxHPeEGLagerBreiteBU_Validated(object sender, EventArgs e)
		{
			recalcDimensions(sender);
			updateButtons();
		}

		/// <summary>
		/// A rate change only triggers calc(); the BHKW extra cost boxes are not recomputed here.
		/// </summary>
		private void textBoxHPeBaukonstruktion_Validated(object sender, System.EventArgs e)
		{
			calc();
		}
	}
}
