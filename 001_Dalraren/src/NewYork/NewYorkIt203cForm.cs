using Dalraren.@base;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-203-C</para>
  ///</remarks>
  ///
  public class NewYorkIt203cForm:TaxCalculation
  {
    public override void docalc()
    {
	bool  bNE = true;
      addTitle("New York 203-C");
	  setBoolean("rbFNYIT203C",true);

        setBoolean("PNYIT203C",isNull("ssnFNY203_7000")!=bNE); 


    } /* end of docalc */
 }  /* NewYorkIt203cForm */
} /* Dalraren.NewYork */
