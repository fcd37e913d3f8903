/*
 * Loads the watch list once, then prints each command-line call sign with its watch-list text, or
 * a note that it is not listed.
 */
using System;

namespace ZalleDor
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();

            foreach (string call in args)
            {
                if (WatchList.SearchWatchListBool(call))
                    Console.WriteLine(call + ": " + WatchList.SearchWatchList(call));
                else
                    Console.WriteLine(call + ": not on the watch list");
            }
        }
    }
}
