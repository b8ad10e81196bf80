/*
 * Base for the stiffener types; each instance owns one TGenericPlate marked as welded, and
 * subclasses add their own settings on top of it.
 */
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public class TStiffener
    {
        private readonly TGenericPlate FPlate;

        public TStiffener()
        {
            FPlate = new TGenericPlate();
            FPlate.PlateType = ConnectionTypes.Welded;
        }

        /// <summary>
        /// The reference cannot be replaced, but callers can still change the plate's own
        /// properties.
        /// </summary>
        public TGenericPlate Plate => FPlate;
    }
}
