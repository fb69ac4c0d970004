// Stands in for Windows Explorer (explorer.exe), a host program these machines lack. The program runs it to show a file
// (`/select,"file"`) or a folder (`"folder"`); this prints the file or folder it was asked to show, and shows nothing.
using System;

namespace ExplorerStandIn
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string target = String.Join(" ", args).Trim();
            if (target.StartsWith("/select,")) target = target.Substring("/select,".Length).Trim();
            Console.WriteLine("explorer: " + target.Trim('"'));
        }
    }
}
