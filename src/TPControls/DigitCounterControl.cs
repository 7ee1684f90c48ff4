/*
 * A single-digit counter that shows its value as one of ten digit images, with an up button above
 * and a down button below. Both button handlers change m_counterValue and then call
 * UpdateCounterDigit, which picks the image and repaints. The DigitCounterValue setter follows the
 * same path. When built with LimitStep true, the buttons only toggle between 0 and 5 and do not
 * step by one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace TPControls{
	/// <summary>
	/// This is a digit count-up/-down control. 
	/// </summary>
	public class DigitCounterControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// LimitStep is fixed for the control's lifetime, and digit 0 is shown before any value is
		/// set.
		/// </summary>
		public DigitCounterControl(bool LimitStep)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Set the images
			PictureControlCounter.Image = Images.Digit0;
			ImageButtonDown.Image = Images.ArrowDown;
			ImageButtonUp.Image = Images.ArrowUp;

			// Set counter start initial value
			m_counterValue = 0;

			// Limit the step to 5
			m_LimitStep = LimitStep;
		}
		public int DigitCounterValue
		{
			get
			{
				return m_counterValue;
			}
			// Any int is accepted as is; values outside 0 to 9 are kept but display as digit 0
			// through the default case.
			set
			{
				m_counterValue = value;
				UpdateCounterDigit();
			}
		}
		private void Up_Click(object sender, System.EventArgs e)
		{
			if (m_LimitStep)//step by 5
			{
				// In LimitStep mode every value other than 0 becomes 0, even a 3 set through the
				// property.
				if (m_counterValue == 0)
				{
					m_counterValue = 5;
				}
				else
				{
					m_counterValue = 0;
				}
			}
			else
			{
				// Steps up with wrap-around: 9 goes to 0, and an out-of-range value such as 12 or
				// -1 also restarts at 0.
				if (m_counterValue>=0 && m_counterValue<9)
				{
					m_counterValue=m_counterValue+1;
				}
				else 
				{
					m_counterValue = 0;
				}
			}
			UpdateCounterDigit();
		}
		private void Down_Click(object sender, System.EventArgs e)
		{
			if (m_LimitStep)
			{
				if (m_counterValue == 0)
				{
					m_counterValue = 5;
				}
				else
				{
					m_counterValue = 0;
				}
			}
			else
			{
				// Steps down with wrap-around: 0 goes to 9, and an out-of-range value such as 12
				// also lands on 9.
				if (m_counterValue>0 && m_counterValue<=9)
				{
					m_counterValue=m_counterValue-1;
				}
				else 
				{
					m_counterValue = 9;
				}
			}
			UpdateCounterDigit();
		}
		private void UpdateCounterDigit()
		{
			switch(m_counterValue)
			{
				case 0:
					PictureControlCounter.Image = Images.Digit0;
					break;
				case 1:
					PictureControlCounter.Image = Images.Digit1;
					break;
				case 2:
					PictureControlCounter.Image = Images.Digit2;
					break;
				case 3:
					PictureControlCounter.Image = Images.Digit3;
					break;
				case 4:
					PictureControlCounter.Image = Images.Digit4;
					break;
				case 5:
					PictureControlCounter.Image = Images.Digit5;
					break;
				case 6:
					PictureControlCounter.Image = Images.Digit6;
					break;
				case 7:
					PictureControlCounter.Image = Images.Digit7;
					break;
				case 8:
					PictureControlCounter.Image = Images.Digit8;
					break;
				case 9:
					PictureControlCounter.Image = Images.Digit9;
					break;
				default:
					PictureControlCounter.Image = Images.Digit0;
					break;
			}
			this.Invalidate();
		}
		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose(disposing );
		}

		private void InitializeComponent()
		{
			this.PictureControlCounter = new PictureControl();
			this.ImageButtonDown = new ImageButton();
			this.ImageButtonUp = new ImageButton();
			this.SuspendLayout();
			// 
			// PictureControlCounter
			//
			this.PictureControlCounter.Location = new System.Drawing.Point(0, 31);
			this.PictureControlCounter.Name = "PictureControlCounter";
			this.PictureControlCounter.Size = new System.Drawing.Size(30, 36);
			this.PictureControlCounter.TabIndex = 1;
			this.PictureControlCounter.Text = "PictureControlCounter";
			// 
			// ImageButtonDown
			//
			this.ImageButtonDown.Location = new System.Drawing.Point(0, 68);
			this.ImageButtonDown.Name = "ImageButtonDown";
			this.ImageButtonDown.Size = new System.Drawing.Size(30, 30);
			this.ImageButtonDown.TabIndex = 2;
			this.ImageButtonDown.Text = "ImageButtonDown";
			this.ImageButtonDown.Click += new System.EventHandler(this.Down_Click);
			this.ImageButtonDown.DoubleClick += new System.EventHandler(this.Down_Click);
			// 
			// ImageButtonUp
			//
			this.ImageButtonUp.Location = new System.Drawing.Point(0, 0);
			this.ImageButtonUp.Name = "ImageButtonUp";
			this.ImageButtonUp.Size = new System.Drawing.Size(30, 30);
			this.ImageButtonUp.TabIndex = 0;
			this.ImageButtonUp.Text = "ImageButtonUp";
			this.ImageButtonUp.Click += new System.EventHandler(this.Up_Click);
			this.ImageButtonUp.DoubleClick += new System.EventHandler(this.Up_Click);
			// 
			// DigitCounterControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			base.Controls.Add(this.PictureControlCounter);
			base.Controls.Add(this.ImageButtonDown);
			base.Controls.Add(this.ImageButtonUp);
			this.Name = "DigitCounterControl";
			this.Size = new System.Drawing.Size(31, 100);
			this.ResumeLayout(false);
		}
		#endregion
		private int m_counterValue;
        private bool m_LimitStep;
		private System.ComponentModel.IContainer components;
		private ImageButton ImageButtonUp;
		private ImageButton ImageButtonDown;
		private PictureControl PictureControlCounter;
	}
}
