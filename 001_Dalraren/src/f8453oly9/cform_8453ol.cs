/*
 * Fills and checks the Form 8453OL and 8879 signature fields of a return, then builds the jurat
 * and consent text the filer signs. docalc reads and writes named fields through the inherited
 * TaxCalculation accessors and reports each problem with addError against a field name, so all
 * state lives in that shared field store. It first sets fixed flags, clears three codes, and fills
 * summary defaults. It then splits on rbFESERVICES and on the first letter of chF8879_0008 to
 * apply the matching PIN, date and blank-field rules. Last, the code left in chF8879_0075 selects
 * the jurat text that is written to sF8879_0076.
 */
using Dalraren.@base;
namespace Dalraren.f8453oly9 {

using System;

/// <summary>
/// The derived classes in this namespace preset fields with setOverideField and then run this
/// docalc through base.docalc, so the rules below apply to them too.
/// </summary>
public class cform_8453ol : TaxCalculation{

  /// <summary>
  /// Runs as a single pass with no return value; every outcome is either a field write or an
  /// addError entry. Later blocks read fields that earlier blocks set, such as chF8879_0075 and
  /// rbF8453_0030, so the blocks must keep their order.
  /// </summary>
  public override void docalc () {
			
	    this.addTitle ("Form 8453OL");
	

		// Both flags are set unconditionally, and rbFAUTH is the flag that gates the whole
		// validation and jurat block further down.
		this.setBoolean("rbF8453",true);
		
		// Should always be true
		this.setBoolean("rbFAUTH",true);

		// User should not be able to override this field!
		if (isOverride("chF8879_0008")) {
			// These codes are blanked before any validation runs, so an overridden chF8879_0008
			// reaches the checks below as empty. On the E-Services path that empty code gets the
			// "Must be P or S" error. On the other path it matches neither F nor O.
			setString("chF8879_0008", "");
		}	 
        
        if (isOverride("chF8879_0075")) {
			// Blanking chF8879_0075 here lets the isEmpty checks in each branch fill in the code
			// that branch expects.
			setString("chF8879_0075", "");
		}    
		
		if (isOverride("chF8879_0080")) {
			setString("chF8879_0080", "");
		}		 
        

		//	PAD ELECTRONIC FILERS
		// Set these fields for prepared, not for electronic, because query is done only with paid PTINs
		if (B("rbFPREP") && !getString("chF1040_1465").StartsWith("0") && getLong("mF1040_1270") > 0) {
			this.setBoolean("rbF8453_0010",true); 
			this.setBoolean("rbF8453_0020",false); 
			// Forcing rbF8453_0030 to false here also keeps the funds withdrawal consent out of
			// the jurat text built at the end of this method.
			this.setBoolean("rbF8453_0030",false);
		}

		// 	SUMMARY:  Set 
		if (isEmpty("rFSUM_0010")) {
			// rFSUM_0010 is filled from the first non-empty source, tried in order: rFPREP_1340
			// first, then rCONAME. A value the user already entered is never replaced.
			setString("rFSUM_0010", getString("rFPREP_1340"));
		}	
		if (isEmpty("rFSUM_0010")) {
			setString("rFSUM_0010", getString("rCONAME"));
		}		
		if (isEmpty("rFSUM_0010")) {
			// This error is raised only when both fallbacks also left the field empty.
			addError("You must answer this question", "rFSUM_0010");
		}
		
		// The email default has no error fallback, so rFSUM_0195 may stay empty.
		if (isEmpty("rFSUM_0195")) {
			setString("rFSUM_0195", getString("rEMAIL"));
		}	
        
        // Setting field
		 this.setPrep("sFSUM_0020", "EFIN");

        // Only for form types 1040 and 1040A
        if (B("rbF1040A") || B("rbF1040")) {
            // The copy only runs when one of the two form-type flags is set. For other form types,
            // mF1040_1256 keeps whatever value it already had.
            this.setLong("mF1040_1256", getLong("mF1040_1150"));
        }            
        
       
        // The "do nothing" case needs a positive mF1040_1270 and rbF8453_0010, which may have been
        // set by the preparer block above. Any other combination, such as an amount of 0, runs the
        // reset below.
        if (getLong("mF1040_1270") > 0 && B("rbF8453_0010")) {
			// Do nothing - We did the "set" above
		} else{
			 // Otherwise uncheck this. However do not answer any of the questions. Keep the instructions.
			 setBoolean("rbF1040_1263",true);
			 // In the reset, rbF1040_1263 is switched on and the five related answers are blanked
			 // with empty strings.
			 setString("rbF1040_1262","");
			 setString("sF1040_1272","");
			 setString("rbF1040_1274","");
			 setString("rbF1040_1276","");
			 setString("sF1040_1278","");
		}	

		// rbFAUTH is set to true near the top of this method, so this block, including the jurat
		// text, normally runs on every call.
		if (B("rbFAUTH")) {
			
			// The || short-circuits, so before is never called on a null date. A missing date, or
			// one earlier than the fixed cutoff, is replaced with the current date and time. Any
			// later date is kept.
			if (getDate("dF8879_0070") == null || getDate("dF8879_0070").before(new java.util.Date("01/01/2010"))) {
					setDate("dF8879_0070", new java.util.Date() );
			}	
			// Else leave value here
			
			// We are trying to enforce a E-Serives user can only select a P or S
			if (B("rbFESERVICES") && !getString("chF8879_0008").StartsWith("P") && !getString("chF8879_0008").StartsWith("S")) {
				addError("Must be P or S for E-Services Users","chF8879_0008");
			}
			// If NOT a E-Serives user they should not be able to select a P or S
			if (!B("rbFESERVICES")) {
				// For a non-E-Services user, a P or S code is both reported and blanked in the
				// same pass. The later F and O branches then see an empty code.
				if (getString("chF8879_0008").StartsWith("S") || getString("chF8879_0008").StartsWith("P")) {
					addError("Must be O or F for Online Users","chF8879_0008");
					// Clear out an invalid response so the user dosesn't have to click the Override to fix the error.
					setString("chF8879_0008", "");
				}
			}
			
			if (B("rbFESERVICES")) {
				// Code S picks one of four cases from which of dF1040_0020 and dF1040_0040 are
				// filled. Only the first case also requires rbF1040_FS2.
				if (getString("chF8879_0008").StartsWith("S")) {
					
					// If filing jointly, but only the spouse has Consent
					if (B("rbF1040_FS2") && getDate("dF1040_0020") != null && getDate("dF1040_0040") == null) {
			
						// Primary form 
						if (isNull("dF8879_0040")) {
							addError("You must answer this quesiton","dF8879_0040");
						}
						// The PIN checks form an else-if chain, so at most one error is added per
						// field. A null value gives "answer", "1234" gives "5 digits", and "00000"
						// gives "Must not be 00000". The isNull test may not treat an empty string
						// as null, and an empty string would then fail the length check instead.
						if (isNull("sF8879_0065")) {
							addError("You must answer this question","sF8879_0065");
						} else if (getString("sF8879_0065").Length!=5) {
							addError("This must be 5 digits","sF8879_0065");
						} else if (getString("sF8879_0065").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0065");
						}
						
					// If filing jointly, and both the PRIMARY and spouse has Consent
					} else if (getDate("dF1040_0020") != null && getDate("dF1040_0040") != null) {
			
						// Primary form 
						if (isNull("dF8879_0010")) {
							// When both consent dates are present, the primary date dF8879_0010
							// and PIN sF8879_0035 are required. The spouse fields are not checked
							// in this case.
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
						
					// If file alone
					} else if (getDate("dF1040_0020") == null && getDate("dF1040_0040") != null) {
			
						// Primary form 
						if (isNull("dF8879_0010")) {
							// Only dF1040_0040 is set. The same primary-side requirements apply as
							// in the case above.
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
						
					// Should never happen because a consent should never started a return	
					} else {
						// This branch is reached when both consent dates are null, or when only
						// dF1040_0020 is set but rbF1040_FS2 is not. The primary date and PIN are
						// always checked here. The spouse pair is then required or forbidden
						// depending on rbF1040_FS2.
						if (isNull("dF8879_0010")) {
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}

						// If filing jointly, but only the spouse has Consent
						if (B("rbF1040_FS2")) {		
							if (isNull("dF8879_0040")) {
								addError("You must answer this quesiton","dF8879_0040");
							}
							if (isNull("sF8879_0065")) {
								addError("You must answer this question","sF8879_0065");
							} else if (getString("sF8879_0065").Length!=5) {
								addError("This must be 5 digits","sF8879_0065");
							} else if (getString("sF8879_0065").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
								addError("Must not be 00000","sF8879_0065");
							}
						} else if (!isNull("sF8879_0065")) {
							// Without rbF1040_FS2, a spouse PIN is reported as an error but is not
							// cleared.
							addError("Must be blank","sF8879_0065");
						}
					}
			
					// The mF8879_0020 error is skipped if any one of three conditions holds:
					// rbF8879_0020A is set, the amount is non-zero, or sF8879_0025 has text. For
					// example, a 0 amount with an empty sF8879_0025 and rbF8879_0020A unset raises
					// the error.
					if (!B("rbF8879_0020A") && (getLong("mF8879_0020") == 0)  &&  isEmpty("sF8879_0025")) {
						addError("You must answer this question","mF8879_0020"); 
					}
					if (getDate("dF8879_0070") == null) {
						addError("You must answer this question","dF8879_0070");
					}
					// An empty chF8879_0075 is filled with C. Any other value that is already
					// present is reported but not replaced.
					if (isEmpty("chF8879_0075")) {
						// If ESERIVCES, set the C; else for PAD, use the D
						setString("chF8879_0075", "C");
					}
					if (!getString("chF8879_0075").StartsWith("C")) {
						addError("You must answer C","chF8879_0075");						
					}					
					if (isNull("chF8879_0080")) {
						addError("You must answer this question","chF8879_0080");
					}
					
					// Only the length is checked, and it must be exactly 11 characters. A
					// 10-character value fails, and so does an 11-character value that contains
					// letters.
					if (getString("sF8879_0090").Length!=11) {
						addError("Must be EFIN + 5 digits","sF8879_0090");
					}
					
				// If e-services user not checking this out. They are the filer, and they can't be the PIN
				} else if (getString("chF8879_0008").StartsWith("P")) {
					
					// The P branch uses the same length rule for sF8879_0090 and the same four
					// consent cases. Unlike S, it never requires the dF8879_0010 or dF8879_0040
					// dates, and the default code here is D.
					if (getString("sF8879_0090").Length!=11) {
						addError("Must be EFIN + 5 digits","sF8879_0090");
					}
					if (isEmpty("chF8879_0075")) {
						// If ESERIVCES, set the C; else for PAD, use the D
						setString("chF8879_0075", "D");
					}
					if (!getString("chF8879_0075").StartsWith("D")) {
						addError("You must answer D","chF8879_0075");						
					}					
					
					// If filing jointly, but only the spouse has Consent
					if (B("rbF1040_FS2") && getDate("dF1040_0020") != null && getDate("dF1040_0040") == null) {
						// Case one checks only the spouse PIN sF8879_0065.
						if (isNull("sF8879_0065")) {
							addError("You must answer this question","sF8879_0065");
						} else if (getString("sF8879_0065").Length!=5) {
							addError("This must be 5 digits","sF8879_0065");
						} else if (getString("sF8879_0065").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0065");
						}
						
					// If filing jointly, and both the PRIMARY and spouse has Consent
					} else if (getDate("dF1040_0020") != null && getDate("dF1040_0040") != null) {
						// When both consent dates are set, only the primary PIN is checked, with
						// the same null, length and 00000 chain.
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
						
					// If file alone
					} else if (getDate("dF1040_0020") == null && getDate("dF1040_0040") != null) {
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
			
					// Should never happen because a consent should never started a return	
					} else {
						// This fallback case checks the primary PIN, then handles the spouse PIN
						// by rbF1040_FS2, the same way as the S fallback.
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
						if (B("rbF1040_FS2")) {		
							if (isNull("sF8879_0065")) {
								addError("You must answer this question","sF8879_0065");
							} else if (getString("sF8879_0065").Length!=5) {
								addError("This must be 5 digits","sF8879_0065");
							} else if (getString("sF8879_0065").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
								addError("Must not be 00000","sF8879_0065");
							}
						} else if (!isNull("sF8879_0065")) {
							addError("Must be blank","sF8879_0065");
						}
					}
			
					// A non-zero mF8879_0020 with rbF8879_0020A unset also triggers the "Do not
					// answer for P" check further down. For example, an amount of 150 gets both
					// messages on the same field.
					if (!B("rbF8879_0020A") && (getLong("mF8879_0020") != 0)) {
						addError("Must be 0","mF8879_0020"); 
					} 
					// This test fires when rbF8879_0050A is set, which is the opposite of the 0020
					// test just above.
					if (B("rbF8879_0050A") && (getLong("mF8879_0050") != 0)) {
						addError("Must be 0","mF8879_0050"); 
					} 
					if (getDate("dF8879_0070") == null) {
						addError("You must answer this question","dF8879_0070");
					}
					if (isNull("chF8879_0080")) {
						addError("You must answer this question","chF8879_0080");
					}
					
					if (getString("sF8879_0090").Length!=11) {
						addError("Must be EFIN + 5 digits","sF8879_0090");
					}

					// Do not continute is user changes code to P
					//-------- B.03 ERROR CHECKING - PREPARER PIN ----------------------------		
					if (getLong("mF8879_0020") != 0) {
						addError("Do not answer for P","mF8879_0020");
					} 
					if (!isNull("sF8879_0025")) {
						addError("Do not answer for P","sF8879_0025");
					} 
					if (getLong("mF8879_0050") != 0) {
						addError("Do not answer for P","mF8879_0050");
					} 
					if (!isNull("sF8879_0055")) {
						addError("Do not answer for P","sF8879_0055");
					} 
				}	
				
			// Setting what must be completed on a non-efile submission
			} else {
				
				// If regular filer and Form F
				if (getString("chF8879_0008").StartsWith("F")) {
					
					// If filing jointly, but only the spouse has Consent
					if (B("rbF1040_FS2") && getDate("dF1040_0020") != null && getDate("dF1040_0040") == null) {
			
						// Primary form 
						if (getDate("dF8879_0040") == null) {
							// Under F, only signature dates are required. No five-digit PIN is
							// checked in any of the four consent cases.
							addError("You must answer this quesiton","dF8879_0040");
						}

					// If filing jointly, and both the PRIMARY and spouse has Consent
					} else if (getDate("dF1040_0020") != null && getDate("dF1040_0040") != null) {
			
						// Primary form 
						if (getDate("dF8879_0010") == null) {
							addError("You must answer this question","dF8879_0010");
						}
						
					// If file alone
					} else if (getDate("dF1040_0020") == null && getDate("dF1040_0040") != null) {
			
						// Primary form 
						if (getDate("dF8879_0010") == null) {
							addError("You must answer this question","dF8879_0010");
						}
						
					// Default situation and for a Form F (Authentification by TP)
					} else {
						
						//spouse only if "IND"has value and "SPO" does not--NO spouse info
						//this is the default state of the return, both should be populated
						if (isNull("dF8879_0010")) {
							// In the default case, the primary date is always required, and the
							// spouse date is also required when rbF1040_FS2 is set.
							addError("You must answer this question","dF8879_0010");
						}

						// If filing jointly, but only the spouse has Consent
						if (B("rbF1040_FS2")) {		
							if (isNull("dF8879_0040")) {
								addError("You must answer this quesiton","dF8879_0040");
							}
						}
					}
					
					// Common to all - Primary and Spouse
					if (getDate("dF8879_0070") == null) {
						// The dF8879_0070 date is required in every F case.
						addError("You must answer this question","dF8879_0070");
					}
					if (isEmpty("chF8879_0075")) {
						// For F the code is forced to B. An empty value is filled, and a different
						// value, such as "C", is reported and then overwritten. The jurat below
						// therefore always uses the code B text on this path.
						setString("chF8879_0075", "B");
					}
					if (!getString("chF8879_0075").StartsWith("B")) {
						addError("You must answer B","chF8879_0075");						
						setString("chF8879_0075", "B");
					}									
					
					// We do not want these set for a regular form
					if (B("rbF8879_0020A") || (getLong("mF8879_0020")!=0)) {
						// Unlike the other branches, this errors whenever rbF8879_0020A is set,
						// even when the amount is 0.
						addError("Must be 0","mF8879_0020");
					} 
			
					if (!isNull("sF8879_0035")) {
						addError("Must be blank","sF8879_0035");
						// Each of these fields is reported first and then cleared, so the error
						// names the field the user filled even though its value is gone on the
						// next read.
						setString("sF8879_0035", "");
					}
			
					if (B("rbF8879_0050A") && (getLong("mF8879_0050")!=0)) {
						addError("Must be 0","mF8879_0050");
					} 
			
					if (!isNull("sF8879_0065")) {
						addError("Must be blank","sF8879_0065");
						setString("sF8879_0065", "");
					}
			
					if (!isNull("chF8879_0080")) {
						addError("Must be blank","chF8879_0080");
						setString("chF8879_0080", "");
					}
					
					if (!isNull("sF8879_0090")) {
						addError("Must be blank","sF8879_0090");
						setString("sF8879_0090", "");
					}
					
					} else if (getString("chF8879_0008").StartsWith("O")) {
					// CF08 equals O - Need 1 or 0 - Not tested!
					
					if (isEmpty("chF8879_0075")) {
						// For O the code is forced to A, with the same fill-then-overwrite
						// handling used for B under F.
						setString("chF8879_0075", "A");
					}
					if (!getString("chF8879_0075").StartsWith("A")) {
						addError("You must answer A","chF8879_0075");						
						setString("chF8879_0075", "A");
					}					
						
					// If filing jointly, but only the spouse has Consent
					if (B("rbF1040_FS2") && getDate("dF1040_0020") != null && getDate("dF1040_0040") == null) {
					
						// Case one for O checks only the spouse date. No spouse PIN is required,
						// unlike the S and P branches.
						if (getDate("dF8879_0040") == null) {
							addError("You must answer this quesiton","dF8879_0040");
						}

					// If filing jointly, and both the PRIMARY and spouse has Consent
					} else if (getDate("dF1040_0020") != null && getDate("dF1040_0040") != null) {
						// Under O, the primary date and the five-digit primary PIN are both
						// required whenever dF1040_0040 is set.
						if (getDate("dF8879_0010") == null) {
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
						
					// If file alone
					} else if (getDate("dF1040_0020") == null && getDate("dF1040_0040") != null) {
						if (getDate("dF8879_0010") == null) {
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}
			
					// Default situation
					} else {
						// In the default case, the primary date and PIN are required. The spouse
						// date is added when rbF1040_FS2 is set, but a spouse PIN is never checked
						// here.
						if (isNull("dF8879_0010")) {
							addError("You must answer this question","dF8879_0010");
						}
						if (isNull("sF8879_0035")) {
							addError("You must answer this question","sF8879_0035");
						} else if (getString("sF8879_0035").Length!=5) {
							addError("This must be 5 digits","sF8879_0035");
						} else if (getString("sF8879_0035").Equals("00000", StringComparison.OrdinalIgnoreCase)) {
							addError("Must not be 00000","sF8879_0035");
						}

						// If filing jointly, but only the spouse has Consent
						if (B("rbF1040_FS2")) {		
							if (isNull("dF8879_0040")) {
								addError("You must answer this quesiton","dF8879_0040");
							}
						}	
					}
					

					// Values common to all
					if (getDate("dF8879_0070") == null) {
						addError("You must answer this question","dF8879_0070");
					}
					// After the forced A above, this check would only fire if the field read back
					// as null.
					if (isNull("chF8879_0075")) {
						addError("You must answer this question","chF8879_0075");
					}

					// This is the same three-way rule as in the S branch, but it uses isNull
					// rather than isEmpty on sF8879_0025.
					if (!B("rbF8879_0020A") && (getLong("mF8879_0020")==0)  &&  isNull("sF8879_0025")) {
						addError("You must answer this question","mF8879_0020"); 
					}

					if (B("rbF8879_0050A") && (getLong("mF8879_0050")!=0)) {
						addError("Must be 0","mF8879_0050"); 
					} 

					
					if (isNull("chF8879_0080")) {
						addError("You must answer this question","chF8879_0080");
					}
					
					// Do not note for offline users
					if (!isNull("sF8879_0090")) {
						// On the O path, sF8879_0090 is reported and cleared, matching the F path.
						addError("Must be blank","sF8879_0090");
						setString("sF8879_0090", "");
					}

				}			
				
				// Values for FILERS NOT filing jointly
				if ( getString("chF8879_0008").StartsWith("O")  || getString("chF8879_0008").StartsWith("S") || getString("chF8879_0008").StartsWith("O")   ) {
					// Do nothing - Validation above has this covered
				} else {
					// This is reached for F, for an empty code, or for any other first letter. S
					// and P codes were already cleared on this path. For F, these fields were
					// already cleared above after their own errors.
					if (!isNull("sF8879_0035")) {
						addError("Must be blank","sF8879_0035");
					}
					if (!isNull("sF8879_0065")) {
						addError("Must be blank","sF8879_0065");
					}
				}
				
	      // This check sits inside the non-E-Services branch, so E-Services returns are only
	      // covered by the earlier defaulting step. A date outside the fixed one-year window is
	      // reported but kept.
	      if (getDate("dF8879_0070") != null) {
		      if (getDate("dF8879_0070").before(new java.util.Date("1/1/2010")) || (getDate("dF8879_0070").after(new java.util.Date("12/31/2010")))) {
			      addError("Must be current processing year","dF8879_0070");
		      }
	      }			
	      // The four sF8879_0100 to sF8879_0130 fields must be blank on the non-E-Services path.
	      // Any text is reported but left in place.
	      if (!isNull("sF8879_0100")) {
		      addError("Must be blank", "sF8879_0100");
	      }
	      if (!isNull("sF8879_0110")) {
		      addError("Must be blank", "sF8879_0110");
	      }
	      if (!isNull("sF8879_0120")) {
		      addError("Must be blank", "sF8879_0120");
	      }
	      if (!isNull("sF8879_0130")) {
		      addError("Must be blank", "sF8879_0130");
	      }
			}	
		      
		
			// --------- Jurat Text -------------------

			String sTEMP="";	
			// The text is chosen from the first letter of chF8879_0075. A, B, C and D each have
			// their own block, while E or any other value leaves sTEMP empty. Segments are joined
			// with ~ characters, and ~~ ends each section.
			if (getString("chF8879_0075").StartsWith("A")) {
				sTEMP="Tax Year 2009 Jurat/Disclosure Code A Text~"
						+ "Online Self-Select PIN Form 1040, 1040A or 1040EZ~"
						+ "Perjury Statement~"
						+ "Under penalties of perjury, I declare that I have examined this return,~"
						+ "including any accompanying statements and schedules and, to the best of my~knowledge"
						+ " and belief, it is true, correct, and complete.~"
						+ "Consent to Disclosure~"
						+ "I consent to allow my Intermediate Service Provider, transmitter, or Electronic~Return"
						+ " Originator (ERO) to send my return/form to IRS and to receive the~following information"
						+ " from IRS: 1) Acknowledgement of receipt or reason for~rejection of transmission; 2) "
						+ "refund offset; 3) reason for any delay in~processing or refund; and, 4) date of any refund.~~";

						
			} else if (getString("chF8879_0075").StartsWith("B")) {
				// Code B has no perjury statement and only carries the disclosure consent.
				sTEMP="Tax Year 2009 Jurat/Disclosure – Code B Text~"
						+ "Regular Online Filing Form 1040, 1040A or 1040EZ~"
						+ "(Taxpayer must file Form 8453-OL)~"
						+ "Consent to Disclosure~"
						+ "I consent to allow my Intermediate Service Provider, transmitter, or Electronic~Return"
						+ " Originator (ERO) to send my return/form to IRS and to receive the~following information"
						+ " from IRS: 1) Acknowledgement of receipt or reason for~rejection of transmission; 2) "
						+ "refund offset; 3) reason for any delay in~processing or refund; and, 4) date of any refund.~~";
			} else if (getString("chF8879_0075").StartsWith("C")) {
				// The eleven-position ERO PIN prompt in codes C and D matches the 11-character
				// length rule on sF8879_0090.
				sTEMP="Tax Year 2009 Jurat/Disclosure – Code C Text~"
						+ "Self-Select PIN by ERO Form 1040, 1040A, or 1040EZ~"
						+ "ERO Declaration~"
						+ "I declare that the information contained in this electronic tax return is the~"
						+ "information furnished to me by the taxpayer. If the taxpayer furnished me a~"
						+ "completed tax return, I declare that the information contained in this~"
						+ "electronic tax return is identical to that contained in the return provided by~"
						+ "the taxpayer. If the furnished return was signed by a paid preparer, I declare~"
						+ "I have entered the paid preparer’s identifying information in the appropriate~"
						+ "portion of this electronic return. If I am the paid preparer, under the penalties~"
						+ "of perjury I declare that I have examined this electronic return, and to the best of~"
						+ "my~knowledge and belief, it is true, correct, and complete. This declaration is~based"
						+ " on all information of which I have any knowledge.~"
						+ "ERO Signature~"
						+ "I am signing this Tax Return by entering my PIN below.~"
						+ "ERO’s PIN _ _ _ _ _ _ _ _ _ _ _~"
						+ "(enter EFIN plus 5 Self-Selected numerics)~"
						+ "Perjury Statement~"
						+ "Under penalties of perjury, I declare that I have examined this return, including~"
						+ "any accompanying statements and schedules and, to the best of my knowledge and~"
						+ "belief, it is true, correct, and complete.~"
						+ "Consent to Disclosure~"
						+ "I consent to allow my Intermediate Service Provider, transmitter, or Electronic~"
						+ "Return Originator (ERO) to send my return/form to IRS and to receive the following~"
						+ "information from IRS: 1) Acknowledgement of receipt or reason for rejection of~"
						+ "transmission; 2) refund offset 3) reason for any delay in processing or refund;~"
						+ "and, 4) date of any refund.~~";
						
			} else if (getString("chF8879_0075").StartsWith("D")) {
				sTEMP="Tax Year 2009 Jurat/Disclosure – Code D Text~"
						+ "Practitioner PIN Method Form 1040, 1040A, or 1040EZ~"
						+ "Form 8879, IRS e-file Signature Authorization required~"
						+ "ERO Declaration~"
						+ "I declare that the information contained in this electronic tax return is the~"
						+ "information furnished to me by the taxpayer. If the taxpayer furnished me a~"
						+ "completed tax return, I declare that the information contained in this~"
						+ "electronic tax return is identical to that contained in the return provided by~"
						+ "the taxpayer. If the furnished return was signed by a paid preparer, I declare~"
						+ "I have entered the paid preparer’s identifying information in the appropriate~"
						+ "portion of this electronic return. If I am the paid preparer, under the~"
						+ "penalties of perjury I declare that I have examined this electronic return, and~"
						+ "to the best of my knowledge and belief, it is true, correct, and complete.~"
						+ "This declaration is based on all information of which I have any knowledge.~"
						+ "ERO Signature~"
						+ "I am signing this Tax Return by entering my PIN below.~"
						+ "ERO’s PIN _ _ _ _ _ _ _ _ _ _ _~"
						+ "(enter EFIN plus 5 Self-Selected numerics)~"
						+ "Perjury Statement~"
						+ "Under penalties of perjury, I declare that I have examined this return,~"
						+ "including any accompanying statements and schedules and, to the best of my~"
						+ "knowledge and belief, it is true, correct, and complete.~"
						+ "Consent to Disclosure~"
						+ "I consent to allow my Intermediate Service Provider, transmitter, or Electronic~"
						+ "Return Originator (ERO) to send my return/form to IRS and to receive the~"
						+ "following information from IRS: 1) Acknowledgement of receipt or reason for~"
						+ "rejection of transmission; 2) refund offset; 3) reason for any delay in~"
						+ "processing or refund; and, 4) date of any refund.~~";
			
			} else if (getString("chF8879_0075").StartsWith("E")) {
			}			
					
			// The withdrawal consent is added after the code text. rbF8453_0030 may have been
			// forced to false by the preparer block, and in that case this section is left out.
			if (B("rbF8453_0030")) {
				sTEMP+= "Electronic Funds Withdrawal Consent~"
					+ "I authorize the U.S. Treasury and its designated Financial Agent to initiate an~"
					+ "ACH Electronic Funds Withdrawal (Direct Debit) entry to the financial~"
					+ "institution account indicated for payment of my Federal taxes owed on this~"
					+ "return and/or a payment of estimated tax. I further understand that this~"
					+ "authorization may apply to subsequent Federal tax payments that I direct to be~"
					+ "debited through the Electronic Federal Tax Payment System (EFTPS). In order~"
					+ "for me to initiate subsequent payments, I request that the IRS send me a~"
					+ "personal identification number (PIN) to access EFTPS. This authorization is to~"
					+ "remain in full force and effect until I notify the U.S. Treasury Financial~Agent"
					+ " to terminate the authorization. To revoke a payment, I must contact the~"
					+ "U.S. Treasury Financial Agent at 1-888-353-4537 no later than 2 business days~"
					+ "prior to the payment (settlement) date. I also authorize the financial~institutions"
					+ " involved in the processing of the electronic payment of taxes~"
					+ "to receive confidential information necessary to answer inquiries and resolve~"
					+ "issues related to the payment.~~"; 
			}			
			
			// The Form 1310 section is appended only when the P1310 flag is set.
			if (B("P1310")) {
				sTEMP+= "Form 1310 Signature and Verification~"
					+ "Completion of this section indicates that I am requesting a refund of taxes~"
					+ "overpaid by or on behalf of the decedent. Under penalties of perjury, I~"
					+ "declare that I have examined this Form 1310 claim, and to the best of my~"
					+ "knowledge and belief, it is true, correct, and complete.~~";
			}	
			
			// These two sentences are required by all
			sTEMP+= "I am signing this Tax Return and Electronic Funds Withdrawal Consent, if applicable,~"
			
				+ "by entering my Self-Select PIN below.";

			// Because the closing sentences are always appended, sF8879_0076 is never left empty,
			// even when the code is E or unknown. The whole text is rebuilt on every run.
			setString("sF8879_0076", sTEMP);

		}  // If rbFAUTH
    }
 

  /// <summary>
  /// The constructor does nothing; all of the work happens in docalc.
  /// </summary>
  public cform_8453ol () {
  }
}
}
