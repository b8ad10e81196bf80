/*
 * Declares the settings of one connection item on top of IComponent. These cover a reference name,
 * a type, a bearing and two stations, and three connection slots that each have an offset. They
 * also cover an offset with its measuring system, material and cap-analysis choices, and beam-seat
 * and stepped-cap sizing values. Each value is read through a parameterless overload and written
 * through a void overload of the same name that takes the new value.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
	public interface ISSConnItem : IComponent
	{
		string RefName();   
		void RefName(string refName);   
		SSConnTypes Type();   
		void Type(JalnoVio.DAL.SSConnTypes type);   
		IAngle Bearing();   
		void Bearing(JalnoVio.DAL.IAngle bearing);   
		IStation Station();   
		void Station(JalnoVio.DAL.IStation sta);   
		IStation AlignStation();   
		void AlignStation(JalnoVio.DAL.IStation sta);   
		/// <summary>
		/// The left, centre and right slots each pair an IConnection with its own double offset,
		/// and the connection and its offset are set by separate calls.
		/// </summary>
		IConnection ConnectionLeft();   
		void ConnectionLeft(JalnoVio.DAL.IConnection conn);   
		double ConnectionLeftOffset();   
		void ConnectionLeftOffset(double offset);   
		IConnection Connection();   
		void Connection(JalnoVio.DAL.IConnection conn);   
		double ConnectionOffset();   
		void ConnectionOffset(double offset);   
		IConnection ConnectionRite();   
		void ConnectionRite(JalnoVio.DAL.IConnection conn);   
		double ConnectionRiteOffset();   
		void ConnectionRiteOffset(double offset);   
		double Offset(); 
		void Offset(double offset);   
		/// <summary>
		/// MeasureTypes is declared in Structs.cs with SKEWED fixed at 0 and NORMAL at 1, so the
		/// stored integer for the coordinate system is one of those two.
		/// </summary>
		MeasureTypes OffsetCoordSystem(); 
		void OffsetCoordSystem(JalnoVio.DAL.MeasureTypes system);   
		IAngle NormalToAlignBearing();   
		void NormalToAlignBearing(JalnoVio.DAL.IAngle bearing);   
		double FactMI();   
		void FactMI(double factor);   
		JalnoVio.DAL.MatConcTypes MatConcType();   
		void MatConcType(JalnoVio.DAL.MatConcTypes type);   
		double MatSteelYield();   
		void MatSteelYield(double factor);   
		JalnoVio.DAL.CapAnalysisTypes CapAnalysisType();   
		void CapAnalysisType(JalnoVio.DAL.CapAnalysisTypes type);   
		/// <summary>
		/// Every bool getter and setter in this interface, SelectAll included, is marshaled as a
		/// single byte (UnmanagedType.U1) rather than the marshaler's default boolean form.
		/// </summary>
		[return:MarshalAs(UnmanagedType.U1)]
		bool AutoComputeBeamSeat();   
		void AutoComputeBeamSeat([MarshalAs(UnmanagedType.U1)]bool val);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool AutoComputeSteppedCap();   
		void AutoComputeSteppedCap([MarshalAs(UnmanagedType.U1)]bool val);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool CapSkewEnds();   
		void CapSkewEnds([MarshalAs(UnmanagedType.U1)]bool val);   
		double MinBeamSeatDepth();   
		void MinBeamSeatDepth(double val);   
		double FaceOfSupL();   
		void FaceOfSupL(double offset);   
		double FaceOfSupR();   
		void FaceOfSupR(double offset);   
		double MinStepHeight();   
		void MinStepHeight(double val);   
		double MinIncrementalStepHeight();   
		void MinIncrementalStepHeight(double val);   
		double StepHeightRoundedUp();   
		void StepHeightRoundedUp(double val);   
		[return:MarshalAs(UnmanagedType.U1)]
		bool AdjustManuallyStepHeight();   
		void AdjustManuallyStepHeight([MarshalAs(UnmanagedType.U1)]bool val);   
		ICompPOI GetPOI();   
		ICompPOI GetRealPOI();   
		void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);   
	}
}
