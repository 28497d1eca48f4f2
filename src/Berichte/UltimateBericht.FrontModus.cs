/*
 * Declares a private three-value mode enum (NORMAL, KAPITALDIENST, KOPFTEIL) nested inside
 * UltimateBericht.
 */
namespace Alterel.Berichte {
	using System.Windows.Forms;
	using System.Xml.Serialization;
	using Microsoft.Win32;

    public partial class UltimateBericht {
        private enum AuswerteblattWEA_Front_Modus { NORMAL, KAPITALDIENST, KOPFTEIL }
    }
}
