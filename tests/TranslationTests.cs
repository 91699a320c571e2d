/*
 * Tests two translation hooks: the business-layer TranslationDockText falls back to the given text
 * until an event subscriber answers, and the docking Translate marks m_ keys with an asterisk
 * unless a Translator is set.
 */
using Com.Sydevan.GET.BusinessLayer;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using Helpers = WeifenLuo.WinFormsUI.Docking.Helpers;

namespace Tests
{
    public class TranslationTests
    {
        private class Upper : ITranslator
        {
            public string _T(string text) { return text.ToUpperInvariant(); }
        }

        [Fact]
        public void DockTextComesFromTheSubscriberOrTheDefault()
        {
            Assert.Equal("Float", TranslationHelper.TranslationDockText("DockState.Float", "Float"));

            // The handler joins id and text, so the result shows both arguments reached the
            // subscriber.
            TranslationHelper.TranslationEventHandler handler = (id, text) => id + ":" + text;
            TranslationHelper.TranslationEvent += handler;
            try
            {
                Assert.Equal("DockState.Float:Float", TranslationHelper.TranslationDockText("DockState.Float", "Float"));
            }
            finally
            {
                TranslationHelper.TranslationEvent -= handler;
            }
        }

        [Fact]
        public void TranslateUsesTheTranslatorOrMarksKeys()
        {
            // With no Translator, the m_ prefix is dropped and an asterisk added; keys without it
            // pass through unchanged.
            Assert.Equal("*Close", Helpers.TranslationHelper.Translate("m_Close"));
            Assert.Equal("Close", Helpers.TranslationHelper.Translate("Close"));

            Helpers.TranslationHelper.Translator = new Upper();
            try
            {
                // The translator receives the whole key, m_ prefix included.
                Assert.Equal("M_CLOSE", Helpers.TranslationHelper.Translate("m_Close"));
            }
            finally
            {
                Helpers.TranslationHelper.Translator = null;
            }
        }
    }
}
