/*
 * Works out how much of each credit fits under one shared tax limit and how much of each is left
 * over. The limit is mFVA60_0425 less three other mFVA60 amounts, and tempLong holds what remains
 * of it. Each credit block totals its inputs, takes the smaller of that total and tempLong,
 * subtracts what it took, and stores the unused part. The applied amounts are summed, capped at
 * the starting limit, and added to a further group of amounts. The result is posted to
 * mFVA60_0485. mFVA60_0475 and mFVA60_0480 are written by NonresidentSchedulePart3 and Part4, so
 * those must run first for their current values to count here.
 */
using System;

using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class CreditSchedule : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVASCHCR", true);
            long tempLong;
            // tempLong starts equal to the limit 0050 and shrinks as each block below draws from
            // it, so it is never raised again.
            long wFVACR_0050 =  tempLong = nsetLong("mFVACR_0050",getLong("mFVA60_0425")-getLong("mFVA60_0440")-getLong("mFVA60_0475")-getLong("mFVA60_0480"));

            // 0132 is not drawn from tempLong, but it is still counted in the capped 0111 total.
            long wFVACR_0132 = getLong("mFVACR_0132"); 
            long wFVACR_0133 = getLong("mFVACR_0133"); 
            long wFVACR_0134 = getLong("mFVACR_0134"); 
            long wFVACR_0135 =  nsetLong("mFVACR_0135",wFVACR_0133+wFVACR_0134);
            // The applied part is capped by what is left. With a limit of 1000 and 0135 = 300,
            // 0136 is 300, tempLong drops to 700 and the carryover 0137 is 0.
            long wFVACR_0136 =  nsetLong("mFVACR_0136",Math.Min(wFVACR_0135,tempLong));
                        tempLong -= wFVACR_0136;
            long wFVACR_0137 =  nsetLong("mFVACR_0137",wFVACR_0135-wFVACR_0136);

            // Blocks draw from tempLong in the order written, so moving a block changes which
            // credits get cut once the remainder runs out.
            long wFVACR_9030 = getLong("mFVACR_9030"); 
            // This block has a second cap of 0.4 times mFVA60_0425. With 0425 = 2000, 9035 is 800.
            // A claimed 9030 of 900 gives 9040 = 800, and with 700 left 9045 is 700.
            long wFVACR_9035 =  nsetLong("mFVACR_9035",0.4f*getLong("mFVA60_0425"));
            long wFVACR_9040 =  nsetLong("mFVACR_9040",Math.Min(wFVACR_9030, wFVACR_9035));
            long wFVACR_9045 =  nsetLong("mFVACR_9045",Math.Min(wFVACR_9040, tempLong));
                        tempLong -= wFVACR_9045;
            // The carryover is measured from the claimed 9030, not from the capped 9040, so the
            // example above leaves 200.
            long wFVACR_9050 =  nsetLong("mFVACR_9050",wFVACR_9030-wFVACR_9045);

            long wFVACR_9055 = getLong("mFVACR_9055"); 
            long wFVACR_9060 = getLong("mFVACR_9060"); 
            long wFVACR_9065 =  nsetLong("mFVACR_9065",wFVACR_9055+ wFVACR_9060);
            long wFVACR_9070 =  nsetLong("mFVACR_9070",Math.Min(wFVACR_9065,tempLong));
                        tempLong -= wFVACR_9070;
            long wFVACR_9075 =  nsetLong("mFVACR_9075",wFVACR_9065-wFVACR_9070);

            long wFVACR_9080 = getLong("mFVACR_9080"); 
            long wFVACR_9085 = getLong("mFVACR_9085"); 
            long wFVACR_9090 =  nsetLong("mFVACR_9090",wFVACR_9080+ wFVACR_9085);
            long wFVACR_9095 =  nsetLong("mFVACR_9095",Math.Min(wFVACR_9090,tempLong));
                        tempLong -= wFVACR_9095;
            long wFVACR_9100 =  nsetLong("mFVACR_9100",wFVACR_9090-wFVACR_9095);

            long wFVACR_0051 = getLong("mFVACR_0051"); 
            long wFVACR_0052 = getLong("mFVACR_0052"); 
            long wFVACR_0053 =  nsetLong("mFVACR_0053",wFVACR_0051 + wFVACR_0052);
            long wFVACR_0054 =  nsetLong("mFVACR_0054",Math.Min(wFVACR_0053,tempLong));
                        tempLong -= wFVACR_0054;
            long wFVACR_0055 =  nsetLong("mFVACR_0055",wFVACR_0053-wFVACR_0054);

            long wFVACR_9105 = getLong("mFVACR_9105"); 
            long wFVACR_9110 = getLong("mFVACR_9110");
            long wFVACR_9115 =  nsetLong("mFVACR_9115",wFVACR_9105 + wFVACR_9110);
            long wFVACR_9120 =  nsetLong("mFVACR_9120",Math.Min(wFVACR_9115,tempLong));
                        tempLong -= wFVACR_9120;
            long wFVACR_9125 =  nsetLong("mFVACR_9125",wFVACR_9115-wFVACR_9120);

            long wFVACR_9130 = getLong("mFVACR_9130"); 
            long wFVACR_9135 = getLong("mFVACR_9135");

            long wFVACR_9140 =  nsetLong("mFVACR_9140",wFVACR_9130 + wFVACR_9135);
            long wFVACR_9145 =  nsetLong("mFVACR_9145",Math.Min(wFVACR_9140,tempLong));
                        // This block stores no carryover.
                        tempLong -= wFVACR_9145;

            long wFVACR_0138 = getLong("mFVACR_0138"); 
            long wFVACR_0139 = getLong("mFVACR_0139"); 
            // 9160 comes from 0138 and 0139 without touching tempLong. 0139 is still counted in
            // the capped 0111 total.
            long wFVACR_9160 =  nsetLong("mFVACR_9160",wFVACR_0138 - wFVACR_0139);

            long wFVACR_0140 = getLong("mFVACR_0140"); 
            long wFVACR_9170 = getLong("mFVACR_9170"); 
            long wFVACR_9180 = getLong("mFVACR_9180"); 
            long wFVACR_9185 = getLong("mFVACR_9185"); 
            // 9190 is a percentage, and it falls back to 0 when 9170 is zero. With 0140 = 250 and
            // 9170 = 1000 it is 25.0, and 9185 = 400 then gives 9195 = 100.
            double wFVACR_9190 =  setDouble("fFVACR_9190",(wFVACR_9170!=0)?(wFVACR_0140*100.0/wFVACR_9170):0);
            long wFVACR_9195 =  nsetLong("mFVACR_9195",wFVACR_9185 * wFVACR_9190/100);
            // Takes the least of the remainder, 9180 and 9195.
            long wFVACR_9200 =  nsetLong("mFVACR_9200",Math.Min(tempLong,Math.Min(wFVACR_9180, wFVACR_9195)));
                        tempLong -= wFVACR_9200;

            long wFVACR_0141 = getLong("mFVACR_0141"); 
            // Only a quarter of 0141 enters this credit, before 0143 is added.
            long wFVACR_0142 =  nsetLong("mFVACR_0142",wFVACR_0141*0.25);
            long wFVACR_0143 = getLong("mFVACR_0143"); 
            long wFVACR_0144 =  nsetLong("mFVACR_0144",wFVACR_0142 + wFVACR_0143);
            long wFVACR_0145 =  nsetLong("mFVACR_0145",Math.Min(tempLong,wFVACR_0144));
                        tempLong -= wFVACR_0145;
            long wFVACR_0146 =  nsetLong("mFVACR_0146",wFVACR_0144-wFVACR_0145);

            long wFVACR_0056 = getLong("mFVACR_0056"); 
            long wFVACR_0057 = getLong("mFVACR_0057"); 
            long wFVACR_0058 = nsetLong("mFVACR_0058",wFVACR_0056 + wFVACR_0057);
            long wFVACR_0059 = nsetLong("mFVACR_0059",Math.Min(wFVACR_0058,tempLong));
                        tempLong -= wFVACR_0059;
            long wFVACR_0060 =  nsetLong("mFVACR_0060",wFVACR_0058-wFVACR_0059);

            long wFVACR_0061 = getLong("mFVACR_0061"); 
            long wFVACR_0062 = getLong("mFVACR_0062"); 
            long wFVACR_0063 = nsetLong("mFVACR_0063",wFVACR_0061 + wFVACR_0062);
            long wFVACR_0064 = nsetLong("mFVACR_0064",Math.Min(wFVACR_0063,tempLong));
                        tempLong -= wFVACR_0064;
            long wFVACR_0065 =  nsetLong("mFVACR_0065",wFVACR_0063-wFVACR_0064);

            long wFVACR_9235 = getLong("mFVACR_9235"); 
            long wFVACR_9240 = getLong("mFVACR_9240"); 
            long wFVACR_9245 =  nsetLong("mFVACR_9245",wFVACR_9235 + wFVACR_9240);
            long wFVACR_9250 =  nsetLong("mFVACR_9250",Math.Min(wFVACR_9245,tempLong));
                        tempLong -= wFVACR_9250;
            long wFVACR_9255 =  nsetLong("mFVACR_9255",wFVACR_9245-wFVACR_9250);

            long wFVACR_0066 = getLong("mFVACR_0066"); 
            long wFVACR_0067 = getLong("mFVACR_0067"); 
            long wFVACR_0068 = nsetLong("mFVACR_0068",wFVACR_0066 + wFVACR_0067);
            long wFVACR_0069 = nsetLong("mFVACR_0069",Math.Min(wFVACR_0068,tempLong));
                        tempLong -= wFVACR_0069;
            long wFVACR_0070 =  nsetLong("mFVACR_0070",wFVACR_0068-wFVACR_0069);

            long wFVACR_0071 = getLong("mFVACR_0071"); 
            long wFVACR_0072 = getLong("mFVACR_0072"); 
            long wFVACR_0073 = nsetLong("mFVACR_0073",wFVACR_0071 + wFVACR_0072);
            long wFVACR_0074 = nsetLong("mFVACR_0074",Math.Min(wFVACR_0073,tempLong));
                        tempLong -= wFVACR_0074;
            long wFVACR_0075 =  nsetLong("mFVACR_0075",wFVACR_0073-wFVACR_0074);

            long wFVACR_9260 = getLong("mFVACR_9260"); 
            // 9265 goes straight into the capped 0111 total without drawing on tempLong.
            long wFVACR_9265 = getLong("mFVACR_9265");

            long wFVACR_0076 = getLong("mFVACR_0076"); 
            // 0077 is 15 percent of 0076, and 9305 is what is left of it after subtracting 9300.
            long wFVACR_0077 = setLong("mFVACR_0077",0.15*wFVACR_0076);
            long wFVACR_9300 = getLong("mFVACR_9300");
            long wFVACR_9305 = setLong  ("mFVACR_9305",wFVACR_0077 - wFVACR_9300);
            long wFVACR_0078 = getLong("mFVACR_0078"); 
            long wFVACR_9315 = setLong("mFVACR_9315",0.15*wFVACR_0078);
            // When 0077 is zero the amount is 9315 alone. Otherwise it is the smaller of 9305 and
            // 9315; for example, 0077 = 150, 9300 = 50 and 9315 = 120 give 100.
            long wFVACR_9316 = setLong  ("mFVACR_9316",(wFVACR_0077==0)?wFVACR_9315:Math.Min(wFVACR_9305,wFVACR_9315));
            long wFVACR_9320 = getLong("mFVACR_9320"); 

            long wFVACR_0079 = nsetLong("mFVACR_0079",wFVACR_9316+wFVACR_9320);
            long wFVACR_0080 = nsetLong("mFVACR_0080",Math.Min(wFVACR_0079,tempLong));
                        tempLong -= wFVACR_0080;
            long wFVACR_0081 =  setLong("mFVACR_0081",wFVACR_0079-wFVACR_0080);

            long wFVACR_0092 = getLong("mFVACR_0092"); 
            long wFVACR_0093 = getLong("mFVACR_0093"); 
            long wFVACR_0094 = nsetLong("mFVACR_0094",wFVACR_0092 + wFVACR_0093);
            long wFVACR_0095 = nsetLong("mFVACR_0095",Math.Min(wFVACR_0094,tempLong));
                        tempLong -= wFVACR_0095;
            long wFVACR_0096 =  nsetLong("mFVACR_0096",wFVACR_0094-wFVACR_0095);

            long wFVACR_0097 = getLong("mFVACR_0097"); 
            long wFVACR_0098 = getLong("mFVACR_0098"); 
            long wFVACR_0099 = nsetLong("mFVACR_0099",wFVACR_0097 + wFVACR_0098);
            long wFVACR_0100 = nsetLong("mFVACR_0100",Math.Min(wFVACR_0099,tempLong));
                        tempLong -= wFVACR_0100;
            long wFVACR_0101 =  nsetLong("mFVACR_0101",wFVACR_0099-wFVACR_0100);

            long wFVACR_0102 = getLong("mFVACR_0102"); 
            long wFVACR_0103 = getLong("mFVACR_0103"); 
            long wFVACR_0104 = setLong("mFVACR_0104",wFVACR_0102 + wFVACR_0103);
            long wFVACR_0105 = getLong("mFVACR_0105"); 
            // 0104 less 0105, and then less 0107, gives 0108. None of this draws on tempLong, and
            // only 0107 reaches the capped 0111 total.
            long wFVACR_0106 = nsetLong("mFVACR_0106",wFVACR_0104 - wFVACR_0105);
            long wFVACR_0107 = getLong("mFVACR_0107"); 
            long wFVACR_0108 = nsetLong("mFVACR_0108",wFVACR_0106 - wFVACR_0107);

            long wFVACR_0109 = getLong("mFVACR_0109"); 
            // 0109 is applied directly against what remains, and no carryover is stored for it.
            long wFVACR_0110 = nsetLong("mFVACR_0110",Math.Min(wFVACR_0109,tempLong));
                        tempLong -= wFVACR_0110;

            // The applied amounts, plus 0132, 0139, 9265 and 0107, are capped at the starting
            // limit 0050, so 0111 never exceeds it.
            long wFVACR_0111 = setLong("mFVACR_0111",Math.Min(wFVACR_0050,wFVACR_0132+wFVACR_0136+wFVACR_9045+wFVACR_9070+wFVACR_9095+wFVACR_0054+wFVACR_9120+wFVACR_0139+wFVACR_9200+wFVACR_0145+wFVACR_0059+wFVACR_0064+wFVACR_9250+wFVACR_0069+wFVACR_0074+
                wFVACR_9265+wFVACR_0080+wFVACR_0095+wFVACR_0100+wFVACR_0107+wFVACR_0110));

            long wFVACR_9270= getLong("mFVACR_9270"); 
            long wFVACR_9275= getLong("mFVACR_9275"); 
            long wFVACR_9280= getLong("mFVACR_9280"); 
            long wFVACR_9285= getLong("mFVACR_9285"); 
            long wFVACR_9290= getLong("mFVACR_9290");
                        // 9300 and 9320 are read again from the store. 9305 is overwritten with a
                        // new sum, which replaces the value used for 9316 above.
                        wFVACR_9300 = getLong("mFVACR_9300");
            wFVACR_9305 = setLong("mFVACR_9305",wFVACR_9280+wFVACR_9285+wFVACR_9290+wFVACR_9300);

            long wFVACR_9310= getLong("mFVACR_9310"); 
            long wFVACR_9317= getLong("mFVACR_9317"); 
                        wFVACR_9320 = getLong("mFVACR_9320");
            long wFVACR_9325 = nsetLong("mFVACR_9325",wFVACR_9317+wFVACR_9320);

            // 0112 adds 9325 on top of the capped 0111, so it can be larger than the limit 0050.
            long wFVACR_0112 = setLong("mFVACR_0112",wFVACR_0111 + wFVACR_9325);

            setLong("mFVA60_0485",wFVACR_0112);

            // PVACR is set only when the posted total is positive. VirginiaReturn checks it to add
            // the six credit-schedule pages.
            setBoolean("PVACR",(wFVACR_0112>0));
        }
    }
}
