/*
 * Converts anchor diameter designations to lengths and keeps the shared anchor settings used to
 * build anchor geometry. BasePlateUnit is a stateless lookup. RAnchorsBaseData reads the effective
 * length and the anchor through value wrappers and asks a delegate for extra separation. From
 * these it derives total length, separation, hook length and head size on every read rather than
 * storing them.
 */
using ConnectionDesignFramework.Database;
using Bentley.Structural.Units;
using MathExtensions.XYZ;
namespace SteelFrameConnectionElements.Definitions.Connectors
{
    public class BasePlateUnit
    {
        /// <summary>
        /// Inch designations are their fraction of an inch times the inch unit, e.g. D_5_8 gives
        /// 0.625 in and D_1_1_8 gives 1.125 in. M designations are their number of millimetres
        /// times the millimetre unit. Unlisted designations return 0.
        /// </summary>
        public static double GetDiameterConverted(AnchorDiameterSize DiameterDesignation)
        {
            switch (DiameterDesignation)
            {
                case AnchorDiameterSize.D_1_4: return 0.25 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_3_8: return 0.3750 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_2: return 0.5 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_5_8: return 0.625 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_3_4: return 0.75 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_7_8: return 0.875 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1: return 1 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_8: return 1.125 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_4: return 1.25 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_3_8: return 1.375 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_1_2: return 1.5 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_1_3_4: return 1.75 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.D_2: return 2 * GlobalUnitSystem.Length.In;
                case AnchorDiameterSize.M20: return 20 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M24: return 24 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M27: return 27 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M30: return 30 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M33: return 33 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M36: return 36 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M39: return 39 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M42: return 42 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M45: return 45 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M48: return 48 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M52: return 52 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M56: return 56 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M60: return 60 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M64: return 64 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M68: return 68 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M72: return 72 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M76: return 76 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M80: return 80 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M85: return 85 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M90: return 90 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M95: return 95 * GlobalUnitSystem.Length.mm;
                case AnchorDiameterSize.M100: return 100 * GlobalUnitSystem.Length.mm;
                default:
                    return 0;
            }
        }
    }

    public struct RAnchorsBaseData
    {
        TValueAlertDbl m_effectiveLength;
        /// <summary>
        /// Called on every read of AnchorSeparation, and therefore of TotalLength. It must be set
        /// before either is read, since invoking a null delegate throws.
        /// </summary>
        TOnGetDouble m_onExtraSeparation;

        public AnchorTypes AnchorType;

        public AnchorHeadTypes HeadType;

        public bool LockNutProvided;

        public Material Material;

        TValueAlertAnchor m_anchor;

        /// <summary>
        /// Public fields start as a headed, square-headed anchor with no lock nut and no material;
        /// callers change them afterwards.
        /// </summary>
        public RAnchorsBaseData(TValueAlertDbl anchorLength, TValueAlertAnchor anchor, 
                        TOnGetDouble onExtraSeparation)
        {
            m_effectiveLength = anchorLength;
            m_onExtraSeparation = onExtraSeparation;
            AnchorType = AnchorTypes.Headed;
            HeadType = AnchorHeadTypes.Square;
            LockNutProvided = false;
            Material = null;
            m_anchor = anchor;
        }

        /// <summary>
        /// Reads and writes go through the wrapper, not through a copy kept in this struct.
        /// </summary>
        public double EffectiveLength
        {
            get { return m_effectiveLength.Value; }
            set { m_effectiveLength.Value = value; }
        }

        /// <summary>
        /// Builds a geometry object from the anchor's diameter, AnchorSeparation and lock-nut
        /// setting, then adds its shank length to its head length. Headed anchors also pass the
        /// head type. L and J hooked anchors share one geometry without it. Any other anchor type
        /// gives 0.
        /// </summary>
        public double TotalLength
        {
            get
            {
                switch (AnchorType)
                {
                    case AnchorTypes.Headed:
                        TAnchorBoltGeometry headAnchor = new TAnchorBoltGeometry(m_anchor.Value.Diameter, AnchorSeparation, LockNutProvided, HeadType);
                        return headAnchor.Length + headAnchor.HeadLength;
                    case AnchorTypes.HookedL:
                    case AnchorTypes.HookedJ:
                        TAnchorHookedBoltGeometry hookedAnchor = new TAnchorHookedBoltGeometry(m_anchor.Value.Diameter, AnchorSeparation, LockNutProvided);
                        return hookedAnchor.Length + hookedAnchor.HeadLength;
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Effective length plus whatever the delegate returns at the moment of reading.
        /// </summary>
        public double AnchorSeparation { get { return m_effectiveLength.Value + m_onExtraSeparation(); } }

        /// <summary>
        /// Hook length is 4.5 diameters, e.g. a 1 in anchor gives 4.5 in.
        /// </summary>
        public double HookLength { get { return 4.5 * m_anchor.Value.Diameter; } }

        /// <summary>
        /// Headed anchors use the bolt head thickness for their diameter; hooked anchors and any
        /// other type fall back to the diameter itself.
        /// </summary>
        public double HeadSize
        {
            get
            {
                switch (AnchorType)
                {
                    case AnchorTypes.Headed: return BoltConstants.GetHeadThickness(m_anchor.Value.Diameter);
                    case AnchorTypes.HookedL:
                    case AnchorTypes.HookedJ: return m_anchor.Value.Diameter;
                    default: return m_anchor.Value.Diameter;
                }
            }
        }

        /// <summary>
        /// Goes through the wrapper, so setting it changes the diameter used by TotalLength,
        /// HookLength and HeadSize.
        /// </summary>
        public Anchor Anchor
        {
            get { return m_anchor.Value; }
            set { m_anchor.Value = value; }
        }
    }
}
