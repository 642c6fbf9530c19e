/*
 * Keeps the program's settings as key/value properties loaded from one settings file and written
 * back to it, and handles the return files in the working folder that the "dir" setting names. The
 * constructor loads the file. Most setters call flush at once to rewrite the whole set, while
 * setStartPage, setEndPage, setDesc and setLineTime wait for a later flush. When iniDatabase is
 * set, most file operations pass to it. Returns are listed through the accept filter, named by
 * getNewFile, and backed up to or restored from one encrypted storage file.
 */
namespace Dalraren.@base
{
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Resources;
	using com.ms.vjsharp.lang;
	using java.io;
	using java.awt;
	using java.security;

	public partial class IniSettings : Properties, java.io.FilenameFilter
	{
		public IniSettings()
		{
			// Starts with no database, so file operations use the local folder until iniDatabase
			// is assigned.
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
			// Falls back to Constants.defaulthomeurl when the key is unset; getRefURL builds on
			// this value.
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
			// Null when no start page has been stored.
			string value = getProperty("startpage");
			string result = value;
			return result;
		}
		
		public virtual void setStartPage(int in_start)
		{
			// Stored as decimal text, so 12 becomes "12"; nothing reaches disk until a later
			// flush.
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
		
		public virtual string getCurStmt()
		{
			string value = getProperty("curstmt");
			// An unset key gives an empty string here, while getStartPage and getStmtTotField
			// return null.
			if (value == null)
			{
				value = "";
			}
			string result = value;
			return result;
		}
		
		public virtual void setCurStmt(string s)
		{
			// Each setter that calls flush rewrites the whole settings file, so the change is on
			// disk when the call returns.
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
		
		public virtual string getRefURL()
		{
			string value = new System.Text.StringBuilder().Append(getHomeURL()).Append("dnameaddress.html").ToString();
			// The default is the home URL with "dnameaddress.html" appended directly, with no
			// separator added; a stored refurl takes precedence.
			value = getProperty("refurl", value);
			string result = value;
			return result;
		}
		
		public virtual string getDesc(int line)
		{
			string value = getProperty(new System.Text.StringBuilder().Append("line").Append(line).ToString(), "");
			string result = value;
			return result;
		}
		
		public virtual void  setDesc(int line, string desc)
		{
			put(new System.Text.StringBuilder().Append("line").Append(line).ToString(), desc);
		}
		
		public virtual void  setLineTime(int line, long time)
		{
			// Stored under "linetime" plus the number, such as "linetime3", as decimal text; not
			// flushed here.
			put(new System.Text.StringBuilder().Append("linetime").Append(line).ToString(), new System.Text.StringBuilder().Append("").Append(time).ToString());
		}
		
		public virtual void setLastURL(java.net.URL in_url)
		{
			string url = in_url.ToString();
			// The URL text is kept under the key "setLastURL".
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
		
		public virtual void setCRC(long i)
		{
			// Writes only on a change, so repeated calls with the same checksum do not rewrite the
			// file.
			if (getCRC() != i)
			{
				put("crc", new System.Text.StringBuilder().Append("").Append(i).ToString());
				flush();
			}
		}
		
		public virtual void setFile(string s)
		{
			put("file", s);
			// Dropping the checksum keeps a value from the previous file from being compared with
			// the new one; getCRC then gives 0.
			remove("crc");
			flush();
		}

		/// <summary>
		/// Reads the settings file Constants.defaultini in the folder Constants.defaultdir, when
		/// it is there.
		/// </summary>
		public virtual void fileload()
		{
			string path = System.IO.Path.Combine(Constants.defaultdir, Constants.defaultini);
			// Kept so flush writes back to the same path it was read from.
			inifile = new java.io.File(path);
			loadIfExists(path);
		}
		
		/// <summary>
		/// Writes the settings file fileload named, creating its folder the first time.
		/// </summary>
		public virtual void flush()
		{
			// The lock keeps two flushes on this object from writing the file at the same time.
			lock (this)
			{
				string path = inifile.ToString();
				// Creates the folder when it is missing and does nothing when it exists; failures
				// here and in store are not caught and reach the setter's caller.
				System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path)));
				java.io.FileOutputStream output = new java.io.FileOutputStream(path);
				try
				{
					store(output, "Dalraren settings");
				}
				finally
				{
					// Runs even when store throws, so the stream is not left open.
					output.close();
				}
			}
		}
		
		/// <summary>
		/// The checksum setCRC stored, 0 when there is none.
		/// </summary>
		public virtual long getCRC()
		{
			long crc = 0;
			// TryParse leaves crc at 0 for text that is not a number, such as "abc".
			long.TryParse(getProperty("crc", "0"), out crc);
			return crc;
		}
		
