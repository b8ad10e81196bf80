/*
 * Abstract connector base that turns a connection's plates and members into DXF drawings. The
 * public Draw entry points first call UpdateDxf, which on the first call only builds a template
 * object bound to that IDxf and wires the private POn handlers into it; those handlers forward to
 * the abstract and virtual hooks that subclasses fill in, such as plate, beam side, support side
 * and dimension drawing per view. State shared across calls is the template, the two include flags
 * read by the top custom view, and the OnDxfVariable callback that every bolt and weld helper
 * reaches through DoDxfVariable. The bolt and weld helpers build a short-lived drawer object and
 * wrap its drawing in PushAttrib/PopAttrib so layer and colour changes do not leak.
 */
using System;
using SteelFrameConnectionElements.Drawing.BoltedPlate;
using SteelFrameConnectionElements.Plates;
using SteelFrameConnectionElements.Drawing;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Drawing.WeldedPlate;
using Bentley.SXPlatform.Core.Drawing;
using SteelFrameConnectionElements.Drawing.BoltInfo;
using Bentley.Structural.Units;
using MathExtensions.XYZ;
using MathExtensions;
using SteelFrameConnectionElements.Drawing.Dxf;
using ConnectionDesignFramework.Framework;

namespace SteelFrameConnectionElements.Connector
{
    public abstract class TConnectorDXF : TConnector
    {

        /// <summary>
        /// Optional callback that receives a location, a numbered variable slot and pre/post text;
        /// when null, every variable-emitting method here returns without output.
        /// </summary>
        private TOnDxfVariable m_onDXFVariable;
        /// <summary>
        /// Built lazily by UpdateDxf on the first Draw call and kept for the object's lifetime, so
        /// it stays bound to the first IDxf it was given. Methods that dereference it directly
        /// (DrawLimits, the eccentricity, size and title getters) need a Draw entry point to have
        /// run first.
        /// </summary>
        private TConnectorTemplateDXFOld m_connectorTemplateDxfOld;
        /// <summary>
        /// Read only by the top custom view handler; false until UpdateDxf sets both flags to true
        /// on first use, then overwritten by each DrawDxfTopView call.
        /// </summary>
        private bool m_includeSupportSide;
        private bool m_includeBeamSide;

        protected abstract void DrawDxfTopPlate(IDxf Dxf);

        protected abstract void DrawDxfTopBeamSide(IDxf Dxf);

        protected abstract void DrawDxfTopSupportSide(IDxf Dxf);

        protected abstract void DrawDxfTopDimension(IDxf Dxf);

        protected abstract void DrawDxfLateralPlate(IDxf Dxf);

        protected abstract void DrawDxfLateralBeamSide(IDxf Dxf);

        protected abstract void DrawDxfLateralSupportSide(IDxf Dxf);

        protected abstract void DrawDxfLateralDimension(IDxf Dxf);

        protected abstract void DrawDxfFrontPlate(IDxf Dxf);

        protected abstract void DrawDxfFrontBeamSide(IDxf Dxf);

        protected abstract void DrawDxfFrontSupportSide(IDxf Dxf);

        protected abstract void DrawDxfFrontDimension(IDxf Dxf);

        protected abstract double GeConnectorVerticalEccentricity();


        //Behavior of methods
        private void POnDrawFrontConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfFrontPlate(Dxf);
        }


        /// <summary>
        /// Support side is drawn before beam side in the front view, so beam-side geometry is
        /// emitted on top of it in the output.
        /// </summary>
        private void POnDrawFrontCustomViewExecute(IDxf Dxf)
        {
            DrawDxfFrontSupportSide(Dxf);
            DrawDxfFrontBeamSide(Dxf);
        }


        private void POnDrawFrontDimensionExecute(IDxf Dxf)
        {
            DrawDxfFrontDimension(Dxf);
        }


