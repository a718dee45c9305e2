using System.Drawing;

namespace TALRANIA.Net.Properties
{
    /// <summary>
    /// The title-bar images of the child windows, read from the PNGs embedded beside this file
    /// (blank placeholders).
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap band { get { return Load("band"); } }
        internal static Bitmap closeWindow { get { return Load("closeWindow"); } }
        internal static Bitmap lockRed { get { return Load("lockRed"); } }
        internal static Bitmap unlockGreen { get { return Load("unlockGreen"); } }
        internal static Bitmap minimizeWindow { get { return Load("minimizeWindow"); } }
        internal static Bitmap maximizeWindowNew { get { return Load("maximizeWindowNew"); } }
        internal static Bitmap Filter { get { return Load("Filter"); } }

        private static Bitmap Load(string name)
        {
            // The stream stays open: a bitmap reads from its stream for as long as it lives.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream(name + ".png"));
        }
    }
}
