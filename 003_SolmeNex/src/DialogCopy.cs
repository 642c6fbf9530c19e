using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// Makes a dialog that stands on a sibling's design into its own numbered copy: the form takes
	/// its own Name, and each input whose name ends with the sibling's number is renamed to end
	/// with the copy's, so the copy reads and writes its own fields (rFW2_0050_1 becomes
	/// rFW2_0050_2).
	/// </summary>
	public class DialogCopy
	{
		public static void Renumber(Form form, string name, string from, string to)
		{
			form.Name = name;
			foreach (Control c in form.Controls)
			{
				if (!(c is Label) && c.Name.EndsWith(from))
				{
					string old = c.Name;
					c.Name = old.Substring(0, old.Length - from.Length) + to;
					if (c.Text == old)
					{
						c.Text = c.Name;
					}
				}
			}
		}

		/// <summary>
		/// Makes a dialog that stands on a sibling's design whole into its own: the form takes its
		/// own Name and its title label (label1) its own text.
		/// </summary>
		public static void Retitle(Form form, string name, string title)
		{
			form.Name = name;
			form.Controls["label1"].Text = title;
		}
	}
}
