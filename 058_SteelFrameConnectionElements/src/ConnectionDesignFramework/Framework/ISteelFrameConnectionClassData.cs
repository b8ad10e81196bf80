/*
 * Read-only COM view of a connection class: its name, connector and joint types with text
 * descriptions, a joint acronym and a design standard.
 */
using SteelFrameConnectionElements;
using System.Runtime.InteropServices;

namespace ConnectionDesignFramework.Framework
{
    /// <summary>
    /// Dual interface: clients may call by vtable or through IDispatch using the DispId values.
    /// </summary>
    [
      ComVisible( true ),
      Guid("CE27645D-EB2B-4F33-8AAC-28318A186FAF"),
      InterfaceType(ComInterfaceType.InterfaceIsDual),
    ]
    public interface ISteelFrameConnectionClassData
    {
        [DispId(1)] string ConnectorName { get; }
        [DispId(2)] ConnectorType ConnectorType { get; }
        [DispId(3)] JointType JointType { get; }
        [DispId(4)] string ConnectorTypeDescription { get; }
        [DispId(5)] string JointTypeDescription { get; }
        [DispId(6)] string JointTypeAcronym { get; }
        [DispId(7)] string DesignStandard { get; }
    }
}
