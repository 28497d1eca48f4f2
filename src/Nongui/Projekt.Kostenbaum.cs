/*
 * Fills a cost-tree TreeView with detail nodes, and the modus argument chooses the work. Mode 3
 * adds network items whose quantities go into the label and whose values come from the holeKosten
 * methods. Mode 2 rebuilds the tree with one copy of the template per Hausstation. Mode 1 adds
 * fixed items under each energy-type subtree of the first top-level node, and mode 4 adds four
 * children under the "483_" node. Every block finds its target group with findNode on the existing
 * tree, so the template nodes it targets must be present before the call. Where an item is left
 * out, its key is passed to dropWVN or dropWEA on bauunterlage, and in mode 3 also on tempBu.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace Alterel.Nongui
{
    public partial class Projekt
    {
        /// <summary>
        /// At most one block runs per call, because each is guarded by an equality test on the same
        /// modus value; values outside 1 to 4 change nothing. tempBu may be null and is only
        /// touched in mode 3, ignore730 is only read in mode 2, and tv is changed in place, with
        /// its top-level nodes replaced in mode 2.
        /// </summary>
        public void expandTree(System.Windows.Forms.TreeView tv, int modus, TextZahlContainer tempBu, bool ignore730)
        {
            // l, lm and ms count three kinds of items as whole numbers across all new sections; mL
            // holds route meters for the mode-3 label and mW holds a generator output multiplied
            // by 1000 for the mode-1 labels.
            int l, lm, ms;
            double mL;
            int ii;
            double mW;

            // Network mode: the loop first counts the three item kinds over the strands, then each
            // item is added as a child of the group node found for its key prefix, with the
            // quantity in brackets in the label.
            if (modus == 3)
            {
                l = 0; lm = 0; ms = 0;
                // The loop indexes stränge 0 through 4 directly, so wvn.stränge must hold at least
                // five entries; a strand whose inaktiv flag is set contributes nothing, whatever
                // its sections contain.
                for (ii = 0; ii < 5; ii++)
                {
                    if (wvn.stränge[ii].inaktiv == false)
                    {
                        foreach (WVNTeilstrecke wvk in wvn.stränge[ii].teilstrecken)
                        {
                            // Only sections with neubau set are counted. NaN quantities are
                            // skipped, and each value is truncated by the int cast before it is
                            // added, so 2.7 and 1.6 on two sections give 2 + 1 = 3, not 4.
                            if (wvk.neubau == true)
                            {
                                if (!Double.IsNaN(wvk.oberirdisch)) l = l + (int)wvk.oberirdisch;
                                if (!Double.IsNaN(wvk.wasserdicht)) lm = lm + (int)wvk.wasserdicht;
                                if (!Double.IsNaN(wvk.druckwasserdicht)) ms = ms + (int)wvk.druckwasserdicht;
                            }
                        }
                    }
                }

                // A node is added only when its count is positive, so a kind with a zero count
                // leaves no child under the "339_" group.
                if (l > 0)
                {
                    // tel starts as a placeholder built from "0","0". The loop calls findNode on
                    // each top-level node in turn and stops at the first result whose kg is not
                    // "0", which the code treats as found. Every insertion below repeats this
                    // search instead of reusing an earlier result.
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "339_"); if (tel.kg != "0") break; }
                    // The count goes into the label, and the value comes from
                    // holeKostenGebäudeeinführungen; its first argument, 1, 2 or 3, picks the kind
                    // in this block and the next two, matching l, lm and ms.
                    MyNode ndo = new MyNode("339_GO", "Gebäudeeinführung, oberirdisch [" + l.ToString()
                        + " Stück]");
                    ndo.mpl = holeKostenGebäudeeinführungen(1, true);
                    tel.Nodes.Add(ndo);
                };

                if (lm > 0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "339_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("339_GW", "Gebäudeeinführung gegen nicht drückendes Wasser [" + lm.ToString()
                        + " Stück]");
                    // Second kind, fed by the lm count and selected with argument 2.
                    ndo.mpl = ndo.mpl = holeKostenGebäudeeinführungen(2, true);
                    tel.Nodes.Add(ndo);
                };

                if (ms > 0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "339_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("339_GD", "Gebäudeeinführung gegen drückendes Wasser [" + ms.ToString()
                        + " Stück]");
                    ndo.mpl = ndo.mpl = holeKostenGebäudeeinführungen(3, true);
                    tel.Nodes.Add(ndo);
                };

                // getTrassenmeter(true) decides whether "544_TR" exists and also fills its label,
                // formatted "#,##0.0" with the current culture's separators; 1234.56 shows as
                // "1,234.6" under an English culture. This is the only node in this mode that sets
                // mplPossible.
                mL = wvn.getTrassenmeter(true);
                if (mL > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_TR", "Trassenkosten [" + mL.ToString("#,##0.0") + " Trm]");
                    ndo.mpl = holeTrassenkosten(true); ndo.mplPossible = true;
                    tel.Nodes.Add(ndo);
                };

                // The ZG, MH and ME items all depend on zentralgerät. The ZG count is taken from
                // wvn.Zentralgeräte, while MH and ME take theirs from getMessdosenWH and
                // getMessdosenWEA, each formatted "0".
                if (wvn.zentralgerät == true)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_ZG", "Feuchteüberwachung, Zentralgerät [" + wvn.Zentralgeräte.ToString("0")
                        + " Stück]");
                    ndo.mpl = holeKostenFeuchteüberwachungZentralgerät(true);
                    tel.Nodes.Add(ndo);
                };

                if (wvn.zentralgerät == true)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_MH", "Feuchteüberwachung, Messdosen WH[" + wvn.getMessdosenWH().ToString("0")
                        + " Stück]");
                    ndo.mpl = holeKostenFeuchteüberwachungMessdosenWH(true);
                    tel.Nodes.Add(ndo);
                }
                else
                {
                    // When zentralgerät is false, the MH and ME keys are passed to dropWVN on
                    // bauunterlage and, when one was given, on tempBu. ZG has no such drop call.
                    bauunterlage.dropWVN("544_MH");
                    if (tempBu != null)
                        tempBu.dropWVN("544_MH");
                };

                if (wvn.zentralgerät == true)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_ME", "Feuchteüberwachung, Messdosen WEA["
                        + wvn.getMessdosenWEA().ToString("0") + " Stück]");
                    ndo.mpl = holeKostenFeuchteüberwachungMessdosenWEA(true);
                    tel.Nodes.Add(ndo);
                }
                else
                {
                    bauunterlage.dropWVN("544_ME");
                    if (tempBu != null)
                        tempBu.dropWVN("544_ME");
                };

                // The "544_GA", "544_FU", "544_ZM" and "544_HS" items appear only when their wvn
                // value is greater than zero. Their labels format the value with "0", so a
                // fractional value is shown rounded to a whole number.
                if (wvn.grundwasserabsenkung > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_GA", "Grundwasserabsenkung [" + wvn.grundwasserabsenkung.ToString("0")
                        + " Stück]");
                    ndo.mpl = holeKostenGrundwasserabsenkung(true);
                    tel.Nodes.Add(ndo);
                };

                if (wvn.fahrbahnunterpressung > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_FU", "Fahrbahnunterpressungen [" + wvn.fahrbahnunterpressung.ToString("0")
                        + " Stück]");
                    ndo.mpl = holeKostenFahrbahnunterpressungen(true);
                    tel.Nodes.Add(ndo);
                };

                // "544_ZM" follows the same rule as the items around it but labels its value in
                // Trm instead of Stück.
                if (wvn.zusatzmeter > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_ZM", "Zusatzmeter f. Fahrbahnunterpressungen [" + wvn.zusatzmeter.ToString("0")
                        + " Trm]");
                    ndo.mpl = holeKostenZusatzmeter(true);
                    tel.Nodes.Add(ndo);
                };

                if (wvn.handschachtungen > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "544_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("544_HS", "Handschachtungen [" + wvn.handschachtungen.ToString("0")
                        + " Stück]");
                    ndo.mpl = holeKostenHandschachtungen(true);
                    tel.Nodes.Add(ndo);
                };

                // buskabel is compared as a string. Any value other than exactly "ohne", including
                // a different spelling or casing, adds the BK and VE items, while only the exact
                // value "LWL" adds DM.
                if (wvn.buskabel != "ohne")
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "547_"); if (tel.kg != "0") break; }
                    // The label shows getBuskabelmeter raised by zuschlag percent; 1000 m with
                    // zuschlag 10 gives 1000 * (1 + 10 / 100.0) = 1100, shown as "1,100". Dividing
                    // by 100.0 keeps the factor fractional even when zuschlag is an integral
                    // value.
                    MyNode ndo = new MyNode("547_BK", "Buskabel, Lichtwellenleiter [" + (wvn.getBuskabelmeter() * (1 + wvn.zuschlag / 100.0)).ToString("#,##0") + " lfdm]");
                    ndo.mpl = holeKostenBuskabel(true);
                    // A NaN value is replaced by 0.0 here and in the other 547 and 594 items, so
                    // these nodes always carry a number. The 339 and 544 items keep whatever their
                    // holeKosten methods return.
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };

                if (wvn.buskabel != "ohne")
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "547_"); if (tel.kg != "0") break; }
                    // VE and DM both label their count with getVerbindungseinrichtungen(this,
                    // false), so the two items always show the same number of pieces.
                    MyNode ndo = new MyNode("547_VE", "Verbindungseinrichtungen [" + (wvn.getVerbindungseinrichtungen(this, false)).ToString("#,##0") + " Stck]");
                    ndo.mpl = holeKostenVerbindungseinrichtungen(true);
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };

                if (wvn.buskabel == "LWL")
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "547_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("547_DM", "Dämpfungsmessung [" + (wvn.getVerbindungseinrichtungen(this, false)).ToString("#,##0") + " Stck]");
                    ndo.mpl = holeKostenDämpfungsmessung(true);
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };

                // "547_ZB" is added on every mode-3 call, even when buskabel is "ohne", and it
                // uses its own variable telu for the lookup.
                MyNode telu = new MyNode("0", "0");
                foreach (MyNode ndn in tv.Nodes) { telu = findNode(ndn, "547_"); if (telu.kg != "0") break; }
                MyNode ndou = new MyNode("547_ZB", "zusätzliche Tiefbaukosten f. Buskabel");
                ndou.mpl = holeZusätzlicheTiefbaukosten(true);
                // The bracketed amount is the total from getTrassenmeter() minus
                // getTrassenmeter(true); 1200 and 900 give " [300 Trm]". It is appended to Text
                // after the node is created because the constructor gets only the fixed label.
                ndou.Text += " [" + (wvn.getTrassenmeter() - wvn.getTrassenmeter(true)).ToString("#,##0") + " Trm]";
                telu.Nodes.Add(ndou);

                // The three 594 items are each added only when their wvn value is positive. Each
                // is labelled with format "##,##0.0", and a NaN value falls back to 0.0.
                if (wvn.leitungenHaubenkanal > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "594_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("594_DA", "Demontage v. Altleitungen im Haubenkanal ["
                        + wvn.leitungenHaubenkanal.ToString("##,##0.0") + " Trm]");
                    ndo.mpl = holeKostenDemImHaubenkanal(true);
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };

                if (wvn.haubenkanal > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "594_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("594_DH", "Demontage v. Haubenkanal ["
                        + wvn.haubenkanal.ToString("##,##0.0") + " Trm]");
                    ndo.mpl = holeKostenDemHaubenkanal(true);
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };

                if (wvn.leitungenGeb > 0.0)
                {
                    MyNode tel = new MyNode("0", "0");
                    foreach (MyNode ndn in tv.Nodes) { tel = findNode(ndn, "594_"); if (tel.kg != "0") break; }
                    MyNode ndo = new MyNode("594_DG", "Demontage v. Leitungen im Gebäude ["
                        + wvn.leitungenGeb.ToString("##,##0.0") + " Trm]");
                    ndo.mpl = holeKostenDemImGebäude(true);
                    if (Double.IsNaN(ndo.mpl)) ndo.mpl = 0.0;
                    tel.Nodes.Add(ndo);
                };
            }; //WVN

            // Building mode: wurzel is a new root holding one child per Hausstation. Later passes
            // find each building again by its name string and edit the 730, 412 and 422 groups
            // inside it, then the whole result replaces the tree's contents.
            if (modus == 2)
            {
                MyNode wurzel = new MyNode("0", "0");
                foreach (Hausstation hstat in hausstationen)
                {
                    // Key and text are both gebnr-whnr gebbez; gebnr "A12", whnr 3 and gebbez
                    // "Schule" give "A12-3 Schule". Each later pass rebuilds the same string to
                    // find the building.
                    MyNode rep = new MyNode(hstat.gebnr + "-" + hstat.whnr.ToString() + " " + hstat.gebbez,
                        hstat.gebnr + "-" + hstat.whnr.ToString() + " " + hstat.gebbez);
                    // Each station receives a clone of every current top-level node, so changes
                    // made inside one building do not reach another building or the original tree.
                    foreach (MyNode mn in tv.Nodes) rep.Nodes.Add((MyNode)mn.Clone());
                    wurzel.Nodes.Add(rep);
                };
                // With ignore730 set, the "730_" node is removed from every building before the
                // 412 and 422 passes run.
                if (ignore730)
                {
                    foreach (Hausstation hstat in hausstationen)
                    {
                        string gebn = hstat.gebnr + "-" + hstat.whnr.ToString() + " " + hstat.gebbez;
                        // findNode starts from wurzel and returns the first match. Two stations
                        // with the same gebnr, whnr and gebbez therefore both resolve to the first
                        // building node, and the second copy is never edited.
                        MyNode wz = findNode(wurzel, gebn);
                        wz = findNode(wz, "730_");
                        wz.Remove();
                    }
                };
                foreach (Hausstation hstat in hausstationen)
                {
                    string gebn = hstat.gebnr + "-" + hstat.whnr.ToString() + " " + hstat.gebbez;
                    MyNode wz = findNode(wurzel, gebn);
                    wz = findNode(wz, "412_");
                    // zeroOrMore adds up systemauswahl over all TWW systems, and a null TWWSysteme
                    // leaves it at 0. Systems with systemauswahl 0 and 0 give 0 and lose the 412
                    // node, while 0 and 3 give 3 and keep it.
                    int zeroOrMore = 0;
                    if (hstat.TWWSysteme != null)
                        foreach (Hausstation.ParamTWWdirekteBestimmung pod in hstat.TWWSysteme)
                            zeroOrMore = zeroOrMore + pod.systemauswahl;
                    // The 412 node is removed when verfahrenTWW is 1 or the sum is zero. The else
                    // branch iterates TWWSysteme without a null test; it is reached only with a
                    // nonzero sum, which a null list cannot produce.
                    if (hstat.verfahrenTWW == 1 || zeroOrMore == 0)
                    {
                        wz.Remove();
                    }
                    else
                    {
                        Boolean haveDschb;
                        foreach (Hausstation.ParamTWWdirekteBestimmung pod in hstat.TWWSysteme)
                        {
                            // haveDschb is reset for each system and becomes true only for a
                            // non-null, non-empty duschbereiche. In that case a Mischregelung node
                            // whose value comes from holeKostenMischregelung for this system's id
                            // is added first.
                            haveDschb = false;
                            if (pod.duschbereiche == null)
                                haveDschb = false;
                            else if (pod.duschbereiche.Count > 0)
                                haveDschb = true;

                            if (haveDschb)
                            {
                                // Keys append the system's id formatted with "N" and upper-cased,
                                // so each system's nodes are keyed by its own id. Labels number
                                // systems by list position, IndexOf + 1, so the second system
                                // reads "TWE 2".
                                MyNode ido = new MyNode("412_MR" + pod.id.ToString("N").ToUpper(),
                                    "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString() + " Mischregelung");
                                ido.mpl = hstat.holeKostenMischregelung(true, pod.id);
                                ido.mplPossible = true;
                                wz.Nodes.Add(ido);
                            };

                            // systemauswahl 1 adds a WT node and 2 adds a DL node, and both take
                            // their value from holeKostenWärmetauscher. Case 1 prints leistung
                            // with default formatting, case 2 with "0". Other values add nothing
                            // in this switch.
                            switch (pod.systemauswahl)
                            {
                                case 1:
                                    {
                                        MyNode ido = new MyNode("412_WT" + pod.id.ToString("N").ToUpper(),
                                            "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString() + " SLS-Wärmetauscher, " + pod.leistung.ToString()
                                            + " kW");
                                        ido.mpl = hstat.holeKostenWärmetauscher(true, pod.id);
                                        ido.mplPossible = true;
                                        wz.Nodes.Add(ido);
                                        break;
                                    }

                                case 2:
                                    {
                                        MyNode ido = new MyNode("412_DL" + pod.id.ToString("N").ToUpper(),
                                            "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString() + " Elektr. Durchlauferhitzer, " + pod.leistung.ToString("0")
                                            + " kW");
                                        ido.mpl = hstat.holeKostenWärmetauscher(true, pod.id);
                                        ido.mplPossible = true;
                                        wz.Nodes.Add(ido);
                                        break;
                                    }
                            }; //case

                            // A storage node follows for systemauswahl 1, 3 and 4, with key infix
                            // SLS, SPS or SPE, and its value comes from holeKostenSpeicher. A
                            // system with systemauswahl 1 thus gets both a WT node and an SLS
                            // node, while 2 gets only DL.
                            if (pod.systemauswahl != 2 && pod.systemauswahl != 0)
                            {
                                string speicherKürzel = "";
                                string knotenText = "TODO";
                                if (pod.systemauswahl == 1)
                                {
                                    speicherKürzel = "SLS";
                                    knotenText = "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString()
                                        + " SLS-Speicher, " + pod.gewähltesTWWVolumen + "l";
                                };
                                if (pod.systemauswahl == 3)
                                {
                                    speicherKürzel = "SPS";
                                    knotenText = "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString()
                                        + " Speichersystem, " + pod.gewählteSpeichergröße + "l, " + pod.speicherleistung.ToString()
                                        + " kW";
                                };
                                if (pod.systemauswahl == 4)
                                {
                                    speicherKürzel = "SPE";
                                    knotenText = "TWE " + (hstat.TWWSysteme.IndexOf(pod) + 1).ToString()
                                        + " Speichersystem,elektr., " + pod.gewählteSpeichergröße + "l";
                                };
                                MyNode ido = new MyNode("412_" + speicherKürzel + pod.id.ToString("N").ToUpper(), knotenText);
                                ido.mpl = hstat.holeKostenSpeicher(true, pod.id);
                                ido.mplPossible = true;
                                wz.Nodes.Add(ido);
                            };
                        };
                    };
                };
                // The third pass fills each building's 422 group with one WS node and one HK node
                // per Heizkreis. A KV node is added only when there are two or more heizkreise.
                foreach (Hausstation hstat in hausstationen)
                {
                    string gebn = hstat.gebnr + "-" + hstat.whnr.ToString() + " " + hstat.gebbez;
                    MyNode wz = findNode(wurzel, gebn);
                    wz = findNode(wz, "422_");
                    MyNode ido = new MyNode("422_WS", "Wärmeübergabestation");
                    ido.mpl = hstat.holeKostenWärmeübergabestation(true);
                    ido.mplPossible = true;
                    wz.Nodes.Add(ido);
                    foreach (Heizkreis hk in hstat.heizkreise)
                    {
                        // The HK key is built from hk.nr, so two heizkreise with the same nr get
                        // the same key. holeKostenHeizkreis receives the station as well as the
                        // circuit.
                        MyNode ido1 = new MyNode("422_HK" + hk.nr.ToString(), hk.bezeichnung + " (HK" + hk.nr.ToString() + ")");
                        ido1.mpl = hk.holeKostenHeizkreis(true, hstat);
                        ido1.mplPossible = true;
                        wz.Nodes.Add(ido1);
                    };
                    if (hstat.heizkreise.Count > 1)
                    {
                        MyNode ido1 = new MyNode("422_KV", "Kompaktverteiler");
                        ido1.mpl = hstat.holeKostenVerteiler(true);
                        ido1.mplPossible = true;
                        wz.Nodes.Add(ido1);
                    };
                    // wz is reset to the building node before fillTreeMPL, so that call receives
                    // the whole building subtree rather than the 422 group.
                    wz = findNode(wurzel, gebn);
                    hstat.fillTreeMPL(wz);
                };
                // Clearing first matters: afterwards the tree holds a single top-level clone of
                // wurzel, itself built from "0","0", with the buildings as its children. Without
                // the Clear call the original template nodes would remain beside it.
                tv.Nodes.Clear();
                tv.Nodes.Add((MyNode)wurzel.Clone());
            };

            // Energy mode works on the children of tv.Nodes[0], each an energy subtree identified
            // by its Text, so tv needs at least one top-level node. wdWP is reused for every
            // lookup and is not reset between blocks. A block therefore adds to its intended group
            // only when its named subtree exists; otherwise it adds to whatever the last lookup
            // left.
            if (modus == 1)
            {
                MyNode wdWP = new MyNode("0", "0");
                // 421L is removed from the HEL, EG, KO and FW subtrees. The HPe, HPeHEL and HPeEG
                // subtrees keep theirs, and it is filled further down.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HEL") wdWP = findNode(mnX, "421L");
                    if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                    if (mnX.Text == "EG") wdWP = findNode(mnX, "421L");
                    if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                    if (mnX.Text == "KO") wdWP = findNode(mnX, "421L");
                    if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                    if (mnX.Text == "FW") wdWP = findNode(mnX, "421L");
                    if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                };

                // When gebäudeWEAneu is false, the 411 and 444 groups are removed from every
                // energy subtree, not only from named ones.
                if (!gebäudeWEAneu)
                    foreach (MyNode mnX in tv.Nodes[0].Nodes)
                    {
                        wdWP = findNode(mnX, "411_");
                        if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                        wdWP = findNode(mnX, "444_");
                        if (wdWP.kg != "0") mnX.Nodes.Remove(wdWP);
                    };

                // Finds the 310 group of the HPe subtree. If there is none, wdWP keeps its
                // previous value, and the Text test in the next step only skips the placeholder.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPe") wdWP = findNode(mnX, "310_");
                };
                // HPe's 310 group gets a Wärmeerzeuger child when gebäudeWEAneu is set. It gets a
                // Holz-Pellets-Lager child when gebäudeHPeNeu is set and the HPe lagerbauart is
                // Gewebetank or VWLager.
                if (wdWP.Text != "0")
                {
                    if (this.gebäudeWEAneu == true)
                        wdWP.Nodes.Add(new MyNode("310W_", "Wärmeerzeuger"));
                    if (this.gebäudeHPeNeu == true)
                        if ((lagerbauart[Energie.HPe] == Lager.Gewebetank)
                            || (lagerbauart[Energie.HPe] == Lager.VWLager))
                            wdWP.Nodes.Add(new MyNode("310L_", "Holz-Pellets-Lager"));
                };

                // HPeHEL and then HPeEG repeat the 310 additions with their own lagerbauart
                // entries, without the placeholder test used for HPe.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wdWP = findNode(mnX, "310_");
                };
                if (this.gebäudeWEAneu == true)
                    wdWP.Nodes.Add(new MyNode("310W_", "Wärmeerzeuger"));
                if (this.gebäudeHPeNeu == true)
                    if ((lagerbauart[Energie.HPeHEL] == Lager.Gewebetank)
                        || (lagerbauart[Energie.HPeHEL] == Lager.VWLager))
                        wdWP.Nodes.Add(new MyNode("310L_", "Holz-Pellets-Lager"));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wdWP = findNode(mnX, "310_");
                };
                if (this.gebäudeWEAneu == true)
                    wdWP.Nodes.Add(new MyNode("310W_", "Wärmeerzeuger"));
                if (this.gebäudeHPeNeu == true)
                    if ((lagerbauart[Energie.HPeEG] == Lager.Gewebetank)
                        || (lagerbauart[Energie.HPeEG] == Lager.VWLager))
                        wdWP.Nodes.Add(new MyNode("310L_", "Holz-Pellets-Lager"));

                // The 421P group of each energy subtree gets the same list. Every active entry
                // among the first three kompaktverteiler adds a KV node, one VS node per anzahlVS
                // and an RN node. It then adds pumps, either one PU per distributor when
                // pumpeVorKV is set or one per strand otherwise.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPe") wdWP = findNode(mnX, "421P");
                };
                // kompaktverteiler is indexed 0 to 2 directly, so it must hold at least three
                // entries. With KV1 active, anzahlVS 2 and pumpeVorKV false, the keys are
                // 421P_KV1, 421P_VS11, 421P_VS12, 421P_RN1, 421P_PU11 and 421P_PU12.
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        // Key suffixes join the distributor number and the strand number as
                        // digits, so per-strand pump keys share their numbering with the VS keys
                        // of the same distributor.
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                // The same 421P list is built for HPeHEL, then for HPeEG, HEL, EG, KO and FW in
                // the blocks below.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                // The list for HEL uses the same kompaktverteiler state, so all seven subtrees end
                // up with identical 421P children.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HEL") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "EG") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "KO") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "FW") wdWP = findNode(mnX, "421P");
                };
                for (int ii3 = 0; ii3 < 3; ii3++)
                    if (this.kompaktverteiler[ii3].inaktiv == false)
                    {
                        int jj;
                        wdWP.Nodes.Add(new MyNode("421P_KV" + (ii3 + 1).ToString(),
                            "Kompaktverteiler " + (ii3 + 1).ToString()
                            + " (KV" + (ii3 + 1).ToString() + ")"));
                        for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                            wdWP.Nodes.Add(new MyNode("421P_VS" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                "Verteilerstrang " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                        wdWP.Nodes.Add(new MyNode("421P_RN" + (ii3 + 1).ToString(), "Pumpenrohrnetz zu KV" + (ii3 + 1).ToString()));
                        if (pumpeVorKV == true)
                            wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString(), "Pumpe zu KV" + (ii3 + 1).ToString()));
                        else
                            for (jj = 0; jj < this.kompaktverteiler[ii3].anzahlVS; jj++)
                                wdWP.Nodes.Add(new MyNode("421P_PU" + (ii3 + 1).ToString() + (jj + 1).ToString(),
                                    "Pumpe " + (jj + 1).ToString() + " zu KV" + (ii3 + 1).ToString()));
                    };

                // The 421M group of HPeEG gets one W node for each filled slot among the first
                // AnzahlWEReg generators. Non-HPe generators also get F, and A when
                // abgasschalldämpfer is set. HPe generators with elektrofilteranlage get an E node
                // flagged mplHPeEGPossible.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wdWP = findNode(mnX, "421M");
                };
                for (int ii3 = 0; ii3 < this.AnzahlWEReg; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        // getLeistungWE is multiplied by 1000 and formatted "##0 kW", so 0.35
                        // becomes 350 and shows as "350 kW"; values below 0.5 after scaling show
                        // as "0 kW".
                        mW = getLeistungWE(ii3, Energie.HPeEG, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        if (wärmeerzeuger[ii3].HPe == false)
                            wdWP.Nodes.Add(new MyNode("421M_F" + (ii3 + 1).ToString(),
                                "Feuerungsanlage " + (ii3 + 1).ToString()));
                        if ((abgasschalldämpfer == true) && (wärmeerzeuger[ii3].HPe == false))
                            wdWP.Nodes.Add(new MyNode("421M_A" + (ii3 + 1).ToString(),
                                "Abgasschalldämpfer " + (ii3 + 1).ToString()));
                        if ((wärmeerzeuger[ii3].elektrofilteranlage == true)
                            && (wärmeerzeuger[ii3].HPe == true))
                        {
                            MyNode nd = new MyNode("421M_E" + (ii3 + 1).ToString(),
                                "Elektrofilteranlage " + (ii3 + 1).ToString());
                            nd.mplHPeEGPossible = true;
                            wdWP.Nodes.Add(nd);
                        };
                    };
                };
                // The Wärmespeicher default is true when the Stammdaten suggestion text for
                // "WärmespeicherWVN", trimmed and upper-cased, starts with "J", so " ja" counts.
                // An entry in wärmespeicherWVN for this energy type replaces the default. The DH,
                // SW, KV and SA nodes follow in every case.
                bool b1 = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
                if (this.wärmespeicherWVN.Contains(Energie.HPeEG))
                    b1 = this.wärmespeicherWVN[Energie.HPeEG];
                if (b1 == true)
                    wdWP.Nodes.Add(new MyNode("421M_Wä", "Wärmespeicher"));
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                // HPeHEL follows the same generator and Wärmespeicher rules as HPeEG but flags its
                // E nodes with mplHPeHELPossible.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wdWP = findNode(mnX, "421M");
                };
                for (int ii3 = 0; ii3 < this.AnzahlWEReg; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        mW = getLeistungWE(ii3, Energie.HPeHEL, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        if (wärmeerzeuger[ii3].HPe == false)
                            wdWP.Nodes.Add(new MyNode("421M_F" + (ii3 + 1).ToString(),
                                "Feuerungsanlage " + (ii3 + 1).ToString()));
                        if ((abgasschalldämpfer == true) && (wärmeerzeuger[ii3].HPe == false))
                            wdWP.Nodes.Add(new MyNode("421M_A" + (ii3 + 1).ToString(),
                                "Abgasschalldämpfer " + (ii3 + 1).ToString()));
                        if ((wärmeerzeuger[ii3].elektrofilteranlage == true)
                            && (wärmeerzeuger[ii3].HPe == true))
                        {
                            MyNode nd = new MyNode("421M_E" + (ii3 + 1).ToString(),
                                "Elektrofilteranlage " + (ii3 + 1).ToString());
                            nd.mplHPeHELPossible = true;
                            wdWP.Nodes.Add(nd);
                        };
                    };
                };
                b1 = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
                if (this.wärmespeicherWVN.Contains(Energie.HPeHEL))
                    b1 = this.wärmespeicherWVN[Energie.HPeHEL];
                if (b1 == true)
                    wdWP.Nodes.Add(new MyNode("421M_Wä", "Wärmespeicher"));
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                // For HPe, each filled slot gets W, and E when elektrofilteranlage is set, with no
                // HPe test. No F or A nodes are added here, and E nodes are flagged
                // mplHPePossible.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPe") wdWP = findNode(mnX, "421M");
                };
                for (int ii3 = 0; ii3 < this.AnzahlWEReg; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        mW = getLeistungWE(ii3, Energie.HPe, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        // Unlike the two blocks above, elektrofilteranlage alone decides the E
                        // node here, whatever the generator's HPe value is.
                        if (wärmeerzeuger[ii3].elektrofilteranlage == true)
                        {
                            MyNode nd = new MyNode("421M_E" + (ii3 + 1).ToString(),
                                "Elektrofilteranlage " + (ii3 + 1).ToString());
                            nd.mplHPePossible = true;
                            wdWP.Nodes.Add(nd);
                        };
                    };
                };
                b1 = Stammdaten.getVorschlagstext("WärmespeicherWVN").Trim().ToUpper().StartsWith("J");
                if (this.wärmespeicherWVN.Contains(Energie.HPe))
                    b1 = this.wärmespeicherWVN[Energie.HPe];
                if (b1 == true)
                    wdWP.Nodes.Add(new MyNode("421M_Wä", "Wärmespeicher"));
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                // HEL, EG and KO loop over AnzahlWE rather than AnzahlWEReg. They add F for every
                // filled slot and A when abgasschalldämpfer is set, and they never add a
                // Wärmespeicher node.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HEL") wdWP = findNode(mnX, "421M");
                };
                // getLeistungWE is called with the energy type of the subtree being filled, so the
                // same slot can show a different output in each subtree.
                for (int ii3 = 0; ii3 < this.AnzahlWE; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        mW = getLeistungWE(ii3, Energie.HEL, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        wdWP.Nodes.Add(new MyNode("421M_F" + (ii3 + 1).ToString(),
                            "Feuerungsanlage " + (ii3 + 1).ToString()));
                        if (abgasschalldämpfer == true)
                            wdWP.Nodes.Add(new MyNode("421M_A" + (ii3 + 1).ToString(),
                                "Abgasschalldämpfer " + (ii3 + 1).ToString()));
                    };
                };
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "EG") wdWP = findNode(mnX, "421M");
                };
                for (int ii3 = 0; ii3 < this.AnzahlWE; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        mW = getLeistungWE(ii3, Energie.EG, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        wdWP.Nodes.Add(new MyNode("421M_F" + (ii3 + 1).ToString(),
                            "Feuerungsanlage " + (ii3 + 1).ToString()));
                        if (abgasschalldämpfer == true)
                            wdWP.Nodes.Add(new MyNode("421M_A" + (ii3 + 1).ToString(),
                                "Abgasschalldämpfer " + (ii3 + 1).ToString()));
                    };
                };
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "KO") wdWP = findNode(mnX, "421M");
                };
                for (int ii3 = 0; ii3 < this.AnzahlWE; ii3++)
                {
                    if (wärmeerzeuger[ii3] != null)
                    {
                        mW = getLeistungWE(ii3, Energie.KO, false) * 1000.0;
                        string gw = mW.ToString("##0 kW");
                        wdWP.Nodes.Add(new MyNode("421M_W" + (ii3 + 1).ToString(),
                            "Wärmeerzeuger " + (ii3 + 1).ToString()
                            + " (" + gw + ")"));
                        wdWP.Nodes.Add(new MyNode("421M_F" + (ii3 + 1).ToString(),
                            "Feuerungsanlage " + (ii3 + 1).ToString()));
                        if (abgasschalldämpfer == true)
                            wdWP.Nodes.Add(new MyNode("421M_A" + (ii3 + 1).ToString(),
                                "Abgasschalldämpfer " + (ii3 + 1).ToString()));
                    };
                };
                wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                wdWP.Nodes.Add(new MyNode("421M_KV", "Kesselraumverrohrung"));
                wdWP.Nodes.Add(new MyNode("421M_SA", "Schornsteinanlage"));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "FW") wdWP = findNode(mnX, "421M");
                };
                // FW's 421M group gets DH and SW only when FWanschlussartDirekt is false. HZ is
                // added in both cases, and FW has no generator nodes.
                if (this.FWanschlussartDirekt == false)
                {
                    wdWP.Nodes.Add(new MyNode("421M_DH", "Druckhaltung"));
                    wdWP.Nodes.Add(new MyNode("421M_SW", "Speisewasser"));
                };
                wdWP.Nodes.Add(new MyNode("421M_HZ", "Hauszentrale"));

                // HPe's 421L group is filled only when AnzahlWEReg is positive. The
                // Holz-Pellets-Lager node comes first, for VWLager or Gewebetank, then one
                // transport-screw node per filled slot.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPe") wdWP = findNode(mnX, "421L");
                };
                if (this.AnzahlWEReg > 0)
                {
                    if ((lagerbauart[Energie.HPe] == Lager.VWLager) || (lagerbauart[Energie.HPe] == Lager.Gewebetank))
                        wdWP.Nodes.Add(new MyNode("421L_L", "Lager für Holz-Pellets"));
                    if (this.wärmeerzeuger[0] != null)
                        wdWP.Nodes.Add(new MyNode("421L_TS1", "Transportschnecke für We-1"));
                    // TS2 needs slot 1 filled and either more than one in the first entry of
                    // getWEAAnzahlen for getGesamtanlagenleistung(true) or AnzahlWEReg above 1.
                    // AnzahlWEReg 1 with a first entry of 2 and a filled slot 1 still gives TS2.
                    if (Stammdaten.getWEAAnzahlen(this.getGesamtanlagenleistung(true))[0] > 1
                        || this.AnzahlWEReg > 1)
                        if (this.wärmeerzeuger[1] != null)
                            wdWP.Nodes.Add(new MyNode("421L_TS2", "Transportschnecke für We-2"));
                    if (this.AnzahlWEReg > 2)
                        if (this.wärmeerzeuger[2] != null)
                            wdWP.Nodes.Add(new MyNode("421L_TS3", "Transportschnecke für We-3"));
                };

                // HPeHEL's 421L group needs slot 0 filled before anything is added. TS2 and TS3
                // also require HPe on their generator, and the storage node comes after the
                // screws.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wdWP = findNode(mnX, "421L");
                };
                if (this.AnzahlWEReg > 0)
                    if (this.wärmeerzeuger[0] != null)
                    {
                        wdWP.Nodes.Add(new MyNode("421L_TS1", "Transportschnecke für We-1"));
                        if (Stammdaten.getWEAAnzahlen(this.getGesamtanlagenleistung(true))[0] > 1 || this.AnzahlWEReg > 1)
                            if ((this.wärmeerzeuger[1] != null) && (this.wärmeerzeuger[1].HPe == true))
                                wdWP.Nodes.Add(new MyNode("421L_TS2", "Transportschnecke für We-2"));
                        if (this.AnzahlWEReg > 2)
                            if ((this.wärmeerzeuger[2] != null) && (this.wärmeerzeuger[2].HPe == true))
                                wdWP.Nodes.Add(new MyNode("421L_TS3", "Transportschnecke für We-3"));
                        if ((lagerbauart[Energie.HPeHEL] == Lager.VWLager) || (lagerbauart[Energie.HPeHEL] == Lager.Gewebetank))
                            wdWP.Nodes.Add(new MyNode("421L_L", "Lager für Holz-Pellets"));
                    };

                // HPeEG adds TS1 only when slot 0 is filled and HPe is set. TS2 and TS3 follow the
                // same rules as HPeHEL, and the storage node is added last.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wdWP = findNode(mnX, "421L");
                };
                if (this.AnzahlWEReg > 0)
                {
                    if (this.wärmeerzeuger[0] != null)
                        if (this.wärmeerzeuger[0].HPe == true)
                            wdWP.Nodes.Add(new MyNode("421L_TS1", "Transportschnecke für We-1"));
                    if (Stammdaten.getWEAAnzahlen(this.getGesamtanlagenleistung(true))[0] > 1 || this.AnzahlWEReg > 1)
                        if ((this.wärmeerzeuger[1] != null) && (this.wärmeerzeuger[1].HPe == true))
                            wdWP.Nodes.Add(new MyNode("421L_TS2", "Transportschnecke für We-2"));
                    if (this.AnzahlWEReg > 2)
                        if ((this.wärmeerzeuger[2] != null) && (this.wärmeerzeuger[2].HPe == true))
                            wdWP.Nodes.Add(new MyNode("421L_TS3", "Transportschnecke für We-3"));
                    if ((lagerbauart[Energie.HPeEG] == Lager.VWLager) || (lagerbauart[Energie.HPeEG] == Lager.Gewebetank))
                        wdWP.Nodes.Add(new MyNode("421L_L", "Lager für Holz-Pellets"));
                };

                // HPeHEL's 548 group gets LHPE only when its lagerbauart is GFKHochsilo, and LHEL
                // is always added.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wdWP = findNode(mnX, "548_");
                };
                if (this.lagerbauart[Energie.HPeHEL] == Lager.GFKHochsilo)
                    wdWP.Nodes.Add(new MyNode("548_LHPE", "Lager für Holz-Pellets"));
                wdWP.Nodes.Add(new MyNode("548_LHEL", "Lager für Heizöl"));

                // wdT starts as null rather than the placeholder, so this step needs an HPeEG
                // subtree containing a 548 group.
                MyNode wdT = null;
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wdT = findNode(mnX, "548_");
                };
                // When HPeEG's lagerbauart is not GFKHochsilo, the 548 group itself is removed
                // from the HPeEG subtree rather than left empty.
                if (this.lagerbauart[Energie.HPeEG] == Lager.GFKHochsilo)
                    wdT.Nodes.Add(new MyNode("548_LHPE", "Lager für Holz-Pellets"));
                else
                    wdT.Remove();

                MyNode wd;
                double xxa, xya;
                Stammdaten.getInstance().getColumns("PGA", this.getGesamtanlagenleistung(), out xxa, out xya);
                wd = new MyNode("0", "0");
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HEL") wd = findNode(mnX, "771_");
                };
                // The 771 groups get these children: HEL 771_1 and 771_2, EG 771_1, KO 771_1 and
                // 771_2, FW 771_1. HPe and HPeEG get 771_1 plus a conditional 771_3, and HPeHEL
                // gets 771_1, 771_2 and a conditional 771_3. Labels come from
                // Stammdaten.getKlartext("PGA", number), and the keys HEL, EG, KO and FW do not
                // get are passed to dropWEA with their energy.
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                bauunterlage.dropWEA("771_3", Energie.HEL);

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "EG") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                bauunterlage.dropWEA("771_2", Energie.EG);
                bauunterlage.dropWEA("771_3", Energie.EG);

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "KO") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                bauunterlage.dropWEA("771_3", Energie.KO);

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "FW") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                bauunterlage.dropWEA("771_2", Energie.FW);
                bauunterlage.dropWEA("771_3", Energie.FW);

                // 771_2 for HEL and KO is added in a second pass, after the EG and FW blocks, and
                // still ends up after 771_1 within each of those groups.
                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HEL") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_2", Stammdaten.getKlartext("PGA", "2")));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "KO") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_2", Stammdaten.getKlartext("PGA", "2")));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPe") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                // 771_3 appears only when holeKostenPGA at getGesamtanlagenleistung for option 3
                // is greater than zero. A zero result leaves it out, and no drop call is made for
                // it.
                if (Stammdaten.holeKostenPGA(this.getGesamtanlagenleistung(), Energie.HPe, 3) > 0)
                    wd.Nodes.Add(new MyNode("771_3", Stammdaten.getKlartext("PGA", "3")));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeHEL") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                wd.Nodes.Add(new MyNode("771_2", Stammdaten.getKlartext("PGA", "2")));
                if (Stammdaten.holeKostenPGA(this.getGesamtanlagenleistung(), Energie.HPeHEL, 3) > 0)
                    wd.Nodes.Add(new MyNode("771_3", Stammdaten.getKlartext("PGA", "3")));

                foreach (MyNode mnX in tv.Nodes[0].Nodes)
                {
                    if (mnX.Text == "HPeEG") wd = findNode(mnX, "771_");
                };
                wd.Nodes.Add(new MyNode("771_1", Stammdaten.getKlartext("PGA", "1")));
                if (Stammdaten.holeKostenPGA(this.getGesamtanlagenleistung(), Energie.HPeEG, 3) > 0)
                    wd.Nodes.Add(new MyNode("771_3", Stammdaten.getKlartext("PGA", "3")));

                // When gebäudeWEAneu is false, any 310 group left with no children is removed from
                // each energy subtree. This step runs last so that it sees the additions made
                // above.
                if (this.gebäudeWEAneu == false)
                {
                    foreach (MyNode mnX in tv.Nodes[0].Nodes)
                    {
                        wd = findNode(mnX, "310_");
                        if (wd.kg != "0")
                            if (wd.Nodes.Count == 0)
                                mnX.Nodes.Remove(wd);
                    };
                };
            };

            // Mode 4 adds four fixed children under the first 483 group found across the top-level
            // nodes, without setting any value on them.
            if (modus == 4)
            {
                MyNode wd = new MyNode("0", "0");
                foreach (MyNode ndn in tv.Nodes) { wd = findNode(ndn, "483_"); if (wd.kg != "0") break; }
                wd.Nodes.Add(new MyNode("483_I", "Inselzentrale"));
                wd.Nodes.Add(new MyNode("483_D", "Dezentr. Bedienstation"));
                wd.Nodes.Add(new MyNode("483_P", "Parametrierung"));
                wd.Nodes.Add(new MyNode("483_A", "Anlagenbilder"));
            };

        }
    }

} //namespace
