using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seldanor.FTP.Client.Tests
{
    /// <summary>The PC player at 127.0.0.3: files over HTTP on port 5000, commands on port 8008.</summary>
    [Collection("app")]
    public class PcPlayerTests
    {
        readonly App app;
        public PcPlayerTests(App app) { this.app = app.Clean(); }

        string Pc(string name) => Path.Combine(app.PcRoot, name);

        [Fact]
        public void UploadSendsEachFileWholeAndTellsEveryTickedPlayer()
        {
            string up = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            // One large and one small file are used, and both must arrive byte for byte over HTTP.
            File.WriteAllBytes(Path.Combine(up, "show.mp4"), App.Bytes(1500000));
            File.WriteAllBytes(Path.Combine(up, "tune.mp3"), App.Bytes(5000));
            // Earlier lines may already match, so the count is taken before the upload, and the
            // wait then needs exactly two more finish lines.
            int finished = app.Lines("8001: upload_finish").Count();
            app.Tick(App.Office, App.Hall);
            app.Drop(Path.Combine(up, "show.mp4"), Path.Combine(up, "tune.mp3"));
            app.Click("uiButton2");
            App.WaitFor(() => app.Lines("8001: upload_finish").Count() == finished + 2, 30000);
            Assert.Equal(0, app.UI(() => app.Find<ListBox>("uiListBox1").Items.Count));
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "show.mp4")), File.ReadAllBytes(Pc("show.mp4")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "tune.mp3")), File.ReadAllBytes(Pc("tune.mp3")));

            // A folder named taken.mp3 already sits where the upload must write, so the client has
            // to show its upload error message; the folder is removed afterwards.
            Directory.CreateDirectory(Pc("taken.mp3"));
            File.WriteAllText(Path.Combine(up, "taken.mp3"), "x");
            app.Tick(App.Office);
            app.Drop(Path.Combine(up, "taken.mp3"));
            app.Click("uiButton2");
            Assert.StartsWith("上传出错！", app.Message());
            Directory.Delete(Pc("taken.mp3"));
        }

        [Fact]
        public void BrowseShowsTheFilesByKind()
        {
            foreach (var n in new[] { "a.mp4", "b.mp3", "c.jpg" }) File.WriteAllText(Pc(n), n);
            app.Search();
            var tree = app.Browse(App.Office);
            // Maps each kind node's text to the names of its child nodes.
            var kinds = app.UI(() => tree.Nodes.Cast<TreeNode>().ToDictionary(n => n.Text, n => n.Nodes.Cast<TreeNode>().Select(c => c.Text).ToArray()));
            Assert.Contains("a.mp4", kinds["Video"]);
            Assert.Contains("b.mp3", kinds["Audio"]);
            Assert.Contains("c.jpg", kinds["IMG"]);

            var players = app.Find<ComboBox>("uiComboBox1");
            // Adds and selects a player whose label marks it as PC and Off; choosing it must bring
            // up the server-not-started message instead of listing files.
            app.Later(() => players.SelectedIndex = players.Items.Add("127.0.0.5(PC:Off)"));
            Assert.Equal("服务器未启动！", app.Message());
        }

        [Fact]
        public void OpenAndBootSendTheFilesPositionTo8008()
        {
            // The leading 0 is expected to put this file first among Video files, so Open sends
            // 0_V1 and Boot sends All_START=V1 on port 8008, both using the position rather than
            // the name.
            File.WriteAllText(Pc("0first.mp4"), "x");
            app.Tick(App.Hall);
            app.Browse(App.Office);
            app.FileMenu("Video/0first.mp4", "打开");
            app.Heard("127.0.0.3 8008: 0_V1");
            app.FileMenu("Video/0first.mp4", "设为开机资源");
            app.Heard("127.0.0.3 8008: All_START=V1");
        }

        [Fact]
        public void DeleteRemovesTheFileAndReloads()
        {
            File.WriteAllText(Pc("old.jpg"), "x");
            app.Search();
            app.Browse(App.Office);
            app.FileMenu("IMG/old.jpg", "删除");
            // After the success message the tree is rebuilt, so the test waits for nodes before
            // checking that the file's node is gone.
            Assert.Equal("删除成功！", app.Message());
            Assert.False(File.Exists(Pc("old.jpg")));
            App.WaitFor(() => app.UI(() => app.Find<TreeView>("treeView1").Nodes.Count > 0));
            Assert.Null(app.Node("IMG/old.jpg"));
        }
    }
}
