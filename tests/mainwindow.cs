/*
 * UI tests that open the main window on the shared UI thread, press its buttons and menus, and
 * read controls by name and private fields by reflection. Settings live in the current user's
 * registry and carry over from one test to the next. Tests that depend on them store a known set
 * with reg.saveopts first, and the others run with whatever the previous test left.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Imgdl_c.Tests
{
    public class mainwindow
    {
        [Fact]
        public void start_shows_version_status_tray_icon_and_path_mode()
        {
            reg.saveopts("", false, false, false, false);
            ui.run(() =>
            {
                frmMain f = ui.start();
                // This test and the About test both expect the version to read 1.00, so changing
                // the product version breaks both.
                Assert.EndsWith(" v1.00", f.Text);
                Assert.Equal("Ready...", ui.get<Label>(f, "lblStatus").Text);
                // An empty album folder leaves the window asking for a path, with the browse
                // button enabled; the options test checks the other mode.
                Assert.Equal("Choose download path:", ui.get<Label>(f, "lblPath").Text);
                Assert.True(ui.get<Button>(f, "btPath").Enabled);
                Assert.True(((NotifyIcon)ui.field(f, "nicon")).Visible);
                f.Close();
            });
        }

        [Fact]
        public void select_puts_the_chosen_folder_in_the_path_box()
        {
            reg.saveopts("", false, false, false, false);
            // GetTempPath ends in a separator, which is trimmed so the check proves the window
            // adds exactly one backslash, e.g. C:\Temp becomes C:\Temp\.
            string dir = Path.GetTempPath().TrimEnd(Path.DirectorySeparatorChar);
            ui.run(() =>
            {
                frmMain f = ui.start();
                ((FolderBrowserDialog)ui.field(f, "fdialog")).SelectedPath = dir;
                // The folder dialog is modal and would block the click below, so the answer is set
                // up first and presses OK on the dialog's own thread.
                ui.answer("Browse For Folder", d => d.AcceptButton.PerformClick());
                ui.get<Button>(f, "btPath").PerformClick();
                Assert.Equal(dir + "\\", ui.get<TextBox>(f, "txtpath").Text);
                f.Close();
            });
        }

        [Fact]
        public void download_type_menu_switches_labels_and_checks()
        {
            ui.run(() =>
            {
                frmMain f = ui.start();
                Assert.True(ui.menu(f, "Download Type", "User Album List").Checked);
                // dltype is 1 for a user's albums and 0 for a single album.
                Assert.Equal(1, f.dltype);
                Assert.Equal("Download type: User gallery", ui.get<Label>(f, "lblDltype").Text);
                Assert.Equal("Enter the Imgur user name:", ui.get<Label>(f, "lblStep2Directions").Text);
                Assert.True(ui.menu(f, "Download Type", "Single Album").Checked);
                Assert.Equal(0, f.dltype);
                Assert.Equal("Download type: Single album", ui.get<Label>(f, "lblDltype").Text);
                f.Close();
            });
        }

        [Fact]
        public void options_are_stored_read_back_and_used_at_the_next_start()
        {
            reg.saveopts("", false, false, false, false);
            // The folder is given without a trailing separator, so Save must add the backslash
            // checked below.
            string dir = Path.Combine(Path.GetTempPath(), "albums");
            ui.run(() =>
            {
                frmMain f = ui.start();
                ui.menu(f, "Options", "Options");
                Form o = ui.open("frmOptions");
                ui.get<TextBox>(o, "txtAlbumpath").Text = dir;
                ui.get<CheckBox>(o, "chkNumber").Checked = true;
                ui.get<Button>(o, "btSave").PerformClick();
                Assert.True(frmMain.autonumber);
                f.Close();

                // Clearing the fields before getreg shows that the values come from the registry
                // rather than being left over.
                frmMain.albumpath = null;
                frmMain.autonumber = false;
                reg.getreg();
                Assert.Equal(dir + "\\", frmMain.albumpath);
                Assert.True(frmMain.autonumber);
                // Still false because the save above kept the unchecked box that saveopts set at
                // the start.
                Assert.False(frmMain.openlocation);

                f = ui.start();
                // With an album folder set, the window asks only for a folder name and the browse
                // button is disabled.
                Assert.Equal("Name of the download folder:", ui.get<Label>(f, "lblPath").Text);
                Assert.False(ui.get<Button>(f, "btPath").Enabled);
                ui.menu(f, "Options", "Options");
                o = ui.open("frmOptions");
                Assert.Equal(dir + "\\", ui.get<TextBox>(o, "txtAlbumpath").Text);
                Assert.True(ui.get<CheckBox>(o, "chkNumber").Checked);
                o.Close();
                f.Close();
            });
        }

        [Fact]
        public void position_comes_back_at_start_and_is_kept_on_the_screen()
        {
            reg.saveopts("", false, false, false, true);
            ui.run(() =>
            {
                frmMain f = ui.start();
                f.Location = new Point(100, 80);
                f.Close();
                f = ui.start();
                Assert.Equal(new Point(100, 80), f.Location);
                f.Close();

                // reg.getpos turns down a spot where the window would not fit inside the virtual
                // screen and gives the centre of the primary working area instead. For a 400 by
                // 300 window on a 1920 by 1040 area at 0,0, that centre is 760,370.
                reg.savepos(5000, 5000);
                f = ui.start();
                Assert.True(Screen.PrimaryScreen.WorkingArea.Contains(f.Bounds));
                f.Close();
            });
        }

        [Fact]
        public void about_opens_with_the_version()
        {
            ui.run(() =>
            {
                frmMain f = ui.start();
                ui.menu(f, "About", "About");
                Form a = ui.open("frmAbout");
                Assert.Equal("Version 1.00", ui.get<Label>(a, "lblVersion").Text);
                ui.get<Button>(a, "btClose").PerformClick();
                // A closed form leaves OpenForms, so the lookup finds nothing.
                Assert.Null(ui.open("frmAbout"));
                f.Close();
            });
        }

        [Fact]
        public void tray_menu_centres_the_window_and_opens_options()
        {
            ui.run(() =>
            {
                frmMain f = ui.start();
                Menu.MenuItemCollection items = ((ContextMenu)ui.field(f, "nimenu")).MenuItems;
                f.Location = new Point(0, 0);
                items.Cast<MenuItem>().First(i => i.Text == "Center to screen").PerformClick();
                Rectangle screen = Screen.PrimaryScreen.WorkingArea;
                // Allows one pixel either way for halving an odd width.
                Assert.InRange(f.Left + f.Width / 2 - screen.Width / 2, -1, 1);
                items.Cast<MenuItem>().First(i => i.Text == "Options").PerformClick();
                ui.open("frmOptions").Close();
                f.Close();
            });
        }

        [Fact]
        public void exit_closes_the_window_and_saves_its_position()
        {
            reg.saveopts("", false, false, false, true);
            ui.run(() =>
            {
                frmMain f = ui.start();
                f.Location = new Point(120, 90);
                // File, Exit hides the window and stores its position, and the UI thread's message
                // loop restarts for the next test.
                ui.menu(f, "File", "Exit");
                Assert.False(f.Visible);
                // Passing the window's own size makes the on-screen check cover the same
                // rectangle, so 120,90 comes back unchanged.
                reg.getpos(f.Height, f.Width);
                Assert.Equal(new Point(120, 90), new Point(reg.posx, reg.posy));
            });
        }
    }
}
