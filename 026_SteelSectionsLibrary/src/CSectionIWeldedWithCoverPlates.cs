using System;
using System.Collections.Generic;

namespace SteelSectionsLibrary
{
    class CSectionIWeldedWithCoverPlates : CSection, ISectionIWeldedWithCoverPlates
    {
        /// <summary>
        /// Covers start empty. The eight dimensions are stored as given, with no range checks.
        /// </summary>
        public CSectionIWeldedWithCoverPlates(string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness,
            double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR)
            : base(Name, EShape.IWeldedWithCoverPlates)
        {
            mBottomFlangeWidth = BottomFlangeWidth;
            mBottomFlangeThickness = BottomFlangeThickness;
            mBottomFlangeOffsetR = BottomFlangeOffsetR;
            mWebDepth = WebDepth;
            mWebThickness = WebThickness;
            mTopFlangeWidth = TopFlangeWidth;
            mTopFlangeThickness = TopFlangeThickness;
            mTopFlangeOffsetR = TopFlangeOffsetR;
        }


        /// <summary>
        /// The base scaling constructor runs first, then the factor check. Each dimension is
        /// multiplied, so WebDepth 600 with factor 1.5 becomes 900. The cover lists are rebuilt in
        /// the same order, so the clone shares no cover objects with the source.
        /// </summary>
        protected CSectionIWeldedWithCoverPlates(CSectionIWeldedWithCoverPlates sectionToClone, double scaleFactor)
            : base(sectionToClone, scaleFactor)
        {
            if (scaleFactor <= 0)
                throw new ArgumentException("scaleFactor must be greater than zero");

            mBottomFlangeWidth = scaleFactor * sectionToClone.mBottomFlangeWidth;
            mBottomFlangeThickness = scaleFactor * sectionToClone.mBottomFlangeThickness;
            mBottomFlangeOffsetR = scaleFactor * sectionToClone.mBottomFlangeOffsetR;
            mWebDepth = scaleFactor * sectionToClone.mWebDepth;
            mWebThickness = scaleFactor * sectionToClone.mWebThickness;
            mTopFlangeWidth = scaleFactor * sectionToClone.mTopFlangeWidth;
            mTopFlangeThickness = scaleFactor * sectionToClone.mTopFlangeThickness;
            mTopFlangeOffsetR = scaleFactor * sectionToClone.mTopFlangeOffsetR;

            // The cast needs every listed cover to be a CSectionCover, which holds for covers
            // created by the add methods here.
            foreach (ISectionCover cover in sectionToClone.mCoversBottom)
                mCoversBottom.Add(new CSectionCover((CSectionCover)cover, scaleFactor));
            foreach (ISectionCover cover in sectionToClone.mCoversTop)
                mCoversTop.Add(new CSectionCover((CSectionCover)cover, scaleFactor));
        }
        protected override CSection InternalCloneScaled(double scaleFactor)
        {
            return new CSectionIWeldedWithCoverPlates(this, scaleFactor);
        }

        public override bool SupportsSectionApi1
        {
            get { return false; }
        }

        protected override Bentley.Structural.SectionApi1.SectionType Api1SectionType
        {
            get { throw new NotImplementedException(); }
        }

        public double BottomFlangeWidth { get { return mBottomFlangeWidth; } }
        public double BottomFlangeThickness { get { return mBottomFlangeThickness; } }
        public double BottomFlangeOffsetR { get { return mBottomFlangeOffsetR; } }
        public double WebDepth { get { return mWebDepth; } }
        public double WebThickness { get { return mWebThickness; } }
        public double TopFlangeWidth { get { return mTopFlangeWidth; } }
        public double TopFlangeThickness { get { return mTopFlangeThickness; } }
        public double TopFlangeOffsetR { get { return mTopFlangeOffsetR; } }
        /// <summary>
        /// Returns the live list, not a copy, so changes made through it affect this section and
        /// any clone taken afterwards.
        /// </summary>
        public IList<ISectionCover> CoversBottom { get { return mCoversBottom; } }
        public IList<ISectionCover> CoversTop { get { return mCoversTop; } }

        /// <summary>
        /// Each overload appends to the end of its list and returns the new cover. The two-argument
        /// overloads leave the cover's OffsetR at 0.
        /// </summary>
        public ISectionCover AddCoverBottom(double CoverWidth, double CoverThickness)
        {
            ISectionCover cover = new CSectionCover(CoverWidth, CoverThickness);
            mCoversBottom.Add(cover);
            return cover;
        }
        public ISectionCover AddCoverBottom(double CoverWidth, double CoverThickness, double OffsetR)
        {
            ISectionCover cover = new CSectionCover(CoverWidth, CoverThickness, OffsetR);
            mCoversBottom.Add(cover);
            return cover;
        }
        public ISectionCover AddCoverTop(double CoverWidth, double CoverThickness)
        {
            ISectionCover cover = new CSectionCover(CoverWidth, CoverThickness);
            mCoversTop.Add(cover);
            return cover;
        }
        public ISectionCover AddCoverTop(double CoverWidth, double CoverThickness, double OffsetR)
        {
            ISectionCover cover = new CSectionCover(CoverWidth, CoverThickness, OffsetR);
            mCoversTop.Add(cover);
            return cover;
        }

        readonly double mBottomFlangeWidth;
        readonly double mBottomFlangeThickness;
        readonly double mBottomFlangeOffsetR;
        readonly double mWebDepth;
        readonly double mWebThickness;
        readonly double mTopFlangeWidth;
        readonly double mTopFlangeThickness;
        readonly double mTopFlangeOffsetR;
        /// <summary>
        /// The list references are readonly, but their contents grow through the add methods.
        /// </summary>
        readonly List<ISectionCover> mCoversBottom = new List<ISectionCover>();
        readonly List<ISectionCover> mCoversTop = new List<ISectionCover>();
    }
}
