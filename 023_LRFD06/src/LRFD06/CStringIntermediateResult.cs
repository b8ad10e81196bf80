/*
 * Adapts a plain string into an IIntermediateResult: the constructor stores it and StrValue
 * returns it unchanged.
 */
using System;
using SteelDesignLibrary;
using SteelDesignLibrary.References;

namespace LRFD06
{
    public class CStringIntermediateResult : IIntermediateResult
    {
        #region Fields

        /// <summary>
        /// The fields are readonly, so the wrapped string is fixed once the constructor runs; a
        /// null argument is stored as null.
        /// </summary>
        private readonly String mStrValue;
        private readonly Double mValue;
        private readonly IReferences mReferences;

        #endregion

        #region Constructors

        public CStringIntermediateResult(String strValue)
        {
            mStrValue = strValue;
        }

        #endregion

        #region IIntermediateResult Members

        public String StrValue
        {
            get { return mStrValue; }
        }

        public Double Value
        {
            get { return mValue; }
        }

        public IReferences References
        {
            get { return mReferences; }
        }

        #endregion
    }
}
