// Stand-in for the web shop (see ShopServer.cs): runs it as a program until Enter is pressed.
using System;

namespace Stubs.Shop
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            using (var shop = new ShopServer(args.Length > 0 ? int.Parse(args[0]) : 0).Start())
            {
                Console.WriteLine("Shop stand-in listening on " + shop.Url + " (Enter stops it)");
                Console.ReadLine();
            }
        }
    }
}
