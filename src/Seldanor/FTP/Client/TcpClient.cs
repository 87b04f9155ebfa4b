/*
 * Connects to an IPv4 TCP server and uploads files over that connection. Connect runs the blocking
 * connect on a background thread and waits up to the timeout, then tells success, error and
 * timeout apart through the shared isLink and exception fields that BeginConnect sets. UP works
 * only after isLink is true. It sends a "start:count:folder+name" header, waits for an "ok" reply,
 * streams the file in 1 MB chunks while raising UPSizeEvent, and finally sends "end". Any failure
 * during an upload clears isLink.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace Seldanor.FTP.Client
{
    public class TcpClient
    {

        /// 与客户端的套接字通信
        private Socket socketSend;
        /// <summary>
        /// Must be a literal IPv4 address, because BeginConnect passes it to IPAddress.Parse and
        /// does no DNS lookup.
        /// </summary>
        public string Serverip;
        /// <summary>
        /// Kept as text and converted with Convert.ToInt32 in BeginConnect; a non-numeric value
        /// ends up in exception.
        /// </summary>
        string ServerPort;
        public string port;

        protected int _timeout_milliseconds;
        /// <summary>
        /// Cleared before each attempt; Connect uses it to tell a failed connect from a timeout.
        /// </summary>
        protected Exception exception;

        /// <summary>
        /// size is the running count of bytes sent so far; ContentLength is the full file length.
        /// </summary>
        public delegate void UPSize(long size, long ContentLength);

        /// <summary>
        /// 客户端接收数据
        /// </summary>
        public event Action<byte[]> ReceiveData;

        /// <summary>
        /// 上传文件提醒
        /// </summary>
        public event UPSize UPSizeEvent;

        /// <summary>
        /// Set only after a connect and the local port read both succeed; UP refuses to send while
        /// it is false.
        /// </summary>
        public bool isLink = false;
        public TcpClient(int timeout_milliseconds)
        {
            this._timeout_milliseconds = timeout_milliseconds;
        }

        /// <summary>
        /// 连接
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <param name="port"></param>
        public string Connect(string ipaddr, string port, byte[] bytes = null)
        {
            // Both results are reset first, so an outcome left over from an earlier attempt can't
            // be read as this one's.
            exception = null;
            isLink = false;
            ServerPort = port;
            Serverip = ipaddr;
            Thread trd = new Thread(new ThreadStart(BeginConnect));
            trd.IsBackground = true;
            trd.Start();
            //等待指定时间，判断该线程是否启动
            trd.Join(_timeout_milliseconds);

            // isLink is checked first, so a connect that succeeds within the wait counts as a
            // success even if an exception is also set.
            if (isLink)
            {
                //如果成功
                trd.Abort();
                // Optional payload sent immediately on the new connection.
                if (bytes != null)
                {
                    socketSend.Send(bytes);
                }

                // Reports the local port, not the server port.
                return this.port + "：已连接";
            }
            else if (exception != null) //出来其他异常
            {
                //如果失败
                trd.Abort();
                socketSend?.Close();
                return "失败 ：" + exception.Message;
            }
            else
            {
                //如果超时
                trd.Abort();
                // Closing the socket ends a connect that is still blocked, so it cannot set
                // isLink later.
                socketSend?.Close();
                return "连接超时";
            }
        }


        /// <summary>
        /// Synchronous variant with no timeout; the caller reads isLink or exception afterwards.
        /// </summary>
        public void Connect2(string ipaddr, string port)
        {
            exception = null;
            isLink = false;
            ServerPort = port;
            Serverip = ipaddr;
            BeginConnect();
        }

        /// <summary>
        /// 连接
        /// </summary>
        private void BeginConnect()
        {
            try
            {
                // A new socket is created on every attempt and replaces the previous reference.
                socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPAddress ip = IPAddress.Parse(Serverip);
                IPEndPoint point = new IPEndPoint(ip, Convert.ToInt32(ServerPort));
                socketSend.Connect(point);
                // Taking the text after the first ':' assumes an IPv4 "address:port" endpoint.
                port = socketSend.LocalEndPoint.ToString().Split(':')[1];
                isLink = true;
            }
            catch (Exception e)
            {
                exception = e;
            }
        }


        /// <summary>
        /// 判断socket是否在正常通信
        /// </summary>
        private void Received()
        {
            // Each received block is copied into an array of exactly r bytes; r == 0 means the
            // peer closed, which ends the loop, while other errors are swallowed and the loop
            // continues.
            while (true)
            {
                try
                {
                    if (isLink)
                    {
                        byte[] buffer = new byte[1024 * 1024 * 2];
                        int r = socketSend.Receive(buffer);
                        if (r == 0)
                        {
                            return;
                        }
                        byte[] temp = new byte[r];
                        Buffer.BlockCopy(buffer, 0, temp, 0, r);
                    }

                }
                catch
                {
                }
            }
        }


        /// <summary>
        /// 断开连接
        /// </summary>
        internal void Close()
        {
            // Requires a socket from an earlier connect attempt; otherwise socketSend is null.
            socketSend.Close();
            isLink = false;
        }




        /// <summary>
        /// 上传文件
        /// </summary>
        public bool UP(String path, string folder)
        {
            if (isLink)
            {
                try
                {
                    // When path is not an existing file, its text is sent as a plain message and
                    // UP still returns true.
                    if (File.Exists(path))
                    {
                        FileInfo fi = new FileInfo(path);
                        const int chunkSize = 1024 * 1024 * 1;//每次上传1M
                        byte[] buffer = new byte[chunkSize];
                        int read = 0;
                        int size = 0;
                        int count = 0;
                        // Chunk count is the ceiling of length/1 MB, e.g. 2.5 MB gives 3 and
                        // exactly 1 MB gives 1; an empty file still gets one zero-length chunk.
                        if (fi.Length > chunkSize)
                        {
                            count = (int)Math.Ceiling(fi.Length * 1d / chunkSize);
                        }
                        else
                        {
                            count = 1;
                        }
                        // folder is joined straight to the file name, so it must carry its own
                        // trailing separator.
                        socketSend.Send(Encoding.UTF8.GetBytes("start:" + count + ":" + folder + Path.GetFileName(path)));
                        byte[] replyBytes = new byte[1024];
                        // The reply is read once into 1 KB and trailing NULs are trimmed; any
                        // reply other than "ok" skips the transfer but still returns true.
                        socketSend.Receive(replyBytes);
                        String reply = Encoding.UTF8.GetString(replyBytes).Trim('\0');
                        if (reply == "ok")
                        {
                            using (FileStream fs = fi.OpenRead())
                            {
                                for (int i = 1; i <= count; i++)
                                {
                                    read = fs.Read(buffer, 0, buffer.Length);
                                    // A short read sends only the bytes read, so the last chunk
                                    // carries no padding.
                                    if (read < chunkSize)
                                    {
                                        byte[] lastChunk = new byte[read];
                                        for (int j = 0; j < read; j++)
                                        {
                                            lastChunk[j] = buffer[j];
                                        }
                                        socketSend.Send(lastChunk);
                                    }
                                    else
                                    {
                                        socketSend.Send(buffer);
                                    }

                                    if (UPSizeEvent != null)
                                    {
                                        // Progress is counted only while a handler is attached.
                                        size += read;
                                        UPSizeEvent(size, fi.Length);
                                    }
                                    Array.Clear(buffer, 0, buffer.Length);
                                }
                            }
                            // TCP keeps no message boundaries, so the pauses keep "end" apart from
                            // the last chunk in time.
                            Thread.Sleep(500);
                            socketSend.Send(Encoding.Default.GetBytes("end"));
                            Thread.Sleep(1000);
                        }
                    }
                    else
                    {

                        byte[] buffer = Encoding.Default.GetBytes(path);
                        socketSend.Send(buffer);
                    }


                    return true;
                }
                catch (Exception)
                {
                    // Any read, send or receive error marks the connection as lost.
                    isLink = false;
                    return false;
                }
            }
            else
                return false;
        }
    }
}
