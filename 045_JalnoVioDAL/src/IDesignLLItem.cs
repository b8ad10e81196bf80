/*
 * Wraps a single IDesignLL with a getter/setter overload pair, a RealDesignLL accessor and
 * SelectAll.
 */
using System.Runtime.InteropServices;

namespace JalnoVio.DAL
{
    public interface IDesignLLItem : ILeapComp
    {
        IDesignLL DesignLL();
        void DesignLL(IDesignLL pDesignLL);
        IDesignLL RealDesignLL();
        void SelectAll([MarshalAs(UnmanagedType.U1)]bool TF);
    }
}
