/*
 * Base for a member under design: it holds a section, a material and a length, and at construction
 * builds a shape-specific geometric calculator from the section's Shape and caches the cosine and
 * sine of the section's AngleP. Derived members read section, material and geometry values only
 * through the protected getters, which either read a section property directly or forward to that
 * calculator. PrincipalToLocal uses the cached cosine and sine to rotate a pair of components.
 * Every field is readonly and set once in the constructor, so none of this changes after the
 * member is built.
 */
namespace SteelDesignLibrary
{

    public abstract class CMember : IMemberDesignCriteria
    {

        private readonly SteelSectionsLibrary.ISection mSection;
        private readonly IMaterial mMaterial;

        private readonly double mLength;

        /// <summary>
        /// Chosen once from the section's Shape; every geometry getter below forwards to it.
        /// </summary>
        private readonly CSectionGeometricDesignCalculations mSectionGeometricDesignCalculations;

        /// <summary>
        /// Cached from AngleP in the constructor so PrincipalToLocal needs no trigonometric calls.
        /// </summary>
        private readonly double mCosA;
        private readonly double mSinA;

        private CSectionGeometricDesignCalculations CreateSectionGeometricDesignCalculations(SteelSectionsLibrary.ISection Section)
        {
            switch (Section.Shape)
            {
                case SteelSectionsLibrary.EShape.I:
                    return new CSectionIGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionI);

                case SteelSectionsLibrary.EShape.Box:
                    return new CSectionBoxGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionBox);

                case SteelSectionsLibrary.EShape.CircularHollow:
                    return new CSectionCHGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionCH);

