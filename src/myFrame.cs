using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.Net;
using Microsoft.Win32;
using System.Threading;
using System.Reflection;

namespace eZ_Frame
{
    public partial class myFrame : Form
    {
        #region Declarations

        public enum Style : int
        {
            Tiled,
            Centered,
            Stretched
        }

        #region Functions

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.dll",
        CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern int SystemParametersInfo(
                          int uAction,
                          int uParam,
                          string lpvParam,
                          int fuWinIni);
        #endregion

        private List<string> fileEntries = new List<string>();
        private List<string> History = new List<string>();

        internal SysTray sysTray;
        private string path;

        private int _SecondsToWait;

        private int SecondsCounter { get; set; }
        private int ScreenResX { get; set; }
        private int ScreenResY { get; set; }
        private int CurrentImageIndex { get; set; }
        private string CurrentImagePath { get; set; }


        private const    int SPI_SETDESKWALLPAPER = 20;
        private const    int SPIF_UPDATEINIFILE = 0x01;
        private const    int SPIF_SENDWININICHANGE = 0x2;

        #endregion

        #region Constructor
        public myFrame()
        {
            InitializeComponent();
        }
        #endregion

        #region Load And Init Methods

        private void myFrame_Load(object sender, EventArgs e)
        {
            //Loads the settings from my settings file
            Res.LoadSettings();

            path = System.IO.Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
                        
            // Runs on first start with no settings file. It writes defaults so later code can read
            // Res.mySettings without a null check.
            if (Res.mySettings == null) 
            {
                Res.mySettings = new Settings();
                Res.mySettings.SecondInterval = 1;
                Res.mySettings.MaxDimension = 200;
                Res.mySettings.ScanSubDirs = false;
                Res.mySettings.ShowRandomOrder = true;
                Res.mySettings.MainDir = path;
                Res.SaveSettings();                
            }

            // The menu texts are built once at load, so they show the album that was selected at
            // startup.
            DefaultUpload.Text = "Upload to " + Res.mySettings.SelectedAlbumName;
            CaptionUpload.Text = "Upload with caption to " + Res.mySettings.SelectedAlbumName;

            this.sysTray = new SysTray(this);
            this.sysTray.ToolTipText = string.Empty;

            this.sysTray.BalloonClicked += new EventHandler(this.sysTray_BalloonClicked);
            this.sysTray.BalloonHide += new EventHandler(this.sysTray_BalloonHide);
            this.sysTray.BalloonTimeOut += new EventHandler(this.sysTray_BalloonTimeOut);
            this.sysTray.ShowInSysTray = false;
            
            // A missing folder falls back to the program's own folder. The fallback is not saved
            // here, but InitFiles saves it if that folder has no images either.
            if (Directory.Exists(Res.mySettings.MainDir)) 
            {
                InitFiles();
            }
            else
            {
                this.sysTray.ShowInSysTray = true;
                this.sysTray.ShowBalloonTip(
                    "Warning: The directory " + Res.mySettings.MainDir + " does not exist. Please select another directory.",
                    NotifyIconBalloonIconFlags.NIIF_ERROR,
                    Application.ProductName, 10000);
                Res.mySettings.MainDir = path;
                InitFiles();
            }


            Versioning.SetupVersion();
        }

        /// <summary>
        /// The tray icon is shown only while a balloon is up, and hidden again however the balloon
        /// closes.
        /// </summary>
        private void sysTray_BalloonTimeOut(object sender, EventArgs e)
        {
            this.sysTray.ShowInSysTray = false;
        }

        private void sysTray_BalloonHide(object sender, EventArgs e)
        {
            this.sysTray.ShowInSysTray = false;
        }

        private void sysTray_BalloonClicked(object sender, EventArgs e)
        {
            this.sysTray.ShowInSysTray = false;
        }

