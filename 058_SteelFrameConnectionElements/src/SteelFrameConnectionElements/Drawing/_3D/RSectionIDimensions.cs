/*
 * Immutable set of I-section dimensions. Width, thickness and k are kept separately for top and
 * bottom flanges. Read-only properties expose them. Shorter constructors fill the missing values.
 */
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public struct RSectionIDimensions
    {
        private readonly double Fd;
        private readonly double Ftw;
        private readonly double Fk1;
        private readonly double Fbftop;
        private readonly double Ftftop;
        private readonly double Fktop;
        private readonly double Fbfbot;
        private readonly double Ftfbot;
        private readonly double Fkbot;

        public RSectionIDimensions(double d, double tw, double k1, double bftop, double tftop, double ktop, double bfbot, double tfbot, double kbot)
        {
            Fd = d;
            Ftw = tw;
            Fk1 = k1;
            Fbftop = bftop;
            Ftftop = tftop;
            Fktop = ktop;
            Fbfbot = bfbot;
            Ftfbot = tfbot;
            Fkbot = kbot;
        }
        /// <summary>
        /// Symmetric section: the same bf, tf and k serve both flanges.
        /// </summary>
        public RSectionIDimensions(double d, double tw, double k1, double bf, double tf, double k)            
            :this(d, tw, k1, bf, tf, k, bf, tf, k)
        {}
        /// <summary>
        /// Derives k1 = tw/2 and k = tf; (300, 10, 150, 15) gives k1 5 and ktop = kbot = 15.
        /// </summary>
        public RSectionIDimensions(double d, double tw, double bf, double tf)
            :this(d, tw, tw / 2, bf, tf, tf)
        { }
        public double d { get { return Fd; } }
        public double tw { get { return Ftw; } }
        public double bftop { get { return Fbftop; } }
        public double tftop { get { return Ftftop; } }
        public double bfbot { get { return Fbfbot; } }
        public double tfbot { get { return Ftfbot; } }
        public double ktop { get { return Fktop; } }
        public double kbot { get { return Fkbot; } }
        public double k1 { get { return Fk1; } }
    }
}
