namespace Dalraren.fcoy9
{

	using Utilities = com.ms.vjsharp.util.Utilities;

	public class ColoradoForm104 : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.setString("vsFCO104_0325F1L39", "sFSUM_0190");
			// One-time reset: unless rbFCO104_2009A holds, fields mFCO104_0445 through
			// mFCO104_0995 are blanked in steps of five (i = 445 gives "mFCO104_0445"). The flag
			// is then set, so later runs keep what was entered.
			if (!this.B("rbFCO104_2009A"))
			{
				for (int i = 445; i < 999; i += 5)
				{
					this.setString("mFCO104_0" + i, "");
				}
				this.setBoolean("rbFCO104_2009A", true);
			}
			this.addTitle("Colorado Form 104 Taxes");
			this.setBoolean("rbFCO104", true);
			this.setBoolean("PCO104", true);
			this.setString("sFCO104_0300F1L10", "FILINGHOUS");
			this.setString("sFCO104_0300F11L31", this.getString("rFPREP_1340"));
			this.setString("sFCO104_0300F42L10", this.getString("telFPREP_1420"));
			this.setString("sFCO104_0300F52L13", this.getString("chFPREP_1338"));
			this.setString("sFCO104_0320F1L20", "FILINGHOUSE.EXAMPLE");
			this.setString("sFCO104_0320F21L20", "PO BOX 100");
			this.setString("sFCO104_0320F41L10", "SPRINGDALE");
			this.setString("sFCO104_0320F51L2", "MD");
			this.setString("sFCO104_0320F53L5", "00000");
			this.setString("sFCO104_0320F58L12", "555-555-0100");
			this.setDate("dFCO104_0305F30L8", this.getDate("dF8879_0010"));
			this.setLong("mFCO104_FSIZE", 7L);
			this.setDate("dFCO104_0305F39L8", this.getDate("dF8879_0040"));
			// Each selected form adds its code and a comma, and the trailing comma is stripped
			// below, so W-2 and 1099-G data give "W,G".
			string formCodes = "";
			if (this.B("rbFW2") && !this.isNull("rFW2_0050_0"))
			{
				formCodes = formCodes + "W,";
			}
			if (this.B("rbFW2G") && !this.isNull("rFW2G_0020_0"))
			{
				formCodes = formCodes + "WG,";
			}
			if (this.B("rbF1099RI") && this.B("P1099RI"))
			{
				formCodes = formCodes + "R,";
			}
			if (this.B("rbFCO99G") && this.B("PCO99G"))
			{
				formCodes = formCodes + "G,";
			}
			if (this.B("rbFCO99M") && this.B("PCO99M"))
			{
				formCodes = formCodes + "M,";
			}
			if (this.B("PCO104N"))
			{
				formCodes = formCodes + "N,";
			}
			if (this.B("PCO05"))
			{
				formCodes = formCodes + "5,";
			}
			if (this.B("PCO1316"))
			{
				formCodes = formCodes + "6,";
			}
			if (com.ms.vjsharp.lang.StringImpl.endsWith(formCodes, ","))
			{
				formCodes = com.ms.vjsharp.lang.StringImpl.substring(formCodes, 0, com.ms.vjsharp.lang.StringImpl.length(formCodes) - 1);
			}
			this.setString("sFCO104_0305F1L20", this.RPad(formCodes, 20));
			this.setDate("dFCO104_0305F21L8", new java.util.Date());
			long line0350 = this.setLong("mFCO104_0350", this.getLong("mF1040_0820"));
			long line0355 = this.setLong("mFCO104_0355", this.B("rbFSCHA") ? this.getLong("mFSCHA_0090") : 0L);
			long line0360 = this.getLong("mFCO104_0360");
			long line0365 = this.setLong("mFCO104_0365", line0350 + line0355 + line0360);
			long line0370 = this.setLong("mFCO104_0370", this.getLong("mF1040_0420"));
			long line0375 = this.getLong("mFCO104_0375");
			long line0380 = this.getLong("mFCO104_0380");
			long line0385 = this.getLong("mFCO104_0385");
			long line0390 = this.getLong("mFCO104_0390");
			long line0395 = this.getLong("mFCO104_0395");
			long line0400 = this.getLong("mFCO104_0400");
			long line0405 = this.getLong("mFCO104_0405");
			// ColoradoForm104Pn and CalcTax both read 0410 and 0415, so these lines must be set
			// before the part-year step below.
			long line0410 = this.setLong("mFCO104_0410", line0370 + line0375 + line0380 + line0385 + line0390 + line0395 + line0400 + line0405);
			long line0415 = this.setLong("mFCO104_0415", line0365 - line0410);
			// The part-year step writes its prorated tax to mFCO104_0420 and sets PCO104N, so 0420
			// is then read back instead of being recomputed with CalcTax.
			if (this.B("rbFCO104PN"))
			{
				this.CallSub(new ColoradoForm104Pn());
			}
			else
			{
				this.setBoolean("PCO104N", false);
			}
			long line0420;
			if (this.B("PCO104N"))
			{
				line0420 = this.getLong("mFCO104_0420");
			}
			else
			{
				line0420 = this.setLong("mFCO104_0420", Dalraren.fcoy9.ColoradoForm104.CalcTax(line0415));
			}
			long line0425 = this.getLong("mFCO104_0425");
			long line0430 = this.getLong("mFCO104_0430");
			long line0435 = this.setLong("mFCO104_0435", line0420 + line0425 + line0430);
			if (this.B("rbFCO104CR1"))
			{
				this.CallSub(new ColoradoForm104CrPartI());
			}
			else
			{
				this.setBoolean("PCO104CR1", false);
			}
			if (this.B("rbFCO104CR2"))
			{
				this.CallSub(new ColoradoForm104CrPartII());
			}
			else
			{
				this.setBoolean("PCO104CR2", false);
			}
			if (this.B("rbFCO104CR3"))
			{
				this.CallSub(new ColoradoForm104CrPartIII());
			}
			else
			{
				this.setBoolean("PCO104CR3", false);
			}
			if (this.B("PCO104CR1") || this.B("PCO104CR2") || this.B("PCO104CR3"))
			{
				// formCodes has already lost its trailing comma, so "C" takes a leading comma only
				// when the list is non-empty: "W,G" becomes "W,G,C" and "" becomes "C".
				formCodes = formCodes + (formCodes == "" ? "C" : ",C");
				this.setString("sFCO104_0305F1L20", this.RPad(formCodes, 20));
			}
			setBoolean("PCO104R", (B("PCO104CR1") || B("PCO104CR2") || B("PCO104CR3")) ? true : false);
			long line0440 = this.getLong("mFCO104_0440");
			long line0445 = this.setLong("mFCO104_0445", line0435 - line0440);
			long line0450 = this.setLong("mFCO104_0450", this.getStateWithholding("CO"));
			long line0455 = this.getLong("mFCO104_0455");
			long line0460 = this.getLong("mFCO104_0460");
			long line0465 = this.nsetLong("mFCO104_0465", line0450 + line0455 + line0460);
			long line0470 = this.setLong("mFCO104_0470", this.getLong("mF1040_0750"));
			long line0475;
			long line0555 = this.setLong("mFCO104_0555", this.getLongTotal("mFCO104_", "0485,0490,0495,0500,0505,0510,0515,0520,0525,0530,0535,0540,0545,0550"));
			long line0560;
			long line0565 = this.getLong("mFCO104_0565");
			long line0570 = this.getLong("mFCO104_0570");
			long line0575 = this.getLong("mFCO104_0575");
			long line0580;
			// When tax exceeds payments, 0475, 0480 and 0560 are zero and 0580 owes the shortfall
			// plus 0565 through 0575 and 0555; for example 0445 = 1000, 0465 = 700, 0555 = 50 and
			// the rest zero give 0580 = 350.
			if (line0445 > line0465)
			{
				line0475 = this.nsetLong("mFCO104_0475", 0L);
				this.setLong("mFCO104_0480", 0L);
				line0560 = this.nsetLong("mFCO104_0560", 0L);
				line0580 = this.nsetLong("mFCO104_0580", line0445 - line0465 + line0565 + line0570 + line0575 + line0555);
			}
			else
			{
				line0475 = this.nsetLong("mFCO104_0475", line0465 - line0445);
				// 0480 is reset to zero if it exceeds what is left after 0555; for example an
				// overpayment of 500 with 0555 = 100 and 0480 = 450 leaves 400 < 450, so 0480
				// becomes 0 and 0560 = 400.
				if (line0475 - line0555 < this.getLong("mFCO104_0480"))
				{
					this.setLong("mFCO104_0480", 0L);
				}
				line0560 = this.nsetLong("mFCO104_0560", line0475 - line0555 - this.getLong("mFCO104_0480"));
				line0580 = this.nsetLong("mFCO104_0580", 0L);
			}
			// Fields mFCO104_0585 through mFCO104_0995 are blanked on every run, after all the
			// lines above are set.
			for (int i = 585; i < 999; i += 5)
			{
				this.setString("mFCO104_0" + i, "");
			}
		}

		/// <summary>
		/// Returns the tax for inc: 10 or less gives 0, up to 100 gives a step of 1 to 4, and
		/// anything higher gives the amount times 0.0463 plus 0.49 through doubleToLong. Incomes
		/// strictly between 100 and 50000 first move to the middle of their 100 band. For example,
		/// inc = 12345 gives (12344 / 100) * 100 + 50 = 12350, and 12350 * 0.0463 + 0.49 = 572.295,
		/// giving 572. From 50000 up, the unrounded income is used.
		/// </summary>
		public static long CalcTax(long inc)
		{
			long tax = 0L;
			long roundedIncome = inc;
			if (roundedIncome > 100L && roundedIncome < 50000L)
			{
				roundedIncome = (inc - 1L) / 100L * 100L + 50L;
			}
			if (inc <= 10)
			{
				tax = 0L;
			}
			else if (roundedIncome <= 30)
			{
				tax = 1L;
			}
			else if (roundedIncome <= 50)
			{
				tax = 2L;
			}
			else if (roundedIncome <= 75)
			{
				tax = 3L;
			}
			else if (roundedIncome <= 100)
			{
				tax = 4L;
			}
			else if (roundedIncome <= 50000L)
			{
				tax = Utilities.doubleToLong((double)roundedIncome * 0.0463 + 0.49);
			}
			else
			{
				tax = Utilities.doubleToLong((double)roundedIncome * 0.0463 + 0.49);
			}
			return tax;
		}
	}
}
