using System;

namespace ConnectionDesignFramework.Database
{
    /// <summary>
    /// Weld article. Contains Weld information
    /// </summary>
    public class Weld : Article
    {
        private readonly GetWeldDataDelegate mOnGetWeldData;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DataBaseIndex"></param>
        /// <param name="TableIndex"></param>
        /// <param name="ID"></param>
        /// <param name="Name"></param>
        /// <param name="OnGetWeldData"></param>
        public Weld(int DataBaseIndex, int TableIndex, int ID, string Name, GetWeldDataDelegate OnGetWeldData)
            : base(Name, ID, TableIndex, DataBaseIndex)
        {
            mOnGetWeldData = OnGetWeldData;
            mValid = false;

        }

        #region Variables
        private double mFexx;
        private bool mValid;
        #endregion

        #region Getters
        private double GetFexx()
        {
            ValidateData();
	        double result = mFexx;
	        return result;
        }
        #endregion

        #region Methods

        /// <summary>
        /// With no delegate, Fexx becomes zero.
        /// </summary>
        private void DoGetWeldData()
        {
            if (mOnGetWeldData != null)
            {
                mOnGetWeldData(this, ID, Name, out mFexx);
            }
            else
            {
                mFexx = 0;
            }
        }

        /// <summary>
        /// Loads once; later reads reuse the cached Fexx until Invalidate.
        /// </summary>
        private void ValidateData()
	    {
	        if (mValid)
	        {
	            return;
	        }
	        DoGetWeldData();
	        mValid = true;
	    }

        /// <summary>
        /// Invalidate Weld
        /// </summary>
        public override void Invalidate()
        {
            // Forces a reload on the next read, so a changed source is picked up.
            mValid = false;
        }

        /// <summary>
        /// Fexx
        /// </summary>
        public double Fexx => GetFexx();

	    #endregion Methods

	    #region Equality

        /// <summary>
        /// Determines whether the specified object is equal to the current object.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Equality uses only the name, ignoring case, regardless of ID or table.
            if (!(obj is Weld otherObj))
            {
                return false;
            }

            if (!Name.Equals(otherObj.Name, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Calculates the hash code for the current object.
        /// </summary>
        public override int GetHashCode()
        {
            // This uses a case-insensitive hash, matching Equals, so names that differ only
            // in case hash the same.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(Name);
        }

        #endregion

    }
}
