/*
 * Gathers the settings of an angle between a beam and its support into one value type: the angle
 * section and material, placement flags, and for each side the bolt grid, edge distances, hole
 * details and weld. These are kept in private fields of helper types and exposed through
 * pass-through properties. Calculated properties read those values: CalculatedLength sizes the
 * angle from whichever sides are bolted, the bolt counts multiply rows by columns, and leg and
 * thickness values come from the angle section. Because this is a struct, setting a property on a
 * copy, such as one read from another property or a list, leaves the original unchanged.
 */
using System;
using System.Linq;

using Bentley.SXPlatform.Data;

using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Plates;

namespace SteelFrameConnectionElements
{
    public struct HorizontalGussetBeamCAData
    {
        /// <summary>
        /// Angle section behind AngleSection. LegOnBeamLength, LegOnSupportLength and Thickness all
        /// read from it.
        /// </summary>
        private Section m_section;
        private Material m_material;
        
        /// <summary>
        /// Beam-side bolt grid. Its row count and vertical spacing feed CalculatedLength, and its
        /// rows and columns feed BeamBoltsNumber.
        /// </summary>
        private BoltGroupData m_beamBoltGroup;
        /// <summary>
        /// Hole type and slot direction in the beam itself, exposed through the BeamSideBoltsMember
        /// properties.
        /// </summary>
        private BoltedPlateData m_beamPlateBolts;
        /// <summary>
        /// Edge distances, hole type and slot for the beam-side bolts in the angle. Its Lev enters
        /// CalculatedLength.
        /// </summary>
        private BoltedPlateData m_angleBeamPlateBolts;

        /// <summary>
        /// Support-side bolt grid, used by CalculatedLength and SupportBoltsNumber in the same way
        /// as the beam side.
        /// </summary>
        private BoltGroupData m_supportBoltGroup;
        /// <summary>
        /// Hole type and slot direction in the support, exposed through the SupportSideBoltsMember
        /// properties.
        /// </summary>
        private BoltedPlateData m_supportPlateBolts;
        /// <summary>
        /// Angle edge distances and hole details for the support-side bolts. Its Lev enters
        /// CalculatedLength.
        /// </summary>
        private BoltedPlateData m_angleSupportPlateBolts;

        /// <summary>
        /// Weld data for each side. The size can be set directly or through the WeldD conversion.
        /// </summary>
        private WeldBasicData m_beamWeld;
        private WeldBasicData m_supportWeld;

		#region properties

        public Section AngleSection
        {
            get
            {
                return m_section;
            }
            set
            {
                this.m_section = value;
            }
        }
        public Material AngleMaterial
        {
            get
            {
                return m_material;
            }
            set
            {
                this.m_material = value;
            }
        }
        /// <summary>
        /// Decides which section value is used as the beam leg and which as the support leg; see
        /// LegOnBeamLength.
        /// </summary>
        public bool ShortLegOnBeam
        {
            get;
            set;
        }
        public bool BeamCentered
        {
            get;
            set;
        }
        public double DistanceToBeamTop
        {
            get;
            set;
        }
        public bool IsDoubleAngle
        {
            get;
            set;
        }
        public double Clearance
        {
            get;
            set;
        }
        /// <summary>
        /// Fallback returned by CalculatedLength when neither side is bolted.
        /// </summary>
        public double Length
        {
            get;
            set;
        }
        public bool LocatedAtTop
        {
            get;
            set;
        }
        /// <summary>
        /// When either side is Bolted, CalculatedLength derives the length from that side's bolts
        /// instead of Length.
        /// </summary>
        public ConnectionTypes BeamSideConnectionType
        {
            get;
            set;
        }
        public ConnectionTypes SupportSideConnectionType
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
                // Assigns straight into the nested struct's field. This only compiles because
                // m_beamBoltGroup is a field; making it a property would reject such member
                // assignments.
                this.m_beamBoltGroup.Bolts = value;
            }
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
        /// Angle edge distance for the beam-side bolts. CalculatedLength adds it twice.
        /// </summary>
        public double BeamSideBoltsAngleLeV
        {
            get
            {
                return m_angleBeamPlateBolts.Lev;
            }
            set
            {
                this.m_angleBeamPlateBolts.Lev = value;
            }
        }
        public double BeamSideBoltsAngleLeH
        {
            get
            {
                return m_angleBeamPlateBolts.Leh;
            }
            set
            {
                this.m_angleBeamPlateBolts.Leh = value;
            }
        }
        public HoleTypes BeamSideBoltsAngleHoleType
        {
            get
            {
                return m_angleBeamPlateBolts.HoleType;
            }
            set
            {
                this.m_angleBeamPlateBolts.HoleType = value;
            }
        }
        public SlotDirection BeamSideBoltsAngleSlotDirection
        {
            get
            {
                return m_angleBeamPlateBolts.VertSlot;
            }
            set
            {
                this.m_angleBeamPlateBolts.VertSlot = value;
            }
        }




        public HoleTypes BeamSideBoltsMemberHoleType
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
        public SlotDirection BeamSideBoltsMemberSlotDirection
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

