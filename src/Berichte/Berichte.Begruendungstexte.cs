/*
 * Builds an HTML report of justification texts (Begründungen) for one area, chosen by modus: 1 WEA
 * for one energy, 2 WH per house station, 3 WVN, 4 GLT management level, 5 everything not covered
 * by those areas. Entries are collected from the project or its house stations, filtered by key
 * prefix and by whether their cost-group code appears in the area's Vorschlagstext list, sorted,
 * and then written as one small table per entry. The report is framed by Berichte.starten and
 * Berichte.beenden, writes go through sw in between, and the finished file is opened with
 * Process.Start. A short wrapper for AuswerteblattWVN follows.
 */
using System;
using System.Collections.Generic;
using Alterel.Nongui;
using System.Diagnostics;

namespace Alterel.Berichte
{
    public partial class Berichte
    {
        /// <summary>
        /// Area is picked by modus (1 to 5), energie matters for modes 1 and 5, and kgZuerst picks
        /// between AlternativeSortierung and the default sort; in mode 2 it also swaps the first
        /// two output columns. Any other modus writes no heading and collects no entries.
        /// </summary>
        static void Begründungstexte(int modus, Energie energie, bool kgZuerst)
        {
            // starten returns the report file name that is opened at the end, so it must run
            // before the first write to sw.
            string filename = Berichte.starten(8);
            switch(modus)
            {
                case 1: sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte WEA, " + energie.ToString() + "</h1>")); break;
                case 2: sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte WH</h1>")); break;
                case 3: sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte WVN</h1>")); break;
                case 4: sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte GA - Managementebene</h1>")); break;
                case 5: sw.WriteLine(Stammdaten.toHTML("<h1>Begründungstexte Sonstiges, " + energie.ToString() + "</h1>")); break;
            }
            // FWD and FWI keys are stored under FW.
            energie = Projekt.trimEnergie(energie);
            // order holds an area's Vorschlagstext, and cost-group codes are tested against it
            // with a plain substring search (IndexOf), not by splitting it into items.
            string order = "";
            Begründungen begründungen = new Begründungen();
            // Mode 5 gathers the leftovers: entries whose cost group is not listed in their area's
            // order string, merged by cost group so each group prints once.
            if (modus == 5)
            {
                begründungen = new Begründungen();
                order = Stammdaten.getVorschlagstext("BereichWH").ToLower();
                foreach (Hausstation hs in curProjekt.hausstationen)
                {
                    for (int i2 = 0; i2 < hs.begründungen.Count; i2++)
                    {
                        string schlüssel = ((Begründung)hs.begründungen[i2]).schlüssel;
                        // House-station keys may carry a "wh_" prefix; after it is stripped only
                        // keys starting with a digit (a cost-group code) are used.
                        if (schlüssel.StartsWith("wh_")) schlüssel = schlüssel.Substring(3);
                        if (Char.IsDigit(schlüssel[0]))
                        {
                            string schlüssel_ohne_KG = schlüssel;
                            while (Char.IsDigit(schlüssel_ohne_KG[schlüssel_ohne_KG.Length - 1])) schlüssel_ohne_KG = schlüssel_ohne_KG.Substring(0, schlüssel_ohne_KG.Length - 1);
                            if (order.IndexOf(schlüssel_ohne_KG.ToLower()) == -1)
                            {
                                Begründung b = new Begründung();
                                b.schlüssel = schlüssel;
                                // Each text is tagged with the station's gebnr/whnr so merged
                                // texts from several stations stay distinguishable.
                                b.wert = "WH " + hs.gebnr + "/" + hs.whnr.ToString() + ": " + ((Begründung)hs.begründungen[i2]).wert;
                                b.wert = b.wert.Trim();
                                bool gefunden = false;
                                // Merge by key: a matching entry gets the new text appended after
                                // a newline, otherwise the entry is added once below.
                                for (int i = 0; i < begründungen.Count; i++)
                                {
                                    if (((Begründung)begründungen[i]).schlüssel == b.schlüssel)
                                    {
                                        Begründung br = (Begründung)begründungen[i];
                                        br.wert = br.wert + "\n" + b.wert.Trim();
                                        gefunden = true;
                                    }
                                }
                                if (!gefunden) begründungen.Add(b);
                            }
                        }
                    }
                }
                // Works on clones so the rewriting of schlüssel and wert further down leaves the
                // project's own entries unchanged.
                Begründungen begründungen_wvn = new Begründungen();
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    begründungen_wvn.Add(((Begründung)curProjekt.begründungen[i]).Clone());
                }
                bool kann_noch_sortiert_werden = false;
                // Repeated swap passes until nothing moves: wvn_ entries bubble forward past
                // non-wvn entries and glt_ entries sink behind non-glt entries, which sets the
                // order in which texts are appended when keys merge.
                do
                {
                    kann_noch_sortiert_werden = false;
                    for (int i = 0; i < begründungen_wvn.Count - 1; i++)
                    {
                        if (((Begründung)begründungen_wvn[i + 1]).schlüssel.StartsWith("wvn_") && !((Begründung)begründungen_wvn[i]).schlüssel.StartsWith("wvn_"))
                        {
                            Begründung b = (Begründung)begründungen_wvn[i];
                            begründungen_wvn[i] = begründungen_wvn[i + 1];
                            begründungen_wvn[i + 1] = b;
                            kann_noch_sortiert_werden = true;
                        }
                        else
                        {
                            if ((!(((Begründung)begründungen_wvn[i + 1]).schlüssel.StartsWith("glt_"))) && ((Begründung)begründungen_wvn[i]).schlüssel.StartsWith("glt_"))
                            {
                                Begründung b = (Begründung)begründungen_wvn[i];
                                begründungen_wvn[i] = begründungen_wvn[i + 1];
                                begründungen_wvn[i + 1] = b;
                                kann_noch_sortiert_werden = true;
                            }
                        }
                    }
                } while (kann_noch_sortiert_werden);
                // The bound is the project's count, which equals begründungen_wvn.Count because
                // every entry was cloned above.
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    Begründung b = (Begründung)begründungen_wvn[i];
                    // wea_ entries pass only for the current energie, matched as "_<energie>_" in
                    // lower case; all other prefixes pass this test.
                    if ((!(b.schlüssel.StartsWith("wea_"))) || (b.schlüssel.IndexOf(("_" + energie.ToString() + "_").ToLower()) != -1))
                    {
                        if ((b.schlüssel.StartsWith("wea_")) || (b.schlüssel.StartsWith("glt_")) || (b.schlüssel.StartsWith("wvn_")))
                        {
                            order = "";
                            string schlüssel_ohne_KG = "";
                            if (b.schlüssel.StartsWith("wea_"))
                            {
                                order = Stammdaten.getVorschlagstext("BereichWEA").ToLower();
                                // The cost group is the four characters after the second
                                // underscore: "wea_fw_421m1" has its underscore search from index
                                // 4 hit index 6, giving "421m".
                                schlüssel_ohne_KG = b.schlüssel.Substring(b.schlüssel.IndexOf("_", 4) + 1, 4);
                            }
                            if (b.schlüssel.StartsWith("wvn_"))
                            {
                                order = Stammdaten.getVorschlagstext("BereichWVN");
                                // wvn_ and glt_ keys have no energy part, so the cost group starts
                                // right after the four-character prefix.
                                schlüssel_ohne_KG = b.schlüssel.Substring(4, 4);
                            }
                            if (b.schlüssel.StartsWith("glt_"))
                            {
                                order = Stammdaten.getVorschlagstext("BereichGLT");
                                schlüssel_ohne_KG = b.schlüssel.Substring(4, 4);
                            }
                            string gekürzt = schlüssel_ohne_KG;
                            while (Char.IsDigit(gekürzt[gekürzt.Length - 1])) gekürzt = gekürzt.Substring(0, gekürzt.Length - 1);
                            if (order.IndexOf(gekürzt.ToLower()) == -1)
                            {
                                // Prefixes the text with the upper-cased area ("WEA: ", "WVN: ",
                                // "GLT: ") and rekeys the entry to the bare cost group, so entries
                                // from different areas with the same group merge into one block.
                                b.wert = b.schlüssel.Substring(0, 3).ToUpper() + ": " + b.wert.Trim();
                                b.schlüssel = schlüssel_ohne_KG;
                                bool gefunden = false;
                                for (int j = 0; j < begründungen.Count; j++)
                                {
                                    if (((Begründung)begründungen[j]).schlüssel == b.schlüssel)
                                    {
                                        Begründung br = (Begründung)begründungen[j];
                                        br.wert = br.wert + "\n" + b.wert.Trim();
                                        gefunden = true;
                                    }
                                }
                                if (!gefunden) begründungen.Add(b);
                            }
                        }
                    }
                }
            }
            // Modes 1, 3 and 4 start from clones of all project entries; the filter loop below
            // keeps only those of the requested area.
            if ((modus == 3) || (modus == 4) || (modus == 1))
            {
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    begründungen.Add(((Begründung)curProjekt.begründungen[i]).Clone()); // Clone
                }
            }
            if (modus == 2)
            {
                foreach (Hausstation hs in curProjekt.hausstationen)
                {
                    for (int j = 0; j < hs.begründungen.Count; j++)
                    {
                        string schlüssel = ((Begründung)hs.begründungen[j]).schlüssel;
                        if (schlüssel.StartsWith("wh_")) schlüssel = schlüssel.Substring(3);
                        if (Char.IsDigit(schlüssel[0]))
                        {
                            Begründung b = new Begründung();
                            // Keys become "<gebnr>/<whnr>_<original key>", e.g. "12/3_wh_412x";
                            // output and sorting later split this at the underscores.
                            b.schlüssel = hs.gebnr + "/" + hs.whnr.ToString() + "_" + ((Begründung)hs.begründungen[j]).schlüssel;
                            b.wert = ((Begründung)hs.begründungen[j]).wert;
                            begründungen.Add(b);
                        }
                    }
                }
            }
            // Fixes the area's order string and the key marker; the marker is matched anywhere in
            // the key, which lets mode 2's station-prefixed keys still match "wh_".
            if ((modus == 2) || (modus == 3) || (modus == 4) || (modus == 1))
            {
                order = "";
                string kennung = "";
                if (modus == 1)
                {
                    order = Stammdaten.getVorschlagstext("BereichWEA").ToLower();
                    kennung = "wea_";
                }
                if (modus == 2)
                {
                    order = Stammdaten.getVorschlagstext("BereichWH").ToLower();
                    kennung = "wh_";
                }
                if (modus == 3)
                {
                    order = Stammdaten.getVorschlagstext("BereichWVN");
                    kennung = "wvn_";
                }
                if (modus == 4)
                {
                    order = Stammdaten.getVorschlagstext("BereichGLT");
                    kennung = "glt_";
                }

                bool änderung = false;
                // After each removal the foreach is left with break and the scan restarts from the
                // start, so enumeration never continues over a changed collection; the loop ends
                // after a full pass with no removal.
                do
                {
                    änderung = false;
                    foreach (Begründung b in begründungen)
                    {
                        if (b.schlüssel.IndexOf(kennung) == -1)
                        {
                            begründungen.Remove(b);
                            änderung = true;
                            break;
                        }
                        string schlüssel_ohne_KG = b.schlüssel.Substring(4, 4);
                        // Modes 1 and 2 take the code after the second underscore: "wea_fw_421m1"
                        // gives "421m", "12/3_wh_412x" gives "412x"; modes 3 and 4 read it
                        // directly after the prefix.
                        if ((modus == 1) || (modus == 2)) schlüssel_ohne_KG = b.schlüssel.Substring(b.schlüssel.IndexOf("_", b.schlüssel.IndexOf("_") + 1) + 1, 4);
                        while (Char.IsDigit(schlüssel_ohne_KG[schlüssel_ohne_KG.Length - 1])) schlüssel_ohne_KG = schlüssel_ohne_KG.Substring(0, schlüssel_ohne_KG.Length - 1);
                        if (order.IndexOf(schlüssel_ohne_KG.ToLower()) == -1)
                        {
                            begründungen.Remove(b);
                            änderung = true;
                            break;
                        }
                        // Mode 1 also drops entries of other energies, matched as "_<energie>_" in
                        // lower case.
                        if ((modus == 1) && (b.schlüssel.IndexOf(("_" + energie.ToString() + "_").ToLower()) == -1))
                        {
                            begründungen.Remove(b);
                            änderung = true;
                            break;
                        }
                    }
                } while (änderung);
            }


            // Sorting runs before the per-area passes below, which only reorder adjacent pairs
            // inside certain cost groups.
            if (kgZuerst) begründungen.Sort(new AlternativeSortierung());
            else
                begründungen.Sort();
            // Within cost groups 544, 547 and 594, neighbours are reordered by where their key
            // after the first underscore appears in orderWVN (lower-cased); pairs with either key
            // missing there keep their order.
            if (modus == 3)
            {
                bool sort = false;
                do
                {
                    sort = false;
                    for (int i = 0; i < begründungen.Count - 1; i++)
                    {
                        Begründung b1 = (Begründung)begründungen[i];
                        Begründung b2 = (Begründung)begründungen[i + 1];
                        if ((b1.schlüssel.StartsWith("wvn_544_") && b2.schlüssel.StartsWith("wvn_544_")) || (b1.schlüssel.StartsWith("wvn_547_") && b2.schlüssel.StartsWith("wvn_547_")) || (b1.schlüssel.StartsWith("wvn_594_") && b2.schlüssel.StartsWith("wvn_594_")))
                        {
                            int pos1 = orderWVN.ToLower().IndexOf(b1.schlüssel.Substring(b1.schlüssel.IndexOf("_") + 1));
                            int pos2 = orderWVN.ToLower().IndexOf(b2.schlüssel.Substring(b2.schlüssel.IndexOf("_") + 1));
                            if ((pos1 != -1) && (pos2 != -1) && (pos1 > pos2))
                            {
                                // Swaps the contents of the two entry objects rather than their
                                // positions in the list, through a temporary Begründung.
                                Begründung b = new Begründung();
                                b.schlüssel = b1.schlüssel;
                                b.wert = b1.wert;
                                b1.schlüssel = b2.schlüssel;
                                b1.wert = b2.wert;
                                b2.schlüssel = b.schlüssel;
                                b2.wert = b.wert;
                                sort = true;
                            }
                        }
                    }
                }
                while (sort);
            }
            // Same neighbour bubble pass as for WVN, limited to cost group 483 and positioned by
            // orderGLT.
            if (modus == 4)
            {
                bool sort = false;
                do
                {
                    sort = false;
                    for (int i = 0; i < begründungen.Count - 1; i++)
                    {
                        Begründung b1 = (Begründung)begründungen[i];
                        Begründung b2 = (Begründung)begründungen[i + 1];
                        if ((b1.schlüssel.StartsWith("glt_483_") && b2.schlüssel.StartsWith("glt_483_")))
                        {
                            int pos1 = orderGLT.ToLower().IndexOf(b1.schlüssel.Substring(b1.schlüssel.IndexOf("_") + 1));
                            int pos2 = orderGLT.ToLower().IndexOf(b2.schlüssel.Substring(b2.schlüssel.IndexOf("_") + 1));
                            if ((pos1 != -1) && (pos2 != -1) && (pos1 > pos2))
                            {
                                Begründung b = new Begründung();
                                b.schlüssel = b1.schlüssel;
                                b.wert = b1.wert;
                                b1.schlüssel = b2.schlüssel;
                                b1.wert = b2.wert;
                                b2.schlüssel = b.schlüssel;
                                b2.wert = b.wert;
                                sort = true;
                            }
                        }
                    }
                }
                while (sort);
            }
            // For WH only cost groups 412 and 422 are reordered, testing the key after the station
            // prefix, e.g. "12/3_wh_412_x" gives "wh_412_x".
            if (modus == 2)
            {
                bool sort = false;
                do
                {
                    sort = false;
                    for (int i = 0; i < begründungen.Count - 1; i++)
                    {
                        Begründung b1 = (Begründung)begründungen[i];
                        Begründung b2 = (Begründung)begründungen[i + 1];
                        if ((b1.schlüssel.Substring(b1.schlüssel.IndexOf("_") + 1).StartsWith("wh_412_")) && (b2.schlüssel.Substring(b2.schlüssel.IndexOf("_") + 1).StartsWith("wh_412_")) || (b1.schlüssel.Substring(b1.schlüssel.IndexOf("_") + 1).StartsWith("wh_422_")) && (b2.schlüssel.Substring(b2.schlüssel.IndexOf("_") + 1).StartsWith("wh_422_")))
                        {
                            int pos1 = orderWH.ToLower().IndexOf(b1.schlüssel.Substring(b1.schlüssel.IndexOf("_") + 1).Substring(b1.schlüssel.IndexOf("_") + 1));
                            int pos2 = orderWH.ToLower().IndexOf(b2.schlüssel.Substring(b2.schlüssel.IndexOf("_") + 1).Substring(b2.schlüssel.IndexOf("_") + 1));
                            if ((pos1 != -1) && (pos2 != -1) && (pos1 > pos2))
                            {
                                Begründung b = new Begründung();
                                b.schlüssel = b1.schlüssel;
                                b.wert = b1.wert;
                                b1.schlüssel = b2.schlüssel;
                                b1.wert = b2.wert;
                                b2.schlüssel = b.schlüssel;
                                b2.wert = b.wert;
                                sort = true;
                            }
                        }
                    }
                }
                while (sort);
            }

            // Applies only where the first entry of a pair lies in group 421m of the current
            // energy; both positions come from orderWEA, using the key after the underscore found
            // from index 4, e.g. "wea_fw_421m_x" gives "421m_x".
            if (modus == 1)
            {
                bool sort = false;
                do
                {
                    sort = false;
                    for (int i = 0; i < begründungen.Count - 1; i++)
                    {
                        Begründung b1 = (Begründung)begründungen[i];
                        Begründung b2 = (Begründung)begründungen[i + 1];
                        if ((b1.schlüssel.StartsWith("wea_" + System.Enum.GetName(typeof(Energie), energie).ToLower() + "_421m_")))
                        {
                            int pos1 = orderWEA.ToLower().IndexOf(b1.schlüssel.Substring(b1.schlüssel.IndexOf("_", 4) + 1));
                            int pos2 = orderWEA.ToLower().IndexOf(b2.schlüssel.Substring(b2.schlüssel.IndexOf("_", 4) + 1));
                            if ((pos1 != -1) && (pos2 != -1) && (pos1 > pos2))
                            {
                                Begründung b = new Begründung();
                                b.schlüssel = b1.schlüssel;
                                b.wert = b1.wert;
                                b1.schlüssel = b2.schlüssel;
                                b1.wert = b2.wert;
                                b2.schlüssel = b.schlüssel;
                                b2.wert = b.wert;
                                sort = true;
                            }
                        }
                    }
                }
                while (sort);
            }

            if ((modus == 3) || (modus == 4) || (modus == 1) || (modus == 5))
            {
                foreach (Begründung b in begründungen)
                {
                    // The label lookup receives the key without its four-character area prefix;
                    // mode 5 keys are already bare cost groups from the rekeying above, and mode 1
                    // skips the energy part as well.
                    string schluessel = b.schlüssel.Substring(4);
                    if (modus == 5) schluessel = b.schlüssel;
                    if (modus == 1) schluessel = b.schlüssel.Substring(b.schlüssel.IndexOf("_", 4) + 1);

                    sw.WriteLine("<table width=\"100%\">");
                    // Each entry prints as a bold cost-group label row and an indented row with
                    // the text, in its own full-width table.
                    sw.WriteLine(Stammdaten.toHTML("<tr><td colspan=2><b>" + Stammdaten.getKostengruppenbezeichnung(schluessel, modus) + "</b></td></tr>"));
                    sw.WriteLine(Stammdaten.toHTML("<tr><td width=\"10mm\"></td><td width=\"100%\">" + b.wert + "</td></tr>"));
                    sw.WriteLine("</table>");

                }
            }
            if (modus == 2)
            {
                foreach (Begründung b in begründungen)
                {
                    // The cost-group part after the second underscore, e.g. "4121x" from
                    // "12/3_wh_4121x"; schluessel2 is the station part before the first
                    // underscore, "12/3".
                    string schluessel = b.schlüssel.Substring(
                        b.schlüssel.IndexOf("_", b.schlüssel.IndexOf("_") + 1) + 1);
                    string schluessel2 = b.schlüssel.Substring(0, b.schlüssel.IndexOf("_"));

                    sw.WriteLine("<table width=\"100%\">");
                    // kgZuerst puts the three-character cost group before the station column;
                    // otherwise the station comes first. The label drops its first three
                    // characters because that code is already shown in its own column.
                    if (kgZuerst)
                    {
                        sw.WriteLine(Stammdaten.toHTML("<tr><td><b>" + schluessel.Substring(0, 3) + "</b></td><td><b>" + schluessel2 + "</b></td><td width=\"100%\">" + Stammdaten.getKostengruppenbezeichnung(schluessel, modus).Substring(3).Trim() + "</td></tr>"));
                        sw.WriteLine(Stammdaten.toHTML("<tr><td width=\"10mm\"></td><td colspan=2 width=\"100%\">" + b.wert + "</td></tr>"));
                    }
                    else
                    {
                        sw.WriteLine(Stammdaten.toHTML("<tr><td><b>" + schluessel2 + "</b></td><td><b>" + schluessel.Substring(0, 3) + "</b></td><td width=\"100%\">" + Stammdaten.getKostengruppenbezeichnung(schluessel, modus).Substring(3).Trim() + "</td></tr>"));

                        sw.WriteLine(Stammdaten.toHTML("<tr><td width=\"10mm\"></td><td colspan=2 width=\"100%\">" + b.wert + "</td></tr>"));
                    }
                    sw.WriteLine("</table>");


                }
            }
            // beenden runs after the last write and before the file is opened with its associated
            // application.
            Berichte.beenden();
            System.Diagnostics.Process.Start(filename);
        }

        /// <summary>
        /// Calls the overload that collects warnings and discards whatever it writes into the local
        /// string.
        /// </summary>
        public static void AuswerteblattWVN(Projekt pr)
        {
            string warnungen = "";
            Berichte.AuswerteblattWVN(pr, ref warnungen);
        }
    }
}
