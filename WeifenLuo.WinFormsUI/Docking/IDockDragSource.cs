namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Something that can be dragged to a dock position.
    /// </summary>
    public interface IDockDragSource
    {
    }
}
