/*
 * Loads a comma-delimited watch list of callsigns and descriptions into a shared static list, then
 * answers lookups against it. OpenWatchListFile finds the folder by replacing "IN-QSO-Party" with
 * "ACLog" in the user settings path, clears the list and adds one record per line. The search
 * methods match callsigns exactly and case-sensitively, so they only see what the last load left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        /// <summary>
        /// Returns false for every callsign.
        /// </summary>
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string wpth = MainWorker.userPathSettings;
            wpth = wpth.Replace("IN-QSO-Party", "ACLog");
            // This return comes before the Clear below, so a missing folder leaves the previously
            // loaded records in place.
            if (!ApplicationPath.DirectoryExists(wpth))
            {    
                    return;
            }
            wpth += @"\WatchList.txt";
            try
            {
                // Clearing first makes a reload replace the list instead of appending to it; if
                // reading fails partway, the lines read so far stay.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(wpth))
                {
                    var lines = FileFunctions.ReadAsciiFile(wpth, true);
                    foreach(var line in lines)
                    {
                        var rec = new VariablesWatchListRecords();
                        List<string> data = StringFunctions.ParseCommaDelimitedData(line);
                        rec.Call = data[0];
                        // The description is optional: "K1ABC,friend" gives Call "K1ABC" and
                        // Description "friend", while "K1ABC" alone gives an empty description.
                        rec.Description = data.Count > 1 ? data[1] : "";
                        WatchListRecords.WatchlistRecords.Add(rec);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user and not rethrown, so the caller carries on
                // with whatever the list holds.
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Find returns the first match, so for a duplicated callsign the earliest line in the
            // file wins. An empty result means either no match or an entry with no description.
            var rec = WatchListRecords.WatchlistRecords.Find(delegate(VariablesWatchListRecords item)
            { return item.Call == Callsign; });
            if (rec != null)
            {
                return rec.Description;
            }
            else
            {
                return "";
            }
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                var rec = WatchListRecords.WatchlistRecords.Find(delegate (VariablesWatchListRecords item)
                { return item.Call == Callsign; });
                if (rec != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
    

    public class WatchListRecords
    {
        /// <summary>
        /// Shared by the loader and both searches.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }


    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }    
}
