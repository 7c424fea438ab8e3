// Replacement of the maker's ADLib.MonitoringLog: appends timestamped lines to a daily file, header first.
using System;
using System.IO;

namespace ADLib
{
    public class MonitoringLog
    {
        public string Path { get; set; } = "";

        public string PrefixFileName { get; set; } = "";

        public string HeaderText { get; set; } = "";

        public void Print(string line)
        {
            string dir = Path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            string file = System.IO.Path.Combine(dir, PrefixFileName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt");
            lock (this)
            {
                Directory.CreateDirectory(dir);
                if (!File.Exists(file))
                {
                    File.AppendAllText(file, "TIME" + HeaderText + Environment.NewLine);
                }
                File.AppendAllText(file, DateTime.Now.ToString("HH:mm:ss.fff") + line + Environment.NewLine);
            }
        }
    }
}
