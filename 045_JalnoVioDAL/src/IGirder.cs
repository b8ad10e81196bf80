/*
 * Describes a girder by section group and member name strings, with a prestress item list,
 * live-load distribution factors and a RealPrestressItemList accessor.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IGirder : ICompWithDim
    {
        string SectionGroup();
        void SectionGroup(string group);
        string SectionMember();
        void SectionMember(string member);
        /// <summary>
        /// Prestress items are held as an IPrestressItemList, with both plain and Real accessors.
        /// </summary>
        IPrestressItemList PrestressItemList();
        void PrestressItemList(IPrestressItemList pPrestressItemList);
        /// <summary>
        /// Distribution factors are attached per girder as an ILLDistributionFactors object.
        /// </summary>
        ILLDistributionFactors LLDistributionFactors();
        void LLDistributionFactors(ILLDistributionFactors pLLDistributionFactors);
        IPrestressItemList RealPrestressItemList();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
