/*
 * Describes a diaphragm abutment as an IAbutment with section dimensions, a backwall, elevations,
 * reinforcement, points of interest and wing walls. Most values use a getter/setter overload pair.
 * Flood levels and the WsAsPerFDOT flag instead use separate Set and Get methods, and several
 * child objects also have a Real accessor.
 */
using System.Runtime.InteropServices;


namespace JalnoVio.DAL
{
    public interface IDiaphragmAbut : IAbutment
    {
        /// <summary>
        /// The diaphragm itself is typed as an IGirder, the same type used for girders and drop
        /// caps elsewhere in this namespace.
        /// </summary>
        IGirder Diaphragm();
        void Diaphragm(IGirder pGirder);
        double Depth();
        void Depth(double a);
        double Width();
        void Width(double a);
        double TopWidth();
        void TopWidth(double a);
        double ToeThickness();
        void ToeThickness(double a);
        double HeelThickness();
        void HeelThickness(double a);
        double BackwallDepth();
        void BackwallDepth(double a);
        double BackwallWidth();
        void BackwallWidth(double a);
        /// <summary>
        /// BackwallSide is a bare bool marshalled as one byte, so the meaning of true versus false
        /// must be taken from the implementing code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool BackwallSide();
        void BackwallSide([MarshalAs(UnmanagedType.U1)]bool side);
        double BackwallOffset();
        void BackwallOffset(double a);
        double Length();
        void Length(double a);
        /// <summary>
        /// Top elevations at the left and right centre are IElevationSpecification objects, which
        /// pair an ElevationKindTypes value with a number, rather than plain doubles.
        /// </summary>
        IElevationSpecification ElevTopLeftCenter();
        void ElevTopLeftCenter(IElevationSpecification pElevSpec);
        IElevationSpecification ElevTopRiteCenter();
        void ElevTopRiteCenter(IElevationSpecification pElevSpec);
        /// <summary>
        /// Specs and StateSpecs are independent enum settings, each with its own getter and setter.
        /// </summary>
        SpecTypes Specs();
        void Specs(SpecTypes a);
        StateSpecTypes StateSpecs();
        void StateSpecs(StateSpecTypes stateSpec);
        IReinforcementItemList ReinforcementItemList();
        void ReinforcementItemList(IReinforcementItemList pReinforcementItemList);
        /// <summary>
        /// AbutType is a boolean rather than an enum, so it can hold only two abutment kinds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)] bool AbutType();
        void AbutType([MarshalAs(UnmanagedType.U1)]bool type);
        ICompPOIList CompPOIList();
        void CompPOIList(ICompPOIList pPOIList);
        /// <summary>
        /// Flood levels can only be written here; they are read back through GettHighFloadLevel and
        /// GetLowFloadLevel further down.
        /// </summary>
        void SetHighFloadLevel(double hfl);
        void SetLowFloadLevel(double lfl);
        void SetWsAsPerFDOT([MarshalAs(UnmanagedType.U1)]bool WsAsPerFDOT);
        /// <summary>
        /// Left and right wing walls are separate slots, each holding one IWingWallItem.
        /// </summary>
        IWingWallItem LeftWingWallItem();
        void LeftWingWallItem(IWingWallItem pWingWall);
        IWingWallItem RightWingWallItem();
        void RightWingWallItem(IWingWallItem pWingWall);
       
        /// <summary>
        /// These Real accessors sit beside the plain getters for the same children and return the
        /// same types.
        /// </summary>
        IGirder RealDiaphragm();
        IReinforcementItemList RealReinforcementItemList();
        ICompPOIList RealCompPOIList();
        /// <summary>
        /// These are the read counterparts of SetHighFloadLevel, SetLowFloadLevel and
        /// SetWsAsPerFDOT.
        /// </summary>
        double GettHighFloadLevel();
        double GetLowFloadLevel();
        [return: MarshalAs(UnmanagedType.U1)] bool GetWsAsPerFDOT();
        /// <summary>
        /// A single method removes either wing wall, with isLeft choosing which one, instead of one
        /// method per side.
        /// </summary>
        void DeleteWingWallItem([MarshalAs(UnmanagedType.U1)]bool isLeft);
    }
}
