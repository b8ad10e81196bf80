using System;
using MathExtensions;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// Reduced beam section cut dimensions that can be switched off without losing the stored
    /// values.
    /// </summary>
    public class TDogBone
    {
        private bool FEnabled;

        private double FRBSa;
        private double FRBSb;
        private double FRBSc;

        #region " private functions "

        /// <summary>
        /// Gets the RBSa value depending the Enabled property.
        /// </summary>
        /// <returns>
        /// The RBSa dimension
        /// </returns>
        private double GetRBSa()
        {
            // is enabled
            double RBSa = 0;
            // When disabled, zero is reported but the stored value is kept for re-enabling.
            if (!FEnabled) return RBSa;

            // get value
            RBSa = FRBSa;

            // return value
            return RBSa;
        }

        /// <summary>
        /// Gets the RBSb value depending the Enabled property.
        /// </summary>
        /// <returns>
        /// The RBSb dimension
        /// </returns>
        private double GetRBSb()
        {
            // is enabled
            double RBSb = 0;
            if (!FEnabled) return RBSb;

            // get value
            RBSb = FRBSb;

            // return value
            return RBSb;
        }


        /// <summary>
        /// Gets the RBSc value depending the Enabled property.
        /// </summary>
        /// <returns>
        /// The RBSc dimension
        /// </returns>
        private double GetRBSc()
        {
            // is enabled
            double RBSc = 0;
            if (!FEnabled) return RBSc;

            // get value
            RBSc = FRBSc;

            // return value
            return RBSc;
        }
        #endregion

        #region " constructors "

        /// <summary>
        /// Initializes a new instance of the <see cref="TDogBone"/> class.
        /// </summary>
        public TDogBone()
        {
            // set default values
            FEnabled = true;
        }
        #endregion

        #region " public properties "

        /// <summary>
        /// Gets or sets the RBSa dimension.
        /// </summary>
        /// <returns>
        /// The RBSa dimension
        /// </returns>
        public double RBSa
        {
            get { return GetRBSa(); }
            set { FRBSa = value; }
        }

        /// <summary>
        /// Gets or sets the RBSb dimension.
        /// </summary>
        /// <returns>
        /// The RBSb dimension
        /// </returns>
        public double RBSb
        {
            get { return GetRBSb(); }
            set { FRBSb = value; }
        }

        /// <summary>
        /// Gets or sets the RBSc dimension.
        /// </summary>
        /// <returns>
        /// The RBSc dimension
        /// </returns>
        public double RBSc
        {
            get { return GetRBSc(); }
            set { FRBSc = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="TDogBone"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public bool Enabled
        {
            get { return FEnabled; }
            set { FEnabled = value; }
        }
        #endregion

        #region " public methods "
        /// <summary>
        /// Requires b and c to be non-zero beyond the tolerance; a is not checked, so a zero a
        /// still counts.
        /// </summary>
        public bool HasDogBone()
        {
            return (FEnabled && Math.Abs(FRBSb) > MathEx.ZERO && Math.Abs(FRBSc) > MathEx.ZERO);
        }
        #endregion
    }
}
