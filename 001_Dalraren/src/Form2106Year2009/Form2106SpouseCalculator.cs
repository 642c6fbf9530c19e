/*
 * Runs the inherited calculation against the spouse field set by using the root "2106S".
 */
namespace Dalraren.Form2106Year2009
{
	public class Form2106SpouseCalculator : Form2106Calculator {
		public Form2106SpouseCalculator() {
			m_root = "2106S";
		}
	}
}
