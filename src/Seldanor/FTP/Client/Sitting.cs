using Sunny.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Seldanor.FTP.Client
{
    /// <summary>
    /// 网络配置: sends a player its IP address, subnet mask and gateway, and shows its reply.
    /// </summary>
    public partial class Sitting : UIForm
    {
        private UdpClient udpcRecv;
        private Dictionary<string, string> players;
        private string ip;

        public Sitting(UdpClient udpcRecv, Dictionary<string, string> players, string ip)
        {
            InitializeComponent();
            this.udpcRecv = udpcRecv;
            this.players = players;
            this.ip = ip;
            this.uiLabel1.Text = "播放器：" + (players.TryGetValue(ip, out var name) ? name : ip);
            this.uiTextBox1.Text = ip;
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
            string newIp = this.uiTextBox1.Text.Trim();
            string mask = this.uiTextBox2.Text.Trim();
            string gateway = this.uiTextBox3.Text.Trim();
            if (newIp == "" || mask == "" || gateway == "")
            {
                MessageBox.Show("请输入IP地址、子网掩码和网关!");
                return;
            }
            var port = "8001";
            if (File.Exists("port.txt"))
            {
                port = File.ReadAllText("port.txt");
            }
            byte[] sendbytes = Encoding.GetEncoding("gb2312").GetBytes($"0#set_host_ip_cmd={newIp},{mask},{gateway}");
            IPEndPoint point = new IPEndPoint(IPAddress.Parse(ip), Convert.ToInt32(port));
            udpcRecv.Send(sendbytes, sendbytes.Length, point);
            // The player moves to its new address, so its old entry goes and the next search lists
            // it there.
            if (newIp != ip)
            {
                lock (players)
                {
                    players.Remove(ip);
                }
            }
        }

        /// <summary>
        /// Shows the player's reply; called from NewForm's receive thread.
        /// </summary>
        public void Msg(string str)
        {
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.uiLabel5.Text = str;
            }));
        }
    }
}
