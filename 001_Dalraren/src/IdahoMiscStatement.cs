/*
 * Copies three Form 40 strings and a federal SSN into the Idaho miscellaneous statement, which is
 * titled and flagged as included.
 */
using Dalraren.@base;
public class IdahoMiscStatement : TaxCalculation
{
public override void docalc()
{
	bool isnull = true;
	this.setString("sFIDST_0060", this.getString("sFID40_0060"));
	this.setString("sFIDST_0065", this.getString("sFID40_0065"));
	this.setString("sFIDST_0070", this.getString("sFID40_0070"));
	this.setString("ssnFIDST_0055", this.getString("ssnF1040_0030"));
	this.addTitle("Idaho Misc Statement");
	this.setBoolean("rbFIDSTMT", true);
	// XOR with true negates isNull, so PIDST is true only when sFIDST_0080 has a value.
	this.setBoolean("PIDST", this.isNull("sFIDST_0080") ^ isnull);
}

public IdahoMiscStatement()
{
}
}
