/*
 * Acts as the factory for NORSOK design objects, building materials, force lists and member
 * designs. The constructor creates one reference list and publishes it as the static
 * NORSOKDesignCode.CodeReferenceList. The same list goes to a single result calculator, which
 * every member design created here receives.
 */
using System;

using NORSOKSteelDesign;
using SteelSectionsLibrary;
using SteelDesignLibrary;

using MathExtensions;

namespace NORSOK_N_004
{
    class CNORSOK_N_004Code : INORSOK_N_004Code
    {
        private CNORSOKReferences mReferences;


        private IResultCalculator mResultCalculator;

        public CNORSOK_N_004Code()
        {
            mReferences = CreateReferences();
            // Must run before any NORSOKDesignCode call that records a reference. A second
            // instance replaces the static list for all callers.
            NORSOKDesignCode.CodeReferenceList = mReferences;
            mResultCalculator = new CResultCalculator(mReferences);
        }

        #region NORSOKCodeFactory members
        public INORSOKMaterial  CreateMaterial(string Name)
        {
            return new CNORSOKMaterial(Name);
        }

        public INORSOKForceList CreateForces()
        {
            return new CNORSOKForceList();
        }

        public INORSOKMemberDesign CreateMember(ISection Section, INORSOKMaterial Material, double Length)
        {
            CNORSOKMember lMember = null;
            EShape shape = Section.Shape;
            // Only circular hollow sections are handled; any other shape throws an Exception that
            // names the shape, and no design is created.
            switch (shape)
            {
                case EShape.CircularHollow:
                    lMember = new CNORSOKMemberCircularHollow((ISectionCH)Section, Material, Length);
                    break;
                default:
                    throw new Exception(string.Format("The section type {0} is not supported by NORSOK Design.",shape.ToString()));

            }
            CNORSOKMemberDesign lDesign = new CNORSOKMemberDesign(lMember, mResultCalculator);            
            return lDesign;
        }
        #endregion

        private CNORSOKReferences CreateReferences()
        {
            return new CNORSOKReferences();
        }
    }
}
