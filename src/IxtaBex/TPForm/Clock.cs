/*
 * Lets the user pick a date and an hour and minute for the controller. On load the spinners start
 * at the current local hour and minute. OK packs the chosen values into a five-element array and
 * hands it to CommonDataInfo.Instance.SetNewDateAndTimeForController before closing, while Exit
 * closes without sending anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TouchPanel.CommonData;
namespace IxtaBex.TPForm
{
	/// <summary>
	/// Form to set the controller date and time
	/// </summary>
	public class Clock : System.Windows.Forms.Form
	{
		#region Variables

		//This form components
		private System.ComponentModel.IContainer	components;
		private System.Windows.Forms.DateTimePicker dateTimePicker1;
		private System.Windows.Forms.NumericUpDown		set_min;
		private System.Windows.Forms.NumericUpDown		set_hour;
		private System.Windows.Forms.Button					buttonOK;
		private System.Windows.Forms.Button					buttonExit;
		private System.Windows.Forms.Label					label1;
		private System.Windows.Forms.Label					label2;
		private System.Windows.Forms.Label					label3;
		/// <summary>
		/// Slots hold hour, minute, day, month and year in that order; hour 14 and minute 5 on the
		/// picked day give {14, 5, day, month, year}.
		/// </summary>
		int[]newTime = new int[5];
		#endregion

		#region Constructors

		public Clock ()
		{
			InitializeComponent();
		}

		#endregion

		#region Dispose

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Buttons

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Only the date part of the picker is read; the hour and minute come from the spinners
			// instead.
			DateTime dt = dateTimePicker1.Value;
			newTime[0] = (int)set_hour.Value;
			newTime[1] = (int)set_min.Value;
			newTime[2] = dt.Day;
			newTime[3] = dt.Month;
			newTime[4] = dt.Year;
			CommonDataInfo.Instance.SetNewDateAndTimeForController (newTime);
			Close ();
		}

		#endregion

		#region Form Methods

		private void Clock_Load(object sender, System.EventArgs e)
		{
			// The spinners range over the hours and minutes of a day, 0 to 23 and 0 to 59.
			set_hour.Value=DateTime.Now.Hour;
			set_min.Value=DateTime.Now.Minute;
		}

		private void buttonExit_Click(object sender, System.EventArgs e)
		{
			Close ();
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Metodo necesario para admitir el Diseñador. No se puede modificar
		/// el contenido del metodo con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
			this.set_min = new System.Windows.Forms.NumericUpDown();
			this.set_hour = new System.Windows.Forms.NumericUpDown();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonExit = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// dateTimePicker1
			// 
			this.dateTimePicker1.Location = new System.Drawing.Point(14, 31);
			this.dateTimePicker1.Name = "dateTimePicker1";
			this.dateTimePicker1.Size = new System.Drawing.Size(273, 24);
			this.dateTimePicker1.TabIndex = 0;
			// 
			// set_min
			// 
			this.set_min.Location = new System.Drawing.Point(360, 31);
			this.set_min.Maximum = new decimal(new int[] {59, 0, 0, 0});
			this.set_min.Name = "set_min";
			this.set_min.Size = new System.Drawing.Size(61, 24);
			this.set_min.TabIndex = 1;
			// 
			// set_hour
			// 
			this.set_hour.Location = new System.Drawing.Point(293, 31);
			this.set_hour.Maximum = new decimal(new int[] {23, 0, 0, 0});
			this.set_hour.Name = "set_hour";
			this.set_hour.Size = new System.Drawing.Size(61, 24);
			this.set_hour.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.Color.White;
			this.buttonOK.Location = new System.Drawing.Point(337, 69);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(84, 38);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonExit
			// 
			this.buttonExit.BackColor = System.Drawing.Color.White;
			this.buttonExit.Location = new System.Drawing.Point(247, 69);
			this.buttonExit.Name = "buttonExit";
			this.buttonExit.Size = new System.Drawing.Size(84, 38);
			this.buttonExit.TabIndex = 4;
			this.buttonExit.Text = "Exit";
			this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(131, 16);
			this.label1.Text = "Set Date and Time";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(293, 12);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(61, 16);
			this.label2.Text = "Hour";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(360, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(61, 16);
			this.label3.Text = "Minutes";
			// 
			// Clock
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.ClientSize = new System.Drawing.Size(437, 118);
			this.ControlBox = false;
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.buttonExit);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.set_hour);
			this.Controls.Add(this.set_min);
			this.Controls.Add(this.dateTimePicker1);
			this.Location = new System.Drawing.Point(100, 100);
			this.Name = "Clock";
			this.Text = "Clock setting";
			this.Load += new System.EventHandler(this.Clock_Load);
			this.ResumeLayout(false);

		}
		#endregion

	}
}
