/*
 * Builds the report of justification texts by comparing each default ("Vorgabe MPL") value with
 * the chosen ("gewählt BU") value and writing a block wherever they differ or, for most items,
 * wherever a justification text exists. Every block goes to two outputs at once: the print path
 * through printTextblock and the export stream Export.sw, which receives the same content as HTML
 * paragraphs. The sections run in a fixed order: cost justifications, CO2 equivalents, heat
 * generator data, a loop over the energy carriers, pump technology, network, heat transfer
 * stations and building automation. Each block is preceded by the matching outputHeading call.
 * Export.starten must open the export before the first write, and Export.beenden runs only after
 * the page flags on ppea are set.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {

        public static void SonstigeBegründungstexte()
        {
            // The export mode is set before Export.starten is called, and the returned file is
            // kept in Export.file for the rest of the run.
            Export.mode = Export.Mode.DOC;
            Export.file = Export.starten(8);
            // Clears the per-section heading flags before any block is written, so this run starts
            // with none of them set.
            headingWEAout = false;
            headingWVNout = false;
            headingWHout = false;
            headingGAout = false;
            headingStammout = false;
            printPageHeader();
            Export.printPageHeader(3);
            // Page numbering starts at 1 for this report; the check at the end compares
            // thisPageNumber with pageNumber to decide whether more pages follow.
            thisPageNumber = 1;

            // A text block is written only when a stored justification is non-empty. Nothing here
            // compares values; the text alone decides.
            string txt = curProjekt.begründungen.holeBegründung("preisfaktoren");
            if (txt.Length > 0)
            {
                outputHeadingStamm();
                printTextblock("Preisfaktoren:", 11, 1);
                // The HTML paragraph is opened here and closed by the "</p>" appended to the text
                // below. The print path trims the text and adds "\r\n " for spacing, while the
                // HTML path writes the text untrimmed.
                Export.sw.WriteLine(Stammdaten.toHTML("<p><b>Preisfaktoren:</b><br>"));
                printTextblock("Mit folgender Begründung wurden Preisfaktoren geändert (Detaillierte Auflistung siehe im Bericht 'Preisfaktoren'):", 11);
                Export.sw.WriteLine(Stammdaten.toHTML("Mit folgender Begründung wurden Preisfaktoren geändert (Detaillierte Auflistung siehe im Bericht 'Preisfaktoren'):<br>"));
                printTextblock(txt.Trim() + "\r\n ", 11);
                Export.sw.WriteLine(Stammdaten.toHTML(txt + "</p>"));
            }
            txt = curProjekt.begründungen.holeBegründung("kapitaldienst");
            if (txt.Length > 0)
            {
                outputHeadingStamm();
                printTextblock("Kapitaldienst:", 11, 1);
                Export.sw.WriteLine(Stammdaten.toHTML("<p><b>Kapitaldienst:</b><br>"));
                printTextblock(txt.Trim() + "\r\n ", 11);
                Export.sw.WriteLine(Stammdaten.toHTML(txt + "</p>"));
            }
            txt = curProjekt.begründungen.holeBegründung("jahreskosten");
            if (txt.Length > 0)
            {
                outputHeadingStamm();
                printTextblock("Jahreskosten:", 11, 1);
                Export.sw.WriteLine(Stammdaten.toHTML("<p><b>Jahreskosten:</b><br>"));
                printTextblock(txt.Trim() + "\r\n ", 11);
                Export.sw.WriteLine(Stammdaten.toHTML(txt + "</p>"));
            }

            double x, y, z;
            // Element 1 of the array returned by getWertebereich is used as the MPL value in every
            // range lookup in this method; the BU value comes from curProjekt.get for the carrier
            // given.
            double CO2BewertungMPL = curProjekt.getWertebereich("CO2Bewertung")[1];
            double CO2BewertungBU = curProjekt.get("CO2Bewertung", Energie.NONE);
            // Each CO2 item is compared exactly as doubles, and a block is written only when the
            // values differ. A justification text alone does not trigger a block here, and a
            // differing value is printed even when txt is empty.
            if (CO2BewertungMPL != CO2BewertungBU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2Bewertung");
                outputHeadingWEA();
                // ToString("0") rounds to whole units, so values such as 180.4 and 180.0 trigger a
                // block because they differ but both print as 180.
                SonstigeBegründungstexte_Blockausgabe("Grunddaten Wärmeerzeugungsanlagen - CO2-Klimakosten gem. UBA:",
                    "Vorgabe MPL: " + CO2BewertungMPL.ToString("0") + "€/t - gewählt BU: " + CO2BewertungBU.ToString("0") + " €/t", txt);
            }
            double CO2Hel_MPL = curProjekt.getWertebereich("CO2ÄquivalentHEL")[1];
            double CO2Hel_BU = curProjekt.get("CO2ÄquivalentHeizöl", Energie.HEL);
            if (CO2Hel_MPL != CO2Hel_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHEL");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Heizöl-EL - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2Hel_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2Hel_BU.ToString("0") + " g/kWh", txt);
            }
            double CO2Eg_MPL = curProjekt.getWertebereich("CO2ÄquivalentEG")[1];
            double CO2Eg_BU = curProjekt.get("CO2ÄquivalentErdgas", Energie.EG);
            if (CO2Eg_MPL != CO2Eg_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentEG");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Erdgas - CO2-Äquivalent:", "Vorgabe MPL: " + CO2Eg_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2Eg_BU.ToString("0") + " g/kWh", txt);
            }
            // The bivalent carrier KO gets two comparisons, one for its heating-oil portion and
            // one for its natural-gas portion, each with its own justification key (KO1, KO2). The
            // same pair of variables is reused for both.
            double CO2Ko1_MPL = curProjekt.getWertebereich("CO2ÄquivalentHEL")[1];
            double CO2Ko1_BU = curProjekt.get("CO2ÄquivalentHeizöl", Energie.KO);
            if (CO2Ko1_MPL != CO2Ko1_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentKO1");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Bivalent, Heizöl-EL - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2Ko1_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2Ko1_BU.ToString("0") + " g/kWh", txt);
            }
            CO2Ko1_MPL = curProjekt.getWertebereich("CO2ÄquivalentErdgas")[1];
            CO2Ko1_BU = curProjekt.get("CO2ÄquivalentErdgas", Energie.KO);
            if (CO2Ko1_MPL != CO2Ko1_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentKO2");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Bivalent, Erdgas - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2Ko1_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2Ko1_BU.ToString("0") + " g/kWh", txt);
            }
            double CO2Fw_MPL = curProjekt.getWertebereich("CO2ÄquivalentFernwärme")[1];
            double CO2Fw_BU = curProjekt.get("CO2ÄquivalentFernwärme", Energie.FW);
            if (CO2Fw_MPL != CO2Fw_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentFW");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Fernwärme - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2Fw_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2Fw_BU.ToString("0") + " g/kWh", txt);
            }
            double CO2HPe_MPL = curProjekt.getWertebereich("CO2ÄquivalentPellets")[1];
            double CO2HPe_BU = curProjekt.get("CO2ÄquivalentPellets", Energie.HPe);
            if (CO2HPe_MPL != CO2HPe_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHPe");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Holzpellets - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2HPe_MPL.ToString("0") + " g/kWh - gewählt BU: " + CO2HPe_BU.ToString("0") + " g/kWh", txt);
            }
            // The pellet/heating-oil mix is checked twice, once for the pellet share and once for
            // the oil share. The pellet/gas mix below follows the same pattern, again reusing one
            // variable pair per mix.
            double CO2HPeHel_MPL = curProjekt.getWertebereich("CO2ÄquivalentPellets")[1];
            double CO2HPeHel_BU = curProjekt.get("CO2ÄquivalentPellets", Energie.HPeHEL);
            if (CO2HPeHel_MPL != CO2HPeHel_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHPeHELPellets");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Holzpellets/Heizöl-EL, Holzpellets-Anteil - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2HPeHel_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2HPeHel_BU.ToString("0") + " g/kWh", txt);
            }
            CO2HPeHel_MPL = curProjekt.getWertebereich("CO2ÄquivalentHEL")[1];
            CO2HPeHel_BU = curProjekt.get("CO2ÄquivalentHeizöl", Energie.HPeHEL);
            if (CO2HPeHel_MPL != CO2HPeHel_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHPeHELHeizöl");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Holzpellets/Heizöl-EL, Heizöl-Anteil - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2HPeHel_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2HPeHel_BU.ToString("0") + " g/kWh", txt);
            }
            double CO2HPeEg_MPL = curProjekt.getWertebereich("CO2ÄquivalentPellets")[1];
            double CO2HPeEg_BU = curProjekt.get("CO2ÄquivalentPellets", Energie.HPeEG);
            if (CO2HPeEg_MPL != CO2HPeEg_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHPeEGPellets");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Holzpellets/Erdgas, Holzpellets-Anteil - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2HPeEg_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2HPeEg_BU.ToString("0") + " g/kWh", txt);
            }
            CO2HPeEg_MPL = curProjekt.getWertebereich("CO2ÄquivalentErdgas")[1];
            CO2HPeEg_BU = curProjekt.get("CO2ÄquivalentErdgas", Energie.HPeEG);
            if (CO2HPeEg_MPL != CO2HPeEg_BU)
            {
                txt = curProjekt.begründungen.holeBegründung("CO2ÄquivalentHPeEGErdgas");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Holzpellets/Erdgas, Erdgas-Anteil - CO2-Äquivalent:",
                    "Vorgabe MPL: " + CO2HPeEg_MPL.ToString("0") + "g/kWh - gewählt BU: " + CO2HPeEg_BU.ToString("0") + " g/kWh", txt);
            }
            // mPL holds the default count and is reused for both the fossil and the biomass
            // generator counts.
            int mPL;
            if(curProjekt.AnzahlWE>0)
            {
                // Any exception while converting the looked-up count sets the default to 0.
                // Because this branch runs only when AnzahlWE > 0, a failed lookup always leads to
                // a block; for example, AnzahlWE = 2 with a failed lookup gives 2 != 0 and prints
                // "Vorgabe MPL: 0".
                try
                {
                    mPL = Convert.ToInt32(Stammdaten.getWEAAnzahlen(curProjekt.getGesamtanlagenleistung())[0]);
                }
                catch (Exception) { mPL = 0; }
                if (curProjekt.AnzahlWE != mPL)
                {
                    txt = curProjekt.begründungen.holeBegründung("AnzahlWE");
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Grunddaten Wärmeerzeugungsanlagen - Anzahl der Wärmeerzeuger (fossil):",
                        "Vorgabe MPL: " + mPL.ToString() + (mPL == 1 ? "Stück" : "Stück") + " - gewählt BU: " + curProjekt.AnzahlWE.ToString()+(curProjekt.AnzahlWE==1 ? " Stück" : " Stück"), txt);
                }
            }
            if(curProjekt.AnzahlWEReg>0)
            {
                try
                {
                    // This is the same fallback as for the fossil count: the default becomes 0 on
                    // any conversion error, and the block is written because AnzahlWEReg is at
                    // least 1 here.
                    mPL = Convert.ToInt32(Stammdaten.getWEAAnzahlenReg(curProjekt.getGesamtanlagenleistung())[0]);
                }
                catch (Exception) { mPL = 0; }
                if (curProjekt.AnzahlWEReg != mPL)
                {
                    txt = curProjekt.begründungen.holeBegründung("AnzahlWEReg");
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Grunddaten Wärmeerzeugungsanlagen - Anzahl der Wärmeerzeuger (Biomasse):",
                        "Vorgabe MPL: " + mPL.ToString() + (mPL == 1 ? "Stück" : "Stück") + " - gewählt BU: " + curProjekt.AnzahlWEReg.ToString() + (curProjekt.AnzahlWEReg == 1 ? " Stück" : " Stück"), txt);
                }
            }
            // The conditions are evaluated left to right, so index 1 of wärmeerzeuger is read only
            // when there is more than one generator, and BWT is read only when that entry is not
            // null. The block has fixed texts and appears whenever the second generator has BWT
            // set.
            if(curProjekt.AnzahlWE>1 && curProjekt.wärmeerzeuger[1]!=null && curProjekt.wärmeerzeuger[1].BWT)
            {
                txt = curProjekt.begründungen.holeBegründung("2BWT");
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Grunddaten Wärmeerzeugungsanlagen - Brennwerttechnik im 2. Wärmeerzeuger:",
                    "Vorgabe MPL: nein - gewählt BU: ja", txt);
            }
            // AbwMPL stays 0 when the total plant capacity is below 1; in that case the default
            // for the water installation cost is 0 for every carrier in the loop below.
            double AbwMPL = 0;

            if (curProjekt.getGesamtanlagenleistung() >= 1)
            {
                AbwMPL = curProjekt.getWertebereich("AbwWasserinstallation")[1];
            }

            // The carriers are visited in this fixed order, and their blocks appear in the same
            // order. A carrier is skipped when its ignore flag is set. KO is also skipped below
            // the minimum total capacity, and HPe above the maximum capacity for HPe.
            foreach (Energie aktuelleEnergie in new Energie[] { Energie.HEL, Energie.EG, Energie.KO, Energie.FW, Energie.HPe, Energie.HPeHEL, Energie.HPeEG })
            {
                if (aktuelleEnergie == Energie.HEL && curProjekt.HELignore) continue;
                if (aktuelleEnergie == Energie.EG && curProjekt.EGignore) continue;
                if (aktuelleEnergie == Energie.KO && (curProjekt.KOignore || curProjekt.getGesamtanlagenleistung() < Stammdaten.getVorschlagswert("minGesamtanlagenleistung"))) continue;
                if (aktuelleEnergie == Energie.FW && curProjekt.FWignore) continue;
                if (aktuelleEnergie == Energie.HPe && (curProjekt.HPeIgnore || curProjekt.getGesamtanlagenleistung()> Stammdaten.getMaxLeistungEnergieträger(Energie.HPe))) continue;
                if (aktuelleEnergie == Energie.HPeHEL && curProjekt.HPeHELignore) continue;
                if (aktuelleEnergie == Energie.HPeEG && curProjekt.HPeEGignore) continue;

                // The carrier is stored in the class-level energie member rather than a local, so
                // after the loop that member holds the last carrier that was not skipped.
                energie = aktuelleEnergie;
                // The IsNaN check is needed because NaN compares unequal to every value: without
                // it, an unset HELvorgabe would always count as a difference and print a block.
                if (energie == Energie.HEL && curProjekt.getLagerVorgabe(energie) != curProjekt.HELvorgabe && !Double.IsNaN(curProjekt.HELvorgabe))
                {
                    txt = curProjekt.begründungen.holeBegründung("Vorgabe" + energie.ToString());
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Heizöl-EL - Erforderliche Lagerkapazität, Vorgabe:",
                        "Vorgabe MPL: " + curProjekt.getLagerVorgabe(energie).ToString("#,##0") + "% - gewählt BU: " + curProjekt.HELvorgabe.ToString("#,##0") + "%", txt);
                }
                if (energie == Energie.KO)
                {
                    // An unset KO1vorgabe falls back to the computed default, which makes the
                    // comparison equal, so no block is written unless the user entered a value.
                    double BUVorgabe = curProjekt.KO1vorgabe;
                    if (Double.IsNaN(BUVorgabe))
                    {
                        BUVorgabe = curProjekt.getLagerVorgabe(Energie.KO);
                    }
                    if (curProjekt.getLagerVorgabe(Energie.KO) != BUVorgabe)
                    {
                        txt = curProjekt.begründungen.holeBegründung("Vorgabe" + energie.ToString());
                        outputHeadingWEA();
                        SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - Bivalent, Heizöl-EL - Erforderliche Lagerkapazität, Vorgabe:",
                            "Vorgabe MPL: " + curProjekt.getLagerVorgabe(Energie.KO).ToString("#,##0") + "% - gewählt BU: " + BUVorgabe.ToString("#,##0") + "%", txt);
                    }
                }
                // A NaN administration cost means no BU value was entered, and the comparison is
                // skipped. The default is read with the carrier appended to the key, for example
                // "VerwaltungskostenHEL". For KO the label gets " (EG)" added.
                double BUBetriebskosten = curProjekt.get("Verwaltungskosten", energie);
                if (!Double.IsNaN(BUBetriebskosten))
                {
                    if (BUBetriebskosten != curProjekt.getWertebereich("Verwaltungskosten" + energie.ToString())[1])
                    {
                        txt = curProjekt.begründungen.holeBegründung("Verwaltungskosten" + energie.ToString());
                        outputHeadingWEA();
                        SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + (energie == Energie.KO ? " (EG)" : "") + " - Verwaltungskosten:",
                            "Vorgabe MPL: " + curProjekt.getWertebereich("Verwaltungskosten" + energie.ToString())[1].ToString("#,##0.0") + "% - gewählt BU: " + BUBetriebskosten.ToString("#,##0.0") + "%", txt);
                    }
                }

                // Anything this companion method writes for the carrier appears between the
                // administration cost block and the auxiliary energy block.
                SonstigeBegründungstexte_WEA_Datenpunkte(energie);

                // The first argument true asks getElektrVerbrauch for the default. Unset entries
                // in hilfsenergie are NaN, and the IsNaN check keeps them from counting as a
                // difference.
                if (curProjekt.getElektrVerbrauch(energie, true) != curProjekt.hilfsenergie[energie] && !Double.IsNaN(curProjekt.hilfsenergie[energie]))
                {
                    txt = curProjekt.begründungen.holeBegründung("Hilfsenergiekosten" + energie.ToString());
                    if (energie == Energie.FW)
                    {
                        // For FW the justification key gets a suffix depending on the connection
                        // type, for example "HilfsenergiekostenFWD" for a direct connection and
                        // "HilfsenergiekostenFWI" otherwise. This replaces the text fetched just
                        // above.
                        txt = curProjekt.begründungen.holeBegründung("Hilfsenergiekosten" + energie.ToString() + (curProjekt.FWanschlussartDirekt ? "D" : "I"));
                    }
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Betriebskosten - elektr. Verbrauch für Hilfsenergiekosten:",
                        "Vorgabe MPL: " + curProjekt.getElektrVerbrauch(energie, true).ToString("#,##0.00") + " kWh/a - gewählt BU: " + curProjekt.hilfsenergie[energie].ToString("#,##0.00") + " kWh/a", txt);
                }
                // This follows the same pattern as the auxiliary energy check: the default comes
                // from getStundenaufwand(energie, true), a NaN personal entry is ignored, and FW
                // uses the D/I-suffixed key.
                if (curProjekt.getStundenaufwand(energie, true) != curProjekt.personal[energie] && !Double.IsNaN(curProjekt.personal[energie]))
                {
                    txt = curProjekt.begründungen.holeBegründung("Personalkosten" + energie.ToString());
                    if (energie == Energie.FW)
                    {
                        txt = curProjekt.begründungen.holeBegründung("Personalkosten" + energie.ToString() + (curProjekt.FWanschlussartDirekt ? "D" : "I"));
                    }
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Betriebskosten - Stundenaufwand für Personalkosten:",
                        "Vorgabe MPL: " + curProjekt.getStundenaufwand(energie, true).ToString("#,##0.00") + " h/a - gewählt BU: " + curProjekt.personal[energie].ToString("#,##0.00") + " h/a", txt);
                }

                // Continuous operation, ash content and heat storage are checked only for the
                // three pellet-based carriers.
                if (energie == Energie.HPe || energie == Energie.HPeHEL || energie == Energie.HPeEG)
                {
                    double x2;
                    // x2 receives both remaining out values and is discarded; only the returned
                    // interval is used as the default.
                    double mpl = curProjekt.getLagerIntervall(energie, out x2, out x2, Energie.HPe);
                    double bu = curProjekt.get("Dauerbetriebstage", energie);
                    if (Double.IsNaN(bu))
                    {
                        bu = mpl;
                    }
                    txt = curProjekt.begründungen.holeBegründung("Dauerbetrieb" + energie.ToString());
                    // An unset value is replaced by the default, so in that case the block appears
                    // only because of a justification text. Unlike the CO2 items, a non-empty text
                    // alone writes the block here.
                    if (mpl != bu || txt.Length > 0)
                    {
                        outputHeadingWEA();
                        SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Dauerbetrieb:",
                            "Vorgabe MPL: " + mpl.ToString("0") + " Tage - gewählt BU: " + bu.ToString("0") + " Tage", txt);
                    }

                    mpl = curProjekt.getWertebereich("Aschegehalt")[1];
                    bu = curProjekt.get("Aschegehalt", energie, "Aschegehalt");
                    txt = curProjekt.begründungen.holeBegründung("Aschegehalt" + energie.ToString());
                    if (mpl != bu || txt.Length > 0)
                    {
                        outputHeadingWEA();
                        SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Aschegehalt:",
                            "Vorgabe MPL: " + mpl.ToString("0.0") + " % - gewählt BU: " + bu.ToString("0.0") + " %", txt);
                    }

                    // The default volume is the tabulated value for the carrier's computed storage
                    // volume. An unset planned value falls back to that default.
                    mpl = Stammdaten.getWärmespeichervolumen(curProjekt.getWärmespeichervolumen(energie));
                    bu = curProjekt.get("WVNgeplant", energie);
                    if (Double.IsNaN(bu))
                    {
                        bu = mpl;
                    }
                    // Both values are rounded to one decimal before they are compared, so 2.04 and
                    // 2.01 both become 2.0 and produce no block, although they print the same
                    // anyway.
                    mpl = Math.Round(mpl, 1);
                    bu = Math.Round(bu, 1);
                    if (mpl != bu)
                    {
                        // This inner check exists because NaN != NaN is true: if both values are
                        // NaN the outer test passes, and only this check stops an empty block.
                        if (!Double.IsNaN(bu) || !Double.IsNaN(mpl))
                        {
                            txt = curProjekt.begründungen.holeBegründung("Wärmespeicher" + energie.ToString());
                            outputHeadingWEA();
                            SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Wärmespeicher, geplant:",
                                "Vorgabe MPL: " + mpl.ToString("0.0") + " m³ - gewählt BU: " + bu.ToString("0.0") + " m³", txt);
                        }
                    }

                }
                if (energie == Energie.HPeHEL)
                {
                    // The stored "Lagervorgabe" value is compared with the value computed by
                    // getLagerVorgabe for the oil share. Because an unset stored value falls back
                    // to the computed one, a block appears only when a stored value exists and
                    // differs.
                    double mpl = curProjekt.get("Lagervorgabe", energie);
                    if (Double.IsNaN(mpl))
                    {
                        mpl = curProjekt.getLagerVorgabe(energie, Energie.HEL);
                    }
                    double bu = curProjekt.getLagerVorgabe(energie, Energie.HEL);
                    if (bu != mpl)
                    {
                        if (!Double.IsNaN(bu) || !Double.IsNaN(mpl))
                        {
                            txt = curProjekt.begründungen.holeBegründung("VorgabeHPeHEL");
                            outputHeadingWEA();
                            SonstigeBegründungstexte_Blockausgabe("Berechnungsgrunddaten Energieträger - " + Projekt.WriteEnergie(energie) + " - Erforderliche Lagerkapazität, Heizöl-EL, Vorgabe:",
                                "Vorgabe MPL: " + curProjekt.getLagerVorgabe(energie, Energie.HEL).ToString("0") + "% - gewählt BU: " + mpl.ToString("0") + "%", txt);
                        }
                    }
                }

                string bueinstring;
                // The BUber dimensions make up the default string. Each BUein dimension that is
                // NaN is replaced by the matching BUber dimension, so only the entered components
                // can create a difference.
                curProjekt.getGebäudemaße2011(energie, out x, out y, out z, Wert.BUber);
                string mpstring = x.ToString("0.00") + "m x " + y.ToString("0.00") + "m x " + z.ToString("0.00") + "m";
                double xEin, yEin, zEin;
                curProjekt.getGebäudemaße2011(energie, out xEin, out yEin, out zEin, Wert.BUein);
                bueinstring = Double.IsNaN(xEin) ? x.ToString("0.00") : xEin.ToString("0.00");
                bueinstring = bueinstring + "m x " + (Double.IsNaN(yEin) ? y.ToString("0.00") : yEin.ToString("0.00"));
                bueinstring = bueinstring + "m x " + (Double.IsNaN(zEin) ? z.ToString("0.00") : zEin.ToString("0.00"));
                bueinstring += "m";
                string checkbu = curProjekt.begründungen.holeBegründung("Gebäudemaße" + energie.ToString());
                // The comparison is done on the formatted strings, so differences below the
                // two-decimal display are ignored; for example, 4.001 and 4.004 both give "4.00"
                // and no block is written.
                if (mpstring != bueinstring)
                    {
                    outputHeadingWEA();
                    SonstigeBegründungstexte_Blockausgabe("Baukonstruktion - " + Projekt.WriteEnergie(energie) + " - Gebäudemaße:", "Vorgabe MPL: " + mpstring + " - gewählt BU: " + bueinstring, checkbu);
                    checkbu = ""; // damit bei den Lagermaßen nicht noch mal der Text ausgegeben wird
                }

                // The BHKW extra width and the storage dimension checks apply only to carriers
                // that IsEnergieFossil reports as not fossil.
                if (!Projekt.IsEnergieFossil(energie))
                {
                    double x_mpl, y_mpl, z_mpl;
                    curProjekt.getGebäudemaße2011(energie, out x_mpl, out y_mpl, out z_mpl, Wert.BUber);
                    double[] vglWerte = Stammdaten.getGebäudemaße(curProjekt.getBHKWGesamtleistung() * 1000, "EGBHKW");
                    // If all tabulated comparison values sum to 0, the default extra width stays
                    // 0.
                    double summe = 0;
                    foreach (double wert in vglWerte)
                    {
                        summe += wert;
                    }
                    double MPL = 0;
                    if (summe != 0)
                    {
                        double[] aufteilung = Stammdaten.getGebäudeberechnung(curProjekt.getAufteilung(energie), "BHKW");
                        // The default width combines three tabulated entries weighted by the two
                        // split factors and is divided by 1000. For example, entries 2000, 500 and
                        // 1000 with splits 0.5 and 0.5 give (1000 + 500 + 500) / 1000 = 2.0.
                        MPL = (vglWerte[2] * aufteilung[0] + vglWerte[3] + vglWerte[4] * aufteilung[1]) / 1000;
                    }
                    double BU_Zu_Ab = curProjekt.get("BreiteBHKWZuAb", energie);
                    // A remaining building-dimension text (checkbu) also passes the outer test,
                    // but the block is still written only when a BHKW exists and an extra width
                    // was entered.
                    if (MPL != BU_Zu_Ab || checkbu.Length > 0)
                    {
                        if (curProjekt.BHKW && !Double.IsNaN(BU_Zu_Ab))
                        {
                            outputHeadingWEA();
                            SonstigeBegründungstexte_Blockausgabe("Baukonstruktion - " + Projekt.WriteEnergie(energie) + " - Gebäudemaße - Mehrbreite BHKW:",
                            "Vorgabe MPL: " + MPL.ToString("#,##0.00") + "m - gewählt BU: " + BU_Zu_Ab.ToString("#,##0.00") + "m", checkbu);
                        }
                    }

                    // Storage of type GFKHochsilo is excluded from the storage dimension
                    // comparison.
                    if (curProjekt.lagerbauart[energie] != Lager.GFKHochsilo)
                    {
                        Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[energie], curProjekt.getLagerkapazität(energie, true, Energie.HPe), out x_mpl, out y_mpl, out z_mpl);
                        curProjekt.getLagermaße(energie, out x, out y, out z, Wert.BUein);
                        curProjekt.getLagermaße(energie, out x_mpl, out y_mpl, out z_mpl, Wert.BUber);
                        // An entered dimension that is NaN or 0 is replaced by the default one, so
                        // a zero entry never shows up as a difference.
                        if (Double.IsNaN(x) || x == 0) x = x_mpl;
                        if (Double.IsNaN(y) || y == 0) y = y_mpl;
                        if (Double.IsNaN(z) || z == 0) z = z_mpl;
                        mpstring = x_mpl.ToString("0.00") + "m x " + y_mpl.ToString("0.00") + "m x " + z_mpl.ToString("0.00") + "m";
                        bueinstring = Double.IsNaN(x) ? x_mpl.ToString("0.00") : x.ToString("0.00");
                        bueinstring = bueinstring + "m x " + (Double.IsNaN(y) ? y_mpl.ToString("0.00") : y.ToString("0.00"));
                        bueinstring = bueinstring + "m x " + (Double.IsNaN(z) ? z_mpl.ToString("0.00") : z.ToString("0.00"));
                        bueinstring += "m";
                        // Either differing formatted dimensions or a stored "Lagermaße" text for
                        // the carrier triggers this block. The text printed is checkbu, which is
                        // empty when the building-dimension block above already used it.
                        if (mpstring != bueinstring || curProjekt.begründungen.holeBegründung("Lagermaße" + energie.ToString()).Length > 0)
                        {
                            outputHeadingWEA();
                            SonstigeBegründungstexte_Blockausgabe("Baukonstruktion - " + Projekt.WriteEnergie(energie) + " - Gebäudemaße Pellets-Lager:",
                                "Vorgabe MPL: " + mpstring + " - gewählt BU: " + bueinstring, checkbu);
                        }
                    }

                }

                double mpBaukosten, mpLagerkonstruktion, mpAbwasserwasser, mpElektrotechnik;
                double buBaukosten, buLagerkonstruktion, buAbwasserwasser, buElektrotechnik;

                // At first mpLagerkonstruktion holds the building volume from the BUein
                // dimensions, which is used to look up the default construction cost per m³. It is
                // reset to 0 below before it takes on its real meaning.
                curProjekt.getGebäudemaße2011(energie, out x, out y, out z, Wert.BUein);
                mpLagerkonstruktion = x * y * z;
                mpBaukosten = Stammdaten.getStandardBaukonstruktion("DUMMY", mpLagerkonstruktion);
                buBaukosten = Double.IsNaN(curProjekt.get("Baukonstruktion", energie)) ? mpBaukosten : curProjekt.get("Baukonstruktion", energie);

                // The storage dimensions are looked up for every carrier, but they are used only
                // in the non-fossil branch. For fossil carriers both storage costs stay 0 and can
                // never differ.
                Stammdaten.getInstance().holeLagermaße(curProjekt.lagerbauart[energie], curProjekt.getLagerkapazität(energie, true, Energie.HPe), out x, out y, out z);
                mpLagerkonstruktion = 0;
                buLagerkonstruktion = 0;
                if (!Projekt.IsEnergieFossil(energie))
                {
                    mpLagerkonstruktion = Stammdaten.getStandardBaukonstruktion("Einhausung", x * y * z);
                    // The same fallback is used for all four cost items: an unset BU cost takes
                    // the default, so only an entered value that differs can trigger the block.
                    buLagerkonstruktion = Double.IsNaN(curProjekt.get("Lagerkonstruktion", energie)) ? mpLagerkonstruktion : curProjekt.get("Lagerkonstruktion", energie);
                }

                mpAbwasserwasser = AbwMPL;
                buAbwasserwasser = Double.IsNaN(curProjekt.get("AbwWasserinstallation", energie)) ? mpAbwasserwasser : curProjekt.get("AbwWasserinstallation", energie);

                mpElektrotechnik = curProjekt.getWertebereich("Elektroinstallation")[1];
                buElektrotechnik = Double.IsNaN(curProjekt.get("Elektroinstallation", energie)) ? mpElektrotechnik : curProjekt.get("Elektroinstallation", energie);

                txt = curProjekt.begründungen.holeBegründung("Kostenansätze" + energie.ToString());
                // A single section block is written when any of the four cost items differs or a
                // justification exists. Inside it, only the differing items get a line. ToString()
                // without a format prints those values at full precision.
                if (mpBaukosten != buBaukosten || mpAbwasserwasser != buAbwasserwasser || mpElektrotechnik != buElektrotechnik || mpLagerkonstruktion != buLagerkonstruktion || txt.Length > 0)
                {
                    outputHeadingWEA();
                    string sektion = "Baukonstruktion - " + Projekt.WriteEnergie(energie) + " - spez. Kostenansätze:";
                    printTextblock(sektion, 11, 1);
                    Export.sw.WriteLine(Stammdaten.toHTML("<p><b>" + sektion + "</b><br>"));
                    if (mpBaukosten != buBaukosten)
                    {
                        sektion = "Vorgabe 'Baukonstruktion' MPL: " + mpBaukosten.ToString() + " €/m³ - gewählt BU: " + buBaukosten.ToString() + " €/m³";
                        printTextblock(sektion, 11, 4);
                        Export.sw.WriteLine(Stammdaten.toHTML("<i>" + sektion + "</i><br/>"));
                    }
                    if (mpLagerkonstruktion != buLagerkonstruktion)
                    {
                        sektion = "Vorgabe 'Baukonstruktion Pellets-Lager' MPL: " + mpLagerkonstruktion.ToString() + " €/m³ - gewählt BU: " + buLagerkonstruktion.ToString() + " €/m³";
                        printTextblock(sektion, 11, 4);
                        Export.sw.WriteLine(Stammdaten.toHTML("<i>" + sektion + "</i><br/>"));
                    }
                    if (mpAbwasserwasser != buAbwasserwasser)
                    {
                        sektion = "Vorgabe 'Abwasser-, Wasseranl.' MPL: " + mpAbwasserwasser.ToString() + " €/m² - gewählt BU: " + buAbwasserwasser.ToString() + " €/m²";
                        printTextblock(sektion, 11, 4);
                        Export.sw.WriteLine(Stammdaten.toHTML("<i>" + sektion + "</i><br/>"));
                    }
                    if (mpElektrotechnik != buElektrotechnik)
                    {
                        sektion = "Vorgabe 'Elektrotechnik' MPL: " + mpElektrotechnik.ToString() + " €/m² - gewählt BU: " + buElektrotechnik.ToString() + " €/m²";
                        printTextblock(sektion, 11, 4);
                        Export.sw.WriteLine(Stammdaten.toHTML("<i>" + sektion + "</i><br/>"));
                    }
                    // Here the text is trimmed on both the print path and the HTML path before the
                    // paragraph is closed.
                    printTextblock(txt.Trim() + "\r\n ", 11);
                    Export.sw.WriteLine(Stammdaten.toHTML(txt.Trim() + "</p>"));
                }

            }

            #region Pumpentechnik / Verteilung
            double datenpunkte_mpl = 0;
            double datenpunkte_bu = 0;

            // Three compact distributors are visited. Inactive ones add nothing, so with all three
            // inactive both sums stay 0 and only a justification text can produce the block.
            for (int kvindex = 0; kvindex < 3; kvindex++)
            {
                if (!curProjekt.kompaktverteiler[kvindex].inaktiv)
                {
                    double dpbu = curProjekt.kompaktverteiler[kvindex].getDp(true, curProjekt);
                    double dpmpl = curProjekt.kompaktverteiler[kvindex].getDp(false, curProjekt);
                    datenpunkte_mpl += dpbu;
                    datenpunkte_bu += dpmpl;
                }
            }

            txt = curProjekt.begründungen.holeBegründung("datenpunktekv");
            // A block is written when the two data point sums differ or a "datenpunktekv" text
            // exists.
            if (datenpunkte_mpl != datenpunkte_bu || txt.Length > 0)
            {
                outputHeadingWEA();
                SonstigeBegründungstexte_Blockausgabe("Pumpentechnik - Datenpunkte:", "Vorgabe MPL: " + datenpunkte_mpl.ToString() + " - gewählt BU: " + datenpunkte_bu.ToString(), txt);
            }

            #endregion

            #region Wärmeversorgung/Netz
            // Each network value uses the same pattern: the default comes from getVorschlagswert,
            // an unset (NaN) project value takes the default, and a difference or a stored text
            // writes a block under the network heading.
            double wvnmpl = Stammdaten.getVorschlagswert("standardWVNErdreichüberdeckung");
            double wvnbu = Double.IsNaN(curProjekt.wvn.mittlereErdüberdeckung) ? wvnmpl : curProjekt.wvn.mittlereErdüberdeckung;
            txt = curProjekt.begründungen.holeBegründung("Erdüberdeckung");
            if (wvnmpl != wvnbu || txt.Length > 0)
            {
                outputHeadingWVN();
                SonstigeBegründungstexte_Blockausgabe("Netz-/Strangdaten - mittlere Erdüberdeckung:",
                    "Vorgabe MPL: " + wvnmpl.ToString() + " m - gewählt BU: " + wvnbu.ToString() + " m", txt);
            }

            wvnmpl = Stammdaten.getVorschlagswert("standardWVNDämmreihe");
            wvnbu = Double.IsNaN(curProjekt.wvn.dämmreihe) ? wvnmpl : curProjekt.wvn.dämmreihe;
            txt = curProjekt.begründungen.holeBegründung("KMR");
            if (wvnmpl != wvnbu || txt.Length > 0)
            {
                outputHeadingWVN();
                SonstigeBegründungstexte_Blockausgabe("Netz-/Strangdaten - KMR-Dämmreihe:",
                    "Vorgabe MPL: " + wvnmpl.ToString() + " - gewählt BU: " + wvnbu.ToString(), txt);
            }

            wvnmpl = Stammdaten.getVorschlagswert("standardWVNBuskabelzuschlag");
            wvnbu = Double.IsNaN(curProjekt.wvn.zuschlag) ? wvnmpl : curProjekt.wvn.zuschlag;
            txt = curProjekt.begründungen.holeBegründung("Zuschlag");
            if (wvnmpl != wvnbu || txt.Length > 0)
            {
                outputHeadingWVN();
                SonstigeBegründungstexte_Blockausgabe("Netz-/Strangdaten - Längenzuschlag:",
                    "Vorgabe MPL: " + wvnmpl.ToString() + " % - gewählt BU: " + wvnbu.ToString() + " %", txt);
            }



            // Only the first five strands are counted, and only those that are active and have
            // moisture monitoring. For example, strands 0 and 3 active with monitoring plus strand
            // 1 with monitoring but inactive give 2.
            int in_use_count = 0;
            for (int i = 0; i < 5; i++)
            {
                if (!curProjekt.wvn.stränge[i].inaktiv && curProjekt.wvn.stränge[i].feuchteüberwachung) in_use_count++;
            }
            wvnmpl = in_use_count;
            wvnbu = Double.IsNaN(curProjekt.wvn.Zentralgeräte) ? wvnmpl : curProjekt.wvn.Zentralgeräte;
            txt = curProjekt.begründungen.holeBegründung("AnzahlZentralgeräte");
            if (wvnmpl != wvnbu || txt.Length > 0)
            {
                outputHeadingWVN();
                SonstigeBegründungstexte_Blockausgabe("Zusatztrassenkosten - Feuchteüberwachung - Anzahl Zentralgeräte:",
                    "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
            }

            // The default number of alarm data points is the monitored strand count times the
            // per-alarm value; for example, 2 strands at 3 points each give 6.
            wvnmpl = in_use_count * Stammdaten.getVorschlagswert("WVNDpProStörmeldung");
            wvnbu = Double.IsNaN(curProjekt.wvn.DpStörmeldung) ? wvnmpl : curProjekt.wvn.DpStörmeldung;
            txt = curProjekt.begründungen.holeBegründung("DpStörmeldung");
            if (wvnmpl != wvnbu || txt.Length > 0)
            {
                outputHeadingWVN();
                SonstigeBegründungstexte_Blockausgabe("Zusatztrassenkosten - Feuchteüberwachung - Datenpunkte für Störmeldung:",
                    "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
            }
            #endregion

            #region Wärmeübergabe / Hausstation

            // Stations that are not selected (erwählt false) are skipped completely, including
            // their heating circuits and hot water systems.
            foreach (Hausstation hs in curProjekt.hausstationen)
            {
                if (!hs.erwählt)
                {
                    continue;
                }
                // getDpWärmeübergabestation(true) is the default data point count and false is the
                // chosen one. The first station heading has no leading " \r\n", while the later
                // headings for the same station add it.
                wvnmpl = hs.getDpWärmeübergabestation(true);
                wvnbu = hs.getDpWärmeübergabestation(false);
                txt = hs.begründungen.holeBegründung("Dp");
                if (wvnmpl != wvnbu || txt.Length > 0)
                {
                    outputHeadingWH(hs.gebnr + "/" + hs.whnr + " " + hs.gebbez);
                    SonstigeBegründungstexte_Blockausgabe("Wärmeübergabestation und Heizkreise - Wärmeübergabestation - Anzahl der Datenpunkte:",
                        "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
                }

                // The default DN is looked up from the building load and the spread, with the
                // spread converted to an integer first.
                wvnmpl = Stammdaten.getNenndurchmesserHS(hs.qGeb, Convert.ToInt32(hs.spreizung));
                wvnbu = hs.DN;
                txt = hs.begründungen.holeBegründung("DN");
                if (wvnmpl != wvnbu || txt.Length > 0)
                {
                    outputHeadingWH(" \r\n" + hs.gebnr + "/" + hs.whnr + " " + hs.gebbez);
                    SonstigeBegründungstexte_Blockausgabe("Wärmeübergabestation und Heizkreise - Wärmeübergabestation - DN:",
                        "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
                }

                for (int i = 0; i < hs.heizkreise.Count; i++)
                {
                    Heizkreis hk = (Heizkreis)hs.heizkreise[i];
                    // Heating circuits whose baugruppeTyp starts with "HKS" use the overload that
                    // also takes t1t4; all others use the two-argument lookup.
                    if (hk.baugruppeTyp.StartsWith("HKS"))
                    {
                        wvnmpl = Stammdaten.getNenndurchmesser(hk.leistung, hk.spreizung, hk.t1t4);
                    }
                    else
                    {
                        wvnmpl = Stammdaten.getNenndurchmesser(hk.leistung, hk.spreizung);
                    }
                    // int.MinValue marks an unset DN, in which case the default is used and only a
                    // justification text can trigger the block.
                    wvnbu = hk.dN == int.MinValue ? wvnmpl : hk.dN;
                    txt = hk.begründungen.holeBegründung("DN");
                    if (wvnmpl != wvnbu || txt.Length > 0)
                    {
                        outputHeadingWH(" \r\n" + hs.gebnr + "/" + hs.whnr + " " + hs.gebbez + ", Heizkreis " + hk.nr.ToString() + ", " + hk.bezeichnung);
                        SonstigeBegründungstexte_Blockausgabe("Heizkreis bearbeiten - Heizkreis - DN:",
                            "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
                    }
                    wvnmpl = hk.getDp(true);
                    wvnbu = hk.getDp(false);
                    txt = hk.begründungen.holeBegründung("Dp");
                    if (wvnmpl != wvnbu || txt.Length > 0)
                    {
                        outputHeadingWH(" \r\n" + hs.gebnr + "/" + hs.whnr + " " + hs.gebbez+", Heizkreis "+hk.nr.ToString()+", "+hk.bezeichnung);
                        SonstigeBegründungstexte_Blockausgabe("Heizkreis bearbeiten - Heizkreis - Anzahl der Datenpunkte:",
                            "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
                    }
                }
                // systemauswahl values 1 to 4 each select a key for the default data point count.
                // Any other value leaves the default at 0. The justification key is specific to
                // each system because it includes par.id.
                foreach (Hausstation.ParamTWWdirekteBestimmung par in hs.TWWSysteme)
                {
                    wvnmpl = 0d;
                    if (par.systemauswahl == 1) wvnmpl = Stammdaten.getInstance().getValue("Dp019R", "TWW-SLS");
                    if (par.systemauswahl == 2) wvnmpl = Stammdaten.getInstance().getValue("Dp019R", "DLE");
                    if (par.systemauswahl == 3) wvnmpl = Stammdaten.getInstance().getValue("Dp019R", "TWW-SPS");
                    if (par.systemauswahl == 4) wvnmpl = Stammdaten.getInstance().getValue("Dp019R", "TWW-SSE");

                    wvnbu = Double.IsNaN(par.datenpunkteTWW) ? wvnmpl : par.datenpunkteTWW;
                    txt = hs.begründungen.holeBegründung("DpTWW" + par.id.ToString("N"));
                    if (wvnmpl != wvnbu || txt.Length > 0)
                    {
                        outputHeadingWH(" \r\n" + hs.gebnr + "/" + hs.whnr + " " + hs.gebbez);
                        SonstigeBegründungstexte_Blockausgabe("Gebäude/Wärmetechnische Hausstation - TWW-Erwärmung - Anzahl der Datenpunkte:",
                            "Vorgabe MPL: " + wvnmpl.ToString("0") + " - gewählt BU: " + wvnbu.ToString("0"), txt);
                    }
                }
            }

            #endregion

            #region Gebäudeautomation

            // The default for external data points is always printed as 0. The block appears only
            // when the count is above 0; a justification text alone does not trigger it here.
            double gam, gab;
            gam = curProjekt.getFremddatenpunkte(false);
            txt = curProjekt.begründungen.holeBegründung("fremddatenpunkte");
            if (gam > 0)
            {
                outputHeadingGA();
                SonstigeBegründungstexte_Blockausgabe("Fremddatenpunkte - Fremddatenpunkte:",
                    "Vorgabe MPL: 0 - gewählt BU: " + gam.ToString("0"), txt);
            }

            // getDpKosten(true) is the default and false the chosen cost; as in most sections, a
            // difference or a stored text writes the block.
            gam = curProjekt.getDpKosten(true);
            gab = curProjekt.getDpKosten(false);
            txt = curProjekt.begründungen.holeBegründung("Datenpunktkosten");
            if (gam != gab || txt.Length > 0)
            {
                outputHeadingGA();
                SonstigeBegründungstexte_Blockausgabe("Spezifische Datenpunktkosten - Projektspezifische Anpassung:",
                    "Vorgabe MPL: " + gam.ToString("0") + " - gewählt BU: " + gab.ToString("0"), txt);
            }

            gam = Stammdaten.getVorschlagswert("standardBedienstationen");
            gab = Double.IsNaN(curProjekt.Bedienstationen) ? gam : curProjekt.Bedienstationen;
            txt = curProjekt.begründungen.holeBegründung("Bedienstationen");
            if (gam != gab || txt.Length > 0)
            {
                outputHeadingGA();
                SonstigeBegründungstexte_Blockausgabe("Managementebene - Grundeinrichtung - Dezentrale Bedienstation:",
                    "Vorgabe MPL: " + gam.ToString("0") + " - gewählt BU: " + gab.ToString("0"), txt);
            }
            #endregion

            // These steps must run in this order because later assignments override earlier ones.
            // More pages are flagged when the page counters differ, but reaching maxPageNumber, or
            // endPage when it is not 0, clears the flag again.
            if (thisPageNumber != pageNumber) ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber) { ppea.HasMorePages = false; }
            if (endPage != 0)
            {
                if (pageNumber == endPage) { ppea.HasMorePages = false; }
            }

            // The export is finished only after all blocks and the page flags have been written;
            // any call to Export.sw after this point would come after beenden.
            Export.beenden();
        }
    }
}
