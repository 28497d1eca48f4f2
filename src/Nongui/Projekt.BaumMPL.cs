/*
 * Computes MPL values over a tree of MyNode objects and rolls them up from the leaves to the root.
 * fillTreeMPL walks the tree depth first and sets the shared field en from each node's kg. It
 * passes en to fillNode for each childless node whose mplHEL is still NaN. On the way back up,
 * summenbildungMPL fills each NaN total from the node's children. NaN marks a value not yet
 * computed, so values already present are kept. expandTree is a thin overload that passes false as
 * the extra argument.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Alterel.Nongui
{
        public partial class Projekt
        {
            public void fillTreeMPL(MyNode mn, int modus)
            {
                // A kg that matches none of these strings leaves en as the previously processed
                // node set it, so descendants can carry an ancestor's energy kind.
                if (mn.kg == "HEL")
                    en = Energie.HEL;
                if (mn.kg == "KO")
                    en = Energie.KO;
                if (mn.kg == "FW")
                    en = Energie.FW;
                if (mn.kg == "EG")
                    en = Energie.EG;
                if (mn.kg == "HPe")
                    en = Energie.HPe;
                if (mn.kg == "HPeHEL")
                    en = Energie.HPeHEL;
                if (mn.kg == "HPeEG")
                    en = Energie.HPeEG;
                // Any modus other than 1 overrides the kg mapping and always passes NONE.
                if (modus != 1)
                    en = Energie.NONE;
                // A childless node whose mplHEL is already set is left as it is.
                if (mn.Nodes.Count == 0 && double.IsNaN(mn.mplHEL))
                    fillNode(mn, modus, en);
                else
                    foreach (MyNode s in mn.Nodes)
                        fillTreeMPL(s, modus);
                // This runs after each subtree is filled, so the totals see the children's values.
                summenbildungMPL(mn);
            }
            /// <summary>
            /// Each total is recomputed only while it is NaN. A childless node with NaN values gets
            /// 0 for each of them.
            /// </summary>
            private void summenbildungMPL(MyNode mn)
            {
                mn.ImageIndex = 0;
                double wert = 0;
                if (double.IsNaN(mn.mplHEL))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        // HEL skips children whose value is NaN, unlike the other totals, which
                        // add each child directly.
                        if (!double.IsNaN(s.mplHEL))
                        {
                            if (double.IsNaN(wert))
                                wert = s.mplHEL;
                            else
                                wert = wert + s.mplHEL;
                        }
                    }
                    // For example, child HEL values 2 and 3 give 5 here.
                    mn.mplHEL = wert;
                }
                if (double.IsNaN(mn.mplEG))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        // Repeating the recursion for every total is harmless, because a child
                        // whose values are already filled skips its own loops.
                        summenbildungMPL(s);
                        wert = wert + s.mplEG;
                    }
                    mn.mplEG = wert;
                }
                if (double.IsNaN(mn.mplKO))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mplKO;
                    }
                    mn.mplKO = wert;
                }
                if (double.IsNaN(mn.mplFW))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mplFW;
                    }
                    mn.mplFW = wert;
                }
                if (double.IsNaN(mn.mplHPe))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mplHPe;
                    }
                    mn.mplHPe = wert;
                }
                if (double.IsNaN(mn.mplHPeHEL))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mplHPeHEL;
                    }
                    mn.mplHPeHEL = wert;
                }
                if (double.IsNaN(mn.mplHPeEG))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mplHPeEG;
                    }
                    mn.mplHPeEG = wert;
                }
                if (double.IsNaN(mn.mpl))
                {
                    wert = 0;
                    foreach (MyNode s in mn.Nodes)
                    {
                        summenbildungMPL(s);
                        wert = wert + s.mpl;
                    }
                    mn.mpl = wert;
                }
            }

            /// <summary>
            /// Forwards to the four-argument overload with false.
            /// </summary>
            public void expandTree(TreeView tv, int modus, TextZahlContainer tempBu)
            {
                expandTree(tv, modus, tempBu, false);
            }
    }
}
