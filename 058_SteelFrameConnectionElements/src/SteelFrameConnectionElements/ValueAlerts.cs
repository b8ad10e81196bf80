/*
 * Wraps a value so that every assignment calls a change callback with a fixed ID; the subclasses
 * only fix the value type to int, double or Anchor.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    public class TValueAlert<T>
    {
        private readonly int FID;
        private readonly TOnChange FOnChange;
        private T FValue;

        private void DoOnChange()
        {
            FOnChange(FID);
        }

        public TValueAlert(int ID, TOnChange OnChange)
        {
            FID = ID;
            FOnChange = OnChange;
        }

        /// <summary>
        /// The setter stores the value first and then calls the callback, even if the new value
        /// equals the old one. With a null callback, every assignment throws.
        /// </summary>
        public T Value { get => FValue; set { FValue = value; DoOnChange(); } }
    }

    public class TValueAlertInt : TValueAlert<int>
    {
        public TValueAlertInt(int ID, TOnChange OnChange) : base(ID, OnChange)
        {
        }
    }

    public class TValueAlertDbl : TValueAlert<double>
    {
        public TValueAlertDbl(int ID, TOnChange OnChange) : base(ID, OnChange)
        {
        }
    }

    public class TValueAlertAnchor : TValueAlert<Anchor>
    {
        public TValueAlertAnchor(int ID, TOnChange OnChange) : base(ID, OnChange)
        {
        }
    }
}
