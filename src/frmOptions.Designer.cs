using System;
using System.Windows.Forms;

namespace Imgdl_c
{
    partial class frmOptions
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
            this.lblAlbumpath = new System.Windows.Forms.Label();
            this.txtAlbumpath = new System.Windows.Forms.TextBox();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.chkOpen = new System.Windows.Forms.CheckBox();
            this.chkNumber = new System.Windows.Forms.CheckBox();
            this.chkSavepos = new System.Windows.Forms.CheckBox();
            this.btSave = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAlbumpath
            // 
            this.lblAlbumpath.AutoSize = true;
            this.lblAlbumpath.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lblAlbumpath.Location = new System.Drawing.Point(12, 12);
            this.lblAlbumpath.Name = "lblAlbumpath";
            this.lblAlbumpath.TabIndex = 0;
            this.lblAlbumpath.Text = "Album folder (empty to choose on each download):";
            // 
            // txtAlbumpath
            // 
            this.txtAlbumpath.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.txtAlbumpath.Location = new System.Drawing.Point(12, 32);
            this.txtAlbumpath.Name = "txtAlbumpath";
            this.txtAlbumpath.Size = new System.Drawing.Size(340, 21);
            this.txtAlbumpath.TabIndex = 1;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkUpdate.Location = new System.Drawing.Point(12, 64);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.TabIndex = 2;
            this.chkUpdate.Text = "Check for update on start";
            // 
            // chkOpen
            // 
            this.chkOpen.AutoSize = true;
            this.chkOpen.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkOpen.Location = new System.Drawing.Point(12, 88);
            this.chkOpen.Name = "chkOpen";
            this.chkOpen.TabIndex = 3;
            this.chkOpen.Text = "Open the folder after a download";
            // 
            // chkNumber
            // 
            this.chkNumber.AutoSize = true;
            this.chkNumber.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkNumber.Location = new System.Drawing.Point(12, 112);
            this.chkNumber.Name = "chkNumber";
            this.chkNumber.TabIndex = 4;
            this.chkNumber.Text = "Number the downloaded files";
            // 
            // chkSavepos
            // 
            this.chkSavepos.AutoSize = true;
            this.chkSavepos.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.chkSavepos.Location = new System.Drawing.Point(12, 136);
            this.chkSavepos.Name = "chkSavepos";
            this.chkSavepos.TabIndex = 5;
            this.chkSavepos.Text = "Save the window position";
            // 
            // btSave
            // 
            this.btSave.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btSave.Location = new System.Drawing.Point(196, 168);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(75, 23);
            this.btSave.TabIndex = 6;
            this.btSave.Text = "Save";
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // btCancel
            // 
            this.btCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.btCancel.Location = new System.Drawing.Point(277, 168);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "Cancel";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(364, 203);
            this.Controls.Add(this.lblAlbumpath);
            this.Controls.Add(this.txtAlbumpath);
            this.Controls.Add(this.chkUpdate);
            this.Controls.Add(this.chkOpen);
            this.Controls.Add(this.chkNumber);
            this.Controls.Add(this.chkSavepos);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.btCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Label lblAlbumpath;
        private TextBox txtAlbumpath;
        private CheckBox chkUpdate;
        private CheckBox chkOpen;
        private CheckBox chkNumber;
        private CheckBox chkSavepos;
        private Button btSave;
        private Button btCancel;
    }
}
