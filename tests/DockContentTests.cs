/*
 * Tests the editor form's dirty tracking and revert, how the designer maps the abstract dock forms
 * onto DockContent, and the dock panel factory. A minimal Editor subclass counts its BindingLoad
 * calls, which is how the tests see Revert reload a record.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace Tests
{
    public class DockContentTests
    {
        private class Editor : DockContentEditor
        {
            public int Loads;

            public override void BindingLoad() { Loads++; }
            public override void BindingSave() { }
            public override bool CheckForm() { return true; }
            public override Task<bool> DataFetch() { return Task.FromResult(true); }
            public override Task<bool> DataPush() { return Task.FromResult(true); }
            public override void StateUI(object sender, EventArgs e) { }
        }

        [Fact]
        public void IsDirtyMovesTheRecordStateAndMarksTheTabOnce()
        {
            Editor editor = new Editor { TabText = "Doc" };

            // Setting IsDirty to true twice still leaves a single '*', and the record moves to
            // Modified.
            editor.IsDirty = true;
            editor.IsDirty = true;
            Assert.Equal(DataRowState.Modified, editor.RecordState);
            Assert.Equal("Doc*", editor.TabText);

            editor.IsDirty = false;
            Assert.Equal(DataRowState.Unchanged, editor.RecordState);
            Assert.Equal("Doc", editor.TabText);

            // An Added record stays dirty: setting IsDirty to false does not reset it to
            // Unchanged, and the '*' stays on the tab.
            editor.RecordState = DataRowState.Added;
            editor.IsDirty = false;
            Assert.Equal(DataRowState.Added, editor.RecordState);
            Assert.True(editor.IsDirty);
            Assert.Equal("Doc*", editor.TabText);
        }

        [Fact]
        public void RevertClosesANewRecordAndReloadsAChangedOne()
        {
            // Revert closes a new record's form, which disposes it, and does not reload.
            Editor added = new Editor { RecordState = DataRowState.Added };
            added.Revert();
            Assert.True(added.IsDisposed);
            Assert.Equal(0, added.Loads);

            Editor changed = new Editor { TabText = "Doc" };
            changed.IsDirty = true;
            // A changed record is reloaded once through BindingLoad and returns to Unchanged with
            // a clean tab.
            changed.Revert();
            Assert.False(changed.IsDisposed);
            Assert.Equal("Doc", changed.TabText);
            Assert.Equal(DataRowState.Unchanged, changed.RecordState);
            Assert.Equal(1, changed.Loads);
        }

        [Fact]
        public void TheDesignerSeesTheAbstractFormsAsDockContent()
        {
            // Through AbstractControlDescriptionProvider, the designer sees each abstract form as
            // the concrete DockContent.
            foreach (Type type in new[] { typeof(DockContentEditor), typeof(DockContentList), typeof(DockContentListWithEditor) })
                Assert.Equal(typeof(DockContent), TypeDescriptor.GetReflectionType(type));

            // Asking to create the abstract type yields a DockContent, so the designer has a form
            // it can open.
            Assert.IsType<DockContent>(TypeDescriptor.CreateInstance(null, typeof(DockContentList), null, null));
        }

        [Fact]
        public void CreateDockPanelGivesANewUnparentedFillPanel()
        {
            DockPanel panel = DockClientHelper.CreateDockPanel();

            Assert.Equal(DockStyle.Fill, panel.Dock);
            Assert.Equal("dockPanel", panel.Name);
            Assert.Null(panel.Parent);
            // Each call builds a new panel with no parent, so the caller owns it and must add it
            // to a form.
            Assert.NotSame(panel, DockClientHelper.CreateDockPanel());
        }
    }
}
