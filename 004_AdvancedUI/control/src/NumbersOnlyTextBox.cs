using System;
using System.Windows.Forms;

namespace control
{
	/// <summary>
	/// A text box that takes only digits; editing keys such as Backspace still work.
	/// </summary>
	public class NumbersOnlyTextBox : System.Windows.Forms.TextBox
	{
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if(!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
				e.Handled = true;
			base.OnKeyPress(e);
		}
	}
}
