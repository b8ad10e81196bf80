/*
 * Fixed-length arrays whose size is set once at construction, with thin int, double and string
 * subclasses that pair the generic storage with their matching element interfaces.
 */
using System;

namespace ConnectionDesignFramework.Framework
{
    public class DataArray<T>
    {
        private readonly T[] m_Values;

        public DataArray(int Count)
        {
            // Length never changes afterwards; a negative Count throws OverflowException.
            m_Values = new T[Count];
        }

        public T this[int Index]
        {
            // An index outside 0..Length-1 throws IndexOutOfRangeException from the underlying
            // array.
            get { return m_Values[Index]; }
            set { m_Values[Index] = value; }
        }

        public int Length
        {
            get { return m_Values.Length; }
        }
    }

    public class IntArray : DataArray<int>, IIntArray
    {
        public IntArray(int Count) : base(Count)
        {
        }
    }

    public class DoubleArray : DataArray<double>, IDoubleArray
    {
        public DoubleArray(int Count) : base(Count)
        {
        }
    }

    public class StringArray : DataArray<string>, IStringArray
    {
        public StringArray(int Count) : base(Count)
        {
        }
    }
}
