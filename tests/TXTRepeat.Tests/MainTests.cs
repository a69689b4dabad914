/*
 * Drives the Main window through xUnit tests that reach its non-public controls, fields and
 * handlers by reflection. Each test gets a freshly shown window and its own temporary folder, and
 * Dispose removes both. Message boxes the handlers open are answered by a WinForms timer whose
 * ticks run inside the dialog's own message loop. The tests cover listing files, removing and
 * clearing them, deduplicating file by file or merged, comparing against a history file, stopping
 * a run, the capped log and close confirmation.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace TXTRepeat.Tests
{
    public class MainTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own window and
        /// folder.
        /// </summary>
        readonly Main main = new Main();
        /// <summary>
        /// GUID-named folder under the temp path; inputs are written here and UseOutputFolder sends
        /// outputs here too.
        /// </summary>
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public MainTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            // Recursive, so output subfolders written by a run go with it.
            Directory.Delete(dir, true);
        }

        T Get<T>(string name)
        {
            // GetField returns null for an unknown name, so a misspelt name fails here with
            // NullReferenceException.
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        void Call(string name, params object[] args)
        {
            // GetMethod by name alone throws AmbiguousMatchException if the name is overloaded,
            // and Invoke wraps a handler's exception in TargetInvocationException.
            typeof(Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(main, args);
        }

        void Click(string handler)
        {
            // Fills the usual (sender, EventArgs) handler signature with a null sender.
            Call(handler, null, EventArgs.Empty);
        }

        ListView Files { get { return Get<ListView>("lv_Files"); } }
        ListBox Log { get { return Get<ListBox>("lb_Log"); } }

        string Write(string path, string text)
        {
            path = Path.Combine(dir, path);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        string Read(string path)
        {
            // Line ends are normalised to "\n" so expected text can be written the same way
            // whatever the app writes.
            return File.ReadAllText(Path.Combine(dir, path)).Replace("\r\n", "\n");
        }

        /// <summary>
        /// Runs act, answers the dialog it opens by pressing the button with the given text (or closing
        /// it), and returns the dialog's caption.
        /// </summary>
        string Answer(Action act, string button = null)
        {
            string caption = null;
            // A WinForms timer ticks on the UI thread, so it still fires while act is blocked in a
            // modal dialog's loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes the first visible open form other than the window under test; until one
                // appears, ticks do nothing.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                caption = dialog.Text;
                // Matches the button text exactly, for example "OK"; with a null or unmatched text
                // the dialog is closed instead.
                Button b = Descendants(dialog).OfType<Button>().FirstOrDefault(c => c.Text == button);
                if (b != null) b.PerformClick(); else dialog.Close();
            };
            timer.Start();
            act();
            // If act opened no dialog, the timer never found one and the caption stays null.
            timer.Dispose();
            return caption;
        }

        static Control[] Descendants(Control c)
        {
            // Depth-first, each control listed before its children.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))).ToArray();
        }

        void UseOutputFolder()
        {
            // Points output at the test folder instead of the default location.
            Get<RadioButton>("rbtn_Custom").Checked = true;
            Get<TextBox>("tb_CustomPath").Text = dir;
        }

        [Fact]
        public void StartShowsWindowFromItsResources()
        {
            Assert.NotNull(main.Icon);
            Assert.NotNull(Get<ToolStripButton>("btn_FilterExec").Image);
            Assert.Equal(new[] { "序号", "文件名", "路径", "文件大小" }, Files.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.False(Get<ToolStripButton>("btn_Stop").Enabled);
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Get<TextBox>("tb_CustomPath").Text);
        }

        [Fact]
        public void AddFileAppendsTxtIgnoresOthersAndRefusesSameName()
        {
            // 1536 bytes is 1536 / 1024 = 1.5, shown as "1.50 KB".
            string a = Write("a.txt", new string('x', 1536));
            Call("AddFileToList", a);
            Call("AddFileToList", Write("b.csv", "b"));
            // Same file name from another folder: refused, and the refusal is logged.
            Call("AddFileToList", Write(Path.Combine("other", "a.txt"), "a"));
            Assert.Equal(new[] { "1", "a.txt", a, "1.50 KB" }, Assert.Single(Files.Items.Cast<ListViewItem>()).SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text));
            Assert.Contains("文件已存在", (string)Log.Items[0]);
            // Below 1024 the size stays in bytes; 3 * 1048576 crosses the MB step, and 2 *
            // 1073741824 the GB step.
            Assert.Equal("512.00 Bytes", Main.CountSize(512));
            Assert.Equal("3.00 MB", Main.CountSize(3 * 1048576));
            Assert.Equal("2.00 GB", Main.CountSize(2L * 1073741824));
        }

        [Fact]
        public void AddFolderTakesTopLevelWhileDropScansRecursively()
        {
            Write("top.txt", "t");
            Write(Path.Combine("sub", "deep.txt"), "d");
            string loose = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            File.WriteAllText(loose, "l");
            Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = dir;
            // The folder dialog is answered with OK, and only files directly inside the folder are
            // added, so sub/deep.txt is left out.
            Answer(() => Click("打开文件夹ToolStripMenuItem_Click"), "OK");
            Assert.Equal(new[] { "top.txt" }, Files.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            Files.Items.Clear();
            // A drop holding a folder and a file outside it.
            var data = new DataObject(DataFormats.FileDrop, new[] { dir, loose });
            Call("lv_Files_DragDrop", null, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
            // The loose file lives outside dir, so Dispose would not remove it.
            File.Delete(loose);
            // A dropped folder is searched through its subfolders, and the loose file follows it
            // in drop order.
            Assert.Equal(new[] { "top.txt", "deep.txt", Path.GetFileName(loose) }, Files.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        }

        [Fact]
        public void DeleteRemovesSelectedAndRenumbersOrWarnsWhenNoneSelected()
        {
            foreach (string n in new[] { "1.txt", "2.txt", "3.txt" }) Call("AddFileToList", Write(n, n));
            // With nothing selected, delete warns under the caption 提示 and leaves all three rows.
            Assert.Equal("提示", Answer(() => Click("btn_Del_Click")));
            Assert.Equal(3, Files.Items.Count);
            Files.Items[0].Selected = true;
            Answer(() => Click("delToolStripMenuItem_Click"));
            // Removing row 1 renumbers the rest from 1.
            Assert.Equal(new[] { "1 2.txt", "2 3.txt" }, Files.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text));
        }

        [Fact]
        public void ClearEmptiesListAndLog()
        {
            Call("AddFileToList", Write("1.txt", "1"));
            Click("btn_ClearMission_Click");
            Assert.Empty(Files.Items);
            Call("AddFileToList", Write("1.txt", "1"));
            Click("清空所有文件ToolStripMenuItem_Click");
            Assert.Empty(Files.Items);
            Call("AddLog", "entry", Model.LogStatus.Normal);
            Click("btn_ClearLog_Click");
            Assert.Empty(Log.Items);
        }

        [Fact]
        public void DeduplicateFileByFile()
        {
            // Lines a, b, a, empty, c, a: the empty line is dropped, a's two extra copies are
            // repeats, so the unique file is a, b, c and the repeat file reads a----➲2.
            Call("AddFileToList", Write(Path.Combine("in", "one.txt"), "a\nb\na\n\nc\na\n"));
            // a also appears in one.txt, but file by file it is not a repeat here; only x's second
            // copy is.
            Call("AddFileToList", Write(Path.Combine("in", "two.txt"), "a\nx\nx\n"));
            UseOutputFolder();
            // Through the button, with .NET's debugger-time check that controls are touched only on their own thread.
            ToolStripButton start = Get<ToolStripButton>("btn_FilterExec");
            // When true, touching a control from a thread other than its own throws, so a
            // background run that updates the window directly would fail.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                Click("btn_FilterExec_Click");
                Assert.False(start.Enabled);
                // Pumps messages for up to 20 seconds until the run re-enables the start button,
                // letting calls marshalled back to the UI thread run.
                for (DateTime end = DateTime.Now.AddSeconds(20); !start.Enabled && DateTime.Now < end;) Application.DoEvents();
            }
            finally
            {
                // The flag is static, so it is reset to keep other tests unaffected.
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.Equal("a\nb\nc\n", Read(Path.Combine("去重的文件", "one.txt")));
            Assert.Equal("a----➲2\n", Read(Path.Combine("重复的文件", "one.txt")));
            Assert.Equal("a\nx\n", Read(Path.Combine("去重的文件", "two.txt")));
            Assert.Equal("x----➲1\n", Read(Path.Combine("重复的文件", "two.txt")));
            // Nine lines minus one empty gives 8 counted lines; 2 + 1 gives 3 repeats.
            Assert.Contains("共 8/3 条", (string)Log.Items[0]);
        }

        [Fact]
        public void DeduplicateMerged()
        {
            // Merged, the second a and the b in two.txt are repeats, leaving a, b, x.
            Call("AddFileToList", Write(Path.Combine("in", "one.txt"), "a\nb\na\n"));
            Call("AddFileToList", Write(Path.Combine("in", "two.txt"), "b\nx\n"));
            UseOutputFolder();
            Get<CheckBox>("cb_Merge").Checked = true;
            // Calling DeWorker directly runs it on the test thread, so its output exists when it
            // returns.
            Call("DeWorker");
            string unique = Directory.GetFiles(Path.Combine(dir, "去重的文件")).Single();
            // Merged output is named by 14 digits instead of by input file.
            Assert.Matches(@"^\d{14}\.txt$", Path.GetFileName(unique));
            Assert.Equal("a\nb\nx\n", Read(unique));
            Assert.Equal("a----➲1\nb----➲1\n", Read(Directory.GetFiles(Path.Combine(dir, "重复的文件")).Single()));
        }

        [Fact]
        public void CompareWithHistoryCountsItsLinesAsRepeatsAndAppendsNewOnes()
        {
            // The history file sits beside the executable and starts with a.
            string history = Path.Combine(Application.StartupPath, "TXT.txt");
            File.WriteAllText(history, "a\n");
            try
            {
                Call("AddFileToList", Write(Path.Combine("in", "one.txt"), "a\nb\nb\n"));
                Call("AddFileToList", Write(Path.Combine("in", "two.txt"), "a\nb\nc\n"));
                UseOutputFolder();
                Get<CheckBox>("cb_TXT").Checked = true;
                Call("DeWorker");
                // a is in the history and b's second copy repeats, so only b is new; b is appended
                // before two.txt runs.
                Assert.Equal("b\n", Read(Path.Combine("去重的文件", "one.txt")));
                Assert.Equal("a----➲1\nb----➲1\n", Read(Path.Combine("重复的文件", "one.txt")));
                // Now a and b are both in the history, leaving only c new, and the history ends as
                // a, b, c.
                Assert.Equal("c\n", Read(Path.Combine("去重的文件", "two.txt")));
                Assert.Equal("a----➲1\nb----➲1\n", Read(Path.Combine("重复的文件", "two.txt")));
                Assert.Equal("a\nb\nc\n", Read(history));

                // A history that cannot be opened ends the run with its error, not a crash.
                File.Delete(history);
                // A folder under the history's name makes opening it fail; the newest log entry
                // then lacks the success message.
                Directory.CreateDirectory(history);
                Call("DeWorker");
                Assert.DoesNotContain("恭喜你", (string)Log.Items[0]);
            }
            finally
            {
                // Removes whichever of the file or the folder is left behind.
                if (Directory.Exists(history)) Directory.Delete(history); else File.Delete(history);
            }
        }

        [Fact]
        public void StartRefusedWithoutFilesOrOutputs()
        {
            UseOutputFolder();
            // No files listed: the run is refused under 提示.
            Assert.Equal("提示", Answer(() => Click("btn_FilterExec_Click")));
            Call("AddFileToList", Write(Path.Combine("in", "one.txt"), "a\na\n"));
            Get<CheckBox>("cb_Exists").Checked = false;
            Get<CheckBox>("cb_Dup").Checked = false;
            // With both output kinds switched off it is refused too, and nothing but the input
            // folder is written.
            Assert.Equal("提示", Answer(() => Click("btn_FilterExec_Click")));
            Assert.Equal(new[] { "in" }, Directory.GetFileSystemEntries(dir).Select(Path.GetFileName));
        }

        [Fact]
        public void StopEndsTheRunAndDoesNotCancelTheNext()
        {
            Call("AddFileToList", Write(Path.Combine("in", "one.txt"), "a\na\n"));
            UseOutputFolder();
            // Stop pressed before the run makes that next run end at once, log 用户暂停任务, write no
            // output and re-enable the controls.
            Click("btn_Stop_Click");
            Call("DeWorker");
            Assert.Contains("用户暂停任务", (string)Log.Items[0]);
            Assert.False(Directory.Exists(Path.Combine(dir, "去重的文件")));
            Assert.True(Get<ToolStripButton>("btn_FilterExec").Enabled && Get<CheckBox>("cb_Exists").Enabled);
            Assert.False(Get<ToolStripButton>("btn_Stop").Enabled);
            // The second run completes, so the stop request does not carry over.
            Call("DeWorker");
            Assert.Equal("a\n", Read(Path.Combine("去重的文件", "one.txt")));
        }

        [Fact]
        public void LogKeepsNewestFirstCappedAndColouredAndSavesToFile()
        {
            string logDir = AppDomain.CurrentDomain.BaseDirectory + "LOG";
            Get<CheckBox>("cb_SaveLog").Checked = true;
            try
            {
                // 101 success entries turn the log green.
                for (int i = 0; i <= 100; i++) Call("AddLog", "entry " + i, Model.LogStatus.Success);
                Assert.Equal(Color.Green, Log.ForeColor);
                Call("AddLog", "failed", Model.LogStatus.Error);
                Assert.Equal(Color.Red, Log.ForeColor);
                // Entries 0 and 1 drop off once 102 are logged: the newest is first, the oldest
                // kept is entry 2.
                Assert.Equal(100, Log.Items.Count);
                Assert.EndsWith("] failed", (string)Log.Items[0]);
                Assert.EndsWith("] entry 2", (string)Log.Items[99]);
                // The saved file is named by today's date under LOG and keeps all 102 lines,
                // newest last.
                string[] saved = File.ReadAllLines(Path.Combine(logDir, DateTime.Now.ToString("yyyyMMdd") + ".txt"));
                Assert.Equal(102, saved.Length);
                Assert.Equal((string)Log.Items[0], saved.Last());
            }
            finally
            {
                Directory.Delete(logDir, true);
            }
        }

        [Fact]
        public void CloseRefusedWhileRunningOtherwiseConfirmed()
        {
            // A disabled start button counts as running: closing is refused under 提示.
            Get<ToolStripButton>("btn_FilterExec").Enabled = false;
            Assert.Equal("提示", Answer(main.Close, "OK"));
            Assert.False(main.IsDisposed);
            Get<ToolStripButton>("btn_FilterExec").Enabled = true;
            // Close asks under 确认; Cancel keeps the window open, OK closes and disposes it.
            Assert.Equal("确认", Answer(main.Close, "Cancel"));
            Assert.False(main.IsDisposed);
            Assert.Equal("确认", Answer(main.Close, "OK"));
            Assert.True(main.IsDisposed);
        }
    }
}
