// Stand-in for the outside Bentley ECSystem library, written from the callers in the civil geometry parts
// (007-010): policies (named assertions with a default and read-only state), plug-in identifiers, the provider
// filter, the extension directory that finds [ECExtension] types in the loaded assemblies and keeps one shared
// instance of each, the application settings, and the repository connection descriptions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Bentley.Collections;

namespace Bentley.ECSystem
{
    /// <summary>How a policy is enforced.</summary>
    public enum ECPolicyEnforcement
    {
        Assert,
        Enforce,
    }

    /// <summary>The answer of a policy assertion: allowed or not.</summary>
    public class PolicyAssertion
    {
        readonly bool m_value;

        /// <summary>An assertion that allows.</summary>
        public PolicyAssertion() : this(true) { }

        public PolicyAssertion(bool value)
        {
            m_value = value;
        }

        public override string ToString()
        {
            return m_value.ToString();
        }
    }

    /// <summary>Marks a policy property that holds an assertion.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ECPolicyAssertionAttribute : Attribute
    {
    }

    /// <summary>Marks the nested class whose static string fields name a policy's assertions.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ECPolicyAssertionNamesAttribute : Attribute
    {
    }

    /// <summary>
    /// A set of named assertions. Constructing a policy gives each unset static string field of its
    /// [ECPolicyAssertionNames] classes the field's own name.
    /// </summary>
    public class ECPolicy
    {
        readonly Dictionary<string, PolicyAssertion> m_assertions = new Dictionary<string, PolicyAssertion>();
        readonly ECPolicyEnforcement m_enforcement;
        bool m_readOnly;

        public ECPolicy(ECPolicyEnforcement enforcement)
        {
            m_enforcement = enforcement;
            for (Type type = GetType(); type != typeof(ECPolicy); type = type.BaseType)
            {
                foreach (Type names in type.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!names.IsDefined(typeof(ECPolicyAssertionNamesAttribute), false))
                        continue;
                    foreach (FieldInfo field in names.GetFields(BindingFlags.Public | BindingFlags.Static))
                    {
                        if (field.FieldType == typeof(string) && field.GetValue(null) == null)
                            field.SetValue(null, field.Name);
                    }
                }
            }
        }

        /// <summary>The names of the [ECPolicyAssertion] properties of T.</summary>
        public static ICollection<string> GetAllPolicyAssertionNames<T>() where T : ECPolicy
        {
            return typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(typeof(ECPolicyAssertionAttribute), true))
                .Select(p => p.Name).ToList();
        }

        public bool ContainsAssertionValue(string name)
        {
            return m_assertions.ContainsKey(name);
        }

        /// <summary>The assertion stored under the name, or null.</summary>
        public PolicyAssertion GetAssertionValue(string name)
        {
            PolicyAssertion value;
            m_assertions.TryGetValue(name, out value);
            return value;
        }

        public void SetAssertionValue(string name, PolicyAssertion value)
        {
            if (m_readOnly)
                throw new InvalidOperationException("The policy is read-only.");
            m_assertions[name] = value;
        }

        public void SetReadOnly()
        {
            m_readOnly = true;
        }
    }

    /// <summary>Identifies a plug-in (provider) by its id and name.</summary>
    public class ECPluginIdentifier
    {
        readonly string m_name;

        public ECPluginIdentifier(string pluginId, string name)
        {
            ECPluginID = pluginId;
            m_name = name;
        }

        public string ECPluginID { get; private set; }

        public override string ToString()
        {
            return ECPluginID;
        }
    }

    public class ProviderNotFoundException : Exception
    {
        public ProviderNotFoundException(string pluginId)
            : this(pluginId, "No provider is registered")
        {
        }

        public ProviderNotFoundException(string pluginId, string message)
            : base(message + " (plug-in " + pluginId + ")")
        {
        }
    }

    /// <summary>The plug-in ids to which an operation is limited, passed in the extended parameters.</summary>
    public class ProviderFilter : NamedValueAccessor<ProviderFilter, ProviderFilter>
    {
        readonly HashSet<string> m_pluginIds;

        public ProviderFilter(params string[] pluginIds)
        {
            m_pluginIds = new HashSet<string>(pluginIds);
        }

        /// <summary>The ids of the collection that the filter lets through, in their order.</summary>
        public ICollection<string> Filter(ICollection<string> pluginIds)
        {
            return pluginIds.Where(m_pluginIds.Contains).ToList();
        }
    }
}

namespace Bentley.ECSystem.Extensibility
{
    /// <summary>Marks a type as an extension: the directory finds it and keeps a shared instance of it.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ECExtensionAttribute : Attribute
    {
    }

