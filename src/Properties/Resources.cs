/*
 * Loads each arrow image from the manifest resource "ZenroTix.Resources.<name>.png" on first
 * access and caches the Bitmap in a static field for all later calls.
 */
using System.Drawing;
using System.IO;

namespace ZenroTix.Properties
{
    /// <summary>
    /// Uygulamaya gömülü resimler (Resources klasöründeki PNG dosyaları).
    /// </summary>
    internal class Resources
    {
        static Bitmap _upArrow;
        static Bitmap _downArrow;

        internal static Bitmap upArrow { get => _upArrow ?? (_upArrow = ResimYukle("upArrow")); }
        internal static Bitmap downArrow { get => _downArrow ?? (_downArrow = ResimYukle("downArrow")); }

        static Bitmap ResimYukle(string ad)
        {
            // Copying into a new Bitmap lets the stream and the decoded image be disposed here; an
            // image from Image.FromStream needs its stream open for its whole lifetime.
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("ZenroTix.Resources." + ad + ".png"))
            using (Image resim = Image.FromStream(stream))
                return new Bitmap(resim);
        }
    }
}
