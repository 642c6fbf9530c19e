/*
 * Builds one merged PDF from a tax return on a worker thread that each constructor starts as its
 * last step. run walks the keys from getOrder. It keeps each key whose same-named return field
 * IsBooleanFieldSet reports as set and that has a template path, taken from getpdflist or, for
 * state keys, from the return's sFSTATE_n field. PrintAllK1s writes each kept form to a numbered
 * part file. For keys listed in getmultilist, run first counts the return's records and sets
 * multiflag, multicnt, multiprefix and multiprintcount, which getData reads back while that form
 * is being built. The parts are merged into the output file, PrintStatements is run on it, the
 * parts are deleted and the result is opened, with status shown on m_status or the dialog's label.
 */
using System;



namespace Dalraren.@base
{
	
	/// <summary>
	/// Extends java.lang.Thread, but the work runs on a separate Thread that the constructors build
	/// around this object as a Runnable. m_printthread is that thread, and stop acts on it, not on
	/// this object.
	/// </summary>
	public class printall : java.lang.Thread
	{
		/// <summary>
		/// Progress label written by showStat and showDone. Both constructors leave it null, so
		/// showStat writes nothing and showDone falls back to PrintDialog.status.
		/// </summary>
		public java.awt.Label	m_status;
		/// <summary>
		/// The worker thread that executes run. It is created and started as the final step of each
		/// constructor, after every other field has its value.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.lang.Thread m_printthread;
		
		/// <summary>
		/// Source of every field value, flag and the tax year. getOrder, getpdflist, run, getData
		/// and IsBooleanFieldSet all read it, and all of them run on the worker thread.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public TaxReturnHashtable TaxReturn;
		
		/// <summary>
		/// Read only by showDone, for its status label, when m_status is null. showDone checks it
		/// for null before use.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public dialog_print PrintDialog;
		
		/// <summary>
		/// True while run is processing a key found in getmultilist. getData remaps record field
		/// names only while it is set, and run sets it afresh for every form.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public bool multiflag;
		
		/// <summary>
		/// Number of records one copy of the current multi-record form holds, parsed from the
		/// digits before the comma of its getmultilist entry. For key P8825 it is 8, and for
		/// rF990F1_0010_0 it is 17.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public int multicnt;
		
		/// <summary>
		/// Copies needed for the current form. It is 1 for ordinary forms; otherwise it is the
		/// record count divided by multicnt, rounded up, and never below 1.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public int multiprintcount;
		
		/// <summary>
		/// Counter in the temporary part file names. It starts at 1 and grows only after a part is
		/// written, so the parts that exist are numbered 1, 2, 3 and so on without gaps.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public int formcount;
		
		/// <summary>
		/// Path of the merged PDF, set only by the second constructor. When it is null, run derives
		/// the path from the return's file name.
		/// </summary>
		public System.String outputfilename;
		
		/// <summary>
		/// Settings passed through to PrintAllK1s for each form; nothing else here reads them.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public IniSettings ini;
		
		/// <summary>
		/// Cache filled by the first call to getmultilist and returned as is by every later call.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.Properties multilist;
		
		/// <summary>
		/// Cache filled by the first call to getpdflist from the return's year and flags at that
		/// moment, so later changes to those fields do not change the templates.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public java.util.Properties pdflist;
		/// <summary>
		/// Starts printing as a side effect of construction. Every field is given its value before
		/// start is called, because run begins reading them on the new thread as soon as it is
		/// started. outputfilename stays null, so the PDF is written next to the return file.
		/// </summary>
		public printall(IniSettings m_ini, TaxReturnHashtable in_tr, dialog_print in_ba)
		{
			m_status = null;
			m_printthread = null;
			multiflag = false;
			multicnt = 0;
			// Both counters start at 1: one copy per form by default, and part numbering from 1.
			multiprintcount = 1;
			formcount = 1;
			outputfilename = null;
			multilist = null;
			pdflist = null;
			ini = m_ini;
			TaxReturn = in_tr;
			PrintDialog = in_ba;
			formcount = 1;
			// The new thread runs this object's run method. Nothing else may reassign fields after
			// start, because run is already reading them.
			m_printthread = new java.lang.Thread((java.lang.Runnable)this);
			m_printthread.start();
		}
		
		/// <summary>
		/// Same as the first constructor, except that outputfilename is set after the defaults, so
		/// run writes to in_outputfilename. A null argument gives the same result as the first
		/// constructor.
		/// </summary>
		public printall(IniSettings m_ini, TaxReturnHashtable in_tr, dialog_print in_ba, System.String in_outputfilename)
		{
			m_status = null;
			m_printthread = null;
			multiflag = false;
			multicnt = 0;
			multiprintcount = 1;
			formcount = 1;
			outputfilename = null;
			multilist = null;
			pdflist = null;
			ini = m_ini;
			TaxReturn = in_tr;
			PrintDialog = in_ba;
			formcount = 1;
			// This assignment must come before start below, or run could read the null default.
			outputfilename = in_outputfilename;
			m_printthread = new java.lang.Thread((java.lang.Runnable)this);
			m_printthread.start();
		}
		
		/// <summary>
		/// Turns a form key into a display name: a leading 'P' is removed, then three characters
		/// are removed if the rest begins with 'rb'. 'PSCHC' shows as 'SCHC', 'rbFSCHA' as 'SCHA'
		/// and 'rbFSTATE_2' as 'STATE_2', while keys such as 'rF990F1_0010_0' are shown unchanged.
		/// </summary>
		public virtual void  showStat(System.String in_form)
		{
			// With no label attached, the call has no effect at all.
			if (m_status != null)
			{
				System.String doc = in_form;
				if (doc.StartsWith("P"))
				{
					doc = doc.Substring(1);
				}
				// This test runs on the result of the first strip, so a key that starts with 'P'
				// is never cut by it.
				if (doc.StartsWith("rb"))
				{
					doc = doc.Substring(3);
				}
				// The text is set from the worker thread, directly on the label.
				m_status.setText("Downloading " + doc);
			}
		}
		
		/// <summary>
		/// Maps form keys to 'count,prefix' strings. The count is how many records one copy of the
		/// form holds. The prefix names the return fields prefix0, prefix1 and so on that hold
		/// those records. run splits each value at its first comma and parses the part before it as
		/// a whole number, so every entry must keep that shape; 'P8825' means 8 records a copy,
		/// read from rF8825_0020_0 onward.
		/// </summary>
		public virtual java.util.Properties getmultilist()
		{
			if (multilist == null)
			{
				// None of these values depends on the return, so building them once and caching
				// them gives the same table on every call.
				multilist = new java.util.Properties();
				/* put */
				multilist.put("PSCHF", "1,rFSCHF_0020_");
				/* put */
				multilist.put("PSCHC", "1,rFSCHC_0020_");
				/* put */
				multilist.put("PSCHE", "3,rFSCHE_0010_");
				/* put */
				multilist.put("PSCHE2", "4,rFSCHE_1011_");
				/* put */
				multilist.put("P4562", "1,rF4562_0020_");
				/* put */
				multilist.put("P8308", "1,rF8308_0080_");
				/* put */
				multilist.put("P8609", "1,sF8609_0030_");
				/* put */
				multilist.put("P8825", "8,rF8825_0020_");
				/* put */
				multilist.put("P5472", "8,sF5472_0010_");
				/* put */
				multilist.put("P8271", "10,rF8271_0030_");
				/* put */
				multilist.put("P8901", "10,sF8901_0010_");
				/* put */
				multilist.put("P4797", "4,P4797_");
				/* put */
				multilist.put("P8814", "1,rF8814_0010_");
				/* put */
				multilist.put("P8829", "1,rF8829_0005_");
				/* put */
				multilist.put("P8283C", "1,sF8283C_0010_");
				/* put */
				multilist.put("P8833", "1,sF8833_9000_");
				/* put */
				multilist.put("P8891", "1,sF8891_0020_");
				/* put */
				multilist.put("P1116", "1,rF1116_0001_");
				/* put */
				multilist.put("P1122", "1,rF1122_5000_");
				/* put */
				multilist.put("P6198", "1,rF6198_0009_");
				/* put */
				multilist.put("P6252M", "1,rF6252_0020_");
				/* put */
				multilist.put("P851", "9,rF851S_1000_");
				/* put */
				multilist.put("P851III", "9,sF851S_1240_");
				/* put */
				multilist.put("P11SB", "1,rF11SB_9000_");
				/* put */
				multilist.put("rF990F1_0010_0", "17,rF990F1_0010_");
				/* put */
				multilist.put("rF990F2_0010_0", "16,rF990F2_0010_");
				/* put */
				multilist.put("rF990F3_0010_0", "18,rF990F3_0010_");
				/* put */
				multilist.put("rF990I2_0010_0", "7,rF990I2_0010_");
				/* put */
				multilist.put("rF990I3_0010_0", "12,rF990I3_0010_");
				/* put */
				multilist.put("rF990J2_0010_0", "16,rF990J2_0010_");
				/* put */
				multilist.put("rF990N1_0010_0", "11,rF990N1_0010_");
				/* put */
				multilist.put("rF990N2_0010_0", "9,rF990N2_0010_");
			}
			// Always the same Properties instance, so values changed by a caller stay in effect
			// for the rest of the job.
			return multilist;
		}
		
