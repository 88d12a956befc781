/*
 * Tests FileBrowser by driving its real dialogs: each test calls Press before the blocking
 * FileBrowser call, so the armed timer later finds the open form, records its control texts in the
 * shared field shown, optionally types a name and clicks a button. One temp file, created once,
 * and its folder serve as fixtures for every test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class FileBrowserTests {
    static string file = Path.GetTempFileName(), dir = Path.GetDirectoryName(file);
    static string[] shown;

    // Once the dialog shows: keeps its texts, types name in the empty box, presses button.
    static void Press(string button, string name = null) {
        // Ticks arrive through the message loop that the modal dialog runs, so polling every 100
        // ms still works while FileBrowser blocks.
        var timer = new Timer { Interval = 100 };
        timer.Tick += (s, e) => {
            if (Application.OpenForms.Count == 0)
                return;
            // Stopping here makes the timer act on only the first form it finds.
            timer.Stop();
            var controls = Application.OpenForms[0].Controls.Cast<Control>();
            shown = controls.Select(c => c.Text).ToArray();
            if (name != null)
                controls.First(c => c is ComboBox && c.Text == "").Text = name;
            ((Button)controls.First(c => c.Text == button)).PerformClick();
        };
        timer.Start();
    }

    [Fact]
    public void OpenFileReturnsPickedFile() {
        Press("Open", Path.GetFileName(file));
        Assert.Equal(file, FileBrowser.OpenFile(dir, "Temp|*.tmp", "Open"));
    }

    [Fact]
    public void OpenDirectoryReturnsConfirmedFolder() {
        Press("OK");
        Assert.Equal(dir, FileBrowser.OpenDirectory(dir, "Choose"));
        Assert.Contains("Choose", shown);
    }

    [Fact]
    public void SaveFileReturnsDefaultNameInStartFolder() {
        Press("Save");
        Assert.Equal(Path.Combine(dir, "b.txt"), FileBrowser.SaveFile(dir, "Text|*.txt", "Save", "b.txt"));
    }

    [Fact]
    public void CancelReturnsNull() {
        Press("Cancel");
        Assert.Null(FileBrowser.OpenFile(dir, "Text|*.txt", "Open"));
    }

    [Fact]
    public void MalformedFilterThrows() {
        // No Press is armed here, because the test expects the throw rather than a dialog.
        Assert.Throws<ArgumentException>(() => FileBrowser.OpenFile(dir, "Text", "Open"));
    }
}
