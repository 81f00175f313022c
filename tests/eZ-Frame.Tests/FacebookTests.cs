/*
 * Drives the album and upload commands through the main window's menu items. Results are checked
 * as folders and files under a store directory, whose path is passed to the program in the
 * FACEBOOK_STUB_STORE environment variable. Each album is a subfolder of the store. An uploaded
 * picture shows up as a file in it, and its caption as a .caption.txt file beside it. Message
 * boxes and balloons are checked through FrameTest.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace eZ_Frame.Tests
{
    /// <summary>
    /// Runs the Facebook commands against the stand-in's photo store, in this test's folder.
    /// </summary>
    public class FacebookTests : FrameTest
    {
        private readonly string store;
        private readonly string album;

        public FacebookTests()
        {
            // The store starts with one empty album folder, Holidays, for every test.
            store = Path.Combine(WorkDir, "facebook");
            album = Path.Combine(store, "Holidays");
            Directory.CreateDirectory(album);
            Environment.SetEnvironmentVariable("FACEBOOK_STUB_STORE", store);
        }

        public override void Dispose()
        {
            // Environment variables belong to the process and outlive the test, so this one is
            // cleared before the base cleanup.
            Environment.SetEnvironmentVariable("FACEBOOK_STUB_STORE", null);
            base.Dispose();
        }

        private void Click(string item)
        {
            Get<ToolStripMenuItem>(MainForm, item).PerformClick();
            // Pumping lets the click's handlers, and any window they open, run before the test
            // checks.
            Pump(50);
        }

        [Fact]
        public void Albums_ChoosingOneSavesIt_AndNamesItInTheUploadItems()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();

            Click("selectAlbumToolStripMenuItem");
            frmSelectAlbum albums = OpenForm<frmSelectAlbum>();
            ListBox list = Get<ListBox>(albums, "lstAlbums");
            // Holidays is the only folder in the store, so exactly one album is listed.
            Assert.Single(list.Items);
            list.SelectedIndex = 0;
            Get<Button>(albums, "btnSelect").PerformClick();

            Assert.True(albums.IsDisposed);
            // Here the album's id and name are both the folder name.
            Assert.Equal("Holidays", ReadSettings().SelectedAlbumID);
            Assert.Equal("Holidays", ReadSettings().SelectedAlbumName);
            Assert.Equal("Upload to Holidays", MainForm.DefaultUpload.Text);
            Assert.Equal("Upload with caption to Holidays", MainForm.CaptionUpload.Text);

            // Restarting reads Settings.bin again, so the caption item's text shows the choice was
            // saved and not only held in memory.
            MainForm.Dispose();
            Start();
            Assert.Equal("Upload with caption to Holidays", MainForm.CaptionUpload.Text);
        }

        [Fact]
        public void Upload_PutsThePictureOnScreenInTheAlbum()
        {
            string picture = Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir, album: "Holidays");
            Start();

            Click("DefaultUpload");

            // The upload runs on another thread, so the test waits, up to ten seconds, for the
            // balloon.
            WaitFor(() => Balloon.StartsWith("DONE!"));
            Assert.Equal("DONE! " + picture + " has been uploaded.", Balloon);
            Assert.Equal(new[] { Path.Combine(album, "a.bmp") }, Directory.GetFiles(album));
        }

        [Fact]
        public void Upload_WithNoAlbumChosen_AsksForOne()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir);
            Start();

            Click("DefaultUpload");

            // Without an album, the command says so in a balloon and opens the album list instead
            // of uploading.
            Assert.Equal("You have to select an album first!", Balloon);
            Assert.NotNull(OpenForm<frmSelectAlbum>());
            Assert.Empty(Directory.GetFiles(album));
        }

        [Fact]
        public void CaptionUpload_KeepsTheTypedCaption_AndACancelledOneUploadsNothing()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir, album: "Holidays");
            Start();

            // FrameTest's timer calls OnModal for the modal caption window, so the handler must be
            // set before the click. Cancelling must upload nothing, which is checked after 300 ms.
            OnModal = input => Get<Button>(input, "btnCancel").PerformClick();
            Click("CaptionUpload");
            Pump(300);
            Assert.Empty(Directory.GetFiles(album));

            OnModal = input =>
            {
                Get<TextBox>(input, "txtInput").Text = "At the beach";
                Get<Button>(input, "btnOK").PerformClick();
            };
            Click("CaptionUpload");

            WaitFor(() => Balloon.StartsWith("DONE!"));
            // The typed caption is written to a file named after the picture plus .caption.txt.
            Assert.Equal("At the beach", File.ReadAllText(Path.Combine(album, "a.bmp.caption.txt")));
        }

        [Fact]
        public void Upload_WithoutAConnection_SaysSo_AndUploadsNothing()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir, album: "Holidays");
            // Deleting the whole store makes the connection fail.
            Directory.Delete(store, true);
            Start();

            Click("DefaultUpload");

            WaitFor(() => Messages.Count == 1);
            Assert.StartsWith("Error while connecting to Facebook:", Messages[0]);
            Assert.Equal("Cannot connect to Facebook!", Balloon);
            // Holidays lived inside the deleted store, so its absence shows nothing was written.
            Assert.False(Directory.Exists(album));

            // Choosing an album tries to connect again. The second failure closes the album form
            // during Load, so none stays open.
            Click("selectAlbumToolStripMenuItem");
            WaitFor(() => Messages.Count == 2);
            Assert.Null(OpenForm<frmSelectAlbum>());
        }

        [Fact]
        public void Upload_ToAnAlbumThatIsGone_ShowsTheError()
        {
            Picture("a.bmp", 60, 60);
            WriteSettings(PictureDir, album: "Gone");
            Start();

            Click("DefaultUpload");

            // An album id with no folder gives an error balloon that names the album.
            WaitFor(() => Balloon == "Unknown album: Gone");
        }
    }
}
