namespace Sollaren.S3Api.Tests;

static class TestFolders
{
    /// <summary>The sample data folder of the MonS3API stand-in, copied beside every program that references the data layer.</summary>
    public static string SampleData => Path.Combine(AppContext.BaseDirectory, "MonS3APIData");

    public static string CopySampleData()
    {
        var target = Path.Combine(Path.GetTempPath(), "s3api-tests-" + Guid.NewGuid().ToString("N"));
        foreach (var file in Directory.GetFiles(SampleData, "*", SearchOption.AllDirectories))
        {
            var to = Path.Combine(target, Path.GetRelativePath(SampleData, file));
            Directory.CreateDirectory(Path.GetDirectoryName(to)!);
            File.Copy(file, to);
        }
        return target;
    }

    public static void Delete(string folder)
    {
        try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
    }

    /// <summary>The build output of a program of this repository (same configuration as this test project).</summary>
    public static string ProgramFolder(string projectFolder)
    {
        // .../tests/Sollaren.S3Api.Tests/bin/<Configuration>/<tfm>/
        var tfmDir = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
        var configuration = tfmDir.Parent!.Name;
        var root = tfmDir;
        while (root != null && !Directory.Exists(Path.Combine(root.FullName, "Sollaren.S3Api")))
            root = root.Parent;
        return Path.Combine(root!.FullName, projectFolder, "bin", configuration, tfmDir.Name);
    }
}
