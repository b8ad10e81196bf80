/*
 * Draws the 3D model of a beam welded directly to its support through an Id3d drawing context.
 * DirectlyWeldedDrawingInfo holds the weld records, types and sizes. DirectlyWeldedConnectorDraw3D
 * combines these with member and extension plate data it is given at construction.
 * DrawSupportPointView is the entry point: it draws the beam end welds and the erection plates,
 * then flange extension plates and a vertical web stiffener when the support needs them. The
 * drawing steps wrap their rotations and translations in PushMatrix and PopMatrix, so each part
 * starts from the caller's frame.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Database;
using SteelFrameConnectionElements.Definitions.Elements;
using System.Linq;
using Bentley.Structural.Units;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing._3D
{
    /// <summary>
    /// Immutable bundle of weld data. The beam top flange, bottom flange and web each have a draw
    /// type, a weld record and a size. Each extension plate weld has an int, a weld record and a
    /// size. There is also the vertical stiffener weld size. The getters return the stored values
    /// unchanged.
    /// </summary>
    internal struct DirectlyWeldedDrawingInfo
    {
        readonly WeldTypeDraw m_beamTopFlangeWeldType;
        readonly ConnectionDesignFramework.Database.Weld m_beamTopFlangeWeld;
        readonly double m_beamTopFlangeWeldSize;
        readonly WeldTypeDraw m_beamBottomFlangeWeldType;
        readonly ConnectionDesignFramework.Database.Weld m_beamBottomFlangeWeld;
        readonly double m_beamBottomFlangeWeldSize;
        readonly WeldTypeDraw m_beamWebWeldType;
        readonly ConnectionDesignFramework.Database.Weld m_beamWebWeld;
        readonly double m_beamWebWeldSize;
        readonly int m_extentionWeldD;
        readonly ConnectionDesignFramework.Database.Weld m_extentionWeld;
        readonly double m_extentionWeldSize;
        readonly int m_bottomExtentionWeldD;
        readonly ConnectionDesignFramework.Database.Weld m_bottomExtentionWeld;
        readonly double m_bottomExtentionWeldSize;
        readonly int m_extentionWeldColumnWebD;
        readonly ConnectionDesignFramework.Database.Weld m_extentionWeldColumnWeb;
        readonly double m_extentionWebColumnWebSize;
        readonly int m_bottomExtentionWebColumnWebD;
        readonly ConnectionDesignFramework.Database.Weld m_bottomExtentionWeldColumnWeb;
        readonly double m_bottomExtentionWeldColumnWebSize;
        readonly double m_verticalStiffenerWeldSize;

        public DirectlyWeldedDrawingInfo(WeldTypeDraw beamTopFlangeWeldType, ConnectionDesignFramework.Database.Weld beamTopFlangeWeld, double beamTopFlangeWeldSize,
            WeldTypeDraw beamBottomFlangeWeldType, ConnectionDesignFramework.Database.Weld beamBottomFlangeWeld, double beamBottomFlangeWeldSize,
            WeldTypeDraw beamWebWeldType, ConnectionDesignFramework.Database.Weld beamWebWeld, double beamWebWeldSize,
            int extentionWeldD, ConnectionDesignFramework.Database.Weld extentionWeld, double extentionWeldSize,
            int bottomExtentionWeldD, ConnectionDesignFramework.Database.Weld bottomExtentionWeld, double bottomExtentionWeldSize,
            int extentionWeldColumnWebD, ConnectionDesignFramework.Database.Weld extentionWeldColumnWeb, double extentionWeldColumnWebSize,
            int bottomExtentionWeldColumnWebD, ConnectionDesignFramework.Database.Weld bottomExtentionWeldColumnWeb, double bottomExtentionWeldColumnWebSize,
            double verticalStiffenerWeldSize)
        {
            m_beamTopFlangeWeldType = beamTopFlangeWeldType;
            m_beamTopFlangeWeld = beamTopFlangeWeld;
            m_beamTopFlangeWeldSize = beamTopFlangeWeldSize;
            m_beamBottomFlangeWeldType = beamBottomFlangeWeldType;
            m_beamBottomFlangeWeld = beamBottomFlangeWeld;
            m_beamBottomFlangeWeldSize = beamBottomFlangeWeldSize;
            m_beamWebWeldType = beamWebWeldType;
            m_beamWebWeld = beamWebWeld;
            m_beamWebWeldSize = beamWebWeldSize;
            m_extentionWeldD = extentionWeldD;
            m_extentionWeld = extentionWeld;
            m_extentionWeldSize = extentionWeldSize;
            m_bottomExtentionWeldD = bottomExtentionWeldD;
            m_bottomExtentionWeld = bottomExtentionWeld;
            m_bottomExtentionWeldSize = bottomExtentionWeldSize;
            m_extentionWeldColumnWebD = extentionWeldColumnWebD;
            m_extentionWeldColumnWeb = extentionWeldColumnWeb;
            m_extentionWebColumnWebSize = extentionWeldColumnWebSize;
            m_bottomExtentionWebColumnWebD = bottomExtentionWeldColumnWebD;
            m_bottomExtentionWeldColumnWeb = bottomExtentionWeldColumnWeb;
            m_bottomExtentionWeldColumnWebSize = bottomExtentionWeldColumnWebSize;
            m_verticalStiffenerWeldSize = verticalStiffenerWeldSize;
        }
        public WeldTypeDraw BeamTopFlangeWeldType { get { return m_beamTopFlangeWeldType; } }
        public ConnectionDesignFramework.Database.Weld BeamTopFlangeWeld { get { return m_beamTopFlangeWeld; } }
        public double BeamTopFlangeWeldSize { get { return m_beamTopFlangeWeldSize; } }
        public WeldTypeDraw BeamBottomFlangeWeldType { get { return m_beamBottomFlangeWeldType; } }
        public ConnectionDesignFramework.Database.Weld BeamBottomFlangeWeld { get { return m_beamBottomFlangeWeld; } }
        public double BeamBottomFlangeWeldSize { get { return m_beamBottomFlangeWeldSize; } }
        public WeldTypeDraw BeamWebWeldType { get { return m_beamWebWeldType; } }
        public ConnectionDesignFramework.Database.Weld BeamWebWeld { get { return m_beamWebWeld; } }
        public double BeamWebWeldSize { get { return m_beamWebWeldSize; } }
        public int ExtentionPlateWeldD { get { return m_extentionWeldD; } }
        public ConnectionDesignFramework.Database.Weld ExtentionWeld { get { return m_extentionWeld; } }
        public double ExtentionPlateWeldSize { get { return m_extentionWeldSize; } }
        public int BottomExtentionPlateWeldType { get { return m_bottomExtentionWeldD; } }
        public ConnectionDesignFramework.Database.Weld BottomExtentionWeld { get { return m_bottomExtentionWeld; } }
        public double BottomExtentionPlateWeldSize { get { return m_bottomExtentionWeldSize; } }
        public int ExtentionPlateColumnWebWeldType { get { return m_extentionWeldColumnWebD; } }
        public ConnectionDesignFramework.Database.Weld ExtentionPlateColumnWebWeld { get { return m_extentionWeldColumnWeb; } }
        public double ExtentionPlateColumnWebWeldSize { get { return m_extentionWebColumnWebSize; } }
        public int BottomExtentionPlateColumnWebWeldType { get { return m_bottomExtentionWebColumnWebD; } }
        public ConnectionDesignFramework.Database.Weld BottomExtentionPlateColumnWebWeld { get { return m_bottomExtentionWeldColumnWeb; } }
        public double BottomExtentionPlateColumnWebWeldSize { get { return m_bottomExtentionWeldColumnWebSize; } }
        public double VerticalStiffenerWebWeldSize { get { return m_verticalStiffenerWeldSize; } }
    }

    /// <summary>
    /// Holds the three info objects read-only; every drawing step reads them without changing them.
    /// </summary>
    internal class DirectlyWeldedConnectorDraw3D
    {
        readonly DirectlyWeldedMembersDrawingInfo m_membersInfo;
        readonly DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo m_extentionPlateInfo;
        readonly DirectlyWeldedDrawingInfo m_weldInfo;

        /// <summary>
        /// Places the stiffener under the beam's top flange. y1 is the y of that point after
        /// RightTransformer, less the extension plate thickness.
        /// </summary>
        void DrawWeldedWebVerticalStiffener(Id3d d3d)
        {
            double y1;
            d3d.PushMatrix();
            y1 = m_membersInfo.RightTransformer.TransformXY(0, m_membersInfo.SectionBeam.d - m_membersInfo.SectionBeam.tfTop, 0).y - m_extentionPlateInfo.Thickness;
            // The cope height passed is 0 when dc1 is smaller than the plate thickness. Otherwise
            // it is dc1 divided by SlopeAngle.CosDeg(), less that thickness. The cope length is
            // capped at 1.25 times GlobalUnitSystem.Length.In.
            d3d.VerticalWebStiffener(y1, m_extentionPlateInfo.Length, m_extentionPlateInfo.CornerClip, m_membersInfo.CopeData.dc1 - m_membersInfo.SectionBeam.tfTop,
                m_membersInfo.CopeData.dc1 < m_extentionPlateInfo.Thickness ? 0 : m_membersInfo.CopeData.dc1 / m_membersInfo.SlopeAngle.CosDeg() - m_extentionPlateInfo.Thickness,
                Math.Min(m_membersInfo.CopeData.ct, 1.25 * GlobalUnitSystem.Length.In),
                m_extentionPlateInfo.VerticalStiffenerThickness, m_weldInfo.VerticalStiffenerWebWeldSize, m_membersInfo.SectionBeam.d, m_extentionPlateInfo.Thickness, m_extentionPlateInfo.Length, m_membersInfo.RightTransformer);
            d3d.PopMatrix();
        }
        /// <summary>
        /// Draws a plate with corner clips and its fillet welds in the plate's own frame.
        /// isTopFlangeInfo decides which pair of weld sizes, top or bottom, is used.
        /// </summary>
        void DrawWeldedPlate(Id3d d3d, double width, double length, double thickness, double cornerClip, double topFlangeWeldSize, double topFlangeColumnWebWeldSize, double bottomFlangeWeldSize, double bottomFlangeColumnWebWeldSize, bool isTopFlangeInfo)
        {
            d3d.PushMatrix();
            double withoutSetbackLength;
            // The side welds stop short of the setback and the corner clip; length 200, setback 15
            // and clip 20 leave 165.
            if (m_membersInfo.Setback.IsGreaterThan(MathEx.ZERO))
            {
                withoutSetbackLength = length - m_membersInfo.Setback - cornerClip;
            }
            else
            {
                withoutSetbackLength = length - cornerClip;
            }
            d3d.DrawPlateWithCornerClips(width, length, thickness, cornerClip, cornerClip, true, PlateTypes.Stiffener);
            // The weld along the far edge runs between the two corner clips.
            d3d.DrawFilletWeld(new xyz(cornerClip, length), new xyz(width - cornerClip, length), isTopFlangeInfo ? topFlangeColumnWebWeldSize : bottomFlangeColumnWebWeldSize, thickness);
            if (m_membersInfo.Setback.IsGreaterThan(MathEx.ZERO))
            {
                // Shifting by the setback moves only the side welds drawn next, because the plate
                // is already drawn.
                d3d.Translate(0, m_membersInfo.Setback);
            }
            // The side welds start twice the weld size in from the near edge and run along both
            // long edges, at x = 0 and x = width.
            d3d.DrawFilletWeld(new xyz(0, 2 * (isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize)), new xyz(0, withoutSetbackLength), isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize, thickness);
            d3d.DrawFilletWeld(new xyz(width, withoutSetbackLength), new xyz(width, 2 * (isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize)), isTopFlangeInfo ? topFlangeWeldSize : bottomFlangeWeldSize, thickness);
            d3d.PopMatrix();
        }
        void DrawExtentionPlate(Id3d d3d, bool isTopExtentionPlateInfo)
        {
            d3d.PushMatrix();
            // After the two rotations, the offset centres the plate across its width and on its
            // thickness, and ends it at the origin along its length.
            d3d.RotateAboutY(90);
            d3d.RotateAboutX(-90);
            d3d.Translate(-m_extentionPlateInfo.Width / 2, -m_extentionPlateInfo.Length, m_extentionPlateInfo.Thickness / 2);
            // Both the top and the bottom weld sizes are passed; DrawWeldedPlate picks between
            // them using the flag.
            DrawWeldedPlate(d3d, m_extentionPlateInfo.Width, m_extentionPlateInfo.Length, m_extentionPlateInfo.Thickness, m_extentionPlateInfo.CornerClip, m_weldInfo.ExtentionPlateWeldSize, m_weldInfo.ExtentionPlateColumnWebWeldSize, m_weldInfo.BottomExtentionPlateWeldSize, m_weldInfo.BottomExtentionPlateColumnWebWeldSize, isTopExtentionPlateInfo);
            d3d.PopMatrix();
        }
        void DrawFlangeExtentionPlates(Id3d d3d)
        {
            d3d.PushMatrix();
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.C)
            {
                return;
            }
            // Only the y of the transformed point is used. The top plate goes at the underside of
            // the beam's top flange and the bottom plate at the beam's bottom face.
            var geom = m_membersInfo.RightTransformer.TransformXY(0, m_membersInfo.SectionBeam.d / 2d - m_membersInfo.SectionBeam.tfTop, m_extentionPlateInfo.Length);
            d3d.Translate(0d, geom.y, 0);
            DrawExtentionPlate(d3d, true);
            d3d.PopMatrix();
            d3d.PushMatrix();
            geom = m_membersInfo.RightTransformer.TransformXY(0, -m_membersInfo.SectionBeam.d / 2d, m_extentionPlateInfo.Length);
            d3d.Translate(0d, geom.y, 0);
            DrawExtentionPlate(d3d, false);
            d3d.PopMatrix();
        }
        void DrawBeamSectionWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // Passes the beam section, its cope, and one weld each for the top flange, bottom
            // flange and web to SectionIWelded in the RightTransformer frame. Each weld carries
            // the thickness of the part it joins.
            d3d.SectionIWelded(new RSectionIDimensions(m_membersInfo.SectionBeam.d, m_membersInfo.SectionBeam.tw, m_membersInfo.SectionBeam.k1,
                                                 m_membersInfo.SectionBeam.bfTop, m_membersInfo.SectionBeam.tfTop, m_membersInfo.SectionBeam.kTop, m_membersInfo.SectionBeam.bfBot, m_membersInfo.SectionBeam.tfBot, m_membersInfo.SectionBeam.kBot),
                new RCope(m_membersInfo.CopeData.dc1, m_membersInfo.CopeData.ct, m_membersInfo.CopeData.dc2, m_membersInfo.CopeData.cb),
                new RWeldInfo(m_weldInfo.BeamTopFlangeWeld, m_weldInfo.BeamTopFlangeWeldType, m_weldInfo.BeamTopFlangeWeldSize, m_membersInfo.SectionBeam.tfTop),
                new RWeldInfo(m_weldInfo.BeamBottomFlangeWeld, m_weldInfo.BeamBottomFlangeWeldType, m_weldInfo.BeamBottomFlangeWeldSize, m_membersInfo.SectionBeam.tfBot),
                new RWeldInfo(m_weldInfo.BeamWebWeld, m_weldInfo.BeamWebWeldType, m_weldInfo.BeamWebWeldSize, m_membersInfo.SectionBeam.tw),
                m_membersInfo.RightTransformer, 0, 0);
            d3d.PopMatrix();
        }
        void DrawBeamEndWelds(Id3d d3d)
        {
            d3d.PushMatrix();
            // Uses the same rotation and eccentricity shift as DrawBeamErectionPlates, so the
            // welds and erection plates share the beam-end frame.
            d3d.RotateAboutY(90);
            d3d.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalEccentricity, m_membersInfo.LateralEccentricity);
            DrawBeamSectionWelds(d3d);
            d3d.PopMatrix();
        }
        void DrawBeamBottomErectionPlate(Id3d d3d, double thickness, double length, double offset, MathExtensions.XYZ.SlantAnglesTransformer transformer)
        {
            d3d.PushMatrix();
            // The plate spans the bottom flange width, lies under the beam's bottom face, and is
            // set back along the beam by offset.
            d3d.Translate(transformer.TransformXY(-m_membersInfo.SectionBeam.bfBot / 2, -m_membersInfo.SectionBeam.d / 2.0 - thickness, -offset));
            d3d.DrawSlantedPlate(thickness, m_membersInfo.SectionBeam.bfBot, length, transformer);
            d3d.PopMatrix();
        }
        void DrawBeamTopErectionPlate(Id3d d3d, double thickness, double length, double offset, MathExtensions.XYZ.SlantAnglesTransformer transformer)
        {
            d3d.PushMatrix();
            // The top plate lies against the inner face of the top flange, so it sits between the
            // flanges.
            d3d.Translate(transformer.TransformXY(-m_membersInfo.SectionBeam.bfTop / 2, m_membersInfo.SectionBeam.d / 2.0 - m_membersInfo.SectionBeam.tfTop - thickness, -offset));
            d3d.DrawSlantedPlate(thickness, m_membersInfo.SectionBeam.bfTop, length, transformer);
            d3d.PopMatrix();
        }
        void DrawBeamErectionPlates(Id3d d3d)
        {
            // The finally block pops the matrix pushed here even when the early return is taken.
            try
            {
                d3d.PushMatrix();
                d3d.RotateAboutY(90);
                d3d.Translate(-m_membersInfo.HorizontalEccentricity, m_membersInfo.VerticalEccentricity, m_membersInfo.LateralEccentricity);
                // Erection plates are drawn only when both flange welds are full penetration.
                if (m_weldInfo.BeamTopFlangeWeldType != WeldTypeDraw.FullPenetration || m_weldInfo.BeamBottomFlangeWeldType != WeldTypeDraw.FullPenetration)
                {
                    return;
                }

                var thickness = 0.125 * GlobalUnitSystem.Length.In;
                // The plates are 0.125 In thick. They are 0.5 In long at a column flange and 1 In
                // long for any other support.
                var length = m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange ? 0.5 * GlobalUnitSystem.Length.In : 1 * GlobalUnitSystem.Length.In;

                double offset = m_membersInfo.SupportPositionType == JointType.BeamToColumnFlange ||
                    m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb && m_membersInfo.SectionSupport.Shape == SectionShapes.C ? 0 : length / 2;
                DrawBeamTopErectionPlate(d3d, thickness, length, offset, m_membersInfo.RightTransformer);
                DrawBeamBottomErectionPlate(d3d, thickness, length, offset, m_membersInfo.RightTransformer);
            }
            finally
            {
                d3d.PopMatrix();
            }
        }

        public DirectlyWeldedConnectorDraw3D(DirectlyWeldedMembersDrawingInfo membersInfo,
            DirectlyWeldedExtentionPlateAndStiffenerDrawingInfo extentionPlateInfo, DirectlyWeldedDrawingInfo weldInfo)
        {
            m_membersInfo = membersInfo;
            m_extentionPlateInfo = extentionPlateInfo;
            m_weldInfo = weldInfo;
        }
        public void DrawSupportPointView(Id3d d3d)
        {
            d3d.PushMatrix();
            d3d.DrawOrigin();
            DrawBeamEndWelds(d3d);
            DrawBeamErectionPlates(d3d);
            if (m_membersInfo.SectionSupport.Shape == SectionShapes.I && m_membersInfo.SupportPositionType == JointType.BeamToColumnWeb)
            {
                DrawFlangeExtentionPlates(d3d);
            }
            if (m_membersInfo.HasVerticalStiffener)
            {
                DrawWeldedWebVerticalStiffener(d3d);
            }
            d3d.PopMatrix();
        }
    }
}
