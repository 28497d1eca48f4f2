/*
 * Orders report entries that link a cost-group code, a station, an optional TWW system, a text and
 * a title. CompareTo sorts by station first and breaks ties with a cost-group key. KGzuerst sorts
 * by cost-group code first and breaks ties by station. Both treat the code "422ws" as "422a".
 */
using System;
using Alterel.Nongui;

namespace Alterel.Berichte {

    public class BegründungselementWH : IComparable
    {
    
		public string kg;
		public Hausstation wh;
		public Hausstation.ParamTWWdirekteBestimmung sys;
		public string text;
		public string titel;

		public int CompareTo(object obj)
		{
			BegründungselementWH andererWH = this;
			BegründungselementWH wh = (BegründungselementWH) obj;

			int ret = andererWH.wh.CompareTo(wh.wh);
			
			string kg1 = andererWH.kg;
			string kg2 = wh.kg;
			// "422ws" is swapped for "422a" so both codes sort as one group.
			if (kg1 == "422ws")
				kg1 = "422a";
			if (kg2 == "422ws")
				kg2 = "422a";

			// When both codes start with "412", each key gets the system's index in the station's
			// TWWSysteme and a letter taken from the title. For example, "412" with the system at
			// index 1 and the title "Wärmetauscher" becomes "4121w". That key sorts after "4121",
			// so the entries of one system stay together.
			if (kg1.StartsWith("412")&&kg2.StartsWith("412"))
			{
				kg1 += andererWH.wh.TWWSysteme.IndexOf(andererWH.sys);
				kg2 += wh.wh.TWWSysteme.IndexOf(wh.sys);

				if (andererWH.titel == "Wärmetauscher")
					kg1 += "w";
				if (wh.titel == "Wärmetauscher")
					kg2 += "w";
				if (andererWH.titel == "Mischregelung")
					kg1 += "m";
				if (wh.titel == "Mischregelung")
					kg2 += "m";
				if (andererWH.titel == "412 Speicher mit Installation")
					kg1 += "x";
				if (wh.titel == "412 Speicher mit Installation")
					kg2 += "x";
			}

			// Station order always comes first; the cost-group key only decides between entries of
			// the same station.
			if (ret == 0)
	    		ret = kg1.CompareTo(kg2);
	    
			return ret;
		}

		public BegründungselementWH(string iKg, Hausstation iWh, string iText, string iTitel)
	    {
			kg = iKg;
			wh = iWh;
			text = iText;
			titel = iTitel;
			// Entries made with this constructor have no TWW system.
			sys = null;
	    }

		public BegründungselementWH(string iKg, Hausstation iWh, Hausstation.ParamTWWdirekteBestimmung iSys, string iText, string iTitel)
	    {
			kg = iKg;
			wh = iWh;
			text = iText;
			titel = iTitel;
			sys = iSys;
	    }
    }

    public class KGzuerst : System.Collections.IComparer
    {
	    public KGzuerst()
	    {
	    }

	 	public int Compare(Object x, Object y)
	    {
         BegründungselementWH ec1 = (BegründungselementWH) x;
         BegründungselementWH ec2 = (BegründungselementWH) y;
         string kg1 = ec1.kg;
         string kg2 = ec2.kg;
			if (kg1 == "422ws")
				kg1 = "422a";
			if (kg2 == "422ws")
				kg2 = "422a";

            int rc = kg1.CompareTo(kg2);

			if (kg1.StartsWith("412")&&kg2.StartsWith("412"))
			{
				kg1 += ec1.wh.TWWSysteme.IndexOf(ec1.sys);
				kg2 += ec2.wh.TWWSysteme.IndexOf(ec2.sys);

				if (ec1.titel == "Wärmetauscher")
					kg1 += "w";
				if (ec2.titel == "Wärmetauscher")
					kg2 += "w";
				if (ec1.titel == "Mischregelung")
					kg1 += "m";
				if (ec2.titel == "Mischregelung")
					kg2 += "m";
				if (ec1.titel == "412 Speicher mit Installation")
					kg1 += "x";
				if (ec2.titel == "412 Speicher mit Installation")
					kg2 += "x";
			}

            // Entries with equal codes are ordered by station.
            if (rc == 0)
               rc = ((Hausstation)ec1.wh).CompareTo((Hausstation)ec2.wh);
            return rc;
	    }
    }
}
