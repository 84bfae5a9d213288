/*
 * Builds a window with two text boxes, a phone-number control and three buttons. Right-dragging
 * the first box's text drops it into the second box, and the Phone button shows the phone
 * control's text in a message box.
 */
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

		public Form1()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.textBox1 = new control.NumbersOnlyTextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.phoneNumber1 = new control.PhoneNumber();
			this.Phone = new System.Windows.Forms.Button();
			this.Draw = new System.Windows.Forms.Button();
			this.Hello = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(24, 24);
			this.textBox1.Name = "textBox1";
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "";
			this.textBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseDown);
			// 
			// textBox2
			// 
			this.textBox2.AllowDrop = true;
			this.textBox2.Location = new System.Drawing.Point(24, 56);
			this.textBox2.Name = "textBox2";
			this.textBox2.TabIndex = 1;
			this.textBox2.Text = "";
			this.textBox2.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox2_DragDrop);
			this.textBox2.DragEnter += new System.Windows.Forms.DragEventHandler(this.textBox2_DragEnter);
			// 
			// phoneNumber1
			// 
			this.phoneNumber1.Location = new System.Drawing.Point(24, 88);
			this.phoneNumber1.Name = "phoneNumber1";
			this.phoneNumber1.TabIndex = 2;
			// 
			// Phone
			// 
			this.Phone.Location = new System.Drawing.Point(176, 88);
			this.Phone.Name = "Phone";
			this.Phone.TabIndex = 3;
			this.Phone.Text = "Phone";
			this.Phone.Click += new System.EventHandler(this.Phone_Click);
			// 
			// Draw
			// 
			this.Draw.Location = new System.Drawing.Point(24, 136);
			this.Draw.Name = "Draw";
			this.Draw.TabIndex = 4;
			this.Draw.Text = "Draw";
			// 
			// Hello
			// 
			this.Hello.Location = new System.Drawing.Point(112, 136);
			this.Hello.Name = "Hello";
			this.Hello.TabIndex = 5;
			this.Hello.Text = "Hello";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 181);
			this.Controls.Add(this.Hello);
			this.Controls.Add(this.Draw);
			this.Controls.Add(this.Phone);
			this.Controls.Add(this.phoneNumber1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}
		#endregion

		private void Phone_Click(object sender, System.EventArgs e)
		{
			MessageBox.Show("Phone control text: " + phoneNumber1.Text);
		}

		private void textBox2_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Only text data gets the Move effect; with None, Windows Forms raises no DragDrop on
			// this box.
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
			// Only the right button starts a drag; DoDragDrop returns once the drop completes or
			// is cancelled.
			if(e.Button == MouseButtons.Right)
				textBox1.DoDragDrop(textBox1.Text, DragDropEffects.Move);
		}
	}
}
