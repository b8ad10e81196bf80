using SteelFrameConnectionElements.Definitions.Elements;

namespace SteelFrameConnectionElements.Drawing._3D
{
    public class TTaperedBeam3DDrawingShapeI
    {
        private readonly Id3d m_d3d;
        private readonly RDrawingBeamData m_data;
        private readonly RDrawingTaperedData m_tapered;

        public TTaperedBeam3DDrawingShapeI(Id3d d3d, RDrawingBeamData Data, 
            RDrawingTaperedData TaperedData)
        {
            m_d3d = d3d;
            m_data = Data;
            m_tapered = TaperedData;
        }

        private Design.SectionIInfo GetSection()
        {
            return m_data.Section;
        }

        private double GetLength()
        {
            return m_data.Length;
        }

        private double GetDrawingSlopeAngle()
        {
            // A beam-aligned end plate gives zero slope; any other alignment uses the beam's slope
            // angle.
            return m_data.MomentEndPlateAlignment == 
                PlateDirection.BeamAligned ? 0 : m_data.SlopeAngle;
        }

        private void DrawTaperedBeam(bool IsOppositeBeam)
        {
            this.m_d3d.PushMatrix();
            // Shifts up by half the initial depth so the section's top edge lies at the origin
            // level, with the beam hanging below it.
            this.m_d3d.Translate(0, this.m_tapered.InitialDepth / 2, 0);
            this.m_d3d.DrawTaperedBuiltUpI(this.m_tapered.PanelCoordinates(GetLength(), GetSection().tfTop, 
                GetSection().tfBot), GetSection().tfTop, GetSection().bfTop,
                GetSection().tfBot, GetSection().bfBot, GetSection().tw, IsOppositeBeam);
            this.m_d3d.PopMatrix();
        }
        
        public void Draw(double RotationAngle, bool IsOppositeBeam)
        {
            this.m_d3d.PushMatrix();
            // The rotation is applied outside the depth shift, so the beam turns about the origin
            // as well as being shifted by half its depth.
            this.m_d3d.RotateAboutY(RotationAngle);
            DrawTaperedBeam(IsOppositeBeam);
            this.m_d3d.PopMatrix();
        }
    }
}
