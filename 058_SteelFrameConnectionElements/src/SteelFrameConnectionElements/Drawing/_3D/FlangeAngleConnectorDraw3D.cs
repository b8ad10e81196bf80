using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Draws one or two seating angles with their bolts or welds. The connection kind for each side
    /// is whichever Add call came last, since AddBolts and AddWelds overwrite the same flag.
    /// </summary>
    public class FlangeAngleConnectorDraw3D
    {
        private readonly Id3d m_d3d;
        private readonly AngleBasicGeometryInfo m_seatingAngle;
        private readonly double m_verticalOffset;
        private readonly double m_horizontalOffset;
        private AngleBoltDrawingInfo m_supportBoltInfo;
        private AngleBoltDrawingInfo m_beamBottomBoltInfo;
        private AngleBoltDrawingInfo m_beamTopBoltInfo;
        private double  m_seatingAngleBeamWeldSize;
        private double  m_seatingAngleSupportWeldSize;
        private readonly bool m_symmetricAngles;
        private bool m_boltedSupportSide;
        private bool m_boltedBeamSide;


        /// <summary>
        /// Only the vertical and horizontal eccentricities are copied; the REccentricity value is
        /// not kept.
        /// </summary>
        public FlangeAngleConnectorDraw3D(Id3d d3d, AngleBasicGeometryInfo seatingAngle, REccentricity eccentricities, bool symmetricAngles)
        {
            m_verticalOffset = eccentricities.Vertical;
            m_horizontalOffset = eccentricities.Horizontal;
            m_d3d = d3d;
            m_seatingAngle = seatingAngle;
            m_symmetricAngles = symmetricAngles;
        }

        /// <summary>
        /// The horizontal offset is applied once around both angles, so top and bottom share the
        /// same z shift.
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
			m_d3d.Translate(0, 0, m_horizontalOffset);
			DrawBottomAngleWithConnectors();
			// The top angle is drawn only for symmetric angles; otherwise only the bottom one is
			// drawn.
			if (m_symmetricAngles)
                DrawTopAngleWithConnectors();
			m_d3d.PopMatrix();
        }

        public void AddBoltsOnSupport(AngleBoltDrawingInfo boltsInfo)
        {
            m_boltedSupportSide = true;
            m_supportBoltInfo = boltsInfo;
        }

        /// <summary>
        /// The top bolt info is read only when the top angle is drawn, so it may be left unset for
        /// non-symmetric angles.
        /// </summary>
        public void AddBoltsOnBeam(AngleBoltDrawingInfo bottom, AngleBoltDrawingInfo top)
        {
            m_boltedBeamSide = true;
            m_beamBottomBoltInfo = bottom;
            m_beamTopBoltInfo = top;
        }

        public void AddWeldsOnBeam(double weldSize)
        {
            m_boltedBeamSide = false;
            m_seatingAngleBeamWeldSize = weldSize;
        }

        public void AddWeldsOnSupport(double weldSize)
        {
            m_boltedSupportSide = false;
            m_seatingAngleSupportWeldSize = weldSize;
        }

        private xyz GetAngleBeamBoltInsertionPoint()
        {
            // Since the bolts are oriented towards the y axis, and the y vertical is inverted,
            // the bolt insertion point in x is the same as the Horizontal(z) 
            // Then groups of bolts
            // are deployed oriented towards x+ (negative from the original insertion point),
            // and y- (positive from the original insertion point)

            return new xyz(0, 0, 0);
        }

        private void DrawSeatingAngle()
        {
            m_d3d.PushMatrix();

            m_d3d.RotateAboutZ(- 90);

            m_d3d.DrawAngle(m_seatingAngle.LegToBeam,
                    m_seatingAngle.LegToSupport, 
                    m_seatingAngle.Thickness, 
                    m_seatingAngle.FilletRadius, 
                    m_seatingAngle.Length, AngleType.Connector);

            m_d3d.PopMatrix();
        }

        private void DrawSupportSide()
        {
            if (m_boltedSupportSide)
            {
                m_d3d.PushMatrix();

                m_d3d.RotateAboutY(90);

                // Centres the bolt columns on the angle and puts the first row LeV from the leg
                // edge. For example, 3 columns at 75 spacing shift by -75.
                m_d3d.Translate(-(m_supportBoltInfo.Cols - 1) * 
                               m_supportBoltInfo.ColumnsSpacing / 2, 
                               -m_seatingAngle.LegToSupport + m_supportBoltInfo.LeV, 
                                m_seatingAngle.Thickness);
                
                var supportBolts = new RBoltsGroup(GetAngleBeamBoltInsertionPoint(),
                                                    m_supportBoltInfo.Cols,
                                                    m_supportBoltInfo.Rows,
                                                    m_supportBoltInfo.Diameter,
                                                    m_supportBoltInfo.ColumnsSpacing,
                                                    m_supportBoltInfo.RowsSpacing,
                                                    m_seatingAngle.Thickness + m_supportBoltInfo.SupportThickness);
                m_d3d.DrawBoltsGroups(supportBolts);


                m_d3d.PopMatrix();
                return;
            }

            // if we reach this point, we will weld to the support 
            m_d3d.PushMatrix();
            // Turns the weld to match the support leg, which uses the same -90 turn as the angle
            // in DrawSeatingAngle.
            m_d3d.RotateAboutZ(-90);

            // Move the weld to the center of the angle
            m_d3d.Translate(0, 0, m_seatingAngle.Length / 2);
            m_d3d.DrawWeldFillet(m_seatingAngleSupportWeldSize, m_seatingAngle.LegToSupport, m_seatingAngle.Length, true);

            m_d3d.PopMatrix();
        }

        /// <summary>
        /// For symmetric angles the first row sits LeV from the leg edge. Otherwise a single line
        /// of bolts sits at the middle of the leg plus thickness, e.g. leg 100 and thickness 10
        /// give -55.
        /// </summary>
        private double DistanceToFirstRowOfBoltsOnBeam()
        {
            return m_symmetricAngles 
                ? -m_seatingAngle.LegToBeam + m_beamBottomBoltInfo.LeV
                : -(m_seatingAngle.LegToBeam + m_seatingAngle.Thickness) / 2;
        }

        /// <summary>
        /// The bottom bolt layout is used for both angles; only the grip thickness comes from the
        /// caller.
        /// </summary>
        private void DrawBeamSide(double supportThickness)
        {
            // The bolt pattern should start in x at 0 since bolts will go towards the support in -z
            if (m_boltedBeamSide)
            {
                // Rotate so grid follows alongside the length of the angle 
                m_d3d.PushMatrix();

                m_d3d.RotateAboutX(90); // Put it face down towards the beam 
                
                m_d3d.RotateAboutZ(90); // Put the edge in the right position

                m_d3d.Translate(-(m_beamBottomBoltInfo.Cols - 1) * m_beamBottomBoltInfo.ColumnsSpacing / 2, // To center the bolts
                    DistanceToFirstRowOfBoltsOnBeam(),
                    m_seatingAngle.Thickness); // Move it to the thickness of the part it is attached to 
                                               // Draw the beam bolts
                var beamBoltsBottom = new RBoltsGroup(GetAngleBeamBoltInsertionPoint(),
                    m_beamBottomBoltInfo.Cols,
                    m_beamBottomBoltInfo.Rows,
                    m_beamBottomBoltInfo.Diameter,
                    m_beamBottomBoltInfo.ColumnsSpacing,
                    m_beamBottomBoltInfo.RowsSpacing,
                    m_seatingAngle.Thickness + supportThickness);

                m_d3d.DrawBoltsGroups(beamBoltsBottom);


                m_d3d.PopMatrix();
                return;
            }

            // Weld to the beam 
            m_d3d.PushMatrix();
            // The 180 degree turn about x brings the weld onto the beam leg face, opposite the
            // support weld.
            m_d3d.RotateAboutX(180);

            // Move the weld to the center of the angle
            m_d3d.Translate(0, 0, m_seatingAngle.Length / 2);
            m_d3d.DrawWeldFillet(m_seatingAngleBeamWeldSize, m_seatingAngle.LegToBeam, m_seatingAngle.Length, true);
            m_d3d.PopMatrix();
        }

        private void DrawBottomAngleWithConnectors()
        {
            m_d3d.PushMatrix();

            // The bottom angle moves by +vertical offset and the top angle by -vertical offset, so
            // the pair is symmetric about the origin.
            m_d3d.Translate(0, m_verticalOffset, 0);

            DrawSeatingAngle();

            DrawSupportSide();
            DrawBeamSide(m_beamBottomBoltInfo.SupportThickness);

            m_d3d.PopMatrix();
        }

        private void DrawTopAngleWithConnectors()
        {
            m_d3d.PushMatrix();

            m_d3d.Translate(0, -m_verticalOffset, 0);
            // Mirrors the bottom angle drawing so the same seating angle, support and beam
            // routines serve for the top angle.
            m_d3d.RotateAboutX(180);

            DrawSeatingAngle();

            DrawSupportSide();
            DrawBeamSide(m_beamTopBoltInfo.SupportThickness);

            m_d3d.PopMatrix();
        }
    }
}
