/*
 * Exposes the per-brace settings of a gusset joint as flat, named properties. Each property
 * forwards to a shared Get/Set accessor pair of GussetJoint and passes a fixed
 * SteelFrameConnectionElements.BracePosition. For example, reading LowerLeftBraceLength calls
 * GetBraceLength(BracePosition.LowerLeft), and assigning it calls SetBraceLength with that same
 * position and the new value. Storage and any handling of values therefore live in those
 * accessors. The properties keep no state of their own and never call one another. The shown
 * properties cover the upper-left splice plates, a broad lower-left set, and lower-right geometry,
 * reinforcement and connection choice.
 */
using MathExtensions;
using ConnectionDesignFramework.Database;

namespace ConnectionDesignFramework.Joint
{
	public abstract partial class GussetJoint : JointDxf
	{
        #region UpperLeftBraceSplicePlates properties
        /// <summary>
        /// Returns and accepts the Material reference unchanged in both directions. Whatever
        /// GetBraceSplicePlatesMaterial yields for BracePosition.UpperLeft, null included, reaches
        /// the caller as is.
        /// </summary>
        public Material UpperLeftBraceSplicePlatesMaterial
        {
            get
            {
                return this.GetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The getter and setter must name the same BracePosition. If only one were edited, a value
        /// written here would be stored for one brace and read back from another, and nothing would
        /// fail at compile time.
        /// </summary>
        public int UpperLeftBraceSplicePlatesNcol
        {
            get
            {
                return this.GetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The property is an int, so a double needs an explicit cast. For example, (int)2.9
        /// truncates to 2 before SetBraceSplicePlatesNrow sees it. This property applies no lower
        /// bound, so zero or negative values pass through.
        /// </summary>
        public int UpperLeftBraceSplicePlatesNrow
        {
            get
            {
                return this.GetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Each write is forwarded at once with no rounding or range check. NaN, infinity or a
        /// negative double reaches SetBraceSplicePlatesSpaH exactly as given.
        /// </summary>
        public double UpperLeftBraceSplicePlatesSpaH
        {
            get
            {
                return this.GetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Both SpaH and SpaV are double, so swapping the accessor names between the two properties
        /// would still compile. Keep the SpaV property paired with the SpaV accessors.
        /// </summary>
        public double UpperLeftBraceSplicePlatesSpaV
        {
            get
            {
                return this.GetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Example: UpperLeftBraceSplicePlatesLeH = 38.0 becomes
        /// SetBraceSplicePlatesLeH(BracePosition.UpperLeft, 38.0). The next read returns whatever
        /// GetBraceSplicePlatesLeH yields for UpperLeft.
        /// </summary>
        public double UpperLeftBraceSplicePlatesLeH
        {
            get
            {
                return this.GetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Mirrors LeH through its own accessor pair. Neither property writes the other, so
        /// changing one leaves the other's stored value to the accessors.
        /// </summary>
        public double UpperLeftBraceSplicePlatesLeV
        {
            get
            {
                return this.GetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// T is a double forwarded without conversion. Any value the caller gives, including zero,
        /// is handed to SetBraceSplicePlatesT.
        /// </summary>
        public double UpperLeftBraceSplicePlatesT
        {
            get
            {
                return this.GetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Assigning a Bolt passes the object reference to the setter, and this property makes no
        /// copy. Whether a later change to that object affects the joint depends on what
        /// SetBraceSplicePlatesBolt stores.
        /// </summary>
        public Bolt UpperLeftBraceSplicePlatesBolt
        {
            get
            {
                return this.GetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// C# lets any integral value be cast to an enum. This property passes the value on without
        /// an Enum.IsDefined check, so an undefined HoleTypes value reaches SetBraceSplicePlatesHT.
        /// </summary>
        public SteelFrameConnectionElements.HoleTypes UpperLeftBraceSplicePlatesHT
        {
            get
            {
                return this.GetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Despite the name, the type is SlotDirection rather than bool. Callers pick a member of
        /// that enum instead of a true/false flag.
        /// </summary>
        public SteelFrameConnectionElements.SlotDirection UpperLeftBraceSplicePlatesVertSlot
        {
            get
            {
                return this.GetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// A bool flag stored per position. Setting it for UpperLeft does not touch
        /// LowerLeftBraceSplicePlatesDouble, which passes a different BracePosition to the same
        /// accessor pair.
        /// </summary>
        public bool UpperLeftBraceSplicePlatesDouble
        {
            get
            {
                return this.GetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// A double read and written through the splice-plate eccentricity accessors. It is
        /// separate from LowerLeftBraceClawAnglesEccentricity, which uses the claw-angle pair.
        /// </summary>
        public double UpperLeftBraceSplicePlatesEccentricity
        {
            get
            {
                return this.GetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Sits among the upper-left splice-plate properties but calls the directly-welded
        /// weld-size accessors with BracePosition.UpperLeft.
        /// </summary>
        public double UpperLeftBraceDirectlyWeldedWeldSize
        {
            get
            {
                return this.GetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.UpperLeft, value);
            }
        }
        #endregion

        #region LowerLeftBrace properties

        /// <summary>
        /// Every property from here through LowerLeftBraceDirectlyWeldedWeldSize passes
        /// BracePosition.LowerLeft. Except for LowerLeftBraceDouble, each accessor name is the
        /// property name with LowerLeft removed and Get or Set added. Example: LowerLeftBraceLength
        /// = 1200 calls SetBraceLength(BracePosition.LowerLeft, 1200).
        /// </summary>
        public double LowerLeftBraceLength
        {
            get
            {
                return this.GetBraceLength(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceLength(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Holds the brace's own Section reference. LowerLeftBraceClawAnglesSection is a different
        /// property backed by a different accessor pair, so setting this one does not change the
        /// claw-angle section.
        /// </summary>
        public Section LowerLeftBraceSection
        {
            get
            {
                return this.GetBraceSection(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSection(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The brace's own Material. It is separate from LowerLeftBraceClawAnglesMaterial and
        /// LowerLeftBraceSplicePlatesMaterial, so a material change for the lower-left brace may
        /// need up to three writes.
        /// </summary>
        public Material LowerLeftBraceMaterial
        {
            get
            {
                return this.GetBraceMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A plain double with no normalisation here. A value such as 370 is handed to
        /// SetBraceSkewAngle as 370, not reduced to 10.
        /// </summary>
        public double LowerLeftBraceSkewAngle
        {
            get
            {
                return this.GetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded like the skew angle, through its own accessor pair. Skew and slope are
        /// independent writes, so setting one leaves the other as stored.
        /// </summary>
        public double LowerLeftBraceSlopeAngle
        {
            get
            {
                return this.GetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Unlike the skew and slope angles, rotation is a BraceRotationAngle enum, not a double.
        /// Callers choose among that enum's members rather than giving degrees.
        /// </summary>
        public SteelFrameConnectionElements.BraceRotationAngle LowerLeftBraceRotationAngle
        {
            get
            {
                return this.GetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// This property name differs from its accessors: LowerLeftBraceDouble calls
        /// GetBraceDoubleSection and SetBraceDoubleSection. Search for the accessor name, not the
        /// property name, to find where the value is kept.
        /// </summary>
        public bool LowerLeftBraceDouble
        {
            get
            {
                return this.GetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A bool forwarded to GetBraceOSLonBeamSide and SetBraceOSLonBeamSide. The name is used as
        /// it stands in the accessors.
        /// </summary>
        public bool LowerLeftBraceOSLonBeamSide
        {
            get
            {
                return this.GetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The brace-level LongSideOverGusset flag. LowerLeftBraceClawAnglesLongSideOverGusset
        /// further down is a separate flag with its own accessors, and neither property sets the
        /// other.
        /// </summary>
        public bool LowerLeftBraceLongSideOverGusset
        {
            get
            {
                return this.GetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A bool passed unchanged to SetBraceInvert for the lower-left position.
        /// </summary>
        public bool LowerLeftBraceInvert
        {
            get
            {
                return this.GetBraceInvert(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceInvert(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The lowercase d is part of the name. Both the property and its accessors are spelled
        /// BracedV, so a search for "BraceDV" will not find them.
        /// </summary>
        public double LowerLeftBracedV
        {
            get
            {
                return this.GetBracedV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBracedV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// WpX and WpY are written by two separate calls, and nothing here updates both at once.
        /// Moving the point therefore takes two assignments, X first or Y first as the caller
        /// chooses.
        /// </summary>
        public double LowerLeftBraceWpX
        {
            get
            {
                return this.GetBraceWpX(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceWpX(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Pairs with LowerLeftBraceWpX. Each coordinate goes to its own accessor with the same
        /// LowerLeft position.
        /// </summary>
        public double LowerLeftBraceWpY
        {
            get
            {
                return this.GetBraceWpY(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceWpY(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A bool that only forwards to SetBraceWithReinforcementArea. This property neither clears
        /// nor sets the reinforcement thickness, height, length or weld values that follow.
        /// </summary>
        public bool LowerLeftBraceWithReinforcementArea
        {
            get
            {
                return this.GetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// One of three reinforcement dimensions, each a double with its own accessor pair. Setting
        /// thickness leaves height and length to whatever the accessors already hold.
        /// </summary>
        public double LowerLeftBraceReinforcementThickness
        {
            get
            {
                return this.GetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded unchanged like the thickness; no relation between height and the other
        /// dimensions is enforced in this property.
        /// </summary>
        public double LowerLeftBraceReinforcementHeight
        {
            get
            {
                return this.GetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The third reinforcement dimension, read and written through GetBraceReinforcementLength
        /// and SetBraceReinforcementLength.
        /// </summary>
        public double LowerLeftBraceReinforcementLength
        {
            get
            {
                return this.GetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Passes the Weld reference through without copying or a null check. The accessors decide
        /// what a null assignment means.
        /// </summary>
        public Weld LowerLeftBraceReinforcementWeld
        {
            get
            {
                return this.GetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int companion to the reinforcement Weld, kept through its own accessor pair.
        /// Assigning a double requires a cast, which truncates toward zero.
        /// </summary>
        public int LowerLeftBraceReinforcementWeldD
        {
            get
            {
                return this.GetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// These calls omit this., unlike most properties in the file. Inside an instance member
        /// that makes no difference: GetBraceSetBack still runs on the current joint.
        /// </summary>
        public double LowerLeftBraceSetBack
        {
            get
            {
                return GetBraceSetBack(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceSetBack(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// WithAngles and WithPlates are independent bool properties. Setting one to true here does
        /// not switch the other off; any such coupling would have to be in the accessors.
        /// </summary>
        public bool LowerLeftBraceWithAngles
        {
            get
            {
                return GetBraceWithAngles(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceWithAngles(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded to SetBraceWithPlates with LowerLeft. It reads back only what
        /// GetBraceWithPlates reports for that position.
        /// </summary>
        public bool LowerLeftBraceWithPlates
        {
            get
            {
                return GetBraceWithPlates(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceWithPlates(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Despite its name, the value is a ConnectionTypes enum, not a bool. It selects among that
        /// enum's members, and undefined cast values are not filtered here.
        /// </summary>
        public SteelFrameConnectionElements.ConnectionTypes LowerLeftBraceDirectlyWelded
        {
            get
            {
                return GetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Direct-bolted settings from here to LeV use their own accessor family. They are distinct
        /// from the claw-angle and splice-plate properties that share suffixes such as Bolt, HT,
        /// Ncol and SpaH.
        /// </summary>
        public Bolt LowerLeftBraceDirectlyBoltedBolt
        {
            get
            {
                return this.GetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedBolt(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A HoleTypes enum forwarded unchanged. It is separate from LowerLeftBraceClawAnglesHT and
        /// LowerLeftBraceSplicePlatesHT, which call other accessor pairs.
        /// </summary>
        public SteelFrameConnectionElements.HoleTypes LowerLeftBraceDirectlyBoltedHT
        {
            get
            {
                return this.GetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedHT(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A SlotDirection value for the direct-bolted case. As with the other VertSlot properties,
        /// the type is the enum, not a bool.
        /// </summary>
        public SteelFrameConnectionElements.SlotDirection LowerLeftBraceDirectlyBoltedVertSlot
        {
            get
            {
                return this.GetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int passed to SetBraceDirectlyBoltedNcol. Negative or zero values are not rejected by
        /// this property.
        /// </summary>
        public int LowerLeftBraceDirectlyBoltedNcol
        {
            get
            {
                return this.GetBraceDirectlyBoltedNcol(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedNcol(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int mirrored from the accessors. A cast from double truncates, so (int)3.7 is stored
        /// as 3.
        /// </summary>
        public int LowerLeftBraceDirectlyBoltedNrow
        {
            get
            {
                return this.GetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedNrow(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Both spacing properties are double. The H and V accessor names must stay matched to
        /// their properties, because a swap would still compile.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedSpaH
        {
            get
            {
                return this.GetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded through GetBraceDirectlyBoltedSpaV and SetBraceDirectlyBoltedSpaV for
        /// LowerLeft, with no unit conversion here.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedSpaV
        {
            get
            {
                return this.GetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedSpaV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A double passed through unchanged. Writing it does not alter the direct-bolted spacing
        /// values.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedLeH
        {
            get
            {
                return this.GetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedLeH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Completes the direct-bolted group and follows the same forwarding as LeH, with its own
        /// accessor pair.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedLeV
        {
            get
            {
                return this.GetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyBoltedLeV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// ToeL and HeelL are separate doubles with separate accessors. A change to one leaves the
        /// other as stored.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedToeL
        {
            get
            {
                return this.GetBraceDirectlyWeldedToeL(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedToeL(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded to SetBraceDirectlyWeldedHeelL for the lower-left position, with no check
        /// against ToeL.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedHeelL
        {
            get
            {
                return this.GetBraceDirectlyWeldedHeelL(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedHeelL(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Passes a Weld reference without copying. It is separate from
        /// LowerLeftBraceReinforcementWeld, which calls the reinforcement accessors.
        /// </summary>
        public Weld LowerLeftBraceDirectlyWeldedWeld
        {
            get
            {
                return this.GetBraceDirectlyWeldedWeld(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedWeld(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int kept with the direct-welded Weld. It uses GetBraceDirectlyWeldedD rather than the
        /// reinforcement WeldD accessors.
        /// </summary>
        public int LowerLeftBraceDirectlyWeldedD
        {
            get
            {
                return this.GetBraceDirectlyWeldedD(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedD(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// This name has no Brace in it, and it calls GetDirectlyWeldedSetBack and
        /// SetDirectlyWeldedSetBack. It is a separate value from LowerLeftBraceSetBack.
        /// </summary>
        public double LowerLeftDirectlyWeldedSetBack
        {
            get
            {
                return GetDirectlyWeldedSetBack(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyWeldedSetBack(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Claw-angle properties from here to Eccentricity form their own accessor family. This
        /// Section is not the brace Section and is not derived from it here.
        /// </summary>
        public Section LowerLeftBraceClawAnglesSection
        {
            get
            {
                return this.GetBraceClawAnglesSection(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesSection(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The claw-angle Material reference, forwarded unchanged. Setting it leaves
        /// LowerLeftBraceMaterial as stored.
        /// </summary>
        public Material LowerLeftBraceClawAnglesMaterial
        {
            get
            {
                return this.GetBraceClawAnglesMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A separate flag from LowerLeftBraceLongSideOverGusset. Each calls its own accessor pair
        /// with the same LowerLeft position.
        /// </summary>
        public bool LowerLeftBraceClawAnglesLongSideOverGusset
        {
            get
            {
                return this.GetBraceClawAnglesLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int passed to SetBraceClawAnglesNrow. The claw-angle group has a Nrow property but no
        /// Ncol property among the shown members.
        /// </summary>
        public int LowerLeftBraceClawAnglesNrow
        {
            get
            {
                return this.GetBraceClawAnglesNrow(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesNrow(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A double passed to SetBraceClawAnglesGage without adjustment.
        /// </summary>
        public double LowerLeftBraceClawAnglesGage
        {
            get
            {
                return this.GetBraceClawAnglesGage(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesGage(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Horizontal spacing for the claw-angle group. It is separate from the direct-bolted and
        /// splice-plate SpaH values despite the shared suffix.
        /// </summary>
        public double LowerLeftBraceClawAnglesSpaH
        {
            get
            {
                return this.GetBraceClawAnglesSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A Bolt reference handed to the claw-angle accessors with no copy made in this property.
        /// </summary>
        public Bolt LowerLeftBraceClawAnglesBolt
        {
            get
            {
                return this.GetBraceClawAnglesBolt(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesBolt(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A HoleTypes enum forwarded unchanged, with no Enum.IsDefined check in this property.
        /// </summary>
        public SteelFrameConnectionElements.HoleTypes LowerLeftBraceClawAnglesHT
        {
            get
            {
                return this.GetBraceClawAnglesHT(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesHT(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A SlotDirection enum, like the other VertSlot properties, and not a bool.
        /// </summary>
        public SteelFrameConnectionElements.SlotDirection LowerLeftBraceClawAnglesVertSlot
        {
            get
            {
                return this.GetBraceClawAnglesVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// LeH and LeV here are the claw-angle pair. Each forwards to its own accessor with
        /// BracePosition.LowerLeft.
        /// </summary>
        public double LowerLeftBraceClawAnglesLeH
        {
            get
            {
                return this.GetBraceClawAnglesLeH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesLeH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded through GetBraceClawAnglesLeV and SetBraceClawAnglesLeV, independent of LeH.
        /// </summary>
        public double LowerLeftBraceClawAnglesLeV
        {
            get
            {
                return this.GetBraceClawAnglesLeV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesLeV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The claw-angle eccentricity, a double separate from
        /// LowerLeftBraceSplicePlatesEccentricity.
        /// </summary>
        public double LowerLeftBraceClawAnglesEccentricity
        {
            get
            {
                return this.GetBraceClawAnglesEccentricity(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceClawAnglesEccentricity(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Splice-plate properties for the lower-left brace start here. They call the same
        /// accessors as the upper-left ones above, but pass BracePosition.LowerLeft, so the two
        /// sets address different positions.
        /// </summary>
        public Material LowerLeftBraceSplicePlatesMaterial
        {
            get
            {
                return this.GetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesMaterial(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Uses the same SetBraceSplicePlatesNcol as UpperLeftBraceSplicePlatesNcol. Only the
        /// position argument differs.
        /// </summary>
        public int LowerLeftBraceSplicePlatesNcol
        {
            get
            {
                return this.GetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesNcol(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// An int, so a fractional double must be cast and is truncated before reaching
        /// SetBraceSplicePlatesNrow.
        /// </summary>
        public int LowerLeftBraceSplicePlatesNrow
        {
            get
            {
                return this.GetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesNrow(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Forwarded unchanged. Example: LowerLeftBraceSplicePlatesSpaH = 75.0 calls
        /// SetBraceSplicePlatesSpaH(BracePosition.LowerLeft, 75.0).
        /// </summary>
        public double LowerLeftBraceSplicePlatesSpaH
        {
            get
            {
                return this.GetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesSpaH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Must stay paired with the SpaV accessors. Both spacings are double, so a swap would
        /// compile without warning.
        /// </summary>
        public double LowerLeftBraceSplicePlatesSpaV
        {
            get
            {
                return this.GetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesSpaV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Passed through GetBraceSplicePlatesLeH and SetBraceSplicePlatesLeH for LowerLeft, with
        /// no range check here.
        /// </summary>
        public double LowerLeftBraceSplicePlatesLeH
        {
            get
            {
                return this.GetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesLeH(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Mirrors LeH through its own accessor pair. Neither writes the other.
        /// </summary>
        public double LowerLeftBraceSplicePlatesLeV
        {
            get
            {
                return this.GetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesLeV(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The lower-left splice-plate T, a double forwarded as given, zero included.
        /// </summary>
        public double LowerLeftBraceSplicePlatesT
        {
            get
            {
                return this.GetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesT(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A Bolt reference passed to the splice-plate accessors, separate from the direct-bolted
        /// and claw-angle Bolt properties.
        /// </summary>
        public Bolt LowerLeftBraceSplicePlatesBolt
        {
            get
            {
                return this.GetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesBolt(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A HoleTypes enum forwarded unchanged, with no filtering of undefined values in this
        /// property.
        /// </summary>
        public SteelFrameConnectionElements.HoleTypes LowerLeftBraceSplicePlatesHT
        {
            get
            {
                return this.GetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesHT(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A SlotDirection enum for the lower-left splice plates, passed as is.
        /// </summary>
        public SteelFrameConnectionElements.SlotDirection LowerLeftBraceSplicePlatesVertSlot
        {
            get
            {
                return this.GetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesVertSlot(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// A bool for the lower-left position. It is unaffected by UpperLeftBraceSplicePlatesDouble
        /// and by LowerLeftBraceDouble, which use other positions or accessors.
        /// </summary>
        public bool LowerLeftBraceSplicePlatesDouble
        {
            get
            {
                return this.GetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesDouble(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The splice-plate eccentricity for LowerLeft, read and written through the same accessors
        /// as the upper-left one.
        /// </summary>
        public double LowerLeftBraceSplicePlatesEccentricity
        {
            get
            {
                return this.GetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceSplicePlatesEccentricity(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// Uses the directly-welded weld-size accessors with LowerLeft. It is separate from
        /// LowerLeftBraceDirectlyWeldedWeld and LowerLeftBraceDirectlyWeldedD.
        /// </summary>
        public double LowerLeftBraceDirectlyWeldedWeldSize
        {
            get
            {
                return this.GetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft);
            }
            set
            {
                this.SetBraceDirectlyWeldedWeldSize(SteelFrameConnectionElements.BracePosition.LowerLeft, value);
            }
        }
        #endregion

        #region LowerRightBrace properties
        /// <summary>
        /// Every lower-right property passes BracePosition.LowerRight to the same accessors the
        /// lower-left set uses. Example: LowerRightBraceLength = 900 calls
        /// SetBraceLength(BracePosition.LowerRight, 900) and leaves the lower-left length as
        /// stored.
        /// </summary>
        public double LowerRightBraceLength
        {
            get
            {
                return this.GetBraceLength(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceLength(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The lower-right brace Section reference, forwarded unchanged in both directions.
        /// </summary>
        public Section LowerRightBraceSection
        {
            get
            {
                return this.GetBraceSection(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceSection(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The lower-right brace Material, passed through GetBraceMaterial and SetBraceMaterial.
        /// </summary>
        public Material LowerRightBraceMaterial
        {
            get
            {
                return this.GetBraceMaterial(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceMaterial(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A double with no normalisation here; the value given is the value SetBraceSkewAngle
        /// receives.
        /// </summary>
        public double LowerRightBraceSkewAngle
        {
            get
            {
                return this.GetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceSkewAngle(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Independent of the skew angle: each uses its own accessor pair with the lower-right
        /// position.
        /// </summary>
        public double LowerRightBraceSlopeAngle
        {
            get
            {
                return this.GetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceSlopeAngle(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A BraceRotationAngle enum, not a double, as for the lower-left brace.
        /// </summary>
        public SteelFrameConnectionElements.BraceRotationAngle LowerRightBraceRotationAngle
        {
            get
            {
                return this.GetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceRotationAngle(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// As on the lower-left side, the property name ends in Double but the accessors are
        /// GetBraceDoubleSection and SetBraceDoubleSection.
        /// </summary>
        public bool LowerRightBraceDouble
        {
            get
            {
                return this.GetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceDoubleSection(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A bool forwarded for the lower-right position through the OSLonBeamSide accessors.
        /// </summary>
        public bool LowerRightBraceOSLonBeamSide
        {
            get
            {
                return this.GetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceOSLonBeamSide(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The brace-level LongSideOverGusset flag for LowerRight, passed unchanged.
        /// </summary>
        public bool LowerRightBraceLongSideOverGusset
        {
            get
            {
                return this.GetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceLongSideOverGusset(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A bool passed to SetBraceInvert with BracePosition.LowerRight.
        /// </summary>
        public bool LowerRightBraceInvert
        {
            get
            {
                return this.GetBraceInvert(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceInvert(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Spelled BracedV with a lowercase d, matching its accessors.
        /// </summary>
        public double LowerRightBracedV
        {
            get
            {
                return this.GetBracedV(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBracedV(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// X and Y are separate writes for the lower-right brace, and neither property updates the
        /// other.
        /// </summary>
        public double LowerRightBraceWpX
        {
            get
            {
                return this.GetBraceWpX(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceWpX(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Pairs with LowerRightBraceWpX through its own accessor.
        /// </summary>
        public double LowerRightBraceWpY
        {
            get
            {
                return this.GetBraceWpY(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceWpY(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Only forwards the flag. It neither clears nor sets the lower-right reinforcement
        /// dimensions or weld.
        /// </summary>
        public bool LowerRightBraceWithReinforcementArea
        {
            get
            {
                return this.GetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceWithReinforcementArea(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A double passed to SetBraceReinforcementThickness for LowerRight.
        /// </summary>
        public double LowerRightBraceReinforcementThickness
        {
            get
            {
                return this.GetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceReinforcementThickness(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Forwarded unchanged, with no relation to thickness or length enforced here.
        /// </summary>
        public double LowerRightBraceReinforcementHeight
        {
            get
            {
                return this.GetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceReinforcementHeight(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// The lower-right reinforcement length, read and written through its own accessor pair.
        /// </summary>
        public double LowerRightBraceReinforcementLength
        {
            get
            {
                return this.GetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceReinforcementLength(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A Weld reference passed through without a copy or null check.
        /// </summary>
        public Weld LowerRightBraceReinforcementWeld
        {
            get
            {
                return this.GetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceReinforcementWeld(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// An int companion to the reinforcement weld. A cast from double truncates toward zero.
        /// </summary>
        public int LowerRightBraceReinforcementWeldD
        {
            get
            {
                return this.GetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                this.SetBraceReinforcementWeldD(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Called without this., which behaves the same as the other accessor calls on the current
        /// joint.
        /// </summary>
        public double LowerRightBraceSetBack
        {
            get
            {
                return GetBraceSetBack(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceSetBack(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Independent of LowerRightBraceWithPlates here. Setting this flag does not change that
        /// one.
        /// </summary>
        public bool LowerRightBraceWithAngles
        {
            get
            {
                return GetBraceWithAngles(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceWithAngles(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// Forwarded to SetBraceWithPlates with the lower-right position.
        /// </summary>
        public bool LowerRightBraceWithPlates
        {
            get
            {
                return GetBraceWithPlates(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceWithPlates(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// A ConnectionTypes enum despite the DirectlyWelded name. Values are passed to
        /// SetBraceDirectlyWelded without any check that they are defined.
        /// </summary>
        public SteelFrameConnectionElements.ConnectionTypes LowerRightBraceDirectlyWelded
        {
            get
            {
                return GetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.LowerRight);
            }
            set
            {
                SetBraceDirectlyWelded(SteelFrameConnectionElements.BracePosition.LowerRight, value);
            }
        }
        #endregion
	}
}
