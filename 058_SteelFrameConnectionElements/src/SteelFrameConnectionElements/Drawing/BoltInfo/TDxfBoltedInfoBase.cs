/*
 * Adds the bolted plate that subclasses read bolt layout values from.
 */
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements.Drawing.BoltInfo
{
    public abstract class TDxfBoltedInfoBase : TDxfBoltedInfo
    {
        protected TGenericPlate FBolted;

        public TDxfBoltedInfoBase(IDxf Dxf, int Location, TGenericPlate Bolted) : base(Dxf, Location)
        {
            FBolted = Bolted;
        }
    }
}
