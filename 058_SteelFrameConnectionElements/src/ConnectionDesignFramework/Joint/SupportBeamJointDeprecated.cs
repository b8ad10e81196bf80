/*
 * Models a joint in which a beam frames into a support through a connector that each subclass
 * supplies via GetConnector, and draws it in 3D and in DXF views. Every setter writes the value to
 * two places: the beam or support member and its matching plate, or the stored field and the
 * connector. That is why getters can read from either the plate or the connector. UpdateData sets
 * the support drawing length from GetSupportLength, and the drawing data, 3D limits and DXF layout
 * read that length. The DXF subclass builds its beam and support drawers in InitializeDxf, the
 * view methods use them, and FinalizeDxf sets them back to null.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions;
using Bentley.Structural.Units;
using System.Collections;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace ConnectionDesignFramework.Joint
{
	/// <summary>
	/// Holds the two members, their plates and the joint geometry. Geometry and drawing work that
	/// depends on the connection is passed to the abstract connector.
	/// </summary>
	public abstract class SupportBeamJointDeprecated : JointDxf
	{
		/// <summary>
		/// Support member; its DrawingLength is rewritten by UpdateData from GetSupportLength.
		/// </summary>
		private TSupport m_support;
		private TBeam m_beam;
		private TGenericPlate m_supportPlate;
		private TGenericPlate m_beamPlate;
		/// <summary>
		/// Read in degrees by GetSupportLength and GetSupportVerticalEccentricity; SetSlopeAngle
		/// keeps m_beam.SlopeAngle equal to it.
		/// </summary>
		private double m_slopeAngle;
		//Inclinaci贸n de la viga en grados
		private double m_skewAngle;
		//Inclinaci贸n de la viga en grados
		private GirderBeamAlignment m_centeredMembers;
		/// <summary>
		/// Kept here for the getter and pushed to the connector by SetDistTopGirder.
		/// </summary>
		private double m_distTopGirder;
		/// <summary>
		/// Set to zero by the constructor and not written anywhere else here; GetPositionLeft adds
		/// it to the left margin.
		/// </summary>
		private double m_longitudinalDistanceOutOfAxis;
		/// <summary>
		/// Buffered flag; it reaches m_beam.DogBone.Enabled only when UpdateData runs.
		/// </summary>
		private bool m_enableDogBone;
		/// <summary>
		/// Selects the column-end branches in GetSupportLength, the vertical eccentricity methods
		/// and the 3D limits.
		/// </summary>
		private bool m_isColumnEnd;
		private bool m_hasOppositeBeam;
		/// <summary>
		/// Subclasses return the connector here; every connector-related value and drawing call in
		/// this class goes through this method.
		/// </summary>
		protected abstract TConnectorDXF GetConnector();
		/// <summary>
		/// Upper is half the beam depth measured vertically on a sloped beam, and Lower adds half
		/// the support depth. For example, a depth of 20 at a slope of 60 degrees gives 20/cos60/2
		/// = 20, and a support depth of 10 gives Lower = 25. At a column end, Upper grows by
		/// extraOffset*tan(slope). In every other case Upper is set equal to Lower, so the support
		/// extends the same distance on both sides.
		/// </summary>
		private void GetSupportLength(out double Upper, out double Lower)
		{
			Upper = (m_beam.SectionDepth / Math.Cos(MathExtensions.MathEx.DegToRad(m_slopeAngle))) / 2;
			Lower = Upper + 0.5 * m_support.SectionDepth;
			if (IsColumnEnd)
			{
				Upper = Upper + GetSupportExtraOffset() * Math.Tan(MathExtensions.MathEx.DegToRad(m_slopeAngle));
			}
			else
			{
				Upper = Lower;
			}
		}
        /// <summary>
        /// The beam-side connector view is drawn in the translated beam frame. Popping that frame
        /// before the support-side view keeps the support view from picking up the beam offset.
        /// </summary>
        private void DrawConnector(Id3d d3d)
        {
            d3d.PushMatrix();
            TranslateBeam(d3d);
            GetConnector().DrawBeamPointView(d3d);
            d3d.PopMatrix();
            GetConnector().DrawSupportPointView(d3d);
        }
        /// <summary>
        /// Zero at a column end unless the subclass places the connection at the top of the
        /// support; otherwise the connector's vertical difference.
        /// </summary>
        private double GetSupportVerticalEccentricityDueConnector()
        {
            if (IsColumnEnd && !ConsiderConnectionAtTopOfSupport())
            {
                return 0;
            }
            return GetConnector().VerticalDifference;
        }
        /// <summary>
        /// Adds three parts: the connector part, the geometric part from
        /// GetSupportVerticalEccentricity and any eccentricity already set on the support.
        /// </summary>
        private double GetSupportTotalVerticalEccentricity()
        {
            return GetSupportVerticalEccentricityDueConnector() + GetSupportVerticalEccentricity() + m_support.VerticalEccentricity;
        }
        private JointType GetSupportPositionType()
        {
            return m_support.PositionType;
        }
        /// <summary>
        /// At a column end, pushes the lower limit down by the part of the support length that
        /// extends past the beam. For example, a drawing length of 50 and a beam depth of 20 give
        /// 15.
        /// </summary>
        private double GetLimits_GetMinYOffset()
        {
            if (IsColumnEnd)
            {
                return (m_support.DrawingLength - m_beam.SectionDepth) / 2;
            }
            return 0;
        }
        /// <summary>
        /// Half the difference between the upper and lower support lengths, minus the connector
        /// vertical difference. With Upper 20 and Lower 25 this is -2.5 minus that difference; when
        /// Upper equals Lower it is only minus the difference.
        /// </summary>
        protected double GetSupportEccentricity()
        {
            double Upper;
            double Lower;
            double returnValue;
            GetSupportLength(out Upper, out Lower);
            returnValue = 0.5 * (Upper - Lower);
            returnValue = returnValue - GetVerticalEccentricity();
            return returnValue;
        }
        /// <summary>
        /// Gap between the support face and the beam end. It is zero when the beam end sits inside
        /// the support; otherwise it is the connector's free flange length.
        /// </summary>
        protected double GetSupportExtraOffset()
        {
            if (GetIsBeamEndInsideSupport())
            {
                return 0;
            }
            return GetConnector().SupportFlangeFreeLength;
        }
        /// <summary>
        /// Draws the beam at the origin of whatever frame is current, so callers translate first
        /// (see DrawBeam).
        /// </summary>
        protected void DrawBeamThroughObject(Id3d d3d)
        {
            TBeam3DDrawingShapeI beam3dObject = new TBeam3DDrawingShapeI(d3d, GetBeamDataToDrawing(),
            m_beam.DogBone, m_beam.Coped);
            beam3dObject.Draw(0,false);
        }
        /// <summary>
        /// The beam end is offset by the extra support offset plus the setback. That offset is
        /// added along X, and it raises Y by offset/cos(skew)*tan(slope). For example, an offset of
        /// 2 with skew 0 and slope 45 adds 2 to Y. Z shifts by offset*tan(-skew).
        /// </summary>
        protected void TranslateBeam(Id3d d3d)
        {
            double AdditionalOffset = GetSupportExtraOffset() + m_beam.Setback;
            d3d.Translate(m_beam.LateralEccentricity + AdditionalOffset,
                m_beam.VerticalEccentricity + AdditionalOffset / MathExtensions.MathEx.CosDeg(-SkewAngle)
                * MathExtensions.MathEx.TanDeg(SlopeAngle),
                HorizontalEccentricity + AdditionalOffset * MathExtensions.MathEx.TanDeg(-SkewAngle));
        }
        /// <summary>
        /// Draws the support in the current frame, oriented by the support position type.
        /// </summary>
        protected void DrawSupportThroughObject(Id3d d3d)
        {
            TSupport3DDrawing Support3dObject = new TSupport3DDrawing(d3d, GetSupportDataToDrawing(), SupportPositionType);
            Support3dObject.Draw();
        }
        /// <summary>
        /// These getters read the plate copy. The matching setters further down write both the
        /// plate and the member, so both copies agree only if they are changed through those
        /// setters.
        /// </summary>
        protected Material GetBeamMaterial()
        {
            return m_beamPlate.Material;
        }
        protected TGenericPlate GetBeamPlate()
        {
            return m_beamPlate;
        }
        protected TGenericPlate GetSupportPlate()
        {
            return m_supportPlate;
        }
        protected Section GetBeamSection()
        {
            return m_beamPlate.Section;
        }
        protected Material GetSupportMaterial()
        {
            return m_supportPlate.Material;
        }
        protected Section GetSupportSection()
        {
            return m_supportPlate.Section;
        }
        /// <summary>
        /// Unlike GetSupportVerticalEccentricityDueConnector, this value is not zeroed at a column
        /// end.
        /// </summary>
        protected double GetVerticalEccentricity()
        {
            return GetConnector().VerticalDifference;
        }
        /// <summary>
        /// True only for rectangular hollow structural sections.
        /// </summary>
        protected bool IsRectangularColumn()
        {
            return m_support.Section.Shape == SectionShapes.HSS_RECT;
        }
        protected double GetHorizontalEccentricity()
        {
            return GetConnector().HorizontalEccentricity;
        }
        /// <summary>
        /// The value goes to both the beam and the connector; the getter reads it back from the
        /// connector.
        /// </summary>
        protected void SetHorizontalEccentricity(double Value)
        {
            m_beam.HorizontalEccentricity = (Value);
            GetConnector().HorizontalEccentricity = Value;
        }
        protected void SetCenteredMembers(GirderBeamAlignment Value)
        {
            m_centeredMembers = Value;
            GetConnector().GirderBeamAlignment = Value;
        }
        protected virtual bool GetReportBeamCopedData()
        {
            return true;
        }
        /// <summary>
        /// Default false. An override returning true makes column-end joints keep the connector's
        /// vertical difference and drop the geometric eccentricity.
        /// </summary>
        protected virtual bool ConsiderConnectionAtTopOfSupport()
        {
            return false;
        }
        /// <summary>
        /// At a column end without a top connection, the support is shifted by half the difference
        /// between the beam's vertical depth and Support.Length. For example, a depth of 20 at
        /// slope 0 with a support length of 30 gives -(20-30)/2 = 5.
        /// </summary>
        protected virtual double GetSupportVerticalEccentricity()
        {
            if (IsColumnEnd && !ConsiderConnectionAtTopOfSupport())
            {
                return 0 - (BeamSection.Depth / MathExtensions.MathEx.CosDeg(m_slopeAngle) - Support.Length) / 2;
            }
            return 0;
        }
        /// <summary>
        /// The push/pop keeps the beam translation from affecting whatever the caller draws next.
        /// </summary>
        protected virtual void DrawBeam(Id3d d3d)
        {
            d3d.PushMatrix();
            TranslateBeam(d3d);
            DrawBeamThroughObject(d3d);
            d3d.PopMatrix();
        }
        protected virtual void DrawSupport(Id3d d3d)
        {
            DrawSupportThroughObject(d3d);
        }
        /// <summary>
        /// Each connection-type setter stores the type on the plate, which the getter reads, and on
        /// the connector.
        /// </summary>
        protected virtual void SetBeamConnectionType(ConnectionTypes Value)
        {
            m_beamPlate.PlateType = Value;
            GetConnector().BeamConnectionType = Value;
        }
        protected virtual void SetSupportConnectionType(ConnectionTypes Value)
        {
            m_supportPlate.PlateType = Value;
            GetConnector().SupportConnectionType = Value;
        }
        protected virtual void SetBeamMaterial(Material Value)
        {
            m_beamPlate.Material = Value;
            m_beam.Material = Value;
        }
        protected virtual void SetBeamSection(Section Value)
        {
            m_beamPlate.Section = Value;
            m_beam.Section = Value;
        }
        /// <summary>
        /// Setback is read back from the plate; TranslateBeam and the drawing data use the beam's
        /// copy.
        /// </summary>
        protected virtual void SetSetback(double Value)
        {
            m_beamPlate.Setback = Value;
            m_beam.Setback = (Value);
        }
        protected virtual void SetSkewAngle(double Value)
        {
            m_skewAngle = Value;
            m_beam.SkewAngle = (Value);
        }
        protected virtual void SetSlopeAngle(double Value)
        {
            m_slopeAngle = Value;
            m_beam.SlopeAngle = (Value);
        }
        protected virtual void SetSupportMaterial(Material Value)
        {
            m_supportPlate.Material = Value;
            m_support.Material = Value;
        }
        protected virtual void SetSupportSection(Section Value)
        {
            m_support.Section = Value;
            m_supportPlate.Section = Value;
        }
        protected virtual void SetDistTopGirder(double Value)
        {
            m_distTopGirder = Value;
            GetConnector().DistTopGirder = (Value);
        }
        /// <summary>
        /// Returns early when the value is unchanged, so the connector is told only about real
        /// changes.
        /// </summary>
        protected virtual void SetSupportPositionType(JointType Value)
        {
            if (SupportPositionType == Value)
            {
                return;
            }
            m_support.PositionType = Value;
            GetConnector().SupportPositionType = Value;
        }
        protected virtual double GetSetback()
        {
            return m_beamPlate.Setback;
        }
        protected virtual ConnectionTypes GetBeamConnectionType()
        {
            return m_beamPlate.PlateType;
        }
        protected virtual ConnectionTypes GetSupportConnectionType()
        {
            return m_supportPlate.PlateType;
        }
        /// <summary>
        /// For I-section supports, true only when the position is BeamToColumnWeb or
        /// default(JointType) and the connector reports the beam inside the support. Any other
        /// shape always counts as inside, which makes GetSupportExtraOffset zero.
        /// </summary>
        protected virtual bool GetIsBeamEndInsideSupport()
        {
            if (SupportSection.Shape == SectionShapes.I)
            {
                JointType[] supportPositionTypeList = {
					JointType.BeamToColumnWeb,
					default(JointType)
				};
                // ArrayList.Contains compares the boxed enum values with Equals, so this is a
                // value comparison.
                return (new ArrayList(supportPositionTypeList)).Contains(SupportPositionType) && GetConnector().IsBeamInsideSupport;
            }
            return true;
        }
        protected virtual double GetBeamLength()
        {
            return m_beam.DrawingLength;
        }
        /// <summary>
        /// For example, an in-plane length of 10 puts the connector at 5; with a setback of 0.5,
        /// GetBeamOffset returns 5.5.
        /// </summary>
        protected override double GetConnectorOffset()
        {
            return m_support.InPlaneLength / 2;
        }
        protected override double GetBeamOffset()
        {
            return GetConnectorOffset() + m_beamPlate.Setback;
        }
        private SectionIInfo CreateBeamSection()
        {
            return new SectionIInfo(BeamSection, m_beam.BeamFlangePosition);
        }
        /// <summary>
        /// Eccentricity is passed in the order horizontal, vertical, lateral. The zero and
        /// PlateDirection.NotConsidered arguments are fixed here.
        /// </summary>
        protected RDrawingBeamData GetBeamDataToDrawing()
        {
            REccentricity Eccentricity = new REccentricity(HorizontalEccentricity, m_beam.VerticalEccentricity, m_beam.LateralEccentricity);
            return new RDrawingBeamData(CreateBeamSection(), Eccentricity,
            GetBeamLength(), m_beam.Setback, SlopeAngle, SkewAngle, m_beam.ExtendFlanges, 0,
                PlateDirection.NotConsidered, m_beam.BeamFlangePosition);
        }
        /// <summary>
        /// When the position type is default(JointType), the total vertical eccentricity goes in
        /// the first slot and the horizontal one in the second. For every other position type the
        /// two are swapped.
        /// </summary>
        protected RDrawingSupportData GetSupportDataToDrawing()
        {
            REccentricity Eccentricity;
            if (SupportPositionType == default(JointType))
            {
                Eccentricity = new REccentricity(GetSupportTotalVerticalEccentricity(), m_support.HorizontalEccentricity, m_support.LateralEccentricity);
            }
            else
            {
                Eccentricity = new REccentricity(m_support.HorizontalEccentricity, GetSupportTotalVerticalEccentricity(), m_support.LateralEccentricity);
            }
            return new RDrawingSupportData(SupportSection,
            Eccentricity, m_support.DrawingLength, m_support.Setback, 0, PlateDirection.NotConsidered, m_support.SupportFlangePosition);
        }
		/// <summary>
		/// Undoes the beam slope about Z and then the skew about Y, so the connector is drawn in
		/// the beam's axes; PopMatrix restores the caller's frame.
		/// </summary>
		protected void DrawSingleConnector(Id3d d3d)
		{
			d3d.PushMatrix();
			d3d.RotateAboutZ((-SlopeAngle));
			d3d.RotateAboutY((-SkewAngle));
		    DrawConnector(d3d);
			d3d.PopMatrix();
		}

        /// <summary>
        /// The beam is drawn only once a section is assigned; the connector and support are always
        /// drawn.
        /// </summary>
        protected void DrawMembersAndSingleConnector(Id3d d3d)
        {
            if (HasBeamSection())
            {
                DrawBeam(d3d);
            }
            DrawConnector(d3d);
            DrawSupport(d3d);
		}
        private bool HasBeamSection() { return m_beamPlate.Section != null; }
        /// <summary>
        /// The beam plate takes the beam's Coped and DogBone values when it is built. A beam
        /// assigned later through the Beam property does not update the plate.
        /// </summary>
        public SupportBeamJointDeprecated()
		{
			m_beam = new TBeam();
			m_support = new TSupport();

            m_beamPlate = new TGenericPlate();
            m_beamPlate.Coped = m_beam.Coped;
            m_beamPlate.DogBone = m_beam.DogBone;

            m_supportPlate = new TGenericPlate();
			m_longitudinalDistanceOutOfAxis = 0;
		}
		/// <summary>
		/// Starts from a box around the support and beam, then widens each bound to cover the
		/// connector's own limits. It always returns true.
		/// </summary>
		public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
            // For example, an in-plane length of 10 and a section depth of 8 give -5 - 4 = -9.
            Aminx = -m_support.InPlaneLength / 2 - m_support.SectionDepth / 2;
            Aminy = -m_support.DrawingLength / 2 - GetLimits_GetMinYOffset() - m_support.VerticalEccentricity;
            Aminz = Math.Min(-(m_support.OutOfPlaneDepth) / 2, -m_beam.SectionWidth / 2 + GetConnector().HorizontalEccentricity);
            Amaxx = GetBeamLength() + m_beam.Setback;
            Amaxy = m_support.DrawingLength / 2 - m_support.VerticalEccentricity;
            Amaxz = Math.Max(m_support.OutOfPlaneDepth / 2, m_beam.SectionWidth / 2 + GetConnector().HorizontalEccentricity);
			double copeXMin = 0, copeYMin = 0, copeZMin = 0, copeXMax = 0, copeYMax = 0, copeZMax = 0;
            GetConnector().GetLimits(out copeXMin, out copeYMin, out copeZMin, out copeXMax, out copeYMax, out copeZMax);
            Aminx = Math.Min(Aminx, copeXMin);
            Aminy = Math.Min(Aminy, copeYMin);
            Aminz = Math.Min(Aminz, copeZMin);

            Amaxx = Math.Max(Amaxx, copeXMax);
            Amaxy = Math.Max(Amaxy, copeYMax);
            Amaxz = Math.Max(Amaxz, copeZMax);
			return true;
		}
		/// <summary>
		/// The base class adjusts first, then the connector.
		/// </summary>
		public override void AdjustGeometry()
		{
			base.AdjustGeometry();
            GetConnector().AdjustGeometry();
		}
		/// <summary>
		/// Makes the support drawing length the sum of the two halves from GetSupportLength, then
		/// updates the connector and applies the buffered dog-bone flag.
		/// </summary>
		public override void UpdateData()
		{
			double Upper = 0;
			double Lower = 0;
			GetSupportLength(out Upper, out Lower);
			m_support.DrawingLength = Upper + Lower;
            GetConnector().UpdateData();
            m_beam.DogBone.Enabled = m_enableDogBone;
		}
		/// <summary>
		/// The base class fills the list first, then the connector adds its own elements.
		/// </summary>
		public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
		{
			base.AssignConnectionElementList(ConnectionElementList);
			GetConnector().CollectElementList(ConnectionElementList);
		}
		public Material SupportMaterial
		{
			get
			{
				return GetSupportMaterial();
			}
			set
			{
				SetSupportMaterial(value);
			}
		}
		public Material BeamMaterial
		{
			get
			{
				return GetBeamMaterial();
			}
			set
			{
				SetBeamMaterial(value);
			}
		}
		public Section SupportSection
		{
			get
			{
				return GetSupportSection();
			}
			set
			{
				SetSupportSection(value);
			}
		}
		public Section BeamSection
		{
			get
			{
				return GetBeamSection();
			}
			set
			{
				SetBeamSection(value);
			}
		}
		/// <summary>
		/// The getter returns the stored field. The setter goes through the virtual SetSlopeAngle,
		/// which also updates the beam.
		/// </summary>
		public double SlopeAngle
		{
			get
			{
				return m_slopeAngle;
			}
			set
			{
				SetSlopeAngle(value);
			}
		}
		public double SkewAngle
		{
			get
			{
				return m_skewAngle;
			}
			set
			{
				SetSkewAngle(value);
			}
		}
		/// <summary>
		/// Read-only; the support object itself is only ever the one made in the constructor.
		/// </summary>
		public TSupport Support
		{
			get
			{
				return m_support;
			}
		}
		/// <summary>
		/// Replaces only the member; the plates and connector keep their current values.
		/// </summary>
		public TBeam Beam
		{
			get
			{
				return m_beam;
			}
			set
			{
				m_beam = value;
			}
		}
		public JointType SupportPositionType
		{
			get
			{
				return GetSupportPositionType();
			}
			set
			{
				SetSupportPositionType(value);
			}
		}
		public double Setback
		{
			get
			{
				return GetSetback();
			}
			set
			{
				SetSetback(value);
			}
		}
		public ConnectionTypes BeamConnectionType
		{
			get
			{
				return GetBeamConnectionType();
			}
			set
			{
				SetBeamConnectionType(value);
			}
		}
		public ConnectionTypes SupportConnectionType
		{
			get
			{
				return GetSupportConnectionType();
			}
			set
			{
				SetSupportConnectionType(value);
			}
		}
		public double LongitudinalDistanceOutOfAxis
		{
			get
			{
				return m_longitudinalDistanceOutOfAxis;
			}
		}
		public GirderBeamAlignment CenteredMembers
		{
			get
			{
				return m_centeredMembers;
			}
			set
			{
				SetCenteredMembers(value);
			}
		}
		public double DistTopGirder
		{
			get
			{
				return m_distTopGirder;
			}
			set
			{
				SetDistTopGirder(value);
			}
		}
		public double HorizontalEccentricity
		{
			get
			{
				return GetHorizontalEccentricity();
			}
			set
			{
				SetHorizontalEccentricity(value);
			}
		}
		/// <summary>
		/// Plain flag; derived values such as the support drawing length change only on the next
		/// UpdateData.
		/// </summary>
		public bool IsColumnEnd
		{
			get
			{
				return m_isColumnEnd;
			}
			set
			{
				m_isColumnEnd = value;
			}
		}
		public bool HasOppositeBeam
		{
			get
			{
				return m_hasOppositeBeam;
			}
			set
			{
				m_hasOppositeBeam = value;
			}
		}
		/// <summary>
		/// Write-only; the value takes effect at the next UpdateData.
		/// </summary>
		public bool EnableDogBone
		{
			set
			{
				m_enableDogBone = value;
			}
		}

        /// <summary>
        /// The tag comes from the connector, so it follows whichever connector the subclass
        /// returns.
        /// </summary>
        public override string DesignTag { get { return GetConnector().Tag; } }
	}
	/// <summary>
	/// Adds DXF output to the joint: titles, front, lateral and top views, setback dimensions and
	/// the extents of the drawing area, all laid out by support position type.
	/// </summary>
	public abstract class SupportBeamJointDXFDeprecated : SupportBeamJointDeprecated
	{
        /// <summary>
        /// Created in InitializeDxf and set to null in FinalizeDxf; the view and dimension methods
        /// dereference them.
        /// </summary>
        protected TBeamDxfDrawing FBeamDrawing;
        protected TSupportDxfDrawing FSupportDrawing;

		private double GetDistanceStartSupportToWebSupport()
		{
			if (SupportSection.Shape != SectionShapes.I)
			{
				return Support.SectionWidth;
			}
			return Support.SectionWidth / 2;
		}
		/// <summary>
		/// True when either angle exceeds the library's zero tolerance in magnitude.
		/// </summary>
		protected bool ExistsSlantedBeam()
		{
			return Math.Abs(SlopeAngle) > MathExtensions.MathEx.ZERO || Math.Abs(SkewAngle) > MathExtensions.MathEx.ZERO;
		}
		/// <summary>
		/// Five inches expressed in the global length unit.
		/// </summary>
		protected double GetOffsetDistanceTitle()
		{
            return 5.0*GlobalUnitSystem.Length.In;
		}
		/// <summary>
		/// Distance from the view's start point to the support: the section depth for a flange
		/// connection, the web distance for web or girder connections, and zero otherwise.
		/// </summary>
		protected double GetDistanceInitialPointXToStartSupport()
		{
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					return Support.SectionDepth;
				case JointType.BeamToColumnWeb:
					return GetDistanceStartSupportToWebSupport();
                case JointType.BeamToGirder:
					return GetDistanceStartSupportToWebSupport();
				default:
					return 0;
			}
		}
		/// <summary>
		/// The connector is prepared first. The drawers are then built from the drawing data
		/// computed at this call, so UpdateData should already have set the lengths.
		/// </summary>
		protected override void InitializeDxf(IDxf Dxf)
		{
			GetConnector().InitialiceDxf(Dxf);
            FBeamDrawing = new TBeamDxfDrawing(Dxf, GetBeamDataToDrawing(), Beam.DogBone, Beam.Coped, OnDxfVariable);
            FSupportDrawing = new TSupportDxfDrawing(Dxf, GetSupportDataToDrawing(), SupportPositionType, IsColumnEnd, OnDxfVariable);
		}
		protected override void FinalizeDxf()
		{
            GetConnector().FinaliceDxf();
            FBeamDrawing = null;
            FSupportDrawing = null;
		}
		/// <summary>
		/// Moves to the top-left corner of the support as seen in the front view for the current
		/// position type, then up by the title offset. Other position types get only that offset.
		/// </summary>
		protected override void DrawTitleFrontView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					Dxf.Translate(-Support.SectionWidth / 2, Support.DrawingLength / 2);
					break;
				case JointType.BeamToColumnWeb:
					Dxf.Translate(-Support.SectionDepth / 2,Support.DrawingLength / 2);
					break;
				case JointType.BeamToGirder:
					Dxf.Translate(-Support.DrawingLength / 2, Beam.SectionDepth / 2);
					break;
			}
			Dxf.Translate(0, GetOffsetDistanceTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}
		/// <summary>
		/// Same idea as the front view, but the X shift uses the start-point distance for each
		/// position type.
		/// </summary>
		protected override void DrawTitleLateralView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
					break;
				case JointType.BeamToColumnWeb:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
					break;
				case JointType.BeamToGirder:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionDepth / 2);
					break;
			}
			Dxf.Translate(0, GetOffsetDistanceTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}
		/// <summary>
		/// Y places the title above the support's extent in plan: width for a flange connection,
		/// depth for a web connection, length for a girder.
		/// </summary>
		protected override void DrawTitleTopView(IDxf Dxf, string Title)
		{
			Dxf.PushMatrix();
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionWidth / 2);
					break;
				case JointType.BeamToColumnWeb:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.SectionDepth / 2);
					break;
				case JointType.BeamToGirder:
					Dxf.Translate(-GetDistanceInitialPointXToStartSupport(), Support.DrawingLength / 2);
					break;
			}
			Dxf.Translate(0, GetOffsetDistanceTitle());
			Dxf.dxfTitleForView(Title);
			Dxf.PopMatrix();
		}
		/// <summary>
		/// The support is isolated in its own matrix. The connector is shifted back by the
		/// horizontal eccentricity, which the connector already carries.
		/// </summary>
		protected override void DrawDxfFrontView(IDxf Dxf)
		{
			if (dxfShowBeamFrontView())
			{
				FBeamDrawing.DrawDXFFront();
			}
			Dxf.PushMatrix();
            FSupportDrawing.DrawDXFFront();
			Dxf.PopMatrix();
			Dxf.PushMatrix();
			Dxf.Translate(-HorizontalEccentricity, 0);
			GetConnector().DrawDxfFrontView(Dxf);
			Dxf.PopMatrix();
		}
		/// <summary>
		/// The beam starts beyond the extra offset, so its end clears the support flange when the
		/// beam is outside the support.
		/// </summary>
		protected override void DrawDxfLateralView(IDxf Dxf)
		{
            FBeamDrawing.DrawDXFLateral(GetSupportExtraOffset());
			Dxf.PushMatrix();
            FSupportDrawing.DrawDXFLateral();
			Dxf.PopMatrix();
			GetConnector().DrawDxfLateralView(Dxf);
		}
		/// <summary>
		/// In the top view the horizontal eccentricity lies along Y, so the connector shift is on
		/// that axis.
		/// </summary>
		protected override void DrawDxfTopView(IDxf Dxf)
		{
            FBeamDrawing.DrawDxfTop(GetSupportExtraOffset(), false);
            FSupportDrawing.DrawDXFTop();
			Dxf.PushMatrix();
			Dxf.Translate(0, -HorizontalEccentricity);
			GetConnector().DrawDxfTopView(Dxf, true, true);
			Dxf.PopMatrix();
		}
		/// <summary>
		/// The dimension is shifted by the extra offset so it measures from the beam end. It is
		/// placed 5 inches below in the top view and 5 inches above in the lateral view.
		/// </summary>
		protected override void DrawDimSetback(IDxf Dxf)
		{
			Dxf.PushMatrix();
			Dxf.Translate(GetSupportExtraOffset(), 0);
			switch (GetDxfDimSetbackPositionView())
			{
                case ViewType.Top:
                    FBeamDrawing.cdxfDimSetbackForTopView(155, -5.0*GlobalUnitSystem.Length.In);
					break;
                case ViewType.Lateral:
                    FBeamDrawing.cdxfDimSetbackForLateralView(156, 5.0*GlobalUnitSystem.Length.In);
					break;
			}
			Dxf.PopMatrix();
		}
		protected override void DrawDxfDetailingConnector(IDxf Dxf)
		{
			GetConnector().DrawDxfDetailing(Dxf, true);
		}
		protected virtual bool dxfShowBeamFrontView()
		{
			return true;
		}
		/// <summary>
		/// The front view is dropped for any sloped or skewed beam.
		/// </summary>
		protected override bool dxfShowFrontView()
		{
			return !ExistsSlantedBeam();
		}
		/// <summary>
		/// Passes the callback to the connector as well, so its drawing can be handled the same
		/// way.
		/// </summary>
		protected override void SetOnDxfVariable(TOnDxfVariable Value)
		{
			base.SetOnDxfVariable(Value);
			GetConnector().OnDxfVariable = Value;
		}
		protected virtual double GetOffsetDistanceHorizontalView()
		{
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					return 20.0*GlobalUnitSystem.Length.In;
				case JointType.BeamToColumnWeb:
					return 20.0*GlobalUnitSystem.Length.In;
                case JointType.BeamToGirder:
					return 10.0*GlobalUnitSystem.Length.In;
				default:
					return 0;
			}
		}
		protected virtual double GetOffsetDistanceVerticalView()
		{
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					return 10.0*GlobalUnitSystem.Length.In;
				case JointType.BeamToColumnWeb:
					return 10.0*GlobalUnitSystem.Length.In;
                case JointType.BeamToGirder:
					return 8.0*GlobalUnitSystem.Length.In;
				default:
					return 0;
			}
		}
		/// <summary>
		/// For example, a web connection with a support depth of 12, a horizontal eccentricity of 2
		/// and a vertical view offset of 10 gives 6 + 2 + 5 = 13. Only a positive eccentricity
		/// widens the top.
		/// </summary>
		protected override double GetPositionTop()
		{
			double positionYTop;
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					positionYTop = Math.Max(Beam.SectionWidth, Support.SectionWidth);
					break;
				case JointType.BeamToColumnWeb:
					positionYTop = Support.SectionDepth / 2;
					break;
                case JointType.BeamToGirder:
					positionYTop = Support.DrawingLength / 2;
					break;
				default:
					positionYTop = 0;
					break;
			}
			if (HorizontalEccentricity > MathExtensions.MathEx.ZERO)
			{
				positionYTop = positionYTop + HorizontalEccentricity;
			}
			positionYTop = positionYTop + GetOffsetDistanceVerticalView() / 2;
			return positionYTop;

		}
		/// <summary>
		/// The title offset is added because titles are drawn below the view. The result is negated
		/// so it lies below the origin.
		/// </summary>
		protected override double GetPositionBottom()
		{
			double positionYBottom;
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					positionYBottom = Support.DrawingLength / 2;
					break;
				case JointType.BeamToColumnWeb:
					positionYBottom = Support.DrawingLength / 2;
					break;
                case JointType.BeamToGirder:
					positionYBottom = Beam.SectionDepth / 2;
					break;
				default:
					positionYBottom = 0;
					break;
			}
			positionYBottom =  positionYBottom + GetOffsetDistanceTitle() 
				+ GetOffsetDistanceVerticalView() / 2;
			positionYBottom = positionYBottom * -1;
			return positionYBottom;
		}
		/// <summary>
		/// The beam extends in the negative X direction, so the left edge sums the gap, out-of-axis
		/// distance, setback, beam length and half the horizontal view spacing, and is then
		/// negated.
		/// </summary>
		protected override double GetPositionLeft()
		{

			double positionXLeft;
			positionXLeft = GetSupportExtraOffset() + LongitudinalDistanceOutOfAxis + GetBeamPlate().Setback
				;
			positionXLeft = positionXLeft + GetBeamLength() + GetOffsetDistanceHorizontalView() / 2;
			positionXLeft = positionXLeft * -1;

			return positionXLeft;
		}
		/// <summary>
		/// A fixed 5-inch margin is added. A positive horizontal eccentricity widens the right edge
		/// as it does at the top.
		/// </summary>
		protected override double GetPositionRight()
		{
			double positionXRight;
			switch (SupportPositionType)
			{
				case JointType.BeamToColumnFlange:
					positionXRight = Support.SectionWidth / 2;
					break;
				case JointType.BeamToColumnWeb:
					positionXRight = Support.SectionDepth / 2;
					break;
				case JointType.BeamToGirder:
					positionXRight = Support.DrawingLength / 2;
					break;
				default:
					positionXRight = 0;
					break;
			}
			positionXRight = positionXRight + 5.0*GlobalUnitSystem.Length.In;
			if (HorizontalEccentricity > MathExtensions.MathEx.ZERO)
			{
				positionXRight = positionXRight + HorizontalEccentricity;
			}
			positionXRight = positionXRight + GetOffsetDistanceHorizontalView() / 2;
			return positionXRight;
		}

	}
}
