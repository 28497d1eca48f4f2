/*
 * Builds the HTML cost summary for the whole project, one row per DIN 276 cost group. Each row
 * splits its amount into the WEA, WVN, WH, GLT and Sonstiges columns. ZdG first fills four lists
 * of kgC entries from four cost trees: the selected house stations, the branch for the chosen
 * energy source, and the WVN and GLT trees. Each row then sums the bu[0] values of the entries
 * whose kg code matches. Named sub-codes go to their own columns, and the rest of the group total
 * goes to Sonstiges. Planning costs and an optional BHKW block follow, then the report file is
 * closed and opened.
 */
using System;
using System.Collections;
using Alterel.Nongui;
using System.Windows.Forms;
using System.Diagnostics;

namespace Alterel.Berichte {
    public partial class Berichte {
        /// <summary>
        /// Takes the project, the energy source for the WEA column and seite (printed as 1, 2 or 3
        /// in the header). Writes the whole report through the shared writer sw and returns
        /// nothing, so the totals exist only in the written rows. As side effects it overwrites the
        /// static curProjekt and the UltimateBericht fields, so code that runs afterwards sees the
        /// values of this report.
        /// </summary>
        public static void ZdG(Projekt pr, Energie energie, int seite) {
            // curProjekt is static and shared by the partial class. Later lines use both pr and
            // curProjekt, and they refer to the same project only because of this assignment, so
            // it must happen before any cost lookup below.
            curProjekt = pr;
            // sel and hst are parallel lists: the key at position k in sel belongs to the station
            // at position k in hst. Only stations with erwählt set are added, so with nothing
            // selected Whgl stays empty and the WH column shows zero throughout.
            ArrayList sel = new ArrayList();
            ArrayList hst = new ArrayList();
            foreach (Hausstation h in pr.hausstationen) {
                if (h.erwählt) {
                    // The key is gebnr, a dash, whnr, a space and gebbez. For gebnr 12, whnr 3 and
                    // gebbez X it is "12-3 X". It is compared with each tree node's Text below, so
                    // it has to be built exactly as the tree labels its station nodes, or the
                    // station is silently left out of the report.
                    sel.Add(h.gebnr + "-" + h.whnr.ToString() + " " + h.gebbez);
                    hst.Add(h);
                }
            }
            // The mode-2 tree exists only in memory and is never shown. getTree creates it, then
            // expandTree and fillTreeMPL are called with the same mode before its nodes are read;
            // the children of the first root node are the ones walked below.
            TreeView tr=new TreeView();
            Stammdaten.getTree(tr, 2);
            pr.expandTree(tr, 2, null);
            pr.fillTreeMPL((MyNode)tr.Nodes[0], 2);
            // Whgl receives kgC entries for the selected stations. Each entry has a cost-group
            // code in kg, such as "300_" or "421M", and an amount in bu[0]; every row below reads
            // only these two members.
            ArrayList Whgl = new ArrayList();
            int i = 0;
            // Walks the house-station nodes in tree order. i only advances on a match, and the
            // station for each node is looked up in hst through the node's key in sel.
            foreach (MyNode n in tr.Nodes[0].Nodes) {
                if (sel.Contains(n.Text)) {
                    // IndexOf returns the first position with that key. If two selected stations
                    // built the same key, both matching nodes would be paired with the first of
                    // them.
                    UltimateBericht.curWH = (Hausstation)hst[sel.IndexOf(n.Text)];
                    // curWHI is the 0-based position of the station among the nodes that matched,
                    // counted in tree order, not its index in pr.hausstationen. With three matches
                    // it takes 0, 1 and 2 even when unselected stations lie between them.
                    UltimateBericht.curWHI = i++;
                    UltimateBericht.curProjekt = curProjekt;
                    // The three UltimateBericht fields are set right before each call, so they
                    // hold the station belonging to the node being passed. All stations append to
                    // the one shared Whgl list, so the WH amounts are not kept apart per station
                    // at this point.
                    UltimateBericht.addKostengruppenGesamt(Whgl, n);
                }
            }
            // The mode-1 tree holds the branches for the energy sources. Only nodes whose kg
            // equals the name of the energie value feed Weagl, so at most the branches of one
            // energy source reach the WEA column.
            TreeView tr2 = new TreeView();
            Stammdaten.getTree(tr2, 1);
            pr.expandTree(tr2, 1, null);
            pr.fillTreeMPL((MyNode)tr2.Nodes[0], 1);
            ArrayList Weagl = new ArrayList();
            foreach (MyNode n in tr2.Nodes[0].Nodes) {
                // Enum.GetName returns the constant's name as a string, so this is an ordinal,
                // case-sensitive string comparison against the node's kg text.
                if (n.kg == Enum.GetName(typeof(Energie), energie)) {
                    // This is the class's own addKostengruppenGesamt overload, which also receives
                    // energie and seite, unlike the UltimateBericht overload used for the station
                    // nodes.
                    addKostengruppenGesamt(Weagl, n, energie, seite);
                }
            }
            // The WVN tree is handled across all of its root nodes, not just the first. Every
            // second-level node is filled in mode 3 first, and a separate pass then collects
            // entries from the same nodes into WVngl.
            TreeView tr3 = new TreeView();
            Stammdaten.getTree(tr3, 3);
            pr.expandTree(tr3, 3, null);
            foreach (MyNode n in tr3.Nodes) {
                foreach (MyNode n2 in n.Nodes) {
                    pr.fillTreeMPL(n2, 3);
                }
            }
            ArrayList WVngl = new ArrayList();
            // Collecting is a second pass, so every second-level node has already been filled by
            // the time any of them is read.
            foreach (MyNode n in tr3.Nodes) {
                foreach (MyNode n2 in n.Nodes) {
                    addKostengruppenGesamtWVN(WVngl, n2);
                }
            }
            // The GLT tree follows the same two-pass pattern as the WVN tree: every second-level
            // node is filled in mode 4, then addKostengruppenGesamtGLT collects them into GLTgl.
            TreeView tr4 = new TreeView();
            Stammdaten.getTree(tr4, 4);
            pr.expandTree(tr4, 4, null);
            foreach (MyNode n in tr4.Nodes) {
                foreach (MyNode n2 in n.Nodes) {
                    pr.fillTreeMPL(n2, 4);
                }
            }
            ArrayList GLTgl = new ArrayList();
            foreach (MyNode n in tr4.Nodes) {
                foreach (MyNode n2 in n.Nodes) {
                    addKostengruppenGesamtGLT(GLTgl, n2);
                }
            }
            curProjekt.preisfaktoren.holeFaktor("We");
            // pkf is the additional machine-technology cost of the chosen seite over seite 1. For
            // seite 2 or 3 it is holeKostenMaschinentechnik for seite minus the same call for 1,
            // for example 54000 - 50000 = 4000; for seite 1 or lower it stays 0. It is later added
            // to the WEA parts of groups 400, 420 and 421 and to the planning-cost base.
            double pkf = 0;
            if (seite > 1) {
                double pkfa = curProjekt.holeKostenMaschinentechnik(energie, seite, false);
                double pkfb = curProjekt.holeKostenMaschinentechnik(energie, 1, false);
                pkf = pkfa - pkfb;
            }
            if (seite > 2) {
                double pkfa = curProjekt.holeKostenMaschinentechnik(energie, seite, false);
                double pkfb = curProjekt.holeKostenMaschinentechnik(energie, 1, false);
                pkf = pkfa - pkfb;
            }
            // With no energy source, every WEA entry is dropped. Each Weagl lookup below then
            // finds nothing, and the pump-cost additions are skipped by their own NONE checks.
            if (energie == Energie.NONE) Weagl.Clear();
            // ks1: Sonstiges, ks2: WEA, ks4: WH, ks5: WVN, ks6: GLT
            double ks1 = 0, ks2 = 0, ks4 = 0, ks5 = 0, ks6 = 0;
            // sumWea, sumWvn, sumWh, sumGlt and sumSonst collect the column amounts of the
            // top-level groups only, and gbktot holds their combined total. Sub-group rows never
            // add to them, so no amount is counted twice. kg later holds the planning-cost total
            // that is added to the grand total.
            double sumWea = 0, sumWvn = 0, sumWh = 0, sumGlt = 0, sumSonst = 0, gbktot = 0;
            double kg = 0;
            // starten returns the path of the report file that is opened at the very end. Every
            // row is written through sw, so all writes must come after starten and printPageHeader
            // and before beenden.
            string path = starten(7);
            printPageHeader(9);
            // The header names the energy source and maps seite 1, 2 and 3 to the three variant
            // texts; any other seite prints no variant text. The plant output follows, formatted
            // with two decimals and labelled MW.
            if (energie != Energie.NONE) {                
                sw.WriteLine("WEA: " + energie.ToString() + ", ");
                if (seite == 1) sw.WriteLine("konv.");
                if (seite == 2) sw.WriteLine("1 BWT");
                if (seite == 3) sw.WriteLine("2 BWT");
                sw.WriteLine("<br>Q<sub>Anl</sub>: " + pr.getGesamtanlagenleistung(false).ToString("0.00") + " MW");
            }
            // The table has nine columns: code, name, WEA, WVN, WH, GLT, Sonstiges, Teilbetrag and
            // Gesamtbetrag. The top-level rows (100 to 700) put their total in the last column.
            // Sub-group rows mostly put theirs in Teilbetrag and grey out the last cell, so every
            // added row must keep the nine-cell layout, or the columns shift.
            sw.WriteLine("<table border>");
            sw.WriteLine("<tr>" + text("DIN 276", 1) + "<td colspan=8>Zusammenstellung der Gesamtbauma&szlig;nahme (ZdG) - Gesamt</td></tr>");
            sw.WriteLine("<tr><td>2008</td><td>Kostengruppen</td><td>WEA</td><td>WVN</td><td>WH</td><td>GLT</td><td>Sonstiges</td><td>Teilbetrag</td><td>Gesamtbetrag</td></tr>");
            // KF 100
            ks1 = 0;
            // Each value is summed over the four lists by exact kg code. In Whgl a match is
            // assigned rather than added, so only the last Whgl entry with that code counts, while
            // the other lists add on top. Because of this assignment, the Whgl loop must come
            // first wherever it assigns; moving it later would discard the sums already gathered.
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "100_") ks1 = ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "100_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "100_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "100_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            // The 100 row is written only when its sum is non-zero, but sumSonst and gbktot are
            // updated either way, which changes nothing when the sum is zero.
            if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">100</td><td>Grundst&uuml;ck</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\">" + zahl(ks1, 1, 1, 1) + "</tr>");
            sumSonst += ks1;
            gbktot += ks1;
            ks4 = 0;
            // KF 200
            ks1 = 0;
            // Group 200 puts WEA 220_ into the WEA column, and WEA 210_ and 230_ into Sonstiges
            // with the 200_ amounts of the other lists. Its sub-rows 210, 220 and 230 are written
            // only inside the following block, so they disappear when both parts are zero.
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "200_") ks1 = ((kgC)Whgl[i1]).bu[0];
            ks2 = 0;
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "220_") ks2 = ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "210_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "230_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "200_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "200_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            if (ks2 != 0 || ks1 != 0) {
                // The sums are raised only when the 200 row is written, and the row total ks1 +
                // ks2 is exactly what goes into gbktot.
                sw.WriteLine("<tr><td>200</td><td>Herrichten und Erschlie&szlig;en</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3</td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\">" + zahl(ks1 + ks2, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                sumWea += ks2;
                gbktot += ks1 + ks2;
                // KF 210
                ks1 = 0;
                // The 210 row adds 210_ from every list. The WEA 210_ amount therefore appears
                // here in Sonstiges, just as it did in the 200 total.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "210_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "210_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "210_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "210_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td>&nbsp;210</td><td>Herrichten</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                // KF 220
                ks1 = 0;
                // 220 splits again: WEA 220_ goes into the WEA column, while the Whgl, WVN and GLT
                // 220_ amounts go into Sonstiges, and the Teilbetrag is the sum of both.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "220_") ks1 = ((kgC)Whgl[i1]).bu[0];
                ks2 = 0;
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "220_") ks2 = ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "220_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "220_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0 || ks2 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">220</td><td>&ouml;ffentliche Erschlie&szlig;ung</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                // KF 230
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "230_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "230_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "230_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "230_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                // Unlike 210 and 220, the 230 row is written even when its amount is zero.
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">230</td><td>nicht &ouml;ffentliche Erschlie&szlig;ung</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 0, 0, 1) + "<td style=\"background-color: #777777\"></td></tr>");
            }
            // KF 300
            ks4 = 0;
            // Group 300 reads its column parts from sub-codes first: WH 390_, WEA 310_ plus 390_,
            // WVN 330_ plus 399_, and GLT 390_. Sonstiges is then the 300_ total of all four lists
            // minus those parts.
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "390_") ks4 = ((kgC)Whgl[i1]).bu[0];
            ks2 = 0;
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "310_") ks2 = ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "390_") ks2 += ((kgC)Weagl[i1]).bu[0];
            ks5 = 0;
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "330_") ks5 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "399_") ks5 += ((kgC)WVngl[i1]).bu[0];
            ks6 = 0;
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "390_") ks6 += ((kgC)GLTgl[i1]).bu[0];
            ks1 = 0;
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "300_") ks1 = ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "300_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "300_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "300_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            // Example: 300_ totals 10000 and the parts are WEA 2500, WH 1000, WVN 1500 and GLT 0.
            // Sonstiges becomes 10000 - 5000 = 5000, and the row total returns to 10000. Without
            // this subtraction the split parts would be counted twice in the total.
            ks1 -= ks4 + ks2 + ks5 + ks6;
            // The group row, its contributions to the sums and all its sub-rows depend on at least
            // one column being non-zero; a negative Sonstiges also counts as non-zero here.
            if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0 || ks1 != 0) {
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">300</td><td>Bauwerk-Baukonstruktionen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\">" + zahl(ks1 + ks2 + ks5 + ks4 + ks6, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                sumWea += ks2;
                sumWh += ks4;
                sumWvn += ks5;
                sumGlt += ks6;
                gbktot += ks1 + ks2 + ks5 + ks4 + ks6;
                ks2 = 0;
                // 310 shows WEA 310_ in the WEA column and the 310_ amounts of Whgl, WVN and GLT
                // together in Sonstiges; ks1 alone is passed as the Teilbetrag.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "310_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "310_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "310_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "310_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">310</td><td>Baugrube</td>" + zahl(ks2, 1, 0, 7) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                // 320 has no column split, so the 320_ amounts from all four lists are summed into
                // a single figure.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "320_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "320_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "320_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "320_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">320</td><td>Gr&uuml;ndung</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks5 = 0;
                // 330 shows WVN 330_ on its own, and the Whgl and GLT 330_ amounts together, with
                // both summed for the Teilbetrag. WVN 330_ is the same part that was split out of
                // 300 for the WVN column.
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "330_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "330_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "330_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">330</td><td>Au&szlig;enw&auml;nde</td>" + zahl(ks5, 1, 0, 1) + "<td colspan=2></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks5, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "339_") ks1 = ((kgC)Whgl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "339_") ks5 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "339_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td class=\"xl33\">339</td><td>Au&szlig;enw&auml;nde, Sonstiges</td>" + zahl(ks5, 1, 0, 1) + "<td colspan=3></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                // 340, 350 and 360 share one pattern: the Whgl, WVN and GLT amounts for the code
                // are summed into one figure, shown both as the amount and as the Teilbetrag.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "340_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "340_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "340_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">340</td><td>Innenw&auml;nde</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "350_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "350_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "350_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">350</td><td>Decken</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "360_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "360_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "360_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">360</td><td>D&auml;cher</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks4 = 0;
                // The 390 sub-group reuses the column split of 300: WH 390_, WEA 390_, WVN 399_
                // and GLT 390_. Sonstiges is WVN 390_ minus WVN 399_. For example, 4000 - 1500 =
                // 2500, so the 399_ part appears only in the WVN column and not again in
                // Sonstiges.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "390_") ks4 = ((kgC)Whgl[i1]).bu[0];
                ks2 = 0;
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "390_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "399_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks6 = 0;
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "390_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "390_") ks1 += ((kgC)WVngl[i1]).bu[0];
                ks1 -= ks5;
                // The 394 and 399 detail rows are written only when the 390 row is.
                if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0 || ks1 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">390</td><td>Sonst. Ma&szlig;namen f. Baukonstrukt.</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks4 + ks2 + ks5 + ks6, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    // In the 394 row the WVN 394_ amount is placed in ks1, so it lands in the cell
                    // that other rows use for Sonstiges; WH, WEA and GLT 394_ fill their own
                    // columns.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "394_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "394_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks6 = 0;
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "394_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                    ks5 = 0;
                    ks1 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "394_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">394</td><td>Abbrucharbeiten/Demontage</td>" + zahl(ks2, 1, 0, 1) + "<td></td>" + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    // 399 shows the four column parts for 399_ with an empty Sonstiges cell. Its
                    // text holds a literal ß, and it is written through Stammdaten.toHTML, like
                    // the other rows in this method whose text has literal umlauts or ß instead of
                    // entities.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "399_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "399_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "399_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    ks6 = 0;
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "399_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                    ks1 = 0;
                    sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">399</td><td>Sonstige Maßnahmen/objektspez. Anpassung</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + "<td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
            }
            // KF 400
            ks2 = 0;
            // Group 400 takes these sub-codes as its column parts: WEA 411_, 421M, 421P, 421L,
            // 444_, 481_, 494_ and 499_; WH 412_, 422_, 481_, 494_ and 499_; WVN 481_ and 499_;
            // GLT 483_. The sub-groups below split out the same codes, so changing one list means
            // changing its counterpart too, or the group and sub-group columns stop agreeing.
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "411_") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421M") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421P") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421L") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "444_") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "481_") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "494_") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "499_") ks2 += ((kgC)Weagl[i1]).bu[0];
            ks4 = 0;
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "412_") ks4 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "422_") ks4 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "481_") ks4 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "494_") ks4 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "499_") ks4 += ((kgC)Whgl[i1]).bu[0];
            ks5 = 0;
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "481_") ks5 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "499_") ks5 += ((kgC)WVngl[i1]).bu[0];
            ks6 = 0;
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "483_") ks6 += ((kgC)GLTgl[i1]).bu[0];
            ks1 = 0;
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "400_") ks1 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "400_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "400_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "400_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            // Example: 400_ totals 50000 and the parts are WEA 8000, WH 12000, WVN 3000 and GLT
            // 2000, so Sonstiges is 50000 - 25000 = 25000.
            ks1 -= ks2 + ks5 + ks6 + ks4;
            // Pump costs and pkf are added to WEA after the subtraction, so they raise the group
            // total instead of lowering Sonstiges. Continuing the example, pumps 1500 and pkf 4000
            // make the WEA column 13500 and the row total 55500, and that 55500 goes into gbktot.
            if (energie != Energie.NONE) ks2 += pr.holeKostenGAPumpen(false, energie);
            ks2 += pkf;
            if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0 || ks1 != 0) {
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">400</td><td>Bauwerk-Technische Anlagen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td>" + zahl(ks1 + ks4 + ks2 + ks6 + ks5, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                sumWea += ks2;
                sumWh += ks4;
                sumWvn += ks5;
                sumGlt += ks6;
                gbktot += ks1 + ks4 + ks2 + ks6 + ks5;
                ks2 = 0;
                // 410 splits WEA 411_ and WH 412_ out of the 410_ total of all four lists.
                // Sub-rows 411 to 419 are written only when the 410 row is.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "411_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks4 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "412_") ks4 += ((kgC)Whgl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "410_") ks1 += ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "410_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "410_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "410_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2 + ks4;
                if (ks1 != 0 || ks2 != 0 || ks4 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">410</td><td>Abwasser-, Wasser-, Gasanlagen</td>" + zahl(ks2, 1, 0, 1) + "<td></td>" + zahl(ks4, 1, 0, 1) + "<td></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2 + ks4, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks2 = 0;
                    // 411 shows WEA 411_ on its own and the Whgl, WVN and GLT 411_ amounts
                    // together in the Sonstiges position.
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "411_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "411_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "411_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "411_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">411</td><td>Abwasseranlagen</td>" + zahl(ks2, 1, 0, 2) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    // 412 shows only the WH 412_ amount, the same part split out of 410 and 400
                    // for the WH column.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "412_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">412</td><td>Wasseranlagen</td><td colspan=1></td>" + zahl(ks4, 1, 0, 1) + "<td colspan=2></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    // 413, 414 and 419 sum their code over all four lists into the Sonstiges
                    // position, with no column split.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "413_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "413_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "413_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "413_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">413</td><td>Gasanlagen (wenn zu Kochzwecken)</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "414_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "414_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "414_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "414_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">414</td><td>Feuerlöschanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "419_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "419_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "419_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "419_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">419</td><td>Abwasser-, Wasser-, Gasanlagen, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
                ks2 = 0;
                // 420 splits the three WEA 421 variants and WH 422_ out of the 420_ total. pkf is
                // added to WEA after the subtraction, as in group 400, and the 421 row adds it as
                // well, so both rows show the same WEA figure.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421M") ks2 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421P") ks2 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421L") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks4 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "422_") ks4 = ((kgC)Whgl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "420_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "420_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "420_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "420_") ks1 += ((kgC)Whgl[i1]).bu[0];
                ks1 -= ks2 + ks4;
                ks2 += pkf;
                // Sub-rows 421 to 429 are written only when the 420 row is.
                if (ks1 != 0 || ks2 != 0 || ks4 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">420</td><td>W&auml;rmeversorgungsanlagen</td>" + zahl(ks2, 1, 0, 1) + "<td></td>" + zahl(ks4, 1, 0, 1) + "<td></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2 + ks4, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421M") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks2 += pkf;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421P") ks2 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "421L") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks1 = 0;
                    // The non-WEA 421_ amounts from Whgl, WVN and GLT are all added here, so every
                    // Whgl entry with 421_ counts, not only the last one.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "421_") ks1 += ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "421_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "421_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">421</td><td>W&auml;rmeerzeugungsanlagen</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=2></td><td></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    // 422 shows WH 422_ in the WH column, the same part split out of 420, and the
                    // 422_ amounts of WEA, WVN and GLT together.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "422_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    ks1 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "422_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "422_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "422_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">422</td><td>W&auml;rmeverteilnetze</td><td colspan=2></td>" + zahl(ks4, 1, 0, 1) + "<td></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "423_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "423_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "423_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "423_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">423</td><td>Raumheizflächen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "429_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "429_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "429_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "429_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">429</td><td>W&auml;rmeversorgungsanl. Sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
                ks1 = 0;
                // Groups 430, 450, 460 and 470 have no column split. The group and each of its
                // sub-rows sum one code over all four lists, and the sub-rows appear only when the
                // group sum is non-zero.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "430_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "430_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "430_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "430_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) {
                    sw.WriteLine("<tr><td>430</td><td style=\"font-size:120%\" class=\"xl33\">Lufttechnische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "431_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "431_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "431_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "431_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">431</td><td>Lüftungsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "432_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "432_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "432_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "432_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">432</td><td>Teilklimaanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "433_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "433_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "433_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "433_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">433</td><td>Klimaanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "434_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "434_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "434_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "434_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">434</td><td>Prozeßlufttechnische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "435_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "435_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "435_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "435_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">435</td><td>Kälteanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "439_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "439_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "439_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "439_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">439</td><td>Lufttechnische Anlagen, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
                ks2 = 0;
                // 440 splits WEA 444_ out of the 440_ total of all four lists, in the same way
                // group 400 split it for the WEA column.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "444_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "440_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "440_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "440_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "440_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2;
                // Sub-rows 441 to 449 are written only when the 440 row is.
                if (ks1 != 0 || ks2 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">440</td><td>Starkstromanlagen</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    // The Whgl assignment comes first, so the order of the three additions after
                    // it does not change the result.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "441_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "441_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "441_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "441_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">441</td><td>Hoch- und Mittelspannungsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "442_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "442_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "442_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "443_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">442</td><td>Eigenstromversorgungsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "444_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "443_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "443_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "443_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">443</td><td>Niederspannungsschaltanlagen</td>" + zahl(ks2, 1, 0, 4) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    // 444 sums Whgl, WVN and GLT 444_; the WEA 444_ amount is the one placed in
                    // the row written just above.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "444_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "444_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "444_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">444</td><td>Niederspannungsinstallationsanlagen</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "445_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "445_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "445_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "445_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">445</td><td>Beleuchtungsanlagen</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "446_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "446_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "446_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "446_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">446</td><td>Blitzschutz- und Erdungsanlagen</td><td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "449_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "449_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "449_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "449_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">449</td><td>Starkstromanlagen, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "450_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "450_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "450_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "450_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) {
                    // Like the other unsplit groups, 450 passes its single amount both to the
                    // Sonstiges position and to the Teilbetrag.
                    sw.WriteLine("<tr><td class=\"xl33\">450</td><td>Fernmelde- und Informationstechn. Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "451_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "451_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "451_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "451_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">451</td><td>Telekommunikationsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "457_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "457_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "457_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "457_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">457</td><td>Übertragungsnetze</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "460_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "460_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "460_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "460_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) {
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">460</td><td>Förderanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "461_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "461_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "461_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "461_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">461</td><td>Aufzugsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "465_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "465_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "465_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "465_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">465</td><td>Krananlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "469_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "469_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "469_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "469_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">469</td><td>Förderanlagen, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "470_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "470_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "470_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "470_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) {
                    // 470 passes 2 instead of 3 as the third argument to zahl for its Teilbetrag,
                    // unlike the neighbouring sub-group rows.
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">470</td><td>Nutzungsspezifische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 2, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "471_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "471_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "471_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "471_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">471</td><td>Küchenspezifische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "474_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "474_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "474_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "474_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">474</td><td>Medizintechnische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "475_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "475_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "475_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "475_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">475</td><td>Labortechnische Anlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "477_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "477_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "477_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "477_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">477</td><td>Kälteanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "478_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "478_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "478_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "478_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">478</td><td>Entsorgungsanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "479_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "479_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "479_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "479_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">479</td><td>Nutzungsspezifische Anlagen, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
                ks2 = 0;
                // 480 splits WEA 481_, WH 481_, WVN 481_ and GLT 483_ out of the 480_ total. The
                // pump costs are then added to WEA after the subtraction, so they do not lower
                // Sonstiges.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "481_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks4 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "481_") ks4 = ((kgC)Whgl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "481_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks6 = 0;
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "483_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "480_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "480_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "480_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "480_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2 + ks4 + ks5 + ks6;
                if (energie != Energie.NONE) ks2 += pr.holeKostenGAPumpen(false, energie);
                if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0 || ks1 != 0) {
                    // Sub-rows 481 to 489 are written only when the 480 row is.
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">480</td><td>Geb&auml;udeautomation</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2 + ks5 + ks6 + ks4, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "481_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "481_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    // The 481 row adds the pump costs again, so its WEA figure equals the WEA
                    // figure in the 480 row.
                    if (energie != Energie.NONE) ks2 += pr.holeKostenGAPumpen(false, energie);
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "481_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    ks1 = 0;
                    // In the 481 row, GLT 481_ appears in the Sonstiges position. The empty GLT
                    // cell spans into the 482 row, which carries only its code and name.
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "481_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">481</td><td>Automationssysteme</td>" + zahl(ks2, 1, 0, 2) + zahl(ks5, 1, 0, 2) + zahl(ks4, 1, 0, 2) + "<td rowspan='2'></td>" + zahl(ks1, 1, 0, 2) + "<td rowpan='2' style=\"background-color: #777777;\"></td><td rowspan='2' style=\"background-color: #777777\"></td></tr>");
                    sw.WriteLine("<tr><td class=\"xl33\">482</td><td>Schaltschr&auml;nke</td></tr>");
                    ks6 = 0;
                    // 483 shows GLT 483_, the part that was split out of 480 and 400 for the GLT
                    // column.
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "483_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">483</td><td>Zentrale Einrichtungen</td><td colspan=3>" + zahl(ks6, 1, 0, 1) + "<td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "489_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "489_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "489_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "489_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">489</td><td>Gebäudeautomation, sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
                ks4 = 0;
                // 490 splits WH and WEA 494_ plus 499_, and WVN 499_, out of the 490_ total. GLT
                // has no part here, so its cell in the 490 row is left empty.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "494_") ks4 += ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "499_") ks4 += ((kgC)Whgl[i1]).bu[0];
                ks2 = 0;
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "494_") ks2 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "499_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "499_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "490_") ks1 += ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "490_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "490_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "490_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2 + ks4 + ks5;
                // Sub-rows 491 to 499 are written only when the 490 row is.
                if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks1 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">490</td><td>Sonst. Ma&szlig;nahmen f. Techn. Anlagen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + "<td></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks4 + ks2 + ks5, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "491_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "491_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "491_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "491_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">491</td><td>Baustelleneinrichtung</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "492_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "492_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "492_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "492_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">492</td><td>Gerüste</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "493_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "493_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "493_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "493_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">493</td><td>Sicherungsmaßnahmen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks4 = 0;
                    // 494 shows WH and WEA 494_ in their columns and sums the WVN and GLT 494_
                    // amounts into the Sonstiges position.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "494_") ks4 += ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "494_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks1 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "494_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "494_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">494</td><td>Abbrucharbeiten/Demontage</td>" + zahl(ks2, 1, 0, 1) + "<td></td>" + zahl(ks4, 1, 0, 1) + "<td></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    // 499 shows WEA, WVN and WH 499_; these are the same parts that were split out
                    // of 490 and 400.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "499_") ks4 = ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "499_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "499_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">499</td><td>Sonstige Ma&szlig;nahmen/objektspez. Anpassung</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + "<td colspan=2></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
            }
            // KF 500
            ks2 = 0;
            // Group 500 takes WEA 548_ and 590_, WH 590_, WVN 544_, 547_ and 590_, and GLT 590_ as
            // column parts; the rest of the 500_ total of all four lists is Sonstiges.
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "548_") ks2 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "590_") ks2 += ((kgC)Weagl[i1]).bu[0];
            ks4 = 0;
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "590_") ks4 += ((kgC)Whgl[i1]).bu[0];
            ks5 = 0;
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "544_") ks5 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "547_") ks5 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "590_") ks5 += ((kgC)WVngl[i1]).bu[0];
            ks6 = 0;
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "590_") ks6 += ((kgC)GLTgl[i1]).bu[0];
            ks1 = 0;
            // Here Weagl is read first and Whgl adds rather than assigns, so all four lists
            // contribute and the order does not matter.
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "500_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "500_") ks1 += ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "500_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "500_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            ks1 -= ks2 + ks4 + ks5 + ks6;
            // Group 500, its sums and its sub-groups depend on at least one column being non-zero.
            if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0 || ks1 != 0) {
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">500</td><td>Au&szlig;enanlagen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td>" + zahl(ks1 + ks2 + ks5 + ks4 + ks6, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                sumWea += ks2;
                sumWh += ks4;
                sumWvn += ks5;
                sumGlt += ks6;
                gbktot += ks1 + ks2 + ks5 + ks4 + ks6;
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "510_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "510_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "510_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "510_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                // 510, 520 and 530 have no column split, and each is written only when it is
                // non-zero.
                if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">510</td><td>Gel&auml;ndefl&auml;che</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "520_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "520_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "520_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "520_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">520</td><td>Befestigte Fl&aumlchen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "530_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "530_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "530_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "530_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">530</td><td>Baukonstruktion in Aussenanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks2 = 0;
                // 540 splits WEA 548_ and WVN 544_ plus 547_ out of the 540_ total. Sub-rows 541
                // to 549 are written only when the 540 row is.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "548_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "544_") ks5 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "547_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "540_") ks1 += ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "540_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "540_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "540_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2 + ks5;
                if (ks1 != 0 || ks2 != 0 || ks5 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">540</td><td>Techn. Anlagen in Au&szlig;enanlagen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + "<td colspan=2></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2 + ks5, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "541_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "541_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "541_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "541_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">541</td><td>Abwasseranlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "542_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "542_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "542_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "542_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">542</td><td>Wasseranlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "543_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "543_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "543_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "543_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">543</td><td>Gasanlagen</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    // 544 and 547 mirror the 540 split: the WVN amount sits in the WVN column, and
                    // the Whgl, WEA and GLT amounts go together into the Sonstiges position.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "544_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "544_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "544_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "544_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\" >544</td><td>W&auml;rmeversorgungsanlagen</td><td></td>" + zahl(ks5, 1, 0, 1) + "<td colspan=2</td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "546_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "546_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "546_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "546_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">546</td><td>Starkstromanlagen</td><td colspan=4</td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "547_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "547_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "547_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "547_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">547</td><td>Fernmelde- u. Informationstechn. Anlagen</td><td></td>" + zahl(ks5, 1, 0, 1) + "<td colspan=2</td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    // 548 shows WEA 548_ in the WEA column and sums the Whgl, WVN and GLT 548_
                    // amounts separately.
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "548_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "548_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "548_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "548_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">548</td><td>Nutzungsspezifische Anlagen</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "549_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "549_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "549_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "549_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">549</td><td>Technische Anlagen in Außenanlagen, sonst.</td><td colspan=4</td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
                ks4 = 0;
                // 590 has only column parts and an empty Sonstiges cell, and its Teilbetrag is
                // their sum. 594 and 599 below use the same layout and are written only with it.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "590_") ks4 += ((kgC)Whgl[i1]).bu[0];
                ks2 = 0;
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "590_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks5 = 0;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "590_") ks5 += ((kgC)WVngl[i1]).bu[0];
                ks6 = 0;
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "590_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                if (ks2 != 0 || ks5 != 0 || ks4 != 0 || ks6 != 0) {
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">590</td><td>Sonst. Ma&szlig;nahmen f. Au&szlig;enanlagen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + "<td></td>" + zahl(ks2 + ks5 + ks4 + ks6, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "594_") ks4 += ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "594_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "594_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    ks6 = 0;
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "594_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">594</td><td>Abbrucharbeiten/Demontage</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + "<td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                    ks4 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "599_") ks4 += ((kgC)Whgl[i1]).bu[0];
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "599_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    ks5 = 0;
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "599_") ks5 += ((kgC)WVngl[i1]).bu[0];
                    ks6 = 0;
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "599_") ks6 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine("<tr><td class=\"xl33\">599</td><td>Sonstiges Ma&szlig;nahmen/objektspez. Anpassungen</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + "<td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                }
            }
            // KF 600
            ks1 = 0;
            // Group 600 has no split; its whole sum goes into Sonstiges and into both sums, and
            // only when it is non-zero.
            for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "600_") ks1 = ((kgC)Whgl[i1]).bu[0];
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "600_") ks1 += ((kgC)Weagl[i1]).bu[0];
            for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "600_") ks1 += ((kgC)WVngl[i1]).bu[0];
            for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "600_") ks1 += ((kgC)GLTgl[i1]).bu[0];
            if (ks1 != 0) {
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">600</td><td>Ausstattung</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td>" + zahl(ks1, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                gbktot += ks1;
            }
            // KF 700
            ks2 = 0;
            // Group 700 leaves out 730_: each list adds 700_ and subtracts 730_ in the same loop,
            // and the WEA 771_ part is then moved to the WEA column. Example: 700_ 20000 and 730_
            // 12000 give 8000. With WEA 771_ at 1000, Sonstiges shows 7000 and the row shows 8000.
            for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "771_") ks2 += ((kgC)Weagl[i1]).bu[0];
            ks1 = 0;
            for (int i1 = 0; i1 < Whgl.Count; i1++) { if (((kgC)Whgl[i1]).kg == "700_") ks1 += ((kgC)Whgl[i1]).bu[0]; if (((kgC)Whgl[i1]).kg == "730_") ks1 -= ((kgC)Whgl[i1]).bu[0]; }
            for (int i1 = 0; i1 < Weagl.Count; i1++) { if (((kgC)Weagl[i1]).kg == "700_") ks1 += ((kgC)Weagl[i1]).bu[0]; if (((kgC)Weagl[i1]).kg == "730_") ks1 -= ((kgC)Weagl[i1]).bu[0]; }
            for (int i1 = 0; i1 < WVngl.Count; i1++) { if (((kgC)WVngl[i1]).kg == "700_") ks1 += ((kgC)WVngl[i1]).bu[0]; if (((kgC)WVngl[i1]).kg == "730_") ks1 -= ((kgC)WVngl[i1]).bu[0]; }
            for (int i1 = 0; i1 < GLTgl.Count; i1++) { if (((kgC)GLTgl[i1]).kg == "700_") ks1 += ((kgC)GLTgl[i1]).bu[0]; if (((kgC)GLTgl[i1]).kg == "730_") ks1 -= ((kgC)GLTgl[i1]).bu[0]; }
            ks1 -= ks2;
            if (ks2 != 0 || ks1 != 0) {
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">700</td><td>Baunebenkosten</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td>" + zahl(ks1 + ks2, 1, 1, 1) + "</tr>");
                sumSonst += ks1;
                sumWea += ks2;
                gbktot += ks1 + ks2;
                ks1 = 0;
                // 740, 760 and 790 have no split and are written only when non-zero, inside the
                // 700 block.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "740_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "740_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "740_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "740_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">740</td><td>Gutachten und Beratung</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "760_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "760_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "760_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "760_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">760</td><td>Finanzierung</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                ks2 = 0;
                // 770 splits WEA 771_ out of the 770_ total. The sub-rows 771 and 779 are written
                // only when the 770 row is.
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "771_") ks2 += ((kgC)Weagl[i1]).bu[0];
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "770_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "770_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "770_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "770_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                ks1 -= ks2;
                if (ks1 != 0 || ks2 != 0) {
                    sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">770</td><td>Allgemeine Baunebenkosten</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=3></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1 + ks2, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                    ks2 = 0;
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "771_") ks2 += ((kgC)Weagl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">771</td><td>Prüfungen, Genehmigungen</td>" + zahl(ks2, 1, 0, 1) + "<td colspan=4></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                    ks1 = 0;
                    for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "779_") ks1 = ((kgC)Whgl[i1]).bu[0];
                    for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "779_") ks1 += ((kgC)Weagl[i1]).bu[0];
                    for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "779_") ks1 += ((kgC)WVngl[i1]).bu[0];
                    for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "779_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                    sw.WriteLine(Stammdaten.toHTML("<tr><td class=\"xl33\">779</td><td>Allgemeine Baunebenkosten, Sonstiges</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + "<td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>"));
                }
                ks1 = 0;
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg == "790_") ks1 = ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) if (((kgC)Weagl[i1]).kg == "790_") ks1 += ((kgC)Weagl[i1]).bu[0];
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg == "790_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg == "790_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                if (ks1 != 0) sw.WriteLine("<tr><td class=\"xl33\">&nbsp;790</td><td>Sonstige Baunebenkosten</td><td colspan=4></td>" + zahl(ks1, 1, 0, 1) + zahl(ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
            }
            // The area-sum row shows the five column sums and gbktot as collected from the
            // top-level rows. Any 730_ amount is absent from them because group 700 subtracted it.
            sw.WriteLine("<tr><td></td><td>Bereichssumme ohne KG 730</td>" + zahl(sumWea, 1, 0, 1) + zahl(sumWvn, 1, 0, 1) + zahl(sumWh, 1, 0, 1) + zahl(sumGlt, 1, 0, 1) + zahl(sumSonst, 1, 0, 1) + "<td style=\"background-color: #777777\"></td>" + zahl(gbktot, 1, 1, 1) + "</tr>");
            // kg is reset, so the grand total below is gbktot alone when planning costs are not
            // included.
            kg = 0;
            // Planning costs are included only when planungskosten is above 1. The WEA, WVN, WH
            // and GLT parts come from their own project lookups, and the WH part is summed over
            // the selected stations; Sonstiges takes whatever is left of a percentage of the
            // building cost.
            if (curProjekt.planungskosten > 1) {
                ks2 = curProjekt.holePlanungskostenWEA(energie, seite, false);
                ks5 = curProjekt.holePlanungskostenWVN(false);
                ks4 = 0;
                foreach (Hausstation h in curProjekt.hausstationen) if (h.erwählt) ks4 += h.holePlanungskosten(false);
                ks6 = curProjekt.holePlanungskostenME(false);
                ks1 = 0;
                // The base sums every code whose characters after the first are "00_", except
                // 700_. This accepts 100_ up to 600_, but not 410_ or 421M. WEA 220_ is then
                // removed from the base, and pump costs and pkf are added, as they were added to
                // the rows above.
                for (int i1 = 0; i1 < Whgl.Count; i1++) if (((kgC)Whgl[i1]).kg.Substring(1) == "00_" && ((kgC)Whgl[i1]).kg != "700_") ks1 += ((kgC)Whgl[i1]).bu[0];
                for (int i1 = 0; i1 < Weagl.Count; i1++) { if (((kgC)Weagl[i1]).kg.Substring(1) == "00_" && ((kgC)Weagl[i1]).kg != "700_") ks1 += ((kgC)Weagl[i1]).bu[0]; if (((kgC)Weagl[i1]).kg == "220_") ks1 -= ((kgC)Weagl[i1]).bu[0]; }
                if (energie != Energie.NONE) ks1 += curProjekt.holeKostenGAPumpen(false, energie);
                ks1 += pkf;
                for (int i1 = 0; i1 < WVngl.Count; i1++) if (((kgC)WVngl[i1]).kg.Substring(1) == "00_" && ((kgC)WVngl[i1]).kg != "700_") ks1 += ((kgC)WVngl[i1]).bu[0];
                for (int i1 = 0; i1 < GLTgl.Count; i1++) if (((kgC)GLTgl[i1]).kg.Substring(1) == "00_" && ((kgC)GLTgl[i1]).kg != "700_") ks1 += ((kgC)GLTgl[i1]).bu[0];
                // A NaN share stored on the project falls back to the standard default read from
                // Stammdaten.
                double planungsprozentsatz = curProjekt.planungskostenAnteil;
                if (Double.IsNaN(planungsprozentsatz))
                    planungsprozentsatz = Stammdaten.getVorschlagswert("standardPlanungskostenAnteil");
                // Example: a base of 200000 at 15 gives 30000. With parts WEA 8000, WVN 4000, WH
                // 6000 and GLT 2000, Sonstiges shows 10000. The row total always equals the
                // percentage amount, whatever the parts are, and Sonstiges becomes negative if the
                // parts exceed it.
                ks1 = ks1 * planungsprozentsatz / 100;
                ks1 -= ks2 + ks5 + ks4 + ks6;
                sw.WriteLine("<tr><td></td><td>Planungskosten</td>" + zahl(ks2, 1, 0, 1) + zahl(ks5, 1, 0, 1) + zahl(ks4, 1, 0, 1) + zahl(ks6, 1, 0, 1) + zahl(ks1, 1, 0, 1) + zahl(ks2 + ks5 + ks4 + ks6 + ks1, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>");
                // kg holds the full planning total, which the grand total below adds to gbktot.
                kg = ks2 + ks5 + ks4 + ks6 + ks1;
            }
            // With planning costs off, kg is 0 and this total equals the area sum above.
            sw.WriteLine("<tr><td></td><td>Gesamtsumme der Gesamtbauma&szlig;nahme</td><td colspan=6 style=\"background-color: #777777\"></td>" + zahl(gbktot + kg, 1, 1, 1) + "</tr>");
            // The BHKW block is written below the main total and only when pr.BHKW is set. It adds
            // its own area sum, and optionally its own planning costs, to a second grand total.
            if (pr.BHKW) {
                sw.WriteLine("<tr><td></td><td colspan=5><b>Zusatzkomponente BHKW</b></td></tr>");
                // anz is the BHKW output and mdl the module count. The computed defaults below are
                // called with anz times 1000.0 and their per-module results are multiplied by mdl.
                double anz = pr.getBHKWLeistung();
                double mdl = pr.getAnzahlBHKWModule();
                // Each amount takes the value stored on the project. A computed default replaces
                // it only where a NaN check is made, so kgBHKW200, kgBHKW490 and kgBHKW790 can
                // remain NaN.
                double kgBHKW200 = curProjekt.BHKWKG200;
                double kgBHKW310 = curProjekt.BHKWKG310;
                if (Double.IsNaN(kgBHKW310)) kgBHKW310 = curProjekt.GetDefaultBHKWKG310();
                double kgBHKW300 = kgBHKW310;
                double kgBHKW421 = curProjekt.BHKWKG421;
                // Example: with BHKWKG421 stored as NaN and two modules, the per-module result of
                // holeKostenBHKW421 is doubled.
                if (Double.IsNaN(kgBHKW421)) kgBHKW421 = Stammdaten.holeKostenBHKW421(true, false, anz * 1000.0) * mdl;
                double kgBHKW443 = curProjekt.BHKWKG443;
                if (Double.IsNaN(kgBHKW443)) kgBHKW443 = Stammdaten.holeKostenBHKW443(anz * 1000.0) * mdl;
                double kgBHKW481 = curProjekt.BHKWKG481;
                // Without a stored 481 cost, it is the cost per data point from getDpKosten times
                // the number of data points. A NaN data-point count falls back to the Stammdaten
                // value for Dp019L under jBHKW, converted to int and multiplied by mdl.
                if (Double.IsNaN(kgBHKW481)) {
                    double ddp = pr.getDpKosten(false);
                    double dp = curProjekt.BHKWDatenpunkte;
                    if (Double.IsNaN(dp)) dp = Convert.ToInt32(Stammdaten.getInstance().getValue("Dp019L", "jBHKW")) * mdl;
                    kgBHKW481 = ddp * dp;
                }
                double kgBHKW490 = curProjekt.BHKWKG490;
                // kgBHKW400 is a NaN-aware sum: it starts as NaN, takes the first non-NaN part as
                // it is and adds the later ones. With 421 at 30000, 443 NaN, 481 at 5000 and 490
                // NaN, it becomes 35000. If all four parts are NaN it stays NaN.
                double kgBHKW400 = double.NaN;
                if (!Double.IsNaN(kgBHKW421)) kgBHKW400 = kgBHKW421;
                if (!Double.IsNaN(kgBHKW443)) { if (!Double.IsNaN(kgBHKW400)) kgBHKW400 += kgBHKW443; else kgBHKW400 = kgBHKW443; }
                if (!Double.IsNaN(kgBHKW481)) { if (!Double.IsNaN(kgBHKW400)) kgBHKW400 += kgBHKW481; else kgBHKW400 = kgBHKW481; }
                if (!Double.IsNaN(kgBHKW490)) { if (!Double.IsNaN(kgBHKW400)) kgBHKW400 += kgBHKW490; else kgBHKW400 = kgBHKW490; }
                // kgBHKW500 and kgBHKW590 both read BHKWKG590, so the 500 row and its 590 sub-row
                // show the same amount.
                double kgBHKW500 = curProjekt.BHKWKG590;
                double kgBHKW590 = curProjekt.BHKWKG590;
                double kgBHKW770 = curProjekt.BHKWKG770;
                if (Double.IsNaN(kgBHKW770)) kgBHKW770 = Stammdaten.holeKostenBHKW770(anz * 1000.0) * mdl;
                double kgBHKW790 = curProjekt.BHKWKG790;
                // kgBHKW700 starts from BHKWKG790 and adds kgBHKW770 by the same NaN-aware rule,
                // so it is NaN only if both are NaN.
                double kgBHKW700 = curProjekt.BHKWKG790;
                if (!Double.IsNaN(kgBHKW770)) { if (!Double.IsNaN(kgBHKW700)) kgBHKW700 += kgBHKW770; else kgBHKW700 = kgBHKW770; }
                // Only the 200 row prints empty cells when its value is NaN. The other rows pass
                // their values to zahl as they are.
                if (!Double.IsNaN(kgBHKW200)) sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">200</td><td>Herrichten BHKW</td>" + zahl(kgBHKW200, 1, 0, 1) + "<td colspan=5></td>" + zahl(kgBHKW200, 1, 1, 1) + "</tr>");
                else sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">200</td><td>Herrichten BHKW</td><td></td><td colspan=5></td><td></td></tr>");
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">300</td><td>Bauwerk-Baukonstruktionen</td>" + zahl(kgBHKW300, 1, 0, 1) + "<td colspan=5></td>" + zahl(kgBHKW300, 1, 1, 1) + "</tr>");
                // The 310-360 row repeats the 300 row's figure, because kgBHKW300 was copied from
                // kgBHKW310.
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">310-360</td><td>Anteil Erweiterung/Herrichten am Geb. der WEA</td>" + zahl(kgBHKW310, 1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKW310, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">400</td><td>Bauwerk-Technische Anlagen</td>" + zahl(kgBHKW400, 1, 0, 1) + "<td colspan=5></td>" + zahl(kgBHKW400, 1, 1, 1) + "</tr>");
                sw.WriteLine("<tr><td class=\"xl33\">421</td><td>BHKW-Modul</td>" + zahl(kgBHKW421, 1, 0, 1) + "<td colspan=2></td><td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                sw.WriteLine("<tr><td class=\"xl33\">443-446</td><td>Elektroinstallation BHKW-Modul</td>" + zahl(kgBHKW443, 1, 0, 1) + "<td colspan=2></td><td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                // The 481/482 row is left out when its cost is NaN, which can happen only if the
                // stored cost and the computed fallback are both NaN.
                if (!Double.IsNaN(kgBHKW481)) sw.WriteLine("<tr><td class=\"xl33\">481/482</td><td>Datenpunkte BHKW-Modul</td>" + zahl(kgBHKW481, 1, 0, 1) + "<td colspan=2></td><td></td><td style=\"background-color: #777777\"></td><td style=\"background-color: #777777\"></td></tr>");
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">490</td><td>Sonstige Kosten Technische Anlagen BHKW-Modul</td>" + zahl(kgBHKW490, 1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKW490, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">500</td><td>Au&szlig;enanlagen BHKW-Modul</td>" + zahl(kgBHKW500, 1, 0, 1) + "<td colspan=5></td>" + zahl(kgBHKW500, 1, 1, 1) + "</tr>");
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">590</td><td>Sonstige Kosten Au&szlig;enanlagen BHKW-Modul</td>" + zahl(kgBHKW590, 1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKW590, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                sw.WriteLine("<tr><td style=\"font-size:140%\" class=\"xl33\">700</td><td>Baunebenkosten</td>" + zahl(kgBHKW700, 1, 0, 1) + "<td colspan=5></td>" + zahl(kgBHKW700, 1, 1, 1) + "</tr>");
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">770</td><td>Abnahme der BHKW-Anlage</td>" + zahl(kgBHKW770, 1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKW770, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                sw.WriteLine(Stammdaten.toHTML("<tr><td style=\"font-size:120%\" class=\"xl33\">790</td><td>Sonstige Baunebenkosten</td>" + zahl(kgBHKW790, 1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKW790, 1, 3, 1) + "<td style=\"background-color: #777777\"></td></tr>"));
                double kgBHKW ;
                // kgBHKW sums the top-level BHKW amounts 200, 300, 400, 500 and 700, skipping any
                // that are NaN. The sub-row amounts are already inside 400 and 700, so they are
                // not added again.
                kgBHKW=0;
                if(!Double.IsNaN(kgBHKW200))kgBHKW+=kgBHKW200;
                if(!Double.IsNaN(kgBHKW300))kgBHKW+=kgBHKW300;
                if(!Double.IsNaN(kgBHKW400))kgBHKW+=kgBHKW400;
                if (!Double.IsNaN(kgBHKW500)) kgBHKW += kgBHKW500;
                if(!Double.IsNaN(kgBHKW700))kgBHKW+=kgBHKW700;
                // The label mentions 730 only when a separate BHKW planning row follows.
                if (curProjekt.planungskosten > 1)
                    sw.WriteLine("<tr><td></td><td>Bereichssumme BHKW ohne 730</td><td colspan=\"6\"></td>"+zahl(kgBHKW,1,1,1)+"</tr>");
                else 
                    sw.WriteLine("<tr><td></td><td>Bereichssumme BHKW</td><td colspan=\"6\"></td>"+zahl(kgBHKW,1,1,1)+"</tr>");
                // kgBHKWpl stays 0 unless planning costs are included, so the final total can use
                // the same expression in both cases.
                double kgBHKWpl = 0;
                if (curProjekt.planungskosten > 1)
                {
                    kgBHKWpl = curProjekt.holeBHKWPlanungskosten(false);
                    // The BHKW planning row puts its amount in the WEA column and in Teilbetrag,
                    // and the next row shows the area sum including it.
                    sw.WriteLine("<tr><td style=\"font-size:120%\" class=\"xl33\">730</td><td>Planungskosten</td>" + zahl(kgBHKWpl,1, 0, 1) + "<td colspan=4></td>" + zahl(kgBHKWpl,1, 3, 1) + "</tr>");
                    sw.WriteLine("<tr><td></td><td>Bereichssumme BHKW mit 730</td><td colspan=\"6\"></td>" + zahl(kgBHKW + kgBHKWpl,1, 1, 1) + "</tr>");
                }
                // The final total adds gbktot, the main planning costs kg, the BHKW area sum and
                // the BHKW planning costs; kg and kgBHKWpl are 0 when planning costs are off.
                sw.WriteLine("<tr><td></td><td>Gesamtsumme der Gesamtbauma&szlig;nahme einschl. BHKW</td><td colspan=6 style=\"background-color: #777777\"></td>" + zahl(gbktot + kg + kgBHKW + kgBHKWpl, 1, 1, 1) + "</tr>");
            }
            // beenden is called after the last row and before the path is handed to Process.Start,
            // so the report file is opened only once writing has finished.
            beenden();
            System.Diagnostics.Process.Start(path);
        }
    }
}
