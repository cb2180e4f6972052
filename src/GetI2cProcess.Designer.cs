using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	[DesignerGenerated()]
	public partial class GetI2cProcess : UserControl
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
			this.Label2 = new Label();
			this.Label3 = new Label();
			this.Label5 = new Label();
			this.cbnVoltage = new ComboBox();
			this.chbTMorSDA = new CheckBox();
			this.chbTestmodeVoltage = new CheckBox();
			this.txttime = new TextBox();
			this.Time = new Label();
			this.txtcycle = new TextBox();
			this.Label1 = new Label();
			this.SuspendLayout();
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(402, 11);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(26, 13);
			this.Label2.TabIndex = 51;
			this.Label2.Text = "(ms)";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(254, 48);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(43, 13);
			this.Label3.TabIndex = 50;
			this.Label3.Text = "Voltage";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new Point(404, 50);
			this.Label5.Name = "Label5";
			this.Label5.Size = new Size(20, 13);
			this.Label5.TabIndex = 49;
			this.Label5.Text = "(V)";
			//
			//cbnVoltage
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
				"-23.5"
			});
			this.cbnVoltage.Location = new Point(303, 45);
			this.cbnVoltage.Name = "cbnVoltage";
			this.cbnVoltage.Size = new Size(100, 21);
			this.cbnVoltage.TabIndex = 48;
			//
			//chbTMorSDA
			//
			this.chbTMorSDA.AutoSize = true;
			this.chbTMorSDA.Location = new Point(176, 45);
			this.chbTMorSDA.Name = "chbTMorSDA";
			this.chbTMorSDA.Size = new Size(69, 17);
			this.chbTMorSDA.TabIndex = 47;
			this.chbTMorSDA.Text = "TM/SDA";
			this.chbTMorSDA.UseVisualStyleBackColor = true;
			//
			//chbTestmodeVoltage
			//
			this.chbTestmodeVoltage.AutoSize = true;
			this.chbTestmodeVoltage.Location = new Point(57, 45);
			this.chbTestmodeVoltage.Name = "chbTestmodeVoltage";
			this.chbTestmodeVoltage.Size = new Size(113, 17);
			this.chbTestmodeVoltage.TabIndex = 46;
			this.chbTestmodeVoltage.Text = "TestMode Voltage";
			this.chbTestmodeVoltage.UseVisualStyleBackColor = true;
			//
			//txttime
			//
			this.txttime.Location = new Point(303, 8);
			this.txttime.Name = "txttime";
			this.txttime.Size = new Size(100, 20);
			this.txttime.TabIndex = 45;
			//
			//Time
			//
			this.Time.AutoSize = true;
			this.Time.Location = new Point(267, 11);
			this.Time.Name = "Time";
			this.Time.Size = new Size(30, 13);
			this.Time.TabIndex = 44;
			this.Time.Text = "Time";
			//
			//txtcycle
			//
			this.txtcycle.Location = new Point(57, 8);
			this.txtcycle.Name = "txtcycle";
			this.txtcycle.Size = new Size(100, 20);
			this.txtcycle.TabIndex = 43;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(18, 11);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(33, 13);
			this.Label1.TabIndex = 42;
			this.Label1.Text = "Cycle";
			//
			//DetectI2c
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.cbnVoltage);
			this.Controls.Add(this.chbTMorSDA);
			this.Controls.Add(this.chbTestmodeVoltage);
			this.Controls.Add(this.txttime);
			this.Controls.Add(this.Time);
			this.Controls.Add(this.txtcycle);
			this.Controls.Add(this.Label1);
			this.Name = "DetectI2c";
			this.Size = new Size(424, 121);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label _Label2;
		private Label _Label3;
		private Label _Label5;
		private ComboBox _cbnVoltage;
		private CheckBox _chbTMorSDA;
		private CheckBox _chbTestmodeVoltage;
		private TextBox _txttime;
		private Label _Time;
		private TextBox _txtcycle;
		private Label _Label1;

		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		internal virtual Label Label3 {
			get { return _Label3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label3 = value; }
		}
		internal virtual Label Label5 {
			get { return _Label5; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label5 = value; }
		}
		internal virtual ComboBox cbnVoltage {
			get { return _cbnVoltage; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = cbnVoltage_SelectedIndexChanged;
				if (_cbnVoltage != null) {
					_cbnVoltage.SelectedIndexChanged -= eventHandler;
				}
				_cbnVoltage = value;
				if (_cbnVoltage != null) {
					_cbnVoltage.SelectedIndexChanged += eventHandler;
				}
			}
		}
		internal virtual CheckBox chbTMorSDA {
			get { return _chbTMorSDA; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = chbTMorSDA_CheckedChanged;
				if (_chbTMorSDA != null) {
					_chbTMorSDA.CheckedChanged -= eventHandler;
				}
				_chbTMorSDA = value;
				if (_chbTMorSDA != null) {
					_chbTMorSDA.CheckedChanged += eventHandler;
				}
			}
		}
		internal virtual CheckBox chbTestmodeVoltage {
			get { return _chbTestmodeVoltage; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = chbTestmodeVoltage_CheckedChanged;
				if (_chbTestmodeVoltage != null) {
					_chbTestmodeVoltage.CheckedChanged -= eventHandler;
				}
				_chbTestmodeVoltage = value;
				if (_chbTestmodeVoltage != null) {
					_chbTestmodeVoltage.CheckedChanged += eventHandler;
				}
			}
		}
		internal virtual TextBox txttime {
			get { return _txttime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = txttime_TextChanged;
				if (_txttime != null) {
					_txttime.TextChanged -= eventHandler;
				}
				_txttime = value;
				if (_txttime != null) {
					_txttime.TextChanged += eventHandler;
				}
			}
		}
		internal virtual Label Time {
			get { return _Time; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Time = value; }
		}
		internal virtual TextBox txtcycle {
			get { return _txtcycle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				EventHandler eventHandler = txtcycle_TextChanged;
				if (_txtcycle != null) {
					_txtcycle.TextChanged -= eventHandler;
				}
				_txtcycle = value;
				if (_txtcycle != null) {
					_txtcycle.TextChanged += eventHandler;
				}
			}
		}
		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
	}
}
