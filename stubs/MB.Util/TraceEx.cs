// Stand-in for the outside logging library MB.Util, which no registry serves: only the one call the
// form makes, appending each message with its date and time to trace.log beside the program.
using System;
using System.IO;

namespace MB.Util
{
    public static class TraceEx
    {
        public static void Write(string message)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trace.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + message + Environment.NewLine);
        }
    }
}
