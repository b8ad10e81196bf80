/*
 * Groups five named arrays of doubles behind a COM dual interface; each property hands back an
 * IDoubleArray object, so callers work through that object and cannot reassign the property
 * itself.
 */
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Model
{
    [
        ComVisible(true),
        Guid("6A0CD34F-5288-4F73-AC06-9F7002985F94"),
        InterfaceType(ComInterfaceType.InterfaceIsDual)
    ]
    public interface IForces
    {
        [DispId(1)] ConnectionDesignFramework.Framework.IDoubleArray Ps { get; }
        [DispId(2)] ConnectionDesignFramework.Framework.IDoubleArray Vr { get; }
        [DispId(3)] ConnectionDesignFramework.Framework.IDoubleArray Vt { get; }
        [DispId(4)] ConnectionDesignFramework.Framework.IDoubleArray Mr { get; }
        [DispId(5)] ConnectionDesignFramework.Framework.IDoubleArray Mt { get; }
    }
}
