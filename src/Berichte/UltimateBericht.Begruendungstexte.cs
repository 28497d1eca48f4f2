/*
 * Lays out the justification texts of a project, grouped by report area, and prints them on pages.
 * It also has row helpers that print report header cells in a column grid. The methods share
 * static state of the partial class: the remaining print area rectf, the last row height hoehe,
 * the column grid spalten, the page event ppea and the page counters. Begründungstexte and
 * BegründungstexteWH restart the layout at page 1 on every call and count the pages in
 * thisPageNumber. The page counters then decide whether HasMorePages is set, so the print engine
 * calls again for the next page. printRtfBlock places one rich-text block, moving to a fresh page
 * or splitting the block when it does not fit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Alterel.Nongui;
using System.Drawing.Printing;

namespace Alterel.Berichte
{
    /// <summary>
    /// Der Ausdrucker.
    /// </summary>
    public partial class UltimateBericht
    {
        /// <summary>
        /// Der Berechtskopf
        /// </summary>
        /// <param name="eins">1. Spalte</param>
        /// <param name="zwei">2. Spalte</param>
        /// <param name="drei">3. Spalte</param>
        /// <param name="vier">4. Spalte</param>
        /// <returns>Höhe der Spalte</returns>
        private static float AuswerteblattWEA_Front(String eins, String zwei, String drei, String vier)
        {
            // Plain call in NORMAL mode: the second text spans columns 1 to 3 and the third sits
            // in column 4.
            return AuswerteblattWEA_Front(eins, zwei, drei, vier, AuswerteblattWEA_Front_Modus.NORMAL);
        }
		/// <summary>
		/// Der Berichtkopf mit Preis/m2/a-Spalte
		/// </summary>
		/// <param name="eins">1. Spalte</param>
		/// <param name="zwei">2. Spalte</param>
		/// <param name="drei">3. Spalte</param>
		/// <param name="vier">4. Spalte</param>
        /// <param name="modus">AuswerteblattWEA_Front_Modus</param>
		/// <returns>Höhe der Spalte</returns>
        private static float AuswerteblattWEA_Front(String eins, String zwei, String drei, String vier, AuswerteblattWEA_Front_Modus modus)
        {
            // The previous row's height is applied only now. The area moves down by the hoehe left
            // from the last call and shrinks by it, so each call must follow the row drawn before
            // it, and hoehe must hold the right offset before the first row.
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            // hoehe is rebuilt as the tallest cell of this row, since cells with wrapping text can
            // differ in height. That maximum is returned and is the step for the next row.
            hoehe = 0;

            switch (modus)
            {
                // KAPITALDIENST: the second text starts one column-0 width right of column 1, and
                // its width is columns 1 to 3 minus that same width. Its right edge is therefore
                // the same as in the normal layout, and the third text goes to column 4.
                case AuswerteblattWEA_Front_Modus.KAPITALDIENST:
                    hoehe = Math.Max(hoehe, printZelle(eins, spalten.pos(0), spalten.breite(0), 15));
                    hoehe = Math.Max(hoehe, printZelle(zwei, spalten.pos(1) + spalten.breite(0), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) - spalten.breite(0), 15));
                    hoehe = Math.Max(hoehe, printZelle(drei, spalten.pos(4), spalten.breite(4), 15));
                    break;
                // KOPFTEIL: the second text spans columns 1 to 4 and the third text is not printed
                // at all.
                case AuswerteblattWEA_Front_Modus.KOPFTEIL:
                    hoehe = Math.Max(hoehe, printZelle(eins, spalten.pos(0), spalten.breite(0), 15));
                    hoehe = Math.Max(hoehe, printZelle(zwei, spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3)+spalten.breite(4), 15));
                    break;
                default:
                    // Normal layout, e.g. texts "a", "b", "c", "d" put a in column 0, b across
                    // columns 1 to 3, c in column 4 and d in column 5.
                    hoehe = Math.Max(hoehe, printZelle(eins, spalten.pos(0), spalten.breite(0), 15));
                    hoehe = Math.Max(hoehe, printZelle(zwei, spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3), 15));
                    hoehe = Math.Max(hoehe, printZelle(drei, spalten.pos(4), spalten.breite(4), 15));
                    break;

            }
            // The fourth text always lands in column 5, whatever the mode.
            hoehe = Math.Max(hoehe, printZelle(vier, spalten.pos(5), spalten.breite(5), 15));
            return hoehe;
        }

        /// <summary>
        /// Der Berichtkopf
        /// </summary>
        /// <param name="eins">1. Spalte</param>
        /// <param name="zwei">2. Spalte</param>
        /// <param name="drei">3. Spalte</param>
        /// <param name="vier">4. Spalte</param>
        /// <param name="fünf">5. Spalte</param>
        /// <returns>Höhe der Zeile</returns>
        private static float AuswerteblattWEA_Front(String eins, String zwei, String drei, String vier, String fünf)
        {
            // Same row stepping as the mode overload: move past the previous row, then measure
            // this one.
            rectf.Y += hoehe;
            rectf.Height -= hoehe;
            hoehe = 0;
            hoehe = Math.Max(hoehe, printZelle(eins, spalten.pos(0), spalten.breite(0), 15));
            // Five-text row: the second text spans columns 1 and 2, and the remaining three fill
            // columns 3, 4 and 5, one each.
            hoehe = Math.Max(hoehe, printZelle(zwei, spalten.pos(1), spalten.breite(1) + spalten.breite(2), 15));
            hoehe = Math.Max(hoehe, printZelle(drei, spalten.pos(3), spalten.breite(3), 15));
            hoehe = Math.Max(hoehe, printZelle(vier, spalten.pos(4), spalten.breite(4), 15));
            hoehe = Math.Max(hoehe, printZelle(fünf, spalten.pos(5), spalten.breite(5), 15));
            return hoehe;
        }

        /// <summary>
        /// Druckt die Begründungstexte.
        /// </summary>
        public static void Begründungstexte()
        {
            // Maps the report name to a text group: 1 WEA, 2 WH, 3 WVN, 4 GA, 5 Sonstiges. Any
            // other name keeps group 1.
            int texteGruppe = 1;
            if (bericht == "BegründungstexteWEA")
                texteGruppe = 1;
            if (bericht == "BegründungstexteWH")
                texteGruppe = 2;
            if (bericht == "BegründungstexteWVN")
                texteGruppe= 3;
            if (bericht == "BegründungstexteGA")
                texteGruppe= 4;	
            if (bericht == "BegründungstexteSonstiges")
                texteGruppe= 5;

            // The whole list is laid out again from page 1 on each call. thisPageNumber counts the
            // pages passed during this layout and is compared with pageNumber at the end.
            printPageHeader();
            thisPageNumber = 1;
            String bereich = "";
            // b1 gathers the entries to print. Each group fills and filters it in its own way
            // below.
            Begründungen b1 = new Begründungen();
            if (texteGruppe == 5)
            {
                b1 = new Begründungen();
                //erst kommen die auf der Seite "Sonstiges" eingegebenen Begründungen
                bereich = Stammdaten.getVorschlagstext("BereichWH").ToLower();
                foreach (Hausstation hs in curProjekt.hausstationen)
                {
                    for (int i = 0; i < hs.begründungen.Count; i++)
                    {
                        // A leading "wh_" is dropped, so e.g. "wh_412x" and "412x" are handled
                        // alike. Only keys that then start with a digit are used.
                        string schlüssel = ((Begründung)hs.begründungen[i]).schlüssel;
                        if (schlüssel.StartsWith("wh_"))
                        {
                            schlüssel = schlüssel.Substring(3);
                        }
                        if (Char.IsDigit(schlüssel[0]))
                        {
                            string test = schlüssel;
                            // Trailing digits are cut off, so e.g. "412xy12" is matched as "412xy"
                            // and numbered variants count as one code.
                            while (Char.IsDigit(test[test.Length - 1]))
                            {
                                test = test.Substring(0, test.Length - 1);
                            }
                            // The entry is kept here only when its lowercased code does not occur
                            // in the area text.
                            if (bereich.IndexOf(test.ToLower()) == -1)
                            {
                                Begründung b = new Begründung();
                                b.schlüssel = schlüssel;
                                // The text is prefixed with the station, e.g. building "12" and
                                // station 3 give "WH 12/3: " followed by the entry text.
                                b.wert = "WH " + hs.gebnr + "/" + hs.whnr.ToString() + ": " + ((Begründung)hs.begründungen[i]).wert;
                                b.wert = b.wert.Trim();
                                // Entries with the same key from several stations are merged: the
                                // new text is appended on its own line to the entry already in b1,
                                // so each key appears at most once.
                                bool found = false;
                                for (int j = 0; j < b1.Count; j++)
                                {
                                    if (((Begründung)b1[j]).schlüssel == b.schlüssel)
                                    {
                                        Begründung bb = (Begründung)b1[j];
                                        bb.wert += "\n" + b.wert.Trim();
                                        found = true;
                                    }
                                }
                                if (!found)
                                {
                                    b1.Add(b);
                                }
                            }
                        }
                    }
                }
                //dann die anderen Begründungen wie GA etc.
                // (eigene Sortierung)
                Begründungen bb1 = new Begründungen();
                // Copies key and text into new objects, so the key and text rewrites further down
                // change only these copies and not the project's own list.
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    Begründung b = new Begründung();
                    b.schlüssel = ((Begründung)curProjekt.begründungen[i]).schlüssel;
                    b.wert = ((Begründung)curProjekt.begründungen[i]).wert;
                    bb1.Add(b);
                }
                // Passes swap neighbours until one pass makes no swap. A "wvn_" entry moves before
                // a non-"wvn_" entry, and a "glt_" entry moves behind a non-"glt_" entry. WVN
                // entries end up first and GLT entries last, and entries within each part keep
                // their relative order.
                bool sorted;
                do
                {
                    sorted = false;
                    for (int i = 0; i < bb1.Count - 1; i++)
                    {
                        if (((Begründung)bb1[i + 1]).schlüssel.StartsWith("wvn_")
                            && !((Begründung)bb1[i]).schlüssel.StartsWith("wvn_"))
                        {
                            //swap
                            Begründung temp = (Begründung)bb1[i];
                            bb1[i] = bb1[i + 1];
                            bb1[i + 1] = temp;
                            sorted = true;
                        }
                        else if (!((Begründung)bb1[i + 1]).schlüssel.StartsWith("glt_")
                            && ((Begründung)bb1[i]).schlüssel.StartsWith("glt_"))
                        {
                            //swap
                            Begründung temp = (Begründung)bb1[i];
                            bb1[i] = bb1[i + 1];
                            bb1[i + 1] = temp;
                            sorted = true;
                        }
                    }
                } while (sorted);
                // in alte Sortierung umkopieren und rausfiltern, was schon vorhanden
                if (curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false) > 0)
                {
                    // When the project has external data point costs, the stored
                    // "fremddatenpunkte" text is added under key "481_", unless that text is
                    // empty.
                    string texti = curProjekt.begründungen.holeBegründung("fremddatenpunkte");

                    if (texti.Length > 0)
                    {
                        Begründung b = new Begründung();
                        b.schlüssel = "481_";
                        b.wert = texti;
                        b1.Add(b);
                    }
                }
                // Loops over the project's count, which equals bb1's count, since bb1 was filled
                // one-for-one from that list.
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    Begründung b = (Begründung)bb1[i];
                    // A WEA entry is skipped unless its key holds the trimmed, lowercased energy
                    // name between underscores.
                    if (b.schlüssel.StartsWith("wea_")
                        && b.schlüssel.IndexOf(("_" + Projekt.trimEnergie(energie).ToString() + "_").ToLower()) == -1)
                    {
                        continue;
                    }
                    if (b.schlüssel.StartsWith("wea_") || b.schlüssel.StartsWith("glt_") || b.schlüssel.StartsWith("wvn_"))
                    {
                        bereich = "";
                        string bla = "";
                        if (b.schlüssel.StartsWith("wea_"))
                        {
                            bereich = Stammdaten.getVorschlagstext("BereichWEA").ToLower();
                            // For WEA the 4-character code follows the second underscore, e.g.
                            // "wea_fw_421m_w1" gives "421m". For WVN and GLT it is the 4
                            // characters after the prefix, e.g. "wvn_544_x" gives "544_".
                            bla = b.schlüssel.Substring(b.schlüssel.IndexOf("_", 4) + 1, 4);
                        }
                        if (b.schlüssel.StartsWith("wvn_"))
                        {
                            // The WVN and GLT area texts are used as returned, so the lowercased
                            // code is matched against them case-sensitively.
                            bereich = Stammdaten.getVorschlagstext("BereichWVN");
                            bla = b.schlüssel.Substring(4, 4);
                        }
                        if (b.schlüssel.StartsWith("glt_"))
                        {
                            bereich = Stammdaten.getVorschlagstext("BereichGLT");
                            bla = b.schlüssel.Substring(4, 4);
                        }
                        string test = bla;
                        // Trailing digits are removed before the lookup, so "421m" and "544_" stay
                        // as they are while "42a1" becomes "42a".
                        while (Char.IsDigit(test[test.Length - 1]))
                        {
                            test = test.Substring(0, test.Length - 1);
                        }
                        // Only codes not found in the area text are kept in this group. The text
                        // gets the upper-case prefix, e.g. "WEA: ", and the key is cut to the bare
                        // code, so entries from different areas with the same code merge into one.
                        if (bereich.IndexOf(test.ToLower()) == -1)
                        {
                            b.wert = b.schlüssel.Substring(0, 3).ToUpper() + ": " + b.wert.Trim();
                            b.schlüssel = bla;
                            bool found = false;
                            for (int j = 0; j < b1.Count; j++)
                            {
                                if (((Begründung)b1[j]).schlüssel == b.schlüssel)
                                {
                                    Begründung bb = (Begründung)b1[j];
                                    bb.wert += "\n" + b.wert.Trim();
                                    found = true;
                                }
                            }
                            if (!found)
                            {
                                b1.Add(b);
                            }
                        }
                    }
                }
            }

            // Groups 1, 3 and 4 start from all project entries except those whose key starts with
            // "ber_". The group filter below then narrows them.
            if (texteGruppe == 3 || texteGruppe == 4 || texteGruppe == 1)
            {
                // bei WVN und GA sollen die ebenfalls ausgegebenen Hinweise zur Begrenzung ausgegeben werden.
                for (int i = 0; i < curProjekt.begründungen.Count; i++)
                {
                    if (!((Begründung)curProjekt.begründungen[i]).schlüssel.StartsWith("ber_"))
                    {
                        // Each entry taken is also written to the console as key and text,
                        // separated by a tab.
                        Console.WriteLine(((Begründung)curProjekt.begründungen[i]).schlüssel + "\t" + ((Begründung)curProjekt.begründungen[i]).wert);
                        b1.Add(((Begründung)curProjekt.begründungen[i]).Clone());
                    }
                }
            }

            // Group 2: every station entry whose key starts with a digit, after an optional "wh_"
            // prefix, is taken.
            if (texteGruppe == 2)
            {
                // bei WH sollen alle von den TWEs sonstiges abgeholt werden.
                foreach (Hausstation hs in curProjekt.hausstationen)
                {
                    for (int i = 0; i < hs.begründungen.Count; i++)
                    {
                        string schlüssel = ((Begründung)hs.begründungen[i]).schlüssel;
                        if (schlüssel.StartsWith("wh_"))
                        {
                            schlüssel = schlüssel.Substring(3);
                        }
                        if (Char.IsDigit(schlüssel[0]))
                        {
                            Begründung b = new Begründung();
                            // The station goes in front of the original key, e.g. building "12",
                            // station 3 and key "wh_412_x" give "12/3_wh_412_x".
                            b.schlüssel = hs.gebnr + "/" + hs.whnr.ToString() + "_" + ((Begründung)hs.begründungen[i]).schlüssel;
                            b.wert = ((Begründung)hs.begründungen[i]).wert;
                            b1.Add(b);
                        }
                    }
                }
            }
            // Groups 1 to 4 are filtered by key prefix and area text, and WEA also by energy.
            // Group 5 was already filtered while it was built.
            if (texteGruppe == 2 || texteGruppe == 3
                || texteGruppe == 4 || texteGruppe == 1)
            {
                //alle anderen löschen
                bereich = "";
                String schlüsselSuchstring = "";
                if (texteGruppe == 1)
                {
                    bereich = Stammdaten.getVorschlagstext("BereichWEA").ToLower();
                    schlüsselSuchstring = "wea_";
                }
                if (texteGruppe == 2)
                {
                    bereich = Stammdaten.getVorschlagstext("BereichWH").ToLower();
                    schlüsselSuchstring = "wh_";
                }

                if (texteGruppe == 3)
                {
                    bereich = Stammdaten.getVorschlagstext("BereichWVN");
                    schlüsselSuchstring = "wvn_";
                }
                if (texteGruppe == 4)
                {
                    bereich = Stammdaten.getVorschlagstext("BereichGLT");
                    schlüsselSuchstring = "glt_";
                }
                // Removing inside a foreach would break the enumeration. Each pass therefore
                // removes at most one entry, leaves the loop and starts over, until a full pass
                // removes nothing.
                bool check;
                do
                {
                    check = false;
                    foreach (Begründung b in b1)
                    {
                        // An entry is dropped if its key lacks the group's prefix, e.g. "wvn_" for
                        // group 3. IndexOf searches the whole key, which matters for group 2,
                        // where the prefix follows the station.
                        if (b.schlüssel.IndexOf(schlüsselSuchstring) == -1)
                        {
                            b1.Remove(b);
                            check = true;
                            break;
                        }
                        // The 4-character code comes after the prefix, e.g. "glt_483_x" gives
                        // "483_". For WEA and WH it follows the first underscore found from index
                        // 5, e.g. "wea_fw_421m_w1" gives "421m" and "12/3_wh_412_x" gives "412_".
                        string bla = b.schlüssel.Substring(4, 4);
                        if (texteGruppe == 1 || texteGruppe == 2)
                        {
                            bla = b.schlüssel.Substring(b.schlüssel.IndexOf("_", 5) + 1, 4);
                        }
                        string test = bla;
                        while (Char.IsDigit(test[test.Length - 1]))
                        {
                            test = test.Substring(0, test.Length - 1);
                        }
                        // Unlike group 5, entries are kept here only when the code, with trailing
                        // digits removed, is found in the group's area text.
                        if (bereich.IndexOf(test.ToLower()) == -1)
                        {
                            b1.Remove(b);
                            check = true;
                            break;
                        }
                        if (texteGruppe == 1)
                        {
                            Energie e = energie;
                            // FWD and FWI are treated as FW, so those projects keep the entries
                            // holding "_fw_". Other energies must appear by their own lowercased
                            // name between underscores.
                            if (e == Energie.FWD || e == Energie.FWI)
                            {
                                e = Energie.FW;
                            }
                            if (b.schlüssel.IndexOf(("_" + e.ToString() + "_").ToLower()) == -1)
                            {
                                b1.Remove(b);
                                check = true;
                                break;
                            }
                        }
                    }
                } while (check);
            }
            // For WH with cost group first, the AlternativeSortierung comparer is used. Otherwise
            // the entries' own default comparison orders them.
            if (kgZuerst && texteGruppe == 2)
            {
                AlternativeSortierung a = new AlternativeSortierung();
                b1.Sort(a);
            }
            else
            {
                b1.Sort();
            }
            // WVN: neighbours that are both in cost group 544, 547 or 594 are ordered by where
            // their key, from the first underscore on, appears in orderWVN. Neighbours from
            // different groups are never reordered.
            if (texteGruppe == 3)
            {
                //WVN
                //Sortieren nach WVN_Anlagenteilreihenfolge
                bool swap;
                do
                {
                    swap = false;
                    for (int i = 0; i < b1.Count - 1; i++)
                    {
                        Begründung temp = (Begründung)b1[i];
                        Begründung temp2 = (Begründung)b1[i+1];
                        if ((temp.schlüssel.StartsWith("wvn_544_") && temp2.schlüssel.StartsWith("wvn_544_"))
                            || (temp.schlüssel.StartsWith("wvn_547_") && temp2.schlüssel.StartsWith("wvn_547_"))
                            || (temp.schlüssel.StartsWith("wvn_594_") && temp2.schlüssel.StartsWith("wvn_594_")))
                        {
                            // E.g. "wvn_544_x" is looked up as "544_x". IndexOf gives its
                            // character position in the lowercased order text, or -1 when it is
                            // not found.
                            int num1 = orderWVN.ToLower().IndexOf(temp.schlüssel.Substring(temp.schlüssel.IndexOf("_") + 1));
                            int num2 = orderWVN.ToLower().IndexOf(temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_") + 1));
                            // A pair with an unlisted key stays as it is. Otherwise the key listed
                            // earlier in the order text moves ahead.
                            if (num1 != -1 && num2 != -1 && num1 > num2)
                            {
                                //Swap
                                Begründung temp3 = new Begründung();
                                // The swap exchanges key and text between the two objects instead
                                // of swapping list slots. The loop repeats until a pass swaps
                                // nothing.
                                temp3.schlüssel = temp.schlüssel;
                                temp3.wert = temp.wert;
                                temp.schlüssel = temp2.schlüssel;
                                temp.wert = temp2.wert;
                                temp2.schlüssel = temp3.schlüssel;
                                temp2.wert = temp3.wert;
                                swap = true;
                            }
                        }
                    }
                } while (swap);
            }
            if (texteGruppe == 4)
            {
                //GLT
                //Sortieren nach GLT_Anlagenteilreihenfolge
                bool swap;
                do
                {
                    swap = false;
                    for (int i = 0; i < b1.Count - 1; i++)
                    {
                        Begründung temp = (Begründung)b1[i];
                        Begründung temp2 = (Begründung)b1[i + 1];
                        // GLT: the same ordering using orderGLT, applied only to neighbours that
                        // both start with "glt_483_".
                        if (temp.schlüssel.StartsWith("glt_483_")
                            && temp2.schlüssel.StartsWith("glt_483_"))
                        {
                            int num1 = orderGLT.ToLower().IndexOf(temp.schlüssel.Substring(temp.schlüssel.IndexOf("_") + 1));
                            int num2 = orderGLT.ToLower().IndexOf(temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_") + 1));
                            if (num1 != -1 && num2 != -1 && num1 > num2)
                            {
                                //Swap
                                Begründung temp3 = new Begründung();
                                temp3.schlüssel = temp.schlüssel;
                                temp3.wert = temp.wert;
                                temp.schlüssel = temp2.schlüssel;
                                temp.wert = temp2.wert;
                                temp2.schlüssel = temp3.schlüssel;
                                temp2.wert = temp3.wert;
                                swap = true;
                            }
                        }
                    }
                } while (swap);
            }
            if (texteGruppe == 2)
            {
                //WH
                //Sortieren nach WH_Anlagenteilreihenfolge
                bool swap;
                do
                {
                    swap = false;
                    for (int i = 0; i < b1.Count - 1; i++)
                    {
                        Begründung temp = (Begründung)b1[i];
                        Begründung temp2 = (Begründung)b1[i + 1];
                        // WH: keys look like "12/3_wh_412_x", so the prefix check skips the
                        // station part. Only neighbours both in group 412, or both in 422, are
                        // compared.
                        if ((temp.schlüssel.Substring(temp.schlüssel.IndexOf("_") + 1).StartsWith("wh_412_") && temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_") + 1).StartsWith("wh_412_"))
                            ||(temp.schlüssel.Substring(temp.schlüssel.IndexOf("_") + 1).StartsWith("wh_422_") && temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_") + 1).StartsWith("wh_422_")))
                        {
                            // The text after the second underscore is looked up in orderWH, e.g.
                            // "412_x" for "12/3_wh_412_x".
                            int num1 = orderWH.ToLower().IndexOf(temp.schlüssel.Substring(temp.schlüssel.IndexOf("_", temp.schlüssel.IndexOf("_") + 1) + 1));
                            int num2 = orderWH.ToLower().IndexOf(temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_", temp2.schlüssel.IndexOf("_") + 1) + 1));
                            if (num1 != -1 && num2 != -1 && num1 > num2)
                            {
                                //Swap
                                Begründung temp3 = new Begründung();
                                temp3.schlüssel = temp.schlüssel;
                                temp3.wert = temp.wert;
                                temp.schlüssel = temp2.schlüssel;
                                temp.wert = temp2.wert;
                                temp2.schlüssel = temp3.schlüssel;
                                temp2.wert = temp3.wert;
                                swap = true;
                            }
                        }
                    }
                } while (swap);
            }
            if (texteGruppe == 1)
            {
                //WEA
                //Sortieren nach WEA_Anlagenteilreihenfolge
                bool swap;
                do
                {
                    swap = false;
                    for (int i = 0; i < b1.Count - 1; i++)
                    {
                        Begründung temp = (Begründung)b1[i];
                        Begründung temp2 = (Begründung)b1[i + 1];
                        Energie e = energie;
                        if (e == Energie.FWD || e == Energie.FWI)
                        {
                            e = Energie.FW;
                        }
                        // WEA: only the left entry is tested for the project's energy and the 421m
                        // or 421l group. Each position comes from orderWEA, using the key after
                        // the first underscore from index 4, e.g. "421m_w1" for "wea_fw_421m_w1".
                        if (temp.schlüssel.StartsWith("wea_" + Enum.GetName(typeof(Energie), e).ToLower() + "_421m_")
                            || temp.schlüssel.StartsWith("wea_" + Enum.GetName(typeof(Energie), e).ToLower() + "_421l_"))
                        {
                            int num1 = orderWEA.ToLower().IndexOf(temp.schlüssel.Substring(temp.schlüssel.IndexOf("_", 4) + 1));

                            // Known sub-codes override that position with a fixed rank from 1 to
                            // 20, e.g. "421m_w1" gets 1 and moves before "421m_a1" with 14.
                            if (temp.schlüssel.Contains("421m_w1"))
                                num1 = 1; // Wohnflaeche 1
                            if (temp.schlüssel.Contains("421m_w2"))
                                num1 = 2; // Wohnflaeche 2
                            if (temp.schlüssel.Contains("421m_w3"))
                                num1 = 3; // Wohnflaeche 3
                            if (temp.schlüssel.Contains("421m_f1"))
                                num1 = 4; // Funktionsflaeche 1
                            if (temp.schlüssel.Contains("421m_f2"))
                                num1 = 5; // Funktionsflaeche 2
                            if (temp.schlüssel.Contains("421m_f3"))
                                num1 = 6; // Funktionsflaeche 3
                            if (temp.schlüssel.Contains("421m_dh"))
                                num1 = 7; // Flaeche2 Dachschraege
                            if (temp.schlüssel.Contains("421m_sw"))
                                num1 = 8; // Flaeche2 sonstige Wandflaechen
                            if (temp.schlüssel.Contains("421m_kv"))
                                num1 = 9; // Flaeche2 Kellerdecke
                            if (temp.schlüssel.Contains("421m_sa"))
                                num1 = 10; // Flaeche2 sonstige Aussenflaechen
                            if (temp.schlüssel.Contains("421m_e1"))
                                num1 = 11; // Exponierte Flaeche 1
                            if (temp.schlüssel.Contains("421m_e2"))
                                num1 = 12; // Exponierte Flaeche 2
                            if (temp.schlüssel.Contains("421m_e3"))
                                num1 = 13; // Exponierte Flaeche 3
                            if (temp.schlüssel.Contains("421m_a1"))
                                num1 = 14; // Aussenwaende 1
                            if (temp.schlüssel.Contains("421m_a2"))
                                num1 = 15; // Aussenwaende 2
                            if (temp.schlüssel.Contains("421m_a3"))
                                num1 = 16; // Aussenwaende 3
                            if (temp.schlüssel.Contains("421l_l"))
                                num1 = 17; // Liniendurchgangskoeffizient Zylinder
                            if (temp.schlüssel.Contains("421l_ts1"))
                                num1 = 18; // Liniendurchgangskoeffizient TS KG 481
                            if (temp.schlüssel.Contains("421l_ts2"))
                                num1 = 19; // Liniendurchgangskoeffizient TS KG 482
                            if (temp.schlüssel.Contains("421l_ts3"))
                                num1 = 20; // Liniendurchgangskoeffizient TS KG 482

                            // The right entry gets its position the same way: first from orderWEA,
                            // then from the same fixed ranks.
                            int num2 = orderWEA.ToLower().IndexOf(temp2.schlüssel.Substring(temp2.schlüssel.IndexOf("_", 4) + 1));

                            if (temp2.schlüssel.Contains("421m_w1"))
                                num2 = 1; // Wohnflaeche 1
                            if (temp2.schlüssel.Contains("421m_w2"))
                                num2 = 2; // Wohnflaeche 2
                            if (temp2.schlüssel.Contains("421m_w3"))
                                num2 = 3; // Wohnflaeche 3
                            if (temp2.schlüssel.Contains("421m_f1"))
                                num2 = 4; // Funktionsflaeche 1
                            if (temp2.schlüssel.Contains("421m_f2"))
                                num2 = 5; // Funktionsflaeche 2
                            if (temp2.schlüssel.Contains("421m_f3"))
                                num2 = 6; // Funktionsflaeche 3
                            if (temp2.schlüssel.Contains("421m_dh"))
                                num2 = 7; // Flaeche2 Dachschraege
                            if (temp2.schlüssel.Contains("421m_sw"))
                                num2 = 8; // Flaeche2 sonstige Wandflaechen
                            if (temp2.schlüssel.Contains("421m_kv"))
                                num2 = 9; // Flaeche2 Kellerdecke
                            if (temp2.schlüssel.Contains("421m_sa"))
                                num2 = 10; // Flaeche2 sonstige Aussenflaechen
                            if (temp2.schlüssel.Contains("421m_e1"))
                                num2 = 11; // Exponierte Flaeche 1
                            if (temp2.schlüssel.Contains("421m_e2"))
                                num2 = 12; // Exponierte Flaeche 2
                            if (temp2.schlüssel.Contains("421m_e3"))
                                num2 = 13; // Exponierte Flaeche 3
                            if (temp2.schlüssel.Contains("421m_a1"))
                                num2 = 14; // Aussenwaende 1
                            if (temp2.schlüssel.Contains("421m_a2"))
                                num2 = 15; // Aussenwaende 2
                            if (temp2.schlüssel.Contains("421m_a3"))
                                num2 = 16; // Aussenwaende 3
                            if (temp2.schlüssel.Contains("421l_l"))
                                num2 = 17; // Liniendurchgangskoeffizient Zylinder
                            if (temp2.schlüssel.Contains("421l_ts1"))
                                num2 = 18; // Liniendurchgangskoeffizient TS KG 481
                            if (temp2.schlüssel.Contains("421l_ts2"))
                                num2 = 19; // Liniendurchgangskoeffizient TS KG 482
                            if (temp2.schlüssel.Contains("421l_ts3"))
                                num2 = 20; // Liniendurchgangskoeffizient TS KG 482

                            // As in the other groups, a pair where either position is -1 stays as
                            // it is.
                            if (num1 != -1 && num2 != -1 && num1 > num2)
                            {
                                //Swap
                                Begründung temp3 = new Begründung();
                                temp3.schlüssel = temp.schlüssel;
                                temp3.wert = temp.wert;
                                temp.schlüssel = temp2.schlüssel;
                                temp.wert = temp2.wert;
                                temp2.schlüssel = temp3.schlüssel;
                                temp2.wert = temp3.wert;
                                swap = true;
                            }
                        }
                    }
                } while (swap);
            }

            // Every group except WH prints each non-blank entry as a heading line followed by its
            // text.
            if (texteGruppe == 1 || texteGruppe == 3
                || texteGruppe == 4 || texteGruppe == 5)
            {
                //Jetzt drucken
                foreach (Begründung b in b1)
                {
                    if (b.wert.Trim().Length > 0)
                    {
                        // The heading lookup key is the key after the 4-character prefix for WVN
                        // and GLT, and the whole, already shortened key for group 5. For WEA it is
                        // the key after the energy, e.g. "421m_w1".
                        string bla1 = b.schlüssel.Substring(4);
                        if (texteGruppe == 5)
                            bla1 = b.schlüssel;
                        if (texteGruppe == 1)
                        {
                            bla1 = b.schlüssel.Substring(b.schlüssel.IndexOf("_", 4) + 1);
                        }
                        // The heading is the cost-group label returned for that key and text
                        // group. The extra argument 1 is passed to printTextblock only for
                        // headings.
                        printTextblock(Stammdaten.getKostengruppenbezeichnung(bla1, texteGruppe), 11, 1);

                        // A text that is exactly the marker gets the long wording. A marker inside
                        // longer text is replaced by the short form.
                        if (b.wert == "*showMe*")
                            b.wert = "Abweichung von Musterplanung";

                        b.wert = b.wert.Replace("*showMe*", "Abweichung von MPL");

                        printTextblock(b.wert, 11);
                    }
                }
            }
            // WH prints even empty entries, with a default line in place of the text.
            if (texteGruppe == 2)
            {
                //Wenn KG zuerst
                if (kgZuerst)
                {
                    foreach (Begründung b in b1)
                    {
                        // For "12/3_wh_412_x", kg is "412_x" and msst is "12/3".
                        String kg = b.schlüssel.Substring(b.schlüssel.IndexOf("_", b.schlüssel.IndexOf("_") + 1) + 1);
                        String msst = b.schlüssel.Substring(0, b.schlüssel.IndexOf("_"));

                        b.wert = b.wert.Replace("*showMe*", "Abweichung von MPL");

                        // The heading is the first three characters of kg, then the station, then
                        // the label with its first three characters removed, e.g. "412 12/3 " plus
                        // the rest of the label.
                        printTextblock(kg.Substring(0, 3) + " " + msst + " "
                            + Stammdaten.getKostengruppenbezeichnung(kg, texteGruppe).Substring(3).Trim(), 11, 1);
                        if (b.wert.Length > 0)
                        {
                            printTextblock(b.wert, 11);
                        }
                        else
                        {
                            printTextblock("Abweichung von MPL", 11);
                        }
                    }
                }
                else
                {
                    //Wenn Messstelle zuerst

                    foreach (Begründung b in b1)
                    {
                        // Same heading parts as above, with the station first, matching the sort
                        // order chosen earlier.
                        String kg = b.schlüssel.Substring(b.schlüssel.IndexOf("_", b.schlüssel.IndexOf("_") + 1) + 1);
                        String msst = b.schlüssel.Substring(0, b.schlüssel.IndexOf("_"));

                        b.wert = b.wert.Replace("*showMe*", "Abweichung von MPL");

                        printTextblock(msst + " " + kg.Substring(0, 3) + " "
                            + Stammdaten.getKostengruppenbezeichnung(kg, texteGruppe).Substring(3).Trim(), 11, 1);
                        if (b.wert.Length > 0)
                        {
                            printTextblock(b.wert, 11);
                        }
                        else
                        {
                            printTextblock("Abweichung von MPL", 11);
                        }
                    }
                }
            }
            // If the layout ran past the page now being printed, another page is requested.
            // Reaching maxPageNumber, or endPage when it is not zero, ends the job anyway.
            if (thisPageNumber != pageNumber)
                ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber)
                ppea.HasMorePages = false;
            if (endPage != 0)
            {
                if (pageNumber == endPage)
                {
                    ppea.HasMorePages = false;
                }
            }
        }
        /// <summary>
        /// Druckt die Begründungstexte WH.
        /// </summary>
        public static void BegründungstexteWH(int sortierung)
        {
            // Same page handling as Begründungstexte: the layout restarts at page 1 on each call.
            printPageHeader();
            thisPageNumber = 1;
            int d = 0;
            // Each WH element prints as a heading built from cost group, station and title, then
            // its text line by line.
            foreach (BegründungselementWH b in begründungenWH)
            {
                String titel1 = b.titel;
                // The part of the title after the first space is used. With no space, IndexOf
                // gives -1 and the whole title is kept.
                titel1 = titel1.Substring(titel1.IndexOf(" ") + 1);

                //Anpassung an Altprojekte
                if (titel1 == "Mischregelung")
                    titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " Mischregelung";
                // Older titles are rebuilt with the system's 1-based position in the station's
                // list, e.g. the second system gives "TWE 2", plus its power or volume.
                if (titel1 == "Wärmetauscher" && b.sys.systemauswahl==1)
                    titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " SLS-Wärmetauscher, " + b.sys.leistung + " kW";
                // For storage titles the wording depends on systemauswahl 1, 3 or 4. Any other
                // value keeps the title.
                if (titel1.StartsWith("Speicher mit Installation"))
                {
                    if (b.sys.systemauswahl == 1)
                        titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " SLS-Speicher, " + b.sys.gewähltesTWWVolumen + "l";
                    if (b.sys.systemauswahl == 3)
                        titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " Speichersystem, "
                            + b.sys.gewählteSpeichergröße + "l, "
                            + b.sys.speicherleistung + " kW";
                    if (b.sys.systemauswahl == 4)
                        titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " Speichersystem, elektr., " 
                            + b.sys.gewählteSpeichergröße + "l";
                }
                if (titel1 == "Durchlauferhitzer, elektrisch")
                    titel1 = "TWE " + (b.wh.TWWSysteme.IndexOf(b.sys) + 1) + " Elektr. Durchlauferhitzer, "
                        + b.sys.leistung + "kW";
                //Anpassung ende

                String kg1 = b.kg.Replace("ws", "").Replace("hk", "");
                // After "ws" and "hk" are removed, a 4-character cost group is cut to its first 3
                // characters, e.g. "4121" becomes "412".
                if (kg1.Length == 4)
                {
                    kg1 = kg1.Substring(0, 3);
                }

                // Cost group 481 is shown as the combined "481/482".
                if (kg1 == "481")
                    kg1 = "481/482";

                // sortierung 1 puts the station first, e.g. "12/3  412 title". Any other value
                // puts the cost group first, e.g. "412  12/3 title".
                if (sortierung == 1)
                {
                    kg1 = b.wh.gebnr + "/" + b.wh.whnr + "  " + kg1 + " " + titel1;
                }
                else
                {
                    kg1 = kg1 + "  " + b.wh.gebnr + "/" + b.wh.whnr + " " + titel1;
                }
                // The leading " \n" gives an empty line above each heading.
                printTextblock(" \n" + kg1, 11, 1);
                // A missing text is set to a line break on the element itself, so it prints as
                // blank lines.
                if (b.text == null)
                    b.text = "\n";

                String text2 = b.text;
                // Tabs become three spaces, and every line of the text is printed as its own
                // block.
                text2 = text2.Replace("\t", "   ");
                foreach (String text1 in text2.Split('\n'))
                {
                    printTextblock(text1, 11);
                }
                d++;
            }
            // Same end-of-page logic as in Begründungstexte.
            if (thisPageNumber != pageNumber)
                ppea.HasMorePages = true;
            if (pageNumber == maxPageNumber)
                ppea.HasMorePages = false;
            if (endPage != 0)
            {
                if (pageNumber == endPage)
                {
                    ppea.HasMorePages = false;
                }
            }
        }

        /// <summary>
        /// Prints one rich-text block at the top of the remaining area rectf and moves the area
        /// down by its height. Only the page now being printed is drawn; earlier pages are only
        /// measured.
        /// </summary>
        private static void printRtfBlock(String text)
        {
            // Text that is not valid RTF is shown as plain text instead, and an empty result
            // prints nothing.
            text = text.Trim();

            PrintableRichTextBox pb = new PrintableRichTextBox();
            try
            {
                pb.Rtf = text;
            }
            catch (Exception)
            {
                pb.Text = text;
            }
            if (pb.Text.Length == 0)
                return;

            // The minimum height is one line of the box's font, measured on "Wg", plus one fmm.
            SizeF sizef = ppea.Graphics.MeasureString("Wg", pb.Font);
            float height = 0.0f;

            height = Math.Max(sizef.Height + 1 * fmm, height);

            RectangleF hRect = new RectangleF(rectf.X, rectf.Y, rectf.Width, height - 1);
            int nChar;
            // The height grows by one unit per try until FormatRange, called with true as when
            // only sizing, reports that every character fits. hRect ends at the smallest such
            // height.
            do
            {
                hRect.Height = hRect.Height + 1;
                nChar = pb.FormatRange(true, ppea, hRect, 0, pb.TextLength);
            } while (nChar < pb.TextLength);
            hRect.Height = Math.Max(height, hRect.Height);
            RectangleF PageRect = new RectangleF((float)(ppea.MarginBounds.X - ppea.PageBounds.X), (float)(ppea.MarginBounds.Y - ppea.PageBounds.Y), (float)ppea.MarginBounds.Width, (float)ppea.MarginBounds.Height);
            // A block that fits in the remaining area is drawn only when this layout page is the
            // one being printed. The area then shrinks and moves down by the block's height.
            if (hRect.Height <= rectf.Height)
            {
                RectangleF BorderRect = new RectangleF(hRect.Location, hRect.Size);
                BorderRect.Inflate((float)10, (float)10);
                if (thisPageNumber == pageNumber)
                {
                    nChar = pb.FormatRange(false, ppea, hRect, 0, pb.TextLength);
                }
                rectf.Height -= hRect.Height;
                rectf.Y += hRect.Height;
                pb.Dispose();
                
            }
            else
            {
                // Otherwise a new page is started and counted before the block is placed again.
                printPageHeader();
                thisPageNumber++;
                // This is checked against the fresh page's area. A block that still does not fit
                // is split; any other block is placed by the recursive call below.
                if (hRect.Height > rectf.Height)
                {
                    // A block taller than an empty page is split: each page takes what fits, and
                    // the rest continues on the next page.
                    int start = 0;
                    while (true)
                    {
                        // Each pass fills the whole area from start. The first argument is true on
                        // pages other than the one being printed, so only that page is drawn.
                        nChar = pb.FormatRange(thisPageNumber != pageNumber, ppea, rectf, start, pb.TextLength);
                        // Stops when all text is placed, or when no further character fitted,
                        // which keeps the loop from running forever.
                        if (nChar >= pb.TextLength || nChar <= start)
                            break;
                        start = nChar;
                        printPageHeader();
                        thisPageNumber++;
                    }
                    // The rest of the last page is marked as used, so whatever follows starts on a
                    // new page.
                    rectf.Y += rectf.Height;
                    rectf.Height = 0;
                    pb.Dispose();
                    return;
                }
                // The block now fits the fresh page, so the recursive call places it at the top.
                printRtfBlock(text);
            }
        }
    }
}
