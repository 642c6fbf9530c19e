/*
 * Formats sale rows for this schedule into fixed-width text under generated field names, and keeps
 * short-term and long-term rows in separate numbered runs. On a run's first row, the code takes a
 * prefix from getNextStmt if the stored one is blank after trimming. It then writes a title line
 * and sets the header flag. Each row advances that run's counter, and PadOrTruncate sizes the
 * columns so values line up with the titles.
 */
using System;
using Dalraren.@base;

namespace Dalraren
{
    namespace f1120s_schedule_dy9
    {

        public class cform_1120s_schedule_d : TaxCalculation
        {
            
            /// <summary>
            /// The constructor starts both runs with blank prefixes, cleared flags and zero
            /// counters, so the first row of each run triggers its title line.
            /// </summary>
            public bool ShortHeaderWritten;
            public bool LongHeaderWritten;
            public string ShortLinePrefix;
            public string LongLinePrefix;
            public int ShortLineCount;
            public int LongLineCount;

            

            public cform_1120s_schedule_d()
            {
                ShortHeaderWritten = false;
                LongHeaderWritten = false;
                ShortLinePrefix = "";
                LongLinePrefix = "";
                ShortLineCount = 0;
                LongLineCount = 0;
            }

            
            public virtual void StmtShort(string desc, string from, string to, long d, long e, long f)
            {
                // Numbers become text through "" + d, so a value longer than 8 characters keeps
                // only its first 8; for example, 123456789 becomes 12345678.
                var statement = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " + PadOrTruncate("" + d, 8) + " " + PadOrTruncate("" + e, 8) + " " + PadOrTruncate("" + f, 8);
                
                if (!ShortHeaderWritten)
                {
                    bool flag = true;

                    if (ShortLinePrefix.Trim().Equals("", StringComparison.OrdinalIgnoreCase))
                        ShortLinePrefix = getNextStmt();

                    var name = ShortLinePrefix + "d" + ShortLineCount++;

                    setString(name, PadOrTruncate("DESCRIPTION", 20) + ' ' + PadOrTruncate("ACQUIRED", 10) + ' ' + PadOrTruncate("SOLD", 10) + ' ' + PadOrTruncate("SALES $", 8) + ' ' + PadOrTruncate("COST $", 8));
                    ShortHeaderWritten = flag;
                }

                setString(ShortLinePrefix + 'd' + ShortLineCount++, statement);
            }

            public virtual void StmtLong(string desc, string from, string to, long d, long e, long f)
            {
                var statement = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " + PadOrTruncate("" + d, 8) + " " + PadOrTruncate("" + e, 8) + " " + PadOrTruncate("" + f, 8);

                if (!LongHeaderWritten)
                {
                    bool flag = true;

                    if (LongLinePrefix.Trim().Equals("", StringComparison.OrdinalIgnoreCase))
                        LongLinePrefix = getNextStmt();

                    // The title line uses the current index and the row uses the next one, so with
                    // prefix X the first long row produces Xd0 and Xd1.
                    var name = LongLinePrefix + "d" + LongLineCount++;

                    setString(name, PadOrTruncate("DESCRIPTION", 20) + " " + PadOrTruncate("ACQUIRED", 10) + " " + PadOrTruncate("SOLD", 10) + " " + PadOrTruncate("SALES $", 8) + " " + PadOrTruncate("COST $", 8) + " " + PadOrTruncate("GAIN", 8));
                    LongHeaderWritten = flag;
                }

                setString(LongLinePrefix + 'd' + LongLineCount++, statement);
            }

            

            /// <summary>
            /// Input of exactly the given length is returned as is, and shorter input gains leading
            /// spaces. For example, "SOLD" at width 10 becomes six spaces followed by SOLD.
            /// </summary>
            public virtual string PadOrTruncate(string s1, int length)
            {
                var s = s1;
                if (s1.Length > length)
                    s = s1.Substring(0, length);
                else
                    for (; s.Length < length; s = " " + s)
                    {
                    }

                return s;
            }
            
        }

    }
}
