using System;
using StringBuffer = java.lang.StringBuffer;
using StringImpl = com.ms.vjsharp.lang.StringImpl;
using Object = System.Object;
namespace Dalraren.@base
{
	
	/// <summary> The <code>Properties</code> class represents a persistent set of
	/// properties. The <code>Properties</code> can be saved to a stream
	/// or loaded from a stream. Each key and its corresponding value in
	/// the property list is a string.
	/// </summary>
	public partial class Properties:java.util.Hashtable
	{
		public Properties() : this(null)
		{
		}
		
		public Properties(Properties defaults)
		{
			// getProperty and enumerate follow the defaults chain. It must not lead back to this
			// list, or both recurse without end.
			this.defaults = defaults;
		}
		
		/// <summary> Calls the <tt>Hashtable</tt> method <code>put</code>. Provided for
		/// parallelism with the <tt>getProperty</tt> method. Enforces use of
		/// strings for property keys and values. The value returned is the
		/// result of the <tt>Hashtable</tt> call to <code>put</code>.
		/// 
		/// </summary>
		/// <param name="key">the key to be placed into this property list.
		/// </param>
		/// <param name="value">the value corresponding to <tt>key</tt>.
		/// </param>
		/// <returns>     the previous value of the specified key in this property
		/// list, or <code>null</code> if it did not have one.
		/// </returns>
		/// <seealso cref="Properties.getProperty">       
		/// </seealso>
		/// <since>    1.2
		/// </since>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual Object setProperty(String key, String value)
		{
			// java.util.Hashtable rejects null keys and values, so neither argument may be null.
			return this.put(key, value);
		}
		
