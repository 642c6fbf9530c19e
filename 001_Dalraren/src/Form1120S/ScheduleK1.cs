/*
 * Fills numbered per-shareholder fields from shared, unsuffixed ones. ProcessShareholders walks
 * indexes 0, 1, 2 and so on while the name field for the index is non-empty. For each index it
 * checks the identifier, reads a percentage, copies check-box values, clears every code/amount
 * slot and then fills amounts. AllocateShare and the AddCodedAmount overloads scale a shared
 * amount by that percentage and store it under the current index; the overloads use the first
 * empty or same-code slot of a fixed group. Every helper reads ShareholderIndex and the percentage
 * fields, so it must run inside that loop. Slot writes skip overridden fields, and the count is
 * stored and checked afterwards.
 */
using Dalraren.@base;
using System;
namespace Dalraren.Form1120S
{
	
	/// <summary>
	/// Every field read and write here goes through inherited accessors keyed by strings
	/// (getString, getLong, setString, setLong, isEmpty, isOverride, B). Per-shareholder keys are
	/// formed by appending the current ShareholderIndex, usually after an underscore. docalc is the
	/// entry point that drives the whole computation.
	/// </summary>
	public class ScheduleK1:TaxCalculation
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public int ShareholderIndex;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public float ProfitPercent;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public float LossPercent;
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public bool Stm99Flag;
		
