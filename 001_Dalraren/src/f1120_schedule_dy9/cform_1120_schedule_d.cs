/*
 * Writes short-term and long-term sale rows as fixed-width text into numbered string fields, and
 * each section keeps its own header flag, prefix and counter. A section's first row fetches a
 * prefix from getNextStmt when the stored one is blank, then writes a column header ahead of the
 * row. Later rows go straight to the next index, and PadOrTruncate sizes every column so rows
 * align under the header.
 */
using System;
using Dalraren.@base;

namespace Dalraren
{
    namespace f1120_schedule_dy9
    {

        public class cform_1120_schedule_d : TaxCalculation
        {
            
            /// <summary>
            /// Flags are only ever set to true, so each header is written at most once per object.
            /// Each counter always holds the next free index under its prefix.
            /// </summary>
            public bool ShortHeaderWritten;
            public bool LongHeaderWritten;
            public string ShortLinePrefix;
            public string LongLinePrefix;
            public int ShortLineCount;
            public int LongLineCount;

            

            public cform_1120_schedule_d()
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
                // Each row is 69 characters: columns of width 20, 10, 10, 8, 8 and 8 joined by
                // single spaces.
                var statement = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " + PadOrTruncate("" + d, 8) + " " + PadOrTruncate("" + e, 8) + " " + PadOrTruncate("" + f, 8);
                
                if (!ShortHeaderWritten)
                {
                    bool flag = true;

                    if (ShortLinePrefix.Trim().Equals("", StringComparison.OrdinalIgnoreCase))
                        ShortLinePrefix = getNextStmt();

                    // The header takes the current index and the row takes the next one. With a
                    // prefix X, the first call fills Xd0 and Xd1, and the second call fills Xd2.
                    var name = ShortLinePrefix + "d" + ShortLineCount++;

                    setString(name, PadOrTruncate("DESCRIPTION", 20) + ' ' + PadOrTruncate("ACQUIRED", 10) + ' ' + PadOrTruncate("SOLD", 10) + ' ' + PadOrTruncate("SALES $", 8) + ' ' + PadOrTruncate("COST $", 8) + ' ' + "GAIN OR LOSS");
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

                    var name = LongLinePrefix + "d" + LongLineCount++;

                    setString(name, PadOrTruncate("DESCRIPTION", 20) + ' ' + PadOrTruncate("ACQUIRED", 10) + ' ' + PadOrTruncate("SOLD", 10) + ' ' + PadOrTruncate("SALES $", 8) + ' ' + PadOrTruncate("COST $", 8) + ' ' + PadOrTruncate("GAIN", 8));
                    LongHeaderWritten = flag;
                }

                setString(LongLinePrefix + 'd' + LongLineCount++, statement);
            }

            

            /// <summary>
            /// Right-aligns by prepending spaces up to length, or keeps only the first length
            /// characters. "123" at width 8 gives five spaces then 123, and "ABCDEFGHIJ" at width 4
            /// gives "ABCD".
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
