/*
 * Copies FNC40 values into the FVANC attachment schedule, after flagging it as selected and
 * present. Each value moves through the accessor pair that matches its prefix: getLong/setLong for
 * m amounts, getDouble/setDouble for f values and getDate/setDate for d dates. Changing a field's
 * type therefore means changing both calls.
 */
using Dalraren.@base;
namespace Dalraren.fvay9
{
    /// <summary>
    /// State attachment calculations.
    /// </summary>
    public class cvanc : TaxCalculation
    {
        public override void  docalc()
        {
            setBoolean("rbFVASCHNC", true);
            setBoolean("PVANC", true);
            setLong("mFVANC_0051L1", (B("") ? 1 : (B("") ? 2 : (B("") ? 3 : (B("") ? 4 : (B("") ? 5 : 0))))));
            // The same source, fFNC40_0770, feeds both fFVANC_0052 and fFVANC_0068.
            setDouble("fFVANC_0052", getDouble("fFNC40_0770"));
            setLong("mFVANC_0053", getLong("mFNC40_0390"));
            setLong("mFVANC_0054", getLong("mFNC40_0410"));
            setLong("mFVANC_0055", getLong("mFNC40_0415"));
            setLong("mFVANC_0056", getLong("mFNC40_0495"));
            setLong("mFVANC_0057", getLong("mFNC40_0395"));
            setLong("mFVANC_0058", getLong("mFNC40_0400"));
            setLong("mFVANC_0059", getLong("mFNC40_0645"));
            setLong("mFVANC_0060", getLong("mFNC40_0650"));
            setLong("mFVANC_0061", getLong("mFNC40_0405"));
            setLong("mFVANC_0062", getLong("mFNC40_0655"));
            setLong("mFVANC_0063", getLong("mFNC40_0420"));
            setLong("mFVANC_0064", getLong("mFNC40_0720"));
            setLong("mFVANC_0065", getLong("mFNC40_0725"));
            setLong("mFVANC_0066", getLong("mFNC40_0730"));
            setLong("mFVANC_0067", getLong("mFNC40_0735"));
            setDouble("fFVANC_0068", getDouble("fFNC40_0770"));
            // The four dates are copied crosswise: 0069 gets 0310A, 0070 gets 0310C, 0071 gets
            // 0310B and 0072 gets 0310D.
            setDate("dFVANC_0069", getDate("dFNC40_0310A"));
            setDate("dFVANC_0070", getDate("dFNC40_0310C"));
            setDate("dFVANC_0071", getDate("dFNC40_0310B"));
            setDate("dFVANC_0072", getDate("dFNC40_0310D"));
            // Suffixed names such as mFNC40_0305F45L12 and mFVANC_0079L2 are used whole as field
            // keys.
            setLong("mFVANC_0073", getLong("mFNC40_0305F45L12"));
            setLong("mFVANC_0074", getLong("mFNC40_0665"));
            setDouble("fFVANC_0075", getDouble("fFNC40_0670"));
            setLong("mFVANC_0076", getLong("mFNC40_0680"));
            setLong("mFVANC_0077", getLong("mFNC40_0685"));
            setLong("mFVANC_0078", getLong("mFNC40_0690"));
            setLong("mFVANC_0079L2", getLong("mFNC40_0755"));
            // Targets 0080 to 0087 draw from the 0545 to 0580 source block, but not in sorted
            // order.
            setLong("mFVANC_0080", getLong("mFNC40_0550"));
            setLong("mFVANC_0081", getLong("mFNC40_0560"));
            setLong("mFVANC_0082", getLong("mFNC40_0565"));
            setLong("mFVANC_0083", getLong("mFNC40_0570"));
            setLong("mFVANC_0084", getLong("mFNC40_0575"));
            setLong("mFVANC_0085", getLong("mFNC40_0545"));
            setLong("mFVANC_0086", getLong("mFNC40_0555"));
            setLong("mFVANC_0087", getLong("mFNC40_0580"));
            setLong("mFVANC_0088", getLong("mFNC40_0630"));
            setLong("mFVANC_0089", getLong("mFNC40_0745"));
            setLong("mFVANC_0090", getLong("mFNC40_0635"));
        }

    }

}
