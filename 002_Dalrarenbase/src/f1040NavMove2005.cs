/*
 * Builds the ordered list of HTML page paths for a form-filling session, based on which selection
 * fields hold a value. The class is itself that list: setTr stores the property set and then
 * appends paths with addElement, so element order is the visiting order, and default.html is both
 * the first and the last element. Every test goes through IsFieldSet, which reads a value through
 * getField and treats any non-empty result as selected. The constructor copies the static Group
 * flags into per-instance fields, and iformnames returns the shared static formnames array.
 */
namespace Dalraren.@base
{
    public partial class f1040NavMove2005 : java.util.Vector, NavMove
    {
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Properties FormProperties;
        /// <summary>
        /// Static flags shared by all instances. Each constructor copies them into the matching
        /// iGroup fields, so setting one here affects only objects built afterwards.
        /// </summary>
        public static bool Group2;
        public static bool Group3;
        public static bool Group4;
        public static bool Group5;
        public static bool Group6;
        public static bool Group7;
        public static bool Group8;
        public static bool Group9;
        public static bool Group10;
        /// <summary>
        /// Per-instance copies of Group2 to Group10, taken when the object is constructed. If a
        /// static Group flag changes later, the value held by an existing object stays the same.
        /// </summary>
        public bool iGroup2;
        public bool iGroup3;
        public bool iGroup4;
        public bool iGroup5;
        public bool iGroup6;
        public bool iGroup7;
        public bool iGroup8;
        public bool iGroup9;
        public bool iGroup10;
        /// <summary>
        /// One array shared by every instance because it is static. iformnames returns this same
        /// reference.
        /// </summary>
        public static string[] formnames;

        /// <summary>
        /// Copies each static GroupN flag into its iGroupN field, nine copies in all, for 2 through
        /// 10. The implicit base Vector constructor leaves the list empty, so the first addElement
        /// in setTr lands at index 0.
        /// </summary>
        public f1040NavMove2005()
        {
            this.iGroup2 = f1040NavMove2005.Group2;
            this.iGroup3 = f1040NavMove2005.Group3;
            this.iGroup4 = f1040NavMove2005.Group4;
            this.iGroup5 = f1040NavMove2005.Group5;
            this.iGroup6 = f1040NavMove2005.Group6;
            this.iGroup7 = f1040NavMove2005.Group7;
            this.iGroup8 = f1040NavMove2005.Group8;
            this.iGroup9 = f1040NavMove2005.Group9;
            this.iGroup10 = f1040NavMove2005.Group10;
        }

