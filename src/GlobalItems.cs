using System.Collections.Generic;
using System.Windows.Forms;

namespace ConnectionMessageHunter
{
	public static class GlobalItems
	{
		/// <summary>
		/// The forms of the program that are open.
		/// </summary>
		public static List<Form> ActiveForms = new List<Form>();
	}
}
