/*
 * Exposes per-position details of a gusset joint (plate descriptions, clip angle lengths, tee
 * behavior, gusset and end plate types) and draws the joint into a DXF. BuilderDxf is the entry
 * point. It first collects the distinct connectors. Tab 0 then draws braces, gussets and
 * connectors in that order, and each later tab draws one distinct connector with its reference
 * geometry. Each connector is drawn inside paired PushMatrix/PushAttrib scopes, moved to its
 * insertion point and rotated. It is then labeled by a place marker that runs from the connector
 * edge out toward the drawing limits.
 */
namespace ConnectionDesignFramework.Joint
{
	using Bentley.SXPlatform.Core.Drawing;
	using Bentley.Structural.Units;
	using MathExtensions;
	using MathExtensions.XYZ;
	using SteelFrameConnectionElements;
	using SteelFrameConnectionElements.Connector;
	using SteelFrameConnectionElements.Drawing.Dxf;
	using SteelFrameConnectionElements.LanguageStrings;
	using SteelFrameConnectionElements.Plates;
	using System;

	public abstract partial class GussetJoint : JointDxf
	{
		/// <summary>
		/// Builds the text from the length, width and thickness of the single plate at
		/// UpperLeftBeam, fetching that plate once per value.
		/// </summary>
		public string GussetToBeamUpperLeftBracePlateDescription
		{
			get { return PlateTools.BuildPlateDescription(this.GetSinglePlate(ConnectorPosition.UpperLeftBeam).ShearPlateBeamLength, this.GetSinglePlate(ConnectorPosition.UpperLeftBeam).ShearPlateBeamWidth, this.GetSinglePlate(ConnectorPosition.UpperLeftBeam).ShearPlateTp); }
		}

