/*
 * Sends UI text through a shared translator that any caller can set, and falls back to a simple
 * marked form when no translator is set.
 */
using System;
using Com.Sydevan.GET.BusinessLayer;

namespace WeifenLuo.WinFormsUI.Docking.Helpers
{
    public static class TranslationHelper
    {
        public static ITranslator Translator { get; set; }

        public static string Translate(string s)
        {
            if (Translator != null)
                return Translator._T(s);

            // With no translator, a key such as "m_Close" returns "*Close", and any other string
            // is returned unchanged.
            if (s.StartsWith("m_")) {
                return string.Format("*{0}", s.Substring(2));
            }

            return s;
        }
    }
}
