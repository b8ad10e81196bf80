using Bentley.Structural.Units;

namespace Bentley.SXPlatform.Core.DataRepository
{
    /// <summary>Stores quantities in data in their persistence form, so they keep their units.</summary>
    public static class QuantityRepositoryTools
    {
        public static void Write(IData data, string key, Quantity value)
        {
            data.Write(key, value.ToPersistenceString());
        }

        /// <summary>The quantity stored under key, or defaultValue when there is none.</summary>
        public static Quantity Read(IData data, string key, Quantity defaultValue)
        {
            string text = data.Read(key, null);
            return text == null ? defaultValue : Quantity.ParsePersistenceString(text);
        }
    }
}