		/// <summary>
		/// Beam-side positions read the beam leg (AngleBeam) of the clip angle, while the column
		/// positions below read the support leg (AngleSupport).
		/// </summary>
		public double GussetToBeamUpperLeftBracePlateConnectorAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.UpperLeftBeam).AngleBeam.L; }
		}

		public string GussetToColumnLowerLeftBracePlateDescription
		{
			get { return PlateTools.BuildPlateDescription(this.GetSinglePlate(ConnectorPosition.LowerLeftColumn).ShearPlateBeamLength, this.GetSinglePlate(ConnectorPosition.LowerLeftColumn).ShearPlateBeamWidth, this.GetSinglePlate(ConnectorPosition.LowerLeftColumn).ShearPlateTp); }
		}

		public double GussetToColumnLowerLeftBracePlateConnectorAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.LowerLeftColumn).AngleSupport.L; }
		}

		public string GussetToBeamLowerLeftBracePlateDescription
		{
			get { return PlateTools.BuildPlateDescription(this.GetSinglePlate(ConnectorPosition.LowerLeftBeam).ShearPlateBeamLength, this.GetSinglePlate(ConnectorPosition.LowerLeftBeam).ShearPlateBeamWidth, this.GetSinglePlate(ConnectorPosition.LowerLeftBeam).ShearPlateTp); }
		}

		public double GussetToBeamLowerLeftBracePlateConnectorAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.LowerLeftBeam).AngleBeam.L; }
		}

		public string GussetToColumnLowerRightBracePlateDescription
		{
			get { return PlateTools.BuildPlateDescription(this.GetSinglePlate(ConnectorPosition.LowerRightColumn).ShearPlateBeamLength, this.GetSinglePlate(ConnectorPosition.LowerRightColumn).ShearPlateBeamWidth, this.GetSinglePlate(ConnectorPosition.LowerRightColumn).ShearPlateTp); }
		}

		public double GussetToColumnLowerRightBracePlateConnectorAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.LowerRightColumn).AngleSupport.L; }
		}

		public string GussetToBeamLowerRightBracePlateDescription
		{
			get { return PlateTools.BuildPlateDescription(this.GetSinglePlate(ConnectorPosition.LowerRightBeam).ShearPlateBeamLength, this.GetSinglePlate(ConnectorPosition.LowerRightBeam).ShearPlateBeamWidth, this.GetSinglePlate(ConnectorPosition.LowerRightBeam).ShearPlateTp); }
		}

		public double GussetToBeamLowerRightBracePlateConnectorAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.LowerRightBeam).AngleBeam.L; }
		}

		/// <summary>
		/// Splice plate descriptions pass Length, Width and t of the brace's splice plates as named
		/// arguments, so their order does not depend on the parameter order.
		/// </summary>
		public string UpperRightBraceSplicePlatesDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetSplicePlates(BracePosition.UpperRight).Length, Width: this.GetSplicePlates(BracePosition.UpperRight).Width, Thickness: this.GetSplicePlates(BracePosition.UpperRight).t); }
		}

		public string UpperLeftBraceSplicePlatesDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetSplicePlates(BracePosition.UpperLeft).Length, Width: this.GetSplicePlates(BracePosition.UpperLeft).Width, Thickness: this.GetSplicePlates(BracePosition.UpperLeft).t); }
		}

		public string LowerRightBraceSplicePlatesDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetSplicePlates(BracePosition.LowerRight).Length, Width: this.GetSplicePlates(BracePosition.LowerRight).Width, Thickness: this.GetSplicePlates(BracePosition.LowerRight).t); }
		}

		public string LowerLeftBraceSplicePlatesDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetSplicePlates(BracePosition.LowerLeft).Length, Width: this.GetSplicePlates(BracePosition.LowerLeft).Width, Thickness: this.GetSplicePlates(BracePosition.LowerLeft).t); }
		}

		/// <summary>
		/// Uses the support plate's EffectiveLength as the length, not a raw plate length.
		/// </summary>
		public string UpperConnectorBeamPlateDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetConnector(ConnectorPosition.UpperBeam).SupportPlate.EffectiveLength, Width: this.GetConnector(ConnectorPosition.UpperBeam).SupportPlate.Width, Thickness: this.GetConnector(ConnectorPosition.UpperBeam).SupportPlate.tp); }
		}

		/// <summary>
		/// For the upper and lower beam connectors the angle length comes from the support leg,
		/// unlike the brace-side beam positions above, which use the beam leg.
		/// </summary>
		public double UpperConnectorBeamAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.UpperBeam).AngleSupport.L; }
		}

		public string LowerConnectorBeamPlateDescription
		{
			get { return PlateTools.BuildPlateDescription(Length: this.GetConnector(ConnectorPosition.LowerBeam).SupportPlate.EffectiveLength, Width: this.GetConnector(ConnectorPosition.LowerBeam).SupportPlate.Width, Thickness: this.GetConnector(ConnectorPosition.LowerBeam).SupportPlate.tp); }
		}

		public double LowerConnectorBeamAngleLength
		{
			get { return this.GetClipAngle(ConnectorPosition.LowerBeam).AngleSupport.L; }
		}

		public bool AllowBoltedHSSBrace
		{
			get;
			set;
		}

		/// <summary>
		/// Virtual so derived joints can replace the plain stored value.
		/// </summary>
		public virtual BuiltUpIFlangePosition SupportingMemberFlangePosition
		{
			get;
			set;
		}

		/// <summary>
		/// Holds no state of its own; both get and set delegate to the per-brace accessors keyed by
		/// BracePosition, as do the plate type properties below.
		/// </summary>
		public TeeConnectionDesignType UpperRightBraceTeeConnectionBehavior
		{
			get { return this.GetDirectlyBoltedTeePlateBehavior(BracePosition.UpperRight); }
			set { this.SetDirectlyBoltedTeePlateBehavior(BracePosition.UpperRight, value); }
		}

		public TeeConnectionDesignType UpperLeftBraceTeeConnectionBehavior
		{
			get { return this.GetDirectlyBoltedTeePlateBehavior(BracePosition.UpperLeft); }
			set { this.SetDirectlyBoltedTeePlateBehavior(BracePosition.UpperLeft, value); }
		}

		public TeeConnectionDesignType LowerRightBraceTeeConnectionBehavior
		{
			get { return this.GetDirectlyBoltedTeePlateBehavior(BracePosition.LowerRight); }
			set { this.SetDirectlyBoltedTeePlateBehavior(BracePosition.LowerRight, value); }
		}

		public TeeConnectionDesignType LowerLeftBraceTeeConnectionBehavior
		{
			get { return this.GetDirectlyBoltedTeePlateBehavior(BracePosition.LowerLeft); }
			set { this.SetDirectlyBoltedTeePlateBehavior(BracePosition.LowerLeft, value); }
		}

		public PlateComponentType UpperRightGussetPlateType
		{
			get { return this.GetGussetPlateType(BracePosition.UpperRight); }
			set { this.SetGussetPlateType(BracePosition.UpperRight, value); }
		}

		public PlateComponentType UpperLeftGussetPlateType
		{
			get { return this.GetGussetPlateType(BracePosition.UpperLeft); }
			set { this.SetGussetPlateType(BracePosition.UpperLeft, value); }
		}

		public PlateComponentType LowerLeftGussetPlateType
		{
			get { return this.GetGussetPlateType(BracePosition.LowerLeft); }
			set { this.SetGussetPlateType(BracePosition.LowerLeft, value); }
		}

		public PlateComponentType LowerRightGussetPlateType
		{
			get { return this.GetGussetPlateType(BracePosition.LowerRight); }
			set { this.SetGussetPlateType(BracePosition.LowerRight, value); }
		}

		public PlateComponentType UpperRightBraceDirectlyBoltedEndPlateComponentType
		{
			get { return this.GetBraceDirectlyBoltedEndPlateComponentType(BracePosition.UpperRight); }
			set { this.SetBraceDirectlyBoltedEndPlateComponentType(BracePosition.UpperRight, value); }
		}

		public PlateComponentType UpperLeftBraceDirectlyBoltedEndPlateComponentType
		{
			get { return this.GetBraceDirectlyBoltedEndPlateComponentType(BracePosition.UpperLeft); }
			set { this.SetBraceDirectlyBoltedEndPlateComponentType(BracePosition.UpperLeft, value); }
		}

		public PlateComponentType LowerLeftBraceDirectlyBoltedEndPlateComponentType
		{
			get { return this.GetBraceDirectlyBoltedEndPlateComponentType(BracePosition.LowerLeft); }
			set { this.SetBraceDirectlyBoltedEndPlateComponentType(BracePosition.LowerLeft, value); }
		}

		public PlateComponentType LowerRightBraceDirectlyBoltedEndPlateComponentType
		{
			get { return this.GetBraceDirectlyBoltedEndPlateComponentType(BracePosition.LowerRight); }
			set { this.SetBraceDirectlyBoltedEndPlateComponentType(BracePosition.LowerRight, value); }
		}
	}

    /// <summary>
	/// Description of GussetJointDXF.
	/// </summary>
	public abstract class GussetJointDXF : GussetJoint
	{
		/// <summary>
		/// Called by BuilderDxf only on tab 0, after the braces and before the connectors, so
		/// gussets are drawn over the braces.
		/// </summary>
		protected abstract void DrawGussetsDxf(IDxf Dxf);

		/// <summary>
		/// Method that draws the braces based on the DXF of the object brace type
		/// </summary>
		private void DrawBracesDxf(IDxf Dxf)
		{
			// Layer and color are set inside an attribute scope, so PopAttrib at the end restores
			// whatever the caller had active.
			Dxf.PushAttrib();
			Dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
			Dxf.Layer(LanguageDXF.DxfLayerMembers);
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_MEMBERS);

			// Visits every BracePosition value and skips positions with no brace.
			foreach (BracePosition iBrace in Enum.GetValues(typeof(BracePosition)))
			{
				if (this.GetBrace(iBrace) != null)
					this.GetBrace(iBrace).DrawDxf(Dxf);
			}

			Dxf.PopAttrib();
		}

		/// <summary>
		/// Draws one connector in its local frame, then adds a labeled place marker in joint
		/// coordinates.
		/// </summary>
		private void DrawConnectorDXF(IDxf Dxf, ConnectorPosition ConnectorIndex)
		{
			// Without a connector nothing is drawn, not even the marker.
			if (this.GetConnector(ConnectorIndex) == null)
				return;

			Dxf.PushMatrix();
			xyz InsertionPoint = this.GetConnectorInsertionPoint(ConnectorIndex);
			// The vertical offset adds the connector eccentricity to the insertion point's y, and
			// the rotation about Z follows. A positive rotation about X is drawn by flipping
			// vertically.
			Dxf.Translate(InsertionPoint.x, InsertionPoint.y + this.GetConnectorEccentricity(ConnectorIndex));
			Dxf.Rotate(this.GetConnectorRotationAngleAboutZ(ConnectorIndex));
			if (this.GetConnectorRotationAngleAboutX(ConnectorIndex) > MathEx.ZERO) Dxf.FlipVertical();

			Dxf.PushAttrib();			
			// Ellipses and leaders are disabled only within this attribute scope.
			Dxf.Disable(Element.Ellipse);
			Dxf.Disable(Element.Leader);
			// Continuous connectors draw a lateral view without the section. Bolted end plate
			// connectors draw their lateral view only at RightColumn or LeftColumn, but still get
			// a marker elsewhere.
			if (this.IsContinuous(ConnectorIndex))
			{
				this.GetConnector(ConnectorIndex).DrawDxfLateralViewWithoutSection(Dxf);
			}
			else if (this.GetConnector(ConnectorIndex) is BoltedEndPlateConnectorDXF)
			{
				if (ConnectorIndex == ConnectorPosition.RightColumn || ConnectorIndex == ConnectorPosition.LeftColumn)
					this.GetConnector(ConnectorIndex).DrawDxfLateralView(Dxf);
			}
			else
				this.GetConnector(ConnectorIndex).DrawDxfLateralView(Dxf);
			// Pops run in reverse order of the pushes so the matrix and attribute stacks stay
			// balanced.
			Dxf.PopAttrib();
			Dxf.PopMatrix();

			// The marker is drawn after PopMatrix, so its points are in joint coordinates, not the
			// connector's rotated frame; NoGussetToMember connectors get none.
			if (this.GetConnector(ConnectorIndex) is NoGussetToMemberConnectorDXF)
				return;
			this.DrawPlaceMarker(Dxf, ConnectorIndex);
		}

		private void DrawPlaceMarker(IDxf Dxf, ConnectorPosition ConnectorIndex)
		{
			// The marker text is the connector's ID.
			Dxf.cdxfPlaceMarker(GetConnectorInitialPoint(ConnectorIndex), GetConnectorFinalPoint(ConnectorIndex), GetConnector(ConnectorIndex).ID.ToString());
		}

		/// <summary>
		/// Returns the marker start point: the insertion point shifted to the connector edge, with
		/// signs chosen by quadrant. Beam positions step Length/2 plus VerticalEccentricity along x
		/// and LengthOnBeamSide/2 along y. Column positions swap the axes and also add the
		/// connector eccentricity that DrawConnectorDXF applied in y.
		/// </summary>
		private xyz GetConnectorInitialPoint(ConnectorPosition Index)
		{
			double mVerticalEccentricity = this.GetConnector(Index).VerticalEccentricity;
			switch (Index)
			{
				case ConnectorPosition.UpperRightBeam:
					// Example: insertion (0,0), Length 10, LengthOnBeamSide 4,
					// VerticalEccentricity 1 gives (10/2+1, 4/2) = (6, 2).
					return GetConnectorInsertionPoint(Index) + new xyz((GetConnector(Index).Length / 2) + mVerticalEccentricity, (GetConnector(Index).LengthOnBeamSide) / 2);

				case ConnectorPosition.UpperRightColumn:
					return GetConnectorInsertionPoint(Index) + new xyz((GetConnector(Index).LengthOnBeamSide) / 2, ((GetConnector(Index).Length / 2) + this.GetConnectorEccentricity(Index) + mVerticalEccentricity));

				case ConnectorPosition.UpperLeftBeam:
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).Length / 2) - mVerticalEccentricity, (GetConnector(Index).LengthOnBeamSide) / 2);

				case ConnectorPosition.UpperLeftColumn:
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).LengthOnBeamSide) / 2, ((GetConnector(Index).Length / 2) + this.GetConnectorEccentricity(Index) + mVerticalEccentricity));

				case ConnectorPosition.LowerLeftBeam:
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).Length / 2) - mVerticalEccentricity, (-GetConnector(Index).LengthOnBeamSide) / 2);

				case ConnectorPosition.LowerLeftColumn:
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).LengthOnBeamSide) / 2, ((-GetConnector(Index).Length / 2) + this.GetConnectorEccentricity(Index) - mVerticalEccentricity));

				case ConnectorPosition.LowerRightBeam:
					return GetConnectorInsertionPoint(Index) + new xyz((GetConnector(Index).Length / 2) + mVerticalEccentricity, (-GetConnector(Index).LengthOnBeamSide) / 2);

				case ConnectorPosition.LowerRightColumn:
					return GetConnectorInsertionPoint(Index) + new xyz((GetConnector(Index).LengthOnBeamSide) / 2, ((-GetConnector(Index).Length / 2) + this.GetConnectorEccentricity(Index) - mVerticalEccentricity));

				case ConnectorPosition.RightColumn:
					// Side columns step the full LengthOnBeamSide, not half, and shift y only by
					// VerticalEccentricity.
					return GetConnectorInsertionPoint(Index) + new xyz((GetConnector(Index).LengthOnBeamSide), (0 + mVerticalEccentricity));

				case ConnectorPosition.LeftColumn:
					return GetConnectorInsertionPoint(Index) + new xyz(-(GetConnector(Index).LengthOnBeamSide), (0 + mVerticalEccentricity));

				case ConnectorPosition.UpperBeam:
					// For UpperBeam and LowerBeam the x step is -Length/2 with
					// VerticalEccentricity added, while UpperLeftBeam and LowerLeftBeam subtract
					// it.
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).Length / 2) + mVerticalEccentricity, (GetConnector(Index).LengthOnBeamSide) / 2);

				case ConnectorPosition.LowerBeam:
					return GetConnectorInsertionPoint(Index) + new xyz((-GetConnector(Index).Length / 2) + mVerticalEccentricity, (-GetConnector(Index).LengthOnBeamSide) / 2);

				// Positions not listed return the origin.
				default:
					return (xyz.ZERO);
			}
		}

		/// <summary>
		/// Returns the marker end point. For beam positions the x offset is limit minus start x, so
		/// the end lands exactly on MaxX or MinX, 5 inches above or below. Column positions move 5
		/// inches sideways and run to MaxY or MinY. The start point is recomputed for every use.
		/// </summary>
		private xyz GetConnectorFinalPoint(ConnectorPosition Index)
		{
			double MinX, MinY, MinZ, MaxX, MaxY, MaxZ;
			// Only the X and Y bounds are used; the Z bounds are ignored.
			this.Drawing3DLimits(out MinX, out MinY, out MinZ, out MaxX, out MaxY, out MaxZ);
			switch (Index)
			{
				case ConnectorPosition.UpperRightBeam:
					// Example: start (6, 2) and MaxX 50 give an x offset of 44, so the end is (50,
					// 2 plus 5 inches).
					return (GetConnectorInitialPoint(Index) + new xyz((MaxX - GetConnectorInitialPoint(Index).x), GlobalUnitSystem.Length.In * 5));

				case ConnectorPosition.UpperRightColumn:
					return (GetConnectorInitialPoint(Index) + new xyz(GlobalUnitSystem.Length.In * 5, (MaxY - GetConnectorInitialPoint(Index).y)));

				case ConnectorPosition.UpperLeftBeam:
					return (GetConnectorInitialPoint(Index) + new xyz((MinX - GetConnectorInitialPoint(Index).x), GlobalUnitSystem.Length.In * 5));

				case ConnectorPosition.UpperLeftColumn:
					return (GetConnectorInitialPoint(Index) + new xyz(-GlobalUnitSystem.Length.In * 5, (MaxY - GetConnectorInitialPoint(Index).y)));

				case ConnectorPosition.LowerLeftBeam:
					return (GetConnectorInitialPoint(Index) + new xyz((MinX - GetConnectorInitialPoint(Index).x), -GlobalUnitSystem.Length.In * 5));

				case ConnectorPosition.LowerLeftColumn:
					return (GetConnectorInitialPoint(Index) + new xyz(-GlobalUnitSystem.Length.In * 5, (MinY - GetConnectorInitialPoint(Index).y)));

				case ConnectorPosition.LowerRightBeam:
					return (GetConnectorInitialPoint(Index) + new xyz((MaxX - GetConnectorInitialPoint(Index).x), -GlobalUnitSystem.Length.In * 5));

				case ConnectorPosition.LowerRightColumn:
					return (GetConnectorInitialPoint(Index) + new xyz(GlobalUnitSystem.Length.In * 5, (MinY - GetConnectorInitialPoint(Index).y)));

				case ConnectorPosition.RightColumn:
					// Side columns ignore the drawing limits and extend twice LengthOnBeamSide
					// outward horizontally.
					return (GetConnectorInitialPoint(Index) + new xyz((GetConnector(Index).LengthOnBeamSide * 2), 0));

				case ConnectorPosition.LeftColumn:
					return (GetConnectorInitialPoint(Index) + new xyz(-(GetConnector(Index).LengthOnBeamSide * 2), 0));

				case ConnectorPosition.UpperBeam:
					// UpperBeam and LowerBeam markers run left to MinX, rising or dropping 5
					// inches like the left beam cases.
					return (GetConnectorInitialPoint(Index) + new xyz((MinX - GetConnectorInitialPoint(Index).x), GlobalUnitSystem.Length.In * 5));

				case ConnectorPosition.LowerBeam:
					return (GetConnectorInitialPoint(Index) + new xyz((MinX - GetConnectorInitialPoint(Index).x), -GlobalUnitSystem.Length.In * 5));

				default:
					return (xyz.ZERO);
			}
		}

        /// <summary>
        /// No setup or teardown is needed around the DXF output for this joint.
        /// </summary>
        protected override void InitializeDxf(IDxf Dxf)
        {
        }

        protected override void FinalizeDxf()
        {
        }

        /// <summary>
        /// Diagram 0 is the whole joint, plus one diagram per distinct connector. Example: 3
        /// distinct connectors give 4. The connectors are recollected on each call so the count
        /// reflects current state.
        /// </summary>
        protected override int GetDXFDiagramCount()
        {
            this.CollectDifferentConnectors();
            return DifferentConnectorCount() + 1;
        }

        /// <summary>
        /// Index 0 is the gusset diagram. Any other index is shown as its number padded with
        /// spaces, e.g. 2 becomes " 2 ".
        /// </summary>
        protected override string GetDXFDiagramName(int Index)
        {
            CollectDifferentConnectors();
            if (Index == 0)
                return LanguageDXF.DxfGussetDiagramName;
            else
                return (String.Format(" {0} ", Index));
        }

        /// <summary>
        /// After the base class stores the value, it is copied to every brace that exists so braces
        /// draw with the same setting.
        /// </summary>
        protected override void SetOnDxfVariable(ConnectionDesignFramework.Framework.TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            foreach (BracePosition iBrace in Enum.GetValues(typeof(BracePosition)))
            {
                if (this.GetBrace(iBrace) != null)
                    this.GetBrace(iBrace).OnDXFVariable = Value;
            }
        }

        /// <summary>
        /// Titles are not drawn for this joint.
        /// </summary>
        protected override void DrawTitleTopView(IDxf Dxf, string Title)
        {
        }

        protected override void DrawTitleLateralView(IDxf Dxf, string Title)
        {
        }

        protected override void DrawTitleFrontView(IDxf Dxf, string Title)
        {
        }

        /// <summary>
        /// The standard top, lateral, front, detailing and setback views draw nothing; drawing
        /// happens through BuilderDxf instead.
        /// </summary>
        protected override void DrawDxfTopView(IDxf Dxf)
        {
        }

        protected override void DrawDxfLateralView(IDxf Dxf)
        {
        }

        protected override void DrawDxfFrontView(IDxf Dxf)
        {
        }

        protected override void DrawDxfDetailingConnector(IDxf Dxf)
        {
        }

        protected override void DrawDimSetback(IDxf Dxf)
        {
        }

        /// <summary>
        /// The reference geometry is drawn first, so the connector itself is drawn over it.
        /// </summary>
        protected virtual void DrawFilteredConnector(IDxf Dxf, int FilteredIndex)
        {
            this.DrawConnectorReference(Dxf, FilteredIndex);
            this.DifferentConnector(FilteredIndex).DrawDxf(Dxf);
        }

        /// <summary>
        /// If the distinct connector has no brace, no reference is drawn. Disable() is called
        /// inside the attribute scope, so its effect ends at PopAttrib.
        /// </summary>
        protected void DrawConnectorReference(IDxf Dxf, int FilteredIndex)
        {
            if (this.DifferentBrace(FilteredIndex) == null)
                return;
            Dxf.PushAttrib();
            Dxf.Disable();
            // These two checks are independent: claw angle or directly attached connectors get the
            // brace's tab reference view, and directly welded plates get the gusset plate
            // reference.
            if (this.DifferentConnector(FilteredIndex) is TClawAngleConnectorDXF || this.DifferentConnector(FilteredIndex) is TDirectlyConnector)
                this.DifferentBrace(FilteredIndex).DrawDxfTabConnectorReferenceView(Dxf);
            if (this.DifferentConnector(FilteredIndex) is TDirectlyWeldedPlateConnectorDXF)
                this.DrawGussetPlateReference(Dxf, FilteredIndex);
            Dxf.PopAttrib();
        }

        protected virtual void DrawGussetPlateReference(IDxf Dxf, int FilteredIndex)
        {
            // Translating by the negated insertion point of the connector's position puts the
            // gusset plate relative to that connector's origin.
            Dxf.PushMatrix();
            xyz Point = this.GetConnectorInsertionPoint(this.GetConnectorPosition(this.DifferentConnector(FilteredIndex).Location));
            Dxf.Translate(-Point.x, -Point.y);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);
            // The plate is treated as two-sided only for the UpperLeft and LowerRight braces.
            bool IsTwoSidedPlate = this.DifferentBrace(FilteredIndex).Position == BracePosition.UpperLeft || this.DifferentBrace(FilteredIndex).Position == BracePosition.LowerRight;
            this.DifferentBrace(FilteredIndex).DrawGussetPlateDxf(Dxf, IsTwoSidedPlate);
            Dxf.PopMatrix();
        }

        protected virtual void DrawConnectorsDxf(IDxf Dxf)
		{
			// Visits every ConnectorPosition; positions without a connector are skipped inside
			// DrawConnectorDXF.
			foreach (ConnectorPosition iConnector in Enum.GetValues(typeof(ConnectorPosition)))
			{
				this.DrawConnectorDXF(Dxf, iConnector);
			}
		}


        /// <summary>
        /// Collects the distinct connectors before any index is used. TabIndex n &gt; 0 draws
        /// distinct connector n - 1, matching GetDXFDiagramName, which treats index 0 as the full
        /// joint.
        /// </summary>
        protected override void BuilderDxf(IDxf Dxf, int TabIndex)
        {
            this.CollectDifferentConnectors();
            if (TabIndex > 0) { this.DrawFilteredConnector(Dxf, TabIndex - 1); return; }
            // Order matters: braces first, then gussets, then connectors and markers on top.
            this.DrawBracesDxf(Dxf);
            this.DrawGussetsDxf(Dxf);
            this.DrawConnectorsDxf(Dxf);
        }
	}
}
