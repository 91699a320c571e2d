/*
 * Holds one window size, 300 by 300 at start, shared across the whole program.
 */
namespace WeifenLuo.WinFormsUI
{
    internal class clsGlobal
    {
        internal static System.Drawing.Size DefaultWindowSize = new System.Drawing.Size(300, 300);

        /// <summary>
        /// Reads and writes the static field, so setting it through any instance changes it for
        /// all.
        /// </summary>
        public System.Drawing.Size FloatWindowSize
        {
            get { return DefaultWindowSize; }
            set { DefaultWindowSize = value; }
        }
    }
}
