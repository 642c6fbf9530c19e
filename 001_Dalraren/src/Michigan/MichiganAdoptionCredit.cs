/*
 * Computes the adoption-expense worksheet. It totals four expense fields, then subtracts the
 * federal 8839 amount, but only when P8839 is set. The remainder is capped at 12 * 100 for each
 * non-empty name field, so two filled names give a cap of 2400.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    public class MichiganAdoptionCredit : Dalraren.@base.TaxCalculation
    {

      public override void docalc()
      {
           addTitle("Michigan Qualfied Adoption Expenses MI-8839");
	 setBoolean("rbFMI8839", true);
	 //1.
	 long MI39_4080 = setLong("mFMI39_4080", getLongTotal("mFMI39_", "4015,4035,4055,4075"));
	 //2.
	 long MI39_4085 = setLong("mFMI39_4085", (isEmpty("sFMI39_4000") ? 0 : 1) +  (isEmpty("sFMI39_4020") ? 0 : 1) + (isEmpty("sFMI39_4040") ? 0 : 1) +  (isEmpty("sFMI39_4060") ? 0 : 1));
	 //3.
	 long MI39_4090 = setLong("mFMI39_4090",( !B("P8839") ? 0 : getLong("mF8839_0280")));
	 //4.
	 long MI39_4095 = nsetLong("mFMI39_4095",MI39_4080 - MI39_4090);
	 //5.
	 long MI39_4100 = setLong("mFMI39_4100", MI39_4085 * 12 * 100);
	 //6.
	 long MI39_4105 = setLong("mFMI39_4105",Math.Min(MI39_4095, MI39_4100));
	 // The capped amount is also written to mFMI140_0670. When it is positive, PMI39 makes
	 // MichiganStateTaxes list the 8839 page.
	 setLong("mFMI140_0670",MI39_4105);
         setBoolean("PMI39", MI39_4105 > 0);
    }
}
}
