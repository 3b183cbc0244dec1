using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Imgdl_c.Tests
{
    public class service
    {
        static string folder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        [Fact]
        public void album_url_is_downloaded_into_the_folder_numbered()
        {
            reg.saveopts("", false, false, true, false);
            string dir = folder();
            using (stub s = new stub())
            {
                s.album("demo", "abc12", "cat.png", "dog.png");
                ui.run(() =>
                {
                    frmMain f = ui.start();
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    ui.get<TextBox>(f, "txturl").Text = "https://imgur.com/a/abc12#0";
                    Assert.Equal("Finished", ui.box(() => ui.download(f)));
                    Assert.Equal("Ready...", ui.get<Label>(f, "lblStatus").Text);
                    f.Close();
                });
            }
            Assert.Equal(new[] { "1.cat.png", "2.dog.png" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal("dog.png", File.ReadAllText(Path.Combine(dir, "2.dog.png")));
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
                    ui.get<TextBox>(f, "txturl").Text = "nosuch";
                    ui.download(f);
                    Label status = ui.get<Label>(f, "lblStatus");
                    Assert.Equal("404: Album not found...", status.Text);
                    Assert.Equal(Color.Red, status.ForeColor);
                    f.Close();
                });
            }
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
                    ui.menu(f, "Download Type", "User Album List");
                    ui.get<TextBox>(f, "txtpath").Text = dir;
                    ui.get<TextBox>(f, "txturl").Text = "demo";
                    Assert.Equal("Finished", ui.box(() => ui.download(f)));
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
                    s.version("1.0.1.0");
                    Assert.Equal("Version update", ui.box(() => ui.menu(f, "Options", "Check for update")));
                    Assert.Equal(1, f.newupdate);
                    Assert.True(ui.get<LinkLabel>(f, "lblUpdate").Visible);

                    s.version("0.9.10.0");
                    Assert.Equal("Version", ui.box(() => ui.menu(f, "Options", "Check for update")));
                    Assert.Equal(2, f.newupdate);

                    s.version("1.0.0.0");
                    ui.box(() => ui.menu(f, "Options", "Check for update"));
                    Assert.Equal(2, f.newupdate);

                    File.Delete(Path.Combine(s.data, "ver.txt"));
                    ui.box(() => ui.menu(f, "Options", "Check for update"));
                    Assert.Equal(0, f.newupdate);
                    f.Close();
                });
            }
        }
    }
}
