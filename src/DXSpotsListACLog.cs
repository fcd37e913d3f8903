/*
 * Exposes a single static, process-wide list of watch-list record objects.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
