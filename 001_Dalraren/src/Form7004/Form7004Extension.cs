/*
 * Runs the Form 7004 calculation. It registers the title, fills defaults, computes the balance
 * due, fills or clears the preparer fields, copies identity details into the F8453 fields, and
 * records validation errors against individual fields. All values go through the inherited get/set
 * helpers keyed by field name, so step order matters: the preparer fields are settled first, and
 * the F8453 copies that follow read those same fields. Most defaults are written only where the
 * target is null or empty, so values the user entered survive repeated runs of docalc.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form7004
{
    public class Form7004Extension : TaxCalculation
    {
        public Form7004Extension() { }

        public override void docalc()
        {
            addTitle("Form 7004 - Application for Automatic Extension of Time to File Corporate Income Tax Return");
            pFlag("P7004", true);
            // A missing date gets a fixed default string, and an existing date is left alone.
            if (getDate("dF7004_0100") == null)
            {
                setString("dF7004_0100", "09/15/2010");
            }
            long mF7004_0200 = getLong("mF7004_0200");
            long mF7004_0270 = getLong("mF7004_0270");
            // The difference is stored in mF7004_0280 and returned for the message. For example,
            // 5000 and 1200 give 3800. A negative difference is stored as is, with no floor at
            // zero.
            long mF7004_0280 = nsetLong("mF7004_0280", mF7004_0200 - mF7004_0270);
            addMsg("8. Balance due $", mF7004_0280);
            {
                // When the rbFPREP check holds, each of the eight preparer fields is passed to
                // setPrep with its key. Otherwise all eight are blanked, so switching the preparer
                // off leaves no stale values.
                if (B("rbFPREP"))
                {
                    setPrep("ssnFPREP_0810", "ssnptin");
                    setPrep("rFPREP_0820", "firmname");
                    setPrep("einFPREP_0830", "ein");
                    setPrep("rFPREP_0840", "address");
                    setPrep("rFPREP_0843", "city");
                    setPrep("stateFPREP_0844", "state");
                    setPrep("zipFPREP_0844", "zip");
                    setPrep("telFPREP_0855", "telephone");
                }
                else
                {
                    setString("ssnFPREP_0810", "");
                    setString("rFPREP_0820", "");
                    setString("einFPREP_0830", "");
                    setString("rFPREP_0840", "");
                    setString("rFPREP_0843", "");
                    setString("stateFPREP_0844", "");
                    setString("zipFPREP_0844", "");
                    setString("telFPREP_0855", "");
                }
                // This runs after the block above so it reads preparer values that are already
                // filled or cleared. Each copy fills an F8453 field only while it is still null.
                // Without a preparer the company fields are the source, and no SSN or email is
                // copied.
                if (B("rbFPREP"))
                {
                    if (isNull("einF8453_0100")) setString("einF8453_0100", getString("einFPREP_0830"));
                    if (isNull("ssnF8453_0120")) setString("ssnF8453_0120", getString("ssnFPREP_0810"));
                    if (isNull("rF8453_0040")) setString("rF8453_0040", getString("rFPREP_0820"));
                    if (isNull("rF8453_0050")) setString("rF8453_0050", getString("rFPREP_0840"));
                    if (isNull("rF8453_0060")) setString("rF8453_0060", getString("rFPREP_0843"));
                    if (isNull("stateF8453_0070")) setString("stateF8453_0070", getString("stateFPREP_0844"));
                    if (isNull("zipF8453_0070")) setString("zipF8453_0070", getString("zipFPREP_0844"));
                    if (isNull("telF8453_0110")) setString("telF8453_0110", getString("telFPREP_0855"));
                    if (isNull("sFPREP_9140")) setString("sFPREP_9140", getString("rEMAIL"));
                }
                else
                {
                    if (isNull("einF8453_0100")) setString("einF8453_0100", getString("einCOID"));
                    if (isNull("rF8453_0040")) setString("rF8453_0040", getString("rCONAME"));
                    if (isNull("rF8453_0050")) setString("rF8453_0050", getString("rCOADD1"));
                    if (isNull("rF8453_0060")) setString("rF8453_0060", getString("rCOCITY"));
                    if (isNull("stateF8453_0070")) setString("stateF8453_0070", getString("stateCOSTZ"));
                    if (isNull("zipF8453_0070")) setString("zipF8453_0070", getString("zipCOSTZ"));
                    if (isNull("telF8453_0110")) setString("telF8453_0110", getString("telCOTEL"));
                }
                // A firm name with no EIN puts the error on the EIN field.
                if (!isEmpty("rFPREP_0820") && isEmpty("einFPREP_0830")) addError("This is required", "einFPREP_0830");
                // Padding with three spaces keeps Substring(0, 2) from throwing on short input.
                // "A" ends as "A", and "ABC" ends as "AB".
                setString("chF8453_2010", ((getString("sF8453_2010") + "   ").Substring(0, 2)).Trim());
                if (isNull("dFPREP_9150")) setDate("dFPREP_9150", DateTime.Now);
                // If rbF8453_9020 is off, rbF8453_9030 is switched on, so at least one of the two
                // is set after this step.
                if (!B("rbF8453_9020"))
                {
                    setBoolean("rbF8453_9030", true);
                }
                if (isNull("telF8453_9080"))
                {
                    setString("telF8453_9080", getString("telCOTEL"));
                }
                if (isNull("rF8453_9100"))
                {
                    setString("rF8453_9100", getString("rEMAIL"));
                }
                // The two EFIN rules pair up. A filer type not starting with OnlineFiler needs
                // exactly six characters in sF8453_0465. An OnlineFiler type must not have six. An
                // OnlineFiler with four characters passes both checks.
                if (!getString("sF8453_9050").StartsWith("OnlineFiler") && getString("sF8453_0465").Length != 6)
                {
                    addError("You must enter a six digit EFIN", "sF8453_0465");
                }
                if (getString("sF8453_0465").Length == 6 && getString("sF8453_9050").StartsWith("OnlineFiler"))
                {
                    addError("You must select a different filer type since you have an EFIN", "sF8453_9050");
                }
                // The year gets a fixed default only while it is empty and rbF7004_0130 is off.
                // The next check turns on rbF7004_0110 when neither box is set, so one of the two
                // is always set afterward.
                if (isEmpty("yF7004_0120") && !B("rbF7004_0130"))
                {
                    setString("yF7004_0120", "2009");
                }
                if (!B("rbF7004_0110") && !B("rbF7004_0130"))
                {
                    setBoolean("rbF7004_0110", true);
                }
                // sF7004_0304 takes priority over sF7004_0308. When both are empty, sF7004_0300
                // keeps its current value.
                if (!isEmpty("sF7004_0304"))
                {
                    setString("sF7004_0300", getString("sF7004_0304"));
                }
                else if (!isEmpty("sF7004_0308"))
                {
                    setString("sF7004_0300", getString("sF7004_0308"));
                }
                // The radio-button mapping runs only when no code was copied. Each set button
                // overwrites the previous code, so if several are set the last one in this list
                // wins.
                if (isEmpty("sF7004_0300"))
                {
                    if (B("rbF7004_1000")) setString("sF7004_0300", "03");
                    if (B("rbF7004_1010")) setString("sF7004_0300", "12");
                    if (B("rbF7004_1020")) setString("sF7004_0300", "14");
                    if (B("rbF7004_1030")) setString("sF7004_0300", "15");
                    if (B("rbF7004_1040")) setString("sF7004_0300", "16");
                    if (B("rbF7004_1050")) setString("sF7004_0300", "17");
                    if (B("rbF7004_1060")) setString("sF7004_0300", "18");
                    if (B("rbF7004_1070")) setString("sF7004_0300", "19");
                    if (B("rbF7004_1080")) setString("sF7004_0300", "21");
                    if (B("rbF7004_1090")) setString("sF7004_0300", "22");
                    if (B("rbF7004_1100")) setString("sF7004_0300", "23");
                    if (B("rbF7004_1110")) setString("sF7004_0300", "24");
                    if (B("rbF7004_1120")) setString("sF7004_0300", "25");
                    if (B("rbF7004_1130")) setString("sF7004_0300", "26");
                }
                // The return type is reported as missing when the code is empty or starts with
                // "Please".
                if (isEmpty("sF7004_0300") || getString("sF7004_0300").StartsWith("Please"))
                {
                    addError("Must select type of return", "sF7004_0300");
                }
                // Online filers must leave sFPREP_PIN blank. sFPREP_TPIN is required only when
                // rbF8453_0220 is set, and must be blank otherwise.
                if (getString("sF8453_9050").StartsWith("OnlineFiler"))
                {
                    if (!isNull("sFPREP_PIN"))
                    {
                        addError("Must be blank for ONLINE filer", "sFPREP_PIN");
                    }
                    if (B("rbF8453_0220"))
                    {
                        // The value is passed through strip with the digit set and written back
                        // first, so the null and five-character checks test the result.
                        setString("sFPREP_TPIN", strip(getString("sFPREP_TPIN"), "0123456789"));
                        if (isNull("sFPREP_TPIN"))
                        {
                            addError("Five digit PIN required for online payments", "sFPREP_TPIN");
                        }
                        else if (getString("sFPREP_TPIN").Length != 5)
                        {
                            addError("Five digit PIN required for online payments", "sFPREP_TPIN");
                        }
                    }
                    else if (!isNull("sFPREP_TPIN"))
                    {
                        addError("Must be blank for ONLINE filer", "sFPREP_TPIN");
                    }
                }
                else
                {
                    // Other filer types get only a length ceiling, so an empty PIN passes.
                    if (getString("sFPREP_PIN").Length > 5)
                    {
                        addError("Must be only 5 digits", "sFPREP_PIN");
                    }
                    if (getString("sFPREP_TPIN").Length > 5)
                    {
                        addError("Must be only 5 digits", "sFPREP_TPIN");
                    }
                }
            }
        }
        /// <summary>
        /// Clone(this) runs before the base implementation's copy is returned.
        /// </summary>
        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }
    }
}
