/*
 * Collection contract for IDesignLLItem entries. Entries are reached either by position or by ID,
 * through separate overloads, and the list can report its size and add, update or delete entries.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDesignLLItemList : ILeapComp
    {
        int NumberOfDesignLLItems();
        int Add(IDesignLLItem pDesignLLItem);
        IDesignLLItem GetByPos(int pos);
        IDesignLLItem GetByID(int ID);
        IDesignLLItem GetRealByPos(int pos);
        IDesignLLItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IDesignLLItem pDesignLLItem);
        /// <summary>
        /// The flag is marshalled as one unmanaged byte (U1) instead of the default four-byte BOOL.
        /// </summary>
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
