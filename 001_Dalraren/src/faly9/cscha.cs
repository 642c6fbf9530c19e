/*
 * Builds Schedule A itemized deductions from the FSCHA, W-2 and 1040 fields, using mFAL40_0380 as
 * the income for its percentage floors. Form 40 therefore sets that key before the call, and it
 * reads mFAL40_0385, written at the end, right after.
 */
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
namespace Dalraren.faly9{
public class cscha: TaxCalculation {
public override void docalc()
		{
            addTitle("Alabama Schedule A"); setBoolean("rbFALSA", true);
			long mF1040_0364 = getLong("mFSCHA_0015");
			long mAdjustedInc = getLong("mFAL40_0380");
			// The first group is reduced by 4 percent of that income, so 5000 with income 50000
			// gives 3000.
			double aMultiply = 0.04 * mAdjustedInc;
			long mFALSA_0030 = setLong("mFALSA_0030",mF1040_0364);
			long mFALSA_0035 = setLong("mFALSA_0035",mAdjustedInc);
			long mFALSA_0040 = nsetLong("mFALSA_0040",aMultiply);
			long mFALSA_0045 = nsetLong("mFALSA_0045",mFALSA_0030 - mFALSA_0040);
			long mF1040_0042 = getLong("mFSCHA_0100");
			long mFALSA_0050  = setLong("mFALSA_0050", mF1040_0042);
            long mFALSA_0055 = 0L;
			// Adds two amounts from every W-2 record until rFW2_0050_i is null, with no skip flag,
			// and then adds two 1040 fields.
			for (int i = 0; !isNull("rFW2_0050_" + Conversions.ToString(i)); ++i)
			{
				mFALSA_0055 = mFALSA_0055 + getLong("mFW2_0150_" + Conversions.ToString(i)) 
					+ getLong("mFW2_0170_" + Conversions.ToString(i)); 
			}
			mFALSA_0055 = setLong("mFALSA_0055",mFALSA_0055 
				+ getLong("mF1040_1040") + getLong("mF1040_1080"));
			long mFALSA_0060 = getLong("mFALSA_0060");
			long mFALSA_0070 = getLong("mFALSA_0070");
			long mFALSA_0075 = setLong("mFALSA_0075",mFALSA_0050 + mFALSA_0055 + mFALSA_0060 + mFALSA_0070);
			long mFALSA_0080 = setLong("mFALSA_0080",getLong("mFSCHA_0160"));
			setString("sFALSA_0090",getString("sFSCHA_0180"));
			long mFALSA_0085 = setLong("mFALSA_0085",getLong("mFSCHA_0195"));
long mFALSA_0093 = setLong("mFALSA_0093",getLong("mFSCHA_0205"));
			long mFALSA_0095 = setLong("mFALSA_0095",getLong("mFSCHA_0203"));
			long mFALSA_0100 = setLong("mFALSA_0100",getLong("mFSCHA_0207"));
			long mFALSA_0105 = setLong("mFALSA_0105", mFALSA_0080 + mFALSA_0085 + mFALSA_0095 + mFALSA_0100);
			long mFALSA_0110 = setLong("mFALSA_0110",getLong("mFSCHA_0350"));
			long mFALSA_0115 = setLong("mFALSA_0115",getLong("mFSCHA_0360"));
			long mFALSA_0120 = setLong("mFALSA_0120",getLong("mFSCHA_0370"));
			long mFALSA_0125 = setLong("mFALSA_0125", mFALSA_0110 + mFALSA_0115 + mFALSA_0120);
			// Used only when P4684 is set. A nonzero amount is reduced by 10 percent of income, so
			// 8000 with income 50000 leaves 3000; zero skips the reduction.
			long mF4684_0430 = setLong("mFALSA_0130",!B("P4684") ? 0 : getLong("mF4684_0430"));
			long mFALSA_0135,mFALSA_0140;
			if (mF4684_0430 == 0)
			{
				mFALSA_0135 = setLong("mFALSA_0135",0);
				mFALSA_0140 = setLong("mFALSA_0140",0);
			}
			else
			{
				mFALSA_0135 = setLong("mFALSA_0135",0.10 * mAdjustedInc);
				mFALSA_0140 = nsetLong("mFALSA_0140",mF4684_0430 - mFALSA_0135);
			}
			long mFALSA_0145 = setLong("mFALSA_0145",getLong("mFSCHA_0410"));
			long mFALSA_0155 = setLong("mFALSA_0155",getLong("mFSCHA_0435"));
			long mFALSA_0165 = setLong("mFALSA_0165", mFALSA_0145 + mFALSA_0155);
			long mFALSA_0170,mFALSA_0175;
			// The 2 percent floor applies only when mFALSA_0165 is nonzero, so 1500 with income
			// 50000 leaves 500.
			if (mFALSA_0165 == 0)
			{
				mFALSA_0170 = setLong("mFALSA_0170",0);	
			}
			else
			{
				mFALSA_0170 = nsetLong("mFALSA_0170",0.02 * mAdjustedInc);
			}
			mFALSA_0175 = nsetLong("mFALSA_0175", mFALSA_0165 - mFALSA_0170);
			long mFALSA_0180 = setLong("mFALSA_0180",getLong("mFSCHA_0495"));
			long mFALSA_0187 = getLong("mFALSA_0187");
            long mFALSA_0190 = nsetLong("mFALSA_0190", (mFALSA_0045 + mFALSA_0075 + mFALSA_0105 + mFALSA_0125 + 
				mFALSA_0140 + mFALSA_0175 + mFALSA_0180 + mFALSA_0187));
			// PALSA is true only for a positive total.
			setBoolean("PALSA",mFALSA_0190 > 0);
			setLong("mFAL40_0385",mFALSA_0190);
		}
}}
