/*
 * Lets an application translate docking label text through one static event, returning the
 * supplied default text when no handler is attached.
 */
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// Translation event hack to make text of DockState and DockArea translatable
    /// </summary>
    public class TranslationHelper
    {
        public delegate string TranslationEventHandler(string stringID, string defaultText);
        /// <summary>
        /// With several handlers attached, only the last one's return value is used.
        /// </summary>
        public static event TranslationEventHandler TranslationEvent;
        public static string TranslationDockText(string stringID, string defaultText)
        {
            // Copying the event to a local first keeps a concurrent unsubscribe from nulling it
            // between the check and the call.
            TranslationEventHandler translationHandler = TranslationEvent;
            if (translationHandler != null)
                return translationHandler(stringID, defaultText);
            else
                return defaultText;
        }
    }
}
