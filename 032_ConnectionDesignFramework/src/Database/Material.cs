/*
 * Material records that fetch their strength and stiffness values lazily from a caller-supplied
 * source. Public properties call protected getters; subclasses override the getters that apply to
 * them and call ValidateData first, so the first read triggers DoGetMaterialData and later reads
 * use the cached fields. Invalidate clears the loaded flag, so the next read fetches again.
 * Getters that a subclass does not override return 0.0.
 */
namespace ConnectionDesignFramework.Database
{
    public abstract class Material: Article
    {
        private bool FValid;
        /// <summary>
        /// DoGetMaterialData runs at most once between Invalidate calls, because the flag stays set
        /// until Invalidate clears it.
        /// </summary>
        protected void ValidateData()
        {
            if( !FValid )
            {
                DoGetMaterialData();
                FValid = true;
            }
        }
        public Material( int DataBaseIndex, int TableIndex, int ID, string Name ):base( Name, ID, TableIndex, DataBaseIndex )
        {
            // A new material starts unloaded, so nothing is fetched until a value is first read.
            FValid = false;
        }
        public double Fu
        {
            get
            {
                return GetFu();
            }
        }
        public double Fy
        {
            get
            {
                return GetFy();
            }
        }
        public double Fc
        {
            get
            {
                return GetFc();
            }
        }
        public double E
        {
            get
            {
                return GetE();
            }
        }
        public double Ry
        {
            get
            {
                return GetRy();
            }
        }
        public double Rt
        {
            get
            {
                return GetRt();
            }
        }
        public double W
        {
            get
            {
                return GetW();
            }
        }

        protected abstract void DoGetMaterialData();
        protected abstract MaterialTypes GetMaterialType();

        protected virtual double GetFu()
        {
            return 0.0;
        }

        protected virtual double GetFy()
        {
            return 0.0;
        }

        protected virtual double GetFc()
        {
            return 0.0;
        }

        protected virtual double GetRt()
        {
            return 0.0;
        }

        protected virtual double GetW()
        {
            return 0.0;
        }

        protected virtual double GetRy()
        {
            return 0.0;
        }

        protected virtual double GetE()
        {
            return 0.0;
        }

        /// <summary>
        /// MaterialType is fixed per subclass and does not go through ValidateData, so reading it
        /// never loads data.
        /// </summary>
        public MaterialTypes MaterialType
        {
            get
            {
                return GetMaterialType();
            }
        }

        /// <summary>
        /// The cached values are kept, but the next overridden getter fetches them again through
        /// DoGetMaterialData.
        /// </summary>
        public override void Invalidate()
        {
            FValid = false;
        }

    }
}
