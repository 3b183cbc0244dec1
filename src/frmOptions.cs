/*
 * Options dialog that shows the settings held in frmMain's static fields. Save writes the edited
 * values to the registry and reads them straight back into those fields, while Cancel closes
 * without storing anything.
 */
using System;
using System.Windows.Forms;

namespace Imgdl_c
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            //Show the current settings
            txtAlbumpath.Text = frmMain.albumpath;
            chkUpdate.Checked = frmMain.updateonstart;
            chkOpen.Checked = frmMain.openlocation;
            chkNumber.Checked = frmMain.autonumber;
            chkSavepos.Checked = frmMain.saveform;
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            string path = txtAlbumpath.Text;

            //Add ending slash to path
            if (path != "" && !path.EndsWith("\\"))
            {
                // For example C:\albums becomes C:\albums\, while an empty path stays empty and
                // keeps the choose-on-each-download mode.
                path = path + "\\";
            }

            //Store the settings and read them back into the main form
            reg.saveopts(path, chkUpdate.Checked, chkOpen.Checked, chkNumber.Checked, chkSavepos.Checked);
            // Reloads frmMain's fields at once, so the new settings take effect without a restart.
            reg.getreg();
            this.Close();
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
