/*
 * Serves as the entry point for the LRFD06 design code. It builds one reference set, shares it
 * between a result calculator and a design code object, and hands out forces, materials and member
 * designs. CreateMember picks the member class from the section shape and wraps it in a
 * CLRFD06MemberDesign that receives the same design code and calculator, so every member made by
 * one instance shares them.
 */
using System;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LRFD06
{
    internal class CLRFD06Code : ILRFD06Code
    {
        private readonly CResultCalculator mResultCalculator;
        private readonly ILRFD06DesignCode mDesignCode;

        #region ILRFD06Code Members

        public CLRFD06Code()
        {
            // This object is created once, and both the calculator and the design code receive
            // this same instance.
            CLRFD06References References = CreateReferences();

            mResultCalculator = new CResultCalculator(References);
            mDesignCode = CreateDesignCode(References);
        }

        public ILRFDForceList CreateForces()
        {
            return new CLRFDForceList();
        }

        public ILRFDMaterial CreateMaterial(string Name)
        {
            return new CLRFDMaterial(Name);
        }

        public ILRFDTubMaterial CreateTubMaterial(string Name)
        {
            return new CLRFDTubMaterial(Name);    
        }

        public ILRFD06MemberDesign CreateMember(ISection Section, ILRFDMaterial Material, double Length)
        {
            CLRFD06Member AnalyzedMember = null;

            switch (Section.Shape)
            {
				case EShape.IWeldedWithCoverPlates:
                    AnalyzedMember = new CLRFD06MemberIWeldedCovers(mDesignCode, Section as ISectionIWeldedWithCoverPlates, Material, Length);
                    break;
				case EShape.AASHTOTub:
                    // The tub member is built only when the section and the material both expose
                    // the tub interfaces; a plain ILRFDMaterial leaves the member null at this
                    // point.
                    if (Section is ISectionAASSHTOTub && Material is ILRFDTubMaterial)
                    {
                        AnalyzedMember = new CLRFD06MemberTub(mDesignCode, Section as ISectionAASSHTOTub, Material as ILRFDTubMaterial, Length);
                    }
                    else
                    {
                        AnalyzedMember = null;
                    }
                    break;
				case EShape.Unassigned:
                // Unassigned and any shape not listed above end here.
                default: throw new Exception(String.Format("The section type {0} is not supported by this specific Design Code.", Section.Shape.ToString() ));
            }
            
            CLRFD06MemberDesign Result = new CLRFD06MemberDesign(mDesignCode, mResultCalculator, AnalyzedMember); 
            return Result;
        }

        public ILRFD06DesignCode GetDesignCode()
        {
            return mDesignCode;
        }

        #endregion

        /// <summary>
        /// The constructor calls this to turn the shared references into the design code object.
        /// </summary>
        protected ILRFD06DesignCode CreateDesignCode(IReferenceList ReferenceList)
        {
            return new CLRFD06DesignCode(ReferenceList);
        }

        protected CLRFD06References CreateReferences()
        {
            return new CLRFD06References();
        }
    }
}
