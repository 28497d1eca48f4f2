using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Zugriff auf die Stammdatendatei (XML), deren Pfad die lokale Konfiguration nennt.
    /// </summary>
    public partial class Stammdaten
    {
        public XmlDocument thedoc;

        public static Stammdaten getInstance()
        {
            throw new NotImplementedException();
        }

        private static double[] getWertebereich(string name)
        {
            throw new NotImplementedException();
        }

        public void getColumns(string tabelle, double x, out double a, out double b)
        {
            throw new NotImplementedException();
        }

        public double getInflationsfaktor(string tabelle)
        {
            throw new NotImplementedException();
        }

        public double getValue(string tabelle, string reihe)
        {
            throw new NotImplementedException();
        }

        public double getValue(string tabelle, string reihe, string spalte)
        {
            throw new NotImplementedException();
        }

        public double getValue(string tabelle, string reihe, double spalte)
        {
            throw new NotImplementedException();
        }

        public double getValue(string tabelle, string reihe, string spalte, out bool gefunden)
        {
            throw new NotImplementedException();
        }

        public void holeGebäudemaße(string bauelement, double leistung, out double l, out double h, out double b)
        {
            throw new NotImplementedException();
        }

        public void holeLagermaße(Lager lager, double kapazität, out double l, out double b, out double h)
        {
            throw new NotImplementedException();
        }

        public int holeLagerzahl(double volumen, Lager lager)
        {
            throw new NotImplementedException();
        }

        public void Log(string s)
        {
            throw new NotImplementedException();
        }

        public static double Aufrunden(double wert, int auf)
        {
            throw new NotImplementedException();
        }

        public static int getAnschlussdimension(int stellen)
        {
            throw new NotImplementedException();
        }

        public static double getDpDoppelpumpe()
        {
            throw new NotImplementedException();
        }

        public static double getDpEinzelpumpe()
        {
            throw new NotImplementedException();
        }

        public static double getDpStrang()
        {
            throw new NotImplementedException();
        }

        public static double getDruckverlust(int ziel, double qts, int spreizung, double dn)
        {
            throw new NotImplementedException();
        }

        public static double getElektrVerbrauch(Energie e, double leistung)
        {
            throw new NotImplementedException();
        }

        public static double getFörderstrom(double spreizung, double leistung)
        {
            throw new NotImplementedException();
        }

        public static double[] getGebäudeberechnung(string aufteilung, string typ)
        {
            throw new NotImplementedException();
        }

        public static double[] getGebäudemaße(double leistung, string typ)
        {
            throw new NotImplementedException();
        }

        public static string getGebäudetyp(int typ)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getHeizkreisTypen()
        {
            throw new NotImplementedException();
        }

        public static string getHelpPath()
        {
            throw new NotImplementedException();
        }

        public static double getHilfsenergieHK(double förderstrom, double förderhöhe)
        {
            throw new NotImplementedException();
        }

        public static double getHilfsenergiePumpen(double förderstrom, double förderhöhe, bool x)
        {
            throw new NotImplementedException();
        }

        public static int getHPeMaxAnzahl(double leistung)
        {
            throw new NotImplementedException();
        }

        public static string getKlartext(string tabelle, string schlüssel)
        {
            throw new NotImplementedException();
        }

        public static string getKostengruppenbezeichnung(string kg, int ebene)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getLagerungen(bool oberirdisch)
        {
            throw new NotImplementedException();
        }

        public static double getLagerVorgabe(double leistung, Energie e, out double g1, out double g2)
        {
            throw new NotImplementedException();
        }

        public static double getMaxF4()
        {
            throw new NotImplementedException();
        }

        public static double getMaxFörderhöhe()
        {
            throw new NotImplementedException();
        }

        public static double getMaxFörderstromBeiEinzelpumpe()
        {
            throw new NotImplementedException();
        }

        public static double getMaxLagervolumen(Lager l)
        {
            throw new NotImplementedException();
        }

        public static double getMaxLeistungEnergieträger(Energie e)
        {
            throw new NotImplementedException();
        }

        public static double getMaxTeilstreckenlänge(int dimension, int isarohr)
        {
            throw new NotImplementedException();
        }

        public static double getNenndurchmesser(double leistung, int spreizung)
        {
            throw new NotImplementedException();
        }

        public static double getNenndurchmesser(double leistung, int spreizung, double t1t4)
        {
            throw new NotImplementedException();
        }

        public static double getNenndurchmesserHS(double leistung, int spreizung)
        {
            throw new NotImplementedException();
        }

        public static int getNenndurchmesserKV(double leistung, int spreizung)
        {
            throw new NotImplementedException();
        }

        public static double getNenndurchmesserTS(string art, double qts, int dt)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getNenndurchmesserTS()
        {
            throw new NotImplementedException();
        }

        public static int getNextDN(double d)
        {
            throw new NotImplementedException();
        }

        public static double getPersonalkostenGA(double datenpunkte)
        {
            throw new NotImplementedException();
        }

        public static void getReinesBHKWIntervall(out double min, out double max)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getRichtwerte()
        {
            throw new NotImplementedException();
        }

        public static string[] getRichtwertWerte(string richtwert)
        {
            throw new NotImplementedException();
        }

        public static double getSchneckensystemVorgabe(Lager l, double kapazität)
        {
            throw new NotImplementedException();
        }

        public static int getSchornsteinIntervall(int anzahlWE, out int anzahlWE2, out int hoehe2)
        {
            throw new NotImplementedException();
        }

        public static double getStandardBaukonstruktion(string energie, double wert)
        {
            throw new NotImplementedException();
        }

        public static Lager getStandardHPeLager()
        {
            throw new NotImplementedException();
        }

        public static string getStandString()
        {
            throw new NotImplementedException();
        }

        public static double getStundenaufwand(Energie e, double leistung)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getTemperaturspreizungenHS()
        {
            throw new NotImplementedException();
        }

        public static ArrayList getTemperaturspreizungenKV()
        {
            throw new NotImplementedException();
        }

        public static string[] getTextbaustein(string bereich, string kg)
        {
            throw new NotImplementedException();
        }

        public static string[] getTextbaustein(Energie e, string bereich, string kg)
        {
            throw new NotImplementedException();
        }

        public static string getTree(TreeView tv, int modus)
        {
            throw new NotImplementedException();
        }

        public static string getVorschlagstext(string name)
        {
            throw new NotImplementedException();
        }

        public static double getVorschlagswert(string name)
        {
            throw new NotImplementedException();
        }

        public static int[] getWEAAnzahlen(double leistung)
        {
            throw new NotImplementedException();
        }

        public static int[] getWEAAnzahlenReg(double leistung)
        {
            throw new NotImplementedException();
        }

        public static double[] getWertebereich(double leistung, int we, int anzahlWE)
        {
            throw new NotImplementedException();
        }

        public static double[] getWertebereich(string name, out string label)
        {
            throw new NotImplementedException();
        }

        public static double getWärmespeichervolumen(double v)
        {
            throw new NotImplementedException();
        }

        public static int[] getWärmetauscherAnzahlen(double leistung)
        {
            throw new NotImplementedException();
        }

        public static double getWärmeverlust(int drz, int dt, double dn, bool neubau, string typ)
        {
            throw new NotImplementedException();
        }

        public static ArrayList getWärmeübergabestationTypen()
        {
            throw new NotImplementedException();
        }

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

        public static string toHTML(string s)
        {
            throw new NotImplementedException();
        }
    }
}
