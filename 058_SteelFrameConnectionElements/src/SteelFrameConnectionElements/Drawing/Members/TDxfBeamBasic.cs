using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Drawing.Dxf;

namespace SteelFrameConnectionElements.Drawing.Members
{
    /// <summary>
    /// A beam drawn in the DXF views. Each kind of beam draws its own top and lateral views; from
    /// below, a beam looks as it does from above unless it says otherwise.
    /// </summary>
    public abstract class TDxfBeamBasic : TDxfMembers
    {
        protected TDxfBeamBasic(IDxf Dxf, SectionIInfo Section, double Length, double Setback, BuiltUpIFlangePosition FlangePosition)
            : base(Section, Length, Setback, FlangePosition)
        {
        }

        protected double Setback { get { return GetSetback(); } }

        public abstract void DrawTopView();

        public abstract void DrawLateralView();

        public virtual void DrawBottomView()
        {
            DrawTopView();
        }
    }
}
