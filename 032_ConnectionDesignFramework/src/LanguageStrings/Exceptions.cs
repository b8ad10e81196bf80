
/*
 * Supplies the message texts for the framework's exceptions, each property returning a CDFStrings
 * entry read anew on every access, with nothing cached here. Some texts are used as format
 * strings: exception constructors that take extra arguments pass them through string.Format, so
 * those entries must keep matching placeholders. Texts passed alone or with only an inner
 * exception are used as is.
 */
namespace ConnectionDesignFramework.LanguageStrings
{
    /// <summary>
    /// Localized exception messages
    /// </summary>
    public static class Exceptions
    {
        #region Properties

        /// <summary>
        /// The exception classes read these properties by name, for example
        /// DuplicatedCapacityExists reads the property of the same name, so renaming one here means
        /// updating its callers.
        /// </summary>
        public static string InterfaceMustBeImplementedException { get { return CDFStrings.ERROR_SCR_00000001; } }

        /// <summary>
        /// Returns the same entry as ConnectionTypeDoesNotExistException, so editing that text
        /// changes both messages.
        /// </summary>
        public static string ConnectionClassDoesNotExistException { get { return CDFStrings.ERROR_SCR_00000002; } }

        public static string ConnectionClassMissingLoads { get { return CDFStrings.ERROR_SCR_00000003; } }

        public static string MandatoryAttributeNotFoundException { get { return CDFStrings.ERROR_SCR_00000004; } }

        public static string InvalidFrameworkMethodException { get { return CDFStrings.ERROR_SCR_00000005; } }

        public static string UnknowMethodParameterException { get { return CDFStrings.ERROR_SCR_00000006; } }

        public static string ConnectionCannotHaveMoreThanOneConstructorException { get { return CDFStrings.ERROR_SCR_00000007; } }

        public static string ConnectionNotInstantiatedByBuilderException { get { return CDFStrings.ERROR_SCR_00000008; } }

        public static string ConnectionViewModelNotInstantiatedByBuilderException { get { return CDFStrings.ERROR_SCR_00000009; } }

        public static string DesignerNotRegisteredForConnectionClass { get { return CDFStrings.ERROR_SCR_0000000A; } }

        public static string UnregisteredTypeConversor { get { return CDFStrings.ERROR_SCR_0000000B; } }

        public static string IncorrectOrMissingParameterAdapterConstructor { get { return CDFStrings.ERROR_SCR_0000000C; } }

        public static string GetMessage { get { return CDFStrings.ERROR_SCR_0000000D; } }

        public static string ClassMustImplementInterface { get { return CDFStrings.ERROR_SCR_0000000E; } }

        public static string UnhandledPropertyType { get { return CDFStrings.ERROR_SCR_0000000F; } }

