/*
 * Builds the Illinois 1040 from federal return values. It copies header data, checks the
 * self-prepared signer fields, then computes the form lines in order: income, tax, credits,
 * payments and the final refund or amount owed. Optional schedules run as subcalculations through
 * CallSub at the point their lines are needed. When a schedule is not selected, its page flag is
 * turned off and the lines it would supply are set to zero, so the reads that follow do not pick
 * up a leftover value. Values move through the shared field store with get and set calls, and
 * setLong returns the stored value, so each line can feed the next; validation problems are
 * recorded with addError and do not stop the calculation.
 */
using Dalraren.fily9;
using Dalraren.@base;
using com.ms.vjsharp.lang;

public class IllinoisForm1040 : TaxCalculation
{
public override void docalc()
{
	this.setBoolean("rbFILGR_PACKEDFORMS", true);
	this.addTitle("Illinois 1040 State Taxes");
	if (this.B("rbFPREP"))
	{
		this.setString("sFIL40_0800L10", "");
	}
	else
	{
		this.setString("sFIL40_0800L10", "");
	}
	this.setString("mFIL40_0132", "");
	// The value is reduced to its digits and given eight trailing zeros, so it has at least eight
	// characters before RPad sizes it to 8; it is only touched when it reads as a positive number.
	if (this.getLong("sFIL4B_0810L8") > 0)
	{
		this.setString("sFIL4B_0810L8", this.RPad(TaxCalculation.strip(this.getString("sFIL4B_0810L8"), "0123456789") + "00000000", 8));
	}
	if (this.getLong("sFIL4B_0820L8") > 0)
	{
		this.setString("sFIL4B_0820L8", this.RPad(TaxCalculation.strip(this.getString("sFIL4B_0820L8"), "0123456789") + "00000000", 8));
	}
	// These 12-character fields are tested by string length, not numeric value, and are padded
	// without removing non-digit characters.
	if (com.ms.vjsharp.lang.StringImpl.length(this.getString("sFIL4B_0812L12")) > 0)
	{
		this.setString("sFIL4B_0812L12", this.RPad(this.getString("sFIL4B_0812L12") + "000000000000", 12));
	}
	if (com.ms.vjsharp.lang.StringImpl.length(this.getString("sFIL4B_0822L12")) > 0)
	{
		this.setString("sFIL4B_0822L12", this.RPad(this.getString("sFIL4B_0822L12") + "000000000000", 12));
	}
	// The padding above runs before the checks below, so isNull sees the padded values.
	this.setString("sFILGR_0300L1F10", "LEDGERWORX");
	this.setString("sFILGR_0300F11L31", this.getString("rFPREP_1340"));
	this.setString("sFILGR_0300F42L10", this.getString("telFPREP_1420"));
	this.setString("sFILGR_0300F52L13", this.getString("chFPREP_1338"));
	// The preparer SSN is preferred, and the EIN is used only when the SSN is empty.
	this.setString("sFILGR_0300F63L16", this.isNull("ssnFPREP_1360") ? this.getString("einFPREP_1380") : this.getString("ssnFPREP_1360"));
	// The signer block must be filled only when rbFPREP is off. The second signer's fields are
	// required for filing status FS2 and must be empty otherwise; with rbFPREP on, every field in
	// the block must be empty.
	if (!this.B("rbFPREP"))
	{
		this.setString("sFIL4B_0924", "O");
		if (this.isNull("telFIL4B_0800L10"))
		{
			this.addError("telFIL4B_0800L10", "This is required");
		}
		if (this.isNull("sFIL4B_0810L8"))
		{
			this.addError("sFIL4B_0810L8", "This is required");
		}
		if (this.isNull("mFIL4B_0811L12"))
		{
			this.addError("mFIL4B_0811L12", "This is required");
		}
		if (this.isNull("sFIL4B_0812L12"))
		{
			this.addError("sFIL4B_0812L12", "This is required");
		}
		if (this.isNull("zipFIL4B_0813L12"))
		{
			this.addError("zipFIL4B_0813L12", "This is required");
		}
		if (this.isNull("sFIL4B_0814L46"))
		{
			this.addError("sFIL4B_0814L46", "This is required");
		}
		if (this.isNull("sFIL4B_0815L46"))
		{
			this.addError("sFIL4B_0815L46", "This is required");
		}
		if (this.isNull("sFIL4B_0816L46"))
		{
			this.addError("sFIL4B_0816L46", "This is required");
		}
		if (this.isNull("sFIL4B_0817L5"))
		{
			this.addError("sFIL4B_0817L5", "This is required");
		}
		if (this.isNull("sFIL4B_0818L3"))
		{
			this.addError("sFIL4B_0818L3", "This is required");
		}
		if (this.B("rbF1040_FS2"))
		{
			if (this.isNull("sFIL4B_0820L8"))
			{
				this.addError("sFIL4B_0820L8", "This is required");
			}
			if (this.isNull("mFIL4B_0821L12"))
			{
				this.addError("mFIL4B_0821L12", "This is required");
			}
			if (this.isNull("sFIL4B_0822L12"))
			{
				this.addError("sFIL4B_0822L12", "This is required");
			}
			if (this.isNull("sFIL4B_0824L46"))
			{
				this.addError("sFIL4B_0824L46", "This is required");
			}
			if (this.isNull("sFIL4B_0825L46"))
			{
				this.addError("sFIL4B_0825L46", "This is required");
			}
			if (this.isNull("sFIL4B_0826L46"))
			{
				this.addError("sFIL4B_0826L46", "This is required");
			}
			if (this.isNull("sFIL4B_0827L5"))
			{
				this.addError("sFIL4B_0827L5", "This is required");
			}
			if (this.isNull("sFIL4B_0828L3"))
			{
				this.addError("sFIL4B_0828L3", "This is required");
			}
		}
		else
		{
			if (!this.isNull("sFIL4B_0820L8"))
			{
				this.addError("sFIL4B_0820L8", "Must be empty");
			}
			if (!this.isNull("mFIL4B_0821L12"))
			{
				this.addError("mFIL4B_0821L12", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0822L12"))
			{
				this.addError("sFIL4B_0822L12", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0824L46"))
			{
				this.addError("sFIL4B_0824L46", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0825L46"))
			{
				this.addError("sFIL4B_0825L46", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0826L46"))
			{
				this.addError("sFIL4B_0826L46", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0827L5"))
			{
				this.addError("sFIL4B_0827L5", "Must be empty");
			}
			if (!this.isNull("sFIL4B_0828L3"))
			{
				this.addError("sFIL4B_0828L3", "Must be empty");
			}
		}
	}
	else
	{
		if (!this.isNull("telFIL4B_0800L10"))
		{
			this.addError("telFIL4B_0800L10", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0810L8"))
		{
			this.addError("sFIL4B_0810L8", "Must be empty for paid preparer");
		}
		if (!this.isNull("mFIL4B_0811L12"))
		{
			this.addError("mFIL4B_0811L12", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0812L12"))
		{
			this.addError("sFIL4B_0812L12", "Must be empty for paid preparer");
		}
		if (!this.isNull("zipFIL4B_0813L12"))
		{
			this.addError("zipFIL4B_0813L12", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0814L46"))
		{
			this.addError("sFIL4B_0814L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0815L46"))
		{
			this.addError("sFIL4B_0815L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0816L46"))
		{
			this.addError("sFIL4B_0816L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0817L5"))
		{
			this.addError("sFIL4B_0817L5", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0818L3"))
		{
			this.addError("sFIL4B_0818L3", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0820L8"))
		{
			this.addError("sFIL4B_0820L8", "Must be empty for paid preparer");
		}
		if (!this.isNull("mFIL4B_0821L12"))
		{
			this.addError("mFIL4B_0821L12", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0822L12"))
		{
			this.addError("sFIL4B_0822L12", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0824L46"))
		{
			this.addError("sFIL4B_0824L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0825L46"))
		{
			this.addError("sFIL4B_0825L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0826L46"))
		{
			this.addError("sFIL4B_0826L46", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0827L5"))
		{
			this.addError("sFIL4B_0827L5", "Must be empty for paid preparer");
		}
		if (!this.isNull("sFIL4B_0828L3"))
		{
			this.addError("sFIL4B_0828L3", "Must be empty for paid preparer");
		}
	}
	this.setLong("mFILGR_FSIZE", 6);
	this.setLong("mFILGR_FMULT", 1000);
	// Header lines are straight copies of federal fields, with no reformatting.
	this.setString("ssnFIL40_0010", this.getString("ssnF1040_0010"));
	this.setDate("dFIL40_0020", this.getDate("dF1040_0020"));
	this.setString("ssnFIL40_0030", this.getString("ssnF1040_0030"));
	this.setDate("dFIL40_0040", this.getDate("dF1040_0040"));
	this.setString("sFIL40_0056L16", this.getString("rF1040_9000"));
	this.setString("sFIL40_0057L1", this.getString("sF1040_9010"));
	this.setString("sFIL40_0051L32", this.getString("rF1040_9020"));
	this.setString("sFIL40_0052L3", this.getString("sF1040_9030"));
	this.setString("sFIL40_0058L16", this.getString("sF1040_9040"));
	this.setString("sFIL40_0059L1", this.getString("sF1040_9050"));
	this.setString("sFIL40_0053L32", this.getString("sF1040_9060"));
	this.setString("sFIL40_0054L3", this.getString("sF1040_9070"));
	this.setString("sFIL40_0062L35", this.getString("sF1040_0062"));
	this.setString("sFIL40_0064L35", this.getString("sF1040_0064"));
	this.setString("sFIL40_0066L22", this.getString("sF1040_0066"));
	this.setString("sFIL40_0070L35", this.getString("sF1040_0070A"));
	this.setString("sFIL40_0080L35", this.getString("sF1040_0080"));
	this.setString("sFIL40_0083L20", this.getString("sF1040_0083"));
	this.setString("sFIL40_0087L2", this.getString("stateF1040_0087"));
	this.setString("zipFIL40_0095", this.getString("zipF1040_0087"));
	this.setBoolean("rbFIL1040", true);
	this.setBoolean("PIL40", true);
	// A filing status box is set only when none of these four federal flags is on. FS1 and FS4
	// both map to box C1, and FS5 maps to C4.
	if (!this.B("rbF1040_0160") && !this.B("rbF1040_0163") && !this.B("rbF1040_0230") && !this.B("rbF1040_0210"))
	{
		if (this.B("rbF1040_FS1"))
		{
			this.setBoolean("rbFIL40_0130C1", true);
		}
		else if (this.B("rbF1040_FS2"))
		{
			this.setBoolean("rbFIL40_0130C2", true);
		}
		else if (this.B("rbF1040_FS3"))
		{
			this.setBoolean("rbFIL40_0130C3", true);
		}
		else if (this.B("rbF1040_FS4"))
		{
			this.setBoolean("rbFIL40_0130C1", true);
		}
		else if (this.B("rbF1040_FS5"))
		{
			this.setBoolean("rbFIL40_0130C4", true);
		}
	}
	long line200 = this.setLong("mFIL40_0200", this.getLong("mF1040_0750"));
	long line210 = this.setLong("mFIL40_0210", this.getLong("mF1040_0385"));
	if (this.B("rbF1040_0810"))
	{
		this.CallSub(new IllinoisScheduleSmMb());
	}
	else
	{
		this.setBoolean("PILSM", false);
		this.setLong("mFIL40_0230", 0);
		this.setLong("mFIL40_0330", 0);
	}
	long line230 = this.getLong("mFIL40_0230");
	long line250 = this.setLong("mFIL40_0250", line200 + line210 + line230);
	long line280 = this.setLong("mFIL40_0280", this.getLong("mF1040_0557") + this.getLong("mF1040_0495"));
	long line300 = this.setLong("mFIL40_0300", this.getLong("mF1040_0420"));
	long line330 = this.getLong("mFIL40_0330");
	long line350 = this.setLong("mFIL40_0350", line280 + line300 + line330);
	long line360 = this.nsetLong("mFIL40_0360", line250 - line350);
	long line380 = this.setLong("mFIL40_0380", 2000L * this.setLong("mFIL40_0370L2", this.getLong("mF1040_0355")));
	long line390;
	if (this.B("PILID") && this.getLong("mFILID_1100") > 0L)
	{
		line390 = this.setLong("mFIL40_0390", this.setLong("mFIL40_0371L1", 0L));
	}
	else
	{
		int exemptionCount;
		if (this.B("rbF1040EZ"))
		{
			// For EZ returns, one is counted unless rbF1040_0770 is set, plus one more when
			// rbF1040_1130 is set without rbF1040EZ_0775.
			exemptionCount = (this.B("rbF1040_0770") ? 0 : 1) + ((!this.B("rbF1040_1130") || this.B("rbF1040EZ_0775")) ? 0 : 1);
		}
		else
		{
			exemptionCount = (this.B("rbF1040_0160") ? 0 : 1) + ((this.B("rbF1040_0230") && !this.B("rbF1040_0163")) ? 1 : 0);
		}
		line390 = this.setLong("mFIL40_0390", 2000L * this.setLong("mFIL40_0371L1", (long)exemptionCount));
	}
	long line420 = this.setLong("mFIL40_0420", 1000L * this.setLong("mFIL40_0415L1", (long)((((!this.setBoolean("rbFIL40_0400", this.B("rbF1040_0772"))) ? 0 : 1) + ((!this.setBoolean("rbFIL40_0410", this.B("rbF1040_0776"))) ? 0 : 1)))));
	long line430 = this.setLong("mFIL40_0430", 1000L * this.setLong("mFIL40_0425L1", (long)((((!this.setBoolean("rbFIL40_0401", this.B("rbF1040_0774"))) ? 0 : 1) + ((!this.setBoolean("rbFIL40_0411", this.B("rbF1040_0778"))) ? 0 : 1)))));
	long line440 = this.setLong("mFIL40_0440", line380 + line390 + line420 + line430);
	long line450;
	long line470;
	long line490;
	if (this.B("rbFIL40_0460") || this.B("rbFIL40_0461"))
	{
		line450 = this.nsetLong("mFIL40_0450", 0L);
		if (this.B("rbFIL1040NR"))
		{
			this.CallSub(new IllinoisNonresidentForm1040());
		}
		else
		{
			this.setBoolean("PIL1040NR", false);
			this.setLong("mFIL40_0470", 0L);
		}
		line470 = this.getLong("mFIL40_0470");
		line490 = this.getLong("mFIL40_0490");
	}
	else
	{
		line450 = this.nsetLong("mFIL40_0450", line360 - line440);
		this.setBoolean("PIL1040NR", false);
		line470 = this.setLong("mFIL40_0470", 0L);
		line490 = this.nsetLong("mFIL40_0490", (long)(0.03 * (double)line450));
	}
	long line492 = this.getLong("mFIL40_0492");
	long line494 = this.setLong("mFIL40_0494", line490 - line492);
	long netTax = this.setLong("mFIL40_0494", line494);
	if (this.B("rbFIL1040CR"))
	{
		this.CallSub(new IllinoisScheduleCr());
	}
	else
	{
		this.setBoolean("PILCR", false);
		this.setLong("mFIL4B_0520", 0L);
	}
	// A nonzero mF1040_1180 turns the ICR flag on. The flag is only ever set true in this method,
	// never cleared here.
	if (this.getLong("mF1040_1180") != 0)
	{
		this.setBoolean("rbFILSCHICR", true);
	}
	if (this.B("rbFILSCHICR"))
	{
		this.CallSub(new IllinoisScheduleIcr());
	}
	else
	{
		this.setBoolean("PILIC", false);
		this.setBoolean("PILID", false);
	}
	if (!this.B("PILIC"))
	{
		this.setLong("mFIL4B_0540", 0L);
		this.setLong("mFIL4B_0590", 0L);
	}
	long line520 = this.getLong("mFIL4B_0520");
	long line540 = this.getLong("mFIL4B_0540");
	long line550 = this.getLong("mFIL4B_0550");
	long line560 = this.setLong("mFIL4B_0560", line520 + line540 + line550);
	long line570 = this.nsetLong("mFIL4B_0570", netTax - line560);
	if (this.B("rbFIL1099G"))
	{
		this.CallSub(new Form1099GIllinois());
	}
	else
	{
		this.setBoolean("PIL9G", false);
		this.setLong("mFIL4B_0575A", 0L);
	}
	long line575 = this.setLong("mFIL4B_0575", this.getStateWithholding("IL") + this.getLong("mFIL4B_0575A"));
	long line580 = this.getLong("mFIL4B_0580");
	long line585 = this.getLong("mFIL4B_0585");
	long line590 = this.getLong("mFIL4B_0590");
	long line595 = this.setLong("mFIL4B_0595", line575 + line580 + line585 + line590);
	long line600 = this.nsetLong("mFIL4B_0600", line595 - line570);
	long line610 = this.nsetLong("mFIL4B_0610", line570 - line595);
	long line620 = this.getLong("mFIL4B_0620");
	long line650 = this.setLong("mFIL4B_0650", this.getLongTotal("mFILSG_", "0630,0631,0632,0633,0634,0635,0636,0637,0638,0639,0640,0641,0642,0643,0644,0645,0646"));
	this.setLong("mFILSG_0700", line650);
	this.setBoolean("PILSG", line650 != 0L);
	long line660 = this.setLong("mFIL4B_0660", line620 + line650);
	long line670 = this.setLong("mFIL4B_0670", (line600 > 0L && line600 > line660) ? (line600 - line660) : 0L);
	long line690 = this.nsetLong("mFIL4B_0690", line670 - this.getLong("mFIL4B_0695"));
	long line700 = this.setLong("mFIL4B_0700", (line610 <= 0L) ? ((line600 > 0L && line600 < line660) ? (line660 - line600) : 0L) : (line610 + line660));
	this.setBoolean("PIL4B", true);
}

public IllinoisForm1040()
{
}
}
