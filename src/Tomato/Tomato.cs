/*
 * An exception that only passes its message to the base Exception.
 */
using System;

namespace Tomato.Exceptions
{
    public class NotFoundComponentException : Exception
    {
        public NotFoundComponentException(string message) : base(message)
        {
        }
    }
}
