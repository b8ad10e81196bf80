/*
 * Models a diagonal brace that frames into a beam–column corner and builds the five-vertex outline
 * of its gusset plate. The outline depends on the slope angle, the work point, the column and beam
 * limits read through delegates, and the connectors on either side. CalculateVertexes first builds
 * a triangle, pentagon or square-cornered outline. It then refines the outline, either manually or
 * with an iterative loop that grows the plate's lengths, and finally mirrors every vertex into the
 * brace's quadrant with sign factors taken from Position. Subclasses supply the section-specific
 * offsets, depths and drawing. The stored vertexes feed the Whitmore, edge distance, block shear,
 * yield line, unbraced length and insertion point results, so those should be read after
 * CalculateVertexes. The cached sine, cosine and tangent stay consistent only when the angle is
 * changed through SlopeAngle.
 */
using System;
using System.Collections;
using System.Linq;
using MathExtensions;
using MathExtensions.XYZ;
using System.Diagnostics;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Connector;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Plates;
using ConnectionDesignFramework.Database;

namespace SteelFrameConnectionElements.Members
{
    /// <summary>
    /// Subclasses must implement the six abstract geometry and drawing members. Everything else
    /// here is built on those members and on the vertex array held by the gusset plate.
    /// </summary>
    public abstract class TBrace : TMember
    {
        /// <summary>
        /// The outline always has five slots. In the triangle case vertex 0 duplicates vertex 1,
        /// and in the beam-only case vertex 0 duplicates vertex 4, so the array length never
        /// changes.
        /// </summary>
        public const int VERTEXES_COUNT = 5;
        /// <summary>
        /// The tangent of 30 degrees. UnboundedLength uses it as the spread ratio when projecting
        /// lines from the bolt cross points.
        /// </summary>
        public const double TAN30 = 0.57735026919;
        /// <summary>
        /// Rotation in degrees handed to ModifyVertexes. It tilts the edge lines from vertexes 2
        /// and 3 away from the brace axis before they are cut against the beam and column edges.
        /// </summary>
        public const double SIDE_ANGLE = 30.0;

        /// <summary>
        /// Owned by the brace and never replaced. Its Vertexes array is overwritten by every vertex
        /// calculation.
        /// </summary>
        private readonly TGussetPlate m_gussetPlate;
        /// <summary>
        /// When false, DrawGussetStiffener draws nothing and FreeEdgeDistance skips the centered
        /// edge distance check.
        /// </summary>
        private bool m_withStiffener;
        private double m_stiffenerThickness;
        /// <summary>
        /// Determines if the gusset plate vertexes should be calculated manually (true) or automatically (false).
        /// </summary>
        private bool m_manualGeometry;
        /// <summary>
        /// Slope angle of the brace (in degrees).
        /// </summary>
        private double m_slopeAngle;
        /// <summary>
        /// Sine of the slope angle.
        /// </summary>
        private double m_sinAngle;
        /// <summary>
        /// Cosine of the slope angle.
        /// </summary>
        private double m_cosAngle;
        /// <summary>
        /// Tangent of the slope angle.
        /// </summary>
        private double m_tanAngle;
        /// <summary>
        /// Distance from the Last line of bolts to the corner of the Gusset Plate (Where the brace starts).
        /// </summary>
        private double m_setBack;
        /// <summary>
        /// Distance from the work point to the global origin alongside the global X axis.
        /// </summary>
        private double m_wPx;
        /// <summary>
        /// Distance from the work point to the global origin alongside the global Y axis.
        /// </summary>
        private double m_wPy;
        /// <summary>
        /// Selects the quadrant. GetSignX, GetSignY and GetBraceGlobalAngle are all derived from
        /// it.
        /// </summary>
        private BracePosition m_position;
        /// <summary>
        /// IBEAM: It is the distance from the worked point to light gap distance.
        /// CHANNEL: it is the distance from the centerline of the web not load beyond the web to work point.
        /// </summary>
        private double m_dV;
        /// <summary>
        /// Only read through WeldBegin, which subtracts the column set back and clamps the result
        /// at zero.
        /// </summary>
        private double m_beamOffset;
        private bool m_invert;
        /// <summary>
        /// Lets a positive column or beam limit count as valid without a connector. It also enables
        /// ModifyVertexes, CalculateStep and the IsReinforced flag.
        /// </summary>
        private bool m_useSpecialGeometry;
        /// <summary>
        /// Read only in the column-only, non-manual branch, where it switches the outline from a
        /// pentagon to a triangle.
        /// </summary>
        private bool m_cleatAssembly;
        /// <summary>
        /// A null value means no connector on the beam side. Limit validity, set backs, insertion
        /// points and several lengths branch on this.
        /// </summary>
        private TConnector m_connectorToBeam;
        private TConnector m_connectorToColumn;
        /// <summary>
        /// Determines if the brace contains a reinforcement plate.
        /// </summary>
        private bool m_isReinforced;
        /// <summary>
        /// Contains the properties of the reinforcement plate of the brace.
        /// </summary>
        private readonly TGenericPlate m_reinforcedPlate;
        /// <summary>
        /// When any of these delegates is null, the matching limit or distance reads as zero.
        /// </summary>
        private TOnGetColumnLimitFunction m_onColumnLimit;
        private TOnGetBeamLimitFunction m_onBeamLimit;
        private TOnGetBeamLimitFunction m_onCenteredFreeEdgeDistance;
        /// <summary>
        /// Function that gets selected DXF variables from the design framework.
        /// </summary>
        private ConnectionDesignFramework.Framework.TOnDxfVariable m_onDxfVariable;

        /// <summary>
        /// The defaults describe a 45 degree brace. The cached sine and cosine equal √2/2 and the
        /// tangent is 1, so a later SlopeAngle = 45 returns early and leaves them untouched.
        /// </summary>
        public TBrace()
        {
            m_gussetPlate = new TGussetPlate();
			//default values:
            m_reinforcedPlate = new TGenericPlate {PlateType = ConnectionTypes.Welded};

            m_slopeAngle = 45.0;
            m_sinAngle = Math.Sqrt(2)/2;
            m_cosAngle = m_sinAngle;
            m_tanAngle = 1.0;
        }

        #region FUNCTIONS

        protected abstract void DrawBrace(Id3d d3d, bool MembersVisible);
        protected abstract xyz GetXPointBeam();
        protected abstract xyz GetXPointColumn();
        protected abstract double GetLengthUp();
        protected abstract double GetLengthDown();
        /// <summary>
        /// The offset along the brace axis from the work point to where the brace starts. Draw
        /// translates by it, and every vertex formula projects it with the cached cosine and sine.
        /// </summary>
        protected abstract double GetDistanceToWP();

        /// <summary>
        /// Runs in a fixed order: initial outline, optional refinement, then the quadrant signs.
        /// The sign step must come last because every earlier formula works on unmirrored vertexes.
        /// </summary>
        public void CalculateVertexes()
        {
            CalculateInitialVertexes();
            // && binds tighter than ||. Refinement therefore runs when both limits are valid, or
            // whenever special geometry is on, whichever limits are valid.
            if (GetColumnLimitValid() && GetBeamLimitValid() || m_useSpecialGeometry)
            {
                if (m_manualGeometry)
                    CalculateVertexesManually();
                else
                    CalculateVertexesAutomatically();
            }
            // Multiplies every vertex once by the X and Y sign factors. Each call starts from a
            // fresh array, so signs are never applied twice.
            ApplySignsToVertexes();
        }

