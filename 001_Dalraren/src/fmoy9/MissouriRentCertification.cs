using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriRentCertification : TaxCalculation
	{
		/// <summary> 
		/// %
		/// Calculates Missouri Certification of Rent Paid
		/// </summary>
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			addTitle("Missouri Certification of Rent Paid");
			this.setBoolean("rbFMOCRP", true);
			long l1 = getLong("mFMOCP_0015"); // (line A)
			long l2 = 100;
			if (B("rbFMOCP_0025C1"))
			{
				l2 = 100;
			}
			else if (B("rbFMOCP_0025C2"))
			{
				l2 = 100;
			}
			else if (B("rbFMOCP_0025C3"))
			{
				l2 = 50;
			}
			else if (B("rbFMOCP_0025C4"))
			{
				l2 = 45;
			}
			else if (B("rbFMOCP_0025C5"))
			{
				l2 = 100;
			}
			else if (B("rbFMOCP_0020C1"))
			{
				l2 = 50;
			}
			else if (B("rbFMOCP_0020C2"))
			{
				l2 = 33;
			}
			else if (B("rbFMOCP_0020C3"))
			{
				l2 = 25;
			}
			l2 = this.setLong("mFMOCP_0030", l2);
			long l3 = this.setLong("mFMOCP_0035", l1 * l2 / 100d); // refundable portion (line B*C)
			long l4 = this.setLong("mFMOCP_0040", l3 * 0.2); // to PTS (line D)
			this.setLong("mFMOPT_0100", l4);
			this.setBoolean("PMOCP",(l4>0));
		}
	}
}