        private void POnDrawTopConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfTopPlate(Dxf);
        }


        /// <summary>
        /// Unlike the front and lateral custom views, the top view honours the include flags,
        /// letting DrawDxfTopView omit either member side.
        /// </summary>
        private void POnDrawTopCustomViewExecute(IDxf Dxf)
        {
            if (m_includeBeamSide)
                DrawDxfTopBeamSide(Dxf);
            if (m_includeSupportSide)
                DrawDxfTopSupportSide(Dxf);
        }


        private void POnDrawTopDimensionExecute(IDxf Dxf)
        {
            DrawDxfTopDimension(Dxf);
        }

        private void POnDrawLateralConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfLateralPlate(Dxf);
        }


        /// <summary>
        /// Lateral custom view draws the beam side first and the support side second, the reverse
        /// of the front view order.
        /// </summary>
        private void POnDrawLateralCustomViewExecute(IDxf Dxf)
        {
            DrawDxfLateralBeamSide(Dxf);
            DrawDxfLateralSupportSide(Dxf);
        }


        private void POnDrawLateralDimensionExecute(IDxf Dxf)
        {
            DrawDxfLateralDimension(Dxf);
        }


        private void POnDrawDetailingConnectorViewExecute(IDxf Dxf)
        {
            DrawDxfDetailingConnector(Dxf);
        }


        private void POnDrawDetailingCustomViewExecute(IDxf Dxf)
        {
            DrawDxfDetailingCustom(Dxf);
        }


        private void POnDrawDetailingDimensionExecute(IDxf Dxf)
        {
            DrawDxfDetailingDimension(Dxf);
        }

        /// <summary>
        /// Supplies the template with the vertical shift for the connection; DrawDxfMainView
        /// applies the same value directly with Translate.
        /// </summary>
        private double POnGetMoveConnectionValuesExecute()
        {
            return GeConnectorVerticalEccentricity();
        }

        private void POnGetDxfEccentricityFrontViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityFrontView(out X, out Y);
        }

        private void POnGetDxfEccentricityLateralViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityLateralView(out X, out Y);
        }

        private void POnGetDxfEccentricityTopViewExecute(out double X, out double Y)
        {
            GetDxfEccentricityTopView(out X, out Y);
        }

        private double POnGetLeftSideViewWidthExecute()
        {
            return GetLeftSideViewWidth();
        }

        private double POnGetRightSideViewWidthExecute()
        {
            return GetRightSideViewWidth();
        }

        private double POnGetBottomSideViewHeightExecute()
        {
            return GetBottomSideViewHeight();
        }

        private double POnGetTopSideViewHeightExecute()
        {
            return GetTopSideViewHeight();
        }

        private string POnGetConnectorNameTitleExecute()
        {
            return GetConnectorNameTitle();
        }

        private string POnGetBottomConnectorTitleExecute()
        {
            return GetBottomConnectorTitle();
        }

        private string POnGetLateralConnectorTitleExecute()
        {
            return GetLateralConnectorTitle();
        }

        private string POnGetTopConnectorTitleExecute()
        {
            return GetTopConnectorTitle();
        }

        private string POnGetFrontConnectorTitleExecute()
        {
            return GetFrontConnectorTitle();
        }

        /// <summary>
        /// Delegates to the template, so it throws if no Draw entry point has created the template
        /// yet.
        /// </summary>
        protected virtual void DrawLimits()
        {
            m_connectorTemplateDxfOld.DrawLimits();
        }

        /// <summary>
        /// The three detailing hooks default to empty, so the detailing handlers draw nothing
        /// unless a subclass overrides them.
        /// </summary>
        protected virtual void DrawDxfDetailingConnector(IDxf Dxf)
        { }

        protected virtual void DrawDxfDetailingCustom(IDxf Dxf)
        { }

        protected virtual void DrawDxfDetailingDimension(IDxf Dxf)
        { }

        /// <summary>
        /// The eccentricity, view-size and title getters default to the template's own Redirect
        /// values; overriding one replaces that value for the template as well, because the
        /// template reads it back through the POn handlers.
        /// </summary>
        protected virtual void GetDxfEccentricityTopView(out double X, out double Y)
        {
            m_connectorTemplateDxfOld.GetDxfEccentricityTopViewRedirect(out X, out Y);
        }

        protected virtual void GetDxfEccentricityLateralView(out double X, out double Y)
        {
            m_connectorTemplateDxfOld.GetDxfEccentricityLateralViewRedirect(out X, out Y);
        }
        protected virtual void GetDxfEccentricityFrontView(out double X, out double Y)
        {
            m_connectorTemplateDxfOld.GetDxfEccentricityFrontViewRedirect(out X, out Y);
        }

        protected virtual double GetLeftSideViewWidth()
        {
            return m_connectorTemplateDxfOld.GetLeftSideViewWidthRedirect();
        }

        protected virtual double GetRightSideViewWidth()
        {
            return m_connectorTemplateDxfOld.GetRightSideViewWidthRedirect();
        }

        protected virtual double GetTopSideViewHeight()
        {
            return m_connectorTemplateDxfOld.GetTopSideViewHeightRedirect();
        }

        protected virtual double GetBottomSideViewHeight()
        {
            return m_connectorTemplateDxfOld.GetBottomSideViewHeightRedirect();
        }

        /// <summary>
        /// Switches the drawing to the connector geometry attribute set; callers push attributes
        /// beforehand so it can be undone.
        /// </summary>
        protected void SetGeometroProperties(IDxf Dxf)
        {
            Dxf.ConnectorGeometry();
        }

        /// <summary>
        /// Uses the beam length as the horizontal extent for dimensions; any length below
        /// MathEx.ZERO falls back to 10 inches in the current unit system, e.g. a length of -1
        /// yields 10 in.
        /// </summary>
        protected double GetHorizontalSizeForDims()
        {
            double dHorizontalSize;
            dHorizontalSize = GetBeamLength();

            if (dHorizontalSize < MathEx.ZERO)
                dHorizontalSize = 10.0 * GlobalUnitSystem.Length.In;

            return dHorizontalSize;
        }

        /// <summary>
        /// With a beam section present, the extent is the largest of depth and flange widths;
        /// I-sections use separate top and bottom flange widths. Without a section it is half the
        /// horizontal size, e.g. the 10 in fallback gives 5 in.
        /// </summary>
        protected double GetVerticalSizeForDims()
        {
            double dVerticalSize;

            if (BeamPlate.Section != null)
            {
                if (IsISectionSupport || IsISectionBeam)
                    dVerticalSize = MathEx.Max(BeamSectionD, BeamSectionBfTop, BeamSectionBfBot);
                else
                    dVerticalSize = Math.Max(BeamSectionD, BeamSectionBf);
            }
            else
                dVerticalSize = GetHorizontalSizeForDims() / 2;

            return dVerticalSize;
        }

        /// <summary>
        /// True when either the slope or the skew angle exceeds MathEx.ZERO in magnitude, so a
        /// small negative angle counts as slanted too.
        /// </summary>
        protected bool ExistSlantedBeam()
        {
            return Math.Abs(SlopeAngle) > MathEx.ZERO || Math.Abs(SkewAngle) > MathEx.ZERO;
        }

        protected bool IsBeamPlateBolted()
        {
            return BeamPlate.PlateType == ConnectionTypes.Bolted;
        }

        protected virtual string GetConnectorNameTitle()
        {
            return m_connectorTemplateDxfOld.GetConnectorNameTitleRedirect();
        }
        protected virtual string GetTopConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetTopConnectorTitleRedirect();
        }
        protected virtual string GetLateralConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetLateralConnectorTitleRedirect();
        }
        protected virtual string GetFrontConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetFrontConnectorTitleRedirect();
        }
        protected virtual string GetBottomConnectorTitle()
        {
            return m_connectorTemplateDxfOld.GetBottomConnectorTitleRedirect();
        }

        protected string GetBoltLabel()
        {
            return LanguageDXF.Bolts;
        }

        protected string GetBoltHoleTypeLabel()
        {
            return LanguageDXF.HoleType;
        }
        protected string GetConnectorBoltHoleTypeLabel()
        {
            return LanguageDXF.ConnectorHoleType;
        }

        protected string GetBeamBoltHoleTypeLabel()
        {
            return LanguageDXF.BeamHoleType;
        }

        protected string GetSupportBoltHoleTypeLabel()
        {
            return LanguageDXF.SupportHoleType;
        }

        protected string GetBoltDirectionSlotLabel()
        {
            return LanguageDXF.DirectionSlot;
        }

        protected string GetWeldSetbackLabel()
        {
            return LanguageDXF.WeldSetbackLabel;
        }

        protected string GetWeldLengthLabel()
        {
            return LanguageDXF.WeldLengthLabel;
        }

        /// <summary>
        /// Base handler for the generic bolt info leader emits nothing; dxfBoltedInfo produces
        /// variables only if a subclass overrides this.
        /// </summary>
        protected virtual void PonDxfVariablesForInfoBolts(object Sender, int BoltsCount)
        { }

        /// <summary>
        /// Emits the support-side bolt info variables in slots 30 to 34. The count is concatenated
        /// with the label without a separator, so 4 bolts give "4" followed by the label text, and
        /// the slot-direction label is sent to both slot 34 and slot 32.
        /// </summary>
        protected virtual void PonDxfVariablesForInfoBoltSupport(object Sender, int BoltsCount)
        {
            if (m_onDXFVariable == null)
                return;

            m_onDXFVariable(Location, 30, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            m_onDXFVariable(Location, 33, GetConnectorBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 34, GetBoltDirectionSlotLabel(), string.Empty);
            m_onDXFVariable(Location, 31, GetSupportBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 32, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Beam-side counterpart using slots 6 to 10 in the same pattern: count text, connector
        /// hole type, slot direction, beam hole type, slot direction.
        /// </summary>
        protected virtual void PonDxfVariablesForInfoBoltBeam(object Sender, int BoltsCount)
        {
            if (m_onDXFVariable == null)
                return;

            m_onDXFVariable(Location, 6, BoltsCount.ToString() + GetBoltLabel(), string.Empty);
            m_onDXFVariable(Location, 9, GetConnectorBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 10, GetBoltDirectionSlotLabel(), string.Empty);
            m_onDXFVariable(Location, 7, GetBeamBoltHoleTypeLabel(), string.Empty);
            m_onDXFVariable(Location, 8, GetBoltDirectionSlotLabel(), string.Empty);
        }

        /// <summary>
        /// Passed as a delegate to each drawer object. It reads m_onDXFVariable at call time, so a
        /// callback assigned after the drawer is created is still used, and a null callback
        /// silently drops the variable.
        /// </summary>
        protected void DoDxfVariable(int Location, int VarName, string PreText, string PostText)
        {
            if (m_onDXFVariable == null)
                return;

            m_onDXFVariable(Location, VarName, PreText, PostText);
        }

        protected void SetDimesionsProperties(IDxf Dxf)
        {
            Dxf.ConnectorDimension();
        }
        /// <summary>
        /// Runs its body only once; later calls return immediately, so a different IDxf passed
        /// later is not rebound to the template. Setting both include flags to true happens only
        /// here on the first call, which is why DrawDxfTopView assigns its flags after calling
        /// this.
        /// </summary>
        protected void UpdateDxf(IDxf Dxf)
        {
            if (m_connectorTemplateDxfOld != null)
                return;

            m_connectorTemplateDxfOld = new TConnectorTemplateDXFOld(Dxf);
            m_connectorTemplateDxfOld.OnDrawFrontConnectorViewExecute = new TConnectorDrawView(POnDrawFrontConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawFrontCustomViewExecute = new TConnectorDrawView(POnDrawFrontCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawFrontDimensionExecute = new TConnectorDrawView(POnDrawFrontDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawTopConnectorViewExecute = new TConnectorDrawView(POnDrawTopConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawTopCustomViewExecute = new TConnectorDrawView(POnDrawTopCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawTopDimensionExecute = new TConnectorDrawView(POnDrawTopDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawLateralConnectorViewExecute = new TConnectorDrawView(POnDrawLateralConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawLateralCustomViewExecute = new TConnectorDrawView(POnDrawLateralCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawLateralDimensionExecute = new TConnectorDrawView(POnDrawLateralDimensionExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingConnectorViewExecute = new TConnectorDrawView(POnDrawDetailingConnectorViewExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingCustomViewExecute = new TConnectorDrawView(POnDrawDetailingCustomViewExecute);
            m_connectorTemplateDxfOld.OnDrawDetailingDimensionExecute = new TConnectorDrawView(POnDrawDetailingDimensionExecute);
            m_connectorTemplateDxfOld.OnGetMoveConnectionValuesExecute = new TMoveConnectorValues(POnGetMoveConnectionValuesExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityTopViewExecute = new TEccentricityView(POnGetDxfEccentricityTopViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityLateralViewExecute = new TEccentricityView(POnGetDxfEccentricityLateralViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityFrontViewExecute = new TEccentricityView(POnGetDxfEccentricityFrontViewExecute);
            m_connectorTemplateDxfOld.OnGetLeftSideViewWidthExecute = new TViewDimensions(POnGetLeftSideViewWidthExecute);
            m_connectorTemplateDxfOld.OnGetRightSideViewWidthExecute = new TViewDimensions(POnGetRightSideViewWidthExecute);
            m_connectorTemplateDxfOld.OnGetTopSideViewHeightExecute = new TViewDimensions(POnGetTopSideViewHeightExecute);
            m_connectorTemplateDxfOld.OnGetBottomSideViewHeightExecute = new TViewDimensions(POnGetBottomSideViewHeightExecute);
            m_connectorTemplateDxfOld.OnGetConnectorNameTitleExecute = new TTitlesText(POnGetConnectorNameTitleExecute);
            m_connectorTemplateDxfOld.OnGetBottomConnectorTitleExecute= new TTitlesText(POnGetBottomConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetLateralConnectorTitleExecute = new TTitlesText(POnGetLateralConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetTopConnectorTitleExecute = new TTitlesText(POnGetTopConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetFrontConnectorTitleExecute = new TTitlesText(POnGetFrontConnectorTitleExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityTopViewExecute = new TEccentricityView(POnGetDxfEccentricityTopViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityLateralViewExecute = new TEccentricityView(POnGetDxfEccentricityLateralViewExecute);
            m_connectorTemplateDxfOld.OnGetDxfEccentricityFrontViewExecute = new TEccentricityView(POnGetDxfEccentricityFrontViewExecute);
            //Properties
            m_includeSupportSide = true;
            m_includeBeamSide = true;
        }

        /// <summary>
        /// Plates are handed to the base connector; the template is not created here but on the
        /// first Draw call.
        /// </summary>
        public TConnectorDXF(TGenericPlate BeamPlate, TGenericPlate SupportPlate) :
            base(BeamPlate, SupportPlate)
        { }

        public virtual void InitialiceDxf(IDxf Dxf)
        {}

        public virtual void FinaliceDxf()
        {}

        /// <summary>
        /// Order matters: UpdateDxf must run before the flags are assigned, otherwise its
        /// first-call initialisation would reset both flags to true and override the caller's
        /// choice.
        /// </summary>
        public virtual void DrawDxfTopView(IDxf Dxf, bool IncludeSupportSide, bool IncludeBeamSide)
        {
            UpdateDxf(Dxf);
            m_includeSupportSide = IncludeSupportSide;
            m_includeBeamSide = IncludeBeamSide;
            m_connectorTemplateDxfOld.DrawTopView();

        }

        public virtual void DrawDxfLateralView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            m_connectorTemplateDxfOld.DrawLateralView();
        }

        public virtual void DrawDxfFrontView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            m_connectorTemplateDxfOld.DrawFrontView();
        }

        /// <summary>
        /// Draws the lateral view directly without the template callbacks. The matrix push and
        /// vertical translate are undone in finally even if drawing throws; the outer attribute
        /// level holds the geometry properties for all three parts, while the inner level with
        /// default line width applies only to the plate.
        /// </summary>
        public virtual void DrawDxfMainView(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            Dxf.PushMatrix();
            try
            {
                Dxf.Translate(0.0, GeConnectorVerticalEccentricity());
                Dxf.PushAttrib();
                SetGeometroProperties(Dxf);
                Dxf.PushAttrib();
                Dxf.LineWidth(LineWidth.Default);

                DrawDxfLateralPlate(Dxf);

                Dxf.PopAttrib();

                DrawDxfLateralBeamSide(Dxf);
                DrawDxfLateralSupportSide(Dxf);

                Dxf.PopAttrib();
            }
            finally
            {
                Dxf.PopMatrix();
            }
        }

        /// <summary>
        /// The base version only makes sure the template exists and draws nothing.
        /// </summary>
        public virtual void DrawDxfDetailing(IDxf Dxf, bool IncludeTitle)
        {
            UpdateDxf(Dxf);
        }

        public virtual void DrawDxfLateralViewWithoutSection(IDxf Dxf)
        {
            UpdateDxf(Dxf);
        }

        /// <summary>
        /// Full drawing is delegated to the template, which calls back into the POn handlers wired
        /// in UpdateDxf.
        /// </summary>
        public virtual void DrawDxf(IDxf Dxf)
        {
            UpdateDxf(Dxf);

            m_connectorTemplateDxfOld.DrawDxf();
        }

        /// <summary>
        /// Assign before drawing to receive variable output; it can be left null to suppress all
        /// variables.
        /// </summary>
        public TOnDxfVariable OnDxfVariable
        {
            get { return m_onDXFVariable; }
            set { m_onDXFVariable = value; }
        }

        public bool IsSupportPlateBolted()
        {
            return SupportPlate.PlateType == ConnectionTypes.Bolted;
        }

        /// <summary>
        /// Chooses the end point of the frontal beam-web bolt leader per joint type, offset about
        /// one inch beyond the support face. For BeamToColumnFlange with support width 10 in, plate
        /// tp 0.5 in and support length 20 in: x = 5 + 1 - 0.25 = 5.75 in, y = 8 in. Unlisted joint
        /// types return the origin.
        /// </summary>
        private xyz GetBoltedInfoForBeamWebFrontalLeaderEndPoint()
        {
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return new xyz(GetSupportWidth() / 2.0 + GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0,
                                GetSupportLength() * 0.4);
                case JointType.BeamToColumnWeb:
                    return new xyz(GetSupportDepth() / 2.0 + GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0,
                                GetSupportLength() * 0.4);
                case JointType.BeamToGirder:
                    return new xyz(GetSupportLength() * 0.2,
                                -(GetSupportDepth() / 2.0 + GlobalUnitSystem.Length.In));
                case JointType.BeamSplice:
                    return new xyz(BeamSectionBf / 2.0 + 3.0 * GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0,
                                -(BeamSectionD / 2.0 + GlobalUnitSystem.Length.In));
                default:
                    return xyz.ZERO;
            }
        }

        /// <summary>
        /// Top-view counterpart for the support-side leader; there is no BeamSplice case, so a
        /// splice gets the origin.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportTopLeaderEndPoint()
        {
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    return new xyz(-GetSupportDepth() * 0.5,
                                -(GetSupportWidth() / 2.0 + 5.0 * GlobalUnitSystem.Length.In - BeamPlate.tp / 2.0));
                case JointType.BeamToColumnWeb:
                    return new xyz(-(GetSupportWidth() * 0.5 + SupportPlate.tp / 2.0 + GlobalUnitSystem.Length.In),
                                GetSupportWidth() / 2.0);
                case JointType.BeamToGirder:
                    return new xyz(-(GetSupportWidth() * 0.5 + SupportPlate.tp / 2.0 + GlobalUnitSystem.Length.In),
                                GetSupportLength() * 0.3);
                default:
                    return xyz.ZERO;
            }
        }
        /// <summary>
        /// Mirror of the beam-web frontal point on the negative x side, shifted by -StartX because
        /// the caller has already translated the drawing by StartX. If the shifted point would fall
        /// inside the plate width b it is pushed out to -(b + 1 in). Example: x = -6 in, StartX =
        /// -2 in gives -4 in; with b = 5 in, |-4| &lt; 5 so x becomes -6 in.
        /// </summary>
        private xyz GetBoltedInfoForGeneralSupportFrontaltLeaderEndPoint(TGenericPlate Bolted, double StartX)
        {
            xyz RetVal = xyz.ZERO;
            switch (SupportPositionType)
            {
                case JointType.BeamToColumnFlange:
                    RetVal = new xyz(-(GetSupportWidth() / 2.0 + GlobalUnitSystem.Length.In),
                                    GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToColumnWeb:
                    RetVal = new xyz(-(GetSupportDepth() / 2.0 + GlobalUnitSystem.Length.In),
                                    GetSupportLength() * 0.4);
                    break;
                case JointType.BeamToGirder:
                    RetVal = new xyz(-(GetSupportLength() * 0.2),
                                    -(GetSupportDepth() / 2.0 + GlobalUnitSystem.Length.In));
                    break;
                case JointType.BeamSplice:
                    RetVal = new xyz(-(BeamSectionBf / 2.0 + 3.0 * GlobalUnitSystem.Length.In),
                                    -(BeamSectionD / 2.0 + GlobalUnitSystem.Length.In));
                    break;
                default:
                    break;
            }

            RetVal = new xyz(RetVal.x - StartX, RetVal.y);
            if (Math.Abs(RetVal.x) < Bolted.b)
            {
                RetVal = new xyz(-(Bolted.b + GlobalUnitSystem.Length.In), RetVal.y);
            }

            return RetVal;
        }

        /// <summary>
        /// Does nothing for non-welded plates. Only Lateral and Front are handled; any other view
        /// still pushes and pops attributes but draws nothing, and RightSide matters only for the
        /// front view.
        /// </summary>
        private void DrawWeldedForGeneralSupport(IDxf Dxf, TGenericPlate Welded, int Symbol, ViewType View, bool RightSide)
        {
            if (Welded.PlateType != ConnectionTypes.Welded)
                return;

            TDxfWeldedForSupport DxfWeldedForSupport = new TDxfWeldedForSupport(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            switch (View)
            {
                case ViewType.Lateral:
                    DxfWeldedForSupport.DrawLateralView();
                    break;
                case ViewType.Front:
                    DxfWeldedForSupport.DrawFrontView(RightSide);
                    break;
            }
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Sets the geometry group layer, the welds layer and the weld colour; every caller wraps
        /// this in PushAttrib/PopAttrib so the previous settings come back afterwards.
        /// </summary>
        public void SetWeldedProperties(IDxf Dxf)
        {
            Dxf.GroupLayer(LanguageDXF.DxfLayerGeometry);
            Dxf.Layer(LanguageDXF.DxfLayerWelds);
            Dxf.Color(dxfConnectionConstants.DXF_COLOR_WELD_DIMS);
        }

        /// <summary>
        /// Both basic bolt helpers draw with whatever attributes are current, since they neither
        /// push nor set any.
        /// </summary>
        public void dxfRectangularBoltsBasic(IDxf Dxf, int RowBoltCount, double Spacing, double Diameter, double BoltLength)
        {
            TDxfBolted DxfBolted = new TDxfBolted(Dxf);
            DxfBolted.dxfRectangularBolts(RowBoltCount, Spacing, Diameter, BoltLength);
        }
        public void dxfCircularBoltsBasic(IDxf Dxf, int RowBoltCount, int ColumnBoltCount, double RowSpacing, double ColumnSpacing, double Diameter)
        {
            TDxfBolted DxfBolted = new TDxfBolted(Dxf);
            DxfBolted.dxfCircularBolts(RowBoltCount, ColumnBoltCount, RowSpacing, ColumnSpacing, Diameter);
        }
        /// <summary>
        /// There is no plate-type check here, so a drawer is built and drawn for whatever plate is
        /// passed; views other than Top, Lateral and Front draw nothing.
        /// </summary>
        public void dxfBoltsForBeamWeb(IDxf Dxf, TGenericPlate Bolts, ViewType View)
        {
            TDxfBoltedForBeamWeb DxfBolted = new TDxfBoltedForBeamWeb(Dxf, Bolts, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    DxfBolted.DrawTopView();
                    break;
                case ViewType.Lateral:
                    DxfBolted.DrawLateralView();
                    break;
                case ViewType.Front:
                    DxfBolted.DrawFrontView();
                    break;
            }
        }
        /// <summary>
        /// Invert is passed through to the flange drawer; non-bolted plates return before any
        /// drawing.
        /// </summary>
        public void dxfBoltsForBeamFlange(IDxf Dxf, TGenericPlate Bolts, ViewType View, bool Invert)
        {
            if (Bolts.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedForBeamFlange DxfBolted = new TDxfBoltedForBeamFlange(Dxf, Bolts, Invert, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    DxfBolted.DrawTopView();
                    break;
                case ViewType.Lateral:
                    DxfBolted.DrawLateralView();
                    break;
                case ViewType.Front:
                    DxfBolted.DrawFrontView();
                    break;
            }
        }

        public void dxfBoltsForGeneralSupport(IDxf Dxf, TGenericPlate Bolts, ViewType View)
        {
            if (Bolts.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedForGeneralSupport DxfBolted = new TDxfBoltedForGeneralSupport(Dxf, Bolts, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());

            switch (View)
            {
                case ViewType.Top:
                    DxfBolted.DrawTopView();
                    break;
                case ViewType.Lateral:
                    DxfBolted.DrawLateralView();
                    break;
                case ViewType.Front:
                    DxfBolted.DrawFrontView();
                    break;
            }
        }

        /// <summary>
        /// The three info helpers differ only in the variable handler they attach and the number
        /// given to Draw; this generic one uses PonDxfVariablesForInfoBolts, which is empty unless
        /// overridden.
        /// </summary>
        public void dxfBoltedInfo(IDxf Dxf, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo DxfBoltedInfo = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            DxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBolts;
            DxfBoltedInfo.Draw(23, StartPoint, DistanceX, DistanceY, BoltsCount);
        }

        public void dxfBoltedBeamInfo(IDxf Dxf, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo DxfBoltedInfo = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            DxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            DxfBoltedInfo.Draw(24, StartPoint, DistanceX, DistanceY, BoltsCount);
        }

        public void dxfBoltedSupportInfo(IDxf Dxf, xyz StartPoint, double DistanceX, double DistanceY, int BoltsCount)
        {
            TDxfBoltedInfo DxfBoltedInfo = new TDxfBoltedInfo(Dxf, GetConnectorLocation());
            DxfBoltedInfo.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
            DxfBoltedInfo.Draw(25, StartPoint, DistanceX, DistanceY, BoltsCount);
        }

        /// <summary>
        /// Places the beam-side leader end to the right of the bolts and below the beam: x = b -
        /// LeH + 5 in, y = -(D/2 + 5 in). With b = 6 in, LeH = 1.5 in and D = 12 in this gives (9.5
        /// in, -11 in). Attributes are restored after drawing.
        /// </summary>
        public void dxfBoltedInfoForBeamWebLateral(IDxf Dxf, TGenericPlate Bolted)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedInfoGeneral DxfBoltedSideInfoGeneral = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Lateral);
            DxfBoltedSideInfoGeneral.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            DxfBoltedSideInfoGeneral.DrawBeamSide(26, new xyz(Bolted.b - Bolted.LeH + 5.0 * GlobalUnitSystem.Length.In,
                                                                            -(BeamSectionD / 2.0 + 5.0 * GlobalUnitSystem.Length.In)));
            Dxf.PopAttrib();
        }

        public void dxfBoltedInfoForBeamWebFrontal(IDxf Dxf, TGenericPlate Bolted)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedInfoGeneral DxfBoltedSideInfoGeneral = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Front);
            DxfBoltedSideInfoGeneral.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltBeam;
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            DxfBoltedSideInfoGeneral.DrawBeamSide(27, GetBoltedInfoForBeamWebFrontalLeaderEndPoint());
            Dxf.PopAttrib();
        }

        public void dxfBoltedInfoForGeneralSupportTop(IDxf Dxf, TGenericPlate Bolted)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedInfoGeneral DxfBoltedSideInfoGeneral = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Top);
            DxfBoltedSideInfoGeneral.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
            Dxf.PushAttrib();
            SetDimesionsProperties(Dxf);
            DxfBoltedSideInfoGeneral.DrawSupportSide(28, GetBoltedInfoForGeneralSupportTopLeaderEndPoint());
            Dxf.PopAttrib();
        }

        /// <summary>
        /// PushAll saves both transform and attributes so the StartX translation is undone together
        /// with the dimension properties; the leader end point is computed relative to that
        /// translated origin.
        /// </summary>
        public void dxfBoltedInfoForGeneralSupportFrontal(IDxf Dxf, TGenericPlate Bolted, double StartX)
        {
            if (Bolted.PlateType != ConnectionTypes.Bolted)
                return;

            TDxfBoltedInfoGeneral DxfBoltedSideInfoGeneral = new TDxfBoltedInfoGeneral(Dxf, GetConnectorLocation(), Bolted, ViewType.Front);
            DxfBoltedSideInfoGeneral.OnDxfVariablesInfo = PonDxfVariablesForInfoBoltSupport;
            Dxf.PushAll();
            Dxf.Translate(StartX, 0);
            SetDimesionsProperties(Dxf);
            DxfBoltedSideInfoGeneral.DrawSupportSide(29, GetBoltedInfoForGeneralSupportFrontaltLeaderEndPoint(Bolted, StartX));
            Dxf.PopAll();
        }

        /// <summary>
        /// Overload for a plate: returns unless the plate is welded and passes the plate to the
        /// weld drawer. The overload below takes no plate and always draws.
        /// </summary>
        public void dxfWeldFilletBasic(IDxf Dxf, TGenericPlate Welded, xyz[] Points, int Location, int VarName, int Symbol)
        {
            if (Welded.PlateType != ConnectionTypes.Welded)
                return;

            TDxfWeldedBase DxfBoltedCircular = new TDxfWeldedBase(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            DxfBoltedCircular.DrawWeldFillet(Points, Location, VarName);
            Dxf.PopAttrib();
        }

        public void dxfWeldFilletBasic(IDxf Dxf, xyz[] Points, int Location, int VarName, int Symbol)
        {
            TDxfWelded DxfBoltedCircular = new TDxfWelded(Dxf, Symbol, new TOnDxfVariable(DoDxfVariable));
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            DxfBoltedCircular.dxfWeldFilletWithLeader(Points, Location, VarName);
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Full penetration draws only the symbol; partial penetration also emits a variable
        /// through DoDxfVariable; any other weld type draws nothing inside the pushed attributes.
        /// </summary>
        public void dxfButtWeldBasic(IDxf Dxf, xyz StartPoint, bool RightSide,
                                                int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            switch (WeldType)
            {
                case WeldTypeDraw.FullPenetration:
                    Dxf.dxfWeldFullPenetration(StartPoint, RightSide);
                    break;
                case WeldTypeDraw.PartialPenetration:
                    Dxf.dxfWeldPartialPenetration(StartPoint, RightSide,
                                                    Location, VarName, new TOnDxfVariable(DoDxfVariable));
                    break;
                default:
                    break;
            }
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Draws a leader through Points, then the butt weld symbol at the last point. RightSide is
        /// true when the first point lies left of the last, e.g. (0,0) to (3,2) gives true. Points
        /// must hold at least one element, since indexing the last element of an empty array
        /// throws.
        /// </summary>
        public void dxfButtWeldBasic(IDxf Dxf, xyz[] Points,
                                            int Location, int VarName, WeldTypeDraw WeldType)
        {
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            Dxf.cdxfLeader(Points);
            dxfButtWeldBasic(Dxf, Points[Points.GetUpperBound(0)], (Points[Points.GetLowerBound(0)].x < Points[Points.GetUpperBound(0)].x), Location, VarName, WeldType);
            Dxf.PopAttrib();
        }

        public void dxfWeldedForBeamWebLateral(IDxf Dxf, TGenericPlate Welded, int Symbol)
        {
            if (Welded.PlateType != ConnectionTypes.Welded)
                return;

            TDxfWeldedForBeamWeb DxfWeldedForSupport = new TDxfWeldedForBeamWeb(Dxf, Welded, Symbol, new TOnDxfVariable(DoDxfVariable), GetConnectorLocation());
            Dxf.PushAttrib();
            SetWeldedProperties(Dxf);
            DxfWeldedForSupport.DrawLateralView();
            Dxf.PopAttrib();
        }

        /// <summary>
        /// Fixed RightSide of false has no effect here, because DrawWeldedForGeneralSupport uses it
        /// only for the front view.
        /// </summary>
        public void dxfWeldedForGeneralSupportLateral(IDxf Dxf, TGenericPlate Welded, int Symbol)
        {
            DrawWeldedForGeneralSupport(Dxf, Welded, Symbol, ViewType.Lateral, false);
        }

        /// <summary>
        /// RightSide defaults to false and selects which side the front-view weld is drawn on.
        /// </summary>
        public void dxfWeldedForGeneralSupportFrontal(IDxf Dxf, TGenericPlate Welded, int Symbol, bool RightSide = false)
        {
            DrawWeldedForGeneralSupport(Dxf, Welded, Symbol, ViewType.Front, RightSide);
        }
    }
}
