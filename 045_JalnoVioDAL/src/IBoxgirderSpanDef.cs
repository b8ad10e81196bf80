/*
 * Stores one box girder span definition: GirderClrBegin and GirderClrEnd values and an int girder
 * count, each with a getter and a setter.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    #region Interface

    public interface IBoxgirderSpanDef : ILeapComp
    {
        double GirderClrBegin();
        void GirderClrBegin(double valueD);
        double GirderClrEnd();
        void GirderClrEnd(double valueD);
        int NumGirders();
        void NumGirders(int num);
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

	#endregion
}