        public static string DatabaseAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000010; } }

        public static string DatabaseTableAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000011; } }

        public static string DatabaseItemAlreadyExistsException { get { return CDFStrings.ERROR_SCR_00000012; } }

        public static string NullDesignReporterException { get { return CDFStrings.ERROR_SCR_00000013; } }

        public static string FileNotFound { get { return CDFStrings.ERROR_SCR_00000014; } }

        public static string DirectoryNotFound { get { return CDFStrings.ERROR_JOA_00000001; } }

        public static string UnassignedClientInterfaceException { get { return CDFStrings.ERROR_SCR_00000015; } }

        public static string ClassNameIsEmpty { get { return CDFStrings.ERROR_SCR_00000016; } }

        public static string ClassNameIsMissing { get { return CDFStrings.ERROR_SCR_00000017; } }

        public static string ConnectionFileDoesNotHaveDataException { get { return CDFStrings.ERROR_SCR_00000018; } }

        public static string ConnectionTemplateClassNameMissingException { get { return CDFStrings.ERROR_SCR_00000019; } }

        public static string ConnectionTemplateMustHaveClassNameAndName { get { return CDFStrings.ERROR_ROD_00000003; } }

        public static string ConnectionTemplateHeadingsMissingException { get { return CDFStrings.ERROR_SCR_0000001A; } }

        public static string ConnectionTemplateNameMissingException { get { return CDFStrings.ERROR_SCR_0000001B; } }

        /// <summary>
        /// The DuplicatedCapacityExists exception formats this with the capacity's full name as
        /// {0}; DesignResults throws it when two capacities from the collector share a full name.
        /// </summary>
        public static string DuplicatedCapacityExists { get { return CDFStrings.ERROR_SCR_0000001C; } }

        /// <summary>
        /// Formatted with the connection class as {0} and the inner duplicated-capacity message as
        /// {1}, so the capacity name reaches this text only through the inner message.
        /// </summary>
        public static string DuplicatedCapacityAtConnectionExist { get { return CDFStrings.ERROR_SCR_0000001D; } }

        public static string InvalidConnectionDataReportConstructorException { get { return CDFStrings.ERROR_SCR_0000001E; } }

        /// <summary>
        /// Formatted with the paragraph name as {0} by the exception of the same name.
        /// </summary>
        public static string ReportBeginWithoutReportEnd { get { return CDFStrings.ERROR_SCR_0000001F; } }

        /// <summary>
        /// Also formatted with the paragraph name as {0}.
        /// </summary>
        public static string UnexpectedReportElement { get { return CDFStrings.ERROR_SCR_00000020; } }

        /// <summary>
        /// Shares its entry with ConnectionClassDoesNotExistException above.
        /// </summary>
        public static string ConnectionTypeDoesNotExistException { get { return CDFStrings.ERROR_SCR_00000002; } }

        public static string UnregisteredModelJointDataConversor { get { return CDFStrings.ERROR_SCR_00000021; } }

        public static string ModelJointsMustBeOfEqualTypes { get { return CDFStrings.ERROR_SCR_00000022; } }

        /// <summary>
        /// Passed alone to the base constructor and not formatted, so any braces in this text show
        /// literally.
        /// </summary>
        public static string InvalidCriticalCapacityState { get { return CDFStrings.ERROR_SCR_00000023; } }

        public static string ConnectionClassAttributeDescendantMustHaveOnlyStringProperties { get { return CDFStrings.ERROR_SCR_00000030; } }

        public static string ConnectionDoesNotMatchJointType { get { return CDFStrings.ERROR_SCR_00000025; } }

        public static string WrongHingedJointForMomentConnection { get { return CDFStrings.ERROR_SCR_00000026; } }

        public static string NoTemplatesOnDatabase { get { return CDFStrings.ERROR_SCR_00000027; } }

        public static string IncompatibleMemberShapes { get { return CDFStrings.ERROR_SCR_00000028; } }

        public static string JointCanNotBeTapered { get { return CDFStrings.ERROR_SCR_00000029; } }

        public static string JointDoesNotAlowHunch { get { return CDFStrings.ERROR_SCR_0000002A; } }

        public static string JointHasInvalidSlantAngles { get { return CDFStrings.ERROR_SCR_0000002B; } }

        public static string JointHasInvalidSectionsOrMaterials { get { return CDFStrings.ERROR_SCR_0000002C; } }

        public static string InternalConnectionDesignError { get { return CDFStrings.ERROR_SCR_0000002D; } }

        public static string TemplateNoLongerSupported { get { return CDFStrings.ERROR_SCR_0000002E; } }

        public static string ConnectionDoesNotExist { get { return CDFStrings.ERROR_SCR_0000002F; } }

        public static string ConnectionsDoesNotHaveTheSameClass { get { return CDFStrings.ERROR_SCR_00000031; } }

        /// <summary>
        /// The three callback texts go through CallbackException with the COMException kept as the
        /// inner exception; they are not formatted, so the COM error detail is found on
        /// InnerException, not in this text.
        /// </summary>
        public static string ReportCallbackException { get { return CDFStrings.ERROR_JOA_00000002; } }

        public static string GraphicsRenderingCallbackException { get { return CDFStrings.ERROR_ROD_00000001; } }

        public static string DatabaseCallbackException { get { return CDFStrings.ERROR_ROD_00000002; } }

        public static string ConnectionDesignParametersDoesNotMatchJointType { get { return CDFStrings.ERROR_JOA_00000003; } }

        #endregion
    }
}
