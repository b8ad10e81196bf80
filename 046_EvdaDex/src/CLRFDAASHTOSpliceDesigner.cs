using AASHTOConnectionDesign;
using static EvdaDex.CLRFDSpliceDesignCode;
using SteelFrameConnectionElements;
using System.Collections.Generic;

namespace EvdaDex
{
	#region CLRFDAASHTOSpliceDesigner

	/// <summary>
	/// CLRFDDesigner
	/// </summary>
	public class CLRFDAASHTOSpliceDesigner : CSpliceOnlyDesign< CFieldSpliceMember, ILRFDMemberDesignCriteria, CSpliceOnlyData, ILRFDSpliceOnlyDesignCriteria >, ILRFDDesign
	{
		/// <summary>
		/// The members are kept alongside the base class so the getters below can answer which side
		/// is requested; member is the left side and member2 the right.
		/// </summary>
		CFieldSpliceMember member, member2;
		CSpliceOnlyData spliceData;
		ILRFDForce mForce;

		public ILRFDForce Force
		{
			get{return mForce; }
			set{mForce = value; }
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="_memberLeft">Member defined by the left part of the splice</param>
		/// <param name="_memberRight">Member defined by the right part of the splice</param>
		/// <param name="_spliceOnlyData">Field splice data</param>
		/// <param name="_force">Forces</param>
		/// <param name="_materialList">List of materials</param>
		/// <param name="_concreteMaterialList">List of concrete materials</param>
		/// <param name="_sectionList">List of rolled sections</param>
		/// <param name="_BuiltupSectionList">List of built-up sections</param>
		/// <param name="_boltList">List of bolts</param>
		public CLRFDAASHTOSpliceDesigner( CFieldSpliceMember _memberLeft, CFieldSpliceMember _memberRight, CSpliceOnlyData _spliceOnlyData, ILRFDForce _force, Dictionary< string, ILRFDMaterial > _materialList, Dictionary< string, ILRFDMaterial > _concreteMaterialList, Dictionary<string, IISection > _sectionList, Dictionary< string, IISection > _BuiltupSectionList, Dictionary<string, IBolt> _boltList ) : base( _memberLeft, _memberRight, _spliceOnlyData )
		{
			// Both members are passed to base and also kept here, so the base class and this class
			// refer to the same objects.
			this.member = _memberLeft;
			this.member2 = _memberRight;
			this.spliceData = _spliceOnlyData;
			this.mForce = _force;
				

			// The database dictionaries are attached to spliceData by reference, so later changes
			// the caller makes to these dictionaries are visible to the engine.
			spliceData.DatabaseMaterialList = _materialList;
			spliceData.DatabaseConcreteMaterialList = _concreteMaterialList;
			spliceData.DatabaseSectionList = _sectionList;
			spliceData.DatabaseBuiltupSectionList = _BuiltupSectionList;
			spliceData.DatabaseBoltList = _boltList;
						
		}

		/// <summary>
		/// Get joint is fixed
		/// </summary>
		/// <param name="ModelJoint">Model joint</param>
		/// <returns>true if fixed, false if not</returns>
		public bool GetModelJointIsFixed(int ModelJoint)
		{
			// JointNr is ignored here and in the other getters; every joint reports the same
			// IsFixed value from spliceData.
			bool IsFixed = false;

			// With no splice data, the joint is reported as not fixed.
			if (spliceData != null)
				IsFixed = spliceData.IsFixed;

            return IsFixed;
		}

		
		/// <summary>
		/// The section name string for the member requested
		/// </summary>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Name of section</returns>
		public string GetMemberSection ( int JointNr, EJointMemberType beamPart )
		{

		  // Any beamPart other than LeftBeam or RightBeam, or a null member, gives an empty name
		  // instead of throwing.
		  string name = "";
		  
		  /* Get the section names from the member object*/
		  if(member != null && beamPart == EJointMemberType.LeftBeam)
		  {
		    name = member.SectionName;
		  }
		  else if(member2 != null && beamPart == EJointMemberType.RightBeam)
		  {
		    name = member2.SectionName;
		  }
		  
		  
		  return name;
		}

		/// <summary>
		/// The I-Section material name for the member requested
		/// </summary>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Name of material</returns>
		public string GetMemberMaterial ( int JointNr, EJointMemberType beamPart )
		{

		  string name = "";
		  
		  /* Get the material names from the member object*/
		  if(member != null && beamPart == EJointMemberType.LeftBeam)
		  {
		    name = member.ISectionMaterial;
		  }
		  else if(member2 != null && beamPart == EJointMemberType.RightBeam)
		  {
		    name = member2.ISectionMaterial;
		  }
		  
		  
		  return name;
		}


		/// <summary>
		/// Get the member beam angles
		/// </summary>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Angles</returns>
		public MemberAngles GetMemberAngles ( int JointNr, EJointMemberType beamPart )
		{

		  // Unmatched parts return all-zero angles, which cannot be told apart from a member that
		  // really has zero angles.
		  double slope = 0.0;
		  double skew = 0.0;
		  double rotate = 0.0;
		  
		  /* Get the angles from the member object */
		  if(member != null && beamPart == EJointMemberType.LeftBeam)
		  {
            slope = member.Slope;
		    skew = member.SkewAngle;
		    rotate = member.Rotation;
		  }
		  else if(member2 != null && beamPart == EJointMemberType.RightBeam)
		  {
            slope = member2.Slope;
		    skew = member2.SkewAngle;
		    rotate = member2.Rotation;
		  }
		  
		  return new MemberAngles(slope, skew, rotate);
		}


        /// <summary>
        /// Get the member Length
        /// </summary>
        /// <param name="JointNr">Design joint number</param>
        /// <param name="beamPart">Which part of the bim to return</param>
        /// <returns>Length</returns>
        public double GetMemberLength(int JointNr, EJointMemberType beamPart)
        {

            /* Get the length from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.Length;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.Length;
            }


            // Zero is the fallback for an unmatched part or a null member; callers cannot tell it
            // from a real zero length.
            return 0.0;
        }

		/// <summary>
		/// Get the member set back
		/// </summary>
		/// <param name="JointNr">Design joint number</param>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Set Back</returns>
		public double GetMemberSetBack ( int JointNr, EJointMemberType beamPart )
		{
            /* Get the set back distance from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.SetBack;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.SetBack;
            }


            return 0.0;
        }

        /// <summary>
        /// Get the member type of Section (Prismatic, Tapered or Haunched)
        /// </summary>
        /// <param name="JointNr">Design joint number</param>
        /// <param name="beamPart">Which part of the bim to return</param>
        /// <returns>Section type</returns>
		public MemberSectionType GetMemberSectionType ( int JointNr, EJointMemberType beamPart )
        {
            /* Get the section type from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.SectionType;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.SectionType;
            }


            // Falls back to the enum's zero value when the part does not match.
            return default( MemberSectionType );
        }


        /// <summary>
        /// Get the tapered section name string for the member requested
        /// </summary>
        /// <param name="beamPart">Which part of the beam to return</param>
        /// <returns>Name of tapered section</returns>
        public string GetMemberTaperedSection ( int JointNr, EJointMemberType beamPart )
        {

            // The starting value is empty, but TaperedSection itself can be null when it was never
            // set, so the result may be null.
            string name = "";

            /* Get the section names from the member object*/
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                name = member.TaperedSection;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                name = member2.TaperedSection;
            }


            return name;
        }


