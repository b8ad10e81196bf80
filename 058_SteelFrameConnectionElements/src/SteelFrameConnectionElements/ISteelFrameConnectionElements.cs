using System;
using System.Runtime.InteropServices;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Model;
using SteelFrameConnectionElements.Reports;

namespace SteelFrameConnectionElements
{
    /// <summary>
    /// What a host reaches through the steel frame component once the framework has loaded and
    /// initialized it: the model joint factory, the part lists of a connection and the steel frame
    /// data of a connection class.
    /// </summary>
    [ComVisible(true)]
    [Guid("4D2E9B73-1F5A-4C86-9B0E-6A37C1D85F24")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ISteelFrameConnectionElements
    {
        [DispId(1)]
        ISteelFrameModelJointFactory ModelJointFactory { get; }

        [DispId(2)]
        IConnectionParts ConnectionParts(IConnections Connections, Guid ID);

        [DispId(3)]
        ISteelFrameConnectionClassData SteelFrameConnectionClassData(IConnectionClassData ConnectionClassData);
    }
}
