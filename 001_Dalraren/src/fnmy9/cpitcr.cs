/*
 * Sums the fifteen New Mexico PIT-CR credit lines into mFNMCR_0150 and copies the total to
 * mFNMP1_0405, which cpit1 subtracts from the tax. PNMCR is set only when the total is positive.
 */
using Dalraren.@base;
namespace Dalraren.fnmy9
{
	public class cpitcr : TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("New Mexico State Taxes Form PIT-CR");
			setBoolean("rbFNMPITCR", true);
			
			long m_0050 = getLong("mFNMCR_0050");
			
			long m_0055 = getLong("mFNMCR_0055");
			
			long m_0060 = getLong("mFNMCR_0060");
			
			long m_0065 = getLong("mFNMCR_0065");
			
			long m_0070 = getLong("mFNMCR_0070");
			
			long m_0075 = getLong("mFNMCR_0075");
			
			long m_0080 = getLong("mFNMCR_0080");
			
			long m_0085 = getLong("mFNMCR_0085");
			
			long m_0090 = getLong("mFNMCR_0090");
			
			long m_0095 = getLong("mFNMCR_0095");
			
			long m_0100 = getLong("mFNMCR_0100");
			
			long m_0110 = getLong("mFNMCR_0110");
			
			long m_0115 = getLong("mFNMCR_0115");
			
			long m_0120 = getLong("mFNMCR_0120");
			
			long m_0125 = getLong("mFNMCR_0125");
			
			long m_0150 = setLong("mFNMCR_0150", m_0050 + m_0055 + m_0060 + m_0065 + m_0070 + m_0075 + m_0080 + m_0085 + m_0090 + m_0095 + m_0100 + m_0110 + m_0115 + m_0120 + m_0125);
			
			setBoolean("PNMCR", m_0150 > 0);
			setLong("mFNMP1_0405", m_0150);
			
			
		}
	}
}
