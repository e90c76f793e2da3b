namespace iTunesEncodeNet
{
    partial class frmMain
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
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fbdMusic = new System.Windows.Forms.FolderBrowserDialog();
            this.btnSourceDirSelect = new System.Windows.Forms.Button();
            this.btnDestDirSelect = new System.Windows.Forms.Button();
            this.txtDestDir = new System.Windows.Forms.TextBox();
            this.lblFoundedFiles = new System.Windows.Forms.Label();
            this.lvFoundedFiles = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.btnEncode = new System.Windows.Forms.Button();
            this.btnSourceFilesSelect = new System.Windows.Forms.Button();
            this.ofdMusic = new System.Windows.Forms.OpenFileDialog();
            this.gbOutputLocation = new System.Windows.Forms.GroupBox();
            this.rbOutputOther = new System.Windows.Forms.RadioButton();
            this.rbOutputSame = new System.Windows.Forms.RadioButton();
            this.cbIncludeSubFolders = new System.Windows.Forms.CheckBox();
            this.bwMain = new System.ComponentModel.BackgroundWorker();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.mainMenu.SuspendLayout();
            this.gbOutputLocation.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(784, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // fbdMusic
            // 
            this.fbdMusic.ShowNewFolderButton = false;
            // 
            // btnSourceDirSelect
            // 
            this.btnSourceDirSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSourceDirSelect.Location = new System.Drawing.Point(93, 34);
            this.btnSourceDirSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnSourceDirSelect.Name = "btnSourceDirSelect";
            this.btnSourceDirSelect.Size = new System.Drawing.Size(135, 23);
            this.btnSourceDirSelect.TabIndex = 3;
            this.btnSourceDirSelect.Text = "Add folder...";
            this.btnSourceDirSelect.UseVisualStyleBackColor = true;
            // 
            // btnDestDirSelect
            // 
            this.btnDestDirSelect.Enabled = false;
            this.btnDestDirSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnDestDirSelect.Location = new System.Drawing.Point(483, 41);
            this.btnDestDirSelect.Margin = new System.Windows.Forms.Padding(0);
            this.btnDestDirSelect.Name = "btnDestDirSelect";
            this.btnDestDirSelect.Size = new System.Drawing.Size(75, 23);
            this.btnDestDirSelect.TabIndex = 7;
            this.btnDestDirSelect.Text = "Browse...";
            this.btnDestDirSelect.UseVisualStyleBackColor = true;
            // 
            // txtDestDir
            // 
            this.txtDestDir.Enabled = false;
            this.txtDestDir.Location = new System.Drawing.Point(74, 43);
            this.txtDestDir.Name = "txtDestDir";
            this.txtDestDir.Size = new System.Drawing.Size(406, 21);
            this.txtDestDir.TabIndex = 6;
            // 
            // lblFoundedFiles
            // 
            this.lblFoundedFiles.AutoSize = true;
            this.lblFoundedFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblFoundedFiles.Location = new System.Drawing.Point(12, 62);
            this.lblFoundedFiles.Name = "lblFoundedFiles";
            this.lblFoundedFiles.Size = new System.Drawing.Size(83, 13);
            this.lblFoundedFiles.TabIndex = 8;
            this.lblFoundedFiles.Text = "Files to encode:";
            // 
            // lvFoundedFiles
            // 
            this.lvFoundedFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvFoundedFiles.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lvFoundedFiles.Location = new System.Drawing.Point(0, 78);
            this.lvFoundedFiles.Name = "lvFoundedFiles";
            this.lvFoundedFiles.Size = new System.Drawing.Size(784, 397);
            this.lvFoundedFiles.TabIndex = 9;
            this.lvFoundedFiles.UseCompatibleStateImageBehavior = false;
            this.lvFoundedFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Source File";
            this.columnHeader1.Width = 392;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Destination File";
            this.columnHeader2.Width = 392;
            // 
            // btnEncode
            // 
            this.btnEncode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEncode.Location = new System.Drawing.Point(664, 507);
            this.btnEncode.Name = "btnEncode";
            this.btnEncode.Size = new System.Drawing.Size(108, 38);
            this.btnEncode.TabIndex = 10;
            this.btnEncode.Text = "Encode";
            this.btnEncode.UseVisualStyleBackColor = true;
            // 
            // btnSourceFilesSelect
            // 
            this.btnSourceFilesSelect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnSourceFilesSelect.Location = new System.Drawing.Point(15, 34);
            this.btnSourceFilesSelect.Name = "btnSourceFilesSelect";
            this.btnSourceFilesSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSourceFilesSelect.TabIndex = 11;
            this.btnSourceFilesSelect.Text = "Add files...";
            this.btnSourceFilesSelect.UseVisualStyleBackColor = true;
            // 
            // ofdMusic
            // 
            this.ofdMusic.Filter = "All files (*.*)|*.*";
            this.ofdMusic.Multiselect = true;
            // 
            // gbOutputLocation
            // 
            this.gbOutputLocation.Controls.Add(this.rbOutputOther);
            this.gbOutputLocation.Controls.Add(this.rbOutputSame);
            this.gbOutputLocation.Controls.Add(this.txtDestDir);
            this.gbOutputLocation.Controls.Add(this.btnDestDirSelect);
            this.gbOutputLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gbOutputLocation.Location = new System.Drawing.Point(12, 481);
            this.gbOutputLocation.Name = "gbOutputLocation";
            this.gbOutputLocation.Size = new System.Drawing.Size(575, 79);
            this.gbOutputLocation.TabIndex = 12;
            this.gbOutputLocation.TabStop = false;
            this.gbOutputLocation.Text = "Output location";
            // 
            // rbOutputOther
            // 
            this.rbOutputOther.AutoSize = true;
            this.rbOutputOther.Location = new System.Drawing.Point(9, 47);
            this.rbOutputOther.Name = "rbOutputOther";
            this.rbOutputOther.Size = new System.Drawing.Size(59, 17);
            this.rbOutputOther.TabIndex = 9;
            this.rbOutputOther.TabStop = true;
            this.rbOutputOther.Text = "Folder:";
            this.rbOutputOther.UseVisualStyleBackColor = true;
            // 
            // rbOutputSame
            // 
            this.rbOutputSame.AutoSize = true;
            this.rbOutputSame.Checked = true;
            this.rbOutputSame.Location = new System.Drawing.Point(9, 18);
            this.rbOutputSame.Name = "rbOutputSame";
            this.rbOutputSame.Size = new System.Drawing.Size(94, 17);
            this.rbOutputSame.TabIndex = 8;
            this.rbOutputSame.TabStop = true;
            this.rbOutputSame.Text = "Original Folder";
            this.rbOutputSame.UseVisualStyleBackColor = true;
            // 
            // cbIncludeSubFolders
            // 
            this.cbIncludeSubFolders.AutoSize = true;
            this.cbIncludeSubFolders.Checked = true;
            this.cbIncludeSubFolders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbIncludeSubFolders.Location = new System.Drawing.Point(254, 39);
            this.cbIncludeSubFolders.Name = "cbIncludeSubFolders";
            this.cbIncludeSubFolders.Size = new System.Drawing.Size(114, 17);
            this.cbIncludeSubFolders.TabIndex = 13;
            this.cbIncludeSubFolders.Text = "Include subfolders";
            this.cbIncludeSubFolders.UseVisualStyleBackColor = true;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(406, 33);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(366, 23);
            this.pbProgress.TabIndex = 14;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 564);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.cbIncludeSubFolders);
            this.Controls.Add(this.gbOutputLocation);
            this.Controls.Add(this.btnSourceFilesSelect);
            this.Controls.Add(this.btnEncode);
            this.Controls.Add(this.lvFoundedFiles);
            this.Controls.Add(this.lblFoundedFiles);
            this.Controls.Add(this.btnSourceDirSelect);
            this.Controls.Add(this.mainMenu);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MainMenuStrip = this.mainMenu;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iTunesEncode.NET";
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.gbOutputLocation.ResumeLayout(false);
            this.gbOutputLocation.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog fbdMusic;
        private System.Windows.Forms.Button btnSourceDirSelect;
        private System.Windows.Forms.Button btnDestDirSelect;
        private System.Windows.Forms.TextBox txtDestDir;
        private System.Windows.Forms.Label lblFoundedFiles;
        private System.Windows.Forms.ListView lvFoundedFiles;
        private System.Windows.Forms.Button btnEncode;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button btnSourceFilesSelect;
        private System.Windows.Forms.OpenFileDialog ofdMusic;
        private System.Windows.Forms.GroupBox gbOutputLocation;
        private System.Windows.Forms.RadioButton rbOutputOther;
        private System.Windows.Forms.RadioButton rbOutputSame;
        private System.Windows.Forms.CheckBox cbIncludeSubFolders;
        private System.ComponentModel.BackgroundWorker bwMain;
        private System.Windows.Forms.ProgressBar pbProgress;
    }
}
