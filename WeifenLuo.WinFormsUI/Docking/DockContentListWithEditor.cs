/*
 * Abstract base for a docked window that pairs a list with an inline editor. Subclasses supply the
 * list hooks for binding, async fetch and UI refresh, plus editor hooks to load, save, clear and
 * refresh the editor. There is no dirty tracking here.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;

namespace WeifenLuo.WinFormsUI.Docking
{
    [TypeDescriptionProvider(typeof(AbstractControlDescriptionProvider<DockContentListWithEditor, DockContent>))]
    public abstract class DockContentListWithEditor : DockContent
    {
        public DockContentListWithEditor()
        {
            semAntiEvent = false;
        }

        protected bool semAntiEvent { get; set; }

        public abstract void BindingLoad();
        public abstract Task<bool> DataFetch();
        public abstract void StateUI(object sender, EventArgs e);

        public abstract void EditorStateUI(object sender, EventArgs e);
        public abstract void EditorBindingLoad();
        public abstract void EditorBindingSave();
        public abstract void EditorClear();

    }
}
