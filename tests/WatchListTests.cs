/*
 * Runs the watch list against a throwaway folder: each test gets a fresh temporary root, points
 * the settings path inside it, builds an ACLog folder and file there as needed, and deletes the
 * root afterwards.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public WatchListTests()
        {
            MainWorker.userPathSettings = root + @"\WI-QSO-Party";
        }

        public void Dispose()
        {
            Directory.Delete(root, true);
        }

        [Fact]
        public void ReadsWatchListAndAnswersSearches()
        {
            string aclog = Directory.CreateDirectory(Path.Combine(root, "ACLog")).FullName;
            // Holds a blank line and a quoted field with a comma; the assertions expect the blank
            // line skipped and the quotes removed.
            File.WriteAllText(Path.Combine(aclog, "WatchList.txt"), "W1AW,ARRL HQ\r\n\r\nK9ABC,\"Milwaukee, WI\"\r\n");

            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.Equal("Milwaukee, WI", WatchList.SearchWatchList("K9ABC"));
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K9ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void MissingFolderKeepsListAndMissingFileEmptiesIt()
        {
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "W1AW" });

            // With no ACLog folder yet, the seeded record is expected to survive.
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));

            Directory.CreateDirectory(Path.Combine(root, "ACLog"));
            // Now the folder exists without a file, and the list is expected to be emptied.
            WatchList.OpenWatchListFile();
            Assert.False(WatchList.SearchWatchListBool("W1AW"));
        }
    }
}
