// Stand-in for notepad.exe, which the add-ins open on the server's log and config files: it
// prints the file it is given.
using System;
using System.IO;

namespace Notepad
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string file = string.Join(" ", args).Trim('"');
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("notepad: cannot open " + file);
                return 1;
            }
            Console.WriteLine("===== notepad: " + Path.GetFullPath(file) + " =====");
            Console.Write(File.ReadAllText(file));
            return 0;
        }
    }
}
