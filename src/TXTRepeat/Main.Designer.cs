namespace TXTRepeat
{
    partial class Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_FilterExec = new System.Windows.Forms.ToolStripButton();
            this.btn_Stop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_OpenFile = new System.Windows.Forms.ToolStripButton();
            this.btn_Del = new System.Windows.Forms.ToolStripButton();
            this.btn_ClearMission = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_ClearLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_ThankToMe = new System.Windows.Forms.ToolStripButton();
            this.btn_ViewUpdate = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_Close = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_Log = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lv_Files = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空所有文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cb_Merge = new System.Windows.Forms.CheckBox();
            this.cb_SaveLog = new System.Windows.Forms.CheckBox();
            this.cb_Dup = new System.Windows.Forms.CheckBox();
            this.cb_Exists = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btn_Custom = new System.Windows.Forms.Button();
            this.tb_CustomPath = new System.Windows.Forms.TextBox();
            this.rbtn_Custom = new System.Windows.Forms.RadioButton();
            this.rbtn_Current = new System.Windows.Forms.RadioButton();
            this.cb_TXT = new System.Windows.Forms.CheckBox();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_FilterExec,
            this.btn_Stop,
            this.toolStripSeparator1,
            this.btn_OpenFile,
            this.btn_Del,
            this.btn_ClearMission,
            this.toolStripSeparator2,
            this.btn_ClearLog,
            this.toolStripSeparator3,
            this.btn_ThankToMe,
            this.btn_ViewUpdate,
            this.toolStripSeparator4,
            this.btn_Close,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(834, 56);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_FilterExec
            // 
            this.btn_FilterExec.Image = ((System.Drawing.Image)(resources.GetObject("btn_FilterExec.Image")));
            this.btn_FilterExec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_FilterExec.Name = "btn_FilterExec";
            this.btn_FilterExec.Size = new System.Drawing.Size(60, 53);
            this.btn_FilterExec.Text = "开始去重";
            this.btn_FilterExec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_FilterExec.Click += new System.EventHandler(this.btn_FilterExec_Click);
            // 
            // btn_Stop
            // 
            this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
            this.btn_Stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.Size = new System.Drawing.Size(60, 53);
            this.btn_Stop.Text = "停止";
            this.btn_Stop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // btn_OpenFile
            // 
            this.btn_OpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btn_OpenFile.Image")));
            this.btn_OpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_OpenFile.Name = "btn_OpenFile";
            this.btn_OpenFile.Size = new System.Drawing.Size(60, 53);
            this.btn_OpenFile.Text = "打开文件";
            this.btn_OpenFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_OpenFile.Click += new System.EventHandler(this.btn_OpenFile_Click);
            // 
            // btn_Del
            // 
            this.btn_Del.Image = ((System.Drawing.Image)(resources.GetObject("btn_Del.Image")));
            this.btn_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Del.Name = "btn_Del";
            this.btn_Del.Size = new System.Drawing.Size(60, 53);
            this.btn_Del.Text = "删除";
            this.btn_Del.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Del.Click += new System.EventHandler(this.btn_Del_Click);
            // 
            // btn_ClearMission
            // 
            this.btn_ClearMission.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClearMission.Image")));
            this.btn_ClearMission.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ClearMission.Name = "btn_ClearMission";
            this.btn_ClearMission.Size = new System.Drawing.Size(60, 53);
            this.btn_ClearMission.Text = "清空任务";
            this.btn_ClearMission.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ClearMission.Click += new System.EventHandler(this.btn_ClearMission_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // btn_ClearLog
            // 
            this.btn_ClearLog.Image = ((System.Drawing.Image)(resources.GetObject("btn_ClearLog.Image")));
            this.btn_ClearLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ClearLog.Name = "btn_ClearLog";
            this.btn_ClearLog.Size = new System.Drawing.Size(60, 53);
            this.btn_ClearLog.Text = "清空日志";
            this.btn_ClearLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ClearLog.Click += new System.EventHandler(this.btn_ClearLog_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 56);
            // 
            // btn_ThankToMe
            // 
            this.btn_ThankToMe.Image = ((System.Drawing.Image)(resources.GetObject("btn_ThankToMe.Image")));
            this.btn_ThankToMe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ThankToMe.Name = "btn_ThankToMe";
            this.btn_ThankToMe.Size = new System.Drawing.Size(60, 53);
            this.btn_ThankToMe.Text = "感谢支持";
            this.btn_ThankToMe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ThankToMe.Click += new System.EventHandler(this.btn_ThankToMe_Click);
            // 
            // btn_ViewUpdate
            // 
            this.btn_ViewUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btn_ViewUpdate.Image")));
            this.btn_ViewUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_ViewUpdate.Name = "btn_ViewUpdate";
            this.btn_ViewUpdate.Size = new System.Drawing.Size(60, 53);
            this.btn_ViewUpdate.Text = "检查更新";
            this.btn_ViewUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_ViewUpdate.Click += new System.EventHandler(this.btn_ViewUpdate_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 56);
            // 
            // btn_Close
            // 
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(60, 53);
            this.btn_Close.Text = "退出";
            this.btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new System.Drawing.Point(0, 490);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(834, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(104, 17);
            this.toolStripStatusLabel1.Text = "TXT文本去重工具";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(125, 17);
            this.toolStripStatusLabel2.Text = "支持拖入文件或文件夹";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(151, 17);
            this.toolStripStatusLabel3.Text = "大文件处理请耐心等待";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(237, 17);
            this.toolStripStatusLabel4.Text = "仅处理.txt格式的文件";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_Log);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 341);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(834, 149);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "日志";
            // 
            // lb_Log
            // 
            this.lb_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Log.FormattingEnabled = true;
            this.lb_Log.ItemHeight = 12;
            this.lb_Log.Location = new System.Drawing.Point(3, 17);
            this.lb_Log.Name = "lb_Log";
            this.lb_Log.Size = new System.Drawing.Size(828, 129);
            this.lb_Log.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lv_Files);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 56);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(834, 185);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件列表";
            // 
            // lv_Files
            // 
            this.lv_Files.AllowDrop = true;
            this.lv_Files.ContextMenuStrip = this.contextMenuStrip1;
            this.lv_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Files.Location = new System.Drawing.Point(3, 17);
            this.lv_Files.Name = "lv_Files";
            this.lv_Files.Size = new System.Drawing.Size(828, 165);
            this.lv_Files.TabIndex = 0;
            this.lv_Files.UseCompatibleStateImageBehavior = false;
            this.lv_Files.DragDrop += new System.Windows.Forms.DragEventHandler(this.lv_Files_DragDrop);
            this.lv_Files.DragEnter += new System.Windows.Forms.DragEventHandler(this.lv_Files_DragEnter);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.打开文件夹ToolStripMenuItem,
            this.delToolStripMenuItem,
            this.清空所有文件ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 92);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.openToolStripMenuItem.Text = "打开文件";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // 打开文件夹ToolStripMenuItem
            // 
            this.打开文件夹ToolStripMenuItem.Name = "打开文件夹ToolStripMenuItem";
            this.打开文件夹ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.打开文件夹ToolStripMenuItem.Text = "打开文件夹";
            this.打开文件夹ToolStripMenuItem.Click += new System.EventHandler(this.打开文件夹ToolStripMenuItem_Click);
            // 
            // delToolStripMenuItem
            // 
            this.delToolStripMenuItem.Name = "delToolStripMenuItem";
            this.delToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.delToolStripMenuItem.Text = "删除";
            this.delToolStripMenuItem.Click += new System.EventHandler(this.delToolStripMenuItem_Click);
            // 
            // 清空所有文件ToolStripMenuItem
            // 
            this.清空所有文件ToolStripMenuItem.Name = "清空所有文件ToolStripMenuItem";
            this.清空所有文件ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.清空所有文件ToolStripMenuItem.Text = "清空所有文件";
            this.清空所有文件ToolStripMenuItem.Click += new System.EventHandler(this.清空所有文件ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "文本文件|*.txt";
            this.openFileDialog1.Multiselect = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cb_TXT);
            this.groupBox3.Controls.Add(this.cb_Merge);
            this.groupBox3.Controls.Add(this.cb_SaveLog);
            this.groupBox3.Controls.Add(this.cb_Dup);
            this.groupBox3.Controls.Add(this.cb_Exists);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 241);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(834, 45);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "选项";
            // 
            // cb_Merge
            // 
            this.cb_Merge.AutoSize = true;
            this.cb_Merge.Location = new System.Drawing.Point(474, 19);
            this.cb_Merge.Name = "cb_Merge";
            this.cb_Merge.Size = new System.Drawing.Size(168, 16);
            this.cb_Merge.TabIndex = 4;
            this.cb_Merge.Text = "所有文件合并后一起去重";
            this.cb_Merge.UseVisualStyleBackColor = true;
            // 
            // cb_SaveLog
            // 
            this.cb_SaveLog.AutoSize = true;
            this.cb_SaveLog.Location = new System.Drawing.Point(348, 19);
            this.cb_SaveLog.Name = "cb_SaveLog";
            this.cb_SaveLog.Size = new System.Drawing.Size(120, 16);
            this.cb_SaveLog.TabIndex = 3;
            this.cb_SaveLog.Text = "保存日志到文件";
            this.cb_SaveLog.UseVisualStyleBackColor = true;
            // 
            // cb_Dup
            // 
            this.cb_Dup.AutoSize = true;
            this.cb_Dup.Checked = true;
            this.cb_Dup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Dup.Location = new System.Drawing.Point(174, 19);
            this.cb_Dup.Name = "cb_Dup";
            this.cb_Dup.Size = new System.Drawing.Size(168, 16);
            this.cb_Dup.TabIndex = 2;
            this.cb_Dup.Text = "输出去重后的文件";
            this.cb_Dup.UseVisualStyleBackColor = true;
            // 
            // cb_Exists
            // 
            this.cb_Exists.AutoSize = true;
            this.cb_Exists.Checked = true;
            this.cb_Exists.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_Exists.Location = new System.Drawing.Point(12, 19);
            this.cb_Exists.Name = "cb_Exists";
            this.cb_Exists.Size = new System.Drawing.Size(156, 16);
            this.cb_Exists.TabIndex = 1;
            this.cb_Exists.Text = "输出重复的数据";
            this.cb_Exists.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btn_Custom);
            this.groupBox4.Controls.Add(this.tb_CustomPath);
            this.groupBox4.Controls.Add(this.rbtn_Custom);
            this.groupBox4.Controls.Add(this.rbtn_Current);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 291);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(10);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(834, 50);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "保存路径";
            // 
            // btn_Custom
            // 
            this.btn_Custom.Enabled = false;
            this.btn_Custom.Location = new System.Drawing.Point(581, 17);
            this.btn_Custom.Name = "btn_Custom";
            this.btn_Custom.Size = new System.Drawing.Size(75, 23);
            this.btn_Custom.TabIndex = 3;
            this.btn_Custom.Text = "浏览...";
            this.btn_Custom.UseVisualStyleBackColor = true;
            this.btn_Custom.Click += new System.EventHandler(this.btn_Brower_Click);
            // 
            // tb_CustomPath
            // 
            this.tb_CustomPath.Enabled = false;
            this.tb_CustomPath.Location = new System.Drawing.Point(191, 19);
            this.tb_CustomPath.Name = "tb_CustomPath";
            this.tb_CustomPath.Size = new System.Drawing.Size(383, 21);
            this.tb_CustomPath.TabIndex = 2;
            // 
            // rbtn_Custom
            // 
            this.rbtn_Custom.AutoSize = true;
            this.rbtn_Custom.Location = new System.Drawing.Point(101, 21);
            this.rbtn_Custom.Name = "rbtn_Custom";
            this.rbtn_Custom.Size = new System.Drawing.Size(83, 16);
            this.rbtn_Custom.TabIndex = 1;
            this.rbtn_Custom.Text = "自定义目录";
            this.rbtn_Custom.UseVisualStyleBackColor = true;
            this.rbtn_Custom.CheckedChanged += new System.EventHandler(this.rbtn_Custom_CheckedChanged);
            // 
            // rbtn_Current
            // 
            this.rbtn_Current.AutoSize = true;
            this.rbtn_Current.Checked = true;
            this.rbtn_Current.Location = new System.Drawing.Point(12, 21);
            this.rbtn_Current.Name = "rbtn_Current";
            this.rbtn_Current.Size = new System.Drawing.Size(83, 16);
            this.rbtn_Current.TabIndex = 0;
            this.rbtn_Current.TabStop = true;
            this.rbtn_Current.Text = "程序目录";
            this.rbtn_Current.UseVisualStyleBackColor = true;
            this.rbtn_Current.CheckedChanged += new System.EventHandler(this.rbtn_Current_CheckedChanged);
            // 
            // cb_TXT
            // 
            this.cb_TXT.AutoSize = true;
            this.cb_TXT.Location = new System.Drawing.Point(648, 19);
            this.cb_TXT.Name = "cb_TXT";
            this.cb_TXT.Size = new System.Drawing.Size(168, 16);
            this.cb_TXT.TabIndex = 5;
            this.cb_TXT.Text = "与历史TXT数据比对去重";
            this.cb_TXT.UseVisualStyleBackColor = true;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 512);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(850, 550);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TXT文本去重工具";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_FilterExec;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ListView lv_Files;
        private System.Windows.Forms.ListBox lb_Log;
        private System.Windows.Forms.ToolStripButton btn_OpenFile;
        private System.Windows.Forms.ToolStripButton btn_Del;
        private System.Windows.Forms.ToolStripButton btn_ClearMission;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_ClearLog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btn_Close;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripButton btn_ThankToMe;
        private System.Windows.Forms.ToolStripButton btn_ViewUpdate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打开文件夹ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清空所有文件ToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox cb_Exists;
        private System.Windows.Forms.CheckBox cb_Dup;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStripButton btn_Stop;
        private System.Windows.Forms.Button btn_Custom;
        private System.Windows.Forms.TextBox tb_CustomPath;
        private System.Windows.Forms.RadioButton rbtn_Custom;
        private System.Windows.Forms.RadioButton rbtn_Current;
        private System.Windows.Forms.CheckBox cb_SaveLog;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.CheckBox cb_Merge;
        private System.Windows.Forms.CheckBox cb_TXT;
    }
}
