/*
 * Declares the exceptions the registry raises. Each derives from
 * ConnectionDesignFrameworkException and builds its message by formatting a localized template
 * from LanguageStrings.Exceptions with the arguments given. The argument order passed to
 * string.Format decides which template placeholder each value fills, so reordering arguments
 * changes the message text without any compile error.
 */
using ConnectionDesignFramework.Framework;
using System;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    public class ConnectionClassDoesNotExistException : ConnectionDesignFrameworkException
    {
        public ConnectionClassDoesNotExistException(string ConnectionClassName) : base(string.Format(LanguageStrings.Exceptions.ConnectionClassDoesNotExistException, ConnectionClassName)) { }
    }

    public class ConnectionTypeDoesNotExistException : ConnectionDesignFrameworkException
    {
        public ConnectionTypeDoesNotExistException(string Type) : base(string.Format(LanguageStrings.Exceptions.ConnectionTypeDoesNotExistException, Type)) { }
    }

    public class ConnectionClassMissingLoads : ConnectionDesignFrameworkException
    {
        public ConnectionClassMissingLoads(Type ConnectionType) : base(string.Format(LanguageStrings.Exceptions.ConnectionClassMissingLoads, ConnectionType.FullName)) { }
    }

    /// <summary>
    /// T names the missing attribute in the message. The Type overload converts the type with
    /// ToString and chains to the string overload, so both produce the same message.
    /// </summary>
    public class MandatoryAttributeNotFoundException<T> : ConnectionDesignFrameworkException where T : Attribute
    {
        public MandatoryAttributeNotFoundException(Type ConnectionType) : this(ConnectionType.ToString()) { }
        public MandatoryAttributeNotFoundException(string ConnectionClass) : base(string.Format(LanguageStrings.Exceptions.MandatoryAttributeNotFoundException, typeof(T).ToString(), ConnectionClass)) { }
    }

    public class InvalidFrameworkMethodException : ConnectionDesignFrameworkException
    {
        public InvalidFrameworkMethodException(string MethodName, string ConnectionName) : base(string.Format(LanguageStrings.Exceptions.InvalidFrameworkMethodException, MethodName, ConnectionName)) { }
    }

    public class UnknowMethodParameterException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Fills the placeholders in this order: {0} class name, {1} parameter type name, {2}
        /// parameter name and {3} method name.
        /// </summary>
        public UnknowMethodParameterException(string ClassName, string MethodName, ParameterInfo Parameter) : base(string.Format(LanguageStrings.Exceptions.UnknowMethodParameterException, ClassName, Parameter.ParameterType.Name, Parameter.Name, MethodName)) { }
    }

    public class ConnectionCannotHaveMoreThanOneConstructorException : ConnectionDesignFrameworkException
    {
        public ConnectionCannotHaveMoreThanOneConstructorException(string ConnectionClassName) : base(string.Format(LanguageStrings.Exceptions.ConnectionCannotHaveMoreThanOneConstructorException, ConnectionClassName)) { }
    }

    public class InvalidConnectionDataReportConstructorException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// The report type and joint use FullName, while the connection type is formatted through
        /// its default string conversion.
        /// </summary>
        public InvalidConnectionDataReportConstructorException(Type Connection, Type Joint, Type ConnectionReportType) : base(string.Format(LanguageStrings.Exceptions.InvalidConnectionDataReportConstructorException, ConnectionReportType.FullName, Connection, Joint.FullName)) { }
    }

    public class ConnectionNotInstantiatedByBuilderException : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Reads Name and ID from the connection, so Connection must not be null.
        /// </summary>
        public ConnectionNotInstantiatedByBuilderException(IConnection Connection) : base(string.Format(LanguageStrings.Exceptions.ConnectionNotInstantiatedByBuilderException, Connection.Name, Connection.ID)) { }
    }

    public class ConnectionViewModelNotInstantiatedByBuilderException : ConnectionDesignFrameworkException
    {
        public ConnectionViewModelNotInstantiatedByBuilderException(Type ConnectionType) : base(string.Format(LanguageStrings.Exceptions.ConnectionViewModelNotInstantiatedByBuilderException, ConnectionType.FullName)) { }
    }

    public class DesignerNotRegisteredForConnectionClass : ConnectionDesignFrameworkException
    {
        public DesignerNotRegisteredForConnectionClass(string ConnectionClassName) : base(string.Format(LanguageStrings.Exceptions.DesignerNotRegisteredForConnectionClass, ConnectionClassName)) { }
    }

    public class UnregisteredTypeConversor : ConnectionDesignFrameworkException
    {
        public UnregisteredTypeConversor(Type Source) : base(string.Format(LanguageStrings.Exceptions.UnregisteredTypeConversor, Source.FullName)) { }
    }

    public class IncorrectOrMissingParameterAdapterConstructor : ConnectionDesignFrameworkException
    {
        public IncorrectOrMissingParameterAdapterConstructor(Type ParameterType, Type AdapterType) : base(string.Format(LanguageStrings.Exceptions.IncorrectOrMissingParameterAdapterConstructor, ParameterType, AdapterType)) { }
    }

    public class MissingDefaultConstructor : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Shared by both constructors so they format the same message.
        /// </summary>
        private static string GetMessage(string TypeName)
        {
            return string.Format(LanguageStrings.Exceptions.GetMessage, TypeName);
        }

        /// <summary>
        /// The inner exception comes first in the base call, followed by the formatted message.
        /// </summary>
        public MissingDefaultConstructor(Exception InnerException, string TypeName) : base(InnerException, GetMessage(TypeName)) { }
        public MissingDefaultConstructor(string TypeName) : base(GetMessage(TypeName)) { }
    }

    public class ClassMustImplementInterface : ConnectionDesignFrameworkException
    {
        public ClassMustImplementInterface(string ClassName, Type Interface) : base(string.Format(LanguageStrings.Exceptions.ClassMustImplementInterface, ClassName, Interface.FullName)) { }
    }

    public class UnhandledPropertyType : ConnectionDesignFrameworkException
    {
        public UnhandledPropertyType(string Property, string Type) : base(string.Format(LanguageStrings.Exceptions.UnhandledPropertyType, Property, Type)) { }
    }

    public class UnregisteredModelJointDataConversor : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// Joins the type names into one argument. For Joint, null and Sheet it passes "Joint,
        /// Sheet", and for Joint, Params and Sheet it passes "Joint, Params, Sheet".
        /// DesignParameters may be null, but ModelJoint and Spreadsheet may not.
        /// </summary>
        public UnregisteredModelJointDataConversor(Type ModelJoint, Type DesignParameters, Type Spreadsheet) : base(string.Format(LanguageStrings.Exceptions.UnregisteredModelJointDataConversor, ModelJoint.Name + (DesignParameters != null ? (", " + DesignParameters.Name) : string.Empty) + ", " + Spreadsheet.Name)) { }
    }

    public class ModelJointsMustBeOfEqualTypes : ConnectionDesignFrameworkException
    {
        /// <summary>
        /// The template is used as it stands, without formatting.
        /// </summary>
        public ModelJointsMustBeOfEqualTypes() : base((LanguageStrings.Exceptions.ModelJointsMustBeOfEqualTypes)) { }
    }

    public class ConnectionClassAttributeDescendantMustHaveOnlyStringProperties : ConnectionDesignFrameworkException
    {
        public ConnectionClassAttributeDescendantMustHaveOnlyStringProperties(Type AttributeType, string TypeName) : base(string.Format(LanguageStrings.Exceptions.ConnectionClassAttributeDescendantMustHaveOnlyStringProperties, AttributeType.ToString(), TypeName)) { }
    }
}
