/*
 * Holds a member's section, material and user-set design parameters, and derives from them the
 * stresses, slenderness values, material factors and capacities that the designers request for
 * each force. Quantities that depend on the section's geometry are abstract and come from
 * subclasses. The shared chains are built here: fcle feeds fcl, the buckling lengths feed fE and
 * lambda, and these feed fc and the compression and bending capacities. The material factor
 * depends on the force through lambda_s, so capacities are recomputed on each call and not stored.
 * Optional parameters are nullable and fall back to defaults when unset.
 */
using System;
using MathExtensions;
using NORSOKSteelDesign;
using SteelDesignLibrary;
using SteelDesignLibrary.References;
using SteelSectionsLibrary;

namespace NORSOK_N_004
{
    internal abstract class CNORSOKMember : CMember, INORSOKMemberDesignCriteria
    {
        /// <summary>
        /// Nullable moment factors; GetCmy and GetCmz fall back to 1.0 when these are unset.
        /// </summary>
        private double? mCmy;
        private double? mCmz;
        private readonly INORSOKMaterial mMaterial;
        private double? mGammaM0;
        private double? mGammaM1;
        private double? mGammaM2;
        private double? mGammaMw;
        private double? mGammaMb;
        private double? mLStiff;
        /// <summary>
        /// Shared code reference list from NORSOKDesignCode; the capacity methods add the equations
        /// they apply to it.
        /// </summary>
        private CNORSOKReferences mReferences;
        private double? mPsd;
        private double? mHyd;
        private double? mMth;
        /// <summary>
        /// Buckling length factors, set through Ker and Ket and read through Getkez and Getkey,
        /// which default to 1.0.
        /// </summary>
        private double? mkez;
        private double? mkey;

        /// <summary>
        /// Recomputed on every read from section area and yield strength; no force-dependent factor
        /// is involved.
        /// </summary>
        public double TensileStrength
        {
            get { return NORSOKDesignCode.Nt_Rd(GetSectionArea(), GetMaterialFy()); }
        }


        public abstract double GetTou_tsd(double MtSd);
        /// <summary>
        /// The design strength uses the force-dependent material factor, so the same member can
        /// give a different fd for each force.
        /// </summary>
        public double GetFd(double Fx, double Mz, double My, double Psd) { return NORSOKDesignCode.fd(GetMaterialFy(), GetGamma_M(Fx, Mz, My, Psd)); }
        public double GetFmRed(double MtSd, double Fx, double Mz, double My, double Psd) { return NORSOKDesignCode.fmRed(Fm(), GetTou_tsd(MtSd), GetFd(Fx, Mz, My, Psd)); }
        public abstract double MredRd(double MtSd, double Fx, double Mz, double My, double Psd);


        /// <summary>
        /// Bending capacity = Fm × ZrrPPos / material factor. For example, Fm = 355, ZrrPPos = 1000
        /// and a factor of 1.15 give about 308,696.
        /// </summary>
        public double CalculateBendingCapacity(double Fx, double Mz, double My, double Psd)
        {
            mReferences.AddReference(Reference.EQ_6_9, EPriority.Low);

            return Fm() * GetSectionZrrPPos() / GetGamma_M(Fx, Mz, My, Psd);
        }

        public abstract double Z_by_W();
        public abstract double Fm();
        public double GetAxialStrengthRatio(double Fx, double Nt) { return NORSOKDesignCode.AxialStrengthRatio(Fx, Nt); }
        public double GetBendingStrenthRatio(double Mz, double My, double Mrd) { return NORSOKDesignCode.MomentStrengthRatio(Mz, My, Mrd); }

        #region Bending Leaf Locals
        public double? CMy
        {
            get { return mCmy; }
            set { mCmy = value; }
        }

        public double? CMz
        {
            get { return mCmz; }
            set { mCmz = value; }
        }

        public double GetCmy()
        {
            if (!mCmy.HasValue) return 1.0;
            return mCmy.Value;
        }

        public double GetCmz()
        {
            if (!mCmz.HasValue) return 1.0;
            return mCmz.Value;
        }

        /// <summary>
        /// Passes Cmz, the moment, the axial force and, as the last argument, the section area
        /// times fE_z to MomentPart.
        /// </summary>
        public double GetBiaxialMomentPartZ(double Mz, double N)
        {
            double Wp = GetSectionArea() * fE_z();
            return NORSOKDesignCode.MomentPart(GetCmz(), Mz, N, Wp);
        }

        public double GetBiaxialMomentPartY(double My, double N)
        {
            double Wp = GetSectionArea() * fE_y();
            return NORSOKDesignCode.MomentPart(GetCmy(), My, N, Wp);
        }


