/*
 * Adds a base plate, grout layer, concrete support, anchors, shear lug and an optional opposite
 * stiffener to a gusset-braced column base joint inherited from GussetColumnBaseBracesJoint.
 * Almost all base-plate state lives in one TBasePlateJointData instance created in the
 * constructor; the public properties pass through private Get/Set pairs that read or write its
 * members, and a few setters also write related members such as the gusset welds. The plan
 * footprints of the two upper gusset plates, or of a gusset and its mirrored stiffener, are
 * computed on first request and cached until UpdateData clears the flag. Render3D either draws
 * members with connectors or connectors only, each through balanced PushMatrix/PopMatrix blocks.
 * The DXF overrides add one extra diagram after the inherited ones; it draws the concrete support
 * and the base-plate connector.
 */
namespace ConnectionDesignFramework.Joint
{
    using MathExtensions.XYZ;
    using System;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Connector;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Definitions.Elements;
    using SteelFrameConnectionElements.Definitions.Graphics;
    using SteelFrameConnectionElements.Drawing;
    using SteelFrameConnectionElements.Drawing.Dxf;
    using SteelFrameConnectionElements.Drawing._3D;
    using SteelFrameConnectionElements.Elements;
    using SteelFrameConnectionElements.Plates;

    using ConnectionDesignFramework.Registry;
    using SteelFrameConnectionElements.LanguageStrings;

    /// <summary>
    /// Represents a joint with a Base Plate on the bottom and Gusset Plate Connectors on top
    /// This class can be inherited by similar joints that vary on the beam support proprieties, i.e., IPE, W, Steel tubes, etc...
    /// </summary>
    public class GussetBasePlateBracesJoint : GussetColumnBaseBracesJoint
    {
        #region Fields

        /// <summary>
        /// Holds every base plate, anchor, reinforcement, grout, support, shear lug and
        /// opposite-stiffener value behind the public properties; the reference is set once in the
        /// constructor and its contents are changed in place by the setters, so BasePlateJointData
        /// hands out this same object.
        /// </summary>
        private readonly TBasePlateJointData m_basePlateJointData;

        /// <summary>
        /// Unlike most settings, this flag and the ratio below live on the joint itself, not in
        /// m_basePlateJointData; in this class only their properties read or write them.
        /// </summary>
        private bool m_overrideConcreteAreaPlateAreaRatio;
        private double m_concreteAreaPlateAreaRatio;

        /// <summary>
        /// The Optimize* and Optimization* properties read and write members of this field
        /// directly; nothing in this class assigns the field.
        /// </summary>
        private ROptimizationParameters m_optimizationParameters;

        /// <summary>
        /// Four corner points of the left footprint (a gusset, or the mirrored opposite stiffener)
        /// in plan, already rotated and shifted by the column offsets; null when nothing sits on
        /// that side.
        /// </summary>
        private xyz[] m_leftGussetCoordinates;
        private xyz[] m_rightGussetCoordinates;
        /// <summary>
        /// Set to true at the end of UpdateStiffenersCoordinates and cleared by UpdateData; while
        /// true, the two coordinate arrays are returned as they are, without recomputing.
        /// </summary>
        private bool m_gussetCoordinatesValid;

        /// <summary>
        /// Read only by DrawConnectors, where it chooses +90 instead of -90 degrees about Y for a
        /// column connected on its web.
        /// </summary>
        private bool m_columnInverted;

        #endregion

        #region Stiffeners Methods

        /// <summary>
        /// Builds a rectangle as thick as the gusset plate (tp) that spans the first components of
        /// its first two vertexes; returns null when no brace sits at that position.
        /// </summary>
        private xyz[] GetGussetCoordsOnBeam(BracePosition BraceIndex)
        {
            if (GetBrace(BraceIndex) == null)
            {
                return null;
            }

            var coordinates = new xyz[4];

            var gusset = GetBrace(BraceIndex).GussetPlate;

            // The sign of the first vertex picks the side, so the corner order mirrors on the
            // negative side; a first vertex at 0 gives a multiplier of 0, and all four corners
            // then share a first component of 0.
            var multiplier = Math.Sign(gusset.Vertexes[0].x);

            // Example: tp = 10, Vertexes[0].x = 50, Vertexes[1].x = 200 gives multiplier 1 and
            // corners (5, 50), (5, 200), (-5, 200), (-5, 50).
            coordinates[0] = new xyz(multiplier * gusset.tp / 2, gusset.Vertexes[0].x);
            coordinates[1] = new xyz(multiplier * gusset.tp / 2, gusset.Vertexes[1].x);
            coordinates[2] = new xyz(-multiplier * gusset.tp / 2, gusset.Vertexes[1].x);
            coordinates[3] = new xyz(-multiplier * gusset.tp / 2, gusset.Vertexes[0].x);

            return coordinates;
        }

        /// <summary>
        /// Mirrors the gusset of an existing brace across the column to get the opposite stiffener
        /// footprint; returns null when the opposite stiffener is off or no position is given.
        /// </summary>
        private xyz[] GetOppositeStiffenerCoordinates(
            BracePosition? BraceIndex)
        {
            if (!ConsiderOppositeStiffener)
            {
                return null;
            }

            if (!BraceIndex.HasValue)
            {
                return null;
            }

            var coordinates = new xyz[4];

            // The caller passes the already flipped position and this call flips it back, so the
            // brace read here is the one that exists: for an upper-right-only joint, UpperLeft
            // comes in and the UpperRight gusset is used.
            var brace = GetBrace(GetOppositeStiffenerPosition(BraceIndex.Value));

            var plate = brace.GussetPlate;

            // Both the side and the start are negated, so the stiffener starts at the mirror of
            // the gusset's first vertex and grows away from the column by
            // OppositeStiffenerDimOnBasePlate.
            var multiplier = -Math.Sign(plate.Vertexes[0].x);

            var transversalDimPlate = -plate.Vertexes[0].x;
            
            // Example: tp = 10, Vertexes[0].x = 50, OppositeStiffenerDimOnBasePlate = 120 gives
            // multiplier -1, start -50 and corners (-5, -50), (-5, -170), (5, -170), (5, -50).
            coordinates[0] = new xyz(multiplier * plate.tp / 2, transversalDimPlate);
            coordinates[1] = new xyz(multiplier * plate.tp / 2, transversalDimPlate + multiplier * OppositeStiffenerDimOnBasePlate);
            coordinates[2] = new xyz(-multiplier * plate.tp / 2, transversalDimPlate + multiplier * OppositeStiffenerDimOnBasePlate);
            coordinates[3] = new xyz(-multiplier * plate.tp / 2, transversalDimPlate);
            
            return coordinates;
        }

        /// <summary>
        /// Swaps UpperRight and UpperLeft; every other brace position has no opposite stiffener and
        /// maps to null.
        /// </summary>
        private static BracePosition? GetOppositeStiffenerPosition(BracePosition BraceIndex)
        {
            switch (BraceIndex)
            {
                case BracePosition.UpperRight:
                    return BracePosition.UpperLeft;
                case BracePosition.UpperLeft:
                    return BracePosition.UpperRight;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fills the cached left and right footprints. It handles three cases: both upper
        /// connectors present, only one present (with a mirrored stiffener on the empty side when
        /// the stiffener is considered), or neither (both stay null). It then rotates and offsets
        /// them.
        /// </summary>
        private void UpdateStiffenersCoordinates()
        {
            // Once computed, the cached arrays are reused until UpdateData resets the flag;
            // changing offsets or plates alone does not trigger a recompute.
            if (m_gussetCoordinatesValid)
            {
                return;
            }

            // Cleared first so that a case that fills only one side, or none, does not leave stale
            // arrays from an earlier computation.
            m_leftGussetCoordinates = null;
            m_rightGussetCoordinates = null;

            if (ConnectorToBasePlateExists(BracePosition.UpperRight) &&
                ConnectorToBasePlateExists(BracePosition.UpperLeft))
            {
                m_leftGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperLeft);
                m_rightGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperRight);
            }
            else if (ConnectorToBasePlateExists(BracePosition.UpperRight))
            {
                m_rightGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperRight);

                if (StiffenerExists())
                {
                    var opppositeBrace = GetOppositeStiffenerPosition(BracePosition.UpperRight);
                    m_leftGussetCoordinates = GetOppositeStiffenerCoordinates(opppositeBrace);
                }
            }
            else if (ConnectorToBasePlateExists(BracePosition.UpperLeft))
            {
                m_leftGussetCoordinates = GetGussetCoordsOnBeam(BracePosition.UpperLeft);

                if (StiffenerExists())
                {
                    var opppositeBrace = GetOppositeStiffenerPosition(BracePosition.UpperLeft);
                    m_rightGussetCoordinates = GetOppositeStiffenerCoordinates(opppositeBrace);
                }
            }

