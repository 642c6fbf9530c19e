/*
 * Builds a navigation page list: the object is itself a Vector of page names filled by setTr. It
 * also holds static group flags that each new instance copies into its own fields.
 */
namespace Dalraren.@base
{

	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040NavMove2002 : java.util.Vector, NavMove
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties TaxProperties;
		public static bool Group2;
		public static bool Group3;
		public static bool Group4;
		public static bool Group5;
		public static bool Group6;
		public static bool Group7;
		public static bool Group8;
		public static bool Group9;
		public static bool Group10;
		public bool iGroup2;
		public bool iGroup3;
		public bool iGroup4;
		public bool iGroup5;
		public bool iGroup6;
		public bool iGroup7;
		public bool iGroup8;
		public bool iGroup9;
		public bool iGroup10;
		public static string[] formnames;

		/// <summary>
		/// Copies each static GroupN flag into the matching iGroupN field, so an instance keeps the
		/// values seen at construction even if the statics change later.
		/// </summary>
		public f1040NavMove2002()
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
		public virtual void setTr(Properties p1)
		{
			TaxProperties = p1;
			// The list comes out as three entries with default.html at both ends. Nothing clears
			// the vector first, so a second call appends three more.
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("default.html");
		}

		public virtual bool IsFieldNonEmpty(string booleanfieldname)
		{
			bool a = false;
			if (com.ms.vjsharp.lang.StringImpl.compareTo(getField(booleanfieldname), "") != 0)
			{
				a = true;
			}
			bool b = a;
			return b;
		}

		public virtual string[] iformnames()
		{
			string[] a = formnames;
			return a;
		}
	}
}
