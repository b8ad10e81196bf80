/*
 * Callbacks for importing, loading, creating and saving files; import hands back a new file name
 * through out.
 */
namespace Bentley.SXPlatform.DesktopControls.FileIO
{
    public delegate void ImportFileDelegate(string fileName, out string newFileName);
    public delegate void LoadFileDelegate(string fileName);
    public delegate void NewFileDelegate(string fileName);
    public delegate void SaveFilelDelegate(string fileName);
}
