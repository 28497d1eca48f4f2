using System;
using System.Windows.Forms;

using Alterel.Gui.Elements;

namespace Alterel.Gui.Forms
{
    /// <summary>
    /// Vorlage für Hilfsformulare, die einen berechneten Wert an ihren Aufrufer zurückgeben.
    /// </summary>
    public class HilfsformularVorlage : System.Windows.Forms.Form
    {
        public delegate void VChanged(object sender, double dbl);
        public event VChanged OnVChanged;

        /// <summary>
        /// Meldet den berechneten Wert an den Aufrufer.
        /// </summary>
        protected void meldeWert(double wert)
        {
            if (OnVChanged != null)
                OnVChanged(this, wert);
        }

        /// <summary>
        /// Zeigt den im Projekt gespeicherten Wert. Der Vorschlagswert (ohne Vorschlag 0) wird als
        /// TextStandard gesetzt: er erscheint, solange kein Wert gespeichert ist, und füllt ein geleertes Feld.
        /// </summary>
        protected static void zeige(TextBoxNurKommazahl tb, double wert, double vorschlag)
        {
            if (!Double.IsNaN(wert))
                tb.Text = wert.ToString();
            if (Double.IsNaN(vorschlag))
                vorschlag = 0;
            tb.TextStandard = vorschlag.ToString();
        }

        /// <summary>
        /// Liest ein Feld für das Projekt: leer, nicht lesbar oder gleich dem Vorschlagswert ergibt NaN (nicht gesetzt).
        /// </summary>
        protected static double lies(TextBoxNurKommazahl tb)
        {
            double wert;
            if ((tb.Text == tb.TextStandard) || !Double.TryParse(tb.Text, out wert))
                return Double.NaN;
            return wert;
        }

        /// <summary>
        /// Summe der angezeigten Werte; leere Felder zählen nicht.
        /// </summary>
        protected static double summe(TextBoxNurKommazahl[] felder)
        {
            double summe = 0;
            foreach (TextBoxNurKommazahl tb in felder)
            {
                double wert;
                if (Double.TryParse(tb.Text, out wert))
                    summe += wert;
            }
            return summe;
        }
    }
}
