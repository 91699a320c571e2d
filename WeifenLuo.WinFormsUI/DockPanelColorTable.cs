using System.ComponentModel;
using System.Drawing;

namespace WeifenLuo.WinFormsUI
{
    /// <summary>
    /// Holds the caption and tab-strip colour tables, and the colour helpers their x-string
    /// properties and SetProfessionalColorTable use.
    /// </summary>
    public class DockPanelColorTable
    {
        private static readonly TypeConverter colorConverter = TypeDescriptor.GetConverter(typeof(Color));

        public DockPaneCaptionColorTable DockPaneCaptionColorTable { get; } = new DockPaneCaptionColorTable();

        public DockPaneStripColorTable DockPaneStripColorTable { get; } = new DockPaneStripColorTable();

        /// <summary>
        /// The invariant text of the framework's colour converter: empty, a name, or "A, R, G, B".
        /// </summary>
        public static string ColorToString(Color color)
        {
            return colorConverter.ConvertToInvariantString(color);
        }

        public static Color ColorFromString(string text)
        {
            return (Color)colorConverter.ConvertFromInvariantString(text);
        }

        public static bool IsDarkAColor(Color color)
        {
            return color.GetBrightness() < 0.5;
        }
    }
}
