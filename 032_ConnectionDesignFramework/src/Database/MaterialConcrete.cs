/*
 * A concrete material that loads Fc and E on first read through a delegate given at construction
 * or set later. Steel-only values such as Fy keep the base 0.0. The material type is always
 * Concrete.
 */
namespace ConnectionDesignFramework.Database
{
    public class MaterialConcrete : Material
    {
        private double mFc;
        private double mE;
        private TOnGetMaterialConcreteData mOnGetMaterialConcreteData;

        protected override double GetE()
        {
            ValidateData();
            return mE;
        }

        protected override double GetFc()
        {
            ValidateData();
            return mFc;
        }

        protected override MaterialTypes GetMaterialType()
        {
            return MaterialTypes.Concrete;
        }

        /// <summary>
        /// A null delegate gives Fc = 0.0 and E = 0.0 rather than an error. Because ValidateData
        /// sets the loaded flag afterwards, these zeros stay cached until Invalidate is called.
        /// </summary>
        protected override void DoGetMaterialData()
        {
            if (mOnGetMaterialConcreteData != null)
            {
                mOnGetMaterialConcreteData(this, ID, Name, out mFc, out mE);
            }
            else
            {
                mFc = 0.0;
                mE = 0.0;
            }
        }

        public MaterialConcrete( int DataBaseIndex, int TableIndex, int ID, string Name, TOnGetMaterialConcreteData OnGetMaterialConcreteData ) : base(DataBaseIndex, TableIndex, ID, Name){
            mOnGetMaterialConcreteData = OnGetMaterialConcreteData;
        }

        public TOnGetMaterialConcreteData OnGetMaterialConcreteData
        {
            get
            {
                return mOnGetMaterialConcreteData;
            }
            set
            {
                mOnGetMaterialConcreteData = value;
            }
        }

    }
}
