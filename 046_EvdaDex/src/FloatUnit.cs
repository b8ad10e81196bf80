/*
 * Splits a space-separated "value unit" string on each access; for example, "12.5 in" gives Value
 * "12.5" and Unit "in".
 */
using System;

namespace EvdaDex
{
    internal struct FloatUnit
    {
        private readonly string m_Data;

        private string GetValue()
        {
            return m_Data.Split(' ')[0];
        }
        private string GetUnit()
        {
            // A string with no space makes this throw IndexOutOfRangeException.
            return m_Data.Split(' ')[1];
        }
        public FloatUnit(string quantityData)
        {
            m_Data = quantityData;

        }
        public string Value
        {
            get { return GetValue(); }
        }
        public string Unit
        {
            get { return GetUnit(); }
        }
    }
}
