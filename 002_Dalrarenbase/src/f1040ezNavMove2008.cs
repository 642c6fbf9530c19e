/*
 * Builds the ordered list of screen page paths for one return: the class is itself a Vector, and
 * setTr appends page paths to it one after another, so the order of the calls is the order of the
 * screens. Each optional screen is chosen by IsFieldSet, which counts a property as on whenever
 * getField yields a non-empty string, or by amounts read with getLong. The static Group flags are
 * class-wide defaults, and the constructor snapshots them into the per-instance iGroup fields.
 * State screens are added only while DalraRenApplet.offlineflag is false, and setTr always begins
 * and ends its additions with default.html.
 */
namespace Dalraren.@base
{
	
	/// <summary> The list of 2008 forms/screens that must be displayed to this 1040EZ RHI client
	/// having the identified properties.
	/// 
	/// </summary>
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2008:java.util.Vector, NavMove
	{
		/// <summary>
		/// Holds the properties handed to setTr; setTr assigns it before it does any lookup.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties Settings;
		
		/// <summary>
		/// Class-wide defaults shared by every instance; changing one affects only instances
		/// constructed afterwards, because the constructor copies the value at that moment.
		/// </summary>
		public static bool Group2 = false;
		public static bool Group3 = false;
		public static bool Group4 = false;
		public static bool Group5 = false;
		public static bool Group6 = false;
		public static bool Group7 = false;
		public static bool Group8 = false;
		public static bool Group9 = false;
		public static bool Group10 = false;

		/// <summary>
		/// Per-instance copies of the static Group flags, fixed when the object is constructed.
		/// </summary>
		public bool iGroup2;
		public bool iGroup3;
		public bool iGroup4;
		public bool iGroup5;
		public bool iGroup6;
		public bool iGroup7;
		public bool iGroup8;
		public bool iGroup9;
		public bool iGroup10;
		
		/// <summary>
		/// Shared by all instances and null unless something assigns it.
		/// </summary>
		public static string[] formnames = null;

		/// <summary>
		/// 			Initialize properties for a new Form1040NavMove2008 object.
		/// </summary>
		public f1040ezNavMove2008()  
		{
		    // Each iGroup field takes the current value of its static counterpart, so later
		    // changes to the statics do not reach this object.
		    this.iGroup2 = Group2;
		    this.iGroup3 = Group3;
		    this.iGroup4 = Group4;
		    this.iGroup5 = Group5;
		    this.iGroup6 = Group6;
		    this.iGroup7 = Group7;
		    this.iGroup8 = Group8;
		    this.iGroup9 = Group9;
		    this.iGroup10 = Group10;
		}
		
		/// <summary>
		/// 			Construct a 1040EZ 8401 PC Edition Vector of form screens to be displayed for
		/// 			the client taxreturn p1.
		/// </summary>
		/// <param name="p1">The client returns Properties for which the screens vector is made.
		/// </param>
		public virtual void  setTr(Properties p1)
		{
			// The vector is not cleared here, so calling setTr twice on the same object appends a
			// second full sequence after the first.
			Settings = p1; // Save a copy for local use.

			////////////////////////////////////////////////////////////////
			// *  Always display these two screens in this order
			////////////////////////////////////////////////////////////////
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			
			// With neither rbFESERVICES nor rbFPREP set, this summary page is added. If only
			// rbF1040_ADV is set, both this page and the three-page group below are added. If none
			// of the three flags is set, only this page is added.
			if (!IsFieldSet("rbFESERVICES") && !IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040ez/f1040ezs.html");
			}
			
			if (IsFieldSet("rbFESERVICES") || IsFieldSet("rbFPREP") || IsFieldSet("rbF1040_ADV"))
			{
				// The three pages are always added together and in this order.
				this.addElement("d1040ez/f1040ez.html");
				this.addElement("d1040ez/f1040ez_p2.html");
				this.addElement("d1040ez/f1040ez_p3.html");
			}

			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				// Requires both flags; the same pair later adds the billing page after the state
				// screens.
				this.addElement("d1040prep/f1040_prep.html");
			}
			
			if (IsFieldSet("rbF1040_0784"))
			{
				this.addElement("d1040ez/f1040ez_wl5.html");
			}
			
			if (IsFieldSet("rbFESERVICES") || IsFieldSet("rbFPREP") || IsFieldSet("rbF1040_ADV"))
			{
				// This uses the same three-flag test as the main form pages, so this worksheet
				// appears exactly when those pages do.
				this.addElement("d1040ez/f1040ez_wl8.html");
			}
			
			if (IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			}
			
			if (IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			
			if (IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html");
			}
						
			if (IsFieldSet("rbF8379"))
			{
				this.addElement("d8379/f8379.html");
			}
			
			if (IsFieldSet("rbF8833"))
			{
				this.addElement("d8833/f8833.html");
			}
			
			if (IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html");
			}
			
			if (IsFieldSet("rbFWL70"))
			{
				// Depends on its own flag and not on the three-flag test.
				this.addElement("d1040ez/f1040ez_wl9.html");
			}
			
			if (IsFieldSet("rbFESERVICES") || IsFieldSet("rbFPREP") || IsFieldSet("rbF1040_ADV"))
			{
				// This is added under the three-flag test, before any state screen.
				this.addElement("d8453ol/f8453ol.html");
			}
			
			// When offlineflag is true, the state selection page, every per-state page and the
			// deposit or payment page are all skipped.
			if (!DalraRenApplet.offlineflag)
			{
				// -> Accept State Information Form 40
				this.addElement("dstates/fstates.html");
				
				// Each state check is independent, so any number of state pages can be added,
				// always in the fixed order listed here.
				if (IsFieldSet("rbFAL"))
				{
					this.addElement("dal/fal.html");
				}
				
				if (IsFieldSet("rbFAK"))
				{
					this.addElement("dak/fak.html");
				}
				
				if (IsFieldSet("rbFAR"))
				{
					this.addElement("dar/far.html");
				}
				
				if (IsFieldSet("rbFAZ"))
				{
					this.addElement("daz/faz.html");
				}
				
				if (IsFieldSet("rbFCA"))
				{
					this.addElement("dca/fca.html");
				}
				
				if (IsFieldSet("rbFCO"))
				{
					this.addElement("dco/fco.html");
				}
				
				if (IsFieldSet("rbFCT"))
				{
					this.addElement("dct/fct.html");
				}
				
				if (IsFieldSet("rbFDE"))
				{
					this.addElement("dde/fde.html");
				}
				
				if (IsFieldSet("rbFDC"))
				{
					this.addElement("ddc/fdc.html");
				}
				
				if (IsFieldSet("rbFFL"))
				{
					this.addElement("dfl/ffl.html");
				}
				
				if (IsFieldSet("rbFGA"))
				{
					this.addElement("dga/fga.html");
				}
				
				if (IsFieldSet("rbFHI"))
				{
					this.addElement("dhi/fhi.html");
				}
				
				if (IsFieldSet("rbFID"))
				{
					this.addElement("did/fid.html");
				}
				
				if (IsFieldSet("rbFIL"))
				{
					this.addElement("dil/fil.html");
				}
				
				if (IsFieldSet("rbFIN"))
				{
					this.addElement("din/fin.html");
				}
				
				if (IsFieldSet("rbFIA"))
				{
					this.addElement("dia/fia.html");
				}
				
				if (IsFieldSet("rbFKS"))
				{
					this.addElement("dks/fks.html");
				}
				
				if (IsFieldSet("rbFKY"))
				{
					this.addElement("dky/fky.html");
				}
				
				if (IsFieldSet("rbFLA"))
				{
					this.addElement("dla/fla.html");
				}
				
				if (IsFieldSet("rbFME"))
				{
					this.addElement("dme/fme.html");
				}
				
				if (IsFieldSet("rbFMH"))
				{
					this.addElement("dmh/fmh.html");
				}
				
				if (IsFieldSet("rbFMD"))
				{
					this.addElement("dmd/fmd.html");
				}
				
				if (IsFieldSet("rbFMA"))
				{
					this.addElement("dma/fma.html");
				}
				
				if (IsFieldSet("rbFMI"))
				{
					this.addElement("dmi/fmi.html");
				}
				
				if (IsFieldSet("rbFMN"))
				{
					this.addElement("dmn/fmn.html");
				}
				
				if (IsFieldSet("rbFMS"))
				{
					this.addElement("dms/fms.html");
				}
				
				if (IsFieldSet("rbFMO"))
				{
					this.addElement("dmo/fmo.html");
				}
				
				if (IsFieldSet("rbFMT"))
				{
					this.addElement("dmt/fmt.html");
				}
				
				if (IsFieldSet("rbFNE"))
				{
					this.addElement("dne/fne.html");
				}
				
				if (IsFieldSet("rbFNV"))
				{
					this.addElement("dnv/fnv.html");
				}
				
				if (IsFieldSet("rbFNH"))
				{
					this.addElement("dnh/fnh.html");
				}
				
				if (IsFieldSet("rbFNJ"))
				{
					this.addElement("dnj/fnj.html");
				}
				
				if (IsFieldSet("rbFNM"))
				{
					this.addElement("dnm/fnm.html");
				}
				
				if (IsFieldSet("rbFNY"))
				{
					this.addElement("dny/fny.html");
				}
				
				if (IsFieldSet("rbFNC"))
				{
					this.addElement("dnc/fnc.html");
				}
				
				if (IsFieldSet("rbFND"))
				{
					this.addElement("dnd/fnd.html");
				}
				
				if (IsFieldSet("rbFOH"))
				{
					this.addElement("doh/foh.html");
				}
				
				if (IsFieldSet("rbFOK"))
				{
					this.addElement("dok/fok.html");
				}
				
				if (IsFieldSet("rbFOR"))
				{
					this.addElement("dor/for1.html");
				}
				
				if (IsFieldSet("rbFPA"))
				{
					this.addElement("dpa/fpa.html");
				}
				
				if (IsFieldSet("rbFRI"))
				{
					this.addElement("dri/fri.html");
				}
				
				if (IsFieldSet("rbFSC"))
				{
					this.addElement("dsc/fsc.html");
				}
				
				if (IsFieldSet("rbFSD"))
				{
					this.addElement("dsd/fsd.html");
				}
				
				if (IsFieldSet("rbFTN"))
				{
					this.addElement("dtn/ftn.html");
				}
				
				if (IsFieldSet("rbFTX"))
				{
					this.addElement("dtx/ftx.html");
				}
				
				if (IsFieldSet("rbFUT"))
				{
					this.addElement("dut/fut.html");
				}
				
				if (IsFieldSet("rbFVT"))
				{
					this.addElement("dvt/fvt.html");
				}
				
				if (IsFieldSet("rbFVA"))
				{
					this.addElement("dva/fva.html");
				}
				
				if (IsFieldSet("rbFWA"))
				{
					this.addElement("dwa/fwa.html");
				}
				
				if (IsFieldSet("rbFWV"))
				{
					this.addElement("dwv/fwv.html");
				}
				
				if (IsFieldSet("rbFWI"))
				{
					this.addElement("dwi/fwi.html");
				}
				
				if (IsFieldSet("rbFWY"))
				{
					this.addElement("dwy/fwy.html");
				}
				
				// Because this is an else-if, at most one of the two pages is added, and the
				// deposit page wins when both flags are set.
				if (IsFieldSet("rbFSTATE_DDEP"))
				{
					this.addElement("dstates/fstatedep.html");
				}
				else if (IsFieldSet("rbFSTATE_DPAY"))
				{
					this.addElement("dstates/fstatepay.html");
				}
			} // EOF !DalraRenApplet.offlineflag
			
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				// This comes after the state block, so when both flags are set and the session is
				// online, billing follows the state pages.
				this.addElement("deserv/fbill.html");
			}
			
			////////////////////////////////////////////////////////////////////
			// * NEW 8453e-OL Script Notifications
			////////////////////////////////////////////////////////////////////
			if (IsFieldSet("rbFESERVICES") || IsFieldSet("rbFPREP") || IsFieldSet("rbF1040_ADV"))
			{
			    // Within this branch at most one of the three authorization pages is added, and
			    // none if rbFAUTHS, rbFPREP and rbFAUTH are all unset.
			    if (IsFieldSet("rbFESERVICES"))
			    {
			        if (IsFieldSet("rbFAUTHS"))
			        {
			            this.addElement("d8453ol/f8453ol_auths.html");
			        }
			        else if (IsFieldSet("rbFPREP"))
			        {
			            // Reached only with rbFESERVICES set, rbFPREP set and rbFAUTHS unset.
			            this.addElement("d8453ol/f8453ol_authp.html");
			        }
			        else if (IsFieldSet("rbFAUTH"))
			        {
			            this.addElement("d8453ol/f8453ol_auth.html");
			        }
			    }
			    else
			    {
			        // This repeats the outer else branch, so whenever rbFESERVICES is unset these
			        // two pages are added whatever the other flags hold.
			        this.addElement("d8453ol/f1040i_auth.html");
		            this.addElement("d8453ol/f1040i_autho.html");
					// The extra page depends only on rbF1040_FS2.
					if (IsFieldSet("rbF1040_FS2"))
					{
			            this.addElement("d8453ol/f1040i_authos.html");
					}
			    }
			}
			else
			{
			    this.addElement("d8453ol/f1040i_auth.html");
		        this.addElement("d8453ol/f1040i_autho.html");
				if (IsFieldSet("rbF1040_FS2"))
				{
			    	this.addElement("d8453ol/f1040i_authos.html");
				}
			}
		    /////////////////////////////////////////////////////////////////////

			if (getLong("mF1040_1270") > 0L && IsFieldSet("rbF8453_0010"))
			{
				// Reached only when the amount is positive and the flag is set. An amount of 0,
				// for example, skips the refund page and every bank page even with the flag set.
				this.addElement("d1040refund/f1040_refund.html");

				// All three conditions must hold. The text comparison ignores case, so a value
				// that differs from the literal only in capitalization still matches.
				if (IsFieldSet("rbFBANK") && IsFieldSet("rbFESERVICES") && com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getField("chF1040_1465A"), "Refund-Advantage.com"))
				{
					this.addElement("deserv/fbankra.html");

					if (IsFieldSet("rbFTILA"))
					{
						// The two loan-disclosure checks are independent, so both pages can be
						// added, in this order.
						this.addElement("deserv/ftilara.html");
					}
					
					if (IsFieldSet("rbFTILAQIK"))
					{
						this.addElement("deserv/ftilaraqik.html");
					}
				}
			}

