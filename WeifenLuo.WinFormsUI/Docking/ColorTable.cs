/*
 * Holds writable static colors for docking tabs and borders, shared process-wide by every reader.
 */
namespace WeifenLuo.WinFormsUI.Docking {
	using System.Drawing;
	public class ColorTable
	{
		public static Color BackTabIni = Color.FromArgb(243, 243, 243);
		public static Color BackTabFin = Color.FromArgb(215, 212, 204);
		/// <summary>
		/// The inactive document pair swaps the active pair's values: 215,212,204 to 243,243,243
		/// instead of the reverse.
		/// </summary>
		public static Color BackTabDocumentInactiveIni = Color.FromArgb(215, 212, 204);
		public static Color BackTabDocumentInactiveFin = Color.FromArgb(243, 243, 243);
		public static Color BackTabDocumentActiveIni = Color.FromArgb(243, 243, 243);
		public static Color BackTabDocumentActiveFin = Color.FromArgb(215, 212, 204);
		public static Color BorderdockWindow = Color.Transparent;
		public static Color PenDocumentTabActiveBorder = Color.Gray;
	}
}
