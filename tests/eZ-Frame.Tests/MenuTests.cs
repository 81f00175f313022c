/*
 * Clicks the main window's settings, About and Exit menu items and checks what they change: the
 * form's controls, Settings.bin, the slideshow list and timer, and the messages and balloons
 * shown. Each test prepares pictures and settings first, then starts the window and opens forms
 * with PerformClick.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace eZ_Frame.Tests
{
    public class MenuTests : FrameTest
    {
        /// <summary>
        /// PerformClick returns while the settings form is still open, so that form is modeless. It
        /// is looked up among the open forms after a short pump.
        /// </summary>
        private frmSettings OpenSettings()
        {
            Get<ToolStripMenuItem>(MainForm, "settingsToolStripMenuItem").PerformClick();
            Pump(50);
            return OpenForm<frmSettings>();
        }

        [Fact]
        public void Settings_ShowsTheSavedValues_AndSaveStoresThemAndRescans()
        {
            Picture("a.bmp", 60, 60);
            string otherDir = Path.Combine(WorkDir, "other");
            Directory.CreateDirectory(otherDir);
            string other = Path.Combine(otherDir, "z.bmp");
            // z.bmp is made in the picture folder and then copied, so the other folder holds
            // exactly one picture.
            File.Copy(Picture("z.bmp", 60, 60), other);
            WriteSettings(PictureDir, interval: 30, maxDimension: 300);
            Start();

            frmSettings settings = OpenSettings();
            TextBox maxDimension = Get<TextBox>(settings, "txtMaxDimension");
            TrackBar seconds = Get<TrackBar>(settings, "sliderSeconds");
            Button mainDir = Get<Button>(settings, "btnMainDir");
            Assert.Equal("300", maxDimension.Text);
            Assert.Equal(30, seconds.Value);
            Assert.False(Get<CheckBox>(settings, "chkShowRandomOrder").Checked);
            Assert.False(Get<CheckBox>(settings, "chkScanSubDirs").Checked);
            // The main folder is held in the button's Tag rather than in a text box, so the test
            // sets Tag directly instead of going through a folder dialog.
            Assert.Equal(PictureDir, mainDir.Tag);

            maxDimension.Text = "150";
            seconds.Value = 60;
            Get<CheckBox>(settings, "chkScanSubDirs").Checked = true;
            Get<CheckBox>(settings, "chkShowRandomOrder").Checked = true;
            mainDir.Tag = otherDir;
            Get<ToolStripMenuItem>(settings, "saveToolStripMenuItem").PerformClick();

            Assert.Contains("Saved!", Messages);
            Settings saved = ReadSettings();
            Assert.Equal(150, saved.MaxDimension);
            Assert.Equal(60, saved.SecondInterval);
            Assert.True(saved.ScanSubDirs);
            Assert.True(saved.ShowRandomOrder);
            Assert.Equal(otherDir, saved.MainDir);
            // Saving also applies the settings at once. The new interval takes effect, the picture
            // list is rescanned to the single file in the other folder, and that file goes on
            // screen.
            Assert.Equal(60, MainForm.SecondsToWait);
            Assert.Equal(new[] { other }, Get<List<string>>(MainForm, "fileEntries"));
            Assert.Equal(other, ShownPath);
        }

        [Fact]
        public void Settings_RefusesAMaxDimensionThatIsNotAWholeNumberOfAtLeast50()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            frmSettings settings = OpenSettings();
            TextBox maxDimension = Get<TextBox>(settings, "txtMaxDimension");

            // A value that is not a number and a number under 50 are each refused with their own
            // message, in that order.
            maxDimension.Text = "abc";
            Get<ToolStripMenuItem>(settings, "saveToolStripMenuItem").PerformClick();
            maxDimension.Text = "49";
            Get<ToolStripMenuItem>(settings, "saveToolStripMenuItem").PerformClick();

            Assert.Equal(new[]
            {
                "Max frame dimension must be a positive integer!",
                "Max frame dimension is not allowed to be less than 50 pixels!"
            }, Messages);
            // Both saves were refused, so Settings.bin keeps the 200 that WriteSettings wrote by
            // default.
            Assert.Equal(200, ReadSettings().MaxDimension);
        }

        [Fact]
        public void Settings_ToAFolderWithoutPictures_FallsBackAndStopsTheSlideshow()
        {
            string shown = Picture("a.bmp", 60, 60);
            string empty = Path.Combine(WorkDir, "empty");
            Directory.CreateDirectory(empty);
            WriteSettings(PictureDir);
            Start();
            frmSettings settings = OpenSettings();

            Get<Button>(settings, "btnMainDir").Tag = empty;
            Get<ToolStripMenuItem>(settings, "saveToolStripMenuItem").PerformClick();

            // A folder with no pictures is not kept. MainDir is saved as the program's own folder,
            // the timer stops, and the picture already shown stays on screen.
            Assert.StartsWith("No images to show", Balloon);
            Assert.Equal(ProgramDir, ReadSettings().MainDir);
            Assert.False(Get<Timer>(MainForm, "MainTimer").Enabled);
            Assert.Equal(shown, ShownPath);
        }

        [Fact]
        public void Settings_ExitFadesTheWindowOutAndClosesIt()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();
            frmSettings settings = OpenSettings();
            // The form fades in, so the test waits for full opacity before Exit. That way a drop
            // in opacity can only come from the fade out.
            WaitFor(() => settings.Opacity == 1);

            Get<ToolStripMenuItem>(settings, "exitToolStripMenuItem").PerformClick();

            Pump(50);
            // 50 ms after Exit, the opacity has dropped but the form is still alive. Once it is
            // disposed, the main window must still be open.
            Assert.True(settings.Opacity < 1);
            WaitFor(() => settings.IsDisposed);
            Assert.False(MainForm.IsDisposed);
        }

        [Fact]
        public void About_ShowsTheNameAndVersion()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();

            Get<ToolStripMenuItem>(MainForm, "aboutEZFrameToolStripMenuItem").PerformClick();

            frmAbout about = OpenForm<frmAbout>();
            // The version shown must equal the program assembly's version.
            Assert.Equal("eZ-Frame\nVersion " + typeof(myFrame).Assembly.GetName().Version, Get<Label>(about, "lblAbout").Text);
        }

        [Fact]
        public void Exit_ClosesTheProgram()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();

            Get<ToolStripMenuItem>(MainForm, "exitToolStripMenuItem").PerformClick();

            // Exit disposes the main window, which WaitFor must see within ten seconds.
            WaitFor(() => MainForm.IsDisposed);
        }
    }
}
