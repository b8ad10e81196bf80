using System;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Plates;
using MathExtensions.XYZ;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.LanguageStrings;
using Bentley.Structural.Units;
using MathExtensions;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Connector;



namespace SteelFrameConnectionElements.BasePlate

{


    /// <summary>
    /// Class to manage locus of points to determine edge distances
    /// </summary>
	public class TBasePlateAnchorsEdgeDistace
	{
		#region Private Fields

        /// <summary>
        /// callback for getting the anchor bolt coordinates
        /// </summary>
		private readonly TOnGetCoordinates FAnchorCoordinates;

        /// <summary>
        /// callback for getting the angle coordinates
        /// </summary>
		private readonly TOnGetCoordinates FSupportCoordinates;

		#endregion
		#region Private Methods
        /// <summary>
        /// calculate number of anchors
        /// </summary>
		private int NumberOfAnchors()
		{
			// Both callbacks are read each time they are needed, so the anchor count and the
			// coordinates can change between calls.
			return FAnchorCoordinates().Length;
		}

        /// <summary>
        /// calculate the top edge distance for an anchor [indexed]
        /// </summary>
		private double GetTopEdgeDistance(int AnchorIndex)
		{
			// The result is an absolute value, so an anchor outside the support still gives a
			// positive distance, not a negative one. For example, Maxy = 10 and y = 12 give 2.
			return Math.Abs(GetSupportLimits().Maxy - FAnchorCoordinates()[AnchorIndex].y);
		}

        /// <summary>
        /// determine the bottom edge distance for a particular anchor [indexed]
        /// </summary>
		private double GetBottomEdgeDistance(int AnchorIndex)
		{
			return Math.Abs(GetSupportLimits().Miny - FAnchorCoordinates()[AnchorIndex].y);
		}

        /// <summary>
        /// determine the left edge distance for a particular anchor [indexed]
        /// </summary>
		private double GetLeftEdgeDistance(int AnchorIndex)
		{
			return Math.Abs(GetSupportLimits().Minx - FAnchorCoordinates()[AnchorIndex].x);
		}

        /// <summary>
        /// determine the right edge distance for a particular anchor [indexed]
        /// </summary>
		private double GetRightEdgeDistance(int AnchorIndex)
		{
			return Math.Abs(GetSupportLimits().Maxx - FAnchorCoordinates()[AnchorIndex].x);
		}


        /// <summary>
        /// Determine the Minimum edge distance from top, bottom, left and 
        /// right edge coordinates.  The index here reflects the position
        /// of the anchors.
        /// </summary>
		private double GetMinimumEdgeDistance(int AnchorIndex)
		{
			// This is the smallest of the four edge distances. For example, an anchor at (2,3) on
			// a 0..10 by 0..8 support gives top 5, bottom 3, left 2 and right 8, so the result is
			// 2.
			return Math.Min(Math.Min(TopEdgeDistance(AnchorIndex), BottomEdgeDistance(AnchorIndex)),
					Math.Min(RightEdgeDistance(AnchorIndex), LeftEdgeDistance(AnchorIndex)));
		}

        /// <summary>
        /// Anchor to Support Mininum Edge Distance... 
        /// where support is most frequently the base plate, 
        /// but may be the angle.
        /// </summary>
		private double GetAnchorMinimumEdgeDistance()
		{
			// When there are no anchors, this returns MathEx.INFINITE, so any minimum-distance
			// check passes for an empty pattern.
			double minimum = MathEx.INFINITE;

			// there are no anchors
			if (NumberOfAnchors() == 0) return (minimum);

			// initialize minimum edge distance
			minimum = MinimumEdgeDistance(0);

			// Each call to MinimumEdgeDistance invokes both callbacks and recomputes the support
			// limits, so one pass costs O(n) callback calls for every anchor.
			for (int i = 1; i < NumberOfAnchors(); i++)
				if (minimum > MinimumEdgeDistance(i)) minimum = MinimumEdgeDistance(i);

			return (minimum);

		}

        /// <summary>
        /// get the extreme coordinates defining the boundary limits of the support, 
        /// either base plate or angle.  The support is the desired location of the 
        /// anchor bolt.
        /// </summary>
		private RLimits GetSupportLimits()
		{
			RLimits limits = new RLimits();
			// The support outline is recomputed on every query from the current callback. Edge
			// distances therefore always follow the latest geometry, and nothing is cached.
			MathXYZ.LimitsXY(FSupportCoordinates(), out limits.Minx, out limits.Maxx, out limits.Miny, out limits.Maxy);
			return (limits);
		}
		#endregion
		#region Public Methods
        /// <summary>
        /// constructor
        /// </summary>
		public TBasePlateAnchorsEdgeDistace(TOnGetCoordinates AnchorCoordinates,
			TOnGetCoordinates SupportCoordinates)
		{
			FAnchorCoordinates = AnchorCoordinates;
			FSupportCoordinates = SupportCoordinates;
		}


        /// <summary>
        /// publisher for top edge distance for a particular anchor [indexed]
        /// </summary>
		public double TopEdgeDistance(int AnchorIndex)
		{
			return GetTopEdgeDistance(AnchorIndex);
		}


