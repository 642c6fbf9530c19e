/*
 * Fetches one file from the server's home address into a local path on a separate thread; the five
 * enableTrust classes below are empty.
 */
using System;
using java.lang;

namespace Dalraren.@base
{
	
	public class Download:Thread
	{
		public System.Boolean spouseflag = false;
		public System.String in_urlfilename = "NONE";
		public IniSettings Settings;
		public System.Boolean TestMode;
		public System.String out_pdf;
		
		public int step;
		

		/// <summary>
		/// Only the three arguments are stored. spouseflag, TestMode and step keep their defaults,
		/// and the thread does not start until the caller starts it.
		/// </summary>
		public Download(System.String in_urlfilename1, IniSettings in_ini1, System.String out_pdf1)
		{
			in_urlfilename = in_urlfilename1;
			Settings = in_ini1;
			out_pdf = out_pdf1;
		}

		/// <summary>
		/// Fetches the template in_urlfilename (relative to the server's address) into out_pdf.
		/// </summary>
		public override void run()
		{
			using (System.Net.WebClient client = new System.Net.WebClient())
			{
				client.DownloadFile(new Uri(new Uri(Constants.defaulthomeurl), in_urlfilename.Replace('\\', '/')), out_pdf);
			}
		}
	}
	
	public class enableTrust1
	{
	}
	
	public class enableTrust2
	{
	}
	
	public class enableTrust3
	{
	}
	
	public class enableTrust4
	{
	}
	
	public class enableTrust5
	{
	}
}
