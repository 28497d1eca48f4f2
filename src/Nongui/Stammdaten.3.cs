using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Kostentabellen.
    /// </summary>
    public partial class Stammdaten
    {
        public static double holeKostenAbgasschalldämpfer(double leistung, Energie e)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenAnlagenbilder(double anzahl)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenBedienstationen(double anzahl)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenBHKW421(bool a, bool b, double leistungKW)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenBHKW443(double leistungKW)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenBHKW770(double leistungKW)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenDLE(double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenDruckhaltung(double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenElektrofilteranlage(double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenFeuerungsanlage(Energie e, double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenHauszentrale(double leistung, int anzahl)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenHeizkreis(int dn, string typ)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenInselzentrale(bool groß)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenKompaktverteiler(int anzahlVS, double x)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenLagerbehälter(string typ, bool oberirdisch)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenMischregelung(string system, int anschlussdim)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenParametrierung(double kosten)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenPelletsförderanlage(double schneckenlänge, Lager l)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenPGA(double leistung, Energie e, int x)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenPumpe(double förderstrom, double förderhöhe, bool doppel)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenPumpenrohrleitungsnetz(int dn)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenSchornsteinanlage(int anzahlWE, int hoehe, double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenSpeicher(string text, int systemauswahl)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenSpeisewasser(double leistung, bool reg)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenVerrohrung(int anzahlWE, double leistung)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenVerteilerstrang(int dn)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenWaermeerzeuger(bool a, bool elektrofilter, bool schalldämmhaube, double leistung, Energie e, bool bwt, bool mehrkessel)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenWärmespeicher(double volumen)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenWärmetauscher(double leistung, string technik)
        {
            throw new NotImplementedException();
        }

        public static double holeKostenWärmeübergabestation(int dn, string typ, bool wmz, bool ddb)
        {
            throw new NotImplementedException();
        }
    }
}