            // The rotation runs before the column offsets are added, so the offsets are applied in
            // the joint's plan axes and are not rotated with the footprints.
            if (ColumnOrientation == SupportOrientation.Transversal)
            {
                if (m_leftGussetCoordinates != null)
                {
                    m_leftGussetCoordinates = MathXYZ.RotateAboutZ(-90, m_leftGussetCoordinates);
                }

                if (m_rightGussetCoordinates != null)
                {
                    m_rightGussetCoordinates = MathXYZ.RotateAboutZ(-90, m_rightGussetCoordinates);
                }
            }

            if (m_leftGussetCoordinates != null)
            {
                // Shifts each corner in place by (ColumnTransversalOffset,
                // ColumnLongitudinalOffset); with offsets 20 and 35, the corner (5, 50) becomes
                // (25, 85).
                for (var i = 0; i < m_leftGussetCoordinates.Length; i++)
                {
                    m_leftGussetCoordinates[i] = m_leftGussetCoordinates[i] +
                                                 new xyz(ColumnTransversalOffset, ColumnLongitudinalOffset);
                }
            }

            if (m_rightGussetCoordinates != null)
            {
                for (var i = 0; i < m_rightGussetCoordinates.Length; i++)

                {
                    m_rightGussetCoordinates[i] = m_rightGussetCoordinates[i] +
                                                  new xyz(ColumnTransversalOffset, ColumnLongitudinalOffset);
                }
            }

            // Set only after rotation and offset are both applied, so the getters never return
            // half-transformed arrays.
            m_gussetCoordinatesValid = true;
        }

        #endregion

        #region Get and Set Methods

        /// <summary>
        /// Builds a fresh RSupportInfo on every call from the current support's section, material
        /// and position type, so it reflects later changes to the support.
        /// </summary>
        private RSupportInfo GetSupportInfo()
        {
            return new RSupportInfo(GetSupport().Section,
                GetSupport().Material, GetSupport().PositionType);
        }

        /// <summary>
        /// Combines the support info with the two column offsets and the external-flange-face-weld
        /// flag; it is rebuilt on every call through the ColumnInfo property.
        /// </summary>
        private RDesignColumnInfo GetColumnInfo()
        {
            return new RDesignColumnInfo(GetSupportInfo(),
                ColumnLongitudinalOffset, ColumnTransversalOffset, HasExternalFlangeFaceWeldOnly);
        }

        /// <summary>
        /// The column offsets are stored in m_basePlateJointData, so the data object and the gusset
        /// footprints see the same values.
        /// </summary>
        private double GetColumnTransversalOffset()
        {
            return m_basePlateJointData.ColumnTransversalOffset;
        }

        private double GetColumnLongitudinalOffset()
        {
            return m_basePlateJointData.ColumnLongitudinalOffset;
        }

        private void SetColumnTransversalOffset(double Value)
        {
            m_basePlateJointData.ColumnTransversalOffset = Value;
        }

        private void SetColumnLongitudinalOffset(double Value)
        {
            m_basePlateJointData.ColumnLongitudinalOffset = Value;
        }

        /// <summary>
        /// From here to the setters, each Get method returns the matching member of
        /// m_basePlateJointData unchanged and backs one public property below.
        /// </summary>
        private BasePlateAnchorsGeometry GetAnchorGeometryType()
        {
            return m_basePlateJointData.AnchorGeometryType;
        }

        private xyz[] GetAnchorCoordinates()
        {
            return m_basePlateJointData.AnchorCustomCoordinates;
        }

        private AnchorHeadTypes GetAnchorHeadType()
        {
            return m_basePlateJointData.AnchorHeadType;
        }

        private bool GetAnchorLockNutProvided()
        {
            return m_basePlateJointData.AnchorLockNutProvided;
        }

        private Database.Material GetAnchorMaterial()
        {
            return m_basePlateJointData.AnchorMaterial;
        }

        private int GetAnchorNrPerRow()
        {
            return m_basePlateJointData.AnchorsNrPerRow;
        }

        private int GetAnchorNrRows()
        {
            return m_basePlateJointData.AnchorsNrRows;
        }

        private double GetAnchorsLeH()
        {
            return m_basePlateJointData.AnchorsLeH;
        }

        /// <summary>
        /// Named as an effective length, but it reads the AnchorsLength member, which the
        /// AnchorsLength property also exposes.
        /// </summary>
        private double GetAnchorsEffectiveLength()
        {
            return m_basePlateJointData.AnchorsLength;
        }

        private double GetAnchorsLeV()
        {
            return m_basePlateJointData.AnchorsLeV;
        }

        private double GetAnchorsSpa()
        {
            return m_basePlateJointData.AnchorsSpa;
        }

        private AnchorTypes GetAnchorType()
        {
            return m_basePlateJointData.AnchorType;
        }

        private BasePlateLocationOnSupport GetBasePlateLocation()
        {
            return m_basePlateJointData.BasePlateLocation;
        }

        private double GetBasePlateLongitudinalDim()
        {
            return m_basePlateJointData.BasePlateLongitudinalDim;
        }

        private double GetBasePlateLongitudinalOffset()
        {
            return m_basePlateJointData.BasePlateLongitudinalOffset;
        }

        private Database.Material GetBasePlateMaterial()
        {
            return m_basePlateJointData.BasePlateMaterial;
        }

        private double GetBasePlateThickness()
        {
            return m_basePlateJointData.BasePlateThickness;
        }

        private double GetBasePlateTransversalDim()
        {
            return m_basePlateJointData.BasePlateTransversalDim;
        }

        private double GetBasePlateTransversalOffset()
        {
            return m_basePlateJointData.BasePlateTransversalOffset;
        }

        private Database.Weld GetBasePlateWeld()
        {
            return m_basePlateJointData.BasePlateWeld;
        }

        private int GetBasePlateWeldD()
        {
            return m_basePlateJointData.BasePlateWeldD;
        }

        /// <summary>
        /// Half of the largest of the column section width, base plate transversal dimension and
        /// support transversal dimension; Drawing3DLimits uses it as ±x. Example: 300, 400 and 600
        /// give 300.
        /// </summary>
        private double GetLimitX()
        {
            var heightColumn = GetSupport().SectionWidth;

            heightColumn = Math.Max(heightColumn, m_basePlateJointData.BasePlateTransversalDim);

            heightColumn = Math.Max(heightColumn, m_basePlateJointData.SupportTransversalDim);

            heightColumn = heightColumn / 2;
            
            return heightColumn;
        }

        /// <summary>
        /// Same rule along the other axis with section depth, base plate longitudinal dimension and
        /// support longitudinal dimension; Drawing3DLimits uses it as ±z. Example: 450, 500 and 800
        /// give 400.
        /// </summary>
        private double GetLimitZ()
        {
            var depthColumn = GetSupport().SectionDepth;

            depthColumn = Math.Max(depthColumn, m_basePlateJointData.BasePlateLongitudinalDim);

            depthColumn = Math.Max(depthColumn, m_basePlateJointData.SupportLongitudinalDim);

            depthColumn = depthColumn / 2;

            return depthColumn;
        }

        private double GetSupportLongitudinalDim()
        {
            return m_basePlateJointData.SupportLongitudinalDim;
        }

        private Database.Material GetSupportMaterial()
        {
            return m_basePlateJointData.SupportMaterial;
        }

        private double GetPedestalLongitudinalDim()
        {
            return m_basePlateJointData.SupportPedestalLongitudinalDim;
        }

        private double GetPedestalTransversalDim()
        {
            return m_basePlateJointData.SupportPedestalTransversalDim;
        }

        private bool GetGroutAssigned()
        {
            return m_basePlateJointData.GroutAssigned;
        }

        private double GetGroutThickness()
        {
            return m_basePlateJointData.GroutThickness;
        }

        private double GetShearLugDepth()
        {
            return m_basePlateJointData.ShearLugDepth;
        }

        private BasePlateShearLugOrientation GetShearLugOrientation()
        {
            return m_basePlateJointData.ShearLugOrientation;
        }

        private double GetShearLugThickness()
        {
            return m_basePlateJointData.ShearLugThickness;
        }

        private Database.Weld GetShearLugWeld()
        {
            return m_basePlateJointData.ShearLugWeld;
        }

        private int GetShearLugWeldD()
        {
            return m_basePlateJointData.ShearLugWeldD;
        }

        private WeldTypeDraw GetShearLugWeldType()
        {
            return m_basePlateJointData.ShearLugWeldType;
        }

        private double GetShearLugWidth()
        {
            return m_basePlateJointData.ShearLugWidth;
        }

