using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    [DesignerGenerated()]
    public partial class FrmCodingMatrix : Form
    {
        private IContainer components;

        private MenuStrip _MenuStrip1;
        private DataGridView _DGcoding;
        private CheckBox _Chkact;
        private CheckBox _Chbtxt;
        private GroupBox _Gbproduct;
        private CheckBox _Chgeneratedeviceid;
        private Label _Label2;
        private TextBox _Tbdeviceid;
        private TextBox _TbDID;
        private Label _tbproductfullname;
        private Label _Label1;
        private TextBox _Tbproductname;
        private Label _Label6;
        private Label _Label5;
        private TextBox _Tbproductaddress;
        private Label _Label3;
        private ListBox _lstCodingmatrix;
        private ToolStripMenuItem _MnuFile;
        private ToolStripMenuItem _OpenToolStripMenuItem;
        private ToolStripMenuItem _ExitToolStripMenuItem;
        private ToolStripMenuItem _ReferenceToolStripMenuItem;
        private ToolStripMenuItem _CodingMatrixToolStripMenuItem;
        private ToolStripMenuItem _MixtureToolStripMenuItem;
        private ToolStripMenuItem _PrintToolStripMenuItem;
        private ToolStripMenuItem _DatabaseToolStripMenuItem;
        private ToolStripMenuItem _mnuUploadSelected;
        private ToolStripMenuItem _mnuUploadProduct;
        private ToolStripMenuItem _MnuUpdateLocal;
        private ToolStripMenuItem _MnuDownloadProduct;
        private ToolStripMenuItem _mnuDownloadFTP;
        private Label _lblStatus;
        private ToolStripMenuItem _RefreshToolStripMenuItem;
        private ToolStripMenuItem _CompareToolStripMenuItem;
        private ToolStripMenuItem _ExportToMainGUIToolStripMenuItem;
        private ToolStripMenuItem _I2CToolStripMenuItem;
        private ToolStripMenuItem _ReadToolStripMenuItem;
        private ToolStripMenuItem _WriteToolStripMenuItem;
        private ProgressBar _pbStatus;
        private ToolStripMenuItem _ConfigServerToolStripMenuItem;
        private ToolStripMenuItem _MnuExport;
        private ToolStripMenuItem _PrintExistedCMToolStripMenuItem;
        private ToolStripMenuItem _MnuRemove;
        private ToolStripMenuItem _MnuFreezeSave;
        private CheckBox _chkIncludeID;
        private ToolStripMenuItem _PrintDatagridToolStripMenuItem;
        private PrintDocument _PrintDocument1;
        private Label _Label4;
        private TextBox _txtRev;
        private ComboBox _cbxCodingMode;
        private DataGridView _DataGridView1;
        private DataGridViewTextBoxColumn _Column1;
        private DataGridViewTextBoxColumn _Column2;
        private DataGridViewTextBoxColumn _Column3;
        private DataGridViewTextBoxColumn _Column4;
        private DataGridViewTextBoxColumn _Column5;
        private DataGridViewTextBoxColumn _Column6;
        private DataGridViewTextBoxColumn _Column7;
        private DataGridViewTextBoxColumn _Column8;
        private DataGridViewTextBoxColumn _Column9;
        private DataGridViewTextBoxColumn _Column10;
        private DataGridViewTextBoxColumn _Column11;
        private DataGridViewTextBoxColumn _Column12;
        private DataGridViewTextBoxColumn _Column13;
        private DataGridViewTextBoxColumn _Column14;
        private DataGridViewTextBoxColumn _Column15;
        private DataGridViewTextBoxColumn _Column16;
        private DataGridViewTextBoxColumn _Column17;

        public byte VrNewFormat;
        private string[] codingFilter;
        private string[] codingFilterPre;
        private string[] CodingValid;
        private DieBLO _DieCoding;
        private List<long> ListAddress;
        public int currentrow;
        public int currentCol;
        public string PathCoding;
        public Color[] colorLevel;
        private FtpCMI.FtpCMIClient ftp;

        public FrmCodingMatrix()
        {
            Load += new EventHandler(FrmCodingMatrix_Load);
            codingFilter = new string[] { "t", "1", "0", "r", "i", "m" };
            codingFilterPre = new string[] { "t", "1", "0", "r", "tr", "tri", "trim" };
            CodingValid = new string[] { "0", "1", "TRIM", "TRIM1", "R" };
            ListAddress = new List<long>();
            currentrow = -1;
            currentCol = -1;
            colorLevel = new Color[] { Color.Blue, Color.Green, Color.Orange, Color.Red };
            ftp = new FtpCMI.FtpCMIClient("203.0.113.12", "ftpuser", "FTP_PASSWORD");
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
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
    }
}
