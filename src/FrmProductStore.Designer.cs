using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARVOVAN
{
	[DesignerGenerated()]
	public class FrmProductStore : Form
	{
		public FrmProductStore()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

		}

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
			DataGridViewCellStyle DataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle DataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle DataGridViewCellStyle3 = new DataGridViewCellStyle();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProductStore));
			DGcoding = new DataGridView();
			Column2 = new DataGridViewTextBoxColumn();
			Column3 = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)DGcoding).BeginInit();
			SuspendLayout();
			//
			//DGcoding
			//
			DGcoding.AllowUserToResizeColumns = false;
			DGcoding.AllowUserToResizeRows = false;
			DGcoding.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			DGcoding.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			DGcoding.BackgroundColor = Color.White;
			DataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle1.BackColor = SystemColors.Control;
			DataGridViewCellStyle1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			DataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
			DataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
			DGcoding.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle1;
			DGcoding.ColumnHeadersHeight = 20;
			DGcoding.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			DGcoding.Columns.AddRange(new DataGridViewColumn[] {
				Column2,
				Column3
			});
			DGcoding.Location = new Point(0, 0);
			DGcoding.MultiSelect = false;
			DGcoding.Name = "DGcoding";
			DGcoding.RowHeadersVisible = false;
			DGcoding.RowHeadersWidth = 4;
			DGcoding.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			DGcoding.ScrollBars = ScrollBars.Vertical;
			DGcoding.SelectionMode = DataGridViewSelectionMode.CellSelect;
			DGcoding.Size = new Size(490, 369);
			DGcoding.TabIndex = 3;
			//
			//Column2
			//
			DataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Column2.DefaultCellStyle = DataGridViewCellStyle2;
			Column2.FillWeight = 88.0866f;
			Column2.HeaderText = "Address";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			Column2.SortMode = DataGridViewColumnSortMode.Programmatic;
			//
			//Column3
			//
			DataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Column3.DefaultCellStyle = DataGridViewCellStyle3;
			Column3.FillWeight = 88.0866f;
			Column3.HeaderText = "Bit7";
			Column3.Name = "Column3";
			Column3.SortMode = DataGridViewColumnSortMode.Programmatic;
			//
			//FrmProductStore
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(487, 397);
			Controls.Add(DGcoding);
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			Name = "FrmProductStore";
			Text = "FrmProductStore";
			((System.ComponentModel.ISupportInitialize)DGcoding).EndInit();
			ResumeLayout(false);
		}
		private DataGridView _DGcoding;

		internal virtual DataGridView DGcoding
		{
			get
			{
				return _DGcoding;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DGcoding = value;
			}
		}
		private DataGridViewTextBoxColumn _Column2;

		internal virtual DataGridViewTextBoxColumn Column2
		{
			get
			{
				return _Column2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Column2 = value;
			}
		}
		private DataGridViewTextBoxColumn _Column3;

		internal virtual DataGridViewTextBoxColumn Column3
		{
			get
			{
				return _Column3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Column3 = value;
			}
		}
	}
}