        /// <summary>
        /// The shear lug "same as plate" getter reads the ConsiderShearLugWidthAsBasePlate member.
        /// </summary>
        private bool GetShearLugWidthSameAsPlate()
        {
            return m_basePlateJointData.ConsiderShearLugWidthAsBasePlate;
        }

        private double GetSupportThickness()
        {
            return m_basePlateJointData.SupportThickness;
        }

        private double GetSupportTransversalDim()
        {
            return m_basePlateJointData.SupportTransversalDim;
        }

        private bool GetSupportWithPedestal()
        {
            return m_basePlateJointData.SupportWithPedestal;
        }

        private AnchorReinforcementType GetAnchorReinforcementType()
        {
            return m_basePlateJointData.AnchorReinforcementType;
        }

        private bool GetAnchorTensionReinforcement()
        {
            return m_basePlateJointData.AnchorTensionReinforcement;
        }

        private bool GetAnchorShearReinforcement()
        {
            return m_basePlateJointData.AnchorShearReinforcement;
        }

        private ReinforcementBarSize GetAnchorTensionReinforcementDiameter()
        {
            return m_basePlateJointData.AnchorTensionReinforcementDiameter;
        }

        private ReinforcementBarSize GetAnchorShearReinforcementDiameter()
        {
            return m_basePlateJointData.AnchorShearReinforcementDiameter;
        }

        private double GetAnchorTensionReinforcementGrade()
        {
            return m_basePlateJointData.AnchorTensionReinforcementGrade;
        }

        private double GetAnchorShearReinforcementGrade()
        {
            return m_basePlateJointData.AnchorShearReinforcementGrade;
        }

        private int GetAnchorTensionReinforcementBarsNumber()
        {
            return m_basePlateJointData.AnchorTensionReinforcementBarsNumber;
        }

        private int GetAnchorShearReinforcementBarsNumberMajorAxis()
        {
            return m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis;
        }

        private int GetAnchorShearReinforcementBarsNumberMinorAxis()
        {
            return m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis;
        }

        /// <summary>
        /// From here on, each setter writes one member of m_basePlateJointData; the exceptions that
        /// also write other members are marked.
        /// </summary>
        private void SetAnchorCoordinates(xyz[] Value)
        {
            m_basePlateJointData.AnchorCustomCoordinates = Value;
        }

        private void SetAnchorGeometryType(BasePlateAnchorsGeometry Value)
        {
            m_basePlateJointData.AnchorGeometryType = Value;
        }

        private void SetAnchorLockNutProvided(bool Value)
        {
            m_basePlateJointData.AnchorLockNutProvided = Value;
        }

        private void SetAnchorMaterial(Database.Material Value)
        {
            m_basePlateJointData.AnchorMaterial = Value;
        }

        private void SetAnchorsLeH(double Value)
        {
            m_basePlateJointData.AnchorsLeH = Value;
        }

        private void SetAnchorsEffectiveLength(double Value)
        {
            m_basePlateJointData.AnchorsLength = Value;
        }

        private void SetAnchorsLeV(double Value)
        {
            m_basePlateJointData.AnchorsLeV = Value;
        }

        private void SetAnchorsNrPerRow(int Value)
        {
            m_basePlateJointData.AnchorsNrPerRow = Value;
        }

        private void SetAnchorsNrRows(int Value)
        {
            m_basePlateJointData.AnchorsNrRows = Value;
        }

        private void SetAnchorsSpa(double Value)
        {
            m_basePlateJointData.AnchorsSpa = Value;
        }

        private void SetAnchorType(AnchorTypes Value)
        {
            m_basePlateJointData.AnchorType = Value;
        }

        /// <summary>
        /// "Length" here is the longitudinal dimension; SetBasePlateWidth below writes the
        /// transversal one.
        /// </summary>
        private void SetBasePlateLength(double Value)
        {
            m_basePlateJointData.BasePlateLongitudinalDim = Value;
        }

        private void SetBasePlateLocation(BasePlateLocationOnSupport Value)
        {
            m_basePlateJointData.BasePlateLocation = Value;
        }

        private void SetBasePlateLongitudinalOffset(double Value)
        {
            m_basePlateJointData.BasePlateLongitudinalOffset = Value;
        }

        private void SetBasePlateMaterial(Database.Material Value)
        {
            m_basePlateJointData.BasePlateMaterial = Value;
        }

        private void SetBasePlateThickness(double Value)
        {
            m_basePlateJointData.BasePlateThickness = Value;
        }

        private void SetBasePlateTransversalOffset(double Value)
        {
            m_basePlateJointData.BasePlateTransversalOffset = Value;
        }

        private void SetBasePlateWeld(Database.Weld Value)
        {
            m_basePlateJointData.BasePlateWeld = Value;
        }

        private void SetBasePlateWeldD(int Value)
        {
            m_basePlateJointData.BasePlateWeldD = Value;
        }

        private void SetBasePlateWidth(double Value)
        {
            m_basePlateJointData.BasePlateTransversalDim = Value;
        }

        private void SetConsiderWidthAsBasePlate(bool Value)
        {
            m_basePlateJointData.ConsiderShearLugWidthAsBasePlate = Value;
        }

        private void SetHeadAnchorType(AnchorHeadTypes Value)
        {
            m_basePlateJointData.AnchorHeadType = Value;
        }

        /// <summary>
        /// Besides the dimension, it records which side the stiffener is on, evaluated from
        /// HasUpperRightBrace when this setter runs.
        /// </summary>
        private void SetOppositeStiffenerDimOnBasePlate(double Value)
        {
            m_basePlateJointData.OppositeStiffenerDimOnBasePlate = Value;
            // This is captured only at set time, so adding or removing an upper-right brace later
            // leaves the stored side unchanged until the dimension is set again.
            m_basePlateJointData.OppositeStiffenerIsLocatedOnLeft = HasUpperRightBrace; // in relation the the column web (default position is plate)
        }

        private void SetOppositeStiffenerDimOnColumn(double Value)
        {
            m_basePlateJointData.OppositeStiffenerDimOnColumn = Value;
        }

        /// <summary>
        /// Assigns the specified weld to the Gusset/Brace plate.
        /// In any case the weld is assigned for the GussetPlate that is against the column flange 
        /// </summary>
        private void SetOppositeStiffenerWeld(Database.Weld Value)
        {
            // HasOppositeBrace is true for at most one of the two positions, so at most one gusset
            // weld slot is written: an upper-right-only joint stores it as the left gusset weld,
            // the side where the stiffener sits.
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                // The weld is to gusset plate
                m_basePlateJointData.LeftGussetWeld = Value;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                // The weld is to gusset plate
                m_basePlateJointData.RightGussetWeld = Value;
            }

