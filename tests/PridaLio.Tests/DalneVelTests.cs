/*
 * Starts the DalneVel WCF host on a free loopback port and calls it through a BasicHttpBinding
 * channel built from the same IPridaLioService contract. The test checks the greeting and then the
 * file copy: it overwrites an existing destination, and it returns false for a missing source, a
 * source outside the temp folder, or a destination outside the documents folder.
 */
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
            // Port 0 lets the operating system pick a free port; the listener is stopped at once
            // so the host can bind that port.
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
            // The host must be open before the channel's first call.
            ServiceHost host = DalneVel.Program.StartHost(address);
            ChannelFactory<IPridaLioService> factory = new ChannelFactory<IPridaLioService>(new BasicHttpBinding(), address);
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            // Copies go from the temp folder into the documents folder (DestinationFolder unset).
            string documents = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.CreateDirectory(documents);
            try
            {
                IPridaLioService client = factory.CreateChannel();
                // The greeting carries the host's DNS name.
                Assert.Equal("Hello from " + Dns.GetHostName(), client.SayHello());

                string source = Path.Combine(folder, "scan.pdf");
                string destination = Path.Combine(documents, "copy.pdf");
                File.WriteAllText(source, "page");
                // The destination starts as "old", so reading "page" afterwards proves the copy
                // overwrote it.
                File.WriteAllText(destination, "old");
                Assert.True(client.CopySourceFileToDestination(source, destination));
                Assert.Equal("page", File.ReadAllText(destination));
                Assert.False(client.CopySourceFileToDestination(Path.Combine(folder, "missing.pdf"), destination));

                // Nothing is read from outside the temp folder, nor written outside the documents folder.
                string outside = typeof(object).Assembly.Location;
                // The core library's own file lies outside the temp folder, so the copy is
                // refused.
                Assert.False(client.CopySourceFileToDestination(outside, destination));
                Assert.False(client.CopySourceFileToDestination(source, Path.Combine(folder, "copy.pdf")));
                // The refused calls left the earlier copy unchanged and wrote nothing into the
                // temp folder.
                Assert.Equal("page", File.ReadAllText(destination));
                Assert.False(File.Exists(Path.Combine(folder, "copy.pdf")));
            }
            finally
            {
                // The finally block closes the channel factory and the host and deletes both
                // folders, even when an assertion fails.
                factory.Close();
                host.Close();
                Directory.Delete(folder, true);
                Directory.Delete(documents, true);
            }
        }
    }
}
