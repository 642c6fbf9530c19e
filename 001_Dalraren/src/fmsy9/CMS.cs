/*
 * Fills Mississippi state form lines from federal values in the shared field store: each docalc
 * reads federal or entered fields with getLong/getString, writes derived lines with setLong or
 * nsetLong, and feeds each returned value into the next line. Schedule A works from federal
 * Schedule A, Schedule B from Schedule 1 and Schedule E income from federal Schedule E plus
 * entered entity rows, which it also formats into fixed-width strings. Each schedule ends by
 * setting its P flag from its final line. The two checkChild classes check the same relation
 * codes.
 */
using System;

namespace Dalraren.fmsy9 {
    public class MississippiChildRelationCheck105 : Dalraren.@base.TaxCalculation {
        /// <summary>
        /// When the name field is not empty, the relation must be C, P or R in any case. Any other
        /// value, including a null string (string.Equals returns false for it), gets an error on
        /// the relation field and is overwritten with R, so the next pass finds a valid code.
        /// </summary>
        public virtual void checkChild(string in_name, string in_rel) {
            if (!this.isEmpty(in_name)) {
                string relation = this.getString(in_rel);
                if (!string.Equals(relation, "C", StringComparison.OrdinalIgnoreCase) && !string.Equals(relation, "P", StringComparison.OrdinalIgnoreCase) && !string.Equals(relation, "R", StringComparison.OrdinalIgnoreCase)) {
                    this.addError("Must be C, P or R", in_rel);
                    this.setString(in_rel, "R");
                }
            }
        }
    }

