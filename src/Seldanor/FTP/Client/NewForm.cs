/*
 * Finds media players on the local IPv4 /24 networks over UDP and keeps their replies in the
 * shared players dictionary. It lists them in a combo box and a checked list, then sends them UDP
 * text commands. Dropped files and folders are uploaded to the ticked players. Entries whose text
 * contains "PC:" get a hand-built multipart HTTP POST to port 5000; the rest get FTP on port 2121,
 * with progress on a bar. The tree view browses the one player picked in the combo box, from an
 * FTP listing or from JSON over HTTP, and each node's menu can download, open, delete or mark a
 * file as boot resource. One UdpClient bound to port 8848 sends every datagram and is read by a
 * background loop, so discovery replies come back to the same socket.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Seldanor.FTP.Client
{
    public partial class NewForm : UIForm
    {
        /// <summary>
        /// Bound once in the constructor and never replaced. Search, UP, SendDataToPlay,
        /// SendDataToIP, uiButton3 and uiButton35 all send through it, ReceiveMessage reads from
        /// it, and SetUP hands it to the Sitting dialog.
        /// </summary>
        private UdpClient udpcRecv;
        /// <summary>
        /// Runs ReceiveMessage for the life of the form; IsBackground lets the process exit while
        /// it is still blocked in Receive.
        /// </summary>
        private Thread thrRecv;

        public NewForm()
        {
            // Controls must exist before the receive thread starts, because every reply is posted
            // into uiComboBox1.
            InitializeComponent();
            // Upload_Request reports progress only through this delegate, while FTP uploads attach
            // ShowProgress directly to FtpHelper.UPSizeEvent.
            progressAction += new Action<long, long>(ShowProgress);
            // IPAddress.Any listens on every local interface; if another socket already holds port
            // 8848 the UdpClient constructor throws a SocketException and the form is never
            // created.
            IPEndPoint localIpep = new IPEndPoint(IPAddress.Any, 8848);

            udpcRecv = new UdpClient(localIpep);
            thrRecv = new Thread(ReceiveMessage);
            thrRecv.IsBackground = true;
            thrRecv.Start();
            // Turns off the WinForms check that throws InvalidOperationException when a control is
            // used from a thread other than the one that created it. UP, UPPath and UPFile read
            // uiListBox1 and uiCheckBoxGroup1 directly from a worker thread.
            CheckForIllegalCrossThreadCalls = false;
        }
        bool IsUdpcRecvStart = false;

        /// <summary>
        /// Maps a player's IP text to its display key "ip(reply)". A later reply from the same IP
        /// overwrites its entry, so each address appears once. It is written by the receive thread
        /// and read on the UI thread, always under lock(players), and it is also given to Sitting.
        /// </summary>
        Dictionary<string, string> players = new Dictionary<string, string>();
        int num = 0;
        int snum = 0;
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Disabled until Search posts the re-enable at its end, so two sweeps cannot overlap
            // from this button.
            uiButton1.Enabled = false;
            Thread th = new Thread(Search);
            th.IsBackground = true;
            th.Start();
        }
        void Search()
        {
            string hostName = Dns.GetHostName(); //得到主机名
            IPAddress[] ipArray = Dns.GetHostAddresses(hostName);
            // The probe text is "0_config" unless config.txt exists, in which case the file's
            // whole content is sent as is, including any trailing newline.
            string configpath = "0_config";
            if (File.Exists("config.txt"))
            {
                configpath = File.ReadAllText("config.txt");
            }
            byte[] sendbytes = Encoding.UTF8.GetBytes(configpath);

            // Kept as text and converted inside each send thread. Convert.ToInt32 accepts
            // surrounding whitespace, but a non-numeric port.txt throws there, the empty catch
            // swallows it, and no probe goes out with no message shown.
            var port = "8001";
            if (File.Exists("port.txt"))
            {
                port = File.ReadAllText("port.txt");
            }
            foreach (IPAddress ip in ipArray)
            {
                // Only IPv4 addresses are swept; IPv6 entries from GetHostAddresses are skipped.
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    //IP4类型的地址
                    var ss = ip.ToString().Split('.');
                    for (int i = 0; i < 256; i++)
                    {
                        // Declared inside the loop body, so each thread's closure captures its own
                        // address; the loop variable i is not captured.
                        var sip = $"{ss[0]}.{ss[1]}.{ss[2]}.{i}";
                        Thread th = new Thread(delegate ()
                        {
                            try
                            {
                                IPEndPoint point = new IPEndPoint(IPAddress.Parse(sip), Convert.ToInt32(port));
                                // Failures for one address, such as a bad port or a send error,
                                // are swallowed so the rest of the sweep goes on.
                                udpcRecv.Send(sendbytes, sendbytes.Length, point);
                            }
                            catch (Exception)
                            {

                            }
                        });
                        th.IsBackground = true;
                        th.Start();

                    }
                }
            }
            // Gives players a fixed window to answer before ResetCheck takes its snapshot. The
            // send threads may still be running at this point.
            Thread.Sleep(500);
            ResetCheck();
            // Search runs on a worker thread, so the button is re-enabled through the UI thread.
            this.BeginInvoke(new MethodInvoker(delegate ()
            {
                uiButton1.Enabled = true;
            }));
        }
        /// <summary>
        /// 接收设备消息
        /// </summary>
        /// <param name="o"></param>
        private void ReceiveMessage(object o)
        {
            // Receive overwrites this with each sender's address and port; only the address is
            // used.
            IPEndPoint remoteIpep = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                try
                {
                    // Blocks until any datagram reaches port 8848, from any host, and decodes the
                    // bytes as GB2312.
                    byte[] bytRecv = udpcRecv.Receive(ref remoteIpep);
                    string recall = Encoding.GetEncoding("gb2312").GetString(bytRecv, 0, bytRecv.Length);
                    if (recall.Length>0)
                    {
                        // Any datagram containing "response" goes to the Sitting dialog's handler
                        // with "response=" removed and is not registered as a player. If no dialog
                        // has subscribed, the same datagram falls through and becomes a player
                        // entry. The handler runs on this receive thread.
                        if (this.ipconfig!= null&& recall.Contains("response"))
                        {
                            ipconfig(recall.Replace("response=", ""));
                            continue;
                        }
                        var key = remoteIpep.Address.ToString() + "(" + recall + ")";
                        string[] values;
                        lock (players)
                        {
                            players[remoteIpep.Address.ToString()] = key;
                            // The snapshot is taken inside the lock so the UI delegate never
                            // enumerates the dictionary while this thread writes to it. Entries
                            // are ordered by the reply text as strings, not numbers, so "10,x"
                            // sorts before "2,y".
                            values = players.Values.ToArray().OrderBy(x => x.Split('(')[1]).ToArray();
                        }
                        // The list is rebuilt on the UI thread, which also owns uiComboBox1.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                        // The combo box is rebuilt from scratch on every reply, so a selection
                        // made in it can be cleared by any incoming datagram.
                        this.uiComboBox1.Items.Clear();
                        foreach (var item in values)
                        {
                            if (!this.uiComboBox1.Items.Contains(item))
                            {
                                this.uiComboBox1.Items.Add(item);
                            }
                        }
                        }));
                    }

                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Posts to the UI thread, then refills uiCheckBoxGroup1 from players in the same order as
        /// the combo box. The players lock is held on the UI thread while the list is refilled, so
        /// the receive thread waits during that time.
        /// </summary>
        void ResetCheck()
        {
                this.BeginInvoke(new MethodInvoker(delegate ()
        {
            lock (players)
            {
            this.uiCheckBoxGroup1.Items.Clear();
            // Rebuilding from players drops every tick, so players have to be ticked again after each
            // search.
            var value = players.Values.ToArray().OrderBy(x => x.Split('(')[1]).ToArray();
                    foreach (var item in value)
            {
                this.uiCheckBoxGroup1.Items.Add(item);
                        this.uiCheckBoxGroup1.Invalidate();
                    }
            }
                }));
        }
        /// <summary>
        /// Attached to uiCheckBoxGroup1 in NewForm_Load. Both items act on the highlighted row
        /// (SelectedIndex), not on the ticked ones.
        /// </summary>
        private ContextMenuStrip SetMenu()
        {
            var cms = new ContextMenuStrip();
            var rename = new ToolStripMenuItem("重命名");
            var setUp = new ToolStripMenuItem("网络配置");
            rename.Click += Rename;
            setUp.Click += SetUP;
            cms.Items.Add(rename);
            cms.Items.Add(setUp);

            return cms;
        }

        /// <summary>
        /// Opens the Sitting dialog modally for the highlighted player. Earlier handlers are
        /// removed first and the new dialog's Msg is subscribed, so "response" datagrams reach only
        /// the newest dialog. The subscription stays after the dialog closes, until the next SetUP
        /// replaces it. Nothing happens when no row is highlighted.
        /// </summary>
        private void SetUP(object sender, EventArgs e)
        {
            ToolStripMenuItem m = sender as ToolStripMenuItem;
            ((ContextMenuStrip)m.Owner).SourceControl.BringToFront();
            if (this.uiCheckBoxGroup1.SelectedIndex >= 0)
            {
                string ip = this.uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex].ToString().Split('(')[0];
                var form = new Sitting(this.udpcRecv, this.players, ip);
                clear_event();
                ipconfig += new IpConfig(form.Msg);
                form.ShowDialog();
            }
    }
        /// <summary>
        /// Signature of the handler that receives the "response" payload text.
        /// </summary>
        private delegate void IpConfig(string str);
        /// <summary>
        /// Raised from the receive thread in ReceiveMessage, not from the UI thread.
        /// </summary>
        private event IpConfig ipconfig;


        private void clear_event()
        {
            // Leaves ipconfig null. GetInvocationList returns a copy, so removing handlers while
            // looping over it does not disturb the loop.
            if (this.ipconfig == null) return;
            //返回调用列别中调用次数 
            Delegate[] handlers = ipconfig.GetInvocationList();
            int count = handlers.Length;
            //移除方法 
            for (int i = 0; i < count; i++)
            { ipconfig -= handlers[i] as IpConfig; }
        }

        /// <summary>
        /// Asks for a name and sends it to the highlighted player in two forms:
        /// "0#name_&lt;name&gt;" on the default port as GB2312, and "ALL_name=&lt;name&gt;" on port
        /// 8008 as UTF-8. The list text is then rewritten locally without waiting for an answer.
        /// The players dictionary and the combo box keep the old text until the player replies
        /// again. Any exception is written to the log file rather than shown.
        /// </summary>
        private void Rename(object sender, EventArgs e)
        {
            try
            {

                ToolStripMenuItem m = sender as ToolStripMenuItem;
                ((ContextMenuStrip)m.Owner).SourceControl.BringToFront();
                if (this.uiCheckBoxGroup1.SelectedIndex >= 0)
                {
                    var name = this.uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex].ToString();
                    string ip = name.Split('(')[0];
                    string input = "";
                    // Cancelling the dialog sends nothing and leaves the list unchanged.
                    if (UIInputDialog.InputStringDialog(this, ref input))
                    {
                        // SendDataToIP sends only while some row is selected; the SelectedIndex
                        // check above guarantees one is.
                        SendDataToIP(ip, "0#name_" + input);

                        SendDataToIP(ip, $"ALL_name={input}", 8008, Encoding.UTF8);

                        if (name.Contains("PC"))
                        {
                            this.uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex] = uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex].ToString().Split(':')[0] + ":" + input + ")";
                        }
                        else
                        {
                            this.uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex] = uiCheckBoxGroup1.Items[this.uiCheckBoxGroup1.SelectedIndex].ToString().Split(',')[0] + "," + input + ")";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log(ex.Message);
            }
        }

        private void ShowFile(object sender, EventArgs e)
        {
        }

        private void uiListBox1_DragEnter(object sender, DragEventArgs e)
        {
            // Setting an effect other than None is what lets the DragDrop event fire; only
            // Explorer-style file drops are accepted.
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) //判断拖动的是否为文件
                e.Effect = DragDropEffects.Link;　//接受鼠标放下操作
            else
                e.Effect = DragDropEffects.None;
        }

        private void uiListBox1_DragDrop(object sender, DragEventArgs e)
        {
            // Files and folders both arrive as full paths; UP tells them apart later. Paths are
            // added as they come, so dropping the same path twice uploads it twice.
            Array files = (Array)e.Data.GetData(DataFormats.FileDrop);
            foreach (var file in files)
            {
                var name = file.ToString();
                this.uiListBox1.Items.Add(name);
            }
        }

        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Counts the ticked players; at least one is required before an upload starts.
            int i = 0;
            for (int n = 0; n < this.uiCheckBoxGroup1.Items.Count; n++)
            {
                if (this.uiCheckBoxGroup1.GetItemChecked(n))
                {
                    i++;
                }
            }
            if (i == 0)
            {
                MessageBox.Show("请选择播放器！");
                return;
            }
            // Both controls stay disabled until the final block of UP re-enables them on the UI
            // thread.
            uiCheckBoxGroup1.Enabled = false;
            uiButton2.Enabled = false;
            Thread th = new Thread(UP);
            th.IsBackground = true;
            th.Start();
        }
        /// <summary>
        /// Runs on a worker thread. The dropped paths are copied first, then each existing file
        /// goes to UPFile and each existing folder to UPPath; paths that no longer exist are
        /// skipped. An exception stops the remaining paths and shows a message, but the finishing
        /// step below runs either way.
        /// </summary>
        void UP()
        {
            try
            {
                List<string> strings = new List<string>();
                foreach (var item in uiListBox1.Items)
                {
                    strings.Add(item.ToString());
                }
                foreach (var file in strings)
                {
                    if (File.Exists(file))
                    {
                        UPFile(file);
                    }
                    else if (Directory.Exists(file))
                    {
                        UPPath(file);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("上传出错！" + ex.Message);
            }

            // Invoke blocks this worker until the UI thread finishes. "upload_finish" goes to
            // every ticked player even after a failed upload, and the 80 ms sleeps run on the UI
            // thread, freezing the window for that long per ticked player.
            this.Invoke(new MethodInvoker(() =>
            {
                var port = "8001";
                if (File.Exists("port.txt"))
                {
                    port = File.ReadAllText("port.txt");
                }
                for (int n = 0; n < this.uiCheckBoxGroup1.Items.Count; n++)
                {
                    if (this.uiCheckBoxGroup1.GetItemChecked(n))
                    {
                        string ip = uiCheckBoxGroup1.Items[n].ToString().Split('(')[0];
                        //发送成功后再发送刷新指令

                        IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), Convert.ToInt32(port));
                        byte[] sendbytes = Encoding.UTF8.GetBytes("upload_finish");
                        udpcRecv.Send(sendbytes, sendbytes.Length, point);
                        Thread.Sleep(80);
                    }
                }
                uiCheckBoxGroup1.Enabled = true;
                uiButton2.Enabled = true;
                //删除当前上传内容
                uiListBox1.Items.Clear();
                // Reset after the list is cleared, so the next upload starts from an empty bar.
                uiProcessBar1.Value = 0;
                uiProcessBar1.Invalidate();
            }));
        }
        /// <summary>
        /// For each ticked player, uploads only the files directly inside the folder; subfolders
        /// are not walked. For "PC:" entries each file is posted by Upload_Request, one at a time.
        /// For the others the files go over FTP into a remote folder named after the folder's last
        /// path segment, which is created first if it is missing.
        /// </summary>
        void UPPath(string path)
        {
            for (int n = 0; n < this.uiCheckBoxGroup1.Items.Count; n++)
            {
                // The last path segment names the remote folder, e.g. C:\media\clips or /media/clips
                // gives "clips".
                string[] dirarr = path.Split('\\', '/');
                var ip = uiCheckBoxGroup1.Items[n].ToString().Split('(')[0];
                if (this.uiCheckBoxGroup1.GetItemChecked(n))
                {

                    if (this.uiCheckBoxGroup1.Items[n].ToString().Contains("PC:"))
                    {
                        var files = Directory.GetFiles(path);
                        foreach (string file in files)
                        {
                            // Wrapped in Task.Run, but WaitAll blocks at once, so the uploads run
                            // one after another. A failure comes out of WaitAll as an
                            // AggregateException and ends in UP's catch.
                            Task task = Task.Run(async () =>
                            {
                                await Upload_Request(file, ip);
                            });
                            Task.WaitAll(new[] { task });
                        }
                    }
                    else
                    {
                        FtpHelper f = new FtpHelper(ip + ":2121", "", "", "");
                        f.UPSizeEvent += new FtpHelper.UPSize(ShowProgress);

                        // Checked against the FTP root, so an existing folder of the same name is
                        // reused and not recreated.
                        if (!f.DirectoryExist(dirarr[dirarr.Length - 1]))
                        {
                            f.MakeDir(dirarr[dirarr.Length - 1]);
                            f.GotoDirectory(dirarr[dirarr.Length - 1], false);
                            var files = Directory.GetFiles(path);
                            foreach (string file in files)
                            {
                                f.UploadFile(file);
                            }
                        }
                        else
                        {
                            // The folder already exists, so this connects with its name in the
                            // address instead of moving into it.
                            FtpHelper f2 = new FtpHelper(ip + ":2121/" + dirarr[dirarr.Length - 1], "", "", "");
                            var files = Directory.GetFiles(path);
                            foreach (string file in files)
                            {
                                f2.UploadFile(file);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds a multipart/form-data body by hand and streams it with write buffering off.
        /// ContentLength therefore has to be set before writing, and it must equal the header, file
        /// and trailer bytes exactly. The method runs synchronously, and the task it returns is
        /// already complete; a failed request throws, so UP reports it.
        /// </summary>
        private Task Upload_Request(string fileNamePath, string address)
        {
            FileStream fs = new FileStream(fileNamePath, FileMode.Open, FileAccess.Read);
            BinaryReader r = new BinaryReader(fs);

            //时间戳
            string strBoundary = "----------" + DateTime.Now.Ticks.ToString("x");
            // The closing delimiter. Its byte count is part of ContentLength, so changing this
            // text changes the length calculation.
            byte[] boundaryBytes = Encoding.ASCII.GetBytes("\r\n--" + strBoundary + "--\r\n");


            //请求头部信息
            StringBuilder sb = new StringBuilder();
            sb.Append("--");
            sb.Append(strBoundary);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data; name=\"");
            sb.Append("file");
            sb.Append("\"; filename=\"");
            sb.Append(Path.GetFileName(fileNamePath));
            sb.Append("\"");
            sb.Append("\r\n");
            sb.Append("Content-Type: ");
            sb.Append("multipart/form-data;");
            sb.Append("\r\n");
            sb.Append("\r\n");

            string strPostHeader = sb.ToString();
            // Measured in UTF-8 bytes, not characters, because a non-ASCII file name takes more
            // than one byte per character and the declared length must match exactly.
            byte[] postHeaderBytes = Encoding.UTF8.GetBytes(strPostHeader);

            // 根据uri创建HttpWebRequest对象
            HttpWebRequest httpReq = (HttpWebRequest)WebRequest.Create(new Uri(string.Format("http://{0}:5000/flie/UP", address)));
            httpReq.Method = "POST";
            httpReq.AllowWriteStreamBuffering = false;//对发送的数据不使用缓存
            // 300 s applies to GetRequestStream and GetResponse; writes to the open stream use
            // ReadWriteTimeout instead.
            httpReq.Timeout = 300000;//设置获得响应的超时时间（300秒）
            httpReq.ContentType = "multipart/form-data; boundary=" + strBoundary;
            // Worked example: a 10,000-byte file with a 180-byte header and a 33-byte trailer (4 +
            // 25-character boundary + 4) gives 10,213. The stream is unbuffered, so it fails if
            // the bytes written differ from this number.
            long length = fs.Length + postHeaderBytes.Length + boundaryBytes.Length;

            httpReq.ContentLength = length;
            try
            {

                int bufferLength = 4096;//每次上传4k
                byte[] buffer = new byte[bufferLength];
                //已上传的字节数
                long offset = 0;
                //上传文件
                //从文件中读取bufferLength字节到缓冲区内,使用的是系统的BinaryReader方法,每次读取4096字节,读完自动取下一个4096字节
                int size = r.Read(buffer, 0, bufferLength);
                // Opens the connection; with buffering off, ContentLength must already be set at
                // this point.
                Stream postStream = httpReq.GetRequestStream();
                //发送请求头部消息
                postStream.Write(postHeaderBytes, 0, postHeaderBytes.Length);
                while (size > 0)
                {
                    //将缓冲区内容写入流
                    postStream.Write(buffer, 0, size);
                    offset += size;

                    // offset counts file bytes only, while length also includes the header and
                    // trailer. The bar therefore ends just short of full: for example, 10,000 of
                    // 10,213 gives 97.
                    progressAction(offset, length);
                    Application.DoEvents();
                    //循环读取文件
                    size = r.Read(buffer, 0, bufferLength);
                }


                //添加尾部的时间戳
                postStream.Write(boundaryBytes, 0, boundaryBytes.Length);
                postStream.Close();

                //获取服务器端的响应
                WebResponse webResponse = httpReq.GetResponse();
                Stream s = webResponse.GetResponseStream();
                StreamReader sr = new StreamReader(s);

                //读取服务器端返回的消息
                String sReturnString = sr.ReadLine();
                s.Close();
                sr.Close();
            }
            finally
            {
                // Runs even when the network part throws, so the local file is released either
                // way.
                fs.Close();
                r.Close();
            }

            return Task.CompletedTask;
        }
        /// <summary>
        /// For each ticked player in list order, sends one file. "PC:" entries get the HTTP post;
        /// the others get FTP into a folder chosen by the extension. ShowProgress is attached for
        /// each FTP player, so the bar restarts for every player.
        /// </summary>
        void UPFile(string file)
        {
            for (int n = 0; n < this.uiCheckBoxGroup1.Items.Count; n++)
            {
                if (this.uiCheckBoxGroup1.GetItemChecked(n))
                {
                    string ip = this.uiCheckBoxGroup1.Items[n].ToString().Split('(')[0];
                    if (this.uiCheckBoxGroup1.Items[n].ToString().Contains("PC:"))
                    {
                        Task task = Task.Run(async () =>
                        {
                            await Upload_Request(file, ip);
                        });
                        Task.WaitAll(new[] { task });
                    }
                    else
                    {
                        // The extension is the text after the last '.' in the whole path,
                        // upper-cased. For example, "C:\media\Clip.mp4" gives "MP4" and the folder
                        // "/Movies". "C:\v1.2\readme" gives "2\README", which matches no case.
                        var list = file.Split('.');
                        // Extensions not listed below, such as MKV or TXT, leave dir empty, and
                        // the file goes to the FTP root.
                        string dir = "";
                        string ex = list[list.Length - 1].ToUpper();
                        switch (ex)
                        {
                            case "MP3":
                            case "WMA":
                            case "AAC":
                            case "WAV":
                                dir = "/Music";
                                break;
                            case "MP4":
                            case "WMV":
                            case "AVI":
                            case "M4V":
                            case "MOV":
                                dir = "/Movies";
                                break;
                            case "JPG":
                            case "PNG":
                            case "GIF":
                            case "JPEG":
                                dir = "/Pictures";
                                break;
                            case "PPT":
                            case "PPTX":
                                dir = "/ppt";
                                break;
                            case "DOC":
                            case "DOCX":
                                dir = "/doc";
                                break;
                        }

                        FtpHelper f = new FtpHelper(ip + ":2121" + dir, "", "", "");
                        f.UPSizeEvent += new FtpHelper.UPSize(ShowProgress);
                        f.UploadFile(file);
                    }
                }
            }

        }

        /// <summary>
        /// Invoked from the thread running Upload_Request, so its target must marshal to the UI
        /// thread itself.
        /// </summary>
        private Action<long, long> progressAction;

        /// <summary>
        /// Converts bytes sent into a truncated percentage on the UI thread; for example, page 512
        /// of size 2048 gives 25. Once the value reaches 99 it is set back to 0, so a finished
        /// upload shows an empty bar rather than a full one.
        /// </summary>
        private void ShowProgress(long page, long size)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.uiProcessBar1.Value = (int)(((double)page / size) * 100);
                this.uiProcessBar1.Invalidate();
                if (this.uiProcessBar1.Value >= 99)
                {
                    this.uiProcessBar1.Value = 0;
                }
            }));

        }

        private void uiCheckBoxGroup1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Returns an empty string when the server cannot be reached or answers with an error
        /// status, and when the body is empty.
        /// </summary>
        public static string Get(string url)
        {
            // Only WebException is caught. A malformed url makes WebRequest.Create throw before
            // the try, and the exception goes to the caller.
            string result = "";
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)req.GetResponse();
            }
            catch (WebException)
            {
                return result;
            }
            Stream stream = resp.GetResponseStream();
            try
            {
                //获取内容
                using (StreamReader reader = new StreamReader(stream))
                {
                    // Reads the whole body as one string; callers treat whitespace-only text the
                    // same as a failure.
                    result = reader.ReadToEnd();
                }
            }
            finally
            {
                stream.Close();
            }
            return result;
        }

        private void uiComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "PC:" entries are browsed through the HTTP server's JSON listing, and all others
            // through FTP on port 2121.
            if (this.uiComboBox1.Text == null) return;
            if (this.uiComboBox1.Text.Contains("PC:"))
            {
                ResetPCFile();
            }
            else
            {
                ResetFile();
            }
        }
        /// <summary>
        /// Fetches the root of port 5000 on the UI thread, so the window waits for the reply. The
        /// JSON is read as Res, and each non-empty array (video, au, img, ppt, web, exe) becomes a
        /// group node. Each file node's menu tag is "&lt;letter&gt;!&lt;name&gt;" and its index is
        /// "&lt;letter&gt;&lt;n&gt;", counted from 1 in JSON order. For example, the second video
        /// "b.mp4" gets tag "V!b.mp4" and index "V2". openRes_Click and SetStart send the index,
        /// and Del splits the tag.
        /// </summary>
        void ResetPCFile()
        {
            this.treeView1.Nodes.Clear();

            var ip = this.uiComboBox1.Text.Split('(');
            var json = Get("http://" + ip[0] + ":5000");
            // The tree is already cleared at this point, so an unreachable server leaves it empty.
            if (string.IsNullOrWhiteSpace(json))
            {
                MessageBox.Show("服务器未启动！");
                return;
            }
            var current = JsonConvert.DeserializeObject<Res>(json);
            if (current.video.Length > 0)
            {
                TreeNode video = new TreeNode() { Text = "Video", Tag = "V" };
                var index = 1;
                foreach (var item in current.video)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("V!" + item, "V" + index);
                    video.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(video);
            }
            if (current.au.Length > 0)
            {
                TreeNode au = new TreeNode() { Text = "Audio", Tag = "A" };
                var index = 1;
                foreach (var item in current.au)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("A!"+item, "A"+ index);

                    au.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(au);
            }
            if (current.img.Length > 0)
            {
                TreeNode img = new TreeNode() { Text = "IMG", Tag = "H" };
                var index = 1;

                foreach (var item in current.img)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("H!" + item, "H" + index);

                    img.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(img);
            }
            if (current.ppt.Length > 0)
            {
                TreeNode ppt = new TreeNode() { Text = "PPT", Tag = "P" };
                var index = 1;

                foreach (var item in current.ppt)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("P!" + item, "P" + index);

                    ppt.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(ppt);
            }
            if (current.web.Length > 0)
            {
                TreeNode web = new TreeNode() { Text = "WEB", Tag = "W" };
                var index = 1;

                foreach (var item in current.web)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("W!" + item, "W" + index);

                    web.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(web);
            }
            if (current.exe.Length > 0)
            {
                TreeNode exe = new TreeNode() { Text = "EXE", Tag = "E" };
                var index = 1;

                foreach (var item in current.exe)
                {
                    TreeNode a = new TreeNode()
                    {
                        Text = item,
                        Tag = item,
                    };
                    a.ContextMenuStrip = AddRight("E!" + item, "E" + index);

                    exe.Nodes.Add(a);
                    index++;
                }
                this.treeView1.Nodes.Add(exe);
            }
        }

        /// <summary>
        /// Lists the FTP root of the player picked in the combo box. A name containing '.' is
        /// treated as a file, and a name without one as a folder. Folders get an empty child node
        /// so the expand arrow shows and BeforeExpand can load them. Root entries carry their bare
        /// name as the menu tag with no '!'. They are added in listing order, unlike folder
        /// contents.
        /// </summary>
        void ResetFile()
        {
            this.treeView1.Nodes.Clear();

            if (string.IsNullOrWhiteSpace(this.uiComboBox1.Text)) return;
            FtpHelper f = new FtpHelper(this.uiComboBox1.Text.Split('(')[0] + ":2121", "", "", "");
            List<TreeNode> tn = new List<TreeNode>();
            var files = f.GetFileList("");
            foreach (var file in files)
            {
                if (string.IsNullOrWhiteSpace(file)) continue;
                if (file.Split('.').Length > 1)
                {
                    var t = new TreeNode() { Text = file, Tag = file };
                    t.ContextMenuStrip = AddRight(file, "");
                    tn.Add(t);
                }
                else
                {
                    var t = new TreeNode() { Text = file, Tag = file };
                    t.ContextMenuStrip = AddRight(file, "");
                    t.Nodes.Add(new TreeNode());
                    tn.Add(t);
                }
            }
            this.treeView1.Nodes.AddRange(tn.ToArray());
        }

        /// <summary>
        /// Loads a folder's contents each time it is expanded, replacing the placeholder or the
        /// previous listing. "PC:" trees are filled completely by ResetPCFile, so they are left
        /// alone. Getpath turns the node chain into the remote path; for example, "Sub" under
        /// "Movies" gives "/Movies/Sub" and the address "ip:2121/Movies/Sub".
        /// </summary>
        private void treeView1_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (this.uiComboBox1.Text.Contains("PC:")) return;
                string path = Getpath(e.Node, "");
                FtpHelper f = new FtpHelper(this.uiComboBox1.Text.Split('(')[0] + ":2121" + path, "", "", "");
                e.Node.Nodes.Clear();
                List<TreeNode> tn = new List<TreeNode>();
                var files = f.GetFileList("");
                foreach (var file in files)
                {
                    if (string.IsNullOrWhiteSpace(file)) continue;
                    if (file.Split('.').Length > 1)
                    {
                        var t = new TreeNode() { Text = file, Tag = file };
                        // Files inside folders get "folder!name" so Download, Del and SetStart can split
                        // folder from file. Subfolders get "folder/name" with no '!'.
                        t.ContextMenuStrip = AddRight(path + "!" + file, "");
                        tn.Add(t);
                    }
                    else
                    {
                        var t = new TreeNode() { Text = file, Tag = file };
                        t.ContextMenuStrip = AddRight(path + "/" + file, "");
                        t.Nodes.Add(new TreeNode());
                        tn.Add(t);
                    }
                }
                // Sorted by the digits in each name, so "clip2.mp4" comes before "clip10.mp4".
                // Names with no digits count as 0 and come first. OrderBy keeps the listing order
                // for ties.
                var files1 = tn.OrderBy(node => ExtractNumber(node.Text)).ToArray();
                e.Node.Nodes.AddRange(files1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Joins every digit in the text into one number: "v1_part3.mp4" gives 13. When there are
        /// no digits, or more than int.MaxValue (for example 11 digits), TryParse fails and 0 is
        /// returned.
        /// </summary>
        private int ExtractNumber(string input)
        {
            var numberString = new string(input.Where(char.IsDigit).ToArray());
            if (int.TryParse(numberString, out int result))
            {
                return result;
            }
            return 0;
        }
        /// <summary>
        /// Builds a separate menu for each node. All four items carry the same path in Tag. Only
        /// "open" and "set as boot" carry the index in AccessibleName, which only the "PC:"
        /// branches read.
        /// </summary>
        private ContextMenuStrip AddRight(string path, string index)
        {
            var cms = new ContextMenuStrip();
            var download = new ToolStripMenuItem("下载");
            var open = new ToolStripMenuItem("打开");
            var del = new ToolStripMenuItem("删除");
            var setStart = new ToolStripMenuItem("设为开机资源");
            download.Tag = path;
            del.Tag = path;
            setStart.Tag = path;
            open.Tag = path;
            download.Click += Download;
            del.Click += Del;
            setStart.Click += SetStart;
            open.Click += openRes_Click;
            setStart.AccessibleName = index;
            open.AccessibleName = index;

            cms.Items.Add(download);
            cms.Items.Add(open);
            cms.Items.Add(del);
            cms.Items.Add(setStart);
            return cms;
        }
        #region 打开资源
        /// <summary>
        /// 打开资源
        /// </summary>
        private void openRes_Click(object sender, EventArgs e)
        {
            // For "PC:" players the index goes to port 8008 as "0_<index>", for example "0_V2".
            // Like every SendDataToIP call, nothing is sent unless a row in uiCheckBoxGroup1 is
            // highlighted, even though the target IP comes from the combo box.
            ToolStripMenuItem m = sender as ToolStripMenuItem;

            string path = m.Tag.ToString();
            Console.WriteLine(path);
            if (this.uiComboBox1.Text.Contains("PC:"))
            {
                var type = m.AccessibleName;
                var ip = this.uiComboBox1.Text.Split('(')[0];
                string msg = $"0_{type}";
                Console.WriteLine(msg);
                SendDataToIP(ip, msg,8008);
            }
            else
            {
                // For FTP players the file name is the part after the last '!' (a root entry has
                // none, and its tag is the name). A type prefix is
                // chosen by case-insensitive substring match, checked in the order video, audio,
                // picture, PPT, and the first matching group wins wherever the match falls in the
                // name. Names matching none are sent unchanged. For example, "clip.mp4" goes to
                // port 9001 as "0Vclip.mp4".
                string name = m.Tag.ToString().Split('!').Last();
                var ip = this.uiComboBox1.Text.Split('(')[0];
                if (name.ToUpper().Contains("AVI") || name.ToUpper().Contains("MP4") || name.ToUpper().Contains("WMV") || name.ToUpper().Contains("M4V") || name.ToUpper().Contains("MKV"))
                {
                    name = "0V" + name;
                }
                else if (name.ToUpper().Contains("MP3") || name.ToUpper().Contains("AAC") || name.ToUpper().Contains("WMA"))
                {
                    name = "0A" + name;
                }
                else if (name.ToUpper().Contains("JPEG") || name.ToUpper().Contains("JPG") || name.ToUpper().Contains("GIF") || name.ToUpper().Contains("PNG"))
                {
                    name = "0H" + name;
                }
                else if (name.ToUpper().Contains("PPTX") || name.ToUpper().Contains("PPT"))
                {
                    name = "0P" + name;
                }
                SendDataToIP(ip, name, 9001);
            }
        }
        #endregion

        private void Download(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog f = new FolderBrowserDialog();
                f.Description = "请选择保存文件路径";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    ToolStripMenuItem m = sender as ToolStripMenuItem;
                    ((ContextMenuStrip)m.Owner).SourceControl?.SendToBack();
                    // Tags of files inside folders contain '!' and are rebuilt with '/' before
                    // each segment. Root files and folder tags have no '!' and are passed whole.
                    string[] strings = m.Tag.ToString().Split('!');
                    string path = f.SelectedPath;
                    if (strings.Length > 1)
                    {
                        string p = "";
                        for (int i = 0; i < strings.Length; i++)
                        {
                            p += "/" + strings[i];
                        }
                        DownloadPath(p, path);
                    }
                    else
                    {
                        DownloadFile(strings[strings.Length - 1], path);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Connects to the FTP root of the player picked in the combo box, so path must be relative
        /// to that root.
        /// </summary>
        public void DownloadFile(string path, string savepath)
        {
            FtpHelper f = new FtpHelper(this.uiComboBox1.Text.Split('(')[0] + ":2121", "", "", "");
            f.DownloadFile(path, savepath);
        }
        public void DownloadPath(string path, string savepath)
        {
            FtpHelper f = new FtpHelper(this.uiComboBox1.Text.Split('(')[0] + ":2121", "", "", "");
            f.DownloadFile(path, savepath);
        }
        /// <summary>
        /// For "PC:" players, sends "All_START=&lt;index&gt;" to port 8008, for example
        /// "All_START=V2". For FTP players, sends "boot=" plus the file name after the last '!',
        /// with the same type prefix rule as openRes_Click. For example, "clip.mp4" becomes
        /// "boot=0Vclip.mp4" on the default port.
        /// </summary>
        private void SetStart(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem m = sender as ToolStripMenuItem;
                ((ContextMenuStrip)m.Owner).SourceControl?.SendToBack();
                if (this.uiComboBox1.Text.Contains("PC:"))
                {
                    var type = m.AccessibleName;
                    var ip = this.uiComboBox1.Text.Split('(')[0];
                    string msg = "All_START="+ type;
                    SendDataToIP(ip, msg,8008);
                    return;
                }
                string name = m.Tag.ToString().Split('!').Last();
                var ip2 = this.uiComboBox1.Text.Split('(')[0];
                if (name.ToUpper().Contains("AVI") || name.ToUpper().Contains("MP4") || name.ToUpper().Contains("WMV") || name.ToUpper().Contains("M4V") || name.ToUpper().Contains("MKV"))
                {
                    name = "0V" + name;
                }
                else if (name.ToUpper().Contains("MP3") || name.ToUpper().Contains("AAC") || name.ToUpper().Contains("WMA"))
                {
                    name = "0A" + name;
                }
                else if (name.ToUpper().Contains("JPEG") || name.ToUpper().Contains("JPG") || name.ToUpper().Contains("GIF") || name.ToUpper().Contains("PNG"))
                {
                    name = "0H" + name;
                }
                else if (name.ToUpper().Contains("PPTX") || name.ToUpper().Contains("PPT"))
                {
                    name = "0P" + name;
                }

                string data = "boot=" + name;
                SendDataToIP(ip2, data);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For "PC:" players, the tag "V!clip.mp4" becomes the query t=V and v=clip.mp4. A body
        /// that contains "200" anywhere counts as success, and the tree is reloaded. For FTP
        /// players, the part before '!' is the folder and the last part is the name. A name
        /// containing '.' is passed with false and one without with true. The tree is then rebuilt
        /// from the root, which collapses any open folders.
        /// </summary>
        private void Del(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem m = sender as ToolStripMenuItem;
                ((ContextMenuStrip)m.Owner).SourceControl?.SendToBack();
                if (this.uiComboBox1.Text.Contains("PC:"))
                {
                    var tags = m.Tag.ToString().Split('!');

                    var ip = this.uiComboBox1.Text.Split('(');
                    // Both values are escaped, so names with spaces or '&' survive the query
                    // string.
                    var json = Get("http://" + ip[0] + ":5000/flie/del?t=" + Uri.EscapeDataString(tags[0]) + "&v=" + Uri.EscapeDataString(tags[1]));
                    if (string.IsNullOrWhiteSpace(json))
                    {
                        MessageBox.Show("服务器链接失败！");
                        return;
                    }
                    if (json.Contains("200")) MessageBox.Show("删除成功！");
                    else MessageBox.Show(json);
                    ResetPCFile();
                    return;
                }
                FtpHelper f = new FtpHelper(this.uiComboBox1.Text.Split('(')[0] + ":2121", "", "", "");
                var name = m.Tag.ToString().Split('!');
                if (name.Length > 1)
                {
                    string path = "";
                    // When a tag holds several '!' parts, they are joined with no separator
                    // between them.
                    for (int i = 0; i < name.Length - 1; i++)
                    {
                        path += name[i];
                    }
                    if (name[name.Length - 1].Split('.').Length > 1)
                    {
                        f.RemoveDirectory(path + "/" + name[name.Length - 1], false);
                    }
                    else
                    {
                        f.RemoveDirectory(path + "/" + name[name.Length - 1], true);
                    }
                }
                else
                {
                    f.RemoveDirectory(name[name.Length - 1], name[name.Length - 1].Split('.').Length == 1);
                }
                ResetFile();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Walks up to the root and joins each node's Tag with a leading '/'. For example, "Sub"
        /// under "Movies" gives "/Movies/Sub". The incoming path argument is replaced on the first
        /// line, so callers' values do not matter.
        /// </summary>
        private string Getpath(TreeNode node, string path)
        {
            path = "/" + node.Tag?.ToString();
            if (node.Parent != null)
            {
                path = Getpath(node.Parent, path) + path;
            }
            return path;
        }

        private void uiButton3_Click(object sender, EventArgs e)
        {
            // Goes to every player in the combo box, ticked or not, always on port 8001 regardless
            // of port.txt, with 100 ms between sends on the UI thread.
            byte[] sendbytes = Encoding.UTF8.GetBytes("0_config0");
            foreach (var item in this.uiComboBox1.Items)
            {
                string ip = item.ToString().Split('(')[0];
                IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), 8001);
                udpcRecv.Send(sendbytes, sendbytes.Length, point);
                Thread.Sleep(100);
            }
        }
        void SendDataToPlay(string data, string title = "")
        {
            if (this.uiCheckBoxGroup1.SelectedItems.Count <= 0) return;
            foreach (string item in this.uiCheckBoxGroup1.SelectedItems)
            {
                string ip = item.Split('(')[0];
                string prefix = item.Split('(')[1].Split(',')[0];
                if (this.uiCheckBox1.Checked)
                {
                    prefix = "0";
                }
                string msg = title + prefix + data;
                this.Log($"向{ip}发送：{msg}");
                Encoding gb2312 = Encoding.GetEncoding("gb2312");
                byte[] sendbytes = gb2312.GetBytes(msg);

                // port.txt is read again for each row, so a change to the file takes effect
                // without restarting.
                var port = "8001";
                if (File.Exists("port.txt"))
                {
                    port = File.ReadAllText("port.txt");
                }
                IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), Convert.ToInt32(port));
                udpcRecv.Send(sendbytes, sendbytes.Length, point);
            }
        }
        /// <summary>
        /// Sends to the given ip, once for each highlighted row in uiCheckBoxGroup1. With no
        /// highlighted row nothing is sent, and with one it is sent once. A port of 0 means
        /// port.txt or 8001, and a null encoding means GB2312. Both are resolved inside the loop
        /// and kept for later passes.
        /// </summary>
        void SendDataToIP(string ip, string data, int port = 0, Encoding encoding = null)
        {
            if (this.uiCheckBoxGroup1.SelectedItems.Count <= 0) return;
            foreach (string item in this.uiCheckBoxGroup1.SelectedItems)
            {
                
                this.Log($"向{ip}发送：{data}");
                if (encoding==null) encoding=Encoding.GetEncoding("gb2312");
                byte[] sendbytes = encoding.GetBytes(data);
                if (port==0)
                {
                    port = 8001;
                    if (File.Exists("port.txt"))
                    {
                        port = Convert.ToInt32(File.ReadAllText("port.txt"));
                    }
                }
                IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), port);
                udpcRecv.Send(sendbytes, sendbytes.Length, point);
            }
        }
        /// <summary>
        /// Static, so every form instance shares it and appends to the daily file one at a time.
        /// </summary>
        static object logLock = new object();
        public void Log(string Message)
        {
            lock (logLock)
            {
                // One file per day in the working directory, named like "2024-05-01log.txt", with
                // the date written directly before "log.txt".
                using (StreamWriter sw = File.AppendText(Environment.CurrentDirectory + "\\" + DateTime.Now.ToString("yyyy-MM-dd") + "log.txt"))
                {
                    sw.WriteLine(Message);
                    sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    sw.WriteLine("___________________________________");
                    sw.Flush();
                    sw.Close();
                }
            }
        }
        private void uiCheckBoxGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab title counts highlighted rows, which is the set SendDataToPlay sends to.
            this.tabPage2.Text = $"功能控制({this.uiCheckBoxGroup1.SelectedItems.Count}台设备)";
            List<string> list = new List<string>();
            for (int n = 0; n < this.uiCheckBoxGroup1.Items.Count; n++)
            {
                if (this.uiCheckBoxGroup1.GetItemChecked(n))
                {
                    var ip = this.uiCheckBoxGroup1.Items[n].ToString().Split('(')[0];
                    list.Add(ip);
                }
            }
            // The sync-host choices are the IPs of the ticked rows, and any earlier choice is
            // cleared. Ticking with uiButton14 or uiButton15 raises ItemCheck, not this event, so
            // this list changes only on the next click in the list.
            this.uiComboBox2.Items.Clear();
            this.uiComboBox2.Text = "";
            this.uiComboBox2.Items.AddRange(list.ToArray());
        }

        private void uiButton4_Click(object sender, EventArgs e)
        {
            // Buttons in the first control group send "_"-style commands after the player prefix;
            // for example, "_play" reaches "…(1,hall)" as "1_play".
            SendDataToPlay("_play", "");
        }

        private void uiButton5_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_paus", "");
        }

        private void uiButton6_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_stop", "");
        }

        private void uiButton7_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_forw", "");
        }

        private void uiButton8_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_back", "");
        }

        private void uiButton9_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_vol+", "");
        }

        private void uiButton10_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_vol-", "");
        }

        private void uiButton11_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_mute", "");
        }

        private void uiButton12_Click(object sender, EventArgs e)
        {
            SendDataToPlay("_umute", "");
        }

        private void uiButton13_Click(object sender, EventArgs e)
        {
            // Not trimmed or checked, so an empty box sends "1_" for a player with prefix 1.
            string name = this.uiTextBox1.Text;
            SendDataToPlay("_" + name, "");
        }

        private void NewForm_Load(object sender, EventArgs e)
        {
            // Attached here rather than in the designer, because SetMenu builds its items and
            // handlers in code.
            this.uiCheckBoxGroup1.ContextMenuStrip = SetMenu();

        }

        private void Savedata(object state)
        {
            Console.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ff"));
        }

        private void uiButton14_Click(object sender, EventArgs e)
        {
            // SetItemChecked does not raise SelectedIndexChanged, so uiComboBox2 and the tab title
            // are not refreshed by this loop.
            for (int i = 0; i < this.uiCheckBoxGroup1.Items.Count; i++)
            {
                this.uiCheckBoxGroup1.SetItemChecked(i, true);
            }
        }

        private void uiButton15_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.uiCheckBoxGroup1.Items.Count; i++)
            {
                // Flips each row's tick; like uiButton14, it does not refresh uiComboBox2.
                this.uiCheckBoxGroup1.SetItemChecked(i, !this.uiCheckBoxGroup1.GetItemChecked(i));
            }
        }

        private void uiButton25_Click(object sender, EventArgs e)
        {
            // Buttons in the second control group send "#"-style commands; for example, "#play"
            // reaches "…(1,hall)" as "1#play".
            SendDataToPlay("#play", "");
        }

        private void uiButton24_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#paus", "");
        }

        private void uiButton23_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#stop", "");
        }

        private void uiButton22_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#forw", "");
        }

        private void uiButton21_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#back", "");
        }

        private void uiButton20_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#vol+", "");
        }

        private void uiButton19_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#vol-", "");
        }

        private void uiButton18_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#mute", "");
        }

        private void uiButton17_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#umute", "");
        }

        private void uiButton27_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#up", "");
        }

        private void uiButton26_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#next", "");
        }

        private void uiButton28_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#full", "");
        }


        private void uiButton16_Click(object sender, EventArgs e)
        {
            string name = this.uiTextBox2.Text;
            // The letter picks the type and the rest is the text box content as typed, for example
            // "1Vclip.mp4"; the next three buttons use H, A and P.
            SendDataToPlay("V" + name, "");
        }

        private void uiButton29_Click(object sender, EventArgs e)
        {
            string name = this.uiTextBox2.Text;
            SendDataToPlay("H" + name, "");
        }

        private void uiButton31_Click(object sender, EventArgs e)
        {
            string name = this.uiTextBox2.Text;
            SendDataToPlay("A" + name, "");
        }

        private void uiButton30_Click(object sender, EventArgs e)
        {
            string name = this.uiTextBox2.Text;
            SendDataToPlay("P" + name, "");
        }
        private void uiButton32_Click(object sender, EventArgs e)
        {
            string name = this.uiTextBox2.Text;
            // The title goes before the prefix, so "clip.mp4" for prefix 1 is sent as
            // "boot=1Vclip.mp4".
            SendDataToPlay("V" + name, "boot=");
        }

        private void uiButton33_Click(object sender, EventArgs e)
        {
            // Sent as "boot=1#clear" for a player with prefix 1.
            SendDataToPlay("#clear", "boot=");
        }

        private void uiButton34_Click(object sender, EventArgs e)
        {
            SendDataToPlay("LH1", "");
        }

        private void uiButton36_Click(object sender, EventArgs e)
        {
            // Here "boot=" is part of the data, so it comes after the prefix: "1boot=1#loop_H" for
            // prefix 1.
            SendDataToPlay("boot=1#loop_H", "");
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void uiButton35_Click(object sender, EventArgs e)
        {
            if (this.uiComboBox2.Text == "")
            {
                MessageBox.Show("请选择同步主机!");
                return;
            }
            var port = "8001";
            if (File.Exists("port.txt"))
            {
                port = File.ReadAllText("port.txt");
            }
            List<string> vicelist = new List<string>();
            //先同步副机
            foreach (string item in this.uiComboBox2.Items)
            {
                // An exact text match, so typed text that equals no item makes every item a vice
                // host.
                if (item != this.uiComboBox2.Text)
                {
                    vicelist.Add(item);
                    IPEndPoint point = new IPEndPoint(IPAddress.Parse(item), Convert.ToInt32(port));
                    byte[] sendbytes = Encoding.UTF8.GetBytes("rs_set_vice_host");
                    udpcRecv.Send(sendbytes, sendbytes.Length, point);

                }
            }
            //最后同步主机
            var point2 = new IPEndPoint(IPAddress.Parse(this.uiComboBox2.Text), Convert.ToInt32(port));
            byte[] setmain = Encoding.UTF8.GetBytes((vicelist.Count == 0 ? "rs_set_main_host" : "rs_set_main_host,") + String.Join(",", vicelist));
            udpcRecv.Send(setmain, setmain.Length, point2);

        }

        private void uiButton37_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#loop_V_2", "");
        }

        private void uiButton38_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#loop_A_2", "");
        }

        private void uiButton39_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#reboot", "");
        }

        private void uiButton40_Click(object sender, EventArgs e)
        {
            // The same "#full" command as uiButton28.
            SendDataToPlay("#full", "");
        }

        private void uiButton41_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#config", "");
        }

        private void uiButton42_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#unconfig", "");
        }

        private void uiButton43_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text; 
            // The trimmed group number is sent as "set=<value>" after the prefix, for example
            // "1set=3", with no numeric check.
            input = input.Trim();
            if (input=="")
            {
                MessageBox.Show("请输入组号!");
                return;
            }
            SendDataToPlay("set=" + input, "");
        }

        private void uiButton44_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text;
            // Trimmed and required, then sent as "#name_<value>". Unlike Rename, the local list
            // text is not updated.
            input = input.Trim();
            if (input == "")
            {
                MessageBox.Show("请输入名称!");
                return;
            }
            SendDataToPlay("#name_" + input, "");
        }

        private void uiButton45_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#replay", "");
        }

        private void uiButton46_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text;
            input = input.Trim();
            if (input == "")
            {
                MessageBox.Show("请输入待机资源!");
                return;
            }
            // The resource text is sent as typed after "standby=", for example
            // "1standby=clip.mp4".
            SendDataToPlay("standby=" + input, "");
        }

        private void uiButton47_Click(object sender, EventArgs e)
        {
            // Sent as "1standby=0#clear" for prefix 1, with "standby=" after the prefix.
            SendDataToPlay("standby=0#clear", "");
        }

        private void uiButton48_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text;
            input = input.Trim();
            if (input == "")
            {
                MessageBox.Show("请输入链接!");
                return;
            }
            // The link is sent unchanged after "#url=", with no format check.
            SendDataToPlay("#url=" + input, "");
        }

        private void uiButton49_Click(object sender, EventArgs e)
        {
            // Sent to the highlighted player with no confirmation step, like "#reboot".
            SendDataToPlay("#shutdown", "");
        }

        private void uiButton50_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#screen=ON", "");
        }

        private void uiButton51_Click(object sender, EventArgs e)
        {
            SendDataToPlay("#screen=OFF", "");
        }

        private void uiButton52_Click(object sender, EventArgs e)
        {
            // Sent as a fixed command; no address or settings from this form are included.
            SendDataToPlay("#set_host_dhcp_cmd", "");
        }

        private void uiButton53_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text;
            input = input.Trim();
            if (input == "")
            {
                MessageBox.Show("请输入视频时间,单位是ms!");
                return;
            }
            // The millisecond value is sent as text, for example "1#position_90000"; it is not
            // checked to be a number.
            SendDataToPlay("#position_" + input, "");
        }

        private void uiButton54_Click(object sender, EventArgs e)
        {
            string input = this.uiTextBox2.Text;
            input = input.Trim();
            if (input == "")
            {
                MessageBox.Show("请输入跳转百分比,单位是0~100!");
                return;
            }
            // The value is not range-checked, so "150" is sent as "1#progress_150" even though the
            // prompt asks for 0 to 100.
            SendDataToPlay("#progress_" + input, "");
        }
    }
}
