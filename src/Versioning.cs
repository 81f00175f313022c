using System.Reflection;

namespace eZ_Frame
{
    internal static class Versioning
    {
        internal static string Version { get; private set; }

        /// <summary>
        /// Reads the program's version from its assembly, for the About window.
        /// </summary>
        internal static void SetupVersion()
        {
            Version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
