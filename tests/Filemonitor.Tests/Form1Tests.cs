/*
 * Exercises the main window through its designer control names, private fields read by reflection,
 * and real files in a temporary folder. Each test gets a new, shown Form1 and its own folder
 * holding a "sub" directory, and Dispose closes the form and removes the folder. Click answers
 * modal dialogs from a timer that ticks inside the dialog's loop. File events are awaited by
 * pumping messages until the log shows the expected text. Parallel runs are turned off for the
 * assembly because Click treats any other open form in the process as the dialog.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Filemonitor.Tests
{
    /// <summary>
    /// Drives the main window as a user would: by its designer control names, clicks and files in a fresh folder.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        /// <summary>
        /// A random name under the temp path gives every test instance its own folder, so one
        /// test's leftover files never reach another.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Form1Tests()
        {
            // CreateDirectory also creates the parent folder, so this single call builds both the
            // watched folder and its "sub" directory.
            Directory.CreateDirectory(Path.Combine(folder, "sub"));
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Single throws when the name matches no control or more than one, so a renamed or
        /// duplicated control fails the test instead of being skipped.
        /// </summary>
        T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        /// <summary>
        /// If the field name is not found, GetField returns null and the GetValue call then throws.
        /// </summary>
        T Field<T>(string name) => (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        RichTextBox Log => Find<RichTextBox>("Info_richTextBox");

        TextBox PathBox => Find<TextBox>("Path_textBox");

        /// <summary>
        /// Clicks a button whose handler may open a modal dialog; a timer running in the dialog's loop hands it to answer.
        /// Returns the dialog's title, or null when none opened.
        /// </summary>
        string Click(string button, Func<Form, IButtonControl> answer = null)
        {
            string title = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // When no second form is open yet, the handler returns and the timer keeps
                    // running to look again on the next tick.
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (dialog == null) return;
                    // The timer is stopped before the dialog is answered so that it answers only
                    // once.
                    timer.Stop();
                    title = dialog.Text;
                    (answer ?? (d => d.AcceptButton))(dialog).PerformClick();
                };
                timer.Start();
                // PerformClick does not return while a modal dialog is open. If no dialog opens,
                // it returns at once, the timer is disposed, and title stays null.
                Find<Button>(button).PerformClick();
            }
            return title;
        }

        void StartWatching()
        {
            PathBox.Text = folder;
            // A null title means no error dialog appeared, which is how the test knows the start
            // succeeded.
            Assert.Null(Click("Start_btn"));
        }

        /// <summary>
        /// Pumps the form's messages for the given seconds, or until the log holds text.
        /// </summary>
        bool PumpUntilLogged(string text, int seconds)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            // DoEvents lets the form run its queued message handlers, which is where the log gets
            // written. The loop is a busy wait with a deadline as its limit.
            while (!Log.Text.Contains(text) && DateTime.Now < until)
                Application.DoEvents();
            // The text is checked again after the loop so that a timeout returns false;
            // StopEndsWatching relies on that false.
            return Log.Text.Contains(text);
        }

        /// <summary>
        /// Waits for a log line holding text, and returns that line's colour.
        /// </summary>
        Color WaitForLine(string text)
        {
            // Passing Log.Text as the message means a failure prints everything that was logged.
            Assert.True(PumpUntilLogged(text, 10), Log.Text);
            // IndexOf selects the first occurrence, so a line logged twice reports the colour of
            // its earlier copy.
            Log.Select(Log.Text.IndexOf(text), text.Length);
            var color = Log.SelectionColor;
            // The next handler colours the selection, so the caret goes back to the end where it found it.
            Log.Select(Log.Text.Length, 0);
            return color;
        }

        [Fact]
        public void StartShowsTheWindowWithWatchingOff()
        {
            Assert.True(form.Visible);
            Assert.NotNull(form.Icon);
            Assert.False(Field<FileSystemWatcher>("fileSystemWatcher1").EnableRaisingEvents);
        }

        [Fact]
        public void BrowseOkTakesTheSelectedFolderAndCancelKeepsTheBox()
        {
            Field<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = folder;
            Click("Browser_btn");
            Assert.Equal(folder, PathBox.Text);

            PathBox.Text = "typed";
            // Answering with CancelButton must leave the text that was typed into the box.
            Click("Browser_btn", d => d.CancelButton);
            Assert.Equal("typed", PathBox.Text);
        }

        [Fact]
        public void StartWatchesAnExistingFolder()
        {
            StartWatching();

            Assert.Contains("监控启动", Log.Text);
            Assert.False(PathBox.Enabled);
            Assert.False(Find<Button>("Browser_btn").Enabled);
            Assert.Equal("停止", Find<Button>("Start_btn").Text);
            Assert.Equal(folder, Field<FileSystemWatcher>("fileSystemWatcher1").Path);
        }

        [Fact]
        public void StartRejectsAnEmptyOrMissingPath()
        {
            // Both a blank path and a subfolder that does not exist must raise the error dialog
            // and leave watching off.
            foreach (var path in new[] { " ", Path.Combine(folder, "missing") })
            {
                PathBox.Text = path;
                Assert.Equal("错误", Click("Start_btn"));
                Assert.False(Field<FileSystemWatcher>("fileSystemWatcher1").EnableRaisingEvents);
                Assert.Equal("开启", Find<Button>("Start_btn").Text);
            }
        }

        [Fact]
        public void ChangesInTheFolderAndItsSubfoldersAreLoggedInTheirColours()
        {
            StartWatching();
            // The expected log lines use this relative path, so they show that changes inside
            // subfolders are reported.
            var inSub = Path.Combine("sub", "a.txt");

            File.WriteAllText(Path.Combine(folder, inSub), "a");
            Assert.Equal(Color.Green.ToArgb(), WaitForLine("创建文件/目录:" + inSub).ToArgb());
            File.AppendAllText(Path.Combine(folder, inSub), "b");
            Assert.Equal(Color.Blue.ToArgb(), WaitForLine("修改文件:" + inSub).ToArgb());
            File.Delete(Path.Combine(folder, inSub));
            Assert.Equal(Color.Red.ToArgb(), WaitForLine("删除文件/目录:" + inSub).ToArgb());
            // Mono's File.Move links and unlinks, so a folder is renamed: Directory.Move is a real rename.
            var renamed = Path.Combine("sub", "b");
            // A directory is made at the path the deleted file had, so the rename event reports
            // the same relative name.
            Directory.CreateDirectory(Path.Combine(folder, inSub));
            Directory.Move(Path.Combine(folder, inSub), Path.Combine(folder, renamed));
            Assert.Equal(Color.Orange.ToArgb(), WaitForLine("重命名文件/目录:" + inSub + "--->" + renamed).ToArgb());
        }

        [Fact]
        public void StopEndsWatching()
        {
            StartWatching();
            Click("Start_btn");

            Assert.Contains("监控停止", Log.Text);
            Assert.True(PathBox.Enabled);
            Assert.True(Find<Button>("Browser_btn").Enabled);
            Assert.Equal("开启", Find<Button>("Start_btn").Text);

            File.WriteAllText(Path.Combine(folder, "late.txt"), "a");
            // Two seconds without the name appearing in the log is taken as proof that no event
            // was logged.
            Assert.False(PumpUntilLogged("late.txt", 2), Log.Text);
        }

        [Fact]
        public void TheCaretFollowsTheNewestLine()
        {
            StartWatching();
            // The caret is first moved to the start, so only the stop message being logged can
            // move it back to the end.
            Log.Select(0, 0);
            Click("Start_btn");

            Assert.Equal(Log.Text.Length, Log.SelectionStart);
        }

        [Fact]
        public void StayOnTopFollowsTheBox()
        {
            var box = Find<CheckBox>("TopMost_checkBox");
            box.Checked = true;
            Assert.True(form.TopMost);
            box.Checked = false;
            Assert.False(form.TopMost);
        }

        [Fact]
        public void ClearEmptiesTheLog()
        {
            StartWatching();
            Click("clear_Button");

            Assert.Equal("", Log.Text);
        }
    }
}
