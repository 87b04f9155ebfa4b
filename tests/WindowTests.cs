/*
 * Tests the main window as a whole: its title and tabs, finding and ticking players, and the
 * command buttons and player menu entries on the second tab. Commands are checked through the
 * lines the players heard, each written as ip, port and payload, and refusals through the message
 * box text. Every class in the app collection shares one App fixture, which each constructor
 * cleans before its test starts.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using Xunit;

namespace Seldanor.FTP.Client.Tests
{
    [Collection("app")]
    public class WindowTests
    {
        readonly App app;
        public WindowTests(App app) { this.app = app.Clean(); }

        [Fact]
        public void StartOpensTheWindowWithBothTabsAndHoldsUdp8848()
        {
            Assert.Equal(" 播放器文件管理 v1.0.1", app.UI(() => app.Form.Text));
            var tabs = app.UI(() => app.Find<TabControl>("tab1").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
            Assert.Equal("文件管理", tabs[0]);
            // The second tab's text gets a device count appended, as the ticking test shows, so
            // only its start is fixed.
            Assert.StartsWith("功能控制", tabs[1]);
            // The client must hold a UDP listener on port 8848 as soon as it starts.
            Assert.Contains(IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners(), e => e.Port == 8848);
        }

        [Fact]
        public void FindPlayersListsEveryReply()
        {
            app.Search();
            // Both replies appear in the same order in the player list and in uiComboBox1.
            Assert.Equal(new[] { App.Hall, App.Office }, app.UI(() => app.Players.Items.Cast<string>().ToArray()));
            Assert.Equal(new[] { App.Hall, App.Office }, app.UI(() => app.Find<ComboBox>("uiComboBox1").Items.Cast<string>().ToArray()));
            // Takes the ip at the start of each heard line, showing that both players got the
            // query.
            Assert.Equal(2, app.Lines("8001: 0_config").Select(l => l.Split(' ')[0]).Distinct().Count());
        }

        [Fact]
        public void TickingListsTheTickedIpsAndCountsTheSelection()
        {
            app.Search();
            app.Click("uiButton14");
            app.UI(() => app.Players.SelectedIndex = 1);
            // uiComboBox2 lists the ticked players' IPs, while the tab title counts one device for
            // the selected row.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.3" }, app.UI(() => app.Find<ComboBox>("uiComboBox2").Items.Cast<string>().ToArray()));
            Assert.Equal("功能控制(1台设备)", app.UI(() => app.Find<TabControl>("tab1").TabPages[1].Text));

            // Unticking the first row and clicking uiButton15 leaves a single ip in the list.
            app.UI(() => app.Players.SetItemChecked(0, false));
            app.Click("uiButton15");
            app.UI(() => app.Players.SelectedIndex = 0);
            Assert.Equal(new[] { "127.0.0.2" }, app.UI(() => app.Find<ComboBox>("uiComboBox2").Items.Cast<string>().ToArray()));
        }

        [Fact]
        public void ControlsSendTheCommandWithThePlayersGroup()
        {
            app.Tick(App.Hall);
            // The 1 picks the second tab, as InputButtonsRefuseAnEmptyBox does by setting
            // SelectedIndex to 1; the 3 in the payload is the hall player's group, the same 3 its
            // list label shows.
            app.Click("uiButton4", 1);
            app.Heard("127.0.0.2 8001: 3_play");

            app.UI(() => app.Find<TextBox>("uiTextBox2").Text = "intro");
            app.Click("uiButton32", 1);
            app.Heard("127.0.0.2 8001: boot=3Vintro");

            // With uiCheckBox1 checked the command goes out as 0#play instead of the group form;
            // finally unticks the box even when the check fails, because the fixture is shared.
            app.UI(() => app.Find<CheckBox>("uiCheckBox1").Checked = true);
            try
            {
                app.Click("uiButton25", 1);
                app.Heard("127.0.0.2 8001: 0#play");
            }
            finally { app.UI(() => app.Find<CheckBox>("uiCheckBox1").Checked = false); }

            // uiButton3 sends 0_config0 to both found players, not only to the ticked one.
            app.Click("uiButton3", 1);
            app.Heard("127.0.0.2 8001: 0_config0");
            app.Heard("127.0.0.3 8001: 0_config0");
        }

        [Fact]
        public void InputButtonsRefuseAnEmptyBox()
        {
            app.Tick(App.Hall);
            // Spaces alone count as empty, so uiButton43 must refuse with the group-number
            // message.
            app.UI(() => app.Find<TextBox>("uiTextBox2").Text = "  ");
            app.Later(() => { app.Find<TabControl>("tab1").SelectedIndex = 1; app.Find<Button>("uiButton43").PerformClick(); });
            Assert.Equal("请输入组号!", app.Message());
            // uiButton45 needs no input and still sends, while the refused button must leave no
            // 3set= line.
            app.Click("uiButton45", 1);
            app.Heard("127.0.0.2 8001: 3#replay");
            Assert.Empty(app.Lines("8001: 3set="));
        }

        [Fact]
        public void RenameSendsTheNameTwiceAndShowsIt()
        {
            app.Tick(App.Hall);
            // Opens the rename entry from the player list's menu, then fills the dialog's only
            // text box.
            var rename = app.MenuItem(app.Players, "重命名");
            app.Later(rename.PerformClick);
            var dialog = app.Dialog(f => f.Controls.OfType<TextBox>().Any());
            dialog.Invoke(new Action(() =>
            {
                dialog.Controls.OfType<TextBox>().Single().Text = "大厅";
                ((Button)dialog.AcceptButton).PerformClick();
            }));
            // The new name goes out twice, as 0#name_ on port 8001 and as ALL_name= on port 8008,
            // and the list row then shows group 3 with the name.
            app.Heard("127.0.0.2 8001: 0#name_大厅");
            app.Heard("127.0.0.2 8008: ALL_name=大厅");
            Assert.Equal("127.0.0.2(3,大厅)", app.UI(() => app.Players.Items[0].ToString()));
        }

        [Fact]
        public void NetworkSettingsShowThePlayersReply()
        {
            app.Tick(App.Hall);
            var setUp = app.MenuItem(app.Players, "网络配置");
            app.Later(setUp.PerformClick);
            var dialog = app.Dialog(f => f is Sitting);
            // Controls.Find with true also searches nested containers, so fields inside panels are
            // found.
            Func<string, Control> find = name => dialog.Controls.Find(name, true)[0];
            dialog.Invoke(new Action(() =>
            {
                find("uiTextBox2").Text = "255.255.255.0";
                find("uiTextBox3").Text = "127.0.0.1";
                ((Button)find("uiButton1")).PerformClick();
            }));
            // The command carries the player's own ip followed by the entered mask and gateway.
            app.Heard("127.0.0.2 8001: 0#set_host_ip_cmd=127.0.0.2,255.255.255.0,127.0.0.1");
            // The label must end up showing the player's reply, and it is read on the dialog's
            // thread.
            App.WaitFor(() => (string)dialog.Invoke(new Func<string>(() => find("uiLabel5").Text)) == "127.0.0.2,255.255.255.0,127.0.0.1");
            dialog.Invoke(new Action(dialog.Close));
        }

        [Fact]
        public void SyncHostsTellsTheVicesThenTheMaster()
        {
            app.Tick(App.Office, App.Hall);
            // With no master chosen in uiComboBox2 the sync is refused and nothing is sent.
            app.Later(() => app.Find<Button>("uiButton35").PerformClick());
            Assert.Equal("请选择同步主机!", app.Message());
            Assert.Empty(app.Lines("rs_set_vice_host"));
            app.UI(() => app.Find<ComboBox>("uiComboBox2").Text = "127.0.0.3");
            app.Click("uiButton35");
            app.Heard("127.0.0.2 8001: rs_set_vice_host");
            app.Heard("127.0.0.3 8001: rs_set_main_host,127.0.0.2");
        }

        [Fact]
        public void CommandsAreLoggedInTheWorkingDirectory()
        {
            app.Tick(App.Hall);
            app.Click("uiButton39", 1);
            app.Heard("127.0.0.2 8001: 3#reboot");
            // The log file is named by the current date in yyyy-MM-dd form plus log.txt, and each
            // entry records the target ip and the command sent.
            string log = Path.Combine(Environment.CurrentDirectory, DateTime.Now.ToString("yyyy-MM-dd") + "log.txt");
            Assert.Contains("向127.0.0.2发送：3#reboot", File.ReadAllText(log));
        }
    }
}
