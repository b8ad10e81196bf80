/*
 * Reflects over a registered connection type and its joint type to find what the framework needs
 * at run time. It finds the joint's rendering methods, the connection's loads property and the
 * property descriptors used for spreadsheet data, and it builds connection instances. Every lookup
 * runs on first use and its result is kept in a field. CreateConnection fills each constructor
 * argument from a type-keyed dictionary of shared instances, or with the new ID for a Guid
 * parameter. Missing attributes, a missing loads property, an unhandled property type or an
 * unknown constructor parameter each raise a framework exception.
 */
using Bentley.SXPlatform.Core;
using Bentley.SXPlatform.Core.DataRepository;
using ConnectionDesignFramework.Framework;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ConnectionDesignFramework.Registry
{
    internal class ConnectionClass
    {
        private readonly Type mConnectionType;
        private readonly Type mDesignParametersType;
        private readonly Type mJointType;
        private readonly Type mLoadsType;
        private readonly ConnectionClassData mData;
        private readonly DesignerDelegate mDesignerBuilder;
        private readonly ConnectionDesignComponentData mComponent;
        private readonly Type mModelJointType;
        private readonly Type mModelJointDesignParametersType;

        /// <summary>
        /// Built on first read of PropertyDescriptor and reused after that. It stays null if
        /// building throws, so the next read tries again.
        /// </summary>
        private IPropertyDescriptor[] mPropertyDescriptor;
        private PropertyInfo mLoadsProperty;

        /// <summary>
        /// These three fields are filled together by FindJointActionMethods, and a non-null
        /// mRender3DMethod means the scan has already run.
        /// </summary>
        private MethodInfo mRender3DMethod;
        private MethodInfo mRenderDxfMethod;
        private MethodInfo mDiagramNamesDxf;

        /// <summary>
        /// Scans the joint type once for the methods marked with the 3D, DXF and diagram-names
        /// attributes. For each attribute the first marked method found is kept. DXF and 3D
        /// rendering are mandatory, but diagram names is optional and stays null if no method
        /// carries it.
        /// </summary>
        private void FindJointActionMethods()
        {
            if (mRender3DMethod != null) return;

            // Only public instance methods declared on the joint type itself are scanned, so
            // marked methods inherited from a base class are not found.
            var methods = mJointType.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            foreach (var method in methods)
            {
                if (mRender3DMethod == null && Attribute.GetCustomAttribute(method, typeof(Rendering3DMethodAttribute), false) != null)
                {
                    mRender3DMethod = method;
                }
                if (mRenderDxfMethod == null && Attribute.GetCustomAttribute(method, typeof(RenderingDxfMethodAttribute), false) != null)
                {
                    mRenderDxfMethod = method;
                }
                if (mDiagramNamesDxf == null && Attribute.GetCustomAttribute(method, typeof(DiagramNamesDxfMethodAttribute), false) != null)
                {
                    mDiagramNamesDxf = method;
                }
                // Stops early once all three are found, so a second method marked with the same
                // attribute is ignored.
                if (mRender3DMethod != null && mRenderDxfMethod != null && mDiagramNamesDxf != null) break;
            }

            // The DXF check runs first, so a joint with neither rendering method reports the
            // missing DXF attribute.
            if (mRenderDxfMethod == null)
            {
                throw new MandatoryAttributeNotFoundException<RenderingDxfMethodAttribute>(mJointType);
            }
            if (mRender3DMethod == null)
            {
                throw new MandatoryAttributeNotFoundException<Rendering3DMethodAttribute>(mJointType);
            }
        }

        /// <summary>
        /// Picks the first public instance property declared on the connection type whose type is
        /// exactly the registered loads type. A property typed as a base class or interface of that
        /// type does not match.
        /// </summary>
        private void FindLoadsProperty()
        {
            if (mLoadsProperty != null) return;

            var properties = mConnectionType.GetProperties(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public);
            foreach (var property in properties)
            {
                if(property.PropertyType == mLoadsType)
                {
                    mLoadsProperty = property;
                    break;
                }
            }

            if(mLoadsProperty == null)
            {
                throw new ConnectionClassMissingLoads(mConnectionType);
            }
        }

        /// <summary>
        /// Turns the connection's public instance properties marked with DescriptorAttribute into
        /// descriptors, inherited properties included. Properties without the attribute are
        /// skipped.
        /// </summary>
        private IPropertyDescriptor[] CreatePropertyDescriptor()
        {
            var connectionProperties = mConnectionType.GetProperties(BindingFlags.Instance | BindingFlags.Public);

            var collector = new PropertyDescriptorCollector();

            foreach (var cp in connectionProperties)
            {
                // The attribute itself is read with inherit false.
                if (!(Attribute.GetCustomAttribute(cp, typeof(DescriptorAttribute), false) is DescriptorAttribute attribute)) continue;

                // The checks run in order. Quantity and string are tested before IsClass so they
                // map to scalars, enums are stored as Int, and any other class becomes a table. A
                // struct that is none of these, such as DateTime, throws UnhandledPropertyType.
                if (cp.PropertyType == typeof(double)) collector.Add(cp.Name, DataValueType.Double);
                else if (cp.PropertyType == typeof(int)) collector.Add(cp.Name, DataValueType.Int);
                else if (cp.PropertyType == typeof(bool)) collector.Add(cp.Name, DataValueType.Bool);
                else if (cp.PropertyType == typeof(string)) collector.Add(cp.Name, DataValueType.String);
                else if (cp.PropertyType == typeof(Bentley.Structural.Units.Quantity)) collector.Add(cp.Name, DataValueType.Quantity);
                else if (cp.PropertyType.IsEnum) collector.Add(cp.Name, DataValueType.Int);
                else if (cp.PropertyType.IsClass)
                {
                    // The column scan sits inside the delegate, so it runs only when the collector
                    // invokes it. Columns are the marked public properties of the table class, and
                    // each must be one of the column interfaces.
                    collector.AddTable(cp.Name, new TableDescriptorDelegate((Descriptor) =>
                    {
                        var properties = cp.PropertyType.GetProperties(BindingFlags.Instance | BindingFlags.Public);
                        foreach (var property in properties)
                        {
                            if (!(Attribute.GetCustomAttribute(property, typeof(DescriptorAttribute), false) is DescriptorAttribute subPropAttribute)) continue;

                            Descriptor.AddColumn(property.Name, GetSpreadSheetDataType(property));
                        }
                    }));
                }
                else throw new UnhandledPropertyType(cp.Name, cp.PropertyType.Name);
            }

            return collector.Items;
        }

        /// <summary>
        /// Matches the declared property type exactly against the column interfaces. A property
        /// typed as a concrete class that implements IDoubleColumn therefore throws instead of
        /// mapping to Double.
        /// </summary>
        private DataValueType GetSpreadSheetDataType(PropertyInfo Property)
        {
            if (Property.PropertyType == typeof(IDoubleColumn)) return DataValueType.Double;
            else if (Property.PropertyType == typeof(IIntColumn)) return DataValueType.Int;
            else if (Property.PropertyType == typeof(IBoolColumn)) return DataValueType.Bool;
            else if (Property.PropertyType == typeof(IStringColumn)) return DataValueType.String;
            else if (Property.PropertyType == typeof(IQuantityColumn)) return DataValueType.Quantity;
            else
                throw new UnhandledPropertyType(Property.Name, Property.PropertyType.Name);
        }

        /// <summary>
        /// Only stores its arguments and checks none of them. Reflection errors show up later, on
        /// first use of the matching member.
        /// </summary>
        public ConnectionClass(ConnectionClassData Data, Type ConnectionType, Type JointType, Type DesignParametersType, Type LoadsType, DesignerDelegate DesignerBuilder, ConnectionDesignComponentData ComponentData, Type ModelJointType, Type ModelJointDesignParametersType)
        {
            mData = Data;
            mConnectionType = ConnectionType;
            mJointType = JointType;
            mDesignParametersType = DesignParametersType;
            mLoadsType = LoadsType;
            mDesignerBuilder = DesignerBuilder;
            mComponent = ComponentData;
            mModelJointType = ModelJointType;
            mModelJointDesignParametersType = ModelJointDesignParametersType;
        }

        /// <summary>
        /// Builds a connection through its single public constructor. For example, a constructor
        /// (Guid id, X x) gets [ID, ReferenceInstances[typeof(X)]]. Every Guid parameter receives
        /// the same ID.
        /// </summary>
        public CDFConnection CreateConnection(ReferenceDictionary ReferenceInstances, Guid ID)
        {
            var constructors = mConnectionType.GetConstructors();

            // Zero public constructors also fails here, because the count must be exactly one.
            if(constructors.Length != 1) throw new ConnectionCannotHaveMoreThanOneConstructorException(mData.ClassName);

            var constructor = constructors[0];

            var parameters = new List<object>();
            foreach (var parameter in constructor.GetParameters())
            {
                // The dictionary lookup uses the exact parameter type, so an instance registered
                // under a derived or implementing type is not found.
                if (parameter.ParameterType == typeof(Guid)) parameters.Add(ID);
                else if (ReferenceInstances.TryGetValue(parameter.ParameterType, out var instance)) parameters.Add(instance);
                else throw new UnknowMethodParameterException(mData.ClassName, constructor.Name, parameter);
            }

            // The as cast gives null if the constructed type does not derive from CDFConnection.
            return constructor.Invoke(parameters.ToArray()) as CDFConnection;
        }

        public ISpreadSheetData Loads(CDFConnection Connection)
        {
            FindLoadsProperty();

            if (mLoadsProperty == null) return null;

            // Reads the loads property from the given instance, and the as cast gives null if its
            // value does not implement ISpreadSheetData.
            return mLoadsProperty.GetValue(Connection, null) as ISpreadSheetData;
        }

        public string ClassName => mData.ClassName;
        /// <summary>
        /// Each rendering getter triggers the one-time scan of the joint type, so a missing
        /// mandatory attribute surfaces on access.
        /// </summary>
        public MethodInfo RenderingDxfMethod
        {
            get
            {
                FindJointActionMethods();
                return mRenderDxfMethod;
            }
        }
        public MethodInfo Rendering3DMethod
        {
            get
            {
                FindJointActionMethods();
                return mRender3DMethod;
            }
        }
        public MethodInfo DiagramNamesDxf
        {
            get
            {
                FindJointActionMethods();
                return mDiagramNamesDxf;
            }
        }
        public DesignerDelegate DesignerBuilder => mDesignerBuilder;
        public Type ConnectionType => mConnectionType;
        public IConnectionClassData Data => mData;
        public Type JointType => mJointType;
        public Type DesignParametersType => mDesignParametersType;
        public ITextProvider TextProvider => mComponent.TextProvider;
        public Type ModelJointType => mModelJointType;
        public Type ModelJointDesignParametersType => mModelJointDesignParametersType;
        public Type LoadsType => mLoadsType;

        public IPropertyDescriptor[] PropertyDescriptor
        {
            get
            {
                // Computed on first access and cached.
                if (mPropertyDescriptor == null) mPropertyDescriptor = CreatePropertyDescriptor();
                return mPropertyDescriptor;
            }
        }
    }
}
