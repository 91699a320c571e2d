/*
 * Flags choosing where document close buttons appear; combined members OR the three single bits.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
	[System.Flags]
	public enum DocumentCloseButtonStyle
	{
		ActiveTab = 1,
		InactiveTab = 2,
		TabStrip = 4,
		TabStripAndActiveTab = TabStrip | ActiveTab,
		AllTabs = ActiveTab | InactiveTab,
		/// <summary>
		/// Equals 7, with all three bits set.
		/// </summary>
		TabStripAndAllTabs = TabStrip | ActiveTab | InactiveTab,
	}
}
