/*
 * A serializable record of a Liegenschaft's address fields and numeric values, with no behavior of
 * its own. Its double fields start as NaN to mark values not yet entered. verfahren, eingabe, EG
 * and HEL keep the defaults 0 and false.
 */
namespace Alterel.Nongui
{
    using System;

    [Serializable]
    public class Liegenschaft
    {
        public string lgknr;
        public string bezeichnung;
        public string strasse;
        public string hausnummer;
        public string plz;
        public string ort;
        public double mittlereAußentemperatur;
        public double QN = double.NaN;
        public double QRLT = double.NaN;
        public double QTWW = double.NaN;
        public double QSon = double.NaN;
        public double QGebE = double.NaN;
        public int verfahren;
        public int eingabe;
        public bool EG;
        public bool HEL;
        public double f1 = double.NaN;
        public double bva = double.NaN;
        public double QWa = double.NaN;
        public double fV = double.NaN;
        public double g1 = double.NaN;
        public double g2 = double.NaN;
        public double g3 = double.NaN;
        public double g4 = double.NaN;
        public double g5 = double.NaN;
        public double HELBHa = double.NaN;
        public double HELHu = double.NaN;
        public double HELnges = double.NaN;
        public double EGBHa = double.NaN;
        public double EGHu = double.NaN;
        public double EGnges = double.NaN;
        public double jahresnutzungsgradHEL = double.NaN;
        public double jahresnutzungsgradEG = double.NaN;

        /// <summary>
        /// Sets mittlereAußentemperatur to NaN, like the initializers of the other double fields.
        /// </summary>
        public Liegenschaft()
        {
            this.mittlereAußentemperatur = Double.NaN;
        }
    }
}
