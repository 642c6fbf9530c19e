/*
 * Works out a phase-out of the base amount in mFSCHA_0565 and stores each step. The base is
 * mFSCHA_0565A when that is nonzero, else mFSCHA_0545. The income figure is mFSCHA_0570 plus
 * mFSCHA_0575, and it is compared with the threshold in mFSCHA_0585. Above the threshold, the
 * excess scales a reduction taken from the base; otherwise the whole base passes to mFSCHA_0615,
 * and a nonzero 0615 sets PFSCHA_P2.
 */
using com.ms.vjsharp.cor;
namespace Dalraren.fschay9
{
	public class cschawl7 : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			
			
			
			
			
			addTitle("Form 1040 Schedule A Line 7 New Motor Vehicle Tax Deduction");
			
			long mFSCHA_0545 = getLong("mFSCHA_0545");
			
			long mFSCHA_0550 = getLong("mFSCHA_0550");
			
			if (getLong("mFSCHA_0565A") != 0)
			{
				setLong("mFSCHA_0565", getLong("mFSCHA_0565A"));
			}
			else
			{
				setLong("mFSCHA_0565", mFSCHA_0545);
			}
			
			long mFSCHA_0565 = getLong("mFSCHA_0565");
			
			long mFSCHA_0570 = setLong("mFSCHA_0570", getLong("mF1040_0750"));
			
			// 0575 adds the Form 2555 amounts only when rbFSCHL_0110 is set, and takes each of the
			// four forms only when that form's own flag is set; otherwise it is zero.
			long mFSCHA_0575 = setLong("mFSCHA_0575", B("rbFSCHL_0110") ? ((!B("P2555") ? 0 : (getLong("mF2555_1260") + getLong("mF2555_1310"))) + (!B("P2555S") ? 0 : (getLong("mF2555S_1260") + getLong("mF2555S_1310"))) + (!B("P2555Z") ? 0 : (getLong("mF2555Z_1260"))) + (!B("P2555ZS") ? 0 : (getLong("mF2555ZS_1260")))) : (0));
			
			long mFSCHA_0580 = setLong("mFSCHA_0580", (mFSCHA_0570) + (mFSCHA_0575));
			
			// The threshold is 250000 when rbF1040_FS2 is set and 125000 otherwise.
			long mFSCHA_0585 = setLong("mFSCHA_0585", B("rbF1040_FS2") ? 250000 : 125000);
			
			long mFSCHA_0600;
			
			long mFSCHA_0610;
			
			long mFSCHA_0615;
			
			double fFSCHA_0605;
			
			// The test is strict, so income equal to the threshold takes the else branch with no
			// reduction.
			if (mFSCHA_0580 > mFSCHA_0585)
			{
				setBoolean("rbFSCHA_0595", true);
				setBoolean("rbFSCHA_0590", false);
				mFSCHA_0600 = nsetLong("mFSCHA_0600", (mFSCHA_0580 - mFSCHA_0585));
				// Dividing the excess by 10000 gives the phase-out fraction, e.g. an excess of
				// 5000 gives 0.5, so 0610 is half of 0565 and 0615 keeps the other half. The
				// fraction is capped at 1, so an excess above 10000 leaves 0615 at zero.
				fFSCHA_0605 = setDouble("fFSCHA_0605", System.Math.Min(mFSCHA_0600 / 10000.00, 1.0));
				mFSCHA_0610 = nsetLong("mFSCHA_0610", mFSCHA_0565 * fFSCHA_0605);
				mFSCHA_0615 = nsetLong("mFSCHA_0615", mFSCHA_0565 - mFSCHA_0610);
			}
			else
			{
				setBoolean("rbFSCHA_0590", true);
				setBoolean("rbFSCHA_0595", false);
				mFSCHA_0600 = setLong("mFSCHA_0600", 0);
				fFSCHA_0605 = setDouble("fFSCHA_0605", 0);
				mFSCHA_0610 = setLong("mFSCHA_0610", 0);
				mFSCHA_0615 = setLong("mFSCHA_0615", mFSCHA_0565);
			}
			
			setBoolean("PFSCHA_P2", (mFSCHA_0615 != 0 ? 1 : 0) == 1);
		}
	}
}