		/// <summary>
		/// Lists the keys in the order run considers them, which is also their order in the merged
		/// PDF. The list is rebuilt on every call and reads the return: the rbFESERVICES flag adds
		/// four keys, and consecutive rbFSTATE_n and rbFSCH_1000_n flags append entries at the end.
		/// Being listed is not enough to print; run also needs the key's field set and a template
		/// for it.
		/// </summary>
		public virtual java.util.Enumeration getOrder()
		{
			// 100 is only the starting capacity; the Vector grows as elements are added beyond it.
			java.util.Vector v = new java.util.Vector(100);
			// Keys are appended strictly in this order. Each key is also read by run as the name
			// of a return field, so a form prints only when the field of the same name is set.
			v.addElement("P2210");
			v.addElement("P2220");
			v.addElement("rbFSCHA");
			v.addElement("PSCHB");
			v.addElement("PSCH1");
			v.addElement("PSCH2");
			v.addElement("PSCH3");
			v.addElement("PSCHR");
			v.addElement("PSCHC");
			v.addElement("PSCHCE");
			v.addElement("PSCHCES");
			v.addElement("PSCHD");
			v.addElement("P4952");
			v.addElement("PSCHE");
			v.addElement("PSCHE2");
			v.addElement("PSCHF");
			v.addElement("PSCHSE");
			v.addElement("PSCHSE2");
			v.addElement("PSCHSES");
			v.addElement("PSCHSE2S");
			v.addElement("P1116");
			v.addElement("PSCHJ");
			v.addElement("P2441");
			v.addElement("P3800");
			v.addElement("P4136");
			v.addElement("P4137");
			v.addElement("P4137S");
			v.addElement("P4684");
			v.addElement("P4797");
			v.addElement("P4972");
			v.addElement("P4972S");
			v.addElement("P5329");
			v.addElement("P5329S");
			v.addElement("P6198");
			v.addElement("rbF6251");
			v.addElement("P8615");
			v.addElement("P2555");
			v.addElement("P2555S");
			v.addElement("P2555Z");
			v.addElement("P2555ZS");
			v.addElement("P8609");
			v.addElement("P8586");
			v.addElement("P8609A");
			v.addElement("P4835");
			v.addElement("P8839");
			v.addElement("P8853");
			v.addElement("P8814");
			v.addElement("PEIC");
			v.addElement("P8862");
			v.addElement("PSCHH");
			v.addElement("P8812");
			v.addElement("P8606");
			v.addElement("P8606S");
			v.addElement("P8863");
			v.addElement("P3468");
			v.addElement("P2106");
			v.addElement("P2106S");
			v.addElement("P2106Z");
			v.addElement("P2106ZS");
			v.addElement("P8283");
			v.addElement("P8283C");
			v.addElement("P8914");
			v.addElement("P8901");
			v.addElement("P8888");
			v.addElement("P5074");
			v.addElement("P8594");
			v.addElement("P3903");
			v.addElement("P8817");
			v.addElement("P8828");
			v.addElement("P4255");
			v.addElement("P8829");
			v.addElement("P4562");
			v.addElement("PSCHL");
			v.addElement("P4563");
			v.addElement("P8621");
			v.addElement("P8271");
			v.addElement("P8919");
			v.addElement("P4970");
			v.addElement("P4970S");
			v.addElement("P8801");
			v.addElement("P5884");
			v.addElement("P8830");
			v.addElement("P6252");
			v.addElement("P6252M");
			v.addElement("P6765");
			v.addElement("P6781");
			v.addElement("P6478");
			v.addElement("P8082");
			v.addElement("P8689");
			v.addElement("P8826");
			v.addElement("P1310");
			v.addElement("P8582");
			v.addElement("P8582CR");
			v.addElement("P8611");
			v.addElement("P8693");
			v.addElement("P8275");
			v.addElement("P8275R");
			v.addElement("P982");
			v.addElement("P8835");
			v.addElement("P8697");
			v.addElement("P8846");
			v.addElement("P8844");
			v.addElement("P8847");
			v.addElement("P8820");
			v.addElement("P8379");
			v.addElement("P8859");
			v.addElement("P8861");
			v.addElement("P8866");
			v.addElement("P8824");
			v.addElement("P8834");
			v.addElement("P8845");
			v.addElement("P2120");
			v.addElement("P970");
			v.addElement("P8873");
			v.addElement("P8874");
			v.addElement("P8880");
			v.addElement("P8881");
			v.addElement("P8882");
			v.addElement("P8884");
			v.addElement("P8860");
			v.addElement("P8885");
			v.addElement("P8889");
			v.addElement("P8891");
			v.addElement("P8864");
			v.addElement("P8896");
			v.addElement("P8903");
			v.addElement("P8907");
			v.addElement("P8906");
			v.addElement("P8911");
			v.addElement("P8908");
			v.addElement("P8912");
			v.addElement("P5695");
			v.addElement("PSCHM");
			v.addElement("P8891");
			v.addElement("P8900");
			v.addElement("P8913");
			v.addElement("P8854");
			v.addElement("P56");
			v.addElement("P851");
			v.addElement("P851III");
			v.addElement("P851IV");
			v.addElement("P8916A");
			v.addElement("P11SB");
			v.addElement("P926");
			v.addElement("P972");
			v.addElement("P1120SN");
			v.addElement("P1122");
			v.addElement("P1120SM3");
			v.addElement("P1120SB");
			v.addElement("P1120SG");
			v.addElement("P1120SSM3");
			v.addElement("P1120SPH");
			v.addElement("P1120SCHO");
			v.addElement("P1065SM3");
			v.addElement("P1065SB1");
			v.addElement("P1065SC");
			v.addElement("P2350");
			v.addElement("P2688");
			v.addElement("P4626");
			v.addElement("P4868");
			v.addElement("P5471");
			v.addElement("P5471SCHJ");
			v.addElement("P5472");
			v.addElement("P5712A");
			v.addElement("P5735");
			v.addElement("P5735SP");
			v.addElement("P8308");
			v.addElement("P8716");
			v.addElement("P8816");
			v.addElement("P8825");
			v.addElement("P8832");
			v.addElement("P8833");
			v.addElement("P9465");
			// These four keys have templates in more than one year branch of getpdflist, so they
			// can print for older returns as well.
			v.addElement("rbF1041");
			v.addElement("rbFDCLW");
			v.addElement("rbFDTAX");
			v.addElement("rbFWL15C");
			v.addElement("rbFWL15D");
			v.addElement("rbFWL15E");
			v.addElement("rbFWGL1");
			v.addElement("rbFWL20");
			v.addElement("rbF1041_SCHI");
			v.addElement("rbF1065");
			v.addElement("rbF1120S");
			v.addElement("rbF1120");
			v.addElement("rbF1040");
			v.addElement("rbF1040A");
			v.addElement("rbF1040EZ");
			v.addElement("rbF990");
			v.addElement("rbF990SA");
			v.addElement("rbF990SB");
			v.addElement("rbF990SC");
			v.addElement("rbF990SD");
			v.addElement("rbF990SE");
			v.addElement("rbF990SF");
			// These rF990 keys are also in getmultilist, and each one is its own prefix followed
			// by 0. The set-field test in run therefore checks the form's first record.
			v.addElement("rF990F1_0010_0");
			v.addElement("rF990F2_0010_0");
			v.addElement("rF990F3_0010_0");
			v.addElement("rF990I2_0010_0");
			v.addElement("rF990I3_0010_0");
			v.addElement("rbF990SG");
			v.addElement("rbF990SH");
			v.addElement("rbF990SJ");
			v.addElement("rF990J2_0010_0");
			v.addElement("sF990J3_0010");
			v.addElement("rbF990SK");
			v.addElement("rbF990SL");
			v.addElement("rbF990SM");
			v.addElement("rF990N1_0010_0");
			v.addElement("rF990N2_0010_0");
			v.addElement("rbF990SN");
			v.addElement("rbF990SO");
			v.addElement("rbF990SR");
			v.addElement("rbF8849_S1");
			v.addElement("rbF8849_S2");
			v.addElement("rbF8849_S3");
			v.addElement("rbF8849_S6");
			v.addElement("rbF8849_S8");
			v.addElement("rbF8453_0200");
			v.addElement("true1");
			v.addElement("true2");
			v.addElement("true3");
			v.addElement("true4");
			v.addElement("true5");
			// Only when the return's rbFESERVICES flag is set are these four keys listed;
			// getpdflist gives them templates under the same flag.
			if (TaxReturn.getBoolean("rbFESERVICES"))
			{
				v.addElement("rbFBANK");
				v.addElement("rbFTILA");
				v.addElement("rbFTILAQIK");
				v.addElement("rbFPREP");
			}
			v.addElement("rbF1098");
			v.addElement("rbF1098E");
			v.addElement("rbF1098T");
			v.addElement("rbF1099A");
			v.addElement("rbF1099B");
			v.addElement("rbF1099C");
			v.addElement("rbF1099CAP");
			v.addElement("rbF1099DIV");
			v.addElement("rbF1099G");
			v.addElement("rbF1099H");
			v.addElement("rbF1099INT");
			v.addElement("rbF1099LTC");
			v.addElement("rbF1099MISC");
			v.addElement("rbF1099MSA");
			v.addElement("rbF1099OID");
			v.addElement("rbF1099PATR");
			v.addElement("rbF1099Q");
			v.addElement("rbF1099R");
			v.addElement("rbF1099S");
			v.addElement("rbF1099SA");
			v.addElement("rbF5498");
			v.addElement("rbF5498MSA");
			v.addElement("rbF5498ESA");
			v.addElement("rbF5498SA");
			v.addElement("rbFW2G");
			v.addElement("rbF1042S");
			v.addElement("rbF8027");
			// This run of keys, up to rbFWI, has templates only in the first year branch of
			// getpdflist, so the keys are skipped for any other year.
			v.addElement("rbFAL");
			v.addElement("rbFAK");
			v.addElement("rbFAR");
			v.addElement("rbFAZ");
			v.addElement("rbFCA");
			v.addElement("rbFCO");
			v.addElement("rbFCT");
			v.addElement("rbFDE");
			v.addElement("rbFDC");
			v.addElement("rbFFL");
			v.addElement("rbFGA");
			v.addElement("rbFHI");
			v.addElement("rbFID");
			v.addElement("rbFIL");
			v.addElement("rbFIN");
			v.addElement("rbFIA");
			v.addElement("rbFKS");
			v.addElement("rbFKY");
			v.addElement("rbFLA");
			v.addElement("rbFME");
			v.addElement("rbFMH");
			v.addElement("rbFMD");
			v.addElement("rbFMA");
			v.addElement("rbFMI");
			v.addElement("rbFMN");
			v.addElement("rbFMS");
			v.addElement("rbFMO");
			v.addElement("rbFMT");
			v.addElement("rbFNE");
			v.addElement("rbFNV");
			v.addElement("rbFNH");
			v.addElement("rbFNJ");
			v.addElement("rbFNM");
			v.addElement("rbFNY");
			v.addElement("rbFNC");
			v.addElement("rbFND");
			v.addElement("rbFOH");
			v.addElement("rbFOK");
			v.addElement("rbFOR");
			v.addElement("rbFPA");
			v.addElement("rbFRI");
			v.addElement("rbFSC");
			v.addElement("rbFSD");
			v.addElement("rbFTN");
			v.addElement("rbFUT");
			v.addElement("rbFVT");
			v.addElement("rbFVA");
			v.addElement("rbFWA");
			v.addElement("rbFWV");
			v.addElement("rbFWI");
			// Appends rbFSTATE_1, rbFSTATE_2 and so on while each flag is set, and stops at the
			// first one that is not. With flags 1 and 2 set and 3 unset, two keys are added even
			// if flag 4 is set. run takes their template paths from the sFSTATE_n fields, not from
			// getpdflist.
			for (int i = 1; TaxReturn.getBoolean("rbFSTATE_" + i); i++)
			{
				v.addElement("rbFSTATE_" + i);
			}
			// Same consecutive scan over rbFSCH_1000_n, but the element appended is the text of
			// field sFSCH_1010_n. run treats that text as a key, so it prints only if it names a
			// getpdflist entry and a return field of that name is set.
			for (int j = 1; TaxReturn.getBoolean("rbFSCH_1000_" + j); j++)
			{
				v.addElement(TaxReturn.getField("sFSCH_1010_" + j));
			}
			// The enumeration walks this local Vector, so later calls to getOrder do not affect a
			// walk already under way.
			java.util.Enumeration h = v.elements();
			return h;
		}
		
