/*
 * About dialog that fills in the version when it loads and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace Imgdl_c
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            //Set version
            fnc.getver();
            // Minor and build are joined with no dot between them, so version 1.0.0 shows as
            // Version 1.00.
            lblVersion.Text = "Version " + fnc.vmajor + "." + fnc.vrev + fnc.vbuild;
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
