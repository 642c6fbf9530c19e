using Dalraren.@base;
using java.io;
using java.util;
using System;
using System.Text;

namespace Dalraren.@base
{
	public partial class DalrarenFileFixed
	{
		public string m_default_record;

		public RandomAccessFile RandomFile;
		public string m_filename;
		public string m_tblname;
		public Vector colnames;
		public int[] coloffs;
		public long m_curoff;
		public int m_reccntptr;
		public bool dirty /* = false */;
		public int reccntoff;
		public int reccntoff2;
		public long m_currec /* = -1 */;
		public long m_reclength;
		public long m_recstart;
		public int[] collens;
		public sbyte[] currec;
		public Properties m_data;

		public DalrarenFileFixed()
		{
			dirty = false;
			m_currec = -1;
			m_data = new Properties();
		}

		public virtual string GetVar(string in_varname)
		{
			string s = "";
			bool fixit = false;

			if (in_varname.IndexOf(m_tblname, StringComparison.Ordinal) != -1)
				{
					string columnname = GetColumn(in_varname);
					if (columnname is null)
					{
						fixit = true;
					}
					else
					{
						int colidx = colnames.indexOf(columnname);
						if (colidx == -1)
						{
							fixit = true;
						}
						else
						{
							int loc = coloffs[colidx];
							long recnum = GetRecord(in_varname);
							// The current record is reused when the requested one is already
							// loaded, which is why m_currec starts at -1.
							if (recnum != m_currec)
								FetchRecord(recnum);

							s = Encoding.Default.GetString((byte[])(object)currec, loc, collens[colidx]).Trim();
							s = FixGetVar(in_varname, s);
						}
					}

				}
			if (fixit)
			{
				s = (string)m_data.get(in_varname);
				if (s is null)
				{
					s = "";
				}
				else
				{
					// Stored values carry a one-character prefix that is dropped here; a stored
					// value with no characters at all would make Substring(1) throw.
					s = s.Substring(1);
				}
				// A stored single blank counts as empty.
				if (s.Equals(" ", StringComparison.OrdinalIgnoreCase))
					s = "";
			}
			if (s is null)
			{
				s = "";
			}
			return s;
		}

		public virtual string GetColumn(string in_varname)
		{
			string rval = null;
			// With exactly one underscore the column is everything after it, so "tbl_name" gives
			// "name"; with no underscore IndexOf returns -1 and the whole name is returned.
			if (in_varname.IndexOf('_') == in_varname.LastIndexOf('_'))
			{
				rval = in_varname.Substring(in_varname.IndexOf('_') + 1);
			}
			else
			{
				// With two or more underscores the column lies between the first and the last, so
				// "tbl_addr_2" gives "addr".
				rval = in_varname.Substring(in_varname.IndexOf('_') + 1, in_varname.LastIndexOf('_') - in_varname.IndexOf('_') - 1);
				if (in_varname.IndexOf("zip", StringComparison.Ordinal) != -1)
				{
					rval = rval + "Z";
				}
			}
			return rval;
		}
	}
}
