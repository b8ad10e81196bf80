/*
 * Tracks the current document path and whether it still needs a user-chosen name. It routes new,
 * open, save and import requests to delegates supplied by the host, and uses CommonDialogs
 * whenever a path must be picked. m_isNewFile decides whether Save writes directly or goes through
 * Save As. m_hasSuggestedName lets an imported file's name prefill that dialog. Paths opened
 * through Load or saved through SaveAs are added to a RecentFiles list, which is created with
 * capacity 10 and loaded in the constructor.
 */
using System;
using System.IO;

namespace Bentley.SXPlatform.DesktopControls.FileIO
{
  public class FileManager
  {
    private const int MAX_NUMBER_RECENT_FILES = 10;
    /// <summary>
    /// Incremented on every New and never reset, so successive new files get numbers 1, 2, 3 and so
    /// on.
    /// </summary>
    private int m_fileNumber;
    private readonly NewFileDelegate m_newFile;
    private readonly LoadFileDelegate m_loadFile;
    private readonly SaveFilelDelegate m_saveFile; 
    private readonly ImportFileDelegate m_importFile;
    private readonly FileParameters m_parameters;

    private RecentFiles m_recentFiles;
    private string m_currentFile;
    private bool m_isNewFile = true;
    private bool m_hasSuggestedName;

    /// <summary>
    /// Builds the prefix, the counter and the default extension under the user's Personal folder.
    /// The third call yields the prefix + "3" + the extension.
    /// </summary>
    private string NewFileName()
    {
      m_fileNumber ++;
      return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), m_parameters.NewFileNamePrefix + m_fileNumber.ToString() + m_parameters.DefaultExtension);
    }

    public FileManager(FileParameters parameters, NewFileDelegate newFile, LoadFileDelegate loadFile, SaveFilelDelegate saveFile, ImportFileDelegate importFile)
    {
      m_parameters = parameters;
      m_newFile = newFile;
      m_loadFile = loadFile;
      m_saveFile = saveFile;
      m_importFile = importFile;
      m_recentFiles = new RecentFiles(MAX_NUMBER_RECENT_FILES, m_parameters.RecentFilesFileName);
      m_recentFiles.Load();
    }

    public string CurrentFile { get { return m_currentFile; } }

    /// <summary>
    /// The generated path is used only as a placeholder. The file stays marked new, so the first
    /// Save opens Save As with an empty name.
    /// </summary>
    public void New()
    {
      string NewFile = NewFileName();
      m_newFile(NewFile);
      m_currentFile = NewFile;
      m_isNewFile = true;
      m_hasSuggestedName = false;
    }

    public bool Open()
    {
      string fileName = string.Empty;
      if (!CommonDialogs.Open(m_parameters.FilterToOpen, m_parameters.DefaultExtension, out fileName))
      {
        return false;
      }
      this.Load(fileName);
      return true;
      
    }

    /// <summary>
    /// Loads the most recent entry without adding it to the list again, unlike Load, and leaves
    /// m_hasSuggestedName unchanged.
    /// </summary>
    public bool Reopen()
    {
      if (!this.m_recentFiles.HasRecent)
      {
        return false;
      }
      this.m_currentFile = m_recentFiles.Peek;
      m_loadFile(m_currentFile);
      m_isNewFile = false;
      return true;
    }

    /// <summary>
    /// A new file goes through SaveAs instead. Only the file-name part of the current path is
    /// suggested, and only after an import; otherwise the dialog starts empty.
    /// </summary>
    public void Save()
    {
      if (m_isNewFile)
      {
        this.SaveAs(m_hasSuggestedName ? Path.GetFileName(this.m_currentFile) : string.Empty);
        return;
      }
      m_saveFile(m_currentFile);
      m_isNewFile = false;
    }

    public string ShowOpenDialog ()
    {
      string fileName;
      if (!CommonDialogs.Open(m_parameters.FilterToOpen, m_parameters.DefaultExtension, out fileName))
      {
        return string.Empty;
      }
      return fileName;
    }

    /// <summary>
    /// The current file is set before the load delegate runs. If the delegate throws, m_currentFile
    /// has already changed but the file is not added to the recent list.
    /// </summary>
    public void Load(string fileName)
    {
      m_currentFile = fileName;
      m_loadFile(m_currentFile);
      m_recentFiles.Add (m_currentFile);
      m_isNewFile = false;
    }

    /// <summary>
    /// Cancelling the dialog leaves all state unchanged. On acceptance the path becomes current, is
    /// saved, and is recorded as recent.
    /// </summary>
    public bool SaveAs(string fileName)
    {
      string nameAccepted = fileName;
      if (!CommonDialogs.Save(m_parameters.FilterToSave, m_parameters.DefaultExtension, ref nameAccepted))
      {
        return false;
      }
      m_currentFile = nameAccepted;
      m_saveFile(nameAccepted);
      m_recentFiles.Add(nameAccepted);
      m_isNewFile = false;
      return true;
    }

    /// <summary>
    /// The import delegate supplies the new current name through its out parameter. The file stays
    /// new, so the next Save prompts with that name suggested.
    /// </summary>
    public void Import(string fileName)
    {
      m_currentFile = fileName;
      string newCurrentFile;
      m_importFile(m_currentFile, out newCurrentFile);
      m_currentFile = newCurrentFile;
      m_isNewFile = true;
      m_hasSuggestedName = true;
    }

    /// <summary>
    /// Returns true only when the user confirms the print dialog.
    /// </summary>
    public bool Print()
    {
      if (!CommonDialogs.Print())
      {
        return false;
      }

      return true;
    }

    public bool HasRecentFiles { get { return this.m_recentFiles.HasRecent; } }

    public string[] RecentFiles { get { return this.m_recentFiles.Files; } }
  }
}
