using System.Linq;
using Dalraren;
using com.ms.vjsharp.util;
using com.ms.vjsharp.lang;

namespace Dalraren.Form1065
{
/**
 * Business Income Tax - Form 1065 -
 * Calculator Code for Schedule K-1
 */

public class PartnerScheduleK1 : Dalraren.@base.TaxCalculation
{
	// for loop

	public int PartnerIndex;

	// storage of percent of profit

	public double ProfitPercent;

	// storage of percent of loss

	public double LossPercent;
	//flag used for STM 99 found

	public bool Statement99Required;


	/// <summary>
	/// Only the STM 99 flag is reset here. The other fields are set for each partner inside
	/// ProcessPartners.
	/// </summary>
	public PartnerScheduleK1()
	{
		Statement99Required = false;
	} // End of constructor


	public override void docalc()
	{
		// The title is added first, and then all partner records are processed.
		addTitle("Form 1065 Schedule K-1");

		ProcessPartners();

	} // End of method docalc


	public virtual void ProcessPartners()
	{
		// rc becomes true once the contact details have been taken from a checked partner. That
		// stops the fallback to partner 0 at the end.
		bool tff = true;

		// set once the partnership data was taken from a K-1

		bool rc = !tff;

		// looping flag

		PartnerIndex = 0;

		// corporations

		long j3c = (long) (0);

		// individuals

		long j4c = (long) (0);

		// exempt individuals

		long j5c = (long) (0);

		// partnerships

		long j6c = (long) (0);

		// exempt organizations

		long j7c = (long) (0);

		// all others

		long j8c = (long) (0);

		// disregarded corporations

		long j3i = (long) (0);

		// disregarded individuals

		long j4i = (long) (0);

		// disregarded exempt individuals

		long j5i = (long) (0);

		// disregarded partnerships

		long j6i = (long) (0);

		// disregarded exempt organizations

		long j7i = (long) (0);

		// disregarded others

		long j8i = (long) (0);

		// entity totals of code A

		long j4f = (long) (0);

		// entity totals of code B

		long j5f = (long) (0);

		// sum of other info

		long j6f = (long) (0);

		// sum of shares of line 0320

		long j7f = (long) (0);

		// The loop runs until the first partner with an empty name field. Partners after a gap are
		// never processed, and PartnerIndex then counts only the records before the gap.
		while (!StringImpl.equals(getString("rF1065K_0210_" + PartnerIndex), ""))
		{
			// increment counter for packager

			setLong("mF1065K_9001_" + PartnerIndex, PartnerIndex + 1);

			// check required fields

			// SSN

			string ssn = getString("ssnF1065K_0200_" + PartnerIndex);

			// The tax ID must pass either the SSN or the EIN check. On failure only an error is
			// added, and processing goes on.
			if (! isSSN(ssn) && ! isEIN(ssn))
			{
				addError("Must be valid SSN or EIN", "ssnF1065K_0200_" + PartnerIndex);

			} // End of if not SSN or EIN

			// STM 99

			// initialize check field

			Statement99Required = false;

			// check all

			for (int i = 1; i < 14; ++ i)
			{
				// Any filled statement line L1 through L13 for this partner requires STM 99. The
				// flag is reset for each partner above, and SetStatementIfNonZero can also set it
				// later in this pass.
				if (! isNull("sF1065K_L" + i + "_" + PartnerIndex))
				{
					Statement99Required = true;

				} // End of if not null
			} // End of for 1 to 13

			// if found

			if (Statement99Required)
			{
				// set field

				setString("*F1065K_1255_" + PartnerIndex, "STM 99");

			} // End of if stm99 found
			else // not found
			{
				// clear field

				setString("*F1065K_1255_" + PartnerIndex, "      ");

			} // End of if stm99 not found

			// check if any received overridden

			if (B("rbF1065K_TMP_" + PartnerIndex))
			{
				// check each

				// override received

				if (! isOverride("rF1065_1000"))
				{
					// The partnership's contact fields are filled from the checked partner. Every
					// checked partner overwrites the fields that are not overridden, so the last
					// checked one wins.
					setString("rF1065_1000", getString("rF1065K_0210_" + PartnerIndex));
				} // End of if override received

				// override EIN/SSN

				if (! isOverride("einF1065_1010"))
				{
					setString("einF1065_1010", getString("ssnF1065K_0200_" + PartnerIndex));
				} // End of if override data

				// override received

				if (! isOverride("rF1065_1020"))
				{
					setString("rF1065_1020", getString("rF1065K_0230_" + PartnerIndex));
				} // End of if override received

				// override received

				if (! isOverride("rF1065_1030"))
				{
					setString("rF1065_1030", getString("sF1065K_0250_" + PartnerIndex));
				} // End of if override received

				// override received

				if (! isOverride("sF1065_1035"))
				{
					setString("sF1065_1035", getString("sF1065K_0260_" + PartnerIndex));
				} // End of if override received

				// override received

				if (! isOverride("sF1065_1037"))
				{
					setString("sF1065_1037", getString("sF1065K_0265_" + PartnerIndex));
				} // End of if override received

				// override received

				if (! isOverride("sF1065_1045"))
				{
					setString("sF1065_1045", getString("sF1065K_0280_" + PartnerIndex));
				} // End of if override received

				// override received

				if (! isOverride("sF1065_1055"))
				{
					setString("sF1065_1055", getString("sF1065K_0275_" + PartnerIndex));
				} // End of if override received

				// override state and zip

				if (isEmpty("stateF1065_1040"))
				{
					// State and ZIP use isEmpty rather than isOverride. Any value already there is
					// kept, including one set by an earlier checked partner.
					setString("stateF1065_1040", getString("stateF1065K_0270_" + PartnerIndex));
				} // End of if override data

				// override state and zip

				if (isEmpty("zipF1065_1040"))
				{
					setString("zipF1065_1040", getString("zipF1065K_0270_" + PartnerIndex));
				} // End of if override data

				// flag it to not change others

				rc = tff;

			} // End of if at least one received

			// log it

			addMsg("Partner: " + getString("rF1065K_0210_" + PartnerIndex));

			// Both percentages are taken as whole-number percents. For example, 25 applied to
			// 10000 gives 2500. Every scaled amount below uses these two fields.
			ProfitPercent = getDouble("fF1065K_0360_" + PartnerIndex);
			addMsg("% of Profits=" + ProfitPercent);
			LossPercent = getDouble("fF1065K_0380_" + PartnerIndex);
			addMsg("% of Loss=" + LossPercent);

			// pull out 4 for schedule K

			long j7 = (long) (0);

			// calculate j7

			j7 = getLong("mF1065_2510") + getLong("mF1065_2520") - getLong("mF1065_2560");

			// test percentage of loss

			if (j7 < (long) (0))
			{
				// calculate from percent

				j7 = Utilities.doubleToLong((double) (LossPercent * j7 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j7 = Utilities.doubleToLong((double) (ProfitPercent * j7 / 100));
			} // End of if percentage of profit

			// type of entity

			if (B("rbF1065_0170"))
			{
				// check received

				setString("rbF1065K_0030_" + PartnerIndex, getString("rbF1065_0170"));
			} // End of if other type

			// store received

			setLong("mF1065K_0460_" + PartnerIndex, j7);

			// calculate sum of job

			setLong("mF1065K_0480_" + PartnerIndex, getLong("mF1065K_0440_" + PartnerIndex) + getLong("mF1065K_0450_" + PartnerIndex) + getLong("mF1065K_0460_" + PartnerIndex) - getLong("mF1065K_0470_" + PartnerIndex));

			//
			// job 530
			//

			CopyScaledAmount("mF1065K_0530", "mF1065_1070");

			// check required statement

			SetStatementIfNonZero("@F1065K_0535", "mF1065K_0530", "sF1065K_0529");

			//
			// job 540
			//

			CopyScaledAmount("mF1065K_0540", "mF1065_1080");

			// check required statement

			SetStatementIfNonZero("@F1065K_0545", "mF1065K_0540", "sF1065K_0539");

			//
			// job 550
			//

			CopyScaledAmount("mF1065K_0550", "mF1065_1110");

			// check required statement

			SetStatementIfNonZero("@F1065K_0555", "mF1065K_0550", "sF1065K_0549");

			//
			// job 560
			//

			CopyScaledAmount("mF1065K_0560", "mF1065_1120");

			// check required statement

			SetStatementIfNonZero("@F1065K_0565", "mF1065K_0560", "sF1065K_0559");

			//
			// job 570
			//

			CopyScaledAmount("mF1065K_0570", "mF1065_1130");

			// check required statement

			SetStatementIfNonZero("@F1065K_0575", "mF1065K_0570", "sF1065K_0569");

			//
			// job 580
			//

			CopyScaledAmount("mF1065K_0580", "mF1065_1140");

			// check required statement

			SetStatementIfNonZero("@F1065K_0585", "mF1065K_0580", "sF1065K_0579");

			//
			// job 590
			//

			CopyScaledAmount("mF1065K_0590", "mF1065_1150");

			// check required statement

			SetStatementIfNonZero("@F1065K_0595", "mF1065K_0590", "sF1065K_0589");

			//
			// job 600
			//

			CopyScaledAmount("mF1065K_0600", "mF1065_1160");

			// check required statement

			SetStatementIfNonZero("@F1065K_0605", "mF1065K_0600", "sF1065K_0599");

			//
			// job 610
			//

			CopyScaledAmount("mF1065K_0610", "mF1065_1170");

			// check required statement

			SetStatementIfNonZero("@F1065K_0615", "mF1065K_0610", "sF1065K_0609");

			//
			// job 620
			//

			CopyScaledAmount("mF1065K_0620", "mF1065_1180");

			// check required statement

			SetStatementIfNonZero("@F1065K_0625", "mF1065K_0620", "sF1065K_0619");

			//
			// job 630
			//

			CopyScaledAmount("mF1065K_0630", "mF1065_1190");

			// check required statement

			SetStatementIfNonZero("@F1065K_0635", "mF1065K_0630", "sF1065K_0629");

			//
			// job 640
			//

			CopyScaledAmount("mF1065K_0640", "mF1065_1200");

			// check required statement

			SetStatementIfNonZero("@F1065K_0645", "mF1065K_0640", "sF1065K_0639");

			//
			// job 650
			//

			CopyScaledAmount("mF1065K_0650", "mF1065_1210");

			// check required statement

			SetStatementIfNonZero("@F1065K_0655", "mF1065K_0650", "sF1065K_0649");

			//
			// job 660
			//

			// initialize

			setStringO("sF1065K_0660_" + PartnerIndex, "", "mF1065K_0670_" + PartnerIndex, (long) (0));

			//
			// job 680
			//

			// initialize

			setStringO("sF1065K_0680_" + PartnerIndex, "", "mF1065K_0690_" + PartnerIndex, (long) (0));

			//
			// job 700
			//

			// initialize

			setStringO("sF1065K_0700_" + PartnerIndex, "", "mF1065K_0710_" + PartnerIndex, (long) (0));

			//
			// job 730
			//

			// initialize

			setStringO("sF1065K_0730_" + PartnerIndex, "", "mF1065K_0740_" + PartnerIndex, (long) (0));

			//
			// job 750
			//

			// initialize

			setStringO("sF1065K_0750_" + PartnerIndex, "", "mF1065K_0760_" + PartnerIndex, (long) (0));

			//
			// job 770
			//

			// initialize

			setStringO("sF1065K_0770_" + PartnerIndex, "", "mF1065K_0780_" + PartnerIndex, (long) (0));

			//
			// job 790
			//

			// initialize

			setStringO("sF1065K_0790_" + PartnerIndex, "", "mF1065K_0800_" + PartnerIndex, (long) (0));

			//
			// job 810
			//

			// initialize

			setStringO("sF1065K_0810_" + PartnerIndex, "", "mF1065K_0820_" + PartnerIndex, (long) (0));

			//
			// job 830
			//

			// initialize

			setStringO("sF1065K_0830_" + PartnerIndex, "", "mF1065K_0840_" + PartnerIndex, (long) (0));

			//
			// job 850
			//

			// initialize

			setStringO("sF1065K_0850_" + PartnerIndex, "", "mF1065K_0860_" + PartnerIndex, (long) (0));

			//
			// job 870
			//

			// initialize

			setStringO("sF1065K_0870_" + PartnerIndex, "", "mF1065K_0880_" + PartnerIndex, (long) (0));

			//
			// job 890
			//

			// initialize

			setStringO("sF1065K_0890_" + PartnerIndex, "", "mF1065K_0900_" + PartnerIndex, (long) (0));

			//
			// job 910
			//

			// initialize

			setStringO("sF1065K_0910_" + PartnerIndex, "", "mF1065K_0920_" + PartnerIndex, (long) (0));

			//
			// job 930
			//

			// initialize

			setStringO("sF1065K_0930_" + PartnerIndex, "", "mF1065K_0940_" + PartnerIndex, (long) (0));

			//
			// job 950
			//

			// initialize

			setStringO("sF1065K_0950_" + PartnerIndex, "", "mF1065K_0960_" + PartnerIndex, (long) (0));

			//
			// job 970
			//

			// initialize

			setStringO("sF1065K_0970_" + PartnerIndex, "", "mF1065K_0980_" + PartnerIndex, (long) (0));

			//
			// job 990
			//

			// initialize

			setStringO("sF1065K_0990_" + PartnerIndex, "", "mF1065K_1000_" + PartnerIndex, (long) (0));

			//
			// job 1010
			//

			// initialize

			setStringO("sF1065K_1010_" + PartnerIndex, "", "mF1065K_1020_" + PartnerIndex, (long) (0));

			//
			// job 1030
			//

			// initialize

			setStringO("sF1065K_1030_" + PartnerIndex, "", "mF1065K_1040_" + PartnerIndex, (long) (0));

			//
			// job 1050
			//

			// initialize

			setStringO("sF1065K_1050_" + PartnerIndex, "", "mF1065K_1060_" + PartnerIndex, (long) (0));

			//
			// job 1070
			//

			// initialize

			setStringO("sF1065K_1070_" + PartnerIndex, "", "mF1065K_1080_" + PartnerIndex, (long) (0));

			//
			// job 1090
			//

			// initialize

			setStringO("sF1065K_1090_" + PartnerIndex, "", "mF1065K_1100_" + PartnerIndex, (long) (0));

			//
			// job 1110
			//

			// initialize

			setStringO("sF1065K_1110_" + PartnerIndex, "", "mF1065K_1120_" + PartnerIndex, (long) (0));

			//
			// job 1130
			//

			// initialize

			setStringO("sF1065K_1130_" + PartnerIndex, "", "mF1065K_1140_" + PartnerIndex, (long) (0));

			//
			// job 1150
			//

			// initialize

			setStringO("sF1065K_1150_" + PartnerIndex, "", "mF1065K_1160_" + PartnerIndex, (long) (0));

			//
			// job 1170
			//

			// initialize

			setStringO("sF1065K_1170_" + PartnerIndex, "", "mF1065K_1180_" + PartnerIndex, (long) (0));

			//
			// job 1190
			//

			// initialize

			setStringO("sF1065K_1190_" + PartnerIndex, "", "mF1065K_1200_" + PartnerIndex, (long) (0));

			//
			// job 1210
			//

			// initialize

			setStringO("sF1065K_1210_" + PartnerIndex, "", "mF1065K_1220_" + PartnerIndex, (long) (0));

			//
			// job 1230
			//

			// initialize

			setStringO("sF1065K_1230_" + PartnerIndex, "", "mF1065K_1240_" + PartnerIndex, (long) (0));

			//
			// job 12201 two columns
			//


			AddCodedAmount11("sF1065_1220A","mF1065_1220B");
			// Unlike the other statement helpers, this one reads the check field without the
			// partner suffix. It writes a boolean, not the "STM 99" text.
			SetStatementIfFilled("rbF1065K_0717","*F1065_1225");
			SetStatementIfChecked("rbF1065K_0717","@F1065K_0717","sF1065K_0717");

			AddCodedAmount11("sF1065_1220C","mF1065_1220D");

 			SetStatementIfChecked("rbF1065K_0715","@F1065K_0715","sF1065K_0715");

			AddCodedAmount11("sF1065_1220E","mF1065_1220F");

			//
			// job 1220
			//


			CopyScaledAmount("mF1065K_0720","mF1065_1230");
			SetStatementIfNonZero("@F1065K_0725","mF1065K_0720","sF1065K_0710");


			//
			// job 12402 8a-8b-10a
			//


			AddCodedAmount13("sF1065_1240A","mF1065_1240");
			SetStatementIfChecked("rbF1065K_0787","*F1065K_0787","sF1065K_0787");

			AddCodedAmount13("sF1065_1250A","mF1065_1260" );
			 SetStatementIfChecked("rbF1065K_0785","*F1065K_0785","sF1065K_0785");

			AddCodedAmount13("sF1065_1260A","mF1065_1280" );
			AddCodedAmount13("sF1065_1290A","mF1065_1290" );
			SetStatementIfChecked("rbF1065K_0825","@F1065K_0825","sF1065K_0825");

			//
			// job 124DE
			//
			// A-C

			AddCodedAmount14('A', getLong("mF1065_1300"));
			AddCodedAmount14('B', getLong("mF1065_1310"));
			AddCodedAmount14('C', getLong("mF1065_1320"));

			//
			// job 12430 A-B
			//


			AddCodedAmount15('A', "mF1065_1330" );
			SetStatementIfChecked("rbF1065K_0865","*F1065K_0865","sF1065K_0865");


			AddCodedAmount15('B', "mF1065_1340" );
			SetStatementIfChecked("rbF1065K_0867","*F1065K_0867","sF1065K_0867");


			//
			// job 12430 C-E
			//


			AddCodedAmount15('C', "mF1065_1350");
			AddCodedAmount15('D', "mF1065_1360");
			AddCodedAmount15('E', "mF1065_1370");


			// Each credit is added only when its form flag is set. Each code goes to the first
			// free or matching slot, so the order of these calls sets the slot order.
			if (B("P6478")   )
				{ AddCodedAmount15('G',"mF6478_0170" ); }


			if ( B("P5884")   )
				{ AddCodedAmount15('H',"mF5884_0100" ); }


			if ( B("P8861")   )
				{ AddCodedAmount15('I',"mF8861_0080" ); }


			if ( B("P8826")   )
				{ AddCodedAmount15('J',"mF8826_0070" ); }


			if ( B("P8844")   )
				{ AddCodedAmount15('K',"mF8844_0050" ); }


			if ( B("P8874")    )
				{ AddCodedAmount15('M',"mF8874_0360" ); }


			if ( B("P6765")    )
				{ AddCodedAmount15('N',"mF6765_0740" ); }

			if ( B("P8846")    )
				{ AddCodedAmount15('O',"mF8846_0080" ); }



			//
			// job 1243OP

			long j15p = (long) (0);


			// Code P adds up several credit forms into one amount before scaling. The total is
			// scaled once, not form by form.
			if (B("P8820"))
			{
				j15p += getLong("mF8820_0050");
			}

			if (B("P8830"))
			{
				j15p += getLong("mF8830_0050");
			}

			if (B("P8834"))
			{
				j15p += getLong("mF8834_0230");
			}

			if (B("P8835"))
			{
				j15p += getLong("mF8835_0200");
			}

			if (B("P8845"))
			{
				j15p += getLong("mF8845_0070");
			}

			if (B("P8847"))
			{
				j15p += getLong("mF8847_0050");
			}

			if (B("P8864"))
			{
				j15p += getLong("mF8864_0120");
			}

			if (B("P8881"))
			{
				j15p += getLong("mF8881_0060");
			}

			if (B("P8882"))
			{
				j15p += getLong("mF8882_0090");
			}

			if (B("P8896"))
			{
				j15p += getLong("mF8896_0210");
			}

			AddCodedAmount15('P', j15p);



			//
			// job 1258DF Deductions
			//

			if (B("P4952") && getLong("mF4952_0032") > 0 )
				{AddCodedAmount20('A',"mF4952_0032"); }

			if ( B("P4952") && getLong("mF4952_0140") > 0 )
				{AddCodedAmount20('B',"mF4952_0140"); }

			if (B("P4136")                   )
				{ AddCodedAmount20('F', "mF4136_4360" );}

			// Code F can be sent twice, once from each form. The second call with the same letter
			// overwrites the first slot's amount instead of adding to it.
			if (B("P8611") && getLong("mF8611_0250") > 0 )
				{ AddCodedAmount20('F', "mF8611_0250"); }

			if (B("P8611") && getLong("mF8611_0280") > 0 )
				{ AddCodedAmount20('G', "mF8611_0280"); }

			if ( B("P4255") )
				{ AddCodedAmount20('H', "mF4255_0530"); }

			if (B("P8697")  )
				{ AddCodedAmount20('J', "mF8697_0450"); }

			if (B("P8866")  )
				{ AddCodedAmount20('K', "mF8866_0450");}


			//
			// job 1259
			//


			setString("sF1065K_0869_" + PartnerIndex,getString("sF1065_1390"));


			//
			// job 1259 4c
			//


			AddCodedAmount16('B', "mF1065_1400" );
			SetStatementIfChecked("rbF1065K_1007","*F1065K_1007","sF1065K_1007");

			AddCodedAmount16('C', "mF1065_1410" );
			SetStatementIfChecked("rbF1065K_1005","*F1065K_1005","sF1065K_1005");

			AddCodedAmount16('D', "mF1065_1420"   );
			AddCodedAmount16('E', "mF1065_1430"   );
			AddCodedAmount16('F', "mF1065_1440"   );
			AddCodedAmount16('G', "mF1065_1450"   );
			AddCodedAmount16('H', "mF1065_1460"   );
			AddCodedAmount16('I', "mF1065_1470"   );
			AddCodedAmount16('J', "mF1065_1480"   );
			AddCodedAmount16('K', "mF1065_1490"   );

			// The check box picks which amount is used. For example, when rbF1065_1500 is
			// unchecked, code L takes mF1065_1500. Code M reads the same two amounts and is
			// switched by rbF1065_1510.
			if (! B("rbF1065_1500"))
				{AddCodedAmount16('L', "mF1065_1500");}
			else
				{AddCodedAmount16('L', "mF1065_1520");}

			if (! B("rbF1065_1510") )
				{ AddCodedAmount16('M', "mF1065_1500");}
			else
				{AddCodedAmount16('M', "mF1065_1520");}


			AddCodedAmount16('N', "mF1065_1530"  );
			SetStatementIfChecked("rbF1065K_1067","*F1065K_1067","sF1065K_1067");

			SetStatementIfChecked("rbF1065K_1065","*F1065K_1065","sF1065K_1065");


			//
			// job 1258 O
			//

			// A-F

			AddCodedAmount17('A', "mF1065_1540");
			AddCodedAmount17('B', "mF1065_1550");
			AddCodedAmount17('C', "mF1065_1560");
			AddCodedAmount17('D', "mF1065_1570");
			AddCodedAmount17('E', "mF1065_1580");
			AddCodedAmount17('F', "mF1065_1590");

			//
			// job 1270 A & B
			//


			AddCodedAmount18('A',"mF1065_1600" );
			SetStatementIfChecked("rbF1065K_1125","*F1065K_1125","sF1065K_1125");


			AddCodedAmount18('B',"mF1065_1610");
			AddCodedAmount18('C',"mF1065_1620");

			//
			// 1270 C
			//

			AddCodedAmount19('A',getLong("mF1065K_0470_" + PartnerIndex));
			SetStatementIfChecked("rbF1065K_1165","*F1065K_1165","sF1065K_1165");


			//
			//Job 12801 a & b
			//


			AddCodedAmount20('A',"mF1065_1650");
			SetStatementIfChecked("rbF1065K_1247","*F1065K_1247","sF1065K_1247");


			AddCodedAmount20('B',"mF1065_1660");
			SetStatementIfChecked("rbF1065K_1245","*F1065K_1245","sF1065K_1245");


			//
			// Job 12804
			//


			AddCodedAmount20("sF1065_1675A","mF1065_1675E");
			AddCodedAmount20("sF1065_1675B","mF1065_1675F");
			AddCodedAmount20("sF1065_1675C","mF1065_1675G");
			AddCodedAmount20("sF1065_1675D","mF1065_1675H");


			//
			// add job 530 - 1210
			//

			long j9999i = getLongTotal("mF1065K_", PartnerIndex, "0530,0540,0550,0560,0570,0580,0590,0600,0610,0620,0630,0640,0650,0670,0690,0710") - getLongTotal("mF1065K_", PartnerIndex, "0720,0740,0760,0780");

			// log it

			string c99 = getString("sF1065K_0340_" + PartnerIndex);

			addMsg(" " + c99 + " NET $" + j9999i);

			// other info of this partner

			long j3f = (long) (0);

			// share of line 0320 of this partner

			long j9t = (long) (0);

			// not a disregarded entity

			if (! getBoolean("rbF1065K_0310_" + PartnerIndex))
			{

				// The partner type is found by a case-insensitive substring test, checked in this
				// order. For example, a type text that holds both "INDIVIDUAL" and "EXEMPT" counts
				// as an individual.
				if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "CORPORATION") != -1)
				{
					j3c += j9999i;
				} // End of if corporation
				else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "INDIVIDUAL") != -1)
				{
					// type of entity

					if (B("rbF1065K_0311_" + PartnerIndex))
					{
						j5c += j9999i;
					} // End of if exempt
					else // not exempt
					{
						j4c += j9999i;

					} // End of if not exempt

					// taxes paid

					j3f += getLong("mF1065K_0440_" + PartnerIndex);

					// add to table

					long j9 = getLong("mF1065_0320");
					// This partner's share of mF1065_0320 uses the same split: the loss percent
					// when negative, the profit percent otherwise. It is subtracted from the
					// other-info sum and added to the line 0320 total.
					if (j9 < (long) (0))
					{
						// calculate from percent

						j9 = Utilities.doubleToLong((double) (LossPercent * j9 / 100));
					} // End of if percent of loss
					else // percentage of profit
					{
						// calculate from percent

						j9 = Utilities.doubleToLong((double) (ProfitPercent * j9 / 100));
					} // End of if percentage of profit

					// accumulate

					j9t += j9;

					// tax shelter

					j3f -= j9;

					// other info

					j3f += getLong("mF1065K_0450_" + PartnerIndex);
					j3f += getLong("mF1065K_0460_" + PartnerIndex);
					j3f += getLong("mF1065K_0530_" + PartnerIndex);

				} // End of if individual
				else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "PARTNERSHIP") != -1)
				{
					// accumulate

					j6c += j9999i;

					// add to table

					long j9 = getLong("mF1065_0320");
					if (j9 < (long) (0))
					{
						// calculate from percent

						j9 = Utilities.doubleToLong((double) (LossPercent * j9 / 100));
					} // End of if percent of loss
					else // percentage of profit
					{
						// calculate from percent

						j9 = Utilities.doubleToLong((double) (ProfitPercent * j9 / 100));
					} // End of if percentage of profit

					// accumulate

					j3f -= j9;
					j9t += j9;

					// other info

					j3f += getLong("mF1065K_0440_" + PartnerIndex);
					j3f += getLong("mF1065K_0450_" + PartnerIndex);
					j3f += getLong("mF1065K_0460_" + PartnerIndex);
					j3f += getLong("mF1065K_0530_" + PartnerIndex);

				} // End of if partnership
				else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "EXEMPT") != -1)
				{
					// accumulate

					j7c += j9999i;
				} // End of if exempt
				else // others
				{
					// accumulate

					j8c += j9999i;

				} // End of if others
			} // End of if not disregarded entity

			// disregarded entity

			else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "CORPORATION") != -1)
			{
				// accumulate

				j3i += j9999i;
			} // End of if corporation
			else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "INDIVIDUAL") != -1)
			{
				// type of entity

				if (B("rbF1065K_0311_" + PartnerIndex))
				{
					j5i += j9999i;
				} // End of if exempt
				else // not exempt
				{
					j4i += j9999i;

				} // End of if not exempt

				// taxes paid

				j3f = getLong("mF1065K_0530_" + PartnerIndex);

			} // End of if individual
			else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "PARTNERSHIP") != -1)
			{
				// accumulate

				j6i += j9999i;

				// other info

				j3f = getLong("mF1065K_0530_" + PartnerIndex);
			} // End of if partnership
			else if (StringImpl.indexOf(StringImpl.toUpperCase(c99), "EXEMPT") != -1)
			{
				// accumulate

				j7i += j9999i;
			} // End of if exempt
			else // others
			{
				// accumulate

				j8i += j9999i;

			} // End of if others

			//
			// 1640
			//

			// if A is entered

			if (StringImpl.startsWith(getString("sF1065K_1130_" + PartnerIndex), "A"))
			{
				// Codes A and B are matched by the first letter of either of the two code 19
				// slots. Their amounts are totaled across all partners.
				j4f += getLong("mF1065K_1140_" + PartnerIndex);
			} // End of if a

			if (StringImpl.startsWith(getString("sF1065K_1150_" + PartnerIndex), "A"))
			{
				j4f += getLong("mF1065K_1160_" + PartnerIndex);
			} // End of if a

			// else if B is entered

			if (StringImpl.startsWith(getString("sF1065K_1130_" + PartnerIndex), "B"))
			{
				j5f += getLong("mF1065K_1140_" + PartnerIndex);
			} // End of if b

			if (StringImpl.startsWith(getString("sF1065K_1150_" + PartnerIndex), "B"))
			{
				j5f += getLong("mF1065K_1160_" + PartnerIndex);
			} // End of if b

			//
			// 1650 is done above
			//

			j6f += j3f;
			// The totals for all partners are kept across the loop and written once it ends.
			j7f += j9t;

			// check STM 99

			if (Statement99Required && isEmpty("sF1065K_L1_" + PartnerIndex))
			{
				// just force it in

				setString("sF1065K_L1_" + PartnerIndex, "NO STATEMENT REQUIRED");

			} // End of if just force the statement in

			// The index moves on last, after every field for this partner has been written.
			PartnerIndex ++;

		} // End of for all K-1s

		// deposit the entity totals of 1640

		setLong("mF1065_1630", j4f);
		// The code A and code B totals are written once, after the loop.
		setLong("mF1065_1640", j5f);


		// check number of K-1s is proper

		setLong("mF1065_0240", PartnerIndex);
		// Both count fields are set to the same value just before they are compared. So the
		// mismatch error below can only fire if setLong on an overridden field keeps the old
		// value.
		setLong("mF1065_0240A", PartnerIndex);

		if (getLong("mF1065_0240") != getLong("mF1065_0240A"))
		{
			// The error is attached to the count field so it shows against the number of K-1s.
			addError("Must equal number of K-1s attached", "mF1065_0240");
		} // End of if not enough K-1s
		else if (getLong("mF1065_0240") < (long) (2))
		{
			// Fewer than two partner records is an error. Zero records also lands here, because
			// the loop above never ran.
			addError("You must enter at least Two K-1 Forms", "mF1065_0240");
		} // End of if not enough K-1s

		// deposit net income loss

		// load corp

		setLong("mF1065_1711", j3c);

		// load individual

		setLong("mF1065_1712", j4c);

		// load exempt individual

		setLong("mF1065_1713", j5c);

		// load partnership

		setLong("mF1065_1714", j6c);

		// load exempt

		setLong("mF1065_1715", j7c);

		// load others

		setLong("mF1065_1716", j8c);

		// load corp

		setLong("mF1065_1717", j3i);

		// load individual

		setLong("mF1065_1718", j4i);

		// load exempt individual

		setLong("mF1065_1719", j5i);

		// load partnership

		setLong("mF1065_1720", j6i);

		// load exempt

		setLong("mF1065_1721", j7i);

		// load others

		setLong("mF1065_1722", j8i);


		// if any not received in k-1

		if (! rc)
		{
			// check each

			// override received

			if (! isOverride("rF1065_1000"))
			{
				// This block runs only when no partner had the received box checked. Then the
				// partnership's contact fields come from partner 0, and any overridden field is
				// kept.
				setString("rF1065_1000", getString("rF1065K_0210_0"));
			} // End of if override received

			// override EIN/SSN

			if (! isOverride("einF1065_1010"))
			{
				setString("einF1065_1010", getString("ssnF1065K_0200_0"));
			} // End of if override data

			// override received

			if (! isOverride("rF1065_1020"))
			{
				setString("rF1065_1020", getString("rF1065K_0230_0"));
			} // End of if override received

			// override received

			if (! isOverride("rF1065_1030"))
			{
				setString("rF1065_1030", getString("sF1065K_0250_0"));
			} // End of if override received

			// override received

			if (! isOverride("sF1065_1035"))
			{
				setString("sF1065_1035", getString("sF1065K_0260_0"));
			} // End of if override received

			// override received

			if (! isOverride("sF1065_1037"))
			{
				setString("sF1065_1037", getString("sF1065K_0265_0"));
			} // End of if override received

			// override received

			if (! isOverride("sF1065_1045"))
			{
				setString("sF1065_1045", getString("sF1065K_0280_0"));
			} // End of if override received

			// override received

			if (! isOverride("sF1065_1055"))
			{
				setString("sF1065_1055", getString("sF1065K_0275_0"));
			} // End of if override received

			// override state and zip

			if (isEmpty("stateF1065_1040"))
			{
				setString("stateF1065_1040", getString("stateF1065K_0270_0"));
			} // End of if override data

			// override state and zip

			if (isEmpty("zipF1065_1040"))
			{
				setString("zipF1065_1040", getString("zipF1065K_0270_0"));
			} // End of if override data

			// flag it to not change others

			rc = tff;

		} // End of if none received
	} // End of method ProcessPartners

	// flag the statement when the check field is filled

	public virtual void SetStatementIfFilled(string in_resultstm, string in_checkfield)
	{
		// The field is true when the check field holds anything. The check field is read without
		// the partner suffix.
		setBoolean(in_resultstm + "_" + PartnerIndex, ! isEmpty(in_checkfield));

	} // End of method SetStatementIfFilled

	// require STM 99 when the amount is not zero

	public virtual void SetStatementIfNonZero(string in_resultstm, string in_checkfield, string in_reffield)
	{
		// if nonzero

		if (getLong(in_checkfield + "_" + PartnerIndex) != (long) (0))
		{
			// check required statement

			setString(in_resultstm + "_" + PartnerIndex, "STM 99");

			// set reference

			setString(in_reffield + "_" + PartnerIndex, "*");

			// set overall flag

			Statement99Required = true;

		} // End of if not 0
		else
		{
			// clear required statement

			setString(in_resultstm + "_" + PartnerIndex, " ");

			// clear reference

			setString(in_reffield + "_" + PartnerIndex, " ");

		} // End of if 0
	} // End of method SetStatementIfNonZero

	// require STM 99 when the box is checked

	public virtual void SetStatementIfChecked(string in_field1, string in_field2, string in_field3)
	{
		// if copy of K-1

		if (B(in_field1 + "_" + PartnerIndex))
		{
			// check required statement

			setString(in_field2 + "_" + PartnerIndex, "STM 99");

			// set reference

			setString(in_field3 + "_" + PartnerIndex, "*");

		} // End of if checked
		else
		{
			// clear required statement

			setString(in_field2 + "_" + PartnerIndex, "");

			// clear reference

			setString(in_field3 + "_" + PartnerIndex, " ");

		} // End of if unchecked
	} // End of method SetStatementIfChecked

	// K-1 percent of the source amount

	public virtual void CopyScaledAmount(string in_resultfield, string in_sourcefield)
	{
		// load it up

		long j4 = getLong(in_sourcefield);

		// test percentage of loss

		if (j4 < (long) (0))
		{
			// calculate from percent

			j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
		} // End of if percent of loss
		else // percentage of profit
		{
			// calculate from percent

			j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
		} // End of if percentage of profit

		// store result

		setLong(in_resultfield + "_" + PartnerIndex, j4);

	} // End of method CopyScaledAmount

	// category 11

	public virtual void AddCodedAmount11(string in_code, string in_amounts)
	{
		// if code entered

		if (! isEmpty(in_code))
		{
			// reget code only

			in_code = getString(in_code);

			// load it up

			long j4 = getLong(in_amounts);

			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0660_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0660_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0660_" + PartnerIndex, in_code, "mF1065K_0670_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0680_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0680_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0680_" + PartnerIndex, in_code, "mF1065K_0690_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0700_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0700_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0700_" + PartnerIndex, in_code, "mF1065K_0710_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2000_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2000_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2000_" + PartnerIndex, in_code, "mF1065K_2010_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2020_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2020_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2020_" + PartnerIndex, in_code, "mF1065K_2030_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if code
	} // End of method AddCodedAmount11

	// category 13

	public virtual void AddCodedAmount13(string in_code, string in_amounts)
	{
		// if code entered

		if (! isEmpty(in_code))
		{
			// reget code only

			in_code = getString(in_code);

			// load it up

			long j4 = getLong(in_amounts);

			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0730_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0730_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0730_" + PartnerIndex, in_code, "mF1065K_0740_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0750_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0750_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0750_" + PartnerIndex, in_code, "mF1065K_0760_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0770_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0770_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0770_" + PartnerIndex, in_code, "mF1065K_0780_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2040_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2040_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2040_" + PartnerIndex, in_code, "mF1065K_2045_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2050_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2050_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2050_" + PartnerIndex, in_code, "mF1065K_2060_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2070_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2070_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2070_" + PartnerIndex, in_code, "mF1065K_2080_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2090_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2090_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2090_" + PartnerIndex, in_code, "mF1065K_2100_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2110_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2110_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2110_" + PartnerIndex, in_code, "mF1065K_2110_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if code
	} // End of method AddCodedAmount13

	// category 13

	public virtual void AddCodedAmount13(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// non zero

		if (j4 != (long) (0))
		{
			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0730_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0730_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0730_" + PartnerIndex, "" + in_code, "mF1065K_0740_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0750_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0750_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0750_" + PartnerIndex, "" + in_code, "mF1065K_0760_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0770_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0770_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0770_" + PartnerIndex, "" + in_code, "mF1065K_0780_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount13


	// category 14

	public virtual void AddCodedAmount14(char in_code, long amount)
	{
		// non zero

		if (amount != (long) (0))
		{
			// test percentage of loss

			if (amount < (long) (0))
			{
				// calculate from percent

				amount = Utilities.doubleToLong((double) (LossPercent * amount / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				amount = Utilities.doubleToLong((double) (ProfitPercent * amount / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0790_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0790_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0790_" + PartnerIndex, "" + in_code, "mF1065K_0800_" + PartnerIndex, amount);
			} // End of if assign here
			else if (isEmpty("sF1065K_0810_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0810_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0810_" + PartnerIndex, "" + in_code, "mF1065K_0820_" + PartnerIndex, amount);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount14

	// category 15

	public virtual void AddCodedAmount15(string in_code, string in_amounts)
	{
		// if code entered

		if (! isEmpty(in_code))
		{
			// reget code only

			in_code = getString(in_code);

			// load it up

			long j4 = getLong(in_amounts);

			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0830_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0830_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0830_" + PartnerIndex, in_code, "mF1065K_0840_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0850_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0850_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0850_" + PartnerIndex, in_code, "mF1065K_0860_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2130_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2130_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2130_" + PartnerIndex, in_code, "mF1065K_2140_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2150_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2150_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2150_" + PartnerIndex, in_code, "mF1065K_2160_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2170_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2170_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2170_" + PartnerIndex, in_code, "mF1065K_2180_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if code
	} // End of method AddCodedAmount15

	// category 15

	public virtual void AddCodedAmount15(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// non zero

		if (j4 != (long) (0))
		{
			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0830_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0830_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0830_" + PartnerIndex, "" + in_code, "mF1065K_0840_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0850_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0850_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0850_" + PartnerIndex, "" + in_code, "mF1065K_0860_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount15

	// category 15

	public virtual void AddCodedAmount15(char in_code, long amount)
	{
		// non zero

		if (amount != (long) (0))
		{
			// test percentage of loss

			if (amount < (long) (0))
			{
				// calculate from percent

				amount = Utilities.doubleToLong((double) (LossPercent * amount / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				amount = Utilities.doubleToLong((double) (ProfitPercent * amount / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0830_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0830_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0830_" + PartnerIndex, "" + in_code, "mF1065K_0840_" + PartnerIndex, amount);
			} // End of if assign here
			else if (isEmpty("sF1065K_0850_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0850_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0850_" + PartnerIndex, "" + in_code, "mF1065K_0860_" + PartnerIndex, amount);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount15

	// category 16

	public virtual void AddCodedAmount16(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// non zero

		if (j4 != (long) (0))
		{
			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_0870_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0870_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0870_" + PartnerIndex, "" + in_code, "mF1065K_0880_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0890_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0890_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0890_" + PartnerIndex, "" + in_code, "mF1065K_0900_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0910_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0910_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0910_" + PartnerIndex, "" + in_code, "mF1065K_0920_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0930_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0930_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0930_" + PartnerIndex, "" + in_code, "mF1065K_0940_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0950_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0950_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0950_" + PartnerIndex, "" + in_code, "mF1065K_0960_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0970_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0970_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0970_" + PartnerIndex, "" + in_code, "mF1065K_0980_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_0990_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_0990_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_0990_" + PartnerIndex, "" + in_code, "mF1065K_1000_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount16

	// category 17

	public virtual void AddCodedAmount17(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// non zero

		if (j4 != (long) (0))
		{
			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_1010_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1010_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1010_" + PartnerIndex, "" + in_code, "mF1065K_1020_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1030_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1030_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1030_" + PartnerIndex, "" + in_code, "mF1065K_1040_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1050_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1050_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1050_" + PartnerIndex, "" + in_code, "mF1065K_1060_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2190_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2190_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2190_" + PartnerIndex, "" + in_code, "mF1065K_2200_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2210_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2210_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2210_" + PartnerIndex, "" + in_code, "mF1065K_2220_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if non zero
	} // End of method AddCodedAmount17


	// category 18

	public virtual void AddCodedAmount18(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// positive

		if (j4 > (long) (0))
		{
			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_1070_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1070_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1070_" + PartnerIndex, "" + in_code, "mF1065K_1080_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1090_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1090_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1090_" + PartnerIndex, "" + in_code, "mF1065K_1100_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1110_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1110_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1110_" + PartnerIndex, "" + in_code, "mF1065K_1120_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2290_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2290_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2290_" + PartnerIndex, "" + in_code, "mF1065K_2300_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_2310_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_2310_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_2310_" + PartnerIndex, "" + in_code, "mF1065K_2320_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if positive
	} // End of method AddCodedAmount18

	// category 19

	public virtual void AddCodedAmount19(char in_code, long amount)
	{
		// positive

		if (amount > (long) (0))
		{
			// 1st if empty or in code

			if (isEmpty("sF1065K_1130_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1130_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1130_" + PartnerIndex, "" + in_code, "mF1065K_1140_" + PartnerIndex, amount);
			} // End of if assign here
			else if (isEmpty("sF1065K_1150_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1150_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1150_" + PartnerIndex, "" + in_code, "mF1065K_1160_" + PartnerIndex, amount);
			} // End of if assign here
		} // End of if positive
	} // End of method AddCodedAmount19

	// category 20

	public virtual void AddCodedAmount20(string in_code, string in_amounts)
	{
		// if code entered

		if (! isEmpty(in_code))
		{
			// reget code only

			in_code = getString(in_code);

			// load it up

			long j4 = getLong(in_amounts);

			// test percentage of loss

			if (j4 < (long) (0))
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
			} // End of if percent of loss
			else // percentage of profit
			{
				// calculate from percent

				j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
			} // End of if percentage of profit

			// 1st if empty or in code

			if (isEmpty("sF1065K_1170_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1170_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1170_" + PartnerIndex, in_code, "mF1065K_1180_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1190_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1190_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1190_" + PartnerIndex, in_code, "mF1065K_1200_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1210_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1210_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1210_" + PartnerIndex, in_code, "mF1065K_1220_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1230_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1230_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1230_" + PartnerIndex, in_code, "mF1065K_1240_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if code
	} // End of method AddCodedAmount20

	// category 20

	public virtual void AddCodedAmount20(char in_code, string in_amounts)
	{
		// load it up

		long j4 = getLong(in_amounts);

		// test percentage of loss

		if (j4 < (long) (0))
		{
			// calculate from percent

			j4 = Utilities.doubleToLong((double) (LossPercent * j4 / 100));
		} // End of if percent of loss
		else // percentage of profit
		{
			// calculate from percent

			j4 = Utilities.doubleToLong((double) (ProfitPercent * j4 / 100));
		} // End of if percentage of profit

		// positive

		if (j4 > (long) (0))
		{
			// 1st if empty or in code

			if (isEmpty("sF1065K_1170_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1170_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1170_" + PartnerIndex, "" + in_code, "mF1065K_1180_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1190_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1190_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1190_" + PartnerIndex, "" + in_code, "mF1065K_1200_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1210_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1210_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1210_" + PartnerIndex, "" + in_code, "mF1065K_1220_" + PartnerIndex, j4);
			} // End of if assign here
			else if (isEmpty("sF1065K_1230_" + PartnerIndex) || StringImpl.startsWith(getString("sF1065K_1230_" + PartnerIndex), "" + in_code))
			{
				// assign

				setStringO("sF1065K_1230_" + PartnerIndex, "" + in_code, "mF1065K_1240_" + PartnerIndex, j4);
			} // End of if assign here
		} // End of if positive
	} // End of method AddCodedAmount20

		// code where letter has already been computed

		public virtual void setStringO(string in_var, string in_value, string in_varm, long in_a)
		{
			// only set if not overridden

			if (!isOverride(in_var) && !isOverride(in_varm))
			{
				// set

				setString(in_var, in_value);
				// The amount is written only when neither the code field nor the amount field is
				// overridden. So a user override on either one leaves both values as they were.
				setLong(in_varm, in_a);

			} // End of if override data
		} // End of method setStringO

	} // End of class PartnerScheduleK1

}
