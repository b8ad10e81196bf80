/*
 * Value-type data for a single plate bolted to the beam and welded to the support. It holds
 * material, thickness and placement, a beam-side bolt grid with plate and beam hole details, and
 * the support weld, mostly through private helper fields. Calculated members derive the bolt
 * group's extent, the plate's height and width, and the bolt count from those values. For example,
 * 3 rows at 75 with plate LeV 40 give a height of 150 + 80 = 230, and 2 columns at 60 with 50 to
 * the weld and LeH 35 give a width of 145.
 */
using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetBeamSPData
    {
        /// <summary>
        /// Beam-side bolt grid behind the BeamSideBolt properties. Its counts and spacings drive
        /// every calculated member.
        /// </summary>
        private BoltGroupData m_beamBoltGroup;
        /// <summary>
        /// Hole type and slot direction in the beam, exposed through the BeamSideBoltsBeam
        /// properties.
        /// </summary>
        private BoltedPlateData m_beamPlateBolts;
        /// <summary>
        /// Plate edge distances and hole details for the beam-side bolts. Lev and Leh feed Height
        /// and Width.
        /// </summary>
        private BoltedPlateData m_plateBeamPlateBolts;
        /// <summary>
        /// Support weld data. Its size can be set directly or through SupportSideWeldD.
        /// </summary>
        private WeldBasicData m_supportWeld;


        #region properties

        public Material Material
        {
            get;
            set;
        }
        public double Thickness
        {
            get;
            set;
        }
        public bool BeamCentered
        {
            get;
            set;
        }
        public double DistanceBeamTop
        {
            get;
            set;
        }

        public Bolt BeamSideBolts
        {
            get
            {
                return m_beamBoltGroup.Bolts;
            }
            set
            {
                // Assigns into the nested struct's field, which compiles only because
                // m_beamBoltGroup is a field rather than a property.
                this.m_beamBoltGroup.Bolts = value;
            }
        }
        /// <summary>
        /// Stored directly rather than in a helper field. Width adds it once, on the side opposite
        /// BeamSideBoltsPlateLeH.
        /// </summary>
        public double BeamSideBoltsDistanceToWeld
        {
            get;
            set;
        }
        public int BeamSideBoltNrows
        {
            get
            {
                return m_beamBoltGroup.Nrows;
            }
            set
            {
                this.m_beamBoltGroup.Nrows = value;
            }
        }
        public int BeamSideBoltNcols
        {
            get
            {
                return m_beamBoltGroup.Ncols;
            }
            set
            {
                this.m_beamBoltGroup.Ncols = value;
            }
        }
        public double BeamSideBoltsSpaH
        {
            get
            {
                return m_beamBoltGroup.SpaH;
            }
            set
            {
                this.m_beamBoltGroup.SpaH = value;
            }
        }
        public double BeamSideBoltsSpaV
        {
            get
            {
                return m_beamBoltGroup.SpaV;
            }
            set
            {
                this.m_beamBoltGroup.SpaV = value;
            }
        }

        /// <summary>
        /// Plate edge distance that Height adds twice, once above and once below the bolt group.
        /// </summary>
        public double BeamSideBoltsPlateLeV
        {
            get
            {
                return m_plateBeamPlateBolts.Lev;
            }
            set
            {
                this.m_plateBeamPlateBolts.Lev = value;
            }
        }
        /// <summary>
        /// Added once in Width, alongside BeamSideBoltsDistanceToWeld.
        /// </summary>
        public double BeamSideBoltsPlateLeH
        {
            get
            {
                return m_plateBeamPlateBolts.Leh;
            }
            set
            {
                this.m_plateBeamPlateBolts.Leh = value;
            }
        }
        public HoleTypes BeamSideBoltsPlateHoleType
        {
            get
            {
                return m_plateBeamPlateBolts.HoleType;
            }
            set
            {
                this.m_plateBeamPlateBolts.HoleType = value;
            }
        }
        public SlotDirection BeamSideBoltsPlateSlotDirection
        {
            get
            {
                return m_plateBeamPlateBolts.VertSlot;
            }
            set
            {
                this.m_plateBeamPlateBolts.VertSlot = value;
            }
        }




        public HoleTypes BeamSideBoltsBeamHoleType
        {
            get
            {
                return m_beamPlateBolts.HoleType;
            }
            set
            {
                this.m_beamPlateBolts.HoleType = value;
            }
        }
        public SlotDirection BeamSideBoltsBeamSlotDirection
        {
            get
            {
                return m_beamPlateBolts.VertSlot;
            }
            set
            {
                this.m_beamPlateBolts.VertSlot = value;
            }
        }

        public Weld SupportSideWeld
        {
            get
            {
                return m_supportWeld.Weld;
            }
            set
            {
                this.m_supportWeld.Weld = value;
            }
        }
        public double SupportSideWeldSize
        {
            get
            {
                return m_supportWeld.WeldSize;
            }
            set
            {
                this.m_supportWeld.WeldSize = value;
            }
        }
        /// <summary>
        /// Has no storage of its own. Reading converts the stored weld size through WeldTools, and
        /// setting replaces that size with the converted value.
        /// </summary>
        public int SupportSideWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_supportWeld.WeldSize);
            }
            set
            {
                m_supportWeld.WeldSize = WeldTools.WeldDToWeldSize(value);
            }
        }
        #endregion

        #region calculated
        /// <summary>
        /// Height of the total bolt group.
        /// </summary>
        public double BoltgroupHeight
        {
            get
            {
                // One row gives zero height. Zero rows give −SpaV.
                return (BeamSideBoltNrows - 1) * BeamSideBoltsSpaV;
            }
        }
        /// <summary>
        /// Width of the total bolt group.
        /// </summary>
		public double BoltgroupWidth
		{
			get
			{
				return (BeamSideBoltNcols - 1) * BeamSideBoltsSpaH;						
			}
		}
        /// <summary>
        /// Whole height of the plate
        /// bolt rows, vertical edge distance
        /// </summary>
        public double Height
        {
			get
			{
				// For example, 3 rows at 75 with LeV 40 gives 150 + 80 = 230.
				return BoltgroupHeight + 2.0 * BeamSideBoltsPlateLeV;
			}
        }
        /// <summary>
        /// Width of the plate
        /// bolt cols, welding distance, longitudinal edge distance
        /// </summary>
        public double Width
        {
			get
			{
				// The first term equals BoltgroupWidth, so changing one formula without the other
				// makes them disagree. For example, 2 columns at 60 + 50 + 35 = 145.
				return (BeamSideBoltNcols - 1) * BeamSideBoltsSpaH + BeamSideBoltsDistanceToWeld + BeamSideBoltsPlateLeH;
			}
        }
        public int TotalBoltsNumber
        {
			get
			{
				// Rows times columns. For example, 2 × 3 gives 6.
				return BeamSideBoltNcols * BeamSideBoltNrows;
			}
        }
        #endregion


    }
}
