using System;

namespace ZalleDor
{
    public static class Program
    {
        // Loads the watch list and tells, for each callsign given, whether it is on it.
        public static void Main(string[] args)
        {
            WatchList.OpenWatchListFile();
            foreach (string call in args)
            {
                // SearchWatchList gives an empty string for a missing call, so the bool search
                // picks the message.
                if (WatchList.SearchWatchListBool(call))
                {
                    Console.WriteLine(call + " is on the watch list: " + WatchList.SearchWatchList(call));
                }
                else
                {
                    Console.WriteLine(call + " is not on the watch list");
                }
            }
        }
    }
}
