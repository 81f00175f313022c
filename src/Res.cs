/*
 * Keeps the program's shared static state and helpers: settings stored in a binary file, a
 * Facebook connection, photo uploads, a modal input box and foreground-window activation.
 * LoadSettings fills mySettings from Settings.bin, and the upload and save code later read the
 * selected album from it. Callers set CurrentImagePath (and Caption for the captioned path) before
 * starting an upload. Both upload methods connect only when no session key exists yet. They report
 * progress and failure through tray balloons instead of throwing.
 */
using System;
using System.Linq;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Schema;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using Owf.Controls;
using Facebook;
using Facebook.Schema;
using Facebook.Rest;
namespace eZ_Frame
{
    #region Resources
    internal static class Res
    {
        internal static string APIKEY = "YOUR_API_KEY";
        internal static string APPID = "YOUR_APP_ID";
        #region Properties & Methods
        #region Settings
        /// <summary>
        /// Backing store for the settings object. Upload and save code read SelectedAlbumID and
        /// SelectedAlbumName from it, so it must be non-null before either runs.
        /// </summary>
        private static Settings _mySettings;
        internal static Settings mySettings
        {
            get
            {
                return _mySettings;
            }
            set
            {
                _mySettings = value;
            }
        }
        /// <summary>
        /// The assignment to mySettings sits inside the try, so a missing or unreadable file leaves
        /// the previous value in place (null if never set) and only shows an error box. A file that
        /// deserializes to another type gives null through the "as" cast, and that null is stored.
        /// </summary>
        internal static void LoadSettings()
        {
            IFormatter FormatBinary = new BinaryFormatter();
            Settings temp = new Settings();
            try
            {
                using (FileStream stream = new FileStream("Settings.bin", FileMode.Open, FileAccess.Read))
                    temp = FormatBinary.Deserialize(stream) as Settings;
                mySettings = temp;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// The menu captions are refreshed from the album name before the file is written. A null
        /// mySettings therefore fails here before Settings.bin is touched. FileMode.Create replaces
        /// any existing file in the working directory.
        /// </summary>
        internal static void SaveSettings()
        {
            IFormatter FormatBinary = new BinaryFormatter();

            Program.MainForm.DefaultUpload.Text = "Upload to " + mySettings.SelectedAlbumName;
            Program.MainForm.CaptionUpload.Text = "Upload with caption to " + mySettings.SelectedAlbumName;

            using (FileStream stream = new FileStream("Settings.bin", FileMode.Create, FileAccess.Write))
                FormatBinary.Serialize(stream, mySettings);
        }
        /// <summary>
        /// Returns true only for strings that parse as an int greater than zero. "5" gives true.
        /// "0" and "-3" give false. "abc" and "3000000000" throw and are caught, so they give
        /// false. Convert.ToInt32 maps null to 0, so null gives false.
        /// </summary>
        internal static bool IsPositiveNumeric(string Number)
        {
            try
            {
                int n = Convert.ToInt32(Number);
                if (n > 0) return true;
                else return false;
            }
            catch
            { return false; }
        }
        #endregion
        #region Facebook Settings
        /// <summary>
        /// A single shared instance, so every connect and upload in the process uses the same
        /// fbService session.
        /// </summary>
        internal static SharedObjects SO = new SharedObjects();

        /// <summary>
        /// Returns true only when ConnectToFacebook does not throw and leaves a non-empty
        /// SessionKey. An exception is shown to the user and turned into false.
        /// </summary>
        internal static bool ConnectToFacebook()
        {
            try
            {
                SO.fbService.ConnectToFacebook();
            }
            catch (Exception Exp)
            {
                MessageBox.Show("Error while connecting to Facebook:\n\n" + Exp.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return false;
            }
            if (string.IsNullOrEmpty(SO.fbService.SessionKey)) return false;
            else return true;
        }
        #endregion
        #region Uploader
        internal static string CurrentImagePath { get; set; }
        internal static string Caption { get; set; }

        internal static frmDialog myDialog { get; set; }
        /// <summary>
        /// The dialog is built from CurrentImagePath, so that path should be set first. It is kept
        /// in myDialog so other code can reach the open window, and it is shown modelessly, so this
        /// call returns at once.
        /// </summary>
        internal static void ShowWaitForm()
        {
            frmDialog WaitDialog = new frmDialog(CurrentImagePath);
            myDialog = WaitDialog;
            WaitDialog.Show();
        }
        /// <summary>
        /// Connects lazily, only when no session key exists yet. The FileInfo is built outside the
        /// try, so a null CurrentImagePath throws to the caller instead of producing a balloon. The
        /// upload sends an empty caption to the album ID in mySettings.
        /// </summary>
        internal static void UploadPhoto()
        {
            string message = string.Empty;
            Program.MainForm.sysTray.ShowInSysTray = true;
            message = string.Format("Please wait... uploading {0}", CurrentImagePath);
            Program.MainForm.sysTray.ShowBalloonTip(message, NotifyIconBalloonIconFlags.NIIF_INFO, Application.ProductName, 10000);

            if (string.IsNullOrEmpty(SO.fbService.SessionKey))
            {
                if (!ConnectToFacebook())
                {
                    Program.MainForm.sysTray.ShowInSysTray = false;
                    Program.MainForm.sysTray.ShowInSysTray = true;
                    Program.MainForm.sysTray.ShowBalloonTip(@"Cannot connect to Facebook!", NotifyIconBalloonIconFlags.NIIF_ERROR, Application.ProductName, 10000);
                    return;
                }
            }
            FileInfo FileToUpload = new FileInfo(CurrentImagePath);
            try
            {
                SO.fbService.Photos.Upload(mySettings.SelectedAlbumID, string.Empty, FileToUpload);

                Program.MainForm.sysTray.ShowInSysTray = false;
                Program.MainForm.sysTray.ShowInSysTray = true;
                message = string.Format("DONE! {0} has been uploaded.", CurrentImagePath);
                Program.MainForm.sysTray.ShowBalloonTip(message, NotifyIconBalloonIconFlags.NIIF_INFO, Application.ProductName, 10000);
            }
            catch (Exception Exp)
            {
                Program.MainForm.sysTray.ShowInSysTray = false;
                Program.MainForm.sysTray.ShowInSysTray = true;
                Program.MainForm.sysTray.ShowBalloonTip(Exp.Message, NotifyIconBalloonIconFlags.NIIF_ERROR, Application.ProductName, 10000);
            }
        }
        /// <summary>
        /// Same flow as UploadPhoto, but it passes the shared Caption property as the photo
        /// caption.
        /// </summary>
        internal static void UploadPhotoWithCaption()
        {
            string message = string.Empty;
            Program.MainForm.sysTray.ShowInSysTray = true;
            message = string.Format("Please wait... uploading {0}", CurrentImagePath);
            Program.MainForm.sysTray.ShowBalloonTip(message, NotifyIconBalloonIconFlags.NIIF_INFO, Application.ProductName, 10000);
            
            if (string.IsNullOrEmpty(SO.fbService.SessionKey))
            {
                if (!ConnectToFacebook())
                {
                    Program.MainForm.sysTray.ShowInSysTray = false;
                    Program.MainForm.sysTray.ShowInSysTray = true;
                    Program.MainForm.sysTray.ShowBalloonTip(@"Cannot connect to Facebook!", NotifyIconBalloonIconFlags.NIIF_ERROR, Application.ProductName, 10000);
                    return;
                }
            }
            FileInfo FileToUpload = new FileInfo(CurrentImagePath);
            try
            {
                SO.fbService.Photos.Upload(mySettings.SelectedAlbumID, Caption, FileToUpload);

                Program.MainForm.sysTray.ShowInSysTray = false;
                Program.MainForm.sysTray.ShowInSysTray = true;
                message = string.Format("DONE! {0} has been uploaded.", CurrentImagePath);
                Program.MainForm.sysTray.ShowBalloonTip(message, NotifyIconBalloonIconFlags.NIIF_INFO, Application.ProductName, 10000);
            }
            catch (Exception Exp)
            {
                Program.MainForm.sysTray.ShowInSysTray = false;
                Program.MainForm.sysTray.ShowInSysTray = true;
                Program.MainForm.sysTray.ShowBalloonTip(Exp.Message, NotifyIconBalloonIconFlags.NIIF_ERROR, Application.ProductName, 10000);
            }
        }
        internal static string InputBoxReturnValue { get; set; }
        /// <summary>
        /// The result is reset to empty before the modal form opens. After ShowDialog returns,
        /// whatever was stored in InputBoxReturnValue while the form was open is returned, and
        /// empty if nothing was stored. The form is disposed explicitly because ShowDialog does not
        /// dispose it.
        /// </summary>
        internal static string InputBox(string InitialText)
        {
            InputBoxReturnValue = string.Empty;
            InputForm NewInputBox = new InputForm();
            NewInputBox.InitialText = InitialText;
            NewInputBox.ShowDialog();
            NewInputBox.Dispose();

            return InputBoxReturnValue;
        }
        #endregion
        #region Misc
        /// <summary>
        /// Win32 import. The boolean result is ignored by BringWindowToFront.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        internal static void BringWindowToFront(IntPtr WindowHandler)
        {
            SetForegroundWindow(WindowHandler);
        }
        #endregion
        #region Temp
        /// <summary>
        /// Requests the permissions prompt page with the API key and shows the raw response text in
        /// a message box.
        /// </summary>
        static void GetSetPermissions()
        {
            string APIKey = APIKEY;
            HttpWebRequest request;
            HttpWebResponse response;
            Stream readStream;
            int count;
            StringBuilder results = new StringBuilder();

            string request2 = string.Format("http://www.facebook.com/connect/prompt_permissions.php?api_key={0}&v=1.0&next=http://www.facebook.com/connect/login_success.html?xxRESULTTOKENxx&display=popup&ext_perm=publish_stream", APIKey);

            request = (HttpWebRequest)WebRequest.Create(request2);

            response = (HttpWebResponse)request.GetResponse();
            readStream = response.GetResponseStream();

            count = 0;
            results = new StringBuilder();
            // The response is read in 8192-byte chunks until Read returns 0. ASCII decodes one
            // byte per character, so a chunk boundary never splits a character.
            byte[] buffer = new byte[8192];
            do
            {
                string tempString = null;
                count = readStream.Read(buffer, 0, buffer.Length);
                if (count != 0)
                {
                    tempString = System.Text.Encoding.ASCII.GetString(buffer, 0, count);
                    results.Append(tempString);
                }
            }
            while (count > 0); // any more data to read?

            MessageBox.Show(results.ToString());
        }
        #endregion
        #endregion
    }
    #endregion
}
