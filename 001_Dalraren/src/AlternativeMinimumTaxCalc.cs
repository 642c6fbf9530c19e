/*
 * Computes an alternative minimum tax amount from values read by key, writing each intermediate
 * step back under its own mFCT40_* key. Income T12 loses an exemption that phases out above a
 * threshold, which leaves T16. A negative T16 zeroes the downstream fields. Otherwise one of two
 * B("")-selected computations produces the tax, which is then cut to the smaller of 19% of a
 * difference and 5.5% of T12 and offset twice. The final amount goes to mFCT40_0865 and
 * mFCT40_0410.
 */
using Dalraren.@base;
using System;
public class AlternativeMinimumTaxCalc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 6251");
		setBoolean("rbFCT6251", true);
		
		//T11
		long _liT11j1 = setLong("mFCT40_0830", getLong("mF6251_0320"));
		long _liT11k1 = getLong("mFCT40_0835");
		long _liT11 = setLong("mFCT40_9000", _liT11j1 + _liT11k1);
		
		//T12
		long _liT12j1 = getLong("mFCT40_0840");
		long _liT12 = setLong("mFCT40_0845", _liT11 - _liT12j1);
		
		// T13 and T14 are picked by the B("") checks. For example, T12 = 200000, T14 = 150000 and
		// T13 = 62550 give T15j1 = 50000, T15j2 = 12500, T15 = 50050 and T16 = 149950, so each
		// unit above T14 removes a quarter unit of T13.
		long _liT13 = setLong("mFCT40_9010", (!B("")?((!B(""))?42500:31275):62550));
		long _liT14 = setLong("mFCT40_9015", (!B("")?(!B("")?112500:75000):150000));
		long _liT15j1 = nsetLong("mFCT40_9020", _liT12 - _liT14);
		long _liT15j2 = setLong("mFCT40_9025", _liT15j1 * 0.25);
		long _liT15 = nsetLong("mFCT40_0850", _liT13 - _liT15j2);
		long _liT16 = nsetLong("mFCT40_9030", _liT12 - _liT15);
		
		// This branch zeroes the result fields but does not write mFCT40_0865, mFCT40_0410 or
		// PCT6251.
		if (_liT16 < 0)
		{
			setLong("mFCT40_9035", 0);
			setLong("mFCT40_9040", 0);
			setLong("mFCT40_9045", 0);
			setLong("mFCT40_9050", 0);
			setLong("mFCT40_9055", 0);
			setLong("mFCT40_9060", 0);
			setLong("mFCT40_9065", 0);
			setLong("mFCT40_9070", 0);
			setLong("mFCT40_9075", 0);
			setLong("mFCT40_9080", 0);
			setLong("mFCT40_9085", 0);
			setLong("mFCT40_0855", 0);
		}
		else
		{
			long _liT17j1;
			long _liT17j2;
			long _liT17j3;
			long _liT17j4;
			long _liT17j5;
			long _liT17j6;
			long _liT17j7;
			long _liT17j8;
			long _liT17j9;
			long _liT17j10;
			long _liT17j11;
			long _liT17j12;
			long _liT17j13;
			long _liT17j14;
			long _liT17j15;
			
			long _liT17c1;
			long _liT17c2;
			long _liT17c3;
			
			long _liT21;
			long _liT22;
			long _liT23;
			
			// Each branch zeroes the other branch's keys, so only one path carries values: keys
			// 9095–9195 feed T21, or T22/T23 tax T16 directly.
			if (B(""))
			{
				//sch T
				_liT17j1 = setLong("mFCT40_9095", _liT16);
				_liT17j2 = setLong("mFCT40_9100", getLong("mF6251_0430"));
				_liT17j3 = setLong("mFCT40_9105", getLong("mF6251_0440"));
				_liT17j4 = setLong("mFCT40_9110", getLong("mF6251_0450"));
				_liT17j5 = setLong("mFCT40_9115", java.lang.Math.min(_liT17j1, _liT17j4));
				_liT17j6 = setLong("mFCT40_9120", (long)((_liT17j1 - _liT17j5)));
				// At most one of T17j7 and T17j8 is non-zero. At or below the cutoff T17j6 is
				// taxed at 26%; above it, at 28% less a fixed subtraction.
				_liT17j7 = setLong("mFCT40_9125", (_liT17j6 > (!B("")?175000:87500))?0:_liT17j6 * .26f);
				_liT17j8 = setLong("mFCT40_9130", (_liT17j6 > (!B("")?175000:87500)?_liT17j6 * .28f - (!B("")?3500:1750):0));
				_liT17j9 = setLong("mFCT40_9135", (!B("")?(!B("")?(!B("")?38900:29050):58100):29050));
				_liT17j10 = setLong("mFCT40_9140", getLong("mF6251_0500"));
				// T17j13 is the part of T17j12 that fits under T17j9 less T17j10, taxed at 5%. The
				// remainder, T17j15, is taxed at 15%.
				_liT17j11 = nsetLong("mFCT40_9145", (long)((_liT17j9) - (_liT17j10)));
				_liT17j12 = setLong("mFCT40_9150", java.lang.Math.min(_liT17j1, _liT17j2));
				_liT17j13 = setLong("mFCT40_9155", java.lang.Math.min(_liT17j11, _liT17j12));
				
				_liT17j14 = setLong("mFCT40_9160", _liT17j13 * 0.05);
				
				_liT17j15 = setLong("mFCT40_9165", (long)((_liT17j12 - _liT17j13)));
				_liT17c3 = setLong("mFCT40_9170", _liT17j15 * 0.15);
				
				if (_liT17j3 <= 0)
				{
					_liT17c1 = setLong("mFCT40_9175", 0);
					_liT17c2 = setLong("mFCT40_9180", 0);
				}
				else
				{
					_liT17c1 = setLong("mFCT40_9175", (long)((_liT17j5 - _liT17j12)));
					_liT17c2 = setLong("mFCT40_9180", _liT17c1 * 0.25);
				}
				
				long _liT17c4 = setLong("mFCT40_9185", _liT17j7 + _liT17j8 + _liT17j14 + _liT17c3 + _liT17c2);
				// T17c5 taxes all of T17j1 on the plain two-rate schedule, and T17c6 keeps the
				// smaller of that and the split total T17c4.
				long _liT17c5 = setLong("mFCT40_9190", (_liT17j1 >= (!B("")?175000:87500)?_liT17j1 * 0.28 - (!B("")?3500:1750):_liT17j1 * 0.26));
				long _liT17c6 = setLong("mFCT40_9195", java.lang.Math.min(_liT17c5, _liT17c4));
	    		
				_liT21 = setLong("mFCT40_9035", _liT17c6);
				_liT22 = setLong("mFCT40_9040", 0);
				_liT23 = setLong("mFCT40_9045", 0);
			}
			else
			{
				//not sch T
				setLong("mFCT40_9095", 0);
				setLong("mFCT40_9100", 0);
				setLong("mFCT40_9105", 0);
				setLong("mFCT40_9110", 0);
				setLong("mFCT40_9115", 0);
				setLong("mFCT40_9120", 0);
				setLong("mFCT40_9125", 0);
				setLong("mFCT40_9130", 0);
				setLong("mFCT40_9135", 0);
				setLong("mFCT40_9140", 0);
				setLong("mFCT40_9145", 0);
				setLong("mFCT40_9150", 0);
				setLong("mFCT40_9155", 0);
				setLong("mFCT40_9160", 0);
				setLong("mFCT40_9165", 0);
				setLong("mFCT40_9170", 0);
				setLong("mFCT40_9175", 0);
				setLong("mFCT40_9180", 0);
				setLong("mFCT40_9185", 0);
				setLong("mFCT40_9190", 0);
				setLong("mFCT40_9195", 0);
				
				_liT21 = setLong("mFCT40_9035", 0);
				// For example, with a cutoff of 175000 and T16 = 200000, T22 is 0 and T23 is 56000
				// - 3500 = 52500.
				_liT22 = setLong("mFCT40_9040", _liT16 > (!B("")?175000:87500)?0:_liT16 * .26f);
				_liT23 = setLong("mFCT40_9045", _liT16 <= (!B("")?175000:87500)?0:_liT16 * .28f - (!B("")?3500:1750));
			}
			
			long _liT24;
			long _liT25;
			long _liT25a;
			long _liT25b;
			long _liT25c;
			long _liT25d;
			long _liT25e;
			long _liT25f;
			long _liT25g;
			long _liT25h;

			_liT24 = setLong("mFCT40_9050", _liT21 + _liT22 + _liT23);
			_liT25 = setLong("mFCT40_9055", getLong("mF6251_0370"));
			_liT25a = setLong("mFCT40_9060", _liT24 - _liT25);
			// For example, T25a = 20000 and T12 = 100000 give 3800 against 5500, so T25d is 3800.
			// Because T25e is 1000, T25f equals T25d.
			_liT25b = setLong("mFCT40_9065", _liT25a * 0.19f);
			_liT25c = setLong("mFCT40_9070", _liT12 * 0.055f);
			_liT25d = setLong("mFCT40_9075", java.lang.Math.min(_liT25b, _liT25c));
			_liT25e = setLong("mFCT40_9080", 1000f);
			_liT25f = setLong("mFCT40_9085", _liT25d * _liT25e / 1000f);
			_liT25g = setLong("mFCT40_0855", (!B("")?getLong("mFCT40_0395"):getLong("mFCT40_0385")));
			_liT25h = nsetLong("mFCT40_9090", (long)((_liT25f - _liT25g)));
			long _liLine55 = getLong("mFCT40_0860");
			long _liLine56 = setLong("mFCT40_0865", (long)((_liT25h - _liLine55)));

			setBoolean("PCT6251", _liLine56 > 0);
			setLong("mFCT40_0410", _liLine56);
		}
	}
}
