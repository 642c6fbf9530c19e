/*
 * Fills the IA 6251 alternative minimum tax schedule. Most adjustment lines are copied from
 * mF6251_ fields and one from mFSCHA_0465, while a few are read as entered. They are summed with
 * the starting amount and combined with an Iowa figure from mFIA40_0555. An exemption that shrinks
 * by a quarter of the excess over a threshold is subtracted, and a .067 rate is applied. The
 * amount above the mFIA40_0560 minus mFIA40_0595 figure may be prorated before it goes to
 * mFIA40_0570.
 */
using Dalraren.@base;
public class Iowa6251MinimumTax
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc3605;
		long calc3610;
		long calc3615;
		long calc3620;
		long calc3625;
		long calc3630;
		long calc3635;
		long calc3640;
		long calc3645;
		long calc3650;
		long calc3655;
		long calc3660;
		long calc3665;
		long calc3670;
		long calc3675;
		long calc3680;
		long calc3685;
		long calc3690;
		long calc3695;
		long calc3700;
		long calc3705;
		long calc3710;
		long calc3715;
		long calc3720;
		long calc3725;
		long calc3730;
		long calc3735;
		long calc3740;
		long calc3745;
		long calc3750;
		long calc3755;
		long calc3760;
		long calc3765;
		long calc3770;
		long calc3775;
		long calc3780;
		long calc3785;
		long calc3790;
		long calc3795;
		long calc3800;
		long calc3805;
		long calc3810;
		long calc3815;
		long calc3820;
		long calc3830;
		float calc3825;
		addTitle("IA 6251 Alternative Minimum Tax - Individuals");
		setBoolean("rbFIA6251", true);
		setString("ssnFIA51_3600", (nstrip(getString("ssnF1040_0010"))));
		calc3605 = setLong("mFIA51_3605", (getLong("mF6251_0045")));
		calc3610 = (getLong("mFIA51_3610"));
		calc3615 = setLong("mFIA51_3615", (getLong("mF6251_0085")));
		calc3620 = setLong("mFIA51_3620", (getLong("mF6251_0087")));
		calc3625 = setLong("mFIA51_3625", (getLong("mFSCHA_0465")));
		calc3630 = setLong("mFIA51_3630", (getLong("mF6251_0089")));
		calc3635 = setLong("mFIA51_3635", (getLong("mF6251_0118")));
		calc3640 = setLong("mFIA51_3640", (getLong("mF6251_0114")));
		calc3645 = setLong("mFIA51_3645", (getLong("mF6251_0104")));
		calc3650 = setLong("mFIA51_3650", (getLong("mF6251_0122")));
		calc3655 = setLong("mFIA51_3655", (getLong("mF6251_0106")));
		calc3660 = setLong("mFIA51_3660", (getLong("mF6251_0130")));
		calc3665 = (getLong("mFIA51_3665"));
		calc3670 = setLong("mFIA51_3670", (getLong("mF6251_0146")));
		calc3675 = setLong("mFIA51_3675", (getLong("mF6251_0110")));
		calc3680 = setLong("mFIA51_3680", (getLong("mF6251_0134")));
		calc3685 = setLong("mFIA51_3685", (getLong("mF6251_0126")));
		calc3690 = setLong("mFIA51_3690", (getLong("mF6251_0138")));
		calc3695 = (getLong("mFIA51_3695"));
		calc3700 = (getLong("mFIA51_3700"));
		calc3705 = setLong("mFIA51_3705", (getLong("mF6251_0142")));
		calc3710 = setLong("mFIA51_3710", (getLong("mF6251_0102")));
		calc3715 = (getLong("mFIA51_3715"));
		calc3720 = setLong("mFIA51_3720", (getLong("mF6251_0267")));
		calc3725 = setLong("mFIA51_3725", calc3660 + calc3665 + calc3670 + calc3675 + calc3680 + calc3685 + calc3690 + calc3695 + calc3700 + calc3705 + calc3710 + calc3715 + calc3720);
		calc3730 = setLong("mFIA51_3730", calc3605 + calc3610 + calc3615 + calc3620 + calc3625 + calc3630 + calc3635 + calc3640 + calc3645 + calc3650 + calc3655 + calc3725);
		calc3735 = setLong("mFIA51_3735", (getLong("mFIA40_0555")));
		calc3740 = (getLong("mFIA51_3740"));
		calc3745 = (getLong("mFIA51_3745"));
		// The Iowa figure minus two entered amounts, which is then added to the adjustment total.
		calc3750 = setLong("mFIA51_3750", calc3735 - calc3740 - calc3745);
		calc3755 = setLong("mFIA51_3755", calc3730 + calc3750);
		calc3760 = (getLong("mFIA51_3760"));
		calc3765 = setLong("mFIA51_3765", calc3755 - calc3760);
		// The exemption and threshold are chosen by identical conditions, so they stay paired as
		// 35000/150000, 26000/112500 or 17500/75000. Both conditions must change together.
		calc3770 = setLong("mFIA51_3770", (!(B("")) && !(B("")))?((!(B("")) && !(B("")) && !(B("")))?35000: 26000): 17500);
		calc3775 = setLong("mFIA51_3775", (!(B("")) && !(B("")))?((!(B("")) && !(B("")) && !(B("")))?150000: 112500): 75000);
		calc3780 = nsetLong("mFIA51_3780", calc3765 - calc3775);
		// Phase-out example: 175000 against a 150000 threshold leaves 25000, and a quarter of that
		// is 6250. The exemption 35000 minus 6250 is 28750, leaving 146250. At .067 that gives
		// 9798.75.
		calc3785 = setLong("mFIA51_3785", calc3780 * .25);
		calc3790 = nsetLong("mFIA51_3790", calc3770 - calc3785);
		calc3795 = setLong("mFIA51_3795", calc3765 - calc3790);
		calc3800 = setLong("mFIA51_3800", calc3795 * .067);
		// The same difference of mFIA40_0560 and mFIA40_0595 is what the minimum tax is compared
		// against.
		calc3805 = setLong("mFIA51_3805", (getLong("mFIA40_0560")) - (getLong("mFIA40_0595")));
		calc3810 = nsetLong("mFIA51_3810", calc3800 - calc3805);
		calc3815 = (getLong("mFIA51_3815"));
		calc3820 = (getLong("mFIA51_3820"));
		// Proration runs only with a nonzero 3820 divisor; otherwise the unprorated amount is
		// written.
		if (calc3820 != 0)
		{
			// For example, 30000 / 60000 stores 0.5, and an amount of 2000 becomes 1000.
			calc3825 = setFloat("fFIA51_3825", ((float)calc3815 / (float)calc3820));
			calc3830 = setLong("mFIA51_3830", calc3810 * calc3825);
			setLong("mFIA40_0570", calc3830);
		}
		else
		{
			setLong("mFIA40_0570", calc3810);
		}
		setBoolean("PIA51", true);
	}
}
