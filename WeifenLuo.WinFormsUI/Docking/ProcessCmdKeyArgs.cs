/*
 * Event data that pairs a Windows message and its key combination with a settable Processed flag,
 * which starts false on construction.
 */
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class ProcessCmdKeyArgs : EventArgs
    {
        public ProcessCmdKeyArgs(System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            Msg = msg;
            KeyData = keyData;
            Processed = false;
        }
        public System.Windows.Forms.Message Msg { get; set; }
        public System.Windows.Forms.Keys KeyData { get; set; }
        /// <summary>
        /// Settable by any receiver of these arguments.
        /// </summary>
        public bool Processed { get; set; }
    }
}
