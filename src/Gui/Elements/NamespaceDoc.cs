/*
 * Declares an empty class in the Alterel.Gui.Elements namespace.
 */
using System.Windows.Forms;

namespace Alterel.Gui.Elements
{
    class NamespaceDoc
    {
    }
}
