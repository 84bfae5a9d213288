using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime;
using control;

namespace AdvancedUI
{
	public class Form1 : System.Windows.Forms.Form
	{
		private control.NumbersOnlyTextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		private control.PhoneNumber phoneNumber1;
		private System.Windows.Forms.Button Phone;
		private System.Windows.Forms.Button Draw;
		private System.Windows.Forms.Button Hello;
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			// components stays null until designer code creates it.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		#endregion

		private void Phone_Click(object sender, System.EventArgs e)
		{
			String msg = null;
			msg = "Phone control text: ";
			msg = msg + phoneNumber1.Text;
			MessageBox.Show(msg);
		}

		private void textBox2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only text gets the Move effect. With None, Windows Forms raises no DragDrop, so the
			// cast below only ever sees text.
			if(e.Data.GetDataPresent(DataFormats.Text))
				e.Effect = DragDropEffects.Move;
			else
				e.Effect = DragDropEffects.None;
		}

		private void textBox2_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			textBox2.Text = (string)e.Data.GetData(DataFormats.Text);
		}

		private void textBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only the right button starts a drag, so left-button presses keep normal caret and
			// selection handling.
			if(e.Button == MouseButtons.Right)
				textBox1.DoDragDrop(textBox1.Text, DragDropEffects.Move);
		}
	}
}