    /// <summary>
    /// Finds the implementations of a type: those registered with AddInterfaceImplementation and the [ECExtension]
    /// types of the loaded assemblies. A shared implementation is one instance of each, made once with its
    /// parameterless constructor (public or not).
    /// </summary>
    public static class ExtensionDirectory
    {
        static readonly Dictionary<Type, List<Type>> s_registered = new Dictionary<Type, List<Type>>();
        static readonly Dictionary<Type, object> s_shared = new Dictionary<Type, object>();

        public static void AddInterfaceImplementation(Type type, Type implementation)
        {
            lock (s_registered)
            {
                List<Type> list;
                if (!s_registered.TryGetValue(type, out list))
                    s_registered[type] = list = new List<Type>();
                if (!list.Contains(implementation))
                    list.Add(implementation);
            }
        }

        /// <summary>The registered implementations first, then the [ECExtension] types deriving from the type.</summary>
        public static Type[] GetImplementationsOf(Type type)
        {
            var found = new List<Type>();
            lock (s_registered)
            {
                List<Type> list;
                if (s_registered.TryGetValue(type, out list))
                    found.AddRange(list);
            }
            foreach (Type extension in Extensions())
            {
                if (type.IsAssignableFrom(extension) && !found.Contains(extension))
                    found.Add(extension);
            }
            return found.ToArray();
        }

        /// <summary>The shared instances of the concrete implementations of the type, in an array of that type.</summary>
        public static Array GetSharedImplementationsOf(Type type)
        {
            var instances = new List<object>();
            foreach (Type implementation in GetImplementationsOf(type).Concat(type.IsAbstract ? new Type[0] : new[] { type }).Distinct())
            {
                if (implementation.IsAbstract || implementation.IsInterface || implementation.ContainsGenericParameters)
                    continue;
                lock (s_shared)
                {
                    object instance;
                    if (!s_shared.TryGetValue(implementation, out instance))
                        s_shared[implementation] = instance = Activator.CreateInstance(implementation, true);
                    instances.Add(instance);
                }
            }
            Array result = Array.CreateInstance(type, instances.Count);
            for (int i = 0; i < instances.Count; i++)
                result.SetValue(instances[i], i);
            return result;
        }

        static IEnumerable<Type> Extensions()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException e)
                {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                foreach (Type t in types)
                {
                    if (t.IsDefined(typeof(ECExtensionAttribute), false))
                        yield return t;
                }
            }
        }
    }
}

namespace Bentley.ECSystem.Configuration
{
    /// <summary>The application settings, kept for the process.</summary>
    public static class ConfigurationRoot
    {
        static readonly Dictionary<string, string> s_settings = new Dictionary<string, string>();

        /// <summary>The setting's value, or null when it is not set.</summary>
        public static string GetAppSetting(string name)
        {
            lock (s_settings)
            {
                string value;
                return s_settings.TryGetValue(name, out value) ? value : null;
            }
        }

        public static void SetAppSetting(string name, string value)
        {
            lock (s_settings)
                s_settings[name] = value;
        }
    }
}

namespace Bentley.ECSystem.ServiceModel
{
    /// <summary>Marks a service whose errors are handed back to its client.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ErrorHandlerBehaviorAttribute : Attribute
    {
    }
}

namespace Bentley.ECSystem.Repository
{
    /// <summary>A value of a connection field.</summary>
    public class ConnectionFieldInfo
    {
        public string ID { get; set; }
        public string Value { get; set; }
    }

    /// <summary>The field values given to open a repository.</summary>
    public class ConnectionInfo
    {
        public ConnectionFieldInfo[] Fields { get; set; }

        /// <summary>The field with the id, or null.</summary>
        public ConnectionFieldInfo GetField(string id)
        {
            return Fields == null ? null : Fields.FirstOrDefault(f => f.ID == id);
        }
    }

    /// <summary>A field as it is shown to the user: its name and the values to choose from.</summary>
    public class ConnectionFormatFieldInfo
    {
        public string ID { get; set; }
        public string DisplayName { get; set; }
        public bool IsCredential { get; set; }
        public bool AllowCustomValue { get; set; }
        public string[] DisplayValues { get; set; }
        public string[] Values { get; set; }
    }

    /// <summary>How a repository's location is chosen and which fields its connection asks for.</summary>
    public class ConnectionFormatInfo
    {
        public enum LocationBrowsingType
        {
            None,
            File,
        }

        public LocationBrowsingType LocationBrowsing { get; set; }
        public string FileFilter { get; set; }
        public ConnectionFormatFieldInfo[] Fields { get; set; }
    }

    public class FailedToOpenException : Exception
    {
        public FailedToOpenException(string message, string errorCode) : base(message)
        {
            ErrorCode = errorCode;
        }

        public string ErrorCode { get; private set; }
    }
}
