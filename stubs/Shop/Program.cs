// Stand-in for the web shop (see ShopServer.cs): runs it as a program until Enter is pressed, or, with
// no input to read (started in the background), until its process is ended.
using System;
using System.Threading;

namespace Stubs.Shop
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var shop = new ShopServer(args.Length > 0 ? int.Parse(args[0]) : 0).Start())
            {
                Console.WriteLine("Shop stand-in listening on " + shop.Url + " (Enter stops it)");
                if (Console.ReadLine() == null) Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
