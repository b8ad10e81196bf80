/*
 * These members of the abstract GussetJoint find the connector stored at a ConnectorPosition and
 * read or write its design data according to its concrete type. GetConnector returns the stored
 * connector, and GetClipAngle, GetSinglePlate, GetDirectlyWelded and GetBoltedEndPlate narrow it
 * with an `as` cast. Each typed getter therefore returns a neutral default (0, null, Standard
 * holes or TransverseToForce slots) when the slot is empty or holds a different kind of connector,
 * and each typed setter silently does nothing in that case. UpdateConnectorData ties a connector
 * into the joint: it sets its location and support type, attaches it to the matching braces, and
 * sets its plates to welded or unconnected. DrawIntefacesConnectors walks every position and hands
 * it to DrawConnector, while the empty or default virtuals leave per-joint behaviour to
 * subclasses.
 */
using System;
using System.Collections;
using System.Linq;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing;

namespace ConnectionDesignFramework.Joint {
	public abstract partial class GussetJoint : JointDxf {
		#region Methods
		/// <summary>
		/// Updates the connector at Index and attaches it to the joint. It returns early when the
		/// slot is empty, so no brace is touched for a missing connector. Otherwise the connector's
		/// properties are set first, then the braces get their references, and the plate connection
		/// state is set last.
		/// </summary>
		protected virtual void UpdateConnectorData(SteelFrameConnectionElements.ConnectorPosition Index) {
			var _connector = GetConnector(Index);
			if (_connector == null) return;
			// DoubleConnector is forced to true on every call, whatever the connector type.
			_connector.Location = GetConnectorLocation(Index);
			_connector.DoubleConnector = true;
			// Every position starts with the support's own position type. The beam-position branch
			// below may replace it, so the order of these assignments matters.
			_connector.SupportPositionType = GetSupport().PositionType;
			// Column positions, including the plain RightColumn and LeftColumn, keep the support's
			// position type.
			if (new ArrayList { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn, ConnectorPosition.RightColumn, ConnectorPosition.LeftColumn }.Contains(Index)) {
				_connector.SupportPositionType = GetSupport().PositionType;
			}

			// The four corner beam positions always use BeamToColumnFlange, whatever the support's
			// type.
			if (new ArrayList { ConnectorPosition.UpperRightBeam, ConnectorPosition.UpperLeftBeam, ConnectorPosition.LowerLeftBeam, ConnectorPosition.LowerRightBeam }.Contains(Index)) {
				_connector.SupportPositionType = JointType.BeamToColumnFlange;
			}

			// The four corner column positions are linked to their brace as ConnectorToColumn.
			// `.Value` is read with no check, so GetBraceIndex must resolve each of these
			// positions to a brace.
			if (new ArrayList { ConnectorPosition.UpperRightColumn, ConnectorPosition.UpperLeftColumn, ConnectorPosition.LowerLeftColumn, ConnectorPosition.LowerRightColumn }.Contains(Index)) {
				var _index = GetBraceIndex(Index);
				GetBrace(_index.Value).ConnectorToColumn = _connector;
			}

			// On a K side, the upper column connector is also given to the lower brace on that
			// side. Because this runs after the corner mapping, one connector object ends up
			// shared by both braces. For example, with the right side as a K side and Index
			// UpperRightColumn, the brace from GetBraceIndex(UpperRightColumn) and the LowerRight
			// brace both reference the same connector.
			if (IsKSide(BeamPosition.Right) && Index == ConnectorPosition.UpperRightColumn)	GetBrace(BracePosition.LowerRight).ConnectorToColumn = _connector;
			if (IsKSide(BeamPosition.Left) && Index == ConnectorPosition.UpperLeftColumn)	GetBrace(BracePosition.LowerLeft).ConnectorToColumn  = _connector;

			// Beam corner positions are linked to their brace as ConnectorToBeam, again relying on
			// GetBraceIndex returning a value.
			if (new ArrayList { ConnectorPosition.UpperRightBeam, ConnectorPosition.UpperLeftBeam, ConnectorPosition.LowerLeftBeam, ConnectorPosition.LowerRightBeam }.Contains(Index)) {
				var _index = GetBraceIndex(Index);
				GetBrace(_index.Value).ConnectorToBeam = _connector;
			}

			
			// A no-gusset connector has both its support and beam sides marked Unconnected. Every
			// other connector type is marked Welded on both sides. Each call overwrites whatever
			// state was set earlier.
			if (_connector as SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF != null) {
				SetConnectorWeldedToSupport(Index, ConnectionTypes.Unconnected);
				SetConnectorWeldedToBeam	(Index, ConnectionTypes.Unconnected);
			} else {
				SetConnectorWeldedToSupport(Index, ConnectionTypes.Welded);
				SetConnectorWeldedToBeam	(Index, ConnectionTypes.Welded);
			}
		}
		/// <summary>
		/// This is a hook with an empty body here, so calling it on the base class changes nothing.
		/// </summary>
		protected virtual void UpdateConnectorLengths(SteelFrameConnectionElements.ConnectorPosition Index) {}
		/// <summary>
		/// This is also a hook with an empty body here.
		/// </summary>
		protected virtual void UpdateConnectorWeldLengths(SteelFrameConnectionElements.ConnectorPosition Index) {}
		/// <summary>
		/// The connector is classified by testing its runtime type in a fixed order, and the first
		/// match wins. An empty slot, a no-gusset connector and any type not listed all give None,
		/// so None alone cannot tell these cases apart.
		/// </summary>
		protected SteelFrameConnectionElements.GussetConnectorType GetConnectorType(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return	GussetConnectorType.None;
			if (GetConnector(Index) as SteelFrameConnectionElements.Connector.NoGussetToMemberConnectorDXF != null) return	GussetConnectorType.None			;
			if (GetConnector(Index) as SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF != null) return	GussetConnectorType.ClipAngles		;
			if (GetConnector(Index) as SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF != null) return			GussetConnectorType.SinglePlate		;
			if (GetConnector(Index) as SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF != null) return	GussetConnectorType.DirectlyWelded 	;
			if (GetConnector(Index) as SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF != null) return		GussetConnectorType.BoltedEndPlate 	;
			return GussetConnectorType.None;
		}
		/// <summary>
		/// Enum.GetValues yields every ConnectorPosition value, so DrawConnector is called for
		/// every position, including those with no connector stored.
		/// </summary>
		protected virtual void DrawIntefacesConnectors(SteelFrameConnectionElements.Drawing._3D.Id3d d3d) {
			foreach (var Connector in Enum.GetValues(typeof(ConnectorPosition))) {
				DrawConnector(d3d, (ConnectorPosition)Connector);
			}
		}
		/// <summary>
		/// Returns null both for an empty slot and for a slot holding any connector type other than
		/// a clip angle. Every clip-angle accessor below depends on this.
		/// </summary>
		protected SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF GetClipAngle(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return null;
			return GetConnector(Index) as SteelFrameConnectionElements.Connector.TClipAngleGussetConnectorDXF;
		}
        /// <summary>
        /// The clip-angle getters all follow one pattern: they call GetClipAngle again to read the
        /// value, and they return null or zero when the position holds no clip angle.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt GetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).BoltsBeam;
			return null;
		}
		/// <summary>
		/// Without a clip angle this reports Standard holes, so callers cannot tell a real Standard
		/// hole from a missing connector.
		/// </summary>
		protected SteelFrameConnectionElements.HoleTypes GetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).BeamHoleType;
			return HoleTypes.Standard;
		}
		/// <summary>
		/// Beam-side edge distances, bolt counts and spacings read 0 when there is no clip angle. A
		/// zero result can mean "no clip angle" as well as a stored zero.
		/// </summary>
		protected double GetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamLeH;
			return _retVal;
		}
		protected double GetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamLeV;
			return _retVal;
		}
		protected int GetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition Index) {
			int _retVal = 0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamNcol;
			return _retVal;
		}
		protected int GetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition Index) {
			int _retVal = 0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamNrow;
			return _retVal;
		}
		protected double GetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamSpaH;
			return _retVal;
		}
		protected double GetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleBeamSpaV;
			return _retVal;
		}
		/// <summary>
		/// Without a clip angle the slot direction reads TransverseToForce.
		/// </summary>
		protected SteelFrameConnectionElements.SlotDirection GetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleBeamVertSlot;
			return SlotDirection.TransverseToForce;
		}
        protected ConnectionDesignFramework.Database.Weld GetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).WeldBeam;
			return null;
		}
		/// <summary>
		/// The stored weld size is converted to the D form through WeldTools.WeldSizeToWeldD. The
		/// setter SetClipAnglesBeamWeldD converts back, so the size is the stored form. A missing
		/// clip angle gives 0.
		/// </summary>
		protected int GetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(GetClipAngle(Index).BeamWeldSize);
			return 0;
		}
		protected double GetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).BeamWeldSize;
			return 0.0;
		}
		/// <summary>
		/// Reads the clip angle's VerticalEccentricity, or 0 when there is none.
		/// </summary>
		protected double GetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).VerticalEccentricity;
			return _retVal;
		}
		/// <summary>
		/// The gage is read from AngleSupportGage.
		/// </summary>
		protected double GetClipAnglesGage	(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).AngleSupportGage;
			return _retVal;
		}
		/// <summary>
		/// The length comes from UserLength, the value the user entered.
		/// </summary>
		protected double GetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition Index) {
			double _retVal = 0.0;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).UserLength;
			return _retVal;
		}
		/// <summary>
		/// Returns the ShortSideOnBeam flag as it is, without inverting it.
		/// SetClipAnglesLongSideOnSupport writes the same flag, so the two stay in step. A missing
		/// clip angle reads false.
		/// </summary>
		protected bool GetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition Index) {
			bool _retVal = false;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).ShortSideOnBeam;
			return _retVal;
		}
        /// <summary>
        /// Material and section read null when there is no clip angle.
        /// </summary>
        protected ConnectionDesignFramework.Database.Material GetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition Index) {
			ConnectionDesignFramework.Database.Material _retVal = null;
			if (GetClipAngle(Index) != null) _retVal = GetClipAngle(Index).Material;
			return _retVal;
		}
        protected ConnectionDesignFramework.Database.Section GetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).Section;
			return null;
		}
        /// <summary>
        /// The support-side getters mirror the beam-side ones, read from the Support/AngleSupport
        /// properties, with the same defaults.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt GetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).BoltsSupport;
			return null;
		}
		protected SteelFrameConnectionElements.HoleTypes GetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).SupportHoleType;
			return HoleTypes.Standard;
		}
		protected double GetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportLeH;
			return 0.0;
		}
		protected double GetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportLeV;
			return 0.0;
		}
		protected int GetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportNcol;
			return 0;
		}
		protected int GetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportNrow;
			return 0;
		}
		protected double GetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportSpaH;
			return 0.0;
		}
		protected double GetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportSpaV;
			return 0.0;
		}
		protected SteelFrameConnectionElements.SlotDirection GetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).AngleSupportVertSlot;
			return SlotDirection.TransverseToForce;
		}
        protected ConnectionDesignFramework.Database.Weld GetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).WeldSupport;
			return null;
		}
		/// <summary>
		/// The support weld size is converted through WeldTools.WeldSizeToWeldD, the same way as
		/// the beam side.
		/// </summary>
		protected int GetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(GetClipAngle(Index).SupportWeldSize);
			return 0;
		}
		protected double GetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetClipAngle(Index) != null) return GetClipAngle(Index).SupportWeldSize;
			return 0.0;
		}
		/// <summary>
		/// The connection state is taken from the connector's BeamPlate.PlateType, which
		/// UpdateConnectorData sets to Welded or Unconnected. An empty slot reads Unconnected.
		/// </summary>
		protected SteelFrameConnectionElements.ConnectionTypes GetConnectorWeldedToBeam(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return ConnectionTypes.Unconnected;
			return GetConnector(Index).BeamPlate.PlateType;
		}
		/// <summary>
		/// The support side is read from SupportPlate.PlateType, with the same empty-slot default.
		/// </summary>
		protected SteelFrameConnectionElements.ConnectionTypes GetConnectorWeldedToSupport(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return ConnectionTypes.Unconnected;
			return GetConnector(Index).SupportPlate.PlateType;
		}
		/// <summary>
		/// The base joint reports no position as continuous. Subclasses override this to change it.
		/// </summary>
		protected virtual bool GetContinuous(ConnectorPosition index) {
			return false;
		}
		/// <summary>
		/// Returns null for an empty slot or for any connector that is not a single plate, and the
		/// single-plate accessors depend on that.
		/// </summary>
		protected SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF GetSinglePlate(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return null;
			return GetConnector(Index) as SteelFrameConnectionElements.Connector.TSinglePlateConnectorDXF;
		}
		/// <summary>
		/// Returns the single plate's DistanceBoltLineWeldLine, or 0 when the position holds no
		/// single plate.
		/// </summary>
		protected double GetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).DistanceBoltLineWeldLine;
			return 0.0;
		}
        /// <summary>
        /// Single-plate "beam" values map onto the connector's ShearPlate properties: the bolt,
        /// hole type, edge distances, column and row counts, spacings and slot direction.
        /// </summary>
        protected ConnectionDesignFramework.Database.Bolt GetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateBolt;
			return null;
		}
		/// <summary>
		/// Reads Standard holes when there is no single plate, like the clip-angle getter.
		/// </summary>
		protected SteelFrameConnectionElements.HoleTypes GetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateHoleType;
			return HoleTypes.Standard;
		}
		protected double GetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateLeH;
			return 0.0;
		}
		protected double GetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateLeV;
			return 0.0;
		}
		/// <summary>
		/// Column and row counts read 0 when there is no single plate.
		/// </summary>
		protected int GetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlatencol;
			return 0;
		}
		protected int GetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlatenrow;
			return 0;
		}
		protected double GetSinglePlateBeamSpaH(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateSpaH;
			return 0.0;
		}
		protected double GetSinglePlateBeamSpaV(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateSpaV;
			return 0.0;
		}
		/// <summary>
		/// The default for a missing single plate is TransverseToForce, like the clip-angle
		/// getters.
		/// </summary>
		protected SteelFrameConnectionElements.SlotDirection GetSinglePlateBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateVertSlot;
			return SlotDirection.TransverseToForce;
		}
		/// <summary>
		/// Reads the single plate's VerticalEccentricity, or 0 when there is none.
		/// </summary>
		protected double GetSinglePlateEccentricity(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).VerticalEccentricity;
			return 0.0;
		}
        protected ConnectionDesignFramework.Database.Material GetSinglePlateMaterial(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).Material;
			return null;
		}
        /// <summary>
        /// The single plate's support weld is its ShearPlateWeld. The D form below is converted
        /// from ShearPlateWeldSize.
        /// </summary>
        protected ConnectionDesignFramework.Database.Weld GetSinglePlateSupportWeld(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateWeld;
			return null;
		}
		protected int GetSinglePlateSupportWeldD(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return SteelFrameConnectionElements.Plates.WeldTools.WeldSizeToWeldD(GetSinglePlate(Index).ShearPlateWeldSize);
			return 0;
		}
		/// <summary>
		/// Returns ShearPlateTp, or 0 when there is no single plate.
		/// </summary>
		protected double GetSinglePlatetp(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetSinglePlate(Index) != null) return GetSinglePlate(Index).ShearPlateTp;
			return 0.0;
		}
		/// <summary>
		/// Narrows the connector to a directly welded plate, and gives null for an empty slot or
		/// any other type.
		/// </summary>
		protected SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF GetDirectlyWelded(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return null;
			return GetConnector(Index) as SteelFrameConnectionElements.Connector.TDirectlyWeldedPlateConnectorDXF;
		}
		/// <summary>
		/// Narrows the connector to a bolted end plate, with the same null rule.
		/// </summary>
		protected SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF GetBoltedEndPlate(SteelFrameConnectionElements.ConnectorPosition Index) {
			if (GetConnector(Index) == null) return null;
			return GetConnector(Index) as SteelFrameConnectionElements.Connector.BoltedEndPlateConnectorDXF;
		}
		/// <summary>
		/// The clip-angle setters write only when the position holds a clip angle. A value sent to
		/// an empty slot or to another connector type is dropped without any error.
		/// </summary>
		protected void SetClipAnglesBeamBolt(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Bolt Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).BoltsBeam = Value;
		}
		protected void SetClipAnglesBeamHoleType(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.HoleTypes Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).BeamHoleType = Value;
		}
		protected void SetClipAnglesBeamLeH(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamLeH = Value;
		}
		protected void SetClipAnglesBeamLeV(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamLeV = Value;
		}
		protected void SetClipAnglesBeamNcol(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamNcol = Value;
		}
		protected void SetClipAnglesBeamNrow(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamNrow = Value;
		}
		protected void SetClipAnglesBeamSpaH(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamSpaH = Value;
		}
		protected void SetClipAnglesBeamSpaV(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamSpaV = Value;
		}
		protected void SetClipAnglesBeamVertSlot(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.SlotDirection Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleBeamVertSlot = Value;
		}
		protected void SetClipAnglesBeamWeld(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Weld Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).WeldBeam = Value;
		}
		/// <summary>
		/// The incoming D value is converted by WeldTools.WeldDToWeldSize and stored as
		/// BeamWeldSize, which keeps it consistent with GetClipAnglesBeamWeldD.
		/// </summary>
		protected void SetClipAnglesBeamWeldD(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).BeamWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
		}
		protected void SetClipAnglesBeamWeldSize(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).BeamWeldSize = Value;
		}
		protected void SetClipAnglesEccentricity(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).VerticalEccentricity = Value;
		}
		protected void SetClipAnglesGage(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportGage = Value;
		}
		protected void SetClipAnglesLength(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).UserLength = Value;
		}
		/// <summary>
		/// Sets the flag on the given position. When that position is the right or left side column
		/// position and IsContinuous reports it as continuous, the lower and upper column clip
		/// angles on the same side get the same value. For example,
		/// SetClipAnglesLongSideOnSupport(RightColumn, true) on a continuous right side sets
		/// ShortSideOnBeam to true on RightColumn, LowerRightColumn and UpperRightColumn. Each of
		/// those is skipped if it holds no clip angle.
		/// </summary>
		protected void SetClipAnglesLongSideOnSupport(SteelFrameConnectionElements.ConnectorPosition Index, bool Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).ShortSideOnBeam = Value;
			// Only the two side column positions spread the value. Setting a corner position
			// changes that corner alone.
			if (Index == ConnectorPosition.RightColumn && IsContinuous(Index)) {
				if (GetClipAngle(ConnectorPosition.LowerRightColumn) != null) GetClipAngle(ConnectorPosition.LowerRightColumn).ShortSideOnBeam = Value;
				if (GetClipAngle(ConnectorPosition.UpperRightColumn) != null) GetClipAngle(ConnectorPosition.UpperRightColumn).ShortSideOnBeam = Value;
			}
			if (Index == ConnectorPosition.LeftColumn && IsContinuous(Index)) {
				if (GetClipAngle(ConnectorPosition.LowerLeftColumn) != null) GetClipAngle(ConnectorPosition.LowerLeftColumn).ShortSideOnBeam = Value;
				if (GetClipAngle(ConnectorPosition.UpperLeftColumn) != null) GetClipAngle(ConnectorPosition.UpperLeftColumn).ShortSideOnBeam = Value;
			}
		}
		protected void SetClipAnglesMaterial(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Material Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).Material = Value;
		}
		protected void SetClipAnglesSection(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Section Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).Section = Value;
		}
		protected void SetClipAnglesSupportBolt(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Bolt Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).BoltsSupport = Value;
		}
		/// <summary>
		/// Both hole-type properties are written together. GetClipAnglesSupportHoleType reads
		/// SupportHoleType, so leaving out either write would let the two drift apart.
		/// </summary>
		protected void SetClipAnglesSupportHoleType(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.HoleTypes Value) {
			if (GetClipAngle(Index) == null) return;
			GetClipAngle(Index).AngleSupportHoleType = Value;
			GetClipAngle(Index).SupportHoleType = Value;
		}
		protected void SetClipAnglesSupportLeH(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportLeH = Value;
		}
		protected void SetClipAnglesSupportLeV(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportLeV = Value;
		}
		protected void SetClipAnglesSupportNcol(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportNcol = Value;
		}
		protected void SetClipAnglesSupportNrow(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportNrow = Value;
		}
		protected void SetClipAnglesSupportSpaH(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportSpaH = Value;
		}
		protected void SetClipAnglesSupportSpaV(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportSpaV = Value;
		}
		protected void SetClipAnglesSupportVertSlot(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.SlotDirection Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).AngleSupportVertSlot = Value;
		}
		protected void SetClipAnglesSupportWeld(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Weld Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).WeldSupport = Value;
		}
		/// <summary>
		/// The incoming D value is converted by WeldTools.WeldDToWeldSize and stored as
		/// SupportWeldSize.
		/// </summary>
		protected void SetClipAnglesSupportWeldD(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).SupportWeldSize = SteelFrameConnectionElements.Plates.WeldTools.WeldDToWeldSize(Value);
		}
		protected void SetClipAnglesSupportWeldSize(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetClipAngle(Index) != null) GetClipAngle(Index).SupportWeldSize = Value;
		}
		/// <summary>
		/// The single-plate setters write only when the position holds a single plate, and
		/// otherwise do nothing.
		/// </summary>
		protected void SetSinglePlatea(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).DistanceBoltLineWeldLine = Value;
		}
		/// <summary>
		/// The beam bolt is stored as the single plate's ShearPlateBolt.
		/// </summary>
		protected void SetSinglePlateBeamBolt(SteelFrameConnectionElements.ConnectorPosition Index, ConnectionDesignFramework.Database.Bolt Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateBolt = Value;
		}
		/// <summary>
		/// The beam-side hole type is stored as ShearPlateHoleType.
		/// </summary>
		protected void SetSinglePlateBeamHoleType(SteelFrameConnectionElements.ConnectorPosition Index, SteelFrameConnectionElements.HoleTypes Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateHoleType = Value;
		}
		/// <summary>
		/// Beam edge distances go to ShearPlateLeH and ShearPlateLeV.
		/// </summary>
		protected void SetSinglePlateBeamLeH(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateLeH = Value;
		}
		protected void SetSinglePlateBeamLeV(SteelFrameConnectionElements.ConnectorPosition Index, double Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlateLeV = Value;
		}
		/// <summary>
		/// The column count is stored in ShearPlatencol, the property that GetSinglePlateBeamNcol
		/// reads.
		/// </summary>
		protected void SetSinglePlateBeamNcol(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlatencol = Value;
		}
		/// <summary>
		/// The row count is stored in ShearPlatenrow, the property that GetSinglePlateBeamNrow
		/// reads.
		/// </summary>
		protected void SetSinglePlateBeamNrow(SteelFrameConnectionElements.ConnectorPosition Index, int Value) {
			if (GetSinglePlate(Index) != null) GetSinglePlate(Index).ShearPlatenrow = Value;
		}
		#endregion
	}
}
