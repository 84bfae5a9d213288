/*
 * Opens a Windows Forms window that takes a 16-bit integer, a double and a date, and asks two web
 * services about them. Factor calls the RPC-style ATL service and Weekend calls the document-style
 * Utilities service. Each click makes a new proxy, waits on the UI thread for the reply and shows
 * the answer in a message box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;
using ATLUtilities;

internal class Module {
	/// <summary>
	/// Windows Forms needs the main thread in a single-threaded apartment.
	/// </summary>
	[STAThread]
	public static int Main( ) {
		// Run returns only after the form closes, so 0 is the exit code after a normal close.
		Application.Run(new UseUtilities.Form1( ));
		return 0;
	}
}

namespace UseUtilities {
	/// <summary>
	///  Main Application Form
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form {
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.TextBox intText;
		private System.Windows.Forms.TextBox doubleText;
		private System.Windows.Forms.Button Factor;
		private System.Windows.Forms.Button Weekend;

		///////////////////////////////////////////////////////////
		///  Private members
		///////////////////////////////////////////////////////////

		private System.ComponentModel.Container components = null;

		///////////////////////////////////////////////////////////
		/// Public members
		///////////////////////////////////////////////////////////

		public Form1( ) {
			InitializeComponent( );
		}

		protected override void Dispose( bool disposing ) {
			if ( disposing ) {
				if (components != null) {
					components.Dispose( );
				}
			}
			
			base.Dispose( disposing );
		}

		private void InitializeComponent( ) {
			this.intText = new System.Windows.Forms.TextBox();
			this.doubleText = new System.Windows.Forms.TextBox();
			this.Factor = new System.Windows.Forms.Button();
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.Weekend = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// intText
			// 
			this.intText.Location = new System.Drawing.Point(48, 24);
			this.intText.Name = "intText";
			this.intText.TabIndex = 0;
			this.intText.Text = "";
			// 
			// doubleText
			// 
			this.doubleText.Location = new System.Drawing.Point(48, 56);
			this.doubleText.Name = "doubleText";
			this.doubleText.TabIndex = 1;
			this.doubleText.Text = "";
			// 
			// Factor
			// 
			this.Factor.Location = new System.Drawing.Point(176, 24);
			this.Factor.Name = "Factor";
			this.Factor.TabIndex = 2;
			this.Factor.Text = "Factor";
			this.Factor.Click += new System.EventHandler(this.Factor_Click);
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(32, 128);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.TabIndex = 3;
			// 
			// Weekend
			// 
			this.Weekend.Location = new System.Drawing.Point(248, 128);
			this.Weekend.Name = "Weekend";
			this.Weekend.TabIndex = 4;
			this.Weekend.Text = "Weekend";
			this.Weekend.Click += new System.EventHandler(this.Weekend_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(368, 273);
			this.Controls.Add(this.Weekend);
			this.Controls.Add(this.dateTimePicker1);
			this.Controls.Add(this.Factor);
			this.Controls.Add(this.doubleText);
			this.Controls.Add(this.intText);
			this.Name = "Form1";
			this.Text = "Form1";
			this.ResumeLayout(false);
		}

		private void Factor_Click(Object sender, System.EventArgs e) {
			ATLUtilitiesService us = new ATLUtilitiesService();
			// Empty or non-numeric text throws FormatException here, and a number outside the
			// service's 16-bit range OverflowException, before any request is sent.
			short i = Convert.ToInt16(intText.Text);
			double d = Convert.ToDouble(doubleText.Text);

			// The call blocks the window until the service answers, and a network or SOAP error
			// leaves the handler unhandled.
			if (us.Factor(i, d)) {
				MessageBox.Show("The double is a factor");
			}
			else {
				MessageBox.Show("The double is not a factor");
			}
		}

		/// <summary>
		/// Asks the Utilities service whether the picked date falls on a Saturday or Sunday.
		/// </summary>
		private void Weekend_Click(Object sender, System.EventArgs e) {
			UtilitiesClass us = new UtilitiesClass();

			if (us.Weekend(dateTimePicker1.Value)) {
				MessageBox.Show("The date is on a weekend");
			}
			else {
				MessageBox.Show("The date is not on a weekend");
			}
		}
	}
}
