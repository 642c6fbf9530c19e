/*
 * Reuses the Form 4970 calculation on the "4970S" set of fields.
 */
namespace Dalraren.Form4970 {
public class Form4970SCalc : Form4970Calc {
    public Form4970SCalc() {
	m_root = "4970S";
    }
} 
}
