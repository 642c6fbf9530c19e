/*
 * Fills the Delaware 200EZ from the federal figures and the dependent data, then splits the result
 * into a balance due or a refund. Exemptions and credits are built up line by line and subtracted
 * from the tax. ScheduleS runs only when rbFDESCHS is set, and its flags decide which schedule
 * amounts count here. Setting PDE200EZ lets DelawareStateReturn add the EZ page once this returns.
 */
using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class Form200EZ : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Delaware 200EZ State Taxes");
			
			///*
			// * Forms Page
			// */
			setBoolean("rbFDE200EZ", true);
			setBoolean("PDE200EZ", true);

			///*
			// * Fill in the headers
			// */
			setString("sFDE20_0300F1L10", "TAXSOFTWAR");
			setString("sFDE20_0305F1L10", "TAXSOFTWAR");
			setString("sFDE20_0305F11", "3");
			setString("sFDE20_0305F38CA", "X");
			
			setString("sFDE20_0300F11L31", getString("rFPREP_1370"));
			setString("telFDE20_0300F42L10", getString("telFPREP_1420"));
			setString("sFDE20_0300F52L13", getString("chFPREP_1338"));
			setString("sFDE20_0310F31L50", getString("rEMAIL"));
			setString("sFDE20_0315F1L50", getString("rFSUM_0195"));

			/*
			 * Page 2
			 */
			if ( B("rbFDE20_2009") == false )
			{
				// One-time reset: while rbFDE20_2009 is unset, the fields mFDE20_0450 through
				// mFDE20_0985 are blanked in steps of 5. The flag is then set, so later runs keep
				// what the user typed.
				for (int line = 450;line < 990;line += 5)
				{
					setString("mFDE20_0" + line, "");
				}

				setBoolean("rbFDE20_2009", true);
			} 

			// what status ?
			if ( !B(GetIndividualDeclaredWidowWidower()) && 
				 !B(GetDependentCanElect()) && 
		         !B(GetDependentCannotElect()))
			{
				// A status box is set only when none of the three special statuses apply. FS4 is
				// tested before FS2, and anything else falls to box C1.
				if ( B("rbF1040_FS4") )
				{
					setBoolean("rbFDE20_0305F12C5", true);
				}
				else if ( B("rbF1040_FS2") )
				{
					setBoolean("rbFDE20_0305F12C2", true);
				}
				else
				{
					setBoolean("rbFDE20_0305F12C1", true);
				}
			}

			setBoolean("rbFDE20_0305F41", B("rbF1040_0772"));
			setBoolean("rbFDE20_0305F43", B("rbF1040_0774"));
			setBoolean("rbFDE20_0305F42", B("rbF1040_0776"));
			setBoolean("rbFDE20_0305F44", B("rbF1040_0778"));
			long line0350 = setLong("mFDE20_0350", getLong("mF1040_0750"));
			long line0360 = getLong("mFDE20_0360");
			long line0370 = nsetLong("mFDE20_0370", line0350 - line0360);
			// Gives 6500 when married and 3250 otherwise.
			long line0380 = setLong("mFDE20_0380",(B(GetIndividualDeclaredMarried())? 6500 : 3250));
			long line0390 = setLong("mFDE20_0390", ((!B(getIndividualDependent1()) ? 0 : 1) + (!B(getIndividualDependent2()) ? 0 : 1) + (!B(getIndividualDependent3()) ? 0 : 1) + (!B(getIndividualDependent4()) ? 0 : 1)) * 2500);
			long line0400 = setLong("mFDE20_0400", line0380 + line0390);
			long line0410 = nsetLong("mFDE20_0410", line0370 - line0400);
			// A value of exactly 60000 gives "S"; only values below 60000 give "T".
			setString("sFDE20_0305F21", (line0410 >= 60000L) ? "S" : "T");
			long line0420 = setLong("mFDE20_0420", DelawareForm200.CalcTax(line0410));
			setLong("mFDE20_0305F17L2", getLong("mF1040_0355"));
			setLong("mFDE20_0305F15L2", getLong("mFDE20_0305F17L2"));
			setLong("mFDE20_0305F19L2", 0L);
			// Allows 110 for each unit of the count copied from mF1040_0355; a count of 3 gives
			// 330.
			long line0430 = setLong("mFDE20_0430", 110L * getLong("mFDE20_0305F17L2"));
			// The student count comes from two dependent slots, so it is 0 to 2. It is stored in
			// mFDE20_9110 and then multiplied by 110.
			long line0440 = setLong("mFDE20_0440", 110L * setLong("mFDE20_9110", (!B(getDependentIsStudent1()) ? 0 : 1) + (!B(getDependentIsStudent2()) ? 0 : 1)));
			if (B("rbFDESCHS"))
			{
				CallSub(new ScheduleS());
			}
			else
			{
				setBoolean("PDESC", false);
				setBoolean("PDESS", false);
				setBoolean("PDESI", false);
			}

			long line0445 = setLong("mFDE20_0445", !B("PDESC")? 0L: getLong("mFDESC_0150"));
			long line0450 = setLong("mFDE20_0450", !B("PDESS")? 0L: getLong("mFDESS_0130"));
			long line0455 = setLong("mFDE20_0455", line0430 + line0440 + line0445 + line0450);
			long line0460 = nsetLong("mFDE20_0460", line0420 - line0455);
			long line0470 = setLong("mFDE20_0470", getW2StateWithholding("DE"));
			long line0480 = getLong("mFDE20_0480");
			long line0490 = setLong("mFDE20_0490", line0470 + line0480);
			long line0620 = setLong("mFDE20_0620", !B("PDESI")? 0L: getLong("mFDESC_0150"));
			long line0630 = getLong("mFDE20_0630");
			long line0640 = getLong("mFDE20_0640");

			long line0500;
			long line0510;

			if (line0460 > line0490)
			{
				line0500 = nsetLong("mFDE20_0500", line0460 - line0490);
				line0510 = nsetLong("mFDE20_0510", 0L);
				setLong("mFDE20_0650", line0500 + line0620 + line0640);
				setLong("mFDE20_0660", 0L);
			}
			else
			{
				line0500 = setLong("mFDE20_0500", 0L);
				line0510 = nsetLong("mFDE20_0510", line0490 - line0460);
				setLong("mFDE20_0650", 0L);
				nsetLong("mFDE20_0660", line0510 - line0620 - line0630 - line0640);
			}
		}
	}
}