		/// <summary>
		/// Names of the returns in the working folder, sorted; null when the folder is not there.
		/// </summary>
		public virtual string[] listFileDir()
		{
			if (iniDatabase != null)
			{
				return iniDatabase.listFileDir();
			}
			return listFileDir(this);
		}
		
		/// <summary>
		/// Like listFileDir, with the backups (".bak") as well.
		/// </summary>
		public virtual string[] listFileDir1()
		{
			// Unlike listFileDir, this always reads the local folder, even when iniDatabase is
			// set.
			return listFileDir(new filter1(this));
		}
		
		private string[] listFileDir(java.io.FilenameFilter filter)
		{
			string dir = getDir();
			if (!System.IO.Directory.Exists(dir))
			{
				// The result is null rather than an empty array when the folder is missing.
				return null;
			}
			// The folder goes to accept only as its first argument; matching is by name.
			java.io.File f = new java.io.File(dir);
			System.Collections.Generic.List<string> files = new System.Collections.Generic.List<string>();
			foreach (string path in System.IO.Directory.GetFiles(dir))
			{
				string name = System.IO.Path.GetFileName(path);
				if (filter.accept(f, name))
				{
					files.Add(name);
				}
			}
			// Ordinal order compares characters one by one, so "r10" sorts before "r2".
			files.Sort(System.StringComparer.Ordinal);
			return files.ToArray();
		}
		
		/// <summary>
		/// The current return's file name in the working folder; before setFile has named one,
		/// the name getNewFile gives.
		/// </summary>
		public virtual string getFile()
		{
			if (iniDatabase != null)
			{
				return iniDatabase.getFile();
			}
			string value = getProperty("file");
			if (value == null)
			{
				// getNewFile also sets getnewfileflag.
				value = getNewFile();
			}
			return value;
		}
		
		/// <summary>
		/// The first name Constants.defaultfilename + number + Constants.defaultext (from 1 on)
		/// that no file in the working folder has yet.
		/// </summary>
		public virtual string getNewFile()
		{
			if (iniDatabase != null)
			{
				return iniDatabase.getNewFile();
			}
			int i = 1;
			// The folder is joined to the name with no separator added, relying on its text ending
			// in one, as browseDir ensures; with files numbered 1 and 2 present, the loop stops at
			// 3.
			while (System.IO.File.Exists(getDir() + Constants.defaultfilename + i + Constants.defaultext))
			{
				i++;
			}
			// The flag is set and the name returned without creating a file, so a second call
			// before the file exists gives the same name.
			getnewfileflag = true;
			return Constants.defaultfilename + i + Constants.defaultext;
		}
		
		/// <summary>
		/// The backup ("storage") file: the setting backupfile, by default backup.bak in the
		/// working folder.
		/// </summary>
		private string getBackupFile()
		{
			return getProperty("backupfile", getDir() + "backup.bak");
		}
		
		/// <summary>
		/// Backs the return fromfile up into the storage file, encrypted with the password: the
		/// check "TAXS", the file name and a line end, then the file's bytes.
		/// </summary>
		public virtual bool saveFile(string fromfile, string password)
		{
			if (iniDatabase != null)
			{
				return iniDatabase.saveFile(fromfile, password);
			}
			bool saved = false;
			try
			{
				// The whole return is read into memory and copied into a signed byte array for the
				// Java-style stream.
				byte[] bytes = System.IO.File.ReadAllBytes(fromfile);
				sbyte[] data = new sbyte[bytes.Length];
				System.Buffer.BlockCopy(bytes, 0, data, 0, bytes.Length);
				// FileOutputStream replaces the storage file, so only the latest backup is kept.
				java.io.FileOutputStream file = new java.io.FileOutputStream(getBackupFile());
				AESOutputStream output = new AESOutputStream(file, password);
				// Backing up a file named r1.x writes the header "TAXSr1.x" and a line end before
				// its bytes; loadFile splits on that first line end.
				output.write(StringImpl.getBytes("TAXS" + System.IO.Path.GetFileName(fromfile) + "\n"));
				output.write(data, 0, data.Length);
				output.close();
				saved = true;
			}
			catch (System.Exception e)
			{
				// Any failure is logged and reported as false, not thrown.
				DalraRenApplet.SystemOut("Backup failed: " + e.Message);
			}
			return saved;
		}
		
