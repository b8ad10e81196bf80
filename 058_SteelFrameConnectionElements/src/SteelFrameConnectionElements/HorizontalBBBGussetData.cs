/*
 * Value-type settings for a BBB gusset: thickness and material, clearances on the girder and beam
 * sides, the distance from each side to its connector, flags for diagonal cuts on the brace and
 * girder sides, and two cut-to-bolt distances. As a struct it is copied on assignment, so setting
 * a property on a copy leaves the original unchanged.
 */
using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Reports;

namespace SteelFrameConnectionElements
{
	public struct HorizontalBBBGussetData
	{
		#region properties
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
		public double JointClearanceGirderSide
		{ 
			get;
			set;
        }
        public double JointClearanceBeamSide 
		{ 
            get;
			set; 
        }
        public double BeamSideDistanceToConnector
		{
			get;
			set;
        }
        public double GirderSideDistanceToConnector
        {
			get;
			set;
        }
        public bool ConsiderDiagonalCutOnBraceSide
        {
			get;
			set;
        }
        public bool ConsiderDiagonalCutOnGirderSide
        {
			get;
			set;
        }
        public double DistanceExternalCutToBolts
        {
			get;
			set;
        }
        public double DistanceInsideCutToBolts
        {
			get;
			set;
        }
        #endregion

    }
}
