/*
 * Takes a download folder and an album URL, code or user name, then downloads the images on a
 * BackgroundWorker. DoWork first calls chkpaths, which turns the text boxes into dlpath and
 * dlcode. In single-album mode it then calls getpiclist, which fills dllist and imgur from a web
 * service, and dlpics, which saves each listed file into dlpath. In user-list mode getalblist
 * first fills alblist and albcount, and the loop repeats getpiclist and dlpics for each album code
 * with its own subfolder. These steps pass data only through instance fields, so each must run
 * after the one that sets what it reads. Status text from the worker thread goes through statlbl
 * and statalb, which hand the update to the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.ComponentModel;


namespace Imgdl_c
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Target folder for the images. chkpaths builds it and ends it with a backslash, dlpics
        /// adds file names straight onto it, and the user-list loop rebuilds it for each album.
        /// </summary>
        public string dlpath = "";
        /// <summary>
        /// The album code or user name taken from txturl, sent to the web service as a query
        /// parameter.
        /// </summary>
        public string dlcode = "";
        public string dlproto = "";
        public string albumcode = "";

        public string atitle;

        /// <summary>
        /// File names from the latest getpiclist call; each one is appended to imgur to form its
        /// download URL.
        /// </summary>
        public string[] dllist;
        /// <summary>
        /// Album codes from getalblist; albcount is their count, and the user-list loop walks them
        /// in order.
        /// </summary>
        public string[] alblist;
        public int albcount = 0;
        /// <summary>
        /// 0 selects single album and 1 selects user album list; DoWork treats any other value as
        /// single album.
        /// </summary>
        public int dltype = 0;
        /// <summary>
        /// Result of the last chkver call: 0 failed, 1 newer version online, 2 up to date.
        /// </summary>
        public int newupdate = 0;

        /// <summary>
        /// URL prefix for image downloads, always ending in "/" once getpiclist succeeds.
        /// </summary>
        public string imgur;
        /// <summary>
        /// When non-empty, chkpaths puts albumpath in front of the txtpath text, and setdl turns
        /// txtpath into a folder name with the Select button disabled.
        /// </summary>
        public static string albumpath;
        public static bool updateonstart;
        public static bool openlocation;
        public static bool autonumber;
        public static bool saveform;

        /// <summary>
        /// Kept in fields so that a second menu click shows the same instance while it is still
        /// open.
        /// </summary>
        frmAbout frmAbout = new frmAbout();
        frmOptions frmOptions = new frmOptions();

        /// <summary>
        /// Tray icon built by trayicon at Load and disposed in FormClosing.
        /// </summary>
        NotifyIcon nicon = new NotifyIcon();
        ContextMenu nimenu = new ContextMenu();

        public frmMain()
        {
            InitializeComponent();
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            //Start up code here.
            reg.getreg();
            // reg.getreg runs before any of the static option fields below are read, and setdl
            // reads albumpath, so it must stay after this call.
            trayicon();

            if (saveform)
            {
                // The form size is passed to reg.getpos, and the position it leaves in reg.posx
                // and reg.posy is applied with a manual start position.
                reg.getpos(this.Size.Height, this.Size.Width);
                this.StartPosition = FormStartPosition.Manual;
                this.Location = new Point(reg.posx, reg.posy);
            }
            else
            {
                CenterToParent();
            }

            //Set version
            fnc.getver();
            this.Text += " v" + fnc.vmajor + "." + fnc.vrev + fnc.vbuild;

            //Set status
            lblStatus.ForeColor = System.Drawing.Color.Black;

            //Start up and check for update
            if (updateonstart)
            {
                // When a newer version is found, chkver reveals the update link through
                // showupdate.
                chkver();
            }

            //Set the directory paths
            setdl();

            //Set defaults
            dltype = 0;
            // These defaults match what the Single Album menu handler sets.
            lblDltype.Text = "Download type: Single album";
            tsmSingle.Checked = true;
            tsmUser.Checked = false;
            statlbl("Ready", 1);
        }

        /// <summary>
        /// If the worker is busy the user is asked first. No keeps the form open, and Yes requests
        /// cancellation before the position is saved.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Check if the background worker is busy
            if (bgworker.IsBusy)
            {                
                DialogResult result = MessageBox.Show("The download thread is busy, are you sure you want to exit?",
                    "Download in progress",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    canceldl();
                }
                else
                {
                    // Returning here also skips saving the position and disposing the tray icon.
                    e.Cancel = true;
                    return;
                }
            }

            //Save the form position
            reg.savepos(this.Location.X, this.Location.Y);
            nicon.Dispose(); //Clear the notification icon so it does not linger
        }
        
        //System tray icon
        private void trayicon()
        {
            // The tray menu reuses the menu-strip handlers, so update, options and exit behave the
            // same from either place. A "-" entry shows as a separator.
            nimenu.MenuItems.Add("Center to screen", new EventHandler(centerform));
            nimenu.MenuItems.Add("-");
            nimenu.MenuItems.Add("Check for update", new EventHandler(tsmUpdate_Click));
            nimenu.MenuItems.Add("Options", new EventHandler(optionsToolStripMenuItem1_Click));
            nimenu.MenuItems.Add("-");
            nimenu.MenuItems.Add("Exit", new EventHandler(tsmExitBut_Click));
            nicon.ContextMenu = nimenu;
            nicon.BalloonTipTitle = "Imgdl: Imgur Album Downloader";
            nicon.BalloonTipText = "Restore";
            // Uses the form icon, which InitializeComponent has already loaded from resources.
            nicon.Icon = this.Icon;
            nicon.Visible = true;
        }

        public void centerform(Object sender, EventArgs e)
        {
            CenterToScreen();
        }

        //Label and status functions
        public void statlbl(string msg, int fcolor)
        {
            // This turns off the cross-thread check for the whole application, not just this
            // label. A call from the BackgroundWorker thread is still handed to the UI thread.
            Control.CheckForIllegalCrossThreadCalls = false;

            // A call from the worker thread re-enters this method on the UI thread through a
            // blocking Invoke, so the label is only touched on the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action<string, int>(statlbl), msg, fcolor);
                return;
            }

            // Only 2 (red) and 3 (green) change the color; 0, 1 and any other value give black.
            switch (fcolor)
            {
                case 0:
                    lblStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case 1:
                    lblStatus.ForeColor = System.Drawing.Color.Black;
                    break;
                case 2:
                    lblStatus.ForeColor = System.Drawing.Color.Red;
                    break;
                case 3:
                    lblStatus.ForeColor = System.Drawing.Color.Green;
                    break;
                default:
                    lblStatus.ForeColor = System.Drawing.Color.Black;
                    break;
            }
            
            // The text gets a trailing ellipsis, so "Ready" shows as "Ready...". Refresh repaints
            // at once, even while the caller keeps working.
            lblStatus.Text = msg + "...";
            lblStatus.Refresh();
        }
        
        /// <summary>
        /// Same thread handling as statlbl, for the per-album progress label used in user-list
        /// mode.
        /// </summary>
        public void statalb(string albmsg)
        {
            Control.CheckForIllegalCrossThreadCalls = false;

            if (InvokeRequired)
            {
                Invoke(new Action<string>(statalb), albmsg);
                return;
            }

            lblAlbum.Text = albmsg + "...";
            lblAlbum.Refresh();
        }

        //Return a value if in a new version is available
        //0 = Error
        //1 = New version
        //2 = Current version
        private int chkver()
        {
            statlbl("Checking for new version", 1);
            try
            {
                WebClient wc = new WebClient();
                statlbl("Reading version", 1);
                Stream data = wc.OpenRead(new Uri("http://updates.example/imgdl/ver.txt"));
                StreamReader read = new StreamReader(data);
                string verdata = read.ReadToEnd();
                wc.Dispose();
                data.Dispose();
                read.Dispose();
                string[] arr = verdata.Split(new Char[] { ':' });
                string onver = arr[0];
                string appver = System.Windows.Forms.Application.ProductVersion;

                // Versions are compared part by part, so "1.2.10" is newer than "1.2.9" and
                // "0.9.10.0" is older than "1.0.0.0". A value that is no version throws and is
                // reported as unavailable.
                Version conver = new Version(onver);
                // Application.ProductVersion is parsed the same way, so both sides are compared as
                // Version values.
                Version currver = new Version(appver);
                
                if (conver > currver)
                {
                    // Exactly one of the two comparisons holds, so newupdate is always 1 or 2 on
                    // this path.
                    newupdate = 1;
                    showupdate();
                }

                if (conver <= currver)
                {
                    newupdate = 2;
                }

                // A failed check sets 0 in the catch below, whatever an earlier check gave.
                return newupdate;
            }
            catch
            {
                newupdate = 0;
                statlbl("Unable to obtain online version", 2);
                return newupdate;
            }
        }


        /// <summary>
        /// Expects a response of the form "name:name:...|base". For example, "a.jpg:b.png|" yields
        /// dllist ["a.jpg","b.png"] and the default image host as base. A response with no '|'
        /// throws on arr[1] and ends in the catch.
        /// </summary>
        private bool getpiclist()
        {
            statlbl("Getting image list", 1);

            try
            {
                string addr = "http://updates.example/imgdl/imgurdl.php?";
                WebClient dl = new WebClient();
                // The query carries the album code as c and the running product version as v.
                Stream data = dl.OpenRead(new Uri(addr + "c=" + dlcode + "&v=" + Application.ProductVersion));
                StreamReader read = new StreamReader(data);
                string imgdata = read.ReadToEnd();
                dl.Dispose();
                data.Dispose();
                read.Dispose();
                
                string[] arr = imgdata.Split(new Char[] { '|' });
               
                imgur = arr[1];

                // An empty base falls back to the default image host, and the "/" added next lets
                // a file name be appended directly.
                if (imgur == "")
                {
                    imgur = "http://i.imgur.com";
                }

                imgur += "/";
                dllist = arr[0].Split(new Char[] { ':' });

                //Error handling
                if (dllist[0] == "err_404")
                {
                    // Error tokens come in the first list entry. err_badurl is reported like a
                    // 404, and any other entry containing "err_" also returns false, with no
                    // status message.
                    statlbl("404: Album not found", 2);
                    return false;
                }
                else if (dllist[0] == "err_500")
                {
                    statlbl("500: Internal Server Error", 2);
                    return false;
                }
                else if (dllist[0] == "err_502")
                {
                    statlbl("502: Bad Gateway", 2);
                    return false;
                }
                else if (dllist[0] == "err_503")
                {
                    statlbl("503: Service Unavailable", 2);
                    return false;
                }
                else if (dllist[0] == "err_504")
                {
                    statlbl("504: Gateway Timeout", 2);
                    return false;
                }
                else if (dllist[0] == "err_badurl")
                {
                    statlbl("404: Album not found", 2);
                    return false;
                }
                else
                {
                    return !dllist[0].Contains("err_");
                }
            }
            catch
            {
                // The catch takes every exception, including a malformed response, and reports it
                // as a connection failure. This runs on the worker thread.
                MessageBox.Show("Unable to connect to the Internet");
                statlbl("No Internet Connection", 2);
                return false;
            }
        }

        /// <summary>
        /// The user name is sent as u, and the reply is a ':'-separated list of album codes. An
        /// empty reply still gives one empty entry, so albcount is 1.
        /// </summary>
        private bool getalblist()
        {
            statlbl("Getting album list", 1);
            
            try
            {
                string addr = "http://updates.example/imgdl/imgdlu.php?u=";
                WebClient dl = new WebClient();
                Stream data = dl.OpenRead(new Uri(addr + dlcode));
                StreamReader read = new StreamReader(data);
                string albdata = read.ReadToEnd();
                dl.Dispose();
                data.Dispose();
                read.Dispose();
                alblist = albdata.Split(new Char[] { ':' });
                albcount = alblist.Length;

                //Error handling
                if (alblist[0] == "err_404")
                {
                    statlbl("404: Album not found", 2);
                    return false;
                }
                else if (alblist[0] == "err_500")
                {
                    statlbl("500: Internal Server Error", 2);
                    return false;
                }
                else if (alblist[0] == "err_502")
                {
                    statlbl("502: Bad Gateway", 2);
                    return false;
                }
                else if (alblist[0] == "err_503")
                {
                    statlbl("503: Service Unavailable", 2);
                    return false;
                }
                else if (alblist[0] == "err_504")
                {
                    statlbl("504: Gateway Timeout", 2);
                    return false;
                }
                else if (alblist[0] == "err_badurl")
                {
                    statlbl("404: Album not found", 2);
                    return false;
                }
                else
                {
                    return !alblist[0].Contains("err_");
                }
            }
            catch
            {
                MessageBox.Show("Unable to connect to the Internet");
                statlbl("No Internet Connection", 2);
                return false;
            }
        }

        private bool chkpaths()
        {
            // Plain concatenation with no separator added. albumpath "D:\Pics\" and txtpath "cats"
            // give "D:\Pics\cats", so albumpath needs its own trailing separator.
            if (albumpath != "")
            {
                dlpath = albumpath + txtpath.Text;
            }
            else
            {
                dlpath = txtpath.Text;
            }

            //Check path
            if (dlpath == "")
            {
                MessageBox.Show("Please enter a download path to continue", "No download path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (!Directory.Exists(dlpath) && dltype == 0)
            {
                // Only single-album mode checks for or creates the folder here; user-list mode
                // creates one folder per album in DoWork.
                statlbl("Invalid path", 2);
                DialogResult result = MessageBox.Show("The save to directory does not exists\nDo you want to create it?", "Invalid save path", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    try
                    {
                        statlbl("Creating directory", 1);
                        Directory.CreateDirectory(dlpath);
                    }
                    catch
                    {
                        MessageBox.Show("Unable to create directory.", "Create error", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                else
                {
                    statlbl("Ready", 1);
                    return false;
                }
            }

            //Add ending slash to path
            if (dlpath.Substring(dlpath.Length - 1) != "\\")
            {
                // dlpath is non-empty here, so the Substring is in range. "D:\Pics\cats" becomes
                // "D:\Pics\cats\".
                dlpath = dlpath + "\\";
            }

            if (txturl.Text == "")
            {
                MessageBox.Show("Please enter an Imgur link or code to continue", "No album to download", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            
            dlproto = "";
            dlcode = txturl.Text;

            if (dlcode.Contains("imgur.com/a/"))
            {
                dlcode = dlcode.Replace("imgur.com/a/", "");
            }

            if (dlcode.Contains("/all"))
            {
                dlcode = dlcode.Replace("/all", "");
            }

            if (dlcode.Contains("/embed"))
            {
                dlcode = dlcode.Replace("/embed", "");
            }

            if (dlcode.Contains("http://"))
            {
                dlproto = "http://";
                dlcode = dlcode.Replace(dlproto, "");
            }

            if (dlcode.Contains("https://"))
            {
                dlproto = "https://";
                dlcode = dlcode.Replace(dlproto, "");
            }

            if (dlcode.Contains("#"))
            {
                int hash = dlcode.IndexOf("#");

                // A '#' at index 0 is left in place; only a later one cuts the code.
                if (hash > 0)
                {
                    dlcode = dlcode.Substring(0, hash);
                }
            }

            if (dlcode.Contains("/"))
            {
                int slash = dlcode.IndexOf("/");

                // Keeps the text before the first slash, so "AbC12/layout" becomes "AbC12"; a
                // leading slash is kept.
                if (slash > 0)
                {
                    dlcode = dlcode.Substring(0, slash);
                }
            }
            
            return true;
        }
        
        /// <summary>
        /// Runs on the worker thread, so every progress-bar change goes through Invoke. Skipped and
        /// failed entries still advance dlstep, which the completion test below counts on.
        /// </summary>
        private void dlpics(string[] dllist)
        {
            int icount = dllist.Length;
            int dlstep = 0;
            int fail = 0;
            
            WebClient web = new WebClient();

            try
            {
                Invoke(new Action(() => prgBar.Value = prgBar.Minimum));
                Invoke(new Action(prgBar.Refresh));

                foreach (string img in dllist)
                {
                    dlstep++;
                    statlbl("Downloading " + dlstep + " of " + icount, 1);

                    // Integer arithmetic drops any fraction: with Maximum 100 and 3 images, step 1
                    // gives 100*1/3 = 33, step 2 gives 66 and step 3 gives 100. An empty list never
                    // reaches this line because the loop body does not run.
                    int progress = prgBar.Maximum * dlstep / icount;

                    Invoke(new Action(() => prgBar.Value = progress));

                    // With autonumber the list position goes in front of the name: the third entry
                    // "x.jpg" is saved as "3.x.jpg".
                    string fname = dlpath + img;

                    if (autonumber)
                    {
                        fname = dlpath + dlstep + "." + img;
                    }
                    else if (!autonumber)
                    {
                        fname = dlpath + img;
                    }

                    // A name that resolves outside dlpath, such as "..\x.jpg", is counted as a
                    // failure and not downloaded.
                    if (!isinside(dlpath, fname))
                    {
                        fail = fail + 1;
                        continue;
                    }

                    // A failed image is counted and the rest of the list still downloads.
                    try
                    {
                        web.DownloadFile(imgur + img, fname);
                    }
                    catch (WebException)
                    {
                        fail = fail + 1;
                    }
                }
                
            }
            catch (WebException ex)
            {
                // A WebException outside the per-image try is counted only when its message holds
                // "(404)". Other exception types leave the method and reach RunWorkerCompleted as
                // e.Error.
                if (ex.Message.Contains("(404)"))
                {
                    fail = fail + 1;
                }
            }

            // For example, 2 misses out of 10 entries show "2 of 10 images could not be
            // downloaded".
            if (fail > 0)
            {
                MessageBox.Show(fail + " of " + icount + " images could not be downloaded", "Download errors", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // True once the loop has run to its end, including skipped and failed entries. An
            // empty list gives 0 == 0, so it also reports completion.
            if (dlstep == icount)
            {
                statlbl("Download complete", 1);
                
                // In user-list mode the per-album message is left out; DoWork shows one message
                // after the last album.
                if (dltype == 0)
                {
                    if (openlocation)
                    {
                        Process.Start(dlpath);
                    }
                    else
                    {
                        MessageBox.Show("Download complete", "Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }

                // Clearing txtpath here is why the user-list loop copies txtpath into odlpath
                // before its first album.
                Invoke(new Action(() => txtpath.Text = ""));
                Invoke(new Action(() => txturl.Text = ""));
            }

            
            Invoke(new Action(() => prgBar.Value = prgBar.Minimum));
            web.Dispose();
            statlbl("Ready", 1);
            return;
        }

        private void canceldl()
        {
            // CancelAsync only sets CancellationPending on the worker; the status label is reset
            // right away.
            bgworker.CancelAsync();
            statlbl("Ready", 1);
        }

        //Check that a path resolves to a location below the given folder
        private static bool isinside(string basedir, string target)
        {
            // GetFullPath resolves ".." segments. The separator added to root stops "D:\a" from
            // matching "D:\ab\x", and the length test rejects the base folder itself. An invalid
            // path throws and gives false.
            try
            {
                string root = Path.GetFullPath(basedir);
                if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    root += Path.DirectorySeparatorChar;
                }
                string full = Path.GetFullPath(target);
                return full.Length > root.Length && full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Switches the path field between a folder name under albumpath and a full path picked
        /// with the Select button.
        /// </summary>
        private void setdl()
        {
            //Set the path information

            if (albumpath.Length > 0)
            {
                btPath.Enabled = false;
                lblPath.Text = "Name of the download folder:";
                txtpath.AutoCompleteMode = AutoCompleteMode.None;
            }
            else
            {
                btPath.Enabled = true;
                lblPath.Text = "Choose download path:";
                txtpath.AutoCompleteMode = AutoCompleteMode.Suggest;
            }
        }

        private void showupdate()
        {
            // Only newupdate 1 shows the link; 0 and 2 hide it.
            switch (newupdate)
            {
                case 1:
                    lblUpdate.Visible = true;
                    break;
                default:
                    lblUpdate.Visible = false;
                    break;
            }


        }
        //source code events
        private void sitelink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://links.example/?73ea2");
        }

        private void logoBox_Click(object sender, EventArgs e)
        {
            Process.Start("http://links.example/?73ea2");
        }

        private void btPath_Click(object sender, EventArgs e)
        {
            statlbl("Choosing download directory", 1);
            DialogResult result = fdialog.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                // A separator is added after the chosen folder, so "D:\Pics" becomes "D:\Pics\".
                txtpath.Text = fdialog.SelectedPath + "\\";
                dlpath = txtpath.Text;
                statlbl("Please insert a URL", 1);
            }
            else
            {
                statlbl("Ready", 1);                
                return;
            }
            
        }

        private void btDownload_Click(object sender, EventArgs e)
        {
            
            // A click while a download is running is ignored, as RunWorkerAsync would throw.
            if (!bgworker.IsBusy)
            {
                bgworker.RunWorkerAsync();
            }
        }
        
        /// <summary>
        /// Runs on the worker thread. chkpaths applies the same URL clean-up to a user name as to
        /// an album code, and a false result ends the work with nothing downloaded.
        /// </summary>
        private void bgworker_DoWork(object sender, DoWorkEventArgs e)
        {
            //Check single album download
            if (chkpaths())
            {
                switch (dltype)
                {
                    case 0: //Single album
                        if (getpiclist())
                        {
                            dlpics(dllist);
                        }
                        break;
                    case 1: //Multi album
                        if (getalblist())
                        {
                            // Copied before the loop because dlpics clears txtpath after each
                            // album completes.
                            string odlpath = txtpath.Text;
                            Invoke(new Action(() => lblAlbum.Visible = true));

                            // The counter is incremented inside the body, so after its first
                            // line alb is one-based. That is why the progress text can show
                            // "alb of albcount" directly.
                            for (int alb = 0; alb != albcount; )
                            {
                                dlcode = alblist[alb++];

                                // Each album gets its own subfolder: albumpath "" with odlpath
                                // "D:\Pics" and code "AbC12" gives "D:\Pics\AbC12\".
                                if (albumpath != "")
                                    dlpath = albumpath + odlpath + "\\" + dlcode + "\\";
                                else
                                    dlpath = odlpath + "\\" + dlcode + "\\";

                                string albbase = (albumpath != "" ? albumpath + odlpath : odlpath) + "\\";
                                // Skips album codes that would resolve outside the user folder,
                                // such as "..".
                                if (!isinside(albbase, dlpath))
                                {
                                    continue;
                                }

                                if (dlpath == "")
                                {
                                    MessageBox.Show("Please enter a download path to continue", "No download path", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    return;
                                }
                                else if (!Directory.Exists(dlpath))
                                {
                                    statlbl("Creating directory", 1);
                                    // A failure here is not caught, so it ends DoWork and reaches
                                    // RunWorkerCompleted as e.Error.
                                    Directory.CreateDirectory(dlpath);
                                }

                                //Album download
                                statalb("Downloading album " + alb + " of " + albcount);
                                
                                // dlcode now holds this album's code, so getpiclist fetches that
                                // album. A failed fetch leaves the method, so the remaining
                                // albums, the label hide and the final message are all skipped.
                                if (getpiclist())
                                {
                                    dlpics(dllist);                        
                                }
                                else
                                {
                                    return;
                                }
                            }
                            Invoke(new Action(() => lblAlbum.Visible = false));
                            MessageBox.Show("Download complete", "Finished", MessageBoxButtons.OK, MessageBoxIcon.Information);    
                        }
                        break;
                    default: //Single album
                        if (getpiclist())
                        {
                            dlpics(dllist);
                        }
                        break;
                }
                return;
            }
        }

        /// <summary>
        /// e.Error is set when DoWork throws, and its message is shown in red.
        /// </summary>
        private void bgworker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //An error that DoWork did not catch ends the download; show it
            if (e.Error != null)
            {
                statlbl(e.Error.Message, 2);
            }
        }

        private void bgworker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            prgBar.Value = e.ProgressPercentage;
        }

        //Top Menu Items
        private void tsmHelp_Click(object sender, EventArgs e)
        {
            Process.Start("http://links.example/?ba47a");
        }
        
        private void tsmAboutBut_Click(object sender, EventArgs e)
        {
            // After the form has been closed, a new instance is made and kept in the field.
            if (frmAbout.Created)
            {
                frmAbout.Show();
            }
            else
            {
                frmAbout = new frmAbout();
                frmAbout.Show();
            }
        }

        //Exit

        private void tsmExitBut_Click(object sender, EventArgs e)
        {
            //Cancel threads and exit
            bgworker.CancelAsync();
            bgworker.Dispose();                
            // Application.Exit raises FormClosing on the open form, so the busy-worker prompt and
            // position saving there still run.
            Application.Exit();
            
        }

        //site link
        private void lblUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://links.example/?549bf");
        }

        private void visitQuasanexcomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://links.example/?73ea2");
        }

        /// <summary>
        /// chkver updates newupdate first, and the message below is chosen by its 0, 1 or 2.
        /// Accepting the offer opens the download page and exits.
        /// </summary>
        private void tsmUpdate_Click(object sender, EventArgs e)
        {            
            chkver();
            if (newupdate == 1)
            {
                DialogResult result = MessageBox.Show("A new version is available. Would you like to visit\n my site to download it?",
                    "Version update",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    Process.Start("http://links.example/?549bf");
                    statlbl("closing down", 1);
                    Application.Exit();
                }
            }
            else if (newupdate == 2)
            {
                MessageBox.Show("Version is up to date",
                    "Version",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Unable to obtain online version",
                    "Version",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            statlbl("Ready", 1);
        }

        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Created is false once the form has been closed, so a new instance replaces the one
            // in the field.
            if (frmOptions.Created)
            {
                frmOptions.Show();
            }
            else
            {
                frmOptions = new frmOptions();
                frmOptions.Show();
            }
        }

        private void singleAlbumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dltype 0 sends DoWork down the single-album path, and the prompt asks for an album
            // URL or code.
            dltype = 0;
            lblDltype.Text = "Download type: Single album";
            tsmSingle.Checked = true;
            tsmUser.Checked = false;
            lblStep2Directions.Text = "Enter the Imgur album URL or code:";
        }

        private void userAlbumListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // dltype 1 sends DoWork down the user-list path, and the same text box then takes a
            // user name.
            dltype = 1;
            lblDltype.Text = "Download type: User gallery";
            tsmSingle.Checked = false;
            tsmUser.Checked = true;
            lblStep2Directions.Text = "Enter the Imgur user name:";
        }

    }
}
