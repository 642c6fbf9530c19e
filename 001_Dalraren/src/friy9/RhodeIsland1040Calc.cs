using System;
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class RhodeIsland1040Calc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			bool _true = true;
			
			// Calc comments
			addTitle("Rhode Island State Taxes");
			
			// Perpared by
			setString("sFRI40_0300F1L10", "TAXSOFTWAR");
			setString("sFRI40_0300F11L31", getString("rFPREP_1340"));
			setString("telFRI40_0300F42L10", getString("telFPREP_1420"));
			setString("sFRI40_0300F52L13", getString("chFPREP_1338"));
			
			// page 1
			// Amended
			setBoolean("rbFRI40_0305F1CN", !B("") & _true);
			setBoolean("rbFRI40_0305F12CN", !B("") & _true);
			
			// pg 2
			// 1040-ME
			setBoolean("rbFRI40_0305F39CY", B("rbF1040_1303"));
			setBoolean("rbFRI40_0305F39CN", B("rbF1040_1305"));
			
			// 1040-ME amount
			setString("vsFRI40_0305F42L39", "sFSUM_0190");
			
			// Email
			setString("sFRI40_0320F16L50", getString("rEMAIL"));
			
			// EITC
			setString("vsFRI40_0320F66L8", "dFSUM_1150");
			setString("vsFRI40_0320F74L4", "sFSUM_1160");
			setString("sFRI40_0320F78L2", "00");
			
			// RI40-0150 (Filing status)
			setBoolean("rbFRI40_0150C1", B("rbF1040_FS1"));
			setBoolean("rbFRI40_0150C2", B("rbF1040_FS2"));
			setBoolean("rbFRI40_0150C3", B("rbF1040_FS3"));
			setBoolean("rbFRI40_0150C4", B("rbF1040_FS4"));
			setBoolean("rbFRI40_0150C5", B("rbF1040_FS5"));
			long _c = setLong("mFRI40_0195", getLong("mF1040_0750"));
			// Schedule I
			if (B("rbFRI1040SCHI"))
			{
				CallSub(new ScheduleICalc());
			}
			else
				setBoolean("PRI1040SCHI", false);
			
			// As with every schedule below, the amount is read from the schedule's result field
			// only when its P flag is set. The else branch clears the flag, so a deselected
			// schedule contributes zero.
			long _6_0 = setLong("mFRI40_9380", B("PRI1040SCHI") == false?0:getLong("mFRI40_9505"));
			
			// mFRI40_9000 is also read by Schedules FT and III, so it must be set before they run.
			long _d = setLong("mFRI40_9000", _c - _6_0);
			
			long _e = 0;
			// When itemizing and mFRI40_9000 exceeds 83,400 (166,800 under the FS2 flag), the
			// itemized total is cut. Otherwise the federal figure in mF1040_0789 is used
			// unchanged.
			if (B("rbFSCHA"))
			{
				if (_d > (B("rb1040_FS2") == false?83400:166800))
				{
					long _m2;
					// This is the total of seven Schedule A fields. The next value is the part of
					// it (0080, 0207, 0390) kept outside the 80% cap.
					_m2 = setLong("mFRI40_0425", getLongTotal("mFSCHA_", "0080,0150,0290,0380,0390,0465,0495"));
					long _n2;
					_n2 = setLong("mFRI40_0430", getLong("mFSCHA_0080") + getLong("mFSCHA_0207") + getLong("mFSCHA_0390"));
					long _6_1;
					// The cut is the smaller of 80% of the capped part and 3% of income above
					// 79,975 (159,950). Two thirds of that smaller amount is then given back, via
					// division by 1.5. Example, single: income 100,000, total 20,000 and excluded
					// 5,000 give a cap of 12,000. The excess is 20,025, whose 3% is about 601.
					// About 401 is returned, so the deduction is about 19,800.
					_6_1 = (_n2 >= _m2)?0:(_m2 - _n2);
					long _7_1;
					_7_1 = com.ms.vjsharp.util.Utilities.doubleToLong((_6_1 * 0.80) + 0.5);
					long _8_1;
					_8_1 = _d;
					long _9_1;
					_9_1 = (B("rb1040_FS2") == false?79975:159950);
					long _a_1;
					_a_1 = (_9_1 >= _8_1)?0:(_8_1 - _9_1);
					long _b_1;
					_b_1 = com.ms.vjsharp.util.Utilities.doubleToLong((_a_1 * 0.03) + 0.5);
					long _c_1;
					_c_1 = (long) System.Math.Min(unchecked((double) _7_1), unchecked((double) _b_1));
					long _d_1;
					_d_1 = com.ms.vjsharp.util.Utilities.doubleToLong(_c_1 / 1.5);
					long _e_1;
					_e_1 = _c_1 - _d_1;
					long _f_1;
					_f_1 = _m2 - _e_1;
					_e = _f_1;
				}
				else
					_e = getLong("mF1040_0789");
			}
			else
			{
				setLong("mFRI40_0425", 0);
				setLong("mFRI40_0430", 0);
				
				//RI40-0410 (Standard deduction)
				_e = ((! B("rbF1040_FS1"))?((! B("rbF1040_FS2"))?((! B("rbF1040_FS3"))?((! B("rbF1040_FS4"))?((! B("rbF1040_FS5"))?5700:9500):8350):4750):9500):5700);
				// The count held in mFRI40_0320F15L1 is multiplied by 1,400, or by 1,100 when FS2
				// or FS4 is set. The result is added to the deduction in both branches below.
				long _n = getLong("mFRI40_0320F15L1") * ((! B("rbF1040_FS2") && ! B("rbF1040_FS4"))?1400:1100);
				// In this branch the deduction is the larger of mF1040_EI plus 300 and 950, capped
				// at the standard amount. Example: 400 gives 700, which is raised to 950 and stays
				// under 5,700, so 950 plus the count amount is used.
				if (! B("rbF1040_0160") || (B("rbF1040_FS2") && B("rbF1040_0165")))
				{
					long _m;
					_m = setLong("mFRI40_0415", getLong("mF1040_EI") + 300);
					long _n1;
					_n1 = 950;
					long _o;
					_o = (long) System.Math.Max(unchecked((double) _m), unchecked((double) _n1));
					long _p;
					_p = _e;
					long _q;
					_q = (long) System.Math.Min(unchecked((double) _o), unchecked((double) _p));
					_n = setLong("mFRI40_0420", _n);
					long _r;
					_r = _q + _n;
					_e = _r;
					setLong("mFRI40_0320F15L1", getLong("mF1040_0783"));
					setBoolean("rbFRI40_0320F14", getLong("mFRI40_0320F15L1") > 0);
				}
				else
				{
					setLong("mFRI40_0415", 0);
					setLong("mFRI40_0420", 0);
					setLong("mFRI40_0320F15L1", getLong("mF1040_0783"));
					setBoolean("rbFRI40_0320F14", getLong("mFRI40_0320F15L1") > 0);
					_e += _n;
				}
			}
			_e = setLong("mFRI40_0410", _e);
			long _L = setLong("mFRI40_9010", _d - _e);
			
			// Exemptions
			long _M = setLong("mFRI40_0435", 3650 * setLong("mFRI40_0155", getLong("mF1040_0355")));
			
			long _N = setLong("mFRI40_9245", _L - _M);
			
			// Tax means
			// RI40-0270 (Tax table, Schedule J)
			int _fs = 1;
			// These checks run in sequence, so the last set flag decides _fs. Status 1 applies
			// when none is set.
			if (B("rbFRI40_0150C1"))
			{
				_fs = 1;
			}
			if (B("rbFRI40_0150C2"))
			{
				_fs = 2;
			}
			if (B("rbFRI40_0150C3"))
			{
				_fs = 3;
			}
			if (B("rbFRI40_0150C4"))
			{
				_fs = 4;
			}
			if (B("rbFRI40_0150C5"))
			{
				_fs = 5;
			}
			
			// Schedule OT, box 1
			if (B("rbFRI1040SCH8615"))
			{
				CallSub(new Form8615Calc());
			}
			else
				setBoolean("PRI1040SCH8615", false);
			
			// When Form 8615 produced a nonzero amount, mFRI40_9200 replaces the table tax
			// computed from mFRI40_9245.
			long _O = setLong("mFRI40_0440", ((! B("PRI1040SCH8615"))?CalcTax(_fs, _N):getLong("mFRI40_9200")));
			
			// Schedule OT, box 2
			if (B("rbFRI1040SCHOT"))
			{
				CallSub(new ScheduleOtCalc());
			}
			else
				setBoolean("PRI1040SCHOT", false);
			
			long _P = setLong("mFRI40_9015", ((! B("PRI1040SCHOT"))?0:getLong("mFRI40_9195")));
			
			// mFRI40_9020 is read here as it stands before the Schedule II step below writes it.
			long _Q = getLong("mFRI40_9020");
			
			long _R = setLong("mFRI40_9025", _O + _P + _Q);
			
			// Part 2
			// Schedule II
			if (B("rbFRI1040SCHII"))
			{
				CallSub(new ScheduleIICalc());
			}
			else
				setBoolean("PRI1040SCHII", false);
			
			long _S = setLong("mFRI40_9020", ((! B("PRI1040SCHII"))?0:getLong("mFRI40_9080")));
			
			long _T = getLong("mFRI40_9030");
			
			if (B("rbFRI1040SCHIII"))
			{
				CallSub(new ScheduleIIICalc());
			}
			else
				setBoolean("PRI1040SCHIII", false);
			
			long _U = setLong("mFRI40_0455", ((! B("PRI1040SCHIII"))?0:getLong("mFRI40_9425")));
			
			long _V = setLong("mFRI40_9035", _S + _T + _U);
			
			// The EIC schedule reads this value from mFRI40_9040, so it must run after this step.
			long _W = nsetLong("mFRI40_9040", _R - _V);
			
			if (B("rbFRI1040SCHFT"))
			{
				CallSub(new ScheduleFtCalc());
			}
			else
				setBoolean("PRI1040SCHFT", false);
			
			long _X = setLong("mFRI40_9045", ((! B("PRI1040SCHFT"))?0:getLong("mFRI40_0710")));
			
			// The Schedule FT amount is capped at the remaining tax. The flag below records
			// whether it fell short of that tax.
			long _Y = setLong("mFRI40_0715", (long) System.Math.Min(unchecked((double) _W), unchecked((double) _X)));
			
			setBoolean("rbFRI40_0305F40", _X < _W);
			
			// Schedule IV
			if (B("rbFRI1040SCHIV"))
			{
				CallSub(new ScheduleIVCalc());
			}
			else
				setBoolean("PRI1040SCHIV", false);
			
			// Schedule IV writes mFRI40_0465 itself. This step keeps that value or zeroes the
			// field when the schedule was not flagged.
			long _Z = setLong("mFRI40_0465", ((! B("PRI1040SCHIV"))?0:getLong("mFRI40_0465")));
			
			long _aa = setLong("mFRI40_9046", _Y + _Z);
			
			long _ab = setLong("mFRI40_0470", getStateWithholding("RI"));
			long _6_2 = getLong("mFRI40_0475");
			long _7_2 = getLong("mFRI40_0480");
			if (B("rbFRI1040SCHEIC"))
			{
				CallSub(new EarnedIncomeCreditSchedule());
			}
			else
				setBoolean("PRI1040SCHEIC", false);
			
			long _ac = setLong("mFRI40_0460", ((! B("PRI1040SCHEIC"))?0:getLong("mFRI40_9105")));
			
			long _ad = getLong("mFRI40_9050");
			
			// The total adds withholding, two direct entries, the EIC amount and mFRI40_9050.
			long _ae = setLong("mFRI40_0485", _ab + _6_2 + _7_2 + _ac + _ad);
			
			long _af = getLong("mFRI40_9055");
			
			// The same difference is taken in both directions, into mFRI40_0490 and mFRI40_9065.
			long _ag = nsetLong("mFRI40_0490", _aa - _af);
			
			long _ah = nsetLong("mFRI40_9065", _af - _aa);
			
			long _ai = getLong("mFRI40_0500");
			
			long _aj = getLong("mFRI40_0505");
		}
		
		/// <summary>
		/// Income under 50 is taxed on 0. Up to 100,000 it is taxed on the midpoint of its 50-wide
		/// band, and above that on itself. For example, 12,345 becomes 12,300 + 25 = 12,325. Income
		/// of zero or less returns 0.
		/// </summary>
		public static long CalcTax(long m_fs, long inc)
		{
			long _r = 0;
			
			long _t = inc;
			if (_t < 50)
			{
				_t = 0;
			}
			else if (_t < 100000)
			{
				_t = (inc/50) * 50 + 25;
			}
			
			// Filing statuses 2 and 5 share one table, and a status outside 1 to 5 returns 0. Each
			// bracket applies its rate less a fixed amount, adding .49 before conversion. For
			// example, single 12,325 × 0.0375 gives 462.19, which becomes 462.68 before
			// conversion.
			if (m_fs == 1)
			{
				if (inc <= 0)
				{
					_r = 0;
				}
				else if (inc <= 33950)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * 0.0375) + .49);
				}
				else if (inc <= 82250)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0700) - 1103.38 + .49);
				}
				else if (_t <= 171550)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0775) - 1720.25 + .49);
				}
				else if (_t <= 372950)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .09) - 3864.63 + .49);
				}
				else
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .099) - 7221.18 + .49);
				}
			}
			else if (m_fs == 2 || m_fs == 5)
			{
				if (inc <= 0)
				{
					_r = 0;
				}
				else if (inc <= 56700)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * 0.0375) + .49);
				}
				else if (inc <= 137050)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0700) - 1842.75 + .49);
				}
				else if (_t <= 208850)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0775) - 2870.63 + .49);
				}
				else if (_t <= 372950)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .09) - 5481.25 + .49);
				}
				else
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .099) - 8837.80 + .49);
				}
			}
			else if (m_fs == 3)
			{
				if (inc <= 0)
				{
					_r = 0;
				}
				else if (inc <= 28350)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0375) + .49);
				}
				else if (inc <= 68525)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0700) - 921.38 + .49);
				}
				else if (_t <= 104425)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0775) - 1435.31 + .49);
				}
				else if (_t <= 186475)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0900) - 2740.63 + .49);
				}
				else
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .099) - 4418.90 + .49);
				}
			}
			else if (m_fs == 4)
			{
				if (inc <= 0)
				{
					_r = 0;
				}
				else if (inc <= 45500)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0375) + .49);
				}
				else if (inc <= 117450)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0700) - 1478.75 + .49);
				}
				else if (_t <= 190200)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .0775) - 2359.63 + .49);
				}
				else if (_t <= 372950)
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .09) - 4737.13 + .49);
				}
				else
				{
					_r = com.ms.vjsharp.util.Utilities.doubleToLong((_t * .099) - 8093.68 + .49);
				}
			}
			
			return _r;
		}
	}
}
