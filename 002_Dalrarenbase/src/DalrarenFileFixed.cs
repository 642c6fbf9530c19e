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

		/// <summary>
		/// The record number is the copy number after the last underscore: "tbl_addr_2" is
		/// record 2.
		/// </summary>
		public virtual long GetRecord(string in_varname)
		{
			return long.Parse(in_varname.Substring(in_varname.LastIndexOf('_') + 1));
		}

		/// <summary>
		/// Reads record recnum (m_reclength bytes from m_recstart on) into currec. A record past
		/// the end of the file reads as blanks.
		/// </summary>
		public virtual void FetchRecord(long recnum)
		{
			m_curoff = m_recstart + recnum * m_reclength;
			byte[] rec = new byte[m_reclength];
			for (int i = 0; i < rec.Length; i++)
				rec[i] = (byte)' ';
			using (System.IO.FileStream fs = new System.IO.FileStream(m_filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
			{
				if (m_curoff < fs.Length)
				{
					fs.Seek(m_curoff, System.IO.SeekOrigin.Begin);
					int n = 0, r;
					while (n < rec.Length && (r = fs.Read(rec, n, rec.Length - n)) > 0)
						n += r;
				}
			}
			currec = (sbyte[])(object)rec;
			m_currec = recnum;
		}

		/// <summary>
		/// Money columns ("m" names) are kept zero-filled on the left, so the zeros are dropped
		/// again here; "-12" is stored as "000-12".
		/// </summary>
		public virtual string FixGetVar(string in_varname, string s)
		{
			if (in_varname.StartsWith("m", StringComparison.Ordinal))
				s = s.TrimStart('0');
			return s;
		}

		/// <summary>
		/// Writes a value coming from TaxReturnHashtable (with its '.' or '#' prefix, or "" to
		/// clear) into its column of the record and the record back to the file. Names without a
		/// column are kept in m_data, as GetVar reads them.
		/// </summary>
		public virtual void PutVar(string in_varname, string in_value)
		{
			string columnname = GetColumn(in_varname);
			int colidx = (columnname is null) ? -1 : colnames.indexOf(columnname);
			if (colidx == -1)
			{
				if (in_value.Length == 0)
					m_data.remove(in_varname);
				else
					m_data.put(in_varname, in_value);
				return;
			}
			string v = (in_value.Length == 0) ? "" : in_value.Substring(1);
			int len = collens[colidx];
			if (v.Length > len)
				v = v.Substring(0, len);
			v = in_varname.StartsWith("m", StringComparison.Ordinal) ? v.PadLeft(len, '0') : v.PadRight(len);
			long recnum = GetRecord(in_varname);
			if (recnum != m_currec)
				FetchRecord(recnum);
			byte[] b = Encoding.Default.GetBytes(v);
			java.lang.System.arraycopy((sbyte[])(object)b, 0, currec, coloffs[colidx], System.Math.Min(b.Length, len));
			using (System.IO.FileStream fs = new System.IO.FileStream(m_filename, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
			{
				fs.Seek(m_curoff, System.IO.SeekOrigin.Begin);
				fs.Write((byte[])(object)currec, 0, currec.Length);
			}
		}
	}
}
