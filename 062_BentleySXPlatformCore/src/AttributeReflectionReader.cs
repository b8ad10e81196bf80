using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Bentley.SXPlatform.Core
{
    public delegate void AttributesPropertiesHandler(PropertyDataInfo property);

    public delegate void AttributesMethodsHandler(MethodDataInfo method);

    public delegate void AttributesIndexedElementsHandler(IndexedAttributesItem item);

    /// <summary>The attributes of one class, property or method.</summary>
    public interface IAttributesReader
    {
        bool HasAttribute<T>() where T : Attribute;

        /// <summary>The first attribute of type T, or null.</summary>
        T Attribute<T>() where T : Attribute;

        T[] Attributes<T>() where T : Attribute;
    }

    /// <summary>
    /// Reads the attributes of a type and of its public properties and methods (inherited ones
    /// included) for the builders that turn annotated view models into structures. Only members
    /// that carry an attribute are reported, in declaration order.
    /// </summary>
    public class AttributeReflectionReader
    {
        private const BindingFlags Members = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;

        private readonly Type m_type;

        public AttributeReflectionReader(Type type)
        {
            m_type = type;
        }

        public IAttributesReader ReadAttributesClass()
        {
            return new AttributesReader(m_type);
        }

        public void ReadAttributesProperties(AttributesPropertiesHandler handler)
        {
            foreach (PropertyDataInfo property in Properties())
            {
                handler(property);
            }
        }

        public void ReadAttributesMethods(AttributesMethodsHandler handler)
        {
            foreach (MethodDataInfo method in Methods())
            {
                handler(method);
            }
        }

        /// <summary>Hands on, by ascending index, each group of properties and methods that share
        /// the index of their IndexingAttribute.</summary>
        public void ReadIndexedAttributes(AttributesIndexedElementsHandler handler)
        {
            var items = new SortedDictionary<int, IndexedAttributesItem>();
            Func<IAttributesReader, IndexedAttributesItem> itemOf = reader =>
            {
                int index = reader.Attribute<IndexingAttribute>().Index;
                IndexedAttributesItem item;
                if (!items.TryGetValue(index, out item))
                {
                    items.Add(index, item = new IndexedAttributesItem());
                }
                return item;
            };
            foreach (PropertyDataInfo property in Properties().Where(p => p.Reader.HasAttribute<IndexingAttribute>()))
            {
                itemOf(property.Reader).Properties.Add(property);
            }
            foreach (MethodDataInfo method in Methods().Where(m => m.Reader.HasAttribute<IndexingAttribute>()))
            {
                itemOf(method.Reader).Methods.Add(method);
            }
            foreach (IndexedAttributesItem item in items.Values)
            {
                handler(item);
            }
        }

        private IEnumerable<PropertyDataInfo> Properties()
        {
            return m_type.GetProperties(Members)
                .Where(p => p.GetIndexParameters().Length == 0 && p.IsDefined(typeof(Attribute), true))
                .Select(p => new PropertyDataInfo(new AttributesReader(p), new PropertyData(p)));
        }

        private IEnumerable<MethodDataInfo> Methods()
        {
            return m_type.GetMethods(Members)
                .Where(m => !m.IsSpecialName && m.IsDefined(typeof(Attribute), true))
                .Select(m => new MethodDataInfo(new AttributesReader(m), new MethodData(m)));
        }

        private class AttributesReader : IAttributesReader
        {
            private readonly MemberInfo m_member;

            public AttributesReader(MemberInfo member)
            {
                m_member = member;
            }

            public bool HasAttribute<T>() where T : Attribute
            {
                return m_member.IsDefined(typeof(T), true);
            }

            public T Attribute<T>() where T : Attribute
            {
                return Attributes<T>().FirstOrDefault();
            }

            public T[] Attributes<T>() where T : Attribute
            {
                return m_member.GetCustomAttributes(typeof(T), true).Cast<T>().ToArray();
            }
        }
    }

    /// <summary>The members of one index: properties first, then methods.</summary>
    public class IndexedAttributesItem
    {
        private readonly List<PropertyDataInfo> m_properties = new List<PropertyDataInfo>();
        private readonly List<MethodDataInfo> m_methods = new List<MethodDataInfo>();

        public List<PropertyDataInfo> Properties
        {
            get { return m_properties; }
        }

        public List<MethodDataInfo> Methods
        {
            get { return m_methods; }
        }

        /// <summary>True when a member of the index gives the values of a list (ValuesListAttribute).</summary>
        public bool HasValuesList()
        {
            return m_properties.Any(p => p.Reader.HasAttribute<ValuesListAttribute>()) || m_methods.Any(m => m.Reader.HasAttribute<ValuesListAttribute>());
        }

        /// <summary>True when the index holds one property and nothing else.</summary>
        public bool HasSingleProperty()
        {
            return m_properties.Count == 1 && m_methods.Count == 0;
        }
    }

    public class PropertyDataInfo
    {
        public PropertyDataInfo(IAttributesReader reader, PropertyData data)
        {
            Reader = reader;
            Data = data;
        }

        public IAttributesReader Reader { get; private set; }

        public PropertyData Data { get; private set; }
    }

    public class MethodDataInfo
    {
        public MethodDataInfo(IAttributesReader reader, MethodData data)
        {
            Reader = reader;
            Data = data;
        }

        public IAttributesReader Reader { get; private set; }

        public MethodData Data { get; private set; }
    }

    /// <summary>A property: its getter, and its setter unless it is read-only (then null).</summary>
    public class PropertyData
    {
        private readonly PropertyInfo m_property;

        public PropertyData(PropertyInfo property)
        {
            m_property = property;
            Getter = property.GetGetMethod() == null ? null : new InvokerMethod(property.GetGetMethod());
            Setter = property.GetSetMethod() == null ? null : new InvokerMethod(property.GetSetMethod());
        }

        public string Name
        {
            get { return m_property.Name; }
        }

        public Type PropertyType
        {
            get { return m_property.PropertyType; }
        }

        public InvokerMethod Getter { get; private set; }

        public InvokerMethod Setter { get; private set; }

        public bool IsReadOnly
        {
            get { return Setter == null; }
        }

        public object InvokeGetter(object source)
        {
            return Getter.Get(source, null);
        }

        public void InvokeSetter(object source, object value)
        {
            Setter.Set(source, value);
        }
    }

    public class MethodData
    {
        public MethodData(MethodInfo method)
        {
            Invoker = new InvokerMethod(method);
        }

        public InvokerMethod Invoker { get; private set; }

        /// <summary>Calls the method with args (null for none) and returns its result.</summary>
        public object Invoke(object source, object[] args)
        {
            return Invoker.Invoke(source, args);
        }
    }

    /// <summary>
    /// Calls one method (or property accessor) by reflection. Get reads a result, Set runs the
    /// method for its effect; a parameter given is passed as the only argument. The source is
    /// ignored for static methods.
    /// </summary>
    public class InvokerMethod
    {
        private readonly MethodInfo m_method;

        public InvokerMethod(MethodInfo method)
        {
            m_method = method;
        }

        internal object Invoke(object source, object[] args)
        {
            return m_method.Invoke(m_method.IsStatic ? null : source, args);
        }

        private object[] Arguments(object parameter)
        {
            return m_method.GetParameters().Length == 0 ? null : new[] { parameter };
        }

        /// <summary>The result of a static method without arguments.</summary>
        public T Get<T>()
        {
            return Get<T>(null);
        }

        public T Get<T>(object source)
        {
            return (T)Invoke(source, null);
        }

        public T Get<T>(object source, object parameter)
        {
            return (T)Get(source, parameter);
        }

        public object Get(object source, object parameter)
        {
            return Invoke(source, Arguments(parameter));
        }

        public void Set(object source)
        {
            Invoke(source, null);
        }

        public void Set(object source, object value)
        {
            Invoke(source, Arguments(value));
        }

        /// <summary>Calls the method with values as its arguments; ref and out arguments come
        /// back in values.</summary>
        public void Set(object source, ref object[] values)
        {
            Invoke(source, values);
        }
    }
}
