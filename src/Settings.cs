/*
 * Holds the user's settings as plain properties. BinaryFormatter saves the fields behind these
 * auto-properties, so renaming or retyping one can stop older Settings.bin files from loading.
 */
using System;

namespace eZ_Frame
{
    /// <summary>
    /// The user's settings, saved with BinaryFormatter in Settings.bin.
    /// </summary>
    [Serializable]
    internal class Settings
    {
        internal int SecondInterval { get; set; }
        internal int MaxDimension { get; set; }
        internal bool ScanSubDirs { get; set; }
        internal bool ShowRandomOrder { get; set; }
        internal string MainDir { get; set; }
        internal string SelectedAlbumID { get; set; }
        internal string SelectedAlbumName { get; set; }
    }
}