        public virtual void UpdateBrace()
        {
            // Keeps the welded reinforcement plate on the member's material. Call this after the
            // material changes.
            m_reinforcedPlate.Material = Material;
        }

		public void DrawGussetPlate(Id3d d3d)
		{
			// UpperLeft and LowerRight are the two positions where exactly one sign factor is
			// negative (−1,+1 and +1,−1), so the plate is drawn mirrored for them.
			m_gussetPlate.Draw(d3d, new ArrayList { BracePosition.UpperLeft, BracePosition.LowerRight }.Contains(m_position));
		}

		/// <summary>
		/// Sets up a matrix stack in this order: move to the work point, rotate by the global
		/// angle, then shift along the axis by the distance to the work point. The subclass then
		/// draws in brace-local coordinates. The stiffener is drawn after PopMatrix, in the
		/// unrotated frame.
		/// </summary>
		public virtual void Draw(Id3d d3d, bool MembersVisible)
		{
			d3d.PushMatrix();
			d3d.DrawOrigin(m_wPx, m_wPy);
			d3d.Translate(m_wPx, m_wPy, 0);
			d3d.RotateAboutZ(GetBraceGlobalAngle());
			d3d.Translate(GetDistanceToWP(), 0, 0);
			DrawBrace(d3d, MembersVisible);
			d3d.PopMatrix();
			DrawGussetStiffener(d3d);
		}

		/// <summary>
		/// Forms a box from the origin, centered in z on the out-of-plane depth, to a far corner
		/// projected along the brace. Taking the min and max per axis keeps the bounds ordered for
		/// negative quadrant signs.
		/// </summary>
		public void GetLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
		{
			// Total brace reach along its axis: the start offset plus the drawn length. The next
			// line sums the depths on both sides of the axis.
			double length = GetDistanceToWP() + DrawingLength;
			double depth = GetLengthUp() + GetLengthDown() + InPlaneDepth;
			var minPoint = new xyz(0, 0, -OutOfPlaneDepth / 2);
			var maxPoint = new xyz(GetSignX() * (m_cosAngle * length + m_sinAngle * depth / 2), GetSignY() * (m_sinAngle * length + m_sinAngle * depth / 2), OutOfPlaneDepth / 2);
			Aminx = Math.Min(minPoint.x, maxPoint.x);
			Amaxx = Math.Max(minPoint.x, maxPoint.x);
			Aminy = Math.Min(minPoint.y, maxPoint.y);
			Amaxy = Math.Max(minPoint.y, maxPoint.y);
			Aminz = Math.Min(minPoint.z, maxPoint.z);
			Amaxz = Math.Max(minPoint.z, maxPoint.z);
		}

		/// <summary>
		/// Builds a fresh calculator on each call from the current vertexes and cross points. The
		/// two booleans tell it which sides carry a connector.
		/// </summary>
		public void CalculateWithmoreLengths(out double Lgus, out double Lcol, out double Lbeam)
		{
			var calculator = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_slopeAngle, m_gussetPlate.Vertexes, GetXPointColumn(), GetXPointBeam(), GetBeamX(), GetColumnX(), GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
			calculator.Calculate(out Lgus, out Lcol, out Lbeam);
		}

		public void CalculateExtremeBoltGussetEdgeDistances(out double colEdgeDistance, out double beamEdgeDistance)
		{
			var calculator = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_slopeAngle, m_gussetPlate.Vertexes, GetXPointColumn(), GetXPointBeam(), GetBeamX(), GetColumnX(), GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
			calculator.CalculateExtremeBoltEdgeDistances(out colEdgeDistance, out beamEdgeDistance);
		}

		/// <summary>
		/// The brace direction has to be assigned before the block shear lines are computed,
		/// because the other two calculator uses never set it.
		/// </summary>
		public void CalculateCornerBlockShearFailureExternalDistances(out double colSideDistance, out double beamSideDistance, out double colSideGauge, out double beamSideGauge)
		{
			var calculator = new WhitmoreSectionLengths(GetColumnFastenedLength(), GetBeamFastenedLength(), m_slopeAngle, m_gussetPlate.Vertexes, GetXPointColumn(), GetXPointBeam(), GetBeamX(), GetColumnX(), GetNextPoint(), m_position, m_connectorToBeam != null, m_connectorToColumn != null);
			calculator.AssignBraceDirection(GetUnitaryDirection());
			calculator.CalculateCornerBlockShearFailureExternalLines(out colSideDistance, out beamSideDistance, out colSideGauge, out beamSideGauge);
		}