		/// <summary>
		/// Maps form keys to template paths chosen by the return's tax year. The first branch
		/// covers seven year strings and builds file names from the year's fourth character. Three
		/// further years have fixed lists, and any other year gets a short default list. A key with
		/// no entry has no template, and run skips it.
		/// </summary>
		public virtual java.util.Properties getpdflist()
		{
			if (pdflist == null)
			{
				pdflist = new java.util.Properties();
				// Read before any year test, so getTaxYear must return at least four characters
				// even for a year that ends in the default branch; a shorter string makes the
				// indexing throw. For a year whose fourth character is '7', the first entry below
				// becomes 'd2210/f2210y7_p1.pdf'.
				char letter = DalraRenApplet.getTaxYear(TaxReturn)[3];
				// In C#, == on two strings compares their text, so the year must equal one of
				// these strings exactly; any other text goes to the later branches.
				if ((DalraRenApplet.getTaxYear(TaxReturn) == "2004") || (DalraRenApplet.getTaxYear(TaxReturn) == "2005") || (DalraRenApplet.getTaxYear(TaxReturn) == "2006") || (DalraRenApplet.getTaxYear(TaxReturn) == "2007") || (DalraRenApplet.getTaxYear(TaxReturn) == "2008") || (DalraRenApplet.getTaxYear(TaxReturn) == "2009") || (DalraRenApplet.getTaxYear(TaxReturn) == "2010"))
				{
					/* put */
					pdflist.put("P2210", "d2210/f2210y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2220", "d2220/f2220y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFSCHA", "d1040_schedule_a/f1040say" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHB", "d1040_schedule_b/f1040sby" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCH1", "d1040a_schedule_1/f1040as1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCH2", "d1040a_schedule_2/f1040as2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCH3", "d1040a_schedule_3/f1040as3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHR", "d1040_schedule_r/f1040schry" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHC", "d1040_schedule_c/f1040scy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHCE", "d1040_schedule_c-ez/f1040scey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHCES", "d1040_schedule_c-ez/f1040scey" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("PSCHD", "d1065_schedule_d/f1065sdy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4952", "d4952/f4952y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHE", "d1040_schedule_e/f1040sey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHE2", "d1040_schedule_e/f1040sep2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHF", "d1040_schedule_f/f1040sfy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHSE", "d1040_schedule_se/f1040ssey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHSE2", "d1040_schedule_se/f1040ssep2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHSES", "d1040_schedule_se/f1040ssey" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("PSCHSE2S", "d1040_schedule_se/f1040ssep2y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P1116", "d1116/f1116y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHJ", "d1040_schedule_j/fschjy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2441", "d2441/f2441y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P3800", "d3800/f3800y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4136", "d4136/f4136y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4137", "d4137/f4137y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4137S", "d4137/f4137y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P4684", "d4684/f4684y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4797", "d4797/f4797y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4972", "d4972/f4972y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4972S", "d4972/f4972y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P5329", "d5329/f5329y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5329S", "d5329/f5329y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P6198", "d6198/f6198y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF6251", "d6251/f6251y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8615", "d8615/f8615y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2555", "d2555/f2555y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2555S", "d2555/f2555y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P2555Z", "d2555-ez/f2555ezy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2555ZS", "d2555-ez/f2555ezy" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P8609", "d8609/f8609y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8586", "d8586/f8586y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8609A", "d8609/f8609say" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4835", "d4835/f4835y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8839", "d8839/f8839y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8853", "d8853/f8853y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8814", "d8814/f8814y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PEIC", "d1040a_schedule_eic/f1040seicy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8862", "d8862/f8862y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHH", "d1040_schedule_h/f1040shy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8812", "d8812/f8812y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8606", "d8606/f8606y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8606S", "d8606/f8606y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P8863", "d8863/f8863y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P3468", "d3468/f3468y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2106", "d2106/f2106y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2106S", "d2106/f2106y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P2106Z", "d2106ez/f2106ezy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2106ZS", "d2106ez/f2106ezy" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P8283", "d8283/f8283y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8283C", "d8283/f8283cy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8914", "d8914/f8914y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8901", "d8901/f8901y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8888", "d8888/f8888y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5074", "d5074/f5074y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8594", "d8594/f8594y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P3903", "d3903/f3903y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8917", "d8917/f8917y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8828", "d8828/f8828y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4255", "d4255/f4255y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8829", "d8829/f8829y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHL", "d1040_schedule_l/f1040sly" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4562", "d4562/f4562y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4563", "d4563/f4563y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8621", "d8621/f8621y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8271", "d8271/f8271y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8919", "d8919/f8919y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4970", "d4970/f4970y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4970S", "d4970/f4970y" + letter + "_p1s.pdf");
					/* put */
					pdflist.put("P8801", "d8801/f8801y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5884", "d5884/f5884y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8830", "d8830/f8830y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P6252", "d6252/f6252y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P6765", "d6765/f6765y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P6781", "d6781/f6781y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P6478", "d6478/f6478y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8082", "d8082/f8082y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8689", "d8689/f8689y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8826", "d8826/f8826y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1310", "d1310/f1310y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8582", "d8582/f8582y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8582CR", "d8582-cr/f8582cry" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8611", "d8611/f8611y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8693", "d8693/f8693y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8275", "d8275/f8275y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8275R", "d8275-r/f8275ry" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P982", "d982/f982y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8835", "d8835/f8835y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8697", "d8697/f8697y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8846", "d8846/f8846y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8844", "d8844/f8844y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8847", "d8847/f8847y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8820", "d8820/f8820y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8379", "d8379/f8379y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8859", "d8861/f8859y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8861", "d8861/f8861y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8866", "d8866/f8866y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8824", "d8824/f8824y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8834", "d8834/f8834y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8845", "d8845/f8845y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2120", "d2120/f2120y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P970", "d970/f970y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8873", "d8873/f8873y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8874", "d8874/f8874y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8880", "d8880/f8880y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8881", "d8881/f8881y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8882", "d8882/f8882y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8884", "d8884/f8884y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8860", "d8860/f8860y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8885", "d8885/f8885y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8889", "d8889/f8889y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8864", "d8864/f8864y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8896", "d8896/f8896y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8903", "d8903/f8903y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8907", "d8907/f8907y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8906", "d8906/f8906y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8911", "d8911/f8911y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8908", "d8908/f8908y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8912", "d8912/f8912y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5695", "d5695/f5695y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("PSCHM", "d1040_schedule_m/f1040smy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8854", "d8854/f8854y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8891", "d8891/f8891y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8900", "d8900/f8900y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8913", "d8913/f8913y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8916", "d8916/f8916ay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8308", "d8308/f8308y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8825", "d8825/f8825y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8832", "d8832/f8832y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8833", "d8833/f8833y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P56", "detd/f56y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P851", "d851/f851iy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P851III", "d851/f851iiiy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P851IV", "d851/f851ivy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P11SB", "d851/f1120suby" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P926", "d926/f926y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P972", "d972/f972y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4626", "d4626/f4626y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2350", "detd/f2350y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P2688", "detd/f2688y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SN", "d1120_schedule_n/f1120sny" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SPH", "d1120_schedule_ph/f1120sphy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SM3", "d1120_schedule_m3/f1120sm3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SB", "d1120_schedule_m3/f1120sby" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SG", "d1120/f1120sgy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SSM3", "d1120s_schedule_m3/f1120ssm3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1120SCHO", "d1120_schedule_o/f1120soy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1065SM3", "d1065_schedule_m3/f1065sm3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1065SB1", "d1065/f1065sb1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1065SC", "d1065_schedule_m3/f1065scy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P1122", "d1122/f1122y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P4868", "detd/f4868y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5471", "d5471/f5471y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5471SCHJ", "d5471/f5471sjy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5472", "d5472/f5472y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5712A", "d5712a/f5712ay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5735", "d5735/f5735y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P5735SP", "d5735_schedule_p/f5735spy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8716", "d8716/f8716y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P8816", "d8816/f8816y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("P9465", "detd/f9465y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF1041", "d1041/f8453fy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF1065", "d1065/f8453py" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF1120S", "d1120s/f8453sy" + letter + "_p1.pdf");
					// Key rbF1120 gets one of two templates, chosen by the return's rbF1120POL
					// flag when the table is built.
					if (TaxReturn.getBoolean("rbF1120POL"))
					{
						/* put */
						pdflist.put("rbF1120", "d1120/f8453eoy" + letter + "_p1.pdf");
					}
					else
					{
						/* put */
						pdflist.put("rbF1120", "d1120/f8453cy" + letter + "_p1.pdf");
					}
					/* put */
					pdflist.put("rbF990", "d990/f8453eoy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SA", "d990_schedule_a/f990say" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SB", "d990_schedule_b/f990sby" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SC", "d990_schedule_c/f990scy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SD", "d990_schedule_d/f990sdy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SE", "d990_schedule_e/f990sey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SF", "d990_schedule_f/f990sf4y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990F1_0010_0", "d990_schedule_f/f990sf1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990F2_0010_0", "d990_schedule_f/f990sf2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990F3_0010_0", "d990_schedule_f/f990sf3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990I2_0010_0", "d990_schedule_i/f990si1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990I3_0010_0", "d990_schedule_i/f990si2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SG", "d990_schedule_g/f990sgy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SH", "d990_schedule_h/f990shy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SJ", "d990_schedule_j/f990sj1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990J2_0010_0", "d990_schedule_j/f990sj2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("sF990J3_0010", "d990_schedule_j/f990sj3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SK", "d990_schedule_k/f990sky" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SL", "d990_schedule_l/f990sly" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SM", "d990_schedule_m/f990smy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990N1_0010_0", "d990_schedule_n/f990sn1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rF990N2_0010_0", "d990_schedule_n/f990sn2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SN", "d990_schedule_n/f990sn3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SO", "d990_schedule_o/f990soy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF990SR", "d990_schedule_r/f990sry" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S1", "d8849/f8849s1y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S2", "d8849/f8849s2y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S3", "d8849/f8849s3y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S5", "d8849/f8849s5y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S6", "d8849/f8849s6y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8849_S8", "d8849/f8849s8y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbF8453_0200", "d1120/f8050y" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFAL", "dal/faly" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFAK", "dak/faky" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFAR", "dar/fary" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFAZ", "daz/fazy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFCA", "dca/fcay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFCO", "dco/fcoy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFCT", "dct/fcty" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFDE", "dde/fdey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFDC", "ddc/fdcy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFFL", "dfl/ffly" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFGA", "dga/fgay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFHI", "dhi/fhiy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFID", "did/fidy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFIL", "dil/fily" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFIN", "din/finy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFIA", "dia/fiay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFKS", "dks/fksy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFKY", "dky/fkyy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFLA", "dla/flay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFME", "dme/fmey" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMH", "dmh/fmhy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMD", "dmd/fmdy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMA", "dma/fmay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMI", "dmi/fmiy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMN", "dmn/fmny" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMS", "dms/fmsy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMO", "dmo/fmoy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFMT", "dmt/fmty" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNE", "dne/fney" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNV", "dnv/fnvy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNH", "dnh/fnhy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNJ", "dnj/fnjy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNM", "dnm/fnmy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNY", "dny/fnyy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFNC", "dnc/fncy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFND", "dnd/fndy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFOH", "doh/fohy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFOK", "dok/foky" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFOR", "dor/fory" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFPA", "dpa/fpay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFRI", "dri/friy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFSC", "dsc/fscy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFSD", "dsd/fsdy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFTN", "dtn/ftny" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFUT", "dut/futy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFVT", "dvt/fvty" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFVA", "dva/fvay" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFWA", "dwa/fway" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFWV", "dwv/fwvy" + letter + "_p1.pdf");
					/* put */
					pdflist.put("rbFWI", "dwi/fwiy" + letter + "_p1.pdf");
					// Keys rbF1040EZ, rbF1040A and rbF1040 share one template here. The extra keys
					// getOrder adds under the same flag get their paths in this block.
					if (TaxReturn.getBoolean("rbFESERVICES"))
					{
						/* put */
						pdflist.put("rbF1040EZ", "d8453ol/f8879y" + letter + "_p1.pdf");
						/* put */
						pdflist.put("rbF1040A", "d8453ol/f8879y" + letter + "_p1.pdf");
						/* put */
						pdflist.put("rbF1040", "d8453ol/f8879y" + letter + "_p1.pdf");
						/* put */
						pdflist.put("rbFPREP", "deserv/fbillray" + letter + ".pdf");
						// Compares field chF1040_1465A with one fixed text, ignoring case. On a
						// match, rbFPREP is replaced with a second path (Properties.put
						// overwrites), and rbFTILAQIK gets no entry, so run skips it. Otherwise
						// rbFPREP keeps the path put just above, and rbFBANK, rbFTILAQIK and
						// rbFTILA all get templates.
						if (string.Equals(TaxReturn.getField("chF1040_1465A"), "Refundsnow.com", StringComparison.OrdinalIgnoreCase))
						{
							/* put */
							pdflist.put("rbFBANK", "deserv/fbanky" + letter + ".pdf");
							/* put */
							pdflist.put("rbFTILA", "deserv/ftilay" + letter + ".pdf");
							/* put */
							pdflist.put("rbFPREP", "deserv/fbilly" + letter + ".pdf");
						}
						else
						{
							/* put */
							pdflist.put("rbFBANK", "deserv/fbankray" + letter + ".pdf");
							/* put */
							pdflist.put("rbFTILAQIK", "deserv/ftilaraqiky" + letter + ".pdf");
							/* put */
							pdflist.put("rbFTILA", "deserv/ftilaray" + letter + ".pdf");
						}
					}
				}
				else if (DalraRenApplet.getTaxYear(TaxReturn) == "2003")
				{
					/* put */
					pdflist.put("P2210", "d2210/f2210y3_p1.pdf");
					/* put */
					pdflist.put("rbFSCHA", "d1040_schedule_a/f1040say3_p1.pdf");
					/* put */
					pdflist.put("PSCHB", "d1040_schedule_b/f1040schby3_p1.pdf");
					/* put */
					pdflist.put("PSCH1", "d1040a_schedule_1/f1040asch1y3_p1.pdf");
					/* put */
					pdflist.put("PSCH2", "d1040a_schedule_2/f1040as2y3_p1.pdf");
					/* put */
					pdflist.put("PSCH3", "d1040a_schedule_3/f1040as3y3_p1.pdf");
					/* put */
					pdflist.put("PSCHR", "d1040_schedule_r/f1040schry3_p1.pdf");
					/* put */
					pdflist.put("PSCHC", "d1040_schedule_c/f1040scy3_p1.pdf");
					/* put */
					pdflist.put("PSCHCE", "d1040_schedule_c-ez/f1040scezy3_p1.pdf");
					/* put */
					pdflist.put("PSCHCES", "d1040_schedule_c-ez/f1040scezy3_p1s.pdf");
					/* put */
					pdflist.put("PSCHD", "d1065_schedule_d/f1065sdy3_p1.pdf");
					/* put */
					pdflist.put("P4952", "d4952/f4952y3_p1.pdf");
					/* put */
					pdflist.put("PSCHE", "d1040_schedule_e/f1040sey3_p1.pdf");
					/* put */
					pdflist.put("PSCHE2", "d1040_schedule_e/f1040sep2y3_p1.pdf");
					/* put */
					pdflist.put("PSCHF", "d1040_schedule_f/f1040sfy3_p1.pdf");
					/* put */
					pdflist.put("PSCHSE", "d1040_schedule_se/f1040ssey3_p1.pdf");
					/* put */
					pdflist.put("PSCHSE2", "d1040_schedule_se/f1040sse2y3_p1.pdf");
					/* put */
					pdflist.put("PSCHSES", "d1040_schedule_se/f1040ssey3_p1s.pdf");
					/* put */
					pdflist.put("PSCHSE2S", "d1040_schedule_se/f1040sse2y3_p1s.pdf");
					/* put */
					pdflist.put("P1116", "d1116/f1116y3_p1.pdf");
					/* put */
					pdflist.put("PSCHJ", "d1040_schedule_j/fschjy3_p1.pdf");
					/* put */
					pdflist.put("P3800", "d3800/f3800y3_p1.pdf");
					/* put */
					pdflist.put("P4136", "d4136/f4136y3_p1.pdf");
					/* put */
					pdflist.put("P4137", "d4137/f4137y3_p1.pdf");
					/* put */
					pdflist.put("P4137S", "d4137/f4137y3_p1s.pdf");
					/* put */
					pdflist.put("P4684", "d4684/f4684y3_p1.pdf");
					/* put */
					pdflist.put("P4797", "d4797/f4797y3_p1.pdf");
					/* put */
					pdflist.put("P4972", "d4972/f4972y3_p1.pdf");
					/* put */
					pdflist.put("P4972S", "d4972/f4972y3_p1s.pdf");
					/* put */
					pdflist.put("P5329", "d5329/f5329y3_p1.pdf");
					/* put */
					pdflist.put("P5329S", "d5329/f5329y3_p1s.pdf");
					/* put */
					pdflist.put("P6198", "d6198/f6198y3_p1.pdf");
					/* put */
					pdflist.put("rbF6251", "d6251/f6251y3_p1.pdf");
					/* put */
					pdflist.put("P8615", "d8615/f8615y3_p1.pdf");
					/* put */
					pdflist.put("P2555", "d2555/f2555y3_p1.pdf");
					/* put */
					pdflist.put("P2555S", "d2555/f2555y3_p1s.pdf");
					/* put */
					pdflist.put("P2555Z", "d2555-ez/f2555ezy3_p1.pdf");
					/* put */
					pdflist.put("P2555ZS", "d2555-ez/f2555ezy3_p1s.pdf");
					/* put */
					pdflist.put("P8609", "d8609/f8609y3_p1.pdf");
					/* put */
					pdflist.put("P8586", "d8586/f8586y3_p1.pdf");
					/* put */
					pdflist.put("P8609A", "d8609_schedule_a/f8609say3_p1.pdf");
					/* put */
					pdflist.put("P4835", "d4835/f4835y3_p1.pdf");
					/* put */
					pdflist.put("P8839", "d8839/f8839y3_p1.pdf");
					/* put */
					pdflist.put("P8853", "d8853/f8853y3_p1.pdf");
					/* put */
					pdflist.put("P8814", "d8814/f8814y3_p1.pdf");
					/* put */
					pdflist.put("PEIC", "d1040a_schedule_eic/f1040seicy3_p1.pdf");
					/* put */
					pdflist.put("P8862", "d8862/f8862y3_p1.pdf");
					/* put */
					pdflist.put("PSCHH", "d1040_schedule_h/f1040shy3_p1.pdf");
					/* put */
					pdflist.put("P8812", "d8812/f8812y3_p1.pdf");
					/* put */
					pdflist.put("P8606", "d8606/f8606y3_p1.pdf");
					/* put */
					pdflist.put("P8606S", "d8606/f8606y3_p1s.pdf");
					/* put */
					pdflist.put("P8863", "d8863/f8863y3_p1.pdf");
					/* put */
					pdflist.put("P3468", "d3468/f3468y3_p1.pdf");
					/* put */
					pdflist.put("P2106", "d2106/f2106y3_p1.pdf");
					/* put */
					pdflist.put("P2106S", "d2106/f2106y3_p1s.pdf");
					/* put */
					pdflist.put("P2106Z", "d2106ez/f2106ezy3_p1.pdf");
					/* put */
					pdflist.put("P2106ZS", "d2106ez/f2106ezy3_p1s.pdf");
					/* put */
					pdflist.put("P8283", "d8283/f8283y3_p1.pdf");
					/* put */
					pdflist.put("P5074", "d5074/f5074y3_p1.pdf");
					/* put */
					pdflist.put("P8594", "d8594/f8594y3_p1.pdf");
					/* put */
					pdflist.put("P3903", "d3903/f3903y3_p1.pdf");
					/* put */
					pdflist.put("P8828", "d8828/f8828y3_p1.pdf");
					/* put */
					pdflist.put("P4255", "d4255/f4255y3_p1.pdf");
					/* put */
					pdflist.put("P8829", "d8829/f8829y3_p1.pdf");
					/* put */
					pdflist.put("P4562", "d4562/f4562y3_p1.pdf");
					/* put */
					pdflist.put("P4563", "d4563/f4563y3_p1.pdf");
					/* put */
					pdflist.put("P8621", "d8621/f8621y3_p1.pdf");
					/* put */
					pdflist.put("P8271", "d8271/f8271y3_p1.pdf");
					/* put */
					pdflist.put("P4970", "d4970/f4970y3_p1.pdf");
					/* put */
					pdflist.put("P4970S", "d4970/f4970y3_p1s.pdf");
					/* put */
					pdflist.put("P8801", "d8801/f8801y3_p1.pdf");
					/* put */
					pdflist.put("P5884", "d5884/f5884y3_p1.pdf");
					/* put */
					pdflist.put("P8830", "d8830/f8830y3_p1.pdf");
					/* put */
					pdflist.put("P6252", "d6252/f6252y3_p1.pdf");
					/* put */
					pdflist.put("P6765", "d6765/f6765y3_p1.pdf");
					/* put */
					pdflist.put("P6781", "d6781/f6781y3_p1.pdf");
					/* put */
					pdflist.put("P6478", "d6478/f6478y3_p1.pdf");
					/* put */
					pdflist.put("P8082", "d8082/f8082y3_p1.pdf");
					/* put */
					pdflist.put("P8689", "d8689/f8689y3_p1.pdf");
					/* put */
					pdflist.put("P8826", "d8826/f8826y3_p1.pdf");
					/* put */
					pdflist.put("P1310", "d1310/f1310y3_p1.pdf");
					/* put */
					pdflist.put("P8582", "d8582/f8582y3_p1.pdf");
					/* put */
					pdflist.put("P8582CR", "d8582-cr/f8582cry3_p1.pdf");
					/* put */
					pdflist.put("P8611", "d8611/f8611y3_p1.pdf");
					/* put */
					pdflist.put("P8693", "d8693/f8693y3_p1.pdf");
					/* put */
					pdflist.put("P8275", "d8275/f8275y3_p1.pdf");
					/* put */
					pdflist.put("P8275R", "d8275-r/f8275ry3_p1.pdf");
					/* put */
					pdflist.put("P982", "d982/f982y3_p1.pdf");
					/* put */
					pdflist.put("P8835", "d8835/f8835y3_p1.pdf");
					/* put */
					pdflist.put("P8697", "d8697/f8697y3_p1.pdf");
					/* put */
					pdflist.put("P8846", "d8846/f8846y3_p1.pdf");
					/* put */
					pdflist.put("P8844", "d8844/f8844y3_p1.pdf");
					/* put */
					pdflist.put("P8847", "d8847/f8847y3_p1.pdf");
					/* put */
					pdflist.put("P8820", "d8820/f8820y3_p1.pdf");
					/* put */
					pdflist.put("P8379", "d8379/f8379y3_p1.pdf");
					/* put */
					pdflist.put("P8859", "d8861/f8859y3_p1.pdf");
					/* put */
					pdflist.put("P8861", "d8861/f8861y3_p1.pdf");
					/* put */
					pdflist.put("P8866", "d8866/f8866y3_p1.pdf");
					/* put */
					pdflist.put("P8824", "d8824/f8824y3_p1.pdf");
					/* put */
					pdflist.put("P8834", "d8834/f8834y3_p1.pdf");
					/* put */
					pdflist.put("P8845", "d8845/f8845y3_p1.pdf");
					/* put */
					pdflist.put("P2120", "d2120/f2120y3_p1.pdf");
					/* put */
					pdflist.put("P970", "d970/f970y3_p1.pdf");
					/* put */
					pdflist.put("P8873", "d8873/f8873y3_p1.pdf");
					/* put */
					pdflist.put("P8874", "d8874/f8874y3_p1.pdf");
					/* put */
					pdflist.put("P8880", "d8880/f8880y3_p1.pdf");
					/* put */
					pdflist.put("P8881", "d8881/f8881y3_p1.pdf");
					/* put */
					pdflist.put("P8882", "d8882/f8882y3_p1.pdf");
					/* put */
					pdflist.put("P8884", "d8884/f8884y3_p1.pdf");
					/* put */
					pdflist.put("P8860", "d8860/f8860y3_p1.pdf");
					/* put */
					pdflist.put("P8885", "d8885/f8885y3_p1.pdf");
					/* put */
					pdflist.put("P8825", "d8825/f8825y3_p1.pdf");
					/* put */
					pdflist.put("P926", "d926/f926y3_p1.pdf");
					/* put */
					pdflist.put("P9465", "d9465/f9465y3_p1.pdf");
					/* put */
					pdflist.put("rbF1041", "d1041/f8453fy3_p1.pdf");
					/* put */
					pdflist.put("rbF1065", "d1065/f8453py3_p1.pdf");
					/* put */
					pdflist.put("rbF1120S", "d1120s/f8453sy3_p1.pdf");
					/* put */
					pdflist.put("rbF1120", "d1120/f8453cy3_p1.pdf");
					/* put */
					pdflist.put("rbF8453_0200", "d1120/f8050y3_p1.pdf");
					/* put */
					pdflist.put("rbF1040EZ", "d8453ol/f8453oly3_p1.pdf");
					/* put */
					pdflist.put("rbF1040A", "d8453ol/f8453oly3_p1.pdf");
				}
				else if (DalraRenApplet.getTaxYear(TaxReturn) == "2002")
				{
					/* put */
					pdflist.put("PSCHC", "d1040_schedule_c/f1040scy2_p1.pdf");
					/* put */
					pdflist.put("PSCHCE", "d1040_schedule_c-ez/f1040scezy2_p1.pdf");
					/* put */
					pdflist.put("PSCHCES", "d1040_schedule_c-ez/f1040scezy2_p1s.pdf");
					/* put */
					pdflist.put("PSCHD", "d1065_schedule_d/f1065sdy2_p1.pdf");
					/* put */
					pdflist.put("PSCHE", "d1040_schedule_e/f1040sey2_p1.pdf");
					/* put */
					pdflist.put("PSCHF", "d1040_schedule_f/f1040sfy2_p1.pdf");
					/* put */
					pdflist.put("P4684", "d4684/f4684y2_p1.pdf");
					/* put */
					pdflist.put("P4797", "d4797/f4797y2_p1.pdf");
					/* put */
					pdflist.put("P8586", "d8586/f8586y2_p1.pdf");
					/* put */
					pdflist.put("P8609", "d8609/f8609y2_p1.pdf");
					/* put */
					pdflist.put("P3468", "d3468/f3468y2_p1.pdf");
					/* put */
					pdflist.put("P4255", "d4255/f4255y2_p1.pdf");
					/* put */
					pdflist.put("P4562", "d4562/f4562y2_p1.pdf");
					/* put */
					pdflist.put("P5884", "d5884/f5884y2_p1.pdf");
					/* put */
					pdflist.put("P8830", "d8830/f8830y2_p1.pdf");
					/* put */
					pdflist.put("P6252", "d6252/f6252y2_p1.pdf");
					/* put */
					pdflist.put("P6765", "d6765/f6765y2_p1.pdf");
					/* put */
					pdflist.put("P6781", "d6781/f6781y2_p1.pdf");
					/* put */
					pdflist.put("P6478", "d6478/f6478y2_p1.pdf");
					/* put */
					pdflist.put("P8826", "d8826/f8826y2_p1.pdf");
					/* put */
					pdflist.put("P8611", "d8611/f8611y2_p1.pdf");
					/* put */
					pdflist.put("P8693", "d8693/f8693y2_p1.pdf");
					/* put */
					pdflist.put("P8275", "d8275/f8275y2_p1.pdf");
					/* put */
					pdflist.put("P8275R", "d8275-r/f8275ry2_p1.pdf");
					/* put */
					pdflist.put("P8835", "d8835/f8835y2_p1.pdf");
					/* put */
					pdflist.put("P8697", "d8697/f8697y2_p1.pdf");
					/* put */
					pdflist.put("P8846", "d8846/f8846y2_p1.pdf");
					/* put */
					pdflist.put("P8844", "d8844/f8844y2_p1.pdf");
					/* put */
					pdflist.put("P8847", "d8847/f8847y2_p1.pdf");
					/* put */
					pdflist.put("P8820", "d8820/f8820y2_p1.pdf");
					/* put */
					pdflist.put("P8861", "d8861/f8861y2_p1.pdf");
					/* put */
					pdflist.put("P8824", "d8824/f8824y2_p1.pdf");
					/* put */
					pdflist.put("P8834", "d8834/f8834y2_p1.pdf");
					/* put */
					pdflist.put("P8845", "d8845/f8845y2_p1.pdf");
					/* put */
					pdflist.put("P8825", "d8825/f8825y2_p1.pdf");
					/* put */
					pdflist.put("P926", "d926/f926y2_p1.pdf");
					/* put */
					pdflist.put("P982", "d982/f982y2_p1.pdf");
					/* put */
					pdflist.put("rbF1041", "d8453f/f8453fy2_p1.pdf");
					/* put */
					pdflist.put("rbF1065", "d8453p/f8453py2_p1.pdf");
					/* put */
					pdflist.put("rbF1120S", "d1120s_schedule_k-1/f1120ssk1y2_p1.pdf");
				}
				else if (DalraRenApplet.getTaxYear(TaxReturn) == "2001")
				{
					/* put */
					pdflist.put("PSCHC", "d1040_schedule_c/f1040scy1_p1.pdf");
					/* put */
					pdflist.put("PSCHCE", "d1040_schedule_c-ez/f1040scezy1_p1.pdf");
					/* put */
					pdflist.put("PSCHD", "d1065_schedule_d/f1065sdy1_p1.pdf");
					/* put */
					pdflist.put("PSCHE", "d1040_schedule_e/f1040sey1_p1.pdf");
					/* put */
					pdflist.put("PSCHF", "d1040_schedule_f/f1040sfy1_p1.pdf");
					/* put */
					pdflist.put("P4684", "d4684/f4684y1_p1.pdf");
					/* put */
					pdflist.put("P4797", "d4797/f4797y1_p1.pdf");
					/* put */
					pdflist.put("P8586", "d8586/f8586y1_p1.pdf");
					/* put */
					pdflist.put("P8609", "d8609/f8609y1_p1.pdf");
					/* put */
					pdflist.put("P3468", "d3468/f3468y1_p1.pdf");
					/* put */
					pdflist.put("P4255", "d4255/f4255y1_p1.pdf");
					/* put */
					pdflist.put("P4562", "d4562/f4562y1_p1.pdf");
					/* put */
					pdflist.put("P5884", "d5884/f5884y1_p1.pdf");
					/* put */
					pdflist.put("P8830", "d8830/f8830y1_p1.pdf");
					/* put */
					pdflist.put("P6252", "d6252/f6252y1_p1.pdf");
					/* put */
					pdflist.put("P6765", "d6765/f6765y1_p1.pdf");
					/* put */
					pdflist.put("P6781", "d6781/f6781y1_p1.pdf");
					/* put */
					pdflist.put("P6478", "d6478/f6478y1_p1.pdf");
					/* put */
					pdflist.put("P8826", "d8826/f8826y1_p1.pdf");
					/* put */
					pdflist.put("P8611", "d8611/f8611y1_p1.pdf");
					/* put */
					pdflist.put("P8693", "d8693/f8693y1_p1.pdf");
					/* put */
					pdflist.put("P8275", "d8275/f8275y1_p1.pdf");
					/* put */
					pdflist.put("P8275R", "d8275-r/f8275ry1_p1.pdf");
					/* put */
					pdflist.put("P8835", "d8835/f8835y1_p1.pdf");
					/* put */
					pdflist.put("P8697", "d8697/f8697y1_p1.pdf");
					/* put */
					pdflist.put("P8846", "d8846/f8846y1_p1.pdf");
					/* put */
					pdflist.put("P8844", "d8844/f8844y1_p1.pdf");
					/* put */
					pdflist.put("P8847", "d8847/f8847y1_p1.pdf");
					/* put */
					pdflist.put("P8820", "d8820/f8820y1_p1.pdf");
					/* put */
					pdflist.put("P8861", "d8861/f8861y1_p1.pdf");
					/* put */
					pdflist.put("P8824", "d8824/f8824y1_p1.pdf");
					/* put */
					pdflist.put("P8834", "d8834/f8834y1_p1.pdf");
					/* put */
					pdflist.put("P8845", "d8845/f8845y1_p1.pdf");
					/* put */
					pdflist.put("P8825", "d8825/f8825y1_p1.pdf");
					/* put */
					pdflist.put("P982", "d982/f982y1_p1.pdf");
					/* put */
					pdflist.put("P926", "d926/f926y1_p1.pdf");
					/* put */
					pdflist.put("rbF1041", "d8453f/f8453fy1_p1.pdf");
					/* put */
					pdflist.put("rbF1065", "d8453p/f8453py1_p1.pdf");
					/* put */
					pdflist.put("rbF1120S", "d1120s_schedule_k-1/f1120ssk1y1_p1.pdf");
				}
				else
				{
					/* put */
					pdflist.put("PSCHC", "d1040_schedule_c/f1040sc_p1.pdf");
					/* put */
					pdflist.put("PSCHCE", "d1040_schedule_c-ez/f1040scez_p1.pdf");
					/* put */
					pdflist.put("PSCHD", "d1065_schedule_d/f1065sd_p1.pdf");
					/* put */
					pdflist.put("PSCHE", "d1040_schedule_e/f1040se_p1.pdf");
					/* put */
					pdflist.put("PSCHF", "d1040_schedule_f/f1040sf_p1.pdf");
					/* put */
					pdflist.put("P4684", "d4684/f4684_p1.pdf");
					/* put */
					pdflist.put("P4797", "d4797/f4797_p1.pdf");
					/* put */
					pdflist.put("P8609", "d8609/f8609_p1.pdf");
					/* put */
					pdflist.put("P8586", "d8586/f8586_p1.pdf");
					/* put */
					pdflist.put("P3468", "d3468/f3468_p1.pdf");
					/* put */
					pdflist.put("P4255", "d4255/f4255_p1.pdf");
					/* put */
					pdflist.put("P4562", "d4562/f4562_p1.pdf");
					/* put */
					pdflist.put("P5884", "d5884/f5884_p1.pdf");
					/* put */
					pdflist.put("P8830", "d8830/f8830_p1.pdf");
					/* put */
					pdflist.put("P6252", "d6252/f6252_p1.pdf");
					/* put */
					pdflist.put("P6765", "d6765/f6765_p1.pdf");
					/* put */
					pdflist.put("P6781", "d6781/f6781_p1.pdf");
					/* put */
					pdflist.put("P6478", "d6478/f6478_p1.pdf");
					/* put */
					pdflist.put("P8826", "d8826/f8826_p1.pdf");
					/* put */
					pdflist.put("P8611", "d8611/f8611_p1.pdf");
					/* put */
					pdflist.put("P8693", "d8693/f8693_p1.pdf");
					/* put */
					pdflist.put("P8275", "d8275/f8275_p1.pdf");
					/* put */
					pdflist.put("P8275R", "d8275-r/f8275r_p1.pdf");
					/* put */
					pdflist.put("P8835", "d8835/f8835_p1.pdf");
					/* put */
					pdflist.put("P8697", "d8697/f8697_p1.pdf");
					/* put */
					pdflist.put("P8846", "d8846/f8846_p1.pdf");
					/* put */
					pdflist.put("P8844", "d8844/f8844_p1.pdf");
					/* put */
					pdflist.put("P8847", "d8847/f8847_p1.pdf");
					/* put */
					pdflist.put("P8847A", "d8847_schedule_a/f8847sa_p1.pdf");
					/* put */
					pdflist.put("P8820", "d8820/f8820_p1.pdf");
					/* put */
					pdflist.put("P8861", "d8861/f8861_p1.pdf");
					/* put */
					pdflist.put("P8824", "d8824/f8824_p1.pdf");
					/* put */
					pdflist.put("P8834", "d8834/f8834_p1.pdf");
					/* put */
					pdflist.put("P8845", "d8845/f8845_p1.pdf");
					/* put */
					pdflist.put("P8825", "d8825/f8825_p1.pdf");
					/* put */
					pdflist.put("P926", "d926/f926_p1.pdf");
				}
			}
			// Returns the table built on the first call, even if the return's year or flags have
			// changed since.
			return pdflist;
		}
		/// <summary>
		/// The field-name prefix of the records of the form being filled when multiflag is set.
		/// </summary>
		public System.String multiprefix;

		/// <summary>
		/// The print job: each form of getOrder that is set in the return and has a template
		/// (getpdflist; a state form names its own in sFSTATE_n) is downloaded and filled with the
		/// return's fields, a form of getmultilist in as many copies as its records need; the forms
		/// are merged into the return's PDF (outputfilename, else the return's file name with
		/// ".pdf"), the statements are added, and the PDF is opened in the system's viewer.
		/// </summary>
		public override void run()
		{
			// The output path is the constructor's file name when one was given.
			System.String output = outputfilename;
			if (output == null)
			{
				// Otherwise the return file's extension is swapped, so 'ret.tax' becomes
				// 'ret.pdf'; a name with no extension gets '.pdf' appended.
				output = System.IO.Path.ChangeExtension(TaxReturn.taxreturnfilename, ".pdf");
			}
			// Paths of the part files written so far, in getOrder order. MergePDF receives them in
			// this order, and they are deleted at the end.
			java.util.Vector parts = new java.util.Vector();
			// Called once, so the key list reflects the return's flags at the start of the job.
			java.util.Enumeration order = getOrder();
			// Each key is handled on its own: the per-form state is set before its form is built
			// and is read by getData during that build.
			while (order.hasMoreElements())
			{
				System.String key = (System.String) order.nextElement();
				// A state key takes its template path from the return: 'rbFSTATE_2' reads field
				// 'sFSTATE_2', using the text after the nine-character 'rbFSTATE_'. Any other key
				// is looked up in the cached getpdflist table, which gives null when the key is
				// absent.
				System.String url = key.StartsWith("rbFSTATE_") ? TaxReturn.getField("sFSTATE_" + key.Substring(9)) : getpdflist().getProperty(key);
				// A form is skipped when it has no template, or when its key, read as a return
				// field, does not pass IsBooleanFieldSet. A skipped form uses no part number and
				// shows no status.
				if (url == null || url.Length == 0 || !IsBooleanFieldSet(key))
				{
					continue;
				}
				showStat(key);
				// Every per-form value that getData reads is set here, before the PrintAllK1s
				// call, so nothing carries over from the previous form.
				System.String multi = getmultilist().getProperty(key);
				multiflag = multi != null;
				multiprintcount = 1;
				if (multiflag)
				{
					// The entry has the form 'count,prefix'. int.Parse runs outside the try below,
					// so a malformed count ends the whole job instead of skipping one form.
					multicnt = int.Parse(multi.Substring(0, multi.IndexOf(',')));
					// The prefix is everything after the first comma, for example 'rF990F1_0010_'
					// for key 'rF990F1_0010_0'.
					multiprefix = multi.Substring(multi.IndexOf(',') + 1);
					// Counts records by reading prefix0, prefix1 and so on until the first empty
					// field, so a record after a gap is not counted. A field that does not exist
					// must read back as an empty string for this loop to end.
					int records = 0;
					while (TaxReturn.getField(multiprefix + records).Length > 0)
					{
						records++;
					}
					// Ceiling division. With multicnt 8, 20 records give (20 + 7) / 8 = 3 copies
					// and 16 records give 23 / 8 = 2. No records still give one copy, through
					// Math.Max.
					multiprintcount = Math.Max(1, (records + multicnt - 1) / multicnt);
				}
				// The part name is the output path plus the counter, so 'ret.pdf' gives
				// 'ret.pdf.1.pdf', then 'ret.pdf.2.pdf'. The parts sit in the output's folder
				// until they are deleted.
				System.String part = output + "." + formcount + ".pdf";
				try
				{
					// Publishes this job on the static PrintAllK1s.FormJob while the form is
					// built; the finally below clears it on success and on failure. Being static,
					// it holds one job at a time.
					PrintAllK1s.FormJob = this;
					// The form is produced by the constructor call itself. The two numbers passed
					// run from 0 to one less than multiprintcount, the copy count worked out
					// above.
					new PrintAllK1s(url, part, TaxReturn, ini, 0, multiprintcount - 1);
					// The part is recorded and the counter advanced only after the call returns
					// without throwing.
					parts.addElement(part);
					formcount++;
				}
				catch (Exception e)
				{
					// A failed form is logged with its template path and left out of the merge;
					// the loop goes on to the next key.
					DalraRenApplet.SystemOut("Print " + url + ": " + e.Message);
				}
				finally
				{
					// Runs on both paths, so the next form never sees this job left over on
					// FormJob.
					PrintAllK1s.FormJob = null;
				}
			}
			// No part was written, because nothing was set or every form failed. The job reports
			// this and stops without creating or opening the output.
			if (parts.size() == 0)
			{
				showDone("Nothing to print.");
				return;
			}
			// MergePDF writes the parts to the output, then PrintStatements runs on that file. The
			// parts are deleted only after both return, so an exception from either leaves the
			// part files on disk and ends the thread without a final status.
			new MergePDF().Merge(parts, output);
			new PrintStatements(output, TaxReturn);
			for (int i = 0; i < parts.size(); i++)
			{
				// Deletes every part merged above; the list holds only files that were written
				// successfully.
				System.IO.File.Delete((System.String) parts.elementAt(i));
			}
			// The status is set before the viewer is asked to open the file.
			showDone("Printed " + output);
			DalraRenApplet.openPdf(output);
		}

		/// <summary>
		/// Cancel: ends the job's worker thread.
		/// </summary>
		public new void stop()
		{
			// Ends the worker thread wherever it is. Part files already written stay on disk,
			// because deletion happens only at the end of run.
			m_printthread.stop();
		}

		/// <summary>
		/// Shows the final message on m_status when it is set, otherwise on the print dialog's
		/// status label, otherwise nowhere.
		/// </summary>
		private void showDone(System.String in_text)
		{
			java.awt.Label label = m_status != null ? m_status : (PrintDialog != null ? PrintDialog.status : null);
			if (label != null)
			{
				label.setText(in_text);
			}
		}

		/// <summary>
		/// The value of a template field on copy in_copy of a form: the return's field of that
		/// name; on a form with records (multiflag), a record field (multiprefix and its number on
		/// the first copy) moves on by multicnt records a copy.
		/// </summary>
		public virtual System.String getData(System.String in_name, int in_copy)
		{
			int n;
			// Only a name made of the current prefix followed by a whole number is remapped. With
			// multicnt 8 and prefix 'rF8825_0020_', name 'rF8825_0020_3' on copy 2 reads
			// 'rF8825_0020_19', since 3 + 2 × 8 = 19. On copy 0 every name reads its own field.
			if (multiflag && in_name.StartsWith(multiprefix) && int.TryParse(in_name.Substring(multiprefix.Length), out n))
			{
				return TaxReturn.getField(multiprefix + (n + in_copy * multicnt));
			}
			// A name without the prefix, a non-numeric suffix, or any name while multiflag is
			// false reads the field as named, so the value is the same on every copy.
			return TaxReturn.getField(in_name);
		}

		/// <summary>
		/// Decides whether a form is printed, reading its key as a return field. A value counts as
		/// set when it is not empty and does not trim to '0'. '1' and 'X' are set; '' and ' 0 ' are
		/// not. A value of only spaces counts as set, because it trims to '' rather than '0'.
		/// </summary>
		public virtual bool IsBooleanFieldSet(System.String booleanfieldname)
		{
			bool b = false;
			System.String val = TaxReturn.getField(booleanfieldname);
			if (val != "" && val.Trim() != "0")
			{
				b = true;
			}
			return b;
		}
	}
}
