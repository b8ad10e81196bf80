/*
 * Gives a gusset joint one named property per brace position and setting, so callers can write
 * LowerLeftBraceDirectlyBoltedEndPlateThickness instead of passing a BracePosition themselves. No
 * property keeps a field of its own. Every getter returns the result of a Get helper, and every
 * setter hands value unchanged to the matching Set helper, with BracePosition fixed by the
 * property name. The values therefore live wherever those per-position helpers keep them, and
 * properties for different corners that call the same helper with different positions share that
 * one storage path. Any validation, defaulting or cross-updating between settings happens inside
 * the helpers, not here.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Drawing;
using SteelFrameConnectionElements;

namespace ConnectionDesignFramework.Joint
{
    public abstract partial class GussetJoint : JointDxf
    {
        #region LowerLeft Brace

        #region LowerLeft - DirectlyBoltedEndTee



        /// <summary>
        /// First of the LowerLeft directly bolted end-tee properties. Each one in this group passes
        /// BracePosition.LowerLeft to its helper in both the getter and the setter. A change to a
        /// helper's signature therefore touches every corner's wrapper that calls it.
        /// </summary>
        public EndTeeConnectorType LowerLeftBraceDirectlyBoltedEndTeeConnectorType
        {
            get
            {
                // A read is only this call, so the result is exactly what the helper returns for
                // LowerLeft. Nothing is cached, and a second read calls the helper again.
                return GetDirectlyBoltedTeeConnectorType(BracePosition.LowerLeft);
            }
            set
            {
                // The assigned value goes to the helper unchanged, with no range check here. Any
                // limit on allowed connector types is enforced, if at all, by the Set helper.
                SetDirectlyBoltedTeeConnectorType(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The property name says EndTee, but the helpers it calls are GetDirectlyBoltedTeeSection
        /// and SetDirectlyBoltedTeeSection. Search by the helper name when tracing where this value
        /// is read.
        /// </summary>
        public Section LowerLeftBraceDirectlyBoltedEndTeeSection
        {
            get
            {
                return GetDirectlyBoltedTeeSection(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedTeeSection(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The tee plate thickness goes through its own helper pair, separate from the end plate
        /// thickness further down. The two doubles are separate settings unless the helpers link
        /// them.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndTeePlateThickness
        {
            get
            {
                return GetDirectlyBoltedTeePlateThickness(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedTeePlateThickness(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// This name has no End segment, unlike its neighbours, but it still belongs to the
        /// LowerLeft tee group and calls GetDirectlyBoltedTeeStemFlangeWeldSize.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedTeeStemFlangeWeldSize
        {
            get
            {
                // The value is returned as a double straight from the helper, so its units are
                // whatever the helper uses. This wrapper does no conversion.
                return GetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedTeeStemFlangeWeldSize(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The end weld is a Database.Weld object, not a number. The getter hands back the helper's
        /// object as is, so the caller gets whatever reference the helper returns.
        /// </summary>
        public Database.Weld LowerLeftBraceDirectlyBoltedEndWeld
        {
            get
            {
                return GetDirectlyBoltedEndWeld(BracePosition.LowerLeft);
            }
            set
            {
                // The whole Weld object is passed through, including null if a caller assigns
                // null. Whether null is accepted is decided by SetDirectlyBoltedEndWeld.
                SetDirectlyBoltedEndWeld(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The weld size is a separate double from the Weld object above and from the int EndWeldD
        /// below. Each of the three goes through its own helper pair, and any link between them
        /// lives in those helpers.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndWeldSize
        {
            get
            {
                return GetDirectlyBoltedEndWeldSize(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndWeldSize(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The clearance between the end plate and the brace weld, for LowerLeft. Like every setter
        /// in this file, it stores nothing locally before or after delegating.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndPlateBraceWeldClearance
        {
            get
            {
                return GetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndPlateBraceWeldClearance(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// EndWeldD is an int, not a double, so fractional values cannot be assigned through this
        /// property. The helper decides what the integer counts.
        /// </summary>
        public int LowerLeftBraceDirectlyBoltedEndWeldD
        {
            get
            {
                return GetDirectlyBoltedEndWeldD(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndWeldD(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The end plate setback for LowerLeft. It is separate from the UpperLeft brace setback and
        /// the directly welded setback further down, which use other helpers.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndPlateBraceSetback
        {
            get
            {
                return GetDirectlyBoltedEndPlateBraceSetback(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndPlateBraceSetback(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The slotted weld length for the LowerLeft end plate. It reads and writes only through
        /// the LowerLeft position.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndPlateSlottedWeldLength
        {
            get
            {
                return GetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndPlateSlottedWeldLength(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The end plate thickness, distinct from the tee plate thickness. Both are doubles, so
        /// assigning one to the other's property compiles without complaint.
        /// </summary>
        public double LowerLeftBraceDirectlyBoltedEndPlateThickness
        {
            get
            {
                return GetDirectlyBoltedEndPlateThickness(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndPlateThickness(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// The eight Material properties from here to the end of this region cover all four
        /// corners. Each corner gets one end plate material and one tee connector material, even
        /// though the region is labelled LowerLeft.
        /// </summary>
        public Material UpperRightBraceDirectlyBoltedEndPlateMaterial
        {
            get
            {
                // Same GetDirectlyBoltedEndPlateMaterial helper as the other three end plate
                // material properties. Only the BracePosition argument separates UpperRight from
                // the rest.
                return GetDirectlyBoltedEndPlateMaterial(BracePosition.UpperRight);
            }
            set
            {
                SetDirectlyBoltedEndPlateMaterial(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// Tee connector material for UpperRight. It uses a different helper from the end plate
        /// material, so the two materials can differ for the same corner.
        /// </summary>
        public Material UpperRightBraceDirectlyBoltedEndTeeConnectorMaterial
        {
            get
            {
                return GetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.UpperRight);
            }
            set
            {
                SetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// UpperLeft end plate material. It is declared here, not in the UpperLeft Brace region
        /// below, but the getter and setter both use BracePosition.UpperLeft.
        /// </summary>
        public Material UpperLeftBraceDirectlyBoltedEndPlateMaterial
        {
            get
            {
                return GetDirectlyBoltedEndPlateMaterial(BracePosition.UpperLeft);
            }
            set
            {
                // Assigning here changes only what the helper keeps for UpperLeft. The UpperRight,
                // LowerLeft and LowerRight end plate materials are separate calls with other
                // positions.
                SetDirectlyBoltedEndPlateMaterial(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The LowerLeft end plate material sits alongside the LowerLeft end plate thickness and
        /// setback above, but it is reached through the shared material helper.
        /// </summary>
        public Material LowerLeftBraceDirectlyBoltedEndPlateMaterial
        {
            get
            {
                return GetDirectlyBoltedEndPlateMaterial(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndPlateMaterial(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// LowerRight appears in this file only in these two material properties. Its other
        /// settings are not wrapped here.
        /// </summary>
        public Material LowerRightBraceDirectlyBoltedEndPlateMaterial
        {
            get
            {
                return GetDirectlyBoltedEndPlateMaterial(BracePosition.LowerRight);
            }
            set
            {
                SetDirectlyBoltedEndPlateMaterial(BracePosition.LowerRight, value);
            }
        }

        /// <summary>
        /// UpperLeft tee connector material, reached through the same tee connector helper as its
        /// three sibling properties.
        /// </summary>
        public Material UpperLeftBraceDirectlyBoltedEndTeeConnectorMaterial
        {
            get
            {
                return GetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.UpperLeft);
            }
            set
            {
                SetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// LowerLeft tee connector material. Together with
        /// LowerLeftBraceDirectlyBoltedEndTeeSection, it describes the LowerLeft tee through two
        /// independent helper pairs.
        /// </summary>
        public Material LowerLeftBraceDirectlyBoltedEndTeeConnectorMaterial
        {
            get
            {
                return GetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.LowerLeft);
            }
            set
            {
                SetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.LowerLeft, value);
            }
        }

        /// <summary>
        /// LowerRight tee connector material, the last of the eight. The full set is UpperRight,
        /// UpperLeft, LowerLeft and LowerRight for each of the two material kinds.
        /// </summary>
        public Material LowerRightBraceDirectlyBoltedEndTeeConnectorMaterial
        {
            get
            {
                return GetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.LowerRight);
            }
            set
            {
                SetDirectlyBoltedEndTeeConnectorMaterial(BracePosition.LowerRight, value);
            }
        }
        #endregion   

        #region UpperRight - Claw Angles


        /// <summary>
        /// The UpperRight claw angle properties mirror the twelve UpperLeft claw angle properties
        /// further down one for one, with the same helper names but BracePosition.UpperRight.
        /// </summary>
        public Section UpperRightBraceClawAnglesSection
        {
            get
            {
                return GetBraceClawAnglesSection(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesSection(BracePosition.UpperRight, value);
            }
        }

        public Material UpperRightBraceClawAnglesMaterial
        {
            get
            {
                return GetBraceClawAnglesMaterial(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesMaterial(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// This claw angle flag uses GetBraceClawAnglesLongSideOverGusset. That helper is separate
        /// from GetBraceLongSideOverGusset, which backs UpperLeftBraceLongSideOverGusset.
        /// </summary>
        public bool UpperRightBraceClawAnglesLongSideOverGusset
        {
            get
            {
                return GetBraceClawAnglesLongSideOverGusset(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesLongSideOverGusset(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Nrow is an int and is passed through without a lower bound here, so a zero or negative
        /// count reaches the helper as is.
        /// </summary>
        public int UpperRightBraceClawAnglesNrow
        {
            get
            {
                return GetBraceClawAnglesNrow(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesNrow(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Gage is a double read and written per corner. Only UpperRight is touched by this pair of
        /// calls.
        /// </summary>
        public double UpperRightBraceClawAnglesGage
        {
            get
            {
                return GetBraceClawAnglesGage(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesGage(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceClawAnglesSpaH
        {
            get
            {
                return GetBraceClawAnglesSpaH(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesSpaH(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// A Bolt object is handed over by reference, as the helper returns or receives it. Nothing
        /// here copies it.
        /// </summary>
        public Bolt UpperRightBraceClawAnglesBolt
        {
            get
            {
                return GetBraceClawAnglesBolt(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesBolt(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The claw angle hole type uses the HoleTypes enum. Each connection style has its own HT
        /// property, so the claw angles can hold a different value from the splice plates.
        /// </summary>
        public HoleTypes UpperRightBraceClawAnglesHT
        {
            get
            {
                return GetBraceClawAnglesHT(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesHT(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The slot setting is a SlotDirection value, separate from the HoleTypes value above. Each
        /// has its own helper pair.
        /// </summary>
        public SlotDirection UpperRightBraceClawAnglesVertSlot
        {
            get
            {
                return GetBraceClawAnglesVertSlot(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesVertSlot(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceClawAnglesLeH
        {
            get
            {
                return GetBraceClawAnglesLeH(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesLeH(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceClawAnglesLeV
        {
            get
            {
                return GetBraceClawAnglesLeV(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesLeV(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// The last UpperRight claw angle property. Eccentricity is a plain double with no sign or
        /// range check in this wrapper.
        /// </summary>
        public double UpperRightBraceClawAnglesEccentricity
        {
            get
            {
                return GetBraceClawAnglesEccentricity(BracePosition.UpperRight);
            }
            set
            {
                SetBraceClawAnglesEccentricity(BracePosition.UpperRight, value);
            }
        }

        #endregion

        #region UpperRight - Splice Plates

        /// <summary>
        /// The UpperRight splice plate group has thirteen properties. Unlike the claw angles, it
        /// has both Ncol and Nrow, and both SpaH and SpaV.
        /// </summary>
        public Material UpperRightBraceSplicePlatesMaterial
        {
            get
            {
                return GetBraceSplicePlatesMaterial(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesMaterial(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// Ncol and Nrow are separate int settings, each with its own helper pair, so changing one
        /// does not touch the other through this code.
        /// </summary>
        public int UpperRightBraceSplicePlatesNcol
        {
            get
            {
                return GetBraceSplicePlatesNcol(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesNcol(BracePosition.UpperRight, value);
            }
        }

        public int UpperRightBraceSplicePlatesNrow
        {
            get
            {
                return GetBraceSplicePlatesNrow(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesNrow(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// SpaH here is the splice plate value. It is separate from the claw angle SpaH above,
        /// though both are doubles keyed by UpperRight.
        /// </summary>
        public double UpperRightBraceSplicePlatesSpaH
        {
            get
            {
                return GetBraceSplicePlatesSpaH(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesSpaH(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceSplicePlatesSpaV
        {
            get
            {
                return GetBraceSplicePlatesSpaV(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesSpaV(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceSplicePlatesLeH
        {
            get
            {
                return GetBraceSplicePlatesLeH(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesLeH(BracePosition.UpperRight, value);
            }
        }

        public double UpperRightBraceSplicePlatesLeV
        {
            get
            {
                return GetBraceSplicePlatesLeV(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesLeV(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Plate thickness for the UpperRight splice plates, named T. This wrapper imposes no
        /// minimum.
        /// </summary>
        public double UpperRightBraceSplicePlatesT
        {
            get
            {
                return GetBraceSplicePlatesT(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesT(BracePosition.UpperRight, value);
            }
        }
        /// <summary>
        /// Splice plate bolt for UpperRight. It is a different Bolt setting from
        /// UpperRightBraceClawAnglesBolt, stored through a different helper.
        /// </summary>
        public Bolt UpperRightBraceSplicePlatesBolt
        {
            get
            {
                return GetBraceSplicePlatesBolt(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesBolt(BracePosition.UpperRight, value);
            }
        }

        public HoleTypes UpperRightBraceSplicePlatesHT
        {
            get
            {
                return GetBraceSplicePlatesHT(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesHT(BracePosition.UpperRight, value);
            }
        }
        public SlotDirection UpperRightBraceSplicePlatesVertSlot
        {
            get
            {
                return GetBraceSplicePlatesVertSlot(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesVertSlot(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// This bool goes through GetBraceSplicePlatesDouble, not the GetBraceDoubleSection helper
        /// that UpperLeftBraceDouble uses, so the two Double flags are unrelated here.
        /// </summary>
        public bool UpperRightBraceSplicePlatesDouble
        {
            get
            {
                return GetBraceSplicePlatesDouble(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesDouble(BracePosition.UpperRight, value);
            }
        }

        /// <summary>
        /// Splice plate eccentricity, separate from the claw angle eccentricity, although both are
        /// UpperRight doubles.
        /// </summary>
        public double UpperRightBraceSplicePlatesEccentricity
        {
            get
            {
                return GetBraceSplicePlatesEccentricity(BracePosition.UpperRight);
            }
            set
            {
                SetBraceSplicePlatesEccentricity(BracePosition.UpperRight, value);
            }
        }
        #endregion

        #region UpperRight - DirectlyWelded

        /// <summary>
        /// The only UpperRight directly welded property in this file. It wraps a single weld size
        /// double.
        /// </summary>
        public double UpperRightBraceDirectlyWeldedWeldSize
        {
            get
            {
                return GetBraceDirectlyWeldedWeldSize(BracePosition.UpperRight);
            }
            set
            {
                SetBraceDirectlyWeldedWeldSize(BracePosition.UpperRight, value);
            }
        }
        #endregion
        #endregion

        #region UpperLeft Brace
        /// <summary>
        /// The UpperLeft Brace region starts here with the brace geometry and member settings,
        /// followed by reinforcement, connection choice, bolting, welding and claw angles.
        /// </summary>
        public double UpperLeftBraceLength
        {
            get
            {
                // The brace length comes from GetBraceLength, which is a different helper from
                // GetBraceReinforcementLength used by UpperLeftBraceReinforcementLength.
                return GetBraceLength(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceLength(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Section and Material describe the brace member itself, not a connector. The connector
        /// sections and materials use separate helpers such as GetBraceClawAnglesSection.
        /// </summary>
        public Section UpperLeftBraceSection
        {
            get
            {
                return GetBraceSection(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceSection(BracePosition.UpperLeft, value);
            }
        }

        public Material UpperLeftBraceMaterial
        {
            get
            {
                return GetBraceMaterial(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceMaterial(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The skew and slope angles are separate doubles. This wrapper does no unit conversion or
        /// normalization, so a caller's value reaches the helper unchanged.
        /// </summary>
        public double UpperLeftBraceSkewAngle
        {
            get
            {
                return GetBraceSkewAngle(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceSkewAngle(BracePosition.UpperLeft, value);
            }
        }
        public double UpperLeftBraceSlopeAngle
        {
            get
            {
                return GetBraceSlopeAngle(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceSlopeAngle(BracePosition.UpperLeft, value);
            }
        }
        /// <summary>
        /// The rotation is a BraceRotationAngle value, not a double like the skew and slope angles,
        /// so it can only take values of that type.
        /// </summary>
        public BraceRotationAngle UpperLeftBraceRotationAngle
        {
            get
            {
                return GetBraceRotationAngle(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceRotationAngle(BracePosition.UpperLeft, value);
            }
        }
        /// <summary>
        /// The property is named Double, but the helpers are GetBraceDoubleSection and
        /// SetBraceDoubleSection.
        /// </summary>
        public bool UpperLeftBraceDouble
        {
            get
            {
                return GetBraceDoubleSection(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDoubleSection(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// OSLonBeamSide, LongSideOverGusset and Invert are three independent bool settings for
        /// UpperLeft. Each is forwarded without reference to the others.
        /// </summary>
        public bool UpperLeftBraceOSLonBeamSide
        {
            get
            {
                return GetBraceOSLonBeamSide(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceOSLonBeamSide(BracePosition.UpperLeft, value);
            }
        }

        public bool UpperLeftBraceLongSideOverGusset
        {
            get
            {
                return GetBraceLongSideOverGusset(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceLongSideOverGusset(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Invert is a plain bool pass-through. Any effect it has on geometry or drawing is decided
        /// outside these accessors.
        /// </summary>
        public bool UpperLeftBraceInvert
        {
            get
            {
                return GetBraceInvert(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceInvert(BracePosition.UpperLeft, value);
            }
        }
        /// <summary>
        /// The helper name here is GetBracedV, with no separate Brace segment before dV, and the
        /// property name follows the same spelling.
        /// </summary>
        public double UpperLeftBracedV
        {
            get
            {
                return GetBracedV(BracePosition.UpperLeft);
            }
            set
            {
                SetBracedV(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// WpX and WpY are stored as two separate doubles, each with its own helper pair. Setting
        /// one coordinate leaves the other unchanged through this code.
        /// </summary>
        public double UpperLeftBraceWpX
        {
            get
            {
                return GetBraceWpX(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceWpX(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceWpY
        {
            get
            {
                return GetBraceWpY(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceWpY(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The reinforcement flag and the four reinforcement values below it are independent
        /// properties. Assigning a thickness does not set this flag through this code.
        /// </summary>
        public bool UpperLeftBraceWithReinforcementArea
        {
            get
            {
                return GetBraceWithReinforcementArea(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceWithReinforcementArea(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Reinforcement thickness, height and length are three doubles, each forwarded to its own
        /// helper for UpperLeft.
        /// </summary>
        public double UpperLeftBraceReinforcementThickness
        {
            get
            {
                return GetBraceReinforcementThickness(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceReinforcementThickness(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceReinforcementHeight
        {
            get
            {
                return GetBraceReinforcementHeight(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceReinforcementHeight(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceReinforcementLength
        {
            get
            {
                return GetBraceReinforcementLength(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceReinforcementLength(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Reinforcement weld as a Database.Weld object. It is separate from the int
        /// ReinforcementWeldD that follows, and each has its own helper pair.
        /// </summary>
        public Database.Weld UpperLeftBraceReinforcementWeld
        {
            get
            {
                return GetBraceReinforcementWeld(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceReinforcementWeld(BracePosition.UpperLeft, value);
            }
        }

        public int UpperLeftBraceReinforcementWeldD
        {
            get
            {
                return GetBraceReinforcementWeldD(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceReinforcementWeldD(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The brace setback uses GetBraceSetBack. UpperLeftDirectlyWeldedSetBack uses
        /// GetDirectlyWeldedSetBack, so they are two separate values.
        /// </summary>
        public double UpperLeftBraceSetBack
        {
            get
            {
                return GetBraceSetBack(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceSetBack(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// WithAngles and WithPlates are separate bools with no exclusivity enforced here. Both can
        /// be set to true through these properties.
        /// </summary>
        public bool UpperLeftBraceWithAngles
        {
            get
            {
                return GetBraceWithAngles(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceWithAngles(BracePosition.UpperLeft, value);
            }
        }

        public bool UpperLeftBraceWithPlates
        {
            get
            {
                return GetBraceWithPlates(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceWithPlates(BracePosition.UpperLeft, value);
            }
        }
        #region DirectlyBolted

        /// <summary>
        /// Despite the bool-like name and its place under the DirectlyBolted region, this property
        /// is of type ConnectionTypes and calls GetBraceDirectlyWelded.
        /// </summary>
        public ConnectionTypes UpperLeftBraceDirectlyWelded
        {
            get
            {
                return GetBraceDirectlyWelded(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyWelded(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The directly bolted Bolt for UpperLeft is separate from UpperLeftBraceClawAnglesBolt,
        /// which uses GetBraceClawAnglesBolt.
        /// </summary>
        public Bolt UpperLeftBraceDirectlyBoltedBolt
        {
            get
            {
                return GetBraceDirectlyBoltedBolt(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedBolt(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The hole type and slot settings for the directly bolted case use their own helpers, so
        /// they can differ from the claw angle HT and VertSlot of the same corner.
        /// </summary>
        public HoleTypes UpperLeftBraceDirectlyBoltedHT
        {
            get
            {
                return GetBraceDirectlyBoltedHT(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedHT(BracePosition.UpperLeft, value);
            }
        }

        public SlotDirection UpperLeftBraceDirectlyBoltedVertSlot
        {
            get
            {
                return GetBraceDirectlyBoltedVertSlot(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedVertSlot(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Ncol and Nrow for the directly bolted layout are ints passed straight through. A zero
        /// count is not rejected at this level.
        /// </summary>
        public int UpperLeftBraceDirectlyBoltedNcol
        {
            get
            {
                return GetBraceDirectlyBoltedNcol(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedNcol(BracePosition.UpperLeft, value);
            }
        }

        public int UpperLeftBraceDirectlyBoltedNrow
        {
            get
            {
                return GetBraceDirectlyBoltedNrow(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedNrow(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// SpaH and SpaV, and then LeH and LeV, are forwarded pairs of doubles for UpperLeft with
        /// no checks between them.
        /// </summary>
        public double UpperLeftBraceDirectlyBoltedSpaH
        {
            get
            {
                return GetBraceDirectlyBoltedSpaH(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedSpaH(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceDirectlyBoltedSpaV
        {
            get
            {
                return GetBraceDirectlyBoltedSpaV(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedSpaV(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceDirectlyBoltedLeH
        {
            get
            {
                return GetBraceDirectlyBoltedLeH(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedLeH(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceDirectlyBoltedLeV
        {
            get
            {
                return GetBraceDirectlyBoltedLeV(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyBoltedLeV(BracePosition.UpperLeft, value);
            }
        }
        #endregion

        #region DirectlyWeldded
        /// <summary>
        /// ToeL and HeelL are two separate doubles for the directly welded case. Each is written
        /// through its own helper, and this code does not compute one from the other.
        /// </summary>
        public double UpperLeftBraceDirectlyWeldedToeL
        {
            get
            {
                return GetBraceDirectlyWeldedToeL(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyWeldedToeL(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceDirectlyWeldedHeelL
        {
            get
            {
                return GetBraceDirectlyWeldedHeelL(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyWeldedHeelL(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The directly welded weld object for UpperLeft, distinct from the reinforcement weld
        /// above even though both are Database.Weld.
        /// </summary>
        public Database.Weld UpperLeftBraceDirectlyWeldedWeld
        {
            get
            {
                return GetBraceDirectlyWeldedWeld(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyWeldedWeld(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// This D is an int reached through GetBraceDirectlyWeldedD. It is separate from
        /// UpperLeftBraceReinforcementWeldD.
        /// </summary>
        public int UpperLeftBraceDirectlyWeldedD
        {
            get
            {
                return GetBraceDirectlyWeldedD(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceDirectlyWeldedD(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// This name leaves out Brace, unlike its neighbours. It is still the UpperLeft directly
        /// welded setback.
        /// </summary>
        public double UpperLeftDirectlyWeldedSetBack
        {
            get
            {
                return GetDirectlyWeldedSetBack(BracePosition.UpperLeft);
            }
            set
            {
                SetDirectlyWeldedSetBack(BracePosition.UpperLeft, value);
            }
        }
        #endregion
        #region Claw Angles

        /// <summary>
        /// The UpperLeft claw angle group repeats the twelve UpperRight claw angle properties,
        /// calling the same helpers with BracePosition.UpperLeft.
        /// </summary>
        public Section UpperLeftBraceClawAnglesSection
        {
            get
            {
                return GetBraceClawAnglesSection(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesSection(BracePosition.UpperLeft, value);
            }
        }

        public Material UpperLeftBraceClawAnglesMaterial
        {
            get
            {
                return GetBraceClawAnglesMaterial(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesMaterial(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The claw angle long-side flag, separate from UpperLeftBraceLongSideOverGusset above even
        /// though both are UpperLeft bools.
        /// </summary>
        public bool UpperLeftBraceClawAnglesLongSideOverGusset
        {
            get
            {
                return GetBraceClawAnglesLongSideOverGusset(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesLongSideOverGusset(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// Nrow for the UpperLeft claw angles is an int with no bound here, separate from
        /// UpperLeftBraceDirectlyBoltedNrow.
        /// </summary>
        public int UpperLeftBraceClawAnglesNrow
        {
            get
            {
                return GetBraceClawAnglesNrow(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesNrow(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceClawAnglesGage
        {
            get
            {
                return GetBraceClawAnglesGage(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesGage(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceClawAnglesSpaH
        {
            get
            {
                return GetBraceClawAnglesSpaH(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesSpaH(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The claw angle bolt for UpperLeft, one of two Bolt settings for this corner in this
        /// file, alongside the directly bolted bolt.
        /// </summary>
        public Bolt UpperLeftBraceClawAnglesBolt
        {
            get
            {
                return GetBraceClawAnglesBolt(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesBolt(BracePosition.UpperLeft, value);
            }
        }

        public HoleTypes UpperLeftBraceClawAnglesHT
        {
            get
            {
                return GetBraceClawAnglesHT(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesHT(BracePosition.UpperLeft, value);
            }
        }

        public SlotDirection UpperLeftBraceClawAnglesVertSlot
        {
            get
            {
                return GetBraceClawAnglesVertSlot(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesVertSlot(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceClawAnglesLeH
        {
            get
            {
                return GetBraceClawAnglesLeH(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesLeH(BracePosition.UpperLeft, value);
            }
        }

        public double UpperLeftBraceClawAnglesLeV
        {
            get
            {
                return GetBraceClawAnglesLeV(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesLeV(BracePosition.UpperLeft, value);
            }
        }

        /// <summary>
        /// The last property in the file. Like every other one, its getter and setter pass the same
        /// BracePosition to a matching Get and Set pair.
        /// </summary>
        public double UpperLeftBraceClawAnglesEccentricity
        {
            get
            {
                return GetBraceClawAnglesEccentricity(BracePosition.UpperLeft);
            }
            set
            {
                SetBraceClawAnglesEccentricity(BracePosition.UpperLeft, value);
            }
        }

        #endregion
        #endregion
    }
}
