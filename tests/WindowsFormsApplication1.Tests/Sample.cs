using System;
using System.IO;
using WindowsFormsApplication1;
using Xunit;

// The tests change the working folder, where Rom reads its tables, and create forms: one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Writes the stand-in image from the tables that the build copies beside the tests, and opens it
/// in a form from that folder, as the program is started.
/// </summary>
static class Sample
{
    public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

    public static string WriteImage()
    {
        string path = Path.GetTempFileName();
        File.WriteAllBytes(path, SampleImage.Build(File.ReadAllLines(Path.Combine(Folder, "LufiaMonsterOffsets.txt")),
            File.ReadAllLines(Path.Combine(Folder, "LufiaSpellOffsets.txt"))));
        return path;
    }

    /// <summary>
    /// The form is shown, since a button clicks only when it can be selected.
    /// </summary>
    public static Form1 Open(string image = null)
    {
        Environment.CurrentDirectory = Folder;
        Form1 form = new Form1();
        form.Show();
        form.loadRom(image ?? WriteImage());
        return form;
    }
}
