/*
 * Draws an I-shaped support member in top, lateral and front views on a shared IDxf, picking a
 * section cut or a member elevation according to the joint type fixed at construction. Each public
 * view method wraps its work in PushMatrix/PopMatrix, may shift the origin by half the depth or
 * half the web thickness, and then either calls the IDxf section routines directly or goes through
 * the private flange, web and top-section helpers. Sizes such as d, tw, bfTop, tfBot, MemberLength
 * and the break sizes come from the TDxfMembers base, which receives the section, length, setback
 * and flange position.
 */
#region Using directives

using System.Linq;
using MathExtensions;

using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Design;

using Bentley.Structural.Units;

#endregion

namespace SteelFrameConnectionElements.Drawing.Members
{
    ///<summary>
    /// Class for different structural configurations of Support W shape
    ///</summary>
    public class TDxfSupport : TDxfMembers
    {

        /// <summary>
        /// Drawing target shared with the caller; in every public method here each PushMatrix is
        /// matched by a PopMatrix.
        /// </summary>
        readonly IDxf m_dxf;
        /// <summary>
        /// Joint type set once in the constructor; every view method switches on it, and a value
        /// not listed in a switch draws nothing in that view.
        /// </summary>
        readonly JointType m_positionType;

        ///<summary>
        /// dxf Support For flange connections
        ///</summary> 
        void DrawGeneralFlange(bool IsColumnEnd)
        {

            // In the support case the 180-degree turn is not popped here; both callers,
            // DrawLateralView and DrawFrontView, wrap this call in their own PushMatrix/PopMatrix.
            if (IsColumnEnd == false)
            {
                m_dxf.Rotate(180d);
                m_dxf.dxfMemberSupportFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
            }
            else
            {
                m_dxf.PushMatrix();
                m_dxf.Rotate(-90d);
                // Rotation and translation do not commute, so swapping this shift with the -90
                // degree turn above would move the member elsewhere.
                m_dxf.Translate(-MemberLength / 2d, 0d);
                // The column case passes tfBot before tfTop, the reverse of the support call
                // above.
                m_dxf.dxfMemberBeamFlange(MemberLength, d, tfBot, tfTop, GetBrokenX(), GetBrokenY(), false);
                m_dxf.PopMatrix();
            }

        }

        ///<summary>
        /// dxf Support For web  connections
        ///</summary> 
        void DrawGeneralWeb(bool IsColumnEnd)
        {
            m_dxf.PushMatrix();

            // The support case draws in the current frame; the column case turns and shifts first,
            // and the single push/pop around both branches keeps that local to this call.
            if (IsColumnEnd == false)
                m_dxf.dxfMemberSupportWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
            else
            {
                m_dxf.Rotate(-90d);
                m_dxf.Translate(-MemberLength / 2d, 0d);

                m_dxf.dxfMemberBeamWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
            }

            m_dxf.PopMatrix();
        }

        /// <summary>
        /// dxf BCF and Splice topView
        /// </summary>
        void DrawTopViewSupportBCF(bool SymmetricalFlanges)
        {
            m_dxf.PushMatrix();
            m_dxf.Rotate(-90d);
            if (SymmetricalFlanges == true)
            {
                m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
            }
            else
            {
                m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
            }
            m_dxf.PopMatrix();
        }

        ///<summary>
        /// Public constructor 
        ///</summary> 
        public TDxfSupport(IDxf Dxf, SectionIInfo SectionI, double Length, double Setback, JointType PositionType, BuiltUpIFlangePosition FlangePosition)
            : base(SectionI, Length, Setback, FlangePosition)
        {
            m_dxf = Dxf;
            m_positionType = PositionType;
        }

        ///<summary>
        /// Public constructor 
        ///</summary> 
        public TDxfSupport(IDxf Dxf, SectionIInfo SectionI, double Length, JointType PositionType, BuiltUpIFlangePosition FlangePosition)
            : this(Dxf, SectionI, Length, 0d, PositionType, FlangePosition) { }

        
        ///<summary>
        /// Draw top view. Looking from the upper side of the structural scheme. X: I-section d extension. 
        /// Y: beam length
        ///</summary> 
        public void DrawTopView(bool SymmetricalFlanges)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {

                case JointType.BeamToColumnFlange:
                    // Flange joint: shift left by half the depth, e.g. d = 12 in moves the section
                    // 6 in, then draw through the top-section helper.
                    m_dxf.Translate(-d / 2, 0d);
                    DrawTopViewSupportBCF(SymmetricalFlanges);
                    break;


                case JointType.BeamToColumnWeb:
                    m_dxf.Translate(-tw / 2, 0.0);
                    if (SymmetricalFlanges == true)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        // A built-up section with flange position TopFlange is turned 180 degrees
                        // before drawing; any other position draws it unturned.
                        if (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange)
                        {
                            m_dxf.Rotate(-180d);
                        }
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    };
                    break;

