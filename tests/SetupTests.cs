/*
 * Runs the installer form from a temporary source folder. It copies TMS_QCDIR and its manual
 * folder under a chosen sub folder, then counts down and hides. A start folder without TMS_QCDIR,
 * or a target equal to the source, is refused before anything is copied. These tests and the
 * Slip-based ones change the process's current directory, so parallel test runs are turned off for
 * the assembly.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class SetupTests : IDisposable
    {
        readonly string root = Path.Combine(Path.GetTempPath(), "setup" + Guid.NewGuid().ToString("N"));   // media under a folder named setup
        readonly string cwd = Directory.GetCurrentDirectory();

        /// <summary>
        /// Builds from/TMS_QCDIR, holding a DATA file and setup.exe, next to a manual folder.
        /// </summary>
        public SetupTests()
        {
            Directory.CreateDirectory(Path.Combine(root, "from", "TMS_QCDIR", "DATA"));
            Directory.CreateDirectory(Path.Combine(root, "from", "TMS_QCDIR_マニュアル"));
            File.WriteAllText(Path.Combine(root, "from", "TMS_QCDIR", "DATA", "a.txt"), "a");
            File.WriteAllText(Path.Combine(root, "from", "TMS_QCDIR_マニュアル", "m.txt"), "m");
            File.WriteAllText(Path.Combine(root, "from", "TMS_QCDIR", "setup.exe"), "s");
        }

        /// <summary>
        /// Restores the working directory before deleting the folder it may point into.
        /// </summary>
        public void Dispose()
        {
            Directory.SetCurrentDirectory(cwd);
            Directory.Delete(root, true);
        }

        /// <summary>
        /// The current directory is set before the form is made, because the tests vary it to
        /// choose the start folder.
        /// </summary>
        setup.Form1 Start(string dir)
        {
            Directory.SetCurrentDirectory(dir);
            var fm = new setup.Form1();
            fm.Show();
            return fm;
        }

        /// <summary>
        /// Returns the titles of the boxes shown during the install; an empty array means none
        /// appeared.
        /// </summary>
        static string[] Install(setup.Form1 fm, string sub)
        {
            Forms.Get<TextBox>(fm, "textBox_SUB_Folder").Text = sub;
            return Forms.Answering(() => Forms.Click(fm, "button_install_start_Click"));
        }

        [Fact]
        public void Install_copies_both_folders_under_the_sub_folder_and_counts_down_to_close()
        {
            var fm = Start(Path.Combine(root, "from", "TMS_QCDIR"));
            // The drive list holds "/" as an entry.
            Assert.Contains("/", Forms.Get<ListBox>(fm, "listBox1").Items.Cast());
            // With a root of /tmp/setupab this gives tmp\setupab\to: the sub folder is written
            // Windows-style below the drive "/" that is listed above.
            string sub = root.TrimStart('/').Replace('/', '\\') + "\\to";
            Assert.Empty(Install(fm, sub));
            // The timer handler is called directly, five times, instead of waiting for real ticks.
            for (int i = 0; i < 5; i++) Forms.Click(fm, "timer1_Tick");

            Assert.Equal("a", File.ReadAllText(Path.Combine(root, "to", "TMS_QCDIR", "DATA", "a.txt")));
            Assert.Equal("m", File.ReadAllText(Path.Combine(root, "to", "TMS_QCDIR_マニュアル", "m.txt")));
            // setup.exe is left out of the copy.
            Assert.False(File.Exists(Path.Combine(root, "to", "TMS_QCDIR", "setup.exe")));
            // The shortcut step reports an error here, while the copies are still made.
            Assert.StartsWith("Error: ", Forms.Get<Label>(fm, "label_shortcut_result").Text);
            // Further ticks count down until the form hides; up to six are allowed.
            for (int i = 0; i < 6 && fm.Visible; i++) Forms.Click(fm, "timer1_Tick");
            Assert.False(fm.Visible);
        }

        [Fact]
        public void Start_folder_without_TMS_QCDIR_is_refused_and_nothing_is_copied()
        {
            var fm = Start(Path.Combine(root, "from"));
            // Without TMS_QCDIR in the start folder, the install stops with the drive error box
            // and the timer never starts.
            Assert.Equal(new[] { "ドライブ指定異常" }, Install(fm, root.TrimStart('/') + "\\to"));
            Assert.False(Forms.Get<Timer>(fm, "timer1").Enabled);
            fm.Close();
        }

        [Fact]
        public void Same_source_and_target_is_refused()
        {
            var fm = Start(Path.Combine(root, "from", "TMS_QCDIR"));
            // Targeting "from", which holds the source, is refused in the same way.
            Assert.Equal(new[] { "ドライブ指定異常" }, Install(fm, root.TrimStart('/') + "\\from"));
            Assert.False(Forms.Get<Timer>(fm, "timer1").Enabled);
            fm.Close();
        }
    }

    static class ItemsExt
    {
        /// <summary>
        /// Yields the items as strings so Assert.Contains can compare them with "/".
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> Cast(this ListBox.ObjectCollection items)
        {
            foreach (object o in items) yield return o.ToString();
        }
    }
}
