/*
 * Copies two text fields from the federal 1040 into the SC1040TC header, sets the form title and
 * marks rbFSC1040TC as selected.
 */
namespace Dalraren.fscy9 {
  using Dalraren.@base;

  public class Sc1040TcCredits : TaxCalculation {
    public override void docalc() {
      setString("sFSCTC_0015L10", getString("sF1040_9010"));

      setString("sFSCTC_0020L14", getString("sF1040_9030"));
      addTitle("South Carolina State SC1040TC STATE OF SOUTH CAROLINATAX CREDITS 2009");
      setBoolean("rbFSC1040TC", true);
    }

    public Sc1040TcCredits() {
    }
  }
}
