using System;
using System.Windows.Forms;

namespace ControlWindow
{
    /// <summary>
    /// Touch picker for an analog value between MinValue and MaxValue. The label holds the value,
    /// shown with Decimal decimals and followed by the unit; up and down step it by one unit of
    /// its last decimal and stop at the limits.
    /// </summary>
    public class UserControlAnalinkSelect : UserControlStepSelect
    {
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.Label labelUnit;
        private int m_Decimal = 0;
        private double m_MinValue = 0.0;
        private double m_MaxValue = 0.0;

        public UserControlAnalinkSelect()
        {
            InitializeComponent();
            valore = 0;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            AddStepButton("buttonUp", true, 0, 3, 3);
            AddStepButton("buttonDown", false, 0, 3, 47);
            this.labelValue = AddValueLabel("labelValue", null, 51, 27, 140);
            this.labelUnit = new System.Windows.Forms.Label();
            this.labelUnit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelUnit.Location = new System.Drawing.Point(197, 35);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Size = new System.Drawing.Size(66, 24);
            this.Controls.Add(this.labelUnit);
            this.Name = "UserControlAnalinkSelect";
            this.Size = new System.Drawing.Size(266, 101);
            this.ResumeLayout(false);
        }

        public double valore
        {
            get { return Convert.ToDouble(labelValue.Text); }
            set { labelValue.Text = value.ToString("F" + m_Decimal); }
        }

        /// <summary>
        /// Number of decimals shown; the value already shown is shown again with them.
        /// </summary>
        public int Decimal
        {
            set
            {
                double current = valore;
                m_Decimal = value;
                valore = current;
            }
        }

        public string unit
        {
            get { return labelUnit.Text; }
            set { labelUnit.Text = value; }
        }

        public double MinValue
        {
            get { return m_MinValue; }
            set { m_MinValue = value; }
        }

        public double MaxValue
        {
            get { return m_MaxValue; }
            set { m_MaxValue = value; }
        }

        private double Step
        {
            get { return Math.Pow(10, -m_Decimal); }
        }

        /// <summary>
        /// A step that would pass MaxValue stops at MaxValue.
        /// </summary>
        protected override void IncreaseValue(int type)
        {
            valore = Math.Min(Math.Round(valore + Step, m_Decimal), m_MaxValue);
        }

        protected override void DecreaseValue(int type)
        {
            valore = Math.Max(Math.Round(valore - Step, m_Decimal), m_MinValue);
        }
    }
}
