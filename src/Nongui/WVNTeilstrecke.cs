/*
 * One segment of a strand. It stores lengths by location, counts of penetrations and links to up
 * to two downstream segments. A segment's heat load (QTS) is computed recursively: an art starting
 * with "A" returns its house station's load, and any other art sums tsA and tsB. A static list
 * shared by all instances records the visited segment numbers, so a loop is reported instead of
 * recursing forever. DN is derived from QTS when not entered, and the metre methods add
 * master-data allowances.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Alterel.Nongui
{
    public class WVNTeilstrecke : IComparable
    {
        /// <summary>
        /// The number orders segments in CompareTo, and its string form is the key for loop
        /// detection.
        /// </summary>
        public double nr = Double.NaN;
        public bool verlust;
        /// <summary>
        /// These are counts of penetrations, not lengths. The building metres multiply their sum by
        /// an allowance per entry.
        /// </summary>
        public double oberirdisch = Double.NaN;
        public double wasserdicht = Double.NaN;
        public double druckwasserdicht = Double.NaN;
        public double imErdreich = Double.NaN;
        public double überErdreich = Double.NaN;
        public double imGebäude = Double.NaN;
        public double dn = Double.NaN;

        [XmlIgnore()]
        private static System.Collections.ArrayList tiefe;

        static WVNTeilstrecke()
        {
            tiefe = new ArrayList();
        }

        public bool neubau;
        public bool buskabelWeiternutzen;
        public string art;
        public string typ;
        public Hausstation hs;

        public WVNTeilstrecke tsA;
        public WVNTeilstrecke tsB;

        /// <summary>
        /// Any default text other than exactly "Nein" turns this on.
        /// </summary>
        public bool teilstreckeneintritt;

        public WVNTeilstrecke()
        {
            hs = null;
            teilstreckeneintritt = (Stammdaten.getVorschlagstext("standardWVNTeilstreckeneintritt") == "Nein") ? false : true;
        }

        /// <summary>
        /// An entered dn wins. Otherwise it is derived only when the strand's dt is known, and NaN
        /// is returned, which the cost methods skip.
        /// </summary>
        public double getDN(WVNStrang strang)
        {
            double dn = this.dn;
            if (Double.IsNaN(dn) && !Double.IsNaN(strang.dt))
            {
                double qts = getQTS();
                int dt = Convert.ToInt32(strang.dt);
                dn = Stammdaten.getNenndurchmesserTS(art, qts, dt);
            }
            return dn;
        }

        /// <summary>
        /// Comparisons with NaN are false, so an unset length adds no allowance. Art-A segments
        /// also get an allowance when they have watertight or pressure-watertight penetrations.
        /// </summary>
        public double getGesamtmeterImErdreich()
        {
            double ges = 0.0;

            if (!Double.IsNaN(imErdreich))
            {
                ges = imErdreich;
            }

            if (überErdreich > 0 && imErdreich > 0) // oberirdische Verlegung mit Ein- und Ausführung in Boden
            {
                ges += Stammdaten.getVorschlagswert("trassenmeterWVNoberirdischeVerlegung");
            }

            if (art.StartsWith("A"))
            {
                if (wasserdicht > 0 || druckwasserdicht > 0)
                {
                    ges += Stammdaten.getVorschlagswert("trassenmeterWVNartA");
                }
            }

            return ges;
        }

        public double getGesamtmeterÜberErdreich()
        {
            double ges = 0.0;

            if (!Double.IsNaN(überErdreich))
            {
                ges += überErdreich;
            }

            if (this.teilstreckeneintritt)
            {
                ges += Stammdaten.getVorschlagswert("trassenmeterWVNteilstreckeneintritt");
            }

            if (art.StartsWith("A") && oberirdisch > 0)
            {
                ges += Stammdaten.getVorschlagswert("trassenmeterWVNartA");
            }

            return ges;
        }

        /// <summary>
        /// For example, 12 m plus penetration counts 1, 2 and NaN gives 12 + 3 × the per-entry
        /// allowance.
        /// </summary>
        public double getGesamtmeterImGebäude()
        {
            double ges = 0.0;

            if (!Double.IsNaN(imGebäude))
            {
                ges += imGebäude;
            }

            double anzahlUmführungen = 0.0;
            if (!Double.IsNaN(oberirdisch))
            {
                anzahlUmführungen += oberirdisch;
            }
            if (!Double.IsNaN(wasserdicht))
            {
                anzahlUmführungen += wasserdicht;
            }
            if (!Double.IsNaN(druckwasserdicht))
            {
                anzahlUmführungen += druckwasserdicht;
            }

            ges += anzahlUmführungen * Stammdaten.getVorschlagswert("trassenmeterWVNeinführung");

            return ges;
        }

        /// <summary>
        /// A segment with no real length in any location returns 0, so its allowances are not
        /// counted.
        /// </summary>
        public double getTrassenmeter()
        {
            double tm = 0.0;
            if ((imErdreich == 0 || Double.IsNaN(imErdreich)) && (überErdreich == 0 || Double.IsNaN(überErdreich)) && (imGebäude == 0 || Double.IsNaN(imGebäude)))
            {
                return 0.0;
            }

            tm += getGesamtmeterImErdreich();
            tm += getGesamtmeterÜberErdreich();
            tm += getGesamtmeterImGebäude();

            return tm;
        }

        //Berechne qts
        public double getQTS()
        {
            tiefe.Clear();
            return calcQTS();
        }

        /// <summary>
        /// A number already on the list shows an error box and returns NaN, which then propagates
        /// into the parent sums. Two segments in one tree with the same number (including both NaN)
        /// also trigger this.
        /// </summary>
        private double calcQTS()
        {
            if (tiefe.Contains(nr.ToString()))
            {
                MessageBox.Show("Die Ermittlung der Teilstrangleistung ist in eine Schleife gelaufen!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Double.NaN;
            }
            tiefe.Add(nr.ToString());

            double qts = 0.0;

            //WVN-Art:
            if (art.StartsWith("A"))
            {
                if (hs != null)
                {
                    return hs.qGeb;
                }
                else
                {
                    return 0;
                }
            }

            //Wenn an diesem Teilstrang 1. dranhängt
            if (tsA != null)
            {
                qts += tsA.calcQTS();
            }

            //Wenn an diesem Teilstrang 2. dranhängt: 
            if (tsB != null)
            {
                qts += tsB.calcQTS();
            }
            return qts;
        }

        /// <summary>
        /// The cast throws InvalidCastException for other types. double.CompareTo sorts NaN numbers
        /// first.
        /// </summary>
        public int CompareTo(object obj)
        {
            WVNTeilstrecke c = (WVNTeilstrecke)obj;
            return this.nr.CompareTo(c.nr);
        }

        /// <summary>
        /// Only new-build segments are resized. Any exception from the lookup or conversion is
        /// swallowed, leaving dn unchanged; a NaN lookup result is stored as is.
        /// </summary>
        public void updateDimension(double temperaturspreizung)
        {
            if (!neubau)
            {
                return;
            }

            double DN = double.NaN;
            try
            {
                double qc = getQTS();
                int dt = Convert.ToInt32(temperaturspreizung);
                DN = Stammdaten.getNenndurchmesserTS(this.art, qc, dt);
                this.dn = DN;
            }
            catch (Exception)
            {
            }
        }
    }
}
