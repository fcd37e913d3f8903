using System;
using System.IO;

namespace ZalleDor
{
    /// <summary>
    /// userPathSettings is a writable static field, so tests can redirect it.
    /// </summary>
    public static class MainWorker
    {
        //This program's settings folder; ACLog's sits beside it
        public static string userPathSettings = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "WI-QSO-Party");
    }
}
