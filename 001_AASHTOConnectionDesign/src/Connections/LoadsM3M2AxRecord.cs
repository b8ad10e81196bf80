/*
 * Holds one serializable row of the load table: a description, an axial force, two moments and an
 * integer load type.
 */
using System;
using Bentley.Structural.Units;
using Bentley.SXPlatform.Core;

namespace AASHTOConnectionDesign.Connections
{
    [Serializable]
    public class LoadsM3M2AxRecord : ILoadsM3M2AxRecord
    {
        #region Public data

        public string Description
        {
            get;
            set;
        }

        public Quantity Axial
        {
            get;
            set;
        }

        public Quantity M33
        {
            get;
            set;
        }

        public Quantity M22
        {
            get;
            set;
        }

        public int LoadType
        {
            get;
            set;
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Quantities start at zero tagged as force or moment, while Description stays null and
        /// LoadType stays 0 because no value is set for them.
        /// </summary>
        public LoadsM3M2AxRecord() : base()
        {
            this.Axial = 0.0.FromDataType(DataType.Force);
            this.M33 = 0.0.FromDataType(DataType.Moment);
            this.M22 = 0.0.FromDataType(DataType.Moment);
        }

    #endregion
    }
}
