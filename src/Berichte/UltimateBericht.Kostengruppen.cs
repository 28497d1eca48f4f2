/*
 * Turns a tree of cost-group nodes into flat lists of cost totals, and writes report sections both
 * onto a drawn page and as HTML. The recursive add... methods walk MyNode trees and build one kgC
 * per node whose text starts with a digit. Each kgC gets its amount from the matching
 * summenbildung... method and is merged into the list when ArrayList.IndexOf finds an equal entry.
 * The summing methods add up leaf values for parent nodes. A leaf takes a stored value from curWH
 * or curProjekt and falls back to the node's own mpl fields, and some keys such as "481_" go
 * straight to dedicated calculations. The standardRow overloads place cells through printZelle at
 * spalten column positions, then move the shared rectf down by the tallest cell. The output
 * methods feed every row both to standardRow and to Berichte.standardRow, whose result is appended
 * to htmlCode.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    /// <summary>
    /// Berichte die noch im alten System liegen, da sie entweder sehr 
    /// komplex sind, oder gar keine Tabellen verwenden...
    /// </summary>
    public partial class UltimateBericht
    {
        #region Besonderheiten

        /// <summary>
        /// Kostengruppenübersicht identisch mit Berichte.Berichte.addKostengruppenGesamt aber ohne Eigenerzeugung
        /// </summary>
        /// <param name="kg">Liste der Kostengruppen</param>
        /// <param name="mn">Anzeigebaum</param>
        public static void addKostengruppenGesamt(ArrayList kg, MyNode mn)
        {
            // Only children whose text begins with a digit are recorded and descended into, so a
            // child with other text is skipped together with its whole subtree. Text must not be
            // empty, since char.IsDigit(string, 0) throws on an empty string.
            foreach (MyNode tn in mn.Nodes)
            {
                if (char.IsDigit(tn.Text, 0))
                {
                    kgC kgO = new kgC(1);
                    kgO.kg = tn.kg;
                    kgO.kgt = tn.Text;
                    // The sum covers the node's whole subtree, and the recursion below also
                    // records the children. A parent's amount therefore already contains its
                    // children's amounts, and the list holds overlapping totals on several levels.
                    kgO.bu[0] = summenbildungBU(tn);
                    int n;
                    // Equality is decided by kgC's Equals. When an equal entry already exists, its
                    // bu[0] grows by this node's sum, so a group found twice with 100 and 50 ends
                    // at 150.
                    if ((n = kg.IndexOf(kgO)) == -1)
                        kg.Add(kgO);
                    else
                        ((kgC)kg[n]).bu[0] += summenbildungBU(tn);

                    if (tn.Nodes.Count > 0)
                        addKostengruppenGesamt(kg, tn);
                }
            }
        }

        /// <summary>
        /// Unlike addKostengruppenGesamt, this variant tests the node it is given, not its
        /// children. Called on a root whose text does not start with a digit, it records nothing at
        /// all.
        /// </summary>
        private static void addKostengruppenGesamtWVN(ArrayList kg, MyNode cn)
        {
            if (!char.IsDigit(cn.Text, 0)) return;

            kgC kgO = new kgC(1);
            kgO.kg = cn.kg;
            kgO.kgt = cn.Text;
            // Uses the WVN summation, so "481_" and the int.MinValue marker are handled as in
            // summenbildungBUWVN.
            kgO.bu[0] = summenbildungBUWVN(cn);
            int n;
            if ((n = kg.IndexOf(kgO)) == -1)
                kg.Add(kgO);
            else
                ((kgC)kg[n]).bu[0] += summenbildungBUWVN(cn);

            // Every child is visited, and each child then applies the digit test to itself.
            foreach (MyNode tn in cn.Nodes)
                addKostengruppenGesamtWVN(kg, tn);
        }

        private static void addKostengruppenGesamtGLT(ArrayList kg, MyNode cn)
        {
            if (!char.IsDigit(cn.Text, 0)) return;

            kgC kgO = new kgC(1);
            kgO.kg = cn.kg;
            kgO.kgt = cn.Text;
            // Same merge pattern as the WVN variant, with amounts from summenbildungBUGLT.
            kgO.bu[0] = summenbildungBUGLT(cn);
            int n;
            if ((n = kg.IndexOf(kgO)) == -1)
                kg.Add(kgO);
            else
                ((kgC)kg[n]).bu[0] += summenbildungBUGLT(cn);

            foreach (MyNode tn in cn.Nodes)
                addKostengruppenGesamtGLT(kg, tn);
        }

        /// <summary>
        /// Die Methode übernimmt die Summenbildung für BU.
        /// </summary>
        /// <param name="e">MyTreeNode, eigene kg</param>
        /// <returns>Die summierten Kosten</returns>
        public static double summenbildungBU(MyNode e)
        {
            // NaN stands for "no value" throughout. A leaf contributes its own value, and a node
            // with children contributes only the sum of its children, never a value of its own.
            double summe = 0;
            double w = double.NaN;
            if (e.Nodes.Count == 0)
            {
                w = curWH.bauunterlage.holeKostenWH(e.kg);
                // For "481_" without a stored value, any value stored under that key is removed
                // before holeKostenDatenpunkte runs and put back afterwards. The calculation
                // therefore runs without it, and the stored state is the same as before once it
                // finishes normally.
                if (double.IsNaN(w) && e.kg.Equals("481_"))
                {
                    double original = curWH.bauunterlage.loadWH(e.kg);
                    if (!double.IsNaN(original)) curWH.bauunterlage.dropWH(e.kg);
                    w = curWH.holeKostenDatenpunkte(false, curProjekt);
                    if (!double.IsNaN(original)) curWH.bauunterlage.saveWH(e.kg, original);
                }


                // If the stored value and the 481 calculation both yield NaN, the node's mpl is
                // used. If that is NaN too, the leaf adds 0.
                if (double.IsNaN(w)) w = e.mpl;
                if (!double.IsNaN(w)) summe += w;
            }
            else
                foreach (MyNode tn in e.Nodes)
                    summe += summenbildungBU(tn);
            return summe;
        }

        private static double summenbildungBUWVN(MyNode e)
        {
            // "481_" returns the malfunction-alarm cost at once, before the leaf or parent check,
            // so any subtree below that key is not summed.
            if (e.kg.Equals("481_")) return curProjekt.holeKostenStörmelder(Wert.BUein);

            double summe = 0;
            double w = double.NaN;
            if (e.Nodes.Count == 0)
            {
                w = curProjekt.bauunterlage.holeKostenWVN(e.kg);
                if (double.IsNaN(w)) w = e.mpl;
                // Besides NaN, the value int.MinValue is also treated as empty. A leaf with mpl =
                // -2147483648 therefore adds 0 instead of a large negative amount.
                if (!double.IsNaN(w) && w != (double)int.MinValue) summe += w;
            }
            else
                foreach (MyNode tn in e.Nodes)
                    summe += summenbildungBUWVN(tn);
            return summe;
        }
        private static double summenbildungBUGLT(MyNode e)
        {
            // "481_" returns the external data point cost directly. Unlike the WVN variant, only
            // NaN is skipped below, not int.MinValue.
            if (e.kg.Equals("481_")) return curProjekt.holeKostenFremddatenpunkte(Wert.BUein, false);
            
            double summe = 0;
            double w = double.NaN;
            if (e.Nodes.Count == 0)
            {
                w = curProjekt.bauunterlage.holeKostenGLT(e.kg);
                if (double.IsNaN(w)) w = e.mpl;
                if (!double.IsNaN(w)) summe += w;
            }
            else
                foreach (MyNode tn in e.Nodes)
                    summe += summenbildungBUGLT(tn);
            return summe;
        }

        /// <summary>
        /// Die Methode übernimmt die Summenbildung für BU.
        /// Achtung: Zusätzliche Parameter in Methodensignatur.
        /// Ursprung ist Überladung.
        /// </summary>
        /// <param name="e">MyTreeNode, eigene kg</param>
        /// <param name="energie">Aktuelle Technologie</param>
        /// <param name="seite">Aktuelle Seite</param>
        /// <returns>Die summierten Kosten</returns>
        public static double summenbildungBU(MyNode e, Energie energie, int seite)
        {
            // Several keys are answered by dedicated project calculations before the tree is
            // looked at, whether or not the node has children.
            if (e.kg.Equals("310W_")) return curProjekt.holeKostenBaukonstruktion(energie, false);
            // Storage construction cost is counted only for HPe, HPeEG or HPeHEL with storage type
            // VWLager or Gewebetank. For example, HPe with GFKHochsilo returns 0. Because &&
            // short-circuits, lagerbauart is only indexed for those three energies.
            if (e.kg.Equals("310L_"))
            {
                double result = 0;
                if ((energie.Equals(Energie.HPe) && (curProjekt.lagerbauart[energie].Equals(Lager.VWLager) || curProjekt.lagerbauart[energie].Equals(Lager.Gewebetank))) ||
                energie.Equals(Energie.HPeEG) && (curProjekt.lagerbauart[energie].Equals(Lager.VWLager) || curProjekt.lagerbauart[energie].Equals(Lager.Gewebetank)) ||
                energie.Equals(Energie.HPeHEL) && (curProjekt.lagerbauart[energie].Equals(Lager.VWLager) || curProjekt.lagerbauart[energie].Equals(Lager.Gewebetank)))
                {
                    result += curProjekt.holeKostenBaukonstruktionLager(energie, false);
                }
                return result;
            }

            // The keys "481_" and "730_" take their amounts from page-dependent project
            // calculations, which is why seite is passed through the recursion.
            if (e.kg.Equals("481_")) return curProjekt.holeKostenGA(energie, seite, false);
            if (e.kg.Equals("730_")) return curProjekt.holePlanungskostenWEA(energie, seite, false);

            double summe = 0;
            double w = double.NaN;
            if (e.Nodes.Count == 0)
            {
                // A leaf value is looked up in three steps. First comes the stored WEA value, then
                // a key-specific calculation if that is NaN, then the energy-specific mpl field.
                w = curProjekt.bauunterlage.holeKostenWEA(e.kg, energie, curProjekt);
                if (double.IsNaN(w))
                {
                    double wk = double.NaN;
                    // The keys are distinct, so at most one calculation runs. The suffixes
                    // TS1..TS3 and E1..E3 map to indexes 0..2.
                    if (e.kg.Equals("220_")) wk = curProjekt.holeKostenErschliessung(energie, false);
                    if (e.kg.Equals("548_")) wk = curProjekt.holeKostenLagerbehälter(energie, false, "548");
                    if (e.kg.Equals("444_")) wk = curProjekt.holeKostenElektrotechnikInklBHKW(energie, false);
                    if (e.kg.Equals("411_")) wk = curProjekt.holeKostenWasserInklBHKW(energie, false);
                    if (e.kg.Equals("310_")) wk = curProjekt.holeKostenBaukonstruktion(energie, false);
                    if (e.kg.Equals("421L_TS1")) wk = curProjekt.holeKostenPelletsförderanlage(0, energie, Wert.BUein);
                    if (e.kg.Equals("421L_TS2")) wk = curProjekt.holeKostenPelletsförderanlage(1, energie, Wert.BUein);
                    if (e.kg.Equals("421L_TS3")) wk = curProjekt.holeKostenPelletsförderanlage(2, energie, Wert.BUein);
                    if (e.kg.Equals("421M_E1")) wk = curProjekt.holeKostenElektrofilteranlage(0, false, energie);
                    if (e.kg.Equals("421M_E2")) wk = curProjekt.holeKostenElektrofilteranlage(1, false, energie);
                    if (e.kg.Equals("421M_E3")) wk = curProjekt.holeKostenElektrofilteranlage(2, false, energie);
                    // A calculated value is kept whenever it is not NaN, including 0. Only a NaN
                    // result falls through to the mpl fields.
                    if (!double.IsNaN(wk)) w = wk;
                    else
                    {
                        // An energy not listed here leaves w as NaN, so that leaf adds nothing.
                        if (energie == Energie.HEL) w = e.mplHEL;
                        if (energie == Energie.EG) w = e.mplEG;
                        if (energie == Energie.KO) w = e.mplKO;
                        if (energie == Energie.FW) w = e.mplFW;
                        if (energie == Energie.HPe) w = e.mplHPe;
                        if (energie == Energie.HPeEG) w = e.mplHPeEG;
                        if (energie == Energie.HPeHEL) w = e.mplHPeHEL;
                    }
                }
                if (!double.IsNaN(w)) summe += w;
            }
            else
                foreach (MyNode tn in e.Nodes)
                {
                    // Children are summed with the same energy and page, so special keys deeper in
                    // the subtree are still short-circuited.
                    double ww = summenbildungBU(tn, energie, seite);
                    summe += ww;
                }
            return summe;
        }

        /// <summary>
        /// Unlike the public overload, this also records leaves whose text does not start with a
        /// digit. Only digit-prefixed nodes can have children here, so recursion never enters a
        /// non-digit branch. Text must not be empty, because the digit test runs before the leaf
        /// test.
        /// </summary>
        private static void addKostengruppenGesamt(ArrayList kg, MyNode mn, Energie energie, int seite)
        {
            foreach (MyNode tn in mn.Nodes)
            {
                if (char.IsDigit(tn.Text, 0) || tn.Nodes.Count <= 0)
                {
                    kgC kgO = new kgC(1);
                    kgO.kg = tn.kg;
                    kgO.kgt = tn.Text;
                    kgO.bu[0] = summenbildungBU(tn, energie, seite);
                    int n;
                    if ((n = kg.IndexOf(kgO)) == -1)
                        kg.Add(kgO);
                    else
                        ((kgC)kg[n]).bu[0] += summenbildungBU(tn, energie, seite);

                    if (tn.Nodes.Count > 0)
                        addKostengruppenGesamt(kg, tn, energie, seite);
                }
            }
        }

        #endregion
        #region neue automatisierte Tabellengenerierung

        /* folgende Methoden sind dafür gedacht, die Tabellen automatisch auszufüllen.
         * dafür wird immer ein String im Format x|## x|## mitübergeben
         * 
         * ## := String mit maßgebender Schrift
         * 
         * x  :=    '=' 	für andere Schriftart
         *          'K' 	für andere Schriftfarge
         *          'P' 	für Parameteransicht
         *          'F' 	für erklärende Bemerkungen
         *          andere 	werden einfach als rücken der Zelle um den gegebenen 
         *                  char angeshen
         *          
         * die x dürfen logischerweise natürlich nicht vorkommen ;-) 
         * */
        private static void standardRow(string param1, string param2, string param3, string param4, string param5, string param6)
        {
            // Delegates to the seven-column row with an empty last column.
            standardRow(param1, param2, param3, param4, param5, param6, "");
        }

        /// <summary>
        /// Each printZelle call returns the height of its cell. The row takes the tallest cell,
        /// then moves rectf down and shrinks it by that height so the next row starts below.
        /// </summary>
        private static void standardRow(string param1, string param2, string param3, string param4, string param5, string param6, string param7)
        {
            float maxHeight = 0; //gleicher für alle Zeilen/Spalten

            // When param4 is empty, the third column widens over column 4.
            maxHeight = Math.Max(maxHeight, printZelle(param3, spalten.pos(3), spalten.breite(3) + (param4 == "" ? spalten.breite(4) : 0), 15));
            var w = spalten.breite(1);
            // Empty neighbours widen the first cell. With param2 and param3 both empty, param1
            // spans breite(1)+breite(2)+breite(3).
            if (param2.Length == 0)
            {
                w += spalten.breite(2);
                if (param3.Length == 0)
                    w += spalten.breite(3);
            }
            maxHeight = Math.Max(maxHeight, printZelle(param1, spalten.pos(1), w, 15));
            // With param3 empty, param2 spans columns 2 and 3. A param2 containing "{Lag.,HPe}" is
            // printed, but its height is left out, so it cannot make the row taller.
            if (param3.Length == 0)
                maxHeight = Math.Max(maxHeight, printZelle(param2, spalten.pos(2), spalten.breite(2) + spalten.breite(3), 15));
            else
                if (param2.Contains("{Lag.,HPe}"))
                printZelle(param2, spalten.pos(2), spalten.breite(2), 15);
            else
                maxHeight = Math.Max(maxHeight, printZelle(param2, spalten.pos(2), spalten.breite(2), 15));


            maxHeight = Math.Max(maxHeight, printZelle(param4, spalten.pos(4), spalten.breite(4), 5));
            maxHeight = Math.Max(maxHeight, printZelle(param5, spalten.pos(5), spalten.breite(5), 5));
            maxHeight = Math.Max(maxHeight, printZelle(param6, spalten.pos(6), spalten.breite(6), 15));
            // The literal "Kopfteil" in the last column selects 36 instead of 4 as the last
            // printZelle argument.
            if (param7 == "Kopfteil") //Zeile mit 36pt "pre"
                maxHeight = Math.Max(maxHeight, printZelle(param7, spalten.pos(7), spalten.breite(7), 36));
            else
                maxHeight = Math.Max(maxHeight, printZelle(param7, spalten.pos(7), spalten.breite(7), 4));

            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;
        }

        /// <summary>
        /// The eight-column version adds column 0, which spans column 1 when param1 is empty.
        /// param1 widens only over column 2, not over column 3 as in the seven-column overload.
        /// </summary>
        private static void standardRow(string param0, string param1, string param2, string param3, string param4, string param5, string param6, string param7)
        {
            float maxHeight = 0; //gleicher für alle Zeilen/Spalten

            if (param1.Length == 0)
                maxHeight = Math.Max(maxHeight, printZelle(param0, spalten.pos(0), spalten.breite(0) + spalten.breite(1), 15));
            else
                maxHeight = Math.Max(maxHeight, printZelle(param0, spalten.pos(0), spalten.breite(0), 15));
            var w = spalten.breite(1);
            w += param2.Length == 0 ? spalten.breite(2) : 0;
            maxHeight = Math.Max(maxHeight, printZelle(param1, spalten.pos(1), w, 15));
            if (param3.Length == 0)
                maxHeight = Math.Max(maxHeight, printZelle(param2, spalten.pos(2), spalten.breite(2) + spalten.breite(3), 15));
            else
                if (param2.Contains("{Lag.,HPe}"))
                printZelle(param2, spalten.pos(2), spalten.breite(2), 15);
            else
                maxHeight = Math.Max(maxHeight, printZelle(param2, spalten.pos(2), spalten.breite(2), 15));

            maxHeight = Math.Max(maxHeight, printZelle(param3, spalten.pos(3), spalten.breite(3) + (param4 == "" ? spalten.breite(4) : 0), 15));
            maxHeight = Math.Max(maxHeight, printZelle(param4, spalten.pos(4), spalten.breite(4), 5));
            maxHeight = Math.Max(maxHeight, printZelle(param5, spalten.pos(5), spalten.breite(5), 5));
            maxHeight = Math.Max(maxHeight, printZelle(param6, spalten.pos(6), spalten.breite(6), 15));
            if (param7 == "Kopfteil") //Zeile mit 36pt "pre"
                maxHeight = Math.Max(maxHeight, printZelle(param7, spalten.pos(7), spalten.breite(7), 36));
            else
                maxHeight = Math.Max(maxHeight, printZelle(param7, spalten.pos(7), spalten.breite(7), 4));

            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;
        }

        /// <summary>
        /// Two-cell row: param1 sits in column 0 and param2 spans columns 1 to 4. The output
        /// methods use it for their numbered section headings.
        /// </summary>
        private static void standardRow(string param1, string param2)
        {
            float maxHeight = 0; //gleicher für alle Zeilen/Spalten

            maxHeight = Math.Max(maxHeight, printZelle(param1, spalten.pos(0), spalten.breite(0), 15));
            maxHeight = Math.Max(maxHeight, printZelle(param2, spalten.pos(1), spalten.breite(1) + spalten.breite(2) + spalten.breite(3) + spalten.breite(4), 15));
            rectf.Y += maxHeight;
            rectf.Height -= maxHeight;
            maxHeight = 0;
        }

        #endregion

        /// <summary>
        /// kgC here has three slots, and the amount goes into slot curWHI. A duplicate entry is
        /// overwritten rather than added to, so a group found with 100 and then 50 keeps 50.
        /// </summary>
        public static void addKostengruppen(ArrayList kg, MyNode mn)
        {
            foreach (MyNode tn in mn.Nodes)
            {
                if (char.IsDigit(tn.Text, 0))
                {
                    kgC kgO = new kgC(3);
                    kgO.kg = tn.kg;
                    kgO.kgt = tn.Text;
                    kgO.bu[curWHI] = summenbildungBU(tn);
                    int n;
                    if ((n = kg.IndexOf(kgO)) == -1)
                        kg.Add(kgO);
                    else
                        ((kgC)kg[n]).bu[curWHI] = summenbildungBU(tn);

                    if (tn.Nodes.Count > 0)
                        addKostengruppen(kg, tn);
                }
            }
        }

        /// <summary>
        /// Writes the pellet storage capacity section from project values, with header rows,
        /// formula rows and parameter rows. The separating line is drawn only when the page being
        /// rendered is the current page.
        /// </summary>
        private static void outputFestlegungHPeLagerkapazität(ref int nr, ref int snr)
        {
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y); //Strich oben

            double roh = curProjekt.get("BrennstoffpreisPellets", energie);
            double eta = curProjekt.get("JahresnutzungsgradOhnePellets", energie);

            double roh0 = double.IsNaN(roh) ? curProjekt.getWertebereich("BrennstoffpreisPelletsHPeHEL")[1] : roh;
            double HeW = curProjekt.get("HeizwertPellets", energie);
            double Jswb = 0;
            double Jswrn = 0;
            // Every registered heat generator counts when energie is HPe, otherwise only
            // generators flagged HPe. Each adds demand/(eta*HeW)*10 weighted by anteilReg. For
            // example, demand 100000, eta 0.9, HeW 5 and share 0.5 give 111111.
            for (int i = 0; i < curProjekt.AnzahlWEReg; i++)
                if (energie == Energie.HPe || curProjekt.wärmeerzeuger[i].HPe)
                    Jswb += ((curProjekt.getJahreswärmebedarf(false) / (eta * HeW)) * 10) * curProjekt.wärmeerzeuger[i].anteilReg;
            // Jswrn copies Jswb, so both columns of the ash and volume rows start from the same
            // annual quantity.
            Jswrn = Jswb;

            if (energie == Energie.HPeHEL)
            {
                roh0 = curProjekt.get("BrennstoffpreisPellets", energie);
                eta = curProjekt.get("JahresnutzungsgradOhnePellets", energie);

                roh0 = double.IsNaN(roh0) ? curProjekt.getWertebereich("BrennstoffpreisPelletsHPeHEL")[1] : roh0;
                HeW = curProjekt.get("HeizwertPellets", Energie.HPeHEL);
            }
            if (energie == Energie.HPeEG)
            {
                roh0 = curProjekt.get("BrennstoffpreisPellets", energie);
                eta = curProjekt.get("JahresnutzungsgradOhnePellets", energie);

                roh0 = double.IsNaN(roh0) ? curProjekt.getWertebereich("BrennstoffpreisPelletsHPeEG")[1] : roh0;
                HeW = curProjekt.get("HeizwertPellets", energie);
            }

            // The heading is numbered (nr-1).snr, and snr is raised through ref for the caller's
            // next subsection. With nr=5 and snr=2 it reads "4.2", and the caller then sees snr=3.
            standardRow("FF" + (nr - 1).ToString("0") + "." + snr.ToString("0"),
                "FFFestlegung der HPe-Lagerkapazität");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF" + (nr - 1).ToString("0") + "." + snr.ToString("0"),
                "3|FFFestlegung der HPe-Lagerkapazität" }));
            snr++;

            double Dbtage = curProjekt.get("Dauerbetriebstage", energie);
            double LagInt = curProjekt.getLagerIntervall(energie, out _, out _, Energie.HPe);
            // When no continuous operating days are set, or the value is 0, the storage interval
            // is used. The left and right columns of the operating rows then match.
            if (double.IsNaN(Dbtage) || Dbtage == 0) Dbtage = LagInt;
            string langab = ""; //früher bw => Lagerbauart
            string langab0 = "";
            // langab0 names the master-data standard storage and langab the project's choice.
            // langab stays empty for energies other than the three pellet variants, and for
            // storage types not listed.
            Lager spLager = Stammdaten.getStandardHPeLager();
            if (spLager == Lager.Gewebetank) langab0 = "Gewebetank";
            if (spLager == Lager.GFKHochsilo) langab0 = "GFK-Hochsilo";
            if (spLager == Lager.VWLager) langab0 = "V-/W-Lager";

            if (energie == Energie.HPe || energie == Energie.HPeEG || energie == Energie.HPeHEL)
            {
                if (curProjekt.lagerbauart[energie] == Lager.Gewebetank) langab = "Gewebetank";
                if (curProjekt.lagerbauart[energie] == Lager.GFKHochsilo) langab = "GFK-Hochsilo";
                if (curProjekt.lagerbauart[energie] == Lager.VWLager) langab = "V-/W-Lager";// welches Lager ist auch relevant für Berechnung
            }

            // Bulk density and ash content fall back to the second element of their value range.
            // That element is also always shown as the left-column value.
            double Schütt = curProjekt.get("Schüttdichte", energie);
            double Schütt0 = curProjekt.getWertebereich("Schüttdichte" + energie.ToString())[1];
            if (double.IsNaN(Schütt)) Schütt = Schütt0;
            double Asche = curProjekt.get("Aschegehalt", energie);
            double Asche0 = curProjekt.getWertebereich("Aschegehalt" + energie.ToString())[1];
            if (double.IsNaN(Asche)) Asche = Asche0;

            // Each row is emitted twice: drawn through standardRow and appended as HTML. The HTML
            // array has one extra leading cell, so any column change must be made in both calls.
            standardRow(" ", " ", "Lagerkapazität:",
                curProjekt.getLagerkapazität(energie, true, Energie.HPe).ToString("#,##0.0"), "FF" + curProjekt.getLagerkapazität(energie, false, Energie.HPe).ToString("#,##0.0"), "FFm³",
                "Kopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", " ", " ", "Lagerkapazität:",
                curProjekt.getLagerkapazität(energie, true, Energie.HPe).ToString("#,##0.0"), "FF" + curProjekt.getLagerkapazität(energie, false, Energie.HPe).ToString("#,##0.0"), "FFm³",
                "Kopfteil" }));

            standardRow(" ", " ", "Gewählte Lagerbauart:",
                langab0, "FF" + langab,
                " ", "Kopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", " ", " ", "Gewählte Lagerbauart:",
                langab0, "FF" + langab,
                " ", "Kopfteil" }));

            // Ash is 0.01 * quantity * ash percent. For example, 20000 and 0.5 give 100 kg/a.
            standardRow(" ", " ", "Aschemenge pro Jahr:",
                ((0.01 * Jswrn) * Asche0).ToString("#,##0"), "FF" + ((0.01 * Jswb) * Asche).ToString("#,##0"), "FFkg/a",
                "Kopfteil");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", " ", " ", "Aschemenge pro Jahr:",
                Berichte.zahl((0.01 * Jswrn) * Asche0, 1, 0, 1), Berichte.zahl((0.01 * Jswb) * Asche, 1, 1, 1), "FFkg/a",
                "Kopfteil" }));

            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y); //Strich oben

            // In these rows the left value always comes from the call with true and the right
            // value from the call with false.
            standardRow("erforderliche Lagermenge:",
                "V{Lager,HPe}", "=(Q{We-HPe}/(H{i}*[h]{a}*roh{HPe}))*Db{h}=",
                curProjekt.getLagerkapazität(energie, true, Energie.HPe).ToString("#,##0.0"),
                curProjekt.getLagerkapazität(energie, false, Energie.HPe).ToString("#,##0.0"), "m³");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "erforderliche Lagermenge:",
                "V{Lager,HPe}", "=(Q{We-HPe}/(H{i}*[h]{a}*roh{HPe}))*Db{h}=",
                curProjekt.getLagerkapazität(energie, true, Energie.HPe).ToString("#,##0.0"),
                curProjekt.getLagerkapazität(energie, false, Energie.HPe).ToString("#,##0.0"), "m³" }));

            // Hours are 24 times days, so 14 days show as 336 h.
            standardRow("Dauerbetrieb in Stunden:",
                "Db{h}", "=",
                (24 * LagInt).ToString("#,##0"),
                (24 * Dbtage).ToString("#,##0"), "h");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "Dauerbetrieb in Stunden:",
                "Db{h}", "=",
                (24 * LagInt).ToString("#,##0"),
                (24 * Dbtage).ToString("#,##0"), "h" }));

            standardRow("Dauerbetrieb in Tage:",
                "Db{Tage}", "=",
                (LagInt).ToString("#,##0"),
                (Dbtage).ToString("#,##0"), "Tage");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "Dauerbetrieb in Tage:",
                "Db{Tage}", "=",
                (LagInt).ToString("#,##0"),
                (Dbtage).ToString("#,##0"), "Tage" }));

            // Volume is the annual quantity divided by bulk density, rounded to whole numbers. For
            // example, 20000/650 shows as 31.
            standardRow("Pelletsjahresverbrauch in m³:",
                "B{HPe(Vol)}", "=B{HPe(Gew)}/roh{HPe}",
                (Jswrn / Schütt0).ToString("0"),
                (Jswb / Schütt).ToString("0"), "m³");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "Pelletsjahresverbrauch in m³:",
                "B{HPe(Vol)}", "&nbsp;=B{HPe(Gew)}/roh{HPe}",
                (Jswrn / Schütt0).ToString("0"),
                (Jswb / Schütt).ToString("0"), "m³" }));
            // param3 is empty, so the symbol cell spans columns 2 and 3. In the next row param2
            // and param3 are both empty, so the label spans columns 1 to 3.
            standardRow("Schüttdichte:", "roh{HPe}", "", Schütt0.ToString("#,##0"), Schütt.ToString("#,##0"), "kg/Srm");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "Schüttdichte:", "roh{HPe}", "", Schütt0.ToString("#,##0"), Schütt.ToString("#,##0"), "kg/Srm" }));
            standardRow("Aschegehalt:", "", "", Asche0.ToString("0.00"), Asche.ToString("0.00"), "%");
            htmlCode.Append(Berichte.standardRow(new string[] { " ", "Aschegehalt:", "", "", Berichte.zahl(Asche0, 0, 0, 1), Berichte.zahl(Asche, 0, 0, 1), "%" }));
        }

        /// <summary>
        /// Writes the development cost section. A numbered heading is followed by one row with the
        /// cost from holeKostenErschliessung for true and false, both shown with two decimals.
        /// </summary>
        private static void outputErschließung(int nr)
        {
            if (thisPageNumber == pageNumber)
                g.DrawLine(Pens.Black, rectf.X, rectf.Y, rectf.X + rectf.Width, rectf.Y); //Strich oben
            #region in standardRow ausgelagert
            standardRow("FF" + nr.ToString("0"), "FFKG 220 Kosten für (nicht)öffentliche Erschliessung K(An):");
            htmlCode.Append(Berichte.standardRow(new string[] { "FF" + nr.ToString("0"), "3|FFKG 220 Kosten für (nicht)öffentliche Erschliessung K(An):" }));

            // The last column "6" is not "Kopfteil", so its cell is printed with 4 as the last
            // argument.
            standardRow(" ", "K(An)", "=K(Haus)+K(Bau)=",
                "FF" + curProjekt.holeKostenErschliessung(energie, true).ToString("#,##0.00"),
                "FF" + curProjekt.holeKostenErschliessung(energie, false).ToString("#,##0.00"), "€", "6");

            htmlCode.Append(Berichte.standardRow(new string[] { " ", " ", "K(An)", "=K(Haus)+K(Bau)=",
                Berichte.zahl(curProjekt.holeKostenErschliessung(energie, true), 0, 1, 1),
                Berichte.zahl(curProjekt.holeKostenErschliessung(energie, false), 0, 1, 1), "€", "ZZFFKK6" }));
            #endregion
        }
    }
}
