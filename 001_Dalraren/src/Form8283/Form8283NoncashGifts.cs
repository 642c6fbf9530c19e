/*
 * Runs the Form 8283 calculation for noncash gifts. It sets the title and flags, decides from two
 * entry fields whether the form is present, and then checks that each set question has its
 * statement. Each error goes on the set radio button, not on the missing statement field. Every
 * check runs, so one pass can add several errors.
 */
using System;
using Dalraren.@base;
namespace Dalraren.Form8283
{
    public class Form8283NoncashGifts : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 8283 Noncash Charitable Contributions");
            setBoolean("rbF8283", true);
            // This step only ever switches rbF8283_2009 on, so it is set after every run.
            if (!B("rbF8283_2009"))
            {
                setBoolean("rbF8283_2009", true);
            }
            // P8283 tracks whether either entry field is filled. For a 1040 return, a filled form
            // also turns on rbFSCHA, and emptying the form later does not turn rbFSCHA off.
            if ((!isNull("sF8283_0010")) || (!isNull("sF8283_0650")))
            {
                setBoolean("P8283", true);
                if (B("rbF1040"))
                {
                    setBoolean("rbFSCHA", true);
                }
            }
            else
            {
                setBoolean("P8283", false);
            }
            // Each rbF8283 button below pairs with an @F8283 statement field. A set button with a
            // null statement adds "Statement required" on the button.
            if (B("rbF8283_0060"))
            {
                if (isNull("@F8283_0065"))
                {
                    addError("Statement required", "rbF8283_0060");
                }
            }
            if (B("rbF8283_0115"))
            {
                if (isNull("@F8283_0120"))
                {
                    addError("Statement required", "rbF8283_0115");
                }
            }
            if (B("rbF8283_0170"))
            {
                if (isNull("@F8283_0180"))
                {
                    addError("Statement required", "rbF8283_0170");
                }
            }
            if (B("rbF8283_0280"))
            {
                if (isNull("@F8283_0290"))
                {
                    addError("Statement required", "rbF8283_0280");
                }
            }
            if (B("rbF8283_0390"))
            {
                if (isNull("@F8283_0400"))
                {
                    addError("Statement required", "rbF8283_0390");
                }
            }
            if (B("rbF8283_0500"))
            {
                if (isNull("@F8283_0510"))
                {
                    addError("Statement required", "rbF8283_0500");
                }
            }
            if (B("rbF8283_0530"))
            {
                if (isNull("@F8283_0540"))
                {
                    addError("Statement required", "rbF8283_0530");
                }
            }
            if (B("rbF8283_0560"))
            {
                if (isNull("@F8283_0570"))
                {
                    addError("Statement required", "rbF8283_0560");
                }
            }
        }
        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }

        public Form8283NoncashGifts()
        {
        }
    }
}
