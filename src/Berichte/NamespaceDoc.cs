using System;
using Alterel.Nongui;

namespace Alterel.Berichte
{
    class NamespaceDoc
    {
    }

	/// <summary>
	/// Cost-group row with one value per page position in bu.
	/// </summary>
	public class kgC : System.IComparable
	{
		public int CompareTo(object obj)
		{
			int ret = 0;
			kgC kgc = (kgC) obj;

			ret = kg.CompareTo(kgc.kg);
			if (ret == 0)
				ret = kgt.CompareTo(kgc.kgt);

			return ret;
		}

		public kgC(int proSeite)
		{
			bu = new double[proSeite];
		}

		public override bool Equals(System.Object obj)
		{
			// Equal exactly when CompareTo returns zero, that is when kg and kgt match.
			if(this.CompareTo(obj)==0)
				return true;
			else
				return false;
		}
			
		public override int GetHashCode()
		{
			// Two rows that differ only in bu length are Equal but may hash differently.
			return kg.GetHashCode() ^ kgt.GetHashCode() ^ bu.Length.GetHashCode();
		}
	

		public string kg;
		public string kgt;
		public double[] bu;
	}

	/// <summary>
	/// Schlüssel-Sortierung nach Begründungstabellen-Text, der dem "_" im Schlüssel folgt
	/// </summary>
	class AlternativeSortierung : System.Collections.IComparer
	{
		public AlternativeSortierung()
		{
		}

		// Another possibility to Invoke a comparator function: Use the Compare method
		// of the IComparer interface, which takes two objects as arguments.
		// You can use a comparator to sort an array.
		public int Compare(Object x, Object y)
		{
			Begründung b1 = (Begründung)(x);
			Begründung b2 = (Begründung)(y);

			// The sort text starts after the second "_". Example: "A_B_Text" gives "Text". With a
			// single "_", the whole key is used.
			string s1 = b1.schlüssel.Substring(b1.schlüssel.IndexOf("_", b1.schlüssel.IndexOf("_")+1)+1);
			string s2 = b2.schlüssel.Substring(b2.schlüssel.IndexOf("_", b2.schlüssel.IndexOf("_")+1)+1);
			int rc = s1.CompareTo(s2);
			if (rc == 0)
			{
				// Ties fall back to the part before the first "_".
				string s3 = b1.schlüssel.Substring(0, b1.schlüssel.IndexOf("_"));
				string s4 = b2.schlüssel.Substring(0, b2.schlüssel.IndexOf("_"));
				return s3.CompareTo(s4);
			}
			else
				return rc;
		}
	}

	/// <summary>
	/// Für Feld in der Versandkontrolle: Sortierung numerich statt alphanumerisch
	/// </summary>
	class Numerisch : System.Collections.IComparer
	{
		public Numerisch()
		{
		}

		// Another possibility to Invoke a comparator function: Use the Compare method
		// of the IComparer interface, which takes two objects as arguments.
		// You can use a comparator to sort an array.
		public int Compare(Object x, Object y)
		{
			double x1 = Convert.ToDouble((string)(x));
			double x2 = Convert.ToDouble((string)(y));
			return x1.CompareTo(x2);
		}
	}
}
