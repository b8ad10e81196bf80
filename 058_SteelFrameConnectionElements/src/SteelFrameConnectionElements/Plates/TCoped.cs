using MathExtensions;

namespace SteelFrameConnectionElements.Plates
{
    /// <summary>
    /// Top cope depth and length (dc1, ct) and bottom cope (dc2, cb); a cope counts only when both
    /// of its values are positive.
    /// </summary>
    public class TCoped
    {
        private double Fdc1;
        private double Fct;
        private double Fdc2;
        private double Fcb;



        #region " public properties "

        /// <summary>
        /// Gets or sets the dc1.
        /// </summary>
        /// <value>
        /// The dc1.
        /// </value>
        public double dc1
        {
            get { return Fdc1; }
            set { Fdc1 = value; }
        }

        /// <summary>
        /// Gets or sets the ct.
        /// </summary>
        /// <value>
        /// The ct.
        /// </value>
        public double ct
        {
            get { return Fct; }
            set { Fct = value; }
        }

        /// <summary>
        /// Gets or sets the dc2.
        /// </summary>
        /// <value>
        /// The dc2.
        /// </value>
        public double dc2
        {
            get { return Fdc2; }
            set { Fdc2 = value; }
        }

        /// <summary>
        /// Gets or sets the cb.
        /// </summary>
        /// <value>
        /// The cb.
        /// </value>
        public double cb
        {
            get { return Fcb; }
            set { Fcb = value; }
        }
        #endregion

        #region " public methods "

        /// <summary>
        /// Clears this instance.
        /// </summary>
        public void Clear()
        {
            // clear object
            Fdc1 = 0.0;
            Fct = 0.0;
            Fdc2 = 0.0;
            Fcb = 0.0;
        }

        /// <summary>
        /// Determines whether this instance has top coped.
        /// </summary>
        /// <returns></returns>
        public bool HasTopCoped()
        {
            // Both values must exceed the tolerance; a negative value never counts as a cope.
            var hastopcoped = this.Fdc1 > MathEx.ZERO && this.Fct > MathEx.ZERO;

            return hastopcoped;
        }

        public bool HasBottomCoped()
        {
            var hasbottomcoped = this.Fdc2 > MathEx.ZERO && this.Fcb > MathEx.ZERO;
            return hasbottomcoped;
        }

        public bool HasCoped()
        {
            var hascoped = this.HasTopCoped() || this.HasBottomCoped();
            return hascoped;
        }

        public bool HasDoubleCoped()
        {
            var hasdoublecoped = this.HasTopCoped() && this.HasBottomCoped();
            return hasdoublecoped;
        }

        /// <summary>
        /// Swaps the top and bottom copes, for example when the member is flipped; calling it twice
        /// restores the original.
        /// </summary>
        public void Invert()
        {
            var dc1 = Fdc1;
            var ct = Fct;

            Fdc1 = Fdc2;
            Fct = Fcb;
            Fdc2 = dc1;
            Fcb = ct;
        }
        #endregion

    }
}
