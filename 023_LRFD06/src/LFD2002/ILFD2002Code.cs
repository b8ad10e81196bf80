/*
 * Factory for LFD2002 objects: force lists, materials, tub materials, and members built from a
 * section, material and length; it also gives access to the design code.
 */
using System;
using LRFDSteelDesignLibrary;
using SteelSectionsLibrary;

namespace LFD2002
{
    public interface ILFD2002Code
    {
        ILRFDForceList CreateForces();

        ILRFDMaterial CreateMaterial(String Name);

        ILRFDTubMaterial CreateTubMaterial(String Name);

        ILFD2002MemberDesign CreateMember(ISection Section, ILRFDMaterial Material, Double Length);

        ILFD2002DesignCode GetDesignCode();
    }
}
