using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace Seldanor.FTP.Client.Tests
{
    public class ClientTests
    {
        [Fact]
        public async Task TcpUploadSendsTheFileInChunksBetweenStartAndEnd()
        {
            var listener = new TcpListener(IPAddress.Parse("127.0.0.4"), 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            string file = Path.GetTempFileName();
            byte[] data = App.Bytes(1500000);
            File.WriteAllBytes(file, data);
            var peer = Task.Run(() =>
            {
                using (var socket = listener.AcceptSocket())
                {
                    // One MiB, which is also the client's chunk size that the progress check
                    // expects.
                    var buffer = new byte[1 << 20];
                    string start = Encoding.UTF8.GetString(buffer, 0, socket.Receive(buffer));
                    socket.Send(Encoding.UTF8.GetBytes("ok"));
                    var got = new MemoryStream();
                    while (got.Length < data.Length + 3) got.Write(buffer, 0, socket.Receive(buffer));
                    return Tuple.Create(start, got.ToArray());
                }
            });
            // Resolves to Seldanor.FTP.Client.TcpClient: the enclosing namespace wins over the
            // System.Net.Sockets using.
            var client = new TcpClient(3000);
            var progress = new List<long>();
            client.UPSizeEvent += (size, length) => progress.Add(size);

            string connected = client.Connect("127.0.0.4", port.ToString());
            Assert.Equal(client.port + "：已连接", connected);
            Assert.True(client.UP(file, "pre/"));
            var (start, received) = await peer;
            // The header is "start:2:" followed by the remote prefix and the file name.
            Assert.Equal("start:2:pre/" + Path.GetFileName(file), start);
            Assert.Equal(data, received.Take(data.Length));
            Assert.Equal("end", Encoding.UTF8.GetString(received, data.Length, 3));
            // 1,500,000 bytes in 1,048,576-byte chunks report 1048576, then 1500000.
            Assert.Equal(new long[] { 1 << 20, data.Length }, progress);
        }

        [Fact]
        public void TcpClientReportsARefusedConnectionAndWillNotUploadUnconnected()
        {
            var listener = new TcpListener(IPAddress.Parse("127.0.0.4"), 0);
            listener.Start();
            var client = new TcpClient(3000);
            Assert.EndsWith("：已连接", client.Connect("127.0.0.4", ((IPEndPoint)listener.LocalEndpoint).Port.ToString()));
            listener.Stop();
            // Port 1 refuses the connection, and after that failure UP gives false.
            Assert.StartsWith("失败 ：", client.Connect("127.0.0.4", "1"));
            Assert.False(client.UP(Path.GetTempFileName(), ""));
        }

        [Fact]
        public void UdpSenderSendsUtf8To8001()
        {
            using (var peer = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.9"), 8001)))
            {
                peer.Client.ReceiveTimeout = 5000;
                new UdpSokect().SendMessage("127.0.0.9", "播放 play");
                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal("播放 play", Encoding.UTF8.GetString(peer.Receive(ref from)));
            }
        }
    }
}
