using System;
using System.IO;

namespace ZendeDor.Tools
{
    /// <summary>
    /// Text logs in the Log folder beside the program: one file per log name.
    /// </summary>
    public static class FileLog
    {
        public static void WriteLog_Str(string name, string text)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");
            Directory.CreateDirectory(folder);
            File.AppendAllText(Path.Combine(folder, name + ".txt"), text);
        }
    }
}
