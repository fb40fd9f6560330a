// The library's one short example: runs DOService.Test against a DAISY Online service.
using System;
using Zaltaria.OnlineService;

namespace Example
{
    public class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("Usage: mono Example.exe endpoint username password attributesFile");
                return;
            }
            new DOService().Test(args[0], args[1], args[2], args[3]);
        }
    }
}