		/// <summary>
		/// Starts with Stm99Flag cleared. The other fields keep their defaults of 0 and 0.0 until
		/// ProcessShareholders assigns them.
		/// </summary>
		public ScheduleK1()
		{
			this.Stm99Flag = false;
		}
		
		
		/// <summary>
		/// Adds the title and then runs the shareholder loop. All per-shareholder output comes from
		/// ProcessShareholders, so the order here only means the title is added before any message
		/// or error that the loop produces.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Form 1120s Schedule K-1");
			ProcessShareholders();
		}
		
		/// <summary>
		/// Processes shareholders one index at a time. Each pass reads the name, identifier and
		/// percentage, copies shared check boxes, clears the coded slots and then calls the
		/// allocation helpers in a fixed order. That order matters because coded amounts take slots
		/// in call order. After the last non-empty name it records the count and reports an error
		/// when the count is zero or differs from what setInt returned. Errors raised inside a pass
		/// are recorded but do not stop the loop.
		/// </summary>
		public virtual void  ProcessShareholders()
		{
			// Restarting at 0 matters because the field keeps the previous run's final count.
			// Without the reset, a second docalc call would begin after the last shareholder and
			// process nothing.
			this.ShareholderIndex = 0;
			System.String shn;
			int total;
			// The loop runs while the name field for the current index is not the empty string,
			// and stops at the first index whose name is empty. Entries must therefore be
			// contiguous. With names at indexes 0, 1 and 3 but none at 2, only 0 and 1 are
			// processed and the count becomes 2.
			while (!com.ms.vjsharp.lang.StringImpl.equals(getString(new System.Text.StringBuilder().Append("rF1120SK_0040_").Append(this.ShareholderIndex).ToString()), ""))
			{
				// The identifier is read only for validation. It is not copied or stored anywhere
				// else in this pass.
				shn = getString(new System.Text.StringBuilder().Append("ssnF1120SK_0030_").Append(this.ShareholderIndex).ToString());
				// Either form passes. When neither check accepts the value, the error is attached
				// to this shareholder's identifier key and the rest of the shareholder's pass
				// still runs on the same data.
				if (!isSSN(shn) && !isEIN(shn))
				{
					addError("Must be valid SSN or EIN", new System.Text.StringBuilder().Append("ssnF1120SK_0030_").Append(this.ShareholderIndex).ToString());
				}
				// The name logged here is read from the same key the loop condition just tested.
				addMsg(new System.Text.StringBuilder().Append("Shareholder: ").Append(getString(new System.Text.StringBuilder().Append("rF1120SK_0040_").Append(this.ShareholderIndex).ToString())).ToString());
				// This percentage drives every amount computed in this pass, so it has to be read
				// before the first allocation call below.
				this.ProfitPercent = getFloat(new System.Text.StringBuilder().Append("fF1120SK_0140_").Append(this.ShareholderIndex).ToString());
				addMsg(new System.Text.StringBuilder().Append("% of Profits (Loss)=").Append(this.ProfitPercent).ToString());
				// Same key as two lines above, so the loss-side branch in every helper scales by
				// the same number as the profit side.
				this.LossPercent = getFloat(new System.Text.StringBuilder().Append("fF1120SK_0140_").Append(this.ShareholderIndex).ToString());
				// Copies the first two characters of this shareholder's sF1120SK_0082 into
				// chF1120SK_0082, trimmed. Three spaces are appended first so a length-2 substring
				// cannot run past the end of a short value. For example, "AB12" gives "AB"; "X"
				// becomes "X   ", then "X ", then "X"; an empty value becomes "   ", then "  ",
				// then "".
				setString(new System.Text.StringBuilder().Append("chF1120SK_0082_").Append(this.ShareholderIndex).ToString(), com.ms.vjsharp.lang.StringImpl.trim(com.ms.vjsharp.lang.StringImpl.substring(new System.Text.StringBuilder().Append(getString(new System.Text.StringBuilder().Append("sF1120SK_0082_").Append(this.ShareholderIndex).ToString())).Append("   ").ToString(), 0, 2)));
				// 
				// COPY CK BOXES
				// 
				setString(new System.Text.StringBuilder().Append("sF1120SK_0150_").Append(this.ShareholderIndex).ToString(), getString("sF1120S_0150"));
				// This copy, the one on the line before and the two that follow use setString
				// rather than setStringO. They overwrite the shareholder's check-box fields on
				// every pass, and every shareholder gets the same unsuffixed source values.
				setString(new System.Text.StringBuilder().Append("sF1120SK_0160_").Append(this.ShareholderIndex).ToString(), getString("sF1120S_0160"));
				setString(new System.Text.StringBuilder().Append("rbF1120SK_0165_").Append(this.ShareholderIndex).ToString(), getString("rbF1120S_0165"));
				setString(new System.Text.StringBuilder().Append("rbF1120SK_0155_").Append(this.ShareholderIndex).ToString(), getString("rbF1120S_0155"));
				// Clears each code/amount slot pair to an empty code and 0 before any amounts are
				// placed. The AddCodedAmount helpers put an amount in the first slot that is empty
				// or already starts with its code. Without this reset, codes left from an earlier
				// run would stay, take up slots and push new codes further down. setStringO skips
				// a pair when either key is overridden, so overridden slots survive the reset and
				// stay occupied. These first five pairs, 0660 through 2020, form the group
				// AddCodedAmount10 fills.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0660_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0670_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0680_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0690_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0700_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0710_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2000_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2010_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2020_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2030_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the eight pairs, 0730 through 2110, that both AddCodedAmount12
				// overloads search in this order.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0740_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0760_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0780_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2045_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2060_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2080_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2100_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2120_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the five pairs, 0830 through 2170, that the three AddCodedAmount13
				// overloads search.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0840_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0860_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2140_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2160_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2180_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the seven pairs, 0870 through 0990, used by the AddCodedAmount14
				// overloads.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0880_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0900_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0920_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0940_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0960_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_0980_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1000_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the five pairs, 1010 through 2210, used by AddCodedAmount15.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1010_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1020_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1030_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1040_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1050_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1060_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2190_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2200_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2210_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2220_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the five pairs, 1070 through 2310, used by AddCodedAmount16.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1070_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1080_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1090_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1100_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1110_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1120_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2290_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2300_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_2310_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_2320_").Append(this.ShareholderIndex).ToString(), 0L);
				// Start of the four pairs, 1170 through 1230, used by both AddCodedAmount17
				// overloads.
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1180_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1200_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1220_").Append(this.ShareholderIndex).ToString(), 0L);
				setStringO(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString(), "", new System.Text.StringBuilder().Append("mF1120SK_1240_").Append(this.ShareholderIndex).ToString(), 0L);
				
				// Each AllocateShare call scales one unsuffixed amount by the shareholder's
				// percentage and writes it to the first key plus "_" and the index. For example,
				// with a percentage of 40, an mF1120S_2800 of 2500 stores 1000 in mF1120SK_0530_0
				// for the first shareholder. These writes bypass setStringO, and a zero source
				// stores 0 rather than being skipped.
				AllocateShare("mF1120SK_0530", "mF1120S_2800");
				AllocateShare("mF1120SK_0540", "mF1120S_2810");
				AllocateShare("mF1120SK_0550", "mF1120S_2820");
				AllocateShare("mF1120SK_0570", "mF1120S_2850");
				AllocateShare("mF1120SK_0580", "mF1120S_2860");
				AllocateShare("mF1120SK_0590", "mF1120S_2865");
				AllocateShare("mF1120SK_0600", "mF1120S_2870");
				AllocateShare("mF1120SK_0610", "mF1120S_2880");
				AllocateShare("mF1120SK_0620", "mF1120S_2890");
				AllocateShare("mF1120SK_0630", "mF1120S_2911");
				AllocateShare("mF1120SK_0640", "mF1120S_2916");
				// Must follow the AllocateShare call just above, because it tests this index's
				// mF1120SK_0640, the value that call has just written. A nonzero share marks the
				// two output fields with the statement text and an asterisk and sets Stm99Flag. A
				// zero share blanks them.
				SetStm99Flags("@F1120SK_0641", "mF1120SK_0640", "sF1120SK_0649");
				AllocateShare("mF1120SK_0650", "mF1120S_2920");
				// Five code/amount pairs for the first coded group. Each pair is used only when
				// its code field is non-empty. Because slots are taken in call order, the first
				// non-empty code here lands in slot 0660 unless an overridden slot there already
				// holds a different code.
				AddCodedAmount10("sF1120S_2930A", "mF1120S_2930B");
				AddCodedAmount10("sF1120S_2930C", "mF1120S_2930D");
				AddCodedAmount10("sF1120S_2930E", "mF1120S_2930F");
				AddCodedAmount10("sF1120S_2930G", "mF1120S_2930H");
				AddCodedAmount10("sF1120S_2930I", "mF1120S_2930J");
				// A plain allocation between the coded groups. Its position does not affect slot
				// assignment, because AllocateShare writes to a fixed key.
				AllocateShare("mF1120SK_0720", "mF1120S_2950");
				// Slots in this group starting at 0730 are assigned in the call order from this
				// line through the last AddCodedAmount12 call. Example: 2940A holds "B", 2940C is
				// empty, 2940E holds "C", 2960A holds "B" and mF1120S_3010 is nonzero. B goes to
				// 0730 and C to 0750. The second B replaces the amount in 0730 rather than adding
				// to it, and H goes to 0770.
				AddCodedAmount12("sF1120S_2940A", "mF1120S_2940B");
				AddCodedAmount12("sF1120S_2940C", "mF1120S_2940D");
				AddCodedAmount12("sF1120S_2940E", "mF1120S_2940F");
				AddCodedAmount12("sF1120S_2960A", "mF1120S_2960");
				// These two pass a fixed code with an amount read here. The char overload does
				// nothing when the amount is zero, so a zero takes no slot, unlike the
				// string-keyed calls around them.
				AddCodedAmount12('H', getLong("mF1120S_3010"));
				AddCodedAmount12('J', getLong("mF1120S_3290"));
				AddCodedAmount12("sF1120S_3000A", "mF1120S_3000B");
				AddCodedAmount12("sF1120S_3000C", "mF1120S_3000D");
				AddCodedAmount12("sF1120S_3000E", "mF1120S_3000F");
				AddCodedAmount12("sF1120S_3000G", "mF1120S_3000H");
				// Fixed codes A through E for the group starting at 0830, each skipped when its
				// unsuffixed amount is zero. They run before the conditional codes below, so they
				// take the earlier slots.
				AddCodedAmount13('A', getLong("mF1120S_3050"));
				AddCodedAmount13('B', getLong("mF1120S_3060"));
				AddCodedAmount13('C', getLong("mF1120S_3090"));
				AddCodedAmount13('D', getLong("mF1120S_3100"));
				AddCodedAmount13('E', getLong("mF1120S_3110"));
				// Each conditional code is added only when B reports its flag key true; the amount
				// key belongs to the flagged form and is read inside the overload. This group has
				// five slots. If A through E were all nonzero, every slot is already taken, so
				// these codes and P are not stored.
				if (B("P5884"))
				{
					AddCodedAmount13('H', "mF5884_0100");
				}
				if (B("P8861"))
				{
					AddCodedAmount13('I', "mF8861_0080");
				}
				if (B("P8826"))
				{
					AddCodedAmount13('J', "mF8826_0070");
				}
				if (B("P8844"))
				{
					AddCodedAmount13('K', "mF8844_0128");
				}
				if (B("P8874"))
				{
					AddCodedAmount13('M', "mF8874_0360");
				}
				if (B("P8846"))
				{
					AddCodedAmount13('N', "mF8846_0080");
				}
				// Builds the amount for code P from an unsuffixed base amount plus the amount of
				// each form whose flag B reports true. total restarts at zero for every
				// shareholder. The full sum, not a share, is passed on, and AddCodedAmount13
				// applies the percentage once to the whole sum.
				total = 0;
				// total is an int, so each long is added and the result is narrowed back to int by
				// the cast. The sum must stay within int range for the value to carry through.
				total = (int) (total + getLong("mF1120S_3040"));
				if (B("P6478"))
				{
					total = (int) (total + getLong("mF6478_0170"));
				}
				if (B("P6765"))
				{
					total = (int) (total + getLong("mF6765_0740"));
				}
				if (B("P8820"))
				{
					total = (int) (total + getLong("mF8820_0050"));
				}
				if (B("P8830"))
				{
					total = (int) (total + getLong("mF8830_0050"));
				}
				if (B("P8834"))
				{
					total = (int) (total + getLong("mF8834_0230"));
				}
				if (B("P8835"))
				{
					total = (int) (total + getLong("mF8835_0200"));
				}
				if (B("P8845"))
				{
					total = (int) (total + getLong("mF8845_0070"));
				}
				if (B("P8847"))
				{
					total = (int) (total + getLong("mF8847_0050"));
				}
				if (B("P8881"))
				{
					total = (int) (total + getLong("mF8881_0060"));
				}
				if (B("P8906"))
				{
					total = (int) (total + getLong("mF8906_0050"));
				}
				if (B("P8907"))
				{
					total = (int) (total + getLong("mF8907_0620"));
				}
				if (B("P8908"))
				{
					total = (int) (total + getLong("mF8908_0070"));
				}
				if (B("P8910"))
				{
					total = (int) (total + getLong("mF8910_0310"));
				}
				if (B("P8911"))
				{
					total = (int) (total + getLong("mF8911_0090"));
				}
				// Uses the char and long overload, which skips a zero total and otherwise scales
				// it. Example: a base of 300 plus one flagged form of 700 gives 1000. At 40
				// percent that stores 400 under code P, in the first empty or P slot of the 0830
				// group.
				AddCodedAmount13('P', total);
				// Copies the shared text field to this shareholder only when it has content. When
				// it is empty, the shareholder's sF1120SK_1007 is left as it was rather than
				// cleared.
				if (!isEmpty("sF1120S_3055"))
				{
					setString(new System.Text.StringBuilder().Append("sF1120SK_1007_").Append(this.ShareholderIndex).ToString(), getString("sF1120S_3055"));
				}
				// Fixed codes B through N for the group starting at 0870. That group has seven
				// slots and this block offers thirteen codes. When more than seven amounts are
				// nonzero, the codes after the seventh are not stored; zero amounts take no slot.
				AddCodedAmount14('B', "mF1120S_3185");
				AddCodedAmount14('C', "mF1120S_3192");
				AddCodedAmount14('D', "mF1120S_3197");
				AddCodedAmount14('E', "mF1120S_3200");
				AddCodedAmount14('F', "mF1120S_3207");
				AddCodedAmount14('G', "mF1120S_3210");
				AddCodedAmount14('H', "mF1120S_3220");
				AddCodedAmount14('I', "mF1120S_3230");
				AddCodedAmount14('J', "mF1120S_3240");
				AddCodedAmount14('K', "mF1120S_3244");
				AddCodedAmount14('L', "mF1120S_3260");
				AddCodedAmount14('M', "mF1120S_3267");
				AddCodedAmount14('N', "mF1120S_3270");
				// Codes A through F for the five-slot group starting at 1010. With six nonzero
				// amounts, F finds every slot taken by another code and is not stored.
				AddCodedAmount15('A', "mF1120S_3130");
				AddCodedAmount15('B', "mF1120S_3140");
				AddCodedAmount15('C', "mF1120S_3150");
				AddCodedAmount15('D', "mF1120S_3160");
				AddCodedAmount15('E', "mF1120S_3170");
				AddCodedAmount15('F', "mF1120S_3180");
				// Codes A through E for the five-slot group starting at 1070, placed in this
				// order. Each is skipped when its amount is zero.
				AddCodedAmount16('A', "mF1120S_3300");
				AddCodedAmount16('B', "mF1120S_3310");
				AddCodedAmount16('C', "mF1120S_3320");
				AddCodedAmount16('D', "mF1120S_3330");
				AddCodedAmount16('E', "mF1120S_5060");
				// Codes A and B come first in the four-slot group starting at 1170. The
				// conditional E, F and G follow, then the string-keyed pairs, so later entries get
				// slots only when earlier ones were zero or absent.
				AddCodedAmount17('A', "mF1120S_3020");
				AddCodedAmount17('B', "mF1120S_5080");
				// E and F both depend on the same flag but read different amount keys, and either
				// is skipped when its own amount is zero.
				if (B("P8611"))
				{
					AddCodedAmount17('E', "mF8611_0250");
				}
				if (B("P8611"))
				{
					AddCodedAmount17('F', "mF8611_0280");
				}
				if (B("P4255"))
				{
					AddCodedAmount17('G', "mF4255_0530");
				}
				// String-keyed pairs for the same group. Each takes a slot when its code field is
				// non-empty, even when the amount is zero, since this overload has no zero check.
				AddCodedAmount17("sF1120S_3335A", "mF1120S_3335B");
				AddCodedAmount17("sF1120S_3335C", "mF1120S_3335D");
				AddCodedAmount17("sF1120S_3335E", "mF1120S_3335F");
				AddCodedAmount17("sF1120S_3335G", "mF1120S_3335H");
				
				// The index advances only after all writes for this shareholder, so every helper
				// call in the pass addresses the same shareholder.
				this.ShareholderIndex++;
			}
			
			// After the loop, ShareholderIndex equals the number of shareholders processed. Names
			// at 0, 1 and 2 with an empty name at 3 give 3.
			setInt("mF1120S_0183", this.ShareholderIndex);
			// piic receives what setInt returns when the same count is written to the same key a
			// second time. The check below compares that return value with the count.
			int piic = setInt("mF1120S_0183", this.ShareholderIndex);
			// Zero means the name at index 0 was empty, so nothing was processed. The error is
			// attached to the count key.
			if (this.ShareholderIndex <= 0)
			{
				addError("You must enter at least one K-1", "mF1120S_0183");
			}
			else if (piic != this.ShareholderIndex)
			{
				// Reached when at least one shareholder was processed but piic differs from the
				// processed count.
				addError("Must equal number of shareholder K-1s entered", "mF1120S_0183");
			}
		}
		
		/// <summary>
		/// Writes a boolean under in_resultstm plus "_" and the current index: true when the
		/// in_checkfield key is not empty, false when it is. in_checkfield is used as given,
		/// without the index suffix.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  SetFlagIfFilled(System.String in_resultstm, System.String in_checkfield)
		{
			bool checkval = true;
			// XOR with true inverts isEmpty, so a filled field yields true and an empty one false.
			setBoolean(new System.Text.StringBuilder().Append(in_resultstm).Append("_").Append(this.ShareholderIndex).ToString(), isEmpty(in_checkfield) ^ checkval);
		}
		
		
		/// <summary>
		/// Marks or blanks a pair of per-shareholder fields depending on whether the in_checkfield
		/// amount for the current index is nonzero. in_checkfield gets the index suffix, so it must
		/// name a per-shareholder amount already written in this pass. ProcessShareholders does
		/// this by calling it right after the matching AllocateShare.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  SetStm99Flags(System.String in_resultstm, System.String in_checkfield, System.String in_reffield)
		{
			// Any nonzero value counts, positive or negative.
			if (getLong(new System.Text.StringBuilder().Append(in_checkfield).Append("_").Append(this.ShareholderIndex).ToString()) != 0)
			{
				setString(new System.Text.StringBuilder().Append(in_resultstm).Append("_").Append(this.ShareholderIndex).ToString(), "STM 99");
				setString(new System.Text.StringBuilder().Append(in_reffield).Append("_").Append(this.ShareholderIndex).ToString(), "*");
				// Set here but not cleared in the else branch. The flag therefore shows whether
				// any shareholder processed so far had a nonzero amount.
				this.Stm99Flag = true;
			}
			else
			{
				// In this branch both output fields become a single space.
				setString(new System.Text.StringBuilder().Append(in_resultstm).Append("_").Append(this.ShareholderIndex).ToString(), " ");
				setString(new System.Text.StringBuilder().Append(in_reffield).Append("_").Append(this.ShareholderIndex).ToString(), " ");
			}
		}
		
		
		/// <summary>
		/// Reads the boolean under in_field1 plus "_" and the current index. It then writes the
		/// statement marker and asterisk, or blanks, to in_field2 and in_field3 as given. Only
		/// in_field1 gets the index suffix, so the two output keys must already name the intended
		/// fields. It does not change Stm99Flag.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  SetStm99FromFlag(System.String in_field1, System.String in_field2, System.String in_field3)
		{
			// B is given the suffixed key, so the flag read belongs to the current shareholder.
			if (B(new System.Text.StringBuilder().Append(in_field1).Append("_").Append(this.ShareholderIndex).ToString()))
			{
				setString(in_field2, "STM 99");
				setString(in_field3, "*");
			}
			else
			{
				// The false branch writes an empty string to in_field2 but a single space to
				// in_field3.
				setString(in_field2, "");
				setString(in_field3, " ");
			}
		}
		
		
		// **********************
		// Schedule K Amount Split
		// ***********************
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AllocateShare(System.String in_resultfield, System.String in_sourcefield)
		{
			// The source key is read unsuffixed, while the result key below gets the index suffix.
			// One shared amount is thus split into a separate value per shareholder.
			System.Int64 rwk = getLong(in_sourcefield);
			// Negative amounts use LossPercent; zero or positive ones use ProfitPercent. A float
			// percentage times a long amount is computed in float, and only the division by 100d
			// is done in double, so the product carries float precision.
			if (rwk < 0)
			{
				// doubleToLong turns the scaled value into a whole number by dropping the fraction
				// toward zero, as Java's long conversion does. With LossPercent 33.33 and an
				// amount of -1000, -333.3 becomes -333.
				rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
			}
			else
			{
				// Example: ProfitPercent 40 and an amount of 2500 give 40 × 2500 / 100 = 1000,
				// while 0 stays 0.
				rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
			}
			// Unlike the coded helpers, this write is not routed through setStringO.
			setLong(new System.Text.StringBuilder().Append(in_resultfield).Append("_").Append(this.ShareholderIndex).ToString(), rwk);
		}
		
		
		/// <summary>
		/// String-keyed entry for the five-slot group starting at 0660. in_code names a field
		/// holding the code. When that field is empty nothing happens; otherwise the code text and
		/// a scaled in_amounts value are placed in a slot. There is no zero check, so a present
		/// code claims a slot even when its share is 0.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount10(System.String in_code, System.String in_amounts)
		{
			if (!isEmpty(in_code))
			{
				// From here on in_code holds the code text rather than the key, and that text is
				// what the slot search compares.
				in_code = getString(in_code);
				// value of code
				System.Int64 rwk = getLong(in_amounts);
				// value of amount to split
				if (rwk < 0)
				{
					// Same scaling as AllocateShare: the sign of the amount picks the percentage,
					// and the fraction is dropped after dividing by 100.
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// Slots are tried in a fixed order, and the first one that is empty or whose code
				// starts with this code wins. A same-code match replaces that slot's amount rather
				// than adding to it. A code that is a prefix of a longer code already in a slot
				// also matches that slot. When every slot holds a different code, the amount is
				// not stored.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0660_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0660_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					// setStringO writes only when neither the code key nor the amount key is
					// overridden. If the chosen slot is overridden, the search has already
					// stopped, so the amount is not moved to a later slot.
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0660_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0670_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0680_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0680_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0680_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0690_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0700_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0700_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0700_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0710_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2000_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2000_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2000_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2010_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2020_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2020_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					// Last slot of this group. Falling past it stores nothing and reports nothing.
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2020_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2030_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Same steps as the string-keyed AddCodedAmount10, but over the eight slots from 0730 to
		/// 2110.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount12(System.String in_code, System.String in_amounts)
		{
			if (!isEmpty(in_code))
			{
				in_code = getString(in_code);
				// value of code
				System.Int64 rwk = getLong(in_amounts);
				// value of amount to split
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The first empty or same-code slot wins, in the order 0730, 0750, 0770, 2040,
				// 2050, 2070, 2090, 2110. The char overload below uses the same order, so codes
				// from both overloads share these slots.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0740_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0760_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0780_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2045_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2060_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2080_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2100_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2120_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload for the same eight slots, taking an amount the caller has already
		/// read. A zero amount returns without touching any slot, so fixed codes with nothing to
		/// report do not use up slots.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount12(char in_code, System.Int64 amount)
		{
			if (amount != 0)
			{
				if (amount < 0)
				{
					// The zero test runs on the unscaled amount, so a small amount can still scale
					// to 0 and be stored. Amount 1 at 40 percent gives 0.4, which becomes 0 under
					// this code.
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * amount / 100d);
				}
				else
				{
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * amount / 100d);
				}
				// Appending the char to an empty StringBuilder turns it into a one-character
				// string, used both for startsWith and as the stored code.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0730_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0740_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0750_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0760_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0770_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0780_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2040_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2045_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2050_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2060_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2070_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2080_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2090_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2100_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2110_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2120_").Append(this.ShareholderIndex).ToString(), amount);
				}
			}
		}
		
		
		/// <summary>
		/// String-keyed overload for the five slots from 0830 to 2170. The code comes from the
		/// in_code field and the amount from in_amounts, with no zero check.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount13(System.String in_code, System.String in_amounts)
		{
			if (!isEmpty(in_code))
			{
				in_code = getString(in_code);
				// value of code
				System.Int64 rwk = getLong(in_amounts);
				// value of amount to split
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The search order is 0830, 0850, 2130, 2150, 2170. The char overloads below use
				// the same order, so codes placed by either kind share the slots.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0840_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0860_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2140_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2160_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2180_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload taking a computed amount. ProcessShareholders uses it for A through
		/// E and for P, whose total it builds itself. A zero amount returns early.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount13(char in_code, System.Int64 amount)
		{
			if (amount != 0)
			{
				if (amount < 0)
				{
					// The fraction is dropped toward zero, so -1000 at a LossPercent of 33.33
					// gives -333.
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * amount / 100d);
				}
				else
				{
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * amount / 100d);
				}
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0840_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0860_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2140_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2160_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2180_").Append(this.ShareholderIndex).ToString(), amount);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload that reads its amount from the in_amounts key; ProcessShareholders
		/// uses it for the codes guarded by B flag checks. The read comes before the zero test, so
		/// a zero amount takes no slot.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount13(char in_code, System.String in_amounts)
		{
			System.Int64 rwk = getLong(in_amounts);
			// value of amount to split
			if (rwk != 0)
			{
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0830_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0840_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0850_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0860_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2130_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2140_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2150_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2160_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2170_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2180_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// String-keyed overload for the seven slots from 0870 to 0990. A non-empty code field
		/// claims a slot even with a zero amount.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount14(System.String in_code, System.String in_amounts)
		{
			if (!isEmpty(in_code))
			{
				in_code = getString(in_code);
				// value of code
				System.Int64 rwk = getLong(in_amounts);
				// value of amount to split
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The search order 0870, 0890, 0910, 0930, 0950, 0970, 0990 is shared by all three
				// AddCodedAmount14 overloads.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0880_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0900_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0920_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0940_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0960_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0980_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1000_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload that reads the amount from a key. ProcessShareholders calls this one
		/// for codes B through N, and a zero amount takes no slot.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount14(char in_code, System.String in_amounts)
		{
			System.Int64 rwk = getLong(in_amounts);
			// value of amount to split
			if (rwk != 0)
			{
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0880_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0900_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0920_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0940_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0960_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0980_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1000_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload with a caller-supplied amount for the same seven slots. Zero returns
		/// early; otherwise the scaling and search match the other two overloads.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount14(char in_code, System.Int64 amount)
		{
			if (amount != 0)
			{
				if (amount < 0)
				{
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * amount / 100d);
				}
				else
				{
					amount = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * amount / 100d);
				}
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0870_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0880_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0890_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0900_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0910_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0920_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0930_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0940_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0950_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0960_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0970_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_0980_").Append(this.ShareholderIndex).ToString(), amount);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_0990_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1000_").Append(this.ShareholderIndex).ToString(), amount);
				}
			}
		}
		
		
		/// <summary>
		/// Only overload for the five slots from 1010 to 2210. It takes a fixed char code, reads
		/// the amount from the key and skips zero.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount15(char in_code, System.String in_amounts)
		{
			System.Int64 rwk = getLong(in_amounts);
			// value of amount to split
			if (rwk != 0)
			{
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The search order is 1010, 1030, 1050, 2190, 2210.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1010_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1010_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1010_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1020_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1030_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1030_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1030_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1040_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1050_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1050_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1050_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1060_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2190_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2190_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2190_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2200_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2210_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2210_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2210_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2220_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Only overload for the five slots from 1070 to 2310, with the same steps as
		/// AddCodedAmount15.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount16(char in_code, System.String in_amounts)
		{
			System.Int64 rwk = getLong(in_amounts);
			// value of amount to split
			if (rwk != 0)
			{
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The search order is 1070, 1090, 1110, 2290, 2310.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1070_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1070_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1070_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1080_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1090_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1090_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1090_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1100_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1110_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1110_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1110_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1120_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2290_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2290_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2290_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2300_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_2310_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_2310_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_2310_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_2320_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// String-keyed overload for the four slots from 1170 to 1230. Codes placed earlier by the
		/// char overload reduce how many of these pairs find a slot.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount17(System.String in_code, System.String in_amounts)
		{
			// A non-empty code field claims a slot even when its scaled amount is 0.
			if (!isEmpty(in_code))
			{
				in_code = getString(in_code);
				// value of code
				System.Int64 rwk = getLong(in_amounts);
				// value of amount to split
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1180_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1200_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1220_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1240_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		
		/// <summary>
		/// Char-coded overload for the same four slots, reading its amount from the key and
		/// skipping zero.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public virtual void  AddCodedAmount17(char in_code, System.String in_amounts)
		{
			System.Int64 rwk = getLong(in_amounts);
			// value of amount to split
			if (rwk != 0)
			{
				if (rwk < 0)
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.LossPercent * rwk / 100d);
				}
				else
				{
					rwk = com.ms.vjsharp.util.Utilities.doubleToLong(this.ProfitPercent * rwk / 100d);
				}
				// The first empty or same-code slot wins, in the order 1170, 1190, 1210, 1230,
				// shared with the string-keyed overload above.
				if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1170_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1180_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1190_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1200_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1210_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1220_").Append(this.ShareholderIndex).ToString(), rwk);
				}
				else if (isEmpty(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString()) || com.ms.vjsharp.lang.StringImpl.startsWith(getString(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString()), new System.Text.StringBuilder().Append("").Append(in_code).ToString()))
				{
					setStringO(new System.Text.StringBuilder().Append("sF1120SK_1230_").Append(this.ShareholderIndex).ToString(), new System.Text.StringBuilder().Append("").Append(in_code).ToString(), new System.Text.StringBuilder().Append("mF1120SK_1240_").Append(this.ShareholderIndex).ToString(), rwk);
				}
			}
		}
		
		// ********************
		// Override functions
		// ********************
		public virtual void  setStringO(System.String in_var, System.String in_value, System.String in_varm, System.Int64 in_a)
		{
			// Writes a code and its amount as a pair. When isOverride reports either key, neither
			// value is written, so a slot never gets a new code next to an old amount or the
			// reverse. Callers are not told whether the write happened.
			if (!isOverride(in_var) && !isOverride(in_varm))
			{
				// Both keys already carry the shareholder suffix added by the caller.
				setString(in_var, in_value);
				setLong(in_varm, in_a);
			}
		}
	}
}
