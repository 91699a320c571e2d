/*
 * Swaps the exact labels "Settings" and "About" for symbols drawn with the icon font; any other
 * text keeps textFont.
 */
using System.Drawing;

namespace WeifenLuo.WinFormsUI;

internal static class FontHelper
{
    internal static Font? TextToMeasure(ref string? text, Font? textFont, Font iconFont)
    {
        if (text == "Settings")
        {
            // Rewriting through ref makes the caller measure the symbol, not the label.
            text = "⚙\uFE0F";
            return iconFont;
        }

        if (text == "About")
        {
            text = "🅰\uFE0F";
            return iconFont;
        }

        return textFont;
    }
}
