namespace Dalraren.Form5329
{
	/// <summary>
	/// Summary description for Form5329SpouseCalc.
	/// </summary>
	public class Form5329SpouseCalc : Form5329Calc
	{
        /// <summary>
        /// Runs the default constructor first, which sets "5329", then replaces the root so every
        /// field read and written uses the spouse's names.
        /// </summary>
        public Form5329SpouseCalc()
            : base()
        {
            m_root = "5329S";
        }

	}
}
