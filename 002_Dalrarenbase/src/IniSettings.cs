namespace Dalraren.@base
{
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Resources;
	using com.ms.vjsharp.lang;
	using java.io;
	using java.awt;
	using java.security;

	public partial class IniSettings : java.util.Properties, java.io.FilenameFilter
	{
		public IniSettings()
		{
			iniDatabase = null;
			getnewfileflag = false;
			fileload();
		}
		
		public virtual bool isTest()
		{
			bool test = false;
			test = false;
			bool result = test;
			return result;
		}
		
		public virtual string getHomeURL()
		{
			string value = getProperty("homeurl", Constants.defaulthomeurl);
			string result = value;
			return result;
		}
		
		public virtual string getDir()
		{
			string value = getProperty("dir", Constants.defaultdir);
			string result = value;
			return result;
		}
		
		public virtual string getStartPage()
		{
			string value = getProperty("startpage");
			string result = value;
			return result;
		}
		
		public virtual void setStartPage(int in_start)
		{
			put("startpage", new System.Text.StringBuilder().Append("").Append(in_start).ToString());
		}
		
		public virtual string getEndPage()
		{
			string value = getProperty("endpage");
			string result = value;
			return result;
		}
		
		public virtual void  setEndPage(int in_end)
		{
			put("endpage", new System.Text.StringBuilder().Append("").Append(in_end).ToString());
		}
		
		/// <summary>
		/// Null is mapped to "" so callers can use the statement without a null check; the total
		/// field getter gives no such default.
		/// </summary>
		public virtual string getCurStmt()
		{
			string value = getProperty("curstmt");
			if (value == null)
			{
				value = "";
			}
			string result = value;
			return result;
		}
		
		public virtual void setCurStmt(string s)
		{
			put("curstmt", s);
			flush();
		}
		
		public virtual string getStmtField()
		{
			string value = getProperty("stmtfield");
			if (value == null)
			{
				value = "";
			}
			string result = value;
			return result;
		}
		
		public virtual void setStmtField(string s)
		{
			put("stmtfield", s);
			flush();
		}
		
		public virtual string getStmtTotField()
		{
			string value = getProperty("stmttotfield");
			string result = value;
			return result;
		}
		
		public virtual void setStmtTotField(string s)
		{
			put("stmttotfield", s);
			flush();
		}
		
		/// <summary>
		/// The default is the home address plus "dnameaddress.html"; a stored refurl overrides it.
		/// </summary>
		public virtual string getRefURL()
		{
			string value = new System.Text.StringBuilder().Append(getHomeURL()).Append("dnameaddress.html").ToString();
			value = getProperty("refurl", value);
			string result = value;
			return result;
		}
		
		/// <summary>
		/// Notes are keyed "line" plus the number, so line 3 reads "line3"; a missing note gives
		/// "".
		/// </summary>
		public virtual string getDesc(int line)
		{
			string value = getProperty(new System.Text.StringBuilder().Append("line").Append(line).ToString(), "");
			string result = value;
			return result;
		}
		
		/// <summary>
		/// Like the page setters, this does not flush, so the value persists only when another
		/// setter flushes.
		/// </summary>
		public virtual void  setDesc(int line, string desc)
		{
			put(new System.Text.StringBuilder().Append("line").Append(line).ToString(), desc);
		}
		
		/// <summary>
		/// Stored under "linetime" plus the number, as a decimal string; no flush here, so it
		/// persists with the next flushing setter.
		/// </summary>
		public virtual void  setLineTime(int line, long time)
		{
			put(new System.Text.StringBuilder().Append("linetime").Append(line).ToString(), new System.Text.StringBuilder().Append("").Append(time).ToString());
		}
		
		public virtual void setLastURL(java.net.URL in_url)
		{
			string url = in_url.ToString();
			// Removing before put leaves the same key replaced either way.
			remove("setLastURL");
			put("setLastURL", url);
			flush();
		}
		
		public virtual void setRefURL(string s)
		{
			put("refurl", s);
			flush();
		}
		
		public virtual void setHomeURL(string s)
		{
			put("homeurl", s);
			flush();
		}
		
		public virtual void setDir(string s)
		{
			put("dir", s);
			flush();
		}
		
		/// <summary>
		/// Writes and flushes only when the value differs, avoiding a save when the checksum is
		/// unchanged.
		/// </summary>
		public virtual void setCRC(long i)
		{
			if (getCRC() != i)
			{
				put("crc", new System.Text.StringBuilder().Append("").Append(i).ToString());
				flush();
			}
		}
		
		/// <summary>
		/// A new file invalidates the stored checksum, so crc is dropped before the flush that
		/// saves it.
		/// </summary>
		public virtual void setFile(string s)
		{
			put("file", s);
			remove("crc");
			flush();
		}

		public virtual string[] listDir()
		{
			string[] files = listFileDir();
			return files;
		}
		
		public virtual string[] listDir1()
		{
			string[] files = listFileDir1();
			return files;
		}
		
		/// <summary>
		/// Accepts names ending in the default extension, matched case-insensitively.
		/// </summary>
		public virtual bool accept(java.io.File f, string afilename)
		{
			bool accepted = false;
			if (StringImpl.endsWith(StringImpl.toLowerCase(afilename), Constants.defaultext))
			{
				accepted = true;
			}
			bool result = accepted;
			return result;
		}
		
		/// <summary>
		/// Second filter that also accepts ".bak" files, so listings can include backups.
		/// </summary>
		public class filter1 : java.io.FilenameFilter
		{
			public virtual bool accept(java.io.File f, string afilename)
			{
				bool accepted = false;
				if (StringImpl.endsWith(StringImpl.toLowerCase(afilename), Constants.defaultext))
				{
					accepted = true;
				}
				if (StringImpl.endsWith(StringImpl.toLowerCase(afilename), ".bak"))
				{
					accepted = true;
				}
				bool result = accepted;
				return result;
			}
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			private IniSettings bg;
			
			public filter1(IniSettings a)
			{
				bg = a;
			}
		}

		public IniJDBC iniDatabase = null;
		public java.io.File inifile;
		public java.applet.Applet applet;
		public bool getnewfileflag = false;
	}
}
