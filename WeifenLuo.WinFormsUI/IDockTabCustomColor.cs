/*
 * Declares read-only colors that an implementer supplies for tab drawing: begin and end gradient
 * pairs plus edge colors for active and inactive tabs, pad tabs, pad titles and the strip.
 */
using System.Drawing;

namespace WeifenLuo.WinFormsUI
{
    public interface IDockTabCustomColor
    {
        Color TabActiveGradientBegin { get; }
        Color TabActiveGradientEnd { get; }
        Color TabActiveEdgeColor { get; }

        Color TabInactiveGradientBegin { get; }
        Color TabInactiveGradientEnd { get; }
        Color TabInactiveEdgeColor { get; }

        Color PadTabActiveGradientBegin { get; }
        Color PadTabActiveGradientEnd { get; }
        Color PadTabActiveEdgeColor { get; }

        Color PadTitleActiveGradientBegin { get; }
        Color PadTitleActiveGradientEnd { get; }
        /// <summary>
        /// Inactive pad titles get one flat back color rather than a gradient pair.
        /// </summary>
        Color PadTitleInactiveBackColor { get; }

        Color StripGradientBegin { get; }
        Color StripGradientEnd { get; }
    }
}
