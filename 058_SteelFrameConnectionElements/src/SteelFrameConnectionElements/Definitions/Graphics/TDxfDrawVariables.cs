/*
 * Holds six integer codes, an X and a Y for each of the top, lateral and front views. A code of
 * zero means that slot is not shown. The codes are either passed in directly or taken from a
 * preset chosen by the DrawVariablesConstructors value. Callers test a slot by passing its
 * property value to AvailableToDisplay.
 */
namespace SteelFrameConnectionElements.Definitions.Graphics
{
    public class TDxfDrawVariables
    {
        int FTopX;
        int FTopY;
        int FLateralX;
        int FLateralY;
        int FFrontX;
        int FFrontY;

        /// <summary>
        /// Any non-zero value counts as displayable, negative values included; only exactly 0
        /// returns false.
        /// </summary>
        private bool IsAvailableToDisplay(int Variable)
        {
            bool Result = (Variable == 0) ? false : true;
            return Result;
        }

        /// <summary>
        /// Both constructors go through this one method, so all six slots are always set together.
        /// </summary>
        void Initialize(int TopX, int TopY, int LateralX, int LateralY, int FrontX, int FrontY)
        {
            FTopX = TopX;
            FTopY = TopY;
            FLateralX = LateralX;
            FLateralY = LateralY;
            FFrontX = FrontX;
            FFrontY = FrontY;
        }

        public TDxfDrawVariables(int TopX, int TopY, int LateralX, int LateralY, int FrontX, int FrontY)
        {
            this.Initialize(TopX, TopY, LateralX, LateralY, FrontX, FrontY);
        }

        /// <summary>
        /// Each preset sets only the slots its element draws and leaves the rest at 0. For example,
        /// CreateAsConnectorFrontXFrontY leaves TopX at 0, so AvailableToDisplay(TopX) is false.
        /// </summary>
        public TDxfDrawVariables(DrawVariablesConstructors ConstructorType)
        {
            switch(ConstructorType)
            {
                case DrawVariablesConstructors.CreateAsConnectorFrontXFrontY:
                    //if Creating Connector Dxf vars
                    this.Initialize(0, 0, 0, 0, 1011, 1012);
                    break;
                case DrawVariablesConstructors.CreateAsConnectorFrontXFrontYTopY:
                    //if Creating Connector Dxf vars
                    this.Initialize(0, 50, 0, 0, 52, 51);
                    break;
                case DrawVariablesConstructors.CreateAsConnectorTopXTopYLateralY:
                    //if Creating Connector Dxf vars
                    this.Initialize(52, 51, 0, 50, 0, 0);
                    break;
                case DrawVariablesConstructors.CreateAsShearLugLateralXLateralYFrontX:
                    //if Creating Lug Dxf vars
                    this.Initialize(0, 0, 1006, 1007, 1008, 0);
                    break;
                case DrawVariablesConstructors.CreateAsShearLugLateralYFrontXFrontY:
                    //if Creating Lug Dxf vars
                    this.Initialize(0, 0, 0, 1008, 1006, 1007);
                    break;
                case DrawVariablesConstructors.CreateAsTransverseStiffenerTopXTopYLateralX:
                    this.Initialize(0, 68, 67, 0, 0, 0);
                    break;
                case DrawVariablesConstructors.CreateAsEndPlateFrontXFrontY:
                    //if Creating EndPlateConnector Dxf vars
                    this.Initialize(0, 0, 0, 0, 52, 51);
                    break;
                // An unlisted preset sets nothing, so every field keeps its default of 0 and every
                // slot reports as not displayable.
                default:
                    break;
            }
        }

        /// <summary>
        /// Takes a slot's value, not the slot's name, so a caller passes one of the properties
        /// below, for example AvailableToDisplay(FrontY).
        /// </summary>
        public bool AvailableToDisplay(int Variable)
        {
            return this.IsAvailableToDisplay(Variable);
        }

        public int TopX { get {return FTopX;}}
        public int TopY { get {return FTopY;}}
        public int LateralX { get {return FLateralX;}}
        public int LateralY { get {return FLateralY;}}
        public int FrontX { get {return FFrontX;}}
        public int FrontY { get {return FFrontY;}}
    }
}
