using MathExtensions;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    #region ENUMS
    #region CUSTOM
    /// <summary>
    /// Extension methods for the joint type enum, kept internal to this assembly.
    /// </summary>
    internal static class SteelFrameConnectionElementsEnumExtensions
    {
        /// <summary>
        /// Returns the short code used to label a joint type. Any value without a case, including a
        /// member added later, yields an empty string rather than throwing.
        /// </summary>
        public static string Acronym(this JointType p)
        {
            switch (p)
            {
                case JointType.BeamToGirder: return "BG";
                case JointType.BeamToColumnWeb: return "BCW";
                case JointType.BeamToColumnFlange: return "BCF";
                case JointType.ColumnSplice: return "CS";
                case JointType.BeamSplice: return "BS";
                case JointType.ColumnCap: return "CC";
                case JointType.ColumnBeamBraces: return "CBB";
                case JointType.ChevronBraces: return "CVR";
                case JointType.XBraces: return "VXB";
                case JointType.ColumnToBase: return "CB";
                case JointType.HorizontalColumnBeamsBrace: return "HCBB";
                case JointType.HorizontalBeamsBrace: return "HBBB";
                case JointType.HorizontalXBraces: return "HXB";
                default:
                    return string.Empty;
            }
        }

    }
    #endregion CUSTOM
    #endregion ENUMS
}