		/// <summary>
		/// Get the tapered member initial section depth
		/// </summary>
		/// <param name="JointNr">Design joint number</param>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Initial tabered depth</returns>
		public double GetMemberTaperedInitialDepth ( int JointNr, EJointMemberType beamPart )
        {

            /* Get the depth from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.InitialDepth;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.InitialDepth;
            }


            return 0.0;
        }


        /// <summary>
        /// Get the tapered member final section depth
        /// </summary>
        /// <param name="JointNr">Design joint number</param>
        /// <param name="beamPart">Which part of the bim to return</param>
        /// <returns>Final tabered depth</returns>
        public double GetMemberTaperedFinalDepth ( int JointNr, EJointMemberType beamPart )
        {

            /* Get the depth from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.FinalDepth;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.FinalDepth;
            }


            return 0.0;
        }


        /// <summary>
        /// Get the haunch section name string for the member requested
        /// </summary>
        /// <param name="beamPart">Which part of the beam to return</param>
        /// <returns>Name of haunch section</returns>
        public string GetMemberHaunchSection ( int JointNr, EJointMemberType beamPart )
        {

            // Can return null when HaunchedSection was never set, because that backing field has
            // no initializer.
            string name = "";

            /* Get the section names from the member object*/
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                name = member.HaunchedSection;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                name = member2.HaunchedSection;
            }


