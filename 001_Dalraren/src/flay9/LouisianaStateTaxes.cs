/*
 * Runs the Louisiana state return. It selects and runs either the resident or the IT-540B
 * calculation, then runs Schedule E when its flag is set and formats the two Schedule E amounts.
 * It then builds a numbered list of PDF pages to print. Each printed part adds entries at index i
 * through rbFSTATE_i and sFSTATE_i, and a final false flag marks the end of the list.
 */
using System;
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class LouisianaStateTaxes : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            addTitle("Louisiana State Taxes");

			if (Dalraren.@base.DalraRenApplet.ini.isTest())
                setString("stateF1040_0087S", "LA") ;
			else
                setString("stateF1040_0087S", "LA") ;
			int i = 1;
			// If both rbFLA540 and rbFLA540B are set, the resident calculation runs and clears
			// rbFLA540B, so the IT-540B block below is skipped.
			if (B("rbFLA540"))
            {
				CallSub( new Louisiana540Return()) ;
                setBoolean("rbFLA540B", false) ;
                setBoolean("PLA540B",  false) ;
            }
            else
                setBoolean("PLA540", false) ;
			if (B("rbFLA540B"))
            {
				CallSub( new Form540B()) ;
                setBoolean("rbFLA540", false) ;
                setBoolean("PLA540",  false) ;
            }
            else
                setBoolean("PLA540B", false) ;
            // ScheduleE moves nonzero mFLA40_0325 amounts into the mFLA40_9325 fields, which the
            // formatting below reads, so it must run first.
            if (B("rbFLASCHE"))
				CallSub( new ScheduleE()) ;
            else
                setBoolean("PLASCHE",  false) ;
			// The amount string is blank when the value is zero or Schedule E is not being
			// printed.
			if (getLong("mFLA40_9325F17L12") == 0L || !B("PLASCHE"))
                setString("sFLA40_0325F17L12", "") ;
			else
                setString("sFLA40_0325F17L12", FormatAmount(getLong("mFLA40_9325F17L12"))) ;
			if (getLong("mFLA40_9325F29L12") == 0L || !B("PLASCHE"))
                setString("sFLA40_0325F29L12", "") ;
			else
                setString("sFLA40_0325F29L12", FormatAmount(getLong("mFLA40_9325F29L12"))) ;
            // The resident form adds two pages. For example, with PLA540B and PLASCHE set instead,
            // slots 1 to 3 are filled and rbFSTATE_4 is set to false.
            if (B("PLA540"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/fla540_1y9.pdf") ;
                i++;
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/fla540_2y9.pdf") ;
                i++;
            }
            if (B("PLA540B"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/fla540b_1y9.pdf") ;
                i++;
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/fla540b_2y9.pdf") ;
                i++;
            }
            if (B("PLASCHE"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/flaschey9.pdf") ;
                i++;
            }
            // Any of the three resident schedule flags adds the single shared D/F page once, and
            // the same holds for the nonresident set below.
            if (B("PLASCHF") || B("PLASCHD") || B("PLASCHH"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/flaschdfy9.pdf") ;
                i++;
            }
            if (B("PLASCHFNR") || B("PLASCHDNR") || B("PLASCHHNR"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/fla540dnr_2y9.pdf") ;
                i++;
            }
            if (B("PLASCHG"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/flaschgy9.pdf") ;
                i++;
            }
            if (B("PLASCHGNR"))
            {
                setBoolean("rbFSTATE_" + i, true) ;
                setString("sFSTATE_" + i, "dla/flaschgnry9.pdf") ;
                i++;
            }
            setBoolean("rbFSTATE_" + i,  false) ;
        }
        /// <summary>
        /// Left-pads the absolute value with zeros, keeps the last 11 characters, and appends "-"
        /// for negative amounts or a space otherwise. For example, 1234 becomes "00000001234 " and
        /// -1234 becomes "00000001234-". Values with more than 11 digits lose their leading digits.
        /// </summary>
        public virtual string FormatAmount(long in_num)
        {
            string out_num = "0000000000";
            out_num = (out_num) + (Math.Abs(in_num));
            out_num = (out_num).Substring((out_num.Length)-12 + 1);
            if (in_num < 0L)
				out_num = (out_num) + ("-");
			else
				out_num = (out_num) + (" ");
			return out_num;
		}
    }
}
