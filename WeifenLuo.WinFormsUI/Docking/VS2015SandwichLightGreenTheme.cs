/*
 * Builds a docking theme from a compressed theme resource passed to the VS2015 base, then widens
 * its splitter and dock padding.
 */
using WeifenLuo.WinFormsUI.ThemeVS2015;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class VS2015SandwichLightGreenTheme : VS2015ThemeBase
    {
        public VS2015SandwichLightGreenTheme() : base(ThemeBase.Decompress(Resources.vs2015sandwichlightgreen_vstheme))
        {
            // These run after the base constructor, so they replace any sizes it set.
            Measures.SplitterSize = 12;
            Measures.DockPadding = 12;
        }

        /// <summary>
        /// Reads and writes the base property unchanged.
        /// </summary>
        public new System.Windows.Forms.ToolStripRenderer ToolStripRenderer
        {
            get => base.ToolStripRenderer;
            set => base.ToolStripRenderer = value;
        }
    }
}
