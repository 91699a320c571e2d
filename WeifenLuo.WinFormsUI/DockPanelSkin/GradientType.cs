namespace DockPanelSkin
{
    /// <summary>
    /// How a tab's gradient is drawn.
    /// </summary>
    public enum GradientType
    {
        Linear
    }
}
