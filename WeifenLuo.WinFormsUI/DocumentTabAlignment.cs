namespace WeifenLuo.WinFormsUI
{
	/// <summary>
	/// Defines the display location for the Document's tab.
	/// </summary>
	public enum DocumentTabAlignment
	{
		/// <summary>
		/// The Document tab is displayed at the top of the control.
		/// </summary>
		Top = 0,

		/// <summary>
		/// The Document tab is displayed on the left side of the control.
		/// </summary>
		Left
	}

}
