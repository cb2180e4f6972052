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
	public partial class Delay : UserControl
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
			this.Label1 = new Label();
			this.txtdelay = new TextBox();
			this.Label2 = new Label();
			this.SuspendLayout();
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(25, 11);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(60, 13);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "Delay Time";
			//
			//txtdelay
			//
			this.txtdelay.Location = new Point(91, 8);
			this.txtdelay.Name = "txtdelay";
			this.txtdelay.Size = new Size(100, 20);
			this.txtdelay.TabIndex = 1;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new Point(195, 11);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(26, 13);
			this.Label2.TabIndex = 2;
			this.Label2.Text = "(ms)";
			//
			//Delay
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.txtdelay);
			this.Controls.Add(this.Label1);
			this.Name = "Delay";
			this.Size = new Size(424, 121);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Label _Label1;
		private TextBox _txtdelay;
		private Label _Label2;

		internal virtual Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}

		internal virtual TextBox txtdelay {
			get { return _txtdelay; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtdelay = value; }
		}

		internal virtual Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
	}
}
