using System;
using System.Collections.Generic;

namespace Bentley.SXPlatform.Data
{
    /// <summary>
    /// The conversors of a table, by the type they convert. A later conversor for a type replaces
    /// the earlier one.
    /// </summary>
    public class DictionaryOfConverters
    {
        private readonly Dictionary<Type, IConversor> m_converters = new Dictionary<Type, IConversor>();
        private readonly IConversor m_jsonString = new JsonStringConversor();

        /// <param name="addBasicConverters">Starts with the conversors of int, double, bool, string and
        /// Guid, and of the nullable int, double and bool</param>
        public DictionaryOfConverters(bool addBasicConverters)
        {
            if (addBasicConverters)
                Add(new[] { BasicConversorFor.Integer, BasicConversorFor.Double, BasicConversorFor.Boolean, BasicConversorFor.String,
                    BasicConversorFor.Guid, BasicConversorFor.NullableInteger, BasicConversorFor.NullableDouble, BasicConversorFor.NullableBoolean });
        }

        /// <summary>
        /// Adds the conversors; null adds none.
        /// </summary>
        public void Add(IEnumerable<IConversor> converters)
        {
            if (converters == null)
                return;

            foreach (var conversor in converters)
                m_converters[conversor.Type] = conversor;
        }

        /// <summary>
        /// The conversor of the type, or null when there is none.
        /// </summary>
        public IConversor this[Type type]
        {
            get
            {
                IConversor conversor;
                if (type == null || !m_converters.TryGetValue(type, out conversor))
                    return null;
                return conversor;
            }
        }

        /// <summary>
        /// The conversor that writes strings quoted and escaped.
        /// </summary>
        public IConversor JsonStringConversor
        {
            get { return m_jsonString; }
        }

        public IEnumerable<IConversor> ListOfConverters
        {
            get { return m_converters.Values; }
        }
    }
}
