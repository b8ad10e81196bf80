/*
 * Keeps a registry of connection classes and derives from it a criteria tree for choosing a class
 * by structural type and string filters. The registerer reads mandatory attributes from each
 * connection type by reflection, wraps its typed designer factory in an untyped lambda, and adds
 * the resulting ConnectionClass to ConnectionClasses, indexed by name, by type and by registration
 * order. ConnectionsCharacteristics hands its two dictionaries to a loader. The loader groups
 * classes by structural type and, once per attribute type, collects the string properties marked
 * as characteristics, sorted by index. Queries treat those properties as successive filter
 * criteria, while view models and data reports are built by reflection from stored types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Framework;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    /// <summary>
    /// Pairs a registered class name and main page URL with the class attribute instance whose
    /// properties hold the class's characteristic values.
    /// </summary>
    internal class ClassData
    {
        private readonly string mClassName;
        private readonly ConnectionClassAttribute mConnectionClassAttribute;
        private readonly string mMainPageUrl;

        public ClassData(string ClassName, ConnectionClassAttribute ConnectionClassAttribute, string MainPageUrl)
        {
            mClassName = ClassName;
            mConnectionClassAttribute = ConnectionClassAttribute;
            mMainPageUrl = MainPageUrl;
        }

        public string ClassName
        {
            get { return mClassName; }
        }

        public ConnectionClassAttribute ConnectionClassAttribute
        {
            get { return mConnectionClassAttribute; }
        }

        public string MainPageUrl
        {
            get { return mMainPageUrl; }
        }
    }

    /// <summary>
    /// Links one characteristic property of an attribute type to its caption and sort position; the
    /// Priority argument is stored as AttributeIndex.
    /// </summary>
    internal class ConnectionCharacteristicData
    {
        private readonly string mCaption;
        private readonly PropertyInfo mProperty;
        private readonly int mAttributeIndex;

        public ConnectionCharacteristicData(string Caption, int Priority, PropertyInfo PropInfo)
        {

            mCaption = Caption;
            mProperty = PropInfo;
            mAttributeIndex = Priority;
        }

        public string Caption
        {
            get { return mCaption; }
        }

        public int AttributeIndex
        {
            get { return mAttributeIndex; }
        }

        public PropertyInfo PropertyInfo
        {
            get { return mProperty; }
        }

        /// <summary>
        /// Shorthand that records an empty caption.
        /// </summary>
        public ConnectionCharacteristicData(int Priority, PropertyInfo PropInfo) : this(string.Empty, Priority, PropInfo) { }
    }

    /// <summary>
    /// Keeps every registered connection class in three views that Add fills together: by class
    /// name, by CLR connection type, and by registration order for the integer indexer.
    /// </summary>
    internal class ConnectionClasses : IConnectionClasses
    {
        private readonly Dictionary<string, ConnectionClass> mClassTypes = new Dictionary<string, ConnectionClass>();
        private readonly List<ConnectionClass> mConnectionClasses = new List<ConnectionClass>();
        private readonly Dictionary<Type, ConnectionClass> mTypes = new Dictionary<Type, ConnectionClass>();

        public void Add(string ClassName, ConnectionClass ConnectionClass)
        {
            // Dictionary.Add throws ArgumentException when the class name or the connection type
            // is already registered.
            mClassTypes.Add(ClassName, ConnectionClass);
            mConnectionClasses.Add(ConnectionClass);
            mTypes.Add(ConnectionClass.ConnectionType, ConnectionClass);
        }

        /// <summary>
        /// Lookup by name; an unknown name raises ConnectionClassDoesNotExistException rather than
        /// returning null.
        /// </summary>
        public ConnectionClass ClassTypeOf(string ClassName)
        {
            ConnectionClass type;
            if (!mClassTypes.TryGetValue(ClassName, out type))
            {
                throw new ConnectionClassDoesNotExistException(ClassName);
            }

            return type;
        }

        /// <summary>
        /// Lookup by CLR type; an unknown type raises ConnectionTypeDoesNotExistException carrying
        /// the type's full name.
        /// </summary>
        public ConnectionClass ClassTypeOf(Type ConnectionType)
        {
            ConnectionClass type;
            if (!mTypes.TryGetValue(ConnectionType, out type))
            {
                throw new ConnectionTypeDoesNotExistException(ConnectionType.FullName);
            }

            return type;
        }

        public int Count
        {
            get { return mConnectionClasses.Count; }
        }

        /// <summary>
        /// Position follows registration order, consistent with Count.
        /// </summary>
        public IConnectionClassData this[int Index]
        {
            get { return mConnectionClasses[Index].Data; }
        }

        /// <summary>
        /// Throws through ClassTypeOf when the name is unknown.
        /// </summary>
        public IPropertyDescriptor[] PropertyDescriptorsOf(string ClassName)
        {
            ConnectionClass classType = ClassTypeOf(ClassName);
            return classType.PropertyDescriptor;
        }
    }

    /// <summary>
    /// Receives registrations from a design component and routes each one into the class registry,
    /// view-model dictionary or spreadsheet conversor passed in at construction.
    /// </summary>
    internal class ConnectionComponentRegisterer : IConnectionDesignComponentRegisterer
    {
        private readonly ConnectionDesignFramework.Framework.ConnectionDesignComponentData mComponentData;
        private readonly ConnectionClasses mConnectionClasses;
        private readonly ConnectionViewModelDictionary mViewModels;
        private readonly ModelJointDataConversor mTablesConversor;

        /// <summary>
        /// Reads four attributes from the connection type and one from the model joint type named
        /// by its ModelAttribute. A missing one throws MandatoryAttributeNotFoundException before
        /// anything is registered.
        /// </summary>
        void IConnectionDesignComponentRegisterer.RegisterConnection<ConnectionType, LoadsType, JointType, DesignParametersType>(Func<ConnectionDesignFramework.Design.DesignConfiguration, LoadsType, JointType, DesignParametersType, IDesign> DesignerBuilder)
        {
            DesignAttribute designAttribute = ReadConnectionAttribute<DesignAttribute>(typeof (ConnectionType), true);
            ModelAttribute modelAttribute = ReadConnectionAttribute<ModelAttribute>(typeof(ConnectionType), true);
            ConnectionAttribute connectionAttribute = ReadConnectionAttribute<ConnectionAttribute>(typeof(ConnectionType), true);
            ConnectionClassAttribute classAttribute = ReadConnectionAttribute<ConnectionClassAttribute>(typeof(ConnectionType), true);

            ModelJointAttribute modelJointAttribute = ReadConnectionAttribute<ModelJointAttribute>(modelAttribute.ModelJoint, true);

            ConnectionClassData connectionClassData = new ConnectionClassData(
                connectionAttribute.ClassName,
                connectionAttribute.Acronym,
                connectionAttribute.MainPageUrl,
                connectionAttribute.FeatureID,
                modelAttribute.ModelJoint.FullName,
                modelAttribute.ModelJointDesignParameters.FullName,
                classAttribute,
                modelJointAttribute);

            // The lambda adapts untyped arguments to the designer's generic parameter types by
            // casting. An argument of the wrong runtime type therefore fails with
            // InvalidCastException when the lambda is invoked, not at registration.
            ConnectionClass cls = new ConnectionClass(connectionClassData,
                typeof(ConnectionType),
                designAttribute.Joint,
                designAttribute.DesignParameters,
                typeof(LoadsType),
                (DesignConfiguration, Loads, Joint, DesignParameters) => DesignerBuilder(DesignConfiguration, (LoadsType)Loads, (JointType)(object)Joint, (DesignParametersType)DesignParameters),
                mComponentData, modelAttribute.ModelJoint, modelAttribute.ModelJointDesignParameters);

            // Registered under the class name held by the new ConnectionClass; a duplicate name or
            // type throws from ConnectionClasses.Add.
            mConnectionClasses.Add(cls.ClassName, cls);
        }

        void IConnectionDesignComponentRegisterer.RegisterConnectionViewModel<ConnectionType, ViewModelType, DataReportType>()
        {
            // Only the two types are stored here; instances are created later by
            // ConnectionViewModelClass through reflection.
            mViewModels.Add(typeof(ConnectionType), new ConnectionViewModelClass(typeof(ViewModelType), typeof(DataReportType)));
        }


        void IConnectionDesignComponentRegisterer.RegisterModelJointDataConversor<ModelJoint, ModelDesignParameters, TargetSpreadsheet>(Action<ModelJoint, ModelDesignParameters, TargetSpreadsheet> Action)
        {
            // Follows the same pattern: the typed action is wrapped in an untyped lambda keyed by
            // the three types, and a wrongly typed argument fails with InvalidCastException when
            // the lambda is invoked.
            mTablesConversor.Add(typeof(ModelJoint), typeof(ModelDesignParameters), typeof(TargetSpreadsheet),
                (Joint, DesignParameters, Spreadsheet) => Action((ModelJoint)Joint, (ModelDesignParameters)DesignParameters, (TargetSpreadsheet)Spreadsheet));
        }

        void IConnectionDesignComponentRegisterer.RegisterTextProvider(ConnectionDesignFramework.Framework.ITextProvider TextProvider)
        {
            // mComponentData is a single object created in the constructor and handed to every
            // ConnectionClass built here, so this assignment updates that shared instance.
            mComponentData.TextProvider = TextProvider;
        }


        /// <summary>
        /// Looks only at attributes declared directly on the type (inherit is false) and returns
        /// the first one found. A missing attribute yields null when it is optional and throws
        /// MandatoryAttributeNotFoundException when it is mandatory.
        /// </summary>
        private T ReadConnectionAttribute<T>(Type ConnectionType, bool Mandatory) where T : Attribute
        {
            object[] attributes = ConnectionType.GetCustomAttributes(typeof(T), false);
            if (attributes == null || attributes.Length == 0)
            {
                if (!Mandatory) return default(T);
                throw new MandatoryAttributeNotFoundException<T>(ConnectionType);
            }

            return (attributes[0] as T);
        }

        public ConnectionComponentRegisterer(
            ConnectionDesignFramework.Framework.IConnectionDesignComponent Component,
            ConnectionClasses ConnectionClasses,
            ConnectionViewModelDictionary ViewModels,
            ModelJointDataConversor ForcesConversor)
        {
            // Wraps the component once; every later registration reuses this object.
            mComponentData = new ConnectionDesignFramework.Framework.ConnectionDesignComponentData(Component);
            mConnectionClasses = ConnectionClasses;
            mViewModels = ViewModels;
            mTablesConversor = ForcesConversor;
        }
    }

    /// <summary>
    /// Answers criteria queries over the registered classes. For a structural type, criterion i is
    /// the i-th characteristic property, in index order, of a class's attribute type. A filter
    /// array lists the required values for criteria 0..n-1.
    /// </summary>
    internal class ConnectionsCharacteristics : ConnectionDesignFramework.Framework.IConnectionCharacteristics
    {
        /// <summary>
        /// Maps each structural type to a map from class attribute type to that type's sorted
        /// characteristic properties.
        /// </summary>
        private readonly Dictionary<string, TypesByConnectionsClassType> mStructuralTypesConnectionClassesTypes =
            new Dictionary<string, TypesByConnectionsClassType>();

        /// <summary>
        /// Maps each structural type to its classes in registration order; the first match in this
        /// order wins in ClassName and Html.
        /// </summary>
        private readonly Dictionary<string, List<ClassData>> mStructuralTypeConnectionClasses =
           new Dictionary<string, List<ClassData>>();

        /// <summary>
        /// The loader writes straight into these two dictionaries, so they are complete once the
        /// constructor returns.
        /// </summary>
        public ConnectionsCharacteristics(IConnectionClasses ConnectionClasses)
        {
            ConnectionsCharacteristicsLoader loader = new ConnectionsCharacteristicsLoader(mStructuralTypesConnectionClassesTypes, mStructuralTypeConnectionClasses);
            loader.Load(ConnectionClasses);
        }

        /// <summary>
        /// Built anew on each call; the order follows the dictionary's enumeration.
        /// </summary>
        private string[] CollectStructuralTypes()
        {
            List<string> values = new List<string>();

            foreach (KeyValuePair<string, TypesByConnectionsClassType> attributeIndexAndType in mStructuralTypesConnectionClassesTypes)
            {
                values.Add(attributeIndexAndType.Key);
            }

            return values.ToArray();
        }

        /// <summary>
        /// Compares criterion i of the class against Filters[i], ignoring case, for every filter;
        /// an empty filter array matches every class.
        /// </summary>
        private bool CheckIfConnectionMatches(string StructuralType, ClassData ClassData, string[] Filters)
        {
            for (int i = 0; i < Filters.Length; i++)
            {
                // Values are read using the class's own attribute type, so classes of one
                // structural type may use different attribute types.
                string value = GetValue(StructuralType, i, ClassData.ConnectionClassAttribute, ClassData.ConnectionClassAttribute.GetType());
                if (!value.Equals(Filters[i], StringComparison.OrdinalIgnoreCase))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the first class in registration order whose leading criteria equal the filters,
        /// or null. An unknown structural type makes the dictionary indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private ClassData GetClassData(string StructuralType, string[] Filters)
        {
            ClassData[] possibles = mStructuralTypeConnectionClasses[StructuralType].ToArray();
            for (int i = 0; i < possibles.Length; i++)
            {
                if (CheckIfConnectionMatches(StructuralType, possibles[i], Filters))
                {
                    return possibles[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Lists the distinct values of the next criterion, at index Filters.Length, among the
        /// classes that match the filters. Example: with Filters ["X"] it collects criterion 1 of
        /// every class whose criterion 0 is "x" in any case; with an empty array it lists criterion
        /// 0 of all classes.
        /// </summary>
        private string[] GetValuesFromFilter(string StructuralType, string[] Filters)
        {
            HashSet<string> values = new HashSet<string>();

            ClassData[] possibles = mStructuralTypeConnectionClasses[StructuralType].ToArray();
            for (int i = 0; i < possibles.Length; i++)
            {
                if (CheckIfConnectionMatches(StructuralType, possibles[i], Filters))
                {
                    // A class with fewer criteria yields an empty string here, and that empty
                    // string then appears in the result set.
                    string value = GetValue(StructuralType, Filters.Length, possibles[i].ConnectionClassAttribute, possibles[i].ConnectionClassAttribute.GetType());
                    values.Add(value);
                }
            }

            return values.ToArray();
        }

        /// <summary>
        /// Reads the characteristic property at AttributeIndex from the given attribute instance
        /// and converts it to a string. An unknown structural type, or an index past the last
        /// criterion, gives an empty string.
        /// </summary>
        public string GetValue(string StructuralType, int AttributeIndex, object AttributeClass, Type AttributeType)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return string.Empty;
            }

            ConnectionCharacteristicData[] attributesByIndex =
                mStructuralTypesConnectionClassesTypes[StructuralType][AttributeType];

            if (AttributeIndex >= attributesByIndex.Length)
            {
                return string.Empty;
            }

            PropertyInfo prop = attributesByIndex[AttributeIndex].PropertyInfo;
            return prop.GetValue(AttributeClass).ToString();
        }

        /// <summary>
        /// Counts the criteria of the structural type's DefaultType entry; returns 0 for an unknown
        /// structural type.
        /// </summary>
        public int GetCriterionCount(string StructuralType)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return 0;
            }


            Type type = mStructuralTypesConnectionClassesTypes[StructuralType].DefaultType;
            return mStructuralTypesConnectionClassesTypes[StructuralType][type].Length;
        }

        /// <summary>
        /// Uses the same DefaultType entry as GetCriterionCount; an out-of-range index or unknown
        /// structural type returns an empty string.
        /// </summary>
        private string GetCaption(string StructuralType, int AttributeIndex)
        {
            if (!mStructuralTypesConnectionClassesTypes.ContainsKey(StructuralType))
            {
                return string.Empty;
            }

            Type type = mStructuralTypesConnectionClassesTypes[StructuralType].DefaultType;
            ConnectionCharacteristicData[] attributesByIndex =
                mStructuralTypesConnectionClassesTypes[StructuralType][type];

            if (AttributeIndex >= attributesByIndex.Length)
            {
                return string.Empty;
            }

            return attributesByIndex[AttributeIndex].Caption;
        }

        public string[] StructuralTypes
        {
            get { return CollectStructuralTypes(); }
        }

        public int CriterionCount(string StructuralType)
        {
            return GetCriterionCount(StructuralType);
        }



        public string CaptionCriterion(string StructuralType, int AttributeIndex)
        {
            return GetCaption(StructuralType, AttributeIndex);
        }

        public string[] ValueCriterion(string StructuralType, string[] Filters)
        {
            return GetValuesFromFilter(StructuralType, Filters);
        }

        /// <summary>
        /// Returns null when no class matches the filters.
        /// </summary>
        public string ClassName(string StructuralType, string[] Filters)
        {
            ClassData classData = GetClassData(StructuralType, Filters);
            if (classData == null)
            {
                return null;
            }
            return classData.ClassName;
        }

        /// <summary>
        /// Returns the matched class's main page URL, or null when nothing matches.
        /// </summary>
        public string Html(string StructuralType, string[] Filters)
        {
            ClassData classData = GetClassData(StructuralType, Filters);
            if (classData == null)
            {
                return null;
            }
            return classData.MainPageUrl;
        }
    }

    /// <summary>
    /// Fills the dictionaries given by ConnectionsCharacteristics in one pass over the registered
    /// classes.
    /// </summary>
    internal class ConnectionsCharacteristicsLoader
    {
        private readonly Dictionary<string, TypesByConnectionsClassType> mStructuralTypesConnectionClassesTypes =
                new Dictionary<string, TypesByConnectionsClassType>();

        private readonly Dictionary<string, List<ClassData>> mStructuralTypeConnectionClasses =
          new Dictionary<string, List<ClassData>>();

        public ConnectionsCharacteristicsLoader(Dictionary<string, TypesByConnectionsClassType> StructuralTypesConnectionClassesTypes, Dictionary<string, List<ClassData>> StructuralTypeConnectionClasses)
        {

            // Keeps the caller's dictionaries, so Load fills the very instances the caller reads
            // from.
            mStructuralTypesConnectionClassesTypes = StructuralTypesConnectionClassesTypes;
            mStructuralTypeConnectionClasses = StructuralTypeConnectionClasses;
        }

        /// <summary>
        /// For each class, finds its structural type from the class attribute's type and appends
        /// its ClassData to that type's list. It creates the structural type's entry the first time
        /// the type is seen, and gathers an attribute type's characteristics only the first time
        /// that type appears under that structural type.
        /// </summary>
        public void Load(IConnectionClasses mConnectionClasses)
        {
            for (int connectionClassIndex = 0; connectionClassIndex < mConnectionClasses.Count; connectionClassIndex++)
            {
                string structuralType = GetStructuralType(mConnectionClasses[connectionClassIndex].ConnectionClass);

                if (!mStructuralTypeConnectionClasses.ContainsKey(structuralType))
                {
                    mStructuralTypeConnectionClasses.Add(structuralType, new List<ClassData>());
                }

                mStructuralTypeConnectionClasses[structuralType].Add(new ClassData(
                   mConnectionClasses[connectionClassIndex].ClassName,
                   mConnectionClasses[connectionClassIndex].ConnectionClass,
                   mConnectionClasses[connectionClassIndex].MainPageUrl));

                Type connectionClassType = mConnectionClasses[connectionClassIndex].ConnectionClass.GetType();

                if (!mStructuralTypesConnectionClassesTypes.ContainsKey(structuralType))
                {
                    // The first attribute type seen for a structural type is the one passed to the
                    // new entry.
                    mStructuralTypesConnectionClassesTypes.Add(structuralType, new TypesByConnectionsClassType(connectionClassType));
                }

                // Skipping known types limits reflection to once per pair of structural type and
                // attribute type.
                if (!ExistsType(structuralType, connectionClassType))
                {
                    AddNewType(structuralType, connectionClassType);
                }
            }
        }

        private bool ExistsType(string StructuralType, Type Type)
        {
            return mStructuralTypesConnectionClassesTypes[StructuralType].ContainsKey(Type);
        }

        /// <summary>
        /// The structural type comes from an attribute declared on the attribute class itself.
        /// </summary>
        private string GetStructuralType(ConnectionClassAttribute connectionClassAttribute)
        {
            StructuralTypeAttributeAttribute structuralTypeAttributeAttribute =
                ReadStructuralTypeAttribute(connectionClassAttribute.GetType(), typeof(StructuralTypeAttributeAttribute));

            return structuralTypeAttributeAttribute.StructuralType;
        }

        private StructuralTypeAttributeAttribute ReadStructuralTypeAttribute(Type ConnectionClassAttribute, Type StructuralTypeAttribute)
        {
            // Here inherit is true, unlike in ReadConnectionAttribute, so a base attribute class
            // can declare the structural type for all its descendants; a missing one throws
            // MandatoryAttributeNotFoundException.
            object[] attributes = ConnectionClassAttribute.GetCustomAttributes(StructuralTypeAttribute, true);
            if (attributes == null || attributes.Length == 0)
            {
                throw new MandatoryAttributeNotFoundException<StructuralTypeAttributeAttribute>(ConnectionClassAttribute.ToString());
            }

            return (attributes[0] as StructuralTypeAttributeAttribute);
        }

        /// <summary>
        /// Orders characteristics by ascending AttributeIndex: for A at 2 and B at 0 it returns 1,
        /// so B sorts first.
        /// </summary>
        private int Comparison(ConnectionCharacteristicData A, ConnectionCharacteristicData B)
        {
            if (A.AttributeIndex < B.AttributeIndex)
            {
                return -1;
            }

            if (A.AttributeIndex > B.AttributeIndex)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Collects public instance properties, including inherited ones, that carry
        /// ConnectionCharacteristicAttribute; any such property not typed as string throws. The
        /// result is sorted so that array position equals criterion position.
        /// </summary>
        private ConnectionCharacteristicData[] GetConnectionCharacteristicsData(Type ClassType, string StructuralType)
        {
            List<ConnectionCharacteristicData> mAttributesCharacteristicData = new List<ConnectionCharacteristicData>();

            PropertyInfo[] props = ClassType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);

            foreach (PropertyInfo prop in props)
            {
                ConnectionCharacteristicAttribute attr =
                   System.Attribute.GetCustomAttribute(prop, typeof(ConnectionCharacteristicAttribute), true) as
                       ConnectionCharacteristicAttribute;
                if (attr != null)
                {

                    if (prop.PropertyType != typeof(string))
                    {
                        throw new ConnectionClassAttributeDescendantMustHaveOnlyStringProperties(typeof(ConnectionCharacteristicAttribute), ClassType.Name);
                    }

                    mAttributesCharacteristicData.Add(new ConnectionCharacteristicData(attr.Caption, attr.Index, prop));
                }
            }

            mAttributesCharacteristicData.Sort(Comparison);

            return mAttributesCharacteristicData.ToArray();
        }

        private void AddNewType(string structuralType, Type Type)
        {
            mStructuralTypesConnectionClassesTypes[structuralType].Add(Type,
                GetConnectionCharacteristicsData(Type, structuralType));
        }

    }

    /// <summary>
    /// Holds a view-model type and a data-report type and builds instances of them for a connection
    /// by reflection.
    /// </summary>
    internal class ConnectionViewModelClass
    {
        private readonly Type mViewModelType;
        private readonly Type mDataReportType;

        public ConnectionViewModelClass(Type ViewModelType, Type DataReportType)
        {
            mViewModelType = ViewModelType;
            mDataReportType = DataReportType;
        }

        public object CreateViewModel(ConnectionDesignFramework.Framework.CDFConnection Connection,
            Dictionary<Type, object> ReferenceInstances)
        {
            // GetConstructors returns public instance constructors only; anything other than
            // exactly one throws.
            var constructors = mViewModelType.GetConstructors();
            if (constructors.Length != 1)
            {
                throw new ConnectionCannotHaveMoreThanOneConstructorException(mViewModelType.FullName);
            }

            ConstructorInfo constructor = constructors[0];
            List<object> parameters = new List<object>();

            var ctrParams = constructor.GetParameters();
            // A parameter whose type accepts the connection's runtime type receives the
            // connection. Otherwise it receives the instance keyed by its exact parameter type in
            // ReferenceInstances, and if there is none, UnknowMethodParameterException is thrown.
            // Example: a constructor (MyConnection, ISomeService) gets Connection and
            // ReferenceInstances[typeof(ISomeService)].
            foreach (var ctrParam in ctrParams)
            {
                if (ctrParam.ParameterType.IsAssignableFrom(Connection.GetType()))
                {
                    parameters.Add(Connection);
                }
                else
                {
                    object instance;
                    if (ReferenceInstances.TryGetValue(ctrParam.ParameterType, out instance))
                    {
                        parameters.Add(instance);
                    }
                    else
                    {
                        throw new UnknowMethodParameterException(mViewModelType.FullName, constructor.Name, ctrParam);
                    }
                }
            }

            return constructors[0].Invoke(parameters.ToArray());
        }

        public ConnectionDesignFramework.Reports.IConnectionDataReport
            CreateDataReport(ConnectionDesignFramework.Framework.CDFConnection Connection,
            ConnectionDesignFramework.Framework.Joint Joint)
        {

            // Looks for a public constructor that takes the runtime types of the connection and
            // the joint, in that order; if none is found it throws
            // InvalidConnectionDataReportConstructorException.
            System.Reflection.ConstructorInfo ctr = mDataReportType.GetConstructor(new Type[] { Connection.GetType(), Joint.GetType() });
            if (ctr == null)
            {
                throw new InvalidConnectionDataReportConstructorException(Connection.GetType(), Joint.GetType(),
                    mDataReportType);
            }

            // The as cast yields null if the created object does not implement
            // IConnectionDataReport.
            return ctr.Invoke(new object[] { Connection, Joint }) as ConnectionDesignFramework.Reports.IConnectionDataReport;
        }
    }
}
