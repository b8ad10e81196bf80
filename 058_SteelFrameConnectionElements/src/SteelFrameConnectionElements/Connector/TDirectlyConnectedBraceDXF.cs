using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Members;

namespace SteelFrameConnectionElements.Connector
{
    /// <summary>
    /// DXF drawing of a directly connected brace: the member and its reinforcement start where
    /// the brace begins to overlap the gusset, and the connector is drawn with its numbered marker.
    /// </summary>
    public abstract class TDirectlyConnectedBraceDXF : TDirectlyConnectedBrace
    {
        protected override double GetReinforcementOffsetOnX()
        {
            return DirectlyConnector == null ? 0.0 : -DirectlyConnector.GetLengthOnGusset();
        }

        /// <summary>
        /// The marker runs from the middle of the overlap out past the brace, above the connector.
        /// </summary>
        protected override void DrawDxfConnectors(IDxf Dxf)
        {
            if (DirectlyConnector == null)
                return;
            xyz start = new xyz(-DirectlyConnector.GetLengthOnGusset() / 2.0, DirectlyConnector.GetWidth() / 2.0);
            xyz end = start + new xyz(1.1 * GetDrawingLength(), GetLengthOnGusset() / 2.0 + GlobalUnitSystem.Length.In);
            DrawPlaceMarkerConnector(Dxf, start, end, DirectlyConnector.ID);
            DirectlyConnector.DrawDxfMainView(Dxf);
        }

        /// <summary>
        /// The DXF variable also goes to the connector, when there is one.
        /// </summary>
        protected override void SetOnDxfVariable(TOnDxfVariable Value)
        {
            base.SetOnDxfVariable(Value);
            if (DirectlyConnector != null) DirectlyConnector.OnDxfVariable = Value;
        }

        public TDirectlyConnectedBraceDXF(Section Section) : base(Section) { }
    }
}