		/// <summary>
		/// Restores the return kept in the storage file into the working folder under its name.
		/// A wrong password decrypts to text without the "TAXS" check, and nothing is written.
		/// </summary>
		public virtual bool loadFile(string password)
		{
			if (iniDatabase != null)
			{
				return iniDatabase.loadFile(password);
			}
			bool loaded = false;
			try
			{
				java.io.FileInputStream file = new java.io.FileInputStream(getBackupFile());
				System.IO.MemoryStream data = new System.IO.MemoryStream();
				try
				{
					AESInputStream input = new AESInputStream(file, password);
					sbyte[] buf = new sbyte[4096];
					int n;
					// Reads in 4096-byte blocks until read returns 0 or less, collecting the
					// decrypted bytes.
					while ((n = input.read(buf, 0, buf.Length)) > 0)
					{
						// Casting through object lets the runtime treat the sbyte buffer as bytes
						// without copying it.
						data.Write((byte[]) (object) buf, 0, n);
					}
				}
				finally
				{
					file.close();
				}
				byte[] b = data.ToArray();
				// The first line end closes the header; when there is none, the header is empty
				// and nothing is restored.
				int eol = System.Array.IndexOf(b, (byte) '\n');
				string head = (eol == -1) ? "" : StringImpl.createString((sbyte[]) (object) b, 0, eol);
				// A name must follow "TAXS": "TAXSr1.x" restores r1.x, while a bare "TAXS" is
				// rejected.
				if (head.StartsWith("TAXS") && head.Length > 4)
				{
					// GetFileName keeps only the last part of the stored name, so the file is
					// written directly in the working folder.
					string name = System.IO.Path.GetFileName(head.Substring(4));
					// FileMode.Create overwrites any return of the same name.
					using (System.IO.FileStream output = new System.IO.FileStream(getDir() + name, System.IO.FileMode.Create))
					{
						// Skips the header and its line end: with eol at 8, writing starts at byte
						// 9.
						output.Write(b, eol + 1, b.Length - eol - 1);
					}
					loaded = true;
				}
			}
			catch (System.Exception e)
			{
				DalraRenApplet.SystemOut("Restore failed: " + e.Message);
			}
			return loaded;
		}
		
		public virtual bool copyFile(string fromfile, string tofile)
		{
			if (iniDatabase != null)
			{
				return iniDatabase.copyFile(fromfile, tofile);
			}
			bool copied = false;
			try
			{
				// Overwrite is off, so an existing tofile makes the copy fail and return false.
				System.IO.File.Copy(fromfile, tofile, false);
				copied = true;
			}
			catch (System.Exception e)
			{
				DalraRenApplet.SystemOut("Copy failed: " + e.Message);
			}
			return copied;
		}
		
		public virtual bool deleteFile(string file)
		{
			if (iniDatabase != null)
			{
				return iniDatabase.deleteFile(file);
			}
			bool deleted = false;
			// A missing file returns false without logging anything.
			if (System.IO.File.Exists(file))
			{
				try
				{
					System.IO.File.Delete(file);
					deleted = true;
				}
				catch (System.Exception e)
				{
					DalraRenApplet.SystemOut("Delete failed: " + e.Message);
				}
			}
			return deleted;
		}
		
		/// <summary>
		/// Lets the user pick a new working folder; false when the dialog is cancelled.
		/// </summary>
		public virtual bool browseDir()
		{
			if (iniDatabase != null)
			{
				return iniDatabase.browseDir();
			}
			bool picked = false;
			FolderBrowserDialog dialog = new FolderBrowserDialog();
			dialog.SelectedPath = getDir();
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				string dir = dialog.SelectedPath;
				// A trailing separator is added so getDir() + name forms a path, turning
				// C:\returns into C:\returns\.
				if (!dir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				{
					dir = dir + System.IO.Path.DirectorySeparatorChar;
				}
				// setDir flushes, so the chosen folder is kept in the settings file.
				setDir(dir);
				picked = true;
			}
			return picked;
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
		
		public virtual bool accept(java.io.File f, string afilename)
		{
			bool accepted = false;
			// The name is lowercased before the test, so its case does not matter as long as
			// defaultext is lowercase.
			if (StringImpl.endsWith(StringImpl.toLowerCase(afilename), Constants.defaultext))
			{
				accepted = true;
			}
			bool result = accepted;
			return result;
		}
		
		/// <summary>
		/// Filter that also accepts ".bak" files; listFileDir1 uses it.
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

		/// <summary>
		/// When set, most file operations pass to it instead of using the local folder.
		/// </summary>
		public IniJDBC iniDatabase = null;
		/// <summary>
		/// Path set by fileload; flush writes to it.
		/// </summary>
		public java.io.File inifile;
		public java.applet.Applet applet;
		/// <summary>
		/// Set by getNewFile; in the code here it is cleared only by the constructor.
		/// </summary>
		public bool getnewfileflag = false;
	}
}
