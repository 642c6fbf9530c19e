/*
 * Runs the Form 8453OL calculation. It defaults the signature date, summary name and email, then
 * clears five F1040 fields unless mF1040_1270 is positive and rbF8453_0010 is set.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f8453oly9
{
    public class Form8453OnlineFiling : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 8453OL");
            setBoolean("rbF8453", true);
            DateTime tempDate;
            // A date that is missing or earlier than the fixed threshold is replaced with the
            // current time.
            if (getDate("dF8879_0070") == null || getDate("dF8879_0070").before(new java.util.Date("1/1/2010")))
            {
                tempDate = DateTime.Now;
                setDate("dF8879_0070", tempDate);
            }
            // The summary name falls back in two steps: first rFPREP_1340, then rCONAME if the
            // field is still empty.
            if (isEmpty("rFSUM_0010"))
            {
                setString("rFSUM_0010", getString("rFPREP_1340") );
            }
            if (isEmpty("rFSUM_0010"))
            {
                setString("rFSUM_0010", getString("rCONAME") );
            }
            if (isEmpty("rFSUM_0195"))
            {
                setString("rFSUM_0195", getString("rEMAIL") );
            }
            // For example, mF1040_1270 of 0 clears the fields even when rbF8453_0010 is set.
            if (getLong("mF1040_1270") > 0 && B("rbF8453_0010"))
            {
                // keep existing
            }
            else
            {
                // turn off
                setString("rbF1040_1263", "");
                setString("sF1040_1272", "");
                setString("rbF1040_1274", "");
                setString("rbF1040_1276", "");
                setString("sF1040_1278", "");
            }
        }
        override public Object MemberwiseClone()
        {
            Object tempObject = this;
            Clone(tempObject);
            return base.MemberwiseClone();
        }
        public Form8453OnlineFiling()
        {
        }

    }
}
