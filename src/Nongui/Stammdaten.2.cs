using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace Alterel.Nongui
{
    /// <summary>
    /// Stammdaten: Bemessungs- und Auswahltabellen.
    /// </summary>
    public partial class Stammdaten
    {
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

        public static ArrayList getHeizkreisTypen()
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

        public static Lager getStandardHPeLager()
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

        public static int[] getWEAAnzahlen(double leistung)
        {
            throw new NotImplementedException();
        }

        public static int[] getWEAAnzahlenReg(double leistung)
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
    }
}
