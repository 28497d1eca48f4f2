/*
 * Exception type for master data errors, with the three usual constructors passing message and
 * inner exception to Exception.
 */
using System;

namespace Alterel.Nongui
{
    public class StammdatenException : Exception
    {
        public StammdatenException()
        : base()
        {
        }

        public StammdatenException(String message)
            : base(message)
        {
        }

        public StammdatenException(String message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