        /// <summary>
        /// The axial ratio plus the square root of the sum of the squared moment parts divided by
        /// Mrd. The moment parts take Fx as their axial force.
        /// </summary>
        public double GetCombinedCompressionBending1(double Fx, double N, double Mz, double My, double Mrd)
        {
            return NORSOKDesignCode.AxialStrengthRatio(Fx, N) + Math.Pow(Math.Pow(GetBiaxialMomentPartZ(Mz, Fx), 2) + Math.Pow(GetBiaxialMomentPartY(My, Fx), 2), 0.5) / Mrd;
        }
        #endregion

        #region Axial Compression Leaf Locals
        /// <summary>
        /// Uses a fixed divisor of 1.15 instead of GetGamma_M, so this value does not change with
        /// the force.
        /// </summary>
        public double NclRd()
        {
            return (fcl() * GetSectionArea()) / 1.15;
        }
        #endregion

        protected double GetMaterialFy()
        {
            return mMaterial.Fy;
        }

        public CNORSOKMember(ISection Section, INORSOKMaterial Material, double Length) : base(Section, Material, Length)
        {
            mMaterial = Material;
            mReferences = NORSOKDesignCode.CodeReferenceList;
        }

        /// <summary>
        /// Uses the smaller of fc_z and fc_y, so the weaker axis governs; the result is area × that
        /// stress / material factor.
        /// </summary>
        public double CalculateCompressionCapacity(double Fx, double Mz, double My, double Psd)
        {
            mReferences.AddReference(Reference.EQ_6_2, EPriority.Low);

            return GetSectionArea() * Math.Min(fc_z(), fc_y()) / GetGamma_M(Fx, Mz, My, Psd);
        }

        public double? GammaM0
        {
            get
            {
                return mGammaM0;
            }
            set
            {
                mGammaM0 = value;
            }
        }

        public double? GammaM1
        {
            get
            {
                return mGammaM1;
            }
            set
            {
                mGammaM1 = value;
            }
        }

        public double? GammaM2
        {
            get
            {
                return mGammaM2;
            }
            set
            {
                mGammaM2 = value;
            }
        }

        public double? GammaMw
        {
            get
            {
                return mGammaMw;
            }
            set
            {
                mGammaMw = value;
            }
        }

        public double? GammaMb
        {
            get
            {
                return mGammaMb;
            }
            set
            {
                mGammaMb = value;
            }
        }

        public double? Lstiff
        {
            get
            {
                return mLStiff;
            }
            set
            {
                mLStiff = value;
            }
        }

        /// <summary>
        /// When Lstiff is unset, the member Length is used instead; Miu in the subclass reads this
        /// value.
        /// </summary>
        public double GetLStiff()
        {
            if (!mLStiff.HasValue) return Length;
            return mLStiff.Value;
        }

        #region Calculations

        /// <summary>
        /// Axial stress plus the resultant moment stress; the sign flip makes a negative
        /// (compressive) Fx add positively. For example, Fx = -1000, A = 100, Mz = 3000, My = 4000
        /// and SrrP = 500 give 10 + 5000/500 = 20.
        /// </summary>
        public double Sigma_cSd(double Fx, double Mz, double My)
        {
            return -(Fx/GetSectionArea()) + Math.Sqrt(Mz*Mz + My*My)/GetSectionSrrP();
        }

        /// <summary>
        /// Adds the absolute axial-bending stress, scaled by lambda_c over fcl, to the squared
        /// pressure-stress ratio scaled by lambda_h. Both material factor methods below depend on
        /// it.
        /// </summary>
        public double lambda_s(double Fx, double Mz, double My, double Psd)
        {
            return Math.Abs(Sigma_cSd( Fx,  Mz,  My)) * NORSOKDesignCode.lambda_c(GetMaterialFy(), fcle()) / fcl() +
                   Math.Pow(Sigma_pSd(Psd) / NORSOKDesignCode.fh(GetMaterialFy(), Fhe()), 2) * NORSOKDesignCode.lambda_h(GetMaterialFy(), Fhe());
        }

