/*
 * Runs the Form 8453OL calculation after presetting chF8879_0008 to O, chF8879_0075 to A and
 * chF8879_0080 to "1" through setOverideField.
 */
namespace Dalraren.f8453oly9 {
public class cform_8453olo : Dalraren.f8453oly9.cform_8453ol{

  public override void docalc () {
	    this.addTitle ("Form 8453OL");
		this.setBoolean("rbF8453",true);
		setOverideField("chF8879_0008",	"O");
		setOverideField("chF8879_0075",	"A");
		setOverideField("chF8879_0080",	"1");
		
		
		base.docalc ();
    }
 

  public cform_8453olo () {
  }
}
}
