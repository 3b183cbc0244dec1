/*
 * Splits the program's product version into major, minor and build numbers, which are kept in
 * static fields for display.
 */
using System;
using System.Windows.Forms;

namespace Imgdl_c
{
    public static class fnc
    {
        public static int vmajor;
        /// <summary>
        /// Holds the minor number, not the revision.
        /// </summary>
        public static int vrev;
        public static int vbuild;

        //Split the program version into its parts
        public static void getver()
        {
            Version ver = new Version(Application.ProductVersion);
            vmajor = ver.Major;
            vrev = ver.Minor;
            vbuild = ver.Build;
        }
    }
}
