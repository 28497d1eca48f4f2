/*
 * Provides keyed value lists. Begründung pairs a schlüssel with text, Preisfaktor pairs a name
 * with a number, and TextZahlContainer and Begründungen are ArrayLists of these, searched by
 * linear scan. TextZahlContainer names start with WEA_<Energie>_, WH_, GLT_ or WVN_ followed by a
 * key kg. The load, save and drop methods act on one exact name, while the holeKosten methods sum
 * every entry whose name begins with the prefix. Names ending in _gesperrt are lock markers
 * holding -1 or 0, and the sums skip them.
 */
namespace Alterel.Nongui
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    [Serializable]
    public class Begründung : IComparable, ICloneable
    {
        public string schlüssel;
        public string wert;

        public object Clone()
        {
            Begründung b = new Begründung();
            b.wert = this.wert;
            b.schlüssel = this.schlüssel;
            return b;
        }

        public int CompareTo(object obj)
        {
            // String.Compare is culture-sensitive and case-sensitive; obj must be a Begründung.
            return String.Compare(this.schlüssel, ((Begründung)obj).schlüssel);
        }
    }
    
    [Serializable]
    public class Preisfaktor : ICloneable, IComparable
    {
        public string name;
        public double wert;

        public virtual object Clone()
        {
            Preisfaktor pf = new Preisfaktor();
            pf.name = this.name;
            pf.wert = this.wert;
            return pf;
        }

        public int CompareTo(object obj)
        {
            // Orders by name, then by wert, so two factors compare as 0 only when both agree. A
            // null name on this side throws.
            int h = 0;
            Preisfaktor newobj = (Preisfaktor)obj;
            h = this.name.CompareTo(newobj.name);
            if (h == 0)
            {
                h = this.wert.CompareTo(newobj.wert);
            }
            return h;
        }
    }
    
    [Serializable]
    public class TextZahlContainer : ArrayList
    {
        public TextZahlContainer()
        { } // nothing needed.

        /// <summary>
        /// Removes entries equal to an earlier one and returns how many were removed. After each
        /// removal j steps back, so the entry moved into its place is compared as well.
        /// </summary>
        public int removeDuplicates()
        {
            // Example: [a=1, b=2, a=1, a=1] loses both later a=1 entries and returns 2, while a=1
            // and a=2 would both stay because their wert differs.
            int y = 0;

            for (int i = 0; i < this.Count; i++)
            {
                for (int j = i + 1; j < this.Count; j++)
                {
                    if (((Preisfaktor)this[i]).CompareTo((Preisfaktor)this[j]) == 0)
                    {
                        y++;
                        this.RemoveAt(j);
                        j--;
                    }
                }
            }
            return y;
        }
        
        /// <summary>
        /// The two spelled-out names are matched first, then Enum.Parse is tried, ignoring case. If
        /// Enum.Parse throws, Projekt.ParseEnergie is used and its FWD or FWI become FW. Every path
        /// that ends in NONE throws, the string "NONE" included.
        /// </summary>
        public static Energie trimEnergie(string energie)
        {
            Energie e = Energie.NONE;
            if (energie == "NONE")
            {
                e = Energie.NONE;
            }
            else
            {
                try
                {
                    if (energie == "Heizöl-EL") { return Energie.HEL; }
                    if (energie == "Erdgas") { return Energie.EG; }
                    e = (Energie)Enum.Parse(typeof(Energie), energie, true);
                }
                catch (Exception)
                {
                    e = Projekt.ParseEnergie(energie);
                    if (e == Energie.FWD) { e = Energie.FW; }
                    if (e == Energie.FWI) { e = Energie.FW; }
                }
            }
            if (e == Energie.NONE)
                throw new Exception("trimEnergie kann '" + energie + "' nicht übersetzen.");
            return e;
        }
        
        public double holeKostenWEA(string kg, Energie energie, Projekt curProjekt)
        {
            // energie goes through trimEnergie by name, so the prefix uses the normalized member.
            // NONE makes trimEnergie throw.
            Energie en = trimEnergie(Enum.GetName(typeof(Energie), energie));
            double r = 0;
            string s = "WEA_" + en.ToString() + "_" + kg;
            int count = 0;
            for (int i = 0; i < this.Count; i++)
            {
                string name = ((Preisfaktor)this[i]).name;
                // An entry ending in _548_LHPE counts only when lagerbauart is GFKHochsilo, and
                // one ending in _421L_L only when it is not. KV, PU and VS entries numbered 1 to 3
                // are skipped while the matching kompaktverteiler is inaktiv. Example:
                // WEA_HEL_421P_PU1 = 500 and WEA_HEL_421P_PU1_B = 200 give 700 while
                // kompaktverteiler[0] is active, and NaN while it is inaktiv.
                if ((name.StartsWith(s)) && (!name.EndsWith("gesperrt")))
                {
                    string enstring = en.ToString();
                    if ((name == "WEA_" + enstring + "_548_LHPE") && curProjekt.lagerbauart[en] != Lager.GFKHochsilo)
                    {
                        continue;
                    }
                    if ((name == "WEA_" + enstring + "_421L_L") && curProjekt.lagerbauart[en] == Lager.GFKHochsilo)
                    {
                        continue;
                    }
                    if (((name.IndexOf("_421P_KV1") != -1) || (name.IndexOf("_421P_PU1") != -1) || (name.IndexOf("_421P_VS1") != -1)) && curProjekt.kompaktverteiler[0].inaktiv)
                    {
                        continue;
                    }
                    if (((name.IndexOf("_421P_KV2") != -1) || (name.IndexOf("_421P_PU2") != -1) || (name.IndexOf("_421P_VS2") != -1)) && curProjekt.kompaktverteiler[1].inaktiv)
                    {
                        continue;
                    }
                    if (((name.IndexOf("_421P_KV3") != -1) || (name.IndexOf("_421P_PU3") != -1) || (name.IndexOf("_421P_VS3") != -1)) && curProjekt.kompaktverteiler[2].inaktiv)
                    {
                        continue;
                    }
                    r += ((Preisfaktor)this[i]).wert;
                    count++;
                }
            }
            // NaN instead of 0 tells callers that no entry applied, so a real sum of 0 stays
            // distinguishable; holeKostenPumpe falls back to table prices on NaN.
            if (count == 0) { r = Double.NaN; }
            return r;
        }
        
        public double holeKostenWH(string kg)
        {
            double r = 0;
            // Works like the WEA sum but with no energy or project filters;
            // Heizkreis.holeKostenHeizkreis passes 422_HK<nr> here.
            string s = "WH_" + kg;
            int count = 0;
            for (int i = 0; i < this.Count; i++)
            {
                string name = ((Preisfaktor)this[i]).name;
                if ((name.StartsWith(s)) && (!name.EndsWith("gesperrt")))
                {
                    r += ((Preisfaktor)this[i]).wert;
                    count++;
                }
            }
            if (count == 0) { r = Double.NaN; }
            return r;
        }
        
        public double holeKostenGLT(string kg)
        {
            double r = 0;
            string s = "GLT_" + kg;
            int count = 0;
            for (int i = 0; i < this.Count; i++)
            {
                string name = ((Preisfaktor)this[i]).name;
                if ((name.StartsWith(s)) && (!name.EndsWith("gesperrt")))
                {
                    r += ((Preisfaktor)this[i]).wert;
                    count++;
                }
            }
            if (count == 0) { r = Double.NaN; }
            return r;
        }
        
        public double holeKostenWVN(string kg)
        {
            double r = 0;
            string s = "WVN_" + kg;
            int count = 0;
            for (int i = 0; i < this.Count; i++)
            {
                string name = ((Preisfaktor)this[i]).name;
                if ((name.StartsWith(s)) && (!name.EndsWith("gesperrt")))
                {
                    r += ((Preisfaktor)this[i]).wert;
                    count++;
                }
            }
            if (count == 0) { r = Double.NaN; }
            return r;
        }
        
        public double loadWEA(string kg, Energie en)
        {
            // Exact-name read. The prefixed names never equal the fallback keys of holeFaktor, so
            // a missing entry gives NaN. The energy is used as given, with no trimEnergie.
            string ten = Enum.GetName(typeof(Energie), en);
            return this.holeFaktor("WEA_" + ten + "_" + kg);
        }

        public double loadWH(string kg)
        {
            return this.holeFaktor("WH_" + kg);
        }
        
        public double loadGLT(string kg)
        {
            return this.holeFaktor("GLT_" + kg);
        }
        
        public double loadWVN(string kg)
        {
            return this.holeFaktor("WVN_" + kg);
        }
        
        public void saveWEA(string kg, Energie en, double v)
        {
            string ten = Enum.GetName(typeof(Energie), en);
            // setzeFaktor overwrites the first entry of that name or appends a new one.
            this.setzeFaktor("WEA_" + ten + "_" + kg, v);
        }
        
        public void saveGLT(string kg, double v)
        {
            this.setzeFaktor("GLT_" + kg, v);
        }

        public void saveWVN(string kg, double v)
        {
            this.setzeFaktor("WVN_" + kg, v);
        }

        public void saveWH(string kg, double v)
        {
            this.setzeFaktor("WH_" + kg, v);
        }
        
        public void dropWEA(string kg, Energie en)
        {
            string ten = Enum.GetName(typeof(Energie), en);
            // Removes only the first entry with exactly this name.
            loescheFaktor("WEA_" + ten + "_" + kg);
        }

        public void dropWH(string kg)
        {
            this.loescheFaktor("WH_" + kg);
        }

        public void dropGLT(string kg)
        {
            this.loescheFaktor("GLT_" + kg);
        }

        public void dropWVN(string kg)
        {
            this.loescheFaktor("WVN_" + kg);
        }

        public void sperreWEA(string kg, Energie en)
        {
            string ten = Enum.GetName(typeof(Energie), en);
            // Locking stores -1 under the _gesperrt name, and opening stores 0 instead of deleting
            // the entry.
            this.setzeFaktor("WEA_" + ten + "_" + kg + "_gesperrt", -1);
        }

        public void öffneWEA(string kg, Energie en)
        {
            en = Projekt.trimEnergie(en);
            string ten = Enum.GetName(typeof(Energie), en);
            this.setzeFaktor("WEA_" + ten + "_" + kg + "_gesperrt", 0);
        }

        public bool isGesperrtWEA(string kg, Energie en)
        {
            en = Projekt.trimEnergie(en);
            // Only a stored -1 counts as locked. A missing marker gives NaN and an opened one
            // gives 0, and both return false.
            if (this.holeFaktor("WEA_" + Enum.GetName(typeof(Energie), en) + "_" + kg + "_gesperrt") == -1)
            {
                return true;
            }
            return false;
        }

        public void sperreWH(string kg)
        {
            this.setzeFaktor("WH_" + kg + "_gesperrt", -1);
        }
        
        public bool isGesperrtWH(string kg)
        {
            if (this.holeFaktor("WH_" + kg + "_gesperrt") == -1)
            {
                return true;
            }
            return false;
        }

        public void öffneWH(string kg)
        {
            this.setzeFaktor("WH_" + kg + "_gesperrt", 0);
        }

        public double holeFaktor(string n)
        {
            // The first exact name match wins. Otherwise the listed bare keys fall back to
            // Stammdaten defaults, with jahreskosten and hilfsenergiekosten both mapping to
            // standardHilfsenergiekosten and B94 and B99 both to nutzungsdauer399499. Any other
            // name gives NaN.
            for (int i = 0; i < this.Count; i++)
            {
                if (((Preisfaktor)this[i]).name == n)
                {
                    return ((Preisfaktor)this[i]).wert;
                }
            }
            if (n == "jahreskosten") { return Stammdaten.getVorschlagswert("standardHilfsenergiekosten"); }
            switch (n)
            {
                case "instandhaltungWEA": return Stammdaten.getVorschlagswert("standardInstandhaltungWEA");
                case "instandhaltungWH": return Stammdaten.getVorschlagswert("standardInstandhaltungWH");
                case "hilfsenergiekosten": return Stammdaten.getVorschlagswert("standardHilfsenergiekosten");
                case "zinssatz": return Stammdaten.getVorschlagswert("standardZinssatz");
                case "220": return Stammdaten.getVorschlagswert("nutzungsdauer220"); // Nutzungsdauer
                case "300": return Stammdaten.getVorschlagswert("nutzungsdauer300");
                case "410": return Stammdaten.getVorschlagswert("nutzungsdauer410");
                case "421M": return Stammdaten.getVorschlagswert("nutzungsdauer421M");
                case "421P": return Stammdaten.getVorschlagswert("nutzungsdauer421P");
                case "440": return Stammdaten.getVorschlagswert("nutzungsdauer440");
                case "480": return Stammdaten.getVorschlagswert("nutzungsdauer480");
                case "548": return Stammdaten.getVorschlagswert("nutzungsdauer548");
                case "770": return Stammdaten.getVorschlagswert("nutzungsdauer770");
                case "B94": return Stammdaten.getVorschlagswert("nutzungsdauer399499");
                case "B99": return Stammdaten.getVorschlagswert("nutzungsdauer399499");
                default: return Double.NaN;
            }
        }
        
        public void loescheFaktor(string n)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Removes the first entry named n and stops; with no match the list stays
                // unchanged.
                if (((Preisfaktor)this[i]).name == n)
                {
                    this.Remove(this[i]);
                    return;
                }
            }
        }

        public void setzeFaktor(string n, double v)
        {
            // The first entry named n is updated in place, so every holder of that Preisfaktor
            // sees the new value; otherwise a new entry is appended.
            for (int i = 0; i < this.Count; i++)
            {
                if (((Preisfaktor)this[i]).name == n)
                {
                    ((Preisfaktor)this[i]).wert = v;
                    return;
                }
            }
            Preisfaktor p = new Preisfaktor();
            p.name = n;
            p.wert = v;
            this.Add(p);
        }
    }
    
    [Serializable]
    public class Begründungen : ArrayList
    {
        public Begründungen()
        { } // nothing needed.

        public string holeBegründung(string n)
        {
            // The match ignores case by lowering both sides, and wert is returned trimmed. A null
            // key or a key that is not found gives an empty string.
            if (n == null)
                return "";
            for (int i = 0; i < this.Count; i++)
            {
                if (((Begründung)this[i]).schlüssel.ToLower() == n.ToLower())
                {
                    return ((Begründung)this[i]).wert.Trim();
                }
            }
            return "";
        }

        public void setzeBegründung(string s, string n)
        {
            for (int i = 0; i < this.Count; i++)
            {
                // Stored keys are compared with s lowercased, which matches the keys this method
                // writes.
                if (((Begründung)this[i]).schlüssel == s.ToLower())
                {
                    this.RemoveAt(i);
                    // The loop's i++ then reaches Int32.MaxValue, which ends the loop after the
                    // first removal.
                    i = Int32.MaxValue - 1;
                }
            }
            // An empty n only deletes the key. n must not be null, since n.Length would throw.
            if (n.Length == 0)
                return;
            Begründung b = new Begründung();
            b.schlüssel = s.ToLower(); 
            b.wert = n;
            this.Add(b);
        }
    }
}