        public Bolt SupportSideBolts
        {
            get
            {
                return m_supportBoltGroup.Bolts;
            }
            set
            {
                this.m_supportBoltGroup.Bolts = value;
            }
        }
        public int SupportSideBoltNrows
        {
            get
            {
                return m_supportBoltGroup.Nrows;
            }
            set
            {
                this.m_supportBoltGroup.Nrows = value;
            }
        }
        public int SupportSideBoltNcols
        {
            get
            {
                return m_supportBoltGroup.Ncols;
            }
            set
            {
                this.m_supportBoltGroup.Ncols = value;
            }
        }
        public double SupportSideBoltsSpaH
        {
            get
            {
                return m_supportBoltGroup.SpaH;
            }
            set
            {
                this.m_supportBoltGroup.SpaH = value;
            }
        }
        public double SupportSideBoltsSpaV
        {
            get
            {
                return m_supportBoltGroup.SpaV;
            }
            set
            {
                this.m_supportBoltGroup.SpaV = value;
            }
        }

        /// <summary>
        /// Angle edge distance for the support-side bolts. CalculatedLength adds it twice.
        /// </summary>
        public double SupportSideBoltsAngleLeV
        {
            get
            {
                return m_angleSupportPlateBolts.Lev;
            }
            set
            {
                this.m_angleSupportPlateBolts.Lev = value;
            }
        }
        public double SupportSideBoltsAngleLeH
		{
            get
            {
                return m_angleSupportPlateBolts.Leh;
            }
            set
            {
                this.m_angleSupportPlateBolts.Leh = value;
            }
        }
        public HoleTypes SupportSideBoltsAngleHoleType
        {
            get
            {
                return m_angleSupportPlateBolts.HoleType;
            }
            set
            {
                this.m_angleSupportPlateBolts.HoleType = value;
            }
        }
        public SlotDirection SupportSideBoltsAngleSlotDirection
        {
            get
            {
                return m_angleSupportPlateBolts.VertSlot;
            }
            set
            {
                this.m_angleSupportPlateBolts.VertSlot = value;
            }
        }

        public HoleTypes SupportSideBoltsMemberHoleType
        {
            get
            {
                return m_supportPlateBolts.HoleType;
            }
            set
            {
                this.m_supportPlateBolts.HoleType = value;
            }
        }
        public SlotDirection SupportSideBoltsMemberSlotDirection
        {
            get
            {
                return m_supportPlateBolts.VertSlot;
            }
            set
            {
                this.m_supportPlateBolts.VertSlot = value;
            }
        }

        public Weld BeamSideWeld
        {
            get
            {
                return m_beamWeld.Weld;
            }
            set
            {
                this.m_beamWeld.Weld = value;
            }
        }
        public double BeamSideWeldSize
        {
            get
            {
                return m_beamWeld.WeldSize;
            }
            set
            {
                this.m_beamWeld.WeldSize = value;
            }
        }
        /// <summary>
        /// Has no storage of its own. Reading converts the stored size through WeldTools, and
        /// setting overwrites BeamSideWeldSize with the converted value.
        /// </summary>
        public int BeamSideWeldD
        {
            get
            {
                return WeldTools.WeldSizeToWeldD(m_beamWeld.WeldSize);
            }
            set
            {
                m_beamWeld.WeldSize = WeldTools.WeldDToWeldSize(value);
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
        /// The same conversion as BeamSideWeldD, applied to the support weld size.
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
        #region calculated properties
        /// <summary>
        /// If beam or support are bolted for the angle
        /// </summary>
        public double CalculatedLength 
        { 
            get
            {
                // With 3 rows at 75 and LeV 35, this gives 2×75 + 70 = 220. With zero rows the
                // result is 2×LeV − SpaV.
                double angleBolted4BeamLength = (BeamSideBoltNrows - 1) * BeamSideBoltsSpaV 
                                                + 2.0 * BeamSideBoltsAngleLeV;
                
                double angleBolted4SupportLength = (SupportSideBoltNrows - 1) * SupportSideBoltsSpaV
                                                   + 2.0 * SupportSideBoltsAngleLeV;

                // When both sides are bolted the longer demand wins. For example, beam 220 and
                // support 4 rows at 75 with LeV 30 give max(220, 285) = 285.
                if(BeamSideConnectionType == ConnectionTypes.Bolted
                   && SupportSideConnectionType == ConnectionTypes.Bolted)
                {
                    return Math.Max(angleBolted4BeamLength, angleBolted4SupportLength);
                }
                else if (BeamSideConnectionType == ConnectionTypes.Bolted)
                {
                    return angleBolted4BeamLength;
                }
				else if (SupportSideConnectionType == ConnectionTypes.Bolted)
				{ 
					return angleBolted4SupportLength;                
				}

                // Neither side is bolted, so the stored Length is returned unchanged.
                return Length;
            }
        }
        /// <summary>
        /// Number of total bolts which connect the angle with the beam
        /// </summary>
        public int BeamBoltsNumber
        {
            get
            {
                // For example, 2 columns × 3 rows gives 6. A zero in either count gives no bolts.
                return BeamSideBoltNcols * BeamSideBoltNrows;
            }
        }
        /// <summary>
        /// Number of total bolts which connect the angle with the support
        /// </summary>
        public int SupportBoltsNumber
        {
            get
            {
                return SupportSideBoltNcols * SupportSideBoltNrows;
            }
        }
        public double LegOnBeamLength
        {
            get
            {
                // True uses section member b for the beam leg, while LegOnSupportLength uses a.
                // False swaps the two.
                if (ShortLegOnBeam)
                {
                    return m_section.b;
                }
                return m_section.a;
            }
        }
        public double LegOnSupportLength
        {
            get
            {
                if (ShortLegOnBeam)
                {
                    return m_section.a;
                }
                return m_section.b;
            }
        }
        public double Thickness
        {
            get
            {
                // Taken from the angle section's T.
                return m_section.T;
            }
        }
        #endregion
    }
}
