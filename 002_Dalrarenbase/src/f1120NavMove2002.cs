/*
 * Builds, in setTr, an ordered list of page paths in this vector, chosen by which named fields are
 * non-empty, with default.html at both ends. After the fixed opening pages and the optional
 * rbFPREP and rbFEXT pages, exactly one of four branches runs. The branch is chosen by rbF1120A,
 * then rbF1120H, then rbF1120POL, and otherwise a default branch. Each branch has its own income,
 * deduction and taxes pages, with optional groups between them. IsFieldSet is the only test, and
 * for several groups an empty field leads to a setBoolean call with false. The constructor copies
 * the static Group flags, and iformnames returns the shared formnames array.
 */
namespace Dalraren.@base
{
	public partial class f1120NavMove2002 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Appends without clearing, so a second call on one instance doubles the list. For
		/// example, with only rbFPREP and rbFEXT set, the list is default.html, dnameaddress.html,
		/// d1120/f1120.html, d1120_prep.html and f7004.html. The default branch then adds
		/// d1120_income, d1120_deduct, d1120_schc, d1120_sche, d1120_schj1, d1120_schk and
		/// d1120_taxes, followed by default.html again.
		/// </summary>
		public virtual void setTr(Properties properties)
		{
			FormProperties = properties;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1120/f1120.html");
			if (IsFieldSet("rbFPREP"))
			{
				addElement("d1120/d1120_prep.html");
			}
			if (IsFieldSet("rbFEXT"))
			{
				addElement("d7004/f7004.html");
			}
			// Branch order sets precedence. If rbF1120A and rbF1120H are both set, only the
			// rbF1120A pages are added and rbF1120H is never read.
			if (IsFieldSet("rbF1120A"))
			{
				addElement("d1120/d1120a_income.html");
				if (IsFieldSet("rbF8825"))
				{
					addElement("d8825/f8825.html");
					addElement("d8825/f8825t.html");
				}
				else
				{
					setBoolean("P8825", false);
				}
				// In this branch, each of the next groups appends its pages when its field is set
				// and otherwise calls setBoolean with false under its P name.
				if (IsFieldSet("rbF6252"))
				{
					addElement("d6252/f6252.html");
				}
				else
				{
					setBoolean("P6252", false);
				}
				// In this branch, a set rbF8824 adds only f8824.html, with no second page.
				if (IsFieldSet("rbF8824"))
				{
					addElement("d8824/f8824.html");
				}
				else
				{
					setBoolean("P8824", false);
				}
				if (IsFieldSet("rbF4797"))
				{
					addElement("d4797/f4797.html");
					addElement("d4797/f4797ii.html");
					addElement("d4797/f4797t.html");
					addElement("d4797/f4797p2.html");
					addElement("d4797/f4797p2t.html");
				}
				else
				{
					setBoolean("P4797", false);
				}
				if (IsFieldSet("rbFSCHD"))
				{
					addElement("d1120_schedule_d/f1120_schedule_d.html");
					addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					setBoolean("PSCHD", false);
				}
				addElement("d1120/d1120a_deduct.html");
				addElement("d1120/d1120a_parti.html");
				addElement("d1120/d1120a_partii.html");
				// In this branch, rbF1120_2695 adds the partiii and partiv pages. In the default
				// branch the same field adds the schl, schm1 and schm2 pages instead.
				if (IsFieldSet("rbF1120_2695"))
				{
					addElement("d1120/d1120a_partiii.html");
					addElement("d1120/d1120a_partiv.html");
				}
				if (IsFieldSet("rbF8275"))
				{
					addElement("d8275/f8275.html");
					addElement("d8275/f8275pg2.html");
				}
				else
				{
					setBoolean("P8275", false);
				}
				if (IsFieldSet("rbF8275R"))
				{
					addElement("d8275-r/f8275-r.html");
					addElement("d8275-r/f8275rpg2.html");
				}
				else
				{
					setBoolean("P8275R", false);
				}
				// Each branch ends with its own taxes page, so the optional rbF8275 and rbF8275R
				// pages always come just before it.
				addElement("d1120/d1120a_taxes.html");
			}
			else
			{
				// This branch is reached only when rbF1120A is empty.
				if (IsFieldSet("rbF1120H"))
				{
					addElement("d1120/d1120h_info.html");
					addElement("d1120/d1120h_income.html");
					if (IsFieldSet("rbF6252"))
					{
						addElement("d6252/f6252.html");
					}
					else
					{
						setBoolean("P6252", false);
					}
					if (IsFieldSet("rbF8824"))
					{
						addElement("d8824/f8824.html");
					}
					else
					{
						setBoolean("P8824", false);
					}
					if (IsFieldSet("rbF4797"))
					{
						addElement("d4797/f4797.html");
						addElement("d4797/f4797ii.html");
						addElement("d4797/f4797t.html");
						addElement("d4797/f4797p2.html");
						addElement("d4797/f4797p2t.html");
					}
					else
					{
						setBoolean("P4797", false);
					}
					if (IsFieldSet("rbFSCHD"))
					{
						addElement("d1120_schedule_d/f1120_schedule_d.html");
						addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						setBoolean("PSCHD", false);
					}
					addElement("d1120/d1120h_deduct.html");
					if (IsFieldSet("rbF8275"))
					{
						addElement("d8275/f8275.html");
						addElement("d8275/f8275pg2.html");
					}
					else
					{
						setBoolean("P8275", false);
					}
					if (IsFieldSet("rbF8275R"))
					{
						addElement("d8275-r/f8275-r.html");
						addElement("d8275-r/f8275rpg2.html");
					}
					else
					{
						setBoolean("P8275R", false);
					}
					addElement("d1120/d1120h_taxes.html");
				}
				else
				{
					// This branch is reached only when both rbF1120A and rbF1120H are empty.
					if (IsFieldSet("rbF1120POL"))
					{
						addElement("d1120/d1120pol_info.html");
						addElement("d1120/d1120pol_income.html");
						if (IsFieldSet("rbF6252"))
						{
							addElement("d6252/f6252.html");
						}
						else
						{
							setBoolean("P6252", false);
						}
						if (IsFieldSet("rbF8824"))
						{
							addElement("d8824/f8824.html");
						}
						else
						{
							setBoolean("P8824", false);
						}
						if (IsFieldSet("rbF4797"))
						{
							addElement("d4797/f4797.html");
							addElement("d4797/f4797ii.html");
							addElement("d4797/f4797t.html");
							addElement("d4797/f4797p2.html");
							addElement("d4797/f4797p2t.html");
						}
						else
						{
							setBoolean("P4797", false);
						}
						if (IsFieldSet("rbFSCHD"))
						{
							addElement("d1120_schedule_d/f1120_schedule_d.html");
							addElement("d1120_schedule_d/f1120_schedule_d1.html");
						}
						else
						{
							setBoolean("PSCHD", false);
						}
						addElement("d1120/d1120pol_deduct.html");
						if (IsFieldSet("rbF8275"))
						{
							addElement("d8275/f8275.html");
							addElement("d8275/f8275pg2.html");
						}
						else
						{
							setBoolean("P8275", false);
						}
						if (IsFieldSet("rbF8275R"))
						{
							addElement("d8275-r/f8275-r.html");
							addElement("d8275-r/f8275rpg2.html");
						}
						else
						{
							setBoolean("P8275R", false);
						}
						addElement("d1120/d1120pol_taxes.html");
					}
					else
					{
						// This default branch runs only when rbF1120A, rbF1120H and rbF1120POL are
						// all empty. It is the only branch that checks rbF1120_SCHA and the credit
						// fields below.
						addElement("d1120/d1120_income.html");
						if (IsFieldSet("rbF6252"))
						{
							addElement("d6252/f6252.html");
						}
						else
						{
							setBoolean("P6252", false);
						}
						if (IsFieldSet("rbF8824"))
						{
							addElement("d8824/f8824.html");
						}
						else
						{
							setBoolean("P8824", false);
						}
						if (IsFieldSet("rbF4797"))
						{
							addElement("d4797/f4797.html");
							addElement("d4797/f4797ii.html");
							addElement("d4797/f4797t.html");
							addElement("d4797/f4797p2.html");
							addElement("d4797/f4797p2t.html");
						}
						else
						{
							setBoolean("P4797", false);
						}
						if (IsFieldSet("rbFSCHD"))
						{
							addElement("d1120_schedule_d/f1120_schedule_d.html");
							addElement("d1120_schedule_d/f1120_schedule_d1.html");
						}
						else
						{
							setBoolean("PSCHD", false);
						}
						if (IsFieldSet("rbF8825"))
						{
							addElement("d8825/f8825.html");
							addElement("d8825/f8825t.html");
						}
						else
						{
							setBoolean("P8825", false);
						}
						if (IsFieldSet("rbF1120_SCHA"))
						{
							addElement("d1120/d1120_scha.html");
						}
						// These five pages are always present in the default branch, placed
						// between the optional schedule A page and the rbF1120_2695 pages.
						addElement("d1120/d1120_deduct.html");
						addElement("d1120/d1120_schc.html");
						addElement("d1120/d1120_sche.html");
						addElement("d1120/d1120_schj1.html");
						addElement("d1120/d1120_schk.html");
						if (IsFieldSet("rbF1120_2695"))
						{
							addElement("d1120/d1120_schl.html");
							addElement("d1120/d1120_schm1.html");
							addElement("d1120/d1120_schm2.html");
						}
						// The credit groups from here to rbF8861 have no else, so an empty field
						// neither adds a page nor calls setBoolean.
						if (IsFieldSet("rbF3468"))
						{
							addElement("d3468/f3468.html");
						}
						if (IsFieldSet("rbF5884"))
						{
							addElement("d5884/f5884.html");
						}
						if (IsFieldSet("rbF6478"))
						{
							addElement("d6478/f6478.html");
						}
						if (IsFieldSet("rbF6765"))
						{
							addElement("d6765/f6765.html");
						}
						if (IsFieldSet("rbF8586"))
						{
							addElement("d8586/f8586.html");
						}
						if (IsFieldSet("rbF8820"))
						{
							addElement("d8820/f8820.html");
						}
						if (IsFieldSet("rbF8826"))
						{
							addElement("d8826/f8826.html");
						}
						if (IsFieldSet("rbF8830"))
						{
							addElement("d8830/f8830.html");
						}
						if (IsFieldSet("rbF8834"))
						{
							addElement("d8834/f8834.html");
						}
						if (IsFieldSet("rbF8835"))
						{
							addElement("d8835/f8835.html");
						}
						if (IsFieldSet("rbF8844"))
						{
							addElement("d8844/f8844.html");
						}
						if (IsFieldSet("rbF8845"))
						{
							addElement("d8845/f8845.html");
						}
						if (IsFieldSet("rbF8846"))
						{
							addElement("d8846/f8846.html");
						}
						if (IsFieldSet("rbF8847"))
						{
							addElement("d8847/f8847.html");
						}
						if (IsFieldSet("rbF8861"))
						{
							addElement("d8861/f8861.html");
						}
						if (IsFieldSet("rbF8275"))
						{
							addElement("d8275/f8275.html");
							addElement("d8275/f8275pg2.html");
						}
						else
						{
							setBoolean("P8275", false);
						}
						if (IsFieldSet("rbF8275R"))
						{
							addElement("d8275-r/f8275-r.html");
							addElement("d8275-r/f8275rpg2.html");
						}
						else
						{
							setBoolean("P8275R", false);
						}
						addElement("d1120/d1120_taxes.html");
					}
				}
			}
			// default.html is appended again whichever branch ran, so the list always starts and
			// ends with it.
			addElement("default.html");
		}

		/// <summary>
		/// This is the same test as in f1065NavMove2009: any getField result other than the empty
		/// string, even "0", counts as set.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool isSet = false;
			if (string.CompareOrdinal(getField(booleanfieldname), "") != 0)
			{
				isSet = true;
			}
			bool result = isSet;
			return result;
		}

		public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
		{
		}

		public Properties FormProperties;

		/// <summary>
		/// The GroupN flags are static and shared by all instances. The constructor copies them
		/// into the iGroupN fields, so later changes do not reach instances that already exist.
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
		/// formnames is shared by every instance. iformnames hands out this same array object, so
		/// changes made through it are seen everywhere.
		/// </summary>
		public static string[] formnames;

		public f1120NavMove2002()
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
		/// iformnames returns the static array reference itself rather than a copy.
		/// </summary>
		public virtual string[] iformnames()
		{
			string[] names = formnames;
			return names;
		}
	}
}
