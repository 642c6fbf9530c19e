using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriScheduleAPart1 : TaxCalculation
	{
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			addTitle("Missouri Schedule A Part I");
			setBoolean("rbFMOAP1", true);
			long l1 = this.setLong("mFMO40_0360", this.getLongTotal("mFMOFA_"
				, "0020,0060,0070,0080,0090")
				);
			long l2 = this.setLong("mFMO40_0365", this.getLongTotal("mFMOFA_"
				, "0025,0065,0075,0085,0095")
				);
			long l3 = this.setLong("mFMO40_0370", this.getLongTotal("mFMOFA_"
				, "0110,0120,0190,0200,0210,0230,0245")
				);
			long l4 = this.setLong("mFMO40_0375", this.getLongTotal("mFMOFA_"
				, "0115,0125,0195,0205,0215,0235,0250")
				);
			this.setBoolean("PMOAP1", l1 != 0 || l2 != 0 || l3 != 0 || l4 != 0);
		}
	}
}
