/*
 * Models a network of exactly five strands, each a list of segments. The class aggregates over the
 * active strands only: heat loss, route, bus-cable and earthworks metres, measuring sockets,
 * connection devices and costs for pipes in soil, above ground and in buildings. Several values
 * use NaN for "not overridden", so a getter returns a derived default. The cost methods share one
 * pattern: pick a catalogue key by total route length, sum rounded metres × rounded unit price
 * over new-build segments with a known DN, then scale by surcharges.
 */
using Alterel.Gui.Elements;
using System;
using System.Windows.Forms;

namespace Alterel.Nongui
{
    [Serializable()]
    public class WVN : ICloneable
    {
        /// <summary>
        /// The constructor always creates five strands, and every loop here assumes exactly five.
        /// </summary>
        public WVNStrang[] stränge;
        public String bodenklasse = "";
        public double dämmreihe = Double.NaN;
        public string buskabel = "";
        public double verbindungseinrichtungenAnzahl = Double.NaN;
        public double zuschlag = Double.NaN;
        
        public bool zentralgerät;
        public bool zentralgerätSaved;

        /// <summary>
        /// MemberwiseClone is shallow: the clone shares the same stränge array and strand objects
        /// as the original.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// When unset (NaN), the getter yields the active strand count. The setter stores NaN when
        /// given exactly that count, so the value keeps following the strands. For example, with 3
        /// active strands, setting 3 stores NaN; activating a fourth then yields 4. Setting 2
        /// stores 2.
        /// </summary>
        public double Zentralgeräte
        {
            get
            {
                if (Double.IsNaN(zentralgeräte))
                    return getAnzahlStränge();
                else
                    return zentralgeräte;
            }
            set
            {
                if (value != getAnzahlStränge())
                    zentralgeräte = value;
                else
                    zentralgeräte = Double.NaN;
            }
        }
        private double zentralgeräte = Double.NaN;

        /// <summary>
        /// This works like Zentralgeräte, but the default is active strands × the master value
        /// "WVNDpProStörmeldung".
        /// </summary>
        public double DpStörmeldung
        {
            get
            {
                if (Double.IsNaN(dpStörmeldung))
                    return getAnzahlStränge()* Stammdaten.getVorschlagswert("WVNDpProStörmeldung");
                else
                    return dpStörmeldung;
            }
            set
            {
                if (value != getAnzahlStränge() * Stammdaten.getVorschlagswert("WVNDpProStörmeldung"))
                    dpStörmeldung = value;
                else
                    dpStörmeldung = Double.NaN;
            }
        }
        private double dpStörmeldung = Double.NaN;

        public double zuschlägeD = Double.NaN;
        public double grundwasserabsenkung = Double.NaN;
        public double fahrbahnunterpressung = Double.NaN;
        public double zusatzmeter = Double.NaN;
        public double handschachtungen = Double.NaN;
        public double leitungenHaubenkanal = Double.NaN;
        public double haubenkanal = Double.NaN;
        public double leitungenGeb = Double.NaN;
        public double mittlereErdüberdeckung = Double.NaN;

        /// <summary>
        /// This caches the heat loss. NaN means it has not been computed yet.
        /// </summary>
        protected double qverlust = Double.NaN;

        /// <summary>
        /// The loss is computed only on the first call. Later strand edits are not reflected until
        /// calcVerlustleistung runs again.
        /// </summary>
        public double getVerlustleistung()
        {
            if (Double.IsNaN(qverlust))
            {
                calcVerlustleistung();
            }
            return qverlust;
        }

