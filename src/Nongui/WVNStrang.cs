/*
 * One strand of the network: an ordered list of segments plus a flow/return temperature difference
 * used for sizing. A strand starts inactive. Its moisture monitoring defaults on only when the
 * master text is exactly "Ja". The length methods sum segment metres, skip NaN and return 0 for an
 * inactive strand.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Alterel.Nongui
{
    [Serializable()]
    [XmlInclude(typeof(WVNTeilstrecke))]
    public class WVNStrang
    {
        public string bez;
        public double nr = Double.NaN;
        public double tvMax = Double.NaN;
        public double dt = Double.NaN;
        /// <summary>
        /// New strands start inactive, and the network skips inactive strands in every aggregate.
        /// </summary>
        public bool inaktiv = true;
        public bool feuchteüberwachung;
        /// <summary>
        /// This is an untyped ArrayList of WVNTeilstrecke. The XmlInclude attribute lets
        /// XmlSerializer write and read those elements.
        /// </summary>
        public System.Collections.ArrayList teilstrecken;

        public WVNStrang()
        {
            teilstrecken = new ArrayList();

            if (Stammdaten.getVorschlagstext("standardWVNFeuchteüberwachung") == "Ja")
            {
                feuchteüberwachung = true;
            }
            else
            {
                feuchteüberwachung = false;
            }
        }

        public double getLänge()
        {
            return getLänge(false);
        }

        /// <summary>
        /// With nurNeubau, existing segments contribute 0. A NaN segment length is skipped.
        /// </summary>
        public double getLänge(bool nurNeubau)
        {
            if (inaktiv) return 0.0;

            double länge = 0.0;
            foreach (WVNTeilstrecke teilstrecke in teilstrecken)
            {
                double tm = 0.0;
                if (nurNeubau && !teilstrecke.neubau)
                {
                    tm = 0.0;
                }
                else
                {
                    tm = teilstrecke.getTrassenmeter();
                }

                if (!Double.IsNaN(tm))
                {
                    länge += tm;
                }
            }
            return länge;
        }

        /// <summary>
        /// Segments whose bus cable is reused add no new bus-cable metres.
        /// </summary>
        public double getBuskabelmeter()
        {
            if (inaktiv) return 0.0;

            double länge = 0.0;
            foreach (WVNTeilstrecke teilstrecke in teilstrecken)
            {
                double tm = 0.0;
                if (!teilstrecke.buskabelWeiternutzen)
                {
                    tm = teilstrecke.getTrassenmeter();
                    if (!Double.IsNaN(tm))
                    {
                        länge += tm;
                    }
                }
            }
            return länge;
        }

        /// <summary>
        /// Sums the QTS of segments whose art starts with "A", regardless of inaktiv. Each getQTS
        /// call resets the shared cycle list.
        /// </summary>
        public double getLeistung()
        {
            double leistung = 0.0;
            foreach (WVNTeilstrecke teilstrecke in teilstrecken)
            {
                if (teilstrecke.art.StartsWith("A"))
                {
                    double qges = teilstrecke.getQTS();
                    if (!Double.IsNaN(qges))
                    {
                        leistung += qges;
                    }
                }
            }
            return leistung;
        }

        /// <summary>
        /// Counts only segments that are neither new-build nor reusing bus cable, measured as soil
        /// metres including their allowances.
        /// </summary>
        internal double getTiefbaumeter()
        {
            if (inaktiv) return 0.0;

            double länge = 0.0;
            foreach (WVNTeilstrecke teilstrecke in teilstrecken)
            {
                double tm = 0.0;
                if (!teilstrecke.neubau && !teilstrecke.buskabelWeiternutzen)
                {
                    tm = teilstrecke.getGesamtmeterImErdreich();
                    if (!Double.IsNaN(tm))
                    {
                        länge += tm;
                    }
                }
            }
            return länge;
        }
    }
}
