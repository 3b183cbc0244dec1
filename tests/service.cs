/*
 * Download tests that run the program against the local stub server, each with a fresh temporary
 * folder and known registry settings. They check the saved files on disk once the window and the
 * server are gone. Message boxes are closed by answers set up before the click, since a modal box
 * would otherwise block the UI thread.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Imgdl_c.Tests
{
    public class service
    {
        /// <summary>
        /// Each call makes and returns a new empty folder with a random name under the temporary
        /// path.
        /// </summary>
        static string folder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void album_url_is_downloaded_into_the_folder_numbered()
        {
            // The fourth argument turns on numbering of the downloaded files.
            reg.saveopts("", false, false, true, false);
            string dir = folder();
            using (stub s = new stub())
            {
                s.album("demo", "abc12", "cat.png", "dog.png");
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    // The address carries a fragment, while a later test passes the bare code
                    // abc12, and both reach the same album.
                    ui.get<TextBox>(f, "txturl").Text = "https://imgur.com/a/abc12#0";
                    //A second click while it runs is ignored
                    ui.get<Button>(f, "btDownload").PerformClick();
                    // ui.download clicks a second time, then pumps messages until the background
                    // worker stops, while ui.box closes the box and returns its caption.
                    Assert.Equal("Finished", ui.box(() => ui.download(f)));
                    Assert.Equal("Ready...", ui.get<Label>(f, "lblStatus").Text);
                    f.Close();
                });
            }
            // Each name gets a number and a dot in front, and sorting by name gives 1.cat.png then
            // 2.dog.png.
            Assert.Equal(new[] { "1.cat.png", "2.dog.png" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            // Each stub file holds its own name, so the text proves the number went on the right
            // image.
            Assert.Equal("dog.png", File.ReadAllText(Path.Combine(dir, "2.dog.png")));
        }

        [Fact]
        public void a_failed_image_is_reported_and_the_rest_still_saved()
        {
            reg.saveopts("", false, false, false, false);
            string dir = folder();
            // A folder named cat.png stops that image from being written, so exactly one image
            // fails.
            Directory.CreateDirectory(Path.Combine(dir, "cat.png"));
            bool warned = false;
            using (stub s = new stub())
            {
                s.album("demo", "abc12", "cat.png", "dog.png");
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    ui.get<TextBox>(f, "txturl").Text = "abc12";
                    // Both answers are set before the download starts, and the error box sets the
                    // flag that is checked after the run.
                    ui.answer("Download errors", b => { warned = true; b.Close(); });
                    ui.answer("Finished", b => b.Close());
                    ui.download(f);
                    f.Close();
                });
            }
            Assert.True(warned);
            // Numbering is off here, so the surviving file keeps its plain name.
            Assert.True(File.Exists(Path.Combine(dir, "dog.png")));
        }

        [Fact]
        public void unknown_album_shows_404_and_saves_nothing()
        {
            reg.saveopts("", false, false, false, false);
            string dir = folder();
            using (stub s = new stub())
            {
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    // No album was made in the stub for this code.
                    ui.get<TextBox>(f, "txturl").Text = "nosuch";
                    ui.download(f);
                    Label status = ui.get<Label>(f, "lblStatus");
                    Assert.Equal("404: Album not found...", status.Text);
                    Assert.Equal(Color.Red, status.ForeColor);
                    f.Close();
                });
            }
            // Checks subfolders as well as files, so not even an empty album folder may be left.
            Assert.Empty(Directory.GetFileSystemEntries(dir));
        }

        [Fact]
        public void user_albums_land_in_one_sub_folder_each()
        {
            reg.saveopts("", false, false, false, false);
            string dir = folder();
            using (stub s = new stub())
            {
                s.album("demo", "abc12", "cat.png", "dog.png");
                s.album("demo", "xyz34", "sun.png");
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    // In user mode the text box takes the user name, and each album goes to a sub
                    // folder named after its code.
                    ui.menu(f, "Download Type", "User Album List");
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    ui.get<TextBox>(f, "txturl").Text = "demo";
                    //The labels and boxes change on the UI thread only
                    int main = Thread.CurrentThread.ManagedThreadId;
                    bool elsewhere = false;
                    foreach (string name in new[] { "lblStatus", "lblAlbum", "txtpath", "txturl" })
                    {
                        Control c = ui.get<Control>(f, name);
                        c.TextChanged += (o, a) => elsewhere |= Thread.CurrentThread.ManagedThreadId != main;
                        c.VisibleChanged += (o, a) => elsewhere |= Thread.CurrentThread.ManagedThreadId != main;
                    }
                    Assert.Equal("Finished", ui.box(() => ui.download(f)));
                    Assert.False(elsewhere);
                    f.Close();
                });
            }
            Assert.True(File.Exists(Path.Combine(dir, "abc12", "dog.png")));
            Assert.True(File.Exists(Path.Combine(dir, "xyz34", "sun.png")));
        }

        [Fact]
        public void update_check_tells_newer_same_and_unavailable()
        {
            using (stub s = new stub())
            {
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    // The stub's ver.txt gets this version followed by a colon.
                    s.version("1.0.1.0");
                    Assert.Equal("Version update", ui.box(() => ui.menu(f, "Options", "Check for update")));
                    // newupdate is 1 for a newer version, which also shows the update link. It is
                    // 2 for the same or an older version, and 0 when no version could be read.
                    Assert.Equal(1, f.newupdate);
                    Assert.True(ui.get<LinkLabel>(f, "lblUpdate").Visible);

                    s.version("0.9.10.0");
                    Assert.Equal("Version", ui.box(() => ui.menu(f, "Options", "Check for update")));
                    Assert.Equal(2, f.newupdate);

                    s.version("1.0.0.0");
                    ui.box(() => ui.menu(f, "Options", "Check for update"));
                    Assert.Equal(2, f.newupdate);

                    // With no version file in the stub's data folder, the check has nothing to
                    // read.
                    File.Delete(Path.Combine(s.data, "ver.txt"));
                    ui.box(() => ui.menu(f, "Options", "Check for update"));
                    Assert.Equal(0, f.newupdate);
                    f.Close();
                });
            }
        }
    }
}
