/*
 * Value-type settings for a CBB gusset: thickness, material, column clearance, flange-side offset,
 * the distances from the flange and web sides to their connectors, diagonal-cut flags on the brace
 * and column sides, and two cut-to-bolt distances. These are plain auto-properties with no
 * validation, and assignment copies every value.
 */
using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// Stores the data of a CBB connector
    /// </summary>
    public struct HorizontalCBBGussetData
    {
        public double Thickness 
		{ 
            get; 
            set; 
        }
		public Material Material
		{
			get;
			set;
		}
		public double ColumnClearance
		{ 
            get; 
            set; 
        }
		public double FlangeSideOffset 
		{ 
            get; 
            set; 
        }
		public double FlangeSideDistanceToConnector
		{
			get;
			set;
		}
        public double WebSideDistanceToConnector
        {
			get;
			set;
        }
        public bool ConsiderDiagonalCutOnBraceSide
        {
			get;
			set;
        }
        public bool ConsiderDiagonalCutOnColumnSide
        {
			get;
			set;
        }
        public double DiagonalCutEdgeExternalDistanceToBolts
        {
			get;
			set;
        }
        public double DistanceFromGussetInsideCutToBraceConnector
        {
			get;
			set;
        }
    }
}