        /// <summary>
        /// Branches on which limits are valid. Column only gives a triangle or pentagon against the
        /// column face. Beam only gives a pentagon against the beam face. Otherwise the outline
        /// keeps a square corner at both faces.
        /// </summary>
        private void CalculateInitialVertexes()
        {
            var Vs = new xyz[VERTEXES_COUNT];
            if (GetColumnLimitValid() && !GetBeamLimitValid())
            {
                // The triangle puts vertex 4 on the column face (after set back) where the upper
                // brace edge line meets it. Vertex 3 and vertex 2 are the upper and lower brace
                // corners at the start offset.
                if (m_cleatAssembly && !m_manualGeometry) //Triangle {Case A or B}
                {
                    Vs[4] = new xyz(ColumnLimit + GussetSetBackColumn, ColumnLimit * m_tanAngle + GetLengthUp() / m_cosAngle + GetWPy());
					Vs[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
					Vs[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
					// Two parallel lines a perpendicular distance d apart are d/cos apart
					// vertically. Example: at 45 degrees a brace depth of 10 gives a column edge
					// of about 14.14 below vertex 4.
					Vs[1] = new xyz(Vs[4].x, Vs[4].y - Vs[3].DistanceToPoint(Vs[2]) / m_cosAngle);
					Vs[0] = Vs[1];
				}
				else //Pentagon {Case A or B}
				{
					// The pentagon's vertex 4 sits on the column face at the same height as the
					// upper brace corner, vertex 3, so the top edge is horizontal.
					Vs[4] = new xyz(ColumnLimit + GussetSetBackColumn, GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
					Vs[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), Vs[4].y);
					Vs[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
					// Reflects vertex 4's height about (ColumnLimit − m_wPx)·tan + WPy, which
					// makes the column edge symmetric about that level. Example: ColumnLimit 10,
					// work point at 0, tan 1 and vertex 4 at y 14 give vertex 1 at y 6, both 4
					// from 10.
					Vs[1] = new xyz(Vs[4].x, 2 * (ColumnLimit - m_wPx) * m_tanAngle - Vs[4].y + 2 * GetWPy());
					Vs[0] = Vs[1];
					// Manual geometry replaces the reflected heights with an edge of length LV
					// centered on Yc.
					if (m_manualGeometry)
					{
						Vs[4] = new xyz(Vs[4].x, Yc + m_gussetPlate.LV / 2);
						Vs[1] = new xyz(Vs[1].x, Yc - m_gussetPlate.LV / 2);
						Vs[0] = Vs[1];
					}
				}

			}
			else if (!GetColumnLimitValid() && GetBeamLimitValid())
			{
				// Beam only: vertexes 1 and 2 share the lower brace corner's x, and vertex 1 is
				// dropped onto the beam face after set back.
				Vs[1] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), BeamLimit + GussetSetBackBeam);
				Vs[2] = new xyz(Vs[1].x, GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
				Vs[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
				// Mirrors vertex 1's x about (BeamLimit − m_wPy)/tan + WPx. Example: BeamLimit 10,
				// work point at 0, tan 1 and vertex 1 at x 14 put vertex 4 at x 6.
				Vs[4] = new xyz(2 * (BeamLimit - m_wPy) / m_tanAngle - Vs[1].x + 2 * GetWPx(), Vs[1].y);
				Vs[0] = Vs[4];
				if (m_manualGeometry)
					Vs[1] = new xyz(m_gussetPlate.LH, Vs[1].y);
			}
			else
			{
				Vs[4] = new xyz(ColumnLimit + GussetSetBackColumn, GetDistanceToWP() * m_sinAngle + GetLengthUp() * m_cosAngle + GetWPy());
				Vs[3] = new xyz(GetDistanceToWP() * m_cosAngle - GetLengthUp() * m_sinAngle + GetWPx(), Vs[4].y);
				Vs[2] = new xyz(GetDistanceToWP() * m_cosAngle + GetLengthDown() * m_sinAngle + GetWPx(), GetDistanceToWP() * m_sinAngle - GetLengthDown() * m_cosAngle + GetWPy());
				// Both limits are valid here, so the plate keeps a square corner at vertex 0; the
				// y offset uses the beam set back.
				Vs[1] = new xyz(Vs[2].x, BeamLimit + GussetSetBackBeam);
				// The same corner that CalculateVertexesManually writes into vertex 0, so a manual
				// pass keeps it.
				Vs[0] = new xyz(ColumnLimit + GussetSetBackColumn, BeamLimit + GussetSetBackBeam);
			}
			// Has no effect unless special geometry is on and manual geometry is off.
			ModifyVertexes(SIDE_ANGLE, ref Vs);
			// Hands the plate a brand-new array. The automatic loop depends on this to restart
			// from unadjusted vertexes on every iteration.
			m_gussetPlate.Vertexes = Vs;
		}

		/// <summary>
		/// Measures vertexes 1 and 4 against the line through the last bolt center point that runs
		/// perpendicular to the brace axis. It returns the larger of the two distances, negated.
		/// </summary>
		private void CalculateDistanceToCenterLastPoint(xyz Vertex1, xyz Vertex4, out double Distance)
		{
            double distance_1 = MathXYZ.XYPlaneDistancePointAndLine(Vertex1, GetCenterLastPoint(), GetCenterLastPoint() + GetUnitaryDirectionT());
			double distance_4 = MathXYZ.XYPlaneDistancePointAndLine(Vertex4, GetCenterLastPoint(), GetCenterLastPoint() + GetUnitaryDirectionT());
			Distance = -Math.Max(distance_1, distance_4);
		}

		private void CalculateDistanceFromBeamVertexToLastLineOfBolts(xyz Vertex, out double Distance)
		{
			// Measures against the line through the farther bolt cross point, perpendicular to the
			// brace axis. The column version below uses the same line.
			Distance = MathXYZ.XYPlaneDistancePointAndLine(Vertex, GetCenterX(), GetCenterX() + GetUnitaryDirectionT());
		}

		private void CalculateDistanceFromColumnVertexToLastLineOfBolts(xyz Vertex, out double Distance)
		{
			Distance = MathXYZ.XYPlaneDistancePointAndLine(Vertex, GetCenterX(), GetCenterX() + GetUnitaryDirectionT());
		}

		/// <summary>
		/// Returns the change needed to bring the distance into the range 2·tp to 4·tp, and zero
		/// when it is already inside or special geometry is off. Example: tp 0.5 and distance 0.6
		/// give step 0.4; distance 2.5 gives step −0.5.
		/// </summary>
		private void CalculateStep(xyz[] Vertexes, out double Step)
		{
			Step = 0.0;
			if (!m_useSpecialGeometry) return;
			CalculateDistanceToCenterLastPoint(Vertexes[1], Vertexes[4], out var dist);
			if (dist < 2 * m_gussetPlate.tp)
			{
				Step = 2 * m_gussetPlate.tp - dist;
				return;
			}
			if (dist > 4 * m_gussetPlate.tp)
			{
				Step = 4 * m_gussetPlate.tp - dist;
				return;
			}
			Step = 0.0;
		}

		/// <summary>
		/// Edits the current array in place. It rewrites vertexes 0, 1 and 4 as a right-angled
		/// corner with legs LH and LV, and keeps vertexes 2 and 3 from the initial outline.
		/// </summary>
		private void CalculateVertexesManually()
		{
			xyz[] vertexes = m_gussetPlate.Vertexes;
			vertexes[0] = new xyz(ColumnLimit + GussetSetBackColumn, BeamLimit + GussetSetBackBeam);
			vertexes[4] = new xyz(vertexes[0].x, vertexes[0].y + m_gussetPlate.LV);
			vertexes[1] = new xyz(vertexes[0].x + m_gussetPlate.LH, vertexes[0].y);
		}

		/// <summary>
		/// Chooses beta as half the column edge height, then alpha so that (ColumnLimit + alpha,
		/// BeamLimit + beta) lies on the brace axis through the work point. Vertex 1 is then placed
		/// so that the Alpha property evaluates to that alpha.
		/// </summary>
		private void CalculateVertexesAutomaticallyCalculateCoordinatesForAngleHigherThan45deg(xyz[] Vertexes, out double Delta)
		{
			Vertexes[0] = new xyz(Vertexes[0].x, BeamLimit + GussetSetBackBeam);
			double beta = (Vertexes[4].y - BeamLimit + GussetSetBackBeam) / 2;
			double alpha = (beta + BeamLimit - GetWPy()) / m_tanAngle - ColumnLimit + GetWPx();
			// Example at 45 degrees with the work point, limits and set backs at 0: vertex 4 at y
			// 20 gives beta 10 and alpha 10. Vertex 1's x is then the larger of |vertex 0 x| and
			// |20 − WeldBegin|.
			Vertexes[1] = new xyz(Math.Max(Math.Abs(Vertexes[0].x), Math.Abs(2 * alpha + ColumnLimit - WeldBegin - GussetSetBackColumn)), Vertexes[1].y);
			xyz previousVertex = Vertexes[2];
			if (!m_useSpecialGeometry)
			{
				// Pushes vertex 2 out to at least vertex 1's x. It then recomputes its y on the
				// line through vertex 3 perpendicular to the brace axis (slope −1/tan), so the
				// brace end edge stays square.
				Vertexes[2] = new xyz(Math.Max(previousVertex.x, Vertexes[1].x), Vertexes[2].y);
				Vertexes[2] = new xyz(Vertexes[2].x, Vertexes[3].y + (Vertexes[3].x - Vertexes[2].x) / m_tanAngle);
			}
			Vertexes[4] = new xyz(Vertexes[4].x, Math.Max(BeamLimit + GussetSetBackBeam, Vertexes[4].y));
			Vertexes[1] = new xyz(Vertexes[1].x, Vertexes[0].y);
			// How far vertex 2 moved. The loop adds this to L2.
			Delta = previousVertex.DistanceToPoint(Vertexes[2]);
		}

		/// <summary>
		/// The mirror of the previous routine. Alpha is half the beam edge, and beta puts
		/// (ColumnLimit + alpha, BeamLimit + beta) on the brace axis; vertex 4 is then raised so
		/// the Beta property evaluates to that beta.
		/// </summary>
		private void CalculateVertexesAutomaticallyCalculateCoordinatesForAngleLowerThan45deg(xyz[] Vertexes, out double Delta)
		{
			Vertexes[0] = new xyz(Vertexes[0].x, BeamLimit + GussetSetBackBeam);
			double alpha = (Vertexes[1].x - ColumnLimit + WeldBegin + GussetSetBackColumn) / 2;
			double beta = (alpha + ColumnLimit - GetWPx()) * m_tanAngle - BeamLimit + GetWPy();
			Vertexes[4] = new xyz(Vertexes[4].x, Math.Max(Vertexes[0].y, 2 * beta + BeamLimit - GussetSetBackBeam));
			xyz previousVertex = Vertexes[3];
			if (!m_useSpecialGeometry)
			{
				// Raises vertex 3 to at least vertex 4's height. It then slides vertex 3 along the
				// line through vertex 2 perpendicular to the axis: x changes by −Δy·tan.
				Vertexes[3] = new xyz(Vertexes[3].x, Math.Max(previousVertex.y, Vertexes[4].y));
				Vertexes[3] = new xyz(Vertexes[2].x + (Vertexes[2].y - Vertexes[3].y) * m_tanAngle, Vertexes[3].y);
			}
			Vertexes[1] = new xyz(Math.Max(ColumnLimit + GussetSetBackColumn, Vertexes[1].x), Vertexes[1].y);
			Vertexes[1] = new xyz(Vertexes[1].x, Vertexes[0].y);
			// How far vertex 3 moved. The loop adds this to L1.
			Delta = previousVertex.DistanceToPoint(Vertexes[3]);
		}

		/// <summary>
		/// Rebuilds and adjusts the outline up to 100 times. It stops once neither the set back
		/// step nor the vertex shift exceeds the tolerance. If the limit is reached, the last state
		/// is kept and no error is raised.
		/// </summary>
		private void CalculateVertexesAutomatically()
		{
			// Declared outside the loop. When either connector is missing, the branch that sets it
			// never runs, so it stays zero.
			double delta = 0.0;
			for (int iteration = 0; iteration < 100; iteration++)
			{
				bool changed = false;
				CalculateInitialVertexes();
				if (m_connectorToColumn != null && m_connectorToBeam != null)
				{
					// The threshold of 1 − ZERO sends exactly 45 degrees to the higher-angle
					// routine.
					if (Math.Abs(m_tanAngle) >= 1 - MathEx.ZERO)
						CalculateVertexesAutomaticallyCalculateCoordinatesForAngleHigherThan45deg(m_gussetPlate.Vertexes, out delta);
					else
						CalculateVertexesAutomaticallyCalculateCoordinatesForAngleLowerThan45deg(m_gussetPlate.Vertexes, out delta);
				}
				CalculateStep(m_gussetPlate.Vertexes, out double step);
				// One millionth of an inch, expressed in the global unit system.
				double tolerance = 0.000001 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
				if (Math.Abs(step) > tolerance)
				{
					m_gussetPlate.Le = m_gussetPlate.Le + step;
					changed = true;
				}
				if (Math.Abs(delta) > tolerance)
				{
					// The routine that ran decides which length grows: vertex 2 moves feed L2 and
					// vertex 3 moves feed L1.
					if (Math.Abs(m_tanAngle) >= 1 - MathEx.ZERO)
						m_gussetPlate.L2 = m_gussetPlate.L2 + delta;
					else
						m_gussetPlate.L1 = m_gussetPlate.L1 + delta;
					changed = true;
				}
				// Convergence exit, reached only when an iteration changes nothing.
				if (!changed)
					return;
			}
		}

		/// <summary>
		/// Cuts the outline's sides. A line from vertex 3, tilted by −Angle from the brace
		/// direction, meets the column edge 0–4 and replaces vertex 4. A line from vertex 2, tilted
		/// by +Angle, meets the beam edge 0–1 and replaces vertex 1.
		/// </summary>
		private void ModifyVertexes(double Angle, ref xyz[] Vertexes)
		{
			if (!m_useSpecialGeometry) return;
			if (m_manualGeometry) return;
			if (GetColumnLimitValid())
				MathXYZ.CoplanarIntersection(Vertexes[3], Vertexes[3] + MathXYZ.RotateAboutZ(-Angle, GetUnitaryDirection()), Vertexes[0], Vertexes[4], out Vertexes[4]);
			if (GetBeamLimitValid())
				MathXYZ.CoplanarIntersection(Vertexes[2], Vertexes[2] + MathXYZ.RotateAboutZ(+Angle, GetUnitaryDirection()), Vertexes[0], Vertexes[1], out Vertexes[1]);
		}

		private void ApplySignsToVertexes()
		{
			for (int i = 0; i < VERTEXES_COUNT; i++)
				m_gussetPlate.Vertexes[i] = new xyz(GetSignX() * m_gussetPlate.Vertexes[i].x, GetSignY() * m_gussetPlate.Vertexes[i].y);
		}

		/// <summary>
		/// Returns early on an equal value. Otherwise all three cached ratios are recomputed
		/// together, so they never fall out of step.
		/// </summary>
		private void SetSlopeAngle(double Value)
		{
			if (m_slopeAngle == Value) return;
			m_slopeAngle = Value;
			m_sinAngle = MathEx.SinDeg(Value);
			m_cosAngle = MathEx.CosDeg(Value);
			m_tanAngle = MathEx.TanDeg(Value);
		}

		/// <summary>
		/// Because of Conditional("DEBUG"), calls to this method and their argument evaluation are
		/// dropped from builds without the DEBUG symbol.
		/// </summary>
		[Conditional("DEBUG")]
		private void DrawLimits(Id3d d3d)
		{
			var Data = new Design.Drawing.RBraceLimitsDrawerData(GetBraceGlobalAngle(), GetVerticalLimit(), GetHorizontalLimit(), GetColumnFastenedLength(), GetSignX(), GetSignY(), GetBeamFastenedLength());
			var Points = new Design.Drawing.RBraceLimitsDrawerPointsData(GetCenterX(), GetBeamX(), GetUnitaryDirection(), GetColumnX(), GetCenterLastPoint());
			var LimitsDrawer = new Design.Drawing.TBraceLimitsDrawer(d3d, Data, Points);
			LimitsDrawer.Draw();
		}

		[Conditional("DEBUG")]
		private void DrawBraceLimits(Id3d d3d)
		{
			var drawer = new Design.Drawing.TBraceLimitsDrawer(d3d);
			drawer.DrawRedLine(GetDistanceToWP());
		}

		#endregion

		#region AUXILIARY FUNCTIONS

		/// <summary>
		/// The unit vector along the brace axis in the unmirrored frame. The T variant below is the
		/// same vector turned +90 degrees.
		/// </summary>
		private xyz GetUnitaryDirection()
		{
			return new xyz(m_cosAngle, m_sinAngle);
		}

		private xyz GetUnitaryDirectionT()
		{
			return new xyz(-m_sinAngle, m_cosAngle);
		}

		/// <summary>
		/// The second point of the line through the column cross point. If the beam and column
		/// cross points coincide, a perpendicular offset is used instead so the line is still
		/// defined.
		/// </summary>
		private xyz GetNextPoint()
		{
			if (GetColumnX().Equals(GetBeamX()))
				return GetColumnX() + GetUnitaryDirectionT();
			return GetBeamX();
		}

		private xyz GetWP()
		{
			return new xyz(GetWPx(), GetWPy());
		}

		/// <summary>
		/// A side is valid if it has a connector, or if special geometry is on and its limit is
		/// positive beyond MathEx.ZERO.
		/// </summary>
		private bool GetColumnLimitValid()
		{
			return m_connectorToColumn != null || (ColumnLimit > MathEx.ZERO && m_useSpecialGeometry);
		}

		private bool GetBeamLimitValid()
		{
			return m_connectorToBeam != null || (BeamLimit > MathEx.ZERO && m_useSpecialGeometry);
		}

		private double GetCenteredFreeEdgeDistance()
		{
			if (OnCenteredFreeEdgeDistance != null)
				return OnCenteredFreeEdgeDistance(m_position);
			return 0.0;
		}

		/// <summary>
		/// Treated as in-plane buckling only when the rotation is 0 or 180 degrees within
		/// MathEx.ZERO. This choice swaps Ixx and Iyy in the radii of gyration.
		/// </summary>
		private bool GetIsBucklingInPlane()
		{
			return (Math.Abs(Rotation) < MathEx.ZERO) || (Math.Abs(Rotation - 180) < MathEx.ZERO);
		}

		/// <summary>
		/// The stored vertexes are already multiplied by the sign factors. Applying the signs again
		/// returns them to the frame of the cross points, since each factor squared is 1. The yield
		/// line runs from vertex 4 to the column cross point, then to the beam cross point, then to
		/// vertex 1.
		/// </summary>
		private double GetGussetYieldLineLengthCaseA()
		{
			xyz vertex1 = m_gussetPlate.Vertexes[1];
			ApplySigns(ref vertex1);
			xyz vertex4 = m_gussetPlate.Vertexes[4];
			ApplySigns(ref vertex4);
			double L1 = vertex4.DistanceToPoint(GetColumnX());
			double L2, L3;
			xyz columnX = GetColumnX();
			L2 = columnX.DistanceToPoint(GetBeamX());
			L3 = GetBeamX().DistanceToPoint(vertex1);
			return L1 + L2 + L3;
		}

		private double GetGussetYieldLineLengthCaseBVertex1()
		{
			xyz vertex1 = m_gussetPlate.Vertexes[1];
			ApplySigns(ref vertex1);
			xyz vertex3 = m_gussetPlate.Vertexes[3];
			xyz vertex4 = m_gussetPlate.Vertexes[4];
			// Vertexes 3 and 4 are passed unsigned here because GetIntersection applies the signs
			// itself.
			GetIntersection(vertex3, vertex4, out xyz vertexInt);
			double L1 = vertex1.DistanceToPoint(GetBeamX());
			double L2 = GetBeamX().DistanceToPoint(vertexInt);
			return L1 + L2;
		}

		private double GetGussetYieldLineLengthCaseBVertex4()
		{
			xyz vertex4 = m_gussetPlate.Vertexes[4];
			ApplySigns(ref vertex4);
			xyz vertex1 = m_gussetPlate.Vertexes[1];
			xyz vertex2 = m_gussetPlate.Vertexes[2];
			GetIntersection(vertex1, vertex2, out xyz vertexInt);
			double L1 = vertex4.DistanceToPoint(GetColumnX());
			double L2 = GetColumnX().DistanceToPoint(vertexInt);
			return L1 + L2;
		}

		private double GetGussetYieldLineLengthCaseC()
		{
			xyz vertex1 = m_gussetPlate.Vertexes[1];
			xyz vertex2 = m_gussetPlate.Vertexes[2];
			xyz vertex3 = m_gussetPlate.Vertexes[3];
			xyz vertex4 = m_gussetPlate.Vertexes[4];
			GetIntersection(vertex1, vertex2, out xyz vertextInt1);
			GetIntersection(vertex3, vertex4, out xyz vertextInt2);
			return vertextInt2.DistanceToPoint(vertextInt1);
		}

		/// <summary>
		/// Intersects edge Vertex1–Vertex2 with the line through the bolt cross points. Parallel
		/// lines yield a point at MathEx.INFINITE, which makes the later distances very large.
		/// </summary>
		private void GetIntersection(xyz Vertex1, xyz Vertex2, out xyz Intersection)
		{
			xyz vertex1 = Vertex1;
			xyz vertex2 = Vertex2;
			ApplySigns(ref vertex1);
			ApplySigns(ref vertex2);
			if (!MathXYZ.CoplanarIntersection(GetColumnX(), GetNextPoint(), vertex1, vertex2, out Intersection))
				Intersection = new xyz(MathEx.INFINITE, MathEx.INFINITE);
		}

		/// <summary>
		/// Builds a segment from P, offset sideways by TanA·Length, to Q, Length along the axis,
		/// and intersects it with the limit line. Example: Length 10 with TAN30 puts P about 5.77
		/// to the side. The result is the distance from the hit to the cross line, negative unless
		/// the fallback is used, or MathEx.INFINITE when nothing intersects.
		/// </summary>
		private double GetIntersectionLength(xyz LimitP, xyz LimitQ, xyz Point, double Length, double TanA)
		{
			double length = MathEx.INFINITE;
			double sign = -1.0;
			xyz P = Point + TanA * Length * GetUnitaryDirectionT();
			xyz Q = Point + Length * GetUnitaryDirection();
			// An exactly parallel segment is nudged by 0.00001 inch in each coordinate so the
			// intersection can be computed.
			if (MathXYZ.AngleBetweenVectors(new xyz(P.x - Q.x, P.y - Q.y), new xyz(LimitP.x - LimitQ.x, LimitP.y - LimitQ.y)) == 0.0)
				P = new xyz(P.x + 0.00001 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, P.y + 0.00001 * Bentley.Structural.Units.GlobalUnitSystem.Length.In, P.z + 0.00001 * Bentley.Structural.Units.GlobalUnitSystem.Length.In);
			if (!MathXYZ.CoplanarIntersection(LimitP, LimitQ, P, Q, out xyz result))
				return length;
			// A hit outside the segment is retried along the brace axis from P, and the sign flips
			// to positive.
			if (!MathXYZ.PointWithinLine(result, P, Q))
			{
				if (!MathXYZ.CoplanarIntersection(LimitP, LimitQ, P + GetUnitaryDirection(), P, out result))
					return length;
				sign = 1.0;
			}
			length = sign * MathXYZ.DistancePointAndLine(result, GetColumnX(), GetNextPoint());
			return length;
		}

		protected override ConnectionDesignFramework.Database.Section GetSection()
		{
			return base.GetSection();
		}

		protected virtual double GetSectionArea()
		{
			return base.GetSection().Area;
		}

		protected double GetSectionCGx()
		{
			return base.GetSection().cgx;
		}

		protected double GetSectionCGy()
		{
			return base.GetSection().cgy;
		}

		protected double GetSectionIxx()
		{
			return base.GetSection().Ixx;
		}

		protected double GetSectionIyy()
		{
			return base.GetSection().Iyy;
		}

		/// <summary>
		/// Right positions give +1 and left positions −1. GetSignY likewise gives +1 for the upper
		/// positions.
		/// </summary>
		protected virtual double GetSignX()
		{
			if (!new ArrayList { BracePosition.UpperRight, BracePosition.LowerRight }.Contains(m_position))
				return -1;
			return 1;
		}

		protected double GetSignY()
		{
			if (!new ArrayList { BracePosition.UpperRight, BracePosition.UpperLeft }.Contains(m_position))
				return -1;
			return 1;
		}

		protected TGussetPlate GetGussetPlate()
		{
			return m_gussetPlate;
		}

		protected void ApplySigns(ref xyz Point)
		{
			Point = new xyz(GetSignX() * Point.x, GetSignY() * Point.y);
		}

		protected virtual double GetRotation()
		{
			return 0.0;
		}

		/// <summary>
		/// The subclass's cross point offset, turned by the slope angle and moved to the signed
		/// work point. GetColumnX follows the same pattern.
		/// </summary>
		protected xyz GetBeamX()
		{
			return MathXYZ.RotateAboutZ(SlopeAngle, GetXPointBeam()) + GetWP();
		}

		protected xyz GetColumnX()
		{
			return MathXYZ.RotateAboutZ(SlopeAngle, GetXPointColumn()) + GetWP();
		}

		/// <summary>
		/// Uses whichever cross point lies farther along the axis and projects it onto the axis
		/// from the work point.
		/// </summary>
		protected xyz GetCenterX()
		{
			xyz beamX = GetXPointBeam();
			xyz columnX = GetXPointColumn();
			return Math.Max(beamX.x, columnX.x) * GetUnitaryDirection() + GetWP();
		}

		protected xyz GetCenterLastPoint()
		{
			// The point on the axis at the start offset minus the longitudinal length.
			return MathXYZ.RotateAboutZ(SlopeAngle, new xyz(GetDistanceToWP() - LongitudinalLength, 0)) + GetWP();
		}

		protected double GetWPx()
		{
			return GetSignX() * m_wPx;
		}

		protected double GetWPy()
		{
			return GetSignY() * m_wPy;
		}

		protected virtual double GetBeamFastenedLength()
		{
			return 0.0;
		}

		protected virtual double GetColumnFastenedLength()
		{
			return 0.0;
		}

		protected virtual double GetLongitudinalLength()
		{
			return 0.0;
		}

		protected virtual double GetFlangeArea()
		{
			return 0.0;
		}

		protected virtual double GetWebArea()
		{
			return SectionArea - FlangeArea;
		}

		/// <summary>
		/// Extends the column limit by the connector's length on the beam side. A bolted end plate
		/// also adds its thickness and uses a length that depends on the position.
		/// </summary>
		protected double GetVerticalLimit()
		{
			if (m_connectorToColumn != null)
			{
				if (m_connectorToColumn is BoltedEndPlateConnector)
					return ColumnLimit + (m_connectorToColumn as BoltedEndPlateConnector).GetConnectorLengthOnBeamSide(m_position) + (m_connectorToColumn as BoltedEndPlateConnector).Thickness;
				return ColumnLimit + m_connectorToColumn.LengthOnBeamSide;
			}
			return ColumnLimit;
		}

		protected double GetHorizontalLimit()
		{
			
			if (m_connectorToBeam != null)
				return BeamLimit + m_connectorToBeam.LengthOnBeamSide;
			return BeamLimit;
		}

		protected virtual double GetSectionCG()
		{
			return base.GetSection().cg;
		}

		/// <summary>
		/// Example at a 30 degree slope: UpperRight 30, UpperLeft 150, LowerLeft 210, LowerRight
		/// −30. Any other enum value gives 0.
		/// </summary>
		protected double GetBraceGlobalAngle()
		{
			switch (m_position)
			{
				case BracePosition.UpperRight:
					return m_slopeAngle;
				case BracePosition.UpperLeft:
					return 180 - m_slopeAngle;
				case BracePosition.LowerLeft:
					return 180 + m_slopeAngle;
				case BracePosition.LowerRight:
					return -m_slopeAngle;
			}
			return 0.0;
		}

		protected virtual bool GetIsDouble()
		{
			//can be overriden by child classes
			return false;
		}

		protected virtual double GetReinforcementArea()
		{
			return 0.0;
		}

		protected virtual double GetReinforcementX() { return 0.0; }

		protected virtual double GetReinforcementMaxWidth()
		{
			// The in-plane depth plus one weld on each side plus one inch in the global unit
			// system.
			return InPlaneDepth + 2 * ReinforcementWeldSize + 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
		}

		protected virtual bool GetIsReinforcementCompatible()
		{
			return true;
		}

		protected virtual double GetReinforcementWeldSeparation() { return InPlaneDepth; }

		/// <summary>
		/// Uses Iyy for in-plane buckling and Ixx otherwise, the opposite of RadiusOfGyrationXX.
		/// </summary>
		protected virtual double GetRadiusOfGyrationYY()
		{
			if (GetIsBucklingInPlane())
				return Math.Sqrt(GetSectionIyy() / SectionArea);
			return Math.Sqrt(GetSectionIxx() / SectionArea);
		}

		protected double GetStiffenerHeight()
		{
			// Measured on the signed vertexes, so it is negative for lower positions.
			// DrawGussetStiffener multiplies it by GetSignY to get a positive height.
			return GussetPlate.Vertexes[4].y - GussetPlate.Vertexes[0].y;
		}

		protected double GetStiffenerWidth()
		{
			if (m_connectorToBeam == null)
				return 0.0;
			return m_connectorToBeam.SupportPlate.b;
		}

		protected void DrawGussetStiffener(Id3d d3d)
		{
			if (!m_withStiffener)
				return;
			d3d.PushMatrix();
			// 0.5·(SignX + 1) is 1 for right positions and 0 for left ones, so the plate is
			// shifted back by its thickness only on the right.
			d3d.Translate(GussetPlate.Vertexes[4].x - 0.5 * (GetSignX() + 1) * m_stiffenerThickness, GussetPlate.Vertexes[0].y + GetStiffenerHeight() / 2);
			d3d.DrawPlateXZPlane(m_stiffenerThickness, GetSignY() * GetStiffenerHeight(), GetStiffenerWidth(), PlateTypes.Stiffener);
			d3d.PopMatrix();
		}

		protected virtual void SetOnDxfVariable(ConnectionDesignFramework.Framework.TOnDxfVariable Value)
		{
			m_onDxfVariable = Value;
		}

		#endregion

		#region PROPERTIES

		public double ColumnLimit => m_onColumnLimit != null ? m_onColumnLimit() : 0.0;

		public double BeamLimit => m_onBeamLimit != null ? m_onBeamLimit(m_position) : 0.0;

		/// <summary>
		/// The x at which the brace axis reaches the beam limit.
		/// </summary>
		public double Xc => (BeamLimit - GetWPy()) / m_tanAngle + GetWPx();

		/// <summary>
		/// The y on the brace axis at the column limit. Manual pentagons center their column edge
		/// on this height.
		/// </summary>
		public double Yc => (ColumnLimit - GetWPx()) * GetSignY() * m_tanAngle + GetWPy();

		public TGussetPlate GussetPlate => GetGussetPlate();

		public double SlopeAngle
		{
			get { return m_slopeAngle; }
			set
			{
				SetSlopeAngle(value);
			}
		}

		public double SinAngle => m_sinAngle;

		public double CosAngle => m_cosAngle;

		public double TanAngle => m_tanAngle;

		public double SetBack
		{
			get { return m_setBack; }
			set { m_setBack = value; }
		}

		public double WPx
		{
			get { return m_wPx; }
			set { m_wPx = value; }
		}

		public double WPy
		{
			get { return m_wPy; }
			set { m_wPy = value; }
		}

		public double Rotation => GetRotation();

		public BracePosition Position
		{
			get { return m_position; }
			set { m_position = value; }
		}

		public double dV
		{
			get { return m_dV; }
			set { m_dV = value; }
		}

		public delegate double TOnGetBeamLimitFunction(BracePosition Index);

		public delegate double TOnGetColumnLimitFunction();

		public TOnGetColumnLimitFunction OnColumnLimit
		{
			get { return m_onColumnLimit; }
			set { m_onColumnLimit = value; }
		}

		public TOnGetBeamLimitFunction OnBeamLimit
		{
			get { return m_onBeamLimit; }
			set { m_onBeamLimit = value; }
		}

		public double BeamOffset
		{
			get { return m_beamOffset; }
			set { m_beamOffset = value; }
		}

		public bool Invert
		{
			get { return m_invert; }
			set { m_invert = value; }
		}

		public TConnector ConnectorToBeam
		{
			get { return m_connectorToBeam; }
			set { m_connectorToBeam = value; }
		}

		public TConnector ConnectorToColumn
		{
			get { return m_connectorToColumn; }
			set { m_connectorToColumn = value; }
		}

		public bool ManualGeometry
		{
			get { return m_manualGeometry; }
			set { m_manualGeometry = value; }
		}

		public xyz ConnectorToBeamInsertionPoint
		{
			get
			{
				xyz Value;
				if (m_connectorToBeam == null)
					Value = new xyz(Math.Abs(GussetPlate.Vertexes[1].x + GussetPlate.Vertexes[4].x) / 2, BeamLimit);
				else
					Value = new xyz(ColumnLimit + Alpha, BeamLimit);
				ApplySigns(ref Value);
				return Value;
			}
		}

		public xyz ConnectorToColumnInsertionPoint
		{
			get
			{
				xyz Value;
				// Branches on the beam connector here as well. The y is either the absolute
				// midpoint of vertexes 1 and 4 or the beam limit plus Beta.
				if (m_connectorToBeam == null)
					Value = new xyz(ColumnLimit, Math.Abs(GussetPlate.Vertexes[1].y + GussetPlate.Vertexes[4].y) / 2);
				else
					Value = new xyz(ColumnLimit, BeamLimit + Beta);
				ApplySigns(ref Value);
				return Value;
			}
		}

		public double WeldBegin => Math.Max(0, m_beamOffset - GussetSetBackColumn);

		public double FlangeArea => GetFlangeArea();

		public double WebArea => GetWebArea();

		/// <summary>
		/// Averages three pairs of limit-line distances: from the column cross point spread by +30
		/// degrees, from the beam cross point spread by −30 degrees, and from the center point with
		/// no spread. Each pair is reduced by MathEx.MinAbs.
		/// </summary>
		public double UnbracedLength
		{
			get
			{
				double value1;
				// With no connectors, every pair reduces to the center point's distance from the
				// origin, so the average is that distance. With any connector, a side without a
				// connector stays at MathEx.INFINITE in its pair.
				if (m_connectorToColumn == null && m_connectorToBeam == null)
					value1 = GetCenterX().Length();
				else
					value1 = MathEx.INFINITE;

				var value3 = value1;

				double value2 = value1, value2Prima = MathEx.INFINITE;
				if (m_connectorToColumn != null)
					value2 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetColumnX(), GetColumnFastenedLength(), TAN30);
				if (m_connectorToBeam != null)
					value2Prima = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetColumnX(), GetColumnFastenedLength(), TAN30);

				var value4 = value1;
				if (m_connectorToColumn != null)
					value4 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetBeamX(), GetBeamFastenedLength(), -TAN30);
				var value4Prima = MathEx.INFINITE;
				if (m_connectorToBeam != null)
					value4Prima = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetBeamX(), GetBeamFastenedLength(), -TAN30);

				var value5 = value3;
				if (m_connectorToColumn != null)
					value5 = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit, BeamLimit + 1), GetCenterX(), (GetBeamFastenedLength() + GetColumnFastenedLength()) / 2, 0);
				var value5Prima = MathEx.INFINITE;
				if (m_connectorToBeam != null)
					value5Prima = GetIntersectionLength(new xyz(ColumnLimit, BeamLimit), new xyz(ColumnLimit + 1, BeamLimit), GetCenterX(), (GetBeamFastenedLength() + GetColumnFastenedLength()) / 2, 0);


