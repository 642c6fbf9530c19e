/*
 * Computes the IA 4136 motor fuel credit over six parallel columns. For each column, a second
 * entered amount is subtracted from a first. The net is multiplied by a column-specific rate, and
 * a third entered amount is subtracted. Every intermediate is stored with setLong so each step
 * appears on the schedule. The six column results are summed into mFIA36_2935, which sets PIA36
 * when positive.
 */
using Dalraren.@base;
public class Iowa4136MotorFuelCredit
	: TaxCalculation
{
	
	public override void  docalc()
	{
		long calc1;
		long calc2;
		long calc3;
		long calc4;
		long calc5;
		long calc6;
		long calc7;
		long calc8;
		long calc9;
		long calc10;
		long calc11;
		long calc12;
		long calc13;
		long calc14;
		long calc15;
		long calc16;
		long calc17;
		long calc18;
		long calc19;
		long calc20;
		long calc21;
		long calc22;
		long calc23;
		long calc24;
		long calc25;
		long calc26;
		long calc27;
		long calc28;
		long calc29;
		long calc30;
		long calc31;
		long calc32;
		long calc33;
		long calc34;
		long calc35;
		long calc36;
		long calc37;
		addTitle("IA 4136 Computation of Iowa Motor Fuel Tax Credit");
		setBoolean("rbFIA4136", true);
		setString("ssnFIA36_2803", (nstrip(getString("ssnF1040_0010"))));
		calc1 = (getLong("mFIA36_2815"));
		calc2 = (getLong("mFIA36_2816"));
		calc3 = (getLong("mFIA36_2845"));
		calc4 = (getLong("mFIA36_2846"));
		calc5 = (getLong("mFIA36_2875"));
		calc6 = (getLong("mFIA36_2905"));
		calc7 = (getLong("mFIA36_2820"));
		calc8 = (getLong("mFIA36_2821"));
		calc9 = (getLong("mFIA36_2850"));
		calc10 = (getLong("mFIA36_2851"));
		calc11 = (getLong("mFIA36_2880"));
		calc12 = (getLong("mFIA36_2910"));
		// Field codes pair by offset: 2815 minus 2820 is stored at 2825, and 2816, 2845, 2846,
		// 2875 and 2905 follow the same +5 and +10 pattern.
		calc13 = setLong("mFIA36_2825", calc1 - calc7);
		calc14 = setLong("mFIA36_2826", calc2 - calc8);
		calc15 = setLong("mFIA36_2855", calc3 - calc9);
		calc16 = setLong("mFIA36_2856", calc4 - calc10);
		calc17 = setLong("mFIA36_2885", calc5 - calc11);
		calc18 = setLong("mFIA36_2915", calc6 - calc12);
		// Each rate differs per column. The product reaches setLong as a double, e.g. a net of
		// 1000 at .207 gives 207.0.
		calc19 = setLong("mFIA36_2830", calc13 * .207);
		calc20 = setLong("mFIA36_2831", calc14 * .21);
		calc21 = setLong("mFIA36_2860", calc15 * .19);
		calc22 = setLong("mFIA36_2861", calc16 * .19);
		calc23 = setLong("mFIA36_2890", calc17 * .225);
		calc24 = setLong("mFIA36_2920", calc18 * .2);
		calc25 = (getLong("mFIA36_2835"));
		calc26 = (getLong("mFIA36_2836"));
		calc27 = (getLong("mFIA36_2865"));
		calc28 = (getLong("mFIA36_2866"));
		calc29 = (getLong("mFIA36_2895"));
		calc30 = (getLong("mFIA36_2925"));
		// Each of these subtracts the entered amount stored five codes above the rate product's
		// field, e.g. 2830 minus 2835 is stored at 2840.
		calc31 = setLong("mFIA36_2840", calc19 - calc25);
		calc32 = setLong("mFIA36_2841", calc20 - calc26);
		calc33 = setLong("mFIA36_2870", calc21 - calc27);
		calc34 = setLong("mFIA36_2871", calc22 - calc28);
		calc35 = setLong("mFIA36_2900", calc23 - calc29);
		calc36 = setLong("mFIA36_2930", calc24 - calc30);
		// The credit total adds all six column results, so a change to any column must keep its
		// result in this sum.
		calc37 = setLong("mFIA36_2935", calc31 + calc32 + calc33 + calc34 + calc35 + calc36);
		setBoolean("PIA36", (calc37 > 0));
	}
}
