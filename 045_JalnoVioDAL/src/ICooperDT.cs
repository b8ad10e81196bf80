/*
 * Declares a dual COM interface for a Cooper design truck that extends IDesignTruck. It exposes a
 * Cooper type plus getter and setter pairs for the E40 axle and freight loads, four axle spacings,
 * a freight load and the distance to it. Each setter takes a pointer to a double rather than the
 * value itself.
 */
using System;
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    [
        ComVisible(true),
        Guid("5102F2F9-BC2D-459b-A3B6-2D2FCF67EE97"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface ICooperDT : IDesignTruck
    {
        /// <summary>
        /// Apart from SelectAll, these members carry no DispId attribute, so their dispatch IDs are
        /// assigned automatically.
        /// </summary>
        void SetCooperType(CooperType value);

        unsafe double E40AxleLoad1(); // Axle loads depend on the Cooper type
        /// <summary>
        /// Callers must run in an unsafe context and pass the address of a double, and that pointer
        /// must refer to a valid double for the length of the call.
        /// </summary>
        unsafe void E40AxleLoad1(double* value); // Axle loads depend on the Cooper type
        unsafe double E40AxleLoad2();
        unsafe void E40AxleLoad2(double* value);
        unsafe double E40AxleLoad3();
        unsafe void E40AxleLoad3(double* value);
        unsafe double E40FreightLoad();
        unsafe void E40FreightLoad(double* value);

        unsafe double AxleSpacing1();
        unsafe void AxleSpacing1(double* value);
        unsafe double AxleSpacing2();
        unsafe void AxleSpacing2(double* value);
        unsafe double AxleSpacing3();
        unsafe void AxleSpacing3(double* value);
        unsafe double AxleSpacing4();
        unsafe void AxleSpacing4(double* value);
        unsafe double FreightLoad();
        unsafe void FreightLoad(double* value);
        unsafe double DistToFreightLoad();
        unsafe void DistToFreightLoad(double* value);

        CooperType GetCooperType();
		
		[DispId(20)]
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }
};
