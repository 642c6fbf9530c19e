/*
 * Fills the District of Columbia Schedule H from federal 1040 lines and the other two column
 * amounts entered on the schedule. The column totals and the grand total then feed one of two
 * optional sections. Each optional section is guarded by a nonzero input line, and either one can
 * write the amount carried to mFDC40_0510. Finally the print flag PDCSH is set from the two
 * section results, and DcStateForms reads that flag to decide whether the Schedule H pages are
 * listed.
 */
namespace Dalraren.DistrictOfColumbia
{
    using com.ms.vjsharp;
    /**
    * Schedule H for the District of Columbia. Each federal income line is reduced by the
    * amounts entered in the other two columns, the three column totals are added and the
    * result is carried to Schedule H and to the DC-40.
    **/
    public class DcScheduleH : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            // tmpcd is always true, so the XOR below sets each "N" button to the inverse of its
            // "Y" button. The pair can never both be set or both be clear.
            bool tmpcd = true;
            addTitle("District of Columbia Sch H");
            setBoolean("rbFDCSCHH", true);
            setBoolean("rbFDCSH_0010CN", B("rbFDCSH_0010CY") ^ tmpcd);
            setBoolean("rbFDCSH_0020CN", B("rbFDCSH_0020CY") ^ tmpcd);
            // These are the second- and third-column amounts for every row. They are read before
            // the first column because each derived first-column value subtracts them.
            long mFDCSH_9010 = getLong("mFDCSH_9010");
            long mFDCSH_9040 = getLong("mFDCSH_9040");
            long mFDCSH_9070 = getLong("mFDCSH_9070");
            long mFDCSH_9100 = getLong("mFDCSH_9100");
            long mFDCSH_9130 = getLong("mFDCSH_9130");
            long mFDCSH_9160 = getLong("mFDCSH_9160");
            long mFDCSH_9190 = getLong("mFDCSH_9190");
            long mFDCSH_9220 = getLong("mFDCSH_9220");
            long mFDCSH_9250 = getLong("mFDCSH_9250");
            long mFDCSH_9280 = getLong("mFDCSH_9280");
            long mFDCSH_9310 = getLong("mFDCSH_9310");
            long mFDCSH_9340 = getLong("mFDCSH_9340");
            long mFDCSH_9370 = getLong("mFDCSH_9370");
            long mFDCSH_9400 = getLong("mFDCSH_9400");
            long mFDCSH_9430 = getLong("mFDCSH_9430");
            long mFDCSH_9460 = getLong("mFDCSH_9460");
            long mFDCSH_9490 = getLong("mFDCSH_9490");
            long mFDCSH_9520 = getLong("mFDCSH_9520");
            long mFDCSH_9550 = getLong("mFDCSH_9550");
            long mFDCSH_9580 = getLong("mFDCSH_9580");
            long mFDCSH_9610 = getLong("mFDCSH_9610");
            long mFDCSH_9020 = getLong("mFDCSH_9020");
            long mFDCSH_9050 = getLong("mFDCSH_9050");
            long mFDCSH_9080 = getLong("mFDCSH_9080");
            long mFDCSH_9110 = getLong("mFDCSH_9110");
            long mFDCSH_9140 = getLong("mFDCSH_9140");
            long mFDCSH_9170 = getLong("mFDCSH_9170");
            long mFDCSH_9200 = getLong("mFDCSH_9200");
            long mFDCSH_9230 = getLong("mFDCSH_9230");
            long mFDCSH_9260 = getLong("mFDCSH_9260");
            long mFDCSH_9290 = getLong("mFDCSH_9290");
            long mFDCSH_9320 = getLong("mFDCSH_9320");
            long mFDCSH_9350 = getLong("mFDCSH_9350");
            long mFDCSH_9380 = getLong("mFDCSH_9380");
            long mFDCSH_9410 = getLong("mFDCSH_9410");
            long mFDCSH_9440 = getLong("mFDCSH_9440");
            long mFDCSH_9470 = getLong("mFDCSH_9470");
            long mFDCSH_9500 = getLong("mFDCSH_9500");
            long mFDCSH_9530 = getLong("mFDCSH_9530");
            long mFDCSH_9560 = getLong("mFDCSH_9560");
            long mFDCSH_9590 = getLong("mFDCSH_9590");
            long mFDCSH_9620 = getLong("mFDCSH_9620");
            // Each derived first-column row is the federal amount minus that row's other two
            // columns. For example, mF1040_0375 = 1000, 9010 = 200 and 9020 = 100 give 9000 = 700.
            // The three columns of such a row therefore add back up to the federal amount.
            long mFDCSH_9000 = setLong("mFDCSH_9000", getLong("mF1040_0375") - mFDCSH_9010 - mFDCSH_9020);
            long mFDCSH_9030 = setLong("mFDCSH_9030", getLong("mF1040_0394") - mFDCSH_9040 - mFDCSH_9050);
            // Rows such as 9060 and 9300 to 9600 are not derived from federal lines. Their
            // first-column value is whatever is stored in the field.
            long mFDCSH_9060 = getLong("mFDCSH_9060");
            long mFDCSH_9090 = setLong("mFDCSH_9090", getLong("mF1040_0440") + getLong("mF1040_0520") - mFDCSH_9100 - mFDCSH_9110);
            long mFDCSH_9120 = setLong("mFDCSH_9120", getLong("mF1040_0480") + getLong("mF1040_0495") - mFDCSH_9130 - mFDCSH_9140);
            long mFDCSH_9150 = setLong("mFDCSH_9150", getLong("mF1040_0450") + getLong("mF1040_0470") - mFDCSH_9160 - mFDCSH_9170);
            long mFDCSH_9180 = setLong("mFDCSH_9180", getLong("mF1040_0430") - mFDCSH_9190 - mFDCSH_9200);
            long mFDCSH_9210 = setLong("mFDCSH_9210", getLong("mF1040_0510") - mFDCSH_9220 - mFDCSH_9230);
            long mFDCSH_9240 = setLong("mFDCSH_9240", getLong("mF1040_0557") - mFDCSH_9250 - mFDCSH_9260);
            long mFDCSH_9270 = setLong("mFDCSH_9270", getLong("mF1040_0552") - mFDCSH_9280 - mFDCSH_9290);
            long mFDCSH_9300 = getLong("mFDCSH_9300");
            long mFDCSH_9330 = getLong("mFDCSH_9330");
            long mFDCSH_9360 = getLong("mFDCSH_9360");
            long mFDCSH_9390 = getLong("mFDCSH_9390");
            long mFDCSH_9420 = getLong("mFDCSH_9420");
            long mFDCSH_9450 = getLong("mFDCSH_9450");
            long mFDCSH_9480 = getLong("mFDCSH_9480");
            long mFDCSH_9510 = getLong("mFDCSH_9510");
            long mFDCSH_9540 = getLong("mFDCSH_9540");
            long mFDCSH_9570 = getLong("mFDCSH_9570");
            long mFDCSH_9600 = getLong("mFDCSH_9600");
            // The three column sums cover the same 21 rows, taken from the first, second and third
            // columns in that order.
            long mFDCSH_9630 = setLong("mFDCSH_9630", mFDCSH_9000 + mFDCSH_9030 + mFDCSH_9060 + mFDCSH_9090 + mFDCSH_9120 + mFDCSH_9150 + mFDCSH_9180 + mFDCSH_9210 + mFDCSH_9240 + mFDCSH_9270 + mFDCSH_9300 + mFDCSH_9330 + mFDCSH_9360 + mFDCSH_9390 + mFDCSH_9420 + mFDCSH_9450 + mFDCSH_9480 + mFDCSH_9510 + mFDCSH_9540 + mFDCSH_9570 + mFDCSH_9600);
            long mFDCSH_9640 = setLong("mFDCSH_9640", mFDCSH_9010 + mFDCSH_9040 + mFDCSH_9070 + mFDCSH_9100 + mFDCSH_9130 + mFDCSH_9160 + mFDCSH_9190 + mFDCSH_9220 + mFDCSH_9250 + mFDCSH_9280 + mFDCSH_9310 + mFDCSH_9340 + mFDCSH_9370 + mFDCSH_9400 + mFDCSH_9430 + mFDCSH_9460 + mFDCSH_9490 + mFDCSH_9520 + mFDCSH_9550 + mFDCSH_9580 + mFDCSH_9610);
            long thirdColumnTotal = setLong("mFDCSH_9650", mFDCSH_9020 + mFDCSH_9050 + mFDCSH_9080 + mFDCSH_9110 + mFDCSH_9140 + mFDCSH_9170 + mFDCSH_9200 + mFDCSH_9230 + mFDCSH_9260 + mFDCSH_9290 + mFDCSH_9320 + mFDCSH_9350 + mFDCSH_9380 + mFDCSH_9410 + mFDCSH_9440 + mFDCSH_9470 + mFDCSH_9500 + mFDCSH_9530 + mFDCSH_9560 + mFDCSH_9590 + mFDCSH_9620);
            // The grand total is the sum of the three column totals. For every derived row this
            // restores the full federal figure, so only the entered rows change the total beyond
            // the federal amounts.
            long mFDCSH_9660 = setLong("mFDCSH_9660", mFDCSH_9630 + mFDCSH_9640 + thirdColumnTotal);
            long mFDCSH_0230;
            long mFDCSH_0270 = 0;
            mFDCSH_0230 = getLong("mFDCSH_0230");
            if (mFDCSH_0230 != 0)
            {
                setLong("mFDCSH_0220", mFDCSH_9660);
                setLong("mFDCSH_0240", mFDCSH_0230 * 0.15);
                long mFDCSH_0250 = getLong("mFDCSH_0250");
                long mFDCSH_0260 = getLong("mFDCSH_0260");
                mFDCSH_0270 = nsetLong("mFDCSH_0270", mFDCSH_0250 - mFDCSH_0260);
                setLong("mFDC40_0510", mFDCSH_0270);
            }
            long mFDCSH_0360;
            long mFDCSH_0370 = 0;
            mFDCSH_0360 = getLong("mFDCSH_0360");
            if (mFDCSH_0360 != 0)
            {
                setLong("mFDCSH_0350", mFDCSH_9660);
                mFDCSH_0370 = getLong("mFDCSH_0370");
                setLong("mFDC40_0510", mFDCSH_0370);
            }
            DcScheduleH pdcsh2 = this;
            string fieldName = "PDCSH";
            int booleanValue;
            // PDCSH is false only when both section results are zero or negative. A section that
            // did not run contributes 0.
            if (mFDCSH_0270 <= 0 && mFDCSH_0370 <= 0)
            {
                booleanValue = 0;
            }
            else
            {
                booleanValue = 1;
            }
            pdcsh2.setBoolean(fieldName, booleanValue != 0);
        }
        // end of method docalc
        public DcScheduleH()
        {
        }
    }
}
