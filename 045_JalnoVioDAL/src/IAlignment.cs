/*
 * Models an alignment as two ordered collections, curve nodes and BC-to-EC segments. Each
 * collection has its own count, add, get by position, delete by position and reset, and a StaPOB
 * value is read and written through an overload pair.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
// ReSharper disable InconsistentNaming
namespace JalnoVio.DAL
{
    #region Interface

    public interface IAlignment : ILeapComp
    {
        /// <summary>
        /// The SuppressMessage attributes only silence a StyleCop naming warning; they change
        /// neither the member name nor its behavior.
        /// </summary>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        double StaPOB();

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:ElementMustBeginWithUpperCaseLetter", Justification = "Must match Object Model")]
        void StaPOB(double a);

        int NumberOfNodes();
        void AddNode(ICurveNode pNode);
        ICurveNode GetNodeByPos(int pos);

        void DeleteNodeByPos(int pos);

        void ResetNodes();

        int NumberOfSegments();
        void AddSegment(IBCtoECSegment pNode);
        IBCtoECSegment GetSegmentByPos(int pos);

        void DeleteSegmentByPos(int pos);

        void ResetSegments();
        void SelectAll([MarshalAs(UnmanagedType.U1)] bool TF);
    }

    #endregion
}
