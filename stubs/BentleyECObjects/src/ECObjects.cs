// Stand-in for the outside Bentley ECObjects library, written from the callers in the civil geometry parts
// (007-010): a class of named, typed properties (the properties a repository creation request carries), the
// primitive string type, and the instance type that creation takes.
using System.Collections.Generic;

namespace Bentley.ECObjects
{
    /// <summary>The type of a property value.</summary>
    public interface IECType
    {
    }

    public static class ECObjects
    {
        sealed class PrimitiveType : IECType
        {
        }

        public static readonly IECType StringType = new PrimitiveType();
    }
}

namespace Bentley.ECObjects.Schema
{
    public interface IECProperty
    {
    }

    public interface IECClass
    {
        void Add(IECProperty property);
    }

    public class ECProperty : IECProperty
    {
        readonly string m_name;
        readonly IECType m_type;

        public ECProperty(string name, IECType type)
        {
            m_name = name;
            m_type = type;
        }
    }

    public class ECClass : IECClass
    {
        readonly string m_name;
        readonly bool m_isDomainClass;
        readonly List<IECProperty> m_properties = new List<IECProperty>();

        public ECClass(string name, bool isDomainClass)
        {
            m_name = name;
            m_isDomainClass = isDomainClass;
        }

        public void Add(IECProperty property) { m_properties.Add(property); }
    }
}

namespace Bentley.ECObjects.Instance
{
    /// <summary>An instance of a class with its property values.</summary>
    public interface IECInstance
    {
    }
}
