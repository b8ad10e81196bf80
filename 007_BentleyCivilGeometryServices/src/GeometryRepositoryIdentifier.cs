using System;
using System.Collections.Generic;
using Bentley.Exceptions;
using Bentley.Collections;

namespace Bentley.Civil.Geometry.Services
{
    /// <summary>
    /// Class for identifying a specific provider and a data location within the provider.
    /// </summary>
    /// <example>
    /// <para>
    /// The following example creates an instance of an <see cref="GeometryRepositoryIdentifier"/>.
    /// </para>
    /// <code>
    /// <para>
    /// string pluginid = "a41329b8-62a3-4a6d-8f1c-7961ce309b5b";
    /// </para>
    /// <para>
    /// string location = "Location";
    /// </para>
    /// <para>
    /// GeometryRepositoryIdentifier identifier = new GeometryRepositoryIdentifier(pluginid,
    /// </para>
    /// <para>
    /// location);
    /// </para>
    /// </code>
    /// </example>
    public class GeometryRepositoryIdentifier : IExtendable
    {
        #region Constructors
        /// <summary>
        /// Establishes the initial context in which to open a connection to a data store.
        /// </summary>
        /// <remarks>Currently no exceptions are expected on valid input.</remarks>
        /// <param name="pluginID">The ECPlugin guid or other string value that identifies the data provider.</param>
        /// <param name="location">The location in the provider interface of the data to open.</param>
        /// <exception cref="ArgumentNullException">Some input parameter was null.</exception>
        public GeometryRepositoryIdentifier(string pluginID, string location)
        {
            // A null plugin id is refused. An empty one is accepted.
            if (pluginID == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("pluginID"));
            // A null location is refused, but its format is not checked here.
            if (location == null)
                throw ThrowingPolicy.Apply(new ArgumentNullException("location"));
            // Both values are fixed after construction, and no setters exist.
            m_pluginID = pluginID;
            // The location string is stored as given and its meaning is left to the provider.
            m_location = location;
        }

        /// <summary>
        /// Establishes the initial context in which to open a connection to a data store.
        /// </summary>
        /// <remarks>Currently no exceptions are expected on valid input.</remarks>
        /// <param name="pluginID">The ECPlugin guid or other string value that identifies the data provider.</param>
        /// <param name="location">The location in the provider interface of the data to open.</param>
        /// <param name="extendedData">
        /// Dictionary of name/value paired data of provider-specific information that needs to be 
        /// passed into the provider during the open operation.
        /// This can contain a connectionconfig to further specify the connection, and be extracted
        /// during the open operation with ConnectionConfig.GetFrom(thisIdentifier.ExtendedData).
        /// May be null.
        /// </param>
        /// <exception cref="ArgumentNullException">Some input parameter was null.</exception>
        public GeometryRepositoryIdentifier(string pluginID, string location, OptimizedDictionary<object> extendedData)
            : this(pluginID, location)
        {
            // This may stay null. The IExtendable accessors below accept a null dictionary.
            m_extendedData = extendedData;
        }
        #endregion

        #region Member data
        /// <summary>
        /// This is null until extended data is supplied or first written through
        /// ExtendedDataValueSetter.
        /// </summary>
        private OptimizedDictionary<object> m_extendedData;
        /// <summary>
        /// This is set once in the constructor and never null.
        /// </summary>
        private string m_location;
        /// <summary>
        /// This is set once in the constructor and never null.
        /// </summary>
        private string m_pluginID;
        #endregion

        #region Properties
        /// <summary>
        /// The ECPlugin guid or other string value that identifies the data provider.
        /// </summary>
        public string PluginID
        {
            // This is the same string passed to the constructor.
            get { return m_pluginID; }
        }

        /// <summary>
        /// The Location in the provider interface of the data to open.
        /// </summary>
        public string Location
        {
            // This is the same string passed to the constructor.
            get { return m_location; }
        }
        #endregion

        #region Implementations of IExtendable

        /// <summary>
        /// This is the read-side view of m_extendedData, which is passed by value because reading
        /// does not need the field to exist.
        /// </summary>
        IReadAndRemoveNamedValues<object> IExtendable.ExtendedData
        {
            // Stepping over this accessor while debugging skips the wrapper.
            [System.Diagnostics.DebuggerStepThrough]
            get { return OptimizedDictionary<object>.GetToReadAndRemoveNamedValues(m_extendedData); }
        }

        /// <summary>
        /// The field is passed by ref so the helper can create the dictionary on first write and
        /// store it back into m_extendedData.
        /// </summary>
        IAddAndSetNamedValues<object> IExtendable.ExtendedDataValueSetter
        {
            // Stepping over this accessor while debugging skips the wrapper.
            [System.Diagnostics.DebuggerStepThrough]
            get { return OptimizedDictionary<object>.GetToAddAndSetNamedValues(ref m_extendedData); }
        }
        #endregion
    }
}
