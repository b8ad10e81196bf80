/*
 * Base exception for the library. Its constructors take a message as given or format it with
 * string.Format from extra arguments, and each form can wrap an inner exception, which is passed
 * first.
 */
namespace SteelFrameConnectionElements
{
    using System;

    [Serializable]
    public class SteelFrameConnectionElementsException : Exception
    {
        public SteelFrameConnectionElementsException(string Message)
            : base(Message)
        {
        }

        public SteelFrameConnectionElementsException(Exception InnerException, string Message)
           : base(Message, InnerException)
        {
        }

        /// <summary>
        /// When arguments are given, braces in Message are format items, and a mismatch makes
        /// string.Format throw a FormatException.
        /// </summary>
        public SteelFrameConnectionElementsException(string Message, params object[] Args)
           : base(string.Format(Message, Args))
        {
        }

        public SteelFrameConnectionElementsException(Exception InnerException, string Message, params object[] Args)
           : base(string.Format(Message, Args), InnerException)
        {
        }
    }
}
