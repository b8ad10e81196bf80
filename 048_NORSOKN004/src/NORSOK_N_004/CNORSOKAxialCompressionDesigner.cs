/*
 * Computes the axial compression check for one member under one force. Design fills thirteen
 * intermediate results and three capacities, and AssignResults copies them into slot Index of a
 * shared results object. Each value comes from a CNORSOKMember method, fed with the force's Ps,
 * Mr, Mt and Psd where it needs them. Each getter is passed as a delegate to the injected result
 * calculator, which returns the object that is stored. Design must run before AssignResults or
 * CompressionCapacity; otherwise those see null fields.
 */
using System;
using SteelDesignLibrary;


using NORSOKSteelDesign;




namespace NORSOK_N_004
{
    class CNORSOKAxialCompressionDesigner : CDesigner<CNORSOKMember, INORSOKForce, 
        INORSOKMemberDesignResults>
    {
        /// <summary>
        /// Kept here because the material factor and capacity getters read Ps, Mr, Mt and Psd from
        /// it on every call.
        /// </summary>
        private readonly INORSOKForce mForce;

        /// <summary>
        /// All result fields below stay null until Design runs.
        /// </summary>
        private IIntermediateResult mKez;
        private IIntermediateResult mKey;
        private IIntermediateResult mFcle;
        private IIntermediateResult mklr_z;
        private IIntermediateResult mklr_y;
        private IIntermediateResult mFez;
        private IIntermediateResult mFey;
        private IIntermediateResult mLambda_z;
        private IIntermediateResult mLambda_y;
        private IIntermediateResult mFc_z;
        private IIntermediateResult mFc_y;
        private IIntermediateResult mGamma_M;
        private IIntermediateResult mFy_by_Fcle;

        /// <summary>
        /// Capacities are computed with mForce.PsCompression passed alongside the getter, while
        /// intermediate results get the getter alone.
        /// </summary>
        private ICapacity mNcrdz;
        private ICapacity mNcrdy;
        private ICapacity mCompressionCapacity;

        private readonly IResultCalculator mResultCalculator;

        public CNORSOKAxialCompressionDesigner(CNORSOKMember Member, INORSOKForce Force, 
            IResultCalculator resultCalculator)
            : base(Member, Force)
        {
            mForce = Force;
            mResultCalculator = resultCalculator;
        }

        private double? GetKez()
        {
            return GetMember().Getkez();
        }

        private double? GetKey()
        {
            return GetMember().Getkey();
        }

        private double? GetFcle()
        {
            return GetMember().fcle();
        }

        private double? GetKLR_Z()
        {
            return GetMember().kl_r_z();
        }

        private double? GetKLR_Y()
        {
            return GetMember().kl_r_y();
        }

        private double? GetFeZ()
        {
            return GetMember().fE_z();
        }

        private double? GetFeY()
        {
            return GetMember().fE_y();
        }

        private double? GetLambdaZ()
        {
            return GetMember().lambda_z();
        }

        private double? GetLambdaY()
        {
            return GetMember().lambda_y();
        }

        private double? GetFcZ()
        {
            return GetMember().fc_z();
        }

        private double? GetFcY()
        {
            return GetMember().fc_y();
        }

        /// <summary>
        /// Public unlike the other getters, and fed with the same four force components as the
        /// capacity getters.
        /// </summary>
        public double? GetCompressionMaterialFactor()
        {
            return GetMember().GetGamma_M(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        private double? GetNcrdz()
        {
            return GetMember().CalculateNcrdz(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        private double? GetNcrdy()
        {
            return GetMember().CalculateNcrdy(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        /// <summary>
        /// Reads fcle from the member first and passes that value in, so the ratio uses the same
        /// elastic local buckling stress that GetFcle reports.
        /// </summary>
        private double? Fy_by_Fcle()
        {
            double lfcle = GetMember().fcle();
            return GetMember().Fy_by_Fcle(lfcle);
        }

        private double? GetAxialCompressionCapacity()
        {
            return GetMember().CalculateCompressionCapacity(mForce.Ps, mForce.Mr, mForce.Mt, mForce.Psd);
        }

        /// <summary>
        /// Each assignment replaces the previous object, so a second Design call recomputes every
        /// value; the three capacities are computed last.
        /// </summary>
        private void CalculateAxialCompressionCapacities()
        {
            //Intermediate results
            mKez = mResultCalculator.CalculateIntermediateResult(GetKez);
            mKey = mResultCalculator.CalculateIntermediateResult(GetKey);

            mFcle = mResultCalculator.CalculateIntermediateResult(GetFcle);

            mklr_z = mResultCalculator.CalculateIntermediateResult(GetKLR_Z);
            mklr_y = mResultCalculator.CalculateIntermediateResult(GetKLR_Y);

            mLambda_z = mResultCalculator.CalculateIntermediateResult(GetLambdaZ);
            mLambda_y = mResultCalculator.CalculateIntermediateResult(GetLambdaY);

            mFc_z = mResultCalculator.CalculateIntermediateResult(GetFcZ);
            mFc_y = mResultCalculator.CalculateIntermediateResult(GetFcY);

            mFez = mResultCalculator.CalculateIntermediateResult(GetFeZ);
            mFey = mResultCalculator.CalculateIntermediateResult(GetFeY);

            mGamma_M = mResultCalculator.CalculateIntermediateResult(GetCompressionMaterialFactor);

            mFy_by_Fcle = mResultCalculator.CalculateIntermediateResult(Fy_by_Fcle);

            //capacities
            mNcrdz = mResultCalculator.CalculateCapacity(GetNcrdz, mForce.PsCompression);
            mNcrdy = mResultCalculator.CalculateCapacity(GetNcrdy, mForce.PsCompression);
            mCompressionCapacity = mResultCalculator.CalculateCapacity(GetAxialCompressionCapacity, mForce.PsCompression);
        }

        public override void Design()
        {
            CalculateAxialCompressionCapacities();
        }

        /// <summary>
        /// Index selects the force slot and must lie within the ForceCount each list was sized
        /// with. Gamma_m is written after Fy_byFcle here, but each property returns its own list,
        /// so the order of these writes does not matter.
        /// </summary>
        public override void AssignResults(INORSOKMemberDesignResults Results, int Index)
        {
            Results.CompressionIntermediateResults.Compression_Kez[Index] = mKez;
            Results.CompressionIntermediateResults.Compression_Key[Index] = mKey;
            Results.CompressionIntermediateResults.Compression_Fcle[Index] = mFcle;
            Results.CompressionIntermediateResults.Compression_Klr_z[Index] = mklr_z;
            Results.CompressionIntermediateResults.Compression_Klr_y[Index] = mklr_y;
            Results.CompressionIntermediateResults.Compression_Lambda_z[Index] = mLambda_z;
            Results.CompressionIntermediateResults.Compression_Lambda_y[Index] = mLambda_y;
            Results.CompressionIntermediateResults.Compression_Fc_z[Index] = mFc_z;
            Results.CompressionIntermediateResults.Compression_Fc_y[Index] = mFc_y;
            Results.CompressionIntermediateResults.Compression_Fe_z[Index] = mFez;
            Results.CompressionIntermediateResults.Compression_Fe_y[Index] = mFey;
            Results.CompressionIntermediateResults.Fy_byFcle[Index] = mFy_by_Fcle;
            Results.CompressionIntermediateResults.Compression_Gamma_m[Index] = mGamma_M;
            Results.CompressionCapacities.NcRdz[Index] = mNcrdz;
            Results.CompressionCapacities.NcRdy[Index] = mNcrdy;
            Results.CompressionCapacities.AxialCompressionCapacity[Index] = mCompressionCapacity;

        }

        /// <summary>
        /// Null until Design has run.
        /// </summary>
        public ICapacity CompressionCapacity
        {
            get
            {
                return mCompressionCapacity;
            }
        }
    }
}
