namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Where a content stands; Unknown until something sets it.
    /// </summary>
    public enum DockState
    {
        Unknown,
        Float,
        Hidden
    }
}
