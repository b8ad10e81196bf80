namespace SteelSectionsLibrary
{
    /// <summary>
    /// Z shape with the same four plate sizes as the channel.
    /// </summary>
    internal class CSectionZ:CSection, ISectionZ
    {
        private readonly double md;
        private readonly double mbf;
        private readonly double mtw;
        private readonly double mtf;


        /// <summary>
        /// Order is d, bf, tw, tf; fields are readonly, so the section is fixed after construction.
        /// </summary>
        public CSectionZ(string Name, double d, double bf, double tw, double tf)
            : base(Name, EShape.Z)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
        }

        public double d { get { return md; } }
        public double bf { get { return mbf; } }
        public double tw { get { return mtw; } }
        public double tf { get { return mtf; } }
    }
}