        /// <summary>
        /// publisher for Bottom edge distance for a particular anchor [indexed]
        /// </summary>
		public double BottomEdgeDistance(int AnchorIndex)
		{
			return GetBottomEdgeDistance(AnchorIndex);
		}


        /// <summary>
        /// publisher for left edge distance for a particular anchor [indexed]
        /// </summary>
		public double LeftEdgeDistance(int AnchorIndex)
		{
			return GetLeftEdgeDistance(AnchorIndex);
		}


        /// <summary>
        /// publisher for Right edge distance for a particular anchor [indexed]
        /// </summary>
		public double RightEdgeDistance(int AnchorIndex)
		{
			return GetRightEdgeDistance(AnchorIndex);
		}

        /// <summary>
        /// publisher for the minimum edge distance of an anchor [indexed]
        /// </summary>
		public double MinimumEdgeDistance(int AnchorIndex)
		{
			return GetMinimumEdgeDistance(AnchorIndex);
		}        
		#endregion
		#region Properties

		/// <summary>
		/// Property Minimum Anchor to Edge distance
		/// </summary>
		public double AnchorsMinimumEdgeDistance
		{
			get { return GetAnchorMinimumEdgeDistance(); }
		}

		#endregion
	}

    /// <summary>
    /// this class encapsulates a base plate and its components, including 
    /// stiffeners, shear lug, etc.
    /// </summary>
	public class TBasePlateConnectorData
	{

		#region Private Fields
        /// <summary>
        /// base bate plate component
        /// </summary>
        private TRectangularBasePlate m_basePlate;
        /// <summary>
        /// shear lug component
        /// </summary>
		private TShearLugPlate m_shearLug;
        /// <summary>
        /// longitudinal shear lug component
        /// </summary>
		private TShearLugPlate m_longShearLug;
        /// <summary>
        /// stiffener triangular plate component
        /// </summary>
		private TPlateRightTriangle m_oppositeStiffener;
        /// <summary>
        /// stiffener channel component
        /// </summary>
		private TBasePlateStiffenerChannelGeneral m_basePlateStiffenerChannel;
        /// <summary>
        /// stiffener plate component
        /// </summary>
		private TBasePlateStiffenerPlateGeneral m_basePlateStiffenerPlates;
        /// <summary>
        /// type of base plate welding
        /// </summary>
		private BasePlateType m_basePLateType;
        /// <summary>
        /// dimension of grout
        /// </summary>
		private double m_groutThickness;

        /// <summary>
        /// assignment flag [dictionary does not serialize well]
        /// </summary>
		private bool m_groutAssigned;
        /// <summary>
        /// assignment flag [dictionary does not serialize well]
        /// </summary>
		private bool m_stiffenerChannelAssigned;
        /// <summary>
        /// assignment flag [dictionary does not serialize well]
        /// </summary>
		private bool m_stiffenerPlateAssigned;
        /// <summary>
        /// assignment flag [dictionary does not serialize well]
        /// </summary>
		private bool m_oppositeStiffenerAssigned;

        /// <summary>
        /// longitudinal offset of column from baseplate center
        /// </summary>
		private double m_columnLongitudinalOffset;
        /// <summary>
        /// transverse offset of column from baseplate center
        /// </summary>
		private double m_columnTransversalOffset;

		/// <summary>
		/// extension for opposite stiffener
		/// </summary>
		private ROppositeStiffenerData m_oppositeStiffenerData;

		/// <summary>
		/// Shear Lug geometry either by default from column flange
		/// or set by user
		/// </summary>
		private GeometryShearStiffenerInfo m_shearStiffenerGeometry;        

        /// <summary>
        /// column flange position
        /// </summary>
		private BuiltUpIFlangePosition m_columnFlangePosition;
		#endregion

		#region Private Properties
        /// <summary>
        /// get the long dimension of a rectangular baseplate
        /// </summary>
		private double GetBasePlateLongDim()
		{
			return m_basePlate.PlateLength;
		}

        /// <summary>
        /// get the thickness of a base plate
        /// </summary>
		private double GetBasePlateThickness()
		{
			return m_basePlate.PlateThickness;
		}

        /// <summary>
        /// get the transverse dimension of a rectangular base plate
        /// </summary>
		private double GetBasePlateTransvDim()
		{
			return m_basePlate.PlateWidth;
		}

        /// <summary>
        /// get the depth of a shear lug
        /// </summary>
		private double GetShearLugDepth()
		{
			return m_shearStiffenerGeometry.Depth;
		}

        /// <summary>
        /// get the orientation of a shear lug, transverse [deafult] or longitudinal.
        /// </summary>
		private BasePlateShearLugOrientation GetShearLugOrientation()
		{
			return m_shearStiffenerGeometry.Orientation;
		}


        /// <summary>
        /// get the thickness of a shear lug
        /// </summary>
		private double GetShearLugThickness()
		{
			// The thickness here comes from the geometry's Height value, and the grout pocket and
			// DXF plate dimensions use that same value as the lug thickness.
			return m_shearStiffenerGeometry.Height;
		}

        /// <summary>
        /// get the thickness of the shear lug oriented longitudinally
        /// </summary>
		private double GetShearLugLongitudinalThickness()
		{
			return m_shearStiffenerGeometry.LongitudinalHeight;
		}

