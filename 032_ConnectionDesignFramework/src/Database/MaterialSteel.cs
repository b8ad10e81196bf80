/*
 * A steel material that loads Fy, Fu, E, Ry, Rt and W together in one delegate call, made the
 * first time any of them is read. The results stay cached until Invalidate. Fc keeps the base 0.0,
 * and the material type is always Steel.
 */
namespace ConnectionDesignFramework.Database
{
    public class MaterialSteel: Material
    {
        private double mFu;
        private double mFy;
        private double mE;
        private double mRy;
        private double mRt;
        private double mW;

        /// <summary>
        /// Supplied through the constructor or the property. When it is null, every value loads as
        /// 0.0.
        /// </summary>
        private GetMaterialSteelDataDelegate mOnGetMaterialSteelData;

        protected override double GetFy()
        {
            ValidateData();
            return mFy;
        }
        protected override double GetFu()
        {
            ValidateData();
            return mFu;
        }
        protected override double GetE()
        {
            ValidateData();
            return mE;
        }
        protected override double GetRy()
        {
            ValidateData();
            return mRy;
        }
        protected override double GetRt()
        {
            ValidateData();
            return mRt;
        }
        protected override double GetW()
        {
            ValidateData();
            return mW;
        }
        
        /// <summary>
        /// The delegate's out parameters come in the order Fy, Fu, E, Ry, Rt, W, which differs from
        /// the field order, so a provider must fill them in that sequence. When no delegate is set,
        /// all six fields become 0.0 and stay cached.
        /// </summary>
        protected override void DoGetMaterialData()
        {
            if (mOnGetMaterialSteelData != null)
            {
                mOnGetMaterialSteelData( this, ID, Name, out mFy, out mFu, out mE, out mRy, out mRt, out mW );
            }
            else
            {
                mFu = 0.0;
                mFy = 0.0;
                mE = 0.0;
                mRy = 0.0;
                mRt = 0.0;
                mW = 0.0;
            }
        }

        protected override MaterialTypes GetMaterialType()
        {
            return MaterialTypes.Steel;
        }

        public MaterialSteel( int DataBaseIndex, int TableIndex, int ID, string Name, GetMaterialSteelDataDelegate OnGetMaterialSteelData ) : base( DataBaseIndex, TableIndex, ID, Name ) {
            mOnGetMaterialSteelData = OnGetMaterialSteelData;
        }

        public GetMaterialSteelDataDelegate OnGetMaterialSteelData
        {
            get
            {
                return mOnGetMaterialSteelData;
            }
            set
            {
                mOnGetMaterialSteelData = value;
            }
        }
    }
}
