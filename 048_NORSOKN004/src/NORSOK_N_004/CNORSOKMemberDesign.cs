/*
 * Builds the design checks for one member. For each force, CreateDesigners makes eight designers
 * that share the same member and result calculator, and adds them to the list. CreateResults makes
 * the result container from the force list. The combined designers receive the same tension,
 * compression, bending and shear designer instances made for that force and read their capacities.
 * The list therefore places the designers that produce capacities ahead of those that read them.
 * The bending capacity, for one, is set only when the bending designer's Design runs.
 */
using System.Collections.Generic;
using NORSOKSteelDesign;
using SteelDesignLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKMemberDesign : CMemberDesign<CNORSOKMember, INORSOKMemberDesignCriteria, INORSOKForce, INORSOKForceList, INORSOKMemberDesignResults>, INORSOKMemberDesign
    {
        /// <summary>
        /// Kept so that the same member can be handed to every designer.
        /// </summary>
        private readonly CNORSOKMember mMember;
        private readonly IResultCalculator mResultCalculator;

        protected override INORSOKMemberDesignResults CreateResults(INORSOKForceList Forces)
        {
            return new CNORSOKMemberDesignResults(Forces);
        }

        protected override void CreateDesigners(List<CDesigner<CNORSOKMember, INORSOKForce, INORSOKMemberDesignResults>> Designers, INORSOKForce Force)
        {
            // New designer instances are made on each call, so capacities computed for one force
            // are never read for another.
            CNORSOKAxialTensionDesigner TensionDesigner = new CNORSOKAxialTensionDesigner(mMember, Force, mResultCalculator);
            CNORSOKAxialCompressionDesigner CompressionDesigner = new CNORSOKAxialCompressionDesigner(mMember, Force, mResultCalculator);
            CNORSOKBendingDesigner BendingDesigner = new CNORSOKBendingDesigner(mMember, Force, mResultCalculator);
            CNORSOKShearDesigner ShearDesigner = new CNORSOKShearDesigner(mMember, Force, mResultCalculator);
            CNORSOKHydrostaticPressureDesigner HydrostaticPressureDesigner = new CNORSOKHydrostaticPressureDesigner(mMember, Force, mResultCalculator);
            CNORSOKCombinedWithoutHydrostaticDesigner CombinedWithoutHydrostatic = new CNORSOKCombinedWithoutHydrostaticDesigner(mMember, Force, mResultCalculator,  TensionDesigner, CompressionDesigner, BendingDesigner);
            CNORSOKCombinedWithHydrostaticDesigner CombinedWithHydrostatic = new CNORSOKCombinedWithHydrostaticDesigner(mMember, Force, mResultCalculator, TensionDesigner, CompressionDesigner, BendingDesigner);
            CNORSOKCombinedShearMomentDesigner CombinedShearMoment = new CNORSOKCombinedShearMomentDesigner(mMember, Force, mResultCalculator, BendingDesigner, ShearDesigner);

            Designers.Add(TensionDesigner);
            Designers.Add(CompressionDesigner);
            Designers.Add(BendingDesigner);
            Designers.Add(ShearDesigner);
            Designers.Add(HydrostaticPressureDesigner);
            Designers.Add(CombinedWithoutHydrostatic);
            Designers.Add(CombinedWithHydrostatic);
            Designers.Add(CombinedShearMoment);
        }

        public CNORSOKMemberDesign(CNORSOKMember Member, IResultCalculator resultCalculator) : base(Member)
        {
            mMember = Member;
            mResultCalculator = resultCalculator;
        }
    }
}
