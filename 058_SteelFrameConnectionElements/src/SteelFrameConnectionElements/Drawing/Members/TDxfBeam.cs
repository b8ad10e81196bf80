/*
 * Draws an I-section beam into a DXF drawing in top, bottom and lateral views, with optional end
 * copes, an end profile, or a dog-bone cut in the flanges. Each view pushes the DXF matrix and
 * translates to the setback along the skewed or sloped axis. It then sizes a TDxfDrawSlantedBeam
 * or TDxfDrawSlantedCutBeam for the part being drawn, emits its points or lines, and pops the
 * matrix. The top and bottom views split the beam into three segments: a full-section segment past
 * the longer cope, a one-flange segment between the two cope lengths, and a web-only segment over
 * the shorter cope. The dog-bone views write m_dogBoneFlangeWidth before their point helpers read
 * it.
 */
using XYZ = MathExtensions.XYZ;
using System;
using Bentley.SXPlatform.Core.Drawing;
using MathExtensions;
using SteelConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Dxf;
using static MathExtensions.MathEx;
using MathExtensions.XYZ;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// Section sizes (MemberLength, bfTop, bfBot, tw, d, tfTop, tfBot, kTop, Setback) are used here
    /// but not declared in this class; it adds skew in plan, slope in elevation and cope data.
    /// </summary>
    public class TDxfBeam : TDxfBeamBasic
    {
        /// <summary>
        /// Number of straight pieces approximating each dog-bone arc; each edge loop emits
        /// SEGMENT_COUNT + 1 vertices.
        /// </summary>
        private const int SEGMENT_COUNT = 6;
        private readonly IDxf m_dxf; //!< the DXF file where the member is going to be drawn
        /// <summary>
        /// In the lateral view ct and cb act as the top and bottom cope lengths from the support
        /// end, and dc1 and dc2 as their depths.
        /// </summary>
        private RDrawingCoped m_coped;
        /// <summary>
        /// Skew turns the plan views and slope turns the lateral view; both are in degrees and are
        /// converted on every trig read.
        /// </summary>
        private readonly double m_skewAngle = 0;
        private readonly double m_slopeAngle = 0;
    
        private readonly SectionIInfo m_section;
        private readonly BuiltUpIFlangePosition m_flangePosition;
        /// <summary>
        /// Flange width the dog-bone helpers measure their cuts against; the dog-bone view methods
        /// set it before any point is emitted.
        /// </summary>
        private double m_dogBoneFlangeWidth;
    
        private double GetTfTop() { return m_section.tfTop; }
        private double GetTfBot() { return m_section.tfBot; }
        /// <summary>
        /// Trig values are recomputed on every property read; the tangents are sine over cosine, so
        /// a 90-degree angle makes them unbounded.
        /// </summary>
        private double GetCosSkew() {
            return Math.Cos(m_skewAngle.DegToRad());
        }
        private double GetSinSkew() {
            return Math.Sin(m_skewAngle.DegToRad());
        }
        private double GetTanSkew() {
            return this.SinSkew / this.CosSkew;
        }
        private double GetCopedCB() { return this.m_coped.cb; }
        private double GetCosSlope() {
            return Math.Cos(m_slopeAngle.DegToRad());
        }
        private double GetSinSlope() {
            return Math.Sin(m_slopeAngle.DegToRad());
        }
        private double GetTanSlope() {
            return this.SinSlope / this.CosSlope;
        }
        private double GetCopedCT() { return this.m_coped.ct; }
        private double GetCopedDC2() { return this.m_coped.dc2; }
        private double GetCopedDC1 () { return this.m_coped.dc1; }
    
        //Checkings
        private bool ExistsCopedTop() {
            // A cope counts only when both its length and its depth exceed the ZERO tolerance; the
            // & operator evaluates both sides.
            return (this.CopedCT > ZERO & this.CopedDC1 > ZERO);
        }
    
        private bool ExistsCopedBottom() {
            return (this.CopedCB > ZERO & this.CopedDC2 > ZERO);
        }
    
        /// <summary>
        /// The skew, slope, section and flange position stay fixed for the object's life.
        /// </summary>
        public TDxfBeam(IDxf Dxf, SectionIInfo SectionI, double Length, RDrawingCoped Coped, double SetBack, double SkewAngle, double SlopeAngle, BuiltUpIFlangePosition FlangePosition) : base(Dxf, SectionI, Length, SetBack, FlangePosition)
        {
          this.m_dxf = Dxf;
          this.m_coped = Coped;
          this.m_skewAngle = SkewAngle;
          this.m_slopeAngle = SlopeAngle;
          this.m_section = SectionI;
          this.m_flangePosition = FlangePosition;
        }
    
        //Calculating the deltaEnd of the Beam  
        private double GetDeltaEndBeam() {
            // Gives a triangular profile of h = tw/2: it rises as h/BrokenX*BrokenY up to h =
            // BrokenX, falls back to zero at h = 2*BrokenX, and stays zero beyond. With BrokenX 2
            // and BrokenY 1: tw 2 gives 0.5, tw 6 gives 1 - 0.5 = 0.5, and tw 10 gives 0.
            // DrawWebLine shortens the upper web line and lengthens the lower one by this amount.
            double result;
            if(this.GetDeltaEndBeamTwMiddle() > this.GetBrokenX() * 2){
                result = 0;
            }
            else if(this.GetDeltaEndBeamTwMiddle() > this.GetBrokenX()){
                result = this.GetBrokenY() - (GetDeltaEndBeamTwMiddle() - this.GetBrokenX()) / this.GetBrokenX() * this.GetBrokenY();
            }
            else{
                result = this.GetDeltaEndBeamTwMiddle() / this.GetBrokenX() * this.GetBrokenY();
            }
            return result;
        }
    
        protected double SinSkew {
            get { return this.GetSinSkew(); }
        }
    
        protected double CosSkew {
            get { return this.GetCosSkew(); }
        }
    
        protected double TanSkew {
            get { return this.GetTanSkew(); }
        }
    
        protected double CosSlope {
            get { return this.GetCosSlope(); }
        }
    
        protected double SinSlope {
            get { return this.GetSinSlope(); }
        }
            
        protected double TanSlope {
            get { return this.GetTanSlope(); }
        }
    
        protected double CopedCT {
            get { return this.GetCopedCT(); }
        }
    
        protected double CopedDC1 {
            get { return this.GetCopedDC1(); }
        }
    
        protected double CopedCB {
            get { return this.GetCopedCB(); }
        }
    
        protected double CopedDC2 {
            get { return this.GetCopedDC2(); }
        }    
        public override void DrawTopView()
        {
            // The full-section segment is drawn first, then the cope segments nearer the support.
            this.DrawStandardBeamTopView();
            this.DrawBeamTopViewForCoped();
        }
        protected void DrawStandardBeamTopView(){
            m_dxf.PushMatrix();
            // The segment starts past the longer cope. With setback 10, CT 50 and CB 30 it starts
            // at x 60, and the y shift keeps the start on the skew line through the origin.
            double _dx = GetStandardBeamTopViewDistanceOriginToInitialDraw();
            m_dxf.Translate(_dx, TanSkew * _dx);
            // The plan length is the uncoped remainder reduced by the slope cosine.
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, (MemberLength - Math.Max(CopedCT, CopedCB)) * CosSlope, bfTop, m_skewAngle);
        
            // When the top cope is at least as long as the bottom one (within ZERO), the whole
            // outline is solid. Otherwise the top flange runs on past this left end, so that edge
            // lies under it and is dashed.
            if(CopedCT > CopedCB - ZERO){   
                dxfDrawBeam.Draw(GetBrokenX(), GetBrokenY());
            }
            else{
                dxfDrawBeam.DrawOutLine();
                dxfDrawBeam.DrawLeftLine(LineStyles.Dash);
                dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            }
            // The web lies under the top flange here, so it is dashed.
            dxfDrawBeam.DrawWebLine(tw, GetDeltaEndBeam(), LineStyles.Dash);
        
            m_dxf.PopMatrix();
        }
        protected void DrawBeamTopViewForCoped(){
            // Each helper returns early when its segment has no length, so one, both or neither
            // may draw.
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped();
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }
    
        private double GetStandardBeamTopViewDistanceOriginToInitialDraw() {
            return this.GetSetback() + Math.Max(CopedCT, CopedCB);
        }
    
        //calculated the size of the section
        private double GetBeamTopViewForCopedSizeForDifferentCoped(){
            // Length of the stretch where only one flange is cut; with CT 50 and CB 30 it is 20.
            return Math.Abs(CopedCT - CopedCB);
        }
    
        private double GetBeamTopViewForCopedDistanceOriginToInitialDraw() {
            // That stretch begins after the shorter cope: setback 10 plus 30 gives 40.
            return GetSetback() + Math.Min(CopedCT, CopedCB);
        }
    
            //generating the small section
            private double GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped() {
            // Length of the web-only stretch, where both flanges are cut.
            return Math.Min(CopedCT, CopedCB);
        }
    
        private void DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped() {
            // Equal copes leave no one-flange stretch, so nothing is drawn.
            if (GetBeamTopViewForCopedSizeForDifferentCoped() < ZERO) {
                return;
        }
    
            m_dxf.PushMatrix();
            double dx = GetBeamTopViewForCopedDistanceOriginToInitialDraw();
            m_dxf.Translate(dx, TanSkew * dx);
    
            // A cut beam keeps both ends vertical, so this segment meets the pieces on either side
            // along vertical lines.
            TDxfDrawSlantedCutBeam dxfDrawBeam = new TDxfDrawSlantedCutBeam(m_dxf, GetBeamTopViewForCopedSizeForDifferentCoped(), bfTop, m_skewAngle);
            dxfDrawBeam.DrawOutLine();
            dxfDrawBeam.DrawLeftLine(LineStyles.Solid);
            // When the top cope is longer, the top flange is gone over this stretch and the web is
            // seen from above, so it is solid; otherwise the top flange hides it and it is dashed.
            if (CopedCT > (CopedCB - ZERO)) {
              dxfDrawBeam.DrawWebLine(this.tw, 0, LineStyles.Solid);
            }
            else {
              dxfDrawBeam.DrawWebLine(this.tw, 0, LineStyles.Dash);
            }  
    
              m_dxf.PopMatrix();
        }
        // generating the dashed point obj
        private void DrawBeamTopViewForCopedSMallBeamForCoped() {
            // Skipped when either cope is within ZERO, because then no stretch has both flanges
            // cut.
            if (GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped() < ZERO) {
                return;
            }
            m_dxf.PushMatrix();
    
            m_dxf.Translate(GetSetback(), GetSetback() * TanSkew);
            // Only the web remains here, so the width is tw and the segment starts right at the
            // setback.
            TDxfDrawSlantedCutBeam dxfDrawBeam = new TDxfDrawSlantedCutBeam(m_dxf, GetBeamTopViewForCopedSMallBeamForCopedSizeMinCoped(), tw, m_skewAngle);
            dxfDrawBeam.DrawOutLine();
            dxfDrawBeam.DrawLeftLine(LineStyles.Solid);
    
            m_dxf.PopMatrix();
        }

        public override void DrawBottomView()
        {
            DrawStandardBeamBottomView();
            DrawBeamBottomViewForCoped();
        }
        protected void DrawStandardBeamBottomView() {
            m_dxf.PushMatrix();
            // Uses the same start distance as the top view: the setback plus the longer cope.
            m_dxf.Translate(GetStandardBeamTopViewDistanceOriginToInitialDraw(), GetStandardBeamTopViewDistanceOriginToInitialDraw() * TanSkew);
            // Unlike the top view, the width depends on the flange position.
            double webTFlangeWidth = BuiltupIFlangePosition == BuiltUpIFlangePosition.TopFlange ? bfBot : bfTop;
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, (MemberLength - Math.Max(CopedCT, CopedCB)) * CosSlope, webTFlangeWidth, m_skewAngle);
        
        // Seen from below, the left edge is solid when the bottom cope is at least the top cope;
        // otherwise the top flange's end lies hidden above the bottom flange and is dashed.
        if (CopedCB > CopedCT - ZERO) {
          dxfDrawBeam.Draw(GetBrokenX(), GetBrokenY());
        }
        else {
          dxfDrawBeam.DrawOutLine();
          dxfDrawBeam.DrawLeftLine(LineStyles.Dash);
          dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
        }
    
        dxfDrawBeam.DrawWebLine(tw, GetDeltaEndBeam(), LineStyles.Dash);
        
            m_dxf.PopMatrix(); 

        }

        /// <summary>
        /// Reuses the top-view cope helpers, so these segments keep the bfTop width and the
        /// top-view choice of solid and dashed lines.
        /// </summary>
        protected void DrawBeamBottomViewForCoped(){
            DrawBeamTopViewForCopedBeamForDifferentTopAndBottomCoped();
            DrawBeamTopViewForCopedSMallBeamForCoped();
        }

        public override void DrawLateralView()
        {
            m_dxf.PushMatrix();
            // This view follows the slope instead of the skew; the length is the member length
            // reduced by the skew cosine.
            m_dxf.Translate(GetSetback(), GetSetback() * TanSlope);
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, MemberLength * CosSkew, d, m_slopeAngle);
            dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            // A single strip traces the profile. It runs along the top edge to the top cope,
            // around both copes at the support, and along the bottom edge to the bottom-right
            // corner; the broken right end drawn above closes it.
            m_dxf.Begin(Element.LineStrip);
            DrawLateralViewGenerateTopPoints(dxfDrawBeam);
            GenerateCopedPointsForLateralView();
            DrawLateralViewGenerateBottomPoints(dxfDrawBeam);
            m_dxf.End();
            dxfDrawBeam.AssignNewSize(MemberLength * CosSkew, d);
            DrawLateralViewTopFlangeLines(dxfDrawBeam);
            dxfDrawBeam.AssignNewSize(MemberLength * CosSkew, d);
            DrawLateralViewBottomFlangeLines(dxfDrawBeam);
        
            m_dxf.PopMatrix();
    
        }
    
        protected void GenerateCopedPointsForLateralView() {
            // Worked at slope 0 with d 20, CT 5 and DC1 3: the strip so far is at (L,10) and
            // (5,10), and this adds (5,7) then (0,7), where L is the right end.
            TDxfDrawSlantedCutBeam dfxDrawBeam = new TDxfDrawSlantedCutBeam(m_dxf, MemberLength, d, m_slopeAngle);
            //draws top coped
            dfxDrawBeam.AssignNewSize(CopedCT, (d / 2d - CopedDC1) * 2d);
            // The top cope box is CT long with half-height d/2 - DC1, which puts its top edge DC1
            // below the beam's top face.
            xyz pTR = dfxDrawBeam.GetTopRightPoint();
            m_dxf.Vertex(pTR.x, pTR.y);
            xyz pTL = dfxDrawBeam.GetTopLeftPoint();
            m_dxf.Vertex(pTL.x, pTL.y);
            //draws bottom coped
            dfxDrawBeam.AssignNewSize(CopedCB, (d / 2d - CopedDC2) * 2d);
            xyz pBL = dfxDrawBeam.GetBottomLeftPoint();
            m_dxf.Vertex(pBL.x, pBL.y);
            xyz pBR = dfxDrawBeam.GetBottomRightPoint();
            m_dxf.Vertex(pBR.x, pBR.y);
        }
    
        //METODOS ADICIONALES
        public void DrawCopedLateralView(){
            // Draws both flange boxes using the top flange thickness for top and bottom, the
            // broken right end, and then the end profile over them.
            m_dxf.PushMatrix();
            m_dxf.Translate(Setback, Setback * TanSlope);
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, MemberLength * CosSkew, d, m_slopeAngle);
            dxfDrawBeam.DrawOutLineWithFlangeLine(tfTop);
            dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            this.DrawBeveledPointsForLateralView();
            m_dxf.PopMatrix();
        }

        /// <summary>
        /// Draws the same lateral outline, flange lines and end profile as DrawCopedLateralView.
        /// </summary>
        public void DrawDogBoneLateralView(RDrawingDogBone DogBone){
            m_dxf.PushMatrix();
            m_dxf.Translate(Setback, Setback * TanSlope);
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, MemberLength * CosSkew, d, m_slopeAngle);
            dxfDrawBeam.DrawOutLineWithFlangeLine(tfTop);
            dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            this.DrawBeveledPointsForLateralView();
            m_dxf.PopMatrix();
        }
    
        public  void DrawDogBoneTopView(RDrawingDogBone DogBone){
            // Radius of the circular arc whose chord is RBSb and whose depth at mid-chord is RBSc:
            // (4c² + b²)/(8c). With b 12 and c 2 it is (16 + 144)/16 = 10.
            double RBSRatio = (4* DogBone.RBSc * DogBone.RBSc + DogBone.RBSb * DogBone.RBSb) / 8 / DogBone.RBSc;
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, MemberLength * CosSlope, bfTop, m_skewAngle);
            // Must be set before the point helpers run: they read it for every segment width and
            // for the final restore.
            m_dogBoneFlangeWidth = bfTop;
            m_dxf.PushMatrix();
            m_dxf.Translate(Setback, Setback * TanSkew);
            // One strip runs from the full top-right corner, along the arc cut into the top edge
            // toward the support, down the left end, and then along the bottom arc outward to the
            // full bottom-right corner; the broken right line closes it.
            m_dxf.Begin(Element.LineStrip);
            DrawDogBoneTopViewGeneratePointTop(dxfDrawBeam, DogBone, RBSRatio);
            DrawDogBoneTopViewGeneratePointBottom(dxfDrawBeam, DogBone, RBSRatio);
            m_dxf.End();
            // The bottom helper has already restored the full size, so the web line and the broken
            // line span the whole member.
            dxfDrawBeam.DrawWebLine(tw, GetDeltaEndBeam(), LineStyles.Dash);
            dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            m_dxf.PopMatrix();
        }
        /// <summary>
        /// Same drawing as DrawDogBoneTopView, but with the bottom flange width.
        /// </summary>
        public  void DrawDogBoneBottomView(RDrawingDogBone DogBone){
            double RBSRatio = (4* DogBone.RBSc * DogBone.RBSc + DogBone.RBSb * DogBone.RBSb) / 8 / DogBone.RBSc;
            TDxfDrawSlantedBeam dxfDrawBeam = new TDxfDrawSlantedBeam(m_dxf, MemberLength * CosSlope, bfBot, m_skewAngle);
            m_dogBoneFlangeWidth = bfBot;
            m_dxf.PushMatrix();
            m_dxf.Translate(Setback, Setback * TanSkew);
            m_dxf.Begin(Element.LineStrip);
            DrawDogBoneTopViewGeneratePointTop(dxfDrawBeam, DogBone, RBSRatio);
            DrawDogBoneTopViewGeneratePointBottom(dxfDrawBeam, DogBone, RBSRatio);
            m_dxf.End();
            dxfDrawBeam.DrawWebLine(tw, GetDeltaEndBeam(), LineStyles.Dash);
            dxfDrawBeam.DrawRightLine(GetBrokenX(), GetBrokenY());
            m_dxf.PopMatrix();
        }
    
        /// <summary>
        /// Offset of each web line from the member axis.
        /// </summary>
        private double GetDeltaEndBeamTwMiddle() { return this.tw / 2; }
    
    
        //draws the obj when we have dogBone and we dont want to print the dogBones
        private bool GetDogBoneTopViewExistsDogBone(RDrawingDogBone DogBone) {
            // When any of the three sizes is within ZERO, the helpers emit only the plain corners
            // and the flange edges stay straight.
            return (DogBone.RBSa > ZERO & DogBone.RBSb > ZERO & DogBone.RBSc > ZERO);
        }
        //calculate the position of the dogbone
        private double GetDrawDogBoneTopViewCy(int ISegment, RDrawingDogBone DogBone, double RBSRatio) {
            // cY is how far the arc cuts into the flange edge at segment i: sqrt(R² - (i*b/6 -
            // b/2)²) + c - R. With b 12, c 2 and R 10: i 0 gives 8 + 2 - 10 = 0, i 1 gives about
            // 1.17, and i 3 gives 2. So the cut is zero at the chord ends and RBSc at its middle.
            double cY = Math.Pow(ISegment * DogBone.RBSb / SEGMENT_COUNT - DogBone.RBSb / 2, 2);
            cY = Math.Sqrt(RBSRatio * RBSRatio -cY); 
            cY = cY+ DogBone.RBSc -RBSRatio;
            return cY;
        }
        //calculate size of the dogbone
        private double GetDogBoneTopViewLengthOfSegment(int ISegment, RDrawingDogBone DogBone) {
            // Distance from the setback along the axis; the cut spans RBSa to RBSa + RBSb.
            return DogBone.RBSa + ISegment * DogBone.RBSb / SEGMENT_COUNT;
        }
        //calculates the scale dogBone
        private double GetDogBoneTopViewHeightOfSement(int ISegment, RDrawingDogBone DogBone, double RBSRatio) {
            // Remaining flange width after both edges are cut; measured against the drawn flange width.
            return m_dogBoneFlangeWidth - 2 * GetDrawDogBoneTopViewCy(ISegment, DogBone, RBSRatio);
        }
        /// <summary>
        /// Emits the profile as one strip. The top half goes in order; the bottom half goes in
        /// reverse under FlipVertical with the slope negated, so the strip carries on from the top
        /// half's last point.
        /// </summary>
        private void DrawBeveledPointsForLateralView() {
            XYZ.xyz[] points;
    
            if (m_coped.Enabled) {
                // With a cope enabled, the profile comes from the cope depth and length, the
                // flange thickness and kTop; otherwise it comes from the flange thickness alone.
                DrawUtilities.GetCopedPointsForSectionI(m_coped.dc1, m_coped.ct, tfTop, kTop, out points);
            }
            else {
                DrawUtilities.GetBeveledPointsForSectionI(tfTop, out points);
            }
            m_dxf.Begin(Element.LineStrip);
            DrawBeveledPointsForLateralViewGenerateTopPoints(false, points);
    
            m_dxf.PushMatrix();
            m_dxf.FlipVertical();
            DrawBeveledPointsForLateralViewGenerateTopPoints(true, points);
            m_dxf.PopMatrix();
    
            m_dxf.End();
        }
        //Draws the points for the top of the Beveled section inverted or not
        private void DrawBeveledPointsForLateralViewGenerateTopPoint(TDxfDrawSlantedCutBeam DxfSlantedCutBeam, int Index, bool Invert, XYZ.xyz[] points) {
            // A vertical-ended box points[i].x long with half-height point.y - d/2 places its
            // bottom-right corner point.y below the top face at slope 0. With d 20 and point (4,
            // 2) the height is -16, so the vertex is (4, 8).
            DxfSlantedCutBeam.AssignNewSize(points[Index].x, (-d / 2 + points[Index].y) * 2);
            xyz p = DxfSlantedCutBeam.GetBottomRightPoint();
            m_dxf.Vertex(p.x, p.y);
        }
    
        private void DrawBeveledPointsForLateralViewGenerateTopPoints(bool Invert, XYZ.xyz[] points) {
    
            // The second pass, drawn under FlipVertical, uses the negated slope and walks the
            // points from last to first.
            TDxfDrawSlantedCutBeam dxfDrawBeam = new TDxfDrawSlantedCutBeam(m_dxf, MemberLength, d, Invert ? -m_slopeAngle : m_slopeAngle);
            for (int i = 0; i <= points.GetUpperBound(0); i++) {
                if (Invert) {
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfDrawBeam, points.GetUpperBound(0) - i, Invert, points);
                }
                else {
                    DrawBeveledPointsForLateralViewGenerateTopPoint(dxfDrawBeam, i, Invert, points);
                }
            }
        }
        //Draws the points for the top fot the beam 
        private void DrawLateralViewGenerateTopPoints(TDxfDrawSlantedBeam DxfSlantedBeam) {
            xyz p = DxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(p.x, p.y);
            xyz p2 = DxfSlantedBeam.GetTopLeftPoint();
            // The top edge stops CT short of the left end, moved along the slope, where the top
            // cope begins.
            m_dxf.Vertex(p2.x + CopedCT, p2.y + CopedCT * TanSlope);
        }
        //draws the bottom point of the beam
        private void DrawLateralViewGenerateBottomPoints(TDxfDrawSlantedBeam DxfSlantedBeam) {
            xyz p2 = DxfSlantedBeam.GetBottomLeftPoint();
            // The bottom edge begins CB from the left end, where the bottom cope ends.
            m_dxf.Vertex(p2.x + CopedCB, p2.y + CopedCB * TanSlope);
            xyz p = DxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(p.x, p.y);
        }
        private void DrawLateralViewTopFlangeLines(TDxfDrawSlantedBeam DxfSlantedBeam) {
            m_dxf.Begin(Element.Lines);
            XYZ.xyz pt_bl = DxfSlantedBeam.GetTopLeftPoint();
            // A cope shallower than the flange leaves the flange's inner face intact, so the line
            // runs to the left end. A deeper cope cuts that face, so the line starts at the cope
            // end CT. The line sits tfTop below the top edge, measured vertically.
            if (CopedDC1 < GetTfTop()) {
                m_dxf.Vertex(pt_bl.x, pt_bl.y - GetTfTop());
            }
            else {
                m_dxf.Vertex(pt_bl.x + CopedCT, pt_bl.y - GetTfTop() + CopedCT * TanSlope);
            }
            XYZ.xyz pt_br = DxfSlantedBeam.GetTopRightPoint();
            m_dxf.Vertex(pt_br.x, pt_br.y - GetTfTop());
            m_dxf.End();
        }
        private void DrawLateralViewBottomFlangeLines(TDxfDrawSlantedBeam DxfSlantedBeam) {
            m_dxf.Begin(Element.Lines);
            XYZ.xyz pt_bl = DxfSlantedBeam.GetBottomLeftPoint();
            // Same rule for the bottom flange, using DC2, CB and tfBot.
            if (CopedDC2 < GetTfBot()) {
                m_dxf.Vertex(pt_bl.x, pt_bl.y + GetTfBot());
            }
            else {
                m_dxf.Vertex(pt_bl.x + CopedCB, pt_bl.y + GetTfBot() + CopedCB * TanSlope);
            }
            XYZ.xyz pt_br = DxfSlantedBeam.GetBottomRightPoint();
            m_dxf.Vertex(pt_br.x, pt_br.y + GetTfBot());
            m_dxf.End();
        }
        //Draws the dogBone for the Top
        private void DrawDogBoneTopViewGeneratePointTop( TDxfDrawSlantedBeam dxfDrawBeam, RDrawingDogBone DogBone, double RBSRatio) {
            // Starts at the full-size top-right corner that the caller's constructor set.
            xyz p = dxfDrawBeam.GetTopRightPoint();
            m_dxf.Vertex(p.x, p.y);
            if (GetDogBoneTopViewExistsDogBone(DogBone)) {
                // Runs from the far end of the cut back toward the support, so the strip moves
                // leftward along the top edge.
                for (int ISegment = SEGMENT_COUNT; ISegment >= 0; ISegment--) {
                    dxfDrawBeam.AssignNewSize(GetDogBoneTopViewLengthOfSegment(ISegment, DogBone), GetDogBoneTopViewHeightOfSement(ISegment, DogBone, RBSRatio));
                    p = dxfDrawBeam.GetTopRightPoint();
                    m_dxf.Vertex(p.x, p.y);
                }
            }
            // After the loop the box is the segment-0 size, whose width is the full flange width
            // again, so this is the full-width left corner.
            xyz pL = dxfDrawBeam.GetTopLeftPoint();
            m_dxf.Vertex(pL.x, pL.y);
        }
        //Works same as the DrawDogBoneTopViewGeneratePointTop but this time is the bottom
        private void DrawDogBoneTopViewGeneratePointBottom(TDxfDrawSlantedBeam dxfDrawBeam, RDrawingDogBone DogBone, double RBSRatio) {
        
            // Uses the size the top helper left behind, so it must run after that helper.
            xyz p = dxfDrawBeam.GetBottomLeftPoint();
            m_dxf.Vertex(p.x, p.y);
            if (GetDogBoneTopViewExistsDogBone(DogBone)) {
                // Runs outward, from the support end of the cut to its far end.
                for (int ISegment = 0; ISegment <= SEGMENT_COUNT; ISegment++) {
                    dxfDrawBeam.AssignNewSize(GetDogBoneTopViewLengthOfSegment(ISegment, DogBone), GetDogBoneTopViewHeightOfSement(ISegment, DogBone, RBSRatio));
                    xyz pt_br = dxfDrawBeam.GetBottomRightPoint();
                    m_dxf.Vertex(pt_br.x, pt_br.y);
                }
            }
            // The last step restores the full size so the strip closes at the far bottom corner.
            // It uses the flange width the drawer was built with.
            dxfDrawBeam.AssignNewSize(MemberLength * CosSlope, m_dogBoneFlangeWidth);
            xyz pBR = dxfDrawBeam.GetBottomRightPoint();
            m_dxf.Vertex(pBR.x, pBR.y);
        }  
    }
    }