		/// <summary> Reads a property list (key and element pairs) from the input stream.
		/// Every property occupies one line of the input stream. Each line is
		/// terminated by a line terminator (<code>\n</code> or <code>\r</code> or
		/// <code>\r\n</code>). Lines from the input stream are processed until 
		/// end of file on the input stream is reached.
		/// <p>
		/// A line that contains only whitespace or whose first non-whitespace
		/// character is an ASCII <code>#</code> or <code>!</code> is ignored (thus, 
		/// <code>#</code> or <code>!</code> indicate comment lines).
		/// <p>
		/// Otherwise, the line is split into a key and an element. The key
		/// consists of all the characters in the line starting with the first
		/// non-whitespace character and up to, but not including, the first ASCII
		/// <code>=</code>, <code>:</code>, or white space character. All of the 
		/// key termination characters may be included in the key by escaping them
		/// with a preceeding backslash character.
		/// For example,
		/// <p>
		/// <code>\\:\=\:=value</code>
		/// <p>
		/// would map the key <code>"\:=:"</code> to value <code>"value"</code>.
		/// <p>
		/// Following the key and the set of characters that terminate the key is
		/// the element. If the first non-whitespace character after the key is
		/// <code>=</code> or <code>:</code> then it is ignored. All remaining
		/// characters on the line become part of the associated element string;
		/// if there are no remaining characters, the element is the empty string
		/// <code>""</code>. Once the raw character sequences constituting the key
		/// and element are identified, escape processing is performed.
		/// <p>
		/// As an example, each of the following three lines specifies the key 
		/// <code>"Truth"</code> and the associated element value <code>"Beauty"</code>:
		/// <p>
		/// <code>
		/// Truth = Beauty
		/// Truth:Beauty
		/// Truth			:Beauty
		/// </code>
		/// <p>
		/// As another example, the next line specifies the key <code>"Fruits"</code>
		/// and the associated element value 
		/// <code>"apples, oranges, pears, and bananas"</code>:
		/// <p>
		/// <code>
		/// Fruits	apples, oranges, pears, and bananas
		/// </code>
		/// <p>
		/// A line that ends in an odd number of backslashes is continued on the
		/// next line; leading white space on the continuation line is dropped.
		/// For example,
		/// <p>
		/// <code>
		/// Truth:Beauty\\
		/// 	she is fresh only 'till noon!
		/// </code>
		/// <p>
		/// sets the value of key <code>"Truth"</code> to: 
		/// <code>"Beautyshe is fresh only 'till noon!"</code>.
		/// <p>
		/// </summary>
		/// <param name="inStream">the input stream.
		/// </param>
		/// <exception cref="IOException">if an error occurred when reading from the input stream.
		/// </exception>
		/// <seealso cref="Properties.save">       
		/// </seealso>
		/// <since>    1.2
		/// </since>
		/// <summary>
		/// Loads the file at path when it is there; a missing file leaves the list as it is.
		/// </summary>
		public virtual void loadIfExists(string path)
		{
			if (System.IO.File.Exists(path))
			{
				java.io.FileInputStream input = new java.io.FileInputStream(path);
				try
				{
					load(input);
				}
				finally
				{
					input.close();
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  load(java.io.InputStream inStream)
		{
			// ISO-8859-1 maps each input byte to exactly one char, so no byte sequence is
			// rejected.
			java.io.BufferedReader reader = new java.io.BufferedReader(new java.io.InputStreamReader(inStream, "8859_1"));
			
			{
				while (true)
				{
					String line = reader.readLine();
					if (line == null)
						break;
					
					// Empty lines are dropped here. Whitespace-only lines are dropped below, once
					// keyStart reaches len.
					if (StringImpl.length(line) > 0)
					{
						
						// Continue lines that end in slashes if they are not comments
						char firstChar = StringImpl.charAt(line, 0);
						// Only '#' or '!' in the very first column marks a comment. After leading
						// whitespace they start a key. Comment lines are never continued, even
						// with a trailing backslash.
						if ((firstChar != '#') && (firstChar != '!'))
						{
							// Joining repeats while the line still ends in an odd number of
							// backslashes. At end of file an empty next line is used, which drops
							// one backslash and ends the loop.
							while (continueLine(line))
							{
								String nextLine = reader.readLine();
								if (nextLine == null)
									nextLine = "";
								// Drops exactly one backslash, so "a=b\" followed by "   c" gives
								// "a=bc".
								String loppedLine = StringImpl.substring(line, 0, StringImpl.length(line) - 1);
								// Advance beyond whitespace on new line
								int startIndex;
								for (startIndex = 0; startIndex < StringImpl.length(nextLine); startIndex++)
									if (StringImpl.indexOf(whiteSpaceChars, StringImpl.charAt(nextLine, startIndex)) == - 1)
										break;
								nextLine = StringImpl.substring(nextLine, startIndex, StringImpl.length(nextLine));
								line = StringImpl.createString(new StringBuffer(loppedLine).append(nextLine).ToString());
							}
							
							// Find start of key
							int len = StringImpl.length(line);
							int keyStart;
							for (keyStart = 0; keyStart < len; keyStart++)
							{
								if (StringImpl.indexOf(whiteSpaceChars, StringImpl.charAt(line, keyStart)) == - 1)
								{
									break;
								}
							}
							
							// Blank lines are ignored
							if (keyStart == len)
								continue;
							
							// Find separation between key and value
							int separatorIndex;
							// A backslash skips the next char, so an escaped '=', ':' or space
							// stays in the key. Whitespace also ends the key.
							for (separatorIndex = keyStart; separatorIndex < len; separatorIndex++)
							{
								char currentChar;
								currentChar = StringImpl.charAt(line, separatorIndex);
								if (currentChar == '\\')
									separatorIndex++;
								else if (StringImpl.indexOf(keyValueSeparators, currentChar) != - 1)
								{
									break;
								}
							}
							
							// Skip over whitespace after key if any
							int valueIndex;
							// Between key and value the parser skips whitespace, at most one '='
							// or ':', then whitespace again: "Truth   :  Beauty" gives "Beauty",
							// and "a==b" gives "=b".
							for (valueIndex = separatorIndex; valueIndex < len; valueIndex++)
								if (StringImpl.indexOf(whiteSpaceChars, StringImpl.charAt(line, valueIndex)) == - 1)
									break;
							
							// Skip over one non whitespace key value separators if any
							if (valueIndex < len)
								if (StringImpl.indexOf(strictKeyValueSeparators, StringImpl.charAt(line, valueIndex)) != - 1)
									valueIndex++;
							
							// Skip over white space after other separators if any
							for (; valueIndex < len; valueIndex++)
								if (StringImpl.indexOf(whiteSpaceChars, StringImpl.charAt(line, valueIndex)) == - 1)
									break;
							
							String key = StringImpl.substring(line, keyStart, separatorIndex);
							// A line holding only a key yields an empty value. Trailing whitespace
							// in a value is kept.
							String value = (separatorIndex < len)?StringImpl.substring(line, valueIndex, len):"";
							
							//Convert then store key and value
							key = loadConvert(key);
							value = loadConvert(value);
							// A repeated key overwrites the earlier value, so the last line wins.
							put(key, value);				
						}
					}
				}
			}
		}
		
		/* Returns true if the given line is a line that must
		* be appended to the next line
		*/
		private bool continueLine(String line)
		{
			// Counts trailing backslashes; an odd count means the last one escapes the line end. A
			// line ending in two backslashes is not continued, and an empty line returns false.
			int slashCount = 0;
			int index = StringImpl.length(line) - 1;
			while ((index >= 0) && (StringImpl.charAt(line, index--) == '\\'))
				slashCount++;
			return (slashCount % 2 == 1);
		}
		
		/// <summary> Calls the <tt>store(OutputStream out, String header)</tt> method
		/// and suppresses IOExceptions that were thrown.
		/// 
		/// </summary>
		/// <param name="out">an output stream.
		/// </param>
		/// <param name="header">a description of the property list.
		/// </param>
		/// <deprecated> This method does not throw an IOException if an I/O error
		/// occurs while saving the property list.  The preferred
		/// way to save a property list is via the <code>store(OutputStream
		/// out, String header)</code> method. 
		/// </deprecated>
		[Obsolete((String) null, false)]
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public virtual void  save(java.io.OutputStream out_Renamed, String header)
		{
			// Any IOException is swallowed, so the caller gets no sign of a failed write.
			try
			{
				store(out_Renamed, header);
			}
			catch (java.io.IOException e)
			{
			}
		}
		
		/// <summary> Writes this property list (key and element pairs) in this
		/// <code>Properties</code> table to the output stream in a format suitable
		/// for loading into a <tt>Properties</tt> table using the
		/// <code>load</code> method.
		/// 
		/// Properties from the defaults table of this <tt>Properties</tt>
		/// table (if any) are <i>not</i> written out by this method.
		/// <p>
		/// If the header argument is not null, then an ASCII <tt>#</tt> character,
		/// the header string, and a line separator are first written to the output
		/// stream. Thus, the <tt>header</tt> can serve as an identifying comment.
		/// <p>
		/// Next, a comment line is always written, consisting of an ASCII
		/// <tt>#</tt> character, the current date and time (as if produced
		/// by the <tt>toString</tt> method of <code>Date</code> for the
		/// current time), and a line separator as generated by the Writer.
		/// <p>
		/// Then every entry in this <tt>Properties</tt> table is
		/// written out, one per line. For each entry the key string is
		/// written, then an ASCII <tt>=</tt>, then the associated element
		/// string. Each character of the key and element strings is examined
		/// to see whether it should be rendered as an escape sequence.
		/// <p>
		/// After the entries have been written, the output stream is flushed.
		/// The output stream remains open after this method terminates.
		/// <p>
		/// 
		/// </summary>
		/// <param name="out">an output stream.
		/// </param>
		/// <param name="header">a description of the property list.
		/// </param>
		/// <exception cref="IOException">if writing this property list to the specified
		/// output stream throws an <tt>IOException</tt>.
		/// </exception>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public virtual void  store(java.io.OutputStream out_Renamed, String header)
		{
			// Only this table's own keys are written, never those of defaults. The order follows
			// Hashtable enumeration, not insertion.
			java.io.BufferedWriter awriter = new java.io.BufferedWriter(new java.io.OutputStreamWriter(out_Renamed, "8859_1"));
			if (header != null)
				Properties.writeln(awriter, "#" + header);
			// The date line always follows the optional header. Both start with '#', so load skips
			// them.
			Properties.writeln(awriter, "#" + new java.util.Date().ToString());
			
			java.util.Enumeration et = keys();
			while (et.hasMoreElements())
			{
				String key = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(et.nextElement());
				String val = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(get(key));
				key = saveConvert(key, true);
				val = saveConvert(val, false);
				Properties.writeln(awriter, key + "=" + val);
			}
			// The writer is flushed but not closed; the caller still owns out_Renamed.
			awriter.flush();
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		private static void  writeln(java.io.BufferedWriter bw, String s)
		{
			((java.io.Writer) bw).write(s);
			// newLine writes the platform separator, and load accepts \n, \r and \r\n alike.
			bw.newLine();
		}
		
		/// <summary> Searches for the property with the specified key in this property list.
		/// If the key is not found in this property list, the default property list,
		/// and its defaults, recursively, are then checked. The method returns
		/// <code>null</code> if the property is not found.
		/// 
		/// </summary>
		/// <param name="key">the property key.
		/// </param>
		/// <returns>     the value in this property list with the specified key value.
		/// </returns>
		/// <seealso cref="Properties.setProperty">       
		/// </seealso>
		/// <seealso cref="Properties.defaults">       
		/// </seealso>
		public virtual String getProperty(String key)
		{
			// A non-String value counts as missing, and the lookup falls through to defaults. An
			// empty string counts as found.
			Object oval = base.get(key);
			String sval = (oval != null && com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.isInstanceOfString(oval))?com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(oval):null;
			return ((sval == null) && (defaults != null))?defaults.getProperty(key):sval;
		}
		
		/// <summary> Searches for the property with the specified key in this property list.
		/// If the key is not found in this property list, the default property list,
		/// and its defaults, recursively, are then checked. The method returns the
		/// default value argument if the property is not found.
		/// 
		/// </summary>
		/// <param name="key">the hashtable key.
		/// </param>
		/// <param name="defaultValue">a default value.
		/// </param>
		/// <returns>     the value in this property list with the specified key value.
		/// </returns>
		/// <seealso cref="Properties.setProperty">       
		/// </seealso>
		/// <seealso cref="Properties.defaults">       
		/// </seealso>
		public virtual String getProperty(String key, String defaultValue)
		{
			String val = getProperty(key);
			// defaultValue is used only when no list in the chain holds a String for the key.
			return (val == null)?defaultValue:val;
		}
		
		/// <summary> Returns an enumeration of all the keys in this property list,
		/// including distinct keys in the default property list if a key
		/// of the same name has not already been found from the main
		/// properties list.
		/// </summary>
		/// <returns>  an enumeration of all the keys in this property list, including
		/// the keys in the default property list.
		/// </returns>
		/// <seealso cref="Enumeration">       
		/// </seealso>
		/// <seealso cref="Properties.defaults">       
		/// </seealso>
		/// <since>    1.1
		/// </since>
		public virtual java.util.Enumeration propertyNames()
		{
			java.util.Hashtable h = new java.util.Hashtable();
			// Each key appears once, with this list's value winning over its defaults.
			enumerate(h);
			return h.keys();
		}
		
		/// <summary> Prints this property list out to the specified output stream.
		/// This method is useful for debugging.
		/// 
		/// </summary>
		/// <param name="out">an output stream.
		/// </param>
		/// <since>    JDK1.1
		/// </since>
		public virtual void  list(java.io.PrintStream out_Renamed)
		{
			out_Renamed.println("-- listing properties --");
			java.util.Hashtable h = new java.util.Hashtable();
			enumerate(h);
			java.util.Enumeration keys = h.keys();
			while (keys.hasMoreElements())
			{
				String key = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(keys.nextElement());
				String val = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(h.@get(key));
				// Values over 40 chars are cut to 37 plus "...", exactly 40, so a 50-char value
				// shows only its first 37.
				if (StringImpl.length(val) > 40)
				{
					val = StringImpl.substring(val, 0, 37) + "...";
				}
				out_Renamed.println(key + "=" + val);
			}
		}
		
		/// <summary> Prints this property list out to the specified output stream.
		/// This method is useful for debugging.
		/// 
		/// </summary>
		/// <param name="out">a new PrintWriter to which the properties are to be written
		/// to
		/// </param>
		public virtual void  list(java.io.PrintWriter out_Renamed)
		{
			out_Renamed.println("-- listing properties --");
			java.util.Hashtable h = new java.util.Hashtable();
			enumerate(h);
			java.util.Enumeration keys = h.keys();
			while (keys.hasMoreElements())
			{
				String key = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(keys.nextElement());
				String val = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(h.@get(key));
				if (StringImpl.length(val) > 40)
				{
					val = StringImpl.substring(val, 0, 37) + "...";
				}
				out_Renamed.println(key + "=" + val);
			}
		}
		
		/// <summary> A property list that contains default values for any keys not 
		/// found in this property list. 
		/// 
		/// </summary>
		/// <seealso cref="Properties.getProperty(String)">         
		/// </seealso>
		/// <seealso cref="Properties.getProperty(String, String)">         
		/// </seealso>
		[com.ms.vjsharp.cor.JavaFlags(4)]
		public Properties defaults;
		
		private const long serialVersionUID = 4112578634029874840L;
		
		// Recursively enumerates all entries in a hashtable and 
		// all of its defaults, if any	
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		private void  enumerate(java.util.Hashtable h)
		{
			// Defaults are added first, so this list's own entries overwrite them in h.
			if (defaults != null)
			{
				defaults.enumerate(h);
			}
			
			java.util.Enumeration keys;
			for (keys = this.keys(); keys.hasMoreElements(); )
			{
				String s;
				s = com.ms.vjsharp.lang.__n214b0f1c28eed475ce67c68b.genCastToString(keys.nextElement());
				h.put(s, get(s));
			}
		}
		
		/// <summary>
		/// Whitespace also ends a key, but only '=' and ':' count as the single separator skipped
		/// between key and value.
		/// </summary>
		private const String keyValueSeparators = "=: \t\r\n\f";
		
		private const String strictKeyValueSeparators = "=:";
		
		private const String specialSaveChars = "=: \t\r\n\f#!";
		
		private const String whiteSpaceChars = " \t\r\n\f";
		
		private static readonly char[] hexDigit = StringImpl.toCharArray("0123456789ABCDEF");
		
		/* Turns \uxxxx escapes back into their characters and \t, \n, \r, \f into the
		* control characters; any other escaped character stands for itself.
		*/
		private String loadConvert(String theString)
		{
			int len = StringImpl.length(theString);
			StringBuffer outBuffer = new StringBuffer(len);
			for (int x = 0; x < len; )
			{
				char aChar = StringImpl.charAt(theString, x++);
				if (aChar == '\\')
				{
					aChar = StringImpl.charAt(theString, x++);
					if (aChar == 'u')
					{
						int value = 0;
						for (int i = 0; i < 4; i++)
						{
							aChar = StringImpl.charAt(theString, x++);
							int digit = StringImpl.indexOf("0123456789abcdef", Char.ToLowerInvariant(aChar));
							if (digit == - 1)
								throw new ArgumentException("Malformed \\uxxxx encoding.");
							value = (value << 4) + digit;
						}
						outBuffer.append((char) value);
					}
					else
					{
						if (aChar == 't')
							aChar = '\t';
						else if (aChar == 'r')
							aChar = '\r';
						else if (aChar == 'n')
							aChar = '\n';
						else if (aChar == 'f')
							aChar = '\f';
						outBuffer.append(aChar);
					}
				}
				else
					outBuffer.append(aChar);
			}
			return outBuffer.ToString();
		}
		
		/* Escapes what load would read otherwise: control characters, the separators and comment
		* marks, the backslash, and every character outside printable ASCII as \uxxxx. A space is
		* escaped everywhere in a key, and only in first place in a value.
		*/
		private String saveConvert(String theString, bool escapeSpace)
		{
			int len = StringImpl.length(theString);
			StringBuffer outBuffer = new StringBuffer(len * 2);
			for (int x = 0; x < len; x++)
			{
				char aChar = StringImpl.charAt(theString, x);
				switch (aChar)
				{
					case ' ':
						if (x == 0 || escapeSpace)
							outBuffer.append('\\');
						outBuffer.append(' ');
						break;
					case '\\':
						outBuffer.append('\\').append('\\');
						break;
					case '\t':
						outBuffer.append('\\').append('t');
						break;
					case '\n':
						outBuffer.append('\\').append('n');
						break;
					case '\r':
						outBuffer.append('\\').append('r');
						break;
					case '\f':
						outBuffer.append('\\').append('f');
						break;
					default:
						if ((aChar < 0x0020) || (aChar > 0x007e))
						{
							outBuffer.append('\\').append('u');
							outBuffer.append(toHex((aChar >> 12) & 0xF)).append(toHex((aChar >> 8) & 0xF));
							outBuffer.append(toHex((aChar >> 4) & 0xF)).append(toHex(aChar & 0xF));
						}
						else
						{
							if (StringImpl.indexOf(specialSaveChars, aChar) != - 1)
								outBuffer.append('\\');
							outBuffer.append(aChar);
						}
						break;
				}
			}
			return outBuffer.ToString();
		}
		
		private static char toHex(int nibble)
		{
			// Masks to the low four bits, so any int maps into 0 to 15. For example, 0x1A selects
			// index 10.
			char tempChar = Properties.hexDigit[nibble & 0xF];
			return tempChar;
		}
	}
}
