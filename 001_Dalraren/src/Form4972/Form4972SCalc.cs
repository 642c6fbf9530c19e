/*
 * Reuses the Form 4972 calculation on the "4972S" set of fields.
 */
namespace Dalraren.Form4972 {
public class Form4972SCalc : Form4972Calc {

    public Form4972SCalc() {
	m_root = "4972S";
    }
} 
}
