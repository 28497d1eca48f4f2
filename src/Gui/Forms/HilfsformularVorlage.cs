using System;
using System.Windows.Forms;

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
    }
}
