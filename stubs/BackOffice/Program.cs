// Stand-in for the back-office server (not the real server): starts BackOfficeServer from the
// command line and runs until the process is ended.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace BackOffice
{
    public static class Program
    {
        /// <summary>
        /// BackOffice ADDRESS PORT [LOGIN:PASSWORD ...] [--seed FILE]
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: BackOffice ADDRESS PORT [LOGIN:PASSWORD ...] [--seed FILE]");
                return 2;
            }
            var seedAt = Array.IndexOf(args, "--seed");
            var seed = seedAt > 0 ? args[seedAt + 1] : null;
            var users = new Dictionary<string, string>();
            foreach (var user in args.Skip(2).Where((a, i) => seedAt < 0 || (i + 2 != seedAt && i + 2 != seedAt + 1)))
            {
                var colon = user.IndexOf(':');
                users[user.Substring(0, colon)] = user.Substring(colon + 1);
            }
            var server = new BackOfficeServer(args[0], int.Parse(args[1]), users, seed);
            server.Start();
            Console.WriteLine("Back office stand-in listening on " + server.Url);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
