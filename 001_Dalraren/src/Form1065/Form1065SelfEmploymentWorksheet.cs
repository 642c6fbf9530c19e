using Dalraren.@base;

namespace Dalraren.Form1065
{
    public class Form1065SelfEmploymentWorksheet : TaxCalculation
    {
        public Form1065SelfEmploymentWorksheet()
        {

        }

        public override void docalc()
        {
            long ordinaryIncome, line2, line3, line4, line6, line7, line8, line9, line10, line11, line12, line13;
            addTitle("Form 1065 - Self Employment Worksheet Schedule K Line 14a");
            setBoolean("rbF1065_1305A", true);

            // setLong returns the value it stored, so each copied or computed line can be kept in
            // a local and reused further down.
            ordinaryIncome = setLong("mF65W1_0010", getLong("mF1065_1070"));
            line2 = getLong("mF65W1_0020");
            line3 = setLong("mF65W1_0030", getLong("mF1065_1110"));
            line4 = getLong("mF65W1_0040");
            setLong("mF65W1_0050", ordinaryIncome + line2 + line3 + line4);
            line6 = getLong("mF65W1_0060");
            // Line 7 subtracts line 6 from the line 5 total; for
            // example 5000 minus 800 gives 4200.
            line7 = setLong("mF65W1_0070", ordinaryIncome + line2 + line3 + line4 - line6);
            line8 = getLong("mF65W1_0080");
            line9 = setLong("mF65W1_0090", line7 - line8);
            line10 = setLong("mF65W1_0100", getLong("mF1065_1120"));
            line11 = getLong("mF65W1_0110");
            line12 = setLong("mF65W1_0120", line10 - line11);
            line13 = setLong("mF65W1_0130", line9 + line12);
            setLong("mF1065_1300", line13);
            setLong("mF1065_1320", getLong("mF1065_1300") - getLong("mF1065_1310"));
        }
    }
}
