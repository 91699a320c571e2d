/*
 * Event data pairing a dock content with a public, writable canClose flag.
 */
using System;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
	public class ActiveDocumentClosingEventArgs : EventArgs
	{
        public ActiveDocumentClosingEventArgs(IDockContent content)
        {
            this.content = content;
        }

        /// <summary>
        /// Starts false, because the constructor never assigns it.
        /// </summary>
        public bool canClose;
        public IDockContent content;
    }
}
