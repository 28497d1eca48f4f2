/*
 * An exception type whose three constructors pass an optional message and inner exception straight
 * to System.Exception; it adds no data.
 */
namespace Alterel.Nongui
{
    using System;

    public class NichtGefundenException : Exception
    {
        public NichtGefundenException()
        {    
        }

        public NichtGefundenException(string message)
            : base(message)
        {
        }
        
        public NichtGefundenException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
