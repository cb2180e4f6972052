using Microsoft.VisualBasic;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Factory : UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent() 
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.txtcycle = new System.Windows.Forms.TextBox();
            this.txttime = new System.Windows.Forms.TextBox();
            this.Time = new System.Windows.Forms.Label();
            this.chbDetectI2C1 = new System.Windows.Forms.CheckBox();
            this.chbWritePassword = new System.Windows.Forms.CheckBox();
            this.chbDetectI2C2 = new System.Windows.Forms.CheckBox();
            this.chbTestmodeVoltage = new System.Windows.Forms.CheckBox();
            this.chbTMorSDA = new System.Windows.Forms.CheckBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.cbnVoltage = new System.Windows.Forms.ComboBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(18, 11);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(33, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Cycle";
            // 
            // txtcycle
            // 
            this.txtcycle.Location = new System.Drawing.Point(57, 8);
            this.txtcycle.Name = "txtcycle";
            this.txtcycle.Size = new System.Drawing.Size(100, 20);
            this.txtcycle.TabIndex = 1;
            // 
            // txttime
            // 
            this.txttime.Location = new System.Drawing.Point(303, 8);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(100, 20);
            this.txttime.TabIndex = 3;
            // 
            // Time
            // 
            this.Time.AutoSize = true;
            this.Time.Location = new System.Drawing.Point(264, 11);
            this.Time.Name = "Time";
            this.Time.Size = new System.Drawing.Size(30, 13);
            this.Time.TabIndex = 2;
            this.Time.Text = "Time";
            // 
            // chbDetectI2C1
            // 
            this.chbDetectI2C1.AutoSize = true;
            this.chbDetectI2C1.Location = new System.Drawing.Point(57, 34);
            this.chbDetectI2C1.Name = "chbDetectI2C1";
            this.chbDetectI2C1.Size = new System.Drawing.Size(77, 17);
            this.chbDetectI2C1.TabIndex = 4;
            this.chbDetectI2C1.Text = "Detect I2C";
            this.chbDetectI2C1.UseVisualStyleBackColor = true;
            // 
            // chbWritePassword
            // 
            this.chbWritePassword.AutoSize = true;
            this.chbWritePassword.Location = new System.Drawing.Point(57, 57);
            this.chbWritePassword.Name = "chbWritePassword";
            this.chbWritePassword.Size = new System.Drawing.Size(100, 17);
            this.chbWritePassword.TabIndex = 5;
            this.chbWritePassword.Text = "Write Password";
            this.chbWritePassword.UseVisualStyleBackColor = true;
            // 
            // chbDetectI2C2
            // 
            this.chbDetectI2C2.AutoSize = true;
            this.chbDetectI2C2.Location = new System.Drawing.Point(57, 103);
            this.chbDetectI2C2.Name = "chbDetectI2C2";
            this.chbDetectI2C2.Size = new System.Drawing.Size(74, 17);
            this.chbDetectI2C2.TabIndex = 7;
            this.chbDetectI2C2.Text = "DetectI2C";
            this.chbDetectI2C2.UseVisualStyleBackColor = true;
            // 
            // chbTestmodeVoltage
            // 
            this.chbTestmodeVoltage.AutoSize = true;
            this.chbTestmodeVoltage.Location = new System.Drawing.Point(57, 80);
            this.chbTestmodeVoltage.Name = "chbTestmodeVoltage";
            this.chbTestmodeVoltage.Size = new System.Drawing.Size(113, 17);
            this.chbTestmodeVoltage.TabIndex = 6;
            this.chbTestmodeVoltage.Text = "TestMode Voltage";
            this.chbTestmodeVoltage.UseVisualStyleBackColor = true;
            // 
            // chbTMorSDA
            // 
            this.chbTMorSDA.AutoSize = true;
            this.chbTMorSDA.Location = new System.Drawing.Point(176, 80);
            this.chbTMorSDA.Name = "chbTMorSDA";
            this.chbTMorSDA.Size = new System.Drawing.Size(69, 17);
            this.chbTMorSDA.TabIndex = 8;
            this.chbTMorSDA.Text = "TM/SDA";
            this.chbTMorSDA.UseVisualStyleBackColor = true;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(404, 84);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(20, 13);
            this.Label5.TabIndex = 39;
            this.Label5.Text = "(V)";
            // 
            // cbnVoltage
            // 
            this.cbnVoltage.FormattingEnabled = true;
            this.cbnVoltage.Items.AddRange(new object[] {
            "0",
            "-0.25",
            "-0.50",
            "-0.75",
            "-1.00",
            "-1.25",
            "-1.50",
            "-1.75",
            "-2.00",
            "-2.25",
            "-2.50",
            "-2.75",
            "-3.00",
            "-3.25",
            "-3.50",
            "-3.75",
            "-4.00",
            "-4.25",
            "-4.50",
            "-4.75",
            "-5.00",
            "-5.25",
            "-5.50",
            "-5.75",
            "-6.00",
            "-6.25",
            "-6.50",
            "-6.75",
            "-7.00",
            "-7.25",
            "-7.50",
            "-7.75",
            "-8.0",
            "-8.5",
            "-9.0",
            "-9.5",
            "-10.0",
            "-10.5",
            "-11.0",
            "-11.5",
            "-12.0",
            "-12.5",
            "-13.0",
            "-13.5",
            "-14.0",
            "-14.5",
            "-15.0",
            "-15.5",
            "-16.0",
            "-16.5",
            "-17.0",
            "-17.5",
            "-18.0",
            "-18.5",
            "-19.0",
            "-19.5",
            "-20.0",
            "-20.5",
            "-21.0",
            "-21.5",
            "-22.0",
            "-22.5",
            "-23.0",
            "-23.5"});
            this.cbnVoltage.Location = new System.Drawing.Point(303, 78);
            this.cbnVoltage.Name = "cbnVoltage";
            this.cbnVoltage.Size = new System.Drawing.Size(100, 21);
            this.cbnVoltage.TabIndex = 38;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(254, 81);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(43, 13);
            this.Label3.TabIndex = 40;
            this.Label3.Text = "Voltage";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(401, 11);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(26, 13);
            this.Label2.TabIndex = 41;
            this.Label2.Text = "(ms)";
            // 
            // Factory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.cbnVoltage);
            this.Controls.Add(this.chbTMorSDA);
            this.Controls.Add(this.chbDetectI2C2);
            this.Controls.Add(this.chbTestmodeVoltage);
            this.Controls.Add(this.chbWritePassword);
            this.Controls.Add(this.chbDetectI2C1);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.Time);
            this.Controls.Add(this.txtcycle);
            this.Controls.Add(this.Label1);
            this.Name = "Factory";
            this.Size = new System.Drawing.Size(424, 121);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Label _Label1;

        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private System.Windows.Forms.TextBox _txtcycle;

        internal virtual System.Windows.Forms.TextBox txtcycle
        {
            get
            {
                return _txtcycle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txtcycle_TextChangedEventHandler = txtcycle_TextChanged;
                if (_txtcycle != null)
                {
                    _txtcycle.TextChanged -= txtcycle_TextChangedEventHandler;
                }

                _txtcycle = value;
                if (_txtcycle != null)
                {
                    _txtcycle.TextChanged += txtcycle_TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.TextBox _txttime;

        internal virtual System.Windows.Forms.TextBox txttime
        {
            get
            {
                return _txttime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler txttime_TextChangedEventHandler = txttime_TextChanged;
                if (_txttime != null)
                {
                    _txttime.TextChanged -= txttime_TextChangedEventHandler;
                }

                _txttime = value;
                if (_txttime != null)
                {
                    _txttime.TextChanged += txttime_TextChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _Time;

        internal virtual System.Windows.Forms.Label Time
        {
            get
            {
                return _Time;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Time = value;
            }
        }

        private System.Windows.Forms.CheckBox _chbDetectI2C1;

        internal virtual System.Windows.Forms.CheckBox chbDetectI2C1
        {
            get
            {
                return _chbDetectI2C1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chbDetectI2C1_CheckedChangedEventHandler = chbDetectI2C1_CheckedChanged;
                if (_chbDetectI2C1 != null)
                {
                    _chbDetectI2C1.CheckedChanged -= chbDetectI2C1_CheckedChangedEventHandler;
                }

                _chbDetectI2C1 = value;
                if (_chbDetectI2C1 != null)
                {
                    _chbDetectI2C1.CheckedChanged += chbDetectI2C1_CheckedChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chbWritePassword;

        internal virtual System.Windows.Forms.CheckBox chbWritePassword
        {
            get
            {
                return _chbWritePassword;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chbWritePassword_CheckedChangedEventHandler = chbWritePassword_CheckedChanged;
                if (_chbWritePassword != null)
                {
                    _chbWritePassword.CheckedChanged -= chbWritePassword_CheckedChangedEventHandler;
                }

                _chbWritePassword = value;
                if (_chbWritePassword != null)
                {
                    _chbWritePassword.CheckedChanged += chbWritePassword_CheckedChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chbDetectI2C2;

        internal virtual System.Windows.Forms.CheckBox chbDetectI2C2
        {
            get
            {
                return _chbDetectI2C2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chbDetectI2C2_CheckedChangedEventHandler = chbDetectI2C2_CheckedChanged;
                if (_chbDetectI2C2 != null)
                {
                    _chbDetectI2C2.CheckedChanged -= chbDetectI2C2_CheckedChangedEventHandler;
                }

                _chbDetectI2C2 = value;
                if (_chbDetectI2C2 != null)
                {
                    _chbDetectI2C2.CheckedChanged += chbDetectI2C2_CheckedChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chbTestmodeVoltage;

        internal virtual System.Windows.Forms.CheckBox chbTestmodeVoltage
        {
            get
            {
                return _chbTestmodeVoltage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chbTestmodeVoltage_CheckedChangedEventHandler = chbTestmodeVoltage_CheckedChanged;
                if (_chbTestmodeVoltage != null)
                {
                    _chbTestmodeVoltage.CheckedChanged -= chbTestmodeVoltage_CheckedChangedEventHandler;
                }

                _chbTestmodeVoltage = value;
                if (_chbTestmodeVoltage != null)
                {
                    _chbTestmodeVoltage.CheckedChanged += chbTestmodeVoltage_CheckedChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.CheckBox _chbTMorSDA;

        internal virtual System.Windows.Forms.CheckBox chbTMorSDA
        {
            get
            {
                return _chbTMorSDA;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler chbTMorSDA_CheckedChangedEventHandler = chbTMorSDA_CheckedChanged;
                if (_chbTMorSDA != null)
                {
                    _chbTMorSDA.CheckedChanged -= chbTMorSDA_CheckedChangedEventHandler;
                }

                _chbTMorSDA = value;
                if (_chbTMorSDA != null)
                {
                    _chbTMorSDA.CheckedChanged += chbTMorSDA_CheckedChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _Label5;

        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private System.Windows.Forms.ComboBox _cbnVoltage;

        internal virtual System.Windows.Forms.ComboBox cbnVoltage
        {
            get
            {
                return _cbnVoltage;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler cbnVoltage_SelectedIndexChangedEventHandler = cbnVoltage_SelectedIndexChanged;
                if (_cbnVoltage != null)
                {
                    _cbnVoltage.SelectedIndexChanged -= cbnVoltage_SelectedIndexChangedEventHandler;
                }

                _cbnVoltage = value;
                if (_cbnVoltage != null)
                {
                    _cbnVoltage.SelectedIndexChanged += cbnVoltage_SelectedIndexChangedEventHandler;
                }
            }
        }

        private System.Windows.Forms.Label _Label3;

        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private System.Windows.Forms.Label _Label2;

        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
    }
}
