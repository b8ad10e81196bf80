/*
 * Collection contract for IDesignLL objects. Each lookup and delete comes in a by-position form
 * and a by-ID form, and there are plain and Real getters.
 */
using System.Runtime.InteropServices;
namespace JalnoVio.DAL
{
    public interface IDesignLLList : ILeapComp
    {
        int NumberOfDesignLLs();
        int Add(IDesignLL pDesignLL);
        IDesignLL GetByPos(int pos);
        IDesignLL GetByID(int ID);
        IDesignLL GetRealByPos(int pos);
        IDesignLL GetRealByID(int ID);
        void DeleteByPos(int pos);
        void DeleteByID(int ID);
        void Update(IDesignLL pDesignLL);
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
