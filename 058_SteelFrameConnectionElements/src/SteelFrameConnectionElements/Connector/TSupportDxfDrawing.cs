/*
 * Draws a supporting member in top, lateral and front views. Each public Draw method saves the
 * whole drawing state with PushAll and selects member-geometry style. It then translates by the
 * member's eccentricities, where the axis mapping depends on the joint type. Next it dispatches on
 * section shape (I, rectangular HSS, circular HSS or I2C) to a shape-specific drawer, and finally
 * restores the state with PopAll. The section/material leader goes on the top view when
 * SectionMaterialInfoOnTopView is true and on the lateral view otherwise, so when both views are
 * drawn only one carries it. The setback dimension methods draw nothing when the setback is
 * effectively zero.
 */
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing.Members;
using SteelFrameConnectionElements.Design;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public class TSupportDxfDrawing
    {
        readonly IDxf m_dxf;
        /// <summary>
        /// Supplies the section, length, setback, eccentricities, depth, width and location that
        /// every view reads; it is only assigned in the constructor.
        /// </summary>
        RDrawingSupportData m_data;
        RDrawingTaperedData m_tapered;

        readonly JointType m_jointType;
        readonly bool m_isColumnEnd;

        /// <summary>
        /// Handed unchanged to every cdxfVariables call and to the setback dimensions.
        /// </summary>
        readonly TOnDxfVariable m_onDxfVariable;

        Section GetSection()
        {
            return m_data.Section;
        }

        SectionIInfo CreateSectionIInfo()
        {
            return new SectionIInfo(m_data.Section, m_data.FlangePosition);
        }

        double GetLength()
        {
            return m_data.Length;
        }
        double GetSetback()
        {
            return m_data.Setback;
        }

        bool IsSectionShapeI()
        {
            return GetSection().Shape == SectionShapes.I;
        }

        /// <summary>
        /// Writes the section/material leader in the lateral view inside its own attribute scope,
        /// so the text settings end at PopAttrib. Justification depends on the joint type:
        /// BeamToColumnWeb is right-bottom, ColumnSplice and ColumnToBase are left-top, and all
        /// other types are left-bottom.
        /// </summary>
        void cdxfLeaderSectionMaterialLateralView()
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb: // BeamToColumnWeb
                    m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);
                    break;
                case JointType.ColumnSplice: //Column Splice
                case JointType.ColumnToBase: //Column BaseCase
                    m_dxf.TextDirection(StackedTextDirection.DOWN);
                    m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Top);
                    break;
                default:
                    m_dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.Bottom);
                    break;
            }

            var startPos = new xyz(GetLeaderSectionMaterialStarPosX(), GetLeaderSectionMaterialStartPosY());
            int[] location = { m_data.Location,  m_data.Location};
            // Variable ids 35 and 36 are both written at the same location index.
            GetLeaderSectionMaterialVariablesSectionMaterial(startPos, location, new[] {35, 36});
            m_dxf.PopAttrib();
        }

        void cdxfLeaderSectionMaterialTopView()
        {
            m_dxf.PushAttrib();
            m_dxf.TextDirection(StackedTextDirection.DOWN);
            m_dxf.TextJustify(HorizontalTextAlignment.Right, VerticalTextAlignment.Bottom);

            // Unlike the lateral view, the top view starts one inch further left of the computed X
            // and keeps Y at 0.
            var startPos = new xyz(GetLeaderSectionMaterialStarPosX() - GlobalUnitSystem.Length.In, 0);
            int[] location = { m_data.Location, m_data.Location };
            GetLeaderSectionMaterialVariablesSectionMaterial(startPos, location, new[] { 35, 36 });
            m_dxf.PopAttrib();
        }

        /// <summary>
        /// For BeamToColumnWeb the three eccentricity getters rotate their sources: lateral reads
        /// vertical, horizontal reads lateral, and vertical reads horizontal. Every other joint
        /// type reads the matching component.
        /// </summary>
        double GetLateralAbsoluteEccentricity()
        {
            if (m_jointType == JointType.BeamToColumnWeb)
                return m_data.VerticalEccentricity;
            return m_data.LateralEccentricity;
        }

        double GetHorizontalAbsoluteEccentricity()
        {
            if (m_jointType == JointType.BeamToColumnWeb)
                return m_data.LateralEccentricity;
            return m_data.HorizontalEccentricity;
        }

        double GetVerticalAbsoluteEccentricity()
        {
            if (m_jointType == JointType.BeamToColumnWeb)
                return m_data.HorizontalEccentricity;
            return m_data.VerticalEccentricity;
        }

        void DrawFrontSupportI()
        {

            // The splice offset is applied inside its own matrix scope, so it does not carry over
            // to the caller's later drawing.
            m_dxf.PushMatrix();
            if(m_jointType == JointType.ColumnSplice)
                m_dxf.Translate(m_data.LateralEccentricity, 0);

            var dxf = new TDxfSupport(m_dxf, CreateSectionIInfo(), GetLength(), GetSetback(), m_jointType, m_data.FlangePosition);
            dxf.DrawFrontView(m_isColumnEnd);
            m_dxf.PopMatrix();
        }

        void DrawFrontSupportHSSRect()
        {
            var dxf = new TDxfSupportShapeHSSRect(m_dxf, GetSection(), m_jointType);
            dxf.DrawFrontView(GetLength(), m_isColumnEnd);
        }

        void DrawFrontSupportHSSCirc()
        {
            m_dxf.PushMatrix();
            // For splice and beam-to-column joints the origin is moved right by half the diameter
            // and the member is drawn with a -d/2 offset. ColumnToBase is rotated 90 degrees and
            // drawn as a plain circular member. Joint types not listed, such as BeamToGirder, draw
            // nothing.
            switch (m_jointType)
            {
                case JointType.ColumnSplice:
                    m_dxf.Translate(GetSection().d / 2, 0);
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d, GetSection().T, GetLength(),
                        -GetSection().d / 2, 0, DrawTopBrokenLine(), true);
                    break;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                    m_dxf.Translate(GetSection().d / 2, 0);
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d, GetSection().T, GetLength(),
                        -GetSection().d / 2, 0, DrawTopBrokenLine(), true);
                    break;
                case JointType.ColumnToBase:
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberHSSCircular(GetLength(), GetSection().d, GetSection().T);
                    break;
            }
            m_dxf.PopMatrix();
        }

        void DrawFrontSupportI2C()
        {
            var dxf = new TDxfSupportShapeI2C(m_dxf, GetSection());
            dxf.DrawFrontView(GetLength());
        }
        void DrawLateralSupportI()
        {
            var dxf = new TDxfSupport(m_dxf, CreateSectionIInfo(), GetLength(), GetSetback(), m_jointType, m_data.FlangePosition);
            dxf.DrawLateralView(m_isColumnEnd, m_data.Section.SymmetricFlanges());
        }

        void DrawLateralSupportHSSRect()
        {
            var dxf = new TDxfSupportShapeHSSRect(m_dxf, GetSection(), m_jointType);
            dxf.DrawLateralView(GetLength(), m_isColumnEnd);
        }

        void DrawLateralSupportHSSCirc()
        {
            m_dxf.PushMatrix();
            // Same cases as the front view, except that splice and beam-to-column joints get no
            // extra translation before drawing.
            switch (m_jointType)
            {
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                case JointType.ColumnSplice:
                    m_dxf.dxfMemberSupportWithHSSCircleSection(GetSection().d, GetSection().T,
                        GetLength(), -GetSection().d / 2, 0, DrawTopBrokenLine(), true);
                    break;

                case JointType.ColumnToBase:
                    m_dxf.Rotate(90);
                    m_dxf.dxfMemberHSSCircular(GetLength(), GetSection().d, GetSection().T);
                    break;

            }
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// The top broken line is drawn only when the support does not end at this connection.
        /// </summary>
        bool DrawTopBrokenLine()
        {
            return m_isColumnEnd == false;
        }

        void DrawLateralSupportI2C()
        {
            var dxf = new TDxfSupportShapeI2C(m_dxf, GetSection());
            dxf.DrawLateralView(GetLength());
        }
        void DrawTopSupportI()
        {
            m_dxf.PushMatrix();
            if(m_jointType == JointType.ColumnSplice)
                m_dxf.Translate(0, m_data.LateralEccentricity);

            var dxf = new TDxfSupport(m_dxf, CreateSectionIInfo(), GetLength(), 0, m_jointType, m_data.FlangePosition);
            dxf.DrawTopView(m_data.Section.SymmetricFlanges());
            m_dxf.PopMatrix();
        }

        void DrawTopSupportHSSRect()
        {
            var dxf = new TDxfSupportShapeHSSRect(m_dxf, GetSection(), m_jointType);
            dxf.DrawTopView();
        }

        void DrawTopSupportHSSCIRC()
        {
            m_dxf.PushMatrix();
            // ColumnToBase draws the round section at the origin; the other listed joints first
            // shift it left by half the diameter. Unlisted joint types draw nothing.
            switch (m_jointType)
            {
                case JointType.ColumnToBase:
                    m_dxf.dxfHssRound(GetSection().d, GetSection().T);
                    break;
                case JointType.BeamToColumnWeb:
                case JointType.BeamToColumnFlange:
                case JointType.ColumnSplice:
                    m_dxf.Translate( - GetSection().d / 2, 0);
                    m_dxf.dxfHssRound(GetSection().d, GetSection().T);
                    break;
            }
            m_dxf.PopMatrix();
        }

        void DrawTopSupportI2C()
        {
            var dxf = new TDxfSupportShapeI2C(m_dxf, GetSection());
            dxf.DrawTopView();
        }

        double GetLeaderSectionMaterialStarPosX()
        {
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                    return -m_data.SectionDepth;
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    if(IsSectionShapeI())
                        return -m_data.SectionWidth / 2;
                    return -m_data.SectionWidth;
                case JointType.ColumnSplice:
                    return -m_data.SectionDepth / 2;
                case JointType.ColumnToBase:
                    if(GetSection().Shape == SectionShapes.I2C)
                        return -m_data.SectionWidth;
                    return -m_data.SectionWidth / 2;
            }
            return 0;
        }

        /// <summary>
        /// Gives the leader's start Y. Example: a beam-to-column support of length 3000 gives
        /// -1500, while a splice or base of length 3000 gives 3000.
        /// </summary>
        double GetLeaderSectionMaterialStartPosY()
        {
            double length;
            switch (m_jointType)
            {
                case JointType.BeamToColumnFlange:
                case JointType.BeamToColumnWeb:
                    length = -GetLength() / 2;
                    break;
                case JointType.BeamToGirder:
                    length = -m_data.SectionDepth / 2;
                    break;
                case JointType.ColumnSplice:
                    length = GetLength();
                    break;
                case JointType.ColumnToBase:
                    length = GetLength();
                    break;
                default:
                    length = 0;
                    break;
            }
            // Pushes the value one entity spacing further away from the origin in its own
            // direction; for example -1500 becomes -1500 minus the spacing. A zero length stays 0
            // because Math.Sign(0) is 0.
            length += dxfConnectionConstants.dxfGetDistanceBetweenEntities() * Math.Sign(length);
            return length;
        }

        /// <summary>
        /// Switches to dimension style with a bold, normal font and writes the variables. It leaves
        /// the caller's text direction and justification in effect, and restores the attributes on
        /// exit.
        /// </summary>
        void GetLeaderSectionMaterialVariablesSectionMaterial(xyz StartPos, int[] Location, int[] VarsName)
        {
            m_dxf.PushAttrib();
            m_dxf.MemberDimension();

            m_dxf.FontWeights(FontWeights.Bold);
            m_dxf.FontStyle(FontStyles.Normal);
            
            m_dxf.cdxfVariables(StartPos, m_onDxfVariable, Location, VarsName);

            m_dxf.PopAttrib();
        }



        /// <summary>
        /// Only stores its arguments; the section shape and joint type are read at draw time.
        /// </summary>
        public TSupportDxfDrawing(IDxf Dxf, RDrawingSupportData Data,
                            JointType JointType,
                            bool IsColumnEnd, TOnDxfVariable OnDxfVariables)
        {
            m_dxf = Dxf;
            m_data = Data;
            m_jointType = JointType;
            m_onDxfVariable = OnDxfVariables;
            m_isColumnEnd = IsColumnEnd;
        }



        public RDrawingTaperedData TaperedData
        {
            get { return m_tapered; }
            set { m_tapered = value; }
        }
        /// <summary>
        /// Chooses whether the section/material leader is written by DrawDXFTop (true) or by
        /// DrawDXFLateral (false).
        /// </summary>
        public bool SectionMaterialInfoOnTopView { get; set; }


        public void DrawDXFTop()
        {
            m_dxf.PushAll();

            m_dxf.MemberGeometry();
            // The top view is offset by lateral eccentricity in X and negative horizontal
            // eccentricity in Y, after the joint-type mapping above.
            m_dxf.Translate(GetLateralAbsoluteEccentricity(), -GetHorizontalAbsoluteEccentricity());
            switch (GetSection().Shape)
            {
                case SectionShapes.I:
                    DrawTopSupportI();
                    break;
                case SectionShapes.HSS_RECT:
                    DrawTopSupportHSSRect();
                    break;
                case SectionShapes.HSS_CIRC:
                    DrawTopSupportHSSCIRC();
                    break;
                case SectionShapes.I2C:
                    DrawTopSupportI2C();
                    break;
            }

            if (SectionMaterialInfoOnTopView)
            {
                cdxfLeaderSectionMaterialTopView();
            }

            m_dxf.PopAll();
        }

        public void DrawDXFLateral()
        {
            m_dxf.PushAll();

            m_dxf.MemberGeometry();
            // The lateral view uses the same X offset as the top view but takes its Y from the
            // vertical eccentricity.
            m_dxf.Translate(GetLateralAbsoluteEccentricity(), -GetVerticalAbsoluteEccentricity());
            switch (GetSection().Shape)
            {
                case SectionShapes.I:
                    DrawLateralSupportI();
                    break;
                case SectionShapes.HSS_RECT:
                    DrawLateralSupportHSSRect();
                    break;
                case SectionShapes.HSS_CIRC:
                    DrawLateralSupportHSSCirc();
                    break;
                case SectionShapes.I2C:
                    DrawLateralSupportI2C();
                    break;
                    
            }

            if(SectionMaterialInfoOnTopView == false)
            {
                cdxfLeaderSectionMaterialLateralView();
            }

            m_dxf.PopAll();
        }

        public void DrawDXFFront()
        {
            m_dxf.PushAll();

            m_dxf.MemberGeometry();
            // The front view is offset by negative horizontal eccentricity in X and negative
            // vertical eccentricity in Y.
            m_dxf.Translate(-GetHorizontalAbsoluteEccentricity(), -GetVerticalAbsoluteEccentricity());
            switch (GetSection().Shape)
            {
                case SectionShapes.I:
                    DrawFrontSupportI();
                    break;
                case SectionShapes.HSS_RECT:
                    DrawFrontSupportHSSRect();
                    break;
                case SectionShapes.HSS_CIRC:
                    DrawFrontSupportHSSCirc();
                    break;
                case SectionShapes.I2C:
                    DrawFrontSupportI2C();
                    break;
            }
            m_dxf.PopAll();
        }

        /// <summary>
        /// Dimensions the setback gap between two columns in the lateral view. It returns early
        /// when the absolute setback is below MathEx.ZERO. Otherwise it moves to half the section
        /// depth and down by the setback, then dimensions twice the setback; a setback of 10 gives
        /// a span of 20.
        /// </summary>
        public void cdxfDimSetbackForTwoColumnsLateralView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }

            m_dxf.PushAll();
            m_dxf.MemberDimension();
            m_dxf.Translate(m_data.SectionDepth / 2, -GetSetback());

            var d = new RDimensionValues(m_dxf, Id, 0, 0);
            // Negative Size places the dimension on the opposite side from the front-view version,
            // which passes Size unchanged.
            d.DrawInY(GetSetback() * 2, -Size, m_onDxfVariable, 0, 14);

            m_dxf.PopAll();
        }

        /// <summary>
        /// Same as the lateral version, with the same zero-setback early return, but the dimension
        /// offset is +Size.
        /// </summary>
        public void cdxfDimSetbackForTwoColumnsFrontView(int Id, double Size)
        {
            if (Math.Abs(GetSetback()) < MathEx.ZERO)
            {
                return;
            }

            m_dxf.PushAll();
            m_dxf.MemberDimension();
            m_dxf.Translate(m_data.SectionDepth / 2, -GetSetback());

            var d = new RDimensionValues(m_dxf, Id, 0, 0);
            d.DrawInY(GetSetback() * 2, Size, m_onDxfVariable, 0, 14);

            m_dxf.PopAll();
        }
    }
}
