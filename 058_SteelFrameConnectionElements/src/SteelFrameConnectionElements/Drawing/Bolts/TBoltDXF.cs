/*
 * Draws a regular bolt by handing it to a TBoltBaseDXF inside a saved transform. The bolt is
 * turned 180 degrees, shifted along x for every view except the front view, and drawn in a
 * remapped view.
 */
namespace SteelFrameConnectionElements.Drawing.Bolts
{
    using global::SteelFrameConnectionElements.Drawing.Dxf;
    using global::SteelFrameConnectionElements.Definitions;
    using MathExtensions;

    public class TBoltDXF
    {
        private readonly IDxf mDxf;
        private readonly TBoltGeometry FBolt;
        private readonly TBoltBaseDXF FBoltBase;

        public TBoltDXF(IDxf Dxf, TBoltGeometry Bolt)
        {
            this.mDxf = Dxf;
            this.FBolt = Bolt;
            this.FBoltBase = new TBoltBaseDXF(Dxf, Bolt);
        }

        /// <summary>
        /// Cycles the views: Top to Lateral, Lateral to Front, Front to Top. Any other value maps
        /// to Top.
        /// </summary>
        public ViewType DrawBolt_GetChangedView(ViewType View)
        {
            ViewType Type = View;
            if (Type == ViewType.Top) 
                return ViewType.Lateral;
            if (Type == ViewType.Lateral) 
                return ViewType.Front;
            if (Type == ViewType.Front) 
                return ViewType.Top;
            return ViewType.Top;
        }

        public void DrawBolt(ViewType View)
        {
            this.mDxf.PushMatrix();
            this.mDxf.Rotate(180.0);
            // For every view except the front, the bolt is shifted by the separation plus the
            // washer thickness after the 180 degree turn.
            if (View != ViewType.Front)
                this.mDxf.Translate(FBolt.Separation + FBolt.WasherThickness, 0.0);
            this.FBoltBase.DrawBolt(this.DrawBolt_GetChangedView(View));
            this.mDxf.PopMatrix();
        }
    }
}
