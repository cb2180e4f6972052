using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;

namespace GARVOVAN
{
    public partial class FrmCodingMatrix : System.Windows.Forms.Form
    {
        internal virtual System.Windows.Forms.MenuStrip MenuStrip1 { get; set; }

        internal virtual System.Windows.Forms.DataGridView DGcoding
        {
            get { return _DGcoding; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                DataGridViewEditingControlShowingEventHandler EvDGcoding_EditingControlShowing = DGcoding_EditingControlShowing;
                DataGridView DGcodingVB1 = _DGcoding;

                if (DGcodingVB1 != null)
                {
                    DGcodingVB1.EditingControlShowing -= EvDGcoding_EditingControlShowing;
                }

                _DGcoding = value;
                DGcodingVB1 = _DGcoding;

                if (DGcodingVB1 != null)
                {
                    DGcodingVB1.EditingControlShowing += EvDGcoding_EditingControlShowing;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox Chkact { get; set; }

        internal virtual System.Windows.Forms.CheckBox Chbtxt { get; set; }

        internal virtual System.Windows.Forms.GroupBox Gbproduct { get; set; }

        internal virtual System.Windows.Forms.CheckBox Chgeneratedeviceid
        {
            get { return _Chgeneratedeviceid; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvChgeneratedeviceid_CheckedChanged = Chgeneratedeviceid_CheckedChanged;
                CheckBox ChgeneratedeviceidVB1 = _Chgeneratedeviceid;

                if (ChgeneratedeviceidVB1 != null)
                {
                    ChgeneratedeviceidVB1.CheckedChanged -= EvChgeneratedeviceid_CheckedChanged;
                }

                _Chgeneratedeviceid = value;
                ChgeneratedeviceidVB1 = _Chgeneratedeviceid;

                if (ChgeneratedeviceidVB1 != null)
                {
                    ChgeneratedeviceidVB1.CheckedChanged += EvChgeneratedeviceid_CheckedChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label2 { get; set; }

        internal virtual System.Windows.Forms.TextBox Tbdeviceid
        {
            get { return _Tbdeviceid; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvTbdeviceid_TextChanged = Tbproductname_TextChanged;
                KeyPressEventHandler EvTbdeviceid_KeyPress = Tbdeviceid_KeyPress;
                TextBox TbdeviceidVB1 = _Tbdeviceid;

                if (TbdeviceidVB1 != null)
                {
                    TbdeviceidVB1.TextChanged -= EvTbdeviceid_TextChanged;
                    TbdeviceidVB1.KeyPress -= EvTbdeviceid_KeyPress;
                }

                _Tbdeviceid = value;
                TbdeviceidVB1 = _Tbdeviceid;

                if (TbdeviceidVB1 != null)
                {
                    TbdeviceidVB1.TextChanged += EvTbdeviceid_TextChanged;
                    TbdeviceidVB1.KeyPress += EvTbdeviceid_KeyPress;
                }
            }
        }

        internal virtual System.Windows.Forms.TextBox TbDID { get; set; }

        internal virtual System.Windows.Forms.Label tbproductfullname { get; set; }

        internal virtual System.Windows.Forms.Label Label1 { get; set; }

        internal virtual System.Windows.Forms.TextBox Tbproductname
        {
            get { return _Tbproductname; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler EvTbproductname_KeyPress = Tbproductname_KeyPress;
                EventHandler EvTbproductname_TextChanged = Tbproductname_TextChanged;
                KeyEventHandler EvTbproductname_KeyUp = Tbproductname_TextChanged;
                TextBox TbproductnameVB1 = _Tbproductname;

                if (TbproductnameVB1 != null)
                {
                    TbproductnameVB1.KeyPress -= EvTbproductname_KeyPress;
                    TbproductnameVB1.TextChanged -= EvTbproductname_TextChanged;
                    TbproductnameVB1.KeyUp -= EvTbproductname_KeyUp;
                }

                _Tbproductname = value;
                TbproductnameVB1 = _Tbproductname;

                if (TbproductnameVB1 != null)
                {
                    TbproductnameVB1.KeyPress += EvTbproductname_KeyPress;
                    TbproductnameVB1.TextChanged += EvTbproductname_TextChanged;
                    TbproductnameVB1.KeyUp += EvTbproductname_KeyUp;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label6 { get; set; }

        internal virtual System.Windows.Forms.Label Label5 { get; set; }

        internal virtual System.Windows.Forms.TextBox Tbproductaddress
        {
            get { return _Tbproductaddress; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler EvTbproductaddress_KeyPress = Tbdeviceid_KeyPress;
                TextBox TbproductaddressVB1 = _Tbproductaddress;

                if (TbproductaddressVB1 != null)
                {
                    TbproductaddressVB1.KeyPress -= EvTbproductaddress_KeyPress;
                }

                _Tbproductaddress = value;
                TbproductaddressVB1 = _Tbproductaddress;

                if (TbproductaddressVB1 != null)
                {
                    TbproductaddressVB1.KeyPress += EvTbproductaddress_KeyPress;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label3 { get; set; }

        internal virtual System.Windows.Forms.ListBox lstCodingmatrix
        {
            get { return _lstCodingmatrix; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvlstCodingmatrix_SelectedIndexChanged = lstCodingmatrix_SelectedIndexChanged;

                ListBox lstCodingmatrixVB1 = _lstCodingmatrix;

                if (lstCodingmatrixVB1 != null)
                {
                    lstCodingmatrixVB1.SelectedIndexChanged -= EvlstCodingmatrix_SelectedIndexChanged;
                }

                _lstCodingmatrix = value;
                lstCodingmatrixVB1 = _lstCodingmatrix;

                if (lstCodingmatrixVB1 != null)
                {
                    lstCodingmatrixVB1.SelectedIndexChanged += EvlstCodingmatrix_SelectedIndexChanged;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuFile { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem
        {
            get { return _OpenToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvOpenToolStripMenuItem_Click = OpenToolStripMenuItem_Click;
                ToolStripMenuItem OpenToolStripMenuItemVB1 = _OpenToolStripMenuItem;

                if (OpenToolStripMenuItemVB1 != null)
                {
                    OpenToolStripMenuItemVB1.Click -= EvOpenToolStripMenuItem_Click;
                }

                _OpenToolStripMenuItem = value;
                OpenToolStripMenuItemVB1 = _OpenToolStripMenuItem;

                if (OpenToolStripMenuItemVB1 != null)
                {
                    OpenToolStripMenuItemVB1.Click += EvOpenToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem
        {
            get { return _ExitToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvExitToolStripMenuItem_Click = ExitToolStripMenuItem_Click;
                ToolStripMenuItem ExitToolStripMenuItemVB1 = _ExitToolStripMenuItem;

                if (ExitToolStripMenuItemVB1 != null)
                {
                    ExitToolStripMenuItemVB1.Click -= EvExitToolStripMenuItem_Click;
                }

                _ExitToolStripMenuItem = value;
                ExitToolStripMenuItemVB1 = _ExitToolStripMenuItem;

                if (ExitToolStripMenuItemVB1 != null)
                {
                    ExitToolStripMenuItemVB1.Click += EvExitToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ReferenceToolStripMenuItem { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem CodingMatrixToolStripMenuItem
        {
            get { return _CodingMatrixToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvCodingMatrixToolStripMenuItem_Click = CodingMatrixToolStripMenuItem_Click;
                ToolStripMenuItem CodingMatrixToolStripMenuItemVB1 = _CodingMatrixToolStripMenuItem;

                if (CodingMatrixToolStripMenuItemVB1 != null)
                {
                    CodingMatrixToolStripMenuItemVB1.Click -= EvCodingMatrixToolStripMenuItem_Click;
                }

                _CodingMatrixToolStripMenuItem = value;
                CodingMatrixToolStripMenuItemVB1 = _CodingMatrixToolStripMenuItem;

                if (CodingMatrixToolStripMenuItemVB1 != null)
                {
                    CodingMatrixToolStripMenuItemVB1.Click += EvCodingMatrixToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MixtureToolStripMenuItem
        {
            get { return _MixtureToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMixtureToolStripMenuItem_Click = MixtureToolStripMenuItem_Click;
                ToolStripMenuItem MixtureToolStripMenuItemVB1 = _MixtureToolStripMenuItem;

                if (MixtureToolStripMenuItemVB1 != null)
                {
                    MixtureToolStripMenuItemVB1.Click -= EvMixtureToolStripMenuItem_Click;
                }

                _MixtureToolStripMenuItem = value;
                MixtureToolStripMenuItemVB1 = _MixtureToolStripMenuItem;

                if (MixtureToolStripMenuItemVB1 != null)
                {
                    MixtureToolStripMenuItemVB1.Click += EvMixtureToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem PrintToolStripMenuItem
        {
            get { return _PrintToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvPrintToolStripMenuItem_Click = PrintToolStripMenuItem_Click;
                ToolStripMenuItem PrintToolStripMenuItemVB1 = _PrintToolStripMenuItem;

                if (PrintToolStripMenuItemVB1 != null)
                {
                    PrintToolStripMenuItemVB1.Click -= EvPrintToolStripMenuItem_Click;
                }

                _PrintToolStripMenuItem = value;
                PrintToolStripMenuItemVB1 = _PrintToolStripMenuItem;

                if (PrintToolStripMenuItemVB1 != null)
                {
                    PrintToolStripMenuItemVB1.Click += EvPrintToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem DatabaseToolStripMenuItem { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuUploadSelected
        {
            get { return _mnuUploadSelected; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvmnuUploadSelected_Click = mnuUploadSelected_Click;
                ToolStripMenuItem mnuUploadSelectedVB1 = _mnuUploadSelected;

                if (mnuUploadSelectedVB1 != null)
                {
                    mnuUploadSelectedVB1.Click -= EvmnuUploadSelected_Click;
                }

                _mnuUploadSelected = value;
                mnuUploadSelectedVB1 = _mnuUploadSelected;

                if (mnuUploadSelectedVB1 != null)
                {
                    mnuUploadSelectedVB1.Click += EvmnuUploadSelected_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuUploadProduct
        {
            get { return _mnuUploadProduct; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvmnuUploadProduct_Click = mnuUploadProduct_Click;
                ToolStripMenuItem mnuUploadProductVB1 = _mnuUploadProduct;

                if (mnuUploadProductVB1 != null)
                {
                    mnuUploadProductVB1.Click -= EvmnuUploadProduct_Click;
                }

                _mnuUploadProduct = value;
                mnuUploadProductVB1 = _mnuUploadProduct;

                if (mnuUploadProductVB1 != null)
                {
                    mnuUploadProductVB1.Click += EvmnuUploadProduct_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuUpdateLocal
        {
            get { return _MnuUpdateLocal; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMnuUpdateLocal_Click = MnuUpdateLocal_Click;
                ToolStripMenuItem MnuUpdateLocalVB1 = _MnuUpdateLocal;

                if (MnuUpdateLocalVB1 != null)
                {
                    MnuUpdateLocalVB1.Click -= EvMnuUpdateLocal_Click;
                }

                _MnuUpdateLocal = value;
                MnuUpdateLocalVB1 = _MnuUpdateLocal;

                if (MnuUpdateLocalVB1 != null)
                {
                    MnuUpdateLocalVB1.Click += EvMnuUpdateLocal_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuDownloadProduct
        {
            get { return _MnuDownloadProduct; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMnuDownloadProduct_Click = MnuDownloadProduct_Click;
                ToolStripMenuItem MnuDownloadProductVB1 = _MnuDownloadProduct;

                if (MnuDownloadProductVB1 != null)
                {
                    MnuDownloadProductVB1.Click -= EvMnuDownloadProduct_Click;
                }

                _MnuDownloadProduct = value;
                MnuDownloadProductVB1 = _MnuDownloadProduct;

                if (MnuDownloadProductVB1 != null)
                {
                    MnuDownloadProductVB1.Click += EvMnuDownloadProduct_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuDownloadFTP
        {
            get { return _mnuDownloadFTP; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvmnuDownloadFTP_Click = mnuDownloadFTP_Click;
                ToolStripMenuItem mnuDownloadFTPVB1 = _mnuDownloadFTP;

                if (mnuDownloadFTPVB1 != null)
                {
                    mnuDownloadFTPVB1.Click -= EvmnuDownloadFTP_Click;
                }

                _mnuDownloadFTP = value;
                mnuDownloadFTPVB1 = _mnuDownloadFTP;

                if (mnuDownloadFTPVB1 != null)
                {
                    mnuDownloadFTPVB1.Click += EvmnuDownloadFTP_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.Label lblStatus { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem RefreshToolStripMenuItem
        {
            get { return _RefreshToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvRefreshToolStripMenuItem_Click = RefreshToolStripMenuItem_Click;
                ToolStripMenuItem RefreshToolStripMenuItemVB1 = _RefreshToolStripMenuItem;

                if (RefreshToolStripMenuItemVB1 != null)
                {
                    RefreshToolStripMenuItemVB1.Click -= EvRefreshToolStripMenuItem_Click;
                }

                _RefreshToolStripMenuItem = value;
                RefreshToolStripMenuItemVB1 = _RefreshToolStripMenuItem;

                if (RefreshToolStripMenuItemVB1 != null)
                {
                    RefreshToolStripMenuItemVB1.Click += EvRefreshToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem CompareToolStripMenuItem
        {
            get { return _CompareToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvCompareToolStripMenuItem_Click = CompareToolStripMenuItem_Click;
                ToolStripMenuItem CompareToolStripMenuItemVB1 = _CompareToolStripMenuItem;

                if (CompareToolStripMenuItemVB1 != null)
                {
                    CompareToolStripMenuItemVB1.Click -= EvCompareToolStripMenuItem_Click;
                }

                _CompareToolStripMenuItem = value;
                CompareToolStripMenuItemVB1 = _CompareToolStripMenuItem;

                if (CompareToolStripMenuItemVB1 != null)
                {
                    CompareToolStripMenuItemVB1.Click += EvCompareToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem ExportToMainGUIToolStripMenuItem
        {
            get { return _ExportToMainGUIToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvExportToMainGUIToolStripMenuItem_Click = ExportToMainGUIToolStripMenuItem_Click;
                ToolStripMenuItem ExportToMainGUIToolStripMenuItemVB1 = _ExportToMainGUIToolStripMenuItem;

                if (ExportToMainGUIToolStripMenuItemVB1 != null)
                {
                    ExportToMainGUIToolStripMenuItemVB1.Click -= EvExportToMainGUIToolStripMenuItem_Click;
                }

                _ExportToMainGUIToolStripMenuItem = value;
                ExportToMainGUIToolStripMenuItemVB1 = _ExportToMainGUIToolStripMenuItem;

                if (ExportToMainGUIToolStripMenuItemVB1 != null)
                {
                    ExportToMainGUIToolStripMenuItemVB1.Click += EvExportToMainGUIToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem I2CToolStripMenuItem { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem ReadToolStripMenuItem
        {
            get { return _ReadToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvReadToolStripMenuItem_Click = ReadToolStripMenuItem_Click;
                ToolStripMenuItem ReadToolStripMenuItemVB1 = _ReadToolStripMenuItem;

                if (ReadToolStripMenuItemVB1 != null)
                {
                    ReadToolStripMenuItemVB1.Click -= EvReadToolStripMenuItem_Click;
                }

                _ReadToolStripMenuItem = value;
                ReadToolStripMenuItemVB1 = _ReadToolStripMenuItem;

                if (ReadToolStripMenuItemVB1 != null)
                {
                    ReadToolStripMenuItemVB1.Click += EvReadToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem WriteToolStripMenuItem
        {
            get { return _WriteToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvWriteToolStripMenuItem_Click = WriteToolStripMenuItem_Click;
                ToolStripMenuItem WriteToolStripMenuItemVB1 = _WriteToolStripMenuItem;

                if (WriteToolStripMenuItemVB1 != null)
                {
                    WriteToolStripMenuItemVB1.Click -= EvWriteToolStripMenuItem_Click;
                }

                _WriteToolStripMenuItem = value;
                WriteToolStripMenuItemVB1 = _WriteToolStripMenuItem;

                if (WriteToolStripMenuItemVB1 != null)
                {
                    WriteToolStripMenuItemVB1.Click += EvWriteToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ProgressBar pbStatus { get; set; }

        internal virtual System.Windows.Forms.ToolStripMenuItem ConfigServerToolStripMenuItem
        {
            get { return _ConfigServerToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvConfigServerToolStripMenuItem_Click = ConfigServerToolStripMenuItem_Click;
                ToolStripMenuItem ConfigServerToolStripMenuItemVB1 = _ConfigServerToolStripMenuItem;

                if (ConfigServerToolStripMenuItemVB1 != null)
                {
                    ConfigServerToolStripMenuItemVB1.Click -= EvConfigServerToolStripMenuItem_Click;
                }

                _ConfigServerToolStripMenuItem = value;
                ConfigServerToolStripMenuItemVB1 = _ConfigServerToolStripMenuItem;

                if (ConfigServerToolStripMenuItemVB1 != null)
                {
                    ConfigServerToolStripMenuItemVB1.Click += EvConfigServerToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuExport
        {
            get { return _MnuExport; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMnuExport_Click = MnuExport_Click;
                ToolStripMenuItem MnuExportVB1 = _MnuExport;

                if (MnuExportVB1 != null)
                {
                    MnuExportVB1.Click -= EvMnuExport_Click;
                }

                _MnuExport = value;
                MnuExportVB1 = _MnuExport;

                if (MnuExportVB1 != null)
                {
                    MnuExportVB1.Click += EvMnuExport_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem PrintExistedCMToolStripMenuItem
        {
            get { return _PrintExistedCMToolStripMenuItem; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvPrintExistedCMToolStripMenuItem_Click = PrintExistedCMToolStripMenuItem_Click;
                ToolStripMenuItem PrintExistedCMToolStripMenuItemVB1 = _PrintExistedCMToolStripMenuItem;

                if (PrintExistedCMToolStripMenuItemVB1 != null)
                {
                    PrintExistedCMToolStripMenuItemVB1.Click -= EvPrintExistedCMToolStripMenuItem_Click;
                }

                _PrintExistedCMToolStripMenuItem = value;
                PrintExistedCMToolStripMenuItemVB1 = _PrintExistedCMToolStripMenuItem;

                if (PrintExistedCMToolStripMenuItemVB1 != null)
                {
                    PrintExistedCMToolStripMenuItemVB1.Click += EvPrintExistedCMToolStripMenuItem_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuRemove
        {
            get { return _MnuRemove; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMnuRemove_Click = MnuRemove_Click;
                ToolStripMenuItem MnuRemoveVB1 = _MnuRemove;

                if (MnuRemoveVB1 != null)
                {
                    MnuRemoveVB1.Click -= EvMnuRemove_Click;
                }

                _MnuRemove = value;
                MnuRemoveVB1 = _MnuRemove;

                if (MnuRemoveVB1 != null)
                {
                    MnuRemoveVB1.Click += EvMnuRemove_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.ToolStripMenuItem MnuFreezeSave
        {
            get { return _MnuFreezeSave; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler EvMnuFreezeSave_Click = MnuFreezeSave_Click;
                ToolStripMenuItem MnuFreezeSaveVB1 = _MnuFreezeSave;

                if (MnuFreezeSaveVB1 != null)
                {
                    MnuFreezeSaveVB1.Click -= EvMnuFreezeSave_Click;
                }

                _MnuFreezeSave = value;
                MnuFreezeSaveVB1 = _MnuFreezeSave;

                if (MnuFreezeSaveVB1 != null)
                {
                    MnuFreezeSaveVB1.Click += EvMnuFreezeSave_Click;
                }
            }
        }

        internal virtual System.Windows.Forms.CheckBox chkIncludeID { get; set; }
    }
}