        /// <summary>
        /// Records the property set, then appends the whole page sequence in order. Pages are only
        /// ever appended here, never removed or reordered, and the list is not cleared first, so
        /// calling setTr twice on one object produces the full sequence twice. Many optional blocks
        /// pair their addElement calls with a setBoolean call on a P-prefixed name and false in the
        /// else branch.
        /// </summary>
        public virtual void setTr(Properties properties)
        {
            this.FormProperties = properties;
            // The first four appends have no condition, so every sequence starts with
            // default.html, dnameaddress.html, d1040/f1040.html and d1040/f1040_formsel.html, in
            // that order.
            this.addElement("default.html");
            this.addElement("dnameaddress.html");
            this.addElement("d1040/f1040.html");
            this.addElement("d1040/f1040_formsel.html");
            // rbF1040_ADV chooses between two page families at eight points in this method: info,
            // income, adjust, tax, credits, othertax, payments and info2. When it is set, the
            // f1040_ variant is appended; when it is empty, the f1040s_ variant is appended
            // instead. So exactly one page of each pair appears, always at the same position in
            // the flow.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_info.html");
            }
            else
            {
                this.addElement("d1040/f1040s_info.html");
            }
            // Both fields must be non-empty. With rbFPREP set but rbFESERVICES empty, the prep
            // page is skipped and the else branch runs. The same pair of tests appears again near
            // the end to decide on deserv/fbill.html, so with unchanged field values the two pages
            // appear together or not at all.
            if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
            {
                this.addElement("d1040prep/f1040_prep.html");
            }
            else
            {
                this.setBoolean("PPREP", false);
            }
            // Dependent and 8901 pages are optional and have no else branch. When selected, they
            // come before the exemptions page, which follows on every path.
            if (this.IsFieldSet("rbF1040_DEP"))
            {
                this.addElement("d1040/f1040_dep.html");
            }
            if (this.IsFieldSet("rbF8901"))
            {
                this.addElement("d8901/f8901.html");
            }
            this.addElement("d1040/f1040_exemp.html");
            // From here on, most forms follow one pattern: when the selection field is set, the
            // form's page or pages are appended; otherwise the else branch calls setBoolean with
            // the form's P-prefixed name.
            if (this.IsFieldSet("rbF2120"))
            {
                this.addElement("d2120/f2120.html");
            }
            else
            {
                this.setBoolean("P2120", false);
            }
            if (this.IsFieldSet("rbFEIC"))
            {
                this.addElement("d1040_schedule_eic/f1040_schedule_eic.html");
            }
            else
            {
                this.setBoolean("PEIC", false);
            }
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_income.html");
            }
            else
            {
                this.addElement("d1040/f1040s_income.html");
            }
            // The WL worksheets are tested one by one without else branches. Any combination can
            // appear, in the fixed order written here, and each test adds at most one page.
            if (this.IsFieldSet("rbFWL10"))
            {
                this.addElement("d1040/f1040_wl10.html");
            }
            if (this.IsFieldSet("rbFWL16"))
            {
                this.addElement("d1040/f1040_wl16.html");
            }
            if (this.IsFieldSet("rbFWL20"))
            {
                this.addElement("d1040/f1040_wl20.html");
            }
            // The W-2 variants are independent of one another. If all three fields are set, fw_2,
            // fw_2gu and fw_2gi all appear in that order.
            if (this.IsFieldSet("rbFW2"))
            {
                this.addElement("dw-2/fw_2.html");
            }
            if (this.IsFieldSet("rbFW2GU"))
            {
                this.addElement("dw-2gu/fw_2gu.html");
            }
            if (this.IsFieldSet("rbFW2G"))
            {
                this.addElement("dw-2g/fw_2gi.html");
            }
            // The 1099-INT and 1099-DIV input pages are tested separately and have no else branch,
            // so either, both or neither may appear.
            if (this.IsFieldSet("rbF1040_1099INT"))
            {
                this.addElement("d1099-int/f1099_inti.html");
            }
            if (this.IsFieldSet("rbF1040_1099DIV"))
            {
                this.addElement("d1099-div/f1099_divi.html");
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040/f1040_1065k1.html");
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040/f1040_1120sk1.html");
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040/f1040_1041k1.html");
            }
            // The S-suffixed test is separate from the unsuffixed one and has its own else call.
            // The base page and the S page can both be present, base first.
            if (this.IsFieldSet("rbF4563"))
            {
                this.addElement("d4563/f4563.html");
            }
            else
            {
                this.setBoolean("P4563", false);
            }
            if (this.IsFieldSet("rbF4563S"))
            {
                this.addElement("d4563/f4563s.html");
            }
            else
            {
                this.setBoolean("P4563S", false);
            }
            // A form with several pages appends all of them together in a fixed order. With
            // rbF5074 set, this block adds three consecutive entries: f5074, f5074p2 and f5074p3.
            if (this.IsFieldSet("rbF5074"))
            {
                this.addElement("d5074/f5074.html");
                this.addElement("d5074/f5074p2.html");
                this.addElement("d5074/f5074p3.html");
            }
            else
            {
                this.setBoolean("P5074", false);
            }
            // When schedule B is selected, its three pages go in as one block: main page, then the
            // bd page, then the bt page.
            if (this.IsFieldSet("rbFSCHB"))
            {
                this.addElement("d1040_schedule_b/f1040_schedule_b.html");
                this.addElement("d1040_schedule_b/f1040_schedule_bd.html");
                this.addElement("d1040_schedule_b/f1040_schedule_bt.html");
            }
            else
            {
                this.setBoolean("PSCHB", false);
            }
            // The 8815 and 8814 tests are independent, each with its own else call. Setting both
            // adds f8815 and then f8814.
            if (this.IsFieldSet("rbF8815"))
            {
                this.addElement("d8815/f8815.html");
            }
            else
            {
                this.setBoolean("P8815", false);
            }
            if (this.IsFieldSet("rbF8814"))
            {
                this.addElement("d8814/f8814.html");
            }
            else
            {
                this.setBoolean("P8814", false);
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
            }
            else
            {
                this.setBoolean("PSCHCEZ", false);
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040_schedule_c-ez/f1040_schedule_c_ezs.html");
            }
            else
            {
                this.setBoolean("PSCHCEZS", false);
            }
            // Only the ci page is appended for schedule C. No other page from the schedule C
            // folder is added anywhere in this method.
            if (this.IsFieldSet("rbFSCHC"))
            {
                this.addElement("d1040_schedule_c/f1040_schedule_ci.html");
            }
            else
            {
                this.setBoolean("PSCHC", false);
            }
            // The three 4684 pages are appended as a block whenever rbF4684 is non-empty. No
            // individual part is tested.
            if (this.IsFieldSet("rbF4684"))
            {
                this.addElement("d4684/f4684.html");
                this.addElement("d4684/f4684pb1.html");
                this.addElement("d4684/f4684pb2.html");
            }
            else
            {
                this.setBoolean("P4684", false);
            }
            if (this.IsFieldSet("rbF6252"))
            {
                this.addElement("d6252/f6252.html");
            }
            else
            {
                this.setBoolean("P6252", false);
            }
            // Form 8824 contributes two pages, and form 4797 below contributes five. In both cases
            // the count is fixed once the form is selected.
            if (this.IsFieldSet("rbF8824"))
            {
                this.addElement("d8824/f8824.html");
                this.addElement("d8824/f8824p2.html");
            }
            else
            {
                this.setBoolean("P8824", false);
            }
            if (this.IsFieldSet("rbF4797"))
            {
                this.addElement("d4797/f4797.html");
                this.addElement("d4797/f4797ii.html");
                this.addElement("d4797/f4797t.html");
                this.addElement("d4797/f4797p2.html");
                this.addElement("d4797/f4797p2t.html");
            }
            else
            {
                this.setBoolean("P4797", false);
            }
            if (this.IsFieldSet("rbF6781"))
            {
                this.addElement("d6781/f6781.html");
                if (this.IsFieldSet("rbF6781_I"))
                {
                    this.addElement("d6781/f6781p1.html");
                }
                if (this.IsFieldSet("rbF6781_II"))
                {
                    this.addElement("d6781/f6781p2.html");
                }
                if (this.IsFieldSet("rbF6781_III"))
                {
                    this.addElement("d6781/f6781p3.html");
                }
            }
            else
            {
                this.setBoolean("P6781", false);
            }
            // Four fixed schedule D pages come first, followed by up to three optional worksheets.
            // Each worksheet depends only on its own field, checked inside this block.
            if (this.IsFieldSet("rbFSCHD"))
            {
                this.addElement("d1040_schedule_d/f1040_schedule_d.html");
                this.addElement("d1040_schedule_d/f1040_schedule_d1.html");
                this.addElement("d1040_schedule_d/f1040_schedule_d2.html");
                this.addElement("d1040_schedule_d/f1040_schedule_d3.html");
                if (this.IsFieldSet("rbFSDSC"))
                {
                    this.addElement("d1040_schedule_d/fschdsdwc.html");
                }
                if (this.IsFieldSet("rbFWL19"))
                {
                    this.addElement("d1040_schedule_d/fschdwl19.html");
                }
                if (this.IsFieldSet("rbFSDWT"))
                {
                    this.addElement("d1040_schedule_d/fschdsdwt.html");
                }
            }
            else
            {
                this.setBoolean("PSCHD", false);
            }
            if (this.IsFieldSet("rbFSCHE"))
            {
                this.addElement("d1040_schedule_e/f1040_schedule_e.html");
                if (this.IsFieldSet("rbFSCHE_I"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_ei.html");
                    this.addElement("d1040_schedule_e/f1040_schedule_eit.html");
                }
                if (this.IsFieldSet("rbFSCHE_II"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eii.html");
                    this.addElement("d1040_schedule_e/f1040_schedule_eiit.html");
                }
                if (this.IsFieldSet("rbFSCHE_III"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eiii.html");
                }
                if (this.IsFieldSet("rbFSCHE_IV"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eiv.html");
                }
                if (this.IsFieldSet("rbFSCHE_V"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_ev.html");
                }
            }
            else
            {
                this.setBoolean("PSCHE", false);
            }
            // Schedule F and form 4835 are single-page blocks, each with its own else call.
            if (this.IsFieldSet("rbFSCHF"))
            {
                this.addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            else
            {
                this.setBoolean("PSCHF", false);
            }
            if (this.IsFieldSet("rbF4835"))
            {
                this.addElement("d4835/f4835.html");
            }
            else
            {
                this.setBoolean("P4835", false);
            }
            // The 8582 block always starts with f8582.html. The worksheet pages that follow depend
            // on rbF8582_AUTO, tested next.
            if (this.IsFieldSet("rbF8582"))
            {
                this.addElement("d8582/f8582.html");
                // With rbF8582_AUTO set, only the worksheets whose own field is set are appended.
                // With it empty, all seven worksheets go in unconditionally. Example: AUTO set and
                // only rbF8582W4 set adds f8582w4m, f8582w4cm and f8582w4t; AUTO empty adds all
                // fifteen worksheet pages.
                if (this.IsFieldSet("rbF8582_AUTO"))
                {
                    if (this.IsFieldSet("rbF8582W1"))
                    {
                        this.addElement("d8582/f8582w1m.html");
                        this.addElement("d8582/f8582w1t.html");
                    }
                    if (this.IsFieldSet("rbF8582W2"))
                    {
                        this.addElement("d8582/f8582w2m.html");
                        this.addElement("d8582/f8582w2t.html");
                    }
                    if (this.IsFieldSet("rbF8582W3"))
                    {
                        this.addElement("d8582/f8582w3m.html");
                        this.addElement("d8582/f8582w3t.html");
                    }
                    if (this.IsFieldSet("rbF8582W4"))
                    {
                        this.addElement("d8582/f8582w4m.html");
                        this.addElement("d8582/f8582w4cm.html");
                        this.addElement("d8582/f8582w4t.html");
                    }
                    if (this.IsFieldSet("rbF8582W5"))
                    {
                        this.addElement("d8582/f8582w5m.html");
                        this.addElement("d8582/f8582w5t.html");
                    }
                    if (this.IsFieldSet("rbF8582W6"))
                    {
                        this.addElement("d8582/f8582w6m.html");
                        this.addElement("d8582/f8582w6t.html");
                    }
                    if (this.IsFieldSet("rbF8582W7"))
                    {
                        this.addElement("d8582/f8582w7m.html");
                        this.addElement("d8582/f8582w7t.html");
                    }
                }
                else
                {
                    // This fixed list follows the same worksheet order as the selective branch
                    // above. The pages therefore keep the same relative order either way; only the
                    // subset differs.
                    this.addElement("d8582/f8582w1m.html");
                    this.addElement("d8582/f8582w1t.html");
                    this.addElement("d8582/f8582w2m.html");
                    this.addElement("d8582/f8582w2t.html");
                    this.addElement("d8582/f8582w3m.html");
                    this.addElement("d8582/f8582w3t.html");
                    this.addElement("d8582/f8582w4m.html");
                    this.addElement("d8582/f8582w4cm.html");
                    this.addElement("d8582/f8582w4t.html");
                    this.addElement("d8582/f8582w5m.html");
                    this.addElement("d8582/f8582w5t.html");
                    this.addElement("d8582/f8582w6m.html");
                    this.addElement("d8582/f8582w6t.html");
                    this.addElement("d8582/f8582w7m.html");
                    this.addElement("d8582/f8582w7t.html");
                }
            }
            else
            {
                this.setBoolean("P8582", false);
            }
            if (this.IsFieldSet("rbF8582CR"))
            {
                this.addElement("d8582-cr/f8582_cr.html");
                if (this.IsFieldSet("rbF8582CR_I"))
                {
                    this.addElement("d8582-cr/f8582_crp1.html");
                }
                if (this.IsFieldSet("rbF8582CR_II"))
                {
                    this.addElement("d8582-cr/f8582_crp2.html");
                }
                if (this.IsFieldSet("rbF8582CR_III"))
                {
                    this.addElement("d8582-cr/f8582_crp3.html");
                }
                if (this.IsFieldSet("rbF8582CR_IV"))
                {
                    this.addElement("d8582-cr/f8582_crp4.html");
                }
                this.addElement("d8582-cr/f8582_crp5.html");
                if (this.IsFieldSet("rbF8582CR_VI"))
                {
                    this.addElement("d8582-cr/f8582_crp6.html");
                }
            }
            else
            {
                this.setBoolean("P8582CR", false);
            }
            // The primary and S versions of 2555-EZ each add four pages when selected. Neither has
            // an else branch.
            if (this.IsFieldSet("rbF2555Z"))
            {
                this.addElement("d2555-ez/f2555_ez.html");
                this.addElement("d2555-ez/f2555_ezp2.html");
                this.addElement("d2555-ez/f2555_ezp3.html");
                this.addElement("d2555-ez/f2555_ezp4.html");
            }
            if (this.IsFieldSet("rbF2555ZS"))
            {
                this.addElement("d2555-ez/f2555_ezs.html");
                this.addElement("d2555-ez/f2555_ezp2s.html");
                this.addElement("d2555-ez/f2555_ezp3s.html");
                this.addElement("d2555-ez/f2555_ezp4s.html");
            }
            // Pages 4 and 5 are fixed inside this block, while parts II, III and VI to IX depend
            // on their own fields. With only rbF2555 set, the block is f2555, f2555p4 and f2555p5;
            // setting rbF2555_III adds f2555p3 between f2555 and f2555p4.
            if (this.IsFieldSet("rbF2555"))
            {
                this.addElement("d2555/f2555.html");
                if (this.IsFieldSet("rbF2555_II"))
                {
                    this.addElement("d2555/f2555p2.html");
                }
                if (this.IsFieldSet("rbF2555_III"))
                {
                    this.addElement("d2555/f2555p3.html");
                }
                this.addElement("d2555/f2555p4.html");
                this.addElement("d2555/f2555p5.html");
                if (this.IsFieldSet("rbF2555_VI"))
                {
                    this.addElement("d2555/f2555p6.html");
                }
                if (this.IsFieldSet("rbF2555_VII"))
                {
                    this.addElement("d2555/f2555p7.html");
                }
                if (this.IsFieldSet("rbF2555_VIII"))
                {
                    this.addElement("d2555/f2555p8.html");
                }
                if (this.IsFieldSet("rbF2555_IX"))
                {
                    this.addElement("d2555/f2555p9.html");
                }
            }
            // This block mirrors the one above for the S pages. It reads the S-suffixed part
            // fields, so its parts are chosen separately from the primary form's.
            if (this.IsFieldSet("rbF2555S"))
            {
                this.addElement("d2555/f2555s.html");
                if (this.IsFieldSet("rbF2555S_II"))
                {
                    this.addElement("d2555/f2555p2s.html");
                }
                if (this.IsFieldSet("rbF2555S_III"))
                {
                    this.addElement("d2555/f2555p3s.html");
                }
                this.addElement("d2555/f2555p4s.html");
                this.addElement("d2555/f2555p5s.html");
                if (this.IsFieldSet("rbF2555S_VI"))
                {
                    this.addElement("d2555/f2555p6s.html");
                }
                if (this.IsFieldSet("rbF2555S_VII"))
                {
                    this.addElement("d2555/f2555p7s.html");
                }
                if (this.IsFieldSet("rbF2555S_VIII"))
                {
                    this.addElement("d2555/f2555p8s.html");
                }
                if (this.IsFieldSet("rbF2555S_IX"))
                {
                    this.addElement("d2555/f2555p9s.html");
                }
            }
            if (this.IsFieldSet("rbF1099RI"))
            {
                this.addElement("d1099-r/f1099_ri.html");
            }
            // The adjustments page is chosen the same way as the income page. The 2439 and WL32
            // pages follow it when selected.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_adjust.html");
            }
            else
            {
                this.addElement("d1040/f1040s_adjust.html");
            }
            if (this.IsFieldSet("rbF2439"))
            {
                this.addElement("d2439/f2439.html");
            }
            if (this.IsFieldSet("rbFWL32"))
            {
                this.addElement("d1040/f1040_wl32.html");
            }
            // The 8606 part pages are considered only once rbF8606 is set, and each appears only
            // if its own field is set.
            if (this.IsFieldSet("rbF8606"))
            {
                this.addElement("d8606/f8606.html");
                if (this.IsFieldSet("rbF8606_I"))
                {
                    this.addElement("d8606/f8606p1.html");
                }
                if (this.IsFieldSet("rbF8606_II"))
                {
                    this.addElement("d8606/f8606p2.html");
                }
                if (this.IsFieldSet("rbF8606_III"))
                {
                    this.addElement("d8606/f8606p3.html");
                }
            }
            if (this.IsFieldSet("rbF8606S"))
            {
                this.addElement("d8606/f8606s.html");
                if (this.IsFieldSet(""))
                {
                    this.addElement("d8606/f8606p1s.html");
                }
                if (this.IsFieldSet("rbF8606S_II"))
                {
                    this.addElement("d8606/f8606p2s.html");
                }
                if (this.IsFieldSet("rbF8606S_III"))
                {
                    this.addElement("d8606/f8606p3s.html");
                }
            }
            // 4970 and 4970S are independent single pages, each with its own else call.
            if (this.IsFieldSet("rbF4970"))
            {
                this.addElement("d4970/f4970.html");
            }
            else
            {
                this.setBoolean("P4970", false);
            }
            if (this.IsFieldSet("rbF4970S"))
            {
                this.addElement("d4970/f4970s.html");
            }
            else
            {
                this.setBoolean("P4970S", false);
            }
            // The main 4972 page is always first in its block, followed by optional parts II and
            // III. The S version below has the same shape and uses its own S-suffixed part fields.
            if (this.IsFieldSet("rbF4972"))
            {
                this.addElement("d4972/f4972.html");
                if (this.IsFieldSet("rbF4972_II"))
                {
                    this.addElement("d4972/f4972p2.html");
                }
                if (this.IsFieldSet("rbF4972_III"))
                {
                    this.addElement("d4972/f4972p3.html");
                }
            }
            else
            {
                this.setBoolean("P4972", false);
            }
            if (this.IsFieldSet("rbF4972S"))
            {
                this.addElement("d4972/f4972s.html");
                if (this.IsFieldSet("rbF4972S_II"))
                {
                    this.addElement("d4972/f4972p2s.html");
                }
                if (this.IsFieldSet("rbF4972S_III"))
                {
                    this.addElement("d4972/f4972p3s.html");
                }
            }
            else
            {
                this.setBoolean("P4972S", false);
            }
            // Seven independent part tests follow the main page. Any subset of f5329p1 to f5329p7
            // can appear, always in ascending part order.
            if (this.IsFieldSet("rbF5329"))
            {
                this.addElement("d5329/f5329.html");
                if (this.IsFieldSet("rbF5329_I"))
                {
                    this.addElement("d5329/f5329p1.html");
                }
                if (this.IsFieldSet("rbF5329_II"))
                {
                    this.addElement("d5329/f5329p2.html");
                }
                if (this.IsFieldSet("rbF5329_III"))
                {
                    this.addElement("d5329/f5329p3.html");
                }
                if (this.IsFieldSet("rbF5329_IV"))
                {
                    this.addElement("d5329/f5329p4.html");
                }
                if (this.IsFieldSet("rbF5329_V"))
                {
                    this.addElement("d5329/f5329p5.html");
                }
                if (this.IsFieldSet("rbF5329_VI"))
                {
                    this.addElement("d5329/f5329p6.html");
                }
                if (this.IsFieldSet("rbF5329_VII"))
                {
                    this.addElement("d5329/f5329p7.html");
                }
            }
            else
            {
                this.setBoolean("P5329", false);
            }
            if (this.IsFieldSet("rbF5329S"))
            {
                this.addElement("d5329/f5329s.html");
                if (this.IsFieldSet("rbF5329_I"))
                {
                    this.addElement("d5329/f5329p1s.html");
                }
                if (this.IsFieldSet("rbF5329_II"))
                {
                    this.addElement("d5329/f5329p2s.html");
                }
                if (this.IsFieldSet("rbF5329_III"))
                {
                    this.addElement("d5329/f5329p3s.html");
                }
                if (this.IsFieldSet("rbF5329_IV"))
                {
                    this.addElement("d5329/f5329p4s.html");
                }
                if (this.IsFieldSet("rbF5329_V"))
                {
                    this.addElement("d5329/f5329p5s.html");
                }
                if (this.IsFieldSet("rbF5329_VI"))
                {
                    this.addElement("d5329/f5329p6s.html");
                }
                if (this.IsFieldSet("rbF5329_VII"))
                {
                    this.addElement("d5329/f5329p7s.html");
                }
            }
            else
            {
                this.setBoolean("P5329S", false);
            }
            if (this.IsFieldSet("rbFWL33"))
            {
                this.addElement("d1040/f1040_wl33.html");
            }
            if (this.IsFieldSet("rbFWL34"))
            {
                this.addElement("d1040/f1040_wl34.html");
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040_schedule_se/f1040_schedule_se.html");
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsea.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschseb.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsebii.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsebiif.html");
                }
            }
            else
            {
                this.setBoolean("PSCHSE", false);
            }
            if (this.IsFieldSet(""))
            {
                this.addElement("d1040_schedule_se/f1040_schedule_ses.html");
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschseas.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsebs.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsebiis.html");
                }
                if (this.IsFieldSet(""))
                {
                    this.addElement("d1040_schedule_se/fschsebiifs.html");
                }
            }
            else
            {
                this.setBoolean("PSCHSES", false);
            }
            if (this.IsFieldSet("rbFWL29"))
            {
                this.addElement("d1040/f1040_wl29.html");
            }
            // The tax section page is chosen by rbF1040_ADV, like the other paired sections, and
            // leads into the schedule A and deduction-related pages.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_tax.html");
            }
            else
            {
                this.addElement("d1040/f1040s_tax.html");
            }
            if (this.IsFieldSet("rbFSCHA"))
            {
                this.addElement("d1040_schedule_a/f1040_schedule_a.html");
            }
            else
            {
                this.setBoolean("PSCHA", false);
            }
            // These two worksheets are tested on their own fields, outside the rbFSCHA block. They
            // can be appended even when schedule A itself is not selected.
            if (this.IsFieldSet("rbFWL28A"))
            {
                this.addElement("d1040_schedule_a/fscha_wl28.html");
            }
            if (this.IsFieldSet("rbFSCHAWL5"))
            {
                this.addElement("d1040_schedule_a/fscha_wl5.html");
            }
            if (this.IsFieldSet("rbF3903"))
            {
                this.addElement("d3903/f3903.html");
            }
            else
            {
                this.setBoolean("P3903", false);
            }
            if (this.IsFieldSet("rbF4952"))
            {
                this.addElement("d4952/f4952.html");
            }
            else
            {
                this.setBoolean("P4952", false);
            }
            // The part II subpages form a chain. If rbF2106_IIB is set, only p2b is added and IIC
            // and IID are not read; IIC is tested only when IIB is empty, and IID only inside IIC.
            // Example: IIB empty, IIC and IID set gives f2106p2, then f2106p2d, then f2106p2c, so
            // D comes before C.
            if (this.IsFieldSet("rbF2106"))
            {
                this.addElement("d2106/f2106.html");
                if (this.IsFieldSet("rbF2106_II"))
                {
                    this.addElement("d2106/f2106p2.html");
                    if (this.IsFieldSet("rbF2106_IIB"))
                    {
                        this.addElement("d2106/f2106p2b.html");
                    }
                    else
                    {
                        if (this.IsFieldSet("rbF2106_IIC"))
                        {
                            if (this.IsFieldSet("rbF2106_IID"))
                            {
                                this.addElement("d2106/f2106p2d.html");
                            }
                            this.addElement("d2106/f2106p2c.html");
                        }
                    }
                }
            }
            // Same chain as the block above, applied to the S pages and using the S-suffixed
            // fields throughout.
            if (this.IsFieldSet("rbF2106S"))
            {
                this.addElement("d2106/f2106s.html");
                if (this.IsFieldSet("rbF2106S_II"))
                {
                    this.addElement("d2106/f2106sp2.html");
                    if (this.IsFieldSet("rbF2106S_IIB"))
                    {
                        this.addElement("d2106/f2106sp2b.html");
                    }
                    else
                    {
                        if (this.IsFieldSet("rbF2106S_IIC"))
                        {
                            if (this.IsFieldSet("rbF2106S_IID"))
                            {
                                this.addElement("d2106/f2106sp2d.html");
                            }
                            this.addElement("d2106/f2106sp2c.html");
                        }
                    }
                }
            }
            // The 2106-EZ pages are tested independently of the full 2106 blocks, so both kinds
            // can appear in one sequence.
            if (this.IsFieldSet("rbF2106Z"))
            {
                this.addElement("d2106ez/f2106ez.html");
            }
            if (this.IsFieldSet("rbF2106ZS"))
            {
                this.addElement("d2106ez/f2106ezs.html");
            }
            // Five 8283 pages are appended together whenever rbF8283 is set.
            if (this.IsFieldSet("rbF8283"))
            {
                this.addElement("d8283/f8283.html");
                this.addElement("d8283/f8283sap2.html");
                this.addElement("d8283/f8283sbi.html");
                this.addElement("d8283/f8283sbii.html");
                this.addElement("d8283/f8283sbiv.html");
            }
            else
            {
                this.setBoolean("P8283", false);
            }
            if (this.IsFieldSet("rbFWL40"))
            {
                this.addElement("d1040/f1040_wl40.html");
            }
            if (this.IsFieldSet("rbFWL42"))
            {
                this.addElement("d1040/f1040_wl42.html");
            }
            if (this.IsFieldSet("rbFSCHJ"))
            {
                this.addElement("d1040_schedule_j/f1040_schedule_j.html");
            }
            else
            {
                this.setBoolean("PSCHJ", false);
            }
            if (this.IsFieldSet("rbFWL44"))
            {
                this.addElement("d1040/f1040_wl44.html");
            }
            if (this.IsFieldSet("rbFWL45"))
            {
                this.addElement("d1040/f1040_wl45.html");
            }
            // The optional 29 worksheet goes between the first and second 6251 pages. Pages 2 and
            // 3 are appended whether or not the worksheet is.
            if (this.IsFieldSet("rbF6251"))
            {
                this.addElement("d6251/f6251.html");
                if (this.IsFieldSet("rbF6251WL29A"))
                {
                    this.addElement("d6251/f6251wl29.html");
                }
                this.addElement("d6251/f6251p2.html");
                this.addElement("d6251/f6251p3.html");
            }
            else
            {
                this.setBoolean("P6251", false);
            }
            if (this.IsFieldSet("rbF8615"))
            {
                this.addElement("d8615/f8615.html");
            }
            else
            {
                this.setBoolean("P8615", false);
            }
            // The credits section page opens the run of credit forms, which continues up to the
            // rbF3800 block.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_credits.html");
            }
            else
            {
                this.addElement("d1040/f1040s_credits.html");
            }
            // Page ii is added in both branches; rbFSCH2_0101 only decides whether page iii goes
            // in ahead of it. Example: field set gives f2441, f2441iii, f2441ii; field empty gives
            // f2441, f2441ii.
            if (this.IsFieldSet("rbF2441"))
            {
                this.addElement("d2441/f2441.html");
                if (this.IsFieldSet("rbFSCH2_0101"))
                {
                    this.addElement("d2441/f2441iii.html");
                    this.addElement("d2441/f2441ii.html");
                }
                else
                {
                    this.addElement("d2441/f2441ii.html");
                }
            }
            else
            {
                this.setBoolean("P2441", false);
            }
            if (this.IsFieldSet("rbF1116"))
            {
                this.addElement("d1116/f1116.html");
                this.addElement("d1116/f1116p3t.html");
                this.addElement("d1116/f1116p4t.html");
            }
            else
            {
                this.setBoolean("P1116", false);
            }
            // Page riii is added whenever schedule R is selected. Page rii goes before it only
            // when rbFSCH3_0092 is set.
            if (this.IsFieldSet("rbFSCHR"))
            {
                this.addElement("d1040_schedule_r/f1040_schedule_r.html");
                if (this.IsFieldSet("rbFSCH3_0092"))
                {
                    this.addElement("d1040_schedule_r/f1040_schedule_rii.html");
                }
                this.addElement("d1040_schedule_r/f1040_schedule_riii.html");
            }
            else
            {
                this.setBoolean("PSCHR", false);
            }
            if (this.IsFieldSet("rbF8611"))
            {
                this.addElement("d8611/f8611.html");
            }
            // Only the main 3468 page is added here. Its d3800 continuation page is decided later
            // by the rbF3800 block.
            if (this.IsFieldSet("rbF3468"))
            {
                this.addElement("d3468/f3468.html");
            }
            else
            {
                this.setBoolean("P3468", false);
            }
            if (this.IsFieldSet("rbF5884"))
            {
                this.addElement("d5884/f5884.html");
            }
            if (this.IsFieldSet("rbF5884A"))
            {
                this.addElement("d5884a/f5884a.html");
            }
            // Unlike the other credit forms, 6478 appends its d3800 continuation page right here.
            // The later rbF3800 block has no test for 6478, so f6478p2 appears whenever rbF6478 is
            // set, regardless of rbF3800.
            if (this.IsFieldSet("rbF6478"))
            {
                this.addElement("d6478/f6478.html");
                this.addElement("d3800/f6478p2.html");
            }
            else
            {
                this.setBoolean("P6478", false);
            }
            if (this.IsFieldSet("rbF6765"))
            {
                this.addElement("d6765/f6765.html");
            }
            else
            {
                this.setBoolean("P6765", false);
            }
            if (this.IsFieldSet("rbF8586"))
            {
                this.addElement("d8586/f8586.html");
            }
            else
            {
                this.setBoolean("P8586", false);
            }
            if (this.IsFieldSet("rbF8594"))
            {
                this.addElement("d8594/f8594.html");
                this.addElement("d8594/f8594p2.html");
                this.addElement("d8594/f8594p3.html");
            }
            else
            {
                this.setBoolean("P8594", false);
            }
            if (this.IsFieldSet("rbF8609A"))
            {
                this.addElement("d8609/f8609.html");
            }
            else
            {
                this.setBoolean("P8609", false);
            }
            // Form 8621 adds six pages together, and form 8689 below adds four. Neither tests
            // individual parts.
            if (this.IsFieldSet("rbF8621"))
            {
                this.addElement("d8621/f8621.html");
                this.addElement("d8621/f8621p1.html");
                this.addElement("d8621/f8621p2.html");
                this.addElement("d8621/f8621p3.html");
                this.addElement("d8621/f8621p4.html");
                this.addElement("d8621/f8621p5.html");
            }
            else
            {
                this.setBoolean("P8621", false);
            }
            if (this.IsFieldSet("rbF8689"))
            {
                this.addElement("d8689/f8689.html");
                this.addElement("d8689/f8689p2.html");
                this.addElement("d8689/f8689p3.html");
                this.addElement("d8689/f8689p4.html");
            }
            else
            {
                this.setBoolean("P8689", false);
            }
            if (this.IsFieldSet("rbF8697"))
            {
                this.addElement("d8697/f8697.html");
                if (this.IsFieldSet("rbF8697_I"))
                {
                    this.addElement("d8697/f8697p1.html");
                }
                if (this.IsFieldSet("rbF8697_II"))
                {
                    this.addElement("d8697/f8697p2.html");
                }
            }
            else
            {
                this.setBoolean("P8697", false);
            }
            if (this.IsFieldSet("rbF4255"))
            {
                this.addElement("d4255/f4255.html");
            }
            // Pages 1 and 2 of 8801 are fixed; page 3 depends on rbF8801_III.
            if (this.IsFieldSet("rbF8801"))
            {
                this.addElement("d8801/f8801.html");
                this.addElement("d8801/f8801p2.html");
                if (this.IsFieldSet("rbF8801_III"))
                {
                    this.addElement("d8801/f8801p3.html");
                }
            }
            else
            {
                this.setBoolean("P8801", false);
            }
            // The main pages for these credit forms are appended in this run. Their d3800
            // continuation pages are added later, and only when rbF3800 is empty.
            if (this.IsFieldSet("rbF8820"))
            {
                this.addElement("d8820/f8820.html");
            }
            else
            {
                this.setBoolean("P8820", false);
            }
            if (this.IsFieldSet("rbF8826"))
            {
                this.addElement("d8826/f8826.html");
            }
            else
            {
                this.setBoolean("P8826", false);
            }
            if (this.IsFieldSet("rbF8828"))
            {
                this.addElement("d8828/f8828.html");
                this.addElement("d8828/f8828p2.html");
            }
            else
            {
                this.setBoolean("P8828", false);
            }
            if (this.IsFieldSet("rbF8830"))
            {
                this.addElement("d8830/f8830.html");
            }
            else
            {
                this.setBoolean("P8830", false);
            }
            if (this.IsFieldSet("rbF8834"))
            {
                this.addElement("d8834/f8834.html");
                this.addElement("d8834/f8834p2.html");
            }
            else
            {
                this.setBoolean("P8834", false);
            }
            if (this.IsFieldSet("rbF8835"))
            {
                this.addElement("d8835/f8835.html");
                this.addElement("d8835/f8835bi.html");
                this.addElement("d8835/f8835iip2.html");
            }
            else
            {
                this.setBoolean("P8835", false);
            }
            if (this.IsFieldSet("rbF8844"))
            {
                this.addElement("d8844/f8844.html");
            }
            else
            {
                this.setBoolean("P8844", false);
            }
            if (this.IsFieldSet("rbF8845"))
            {
                this.addElement("d8845/f8845.html");
            }
            else
            {
                this.setBoolean("P8845", false);
            }
            if (this.IsFieldSet("rbF8846"))
            {
                this.addElement("d8846/f8846.html");
            }
            else
            {
                this.setBoolean("P8846", false);
            }
            if (this.IsFieldSet("rbF8847"))
            {
                this.addElement("d8847/f8847.html");
            }
            else
            {
                this.setBoolean("P8847", false);
            }
            // Section A adds three pages and sections B and C add one each. All of them depend on
            // their section fields and are read only when rbF8853 is set.
            if (this.IsFieldSet("rbF8853"))
            {
                this.addElement("d8853/f8853.html");
                if (this.IsFieldSet("rbF8853_A"))
                {
                    this.addElement("d8853/f8853sap1.html");
                    this.addElement("d8853/f8853sap2.html");
                    this.addElement("d8853/f8853sap3.html");
                }
                if (this.IsFieldSet("rbF8853_B"))
                {
                    this.addElement("d8853/f8853sb.html");
                }
                if (this.IsFieldSet("rbF8853_C"))
                {
                    this.addElement("d8853/f8853sc.html");
                }
            }
            if (this.IsFieldSet("rbF8853S"))
            {
                this.addElement("d8853/f8853s.html");
                if (this.IsFieldSet("rbF8853_A"))
                {
                    this.addElement("d8853/f8853sap1s.html");
                    this.addElement("d8853/f8853sap2s.html");
                    this.addElement("d8853/f8853sap3s.html");
                }
                if (this.IsFieldSet("rbF8853_B"))
                {
                    this.addElement("d8853/f8853sbs.html");
                }
                if (this.IsFieldSet("rbF8853_C"))
                {
                    this.addElement("d8853/f8853scs.html");
                }
            }
            else
            {
                this.setBoolean("P8853", false);
            }
            if (this.IsFieldSet("rbF8859"))
            {
                this.addElement("d8859/f8859.html");
            }
            else
            {
                this.setBoolean("P8859", false);
            }
            if (this.IsFieldSet("rbF8860"))
            {
                this.addElement("d8860/f8860.html");
                this.addElement("d8860/f8860p2.html");
            }
            else
            {
                this.setBoolean("P8860", false);
            }
            if (this.IsFieldSet("rbF8861"))
            {
                this.addElement("d8861/f8861.html");
            }
            else
            {
                this.setBoolean("P8861", false);
            }
            if (this.IsFieldSet("rbF8863"))
            {
                this.addElement("d8863/f8863.html");
                if (this.IsFieldSet("rbF8863_I"))
                {
                    this.addElement("d8863/f8863p1.html");
                }
                if (this.IsFieldSet("rbF8863_II"))
                {
                    this.addElement("d8863/f8863p2.html");
                }
                if (this.IsFieldSet("rbF8863_III"))
                {
                    this.addElement("d8863/f8863p3.html");
                }
            }
            else
            {
                this.setBoolean("P8863", false);
            }
            if (this.IsFieldSet("rbF8880"))
            {
                this.addElement("d8880/f8880.html");
            }
            else
            {
                this.setBoolean("P8880", false);
            }
            if (this.IsFieldSet("rbF8886"))
            {
                this.addElement("d8886/f8886.html");
                this.addElement("d8886/f8886_p2.html");
            }
            if (this.IsFieldSet("rbF8914"))
            {
                this.addElement("d8914/f8914.html");
            }
            if (this.IsFieldSet("rbF8915"))
            {
                this.addElement("d8915/f8915.html");
            }
            // The worksheet 52 and the two 972 pages are independent single pages without else
            // branches.
            if (this.IsFieldSet("rbFWL52"))
            {
                this.addElement("d1040/f1040_wl52.html");
            }
            if (this.IsFieldSet("rbFP972A"))
            {
                this.addElement("d1040/fp972a.html");
            }
            if (this.IsFieldSet("rbFP972B"))
            {
                this.addElement("d1040/fp972b.html");
            }
            if (this.IsFieldSet("rbF8839"))
            {
                this.addElement("d8839/f8839.html");
                this.addElement("d8839/f8839p2.html");
                this.addElement("d8839/f8839p3.html");
            }
            else
            {
                this.setBoolean("P8839", false);
            }
            if (this.IsFieldSet("rbF8396"))
            {
                this.addElement("d8396/f8396.html");
            }
            if (this.IsFieldSet("rbF8812"))
            {
                this.addElement("d8812/f8812.html");
            }
            else
            {
                this.setBoolean("P8812", false);
            }
            if (this.IsFieldSet("rbFSCHH"))
            {
                this.addElement("d1040_schedule_h/f1040_schedule_h.html");
                if (this.IsFieldSet("rbFSCHH_I"))
                {
                    this.addElement("d1040_schedule_h/fschhp1.html");
                }
                if (this.IsFieldSet("rbFSCHH_II"))
                {
                    this.addElement("d1040_schedule_h/fschhp2.html");
                    if (this.IsFieldSet("rbFSCHH_IIA"))
                    {
                        this.addElement("d1040_schedule_h/fschhp2a.html");
                    }
                    else
                    {
                        if (this.IsFieldSet("rbFSCHH_IIB"))
                        {
                            this.addElement("d1040_schedule_h/fschhp2b.html");
                        }
                    }
                    this.addElement("d1040_schedule_h/fschhp3.html");
                }
            }
            else
            {
                this.setBoolean("PSCHH", false);
            }
            if (this.IsFieldSet("rbF8866"))
            {
                this.addElement("d8866/f8866.html");
            }
            else
            {
                this.setBoolean("P8866", false);
            }
            if (this.IsFieldSet("rbF8864"))
            {
                this.addElement("d8864/f8864.html");
            }
            // Pages 1, 2 and 4 of 8873 are fixed once the form is selected; page 3 sits between 2
            // and 4 only when rbF8873_III is set.
            if (this.IsFieldSet("rbF8873"))
            {
                this.addElement("d8873/f8873.html");
                this.addElement("d8873/f8873p2.html");
                if (this.IsFieldSet("rbF8873_III"))
                {
                    this.addElement("d8873/f8873p3.html");
                }
                this.addElement("d8873/f8873p4.html");
            }
            else
            {
                this.setBoolean("P8873", false);
            }
            if (this.IsFieldSet("rbF8874"))
            {
                this.addElement("d8874/f8874.html");
            }
            if (this.IsFieldSet("rbF8896"))
            {
                this.addElement("d8896/f8896.html");
            }
            if (this.IsFieldSet("rbF8881"))
            {
                this.addElement("d8881/f8881.html");
            }
            else
            {
                this.setBoolean("P8881", false);
            }
            if (this.IsFieldSet("rbF8882"))
            {
                this.addElement("d8882/f8882.html");
            }
            else
            {
                this.setBoolean("P8882", false);
            }
            if (this.IsFieldSet("rbF8884"))
            {
                this.addElement("d8884/f8884.html");
                this.addElement("d8884/f8884p2.html");
            }
            else
            {
                this.setBoolean("P8884", false);
            }
            if (this.IsFieldSet("rbF8885"))
            {
                this.addElement("d8885/f8885.html");
            }
            else
            {
                this.setBoolean("P8885", false);
            }
            if (this.IsFieldSet("rbF8885S"))
            {
                this.addElement("d8885/f8885s.html");
            }
            else
            {
                this.setBoolean("P8885", false);
            }
            // 8889 and 8889S are independent, each with its own else call, so both pages can
            // appear, base first.
            if (this.IsFieldSet("rbF8889"))
            {
                this.addElement("d8889/f8889.html");
            }
            else
            {
                this.setBoolean("P8889", false);
            }
            if (this.IsFieldSet("rbF8889S"))
            {
                this.addElement("d8889/f8889s.html");
            }
            else
            {
                this.setBoolean("P8889S", false);
            }
            if (this.IsFieldSet("rbF8903"))
            {
                this.addElement("d8903/f8903.html");
            }
            if (this.IsFieldSet("rbF4136"))
            {
                this.addElement("d4136/f4136.html");
                if (this.IsFieldSet("rbF4136_I"))
                {
                    this.addElement("d4136/f4136p1.html");
                }
                if (this.IsFieldSet("rbF4136_II"))
                {
                    this.addElement("d4136/f4136p2.html");
                }
                if (this.IsFieldSet("rbF4136_III"))
                {
                    this.addElement("d4136/f4136p3.html");
                }
                if (this.IsFieldSet("rbF4136_IV"))
                {
                    this.addElement("d4136/f4136p4.html");
                }
                if (this.IsFieldSet("rbF4136_V"))
                {
                    this.addElement("d4136/f4136p5.html");
                }
                if (this.IsFieldSet("rbF4136_VI"))
                {
                    this.addElement("d4136/f4136p6.html");
                }
                if (this.IsFieldSet("rbF4136_VII"))
                {
                    this.addElement("d4136/f4136p7.html");
                }
                if (this.IsFieldSet("rbF4136_VIII"))
                {
                    this.addElement("d4136/f4136p8.html");
                }
                if (this.IsFieldSet("rbF4136_IX"))
                {
                    this.addElement("d4136/f4136p9.html");
                }
                if (this.IsFieldSet("rbF4136_X"))
                {
                    this.addElement("d4136/f4136p10.html");
                }
                if (this.IsFieldSet("rbF4136_XI"))
                {
                    this.addElement("d4136/f4136p11.html");
                }
                if (this.IsFieldSet("rbF4136_XII"))
                {
                    this.addElement("d4136/f4136p12.html");
                }
                if (this.IsFieldSet("rbF4136_XIII"))
                {
                    this.addElement("d4136/f4136p13.html");
                }
                if (this.IsFieldSet("rbF4136_XIV"))
                {
                    this.addElement("d4136/f4136p14.html");
                }
            }
            // With rbF3800 set, the two 3800 pages are appended and every per-form continuation
            // test in the else branch is skipped. With it empty, each selected credit form
            // contributes its own d3800 page instead. Example: rbF3800 empty with rbF3468 and
            // rbF8846 set gives f3468p2 and then f8846p2.
            if (this.IsFieldSet("rbF3800"))
            {
                this.addElement("d3800/f3800.html");
                this.addElement("d3800/f3800p2.html");
            }
            else
            {
                // The order of these tests, not the order in which the forms' main pages were
                // added, fixes the order of the continuation pages. For instance, f8861p2 comes
                // before f6765p2 here even though the 6765 main page was appended before the 8861
                // one.
                if (this.IsFieldSet("rbF3468"))
                {
                    this.addElement("d3800/f3468p2.html");
                }
                if (this.IsFieldSet("rbF5884"))
                {
                    this.addElement("d3800/f5884p2.html");
                }
                if (this.IsFieldSet("rbF5884A"))
                {
                    this.addElement("d3800/f5884ap2.html");
                }
                if (this.IsFieldSet("rbF8861"))
                {
                    this.addElement("d3800/f8861p2.html");
                }
                if (this.IsFieldSet("rbF6765"))
                {
                    this.addElement("d3800/f6765p2.html");
                }
                if (this.IsFieldSet("rbF8586"))
                {
                    this.addElement("d3800/f8586p2.html");
                }
                if (this.IsFieldSet("rbF8830"))
                {
                    this.addElement("d3800/f8830p2.html");
                }
                if (this.IsFieldSet("rbF8826"))
                {
                    this.addElement("d3800/f8826p2.html");
                }
                if (this.IsFieldSet("rbF8835"))
                {
                    this.addElement("d3800/f8835p2.html");
                }
                if (this.IsFieldSet("rbF8845"))
                {
                    this.addElement("d3800/f8845p2.html");
                }
                if (this.IsFieldSet("rbF8846"))
                {
                    this.addElement("d3800/f8846p2.html");
                }
                if (this.IsFieldSet("rbF8820"))
                {
                    this.addElement("d3800/f8820p2.html");
                }
                if (this.IsFieldSet("rbF8847"))
                {
                    this.addElement("d3800/f8847p2.html");
                }
                if (this.IsFieldSet("rbF8874"))
                {
                    this.addElement("d3800/f8874p2.html");
                }
                if (this.IsFieldSet("rbF8881"))
                {
                    this.addElement("d3800/f8881p2.html");
                }
                if (this.IsFieldSet("rbF8882"))
                {
                    this.addElement("d3800/f8882p2.html");
                }
                if (this.IsFieldSet("rbF8864"))
                {
                    this.addElement("d3800/f8864p2.html");
                }
                if (this.IsFieldSet("rbF8896"))
                {
                    this.addElement("d3800/f8896p2.html");
                }
                // rbF8900 and rbF8906 through rbF8911 are read only in this branch. No earlier
                // test in this method appends a main page for those forms.
                if (this.IsFieldSet("rbF8900"))
                {
                    this.addElement("d3800/f8900p2.html");
                }
                if (this.IsFieldSet("rbF8906"))
                {
                    this.addElement("d3800/f8906p2.html");
                }
                if (this.IsFieldSet("rbF8907"))
                {
                    this.addElement("d3800/f8907p2.html");
                }
                if (this.IsFieldSet("rbF8908"))
                {
                    this.addElement("d3800/f8908p2.html");
                }
                if (this.IsFieldSet("rbF8909"))
                {
                    this.addElement("d3800/f8909p2.html");
                }
                if (this.IsFieldSet("rbF8910"))
                {
                    this.addElement("d3800/f8910p2.html");
                }
                if (this.IsFieldSet("rbF8911"))
                {
                    this.addElement("d3800/f8911p2.html");
                }
            }
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_othertax.html");
            }
            else
            {
                this.addElement("d1040/f1040s_othertax.html");
            }
            // The 66 worksheet is added on every path and is followed by its two optional
            // sub-worksheets.
            this.addElement("d1040/f1040_wl66.html");
            if (this.IsFieldSet("rbFWL66A"))
            {
                this.addElement("d1040/f1040_wl66a.html");
            }
            if (this.IsFieldSet("rbFWL66B"))
            {
                this.addElement("d1040/f1040_wl66b.html");
            }
            // After the payments section page, the 4137 and 4137S pages are tested independently,
            // each with its own else call.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_payments.html");
            }
            else
            {
                this.addElement("d1040/f1040s_payments.html");
            }
            if (this.IsFieldSet("rbF4137"))
            {
                this.addElement("d4137/f4137.html");
            }
            else
            {
                this.setBoolean("P4137", false);
            }
            if (this.IsFieldSet("rbF4137S"))
            {
                this.addElement("d4137/f4137s.html");
            }
            else
            {
                this.setBoolean("P4137S", false);
            }
            // The info2 page is the last of the eight pages chosen by rbF1040_ADV. The
            // filing-related forms that follow do not depend on it.
            if (this.IsFieldSet("rbF1040_ADV"))
            {
                this.addElement("d1040/f1040_info2.html");
            }
            else
            {
                this.addElement("d1040/f1040s_info2.html");
            }
            if (this.IsFieldSet("rbF1310"))
            {
                this.addElement("d1310/f1310.html");
            }
            else
            {
                this.setBoolean("P1310", false);
            }
            if (this.IsFieldSet("rbF8082"))
            {
                this.addElement("d8082/f8082.html");
                this.addElement("d8082/f8082p2.html");
                this.addElement("d8082/f8082p3.html");
            }
            else
            {
                this.setBoolean("P8082", false);
            }
            // 8275 and 8275-R each add two pages, while 8271 between them adds one.
            if (this.IsFieldSet("rbF8275"))
            {
                this.addElement("d8275/f8275.html");
                this.addElement("d8275/f8275pg2.html");
            }
            else
            {
                this.setBoolean("P8275", false);
            }
            if (this.IsFieldSet("rbF8271"))
            {
                this.addElement("d8271/f8271.html");
            }
            else
            {
                this.setBoolean("P8271", false);
            }
            if (this.IsFieldSet("rbF8275R"))
            {
                this.addElement("d8275-r/f8275_r.html");
                this.addElement("d8275-r/f8275rpg2.html");
            }
            else
            {
                this.setBoolean("P8275R", false);
            }
            if (this.IsFieldSet("rbF8862"))
            {
                this.addElement("d8862/f8862.html");
            }
            // Page 2 always follows the main 2210 page. rbF2210_AI adds the two annualized pages
            // and also forces pages 4a and 4b, which otherwise require rbF2210_IV. Example: AI set
            // and IV empty gives f2210, f2210_p2, pai1, pai2, p4a, p4b; both empty gives only
            // f2210 and f2210_p2.
            if (this.IsFieldSet("rbF2210"))
            {
                this.addElement("d2210/f2210.html");
                this.addElement("d2210/f2210_p2.html");
                if (this.IsFieldSet("rbF2210_III"))
                {
                    this.addElement("d2210/f2210_p3.html");
                }
                if (this.IsFieldSet("rbF2210_AI"))
                {
                    this.addElement("d2210/f2210_pai1.html");
                    this.addElement("d2210/f2210_pai2.html");
                }
                if (this.IsFieldSet("rbF2210_IV") || this.IsFieldSet("rbF2210_AI"))
                {
                    this.addElement("d2210/f2210_p4a.html");
                    this.addElement("d2210/f2210_p4b.html");
                }
            }
            // 2210F is tested outside the 2210 block, so it can appear with or without the regular
            // 2210 pages.
            if (this.IsFieldSet("rbF2210F"))
            {
                this.addElement("d2210f/f2210f.html");
            }
            if (this.IsFieldSet("rbF8379"))
            {
                this.addElement("d8379/f8379.html");
            }
            if (this.IsFieldSet("rbF8833"))
            {
                this.addElement("d8833/f8833.html");
            }
            if (this.IsFieldSet("rbF8891"))
            {
                this.addElement("d8891/f8891.html");
            }
            if (this.IsFieldSet("rbF970"))
            {
                this.addElement("d970/f970.html");
            }
            if (this.IsFieldSet("rbF982"))
            {
                this.addElement("d982/f982.html");
            }
            // The whole state section, including the fstates.html selector and the deposit or
            // payment page, is skipped when DalraRenApplet.offlineflag is true. Otherwise
            // fstates.html is always appended, followed by one page for each state field that is
            // set, in the fixed order written, so several state pages can follow one another.
            if (!DalraRenApplet.offlineflag)
            {
                this.addElement("dstates/fstates.html");
                if (this.IsFieldSet("rbFAL"))
                {
                    this.addElement("dal/fal.html");
                }
                if (this.IsFieldSet("rbFAK"))
                {
                    this.addElement("dak/fak.html");
                }
                if (this.IsFieldSet("rbFAR"))
                {
                    this.addElement("dar/far.html");
                }
                if (this.IsFieldSet("rbFAZ"))
                {
                    this.addElement("daz/faz.html");
                }
                if (this.IsFieldSet("rbFCA"))
                {
                    this.addElement("dca/fca.html");
                }
                if (this.IsFieldSet("rbFCO"))
                {
                    this.addElement("dco/fco.html");
                }
                if (this.IsFieldSet("rbFCT"))
                {
                    this.addElement("dct/fct.html");
                }
                if (this.IsFieldSet("rbFDE"))
                {
                    this.addElement("dde/fde.html");
                }
                if (this.IsFieldSet("rbFDC"))
                {
                    this.addElement("ddc/fdc.html");
                }
                if (this.IsFieldSet("rbFFL"))
                {
                    this.addElement("dfl/ffl.html");
                }
                if (this.IsFieldSet("rbFGA"))
                {
                    this.addElement("dga/fga.html");
                }
                if (this.IsFieldSet("rbFHI"))
                {
                    this.addElement("dhi/fhi.html");
                }
                if (this.IsFieldSet("rbFID"))
                {
                    this.addElement("did/fid.html");
                }
                if (this.IsFieldSet("rbFIL"))
                {
                    this.addElement("dil/fil.html");
                }
                if (this.IsFieldSet("rbFIN"))
                {
                    this.addElement("din/fin.html");
                }
                if (this.IsFieldSet("rbFIA"))
                {
                    this.addElement("dia/fia.html");
                }
                if (this.IsFieldSet("rbFKS"))
                {
                    this.addElement("dks/fks.html");
                }
                if (this.IsFieldSet("rbFKY"))
                {
                    this.addElement("dky/fky.html");
                }
                if (this.IsFieldSet("rbFLA"))
                {
                    this.addElement("dla/fla.html");
                }
                if (this.IsFieldSet("rbFME"))
                {
                    this.addElement("dme/fme.html");
                }
                if (this.IsFieldSet("rbFMH"))
                {
                    this.addElement("dmh/fmh.html");
                }
                if (this.IsFieldSet("rbFMD"))
                {
                    this.addElement("dmd/fmd.html");
                }
                if (this.IsFieldSet("rbFMA"))
                {
                    this.addElement("dma/fma.html");
                }
                if (this.IsFieldSet("rbFMI"))
                {
                    this.addElement("dmi/fmi.html");
                }
                if (this.IsFieldSet("rbFMN"))
                {
                    this.addElement("dmn/fmn.html");
                }
                if (this.IsFieldSet("rbFMS"))
                {
                    this.addElement("dms/fms.html");
                }
                if (this.IsFieldSet("rbFMO"))
                {
                    this.addElement("dmo/fmo.html");
                }
                if (this.IsFieldSet("rbFMT"))
                {
                    this.addElement("dmt/fmt.html");
                }
                if (this.IsFieldSet("rbFNE"))
                {
                    this.addElement("dne/fne.html");
                }
                if (this.IsFieldSet("rbFNV"))
                {
                    this.addElement("dnv/fnv.html");
                }
                if (this.IsFieldSet("rbFNH"))
                {
                    this.addElement("dnh/fnh.html");
                }
                if (this.IsFieldSet("rbFNJ"))
                {
                    this.addElement("dnj/fnj.html");
                }
                if (this.IsFieldSet("rbFNM"))
                {
                    this.addElement("dnm/fnm.html");
                }
                if (this.IsFieldSet("rbFNY"))
                {
                    this.addElement("dny/fny.html");
                }
                if (this.IsFieldSet("rbFNC"))
                {
                    this.addElement("dnc/fnc.html");
                }
                if (this.IsFieldSet("rbFND"))
                {
                    this.addElement("dnd/fnd.html");
                }
                if (this.IsFieldSet("rbFOH"))
                {
                    this.addElement("doh/foh.html");
                }
                if (this.IsFieldSet("rbFOK"))
                {
                    this.addElement("dok/fok.html");
                }
                if (this.IsFieldSet("rbFOR"))
                {
                    this.addElement("dor/for.html");
                }
                if (this.IsFieldSet("rbFPA"))
                {
                    this.addElement("dpa/fpa.html");
                }
                if (this.IsFieldSet("rbFRI"))
                {
                    this.addElement("dri/fri.html");
                }
                if (this.IsFieldSet("rbFSC"))
                {
                    this.addElement("dsc/fsc.html");
                }
                if (this.IsFieldSet("rbFSD"))
                {
                    this.addElement("dsd/fsd.html");
                }
                if (this.IsFieldSet("rbFTN"))
                {
                    this.addElement("dtn/ftn.html");
                }
                if (this.IsFieldSet("rbFTX"))
                {
                    this.addElement("dtx/ftx.html");
                }
                if (this.IsFieldSet("rbFUT"))
                {
                    this.addElement("dut/fut.html");
                }
                if (this.IsFieldSet("rbFVT"))
                {
                    this.addElement("dvt/fvt.html");
                }
                if (this.IsFieldSet("rbFVA"))
                {
                    this.addElement("dva/fva.html");
                }
                if (this.IsFieldSet("rbFWA"))
                {
                    this.addElement("dwa/fwa.html");
                }
                if (this.IsFieldSet("rbFWV"))
                {
                    this.addElement("dwv/fwv.html");
                }
                if (this.IsFieldSet("rbFWI"))
                {
                    this.addElement("dwi/fwi.html");
                }
                if (this.IsFieldSet("rbFWY"))
                {
                    this.addElement("dwy/fwy.html");
                }
                // At most one state money page is added. rbFSTATE_DDEP takes precedence, and
                // rbFSTATE_DPAY is read only when DDEP is empty.
                if (this.IsFieldSet("rbFSTATE_DDEP"))
                {
                    this.addElement("dstates/fstatedep.html");
                }
                else
                {
                    if (this.IsFieldSet("rbFSTATE_DPAY"))
                    {
                        this.addElement("dstates/fstatepay.html");
                    }
                }
            }
            if (this.IsFieldSet("rbFPREP") && this.IsFieldSet("rbFESERVICES"))
            {
                this.addElement("deserv/fbill.html");
            }
            // The 8453-OL page is added on every path, after any state pages and before its
            // authorization page.
            this.addElement("d8453ol/f8453ol.html");
            // When rbFESERVICES is set, rbFAUTHP, rbFAUTHS and rbFAUTH are tried in that order and
            // the first non-empty one wins; if all three are empty, no authorization page is
            // added. When rbFESERVICES is empty, exactly one page goes in: f8453ol_autho if
            // rbFAUTHO is set, otherwise f8453ol_authb.
            if (this.IsFieldSet("rbFESERVICES"))
            {
                if (this.IsFieldSet("rbFAUTHP"))
                {
                    this.addElement("d8453ol/f8453ol_authp.html");
                }
                else
                {
                    if (this.IsFieldSet("rbFAUTHS"))
                    {
                        this.addElement("d8453ol/f8453ol_auths.html");
                    }
                    else
                    {
                        if (this.IsFieldSet("rbFAUTH"))
                        {
                            this.addElement("d8453ol/f8453ol_auth.html");
                        }
                    }
                }
            }
            else
            {
                if (this.IsFieldSet("rbFAUTHO"))
                {
                    this.addElement("d8453ol/f8453ol_autho.html");
                }
                else
                {
                    this.addElement("d8453ol/f8453ol_authb.html");
                }
            }
            // The refund page needs a strictly positive amount from getLong and a non-empty
            // rbF8453_0010. An amount of 0 or below short-circuits the field test and skips the
            // nested bank and TILA pages as well. Example: amount 150 with the field set adds
            // f1040_refund; with rbFBANK and rbFESERVICES also set, fbank follows, and rbFTILA
            // then adds ftila.
            if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
            {
                this.addElement("d1040refund/f1040_refund.html");
                if (this.IsFieldSet("rbFBANK") && this.IsFieldSet("rbFESERVICES"))
                {
                    this.addElement("deserv/fbank.html");
                    if (this.IsFieldSet("rbFTILA"))
                    {
                        this.addElement("deserv/ftila.html");
                    }
                }
            }
            // The payment page uses the same positive-amount-plus-field rule, with its own amount
            // and field name. It is tested separately from the refund block, so both pages can
            // appear.
            if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
            {
                this.addElement("d1040pay/f1040_pay.html");
            }
            // The closing default.html repeats element 0. A value search such as
            // indexOf("default.html") therefore returns 0, not the last index.
            this.addElement("default.html");
        }

        /// <summary>
        /// Returns true when getField yields anything other than the exact empty string; the
        /// content itself is never inspected, so "0", "false" or a single space all count as set.
        /// string.CompareOrdinal places null before every non-null string, so a null result also
        /// compares as nonzero and returns true. Only an empty string gives false.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool isSet = false;
            if (string.CompareOrdinal(this.getField(booleanfieldname), "") != 0)
            {
                isSet = true;
            }
            bool result = isSet;
            return result;
        }

        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        }

        /// <summary>
        /// Returns the static formnames reference itself, not a copy. A caller that writes into the
        /// returned array changes it for every instance and every later caller.
        /// </summary>
        public virtual string[] iformnames()
        {
            string[] names = f1040NavMove2005.formnames;
            return names;
        }
    }
}
