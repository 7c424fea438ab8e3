// Replacement of the maker's ADLib.SystemLog: timestamped lines to a daily file in the program's log folder.
using System;
using System.IO;

namespace ADLib
{
    public static class SystemLog
    {
        private static readonly object m_lock = new object();

        public static void DBGOUT(string msg) { Write("DBG", msg); }

        public static void LOGOUT(string msg) { Write("LOG", msg); }

        public static void ERROUT(string msg) { Write("ERR", msg); }

        public static void ExceptionLog(Exception ex) { Write("EXC", ex.ToString()); }

        private static void Write(string kind, string msg)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (m_lock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, "system_" + DateTime.Now.ToString("yyyyMMdd") + ".log"),
                    DateTime.Now.ToString("HH:mm:ss.fff") + " [" + kind + "] " + msg + Environment.NewLine);
            }
        }
    }
}
