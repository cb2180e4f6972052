namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class FrmLogin : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		private global::System.Windows.Forms.Button _btnOk;
		private global::System.Windows.Forms.Button _btnCancel;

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
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(global::GARVOVAN.FrmLogin));
			this.btnOk = new global::System.Windows.Forms.Button();
			this.btnCancel = new global::System.Windows.Forms.Button();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.txtPassword = new global::System.Windows.Forms.TextBox();
			this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			System.Drawing.Size _size = new System.Drawing.Size(75, 23);
			this.btnOk.Location = new global::System.Drawing.Point(65, 145);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = _size;
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnCancel.Location = new global::System.Drawing.Point(146, 145);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = _size;
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(12, 95);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(68, 16);
			this.Label2.TabIndex = 3;
			this.Label2.Text = "Password";
			this.txtPassword.Location = new global::System.Drawing.Point(86, 92);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new global::System.Drawing.Size(170, 22);
			this.txtPassword.TabIndex = 1;
			this.PictureBox1.BackgroundImage = (global::System.Drawing.Image)(resources.GetObject("PictureBox1.BackgroundImage"));
			this.PictureBox1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
			this.PictureBox1.Location = new global::System.Drawing.Point(0, 0);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new global::System.Drawing.Size(282, 54);
			this.PictureBox1.TabIndex = 4;
			this.PictureBox1.TabStop = false;
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = global::System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new global::System.Drawing.Size(281, 180);
			this.ControlBox = false;
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.txtPassword);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, (byte)0);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = (global::System.Drawing.Icon)(resources.GetObject("$this.Icon"));
			this.Margin = new global::System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLogin";
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Technical Password";
			((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		internal virtual global::System.Windows.Forms.Button btnOk {
			get { return this._btnOk; } set {
				global::System.EventHandler value1 = this.btnOk_Click;
				if (this._btnOk != null) {
					this._btnOk.Click -= value1;
				}
				this._btnOk = value;
				if (this._btnOk != null) {
					this._btnOk.Click += value1;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Button btnCancel {
			get { return this._btnCancel; } set {
				global::System.EventHandler value1 = this.btnCancel_Click;
				if (this._btnCancel != null) {
					this._btnCancel.Click -= value1;
				}
				this._btnCancel = value;
				if (this._btnCancel != null) {
					this._btnCancel.Click += value1;
				}
			}
		}

		internal virtual global::System.Windows.Forms.Label Label2 { get; set; }

		internal virtual global::System.Windows.Forms.TextBox txtPassword { get; set; }

		internal virtual global::System.Windows.Forms.PictureBox PictureBox1 { get; set; }

		public FrmLogin()
		{
			this.InitializeComponent();
		}
	}
}