			if (getLong("mF1040_1290") > 0L && IsFieldSet("rbF8453_0030"))
			{
				// Needs both a positive amount and the flag, and comes after the refund pages when
				// both apply.
				this.addElement("d1040pay/f1040_pay.html");
			}
			
			////////////////////////////////////////////////////////////////
			// *  Always display this screen as the last screen of the session
			////////////////////////////////////////////////////////////////
			this.addElement("default.html");
		}

		/// <summary> Return true if the Form1040NavMove2008 properties hold a non-empty value
		/// for the property named booleanfieldname.  Otherwise the screen that needs that
		/// property is better off not being displayed.
		/// 
		/// </summary>
		/// <param name="booleanfieldname">The name of a Properties object key that is used to
		/// determine if the screen should or should not be added to the screen display
		/// Vector.
		/// </param>
		/// <returns> false if the property key name has an empty value.
		/// </returns>
		public virtual bool  IsFieldSet(System.String booleanfieldname)
		{
			// Starts false and is set to true only when the lookup differs from the empty string.
			bool isTrue = false;
			
			// compareTo returns 0 only for an equal string, so any non-empty value counts as set,
			// including text such as "false" or "0".
			if (com.ms.vjsharp.lang.StringImpl.compareTo(getField(booleanfieldname), "") != 0)
			{
				isTrue = true;
			}
			
			return isTrue;
		}

		public virtual string[] iformnames ()
		{
			// Returns the shared static array reference itself, so callers see whatever formnames
			// holds at the time of the call.
			string[] ifn = formnames;
			return ifn;
		}

	}
}
