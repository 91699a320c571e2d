/*
 * Event data pairing a read-only key with a string value that event handlers may set; the value
 * starts null.
 */
using System;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class GetStringEventArgs : EventArgs
	{
		private string m_key;
		private string m_value;

		public string Key
		{
			get { return m_key; }
		}

		public string Value
		{
			get { return m_value; }
			set { m_value = value; }
		}
        
		public GetStringEventArgs(string key)
		{
			m_key = key;
            // Value stays null until a handler assigns it through the setter.
            m_value = null;
		}
	}
}
