/*
 * Extracts a zip archive into a folder, or builds one with UTF-8 entry names from a list of files,
 * creating missing target directories first.
 */
using Ionic.Zip;

public class ZipUtil
{
    public static void Unzip(string zipFilePath, string location)
    {
        System.IO.Directory.CreateDirectory(location);
        using (ZipFile file = ZipFile.Read(zipFilePath))
        {
            // Files already in the target folder are replaced without prompting.
            file.ExtractAll(location, ExtractExistingFileAction.OverwriteSilently);
        }
    }

    public static void Zip(string zipFileName, params string[] files)
    {
        string directoryName = System.IO.Path.GetDirectoryName(zipFileName);
        // For a bare name such as "out.zip" there is no directory part, so nothing is created.
        if (!string.IsNullOrEmpty(directoryName))
        {
            System.IO.Directory.CreateDirectory(directoryName);
        }
        using (ZipFile file = new ZipFile(System.Text.Encoding.UTF8))
        {
            string[] fileNames = files;
            int index = 0;
            while (index < fileNames.Length)
            {
                string fileName = fileNames[index];
                // The empty archive path puts each file at the archive root, dropping its folders.
                file.AddFile(fileName, string.Empty);
                index++;
            }
            file.Save(zipFileName);
        }
    }
}
