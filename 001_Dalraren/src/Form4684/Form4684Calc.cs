/*
 * Computes Form 4684 values in one docalc pass. It reads entered amounts by key with getLong and
 * writes results with setLong or nsetLong, and later steps use the values those calls return.
 * Section A runs the same per-item pattern for four items, then totals them, caps one amount at
 * 500 and branches on how the totals compare; in one case it copies a result to mFSCHA_0390.
 * Section B runs a mirrored per-item pattern, sums paired inputs and adds mF4797_2380 from the
 * Form 4797 calc, which in turn reads 0950, 1100 and 1120 from here. Two closing flags record
 * whether any result is nonzero.
 */
using System;
namespace Dalraren.Form4684
{
	/// <summary>	Form 4684 Casualties and Thefts	</summary>
	public class Form4684Calc:Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Each block's results are held in locals that the later totals at 0370, 0410, 0830 and
		/// 1080 add up, so a block cannot be moved below the total that uses it.
		/// </summary>
		public override void  docalc()
		{
			// Personal Property section A

			addTitle("Form 4684 Casualties and Thefts");
			// The rbF4684 flag is set unconditionally, so it is on whenever this calc runs, even
			// when every amount is zero.
			setBoolean("rbF4684", true);
			// TY05

			// Section A

			long mF46840020;
			long mF46840030;
			long mF46840040;
			long mF46840070;
			long mF46840080;
			long mF46840090;
			// Each Section A item follows the same pattern. When the second amount is larger than
			// the first, only the excess is stored in 0040 and 0070 to 0090 are zeroed. Otherwise
			// 0040 is zeroed and the 0070 to 0090 chain runs. Example: 0020=1000 and 0030=1500
			// give 0040=500 and 0070, 0080 and 0090 all 0.
			mF46840020 = getLong("mF4684_0020");
			mF46840030 = getLong("mF4684_0030");
			// The test is strictly greater, so equal amounts take the else branch, where 0040
			// becomes 0 and the chain still runs.
			if (mF46840030 > mF46840020)
			{
				mF46840040 = nsetLong("mF4684_0040", mF46840030 - mF46840020);
				mF46840070 = setLong("mF4684_0070", 0);
				mF46840080 = setLong("mF4684_0080", 0);
				mF46840090 = setLong("mF4684_0090", 0);
			}
			else
			{
				mF46840040 = setLong("mF4684_0040", 0);
				long mF46840050 = getLong("mF4684_0050");
				long mF46840060 = getLong("mF4684_0060");
				// Example: 0050=5000 and 0060=4400 give 0070=600. With 0020=1000,
				// 0080=min(1000,600)=600, and with 0030=200, 0090 is stored from 400.
				mF46840070 = setLong("mF4684_0070", mF46840050 - mF46840060);
				mF46840080 = setLong("mF4684_0080", System.Math.Min(mF46840020, mF46840070));
				// The 0370 total adds the value that nsetLong returns here, not the raw
				// difference.
				mF46840090 = nsetLong("mF4684_0090", mF46840080 - mF46840030);
			}
			
			long mF46840110;
			long mF46840120;
			long mF46840130;
			long mF46840160;
			long mF46840170;
			long mF46840180;
			// The second item repeats the pattern on keys 0110 to 0180. Its excess (0130) feeds
			// the total at 0410, and its last result (0180) feeds the total at 0370.
			mF46840110 = getLong("mF4684_0110");
			mF46840120 = getLong("mF4684_0120");
			if (mF46840120 > mF46840110)
			{
				mF46840130 = nsetLong("mF4684_0130", mF46840120 - mF46840110);
				mF46840160 = setLong("mF4684_0160", 0);
				mF46840170 = setLong("mF4684_0170", 0);
				mF46840180 = setLong("mF4684_0180", 0);
			}
			else
			{
				mF46840130 = setLong("mF4684_0130", 0);
				long mF46840140 = getLong("mF4684_0140");
				long mF46840150 = getLong("mF4684_0150");
				mF46840160 = setLong("mF4684_0160", mF46840140 - mF46840150);
				mF46840170 = setLong("mF4684_0170", System.Math.Min(mF46840110, mF46840160));
				mF46840180 = nsetLong("mF4684_0180", mF46840170 - mF46840120);
			}
			
			long mF46840200;
			long mF46840210;
			long mF46840220;
			long mF46840250;
			long mF46840260;
			long mF46840270;
			// The third item uses keys 0200 to 0270 in the same way.
			mF46840200 = getLong("mF4684_0200");
			mF46840210 = getLong("mF4684_0210");
			if (mF46840210 > mF46840200)
			{
				mF46840220 = nsetLong("mF4684_0220", mF46840210 - mF46840200);
				mF46840250 = setLong("mF4684_0250", 0);
				mF46840260 = setLong("mF4684_0260", 0);
				mF46840270 = setLong("mF4684_0270", 0);
			}
			else
			{
				mF46840220 = setLong("mF4684_0220", 0);
				long mF46840230 = getLong("mF4684_0230");
				long mF46840240 = getLong("mF4684_0240");
				mF46840250 = setLong("mF4684_0250", mF46840230 - mF46840240);
				mF46840260 = setLong("mF4684_0260", System.Math.Min(mF46840200, mF46840250));
				mF46840270 = nsetLong("mF4684_0270", mF46840260 - mF46840210);
			}
			
			long mF46840290;
			long mF46840300;
			long mF46840310;
			long mF46840340;
			long mF46840350;
			long mF46840360;
			// The fourth item uses keys 0290 to 0360 in the same way.
			mF46840290 = getLong("mF4684_0290");
			mF46840300 = getLong("mF4684_0300");
			if (mF46840300 > mF46840290)
			{
				mF46840310 = nsetLong("mF4684_0310", mF46840300 - mF46840290);
				mF46840340 = setLong("mF4684_0340", 0);
				mF46840350 = setLong("mF4684_0350", 0);
				mF46840360 = setLong("mF4684_0360", 0);
			}
			else
			{
				mF46840310 = setLong("mF4684_0310", 0);
				long mF46840320 = getLong("mF4684_0320");
				long mF46840330 = getLong("mF4684_0330");
				mF46840340 = setLong("mF4684_0340", mF46840320 - mF46840330);
				mF46840350 = setLong("mF4684_0350", System.Math.Min(mF46840290, mF46840340));
				mF46840360 = nsetLong("mF4684_0360", mF46840350 - mF46840300);
			}
			
			// 0370 adds the four items' last results, 0380 takes at most 500 of that sum, and 0390
			// keeps the remainder. Example: 0370=1200 gives 0380=500 and 0390=700, while 0370=300
			// gives 0380=300 and 0390=0.
			long mF46840370 = setLong("mF4684_0370", mF46840090 + mF46840180 + mF46840270 + mF46840360);
			long mF46840380 = setLong("mF4684_0380", System.Math.Min(500, mF46840370));
			long mF46840390 = setLong("mF4684_0390", mF46840370 - mF46840380);
			// 0400 is a plain copy of 0390, and it is the value the three-way comparison below
			// tests against.
			long mF46840400 = setLong("mF4684_0400", mF46840390);
			// 0410 totals the four excess amounts from the first branch of each item.
			long mF46840410 = setLong("mF4684_0410", mF46840040 + mF46840130 + mF46840220 + mF46840310);
			long mF46840420;
			long mF46840430;
			long mF46840435;
			long mF46840443;
			long mF46840446;
			long mF46840456;
			long mF46840458;
			long mF46840459;
			// There are three outcomes. A larger 0410 puts the difference in 0420. Equal totals
			// zero every key. Only when 0400 is larger does the 0430 path run. Every branch
			// assigns all eight locals before the closing flags read them.
			if (mF46840410 > mF46840400)
			{
				mF46840420 = setLong("mF4684_0420", mF46840410 - mF46840400);
				mF46840430 = setLong("mF4684_0430", 0);
				mF46840435 = setLong("mF4684_0435", 0);
				mF46840443 = setLong("mF4684_0443", 0);
				mF46840446 = setLong("mF4684_0446", 0);
				mF46840456 = setLong("mF4684_0456", 0);
				mF46840458 = setLong("mF4684_0458", 0);
				mF46840459 = setLong("mF4684_0459", 0);
				setBoolean("rbF4684_0445", false);
			}
			else if (mF46840410 == mF46840400)
			{
				mF46840420 = setLong("mF4684_0420", 0);
				mF46840430 = setLong("mF4684_0430", 0);
				mF46840435 = setLong("mF4684_0435", 0);
				mF46840443 = setLong("mF4684_0443", 0);
				mF46840446 = setLong("mF4684_0446", 0);
				mF46840456 = setLong("mF4684_0456", 0);
				mF46840458 = setLong("mF4684_0458", 0);
				mF46840459 = setLong("mF4684_0459", 0);
				setBoolean("rbF4684_0445", false);
			}
			else
			{
				mF46840420 = setLong("mF4684_0420", 0);
				mF46840430 = setLong("mF4684_0430", mF46840400 - mF46840410);
				// 0435 is an entered amount, not a computed one, and it is compared with the
				// excess total 0410.
				mF46840435 = getLong("mF4684_0435");
				if (mF46840435 > mF46840410)
				{
					setBoolean("rbF4684_0441", false);
					setBoolean("rbF4684_0439", true);
					// The result is stored under key mF4684_0445 but held in the local mF46840443,
					// which 0446, 0459 and the P4684 flag then use.
					mF46840443 = nsetLong("mF4684_0445", mF46840430 - mF46840435);
				}
				else
				{
					setBoolean("rbF4684_0441", true);
					setBoolean("rbF4684_0439", false);
					// The pair 0439/0441 is always set to opposite values, so exactly one of them
					// is on after this step.
					mF46840443 = setLong("mF4684_0445", 0);
				}
				// The 0446 to 0459 chain runs only when rbFSCHA is set; otherwise all four keys
				// are zeroed.
				if (B("rbFSCHA"))
				{
					setBoolean("rbF4684_0445", false);
					mF46840446 = nsetLong("mF4684_0446", mF46840430 - mF46840443);
					if (B("rbF1041"))
					{
						// 0456 is ten percent of an amount from the 1041 or the 1040 keys, chosen
						// by rbF1041, and the double product is passed to setLong. Example:
						// mF1040_0770=40000 gives 4000.
						mF46840456 = setLong("mF4684_0456", getLong("mF1041_0580") * 0.10);
					}
					else
					{
						mF46840456 = setLong("mF4684_0456", getLong("mF1040_0770") * 0.10);
					}
					// Example: 0430=9000, 0443=0 and 0456=4000 give 0446=9000, 0458 from 5000, and
					// so 0459=5000.
					mF46840458 = nsetLong("mF4684_0458", mF46840446 - mF46840456);
					mF46840459 = setLong("mF4684_0459", mF46840443 + mF46840458);
					// The result is copied to mFSCHA_0390 only for 1040 returns. A 1041 return
					// computes 0459 but leaves that key unchanged.
					if (B("rbF1040"))
						setLong("mFSCHA_0390", mF46840459);
				}
				else
				{
					// This branch runs only when rbFSCHA is false, so the flag ends up true only
					// when mF1040_0789R is above zero.
					setBoolean("rbF4684_0445", ((B("rbFSCHA") || getLong("mF1040_0789R") <= 0)?false:true));
					mF46840446 = setLong("mF4684_0446", 0);
					mF46840456 = setLong("mF4684_0456", 0);
					mF46840458 = setLong("mF4684_0458", 0);
					mF46840459 = setLong("mF4684_0459", 0);
				}
			}
			
			
			
			// SECTION B
			
			long mF46840480;
			long mF46840490;
			long mF46840500;
			long mF46840510;
			long mF46840520;
			long mF46840530;
			long mF46840540;
			long mF46840550;
			
			long mF46840570;
			long mF46840580;
			long mF46840590;
			long mF46840600;
			long mF46840610;
			long mF46840620;
			long mF46840630;
			long mF46840640;
			
			long mF46840660;
			long mF46840670;
			long mF46840680;
			long mF46840690;
			long mF46840700;
			long mF46840710;
			long mF46840720;
			long mF46840730;
			
			long mF46840750;
			long mF46840760;
			long mF46840770;
			long mF46840780;
			long mF46840790;
			long mF46840800;
			long mF46840810;
			long mF46840820;
			
			long mF46840901;
			// Section B items mirror Section A with the comparison reversed. When 0480 exceeds
			// 0490 the chain runs; otherwise 0490 minus 0480 goes to 0500. Equal amounts take the
			// else branch and give 0500=0.
			mF46840480 = getLong("mF4684_0480");
			mF46840490 = getLong("mF4684_0490");
			if (mF46840480 > mF46840490)
			{
				mF46840500 = setLong("mF4684_0500", 0);
				mF46840510 = getLong("mF4684_0510");
				mF46840520 = getLong("mF4684_0520");
				// Example: 0480=2000, 0490=300, 0510=6000 and 0520=5000 give 0530=1000,
				// 0540=min(2000,1000)=1000, and 0550 from 700.
				mF46840530 = setLong("mF4684_0530", mF46840510 - mF46840520);
				mF46840540 = setLong("mF4684_0540", System.Math.Min(mF46840480, mF46840530));
				mF46840550 = nsetLong("mF4684_0550", mF46840540 - mF46840490);
			}
			else
			{
				mF46840500 = setLong("mF4684_0500", mF46840490 - mF46840480);
				mF46840530 = setLong("mF4684_0530", 0);
				mF46840540 = setLong("mF4684_0540", 0);
				mF46840550 = nsetLong("mF4684_0550", 0);
			}
			
			// Items two to four repeat this block on keys 0570 to 0640, 0660 to 0730 and 0750 to
			// 0820.
			mF46840570 = getLong("mF4684_0570");
			mF46840580 = getLong("mF4684_0580");
			if (mF46840570 > mF46840580)
			{
				mF46840590 = setLong("mF4684_0590", 0);
				mF46840600 = getLong("mF4684_0600");
				mF46840610 = getLong("mF4684_0610");
				mF46840620 = setLong("mF4684_0620", mF46840600 - mF46840610);
				mF46840630 = setLong("mF4684_0630", System.Math.Min(mF46840570, mF46840620));
				mF46840640 = nsetLong("mF4684_0640", mF46840630 - mF46840580);
			}
			else
			{
				mF46840590 = setLong("mF4684_0590", mF46840580 - mF46840570);
				mF46840620 = setLong("mF4684_0620", 0);
				mF46840630 = setLong("mF4684_0630", 0);
				mF46840640 = nsetLong("mF4684_0640", 0);
			}
			
			mF46840660 = getLong("mF4684_0660");
			mF46840670 = getLong("mF4684_0670");
			if (mF46840660 > mF46840670)
			{
				mF46840680 = setLong("mF4684_0680", 0);
				mF46840690 = getLong("mF4684_0690");
				mF46840700 = getLong("mF4684_0700");
				mF46840710 = setLong("mF4684_0710", mF46840690 - mF46840700);
				mF46840720 = setLong("mF4684_0720", System.Math.Min(mF46840660, mF46840710));
				mF46840730 = nsetLong("mF4684_0730", mF46840720 - mF46840670);
			}
			else
			{
				mF46840680 = setLong("mF4684_0680", mF46840670 - mF46840660);
				mF46840710 = setLong("mF4684_0710", 0);
				mF46840720 = setLong("mF4684_0720", 0);
				mF46840730 = nsetLong("mF4684_0730", 0);
			}
			
			mF46840750 = getLong("mF4684_0750");
			mF46840760 = getLong("mF4684_0760");
			if (mF46840750 > mF46840760)
			{
				mF46840770 = setLong("mF4684_0770", 0);
				mF46840780 = getLong("mF4684_0780");
				mF46840790 = getLong("mF4684_0790");
				mF46840800 = setLong("mF4684_0800", mF46840780 - mF46840790);
				mF46840810 = setLong("mF4684_0810", System.Math.Min(mF46840750, mF46840800));
				mF46840820 = nsetLong("mF4684_0820", mF46840810 - mF46840760);
			}
			else
			{
				mF46840770 = setLong("mF4684_0770", mF46840760 - mF46840750);
				mF46840800 = setLong("mF4684_0800", 0);
				mF46840810 = setLong("mF4684_0810", 0);
				mF46840820 = nsetLong("mF4684_0820", 0);
			}
			
			long mF46840830 = setLong("mF4684_0830", mF46840550 + mF46840640 + mF46840730 + mF46840820);
			long mF46840850 = getLong("mF4684_0850");
			long mF46840860 = getLong("mF4684_0860");
			long mF46840870 = getLong("mF4684_0870");
			long mF46840890 = getLong("mF4684_0890");
			long mF46840900 = getLong("mF4684_0900");
			long mF46840910 = getLong("mF4684_0910");
			// Two sets of three entered amounts are summed pairwise into 0920, 0930 and 0940. Then
			// 0950 is 0940 minus 0920, and 0960 copies 0930. Example: 0850=100, 0890=50, 0870=400
			// and 0910=0 give 0920=150, 0940=400 and 0950=250.
			long mF46840920 = setLong("mF4684_0920", mF46840850 + mF46840890);
			long mF46840930x = setLong("mF4684_0930", mF46840860 + mF46840900);
			long mF46840940 = setLong("mF4684_0940", mF46840870 + mF46840910);
			long mF46840950 = setLong("mF4684_0950", mF46840940 - mF46840920);
			long mF46840960 = setLong("mF4684_0960", mF46840930x);
			
			// This reads mF4797_2380, which Form4797Calc writes, while Form4797Calc reads 0950,
			// 1100 and 1120 written here. Each calc therefore sees whatever the other last stored.
			mF46840901 = setLong("mF4684_0970", getLong("mF4797_2380"));
			long mF46840990 = getLong("mF4684_0990");
			long mF46841000 = getLong("mF4684_1000");
			long mF46841010 = getLong("mF4684_1010");
			long mF46841030 = getLong("mF4684_1030");
			long mF46841040 = getLong("mF4684_1040");
			long mF46841050 = getLong("mF4684_1050");
			// This is the same pairing on 0990 to 1050, except that 1080 also adds the 0970
			// figure. Example: 1060=200, 1070=300 and 1080=900 give 1090=500, 1100=700, 1110=300,
			// and 1120 from 400.
			long mF46841060 = setLong("mF4684_1060", mF46840990 + mF46841030);
			long mF46841070 = setLong("mF4684_1070", mF46841000 + mF46841040);
			long mF46841080 = setLong("mF4684_1080", mF46841010 + mF46840901 + mF46841050);
			long mF46841090 = setLong("mF4684_1090", mF46841060 + mF46841070);
			long mF46841100 = setLong("mF4684_1100", mF46841080 - mF46841060);
			long mF46841110 = setLong("mF4684_1110", mF46841070);
			long mF46841120 = nsetLong("mF4684_1120", mF46841080 - mF46841090);
			
			// P4684 is false only when every listed Section A and Section B result is zero.
			// P4684P2 checks the Section B results alone, so it can be false while P4684 is true.
			setBoolean("P4684", (mF46840443 == 0 && mF46840459 == 0 && mF46840950 == 0 && mF46840960 == 0 && mF46841100 == 0 && mF46841110 == 0 && mF46841120 == 0)?false:true);
			setBoolean("P4684P2", (mF46840950 == 0 && mF46840960 == 0 && mF46841100 == 0 && mF46841110 == 0 && mF46841120 == 0)?false:true);
		}
	}
}
