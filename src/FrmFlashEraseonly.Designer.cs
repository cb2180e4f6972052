using System;
using Microsoft.VisualBasic.CompilerServices;
namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmFlashEraseonly : System.Windows.Forms.Form
	{
		public FrmFlashEraseonly()
		{
			this.Load += new System.EventHandler(this.FrmFlashEraseonly_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmFlashEraseonly_Paint);
			this.InitializeComponent();
		}
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFlashEraseonly));
			this.TestMode = new System.Windows.Forms.GroupBox();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.Label13 = new System.Windows.Forms.Label();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.btnErase = new System.Windows.Forms.Button();
			this.txtEraseTime = new System.Windows.Forms.TextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtEraseVoltage = new System.Windows.Forms.TextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.btnFlash = new System.Windows.Forms.Button();
			this.txtFlashTime = new System.Windows.Forms.TextBox();
			this.Label5 = new System.Windows.Forms.Label();
			this.txtFlashVoltage = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.txtTMLoadRom = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtTMFlash = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtTMaddress = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.TestMode.SuspendLayout();
			this.SuspendLayout();
			//
			//TestMode
			//
			this.TestMode.Controls.Add(this.Label15);
			this.TestMode.Controls.Add(this.Label14);
			this.TestMode.Controls.Add(this.Label13);
			this.TestMode.Controls.Add(this.Label12);
			this.TestMode.Controls.Add(this.Label11);
			this.TestMode.Controls.Add(this.btnErase);
			this.TestMode.Controls.Add(this.txtEraseTime);
			this.TestMode.Controls.Add(this.Label8);
			this.TestMode.Controls.Add(this.txtEraseVoltage);
			this.TestMode.Controls.Add(this.Label9);
			this.TestMode.Controls.Add(this.Label10);
			this.TestMode.Controls.Add(this.btnFlash);
			this.TestMode.Controls.Add(this.txtFlashTime);
			this.TestMode.Controls.Add(this.Label5);
			this.TestMode.Controls.Add(this.txtFlashVoltage);
			this.TestMode.Controls.Add(this.Label6);
			this.TestMode.Controls.Add(this.Label7);
			this.TestMode.Controls.Add(this.txtTMLoadRom);
			this.TestMode.Controls.Add(this.Label4);
			this.TestMode.Controls.Add(this.txtTMFlash);
			this.TestMode.Controls.Add(this.Label3);
			this.TestMode.Controls.Add(this.txtTMaddress);
			this.TestMode.Controls.Add(this.Label2);
			this.TestMode.Controls.Add(this.Label1);
			this.TestMode.Location = new System.Drawing.Point(4, 2);
			this.TestMode.Name = "TestMode";
			this.TestMode.Size = new System.Drawing.Size(413, 237);
			this.TestMode.TabIndex = 37;
			this.TestMode.TabStop = false;
			//
			//Label15
			//
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label15.Location = new System.Drawing.Point(90, 116);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(16, 24);
			this.Label15.TabIndex = 23;
			this.Label15.Text = "-";
			//
			//Label14
			//
			this.Label14.AutoSize = true;
			this.Label14.Location = new System.Drawing.Point(157, 182);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(14, 13);
			this.Label14.TabIndex = 22;
			this.Label14.Text = "V";
			//
			//Label13
			//
			this.Label13.AutoSize = true;
			this.Label13.Location = new System.Drawing.Point(157, 122);
			this.Label13.Name = "Label13";
			this.Label13.Size = new System.Drawing.Size(14, 13);
			this.Label13.TabIndex = 21;
			this.Label13.Text = "V";
			//
			//Label12
			//
			this.Label12.AutoSize = true;
			this.Label12.Location = new System.Drawing.Point(279, 182);
			this.Label12.Name = "Label12";
			this.Label12.Size = new System.Drawing.Size(20, 13);
			this.Label12.TabIndex = 20;
			this.Label12.Text = "ms";
			//
			//Label11
			//
			this.Label11.AutoSize = true;
			this.Label11.Location = new System.Drawing.Point(279, 122);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(20, 13);
			this.Label11.TabIndex = 19;
			this.Label11.Text = "ms";
			//
			//btnErase
			//
			this.btnErase.Location = new System.Drawing.Point(331, 176);
			this.btnErase.Name = "btnErase";
			this.btnErase.Size = new System.Drawing.Size(79, 23);
			this.btnErase.TabIndex = 18;
			this.btnErase.Text = "Erase";
			this.btnErase.UseVisualStyleBackColor = true;
			//
			//txtEraseTime
			//
			this.txtEraseTime.Location = new System.Drawing.Point(230, 178);
			this.txtEraseTime.Name = "txtEraseTime";
			this.txtEraseTime.Size = new System.Drawing.Size(48, 20);
			this.txtEraseTime.TabIndex = 17;
			this.txtEraseTime.Text = "50";
			//
			//Label8
			//
			this.Label8.AutoSize = true;
			this.Label8.Location = new System.Drawing.Point(194, 181);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(30, 13);
			this.Label8.TabIndex = 16;
			this.Label8.Text = "Time";
			//
			//txtEraseVoltage
			//
			this.txtEraseVoltage.Location = new System.Drawing.Point(106, 178);
			this.txtEraseVoltage.Name = "txtEraseVoltage";
			this.txtEraseVoltage.Size = new System.Drawing.Size(48, 20);
			this.txtEraseVoltage.TabIndex = 15;
			this.txtEraseVoltage.Text = "20";
			//
			//Label9
			//
			this.Label9.AutoSize = true;
			this.Label9.Location = new System.Drawing.Point(41, 182);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(43, 13);
			this.Label9.TabIndex = 14;
			this.Label9.Text = "Voltage";
			//
			//Label10
			//
			this.Label10.AutoSize = true;
			this.Label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label10.Location = new System.Drawing.Point(12, 150);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(39, 13);
			this.Label10.TabIndex = 13;
			this.Label10.Text = "Erase";
			//
			//btnFlash
			//
			this.btnFlash.Location = new System.Drawing.Point(331, 117);
			this.btnFlash.Name = "btnFlash";
			this.btnFlash.Size = new System.Drawing.Size(79, 23);
			this.btnFlash.TabIndex = 12;
			this.btnFlash.Text = "Flash";
			this.btnFlash.UseVisualStyleBackColor = true;
			//
			//txtFlashTime
			//
			this.txtFlashTime.Location = new System.Drawing.Point(230, 119);
			this.txtFlashTime.Name = "txtFlashTime";
			this.txtFlashTime.Size = new System.Drawing.Size(48, 20);
			this.txtFlashTime.TabIndex = 11;
			this.txtFlashTime.Text = "50";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(194, 122);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(30, 13);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "Time";
			//
			//txtFlashVoltage
			//
			this.txtFlashVoltage.Location = new System.Drawing.Point(106, 119);
			this.txtFlashVoltage.Name = "txtFlashVoltage";
			this.txtFlashVoltage.Size = new System.Drawing.Size(48, 20);
			this.txtFlashVoltage.TabIndex = 9;
			this.txtFlashVoltage.Text = "14";
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(41, 122);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(43, 13);
			this.Label6.TabIndex = 8;
			this.Label6.Text = "Voltage";
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label7.Location = new System.Drawing.Point(12, 91);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(37, 13);
			this.Label7.TabIndex = 7;
			this.Label7.Text = "Flash";
			//
			//txtTMLoadRom
			//
			this.txtTMLoadRom.Location = new System.Drawing.Point(362, 54);
			this.txtTMLoadRom.Name = "txtTMLoadRom";
			this.txtTMLoadRom.Size = new System.Drawing.Size(48, 20);
			this.txtTMLoadRom.TabIndex = 6;
			this.txtTMLoadRom.Text = "F0";
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(297, 57);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(59, 13);
			this.Label4.TabIndex = 5;
			this.Label4.Text = "Load ROM";
			//
			//txtTMFlash
			//
			this.txtTMFlash.Location = new System.Drawing.Point(230, 54);
			this.txtTMFlash.Name = "txtTMFlash";
			this.txtTMFlash.Size = new System.Drawing.Size(48, 20);
			this.txtTMFlash.TabIndex = 4;
			this.txtTMFlash.Text = "E0";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(192, 57);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(32, 13);
			this.Label3.TabIndex = 3;
			this.Label3.Text = "Flash";
			//
			//txtTMaddress
			//
			this.txtTMaddress.Location = new System.Drawing.Point(106, 54);
			this.txtTMaddress.Name = "txtTMaddress";
			this.txtTMaddress.Size = new System.Drawing.Size(48, 20);
			this.txtTMaddress.TabIndex = 2;
			this.txtTMaddress.Text = "0A";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(20, 57);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(64, 13);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "TM Address";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Label1.Location = new System.Drawing.Point(12, 26);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(63, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "TestMode";
			//
			//FrmFlashEraseonly
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(420, 242);
			this.Controls.Add(this.TestMode);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.Name = "FrmFlashEraseonly";
			this.Text = "Flash And Erase Process";
			this.TestMode.ResumeLayout(false);
			this.TestMode.PerformLayout();
			this.ResumeLayout(false);

		}
		internal virtual System.Windows.Forms.GroupBox TestMode {
			get {
				return _TestMode;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_TestMode = value;
			}
		}
		private System.Windows.Forms.GroupBox _TestMode;
		internal virtual System.Windows.Forms.Label Label2 {
			get {
				return _Label2;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label2 = value;
			}
		}
		private System.Windows.Forms.Label _Label2;
		internal virtual System.Windows.Forms.Label Label1 {
			get {
				return _Label1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label1 = value;
			}
		}
		private System.Windows.Forms.Label _Label1;
		internal virtual System.Windows.Forms.TextBox txtFlashTime {
			get {
				return _txtFlashTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtFlashTime = value;
			}
		}
		private System.Windows.Forms.TextBox _txtFlashTime;
		internal virtual System.Windows.Forms.Label Label5 {
			get {
				return _Label5;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label5 = value;
			}
		}
		private System.Windows.Forms.Label _Label5;
		internal virtual System.Windows.Forms.TextBox txtFlashVoltage {
			get {
				return _txtFlashVoltage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtFlashVoltage = value;
			}
		}
		private System.Windows.Forms.TextBox _txtFlashVoltage;
		internal virtual System.Windows.Forms.Label Label6 {
			get {
				return _Label6;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label6 = value;
			}
		}
		private System.Windows.Forms.Label _Label6;
		internal virtual System.Windows.Forms.Label Label7 {
			get {
				return _Label7;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label7 = value;
			}
		}
		private System.Windows.Forms.Label _Label7;
		internal virtual System.Windows.Forms.TextBox txtTMLoadRom {
			get {
				return _txtTMLoadRom;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtTMLoadRom = value;
			}
		}
		private System.Windows.Forms.TextBox _txtTMLoadRom;
		internal virtual System.Windows.Forms.Label Label4 {
			get {
				return _Label4;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label4 = value;
			}
		}
		private System.Windows.Forms.Label _Label4;
		internal virtual System.Windows.Forms.TextBox txtTMFlash {
			get {
				return _txtTMFlash;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtTMFlash = value;
			}
		}
		private System.Windows.Forms.TextBox _txtTMFlash;
		internal virtual System.Windows.Forms.Label Label3 {
			get {
				return _Label3;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label3 = value;
			}
		}
		private System.Windows.Forms.Label _Label3;
		internal virtual System.Windows.Forms.TextBox txtTMaddress {
			get {
				return _txtTMaddress;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtTMaddress = value;
			}
		}
		private System.Windows.Forms.TextBox _txtTMaddress;
		internal virtual System.Windows.Forms.Button btnErase {
			get {
				return _btnErase;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler eventHandler = this.btnErase_Click;
				if (_btnErase != null) {
					_btnErase.Click -= eventHandler;
				}
				_btnErase = value;
				if (_btnErase != null) {
					_btnErase.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnErase;
		internal virtual System.Windows.Forms.TextBox txtEraseTime {
			get {
				return _txtEraseTime;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtEraseTime = value;
			}
		}
		private System.Windows.Forms.TextBox _txtEraseTime;
		internal virtual System.Windows.Forms.Label Label8 {
			get {
				return _Label8;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label8 = value;
			}
		}
		private System.Windows.Forms.Label _Label8;
		internal virtual System.Windows.Forms.TextBox txtEraseVoltage {
			get {
				return _txtEraseVoltage;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_txtEraseVoltage = value;
			}
		}
		private System.Windows.Forms.TextBox _txtEraseVoltage;
		internal virtual System.Windows.Forms.Label Label9 {
			get {
				return _Label9;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label9 = value;
			}
		}
		private System.Windows.Forms.Label _Label9;
		internal virtual System.Windows.Forms.Label Label10 {
			get {
				return _Label10;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label10 = value;
			}
		}
		private System.Windows.Forms.Label _Label10;
		internal virtual System.Windows.Forms.Button btnFlash {
			get {
				return _btnFlash;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				System.EventHandler eventHandler = this.btnFlash_Click;
				if (_btnFlash != null) {
					_btnFlash.Click -= eventHandler;
				}
				_btnFlash = value;
				if (_btnFlash != null) {
					_btnFlash.Click += eventHandler;
				}
			}
		}
		private System.Windows.Forms.Button _btnFlash;
		internal virtual System.Windows.Forms.Label Label15 {
			get {
				return _Label15;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label15 = value;
			}
		}
		private System.Windows.Forms.Label _Label15;
		internal virtual System.Windows.Forms.Label Label14 {
			get {
				return _Label14;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label14 = value;
			}
		}
		private System.Windows.Forms.Label _Label14;
		internal virtual System.Windows.Forms.Label Label13 {
			get {
				return _Label13;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label13 = value;
			}
		}
		private System.Windows.Forms.Label _Label13;
		internal virtual System.Windows.Forms.Label Label12 {
			get {
				return _Label12;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label12 = value;
			}
		}
		private System.Windows.Forms.Label _Label12;
		internal virtual System.Windows.Forms.Label Label11 {
			get {
				return _Label11;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set {
				_Label11 = value;
			}
		}
		private System.Windows.Forms.Label _Label11;
	}
}
