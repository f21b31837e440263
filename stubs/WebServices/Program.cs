// Stand-in for the web services the programs call (see StandIn.cs): starts it on the loopback address.
using System;
using System.IO;
using System.Threading;

namespace WebServiceStandIn
{
    /// <summary>
    /// Starts the web-service stand-in: WebServiceStandIn.exe [prefix], e.g. http://127.0.0.1:8731/.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : StandIn.DefaultPrefix;
            using (StandIn standIn = new StandIn(prefix, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServiceStandIn.xml")))
            {
                Console.WriteLine("Web-service stand-in on " + prefix + " (Enter stops it)");
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }
    }
}