            return name;
        }


		/// <summary>
		/// Get the haunched member initial haunch depth
		/// </summary>
		/// <param name="JointNr">Design joint number</param>
		/// <param name="beamPart">Which part of the bim to return</param>
		/// <returns>Initial haunch depth</returns>
		public double GetMemberHaunchInitialDepth( int JointNr, EJointMemberType beamPart )
        {

            /* Get the depth from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.InitialHaunchDepth;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.InitialHaunchDepth;
            }


            return 0.0;
        }


        /// <summary>
        /// Get the haunched member final haunch depth
        /// </summary>
        /// <param name="JointNr">Design joint number</param>
        /// <param name="beamPart">Which part of the bim to return</param>
        /// <returns>Final haunch depth</returns>
        public double GetMemberHaunchFinalDepth ( int JointNr, EJointMemberType beamPart )
        {

            /* Get the depth from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.FinalHaunchDepth;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.FinalHaunchDepth;
            }


            return 0.0;
        }


        /// <summary>
        /// Get the haunched member length
        /// </summary>
        /// <param name="JointNr">Design joint number</param>
        /// <param name="beamPart">Which part of the bim to return</param>
        /// <returns>Haunch length</returns>
        public double GetMemberHaunchLength(int JointNr, EJointMemberType beamPart)
        {

            /* Get the length from the member object */
            if (member != null && beamPart == EJointMemberType.LeftBeam)
            {
                return member.HaunchLength;
            }
            else if (member2 != null && beamPart == EJointMemberType.RightBeam)
            {
                return member2.HaunchLength;
            }


            return 0.0;
        }


		/// <summary>
		/// The member forces
		/// </summary>
		/// <param name="loadLineType">Load line type</param>
		/// <param name="JointNr">Design Joint Number (Pier NUmber)</param>
		/// <param name="beamPart">Which part of the beam to return</param>
		/// <returns>Member Forces</returns>
		public MemberForces GetMemberForces ( int loadLineType, int JointNr, EJointMemberType beamPart )
		{

		  
			// Every argument is ignored and all seven components are zero; section forces are
			// supplied through Force and GetAASHTOForces instead.
			return new MemberForces( 0,0,0,0,0,0,0);
		}


		/// <summary>
		/// Get design code
		/// </summary>
		/// <param name="JointNr">Design joint number</param>
		/// <returns>Design code</returns>
		public AASHTODesignCode GetDesignCode ( int JointNr )
		{
			// When there is no splice data, the fallback code edition is LRFD_2012.
			if (spliceData != null)
				return spliceData.DesignCode;

			return AASHTODesignCode.AASHTO_10_LRFD;
		}


        /// <summary>
        /// Collect all of the AASHTO forces.
        /// </summary>
        /// <returns>List of calculated AASHTO forces</returns>
        public ILRFDForce GetAASHTOForces()
        {
            // Returns the same instance given to the constructor, or whatever Force was last set
            // to; it may be null.
            return Force;
        }
	}
    #endregion

}
