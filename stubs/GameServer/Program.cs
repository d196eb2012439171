// Stand-in for the game's server: console entry point (port from args[0], default 9870).
using System;

namespace GameServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9870;
            Server server = new Server(port);
            server.Start();
            Console.WriteLine(server.ConfigUrl);
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                {
                    break;
                }
                Console.WriteLine(server.Command(line));
            }
            server.Stop();
        }
    }
}
