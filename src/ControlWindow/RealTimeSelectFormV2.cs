/*
 * Wraps UserControlRealTimeSelect in a dialog that edits one double value and returns it through
 * public fields. The constructor sets the window title and seeds the control's valore with
 * initialValue. Clicking OK sets toChange and copies valore into newValue before closing, while
 * Cancel only closes and leaves toChange false. Both picture boxes shift one pixel down-right
 * while pressed and back on release, so they look like buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ControlWindow
{
	/// <summary>
	/// Summary description for RealTimeSelectFormV2.
	/// </summary>
	public class RealTimeSelectFormV2 : System.Windows.Forms.Form
	{
		public double newValue;
		/// <summary>
		/// The caller reads this after the form closes; it is true only when OK was clicked, and
		/// newValue holds the edited value only in that case.
		/// </summary>
		public bool toChange;
		private System.Windows.Forms.PictureBox ButtonCancel;
		private System.Windows.Forms.PictureBox buttonOK;
		private System.ComponentModel.IContainer components;
		private UserControlRealTimeSelect userControlRealTimeSelect1;

		public RealTimeSelectFormV2(int numberOfIntegers,int numberOfDecimals,bool showSign,double initialValue, string MenuText)
		{
			InitializeComponent();
			this.Text = MenuText;
			userControlRealTimeSelect1.valore = initialValue;
			userControlRealTimeSelect1.CheckButtonEvent += new UserControlRealTimeSelect.CheckBoxChangedDelegate(ButtonEvent);
		}

		private void ButtonEvent(CheckBoxStatusChangedArgs Args)
		{
			
		}

		private void RealTimeSelectFormV2_Load(object sender, System.EventArgs e)
		{
			// Once the form loads, it is placed at screen point (150, 150), whatever location was
			// set before.
			this.Location=new Point(150,150);
		}
		private void buttonOK_Click_1(object sender, System.EventArgs e)
		{
			toChange=true;
			newValue=userControlRealTimeSelect1.valore;
			this.Close();
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}


		private void buttonOK_MouseDown(object sender, MouseEventArgs e)
		{
			// The matching MouseUp handler undoes this one-pixel offset, so both handlers must
			// move the box by the same amount or it drifts with each click.
			this.buttonOK.Top += 1;
			this.buttonOK.Left += 1;
		}

		private void buttonOK_MouseUp(object sender, MouseEventArgs e)
		{
			this.buttonOK.Top -= 1;
			this.buttonOK.Left -= 1;
		}

		private void ButtonCancel_MouseDown(object sender, MouseEventArgs e)
		{
			this.ButtonCancel.Top += 1;
			this.ButtonCancel.Left += 1;
		}

		private void ButtonCancel_MouseUp(object sender, MouseEventArgs e)
		{
			this.ButtonCancel.Top -= 1;
			this.ButtonCancel.Left -= 1;
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealTimeSelectFormV2));
			this.ButtonCancel = new System.Windows.Forms.PictureBox();
			this.buttonOK = new System.Windows.Forms.PictureBox();
			this.userControlRealTimeSelect1 = new UserControlRealTimeSelect();
			this.SuspendLayout();
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.BackColor = System.Drawing.Color.Transparent;
			this.ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCancel.Image")));
			this.ButtonCancel.Location = new System.Drawing.Point(176, 161);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(50, 50);
			this.ButtonCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.ButtonCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseDown);
			this.ButtonCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseUp);
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Transparent;
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.Location = new System.Drawing.Point(122, 161);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(50, 50);
			this.buttonOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click_1);
			this.buttonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseDown);
			this.buttonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseUp);
			// 
			// userControlRealTimeSelect1
			// 
			this.userControlRealTimeSelect1.BackColor = System.Drawing.Color.White;
			this.userControlRealTimeSelect1.Location = new System.Drawing.Point(3, 3);
			this.userControlRealTimeSelect1.Name = "userControlRealTimeSelect1";
			this.userControlRealTimeSelect1.Size = new System.Drawing.Size(224, 152);
			this.userControlRealTimeSelect1.TabIndex = 2;
			// 
			// RealTimeSelectFormV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi
				;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(231, 216);
			this.Controls.Add(this.userControlRealTimeSelect1);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.buttonOK);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "RealTimeSelectFormV2";
			this.Text = "RealTimeSelectFormV2";
			this.Load += new System.EventHandler(this.RealTimeSelectFormV2_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
