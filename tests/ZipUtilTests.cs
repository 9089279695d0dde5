/*
 * xUnit tests for ZipUtil.Zip and Unzip that each work in a fresh temporary folder and read
 * archives back with Ionic.Zip. They check flat entry names, output placement and overwriting on
 * extraction.
 */
using System.IO;
using Ionic.Zip;
using Xunit;

public class ZipUtilTests
{
    [Fact]
    public void ZipPutsFilesFromTwoFoldersAtTheRoot()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        Directory.CreateDirectory(dir + "/b");
        File.WriteAllText(dir + "/1.txt", "1");
        File.WriteAllText(dir + "/b/ж.txt", "2");
        // The "new" folder does not exist yet, so Zip is expected to create it.
        ZipUtil.Zip(dir + "/new/z.zip", dir + "/1.txt", dir + "/b/ж.txt");
        using (ZipFile file = ZipFile.Read(dir + "/new/z.zip"))
        {
            // Entries keep no folder part, so "b/ж.txt" becomes "ж.txt".
            Assert.Equal(new[] { "1.txt", "ж.txt" }, file.EntryFileNames);
        }
        // A bare file name lands in the current folder.
        Directory.SetCurrentDirectory(dir);
        ZipUtil.Zip("bare.zip", "1.txt");
        Assert.True(File.Exists(dir + "/bare.zip"));
    }

    [Fact]
    public void UnzipReplacesAnOlderCopy()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(dir + "/f.txt", "new");
        ZipUtil.Zip(dir + "/z.zip", dir + "/f.txt");
        Directory.CreateDirectory(dir + "/out");
        // The old copy has different text, so the assert shows it was replaced.
        File.WriteAllText(dir + "/out/f.txt", "old");
        ZipUtil.Unzip(dir + "/z.zip", dir + "/out");
        Assert.Equal("new", File.ReadAllText(dir + "/out/f.txt"));
    }
}
