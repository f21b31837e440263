// Version.exe: the step between the login and transfer.exe (the login starts it with the user id and
// the password); it hands both on to transfer.exe beside it and ends, so transfer can replace it.
using System;
using System.Diagnostics;

namespace EvroVan
{
    public class Version
    {
        public static void Main(string[] args)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "transfer.exe");
            startInfo.Arguments = args[0] + " " + args[1];
            Process.Start(startInfo);
        }
    }
}
