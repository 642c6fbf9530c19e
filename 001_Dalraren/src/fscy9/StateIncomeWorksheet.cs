/*
 * Computes the I-333 worksheet in two parallel columns. Each column is split into the mFSCHSE_0088
 * or mFSCHSES_0088 part and the rest of mF1040_TEI or mF1040_SEI, then reduced by its adjustments.
 * The smaller result is multiplied by 0.007, clamped to 0..210, and stored in mFSCSW_0080 together
 * with PSCSW.
 */
using System;
namespace Dalraren.fscy9
{
	public class StateIncomeWorksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
            addTitle("South Carolina State Form I-333 STATE OF SOUTH CAROLINA DEPARTMENT OF REVENUE 2009");
			setBoolean("rbFSCSW", true);
			/***********Page1 of I-333***********/
            setString("sFSCSW_0015L10", getString("rF1040_9000"));
            setString("sFSCSW_0020L14", getString("rF1040_9020"));
            long line2 = setLong("mFSCSW_0025", getLong("mFSCHSE_0088"));
            long line4 = setLong("mFSCSW_0030", getLong("mFSCHSES_0088"));
			long line3 = setLong("mFSCSW_0035",getLong("mF1040_TEI")- line2);
			long line5 = setLong("mFSCSW_0040",getLong("mF1040_SEI")- line4);
			long line6 = setLong("mFSCSW_0045", line2 + line3);
			long line7 = setLong("mFSCSW_0050", line4 + line5);
			long line12 = setLong("mFSCSW_0055", getLong("mF1040_0640") + getLong("mF1040_0650") + getLong("mF1040_0670") + getLong("mF1040_0700") + getLongTotal("mFSCRR_", "0240,0250,0260,0290"));
			long line13 = getLong("mFSCSW_0060");
			long line14 = nsetLong("mFSCSW_0065", line6 - line12);
			long line15 = nsetLong("mFSCSW_0070", line7 - line13);
			long line16 = nsetLong("mFSCSW_0075", Math.Min(line14, line15));
			long tax_i333 = com.ms.vjsharp.util.Utilities.doubleToLong(line16 * 0.007f + 0.5);
			if (tax_i333 < 0)
				tax_i333 = 0;
			if (tax_i333 > 210)
				tax_i333 = 210;
			tax_i333 = setLong("mFSCSW_0080", tax_i333);
			setBoolean("PSCSW", tax_i333 > 0);
        }
    } //class
} //namespace
