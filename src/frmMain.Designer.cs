using System;
using System.Windows.Forms;

namespace Imgdl_c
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.lblSlogan = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.logoBox = new System.Windows.Forms.PictureBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.txtpath = new System.Windows.Forms.TextBox();
            this.btPath = new System.Windows.Forms.Button();
            this.lblStep1 = new System.Windows.Forms.Label();
            this.lblStep2 = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.lblStep2Directions = new System.Windows.Forms.Label();
            this.btDownload = new System.Windows.Forms.Button();
            this.txturl = new System.Windows.Forms.TextBox();
            this.fdialog = new System.Windows.Forms.FolderBrowserDialog();
            this.bgworker = new System.ComponentModel.BackgroundWorker();
            this.prgBar = new System.Windows.Forms.ProgressBar();
            this.tsMenu = new System.Windows.Forms.MenuStrip();
            this.tsmFileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOptionMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmVisit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAboutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblUpdate = new System.Windows.Forms.LinkLabel();
            this.tslCopyright = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statStrip = new System.Windows.Forms.StatusStrip();
            this.lblAlbum = new System.Windows.Forms.Label();
            this.lblDltype = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.statStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSlogan
            // 
            this.lblSlogan.AutoSize = true;
            this.lblSlogan.BackColor = System.Drawing.Color.White;
            this.lblSlogan.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSlogan.Location = new System.Drawing.Point(84, 167);
            this.lblSlogan.Name = "lblSlogan";
            this.lblSlogan.Size = new System.Drawing.Size(182, 13);
            this.lblSlogan.TabIndex = 38;
            this.lblSlogan.Text = "creating software...for fun!";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatus.ForeColor = System.Drawing.Color.Black;
            this.lblStatus.Location = new System.Drawing.Point(431, 143);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(91, 13);
            this.lblStatus.TabIndex = 36;
            this.lblStatus.Text = "Starting up...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // logoBox
            // 
            this.logoBox.BackColor = System.Drawing.Color.White;
            this.logoBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.logoBox.Image = ((System.Drawing.Image)(resources.GetObject("logoBox.Image")));
            this.logoBox.Location = new System.Drawing.Point(27, 122);
            this.logoBox.Name = "logoBox";
            this.logoBox.Size = new System.Drawing.Size(312, 42);
            this.logoBox.TabIndex = 35;
            this.logoBox.TabStop = false;
            this.logoBox.Click += new System.EventHandler(this.logoBox_Click);
            // 
            // TextBox2
            // 
            this.TextBox2.BackColor = System.Drawing.Color.White;
            this.TextBox2.Enabled = false;
            this.TextBox2.Location = new System.Drawing.Point(7, 109);
            this.TextBox2.MaxLength = 0;
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.ReadOnly = true;
            this.TextBox2.Size = new System.Drawing.Size(668, 85);
            this.TextBox2.TabIndex = 34;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Location = new System.Drawing.Point(7, 94);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(668, 8);
            this.GroupBox2.TabIndex = 33;
            this.GroupBox2.TabStop = false;
            // 
            // txtpath
            // 
            this.txtpath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.RecentlyUsedList;
            this.txtpath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpath.Location = new System.Drawing.Point(307, 37);
            this.txtpath.Name = "txtpath";
            this.txtpath.Size = new System.Drawing.Size(275, 21);
            this.txtpath.TabIndex = 0;
            // 
            // btPath
            // 
            this.btPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btPath.Location = new System.Drawing.Point(588, 36);
            this.btPath.Name = "btPath";
            this.btPath.Size = new System.Drawing.Size(88, 23);
            this.btPath.TabIndex = 1;
            this.btPath.Text = "Select";
            this.btPath.UseVisualStyleBackColor = true;
            this.btPath.Click += new System.EventHandler(this.btPath_Click);
            // 
            // lblStep1
            // 
            this.lblStep1.AutoSize = true;
            this.lblStep1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStep1.Location = new System.Drawing.Point(9, 42);
            this.lblStep1.Name = "lblStep1";
            this.lblStep1.Size = new System.Drawing.Size(52, 13);
            this.lblStep1.TabIndex = 30;
            this.lblStep1.Text = "Step 1:";
            // 
            // lblStep2
            // 
            this.lblStep2.AutoSize = true;
            this.lblStep2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStep2.Location = new System.Drawing.Point(9, 73);
            this.lblStep2.Name = "lblStep2";
            this.lblStep2.Size = new System.Drawing.Size(52, 13);
            this.lblStep2.TabIndex = 29;
            this.lblStep2.Text = "Step 2:";
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPath.Location = new System.Drawing.Point(60, 42);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(157, 13);
            this.lblPath.TabIndex = 23;
            this.lblPath.Text = "Choose download path:";
            // 
            // lblStep2Directions
            // 
            this.lblStep2Directions.AutoSize = true;
            this.lblStep2Directions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStep2Directions.Location = new System.Drawing.Point(60, 73);
            this.lblStep2Directions.Name = "lblStep2Directions";
            this.lblStep2Directions.Size = new System.Drawing.Size(240, 13);
            this.lblStep2Directions.TabIndex = 22;
            this.lblStep2Directions.Text = "Enter the Imgur album URL or code:";
            // 
            // btDownload
            // 
            this.btDownload.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btDownload.Location = new System.Drawing.Point(588, 70);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(88, 23);
            this.btDownload.TabIndex = 3;
            this.btDownload.Text = "Download";
            this.btDownload.UseVisualStyleBackColor = true;
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // txturl
            // 
            this.txturl.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txturl.Location = new System.Drawing.Point(307, 70);
            this.txturl.Name = "txturl";
            this.txturl.Size = new System.Drawing.Size(275, 21);
            this.txturl.TabIndex = 2;
            // 
            // fdialog
            // 
            this.fdialog.Description = "Select the directory to store your Imgur album.";
            this.fdialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // bgworker
            // 
            this.bgworker.WorkerReportsProgress = true;
            this.bgworker.WorkerSupportsCancellation = true;
            this.bgworker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgworker_DoWork);
            this.bgworker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgworker_RunWorkerCompleted);
            // 
            // prgBar
            // 
            this.prgBar.ForeColor = System.Drawing.Color.SeaGreen;
            this.prgBar.Location = new System.Drawing.Point(434, 159);
            this.prgBar.MarqueeAnimationSpeed = 5000;
            this.prgBar.Name = "prgBar";
            this.prgBar.Size = new System.Drawing.Size(159, 10);
            this.prgBar.Step = 0;
            this.prgBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBar.TabIndex = 39;
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFileMenu,
            this.tsmTypeMenu,
            this.tsmOptionMenu,
            this.tsmAboutMenu});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(0, 0);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.Size = new System.Drawing.Size(683, 23);
            this.tsMenu.TabIndex = 40;
            // 
            // tsmFileMenu
            // 
            this.tsmFileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExit});
            this.tsmFileMenu.Name = "tsmFileMenu";
            this.tsmFileMenu.Size = new System.Drawing.Size(38, 17);
            this.tsmFileMenu.Text = "File";
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(95, 22);
            this.tsmExit.Text = "Exit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExitBut_Click);
            // 
            // tsmTypeMenu
            // 
            this.tsmTypeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSingle,
            this.toolStripSeparator3,
            this.tsmUser});
            this.tsmTypeMenu.Name = "tsmTypeMenu";
            this.tsmTypeMenu.Size = new System.Drawing.Size(107, 17);
            this.tsmTypeMenu.Text = "Download Type";
            // 
            // tsmSingle
            // 
            this.tsmSingle.Name = "tsmSingle";
            this.tsmSingle.Size = new System.Drawing.Size(163, 22);
            this.tsmSingle.Text = "Single Album";
            this.tsmSingle.Click += new System.EventHandler(this.singleAlbumToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(160, 6);
            // 
            // tsmUser
            // 
            this.tsmUser.Name = "tsmUser";
            this.tsmUser.Size = new System.Drawing.Size(163, 22);
            this.tsmUser.Text = "User Album List";
            this.tsmUser.Click += new System.EventHandler(this.userAlbumListToolStripMenuItem_Click);
            // 
            // tsmOptionMenu
            // 
            this.tsmOptionMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUpdate,
            this.tsmVisit,
            this.toolStripSeparator2,
            this.tsmOptions});
            this.tsmOptionMenu.Name = "tsmOptionMenu";
            this.tsmOptionMenu.Size = new System.Drawing.Size(62, 17);
            this.tsmOptionMenu.Text = "Options";
            // 
            // tsmUpdate
            // 
            this.tsmUpdate.Name = "tsmUpdate";
            this.tsmUpdate.Size = new System.Drawing.Size(202, 22);
            this.tsmUpdate.Text = "Check for update";
            this.tsmUpdate.Click += new System.EventHandler(this.tsmUpdate_Click);
            // 
            // tsmVisit
            // 
            this.tsmVisit.Name = "tsmVisit";
            this.tsmVisit.Size = new System.Drawing.Size(202, 22);
            this.tsmVisit.Text = "Visit quasanex.com";
            this.tsmVisit.Click += new System.EventHandler(this.visitQuasanexcomToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // tsmOptions
            // 
            this.tsmOptions.Name = "tsmOptions";
            this.tsmOptions.Size = new System.Drawing.Size(202, 22);
            this.tsmOptions.Text = "Options";
            this.tsmOptions.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // tsmAboutMenu
            // 
            this.tsmAboutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHelp,
            this.toolStripSeparator1,
            this.tsmAbout});
            this.tsmAboutMenu.Name = "tsmAboutMenu";
            this.tsmAboutMenu.Size = new System.Drawing.Size(52, 17);
            this.tsmAboutMenu.Text = "About";
            // 
            // tsmHelp
            // 
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(107, 22);
            this.tsmHelp.Text = "Help";
            this.tsmHelp.Click += new System.EventHandler(this.tsmHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(104, 6);
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Size = new System.Drawing.Size(107, 22);
            this.tsmAbout.Text = "About";
            this.tsmAbout.Click += new System.EventHandler(this.tsmAboutBut_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(6, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(668, 8);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            // 
            // lblUpdate
            // 
            this.lblUpdate.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.LinkColor = System.Drawing.Color.ForestGreen;
            this.lblUpdate.Location = new System.Drawing.Point(403, 201);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(275, 13);
            this.lblUpdate.TabIndex = 43;
            this.lblUpdate.TabStop = true;
            this.lblUpdate.Text = "Update Available! Click Here to download";
            this.lblUpdate.Visible = false;
            this.lblUpdate.VisitedLinkColor = System.Drawing.Color.ForestGreen;
            this.lblUpdate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblUpdate_LinkClicked);
            // 
            // tslCopyright
            // 
            this.tslCopyright.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.tslCopyright.Name = "tslCopyright";
            this.tslCopyright.Size = new System.Drawing.Size(152, 17);
            this.tslCopyright.Text = "© 2012 Ron Fenrevel";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(0, 17);
            // 
            // statStrip
            // 
            this.statStrip.BackColor = System.Drawing.Color.Transparent;
            this.statStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslCopyright,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            this.statStrip.Location = new System.Drawing.Point(0, 198);
            this.statStrip.Name = "statStrip";
            this.statStrip.Size = new System.Drawing.Size(683, 22);
            this.statStrip.SizingGrip = false;
            this.statStrip.TabIndex = 42;
            this.statStrip.Text = "statusStrip1";
            // 
            // lblAlbum
            // 
            this.lblAlbum.AutoSize = true;
            this.lblAlbum.BackColor = System.Drawing.Color.White;
            this.lblAlbum.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAlbum.ForeColor = System.Drawing.Color.Black;
            this.lblAlbum.Location = new System.Drawing.Point(431, 172);
            this.lblAlbum.Name = "lblAlbum";
            this.lblAlbum.Size = new System.Drawing.Size(122, 13);
            this.lblAlbum.TabIndex = 44;
            this.lblAlbum.Text = "Getting album list";
            this.lblAlbum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAlbum.Visible = false;
            // 
            // lblDltype
            // 
            this.lblDltype.AutoSize = true;
            this.lblDltype.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDltype.Location = new System.Drawing.Point(497, 5);
            this.lblDltype.Name = "lblDltype";
            this.lblDltype.Size = new System.Drawing.Size(179, 13);
            this.lblDltype.TabIndex = 45;
            this.lblDltype.Text = "Download type:  Single album";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(683, 220);
            this.Controls.Add(this.lblDltype);
            this.Controls.Add(this.lblAlbum);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.statStrip);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.prgBar);
            this.Controls.Add(this.lblSlogan);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.logoBox);
            this.Controls.Add(this.TextBox2);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.txtpath);
            this.Controls.Add(this.btPath);
            this.Controls.Add(this.lblStep1);
            this.Controls.Add(this.lblStep2);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.lblStep2Directions);
            this.Controls.Add(this.btDownload);
            this.Controls.Add(this.txturl);
            this.Controls.Add(this.tsMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.tsMenu;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Imgur Album Downloader (beta)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.logoBox)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.statStrip.ResumeLayout(false);
            this.statStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        internal Label lblSlogan;
        internal TextBox TextBox2;
        internal GroupBox GroupBox2;
        internal Button btPath;
        internal Label lblStep1;
        internal Label lblStep2;
        internal Label lblPath;
        internal Label lblStep2Directions;
        internal Button btDownload;
        internal Label lblStatus;
        internal PictureBox logoBox;
        internal TextBox txturl;
        internal TextBox txtpath;
        private FolderBrowserDialog fdialog;
        private System.ComponentModel.BackgroundWorker bgworker;
        internal ProgressBar prgBar;
        private MenuStrip tsMenu;
        private ToolStripMenuItem tsmFileMenu;
        private ToolStripMenuItem tsmExit;
        private ToolStripMenuItem tsmAboutMenu;
        private ToolStripMenuItem tsmHelp;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmAbout;
        internal GroupBox groupBox3;
        private ToolStripStatusLabel tslCopyright;
        private ToolStripStatusLabel toolStripStatusLabel3;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private StatusStrip statStrip;
        private ToolStripMenuItem tsmOptionMenu;
        private ToolStripMenuItem tsmUpdate;
        private ToolStripMenuItem tsmVisit;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmOptions;
        internal LinkLabel lblUpdate;
        internal Label lblAlbum;
        private ToolStripMenuItem tsmTypeMenu;
        private ToolStripMenuItem tsmSingle;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem tsmUser;
        private Label lblDltype;
    }
}
