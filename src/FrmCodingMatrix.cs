/*
 * Edits a die's coding matrix in DGcoding and exchanges it with .cmi files, the chip and an FTP
 * server. Grid row i matches entry i of RowBytes (instances with a known tile, one row per byte).
 * I2C read and write, .iact writing and export to the main window rely on that match. After a bit
 * cell is edited, its key filter and validation run and the value column is rebuilt from the 0/1
 * bits, while bits with other codes keep their state from the value column. Saved files are
 * accepted back only when they name the same die and have as many rows as the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The coding matrix of a die: its layout, the bit-cell input filter, the .cmi files (with
    /// their .txt and .iact companions), printing, the chip over I2C and the FTP exchange.
    /// A .cmi is XML: the die name, the product fields and one Row per register byte (name,
    /// address, group, expansion, the codes of bit 7 to bit 0, the value in hex).
    /// </summary>
    public partial class FrmCodingMatrix
    {
        /// <summary>
        /// Passed to SetUpDown: Transfer sets Download or Upload for the length of a transfer and
        /// None when it ends.
        /// </summary>
        public enum UpDownType
        {
            None,
            Download,
            Upload
        }

        /// <summary>
        /// The next grid row to print, kept between PrintPage calls and set back to 0 after the
        /// last page.
        /// </summary>
        private int printRow;

        /// <summary>
        /// The order of DGcoding's columns here fixes the indexes used in the rest of the form: 0
        /// name, 1 address, 2 to 9 bit 7 to bit 0, 10 value, 11 group and 12 expansion.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MenuStrip1 = new MenuStrip();
            MnuFile = new ToolStripMenuItem { Text = "&File" };
            OpenToolStripMenuItem = new ToolStripMenuItem { Text = "&Open..." };
            ReferenceToolStripMenuItem = new ToolStripMenuItem { Text = "&Reference" };
            CodingMatrixToolStripMenuItem = new ToolStripMenuItem { Text = "&Coding Matrix..." };
            MixtureToolStripMenuItem = new ToolStripMenuItem { Text = "&Mixture..." };
            MnuFreezeSave = new ToolStripMenuItem { Text = "Freeze && &Save" };
            MnuExport = new ToolStripMenuItem { Text = "&Export..." };
            MnuRemove = new ToolStripMenuItem { Text = "Re&move" };
            RefreshToolStripMenuItem = new ToolStripMenuItem { Text = "Re&fresh" };
            CompareToolStripMenuItem = new ToolStripMenuItem { Text = "Com&pare..." };
            ExportToMainGUIToolStripMenuItem = new ToolStripMenuItem { Text = "Export to &Main GUI" };
            PrintToolStripMenuItem = new ToolStripMenuItem { Text = "&Print Report" };
            PrintExistedCMToolStripMenuItem = new ToolStripMenuItem { Text = "Print Existing &CM" };
            PrintDatagridToolStripMenuItem = new ToolStripMenuItem { Text = "Print &Grid" };
            ExitToolStripMenuItem = new ToolStripMenuItem { Text = "E&xit" };
            DatabaseToolStripMenuItem = new ToolStripMenuItem { Text = "&Database" };
            mnuUploadSelected = new ToolStripMenuItem { Text = "Upload &Selected" };
            mnuUploadProduct = new ToolStripMenuItem { Text = "Upload &Product" };
            MnuUpdateLocal = new ToolStripMenuItem { Text = "&Update Local" };
            MnuDownloadProduct = new ToolStripMenuItem { Text = "&Download Product" };
            mnuDownloadFTP = new ToolStripMenuItem { Text = "Download from &FTP" };
            ConfigServerToolStripMenuItem = new ToolStripMenuItem { Text = "&Config Server..." };
            I2CToolStripMenuItem = new ToolStripMenuItem { Text = "&I2C" };
            ReadToolStripMenuItem = new ToolStripMenuItem { Text = "&Read" };
            WriteToolStripMenuItem = new ToolStripMenuItem { Text = "&Write" };
            DGcoding = new DataGridView();
            DataGridView1 = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn { HeaderText = "No", Width = 35 };
            Column2 = new DataGridViewTextBoxColumn { HeaderText = "Group ID", Width = 60 };
            Column3 = new DataGridViewTextBoxColumn { HeaderText = "I2C Address", Width = 100 };
            Column4 = new DataGridViewTextBoxColumn { HeaderText = "Scan", Width = 50 };
            Column5 = new DataGridViewTextBoxColumn { HeaderText = "Name", Width = 140, ReadOnly = true };
            Column6 = new DataGridViewTextBoxColumn { HeaderText = "Address", Width = 60, ReadOnly = true };
            Column7 = new DataGridViewTextBoxColumn { HeaderText = "Bit7", Width = 48 };
            Column8 = new DataGridViewTextBoxColumn { HeaderText = "Bit6", Width = 48 };
            Column9 = new DataGridViewTextBoxColumn { HeaderText = "Bit5", Width = 48 };
            Column10 = new DataGridViewTextBoxColumn { HeaderText = "Bit4", Width = 48 };
            Column11 = new DataGridViewTextBoxColumn { HeaderText = "Bit3", Width = 48 };
            Column12 = new DataGridViewTextBoxColumn { HeaderText = "Bit2", Width = 48 };
            Column13 = new DataGridViewTextBoxColumn { HeaderText = "Bit1", Width = 48 };
            Column14 = new DataGridViewTextBoxColumn { HeaderText = "Bit0", Width = 48 };
            Column15 = new DataGridViewTextBoxColumn { HeaderText = "Value", Width = 50, ReadOnly = true };
            Column16 = new DataGridViewTextBoxColumn { HeaderText = "Group", Width = 50, ReadOnly = true };
            Column17 = new DataGridViewTextBoxColumn { HeaderText = "Expansion", Width = 65, ReadOnly = true };
            Gbproduct = new GroupBox();
            Label1 = new Label();
            Tbproductname = new TextBox();
            Label2 = new Label();
            Tbdeviceid = new TextBox();
            Chgeneratedeviceid = new CheckBox();
            TbDID = new TextBox();
            Label3 = new Label();
            Tbproductaddress = new TextBox();
            Label4 = new Label();
            txtRev = new TextBox();
            Label5 = new Label();
            cbxCodingMode = new ComboBox();
            chkIncludeID = new CheckBox();
            Label6 = new Label();
            tbproductfullname = new Label();
            Chkact = new CheckBox();
            Chbtxt = new CheckBox();
            lstCodingmatrix = new ListBox();
            lblStatus = new Label();
            pbStatus = new ProgressBar();
            PrintDocument1 = new PrintDocument();
            MenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DGcoding).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).BeginInit();
            Gbproduct.SuspendLayout();
            SuspendLayout();
            //
            // MenuStrip1
            //
            MenuStrip1.Items.AddRange(new ToolStripItem[] { MnuFile, DatabaseToolStripMenuItem, I2CToolStripMenuItem });
            MenuStrip1.Location = new Point(0, 0);
            MenuStrip1.Name = "MenuStrip1";
            MenuStrip1.Size = new Size(1000, 24);
            ReferenceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { CodingMatrixToolStripMenuItem, MixtureToolStripMenuItem });
            MnuFile.DropDownItems.AddRange(new ToolStripItem[] { OpenToolStripMenuItem, ReferenceToolStripMenuItem, MnuFreezeSave, MnuExport, MnuRemove, RefreshToolStripMenuItem, CompareToolStripMenuItem, ExportToMainGUIToolStripMenuItem, new ToolStripSeparator(), PrintToolStripMenuItem, PrintExistedCMToolStripMenuItem, PrintDatagridToolStripMenuItem, new ToolStripSeparator(), ExitToolStripMenuItem });
            DatabaseToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { mnuUploadSelected, mnuUploadProduct, MnuUpdateLocal, MnuDownloadProduct, mnuDownloadFTP, new ToolStripSeparator(), ConfigServerToolStripMenuItem });
            I2CToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { ReadToolStripMenuItem, WriteToolStripMenuItem });
            //
            // DGcoding
            //
            DGcoding.AllowUserToAddRows = false;
            DGcoding.AllowUserToDeleteRows = false;
            DGcoding.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DGcoding.Columns.AddRange(new DataGridViewColumn[] { Column5, Column6, Column7, Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column16, Column17 });
            DGcoding.Location = new Point(12, 30);
            DGcoding.Name = "DGcoding";
            DGcoding.RowHeadersVisible = false;
            DGcoding.Size = new Size(692, 620);
            DGcoding.TabIndex = 0;
            DGcoding.CellEndEdit += DGcoding_CellEndEdit;
            //
            // Gbproduct
            //
            Gbproduct.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Gbproduct.Controls.AddRange(new Control[] { Label1, Tbproductname, Label2, Tbdeviceid, Chgeneratedeviceid, TbDID, Label3, Tbproductaddress, Label4, txtRev, Label5, cbxCodingMode, chkIncludeID, Label6, tbproductfullname });
            Gbproduct.Location = new Point(712, 30);
            Gbproduct.Name = "Gbproduct";
            Gbproduct.Size = new Size(276, 236);
            Gbproduct.TabIndex = 1;
            Gbproduct.TabStop = false;
            Gbproduct.Text = "Product";
            Label1.Location = new Point(8, 22);
            Label1.Size = new Size(90, 18);
            Label1.Text = "Product Name";
            Tbproductname.Location = new Point(104, 19);
            Tbproductname.Name = "Tbproductname";
            Tbproductname.Size = new Size(160, 20);
            Label2.Location = new Point(8, 49);
            Label2.Size = new Size(90, 18);
            Label2.Text = "Device ID";
            Tbdeviceid.Location = new Point(104, 46);
            Tbdeviceid.Name = "Tbdeviceid";
            Tbdeviceid.ReadOnly = true;
            Tbdeviceid.Size = new Size(70, 20);
            Chgeneratedeviceid.Location = new Point(180, 46);
            Chgeneratedeviceid.Name = "Chgeneratedeviceid";
            Chgeneratedeviceid.Size = new Size(90, 20);
            Chgeneratedeviceid.Text = "Force ID";
            TbDID.Location = new Point(104, 46);
            TbDID.Name = "TbDID";
            TbDID.Size = new Size(70, 20);
            TbDID.Visible = false;
            Label3.Location = new Point(8, 76);
            Label3.Size = new Size(90, 18);
            Label3.Text = "I2C Address";
            Tbproductaddress.Location = new Point(104, 73);
            Tbproductaddress.Name = "Tbproductaddress";
            Tbproductaddress.Size = new Size(70, 20);
            Tbproductaddress.KeyPress += Tbdeviceid_KeyPress;
            Label4.Location = new Point(8, 103);
            Label4.Size = new Size(90, 18);
            Label4.Text = "Revision";
            txtRev.Location = new Point(104, 100);
            txtRev.Name = "txtRev";
            txtRev.Size = new Size(70, 20);
            Label5.Location = new Point(8, 130);
            Label5.Size = new Size(90, 18);
            Label5.Text = "Coding Mode";
            cbxCodingMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxCodingMode.Items.AddRange(new object[] { "With revision", "Without revision" });
            cbxCodingMode.Location = new Point(104, 127);
            cbxCodingMode.Name = "cbxCodingMode";
            cbxCodingMode.Size = new Size(160, 21);
            chkIncludeID.Location = new Point(104, 154);
            chkIncludeID.Name = "chkIncludeID";
            chkIncludeID.Size = new Size(160, 20);
            chkIncludeID.Text = "Include Device ID";
            chkIncludeID.CheckedChanged += Tbproductname_TextChanged;
            Label6.Location = new Point(8, 184);
            Label6.Size = new Size(90, 18);
            Label6.Text = "Full Name";
            tbproductfullname.BorderStyle = BorderStyle.Fixed3D;
            tbproductfullname.Location = new Point(104, 181);
            tbproductfullname.Name = "tbproductfullname";
            tbproductfullname.Size = new Size(160, 20);
            //
            // Chkact, Chbtxt
            //
            Chkact.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Chkact.Location = new Point(712, 272);
            Chkact.Name = "Chkact";
            Chkact.Size = new Size(276, 20);
            Chkact.Text = "Save I2C actions (.iact)";
            Chbtxt.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Chbtxt.Location = new Point(712, 294);
            Chbtxt.Name = "Chbtxt";
            Chbtxt.Size = new Size(276, 20);
            Chbtxt.Text = "Save text (.txt)";
            //
            // lstCodingmatrix
            //
            lstCodingmatrix.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lstCodingmatrix.Location = new Point(712, 320);
            lstCodingmatrix.Name = "lstCodingmatrix";
            lstCodingmatrix.Size = new Size(276, 186);
            lstCodingmatrix.TabIndex = 2;
            //
            // DataGridView1
            //
            DataGridView1.AllowUserToAddRows = false;
            DataGridView1.AllowUserToDeleteRows = false;
            DataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DataGridView1.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3, Column4 });
            DataGridView1.Location = new Point(712, 512);
            DataGridView1.Name = "DataGridView1";
            DataGridView1.ReadOnly = true;
            DataGridView1.RowHeadersVisible = false;
            DataGridView1.Size = new Size(276, 100);
            DataGridView1.TabIndex = 3;
            //
            // lblStatus, pbStatus
            //
            lblStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblStatus.Location = new Point(712, 620);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(90, 20);
            lblStatus.Visible = false;
            pbStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pbStatus.Location = new Point(808, 620);
            pbStatus.Name = "pbStatus";
            pbStatus.Size = new Size(180, 20);
            //
            // FrmCodingMatrix
            //
            ClientSize = new Size(1000, 660);
            Controls.AddRange(new Control[] { DGcoding, Gbproduct, Chkact, Chbtxt, lstCodingmatrix, DataGridView1, lblStatus, pbStatus, MenuStrip1 });
            MainMenuStrip = MenuStrip1;
            Name = "FrmCodingMatrix";
            Text = "Coding Matrix";
            MenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DGcoding).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataGridView1).EndInit();
            Gbproduct.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private void FrmCodingMatrix_Load(object sender, EventArgs e)
        {
            // Starts on the first coding mode and with no transfer in progress.
            cbxCodingMode.SelectedIndex = 0;
            SetUpDown(UpDownType.None);
        }

        // ---- The bit cells ----

        private void DGcoding_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid reuses its editing TextBox from cell to cell, so the key handler is removed
            // first and added again only for bit columns 2 to 9. This keeps it from being attached
            // twice or remaining on other columns.
            TextBox box = e.Control as TextBox;
            if (box == null)
            {
                return;
            }
            box.KeyPress -= Coding_KeyPress;
            currentrow = DGcoding.CurrentCell.RowIndex;
            currentCol = DGcoding.CurrentCell.ColumnIndex;
            if (currentCol >= 2 && currentCol <= 9)
            {
                box.KeyPress += Coding_KeyPress;
            }
        }

        /// <summary>Lets through only letters of codingFilter that keep the text a prefix in codingFilterPre.</summary>
        private void Coding_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control keys such as Backspace always pass.
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            TextBox box = (TextBox)sender;
            string key = char.ToLower(e.KeyChar).ToString();
            // Builds the text the box would hold after the key replaces the selection, in lower
            // case. Example: "xbc" with "b" selected and "a" typed gives "xac". The key passes
            // only when "a" is in codingFilter and "xac" is in codingFilterPre.
            string next = (box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, key)).ToLower();
            e.Handled = Array.IndexOf(codingFilter, key) < 0 || Array.IndexOf(codingFilterPre, next) < 0;
        }

        /// <summary>An edited bit takes an upper-case code of CodingValid, or "0"; the row's value follows its 0/1 bits.</summary>
        private void DGcoding_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 2 || e.ColumnIndex > 9)
            {
                return;
            }
            string code = Strings.UCase(Convert.ToString(DGcoding[e.ColumnIndex, e.RowIndex].Value));
            // Typed codes are upper-cased. A code not found in CodingValid becomes "0", and the
            // value column is then recomputed from the row's bits.
            DGcoding[e.ColumnIndex, e.RowIndex].Value = Array.IndexOf(CodingValid, code) >= 0 ? code : "0";
            DGcoding[10, e.RowIndex].Value = Mfunction.Hexval(RowValue(e.RowIndex));
        }

        /// <summary>The row's value: its 0/1 bits, the other bits as the value column holds them.</summary>
        private byte RowValue(int row)
        {
            // Starts from the value column, so bits whose code is not 0 or 1 keep their current
            // state. Column 9 - bit maps bit 0 to column 9 and bit 7 to column 2. Example: value
            // FF, Bit7 "0", Bit0 "1", other bits with other codes gives 0x7F.
            int value = Mfunction.HEX_TO_DEC(Convert.ToString(DGcoding[10, row].Value));
            for (int bit = 0; bit <= 7; bit++)
            {
                string code = Convert.ToString(DGcoding[9 - bit, row].Value);
                if (code == "1")
                {
                    value |= 1 << bit;
                }
                else if (code == "0")
                {
                    value &= ~(1 << bit);
                }
            }
            return (byte)value;
        }

        public void Refresh_DG()
        {
            DGcoding.Rows.Clear();
        }

        /// <summary>Shows val in the row: the value column and the row's 0/1 bits (R and TRIM cells stay).</summary>
        public void SetRowData1(int row, byte val, byte group, byte expansion)
        {
            if (row < 0 || row >= DGcoding.RowCount)
            {
                return;
            }
            // Writes the value first, then sets only the cells holding 0 or 1 to the bits of val.
            // RowValue then still yields val, because the other bits come from the value column.
            DGcoding[10, row].Value = Mfunction.Hexval(val);
            for (int bit = 0; bit <= 7; bit++)
            {
                string code = Convert.ToString(DGcoding[9 - bit, row].Value);
                if (code == "0" || code == "1")
                {
                    DGcoding[9 - bit, row].Value = (val & (1 << bit)) != 0 ? "1" : "0";
                }
            }
        }

        /// <summary>Per grid row, the die instance and the index of its byte (the order of AddInitialCodingMatrix).</summary>
        private List<KeyValuePair<TileInstanceBLO, int>> RowBytes()
        {
            // Instances whose tile TileBuf does not find add no rows. Rows follow the instance
            // order and then the byte index, and callers index this list by grid row, so it must
            // follow the same order as the grid rows.
            List<KeyValuePair<TileInstanceBLO, int>> rows = new List<KeyValuePair<TileInstanceBLO, int>>();
            foreach (TileInstanceBLO instance in _DieCoding.instances.Item)
            {
                if (Globals.TileBuf.GetTilebyName(instance.tile_name) != null)
                {
                    for (int k = 0; k < instance.ByteAddress.Count; k++)
                    {
                        rows.Add(new KeyValuePair<TileInstanceBLO, int>(instance, k));
                    }
                }
            }
            return rows;
        }

        // ---- .cmi files ----

        private XmlNode ReadCmi(string fileName)
        {
            // Gives null for an unreadable file, malformed XML, or a document with no CMI root.
            try
            {
                return ImportDatabase.Load(fileName).SelectSingleNode("/CMI");
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException)
            {
                return null;
            }
        }

        /// <summary>The rows of a .cmi when it belongs to the die and has one row per grid row, else null.</summary>
        private XmlNodeList CmiRows(XmlNode cmi)
        {
            // Returns null when the die names differ, compared with Mfunction.Compare, or when the
            // file's row count differs from the grid's. Callers apply rows by index, so only an
            // exact match is safe to use.
            if (cmi == null || !Mfunction.Compare(cmi.SelectSingleNode("./DieName")?.InnerText, _DieCoding.name))
            {
                return null;
            }
            XmlNodeList rows = cmi.SelectNodes("./Rows/Row");
            return rows.Count == DGcoding.RowCount ? rows : null;
        }

        private static string Field(XmlNode node, string name)
        {
            XmlNode child = node.SelectSingleNode("./" + name);
            // A missing child reads as "". For example, CodingMode then becomes 0 through Val.
            return child == null ? "" : child.InnerText;
        }

        /// <summary>Shows a saved coding matrix (product fields, codes, values); false when it is not based on the die.</summary>
        public bool OpenReferenceCMI(string fileName)
        {
            XmlNode cmi = ReadCmi(fileName);
            XmlNodeList rows = CmiRows(cmi);
            if (rows == null)
            {
                return false;
            }
            Tbproductname.Text = Field(cmi, "ProductName");
            Tbdeviceid.Text = Field(cmi, "DeviceID");
            Tbproductaddress.Text = Field(cmi, "Address");
            txtRev.Text = Field(cmi, "Rev");
            cbxCodingMode.SelectedIndex = (int)Conversion.Val(Field(cmi, "CodingMode"));
            chkIncludeID.Checked = Globals.GetBoolean(Field(cmi, "IncludeID"));
            ApplyRows(rows, false);
            return true;
        }

        /// <summary>Takes the codes of each row (all, or with mixture only the 0/1 codes on the grid's 0/1 bits), and the values.</summary>
        private void ApplyRows(XmlNodeList rows, bool mixture)
        {
            for (int row = 0; row < rows.Count; row++)
            {
                // Codes are split on commas, and a row with fewer than eight codes leaves its
                // remaining columns unchanged. With mixture, a cell changes only when it holds 0
                // or 1 and the file's code is also 0 or 1, and the value is then recomputed.
                // Without mixture, the file's Value is taken as written.
                string[] codes = Strings.Split(Field(rows[row], "Bits"), ",");
                for (int col = 2; col <= 9 && col - 2 < codes.Length; col++)
                {
                    string code = codes[col - 2];
                    string current = Convert.ToString(DGcoding[col, row].Value);
                    if (!mixture || ((current == "0" || current == "1") && (code == "0" || code == "1")))
                    {
                        DGcoding[col, row].Value = code;
                    }
                }
                DGcoding[10, row].Value = mixture ? Mfunction.Hexval(RowValue(row)) : Field(rows[row], "Value");
            }
        }

        private void WriteCmi(string fileName)
        {
            // The value written is recomputed by RowValue rather than copied from the value
            // column.
            XmlTextWriter w = new XmlTextWriter(fileName, System.Text.Encoding.UTF8);
            w.Formatting = Formatting.Indented;
            w.WriteStartDocument();
            w.WriteStartElement("CMI");
            w.WriteElementString("DieName", _DieCoding.name);
            w.WriteElementString("ProductName", Tbproductname.Text);
            w.WriteElementString("DeviceID", Tbdeviceid.Text);
            w.WriteElementString("Address", Tbproductaddress.Text);
            w.WriteElementString("Rev", txtRev.Text);
            w.WriteElementString("CodingMode", cbxCodingMode.SelectedIndex.ToString());
            w.WriteElementString("IncludeID", Globals.BooleanToString(chkIncludeID.Checked));
            w.WriteStartElement("Rows");
            for (int row = 0; row < DGcoding.RowCount; row++)
            {
                w.WriteStartElement("Row");
                w.WriteElementString("Name", Convert.ToString(DGcoding[0, row].Value));
                w.WriteElementString("Address", Convert.ToString(DGcoding[1, row].Value));
                w.WriteElementString("Group", Convert.ToString(DGcoding[11, row].Value));
                w.WriteElementString("Expansion", Convert.ToString(DGcoding[12, row].Value));
                string[] codes = new string[8];
                for (int col = 2; col <= 9; col++)
                {
                    codes[col - 2] = Convert.ToString(DGcoding[col, row].Value);
                }
                w.WriteElementString("Bits", string.Join(",", codes));
                w.WriteElementString("Value", Mfunction.Hexval(RowValue(row)));
                w.WriteEndElement();
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }

        /// <summary>The grid as text: one line per byte, name, address, bit 7 to bit 0, value.</summary>
        private void WriteTxt(string fileName)
        {
            // Each line holds columns 0 to 9 and the recomputed value, separated by tabs, under a
            // title line and a header line.
            using (StreamWriter w = new StreamWriter(fileName))
            {
                w.WriteLine(tbproductfullname.Text + " (" + _DieCoding.name + ")");
                w.WriteLine("Name\tAddress\tBit7\tBit6\tBit5\tBit4\tBit3\tBit2\tBit1\tBit0\tValue");
                for (int row = 0; row < DGcoding.RowCount; row++)
                {
                    List<string> cells = new List<string>();
                    for (int col = 0; col <= 9; col++)
                    {
                        cells.Add(Convert.ToString(DGcoding[col, row].Value));
                    }
                    cells.Add(Mfunction.Hexval(RowValue(row)));
                    w.WriteLine(string.Join("\t", cells));
                }
            }
        }

        /// <summary>The I2C actions that code a chip with the matrix: a script of i2cWrite steps (ExecProgram runs it).</summary>
        private void WriteIact(string fileName)
        {
            // Each grid row becomes one i2cWrite with three parameters: the chip address from
            // ChipAddress, the row's address cell as displayed, and the row's value. The row count
            // must not exceed the number of RowBytes entries.
            List<KeyValuePair<TileInstanceBLO, int>> bytes = RowBytes();
            exec script = new exec { Name = tbproductfullname.Text, Description = "Codes " + _DieCoding.name + " as " + tbproductfullname.Text };
            for (int row = 0; row < DGcoding.RowCount; row++)
            {
                ffunction write = new ffunction { Name = "i2cWrite" };
                foreach (string value in new[] { Mfunction.Hexval(ChipAddress(bytes[row].Key, bytes[row].Value)), Convert.ToString(DGcoding[1, row].Value), Mfunction.Hexval(RowValue(row)) })
                {
                    write.Params.Add(new FParam { Value = value, Type = 0, Size = 1 });
                }
                script.funcs.Add(write);
            }
            script.Save(fileName);
        }

        private void MnuFreezeSave_Click(object sender, EventArgs e)
        {
            // A product full name that is blank after trimall stops the save, because it is used
            // as the file name.
            string name = tbproductfullname.Text;
            if (Mfunction.trimall(name).Length == 0)
            {
                MessageBox.Show("Enter the product name first.", "Coding Matrix");
                return;
            }
            foreach (string folder in new[] { CMIPath, TXTPath, IACTPath })
            {
                Directory.CreateDirectory(folder);
            }
            string cmi = CMIPath + "\\" + name + ".cmi";
            if (File.Exists(cmi) && MessageBox.Show(name + ".cmi exists. Replace it?", "Coding Matrix", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // After confirmation the earlier .cmi is removed first; this method sets every saved
            // .cmi to read-only.
            if (File.Exists(cmi))
            {
                RemoveFile(cmi);
            }
            WriteCmi(cmi);
            File.SetAttributes(cmi, FileAttributes.ReadOnly);
            // The .txt and .iact companions are written without an overwrite prompt.
            if (Chbtxt.Checked)
            {
                WriteTxt(TXTPath + "\\" + name + ".txt");
            }
            if (Chkact.Checked)
            {
                WriteIact(IACTPath + "\\" + name + ".iact");
            }
            // Reloads the saved list so the new name exists before it is selected.
            LoadCMI();
            lstCodingmatrix.SelectedItem = name;
        }

        private string ChooseCmi(string title)
        {
            // Opens in CMIPath when it exists and returns null when the user cancels.
            using (OpenFileDialog open = new OpenFileDialog { Title = title, Filter = "Coding matrix (*.cmi)|*.cmi", InitialDirectory = Directory.Exists(CMIPath) ? CMIPath : "" })
            {
                return open.ShowDialog() == DialogResult.OK ? open.FileName : null;
            }
        }

        private void NotBasedOnDie(string file)
        {
            MessageBox.Show(Path.GetFileName(file) + " is not based on " + _DieCoding.name + ".", "Invalid Product");
        }

        /// <summary>The rows of a chosen matrix of the same die; null when none was chosen or it is of another die (said).</summary>
        private XmlNodeList ChooseCmiRows(string title, out string file)
        {
            // Three outcomes: null file and null rows when cancelled; a file name with null rows
            // after the not-based message; otherwise the matching rows.
            file = ChooseCmi(title);
            XmlNodeList rows = file == null ? null : CmiRows(ReadCmi(file));
            if (file != null && rows == null)
            {
                NotBasedOnDie(file);
            }
            return rows;
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike Reference, opening a file also loads its product fields.
            string file = ChooseCmi("Open");
            if (file != null && !OpenReferenceCMI(file))
            {
                NotBasedOnDie(file);
            }
        }

        /// <summary>Takes the codes of a reference matrix of the same die (all of them, or mixed into the grid's 0/1 bits).</summary>
        private void Reference(bool mixture)
        {
            // Only codes and values change here; the product fields keep what the user entered.
            string file;
            XmlNodeList rows = ChooseCmiRows(mixture ? "Mixture" : "Reference", out file);
            if (rows != null)
            {
                ApplyRows(rows, mixture);
            }
        }

        private void CodingMatrixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reference(false);
        }

        private void MixtureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Reference(true);
        }

        private void MnuExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog save = new SaveFileDialog { Filter = "Text (*.txt)|*.txt", FileName = tbproductfullname.Text })
            {
                if (save.ShowDialog() == DialogResult.OK)
                {
                    WriteTxt(save.FileName);
                }
            }
        }

        private void MnuRemove_Click(object sender, EventArgs e)
        {
            // The first list entry is never treated as a saved matrix; the upload and print items
            // skip it the same way.
            if (lstCodingmatrix.SelectedIndex > 0 && MessageBox.Show("Remove " + lstCodingmatrix.Text + "?", "Coding Matrix", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                RemoveSelectCMI();
            }
        }

        private void RefreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from _DieCoding through AddInitialCodingMatrix and fillData1.
            AddInitialCodingMatrix(_DieCoding);
            fillData1(_DieCoding);
        }

        /// <summary>Marks (red) the bit cells whose codes differ from a chosen matrix of the same die.</summary>
        private void CompareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string file;
            XmlNodeList rows = ChooseCmiRows("Compare", out file);
            if (rows != null)
            {
                // The red marks stay on the grid until the next comparison recolours every bit
                // cell.
                MessageBox.Show(CompareRows(rows) + " bit(s) differ from " + Path.GetFileNameWithoutExtension(file) + ".", "Compare");
            }
        }

        private int CompareRows(XmlNodeList rows)
        {
            // Every bit cell is recoloured and counted: a missing code counts as a difference.
            // Example: two rows with only Bit3 of the second row changed gives 1.
            int differ = 0;
            for (int row = 0; row < rows.Count; row++)
            {
                string[] codes = Strings.Split(Field(rows[row], "Bits"), ",");
                for (int col = 2; col <= 9; col++)
                {
                    bool same = col - 2 < codes.Length && codes[col - 2] == Convert.ToString(DGcoding[col, row].Value);
                    DGcoding[col, row].Style.ForeColor = same ? Color.Black : Color.Red;
                    differ += same ? 0 : 1;
                }
            }
            return differ;
        }

        /// <summary>Writes the grid's values into the die's register bytes and refreshes the main window's options.</summary>
        private void ExportToMainGUIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes each row's value into its instance's ByteValue at the byte index, so the grid
            // rows must still line up with RowBytes.
            List<KeyValuePair<TileInstanceBLO, int>> bytes = RowBytes();
            for (int row = 0; row < bytes.Count; row++)
            {
                bytes[row].Key.ByteValue[bytes[row].Value] = RowValue(row);
            }
            My.MyProject.Forms.Frmmain.AfterRegisterChange();
        }

        // ---- Printing ----

        private List<string>[] ReportRows(Func<int, int, string> cell, int count)
        {
            // Each report row holds ten cells: name, address and the eight bit codes.
            List<string>[] rows = new List<string>[count];
            for (int row = 0; row < count; row++)
            {
                rows[row] = new List<string>();
                for (int col = 0; col <= 9; col++)
                {
                    rows[row].Add(cell(col, row));
                }
            }
            return rows;
        }

        private void PrintToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCodingReport report = new FrmCodingReport();
            // The report is titled with the selected saved matrix, or with the die name when no
            // saved matrix is selected.
            report.loaddata(ReportRows((col, row) => Convert.ToString(DGcoding[col, row].Value), DGcoding.RowCount), tbproductfullname.Text, lstCodingmatrix.SelectedIndex > 0 ? lstCodingmatrix.Text : _DieCoding.name);
            report.Show();
        }

        private void PrintExistedCMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (lstCodingmatrix.SelectedIndex <= 0)
            {
                MessageBox.Show("Select a saved coding matrix first.", "Coding Matrix");
                return;
            }
            XmlNode cmi = ReadCmi(CMIPath + "\\" + lstCodingmatrix.Text + ".cmi");
            XmlNodeList rows = cmi.SelectNodes("./Rows/Row");
            FrmCodingReport report = new FrmCodingReport();
            // The rows come from the saved file rather than the grid, so the report shows the
            // matrix as it was frozen.
            report.loaddata(ReportRows((col, row) => col == 0 ? Field(rows[row], "Name") : col == 1 ? Field(rows[row], "Address") : Strings.Split(Field(rows[row], "Bits"), ",")[col - 2], rows.Count), lstCodingmatrix.Text, lstCodingmatrix.Text);
            report.Show();
        }

        private void PrintDatagridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (PrintPreviewDialog preview = new PrintPreviewDialog { Document = PrintDocument1 })
            {
                preview.ShowDialog();
            }
        }

        /// <summary>Prints the grid: the product and die, then one line per byte, as many pages as it takes.</summary>
        private void PrintDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Called once per page. The title is drawn only while printRow is 0, that is, on the
            // first page. A row is drawn only if it fits fully above the bottom margin. Example:
            // if 40 rows fit on the first page, the next call starts at row 40 with no title, and
            // printRow returns to 0 once the last row is drawn.
            using (Font font = new Font("Microsoft Sans Serif", 9f))
            {
                float y = e.MarginBounds.Top;
                float lineHeight = font.GetHeight(e.Graphics) + 4;
                // One width for each printed column 0 to 10: name, address, eight bits, then the
                // value.
                float[] widths = { 150, 60, 48, 48, 48, 48, 48, 48, 48, 48, 50 };
                if (printRow == 0)
                {
                    e.Graphics.DrawString("Coding Matrix " + tbproductfullname.Text + " (" + _DieCoding.name + ")", font, Brushes.Black, e.MarginBounds.Left, y);
                    y += lineHeight * 2;
                }
                while (printRow < DGcoding.RowCount && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    float x = e.MarginBounds.Left;
                    for (int col = 0; col <= 10; col++)
                    {
                        e.Graphics.DrawString(Convert.ToString(DGcoding[col, printRow].Value), font, Brushes.Black, x, y);
                        x += widths[col];
                    }
                    y += lineHeight;
                    printRow++;
                }
                e.HasMorePages = printRow < DGcoding.RowCount;
                if (!e.HasMorePages)
                {
                    printRow = 0;
                }
            }
        }

        // ---- The chip ----

        /// <summary>The chip address of a byte: the product's I2C address when set, else the die's rule.</summary>
        private byte ChipAddress(TileInstanceBLO instance, int k)
        {
            // A non-blank product I2C address, read as hex, overrides the die's rule for every
            // byte.
            if (Mfunction.trimall(Tbproductaddress.Text).Length > 0)
            {
                return Mfunction.HEX_TO_DEC(Tbproductaddress.Text);
            }
            return instance.ChipAddress(k);
        }

        private void ReadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops at the first failed read and reports it; rows read before the failure keep
            // their new values.
            List<KeyValuePair<TileInstanceBLO, int>> bytes = RowBytes();
            for (int row = 0; row < bytes.Count; row++)
            {
                TileInstanceBLO instance = bytes[row].Key;
                int k = bytes[row].Value;
                byte value = 0;
                Usbs.Usb.setI2Caddress(ChipAddress(instance, k));
                if (!Usbs.Usb.eReadByte(instance.ByteAddress[k], ref value))
                {
                    MessageBox.Show("I2C read failed at " + Mfunction.Hexval(instance.ByteAddress[k]) + ".", "I2C");
                    return;
                }
                // A byte with no device group passes 0 as its group.
                SetRowData1(row, value, instance.ByteDeviceGroup[k] == null ? (byte)0 : instance.ByteDeviceGroup[k].GroupID, instance.expansion[k]);
            }
        }

        private void WriteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops at the first failed write, and writes already made stay on the chip.
            List<KeyValuePair<TileInstanceBLO, int>> bytes = RowBytes();
            for (int row = 0; row < bytes.Count; row++)
            {
                TileInstanceBLO instance = bytes[row].Key;
                int k = bytes[row].Value;
                if (!Usbs.Usb.i2cWrite(ChipAddress(instance, k), instance.ByteAddress[k], RowValue(row)))
                {
                    MessageBox.Show("I2C write failed at " + Mfunction.Hexval(instance.ByteAddress[k]) + ".", "I2C");
                    return;
                }
            }
        }

        // ---- FTP ----

        private string RemoteDir
        {
            // Trailing slashes of the server's path are dropped before one slash and the die name
            // are added, so "/cmi/" and die X give "/cmi/X".
            get { return Globals.ftpServer.CMIPath.TrimEnd('/') + "/" + _DieCoding.name; }
        }

        /// <summary>The local file of a remote name, by its extension (.cmi, .txt or .iact).</summary>
        private string LocalFile(string name)
        {
            // Extensions are compared in lower case. Anything that is not .txt or .iact goes to
            // CMIPath.
            string ext = Path.GetExtension(name).ToLower();
            return (ext == ".txt" ? TXTPath : ext == ".iact" ? IACTPath : CMIPath) + "\\" + name;
        }

        /// <summary>
        /// Lists the files to move (with the client), then moves them with the progress shown;
        /// false when a failure, reported, ends the transfer.
        /// </summary>
        private bool Transfer(UpDownType type, Func<FtpCMI.FtpCMIClient, IEnumerable<string>> list, Action<FtpCMI.FtpCMIClient, string> move)
        {
            // The file list is built inside the try, so list errors are handled the same way as
            // transfer errors. Only WebException is caught. The finally block resets the up/down
            // state on every exit, and files moved before a failure remain.
            ftp = Globals.ftpServer.Client();
            SetUpDown(type);
            try
            {
                List<string> names = new List<string>(list(ftp));
                // Kept at least 1 so the bar has a range even when there is nothing to move.
                pbStatus.Maximum = Math.Max(names.Count, 1);
                pbStatus.Value = 0;
                foreach (string name in names)
                {
                    move(ftp, name);
                    pbStatus.Value++;
                    Application.DoEvents();
                }
                return true;
            }
            catch (System.Net.WebException ex)
            {
                MessageBox.Show(ex.Message, "FTP Server");
                return false;
            }
            finally
            {
                SetUpDown(UpDownType.None);
            }
        }

        /// <summary>The local files of saved matrices: the .cmi and its .txt and .iact when they exist.</summary>
        private List<string> LocalNames(IEnumerable<string> products)
        {
            // For each product, files are checked in the order .cmi, .txt, .iact; files that do
            // not exist locally are left out.
            List<string> names = new List<string>();
            foreach (string product in products)
            {
                foreach (string name in new[] { product + ".cmi", product + ".txt", product + ".iact" })
                {
                    if (File.Exists(LocalFile(name)))
                    {
                        names.Add(name);
                    }
                }
            }
            return names;
        }

        private void Upload(List<string> products)
        {
            // The remote die folder is created inside the list step, before any file is sent.
            Transfer(UpDownType.Upload, client =>
            {
                client.MakeDirectory(RemoteDir);
                return LocalNames(products);
            }, (client, name) => client.Upload(LocalFile(name), RemoteDir + "/" + name));
        }

        /// <summary>Downloads the die's remote files that wanted picks; false when the transfer failed.</summary>
        private bool Download(Func<FtpCMI.FtpCMIClient, string, bool> wanted)
        {
            foreach (string folder in new[] { CMIPath, TXTPath, IACTPath })
            {
                Directory.CreateDirectory(folder);
            }
            // The remote listing is filtered with wanted, and each existing local file is removed
            // before its download. LoadCMI runs even when the transfer failed, so the list shows
            // whatever arrived.
            bool done = Transfer(UpDownType.Download, client => Array.FindAll(client.ListDirectory(RemoteDir), name => wanted(client, name)), (client, name) =>
            {
                if (File.Exists(LocalFile(name)))
                {
                    RemoveFile(LocalFile(name));
                }
                client.Download(RemoteDir + "/" + name, LocalFile(name));
            });
            LoadCMI();
            return done;
        }

        private void mnuUploadSelected_Click(object sender, EventArgs e)
        {
            if (lstCodingmatrix.SelectedIndex > 0)
            {
                Upload(new List<string> { lstCodingmatrix.Text });
            }
        }

        private void mnuUploadProduct_Click(object sender, EventArgs e)
        {
            List<string> products = new List<string>();
            // Starts at index 1, the first saved matrix, and uploads every one after it.
            for (int i = 1; i < lstCodingmatrix.Items.Count; i++)
            {
                products.Add(Convert.ToString(lstCodingmatrix.Items[i]));
            }
            Upload(products);
        }

        /// <summary>Downloads the remote files of the die that are missing here or newer than the local ones.</summary>
        private void MnuUpdateLocal_Click(object sender, EventArgs e)
        {
            // A file missing locally is downloaded without its remote timestamp being requested;
            // otherwise it is downloaded when the server's timestamp is later than the local last
            // write time.
            Download((client, name) => !File.Exists(LocalFile(name)) || client.GetDateTimestamp(RemoteDir + "/" + name) > File.GetLastWriteTime(LocalFile(name)));
        }

        /// <summary>Downloads the files of the product named in the product fields.</summary>
        private void MnuDownloadProduct_Click(object sender, EventArgs e)
        {
            string product = tbproductfullname.Text;
            // Matches the full product name exactly, ignoring the extension, and selects it only
            // when the transfer ended without an error.
            if (Download((client, name) => Path.GetFileNameWithoutExtension(name) == product))
            {
                lstCodingmatrix.SelectedItem = product;
            }
        }

        /// <summary>Downloads every coding-matrix file of the die from the server.</summary>
        private void mnuDownloadFTP_Click(object sender, EventArgs e)
        {
            Download((client, name) => true);
        }

        private void ConfigServerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FrmFTPCMISetting setting = new FrmFTPCMISetting())
            {
                setting.SetGUI(true);
                setting.ShowDialog();
            }
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
