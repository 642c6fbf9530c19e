/*
 * Builds a chain of mFWIMT amounts from mF6251 and mFWI01 values plus entered adjustments. It
 * reduces the resulting base by the amount on mFWIMT_0430 and applies a 6.5% rate. It then deducts
 * the amount copied from mFWI01_0435. The net goes to mFWI01_0440 and turns on PWISCHMT only when
 * it is above zero.
 */
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleMT : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Wisconsin Schedule MT");
            setBoolean("rbFWISCHMT", true);
            long itemp1 = setLong("mFWIMT_0200", getLong("mF6251_0320"));
            long itemp2 = setLong("mFWIMT_0210", getLongTotal("mFWI01_", "0625,0630,0635"));
            long itemp3 = setLong("mFWIMT_0220", getLong("mF6251_0160"));
            long itemp4 = getLong("mFWIMT_0230");
            long itemp5 = getLong("mFWIMT_9000");
            long itemp6 = getLong("mFWIMT_9010");
            long itemp7 = setLong("mFWIMT_0247", itemp3 + itemp4 + itemp5 + itemp6);
            long itemp8 = setLong("mFWIMT_0250", itemp2 - itemp7);
            long itemp9 = setLong("mFWIMT_0260", getLong("mFWI01_0375"));
            long itemp10 = getLong("mFWIMT_0270");
            long itemp11 = getLong("mFWIMT_0280");
            long itemp12 = getLong("mFWIMT_9020");
            long itemp13 = setLong("mFWIMT_0287", itemp10 + itemp11 + itemp12);
            long itemp14 = setLong("mFWIMT_0290", itemp9 - itemp13);
            long itemp15 = setLong("mFWIMT_0300", itemp8 - itemp14);
            long itemp16 = setLong("mFWIMT_0310", itemp1 + itemp8 + itemp14 + itemp15);
            long itemp17 = getLong("mFWIMT_0330");
            long itemp18 = setLong("mFWIMT_9030", itemp16 + itemp17);
            long itemp19 = getLong("mFWIMT_0360");
            long itemp20 = setLong("mFWIMT_0370", itemp18 + itemp19);
            long itemp21 = setLong("mFWIMT_0373", getLong("mF6251_0150"));
            long itemp22 = setLong("mFWIMT_0376", itemp20 + itemp21);
            long itemp23 = getLong("mFWIMT_0380");
            long itemp24 = nsetLong("mFWIMT_0390", itemp22 - itemp23);
            long itemp25 = setLong("mFWIMT_0400", (B("") ? 58000 : ((!B("") && !B("")) ? ((!B("")) ? 0 : 29000) : 40250)));
            long itemp26 = getLong("mFWIMT_0410");
            long itemp27 = getLong("mFWIMT_0420");
            // mFWIMT_0430 starts from the constant stored just above, adds mFWIMT_0410 and
            // subtracts mFWIMT_0420. Like mFWIMT_0390, it is stored through nsetLong rather than
            // setLong.
            long itemp28 = nsetLong("mFWIMT_0430", itemp25 + itemp26 - itemp27);
            long itemp29 = setLong("mFWIMT_0440", itemp24 - itemp28);
            // Example: 0390 of 100,000 less 0430 of 40,250 leaves 59,750. At 6.5% that is
            // 3,883.75, which is handed to setLong as a double.
            long itemp30 = setLong("mFWIMT_0450", itemp29 * 0.065);
            long itemp31 = setLong("mFWIMT_0460", getLong("mFWI01_0435"));
            long itemp32 = setLong("mFWIMT_0470", itemp30 - itemp31);
            setLong("mFWI01_0440", itemp32);
            // A net of zero or less, for example when the 0460 amount exceeds the 0450 amount,
            // leaves PWISCHMT false.
            setBoolean("PWISCHMT", (itemp32 > 0L));
        }
    }
}
