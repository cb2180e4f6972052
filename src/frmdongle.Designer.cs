using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class Frmdongle : System.Windows.Forms.Form
	{
		//Form remplace la méthode Dispose pour nettoyer la liste des composants.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		//Requis par le Concepteur Windows Form
		private System.ComponentModel.IContainer components;

		//REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
		//Elle peut être modifiée en utilisant le Concepteur Windows Form.  
		//Ne la modifiez pas en utilisant l'éditeur de code.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmdongle));
			this.Mnucaption = new System.Windows.Forms.MenuStrip();
			this.lbcaption = new System.Windows.Forms.Label();
			this.btmin = new System.Windows.Forms.Button();
			this.btclose = new System.Windows.Forms.Button();
			this.txtVoltage = new System.Windows.Forms.TextBox();
			this.txtTime = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.btnSet = new System.Windows.Forms.Button();
			this.cbxPin = new System.Windows.Forms.ComboBox();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.cbxFrequency = new System.Windows.Forms.ComboBox();
			this.Button4 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.chbFastMode = new System.Windows.Forms.CheckBox();
			this.btnRead = new System.Windows.Forms.Button();
			this.txtRvalue = new System.Windows.Forms.TextBox();
			this.txtWaddr = new System.Windows.Forms.TextBox();
			this.btnWrite = new System.Windows.Forms.Button();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtWValue = new System.Windows.Forms.TextBox();
			this.cbxCLK = new System.Windows.Forms.ComboBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.cbxMISO = new System.Windows.Forms.ComboBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.cbxMOSI = new System.Windows.Forms.ComboBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.cbxSS = new System.Windows.Forms.ComboBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.btnPWMStop = new System.Windows.Forms.Button();
			this.btnPWMStart = new System.Windows.Forms.Button();
			this.txtPWMDelay = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtInternalValue = new System.Windows.Forms.TextBox();
			this.txtInternalAddress = new System.Windows.Forms.TextBox();
			this.btnInternalRead = new System.Windows.Forms.Button();
			this.btnInternalWrite = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.Id = new GARVOVAN.ID();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			//Mnucaption
			// 
			this.Mnucaption.AutoSize = false;
			this.Mnucaption.Dock = System.Windows.Forms.DockStyle.None;
			this.Mnucaption.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Mnucaption.Location = new System.Drawing.Point(1, 2);
			this.Mnucaption.Name = "Mnucaption";
			this.Mnucaption.Size = new System.Drawing.Size(833, 27);
			this.Mnucaption.TabIndex = 0;
			this.Mnucaption.Text = "MenuStrip1";
			this.Mnucaption.Visible = false;
			// 
			//lbcaption
			// 
			this.lbcaption.AutoSize = true;
			this.lbcaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbcaption.ForeColor = System.Drawing.Color.White;
			this.lbcaption.Location = new System.Drawing.Point(391, 8);
			this.lbcaption.Name = "lbcaption";
			this.lbcaption.Size = new System.Drawing.Size(70, 16);
			this.lbcaption.TabIndex = 1;
			this.lbcaption.Text = "Dongle II";
			this.lbcaption.Visible = false;
			// 
			//btmin
			// 
			this.btmin.BackgroundImage = (System.Drawing.Image)resources.GetObject("btmin.BackgroundImage");
			this.btmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btmin.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.btmin.FlatAppearance.BorderSize = 0;
			this.btmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.btmin.Location = new System.Drawing.Point(796, 7);
			this.btmin.Name = "btmin";
			this.btmin.Size = new System.Drawing.Size(16, 16);
			this.btmin.TabIndex = 37;
			this.btmin.UseVisualStyleBackColor = true;
			this.btmin.Visible = false;
			// 
			//btclose
			// 
			this.btclose.BackgroundImage = (System.Drawing.Image)resources.GetObject("btclose.BackgroundImage");
			this.btclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btclose.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
			this.btclose.FlatAppearance.BorderSize = 0;
			this.btclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btclose.Location = new System.Drawing.Point(814, 7);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(16, 16);
			this.btclose.TabIndex = 36;
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Visible = false;
			//
			// txtVoltage
			//
			this.txtVoltage.Location = new System.Drawing.Point(621, 301);
			this.txtVoltage.Name = "txtVoltage";
			this.txtVoltage.Size = new System.Drawing.Size(73, 20);
			this.txtVoltage.TabIndex = 39;
			//
			// txtTime
			//
			this.txtTime.Location = new System.Drawing.Point(710, 301);
			this.txtTime.Name = "txtTime";
			this.txtTime.Size = new System.Drawing.Size(68, 20);
			this.txtTime.TabIndex = 40;
			//
			// Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(695, 304);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(14, 13);
			this.Label1.TabIndex = 41;
			this.Label1.Text = "V";
			//
			// Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(780, 304);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(20, 13);
			this.Label2.TabIndex = 42;
			this.Label2.Text = "ms";
			//
			// btnSet
			//
			this.btnSet.Location = new System.Drawing.Point(510, 299);
			this.btnSet.Name = "btnSet";
			this.btnSet.Size = new System.Drawing.Size(55, 23);
			this.btnSet.TabIndex = 43;
			this.btnSet.Text = "Set";
			this.btnSet.UseVisualStyleBackColor = true;
			//
			// cbxPin
			//
			this.cbxPin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxPin.FormattingEnabled = true;
			string[] pinItems = {
				"FL",
				"TM",
				"SCL",
				"SDA",
				"ID0",
				"ID1",
				"ID2",
				"ID3",
				"ID4",
				"ID5"
			};
			this.cbxPin.Items.AddRange(pinItems);
			this.cbxPin.Location = new System.Drawing.Point(566, 300);
			this.cbxPin.Name = "cbxPin";
			this.cbxPin.Size = new System.Drawing.Size(54, 21);
			this.cbxPin.TabIndex = 44;
			//
			// GroupBox1
			//
			this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox1.Controls.Add(this.cbxFrequency);
			this.GroupBox1.Controls.Add(this.Button4);
			this.GroupBox1.Controls.Add(this.Button3);
			this.GroupBox1.Controls.Add(this.Button2);
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Controls.Add(this.chbFastMode);
			this.GroupBox1.Controls.Add(this.btnRead);
			this.GroupBox1.Controls.Add(this.txtRvalue);
			this.GroupBox1.Controls.Add(this.txtWaddr);
			this.GroupBox1.Controls.Add(this.btnWrite);
			this.GroupBox1.Controls.Add(this.Label9);
			this.GroupBox1.Controls.Add(this.txtWValue);
			this.GroupBox1.Controls.Add(this.cbxCLK);
			this.GroupBox1.Controls.Add(this.Label5);
			this.GroupBox1.Controls.Add(this.cbxMISO);
			this.GroupBox1.Controls.Add(this.Label6);
			this.GroupBox1.Controls.Add(this.cbxMOSI);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.cbxSS);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Location = new System.Drawing.Point(12, 430);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(393, 156);
			this.GroupBox1.TabIndex = 45;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "SPI";
			this.GroupBox1.Visible = false;
			//
			// cbxFrequency
			//
			this.cbxFrequency.FormattingEnabled = true;
			string[] frequencyItems = {
				"12Mhz",
				"24Mhz",
				"48Mhz"
			};
			this.cbxFrequency.Items.AddRange(frequencyItems);
			this.cbxFrequency.Location = new System.Drawing.Point(173, 91);
			this.cbxFrequency.Name = "cbxFrequency";
			this.cbxFrequency.Size = new System.Drawing.Size(75, 21);
			this.cbxFrequency.TabIndex = 65;
			this.cbxFrequency.Visible = false;
			//
			// Button4
			//
			this.Button4.Location = new System.Drawing.Point(266, 118);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(75, 23);
			this.Button4.TabIndex = 64;
			this.Button4.Text = "CPUCS";
			this.Button4.UseVisualStyleBackColor = true;
			this.Button4.Visible = false;
			//
			// Button3
			//
			this.Button3.Location = new System.Drawing.Point(173, 118);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(75, 23);
			this.Button3.TabIndex = 63;
			this.Button3.Text = "Set48Mhz";
			this.Button3.UseVisualStyleBackColor = true;
			this.Button3.Visible = false;
			//
			// Button2
			//
			this.Button2.Location = new System.Drawing.Point(266, 91);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 62;
			this.Button2.Text = "12Mhz";
			this.Button2.UseVisualStyleBackColor = true;
			this.Button2.Visible = false;
			//
			// Button1
			//
			this.Button1.Location = new System.Drawing.Point(266, 64);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 61;
			this.Button1.Text = "Download";
			this.Button1.UseVisualStyleBackColor = true;
			this.Button1.Visible = false;
			//
			// chbFastMode
			//
			this.chbFastMode.AutoSize = true;
			this.chbFastMode.Checked = true;
			this.chbFastMode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbFastMode.Location = new System.Drawing.Point(154, 68);
			this.chbFastMode.Name = "chbFastMode";
			this.chbFastMode.Size = new System.Drawing.Size(76, 17);
			this.chbFastMode.TabIndex = 60;
			this.chbFastMode.Text = "Fast Mode";
			this.chbFastMode.UseVisualStyleBackColor = true;
			this.chbFastMode.Visible = false;
			//
			// btnRead
			//
			this.btnRead.Location = new System.Drawing.Point(26, 117);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(58, 23);
			this.btnRead.TabIndex = 59;
			this.btnRead.Text = "Read";
			this.btnRead.UseVisualStyleBackColor = true;
			//
			// txtRvalue
			//
			this.txtRvalue.Location = new System.Drawing.Point(90, 120);
			this.txtRvalue.Name = "txtRvalue";
			this.txtRvalue.ReadOnly = true;
			this.txtRvalue.Size = new System.Drawing.Size(58, 20);
			this.txtRvalue.TabIndex = 58;
			//
			// txtWaddr
			//
			this.txtWaddr.Location = new System.Drawing.Point(90, 66);
			this.txtWaddr.MaxLength = 2;
			this.txtWaddr.Name = "txtWaddr";
			this.txtWaddr.Size = new System.Drawing.Size(58, 20);
			this.txtWaddr.TabIndex = 53;
			this.txtWaddr.Text = "00";
			//
			// btnWrite
			//
			this.btnWrite.Location = new System.Drawing.Point(26, 92);
			this.btnWrite.Name = "btnWrite";
			this.btnWrite.Size = new System.Drawing.Size(58, 23);
			this.btnWrite.TabIndex = 54;
			this.btnWrite.Text = "Write";
			this.btnWrite.UseVisualStyleBackColor = true;
			//
			// Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(39, 69);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(45, 13);
			this.Label9.TabIndex = 56;
			this.Label9.Text = "Address";
			//
			// txtWValue
			//
			this.txtWValue.Location = new System.Drawing.Point(90, 94);
			this.txtWValue.MaxLength = 2;
			this.txtWValue.Name = "txtWValue";
			this.txtWValue.Size = new System.Drawing.Size(58, 20);
			this.txtWValue.TabIndex = 55;
			this.txtWValue.Text = "AA";
			//
			// cbxCLK
			//
			this.cbxCLK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxCLK.Enabled = false;
			this.cbxCLK.FormattingEnabled = true;
			string[] clkItems = {
				"ID1",
				"ID2",
				"ID3",
				"ID4",
				"ID5"
			};
			this.cbxCLK.Items.AddRange(clkItems);
			this.cbxCLK.Location = new System.Drawing.Point(318, 27);
			this.cbxCLK.Name = "cbxCLK";
			this.cbxCLK.Size = new System.Drawing.Size(54, 21);
			this.cbxCLK.TabIndex = 51;
			//
			// Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(285, 30);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(27, 13);
			this.Label5.TabIndex = 50;
			this.Label5.Text = "CLK";
			//
			// cbxMISO
			//
			this.cbxMISO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMISO.Enabled = false;
			this.cbxMISO.FormattingEnabled = true;
			string[] misoItems = {
				"ID0",
				"ID1",
				"ID2",
				"ID3",
				"ID4",
				"ID5"
			};
			this.cbxMISO.Items.AddRange(misoItems);
			this.cbxMISO.Location = new System.Drawing.Point(144, 27);
			this.cbxMISO.Name = "cbxMISO";
			this.cbxMISO.Size = new System.Drawing.Size(54, 21);
			this.cbxMISO.TabIndex = 49;
			//
			// Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(113, 30);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(34, 13);
			this.Label6.TabIndex = 48;
			this.Label6.Text = "MISO";
			//
			// cbxMOSI
			//
			this.cbxMOSI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxMOSI.Enabled = false;
			this.cbxMOSI.FormattingEnabled = true;
			string[] mosiItems = {
				"ID1",
				"ID2",
				"ID3",
				"ID4",
				"ID5"
			};
			this.cbxMOSI.Items.AddRange(mosiItems);
			this.cbxMOSI.Location = new System.Drawing.Point(54, 27);
			this.cbxMOSI.Name = "cbxMOSI";
			this.cbxMOSI.Size = new System.Drawing.Size(54, 21);
			this.cbxMOSI.TabIndex = 47;
			//
			// Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(14, 30);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(34, 13);
			this.Label3.TabIndex = 46;
			this.Label3.Text = "MOSI";
			//
			// cbxSS
			//
			this.cbxSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxSS.Enabled = false;
			this.cbxSS.FormattingEnabled = true;
			string[] ssItems = {
				"ID1",
				"ID2",
				"ID3",
				"ID4",
				"ID5"
			};
			this.cbxSS.Items.AddRange(ssItems);
			this.cbxSS.Location = new System.Drawing.Point(225, 27);
			this.cbxSS.Name = "cbxSS";
			this.cbxSS.Size = new System.Drawing.Size(54, 21);
			this.cbxSS.TabIndex = 45;
			//
			// Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(198, 30);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(21, 13);
			this.Label4.TabIndex = 1;
			this.Label4.Text = "SS";
			//
			// GroupBox2
			//
			this.GroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox2.Controls.Add(this.btnPWMStop);
			this.GroupBox2.Controls.Add(this.btnPWMStart);
			this.GroupBox2.Controls.Add(this.txtPWMDelay);
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Location = new System.Drawing.Point(411, 430);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(228, 156);
			this.GroupBox2.TabIndex = 46;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "PWM";
			this.GroupBox2.Visible = false;
			//
			// btnPWMStop
			//
			this.btnPWMStop.Location = new System.Drawing.Point(128, 53);
			this.btnPWMStop.Name = "btnPWMStop";
			this.btnPWMStop.Size = new System.Drawing.Size(43, 23);
			this.btnPWMStop.TabIndex = 3;
			this.btnPWMStop.Text = "Stop";
			this.btnPWMStop.UseVisualStyleBackColor = true;
			//
			// btnPWMStart
			//
			this.btnPWMStart.Location = new System.Drawing.Point(77, 53);
			this.btnPWMStart.Name = "btnPWMStart";
			this.btnPWMStart.Size = new System.Drawing.Size(43, 23);
			this.btnPWMStart.TabIndex = 2;
			this.btnPWMStart.Text = "Start";
			this.btnPWMStart.UseVisualStyleBackColor = true;
			//
			// txtPWMDelay
			//
			this.txtPWMDelay.Location = new System.Drawing.Point(74, 27);
			this.txtPWMDelay.Name = "txtPWMDelay";
			this.txtPWMDelay.Size = new System.Drawing.Size(100, 20);
			this.txtPWMDelay.TabIndex = 1;
			this.txtPWMDelay.Text = "1";
			//
			// Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(11, 30);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(57, 13);
			this.Label7.TabIndex = 0;
			this.Label7.Text = "Half Width";
			//
			// txtInternalValue
			//
			this.txtInternalValue.Location = new System.Drawing.Point(710, 327);
			this.txtInternalValue.Name = "txtInternalValue";
			this.txtInternalValue.Size = new System.Drawing.Size(68, 20);
			this.txtInternalValue.TabIndex = 48;
			this.txtInternalValue.Visible = false;
			//
			// txtInternalAddress
			//
			this.txtInternalAddress.Location = new System.Drawing.Point(621, 327);
			this.txtInternalAddress.Name = "txtInternalAddress";
			this.txtInternalAddress.Size = new System.Drawing.Size(73, 20);
			this.txtInternalAddress.TabIndex = 47;
			this.txtInternalAddress.Visible = false;
			//
			// btnInternalRead
			//
			this.btnInternalRead.Location = new System.Drawing.Point(510, 325);
			this.btnInternalRead.Name = "btnInternalRead";
			this.btnInternalRead.Size = new System.Drawing.Size(55, 23);
			this.btnInternalRead.TabIndex = 49;
			this.btnInternalRead.Text = "Read";
			this.btnInternalRead.UseVisualStyleBackColor = true;
			this.btnInternalRead.Visible = false;
			//
			// btnInternalWrite
			//
			this.btnInternalWrite.Location = new System.Drawing.Point(566, 325);
			this.btnInternalWrite.Name = "btnInternalWrite";
			this.btnInternalWrite.Size = new System.Drawing.Size(55, 23);
			this.btnInternalWrite.TabIndex = 50;
			this.btnInternalWrite.Text = "Write";
			this.btnInternalWrite.UseVisualStyleBackColor = true;
			this.btnInternalWrite.Visible = false;
			//
			// PictureBox1
			//
			this.PictureBox1.BackColor = System.Drawing.Color.White;
			this.PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.PictureBox1.Location = new System.Drawing.Point(211, 49);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(75, 34);
			this.PictureBox1.TabIndex = 51;
			this.PictureBox1.TabStop = false;
			//
			// Id
			//
			this.Id.BackColor = System.Drawing.Color.Transparent;
			this.Id.Caption = "Options";
			this.Id.Location = new System.Drawing.Point(645, 47);
			this.Id.Name = "Id";
			this.Id.Size = new System.Drawing.Size(163, 251);
			this.Id.TabIndex = 38;
			// 
			//Frmdongle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(835, 598);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.btnInternalWrite);
			this.Controls.Add(this.btnInternalRead);
			this.Controls.Add(this.txtInternalValue);
			this.Controls.Add(this.txtInternalAddress);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.cbxPin);
			this.Controls.Add(this.btnSet);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.txtTime);
			this.Controls.Add(this.txtVoltage);
			this.Controls.Add(this.Id);
			this.Controls.Add(this.btmin);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.lbcaption);
			this.Controls.Add(this.Mnucaption);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MainMenuStrip = this.Mnucaption;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frmdongle";
			this.ShowIcon = false;
			this.Text = "Dongle II";
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal System.Windows.Forms.MenuStrip Mnucaption;
		private System.Windows.Forms.Label _lbcaption;

		internal System.Windows.Forms.Label lbcaption {
			get { return _lbcaption; }
			set {
				_lbcaption = value;
			}
		}
		private System.Windows.Forms.Button _btmin;

		internal System.Windows.Forms.Button btmin {
			get { return _btmin; }
			set {
				EventHandler eventHandler = btmin_Click;
				if (_btmin != null) {
					_btmin.Click -= eventHandler;
				}
				_btmin = value;
				if (_btmin != null) {
					_btmin.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btclose;

		internal System.Windows.Forms.Button btclose {
			get { return _btclose; }
			set {
				EventHandler eventHandler = btclose_Click;
				if (_btclose != null) {
					_btclose.Click -= eventHandler;
				}
				_btclose = value;
				if (_btclose != null) {
					_btclose.Click += eventHandler;
				}
			}
		}
		private ID _Id;

		internal ID Id {
			get { return _Id; }
			set {
				EventHandler eventHandler = Id_Load;
				if (_Id != null) {
					_Id.Load -= eventHandler;
				}
				_Id = value;
				if (_Id != null) {
					_Id.Load += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtVoltage;

		internal System.Windows.Forms.TextBox txtVoltage {
			get { return _txtVoltage; }
			set {
				_txtVoltage = value;
			}
		}
		private System.Windows.Forms.TextBox _txtTime;

		internal System.Windows.Forms.TextBox txtTime {
			get { return _txtTime; }
			set {
				_txtTime = value;
			}
		}
		private System.Windows.Forms.Label _Label1;

		internal System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;

		internal System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Button _btnSet;

		internal System.Windows.Forms.Button btnSet {
			get { return _btnSet; }
			set {
				EventHandler eventHandler = btnSet_Click;
				if (_btnSet != null) {
					_btnSet.Click -= eventHandler;
				}
				_btnSet = value;
				if (_btnSet != null) {
					_btnSet.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ComboBox _cbxPin;

		internal System.Windows.Forms.ComboBox cbxPin {
			get { return _cbxPin; }
			set {
				_cbxPin = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox1;

		internal System.Windows.Forms.GroupBox GroupBox1 {
			get { return _GroupBox1; }
			set {
				EventHandler eventHandler = GroupBox1_Enter;
				if (_GroupBox1 != null) {
					_GroupBox1.Enter -= eventHandler;
				}
				_GroupBox1 = value;
				if (_GroupBox1 != null) {
					_GroupBox1.Enter += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _Label4;

		internal System.Windows.Forms.Label Label4 {
			get { return _Label4; }
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.ComboBox _cbxMOSI;

		internal System.Windows.Forms.ComboBox cbxMOSI {
			get { return _cbxMOSI; }
			set {
				EventHandler eventHandler = cbxMOSI_SelectedIndexChanged;
				if (_cbxMOSI != null) {
					_cbxMOSI.SelectedIndexChanged -= eventHandler;
				}
				_cbxMOSI = value;
				if (_cbxMOSI != null) {
					_cbxMOSI.SelectedIndexChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _Label3;

		internal System.Windows.Forms.Label Label3 {
			get { return _Label3; }
			set {
				EventHandler eventHandler = Label3_Click;
				if (_Label3 != null) {
					_Label3.Click -= eventHandler;
				}
				_Label3 = value;
				if (_Label3 != null) {
					_Label3.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ComboBox _cbxSS;

		internal System.Windows.Forms.ComboBox cbxSS {
			get { return _cbxSS; }
			set {
				EventHandler eventHandler = cbxSS_SelectedIndexChanged;
				if (_cbxSS != null) {
					_cbxSS.SelectedIndexChanged -= eventHandler;
				}
				_cbxSS = value;
				if (_cbxSS != null) {
					_cbxSS.SelectedIndexChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ComboBox _cbxCLK;

		internal System.Windows.Forms.ComboBox cbxCLK {
			get { return _cbxCLK; }
			set {
				EventHandler eventHandler = cbxCLK_SelectedIndexChanged;
				if (_cbxCLK != null) {
					_cbxCLK.SelectedIndexChanged -= eventHandler;
				}
				_cbxCLK = value;
				if (_cbxCLK != null) {
					_cbxCLK.SelectedIndexChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _Label5;

		internal System.Windows.Forms.Label Label5 {
			get { return _Label5; }
			set {
				_Label5 = value;
			}
		}
		private System.Windows.Forms.ComboBox _cbxMISO;

		internal System.Windows.Forms.ComboBox cbxMISO {
			get { return _cbxMISO; }
			set {
				EventHandler eventHandler = cbxMISO_SelectedIndexChanged;
				if (_cbxMISO != null) {
					_cbxMISO.SelectedIndexChanged -= eventHandler;
				}
				_cbxMISO = value;
				if (_cbxMISO != null) {
					_cbxMISO.SelectedIndexChanged += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _Label6;

		internal System.Windows.Forms.Label Label6 {
			get { return _Label6; }
			set {
				_Label6 = value;
			}
		}
		private System.Windows.Forms.Button _btnRead;

		internal System.Windows.Forms.Button btnRead {
			get { return _btnRead; }
			set {
				EventHandler eventHandler = btnRead_Click;
				if (_btnRead != null) {
					_btnRead.Click -= eventHandler;
				}
				_btnRead = value;
				if (_btnRead != null) {
					_btnRead.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtRvalue;

		internal System.Windows.Forms.TextBox txtRvalue {
			get { return _txtRvalue; }
			set {
				_txtRvalue = value;
			}
		}
		private System.Windows.Forms.TextBox _txtWaddr;

		internal System.Windows.Forms.TextBox txtWaddr {
			get { return _txtWaddr; }
			set {
				System.Windows.Forms.KeyPressEventHandler eventHandler = txtWaddr_KeyPress;
				EventHandler eventHandler1 = txtWaddr_TextChanged;
				if (_txtWaddr != null) {
					_txtWaddr.KeyPress -= eventHandler;
					_txtWaddr.TextChanged -= eventHandler1;
				}
				_txtWaddr = value;
				if (_txtWaddr != null) {
					_txtWaddr.KeyPress += eventHandler;
					_txtWaddr.TextChanged += eventHandler1;
				}
			}
		}
		private System.Windows.Forms.Button _btnWrite;

		internal System.Windows.Forms.Button btnWrite {
			get { return _btnWrite; }
			set {
				EventHandler eventHandler = btnWrite_Click;
				if (_btnWrite != null) {
					_btnWrite.Click -= eventHandler;
				}
				_btnWrite = value;
				if (_btnWrite != null) {
					_btnWrite.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Label _Label9;

		internal System.Windows.Forms.Label Label9 {
			get { return _Label9; }
			set {
				_Label9 = value;
			}
		}
		private System.Windows.Forms.TextBox _txtWValue;

		internal System.Windows.Forms.TextBox txtWValue {
			get { return _txtWValue; }
			set {
				System.Windows.Forms.KeyPressEventHandler eventHandler = txtWaddr_KeyPress;
				if (_txtWValue != null) {
					_txtWValue.KeyPress -= eventHandler;
				}
				_txtWValue = value;
				if (_txtWValue != null) {
					_txtWValue.KeyPress += eventHandler;
				}
			}
		}
		private System.Windows.Forms.CheckBox _chbFastMode;

		internal System.Windows.Forms.CheckBox chbFastMode {
			get { return _chbFastMode; }
			set {
				_chbFastMode = value;
			}
		}
		private System.Windows.Forms.Button _Button2;

		internal System.Windows.Forms.Button Button2 {
			get { return _Button2; }
			set {
				EventHandler eventHandler = Button2_Click;
				if (_Button2 != null) {
					_Button2.Click -= eventHandler;
				}
				_Button2 = value;
				if (_Button2 != null) {
					_Button2.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button1;

		internal System.Windows.Forms.Button Button1 {
			get { return _Button1; }
			set {
				EventHandler eventHandler = Button1_Click;
				if (_Button1 != null) {
					_Button1.Click -= eventHandler;
				}
				_Button1 = value;
				if (_Button1 != null) {
					_Button1.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button3;

		internal System.Windows.Forms.Button Button3 {
			get { return _Button3; }
			set {
				EventHandler eventHandler = Button3_Click;
				if (_Button3 != null) {
					_Button3.Click -= eventHandler;
				}
				_Button3 = value;
				if (_Button3 != null) {
					_Button3.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _Button4;

		internal System.Windows.Forms.Button Button4 {
			get { return _Button4; }
			set {
				EventHandler eventHandler = Button4_Click;
				if (_Button4 != null) {
					_Button4.Click -= eventHandler;
				}
				_Button4 = value;
				if (_Button4 != null) {
					_Button4.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.ComboBox _cbxFrequency;

		internal System.Windows.Forms.ComboBox cbxFrequency {
			get { return _cbxFrequency; }
			set {
				_cbxFrequency = value;
			}
		}
		private System.Windows.Forms.GroupBox _GroupBox2;

		internal System.Windows.Forms.GroupBox GroupBox2 {
			get { return _GroupBox2; }
			set {
				EventHandler eventHandler = GroupBox2_Enter;
				if (_GroupBox2 != null) {
					_GroupBox2.Enter -= eventHandler;
				}
				_GroupBox2 = value;
				if (_GroupBox2 != null) {
					_GroupBox2.Enter += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtPWMDelay;

		internal System.Windows.Forms.TextBox txtPWMDelay {
			get { return _txtPWMDelay; }
			set {
				_txtPWMDelay = value;
			}
		}
		private System.Windows.Forms.Label _Label7;

		internal System.Windows.Forms.Label Label7 {
			get { return _Label7; }
			set {
				EventHandler eventHandler = Label7_Click;
				if (_Label7 != null) {
					_Label7.Click -= eventHandler;
				}
				_Label7 = value;
				if (_Label7 != null) {
					_Label7.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPWMStop;

		internal System.Windows.Forms.Button btnPWMStop {
			get { return _btnPWMStop; }
			set {
				EventHandler eventHandler = Button5_Click;
				if (_btnPWMStop != null) {
					_btnPWMStop.Click -= eventHandler;
				}
				_btnPWMStop = value;
				if (_btnPWMStop != null) {
					_btnPWMStop.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnPWMStart;

		internal System.Windows.Forms.Button btnPWMStart {
			get { return _btnPWMStart; }
			set {
				EventHandler eventHandler = btnPWMStart_Click;
				if (_btnPWMStart != null) {
					_btnPWMStart.Click -= eventHandler;
				}
				_btnPWMStart = value;
				if (_btnPWMStart != null) {
					_btnPWMStart.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.TextBox _txtInternalValue;

		internal System.Windows.Forms.TextBox txtInternalValue {
			get { return _txtInternalValue; }
			set {
				_txtInternalValue = value;
			}
		}
		private System.Windows.Forms.TextBox _txtInternalAddress;

		internal System.Windows.Forms.TextBox txtInternalAddress {
			get { return _txtInternalAddress; }
			set {
				_txtInternalAddress = value;
			}
		}
		private System.Windows.Forms.Button _btnInternalRead;

		internal System.Windows.Forms.Button btnInternalRead {
			get { return _btnInternalRead; }
			set {
				EventHandler eventHandler = btnInternalRead_Click;
				if (_btnInternalRead != null) {
					_btnInternalRead.Click -= eventHandler;
				}
				_btnInternalRead = value;
				if (_btnInternalRead != null) {
					_btnInternalRead.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnInternalWrite;

		internal System.Windows.Forms.Button btnInternalWrite {
			get { return _btnInternalWrite; }
			set {
				EventHandler eventHandler = btnInternalWrite_Click;
				if (_btnInternalWrite != null) {
					_btnInternalWrite.Click -= eventHandler;
				}
				_btnInternalWrite = value;
				if (_btnInternalWrite != null) {
					_btnInternalWrite.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.PictureBox _PictureBox1;

		internal System.Windows.Forms.PictureBox PictureBox1 {
			get { return _PictureBox1; }
			set {
				_PictureBox1 = value;
			}
		}
	}
}
