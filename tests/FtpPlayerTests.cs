using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seldanor.FTP.Client.Tests
{
    /// <summary>The ordinary player at 127.0.0.2: files over FTP on port 2121.</summary>
    [Collection("app")]
    public class FtpPlayerTests
    {
        readonly App app;
        public FtpPlayerTests(App app) { this.app = app.Clean(); }

        /// <summary>
        /// Path.Combine keeps the forward slash in paths such as "Movies/clip.mp4", and Windows
        /// file calls accept it as a separator.
        /// </summary>
        string Ftp(string path) => Path.Combine(app.FtpRoot, path);

        [Fact]
        public void UploadSortsFilesByKindAndFoldersByName()
        {
            // Builds temp\<guid>\clips, so every run gets a fresh parent folder holding one
            // subfolder to upload whole.
            string src = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "clips")).FullName;
            string up = Path.GetDirectoryName(src);
            var files = new[] { "clip.mp4", "song.mp3", "photo.JPG", "notes.txt", "clips/a.mp4" };
            // Each file gets 100000 bytes per character of its relative name, so clip.mp4 gets
            // 800000 bytes and clips/a.mp4 gets 1100000; a file landing under the wrong name fails
            // the byte checks.
            foreach (var f in files) File.WriteAllBytes(Path.Combine(up, f), App.Bytes(f.Length * 100000));
            app.Tick(App.Hall);
            // Only the four loose files are dropped, plus the clips folder itself, so a.mp4 can
            // arrive only through the folder upload.
            app.Drop(files.Take(4).Select(f => Path.Combine(up, f)).Concat(new[] { src }).ToArray());
            // most keeps the highest bar value seen while polling, and the assertion below needs
            // it above zero.
            int most = 0;
            app.Click("uiButton2");
            App.WaitFor(() =>
            {
                most = Math.Max(most, app.Find<ProgressBar>("uiProcessBar1").Value);
                // An empty queue list is what ends the wait for the upload.
                return app.UI(() => app.Find<ListBox>("uiListBox1").Items.Count == 0);
            }, 30000);
            app.Heard("127.0.0.2 8001: upload_finish");
            Assert.True(most > 0);
            // Files sort by extension into Movies, Music and Pictures, and upper-case JPG matches
            // too; the txt file stays at the root, and the folder keeps its own name.
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "clip.mp4")), File.ReadAllBytes(Ftp("Movies/clip.mp4")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "song.mp3")), File.ReadAllBytes(Ftp("Music/song.mp3")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "photo.JPG")), File.ReadAllBytes(Ftp("Pictures/photo.JPG")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(up, "notes.txt")), File.ReadAllBytes(Ftp("notes.txt")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(src, "a.mp4")), File.ReadAllBytes(Ftp("clips/a.mp4")));

            // Uploading the same folder again with one new file checks that an existing remote
            // folder gets the new file added.
            File.WriteAllText(Path.Combine(src, "b.txt"), "again");
            app.Drop(src);
            app.Click("uiButton2");
            App.WaitFor(() => File.Exists(Ftp("clips/b.txt")) && app.UI(() => app.Find<ListBox>("uiListBox1").Items.Count == 0), 30000);
            Assert.Equal("again", File.ReadAllText(Ftp("clips/b.txt")));
        }

        [Fact]
        public void BrowseListsTheRootAndAFoldersFilesInNumberOrder()
        {
            // clip10 and clip2 are named so that plain string order and number order disagree.
            Directory.CreateDirectory(Ftp("shows"));
            foreach (var n in new[] { "clip10.mp4", "clip2.mp4" }) File.WriteAllText(Ftp("shows/" + n), n);
            app.Search();
            var tree = app.Browse(App.Hall);
            var roots = app.UI(() => tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
            // Root order is not checked because both sides are sorted first, but the tree must
            // list exactly the FTP root's files and folders.
            Assert.Equal(Directory.EnumerateFileSystemEntries(app.FtpRoot).Select(Path.GetFileName).OrderBy(n => n), roots.OrderBy(n => n));
            var shows = app.Node("shows");
            // Number order puts clip2 first, where ordinal string order would put clip10 first.
            Assert.Equal(new[] { "clip2.mp4", "clip10.mp4" }, app.UI(() => shows.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
        }

        [Fact]
        public void OpenAndBootSendTheNameWithItsKind()
        {
            File.WriteAllText(Ftp("top.mp4"), "x");
            File.WriteAllText(Ftp("Music/in.mp3"), "x");
            app.Tick(App.Hall);
            app.Browse(App.Hall);
            // Open is heard on port 9001 with V for the mp4 and A for the mp3, and the file inside
            // Music is sent by its name alone, without the folder.
            app.FileMenu("top.mp4", "打开");
            app.Heard("127.0.0.2 9001: 0Vtop.mp4");
            app.FileMenu("Music/in.mp3", "打开");
            app.Heard("127.0.0.2 9001: 0Ain.mp3");
            // Boot goes to port 8001 as boot= followed by the same prefixed name.
            app.FileMenu("top.mp4", "设为开机资源");
            app.Heard("127.0.0.2 8001: boot=0Vtop.mp4");
        }

        /// <summary>
        /// Picks the download entry, waits for the folder picker, chooses Personal under its first
        /// root and confirms; the test below expects that choice to save into app.Home.
        /// </summary>
        void Download(string path)
        {
            app.FileMenu(path, "下载");
            var dialog = app.Dialog(f => f.Controls.OfType<TreeView>().Any());
            // The dialog's controls are used through Invoke so the work runs on the thread that
            // owns them.
            dialog.Invoke(new Action(() =>
            {
                var folders = dialog.Controls.OfType<TreeView>().Single();
                folders.SelectedNode = folders.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            }));
        }

        [Fact]
        public void DownloadSavesRootAndFolderFilesWhole()
        {
            // root.doc.txt has a second dot in its name, and the two sizes differ, so swapped
            // contents would not go unnoticed.
            File.WriteAllBytes(Ftp("root.doc.txt"), App.Bytes(70000));
            File.WriteAllBytes(Ftp("Movies/inner.mp4"), App.Bytes(90000));
            app.Search();
            app.Browse(App.Hall);
            Download("root.doc.txt");
            Download("Movies/inner.mp4");
            string saved = Path.Combine(app.Home, "inner.mp4");
            // The save can finish after the menu call returns, so the test waits until inner.mp4
            // reaches its full 90000 bytes.
            App.WaitFor(() => File.Exists(saved) && new FileInfo(saved).Length == 90000);
            Assert.Equal(File.ReadAllBytes(Ftp("root.doc.txt")), File.ReadAllBytes(Path.Combine(app.Home, "root.doc.txt")));
            Assert.Equal(File.ReadAllBytes(Ftp("Movies/inner.mp4")), File.ReadAllBytes(saved));
        }

        [Fact]
        public void DeleteRemovesFilesAndEmptyFoldersAndReloads()
        {
            File.WriteAllText(Ftp("gone.txt"), "x");
            File.WriteAllText(Ftp("Music/gone.mp3"), "x");
            Directory.CreateDirectory(Ftp("empty"));
            app.Search();
            app.Browse(App.Hall);
            // One root file, one file inside a folder and one empty folder cover the three delete
            // cases.
            foreach (var path in new[] { "gone.txt", "Music/gone.mp3", "empty" })
            {
                app.FileMenu(path, "删除");
                // Neither a file nor a folder may remain at the path.
                App.WaitFor(() => !File.Exists(Ftp(path)) && !Directory.Exists(Ftp(path)));
                Assert.Null(app.Node(path));
                // Movies still showing means the tree was reloaded rather than only emptied.
                Assert.NotNull(app.Node("Movies"));
            }
        }
    }
}
