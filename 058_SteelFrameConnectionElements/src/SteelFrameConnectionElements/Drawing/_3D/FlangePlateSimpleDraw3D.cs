/*
 * Draws a flange plate connection in 3D through the Id3d matrix stack, in one of two modes. Draw
 * renders a single plate with bolt groups on one half and, on the other half, either mirrored bolt
 * groups or fillet welds, plus optional inner plates. DrawCompound renders outer and inner plates
 * on both sides from FlangePlateSpliceDrawingInfo and adds four bolt rows. The Assign methods only
 * store flags and values that Draw reads, so they must be called before Draw. Each helper pushes a
 * matrix and pops it again, most of them in a finally block, so it hands the caller's transform
 * back unchanged.
 */
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing;
using Bentley.Structural.Units;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Flange plate 3D drawer
    /// </summary>
    public class FlangePlateSimpleDraw3D
    {
        Id3d m_d3d;

        /// <summary>
        /// Set only by AssignWeldedInfo; when true, the second half of the plate gets welds instead
        /// of bolts and m_welds is read.
        /// </summary>
        bool m_oneSideWelded;
        readonly SimpleFlangePlateBoltedDrawingInfo m_boltedSide;
        SimpleFlangePlateWeldsDrawingInfo m_welds;

        /// <summary>
        /// Set only by the second constructor and read only by DrawCompound and its helpers; after
        /// the first constructor it stays null.
        /// </summary>
        readonly FlangePlateSpliceDrawingInfo m_plates;

        /// <summary>
        /// Set only by the first constructor; after the second constructor it keeps the default 0.
        /// </summary>
        readonly double m_connectedThickness;
        double m_additionalConnectedThickness;
        bool m_additionalConnectedThicknessAssigned;

        /// <summary>
        /// When true, this flag adds the inner plate thickness to every bolt length and makes Draw
        /// draw the two inner plates.
        /// </summary>
        bool m_includeInnerPlate;
        double m_innerPlateThickness;
        double m_innerPlateWidth;
        double m_innerPlateGap;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="flangePlate"></param>
        /// <param name="connectedThickness"></param>
        public FlangePlateSimpleDraw3D(Id3d d3d, SimpleFlangePlateBoltedDrawingInfo flangePlate, double connectedThickness)
        {
            m_boltedSide = flangePlate;

            m_connectedThickness = connectedThickness;

            m_d3d = d3d;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="boltedSide"></param>
        /// <param name="plate"></param>
        public FlangePlateSimpleDraw3D(Id3d d3d, SimpleFlangePlateBoltedDrawingInfo boltedSide, FlangePlateSpliceDrawingInfo plate)
        {
            m_boltedSide = boltedSide;
            m_plates = plate;

            m_d3d = d3d;
        }

        /// <summary>
        /// Assign welded information
        /// </summary>
        /// <param name="welds"></param>
        public void AssignWeldedInfo(SimpleFlangePlateWeldsDrawingInfo welds)
        {
            m_oneSideWelded = true;
            m_welds = welds;
        }

        /// <summary>
        /// Assign inner plate
        /// </summary>
        /// <param name="thickness"></param>
        /// <param name="width"></param>
        /// <param name="gap"></param>
        public void AssignInnerPlate(double thickness, double width, double gap)
        {
            m_includeInnerPlate = true;
            m_innerPlateThickness = thickness;
            m_innerPlateWidth = width;
            m_innerPlateGap = gap;
        }

        /// <summary>
        /// Assign additional bolt length
        /// </summary>
        /// <param name="thickness"></param>
        public void AssignAdditionalBoltLength(double thickness)
        {
            m_additionalConnectedThicknessAssigned = true;
            m_additionalConnectedThickness = thickness;
        }

        /// <summary>
        /// Calculate bolt length
        /// </summary>
        /// <param name="connectedThickness"></param>
        /// <returns></returns>
        double BoltLength(double connectedThickness)
        {
            // Grip length is the bolted plate thickness plus the connected thickness, plus the
            // inner plate thickness when one is assigned, e.g. 0.5 + 0.75 + 0.375 = 1.625.
            double thickness =
                    m_boltedSide.Thickness +
                    connectedThickness;

            if (m_includeInnerPlate)
                thickness += m_innerPlateThickness;

            return thickness;
        }

        /// <summary>
        /// Calculate complete plate length
        /// </summary>
        /// <returns></returns>
        double CompleteLength()
        {
            // Welded case is the bolted half plus the weld length, e.g. 10 + 6 = 16; bolted on
            // both halves it is twice the bolted length, e.g. 20.
            return (m_oneSideWelded) ? m_boltedSide.Length + m_welds.Length : 2 * m_boltedSide.Length;
        }

        /// <summary>
        /// Draw plate centered on its thickness
        /// </summary>
        /// <param name="width"></param>
        /// <param name="length"></param>
        /// <param name="thickness"></param>
        void DrawCenteredPlate(double width, double length, double thickness)
        {
            m_d3d.PushMatrix();
            try
            {
                // Shifting back by half the thickness centers the box through its thickness on the
                // current origin.
                m_d3d.Translate(-thickness / 2, 0);
                m_d3d.DrawSlantedBox(width, length, thickness);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Special case for compound double flange plates
        /// </summary>
        void DrawPlates()
        {
            // LEFT SIDE
            m_d3d.PushMatrix();
            try
            {
                // Left plates go to the negative side of the outer plate offset, at a vertical
                // alignment worked out from the bolted length.
                m_d3d.Translate(-m_plates.OuterPlateOffset, m_plates.LeftPlatesVerticalAlignment(m_boltedSide.Length));

                // Draw outer plate
                DrawCenteredPlate(m_plates.Width, m_plates.Length, m_plates.Thickness);

                if (m_plates.HasInnerPlate)
                {
                    // Inner plates move back toward the center by the separation, then out by half
                    // their width plus half the gap, so the top and bottom plates sit symmetric
                    // about the center line.
                    m_d3d.Translate(m_plates.LeftSidePlatesSeparation, 0);
                    m_d3d.Translate(0, 0, m_plates.InnerPlateWidth / 2 + m_plates.InnerPlateGap / 2);

                    // Draw top plate
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);

                    // Moving by one full width plus the gap mirrors the second plate, e.g. width 5
                    // and gap 1 give +3 then -3, leaving 1 between their inner edges.
                    m_d3d.Translate(0, 0, -m_plates.InnerPlateWidth - m_plates.InnerPlateGap);

                    // draw bottom plate
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            // RIGHT SIDE
            m_d3d.PushMatrix();
            try
            {
                // Right side mirrors the left: positive offset here, and the separation below is
                // subtracted instead of added.
                m_d3d.Translate(m_plates.OuterPlateOffset, m_plates.RightPlatesVerticalAlignment(m_boltedSide.Length));

                // Draw outer plate
                DrawCenteredPlate(m_plates.Width, m_plates.Length, m_plates.Thickness);

                if (m_plates.HasInnerPlate)
                {
                    m_d3d.Translate(-m_plates.RightSidePlatesSeparation, 0);
                    m_d3d.Translate(0, 0, m_plates.InnerPlateWidth / 2 + m_plates.InnerPlateGap / 2);

                    // Draw top plate
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);

                    m_d3d.Translate(0, 0, -m_plates.InnerPlateWidth - m_plates.InnerPlateGap);

                    // draw bottom plate
                    DrawCenteredPlate(m_plates.InnerPlateWidth, m_plates.Length, m_plates.InnerPlateThickness);
                }
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw plate
        /// </summary>
        void DrawPlate()
        {
            // Must be performed in Z
            m_d3d.DrawSlantedBox(m_boltedSide.Width, m_boltedSide.Thickness, CompleteLength());
        }

        /// <summary>
        /// Draw bolts group
        /// </summary>
        /// <param name="connectedThickness"></param>
        void DrawBoltGroup(double connectedThickness)
        {
            // The group is built at the origin, so its placement comes entirely from the current
            // matrix.
            MathExtensions.XYZ.xyz p = MathExtensions.XYZ.xyz.ZERO;

            // BoltCols is halved because each side draws two groups, one on each half of the
            // plate. The last argument is whatever the caller passes: a bolt length from
            // DrawBolts or from DrawBoltsCouple.
            RBoltsGroup group = new RBoltsGroup(p, m_boltedSide.BoltCols / 2, m_boltedSide.BoltRows, m_boltedSide.Diameter, m_boltedSide.TransversalSpa, m_boltedSide.LongitudinalSpa, connectedThickness);

            m_d3d.DrawBoltsGroups(group);
        }

        /// <summary>
        /// Calculate opposite thickness
        /// </summary>
        /// <returns></returns>
        double OppositeConnectedThickness()
        {
            // An assigned additional thickness replaces the connected thickness on the opposite
            // side; it is not added to it.
            return m_additionalConnectedThicknessAssigned ? m_additionalConnectedThickness : m_connectedThickness;
        }

        /// <summary>
        /// Draw bolts
        /// </summary>
        /// <param name="connectedThickness"></param>
        void DrawBolts(double connectedThickness)
        {
            m_d3d.PushMatrix();
            try
            {
                // Draw first bolts group
                m_d3d.RotateAboutZ(-90);
                // Both quarter turns stay in effect for the second group as well, because the
                // matrix is popped only once at the end.
                m_d3d.RotateAboutY(-90);

                // First group sits half the group transversal spacing from the center, at the
                // longitudinal edge distance, and half a plate thickness up.
                double group_width = m_boltedSide.GroupTransversalSpa / 2;
                m_d3d.Translate(group_width, m_boltedSide.LongitudinalLe, m_boltedSide.Thickness / 2);

                DrawBoltGroup(connectedThickness);

                // Draw second bolts group
                double plate_end = group_width + m_boltedSide.Width / 2;

                // The shift is relative to the first group. With GroupTransversalSpa 6
                // (group_width 3), Width 12 and TransversalLe 1.5 it moves by -(3 + 6) + 1.5 =
                // -7.5 and lands at 3 - 7.5 = -4.5, which is -Width/2 + TransversalLe.
                m_d3d.Translate(-plate_end + m_boltedSide.TransversalLe);

                DrawBoltGroup(connectedThickness);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw a couple of bolts groups
        /// </summary>
        /// <param name="boltLength"></param>
        void DrawBoltsCouple(double boltLength)
        {
            m_d3d.PushMatrix();
            try
            {
                // Bolts group at left side
                m_d3d.Translate(m_boltedSide.GroupTransversalGapToCenter, 0, 0);
                DrawBoltGroup(boltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }

            m_d3d.PushMatrix();
            try
            {
                // Second bolts group
                m_d3d.Translate(-m_boltedSide.Width / 2 + m_boltedSide.TransversalLe, 0, 0);
                // The matrix was popped, so this offset is measured from the same origin as the
                // first group; -Width/2 + TransversalLe puts the group one edge distance in from
                // the plate edge.
                DrawBoltGroup(boltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw bolts top left row
        /// </summary>
        void DrawTopLeftBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                // Top row sits at the group longitudinal spacing; the Z offset puts the bolts on
                // the outer face of the outer plate (offset plus half its thickness).
                m_d3d.Translate(0, m_boltedSide.GroupLongitudinalSpa, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.TopLeftBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw bolts bottom left row
        /// </summary>
        void DrawBottomLeftBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(-90);
                // Bottom row goes down by the bolted length, then back up by the longitudinal edge
                // distance.
                m_d3d.Translate(0, -m_boltedSide.Length + m_boltedSide.LongitudinalLe, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.BottomLeftBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw top right bolts
        /// </summary>
        void DrawTopRightBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                // Right rows turn +90 about Y where left rows turn -90, so the same translation
                // lands on the opposite side.
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, m_boltedSide.GroupLongitudinalSpa, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.TopRightBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw bolts bottom right row
        /// </summary>
        void DrawBottomRightBolts()
        {
            m_d3d.PushMatrix();
            try
            {
                m_d3d.RotateAboutY(90);
                m_d3d.Translate(0, -m_boltedSide.Length + m_boltedSide.LongitudinalLe, m_plates.OuterPlateOffset + m_plates.Thickness / 2);
                DrawBoltsCouple(m_plates.BottomRightBoltLength);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Special case for welds
        /// </summary>
        void DrawWelds()
        {
            m_d3d.PushMatrix(); 
            try 
            {
                m_d3d.Translate(0, -m_boltedSide.Thickness / 2, 0);
                m_d3d.RotateAboutY(180);
                // After the 180 degree turn this negative shift moves forward by Length + weld
                // length in Draw's frame. Draw starts at -Length, so the welds begin at the far
                // end of a plate whose full length is Length + weld length.
                m_d3d.Translate(-m_boltedSide.Length - m_welds.Length);

                m_d3d.PushMatrix();
                try 
                {
                    m_d3d.Translate(0, 0, m_boltedSide.Width / 2);

                    // The longitudinal fillet runs the weld length minus the setback and is placed
                    // half the plate width out.
                    m_d3d.DrawWeldFillet(m_welds.WeldSize, m_welds.Length - m_welds.WeldSetback, m_boltedSide.Width, false);
                }
                finally 
                {
                    m_d3d.PopMatrix();
                }

                // Only the Full arrangement adds the transverse fillet across the plate width,
                // turned a further -90 about Y.
                if (m_welds.Arrangement == FilletArrangeType.Full) 
                {
                    m_d3d.PushMatrix(); 
                    try 
                    {
                        m_d3d.RotateAboutY(-90);
                        m_d3d.Translate(-m_boltedSide.Width / 2);

                        m_d3d.DrawWeldFillet(m_welds.WeldSize, m_boltedSide.Width, 0, false);
                    }
                    finally 
                    {
                        m_d3d.PopMatrix();
                    }

                }
            }
            finally 
            {
                m_d3d.PopMatrix(); 
            }
        }

        /// <summary>
        /// Opposite side
        /// </summary>
        /// <param name="connectedThickness"></param>
        void DrawOppositeSide(double connectedThickness)
        {
            // Welded plates get welds only, and no bolts are drawn on the opposite half.
            if (m_oneSideWelded)
            {
                DrawWelds();
                return;
            }

            m_d3d.PushMatrix();
            try
            {
                // Turning 180 about Y and shifting -2·Length in the turned frame puts the origin
                // at +Length from Draw's start, so DrawBolts repeats the same pattern mirrored on
                // the second half.
                m_d3d.RotateAboutY(180);
                m_d3d.Translate(-m_boltedSide.Length * 2);

                DrawBolts(connectedThickness);
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw inner plates
        /// </summary>
        void DrawInnerPlate()
        {
            m_d3d.PushMatrix();
            try
            {
                // Height raises the inner plate by half its own thickness plus half the bolted
                // plate thickness, minus the connected thickness.
                double yOffset = m_innerPlateThickness / 2 + m_boltedSide.Thickness / 2 - m_connectedThickness;

                // Each inner plate is centered half a width plus half a gap off the center line;
                // the later shift by -(gap + width) places the second plate at the mirrored spot.
                double horizontalOffset = (m_innerPlateWidth + m_innerPlateGap) / 2;
                m_d3d.Translate(0, yOffset, horizontalOffset);

                m_d3d.DrawSlantedBox(m_innerPlateWidth, m_innerPlateThickness, CompleteLength());

                m_d3d.Translate(0, 0, -m_innerPlateGap - m_innerPlateWidth);

                m_d3d.DrawSlantedBox(m_innerPlateWidth, m_innerPlateThickness, CompleteLength());
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw()
        {
            m_d3d.PushMatrix();
            try
            {
                // Starting one bolted length back makes the plate span forward from -Length, with
                // the first bolt half drawn there.
                m_d3d.Translate(-m_boltedSide.Length, 0, 0);

                DrawPlate();

                // This side uses the connected thickness, while the opposite side uses
                // OppositeConnectedThickness, which differs only after AssignAdditionalBoltLength.
                DrawBolts(BoltLength(m_connectedThickness));

                DrawOppositeSide(BoltLength(OppositeConnectedThickness()));

                if (m_includeInnerPlate)
                    DrawInnerPlate();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Draw compound plates and bolts
        /// </summary>
        public void DrawCompound()
        {
            m_d3d.PushMatrix();
            try
            {
                // Plates come first, then four bolt rows; each helper restores the matrix, so
                // every row is placed from the same origin.
                DrawPlates();

                DrawTopLeftBolts();

                DrawBottomLeftBolts();

                DrawTopRightBolts();

                DrawBottomRightBolts();
            }
            finally
            {
                m_d3d.PopMatrix();
            }
        }
    }
}
