using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The editor of the VDD steps (turn on, turn off, reset): the step's delay, the supply
    /// voltage (FEGlobal.VDD_Voltage) and the reset off-time (FEGlobal.VDD_ResetTime).
    /// </summary>
    public class VDD : UserControl
    {
        internal Label lblVoltage;
        internal TextBox txtVoltage;
        internal Label lblResetTime;
        internal TextBox txtResetTime;
        internal Label lblDelay;
        internal TextBox txtDelay;

        public VDD()
        {
            Load += VDD_Load;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lblVoltage = new Label { Text = "VDD Voltage (V)", Location = new Point(20, 15), Size = new Size(130, 20) };
            txtVoltage = new TextBox { Location = new Point(160, 12), Size = new Size(80, 20) };
            lblResetTime = new Label { Text = "Off Time (ms)", Location = new Point(20, 45), Size = new Size(130, 20) };
            txtResetTime = new TextBox { Location = new Point(160, 42), Size = new Size(80, 20) };
            lblDelay = new Label { Text = "Delay Time (ms)", Location = new Point(20, 75), Size = new Size(130, 20) };
            txtDelay = new TextBox { Location = new Point(160, 72), Size = new Size(80, 20) };
            Controls.AddRange(new Control[] { lblVoltage, txtVoltage, lblResetTime, txtResetTime, lblDelay, txtDelay });
            Size = new Size(424, 121);
            txtVoltage.TextChanged += (s, e) => FEGlobal.VDD_Voltage = Conversion.Val(txtVoltage.Text);
            txtResetTime.TextChanged += (s, e) => FEGlobal.VDD_ResetTime = (int)Math.Round(Conversion.Val(txtResetTime.Text));
        }

        private void VDD_Load(object sender, EventArgs e)
        {
            BackColor = Color.FromArgb(217, 217, 217);
        }

        /// <summary>Shows the step's delay and the stored VDD values.</summary>
        public void Setup(string delay)
        {
            txtDelay.Text = delay;
            txtVoltage.Text = Conversion.Str(FEGlobal.VDD_Voltage).Trim();
            txtResetTime.Text = Conversion.Str(FEGlobal.VDD_ResetTime).Trim();
        }

        /// <summary>0 turn on (voltage), 1 turn off (delay only), 2 reset (voltage and off time).</summary>
        public void SetType(int t)
        {
            lblVoltage.Visible = t != 1;
            txtVoltage.Visible = t != 1;
            lblResetTime.Visible = t == 2;
            txtResetTime.Visible = t == 2;
        }
    }
}
