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
        readonly Main main = new Main();
        readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

        public MainTests()
        {
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            Directory.Delete(dir, true);
        }

        T Get<T>(string name)
        {
            return (T)typeof(Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        void Call(string name, params object[] args)
        {
            typeof(Main).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(main, args);
        }

        void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
        }

        void Check(string name, bool value)
        {
            Get<ButtonBase>(name).GetType().GetProperty("Checked").SetValue(Get<ButtonBase>(name), value);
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
            return File.ReadAllText(Path.Combine(dir, path)).Replace("\r\n", "\n");
        }

        /// <summary>
        /// Runs act, answers the dialog it opens by pressing the button with the given text (or closing
        /// it), and returns the dialog's caption.
        /// </summary>
        string Answer(Action act, string button = null)
        {
            string caption = null;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != main && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                caption = dialog.Text;
                Button b = Descendants(dialog).OfType<Button>().FirstOrDefault(c => c.Text == button);
                if (b != null) b.PerformClick(); else dialog.Close();
            };
            timer.Start();
            act();
            timer.Dispose();
            return caption;
        }

        static Control[] Descendants(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x))).ToArray();
        }

        void UseOutputFolder()
        {
            Check("rbtn_Custom", true);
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
    }
}