        /// <summary>
        /// Returns 1.15 when Fy/fcle ≤ 0.17 or lambda_s &lt; 0.5, 0.85 + 0.6·lambda_s for 0.5 ≤
        /// lambda_s ≤ 1, and 1.45 above that. The linear part meets both bounds: lambda_s = 0.5
        /// gives 1.15, 0.75 gives 1.30 and 1.0 gives 1.45. The Fy/fcle test comes first, so
        /// lambda_s is not computed in that case.
        /// </summary>
        public double GetGamma_M(double Fx, double Mz, double My, double Psd)
        {
            if (MathEx.IsLessOrEqualThan(GetMaterialFy() / fcle(), 0.17)) return 1.15;
            double ls = lambda_s(Fx, Mz, My, Psd);
            if (MathEx.IsLessThan(ls, 0.5)) return 1.15;
            if (MathEx.IsLessOrEqualThan(ls, 1)) return (0.85 + 0.6 * ls);
            return 1.45;
        }
        #endregion
        #region Hydrostatic Pressure
        public abstract double Sigma_pSd(double Psd);
        public abstract double Fhe();
        public abstract double GetSigma_qSd(double Psd);
        public abstract double GetSigmapSd(double Psd);
        public abstract double GetB(double Psd, double Fx, double Mz, double My);
        public abstract double GetTorsionShearCapacity();
        public abstract double fcle();
        public double? PSD
        {
            get
            {
                return mPsd;
            }
            set
            {
                mPsd = value;
            }
        }

        public double? Mth
        {
            get
            {
                return mMth;
            }
            set
            {
                mMth = value;
            }
        }

        #endregion 
        
        #region Combined Loading Intermediate Results
        public double GetSigma_aSd(double Fx)
        {
            return NORSOKDesignCode.Sigma_aSd(Fx, GetSectionArea());
        }

        /// <summary>
        /// The y-moment stress uses ZttPPos, and the z-moment stress below uses ZrrPPos.
        /// </summary>
        public double GetSigma_mySd(double My) 
        {
            return NORSOKDesignCode.Sigma_mSd(My, GetSectionZttPPos());
        }

        public double GetSigma_mzSd(double Mz)
        {
            return NORSOKDesignCode.Sigma_mSd(Mz, GetSectionZrrPPos());
        }

        public double GetEta()
        {
            return NORSOKDesignCode.Eta(GetFh(), GetMaterialFy());
        }

        /// <summary>
        /// Passes the hydrostatic material factor and the subclass's B term. For the circular
        /// section, B itself calls GetFhRd, so one call evaluates lambda_s more than once.
        /// </summary>
        public double GetFthRd(double Psd, double Fx, double Mz, double My) 
        {
            return NORSOKDesignCode.fthRd(GetMaterialFy(), GetFh(), GetHydrostaticMaterialFactor(Fx, Mz, My, Psd), GetEta(), GetB(Psd, Fx, Mz, My));
        }

        public double GetFmhRd(double Psd, double Fx, double Mz, double My) 
        {
            return NORSOKDesignCode.fmhRd(Fm(), GetFh(), GetHydrostaticMaterialFactor(Fx, Mz, My, Psd), GetEta(), GetB(Psd, Fx, Mz, My));
        }

        public double GetFclRd(double Psd, double Fx, double Mz, double My)
        {
            return fcl() / GetHydrostaticMaterialFactor(Fx,Mz,My,Psd);
        }

        public abstract double Ch();

        public abstract double Miu();

        /// <summary>
        /// The resultant moment is divided by ZrrPNeg here, whereas GetSigma_mzSd divides by
        /// ZrrPPos.
        /// </summary>
        public double GetSigma_mSd(double Mz, double My) 
        {
            return Math.Sqrt(Mz * Mz + My * My) / GetSectionZrrPNeg();
        }
        #endregion 
        
        #region Compression And Bending
        public double GetPSD()
        {
            // An unset pressure is treated as 0.
            if (!mPsd.HasValue) return 0;
            return mPsd.Value;
        }

        public double GetXi_z()
        {
            double _Fc_le = fcl();
            double _fE_z = fE_z();
            return NORSOKDesignCode.Xi(_Fc_le, _fE_z);
        }

        public double GetXi_y()
        {
            double _Fc_le = fcl();
            double _fE_y = fE_y();
            return NORSOKDesignCode.Xi(_Fc_le, _fE_y);
        }

        /// <summary>
        /// Uses the smaller of fE_y and fE_z.
        /// </summary>
        public double GetXi()
        {
            return NORSOKDesignCode.Xi(fcl(), Math.Min(fE_y(), fE_z()));
        }

        /// <summary>
        /// Takes the larger slenderness of the two axes and half the pressure stress. The caller
        /// supplies gamma_m; it is not computed here.
        /// </summary>
        public double GetFchRd(double Psd, double gamma_m)
        {
            double _lambda_c = Math.Max(lambda_y(), lambda_z());
            double _Sigma_p_Sd = 0.5 * Sigma_pSd(Psd);
            double _Fc_le = fcl();
            double _gamma_m = gamma_m;
            double _Xi = GetXi();

            return NORSOKDesignCode.fchRd(_lambda_c, _Sigma_p_Sd, _Fc_le, _gamma_m, _Xi);
        }
        #endregion

