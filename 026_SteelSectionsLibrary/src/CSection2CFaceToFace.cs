/*
 * Holds the dimensions of a double channel section and its connection type, which are read back
 * through ISection2CFaceToFace. Scaled copies come from InternalCloneScaled, which builds a new
 * instance through the protected copy constructor.
 */
namespace SteelSectionsLibrary
{
    /// <summary>
    /// Two channels face to face at the gap s, joined by battens, lacing or welds; the channel
    /// sizes are those of CSectionC.
    /// </summary>
    internal class CSection2CFaceToFace : CSectionBuiltUp, ISection2CFaceToFace
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;
        private double ms;
        private EFaceToFaceChannelConnection mFaceToFaceConnection;

        /// <summary>
        /// Stores the values as given, with no check on sign or range.
        /// </summary>
        public CSection2CFaceToFace(string Name, double d, double bf, double tw, double tf, double k, double k1, double s,
            EFaceToFaceChannelConnection FaceToFaceConnection)
            : base(Name, EShape.DoubleChannelFaceToFace)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
            ms = s;
            mFaceToFaceConnection = FaceToFaceConnection;
        }

        /// <summary>
        /// Multiplies every length, s included, by scaleFactor, and copies the connection type
        /// unchanged because it is not a length; with scaleFactor 2, a d of 10 becomes 20 and an s
        /// of 1.5 becomes 3.
        /// </summary>
        protected CSection2CFaceToFace(CSection2CFaceToFace sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
            mk = scaleFactor * sectionToClone.mk;
            mk1 = scaleFactor * sectionToClone.mk1;
            ms = scaleFactor * sectionToClone.ms;
            mFaceToFaceConnection = sectionToClone.mFaceToFaceConnection;
        }

        /// <summary>
        /// Each call returns a new object, so the source section keeps its sizes.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSection2CFaceToFace(this, scaleFactor);
        }

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double k => mk;

        public double k1 => mk1;

        public double s => ms;

        public EFaceToFaceChannelConnection FaceToFaceConnection => mFaceToFaceConnection;
    }
}