				return (MathEx.MinAbs(value2, value2Prima) + MathEx.MinAbs(value4, value4Prima) + MathEx.MinAbs(value5, value5Prima)) / 3;
			}
		}

		/// <summary>
		/// The beam and column limits measured from the signed work point.
		/// </summary>
		public double eb => BeamLimit - GetWPy();

		public double ec => ColumnLimit - GetWPx();

		/// <summary>
		/// A directly welded plate has no set back, a bolted end plate uses its thickness, and any
		/// other case uses the gusset plate's own setting.
		/// </summary>
		public double GussetSetBackColumn
		{
			get
			{
				if (m_connectorToColumn is TDirectlyWeldedPlateConnector)
					return 0.0;
				if (m_connectorToColumn is BoltedEndPlateConnector)
					return (m_connectorToColumn as BoltedEndPlateConnector).Thickness;
				return m_gussetPlate.SetBackColumn;
			}
		}

		public double GussetSetBackBeam
		{
			get
			{
				if (m_connectorToBeam is TDirectlyWeldedPlateConnector)
					return 0.0;
				return m_gussetPlate.SetBackBeam;
			}
		}

		public double AlphaBar
		{
			get
			{
				// Zero without a beam connector or with the no-gusset connector type. Otherwise
				// Alpha plus the connector's vertical eccentricity.
				if (m_connectorToBeam == null || m_connectorToBeam is NoGussetToMemberConnectorDXF)
					return 0.0;
				return Alpha + m_connectorToBeam.VerticalEccentricity;
			}
		}

		public double BetaBar
		{
			get
			{
				if (m_connectorToColumn == null || m_connectorToColumn is NoGussetToMemberConnectorDXF)
					return 0.0;
				return Beta + m_connectorToColumn.VerticalEccentricity;
			}
		}

		/// <summary>
		/// Half the beam edge length measured from the column face. Example: |vertex 1 x| 20,
		/// column limit 0, WeldBegin 2 and set back 0 give 11. Beta is the same measure on the
		/// column edge.
		/// </summary>
		public double Alpha => (Math.Abs(m_gussetPlate.Vertexes[1].x) - ColumnLimit + WeldBegin + GussetSetBackColumn) / 2;

		public double Beta => (Math.Abs(m_gussetPlate.Vertexes[4].y) - BeamLimit + GussetSetBackBeam) / 2;

		public double DistanceToCenterLastPoint
		{
			get
			{
				xyz Vertex4;
				xyz vertex1 = m_gussetPlate.Vertexes[1];
				ApplySigns(ref vertex1);
				// Without a column connector and a stiffener, vertex 4 is replaced by a point at
				// vertex 1's height, so the measure ignores the column edge.
				if (m_connectorToColumn == null && !m_withStiffener)
					Vertex4 = new xyz(m_gussetPlate.Vertexes[4].x, m_gussetPlate.Vertexes[1].y);
				else
					Vertex4 = m_gussetPlate.Vertexes[4];
				ApplySigns(ref Vertex4);

				CalculateDistanceToCenterLastPoint(vertex1, Vertex4, out double value);
				return value;
			}
		}

		public double DistanceFromBeamVertexToLastLineOfBolts
		{
			get
			{
				xyz vertex1 = m_gussetPlate.Vertexes[1];
				ApplySigns(ref vertex1);
				CalculateDistanceFromBeamVertexToLastLineOfBolts(vertex1, out double value);
				return value;
			}
		}

		public double DistanceFromColumnVertexToLastLineOfBolts
		{
			get
			{
				xyz vertex4 = m_gussetPlate.Vertexes[4];
				ApplySigns(ref vertex4);
				CalculateDistanceFromColumnVertexToLastLineOfBolts(vertex4, out double value);
				return value;
			}
		}

		public double GussetYieldLineLengthCaseA => GetGussetYieldLineLengthCaseA();

		public double LongitudinalLength => GetLongitudinalLength();

		public bool IsReinforced
		{
			// The stored flag counts only with special geometry. The reinforcement getters then
			// return zero, while their setters still write through to the plate.
			get { return m_isReinforced && m_useSpecialGeometry; }
			set { m_isReinforced = value; }
		}

		public double GussetYieldLineLengthCaseBVertex1 => GetGussetYieldLineLengthCaseBVertex1();

		public double GussetYieldLineLengthCaseBVertex4 => GetGussetYieldLineLengthCaseBVertex4();

		public double GussetYieldLineLengthCaseC => GetGussetYieldLineLengthCaseC();

		public double ReinforcementThickness
		{
			get
			{
				if (!IsReinforced)
					return 0.0;
				return m_reinforcedPlate.tp;
			}
			set { m_reinforcedPlate.tp = value; }
		}

		public double ReinforcementWidth
		{
			get
			{
				if (!IsReinforced)
					return 0.0;
				return m_reinforcedPlate.b;
			}
			set { m_reinforcedPlate.b = value; }
		}

		public double ReinforcementLength
		{
			get
			{
				if (!IsReinforced)
					return 0.0;
				return m_reinforcedPlate.L;
			}
			set { m_reinforcedPlate.L = value; }
		}

		public ConnectionDesignFramework.Database.Weld ReinforcementWeld
		{
			get { return m_reinforcedPlate.Weld; }
			set { m_reinforcedPlate.Weld = value; }
		}

		public double ReinforcementWeldSize
		{
			get { return m_reinforcedPlate.WeldSize; }
			set { m_reinforcedPlate.WeldSize = value; }
		}

		public int ReinforcementWeldD => m_reinforcedPlate.WeldD;

		public bool UseSpecialGeometry
		{
			get { return m_useSpecialGeometry; }
			set { m_useSpecialGeometry = value; }
		}

		public bool CleatAssembly
		{
			get { return m_cleatAssembly; }
			set { m_cleatAssembly = value; }
		}

		public bool WithStiffener
		{
			get { return m_withStiffener; }
			set { m_withStiffener = value; }
		}

		public double StiffenerThickness
		{
			get { return m_stiffenerThickness; }
			set { m_stiffenerThickness = value; }
		}

		public TGenericPlate ReinforcementPlate => m_reinforcedPlate;

		public double ReinforcementArea => GetReinforcementArea();

		public double ReinforcementX => GetReinforcementX();

		public double ReinforcementMaxWidth => GetReinforcementMaxWidth();

		public bool IsReinforcementCompatible => GetIsReinforcementCompatible();

		public double FreeEdgeDistance
		{
			get
			{
				// The longer of the two free edges, 1–2 and 3–4. With a stiffener it is also
				// raised to at least the centered distance from the delegate, which is zero when
				// the delegate is unset.
				double value = Math.Max(m_gussetPlate.Vertexes[1].DistanceToPoint(m_gussetPlate.Vertexes[2]), m_gussetPlate.Vertexes[3].DistanceToPoint(m_gussetPlate.Vertexes[4]));
				if (!m_withStiffener)
					return value; //it corresponds to the optional value
				value = Math.Max(value, GetCenteredFreeEdgeDistance()); //LRFD requires this value
				return value;
			}
		}

		public bool IsDoubleBrace => GetIsDouble();

		public double MinRadiusOfGyration => Math.Min(RadiusOfGyrationXX, RadiusOfGyrationYY);

		public double RadiusOfGyrationXX
		{
			get
			{
				if (GetIsBucklingInPlane())
					return Math.Sqrt(GetSectionIxx() / SectionArea);
				return Math.Sqrt(GetSectionIyy() / SectionArea);
			}
		}

		public double RadiusOfGyrationYY => GetRadiusOfGyrationYY();

		public double VerticalLength
		{
			get
			{
				// The plate's column length, unless there is no beam connector. In that case it is
				// the vertical span from vertex 0 to vertex 4.
				double value = m_gussetPlate.GetGussetToColumnLength();
				if (m_connectorToBeam == null)
					value = Math.Abs(m_gussetPlate.Vertexes[4].y - m_gussetPlate.Vertexes[0].y);
				return value;
			}
		}

		public double HorizontalLength
		{
			get
			{
				double value = m_gussetPlate.GetGussetToBeamLength();
				if (m_connectorToColumn == null)
				{
					// Without a column connector, the span is the x difference when vertexes 0 and
					// 1 share a sign. Otherwise it is vertex 1's absolute x.
					if (m_gussetPlate.Vertexes[1].x * m_gussetPlate.Vertexes[0].x > 0.0)
						value = Math.Abs(m_gussetPlate.Vertexes[1].x - m_gussetPlate.Vertexes[0].x);
					else
						value = Math.Abs(m_gussetPlate.Vertexes[1].x);
				}
				return value;
			}
		}

		public double SectionArea => GetSectionArea();

		public PlateComponentType GussetPlateComponentType { get; set; }

		public ConnectionDesignFramework.Database.SectionShapes SectionShape => base.GetSection().Shape;

		public Definitions.Elements.RSectionDimentionsInfo SectionDimentions
		{
			get
			{
				ConnectionDesignFramework.Database.Section section = base.GetSection();
				// Passes only the dimensions relevant to each shape. L and T2L share one factory,
				// and any other shape gets every dimension.
				switch (section.Shape)
				{
					case ConnectionDesignFramework.Database.SectionShapes.I:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForI(section.Shape, section.d, section.bfTop, section.bfBot, section.tw, section.tfTop, section.tfBot, section.kTop, section.kBot);
					case ConnectionDesignFramework.Database.SectionShapes.T:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForT(section.Shape, section.d, section.bf, section.tw, section.tf, section.k);
					case ConnectionDesignFramework.Database.SectionShapes.C:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForC(section.Shape, section.d, section.bf, section.tw, section.tf);
					case ConnectionDesignFramework.Database.SectionShapes.L:
					case ConnectionDesignFramework.Database.SectionShapes.T2L:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForL(section.Shape, section.a, section.b, section.T, section.k);
					case ConnectionDesignFramework.Database.SectionShapes.HSS_RECT:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForHSSRec(section.Shape, section.a, section.b, section.T);
					case ConnectionDesignFramework.Database.SectionShapes.HSS_CIRC:
						return global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo.CreateForHSSCir(section.Shape, section.d, section.T);
					default:
						return new global::SteelFrameConnectionElements.Definitions.Elements.RSectionDimentionsInfo(section.Shape, section.d, section.bf, section.bfTop, section.bfBot, section.tw, section.tf, section.tfTop, section.tfBot, section.k, section.kTop, section.kBot, section.a, section.b, section.T);
				}
			}
		}

		public double BeamFastenedLength => GetBeamFastenedLength();

		public TOnGetBeamLimitFunction OnCenteredFreeEdgeDistance
		{
			get { return m_onCenteredFreeEdgeDistance; }
			set { m_onCenteredFreeEdgeDistance = value; }
		}

		public ConnectionDesignFramework.Framework.TOnDxfVariable OnDXFVariable
		{
			get { return m_onDxfVariable; }
			set
			{
				// Routed through the virtual setter so subclasses can react when the delegate
				// changes.
				SetOnDxfVariable(value);
			}
		}



		#endregion
	}
}
