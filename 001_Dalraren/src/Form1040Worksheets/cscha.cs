using System;

namespace Dalraren.Form1040Worksheets {

    /**
     * Schedule A, Form 1040
     */
    public class cscha : Dalraren.@base.TaxCalculation {
        public override void docalc()
        {
            addTitle("Form 1040 Schedule A Itemized Deductions");
            setBoolean("rbFSCHA", true);
            long _in_medicine = nErrGetLong("mFSCHA_0015");
            long _ir0065;
            long _ir0070;
            long _ir0080;
            if (_in_medicine == 0) {
                _ir0065 = setLong("mFSCHA_0065", 0);
                _ir0070 = setLong("mFSCHA_0070", 0);
                _ir0080 = setLong("mFSCHA_0080", 0);
            } else {
                _ir0065 = nsetLong("mFSCHA_0065", getLong("mF1040_0770"));
                _ir0070 = nsetLong("mFSCHA_0070", (long)(_ir0065 * .075));
                _ir0080 = nsetLong("mFSCHA_0080", _in_medicine - _ir0070);
            }
            // This has to run before mFSCHA_0090 is read below, because cschawl5 writes its sales
            // tax result into that field and sets rbFSCHA_0085 instead of rbFSCHA_0083.
            if (B("rbFSCHAWL5")) {
                CallSub(new cschawl5());
            } else {
                setBoolean("rbFSCHA_0083", true);
                setBoolean("rbFSCHA_0085", false);
                setBoolean("rbFSCHAWL5", false);
            }
            long _ilr0090 = nErrGetLong("mFSCHA_0090");
            long _ir0100 = nErrGetLong("mFSCHA_0100");
            long _si_sap = nErrGetLong("mFSCHA_0110");
            long _al_pl = nErrGetLong("mFSCHA_0140");
            long _ilr0150 = nsetLong("mFSCHA_0150",
                    _ilr0090 + _ir0100 + _si_sap + _al_pl);

            long _oi_aswe = nErrGetLong("mFSCHA_0160");
            long _svth_tr = nErrGetLong("mFSCHA_0195");
            long _hj_nt = nErrGetLong("mFSCHA_0203");
            if (B("rbF4952")) {
                Sub("Dalraren.Form4952.Form4952Calc");
                setLong("mFSCHA_0207", getLong("mF4952_0170"));
            } else {
                setBoolean("P4952", false);
            }
            long _ir0205 = nErrGetLong("mFSCHA_0205");
            long _ir0207 = nErrGetLong("mFSCHA_0207");
            long _iv_0290 = nsetLong("mFSCHA_0290",
                    _oi_aswe + _svth_tr + _hj_nt + _ir0205 + _ir0207);

            long _iv_gifts = nErrGetLong("mFSCHA_0350");
            if (B("rbF8283")) {
                Sub("Dalraren.Form8283.Form8283NoncashGifts");
            } else {
                setBoolean("P8283", false);
            }
            if (B("P8283")) {
                setLong("mFSCHA_0360", getLongTotal("mF8283_",
                        "0055,0110,0165,0270,0380,0430,0700,0770,0840,0930"));
            } else {
                setLong("mFSCHA_0360", 0);
            }
            long _gc = nErrGetLong("mFSCHA_0360");
            long _gio = nErrGetLong("mFSCHA_0370");
            long _lv = nsetLong("mFSCHA_0380", _iv_gifts + _gc + _gio);
            long _ce = nErrGetLong("mFSCHA_0390");
            if (B("rbF2106")) {
                CallSub("Dalraren.Form2106Year2009.Form2106Calculator");
            } else {
                setBoolean("P2106", false);
            }
            if (B("rbF2106S")) {
                CallSub("Dalraren.Form2106Year2009.Form2106SpouseCalculator");
            } else {
                setBoolean("P2106S", false);
            }
            if (B("rbF2106Z")) {
                CallSub("Dalraren.Form2106EzCalcs.Form2106EzCalc");
            } else {
                setBoolean("P2106Z", false);
            }
            if (B("rbF2106ZS")) {
                CallSub("Dalraren.Form2106EzCalcs.Form2106EzSpouseCalc");
            } else {
                setBoolean("P2106ZS", false);
            }
            long _lni = 0L;
            clearLineA21Exp();
            // The employee and spouse Form 2106 amounts count only when none of their four _9100
            // to _9130 flags is set. The 2106-EZ amounts have no such check.
            if ((B("P2106") && (!B("rbF2106_9100") && (!B("rbF2106_9110") &&
                    (!B("rbF2106_9120") && !B("rbF2106_9130")))))) {
                _lni = _lni + getLong("mF2106_0125");
                addLineA21Exp("FORM 2106", getLong("mF2106_0125"));
            }
            if ((B("P2106S") && (!B("rbF2106S_9100") && (!B("rbF2106S_9110") &&
                    (!B("rbF2106S_9120") && !B("rbF2106S_9130")))))) {
                _lni = _lni + getLong("mF2106S_0125");
                addLineA21Exp("FORM 2106 SPOUSE", getLong("mF2106S_0125"));
            }
            if (B("P2106Z")) {
                _lni = _lni + getLong("mF2106Z_0031");
                addLineA21Exp("FORM 2106-EZ", getLong("mF2106Z_0031"));
            }
            if (B("P2106ZS")) {
                addLineA21Exp("FORM 2106-EZ SPOUSE", getLong("mF2106ZS_0031"));
                _lni = _lni + getLong("mF2106ZS_0031");
            }
            _lni = setLong("mFSCHA_0410", totalLineA21());

            long _ir0415 = nErrGetLong("mFSCHA_0415");
            if (isEmpty("sFSCHA_0420") && isEmpty("sFSCHA_0432")) {
                clearLineA23Exp();
            }
            if (!isEmpty("sFSCHA_0420")) {
                addLineA23Exp(getString("sFSCHA_0420"), getLong("mFSCHA_0430"));
            }
            if (!isEmpty("sFSCHA_0432")) {
                addLineA23Exp(getString("sFSCHA_0432"), getLong("mFSCHA_0434"));
            }
            setLong("mFSCHA_0435", getLong("mFSCHA_0430") + getLong("mFSCHA_0434"));

            nsetLong("mFSCHA_0445", _lni + _ir0415 + getLong("mFSCHA_0435"));
            if (getLong("mFSCHA_0445") == 0) {
                setLong("mFSCHA_0450", 0);
                nsetLong("mFSCHA_0455", 0);
            } else {
                setLong("mFSCHA_0450", getLong("mF1040_0770"));
                nsetLong("mFSCHA_0455",
                        (long)(getLong("mFSCHA_0450") * .02));
            }
            long _sv_0465 = nsetLong("mFSCHA_0465",
                    getLong("mFSCHA_0445") - getLong("mFSCHA_0455"));

            long _oh_sph = getLong("mFSCHA_0495");
            if (isEmpty("sFSCHA_0496")) {
                clearLineA28Exp();
            } else {
                addLineA28Exp(getString("sFSCHA_0496"), getLong("mFSCHA_0495"));
            }
            long _iv_0520 = nsetLong("mFSCHA_0520", _ir0080 + _ilr0150 + _iv_0290 + _lv + _ce +
                    _sv_0465 + _oh_sph);
            // The total goes on only when it exceeds the current mF1040_0789 or rbF1040_0786 is
            // set. Above the income threshold (ExemptionAmountFs1, or 83400 when rbF1040_FS3 is
            // set), cschawl28 recomputes the total and decides mF1040_0789 and the 0500/0510
            // flags. At or below it, the unreduced total is written straight to mF1040_0789.
            if ((_iv_0520 > getLong("mF1040_0789")) ||
                    B("rbF1040_0786")) {
                if (getLong("mF1040_0770") >
                        ((!B("rbF1040_FS3")) ? ExemptionsDeductionWorksheet.ExemptionAmountFs1 : 83400L)) {
                    setBoolean("rbFWL28A", true);
                    CallSub(new cschawl28());
                } else {
                    setLong("mF1040_0789", _iv_0520);
                    setBoolean("rbFSCHA_0510", false);
                    setBoolean("rbFSCHA_0500", true);
                }
            }
            // Descriptions are compared upper-cased, so these words raise an error in any letter
            // case.
            if (getString("sFSCHA_0420").ToUpper() == "CASUALTY") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "CHILD CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "CHILD-CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "CHILDCARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "DEPENDENT CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "MEDICAL") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0420").ToUpper() == "THEFT") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "CASUALTY") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "CHILD CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "CHILD-CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "CHILDCARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "DEPENDENT CARE") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "MEDICAL") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            if (getString("sFSCHA_0432").ToUpper() == "THEFT") {
                addError("Invalid literal", "sFSCHA_0420");
            }
            // Non-cash gifts over 500 require Form 8283 to be present.
            if ((getLong("mFSCHA_0360") > 500) && !B("P8283")) {
                addError("Form 8283 is required", "rbF8283");
            }
            if (getLong("mFSCHA_0390") !=
                    ((!B("P4684")) ? 0 : getLong("mF4684_0451"))) {
                addError("Must equal Form 4684 line 18", "mFSCHA_0390");
            }
            if ((getLong("mFSCHA_0485") > 0) && (getLong("mFSCHA_0495") == 0)) {
                addError("Must equal total", "mFSCHA_0495");
            }
            // A zero in each of these three fields is stored as an empty string rather than 0.
            if (getLong("mFSCHA_0405") == 0) {
                setString("mFSCHA_0405", "");
            }
            if (getLong("mFSCHA_0430") == 0) {
                setString("mFSCHA_0430", "");
            }
            if (getLong("mFSCHA_0485") == 0) {
                setString("mFSCHA_0485", "");
            }


            addMsg("1. Medical and dental expenses", getLong("mFSCHA_0015"));


            addMsg("2.", getLong("mFSCHA_0065"));
            addMsg("3.", getLong("mFSCHA_0070"));
            addMsg("4. Medical and Dental Expenses", getLong("mFSCHA_0080"));
            addMsg("5. State and local income taxes",
                    getLong("mFSCHA_0090"));
            addMsg("6. Real Estate taxes", getLong("mFSCHA_0100"));
            addMsg("7. Personal property taxes", getLong("mFSCHA_0110"));
            addMsg("8. Other taxes", getLong("mFSCHA_0140"));

            addMsg("9. Taxes You Paid", getLong("mFSCHA_0150"));

            addMsg("10. Home mortgage interest reported to you on Form 1098.",
                    getLong("mFSCHA_0160"));
            addMsg("11. Home mortgage interest not reported to you on Form 1098",
                    getLong("mFSCHA_0195"));
            addMsg("12. Points not reported to you on Form 1098", getLong("mFSCHA_0203"));
            addMsg("13. Qualified mortgage insurance premiums", getLong("mFSCHA_0205"));
            addMsg("14. Investment Interest", getLong("mFSCHA_0207"));
            addMsg("15. Interest you Paid", getLong("mFSCHA_0290"));

            addMsg("16. Gifts by cash or check", getLong("mFSCHA_0350"));
            addMsg("17. Other than by cash or check", getLong("mFSCHA_0360"));
            addMsg("18. Carryover from prior year", getLong("mFSCHA_0370"));
            addMsg("19. Gifts to Charity", getLong("mFSCHA_0380"));

            addMsg("20. Casualty or theft losses", getLong("mFSCHA_0390"));
            addMsg("21. Unreimbursed employee expenses",
                    getLong("mFSCHA_0410"));
            addMsg("22. Tax preparation fees", getLong("mFSCHA_0415"));
            addMsg("23. Other expenses", getLong("mFSCHA_0435"));
            addMsg("24.", getLong("mFSCHA_0445"));
            addMsg("25.", getLong("mFSCHA_0450"));
            addMsg("26.", getLong("mFSCHA_0455"));
            addMsg("27. Job Expenses", getLong("mFSCHA_0465"));
            addMsg("28. Other miscellaneous Deductions", getLong("mFSCHA_0495"));

            addMsg("29. Total Itemized Deductions", _iv_0520);
        }

        /**
         * clearLineA21Exp
         */
        public virtual void clearLineA21Exp()
        {
            // Only an existing statement id that starts with "STM" is cleared. Rows are blanked
            // from row 1 up to the first row whose description is null or empty, so rows after
            // such a gap stay as they are.
            String _exp_stmt = getString("*FSCHA_0400");
            if (_exp_stmt.StartsWith("STM")) {
                String _xs;
                int row = 1;
                // row++ has already moved past the row just read, so row - 1 names that row.
                while (((_xs = getString(_exp_stmt + "d" + row++)) !=
                        null && !_xs.ToUpper().Equals(("".ToUpper())))) {
                    setString(_exp_stmt + "d" + (row - 1), "");
                    setString(_exp_stmt + "a" + (row - 1), "");
                }
            }
        }

        /**
         * addLineA21Exp
         * @param desc String
         * @param amount long
         */
        public virtual void addLineA21Exp(String desc, long amount)
        {
            // When there is no statement id yet, getNextStmt supplies one and it is stored, so
            // later calls and totalLineA21 find the same statement.
            String _exp_stmt = getString("*FSCHA_0400");
            if (!_exp_stmt.StartsWith("STM")) {
                _exp_stmt = getNextStmt();
                setString("*FSCHA_0400", _exp_stmt);
            }
            String _xs;
            int row = 1;
            // The empty loop scans descriptions from row 1. It stops at the first empty row or at
            // one matching desc ignoring case, so an existing row is overwritten rather than
            // duplicated. Example: rows "FORM 2106" and "FORM 2106-EZ" with desc "form 2106-ez"
            // stop after row 2 with row = 3, and the decrement gives 2.
            while (((_xs = getString(_exp_stmt + "d" + row++)) != null &&
                    !_xs.ToUpper().Equals(("".ToUpper()))) &&
                    !_xs.ToUpper().Equals(desc.ToUpper())) {
            }
            ;
            row -= 1;
            setString(_exp_stmt + "d" + (row), desc);
            // The amount is stored as text in the "a" row that matches the description row.
            setString(_exp_stmt + "a" + (row), "" + amount);
        }

        /**
         * totalLineA21
         * @return long
         */
        public virtual long totalLineA21()
        {
            int row = 0;
            int _in_total = 0;
            String _c = "";
            String _exp_stmt = getString("*FSCHA_0400");
            if (_exp_stmt.StartsWith("STM")) {
                String _xs;
                // Sums the "a" rows from row 1 until the first amount that is blank after
                // trimming. getLong reads the same field again to get its value.
                while (!((_xs = getString(_exp_stmt + "a" + ++row)).Trim()).ToUpper().Equals("".
                        ToUpper())) {
                    _in_total = (int)(_in_total + getLong(_exp_stmt + "a" + (row)));
                }
            }
            if ((_exp_stmt.StartsWith("STM") &&
                    getLong(_exp_stmt + "a2") == 0)) {
                _c = getString(_exp_stmt + "d1");
                if (!isOverride("sFSCHA_0400")) {
                    setString("sFSCHA_0400", _c);
                }
                setLong("mFSCHA_0405", _in_total);
                setLong("mFSCHA_0410", _in_total);
            } else {
                if (!isOverride("sFSCHA_0400")) {
                    setString("sFSCHA_0400", "");
                    setLong("mFSCHA_0405", 0);
                } else {
                    setLong("mFSCHA_0405", _in_total);
                }
                setLong("mFSCHA_0410", _in_total);
            }
            return _in_total;
        }

        /**
         * clearLineA23Exp
         */
        public virtual void clearLineA23Exp()
        {
            String _exp_stmt = getString("*FSCHA_0421");
            if (_exp_stmt.StartsWith("STM")) {
                String _xs;
                int row = 1;
                while (((_xs = getString(_exp_stmt + "d" + row++)) !=
                        null && !_xs.ToUpper().Equals(("".ToUpper())))) {
                    setString(_exp_stmt + "d" + (row - 1), "");
                    setString(_exp_stmt + "a" + (row - 1), "");
                }
            }
        }

        /**
         * addLineA23Exp
         * @param desc String
         * @param amount long
         */
        public virtual void addLineA23Exp(String desc, long amount)
        {
            String _exp_stmt = getString("*FSCHA_0421");
            if (!_exp_stmt.StartsWith("STM")) {
                _exp_stmt = getNextStmt();
                setString("*FSCHA_0421", _exp_stmt);
            }
            String _xs;
            int row = 1;
            while (((_xs = getString(_exp_stmt + "d" + row++)) != null &&
                    !_xs.ToUpper().Equals(("".ToUpper()))) &&
                    !_xs.ToUpper().Equals(desc.ToUpper())) {
            }
            ;
            row -= 1;
            setString(_exp_stmt + "d" + (row), desc);
            setString(_exp_stmt + "a" + (row), "" + amount);
        }

        /**
         * clearLineA28Exp
         */
        public virtual void clearLineA28Exp()
        {
            String _exp_stmt = getString("*FSCHA_0475");
            if (_exp_stmt.StartsWith("STM")) {
                String _xs;
                int row = 1;
                while (((_xs = getString(_exp_stmt + "d" + row++)) !=
                        null && !_xs.ToUpper().Equals(("".ToUpper())))) {
                    setString(_exp_stmt + "d" + (row - 1), "");
                    setString(_exp_stmt + "a" + (row - 1), "");
                }
            }
        }

        /**
         * addLineA28Exp
         * @param desc String
         * @param amount long
         */
        public virtual void addLineA28Exp(String desc, long amount)
        {
            String _exp_stmt = getString("*FSCHA_0475");
            if (!_exp_stmt.StartsWith("STM")) {
                _exp_stmt = getNextStmt();
                setString("*FSCHA_0475", _exp_stmt);
            }
            String _xs;
            int row = 1;
            while (((_xs = getString(_exp_stmt + "d" + row++)) != null &&
                    !_xs.ToUpper().Equals(("".ToUpper()))) &&
                    !_xs.ToUpper().Equals(desc.ToUpper())) {
            }
            ;
            row -= 1;
            setString(_exp_stmt + "d" + (row), desc);
            setString(_exp_stmt + "a" + (row), "" + amount);
        }

        /// <summary>
        /// Builds a fixed 12-character field: the absolute value zero-padded and cut to its last 11
        /// digits, then "-" for a negative value or a space otherwise. Example: -1234 gives
        /// "00000001234-". Any digits beyond 11 are dropped from the left.
        /// </summary>
        public virtual String FormatAmount(long out_int)
        {


            String _out_str = "000000000000" + Math.Abs(out_int);
            _out_str = _out_str.Substring(_out_str.Length - 11);
            if (out_int < 0)
                _out_str += "-";
            else
                _out_str += " ";
            return (_out_str);
        }

        //              ===========    Constructor ============
        public cscha()
        {
        }
    }
}
