/*
 * Builds and prints a cost table by DIN 276 groups for one page of a print run, with the columns
 * WEA, WVN, WH, GLT, Sonstige, Teilbetrag and Gesamtbetrag, and adds an optional BHKW block after
 * the main total. On a call made with thisPageNumber at 0 it loads four trees (kinds 1 to 4),
 * fills them and flattens them into the shared lists kgWEA, kgWH, kgWVN and kgGLT; later calls for
 * further pages reuse those lists. For each main group it sums that group's code entries from all
 * four lists, moves chosen codes into the four named columns and leaves the rest under Sonstige,
 * while summeWEA, summeWVN, summeWH, summeGLT, summeSonstige and gesamtsumme collect the group
 * rows. The ref string silentMode decides between drawing the table (empty string) and silent runs
 * that only compute and return a figure through the same string. Rows advance rectf downward by
 * the largest cell height printZelle reports, and rules are drawn only while thisPageNumber equals
 * pageNumber.
 */
using Alterel.Nongui;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Alterel.Berichte
{
    public partial class UltimateBericht
    {
        /// <summary>
        /// silentMode is input and output at once. The empty string draws every row. "plan" runs
        /// the group sums and the planning-cost step, then replaces the string with that amount and
        /// returns early. "son" and "sonO7" run the whole computation without drawing and end by
        /// replacing the string with summeSonstige, and "sonO7" also skips group 700. Any other
        /// value computes without drawing and leaves the string as it was. Returned numbers are
        /// made with double.ToString(), so their format follows the current culture.
        /// </summary>
        public static void ZdGGesamt(ref string silentMode)
        {
            // Widths of the table columns in percent of the printable width; the rule coordinates
            // below use the same scale as rectf.Width * x / 100f. Together they give 7 + 27 + 36 +
            // 9 + 10 = 89, which is why the Gesamtbetrag column is always placed with the literal
            // 89f and width 11f to close at 100. Changing any width means changing those literals
            // and the literal rule ends at the bottom of the method as well.
            int wNr = 7;
            int wText = 27;
            // wBer is shared by the four sub-columns through integer division: wBer / 4 = 9, wBer
            // / 2 = 18 and 3 * wBer / 4 = 108 / 4 = 27. With wNr + wText = 34 as the left edge,
            // the WEA, WVN, WH and GLT cells therefore start at 34, 43, 52 and 61, each 9 wide,
            // Sonstige starts at 70 and Teilbetrag at 79.
            int wBer = 36;
            int wSon = 9;
            int wTeil = 10;
            // projekt is a local alias taken from curProjekt on entry; the rest of the method
            // reads the same project through both names, for example projekt.hausstationen and
            // curProjekt.getGesamtanlagenleistung().
            Projekt projekt = curProjekt;
            // Display texts of the selected stations, built as gebnr, a hyphen, whnr, a space and
            // gebbez. They are compared with the node texts of the station tree below, so this
            // format and the tree's node text must stay identical for a station to be found.
            ArrayList ausgewählt = new ArrayList();
            foreach (Hausstation hausstation in projekt.hausstationen)
            {
                // Only stations with erwählt set are collected; with none selected the list stays
                // empty and kgWH later receives no station groups at all, so the WH column and all
                // WH shares of Sonstige stay 0.
                if (hausstation.erwählt)
                    ausgewählt.Add((object)(hausstation.gebnr + "-" + hausstation.whnr.ToString() + " " + hausstation.gebbez));
            }
            // The trees and the four kg lists are built only on a call with thisPageNumber at 0
            // and are kept in shared fields, so calls for later pages of the same print run reuse
            // them. The first call of a run must therefore come with thisPageNumber at 0;
            // otherwise the lists left from an earlier run are summed. In print mode
            // thisPageNumber is set to 1 further down, which is what stops the rebuild on the next
            // call.
            if (thisPageNumber == 0)
            {
                tvWH = new TreeView();
                // Stammdaten.getTree, projekt.expandTree and projekt.fillTreeMPL are called with
                // the same kind number, 2 for the station tree, in this order: load the tree,
                // expand it for the project, then fill it from the root node, before any station
                // node is read.
                Stammdaten.getTree(tvWH, 2);
                projekt.expandTree(tvWH, 2, (TextZahlContainer)null);
                projekt.fillTreeMPL((MyNode)tvWH.Nodes[0], 2);
                kgWH = new ArrayList();
                // stationIndex counts every first-level node and is also used as the index into
                // projekt.hausstationen, so the loop relies on the tree listing the stations in
                // the same order as that list. A tree node with no partner at the same position in
                // hausstationen breaks the pairing of node and station.
                int stationIndex = 0;
                foreach (MyNode myNode in tvWH.Nodes[0].Nodes)
                {
                    // ArrayList.Contains compares with Equals, which for strings is text equality,
                    // so a node is taken only when its text matches a selected station's display
                    // text exactly, spaces and hyphen included.
                    if (ausgewählt.Contains((object)myNode.Text))
                    {
                        // curWH and curWHI are shared fields set to the matched station and its
                        // position right before that station's node is appended to kgWH, so they
                        // always name the station whose groups are being added.
                        curWH = (Hausstation)projekt.hausstationen[stationIndex];
                        curWHI = stationIndex;
                        addKostengruppenGesamt(kgWH, myNode);
                    }
                    // Incremented for every node, matched or not, so that it keeps pointing at the
                    // same position in projekt.hausstationen as the node being read.
                    ++stationIndex;
                }
                tvWEA = new TreeView();
                // Tree kind 1 holds one first-level child per energy source. The children are
                // pruned here before the tree is filled, so excluded sources are never filled and
                // never reach kgWEA.
                Stammdaten.getTree(tvWEA, 1);
                projekt.expandTree(tvWEA, 1, (TextZahlContainer)null);
                for (int index = 0; index < tvWEA.Nodes[0].Nodes.Count; ++index)
                {
                    MyNode node = (MyNode)tvWEA.Nodes[0].Nodes[index];
                    // Because && binds tighter than ||, each text and flag pair forms one test: a
                    // child is removed when its text is HEL, EG, KO, HPe, HPeHEL, HPeEG or FW and
                    // the project flag of that source is set, or when it is HPe and
                    // getGesamtanlagenleistung() exceeds
                    // Stammdaten.getMaxLeistungEnergieträger(Energie.HPe). Example: with HELignore
                    // set the HEL child goes, and a later run with energie HEL finds no node and
                    // leaves kgWEA empty.
                    if (node.Text == "HPe" && curProjekt.getGesamtanlagenleistung() > Stammdaten.getMaxLeistungEnergieträger(Energie.HPe) || (node.Text == "HEL" && curProjekt.HELignore || (node.Text == "EG" && curProjekt.EGignore || (node.Text == "KO" && curProjekt.KOignore || (node.Text == "HPe" && curProjekt.HPeIgnore || (node.Text == "HPeHEL" && curProjekt.HPeHELignore || (node.Text == "HPeEG" && curProjekt.HPeEGignore || node.Text == "FW" && curProjekt.FWignore)))))))
                    {
                        node.Remove();
                        // Removing a child shifts the later children down by one, so the index is
                        // set back and the scan restarts near the front instead of continuing from
                        // a position that now names a different node; the loop's ++index runs
                        // right after.
                        index = 0;
                    }
                }
                // The remaining children are filled from the root with kind 1 only after pruning,
                // so fillTreeMPL never works on removed sources.
                projekt.fillTreeMPL((MyNode)tvWEA.Nodes[0], 1);
                kgWEA = new ArrayList();
                foreach (MyNode myNode in tvWEA.Nodes[0].Nodes)
                {
                    // Only the child whose kg equals the enum name of the current energie
                    // contributes, for example "FW" for Energie.FW, and it is passed on with
                    // energie and the extra argument 1. If no child matches, because the source
                    // was pruned or energie is NONE, kgWEA stays empty.
                    if (myNode.kg == Enum.GetName(typeof(Energie), (object)energie))
                        addKostengruppenGesamt(kgWEA, myNode, energie, 1);
                }
                tvWVN = new TreeView();
                Stammdaten.getTree(tvWVN, 3);
                projekt.expandTree(tvWVN, 3, (TextZahlContainer)null);
                // Tree kind 3 is filled node by node: every child of every top-level node gets its
                // own fillTreeMPL call with kind 3, unlike kinds 1 and 2, which are filled once
                // from their first root.
                foreach (MyNode gruppe in tvWVN.Nodes)
                {
                    foreach (MyNode myNode in gruppe.Nodes)
                        projekt.fillTreeMPL(myNode, 3);
                }
                kgWVN = new ArrayList();
                // Every second-level node of tvWVN goes into kgWVN through
                // addKostengruppenGesamtWVN, with no selection filter; the same holds for tvGLT
                // and kgGLT below.
                foreach (MyNode gruppe in tvWVN.Nodes)
                {
                    foreach (MyNode node in gruppe.Nodes)
                        addKostengruppenGesamtWVN(kgWVN, node);
                }
                tvGLT = new TreeView();
                // Tree kind 4 follows the same load, expand and per-node fill order as kind 3, and
                // all its second-level nodes feed kgGLT through addKostengruppenGesamtGLT.
                Stammdaten.getTree(tvGLT, 4);
                projekt.expandTree(tvGLT, 4, (TextZahlContainer)null);
                foreach (MyNode gruppe in tvGLT.Nodes)
                {
                    foreach (MyNode myNode in gruppe.Nodes)
                        projekt.fillTreeMPL(myNode, 4);
                }
                kgGLT = new ArrayList();
                foreach (MyNode gruppe in tvGLT.Nodes)
                {
                    foreach (MyNode node in gruppe.Nodes)
                        addKostengruppenGesamtGLT(kgGLT, node);
                }
            }
            // mehrkostenMT and mehrkostenGA hold how much holeKostenMaschinentechnik and
            // holeKostenGA for the current seite differ from their values for seite 1; they stay 0
            // when seite is 1 or less. Both are computed in every mode and the differences can be
            // negative.
            double mehrkostenMT = 0.0;
            double mehrkostenGA = 0.0;
            if (seite > 1)
            {
                // Example: with seite 3, holeKostenMaschinentechnik at 85,000 for seite 3 and
                // 70,000 for seite 1 gives mehrkostenMT = 15,000. It is later added to the WEA
                // cells of rows 400, 420 and 421 and to the planning-cost base; mehrkostenGA goes
                // into the WEA cells of rows 400, 480 and 481. A cheaper seite gives a negative
                // value that lowers those cells.
                double kostenSeite = curProjekt.holeKostenMaschinentechnik(energie, seite, false);
                double kostenBasis = curProjekt.holeKostenMaschinentechnik(energie, 1, false);
                mehrkostenMT = kostenSeite - kostenBasis;
                double kostenGASeite = curProjekt.holeKostenGA(energie, seite, false);
                kostenBasis = curProjekt.holeKostenGA(energie, 1, false);
                mehrkostenGA = kostenGASeite - kostenBasis;
            }
            if (seite > 2)
            {
                double kostenSeite = curProjekt.holeKostenMaschinentechnik(energie, seite, false);
                double kostenBasis = curProjekt.holeKostenMaschinentechnik(energie, 1, false);
                mehrkostenMT = kostenSeite - kostenBasis;
                double kostenGASeite = curProjekt.holeKostenGA(energie, seite, false);
                kostenBasis = curProjekt.holeKostenGA(energie, 1, false);
                mehrkostenGA = kostenGASeite - kostenBasis;
            }
            // With Energie.NONE the shared kgWEA list is emptied, so every kgWEA lookup below
            // finds nothing and the WEA column can only show mehrkostenMT and mehrkostenGA; the
            // pump cost is skipped for NONE as well. Since the list is shared, it also stays empty
            // for later calls that reuse it without a rebuild.
            if (energie == Energie.NONE)
                kgWEA.Clear();
            // Scratch values reused for every row: wea, wvn, wh and glt hold the amounts shown in
            // the four named sub-columns and betrag usually holds what goes under Sonstige. The
            // summe values collect each column over the main groups only, and gesamtsumme collects
            // the full row total of each main group.
            double betrag = 0.0;
            double wea = 0.0;
            double wh = 0.0;
            double wvn = 0.0;
            double glt = 0.0;
            double summeWEA = 0.0;
            double summeWVN = 0.0;
            double summeWH = 0.0;
            double summeGLT = 0.0;
            double summeSonstige = 0.0;
            double gesamtsumme = 0.0;
            // hoehe is the height of the row being built, taken as the largest height returned by
            // the row's printZelle calls; after each row rectf.Y moves down by it, rectf.Height
            // shrinks by the same amount and hoehe is set back to 0. oben keeps the top of the
            // table for the vertical rules drawn at the end.
            float hoehe = 0.0f;
            float oben = 0.0f;
            // The title and the two header rows are drawn only in print mode; silent runs leave
            // rectf and oben untouched here and start the data part at once.
            if (silentMode == "")
            {
                // printPageHeader runs first and rectf.Y is read after it, so oben starts just
                // below the page header. thisPageNumber is then set to 1, which also prevents the
                // tree rebuild on later calls; silent runs never set it, so a silent call made
                // with thisPageNumber at 0 rebuilds the lists every time.
                printPageHeader();
                oben = rectf.Y;
                thisPageNumber = 1;
                // The title names the energy source held in energie; for KO the text is
                // "Heizöl-EL/Erdgas". At most one branch matches, and NONE or any other value
                // leaves the text empty, so the title may consist of the plant output part alone.
                string titel = "";
                if (energie == Energie.HEL)
                    titel += "Heizöl";
                if (energie == Energie.EG)
                    titel += "Erdgas";
                if (energie == Energie.KO)
                    titel += "Heizöl-EL/Erdgas";
                if (energie == Energie.HPe)
                    titel += "Holzpellets";
                if (energie == Energie.HPeHEL)
                    titel += "Holzpellets/Heizöl-EL";
                if (energie == Energie.HPeEG)
                    titel += "Holzpellets/Erdgas";
                if (energie == Energie.FW)
                {
                    titel += "Fernwärme";
                    // Fernwärme is labelled direct or indirect by projekt.FWanschlussartDirekt;
                    // only the indirect case appends a count followed by "WT".
                    if (projekt.FWanschlussartDirekt)
                    {
                        titel += " direkt";
                    }
                    else
                    {
                        int wtAnzahl = curProjekt.wtAnzahl;
                        // int.MinValue marks a count that was never entered; then the first entry
                        // returned by Stammdaten.getWärmetauscherAnzahlen for the total plant
                        // output is used. Example: no stored count and a returned list starting
                        // with 2 give "Fernwärme indirekt, 2 WT".
                        if (wtAnzahl == int.MinValue)
                            wtAnzahl = Stammdaten.getWärmetauscherAnzahlen(curProjekt.getGesamtanlagenleistung())[0];
                        titel = titel + " indirekt, " + wtAnzahl.ToString() + " WT";
                    }
                }
                int brennwertkessel = 0;
                // Counts the project's units for energie whose index lies below seite - 1, which
                // equals the smaller of getAnzahlWE(energie) and seite - 1, and 0 when seite is 1
                // or less. Example: 3 units and seite 2 give 1, appended as " (1
                // Brennwertkessel)"; seite 6 with 3 units gives 3.
                for (int index = 0; index < projekt.getAnzahlWE(energie); ++index)
                {
                    if (index < seite - 1)
                        ++brennwertkessel;
                }
                if (brennwertkessel > 0)
                    titel = titel + " (" + brennwertkessel.ToString() + " Brennwertkessel)";
                // NaN from getGesamtanlagenleistung means no output is known and the Q(Anl) part
                // is left out. Otherwise it is joined with ", " only when a label already exists
                // and formatted with three decimals and the literal text MW, so 1.25 becomes 1.250
                // MW, with the decimal separator of the current culture.
                if (!double.IsNaN(curProjekt.getGesamtanlagenleistung()))
                {
                    if (titel.Length > 0)
                        titel += ", ";
                    titel = titel + "Q(Anl)=" + curProjekt.getGesamtanlagenleistung().ToString("0.000 MW");
                }
                // The title cell spans the whole width, 0 to 100. Its height moves rectf and is
                // also added to oben, so the vertical rules drawn at the end start below the title
                // instead of below the page header.
                hoehe = Math.Max(hoehe, printZelle(titel, 0.0f, 100f, 2));
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                oben += hoehe;
                hoehe = 0.0f;
                // First header row, with the positions that follow from the widths: DIN 276 at 0
                // width 7, Kostengruppen at 7 width 27, WEA, WVN, WH and GLT at 34, 43, 52 and 61
                // with width 9 each, Sonstige Maßnahmen at 70 width 9, Teilbetrag at 79 width 10
                // and Gesamtbetrag at 89 width 11.
                hoehe = Math.Max(hoehe, printZelle("DIN\n276", 0.0f, (float)wNr, 2));
                hoehe = Math.Max(hoehe, printZelle("Kostengruppen", (float)wNr, (float)wText, 2));
                // Drawn before rectf moves for this header row, so the rule separates the title
                // from the header. Like every rule in this method it is drawn only when
                // thisPageNumber equals pageNumber.
                if (silentMode == "" && thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                noborder = true;
                // The four sub-column headers are printed with the shared noborder flag set, and
                // it is cleared right after GLT, so the Sonstige and Teilbetrag headers are
                // printed with the flag off again.
                hoehe = Math.Max(hoehe, printZelle("WEA", (float)(wNr + wText), (float)(wBer / 4), 38));
                hoehe = Math.Max(hoehe, printZelle("WVN", (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 38));
                hoehe = Math.Max(hoehe, printZelle("WH", (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 38));
                hoehe = Math.Max(hoehe, printZelle("GLT", (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 38));
                noborder = false;
                hoehe = Math.Max(hoehe, printZelle("Sonstige Maß-\nnahmen", (float)(wNr + wText + wBer), (float)wSon, 9));
                hoehe = Math.Max(hoehe, printZelle("Teil-\nbetrag", (float)(wNr + wText + wBer + wSon), (float)wTeil, 9));
                hoehe = Math.Max(hoehe, printZelle("Gesamt-\nbetrag", 89f, 11f, 9));
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                // Second header row with the unit cells; the first cell uses a fixed width of 6
                // instead of wNr, and each € cell sits at the same position and width as the
                // column header above it.
                hoehe = Math.Max(hoehe, printZelle("2008", 0.0f, 6f, 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText), (float)(wBer / 4), 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText + wBer), (float)wSon, 9));
                hoehe = Math.Max(hoehe, printZelle("€", (float)(wNr + wText + wBer + wSon), (float)wTeil, 9));
                hoehe = Math.Max(hoehe, printZelle("€", 89f, 11f, 9));
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                // Rule below the header rows, separating them from the first data row.
                if (silentMode == "" && thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }

            // Group 100 takes its base from kgWH by assignment, so among several "100_" entries in
            // kgWH only the last counts, while kgWEA, kgWVN and kgGLT add every match. The whole
            // amount belongs to Sonstige; group 100 gives no share to a named column.
            betrag = 0.0;
            if (kgWH != null)
            {
                for (int index = 0; index < kgWH.Count; ++index)
                {
                    if (((kgC)kgWH[index]).kg == "100_")
                        betrag = ((kgC)kgWH[index]).bu[0];
                }
            }
            if (kgWEA != null)
            {
                for (int index = 0; index < kgWEA.Count; ++index)
                {
                    if (((kgC)kgWEA[index]).kg == "100_")
                        betrag += ((kgC)kgWEA[index]).bu[0];
                }
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "100_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "100_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            // The row is drawn only when the amount is not 0 and the run prints. The amount is
            // still added to summeSonstige and gesamtsumme in every mode, so silent runs return
            // the same totals a printed table shows.
            if (betrag != 0.0 && silentMode == "")
            {
                hoehe = Math.Max(hoehe, printZelle("100", 0.0f, (float)wNr, 3));
                hoehe = Math.Max(hoehe, printZelle("Grundstück", (float)wNr, (float)wText, 13));
                // The same amount fills the Sonstige cell at 70 and the Gesamtbetrag cell at 89,
                // since nothing of group 100 is split off to WEA, WVN, WH or GLT.
                hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), 89f, 11f, 8));
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                if (thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
            }
            summeSonstige += betrag;
            gesamtsumme += betrag;

            wh = 0.0;
            // Group 200 is built from subgroup codes instead of a "200_" total for kgWEA: the WEA
            // cell takes kgWEA's "220_" entry (last match by assignment), while Sonstige collects
            // kgWH "200_", kgWEA "210_" and "230_", and kgWVN and kgGLT "200_". Nothing is
            // subtracted afterwards. Example: WEA 220_ 4,000, 210_ 1,000, WH 200_ 2,500 give 4,000
            // under WEA, 3,500 under Sonstige and 7,500 as the row total.
            betrag = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "200_")
                    betrag = ((kgC)kgWH[index]).bu[0];
            }
            wea = 0.0;
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "220_")
                    wea = ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "210_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "230_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "200_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "200_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            // The group counts when either part is non-zero. Its totals are added in every mode,
            // whereas rows 210, 220 and 230 are only computed and drawn when printing.
            if (wea != 0.0 || betrag != 0.0)
            {
                if (silentMode == "")
                {
                    hoehe = Math.Max(hoehe, printZelle("200", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Herrichten und Erschliessen", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wea + betrag).ToString("#,##0"), 89f, 11f, 8));
                }
                // rectf moves outside the print check, but in silent runs hoehe is still 0 here,
                // so the position does not change.
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                if (silentMode == "" && thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                summeSonstige += betrag;
                summeWEA += wea;
                gesamtsumme += betrag + wea;
                if (silentMode == "")
                {
                    // Row 210 collects "210_" from all four lists, kgWH first by assignment.
                    // kgWEA's 210_ amount, which the group row put under Sonstige, appears here
                    // under Sonstige too, so the two rows agree.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "210_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "210_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "210_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "210_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        // Subgroup rows show their amount under Sonstige at 70 and again under
                        // Teilbetrag at 79; only main groups and the closing sums write the
                        // Gesamtbetrag column at 89.
                        hoehe = Math.Max(hoehe, printZelle("210", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Herrichten", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    betrag = 0.0;
                    // Row 220 splits like the group row: kgWEA's "220_" entry, by assignment, goes
                    // to the WEA cell, kgWH, kgWVN and kgGLT "220_" go to Sonstige, and Teilbetrag
                    // shows both together.
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "220_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "220_")
                            wea = ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "220_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "220_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0 || wea != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("220", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("öffentliche Erschließung", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 230 collects "230_" from all four lists. It is drawn even when its
                    // amount is 0, unlike rows 210 and 220, so a printed group 200 always ends
                    // with this row.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "230_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "230_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "230_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "230_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("230", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("nicht öffentliche Erschließung", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                }
            }

            // Group 300: the named columns take WH "390_" (by assignment), WEA "310_" plus "390_",
            // WVN "330_" plus "399_" and GLT "390_"; the group amount is the sum of all "300_"
            // entries and Sonstige receives that sum minus the column parts. Example: "300_"
            // amounts 10,000, 3,000, 5,000 and 400 sum to 18,400; with column parts WH 2,000, WEA
            // 1,500, WVN 1,000 and GLT 100, Sonstige shows 13,800 and the row total is again
            // 18,400.
            wh = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "390_")
                    wh = ((kgC)kgWH[index]).bu[0];
            }
            wea = 0.0;
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "310_")
                    wea = ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "390_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            wvn = 0.0;
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "330_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "399_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            glt = 0.0;
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "390_")
                    glt += ((kgC)kgGLT[index]).bu[0];
            }
            betrag = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "300_")
                    betrag = ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "300_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "300_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "300_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            // Subtracting the column parts keeps wea + wvn + wh + glt + betrag equal to the summed
            // "300_" entries, so the split changes only where the amount is shown, never the row
            // total or gesamtsumme.
            betrag -= wh + wea + wvn + glt;
            if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0 || betrag != 0.0)
            {
                // In silent runs only the totals below are updated; the detail rows 310 to 399 are
                // computed and drawn only when printing.
                if (silentMode == "")
                {
                    hoehe = Math.Max(hoehe, printZelle("300", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Bauwerk-Baukonstruktionen", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + 2 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), 89f, 11f, 8));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                }
                summeSonstige += betrag;
                summeWEA += wea;
                summeWH += wh;
                summeWVN += wvn;
                summeGLT += glt;
                gesamtsumme += betrag + wea + wvn + wh + glt;
                if (silentMode == "")
                {
                    // Row 310: kgWEA's "310_" amount is kept out of Sonstige and drawn instead as
                    // one WEA cell that stays open over the following rows, while Sonstige
                    // collects "310_" from kgWH, kgWVN and kgGLT.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "310_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "310_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "310_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "310_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("310", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Baugrube", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    // The WEA cell is printed last, with the last argument set to seven times this
                    // row's height, covering rows 310, 320, 330, 339, 340, 350 and 360. That is
                    // why the rules after rows 310 to 350 are drawn in two pieces that leave out
                    // the WEA column and only the rule after 360 runs across the whole width;
                    // adding or removing a row in that range means changing the factor and the
                    // rules together.
                    printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 67, hoehe * 7f);
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        // The left piece ends at 34 percent (wNr + wText) and the right piece
                        // starts at 43 (wNr + wText + wBer / 4), so the open WEA cell of row 310
                        // is not crossed.
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 320 collects "320_" from all four lists into Sonstige, kgWH by
                    // assignment. It is drawn even when its amount is 0, as are the rows up to
                    // 360.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "320_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "320_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "320_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "320_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("320", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Gründung", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 330 puts kgWVN's "330_" amount in the WVN column and kgWH plus kgGLT
                    // into Sonstige; kgWEA is not read for this code, and Teilbetrag shows wvn +
                    // betrag.
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "330_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "330_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "330_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("330", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Außenwände", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wvn + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 339 shows only kgWVN's "339_" amount, in the WVN column; it has no
                    // Sonstige or Teilbetrag cell, and its rule is split like the others in the
                    // 310 span.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "339_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "339_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "339_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("339", 0.0f, (float)wNr, 5));
                    hoehe = Math.Max(hoehe, printZelle("Außenwände, Sonstiges", (float)wNr, (float)wText, 15));
                    hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 340 collects "340_" from kgWH, kgWVN and kgGLT into Sonstige and
                    // Teilbetrag; kgWEA is not read for this code.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "340_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "340_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "340_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("340", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Innenwände", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 350 follows the same pattern with "350_": kgWH by assignment, then kgWVN
                    // and kgGLT added, all shown under Sonstige and Teilbetrag.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "350_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "350_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "350_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("350", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Decken", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                    {
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                        g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 360, the last row of the 310 span, collects "360_" from kgWH, kgWVN and
                    // kgGLT.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "360_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "360_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "360_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    hoehe = Math.Max(hoehe, printZelle("360", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Dächer", (float)wNr, (float)wText, 14));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Full-width rule: it closes the WEA cell opened in row 310.
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Row 390 column values: WH "390_" (by assignment), WEA "390_", WVN "399_" and
                    // GLT "390_". Sonstige is kgWVN's "390_" amount minus that WVN value. Example:
                    // WVN 390_ 1,200 and 399_ 200 give 200 under WVN and 1,000 under Sonstige; the
                    // WEA "310_" share of the group row is not part of this row.
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "390_")
                            wh = ((kgC)kgWH[index]).bu[0];
                    }
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "390_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "399_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    glt = 0.0;
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "390_")
                            glt += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "390_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    betrag -= wvn;
                    // Rows 394 and 399 are drawn only when row 390 has some non-zero value, so an
                    // empty 390 hides both.
                    if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0 || betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("390", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Sonst. Maßnahmen f. Baukonstr.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 394: WH (by assignment), WEA and GLT show their own "394_" amounts
                        // and kgWVN's "394_" goes to Sonstige; there is no WVN and no Teilbetrag
                        // cell in this row.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "394_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "394_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        glt = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "394_")
                                glt += ((kgC)kgGLT[index]).bu[0];
                        }
                        wvn = 0.0;
                        betrag = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "394_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("394", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Abbrucharbeiten/Demontage", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 399: each list's "399_" amount goes to its own column and nothing
                        // goes to Sonstige; kgWH is read by assignment, the others add all
                        // matches.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "399_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "399_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "399_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        glt = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "399_")
                                glt += ((kgC)kgGLT[index]).bu[0];
                        }
                        betrag = 0.0;
                        hoehe = Math.Max(hoehe, printZelle("399", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Sonst. Maßnahmen/obj. Anp.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                }
            }

            // Group 400, WEA column: "411_", "421M", "421P", "421L", "444_", "481_", "494_" and
            // "499_". The codes with a letter are matched as separate strings, so each needs its
            // own lookup; adding a new code to the WEA share means adding another loop here and in
            // the matching subgroup row.
            wea = 0.0;
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "411_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "421M")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "421P")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "421L")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "444_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "481_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "494_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "499_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            // WH column of group 400: "412_", "422_", "481_", "494_" and "499_". Here every match
            // adds, while the subgroup rows further down read kgWH by assignment.
            wh = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "412_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "422_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "481_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "494_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "499_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            // WVN takes "481_" and "499_", GLT only "483_"; everything else of these lists stays
            // in Sonstige.
            wvn = 0.0;
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "481_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "499_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            glt = 0.0;
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "483_")
                    glt += ((kgC)kgGLT[index]).bu[0];
            }
            // The group amount sums "400_" from all four lists, kgWH included, all by addition.
            betrag = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "400_")
                    betrag += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "400_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "400_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "400_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            // The column parts are subtracted first and the project extras are added to wea
            // afterwards, so the pump cost, mehrkostenMT and mehrkostenGA raise the WEA cell and
            // the row total without lowering Sonstige. Example: "400_" sum 50,000 and column parts
            // 20,000 give Sonstige 30,000; pumps 1,500, mehrkostenMT 4,000 and mehrkostenGA 800
            // add 6,300 to WEA and the row total becomes 56,300.
            betrag -= wea + wvn + glt + wh;
            // holeKostenGAPumpen is asked only for a real energy source; Energie.NONE skips it.
            if (energie != Energie.NONE)
                wea += curProjekt.holeKostenGAPumpen(false, energie);
            wea += mehrkostenMT;
            wea += mehrkostenGA;
            if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0 || betrag != 0.0)
            {
                if (silentMode == "")
                {
                    hoehe = Math.Max(hoehe, printZelle("400", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Bauwerk-Technische Anlagen", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), 89f, 11f, 8));
                }
                // These totals include the extras, so summeWEA and gesamtsumme carry the pump
                // cost, mehrkostenMT and mehrkostenGA in every mode.
                summeSonstige += betrag;
                summeWEA += wea;
                summeWH += wh;
                summeWVN += wvn;
                summeGLT += glt;
                gesamtsumme += betrag + wh + wea + glt + wvn;
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                if (silentMode == "")
                {
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Row 410: kgWEA "411_" goes to WEA, kgWH "412_" to WH, and Sonstige is the
                    // summed "410_" entries of all four lists minus those two amounts.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "411_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "412_")
                            wh += ((kgC)kgWH[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "410_")
                            betrag += ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "410_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "410_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "410_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag -= wea + wh;
                    // Rows 411 to 419 are drawn only when row 410 has something to show.
                    if (betrag != 0.0 || wea != 0.0 || wh != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("410", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Abwasser-, Wasser-, Gasanl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + wh + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "411_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 411: Sonstige takes "411_" from kgWH, kgWVN and kgGLT; kgWEA's
                        // "411_" amount is left out of Sonstige and shown in the WEA cell instead.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "411_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "411_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "411_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("411", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Abwasseranlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        // The WEA cell gets twice the row height and spans rows 411 and 412; that
                        // is why the rule after 411 is split around the WEA column and the rule
                        // after 412 is full width.
                        printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 67, hoehe * 2f);
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                        {
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                            g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 412 shows only the WH column, read by assignment so the last "412_"
                        // entry of kgWH wins.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "412_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("412", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Wasseranlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 413 collects "413_" from all four lists into Sonstige, with no
                        // Teilbetrag cell.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "413_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "413_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "413_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "413_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        // The label is printed before the code cell and the height measured for it
                        // is passed to the code cell as its last argument; rows with long labels,
                        // such as 419, 429, 441, 490, 590 and 779, use the same order.
                        hoehe = Math.Max(hoehe, printZelle("Gasanl.(wenn zu Kochzwecken)", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle("413", 0.0f, (float)wNr, 5, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 414 collects "414_" from all four lists into Sonstige, kgWH by
                        // assignment and the others added.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "414_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "414_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "414_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "414_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("414", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Feuerlöschanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 419 collects "419_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "419_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "419_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "419_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "419_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("Abwasser-, Wasser-, Gasanl., sonst.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle("419", 0.0f, (float)wNr, 5, hoehe));
                        // Here the Sonstige cell also receives the height measured so far, as does
                        // the code cell before it.
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6, hoehe));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 420: WEA takes "421M", "421P" and "421L", WH takes "422_" by assignment,
                    // and Sonstige is every list's "420_" minus those. mehrkostenMT is added to
                    // wea only after the subtraction, so a row whose only non-zero value is
                    // mehrkostenMT is still drawn.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "421M")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "421P")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "421L")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "422_")
                            wh = ((kgC)kgWH[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "420_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "420_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "420_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "420_")
                            betrag += ((kgC)kgWH[index]).bu[0];
                    }
                    betrag -= wea + wh;
                    wea += mehrkostenMT;
                    if (betrag != 0.0 || wea != 0.0 || wh != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("420", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Wärmeversorgungsanlagen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + wh + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 421: mehrkostenMT is added between the "421M" and "421P" lookups;
                        // all steps are additions, so the order does not change the result.
                        // Sonstige takes "421_" from kgWH, kgWVN and kgGLT, while kgWEA
                        // contributes only through its M, P and L entries.
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "421M")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wea += mehrkostenMT;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "421P")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "421L")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "421_")
                                betrag += ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "421_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "421_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("421", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Wärmeerzeugungsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 422: the WH cell shows kgWH "422_" by assignment and Sonstige
                        // collects "422_" from kgWEA, kgWVN and kgGLT.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "422_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "422_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "422_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "422_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("422", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Wärmeverteilnetze", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 423 collects "423_" from all four lists into Sonstige only.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "423_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "423_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "423_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "423_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("423", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Raumheizflächen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 429 collects "429_" from all four lists into Sonstige; its long
                        // label is printed first and its height handed to the code cell.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "429_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "429_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "429_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "429_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("Wärmeversorgungsanl. Sonst.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle("429", 0.0f, (float)wNr, 5, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 430 collects "430_" from all four lists into Sonstige and Teilbetrag;
                    // rows 431 to 439 appear only when this amount is not 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "430_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "430_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "430_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "430_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("430", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Lufttechnische Anlagen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 431 uses the same four-list pattern with "431_"; once row 430 is
                        // shown it is drawn even at 0.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "431_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "431_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "431_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "431_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("431", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Lüftungsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 432 collects "432_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "432_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "432_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "432_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "432_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("432", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Teilklimaanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 433 collects "433_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "433_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "433_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "433_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "433_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("433", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Klimaanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 434 collects "434_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "434_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "434_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "434_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "434_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("434", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Prozeßlufttechnische Anlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 435 collects "435_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "435_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "435_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "435_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "435_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("435", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Kälteanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 439 collects "439_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "439_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "439_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "439_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "439_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("439", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Lufttechnische Anlagen, sonstiges", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 440: kgWEA "444_" goes to WEA and Sonstige is every list's "440_" minus
                    // it; rows 441 to 449 appear only when this row has a value.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "444_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "440_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "440_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "440_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "440_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag -= wea;
                    if (betrag != 0.0 || wea != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("440", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Starkstromanlagen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 441 collects "441_" from all four lists into Sonstige, with kgWEA
                        // added last; the label is printed first and its height passed on.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "441_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "441_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "441_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "441_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("Hoch- und Mittelspannungsanl.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle("441", 0.0f, (float)wNr, 5, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "442_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "442_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "442_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "443_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("442", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Eigenstromversorgungsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 443: kgWEA "444_" is read again for the WEA cell that stays open
                        // from this row down, and Sonstige takes "443_" from kgWH, kgWVN and
                        // kgGLT.
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "444_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "443_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "443_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "443_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("443", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Niederspannungsschaltanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        // Four times the row height: the WEA cell covers rows 443, 444, 445 and
                        // 446, so the rules after 443, 444 and 445 are split around the WEA column
                        // and the rule after 446 is full width.
                        printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 67, hoehe * 4f);
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                        {
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                            g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 444: Sonstige takes "444_" from kgWH, kgWVN and kgGLT; kgWEA's
                        // "444_" amount is already in the open WEA cell.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "444_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "444_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "444_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("444", 0.0f, (float)wNr, 5));
                        // The long label is printed with noborder across the text column and the
                        // four sub-columns (27 + 36 = 63 wide), then an empty cell over the text
                        // column alone is printed with the flag off. Neither result goes into
                        // hoehe, so the row height comes from the code and amount cells.
                        noborder = true;
                        printZelle("Niederspannungsinstallationsanl.", (float)wNr, (float)(wText + wBer), 15);
                        noborder = false;
                        printZelle("", (float)wNr, (float)wText, 15);
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                        {
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                            g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 445 collects "445_" from all four lists into Sonstige; it is inside
                        // the WEA span, so its rule is split.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "445_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "445_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "445_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "445_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("445", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Beleuchtungsanlagen", (float)wNr, (float)wText, 15, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                        {
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width * (wNr + wText) / 100f, rectf.Y);
                            g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer / 4) / 100f, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 446 collects "446_" from all four lists and ends the WEA span with a
                        // full-width rule.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "446_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "446_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "446_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "446_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("446", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Blitzschutz- und Erdungsanl.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 449 collects "449_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "449_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "449_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "449_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "449_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("449", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Starkstromanlagen, sonstiges", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 450 collects "450_" from all four lists into Sonstige and Teilbetrag;
                    // rows 451 and 457 appear only when it is not 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "450_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "450_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "450_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "450_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("450", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Fernmelde- und Inf.-techn. Anl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 451 collects "451_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "451_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "451_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "451_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "451_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("451", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Telekommunikationsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 457 collects "457_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "457_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "457_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "457_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "457_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("457", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Übertragungsnetze", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 460 collects "460_" from all four lists; rows 461 to 469 appear only
                    // when it is not 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "460_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "460_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "460_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "460_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("460", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Förderanlagen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 461 collects "461_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "461_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "461_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "461_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "461_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("461", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Aufzugsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 465 collects "465_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "465_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "465_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "465_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "465_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("465", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Krananlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 469 collects "469_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "469_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "469_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "469_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "469_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("469", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Förderanlagen, sonstiges", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 470 collects "470_" from all four lists; rows 471 to 479 appear only
                    // when it is not 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "470_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "470_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "470_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "470_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("470", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Nutzungsspezifische Anlagen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 471 collects "471_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "471_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "471_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "471_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "471_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("471", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Küchenspezifisches Anlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 474 collects "474_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "474_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "474_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "474_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "474_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("474", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Medizintechnische Anlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 475 collects "475_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "475_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "475_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "475_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "475_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("475", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Labortechnische Anlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 477 collects "477_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "477_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "477_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "477_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "477_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("477", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Kälteanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 478 collects "478_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "478_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "478_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "478_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "478_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("478", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Entsorgungsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 479 collects "479_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "479_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "479_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "479_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "479_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("479", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Nutzungsspezifische Anlagen, sonst.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 480: WEA "481_", WH "481_" by assignment, WVN "481_" and GLT "483_";
                    // Sonstige is the "480_" sum minus those, and mehrkostenGA and the pump cost
                    // are then added to WEA, as in the group row 400.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "481_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "481_")
                            wh = ((kgC)kgWH[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "481_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    glt = 0.0;
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "483_")
                            glt += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "480_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "480_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "480_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "480_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag -= wea + wh + wvn + glt;
                    wea += mehrkostenGA;
                    // Like group 400, the pump cost is added only for a real energy source, so
                    // with NONE the WEA cell holds only the list value and mehrkostenGA.
                    if (energie != Energie.NONE)
                        wea += curProjekt.holeKostenGAPumpen(false, energie);
                    if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0 || betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("480", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Gebäudeautomation", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        // hoehe480 keeps the height of row 480 so the code cells of rows 481 and
                        // 482 can be given it as their last argument.
                        float hoehe480 = hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 481: WH "481_" by assignment, WEA "481_" plus mehrkostenGA and the
                        // pump cost, WVN "481_", and kgGLT's "481_" under Sonstige; there is no
                        // GLT cell, since kgGLT's "483_" amount is shown in row 483.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "481_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "481_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wea += mehrkostenGA;
                        if (energie != Energie.NONE)
                            wea += curProjekt.holeKostenGAPumpen(false, energie);
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "481_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "481_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("481", 0.0f, (float)wNr, 5, hoehe480));
                        hoehe = Math.Max(hoehe, printZelle("Automationssysteme", (float)wNr, (float)wText, 15));
                        // hoehe is doubled before the value cells are printed, so they are given a
                        // height covering rows 481 and 482 and the largest result is kept. The
                        // position then advances by only half, and no rule is drawn, so row 482
                        // starts right below 481 inside those cells. Example: a 12-high label
                        // gives 24 for the value cells and an advance of 12.
                        hoehe *= 2f;
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 67, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 67, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 67, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 67, hoehe));
                        rectf.Y += hoehe / 2f;
                        rectf.Height -= hoehe / 2f;
                        hoehe = 0.0f;
                        // Row 482 has only a code and a label; its amounts are covered by the
                        // value cells of row 481.
                        hoehe = Math.Max(hoehe, printZelle("482", 0.0f, (float)wNr, 5, hoehe480));
                        hoehe = Math.Max(hoehe, printZelle("Schaltschränke", (float)wNr, (float)wText, 15));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 483 shows kgGLT's "483_" amount in the GLT column only.
                        glt = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "483_")
                                glt += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("483", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Zentrale Einrichtungen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 489 collects "489_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "489_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "489_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "489_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "489_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("489", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Gebäudeautomation, sonstiges", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Group row 490 of the technical part: WH and WEA each take "494_" plus
                    // "499_", WVN takes "499_", and Sonstige is every list's "490_" minus those
                    // three. kgGLT has no named share here, so its "490_" amount stays in Sonstige
                    // and no GLT cell is printed.
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "494_")
                            wh += ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "499_")
                            wh += ((kgC)kgWH[index]).bu[0];
                    }
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "494_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "499_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "499_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "490_")
                            betrag += ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "490_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "490_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "490_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag -= wea + wh + wvn;
                    if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || betrag != 0.0)
                    {
                        // The label comes first and every later cell gets the measured height as
                        // its last argument.
                        hoehe = Math.Max(hoehe, printZelle("Sonst. Maßnahmen f. Techn. Anl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle("490", 0.0f, (float)wNr, 4, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 491 collects "491_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "491_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "491_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "491_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "491_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("491", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Baustelleneinrichtung", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 492 collects "492_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "492_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "492_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "492_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "492_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("492", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Gerüste", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 493 collects "493_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "493_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "493_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "493_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "493_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("493", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Sicherungsmaßnahmen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 494: WH and WEA show their own "494_" amounts and Sonstige takes
                        // "494_" from kgWVN and kgGLT.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "494_")
                                wh += ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "494_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "494_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "494_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("494", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Abbrucharbeiten/Demontage", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 499: WEA, WVN and WH show their own "499_" amounts, WH by
                        // assignment; there is no Sonstige cell.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "499_")
                                wh = ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "499_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "499_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("499", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Sonstige Maßnahmen/obj. Anp.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                }
            }

            // Group 500: WEA takes "548_" and "590_", WH "590_", WVN "544_", "547_" and "590_",
            // GLT "590_"; Sonstige is the "500_" sum of all four lists minus those parts, so the
            // row total equals the "500_" sum.
            wea = 0.0;
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "548_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "590_")
                    wea += ((kgC)kgWEA[index]).bu[0];
            }
            wh = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "590_")
                    wh += ((kgC)kgWH[index]).bu[0];
            }
            wvn = 0.0;
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "544_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "547_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "590_")
                    wvn += ((kgC)kgWVN[index]).bu[0];
            }
            glt = 0.0;
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "590_")
                    glt += ((kgC)kgGLT[index]).bu[0];
            }
            betrag = 0.0;
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "500_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "500_")
                    betrag += ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "500_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "500_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            betrag -= wea + wh + wvn + glt;
            if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0 || betrag != 0.0)
            {
                if (silentMode == "")
                {
                    hoehe = Math.Max(hoehe, printZelle("500", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Außenanlagen", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), 89f, 11f, 8));
                }
                summeSonstige += betrag;
                summeWEA += wea;
                summeWH += wh;
                summeWVN += wvn;
                summeGLT += glt;
                gesamtsumme += betrag + wea + wvn + wh + glt;
                // Rows 510 to 599 are computed and drawn only when printing; silent runs stop
                // after the totals above.
                if (silentMode == "")
                {
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Row 510 collects "510_" from all four lists and is drawn only when it is not
                    // 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "510_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "510_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "510_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "510_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("510", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Geländefläche", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 520 collects "520_" from all four lists and is drawn only when it is not
                    // 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "520_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "520_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "520_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "520_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("520", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Befestigte Flächen", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 530 collects "530_" from all four lists and is drawn only when it is not
                    // 0.
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "530_")
                            betrag = ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "530_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "530_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "530_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (betrag != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("530", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Baukonstruktion in Aussenanl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 540: WEA "548_", WVN "544_" plus "547_", and Sonstige is every list's
                    // "540_" minus those; rows 541 to 549 appear only when this row has a value.
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "548_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "544_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "547_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "540_")
                            betrag += ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "540_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                    }
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "540_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "540_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    betrag -= wea + wvn;
                    if (betrag != 0.0 || wea != 0.0 || wvn != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("540", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Techn. Anl. in Außenanl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((betrag + wea + wvn).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 541 collects "541_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "541_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "541_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "541_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "541_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("541", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Abwasseranlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 542 collects "542_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "542_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "542_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "542_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "542_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("542", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Wasseranlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 543 collects "543_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "543_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "543_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "543_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "543_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("543", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Gasanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 544: the WVN cell shows kgWVN "544_" and Sonstige takes "544_" from
                        // kgWH, kgWEA and kgGLT.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "544_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "544_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "544_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "544_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("544", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Wärmeversorgungsanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 546 collects "546_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "546_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "546_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "546_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "546_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("546", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Starkstromanlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 547: the WVN cell shows kgWVN "547_" and Sonstige takes "547_" from
                        // kgWH, kgWEA and kgGLT.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "547_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "547_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "547_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "547_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("547", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Fernmelde- u. Inf.-techn. Anl.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 548: the WEA cell shows kgWEA "548_" and Sonstige takes "548_" from
                        // kgWH, kgWVN and kgGLT.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "548_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "548_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "548_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "548_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("548", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Nutzungsspezifische Anlagen", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 549 collects "549_" from all four lists into Sonstige.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "549_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "549_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "549_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "549_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("549", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Techn. Anl. in Außenanl., sonst.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // Row 590: each list's "590_" amount goes to its own column, with nothing
                    // under Sonstige and the sum under Teilbetrag; rows 594 and 599 appear only
                    // when one of them is not 0.
                    wh = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        if (((kgC)kgWH[index]).kg == "590_")
                            wh += ((kgC)kgWH[index]).bu[0];
                    }
                    wea = 0.0;
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg == "590_")
                            wea += ((kgC)kgWEA[index]).bu[0];
                    }
                    wvn = 0.0;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg == "590_")
                            wvn += ((kgC)kgWVN[index]).bu[0];
                    }
                    glt = 0.0;
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg == "590_")
                            glt += ((kgC)kgGLT[index]).bu[0];
                    }
                    if (wea != 0.0 || wvn != 0.0 || wh != 0.0 || glt != 0.0)
                    {
                        hoehe = Math.Max(hoehe, printZelle("Sonst. Maßnahmen f. Außenanl.", (float)wNr, (float)wText, 14));
                        hoehe = Math.Max(hoehe, printZelle("590", 0.0f, (float)wNr, 4, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 594: each list's "594_" amount goes to its own column.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "594_")
                                wh += ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "594_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "594_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        glt = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "594_")
                                glt += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("594", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Abbrucharbeiten/Demontage", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 599: each list's "599_" amount goes to its own column.
                        wh = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "599_")
                                wh += ((kgC)kgWH[index]).bu[0];
                        }
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "599_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        wvn = 0.0;
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "599_")
                                wvn += ((kgC)kgWVN[index]).bu[0];
                        }
                        glt = 0.0;
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "599_")
                                glt += ((kgC)kgGLT[index]).bu[0];
                        }
                        hoehe = Math.Max(hoehe, printZelle("599", 0.0f, (float)wNr, 5));
                        hoehe = Math.Max(hoehe, printZelle("Sonst. Maßnahmen/obj. Anp.", (float)wNr, (float)wText, 15));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                }
            }

            // Group 600 is all Sonstige, kgWH by assignment and the other lists added. Its totals
            // are added only when the amount is not 0, which gives the same sums since adding 0
            // changes nothing.
            betrag = 0.0;
            for (int index = 0; index < kgWH.Count; ++index)
            {
                if (((kgC)kgWH[index]).kg == "600_")
                    betrag = ((kgC)kgWH[index]).bu[0];
            }
            for (int index = 0; index < kgWEA.Count; ++index)
            {
                if (((kgC)kgWEA[index]).kg == "600_")
                    betrag += ((kgC)kgWEA[index]).bu[0];
            }
            for (int index = 0; index < kgWVN.Count; ++index)
            {
                if (((kgC)kgWVN[index]).kg == "600_")
                    betrag += ((kgC)kgWVN[index]).bu[0];
            }
            for (int index = 0; index < kgGLT.Count; ++index)
            {
                if (((kgC)kgGLT[index]).kg == "600_")
                    betrag += ((kgC)kgGLT[index]).bu[0];
            }
            if (betrag != 0.0)
            {
                if (silentMode == "")
                {
                    hoehe = Math.Max(hoehe, printZelle("600", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Ausstattung", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), 89f, 11f, 8));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                }
                summeSonstige += betrag;
                gesamtsumme += betrag;
            }

            // "sonO7" skips the whole group 700, so its amounts reach neither summeSonstige nor
            // gesamtsumme.
            if (silentMode != "sonO7")
            {
                // The WEA cell of group 700 is kgWEA's "771_" amount.
                wea = 0.0;
                for (int index = 0; index < kgWEA.Count; ++index)
                {
                    if (((kgC)kgWEA[index]).kg == "771_")
                        wea += ((kgC)kgWEA[index]).bu[0];
                }
                // Every entry is checked for both codes: "700_" adds and "730_" subtracts, in all
                // four lists and for every match. The WEA part is then subtracted. Example: 700_
                // 9,000, 730_ 6,000 and 771_ 500 give WEA 500, Sonstige 2,500 and a row total of
                // 3,000. Group 730 amounts are handled by the separate planning-cost row further
                // down.
                betrag = 0.0;
                for (int index = 0; index < kgWH.Count; ++index)
                {
                    if (((kgC)kgWH[index]).kg == "700_")
                        betrag += ((kgC)kgWH[index]).bu[0];
                    if (((kgC)kgWH[index]).kg == "730_")
                        betrag -= ((kgC)kgWH[index]).bu[0];
                }
                for (int index = 0; index < kgWEA.Count; ++index)
                {
                    if (((kgC)kgWEA[index]).kg == "700_")
                        betrag += ((kgC)kgWEA[index]).bu[0];
                    if (((kgC)kgWEA[index]).kg == "730_")
                        betrag -= ((kgC)kgWEA[index]).bu[0];
                }
                for (int index = 0; index < kgWVN.Count; ++index)
                {
                    if (((kgC)kgWVN[index]).kg == "700_")
                        betrag += ((kgC)kgWVN[index]).bu[0];
                    if (((kgC)kgWVN[index]).kg == "730_")
                        betrag -= ((kgC)kgWVN[index]).bu[0];
                }
                for (int index = 0; index < kgGLT.Count; ++index)
                {
                    if (((kgC)kgGLT[index]).kg == "700_")
                        betrag += ((kgC)kgGLT[index]).bu[0];
                    if (((kgC)kgGLT[index]).kg == "730_")
                        betrag -= ((kgC)kgGLT[index]).bu[0];
                }
                betrag -= wea;
                if (wea != 0.0 || betrag != 0.0)
                {
                    if (silentMode == "")
                    {
                        hoehe = Math.Max(hoehe, printZelle("700", 0.0f, (float)wNr, 3));
                        hoehe = Math.Max(hoehe, printZelle("Baunebenkosten", (float)wNr, (float)wText, 13));
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + betrag).ToString("#,##0"), 89f, 11f, 8));
                    }
                    summeSonstige += betrag;
                    summeWEA += wea;
                    gesamtsumme += betrag + wea;
                    if (silentMode == "")
                    {
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        // Row 740 collects "740_" from all four lists and is drawn only when it is
                        // not 0.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "740_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "740_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "740_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "740_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        if (betrag != 0.0)
                        {
                            hoehe = Math.Max(hoehe, printZelle("740", 0.0f, (float)wNr, 4));
                            hoehe = Math.Max(hoehe, printZelle("Gutachten und Beratung", (float)wNr, (float)wText, 14));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 760 collects "760_" from all four lists and is drawn only when it is
                        // not 0.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "760_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "760_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "760_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "760_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        if (betrag != 0.0)
                        {
                            hoehe = Math.Max(hoehe, printZelle("760", 0.0f, (float)wNr, 4));
                            hoehe = Math.Max(hoehe, printZelle("Finanzierung", (float)wNr, (float)wText, 14));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 770: WEA "771_", and Sonstige is every list's "770_" minus it; rows
                        // 771 and 779 appear only when this row has a value.
                        wea = 0.0;
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "771_")
                                wea += ((kgC)kgWEA[index]).bu[0];
                        }
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "770_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "770_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "770_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "770_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        betrag -= wea;
                        if (betrag != 0.0 || wea != 0.0)
                        {
                            hoehe = Math.Max(hoehe, printZelle("770", 0.0f, (float)wNr, 4));
                            hoehe = Math.Max(hoehe, printZelle("Allgemeine Baunebenkosten", (float)wNr, (float)wText, 14));
                            hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                            hoehe = Math.Max(hoehe, printZelle((wea + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                            // Row 771 shows kgWEA's "771_" amount in the WEA column only.
                            wea = 0.0;
                            for (int index = 0; index < kgWEA.Count; ++index)
                            {
                                if (((kgC)kgWEA[index]).kg == "771_")
                                    wea += ((kgC)kgWEA[index]).bu[0];
                            }
                            hoehe = Math.Max(hoehe, printZelle("771", 0.0f, (float)wNr, 5));
                            hoehe = Math.Max(hoehe, printZelle("Prüfungen, Genehmigungen", (float)wNr, (float)wText, 15));
                            hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                            // Row 779 collects "779_" from all four lists into Sonstige; the label
                            // is printed first and all cells get the measured height.
                            betrag = 0.0;
                            for (int index = 0; index < kgWH.Count; ++index)
                            {
                                if (((kgC)kgWH[index]).kg == "779_")
                                    betrag = ((kgC)kgWH[index]).bu[0];
                            }
                            for (int index = 0; index < kgWEA.Count; ++index)
                            {
                                if (((kgC)kgWEA[index]).kg == "779_")
                                    betrag += ((kgC)kgWEA[index]).bu[0];
                            }
                            for (int index = 0; index < kgWVN.Count; ++index)
                            {
                                if (((kgC)kgWVN[index]).kg == "779_")
                                    betrag += ((kgC)kgWVN[index]).bu[0];
                            }
                            for (int index = 0; index < kgGLT.Count; ++index)
                            {
                                if (((kgC)kgGLT[index]).kg == "779_")
                                    betrag += ((kgC)kgGLT[index]).bu[0];
                            }
                            hoehe = Math.Max(hoehe, printZelle("Allgemeine Baunebenkosten, Sonst.", (float)wNr, (float)wText, 15, hoehe));
                            hoehe = Math.Max(hoehe, printZelle("779", 0.0f, (float)wNr, 5, hoehe));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6, hoehe));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                        // Row 790 collects "790_" from all four lists and is drawn only when it is
                        // not 0.
                        betrag = 0.0;
                        for (int index = 0; index < kgWH.Count; ++index)
                        {
                            if (((kgC)kgWH[index]).kg == "790_")
                                betrag = ((kgC)kgWH[index]).bu[0];
                        }
                        for (int index = 0; index < kgWEA.Count; ++index)
                        {
                            if (((kgC)kgWEA[index]).kg == "790_")
                                betrag += ((kgC)kgWEA[index]).bu[0];
                        }
                        for (int index = 0; index < kgWVN.Count; ++index)
                        {
                            if (((kgC)kgWVN[index]).kg == "790_")
                                betrag += ((kgC)kgWVN[index]).bu[0];
                        }
                        for (int index = 0; index < kgGLT.Count; ++index)
                        {
                            if (((kgC)kgGLT[index]).kg == "790_")
                                betrag += ((kgC)kgGLT[index]).bu[0];
                        }
                        if (betrag != 0.0)
                        {
                            hoehe = Math.Max(hoehe, printZelle("790", 0.0f, (float)wNr, 4));
                            hoehe = Math.Max(hoehe, printZelle("Sonstige Baunebenkosten", (float)wNr, (float)wText, 14));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                            hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                            rectf.Y += hoehe;
                            rectf.Height -= hoehe;
                            hoehe = 0.0f;
                            if (thisPageNumber == pageNumber)
                                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        }
                    }
                }
            }

            // The closing sums run when printing and in "plan" mode, because the planning costs
            // are computed inside this block.
            if (silentMode == "" || silentMode == "plan")
            {
                if (silentMode == "")
                {
                    // planungskosten > 1 switches on the separate KG 730 row; the label then says
                    // the area sum does not include it.
                    if (curProjekt.planungskosten > 1)
                        hoehe = Math.Max(hoehe, printZelle("Bereichssumme ohne KG 730", (float)wNr, (float)wText, 13));
                    else
                        hoehe = Math.Max(hoehe, printZelle("Bereichssumme", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(summeWEA.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(summeWVN.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(summeWH.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(summeGLT.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle(summeSonstige.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    // The closing figure adds the five column totals, which equals gesamtsumme,
                    // since every group added the same amounts to the column totals and to
                    // gesamtsumme.
                    hoehe = Math.Max(hoehe, printZelle((summeWEA + summeWVN + summeWH + summeGLT + summeSonstige).ToString("#,##0"), 89f, 11f, 7));
                }
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                if (thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                // planungskosten stays 0 when there is no separate planning-cost row; that 0 is
                // what "plan" mode returns then.
                double planungskosten = 0.0;
                if (curProjekt.planungskosten > 1)
                {
                    if (silentMode == "")
                    {
                        hoehe = Math.Max(hoehe, printZelle("730", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle("Planungskosten", (float)wNr, (float)wText, 14));
                    }
                    // The column parts come from their own project and station methods; the WH
                    // part is summed over the selected stations only, the same selection that
                    // built kgWH.
                    wea = curProjekt.holePlanungskostenWEA(energie, seite, false);
                    wvn = curProjekt.holePlanungskostenWVN(false);
                    wh = 0.0;
                    foreach (Hausstation hausstation in curProjekt.hausstationen)
                    {
                        if (hausstation.erwählt)
                            wh += hausstation.holePlanungskosten(false);
                    }
                    glt = curProjekt.holePlanungskostenME(false);
                    betrag = 0.0;
                    for (int index = 0; index < kgWH.Count; ++index)
                    {
                        // The planning base takes main-group entries only: Substring(1) == "00_"
                        // keeps codes such as "300_" and "400_" and drops subgroup codes such as
                        // "310_" or "421M", and "700_" is excluded.
                        if (((kgC)kgWH[index]).kg.Substring(1) == "00_" && ((kgC)kgWH[index]).kg != "700_")
                            betrag += ((kgC)kgWH[index]).bu[0];
                    }
                    for (int index = 0; index < kgWEA.Count; ++index)
                    {
                        if (((kgC)kgWEA[index]).kg.Substring(1) == "00_" && ((kgC)kgWEA[index]).kg != "700_")
                            betrag += ((kgC)kgWEA[index]).bu[0];
                        // kgWEA's "220_" amount is taken out of the base, while the pump cost and
                        // mehrkostenMT are added to it; mehrkostenGA is not part of the base.
                        if (((kgC)kgWEA[index]).kg == "220_")
                            betrag -= ((kgC)kgWEA[index]).bu[0];
                    }
                    if (energie != Energie.NONE)
                        betrag += curProjekt.holeKostenGAPumpen(false, energie);
                    betrag += mehrkostenMT;
                    for (int index = 0; index < kgWVN.Count; ++index)
                    {
                        if (((kgC)kgWVN[index]).kg.Substring(1) == "00_" && ((kgC)kgWVN[index]).kg != "700_")
                            betrag += ((kgC)kgWVN[index]).bu[0];
                    }
                    for (int index = 0; index < kgGLT.Count; ++index)
                    {
                        if (((kgC)kgGLT[index]).kg.Substring(1) == "00_" && ((kgC)kgGLT[index]).kg != "700_")
                            betrag += ((kgC)kgGLT[index]).bu[0];
                    }
                    // NaN means no share was entered for the project; the default
                    // "standardPlanungskostenAnteil" from Stammdaten is then used, and either way
                    // the share is applied as a percentage.
                    double anteil = curProjekt.planungskostenAnteil;
                    if (double.IsNaN(anteil))
                        anteil = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");
                    // Example: base 200,000 and share 15 give 30,000; with column parts of 18,000,
                    // Sonstige is 12,000. Since the parts are subtracted from the scaled base,
                    // planungskosten equals base × share / 100, and the columns only divide it.
                    betrag = betrag * anteil / 100.0;
                    betrag -= wea + wvn + wh + glt;
                    if (silentMode == "")
                    {
                        hoehe = Math.Max(hoehe, printZelle(wea.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wvn.ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(wh.ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(glt.ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                        hoehe = Math.Max(hoehe, printZelle(betrag.ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                        hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag).ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7));
                    }
                    planungskosten = wea + wvn + wh + glt + betrag;
                    // In "plan" mode the amount is handed back in silentMode and the method
                    // returns before the summary rows and the rules.
                    if (silentMode == "plan")
                    {
                        silentMode = planungskosten.ToString();
                        return;
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Second summary row: the planning parts are added to the earlier totals
                    // column by column, and the last cell adds everything.
                    hoehe = Math.Max(hoehe, printZelle("Bereichssumme mit KG730", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle((summeWEA + wea).ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle((summeWVN + wvn).ToString("#,##0"), (float)(wNr + wText + wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle((summeWH + wh).ToString("#,##0"), (float)(wNr + wText + wBer / 2), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle((summeGLT + glt).ToString("#,##0"), (float)(wNr + wText + 3 * wBer / 4), (float)(wBer / 4), 6));
                    hoehe = Math.Max(hoehe, printZelle((summeSonstige + betrag).ToString("#,##0"), (float)(wNr + wText + wBer), (float)wSon, 6));
                    hoehe = Math.Max(hoehe, printZelle((wea + wvn + wh + glt + betrag + summeWEA + summeWVN + summeWH + summeGLT + summeSonstige).ToString("#,##0"), 89f, 11f, 7));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                }
                // Reached in "plan" mode only when there is no separate planning-cost row; it
                // returns "0".
                if (silentMode == "plan")
                {
                    silentMode = planungskosten.ToString();
                    return;
                }
                if (thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                // The grand total is gesamtsumme plus planungskosten, the same figure as the last
                // cell of the summary with KG 730 when that row exists.
                hoehe = Math.Max(hoehe, printZelle("Gesamtsumme der Gesamtbaumaßnahme", (float)wNr, (float)wText, 13));
                hoehe = Math.Max(hoehe, printZelle((gesamtsumme + planungskosten).ToString("#,##0"), 89f, 11f, 7, hoehe));
                rectf.Y += hoehe;
                rectf.Height -= hoehe;
                hoehe = 0.0f;
                // Vertical rules from oben to the current position at 0, 7, 34, 70, 79, 89 and 100
                // percent. The top ends are computed from the widths but the bottom ends are
                // literals (0.07, 0.34, 0.7) that match only the current widths. No rules are
                // drawn here between the WEA, WVN, WH and GLT sub-columns.
                if (thisPageNumber == pageNumber)
                {
                    g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr / 100f), oben, rectf.X + rectf.Width * 0.07f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText) / 100f, oben, rectf.X + rectf.Width * 0.34f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer) / 100f, oben, rectf.X + rectf.Width * 0.7f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.79f, oben, rectf.X + rectf.Width * 0.79f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.89f, oben, rectf.X + rectf.Width * 0.89f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
                }
                // BHKW block: drawn only when projekt.BHKW is set, after the main total, with its
                // own group rows, sums and rules.
                if (projekt.BHKW)
                {
                    // Each BHKW amount comes from a project field where NaN means not entered.
                    // kg310, kg421, kg443, kg481 and kg770 then fall back to computed defaults,
                    // while kg200, kg490 and kg790 stay NaN and their rows show no amount.
                    double bhkwLeistung = projekt.getBHKWLeistung();
                    double bhkwModule = projekt.getAnzahlBHKWModule();
                    double kg200 = curProjekt.BHKWKG200;
                    double kg310 = curProjekt.BHKWKG310;
                    if (double.IsNaN(kg310))
                        kg310 = curProjekt.GetDefaultBHKWKG310();
                    // kg300 is kg310 alone and feeds both the 300 row and bhkwSumme.
                    double kg300 = kg310;
                    double kg421 = curProjekt.BHKWKG421;
                    if (double.IsNaN(kg421))
                        kg421 = Stammdaten.holeKostenBHKW421(true, false, bhkwLeistung * 1000.0) * bhkwModule;
                    double kg443 = curProjekt.BHKWKG443;
                    if (double.IsNaN(kg443))
                        kg443 = Stammdaten.holeKostenBHKW443(bhkwLeistung * 1000.0) * bhkwModule;
                    double kg481 = curProjekt.BHKWKG481;
                    if (double.IsNaN(kg481))
                    {
                        // Default kg481 is the cost per data point times the number of points; the
                        // point count falls back to the Stammdaten value for "Dp019L" and "jBHKW",
                        // converted with Convert.ToInt32 and multiplied by the module count.
                        // Example: 250 per point, value 12 and 2 modules give 24 points and 6,000.
                        // With Projekt.rounding set, the result goes through Stammdaten.Aufrunden
                        // with step 100.
                        double dpKosten = projekt.getDpKosten(false);
                        double datenpunkte = curProjekt.BHKWDatenpunkte;
                        if (double.IsNaN(datenpunkte))
                            datenpunkte = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jBHKW")) * bhkwModule;
                        kg481 = dpKosten * datenpunkte;
                        if (Projekt.rounding)
                            kg481 = Stammdaten.Aufrunden(kg481, 100);
                    }
                    double kg490 = curProjekt.BHKWKG490;
                    // kg400 is a NaN-aware sum: it starts as NaN, takes the first present value
                    // and adds every later present one, so it is NaN only when kg421, kg443, kg481
                    // and kg490 are all missing. Example: 12,000, NaN, 3,000 and NaN give 15,000.
                    double kg400 = double.NaN;
                    if (!double.IsNaN(kg421))
                        kg400 = kg421;
                    if (!double.IsNaN(kg443))
                    {
                        if (!double.IsNaN(kg400))
                            kg400 += kg443;
                        else
                            kg400 = kg443;
                    }
                    if (!double.IsNaN(kg481))
                    {
                        if (!double.IsNaN(kg400))
                            kg400 += kg481;
                        else
                            kg400 = kg481;
                    }
                    if (!double.IsNaN(kg490))
                    {
                        if (!double.IsNaN(kg400))
                            kg400 += kg490;
                        else
                            kg400 = kg490;
                    }
                    // kg500 and kg590 are both read from BHKWKG590, so rows 500 and 590 show the
                    // same figure.
                    double kg500 = curProjekt.BHKWKG590;
                    double kg590 = curProjekt.BHKWKG590;
                    double kg770 = curProjekt.BHKWKG770;
                    if (double.IsNaN(kg770))
                        kg770 = Stammdaten.holeKostenBHKW770(bhkwLeistung * 1000.0) * bhkwModule;
                    // kg700 starts from BHKWKG790 and takes kg770 in the same NaN-aware way as
                    // kg400. Example: BHKWKG790 NaN and kg770 4,000 give 4,000.
                    double kg790 = curProjekt.BHKWKG790;
                    double kg700 = curProjekt.BHKWKG790;
                    if (!double.IsNaN(kg770))
                    {
                        if (!double.IsNaN(kg700))
                            kg700 += kg770;
                        else
                            kg700 = kg770;
                    }
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    noborder = true;
                    // Heading row across the text and sub-columns, printed with noborder. oben is
                    // then reset to the row below it, so the vertical rules drawn at the end cover
                    // only the BHKW table.
                    hoehe = Math.Max(hoehe, printZelle("Zusatzkomponente BHKW", (float)wNr, (float)(wText + wBer), 41, hoehe));
                    noborder = false;
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    oben = rectf.Y;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Main-group rows of the BHKW block put the amount in the first sub-column at
                    // 34 and in Gesamtbetrag; subgroup rows use the first sub-column and, for
                    // some, Teilbetrag.
                    hoehe = Math.Max(hoehe, printZelle("200", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Herrichten BHKW", (float)wNr, (float)wText, 13, hoehe));
                    if (!double.IsNaN(kg200))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg200.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg200.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("300", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Bauwerk-Baukonstruktion", (float)wNr, (float)wText, 13, hoehe));
                    if (!double.IsNaN(kg300))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg300.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg300.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Row 310-360 shows kg310 under the first sub-column and Teilbetrag; the label
                    // is printed first and its height passed on.
                    hoehe = Math.Max(hoehe, printZelle("Anteil Erweiterung/Herrichten am Geb. der WEA", (float)wNr, (float)wText, 14, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("310-360", 0.0f, (float)wNr, 4, hoehe));
                    if (!double.IsNaN(kg310))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg310.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg310.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("400", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Bauwerk-Technische Anlagen", (float)wNr, (float)wText, 13, hoehe));
                    if (!double.IsNaN(kg400))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg400.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg400.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // Rows 421, 443-446 and 481/482 show their amount only in the first
                    // sub-column; their totals reach the table through kg400.
                    hoehe = Math.Max(hoehe, printZelle("421", 0.0f, (float)wNr, 5));
                    hoehe = Math.Max(hoehe, printZelle("BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    if (!double.IsNaN(kg421))
                        hoehe = Math.Max(hoehe, printZelle(kg421.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("Elektroinstallation BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("443-446", 0.0f, (float)wNr, 5, hoehe));
                    if (!double.IsNaN(kg443))
                        hoehe = Math.Max(hoehe, printZelle(kg443.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("Datenpunkte BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("481/482", 0.0f, (float)wNr, 5, hoehe));
                    if (!double.IsNaN(kg481))
                        hoehe = Math.Max(hoehe, printZelle(kg481.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Row 490 shows kg490 under the first sub-column and Teilbetrag when it is not
                    // NaN.
                    hoehe = Math.Max(hoehe, printZelle("Sonstige Kosten Technische Anlagen BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("490", 0.0f, (float)wNr, 4, hoehe));
                    if (!double.IsNaN(kg490))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg490.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg490.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Row 500 shows kg500 under the first sub-column and Gesamtbetrag.
                    hoehe = Math.Max(hoehe, printZelle("Außenanlagen BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("500", 0.0f, (float)wNr, 3, hoehe));
                    if (!double.IsNaN(kg500))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg500.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg500.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    hoehe = Math.Max(hoehe, printZelle("Sonstige Kosten Außenanlagen BHKW-Modul", (float)wNr, (float)wText, 15, hoehe));
                    hoehe = Math.Max(hoehe, printZelle("590", 0.0f, (float)wNr, 4, hoehe));
                    if (!double.IsNaN(kg590))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg590.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg590.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    // Row 700 shows kg700, which already includes kg770.
                    hoehe = Math.Max(hoehe, printZelle("700", 0.0f, (float)wNr, 3));
                    hoehe = Math.Max(hoehe, printZelle("Baunebenkosten", (float)wNr, (float)wText, 13, hoehe));
                    if (!double.IsNaN(kg700))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg700.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg700.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("770", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Abnahme der BHKW-Anlage", (float)wNr, (float)wText, 14, hoehe));
                    if (!double.IsNaN(kg770))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg770.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg770.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    hoehe = Math.Max(hoehe, printZelle("790", 0.0f, (float)wNr, 4));
                    hoehe = Math.Max(hoehe, printZelle("Sonstige Baunebenkosten", (float)wNr, (float)wText, 14, hoehe));
                    if (!double.IsNaN(kg790))
                    {
                        hoehe = Math.Max(hoehe, printZelle(kg790.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(kg790.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                    }
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    // bhkwSumme adds only the group values 200, 300, 400, 500 and 700, skipping
                    // NaN, so kg310, kg421, kg443, kg481, kg490, kg770 and kg790 count only
                    // through their group values.
                    double bhkwSumme = 0.0;
                    if (!double.IsNaN(kg200))
                        bhkwSumme += kg200;
                    if (!double.IsNaN(kg300))
                        bhkwSumme += kg300;
                    if (!double.IsNaN(kg400))
                        bhkwSumme += kg400;
                    if (!double.IsNaN(kg500))
                        bhkwSumme += kg500;
                    if (!double.IsNaN(kg700))
                        bhkwSumme += kg700;
                    // The label says whether the BHKW planning cost is listed separately below.
                    if (curProjekt.planungskosten > 1)
                        hoehe = Math.Max(hoehe, printZelle("Bereichssumme BHKW           ohne 730", (float)wNr, (float)wText, 13));
                    else
                        hoehe = Math.Max(hoehe, printZelle("Bereichssumme BHKW", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle(bhkwSumme.ToString("#,##0"), 89f, 11f, 8, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                    if (thisPageNumber == pageNumber)
                        g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    double bhkwPlanung = 0.0;
                    // With separate planning costs, holeBHKWPlanungskosten gives the BHKW share;
                    // it is shown in row 730 and added to the BHKW sum in the next row.
                    if (curProjekt.planungskosten > 1)
                    {
                        bhkwPlanung = curProjekt.holeBHKWPlanungskosten(false);
                        hoehe = Math.Max(hoehe, printZelle("Planungskosten", (float)wNr, (float)wText, 13));
                        hoehe = Math.Max(hoehe, printZelle("730", 0.0f, (float)wNr, 4));
                        hoehe = Math.Max(hoehe, printZelle(bhkwPlanung.ToString("#,##0"), (float)(wNr + wText), (float)(wBer / 4), 6, hoehe));
                        hoehe = Math.Max(hoehe, printZelle(bhkwPlanung.ToString("#,##0"), (float)(wNr + wText + wBer + wSon), (float)wTeil, 7, hoehe));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                        hoehe = Math.Max(hoehe, printZelle("Bereichssumme BHKW                    mit 730", (float)wNr, (float)wText, 13));
                        hoehe = Math.Max(hoehe, printZelle((bhkwSumme + bhkwPlanung).ToString("#,##0"), 89f, 11f, 8, hoehe));
                        rectf.Y += hoehe;
                        rectf.Height -= hoehe;
                        hoehe = 0.0f;
                        if (thisPageNumber == pageNumber)
                            g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                    }
                    // The final figure adds gesamtsumme, planungskosten, bhkwSumme and
                    // bhkwPlanung; bhkwPlanung stays 0 without a separate planning-cost row.
                    hoehe = Math.Max(hoehe, printZelle("Gesamtsumme der Gesamtbaumaßnahme einschl. BHKW", (float)wNr, (float)wText, 13));
                    hoehe = Math.Max(hoehe, printZelle((gesamtsumme + planungskosten + bhkwSumme + bhkwPlanung).ToString("#,##0"), 89f, 11f, 7, hoehe));
                    rectf.Y += hoehe;
                    rectf.Height -= hoehe;
                    hoehe = 0.0f;
                }
                if (thisPageNumber == pageNumber)
                    g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y);
                if (thisPageNumber == pageNumber)
                {
                    g.DrawLine(Pens.Black, rectf.X, oben, rectf.X, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr / 100f), oben, rectf.X + rectf.Width * 0.07f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText) / 100f, oben, rectf.X + rectf.Width * 0.34f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * (wNr + wText + wBer) / 100f, oben, rectf.X + rectf.Width * 0.7f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.79f, oben, rectf.X + rectf.Width * 0.79f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width * 0.89f, oben, rectf.X + rectf.Width * 0.89f, rectf.Y);
                    g.DrawLine(Pens.Black, rectf.X + rectf.Width, oben, rectf.X + rectf.Width, rectf.Y);
                }
                // HasMorePages is set to true when thisPageNumber differs from pageNumber, then
                // set to false on the last page (maxPageNumber) or at endPage when one is set, so
                // the later assignments win. Example: thisPageNumber 2, pageNumber 1 and
                // maxPageNumber 3 give true; with pageNumber 3 the result is false.
                if (thisPageNumber != pageNumber)
                    ppea.HasMorePages = true;
                if (pageNumber == maxPageNumber)
                    ppea.HasMorePages = false;
                if (endPage != 0 && pageNumber == endPage)
                    ppea.HasMorePages = false;
            }
            // Silent Sonstige runs return summeSonstige as text; for "sonO7" it lacks group 700,
            // which that mode skips.
            if (silentMode == "son" || silentMode == "sonO7")
                silentMode = summeSonstige.ToString();
        }
    }
}
