/*
 * Keeps a pane's contents in insertion order, readable by index and count; only this assembly can
 * add to it.
 */
using System.Collections.Generic;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockContentCollection
    {
        private readonly List<IDockContent> m_items = new List<IDockContent>();

        public int Count
        {
            get { return m_items.Count; }
        }

        public IDockContent this[int index]
        {
            get { return m_items[index]; }
        }

        /// <summary>
        /// Appends at the end, so index 0 is the first content added.
        /// </summary>
        internal void Add(IDockContent content)
        {
            m_items.Add(content);
        }
    }
}
