using static EvdaDex.CLRFDSpliceDesignCode;
using System.Collections.Generic;

namespace EvdaDex
{
    #region CLRFDCode

    /// <summary>
    /// LRFD code factory
    /// </summary>
    public class CLRFDCode : ILRFDCode
    {
        /// <summary>
        /// Create forces
        /// </summary>
        /// <returns>New forces</returns>
		public ILRFDForce CreateForces()
		{
			// Each call creates a new force object with all arrays null; the caller must fill the
			// arrays before the design runs.
			return new CLRFDForce();
		}


        /// <summary>
        /// Create material
        /// </summary>
        /// <returns>New material</returns>
        public ILRFDMaterial CreateMaterial(string Name)
        {
            return new CLRFDMaterial(Name);
        }

		#region CreateSpliceMembers



		/// <summary>
		/// Create Splice Members
		/// </summary>
		/// <param name="SectionLeft">Section left name</param>
		/// <param name="SectionRight">Section right name</param>
		/// <param name="ISectionMaterialLeft">I-Section material left</param>
		/// <param name="BuiltITopFlangeMaterialLeft">Top flange material left</param>
		/// <param name="BuiltIBottomFlangeMaterialLeft">Bottom flange material left</param>
		/// <param name="BuiltIWebMaterialLeft">Web material left</param>
		/// <param name="ISectionMaterialRight">I-Section material right</param>
		/// <param name="BuiltITopFlangeMaterialRight">Top flange material right</param>
		/// <param name="BuiltIBottomFlangeMaterialRight">Bottom flange material right</param>
		/// <param name="BuiltIWebMaterialRight">Web material right</param>
		/// <param name="MaterialSlab">Concrete material</param>
		/// <param name="LengthLeft">Length left</param>
		/// <param name="LengthRight">Length right</param>
		/// <param name="_force">Forces class. Created using the method >>CreateForces<< </param>
		/// <param name="_MaterialList">List of material. This CMaterial that can be used to input the Grade values into CreateSpliceMembers. </param>
		/// <param name="_ConcreteMaterialList">List of concrete material. This CMaterial that can be used to input the Grade values into CreateSpliceMembers. </param>
		/// <param name="_SectionList">List of rolled sections name list</param>
		/// <param name="_BuiltupSectionList">List of built-up sections name list</param>
		/// <param name="_BoltList">List of bolts name list</param>
		/// <returns>Splice designer</returns>
		public ILRFDDesign CreateSpliceMembers(string SectionLeft, string SectionRight, string ISectionMaterialLeft, string BuiltITopFlangeMaterialLeft, string BuiltIBottomFlangeMaterialLeft, string BuiltIWebMaterialLeft, string ISectionMaterialRight, string BuiltITopFlangeMaterialRight, string BuiltIBottomFlangeMaterialRight, string BuiltIWebMaterialRight, string MaterialSlab, double LengthLeft, double LengthRight, ILRFDForce _force, Dictionary<string, ILRFDMaterial> _MaterialList, Dictionary<string, ILRFDMaterial> _ConcreteMaterialList, Dictionary<string, IISection> _SectionList, Dictionary<string, IISection> _BuiltupSectionList, Dictionary<string, IBolt> _BoltList)
        {

			// Both sides share the single MaterialSlab, so the left and right members always have
			// the same concrete material.
			CFieldSpliceMember aMember1 = new CFieldSpliceMember(SectionLeft, ISectionMaterialLeft, BuiltITopFlangeMaterialLeft, BuiltIBottomFlangeMaterialLeft, BuiltIWebMaterialLeft, MaterialSlab, LengthLeft);
			CFieldSpliceMember aMember2 = new CFieldSpliceMember(SectionRight, ISectionMaterialRight, BuiltITopFlangeMaterialRight, BuiltIBottomFlangeMaterialRight, BuiltIWebMaterialRight, MaterialSlab, LengthRight);
			
			// A fresh CSpliceOnlyData is created on each call, so no design state carries over
			// between designers.
			CSpliceOnlyData SpliceData = new CSpliceOnlyData();
						
			return new CLRFDAASHTOSpliceDesigner(aMember1, aMember2, SpliceData, _force, _MaterialList, _ConcreteMaterialList, _SectionList, _BuiltupSectionList, _BoltList);

        }

		#endregion


		/// <summary>
		/// Create rolled I-Section
		/// </summary>
		/// <returns>New I-Section</returns>
        public IISection CreateISection( string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness, double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR, double HaunchDepth, double HaunchThickness)
        {
            // Rolled sections are not given a separate type; they are built the same way as
            // built-up sections.
            return new CISection(Name, BottomFlangeWidth, BottomFlangeThickness, BottomFlangeOffsetR, WebDepth, WebThickness, TopFlangeWidth, TopFlangeThickness, TopFlangeOffsetR, HaunchDepth, HaunchThickness);
        }



		/// <summary>
		/// Create built-up I-Section
		/// </summary>
		/// <returns>New I-Section</returns>
        public IISection CreateISectionBuiltupI( string Name, double BottomFlangeWidth, double BottomFlangeThickness, double BottomFlangeOffsetR, double WebDepth, double WebThickness, double TopFlangeWidth, double TopFlangeThickness, double TopFlangeOffsetR, double HaunchDepth, double HaunchThickness)
        {
            // Identical to CreateISection; which dictionary the caller puts the result into
            // decides whether it counts as rolled or built-up.
            return new CISection(Name, BottomFlangeWidth, BottomFlangeThickness, BottomFlangeOffsetR, WebDepth, WebThickness, TopFlangeWidth, TopFlangeThickness, TopFlangeOffsetR, HaunchDepth, HaunchThickness);
        }

		/// <summary>
		/// Create bolt
		/// </summary>
		/// <returns>New bolt</returns>
        public IBolt CreateBolt(int ID, string Name, ConnectionDesignFramework.Database.BoltGrade Designation, ConnectionDesignFramework.Database.BoltThreads Threads, bool SlipCritical, ConnectionDesignFramework.Database.BoltSlipClass SlipClass, double Diameter, double Area, double MimumPretension, double ThreadRunOut, double PitchOfThread, double ThreadsPerLong, double UnthreadedShankDiameter, double WidthAcrossFlats, double WidthAcrossCorners, double HeadHeight, double RadiusUnderHead, double WasherDiameter, double WasherThickness, double NutHeight)
        {
			// Every argument is passed on in the same order, so the parameter order must stay in
			// step with the CBolt constructor.
			return new CBolt(ID, Name, Designation, Threads, SlipCritical, SlipClass, Diameter, Area, MimumPretension, ThreadRunOut, PitchOfThread, ThreadsPerLong, UnthreadedShankDiameter, WidthAcrossFlats, WidthAcrossCorners, HeadHeight, RadiusUnderHead, WasherDiameter, WasherThickness, NutHeight);
		}


		/// <summary>
		/// Get the LRFD code interface
		/// </summary>
		/// <returns>Interface of ILRFDCode</returns>
		public static ILRFDCode GetLRFDCode ()
		{
			// Returns a new instance on every call; this class keeps no state, so instances can be
			// used interchangeably.
			return new CLRFDCode();
		}
	}

    #endregion
}