        /// <summary>
        /// For each active strand and segment, the method takes the segment's DN or derives it from
        /// QTS and the strand's dt. It multiplies the master-data loss by the segment's route
        /// metres and divides by 1000 per strand and by 1000 again overall. For example, 20 × 500 m
        /// gives 10 per strand, so 0.01 in total. Convert.ToInt32 throws OverflowException for a
        /// NaN dt, so active strands need dt set.
        /// </summary>
        public void calcVerlustleistung()
        {
            double verlust = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    double strangverlust = 0.0;
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        double DN;
                        if (Double.IsNaN(teilstrecke.dn))
                        {
                            double qts = teilstrecke.getQTS();
                            int dt = Convert.ToInt32(stränge[i].dt);
                            DN = Stammdaten.getNenndurchmesserTS(teilstrecke.art, qts, dt);
                        }
                        else
                            DN = teilstrecke.dn;

                        // The default insulation series applies unless dämmreihe is set.
                        // Convert.ToInt32 rounds halves to even.
                        int DRZ = Convert.ToInt32(Stammdaten.getVorschlagswert("standardWVNDämmreihe"));
                        if (!Double.IsNaN(dämmreihe))
                        {
                            DRZ = Convert.ToInt32(dämmreihe);
                        }
                        double verlustleistung = Stammdaten.getWärmeverlust(DRZ, Convert.ToInt32(stränge[i].dt), DN, teilstrecke.neubau, teilstrecke.typ);
                        verlustleistung = verlustleistung * teilstrecke.getTrassenmeter();
                        strangverlust += verlustleistung / 1000;
                    }
                    verlust += strangverlust;
                }
            }
            qverlust = verlust / 1000;
        }

        /// <summary>
        /// Without a central device the result is 0. In MPL mode it counts the active strands with
        /// moisture monitoring. Otherwise it reads the raw field, not the property default, and
        /// falls back to that MPL count when the field is NaN.
        /// </summary>
        public double getDp(bool MPL)
        {
            double dp = 0.0;
            if (!zentralgerät)
            {
                return 0;
            }

            if (MPL)
            {
                for (int i = 0; i < 5; i++)
                {
                    if (stränge[i].feuchteüberwachung && !stränge[i].inaktiv)
                    {
                        dp++;        
                    }

                }
            }
            else
            {
                dp = dpStörmeldung;
                if (Double.IsNaN(dp))
                    dp = getDp(true);
            }
            return dp;
        }
        public int getAnzahlStränge()
        {
            int anz = 0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    anz++;
                }
            }
            return anz;
        }

        /// <summary>
        /// Every strand is created fresh and therefore inactive. The central device defaults to
        /// true when the master text starts with "j" in either case.
        /// </summary>
        public WVN()
        {
            stränge = new WVNStrang[5];
            for (int i = 0; i < 5; i++)
            {
                stränge[i] = new WVNStrang();
            }
            zentralgerät = Stammdaten.getVorschlagstext("standardWVNZentralgerät").ToLower().StartsWith("j");
        }

        /// <summary>
        /// Outside MPL, a manually entered count wins. Otherwise the count is house stations +
        /// active strands, for example 7 + 3 = 10.
        /// </summary>
        public double getVerbindungseinrichtungen(Projekt curProjekt, bool MPL)
        {
            double verbindungseinrichtungen = 0.0;

            if (!MPL && !Double.IsNaN(verbindungseinrichtungenAnzahl))
                return verbindungseinrichtungenAnzahl;

            verbindungseinrichtungen += curProjekt.hausstationen.Count;
            verbindungseinrichtungen += getAnzahlStränge();
            return verbindungseinrichtungen;
        }

        public double getMessdosen()
        {
            return getMessdosenWH() + getMessdosenWEA();
        }

        /// <summary>
        /// Sums the oberirdisch, wasserdicht and druckwasserdicht counts of segments without
        /// teilstreckeneintritt, in active monitored strands only. NaN counts are skipped, so 2, 1
        /// and NaN give 3.
        /// </summary>
        public double getMessdosenWH()
        {
            double md = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        if (!teilstrecke.teilstreckeneintritt)
                        {
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.oberirdisch))
                                    md += teilstrecke.oberirdisch;
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.wasserdicht))
                                    md += teilstrecke.wasserdicht;
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.druckwasserdicht))
                                    md += teilstrecke.druckwasserdicht;
                        }
                    }
                }
            }
            return md;
        }

        /// <summary>
        /// This is the counterpart for segments with teilstreckeneintritt. Together with
        /// getMessdosenWH it covers each segment once.
        /// </summary>
        public double getMessdosenWEA()
        {
            double md = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        if (teilstrecke.teilstreckeneintritt)
                        {
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.oberirdisch))
                                    md += teilstrecke.oberirdisch;
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.wasserdicht))
                                    md += teilstrecke.wasserdicht;
                            if (stränge[i].feuchteüberwachung)
                                if (!Double.IsNaN(teilstrecke.druckwasserdicht))
                                    md += teilstrecke.druckwasserdicht;
                        }
                    }
                }
            }
            return md;
        }

        /// <summary>
        /// The key starts "WVN" plus "1" for a soil class beginning with "B", else "2". The price
        /// factor is read with that short key before the length digit is appended, giving for
        /// example "WVN12" or "WVN22".
        /// </summary>
        public double holeKostenKMRimErdreich(Projekt curProjekt)
        {
            double KMR1 = 0.0;

            string item = "WVN";
            if (bodenklasse.StartsWith("B"))
            {
                item += "1";
            }
            else
            {
                item += "2";
            }

            double faktor = curProjekt.preisfaktoren.holeFaktor(item);
            if (double.IsNaN(faktor)) faktor = 1.0;

            // The 8000 threshold compares the total route metres of all segments, not only
            // new-build ones.
            if (getTrassenmeter() > 8000.0)
            {
                item += "2";
            }
            else
            {
                item += "1";
            }

            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        if (teilstrecke.neubau)
                        {
                            if (!Double.IsNaN(teilstrecke.getDN(stränge[i])))
                            {
                                if (teilstrecke.neubau)
                                {
                                    // Metres are rounded to 0.1, and the unit price × factor is
                                    // rounded to a whole number before multiplying.
                                    double m = Math.Round(teilstrecke.getGesamtmeterImErdreich(), 1);
                                    double preis = Stammdaten.getInstance().getValue(item, teilstrecke.getDN(stränge[i]).ToString(), "Mittelwert");
                                    KMR1 += m * Math.Round(preis * faktor);
                                }
                            }
                        }
                    }
                }
            }

            faktor = 1.0;
            double erdüberdeckung = mittlereErdüberdeckung - curProjekt.getVorschlagswert("standardWVNErdreichüberdeckung");
            erdüberdeckung = curProjekt.wvn.mittlereErdüberdeckung - curProjekt.getVorschlagswert("standardWVNErdreichüberdeckung");

            // A negative cover excess and an unset cover (NaN) both yield no depth surcharge. NaN
            // fails the < 0 test, so it needs its own check.
            if (erdüberdeckung < 0)
            {
                erdüberdeckung = 0;
            }
            if (Double.IsNaN(erdüberdeckung))
            {
                erdüberdeckung = 0;
            }
            erdüberdeckung *= 10.0;

            // This scales the excess per tenth of a metre. For example, 1.0 m against a 0.8 m
            // default gives 0.2 × 10 = 2 steps, and 2 × a master rate of 1.5 gives 3.
            double zuschlagBM = erdüberdeckung * curProjekt.getVorschlagswert("standardWVNErdüberdeckung");

            double zuschlagD = Stammdaten.getInstance().getValue("WVN5", "MehrkostenDämmreihe2", "Trasse");

            if (!Double.IsNaN(curProjekt.wvn.zuschlägeD))
                zuschlagD = curProjekt.wvn.zuschlägeD;

            // The insulation surcharge is forced to be non-positive: either 5 or -5 becomes -5.
            zuschlagD = (Math.Abs(zuschlagD)) * -1;

            // With no insulation series set, or the default series, there is no insulation
            // adjustment.
            if (Double.IsNaN(curProjekt.wvn.dämmreihe) || curProjekt.wvn.dämmreihe == curProjekt.getVorschlagswert("standardWVNDämmreihe"))
                zuschlagD = 0;

            // This turns percentages into a multiplier. For example, (3 + (-5)) / 100 + 1 = 0.98.
            zuschlagBM = (zuschlagBM + zuschlagD) / 100 + 1;

            return KMR1 * (faktor * zuschlagBM);
        }

        /// <summary>
        /// Uses the above-ground metres of each segment, with catalogue key "WVN3" plus the length
        /// digit. The price factor is looked up under "WVN3". The insulation adjustment uses this
        /// instance's own zuschlägeD and dämmreihe. For example, a -5 adjustment gives 0.95.
        /// </summary>
        public double holeKostenKMRFreileitungen(Projekt curProjekt)
        {
            double KMR3 = 0.0;

            string item = "WVN3";
            if (getTrassenmeter() > 8000.0)
            {
                item += "2";
            }
            else
            {
                item += "1";
            }
            double faktor = curProjekt.preisfaktoren.holeFaktor("WVN3");
            if (double.IsNaN(faktor)) faktor = 1.0;
            
            KMR3 *= faktor;

            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        if (teilstrecke.neubau)
                        {
                            if (!Double.IsNaN(teilstrecke.getDN(stränge[i])))
                            {
                                double m = Math.Round(teilstrecke.getGesamtmeterÜberErdreich(), 1);
                                double preis = Stammdaten.getInstance().getValue(item, teilstrecke.getDN(stränge[i]).ToString());
                                KMR3 += m * Math.Round(faktor * preis);
                            }
                        }
                    }
                }
            }

            double zuschlagD = 0.0;

            if (!Double.IsNaN(zuschlägeD))
            {
                zuschlagD = zuschlägeD;
            }
            else
            {
                zuschlagD = Stammdaten.getInstance().getValue("WVN5", "MehrkostenDämmreihe2", "Trasse");
            }

            zuschlagD = (Math.Abs(zuschlagD)) * -1;
            if (Double.IsNaN(dämmreihe) || dämmreihe == curProjekt.getVorschlagswert("standardWVNDämmreihe"))
                zuschlagD = 0;
            zuschlagD = zuschlagD / 100 + 1;
            faktor = 1.0;
            return KMR3 * (faktor * zuschlagD);
        }

        /// <summary>
        /// Uses the building metres and key "WVN4" plus the length digit. The insulation adjustment
        /// is the same as for above-ground pipes, with no depth surcharge.
        /// </summary>
        public double holeKostenKMRGebäudeleitungen(Projekt curProjekt)
        {
            double KMR4 = 0.0;

            string item = "WVN4";
            if (getTrassenmeter() > 8000.0)
            {
                item += "2";
            }
            else
            {
                item += "1";
            }

            double faktor = curProjekt.preisfaktoren.holeFaktor("WVN4");
            if (double.IsNaN(faktor)) faktor = 1.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    foreach (WVNTeilstrecke teilstrecke in stränge[i].teilstrecken)
                    {
                        if (teilstrecke.neubau)
                        {
                            if (!Double.IsNaN(teilstrecke.getDN(stränge[i])))
                            {
                                double m = Math.Round(teilstrecke.getGesamtmeterImGebäude(), 1);
                                double preis = Stammdaten.getInstance().getValue(item, teilstrecke.getDN(stränge[i]).ToString());
                                KMR4 += m * Math.Round(faktor * preis);
                            }
                        }
                    }
                }
            }

            double zuschlagD = 0.0;

            if (!Double.IsNaN(zuschlägeD))
                zuschlagD = zuschlägeD;
            else
                zuschlagD = Stammdaten.getInstance().getValue("WVN5", "MehrkostenDämmreihe2", "Trasse");
            zuschlagD = (Math.Abs(zuschlagD)) * -1;
            if (Double.IsNaN(dämmreihe) || dämmreihe == curProjekt.getVorschlagswert("standardWVNDämmreihe"))
                zuschlagD = 0;

            zuschlagD = zuschlagD / 100 + 1;
            return KMR4 * zuschlagD;
        }

        public double getTrassenmeter()
        {
            return getTrassenmeter(false);
        }

        /// <summary>
        /// Sums strand lengths, ignoring NaN. With nurNeubau set, existing segments count as 0.
        /// </summary>
        public double getTrassenmeter(bool nurNeubau)
        {
            double ges = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    double länge = stränge[i].getLänge(nurNeubau);
                    if (!Double.IsNaN(länge))
                    {
                        ges += länge;
                    }
                }
            }
            return ges;
        }
        
        public double getBuskabelmeter()
        {
            double ges = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    double länge = stränge[i].getBuskabelmeter();
                    if (!Double.IsNaN(länge))
                    {
                        ges += länge;
                    }
                }
            }
            return ges;
        }

        /// <summary>
        /// The total is rounded up to a whole metre, so 12.3 becomes 13.
        /// </summary>
        public double getTiefbaumeter()
        {
            double ges = 0.0;
            for (int i = 0; i < 5; i++)
            {
                if (!stränge[i].inaktiv)
                {
                    double länge = stränge[i].getTiefbaumeter();
                    if (!Double.IsNaN(länge))
                    {
                        ges += länge;
                    }
                }
            }
            return Math.Ceiling(ges);
        }
    }
}
