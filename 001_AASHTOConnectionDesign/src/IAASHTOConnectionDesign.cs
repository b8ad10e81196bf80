/*
 * Declares a dual COM interface exposing a read-only model joint factory to early- and late-bound
 * callers.
 */
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Model;

namespace AASHTOConnectionDesign
{
    [Guid("979D8A8F-18DD-4F41-A1B4-CCCC2E71DC05")]
    [ComVisible(true)]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    public interface IAASHTOConnectionDesign
    {
        /// <summary>
        /// Late-bound callers find this property by dispatch ID 1.
        /// </summary>
        [DispId(1)]
        IAASHTOModelJointFactory ModelJointFactory { get; }
    }
}
