/*
 * Shows a coding matrix as a local report: loaddata turns rows of strings into a ten-column table,
 * splits the revision off the part number, binds both to an embedded report and shows it in print
 * layout at 25% zoom. The form opens maximized, and each resize rescales the zoom against a
 * 794-pixel reference width.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	public partial class FrmCodingReport
	{
		public FrmCodingReport()
		{
			Load += FrmCodingReport_Load;
			ResizeEnd += FrmCodingReport_ResizeEnd;
			InitializeComponent();
		}

		private void FrmCodingReport_Load(object sender, EventArgs e)
		{
			this.WindowState = FormWindowState.Maximized;
			ReportViewer1.RefreshReport();
		}

		public void loaddata(List<string>[] data, string partnumber, string codingId, string footer = "Coding Matrix ECN")
		{
			//creat a table
			DataTable dt = new DataTable();
			dt.Columns.Add("Name", typeof(string));
			dt.Columns.Add("Address", typeof(string));
			dt.Columns.Add("Bit7", typeof(string));
			dt.Columns.Add("Bit6", typeof(string));
			dt.Columns.Add("Bit5", typeof(string));
			dt.Columns.Add("Bit4", typeof(string));
			dt.Columns.Add("Bit3", typeof(string));
			dt.Columns.Add("Bit2", typeof(string));
			dt.Columns.Add("Bit1", typeof(string));
			dt.Columns.Add("Bit0", typeof(string));

			//bulid data
			long j = data.Length - 1;
			for (long i = 0; i <= j; i++) {
				// Values fill columns in order, Name, Address, then Bit7 down to Bit0; a list with
				// more than ten strings makes the add throw.
				dt.Rows.Add(data[(int)i].ToArray());
			}

			//Separate the part number and rev
			string rev = "";
			// InStr is 1-based and gives 0 when there is no dot. For "ABC.02", k is 4, so rev
			// becomes revCaption plus "02" and partnumber becomes "ABC"; with no dot, rev stays
			// empty.
			long k = Strings.InStr(partnumber, ".", Microsoft.VisualBasic.CompareMethod.Binary);
			if (k > 0) {
				rev = GlobalSetting.revCaption + Strings.Mid(partnumber, (int)(k + 1), Strings.Len(partnumber) - (int)k);
				partnumber = Strings.Mid(partnumber, 1, (int)(k - 1));
			}

			//LOAD REPORT
			ReportViewer1.Reset();
			ReportViewer1.LocalReport.ReportEmbeddedResource = "GARVOVAN.ReportCMI.rdlc";

			ReportViewer1.LocalReport.DataSources.Clear();
			// Data source and parameter names must match those defined in GARVOVAN.ReportCMI.rdlc.
			ReportDataSource ds = new ReportDataSource("CMI_CodingMatrixTable", dt);
			ReportViewer1.LocalReport.DataSources.Add(ds);

			List<ReportParameter> prms = new List<ReportParameter>();
			ReportParameter prm = new ReportParameter("cmiPartNumber", partnumber);
			prms.Add(prm);
			prm = new ReportParameter("cmiRev", rev);
			prms.Add(prm);
			prm = new ReportParameter("cmiCodingMatrixID", codingId);
			prms.Add(prm);
			// The footer text is stamped with the current date and time at the moment of loading.
			prm = new ReportParameter("cmiFooter", footer + ": " + Conversions.ToString(DateAndTime.Now));
			prms.Add(prm);

			ReportViewer1.LocalReport.SetParameters(prms);
			ReportViewer1.RefreshReport();
			ReportViewer1.LocalReport.DisplayName = partnumber + "." + codingId;

			ReportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
			ReportViewer1.ZoomMode = ZoomMode.Percent;
			ReportViewer1.ZoomPercent = 25;
			ReportViewer1.Refresh();
		}

		private void FrmCodingReport_ResizeEnd(object sender, EventArgs e)
		{
			int defaultWidth = 794;
			if (this.Width >= defaultWidth) {
				ReportViewer1.ZoomPercent = 100;
			} else {
				// Below 794 pixels the zoom follows the width, e.g. a 600-pixel form gives
				// round(100 * 600 / 794) = 76%, replacing the 25% set by loaddata.
				ReportViewer1.ZoomPercent = (int)Math.Round(100 * (double)this.Width / (double)defaultWidth);
			}
		}
	}
}
