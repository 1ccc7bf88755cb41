/*
 * Tests that FileMgr saves a list as JSON and loads it back, into new folders or the current
 * folder. They also check that a missing, empty or malformed file loads as the type's default, and
 * that an empty path writes nothing.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

public class FileMgrTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own random temp folder.
    /// </summary>
    string m_Dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    [Fact]
    public void SaveJsonFile_IntoNewFolders_LoadsTheSameList()
    {
        // Neither "a" nor "b" exists yet, so the save must create both folders.
        string path = Path.Combine(m_Dir, "a", "b", "list.json");
        List<string> names = new List<string> { "game.exe", "data.pak", "patch.zip" };

        FileMgr.SaveJsonFile(path, names);

        Assert.Equal(names, FileMgr.LoadJsonFile<List<string>>(path));
    }

    [Fact]
    public void SaveJsonFile_BareFileName_WritesIntoCurrentFolder()
    {
        Directory.CreateDirectory(m_Dir);
        // The working directory is process-wide, so a bare file name resolves into m_Dir.
        Directory.SetCurrentDirectory(m_Dir);
        List<string> names = new List<string> { "game.exe" };

        FileMgr.SaveJsonFile("list.json", names);

        Assert.Equal(names, FileMgr.LoadJsonFile<List<string>>(Path.Combine(m_Dir, "list.json")));
    }

    [Fact]
    public void LoadJsonFile_MissingEmptyOrInvalid_ReturnsDefault()
    {
        Directory.CreateDirectory(m_Dir);
        string empty = Path.Combine(m_Dir, "empty.json");
        string invalid = Path.Combine(m_Dir, "invalid.json");
        File.WriteAllText(empty, "");
        // A truncated JSON array, so parsing fails.
        File.WriteAllText(invalid, "[\"a\",");

        Assert.Null(FileMgr.LoadJsonFile<List<string>>(Path.Combine(m_Dir, "missing.json")));
        Assert.Null(FileMgr.LoadJsonFile<List<string>>(empty));
        Assert.Null(FileMgr.LoadJsonFile<List<string>>(invalid));
    }

    [Fact]
    public void SaveJsonFile_EmptyPath_WritesNothing()
    {
        Directory.CreateDirectory(m_Dir);
        Directory.SetCurrentDirectory(m_Dir);

        FileMgr.SaveJsonFile("", new List<string> { "a" });

        // The folder stays empty, and no exception is expected.
        Assert.Empty(Directory.GetFileSystemEntries(m_Dir));
    }
}
