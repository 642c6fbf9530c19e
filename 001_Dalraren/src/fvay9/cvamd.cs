/*
 * Fills the FVAMD attachment schedule by copying FMD05 amounts into consecutive FVAMD lines, after
 * flagging the schedule as selected and present. Nothing is computed. Each value is read when
 * docalc runs, so FMD05 must already hold its results for the copies to match. Sources do not
 * follow target order: a four-line header comes first, then targets in threes drawn from three
 * separate source ranges, then two closing runs.
 */
using Dalraren.@base;
namespace Dalraren.fvay9
{
    /// <summary>
    /// State attachment calculations.
    /// </summary>
    public class cvamd : TaxCalculation
    {
        public override void  docalc()
        {
            // Both flags are set unconditionally, so the schedule is selected and marked present
            // even when every copied amount is zero.
            setBoolean("rbFVASCHMD", true);
            setBoolean("PVAMD", true);
            setLong("mFVAMD_0051L1", (B("") ? 1 : (B("") ? 2 : (B("") ? 3 : (B("") ? 4 : (B("") ? 5 : (B("") ? 6 : 0)))))));
            // Targets 0052 to 0055 take sources 0435, 0445, 0530 and 0595. This header does not
            // follow the triple pattern below.
            setLong("mFVAMD_0052", getLong("mFMD05_0435"));
            setLong("mFVAMD_0053", getLong("mFMD05_0445"));
            setLong("mFVAMD_0054", getLong("mFMD05_0530"));
            setLong("mFVAMD_0055", getLong("mFMD05_0595"));
            // From 0056 on, targets come in threes: one from the 04xx source range, one from 05xx
            // and one from 06xx. Here 0056, 0057 and 0058 take 0450, 0535 and 0600.
            setLong("mFVAMD_0056", getLong("mFMD05_0450"));
            setLong("mFVAMD_0057", getLong("mFMD05_0535"));
            setLong("mFVAMD_0058", getLong("mFMD05_0600"));
            setLong("mFVAMD_0059", getLong("mFMD05_0455"));
            setLong("mFVAMD_0060", getLong("mFMD05_0540"));
            setLong("mFVAMD_0061", getLong("mFMD05_0605"));
            setLong("mFVAMD_0062", getLong("mFMD05_0460"));
            // Where a triple has no 05xx source, its middle target is set to zero, as here and at
            // 0078, 0087 and 0090.
            setLong("mFVAMD_0063", 0);
            setLong("mFVAMD_0064", getLong("mFMD05_0610"));
            setLong("mFVAMD_0065", getLong("mFMD05_0465"));
            setLong("mFVAMD_0066", getLong("mFMD05_0545"));
            setLong("mFVAMD_0067", getLong("mFMD05_0615"));
            setLong("mFVAMD_0068", getLong("mFMD05_0480"));
            setLong("mFVAMD_0069", getLong("mFMD05_0550"));
            setLong("mFVAMD_0070", getLong("mFMD05_0630"));
            setLong("mFVAMD_0071", getLong("mFMD05_0475"));
            setLong("mFVAMD_0072", getLong("mFMD05_0555"));
            setLong("mFVAMD_0073", getLong("mFMD05_0625"));
            setLong("mFVAMD_0074", getLong("mFMD05_0480"));
            setLong("mFVAMD_0075", getLong("mFMD05_0560"));
            setLong("mFVAMD_0076", getLong("mFMD05_0630"));
            setLong("mFVAMD_0077", getLong("mFMD05_0485"));
            setLong("mFVAMD_0078", 0);
            setLong("mFVAMD_0079", getLong("mFMD05_0635"));
            setLong("mFVAMD_0080", getLong("mFMD05_0490"));
            setLong("mFVAMD_0081", getLong("mFMD05_0565"));
            setLong("mFVAMD_0082", getLong("mFMD05_0640"));
            setLong("mFVAMD_0083", getLong("mFMD05_0495"));
            setLong("mFVAMD_0084", getLong("mFMD05_0570"));
            setLong("mFVAMD_0085", getLong("mFMD05_0645"));
            setLong("mFVAMD_0086", getLong("mFMD05_0500"));
            setLong("mFVAMD_0087", 0);
            setLong("mFVAMD_0088", getLong("mFMD05_0650"));
            setLong("mFVAMD_0089", getLong("mFMD05_0505"));
            setLong("mFVAMD_0090", 0);
            setLong("mFVAMD_0091", getLong("mFMD05_0655"));
            setLong("mFVAMD_0092", getLong("mFMD05_0510"));
            setLong("mFVAMD_0093", getLong("mFMD05_0575"));
            setLong("mFVAMD_0094", getLong("mFMD05_0660"));
            setLong("mFVAMD_0095", getLong("mFMD05_0515"));
            setLong("mFVAMD_0096", getLong("mFMD05_0580"));
            setLong("mFVAMD_0097", getLong("mFMD05_0665"));
            setLong("mFVAMD_0098", getLong("mFMD05_0520"));
            setLong("mFVAMD_0099", getLong("mFMD05_0585"));
            setLong("mFVAMD_0100", getLong("mFMD05_0670"));
            setLong("mFVAMD_0101", getLong("mFMD05_0525"));
            setLong("mFVAMD_0102", getLong("mFMD05_0590"));
            setLong("mFVAMD_0103", getLong("mFMD05_0675"));
            // Targets 0104 to 0113 copy sources 0760 to 0805 in steps of five.
            setLong("mFVAMD_0104", getLong("mFMD05_0760"));
            setLong("mFVAMD_0105", getLong("mFMD05_0765"));
            setLong("mFVAMD_0106", getLong("mFMD05_0770"));
            setLong("mFVAMD_0107", getLong("mFMD05_0775"));
            setLong("mFVAMD_0108", getLong("mFMD05_0780"));
            setLong("mFVAMD_0109", getLong("mFMD05_0785"));
            setLong("mFVAMD_0110", getLong("mFMD05_0790"));
            setLong("mFVAMD_0111", getLong("mFMD05_0795"));
            setLong("mFVAMD_0112", getLong("mFMD05_0800"));
            setLong("mFVAMD_0113", getLong("mFMD05_0805"));
            // The last five targets take the non-consecutive sources 0830, 0860, 0865, 0875 and
            // 0895.
            setLong("mFVAMD_0114", getLong("mFMD05_0830"));
            setLong("mFVAMD_0115", getLong("mFMD05_0860"));
            setLong("mFVAMD_0116", getLong("mFMD05_0865"));
            setLong("mFVAMD_0117", getLong("mFMD05_0875"));
            setLong("mFVAMD_0118", getLong("mFMD05_0895"));
        }
    }

}
