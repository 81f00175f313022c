/*
 * Stores the upload arguments in static fields of Res and returns a thread on one of Res's upload
 * methods. The caller must start the thread itself.
 */
using System.Threading;

namespace eZ_Frame
{
    /// <summary>
    /// The upload threads, returned unstarted.
    /// </summary>
    internal static class Threads
    {
        internal static Thread UploadThread(string ImagePath)
        {
            Res.CurrentImagePath = ImagePath;
            return new Thread(Res.UploadPhoto);
        }

        internal static Thread CaptionUploadThread(string ImagePath, string Caption)
        {
            Res.CurrentImagePath = ImagePath;
            Res.Caption = Caption;
            return new Thread(Res.UploadPhotoWithCaption);
        }
    }
}
