/*
 * Provides a Windows Forms tool that removes repeated lines from .txt files. Files are added to a
 * list view by dialog, folder or drag and drop, and a background thread reads them line by line,
 * using a HashSet to tell first occurrences from repeats. Depending on the check boxes, it writes
 * a report of repeated lines with counts and a copy holding each line once, either per source file
 * or once for all files merged, and it can also check against and extend a history file. The
 * worker reads the list and changes controls through Invoke, polls the shared _isStop flag set by
 * the stop button, and restores the controls in its finally block. AddLog is the logging path used
 * by both threads.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Drawing;
using TXTRepeat.Model;

namespace TXTRepeat
{
    /// <summary>
    /// 主窗体类
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Set on the UI thread by the stop button and polled by the worker before each line and
        /// each written entry. The worker's finally block resets it to false.
        /// </summary>
        private bool _isStop = false; //是否停止
        /// <summary>
        /// Holds the append writer to the history file only while a run with cb_TXT checked is in
        /// progress. It is null at all other times.
        /// </summary>
        private StreamWriter _streamWriter; //新写文件的设备

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开文件事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_OpenFile_Click(object sender, EventArgs e)
        {
            OpFile();
        }

        /// <summary>
        /// 判断是否存在
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        private bool ExistFileName(string FileName)
        {
            // Compares only the file name column (sub-item 1), not the full path, so two files
            // with the same name from different folders cannot both be listed. This also keeps the
            // per-file output names in the output folders distinct.
            bool rtn = false;
            for (int i = 0; i < lv_Files.Items.Count; i++)
            {
                string f = lv_Files.Items[i].SubItems[1].Text;
                if (f.Equals(FileName))
                {
                    rtn = true;
                    break;
                }
            }
            return rtn;
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // The column order fixes the sub-item indices that other methods read by position: 0
            // is the sequence number, 1 the file name, 2 the full path and 3 the size.
            lv_Files.GridLines = true;
            lv_Files.View = View.Details;
            lv_Files.FullRowSelect = true;
            lv_Files.MultiSelect = false;
            lv_Files.Columns.Add("序号", 50);
            lv_Files.Columns.Add("文件名", 180);
            lv_Files.Columns.Add("路径", 400);
            lv_Files.Columns.Add("文件大小", 100);
            // Stop is enabled only while DeWorker runs.
            btn_Stop.Enabled = false;
            tb_CustomPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            lb_Log.Items.Clear();
        }

        private void btn_Del_Click(object sender, EventArgs e)
        {
            DelListSelectFile();
        }

        private void btn_ClearMission_Click(object sender, EventArgs e)
        {
            lv_Files.Items.Clear();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A disabled run button serves as the busy flag. The click handler disables it before
            // the worker starts, and the worker's finally block re-enables it along with the rest
            // of the toolbar.
            if (!btn_FilterExec.Enabled)
            {
                MessageBox.Show("正在处理任务，请先结束后再关闭！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Cancel = true;
                return;
            }
            // Any result other than OK keeps the form open.
            DialogResult dr = MessageBox.Show("确定要关闭系统吗？", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr != DialogResult.OK)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 开始工作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FilterExec_Click(object sender, EventArgs e)
        {
            if (lv_Files.Items.Count == 0)
            {
                MessageBox.Show("请先添加需要去重的文件！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // At least one output must be chosen, because with both boxes off a run would write no
            // result files.
            if (!cb_Exists.Checked && !cb_Dup.Checked)
            {
                MessageBox.Show("请选择去重后的文件不存在或者去重后的文件已存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the custom-path mode needs a non-empty path. Main_Load fills it with the desktop
            // by default.
            if (rbtn_Custom.Checked && string.IsNullOrEmpty(tb_CustomPath.Text))
            {
                MessageBox.Show("请选择需要保存美容的路径！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The button is disabled here on the UI thread, before the thread starts. This way a
            // second click cannot start a second worker in the gap before DeWorker's own Invoke
            // disables the toolbar.
            btn_FilterExec.Enabled = false;
            Thread _t = new Thread(DeWorker);
            // A background thread does not keep the process alive on its own. FormClosing still
            // refuses to close while the run button is disabled.
            _t.IsBackground = true;
            _t.Start();
        }

        /// <summary>
        /// 去重工作线程
        /// </summary>
        private void DeWorker()
        {
            // Runs on the worker thread, and it reads the file list and changes control states
            // through Invoke. Any exception ends the whole run and is logged, and the finally
            // block always restores the controls.
            try
            {
                DateTime startTime = DateTime.Now;
                this.Invoke((MethodInvoker)delegate
                {
                    // Disables every toolbar item, including the run button, and then re-enables
                    // only clear-log and stop, so the log can be cleared and the run halted
                    // midway.
                    for (int i = 0; i < toolStrip1.Items.Count; i++)
                    {
                        toolStrip1.Items[i].Enabled = false;
                    }
                    btn_ClearLog.Enabled = true;
                    btn_Stop.Enabled = true;
                    cb_Exists.Enabled = false;
                    cb_Dup.Enabled = false;
                    cb_SaveLog.Enabled = false;
                    cb_Merge.Enabled = false;
                    cb_TXT.Enabled = false;
                    rbtn_Current.Enabled = false;
                    rbtn_Custom.Enabled = false;
                    btn_Custom.Enabled = false;
                });
                // A line counts as repeated when Add returns false. With cb_Merge and cb_TXT off,
                // this set is cleared after each file, so repeats are found within one file only.
                // With cb_Merge on, the set is kept across all files, so they are de-duplicated
                // as one merged input. With cb_TXT on, it holds the history and so is kept too.
                HashSet<string> hs = new HashSet<string>();
                // Maps each repeated line to how many times it appeared after its first
                // occurrence, and is filled only when cb_Exists is checked. For example, the lines
                // a, b, a, a give a → 2, and b is absent.
                Dictionary<string, int> dctVal = new Dictionary<string, int>();
                // tAll counts the non-empty lines read across all files and tRepeat counts the
                // repeats among them; both appear in the stop and completion logs as tAll/tRepeat.
                // For the example a, b, a, a these are 4/2.
                int tAll = 0, tRepeat = 0;
                // The history file is always looked up in the program directory. root switches to
                // the custom path only after the history writer is opened, so the history does not
                // move with the output folder.
                string root = Application.StartupPath;
                if (cb_TXT.Checked)
                {
                    //如果文件存在
                    if (File.Exists(root + @"\TXT.txt"))
                    {
                        AddLog("读取TXT文件,请稍候...", LogStatus.Success);
                        using (StreamReader tStreamReader = new StreamReader(root + @"\TXT.txt"))
                        {
                            while (!tStreamReader.EndOfStream)
                            {
                                // Each history line is preloaded into hs, so any input line equal
                                // to a history line counts as a repeat. Lines duplicated inside
                                // the history collapse, so the logged count can be lower than the
                                // file's line count.
                                hs.Add(tStreamReader.ReadLine());
                            }
                        }
                        AddLog("读取TXT文件成功,共读入" + hs.Count + "条文件数据", LogStatus.Success);
                    }
                    // Opened in append mode, so each run adds its newly unique lines after the
                    // existing history. The writer is closed in the finally block.
                    _streamWriter = new StreamWriter(root + @"\TXT.txt", true);
                }
                if (rbtn_Custom.Checked)
                {
                    root = tb_CustomPath.Text;
                }
                // Collects first occurrences in input order when cb_Dup is checked. It is written
                // out and cleared per file, or in merged mode once after all files.
                List<string> lst_Dup = new List<string>();
                for (int i = 0; i < lv_Files.Items.Count; i++)
                {
                    int _AllLine = 0;
                    int _RepeatLine = 0;
                    string _FileName = null, _FilePath = null;
                    // The delegate captures the loop index i, but Invoke waits until the delegate
                    // has run, so it reads the current row.
                    this.Invoke((MethodInvoker)delegate
                    {
                        _FileName = lv_Files.Items[i].SubItems[1].Text;
                        _FilePath = lv_Files.Items[i].SubItems[2].Text;
                    });
                    AddLog("开始处理[" + _FileName + "]请稍候...", LogStatus.Success);
                    //读取
                    using (StreamReader sr = new StreamReader(_FilePath))
                    {
                        while (!sr.EndOfStream)
                        {
                            // Returning here leaves the current file's outputs unwritten. The
                            // using block disposes the reader, and the finally block still
                            // restores the controls and closes the history writer.
                            if (_isStop)
                            {
                                AddLog("用户暂停任务！，执行了 " + tAll + "/" + tRepeat + " 去重后耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Error);
                                return;
                            }
                            string str = sr.ReadLine();
                            // Only zero-length lines are skipped, and they are left out of all
                            // counts. A line of spaces is kept as data.
                            if (str == "")
                            {
                                continue;
                            }
                            _AllLine++;
                            tAll++;
                            // HashSet.Add returns false when the exact line is already present. It
                            // can have come from earlier in this file, from an earlier file when
                            // hs is kept, or from the history file.
                            if (!hs.Add(str))
                            {
                                if (cb_Exists.Checked)
                                {
                                    int num = 0;
                                    if (dctVal.TryGetValue(str, out num))
                                    {
                                        dctVal[str] = num + 1;
                                    }
                                    else
                                    {
                                        dctVal.Add(str, 1);
                                    }
                                }
                                _RepeatLine++;
                            }
                            else
                            {
                                if (cb_Dup.Checked)
                                {
                                    lst_Dup.Add(str);
                                }
                                if (cb_TXT.Checked)
                                {
                                    // Only lines new to hs are appended, so the history gains each
                                    // distinct line once.
                                    _streamWriter.WriteLine(str);
                                }
                            }
                        }
                        sr.Close();
                    }

                    // Adds this file's repeats to the run total.
                    tRepeat = tRepeat + _RepeatLine;
                    //写入
                    if (!cb_Merge.Checked && cb_Exists.Checked && dctVal.Count > 0)
                    {
                        if (!Directory.Exists(root + @"\重复的文件"))
                        {
                            Directory.CreateDirectory(root + @"\重复的文件");
                        }
                        using (StreamWriter sw = new StreamWriter(root + @"\重复的文件\" + _FileName, false))
                        {
                            foreach (var item in dctVal)
                            {
                                if (_isStop)
                                {
                                    AddLog("用户暂停任务！，执行了 " + tAll + "/" + tRepeat + " 去重后耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Error);
                                    return;
                                }
                                // Each report line is the repeated text, a separator and the
                                // extra-occurrence count, for example "a----➲2" for a line seen
                                // three times.
                                sw.WriteLine(item.Key + "----➲" + item.Value);
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        // Cleared after writing, so the next file's report holds only its own
                        // repeats.
                        dctVal.Clear();
                    }
                    // The de-duplicated copy keeps first occurrences in their original order. It
                    // is written under the source file's name in its own folder, and only when it
                    // has lines.
                    if (!cb_Merge.Checked && cb_Dup.Checked && lst_Dup.Count > 0)
                    {
                        if (!Directory.Exists(root + @"\去重的文件"))
                        {
                            Directory.CreateDirectory(root + @"\去重的文件");
                        }
                        using (StreamWriter sw = new StreamWriter(root + @"\去重的文件\" + _FileName, false))
                        {
                            foreach (var item in lst_Dup)
                            {
                                if (_isStop)
                                {
                                    AddLog("用户暂停任务！，执行了 " + tAll + "/" + tRepeat + " 去重后耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Error);
                                    return;
                                }
                                sw.WriteLine(item);
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        lst_Dup.Clear();
                    }
                    // The clear happens only in per-file mode without history. In merged mode, hs
                    // must survive so that a line seen in an earlier file is a repeat in a later
                    // one; with cb_TXT, every line in hs is history, which every file is checked
                    // against.
                    if (!cb_Merge.Checked && !cb_TXT.Checked)
                    {
                        hs.Clear();
                    }
                    
                    AddLog("处理 " + _FileName + " 成功，共处理：" + _AllLine + ",重 " + _RepeatLine + " 条", LogStatus.Success);
                }
                // In merged mode, one report and one de-duplicated file are written after all
                // files have been read. Each is named by the current time to the second, and they
                // go to separate folders, so the two names do not clash.
                if (cb_Merge.Checked)
                {
                    if (cb_Exists.Checked && dctVal.Count > 0)
                    {
                        if (!Directory.Exists(root + @"\重复的文件"))
                        {
                            Directory.CreateDirectory(root + @"\重复的文件");
                        }
                        using (StreamWriter sw = new StreamWriter(root + @"\重复的文件\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt", false))
                        {
                            foreach (var item in dctVal)
                            {
                                if (_isStop)
                                {
                                    AddLog("用户暂停任务！，执行了 " + tAll + "/" + tRepeat + " 去重后耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Error);
                                    return;
                                }
                                sw.WriteLine(item.Key + "----➲" + item.Value);
                            }
                            sw.Flush();
                            sw.Close();
                        }
                        dctVal.Clear();
                    }
                    if (cb_Dup.Checked && lst_Dup.Count > 0)
                    {
                        if (!Directory.Exists(root + @"\去重的文件"))
                        {
                            Directory.CreateDirectory(root + @"\去重的文件");
                        }
                        using (StreamWriter sw = new StreamWriter(root + @"\去重的文件\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt", false))
                        {
                            foreach (var item in lst_Dup)
                            {
                                if (_isStop)
                                {
                                    AddLog("用户暂停任务！，执行了 " + tAll + "/" + tRepeat + " 去重后耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Error);
                                    return;
                                }
                                sw.WriteLine(item);
                            }
                            sw.Flush();
                            sw.Close();
                        }

                        lst_Dup.Clear();
                    }
                    // Emptied once all merged output is written, since nothing later reads it.
                    hs.Clear();
                }
                hs = null;
                lst_Dup = null;
                AddLog("恭喜你，全部执行OK 共 " + tAll + "/" + tRepeat + " 条文件去除重复数据，耗时:" + DateTime.Now.Subtract(startTime).TotalMilliseconds.ToString("0.0000") + "毫秒.", LogStatus.Success);
            }
            catch (Exception ex)
            {
                // An error such as an unreadable input file ends the whole run, not just that
                // file. Only the message is logged, with Normal status, so it shows in black.
                AddLog(ex.Message, LogStatus.Normal);
            }
            finally
            {
                // Invoke blocks the worker until the controls are restored. The history writer is
                // closed only after that.
                this.Invoke((MethodInvoker)delegate
                {
                    for (int i = 0; i < toolStrip1.Items.Count; i++)
                    {
                        toolStrip1.Items[i].Enabled = true;
                    }
                    GC.Collect();
                    btn_Stop.Enabled = false;
                    cb_Exists.Enabled = true;
                    cb_Dup.Enabled = true;
                    cb_SaveLog.Enabled = true;
                    cb_Merge.Enabled = true;
                    cb_TXT.Enabled = true;
                    // Reset on the UI thread, so a stop pressed during this run does not cancel
                    // the next one.
                    _isStop = false;
                    rbtn_Current.Enabled = true;
                    rbtn_Custom.Enabled = true;
                    // The browse button comes back only in custom-path mode, matching its state
                    // before the run.
                    if (rbtn_Custom.Checked)
                    {
                        btn_Custom.Enabled = true;
                    }
                });
                // Only a writer that this run opened is flushed and closed; it is then dropped, so
                // a run that fails before opening its own does not touch the last run's.
                if (_streamWriter != null)
                {
                    _streamWriter.Flush();
                    _streamWriter.Close();
                    _streamWriter = null;
                }
            }
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it calls itself again through Invoke, so the
        /// worker waits until each entry has been added.
        /// </summary>
        private void AddLog(string log, LogStatus status = LogStatus.Normal)
        {
            if (lb_Log.InvokeRequired)
            {
                Action<string, LogStatus> method = AddLog;
                this.Invoke(method, log, status);
                return;
            }
            // ForeColor applies to the whole list box, so every visible entry takes the colour of
            // the latest status. Error and Fail both show red, and any status not listed shows
            // black.
            if (status == LogStatus.Error)
            {
                lb_Log.ForeColor = Color.Red;
            }
            else if (status == LogStatus.Success)
            {
                lb_Log.ForeColor = Color.Green;
            }
            else if (status == LogStatus.Warn)
            {
                lb_Log.ForeColor = Color.Orange;
            }
            else if (status == LogStatus.Fail)
            {
                lb_Log.ForeColor = Color.Red;
            }
            else
            {
                lb_Log.ForeColor = Color.Black;
            }
            log = "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "] " + log;
            // The newest entry goes on top. Once the box holds more than 100 entries the bottom
            // one, the oldest, is removed, so at most 100 remain.
            lb_Log.Items.Insert(0, log);
            if (lb_Log.Items.Count > 100)
            {
                lb_Log.Items.RemoveAt(lb_Log.Items.Count - 1);
            }
            // With saving on, the same timestamped text is also passed to LogHelper.WriteTextLog.
            if (cb_SaveLog.Checked)
            {
                LogHelper.WriteTextLog(log);
            }
        }

        private void btn_ThankToMe_Click(object sender, EventArgs e)
        {
            // Process.Start with an address hands it to the system's default handler for that kind
            // of address.
            System.Diagnostics.Process.Start("http://www.sponsor.example");
        }

        private void btn_ViewUpdate_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://download.example/");
        }

        /// <summary>
        /// 计算文件大小函数(保留两位小数),Size为字节大小
        /// </summary>
        /// <param name="Size">初始文件大小</param>
        /// <returns></returns>
        public static string CountSize(long Size)
        {
            // Chooses the unit by thresholds of 1024, 1024² and 1024³ and formats the value with
            // two decimals. For example, 500 gives "500.00 Bytes", 1536 gives "1.50 KB" and
            // 5242880 gives "5.00 MB". A negative size falls into the Bytes branch.
            String sReturn = "";
            if (Size < 1024.00)
            {
                sReturn = Size.ToString("0.00") + " Bytes";
            }
            else if (Size >= 1024.00 && Size < 1048576)
            {
                double i = Size / 1024.00;
                sReturn = i.ToString("0.00") + " KB";
            }
            else if (Size >= 1048576 && Size < 1073741824)
            {
                double i = Size / 1024.00 / 1024.00;
                sReturn = i.ToString("0.00") + " MB";
            }
            else if (Size >= 1073741824)
            {
                sReturn = (Size / 1024.00 / 1024.00 / 1024.00).ToString("0.00") + " GB";
            }
            return (sReturn);
        }

        private void OpFile()
        {
            try
            {
                // Multiselect is on in the dialog, so several files can be added at once. Each one
                // passes through AddFileToList's checks.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string[] FileNames = openFileDialog1.FileNames;
                    for (int i = 0; i < FileNames.Length; i++)
                    {
                        AddFileToList(FileNames[i]);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        private void AddFileToList(string FilePath)
        {
            string _fileName = Path.GetFileName(FilePath);
            // The extension is compared in lower case, so ".TXT" passes. Non-.txt paths are
            // dropped without a log entry, while duplicate names are logged as errors.
            string _fileExtension = Path.GetExtension(FilePath).ToLower();
            if (!_fileExtension.Equals(".txt"))
            {
                return;
            }
            if (ExistFileName(_fileName))
            {
                AddLog("文件已存在  " + _fileName + "  不能重复添加！ " + "！", LogStatus.Error);
                return;
            }
            // The size is read once, when the file is added, and is not refreshed later.
            FileInfo file = new FileInfo(FilePath);
            string size = CountSize(file.Length);
            // The sequence number is the row's 1-based position. DelListSelectFile renumbers the
            // rows to keep it that way after a removal.
            int rowIndex = lv_Files.Items.Count;
            lv_Files.Items.Insert(rowIndex, new ListViewItem(new string[] { (rowIndex + 1).ToString(), _fileName, FilePath, size }));
        }

        private void lv_Files_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // FileDrop data is an array of paths, and each entry can be a file or a folder.
                var dropped = (Array)e.Data.GetData(DataFormats.FileDrop);
                foreach (var a in dropped)
                {
                    string strA = a.ToString();
                    FileInfo thisInfo = new FileInfo(strA);
                    // A folder is recognised by its Directory attribute and expanded recursively
                    // by getAllFiles. Its '|'-joined result is then split back into single paths.
                    if ((thisInfo.Attributes & FileAttributes.Directory) != 0)
                    {
                        strA = getAllFiles(strA);
                        if (!strA.Equals(""))
                        {
                            string[] paths = strA.Split('|');
                            for (int i = 0; i < paths.Length; i++)
                            {
                                AddFileToList(paths[i]);
                            }
                        }
                    }
                    else
                    {
                        // A plain file is added only if it still exists when dropped.
                        if (File.Exists(strA))
                            AddFileToList(strA);
                    }
                }
            }
            catch (Exception ex)
            {
                AddLog(ex.Message, LogStatus.Error);
            }
        }

        private void lv_Files_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry files get an effect, so other data cannot be dropped on the
            // list.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// 获取指定目录。指定后缀名的所有文件。  
        /// 需要返回一个可分割的，为后面使用方便。  
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public string getAllFiles(string path)
        {
            // Returns the .txt files of this folder first, then those of each subfolder, depth
            // first. For example, a folder holding a.txt, b.log and sub\c.txt gives
            // "folder\a.txt|folder\sub\c.txt".
            StringBuilder sb = new StringBuilder("");

            // For a path that is not an existing folder the result is an empty string, which the
            // drop handler checks for.
            if (Directory.Exists(path))
            {
                string[] files = Directory.GetFiles(path);

                foreach (var a in files)
                {
                    string fileExtension = Path.GetExtension(a).ToLower();
                    if (fileExtension.Equals(".txt"))
                    {
                        // The separator is added only between entries, so the result never starts
                        // or ends with '|', which no Windows path holds.
                        sb.Append((sb.Length == 0 ? "" : "|") + a);
                    }
                }

                string[] dirs = Directory.GetDirectories(path);

                string newFiles = "";

                foreach (var a in dirs)
                {
                    newFiles = getAllFiles(a);

                    if (!newFiles.Equals(""))
                    {
                        sb.Append((sb.Length == 0 ? "" : "|") + newFiles);
                    }
                }
            }
            return sb.ToString();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpFile();
        }

        private void 打开文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike drag and drop, this adds only the folder's top-level files and does not look
            // in subfolders. Non-.txt files are filtered out by AddFileToList.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                string selectPath = folderBrowserDialog1.SelectedPath;
                DirectoryInfo dirInfo = new DirectoryInfo(selectPath);
                FileInfo[] files = dirInfo.GetFiles();
                foreach (var f in files)
                {
                    AddFileToList(f.FullName);
                }
            }
        }

        private void delToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DelListSelectFile();
        }

        /// <summary>
        /// 删除选中行
        /// </summary>
        private void DelListSelectFile()
        {
            try
            {
                // MultiSelect is off in Main_Load, so at most one row is selected and only index 0
                // is used.
                if (lv_Files.SelectedIndices.Count == 0)
                {
                    MessageBox.Show("请选择需要删除文件!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    return;
                }
                int index = lv_Files.SelectedIndices[0];
                string fileName = lv_Files.Items[index].SubItems[1].Text;
                lv_Files.Items.RemoveAt(index);
                // After the removal, the sequence column is rewritten as 1..n, so the numbers have
                // no gap.
                for (int i = 0; i < lv_Files.Items.Count; i++)
                {
                    lv_Files.Items[i].SubItems[0].Text = (i + 1).ToString();
                }
                MessageBox.Show("【" + fileName + "】删除成功!", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
            }
        }

        private void 清空所有文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lv_Files.Items.Clear();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // Only sets the flag. The worker notices it at its next line or output entry, so the
            // stop is not immediate.
            _isStop = true;
        }

        private void rbtn_Custom_CheckedChanged(object sender, EventArgs e)
        {
            // Each radio handler sets the browse button whether its own radio became checked or
            // unchecked.
            btn_Custom.Enabled = true;
        }

        private void rbtn_Current_CheckedChanged(object sender, EventArgs e)
        {
            btn_Custom.Enabled = false;
        }

        private void btn_Brower_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // tb_CustomPath stays disabled, so this dialog is the only way to change the
                // output folder from its desktop default.
                tb_CustomPath.Text = folderBrowserDialog1.SelectedPath;
            }
        }
    }
}
