/*
 * Builds a light grey docking theme: the base class is given theme data taken from an embedded
 * resource, and the constructor then overwrites many entries of the resulting color palette with
 * fixed greys, black, white and one light blue tint. The constructor runs the base constructor
 * first, so any palette entry not assigned here keeps the value that came from the resource data.
 * Colors used in more than one place are held in readonly fields, and the rest are written inline.
 * The image service is built last, once every palette assignment has been made.
 */
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.ThemeVS2012;
using WeifenLuo.WinFormsUI.ThemeVS2015;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Only the constructor is defined here, and all state lives in the inherited ColorPalette and
    /// ImageService, so swapping a color means editing a field or an inline value below.
    /// </summary>
    public class VS2015NeoCtrlTheme : VS2015ThemeBase
    {
        readonly private Color cCOLOR_UNKNOWN_ELEMENT = Color.Red;

        /// <summary>
        /// These are readonly fields rather than const because Color is a struct and C# only allows
        /// const for built-in primitive types and strings. Each one is fully opaque (alpha 255)
        /// with equal red, green and blue, so it is a neutral grey.
        /// </summary>
        readonly private Color cCOLOR_DOCKPANEL_BACKGROUND = Color.FromArgb(255, 224, 224, 224);

        /// <summary>
        /// The same value is assigned to ToolWindowBorder again near the end of the constructor.
        /// The later assignment is the one that holds.
        /// </summary>
        readonly private Color cCOLOR_PANELS_BODER = Color.FromArgb(255, 200, 200, 200);

        /// <summary>
        /// The selected and unselected document tab backgrounds share one grey, so only text color
        /// tells them apart: black (0) for selected, darker grey (80) for unselected.
        /// </summary>
        readonly private Color cCOLOR_DOCUMENT_TAB_SELECTED_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_DOCUMENT_TAB_SELECTED_TEXT = Color.FromArgb(255, 0, 0, 0);

        readonly private Color cCOLOR_DOCUMENT_TAB_UNSELECTED_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_DOCUMENT_TAB_UNSELECTED_TEXT = Color.FromArgb(255, 80, 80, 80);

        /// <summary>
        /// On hover, an unselected tab keeps its background but its text goes from grey 80 to
        /// black, matching a selected tab.
        /// </summary>
        readonly private Color cCOLOR_DOCUMENT_TAB_UNSELECTED_HOVER_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_DOCUMENT_TAB_UNSELECTED_HOVER_TEXT = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// Active and inactive tool window captions share a background and grip color. Only the
        /// text and button colors differ, black versus grey 80.
        /// </summary>
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_TEXT = Color.FromArgb(255, 0, 0, 0);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_BUTTON = Color.FromArgb(255, 0, 0, 0);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_GRIP = Color.FromArgb(255, 200, 200, 200);

        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_TEXT = Color.FromArgb(255, 80, 80, 80);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_BUTTON = Color.FromArgb(255, 80, 80, 80);
        readonly private Color cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_GRIP = Color.FromArgb(255, 200, 200, 200);

        readonly private Color cCOLOR_AUTOHIDESTRIP_DEFAULT_BACKGROUND = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_AUTOHIDESTRIP_DEFAULT_BORDER = Color.FromArgb(255, 200, 200, 200);
        readonly private Color cCOLOR_AUTOHIDESTRIP_DEFAULT_TEXT = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// Green and red are 215 and blue is 255, which gives a light blue tint. The same tint is
        /// reused inline for selected tool window tabs.
        /// </summary>
        readonly private Color cCOLOR_AUTOHIDESTRIP_HOVERED_BACKGROUND = Color.FromArgb(255, 215, 215, 255);
        readonly private Color cCOLOR_AUTOHIDESTRIP_HOVERED_BORDER = Color.FromArgb(255, 215, 215, 255);
        readonly private Color cCOLOR_AUTOHIDESTRIP_HOVERED_TEXT = Color.FromArgb(255, 0, 0, 0);

        /// <summary>
        /// The base constructor runs before this body, so ColorPalette already holds values from
        /// the resource data when the assignments below run. Each assignment replaces one of those
        /// values.
        /// </summary>
        public VS2015NeoCtrlTheme()
            : base(Decompress(Resources.vs2015light_vstheme))
        {
            // The dock panel background grey (224) is reused as the top background of menu popups,
            // and the same number is written inline for the tool window separator.
            ColorPalette.MainWindowActive.Background = cCOLOR_DOCKPANEL_BACKGROUND;

            ColorPalette.ToolWindowBorder = cCOLOR_PANELS_BODER;

            // TabSelectedInactive uses the unselected tab colors, so a selected tab in an inactive
            // pane looks like an unselected tab, apart from its black button.
            ColorPalette.TabSelectedActive.Background = cCOLOR_DOCUMENT_TAB_SELECTED_BACKGROUND;
            ColorPalette.TabSelectedActive.Button = Color.Black;
            ColorPalette.TabSelectedActive.Text = cCOLOR_DOCUMENT_TAB_SELECTED_TEXT;
            ColorPalette.TabSelectedInactive.Background = cCOLOR_DOCUMENT_TAB_UNSELECTED_BACKGROUND;
            ColorPalette.TabSelectedInactive.Button = Color.Black;
            ColorPalette.TabSelectedInactive.Text = cCOLOR_DOCUMENT_TAB_UNSELECTED_TEXT;

            // No Button color is set for TabUnselected, so it keeps whatever the loaded theme data
            // supplied.
            ColorPalette.TabUnselected.Background = cCOLOR_DOCUMENT_TAB_UNSELECTED_BACKGROUND;
            ColorPalette.TabUnselected.Text = cCOLOR_DOCUMENT_TAB_UNSELECTED_TEXT;

            ColorPalette.TabUnselectedHovered.Background = cCOLOR_DOCUMENT_TAB_UNSELECTED_HOVER_BACKGROUND;
            ColorPalette.TabUnselectedHovered.Button = Color.Black;
            ColorPalette.TabUnselectedHovered.Text = cCOLOR_DOCUMENT_TAB_UNSELECTED_HOVER_TEXT;

            ColorPalette.ToolWindowCaptionActive.Background = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_BACKGROUND;
            ColorPalette.ToolWindowCaptionActive.Text = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_TEXT;
            ColorPalette.ToolWindowCaptionActive.Button = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_BUTTON;
            ColorPalette.ToolWindowCaptionActive.Grip = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_GRIP;

            ColorPalette.ToolWindowCaptionInactive.Background = cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_BACKGROUND;
            ColorPalette.ToolWindowCaptionInactive.Text = cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_TEXT;
            ColorPalette.ToolWindowCaptionInactive.Button = cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_BUTTON;
            ColorPalette.ToolWindowCaptionInactive.Grip = cCOLOR_TOOLWINDOW_CAPTION_INACTIVE_GRIP;

            // For caption buttons on both active and inactive captions, the glyph uses the active
            // caption text color (black), which stays readable on the white hover background.
            ColorPalette.ToolWindowCaptionButtonActiveHovered.Background = Color.White;
            ColorPalette.ToolWindowCaptionButtonActiveHovered.Border = Color.White;
            ColorPalette.ToolWindowCaptionButtonActiveHovered.Glyph = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_TEXT;

            ColorPalette.ToolWindowCaptionButtonInactiveHovered.Background = Color.White;
            ColorPalette.ToolWindowCaptionButtonInactiveHovered.Border = Color.White;
            ColorPalette.ToolWindowCaptionButtonInactiveHovered.Glyph = cCOLOR_TOOLWINDOW_CAPTION_ACTIVE_TEXT;

            // A pressed button inverts its hovered look: black background and border with a white
            // glyph. The same pattern is used for tab and overflow buttons below.
            ColorPalette.ToolWindowCaptionButtonPressed.Background = Color.Black;
            ColorPalette.ToolWindowCaptionButtonPressed.Border = Color.Black;
            ColorPalette.ToolWindowCaptionButtonPressed.Glyph = Color.White;

            // The auto-hide strip uses the same grey as the tabs by default and the light blue
            // tint when hovered, with black text in both states.
            ColorPalette.AutoHideStripDefault.Background = cCOLOR_AUTOHIDESTRIP_DEFAULT_BACKGROUND;
            ColorPalette.AutoHideStripDefault.Border = cCOLOR_AUTOHIDESTRIP_DEFAULT_BORDER;
            ColorPalette.AutoHideStripDefault.Text = cCOLOR_AUTOHIDESTRIP_DEFAULT_TEXT;

            ColorPalette.AutoHideStripHovered.Background = cCOLOR_AUTOHIDESTRIP_HOVERED_BACKGROUND;
            ColorPalette.AutoHideStripHovered.Border = cCOLOR_AUTOHIDESTRIP_HOVERED_BORDER;
            ColorPalette.AutoHideStripHovered.Text = cCOLOR_AUTOHIDESTRIP_HOVERED_TEXT;

            // The popup background runs from the dock panel grey at the top to white at the
            // bottom. The border is a darker grey (100).
            ColorPalette.CommandBarMenuPopupDefault.BackgroundTop = cCOLOR_DOCKPANEL_BACKGROUND;
            ColorPalette.CommandBarMenuPopupDefault.BackgroundBottom = Color.White;
            ColorPalette.CommandBarMenuPopupDefault.Border = Color.FromArgb(255, 100, 100, 100);
            ColorPalette.CommandBarMenuPopupDefault.Checkmark = Color.Black;
            ColorPalette.CommandBarMenuPopupDefault.CheckmarkBackground = Color.White;
            ColorPalette.CommandBarMenuPopupDefault.IconBackground = Color.White;
            ColorPalette.CommandBarMenuPopupDefault.Separator = Color.Black;
            // Disabled menu items draw both text and checkmark in mid grey (128) on a white
            // checkmark background.
            ColorPalette.CommandBarMenuPopupDisabled.Checkmark = Color.FromArgb(255, 128, 128, 128);
            ColorPalette.CommandBarMenuPopupDisabled.CheckmarkBackground = Color.White;
            ColorPalette.CommandBarMenuPopupDisabled.Text = Color.FromArgb(255, 128, 128, 128);
            ColorPalette.CommandBarMenuPopupHovered.Checkmark = Color.Black;
            ColorPalette.CommandBarMenuPopupHovered.CheckmarkBackground = Color.FromArgb(255, 200, 200, 200);
            ColorPalette.CommandBarMenuPopupHovered.ItemBackground = Color.FromArgb(255, 200, 200, 200);
            ColorPalette.CommandBarMenuPopupHovered.Text = Color.Black;
            ColorPalette.CommandBarMenuTopLevelHeaderHovered.Border = Color.FromArgb(255, 200, 200, 200);
            ColorPalette.CommandBarMenuTopLevelHeaderHovered.Text = Color.Black;

            // All six tab button states follow the same rule: white background and border with a
            // black glyph on hover, and the inverse when pressed.
            ColorPalette.TabButtonSelectedActiveHovered.Background = Color.White;
            ColorPalette.TabButtonSelectedActiveHovered.Border = Color.White;
            ColorPalette.TabButtonSelectedActiveHovered.Glyph = Color.Black;
            ColorPalette.TabButtonSelectedActivePressed.Background = Color.Black;
            ColorPalette.TabButtonSelectedActivePressed.Border = Color.Black;
            ColorPalette.TabButtonSelectedActivePressed.Glyph = Color.White;
            ColorPalette.TabButtonSelectedInactiveHovered.Background = Color.White;
            ColorPalette.TabButtonSelectedInactiveHovered.Border = Color.White;
            ColorPalette.TabButtonSelectedInactiveHovered.Glyph = Color.Black;
            ColorPalette.TabButtonSelectedInactivePressed.Background = Color.Black;
            ColorPalette.TabButtonSelectedInactivePressed.Border = Color.Black;
            ColorPalette.TabButtonSelectedInactivePressed.Glyph = Color.White;
            ColorPalette.TabButtonUnselectedTabHoveredButtonHovered.Background = Color.White;
            ColorPalette.TabButtonUnselectedTabHoveredButtonHovered.Border = Color.White;
            ColorPalette.TabButtonUnselectedTabHoveredButtonHovered.Glyph = Color.Black;
            ColorPalette.TabButtonUnselectedTabHoveredButtonPressed.Background = Color.Black;
            ColorPalette.TabButtonUnselectedTabHoveredButtonPressed.Border = Color.Black;
            ColorPalette.TabButtonUnselectedTabHoveredButtonPressed.Glyph = Color.White;

            ColorPalette.ToolWindowSeparator = Color.FromArgb(255, 224, 224, 224);

            ColorPalette.OverflowButtonDefault.Glyph = Color.Black;
            ColorPalette.OverflowButtonHovered.Background = Color.White;
            ColorPalette.OverflowButtonHovered.Border = Color.White;
            ColorPalette.OverflowButtonHovered.Glyph = Color.Black;
            ColorPalette.OverflowButtonPressed.Background = Color.Black;
            ColorPalette.OverflowButtonPressed.Border = Color.Black;
            ColorPalette.OverflowButtonPressed.Glyph = Color.White;

            // Selected tool window tabs use the light blue tint whether or not the pane is active.
            // Unselected tabs stay grey and keep that grey on hover.
            ColorPalette.ToolWindowTabSelectedActive.Background = Color.FromArgb(255, 215, 215, 255);
            ColorPalette.ToolWindowTabSelectedActive.Text = Color.Black;
            ColorPalette.ToolWindowTabSelectedInactive.Background = Color.FromArgb(255, 215, 215, 255);
            ColorPalette.ToolWindowTabSelectedInactive.Text = Color.Black;
            ColorPalette.ToolWindowTabUnselected.Background = Color.FromArgb(255, 200, 200, 200);
            ColorPalette.ToolWindowTabUnselected.Text = Color.Black;
            ColorPalette.ToolWindowTabUnselectedHovered.Background = Color.FromArgb(255, 200, 200, 200);
            ColorPalette.ToolWindowTabUnselectedHovered.Text = Color.Black;

            ColorPalette.ToolWindowBorder = Color.FromArgb(255, 200, 200, 200);

            // The image service is created after every palette assignment and is passed this
            // theme. Anything it reads from the theme while being built therefore already includes
            // the overrides above.
            ImageService = new WeifenLuo.WinFormsUI.ThemeVS2012.ImageService(this);
        }

    }

}
