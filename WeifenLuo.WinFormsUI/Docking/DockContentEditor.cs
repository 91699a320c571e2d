/*
 * Abstract base for a docked editor window that tracks one record's edit state and shows unsaved
 * changes on its tab. IsDirty reads and writes the DataRowState held in the shared ContentState,
 * appending or removing a trailing "*" on TabText as it goes. Revert uses that state to decide
 * between closing a new record and reloading an existing one. Subclasses supply binding,
 * validation, async fetch/push and UI refresh.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Bravizo.Kernel;

namespace WeifenLuo.WinFormsUI.Docking
{
    [TypeDescriptionProvider(typeof(AbstractControlDescriptionProvider<DockContentEditor, DockContent>))]
    public abstract class DockContentEditor : DockContent
    {
        public DockContentEditor()
        {
            semAntiEvent = false;
            // ContentState must be assigned before IsDirty, whose getter and setter both read
            // ContentState.RecordState.
            ContentState = new ContentState();
            IsDirty = false;
        }

        protected bool semAntiEvent { get; set;}

        public abstract void BindingLoad();
        public abstract void BindingSave();
        public abstract bool CheckForm();
        public abstract Task<bool> DataFetch();
        public abstract Task<bool> DataPush();
        public abstract void StateUI(object sender, EventArgs e);

        public ContentState ContentState { get; set; }

        public DataRowState RecordState
        {
            get
            {
                return ContentState.RecordState;
            }
            set
            {
                this.ContentState.RecordState = value;
            }
        }

        public bool IsDirty {
            get
            {
                // Only Added and Modified count as dirty; Unchanged, Deleted and Detached read as
                // clean.
                return (ContentState.RecordState == DataRowState.Added || ContentState.RecordState == DataRowState.Modified);
            }
            set
            {
                if (value == true)
                {
                    // Added stays Added, so a new record is never downgraded to Modified. For
                    // example, an Unchanged record titled "Order" becomes Modified with tab
                    // "Order*".
                    if (ContentState.RecordState == DataRowState.Unchanged)
                    {
                        ContentState.RecordState = DataRowState.Modified;
                    }

                    // Mark title with indication that document has changes
                    if (!TabText.EndsWith("*") && (ContentState.RecordState == DataRowState.Added || ContentState.RecordState == DataRowState.Modified))
                    {
                        TabText += "*";
                    }

                }
                else
                {
                    // Clearing only resets Modified; Deleted and Detached records are left as they
                    // are.
                    if (ContentState.RecordState == DataRowState.Modified)
                    {
                        ContentState.RecordState = DataRowState.Unchanged;

                        // Remove indication that document has changes
                        if (TabText.EndsWith("*"))
                        {
                            TabText = TabText.Remove(TabText.Length - 1);
                        }
                    }
                    else if (ContentState.RecordState == DataRowState.Added)
                    {
                        // A new record remains unsaved even when cleared, so its asterisk is kept
                        // or restored.
                        if (!TabText.EndsWith("*") && ContentState.RecordState == DataRowState.Added)
                        {
                            TabText += "*";
                        }
                    }
                }
                
            }
        }

        public virtual void Revert()
        {
            // A record that was never saved has nothing to reload, so the window is closed.
            if(ContentState.RecordState == DataRowState.Added )
            {
                // With the state already Unchanged, the IsDirty=false call that follows matches
                // neither setter branch and leaves TabText as it is.
                ContentState.RecordState = DataRowState.Unchanged;
                IsDirty = false;
                this.Close();
            }
            else
            {
                // This turns Modified back into Unchanged and strips the "*" before BindingLoad
                // refills the controls.
                IsDirty = false;
                BindingLoad();
            }
        }
    }
}
