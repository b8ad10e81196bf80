/*
 * Computes the 2D geometry of transverse and diagonal column stiffeners from the data of a left
 * and a right beam and a column section. The constructor only stores its inputs. Each of
 * TransverseTop, TransverseBottom and Diagonal recomputes its result on every read. Each one picks
 * two end points from the get-point helpers, whose x comes from the column flange and depth values
 * and whose y comes from the beam offset data. GetStiffenerGeometry then turns those two points
 * into a length, an angle and a start point.
 */
using ConnectionDesignFramework.Database;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Design;
using System;

namespace SteelFrameConnectionElements.Definitions
{
    public struct RStiffenersContinuityPlatesGeometry
    {
        private const Int32 LEFT_BEAM = 0;
        private const Int32 RIGHT_BEAM = 1;

        private RStiffenerOffsetData m_leftOffsetData;
        private RStiffenerOffsetData m_rightOffsetData;
        /// <summary>
        /// Built from the column Section and the flange position, and supplies tfTop, tfBot, d and
        /// tw.
        /// </summary>
        private readonly SectionIInfo m_columnSection;
        private readonly Double m_transverseLength;
        private readonly Double m_transverseWidth;
        private readonly Double m_transverseThickness;
        private readonly Double m_transverseCornerClipLength;
        private readonly Double m_transverseCornerClipWidth;
        private readonly Double m_diagonalThickness;
        private readonly Double m_diagonalWidth;
        private readonly Double m_diagonalCornerClipLength;
        private readonly Double m_diagonalCornerClipWidth;
        private readonly Boolean m_isCentered;
        private readonly Boolean m_isFullDepth;
        private readonly Boolean m_isDiagonal;

        /// <summary>
        /// Gives the x of the left ends. With full depth it is tfBot - d. Otherwise it is the
        /// transverse length past the top flange, negated. Example: length 6, tfTop 0.5 gives -6.5.
        /// </summary>
        private Double GetTransverseX()
        {
            if (m_isFullDepth)
                return m_columnSection.tfBot - m_columnSection.d;
            else
                return (-m_transverseLength - m_columnSection.tfTop);
        }

        /// <summary>
        /// When not diagonal, this uses the same right-beam expression as GetTopRightBeamPoint, so
        /// the top transverse plate comes out horizontal. A centered diagonal uses the left beam's
        /// values alone. An off-centre diagonal combines the right beam's distance with the left
        /// beam's offset.
        /// </summary>
        private xyz GetTopLeftBeamPoint()
        {
            Double y;

            if (m_isDiagonal)
            {
                if (m_isCentered)
                    y = m_leftOffsetData.TransformedTopDistanceToBeamCenter - m_leftOffsetData.TransformedTopBeamOffset;
                else
                    y = m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_leftOffsetData.TransformedTopBeamOffset;
            }
            else
                y = m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_rightOffsetData.TransformedTopBeamOffset;

            return new xyz(GetTransverseX(), y);
        }

        /// <summary>
        /// The right end always sits at x = -tfTop, with y taken from the right beam's top distance
        /// minus its top offset.
        /// </summary>
        private xyz GetTopRightBeamPoint()
        {
            return new xyz(-m_columnSection.tfTop, m_rightOffsetData.TransformedTopDistanceToBeamCenter - m_rightOffsetData.TransformedTopBeamOffset);
        }

        /// <summary>
        /// This mirrors the top-left case, negating the distance and adding the offset. The one
        /// difference is the off-centre diagonal case, which works from half the right beam depth,
        /// less the left beam's depth and haunch depth, plus its bottom offset.
        /// </summary>
        private xyz GetBottomLeftBeamPoint()
        {
            Double y;

            if (m_isDiagonal)
            {
                if (m_isCentered)
                    y = -m_leftOffsetData.TransformedBottomDistanceToBeamCenter + m_leftOffsetData.TransformedBottomBeamOffset;
                else
                    y = m_rightOffsetData.TransformedBeamDepth / 2 - m_leftOffsetData.TransformedBeamDepth - m_leftOffsetData.HaunchDepth + m_leftOffsetData.TransformedBottomBeamOffset;
            }
            else
                y = -m_rightOffsetData.TransformedBottomDistanceToBeamCenter + m_rightOffsetData.TransformedBottomBeamOffset;

            return new xyz(GetTransverseX(), y);
        }

        private xyz GetBottomRightBeamPoint()
        {
            return new xyz(-m_columnSection.tfTop, -m_rightOffsetData.TransformedBottomDistanceToBeamCenter + m_rightOffsetData.TransformedBottomBeamOffset);
        }

