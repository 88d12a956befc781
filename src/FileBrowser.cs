/*
 * Wraps the standard Windows Forms dialogs so callers get a chosen file, folder or save path as a
 * string, or null when the user dismisses the dialog.
 */
using System.Windows.Forms;

public class FileBrowser {
    public static string OpenFile(string defaultPath, string filter, string title) {
        FileDialog openDialog = new OpenFileDialog();
        // A null defaultPath leaves the dialog's own starting directory in place.
        if (defaultPath != null)
            openDialog.InitialDirectory = defaultPath;
        openDialog.Title = title;
        openDialog.Filter = filter;
        openDialog.FilterIndex = 0;
        if (openDialog.ShowDialog() == DialogResult.OK)
            return openDialog.FileName;
        else
            return null;
    }

    public static string OpenDirectory(string defaultPath, string title) {
        FolderBrowserDialog openDialog = new FolderBrowserDialog();
        if (defaultPath != null)
            openDialog.SelectedPath = defaultPath;
        openDialog.Description = title;
        // Any result other than OK, such as Cancel, yields null, so callers must check for null
        // before using the path.
        if (openDialog.ShowDialog() == DialogResult.OK)
            return openDialog.SelectedPath;
        else
            return null;
    }

    public static string SaveFile(string defaultPath, string filter, string title, string defaultFileName) {
        SaveFileDialog saveDialog = new SaveFileDialog();
        saveDialog.InitialDirectory = defaultPath;
        // With OverwritePrompt set, the dialog asks the user to confirm before returning the name
        // of an existing file.
        saveDialog.OverwritePrompt = true;
        saveDialog.Filter = filter;
        saveDialog.Title = title;
        saveDialog.FileName = defaultFileName;
        if (saveDialog.ShowDialog() == DialogResult.OK)
            return saveDialog.FileName;
        return null;
    }
}
