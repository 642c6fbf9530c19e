/*
 * Works out the Form 6478 alcohol fuel credit in docalc. It reads five gallon counts, multiplies
 * each by a rate stored under its f key, and adds the five results to the 0100 amount to get 0110.
 * The rbF1120S and rbF1065 flags send 0110 straight to mF6478_9001 and zero the later lines. Other
 * returns carry on through 0130 to 0170, where only rbF1041 gets a nonzero 0170, and they record
 * every line with addMsg. MemberwiseClone calls clone() before returning the base copy.
 */
using System;
using Dalraren.@base;
namespace Dalraren.AlcoholFuelCredit
{

    /// <summary>
	/// Form 6478
	/// </summary>
	public class AlcoholFuelCreditForm:TaxCalculation
	{
		public AlcoholFuelCreditForm()
		{
		}

		public override void  docalc()
		{
			addTitle("Form 6478 - Credit for Alcohol Used as Fuel");
			setBoolean("rbF6478", true);
			
			// Each of the five lines has the same shape: a quantity is read, a rate is stored
			// through nsetDouble, and the quantity times the returned rate is stored. For example,
			// 1000 gallons at .10 gives 100, and 200 at 1.01 gives 202.
			long mF6478_0020 = nErrGetLong("mF6478_0020");
			double fF6478_1B = nsetDouble("fF6478_1B", .10);
			long mF6478_0030 = nsetLong("mF6478_0030", mF6478_0020 * fF6478_1B);
			
			long mF6478_0036 = nErrGetLong("mF6478_0036");
			double fF6478_2B = nsetDouble("fF6478_2B", .45);
			long mF6478_0038 = nsetLong("mF6478_0038", mF6478_0036 * fF6478_2B);
			
			long mF6478_0045 = nErrGetLong("mF6478_0045");
			double fF6478_3B = nsetDouble("fF6478_3B", .3333);
			long mF6478_0048 = nsetLong("mF6478_0048", mF6478_0045 * fF6478_3B);
			
			long mF6478_0076 = nErrGetLong("mF6478_0076");
			double fF6478_4B = nsetDouble("fF6478_4B", .41);
			long mF6478_0078 = nsetLong("mF6478_0078", mF6478_0076 * fF6478_4B);
			
			long mF6478_0079 = nErrGetLong("mF6478_0079");
			double fF6478_5B = nsetDouble("fF6478_5B", 1.01);
			long mF6478_0082 = nsetLong("mF6478_0082", mF6478_0079 * fF6478_5B);
			
			// 0085 is the sum of the five products. 0110 then adds the 0100 amount.
			long mF6478_0085 = setLong("mF6478_0085", mF6478_0030 + mF6478_0038 + mF6478_0048 + 
					mF6478_0078 + mF6478_0082);
			
			long mF6478_0100 = getLong("mF6478_0100");
			long mF6478_0110 = setLong("mF6478_0110", mF6478_0085 + mF6478_0100);
			
			long mF6478_0120 = getLong("mF6478_0120");
			long mF6478_0130;
			
			long mF6478_0140 = getLong("mF6478_0140");
			long mF6478_0148 = getLong("mF6478_0148");
			long mF6478_0150 = getLong("mF6478_0150");
			long mF6478_0155;
			
			long mF6478_0158 = getLong("mF6478_0158");
			long mF6478_0170;
			// With rbF1120S or rbF1065 set, mF6478_9001 receives 0110 before subtraction. Keys
			// 0130, 0155 and 0170 are stored as zero, P6478 is left unchanged and no messages are
			// added.
			if (B("rbF1120S") || B("rbF1065"))
			{
				setLong("mF6478_9001", mF6478_0110);
				mF6478_0130 = setLong("mF6478_0130", 0);
				mF6478_0155 = setLong("mF6478_0155", 0);
				mF6478_0170 = setLong("mF6478_0170", 0);
			}
			else
			{
				// 0130 is 0110 less 0120. 0155 adds 0140, 0148 and 0150 to that.
				mF6478_0130 = setLong("mF6478_0130", mF6478_0110 - mF6478_0120);
				mF6478_0155 = setLong("mF6478_0155", mF6478_0130 + mF6478_0140 + mF6478_0148 + mF6478_0150);
				long mF6478_0160;
				// Only the rbF1041 branch reads 0160 and subtracts it from 0155. Otherwise 0160
				// and 0170 are both stored as zero, so mF6478_9001 receives zero.
				if (B("rbF1041"))
				{
					mF6478_0160 = nErrGetLong("mF6478_0160");
					mF6478_0170 = setLong("mF6478_0170", mF6478_0155 - mF6478_0160);
				}
				else
				{
					mF6478_0160 = setLong("mF6478_0160", 0);
					mF6478_0170 = setLong("mF6478_0170", 0);
				}
				nsetLong("mF6478_9001", mF6478_0170);
				// P6478 is raised only when 0155 is positive. The addMsg calls that follow record
				// each line value in form order.
				pFlag("P6478", mF6478_0155 > 0);
				addMsg("1a. Qualified ethanol fuel production (gallons)",mF6478_0020);
				addMsg("1c. ",mF6478_0030);
				addMsg("2a. Straight alcohol and alcohol 190 proof or greater (gallons)",mF6478_0036);
				addMsg("2c.",mF6478_0038);
				addMsg("3a.",mF6478_0045);
				addMsg("3c.",mF6478_0048);
				addMsg("4a.",mF6478_0076);
				addMsg("4c.",mF6478_0078);
				addMsg("5a.",mF6478_0079);
				addMsg("5c.",mF6478_0082);
				addMsg("6.",mF6478_0085);
				addMsg("7.",mF6478_0100);
				addMsg("8.",mF6478_0110);
				addMsg("9.",mF6478_0120);
				addMsg("10.",mF6478_0130);
				addMsg("11.",mF6478_0140);
				addMsg("12.",mF6478_0148);
				addMsg("13.",mF6478_0150);
				addMsg("14.",mF6478_0155);
				addMsg("15.", mF6478_0160);
				addMsg("16.", mF6478_0170);
            }
		}

		/// <summary>
		/// clone() runs on this instance before base.MemberwiseClone() makes the copy, so keep that
		/// order.
		/// </summary>
		public override System.Object MemberwiseClone()
		{
			clone();
			return base.MemberwiseClone();
		}
	}
}
