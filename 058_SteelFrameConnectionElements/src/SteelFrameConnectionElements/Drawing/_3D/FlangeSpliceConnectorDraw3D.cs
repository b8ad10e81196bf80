/*
 * Draws a flange splice connector in 3D: four outside plates, one per quadrant, with their bolts,
 * and optionally inside plates on both sides. The constructor builds the four BoltedStaggeredPlate
 * objects from one shared outside plate description, attaching the bolt groups that the bolt
 * configuration selects, and builds the inside plate contour once. Draw marks the origin, draws
 * the right side (quadrants one and four plus inside plates), then turns 180 degrees about Z and
 * draws the left side (quadrants three and two) with the same offsets. Every vertical shift uses
 * the fourth quadrant plate's length, which equals the others' because all four share the outside
 * plate info.
 */
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing.Geometry;
using SteelFrameConnectionElements.Drawing;
using System;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Flange splice connector drawer
    /// </summary>
    public class FlangeSpliceConnectorDraw3D
    {
        readonly Id3d m_d3d;

        /// <summary>
        /// All four plates share the outside plate geometry and differ only in the bolt groups
        /// assigned to their quadrant.
        /// </summary>
        readonly BoltedStaggeredPlate m_firstQuadrantOutsidePlate;
        readonly BoltedStaggeredPlate m_fourthQuadrantOutsidePlate;
        readonly BoltedStaggeredPlate m_secondQuadrantOutsidePlate;
        readonly BoltedStaggeredPlate m_thirdQuadrantOutsidePlate;

        /// <summary>
        /// Built once in the constructor, and only when an inside plate is given; otherwise it
        /// stays null, and each reader checks m_insidePlate first.
        /// </summary>
        readonly MathExtensions.XYZ.xyz[] m_insidePlateContour;
        readonly PlateDrawingInfo? m_insidePlate;
        readonly FlangeSpliceBoltConfiguration m_boltConfiguration;

        readonly double? m_plateSeparation;

        /// <summary>
        /// Calculate separation
        /// </summary>
        /// <returns></returns>
        double GetSeparation()
        {
            // Zero when either the inside plate or the separation is missing; otherwise, e.g.,
            // separation 0.25 plus half of a 0.5 thickness gives 0.5.
            if (m_insidePlate == null || m_plateSeparation == null)
                return 0.0;

            return m_plateSeparation.Value + m_insidePlate.Value.Thickness / 2;
        }

        /// <summary>
        /// Calculate plate length delta
        /// </summary>
        /// <returns></returns>
        double GetDelta()
        {
            if (m_insidePlate == null)
                return 0.0;

            // Length difference between outside and inside plates, e.g. 12 - 10 = 2; zero without
            // an inside plate.
            return m_fourthQuadrantOutsidePlate.Length - m_insidePlate.Value.Length;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="d3d"></param>
        /// <param name="outsidePlateDrawingInfo"></param>
        /// <param name="insidePlateDrawingInfo"></param>
        /// <param name="firstQuadrantUniformBoltsDrawingInfo"></param>
        /// <param name="firstQuadrantStaggeredBoltsDrawingInfo"></param>
        /// <param name="secondQuadrantUniformBoltsDrawingInfo"></param>
        /// <param name="secondQuadrantStaggeredBoltsDrawingInfo"></param>
        /// <param name="thirdQuadrantUniformBoltsDrawingInfo"></param>
        /// <param name="thirdQuadrantStaggeredBoltsDrawingInfo"></param>
        /// <param name="fourthQuadrantUniformBoltsDrawingInfo"></param>
        /// <param name="fourthQuadrantStaggeredBoltsDrawingInfo"></param>
        /// <param name="plateSeparation"></param>
        /// <param name="boltConfiguration"></param>
        public FlangeSpliceConnectorDraw3D
        (
            Id3d d3d,
            PlateDrawingInfo outsidePlateDrawingInfo,
            PlateDrawingInfo? insidePlateDrawingInfo,
            BoltGroupInfo? firstQuadrantUniformBoltsDrawingInfo,
            BoltGroupInfo? firstQuadrantStaggeredBoltsDrawingInfo,
            BoltGroupInfo? secondQuadrantUniformBoltsDrawingInfo,
            BoltGroupInfo? secondQuadrantStaggeredBoltsDrawingInfo,
            BoltGroupInfo? thirdQuadrantUniformBoltsDrawingInfo,
            BoltGroupInfo? thirdQuadrantStaggeredBoltsDrawingInfo,
            BoltGroupInfo? fourthQuadrantUniformBoltsDrawingInfo,
            BoltGroupInfo? fourthQuadrantStaggeredBoltsDrawingInfo,
            double? plateSeparation,
            FlangeSpliceBoltConfiguration boltConfiguration
        )
        {
            m_d3d = d3d;

            // Configuration type
            m_boltConfiguration = boltConfiguration;

            // Outside plate(s)
            m_firstQuadrantOutsidePlate = CreatePlateData(
                                                            outsidePlateDrawingInfo,
                                                            firstQuadrantUniformBoltsDrawingInfo,
                                                            firstQuadrantStaggeredBoltsDrawingInfo);

            m_fourthQuadrantOutsidePlate = CreatePlateData(
                                                            outsidePlateDrawingInfo,
                                                            fourthQuadrantUniformBoltsDrawingInfo,
                                                            fourthQuadrantStaggeredBoltsDrawingInfo);

            m_secondQuadrantOutsidePlate = CreatePlateData(
                                                            outsidePlateDrawingInfo,
                                                            secondQuadrantUniformBoltsDrawingInfo,
                                                            secondQuadrantStaggeredBoltsDrawingInfo);

            m_thirdQuadrantOutsidePlate = CreatePlateData(
                                                            outsidePlateDrawingInfo,
                                                            thirdQuadrantUniformBoltsDrawingInfo,
                                                            thirdQuadrantStaggeredBoltsDrawingInfo);


            // Inside plate
            m_insidePlate = insidePlateDrawingInfo;
            m_plateSeparation = plateSeparation;

            if (m_insidePlate != null)
            {
                // A plain rectangle is used when no corner clip is set; otherwise the clip length,
                // width and location shape the corners.
                m_insidePlateContour = (m_insidePlate.Value.CornerClipLocation == CornerClip.None) ?
                    PlateConstructors.CreateRectangle(m_insidePlate.Value.Length, m_insidePlate.Value.Width) :
                    PlateConstructors.CreateRectangleWithCornerClips
                    (
                        m_insidePlate.Value.Length,
                        m_insidePlate.Value.Width,
                        m_insidePlate.Value.CornerClipLength,
                        m_insidePlate.Value.CornerClipWidth,
                        m_insidePlate.Value.CornerClipLocation
                    );
            }
        }

        /// <summary>
        /// Create staggered bolted plate object instance based on plate and bolts info
        /// </summary>
        /// <param name="plateInfo"></param>
        /// <param name="uniformBolts"></param>
        /// <param name="staggeredBolts"></param>
        /// <returns></returns>
        BoltedStaggeredPlate CreatePlateData(
            PlateDrawingInfo plateInfo,
            BoltGroupInfo? uniformBolts,
            BoltGroupInfo? staggeredBolts)
        {
            BoltedStaggeredPlate plate = new BoltedStaggeredPlate(
                length: plateInfo.Length,
                width: plateInfo.Width,
                thickness: plateInfo.Thickness,
                cornerClipLength: plateInfo.CornerClipLength,
                cornerClipWidth: plateInfo.CornerClipWidth,
                cornerClipLocation: plateInfo.CornerClipLocation,
                holeType: plateInfo.HoleType,
                slotDirection: plateInfo.SlotDirection);

            // Bolts are assigned before the plate is returned, so each quadrant plate is complete
            // once construction ends.
            AssignBolts(plate, uniformBolts, staggeredBolts);

            return plate;
        }

        /// <summary>
        /// Assign bolts (both, uniform or staggered) to plate instance
        /// </summary>
        /// <param name="plate"></param>
        /// <param name="uniformBolts"></param>
        /// <param name="staggeredBolts"></param>
        void AssignBolts(
            BoltedStaggeredPlate plate,
            BoltGroupInfo? uniformBolts,
            BoltGroupInfo? staggeredBolts)
        {
            // Uniform attaches only the uniform group, Staggered only the staggered group, and
            // Combined both; whichever argument the configuration does not use is ignored. Any
            // other value throws, which aborts the constructor.
            switch (m_boltConfiguration)
            {
                case FlangeSpliceBoltConfiguration.Uniform:
                    plate.AssignUniformBoltsGroup(uniformBolts);
                    break;

                case FlangeSpliceBoltConfiguration.Staggered:
                    plate.AssignStaggeredBoltsGroup(staggeredBolts);
                    break;

                case FlangeSpliceBoltConfiguration.Combined:
                    plate.AssignUniformBoltsGroup(uniformBolts);
                    plate.AssignStaggeredBoltsGroup(staggeredBolts);
                    break;

                default:
                    throw new ArgumentException("Unknown bolt configuration");
            }
        }

        /// <summary>
        /// Draw 3D right outside plate
        /// </summary>
        void DrawRightOutside()
        {
            m_d3d.PushMatrix();
            {
                //---- Position on the right side
                m_d3d.PushMatrix();
                {

                    // Quadrant one is drawn at the current origin.
                    m_d3d.DrawBoltedStaggeredPlate(
                        m_firstQuadrantOutsidePlate,
                        PlateTypes.Standard);

                    // Quadrant four goes directly below, one plate length down.
                    m_d3d.Translate(dY: -m_fourthQuadrantOutsidePlate.Length);

                    m_d3d.DrawBoltedStaggeredPlate(
                        m_fourthQuadrantOutsidePlate,
                        PlateTypes.Standard);
                }
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw 3D right inside plate
        /// </summary>
        void DrawRightInside()
        {
            m_d3d.PushMatrix();
            {
                //---- Position on the right side
                m_d3d.PushMatrix();
                {
                    if (m_insidePlate != null)
                    {
                        // Inside plate is raised by the length delta and pushed back in Z by the
                        // separation, so it sits behind the outside plate, aligned with its top
                        // end.
                        m_d3d.Translate(dY: GetDelta(), dZ: -GetSeparation());

                        // Right top
                        m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);

                        // Net shift is -L4: with L4 = 12 and delta 2, the first plate is at +2 and
                        // this moves it by -14 to -12, the same height as the fourth quadrant
                        // plate.
                        m_d3d.Translate(dY: -m_fourthQuadrantOutsidePlate.Length - GetDelta());

                        // Right bottom
                        m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);

                    }
                }
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw 3D left outside plate
        /// </summary>
        void DrawLeftOutside()
        {
            m_d3d.PushMatrix();
            {
                m_d3d.PushMatrix();
                {
                    m_d3d.DrawBoltedStaggeredPlate(
                        m_thirdQuadrantOutsidePlate,
                        PlateTypes.Standard);

                    // On the left, quadrant three takes the upper slot and quadrant two the lower
                    // one, using the same length shift as the right side.
                    m_d3d.Translate(dY: -m_fourthQuadrantOutsidePlate.Length);

                    m_d3d.DrawBoltedStaggeredPlate(
                        m_secondQuadrantOutsidePlate,
                        PlateTypes.Standard);
                }
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw 3D left inside plate
        /// </summary>
        void DrawLeftInside()
        {
            m_d3d.PushMatrix();
            {
                m_d3d.PushMatrix();
                {
                    if (m_insidePlate != null)
                    {
                        // Same offsets as the right side; the 180 degree turn applied by
                        // DrawPlates is what moves these plates to the left.
                        m_d3d.Translate(dY: GetDelta(), dZ: -GetSeparation());

                        // Bottom plate
                        m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);

                        m_d3d.Translate(dY: -m_fourthQuadrantOutsidePlate.Length - GetDelta());

                        // Top plate
                        m_d3d.DrawPlate(m_insidePlate.Value.Thickness, m_insidePlateContour, PlateTypes.Standard);
                    }
                }
                m_d3d.PopMatrix();
            }
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw 3D plates
        /// </summary>
        void DrawPlates()
        {
            m_d3d.PushMatrix();
            {
                //-- Right side
                DrawRightOutside();
                DrawRightInside();

                // The right side helpers restore their own matrices, so this turn starts from the
                // shared origin and mirrors the left side onto the same layout.
                m_d3d.RotateAboutZ(dZ: 180);

                //-- Left side
                DrawLeftOutside();
                DrawLeftInside();
            }

            // Popping here also undoes the 180 degree turn for whatever the caller draws next.
            m_d3d.PopMatrix();
        }

        /// <summary>
        /// Draw
        /// </summary>
        public void Draw()
        {
            // The origin marker is drawn before any push, in the caller's frame.
            m_d3d.DrawOrigin();

            DrawPlates();
        }
    }
}
