/*
 * Reads text held in m_data one line at a time, with m_curpos marking where the next read starts,
 * and strips text down to the characters a number can contain.
 */
namespace Dalraren.@base
{
	using System.Windows.Forms;
	using System.Resources;
	using com.ms.vjsharp.lang;
	
	public class Import
	{
		public virtual bool getLine()
		{
			bool invert = true;
			m_curline = "";
			int newlinePos = StringImpl.indexOf(m_data, 10, m_curpos);
			if (newlinePos != -1)
			{
				m_curline = StringImpl.substring(m_data, m_curpos, newlinePos);
			}
			else if (m_curpos < StringImpl.length(m_data))
			{
				newlinePos = StringImpl.length(m_data);
				m_curline = StringImpl.substring(m_data, m_curpos, newlinePos);
			}
			// When no data is left, the position becomes 0 and the next call reads from the
			// start again.
			m_curpos = newlinePos + 1;
			// Passing over every following '\n' or '\r' means blank lines between lines are never
			// returned.
			while (m_curpos < StringImpl.length(m_data) && (StringImpl.charAt(m_data, m_curpos) == '\n' || StringImpl.charAt(m_data, m_curpos) == '\r'))
			{
				m_curpos++;
			}
			m_linepos = 0;
			// True when the line just read has any characters in it.
			bool result = StringImpl.equalsIgnoreCase(m_curline, "") ^ invert;
			return result;
		}
		
		public static string nstrip(string in_v)
		{
			// Only digits, minus and the decimal point survive: "$1,234.50" becomes "1234.50", and
			// null gives an empty string.
			string allowed = "-0123456789.";
			if (in_v == null)
			{
				in_v = "";
			}
			System.Text.StringBuilder builder = new System.Text.StringBuilder(StringImpl.length(in_v));
			builder.Length = 0;
			for (int i = 0; i < StringImpl.length(in_v); i++)
			{
				char ch = StringImpl.charAt(in_v, i);
				if (StringImpl.indexOf(allowed, ch) != -1)
				{
					builder.Append(ch);
				}
			}
			string stripped = builder.ToString();
			return stripped;
		}

		public TaxReturnHashtable taxReturns = null;
		public int m_curpos = 0;
		public string m_data;
		public string m_curline = null;
		public int m_linepos = 0;
	}
}
