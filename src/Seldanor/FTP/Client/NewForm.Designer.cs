namespace Seldanor.FTP.Client
{
    partial class NewForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiButton1 = new Sunny.UI.UIButton();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.uiListBox1 = new Sunny.UI.UIListBox();
            this.uiProcessBar1 = new Sunny.UI.UIProcessBar();
            this.uiButton2 = new Sunny.UI.UIButton();
            this.uiComboBox1 = new Sunny.UI.UIComboBox();
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.uiCheckBoxGroup1 = new System.Windows.Forms.CheckedListBox();
            this.uiGroupBox3 = new Sunny.UI.UIGroupBox();
            this.uiButton14 = new Sunny.UI.UIButton();
            this.uiButton15 = new Sunny.UI.UIButton();
            this.tab1 = new Sunny.UI.UITabControlMenu();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uiLabel4 = new Sunny.UI.UILabel();
            this.uiComboBox2 = new Sunny.UI.UIComboBox();
            this.uiButton35 = new Sunny.UI.UIButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.uiCheckBox1 = new Sunny.UI.UICheckBox();
            this.uiGroupBox5 = new Sunny.UI.UIGroupBox();
            this.uiButton52 = new Sunny.UI.UIButton();
            this.uiButton51 = new Sunny.UI.UIButton();
            this.uiButton50 = new Sunny.UI.UIButton();
            this.uiButton49 = new Sunny.UI.UIButton();
            this.uiButton48 = new Sunny.UI.UIButton();
            this.uiButton47 = new Sunny.UI.UIButton();
            this.uiButton46 = new Sunny.UI.UIButton();
            this.uiButton45 = new Sunny.UI.UIButton();
            this.uiButton44 = new Sunny.UI.UIButton();
            this.uiButton43 = new Sunny.UI.UIButton();
            this.uiButton42 = new Sunny.UI.UIButton();
            this.uiButton41 = new Sunny.UI.UIButton();
            this.uiButton40 = new Sunny.UI.UIButton();
            this.uiButton39 = new Sunny.UI.UIButton();
            this.uiButton38 = new Sunny.UI.UIButton();
            this.uiButton37 = new Sunny.UI.UIButton();
            this.uiButton36 = new Sunny.UI.UIButton();
            this.uiButton34 = new Sunny.UI.UIButton();
            this.uiButton33 = new Sunny.UI.UIButton();
            this.uiButton32 = new Sunny.UI.UIButton();
            this.uiButton31 = new Sunny.UI.UIButton();
            this.uiButton30 = new Sunny.UI.UIButton();
            this.uiButton29 = new Sunny.UI.UIButton();
            this.uiButton28 = new Sunny.UI.UIButton();
            this.uiButton26 = new Sunny.UI.UIButton();
            this.uiButton27 = new Sunny.UI.UIButton();
            this.uiLabel3 = new Sunny.UI.UILabel();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiButton16 = new Sunny.UI.UIButton();
            this.uiButton17 = new Sunny.UI.UIButton();
            this.uiButton18 = new Sunny.UI.UIButton();
            this.uiButton19 = new Sunny.UI.UIButton();
            this.uiButton20 = new Sunny.UI.UIButton();
            this.uiButton21 = new Sunny.UI.UIButton();
            this.uiButton22 = new Sunny.UI.UIButton();
            this.uiButton23 = new Sunny.UI.UIButton();
            this.uiButton24 = new Sunny.UI.UIButton();
            this.uiButton25 = new Sunny.UI.UIButton();
            this.uiGroupBox4 = new Sunny.UI.UIGroupBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.uiButton13 = new Sunny.UI.UIButton();
            this.uiButton12 = new Sunny.UI.UIButton();
            this.uiButton11 = new Sunny.UI.UIButton();
            this.uiButton10 = new Sunny.UI.UIButton();
            this.uiButton9 = new Sunny.UI.UIButton();
            this.uiButton8 = new Sunny.UI.UIButton();
            this.uiButton7 = new Sunny.UI.UIButton();
            this.uiButton6 = new Sunny.UI.UIButton();
            this.uiButton5 = new Sunny.UI.UIButton();
            this.uiButton4 = new Sunny.UI.UIButton();
            this.uiButton3 = new Sunny.UI.UIButton();
            this.uiButton53 = new Sunny.UI.UIButton();
            this.uiButton54 = new Sunny.UI.UIButton();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox3.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.uiGroupBox5.SuspendLayout();
            this.uiGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiButton1
            // 
            this.uiButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton1.Location = new System.Drawing.Point(24, 23);
            this.uiButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton1.Name = "uiButton1";
            this.uiButton1.Size = new System.Drawing.Size(136, 35);
            this.uiButton1.TabIndex = 1;
            this.uiButton1.Text = "查找在线播放器";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(13, 35);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(399, 452);
            this.treeView1.TabIndex = 2;
            this.treeView1.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeExpand);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.treeView1);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox1.Location = new System.Drawing.Point(746, 69);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(412, 492);
            this.uiGroupBox1.TabIndex = 3;
            this.uiGroupBox1.Text = "选择单个播放器的文件";
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.uiListBox1);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox2.Location = new System.Drawing.Point(342, 67);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox2.Size = new System.Drawing.Size(396, 492);
            this.uiGroupBox2.TabIndex = 4;
            this.uiGroupBox2.Text = "把要上传到左边所勾选播放器的文件拖到此处";
            // 
            // uiListBox1
            // 
            this.uiListBox1.AllowDrop = true;
            this.uiListBox1.AutoScroll = true;
            this.uiListBox1.FillColor = System.Drawing.Color.White;
            this.uiListBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiListBox1.ItemSelectForeColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiListBox1.Location = new System.Drawing.Point(13, 37);
            this.uiListBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiListBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiListBox1.Name = "uiListBox1";
            this.uiListBox1.Padding = new System.Windows.Forms.Padding(2);
            this.uiListBox1.Size = new System.Drawing.Size(367, 450);
            this.uiListBox1.TabIndex = 0;
            this.uiListBox1.Text = "uiListBox1";
            this.uiListBox1.DragDrop += new System.Windows.Forms.DragEventHandler(this.uiListBox1_DragDrop);
            this.uiListBox1.DragEnter += new System.Windows.Forms.DragEventHandler(this.uiListBox1_DragEnter);
            // 
            // uiProcessBar1
            // 
            this.uiProcessBar1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiProcessBar1.Location = new System.Drawing.Point(527, 581);
            this.uiProcessBar1.MinimumSize = new System.Drawing.Size(70, 5);
            this.uiProcessBar1.Name = "uiProcessBar1";
            this.uiProcessBar1.Size = new System.Drawing.Size(663, 29);
            this.uiProcessBar1.TabIndex = 5;
            this.uiProcessBar1.Text = "0.0%";
            // 
            // uiButton2
            // 
            this.uiButton2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton2.Location = new System.Drawing.Point(342, 581);
            this.uiButton2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(179, 29);
            this.uiButton2.TabIndex = 6;
            this.uiButton2.Text = "开始上传";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiComboBox1
            // 
            this.uiComboBox1.FillColor = System.Drawing.Color.White;
            this.uiComboBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox1.Location = new System.Drawing.Point(472, 30);
            this.uiComboBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox1.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox1.Name = "uiComboBox1";
            this.uiComboBox1.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox1.Size = new System.Drawing.Size(196, 29);
            this.uiComboBox1.TabIndex = 3;
            this.uiComboBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiComboBox1.SelectedIndexChanged += new System.EventHandler(this.uiComboBox1_SelectedIndexChanged);
            // 
            // uiLabel1
            // 
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(338, 33);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(125, 23);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 4;
            this.uiLabel1.Text = "选择单个播放器";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiCheckBoxGroup1
            // 
            this.uiCheckBoxGroup1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiCheckBoxGroup1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uiCheckBoxGroup1.CheckOnClick = true;
            this.uiCheckBoxGroup1.FormattingEnabled = true;
            this.uiCheckBoxGroup1.HorizontalScrollbar = true;
            this.uiCheckBoxGroup1.Location = new System.Drawing.Point(15, 36);
            this.uiCheckBoxGroup1.Name = "uiCheckBoxGroup1";
            this.uiCheckBoxGroup1.Size = new System.Drawing.Size(278, 504);
            this.uiCheckBoxGroup1.TabIndex = 8;
            this.uiCheckBoxGroup1.SelectedIndexChanged += new System.EventHandler(this.uiCheckBoxGroup1_SelectedIndexChanged);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.uiCheckBoxGroup1);
            this.uiGroupBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox3.Location = new System.Drawing.Point(24, 67);
            this.uiGroupBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox3.Size = new System.Drawing.Size(296, 543);
            this.uiGroupBox3.TabIndex = 9;
            this.uiGroupBox3.Text = "在线播放器列表";
            this.uiGroupBox3.TitleAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // uiButton14
            // 
            this.uiButton14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton14.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton14.Location = new System.Drawing.Point(170, 23);
            this.uiButton14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton14.Name = "uiButton14";
            this.uiButton14.Size = new System.Drawing.Size(62, 35);
            this.uiButton14.TabIndex = 11;
            this.uiButton14.Text = "全选";
            this.uiButton14.Click += new System.EventHandler(this.uiButton14_Click);
            // 
            // uiButton15
            // 
            this.uiButton15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton15.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton15.Location = new System.Drawing.Point(243, 24);
            this.uiButton15.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton15.Name = "uiButton15";
            this.uiButton15.Size = new System.Drawing.Size(62, 35);
            this.uiButton15.TabIndex = 12;
            this.uiButton15.Text = "反选";
            this.uiButton15.Click += new System.EventHandler(this.uiButton15_Click);
            // 
            // tab1
            // 
            this.tab1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tab1.Controls.Add(this.tabPage1);
            this.tab1.Controls.Add(this.tabPage2);
            this.tab1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tab1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tab1.ItemSize = new System.Drawing.Size(40, 200);
            this.tab1.Location = new System.Drawing.Point(3, 38);
            this.tab1.Multiline = true;
            this.tab1.Name = "tab1";
            this.tab1.SelectedIndex = 0;
            this.tab1.Size = new System.Drawing.Size(1360, 622);
            this.tab1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tab1.TabIndex = 9;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage1.Controls.Add(this.uiLabel4);
            this.tabPage1.Controls.Add(this.uiComboBox2);
            this.tabPage1.Controls.Add(this.uiButton35);
            this.tabPage1.Controls.Add(this.uiButton1);
            this.tabPage1.Controls.Add(this.uiButton2);
            this.tabPage1.Controls.Add(this.uiButton15);
            this.tabPage1.Controls.Add(this.uiProcessBar1);
            this.tabPage1.Controls.Add(this.uiGroupBox1);
            this.tabPage1.Controls.Add(this.uiButton14);
            this.tabPage1.Controls.Add(this.uiGroupBox2);
            this.tabPage1.Controls.Add(this.uiComboBox1);
            this.tabPage1.Controls.Add(this.uiGroupBox3);
            this.tabPage1.Controls.Add(this.uiLabel1);
            this.tabPage1.Location = new System.Drawing.Point(201, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(1159, 622);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "文件管理";
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // uiLabel4
            // 
            this.uiLabel4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel4.Location = new System.Drawing.Point(710, 33);
            this.uiLabel4.Name = "uiLabel4";
            this.uiLabel4.Size = new System.Drawing.Size(108, 23);
            this.uiLabel4.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel4.TabIndex = 15;
            this.uiLabel4.Text = "选择同步主机";
            this.uiLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiComboBox2
            // 
            this.uiComboBox2.FillColor = System.Drawing.Color.White;
            this.uiComboBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiComboBox2.Location = new System.Drawing.Point(821, 30);
            this.uiComboBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiComboBox2.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiComboBox2.Name = "uiComboBox2";
            this.uiComboBox2.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.uiComboBox2.Size = new System.Drawing.Size(139, 29);
            this.uiComboBox2.TabIndex = 14;
            this.uiComboBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiButton35
            // 
            this.uiButton35.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton35.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton35.Location = new System.Drawing.Point(978, 24);
            this.uiButton35.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton35.Name = "uiButton35";
            this.uiButton35.Size = new System.Drawing.Size(136, 35);
            this.uiButton35.TabIndex = 13;
            this.uiButton35.Text = "设置同步盒子";
            this.uiButton35.Click += new System.EventHandler(this.uiButton35_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.tabPage2.Controls.Add(this.uiCheckBox1);
            this.tabPage2.Controls.Add(this.uiGroupBox5);
            this.tabPage2.Controls.Add(this.uiGroupBox4);
            this.tabPage2.Location = new System.Drawing.Point(201, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1159, 622);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "功能控制";
            // 
            // uiCheckBox1
            // 
            this.uiCheckBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiCheckBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiCheckBox1.Location = new System.Drawing.Point(1052, 758);
            this.uiCheckBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiCheckBox1.Name = "uiCheckBox1";
            this.uiCheckBox1.Padding = new System.Windows.Forms.Padding(22, 0, 0, 0);
            this.uiCheckBox1.Size = new System.Drawing.Size(150, 29);
            this.uiCheckBox1.TabIndex = 12;
            this.uiCheckBox1.Text = "总控";
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.uiButton54);
            this.uiGroupBox5.Controls.Add(this.uiButton53);
            this.uiGroupBox5.Controls.Add(this.uiButton52);
            this.uiGroupBox5.Controls.Add(this.uiButton51);
            this.uiGroupBox5.Controls.Add(this.uiButton50);
            this.uiGroupBox5.Controls.Add(this.uiButton49);
            this.uiGroupBox5.Controls.Add(this.uiButton48);
            this.uiGroupBox5.Controls.Add(this.uiButton47);
            this.uiGroupBox5.Controls.Add(this.uiButton46);
            this.uiGroupBox5.Controls.Add(this.uiButton45);
            this.uiGroupBox5.Controls.Add(this.uiButton44);
            this.uiGroupBox5.Controls.Add(this.uiButton43);
            this.uiGroupBox5.Controls.Add(this.uiButton42);
            this.uiGroupBox5.Controls.Add(this.uiButton41);
            this.uiGroupBox5.Controls.Add(this.uiButton40);
            this.uiGroupBox5.Controls.Add(this.uiButton39);
            this.uiGroupBox5.Controls.Add(this.uiButton38);
            this.uiGroupBox5.Controls.Add(this.uiButton37);
            this.uiGroupBox5.Controls.Add(this.uiButton36);
            this.uiGroupBox5.Controls.Add(this.uiButton34);
            this.uiGroupBox5.Controls.Add(this.uiButton33);
            this.uiGroupBox5.Controls.Add(this.uiButton32);
            this.uiGroupBox5.Controls.Add(this.uiButton31);
            this.uiGroupBox5.Controls.Add(this.uiButton30);
            this.uiGroupBox5.Controls.Add(this.uiButton29);
            this.uiGroupBox5.Controls.Add(this.uiButton28);
            this.uiGroupBox5.Controls.Add(this.uiButton26);
            this.uiGroupBox5.Controls.Add(this.uiButton27);
            this.uiGroupBox5.Controls.Add(this.uiLabel3);
            this.uiGroupBox5.Controls.Add(this.uiTextBox2);
            this.uiGroupBox5.Controls.Add(this.uiButton16);
            this.uiGroupBox5.Controls.Add(this.uiButton17);
            this.uiGroupBox5.Controls.Add(this.uiButton18);
            this.uiGroupBox5.Controls.Add(this.uiButton19);
            this.uiGroupBox5.Controls.Add(this.uiButton20);
            this.uiGroupBox5.Controls.Add(this.uiButton21);
            this.uiGroupBox5.Controls.Add(this.uiButton22);
            this.uiGroupBox5.Controls.Add(this.uiButton23);
            this.uiGroupBox5.Controls.Add(this.uiButton24);
            this.uiGroupBox5.Controls.Add(this.uiButton25);
            this.uiGroupBox5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox5.Location = new System.Drawing.Point(253, 22);
            this.uiGroupBox5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox5.Size = new System.Drawing.Size(902, 595);
            this.uiGroupBox5.TabIndex = 11;
            this.uiGroupBox5.Text = "播放器功能控制2";
            // 
            // uiButton52
            // 
            this.uiButton52.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton52.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton52.Location = new System.Drawing.Point(431, 426);
            this.uiButton52.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton52.Name = "uiButton52";
            this.uiButton52.Size = new System.Drawing.Size(119, 35);
            this.uiButton52.TabIndex = 42;
            this.uiButton52.Text = "DHCP";
            this.uiButton52.Click += new System.EventHandler(this.uiButton52_Click);
            // 
            // uiButton51
            // 
            this.uiButton51.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton51.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton51.Location = new System.Drawing.Point(431, 374);
            this.uiButton51.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton51.Name = "uiButton51";
            this.uiButton51.Size = new System.Drawing.Size(119, 35);
            this.uiButton51.TabIndex = 41;
            this.uiButton51.Text = "HDMI输出关闭";
            this.uiButton51.Click += new System.EventHandler(this.uiButton51_Click);
            // 
            // uiButton50
            // 
            this.uiButton50.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton50.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton50.Location = new System.Drawing.Point(431, 322);
            this.uiButton50.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton50.Name = "uiButton50";
            this.uiButton50.Size = new System.Drawing.Size(119, 35);
            this.uiButton50.TabIndex = 40;
            this.uiButton50.Text = "HDMI输出开启";
            this.uiButton50.Click += new System.EventHandler(this.uiButton50_Click);
            // 
            // uiButton49
            // 
            this.uiButton49.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton49.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton49.Location = new System.Drawing.Point(431, 270);
            this.uiButton49.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton49.Name = "uiButton49";
            this.uiButton49.Size = new System.Drawing.Size(100, 35);
            this.uiButton49.TabIndex = 39;
            this.uiButton49.Text = "关机";
            this.uiButton49.Click += new System.EventHandler(this.uiButton49_Click);
            // 
            // uiButton48
            // 
            this.uiButton48.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton48.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton48.Location = new System.Drawing.Point(431, 223);
            this.uiButton48.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton48.Name = "uiButton48";
            this.uiButton48.Size = new System.Drawing.Size(100, 35);
            this.uiButton48.TabIndex = 38;
            this.uiButton48.Text = "打开链接";
            this.uiButton48.Click += new System.EventHandler(this.uiButton48_Click);
            // 
            // uiButton47
            // 
            this.uiButton47.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton47.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton47.Location = new System.Drawing.Point(431, 176);
            this.uiButton47.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton47.Name = "uiButton47";
            this.uiButton47.Size = new System.Drawing.Size(100, 28);
            this.uiButton47.TabIndex = 37;
            this.uiButton47.Text = "清除待机资源";
            this.uiButton47.Click += new System.EventHandler(this.uiButton47_Click);
            // 
            // uiButton46
            // 
            this.uiButton46.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton46.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton46.Location = new System.Drawing.Point(431, 129);
            this.uiButton46.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton46.Name = "uiButton46";
            this.uiButton46.Size = new System.Drawing.Size(102, 28);
            this.uiButton46.TabIndex = 36;
            this.uiButton46.Text = "待机资源";
            this.uiButton46.Click += new System.EventHandler(this.uiButton46_Click);
            // 
            // uiButton45
            // 
            this.uiButton45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton45.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton45.Location = new System.Drawing.Point(431, 82);
            this.uiButton45.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton45.Name = "uiButton45";
            this.uiButton45.Size = new System.Drawing.Size(102, 28);
            this.uiButton45.TabIndex = 35;
            this.uiButton45.Text = "重播";
            this.uiButton45.Click += new System.EventHandler(this.uiButton45_Click);
            // 
            // uiButton44
            // 
            this.uiButton44.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton44.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton44.Location = new System.Drawing.Point(431, 35);
            this.uiButton44.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton44.Name = "uiButton44";
            this.uiButton44.Size = new System.Drawing.Size(102, 28);
            this.uiButton44.TabIndex = 34;
            this.uiButton44.Text = "设置名称";
            this.uiButton44.Click += new System.EventHandler(this.uiButton44_Click);
            // 
            // uiButton43
            // 
            this.uiButton43.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton43.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton43.Location = new System.Drawing.Point(349, 548);
            this.uiButton43.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton43.Name = "uiButton43";
            this.uiButton43.Size = new System.Drawing.Size(80, 35);
            this.uiButton43.TabIndex = 13;
            this.uiButton43.Text = "设置组号";
            this.uiButton43.Click += new System.EventHandler(this.uiButton43_Click);
            // 
            // uiButton42
            // 
            this.uiButton42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton42.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton42.Location = new System.Drawing.Point(234, 548);
            this.uiButton42.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton42.Name = "uiButton42";
            this.uiButton42.Size = new System.Drawing.Size(100, 35);
            this.uiButton42.TabIndex = 33;
            this.uiButton42.Text = "调试信息关";
            this.uiButton42.Click += new System.EventHandler(this.uiButton42_Click);
            // 
            // uiButton41
            // 
            this.uiButton41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton41.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton41.Location = new System.Drawing.Point(119, 548);
            this.uiButton41.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton41.Name = "uiButton41";
            this.uiButton41.Size = new System.Drawing.Size(100, 35);
            this.uiButton41.TabIndex = 32;
            this.uiButton41.Text = "调试信息开";
            this.uiButton41.Click += new System.EventHandler(this.uiButton41_Click);
            // 
            // uiButton40
            // 
            this.uiButton40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton40.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton40.Location = new System.Drawing.Point(16, 548);
            this.uiButton40.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton40.Name = "uiButton40";
            this.uiButton40.Size = new System.Drawing.Size(88, 35);
            this.uiButton40.TabIndex = 31;
            this.uiButton40.Text = "PPT全屏";
            this.uiButton40.Click += new System.EventHandler(this.uiButton40_Click);
            // 
            // uiButton39
            // 
            this.uiButton39.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton39.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton39.Location = new System.Drawing.Point(349, 502);
            this.uiButton39.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton39.Name = "uiButton39";
            this.uiButton39.Size = new System.Drawing.Size(80, 35);
            this.uiButton39.TabIndex = 30;
            this.uiButton39.Text = "reboot";
            this.uiButton39.Click += new System.EventHandler(this.uiButton39_Click);
            // 
            // uiButton38
            // 
            this.uiButton38.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton38.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton38.Location = new System.Drawing.Point(234, 502);
            this.uiButton38.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton38.Name = "uiButton38";
            this.uiButton38.Size = new System.Drawing.Size(100, 35);
            this.uiButton38.TabIndex = 29;
            this.uiButton38.Text = "循环音乐";
            this.uiButton38.Click += new System.EventHandler(this.uiButton38_Click);
            // 
            // uiButton37
            // 
            this.uiButton37.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton37.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton37.Location = new System.Drawing.Point(119, 502);
            this.uiButton37.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton37.Name = "uiButton37";
            this.uiButton37.Size = new System.Drawing.Size(100, 35);
            this.uiButton37.TabIndex = 13;
            this.uiButton37.Text = "循环视频";
            this.uiButton37.Click += new System.EventHandler(this.uiButton37_Click);
            // 
            // uiButton36
            // 
            this.uiButton36.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton36.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton36.Location = new System.Drawing.Point(16, 502);
            this.uiButton36.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton36.Name = "uiButton36";
            this.uiButton36.Size = new System.Drawing.Size(88, 35);
            this.uiButton36.TabIndex = 28;
            this.uiButton36.Text = "开机图片";
            this.uiButton36.Click += new System.EventHandler(this.uiButton36_Click);
            // 
            // uiButton34
            // 
            this.uiButton34.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton34.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton34.Location = new System.Drawing.Point(320, 458);
            this.uiButton34.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton34.Name = "uiButton34";
            this.uiButton34.Size = new System.Drawing.Size(88, 28);
            this.uiButton34.TabIndex = 27;
            this.uiButton34.Text = "循环图片";
            this.uiButton34.Click += new System.EventHandler(this.uiButton34_Click);
            // 
            // uiButton33
            // 
            this.uiButton33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton33.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton33.Location = new System.Drawing.Point(119, 458);
            this.uiButton33.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton33.Name = "uiButton33";
            this.uiButton33.Size = new System.Drawing.Size(190, 28);
            this.uiButton33.TabIndex = 26;
            this.uiButton33.Text = "清除开机资源";
            this.uiButton33.Click += new System.EventHandler(this.uiButton33_Click);
            // 
            // uiButton32
            // 
            this.uiButton32.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton32.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton32.Location = new System.Drawing.Point(17, 458);
            this.uiButton32.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton32.Name = "uiButton32";
            this.uiButton32.Size = new System.Drawing.Size(88, 28);
            this.uiButton32.TabIndex = 25;
            this.uiButton32.Text = "开机视频";
            this.uiButton32.Click += new System.EventHandler(this.uiButton32_Click);
            // 
            // uiButton31
            // 
            this.uiButton31.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton31.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton31.Location = new System.Drawing.Point(221, 411);
            this.uiButton31.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton31.Name = "uiButton31";
            this.uiButton31.Size = new System.Drawing.Size(88, 28);
            this.uiButton31.TabIndex = 24;
            this.uiButton31.Text = "切换MP3";
            this.uiButton31.Click += new System.EventHandler(this.uiButton31_Click);
            // 
            // uiButton30
            // 
            this.uiButton30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton30.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton30.Location = new System.Drawing.Point(320, 411);
            this.uiButton30.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton30.Name = "uiButton30";
            this.uiButton30.Size = new System.Drawing.Size(88, 28);
            this.uiButton30.TabIndex = 23;
            this.uiButton30.Text = "切换ppt";
            this.uiButton30.Click += new System.EventHandler(this.uiButton30_Click);
            // 
            // uiButton29
            // 
            this.uiButton29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton29.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton29.Location = new System.Drawing.Point(119, 411);
            this.uiButton29.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton29.Name = "uiButton29";
            this.uiButton29.Size = new System.Drawing.Size(88, 28);
            this.uiButton29.TabIndex = 22;
            this.uiButton29.Text = "切换图片";
            this.uiButton29.Click += new System.EventHandler(this.uiButton29_Click);
            // 
            // uiButton28
            // 
            this.uiButton28.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton28.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton28.Location = new System.Drawing.Point(243, 223);
            this.uiButton28.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton28.Name = "uiButton28";
            this.uiButton28.Size = new System.Drawing.Size(165, 28);
            this.uiButton28.TabIndex = 21;
            this.uiButton28.Text = "全屏";
            this.uiButton28.Click += new System.EventHandler(this.uiButton28_Click);
            // 
            // uiButton26
            // 
            this.uiButton26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton26.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton26.Location = new System.Drawing.Point(243, 270);
            this.uiButton26.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton26.Name = "uiButton26";
            this.uiButton26.Size = new System.Drawing.Size(165, 28);
            this.uiButton26.TabIndex = 20;
            this.uiButton26.Text = "下一页";
            this.uiButton26.Click += new System.EventHandler(this.uiButton26_Click);
            // 
            // uiButton27
            // 
            this.uiButton27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton27.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton27.Location = new System.Drawing.Point(17, 270);
            this.uiButton27.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton27.Name = "uiButton27";
            this.uiButton27.Size = new System.Drawing.Size(165, 28);
            this.uiButton27.TabIndex = 19;
            this.uiButton27.Text = "上一页";
            this.uiButton27.Click += new System.EventHandler(this.uiButton27_Click);
            // 
            // uiLabel3
            // 
            this.uiLabel3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel3.Location = new System.Drawing.Point(18, 322);
            this.uiLabel3.Name = "uiLabel3";
            this.uiLabel3.Size = new System.Drawing.Size(86, 23);
            this.uiLabel3.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel3.TabIndex = 18;
            this.uiLabel3.Text = "资源名";
            this.uiLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox2.FillColor = System.Drawing.Color.White;
            this.uiTextBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox2.Location = new System.Drawing.Point(22, 350);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox2.Maximum = 2147483647D;
            this.uiTextBox2.Minimum = -2147483648D;
            this.uiTextBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox2.Size = new System.Drawing.Size(392, 29);
            this.uiTextBox2.TabIndex = 17;
            // 
            // uiButton16
            // 
            this.uiButton16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton16.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton16.Location = new System.Drawing.Point(16, 411);
            this.uiButton16.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton16.Name = "uiButton16";
            this.uiButton16.Size = new System.Drawing.Size(88, 28);
            this.uiButton16.TabIndex = 16;
            this.uiButton16.Text = "切换视频";
            this.uiButton16.Click += new System.EventHandler(this.uiButton16_Click);
            // 
            // uiButton17
            // 
            this.uiButton17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton17.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton17.Location = new System.Drawing.Point(243, 176);
            this.uiButton17.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton17.Name = "uiButton17";
            this.uiButton17.Size = new System.Drawing.Size(165, 28);
            this.uiButton17.TabIndex = 16;
            this.uiButton17.Text = "取消静音";
            this.uiButton17.Click += new System.EventHandler(this.uiButton17_Click);
            // 
            // uiButton18
            // 
            this.uiButton18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton18.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton18.Location = new System.Drawing.Point(243, 129);
            this.uiButton18.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton18.Name = "uiButton18";
            this.uiButton18.Size = new System.Drawing.Size(165, 28);
            this.uiButton18.TabIndex = 15;
            this.uiButton18.Text = "静音";
            this.uiButton18.Click += new System.EventHandler(this.uiButton18_Click);
            // 
            // uiButton19
            // 
            this.uiButton19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton19.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton19.Location = new System.Drawing.Point(243, 82);
            this.uiButton19.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton19.Name = "uiButton19";
            this.uiButton19.Size = new System.Drawing.Size(165, 28);
            this.uiButton19.TabIndex = 14;
            this.uiButton19.Text = "音量-";
            this.uiButton19.Click += new System.EventHandler(this.uiButton19_Click);
            // 
            // uiButton20
            // 
            this.uiButton20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton20.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton20.Location = new System.Drawing.Point(243, 35);
            this.uiButton20.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton20.Name = "uiButton20";
            this.uiButton20.Size = new System.Drawing.Size(165, 28);
            this.uiButton20.TabIndex = 13;
            this.uiButton20.Text = "音量+";
            this.uiButton20.Click += new System.EventHandler(this.uiButton20_Click);
            // 
            // uiButton21
            // 
            this.uiButton21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton21.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton21.Location = new System.Drawing.Point(17, 223);
            this.uiButton21.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton21.Name = "uiButton21";
            this.uiButton21.Size = new System.Drawing.Size(165, 28);
            this.uiButton21.TabIndex = 12;
            this.uiButton21.Text = "<<<";
            this.uiButton21.Click += new System.EventHandler(this.uiButton21_Click);
            // 
            // uiButton22
            // 
            this.uiButton22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton22.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton22.Location = new System.Drawing.Point(17, 176);
            this.uiButton22.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton22.Name = "uiButton22";
            this.uiButton22.Size = new System.Drawing.Size(165, 28);
            this.uiButton22.TabIndex = 11;
            this.uiButton22.Text = ">>>";
            this.uiButton22.Click += new System.EventHandler(this.uiButton22_Click);
            // 
            // uiButton23
            // 
            this.uiButton23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton23.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton23.Location = new System.Drawing.Point(17, 129);
            this.uiButton23.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton23.Name = "uiButton23";
            this.uiButton23.Size = new System.Drawing.Size(165, 28);
            this.uiButton23.TabIndex = 10;
            this.uiButton23.Text = "停止";
            this.uiButton23.Click += new System.EventHandler(this.uiButton23_Click);
            // 
            // uiButton24
            // 
            this.uiButton24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton24.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton24.Location = new System.Drawing.Point(17, 82);
            this.uiButton24.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton24.Name = "uiButton24";
            this.uiButton24.Size = new System.Drawing.Size(165, 28);
            this.uiButton24.TabIndex = 9;
            this.uiButton24.Text = "暂停";
            this.uiButton24.Click += new System.EventHandler(this.uiButton24_Click);
            // 
            // uiButton25
            // 
            this.uiButton25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton25.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton25.Location = new System.Drawing.Point(17, 35);
            this.uiButton25.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton25.Name = "uiButton25";
            this.uiButton25.Size = new System.Drawing.Size(165, 28);
            this.uiButton25.TabIndex = 8;
            this.uiButton25.Text = "播放";
            this.uiButton25.Click += new System.EventHandler(this.uiButton25_Click);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.uiLabel2);
            this.uiGroupBox4.Controls.Add(this.uiTextBox1);
            this.uiGroupBox4.Controls.Add(this.uiButton13);
            this.uiGroupBox4.Controls.Add(this.uiButton12);
            this.uiGroupBox4.Controls.Add(this.uiButton11);
            this.uiGroupBox4.Controls.Add(this.uiButton10);
            this.uiGroupBox4.Controls.Add(this.uiButton9);
            this.uiGroupBox4.Controls.Add(this.uiButton8);
            this.uiGroupBox4.Controls.Add(this.uiButton7);
            this.uiGroupBox4.Controls.Add(this.uiButton6);
            this.uiGroupBox4.Controls.Add(this.uiButton5);
            this.uiGroupBox4.Controls.Add(this.uiButton4);
            this.uiGroupBox4.Controls.Add(this.uiButton3);
            this.uiGroupBox4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiGroupBox4.Location = new System.Drawing.Point(21, 22);
            this.uiGroupBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox4.Size = new System.Drawing.Size(187, 719);
            this.uiGroupBox4.TabIndex = 10;
            this.uiGroupBox4.Text = "播放器功能控制1";
            // 
            // uiLabel2
            // 
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(11, 493);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(86, 23);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 18;
            this.uiLabel2.Text = "视频名称";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor = System.Drawing.Color.White;
            this.uiTextBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiTextBox1.Location = new System.Drawing.Point(9, 518);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.Maximum = 2147483647D;
            this.uiTextBox1.Minimum = -2147483648D;
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Padding = new System.Windows.Forms.Padding(5);
            this.uiTextBox1.Size = new System.Drawing.Size(165, 29);
            this.uiTextBox1.TabIndex = 17;
            // 
            // uiButton13
            // 
            this.uiButton13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton13.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton13.Location = new System.Drawing.Point(9, 555);
            this.uiButton13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton13.Name = "uiButton13";
            this.uiButton13.Size = new System.Drawing.Size(165, 28);
            this.uiButton13.TabIndex = 16;
            this.uiButton13.Text = "切换视频";
            this.uiButton13.Click += new System.EventHandler(this.uiButton13_Click);
            // 
            // uiButton12
            // 
            this.uiButton12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton12.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton12.Location = new System.Drawing.Point(9, 458);
            this.uiButton12.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton12.Name = "uiButton12";
            this.uiButton12.Size = new System.Drawing.Size(165, 28);
            this.uiButton12.TabIndex = 16;
            this.uiButton12.Text = "取消静音";
            this.uiButton12.Click += new System.EventHandler(this.uiButton12_Click);
            // 
            // uiButton11
            // 
            this.uiButton11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton11.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton11.Location = new System.Drawing.Point(9, 411);
            this.uiButton11.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton11.Name = "uiButton11";
            this.uiButton11.Size = new System.Drawing.Size(165, 28);
            this.uiButton11.TabIndex = 15;
            this.uiButton11.Text = "静音";
            this.uiButton11.Click += new System.EventHandler(this.uiButton11_Click);
            // 
            // uiButton10
            // 
            this.uiButton10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton10.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton10.Location = new System.Drawing.Point(9, 364);
            this.uiButton10.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton10.Name = "uiButton10";
            this.uiButton10.Size = new System.Drawing.Size(165, 28);
            this.uiButton10.TabIndex = 14;
            this.uiButton10.Text = "音量-";
            this.uiButton10.Click += new System.EventHandler(this.uiButton10_Click);
            // 
            // uiButton9
            // 
            this.uiButton9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton9.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton9.Location = new System.Drawing.Point(9, 317);
            this.uiButton9.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton9.Name = "uiButton9";
            this.uiButton9.Size = new System.Drawing.Size(165, 28);
            this.uiButton9.TabIndex = 13;
            this.uiButton9.Text = "音量+";
            this.uiButton9.Click += new System.EventHandler(this.uiButton9_Click);
            // 
            // uiButton8
            // 
            this.uiButton8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton8.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton8.Location = new System.Drawing.Point(9, 270);
            this.uiButton8.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton8.Name = "uiButton8";
            this.uiButton8.Size = new System.Drawing.Size(165, 28);
            this.uiButton8.TabIndex = 12;
            this.uiButton8.Text = "<<<";
            this.uiButton8.Click += new System.EventHandler(this.uiButton8_Click);
            // 
            // uiButton7
            // 
            this.uiButton7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton7.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton7.Location = new System.Drawing.Point(9, 223);
            this.uiButton7.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton7.Name = "uiButton7";
            this.uiButton7.Size = new System.Drawing.Size(165, 28);
            this.uiButton7.TabIndex = 11;
            this.uiButton7.Text = ">>>";
            this.uiButton7.Click += new System.EventHandler(this.uiButton7_Click);
            // 
            // uiButton6
            // 
            this.uiButton6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton6.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton6.Location = new System.Drawing.Point(9, 176);
            this.uiButton6.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton6.Name = "uiButton6";
            this.uiButton6.Size = new System.Drawing.Size(165, 28);
            this.uiButton6.TabIndex = 10;
            this.uiButton6.Text = "停止";
            this.uiButton6.Click += new System.EventHandler(this.uiButton6_Click);
            // 
            // uiButton5
            // 
            this.uiButton5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton5.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton5.Location = new System.Drawing.Point(9, 129);
            this.uiButton5.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton5.Name = "uiButton5";
            this.uiButton5.Size = new System.Drawing.Size(165, 28);
            this.uiButton5.TabIndex = 9;
            this.uiButton5.Text = "暂停";
            this.uiButton5.Click += new System.EventHandler(this.uiButton5_Click);
            // 
            // uiButton4
            // 
            this.uiButton4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton4.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton4.Location = new System.Drawing.Point(9, 82);
            this.uiButton4.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton4.Name = "uiButton4";
            this.uiButton4.Size = new System.Drawing.Size(165, 28);
            this.uiButton4.TabIndex = 8;
            this.uiButton4.Text = "播放";
            this.uiButton4.Click += new System.EventHandler(this.uiButton4_Click);
            // 
            // uiButton3
            // 
            this.uiButton3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton3.Location = new System.Drawing.Point(9, 35);
            this.uiButton3.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton3.Name = "uiButton3";
            this.uiButton3.Size = new System.Drawing.Size(165, 28);
            this.uiButton3.TabIndex = 7;
            this.uiButton3.Text = "关闭屏幕信息";
            this.uiButton3.Click += new System.EventHandler(this.uiButton3_Click);
            // 
            // uiButton53
            // 
            this.uiButton53.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton53.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton53.Location = new System.Drawing.Point(431, 477);
            this.uiButton53.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton53.Name = "uiButton53";
            this.uiButton53.Size = new System.Drawing.Size(119, 39);
            this.uiButton53.TabIndex = 43;
            this.uiButton53.Text = "跳转到指定时间";
            this.uiButton53.Click += new System.EventHandler(this.uiButton53_Click);
            // 
            // uiButton54
            // 
            this.uiButton54.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiButton54.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiButton54.Location = new System.Drawing.Point(431, 534);
            this.uiButton54.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiButton54.Name = "uiButton54";
            this.uiButton54.Size = new System.Drawing.Size(119, 35);
            this.uiButton54.TabIndex = 44;
            this.uiButton54.Text = "跳转百分比";
            this.uiButton54.Click += new System.EventHandler(this.uiButton54_Click);
            // 
            // NewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1366, 666);
            this.Controls.Add(this.tab1);
            this.MaximumSize = new System.Drawing.Size(1920, 768);
            this.Name = "NewForm";
            this.Text = " 播放器文件管理 v1.0.1";
            this.Load += new System.EventHandler(this.NewForm_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox3.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Sunny.UI.UIButton uiButton1;
        private System.Windows.Forms.TreeView treeView1;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Sunny.UI.UIProcessBar uiProcessBar1;
        private Sunny.UI.UIListBox uiListBox1;
        private Sunny.UI.UIButton uiButton2;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UIComboBox uiComboBox1;
        private System.Windows.Forms.CheckedListBox uiCheckBoxGroup1;
        private Sunny.UI.UIGroupBox uiGroupBox3;
        private Sunny.UI.UIButton uiButton14;
        private Sunny.UI.UIButton uiButton15;
        private Sunny.UI.UITabControlMenu tab1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private Sunny.UI.UIGroupBox uiGroupBox4;
        private Sunny.UI.UILabel uiLabel2;
        private Sunny.UI.UITextBox uiTextBox1;
        private Sunny.UI.UIButton uiButton13;
        private Sunny.UI.UIButton uiButton12;
        private Sunny.UI.UIButton uiButton11;
        private Sunny.UI.UIButton uiButton10;
        private Sunny.UI.UIButton uiButton9;
        private Sunny.UI.UIButton uiButton8;
        private Sunny.UI.UIButton uiButton7;
        private Sunny.UI.UIButton uiButton6;
        private Sunny.UI.UIButton uiButton5;
        private Sunny.UI.UIButton uiButton4;
        private Sunny.UI.UIButton uiButton3;
        private Sunny.UI.UIGroupBox uiGroupBox5;
        private Sunny.UI.UILabel uiLabel3;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UIButton uiButton16;
        private Sunny.UI.UIButton uiButton17;
        private Sunny.UI.UIButton uiButton18;
        private Sunny.UI.UIButton uiButton19;
        private Sunny.UI.UIButton uiButton20;
        private Sunny.UI.UIButton uiButton21;
        private Sunny.UI.UIButton uiButton22;
        private Sunny.UI.UIButton uiButton23;
        private Sunny.UI.UIButton uiButton24;
        private Sunny.UI.UIButton uiButton25;
        private Sunny.UI.UIButton uiButton28;
        private Sunny.UI.UIButton uiButton26;
        private Sunny.UI.UIButton uiButton27;
        private Sunny.UI.UIButton uiButton30;
        private Sunny.UI.UIButton uiButton29;
        private Sunny.UI.UIButton uiButton31;
        private Sunny.UI.UIButton uiButton33;
        private Sunny.UI.UIButton uiButton32;
        private Sunny.UI.UIButton uiButton34;
        private Sunny.UI.UICheckBox uiCheckBox1;
        private Sunny.UI.UILabel uiLabel4;
        private Sunny.UI.UIComboBox uiComboBox2;
        private Sunny.UI.UIButton uiButton35;
        private Sunny.UI.UIButton uiButton36;
        private Sunny.UI.UIButton uiButton38;
        private Sunny.UI.UIButton uiButton37;
        private Sunny.UI.UIButton uiButton39;
        private Sunny.UI.UIButton uiButton40;
        private Sunny.UI.UIButton uiButton41;
        private Sunny.UI.UIButton uiButton42;
        private Sunny.UI.UIButton uiButton43;
        private Sunny.UI.UIButton uiButton44;
        private Sunny.UI.UIButton uiButton45;
        private Sunny.UI.UIButton uiButton46;
        private Sunny.UI.UIButton uiButton47;
        private Sunny.UI.UIButton uiButton48;
        private Sunny.UI.UIButton uiButton49;
        private Sunny.UI.UIButton uiButton51;
        private Sunny.UI.UIButton uiButton50;
        private Sunny.UI.UIButton uiButton52;
        private Sunny.UI.UIButton uiButton53;
        private Sunny.UI.UIButton uiButton54;
    }
}
