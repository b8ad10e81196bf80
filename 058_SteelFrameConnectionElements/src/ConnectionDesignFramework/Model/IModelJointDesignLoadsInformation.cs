/*
 * Stores a description and a load type per load index: Assign sets both for one index, Description
 * and LoadType read them per index, and LoadsCount reports how many there are.
 */
using System.Runtime.InteropServices;
using SteelFrameConnectionElements.Loads;

namespace ConnectionDesignFramework.Model
{
    [ComVisible(true)]
    [Guid("EC5B4094-26E4-412F-BF41-67908750C986")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IModelJointDesignLoadsInformation
    {
        /// <summary>
        /// Index, text and type are set together in one call.
        /// </summary>
        [DispId(1)]
        void Assign(int Load, string Description, DesignLoadType LoadType);

        [DispId(2)]
        int LoadsCount { get; }

        [DispId(3)]
        string Description(int Load);

        [DispId(4)]
        DesignLoadType LoadType(int Load);
    }
}
