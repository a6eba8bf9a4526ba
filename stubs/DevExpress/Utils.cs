// Stand-in for the DevExpress WinForms controls (no registry here serves them): the appearance
// types, the skin registration and the bar event arguments that the program names. Written from
// the program's callers on top of System.Windows.Forms.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum GroupStyle { Default, Light }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        internal Font FontInUse => Options.UseFont && Font != null ? Font : Control.DefaultFont;

        internal StringAlignment AlignmentInUse(StringAlignment fallback) =>
            !Options.UseTextOptions || TextOptions.HAlignment == HorzAlignment.Default ? fallback :
            TextOptions.HAlignment == HorzAlignment.Far ? StringAlignment.Far :
            TextOptions.HAlignment == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
    }

    /// <summary>Draws a text with an optional image in front of it, the two aligned as one.</summary>
    internal static class Painter
    {
        internal static void DrawText(Graphics g, string text, Font font, Color color, Image image, Rectangle bounds, StringAlignment alignment)
        {
            int imageSize = image == null ? 0 : System.Math.Min(16, bounds.Height - 2);
            int textWidth = (int)System.Math.Ceiling(g.MeasureString(text ?? "", font).Width);
            int width = textWidth + (image == null ? 0 : imageSize + 3);
            int x = alignment == StringAlignment.Near ? bounds.X + 4 :
                    alignment == StringAlignment.Far ? bounds.Right - width - 4 : bounds.X + (bounds.Width - width) / 2;
            if (image != null)
            {
                g.DrawImage(image, new Rectangle(x, bounds.Y + (bounds.Height - imageSize) / 2, imageSize, imageSize));
                x += imageSize + 3;
            }
            using (var brush = new SolidBrush(color))
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter })
                g.DrawString(text ?? "", font, brush, new RectangleF(x, bounds.Y, System.Math.Max(1, bounds.Right - x), bounds.Height), format);
        }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The stand-in draws no skins: registering them does nothing.</summary>
    public static class BonusSkins
    {
        public static void Register() { }
    }
}

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : System.EventArgs { }
}
