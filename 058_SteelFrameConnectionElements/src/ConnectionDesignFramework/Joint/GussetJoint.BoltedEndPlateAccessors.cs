/*
 * Gives the gusset joint read and write access, per position, to the properties of its connectors
 * and braces. Each call looks up the connector by ConnectorPosition or the brace by BracePosition,
 * then forwards to one property of that object. Most getters repeat the lookup and check it for
 * null, returning a fixed default (zero, null, Fillet, ExtendedBoth or false) when nothing sits at
 * that position. The connector setters skip the write in that case. Weld queries for a directly
 * welded beam switch to the bolted end plate's gusset weld whenever an end plate exists at the
 * same position. The outer bolt row setters keep a row count only if the end plate's PlateType
 * already extends on that side, so the type should be set before the rows. The remaining helpers
 * turn integer location codes and brace quadrants into connector positions, beam sides, sign
 * factors and gusset plate extents.
 */
using Bentley.SXPlatform.Data;
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections;

namespace ConnectionDesignFramework.Joint
{
    using Row=System.Int32;
    using Plates=SteelFrameConnectionElements.Plates;
    /// <summary>Brace to beam/column Joint</summary>
    public abstract partial class GussetJoint: JointDxf
    {
        /// <summary>see base</summary>
        public override String DesignTag { get { return String.Empty; } }

        /// <summary>Property</summary>
        protected bool HasUpperRightBrace { get { return GetHasBrace(BracePosition.UpperRight); } set { SetHasBrace(BracePosition.UpperRight, value); } }
        /// <summary>Property</summary>
        protected bool HasUpperLeftBrace { get { return GetHasBrace(BracePosition.UpperLeft); } set { SetHasBrace(BracePosition.UpperLeft, value); } }
        /// <summary>Property</summary>
        protected bool HasLowerLeftBrace { get { return GetHasBrace(BracePosition.LowerLeft); } set { SetHasBrace(BracePosition.LowerLeft, value); } }

