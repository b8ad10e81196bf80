using System;

using LRFDSteelDesignLibrary; 
using SteelSectionsLibrary;

using LRFD06;

namespace LRFD06
{
    /// <summary>
    /// Factory for a design check. It creates forces, materials and member designs, and gives
    /// access to the underlying design code. CreateMember takes the section, the material and the
    /// span length together, so one member object is tied to that one section, material and length.
    /// </summary>
    public interface ILRFD06Code
    {
        /// <summary>
        /// Creates a new forces object.
        /// </summary>
        ILRFDForceList CreateForces();

        /// <summary>
        /// Creates a new material object.
        /// </summary>
        ILRFDMaterial CreateMaterial(string Name);

        /// <summary>
        /// Creates a new tub material object.
        /// </summary>
        ILRFDTubMaterial CreateTubMaterial(string Name);

        /// <summary>
        /// Creates a new LRFD06 member used for design.
        /// </summary>
        /// <param name="Section">
        /// Steel section used for design.
        /// </param>
        /// <param name="Material">
        /// Material to use in the member design.
        /// </param>
        /// <param name="Length">
        /// Span length to use for design.
        /// </param>
        ILRFD06MemberDesign CreateMember(ISection Section, ILRFDMaterial Material, double Length);

        /// <summary>
        /// Call for the design code method used to access raw data structurs
        /// </summary>
        ILRFD06DesignCode GetDesignCode();
    }
}
