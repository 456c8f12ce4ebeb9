using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using DalneVel;
using Xunit;

namespace PridaLio.Tests
{
    public class DalneVelTests
    {
        private static string FreeAddress()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://localhost:" + port + "/PridaLioService";
        }

        [Fact]
        public void TheHostAnswersHelloAndCopiesFilesForAClient()
        {
            string address = FreeAddress();
            ServiceHost host = DalneVel.Program.StartHost(address);
            ChannelFactory<IPridaLioService> factory = new ChannelFactory<IPridaLioService>(new BasicHttpBinding(), address);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                IPridaLioService client = factory.CreateChannel();
                Assert.Equal("Hello from " + Dns.GetHostName(), client.SayHello());

                string source = Path.Combine(folder, "scan.pdf");
                string destination = Path.Combine(folder, "copy.pdf");
                File.WriteAllText(source, "page");
                File.WriteAllText(destination, "old");
                Assert.True(client.CopySourceFileToDestination(source, destination));
                Assert.Equal("page", File.ReadAllText(destination));
                Assert.False(client.CopySourceFileToDestination(Path.Combine(folder, "missing.pdf"), destination));
            }
            finally
            {
                factory.Close();
                host.Close();
                Directory.Delete(folder, true);
            }
        }
    }
}
