/*
 * Gives every test a fresh temporary working folder with a pictures subfolder and resets the
 * program's static state in Res. A WinForms timer ticks every 50 ms on the test thread and looks
 * for open modal windows. It records and closes any form with a private msgbox_text field, and
 * hands every other modal form to OnModal. The timer only fires while messages are pumped, whether
 * by Pump, by WaitFor or by a modal window's own loop. That is how a click that opens a dialog can
 * return. Dispose tears all this down, then fails the test if any UI exception was raised.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using eZ_Frame;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eZ_Frame.Tests
{
    /// <summary>
    /// Runs each test in a new working folder (where the program keeps Settings.bin), starts the
    /// main window as Program.Main does, and closes the modal windows that the commands open: message
    /// boxes are closed and their texts kept in Messages; any other modal form goes to OnModal.
    /// </summary>
    public abstract class FrameTest : IDisposable
    {
        /// <summary>
        /// A new GUID per test keeps folders apart. The constructor makes this folder the current
        /// directory, so the relative Settings.bin lands here.
        /// </summary>
        protected readonly string WorkDir = Path.Combine(Path.GetTempPath(), "ezframe-test-" + Guid.NewGuid().ToString("N"));
        protected readonly string PictureDir;
        /// <summary>
        /// The program's folder without a trailing separator, for comparing with the MainDir saved
        /// when a chosen folder has no pictures.
        /// </summary>
        protected readonly string ProgramDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
        protected readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Called on every tick while a non-message-box modal form stays open, so a handler that
        /// does not close the form runs again 50 ms later.
        /// </summary>
        protected Action<Form> OnModal = form => { };
        protected myFrame MainForm;
        /// <summary>
        /// Kept so Dispose can restore it before deleting WorkDir.
        /// </summary>
        private readonly string oldDirectory = Environment.CurrentDirectory;
        private readonly Timer modalCloser = new Timer { Interval = 50 };
        private readonly List<Exception> uiErrors = new List<Exception>();

        protected FrameTest()
        {
            PictureDir = Path.Combine(WorkDir, "pictures");
            Directory.CreateDirectory(PictureDir);
            Environment.CurrentDirectory = WorkDir;
            // Res holds settings and shared objects in static fields that outlive a test, so they
            // are reset to keep one test's state out of the next.
            Res.mySettings = null;
            Res.SO = new SharedObjects();
            modalCloser.Tick += (sender, e) =>
            {
                // ToList takes a copy first, because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) { OnModal(form); continue; }
                    Messages.Add((string)text.GetValue(form));
                    form.Close();
                }
            };
            modalCloser.Start();
            // Exceptions thrown in UI event handlers are collected here instead of going to the
            // default WinForms handler, and they fail the test in Dispose.
            Application.ThreadException += KeepUiError;
        }

        private void KeepUiError(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            uiErrors.Add(e.Exception);
        }

        public virtual void Dispose()
        {
            // The timer goes first so that it cannot tick against forms being disposed.
            modalCloser.Dispose();
            // The tray icon is disposed explicitly so that no icon is left in the notification
            // area.
            if (MainForm != null && MainForm.sysTray != null) MainForm.sysTray.notifyIcon.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            Program.MainForm = null;
            Environment.CurrentDirectory = oldDirectory;
            // The old current directory must be restored first, because Windows will not delete a
            // folder that is a process's current directory.
            Directory.Delete(WorkDir, true);
            Application.ThreadException -= KeepUiError;
            // Asserted last, after cleanup, so a failure here still leaves no files or windows
            // behind.
            Assert.Empty(uiErrors);
        }

        /// <summary>
        /// Writes Settings.bin in the current directory, that is WorkDir. The defaults are a 1
        /// second interval and a 200 pixel maximum. The album argument sets both id and name, and
        /// null means no album is chosen.
        /// </summary>
        protected static void WriteSettings(string mainDir, bool random = false, bool subDirs = false,
            int interval = 1, int maxDimension = 200, string album = null)
        {
            var settings = new Settings
            {
                SecondInterval = interval, MaxDimension = maxDimension, ScanSubDirs = subDirs,
                ShowRandomOrder = random, MainDir = mainDir, SelectedAlbumID = album, SelectedAlbumName = album
            };
            using (var stream = File.Create("Settings.bin")) new BinaryFormatter().Serialize(stream, settings);
        }

        private protected static Settings ReadSettings()
        {
            using (var stream = File.OpenRead("Settings.bin")) return (Settings)new BinaryFormatter().Deserialize(stream);
        }

        /// <summary>Writes a picture of that size; the format follows the extension.</summary>
        protected string Picture(string name, int width, int height)
        {
            string path = Path.Combine(PictureDir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // An extension missing from this table makes the lookup below throw
            // KeyNotFoundException.
            var formats = new Dictionary<string, ImageFormat>
            {
                { ".jpg", ImageFormat.Jpeg }, { ".jpeg", ImageFormat.Jpeg }, { ".bmp", ImageFormat.Bmp },
                { ".tif", ImageFormat.Tiff }, { ".tiff", ImageFormat.Tiff }, { ".png", ImageFormat.Png }
            };
            using (var bitmap = new Bitmap(width, height)) bitmap.Save(path, formats[Path.GetExtension(name)]);
            return path;
        }

        protected myFrame Start()
        {
            // Both references point to the same new window, and Dispose clears Program.MainForm
            // again.
            MainForm = Program.MainForm = new myFrame();
            MainForm.Show();
            // The 100 ms pump lets the window's Load and first paint run before the test checks
            // it.
            Pump(100);
            return MainForm;
        }

        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // DoEvents runs pending messages, timer ticks included, on this thread. The 5 ms sleep
            // keeps the loop from spinning.
            while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
        }

        protected static void WaitFor(Func<bool> condition, int milliseconds = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // Returns as soon as the condition holds. Otherwise the final assert tests it once
            // more after the timeout, ten seconds by default, and fails.
            while (!condition() && DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(5); }
            Assert.True(condition());
        }

        protected static T Get<T>(object target, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo field = target.GetType().GetField(name, flags);
            // A field is tried first, then a property. A name that is neither makes GetProperty
            // return null, and that throws here.
            return (T)(field != null ? field.GetValue(target) : target.GetType().GetProperty(name, flags).GetValue(target));
        }

        /// <summary>Raises a control's event through its protected On... method, as input does.</summary>
        protected static void Raise(object target, string method, EventArgs args)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { args });
        }

        protected static MouseEventArgs Press(MouseButtons button)
        {
            // One click at point (10, 10), with no wheel movement.
            return new MouseEventArgs(button, 1, 10, 10, 0);
        }

        protected static T OpenForm<T>() where T : Form
        {
            // Disposed forms can still be listed, so they are skipped. No live form gives null,
            // and two live forms of T make SingleOrDefault throw.
            return Application.OpenForms.OfType<T>().SingleOrDefault(form => !form.IsDisposed);
        }

        protected string Balloon
        {
            get { return MainForm.sysTray.notifyIcon.BalloonTipText; }
        }

        protected string ShownPath
        {
            get { return Get<string>(MainForm, "CurrentImagePath"); }
        }
    }
}
