/*
 * Extends IDropCapBent with a one-byte-marshalled rounded-edge switch and its radius.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IDropCapBentWall : IDropCapBent
    {
    [return: MarshalAs(UnmanagedType.U1)] bool  UseRoundedEdge();
    void  UseRoundedEdge([MarshalAs(UnmanagedType.U1)]bool a);
    double RoundedRadius();
    void RoundedRadius(double a);
}
}
