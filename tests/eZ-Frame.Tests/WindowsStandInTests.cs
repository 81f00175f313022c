/*
 * Each test starts the frame on one picture, fires a context-menu item or a mouse press on the
 * picture box, and checks the outside effect: desktop registry values and a saved bitmap, a log
 * line from the program run out of stubs, or the menu's visibility.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace eZ_Frame.Tests
{
    /// <summary>
    /// The commands whose host is Windows, through the stand-ins in stubs/.
    /// </summary>
    public class WindowsStandInTests : FrameTest
    {
        [Fact]
        public void SetAsWallpaper_SavesThePictureOnScreen_AndSetsEachStyle()
        {
            // Creates the Desktop key up front so the OpenSubKey call below finds it.
            Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop").Close();
            Picture("a.bmp", 64, 48);
            WriteSettings(PictureDir);
            Start();

            // Each entry is menu prefix, expected WallpaperStyle and TileWallpaper; "tiled:1:1"
            // clicks tiledToolStripMenuItem and expects both values to be "1".
            foreach (var item in new[] { "stretched:2:0", "centered:1:0", "tiled:1:1" })
            {
                string[] expected = item.Split(':');
                string wallpaper = Path.Combine(Path.GetTempPath(), "wallpaper.bmp");
                // Deleting the old file makes the size check read the bitmap this click wrote.
                File.Delete(wallpaper);

                Get<ToolStripMenuItem>(MainForm, expected[0] + "ToolStripMenuItem").PerformClick();

                RegistryKey desktop = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop");
                Assert.Equal(expected[1], desktop.GetValue("WallpaperStyle"));
                Assert.Equal(expected[2], desktop.GetValue("TileWallpaper"));
                using (var saved = new Bitmap(wallpaper)) Assert.Equal(new Size(64, 48), saved.Size);
            }
        }

        [Fact]
        public void FindImage_RunsExplorerWithThePictureOnScreen()
        {
            string stubs = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(stubs, "stubs", "Explorer.exe"))) stubs = Path.GetDirectoryName(stubs);
            string path = Environment.GetEnvironmentVariable("PATH");
            string log = Path.Combine(Path.GetTempPath(), "explorer-stand-in.log");
            File.Delete(log);
            string picture = Picture("my picture.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            try
            {
                // Putting stubs first on PATH makes the command run the Explorer.exe found there;
                // PATH is process-wide, so the finally block restores it.
                Environment.SetEnvironmentVariable("PATH", Path.Combine(stubs, "stubs") + ":" + path);

                Get<ToolStripMenuItem>(MainForm, "findImageToolStripMenuItem").PerformClick();

                // The command may finish after PerformClick returns, so the log is polled for the
                // full path of the shown picture.
                WaitFor(() => File.Exists(log) && File.ReadAllText(log).Contains("show " + picture));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void PressingThePicture_DragsWithTheLeftButton_AndOpensTheMenuWithTheRight()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            PictureBox frame = Get<PictureBox>(MainForm, "Frame");
            ContextMenuStrip menu = Get<ContextMenuStrip>(MainForm, "FrameContext");

            Raise(frame, "OnMouseDown", Press(MouseButtons.Left));
            Assert.False(menu.Visible);

            Raise(frame, "OnMouseDown", Press(MouseButtons.Right));
            Assert.True(menu.Visible);
            // Closing the menu keeps it from staying open after the test.
            menu.Close();
        }
    }
}
