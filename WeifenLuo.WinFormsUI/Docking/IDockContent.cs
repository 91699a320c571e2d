/*
 * Lets panes reach any content's handler, and through it the content's form.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }
}
