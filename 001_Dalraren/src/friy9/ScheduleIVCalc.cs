/*
 * Builds a count in mFRI40_0465 from groups of option flags, where each group yields 1, 5, 10 or a
 * typed amount. The fields and the total are stored in mFRI40_0465, which the main calculation
 * reads back. PRI1040SCHIV is set when the total is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleIVCalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHIV", true);
			
			long _zero;
			// The flags are checked in order and the first set one wins. 9115 gives 1, 9120 gives
			// 5, 9125 gives 10, 9130 takes mFRI40_9135, and no set flag gives 0. The groups for
			// 0565 through 0585 follow the same pattern with their own flags.
			_zero = setLong("mFRI40_0560", ((! B("rbFRI40_9115"))?((! B("rbFRI40_9120"))?((! B("rbFRI40_9125"))?((! B("rbFRI40_9130"))?0:getLong("mFRI40_9135")):10):5):1));
			long _one = setLong("mFRI40_9110", ((! B(""))?0:((! B("rbF1040_FS2"))?1:2)));
			long _two = setLong("mFRI40_0565", ((! B("rbFRI40_9165"))?((! B("rbFRI40_9170"))?((! B("rbFRI40_9175"))?((! B("rbFRI40_9180"))?0:getLong("mFRI40_9185")):10):5):1));
			long _three = setLong("mFRI40_0570", ((! B("rbFRI40_9250"))?((! B("rbFRI40_9255"))?((! B("rbFRI40_9260"))?((! B("rbFRI40_9265"))?0:getLong("mFRI40_9270")):10):5):1));
			long _four = setLong("mFRI40_0575", ((! B("rbFRI40_9275"))?((! B("rbFRI40_9280"))?((! B("rbFRI40_9285"))?((! B("rbFRI40_9290"))?0:getLong("mFRI40_9300")):10):5):1));
			long _five = setLong("mFRI40_0580", ((! B("rbFRI40_9305"))?((! B("rbFRI40_9310"))?((! B("rbFRI40_9315"))?((! B("rbFRI40_9320"))?0:getLong("mFRI40_9325")):10):5):1));
			long _six = setLong("mFRI40_0585", ((! B("rbFRI40_9330"))?((! B("rbFRI40_9335"))?((! B("rbFRI40_9340"))?((! B("rbFRI40_9345"))?0:getLong("mFRI40_9350")):10):5):1));
			// This total replaces any earlier value in mFRI40_0465.
			long _seven = setLong("mFRI40_0465", _zero + _one + _two + _three + _four + _five + _six);
			
			setBoolean("PRI1040SCHIV", _seven == 0?false:true);
		}
	}
}
