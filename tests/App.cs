using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Seldanor.FTP.Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Seldanor.FTP.Client.Tests
{
    /// <summary>
    /// All classes in "app" share one App. With parallel runs disabled, the tests take turns on the
    /// same form and players.
    /// </summary>
    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<App> { }

    /// <summary>
    /// The program as Program.Main starts it, with two stand-in players: an ordinary one at 127.0.0.2
    /// ("3,Hall", pyftpdlib over FtpRoot) and a PC one at 127.0.0.3 ("PC:Office", over PcRoot).
    /// </summary>
    public class App : IDisposable
    {
        /// <summary>
        /// Each is the player list's entry text, "address(reply)".
        /// </summary>
        public const string Hall = "127.0.0.2(3,Hall)", Office = "127.0.0.3(PC:Office)";
        public readonly string FtpRoot, PcRoot, Home;
        public readonly NewForm Form;
        readonly List<Process> processes = new List<Process>();
        readonly List<string> heard = new List<string>();

        public App()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // A fresh root per run, so files left by an earlier run never show up in a listing.
            string root = Path.Combine(Path.GetTempPath(), "players-" + Guid.NewGuid().ToString("N"));
            FtpRoot = Path.Combine(root, "ftp");
            PcRoot = Directory.CreateDirectory(Path.Combine(root, "pc")).FullName;
            // These folders exist before the FTP server starts. Uploads are expected to sort into
            // Music, Movies and Pictures.
            foreach (var d in new[] { "Music", "Movies", "Pictures", "ppt", "doc" })
                Directory.CreateDirectory(Path.Combine(FtpRoot, d));
            // Downloads pick the "Personal" folder in the dialog, so they land here.
            Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Start("mono", $"\"{dir}/Player.exe\" 127.0.0.2 3,Hall", "127.0.0.2");
            Start("mono", $"\"{dir}/Player.exe\" 127.0.0.3 PC:Office \"{PcRoot}\"", "127.0.0.3");
            // -w lets the FTP server accept uploads, deletes and new folders.
            Start("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.2 -p 2121 -w -d \"{FtpRoot}\"", "ftp");
            // Each player prints "ready" once its sockets are bound.
            WaitFor(() => Lines("ready").Count() == 2, 20000);
            // Waits until the FTP port accepts a connection.
            WaitFor(() => { try { new System.Net.Sockets.TcpClient("127.0.0.2", 2121).Close(); return true; } catch { return false; } });

            // Runs Program.Main as the real start does. Windows Forms needs an STA thread. A
            // background thread does not keep the test host alive.
            var ui = new Thread(() => typeof(NewForm).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Invoke needs the form's handle, so the wait is for a created and shown form.
            Form = WaitFor(() => Application.OpenForms.OfType<NewForm>().FirstOrDefault(f => f.IsHandleCreated && f.Visible), 20000);
            Thread.Sleep(500);
        }

        void Start(string file, string args, string name)
        {
            var p = new Process { StartInfo = new ProcessStartInfo(file, args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, StandardOutputEncoding = Encoding.UTF8,
            } };
            // Output arrives on pool threads, hence the lock. Each line is prefixed with the
            // process name.
            p.OutputDataReceived += (s, e) => { if (e.Data != null) lock (heard) heard.Add(name + " " + e.Data); };
            p.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (heard) heard.Add(name + " ERR " + e.Data); };
            p.Start();
            p.BeginOutputReadLine();
            p.BeginErrorReadLine();
            processes.Add(p);
        }

        public void Dispose()
        {
            // Kill throws for a process that has already exited; that is ignored.
            foreach (var p in processes) try { p.Kill(); } catch { }
        }

        public static T WaitFor<T>(Func<T> get, int ms = 10000)
        {
            var sw = Stopwatch.StartNew();
            while (true)
            {
                T value = get();
                // default(T) counts as "not yet". A wait for false, null or 0 therefore never
                // succeeds and ends in TimeoutException after ms.
                if (!EqualityComparer<T>.Default.Equals(value, default(T))) return value;
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("waited " + ms + " ms");
                Thread.Sleep(20);
            }
        }

        /// <summary>Lines the players printed that contain text, each as "address port: message".</summary>
        public IEnumerable<string> Lines(string text)
        {
            lock (heard) return heard.Where(l => l.Contains(text)).ToList();
        }

        /// <summary>
        /// Lines filters by substring, then List.Contains needs an exact match. So the whole line
        /// must be printed as given.
        /// </summary>
        public void Heard(string line) => WaitFor(() => Lines(line).Contains(line));

        /// <summary>
        /// Searches nested controls too. A missing name throws IndexOutOfRangeException.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true)[0];

        public void UI(Action a) => Form.Invoke(a);

        public T UI<T>(Func<T> f) => (T)Form.Invoke(f);

        /// <summary>Starts an action that opens a modal dialog, without waiting for it.</summary>
        public void Later(Action a) => Form.BeginInvoke(a);

        public void Click(string button, int tab = 0) => UI(() =>
        {
            Find<TabControl>("tab1").SelectedIndex = tab;
            Find<Button>(button).PerformClick();
        });

        public CheckedListBox Players => Find<CheckedListBox>("uiCheckBoxGroup1");

        /// <summary>查找在线播放器, until both players are listed.</summary>
        public void Search()
        {
            WaitFor(() => UI(() => Find<Button>("uiButton1").Enabled));
            Click("uiButton1");
            // Enabled again together with two entries means the search has finished, not just
            // begun.
            WaitFor(() => UI(() => Players.Items.Count == 2 && Find<Button>("uiButton1").Enabled));
        }

        /// <summary>Searches, then ticks the given entries and selects the first of them.</summary>
        public void Tick(params string[] entries)
        {
            Search();
            UI(() =>
            {
                for (int i = 0; i < Players.Items.Count; i++)
                    Players.SetItemChecked(i, entries.Contains(Players.Items[i].ToString()));
                // Clearing first makes SelectedItem a real change, so the change handler runs even
                // for the entry already selected.
                Players.SelectedIndex = -1;
                Players.SelectedItem = entries[0];
            });
        }

        /// <summary>Closes what an earlier, failed test left open, so that the next one starts clean.</summary>
        public App Clean()
        {
            // Copied before closing, since closing a form changes OpenForms while it is being
            // enumerated.
            foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToList())
                f.Invoke(new Action(f.Close));
            return this;
        }

        public Form Dialog(Func<Form, bool> match) =>
            WaitFor(() => Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.Visible && match(f)));

        /// <summary>Waits for a message box, closes it and gives its text.</summary>
        public string Message()
        {
            var box = Dialog(f => f.GetType().Name == "MessageBoxForm");
            // Reads the box's private field by reflection; this breaks if that field is renamed.
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Invoke(new Action(box.Close));
            // Waits until the box is hidden, so the next Dialog cannot find the same box again.
            WaitFor(() => !box.Visible);
            return text;
        }

        /// <summary>Opens a control's context menu as the menu key does, and gives its item.</summary>
        public ToolStripItem MenuItem(Control control, string text) => UI(() =>
        {
            // An lParam of -1 marks WM_CONTEXTMENU as coming from the keyboard, with no mouse
            // position.
            var key = System.Windows.Forms.Message.Create(control.Handle, 0x7B /* WM_CONTEXTMENU */, control.Handle, new IntPtr(-1));
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { key });
            return control.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text);
        });

        /// <summary>Drops paths on the upload list, as a file manager does.</summary>
        public void Drop(params string[] paths) => UI(() =>
        {
            var list = Find<ListBox>("uiListBox1");
            // Calls OnDragDrop directly, so AllowDrop and the drag-enter effects are never
            // checked.
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.Link, DragDropEffects.Link);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { e });
        });

        /// <summary>Picks a player in 选择单个播放器, which shows its files.</summary>
        public TreeView Browse(string entry)
        {
            // Cleared first so that choosing the same entry again still counts as a change.
            UI(() => Find<ComboBox>("uiComboBox1").SelectedIndex = -1);
            UI(() => Find<ComboBox>("uiComboBox1").SelectedItem = entry);
            return Find<TreeView>("treeView1");
        }

        public TreeNode Node(string path) => UI(() =>
        {
            TreeNodeCollection nodes = Find<TreeView>("treeView1").Nodes;
            TreeNode node = null;
            // Expands each node on the way down. Gives null as soon as one part of the path is
            // missing.
            foreach (var name in path.Split('/'))
            {
                node = nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == name);
                if (node == null) return null;
                node.Expand();
                nodes = node.Nodes;
            }
            return node;
        });

        /// <summary>Chooses a file's menu item (下载, 打开, 删除, 设为开机资源) without waiting.</summary>
        public void FileMenu(string path, string item)
        {
            var node = WaitFor(() => Node(path));
            // Items such as 下载 open a modal dialog, so the click must not be waited on.
            Later(() => node.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick());
        }

        public static byte[] Bytes(int length)
        {
            var data = new byte[length];
            // Seeded by length, so equal lengths always give equal bytes.
            new Random(length).NextBytes(data);
            return data;
        }
    }
}
