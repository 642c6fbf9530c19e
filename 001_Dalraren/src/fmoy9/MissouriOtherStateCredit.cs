using System;
using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriOtherStateCredit : TaxCalculation
	{
		/// <summary> 
		/// %
		/// Calculates Missouri Credit for Income Taxes Paid to Other States
		/// </summary>
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			addTitle("Missouri Credit for Income Taxes Paid to Other States");
			setBoolean("rbFMOCR", true);
			int n = 0;
			long l1 = 0;
			long l2 = 0;
			while (!this.isNull("sFMOCR_9010_" + n))
			{
				// create a variable for the index
				String s = "";
				s = s + "_" + n;
				// calculations for each state copy
				long l3 = this.getLong("mFMOCR_0055" + s); // adj MO source
				long l4 = this.getLong("mFMOCR_0060" + s); // adj MO source
				long l5 = this.getLong("mFMOCR_0065" + s); // other state source
				long l6 = this.getLong("mFMOCR_0070" + s); // other state source
				long l7 = this.setLong("mFMOCR_0025" + s, l3 == 0 && l5 == 0 ? 0L : this.getLong("mFMO40_0380"));
				long l8 = this.setLong("mFMOCR_0030" + s, l4 == 0 && l6 == 0 ? 0L : this.getLong("mFMO40_0385"));
				long l9 = this.setLong("mFMOCR_0035" + s, l3 == 0 && l5 == 0 ? 0L : this.getLong("mFMO40_0490"));
				long l10 = this.setLong("mFMOCR_0040" + s, l4 == 0 && l6 == 0 ? 0L : this.getLong("mFMO40_0495"));
				this.setBoolean("rbFMOCR_0015C1" + s, l7 != 0 || l9 != 0);
				this.setBoolean("rbFMOCR_0020C1" + s, l8 != 0 || l10 != 0);
				long l11 = this.setLong("mFMOCR_9100" + s, l5 + l3);
				long l12 = this.setLong("mFMOCR_9200" + s, l6 + l4);
				long l13 = this.getLong("mFMOCR_0080" + s);
				long l14 = this.setLong("mFMOCR_0075" + s, this.getLong("mF1040_0740") - l13);
				long l15 = this.nsetLong("mFMOCR_0085" + s, l11 - l14);
				long l16 = this.nsetLong("mFMOCR_0090" + s, l12 - l13);
				long l17 = this.setLong("mFMOCR_0095" + s, l15 * 100f / l7);
				long l18 = this.setLong("mFMOCR_0100" + s, l16 * 100f / l8);
				long l19 = this.setLong("mFMOCR_0105" + s, l9 * l17 / 100f);
				long l20 = this.setLong("mFMOCR_0110" + s, l10 * l18 / 100f);
				long l21 = this.getLong("mFMOCR_0115" + s);
				long l22 = this.getLong("mFMOCR_0120" + s);
				long l23 = this.setLong("mFMOCR_0125" + s, System.Math.Min(l19, l21));
				l1 = l1 + l23;
				long l24 = this.setLong("mFMOCR_0130_" + n, System.Math.Min(l20, l22));
				l2 = l2 + l24;
				this.setBoolean("PMOCR" + s, l23 != 0 || l24 != 0);
				n++;
			}
			this.setBoolean("PMOCR", l1 != 0 || l2 != 0);
			this.setLong("mFMO40_0500", l1);
			this.setLong("mFMO40_0505", l2);
		}
	}
}