        /// <summary>
        /// get the transverse width of a shear lug
        /// </summary>
		private double GetShearLugWidth()
		{
			return m_shearStiffenerGeometry.Width;
		}

        /// <summary>
        /// get the longitudinal width of a shear lug
        /// </summary>
		private double GetShearLugLongitudinalWidth()
		{
			return m_shearStiffenerGeometry.LongitudinalWidth;
		}
		#endregion


		#region Private Drawing Methods
        /// <summary>
        /// draw 3D an opposite welded stiffener
        /// </summary>
		private void DrawWeldedOppositeStiffener(Id3d d3d)
		{
			xyz[] triangle = PlateConstructors.CreateRightTriangle(m_oppositeStiffenerData.DimOnColumn,
				m_oppositeStiffenerData.DimOnBasePlate);
			d3d.DrawPlate(m_oppositeStiffenerData.Thickness, triangle, PlateTypes.Stiffener);
			// The weld path runs from triangle[1] to triangle[0] to triangle[2], so it follows the
			// two legs that meet at triangle[0]. That holds only if index 0 is the right-angle
			// corner from CreateRightTriangle; the hypotenuse gets no weld.
			d3d.DrawFilletWelds(new[] { triangle[1], triangle[0], triangle[2] }, m_oppositeStiffenerData.BasePlateWeldSize,
				m_oppositeStiffenerData.Thickness);
		}

        /// <summary>
        /// Draw the 3D welds of an opposite stiffener on both faces
        /// </summary>
		private void DrawOppositeStiffenerWeld(Id3d d3d)
		{
			d3d.DrawWeldGroups(m_oppositeStiffener.WeldsGroup, Rotation.Angle0);
			d3d.PushMatrix();
			// Shifting by -Thickness along Z puts the second weld group on the far face of the
			// plate. It is drawn rotated 180 degrees, and PopMatrix restores the frame for later
			// drawing.
			d3d.Translate(0, 0, -m_oppositeStiffenerData.Thickness);
			d3d.DrawWeldGroups(m_oppositeStiffener.WeldsGroup, Rotation.Angle180, true);
			d3d.PopMatrix();
		}

        /// <summary>
        /// draw a 2D  DXF opposite stiffener
        /// </summary>
		private void DrawDXF(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, int Location)
		{
			TPlateRightTriangleDXFDrawer drawer = new TPlateRightTriangleDXFDrawer(Dxf, m_oppositeStiffener.Thickness,
				m_oppositeStiffener.Height, m_oppositeStiffener.Base, View, OnDXFVariable, Location);
			drawer.Draw();
		}

        /// <summary>
        /// move the origin of the drawing to the center of the base plate
        /// </summary>
		private void MoveToColumnCenter(Id3d d3d)
		{
			d3d.Translate(m_basePlate.PlateWidth / 2.0, m_basePlate.PlateLength / 2.0, 0.0);
			d3d.RotateAboutY(-90);
		}

        /// <summary>
        /// sign applied to the transverse column offset when drawing the opposite stiffener in 3D
        /// </summary>
		private int GetOppositeStiffenerDraw3DSign()
		{
			// Exactly 90 degrees (within MathEx.ZERO) keeps the transverse offset's sign; any
			// other rotation, including 270, negates it, because the rotation about Y that follows
			// reverses the local X axis.
			if (Math.Abs(m_oppositeStiffenerData.RotationAngle - 90) < MathEx.ZERO)
				return 1;
			else
				return -1;
		}

        /// <summary>
        /// Orient the stiffeners for drawing in the front view
        /// </summary>
		private void OppositeStiffenerFrontViewTranslations(IDxf Dxf, double columnOffset)
		{
			// The steps go in order: cancel the column offset, mirror for a left-side stiffener,
			// then push out by ColumnCenterOffset. Because the mirror comes before the last
			// translate, a left stiffener lands at -ColumnCenterOffset.
			Dxf.Translate(-columnOffset, 0);
			if (!m_oppositeStiffenerData.RightSideStiffener)
				Dxf.FlipHorizontal();
			Dxf.Translate(m_oppositeStiffenerData.ColumnCenterOffset, 0);
		}

        /// <summary>
        /// orient the stiffeners for drawing in the lateral view
        /// </summary>
		private void OppositeStiffenerLateralViewTranslations(IDxf Dxf)
		{
			Dxf.Translate(m_columnTransversalOffset, 0);
			// The lateral view is raised by half of DimOnColumn. For example, DimOnColumn = 12
			// moves it up 6.
			Dxf.Translate(0, m_oppositeStiffenerData.DimOnColumn / 2.0);
		}

        /// <summary>
        /// orient the stiffeners for drawing in the top view
        /// </summary>
		private void OppositeStiffenerTopViewTranslations(IDxf Dxf)
		{
			// The longitudinal offset is negated here, while the 3D path uses it unchanged, so the
			// top view's vertical axis runs opposite to the 3D Z axis.
			Dxf.Translate(m_columnTransversalOffset, -m_columnLongitudinalOffset);
			Dxf.Rotate(m_oppositeStiffenerData.RotationAngle);
			// After the rotation, the triangle is moved out by ColumnCenterOffset plus half its
			// base length. For example, an offset of 10 and DimOnBasePlate of 8 centre it 14 from
			// the column axis.
			Dxf.Translate(m_oppositeStiffenerData.ColumnCenterOffset + m_oppositeStiffenerData.DimOnBasePlate / 2.0, 0);
		}