        private RStiffenerGeometry GetStiffenerGeometry(xyz PointI, xyz PointJ, Double Width, Double Thickness, Double CornerClipLength, Double CornerClipWidth, CornerClip ClipType)
        {
            xyz unit;
            xyz vector;
            Double length;
            Double angle;
            xyz protrusion;
            Double y;
            Double x;
            vector = PointJ - PointI;
            unit = vector.Unitary();
            length = vector.Length();
            angle = System.Math.Atan2(vector.y, vector.x);
            y = System.Math.Abs(vector.y);
            x = -vector.x;
            protrusion = (System.Math.Abs(Thickness / 2 * vector.y / vector.x)) * unit;
            return new RStiffenerGeometry(length - Thickness * y / x, Width, Thickness, CornerClipLength, CornerClipWidth, angle * (180 / System.Math.PI),
                                          ClipType, PointI + protrusion);
        }

        /// <summary>
        /// This runs from the right point to the left point. Full depth clips both corners;
        /// otherwise only the outside corner is clipped.
        /// </summary>
        private RStiffenerGeometry GetTransverseTop()
        {
            return GetStiffenerGeometry(GetTopRightBeamPoint(), GetTopLeftBeamPoint(), m_transverseWidth, m_transverseThickness,
                                        m_transverseCornerClipLength, m_transverseCornerClipWidth, m_isFullDepth ? CornerClip.Both : CornerClip.Outside);
        }

        /// <summary>
        /// Same as the top plate but between the bottom points, using the same width, thickness and
        /// clip rules.
        /// </summary>
        private RStiffenerGeometry GetTransverseBottom()
        {
            return GetStiffenerGeometry(GetBottomRightBeamPoint(), GetBottomLeftBeamPoint(), m_transverseWidth, m_transverseThickness,
                                        m_transverseCornerClipLength, m_transverseCornerClipWidth, m_isFullDepth ? CornerClip.Both : CornerClip.Outside);
        }

        /// <summary>
        /// This goes from the bottom-right point to the full-depth x (tfBot - d) at the top-left
        /// point's y, whatever m_isFullDepth says. It always clips both corners and uses the
        /// diagonal sizes.
        /// </summary>
        private RStiffenerGeometry GetDiagonal()
        {
            return GetStiffenerGeometry(GetBottomRightBeamPoint(), new xyz(m_columnSection.tfBot - m_columnSection.d, GetTopLeftBeamPoint().y), m_diagonalWidth,
                                        m_diagonalThickness, m_diagonalCornerClipLength, m_diagonalCornerClipWidth, CornerClip.Both);
        }

        /// <summary>
        /// Only stores its inputs. The column Section is wrapped right away in SectionIInfo for the
        /// given flange position.
        /// </summary>
        public RStiffenersContinuityPlatesGeometry(RStiffenerOffsetData LeftOffsetData, RStiffenerOffsetData RightOffsetData,
                                                   Section ColumnSection, Double TransverseLength, Double TransverseWidth, Double TransverseThickness,
                                                   Double TransverseCornerClipLength, Double TransverseCornerClipWidth, Double DiagonalWidth,
                                                   Double DiagonalThickness, Double DiagonalCornerClipLength, Double DiagonalCornerClipWidth,
                                                   Boolean IsCentered, Boolean IsFullDepth, Boolean IsDiagonal, BuiltUpIFlangePosition flangePosition)
        {
            m_leftOffsetData = LeftOffsetData;
            m_rightOffsetData = RightOffsetData;
            m_columnSection = new SectionIInfo(ColumnSection, flangePosition);
            m_transverseLength = TransverseLength;
            m_transverseWidth = TransverseWidth;
            m_transverseThickness = TransverseThickness;
            m_transverseCornerClipLength = TransverseCornerClipLength;
            m_transverseCornerClipWidth = TransverseCornerClipWidth;
            m_diagonalThickness = DiagonalThickness;
            m_diagonalWidth = DiagonalWidth;
            m_diagonalCornerClipLength = DiagonalCornerClipLength;
            m_diagonalCornerClipWidth = DiagonalCornerClipWidth;
            m_isCentered = IsCentered;
            m_isFullDepth = IsFullDepth;
            m_isDiagonal = IsDiagonal;
        }

        /// <summary>
        /// Recomputed on each read from the stored data; nothing is cached.
        /// </summary>
        public RStiffenerGeometry TransverseTop
        {
            get { return GetTransverseTop(); }
        }

        public RStiffenerGeometry TransverseBottom
        {
            get { return GetTransverseBottom(); }
        }

        public RStiffenerGeometry Diagonal
        {
            get { return GetDiagonal(); }
        }

        /// <summary>
        /// Web thickness of the wrapped column section.
        /// </summary>
        public Double ColumnTw
        {
            get { return m_columnSection.tw; }
        }
    }
}
