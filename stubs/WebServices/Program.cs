// Console start of the stand-ins of the outside SOAP services (see README.md): opens them on the
// address of App.config (127.0.0.1), prints the appSettings a client process needs to reach them,
// and runs until Ctrl+C.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Threading;

namespace StandIn.WebServices
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["StandInBaseAddress"];
            using (StandInHost host = StandInHost.Open(baseAddress))
            {
                foreach (KeyValuePair<string, string> address in host.Addresses)
                    Console.WriteLine("<add key=\"" + address.Key + "\" value=\"" + address.Value + "\" />");
                Console.WriteLine("Stand-ins opened. Ctrl+C to stop.");
                ManualResetEvent stop = new ManualResetEvent(false);
                Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
                stop.WaitOne();
            }
            return 0;
        }
    }
}
