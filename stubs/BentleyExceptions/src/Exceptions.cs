// Stand-in for the outside Bentley exceptions library: the throwing policy the callers pass their
// exceptions through (it hands each one back unchanged to be thrown) and the base of programming errors.
using System;

namespace Bentley.Exceptions
{
    public static class ThrowingPolicy
    {
        public static Exception Apply(Exception exception)
        {
            return exception;
        }
    }

    public class ProgrammerException : Exception
    {
        public ProgrammerException() { }
        public ProgrammerException(string message) : base(message) { }
        public ProgrammerException(string message, Exception inner) : base(message, inner) { }
    }
}
