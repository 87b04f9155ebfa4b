using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Seldanor.FTP.Client
{
    /// <summary>
    /// UDP sender to the fixed port 8001; one socket is shared by all sends and receives.
    /// </summary>
    public class UdpSokect
    {
        Socket sock;
        public UdpSokect()
        {
            sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            sock.ReceiveTimeout = 3000;
        }
        /// <summary>
        /// 该线程只连接一次，否则会绑定多个端口，导致获取队列时数据错误
        /// </summary>
        /// <param name="ip"></param>
        public void SendMessage(string ip, string message)
        {
            Thread th = new Thread(() =>
            {
                try
                {
                    byte[] sendByte = Encoding.UTF8.GetBytes(message);
                    IPEndPoint ept = new IPEndPoint(IPAddress.Parse(ip), 8001);
                    // ReuseAddress is set on every send; the socket binds to a local port
                    // implicitly on its first SendTo.
                    sock.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, 1);
                    sock.SendTo(sendByte, ept);
                    byte[] bytes = new byte[1024];
                    // Waits up to 3 s for one reply of up to 1 KB after each send; the reply is
                    // decoded with zero padding removed but not passed on, and errors (the timeout
                    // too) are swallowed.
                    sock.Receive(bytes);
                    string strmsg = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                    strmsg = strmsg.Replace("\0", "");
                }
                catch (Exception)
                {
                }
            });
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>
        /// 接收消息
        /// </summary>
        /// <param name="obj"></param>
        private void ReceiveMessage(object obj)
        {
            while (true)
            {
                try
                {
                    byte[] bytes = new byte[1024];
                    // Stops on the first receive error, such as the socket being closed.
                    sock.Receive(bytes);
                    string strmsg = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
                    strmsg = strmsg.Replace("\0", "");
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    return;
                }
            }
        }
    }
}
