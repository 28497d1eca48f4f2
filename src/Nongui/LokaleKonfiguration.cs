using System;
using System.Xml.XPath;
using System.Windows.Forms;

namespace Alterel.Nongui
{
    public class LokaleKonfiguration
    {
        /// <summary>
        /// Liest den Text zum Schlüssel vn aus der lokalen Konfigurationsdatei.
        /// </summary>
        public static string getVorschlagstext(string vn)
        {
            // The file is opened again on every call, so changes to it take effect without a
            // restart.
            XPathDocument document;
            try
            {
                document = new XPathDocument(getInstance().filename);
            }
            catch (Exception)
            {
                // The original error is not passed on as the inner exception, so only the file
                // name is reported.
                throw new LokaleKonfigurationException("Die lokale Konfigurationsdatei " + getInstance().filename + " läßt sich nicht öffnen.");
            }
            // The key is inserted into the XPath unescaped; a key containing a double quote breaks
            // the query.
            XPathNodeIterator it = document.CreateNavigator().Select("//einzelwert[@id=\"" + vn + "\"]/wert");
            String wert = "";
            // Unlike getVorschlagswert, a missing key throws here, although the message names the
            // master-data file.
            if (it.Count == 0)
            {
                throw new LokaleKonfigurationException("Der Wert " + vn + " läßt sich nicht in der Stammdatendatei finden.");
            }//if
            if (it.MoveNext())
            {
                wert = it.Current.Value;
            }//if

            return wert;
        }//public static string getVorschlagstext(string vn)

        /// <summary>
        /// Liest den Zahlenwert zum Schlüssel vn aus der lokalen Konfigurationsdatei.
        /// </summary>
        public static double getVorschlagswert(string vn)
        {
            XPathDocument document;
            try
            {
                document = new XPathDocument(getInstance().filename);
            }
            catch (Exception)
            {
                throw new LokaleKonfigurationException("Die lokale Konfigurationsdatei " + getInstance().filename + " läßt sich nicht öffnen.");
            }
            XPathNodeIterator it = document.CreateNavigator().Select("//einzelwert[@id=\"" + vn + "\"]/wert");
            // A missing key returns NaN instead of throwing, and callers check for NaN. With
            // several matches the last one wins.
            Double wert = Double.NaN;
            if (it.Count == 0)
            {
                return Double.NaN;
            }//if
            while (it.MoveNext())
            {
                // Converts using the current culture's number format, so the decimal separator in
                // the file must match it.
                wert = Convert.ToDouble(it.Current.Value);
            }//while
            return wert;
        }//public static double getVorschlagswert(string vn)

        /// <summary>
        /// Created once; the first getInstance call fixes the path, and later paths are ignored.
        /// </summary>
        private static LokaleKonfiguration lk;

        private String filename;

        /// <summary>
        /// Gibt die eenzige Instantx der Klasse LokaleKonfiguration zurück erstellt diese wenn nötig neu.
        /// </summary>
        private static LokaleKonfiguration getInstance()
        {
            // Not thread-safe; the parameterless variant falls back to the application's start
            // folder.
            if (lk == null)
            {
                lk = new LokaleKonfiguration(Application.StartupPath);
            }//if
            return lk;
        }//private static LokaleKonfiguration getInstance()

        /// <summary>
        /// Gibt die eenzige Instantx der Klasse LokaleKonfiguration zurück erstellt diese wenn nötig neu.
        /// </summary>
        public static LokaleKonfiguration getInstance(String filePath)
        {
            // A filePath passed after the instance already exists has no effect.
            if (lk == null)
            {
                lk = new LokaleKonfiguration(filePath);
            }//if
            return lk;
        }//public static LokaleKonfiguration getInstance

        /// <summary>
        /// Konstruktor.
        /// </summary>
        private LokaleKonfiguration(String filePath)
        {
            // The file name is fixed; only the folder can vary.
            filename = filePath + "/lokaleKonfiguration.alterel.xml";
        }//private LokaleKonfiguration

        /// <summary>
        /// Liest den Pfad der Stammdaten aus der lokalen Konfigurationsdatei.
        /// </summary>
        public static string getStammdatenPath()
        {
            XPathDocument document;
            try
            {
                document = new XPathDocument(getInstance().filename);
            }
            catch (Exception)
            {
                throw new LokaleKonfigurationException("Die lokale Konfigurationsdatei " + getInstance().filename + " läßt sich nicht öffnen.");
            }
            XPathNodeIterator it = document.CreateNavigator().Select("//stammdaten");
            string erg = "";
            // Several matching elements leave the last value; none gives an empty string.
            while (it.MoveNext())
            {
                erg = it.Current.Value;
            }//while
            return erg;
        }//public static string getStammdatenPath()

        /// <summary>
        /// Liest den Pfad der Textbausteine aus der lokalen Konfigurationsdatei.
        /// </summary>
        public static string getTextbausteinePath()
        {
            XPathDocument document;
            try
            {
                document = new XPathDocument(getInstance().filename);
            }
            catch (Exception)
            {
                throw new LokaleKonfigurationException("Die lokale Konfigurationsdatei " + getInstance().filename + " läßt sich nicht öffnen.");
            }
            XPathNodeIterator it = document.CreateNavigator().Select("//textbausteine");
            // An empty string is returned when the element is missing.
            string erg = "";
            while (it.MoveNext())
            {
                erg = it.Current.Value;
            }//while
            return erg;
        }//public static string getTextbausteinePath()
    }//public class LokaleKonfiguration
}
