/*
 * Exception type for failures when reading the local configuration file, with the three usual
 * constructors passing message and inner exception to Exception.
 */
using System;

namespace Alterel.Nongui
{
    public class LokaleKonfigurationException : Exception
    {
        public LokaleKonfigurationException()
            : base()
        {
        }

        public LokaleKonfigurationException(String message)
            : base(message)
        {
        }

        public LokaleKonfigurationException(String message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
