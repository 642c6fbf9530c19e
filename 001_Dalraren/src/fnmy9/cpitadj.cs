/*
 * Computes New Mexico Form PIT-ADJ by summing the additions into mFNMP1_0350 and the deductions
 * into mFNMP1_0370, which cpit1 uses in taxable income. One deduction is looked up from a table
 * keyed on the federal AGI that cpit1 stores in mFNMP1_0195 before calling this.
 */
using Dalraren.@base;
namespace Dalraren.fnmy9
{
	public class cpitadj : TaxCalculation
	{
		override public void  docalc()
		{

			addTitle("New Mexico State Taxes Form PIT-ADJ");
			setBoolean("rbFNMPITADJ", true);
						
			long m_0050 = getLong("mFNMAJ_0050");
			
			long m_0055 = getLong("mFNMAJ_0055");
			
			long m_0060 = getLong("mFNMAJ_0060");
			
			long m_0065 = setLong("mFNMAJ_0065", m_0050 + m_0055 + m_0060);
			
			long m_0070 = getLong("mFNMAJ_0070");
			
			long m_0075 = getLong("mFNMAJ_0075");
			
			long m_0080 = getLong("mFNMAJ_0080");
			
			long m_0085 = getLong("mFNMAJ_0085");
			
			long m_0090 = getLong("mFNMAJ_0090");
			
			// This amount is taken only when one of the two current-year flags is set; otherwise
			// it is 0.
			long m_0110 = setLong("mFNMAJ_0110", (!B("rbFNMAJ_0100CY") && !B("rbFNMAJ_0105CY")) ? 0 : getLong("mFMNMP1_0385"));
			
			long m_0125 = 0;
			
			if (B("rbFNMAJ_0115CY") || B("rbFNMAJ_0120CY"))
			{
				
				long m_0195 = getLong("mFNMP1_0195");

				long m_fs = 1;
				
				if (B(""))
					m_fs = 1;
				if (B(""))
					m_fs = 2;
				if (B(""))
					m_fs = 3;
				if (B(""))
					m_fs = 4;
				if (B(""))
					m_fs = 5;
				

				// Codes 2, 4 and 5 start at 8000 below 30000 and drop 1000 per 3000 step, reaching
				// 0 at 51000; AGI 40000 falls between 39000 and 42000 and gives 4000. Code 3 steps
				// by 1500 from 15000, and all other codes by 1500 from 18000.
				if (m_fs == 2 || m_fs == 4 || m_fs == 5)
					m_0125 = (m_0195 >= 30000)?((m_0195 >= 33000)?((m_0195 >= 36000)?((m_0195 >= 39000)?((m_0195 >= 42000)?((m_0195 >= 45000)?((m_0195 >= 48000)?((m_0195 >= 51000)?0:1000):2000):3000):4000):5000):6000):7000):8000;
				else if (m_fs == 3)
					m_0125 = (m_0195 >= 15000)?((m_0195 >= 16500)?((m_0195 >= 18000)?((m_0195 >= 19500)?((m_0195 >= 21000)?((m_0195 >= 22500)?((m_0195 >= 24000)?((m_0195 >= 25500)?0:1000):2000):3000):4000):5000):6000):7000):8000;
				else
					m_0125 = (m_0195 >= 18000)?((m_0195 >= 19500)?((m_0195 >= 21000)?((m_0195 >= 22500)?((m_0195 >= 24000)?((m_0195 >= 25500)?((m_0195 >= 27000)?((m_0195 >= 28500)?0:1000):2000):3000):4000):5000):6000):7000):8000;
				
			}
			
			m_0125 = setLong("mFNMAJ_0125", m_0125);
			
			long m_0135 = getLong("mFNMAJ_0135");
			
			long m_0140 = getLong("mFNMAJ_0140");
			
			long m_0145 = getLong("mFNMAJ_0145");
			
			long m_0150 = getLong("mFNMAJ_0150");
			
			long m_0155 = getLong("mFNMAJ_0155");
			
			long m_0160 = getLong("mFNMAJ_0160");
			
			long m_0165 = getLong("mFNMAJ_0165");
			
			long m_0170 = getLong("mFNMAJ_0170");
			
			long m_0175 = setLong("mFNMAJ_0175", m_0070 + m_0075 + m_0080 + m_0085 + m_0090 + m_0110 + m_0125 + m_0135 + m_0140 + m_0145 + m_0150 + m_0155 + m_0160 + m_0165 + m_0170);
			
			setLong("mFNMP1_0350", m_0065);
			setLong("mFNMP1_0370", m_0175);
			
			// The schedule is marked as present only when either total is positive.
			setBoolean("PNMAJ", (m_0065 > 0 || m_0175 > 0));
			
		}
	}
}