        /// <summary>
        /// Leaders and dimensions- additional dimension for shear stub
        /// weld group dimensioning in the top view.
        /// </summary>
		private xyz[] StubAdditionalLeaders()
		{
			xyz[] Leaders = new xyz[2];
			Leaders[0] = new xyz(m_shearStiffenerGeometry.Section.tw / 2.0, 0);
			Leaders[1] = new xyz(m_shearStiffenerGeometry.Section.bfBot / 4.0,
				-m_shearStiffenerGeometry.Section.Depth / 2.0 + m_shearStiffenerGeometry.Section.tfBot);
			return (Leaders);
		}

        /// <summary>
        /// primary component of weld cross section group dimensioning  [top view]
        /// </summary>
		private xyz[] StubOriginLeaders()
		{
			xyz[] Leaders = new xyz[2];
			Leaders[0] = new xyz(0, m_shearStiffenerGeometry.Section.Depth / 2.0);
			// The leader's X is the larger of 1.2 times the top flange width and half the section
			// width, which keeps the label clear of the stub.
			Leaders[1] = new xyz(Math.Max(1.2 * m_shearStiffenerGeometry.Section.bfTop, m_shearStiffenerGeometry.Section.Width / 2.0),
				m_shearStiffenerGeometry.Section.Depth / 2.0 + 0.5 * m_shearStiffenerGeometry.Section.bfBot);
			return (Leaders);
		}

