using System;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>
    /// The stored values of one object (a connection, a template), by key. Read returns the value
    /// stored under key, or the default given when there is none or it is of another type.
    /// Quantities are stored in their persistence form (QuantityRepositoryTools). A table is
    /// stored as its row count under its name and each cell under "Name[row].Column".
    /// </summary>
    public interface IData
    {
        Guid ID { get; }

        void Write(string key, string value);

        void Write(string key, int value);

        void Write(string key, double value);

        void Write(string key, bool value);

        string Read(string key, string defaultValue);

        int Read(string key, int defaultValue);

        double Read(string key, double defaultValue);

        bool Read(string key, bool defaultValue);

        /// <summary>True when a value is stored under key.</summary>
        bool Contains(string key);

        /// <summary>Removes every value.</summary>
        void Clear();
    }

    /// <summary>A collection of data, each with its own ID.</summary>
    public interface IDataRepository
    {
        int Count { get; }

        IData this[int index] { get; }

        /// <summary>Adds new empty data with a new ID.</summary>
        IData New();

        IData New(Guid id);
    }
}
