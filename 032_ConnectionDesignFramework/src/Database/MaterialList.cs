/*
 * A list of steel and concrete materials. Each new entry is built with whichever data delegate the
 * list holds at the time it is added. The first steel and the first concrete added become the
 * list's defaults, and Clear resets both. AssignFilters maps a MaterialFilter value to the
 * material types it selects.
 */
namespace ConnectionDesignFramework.Database
{
    public class MaterialList : TDatabaseElementList<Material, MaterialFilter>
    {
        private Material mDefaultSteel;
        private Material mDefaultConcrete;

        private GetMaterialSteelDataDelegate mOnGetMaterialSteelData;
        private TOnGetMaterialConcreteData mOnGetMaterialConcreteData;

        private string GetMaterialName(Material Material)
        {
            if (Material == null)
            {
                return string.Empty;
            }
            else
            {
                return Material.Name;
            }
        }

        /// <summary>
        /// Only the first material passed in sticks. Later calls leave the default unchanged until
        /// Clear sets it back to null.
        /// </summary>
        private void AssignDefaultSteelMaterialIfEmpty(Material Material)
        {
            if (mDefaultSteel == null)
            {
                mDefaultSteel = Material;
            }
        }

        private void AssignDefaultConcreteMaterialIfEmpty(Material Material)
        {
            if (mDefaultConcrete == null)
            {
                mDefaultConcrete = Material;
            }
        }

        /// <summary>
        /// Each material stores the delegate value current at this call. Setting
        /// OnGetMaterialSteelData afterwards only affects materials added later.
        /// </summary>
        public void AddMaterialSteel(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Material Material = new MaterialSteel(DataBaseIndex, TableIndex, ID, Name, mOnGetMaterialSteelData);
            AddItem(Material);
            AssignDefaultSteelMaterialIfEmpty(Material);
        }

        /// <summary>
        /// Same pattern as the steel add: the concrete delegate is captured now, and the first
        /// concrete added becomes DefaultConcrete.
        /// </summary>
        public void AddMaterialConcrete(int DataBaseIndex, int TableIndex, int ID, string Name)
        {
            Material Material = new MaterialConcrete(DataBaseIndex, TableIndex, ID, Name, mOnGetMaterialConcreteData);
            AddItem(Material);
            AssignDefaultConcreteMaterialIfEmpty(Material);
        }

        /// <summary>
        /// The defaults are dropped along with the items, so DefaultSteel and DefaultConcrete
        /// cannot point at materials no longer in the list.
        /// </summary>
        public override void Clear()
        {
            base.Clear();
            mDefaultConcrete = null;
            mDefaultSteel = null;
        }

        /// <summary>
        /// All gives null, and so does any value not listed here. Steel and Concrete each give a
        /// single-type array naming the matching subclass.
        /// </summary>
        public override void AssignFilters(MaterialFilter Filter, out System.Type[] SelectedFilters)
        {
            switch (Filter)
            {
                case MaterialFilter.All:
                    SelectedFilters = null;
                    break;
                case MaterialFilter.Steel:
                    SelectedFilters = new System.Type[] { typeof(MaterialSteel) };
                    break;
                case MaterialFilter.Concrete:
                    SelectedFilters = new System.Type[] { typeof(MaterialConcrete) };
                    break;
                default:
                    SelectedFilters = null;
                    break;
            }
        }

        public Material DefaultSteel
        {
            get
            {
                return mDefaultSteel;
            }
        }

        public Material DefaultConcrete
        {
            get
            {
                return mDefaultConcrete;
            }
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
