// Stand-in for the home-server hosts' trace logging (Microsoft.WindowsServerSolutions.Common):
// each entry goes to standard error, with its arguments appended as they are (messages may hold
// braces, so nothing is formatted).
using System;

namespace Microsoft.WindowsServerSolutions.Common
{
    public static class Support
    {
        public static void TrError(int code, string message, object[] args)
        {
            Write("ERROR", message + (args.Length > 0 ? " " + string.Join(" ", args) : ""));
        }

        public static void TrStatus(string message, object[] args)
        {
            Write("INFO", message + (args.Length > 0 ? " " + string.Join(" ", args) : ""));
        }

        internal static void Write(string level, string line)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + level + " " + line);
        }
    }

    public static class LogWrapper
    {
        public static void Error(string source, string message)
        {
            Support.Write("ERROR", source + " " + message);
        }

        public static void Info(string source, string message)
        {
            Support.Write("INFO", source + " " + message);
        }
    }
}
