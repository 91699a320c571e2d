/*
 * Abstract base for a docked list window. Subclasses load bindings, fetch data asynchronously and
 * refresh UI state, and the protected flag starts cleared.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;

namespace WeifenLuo.WinFormsUI.Docking
{
    [TypeDescriptionProvider(typeof(AbstractControlDescriptionProvider<DockContentList, DockContent>))]
    public abstract class DockContentList : DockContent
    {
        public DockContentList()
        {
            semAntiEvent = false;
        }

        protected bool semAntiEvent { get; set; }

        public abstract void BindingLoad();
        public abstract Task<bool> DataFetch();
        public abstract void StateUI(object sender, EventArgs e);
    }
}
