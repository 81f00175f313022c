using System.Drawing;
using System.Resources;

namespace eZ_Frame.Properties
{
    /// <summary>
    /// The overlay buttons' images, from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("eZ_Frame.Properties.Resources", typeof(Resources).Assembly);

        private static Bitmap GetBitmap(string name)
        {
            return (Bitmap)resourceManager.GetObject(name);
        }

        internal static Bitmap pressedClose { get { return GetBitmap("pressedClose"); } }
        internal static Bitmap unpressedClose { get { return GetBitmap("unpressedClose"); } }
        internal static Bitmap pressedPrevious { get { return GetBitmap("pressedPrevious"); } }
        internal static Bitmap unpressedPrevious { get { return GetBitmap("unpressedPrevious"); } }
        internal static Bitmap pressedNext { get { return GetBitmap("pressedNext"); } }
        internal static Bitmap unpressedNext { get { return GetBitmap("unpressedNext"); } }
        internal static Bitmap pressedPlay { get { return GetBitmap("pressedPlay"); } }
        internal static Bitmap unpressedPlay { get { return GetBitmap("unpressedPlay"); } }
        internal static Bitmap pressedPause { get { return GetBitmap("pressedPause"); } }
        internal static Bitmap unpressedPause { get { return GetBitmap("unpressedPause"); } }
    }
}
