/*
 * Resolves localized and default HTML locations, and a folder from a file name.
 */
namespace ConnectionVisualization {
    public interface IHtmlPathInfo {
        string Localized { get; }
        string LocalizedTwoLetters { get; }
        string Default { get; }
        string FolderFromFileName(string FileName);
    }
}
