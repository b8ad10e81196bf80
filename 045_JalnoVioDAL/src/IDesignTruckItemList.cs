/*
 * Collection contract for IDesignTruckItem entries. It offers a count, Add returning an int, plain
 * and Real lookups by position or ID, deletion by either key, and Update.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDesignTruckItemList : ILeapComp
    {
        int NumberOfDesignTruckItems();
        int Add(IDesignTruckItem pDesignTruckItem);
        IDesignTruckItem GetByPos(int pos);
        IDesignTruckItem GetByID(int ID);
        IDesignTruckItem GetRealByPos(int pos);
        IDesignTruckItem GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IDesignTruckItem pDesignTruckItem);
        /// <summary>
        /// The TF flag is marshalled as a single byte (U1).
        /// </summary>
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
