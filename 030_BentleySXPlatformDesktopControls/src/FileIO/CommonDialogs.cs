using Microsoft.Win32;
using System.IO;
using System.Windows.Input;

namespace Bentley.SXPlatform.DesktopControls.FileIO
{
  /// <summary>
  /// Wraps the WPF and Windows Forms dialogs, showing the arrow cursor while each one is open.
  /// </summary>
  public static class CommonDialogs
  {
    /// <summary>
    /// Displays a common dialog box that prompts the user to open a file.
    /// </summary>
    /// <param name="Filter">Expression used to filter and display the types of files in a filter.</param>
    /// <param name="DefaultExt">Extension to be appended to the filename when saving if the user does not type an extension.</param>
    /// <param name="FileName">Receives the name of the file chosen by the user.</param>
    /// <returns>True if the user chose a file.</returns>
    public static bool Open(string Filter, string DefaultExt, out string FileName, string title = null, string directory = null)
    {
      OpenFileDialog dlg = new OpenFileDialog();
      dlg.DefaultExt = DefaultExt;
      dlg.Filter = Filter;
      // Stays empty when the user cancels.
      FileName = string.Empty;
      if (title != null) { dlg.Title = title; }
      if (directory != null) { dlg.InitialDirectory = directory; }

      // After the dialog closes, the cursor is set to Wait in every case, including when
      // ShowDialog throws.
      Cursor originalCursor = Cursors.Wait;
      try
      {
        Mouse.SetCursor(Cursors.Arrow);
        bool? Result = dlg.ShowDialog();
        // ShowDialog returns a nullable bool. Only true counts as a choice.
        if (Result == true && Result.HasValue)
        {
          FileName = dlg.FileName;
          return true;
        }
        else
          return false;
      }
      finally
      {
        Mouse.SetCursor(originalCursor);
      }
    }

    public static bool FolderBrowser(out string FileName)
    {
      // This is the Windows Forms dialog. OK is the only accepted result.
      System.Windows.Forms.FolderBrowserDialog dlg = new System.Windows.Forms.FolderBrowserDialog();
      FileName = string.Empty;

      Cursor originalCursor = Cursors.Wait;
      try
      {
        Mouse.SetCursor(Cursors.Arrow);
        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          FileName = dlg.SelectedPath;
          return true;
        }
        else
          return false;
      }
      finally
      {
        Mouse.SetCursor(originalCursor);
      }
    }


    /// <summary>
    /// Displays a common dialog box that prompts the user to save a file.
    /// </summary>
    /// <param name="Filter">Expression used to filter and display the types of files in a filter.</param>
    /// <param name="DefaultExt">Extension to be appended to the filename when saving if the user does not type an extension.</param>
    /// <param name="FileName">File name with which to initialize the dialog; receives the name chosen by the user.</param>
    /// <returns>True if the user chose a file.</returns>
    public static bool Save(string Filter, string DefaultExt, ref string FileName, string title = null, string directory = null)
    {
      SaveFileDialog dlg = new SaveFileDialog();
      dlg.DefaultExt = DefaultExt;
      dlg.Filter = Filter;
      // The incoming name pre-fills the dialog. It is left unchanged on cancel.
      dlg.FileName = FileName;
      if (title != null) { dlg.Title = title; }
      if (directory != null) { dlg.InitialDirectory = directory; }

      Cursor originalCursor = Cursors.Wait;
      try
      {
        Mouse.SetCursor(Cursors.Arrow);
        bool? result = dlg.ShowDialog();
        if (result == true && result.HasValue)
        {
          FileName = dlg.FileName;
          return true;
        }
        else
          return false;
      }
      finally
      {
        Mouse.SetCursor(originalCursor);
      }
    }

    public static bool Print()
    {
      System.Windows.Forms.PrintDialog dlg = new System.Windows.Forms.PrintDialog();

      Cursor originalCursor = Cursors.Wait;
      try
      {
        Mouse.SetCursor(Cursors.Arrow);
        // OK is the only accepted result.
        return dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
      }
      finally
      {
        Mouse.SetCursor(originalCursor);
      }
    }
  }
}
