/*
 * One docalc pass over the return's shared field store, using get/set/add helpers that come from
 * TaxCalculation or its ancestors. It fixes the tax year and the return-type flags, and it syncs
 * the identity, name and address fields between the Form 1040 fields and the company fields. It
 * then settles a filing status and checks each section in turn: address, spouse, W-2 rows,
 * dependents, 1099-R, 2441, 8863, Schedule A and payment. Missing data is reported through
 * addError under the field's name. Fields of sections that are switched off are blanked. Later
 * steps read values set earlier, so the order of the blocks matters.
 */
using System;
using Dalraren.@base;
using Dalraren;
namespace Dalraren.f1040iy9
{
	public class c1040i : TaxCalculation
	{
		/// <summary>
		/// Everything runs in one pass. Later sections read results of earlier ones, such as the
		/// defaulted filing status and the loop index i left by the dependents scan, so blocks
		/// cannot be reordered without checking those reads.
		/// </summary>
		public override void  docalc()
		{
			// Written on every run, so any stored tax year is overwritten.
			setString("chTaxYear", "2009");
			
			//////// Preparer Options
			if (B("rbFPREP") || B("rbFESERVICES"))
			{
				setBoolean("rbFPREP", true);
				setBoolean("rbFESERVICES", true);
			}
			
			// einCOID seeds ssnF1040_0010 only when ssnF1040_0010 is blank and einCOID has a
			// value. The next block then finds the two equal and leaves the stored ids alone.
			if (isEmpty("ssnF1040_0010") && !isEmpty("einCOID"))
			{
				setString("ssnF1040_0010", getString("einCOID"));
			}
			//----- In case user changed SSN reset the return ID, ids and status 
			if (!getString("ssnF1040_0010").Equals(getString("einCOID"), StringComparison.OrdinalIgnoreCase))
			{
				setString("einCOID", getString("ssnF1040_0010"));
				tr.setField("spid",null);
				tr.setField("oldspid",null);
				tr.setField("sstatus",null);
			}
			
			// Marks this return as the 1040 interview and clears each other listed return-type
			// flag, so of these flags only rbF1040I and rbF1040 end up true.
			setBoolean("rbF1040I", true);
			setBoolean("rbF1040", true);
			setBoolean("rbF1040A", false);
			setBoolean("rbF1040EZ", false);
			setBoolean("rbF1041", false);
			setBoolean("rbF1065", false);
			setBoolean("rbF1120", false);
			setBoolean("rbF990", false);
			setBoolean("rbFEXCISE", false);
			setBoolean("rbF1120S", false);
			setBoolean("rbFETD", false);
			setBoolean("rbF7004", false);
			setBoolean("rbF8809", false);
			
			//----- Fill-in rCONAME from rF1040_9000 and rF1040_9020
			if (!isEmpty("rF1040_9000") && !isEmpty("rF1040_9020"))
			{
				setString("rCONAME", getString("rF1040_9000") + " " + getString("rF1040_9020"));
			}
			// Each address pair below follows the same steps. The 1040 field is filled from the
			// company field only if it is blank, then the company field is overwritten from the
			// 1040 field. So the 1040 value wins when both exist, and a blank 1040 field inherits
			// the company value.
			if (isEmpty("sF1040_0080") && !isEmpty("rCOADD1"))
			{
				setString("sF1040_0080", getString("rCOADD1"));
			}
			setString("rCOADD1", getString("sF1040_0080"));
			if (isEmpty("sF1040_0083") && !isEmpty("rCOCITY"))
			{
				setString("sF1040_0083", getString("rCOCITY"));
			}
			setString("rCOCITY", getString("sF1040_0083"));
			if (isEmpty("stateF1040_0087") && !isEmpty("stateCOSTZ"))
			{
				setString("stateF1040_0087", getString("stateCOSTZ"));
			}
			setString("stateCOSTZ", getString("stateF1040_0087"));
			if (isEmpty("zipF1040_0087") && !isEmpty("zipCOSTZ"))
			{
				setString("zipF1040_0087", getString("zipCOSTZ"));
			}
			setString("zipCOSTZ", getString("zipF1040_0087"));
			
			setBoolean("rbFESERVICES", false);
			setBoolean("rbFPREP", false);
			setBoolean("rbFOVERRIDE", false);
			addTitle("Form 1040 Interview");
			if (isEmpty("ssnF1040_0010"))
			{
				addError("You must answer this question", "ssnF1040_0010");
			}
			// The status number comes from the first of FS1 to FS5 that tests true, in that order.
			// If FS2 and FS4 both test true, the result is 2.
			int mF1040_0130 = 0;
			if (B("rbF1040_FS1"))
				mF1040_0130 = 1;
			else if (B("rbF1040_FS2"))
				mF1040_0130 = 2;
			else if (B("rbF1040_FS3"))
				mF1040_0130 = 3;
			else if (B("rbF1040_FS4"))
				mF1040_0130 = 4;
			else if (B("rbF1040_FS5"))
				mF1040_0130 = 5;
			// With no status selected, FS1 is turned on and 1 is stored, so mF1040_0130 always
			// ends between 1 and 5.
			if (mF1040_0130 == 0)
			{
				setBoolean("rbF1040_FS1", true);
				mF1040_0130 = 1;
			}
			setLong("mF1040_0130", mF1040_0130);
			
			// The date is written back through setDate before the null check, which then reports a
			// required-field error when no date is stored.
			setDate("dF8879_0010", getDate("dF8879_0010"));
			if (getDate("dF8879_0010") == null)
			{
				addError("This is a required field", "dF8879_0010");
			}
			if (isEmpty("sF1040_1322"))
			{
				addError("This is a required field", "sF1040_1322");
			}
			if (isEmpty("telF1040_1328"))
			{
				addError("This is a required field", "telF1040_1328");
			}
			// Only the value "3" takes the non-US branch. Any other value, blank included, makes
			// the US street, city, state and zip required and blanks sF1040_0062, sF1040_0064 and
			// sF1040_0066.
			if (!getString("sF1040_0097").Equals("3", StringComparison.OrdinalIgnoreCase))
			{
				// 3 Non-US Address for both principal and spouse
				if (isEmpty("sF1040_0080"))
				{
					addError("This is a required field", "sF1040_0080");
				}
				if (isEmpty("sF1040_0083"))
				{
					addError("This is a required field", "sF1040_0083");
				}
				if (isEmpty("stateF1040_0087"))
				{
					addError("This is a required field", "stateF1040_0087");
				}
				if (isEmpty("zipF1040_0087"))
				{
					addError("This is a required field", "zipF1040_0087");
				}
				setString("sF1040_0062", "");
				setString("sF1040_0064", "");
				setString("sF1040_0066", "");
			}
			else
			{
				// Only the US address fields are blanked here. The company address fields were
				// already copied from them above, so those copies keep their earlier values.
				setString("sF1040_0080", "");
				setString("sF1040_0083", "");
				setString("stateF1040_0087", "");
				setString("zipF1040_0087", "");
				if (isEmpty("sF1040_0062"))
				{
					addError("This is a required field", "sF1040_0062");
				}
				if (isEmpty("sF1040_0064"))
				{
					addError("This is a required field", "sF1040_0064");
				}
				if (isEmpty("sF1040_0066"))
				{
					addError("This is a required field", "sF1040_0066");
				}
			}

			// Spouse fields are required when FS2 or rbF1040_0163 tests true. Otherwise every
			// spouse field, including the date and rbF1040_0120 and rbF1040_0125, is blanked
			// through setString.
			if (B("rbF1040_FS2") || B("rbF1040_0163"))
			{
				if (isEmpty("ssnF1040_0030"))
				{
					addError("This is a required field", "ssnF1040_0030");
				}
				if (isEmpty("sF1040_9040"))
				{
					addError("This is a required field", "sF1040_9040");
				}
				if (isEmpty("sF1040_9060"))
				{
					addError("This is a required field", "sF1040_9060");
				}
				if (isEmpty("sF1040_1327"))
				{
					addError("This is a required field", "sF1040_1327");
				}
				setDate("dF8879_0040", getDate("dF8879_0040"));
				if (getDate("dF8879_0040") == null)
				{
					addError("This is a required field", "dF8879_0040");
				}
			}
			else
			{
				setString("ssnF1040_0030", "");
				setString("sF1040_9040", "");
				setString("sF1040_9050", "");
				setString("sF1040_9060", "");
				setString("sF1040_1327", "");
				setString("dF8879_0040", "");
				setString("sF1040_9061", "");
				setString("rbF1040_0120", "");
				setString("rbF1040_0125", "");
			}
			
			// Because of Trim, a value made only of spaces counts as absent and falls back to
			// NameControl of rF1040_9020.
			if (getString("sCONAMECONTROL").Trim().Length > 0)
			{
				setString("sF1040_0050", getString("sCONAMECONTROL"));
			}
			else
			{
				setString("sF1040_0050", NameControl(getString("rF1040_9020")));
			}
			// This runs after the spouse block, so it is derived from whatever that block left in
			// sF1040_9060, including a blanked value.
			setString("sF1040_0055", NameControl(getString("sF1040_9060")));
			
			int i;
			
			// Dependent rows are numbered from 0. A name in row 1, 2 or 3 turns on DEP2, DEP3 or
			// DEP4, while a row at index 0 sets rbF1040_DEP after the loops.
			if (!isEmpty("rF1040_0170_1"))
			{
				setBoolean("rbF1040_DEP2", true);
			}
			if (!isEmpty("rF1040_0170_2"))
			{
				setBoolean("rbF1040_DEP3", true);
			}
			if (!isEmpty("rF1040_0170_3"))
			{
				setBoolean("rbF1040_DEP4", true);
			}
			
			
			if (B(""))
			{
				setBoolean("rbFW2", true);
			}
			if (B(""))
			{
				setBoolean("rbFW21", true);
			}
			if (B(""))
			{
				setBoolean("rbFW22", true);
			}
			if (B(""))
			{
				setBoolean("rbFW23", true);
			}
			if (B(""))
			{
				setBoolean("rbFW24", true);
			}
			if (B(""))
			{
				setBoolean("rbFW25", true);
			}
			
			//-----W2 Interview
			for (i = 0; !isNull("rFW2_0050_" + i); i++)
			{
				if (isNull("ssnFW2_0035_" + i))
				{
					addError("This is required", "ssnFW2_0035_" + i);
				}
				if (isNull("stateFW2_0113_" + i))
				{
					addError("This is required", "stateFW2_0113_" + i);
				}
				if (isNull("zipFW2_0113_" + i))
				{
					addError("This is required", "zipFW2_0113_" + i);
				}
				if (isNull("einFW2_0040_" + i))
				{
					addError("This is required", "einFW2_0040_" + i);
				}
				if (isNull("stateFW2_0073_" + i))
				{
					addError("This is required", "stateFW2_0073_" + i);
				}
				if (isNull("zipFW2_0073_" + i))
				{
					addError("This is required", "zipFW2_0073_" + i);
				}
				// Each row's mFW2_0390_ takes the value of the same row's mFW2_0120_.
				setLong("mFW2_0390_" + i, getLong("mFW2_0120_" + i));
				
				// Both sides pass through strip with the same digit set before comparing. A row
				// flagged rbFW2_S_ must match ssnF1040_0030, and any other row must match
				// ssnF1040_0010.
				if (B("rbFW2_S_" + i))
				{
					if (!strip(getString("ssnFW2_0035_" + i), "0123456789").Equals(strip(getString("ssnF1040_0030"), "0123456789"), StringComparison.OrdinalIgnoreCase))
					{
						addError("Must equal Spouse SSN", "ssnFW2_0035_" + i);
					}
				}
				else
				{
					if (!strip(getString("ssnFW2_0035_" + i), "0123456789").Equals(strip(getString("ssnF1040_0010"), "0123456789"), StringComparison.OrdinalIgnoreCase))
					{
						addError("Must equal Taxpayer SSN", "ssnFW2_0035_" + i);
					}
				}
			}
			
			//-----Qualifed Dependents
			for (i = 0; !isNull("rF1040_0170_" + i); i++)
			{
				// sF1040_0172_ is derived before its own required check, so that check tests the
				// derived value.
				setString("sF1040_0172_" + i, NameControl(getString("sF1040_0171_" + i)));
				if (isNull("sF1040_0171_" + i))
				{
					addError("This is required", "sF1040_0171_" + i);
				}
				if (isNull("sF1040_0172_" + i))
				{
					addError("This is required", "sF1040_0172_" + i);
				}
				if (isNull("ssnF1040_0175_" + i))
				{
					addError("This is required", "ssnF1040_0175_" + i);
				}
				if (isNull("sF1040_0177_" + i))
				{
					addError("This is required", "sF1040_0177_" + i);
				}
			}
			
			//-----1099-R Interview
			if (B("rbF1099R"))
			{
				if (isEmpty("einF1099RI_0050_0"))
				{
					addError("This is a required field", "einF1099RI_0050_0");
				}
				if (isEmpty("sF1099RI_0025_0"))
				{
					addError("This is a required field", "sF1099RI_0025_0");
				}
				if (isEmpty("stateF1099RI_0042_0"))
				{
					addError("This is a required field", "stateF1099RI_0042_0");
				}
				if (isEmpty("zipF1099RI_0042_0"))
				{
					addError("This is a required field", "zipF1099RI_0042_0");
				}
				if (isEmpty("ssnF1099RI_0060_0"))
				{
					addError("This is a required field", "ssnF1099RI_0060_0");
				}
				if (isEmpty("sF1099RI_0085_0"))
				{
					addError("This is a required field", "sF1099RI_0085_0");
				}
				if (isEmpty("stateF1099RI_0092_0"))
				{
					addError("This is a required field", "stateF1099RI_0092_0");
				}
				if (isEmpty("zipF1099RI_0092_0"))
				{
					addError("This is a required field", "zipF1099RI_0092_0");
				}
			}
			else
			{
				setString("rF1099RI_0020_0", "");
			}
			
			
			// i still holds the dependents count, since the 1099-R block does not change it. One
			// row at index 0 gives i = 1 and sets rbF1040_DEP. When i is 0, the flag is left as
			// stored.
			if (i > 0)
			{
				setBoolean("rbF1040_DEP", true);
			}
			// The flag is true only when rbFSCHD tests false and mF1040_0450A is positive. An
			// amount of 0 or -5 gives false.
			setBoolean("rbF1040_0447", (B("rbFSCHD") || getLong("mF1040_0450A") <= 0) ? false : true);
			if (getLong("mFSCHD_1820") < 0)
			{
				addError("You must enter loss as a positive amount", "mFSCHD_1820");
			}


            // Each label is blank when its amount is exactly 0 and is set to the fixed text
            // otherwise, negative amounts included.
            setString("chFSCH1_0230", (getLong("mFSCH1_0240") == 0L) ? "" : "NOMINEE DISTRIBUTION");
			setString("chFSCH1_0270", (getLong("mFSCH1_0280") == 0L) ? "" : "TAX-EXEMPT INTEREST");
			setString("chFSCH1_0510", (getLong("mFSCH1_0520") == 0L) ? "" : "TAX-EXEMPT INTEREST");
			
			//----- F2441 LINE 2
			if (B("rbF2441"))
			{
				if (isEmpty("einssnFSCH2_9040"))
				{
					addError("This is a required field", "einssnFSCH2_9040");
				}
				if (isEmpty("chFSCH2_9045"))
				{
					addError("This is a required field", "chFSCH2_9045");
				}
				if (getLong("mFSCH2_9050") == 0)
				{
					addError("This is a required field", "mFSCH2_9050");
				}
			}
			else
			{
				setString("rFSCH2_9010", "");
				setString("rFSCH2_9020", "");
				setString("rFSCH2_9030", "");
				setString("einssnFSCH2_9040", "");
				setString("chFSCH2_9045", "");
				setString("mFSCH2_9050", "");
			}
			//----- F2441 LINE 3
			if (B("rbF2441") && B("rbF2441_C2"))
			{
				if (isEmpty("sFSCH2_9060"))
				{
					addError("This is a required field", "sFSCH2_9060");
				}
				if (isEmpty("sFSCH2_9070"))
				{
					addError("This is a required field", "sFSCH2_9070");
				}
				if (isEmpty("sFSCH2_9080"))
				{
					addError("This is a required field", "sFSCH2_9080");
				}
				if (isEmpty("einssnFSCH2_9090"))
				{
					addError("This is a required field", "einssnFSCH2_9090");
				}
				if (getLong("mFSCH2_9100") == 0)
				{
					addError("This is a required field", "mFSCH2_9100");
				}
			}
			else
			{
				setString("sFSCH2_9060", "");
				setString("sFSCH2_9070", "");
				setString("sFSCH2_9080", "");
				setString("einssnFSCH2_9090", "");
				setString("mFSCH2_9100", "");
			}
			//----- F2441 LINE 6
			if (B("rbF2441"))
			{
				if (isEmpty("ssnFSCH2_9414"))
				{
					addError("This is a required field", "ssnFSCH2_9414");
				}
				if (getLong("mFSCH2_9415") == 0)
				{
					addError("This is a required field", "mFSCH2_9415");
				}
				// The second entry is all-or-nothing. Any one of its four values present makes all
				// four required, so entering only ssnFSCH2_9423 raises errors for the other three.
				if (!isEmpty("sFSCH2_9417") || !isEmpty("sFSCH2_9418") || !isEmpty("ssnFSCH2_9423") || getLong("mFSCH2_9525") != 0L)
				{
					if (isEmpty("sFSCH2_9417"))
					{
						addError("This is a required field", "sFSCH2_9417");
					}
					if (isEmpty("sFSCH2_9418"))
					{
						addError("This is a required field", "sFSCH2_9418");
					}
					if (isEmpty("ssnFSCH2_9423"))
					{
						addError("This is a required field", "ssnFSCH2_9423");
					}
					if (getLong("mFSCH2_9525") == 0)
					{
						addError("This is a required field", "mFSCH2_9525");
					}
				}
			}
			else
			{
				setString("ssnFSCH2_9414", "");
				setString("mFSCH2_9415", "");
			}
			
			// When neither part tests true, rbF8863 is turned off and rbF8863_NONE on. Otherwise
			// only rbF8863 is set, and rbF8863_NONE keeps its stored value.
			if (!B("rbF8863_I") && !B("rbF8863_II"))
			{
				setBoolean("rbF8863_NONE", true);
				setBoolean("rbF8863", false);
			}
			else
			{
				setBoolean("rbF8863", true);
			}
			// rbFAUTHO is only ever set true here. It is left as stored when both flags test
			// false.
			if (B("rbF8453_0010") || B("rbF8453_0030"))
			{
				setBoolean("rbFAUTHO", true);
			}
			
			// The first four dependent rows are copied by fixed index, so rows from index 4 on are
			// not copied.
			setString("sF1040I_DEP1", getString("rF1040_0170_0"));
			setString("sF1040I_DEP2", getString("rF1040_0170_1"));
			setString("sF1040I_DEP3", getString("rF1040_0170_2"));
			setString("sF1040I_DEP4", getString("rF1040_0170_3"));
			
			if (B("rbF8863_I"))
			{
				if (isEmpty("sF8863_0010"))
				{
					addError("This is a required field", "sF8863_0010");
				}
				if (isEmpty("sF8863_0020"))
				{
					addError("This is a required field", "sF8863_0020");
				}
				if (isEmpty("ssnF8863_0035"))
				{
					addError("This is a required field", "ssnF8863_0035");
				}
				if (getLong("mF8863_0040") == 0)
				{
					addError("This is a required field", "mF8863_0040");
				}
				if (!isEmpty("sF8863_0080") || !isEmpty("sF8863_0090") || !isEmpty("ssnF8863_0105") || getLong("mF8863_0110") != 0L)
				{
					if (isEmpty("sF8863_0080"))
					{
						addError("This is a required field", "sF8863_0080");
					}
					if (isEmpty("sF8863_0090"))
					{
						addError("This is a required field", "sF8863_0090");
					}
					if (isEmpty("ssnF8863_0105"))
					{
						addError("This is a required field", "ssnF8863_0105");
					}
					if (getLong("mF8863_0110") == 0)
					{
						addError("This is a required field", "mF8863_0110");
					}
				}
				if (!isEmpty("sF8863_0150") || !isEmpty("sF8863_0160") || !isEmpty("ssnF8863_0175") || getLong("mF8863_0180") != 0L)
				{
					if (isEmpty("sF8863_0150"))
					{
						addError("This is a required field", "sF8863_0150");
					}
					if (isEmpty("sF8863_0160"))
					{
						addError("This is a required field", "sF8863_0160");
					}
					if (isEmpty("ssnF8863_0175"))
					{
						addError("This is a required field", "ssnF8863_0175");
					}
					if (getLong("mF8863_0180") == 0)
					{
						addError("This is a required field", "mF8863_0180");
					}
				}
			}
			else
			{
				setString("sF8863_0010", "");
				setString("sF8863_0020", "");
				setString("ssnF8863_0035", "");
				setString("mF8863_0040", "");
				setString("sF8863_0080", "");
				setString("sF8863_0090", "");
				setString("ssnF8863_0105", "");
				setString("mF8863_0110", "");
				setString("sF8863_0150", "");
				setString("sF8863_0160", "");
				setString("ssnF8863_0175", "");
				setString("mF8863_0180", "");
			}
			// Part II applies the same rules to its own twelve fields.
			if (B("rbF8863_II"))
			{
				if (isEmpty("sF8863_0250"))
				{
					addError("This is a required field", "sF8863_0250");
				}
				if (isEmpty("sF8863_0260"))
				{
					addError("This is a required field", "sF8863_0260");
				}
				if (isEmpty("ssnF8863_0275"))
				{
					addError("This is a required field", "ssnF8863_0275");
				}
				if (getLong("mF8863_0280") == 0)
				{
					addError("This is a required field", "mF8863_0280");
				}
				if (!isEmpty("sF8863_0290") || !isEmpty("sF8863_0300") || !isEmpty("ssnF8863_0315") || getLong("mF8863_0320") != 0L)
				{
					if (isEmpty("sF8863_0290"))
					{
						addError("This is a required field", "sF8863_0290");
					}
					if (isEmpty("sF8863_0300"))
					{
						addError("This is a required field", "sF8863_0300");
					}
					if (isEmpty("ssnF8863_0315"))
					{
						addError("This is a required field", "ssnF8863_0315");
					}
					if (getLong("mF8863_0320") == 0)
					{
						addError("This is a required field", "mF8863_0320");
					}
				}
				if (!isEmpty("sF8863_0330") || !isEmpty("sF8863_0340") || !isEmpty("ssnF8863_0355") || getLong("mF8863_0360") != 0L)
				{
					if (isEmpty("sF8863_0330"))
					{
						addError("This is a required field", "sF8863_0330");
					}
					if (isEmpty("sF8863_0340"))
					{
						addError("This is a required field", "sF8863_0340");
					}
					if (isEmpty("ssnF8863_0355"))
					{
						addError("This is a required field", "ssnF8863_0355");
					}
					if (getLong("mF8863_0360") == 0)
					{
						addError("This is a required field", "mF8863_0360");
					}
				}
			}
			else
			{
				setString("sF8863_0250", "");
				setString("sF8863_0260", "");
				setString("ssnF8863_0275", "");
				setString("mF8863_0280", "");
				setString("sF8863_0290", "");
				setString("sF8863_0300", "");
				setString("ssnF8863_0315", "");
				setString("mF8863_0320", "");
				setString("sF8863_0330", "");
				setString("sF8863_0340", "");
				setString("ssnF8863_0355", "");
				setString("mF8863_0360", "");
			}
			
			//----- Schedule A
			if (B("rbF1040_FS3") && B("rbF1040_0786"))
			{
				setBoolean("rbFSCHA", true);
			}
			setBoolean("rbF1040_0786", B("rbFSCHA"));
			
			// With Schedule A off, all seven section flags are cleared. The blocks below then
			// blank the fields of sections 1 to 4, 6 and 7, and section 5 has no fields to blank.
			if (!B("rbFSCHA"))
			{
				setBoolean("rbFSCHA_1", false);
				setBoolean("rbFSCHA_2", false);
				setBoolean("rbFSCHA_3", false);
				setBoolean("rbFSCHA_4", false);
				setBoolean("rbFSCHA_5", false);
				setBoolean("rbFSCHA_6", false);
				setBoolean("rbFSCHA_7", false);
			}
			if (!B("rbFSCHA_1"))
			{
				setString("mFSCHA_0015", "");
			}
			if (!B("rbFSCHA_2"))
			{
				setString("mFSCHA_0090", "");
				setString("rbFSCHA_0083", "");
				setString("rbFSCHA_0085", "");
				setString("rbFSCHAWL5", "");
				setString("mFSCHA_0100", "");
				setString("mFSCHA_0110", "");
				setString("mFSCHA_0140", "");
			}
			if (!B("rbFSCHA_3"))
			{
				setString("mFSCHA_0160", "");
				setString("sFSCHA_0170", "");
				setString("sFSCHA_0180", "");
				setString("ssneinFSCHA_0190", "");
				setString("mFSCHA_0195", "");
				setString("mFSCHA_0203", "");
				setString("mFSCHA_0205", "");
				setString("mFSCHA_0207", "");
			}
			if (!B("rbFSCHA_4"))
			{
				setString("mFSCHA_0350", "");
				setString("mFSCHA_0370", "");
			}
			if (!B("rbFSCHA_6"))
			{
				setString("mFSCHA_0415", "");
				setString("sFSCHA_0420", "");
				setString("mFSCHA_0430", "");
			}
			if (!B("rbFSCHA_7"))
			{
				setString("mFSCHA_0495", "");
			}
			
			//----- Allow Taxpayer to designate another person as third party for this return
			if (B("rbF8453_0010"))
			{
				setBoolean("rbF1040_1262", true);
			}
			else
			{
				setBoolean("rbF1040_1263", true);
			}
			
			//----- Pre-payment of 1040 due
			if (B("rbF8453_0030"))
			{
				setLong("mFPAY_0060", getLong("mF1040_1290"));
				setString("sFPAY_0070", "1040E");
				setString("telFPAY_0090", getString("telF1040_1328"));
				if (isNull("telF1040_1328"))
				{
					addError("This is required", "telF1040_1328");
				}
			}
		}
	}
}