                case JointType.BeamToGirder:
                    m_dxf.Translate(-tw / 2d, 0d);
                    // Girder: the web elevation uses bfTop when the flange position is TopFlange
                    // and bfBot otherwise.
                    m_dxf.dxfMemberSupportWeb(MemberLength, (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange) ? bfTop : bfBot, tw, GetBrokenX(), GetBrokenY(), true);
                    break;

                // Splice reuses the flange-joint helper but without the half-depth shift.
                case JointType.ColumnSplice:
                    DrawTopViewSupportBCF(SymmetricalFlanges);
                    break;

                case JointType.ColumnToBase:
                    if (SymmetricalFlanges == true)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    }
                    break;

            }
            m_dxf.PopMatrix();
        }

        ///<summary>
        /// Draw lateral view. Looking from the side of the structural scheme. X: I-section d extension. 
        /// Y: beam length. IsColumnEnd indicates if Support is the Column.
        /// SymmetricalFlanges indicate that support sctruction is builtupI and taper asymetrical
        ///</summary>
        public void DrawLateralView(bool IsColumnEnd, bool SymmetricalFlanges)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {
                case JointType.BeamToColumnFlange:
                    m_dxf.Translate(-d / 2d, 0d);
                    DrawGeneralFlange(IsColumnEnd);
                    break;

                case JointType.BeamToColumnWeb:
                    m_dxf.Translate(-tw / 2d, 0d);
                    DrawGeneralWeb(IsColumnEnd);
                    break;

                case JointType.BeamToGirder:
                    m_dxf.Translate(-tw / 2d, 0d);
                    if (SymmetricalFlanges == true)
                    {
                        m_dxf.dxfSectionI(d, bfTop, tfTop, tw, kTop, true);
                    }
                    else
                    {
                        m_dxf.dxfSectionBuiltUpI(d, bfTop, tfTop, bfBot, tfBot, tw);
                    };
                    break;

                case JointType.ColumnSplice:
                    // Offset by GetSetback() in Y, then turn 90 degrees so the column's flange
                    // elevation runs along its length.
                    m_dxf.Translate(0d, GetSetback()); 
                    m_dxf.Rotate(90d);
                    m_dxf.dxfMemberBeamFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
                    break;

                case JointType.ColumnToBase:
                    m_dxf.Rotate(90d);
                    // Column base takes the opposite flange width from the girder top view: bfBot
                    // when the position is TopFlange, bfTop otherwise.
                    m_dxf.dxfMemberBeamWeb(MemberLength, (BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange) ? bfBot : bfTop, tw, GetBrokenX(), GetBrokenY(), true);
                    break;

            }
            m_dxf.PopMatrix();

        }

        /// <summary>
        /// Draw front view. Looking from the front of the structural scheme. X: I-section d extension. 
        /// Y: beam length. IsColumnEnd indicates if Support is the Column.
        /// </summary>
        public void DrawFrontView(bool IsColumnEnd)
        {
            m_dxf.PushMatrix();
            switch (m_positionType)
            {
                // The front view swaps the helpers relative to the lateral view: a flange joint
                // shows the web elevation and a web joint shows the flange elevation, with no
                // origin shift.
                case JointType.BeamToColumnFlange:
                    DrawGeneralWeb(IsColumnEnd);
                    break;

                case JointType.BeamToColumnWeb:
                    DrawGeneralFlange(IsColumnEnd);
                    break;

                case JointType.BeamToGirder:
                    // Girder: turn -90 degrees and draw the flange elevation, where the lateral
                    // view draws the section.
                    m_dxf.Rotate(-90);
                    m_dxf.dxfMemberSupportFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
                    break;

                //Column Never has to be flipped
                case JointType.ColumnSplice:
                    // Same setback shift and 90-degree turn as the lateral view, but the web
                    // elevation is drawn with bfTop.
                    m_dxf.Translate(0d, GetSetback()); 
                    m_dxf.Rotate(90d);
                    m_dxf.dxfMemberBeamWeb(MemberLength, bfTop, tw, GetBrokenX(), GetBrokenY(), true);
                    break;

                case JointType.ColumnToBase:
                    m_dxf.Rotate(90d);
                    m_dxf.dxfMemberBeamFlange(MemberLength, d, tfTop, tfBot, GetBrokenX(), GetBrokenY(), false);
                    break;

            }
            m_dxf.PopMatrix();
        }

    }

}
