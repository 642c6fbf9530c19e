/*
 * Fills default values for a few summary fields, copies one F1040 amount, and clears five F1040
 * fields unless mF1040_1270 is positive and rbF8453_0010 is set. When B("rbFAUTH") is true, it
 * goes on to validate the F8879 fields. That validation branches on rbFESERVICES and on the first
 * letter of chF8879_0008: S and P are the paths used when rbFESERVICES is true, and a null code or
 * an O code are the paths used otherwise. Each path defaults chF8879_0075 to its own letter (C, D,
 * B, A) and requires that letter. Within a path, whether dF1040_0020 and dF1040_0040 are null,
 * together with B("rbF1040_FS2"), decides which date and five-character PIN fields are required.
 * Finally, the chF8879_0075 letter selects the declaration text written to sF8879_0076, with
 * optional sections and a closing line appended.
 */
using System;

using Dalraren.@base;
using Dalraren.f1040ezy9;

namespace Dalraren.f1040ezy9
{
    /// <summary>
    /// Holds no fields of its own; every value it reads or writes is addressed by a string key
    /// through inherited helpers, so a renamed key here must match wherever else that key is used.
    /// </summary>
    public class cform_8453ol : TaxCalculation
    {

        /// <summary>
        /// Order matters: the branches below default chF8879_0075 before the text assembly at the
        /// end reads it, so moving the text assembly earlier would pick an empty or stale
        /// declaration letter.
        /// </summary>
        override public void docalc()
        {
            addTitle("Form 8453OL");
            setBoolean("rbF8453", true);
            // Fills rFSUM_0010 from the first non-empty source: its own value, then rFPREP_1340,
            // then rCONAME. If a copied value is empty, the next check still sees the field empty
            // and tries the next source. Example: empty field, empty rFPREP_1340 and rCONAME "X"
            // gives "X" and no error; all three empty gives the error.
            if (isEmpty("rFSUM_0010")) setString("rFSUM_0010", getString("rFPREP_1340"));
            if (isEmpty("rFSUM_0010")) setString("rFSUM_0010", getString("rCONAME"));
            if (isEmpty("rFSUM_0010")) addError("You must answer this question", "rFSUM_0010");
            // Unlike rFSUM_0010, this fallback has no error when rEMAIL is empty too.
            if (isEmpty("rFSUM_0195")) setString("rFSUM_0195", getString("rEMAIL"));
            setPrep("sFSUM_0020", "EFIN");

            // When either form flag is set, mF1040_1256 is overwritten from mF1040_1150 on every
            // run, so a value entered directly into mF1040_1256 does not survive.
            if (B("rbF1040A") || B("rbF1040")) setLong("mF1040_1256", getLong("mF1040_1150")); //IRS requirement

            // Both conditions must hold to keep the five fields as they are. For example,
            // mF1040_1270 = 0 with rbF8453_0010 set, or 250 with it unset, both fall to the else
            // branch.
            if (getLong("mF1040_1270") > 0 && B("rbF8453_0010"))
            {// surplus, direct deposit
            }
            else
            {
                // Sets rbF1040_1263 and writes empty strings into the other five keys, so values
                // left from an earlier run are removed whenever the condition above fails.
                setBoolean("rbF1040_1263", true);
                setString("rbF1040_1262", "");
                setString("sF1040_1272", "");
                setString("rbF1040_1274", "");
                setString("rbF1040_1276", "");
                setString("sF1040_1278", "");
            }

            // Every F8879 check and the declaration text below run only when B("rbFAUTH") is true;
            // otherwise none of those fields is validated and sF8879_0076 is left as it was.
            if (B("rbFAUTH"))
            { //yes auth
                // Defaults dF8879_0070 to the current date and time only when it is unset; an
                // existing value is kept and is still range-checked further down.
                if (isNull("dF8879_0070"))
                    setDate("dF8879_0070", new java.util.Date());

                // Prefix rules for chF8879_0008: with rbFESERVICES true it must start with P or S,
                // and otherwise it must not. For example, rbFESERVICES true with "O" gives an
                // error here, and rbFESERVICES false with "S" gives an error on the next check.
                if (B("rbFESERVICES") && !getString("chF8879_0008").StartsWith("P") && !getString("chF8879_0008").StartsWith("S"))
                    addError("Must be P or S for E-Services Users", "chF8879_0008");
                if (!B("rbFESERVICES")) //not IND login
                    if (getString("chF8879_0008").StartsWith("S") || getString("chF8879_0008").StartsWith("P"))
                        addError("Must be O or blank for Online Users", "chF8879_0008");

                // Only the S and P prefixes have a branch inside this block; any other value has
                // already been reported above and gets no further checks here.
                if (B("rbFESERVICES"))
                { //IND login - taxpayer entered info in SSN Pin area
                    // S path. The four cases are tested in order: rbF1040_FS2 true with
                    // dF1040_0020 set and dF1040_0040 null; both dates set; dF1040_0020 null with
                    // dF1040_0040 set; and everything else, including both dates null, or
                    // dF1040_0020 set and dF1040_0040 null with rbF1040_FS2 false.
                    if (getString("chF8879_0008").StartsWith("S"))
                    { //ERO entered PIN and self-selected ID's
                        if (B("rbF1040_FS2") && !(isNull("dF1040_0020")) && isNull("dF1040_0040"))
                        {// HOH, taxpayer must fill in; put error on EFTPS date and amount  
                            // The first case asks for dF8879_0040 and sF8879_0065, but not
                            // dF8879_0010 or sF8879_0035.
                            if (isNull("dF8879_0040"))
                                addError("You must answer this quesiton", "dF8879_0040");

                            // The five-character checks run in the order null, length, all-zero,
                            // so each field gets at most one of these errors. For example, "1234"
                            // gives "This must be 5 digits", "00000" gives "Must not be 00000",
                            // and "12345" passes. Only the length and the zero string are tested.
                            if (isNull("sF8879_0065"))
                                addError("You must answer this question", "sF8879_0065");
                            else if (getString("sF8879_0065").Length != 5)
                                addError("This must be 5 digits", "sF8879_0065");
                            else if (getString("sF8879_0065").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0065");
                        }
                        else if (!(isNull("dF1040_0020")) && !(isNull("dF1040_0040")))
                        {  // MFJ, taxpayer must fill in 
                            // Both of the middle cases require dF8879_0010 and sF8879_0035, under
                            // the same five-character rules.
                            if (isNull("dF8879_0010"))
                                addError("You must answer this question", "dF8879_0010");

                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");
                        }
                        else if (isNull("dF1040_0020") && !(isNull("dF1040_0040")))
                        { // MFS, taxpayer must fill in 
                            if (isNull("dF8879_0010"))
                                addError("You must answer this question", "dF8879_0010");

                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");
                        }
                        else
                        { // Single, taxpayer must fill in 
                            if (isNull("dF8879_0010"))
                                addError("You must answer this question", "dF8879_0010");

                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");

                            // Reached when rbF1040_FS2 is true but the first case's date pattern
                            // did not match, for example when both dF1040 dates are null. Both the
                            // 0010/0035 pair and the 0040/0065 pair are then required.
                            if (B("rbF1040_FS2"))
                            { //HOH
                                if (isNull("dF8879_0040"))
                                    addError("You must answer this quesiton", "dF8879_0040");

                                if (isNull("sF8879_0065"))
                                    addError("You must answer this question", "sF8879_0065");
                                else if (getString("sF8879_0065").Length != 5)
                                    addError("This must be 5 digits", "sF8879_0065");
                                else if (getString("sF8879_0065").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                    addError("Must not be 00000", "sF8879_0065");
                            }
                        }

                        // Unless rbF8879_0020A is true, a zero mF8879_0020 counts as unanswered.
                        // For example, 0 with the flag false gives an error, and 0 with the flag
                        // true gives none.
                        if (!B("rbF8879_0020A") && getLong("mF8879_0020") == 0) addError("You must answer this question", "mF8879_0020");
                        if (isNull("dF8879_0070")) addError("You must answer this question", "dF8879_0070");
                        // A blank declaration code defaults to C on this path; a different
                        // non-blank letter is kept and reported rather than overwritten.
                        if (isEmpty("chF8879_0075")) setString("chF8879_0075", "C");
                        if (!getString("chF8879_0075").StartsWith("C")) addError("You must answer C", "chF8879_0075");
                        if (isNull("chF8879_0080")) addError("You must answer this question", "chF8879_0080");
                        // Only the length is checked: any 11-character value passes, while 10 or
                        // 12 characters fail.
                        if (getString("sF8879_0090").Length != 11) addError("Must be EFIN + 5 digits", "sF8879_0090");

                        // Declaration STATEMENT: C
                    }
                    else if (getString("chF8879_0008").StartsWith("P"))
                    { //ERO entered PIN only
                        // P path. The same four date-pattern cases decide which PIN fields are
                        // required, but none of them requires a dF8879 date; the declaration code
                        // defaults to D.
                        if (getString("sF8879_0090").Length != 11) addError("Must be EFIN + 5 digits", "sF8879_0090");
                        if (isEmpty("chF8879_0075")) setString("chF8879_0075", "D");
                        if (!getString("chF8879_0075").StartsWith("D")) addError("You must answer D", "chF8879_0075");
                        if (B("rbF1040_FS2") && !(isNull("dF1040_0020")) && isNull("dF1040_0040"))
                        {// HOH, taxpayer must fill in; EFTPS agreement amount  
                            if (isNull("sF8879_0065"))
                                addError("You must answer this question", "sF8879_0065");
                            else if (getString("sF8879_0065").Length != 5)
                                addError("This must be 5 digits", "sF8879_0065");
                            else if (getString("sF8879_0065").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0065");
                        }
                        else if (!(isNull("dF1040_0020")) && !(isNull("dF1040_0040")))
                        {  // MFJ, taxpayer must fill in 
                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");
                        }
                        else if (isNull("dF1040_0020") && !(isNull("dF1040_0040")))
                        { // MFS, taxpayer must fill in 
                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");
                        }
                        else
                        { // Single
                            if (isNull("sF8879_0035"))
                                addError("You must answer this question", "sF8879_0035");
                            else if (getString("sF8879_0035").Length != 5)
                                addError("This must be 5 digits", "sF8879_0035");
                            else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                addError("Must not be 00000", "sF8879_0035");

                            if (B("rbF1040_FS2"))
                            { //HOH
                                if (isNull("sF8879_0065"))
                                    addError("You must answer this question", "sF8879_0065");
                                else if (getString("sF8879_0065").Length != 5)
                                    addError("This must be 5 digits", "sF8879_0065");
                                else if (getString("sF8879_0065").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                                    addError("Must not be 00000", "sF8879_0065");
                            }
                        }

                        // Opposite of the S path: both dF8879 date fields must stay empty, and
                        // mF8879_0020 must be zero unless rbF8879_0020A is true.
                        if (!isNull("dF8879_0010")) addError("Must be blank", "dF8879_0010");
                        if (!isNull("dF8879_0040")) addError("Must be blank", "dF8879_0040");
                        if (!B("rbF8879_0020A") && getLong("mF8879_0020") != 0) addError("Must be 0", "mF8879_0020");
                        // Applies only when rbF8879_0050A is true; any non-zero mF8879_0050 is
                        // then an error, so 100 fails and 0 passes.
                        if (B("rbF8879_0050A") && getLong("mF8879_0050") != 0) addError("Must be 0", "mF8879_0050");
                        if (isNull("dF8879_0070")) addError("You must answer this question", "dF8879_0070");
                        if (isNull("chF8879_0080")) addError("You must answer this question", "chF8879_0080");
                        if (getString("sF8879_0090").Length != 11) addError("Must be EFIN + 5 digits", "sF8879_0090");

                        // Declaration STATEMENT: D
                    }

                }//end of IND code
                else if (isNull("chF8879_0008"))
                { //OLU user answered "self-select PIN - yes" on bank product info
                    // Reached when rbFESERVICES is false and chF8879_0008 is null. Only the dF8879
                    // date fields are required in these cases, and the PIN fields sF8879_0035 and
                    // sF8879_0065 must be blank further down.
                    if (B("rbF1040_FS2") && !(isNull("dF1040_0020")) && isNull("dF1040_0040"))
                    {// HOH, taxpayer must fill in; put error on EFTPS date and amount  
                        if (isNull("dF8879_0040")) addError("You must answer this quesiton", "dF8879_0040");
                    }
                    else if (!(isNull("dF1040_0020")) && !(isNull("dF1040_0040")))
                    {  // MFJ, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");
                    }
                    else if (isNull("dF1040_0020") && !(isNull("dF1040_0040")))
                    { // MFS, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");
                    }
                    else
                    { // Single, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");
                        if (B("rbF1040_FS2"))
                            if (isNull("dF8879_0040"))
                                addError("You must answer this quesiton", "dF8879_0040");
                    }
                    if (isNull("dF8879_0070")) addError("You must answer this question", "dF8879_0070");
                    // Defaults the declaration code to B on this path and rejects any other letter
                    // that is already present.
                    if (isEmpty("chF8879_0075")) setString("chF8879_0075", "B");
                    if (!getString("chF8879_0075").StartsWith("B")) addError("You must answer B", "chF8879_0075");
                    // Stricter than on the other paths: the error fires if rbF8879_0020A is true
                    // or mF8879_0020 is non-zero, so passing needs the flag false and the amount
                    // 0.
                    if (B("rbF8879_0020A") || getLong("mF8879_0020") != 0) addError("Must be 0", "mF8879_0020");
                    if (!isNull("sF8879_0035")) addError("Must be blank", "sF8879_0035");
                    if (B("rbF8879_0050A") && getLong("mF8879_0050") != 0) addError("Must be 0", "mF8879_0050");
                    if (!isNull("sF8879_0065")) addError("Must be blank", "sF8879_0065");
                    if (!isNull("chF8879_0080")) addError("Must be blank", "chF8879_0080");
                    // chF8879_0080 and sF8879_0090 must be empty here, while the S and P paths
                    // require both.
                    if (!isNull("sF8879_0090")) addError("Must be blank", "sF8879_0090");

                    //Declaration STATEMENT: B 
                }
                else if (getString("chF8879_0008").StartsWith("O"))
                { //Online user 
                    // O path. It defaults the declaration code to A, and its cases require the
                    // same fields as the S path, except that none of them asks for sF8879_0065.
                    if (isEmpty("chF8879_0075")) setString("chF8879_0075", "A");
                    if (!getString("chF8879_0075").StartsWith("A")) addError("You must answer A", "chF8879_0075");
                    if (B("rbF1040_FS2") && !(isNull("dF1040_0020")) && isNull("dF1040_0040"))
                    {// HOH, taxpayer must fill in; put error on EFTPS date and amount  
                        if (isNull("dF8879_0040"))
                            addError("You must answer this quesiton", "dF8879_0040");
                    }
                    else if (!(isNull("dF1040_0020")) && !(isNull("dF1040_0040")))
                    {  // MFJ, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");

                        if (isNull("sF8879_0035"))
                            addError("You must answer this question", "sF8879_0035");
                        else if (getString("sF8879_0035").Length != 5)
                            addError("This must be 5 digits", "sF8879_0035");
                        else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                            addError("Must not be 00000", "sF8879_0035");
                    }
                    else if (isNull("dF1040_0020") && !(isNull("dF1040_0040")))
                    { // MFS, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");

                        if (isNull("sF8879_0035"))
                            addError("You must answer this question", "sF8879_0035");
                        else if (getString("sF8879_0035").Length != 5)
                            addError("This must be 5 digits", "sF8879_0035");
                        else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                            addError("Must not be 00000", "sF8879_0035");
                    }
                    else
                    { // Single, taxpayer must fill in 
                        if (isNull("dF8879_0010"))
                            addError("You must answer this question", "dF8879_0010");

                        if (isNull("sF8879_0035"))
                            addError("You must answer this question", "sF8879_0035");
                        else if (getString("sF8879_0035").Length != 5)
                            addError("This must be 5 digits", "sF8879_0035");
                        else if (getString("sF8879_0035").Equals("00000", StringComparison.CurrentCultureIgnoreCase))
                            addError("Must not be 00000", "sF8879_0035");

                        if (B("rbF1040_FS2"))
                            if (isNull("dF8879_0040"))
                                addError("You must answer this quesiton", "dF8879_0040");
                    }
                    if (isNull("dF8879_0070")) addError("You must answer this question", "dF8879_0070");
                    if (isNull("chF8879_0075")) addError("You must answer this question", "chF8879_0075");
                    // As on the S path, a zero mF8879_0020 counts as unanswered unless
                    // rbF8879_0020A is true.
                    if (!B("rbF8879_0020A") && getLong("mF8879_0020") == 0) addError("You must answer this question", "mF8879_0020");
                    if (B("rbF8879_0050A") && getLong("mF8879_0050") != 0) addError("Must be 0", "mF8879_0050");
                    if (isNull("chF8879_0080")) addError("You must answer this question", "chF8879_0080");
                    // sF8879_0090 must be blank on this path, while the S and P paths require 11
                    // characters.
                    if (!isNull("sF8879_0090")) addError("Must be blank", "sF8879_0090");

                    // Declaration STATEMENT: A
                }// end of OLU code

                // Runs for any chF8879_0008 that starts with none of O, S or P, including the
                // null-code path above and other letters that have no branch. In every such case
                // both five-character PIN fields must be empty.
                if (!getString("chF8879_0008").StartsWith("O") && !getString("chF8879_0008").StartsWith("S") &&
                     !getString("chF8879_0008").StartsWith("P"))
                { // online user, SSN login
                    if (!isNull("sF8879_0035")) addError("Must be blank", "sF8879_0035");
                    if (!isNull("sF8879_0065")) addError("Must be blank", "sF8879_0065");
                }

                // Checks dF8879_0070 only when it is set, rejecting values earlier than the first
                // literal date or later than the second. This also applies to a value defaulted
                // above from the current date.
                if (!(isNull("dF8879_0070")))
                    if (getDate("dF8879_0070").before(new java.util.Date("1/1/2009")) ||
                        getDate("dF8879_0070").after(new java.util.Date("12/31/2009")))
                        addError("Must be current processing year", "dF8879_0070");

                // These four keys must be empty on every path inside this block.
                if (!isNull("sF8879_0100")) addError("Must be blank", "sF8879_0100");
                if (!isNull("sF8879_0110")) addError("Must be blank", "sF8879_0110");
                if (!isNull("sF8879_0120")) addError("Must be blank", "sF8879_0120");
                if (!isNull("sF8879_0130")) addError("Must be blank", "sF8879_0130");

                // create the Japat/Disclosure statement
                String vrtxt = "";
                // Only the first letter of chF8879_0075 selects the block: A, B, C or D. Any other
                // value leaves vrtxt empty, so the stored text then holds only the optional
                // sections and the closing line.
                if (getString("chF8879_0075").StartsWith("A"))
                {
                    // The text blocks are fixed literals; none of their wording is taken from a
                    // field, so any change to it must be made here.
                    vrtxt = "Tax Year 2009 Jurat/Disclosure Code A Text\n" +
                    "Online Self-Select PIN Form 1040, 1040A or 1040EZ\n" +
                    "Perjury Statement\n" +
                    "Under penalties of perjury, I declare that I have examined this return,\n" +
                    "including any accompanying statements and schedules and, to the best of my\n" +
                    "knowledge and belief, it is true, correct, and complete.\n" +
                    "Consent to Disclosure\n" +
                    "I consent to allow my Intermediate Service Provider, transmitter, or Electronic\n" +
                    "Return Originator (ERO) to send my return/form to IRS and to receive the\n" +
                    "following information from IRS: 1) Acknowledgement of receipt or reason for\n" +
                    "rejection of transmission; 2) refund offset; 3) reason for any delay in\n" +
                    "processing or refund; and, 4) date of any refund.\n\n";//end of Code A
                }
                else if (getString("chF8879_0075").StartsWith("B"))
                {
                    vrtxt = "Tax Year 2009 Jurat/Disclosure – Code B Text\n" +
                    "Regular Online Filing Form 1040, 1040A or 1040EZ\n" +
                    "(Taxpayer must file Form 8453-OL)\n" +
                    "Consent to Disclosure\n" +
                    "I consent to allow my Intermediate Service Provider, transmitter, or Electronic\n" +
                    "Return Originator (ERO) to send my return/form to IRS and to receive the\n" +
                    "following information from IRS: 1) Acknowledgement of receipt or reason for\n" +
                    "rejection of transmission; 2) refund offset; 3) reason for any delay in\n" +
                    "processing or refund; and, 4) date of any refund.\n\n"; //end of Code B
                }
                else if (getString("chF8879_0075").StartsWith("C"))
                {
                    vrtxt = "Tax Year 2009 Jurat/Disclosure – Code C Text\n" +
                    "Self-Select PIN by ERO Form 1040, 1040A, or 1040EZ\n" +
                    "ERO Declaration\n" +
                    "I declare that the information contained in this electronic tax return is the\n" +
                    "information furnished to me by the taxpayer. If the taxpayer furnished me a\n" +
                    "completed tax return, I declare that the information contained in this\n" +
                    "electronic tax return is identical to that contained in the return provided by\n" +
                    "the taxpayer. If the furnished return was signed by a paid preparer, I declare\n" +
                    "I have entered the paid preparer’s identifying information in the appropriate\n" +
                    "portion of this electronic return. If I am the paid preparer, under the penalties\n" +
                    "of perjury I declare that I have examined this electronic return, and to the best of\n" +
                    "my\n" +
                    "knowledge and belief, it is true, correct, and complete. This declaration is\n" +
                    "based on all information of which I have any knowledge.\n" +
                    "ERO Signature\n" +
                    "I am signing this Tax Return by entering my PIN below.\n" +
                    "ERO’s PIN _ _ _ _ _ _ _ _ _ _ _\n" +
                    "(enter EFIN plus 5 Self-Selected numerics)\n" +
                    "Perjury Statement\n" +
                    "Under penalties of perjury, I declare that I have examined this return, including\n" +
                    "any accompanying statements and schedules and, to the best of my knowledge and\n" +
                    "belief, it is true, correct, and complete.\n" +
                    "Consent to Disclosure\n" +
                    "I consent to allow my Intermediate Service Provider, transmitter, or Electronic\n" +
                    "Return Originator (ERO) to send my return/form to IRS and to receive the following\n" +
                    "information from IRS: 1) Acknowledgement of receipt or reason for rejection of\n" +
                    "transmission; 2) refund offset 3) reason for any delay in processing or refund;\n" +
                    "and, 4) date of any refund.\n\n"; //end of Code C
                }
                else if (getString("chF8879_0075").StartsWith("D"))
                {
                    vrtxt = "Tax Year 2009 Jurat/Disclosure – Code D Text\n" +
                    "Practitioner PIN Method Form 1040, 1040A, or 1040EZ\n" +
                    "Form 8879, IRS e-file Signature Authorization required\n" +
                    "ERO Declaration\n" +
                    "I declare that the information contained in this electronic tax return is the\n" +
                    "information furnished to me by the taxpayer. If the taxpayer furnished me a\n" +
                    "completed tax return, I declare that the information contained in this\n" +
                    "electronic tax return is identical to that contained in the return provided by\n" +
                    "the taxpayer. If the furnished return was signed by a paid preparer, I declare\n" +
                    "I have entered the paid preparer’s identifying information in the appropriate\n" +
                    "portion of this electronic return. If I am the paid preparer, under the\n" +
                    "penalties of perjury I declare that I have examined this electronic return, and\n" +
                    "to the best of my knowledge and belief, it is true, correct, and complete.\n" +
                    "This declaration is based on all information of which I have any knowledge.\n" +
                    "ERO Signature\n" +
                    "I am signing this Tax Return by entering my PIN below.\n" +
                    "ERO’s PIN _ _ _ _ _ _ _ _ _ _ _\n" +
                    "(enter EFIN plus 5 Self-Selected numerics)\n" +
                    "Perjury Statement\n" +
                    "Under penalties of perjury, I declare that I have examined this return,\n" +
                    "including any accompanying statements and schedules and, to the best of my\n" +
                    "knowledge and belief, it is true, correct, and complete.\n" +
                    "Consent to Disclosure\n" +
                    "I consent to allow my Intermediate Service Provider, transmitter, or Electronic\n" +
                    "Return Originator (ERO) to send my return/form to IRS and to receive the\n" +
                    "following information from IRS: 1) Acknowledgement of receipt or reason for\n" +
                    "rejection of transmission; 2) refund offset; 3) reason for any delay in\n" +
                    "processing or refund; and, 4) date of any refund.\n\n"; //end of Code D
                }

                // Appended after the declaration only when B("rbF8453_0030") is true; the trailing
                // blank line separates it from the next section.
                if (B("rbF8453_0030"))
                    vrtxt += "Electronic Funds Withdrawal Consent\n" +
                    "I authorize the U.S. Treasury and its designated Financial Agent to initiate an\n" +
                    "ACH Electronic Funds Withdrawal (Direct Debit) entry to the financial\n" +
                    "institution account indicated for payment of my Federal taxes owed on this\n" +
                    "return and/or a payment of estimated tax. I further understand that this\n" +
                    "authorization may apply to subsequent Federal tax payments that I direct to be\n" +
                    "debited through the Electronic Federal Tax Payment System (EFTPS). In order\n" +
                    "for me to initiate subsequent payments, I request that the IRS send me a\n" +
                    "personal identification number (PIN) to access EFTPS. This authorization is to\n" +
                    "remain in full force and effect until I notify the U.S. Treasury Financial\n" +
                    "Agent to terminate the authorization. To revoke a payment, I must contact the\n" +
                    "U.S. Treasury Financial Agent at 1-888-353-4537 no later than 2 business days\n" +
                    "prior to the payment (settlement) date. I also authorize the financial\n" +
                    "institutions involved in the processing of the electronic payment of taxes\n" +
                    "to receive confidential information necessary to answer inquiries and resolve\n" +
                    "issues related to the payment.\n\n";

                // Appended only when B("P1310") is true, and placed after the withdrawal section
                // when both apply.
                if (B("P1310"))
                    vrtxt += "Form 1310 Signature and Verification\n" +
                    "Completion of this section indicates that I am requesting a refund of taxes\n" +
                    "overpaid by or on behalf of the decedent. Under penalties of perjury, I\n" +
                    "declare that I have examined this Form 1310 claim, and to the best of my\n" +
                    "knowledge and belief, it is true, correct, and complete.\n\n";

                // The closing sentence is added on every run of this block, even when no
                // declaration letter matched.
                vrtxt = vrtxt + "I am signing this Tax Return and Electronic Funds Withdrawal Consent, if applicable,\n" +
                                "by entering my Self-Select PIN below.";

                // Overwrites sF8879_0076 on each run. For example, code C with rbF8453_0030 true
                // and P1310 false stores the Code C text, then the withdrawal consent, then the
                // closing sentence.
                setString("sF8879_0076", vrtxt);

            }// end of rbFAUTHA

        }//end of docalc

    }
}
