public class Va763Form: TaxCalculation
{
}
