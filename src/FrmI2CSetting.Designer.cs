namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmI2CSetting : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.ComboBox _cbxUSBSpeedMode;
		private global::System.Windows.Forms.ComboBox _cbxI2CClockMode;
		private global::System.Windows.Forms.ComboBox _cbxI2CMode;

		[global::System.Diagnostics.DebuggerNonUserCode()]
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

		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::GARVOVAN.FrmI2CSetting));
			this.Label1 = new global::System.Windows.Forms.Label();
			this.cbxUSBSpeedMode = new global::System.Windows.Forms.ComboBox();
			this.cbxI2CClockMode = new global::System.Windows.Forms.ComboBox();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.cbxI2CMode = new global::System.Windows.Forms.ComboBox();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(39, 32);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(66, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "USB Speed:";
			this.cbxUSBSpeedMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxUSBSpeedMode.FormattingEnabled = true;
			this.cbxUSBSpeedMode.Items.AddRange(new object[] { "Slow Mode", "Quick Mode" });
			this.cbxUSBSpeedMode.Location = new global::System.Drawing.Point(111, 29);
			this.cbxUSBSpeedMode.Name = "cbxUSBSpeedMode";
			this.cbxUSBSpeedMode.Size = new global::System.Drawing.Size(133, 21);
			this.cbxUSBSpeedMode.TabIndex = 1;
			this.cbxI2CClockMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxI2CClockMode.FormattingEnabled = true;
			this.cbxI2CClockMode.Items.AddRange(new object[] { "100 Khz", "400 Khz", "1000 Khz", "2000 Khz", "4000 Khz" });
			this.cbxI2CClockMode.Location = new global::System.Drawing.Point(111, 66);
			this.cbxI2CClockMode.Name = "cbxI2CClockMode";
			this.cbxI2CClockMode.Size = new global::System.Drawing.Size(133, 21);
			this.cbxI2CClockMode.TabIndex = 3;
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(49, 69);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(56, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "I2C Clock:";
			this.cbxI2CMode.AutoCompleteCustomSource.AddRange(new[] { "Auto Scan" });
			this.cbxI2CMode.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxI2CMode.FormattingEnabled = true;
			this.cbxI2CMode.Location = new global::System.Drawing.Point(111, 104);
			this.cbxI2CMode.Name = "cbxI2CMode";
			this.cbxI2CMode.Size = new global::System.Drawing.Size(133, 21);
			this.cbxI2CMode.TabIndex = 5;
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(49, 107);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(56, 13);
			this.Label3.TabIndex = 4;
			this.Label3.Text = "I2C Mode:";
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(309, 161);
			this.Controls.Add(this.cbxI2CMode);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.cbxI2CClockMode);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.cbxUSBSpeedMode);
			this.Controls.Add(this.Label1);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = (global::System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmI2CSetting";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "I2C Setting";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual global::System.Windows.Forms.Label Label1 { get; set; }

		internal virtual global::System.Windows.Forms.ComboBox cbxUSBSpeedMode {
			get { return this._cbxUSBSpeedMode; } set {
				global::System.EventHandler value1 = this.cbxUSBSpeedMode_SelectedIndexChanged;
				if (this._cbxUSBSpeedMode != null) {
					this._cbxUSBSpeedMode.SelectedIndexChanged -= value1;
				}
				this._cbxUSBSpeedMode = value;
				if (this._cbxUSBSpeedMode != null) {
					this._cbxUSBSpeedMode.SelectedIndexChanged += value1;
				}
			}
		}

		internal virtual global::System.Windows.Forms.ComboBox cbxI2CClockMode {
			get { return this._cbxI2CClockMode; } set {
				global::System.EventHandler value1 = this.cbxI2CClockMode_SelectedIndexChanged;
				if (this._cbxI2CClockMode != null) {
					this._cbxI2CClockMode.SelectedIndexChanged -= value1;
				}
				this._cbxI2CClockMode = value;
				if (this._cbxI2CClockMode != null) {
					this._cbxI2CClockMode.SelectedIndexChanged += value1;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label Label2 { get; set; }

		internal virtual global::System.Windows.Forms.ComboBox cbxI2CMode {
			get { return this._cbxI2CMode; } set {
				global::System.EventHandler value1 = this.cbxI2CMode_SelectedIndexChanged;
				if (this._cbxI2CMode != null) {
					this._cbxI2CMode.SelectedIndexChanged -= value1;
				}
				this._cbxI2CMode = value;
				if (this._cbxI2CMode != null) {
					this._cbxI2CMode.SelectedIndexChanged += value1;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label Label3 { get; set; }

		public FrmI2CSetting()
		{
			this.Load += this.FrmI2CSetting_Load;
			this.InitializeComponent();
		}
	}
}
