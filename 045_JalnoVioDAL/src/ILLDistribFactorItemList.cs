/*
 * Collection contract for ILLDistribFactorItem entries. It has a count, Add returning an int,
 * plain and Real lookups by position or ID, deletion by either key, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface ILLDistribFactorItemList : ILeapComp
    {
        int NumberOfLLDistribFactorItems();
        int Add(ILLDistribFactorItem pLLDistribFactorItem);
        ILLDistribFactorItem GetByPos(int pos);
        ILLDistribFactorItem GetByID(int ID);
        ILLDistribFactorItem GetRealByPos(int pos);
        ILLDistribFactorItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(ILLDistribFactorItem pLLDistribFactorItem);
        /// <summary>
        /// TF is marshalled as a single byte.
        /// </summary>
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
