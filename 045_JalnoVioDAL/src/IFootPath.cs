/*
 * Describes a foot path as an ICompWithDim with a tag, weight, width, depth, an auto-calculate
 * switch and an Lt flag.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IFootPath : ICompWithDim
    {
        /// <summary>
        /// Only Tag uses a getter/setter overload pair.
        /// </summary>
        string  Tag();
        void Tag(string tag);

        /// <summary>
        /// The remaining values are written with Set methods and read back with the matching Get
        /// methods below. The two bools are marshalled as single bytes in both directions.
        /// </summary>
        void  SetAutoCalculate([MarshalAs(UnmanagedType.U1)]bool autoCalc);
        void  SetWeight(double weight);
        void  SetLtFlag([MarshalAs(UnmanagedType.U1)]bool Lt);
        void  SetWidth(double width);
        void  SetDepth(double depth);

        [return: MarshalAs(UnmanagedType.U1)] bool GetAutoCalculate();
        double GetWeight();
        double GetDepth();
        double GetWidth();
        [return: MarshalAs(UnmanagedType.U1)] bool GetLtFlag();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
}
}