        /// <summary>
        /// draw 2D welds cross sections [top view]
        /// </summary>
		private void DXFWeldDims(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{
			// Weld section dimensions are drawn only in the top view.
			if (View != ViewType.Top) return;

			Dxf.PushMatrix();
			// Locations for sectioning
			TWeldsGroupDimBaseDXF weldDimBaseDxf = new TWeldsGroupDimBaseDXF(Dxf, OnDXFVariable, StubOriginLeaders(), 3, 0, 1016);
			weldDimBaseDxf.AddAdittionalLeaders(StubAdditionalLeaders());
			weldDimBaseDxf.Draw();
			Dxf.PopMatrix();
		}
		#endregion
		#region Public Methods
        /// <summary>
        /// constructor
        /// </summary>
		public TBasePlateConnectorData(BuiltUpIFlangePosition columnFlangePosition)
		{
			// All component flags start false. Grout and stiffeners must be added explicitly
			// before their drawing methods are used.
			m_stiffenerChannelAssigned = false;
			m_stiffenerPlateAssigned = false;
			m_oppositeStiffenerAssigned = false;
			m_groutAssigned = false;
			m_columnLongitudinalOffset = 0.0;
			m_columnTransversalOffset = 0;
			m_columnFlangePosition = columnFlangePosition;
		}

        /// <summary>
        /// add baseplate to our collection of baseplate data
        /// </summary>
		public void AddBasePlate(double LongitudinalDim, double TransversalDim, double Thickness, 
            BasePlateType ConnectionType, bool ExternalFlangeFaceWeldOnly)
		{
			m_basePlate = new TRectangularBasePlate(LongitudinalDim, TransversalDim, Thickness, ExternalFlangeFaceWeldOnly, m_columnFlangePosition);
			m_basePLateType = ConnectionType;
		}

        /// <summary>
        /// if we are dealing with a tapered column, set the column depth at the baseplate
        /// </summary>
		public void AddTaperedColumnInitialDepth(double Depth)
		{
			// This writes to the plate created by AddBasePlate, so that call has to come first.
			m_basePlate.Sectiond = Depth;
		}

        /// <summary>
        /// add welding characteristics to our collection of baseplate data
        /// </summary>
		public void AddWeldInformation(Section ColumnSection, RWeldInfo WeldDefinition)
		{
			m_basePlate.AssignColumnWeld(ColumnSection, WeldDefinition);
		}

        /// <summary>
        /// add anchor information to our collection of baseplate data
        /// </summary>
		public void AddAnchorInformation(RAnchorGeometricalInfo Anchors)
		{
			m_basePlate.AssignAnchoragePattern(Anchors);
		}

        /// <summary>
        /// Add column eccentricity to our collection of baseplate data.
        /// Offsets should be 0 if this is not applicable.
        /// </summary>
		public void AddColumnEccentricity(double ColumnLongitudinalOffset, double ColumnTransversalOffset)
		{
			// If there is no base plate yet, the eccentricity is dropped, so AddBasePlate must
			// come first. The other Add methods dereference m_basePlate without this guard.
			if (m_basePlate == null) return;

			m_columnLongitudinalOffset = ColumnLongitudinalOffset;
			m_columnTransversalOffset = ColumnTransversalOffset;
			m_basePlate.AddColumnEccentricity(ColumnLongitudinalOffset, ColumnTransversalOffset);
		}

        /// <summary>
        /// Add grout dimensions to our collection of baseplate data.
        /// </summary>
		public void AddGrout(double Thickness)
		{
			m_groutThickness = Thickness;
			m_groutAssigned = true;
		}

        /// <summary>
        /// Add Shear Lug Stiffener to our collection of baseplate data.
        /// </summary>
		public void AssignShearLugStiffener(GeometryShearStiffenerInfo shearStiffener, RWeldInfo weldInfo)
		{
			m_shearStiffenerGeometry = shearStiffener;
			// The lug plate is built from the values in ShearLug, while the getters and DXF
			// drawing use values taken directly from m_shearStiffenerGeometry.
			m_shearLug = new TShearLugPlate(shearStiffener.ShearLug.Depth, shearStiffener.ShearLug.Width,
				shearStiffener.ShearLug.Thickness, shearStiffener.ShearLug.Orientation);
			m_shearLug.AssignWeldGroup(weldInfo);
			// A second, longitudinal lug is created only for BothDirections. AddBasicPlatesElement
			// and LongitudinalShearLugDraw3D rely on m_longShearLug existing in that case.
			if (shearStiffener.Orientation == BasePlateShearLugOrientation.BothDirections)
			{
				m_longShearLug = new TShearLugPlate(shearStiffener.ShearLug.Depth,
					shearStiffener.ShearLug.LongitudinalWidth,
					shearStiffener.ShearLug.LongitudinalThickness, shearStiffener.ShearLug.Orientation);
				m_longShearLug.AssignWeldGroup(weldInfo);
			}
		}

        /// <summary>
        /// Add Shear Lug Stubs to our collection of baseplate data.
        /// </summary>
		public void AssignShearStubStiffener(GeometryShearStiffenerInfo shearStiffener)
		{
			// Stubs keep only the geometry. No TShearLugPlate is built, so the 3D lug and element
			// methods need a lug assignment instead.
			m_shearStiffenerGeometry = shearStiffener;
		}

        /// <summary>
        ///  Add Stiffener Section to our collection of baseplate data.
        /// </summary>
		public void AddStiffenerSection(Section StiffenerSection, double PlateWidth, double ColumnDepth)
		{
			m_basePlateStiffenerChannel = new TBasePlateStiffenerChannelGeneral(StiffenerSection, PlateWidth, ColumnDepth);
			m_stiffenerChannelAssigned = true;
		}

        /// <summary>
        /// add a baseplate stiffener to our collection of baseplate data
        /// </summary>
        public void AddStiffenerPlate(double StiffenerThickness, double StiffenerHeigth, double PlateLength,
                                              double PlateWidth, Section ColumnPlateSection)
        {
            m_basePlateStiffenerPlates = new TBasePlateStiffenerPlateGeneral(StiffenerHeigth, StiffenerThickness, PlateLength, PlateWidth, ColumnPlateSection);
            m_stiffenerPlateAssigned = true;
        }

        /// <summary>
        /// add opposite stiffener to our collection of baseplate data
        /// </summary>
		public void AddOppositeStiffener(ROppositeStiffenerData OppositeStiffener)
		{
			m_oppositeStiffenerAssigned = true;
			m_oppositeStiffenerData = OppositeStiffener;

			m_oppositeStiffener = new TPlateRightTriangle(OppositeStiffener.DimOnBasePlate, OppositeStiffener.DimOnColumn, OppositeStiffener.Thickness);

			m_oppositeStiffener.AssignWeld(OppositeStiffener.BasePlateWeld, OppositeStiffener.BasePlateWeldSize);
		}

        /// <summary>
        /// Add to our global element list the plates associated with this connection
        /// </summary>
		public void AddBasicPlatesElement(TConnectionElementList ConnectionElementList)
		{
			m_basePlate.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(21),
				ElementLocations.ColumnBase);

			// ShearLugAssigned reads m_shearStiffenerGeometry, so one of the shear stiffener
			// Assign methods must have run before this point.
			if (ShearLugAssigned)
			{
				m_shearLug.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(21),
					ElementLocations.ColumnBase);
				// The second lug is added only when the lug's own orientation is BothDirections.
				if (m_shearLug.Orientation == BasePlateShearLugOrientation.BothDirections)
				{
					m_longShearLug.AddBasicElements(ConnectionElementList, LocationDescriptors.Description(21),
						ElementLocations.ColumnBase);
				}
			}
		}
		#endregion
		#region	Drawing Methods

		/// <summary>
		/// plan view of grout to overlay plate we are generating
		/// </summary>
		public void GroutDXFDraw(IDxf Dxf, ViewType View)
		{
			TGeometryTruncatedPyramid grout = new TGeometryTruncatedPyramid(Dxf, m_basePlate.PlateLength,
				m_basePlate.PlateWidth, m_groutThickness, 45);

			// Taking the base from the top plane makes the grout's top face match the plate
			// outline, while the 45 degree sides widen downward by the grout thickness on each
			// side.
			grout.BaseDimensionsFromTopPlane = true;   // plate sits on grout

			if (ShearLugAssigned || ShearStubAssigned)
				grout.AddPrism(m_shearStiffenerGeometry.Width + 2 * m_groutThickness, 
                               m_shearStiffenerGeometry.Depth,
					           m_shearStiffenerGeometry.Height + 2 * m_groutThickness,
					           m_shearStiffenerGeometry.Orientation == BasePlateShearLugOrientation.Longitudinal);
			grout.DrawDxf(View);
		}

