/*
 * Holds the six dimensions of a rolled channel, read through ISectionC, and reports that it has no
 * section API type. InternalCloneScaled gives a scaled copy through the protected copy
 * constructor.
 */
using System;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Rolled channel with the same dimension set as CSectionI. The section API has no channel
    /// type, so it is not offered there.
    /// </summary>
    internal class CSectionC : CSection, ISectionC
    {
        private double md;
        private double mbf;
        private double mtw;
        private double mtf;
        private double mk;
        private double mk1;

        /// <summary>
        /// Keeps the values as passed, with no checks.
        /// </summary>
        public CSectionC(string Name, double d, double bf, double tw, double tf, double k, double k1)
            : base(Name, EShape.Channel)
        {
            md = d;
            mbf = bf;
            mtw = tw;
            mtf = tf;
            mk = k;
            mk1 = k1;
        }

        /// <summary>
        /// All six lengths are multiplied by scaleFactor; with scaleFactor 0.5, a tf of 12 becomes
        /// 6.
        /// </summary>
        protected CSectionC(CSectionC sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            md = scaleFactor * sectionToClone.md;
            mbf = scaleFactor * sectionToClone.mbf;
            mtw = scaleFactor * sectionToClone.mtw;
            mtf = scaleFactor * sectionToClone.mtf;
            mk = scaleFactor * sectionToClone.mk;
            mk1 = scaleFactor * sectionToClone.mk1;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionC(this, scaleFactor);
        }

        /// <summary>
        /// Returns false for every channel; Api1SectionType below always throws
        /// NotSupportedException, so any path that reads it for this type fails.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double d => md;

        public double bf => mbf;

        public double tw => mtw;

        public double tf => mtf;

        public double k => mk;

        public double k1 => mk1;
    }
}
