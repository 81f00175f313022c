// Stand-in for the Facebook Developer Toolkit and the service behind it (sign-in and photo
// albums), which can't be reached here. Sign-in is a plain stand-in; the photo store is a local
// folder: FACEBOOK_STUB_STORE, by default "facebook-stub" in the temp folder. Each subfolder is
// an album, whose id and name are the folder's name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Facebook.Rest;
using Facebook.Schema;

namespace Facebook
{
    public class FacebookService
    {
        public FacebookService()
        {
            Photos = new Photos(this);
        }

        public string SessionKey { get; private set; }

        public Photos Photos { get; private set; }

        internal static string StoreFolder
        {
            get
            {
                return Environment.GetEnvironmentVariable("FACEBOOK_STUB_STORE")
                    ?? Path.Combine(Path.GetTempPath(), "facebook-stub");
            }
        }

        /// <summary>
        /// Signs in: a new session key while the photo store is reachable.
        /// </summary>
        public void ConnectToFacebook()
        {
            if (!Directory.Exists(StoreFolder))
                throw new WebException("Unable to connect to the remote server");
            SessionKey = Guid.NewGuid().ToString("N");
        }
    }
}

namespace Facebook.Schema
{
    public class Album
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }
}

namespace Facebook.Rest
{
    public class Photos
    {
        private readonly FacebookService service;

        internal Photos(FacebookService service)
        {
            this.service = service;
        }

        public IList<Album> GetAlbums()
        {
            return Directory.GetDirectories(SignedInStore())
                .Select(dir => new Album { Id = Path.GetFileName(dir), Name = Path.GetFileName(dir) })
                .ToList();
        }

        /// <summary>
        /// Copies the picture into the album's folder, with its caption, if any, beside it in
        /// "name.caption.txt".
        /// </summary>
        public void Upload(string albumId, string caption, FileInfo photo)
        {
            string album = string.IsNullOrEmpty(albumId) ? null : Path.Combine(SignedInStore(), albumId);
            if (album == null || !Directory.Exists(album))
                throw new ArgumentException("Unknown album: " + albumId);

            string target = Path.Combine(album, photo.Name);
            photo.CopyTo(target, true);
            if (!string.IsNullOrEmpty(caption))
                File.WriteAllText(target + ".caption.txt", caption);
        }

        private string SignedInStore()
        {
            if (string.IsNullOrEmpty(service.SessionKey))
                throw new InvalidOperationException("No Facebook session: sign in first.");
            return FacebookService.StoreFolder;
        }
    }
}
