/*
 * Captures a form's screen area into a PNG file inside a ScreenShot folder beside the executable,
 * and can then select that file in Explorer.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Win32UI = System.Windows.Forms;

namespace A2300SetupManager.Util
{
    public static class UserScreenshot
    {
        static string ImagePath { get; set; }
        
        /// <summary>
        /// Runs once before first use and creates the folder, so a save never fails because the
        /// directory is missing.
        /// </summary>
        static UserScreenshot()
        {
            ImagePath = Path.Combine(Win32UI.Application.StartupPath, "ScreenShot");

            if (!Directory.Exists(ImagePath))
                Directory.CreateDirectory(ImagePath);
        }

        public static void SaveScreenshot(this Win32UI.Form form, bool showFolder = false)
        {
            // The seven-decimal OLE date changes in steps of about 8.6 ms, so captures taken
            // further apart than that get distinct names.
            string imageFullPath = Path.Combine(
                ImagePath, 
                string.Format("{0:f7}.{1}.png", 
                    DateTime.Now.ToOADate(), 
                    form.Name));

            using (Bitmap bmp = new Bitmap(form.Width, form.Height))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Capture or save errors are swallowed. The File.Exists check below then keeps
                // Explorer closed.
                try
                {
                    // Copies the screen pixels at the form's location, so any overlapping window
                    // appears in the image too.
                    g.CopyFromScreen(form.Location, Point.Empty, form.Size);
                    bmp.Save(imageFullPath, ImageFormat.Png);
                }
                catch
                {
                }
            }

            if (showFolder && File.Exists(imageFullPath))
            {
                string arguments = string.Format("/select, {0}", imageFullPath);
                System.Diagnostics.Process.Start("explorer.exe", arguments);
            }
        }
    }
}
