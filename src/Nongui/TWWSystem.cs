/*
 * Declares an empty internal class with no fields or behaviour.
 */
namespace Alterel.Nongui
{
    class TWWSystem
    {
    }
}
