/*
 * Builds fixed-width text statement rows for short-term and long-term sales. Each category keeps
 * its own prefix, header flag and row counter in public fields, so calls on one instance continue
 * the same statement. On the first row of a category, the code takes a statement prefix from
 * getNextStmt only if none is set yet, then writes a header row before the data row. Rows are
 * stored under prefix + "d" + counter, and fix pads or truncates every column.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1065_schedule_dy9
{
    public class cform_1065_schedule_d : TaxCalculation
    {
        /// <summary>
        /// Header flags stay set for the object's lifetime, so a header is written at most once per
        /// category.
        /// </summary>
        public bool ShortTermHeaderWritten;
        public bool LongTermHeaderWritten;
        public string ShortTermPrefix;
        public string LongTermPrefix;
        public int ShortTermCount;
        public int LongTermCount;

        public cform_1065_schedule_d()
        {
            ShortTermHeaderWritten = false;
            LongTermHeaderWritten = false;
            ShortTermPrefix = "";
            LongTermPrefix = "";
            ShortTermCount = 0;
            LongTermCount = 0;
        }

        /// <summary>
        /// The header takes key "d0" and the first data row "d1", because the counter is
        /// post-incremented on both writes. Amounts are converted with Convert.ToString and cut to
        /// 8 characters.
        /// </summary>
        public virtual void StmtShort(string desc, string from, string to, long d, long e, long f)
        {
            string s1;
            s1 = fix(desc, 20) + " " + fix(from, 10) + " " + fix(to, 10) + " " + fix(Convert.ToString(d), 8) + " " + fix(Convert.ToString(e), 8) + " " + fix(Convert.ToString(f), 8);
            if (!ShortTermHeaderWritten)
            {
                // A prefix assigned before the first call is kept; getNextStmt is asked for one
                // only when the prefix is blank.
                if (ShortTermPrefix.Trim().Equals(""))
                {
                    ShortTermPrefix = getNextStmt();
                }
                setString(ShortTermPrefix + "d" + ShortTermCount++, fix("DESCRIPTION", 20) + " " + fix("ACQUIRED", 10) + " " + fix("SOLD", 10) + " " + fix("SALES $", 8) + " " + fix("COST $", 8) + " " + fix("GAIN", 8));
                ShortTermHeaderWritten = true;
            }
            setString(ShortTermPrefix + "d" + ShortTermCount++, s1);
        }

        public virtual void StmtLong(string desc, string from, string to, long d, long e, long f)
        {
            string s1;
            s1 = fix(desc, 20) + " " + fix(from, 10) + " " + fix(to, 10) + " " + fix(Convert.ToString(d), 8) + " " + fix(Convert.ToString(e), 8) + " " + fix(Convert.ToString(f), 8);
            if (!LongTermHeaderWritten)
            {
                if (LongTermPrefix.Trim().Equals(""))
                {
                    LongTermPrefix = getNextStmt();
                }
                setString(LongTermPrefix + "d" + LongTermCount++, fix("DESCRIPTION", 20) + " " + fix("ACQUIRED", 10) + " " + fix("SOLD", 10) + " " + fix("SALES $", 8) + " " + fix("COST $", 8) + " " + fix("GAIN", 8));
                LongTermHeaderWritten = true;
            }
            setString(LongTermPrefix + "d" + LongTermCount++, s1);
        }


        /// <summary>
        /// Right-aligns s1 in a field of exactly length characters. For example, fix("12", 5) gives
        /// "   12", and fix("ABCDEFGHIJ", 4) gives "ABCD", keeping the leftmost characters. s1 must
        /// be non-null, since its Length is read.
        /// </summary>
        public virtual string fix(string s1, int length)
        {
            string ret;


            ret = s1;
            if (s1.Length > length)
            {
                ret = s1.Substring(0, length);
            }
            else
            {
                while (ret.Length < length)
                {
                    ret = " " + ret;
                }
            }
            return ret;
        }


    }
}