        /// <summary>h</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateBeamSpaH(ConnectorPosition Index, Double Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateSpaH = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateBeamSpaV(ConnectorPosition Index, Double Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateSpaV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateBeamVertSlot(ConnectorPosition Index, SlotDirection Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateVertSlot = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateEccentricity(ConnectorPosition Index, Double Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).VerticalEccentricity = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateMaterial(ConnectorPosition Index, Material Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).Material = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateSupportWeld(ConnectorPosition Index, Weld Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateWeld = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlateSupportWeldD(ConnectorPosition Index, Int32 Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateWeldSize = WeldTools.WeldDToWeldSize(Value); }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected void SetSinglePlatetp(ConnectorPosition Index, Double Value) { if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateTp = Value; }


        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Weld item</returns>
        protected Weld GetDirectlyWeldedBeamWeld(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlateToGussetWeld(Index); else return GetDirectlyWelded(Index) == null ? null : GetDirectlyWelded(Index).Weld; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Int32 item</returns>
        protected Int32 GetDirectlyWeldedBeamWeldD(ConnectorPosition Index) { return GetDirectlyWelded(Index) == null ? 1 : Plates.WeldTools.WeldSizeToWeldD(GetDirectlyWelded(Index).WeldSize); }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        protected Double GetDirectlyWeldedBeamWeldSize(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlateToGussetWeldSize(Index); else return GetDirectlyWelded(Index) == null ? 0.0 : GetDirectlyWelded(Index).WeldSize; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected virtual void SetDirectlyWeldedBeamWeld(ConnectorPosition Index, Weld Value) { if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).Weld = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        protected virtual void SetDirectlyWeldedBeamWeldD(ConnectorPosition Index, Int32 Value) { if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).WeldSize = Plates.WeldTools.WeldDToWeldSize(Value); }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="value">Value</param>
        protected virtual void SetDirectlyWeldedBeamWeldSize(ConnectorPosition Index, Double value) { if (GetDirectlyWelded(Index) != null) GetDirectlyWelded(Index).WeldSize = value; }
        /// <summary>Get t</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double</returns>
        private Double GetBoltedEndPlateThickness(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).Thickness; else return 0; }
        /// <summary>Set t</summary>
        /// <param name="Index">Index</param>
        /// <param name="Value">Value</param>
        private void SetBoltedEndPlateThickness(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).Thickness = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Bolt item</returns>
        private Bolt GetBoltedEndPlateBolts(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).Bolts; else return null; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateBolts(ConnectorPosition Index, Bolt Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).Bolts = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateTopFlangeWeld(ConnectorPosition Index, Weld Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).TopFlangeWeld = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateBottomFlangeWeld(ConnectorPosition Index, Weld Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BottomFlangeWeld = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateWebWeld(ConnectorPosition Index, Weld Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).WebWeld = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateTopFlangeWeldType(ConnectorPosition Index, WeldTypeDraw Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).TopFlangeWeldType = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>WeldTypeDraw item</returns>
        private WeldTypeDraw GetBoltedEndPlateTopFlangeWeldType(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).TopFlangeWeldType; else return WeldTypeDraw.Fillet; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition Index, WeldTypeDraw Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BottomFlangeWeldType = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>WeldTypeDraw item</returns>
        private WeldTypeDraw GetBoltedEndPlateBottomFlangeWeldType(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BottomFlangeWeldType; else return WeldTypeDraw.Fillet; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).TopFlangeWeldSize; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Weld item</returns>
        private Weld GetBoltedEndPlateTopFlangeWeld(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).TopFlangeWeld; else return null; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Weld item</returns>
        private Weld GetBoltedEndPlateBottomFlangeWeld(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BottomFlangeWeld; else return null; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Weld item</returns>
        private Weld GetBoltedEndPlateWebWeld(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).WebWeld; else return null; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BottomFlangeWeldSize = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateBottomFlangeWeldSize(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BottomFlangeWeldSize; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateTopFlangeWeldSize(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).TopFlangeWeldSize = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateWebWeldSize(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).WebWeldSize; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateWebWeldSize(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).WebWeldSize = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateSpaH(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltSpaH; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateSpaH(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltSpaH = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateLeV(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltLeV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateLeV(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltLeV; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateLeH(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltLeH = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateLeH(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltLeH; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterTopBoltRow(ConnectorPosition Index, Row Value) { if (GetBoltedEndPlate(Index) != null) switch (GetBoltedEndPlate(Index).PlateType) { case ExtendedPlateConfiguration.ExtendedTop: case ExtendedPlateConfiguration.ExtendedBoth: GetBoltedEndPlate(Index).BoltOuterTopRow = Value; break; case ExtendedPlateConfiguration.Flush: case ExtendedPlateConfiguration.ExtendedBottom: GetBoltedEndPlate(Index).BoltOuterTopRow = 0; break; default: throw new ArgumentException("Invalid  extended plate configuration"); } }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Row item</returns>
        private Row GetBoltedEndPlateOuterTopBoltRow(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterTopRow; else return 0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterTopBoltSpav(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltOuterTopSpaV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateOuterTopBoltSpaV(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterTopSpaV; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltOuterTopBeamFlangeDistance = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateOuterTopBoltBeamFlangeDistance(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterTopBeamFlangeDistance; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerTopBoltRow(ConnectorPosition Index, Row Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerTopRow = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Row item</returns>
        private Row GetBoltedEndPlateInnerTopBoltRow(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerTopRow; else return 0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerTopBoltSpav(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerTopSpaV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateInnerTopBoltSpaV(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerTopSpaV; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerTopBeamFlangeDistance = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateInnerTopBoltBeamFlangeDistance(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerTopBeamFlangeDistance; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition Index, Row Value) { if (GetBoltedEndPlate(Index) != null) switch (GetBoltedEndPlate(Index).PlateType) { case ExtendedPlateConfiguration.ExtendedBottom: case ExtendedPlateConfiguration.ExtendedBoth: GetBoltedEndPlate(Index).BoltOuterBottomRow = Value; break; case ExtendedPlateConfiguration.Flush: case ExtendedPlateConfiguration.ExtendedTop: GetBoltedEndPlate(Index).BoltOuterBottomRow = 0; break; default: throw new ArgumentException("Invalid  extended plate configuration"); } }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Row item</returns>
        private Row GetBoltedEndPlateOuterBottomBoltRow(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterBottomRow; else return 0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterBottomBoltSpav(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltOuterBottomSpaV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateOuterBottomBoltSpaV(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterBottomSpaV; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltOuterBottomBeamFlangeDistance = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateOuterBottomBoltBeamFlangeDistance(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltOuterBottomBeamFlangeDistance; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition Index, Row Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerBottomRow = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Row item</returns>
        private Row GetBoltedEndPlateInnerBottomBoltRow(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerBottomRow; else return 0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerBottomBoltSpav(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerBottomSpaV = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateInnerBottomBoltSpaV(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerBottomSpaV; else return 0.0; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).BoltInnerBottomBeamFlangeDistance = Value; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBoltedEndPlateInnerBottomBoltBeamFlangeDistance(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).BoltInnerBottomBeamFlangeDistance; else return 0.0; }
        /// <summary>w</summary>
        /// <param name="Index">Index</param><param name="Value">Value</param>
        private void SetBoltedEndPlateType(ConnectorPosition Index, ExtendedPlateConfiguration Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).PlateType = Value; }
        /// <summary>t</summary>
        /// <param name="Index">Index</param>
        /// <returns>ExtendedPlateConfiguration item</returns>
        private ExtendedPlateConfiguration GetBoltedEndPlateType(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).PlateType; else return ExtendedPlateConfiguration.ExtendedBoth; }
        /// <summary>Set Distance</summary>
        /// <param name="Index">Index</param>
        /// <param name="Value">Value</param>
        private void SetBoltedEndPlateFlushExtensionDistance(ConnectorPosition Index, Double Value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).FlushDistance = Value; }
        /// <summary>Get Distance</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double</returns>
        private Double GetBoltedEndPlateFlushExtensionDistance(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).FlushDistance; else return 0; }
        /// <summary>m</summary>
        /// <param name="Index">Index</param>
        /// <returns>Material item</returns>
        private Material GetBoltedEndPlateMaterial(ConnectorPosition Index) { if (GetBoltedEndPlate(Index) != null) return GetBoltedEndPlate(Index).PlateMaterial; else return null; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="value">Value</param>
        private void SetBoltedEndPlateMaterial(ConnectorPosition Index, Material value) { if (GetBoltedEndPlate(Index) != null) GetBoltedEndPlate(Index).PlateMaterial = value; }

        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>TConnectorDXF item</returns>
        protected TConnectorDXF GetConnectorToBeam(BracePosition Index) { if (GetConnector(GetConnectorToBeamIndex(Index)) != null) return GetConnector(GetConnectorToBeamIndex(Index)); else return null; }
        /// <summary>v</summary>
        /// <param name="BraceIndex">Index</param>
        /// <returns>ConnectorPosition item</returns>
        protected virtual ConnectorPosition GetConnectorToBeamIndex(BracePosition BraceIndex) { return ConnectorPosition.UpperRightBeam; }
        /// <summary>v</summary>
        /// <param name="BraceIndex">Index</param>
        /// <returns>ConnectorPosition item</returns>
        protected virtual ConnectorPosition GetConnectorToColumnIndex(BracePosition BraceIndex) { return ConnectorPosition.UpperRightColumn; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>TConnectorDXF item</returns>
        protected TConnectorDXF GetConnectorToColumn(BracePosition Index) { if (GetConnector(GetConnectorToColumnIndex(Index)) != null) return GetConnector(GetConnectorToColumnIndex(Index)); else return null; }
        /// <summary>Gets a ConnectorPosition</summary>
        /// <param name="Location">Location</param>
        /// <returns>ConnectorPosition</returns>
        protected ConnectorPosition GetConnectorPosition(Int32 Location)
        {
            // Maps an integer location code to a connector position, and the mapping is
            // many-to-one. Codes 9 to 20 each give one position, while 21 and 22 repeat the
            // positions of 9 and 11. Any other value, such as 0, 8 or 23, falls through to the
            // default, so an unrecognised code gives a valid position and no error. A caller
            // cannot tell a bad code from a real upper right beam code.
            switch (Location)
            {
                // Both 9 and 21 yield UpperRightBeam, so turning the position back into a code
                // cannot tell which of the two was passed in. For example,
                // GetConnectorPosition(21) == GetConnectorPosition(9).
                case 9: case 21: { return ConnectorPosition.UpperRightBeam; }
                // Only code 10 reaches UpperRightColumn; the column positions have no second code,
                // unlike the two upper beam positions.
                case 10: { return ConnectorPosition.UpperRightColumn; }
                // Codes 11 and 22 both yield UpperLeftBeam, the second of the two doubled entries,
                // matching how 9 and 21 share UpperRightBeam.
                case 11: case 22: { return ConnectorPosition.UpperLeftBeam; }
                case 12: { return ConnectorPosition.UpperLeftColumn; }
                // Codes 13 to 16 run through the lower beam and column positions in pairs: beam
                // first, then column, left side before right side.
                case 13: { return ConnectorPosition.LowerLeftBeam; }
                case 14: { return ConnectorPosition.LowerLeftColumn; }
                case 15: { return ConnectorPosition.LowerRightBeam; }
                case 16: { return ConnectorPosition.LowerRightColumn; }
                // Codes 17 to 20 select positions with no upper or lower quadrant: a full right or
                // left column, or an upper or lower beam.
                case 17: { return ConnectorPosition.RightColumn; }
                case 18: { return ConnectorPosition.LeftColumn; }
                case 19: { return ConnectorPosition.UpperBeam; }
                case 20: { return ConnectorPosition.LowerBeam; }
                // The fallback is the same position as code 9. Adding a new ConnectorPosition
                // without a case here silently maps its code to UpperRightBeam.
                default: { return ConnectorPosition.UpperRightBeam; }
            }
        }
        /// <summary>v</summary>
        /// <param name="Index">Index</param><param name="MaxVertexe">MaxVertexe</param><param name="MinVertexe">MinVertexe</param>
        protected void GetBraceGussetLimits(BracePosition Index, out xyz MaxVertexe, out xyz MinVertexe)
        {
            // Gives the sign of the horizontal coordinate: +1 for the right-hand braces
            // (UpperRight, LowerRight) and -1 for the left-hand ones. Contains on the ArrayList
            // compares the boxed enum values with Equals, so matching is by value. For example,
            // LowerLeft gives -1.
            Double columnFactor = new ArrayList(new BracePosition[] { BracePosition.UpperRight, BracePosition.LowerRight }).Contains(Index) ? 1.0 : -1.0;
            // Gives the sign of the vertical coordinate: +1 for the upper braces (UpperLeft,
            // UpperRight) and -1 for the lower ones. Together with columnFactor this places the
            // corner in the brace's quadrant. For example, LowerLeft gives columnFactor -1 and
            // beamFactor -1.
            Double beamFactor = new ArrayList(new BracePosition[] { BracePosition.UpperLeft, BracePosition.UpperRight }).Contains(Index) ? 1.0 : -1.0;
            // Default corner built from the signed column and beam limits. For example, UpperLeft
            // with a column limit of 10 and a beam limit of 5 gives (-10, 5), and LowerRight with
            // the same limits gives (10, -5). The beam limit depends on the brace position, while
            // the column limit does not.
            MaxVertexe = new xyz(columnFactor * GetColumnLimit(), beamFactor * GetBeamLimit(Index)); ;
            // Both out parameters must be assigned on every path. With no brace they describe the
            // same single corner, so the extent has zero width and height.
            MinVertexe = MaxVertexe; 

            // When a brace exists, the gusset plate's own outline replaces the default limits
            // entirely, and the quadrant signs above are not applied.
            if (GetBrace(Index) != null)
            {
                // This branch reads the brace's GussetPlate and its vertex list directly, so both
                // must be present once GetBrace returns a brace.
                var gussetPlate = GetBrace(Index).GussetPlate;
                // The maximum corner combines the x of vertex 1 with the y of vertex 4, so the
                // plate's Vertexes must hold at least five points. Their order decides which
                // corner these indices describe.
                MaxVertexe = new xyz(gussetPlate.Vertexes[1].x, gussetPlate.Vertexes[4].y);
                // The minimum corner is taken from vertex 0 as a whole point, with no per-axis
                // comparison against the other vertices.
                MinVertexe = gussetPlate.Vertexes[0];
            }
        }

        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Double item</returns>
        private Double GetBraceGussetPlateHorLength(BracePosition Index) { if (GetBrace(Index) == null) return 0; else if (m_manualGeometry.IsManualMethod()) return GetBrace(Index).GussetPlate.LH; else return GetBrace(Index).HorizontalLength; }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Material item</returns>
        protected Material GetBraceGussetPlateMaterial(BracePosition Index) { if (GetBrace(Index) == null) return null; else return GetBrace(Index).GussetPlate.Material; }
        /// <summary>
        /// Returns the gusset plate thickness tp, or 0.0 when no brace sits at the position. A zero
        /// therefore also means that no brace is there.
        /// </summary>
        protected Double GetBraceGussetPlatet(BracePosition Index) { if (GetBrace(Index) == null) return 0.0; else return GetBrace(Index).GussetPlate.tp; }


        /// <summary>Get Beam Index</summary>
        /// <param name="BraceIndex">Brace Index</param>
        /// <returns>BeamPosition</returns>
        protected BeamPosition GetBeamIndex(BracePosition BraceIndex)
        {
            // Chooses the beam side from the left or right half of the brace position only. Upper
            // and lower braces on the same side share one beam, so UpperRight and LowerRight both
            // give BeamPosition.Right.
            switch (BraceIndex)
            {
                // Right-hand braces, whether upper or lower, connect to the right beam.
                case BracePosition.UpperRight:
                case BracePosition.LowerRight: { return BeamPosition.Right; }
                // Left-hand braces, whether upper or lower, connect to the left beam.
                case BracePosition.UpperLeft:
                case BracePosition.LowerLeft: { return BeamPosition.Left; }
                // Any BracePosition outside the four quadrants falls back to the right beam, the
                // same result as the right-hand cases.
                default: { return BeamPosition.Right; }
            }
        }
        /// <summary>
        /// Returns the gusset plate's SetBackBeam distance, or 0.0 when no brace sits at the
        /// position, so a zero result does not show whether a brace exists.
        /// </summary>
        protected Double GetGussetPlateSetBackToBeam(BracePosition Index) { if (GetBrace(Index) == null) return 0.0; else return GetBrace(Index).GussetPlate.SetBackBeam; }
        /// <summary>
        /// Reports whether the brace at this position carries a reinforcement area. It is false
        /// when no brace exists, and the reinforcement getters below then return zeros or null.
        /// </summary>
        protected Boolean GetBraceWithReinforcementArea(BracePosition Index) { if (GetBrace(Index) == null) return false; else return GetBrace(Index).IsReinforced; }
        /// <summary>
        /// Returns the reinforcement thickness, or 0.0 without a brace. The value is read
        /// regardless of IsReinforced, so check GetBraceWithReinforcementArea first to know whether
        /// it applies.
        /// </summary>
        protected Double GetBraceReinforcementThickness(BracePosition Index) { if (GetBrace(Index) == null) return 0.0; else return GetBrace(Index).ReinforcementThickness; }
        /// <summary>
        /// Returns the brace's ReinforcementWidth as the height, or 0.0 without a brace. Callers
        /// asking for the height get the width property.
        /// </summary>
        protected Double GetBraceReinforcementHeight(BracePosition Index) { if (GetBrace(Index) == null) return 0.0; else return GetBrace(Index).ReinforcementWidth; }
        /// <summary>
        /// Returns the reinforcement length, or 0.0 without a brace, read without checking
        /// IsReinforced.
        /// </summary>
        protected Double GetBraceReinforcementLength(BracePosition Index) { if (GetBrace(Index) == null) return 0.0; else return GetBrace(Index).ReinforcementLength; }
        /// <summary>
        /// Returns the reinforcement weld object, or null without a brace. Callers must handle null
        /// before reading weld properties from it.
        /// </summary>
        protected Weld GetBraceReinforcementWeld(BracePosition Index) { if (GetBrace(Index) == null) return null; else return GetBrace(Index).ReinforcementWeld; }
        /// <summary>
        /// Converts the brace's ReinforcementWeldSize into the integer D form through
        /// WeldTools.WeldSizeToWeldD. With no brace it returns 0, while the directly welded beam's
        /// D getter returns 1 when its connector is missing.
        /// </summary>
        protected Int32 GetBraceReinforcementWeldD(BracePosition Index) { if (GetBrace(Index) == null) return 0; else return Plates.WeldTools.WeldSizeToWeldD(GetBrace(Index).ReinforcementWeldSize); }
        /// <summary>v</summary>
        /// <param name="Index">Index</param>
        /// <returns>Boolean item</returns>
        protected Boolean GetHasBrace(BracePosition Index) { return m_hasBraces[Index]; }
        /// <summary>Gets TGussetJointSeismicDesignData</summary>
        /// <returns>TGussetJointSeismicDesignData</returns>
        protected virtual TGussetJointSeismicDesignData GetSeismicDesignData() { return null; }
    }
}
