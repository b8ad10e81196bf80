/*
 * Produces the DXF detailing of a clip-angle connection, one angle or a pair, in top, lateral and
 * front views together with its bolts, welds and dimensions. It works by overriding the view,
 * dimension, title and position hooks of TConnectorTemplateDXF. The geometry comes from a few
 * shared helpers: AngleClearance gives the gap between the angles, GetAngleLengthOnBeamSide and
 * GetAngleLengthOnSupportSide give the two legs, and HorizontalEccentricity shifts the whole set.
 * Each drawing helper brackets its transforms with Push/Pop calls on the shared m_dxf so that the
 * caller's state comes back afterwards. m_location offsets the command ids and tags every DXF
 * variable the instance emits.
 */
namespace SteelFrameConnectionElements.Connector
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Bentley.Structural.Units;
    using Definitions.Graphics;
    using Drawing;
    using Drawing._3D;
    using Drawing.BoltedPlate;
    using Drawing.BoltInfo;
    using Drawing.Dxf;
    using global::ConnectionDesignFramework.Framework;
    using global::MathExtensions;
    using global::SteelFrameConnectionElements.LanguageStrings;
    using MathExtensions.XYZ;

    /// <summary>
    /// Connector to design connections using double angles of plates
    /// </summary>
    internal class DoubleAnglesConnectorDXF : TConnectorTemplateDXF
    {
        /// <summary>
        /// Drawing target, also handed to the base class and to the two bolt helpers built in the
        /// constructor, so all output and every transform push and pop go through this one object.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;
        /// <summary>
        /// Read-only drawing inputs: joint type, sections, skew, slope, eccentricity, angle legs,
        /// bolt layout. The drawing methods only read them.
        /// </summary>
        private readonly ClipAngleMembersDrawingInfo m_membersInfo;
        private readonly ClipAngleDrawingInfo m_angleInfo;
        private readonly ClipAngleBoltDrawingInfo m_boltInfo;
        private readonly ClipAngleWeldDrawingInfo m_weldInfo;
        /// <summary>
        /// The initializer is overwritten in the constructor. The value is added to every command
        /// id and passed as the first argument of each OnDxfVariable call.
        /// </summary>
        private readonly int m_location = 0;
        /// <summary>
        /// Both helpers are created in the constructor over m_dxf. m_dxfBoltedInfo gets a new
        /// variable handler before each of its Draw calls.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;
        /// <summary>
        /// Only takes effect together with JointType.BeamSplice, where it causes FlipHorizontal in
        /// the top and lateral drawing paths.
        /// </summary>
        private readonly bool m_rightBeamConnectorInverted;
        /// <summary>
        /// Set only through OverrideDoubleAngleSeparation and read only by AngleClearance.
        /// </summary>
        private bool m_overrideSeparation = false;
        private double m_clearance = 0.0;

        // public methods
        public void OverrideDoubleAngleSeparation(double clearance)
        {
            // Once set, the flag stays true for the life of the instance, so every later view uses
            // this clearance instead of the beam web thickness. Call it before drawing so that all
            // the views agree.
            m_overrideSeparation = true;
            m_clearance = clearance;
        }

        /// <summary>
        /// When true, the three dimension hooks and both weld paths return at once. Angles and
        /// bolts are still drawn.
        /// </summary>
        public bool HideDimensions { get; set; }

        // private methods
        /// <summary>
        /// Returns the command Id for the command inputs. This is because it can be duplicated if the output is in two views at once.
        /// </summary>
        private int GetCompleteCommandID(int Id)
        {
            // Keeps the ids of two instances apart when they output at the same time, e.g. id 33
            // stays 33 at location 0 and becomes 35 at location 2.
            return Id + m_location;
        }

        /// <summary>
        /// Get the point in the X,Y axes to be used as the end point in the frontal section for general supports to draw bolt information
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(double startX)
        {
            // The joint type picks a base leader end, placed one or three inches outside the
            // governing section or angle. Example, BeamToColumnFlange with angle width 4 in and
            // length 12 in gives (-3, 4.8).
            var result = xyz.ZERO;
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    result = new xyz(-(m_angleInfo.Width / 2.0 + 1.0 * GlobalUnitSystem.Length.In), m_angleInfo.Length * 0.4);
                    break;

                case JointType.BeamToColumnWeb:
                    result = new xyz(-(m_membersInfo.SectionSupport.Depth / 2.0 + 1.0 * GlobalUnitSystem.Length.In), m_angleInfo.Length * 0.4);
                    break;

                case JointType.BeamToGirder:
                    result = new xyz(-(m_angleInfo.Length * 0.2), -(m_membersInfo.SectionSupport.Depth / 2.0 + 1.0 * GlobalUnitSystem.Length.In));
                    break;

                case JointType.BeamSplice:
                    result = new xyz(-(m_membersInfo.SectionBeam.bfTop / 2.0 + 3.0 * GlobalUnitSystem.Length.In), -(m_membersInfo.SectionBeam.Depth / 2.0 + 1.0 * GlobalUnitSystem.Length.In));
                    break;

                default:
                    // Any other joint type throws, so bolt-info drawing must only run for these
                    // four joint types.
                    throw new ArgumentException("Invalid support position");
            }

            // Adjust the result
            result = new xyz(result.x - startX, result.y);

            // An end point closer than one angle width horizontally would overlap the angle. It is
            // moved to one inch past the width on the negative side, whatever its sign: 2.5 with
            // width 4 becomes -5.
            if (Math.Abs(result.x) < this.m_angleInfo.Width)
            {
                result = new xyz(-(m_angleInfo.Width + 1.0 * GlobalUnitSystem.Length.In), result.y);
            }

            return result;
        }

        /// <summary>
        /// Event handler for the DXF variables definitions for internal usage
        /// </summary>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            // With no handler attached, no variables are emitted and the bolt info draws without
            // them.
            if (OnDxfVariable == null)
            {
                return;
            }

            // The bolt count text is the number followed by the localized suffix. All entries are
            // filed under m_location.
            OnDxfVariable(m_location, 30, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);

            // For a splice the connector-side entries are still emitted, and only the support-hole
            // pair after this check is dropped.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
            {
                // Not exists supports with splice case
                return;
            }

            OnDxfVariable(m_location, 31, LanguageDXF.SupportHoleType, string.Empty);
            OnDxfVariable(m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Event handler for the DXF variables definitions for internal usage
        /// </summary>
        private void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            if (OnDxfVariable == null)
            {
                return;
            }

            // Beam-side handler, emits the connector and beam hole entries with no joint-type
            // check.
            OnDxfVariable(m_location, 6, BoltsCount.ToString() + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 9, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 10, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 7, LanguageDXF.BeamHoleType, string.Empty);
            OnDxfVariable(m_location, 8, LanguageDXF.DirectionSlot, string.Empty);
        }

        /// <summary>
        /// Distance between angles
        /// </summary>
        private double AngleClearance()
        {
            // Half of this value is used throughout as the offset of each angle from the centre
            // line. By default it equals the beam web thickness tw.
            if (m_overrideSeparation)
            {
                return m_clearance;
            }

            return m_membersInfo.SectionBeam.tw;
        }

        /// <summary>
        /// Get the horizontal section size to use it in the frontal and lateral dimensions. It uses the depth of the beam assuring a minimum size
        /// </summary>
        private double GetHorizontalSizeForDims()
        {
            // Dimension offsets are scaled from this value. A depth below MathEx.ZERO falls back
            // to 10 in, so offsets keep a usable size.
            var size = m_membersInfo.SectionBeam.d;
            if (size < MathEx.ZERO)
            {
                size = 10.0 * GlobalUnitSystem.Length.In;
            }

            return size;
        }

        /// <summary>
        /// Get the cosinus for the skew angle, directly in degrees
        /// </summary>
        private double GetCosSkew()
        {
            return m_membersInfo.SkewAngle.CosDeg();
        }

        /// <summary>
        /// Length of one of the angle legs, connected to the beam side
        /// </summary>
        private double GetAngleLengthOnBeamSide()
        {
            // ShortSideOnBeam decides which leg faces the beam. GetAngleLengthOnSupportSide
            // returns the other one, so the two helpers always split Width and Height between
            // them.
            if (m_angleInfo.ShortSideOnBeam)
            {
                return m_angleInfo.Width;
            }
            else
            {
                return m_angleInfo.Height;
            }
        }

        /// <summary>
        /// Length of one of the angles legs, connected to the support side
        /// </summary>
        private double GetAngleLengthOnSupportSide()
        {
            if (m_angleInfo.ShortSideOnBeam)
            {
                return m_angleInfo.Height;
            }
            else
            {
                return m_angleInfo.Width;
            }
        }

        /// <summary>
        /// Start of the front view in the X axes
        /// </summary>
        private double GetFrontViewStartX()
        {
            // Outer edge of the angle set in the front view: positive for a pair, negative for a
            // single angle. Example: beam leg 3 and clearance 0.5 give 3.25 or -3.25.
            if (m_membersInfo.DoubleConnector)
            {
                return this.GetAngleLengthOnBeamSide() + this.AngleClearance() / 2.0;
            }
            else
            {
                return -this.GetAngleLengthOnBeamSide() - this.AngleClearance() / 2.0;
            }
        }

        /// <summary>
        /// Size to be used for the frontal view to draw the dimensions
        /// </summary>
        private double GetFrontViewSize()
        {
            // Has the same sign as GetFrontViewStartX. DrawFrontViewStartBoltToBeam negates it so
            // the dimension sits outward. Example: depth 18 gives 12.
            if (m_membersInfo.DoubleConnector)
            {
                return this.GetHorizontalSizeForDims() / 1.5;
            }
            else
            {
                return -this.GetHorizontalSizeForDims() / 1.5;
            }
        }

        // DrawTopConnectorView
        /// <summary>
        /// Function to continue drawing all angle detailing, simplifying recovering states
        /// </summary>
        /// <param name="Angle">Angle to rotate the member</param>
        private void DrawAngleL(double Angle)
        {
            // PushAll and PopAll bracket the flip, the line style and the translation, so the
            // caller gets back the state it had before this angle.
            m_dxf.PushAll();

            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            // Angles on a column web are drawn with a dashed line style.
            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                // Special line style
                m_dxf.LineStyle(Bentley.SXPlatform.Core.Drawing.LineStyles.Dash);
            }

            // The half clearance is divided by the cosine of the skew so the offset stays correct
            // along a skewed beam. Example: clearance 0.5 at 60° gives 0.25 / 0.5 = 0.5.
            m_dxf.Translate(0.0, this.AngleClearance() / 2.0 / this.m_membersInfo.SkewAngle.CosDeg());
            
            // The position argument adds the top cope length to the setback, so the angle outline
            // starts past both.
            m_dxf.dxfAngleL(
                this.GetAngleLengthOnBeamSide(),
                this.GetAngleLengthOnSupportSide(),
                this.m_angleInfo.Thickness,
                this.m_membersInfo.Setback + this.m_membersInfo.CopedData.TopCopeLength,
                Angle);

            m_dxf.PopAll();
        }

        /// <summary>
        /// Draws the angles for the top view
        /// </summary>
        private void DrawTopViewAngles()
        {
            // First angle
            m_dxf.PushMatrix();
            // The first angle is mirrored with FlipVertical and drawn with negative skew. It is
            // translated after the flip, so its +HorizontalEccentricity acts in the mirrored
            // frame, while the unflipped second angle uses -HorizontalEccentricity.
            m_dxf.FlipVertical();
            m_dxf.Translate(0.0, m_membersInfo.HorizontalEccentricity);
            this.DrawAngleL(-m_membersInfo.SkewAngle);
            m_dxf.PopMatrix();

            // Second angle
            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(0.0, -m_membersInfo.HorizontalEccentricity);
                this.DrawAngleL(m_membersInfo.SkewAngle);
                m_dxf.PopMatrix();
            }
        }

        /// <summary>
        /// Draws the angles for the lateral view
        /// </summary>
        private void DrawLateralViewAngles()
        {
            // One plate outline is drawn whether or not DoubleConnector is set.
            m_dxf.PushMatrix();

            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            // Centring at half the beam leg makes the plate span x from 0 to the beam leg.
            // Vertically it is centred on AnglePositionOnBeam over Length.
            m_dxf.Translate(this.GetAngleLengthOnBeamSide() / 2.0, m_angleInfo.AnglePositionOnBeam);
            m_dxf.cdxfGeneralPlate(this.GetAngleLengthOnBeamSide(), m_angleInfo.Length, 0.0, m_angleInfo.Thickness, false);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the angles for the frontal view
        /// </summary>
        private void DrawFrontViewAngles()
        {
            // First angle
            m_dxf.PushMatrix();
            // Each support leg is centred half a leg plus half the clearance from the centre line.
            // Example: leg 4, clearance 0.5 and no eccentricity give centres at -2.25 and +2.25,
            // leaving a gap of 0.5 between the inner edges.
            m_dxf.Translate(
                -this.GetAngleLengthOnSupportSide() / 2.0 - this.AngleClearance() / 2.0 - m_membersInfo.HorizontalEccentricity,
                m_angleInfo.AnglePositionOnBeam);
            // The 180° turn mirrors the first angle's outline relative to the second angle, which
            // is drawn unrotated.
            m_dxf.Rotate(180);
            m_dxf.cdxfGeneralPlate(this.GetAngleLengthOnSupportSide(), m_angleInfo.Length, m_angleInfo.Thickness, 0.0, false);
            m_dxf.PopMatrix();

            // Second angle
            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                m_dxf.Translate(
                    this.GetAngleLengthOnSupportSide() / 2.0 + this.AngleClearance() / 2.0 - m_membersInfo.HorizontalEccentricity,
                    m_angleInfo.AnglePositionOnBeam);
                m_dxf.cdxfGeneralPlate(this.GetAngleLengthOnSupportSide(), m_angleInfo.Length, m_angleInfo.Thickness, 0.0, false);
                m_dxf.PopMatrix();
            }
        }

        // DrawTopConnectorView bolts
        /// <summary>
        /// Draws bolts in frontal view for the support side if exists
        /// </summary>
        private void DrawTopViewSupportBolts()
        {
            // First angle
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            // X centres the bolt on the combined thickness of the connected member and the angle.
            // Y places the gauge line LeH in from the outer edge. Example: leg 4, LeH 1.5 and
            // clearance 0.5 give -2.75.
            m_dxf.Translate(
                -(m_membersInfo.AngleSupportConnectedMemberThickness / 2.0 - m_angleInfo.Thickness / 2.0),
                -(this.GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH) - this.AngleClearance() / 2.0 - m_membersInfo.HorizontalEccentricity);
            // The grip passed is the connected member thickness plus one angle thickness, since
            // each support bolt passes through a single angle.
            m_dxfBolted.dxfRectangularBolts(
                m_boltInfo.AngleSupportNCols,
                m_boltInfo.AngleSupportTransverseSpacing,
                m_boltInfo.AngleSupportBoltDiameter,
                m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);
            m_dxf.PopMatrix();

            // Second angle
            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                // Mirror of the first angle: +2.75 in the same example. The transverse spacing is
                // negated so the columns step in the opposite direction.
                m_dxf.Translate(
                    -(m_membersInfo.AngleSupportConnectedMemberThickness / 2.0 - m_angleInfo.Thickness / 2.0),
                    this.GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH + this.AngleClearance() / 2.0 - m_membersInfo.HorizontalEccentricity);
                m_dxfBolted.dxfRectangularBolts(
                    m_boltInfo.AngleSupportNCols,
                    -m_boltInfo.AngleSupportTransverseSpacing,
                    m_boltInfo.AngleSupportBoltDiameter,
                    m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);
                m_dxf.PopMatrix();
            }
        }

        // DrawTopConnectorView bolts
        /// <summary>
        /// Draws bolts in frontal view for the beam side
        /// </summary>
        private void DrawTopViewBeamBolts()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            // Moves to the beam-side gauge line, then turns the bolt axis by -90° and by the skew
            // so the bolts follow the skewed beam.
            m_dxf.Translate(this.GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH, -m_membersInfo.HorizontalEccentricity);
            m_dxf.Rotate(-90.0);
            m_dxf.Rotate(m_membersInfo.SkewAngle);

            // Under a positive skew, the gauge distance is pulled back by its sine. Example: gauge
            // 1.75 at 30° shifts by -0.875.
            if (m_membersInfo.SkewAngle.IsGreaterThan(MathEx.ZERO))
            {
                m_dxf.Translate(-(this.GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH) * m_membersInfo.SkewAngle.SinDeg(), 0.0);
            }

            if (m_membersInfo.DoubleConnector)
            {
                // With two angles the bolt grips the member and both angle thicknesses, and the
                // spacing is negated relative to the single-angle case.
                m_dxfBolted.dxfRectangularBolts(
                    m_boltInfo.AngleBeamNCols,
                    -m_boltInfo.AngleBeamTransverseSpacing,
                    m_boltInfo.AngleBeamBoltDiameter,
                    m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness * 2.0);
            }
            else
            {
                // Shift the bolts to avoid collision with angle
                m_dxf.Translate(m_angleInfo.Thickness / 2.0, 0.0);
                m_dxfBolted.dxfRectangularBolts(
                    m_boltInfo.AngleBeamNCols,
                    m_boltInfo.AngleBeamTransverseSpacing,
                    m_boltInfo.AngleBeamBoltDiameter,
                    m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness);
            }

            m_dxf.PopMatrix();
        }

        // DrawTopDimension
        /// <summary>
        /// Draws the spacing dimension and also other additional dimensions
        /// </summary>
        private void DrawTopViewAngleDetailing()
        {
            m_dxf.PushMatrix();

            // Leader anchored at one thickness in x and one and a half thicknesses below the
            // origin, with its length and offset given in inches from the flange width. It reports
            // two variables, both under m_location.
            m_dxf.cdxfLeaderHyphen(
                GetCompleteCommandID(1),
                new xyz(m_angleInfo.Thickness, -m_angleInfo.Thickness / 2.0 - m_angleInfo.Thickness),
                5.0 * GlobalUnitSystem.Length.In,
                -(m_membersInfo.SectionBeam.bfTop / 2.0 + 3.0 * GlobalUnitSystem.Length.In),
                this.OnDxfVariable,
                new int[] { m_location, m_location },
                new int[] { 53, 54 });

            m_dxf.PopMatrix();
        }

        // DrawTopDimension
        /// <summary>
        /// Draws the edge distance dimension only if exists a support with bolts
        /// </summary>
        private void DrawTopViewAngleSupportEdgeDistance()
        {
            // A splice has no support member, so no support edge distance is drawn.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
            {
                return;
            }

            m_dxf.PushMatrix();

            // vend is the first angle's support gauge line, matching DrawTopViewSupportBolts
            // without eccentricity. vend.y + vref.y equals -clearance/2 - leg, the outer edge of
            // that leg.
            var vend = new xyz(0.0, -this.AngleClearance() / 2.0 - (this.GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH));
            var vref = new xyz(0.0, -m_angleInfo.AngleSupportLeH);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(199), m_location, 29, vend, vref, m_membersInfo.SectionBeam.d / 4.0);
            m_dxf.PopMatrix();
        }

        // DrawLateralConnectorView bolts
        /// <summary>
        /// Draws the angle bolts at the support side given
        /// </summary>
        private void DrawLateralViewSupportBolts()
        {
            m_dxf.PushMatrix();

            // X matches the top view's thickness centring. Y is the top of the angle
            // (AnglePositionOnBeam + Length/2) less LeV, i.e. the first row. The negative spacing
            // steps the rows downward.
            m_dxf.Translate(
                -(m_membersInfo.AngleSupportConnectedMemberThickness / 2.0 - m_angleInfo.Thickness / 2.0),
                m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV);
            m_dxfBolted.dxfRectangularBolts(
                m_boltInfo.AngleSupportNRows,
                -m_boltInfo.AngleSupportLongitudinalSpacing,
                m_boltInfo.AngleSupportBoltDiameter,
                m_membersInfo.AngleSupportConnectedMemberThickness + m_angleInfo.Thickness);

            m_dxf.PopMatrix();
        }

        // DrawLateralConnectorView bolts
        /// <summary>
        /// Draws the angle bolts at the beam side
        /// </summary>
        private void DrawLateralViewBeamBolts()
        {
            m_dxf.PushMatrix();
            // Starts at the top-right bolt of the beam leg. The negative spacings run the grid
            // down and toward x = 0.
            m_dxf.Translate(
                this.GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH,
                m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 - m_angleInfo.AngleBeamLeV);
            m_dxfBolted.dxfCircularBolts(
                m_boltInfo.AngleBeamNRows,
                m_boltInfo.AngleBeamNCols,
                -m_boltInfo.AngleBeamLongitudinalSpacing,
                -m_boltInfo.AngleBeamTransverseSpacing,
                m_boltInfo.AngleBeamBoltDiameter);
            m_dxf.PopMatrix();
        }

        // DrawLateralViewBeamWelds
        /// <summary>
        /// Draws the welds at the top of the angle to the beam
        /// </summary>
        private void DrawLateralViewBeamTopFillet()
        {
            // All points are measured on the beam-side leg: centre of the top edge, bottom edge
            // and the mid-height of the outer edge.
            var centerX = this.GetAngleLengthOnBeamSide() / 2.0;
            double startUpY, endUpY, startUpX, endUpX, startDownY;

            startUpY = m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0;
            endUpX = this.GetAngleLengthOnBeamSide();
            endUpY = m_angleInfo.AnglePositionOnBeam;
            startUpX = centerX;
            startDownY = m_angleInfo.AnglePositionOnBeam - m_angleInfo.Length / 2.0;

            m_dxf.PushMatrix();
            // The weld symbol goes through DrawCompoundDXF so it can report variable 11 through
            // the same OnDxfVariable handler.
            var draw = new DrawCompoundDXF(m_dxf, this.OnDxfVariable);

            // Three-point leader: from the top edge centre, beside it, then down to a point well
            // below the angle where the symbol text sits.
            draw.dxfWeldFilletBasic(
                new xyz[3]
                {
                    new xyz(centerX, startUpY),
                    // Beside
                    new xyz(centerX + 3.0 * GlobalUnitSystem.Length.In, startUpY + 3.0 * GlobalUnitSystem.Length.In),
                    // Diagonal
                    new xyz(centerX + 13.0 * GlobalUnitSystem.Length.In, -(startUpY + m_angleInfo.Length / 2.0 + 18.0 * GlobalUnitSystem.Length.In))
                }, m_location, 11, 2);

            // Dimensions
            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            // Layer and color are set after the symbol so the two extra leaders below draw in the
            // weld-dimension color.
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);

            // Both extra leaders run to the symbol's diagonal end point, tying the bottom edge and
            // the outer edge to the same weld note.
            m_dxf.cdxfLeader(
                new xyz[2]
                {
                    new xyz(startUpX, startDownY),
                    new xyz(centerX + 13.0 * GlobalUnitSystem.Length.In, -(startUpY + m_angleInfo.Length / 2.0 + 18.0 * GlobalUnitSystem.Length.In))
                });
            m_dxf.cdxfLeader(
                new xyz[2]
                {
                    new xyz(endUpX, endUpY),
                    new xyz(centerX + 13.0 * GlobalUnitSystem.Length.In, -(startUpY + m_angleInfo.Length / 2.0 + 18.0 * GlobalUnitSystem.Length.In))
                });

            m_dxf.PopMatrix();
        }

        // DrawLateralViewBeamWelds
        /// <summary>
        /// Draws the welds at the botton of the angle to the beam
        /// </summary>
        private void DrawLateralViewBeamBottomFillet()
        {
        }

        // DrawLateralViewBeamWelds
        /// <summary>
        /// Draws the welds at the end of the angle to the beam
        /// </summary>
        private void DrawLateralViewBeamSideFillet()
        {
        }

        // DrawLateralConnectorView welds
        /// <summary>
        /// Draws the welds for the beam side
        /// </summary>
        private void DrawLateralViewBeamWelds()
        {
            // Weld symbols count as annotation here, so HideDimensions suppresses them too.
            if (HideDimensions)
            {
                return;
            }

            DrawLateralViewBeamTopFillet();
            DrawLateralViewBeamBottomFillet();
            DrawLateralViewBeamSideFillet();
        }

        // DrawLateralDimension
        /// <summary>
        /// Dimension for the angle length
        /// </summary>
        private void DrawLateralViewAngleDimension()
        {
            // Angle length dimension
            var dim = new RDimensionValues(
                m_dxf,
                GetCompleteCommandID(31),
                this.GetAngleLengthOnBeamSide(),
                -m_angleInfo.Length / 2.0 + m_angleInfo.AnglePositionOnBeam);
            // When both sides are welded, the dimension also reports variable 51 through
            // OnDxfVariable. Otherwise it draws plain.
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Welded && m_membersInfo.BeamConnectorType == ConnectionTypes.Welded)
            {
                // Weld length instead of angle length
                dim.DrawInY(m_angleInfo.Length, -this.GetHorizontalSizeForDims() / 2.0, this.OnDxfVariable, m_location, 51);
            }
            else
            {
                // The origin is the bottom corner of the beam leg. The dimension spans the full
                // Length upward, offset by half the horizontal size.
                dim.DrawInY(m_angleInfo.Length, -this.GetHorizontalSizeForDims() / 2.0);
            }
        }

        // DrawLateralDimension
        /// <summary>
        /// Horizontal edge distance from the angle to the beam
        /// </summary>
        private void DrawLateralViewBeamHorizontalEdgeDistance()
        {
            m_dxf.PushMatrix();

            // vend is the top outer corner of the beam leg. vref steps LeH back to the bolt gauge
            // line.
            var vend = new xyz(this.GetAngleLengthOnBeamSide(), m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0);
            var vref = new xyz(-m_angleInfo.AngleBeamLeH, 0.0);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(199), m_location, 5, vend, vref, m_membersInfo.SectionBeam.d / 4.0);
            m_dxf.PopMatrix();
        }

        // DrawLateralDimension
        /// <summary>
        /// Vertical edge distance from the angle to the beam
        /// </summary>
        private void DrawLateralViewBeamVerticalEdgeDistance()
        {
            m_dxf.PushMatrix();

            // vend is the first beam bolt row, LeV below the angle top. vref goes back up LeV to
            // that edge.
            var vend = new xyz(0.0, m_angleInfo.Length / 2.0 + m_angleInfo.AnglePositionOnBeam - m_angleInfo.AngleBeamLeV);
            var vref = new xyz(0.0, m_angleInfo.AngleBeamLeV);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(199), m_location, 4, vend, vref, m_membersInfo.SectionBeam.d / 4.0);
            m_dxf.PopMatrix();
        }

        // DrawLateralDimension
        /// <summary>
        /// Draws the distance from the end of the angle to the first bolt in the beam side
        /// </summary>
        private void DrawLateralViewStartBoltToBeam()
        {
            m_dxf.PushMatrix();

            // The origin sits DistTopEdge above the angle top. Example: Length 12, position 0,
            // DistTopEdge 3 and LeV 1.25 give origin 9, spanning -4.25 down to the first row at
            // 4.75.
            var dim = new RDimensionValues(
                m_dxf,
                GetCompleteCommandID(32),
                this.GetAngleLengthOnBeamSide(),
                m_angleInfo.Length / 2.0 + m_angleInfo.DistTopEdge + m_angleInfo.AnglePositionOnBeam);
            dim.DrawInY(-(m_angleInfo.DistTopEdge + m_angleInfo.AngleBeamLeV), this.GetHorizontalSizeForDims() / 1.5);

            m_dxf.PopMatrix();
        }
        
        // DrawLateralDimension
        /// <summary>
        /// Draws the spacing dimension and also other additional dimensions
        /// </summary>
        private void DrawLateralViewBeamSpaVDimension()
        {
            m_dxf.PushMatrix();
            // bspav is the distance from the angle bottom to the last row. Example: Length 12, LeV
            // 1.25, 4 rows at 3 give 12 - 1.25 - 9 = 1.75.
            var bspav = m_angleInfo.Length - m_angleInfo.AngleBeamLeV - (m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing;
            // With fewer than two rows there is no spacing to show. The matrix is popped before
            // returning so the push stays balanced.
            if (m_boltInfo.AngleBeamNRows < 2)
            {
                m_dxf.PopMatrix();
                return;
            }

            var dim = new RDimensionValues(
                m_dxf,
                GetCompleteCommandID(42),
                this.GetAngleLengthOnBeamSide() - m_angleInfo.AngleBeamLeH,
                -m_angleInfo.Length / 2.0 + bspav + m_angleInfo.AnglePositionOnBeam);
            // The text shows the count of spaces and their total, e.g. 3 spaces totalling 9. The
            // dimension rises from the last row to the first.
            dim.AssignTextForSectionDimension(m_boltInfo.AngleBeamNRows - 1, (m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing);
            dim.DrawInY((m_boltInfo.AngleBeamNRows - 1) * m_boltInfo.AngleBeamLongitudinalSpacing, -8.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, 1);

            m_dxf.PopMatrix();
        }

        // DrawFrontConnectorView
        /// <summary>
        /// Draws support bolts in frontal view
        /// </summary>
        private void DrawFrontViewSupportBolts()
        {
            // First angle
            m_dxf.PushMatrix();
            // Gauge from the outer edge of the first support leg, at the top support row.
            m_dxf.Translate(
                -this.GetAngleLengthOnSupportSide() - this.AngleClearance() / 2.0 + m_angleInfo.AngleSupportLeH - m_membersInfo.HorizontalEccentricity,
                m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV);
            // Support bolts are skipped when the diameter is not greater than MathEx.ZERO.
            if (m_boltInfo.AngleSupportBoltDiameter.IsGreaterThan(MathEx.ZERO))
            {
                m_dxfBolted.dxfCircularBolts(
                    m_boltInfo.AngleSupportNRows,
                    m_boltInfo.AngleSupportNCols,
                    -m_boltInfo.AngleSupportLongitudinalSpacing,
                    m_boltInfo.AngleSupportTransverseSpacing,
                    m_boltInfo.AngleSupportBoltDiameter);
            }

            m_dxf.PopMatrix();

            // Second angle
            if (m_membersInfo.DoubleConnector)
            {
                m_dxf.PushMatrix();
                // Mirror of the first angle, with the transverse spacing negated so the columns
                // step outward on the other side.
                m_dxf.Translate(
                    this.GetAngleLengthOnSupportSide() + this.AngleClearance() / 2.0 - m_angleInfo.AngleSupportLeH - m_membersInfo.HorizontalEccentricity,
                    m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV);
                if (m_boltInfo.AngleSupportBoltDiameter.IsGreaterThan(MathEx.ZERO))
                {
                    m_dxfBolted.dxfCircularBolts(
                        m_boltInfo.AngleSupportNRows,
                        m_boltInfo.AngleSupportNCols,
                        -m_boltInfo.AngleSupportLongitudinalSpacing,
                        -m_boltInfo.AngleSupportTransverseSpacing,
                        m_boltInfo.AngleSupportBoltDiameter);
                }

                m_dxf.PopMatrix();
            }
        }

        // DrawFrontConnectorView
        /// <summary>
        /// Draws beam bolts in frontal view
        /// </summary>
        private void DrawFrontViewBeamBolts()
        {
            m_dxf.PushMatrix();

            // Placed on the centre line shifted by eccentricity at the top beam row. The 180° turn
            // makes the positive longitudinal spacing run downward.
            m_dxf.Translate(
                -m_membersInfo.HorizontalEccentricity,
                m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 - m_angleInfo.AngleBeamLeV);
            m_dxf.Rotate(180);

            if (m_membersInfo.DoubleConnector)
            {
                m_dxfBolted.dxfRectangularBolts(
                    m_boltInfo.AngleBeamNRows,
                    m_boltInfo.AngleBeamLongitudinalSpacing,
                    m_boltInfo.AngleBeamBoltDiameter,
                    m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness * 2.0);
            }
            else
            {
                // Shift the bolts to avoid collision with angle
                m_dxf.Translate(m_angleInfo.Thickness / 2.0, 0.0);
                // A single angle shifts half a thickness and grips one angle thickness. A pair
                // grips two.
                m_dxfBolted.dxfRectangularBolts(
                    m_boltInfo.AngleBeamNRows,
                    m_boltInfo.AngleBeamLongitudinalSpacing,
                    m_boltInfo.AngleBeamBoltDiameter,
                    m_membersInfo.AngleBeamConnectedMemberThickness + m_angleInfo.Thickness);
            }

            m_dxf.PopMatrix();
        }

        // DrawFrontViewSupportWelds
        /// <summary>
        /// Draw the support welds. Support type is supposed as welds
        /// </summary>
        private void DrawFrontViewSupportAngleWeld(bool rightSideAngle)
        {
            // suffix mirrors x for the right-hand angle. Example: leg 4 and clearance 0.5 give the
            // outer top corner at -4.25 on the left and +4.25 on the right.
            var suffix = rightSideAngle ? -1.0 : 1.0;

            var dim1 = suffix * (-this.GetAngleLengthOnSupportSide() - this.AngleClearance() / 2.0);
            var dim2 = m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0;

            // Dimensions
            m_dxf.PushMatrix();
            var draw = new DrawCompoundDXF(m_dxf, this.OnDxfVariable);

            // The symbol rises 2 in above the corner, then 8 in outward and upward. Variable 37 is
            // reported under m_location.
            draw.dxfWeldFilletBasic(
                new xyz[3]
                {
                    new xyz(dim1, dim2),
                    // Beside
                    new xyz(dim1, dim2 + 2.0 * GlobalUnitSystem.Length.In),
                    // Diagonal
                    new xyz(dim1 + suffix * (-8.0 * GlobalUnitSystem.Length.In), dim2 + 2.0 * GlobalUnitSystem.Length.In + 8.0 * GlobalUnitSystem.Length.In)
                }, m_location, 37, 2);

            m_dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            m_dxf.Layer(LanguageDXF.DxfLayerWelds);
            m_dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
            // The second leader starts at the outer edge's mid-height and ends at the symbol's
            // diagonal point.
            m_dxf.cdxfLeader(
                new xyz[2]
                {
                    new xyz(dim1, m_angleInfo.AnglePositionOnBeam),
                    new xyz(dim1 + suffix * (-8.0 * GlobalUnitSystem.Length.In), m_angleInfo.AnglePositionOnBeam + m_angleInfo.Length / 2.0 + 2.0 * GlobalUnitSystem.Length.In + 8.0 * GlobalUnitSystem.Length.In)
                });

            m_dxf.PopMatrix();
        }

        // DrawFrontConnectorView welds
        /// <summary>
        /// Draws the welds for the support side
        /// </summary>
        private void DrawFrontViewSupportWelds()
        {
            if (HideDimensions)
            {
                return;
            }

            // The left angle is always welded. The mirrored right one is added only for a pair.
            DrawFrontViewSupportAngleWeld(false);

            if (m_membersInfo.DoubleConnector)
            {
                DrawFrontViewSupportAngleWeld(true);
            }
        }

        // DrawFrontDimension
        /// <summary>
        /// Distance from the start of the angle to the first bolt at the beam side
        /// </summary>
        private void DrawFrontViewStartBoltToBeam()
        {
            m_dxf.PushMatrix();
            // The origin is the outer edge from GetFrontViewStartX at the top support row. The
            // dimension rises DistTopEdge + LeV to a point DistTopEdge above the angle.
            var dim = new RDimensionValues(
                m_dxf,
                GetCompleteCommandID(33),
                this.GetFrontViewStartX(),
                m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);
            dim.DrawInY(m_angleInfo.DistTopEdge + m_angleInfo.AngleSupportLeV, -this.GetFrontViewSize());

            m_dxf.PopMatrix();
        }

        // DrawFrontDimension
        /// <summary>
        /// Distance from the end of the angle to the last bolt at the support side
        /// </summary>
        private void DrawFrontViewSupportVerticalEdgeDistance()
        {
            // A splice has no support, so there is no support edge distance.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice)
            {
                return;
            }

            m_dxf.PushMatrix();

            // Flipping puts this dimension on the opposite side from the start-bolt dimension.
            m_dxf.FlipHorizontal();

            var vend = new xyz(0.0, m_angleInfo.Length / 2.0 + m_angleInfo.AnglePositionOnBeam - m_angleInfo.AngleSupportLeV);
            var vref = new xyz(0.0, m_angleInfo.AngleSupportLeV);

            m_dxf.dxfConnectionDim(this.OnDxfVariable, this.GetCompleteCommandID(199), m_location, 28, vend, vref, m_membersInfo.SectionBeam.d / 4.0);
            m_dxf.PopMatrix();
        }

        // DrawFrontDimension
        /// <summary>
        /// Draws the dimensions in the frontal view for bolting
        /// </summary>
        private void DrawFrontViewSupportBoltsInfo()
        {
            m_dxf.PushMatrix();
            // dim1 is the first angle's top-left support bolt. Its x feeds the leader-end helper,
            // which returns an offset that is used directly as the leader's x and y.
            var dim1 = new xyz(-this.AngleClearance() / 2.0 - this.GetAngleLengthOnSupportSide() + m_angleInfo.AngleSupportLeH, m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);
            var dim2 = this.GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(dim1.x);
            var distancev = dim2 - xyz.ZERO;

            // The connector-dimension attributes are set only for this bolt info. PopAttrib
            // restores the previous ones.
            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            // m_dxfBoltedInfo is shared with the beam-side info, so the handler is replaced right
            // before each Draw. Each Draw uses the last handler set.
            m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(this.PonDxfVariablesForInfoBoltSupport);
            // The bolt count reported is rows times columns.
            m_dxfBoltedInfo.Draw(29, dim1, distancev.x, distancev.y, m_boltInfo.AngleSupportNRows * m_boltInfo.AngleSupportNCols);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        // DrawFrontDimension
        /// <summary>
        /// Draws the dimensions in the frontal view for bolting
        /// </summary>
        private void DrawFrontViewBeamBoltsInfo()
        {
            m_dxf.PushMatrix();

            // The beam info is flipped and starts at half the clearance, so its leader sits
            // opposite the support info.
            m_dxf.FlipHorizontal();
            var dim1 = new xyz(-this.AngleClearance() / 2.0, m_angleInfo.Length / 2.0 - m_angleInfo.AngleSupportLeV + m_angleInfo.AnglePositionOnBeam);
            var dim2 = this.GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(dim1.x);
            var distancev = dim2 - xyz.ZERO;

            m_dxf.PushAttrib();
            m_dxf.ConnectorDimension();
            m_dxfBoltedInfo.OnDxfVariablesInfo = new TOnDxfVariablesBoltInfo(this.PonDxfVariablesForInfoBoltBeam);
            m_dxfBoltedInfo.Draw(29, dim1, distancev.x, distancev.y, m_boltInfo.AngleBeamNRows * m_boltInfo.AngleBeamNCols);
            m_dxf.PopAttrib();

            m_dxf.PopMatrix();
        }

        // DrawFrontDimension
        /// <summary>
        /// Draws the spacing dimension and also other additional dimensions
        /// </summary>
        private void DrawFrontViewSupportSpaVDimension()
        {
            m_dxf.PushMatrix();
            // Support-side counterpart of the lateral spacing dimension, reporting variable 25
            // instead of 1.
            var bspav = m_angleInfo.Length - m_angleInfo.AngleSupportLeV - (m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing;
            if (m_boltInfo.AngleSupportNRows < 2)
            {
                m_dxf.PopMatrix();
                return;
            }

            var dim = new RDimensionValues(
                m_dxf,
                GetCompleteCommandID(42),
                this.GetAngleLengthOnSupportSide() - m_angleInfo.AngleSupportLeH,
                -m_angleInfo.Length / 2.0 + bspav + m_angleInfo.AnglePositionOnBeam);
            dim.AssignTextForSectionDimension(m_boltInfo.AngleSupportNRows - 1, (m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing);
            dim.DrawInY((m_boltInfo.AngleSupportNRows - 1) * m_boltInfo.AngleSupportLongitudinalSpacing, -8.0 * GlobalUnitSystem.Length.In, this.OnDxfVariable, m_location, 25);

            m_dxf.PopMatrix();
        }

        // Attributes: Overrides
        /// <summary>
        /// Get the connector eccentricity from the design
        /// </summary>
        /// <returns>Vertical eccentricity from the connector calculated from the design</returns>
        protected override double GeConnectorVerticalEccentricity()
        {
            // The connector adds no vertical eccentricity of its own.
            return 0.0;
        }

        // DrawTopConnectorView
        /// <summary>
        /// Gets the title for the top view
        /// </summary>
        /// <returns>Title for the top view</returns>
        protected override string GetTopConnectorTitle()
            => string.Empty;

        /// <summary>
        /// All the view titles and the connector name are returned empty.
        /// </summary>
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            // The view offsets are returned unchanged from m_viewPositions. The other two views do
            // the same.
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        /// <summary>
        /// Connector top view. The front view collisions if exists
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            // Angles
            DrawTopViewAngles();

            // Bolts or welds
            if (this.m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                // Only bolted sides add anything after the angles in the top view. Welded sides
                // show the angles alone.
                DrawTopViewSupportBolts();
            }

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawTopViewBeamBolts();
            }
        }

        /// <summary>
        /// Function to collaborate with dinamic effects
        /// </summary>
        protected override void DrawTopCustomView()
        {
            // None
        }

        /// <summary>
        /// Calls main parts for detailing
        /// </summary>
        protected override void DrawTopDimension()
        {
            if (HideDimensions)
            {
                return;
            }

            // Mirrors the detailing for the inverted right-hand connector of a splice before any
            // detail is drawn.
            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            DrawTopViewAngleDetailing();
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                // The support edge distance is only meaningful when the support side is bolted.
                DrawTopViewAngleSupportEdgeDistance();
            }
        }

        // DrawLateralDimension
        /// <summary>
        /// Draws the second view, either the elevation
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            // Angles
            DrawLateralViewAngles();

            // Bolts
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                // Support bolts are drawn before the flip, so only the beam-side bolts or welds
                // below are mirrored.
                DrawLateralViewSupportBolts();
            }

            if (m_membersInfo.SupportPositionType == JointType.BeamSplice && m_rightBeamConnectorInverted)
            {
                m_dxf.FlipHorizontal();
            }

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewBeamBolts();
            }
            else
            {
                // Any beam connection that is not bolted is drawn as welds.
                DrawLateralViewBeamWelds();
            }
        }

        /// <summary>
        /// Empty, this connector doesn' t need collaborate with dinamic effects
        /// </summary>
        protected override void DrawLateralCustomView()
        {
            // None
        }

        /// <summary>
        /// Calls main parts for detailing
        /// </summary>
        protected override void DrawLateralDimension()
        {
            if (HideDimensions)
            {
                return;
            }

            // The angle length dimension is always drawn. The bolt dimensions follow only for a
            // bolted beam side.
            DrawLateralViewAngleDimension();
            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                DrawLateralViewBeamHorizontalEdgeDistance();
                DrawLateralViewBeamVerticalEdgeDistance();
                DrawLateralViewStartBoltToBeam();
                DrawLateralViewBeamSpaVDimension();
            }
        }

        // DrawFrontDimension
        /// <summary>
        /// Draws the elevation view
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            // Check failed connections early
            if (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                return;
            }

            // Reached only with no slope and no skew, so the offsets below need no cosine
            // correction, unlike DrawAngleL.
            DrawFrontViewAngles();

            if (this.m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawFrontViewSupportBolts();
            }
            else
            {
                // A non-bolted support side is drawn as welds.
                this.DrawFrontViewSupportWelds();
            }

            if (this.m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                this.DrawFrontViewBeamBolts();
            }
        }

        /// <summary>
        /// Function to collaborate with dinamic effects
        /// </summary>
        protected override void DrawFrontCustomView()
        {
            // None
        }

        /// <summary>
        /// Draws the entire frontal dimensions
        /// </summary>
        protected override void DrawFrontDimension()
        {
            if (HideDimensions)
            {
                return;
            }

            // Check failed connections early
            if (Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO)
            {
                return;
            }

            // Bolted dimensions
            if (m_membersInfo.SupportConnectorType == ConnectionTypes.Bolted)
            {
                DrawFrontViewStartBoltToBeam();
                DrawFrontViewSupportVerticalEdgeDistance();
                // The return leaves the whole method, so at location 1 the support bolt info, the
                // spacing dimension and the beam bolt info are all skipped.
                if (m_location == 1)
                {
                    // For top collisions with bolt dimensions, exit early
                    return;
                }

                DrawFrontViewSupportBoltsInfo();
                DrawFrontViewSupportSpaVDimension();
            }

            if (m_membersInfo.BeamConnectorType == ConnectionTypes.Bolted)
            {
                // The beam bolt info is drawn for a bolted beam side even when the support side is
                // welded.
                DrawFrontViewBeamBoltsInfo();
            }
        }

        /// <summary>
        /// Empty for this connector
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
            // None
        }

        /// <summary>
        /// Empty for this connector
        /// </summary>
        protected override void DrawDetailingCustomView()
        {
            // None
        }

        /// <summary>
        /// Empty for this connector
        /// </summary>
        protected override void DrawDetailingDimension()
        {
            // None
        }
        

        /// <summary>
        /// Assigns the DXF class instance and the drawing information of the connection
        /// </summary>
        /// <param name="dxf">Assigned DXF class</param>
        public DoubleAnglesConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions, ClipAngleMembersDrawingInfo membersInfo, ClipAngleDrawingInfo angleInfo, ClipAngleBoltDrawingInfo boltInfo, ClipAngleWeldDrawingInfo weldInfo, int location, bool rightBeamConnectorInverted)
            : base(dxf)
        {
            // The references are stored as given and only read later by the drawing methods.
            this.m_dxf = dxf;
            this.m_viewPositions = viewPositions;
            this.m_membersInfo = membersInfo;
            this.m_angleInfo = angleInfo;
            this.m_boltInfo = boltInfo;
            this.m_weldInfo = weldInfo;
            this.m_location = location;

            this.m_rightBeamConnectorInverted = rightBeamConnectorInverted;

            m_dxfBolted = new TDxfBolted(m_dxf);
            // Both helpers are built last, from the same m_dxf and m_location, so their output and
            // variables line up with this instance.
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
        }
    }
}
