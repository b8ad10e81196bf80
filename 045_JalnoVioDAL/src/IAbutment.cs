/*
 * Defines an abutment component whose location, foundation info, reinforcement items and points of
 * interest are read and replaced through paired overloads. Several of these values are themselves
 * ILeapComp-derived interfaces, so an abutment is reached as a tree of components. Boolean members
 * carry MarshalAs U1, so they cross interop as single bytes.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAbutment : ILeapComp
	{
		IAngle Bearing();
		void Bearing( IAngle bearing );
		IStation Station();
		void Station( IStation sta );
		ICoord XYZLocation();
		void XYZLocation( ICoord pLoc );
		ItemFdnInfo FoundationInfo();
		void FoundationInfo( ItemFdnInfo pFdnInfo );
		double Offset();
		void Offset( double offset );
		SpecTypes Specs();
		void Specs( SpecTypes a );
		StateSpecTypes StateSpecs();
		void StateSpecs( StateSpecTypes stateSpec );
		IReinforcementItemList ReinforcementItemList();
		void ReinforcementItemList( IReinforcementItemList pReinforcementItemList );
		[return: MarshalAs( UnmanagedType.U1 )]
		bool AbutType();
		void AbutType( [MarshalAs( UnmanagedType.U1 )] bool type );
		ICompPOIList CompPOIList();
		void CompPOIList( ICompPOIList pPOIList );
		/// <summary>
		/// Fload levels do not use overload pairs: they are written by SetHighFloadLevel and
		/// SetLowFloadLevel and read back by GettHighFloadLevel and GetLowFloadLevel.
		/// </summary>
		void SetHighFloadLevel( double hfl );
		void SetLowFloadLevel( double lfl );
		void SetWsAsPerFDOT( [MarshalAs( UnmanagedType.U1 )] bool WsAsPerFDOT );
		ItemFdnInfo RealFoundationInfo();
		IReinforcementItemList RealReinforcementItemList();
		ICompPOIList RealCompPOIList();
		double GettHighFloadLevel();
		double GetLowFloadLevel();
		[return: MarshalAs( UnmanagedType.U1 )]
		bool GetWsAsPerFDOT();
		void DeleteFoundationInfo();
		void SelectAll( [MarshalAs( UnmanagedType.U1 )] bool TF );
		void DeleteAllPOIs();
	}

	#endregion
}
