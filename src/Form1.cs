/*
 * Shows a folder-watching window. The user picks or types a directory, and the start button
 * toggles a FileSystemWatcher on it. Each create, delete, rename or change event is appended to a
 * read-only log with a timestamp and a colour for its kind. The watcher's EnableRaisingEvents flag
 * is the only on/off state: the start button reads it to decide whether to start or stop. Because
 * the designer makes the form the watcher's synchronizing object, its events run on the UI thread
 * and can write to the log directly.
 */
using System;





using System.Windows.Forms;

namespace Filemonitor

{
    public partial class Form1 : Form

    {

        public Form1()

        {

            InitializeComponent();

        }

        /// <summary>

        /// 目录选择 

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void Browser_btn_Click(object sender, EventArgs e)

        {

            // Only an OK result replaces the path, so cancelling keeps whatever was typed.
            if (folderBrowserDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)

            {

                Path_textBox.Text = folderBrowserDialog1.SelectedPath;

            }

        }

        private void Form1_Load(object sender, EventArgs e)

        {

            // The designer creates the watcher already enabled and with no path, so it is switched
            // off here. Watching begins only after Start_btn_Click has set a path.
            fileSystemWatcher1.EnableRaisingEvents = false;

        }

        /// <summary>

        /// 监控启动和停止 按钮 

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void Start_btn_Click(object sender, EventArgs e)

        {

            //判断是否启用监控，停止监控时 

            if (fileSystemWatcher1.EnableRaisingEvents)

            {

                // Stopping needs no path check. The path controls are unlocked again so another
                // directory can be chosen for the next start.
                fileSystemWatcher1.EnableRaisingEvents = false;

                Info_richTextBox.AppendText(DateTime.Now.ToString() + "监控停止..........." + Environment.NewLine);

                Browser_btn.Enabled = true;

                Path_textBox.Enabled = true;

                Start_btn.Text = "开启";

            }

            else//启用监控 

            {

                //检查路径是否为空 和 目录是否可访问 

                if (Path_textBox.Text.Trim() == "" || !System.IO.Directory.Exists(Path_textBox.Text.Trim()))

                {

                    // A path that is blank, only spaces, or not an existing directory is refused,
                    // and the watcher stays off.
                    MessageBox.Show("监控错误请设置监控路径或检查路径是否可访问！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return;

                }

                else

                {

                    // The path must be set before events are enabled. The trimmed text is used, so
                    // " C:\data " watches C:\data.
                    fileSystemWatcher1.Path = Path_textBox.Text.Trim();

                    fileSystemWatcher1.EnableRaisingEvents = true;

                    Info_richTextBox.AppendText("=======================监控启动 " + DateTime.Now.ToString() + "=======================" + Environment.NewLine);

                    // The path controls stay locked while watching, so the text box keeps showing
                    // the directory actually being watched.
                    Browser_btn.Enabled = false;

                    Path_textBox.Enabled = false;

                    Start_btn.Text = "停止";

                }

            }

        }

        /// <summary>

        /// 文件新建

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void fileSystemWatcher1_Created(object sender, System.IO.FileSystemEventArgs e)

        {

            // The colour is set at the insertion point before appending, so this line comes out
            // green. e.Name is relative to the watched directory and, with subdirectories
            // included, may contain folder parts.
            Info_richTextBox.SelectionColor = System.Drawing.Color.Green;

            Info_richTextBox.AppendText(DateTime.Now.ToString() + "创建文件/目录:" + e.Name + Environment.NewLine);

        }

        /// <summary>

        /// 文件删除

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void fileSystemWatcher1_Deleted(object sender, System.IO.FileSystemEventArgs e)

        {

            Info_richTextBox.SelectionColor = System.Drawing.Color.Red;

            Info_richTextBox.AppendText(DateTime.Now.ToString() + "删除文件/目录:" + e.Name + Environment.NewLine);

        }

        /// <summary>

        /// 文件重命名

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void fileSystemWatcher1_Renamed(object sender, System.IO.RenamedEventArgs e)

        {

            Info_richTextBox.SelectionColor = System.Drawing.Color.Orange;

            // OldName and Name are both relative to the watched directory, giving a line such as
            // "a.txt--->b.txt".
            Info_richTextBox.AppendText(DateTime.Now.ToString() + "重命名文件/目录:" + e.OldName + "--->" + e.Name + Environment.NewLine);

        }

        /// <summary>

        /// 文件内容

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void fileSystemWatcher1_Changed(object sender, System.IO.FileSystemEventArgs e)

        {

            Info_richTextBox.SelectionColor = System.Drawing.Color.Blue;

            Info_richTextBox.AppendText(DateTime.Now.ToString() + "修改文件:" + e.Name + Environment.NewLine);

        }

        /// <summary>

        /// 自动滚动条到最后一行

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void Info_richTextBox_TextChanged(object sender, EventArgs e)

        {

            // Moving the caret to the end after each append scrolls to the newest line. It also
            // leaves the insertion point there, where the next handler's colour takes effect.
            Info_richTextBox.SelectionStart = Info_richTextBox.Text.Length;

            Info_richTextBox.ScrollToCaret();

        }

        /// <summary>

        /// 窗口置顶

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void TopMost_checkBox_CheckedChanged(object sender, EventArgs e)

        {

            // The checkbox state maps directly onto the form's TopMost property.
            if (TopMost_checkBox.Checked)

                this.TopMost = true;

            else

                this.TopMost = false;

        }

        /// <summary>

        /// 清空列表

        /// </summary>

        /// <param name="sender"></param>

        /// <param name="e"></param>

        private void clear_Button_Click(object sender, EventArgs e)

        {

            // Only the log is emptied; whether the watcher is running is left unchanged.
            Info_richTextBox.Clear();

        }

    }

}