        /// <summary>
        /// Rebuilds the image list from MainDir and starts the slideshow. Subfolder scans report
        /// errors in a balloon instead of throwing.
        /// </summary>
        internal void InitFiles()
        {
            fileEntries.Clear();

            string[] localFileEntries;
            if (Res.mySettings.ScanSubDirs)
            {
                try
                {
                    localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.jpg", SearchOption.AllDirectories);
                    AddEntries(localFileEntries);

                    localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.jpeg", SearchOption.AllDirectories);
                    AddEntries(localFileEntries);

                    localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.bmp", SearchOption.AllDirectories);
                    AddEntries(localFileEntries);

                    localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.tif", SearchOption.AllDirectories);
                    AddEntries(localFileEntries);

                    localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.tiff", SearchOption.AllDirectories);
                    AddEntries(localFileEntries);
                }
                catch (Exception exc)
                {
                    this.sysTray.ShowInSysTray = true;
                    this.sysTray.ShowBalloonTip(
                        exc.Message,
                        NotifyIconBalloonIconFlags.NIIF_ERROR,
                        Application.ProductName, 10000);
                }
                
            }
            else
            {
                localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.jpg", SearchOption.TopDirectoryOnly);
                AddEntries(localFileEntries);

                localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.jpeg", SearchOption.TopDirectoryOnly);
                AddEntries(localFileEntries);

                localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.bmp", SearchOption.TopDirectoryOnly);
                AddEntries(localFileEntries);

                localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.tif", SearchOption.TopDirectoryOnly);
                AddEntries(localFileEntries);

                localFileEntries = Directory.GetFiles(Res.mySettings.MainDir, "*.tiff", SearchOption.TopDirectoryOnly);
                AddEntries(localFileEntries);
            }
            
            // With no images, MainDir is reset to the program folder, saved, and the scan runs
            // again. If the program folder has none either, the slideshow stops there.
            if (fileEntries.Count() == 0)
            {
                this.sysTray.ShowInSysTray = true;
                this.sysTray.ShowBalloonTip(
                    "No images to show in current folder!\n\nPlease select another folder.",
                    NotifyIconBalloonIconFlags.NIIF_ERROR,
                    Application.ProductName, 10000);

                bool inProgramFolder = Res.mySettings.MainDir == path;
                Res.mySettings.MainDir = path;
                Res.SaveSettings();
                if (inProgramFolder)
                    MainTimer.Enabled = false;
                else
                    InitFiles();
            }
            else
            {
                // The index is reset before choosing, so in sequential order GetNextImageIndex
                // returns 1. For a one-image list it wraps to 0.
                CurrentImageIndex = 0;
                // Cached for SetPositionIfNeeded, which keeps the window inside the primary
                // screen's working area.
                ScreenResX = Screen.PrimaryScreen.WorkingArea.Width;
                ScreenResY = Screen.PrimaryScreen.WorkingArea.Height;

                if (Res.mySettings.ShowRandomOrder)
                    ShowImage(GetRandomImageIndex());
                else
                    ShowImage(GetNextImageIndex());

                SecondsToWait = Res.mySettings.SecondInterval;
                // The buttons are made children of the picture box so their transparent
                // backgrounds show the photo instead of the form's black background.
                btnClose.Parent = Frame;
                btnPrevious.Parent = Frame;
                btnNext.Parent = Frame;
                btnActivation.Parent = Frame;

                MainTimer.Enabled = true;
            }
        }

        /// <summary>
        /// The whole list is re-sorted by full path after every batch. Sequential order is
        /// therefore alphabetical across all extensions, not grouped by extension.
        /// </summary>
        private void AddEntries(string[] Entries)
        {
            foreach (string item in Entries)
            {
                fileEntries.Add(item);
            }
            fileEntries = fileEntries.OrderBy(item => item).ToList<string>();
        }

        #endregion

        #region Button Handlers

        /// <summary>
        /// Steps back through History, whose last entry is always the image on screen. The current
        /// entry is dropped and the one before it is shown. Stepping back does not add to History,
        /// so repeated presses walk further back.
        /// </summary>
        private void btnPrevious_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            if (History.Count < 2) return;  // can't go back!
 

                History.RemoveAt(History.Count - 1);
                DisplayImage(History[History.Count - 1]);


