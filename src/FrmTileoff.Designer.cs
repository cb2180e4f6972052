using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public class FrmTileoff : Form
	{
		private global::System.ComponentModel.IContainer components;

		public FrmTileoff()
		{
			base.Load += FrmTileoff_Load;
            base.Paint += FrmTileoff_Paint;
            this.DGdata = new MyDataGridView();
            this.Radius = 5;
            InitializeComponent();
		}


		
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

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTileoff));
			this.MnuCaption = new MenuStrip();
			this.FileToolStripMenuItem = new ToolStripMenuItem();
			this.SaveToolStripMenuItem = new ToolStripMenuItem();
			this.ExitToolStripMenuItem = new ToolStripMenuItem();
			this.HelpToolStripMenuItem = new ToolStripMenuItem();
			this.lbcaption = new Label();
            this.btmin = new System.Windows.Forms.Button();
            this.btclose = new System.Windows.Forms.Button();
            this.MnuCaption.SuspendLayout();
			this.SuspendLayout();
			// 
			// MnuCaption
			// 
			this.MnuCaption.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.MnuCaption.Items.AddRange(new ToolStripItem[] {
			this.FileToolStripMenuItem,
			this.HelpToolStripMenuItem});
			this.MnuCaption.Location = new Point(0, 0);
			this.MnuCaption.Name = "MnuCaption";
			this.MnuCaption.Size = new Size(790, 24);
			this.MnuCaption.TabIndex = 3;
			this.MnuCaption.Text = "MenuStrip1";
			// 
			// FileToolStripMenuItem
			// 
			this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
			this.SaveToolStripMenuItem,
			this.ExitToolStripMenuItem});
			this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			this.FileToolStripMenuItem.Size = new Size(40, 20);
			this.FileToolStripMenuItem.Text = "File";
			// 
			// SaveToolStripMenuItem
			// 
			this.SaveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("SaveToolStripMenuItem.Image")));
			this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			this.SaveToolStripMenuItem.Size = new Size(104, 22);
			this.SaveToolStripMenuItem.Text = "Save";
			// 
			// ExitToolStripMenuItem
			// 
			this.ExitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ExitToolStripMenuItem.Image")));
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			this.ExitToolStripMenuItem.Size = new Size(104, 22);
			this.ExitToolStripMenuItem.Text = "Exit";
			// 
			// HelpToolStripMenuItem
			// 
			this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			this.HelpToolStripMenuItem.Size = new Size(45, 20);
			this.HelpToolStripMenuItem.Text = "Help";
			// 
			// lbcaption
			// 
			this.lbcaption.AutoSize = true;
			this.lbcaption.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lbcaption.ForeColor = Color.White;
			this.lbcaption.Location = new Point(351, 6);
			this.lbcaption.Name = "lbcaption";
			this.lbcaption.Size = new Size(58, 16);
			this.lbcaption.TabIndex = 4;
			this.lbcaption.Text = "Tile Off";
			this.lbcaption.TextAlign = ContentAlignment.MiddleCenter;
			this.lbcaption.Visible = false;
			// 
			// btmin
			// 
			this.btmin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btmin.BackgroundImage")));
			this.btmin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btmin.FlatAppearance.BorderSize = 0;
			this.btmin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btmin.Location = new System.Drawing.Point(751, 4);
			this.btmin.Name = "btmin";
			this.btmin.Size = new System.Drawing.Size(16, 16);
			this.btmin.TabIndex = 37;
			this.btmin.UseVisualStyleBackColor = true;
			this.btmin.Visible = false;
			// 
			// btclose
			// 
			this.btclose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btclose.BackgroundImage")));
			this.btclose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btclose.FlatAppearance.BorderSize = 0;
			this.btclose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btclose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btclose.Location = new System.Drawing.Point(769, 4);
			this.btclose.Name = "btclose";
			this.btclose.Size = new System.Drawing.Size(16, 16);
			this.btclose.TabIndex = 36;
			this.btclose.UseVisualStyleBackColor = true;
			this.btclose.Visible = false;
			// 
			// FrmTileoff
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(790, 537);
			this.Controls.Add(this.btmin);
			this.Controls.Add(this.btclose);
			this.Controls.Add(this.lbcaption);
			this.Controls.Add(this.MnuCaption);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.MnuCaption;
			this.MaximizeBox = false;
			this.Name = "FrmTileoff";
			this.Text = "Tile Off";
			this.MnuCaption.ResumeLayout(false);
			this.MnuCaption.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		[AccessedThroughProperty("MnuCaption")]
		private MenuStrip _MnuCaption;

		[AccessedThroughProperty("FileToolStripMenuItem")]
		private ToolStripMenuItem _FileToolStripMenuItem;

		internal virtual ToolStripMenuItem FileToolStripMenuItem
		{
			get
			{
				return this._FileToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._FileToolStripMenuItem = value;
			}
		}

		[AccessedThroughProperty("SaveToolStripMenuItem")]
		private ToolStripMenuItem _SaveToolStripMenuItem;

		[AccessedThroughProperty("ExitToolStripMenuItem")]
		private ToolStripMenuItem _ExitToolStripMenuItem;

		[AccessedThroughProperty("lbcaption")]
		private Label _lbcaption;

		[AccessedThroughProperty("btmin")]
		private Button _btmin;

		[AccessedThroughProperty("btclose")]
		private Button _btclose;

		internal virtual Button btclose
		{
			get
			{
				return this._btclose;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value2 = btclose_Click;
                Button btclose = this._btclose;
                if (btclose != null)
                {
                    btclose.Click -= value2;
                }
                this._btclose = value;

                btclose = this._btclose;
                if (btclose != null)
                {
                    btclose.Click += value2;
                }
            }
		}

		[AccessedThroughProperty("HelpToolStripMenuItem")]
		private ToolStripMenuItem _HelpToolStripMenuItem;

		internal virtual ToolStripMenuItem HelpToolStripMenuItem
		{
			get
			{
				return this._HelpToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._HelpToolStripMenuItem = value;
			}
		}

		internal virtual MenuStrip MnuCaption
		{
			get
			{
				return this._MnuCaption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._MnuCaption = value;
			}
		}

		
		internal virtual ToolStripMenuItem SaveToolStripMenuItem
		{
			get
			{
				return this._SaveToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                EventHandler value2 = SaveToolStripMenuItem_Click;
                ToolStripMenuItem saveToolStripMenuItem = this._SaveToolStripMenuItem;
                if (saveToolStripMenuItem != null)
                {
                    saveToolStripMenuItem.Click -= value2;
                }
                this._SaveToolStripMenuItem = value;

                saveToolStripMenuItem = this._SaveToolStripMenuItem;
                if (saveToolStripMenuItem != null)
                {
                    saveToolStripMenuItem.Click += value2;
                }
            }
		}

		internal virtual ToolStripMenuItem ExitToolStripMenuItem
		{
			get
			{
				return this._ExitToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
                EventHandler value2 = ExitToolStripMenuItem_Click;
                ToolStripMenuItem exitToolStripMenuItem = this._ExitToolStripMenuItem;
                if (exitToolStripMenuItem != null)
                {
                    exitToolStripMenuItem.Click -= value2;
                }
                this._ExitToolStripMenuItem = value;

                exitToolStripMenuItem = this._ExitToolStripMenuItem;
                if (exitToolStripMenuItem != null)
                {
                    exitToolStripMenuItem.Click += value2;
                }
            }
		}

		internal virtual Label lbcaption
		{
			get
			{
				return this._lbcaption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._lbcaption = value;
			}
		}

		internal virtual Button btmin
		{
			get
			{
				return this._btmin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				this._btmin = value;
			}
		}

		public void SetCodingRow()
		{
			MyDataGridView dataGridView = this.DGdata;

			dataGridView.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("arial", (float)9, FontStyle.Bold);
			dataGridView.ReadOnly = true;
			dataGridView.AllowUserToAddRows = false;
			dataGridView.AllowUserToDeleteRows = false;
			dataGridView.AllowUserToOrderColumns = false;
			dataGridView.AllowUserToResizeColumns = false;
			dataGridView.AllowUserToResizeRows = false;
			dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			dataGridView.BorderStyle = BorderStyle.None;
			dataGridView.RowHeadersVisible = false;
			dataGridView.Size = new Size(787, 505);
			dataGridView.Location = new Point(1, 29);
			dataGridView.ColumnCount = 7;
			dataGridView.Columns[0].HeaderText = "Tile";
			dataGridView.Columns[1].HeaderText = "Type";
            dataGridView.Columns[2].HeaderText = "Header";
            dataGridView.Columns[3].HeaderText = "  ";
			dataGridView.Columns[4].HeaderText = "Tile";
			dataGridView.Columns[5].HeaderText = "Bytes";
			dataGridView.Columns[6].HeaderText = "Tile Off";
			dataGridView.SetCellsTransparent();


			var loopTo = dataGridView.ColumnCount - 1;
			for (int c = 0; c <= loopTo; c++)
			{
				dataGridView.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
				switch (c - 3)
				{
					case 0:
						{
							dataGridView.Columns[c].Width = 40;
							break;
						}

					case -1:
						{
							dataGridView.Columns[c].Width = 80;
							break;
						}

					case 2:
						{
							dataGridView.Columns[c].Width = 40;
							break;
						}

					case 3:
						{
							dataGridView.Columns[c].Width = 368;
							break;
						}

					default:
						{
							dataGridView.Columns[c].Width = 80;
							break;
						}
				}
				if (c == 2)
				{
					dataGridView.Columns[c].ReadOnly = false;
				}
				else
				{
					dataGridView.Columns[c].ReadOnly = true;
				}
			}
			dataGridView.ReadOnly = false;

			this.DGdata.EditingControlShowing += DGData_EditingControlShowing;

			dataGridView = null;
		}

		public List<string> Rname;

		private void FrmTileoff_Load(object sender, EventArgs e)
		{
			Controls.Add(DGdata);
			SetCodingRow();
			setup();
		}

		public void setup()
		{
			if (Globals.DieBuf.DieCurrent == null)
			{
                DataGridView grid = this.DGdata;
                Mfunction.ClearDataGrid(ref grid);
                this.DGdata = (MyDataGridView)grid;
			}
			else
			{
				DieBLO die = Globals.DieBuf.DieCurrent;
				Globals.TileOff = new TileOffStorage();
				Globals.TileOff.DieName = die.name;
				tileheader = new List<string>();
				Rname = new List<string>();
				string s = " ";
				int loopTo = die.instances.count - 1;
				for (int i = 0; i <= loopTo; i++)
				{
					tileheader.Add(s);
					Rname.Add(s);
				}
                this.lbcaption.Text = die.name;
                setuptodgtileoff();
				if (Globals.TileOff.OpenFile())
				{
					int loopTo1 = die.instances.count - 1;
					for (int i = 0; i <= loopTo1; i++)
					{
						s = Globals.TileOff.GetHeaderByTileName(die.instances.Item[i].name);
						this.DGdata[2, i].Value = s;
					}
					SaveTileHeader();
				}
				GetDataToTileOff();
				die = null;
			}
		}

		public void GetDataToTileOff()
		{
			if (Globals.DieBuf.DieCurrent == null)
			{
				return;
			}
			DieBLO die = Globals.DieBuf.DieCurrent;
			int loopTo = die.instances.count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				if (i < Globals.TileOff.Count)
				{
					Globals.TileOff[i] = die.instances.Item[i].name;
					Globals.TileOff.set_Header(i, Conversions.ToString(this.DGdata[2, i].Value));
				}
				else
				{
					Globals.TileOff.Addnew(die.instances.Item[i].name, Conversions.ToString(this.DGdata[2, i].Value));
				}
			}
			if (die.instances.count < Globals.TileOff.Count)
			{
				Globals.TileOff.Dirty = true;
				int loopTo1 = die.instances.count;
				int loopTo2 = Globals.TileOff.Count - 1;
				for (int i = loopTo1; i <= loopTo2; i++)
				{
					Globals.TileOff.RemoveAt(die.instances.count);
				}
			}
			die = null;
		}

		public void setuptodgtileoff()
		{
			if (Globals.DieBuf.DieCurrent == null)
			{
                DataGridView grid = this.DGdata;
                Mfunction.ClearDataGrid(ref grid);
                this.DGdata = (MyDataGridView)grid;
			}
			else
			{
				DieBLO die = Globals.DieBuf.DieCurrent;
				int num = 0;
				int loopTo = die.instances.count - 1;
				for (int i2 = 0; i2 <= loopTo; i2++)
				{
					num += die.instances.Item[i2].ByteAddress.Count;
				}
                this.DGdata.RowCount = 8 * num;
				num = -1;
                this.DGdata.Columns[3].HeaderCell.Style.BackColor = Color.FromArgb(217, 217, 217);
				int loopTo1 = die.instances.count - 1;
				for (int i2 = 0; i2 <= loopTo1; i2++)
				{
                    this.DGdata[0, i2].Value = die.instances.Item[i2].name;
                    this.DGdata[1, i2].Value = die.instances.Item[i2].tile_name;
					List<byte> bv = die.instances.Item[i2].ByteValue;
					int loopTo2 = bv.Count - 1;
					for (int j2 = 0; j2 <= loopTo2; j2++)
					{
						int loopTo3 = 7;
						for (int k2 = 0; k2 <= loopTo3; k2 += 1)
						{
							num += 1;
                            this.DGdata[3, num].Style.BackColor = Color.FromArgb(217, 217, 217);
							if (k2 == 0 & j2 == 0)
							{
                                this.DGdata[4, num].Value = this.DGdata[0, i2].Value;
							}
							if (k2 == 0)
							{
                                this.DGdata[5, num].Value = j2;
							}
							string strconfig;
							if ((bv[j2] & Mfunction.Pow2[k2]) != 0)
							{
								strconfig = "X1.GD 1X";
							}
							else
							{
								strconfig = "X1.VD 1X";
							}
                            this.DGdata[6, num].Value = tileheader[i2] + ".X" + j2 + ".X" + k2 + ".FG " + strconfig;
						}
					}
				}
				die = null;
			}
		}

		public void save(string path)
		{
			int tileconfigcount;
			if (Globals.DieBuf.DieCurrent == null)
			{
				return;
			}
			DieBLO die = Globals.DieBuf.DieCurrent;
			var w = File.CreateText(path);
			try
			{
			w.WriteLine("********************************************");
			w.WriteLine("* Project               " + die.name + "                *");
			w.WriteLine(die.description);
			w.WriteLine(DateAndTime.Now.Day + " " + DateAndTime.Now.Month + " " + DateAndTime.Now.Year);
			w.WriteLine("********************************************");
			tileconfigcount = -1;
			int loopTo = die.instances.count - 1;
			for (int i = 0; i <= loopTo; i++)
			{
				TileInstanceBLO tilei = die.instances.Item[i];
				int loopTo1 = tilei.ByteValue.Count - 1;
				for (int j = 0; j <= loopTo1; j++)
				{
					int loopTo2 = 7;
					for (int k = 0; k <= loopTo2; k += 1)
					{
						tileconfigcount += 1;
						if (j == 0 & k == 0)
						{
							w.WriteLine("*--------" + tilei.name + "---------");
						}
						if (k == 0)
						{
							w.WriteLine("  *--------Config byte " + Conversions.ToString(j) + "---------");
						}
						string strconfig;
						byte intconfig;
						if ((tilei.ByteValue[j] & Mfunction.Pow2[k]) != 0)
						{
							strconfig = "X1.GD 1X";
							intconfig = 1;
						}
						else
						{
							strconfig = "X1.VD 1X";
							intconfig = 0;
						}
						if ((tilei.ByteMark[j] & Mfunction.Pow2[k]) != 0)
						{
							strconfig = "X1.VD 1X     $*" + tilei.BitName[j][k] + " (Read only)";
						}
						else
						{
							strconfig = strconfig + "     $*" + tilei.BitName[j][k] + "=" + Conversions.ToString(intconfig);
						}
						w.WriteLine("   " + Rname[i] + GetHeaderofHeader(tileheader[i]) + Conversion.Hex(j) + Conversion.Hex(k) + " " + tileheader[i] + ".X" + Conversions.ToString(j) + ".X" + Conversions.ToString(k) + ".FG " + strconfig);
					}
				}
			}
			}
			finally
			{
			w.Close();
			}
			die = null;
		}

		public string GetHeaderofHeader(string s)
		{
			try
			{
				string[] spstr = Strings.Split(s, ".");
				return spstr[0];
			}
			catch (Exception ex)
			{
				return "";
			}
		}

        private void DGData_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            TextBox txt = (TextBox)e.Control;
            if ((txt != null))
            {
                // The grid reuses its editing box: the handler is attached once.
                txt.TextChanged -= new EventHandler(txtbox_TextChange);
                txt.TextChanged += new EventHandler(txtbox_TextChange);
            }


        }

        private void txtbox_TextChange(object sender, EventArgs e)
        {

            TextBox tb;
            if (Globals.DieBuf.DieCurrent == null)
            {
                return;
            }
            if (tileheader.Count <= 0 | DGdata.CurrentCell.ColumnIndex != 2)
            {
                return;
            }
            tb = (TextBox)sender;
            DGdata.CurrentCell.Value = tb.Text;
            SaveTileHeader();
        }

        public void SaveTileHeader()
        {
            int loopTo;
            int i;
            string[] spstr;
            string str;
            if (Globals.DieBuf.DieCurrent == null)
            {
                return;
            }
            DieBLO die = Globals.DieBuf.DieCurrent;
            if (DGdata.CurrentCell.RowIndex > die.instances.count - 1)
            {
                return;
            }
            tileheader = new List<string>();
            Rname = new List<string>();
            loopTo = die.instances.count - 1;
            for (i = 0; i <= loopTo; i++)
            {
                tileheader.Add(Conversions.ToString(DGdata[2, i].Value));
                try
                {
                    spstr = Strings.Split(tileheader[i], ".", -1, CompareMethod.Text);
                    str = "R" + Conversions.ToString(Mfunction.hex_value(Strings.Mid(spstr[1], 2, Strings.Len(spstr[1]) - 1)));
                    Rname.Add(str);
                }
                catch (Exception ex)
                {
                    Rname.Add("");
                }
            }
            setuptodgtileoff();
            die = null;
        }

        private int Radius;

		private void Btsave_Click(object sender, EventArgs e)
		{
            this.Hide();
		}

		private void Btcancel_Click(object sender, EventArgs e)
		{
            this.Hide();
		}

		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveTileOff();
			Close();
			My.MyProject.Forms.Frmmain.Show();
		}

		private void FrmTileoff_Paint(object sender, PaintEventArgs e)
		{

		}

		private void btclose_Click(object sender, EventArgs e)
		{
			SaveTileOff();
            Close();
			My.MyProject.Forms.Frmmain.Show();
		}

		public void SaveTileOff()
		{
			GetDataToTileOff();
			if (Globals.TileOff.Dirty)
			{
				Globals.TileOff.SaveFile();
			}
		}

		private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveFileDialog savedialog = new SaveFileDialog();
			savedialog.AddExtension = true;
			savedialog.Filter = "Design Simulation (*.sp)|*.sp";
			if (savedialog.ShowDialog() == DialogResult.OK)
			{
				save(savedialog.FileName);
			}
		}

		private List<string> tileheader;

		public MyDataGridView DGdata;
	}
}
