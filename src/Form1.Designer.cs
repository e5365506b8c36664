namespace Filemonitor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.label1 = new System.Windows.Forms.Label();
            this.Path_textBox = new System.Windows.Forms.TextBox();
            this.Browser_btn = new System.Windows.Forms.Button();
            this.Start_btn = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.fileSystemWatcher1 = new System.IO.FileSystemWatcher();
            this.Info_richTextBox = new System.Windows.Forms.RichTextBox();
            this.TopMost_checkBox = new System.Windows.Forms.CheckBox();
            this.clear_Button = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "路径";
            // 
            // Path_textBox
            // 
            this.Path_textBox.Location = new System.Drawing.Point(39, 12);
            this.Path_textBox.Name = "Path_textBox";
            this.Path_textBox.Size = new System.Drawing.Size(203, 21);
            this.Path_textBox.TabIndex = 1;
            // 
            // Browser_btn
            // 
            this.Browser_btn.Location = new System.Drawing.Point(250, 12);
            this.Browser_btn.Name = "Browser_btn";
            this.Browser_btn.Size = new System.Drawing.Size(56, 21);
            this.Browser_btn.TabIndex = 2;
            this.Browser_btn.Text = "浏览...";
            this.Browser_btn.UseVisualStyleBackColor = true;
            this.Browser_btn.Click += new System.EventHandler(this.Browser_btn_Click);
            // 
            // Start_btn
            // 
            this.Start_btn.Location = new System.Drawing.Point(313, 12);
            this.Start_btn.Name = "Start_btn";
            this.Start_btn.Size = new System.Drawing.Size(56, 21);
            this.Start_btn.TabIndex = 3;
            this.Start_btn.Text = "开启";
            this.Start_btn.UseVisualStyleBackColor = true;
            this.Start_btn.Click += new System.EventHandler(this.Start_btn_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // fileSystemWatcher1
            // 
            this.fileSystemWatcher1.EnableRaisingEvents = true;
            this.fileSystemWatcher1.IncludeSubdirectories = true;
            this.fileSystemWatcher1.SynchronizingObject = this;
            this.fileSystemWatcher1.Changed += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Changed);
            this.fileSystemWatcher1.Created += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Created);
            this.fileSystemWatcher1.Deleted += new System.IO.FileSystemEventHandler(this.fileSystemWatcher1_Deleted);
            this.fileSystemWatcher1.Renamed += new System.IO.RenamedEventHandler(this.fileSystemWatcher1_Renamed);
            // 
            // Info_richTextBox
            // 
            this.Info_richTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Info_richTextBox.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.Info_richTextBox.Location = new System.Drawing.Point(10, 43);
            this.Info_richTextBox.Name = "Info_richTextBox";
            this.Info_richTextBox.ReadOnly = true;
            this.Info_richTextBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.Info_richTextBox.Size = new System.Drawing.Size(469, 311);
            this.Info_richTextBox.TabIndex = 5;
            this.Info_richTextBox.Text = "";
            this.Info_richTextBox.TextChanged += new System.EventHandler(this.Info_richTextBox_TextChanged);
            // 
            // TopMost_checkBox
            // 
            this.TopMost_checkBox.AutoSize = true;
            this.TopMost_checkBox.Location = new System.Drawing.Point(440, 16);
            this.TopMost_checkBox.Name = "TopMost_checkBox";
            this.TopMost_checkBox.Size = new System.Drawing.Size(48, 16);
            this.TopMost_checkBox.TabIndex = 6;
            this.TopMost_checkBox.Text = "置顶";
            this.TopMost_checkBox.UseVisualStyleBackColor = true;
            this.TopMost_checkBox.CheckedChanged += new System.EventHandler(this.TopMost_checkBox_CheckedChanged);
            // 
            // clear_Button
            // 
            this.clear_Button.Location = new System.Drawing.Point(376, 12);
            this.clear_Button.Name = "clear_Button";
            this.clear_Button.Size = new System.Drawing.Size(56, 21);
            this.clear_Button.TabIndex = 7;
            this.clear_Button.Text = "清空";
            this.clear_Button.UseVisualStyleBackColor = true;
            this.clear_Button.Click += new System.EventHandler(this.clear_Button_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 367);
            this.Controls.Add(this.clear_Button);
            this.Controls.Add(this.TopMost_checkBox);
            this.Controls.Add(this.Info_richTextBox);
            this.Controls.Add(this.Start_btn);
            this.Controls.Add(this.Browser_btn);
            this.Controls.Add(this.Path_textBox);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(507, 406);
            this.MinimumSize = new System.Drawing.Size(507, 406);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "File Monitor - Evderix";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.fileSystemWatcher1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Path_textBox;
        private System.Windows.Forms.Button Browser_btn;
        private System.Windows.Forms.Button Start_btn;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.RichTextBox Info_richTextBox;
        private System.Windows.Forms.CheckBox TopMost_checkBox;
        private System.Windows.Forms.Button clear_Button;
    }
}
