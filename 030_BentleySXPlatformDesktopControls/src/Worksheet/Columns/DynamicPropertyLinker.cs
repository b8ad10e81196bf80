/*
 * Reads and writes one named public property on any object by reflection, looking the property up
 * on the object's runtime type at every call. The interface members are implemented explicitly, so
 * they are reachable only through IDynamicPropertyLinker<string>. The per-call members take the
 * object as an argument, while Value works on the stored Source.
 */
using Bentley.SXPlatform.Constructs;

namespace Bentley.SXPlatform.DesktopControls.Worksheet.Columns
{
    /// <summary>
    /// Reflects a named property of the data source object.
    /// </summary>
    internal class DynamicPropertyLinker : IDynamicPropertyLinker<string>
    {
        private readonly string m_propertyName;
        private object m_source;

        #region Private methods

        private object GetValue(object source)
        {
            if (source == null)
                return null;

            // A null source yields null, but when the type has no public property of that name,
            // GetProperty returns null and this line throws NullReferenceException.
            return source.GetType().GetProperty(m_propertyName).GetValue(source);
        }

        private void SetValue(object source, object value)
        {
            if (source == null)
                return;

            source.GetType().GetProperty(m_propertyName).SetValue(source, value);
        }

        #endregion
        #region Public methods

        public DynamicPropertyLinker(string propertyName)
        {
            m_propertyName = propertyName;
        }

        #endregion

        #region IDynamicPropertyLinker<string> Members

        object IDynamicPropertyLinker<string>.GetObjectValue(object source)
        {
            return GetValue(source);
        }

        /// <summary>
        /// Reduces the value to text; for example, an int 5 gives "5".
        /// </summary>
        string IDynamicPropertyLinker<string>.GetValue(object source)
        {
            // Returns null if the property value is null.
            return GetValue(source)?.ToString();
        }

        void IDynamicPropertyLinker<string>.SetValue(object source, object value)
        {
            SetValue(source, value);
        }

        object IDynamicPropertyLinker<string>.Source
        {
            get { return m_source; }
            set { m_source = value; }
        }

        string IDynamicPropertyLinker<string>.Value
        {
            get { return GetValue(m_source)?.ToString(); }
            // Writes to the stored Source; while no Source is set, the write is ignored.
            set { SetValue(m_source, value); }
        }
        #endregion
    }
}
