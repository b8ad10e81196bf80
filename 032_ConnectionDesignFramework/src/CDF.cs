/*
 * Acts as the COM-visible entry point that owns one type registry, a type builder and factory
 * built on it, a connection database and a configuration object. The constructor wires these in
 * order, because the builder and factory both take the registry and the database is then added to
 * it. LoadComponent and LoadStructuralType load an assembly from a path, create the named class
 * with its parameterless constructor, check its interface and register it. A structural-type
 * component is also initialized with this instance and the database before it is registered.
 * Configuration keeps no state of its own: each property reads or writes static members, so every
 * instance shares the settings.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Registry;
using ConnectionDesignFramework.Design;

namespace ConnectionDesignFramework
{
    /// <summary>
    /// ConnectionDesignFramework main application
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("3A96DAE9-42C3-4770-84C7-DC8140801E70")]
    [ProgId("Bentley.ConnectionDesignFramework.CDF")]
    [ComVisible(true)]
    public class CDF : ICDF
    {

        /// <summary>
        /// Shared by the builder, the factory, the Classes property and both load methods, so
        /// components registered by a load become visible through all of them.
        /// </summary>
        private readonly ConnectionDesignFramework.Registry.RegisteredTypes m_registeredTypes;
        /// <summary>
        /// Constructor of the CDF class.
        /// </summary>
        public CDF()
        {
            m_registeredTypes = new ConnectionDesignFramework.Registry.RegisteredTypes();
            // Needs the registry to exist first.
            this.mTypeBuilder = new TypeBuilder(m_registeredTypes);
            this.mFactory = new Framework.Factory(this.mTypeBuilder,m_registeredTypes);
            // Changes the calling thread only; Configuration.Culture later reads this same UI
            // culture.
            Thread.CurrentThread.CurrentUICulture = Thread.CurrentThread.CurrentCulture;
            // Goes through the stub to the static Units.Current, so constructing any instance
            // resets the units for all instances.
            mConfiguration.Units = Framework.EUnits.kip_in;
            // The same database instance is registered under IConnectionDatabase, handed to
            // structural components and returned by Database.
            m_database = new ConnectionDesignFramework.Database.ConnectionDatabase();
            //Não são todos os componentes que têm acesso a diretorias que permitam aceder à Database
            m_registeredTypes.ReferenceInstances.Add(typeof(IConnectionDatabase), m_database);
        }

        private ConnectionDesignFramework.Framework.TypeBuilder mTypeBuilder;
        private readonly ConnectionDesignFramework.Framework.Factory mFactory;
        private readonly ConnectionDesignFramework.Database.ConnectionDatabase m_database;

        #region API
        /// <summary>
        /// <para>Singleton Configuration</para>
        /// <para>Configurações gerais do ConnectionDesignFramework.</para>
        /// </summary>
        public IConfiguration Configuration
        {
            get { return this.mConfiguration; }
        }

        /// <summary>
        /// <para>Classes Collection</para>
        /// <para>Coleção de todas as Classes de ligações internas e componentes de modelação e dimensionamento externos carregados no ConnectionDesignFramework.</para>
        /// </summary>
        public ConnectionDesignFramework.Framework.IConnectionClasses Classes
        {
            get { return this.m_registeredTypes.ConnectionClasses; }
        }

        /// <summary>
        /// <para>Singleton Factory</para>
        /// <para>Factory para a criação das várias classes do ConnectionDesignFramework.</para>
        /// </summary>
        public ConnectionDesignFramework.Framework.IFactory Factory
        {
            get { return this.mFactory; }
        }

        /// <summary>
        /// <para>Load an associated component in the Framework</para>
        /// </summary>
        /// <param name="AssemblyFileName">path to the component assembly. Example: MyFolder\ConnectionDesigns\ConnectionDesign.dll</param>
        /// <param name="MainClass">main class of component.</param>
        public object LoadComponent(string AssemblyFileName, string MainClass)
        {
            return LoadConnectionDesignComponent(AssemblyFileName, MainClass);
        }

        public object LoadStructuralType(string AssemblyFileName, string MainClass)
        {
            return LoadStructuralTypeComponent(AssemblyFileName, MainClass);
        }

        /// <summary>
        /// <para>Current version of the framework.</para>
        /// </summary>
        public string Version
        {
            // A four-part version string of the assembly that contains this class.
            get { return Assembly.GetExecutingAssembly().GetName().Version.ToString(); }
        }

        /// <summary>
        /// <para>Database associada à CDF</para>
        /// </summary>
        public ConnectionDesignFramework.Database.IDatabase Database
        {
            get { return this.m_database; }
        }

        #endregion

        #region Load Components

        private object LoadConnectionDesignComponent(string AssemblyFileName, string MainClass)
        {
            // Placed outside the try, so failures to load the file propagate unchanged; only
            // MissingMethodException is translated.
            Assembly RepositoryAssembly = Assembly.LoadFrom(AssemblyFileName);
            try
            {
                // Returns null when no type has that name, so an unknown MainClass ends in
                // ClassMustImplementInterface rather than a lookup error; a class without a
                // parameterless constructor throws MissingMethodException instead.
                object Object = RepositoryAssembly.CreateInstance(MainClass);
                IConnectionDesignComponent DesignComponent = Object as IConnectionDesignComponent;
                if (DesignComponent == null)
                    throw new ClassMustImplementInterface(MainClass, typeof(IConnectionDesignComponent));
                // Reached only when the instance implements the interface, so nothing is
                // registered for a rejected class.
                m_registeredTypes.RegisterComponentTypes(DesignComponent);
                return Object;
            }
            catch (MissingMethodException MMException)
            {
                throw new MissingDefaultConstructor(MMException,MainClass);
            }
        }
        private object LoadStructuralTypeComponent(string AssemblyFileName, string MainClass)
        {
            Assembly RepositoryAssembly = Assembly.LoadFrom(AssemblyFileName);
            try
            {
                object Object = RepositoryAssembly.CreateInstance(MainClass);
                IStructuralTypeComponent StructuralTypeComponent = Object as IStructuralTypeComponent;
                if (StructuralTypeComponent == null)
                    throw new ClassMustImplementInterface(MainClass, typeof(IStructuralTypeComponent));
                // Runs before registration, so if Initialize throws, the component is not
                // registered.
                StructuralTypeComponent.Initialize(this, m_database);
                m_registeredTypes.RegisterStructuralTypesComponent(StructuralTypeComponent);
                return Object;
            }
            catch (MissingMethodException MMException)
            {
                throw new MissingDefaultConstructor(MMException, MainClass);
            }
        } 
        #endregion

        /// <summary>
        /// <para>Implements interface IConfiguration</para>
        /// </summary>
        private class ConfigurationStub : IConfiguration
        {
            public ConnectionDesignFramework.Framework.EUnits Units
            {
                get { return ConnectionDesignFramework.Framework.Units.Current; }
                set { ConnectionDesignFramework.Framework.Units.Current = value; }
            }
            
            public double UserMaxRatio
            {
                get { return Design.DesignCalculator.UserMaxRatio; }
                set { Design.DesignCalculator.UserMaxRatio = value; }
            }

            public string Culture
            {
                get { return Thread.CurrentThread.CurrentUICulture.Name; }
                // Throws for an unknown culture name and, like the getter, acts only on the
                // calling thread.
                set { Thread.CurrentThread.CurrentUICulture = new CultureInfo(value); }
            }


            public string ReportImagesFolderPath
            {
                get { return ConnectionDesignFramework.Framework.GlobalConfiguration.ReportImagesFolderPath; }
                set { ConnectionDesignFramework.Framework.GlobalConfiguration.ReportImagesFolderPath = value; }
            }


            public bool GreyScalePrinting
            {
                get { return ConnectionDesignFramework.Framework.GlobalConfiguration.GreyScalePrinting; }
                set { ConnectionDesignFramework.Framework.GlobalConfiguration.GreyScalePrinting = value; }
            }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// the constructor sets Units.
        /// </summary>
        private readonly ConfigurationStub mConfiguration = new ConfigurationStub();

    }
}