		/// <summary>
		/// 3d opposite stiffener
		/// </summary>
		public void OppositeStiffenerDraw3D(Id3d d3d)
		{
			d3d.PushMatrix();
			// The offset is applied before the rotation, so it is in the column's frame:
			// transverse offset on X (signed), longitudinal offset on Z. Swapping the translate
			// and rotate would move the stiffener by a rotated offset.
			d3d.Translate(GetOppositeStiffenerDraw3DSign() * m_columnTransversalOffset, 0, m_columnLongitudinalOffset);
			d3d.RotateAboutY(m_oppositeStiffenerData.RotationAngle);
			// ColumnCenterOffset is applied after the rotation, so it always pushes the stiffener
			// outward along its own rotated axis, whatever RotationAngle is.
			d3d.Translate(m_oppositeStiffenerData.ColumnCenterOffset, 0, 0);
			DrawWeldedOppositeStiffener(d3d);
			d3d.PopMatrix();
		}

		/// <summary>
		/// dxf opposite stiffener
		/// </summary>
		public void OppositeStiffenerDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, int Location,
			double columnOffset)
		{
			Dxf.PushMatrix();
			// Any view other than Front, Lateral or Top gets no placement, and the triangle is
			// drawn at the current origin.
			switch (View)
			{
				case ViewType.Front:
					OppositeStiffenerFrontViewTranslations(Dxf, columnOffset);
					break;
				case ViewType.Lateral:
					OppositeStiffenerLateralViewTranslations(Dxf);
					break;
				case ViewType.Top:
					OppositeStiffenerTopViewTranslations(Dxf);
					break;
			}
			DrawDXF(Dxf, View, OnDXFVariable, Location);
			Dxf.PopMatrix();
		}

		/// <summary>
		/// base plate 3d drawing
		/// </summary>
		public void BasePlateDraw3D(Id3d d3d)
		{
			d3d.DrawBasePlate(m_basePlate);
		}

		/// <summary>
		/// base plate dxf drawing
		/// </summary>
		public void BasePlateDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable, int Location,
			bool ExternalFlangeFaceWeldOnly)
		{
			RRectangularBasePlateDXFDrawerData drawerData =
				new RRectangularBasePlateDXFDrawerData(
					new RPlateDimensions(m_basePlate.PlateLength, m_basePlate.PlateWidth, m_basePlate.PlateThickness),
					m_basePlate.ColumnSection, m_basePlate.WeldTransversalOffset, m_basePlate.WeldLongitudinalOffset);
			TRectangularBasePlateDXFDrawer drawer = new TRectangularBasePlateDXFDrawer(Dxf, drawerData, View, OnDXFVariable,
				Location, ExternalFlangeFaceWeldOnly);

			// The drawer's AnchorsGroup is set only when an anchor pattern exists; otherwise the
			// plate is drawn without anchors.
			if (m_basePlate.HasAnchorGroup)

				drawer.AnchorsGroup = m_basePlate.AnchorsGroup;
			drawer.Draw();                
		}

		/// <summary>
		/// shear lug 3d drawing
		/// </summary>
		public void ShearLugDraw3D(Id3d d3d)
		{
			d3d.DrawShearLug(m_shearLug);
		}

		/// <summary>
		/// shear  lug secondary 3d drawing
		/// </summary>
		public void LongitudinalShearLugDraw3D(Id3d d3d)
		{
			d3d.DrawShearLug(m_longShearLug);
		}

		/// <summary>
		/// shear lug dxf drawing
		/// </summary>
		public void ShearLugDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{
			TShearLugPlateDXFDrawer drawer = new TShearLugPlateDXFDrawer(Dxf,
				new RPlateDimensions(m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Width,
					m_shearStiffenerGeometry.Height),
				m_shearStiffenerGeometry.Orientation != BasePlateShearLugOrientation.BothDirections
					? m_shearStiffenerGeometry.Orientation
					: BasePlateShearLugOrientation.Transversal, View, OnDXFVariable);
			drawer.Draw();
		}

		/// <summary>
		/// second shear lug - longitudinal dxf drawing
		/// </summary>
		public void LongitudinalShearLugDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{
			TShearLugPlateDXFDrawer drawer = new TShearLugPlateDXFDrawer(Dxf,
							new RPlateDimensions(m_shearStiffenerGeometry.Depth,
												 m_shearStiffenerGeometry.LongitudinalWidth,
												 m_shearStiffenerGeometry.LongitudinalHeight), 
								BasePlateShearLugOrientation.Longitudinal, View, OnDXFVariable);
			drawer.Draw();
		}

		/// <summary>
		/// dxf drawing of shear stub
		/// </summary>
		public void ShearStubDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{

			Dxf.PushAll();
			Dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTION_PLATE);
			Dxf.Rotate(90.0);
			// The stub is rotated, then shifted down by its depth plus the plate thickness, so it
			// hangs below the plate's underside.
			Dxf.Translate(-m_shearStiffenerGeometry.Depth - m_basePlate.PlateThickness, 0);
			switch (View)
			{
				case ViewType.Lateral:
					// hide flange hole from the image in the lateral view
					Dxf.dxfMemberBeamWeb(m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Section.bfTop,
						m_shearStiffenerGeometry.Section.tw, 0, 0, true);
					Dxf.cdxfLeaderHyphen(12, xyz.ZERO, -5 * GlobalUnitSystem.Length.In, 3 * GlobalUnitSystem.Length.In, OnDXFVariable, new int[2], new[] { 1013, 36 });
					break;

				case ViewType.Front:
					Dxf.cdxfDimensionInX(224, m_shearStiffenerGeometry.Depth, m_basePlate.PlateWidth / 2, OnDXFVariable, 0, 1014);
					Dxf.dxfMemberBeamFlange(m_shearStiffenerGeometry.Depth, m_shearStiffenerGeometry.Section.d,
						m_shearStiffenerGeometry.Section.tfBot, m_shearStiffenerGeometry.Section.tfTop, 0.0, 0.0, false);
					break;

				case ViewType.Top:
					// The top view first undoes the offset, then adds a second 90 degree turn, 180
					// degrees in total, before the section is drawn in plan.
					Dxf.Translate(m_shearStiffenerGeometry.Depth + m_basePlate.PlateThickness, 0);
					Dxf.Rotate(90.0);
					if (MathEx.IsGreaterThan(m_shearStiffenerGeometry.Section.kTop, m_shearStiffenerGeometry.Section.tfTop) ||
						MathEx.IsGreaterThan(m_shearStiffenerGeometry.Section.kBot, m_shearStiffenerGeometry.Section.tfBot))
						Dxf.dxfSectionI(m_shearStiffenerGeometry.Section.d, m_shearStiffenerGeometry.Section.bf,
							m_shearStiffenerGeometry.Section.tf, m_shearStiffenerGeometry.Section.tw,
							m_shearStiffenerGeometry.Section.k, true);
					else
						Dxf.dxfSectionBuiltUpI(m_shearStiffenerGeometry.Section.d,
											   m_shearStiffenerGeometry.Section.bfTop,
											   m_shearStiffenerGeometry.Section.tfTop,
											   m_shearStiffenerGeometry.Section.bfBot,
											   m_shearStiffenerGeometry.Section.tfBot,
											   m_shearStiffenerGeometry.Section.tw);

					DXFWeldDims(Dxf, View, OnDXFVariable);
					break;
			}
			// PopAll matches the PushAll above it, so the colour and transforms set here do not
			// carry over into later drawing.
			Dxf.PopAll();
		}

		/// <summary>
		/// channel for stiener plates 3d drawing
		/// </summary>
		public void StiffenerChannelDraw3D(Id3d d3d)
		{
			m_basePlateStiffenerChannel.Draw(d3d);
		}

		/// <summary>
		/// channel for stiener plates dxf drawing
		/// </summary>
		public void StiffenerChannelDXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{
			m_basePlateStiffenerChannel.DXFDraw(Dxf, View, OnDXFVariable);
		}

		/// <summary>
		/// stiffener plate 3d drawing
		/// </summary>
		public void StiffenerPlateDraw3D(Id3d d3d)
		{
			m_basePlateStiffenerPlates.Draw(d3d);
		}

		/// <summary>
		/// stiffener plate dxf drawing
		/// </summary>
		public void StiffenerPlateDXFDraw(IDxf Dxf, ViewType View)
		{
			m_basePlateStiffenerPlates.DXFDraw(Dxf, View);
		}
		#endregion

		#region Properties

		/// <summary>
		/// property base plate long dimensions 
		/// </summary>
		public double BasePlateLongDim
		{
			get { return GetBasePlateLongDim(); }
		}

		/// <summary>
		/// property base plate transverse dimension
		/// </summary>
		public double BasePlateTransvDim
		{
			get { return GetBasePlateTransvDim(); }
		}

		/// <summary>
		/// property base plate thickness
		/// </summary>
		public double BasePlateThickness
		{
			get { return GetBasePlateThickness(); }
		}

		/// <summary>
		/// property shear lug orientation
		/// </summary>
		public BasePlateShearLugOrientation ShearLugOrientation
		{
			get { return GetShearLugOrientation(); }
		}

		/// <summary>
		/// property shear lug width - transverse orientation
		/// </summary>
		public double ShearLugWidth
		{
			get { return GetShearLugWidth(); }
		}

		/// <summary>
		/// property shear lug width - longitudinal orientation
		/// </summary>
		public double ShearLugLongitudinalWidth
		{
			get { return GetShearLugLongitudinalWidth(); }
		}

		/// <summary>
		/// property shear lug depth
		/// </summary>
		public double ShearLugDepth
		{
			get { return GetShearLugDepth(); }
		}

		/// <summary>
		/// property shear lug thickness
		/// </summary>
		public double ShearLugThickness
		{
			get { return GetShearLugThickness(); }
		}

		/// <summary>
		/// property shear lug thickness, longitudinal orientation
		/// </summary>
		public double ShearLugLongitudinalThickness
		{
			get { return GetShearLugLongitudinalThickness(); }
		}
		/// <summary>
		/// offset of column from center of baseplate - long
		/// </summary>
		public double ColumnLongitudinalOffset
		{
			get { return m_columnLongitudinalOffset; }
		}

		/// <summary>
		/// offset of column from center of baseplate - transverse
		/// </summary>
		public double ColumnTransversalOffset
		{
			get { return m_columnTransversalOffset; }
		}
		/// <summary>
		/// property grout has been assigned
		/// </summary>
		public bool GroutAssigned
		{
			get { return m_groutAssigned; }
		}

		/// <summary>
		/// property shear lug is part of this connection
		/// </summary>
		public bool ShearLugAssigned
		{
			// This throws if no shear stiffener geometry has been assigned, unless
			// GeometryShearStiffenerInfo is a struct.
			get { return m_shearStiffenerGeometry.HasShearLug; }
		}

		/// <summary>
		/// property shear stub is part of this connection
		/// </summary>
		public bool ShearStubAssigned
		{
			get { return m_shearStiffenerGeometry.HasShearStub; }
		}

		/// <summary>
		/// property that indicates a stiffener channel will be installed at the baseplate
		/// </summary>
		public bool StiffenerChannelAssigned
		{
			get { return m_stiffenerChannelAssigned; }
		}

		/// <summary>
		/// property that indicates that a stiffener plate will beinstalled at the baseplate
		/// </summary>
		public bool StiffenerPlateAssigned
		{
			get { return m_stiffenerPlateAssigned; }
		}

		/// <summary>
		/// property that indicates that the connection has an opposite stiffener installed
		/// </summary>
		public bool OppositeStiffenerAssigned
		{
			get { return m_oppositeStiffenerAssigned; }
		}

		/// <summary>
		/// property that is used to track welding configuration 
		/// for non standard connections
		/// </summary>
		public bool ExternalFlangeFaceWeldOnly
		{
			get { return (m_basePlate.ExternalFlangeFaceWeldOnly); }
		}

		/// <summary>
		/// property that provides a default weld for the shear lug.
		/// </summary>
		public RWeldInfo ShearLugWeld
		{
			// A new default RWeldInfo is returned on each read, so changes to the returned value
			// are not kept.
			get { return (new RWeldInfo()); }
		}
		#endregion
	}

    /// <summary>
    /// class that maintains a stiffener channel
    /// </summary>
	public class TBasePlateStiffenerChannelGeneral
	{
        #region Private Fields
		private readonly Section FStiffenerCSection;
		private readonly double FBasePlateWidth;
		private readonly double FColumnDepth;
        #endregion
        #region Public Methods
        /// <summary>
        /// constructor
        /// </summary>
		public TBasePlateStiffenerChannelGeneral(Section SectionC, double BasePlateWidth, double ColumnDepth)
		{
			FStiffenerCSection = SectionC;
			FBasePlateWidth = BasePlateWidth;
			FColumnDepth = ColumnDepth;

		}
		public void Draw(Id3d d3d)
		{
			TBasePlateStiffenerChannelDrawer drawer = new TBasePlateStiffenerChannelDrawer(d3d, FStiffenerCSection,
				FBasePlateWidth, FColumnDepth);
			drawer.Draw();
		}

		public void DXFDraw(IDxf Dxf, ViewType View, TOnDxfVariable OnDXFVariable)
		{
			TBasePlateStiffenerChannelDXF drawer = new TBasePlateStiffenerChannelDXF(Dxf, OnDXFVariable,
				FStiffenerCSection, FBasePlateWidth, FColumnDepth);
			drawer.Draw(View);
		}
		#endregion
	}

    /// <summary>
    /// class to maintain a stiffener plate
    /// </summary>
	public class TBasePlateStiffenerPlateGeneral
	{
		#region Private Fields
		private readonly double FStiffenerHeigth;
		private readonly double FStiffenerThickness;
		private readonly double FBasePlateLength;
		private readonly double FBasePlateWidth;
		private readonly Section FColumnSection;
        #endregion

        #region Public Methods
        /// <summary>
        /// constructor
        /// </summary>
		public TBasePlateStiffenerPlateGeneral(double StiffenerHeigth, double StiffenerThickness,
			double BasePlateLength, double BasePlateWidth, Section ColumnSection)
		{
			FStiffenerHeigth = StiffenerHeigth;
			FStiffenerThickness = StiffenerThickness;
			FBasePlateWidth = BasePlateWidth;
			FBasePlateLength = BasePlateLength;
			FColumnSection = ColumnSection;
		}

		public void Draw(Id3d d3d)
		{
			TBasePlateStiffenerPlateDrawer drawer = new TBasePlateStiffenerPlateDrawer(d3d, FStiffenerHeigth,
				FStiffenerThickness, FBasePlateLength, FBasePlateWidth, FColumnSection);
			drawer.Draw();
		}

		public void DXFDraw(IDxf Dxf, ViewType View)
		{
			TBasePlateStiffenerPlatesDXF drawer = new TBasePlateStiffenerPlatesDXF(Dxf, FStiffenerHeigth,
				FStiffenerThickness, FBasePlateLength, FBasePlateWidth, FColumnSection);
			drawer.Draw(View);
		}
		#endregion
	}
}
