using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    public partial class FrmCodingMatrix : System.Windows.Forms.Form
    {
        internal virtual System.Windows.Forms.ToolStripMenuItem PrintDatagridToolStripMenuItem
        {
            get { return _PrintDatagridToolStripMenuItem; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = PrintDatagridToolStripMenuItem_Click;
                if (_PrintDatagridToolStripMenuItem != null)
                {
                    _PrintDatagridToolStripMenuItem.Click -= obj;
                }

                _PrintDatagridToolStripMenuItem = value;
                if (_PrintDatagridToolStripMenuItem != null)
                {
                    _PrintDatagridToolStripMenuItem.Click += obj;
                }
            }
        }

        internal virtual System.Drawing.Printing.PrintDocument PrintDocument1
        {
            get { return _PrintDocument1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                System.Drawing.Printing.PrintPageEventHandler obj = PrintDocument1_PrintPage;
                if (_PrintDocument1 != null)
                {
                    _PrintDocument1.PrintPage -= obj;
                }

                _PrintDocument1 = value;
                if (_PrintDocument1 != null)
                {
                    _PrintDocument1.PrintPage += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.Label Label4
        {
            get { return _Label4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Label4 = value;
            }
        }

        internal virtual System.Windows.Forms.TextBox txtRev
        {
            get { return _txtRev; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                KeyPressEventHandler obj = Tbproductname_KeyPress;
                EventHandler obj2 = Tbproductname_TextChanged;
                if (_txtRev != null)
                {
                    _txtRev.KeyPress -= obj;
                    _txtRev.TextChanged -= obj2;
                }

                _txtRev = value;
                if (_txtRev != null)
                {
                    _txtRev.KeyPress += obj;
                    _txtRev.TextChanged += obj2;
                }
            }
        }

        internal virtual System.Windows.Forms.ComboBox cbxCodingMode
        {
            get { return _cbxCodingMode; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = cbxCodingMode_SelectedIndexChanged;
                if (_cbxCodingMode != null)
                {
                    _cbxCodingMode.SelectedIndexChanged -= obj;
                }

                _cbxCodingMode = value;
                if (_cbxCodingMode != null)
                {
                    _cbxCodingMode.SelectedIndexChanged += obj;
                }
            }
        }

        internal virtual System.Windows.Forms.DataGridView DataGridView1
        {
            get { return _DataGridView1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _DataGridView1 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column1
        {
            get { return _Column1; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column1 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column2
        {
            get { return _Column2; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column2 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column3
        {
            get { return _Column3; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column3 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column4
        {
            get { return _Column4; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column4 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column5
        {
            get { return _Column5; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column5 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column6
        {
            get { return _Column6; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column6 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column7
        {
            get { return _Column7; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column7 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column8
        {
            get { return _Column8; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column8 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column9
        {
            get { return _Column9; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column9 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column10
        {
            get { return _Column10; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column10 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column11
        {
            get { return _Column11; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column11 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column12
        {
            get { return _Column12; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column12 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column13
        {
            get { return _Column13; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column13 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column14
        {
            get { return _Column14; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column14 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column15
        {
            get { return _Column15; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column15 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column16
        {
            get { return _Column16; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column16 = value;
            }
        }

        internal virtual System.Windows.Forms.DataGridViewTextBoxColumn Column17
        {
            get { return _Column17; }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {

                _Column17 = value;
            }
        }


        public string CMIPath => PathCoding + @"\CMI";


        public string TXTPath => PathCoding + @"\TXT";


        public string IACTPath => PathCoding + @"\IACT";

        public void SetUpDown(UpDownType type)
        {
            switch (type)
            {
                case UpDownType.None:
                    {
                        lblStatus.Visible = false;
                        break;
                    }

                case UpDownType.Download:
                    {
                        lblStatus.Text = "Downloading";
                        lblStatus.Visible = true;
                        break;
                    }

                default:
                    {
                        lblStatus.Text = "Uploading";
                        lblStatus.Visible = true;
                        break;
                    }
            }

            Application.DoEvents();
        }


        private void Tbproductname_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Strings.UCase(e.KeyChar);
            if (e.KeyChar == '"' | Operators.CompareString(Conversions.ToString(e.KeyChar), @"\", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "*", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "/", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "?", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "|", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), ":", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "<", TextCompare: false) == 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), ">", TextCompare: false) == 0)
            {
                e.KeyChar = '\0';
            }
        }

        public void updateProductFullName()
        {
            tbproductfullname.Text = Tbproductname.Text + ((!chkIncludeID.Checked) ? "" : Tbdeviceid.Text) + (((Operators.CompareString(txtRev.Text, "", TextCompare: false) != 0) & !cbxCodingMode.SelectedIndex.Equals(1)) ? ("." + txtRev.Text) : "");
        }

        private void Tbproductname_TextChanged(object sender, EventArgs e)
        {
            updateProductFullName();
        }

        private void cbxCodingMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateProductFullName();
            if (cbxCodingMode.SelectedIndex.Equals(1))
            {
                txtRev.Enabled = false;
            }
            else
            {
                txtRev.Enabled = true;
            }
        }

        private void Tbdeviceid_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = Strings.UCase(e.KeyChar);
            if ((Operators.CompareString(Conversions.ToString(e.KeyChar), "0", TextCompare: false) >= 0 & Operators.CompareString(Conversions.ToString(e.KeyChar), "9", TextCompare: false) <= 0 | Operators.CompareString(Conversions.ToString(e.KeyChar), "A", TextCompare: false) >= 0 & Operators.CompareString(Conversions.ToString(e.KeyChar), "F", TextCompare: false) <= 0 | e.KeyChar.Equals('\b')) == false)
            {
                e.KeyChar = '\0';
            }
        }

        private void Chgeneratedeviceid_CheckedChanged(object sender, EventArgs e)
        {
            if (Chgeneratedeviceid.Checked)
            {
                if (MessageBox.Show("are you ready to force the Device ID?", "Device Mode", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Tbdeviceid.ReadOnly = false;
                }
                else
                {
                    Chgeneratedeviceid.Checked = false;
                }
            }
            else
            {
                Tbdeviceid.ReadOnly = true;
            }
        }

        public void LoadTemplate(DieBLO die)
        {
            if (die != null && die.DeviceGroups.count > 0)
            {       VrNewFormat = 1;
            }       
            if (die != null)
            {
                _DieCoding = die;
                PathCoding = Globals.CodingMatrixDir + _DieCoding.name;
                AddInitialCodingMatrix(_DieCoding);
                if (VrNewFormat == 1)
                { SubInitialGridviweGroupID(_DieCoding); }
                fillData1(_DieCoding);
                LoadCMI();
            }
            else
            {
                DataGridView grid = DGcoding;
                Mfunction.ClearDataGrid(ref grid);
                DGcoding = grid;
            }
        }

        public void SubInitialGridviweGroupID(DieBLO die)
        {
            int RowCount = 4;
            int[,] ArrayID = new int[4, RowCount - 1 + 1];
            string VrTemp = "";
            RowCount = die.DeviceGroups.count;

            DataGridView1.RowCount = RowCount;
            DataGridView grid = DataGridView1;
            Mfunction.ClearDataGrid(ref grid);
            DataGridView1 = grid;
            int j = RowCount - 1;

            for (int i = 0; i <= j; i += 1)
            {
                int q = die.DeviceGroups.Item[i].I2CAddresses.Count - 1;

                for (int k = 0; k <= q; k++)
                {
                    VrTemp = VrTemp + Conversion.Hex(die.DeviceGroups.Item[i].I2CAddresses[k]);
                    if (!k.Equals(die.DeviceGroups.Item[i].I2CAddresses.Count - 1))
                    {
                        VrTemp = VrTemp + ", ";
                    }
                }
                DataGridView1[2, i].Value = VrTemp;
                VrTemp = "";
            }
            int m = 0;

            do
            {
                int p = RowCount - 1;

                for (int l = 0; l <= p; l += 1)
                {
                    DataGridView1[0, l].Value = l + 1;
                    DataGridView1[1, l].Value = die.DeviceGroups.Item[l].GroupID;
                    DataGridView1[3, l].Value = Conversion.Hex(die.DeviceGroups.Item[l].ScanAddress);
                }
                m++;
            }
            while (m <= 3);
        }

        public void LoadCMI()
        {
            if (! Directory.Exists(CMIPath))
            {
                Directory.CreateDirectory(CMIPath);
            }

            string[] files = Directory.GetFiles(CMIPath + @"\", "*.cmi");
            lstCodingmatrix.Items.Clear();
            lstCodingmatrix.Items.Add("None");
            foreach (string path in files)
            {
                lstCodingmatrix.Items.Add(Path.GetFileNameWithoutExtension(path));
            }

            try
            {
                if (lstCodingmatrix.Items.Count > 0)
                {
                    lstCodingmatrix.SelectedIndex = -1;
                    lstCodingmatrix.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                ProjectData.ClearProjectError();
            }
        }

        private void lstCodingmatrix_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstCodingmatrix.SelectedIndex < 0)
            {
                return;
            }

            string fileName = CMIPath + @"\" + lstCodingmatrix.Text + ".cmi";
            if (lstCodingmatrix.SelectedIndex > 0)
            {
                if (!OpenReferenceCMI(fileName))
                {
                    if (MessageBox.Show(lstCodingmatrix.Text + ".cmi is not based on " + _DieCoding.name + " .Do you want to remove it?", "Invalid Product", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        RemoveSelectCMI();
                    }
                }
            }
            else
            {
                AddInitialCodingMatrix(_DieCoding);
                fillData1(_DieCoding);
            }
        }

        public void RemoveSelectCMI()
        {
            RemoveFile(TXTPath + @"\" + lstCodingmatrix.Text + ".txt", false);
            RemoveFile(IACTPath + @"\" + lstCodingmatrix.Text + ".iact", false);
            if (RemoveFile(CMIPath + @"\" + lstCodingmatrix.Text + ".cmi"))
            {
                LoadCMI();
            }
        }

        public bool RemoveFile(string path, bool warning = true)
        {
            bool result;
            try
            {
                File.SetAttributes(path, FileAttributes.Normal);
                File.Delete(path);
                result = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception ex2 = ex;
                if (warning)
                {
                    MessageBox.Show(ex2.Message);
                }
                result = false;
                ProjectData.ClearProjectError();
            }
            return result;
        }

        public void AddInitialCodingMatrix(DieBLO die)
        {
            try
            {
                ListAddress = new List<long>();
                int VrCount = 0;

                Refresh_DG();

                int num = die.instances.count - 1;

                for (int i = 0; i <= num; i += 1)
                {
                    VrCount += die.instances.Item[i].ByteAddress.Count;
                }

                if (VrCount <= 0)
                {
                    return;
                }

                DGcoding.RowCount = VrCount;

                DataGridView grid = DGcoding;
                Mfunction.ClearDataGrid(ref grid);
                DGcoding = grid;

                int VrRow = -1;

                int num2 = die.instances.count - 1;

                for (int i = 0; i <= num2; i += 1)
                {
                    TileBLO tileBLO = Globals.TileBuf.GetTilebyName(die.instances.Item[i].tile_name);
                    if (tileBLO != null)
                    {
                        VrCount = -1;

                        int num4 = tileBLO.registers.Count - 1;

                        for (int j = 0; j <= num4; j += 1)
                        {
                            int num5 = tileBLO.registers.Item[j].Bytes.count - 1;

                            for (int k = 0; k <= num5; k += 1)
                            {
                                VrRow++;
                                VrCount++;
                                ByteBLO byteBLO = tileBLO.registers.Item[j].Bytes.Item[k];
                                DGcoding[0, VrRow].Style.ForeColor = colorLevel[byteBLO.access];
                                DGcoding[0, VrRow].Value = byteBLO.name;

                                if (die.DeviceGroups.count > 0)
                                {
                                    ListAddress.Add(die.instances.Item[i].ByteAddress[VrCount] + die.instances.Item[i].ByteDeviceGroup[VrCount].GroupID * 256 + die.instances.Item[i].expansion[VrCount] * 65536);
                                    DGcoding[11, VrRow].Value = byteBLO.groupID.GroupID;
                                    DGcoding[12, VrRow].Value = byteBLO.expansion;
                                    byte col = 2;
                                    do
                                    {
                                        if (byteBLO.expansion == 1)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.Cyan;
                                        }

                                        if (byteBLO.expansion == 2)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.CornflowerBlue;
                                        }
                                        if (byteBLO.expansion == 3)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.Yellow;
                                        }
                                        if (byteBLO.expansion == 4)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.LemonChiffon;
                                        }
                                       if (byteBLO.expansion == 5)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.Green;
                                        }
                                        if (byteBLO.expansion == 6)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.GreenYellow;
                                        }
                                        if (byteBLO.expansion == 7)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.LightGreen;
                                        }

                                       if (byteBLO.expansion == 8)
                                        {
                                            DGcoding[col, VrRow].Style.BackColor = Color.Orange;
                                        }

                                        DGcoding[10, VrRow].Style.BackColor = Color.LightYellow;
                                        col++;
                                    }
                                    while (col <= 12);
                                }
                                else
                                {
                                    ListAddress.Add(unchecked((uint)die.instances.Item[i].ByteAddress[VrCount]));
                                    DGcoding[11, VrRow].Value = "x";
                                    DGcoding[12, VrRow].Value = "x";
                                }

                                DGcoding[1, VrRow].Value = Mfunction.Hexval(die.instances.Item[i].ByteAddress[VrCount]);
                                int num6 = die.instances.Item[i].BitSetting[VrCount].Count - 1;

                                for (int l = 0; l <= num6; l += 1)
                                {
                                    if (l <= 7)
                                    {
                                        int num7 = die.instances.Item[i].BitSetting[VrCount][l];
                                        switch (num7)
                                        {
                                            case 1:
                                                DGcoding[9 - l, VrRow].Value = "1";
                                                break;

                                            case 5:
                                                DGcoding[9 - l, VrRow].Value = "R";
                                                break;

                                            case 6:
                                                if ((unchecked((uint)byteBLO.GetDefault()) & (long)Math.Round(Math.Pow(2.0, l))) > 0L)
                                                {
                                                    DGcoding[9 - l, VrRow].Value = "TRIM1";
                                                }
                                                else
                                                {
                                                    DGcoding[9 - l, VrRow].Value = "TRIM";
                                                }

                                                break;

                                            default:
                                                DGcoding[9 - l, VrRow].Value = "0";
                                                break;
                                        }
                                        DGcoding[9 - l, VrRow].Style.ForeColor = Color.Black;
                                    }
                                }
                                byteBLO = null;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
              ProjectData.SetProjectError(ex);
                  Exception ex2 = ex;
                 MessageBox.Show(ex.Message, "Coding Matrix");
                 ProjectData.ClearProjectError();
            }
        }

        public void fillData1(DieBLO die)
        {
            int num = die.instances.count - 1;

            for (int i = 0; i <= num; i += 1)
            {
                TileInstanceBLO tile = die.instances.Item[i];
                int num2 = tile.ByteAddress.Count - 1;

                for (int j = 0; j <= num2; j += 1)
                {
                    if (die.DeviceGroups.count > 0)
                    {
                        SetRegister1(tile.ByteAddress[j], tile.ByteValue[j], tile.ByteDeviceGroup[j].GroupID, tile.expansion[j]);
                    }
                    else
                    {
                        SetRegister1(tile.ByteAddress[j], tile.ByteValue[j], 0, tile.expansion[j]);
                    }
                }
                tile = null;
            }
        }

        private int GetRowByAddress1(byte addr, byte groupID, byte expansion)
        {
            return ListAddress.IndexOf((groupID * 256 + addr + (expansion * 65536)));
        }

        private void SetRegister1(byte addr, byte val, byte VrGroup, byte VrExtend)
        {
            int rowByAddress = GetRowByAddress1(addr, VrGroup, VrExtend);
            if (rowByAddress >= 0)
            {
                SetRowData1(rowByAddress, val, VrGroup, VrExtend);
            }
        }
    }
}
