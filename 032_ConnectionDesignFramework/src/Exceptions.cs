using ConnectionDesignFramework.LanguageStrings;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework
{
    /// <summary>
    /// Base exception for ConnectionDesignFramework
    /// </summary>
    [Serializable]
    public class ConnectionDesignFrameworkException : Exception
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of ConnectionDesignFrameworkException
        /// </summary>
        public ConnectionDesignFrameworkException() : base() { }

        /// <summary>
        /// Creates a new instance of ConnectionDesignFrameworkException
        /// </summary>
        /// <param name="Message"></param>
        public ConnectionDesignFrameworkException(string Message) : base(Message) { }

        /// <summary>
        /// Creates a new instance of ConnectionDesignFrameworkException
        /// </summary>
        /// <param name="InnerException"></param>
        /// <param name="Message"></param>
        public ConnectionDesignFrameworkException(Exception InnerException, string Message) : base(Message, InnerException) { }

        /// <summary>
        /// Creates a new instance of ConnectionDesignFrameworkException
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="Args"></param>
        public ConnectionDesignFrameworkException(string Message, params object[] Args) : base(string.Format(Message, Args)) { }

        /// <summary>
        /// Creates a new instance of ConnectionDesignFrameworkException
        /// </summary>
        /// <param name="InnerException"></param>
        /// <param name="Message"></param>
        /// <param name="Args"></param>
        public ConnectionDesignFrameworkException(Exception InnerException, string Message, params object[] Args) : base(string.Format(Message, Args), InnerException) { }

        #endregion
    }
}

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// An error occurred while running one of the callbacks
    /// </summary>
    [Serializable]
    public class CallbackException : ConnectionDesignFrameworkException
    {
        #region Constructors

        /// <summary>
        /// Creates a new CallbackException
        /// </summary>
        /// <param name="InnerException"></param>
        /// <param name="Message"></param>
        public CallbackException(COMException InnerException, string Message) : base(InnerException, Message) { }

        #endregion
    }

    /// <summary>
    /// ReportCallbackException
    /// </summary>
    public class ReportCallbackException : CallbackException
    {
        #region Constructors

        /// <summary>
        /// Creates a new ReportCallbackException
        /// </summary>
        public ReportCallbackException(COMException InnerException) : base(InnerException, Exceptions.ReportCallbackException) { }

        #endregion
    }

    /// <summary>
    /// GraphicsRenderingCallbackException
    /// </summary>
    public class GraphicsRenderingCallbackException : CallbackException
    {
        #region Constructors

        /// <summary>
        /// Creates a new GraphicsRenderingCallbackException
        /// </summary>
        /// <param name="InnerException"></param>
        public GraphicsRenderingCallbackException(COMException InnerException) : base(InnerException, Exceptions.GraphicsRenderingCallbackException) { }

        #endregion
    }

    /// <summary>
    /// DatabaseCallbackException
    /// </summary>
    public class DatabaseCallbackException : CallbackException
    {
        #region Constructors

        /// <summary>
        /// Creates a new DatabaseCallbackException
        /// </summary>
        /// <param name="InnerException"></param>
        public DatabaseCallbackException(COMException InnerException) : base(InnerException, Exceptions.DatabaseCallbackException) { }

        #endregion
    }
}

namespace ConnectionDesignFramework
{
    /// <summary>
    /// A report element written where the open paragraph does not allow it; the message names
    /// the paragraph.
    /// </summary>
    public class UnexpectedReportElement : ConnectionDesignFrameworkException
    {
        public UnexpectedReportElement(string Paragraph) : base(Exceptions.UnexpectedReportElement, Paragraph) { }
    }

    /// <summary>
    /// A report paragraph ended with none open; the message names the last paragraph closed.
    /// </summary>
    public class ReportBeginWithoutReportEnd : ConnectionDesignFrameworkException
    {
        public ReportBeginWithoutReportEnd(string Paragraph) : base(Exceptions.ReportBeginWithoutReportEnd, Paragraph) { }
    }

    /// <summary>
    /// The critical capacity stack was pushed past its size or popped below its base.
    /// </summary>
    public class InvalidCriticalCapacityState : ConnectionDesignFrameworkException
    {
        public InvalidCriticalCapacityState() : base(Exceptions.InvalidCriticalCapacityState) { }
    }

    /// <summary>
    /// Two capacities of a design have the same full name.
    /// </summary>
    public class DuplicatedCapacityExists : ConnectionDesignFrameworkException
    {
        public DuplicatedCapacityExists(string Capacity) : base(Exceptions.DuplicatedCapacityExists, Capacity) { }
    }

    /// <summary>
    /// A duplicated capacity found while designing a connection of the named class.
    /// </summary>
    public class DuplicatedCapacityAtConnectionExist : ConnectionDesignFrameworkException
    {
        public DuplicatedCapacityAtConnectionExist(DuplicatedCapacityExists InnerException, string ConnectionClass) : base(InnerException, Exceptions.DuplicatedCapacityAtConnectionExist, ConnectionClass, InnerException.Message) { }
    }
}
