/*
 * Totals Form 2439 entries: docalc walks indexed rows until the row key rF2439_0060_<i> is null,
 * adds each row's five amounts into running totals and checks each row's EIN and SSN. It then sets
 * the presence flag and writes the five totals.
 */
using Dalraren.@base;
public class Form2439Calculator : TaxCalculation
{

    public Form2439Calculator()
    { //Constructor
    }
    public override void docalc()
    {
        addTitle("Form 2439 Notice to Shareholder for Undistributed Long-Term Capital Gains");
        setBoolean("rbF2439", true);
        {
            int i = 0;
            bool foundBoxI = false;
            long mF2439_box1a = 0;
            long mF2439_box1b = 0;
            long mF2439_box1c = 0;
            long mF2439_box1d = 0;
            long mF2439_box2 = 0;
            // Rows must be numbered without gaps from 0, because the first null index ends the
            // scan and any later rows are never read.
            for (; !isNull(("rF2439_0060_" + i)); i++)
            {
                foundBoxI = true;

                mF2439_box1a += getLong(("mF2439_0190_" + i));
                mF2439_box1b += getLong(("mF2439_0210_" + i));
                mF2439_box1c += getLong(("mF2439_0220_" + i));
                mF2439_box1d += getLong(("mF2439_0225_" + i));
                mF2439_box2 += getLong(("mF2439_0230_" + i));

                if (isNull(("einF2439_0120_" + i)))
                {
                    addError("This is required.", "einF2439_0120_" + i);
                }

                // The row SSN must equal either the taxpayer's or the spouse's SSN, compared
                // ignoring case.
                if (!(string.Equals(getString(("ssnF2439_0130_" + i)), getString("ssnF1040_0010"), System.StringComparison.OrdinalIgnoreCase) || string.Equals(getString(("ssnF2439_0130_" + i)), getString("ssnF1040_0030"), System.StringComparison.OrdinalIgnoreCase)))
                {
                    addError(("ssnF2439_0130_" + i), "Must be Taxpayer or Spouse SSN");
                }
            }

            // foundBoxI is true only if at least one row exists; with no rows the totals below are
            // all written as zero.
            pFlag("P2439", foundBoxI);

            setLong("mF2439_1A", mF2439_box1a);
            setLong("mF2439_1B", mF2439_box1b);
            setLong("mF2439_1C", mF2439_box1c);
            setLong("mF2439_1D", mF2439_box1d);
            setLong("mF2439_2", mF2439_box2);
        }
    }
}