            //In this case the weld is the same as the stiffener is weld to the beam
            m_basePlateJointData.OppositeStiffenerBasePlateWeld = Value;
        }

        /// <summary>
        /// Same routing as SetOppositeStiffenerWeld, but for the weld size; the
        /// stiffener-to-base-plate weld size is always written, even when neither branch applies.
        /// </summary>
        private void SetOppositeStiffenerWeldD(int Value)
        {
            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                m_basePlateJointData.LeftGussetWeldD = Value;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                m_basePlateJointData.RightGussetWeldD = Value;
            }

            //In this case the weld is the same as the stiffener is weld to the beam
            m_basePlateJointData.OppositeStiffenerBasePlateWeldD = Value;
        }

        private void SetSupportLongitudinalDim(double Value)
        {
            m_basePlateJointData.SupportLongitudinalDim = Value;
        }

        private void SetSupportMaterial(Database.Material Value)
        {
            m_basePlateJointData.SupportMaterial = Value;
        }

        private void SetPedestalLongitudinalDim(double Value)
        {
            m_basePlateJointData.SupportPedestalLongitudinalDim = Value;
        }

        private void SetPedestalTransversalDim(double Value)
        {
            m_basePlateJointData.SupportPedestalTransversalDim = Value;
        }

        private void SetShearLugDepth(double Value)
        {
            m_basePlateJointData.ShearLugDepth = Value;
        }

        private void SetShearLugOrientation(BasePlateShearLugOrientation Value)
        {
            m_basePlateJointData.ShearLugOrientation = Value;
        }

        private void SetShearLugThickness(double Value)
        {
            m_basePlateJointData.ShearLugThickness = Value;
        }

        private void SetShearLugWeld(Database.Weld Value)
        {
            m_basePlateJointData.ShearLugWeld = Value;
        }

        private void SetShearLugWeldD(int Value)
        {
            m_basePlateJointData.ShearLugWeldD = Value;
        }

        private void SetShearLugWeldType(WeldTypeDraw Value)
        {
            m_basePlateJointData.ShearLugWeldType = Value;
        }

        private void SetShearLugWidth(double Value)
        {
            m_basePlateJointData.ShearLugWidth = Value;
        }

        private void SetSupportThickness(double Value)
        {
            m_basePlateJointData.SupportThickness = Value;
        }

        private void SetSupportTransversalDim(double Value)
        {
            m_basePlateJointData.SupportTransversalDim = Value;
        }

        private void SetSupportWithPedestal(bool Value)
        {
            m_basePlateJointData.SupportWithPedestal = Value;
        }

        private void SetGroutAssigned(bool Value)
        {
            m_basePlateJointData.GroutAssigned = Value;
        }

        private void SetGroutThickness(double Value)
        {
            m_basePlateJointData.GroutThickness = Value;
        }

        private void SetAnchorReinforcementType(AnchorReinforcementType Value)
        {
            m_basePlateJointData.AnchorReinforcementType = Value;
        }

        private void SetAnchorTensionReinforcement(bool Value)
        {
            m_basePlateJointData.AnchorTensionReinforcement = Value;
        }

        private void SetAnchorShearReinforcement(bool Value)
        {
            m_basePlateJointData.AnchorShearReinforcement = Value;
        }

        private void SetAnchorTensionReinforcementDiameter(ReinforcementBarSize Value)
        {
            m_basePlateJointData.AnchorTensionReinforcementDiameter = Value;
        }

        private void SetAnchorShearReinforcementDiameter(ReinforcementBarSize Value)
        {
            m_basePlateJointData.AnchorShearReinforcementDiameter = Value;
        }

        private void SetAnchorTensionReinforcementGrade(double Value)
        {
            m_basePlateJointData.AnchorTensionReinforcementGrade = Value;
        }

        private void SetAnchorShearReinforcementGrade(double Value)
        {
            m_basePlateJointData.AnchorShearReinforcementGrade = Value;
        }

        private void SetAnchorTensionReinforcementBarsNumber(int value)
        {
            m_basePlateJointData.AnchorTensionReinforcementBarsNumber = value;
        }

        private void SetAnchorShearReinforcementBarsNumberMajorAxis(int value)
        {
            m_basePlateJointData.AnchorShearReinforcementBarsNumberMajorAxis = value;
        }

        private void SetAnchorShearReinforcementBarsNumberMinorAxis(int value)
        {
            m_basePlateJointData.AnchorShearReinforcementBarsNumberMinorAxis = value;
        }

        /// <summary>
        /// The concrete support geometry kept in the data object; the 3D concrete drawing and all
        /// the DXF base-plate views size themselves from it.
        /// </summary>
        private ConcreteSupportGeometry GetGeometryConcreteSupport()
        {
            return m_basePlateJointData.GeometryConcrete;
        }

        #endregion

        #region BasePlate 3D Methods

        /// <summary>
        /// For a column connected on its web, the column axes are turned relative to the base
        /// plate, so the two offsets swap. Example: longitudinal 20, transversal 35 gives 35 here
        /// for a web connection, or 20 otherwise.
        /// </summary>
        private double GetColumnLongitudinalOffsetConverted()
        {
            var lonColumnOffset = ColumnLongitudinalOffset;

            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                lonColumnOffset = ColumnTransversalOffset;
            }

            return lonColumnOffset;
        }

        /// <summary>
        /// Counterpart of the longitudinal conversion; with the same example it returns 20 for a
        /// web connection and 35 otherwise.
        /// </summary>
        private double GetColumnTransversalOffsetConverted()
        {
            var transvColumnOffset = ColumnTransversalOffset;

            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                transvColumnOffset = ColumnLongitudinalOffset;
            }

            return transvColumnOffset;
        }

        /// <summary>
        /// Negative distance from the drawing origin to the middle of the concrete support: plate
        /// thickness, half the support thickness and, when assigned, the grout thickness. Example:
        /// plate 25, support 600, grout 30 gives -25 - 300 - 30 = -355.
        /// </summary>
        private double GetBasePlateVerticalOffset()
        {
            double baseOffsetBasePlate = -m_basePlateJointData.BasePlateThickness -
                                         m_basePlateJointData.SupportThickness / 2;

            if (m_basePlateJointData.GroutAssigned)
            {
                baseOffsetBasePlate -= m_basePlateJointData.GroutThickness;
            }

            return baseOffsetBasePlate;
        }

        /// <summary>
        /// Draws the grout as a slab with the base plate's plan size. Its vertical offset adds back
        /// half the support thickness, giving -(plate + grout), which is -55 in the example above.
        /// </summary>
        private void DrawBase_DrawGrout(Id3d d3d)
        {
            var geometry = new RGroutDimension(m_basePlateJointData.BasePlateLongitudinalDim,
                m_basePlateJointData.BasePlateTransversalDim, m_basePlateJointData.GroutThickness);

            // The offset record takes the transversal dimension before the longitudinal one, in
            // the opposite order to the dimension record above.
            var geometryOffset = new RGroutOffset(m_basePlateJointData.BasePlateTransversalDim,
                m_basePlateJointData.BasePlateLongitudinalDim, m_basePlateJointData.GroutThickness,
                GetBasePlateVerticalOffset() + m_basePlateJointData.SupportThickness / 2);

            var drawer = new TBasePlateGroutDraw3D(d3d, geometryOffset, geometry);

            // The shear lug geometry is handed to the grout drawer before Draw, so the lug is part
            // of the grout drawing when one is present.
            if (HasShearLug)
            {
                drawer.AssignShearStiffener(m_basePlateJointData.CreateGeometryInfoShearLug());
            }

            drawer.Draw();
        }

        /// <summary>
        /// Grout is drawn only when assigned; the concrete support is always drawn, and its
        /// vertical offset already accounts for the grout.
        /// </summary>
        private void DrawBase(Id3d d3d)
        {
            if (m_basePlateJointData.GroutAssigned)
            {
                DrawBase_DrawGrout(d3d);
            }

            DrawBaseDrawConcreteSupport(d3d);
        }

        /// <summary>
        /// Builds the 3D base plate drawer from the data object with the current support section,
        /// in-plane depth, position type, a prismatic member and the flange position, then draws it
        /// in the support point view.
        /// </summary>
        private void DrawBasePlateConnector(Id3d d3d)
        {
            // Create Connector drawer
            var drawer = m_basePlateJointData.Create3DDrawer(GetSupport().Section,
                GetSupport().InPlaneDepth, GetSupport().PositionType, MemberSectionType.Prismatic,
                SupportingMemberFlangePosition);

            drawer.DrawSupportPointView(d3d);
        }

        /// <summary>
        /// Positive thickness between the top of the base plate and the underside of the grout, if
        /// any: plate 25 with grout 30 gives 55, or 25 with no grout.
        /// </summary>
        private double GetBaseVerticalOffset()
        {
            var baseOffsetBasePlate = m_basePlateJointData.BasePlateThickness;

            if (m_basePlateJointData.GroutAssigned)
            {
                baseOffsetBasePlate += m_basePlateJointData.GroutThickness;
            }

            return baseOffsetBasePlate;
        }

        #endregion

        #region BasePlate Dxf Methods

        /// <summary>
        /// Draws the column and its views for the base-plate DXF diagram. The view positions it
        /// returns through viewPositions must be handed on to DrawDxfConnectorBasePlate, so it has
        /// to run first.
        /// </summary>
        private void DrawDxfMembersBasePlate(
            IDxf Dxf,
            out RViewPositionsDXF viewPositions)
        {
            var drawer = new ColumnJointDXF(Dxf, GetColumnDataToDraw(), OnDxfVariable);

            // The view spacing is the sum of the concrete support's two plan dimensions. Example:
            // 800 and 600 give 1400, with 300 above and below and a longitudinal offset of -400.
            double widthPlate = GetGeometryConcreteSupport().TransversalDim +
                                GetGeometryConcreteSupport().LongitudinalDim;

            var columnTransversalOffsetAboveView = GetGeometryConcreteSupport().LongitudinalDim / 2;

            var columnTransversalOffsetBelowView = GetGeometryConcreteSupport().LongitudinalDim / 2;

            double columnLongitudinalOffset = -GetGeometryConcreteSupport().TransversalDim / 2;

            drawer.AssignViewsOffsets(widthPlate, columnTransversalOffsetAboveView,
                columnLongitudinalOffset, columnTransversalOffsetBelowView);

            drawer.AssignEccentricity(GetGeometryConcreteSupport().LongitudinalDelta,
                GetGeometryConcreteSupport().TransversalDelta);

            drawer.DrawDxf(0);

            viewPositions = drawer.ViewPositionsDXF;
        }

        /// <summary>
        /// Describes the column for DXF drawing: eccentricity (-longitudinal offset, 0, transversal
        /// offset), the support length, zero extra values and no plate direction.
        /// </summary>
        private RDrawingSupportData GetColumnDataToDraw()
        {
            var eccentricity = new REccentricity(-m_basePlateJointData.ColumnLongitudinalOffset,
                0, m_basePlateJointData.ColumnTransversalOffset);

            return new RDrawingSupportData(GetSupportInfo().Section, eccentricity,
                GetSupport().Length, 0, 0, PlateDirection.NotConsidered, SupportingMemberFlangePosition);
        }

        /// <summary>
        /// Same value as GetBaseVerticalOffset (plate plus grout); the concrete support DXF uses it
        /// to place itself below the plate.
        /// </summary>
        private double GetConnectorVerticalOffset()
        {
            var baseOffsetBasePlate = m_basePlateJointData.BasePlateThickness;
            if (m_basePlateJointData.GroutAssigned)
            {
                baseOffsetBasePlate += m_basePlateJointData.GroutThickness;
            }

            return baseOffsetBasePlate;
        }

        private void DrawConcreteSupport(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            new TBasePlateConcreteSupportDXF(Dxf, GetGeometryConcreteSupport(),
                GetConnectorVerticalOffset(), viewPositions, OnDxfVariable).DrawDxf();
        }

        /// <summary>
        /// The DXF drawer takes half the concrete longitudinal dimension as its reference and
        /// receives OnDxfVariable before DrawDxf, so the callback applies to everything it draws.
        /// </summary>
        private void DrawConnector(IDxf Dxf, RViewPositionsDXF viewPositions)
        {
            // Create Connector drawer
            var drawer = m_basePlateJointData.CreateDXFDrawer(Dxf,
                GetSupportInfo().Section, GetSupport().PositionType, GetSupportInfo().ConnectedDepth,
                viewPositions, GetGeometryConcreteSupport().LongitudinalDim / 2, MemberSectionType.Prismatic);

            drawer.OnDxfVariable = OnDxfVariable;

            drawer.DrawDxf();
        }

        /// <summary>
        /// Concrete support first, then the connector, both placed with the view positions produced
        /// by DrawDxfMembersBasePlate.
        /// </summary>
        private void DrawDxfConnectorBasePlate(
            IDxf Dxf,
            RViewPositionsDXF viewPositions)
        {
            DrawConcreteSupport(Dxf, viewPositions);

            DrawConnector(Dxf, viewPositions);
        }

        #endregion

        #region Get Set Stiffeners Methods

        private double GetOppositeStiffenerDimOnBasePlate()
        {
            return m_basePlateJointData.OppositeStiffenerDimOnBasePlate;
        }

        private double GetOppositeStiffenerDimOnColumn()
        {
            return m_basePlateJointData.OppositeStiffenerDimOnColumn;
        }

        /// <summary>
        /// Reads back whichever gusset weld SetOppositeStiffenerWeld wrote: the left one for an
        /// upper-right-only joint, the right one for an upper-left-only joint, and null for both or
        /// neither brace or when the stiffener is off.
        /// </summary>
        private Database.Weld GetOppositeStiffenerWeld()
        {
            Database.Weld weld = null;

            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                weld = m_basePlateJointData.LeftGussetWeld;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                weld = m_basePlateJointData.RightGussetWeld;
            }

            return weld;
        }

        /// <summary>
        /// Same routing as GetOppositeStiffenerWeld; the result stays 0 when no single upper brace
        /// qualifies.
        /// </summary>
        private int GetOppositeStiffenerWeldD()
        {
            var weldD = 0;

            if (HasOppositeBrace(BracePosition.UpperRight))
            {
                weldD = m_basePlateJointData.LeftGussetWeldD;
            }

            if (HasOppositeBrace(BracePosition.UpperLeft))
            {
                weldD = m_basePlateJointData.RightGussetWeldD;
            }

            return weldD;
        }

        /// <summary>
        /// Verifies if the specified UpperLeft/right Brace is opposite of the other in relation to the main column
        /// </summary>
        private bool HasOppositeBrace(BracePosition Index)
        {
            // True only when the stiffener is considered and the given upper brace is the only
            // upper brace. Example: only UpperRight present gives true for UpperRight and false
            // for UpperLeft; with both present, both give false.
            if (!ConsiderOppositeStiffener)
            {
                return false;
            }

            switch (Index)
            {
                case BracePosition.UpperRight:

                    return HasUpperRightBrace && !HasUpperLeftBrace;

                case BracePosition.UpperLeft:

                    return HasUpperLeftBrace && !HasUpperRightBrace;

                default:

                    return false;
            }
        }

        private bool BraceExists(BracePosition BraceIndex)
        {
            return GetBrace(BraceIndex) != null;
        }

        /// <summary>
        /// Returns true if the opposite stiffener is considered
        /// </summary>
        private bool StiffenerExists()
        {
            return ConsiderOppositeStiffener;
        }

        /// <summary>
        /// A brace counts only when it also has a connector to the beam; a brace without one
        /// contributes no footprint in UpdateStiffenersCoordinates.
        /// </summary>
        private bool ConnectorToBasePlateExists(BracePosition BraceIndex)
        {
            return (BraceExists(BraceIndex)) &&
                   (GetBrace(BraceIndex).ConnectorToBeam != null);
        }

        /// <summary>
        /// Refreshes the cache when it has been invalidated, then returns the cached array itself,
        /// which may be null.
        /// </summary>
        private xyz[] GetLeftGussetCoordinates()
        {
            UpdateStiffenersCoordinates();

            return m_leftGussetCoordinates;
        }

        private xyz[] GetRightGussetCoordinates()
        {
            UpdateStiffenersCoordinates();

            return m_rightGussetCoordinates;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Passes the transversal delta as given but negates the longitudinal delta, and places the
        /// block at GetBasePlateVerticalOffset so it sits under the plate and grout.
        /// </summary>
        private void DrawBaseDrawConcreteSupport(Id3d d3d)
        {
            var baseSupport = GetGeometryConcreteSupport();

            new TConcreteSupportDraw3D(d3d, baseSupport.TransversalDim,
                baseSupport.LongitudinalDim, baseSupport.Thickness, baseSupport.TransversalDelta,
                GetBasePlateVerticalOffset(), -baseSupport.LongitudinalDelta).Draw();
        }

        /// <summary>
        /// Draws connectors only. Everything is turned -90 degrees about Z; one inner block draws
        /// the interface connectors and gussets (with a ±90 Y turn for a web connection), and a
        /// second inner block draws the base plate and base. Each Push has its Pop, so later
        /// drawing starts from the caller's matrix.
        /// </summary>
        private void DrawConnectors(Id3d d3d)
        {
            d3d.PushMatrix();           // 1 Push

            d3d.RotateAboutZ(-90);

            d3d.PushMatrix();               // 2 Push

            if (GetSupport().PositionType == JointType.BeamToColumnWeb)
            {
                d3d.RotateAboutY(m_columnInverted ? 90 : -90);      // Column Section Rotation
            }

            DrawInterfaceConnectorsAndGussests(d3d);

            d3d.PopMatrix();            // 2 Pop

            d3d.PushMatrix();               // 2 Push

            // The base plate block undoes the column offsets by translating by (-transversal, 0,
            // longitudinal) after a -90 Y turn, and then shifts by the plate thickness so that the
            // plate and base offsets, which are negative, land below the column.
            d3d.RotateAboutY(-90);
            d3d.Translate(-m_basePlateJointData.ColumnTransversalOffset, 0,
                m_basePlateJointData.ColumnLongitudinalOffset);

            d3d.Translate(0, m_basePlateJointData.BasePlateThickness);

            DrawBasePlateConnector(d3d);

            DrawBase(d3d);

            d3d.PopMatrix();            // 2 Pop

            d3d.PopMatrix();            // 1 Pop
        }

        /// <summary>
        /// Draws the full joint. The column, members and connectors are drawn in a block that turns
        /// for a flange connection and shifts by the converted offsets; after that block is popped,
        /// the base plate and base are drawn unshifted, one plate thickness from the origin.
        /// </summary>
        private void DrawMembersAndConnectors(Id3d d3d)
        {
            d3d.PushMatrix();           // 1 Push

            if (GetSupport().PositionType == JointType.BeamToColumnFlange)
            {
                d3d.RotateAboutY(90);     // Rotate for column orientation
            }

            d3d.Translate(GetColumnLongitudinalOffsetConverted(), 0,
                -GetColumnTransversalOffsetConverted());
            DrawMembersConnectorsAndColumn(d3d);

            d3d.PopMatrix();            // 1 Pop

            d3d.PushMatrix();           // 1 Push

            d3d.Translate(0, m_basePlateJointData.BasePlateThickness);

            DrawBasePlateConnector(d3d);

            DrawBase(d3d);

            d3d.PopMatrix();            // 1 Pop
        }

        #endregion

        #region Overriden Methods

        /// <summary>
        /// Every brace is limited by the base plate thickness, whatever its index, and the same
        /// thickness is reported as the base plate offset.
        /// </summary>
        protected override double GetBasePlateOffset() => BasePlateThickness;
        protected override double GetBeamLimit(BracePosition Index) => BasePlateThickness;
        protected override double GetLongitudinalColumnOffset() => m_basePlateJointData.ColumnLongitudinalOffset;

        /// <summary>
        /// After the inherited connectors, it draws the base plate in elevation with zero view
        /// positions. Flange connections use the front view shifted by the longitudinal offset and
        /// delta; web connections use the lateral view shifted by the transversal delta and offset.
        /// </summary>
        protected override void DrawConnectorsDxf(IDxf Dxf)
        {
            base.DrawConnectorsDxf(Dxf);

            var viewPositions = new RViewPositionsDXF(0, 0, 0, 0);

            // Create Connector drawer

            var drawer = m_basePlateJointData.CreateDXFDrawer(Dxf, GetSupport().Section,
                GetSupport().PositionType, GetSupport().InPlaneDepth, viewPositions,
                GetGeometryConcreteSupport().LongitudinalDim / 2,
                MemberSectionType.Prismatic);

            Dxf.PushMatrix();

            Dxf.Translate(0, m_basePlateJointData.BasePlateThickness);

            if (GetSupport().PositionType == JointType.BeamToColumnFlange)
            {
                Dxf.Translate(-m_basePlateJointData.ColumnLongitudinalOffset, 0);

                Dxf.Translate(m_basePlateJointData.PlateLongitudinalDelta(), 0);

                drawer.DrawFrontView();
            }
            else
            {
                Dxf.Translate(m_basePlateJointData.PlateTransversalDelta(), 0);

                Dxf.Translate(-m_basePlateJointData.ColumnTransversalOffset, 0);

                drawer.DrawLateralView();
            }

            Dxf.PopMatrix();
        }

        /// <summary>
        /// One diagram is added after the inherited ones for the base plate.
        /// </summary>
        protected override int GetDXFDiagramCount()
        {
            return base.GetDXFDiagramCount() + 1;
        }

        /// <summary>
        /// The added diagram takes the index equal to the inherited count. Example: with 3
        /// inherited diagrams (0 to 2), index 3 returns the base-plate diagram name.
        /// </summary>
        protected override string GetDXFDiagramName(int Index)
        {
            if (base.GetDXFDiagramCount() == Index)
            {
                return LanguageDXF.DxfDiagramName;
            }
            else
            {
                return base.GetDXFDiagramName(Index);
            }
        }

        /// <summary>
        /// Here the base-plate diagram is matched when FilteredIndex + 1 equals the inherited
        /// count. Example: with 3 inherited diagrams, FilteredIndex 2 draws the base-plate members
        /// and connector, and every other value goes to the base class.
        /// </summary>
        protected override void DrawFilteredConnector(IDxf Dxf, int FilteredIndex)
        {
            if (base.GetDXFDiagramCount() == (FilteredIndex + 1))
            {
                DrawDxfMembersBasePlate(Dxf, out RViewPositionsDXF viewPositions);
                DrawDxfConnectorBasePlate(Dxf, viewPositions);
            }
            else
            {
                base.DrawFilteredConnector(Dxf, FilteredIndex);
            }
        }

        /// <summary>
        /// When the brace is the lone upper brace and the stiffener is considered, the stiffener
        /// thickness follows the gusset thickness. Example: setting 12 on the only upper-right
        /// gusset also sets the stiffener thickness to 12.
        /// </summary>
        protected override void SetBraceGussetPlatet(BracePosition Index, double Value)
        {
            base.SetBraceGussetPlatet(Index, Value);

            if (HasOppositeBrace(Index))
            {
                m_basePlateJointData.OppositeStiffenerThickness = Value;
            }
        }

        /// <summary>
        /// Copies the weld into the data object's gusset weld of the same side, only when a
        /// directly welded connector exists at that position; other positions are ignored.
        /// SetOppositeStiffenerWeld writes the same slots, so the last call wins.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Database.Weld Value)
        {
            base.SetDirectlyWeldedBeamWeld(Index, Value);

            if (GetDirectlyWelded(Index) == null) return;
            
            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    m_basePlateJointData.RightGussetWeld = Value;
                    break;

                case ConnectorPosition.UpperLeftBeam:
                    m_basePlateJointData.LeftGussetWeld = Value;
                    break;
            }
        }

        /// <summary>
        /// Weld-size counterpart of SetDirectlyWeldedBeamWeld, with the same side mapping and the
        /// same guard.
        /// </summary>
        protected override void SetDirectlyWeldedBeamWeldD(ConnectorPosition Index, int Value)
        {
            base.SetDirectlyWeldedBeamWeldD(Index, Value);

            if (GetDirectlyWelded(Index) == null) return;

            switch (Index)
            {
                case ConnectorPosition.UpperRightBeam:
                    m_basePlateJointData.RightGussetWeldD = Value;
                    break;

                case ConnectorPosition.UpperLeftBeam:
                    m_basePlateJointData.LeftGussetWeldD = Value;
                    break;
            }
        }

        #endregion

        #region Constructors

        public GussetBasePlateBracesJoint()
        {
            // The data object is built with the flange position the base class holds when this
            // body runs, and it starts with a plain base plate connection type.
            m_basePlateJointData = new TBasePlateJointData(SupportingMemberFlangePosition);

            m_basePlateJointData.BasePlateConnectionType = BasePlateType.Plain;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// DrawMembers true draws members, connectors and column plus the base plate and base;
        /// false draws only connectors, gussets, base plate and base, with the extra orientation
        /// turns.
        /// </summary>
        [Rendering3DMethod]
        public void Render3D(Id3d d3d, bool DrawMembers)
        {
            if (DrawMembers)
            {
                DrawMembersAndConnectors(d3d);
            }
            else
            {
                DrawConnectors(d3d);
            }
        }

        [RenderingDxfMethod]
        public void RenderDxf(IDxf Dxf, int Index)
        {
            // Passes Index unchanged to the inherited DrawDxf, which reaches the overrides above.
            DrawDxf(Dxf, Index);
        }

        [DiagramNamesDxfMethod]
        public string[] DiagramNamesDxf()
        {
            return DxfConnectorNames();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Used only when the column is connected on its web; it flips the Y rotation in
        /// DrawConnectors.
        /// </summary>
        public bool ColumnInverted
        {
            get { return m_columnInverted; }
            set { m_columnInverted = value; }
        }

        /// <summary>
        /// Same array as the cached left footprint; it is recomputed first only if UpdateData has
        /// invalidated the cache.
        /// </summary>
        public xyz[] LeftGussetCoordinates()
        {
            return GetLeftGussetCoordinates();
        }

        public xyz[] RightGussetCoordinates()
        {
            return GetRightGussetCoordinates();
        }

        /// <summary>
        /// Stored in the data object. Cached footprints keep the old offset until UpdateData clears
        /// the validity flag.
        /// </summary>
        public double ColumnLongitudinalOffset
        {
            get { return GetColumnLongitudinalOffset(); }
            set { SetColumnLongitudinalOffset(value); }
        }

        public double ColumnTransversalOffset
        {
            get { return GetColumnTransversalOffset(); }
            set { SetColumnTransversalOffset(value); }
        }

        public bool SupportWithPedestal
        {
            get { return GetSupportWithPedestal(); }
            set { SetSupportWithPedestal(value); }
        }

        public Database.Material SupportMaterial
        {
            get { return GetSupportMaterial(); }
            set { SetSupportMaterial(value); }
        }

        public double SupportLongitudinalDim
        {
            get { return GetSupportLongitudinalDim(); }
            set { SetSupportLongitudinalDim(value); }
        }

        public double SupportTransversalDim
        {
            get { return GetSupportTransversalDim(); }
            set { SetSupportTransversalDim(value); }
        }

        public double SupportPedestalLongitudinalDim
        {
            get { return GetPedestalLongitudinalDim(); }
            set { SetPedestalLongitudinalDim(value); }
        }

        public double SupportPedestalTransversalDim
        {
            get { return GetPedestalTransversalDim(); }
            set { SetPedestalTransversalDim(value); }
        }

        public double SupportThickness
        {
            get { return GetSupportThickness(); }
            set { SetSupportThickness(value); }
        }

        public BasePlateLocationOnSupport BasePlateLocation
        {
            get { return GetBasePlateLocation(); }
            set { SetBasePlateLocation(value); }
        }

        public double BasePlateLongitudinalOffset
        {
            get { return GetBasePlateLongitudinalOffset(); }
            set { SetBasePlateLongitudinalOffset(value); }
        }

        public double BasePlateTransversalOffset
        {
            get { return GetBasePlateTransversalOffset(); }
            set { SetBasePlateTransversalOffset(value); }
        }

        public Database.Material BasePlateMaterial
        {
            get { return GetBasePlateMaterial(); }
            set { SetBasePlateMaterial(value); }
        }

        /// <summary>
        /// This thickness drives the beam limit, the base plate offset, every vertical offset and
        /// the 3D upper limit.
        /// </summary>
        public double BasePlateThickness
        {
            get { return GetBasePlateThickness(); }
            set { SetBasePlateThickness(value); }
        }

        /// <summary>
        /// Maps to the longitudinal dimension through SetBasePlateLength.
        /// </summary>
        public double BasePlateLongitudinalDim
        {
            get { return GetBasePlateLongitudinalDim(); }
            set { SetBasePlateLength(value); }
        }

        /// <summary>
        /// Maps to the transversal dimension through SetBasePlateWidth.
        /// </summary>
        public double BasePlateTransversalDim
        {
            get { return GetBasePlateTransversalDim(); }
            set { SetBasePlateWidth(value); }
        }

        public int BasePlateWeldD
        {
            get { return GetBasePlateWeldD(); }
            set { SetBasePlateWeldD(value); }
        }

        public Database.Weld BasePlateWeld
        {
            get { return GetBasePlateWeld(); }
            set { SetBasePlateWeld(value); }
        }

        /// <summary>
        /// Maps to GroutAssigned; when true, the grout thickness is added to every vertical offset
        /// and the grout is drawn.
        /// </summary>
        public bool SupportConsiderGrout
        {
            get { return GetGroutAssigned(); }
            set { SetGroutAssigned(value); }
        }

        public double SupportGroutThickness
        {
            get { return GetGroutThickness(); }
            set { SetGroutThickness(value); }
        }

        public BasePlateShearLugOrientation ShearLugOrientation
        {
            get { return GetShearLugOrientation(); }
            set { SetShearLugOrientation(value); }
        }

        public bool ConsiderShearLugWidthAsBasePlate
        {
            get { return GetShearLugWidthSameAsPlate(); }
            set { SetConsiderWidthAsBasePlate(value); }
        }

        public double ShearLugWidth
        {
            get { return GetShearLugWidth(); }
            set { SetShearLugWidth(value); }
        }

        public double ShearLugDepth
        {
            get { return GetShearLugDepth(); }
            set { SetShearLugDepth(value); }
        }

        public double ShearLugThickness
        {
            get { return GetShearLugThickness(); }
            set { SetShearLugThickness(value); }
        }

        public WeldTypeDraw ShearLugWeldType
        {
            get { return GetShearLugWeldType(); }
            set { SetShearLugWeldType(value); }
        }

        public Database.Weld ShearLugWeld
        {
            get { return GetShearLugWeld(); }
            set { SetShearLugWeld(value); }
        }

        public int ShearLugWeldD
        {
            get { return GetShearLugWeldD(); }
            set { SetShearLugWeldD(value); }
        }

        public AnchorTypes AnchorType
        {
            get { return GetAnchorType(); }
            set { SetAnchorType(value); }
        }

        public AnchorHeadTypes AnchorHeadType
        {
            get { return GetAnchorHeadType(); }
            set { SetHeadAnchorType(value); }
        }

        public bool AnchorLockNutProvided
        {
            get { return GetAnchorLockNutProvided(); }
            set { SetAnchorLockNutProvided(value); }
        }

        public xyz[] AnchorCoordinates
        {
            get { return GetAnchorCoordinates(); }
            set { SetAnchorCoordinates(value); }
        }

        public Database.Material AnchorMaterial
        {
            get { return GetAnchorMaterial(); }
            set { SetAnchorMaterial(value); }
        }

        public BasePlateAnchorsGeometry AnchorGeometry
        {
            get { return GetAnchorGeometryType(); }
            set { SetAnchorGeometryType(value); }
        }

        public int AnchorsNrRows
        {
            get { return GetAnchorNrRows(); }
            set { SetAnchorsNrRows(value); }
        }

        public int AnchorsNrPerRow
        {
            get { return GetAnchorNrPerRow(); }
            set { SetAnchorsNrPerRow(value); }
        }

        public double AnchorsLeH
        {
            get { return GetAnchorsLeH(); }
            set { SetAnchorsLeH(value); }
        }

        public double AnchorsLeV
        {
            get { return GetAnchorsLeV(); }
            set { SetAnchorsLeV(value); }
        }

        public double AnchorsSpa
        {
            get { return GetAnchorsSpa(); }
            set { SetAnchorsSpa(value); }
        }

        /// <summary>
        /// Stored in the data object's AnchorsLength member; AnchorsTotalLength is read from a
        /// separate member.
        /// </summary>
        public double AnchorsLength
        {
            get { return GetAnchorsEffectiveLength(); }
            set { SetAnchorsEffectiveLength(value); }
        }

        /// <summary>
        /// Kept on the joint only, not in m_basePlateJointData, so code reading the data object
        /// does not see it.
        /// </summary>
        public bool OverrideConcreteAreaPlateAreaRatio
        {
            get { return m_overrideConcreteAreaPlateAreaRatio; }
            set { m_overrideConcreteAreaPlateAreaRatio = value; }
        }

        public double ConcreteAreaPlateAreaRatio
        {
            get { return m_concreteAreaPlateAreaRatio; }
            set { m_concreteAreaPlateAreaRatio = value; }
        }

        public AnchorReinforcementType AnchorReinforcementType
        {
            get { return GetAnchorReinforcementType(); }
            set { SetAnchorReinforcementType(value); }
        }

        public bool AnchorTensionReinforcement
        {
            get { return GetAnchorTensionReinforcement(); }
            set { SetAnchorTensionReinforcement(value); }
        }

        public bool AnchorShearReinforcement
        {
            get { return GetAnchorShearReinforcement(); }
            set { SetAnchorShearReinforcement(value); }
        }

        public ReinforcementBarSize AnchorTensionReinforcementDiameter
        {
            get { return GetAnchorTensionReinforcementDiameter(); }
            set { SetAnchorTensionReinforcementDiameter(value); }
        }

        public ReinforcementBarSize AnchorShearReinforcementDiameter
        {
            get { return GetAnchorShearReinforcementDiameter(); }
            set { SetAnchorShearReinforcementDiameter(value); }
        }

        public double AnchorTensionReinforcementGrade
        {
            get { return GetAnchorTensionReinforcementGrade(); }
            set { SetAnchorTensionReinforcementGrade(value); }
        }

        public double AnchorShearReinforcementGrade
        {
            get { return GetAnchorShearReinforcementGrade(); }
            set { SetAnchorShearReinforcementGrade(value); }
        }

        public int AnchorTensionReinforcementBarsNumber
        {
            get { return GetAnchorTensionReinforcementBarsNumber(); }
            set { SetAnchorTensionReinforcementBarsNumber(value); }
        }

        public int AnchorShearReinforcementBarsNumberMajorAxis
        {
            get { return GetAnchorShearReinforcementBarsNumberMajorAxis(); }
            set { SetAnchorShearReinforcementBarsNumberMajorAxis(value); }
        }

        public int AnchorShearReinforcementBarsNumberMinorAxis
        {
            get { return GetAnchorShearReinforcementBarsNumberMinorAxis(); }
            set { SetAnchorShearReinforcementBarsNumberMinorAxis(value); }
        }

        public double OppositeStiffenerDimOnColumn
        {
            get { return GetOppositeStiffenerDimOnColumn(); }
            set { SetOppositeStiffenerDimOnColumn(value); }
        }

        /// <summary>
        /// Setting this also records the stiffener side from HasUpperRightBrace at that moment.
        /// </summary>
        public double OppositeStiffenerDimOnBasePlate
        {
            get { return GetOppositeStiffenerDimOnBasePlate(); }
            set { SetOppositeStiffenerDimOnBasePlate(value); }
        }

        /// <summary>
        /// Reads and writes are routed to the left or right gusset weld according to which single
        /// upper brace exists; see HasOppositeBrace.
        /// </summary>
        public Database.Weld OppositeStiffenerWeld
        {
            get { return GetOppositeStiffenerWeld(); }
            set { SetOppositeStiffenerWeld(value); }
        }

        public int OppositeStiffenerWeldD
        {
            get { return GetOppositeStiffenerWeldD(); }
            set { SetOppositeStiffenerWeldD(value); }
        }

        /// <summary>
        /// From here to ConserveDuringOptimization, every property reads or writes one member of
        /// m_optimizationParameters.
        /// </summary>
        public bool OptimizePlateThickness
        {
            get { return m_optimizationParameters.OptimizePlateThickness; }
            set { m_optimizationParameters.OptimizePlateThickness = value; }
        }

        public bool OptimizeLongDim
        {
            get { return m_optimizationParameters.OptimizeLongDim; }
            set { m_optimizationParameters.OptimizeLongDim = value; }
        }

        public bool OptimizeTransvDim
        {
            get { return m_optimizationParameters.OptimizeTransvDim; }
            set { m_optimizationParameters.OptimizeTransvDim = value; }
        }

        public double OptimizationPlateDimStep
        {
            get { return m_optimizationParameters.PlateDimStep; }
            set { m_optimizationParameters.PlateDimStep = value; }
        }

        public double OptimizationPlateMaxLongDim
        {
            get { return m_optimizationParameters.PlateMaxLongDim; }
            set { m_optimizationParameters.PlateMaxLongDim = value; }
        }

        public double OptimizationPlateMinLongDim
        {
            get { return m_optimizationParameters.PlateMinLongDim; }
            set { m_optimizationParameters.PlateMinLongDim = value; }
        }

        public double OptimizationPlateMaxTransvDim
        {
            get { return m_optimizationParameters.PlateMaxTransvDim; }
            set { m_optimizationParameters.PlateMaxTransvDim = value; }
        }

        public double OptimizationPlateMinTransvDim
        {
            get { return m_optimizationParameters.PlateMinTransvDim; }
            set { m_optimizationParameters.PlateMinTransvDim = value; }
        }

        public double OptimizationPlateThicknessStep
        {
            get { return m_optimizationParameters.PlateThicknessStep; }
            set { m_optimizationParameters.PlateThicknessStep = value; }
        }

        public double OptimizationPlateMaxThickness
        {
            get { return m_optimizationParameters.PlateMaxThickness; }
            set { m_optimizationParameters.PlateMaxThickness = value; }
        }

        public double OptimizationPlateMinThickness
        {
            get { return m_optimizationParameters.PlateMinThickness; }
            set { m_optimizationParameters.PlateMinThickness = value; }
        }

        public bool OptimizeAnchorsDiameter
        {
            get { return m_optimizationParameters.OptimizeAnchorsDiameter; }
            set { m_optimizationParameters.OptimizeAnchorsDiameter = value; }
        }

        public double OptimizationMinAnchorEffectiveLength
        {
            get { return m_optimizationParameters.MinAnchorEffectiveLength; }
            set { m_optimizationParameters.MinAnchorEffectiveLength = value; }
        }

        public BasePlateAnchorsOptimization ConserveDuringOptimization
        {
            get { return m_optimizationParameters.ConserveDuringOptimization; }
            set { m_optimizationParameters.ConserveDuringOptimization = value; }
        }

        /// <summary>
        /// Rebuilt on every read, so it always reflects the current support.
        /// </summary>
        public RSupportInfo SupportInfo
        {
            get { return GetSupportInfo(); }
        }

        /// <summary>
        /// The same instance the joint uses, so changes made through it take effect directly,
        /// without the side effects of the setters above.
        /// </summary>
        public TBasePlateJointData BasePlateJointData
        {
            get { return m_basePlateJointData; }
        }

        public ConcreteSupportGeometry GeometryConcreteSupport
        {
            get { return GetGeometryConcreteSupport(); }
        }

        public RDesignColumnInfo ColumnInfo
        {
            get { return GetColumnInfo(); }
        }

        public ROptimizationParameters OptimizationParameters
        {
            get { return m_optimizationParameters; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The base elements are collected first; the data object then adds its own, using the
        /// current support section and in-plane depth.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            base.AssignConnectionElementList(ConnectionElementList);
            m_basePlateJointData.CollectElementList(ConnectionElementList,
                GetSupport().Section, GetSupport().InPlaneDepth);
        }

        #endregion

        #region Drawing

        public override bool Drawing3DLimits(out double Aminx, out double Aminy,
            out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            // When the base reports no limits, this returns false and the out values stay as the
            // base left them.
            if (!base.Drawing3DLimits(out Aminx, out Aminy, out Aminz, out Amaxx, out Amaxy, out Amaxz))
            {
                return false;
            }

            // Example: base x range ±200 with GetLimitX 300 widens to ±300; y reaches the column
            // length plus plate thickness up and the support thickness down.
            Amaxx = Math.Max(Amaxx, GetLimitX());
            Aminx = Math.Min(Aminx, -GetLimitX());

            Amaxy = Math.Max(Amaxy, GetColumnLength() + m_basePlateJointData.BasePlateThickness);
            Aminy = Math.Min(Aminy, -m_basePlateJointData.SupportThickness);

            Amaxz = Math.Max(Amaxz, GetLimitZ());
            Aminz = Math.Min(Aminz, -GetLimitZ());

            return true;
        }

        /// <summary>
        /// Base data is refreshed first, then the footprint cache is invalidated so the next
        /// coordinate request recomputes it.
        /// </summary>
        public override void UpdateData()
        {
            base.UpdateData();
            m_gussetCoordinatesValid = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gates HasOppositeBrace, StiffenerExists and GetOppositeStiffenerCoordinates; when false,
        /// no stiffener footprint is built and the stiffener weld routing falls through.
        /// </summary>
        public bool ConsiderOppositeStiffener
        {
            get
            {
                return m_basePlateJointData.ConsiderOppositeStiffener;
            }
            set
            {
                m_basePlateJointData.ConsiderOppositeStiffener = value;
            }
        }

        /// <summary>
        /// Only ShearKeyType.Lug reads as true; setting false writes None, which replaces any other
        /// key type stored there.
        /// </summary>
        public bool HasShearLug
        {
            get
            {
                return m_basePlateJointData.ShearKeyType == ShearKeyType.Lug;
            }
            set
            {
                m_basePlateJointData.ShearKeyType = value ? ShearKeyType.Lug : ShearKeyType.None;
            }
        }

        /// <summary>
        /// Stored in the data object; nothing in this class reads the flag besides this property.
        /// </summary>
        public bool ConsiderColumnLongitudinalOffset
        {
            set
            {
                m_basePlateJointData.ConsiderColumnLongitudinalOffset = value;
            }

            get
            {
                return m_basePlateJointData.ConsiderColumnLongitudinalOffset;
            }
        }

        public bool ConsiderColumnTransversalOffset
        {
            set
            {
                m_basePlateJointData.ConsiderColumnTransversalOffset = value;
            }

            get
            {
                return m_basePlateJointData.ConsiderColumnTransversalOffset;
            }
        }

        /// <summary>
        /// Reads straight from UpperRightBrace; the three properties below do the same for their
        /// brace and direction.
        /// </summary>
        public double UpperRightGussetPlateHorizontalLength
        {
            get
            {
                return UpperRightBrace.HorizontalLength;
            }
        }

        public double UpperRightGussetPlateVerticalLength
        {
            get
            {
                return UpperRightBrace.VerticalLength;
            }
        }

        public double UpperLeftGussetPlateHorizontalLength
        {
            get
            {
                return UpperLeftBrace.HorizontalLength;
            }
        }

        public double UpperLeftGussetPlateVerticalLength
        {
            get
            {
                return UpperLeftBrace.VerticalLength;
            }
        }

        /// <summary>
        /// Taken from the data object, separately from AnchorsLength.
        /// </summary>
        public double AnchorsTotalLength => m_basePlateJointData.AnchorTotalLength;

        /// <summary>
        /// Both strengths come from the anchor material stored in the data object.
        /// </summary>
        public double AnchorFy => GetAnchorMaterial().Fy;

        public double AnchorFu => GetAnchorMaterial().Fu;

        /// <summary>
        /// Anchor of base plate joint.
        /// </summary>
        public Database.Anchor Anchor
        {
            get
            {
                return m_basePlateJointData.Anchor;
            }
            set
            {
                m_basePlateJointData.Anchor = value;
            }
        }

        /// <summary>
        /// Stored in the data object and passed into RDesignColumnInfo by GetColumnInfo.
        /// </summary>
        public bool HasExternalFlangeFaceWeldOnly
        {
            get
            {
                return m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly;
            }
            set
            {
                m_basePlateJointData.ConsiderExternalFlangeFaceWeldOnly = value;
            }
        }

        #endregion
    }
}
