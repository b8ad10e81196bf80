/*
 * Keeps a weld's size in a TValueAlertDbl, together with its drawing type and an optional Weld.
 * WeldSize reads and writes that size directly. WeldD is an integer view of the same value,
 * converted by WeldTools in each direction.
 */
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Definitions.Data
{
    public struct RWeldDataAlert
    {

        private WeldTypeDraw mWeldType;
        private Weld mWeld;
        private readonly TValueAlertDbl FWeldSize;

        private double GetWeldSize()
        {
            return FWeldSize.Value;
        }

        /// <summary>
        /// Stores the size that WeldTools converts from the integer. WeldD is then read back
        /// through the reverse conversion, so it returns whatever that round trip gives.
        /// </summary>
        private void SetWeldD(int Value)
        {
            FWeldSize.Value = WeldTools.WeldDToWeldSize(Value);
        }
        private void SetWeldSize(double Value)
        {
            FWeldSize.Value = Value;
        }

        private int GetWeldD()
        {
            return WeldTools.WeldSizeToWeldD(FWeldSize.Value);
        }

        /// <summary>
        /// The weld type starts as Fillet and no Weld object is attached. The size comes only from
        /// the given alert object.
        /// </summary>
        public RWeldDataAlert(TValueAlertDbl WeldSize)
        {
            FWeldSize = WeldSize;
            mWeldType = WeldTypeDraw.Fillet;
            mWeld = null;
        }

        /// <summary>
        /// Exposes the alert object itself instead of its number.
        /// DefinitionsWeldsBuilder.CreateWeldInfoAlert hands it on through this property.
        /// </summary>
        public TValueAlertDbl WeldSizeAlert
        {
            get { return FWeldSize; }
        }

        public double WeldSize
        {
            get { return GetWeldSize(); }
            set { SetWeldSize(value); }
        }

        public int WeldD
        {
            get { return GetWeldD(); }
            set { SetWeldD(value); }
        }
        public WeldTypeDraw WeldType { get => mWeldType; set => mWeldType = value; }
        public Weld Weld { get => mWeld; set => mWeld = value; }


    }
}
