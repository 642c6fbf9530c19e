/*
 * Builds an ordered list of HTML page paths. The class is itself a java.util.Vector, and setTr
 * stores the supplied Properties and then appends paths one by one with addElement, so the list
 * order is the call order. Most pages depend on HasFieldValue, which treats a named field as set
 * when getField returns a non-empty string. When many of those flags are empty, setTr also calls
 * setBoolean with a matching P-prefixed name. The constructor snapshots the static Group flags
 * into per-instance copies, and iformnames returns the shared static formnames array.
 */
using com.ms.vjsharp.cor;
using java.util;
namespace Dalraren.@base
{
[JavaInterfaces("1;Dalraren/base/NavMove;")]
public partial class f1065NavMove2007 : Vector, NavMove
{
#region Methods
/// <summary>
/// Each static GroupN is copied by value into its iGroupN counterpart here. An instance therefore
/// keeps the flags as they stood when it was constructed, and later writes to the statics do not
/// reach existing instances.
/// </summary>
public f1065NavMove2007()
{
    iGroup2 = Group2;
    iGroup3 = Group3;
    iGroup4 = Group4;
    iGroup5 = Group5;
    iGroup6 = Group6;
    iGroup7 = Group7;
    iGroup8 = Group8;
    iGroup9 = Group9;
    iGroup10 = Group10;
}

/// <summary>
/// Never clears the vector first, so a second call on the same instance appends a second full
/// sequence after the first. The result opens and closes with default.html. Between them come the
/// fixed entries and the flag-dependent ones, in the order written below. An empty field simply
/// leaves its pages out.
/// </summary>
public virtual void setTr(Properties p1)
{
    // Stored first, ahead of every HasFieldValue check in this method.
    FormProperties = p1;
    addElement("default.html");
    addElement("dnameaddress.html");
    addElement("d1065/f1065_info.html");
    // rbFPREP is tested again near the end, together with rbFESERVICES, to decide whether
    // deserv/fbill.html is added.
    if (HasFieldValue("rbFPREP")) addElement("d1065/f1065_prep.html");
    addElement("d1065/fcredits.html");
    addElement("d1065/f1065_income.html");

    // Flags without an else branch, like this one, only add pages. Nothing is passed to setBoolean
    // when they are empty.
    if (HasFieldValue("rbF4684"))
    {
        addElement("d4684/f4684.html");
        addElement("d4684/f4684pb1.html");
        addElement("d4684/f4684pb2.html");
    }

    // Three-way choice in which rbF6252 takes precedence. If both it and rbF6252M are set, only
    // f6252.html is added. P6252 is set to false only when neither field has a value.
    if (HasFieldValue("rbF6252"))
        addElement("d6252/f6252.html");
    else if (HasFieldValue("rbF6252M"))
        addElement("d6252/f6252m.html");
    else
        setBoolean("P6252", false);

    // This pattern is repeated for many flags below: a set field adds its pages, and an empty one
    // calls setBoolean with the matching P-prefixed name and false.
    if (HasFieldValue("rbF8824"))
    {
        addElement("d8824/f8824.html");
        addElement("d8824/f8824p2.html");
    } else
        setBoolean("P8824", false);

    if (HasFieldValue("rbF4797"))
    {
        addElement("d4797/f4797.html");
        addElement("d4797/f4797ii.html");
        addElement("d4797/f4797t.html");
        addElement("d4797/f4797p2.html");
        addElement("d4797/f4797p2t.html");
    } else
        setBoolean("P4797", false);

    // The sub-flags are read only inside this block, so they have no effect when rbF6781 is empty.
    // Example: with rbF6781 and rbF6781_II set and the other two empty, the list gains f6781.html
    // followed by f6781p2.html.
    if (HasFieldValue("rbF6781"))
    {
        addElement("d6781/f6781.html");
        if (HasFieldValue("rbF6781_I"))
        {
            addElement("d6781/f6781p1.html");
        }

        if (HasFieldValue("rbF6781_II"))
        {
            addElement("d6781/f6781p2.html");
        }

        if (HasFieldValue("rbF6781_III"))
        {
            addElement("d6781/f6781p3.html");
        }

    }

    if (HasFieldValue("rbFSCHD"))
    {
        addElement("d1065_schedule_d/f1065_schedule_d.html");
        addElement("d1065_schedule_d/f1065_schedule_d1.html");
    } else
        setBoolean("PSCHD", false);

    if (HasFieldValue("rbF8825"))
    {
        addElement("d8825/f8825.html");
        addElement("d8825/f8825t.html");
    } else
        setBoolean("P8825", false);

    if (HasFieldValue("rbFSCHF"))
        addElement("d1040_schedule_f/f1040_schedule_f.html");
    else
        setBoolean("PSCHF", false);

    if (HasFieldValue("rbF1065_SCHA"))
        addElement("d1065/f1065_scha.html");

    // Added unconditionally, right after the rbF1065_SCHA check.
    addElement("d1065/f1065_deduct.html");

    if (HasFieldValue("rbF8884"))
    {
        addElement("d8884/f8884.html");
        addElement("d8884/f8884p2.html");
    }

    if (HasFieldValue("rbF8886"))
    {
        addElement("d8886/f8886.html");
        addElement("d8886/f8886_p2.html");
    }

    // Also unconditional, so it always follows the deduction page and whichever of the rbF8884 and
    // rbF8886 groups are set.
    addElement("d1065/f1065_schb.html");

    if (HasFieldValue("rbF1065_0925"))
    {
        addElement("d1065/f1065_schl.html");
        addElement("d1065/f1065_schm1.html");
        addElement("d1065/f1065_schm2.html");
    }

    if (HasFieldValue("rbF1065SM3"))
    {
        addElement("d1065_schedule_m3/f1065_schedule_m3.html");
        addElement("d1065_schedule_m3/f1065m3_p2.html");
        addElement("d1065_schedule_m3/f1065m3_p3.html");
    }

    if (HasFieldValue("rbF8916A"))
    {
        addElement("d8916a/f8916a.html");
        addElement("d8916a/f8916ap2.html");
        addElement("d8916a/f8916ap3.html");
    }

    if (HasFieldValue("rbF8611"))
    {
        addElement("d8611/f8611.html");
    }

    if (HasFieldValue("rbF4136"))
    {
        addElement("d4136/f4136.html");
        if (HasFieldValue("rbF4136_I"))
        {
            addElement("d4136/f4136p1.html");
        }

        if (HasFieldValue("rbF4136_II"))
        {
            addElement("d4136/f4136p2.html");
        }

        if (HasFieldValue("rbF4136_III"))
        {
            addElement("d4136/f4136p3.html");
        }

        if (HasFieldValue("rbF4136_IV"))
        {
            addElement("d4136/f4136p4.html");
        }

        if (HasFieldValue("rbF4136_V"))
        {
            addElement("d4136/f4136p5.html");
        }

        if (HasFieldValue("rbF4136_VI"))
        {
            addElement("d4136/f4136p6.html");
        }

        if (HasFieldValue("rbF4136_VII"))
        {
            addElement("d4136/f4136p7.html");
        }

        if (HasFieldValue("rbF4136_VIII"))
        {
            addElement("d4136/f4136p8.html");
        }

        if (HasFieldValue("rbF4136_IX"))
        {
            addElement("d4136/f4136p9.html");
        }

        if (HasFieldValue("rbF4136_X"))
        {
            addElement("d4136/f4136p10.html");
        }

        if (HasFieldValue("rbF4136_XI"))
        {
            addElement("d4136/f4136p11.html");
        }

        if (HasFieldValue("rbF4136_XII"))
        {
            addElement("d4136/f4136p12.html");
        }

        if (HasFieldValue("rbF4136_XIII"))
        {
            addElement("d4136/f4136p13.html");
        }

        if (HasFieldValue("rbF4136_XIV"))
        {
            addElement("d4136/f4136p14.html");
        }

        if (HasFieldValue("rbF4136_XV"))
        {
            addElement("d4136/f4136p15.html");
        }

        if (HasFieldValue("rbF4136_XVI"))
        {
            addElement("d4136/f4136p16.html");
        }

        if (HasFieldValue("rbF4136_XVII"))
        {
            addElement("d4136/f4136p17.html");
        }

    }

    if (HasFieldValue("rbF3468"))
    {
        addElement("d3468/f3468.html");
    }

    // The two sub-pages are added only under rbF8697, each by its own sub-flag.
    if (HasFieldValue("rbF8697"))
    {
        addElement("d8697/f8697.html");
        if (HasFieldValue("rbF8697_I"))
        {
            addElement("d8697/f8697p1.html");
        }

        if (HasFieldValue("rbF8697_II"))
        {
            addElement("d8697/f8697p2.html");
        }

    }

    if (HasFieldValue("rbF4255"))
    {
        addElement("d4255/f4255.html");
    }

    // Each of the following paired checks is independent, so any combination of these pages may
    // appear, in the written order.
    if (HasFieldValue("rbF5884"))
        addElement("d5884/f5884.html");
    else
        setBoolean("P5884", false);

    if (HasFieldValue("rbF6478"))
        addElement("d6478/f6478.html");
    else
        setBoolean("P6478", false);

    if (HasFieldValue("rbF6765"))
        addElement("d6765/f6765.html");
    else
        setBoolean("P6765", false);

    if (HasFieldValue("rbF8283C"))
    {
        addElement("d8283/f8283i.html");
    }

    if (HasFieldValue("rbF8308"))
        addElement("d8308/f8308.html");

    if (HasFieldValue("rbF8609A"))
        addElement("d8609/f8609.html");
    else
        setBoolean("P8609", false);

    if (HasFieldValue("rbF8621"))
    {
        addElement("d8621/f8621.html");
        addElement("d8621/f8621p1.html");
        addElement("d8621/f8621p2.html");
        addElement("d8621/f8621p3.html");
        addElement("d8621/f8621p4.html");
        addElement("d8621/f8621p5.html");
    }

    if (HasFieldValue("rbF8586"))
        addElement("d8586/f8586.html");
    else
        setBoolean("P8586", false);

    if (HasFieldValue("rbF8820"))
        addElement("d8820/f8820.html");
    else
        setBoolean("P8820", false);

    if (HasFieldValue("rbF8826"))
        addElement("d8826/f8826.html");
    else
        setBoolean("P8826", false);

    if (HasFieldValue("rbF8830"))
        addElement("d8830/f8830.html");
    else
        setBoolean("P8830", false);

    if (HasFieldValue("rbF8834"))
        addElement("d8834/f8834.html");
    else
        setBoolean("P8834", false);

    if (HasFieldValue("rbF8835"))
        addElement("d8835/f8835.html");
    else
        setBoolean("P8835", false);

    if (HasFieldValue("rbF8844"))
        addElement("d8844/f8844.html");
    else
        setBoolean("P8844", false);

    if (HasFieldValue("rbF8845"))
        addElement("d8845/f8845.html");
    else
        setBoolean("P8845", false);

    if (HasFieldValue("rbF8846"))
        addElement("d8846/f8846.html");
    else
        setBoolean("P8846", false);

    if (HasFieldValue("rbF8847"))
        addElement("d8847/f8847.html");
    else
        setBoolean("P8847", false);

    if (HasFieldValue("rbF8866"))
        addElement("d8866/f8866.html");

    if (HasFieldValue("rbF8861"))
        addElement("d8861/f8861.html");
    else
        setBoolean("P8861", false);

    if (HasFieldValue("rbF8864"))
        addElement("d8864/f8864.html");

    // f8873.html, f8873p2.html and f8873p4.html always come together when rbF8873 is set. Only
    // f8873p3.html depends on its own sub-flag, and when present it sits between p2 and p4.
    if (HasFieldValue("rbF8873"))
    {
        addElement("d8873/f8873.html");
        addElement("d8873/f8873p2.html");
        if (HasFieldValue("rbF8873_III"))
        {
            addElement("d8873/f8873p3.html");
        }

        addElement("d8873/f8873p4.html");
    }

    if (HasFieldValue("rbF8874"))
        addElement("d8874/f8874.html");

    if (HasFieldValue("rbF8881"))
        addElement("d8881/f8881.html");

    if (HasFieldValue("rbF8882"))
        addElement("d8882/f8882.html");

    if (HasFieldValue("rbF8896"))
        addElement("d8896/f8896.html");


    // These three pages are added whatever the flags say, so every sequence contains them after
    // all the optional groups above.
    addElement("d1065/f1065_schk.html");
    addElement("d1065/f1065_schk_pg2.html");
    addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");


    if (HasFieldValue("rbF8082"))
    {
        addElement("d8082/f8082.html");
        addElement("d8082/f8082p2.html");
        addElement("d8082/f8082p3.html");
    }

    if (HasFieldValue("rbF8271"))
        addElement("d8271/f8271.html");
    else
        setBoolean("P8271", false);

    // Written with the else on its own line, but it behaves like the other paired checks: when the
    // field is empty, P8275 is set to false.
    if (HasFieldValue("rbF8275"))
    {
        addElement("d8275/f8275.html");
        addElement("d8275/f8275pg2.html");
    }
    else
        setBoolean("P8275", false);

    // Independent of rbF8275, so both the f8275 pages and the f8275_r pages can appear, with the
    // f8275 pages first.
    if (HasFieldValue("rbF8275R"))
    {
        addElement("d8275-r/f8275_r.html");
        addElement("d8275-r/f8275rpg2.html");
    }

    if (HasFieldValue("rbF8594"))
    {
        addElement("d8594/f8594.html");
        addElement("d8594/f8594p2.html");
        addElement("d8594/f8594p3.html");
    }

    if (HasFieldValue("rbF8832"))
        addElement("d8832/f8832.html");

    if (HasFieldValue("rbF982"))
        addElement("d982/f982.html");

    if (HasFieldValue("rbF8913"))
        addElement("d8913/f8913.html");

    // Last unconditional page before the block that depends on the offline flag.
    addElement("d1065/f8453p.html");

 
    // Everything in this block is skipped when the static DalraRenApplet.offlineflag is true.
    // Otherwise dstates/fstatesp.html is added first, then each code-specific page is checked on
    // its own, so any number of them may follow in the written order.
    if (!DalraRenApplet.offlineflag)
    {
        addElement("dstates/fstatesp.html");

        if (HasFieldValue("rbFAL"))
            addElement("dal/falp.html");
        if (HasFieldValue("rbFAK"))
            addElement("dak/fakp.html");
        if (HasFieldValue("rbFAR"))
            addElement("dar/farp.html");
        if (HasFieldValue("rbFAZ"))
            addElement("daz/fazp.html");
        if (HasFieldValue("rbFCA"))
            addElement("dca/fcap.html");
        if (HasFieldValue("rbFCO"))
            addElement("dco/fcop.html");
        if (HasFieldValue("rbFCT"))
            addElement("dct/fctp.html");
        if (HasFieldValue("rbFDE"))
            addElement("dde/fdep.html");
        if (HasFieldValue("rbFDC"))
            addElement("ddc/fdcp.html");
        if (HasFieldValue("rbFFL"))
            addElement("dfl/fflp.html");
        if (HasFieldValue("rbFGA"))
            addElement("dga/fgap.html");
        if (HasFieldValue("rbFHI"))
            addElement("dhi/fhip.html");
        if (HasFieldValue("rbFID"))
            addElement("did/fidp.html");
        if (HasFieldValue("rbFIL"))
            addElement("dil/filp.html");
        if (HasFieldValue("rbFIN"))
            addElement("din/finp.html");
        if (HasFieldValue("rbFIA"))
            addElement("dia/fiap.html");
        if (HasFieldValue("rbFKS"))
            addElement("dks/fksp.html");
        if (HasFieldValue("rbFKY"))
            addElement("dky/fkyp.html");
        if (HasFieldValue("rbFLA"))
            addElement("dla/flap.html");
        if (HasFieldValue("rbFME"))
            addElement("dme/fmep.html");
        if (HasFieldValue("rbFMH"))
            addElement("dmh/fmhp.html");
        if (HasFieldValue("rbFMD"))
            addElement("dmd/fmdp.html");
        if (HasFieldValue("rbFMA"))
            addElement("dma/fmap.html");
        if (HasFieldValue("rbFMI"))
            addElement("dmi/fmip.html");
        if (HasFieldValue("rbFMN"))
            addElement("dmn/fmnp.html");
        if (HasFieldValue("rbFMS"))
            addElement("dms/fmsp.html");
        if (HasFieldValue("rbFMO"))
            addElement("dmo/fmop.html");
        if (HasFieldValue("rbFMT"))
            addElement("dmt/fmtp.html");
        if (HasFieldValue("rbFNE"))
            addElement("dne/fnep.html");
        if (HasFieldValue("rbFNV"))
            addElement("dnv/fnvp.html");
        if (HasFieldValue("rbFNH"))
            addElement("dnh/fnhp.html");
        if (HasFieldValue("rbFNJ"))
            addElement("dnj/fnjp.html");
        if (HasFieldValue("rbFNM"))
            addElement("dnm/fnmp.html");
        if (HasFieldValue("rbFNY"))
            addElement("dny/fnyp.html");
        if (HasFieldValue("rbFNC"))
            addElement("dnc/fncp.html");
        if (HasFieldValue("rbFND"))
            addElement("dnd/fndp.html");
        if (HasFieldValue("rbFOH"))
            addElement("doh/fohp.html");
        if (HasFieldValue("rbFOK"))
            addElement("dok/fokp.html");
        if (HasFieldValue("rbFOR"))
            addElement("dor/forp.html");
        if (HasFieldValue("rbFPA"))
            addElement("dpa/fpap.html");
        if (HasFieldValue("rbFRI"))
            addElement("dri/frip.html");
        if (HasFieldValue("rbFSC"))
            addElement("dsc/fscp.html");
        if (HasFieldValue("rbFSD"))
            addElement("dsd/fsdp.html");
        if (HasFieldValue("rbFTN"))
            addElement("dtn/ftnp.html");
        if (HasFieldValue("rbFTX"))
            addElement("dtx/ftxp.html");
        if (HasFieldValue("rbFUT"))
            addElement("dut/futp.html");
        if (HasFieldValue("rbFVT"))
            addElement("dvt/fvtp.html");
        if (HasFieldValue("rbFVA"))
            addElement("dva/fvap.html");
        if (HasFieldValue("rbFWA"))
            addElement("dwa/fwap.html");
        if (HasFieldValue("rbFWV"))
            addElement("dwv/fwvp.html");
        if (HasFieldValue("rbFWI"))
            addElement("dwi/fwip.html");
        if (HasFieldValue("rbFWY"))
            addElement("dwy/fwyp.html");

        // At most one of these two pages is added, and rbFSTATE_DDEP wins when both fields are
        // set. Both checks sit inside the offline check, so neither page is added when offline.
        if (HasFieldValue("rbFSTATE_DDEP"))
            addElement("dstates/fstatedep.html");
        else if (HasFieldValue("rbFSTATE_DPAY"))
            addElement("dstates/fstatepay.html");
    } // end if 

    // Needs both fields set. rbFPREP alone only adds the f1065_prep page near the start.
    if (HasFieldValue("rbFPREP") && HasFieldValue("rbFESERVICES"))
    {
        addElement("deserv/fbill.html");
    }

    // make sure this always comes last ALWAYS    
    addElement("default.html");
}

/// <summary>
/// Returns true exactly when compareTo reports a difference from the empty string, that is, when
/// getField yields a non-empty string. A field holding an empty string counts as unset.
/// </summary>
public virtual bool HasFieldValue(string booleanfieldname)
{
    bool hasValue ;
    hasValue = false;
    if (com.ms.vjsharp.lang.StringImpl.compareTo(getField(booleanfieldname), "") != 0)
        hasValue = true;

    return hasValue;
}

/// <summary>
/// setTr calls this only with false, once for each paired flag whose rb field is empty. Because it
/// is virtual, an override in a subclass receives those calls.
/// </summary>
public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
{
}

/// <summary>
/// Returns the static formnames array itself rather than a copy, so changes made through the result
/// are seen by every caller. It is null unless formnames has been assigned, since that is the
/// default for a static array field.
/// </summary>
public virtual string[] iformnames()
{
    string[] names ;
    names = formnames;
    return names;
}
#endregion


#region Fields
/// <summary>
/// Holds the Properties passed to setTr and is replaced on each call.
/// </summary>
[JavaFlags(0)]
public Properties FormProperties;
/// <summary>
/// Shared by all instances. The constructor reads each of these once per instance and copies it
/// into the matching iGroup field.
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
/// Per-instance snapshots of the static Group flags, taken at construction.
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
/// Shared by all instances and exposed through iformnames.
/// </summary>
public static string[] formnames;
#endregion

} // end class

// end of file

}
