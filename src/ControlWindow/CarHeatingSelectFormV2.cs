/*
 * Wraps UserControlCarHeatingSelect in a dialog that edits a car-heating parameter string and
 * returns the result through public fields. The constructor seeds the control's valore and listens
 * to its CheckButtonEvent, so OK is enabled only while some checkbox is checked. Clicking OK sets
 * toChange and copies valore into newValue before closing, while Cancel closes without touching
 * either field. Both picture boxes shift one pixel down-right while pressed and back on release,
 * so they look like buttons.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace ControlWindow
{
	/// <summary>
	/// Summary description for CarHeatingSelectFormV2.
	/// </summary>
	public class CarHeatingSelectFormV2 : System.Windows.Forms.Form
	{
		public string newValue;
		/// <summary>
		/// This stays false unless OK was clicked, which lets a caller that reads it after the form
		/// closes tell a confirmed newValue from a cancel or a plain window close.
		/// </summary>
		public bool toChange;
		private System.ComponentModel.IContainer components;
		private UserControlCarHeatingSelect userControlCarHeatingSelect1;
		private System.Windows.Forms.PictureBox buttonOK;
		private System.Windows.Forms.PictureBox ButtonCancel;

		public CarHeatingSelectFormV2(string carHeatingParameters, string MenuText)
		{
			InitializeComponent();
			this.Text = MenuText;
			userControlCarHeatingSelect1.valore = carHeatingParameters;
			userControlCarHeatingSelect1.CheckButtonEvent += new UserControlCarHeatingSelect.DaysCarChangedDelegate(ButtonEvent);
		}

		private void ButtonEvent(DaysCarStatusChangedArgs Args)
		{
			// With no box checked, OK is disabled, so an empty selection cannot be confirmed.
			buttonOK.Enabled=Args.SomeCheckBoxChecked;
		}
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			toChange=true;
			newValue=userControlCarHeatingSelect1.valore;
			this.Close();
		}

		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void buttonOK_MouseDown(object sender, MouseEventArgs e)
		{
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

		private void buttonOK_Click_1(object sender, System.EventArgs e)
		{
		
		}

		private void CarHeatingSelectFormV2_Load(object sender, System.EventArgs e)
		{
			// This replaces the designer's location of (10, 10) once the form loads.
			this.Location= new Point(100,100);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CarHeatingSelectFormV2));
			this.userControlCarHeatingSelect1 = new UserControlCarHeatingSelect();
			this.buttonOK = new System.Windows.Forms.PictureBox();
			this.ButtonCancel = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// userControlCarHeatingSelect1
			// 
			this.userControlCarHeatingSelect1.BackColor = System.Drawing.Color.White;
			this.userControlCarHeatingSelect1.Location = new System.Drawing.Point(0, 0);
			this.userControlCarHeatingSelect1.Name = "userControlCarHeatingSelect1";
			this.userControlCarHeatingSelect1.Size = new System.Drawing.Size(477, 338);
			this.userControlCarHeatingSelect1.TabIndex = 4;
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.Transparent;
			this.buttonOK.Image = ((System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
			this.buttonOK.Location = new System.Drawing.Point(368, 341);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(50, 50);
			this.buttonOK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			this.buttonOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseDown);
			this.buttonOK.MouseUp += new System.Windows.Forms.MouseEventHandler(this.buttonOK_MouseUp);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.BackColor = System.Drawing.Color.Transparent	;
			this.ButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("ButtonCancel.Image")));
			this.ButtonCancel.Location = new System.Drawing.Point(424, 341);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(50, 50);
			this.ButtonCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			this.ButtonCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseDown);
			this.ButtonCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ButtonCancel_MouseUp);
			// 
			// CarHeatingSelectFormV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(477, 395);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.userControlCarHeatingSelect1);
			this.Location = new System.Drawing.Point(10, 10);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CarHeatingSelectFormV2";
			this.Text = "CarHeatingSelectFormV2";
			this.Load += new System.EventHandler(this.CarHeatingSelectFormV2_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
