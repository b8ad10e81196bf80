/*
 * Creates the design objects. CreateMember takes a section, a material and a length, so a material
 * must exist first, for example one made by CreateMaterial.
 */
using SteelSectionsLibrary;
using NORSOKSteelDesign;

namespace NORSOK_N_004
{
    public interface INORSOK_N_004Code
    {
        INORSOKMaterial CreateMaterial(string Name);
        INORSOKForceList CreateForces();
        INORSOKMemberDesign CreateMember(ISection Section, INORSOKMaterial Material, double Length);
    }


}