        #region Shear Capacity Methods
        public double GetShearMaterialFactor()
        {
            //if given by the user return user input
            if (mGammaM0.HasValue) return mGammaM0.Value;

            //if not given by the user return default gamma_m0 = 1.15
           return 1.15;
        }

        /// <summary>
        /// Shear capacity = A·Fy / (2√3·gamma_M0). For example, A = 100, Fy = 355 and the default
        /// factor of 1.15 give about 8,911.
        /// </summary>
        public double GetShearCapacity()
        {
            mReferences.AddReference(Reference.EQ_6_13, EPriority.Low);

            return GetSectionArea() * GetMaterialFy() / (2.0 * Math.Sqrt(3.0) * GetShearMaterialFactor());
        }
        #endregion

        #region Hydrostatic Pressure Design
        public double? Hyd
        {
            get { return mHyd; }
            set { mHyd = value; }
        }

        /// <summary>
        /// Applies the same thresholds and formula as GetGamma_M, so both return the same value for
        /// the same inputs.
        /// </summary>
        public double GetHydrostaticMaterialFactor(double Fx, double Mz, double My, double Psd)
        {
            if (MathEx.IsLessOrEqualThan(GetMaterialFy() / fcle(), 0.17)) return 1.15;
            double ls = lambda_s(Fx, Mz, My, Psd);
            if (MathEx.IsLessThan(ls, 0.5)) return 1.15;
            if (MathEx.IsLessOrEqualThan(ls, 1)) return (0.85 + 0.6 * ls);
            return 1.45;
        }

        public double GetFh()
        {
            return NORSOKDesignCode.fh(GetMaterialFy(), Fhe());
        }

        /// <summary>
        /// Design hydrostatic strength: fh divided by the factor above.
        /// </summary>
        public double GetFhRd(double Fx, double Mz, double My, double Psd)
        {
            return GetFh() / GetHydrostaticMaterialFactor(Fx, Mz, My, Psd);
        }
        #endregion

        #region Axial Compression Leaf Locals
        public double? Ker
        {
            get { return mkez; }
            set { mkez = value; }
        }

        public double? Ket
        {
            get { return mkey; }
            set { mkey = value; }
        }

        /// <summary>
        /// Returns 1.0 when Ker is unset, so the nullable result always has a value; kl_r_z relies
        /// on this when it reads .Value.
        /// </summary>
        public double? Getkez()
        {
            return mkez ?? 1.0;
        }

        public double? Getkey()
        {
            return mkey ?? 1.0;
        }

        /// <summary>
        /// Takes fcle as an argument instead of calling the abstract fcle().
        /// </summary>
        public double Fy_by_Fcle(double fcle)
        {
            return GetMaterialFy() / fcle;
        }

        /// <summary>
        /// Depends only on fcle and Fy, so it is the same for every force. Many methods call it,
        /// and each call recomputes fcle.
        /// </summary>
        public double fcl()
        {
            return NORSOKDesignCode.fcl(fcle(), GetMaterialFy());
        }

        /// <summary>
        /// z-axis buckling pairs kez with RrrP; the y-axis below pairs key with RttP.
        /// </summary>
        public double kl_r_z()
        {
            return NORSOKDesignCode.kl_r(Getkez().Value, Length, GetSectionRrrP());
        }

        public double kl_r_y()
        {
            return NORSOKDesignCode.kl_r(Getkey().Value, Length, GetSectionRttP());
        }

        public double fE_z()
        {
            return NORSOKDesignCode.fE(GetMaterialE(), kl_r_z());
        }

        public double fE_y()
        {
            return NORSOKDesignCode.fE(GetMaterialE(), kl_r_y());
        }

        public double lambda_z()
        {
            return NORSOKDesignCode.lambda(fcl(), fE_z());
        }

        public double lambda_y()
        {
            return NORSOKDesignCode.lambda(fcl(), fE_y());
        }

        public double fc_z()
        {
            return NORSOKDesignCode.fc(lambda_z(), GetMaterialFy());
        }

        public double fc_y()
        {
            return NORSOKDesignCode.fc(lambda_y(), GetMaterialFy());
        }

        /// <summary>
        /// Per-axis versions of CalculateCompressionCapacity; unlike it, they record no reference.
        /// </summary>
        public double CalculateNcrdz(double Fx, double Mz, double My, double Psd)
        {
            return GetSectionArea() * fc_z() / GetGamma_M(Fx, Mz, My, Psd);
        }

        public double CalculateNcrdy(double Fx, double Mz, double My, double Psd)
        {
            return GetSectionArea() * fc_y() / GetGamma_M(Fx, Mz, My, Psd);
        }
        #endregion
    }
}
