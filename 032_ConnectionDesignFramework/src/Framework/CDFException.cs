/*
 * Exception types for framework failures, all derived from ConnectionDesignFrameworkException.
 * Most take their message from LanguageStrings.Exceptions; DifferentClassOfConnectionsException
 * uses a fixed English text and CancelAssignmentException passes no message.
 */
namespace ConnectionDesignFramework.Framework
{
    public class CancelAssignmentException : ConnectionDesignFrameworkException
    {
        public CancelAssignmentException()
        { }
    }

    public class ConnectionTemplateMustHaveClassNameAndNameException: ConnectionDesignFrameworkException
    {
        /// <summary>
        /// string.Format with no arguments returns the text with escaped braces resolved; a
        /// placeholder such as {0} in the resource would throw FormatException.
        /// </summary>
        public ConnectionTemplateMustHaveClassNameAndNameException()
            : base(string.Format(LanguageStrings.Exceptions.ConnectionTemplateMustHaveClassNameAndName))
        { }
    }

    public class DifferentClassOfConnectionsException : ConnectionDesignFrameworkException
    {
        private const string DIFFEREN_CLASS_CONNECTIONS_ERROR = "Connections from different types cannot be used in this operation";

        public DifferentClassOfConnectionsException()
            : base(DIFFEREN_CLASS_CONNECTIONS_ERROR)
        { }
    }
}

namespace ConnectionDesignFramework
{
    public class NullDesignReporterException : ConnectionDesignFrameworkException
    {
        public NullDesignReporterException()
            : base(LanguageStrings.Exceptions.NullDesignReporterException)
        { }
    }

    public class ConnectionDoesNotExistException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// The ID of the missing connection is passed to the base constructor together with the
        /// resource text.
        /// </summary>
        public ConnectionDoesNotExistException(string Connection)
            : base(LanguageStrings.Exceptions.ConnectionDoesNotExist, Connection)
        { }
    }
}
