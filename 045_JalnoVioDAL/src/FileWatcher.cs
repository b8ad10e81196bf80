/*
 * Watches one file for last-write changes through a FileSystemWatcher and hands each change to
 * subscribers as a pointer to a null-terminated UTF-16 copy of the full path. SetFile aims the
 * watcher at the file's directory, filters on the file name and turns events on. The parameterless
 * constructor leaves SetFile to the caller. OnChanged allocates the copy, raises fileChanged, then
 * frees it.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

/// <summary>
/// Called with the full path of the changed file; the text lives only for the call.
/// </summary>
public unsafe delegate void FileChangedDelegate(char* fullPathName);

public class FileWatcher : IDisposable
{
  public FileWatcher(string fullPathName){
    InitializeData();
    SetFile(fullPathName);
  }

  public FileWatcher() {
    InitializeData();
  }
    private unsafe void InitializeData(){
      m_watcher = new FileSystemWatcher();
      // Only changes to the last-write time raise Changed.
      m_watcher.NotifyFilter = NotifyFilters.LastWrite;
      m_watcher.Changed += new FileSystemEventHandler(OnChanged);
    }

      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
      {
        // The watcher is released only on the disposing path, such as the call from Dispose().
        if (A_0 && m_watcher != null) {
          m_watcher.Dispose();
        }
      }

    public void SetFile(string fullPathName) {
      FileInfo fileInfo = new FileInfo(fullPathName);
      string fileName = fileInfo.DirectoryName;

      int length = fileName.Length;
      char[] array = fileName.ToCharArray();

      StringBuilder sb = new StringBuilder(fileName);

      // A separator is appended only when missing, so "C:\data\log.txt" gives Path "C:\data\" and
      // Filter "log.txt".
      char lastChar = array[length-1];

      if (lastChar != Path.DirectorySeparatorChar){
        sb.Append(Path.DirectorySeparatorChar);
      }

      string path = sb.ToString();
      m_watcher.Path = path;
      m_watcher.Filter = fileInfo.Name;
      m_watcher.EnableRaisingEvents = true;
    }

    public void Enable([MarshalAs(UnmanagedType.U1)] bool TF){
      m_watcher.EnableRaisingEvents = TF;
    }

    public unsafe void OnChanged(object source, System.IO.FileSystemEventArgs e) {
      // Handlers run synchronously inside raise_fileChanged, so the memory is freed only after
      // every handler has returned.
      IntPtr ptr = Marshal.StringToHGlobalUni(e.FullPath);
      char* chrPtr = (char*)ptr.ToPointer();
      raise_fileChanged(chrPtr);
      IntPtr x = new IntPtr(chrPtr);
      Marshal.FreeHGlobal(x);
    }

    /// <summary>
    /// FileChanged and fileChanged share one invocation list.
    /// </summary>
    public event FileChangedDelegate FileChanged {
      add {
        fileChanged += value;
      }
      remove {
        fileChanged -= value;
      }
    }

    //signal that the file being watched has been changed
    public unsafe event FileChangedDelegate fileChanged;

    protected unsafe void raise_fileChanged(char* value0) {
      // The local copy keeps a concurrent unsubscribe from nulling the delegate between the check
      // and the call.
      FileChangedDelegate handler = fileChanged;
      if (handler != null) {
        handler(value0);
      }
    }

    private FileSystemWatcher m_watcher;
    public void Dispose(){
      Dispose(true);
      GC.SuppressFinalize(this);
    }
}