                case SteelSectionsLibrary.EShape.Angle:
                    return new CSectionLGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionL);

                case SteelSectionsLibrary.EShape.Tee:
                    return new CSectionTGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionT);

                case SteelSectionsLibrary.EShape.DefinedI:
                case SteelSectionsLibrary.EShape.BuiltUpI:
                    return new CSectionBuiltUpIGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionBuiltUpI);

                case SteelSectionsLibrary.EShape.Channel:
                    return new CSectionCGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionC);

                case SteelSectionsLibrary.EShape.Z:
                    return new CSectionZGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionZ);

                case SteelSectionsLibrary.EShape.Custom:
                    return new CSectionCustomGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionCustom);

                case SteelSectionsLibrary.EShape.DoubleAngle:
                    return new CSectionDoubleAngleGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionDoubleAngle);

                case SteelSectionsLibrary.EShape.I2C:
                    return new CSectionI2CGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionI2C);

                case SteelSectionsLibrary.EShape.Pipe:
                case SteelSectionsLibrary.EShape.Bar:
                    return new CSectionGeometricDesignCalculations(Section);

                case SteelSectionsLibrary.EShape.IWithChannelCap:
                    return new CSectionIWithChannelCapGeometricDesignCalculations(Section as SteelSectionsLibrary.ISectionIWithChannelCap);

                case SteelSectionsLibrary.EShape.IWithCoverPlates:
                    return new CSectionIWithCoverPlatesGeometricCalculations(Section as SteelSectionsLibrary.ISectionIWithCoverPlates);

                case SteelSectionsLibrary.EShape.IWeldedWithCoverPlates:
                    return new CSectionIWeldedWithCoverPlatesGeometricCalculations(Section as SteelSectionsLibrary.ISectionIWeldedWithCoverPlates);

                default:
                    return new CSectionGeometricDesignCalculations(Section);
            }
        }

        protected double GetMaterialE()
        {
            return mMaterial.E;
        }

        protected double GetMaterialG()
        {
            return mMaterial.G;
        }

        /// <summary>
        /// The geometry getters from here forward to the calculator chosen in the constructor, so
        /// their results depend on the section's Shape; for a Z shape with d = 200 and tf = 10,
        /// GetClearDepth returns 180.
        /// </summary>
        protected double GetClearDepth()
        {
            return mSectionGeometricDesignCalculations.GetClearDistanceBetweenFlanges();
        }

        protected double GetDistanceBetweenFlangeCentroids()
        {
            return mSectionGeometricDesignCalculations.GetDistanceBetweenFlangeCentroids();
        }

        protected double GetAverageFlangeThickness()
        {
            return mSectionGeometricDesignCalculations.GetAverageFlangeThickness();
        }

        protected double GetMaxSectionThickness()
        {
            return mSectionGeometricDesignCalculations.GetMaxSectionThickness();
        }

        protected int GetNumberOfWebs()
        {
            return mSectionGeometricDesignCalculations.GetNumberOfWebs();
        }

        protected int GetNumberOfFlanges()
        {
            return mSectionGeometricDesignCalculations.GetNumberOfFlanges();
        }

        protected double GetClearDistanceBetweenWebs()
        {
            return mSectionGeometricDesignCalculations.GetClearDistanceBetweenWebs();
        }

        protected double GetMaxWebThickness()
        {
            return mSectionGeometricDesignCalculations.GetMaxWebThickness();
        }

        protected double GetMinFlangeThickness()
        {
            return mSectionGeometricDesignCalculations.GetMinFlangeThickness();
        }

        /// <summary>
        /// Virtual, so a derived member can replace the section's Awt with its own value;
        /// GetSectionRrrP is the only other virtual getter here.
        /// </summary>
        protected virtual double GetSectionAwt()
        {
            return mSection.Awt;
        }

        protected double GetSectionAwr()
        {
            return mSection.Awr;
        }

        /// <summary>
        /// These getters read section properties directly, with no calculator involved, so their
        /// results do not depend on which calculator was chosen.
        /// </summary>
        protected double GetSectionArea()
        {
            return mSection.Area;
        }

        protected double GetSectionZrrPPos()
        {
            return mSection.SrrPPos;
        }

        protected double GetSectionZrrPNeg()
        {
            return mSection.SrrPNeg;
        }

        protected double GetSectionZttPPos()
        {
            return mSection.SttPPos;
        }

        protected double GetSectionZttPNeg()
        {
            return mSection.SttPNeg;
        }

        protected double GetSectionSrrP()
        {
            return mSection.ZrrP;
        }

        protected double GetSectionSttP()
        {
            return mSection.ZttP;
        }

        protected virtual double GetSectionRrrP()
        {
            return mSection.RrrP;
        }

        protected double GetSectionRttP()
        {
            return mSection.RttP;
        }

        protected double GetSectionIrrP()
        {
            return mSection.IrrP;
        }

        protected double GetSectionIttP()
        {
            return mSection.IttP;
        }

        protected double GetSectionJ()
        {
            return mSection.J;
        }

        protected double GetSectionCw()
        {
            return mSection.Cw;
        }

        protected double GetSectionRgc()
        {
            return mSection.Rgc;
        }

        protected double GetSectionTgc()
        {
            return mSection.Tgc;
        }

        protected double GetSectionTorMod()
        {
            return mSection.Tormod;
        }

        protected double GetSectionRsc()
        {
            return mSection.Rsc;
        }

        protected double GetSectionRscP()
        {
            return mSection.RscP;
        }

        protected double GetSectionTsc()
        {
            return mSection.Tsc;
        }

        protected double GetSectionTscP()
        {
            return mSection.TscP;
        }

        protected double GetSectionRrr()
        {
            return mSection.Rrr;
        }

        protected double GetSectionRtt()
        {
            return mSection.Rtt;
        }

        /// <summary>
        /// The calculator is built from the Section parameter. System.Math.Cos and Sin take AngleP
        /// in radians, and both are computed once here because the section cannot change
        /// afterwards.
        /// </summary>
        public CMember(SteelSectionsLibrary.ISection Section, IMaterial Material, double Length)
        {
            mSection = Section;
            mMaterial = Material;
            mLength = Length;

            mSectionGeometricDesignCalculations = CreateSectionGeometricDesignCalculations(Section);

            mCosA = System.Math.Cos(Section.AngleP);
            mSinA = System.Math.Sin(Section.AngleP);
        }

        public double Length
        {
            get
            {
                return mLength;
            }
        }

        /// <summary>
        /// Rotates (R, T) by AngleP: RP = R cos - T sin and TP = R sin + T cos. With AngleP = π/2,
        /// R = 2 and T = 3 give RP ≈ -3 and TP ≈ 2; with AngleP = 0 the pair passes through
        /// unchanged.
        /// </summary>
        public void PrincipalToLocal(double R, double T, out double RP, out double TP)
        {

            RP = R * mCosA - T * mSinA;
            TP = R * mSinA + T * mCosA;

        }

    }
}
