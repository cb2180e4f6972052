using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARVOVAN
{
	[DesignerGenerated]
	public partial class ucOption : UserControl
	{
		private IContainer components;

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			this.cbxValues.SelectionLength = 0;
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.cbxValues = new ComboBox();
			this.lblCaption = new Label();
			this.btnUcOptionEntry = new Button();
			this.SuspendLayout();
			this.cbxValues.Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cbxValues.FormattingEnabled = true;
			this.cbxValues.Location = new Point(142, 0);
			this.cbxValues.Name = "cbxValues";
			this.cbxValues.Size = new Size(106, 23);
			this.cbxValues.TabIndex = 6;
			this.lblCaption.Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblCaption.Location = new Point(0, 1);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new Size(135, 24);
			this.lblCaption.TabIndex = 5;
			this.lblCaption.TextAlign = ContentAlignment.TopRight;
			this.btnUcOptionEntry.AutoEllipsis = true;
			this.btnUcOptionEntry.BackColor = SystemColors.ActiveCaptionText;
			this.btnUcOptionEntry.Cursor = Cursors.Cross;
			this.btnUcOptionEntry.FlatStyle = FlatStyle.System;
			this.btnUcOptionEntry.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnUcOptionEntry.ForeColor = SystemColors.ControlLightLight;
			this.btnUcOptionEntry.Location = new Point(250, 0);
			this.btnUcOptionEntry.Margin = new Padding(2);
			this.btnUcOptionEntry.Name = "btnUcOptionEntry";
			this.btnUcOptionEntry.Size = new Size(20, 20);
			this.btnUcOptionEntry.TabIndex = 7;
			this.btnUcOptionEntry.Text = ">";
			this.btnUcOptionEntry.UseVisualStyleBackColor = false;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.btnUcOptionEntry);
			this.Controls.Add(this.cbxValues);
			this.Controls.Add(this.lblCaption);
			this.Name = "ucOption";
			this.Size = new Size(272, 23);
			this.ResumeLayout(false);
		}

		[field: AccessedThroughProperty("cbxValues")]
		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal virtual ComboBox cbxValues { get; set; }

		[field: AccessedThroughProperty("lblCaption")]
		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal virtual Label lblCaption { get; set; }

		[field: AccessedThroughProperty("btnUcOptionEntry")]
		[field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
		internal virtual Button btnUcOptionEntry { get; set; }
	}
}
