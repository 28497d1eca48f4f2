/*
 * Fills the building-construction dialog when it loads, using the current project's settings. It
 * hides or disables inputs that do not apply, and fills the text boxes with saved project values
 * or defaults from Stammdaten. The Load handler first calls loadPool. It then removes pages of
 * tabControlFWStahl according to project flags and output limits, and disposes the form if no page
 * is left. Otherwise it fills totals, storage dimensions, construction costs and range messages,
 * keeping a TextStandard beside each Text. calc runs twice, once after the range messages are set
 * and once at the very end, and duplicateLayout follows the second call.
 */
using System;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Gui.Forms
{
  public partial class InlayBaukonstruktion : InlayDialogVorlage
  {
    #region Ereignisbehandlungsroutinen - Zusätzliche Methoden und die, die vom Designer benutzt werden
    /// <summary>
    /// Runs once when the inlay loads. Every step reads curProjekt, so the project must be set
    /// before the form is shown. The order matters: pages are removed before the first page is
    /// selected, and the empty-tab check returns before any value is filled or calc runs.
    /// </summary>
    private void InlayBaukonstruktion_Load(object sender, EventArgs e)
    {
      // loadPool runs first, before any Enabled, Visible or Text value below is set, so everything
      // this handler writes comes after it.
      loadPool(curProjekt, this);

      // Without a BHKW, the four BHKW inputs (width, width surcharge, volume, extra cost) are
      // disabled on all seven pages. This happens whether or not those pages survive the pruning
      // loop below.
      if (!curProjekt.BHKW)
      {
        this.textBoxFWBreiteBHKW.Enabled = false;
        this.textBoxFWBreiteBHKWZuAb.Enabled = false;
        this.textBoxFWVolumenBHKW.Enabled = false;
        this.textBoxFWMehrkostenBHKW.Enabled = false;

        this.textBoxKOBreiteBHKW.Enabled = false;
        this.textBoxKOBreiteBHKWZuAb.Enabled = false;
        this.textBoxKOVolumenBHKW.Enabled = false;
        this.textBoxKOMehrkostenBHKW.Enabled = false;

        this.textBoxHELBreiteBHKW.Enabled = false;
        this.textBoxHELBreiteBHKWZuAb.Enabled = false;
        this.textBoxHELVolumenBHKW.Enabled = false;
        this.textBoxHELMehrkostenBHKW.Enabled = false;

        this.textBoxEGBreiteBHKW.Enabled = false;
        this.textBoxEGBreiteBHKWZuAb.Enabled = false;
        this.textBoxEGVolumenBHKW.Enabled = false;
        this.textBoxEGMehrkostenBHKW.Enabled = false;

        this.textBoxHPeBreiteBHKW.Enabled = false;
        this.textBoxHPeBreiteBHKWZuAb.Enabled = false;
        this.textBoxHPeVolumenBHKW.Enabled = false;
        this.textBoxHPeMehrkostenBHKW.Enabled = false;

        this.textBoxHPeHELBreiteBHKW.Enabled = false;
        this.textBoxHPeHELBreiteBHKWZuAb.Enabled = false;
        this.textBoxHPeHELVolumenBHKW.Enabled = false;
        this.textBoxHPeHELMehrkostenBHKW.Enabled = false;

        this.textBoxHPeEGBreiteBHKW.Enabled = false;
        this.textBoxHPeEGBreiteBHKWZuAb.Enabled = false;
        this.textBoxHPeEGVolumenBHKW.Enabled = false;
        this.textBoxHPeEGMehrkostenBHKW.Enabled = false;
      }

      #region Reiter und Variablen-Initialisierung
      // The module count is shown only for a BHKW project. Otherwise the box is set to empty text
      // rather than "0".
      if (curProjekt.BHKW)
      {
        textBoxAnzahlBHKW.Text = curProjekt.getAnzahlBHKWModule().ToString();
      } // if (curProjekt.BHKW)
      else
      {
        textBoxAnzahlBHKW.Text = "";
      } // else-Zweig von if (curProjekt.BHKW)

      // Removes pages that do not apply. After each RemoveAt, index is set to -1, so the loop
      // increment brings it back to 0. The scan then restarts from the first page, because removal
      // shifts later pages down and lowers TabCount. Example: with pages FW, KO, HEL and HEL
      // removed at index 2, the next pass checks FW again at index 0. Each restart follows a
      // removal, so the loop ends after at most as many restarts as there were pages.
      for (int index = 0; index < tabControlFWStahl.TabCount; index++)
      {
        #region Reiter entfernen
        // The HPe page goes when the project's total output is above the maximum that Stammdaten
        // gives for the HPe energy carrier.
        if (tabControlFWStahl.TabPages[index].Name == "tabPageHPe" &&
            curProjekt.getGesamtanlagenleistung() >
            Stammdaten.getMaxLeistungEnergieträger(Energie.HPe))
        {
          tabControlFWStahl.TabPages.RemoveAt(index);
          index = -1;
        } // if (tabControlFWStahl.TabPages[index].Name == "tabPageHPe" && curProjekt.getGesamtanlagenleistung() > Stammdaten.getMaxLeistungEnergieträger(Energie.HPe))
        else if (curProjekt.AnzahlWEReg < 2 &&
          tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL")
        {
          tabControlFWStahl.TabPages.RemoveAt(index);
          index = -1;
        } // if (curProjekt.AnzahlWEReg < 2 && tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL")
        else if (curProjekt.AnzahlWEReg < 2 &&
          tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG")
        {
          tabControlFWStahl.TabPages.RemoveAt(index);
          index = -1;
        } // if (curProjekt.AnzahlWEReg < 2 && tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG")
        else
        {
          // The fossil pages (HEL, EG, KO, FW) each need gebäudeWEAneu and fossil set and their
          // own ignore flag clear. Their checks come one after another in this else branch, and
          // each ends with continue after a removal.
          if ((!curProjekt.gebäudeWEAneu || curProjekt.HELignore || !curProjekt.fossil) &&
              tabControlFWStahl.TabPages[index].Name == "tabPageHEL")
          {
            tabControlFWStahl.TabPages.RemoveAt(index);
            index = -1;
            continue;
          } // if ((!curProjekt.gebäudeWEAneu || curProjekt.HELignore || !curProjekt.fossil) && tabControlFWStahl.TabPages[index].Name == "tabPageHEL")

          // This hide depends only on project flags, not on the current page. It runs on every
          // pass that gets this far, and repeating it gives the same result.
          if (!curProjekt.gebäudeWEAneu)
          {
            groupBoxHELWEA.Visible = false;
            groupBoxHELWEA.Enabled = false;
          } // if (!curProjekt.gebäudeWEAneu)

          if ((!curProjekt.gebäudeWEAneu || curProjekt.EGignore || !curProjekt.fossil) &&
              tabControlFWStahl.TabPages[index].Name == "tabPageEG")
          {
            tabControlFWStahl.TabPages.RemoveAt(index);
            index = -1;
            continue;
          } // if ((!curProjekt.gebäudeWEAneu || curProjekt.EGignore || !curProjekt.fossil) && tabControlFWStahl.TabPages[index].Name == "tabPageEG")

          bool gebaeudeneu = curProjekt.gebäudeWEAneu;

          if ((!curProjekt.gebäudeWEAneu || curProjekt.KOignore || !curProjekt.fossil) &&
              tabControlFWStahl.TabPages[index].Name == "tabPageKo")
          {
            tabControlFWStahl.TabPages.RemoveAt(index);
            index = -1;
            continue;
          } // if ((!curProjekt.gebäudeWEAneu || curProjekt.KOignore || !curProjekt.fossil) && tabControlFWStahl.TabPages[index].Name == "tabPageKo")

          gebaeudeneu = curProjekt.gebäudeWEAneu;

          // KO is also removed when total output is below the "minGesamtanlagenleistung" default.
          // Because this branch is an if/else, a pass that removes KO here skips all HPe handling
          // below until the restart.
          if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") &&
              tabControlFWStahl.TabPages[index].Name == "tabPageKo")
          {
            tabControlFWStahl.TabPages.RemoveAt(index);
            index = -1;
          } // if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") && tabControlFWStahl.TabPages[index].Name == "tabPageKo")
          else
          {
            // FW uses the same rule as the other fossil pages, with FWignore as its own flag.
            if ((!curProjekt.gebäudeWEAneu || curProjekt.FWignore || !curProjekt.fossil) &&
                tabControlFWStahl.TabPages[index].Name == "tabPageFW")
            {
              tabControlFWStahl.TabPages.RemoveAt(index);
              index = -1;
              continue;
            } // if ((!curProjekt.gebäudeWEAneu || curProjekt.FWignore || !curProjekt.fossil) && tabControlFWStahl.TabPages[index].Name == "tabPageFW")

            gebaeudeneu = curProjekt.gebäudeWEAneu;

            // The HPe pages depend on biomasse and on their own ignore flag, not on gebäudeWEAneu.
            if ((curProjekt.HPeIgnore || !curProjekt.biomasse) &&
                tabControlFWStahl.TabPages[index].Name == "tabPageHPe")
            {
              tabControlFWStahl.TabPages.RemoveAt(index);
              index = -1;
              continue;
            } // if ((curProjekt.HPeIgnore || !curProjekt.biomasse) && tabControlFWStahl.TabPages[index].Name == "tabPageHPe")

            // Without a new WEA building, the HPe page's building block is disabled and its cost
            // fields are emptied: construction, KG310, water, KG410, electrics and KG440. The
            // label Enabled changes go with those fields.
            if (!curProjekt.gebäudeWEAneu)
            {
              groupBoxHPeWEA.Visible = false;
              groupBoxHPeWEA.Enabled = false;
              this.textBoxHPeBreiteBHKW.Enabled = false;
              this.textBoxHPeBreiteBHKWZuAb.Enabled = false;
              this.textBoxHPeVolumenBHKW.Enabled = false;
              this.textBoxHPeMehrkostenBHKW.Enabled = false;

              this.label186.Enabled = false;
              this.label183.Enabled = false;
              this.textBoxHPeBaukonstruktion.Enabled = false;
              this.textBoxHPeBaukonstruktion.Text = "";
              this.label180.Enabled = false;
              this.label177.Enabled = false;
              this.textBoxHPeKG310.Enabled = false;
              this.textBoxHPeKG310.Text = "";
              this.label174.Enabled = false;

              this.label185.Enabled = false;
              this.label182.Enabled = false;
              this.textBoxHPeAbwWasserinstallation.Enabled = false;
              this.textBoxHPeAbwWasserinstallation.Text = "";
              this.label179.Enabled = false;
              this.label176.Enabled = false;
              this.textBoxHPeKG410.Enabled = false;
              this.textBoxHPeKG410.Text = "";
              this.label173.Enabled = false;

              this.label184.Enabled = false;
              this.label181.Enabled = false;
              this.textBoxHPeElektroinstallation.Enabled = false;
              this.textBoxHPeElektroinstallation.Text = "";
              this.label178.Enabled = false;
              this.label175.Enabled = false;
              this.textBoxHPeKG440.Enabled = false;
              this.textBoxHPeKG440.Text = "";
              this.label172.Enabled = false;
            } // if (!curProjekt.gebäudeWEAneu)

            // The HPe storage block is hidden and emptied when the storage type is GFKHochsilo or
            // the storage building is not new. The same rule is used for HPeEG and HPeHEL below.
            if (curProjekt.lagerbauart[Energie.HPe] == Lager.GFKHochsilo ||
                !curProjekt.gebäudeHPeNeu)
            {
              groupBoxHPeLager.Enabled = false;
              groupBoxHPeLager.Visible = false;
              label221.Enabled = false;
              label220.Enabled = false;
              textBoxHPeLagerkonstruktion.Enabled = false;
              textBoxHPeLagerkonstruktion.Text = "";
              label219.Enabled = false;
              label218.Enabled = false;
              textBoxHPeKG310HPe.Enabled = false;
              textBoxHPeKG310HPe.Text = "";
              label217.Enabled = false;
            } // if (curProjekt.lagerbauart[Energie.HPe] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu)

            // An HPe page is removed only when both of its blocks are unused. That means the
            // storage block is off (GFKHochsilo or no new storage building) and there is also no
            // new WEA building. If either block applies, the page stays with only that block
            // active.
            if (tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG" &&
                (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu))
            {
              if (!curProjekt.gebäudeWEAneu)
              {
                tabControlFWStahl.TabPages.RemoveAt(index);
                index = -1;
                continue;
              } // if (!curProjekt.gebäudeWEAneu)
            } // if (tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG" &&

            if (tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL" &&
                (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu))
            {
              if (!curProjekt.gebäudeWEAneu)
              {
                tabControlFWStahl.TabPages.RemoveAt(index);
                index = -1;
                continue;
              } // if (!curProjekt.gebäudeWEAneu)
            } // if (tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL" && 

            if (tabControlFWStahl.TabPages[index].Name == "tabPageHPe" &&
                (curProjekt.lagerbauart[Energie.HPe] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu))
            {
              if (!curProjekt.gebäudeWEAneu)
              {
                tabControlFWStahl.TabPages.RemoveAt(index);
                index = -1;
                continue;
              } // if (!curProjekt.gebäudeWEAneu)
            } // if (tabControlFWStahl.TabPages[index].Name == "tabPageHPe" && 

            // HPeEG also goes when biomasse is off or HPeEGignore is set. This check comes after
            // the storage checks above, so either route can remove the page.
            if ((curProjekt.HPeEGignore || !curProjekt.biomasse) &&
                tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG")
            {
              tabControlFWStahl.TabPages.RemoveAt(index);
              index = -1;
              continue;
            } // if ((curProjekt.HPeEGignore || !curProjekt.biomasse) && tabControlFWStahl.TabPages[index].Name == "tabPageHPeEG")

            // Disables the HPeEG building block and clears its cost fields, as done for HPe above.
            if (!curProjekt.gebäudeWEAneu)
            {
              groupBoxHPeEGWEA.Enabled = false;
              groupBoxHPeEGWEA.Visible = false;
              this.textBoxHPeEGBreiteBHKW.Enabled = false;
              this.textBoxHPeEGBreiteBHKWZuAb.Enabled = false;
              this.textBoxHPeEGVolumenBHKW.Enabled = false;
              this.textBoxHPeEGMehrkostenBHKW.Enabled = false;

              this.textBoxHPeEGBreiteBHKW.Enabled = false;
              this.textBoxHPeEGBreiteBHKWZuAb.Enabled = false;
              this.textBoxHPeEGVolumenBHKW.Enabled = false;
              this.textBoxHPeEGMehrkostenBHKW.Enabled = false;

              this.label319.Enabled = false;
              this.label316.Enabled = false;
              this.textBoxHPeEGBaukonstruktion.Enabled = false;
              this.textBoxHPeEGBaukonstruktion.Text = "";
              this.label313.Enabled = false;
              this.label310.Enabled = false;
              this.textBoxHPeEGKG310.Enabled = false;
              this.textBoxHPeEGKG310.Text = "";
              this.label307.Enabled = false;

              this.label318.Enabled = false;
              this.label315.Enabled = false;
              this.textBoxHPeEGAbwWasserinstallation.Enabled = false;
              this.textBoxHPeEGAbwWasserinstallation.Text = "";
              this.label312.Enabled = false;
              this.label309.Enabled = false;
              this.textBoxHPeEGKG410.Enabled = false;
              this.textBoxHPeEGKG410.Text = "";
              this.label306.Enabled = false;

              this.label317.Enabled = false;
              this.label314.Enabled = false;
              this.textBoxHPeEGElektroinstallation.Enabled = false;
              this.textBoxHPeEGElektroinstallation.Text = "";
              this.label311.Enabled = false;
              this.label308.Enabled = false;
              this.textBoxHPeEGKG440.Enabled = false;
              this.textBoxHPeEGKG440.Text = "";
              this.label305.Enabled = false;
            } // if (!curProjekt.gebäudeWEAneu)

            // Hides the HPeEG storage block under the same GFKHochsilo / not-new-storage rule.
            if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo ||
                !curProjekt.gebäudeHPeNeu)
            {
              groupBoxHPeEGLager.Enabled = false;
              groupBoxHPeEGLager.Visible = false;
              label304.Enabled = false;
              label303.Enabled = false;
              textBoxHPeEGLagerkonstruktion.Enabled = false;
              textBoxHPeEGLagerkonstruktion.Text = "";
              label302.Enabled = false;
              label301.Enabled = false;
              textBoxHPeEGKG310HPe.Enabled = false;
              textBoxHPeEGKG310HPe.Text = "";
              label300.Enabled = false;
            } // if (curProjekt.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu)

            // HPeHEL goes when biomasse is off or HPeHELignore is set.
            if ((curProjekt.HPeHELignore || !curProjekt.biomasse) &&
                tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL")
            {
              tabControlFWStahl.TabPages.RemoveAt(index);
              index = -1;
              continue;
            } // if ((curProjekt.HPeHELignore || !curProjekt.biomasse) && tabControlFWStahl.TabPages[index].Name == "tabPageHPeHEL")

            // Disables the HPeHEL building block and clears its cost fields, as done for the other
            // HPe pages.
            if (!curProjekt.gebäudeWEAneu)
            {
              groupBoxHPeHELWEA.Enabled = false;
              groupBoxHPeHELWEA.Visible = false;
              this.textBoxHPeHELBreiteBHKW.Enabled = false;
              this.textBoxHPeHELBreiteBHKWZuAb.Enabled = false;
              this.textBoxHPeHELVolumenBHKW.Enabled = false;
              this.textBoxHPeHELMehrkostenBHKW.Enabled = false;

              this.label257.Enabled = false;
              this.label254.Enabled = false;
              this.textBoxHPeHELBaukonstruktion.Enabled = false;
              this.textBoxHPeHELBaukonstruktion.Text = "";
              this.label251.Enabled = false;
              this.label248.Enabled = false;
              this.label245.Enabled = false;
              this.textBoxHPeHELKG310.Enabled = false;
              this.textBoxHPeHELKG310.Text = "";
              this.label256.Enabled = false;
              this.label253.Enabled = false;

              this.textBoxHPeHELAbwWasserinstallation.Enabled = false;
              this.textBoxHPeHELAbwWasserinstallation.Text = "";
              this.label250.Enabled = false;
              this.label247.Enabled = false;
              this.textBoxHPeHELKG410.Enabled = false;
              this.textBoxHPeHELKG410.Text = "";
              this.label244.Enabled = false;
              this.label255.Enabled = false;
              this.label252.Enabled = false;

              this.textBoxHPeHELElektroinstallation.Enabled = false;
              this.textBoxHPeHELElektroinstallation.Text = "";
              this.label249.Enabled = false;
              this.label246.Enabled = false;
              this.textBoxHPeHELKG440.Enabled = false;
              this.textBoxHPeHELKG440.Text = "";
              this.label243.Enabled = false;
            } // if (!curProjekt.gebäudeWEAneu)

            // Hides the HPeHEL storage block under the same GFKHochsilo / not-new-storage rule.
            if (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo ||
                !curProjekt.gebäudeHPeNeu)
            {
              groupBoxHPeHELLager.Enabled = false;
              groupBoxHPeHELLager.Visible = false;
              label242.Enabled = false;
              label241.Enabled = false;
              textBoxHPeHELLagerkonstruktion.Enabled = false;
              textBoxHPeHELLagerkonstruktion.Text = "";
              label240.Enabled = false;
              label239.Enabled = false;
              textBoxHPeHELKG310HPe.Enabled = false;
              textBoxHPeHELKG310HPe.Text = "";
              label238.Enabled = false;
            } // if (curProjekt.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo || !curProjekt.gebäudeHPeNeu)
          } // else-Zweig von if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung") && tabControlFWStahl.TabPages[index].Name == "tabPageKo")
        } // else-Zweig von if (tabControlFWStahl.TabPages[index].Name == "tabPageHPe" && curProjekt.getGesamtanlagenleistung() > Stammdaten.getMaxLeistungEnergieträger(Energie.HPe))
      } // for
      #endregion
      #endregion
      #region Variablen und Felder initialisieren
      // If pruning left no page, nothing can be edited here. The user is told why, the form is
      // disposed and the handler returns, so no value below is filled and calc is not called.
      if ((this.tabControlFWStahl.TabPages.Count == 0))
      {
        MessageBox.Show(this, "Aufgrund bisher gemachter Angaben ('Gebäude WEA vorhanden' u. ä.) ist eine Bearbeitung der Baukonstruktion nicht möglich.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
        this.Dispose();
        return;
      }

      // Selects the first remaining page, which can be any of the original pages depending on what
      // was removed.
      this.tabControlFWStahl.SelectedTab = this.tabControlFWStahl.TabPages[0];

      textBoxAnlagenleistung.Text = curProjekt.getGesamtanlagenleistung().ToString();
      // Below the "WasserAbwasserAb" output threshold, the default for water/wastewater on the
      // four fossil pages is "0,00". It is written with a comma as the decimal separator.
      if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("WasserAbwasserAb"))
      {
        textBoxHELAbwWasserinstallation.TextStandard = "0,00";
        textBoxEGAbwWasserinstallation.TextStandard = "0,00";
        textBoxKOAbwWasserinstallation.TextStandard = "0,00";
        textBoxFWAbwWasserinstallation.TextStandard = "0,00";
      } // if (curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("WasserAbwasserAb"))

      // Adds up anzahlVS over the first three kompaktverteiler, skipping inactive ones. Example:
      // active 2, inactive 3, active 1 gives 3. kompaktverteiler must have at least three entries,
      // or indexing throws.
      int anzahlvs = 0;
      for (int index = 0; index < 3; index++)
      {
        if (!curProjekt.kompaktverteiler[index].inaktiv)
          anzahlvs += curProjekt.kompaktverteiler[index].anzahlVS;
      } // for

      textBoxStränge.Text = anzahlvs.ToString();

      // With a direct FW connection, the FW execution options are locked.
      if (curProjekt.FWanschlussartDirekt)
      {
        this.groupBoxFWAusführung.Enabled = false;
      }

      string format = "0.00";
      if (curProjekt.getGesamtanlagenleistung() >= Stammdaten.getVorschlagswert("WasserAbwasserAb"))
      {
        format = curProjekt.getWertebereich("AbwWasserinstallation")[1].ToString(format);
      }
      curProjekt.getWertebereich("AbwWasserinstallation")[1].ToString("0.00");
      fillDimensions();

      // These three variables are reused below as the out targets for each storage's dimensions.
      double länge = 0, breite = 0, höhe = 0;
      double.TryParse(textBoxHELLänge.Text, out länge);
      double.TryParse(textBoxHELBreite.Text, out breite);
      double.TryParse(textBoxHELHöhe.Text, out höhe);

      double baukonstruktion;
      baukonstruktion = Stammdaten.getStandardBaukonstruktion(
        "HEL",
        System.Convert.ToDouble(textBoxHELVolumen.Text));
      if (double.IsNaN(baukonstruktion))
      {
        baukonstruktion = 0;
      } // if (Double.IsNaN(baukonstruktion))

      baukonstruktion = Stammdaten.getStandardBaukonstruktion(
        "EG",
        System.Convert.ToDouble(textBoxEGVolumen.Text));
      if (string.IsNullOrEmpty(textBoxEGBaukonstruktion.Text))
      {
        textBoxEGBaukonstruktion.Text = baukonstruktion.ToString();
      }
      textBoxEGBaukonstruktion.TextStandard = baukonstruktion.ToString();

      baukonstruktion = Stammdaten.getStandardBaukonstruktion(
        "KO",
        System.Convert.ToDouble(textBoxKOVolumen.Text));
      if (string.IsNullOrEmpty(textBoxKOBaukonstruktion.Text))
      {
        textBoxKOBaukonstruktion.Text = baukonstruktion.ToString();
      }
      textBoxKOBaukonstruktion.TextStandard = baukonstruktion.ToString();

      baukonstruktion = Stammdaten.getStandardBaukonstruktion(
        "FW",
        System.Convert.ToDouble(textBoxFWVolumen.Text));
      if (string.IsNullOrEmpty(textBoxFWBaukonstruktion.Text))
      {
        textBoxFWBaukonstruktion.Text = baukonstruktion.ToString();
      }
      textBoxFWBaukonstruktion.TextStandard = baukonstruktion.ToString();


      // Storage size for HPe is looked up from its storage type and the capacity from
      // getLagerkapazität. That capacity call passes Energie.NONE, while the HPeHEL and HPeEG
      // calls below pass Energie.HPe.
      Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[Energie.HPe],
        curProjekt.getLagerkapazität(Energie.HPe, false, Energie.NONE),
        out länge, out breite, out höhe);
      textBoxHPeLagerLänge.Text = länge.ToString();
      textBoxHPeLagerBreite.Text = breite.ToString();
      textBoxHPeLagerHöhe.Text = höhe.ToString();

      // The BU dimensions come from the project with Wert.BUein. They are written to TextStandard
      // first and then, by the next identical call, to Text.
      curProjekt.getLagermaße(Energie.HPe,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeLagerLängeBU.TextStandard = länge.ToString();
      textBoxHPeLagerBreiteBU.TextStandard = breite.ToString();
      textBoxHPeLagerHöheBU.TextStandard = höhe.ToString();

      curProjekt.getLagermaße(Energie.HPe,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeLagerLängeBU.Text = länge.ToString();
      textBoxHPeLagerBreiteBU.Text = breite.ToString();
      textBoxHPeLagerHöheBU.Text = höhe.ToString();

      // Same sequence for HPeHEL: master-data dimensions from type and capacity, then project BU
      // values into TextStandard and Text.
      Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[Energie.HPeHEL],
        curProjekt.getLagerkapazität(Energie.HPeHEL, false, Energie.HPe),
        out länge, out breite, out höhe);
      textBoxHPeHELLagerLänge.Text = länge.ToString();
      textBoxHPeHELLagerBreite.Text = breite.ToString();
      textBoxHPeHELLagerHöhe.Text = höhe.ToString();

      curProjekt.getLagermaße(Energie.HPeHEL,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeHELLagerLängeBU.TextStandard = länge.ToString();
      textBoxHPeHELLagerBreiteBU.TextStandard = breite.ToString();
      textBoxHPeHELLagerHöheBU.TextStandard = höhe.ToString();

      curProjekt.getLagermaße(Energie.HPeHEL,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeHELLagerLängeBU.Text = länge.ToString();
      textBoxHPeHELLagerBreiteBU.Text = breite.ToString();
      textBoxHPeHELLagerHöheBU.Text = höhe.ToString();

      // Same sequence for HPeEG.
      Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[Energie.HPeEG],
        curProjekt.getLagerkapazität(Energie.HPeEG, false, Energie.HPe),
        out länge, out breite, out höhe);
      textBoxHPeEGLagerLänge.Text = länge.ToString();
      textBoxHPeEGLagerBreite.Text = breite.ToString();
      textBoxHPeEGLagerHöhe.Text = höhe.ToString();

      curProjekt.getLagermaße(Energie.HPeEG,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeEGLagerLängeBU.TextStandard = länge.ToString();
      textBoxHPeEGLagerBreiteBU.TextStandard = breite.ToString();
      textBoxHPeEGLagerHöheBU.TextStandard = höhe.ToString();

      curProjekt.getLagermaße(Energie.HPeEG,
        out länge, out breite, out höhe, Wert.BUein);
      textBoxHPeEGLagerLängeBU.Text = länge.ToString();
      textBoxHPeEGLagerBreiteBU.Text = breite.ToString();
      textBoxHPeEGLagerHöheBU.Text = höhe.ToString();

      // Each Stahl/Holz pair gets opposite values from curProjekt.stahl, so exactly one button of
      // each pair is checked.
      radioButtonHELStahl.Checked = curProjekt.stahl[Energie.HEL];
      radioButtonHELHolz.Checked = !curProjekt.stahl[Energie.HEL];

      radioButtonEGStahl.Checked = curProjekt.stahl[Energie.EG];
      radioButtonEGHolz.Checked = !curProjekt.stahl[Energie.EG];

      radioButtonKOStahl.Checked = curProjekt.stahl[Energie.KO];
      radioButtonKOHolz.Checked = !curProjekt.stahl[Energie.KO];

      radioButtonFWStahl.Checked = curProjekt.stahl[Energie.FW];
      radioButtonFWHolz.Checked = !curProjekt.stahl[Energie.FW];

      radioButtonHPeStahl.Checked = curProjekt.stahl[Energie.HPe];
      radioButtonHPeHolz.Checked = !curProjekt.stahl[Energie.HPe];

      radioButtonHPeHELStahl.Checked = curProjekt.stahl[Energie.HPeHEL];
      radioButtonHPeHELHolz.Checked = !curProjekt.stahl[Energie.HPeHEL];

      radioButtonHPeEGStahl.Checked = curProjekt.stahl[Energie.HPeEG];
      radioButtonHPeEGHolz.Checked = !curProjekt.stahl[Energie.HPeEG];

      // A NaN in längeZuAb, breiteZuAb or höheZuAb means no saved value. The box then falls back
      // to its own TextStandard. Example: if längeZuAb[HEL] is NaN, textBoxHELLängeZuAb.Text
      // becomes textBoxHELLängeZuAb.TextStandard. The same pattern repeats for EG, KO and FW.
      if (!double.IsNaN(curProjekt.längeZuAb[Energie.HEL]))
      {
        textBoxHELLängeZuAb.Text = curProjekt.längeZuAb[Energie.HEL].ToString();
      }
      else
      {
        textBoxHELLängeZuAb.Text = textBoxHELLängeZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.breiteZuAb[Energie.HEL]))
      {
        textBoxHELBreiteZuAb.Text = curProjekt.breiteZuAb[Energie.HEL].ToString();
      }
      else
      {
        textBoxHELBreiteZuAb.Text = textBoxHELBreiteZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.höheZuAb[Energie.HEL]))
      {
        textBoxHELHöheZuAb.Text = curProjekt.höheZuAb[Energie.HEL].ToString();
      }
      else
      {
        textBoxHELHöheZuAb.Text = textBoxHELHöheZuAb.TextStandard;
      }

      // The EG, KO and FW blocks set the radio pair again before filling their ZuAb values with
      // the same NaN fallback.
      radioButtonEGStahl.Checked = curProjekt.stahl[Energie.EG];
      radioButtonEGHolz.Checked = !curProjekt.stahl[Energie.EG];
      if (!double.IsNaN(curProjekt.längeZuAb[Energie.EG]))
      {
        textBoxEGLängeZuAb.Text = curProjekt.längeZuAb[Energie.EG].ToString();
      }
      else
      {
        textBoxEGLängeZuAb.Text = textBoxEGLängeZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.breiteZuAb[Energie.EG]))
      {
        textBoxEGBreiteZuAb.Text = curProjekt.breiteZuAb[Energie.EG].ToString();
      }
      else
      {
        textBoxEGBreiteZuAb.Text = textBoxEGBreiteZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.höheZuAb[Energie.EG]))
      {
        textBoxEGHöheZuAb.Text = curProjekt.höheZuAb[Energie.EG].ToString();
      }
      else
      {
        textBoxEGHöheZuAb.Text = textBoxEGHöheZuAb.TextStandard;
      }

      radioButtonKOStahl.Checked = curProjekt.stahl[Energie.KO];
      radioButtonKOHolz.Checked = !curProjekt.stahl[Energie.KO];

      if (!double.IsNaN(curProjekt.längeZuAb[Energie.KO]))
      {
        textBoxKOLängeZuAb.Text = curProjekt.längeZuAb[Energie.KO].ToString();
      }
      else
      {
        textBoxKOLängeZuAb.Text = textBoxKOLängeZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.breiteZuAb[Energie.KO]))
      {
        textBoxKOBreiteZuAb.Text = curProjekt.breiteZuAb[Energie.KO].ToString();
      }
      else
      {
        textBoxKOBreiteZuAb.Text = textBoxKOBreiteZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.höheZuAb[Energie.KO]))
      {
        textBoxKOHöheZuAb.Text = curProjekt.höheZuAb[Energie.KO].ToString();
      }
      else
      {
        textBoxKOHöheZuAb.Text = textBoxKOHöheZuAb.TextStandard;
      }

      radioButtonFWStahl.Checked = curProjekt.stahl[Energie.FW];
      radioButtonFWHolz.Checked = !curProjekt.stahl[Energie.FW];
      if (!double.IsNaN(curProjekt.längeZuAb[Energie.FW]))
      {
        textBoxFWLängeZuAb.Text = curProjekt.längeZuAb[Energie.FW].ToString();
      }
      else
      {
        textBoxFWLängeZuAb.Text = textBoxFWLängeZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.breiteZuAb[Energie.FW]))
      {
        textBoxFWBreiteZuAb.Text = curProjekt.breiteZuAb[Energie.FW].ToString();
      }
      else
      {
        textBoxFWBreiteZuAb.Text = textBoxFWBreiteZuAb.TextStandard;
      }
      if (!double.IsNaN(curProjekt.höheZuAb[Energie.FW]))
      {
        textBoxFWHöheZuAb.Text = curProjekt.höheZuAb[Energie.FW].ToString();
      }
      else
      {
        textBoxFWHöheZuAb.Text = textBoxFWHöheZuAb.TextStandard;
      }

      // Sets the message each range-checked box carries in Fehlermeldung. The BHKW width bounds
      // come from Stammdaten. Length and width are 0 to 30 and height is 0 to 15.
      string fehlermeldung;

      // BHKW - Mehrbreite
      fehlermeldung = string.Format("Wertebereich für Mehrbreite BHKW: {0:0.00} bis {1:0.00}",
                                    Stammdaten.getVorschlagswert("minGebäudebreiteBHKW"),
                                    Stammdaten.getVorschlagswert("maxGebäudebreiteBHKW"));
      textBoxHELBreiteBHKWZuAb.Fehlermeldung = fehlermeldung;
      textBoxEGBreiteBHKWZuAb.Fehlermeldung = fehlermeldung;
      textBoxKOBreiteBHKWZuAb.Fehlermeldung = fehlermeldung;
      textBoxFWBreiteBHKWZuAb.Fehlermeldung = fehlermeldung;

      // Länge
      fehlermeldung = String.Format("Wertebereich f. d. Länge: {0:0.00} bis {1:0.00}",
                                    0,
                                    30);
      textBoxHELLängeZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeLängeWEABU.Fehlermeldung = fehlermeldung;
      textBoxEGLängeZuAb.Fehlermeldung = fehlermeldung;
      textBoxKOLängeZuAb.Fehlermeldung = fehlermeldung;
      textBoxFWLängeZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeLängeWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeHELLängeWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeEGLängeWEABU.Fehlermeldung = fehlermeldung;

      // Breite
      fehlermeldung = String.Format("Wertebereich f. d. Breite: {0:0.00} bis {1:0.00}",
                                    0,
                                    30);
      textBoxHELBreiteZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeBreiteWEABU.Fehlermeldung = fehlermeldung;
      textBoxEGBreiteZuAb.Fehlermeldung = fehlermeldung;
      textBoxKOBreiteZuAb.Fehlermeldung = fehlermeldung;
      textBoxFWBreiteZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeBreiteWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeHELBreiteWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeEGBreiteWEABU.Fehlermeldung = fehlermeldung;

      // Höhe
      fehlermeldung = String.Format("Wertebereich f. d. Höhe: {0:0.00} bis {1:0.00}",
                                    0,
                                    15);
      textBoxHELHöheZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeHöheWEABU.Fehlermeldung = fehlermeldung;
      textBoxEGHöheZuAb.Fehlermeldung = fehlermeldung;
      textBoxKOHöheZuAb.Fehlermeldung = fehlermeldung;
      textBoxFWHöheZuAb.Fehlermeldung = fehlermeldung;
      textBoxHPeHöheWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeHELHöheWEABU.Fehlermeldung = fehlermeldung;
      textBoxHPeEGHöheWEABU.Fehlermeldung = fehlermeldung;

      // First calc, run after dimensions, standards and range messages are in place but before the
      // storage construction values below are set.
      calc();

      //'Baukonstruktion' wählen
      this.ActiveControl = tabControlFWStahl;
      tabControlFWStahl.Focus();

      // Standard cost for the HPe storage housing, from its volume under the key "Einhausung". NaN
      // is turned into 0. Text and TextStandard get the same value. If the box is disabled, only
      // Text is cleared, so the standard remains. Any exception, such as unparsable volume text,
      // is swallowed and the box is left as it was.
      try
      {
        baukonstruktion = Stammdaten.getStandardBaukonstruktion(
          "Einhausung",
          System.Convert.ToDouble(textBoxHPeLagerVolumen.Text));
        if (Double.IsNaN(baukonstruktion))
        {
          baukonstruktion = 0;
        } // if (Double.IsNaN(baukonstruktion))

        textBoxHPeLagerkonstruktion.Text = baukonstruktion.ToString();
        textBoxHPeLagerkonstruktion.TextStandard = textBoxHPeLagerkonstruktion.Text;

        if (!textBoxHPeLagerkonstruktion.Enabled)
        {
          textBoxHPeLagerkonstruktion.Text = "";
        } // if (!textBoxHPeLagerkonstruktion.Enabled)
      }
      catch (Exception)
      { }

      // A saved project value (anything but NaN) replaces the standard in Text, though not in
      // TextStandard. It is cleared again when the box is disabled.
      if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPe)))
      {
        textBoxHPeLagerkonstruktion.Text = curProjekt.get("Lagerkonstruktion", Energie.HPe).ToString();
        if (!textBoxHPeLagerkonstruktion.Enabled)
        {
          textBoxHPeLagerkonstruktion.Text = "";
        } // if (!textBoxHPeLagerkonstruktion.Enabled)
      } // if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPe)))

      // Same standard-then-saved sequence for the HPeHEL storage.
      try
      {
        baukonstruktion = Stammdaten.getStandardBaukonstruktion(
          "Einhausung",
          System.Convert.ToDouble(textBoxHPeHELLagerVolumen.Text));
        if (Double.IsNaN(baukonstruktion))
        {
          baukonstruktion = 0;
        } // if (Double.IsNaN(baukonstruktion))
        textBoxHPeHELLagerkonstruktion.Text = baukonstruktion.ToString();
        textBoxHPeHELLagerkonstruktion.TextStandard = textBoxHPeHELLagerkonstruktion.Text;

        if (!textBoxHPeHELLagerkonstruktion.Enabled)
        {
          textBoxHPeHELLagerkonstruktion.Text = "";
        } // if (!textBoxHPeHELLagerkonstruktion.Enabled)
      }
      catch (Exception)
      { }

      if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPeHEL)))
      {
        textBoxHPeHELLagerkonstruktion.Text = curProjekt.get("Lagerkonstruktion", Energie.HPeHEL).ToString();

        if (!textBoxHPeHELLagerkonstruktion.Enabled)
        {
          textBoxHPeHELLagerkonstruktion.Text = "";
        } // if (!textBoxHPeHELLagerkonstruktion.Enabled)
      } // if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPeHEL)))

      // Same standard calculation for the HPeEG storage.
      try
      {
        baukonstruktion = Stammdaten.getStandardBaukonstruktion(
          "Einhausung",
          System.Convert.ToDouble(textBoxHPeEGLagerVolumen.Text));
        if (Double.IsNaN(baukonstruktion))
        {
          baukonstruktion = 0;
        }

        textBoxHPeEGLagerkonstruktion.Text = baukonstruktion.ToString();
        textBoxHPeEGLagerkonstruktion.TextStandard = textBoxHPeEGLagerkonstruktion.Text;

        if (!textBoxHPeEGLagerkonstruktion.Enabled)
        {
          textBoxHPeEGLagerkonstruktion.Text = "";
        } // if (!textBoxHPeEGLagerkonstruktion.Enabled)
      }
      catch (Exception)
      {
      }

      // The saved HPeEG value replaces the text, with no check of the Enabled state after it.
      if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPeEG))) {
        textBoxHPeEGLagerkonstruktion.Text = curProjekt.get("Lagerkonstruktion", Energie.HPeEG).ToString();
      } // if (!Double.IsNaN(curProjekt.get("Lagerkonstruktion", Energie.HPeEG)))

      // Disabled water-installation and KG410 fields on the three HPe pages are left with empty
      // text, whatever was written into them earlier in this handler.
      if (!textBoxHPeHELAbwWasserinstallation.Enabled)
      {
        textBoxHPeHELAbwWasserinstallation.Text = "";
      }
      if (!textBoxHPeEGAbwWasserinstallation.Enabled)
      {
        textBoxHPeEGAbwWasserinstallation.Text = "";
      }
      if (!textBoxHPeAbwWasserinstallation.Enabled)
      {
        textBoxHPeAbwWasserinstallation.Text = "";
      }

      if (!textBoxHPeHELKG410.Enabled)
      {
        textBoxHPeHELKG410.Text = "";
      }
      if (!textBoxHPeEGKG410.Enabled)
      {
        textBoxHPeEGKG410.Text = "";
      }
      if (!textBoxHPeKG410.Enabled)
      {
        textBoxHPeKG410.Text = "";
      }
      #endregion

      // Second calc, now with all storage construction values filled in. duplicateLayout runs
      // last, after every value and every Enabled or Visible state is set.
      calc();
      duplicateLayout();
    } // private void InlayBaukonstruktion_Load()
    #endregion
  }
}
