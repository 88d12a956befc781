/*
 * Opens each FileBrowser dialog in turn, passing null first, and prints every returned result.
 */
using System;

class Program {
    static void Main() {
        Console.WriteLine(FileBrowser.OpenFile(null, "All files|*.*", "Open a file"));
        Console.WriteLine(FileBrowser.OpenDirectory(null, "Choose a folder"));
        Console.WriteLine(FileBrowser.SaveFile(null, "Text files|*.txt", "Save as", "new.txt"));
    }
}
