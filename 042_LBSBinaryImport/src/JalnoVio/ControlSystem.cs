// The program's control-system data exchange libraries (JalnoVio.CtrlSysData, CtrlSysToRcp, RcpToCtrlSys,
// RcpExportToCtrlSys, RcpCapMultiLayerReinf) are not here; these are the members that the modules call: the objects
// that the native code keeps in handles, the project's design code that 042 reads and the status it reports.
namespace JalnoVio.CtrlSysData
{
    internal class GeometryData
    {
    }
}

namespace JalnoVio.CtrlSysToRcp
{
    internal class ProjectData
    {
        public int DesignCode { get; set; }
    }

    internal class CtrlSysPrjData
    {
        public ProjectData ProjectData { get; set; } = new ProjectData();
    }

    internal class CtrlSysToRcpData
    {
        public CtrlSysPrjData CtrlSysPrjData { get; set; } = new CtrlSysPrjData();
    }
}

namespace JalnoVio.RcpToCtrlSys
{
    internal enum GeneralStatusTypes
    {
        ERROR
    }

    internal class RcpToCtrlSysData
    {
        public GeneralStatusTypes GeneralStatus { get; set; }
        public string GeneralStatusInfo { get; set; }
    }
}

namespace JalnoVio.RcpExportToCtrlSys
{
    internal class RcpExportToCtrlSysData
    {
    }
}

namespace JalnoVio.RcpCapMultiLayerReinf
{
    internal class CapMultiLayerReinfSteelItem
    {
    }
}
