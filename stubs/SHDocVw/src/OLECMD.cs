// Stand-in for the SHDocVw COM interop assembly: the command ids and options that the report viewer (054)
// hands to AxSHDocVw.AxWebBrowser.ExecWB.
namespace SHDocVw
{
    public enum OLECMDID
    {
        OLECMDID_SAVEAS,
        OLECMDID_PRINT,
        OLECMDID_PRINTPREVIEW,
        OLECMDID_PAGESETUP,
    }

    public enum OLECMDEXECOPT
    {
        OLECMDEXECOPT_PROMPTUSER,
        OLECMDEXECOPT_DONTPROMPTUSER,
    }
}
