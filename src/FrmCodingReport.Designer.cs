using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	[DesignerGenerated()]
	public partial class FrmCodingReport : Form
	{

		//Form overrides dispose to clean up the component list.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCodingReport));
			this.ReportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.SuspendLayout();
			//
			//ReportViewer1
			//
			this.ReportViewer1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right));
			this.ReportViewer1.Location = new Point(1, 3);
			this.ReportViewer1.Name = "ReportViewer1";
			this.ReportViewer1.Size = new Size(597, 262);
			this.ReportViewer1.TabIndex = 0;
			//
			//FrmCodingReport
			//
			this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(600, 266);
			this.Controls.Add(this.ReportViewer1);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "FrmCodingReport";
			this.Text = "CodingMatrix";
			this.ResumeLayout(false);
		}

		private Microsoft.Reporting.WinForms.ReportViewer _ReportViewer1;

		internal virtual Microsoft.Reporting.WinForms.ReportViewer ReportViewer1 {
			get {
				return _ReportViewer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ReportViewer1 = value;
			}
		}
	}
}
