/*
 * Runs the Form 8453OL calculation after presetting chF8879_0008 to F, chF8879_0075 to B and
 * chF8879_0080 to blank.
 */
namespace Dalraren.f8453oly9 {
public class cform_8453olb : Dalraren.f8453oly9.cform_8453ol{

  public override void docalc () {
	    this.addTitle ("Form 8453OL");
		this.setBoolean("rbF8453",true);
		setOverideField("chF8879_0008",	"F");
		setOverideField("chF8879_0075",	"B");
		setOverideField("chF8879_0080",	"");
		
		base.docalc ();
    }
 

  public cform_8453olb () {
  }
}
}
