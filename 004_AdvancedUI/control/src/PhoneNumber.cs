using System;
using System.Windows.Forms;

namespace control
{
	/// <summary>
	/// A box for entering a phone number; Text is the number entered, as (999) 000-0000.
	/// </summary>
	public class PhoneNumber : System.Windows.Forms.MaskedTextBox
	{
		public PhoneNumber()
		{
			this.Mask = "(999) 000-0000";
		}
	}
}
