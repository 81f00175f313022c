/*
 * Each test fills temporary folders with pictures and settings, starts the frame through inherited
 * helpers, and reads back private fields, window size, tray balloon and saved settings. The
 * program folder is shared, so a test that copies a picture into it must delete it again, or the
 * first-start test would no longer find it empty.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace eZ_Frame.Tests
{
    public class StartTests : FrameTest
    {
        [Fact]
        public void FirstStart_WritesDefaults_AndStopsInAProgramFolderWithoutPictures()
        {
            Start();

            // With no settings written beforehand, start-up is expected to report the settings
            // file it creates.
            Assert.Contains(Messages, m => m.Contains("Settings.bin"));
            Settings saved = ReadSettings();
            Assert.Equal(1, saved.SecondInterval);
            Assert.Equal(200, saved.MaxDimension);
            Assert.True(saved.ShowRandomOrder);
            Assert.False(saved.ScanSubDirs);
            Assert.Equal(ProgramDir, saved.MainDir);
            // The program folder holds no pictures, so the balloon reports that nothing can be
            // shown while the window still opens.
            Assert.StartsWith("No images to show", Balloon);
            Assert.True(MainForm.Visible);
        }

        [Fact]
        public void Start_ListsThePicturesOfMainDir_AndSizesTheWindow()
        {
            Picture("a.jpg", 120, 90);
            string shown = Picture("b.jpeg", 800, 600);
            Picture("c.bmp", 30, 30);
            Picture("d.tif", 30, 30);
            Picture("e.tiff", 30, 30);
            Picture("f.png", 30, 30);
            File.WriteAllText(Path.Combine(PictureDir, "notes.txt"), "not a picture");
            string nested = Picture(Path.Combine("sub", "g.jpg"), 30, 30);
            WriteSettings(PictureDir);

            Start();

            List<string> listed = Get<List<string>>(MainForm, "fileEntries");
            // Only the five top-level jpg, jpeg, bmp, tif and tiff files are expected; the png,
            // the text file and the picture in sub are left out.
            Assert.Equal(new[] { "a.jpg", "b.jpeg", "c.bmp", "d.tif", "e.tiff" }, listed.Select(Path.GetFileName));
            // In order, the first picture shown is the second one; 800x600 becomes 267x200.
            Assert.Equal(shown, ShownPath);
            Assert.NotNull(Get<PictureBox>(MainForm, "Frame").Image);
            // The longer side is scaled to MaxDimension: 200 * 800 / 600 = 266.67, which the
            // expected width rounds to 267.
            Assert.Equal(267, MainForm.Width);
            Assert.Equal(200, MainForm.Height);

            Res.mySettings.ScanSubDirs = true;
            Res.mySettings.ShowRandomOrder = true;
            MainForm.InitFiles();
            listed = Get<List<string>>(MainForm, "fileEntries");
            Assert.Contains(nested, listed);
            // Scanning subfolders adds only g.jpg, giving 6, while the png stays out; in random
            // order the shown picture need only be one of the list.
            Assert.Equal(6, listed.Count);
            Assert.Contains(ShownPath, listed);
        }

        [Fact]
        public void Start_SizesASmallPictureWithItsBorder()
        {
            Picture("a.bmp", 100, 80);
            Picture("b.bmp", 150, 120);
            WriteSettings(PictureDir);

            Start();

            // The second picture, 150 by 120, is under MaxDimension and keeps its size, so the
            // window is expected to be 6 pixels wider and taller.
            Assert.Equal(156, MainForm.Width);
            Assert.Equal(126, MainForm.Height);
        }

        [Fact]
        public void Start_WithAMissingMainDir_FallsBackToTheProgramFolder()
        {
            string inProgramDir = Path.Combine(ProgramDir, "fallback-test.bmp");
            File.Copy(Picture("a.bmp", 60, 60), inProgramDir, true);
            try
            {
                WriteSettings(Path.Combine(WorkDir, "gone"));

                Start();

                Assert.StartsWith("Warning: The directory " + Path.Combine(WorkDir, "gone") + " does not exist.", Balloon);
                Assert.Equal(ProgramDir, Res.mySettings.MainDir);
                Assert.Equal(inProgramDir, ShownPath);
            }
            finally
            {
                File.Delete(inProgramDir);
            }
        }

        [Fact]
        public void Balloons_ReplaceEachOther_AndTheIconHidesWhenTheLastTimesOut()
        {
            WriteSettings(Path.Combine(WorkDir, "gone"));

            Start();

            // The missing folder's warning is replaced by the empty program folder's balloon.
            Assert.StartsWith("No images to show", Balloon);
            Assert.True(MainForm.sysTray.ShowInSysTray);
            // The last balloon is expected to time out and hide the tray icon within 15000
            // milliseconds.
            WaitFor(() => !MainForm.sysTray.ShowInSysTray, 15000);
        }
    }
}
