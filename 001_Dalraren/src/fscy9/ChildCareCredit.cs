using System;
namespace Dalraren.fscy9
{
    public class ChildCareCredit : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("South Carolina State Taxes SC SCH. TC-9 CREDIT FOR CHILD CARE PROGRAM 2009");
            setBoolean("rbFSCSCHTC9", true);
            setString("sFSCT9_0015L10", getString("rF1040_9000"));
            setString("sFSCT9_0020L14", getString("rF1040_9020"));
			long line9_0025 = getLong("mFSCT9_0025");
			long line9_0030 = getLong("mFSCT9_0030");
			long line9_0035 = getLong("mFSCT9_0035");
			long line9_0040 = getLong("mFSCT9_0040");
			long line9_0045 = setLong("mFSCT9_0045", getLong("mFSCT9_0085"));
			long line9_0050 = getLong("mFSCT9_0050");
			long line9_0055 = setLong("mFSCT9_0055", line9_0025 + line9_0030 + line9_0035 + line9_0040 + line9_0045 + line9_0050);
			long line9_0060 = getLong("mFSCT9_0060");
			long line9_0065 = setLong("mFSCT9_0065", line9_0055 + line9_0060);
			long line9_0070 = setLong("mFSCT9_0070", 200000 - line9_0060);
			long line9_0075 = setLong("mFSCT9_0075", Math.Min(line9_0055, Math.Min(200000, line9_0070)));
			long line9_0080 = setLong("mFSCT9_0080", line9_0075 * 0.5f);
			long line9_0110 = getLong("mFSCT9_0110");
			long line9_0115 = getLong("mFSCT9_0115");
			long line9_0120 = getLong("mFSCT9_0120");
			long line9_0125 = getLong("mFSCT9_0125");
			long line9_0130 = setLong("mFSCT9_0130", line9_0110 + line9_0115 + line9_0120 + line9_0125);
			long line9_0135 = setLong("mFSCT9_0135", line9_0130 * 0.5f);
			long line9_0140 = getLong("mFSCT9_0140");
			long line9_0145 = setLong("mFSCT9_0145", line9_0140 * 3000);
			long line9_0150 = setLong("mFSCT9_0150", Math.Min(line9_0135, line9_0145));
			long line9_0155 = getLong("mFSCT9_0155");
			long line9_0160 = getLong("mFSCT9_0160");
			long line9_0165 = setLong("mFSCT9_0165", line9_0155 + line9_0160);
			long line9_0170 = setLong("mFSCT9_0170", line9_0165 * 0.5f);
			long line9_0175 = getLong("mFSCT9_0175");
			long line9_0180 = setLong("mFSCT9_0180", line9_0175 * 3000);
			long line9_0185 = setLong("mFSCT9_0185", Math.Min(line9_0170, line9_0180));
			long line9_0190 = setLong("mFSCT9_0190", line9_0080);
			long line9_0195 = setLong("mFSCT9_0195", line9_0150);
			long line9_0200 = setLong("mFSCT9_0200", line9_0185);
			long line9_0205 = getLong("mFSCT9_0205");
			long line9_0210 = setLong("mFSCT9_0210", line9_0190 + line9_0195 + line9_0200 + line9_0205);
			long line9_0215 = getLong("mFSCT9_0215");
			long line9_0220 = setLong("mFSCT9_0220", Math.Min(line9_0210, line9_0215));
			setBoolean("PSCT9", line9_0220 > 0);
			setLong("mFSC40_0725", line9_0220);
			if (B("PSCT9"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
