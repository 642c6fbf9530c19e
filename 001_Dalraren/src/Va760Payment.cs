public class Va760Payment: TaxCalculation
{
}
