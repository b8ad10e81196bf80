/*
 * Supplies the circular hollow versions of the member's abstract quantities, each computed from
 * the section's diameter D and wall thickness t together with the material's E or Fy. The
 * hydrostatic terms form a chain: Miu uses GetLStiff, D and t; Ch uses Miu; and Fhe uses Ch. GetB
 * calls GetFhRd, which leads back into the base material factor and so depends on the force.
 */
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using SteelSectionsLibrary;

namespace NORSOK_N_004
{
    internal class CNORSOKMemberCircularHollow : CNORSOKMember
    {
        /// <summary>
        /// Typed section reference, so D, t, IrrP and IttP can be read directly.
        /// </summary>
        private readonly ISectionCH mSection;

        public CNORSOKMemberCircularHollow(ISectionCH Section, INORSOKMaterial Material, double Length) : base(Section, Material, Length)
        {
            mSection = Section;
        }

        #region Axial Compression Leaf Locals
        public override double fcle()
        {
            return NORSOKDesignCode.fcle(GetMaterialE(), mSection.t, mSection.D);
        }
        #endregion

        #region Hydrostatic Pressure
        public override double Sigma_pSd(double Psd)
        {
            // Pressure stress is Psd * D / (2 * t). For example, 0.5 * 1000 / (2 * 20) = 12.5.
            return Psd * mSection.D / (2 * mSection.t);
        }

        public override double Miu()
        {
            return NORSOKDesignCode.Miu(GetLStiff(), mSection.D, mSection.t);
        }

        public override double Ch()
        {
            return NORSOKDesignCode.Ch(Miu(), mSection.D, mSection.t);
        }

        public override double Fhe()
        {
            return NORSOKDesignCode.fhe(Ch(), GetMaterialE(), mSection.t, mSection.D);
        }

        public override double GetSigmapSd(double Psd)
        {
            return NORSOKDesignCode.SigmapSd(Psd, mSection.D, mSection.t);
        }
        #endregion
        #region Bending And Moments
        public override double Z_by_W()
        {
            return NORSOKDesignCode.z_by_w(mSection.D, mSection.t);
        }
        #endregion
        #region Bending Leaf Locals
        public override double Fm()
        {
            return NORSOKDesignCode.fm(GetMaterialFy(), GetMaterialE(), mSection.D, mSection.t);
        }
        #endregion
        #region Shear Capacity Methods
        public override double GetTorsionShearCapacity()
        {
            // Uses the shear material factor (GammaM0, or 1.15 by default), not the
            // force-dependent GetGamma_M.
            return NORSOKDesignCode.TorsionShearCapacity(mSection.IrrP, mSection.IttP, mSection.D, GetMaterialFy(), GetShearMaterialFactor());
        }

        #endregion

        #region Hydrostatic Pressure Design
        public override double GetSigma_qSd(double Psd)
        {
            return NORSOKDesignCode.Sigma_qSd(Psd, mSection.D, mSection.t);
        }

        public override double GetB(double Psd, double Fx, double Mz, double My)
        {
            // B is capped at 1.0, so any larger value from the code formula is replaced by 1.0.
            return System.Math.Min(NORSOKDesignCode.B(Psd, mSection.D, mSection.t, GetFhRd(Fx, Mz, My, Psd)), 1.0);
        }
        #endregion

        #region Axial Tension And Bending Design
        public override double GetTou_tsd(double MtSd)
        {
            // Passes D/2 as the radius argument; for example, D = 1000 gives 500.
            return NORSOKDesignCode.Tou_TSd(MtSd, mSection.D / 2, mSection.t);
        }

        public override double MredRd(double MtSd, double Fx, double Mz, double My, double Psd)
        {
            // Reduced moment capacity: ZrrPPos times the torsion-reduced bending strength from
            // GetFmRed, divided by the force-dependent material factor.
            return GetSectionZrrPPos() * GetFmRed(MtSd, Fx, Mz, My, Psd) / GetGamma_M(Fx, Mz, My, Psd);
        }
        #endregion
    }
}
