/*
 * Event arguments carrying one boolean, fixed when constructed and read-only to handlers
 * afterwards.
 */
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class ContentActivationChangedEventArgs : EventArgs
    {
        public ContentActivationChangedEventArgs(bool activated)
        {
            Activated = activated;
        }

        /// <summary>
        /// Only the constructor assigns this.
        /// </summary>
        public bool Activated { get; private set; }
    }
}
