/*
 * Defines a fixed set of colors as static readonly fields, set once when the class is first used;
 * nothing in the class changes them or derives one from another.
 */
using System.Drawing;

namespace WeifenLuo.WinFormsUI.Docking
{
	internal static class VS2022Palette
	{
		/// <summary>
		/// The three-argument FromArgb sets alpha to 255, so every color here is fully opaque.
		/// </summary>
		public static readonly Color DockStrip = Color.FromArgb(0xF5, 0xF5, 0xF5);
		public static readonly Color DocumentStrip = Color.FromArgb(0xE7, 0xE8, 0xEC);
		public static readonly Color ToolStrip = Color.FromArgb(0xF5, 0xF5, 0xF5);

		/// <summary>
		/// Document tabs, tool tabs and captions follow one pattern: the same active background, an
		/// inactive background equal to DockStrip, and matching active and inactive text colors.
		/// </summary>
		public static readonly Color DocTabActive = Color.FromArgb(0x00, 0x7A, 0xCC);
		public static readonly Color DocTabInactive = Color.FromArgb(0xF5, 0xF5, 0xF5);
		public static readonly Color DocTabTextActive = Color.FromArgb(0xFF, 0xFF, 0xFF);
		public static readonly Color DocTabTextInactive = Color.FromArgb(0x5F, 0x5F, 0x5F);

		public static readonly Color ToolTabActive = Color.FromArgb(0x00, 0x7A, 0xCC);
		public static readonly Color ToolTabInactive = Color.FromArgb(0xF5, 0xF5, 0xF5);
		public static readonly Color ToolTabTextActive = Color.FromArgb(0xFF, 0xFF, 0xFF);
		public static readonly Color ToolTabTextInactive = Color.FromArgb(0x5F, 0x5F, 0x5F);

		public static readonly Color AutoHideTab = Color.FromArgb(0xEE, 0xEE, 0xF2);

		public static readonly Color CaptionActive = Color.FromArgb(0x00, 0x7A, 0xCC);
		public static readonly Color CaptionInactive = Color.FromArgb(0xF5, 0xF5, 0xF5);
		public static readonly Color CaptionTextActive = Color.FromArgb(0xFF, 0xFF, 0xFF);
		public static readonly Color CaptionTextInactive = Color.FromArgb(0x5F, 0x5F, 0x5F);

		/// <summary>
		/// BorderDark has lower values than Border in each channel, so it is the darker of the two.
		/// </summary>
		public static readonly Color Border = Color.FromArgb(0xDC, 0xE0, 0xEC);
		public static readonly Color BorderDark = Color.FromArgb(0xCC, 0xCE, 0xDB);
	}
}
