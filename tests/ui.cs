using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Imgdl_c.Tests
{
    //Drives the program's windows the way a user does
    static class ui
    {
        //One STA thread runs every window, as the program's UI thread does: the framework's
        //synchronization context (which ends the download thread) stays bound to the first one
        static Control host;

        static ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control made = null;
            Thread t = new Thread(() =>
            {
                made = new Control();
                made.CreateControl();
                ready.Set();
                //File -> Exit ends the loop; the next test needs it again
                while (true) Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            host = made;
        }

        //Runs the body on the UI thread
        public static void run(Action body)
        {
            Exception err = null;
            IAsyncResult done = host.BeginInvoke((Action)(() => { try { body(); } catch (Exception e) { err = e; } }));
            if (!done.AsyncWaitHandle.WaitOne(60000)) throw new TimeoutException("UI thread hung");
            if (err != null) ExceptionDispatchInfo.Capture(err).Throw();
        }

        public static frmMain start()
        {
            frmMain f = new frmMain();
            f.Show();
            Application.DoEvents();
            return f;
        }

        public static T get<T>(Control f, string name) where T : Control
        {
            return (T)f.Controls.Find(name, true)[0];
        }

        public static object field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        //Clicks a menu item of the main menu by its path of texts
        public static ToolStripMenuItem menu(Form f, params string[] path)
        {
            ToolStripItemCollection items = f.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            Application.DoEvents();
            return item;
        }

        //Clicks Download and waits until the download thread is done
        public static void download(frmMain f)
        {
            get<Button>(f, "btDownload").PerformClick();
            System.ComponentModel.BackgroundWorker worker = (System.ComponentModel.BackgroundWorker)field(f, "bgworker");
            while (worker.IsBusy)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static Form open(string name)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == name || f.Text == name || f.GetType().Name == name);
        }

        //Runs act and closes the message box that it shows; gives back the box's caption
        public static string box(Action act)
        {
            string caption = null;
            answer("MessageBoxForm", b => { caption = b.Text; b.Close(); });
            act();
            return caption;
        }

        //Waits on another thread for a window and hands it to act on the window's own thread
        public static void answer(string name, Action<Form> act)
        {
            Thread t = new Thread(() =>
            {
                for (int i = 0; i < 600; i++)
                {
                    Form f = open(name);
                    if (f != null && f.IsHandleCreated)
                    {
                        f.Invoke((Action)(() => act(f)));
                        return;
                    }
                    Thread.Sleep(50);
                }
            });
            t.IsBackground = true;
            t.Start();
        }
    }
}
