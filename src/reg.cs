using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Imgdl_c
{
    public static class reg
    {
        public static int posx;
        public static int posy;

        //All settings live under this key of HKEY_CURRENT_USER
        private const string keyname = "Software\\Imgdl";

        //Read the settings into the main form
        public static void getreg()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyname))
            {
                frmMain.albumpath = (string)key.GetValue("albumpath", "");
                frmMain.updateonstart = Convert.ToBoolean(key.GetValue("updateonstart", false));
                frmMain.openlocation = Convert.ToBoolean(key.GetValue("openlocation", false));
                frmMain.autonumber = Convert.ToBoolean(key.GetValue("autonumber", false));
                frmMain.saveform = Convert.ToBoolean(key.GetValue("saveform", false));
            }
        }

        //Store the settings from the options window
        public static void saveopts(string albumpath, bool updateonstart, bool openlocation, bool autonumber, bool saveform)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyname))
            {
                key.SetValue("albumpath", albumpath);
                key.SetValue("updateonstart", updateonstart);
                key.SetValue("openlocation", openlocation);
                key.SetValue("autonumber", autonumber);
                key.SetValue("saveform", saveform);
            }
        }

        //Store the window position
        public static void savepos(int x, int y)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyname))
            {
                key.SetValue("posx", x);
                key.SetValue("posy", y);
            }
        }

        //Give back the stored window position, or the centre of the screen when there is none
        //or when a window of this size would not be on the screen there
        public static void getpos(int height, int width)
        {
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            posx = screen.Left + (screen.Width - width) / 2;
            posy = screen.Top + (screen.Height - height) / 2;

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyname))
            {
                object x = key.GetValue("posx");
                object y = key.GetValue("posy");

                if (x != null && y != null && SystemInformation.VirtualScreen.Contains(new Rectangle((int)x, (int)y, width, height)))
                {
                    posx = (int)x;
                    posy = (int)y;
                }
            }
        }
    }
}
