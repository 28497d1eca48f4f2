/*
 * A serializable record of one heat generator's shares and equipment options. NaN marks unset
 * percentages, the sound-proofing hood defaults to true, and the electrostatic filter defaults on
 * only when the master text is exactly "Ja".
 */
using System;

namespace Alterel.Nongui
{
    [Serializable()]
    public class Wärmeerzeuger
    {
        public double prozent = Double.NaN;
        public double prozentReg = Double.NaN;
        public double anteil = Double.NaN;
        public double anteilReg = Double.NaN;
        public bool BWT;
        public bool BWTReg;
        public bool HPe;
        public bool schalldämmhaube = true;
        public Energiewert<double> schneckenlänge = new Energiewert<double>();
        public bool elektrofilteranlage;

        public Wärmeerzeuger()
        {
            elektrofilteranlage = (Stammdaten.getVorschlagstext("standardElektrofilteranlage") == "Ja");
        }
    }
}
