/*
 * Runs PridaLioService as a console host. Main takes the base address from the app settings, or
 * the local default when the key is missing, and StartHost opens a basic HTTP endpoint there. The
 * host closes once a line or end of input is read.
 */
using System;
using System.Configuration;
using System.ServiceModel;

namespace DalneVel
{
    /// <summary>
    /// Hosts PridaLioService on the base address from app.config until Enter or end of input.
    /// </summary>
    public static class Program
    {
        public const string BASE_ADDRESS_KEY = "BaseAddress";
        public const string DEFAULT_BASE_ADDRESS = "http://localhost:8731/PridaLioService";

        public static ServiceHost StartHost(string baseAddress)
        {
            ServiceHost host = new ServiceHost(typeof(PridaLioService), new Uri(baseAddress));
            // An empty relative address puts the endpoint at the base address itself.
            host.AddServiceEndpoint(typeof(IPridaLioService), new BasicHttpBinding(), "");
            host.Open();
            return host;
        }

        public static void Main(string[] args)
        {
            // A missing key gives null, so the default applies; a value that is present is used as
            // given.
            string baseAddress = ConfigurationManager.AppSettings[BASE_ADDRESS_KEY] ?? DEFAULT_BASE_ADDRESS;
            ServiceHost host = StartHost(baseAddress);
            Console.WriteLine("PridaLioService listens on " + baseAddress);
            Console.ReadLine();
            host.Close();
        }
    }
}
