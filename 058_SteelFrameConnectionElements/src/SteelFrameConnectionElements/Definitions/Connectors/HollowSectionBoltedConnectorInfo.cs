using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Definitions.Connectors
{
    /// <summary>
    /// Structure that holds all requiered data for Hollow Section Connection creation, used for importing model
    /// </summary>
    public struct HollowSectionBoltedConnectorInfo
    {
        private readonly SectionT m_TeeSection;
        private readonly double m_BraceWidth;
        private readonly double m_BraceDepth;
        private readonly double m_TeeStemPlateThickness;
        private readonly double m_TeeFlangePlateThickness;
        private readonly double m_EndPlateThickness;
        private readonly double m_WeldLength;
        private readonly EndTeeConnectorType m_TeeConnectorType;
        private readonly HollowSectionEndConnectionType m_ConnectorType;
        private readonly double m_WeldSize;
        private readonly double m_TeeStemFlangeWeldSize;

        private readonly Weld m_Weld;
        private readonly double m_BoltedPlateLength;
        private readonly double m_BoltedPlateWidth;
        private readonly double m_MemberConnectedLength;
        private readonly double m_MemberSetback;
        /// <summary>
        /// Constructor
        /// </summary>
        public HollowSectionBoltedConnectorInfo(SectionT TeeSection, double BraceWidth, double BraceLenght, double TeeStemPlateThickness, double TeeFlangePlateThickness, 
                    double EndPlateThickness, EndTeeConnectorType TeeConnectorType, Weld Weld, double WeldSize, double TeeStemFlangeWeldSize, HollowSectionEndConnectionType ConnectorType,
                    double WeldLength, double BoltedPlateLength, double BoltedPlateWidth, double MemberConnectedLength, double MemberSetback)
        {
            m_TeeSection = TeeSection;
            m_BraceDepth = BraceWidth;
            m_BraceWidth = BraceLenght;
            m_EndPlateThickness = EndPlateThickness;
            m_TeeConnectorType = TeeConnectorType;
            m_TeeStemPlateThickness = TeeStemPlateThickness;
            m_TeeFlangePlateThickness = TeeFlangePlateThickness;
            m_Weld = Weld;
            m_WeldSize = WeldSize;
            m_TeeStemFlangeWeldSize = TeeStemFlangeWeldSize;
            m_ConnectorType = ConnectorType;
            m_WeldLength = WeldLength;
            m_BoltedPlateLength = BoltedPlateLength;
            m_BoltedPlateWidth = BoltedPlateWidth;
            m_MemberConnectedLength = MemberConnectedLength;
            m_MemberSetback = MemberSetback;

        }

        /// <summary>
        /// Tee end type section (Pipe,Tube_l)
        /// </summary>
        public Section TeeSection
        {
            // For a tee that is not built-up, the thickness properties read tf and tw from this
            // section, so it must be set.
            get { return m_TeeSection; }
        }

        /// <summary>
        /// The thickness of Tee Stem (if Tee type connection) or flange (if splice and slotted conection) that is conected to the main member.
        /// </summary>
        public double MemberConnectedThickness
        {
            get 
            {
                // Built-up tees use the flange plate thickness given at construction, and any
                // other tee type reads tf from TeeSection. ConnectorType is not consulted, so a
                // slotted connector still follows TeeConnectorType.
                if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                {
                    return m_TeeFlangePlateThickness;
                }
                else
                {
                    return TeeSection.tf;
                }
            }                
        }

        public double MemberConnectedLength
        {
            get
            {
                return m_MemberConnectedLength;
            }
        }

        /// <summary>
        /// The thickness of part that is connected to gusset.
        /// </summary>
        public double GussetConnectedThickness
        {
            get 
            {
                // Only Tee and Slotted are handled. Any other ConnectorType throws
                // InvalidOperationException, so check it before reading.
                switch (m_ConnectorType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        if (m_TeeConnectorType == EndTeeConnectorType.Builtup)
                        {
                            return m_TeeStemPlateThickness;
                        }
                        else
                        {
                            return TeeSection.tw;
                        }
                    case HollowSectionEndConnectionType.Slotted:
                            return m_EndPlateThickness;
                    default:
                        throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
                }
            }
        }

        /// <summary>
        /// The length of weld that connects Tee stem (or endplate with slot) with gusset.
        /// </summary>
        public double MemberWeldLength
        {
            get 
            {
                return m_WeldLength;
            }
        }

        /// <summary>
        /// Tee stem  length 
        /// </summary>
        public double BoltedPlateLength
        {
            get 
            {
                // The stored length is extended by the setback. Slotted ends also add the weld
                // length. Example: plate 200, weld 150, setback 25 give 225 for Tee and 375 for
                // Slotted. Any other type throws.
                switch (m_ConnectorType)
                {
                    case HollowSectionEndConnectionType.Tee:
                        return m_BoltedPlateLength + m_MemberSetback;
                    case HollowSectionEndConnectionType.Slotted:
                        return m_BoltedPlateLength + m_WeldLength + m_MemberSetback;
                    default:
                        throw new System.InvalidOperationException("Not supported connector, should be Tee or Sloted");
                }
                
            }
        }

        /// <summary>
        /// Tee flange plate width
        /// </summary>
        public double BoltedPlateWidth
        {
            get 
            {
                return m_BoltedPlateWidth;
            }
        }

        /// <summary>
        /// (all, if not defined customized)
        /// </summary>
        public Weld Weld
        {
            get
            {
                return m_Weld;
            }
        }

        /// <summary>
        /// (all, if not defined customized)
        /// </summary>
        public double WeldSize
        {
            get
            {
                return m_WeldSize;
            }
        }
        /// <summary>
        /// Bolted Tee stem Weld Size
        /// </summary>
        public double TeeStemFlangeWeldSize
        {
            get
            {
                return m_TeeStemFlangeWeldSize;
            }
        }
        /// <summary>
        /// Type of Tee end (tee,slotted)
        /// </summary>
        public HollowSectionEndConnectionType ConnectorType
        {
            get 
            {
                return m_ConnectorType;
            }
        }
        /// <summary>
        /// Type of Tee end (Rolled, Builtup)
        /// </summary>
        public EndTeeConnectorType TeeConnectorType
        {
            get 
            {
                return m_TeeConnectorType;
            }
        }

        /// <summary>
        /// Seatback of the Bolted part of the connector
        /// </summary>
        public double MemberSetback
        {
            get
            {
                return m_MemberSetback;
            }
        }
    }
}
