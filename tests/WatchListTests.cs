/*
 * Tests WatchList loading and lookups against a throwaway folder that NewACLogFolder builds. The
 * tests expect WatchList.txt to be read from the "ACLog" folder beside the redirected settings
 * folder. The record list is static, so the second test seeds it directly.
 */
using System.IO;
using Xunit;
using ZalleDor;

public class WatchListTests
{
    private static string NewACLogFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        MainWorker.userPathSettings = Path.Combine(root, "IN-QSO-Party");
        Directory.CreateDirectory(MainWorker.userPathSettings);
        // ACLog is not created here, so each test decides whether it exists.
        return Path.Combine(root, "ACLog");
    }

    [Fact]
    public void LoadsTheWatchListAndSearchesIt()
    {
        string aclog = NewACLogFolder();
        Directory.CreateDirectory(aclog);
        // The blank line and the space after a comma test skipping and trimming.
        File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), "W9ABC, Club station\n\nK9XYZ,Old friend\nN0CALL,Test\n");
        WatchList.OpenWatchListFile();
        Assert.Equal("Club station", WatchList.SearchWatchList("W9ABC"));
        Assert.Equal("Old friend", WatchList.SearchWatchList("K9XYZ"));
        Assert.True(WatchList.SearchWatchListBool("K9XYZ"));
        // An unknown call gives an empty string.
        Assert.Equal("", WatchList.SearchWatchList("AA1ZZ"));
        Assert.False(WatchList.SearchWatchListBool("AA1ZZ"));
    }

    [Fact]
    public void NoFolderKeepsTheListAndNoFileEmptiesIt()
    {
        string aclog = NewACLogFolder();
        WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "W9ABC", Description = "Kept" });
        WatchList.OpenWatchListFile();
        Assert.True(WatchList.SearchWatchListBool("W9ABC"));
        // The folder now exists but holds no WatchList.txt.
        Directory.CreateDirectory(aclog);
        WatchList.OpenWatchListFile();
        Assert.Empty(WatchListRecords.WatchlistRecords);
    }
}
