/*
 * Builds a two-part text statement of capital gain and loss rows, one part for short-term entries
 * and one for long-term entries. Each call formats six fixed-width columns. The line is stored
 * under a key made of the part's prefix, "d" and a running counter kept in public fields, so
 * repeated calls append rows. The first call for a part takes a prefix from getNextStmt if none is
 * set, then writes a title line and a column header before its row.
 */
using System;
using Microsoft.VisualBasic;

namespace Dalraren.f1040_schedule_dy9
{
    public class ScheduleDStatementWriter : Dalraren.@base.TaxCalculation
    {
        public bool Part1HeaderWritten;
        public bool Part2HeaderWritten;
        public string Part1Prefix = "";
        public string Part2Prefix = "";
        public int Part1LineCount;
        public int Part2LineCount;

        public virtual void StmtShort(string desc, string from, string to, long d, long e, long f)
        {
            // The columns are 20, 10, 10, 8, 8 and 8 characters wide, separated by single spaces.
            // A number longer than 8 characters keeps only its first 8.
            string stmt = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " + PadOrTruncate(Convert.ToString(d), 8) + " " + PadOrTruncate(Convert.ToString(e), 8) + " " + PadOrTruncate(Convert.ToString(f), 8);
            if (!Part1HeaderWritten)
            {
                // A prefix preset to non-blank text is kept; only a blank or whitespace prefix is
                // replaced.
                if (Strings.LCase(Strings.Trim(Part1Prefix)) == "")
                {
                    Part1Prefix = getNextStmt();
                }
                // Because of the post-increment, a counter starting at 0 puts the title at d0, the
                // header at d1 and the first row at d2.
                setString(Part1Prefix + "d" + Part1LineCount++, "PART I - SHORT TERM CAPITAL GAINS AND LOSSES");
                setString(Part1Prefix + "d" + Part1LineCount++, PadOrTruncate("DESCRIPTION", 20) + " " + PadOrTruncate("ACQUIRED", 10) + " " + PadOrTruncate("SOLD", 10) + " " + PadOrTruncate("SALES $", 8) + " " + PadOrTruncate("COST $", 8) + " " + PadOrTruncate("NET $", 8));
                Part1HeaderWritten = true;
            }
            setString(Part1Prefix + "d" + Part1LineCount++, stmt);
        }

        public virtual void StmtLong(string desc, string from, string to, long d, long e, long f)
        {
            string stmt = PadOrTruncate(desc, 20) + " " + PadOrTruncate(from, 10) + " " + PadOrTruncate(to, 10) + " " + PadOrTruncate(Convert.ToString(d), 8) + " " + PadOrTruncate(Convert.ToString(e), 8) + " " + PadOrTruncate(Convert.ToString(f), 8);
            if (!Part2HeaderWritten)
            {
                if (Strings.LCase(Strings.Trim(Part2Prefix)) == "")
                {
                    Part2Prefix = getNextStmt();
                }
                setString(Part2Prefix + "d" + Part2LineCount++, "PART II - LONG TERM CAPITAL GAINS AND LOSSES");
                setString(Part2Prefix + "d" + Part2LineCount++, PadOrTruncate("DESCRIPTION", 20) + " " + PadOrTruncate("ACQUIRED", 10) + " " + PadOrTruncate("SOLD", 10) + " " + PadOrTruncate("SALES $", 8) + " " + PadOrTruncate("COST $", 8) + " " + PadOrTruncate("GAIN", 8));
                Part2HeaderWritten = true;
            }
            setString(Part2Prefix + "d" + Part2LineCount++, stmt);
        }

        /// <summary>
        /// Right-aligns the text by adding spaces on the left, or keeps the leftmost characters
        /// when it is too long. For example, "ABC" at 5 gives "  ABC" and "ABCDEFG" gives "ABCDE".
        /// Null has length 0 and so comes back as all spaces.
        /// </summary>
        public virtual string PadOrTruncate(string s1, int length)
        {
            string returnVal = s1;
            if ((Strings.Len(s1) > length))
            {
                returnVal = Strings.Left(returnVal, length);
            }
            else
            {
                while ((Strings.Len(returnVal) < length))
                {
                    returnVal = " " + returnVal;
                }
            }
            return returnVal;
        }
    }
}
