namespace Dalraren.@base
{
	// The page lists read the return handed to setTr (a TaxReturnHashtable) through these.
	public partial class f1120NavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FieldValues).getField(n); } }
	public partial class f1120NavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FieldValues).getField(n); } }
	public partial class f1065NavMove2008 { string getField(string n) { return ((TaxReturnHashtable)Settings).getField(n); } }
	public partial class f1040aNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormValues).getLong(n); } }
	public partial class f1040aNavMove2003 { string getField(string n) { return ((TaxReturnHashtable)Translations).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Translations).getLong(n); } }
	public partial class f1040aNavMove2004 { string getField(string n) { return ((TaxReturnHashtable)Translations).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Translations).getLong(n); } }
	public partial class Form1040iNavigation { string getField(string n) { return ((TaxReturnHashtable)TaxProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)TaxProperties).getLong(n); } }
	public partial class f1040iNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)TaxProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)TaxProperties).getLong(n); } }
	public partial class f1120SNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormProperties).getInt(n); } }
	public partial class f1040iNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)formProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)formProperties).getLong(n); } }
	public partial class f1041NavMove2006 { string getField(string n) { return ((TaxReturnHashtable)Options).getField(n); } }
	public partial class f1041NavMove2007 { string getField(string n) { return ((TaxReturnHashtable)Options).getField(n); } }
	public partial class f1040NavMove2002 { string getField(string n) { return ((TaxReturnHashtable)TaxProperties).getField(n); } }
	public partial class f1040NavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040NavMove2004 { string getField(string n) { return ((TaxReturnHashtable)formValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)formValues).getLong(n); } }
	public partial class f1040NavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040NavMove2006 { string getField(string n) { return ((TaxReturnHashtable)Settings).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Settings).getLong(n); } }
	public partial class f1040NavMove2007 { string getField(string n) { return ((TaxReturnHashtable)Settings).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Settings).getLong(n); } }
	public partial class f1040NavMove2008 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040NavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040aNavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FieldValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FieldValues).getLong(n); } }
	public partial class f1040aNavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FieldValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FieldValues).getLong(n); } }
	public partial class f1040aNavMove2007 { string getField(string n) { return ((TaxReturnHashtable)formProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)formProperties).getLong(n); } }
	public partial class f1040aNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)formProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)formProperties).getLong(n); } }
	public partial class f1040ezNavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormValues).getLong(n); } }
	public partial class f1040ezNavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormValues).getLong(n); } }
	public partial class f1040ezNavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040ezNavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040ezNavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)FormProperties).getLong(n); } }
	public partial class f1040ezNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)Settings).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Settings).getLong(n); } }
	public partial class f1040ezNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)Settings).getField(n); } long getLong(string n) { return ((TaxReturnHashtable)Settings).getLong(n); } }
	public partial class f1041NavMove2001 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1041NavMove2002 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1041NavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1041NavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class f1041NavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class f1041NavMove2008 { string getField(string n) { return ((TaxReturnHashtable)formProperties).getField(n); } }
	public partial class f1041NavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2000 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2001 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2002 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1065NavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1120NavMove2002 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1120NavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1120NavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f1120NavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class f1120NavMove2008 { string getField(string n) { return ((TaxReturnHashtable)formProperties).getField(n); } }
	public partial class f1120NavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f990NavMove2008 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class f990NavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class fetdNavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormProperties).getInt(n); } }
	public partial class fetdNavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormProperties).getInt(n); } }
	public partial class fetdNavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormProperties).getInt(n); } }
	public partial class fetdNavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormProperties).getInt(n); } }
	public partial class fetdNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormValues).getInt(n); } }
	public partial class fetdNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } int getInt(string n) { return ((TaxReturnHashtable)FormValues).getInt(n); } }
	public partial class fexciseNavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class fexciseNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class fexciseNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormValues).getField(n); } }
	public partial class fexciseNavMove2010 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2001 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2002 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2003 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2004 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2005 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2006 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2007 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2008 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
	public partial class ffireNavMove2009 { string getField(string n) { return ((TaxReturnHashtable)FormProperties).getField(n); } }
}
