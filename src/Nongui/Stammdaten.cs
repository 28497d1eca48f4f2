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

        public void Log(string s)
        {
            throw new NotImplementedException();
        }

        public static double Aufrunden(double wert, int auf)
        {
            throw new NotImplementedException();
        }

        public static string getGebäudetyp(int typ)
        {
            throw new NotImplementedException();
        }

        public static string getHelpPath()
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

        public static double getStandardBaukonstruktion(string energie, double wert)
        {
            throw new NotImplementedException();
        }

        public static string getStandString()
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

        public static double[] getWertebereich(double leistung, int we, int anzahlWE)
        {
            throw new NotImplementedException();
        }

        public static double[] getWertebereich(string name, out string label)
        {
            throw new NotImplementedException();
        }

        public static string toHTML(string s)
        {
            throw new NotImplementedException();
        }
    }
}
