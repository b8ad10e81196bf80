/*
 * Holds five cold-formed section types, each storing its dimensions and reading them through its
 * own interface: Z with and without lips, rectangular tube, and two back-to-back channels with and
 * without lips. All five follow one pattern: a constructor stores the values as given, and a
 * protected copy constructor multiplies each length by scaleFactor. InternalCloneScaled returns
 * such a copy, and SupportsSectionApi1 is false while Api1SectionType throws
 * NotSupportedException. The lipped types carry a fifth value d beside D, B, t and R, and names
 * that differ only in case are separate fields.
 */
using System;
using Bentley.Structural.SectionApi1;

namespace SteelSectionsLibrary
{
    /// <summary>
    /// Cold-formed Z with lips, given by D, B, d, t and R; every dimension scales linearly.
    /// </summary>
    internal class CSectionColdFormedZWithLips : CSection, ISectionColdFormedZWithLips
    {
        private double mD;
        private double mB;
        private double md;
        private double mt;
        private double mR;

        /// <summary>
        /// mD and md are distinct fields because C# is case sensitive, so passing D and d in the
        /// wrong order silently swaps what the D and d getters return.
        /// </summary>
        public CSectionColdFormedZWithLips(string Name, double D, double B, double d, double t, double R)
            : base(Name, EShape.ColdFormedZWithLips)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// Multiplies all five values, R included, by scaleFactor; at factor 2, a D of 200 and an R
        /// of 3 become 400 and 6.
        /// </summary>
        protected CSectionColdFormedZWithLips(CSectionColdFormedZWithLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mB = scaleFactor * sectionToClone.mB;
            md = scaleFactor * sectionToClone.md;
            mt = scaleFactor * sectionToClone.mt;
            mR = scaleFactor * sectionToClone.mR;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedZWithLips(this, scaleFactor);
        }

        /// <summary>
        /// False for every instance of this type, and Api1SectionType below always throws, so no
        /// section API type can be read here.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// Cold-formed Z without lips, given by D, B, t and R.
    /// </summary>
    internal class CSectionColdFormedZWithoutLips : CSection, ISectionColdFormedZWithoutLips
    {
        private double mD;
        private double mB;
        private double mt;
        private double mR;

        /// <summary>
        /// No checks on D, B, t or R, so zero or negative values are stored as given.
        /// </summary>
        public CSectionColdFormedZWithoutLips(string Name, double D, double B, double t, double R)
            : base(Name, EShape.ColdFormedZWithoutLips)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// All four lengths are scaled by the same factor, so ratios such as B to D are kept; a
        /// factor of 0 would give all zeros.
        /// </summary>
        protected CSectionColdFormedZWithoutLips(CSectionColdFormedZWithoutLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mB = scaleFactor * sectionToClone.mB;
            mt = scaleFactor * sectionToClone.mt;
            mR = scaleFactor * sectionToClone.mR;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedZWithoutLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Reading this throws, and callers see SupportsSectionApi1 false for this type.
        /// </summary>
        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// Cold-formed rectangular tube, given by D, B, t and R.
    /// </summary>
    internal class CSectionColdFormedRectangularTube : CSection, ISectionColdFormedRectangularTube
    {
        private double mD;
        private double mB;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores D, B, t and R in that order; nothing here ties t or R to D and B.
        /// </summary>
        public CSectionColdFormedRectangularTube(string Name, double D, double B, double t, double R)
            : base(Name, EShape.ColdFormedRectangularTube)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// Scales each length; with factor 0.5, a tube with D 100, B 50 and t 4 becomes 50, 25 and
        /// 2.
        /// </summary>
        protected CSectionColdFormedRectangularTube(CSectionColdFormedRectangularTube sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mB = scaleFactor * sectionToClone.mB;
            mt = scaleFactor * sectionToClone.mt;
            mR = scaleFactor * sectionToClone.mR;
        }

        /// <summary>
        /// Returns a new tube and leaves this one unchanged.
        /// </summary>
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedRectangularTube(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// Two lipped cold-formed channels back to back (an I), given by D, B, d, t and R of one channel.
    /// </summary>
    internal class CSectionColdFormedI2CWithLips : CSection, ISectionColdFormedI2CWithLips
    {
        private double mD;
        private double mB;
        private double md;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores D, B, d, t and R unchanged; no value is doubled or combined for the pair of
        /// channels.
        /// </summary>
        public CSectionColdFormedI2CWithLips(string Name, double D, double B, double d, double t, double R)
            : base(Name, EShape.ColdFormedI2CWithLips)
        {
            mD = D;
            mB = B;
            md = d;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// Uses the same five-value scaling as the lipped Z; a d of 20 at factor 1.5 gives 30.
        /// </summary>
        protected CSectionColdFormedI2CWithLips(CSectionColdFormedI2CWithLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mB = scaleFactor * sectionToClone.mB;
            md = scaleFactor * sectionToClone.md;
            mt = scaleFactor * sectionToClone.mt;
            mR = scaleFactor * sectionToClone.mR;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedI2CWithLips(this, scaleFactor);
        }

        /// <summary>
        /// False here, as for every type in this file.
        /// </summary>
        public override bool SupportsSectionApi1 => false;

        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double d => md;

        public double t => mt;

        public double R => mR;
    }

    /// <summary>
    /// Two cold-formed channels without lips back to back, given by D, B, t and R of one channel.
    /// </summary>
    internal class CSectionColdFormedI2CWithoutLips : CSection, ISectionColdFormedI2CWithoutLips
    {
        private double mD;
        private double mB;
        private double mt;
        private double mR;

        /// <summary>
        /// Stores the four lengths with no validation.
        /// </summary>
        public CSectionColdFormedI2CWithoutLips(string Name, double D, double B, double t, double R)
            : base(Name, EShape.ColdFormedI2CWithoutLips)
        {
            mD = D;
            mB = B;
            mt = t;
            mR = R;
        }

        /// <summary>
        /// Multiplies D, B, t and R by scaleFactor and nothing else, since this type holds no other
        /// state of its own.
        /// </summary>
        protected CSectionColdFormedI2CWithoutLips(CSectionColdFormedI2CWithoutLips sectionToClone, double scaleFactor) : base(sectionToClone, scaleFactor)
        {
            mD = scaleFactor * sectionToClone.mD;
            mB = scaleFactor * sectionToClone.mB;
            mt = scaleFactor * sectionToClone.mt;
            mR = scaleFactor * sectionToClone.mR;
        }

        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionColdFormedI2CWithoutLips(this, scaleFactor);
        }

        public override bool SupportsSectionApi1 => false;

        /// <summary>
        /// Any read throws NotSupportedException, which matches SupportsSectionApi1 being false.
        /// </summary>
        protected override SectionType Api1SectionType
        {
            get { throw new NotSupportedException(); }
        }

        public double D => mD;

        public double B => mB;

        public double t => mt;

        public double R => mR;
    }
}
