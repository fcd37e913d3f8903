/*
 * Loads a comma-delimited watch list file into a shared static list and answers callsign lookups
 * against it. The folder comes from the user settings path. Each load clears the list, then adds
 * one record per line. Lookups see an empty list until a load has run. Matching is exact and
 * case-sensitive on the call field.
 */
using BriverelFunctions;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZalleDor
{
    #region Class Watch List
    public static class WatchList
    {
        //Open File Watch List
        public static void OpenWatchListFile()
        {
            string P = MainWorker.userPathSettings;
            // Replace is case-sensitive, and when that segment is absent the path is left
            // unchanged.
            P = P.Replace("WI-QSO-Party", "ACLog");

            // Returning here skips the clear, so records from an earlier load stay.
            if (!ApplicationPath.DirectoryExists(P))
                return;

            P += @"\WatchList.txt";

            try
            {
                //Clear existing Watch List
                WatchListRecords.WatchlistRecords.Clear();

                // If the file is missing, the list stays empty after the clear.
                if (ApplicationPath.FileExists(P))
                {
                    //Read in Watch List File
                    foreach (string s in FileFunctions.ReadAsciiFile(P, true))
                    {
                        VariablesWatchListRecords V = new VariablesWatchListRecords();
                        
                        List<string> dat = StringFunctions.ParseCommaDelimitedData(s);

                        // A line with fewer than two fields throws here; records added before that
                        // line are kept.
                        V.Call = dat[0];
                        V.Description = dat[1];

                        WatchListRecords.WatchlistRecords.Add(V);
                    }
                }
            }
            catch (System.Exception x)
            { 
                // The error is only shown; the method returns normally.
                MessageBox.Show(x.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //Search Watch List
        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so with duplicate calls the earliest line's
            // description wins.
            VariablesWatchListRecords V = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords C) { return C.Call == Callsign; });

            if (V != null)
                return V.Description;
            else
                return "";

        }

        //Search Watch List Bool
        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                // Gives the same match as SearchWatchList, with any exception turned into false.
                VariablesWatchListRecords V = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords C) { return C.Call == Callsign; });
                if (V != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }
    }
    #endregion Class Watch List

    #region WatchListRecords
    public class WatchListRecords
    {
        /// <summary>
        /// OpenWatchListFile fills this list, and both searches read it.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }
    #endregion WatchListRecords

    #region VariablesWatchListRecords
    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }
    #endregion VariablesWatchListRecords
}
