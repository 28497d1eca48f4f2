/*
 * An internal class with no members and no behavior.
 */
namespace Alterel.Nongui
{
    class NamespaceDoc
    {
    }
}
