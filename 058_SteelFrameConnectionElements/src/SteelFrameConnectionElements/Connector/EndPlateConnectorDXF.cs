using System;
using System.Linq;
using Bentley.SXPlatform.Core.Drawing;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Graphics;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.LanguageStrings;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// Class in charge of drawing the diferent ortographic views of the end plate conector
    /// </summary>
    internal class EndPlateConnectorDXF : TConnectorTemplateDXF
    {
        #region Attributes

        /// <summary>
        /// All graphics go through this writer; each Draw method pushes its matrix or attributes
        /// and pops them again, so that one view's translations and styles never leak into the
        /// next.
        /// </summary>
        private readonly IDxf m_dxf;
        private readonly RViewPositionsDXF m_viewPositions;

        private readonly EndPlateMembersDrawingInfo m_membersInfo;
        private readonly EndPlateDrawingInfo m_endPlateInfo;
        private readonly EndPlateBoltDrawingInfo m_boltInfo;
        private readonly EndPlateWeldDrawingInfo m_weldInfo;

        /// <summary>
        /// Added to every dimension command id and passed to the DXF variable callbacks, so that
        /// several connectors on one sheet keep apart their commands and variables.
        /// </summary>
        private readonly int m_location;


        /// <summary>
        /// Both helpers are built once in the constructor over the same writer, and the bolt-info
        /// helper takes the same location offset.
        /// </summary>
        private readonly TDxfBolted m_dxfBolted;
        private readonly TDxfBoltedInfo m_dxfBoltedInfo;

        #endregion
        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="dxf"></param>
        /// <param name="viewPositions"></param>
        /// <param name="membersInfo"></param>
        /// <param name="angleInfo"></param>
        /// <param name="boltInfo"></param>
        /// <param name="weldInfo"></param>
        /// <param name="location"></param>
        public EndPlateConnectorDXF(IDxf dxf, RViewPositionsDXF viewPositions,
            EndPlateMembersDrawingInfo membersInfo, EndPlateDrawingInfo angleInfo, EndPlateBoltDrawingInfo boltInfo, EndPlateWeldDrawingInfo weldInfo, int location) : base (dxf)
        {
            m_dxf = dxf;
            m_viewPositions = viewPositions;
            m_membersInfo = membersInfo;
            // The plate geometry arrives through the parameter named angleInfo; this field is the
            // only place it is kept.
            m_endPlateInfo = angleInfo;
            m_boltInfo = boltInfo;
            m_weldInfo = weldInfo;
            m_location = location;

            m_dxfBolted = new TDxfBolted(m_dxf);
            m_dxfBoltedInfo = new TDxfBoltedInfo(m_dxf, m_location);
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Gets the dimension command identifier
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        private int GetCompleteCommandID(int Id)
        {
            // Example: with location 1000, id 199 becomes 1199. The base ids (5, 42, 51, 199, 201,
            // 202) stay fixed, so any change to location shifts every command this connector
            // emits.
            return Id + m_location;
        }

        /// <summary>
        /// Gets if the Connector has slanted beam
        /// </summary>
        /// <returns>Boolean</returns>
        private bool ExistSlantedBeam()
        {
            // The beam counts as slanted when either the slope or the skew angle departs from zero
            // by more than MathEx.ZERO. The top-view bolt note is drawn only in that case.
            return System.Math.Abs(m_membersInfo.SlopeAngle) > MathEx.ZERO || System.Math.Abs(m_membersInfo.SkewAngle) > MathEx.ZERO;
        }

        /// <summary>
        /// Gets the xyz point (global) for the end point of the top leader when using the cdxfConnectionDim for the basic dimension general plate boltded
        /// the title is now in the bottom in connections.
        /// H in basic plate dimension
        /// </summary>
        /// <returns></returns>
        private xyz GetBoltedInfoForGeneralSupportTopLeaderEndPoint()
        {
            // The top leader end point depends on the support type. The offsets are in global
            // length units, with one inch taken from GlobalUnitSystem, so they scale with the
            // active unit system. Any other joint type, BeamSplice included, throws.
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    // Flange support: the leader ends half a support depth to the left and below
                    // the support's half width plus five inches, less half the plate thickness.
                    return new xyz(-m_membersInfo.SectionSupport.Depth * 0.5,
                        -((m_membersInfo.SectionSupport.Width / 2) + (5 * GlobalUnitSystem.Length.In) - (m_endPlateInfo.Thickness / 2)));
                case JointType.BeamToColumnWeb:
                    return new xyz(-(m_membersInfo.SectionSupport.Width * 0.5 + m_endPlateInfo.Thickness / 2 +
                                          GlobalUnitSystem.Length.In),
                        (m_membersInfo.SectionSupport.Width / 2));
                case JointType.BeamToGirder:
                    return new xyz(-(m_membersInfo.SectionSupport.Width * 0.5 + m_endPlateInfo.Thickness / 2 +
                                          GlobalUnitSystem.Length.In),
                        m_endPlateInfo.Length * 0.3);
                default:
                    throw new ArgumentException("Invalid position type");
            }
        }

        /// <summary>
        /// Gets the xyz point (global) for the end point of the frontal leader when using the cdxfConnectionDim for the basic dimension general plate boltded
        /// the title is now in the bottom in connections.
        /// Hf in the basic plate dimension.
        /// </summary>
        /// <param name="startX">the point of start is the ls (0,0,0) + this</param>
        /// <returns></returns>

        private xyz GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(double startX)
        {

            // Unlike the top leader, this switch also handles BeamSplice and places the note from
            // the beam's flange width and depth.
            xyz result = xyz.ZERO;
            switch (m_membersInfo.SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    result = new xyz(-(m_endPlateInfo.Width / 2 + GlobalUnitSystem.Length.In),
                        m_endPlateInfo.Length * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    result = new xyz(-(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In),
                        m_endPlateInfo.Length * 0.4);
                    break;
                case JointType.BeamToGirder:
                    result = new xyz(-(m_endPlateInfo.Length * 0.2),
                        -(m_membersInfo.SectionSupport.Depth / 2 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    result = new xyz(-((m_membersInfo.SectionBeam.bf / 2) + (3 * GlobalUnitSystem.Length.In)),
                        -((m_membersInfo.SectionBeam.Depth / 2) + GlobalUnitSystem.Length.In));

                    break;
                default:
                    throw new ArgumentException("Invalid support position");
            }

            // The leader is made relative to the bolt start x. Example: a raw x of -6 and a startX
            // of -2 give -4.
            result = new xyz(result.x - startX, result.y);
            // If the relative x is shorter than the plate width, it is pushed out to the width
            // plus one inch. For an 8 unit wide plate the result is then -(8 + 1 in), so the note
            // clears the plate.
            if (System.Math.Abs(result.x) < m_endPlateInfo.Width)
            {
                //minimun for width
                result = new xyz(-(m_endPlateInfo.Width + GlobalUnitSystem.Length.In), result.y);
            }

            return result;
        }

        /// <summary>
        /// Adds the variables equal to the DXF block to be used in draw comand
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="BoltsCount"></param>
        private void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            // With no subscriber attached, no bolt note variables are sent at all.
            if (OnDxfVariable == null) return;

            // Variable 30 carries the bolt count joined to the localized word for bolts. Variables
            // 31 to 34 hold the support and connector hole type and slot direction labels, which
            // the DXF block expects under these ids.
            OnDxfVariable(m_location, 30, BoltsCount + LanguageDXF.Bolts, string.Empty);
            OnDxfVariable(m_location, 33, LanguageDXF.ConnectorHoleType, string.Empty);
            OnDxfVariable(m_location, 34, LanguageDXF.DirectionSlot, string.Empty);
            OnDxfVariable(m_location, 31, LanguageDXF.SupportHoleType, string.Empty);
            OnDxfVariable(m_location, 32, LanguageDXF.DirectionSlot, string.Empty);
        }

       /// <summary>
       /// Gets the horizontal size for the dimension
       /// </summary>
       /// <returns>size</returns>
        private double GetHorizontalSizeForDims()
        {
            // The beam's d is used. When it is negative or there is no beam section, ten inches
            // take its place; a value of exactly zero is kept.
            double size = m_membersInfo.SectionBeam != null ? m_membersInfo.SectionBeam.d : 10 * GlobalUnitSystem.Length.In;
            if (size < MathEx.ZERO)
            {
                size = 10 * GlobalUnitSystem.Length.In;
            }

            return size;
        }

        /// <summary>
        /// Gets the vertical size for the dimension
        /// </summary>
        /// <returns></returns>
        private double GetVerticalSizeForDims()
        {
            if (m_membersInfo.SectionBeam != null)
            {
                if (m_membersInfo.SectionBeam.Shape == SectionShapes.I)
                {
                    return MathEx.Max(m_membersInfo.SectionBeam.Depth, m_membersInfo.SectionBeam.bfTop,
                        m_membersInfo.SectionBeam.bfBot);
                }

                return System.Math.Max(m_membersInfo.SectionBeam.Depth, m_membersInfo.SectionBeam.bf);
            }

            // This path runs only after the null check above has failed, so
            // GetHorizontalSizeForDims falls back to its default size.
            return GetHorizontalSizeForDims() / 2;
        }

        /// <summary>
        /// The cosinus for the skew angle
        /// </summary>
        /// <returns></returns>
        private double GetCosSkew()
        {
            return MathEx.CosDeg(m_membersInfo.SkewAngle);
        }

        #endregion
        #region Top view Methods

        /// <summary>
        /// Draw the basic structure of the Endo Plate Conector
        /// the translation is to center the plate.
        /// </summary>
        private void DrawEndPlateConnectorTopView()
        {
            m_dxf.PushMatrix();
            if (m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange)
            {
                // Only the column-flange case switches to the center line style. The change is
                // undone by the PopMatrix below only if the writer saves styles with the matrix.
                m_dxf.LineStyle(LineStyles.DashDot);
            }

            // The plate is shifted by half its thickness so that its face lies at x = 0 and the
            // plate spans 0 to Thickness.
            m_dxf.Translate(m_endPlateInfo.Thickness / 2, 0);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Width);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draw the bolts as rectangular drawings
        /// </summary>
        private void DrawTopViewSupportBolts()
        {
            m_dxf.PushMatrix();
            // The bolts are drawn through the supported member's thickness plus the plate
            // thickness. They start one horizontal edge distance in from the plate's lower edge.
            m_dxf.Translate(-m_membersInfo.ConnectedMemberThickness / 2 + m_endPlateInfo.Thickness / 2, 
                -m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH);
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Cols,m_boltInfo.TransverseSpacing, 
                m_boltInfo.Diameter, m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness);
            m_dxf.PopMatrix();
        }   
      
        /// <summary>
        /// Draws basic dimension.
        /// </summary>
        private void DrawTopViewEndPlateThicknessDimension()
        {
            // The dimension starts at the plate face, at the lower edge of the width. The end
            // value is given as an offset: Thickness along x and zero along y.
            xyz start = new xyz(0, -m_endPlateInfo.Width/2);
            xyz end = new xyz(m_endPlateInfo.Thickness, 0);

            //the library will adjust the text to don't collapse
            m_dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteCommandID(199), m_location, 50, start, end, GetVerticalSizeForDims() / 4);


        }

        /// <summary>
        /// Draws the bolt information used in the bolts from hole to end.
        /// </summary>
        private void DrawTopViewBoltInfo()
        {
            if (ExistSlantedBeam())
            {
                xyz start, end, lenght;

                start = new xyz(0, -m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH);
                
                end = GetBoltedInfoForGeneralSupportTopLeaderEndPoint();

                // The bolt-info draw takes the leader as a vector from the first bolt, not as an
                // absolute end point.
                lenght = end - start;

                m_dxf.PushAttrib();
                {
                    m_dxf.ConnectorDimension();

              
                    // The callback has to be attached before Draw, so that the hole and slot
                    // variables get filled.
                    m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
                    m_dxfBoltedInfo.Draw(28, start, lenght.x, lenght.y,
                        m_boltInfo.Rows * m_boltInfo.Cols);

                }
                m_dxf.PopAttrib();

            }
        }

        /// <summary>
        /// Draws the gage dimension
        /// </summary>
        private void DrawTopViewGageDimension()
        {

            m_dxf.PushMatrix();
            xyz start, end;
            // The gage dimension runs from the upper bolt line down by one transverse spacing, so
            // it covers only a single gage.
            start = new xyz(0,  m_endPlateInfo.Width/2 - m_endPlateInfo.LeH);
            end = new xyz(0, - m_boltInfo.TransverseSpacing);
            //the library will adjust the text to don't collapse
            m_dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteCommandID(199), m_location, 26, start, end, GetVerticalSizeForDims() / 4);
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Draws the Horizontal edge dimension
        /// </summary>
        private void DrawTopViewHorizontalEdgeDimension()
        {
            m_dxf.PushMatrix();
            xyz start, end;
            start = new xyz(0, -m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH);
            // The edge dimension runs from the lower bolt line down by LeH, which brings it to the
            // plate edge.
            end = new xyz(0, - m_endPlateInfo.LeH);
            //the library will adjust the text to don't collapse
            m_dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteCommandID(199), m_location, 29, start, end, GetVerticalSizeForDims() / 2);
            m_dxf.PopMatrix();
        }
        #endregion

        #region Lateral view Methods

        /// <summary>
        /// Draw the basic structure of the Endo Plate Conector
        /// the translation is to center the plate.
        /// </summary>
        private void DrawEndPlateConnectorLateralView()
        {
            m_dxf.PushMatrix();
            // VerticalTranslate moves the lateral and front views up or down together. Bolts,
            // welds and dimensions all apply the same offset to stay on the plate.
            m_dxf.Translate(m_endPlateInfo.Thickness / 2, m_membersInfo.VerticalTranslate);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Thickness, m_endPlateInfo.Length);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bolts
        /// </summary>
        private void DrawLateralViewSupportBolts()
        {
            m_dxf.PushMatrix();
            // The first bolt row sits LeV below the plate top. The rows are then stepped downward
            // by the negative longitudinal spacing.
            m_dxf.Translate(-m_membersInfo.ConnectedMemberThickness / 2 + m_endPlateInfo.Thickness / 2, 
                m_membersInfo.VerticalTranslate + m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            //memberThickness + connection thickess
            m_dxfBolted.dxfRectangularBolts(m_boltInfo.Rows, -m_boltInfo.LongitudinalSpacing, m_boltInfo.Diameter,
                m_membersInfo.ConnectedMemberThickness + m_endPlateInfo.Thickness);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the welds between the EndPlate and the beam
        /// </summary>
        private void DrawLateralViewBeamWelds()
        {
            m_dxf.PushMatrix();


            DrawCompoundDXF drawCompound = new DrawCompoundDXF(m_dxf, OnDxfVariable);

            xyz[] points = new xyz[2];
            points[0] = new xyz(m_endPlateInfo.Thickness, 0);
            // The weld leader runs from the plate's far face out five inches and down to three
            // inches below the beam's half depth.
            points[1] = new xyz(m_endPlateInfo.Thickness + 5 * GlobalUnitSystem.Length.In, 
                -(m_membersInfo.SectionBeam.Depth / 2 + 3 * GlobalUnitSystem.Length.In));

            drawCompound.dxfWeldFilletBasic(points, m_location, 11, 
                3);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the lateral endPlate lenght dimension
        /// </summary>
        private void DrawLateralViewEndPlateLengthDimension()
        {
            m_dxf.PushMatrix();
            var start = new xyz(m_endPlateInfo.Thickness, m_endPlateInfo.Length / 2);
            // The length is given as a downward offset from the top of the plate, at the plate's
            // outer face.
            var end = new xyz(0, -m_endPlateInfo.Length);

            m_dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteCommandID(201), m_location,51, start, end, -m_membersInfo.SectionBeam.Depth/2);
            
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Draws the end Plate description
        /// </summary>
        private void DrawLateralViewPlateDescription()
        {
            m_dxf.PushMatrix();
            // The leader starts at the bottom centre of the plate. The end values are offsets of
            // four inches to the left and five inches down.
            xyz start = new xyz(0,0-m_endPlateInfo.Length/2);
            xyz end = new xyz(-4 * GlobalUnitSystem.Length.In, -5 * GlobalUnitSystem.Length.In);

            m_dxf.PushAttrib();
            {
                //color is the default

                //text  justify
                m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);

                //text  stack direction (for the text mayor)
                m_dxf.TextDirection(StackedTextDirection.UP);

                //color used to show cut items
                m_dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

                // The description is passed as text, and variable 54 carries the variable slot for
                // it.
                m_dxf.cdxfLeaderHyphen(GetCompleteCommandID(5),
                    start, end.x, end.y, OnDxfVariable,
                    new[] { 0 },
                    new[] { 54 },
                    m_endPlateInfo.Description);
                // The PopAttrib call sits inside the braces but still pairs with the PushAttrib
                // above, before the matrix is popped.
                m_dxf.PopAttrib();

            }
            m_dxf.PopMatrix();
        }
        #endregion

        #region Front view Methods

        /// <summary>
        /// Draw the basic structure of the Endo Plate Conector
        /// the translation is to center the plate.
        /// </summary>
        private void DrawEndPlateConnectorFrontView()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_membersInfo.VerticalTranslate);
            m_dxf.cdxfGeneralPlate(m_endPlateInfo.Width, m_endPlateInfo.Length);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the bolts
        /// </summary>
        private void DrawFrontViewSupportBolts()
        {
            m_dxf.PushMatrix();
            // The bolt grid starts at the top-left bolt, LeH in from the left edge and LeV down
            // from the top. Rows step downward and columns step to the right.
            m_dxf.Translate(-m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH, 
                m_membersInfo.VerticalTranslate + m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            m_dxfBolted.dxfCircularBolts(m_boltInfo.Rows, m_boltInfo.Cols, -m_boltInfo.LongitudinalSpacing,
                m_boltInfo.TransverseSpacing, m_boltInfo.Diameter);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the welds between the Beam and the EndPlate
        /// </summary>
        private void DrawFrontViewSupportWelds()
        {
            double StartPointYCoordinate = -m_endPlateInfo.Width / 2;
            double startPointHeight = m_membersInfo.VerticalTranslate;
            double depth = m_endPlateInfo.Length/2;
            m_dxf.PushMatrix();

            DrawCompoundDXF drawCompound = new DrawCompoundDXF(m_dxf, OnDxfVariable);

            xyz[] points = new xyz[2];
            points[0] = new xyz(StartPointYCoordinate, m_membersInfo.VerticalTranslate);
            // The weld leader rises from the plate's left edge to ten inches above the plate top,
            // eight inches further to the left.
            points[1] = new xyz(StartPointYCoordinate - 8 * GlobalUnitSystem.Length.In, 
                m_membersInfo.VerticalTranslate + m_endPlateInfo.Length / 2
                + 2 * GlobalUnitSystem.Length.In + 8 * GlobalUnitSystem.Length.In);

            drawCompound.dxfWeldFilletBasic(points, m_location, 37, 3);

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the superior distance from the center to hole center superior dimension.
        /// </summary>
        private void DrawFrontViewDistTopEdgeDimension()
        {
            m_dxf.PushMatrix();
            RDimensionValues distYVertical;

            //for using in the commands
            // ReSharper disable once UnusedVariable
            xyz start = new xyz(m_endPlateInfo.Width / 2, m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            // ReSharper disable once UnusedVariable
            xyz end = new xyz(m_endPlateInfo.Width / 2, m_endPlateInfo.Length / 2 + m_endPlateInfo.DistTopEdge);

            // The dimension is anchored at the right edge on the top bolt row. It spans LeV plus
            // DistTopEdge upward and is offset five inches.
            distYVertical = new RDimensionValues(m_dxf, GetCompleteCommandID(51),
                m_endPlateInfo.Width / 2, m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            {
                distYVertical.DrawInY(m_endPlateInfo.DistTopEdge + m_endPlateInfo.LeV,
                    -5 * GlobalUnitSystem.Length.In);
                // The matrix is popped inside the block after DrawInY. No path leaves this method
                // without that pop.
                m_dxf.PopMatrix();

            }


        }

        /// <summary>
        /// Draws the vertical edge distance dimension.
        /// </summary>
        private void DrawFrontViewVerticalEdgeDimension()
        {
            m_dxf.PushMatrix();
            xyz start, end;
            // The dimension starts at the first bolt column at the plate top and spans LeV
            // downward.
            start = new xyz(- m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH, m_endPlateInfo.Length/2);
            end = new xyz(0, - m_endPlateInfo.LeV);
            m_dxf.dxfConnectionDim(OnDxfVariable, GetCompleteCommandID(199), m_location, 28, start, end, GetVerticalSizeForDims() / 4);
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the EndPlate Width Dimensions
        /// </summary>
        private void DrawFrontViewEndPlateWidthDimension()
        {
            m_dxf.PushMatrix();
            xyz start, end;
            start = new xyz(-m_endPlateInfo.Width / 2, - m_endPlateInfo.Length/2);
            end = new xyz(m_endPlateInfo.Width, 0);

            //the library will adjust the text to don't collapse
            m_dxf.dxfConnectionDim(OnDxfVariable,
                GetCompleteCommandID(202), m_location, 52, start, end, GetVerticalSizeForDims() / 2);
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Draws the Bolts info for this end plate (the position is with the x where starts the instance - set to 0, 
        /// y set to 0 as the beam depth/2 +3'') - same (change startY if is placed on top)
        /// </summary>
        private void DrawFrontViewBoltInfo()
        {
            m_dxf.PushMatrix();
            xyz start, end, lenght;

            start = new xyz(-m_endPlateInfo.Width / 2 + m_endPlateInfo.LeH, m_endPlateInfo.Length / 2 - m_endPlateInfo.LeV);
            //cause is global instance
            end = GetBoltedInfoForGeneralSupportFrontalLeaderEndPoint(start.x);

            lenght = end - xyz.ZERO;

            m_dxf.PushAttrib();
            {
                m_dxf.ConnectorDimension();

             
                m_dxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
                m_dxfBoltedInfo.Draw(29, start, lenght.x, lenght.y,
                    m_boltInfo.Rows * m_boltInfo.Cols);

            }
            m_dxf.PopAttrib();


            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the vertical distance between diferent bolts rows.
        /// </summary>
        private void DrawFrontViewSpaVDimension()
        {

            m_dxf.PushMatrix();
            RDimensionValues dim;

            // With fewer than two rows there is no spacing to dimension. The matrix is popped
            // before returning so the stack stays balanced.
            if (m_boltInfo.Rows < 2)
            {
                m_dxf.PopMatrix();
                return; 
            }

            // The dimension is anchored on the last column at the bottom bolt row and measured
            // upward. Example: 4 rows at 3 units give the text for 3 spaces and a length of 9.
            dim = new RDimensionValues(m_dxf,
                GetCompleteCommandID(42),
                m_endPlateInfo.Width / 2 - m_endPlateInfo.LeH, -m_endPlateInfo.Length / 2 + m_endPlateInfo.LeV);
            {

                dim.AssignTextForSectionDimension(m_boltInfo.Rows - 1,
                    (m_boltInfo.Rows - 1) * m_boltInfo.LongitudinalSpacing);
                dim.DrawInY((m_boltInfo.Rows - 1) * m_boltInfo.LongitudinalSpacing, - 8 * GlobalUnitSystem.Length.In,
                    OnDxfVariable, m_location, 25);
                m_dxf.PopMatrix();
            }
        }
        #endregion

        #region Detailing view Methods

    #endregion

    #region TemplateSimpleConnectorDXF Methods

    /// <summary>
    /// provides the vertical height of the connection HC used for the secondary 
    /// connections when adjusting with the main member
    /// </summary>
    /// <returns>Vertical size of the connection = m_dxfSize.Height(as seen in the fron view...)</returns>
    protected override double GeConnectorVerticalEccentricity()
        {
            // Not used
            return 0;
        }

        /// <summary>
        /// Get the text for the top connector view title
        /// </summary>
        /// <returns></returns>
        protected override string GetTopConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text gor the lateral view title
        /// </summary>
        /// <returns></returns>
        protected override string GetLateralConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the front view title
        /// </summary>
        /// <returns></returns>
        protected override string GetFrontConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the bottom view title
        /// </summary>
        /// <returns></returns>
        protected override string GetBottomConnectorTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the text for the connector title
        /// </summary>
        /// <returns></returns>
        protected override string GetConnectorNameTitle()
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the location for the top view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityTopView(out double X, out double Y)
        {
            X = m_viewPositions.TopViewX;
            Y = m_viewPositions.TopViewY;
        }

        /// <summary>
        /// Gets the location for the front view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            X = m_viewPositions.FrontViewX;
            Y = m_viewPositions.FrontViewY;
        }

        /// <summary>
        /// Gets the location for the lateral view in the dxf
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        protected override void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            X = m_viewPositions.LateralViewX;
            Y = m_viewPositions.LateralViewY;
        }

        #region TopViewMethods

        /// <summary>
        /// Draws the connector of the EndPlateConnection in the top view
        /// </summary>
        protected override void DrawTopConnectorView()
        {
            DrawEndPlateConnectorTopView();
            // Bolts are drawn only for bolted supports. Welded plates show only the plate outline
            // in this view.
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawTopViewSupportBolts();
            }
        }

        /// <summary>
        /// Draws a custom view for this object
        /// </summary>
        protected override void DrawTopCustomView()
        {
        }

        /// <summary>
        /// Draws the top view dimension
        /// </summary>
        protected override void DrawTopDimension()
        {
            m_dxf.PushMatrix();
            DrawTopViewEndPlateThicknessDimension();
            // The thickness dimension is always drawn. The bolt note, gage and edge dimensions
            // appear only for bolted supports, and the note appears only when the beam is also
            // slanted.
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawTopViewBoltInfo();
                DrawTopViewGageDimension();
                DrawTopViewHorizontalEdgeDimension();

            }
            m_dxf.PopMatrix();
        }
        #endregion
        #region LateralViewMethods

        /// <summary>
        /// Draws the EndPlateConnection on the Lateral View
        /// </summary>
        protected override void DrawLateralConnectorView()
        {
            DrawEndPlateConnectorLateralView();
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawLateralViewSupportBolts();
            }
            // Beam welds are drawn in the lateral view for both support types.
            DrawLateralViewBeamWelds();
        }

        /// <summary>
        /// Draws a custom view for the lateral view
        /// </summary>
        protected override void DrawLateralCustomView()
        {
        }

        /// <summary>
        /// Draws the Dimensions between the items in the Lateral View
        /// </summary>
        protected override void DrawLateralDimension()
        {
            m_dxf.PushMatrix();
            
            // The dimension helpers use plate-centred coordinates, so the view's vertical offset
            // is applied once here for all of them.
            m_dxf.Translate(0, m_membersInfo.VerticalTranslate);
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
            {
                DrawLateralViewEndPlateLengthDimension();
            }

            DrawLateralViewPlateDescription();
            m_dxf.PopMatrix();
        }
        #endregion
        #region FrontViewMethods

        /// <summary>
        /// Draws the EndPlateConnection on the Front View
        /// </summary>
        protected override void DrawFrontConnectorView()
        {
            DrawEndPlateConnectorFrontView();
            // A support that is not bolted is drawn with welds. The dimension method, by contrast,
            // checks Welded and Bolted separately.
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {
                DrawFrontViewSupportBolts();
            }
            else
            {
                DrawFrontViewSupportWelds();
            }
        }


        /// <summary>
        /// Draws a custom view for the Front view
        /// </summary>
        protected override void DrawFrontCustomView()
        {
        }

        /// <summary>
        /// Draws the Dimensions between the items in the Front View
        /// </summary>
        protected override void DrawFrontDimension()
        {
            m_dxf.PushMatrix();
            m_dxf.Translate(0, m_membersInfo.VerticalTranslate);
            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Bolted)
            {

                DrawFrontViewDistTopEdgeDimension();

                DrawFrontViewBoltInfo();

                DrawFrontViewVerticalEdgeDimension();

                DrawFrontViewSpaVDimension();
            }

            if (m_membersInfo.SupportConnectionType == ConnectionTypes.Welded)
            {
                DrawFrontViewEndPlateWidthDimension();
            }
            m_dxf.PopMatrix();
        }
        #endregion

        #region Detailing view Methods

        /// <summary>
        /// there is not 
        /// </summary>
        protected override void DrawDetailingConnectorView()
        {
        }

        /// <summary>
        /// there is not 
        /// </summary>
        protected override void DrawDetailingCustomView()
        {
        }

        /// <summary>
        /// there is not 
        /// </summary>
        protected override void DrawDetailingDimension()
        {
        }

        #endregion

        #endregion
    }
}