                CurrentImagePath = History[History.Count - 1];
        }

        private void btnNext_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button != MouseButtons.Left) return;

            // Turning the timer off and on restarts its 10-second interval, so a tick does not
            // land right after a manual advance.
            if (MainTimer.Enabled)
            {
                MainTimer.Enabled = false;
                if (Res.mySettings.ShowRandomOrder)
                    ShowImage(GetRandomImageIndex());
                else
                    ShowImage(GetNextImageIndex());
                MainTimer.Enabled = true;
            }
            else
            {
                if (Res.mySettings.ShowRandomOrder)
                    ShowImage(GetRandomImageIndex());
                else
                    ShowImage(GetNextImageIndex());
            }
        }

        private void btnActivation_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            MainTimer.Enabled = !MainTimer.Enabled;

            if (MainTimer.Enabled)
                btnActivation.Image = eZ_Frame.Properties.Resources.pressedPause;
            else
                btnActivation.Image = eZ_Frame.Properties.Resources.pressedPlay;
        }

        private void btnClose_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Application.Exit();
        }

        private void btnClose_MouseEnter(object sender, EventArgs e)
        {
            EnableAllButtons();
            btnClose.Image = eZ_Frame.Properties.Resources.pressedClose;
        }

        private void btnClose_MouseLeave(object sender, EventArgs e)
        {
            btnClose.Image = eZ_Frame.Properties.Resources.unpressedClose;
        }

        private void btnPrevious_MouseEnter(object sender, EventArgs e)
        {
            EnableAllButtons();
            btnPrevious.Image = eZ_Frame.Properties.Resources.pressedPrevious;
        }

        private void btnPrevious_MouseLeave(object sender, EventArgs e)
        {
            btnPrevious.Image = eZ_Frame.Properties.Resources.unpressedPrevious;
        }

        private void btnNext_MouseEnter(object sender, EventArgs e)
        {
            EnableAllButtons();
            btnNext.Image = eZ_Frame.Properties.Resources.pressedNext;
        }

        private void btnNext_MouseLeave(object sender, EventArgs e)
        {
            btnNext.Image = eZ_Frame.Properties.Resources.unpressedNext;
        }

        private void btnActivation_MouseEnter(object sender, EventArgs e)
        {
            EnableAllButtons();
            if (MainTimer.Enabled)
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.pressedPause;
            }
            else
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.pressedPlay;
            }
        }

        private void btnActivation_MouseLeave(object sender, EventArgs e)
        {
            if (MainTimer.Enabled)
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPause;
            }
            else
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPlay;
            }
        }

        private void myMouseEnter(object sender, EventArgs e)
        {
            Frame.Cursor = Cursors.SizeAll;
            btnClose.Image = eZ_Frame.Properties.Resources.unpressedClose;
            btnPrevious.Image = eZ_Frame.Properties.Resources.unpressedPrevious;
            btnNext.Image = eZ_Frame.Properties.Resources.unpressedNext;
            if (MainTimer.Enabled)
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPause;
            }
            else
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPlay;
            }
        }

        private void myMouseLeave(object sender, EventArgs e)
        {
            Frame.Cursor = Cursors.Default;
            PictureBox obj = sender as PictureBox;
            // Leaving the picture hides the overlay buttons. Leaving it onto a button keeps them
            // shown, because that button's MouseEnter redraws them.
            if (obj != null && obj.Name == "Frame")
            {
                DisableAllButtons();
            }
            else
            {
                EnableAllButtons();
            }
        }
       
        private void EnableAllButtons()
        {
            btnClose.Image = eZ_Frame.Properties.Resources.unpressedClose;
            btnPrevious.Image = eZ_Frame.Properties.Resources.unpressedPrevious;
            btnNext.Image = eZ_Frame.Properties.Resources.unpressedNext;
            if (MainTimer.Enabled)
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPause;
            }
            else
            {
                btnActivation.Image = eZ_Frame.Properties.Resources.unpressedPlay;
            }
        }

        private void DisableAllButtons()
        {
            btnClose.Image = null;
            btnPrevious.Image = null;
            btnNext.Image = null;
            btnActivation.Image = null;
        }

        #endregion

        /// <summary>
        /// Setting a new wait always restarts the count, so a new interval takes effect from zero
        /// rather than from the time already elapsed.
        /// </summary>
        internal int SecondsToWait
        {
            get { return _SecondsToWait; }
            set 
            { 
                _SecondsToWait = value;
                SecondsCounter = 0;
            }
        }

        /// <summary>
        /// The timer fires every 10 seconds and each tick adds 10 to SecondsCounter, so the counter
        /// is in seconds. With SecondsToWait = 1, the first tick raises 0 to 10 and the second tick
        /// advances, so an image changes about every 20 seconds.
        /// </summary>
        private void MainTimer_Tick(object sender, EventArgs e)
        {
            if (SecondsCounter >= SecondsToWait)
            {
                if (Res.mySettings.ShowRandomOrder)
                    ShowImage(GetRandomImageIndex());
                else
                    ShowImage(GetNextImageIndex());
                SecondsCounter = 0;
            }
            else
            {
                // Counts in 10-second steps to match the timer's 10000 ms interval. If that
                // interval changes, this step must change with it.
                SecondsCounter = SecondsCounter + 10;
            }
        }

        #region Select next image Functions

        private int GetRandomImageIndex()
        {
            Random random = new Random();
            int next = random.Next(fileEntries.Count());
            return next;
        }

        private int GetNextImageIndex()
        {
            if (CurrentImageIndex < fileEntries.Count() - 1)
                CurrentImageIndex = CurrentImageIndex + 1;
            else
                CurrentImageIndex = 0;
            return CurrentImageIndex;
        }

        private void ShowImage(int ArrayIndex)
        {
            CurrentImageIndex = ArrayIndex;
            CurrentImagePath = fileEntries[ArrayIndex];
            History.Add(CurrentImagePath);
            DisplayImage(CurrentImagePath);
        }

        /// <summary>
        /// Opens the file and sizes the window to the image plus a 3-pixel black border on each
        /// side (6 in total).
        /// </summary>
        private void DisplayImage(string ImagePath)
        {
            Image image = new Bitmap(ImagePath);
            //Size windows proportionally
            //200*200 is a presupposed default dimension
            if (image.Width < Res.mySettings.MaxDimension || image.Height < Res.mySettings.MaxDimension)
            {
                this.Width = image.Width + 6;
                this.Height = image.Height + 6;
            }
            else
            {
                double newDimension;
                // Otherwise the shorter side becomes MaxDimension and the longer side keeps the
                // aspect ratio. For example, 800x600 with MaxDimension 200 gives Height 200 and
                // Width 200 * (800/600) = 267.
                if (image.Width < image.Height)
                {
                    newDimension = Convert.ToDouble(image.Height) / Convert.ToDouble(image.Width);
                    this.Width = Res.mySettings.MaxDimension;
                    this.Height = Convert.ToInt32(this.Width * newDimension);
                }
                else
                {
                    newDimension = Convert.ToDouble(image.Width) / Convert.ToDouble(image.Height);
                    this.Height = Res.mySettings.MaxDimension;
                    this.Width = Convert.ToInt32(this.Height * newDimension);
                }
            }

            // The window is moved back on screen before the inner controls are laid out against
            // its new size.
            SetPositionIfNeeded();

            Frame.Width = this.Width - 6;
            Frame.Height = this.Height - 6;

            Frame.Top = 3;
            Frame.Left = 3;
            btnClose.Top = 3;
            // The close button is placed 8 pixels in from the right edge, and the other three sit
            // left to right at fixed 27-pixel steps.
            btnClose.Left = this.Width - btnClose.Width - 8;
            btnPrevious.Top = 3;
            btnActivation.Top = 3;

            btnPrevious.Left = 3;
            btnActivation.Left = 30;
            btnNext.Left = 57;
            btnNext.Top = 3;

            // The picture that was on screen is released, which also frees its file.
            Image previous = Frame.Image;
            Frame.Image = image;
            if (previous != null) previous.Dispose();
            // The picture goes to the back so the overlay buttons stay clickable on top of it.
            Frame.SendToBack();
            btnClose.BringToFront();
        }

        /// <summary>
        /// Clamps only the top, left and right edges. A tall image may still extend past the bottom
        /// of the working area.
        /// </summary>
        private void SetPositionIfNeeded()
        {
            if (this.Top < 0) this.Top = 0;

            if (this.Left < 0) this.Left = 0;
            else if (this.Left > ScreenResX - this.Width) this.Left = ScreenResX - this.Width;
        }

        #endregion

        private void MouseDownMove(object sender, MouseEventArgs e)
        {
            PictureBox clickedImg = sender as PictureBox;
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        if (clickedImg.Name != "Frame")
                        { //if user clicked the exit panel, exit app
                            Application.Exit();
                        }
                        else
                        { //otherwise, allow form dragging
                            // Releasing the mouse capture and sending a caption-bar click makes
                            // Windows treat the drag as if it were on a title bar, which lets this
                            // borderless window move.
                            ReleaseCapture();
                            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
                        }
                        break;
                    }
                case MouseButtons.Right:
                    {
                        FrameContext.Show();
                        FrameContext.Top = Cursor.Position.Y;
                        FrameContext.Left = Cursor.Position.X;
                        break;
                    }
            }
        }

        #region ContextMenu

        private void aboutEZFrameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void displayImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the file with the program Windows associates with its type.
            Process imageProcess = new Process();
            imageProcess.StartInfo.FileName = CurrentImagePath;
            imageProcess.Start();
        }

        private void findImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Quotes keep paths with spaces intact. /select opens the folder with the file
            // highlighted.
            String argument = "/select, /n, \"" + CurrentImagePath + "\"";
            Process imageProcess = new Process();
            imageProcess.StartInfo.FileName = "Explorer.exe";
            imageProcess.StartInfo.Arguments = (argument);
            imageProcess.Start();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSettings settings = new frmSettings();
            settings.Show();
        }

        private void setAsWallpaperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The current path is wrapped as a file URI so WebClient can read the local file as a
            // stream.
            Uri uri = new Uri(CurrentImagePath);
            ToolStripMenuItem MenuItem = sender as ToolStripMenuItem;
            // Tiled is the style used when the clicked item's name matches none of the cases.
            Style style = Style.Tiled;
            switch (MenuItem.Name)
            {
                case "stretchedToolStripMenuItem":
                    style = Style.Stretched;
                    break;
                case "centeredToolStripMenuItem":
                    style = Style.Centered;
                    break;
                case "tiledToolStripMenuItem":
                    style = Style.Tiled;
                    break;
            }

            SetWallpaper(uri, style);


        }

        /// <summary>
        /// The image is re-saved as a BMP under one fixed name in the temp folder, so each new
        /// wallpaper overwrites the last one.
        /// </summary>
        private void SetWallpaper(System.Uri uri, Style style)
        {
            System.IO.Stream s = new System.Net.WebClient().OpenRead(uri.ToString());

            System.Drawing.Image img = System.Drawing.Image.FromStream(s);
            String tempPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wallpaper.bmp");
            img.Save(tempPath, System.Drawing.Imaging.ImageFormat.Bmp);
            img.Dispose();
            s.Close();

            // The style values are written to the registry before the call below, because
            // SystemParametersInfo reads them when it applies the wallpaper.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\Desktop", true);
            if (style == Style.Stretched)
            {
                key.SetValue(@"WallpaperStyle", 2.ToString());
                key.SetValue(@"TileWallpaper", 0.ToString());
            }
            if (style == Style.Centered)
            {
                key.SetValue(@"WallpaperStyle", 1.ToString());
                key.SetValue(@"TileWallpaper", 0.ToString());
            }
            if (style == Style.Tiled)
            {
                key.SetValue(@"WallpaperStyle", 1.ToString());
                key.SetValue(@"TileWallpaper", 1.ToString());
            }
            key.Close();

            // SPIF_UPDATEINIFILE keeps the wallpaper after logoff, and SPIF_SENDWININICHANGE tells
            // other running programs about the change.
            SystemParametersInfo(SPI_SETDESKWALLPAPER,
                0,
                tempPath,
                SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
        }

        private void resetFacebookPermissionstoolStripMenuItem_Click(object sender, EventArgs e)
        {
            string url = string.Format("http://www.facebook.com/connect/prompt_permissions.php?api_key={0}" +
                                        "&v=1.0&next=http://www.facebook.com/connect/login_success.html?xxRESULTTOKENxx" +
                                        "&display=popup&ext_perm=publish_stream",Res.APIKEY);
            Process.Start(url);
        }

        private void selectAlbumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSelectAlbum frmSelectAlbum = new frmSelectAlbum();
            frmSelectAlbum.Show();
        }

        /// <summary>
        /// Connects first only when there is no session key. An empty album ID blocks the upload
        /// and opens album selection.
        /// </summary>
        private void DefaultUpload_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Res.SO.fbService.SessionKey))
            {
                if (!Res.ConnectToFacebook())
                {
                    this.sysTray.ShowInSysTray = true;
                    this.sysTray.ShowBalloonTip(
                        "Cannot connect to Facebook!",
                        NotifyIconBalloonIconFlags.NIIF_ERROR,
                        Application.ProductName, 10000);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(Res.mySettings.SelectedAlbumID))
            {
                UploadPhoto();
            }
            else
            {
                this.sysTray.ShowInSysTray = true;
                this.sysTray.ShowBalloonTip(
                    "You have to select an album first!",
                    NotifyIconBalloonIconFlags.NIIF_ERROR,
                    Application.ProductName, 10000);
                frmSelectAlbum frmSelectAlbum = new frmSelectAlbum();
                frmSelectAlbum.Show();
                // frmSelectAlbum is shown modelessly, so this check runs right away against the
                // setting as it was before the user picks.
                if (!string.IsNullOrEmpty(Res.mySettings.SelectedAlbumID)) UploadPhoto();
            }    
        }

        private void CaptionUpload_Click(object sender, EventArgs e)
        {
            // An empty or cancelled caption stops here, before any connection attempt.
            string Caption = Res.InputBox(string.Empty);
            if(string.IsNullOrEmpty(Caption)) return;

            if (string.IsNullOrEmpty(Res.SO.fbService.SessionKey))
            {
                if (!Res.ConnectToFacebook())
                {
                    this.sysTray.ShowInSysTray = true;
                    this.sysTray.ShowBalloonTip(
                        "Cannot connect to Facebook!",
                        NotifyIconBalloonIconFlags.NIIF_ERROR,
                        Application.ProductName, 10000);
                    return;
                }
            }
            if (!string.IsNullOrEmpty(Res.mySettings.SelectedAlbumID))
            {
                UploadPhotoWithCaption(Caption);
            }
            else
            {
                this.sysTray.ShowInSysTray = true;
                this.sysTray.ShowBalloonTip(
                    "You have to select an album first!",
                    NotifyIconBalloonIconFlags.NIIF_ERROR,
                    Application.ProductName, 10000);
                frmSelectAlbum frmSelectAlbum = new frmSelectAlbum();
                frmSelectAlbum.Show();
                if (!string.IsNullOrEmpty(Res.mySettings.SelectedAlbumID)) UploadPhotoWithCaption(Caption);
            }    
        }

        /// <summary>
        /// The upload runs on its own thread so the UI does not freeze. The path is copied into Res
        /// first for code outside this form to read.
        /// </summary>
        private void UploadPhoto()
        {
            Res.CurrentImagePath = CurrentImagePath;
            Thread uploader = Threads.UploadThread(CurrentImagePath);
            uploader.Start();
        }

        private void UploadPhotoWithCaption(string Caption)
        {
            Res.CurrentImagePath = CurrentImagePath;
            Thread uploader = Threads.CaptionUploadThread(CurrentImagePath,Caption);
            uploader.Start();
        }
        #endregion

    }
}