    public class MississippiScheduleA : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Mississippi Schedule A");
            this.setBoolean("rbFMSSCHA", true);
            long ms0050 = this.setLong("mFMS08_0050", this.getLong("mFSCHA_0015"));
            // The medical line is reduced by 7.5% of mF1040_0750, which is also copied to
            // mFMS08_9000; for example 40000 gives a 3000 reduction. When ms0050 is not positive,
            // both the floor and mFMS08_9000 are skipped.
            long ms0055 = ms0050 > 0L ? this.setLong("mFMS08_0055", this.setLong("mFMS08_9000", this.getLong("mF1040_0750")) * 0.075) : this.setLong("mFMS08_0055", 0L);
            long ms0060 = this.nsetLong("mFMS08_0060", ms0050 - ms0055);
            long ms0065 = this.setLong("mFMS08_0065", this.getLong("mFSCHA_0150"));
            long ms0070 = ms0065 > 0L ? this.setLong("mFMS08_0070", !this.B("rbFSCHA_0092") ? 0L : this.getLong("mFSCHA_0090")) : this.setLong("mFMS08_0070", 0L);
            long ms0075 = this.nsetLong("mFMS08_0075", ms0065 - ms0070);
            long ms0080 = this.setLong("mFMS08_0080", this.getLong("mFSCHA_0290"));
            long ms0085 = this.setLong("mFMS08_0085", this.getLong("mFSCHA_0380"));
            long ms0090 = this.setLong("mFMS08_0090", this.getLong("mFSCHA_0390"));
            long ms0105 = this.setLong("mFMS08_0105", this.getLong("mFSCHA_0445"));
            // mFSCHA_0455 is pulled only for a nonzero 0105, so a zero 0105 leaves 0115 at zero.
            long ms0110 = ms0105 != 0L ? this.setLong("mFMS08_0110", this.getLong("mFSCHA_0455")) : this.setLong("mFMS08_0110", 0L);
            long ms0115 = this.nsetLong("mFMS08_0115", ms0105 - ms0110);
            long ms0120 = this.setLong("mFMS08_0120", this.getLong("mFSCHA_0495"));
            long ms0125 = this.getLong("mFMS08_0125");
            long ms0130 = this.nsetLong("mFMS08_0130", ms0120 - ms0125);
            long ms0135 = this.setLong("mFMS08_0135", ms0060 + ms0075 + ms0080 + ms0085 + ms0090 + ms0115 + ms0130);
            long ms0140;
            if (this.B("rbFSCHA_0510")) {
                long schA0520 = this.getLong("mFSCHA_0520");
                // The taxes from mFSCHA_0090 are scaled by this ratio and rounded half up by
                // adding 0.5 before the cast; the part not allowed is taken out of mFSCHA_0520.
                // For example, taxes 5000 and ratio 0.6 give 3000 allowed and 2000 disallowed, so
                // 0520 of 20000 becomes 18000.
                double incomeRatio = (double)this.getLong("mFWL28_0098") / (double)this.getLong("mFWL28_0030");
                long allowedTaxes = (long)(0.5 + (double)(!this.B("rbFSCHA_0092") ? 0L : this.getLong("mFSCHA_0090")) * incomeRatio);
                long disallowedTaxes = (!this.B("rbFSCHA_0092") ? 0L : this.getLong("mFSCHA_0090")) - allowedTaxes;
                long adjusted0520 = schA0520 - disallowedTaxes;
                ms0140 = this.setLong("mFMS08_0140", adjusted0520);
            }
            else
                ms0140 = this.setLong("mFMS08_0140", 0L);
            // The flag is set for a positive 0140, or for a zero 0140 when 0135 is positive; a
            // negative 0140 always clears it.
            this.setBoolean("PMS108A", ms0140 > 0L || ms0140 == 0L && ms0135 > 0L);
        }
    }

    public class MississippiScheduleB : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Mississippi Schedule B");
            this.setBoolean("rbFMSSCHB", true);
            long ms0145 = this.setLong("mFMS08_0145", !this.B("PSCH1") && !this.B("PSCHB") ? 0L : this.getLong("mFSCH1_0290"));
            long ms0150 = this.getLong("mFMS08_0150");
            this.nsetLong("mFMS08_0155", ms0145 - ms0150);
            long ms0160 = this.setLong("mFMS08_0160", !this.B("PSCH1") && !this.B("PSCHB") ? 0L : this.getLong("mFSCH1_0525"));
            long ms0165 = this.getLong("mFMS08_0165");
            long ms0170 = this.setLong("mFMS08_0170", ms0160 - ms0165);
            this.setBoolean("PMS108B", ms0170 > 0L);
        }
    }

    public class MississippiScheduleEIncomeLoss : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Mississippi Income/Loss from Schedule E");
            this.setBoolean("rbFMSLOSS", true);
            // The inner setLong stores 0175 (Schedule E total when rbFSCHE is set) and its return
            // value is added to 0180 to give 0185.
            long ms0185 = this.setLong("mFMS08_0185", this.setLong("mFMS08_0175", !this.B("rbFSCHE") ? 0L : this.getLong("mFSCHE_0980")) + this.getLong("mFMS08_0180"));
            long ms0215 = this.setLong("mFMS08_0215", this.getLongTotal("mFMS08_", "9190F38L12,9195F38L12,9200F38L12,9205F38L12,9210F38L12"));
            // A row string is built only when its amount is nonzero, otherwise it is cleared. The
            // name is padded to 28 characters and the EIN to 9 before the amount, which is read
            // with getInt even though the test uses getLong.
            this.setString("ssFMS08_0190", this.getLong("mFMS08_9190F38L12") != 0L ? this.RPad(this.getString("sFMS08_9190F1L28"), 28) + this.EIN("einFMS08_9190F29L9") + this.ifix(this.getInt("mFMS08_9190F38L12"), 12) : "");
            this.setString("ssFMS08_0195", this.getLong("mFMS08_9195F38L12") != 0L ? this.RPad(this.getString("sFMS08_9195F1L28"), 28) + this.EIN("einFMS08_9195F29L9") + this.ifix(this.getInt("mFMS08_9195F38L12"), 12) : "");
            this.setString("ssFMS08_0200", this.getLong("mFMS08_9200F38L12") != 0L ? this.RPad(this.getString("sFMS08_9200F1L28"), 28) + this.EIN("einFMS08_9200F29L9") + this.ifix(this.getInt("mFMS08_9200F38L12"), 12) : "");
            this.setString("ssFMS08_0205", this.getLong("mFMS08_9205F38L12") != 0L ? this.RPad(this.getString("sFMS08_9205F1L28"), 28) + this.EIN("einFMS08_9205F29L9") + this.ifix(this.getInt("mFMS08_9205F38L12"), 12) : "");
            this.setString("ssFMS08_0210", this.getLong("mFMS08_9210F38L12") != 0L ? this.RPad(this.getString("sFMS08_9210F1L28"), 28) + this.EIN("einFMS08_9210F29L9") + this.ifix(this.getInt("mFMS08_9210F38L12"), 12) : "");
            long ms0235 = this.setLong("mFMS08_0235", this.getLongTotal("mFMS08_", "9220F38L12,9225F38L12,9230F38L12"));
            this.setString("ssFMS08_0220", this.getLong("mFMS08_9220F38L12") != 0L ? this.RPad(this.getString("sFMS08_9220F1L28"), 28) + this.EIN("einFMS08_9220F29L9") + this.ifix(this.getInt("mFMS08_9220F38L12"), 12) : "");
            this.setString("ssFMS08_0225", this.getLong("mFMS08_9225F38L12") != 0L ? this.RPad(this.getString("sFMS08_9225F1L28"), 28) + this.EIN("einFMS08_9225F29L9") + this.ifix(this.getInt("mFMS08_9225F38L12"), 12) : "");
            this.setString("ssFMS08_0230", this.getLong("mFMS08_9230F38L12") != 0L ? this.RPad(this.getString("sFMS08_9230F1L28"), 28) + this.EIN("einFMS08_9230F29L9") + this.ifix(this.getInt("mFMS08_9230F38L12"), 12) : "");
            long ms0240 = this.setLong("mFMS08_0240", ms0185 + ms0215 + ms0235);
            this.setBoolean("PMS108I", ms0240 > 0L);
        }

        /// <summary>
        /// Passes the field through strip with the digit set and pads to 9 characters so every row
        /// keeps the same column layout.
        /// </summary>
        public virtual string EIN(string in_field) {
            string str = this.getString(in_field);
            return this.RPad(Dalraren.@base.TaxCalculation.strip(str, "0123456789"), 9);
        }
    }

    /// <summary>
    /// Applies the same C, P or R rule as MississippiChildRelationCheck105, resetting any other
    /// code to R after adding the error.
    /// </summary>
    public class MississippiChildRelationCheck205 : Dalraren.@base.TaxCalculation {
        public virtual void checkChild(string in_name, string in_rel) {
            if (!this.isEmpty(in_name)) {
                string relation = this.getString(in_rel);
                if (!string.Equals(relation, "C", StringComparison.OrdinalIgnoreCase) && !string.Equals(relation, "P", StringComparison.OrdinalIgnoreCase) && !string.Equals(relation, "R", StringComparison.OrdinalIgnoreCase)) {
                    this.addError("Must be C, P or R", in_rel);
                    this.setString(in_rel, "R");
                }
            }
        }
    }
}
