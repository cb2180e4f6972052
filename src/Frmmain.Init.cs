/*
 * The main window is built in code; the die chosen in LstDie drives every view. SetDie rebuilds
 * the title, the tile tabs and the visible grid, and AfterRegisterChange refreshes them after
 * register values change. The register jobs (read, write, update, readback, confirm, trim) all go
 * through ForEachByte, which walks each byte of the chosen instances over the USB I2C link, moves
 * the progress bar and reports in the status label. ReadChip and WriteChip record every value that
 * crosses the link in chipHeld, which UpdateItems uses to skip unchanged bytes; chipHeld is
 * cleared whenever another die is loaded. maskMode decides whether the ByteMark bits are protected
 * on read, on write, on both or not at all.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// The main window's layout and its jobs: the die's instances and their registers, the tile
    /// settings, the registers and buses, and the register jobs over the dongle (read, write,
    /// update, readback, confirm) with the mask mode.
    /// </summary>
    public partial class Frmmain
    {
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem _MnuReadBackItem;
        private ToolStripMenuItem _MnuReadItem;
        private ToolStripMenuItem _MnuUpdateItem;
        private ProgressBar _ProgressBar1;
        private ToolStripMenuItem _MnuConfirmCodingMatrix;
        private ToolStripMenuItem _ConfirmCodingMatrixToolStripMenuItem1;
        private ToolStripMenuItem _MnuCommunicationSetting;
        private ContextMenuStrip _MnuAllI2C;
        private ToolStripMenuItem _MnuReadAll;
        private ToolStripMenuItem _MnuWriteAll;
        private ToolStripMenuItem _MnuReadbackAll;
        private ToolStripMenuItem _MnuUpdateAll;
        private ToolStripMenuItem _MnuConfirmAll;
        private ToolStripMenuItem _MnuViewCodingTemplateItem;
        private ToolStripMenuItem _MnuViewCodingTemplateAll;
        private ToolStripMenuItem _MnuReadbackTrim;
        private ToolStripMenuItem _MnuCodingMatrix;
        private Timer _Timer1;
        private ToolStripMenuItem _TsMaskType;
        private ToolStripMenuItem _TsNoMask;
        private ToolStripMenuItem _TsMaskRead;
        private ToolStripMenuItem _tsMaskWrite;
        private ToolStripMenuItem _tsMaskRW;
        private ToolStripMenuItem _TsToFactory;
        private ToolStripMenuItem _DownloadToolStripMenuItem;
        private ToolStripMenuItem _mnuFlash;
        private ToolStripMenuItem _mnuErase;
        private StatusStrip _StatusStrip1;
        private ToolStripStatusLabel _ToolStripStatusLabel1;
        private Button _Button1;
        private Button _Button2;
        private ToolStrip _miniToolStrip;
        private TabPage _TabPage4;
        private TabPage _TabPage3;
        private TabPage _TabPage1;
        private TabPage _TabPage2;
        private CustomTabControl _SIO;
        private TabPage _TabPage6;
        private ToolStripSeparator _ToolStripSeparator10;
        private ToolStripButton _TsSettingWrite;
        private ToolStripSeparator _ToolStripSeparator11;
        private ToolStripButton _TsSettingReadback;
        private ToolStripSeparator _ToolStripSeparator14;
        private ToolStripButton _TsSettingUpdate;
        private ToolStripSeparator _ToolStripSeparator12;

        internal ToolStripButton Tspower;
        internal ToolStripButton Tsprogram;
        internal ToolStripButton Tsupdategraph;
        internal ToolStripButton tsbtnGraphtoPDF;
        internal ToolStripButton ToolStripButton2;
        internal ToolStripButton tsbtnCipsConfig;
        internal ToolStripStatusLabel Tsstatus;
        internal TabControl Tabmain;
        internal Panel Panel3;
        internal ComboBox LstDie;
        internal ImageList ImagePower;
        internal Button Button3;
        internal Button btnMaxWindows;
        internal MenuStrip MainMenu;
        internal ToolStripMenuItem MnuFile;
        internal ToolStripMenuItem mnuSetting;
        internal ToolStripMenuItem MnuTileOff;
        internal ToolStripMenuItem MnuProductStore;
        internal ToolStripMenuItem MnuLogin;
        internal ToolStripMenuItem MnuTools;
        internal ToolStripMenuItem MnuFlashTest;
        internal ContextMenuStrip MnuItem;
        internal Panel PanSetting;
        internal ToolStrip TsSetting;
        internal DataGridView DGregisters;
        internal DataGridView DGbus;

        /// <summary>Which bits reading and writing leave alone: the read-only bits (ByteMark) of each byte.</summary>
        private enum MaskMode
        {
            None,
            Read,
            Write,
            ReadWrite
        }

        /// <summary>
        /// Set only by the Mask Type menu items; ReadItems and WriteChip consult it, while
        /// Readback, confirm and trim ignore it.
        /// </summary>
        private MaskMode maskMode = MaskMode.None;
        /// <summary>
        /// Set by MnuItem_Opening to the instance whose box was right-clicked, or null; the
        /// per-item jobs read it through SelectedItem.
        /// </summary>
        private TileInstanceBLO selectedItem;
        /// <summary>What the chip last held, by byte (address, group, expansion).</summary>
        private readonly Dictionary<int, byte> chipHeld = new Dictionary<int, byte>();
        /// <summary>
        /// True while FillRegisters rebuilds the grid, so DGregisters_CellEndEdit ignores events
        /// raised meanwhile.
        /// </summary>
        private bool filling;

        public Frmmain()
        {
            InitializeComponent();
            // Publishes the settings panel through Globals so other code can lay out option rows
            // in it.
            Globals.pansetting = PanSetting;
            LstDie.Items.AddRange(Program.DieNames());
            if (Globals.Die != null)
            {
                // The current die is selected before the handler is attached on the next line, so
                // startup does not reload the die that is already loaded.
                LstDie.SelectedItem = Globals.Die.name;
            }
            LstDie.SelectedIndexChanged += LstDie_SelectedIndexChanged;
            SetDie();
        }

        /// <summary>
        /// The menus, toolbars, the five tabs, the grids, the context menus and the status bar are
        /// built here, and then the handlers are wired. Tab indexes follow the AddRange order: 1 is
        /// Setting, 2 is Registers and 3 is Buses. The Registers grid refills each time its tab is
        /// selected.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Frmmain));
            MainMenu = new MenuStrip();
            MnuFile = new ToolStripMenuItem { Text = "&File" };
            DownloadToolStripMenuItem = new ToolStripMenuItem { Text = "&Download Library..." };
            mnuSetting = new ToolStripMenuItem { Text = "&Setting..." };
            MnuTileOff = new ToolStripMenuItem { Text = "&Tile Off..." };
            MnuProductStore = new ToolStripMenuItem { Text = "&Product Store..." };
            MnuLogin = new ToolStripMenuItem { Text = "Technical &Password..." };
            MnuTools = new ToolStripMenuItem { Text = "&Tools" };
            MnuCommunicationSetting = new ToolStripMenuItem { Text = "&Communication Setting (Dongle II)..." };
            MnuCodingMatrix = new ToolStripMenuItem { Text = "Coding &Matrix..." };
            TsMaskType = new ToolStripMenuItem { Text = "Mask &Type" };
            TsNoMask = new ToolStripMenuItem { Text = "No Mask", Checked = true };
            TsMaskRead = new ToolStripMenuItem { Text = "Mask Read" };
            tsMaskWrite = new ToolStripMenuItem { Text = "Mask Write" };
            tsMaskRW = new ToolStripMenuItem { Text = "Mask Read/Write" };
            TsToFactory = new ToolStripMenuItem { Text = "To &Factory" };
            mnuFlash = new ToolStripMenuItem { Text = "F&lash and Erase..." };
            mnuErase = new ToolStripMenuItem { Text = "&Erase" };
            MnuFlashTest = new ToolStripMenuItem { Text = "Flash &Test..." };
            miniToolStrip = new ToolStrip();
            ImagePower = new ImageList(components);
            Tspower = new ToolStripButton { Text = "Power on", TextImageRelation = TextImageRelation.ImageBeforeText };
            Tsprogram = new ToolStripButton { Text = "Program" };
            Tsupdategraph = new ToolStripButton { Text = "Update Graph" };
            tsbtnGraphtoPDF = new ToolStripButton { Text = "Graph to PDF" };
            ToolStripButton2 = new ToolStripButton { Text = "Detect I2C" };
            tsbtnCipsConfig = new ToolStripButton { Text = "I2C Setting" };
            LstDie = new ComboBox();
            btnMaxWindows = new Button();
            Tabmain = new TabControl();
            TabPage1 = new TabPage { Text = "Configuration" };
            TabPage2 = new TabPage { Text = "Setting" };
            TabPage3 = new TabPage { Text = "Registers" };
            TabPage4 = new TabPage { Text = "Buses" };
            TabPage6 = new TabPage { Text = "Tools" };
            Panel3 = new Panel();
            SIO = new CustomTabControl();
            PanSetting = new Panel();
            TsSetting = new ToolStrip();
            ToolStripSeparator10 = new ToolStripSeparator();
            TsSettingWrite = new ToolStripButton { Text = "Write" };
            ToolStripSeparator11 = new ToolStripSeparator();
            TsSettingReadback = new ToolStripButton { Text = "Readback" };
            ToolStripSeparator14 = new ToolStripSeparator();
            TsSettingUpdate = new ToolStripButton { Text = "Update" };
            ToolStripSeparator12 = new ToolStripSeparator();
            DGregisters = new DataGridView();
            DGbus = new DataGridView();
            Button1 = new Button();
            Button2 = new Button();
            Button3 = new Button();
            MnuItem = new ContextMenuStrip(components);
            MnuReadItem = new ToolStripMenuItem { Text = "Read" };
            MnuReadBackItem = new ToolStripMenuItem { Text = "Readback" };
            MnuUpdateItem = new ToolStripMenuItem { Text = "Update" };
            MnuViewCodingTemplateItem = new ToolStripMenuItem { Text = "View Coding Template" };
            ConfirmCodingMatrixToolStripMenuItem1 = new ToolStripMenuItem { Text = "Confirm Coding Matrix" };
            MnuAllI2C = new ContextMenuStrip(components);
            MnuReadAll = new ToolStripMenuItem { Text = "Read All" };
            MnuWriteAll = new ToolStripMenuItem { Text = "Write All" };
            MnuReadbackAll = new ToolStripMenuItem { Text = "Readback All" };
            MnuUpdateAll = new ToolStripMenuItem { Text = "Update All" };
            MnuConfirmAll = new ToolStripMenuItem { Text = "Confirm All" };
            MnuConfirmCodingMatrix = new ToolStripMenuItem { Text = "Confirm Coding Matrix" };
            MnuReadbackTrim = new ToolStripMenuItem { Text = "Readback Trim" };
            MnuViewCodingTemplateAll = new ToolStripMenuItem { Text = "View Coding Template" };
            StatusStrip1 = new StatusStrip();
            ToolStripStatusLabel1 = new ToolStripStatusLabel { Text = "Status:" };
            Tsstatus = new ToolStripStatusLabel { Text = "Ready" };
            ProgressBar1 = new ProgressBar();
            Timer1 = new Timer(components);
            SuspendLayout();
            //
            // MainMenu
            //
            TsMaskType.DropDownItems.AddRange(new ToolStripItem[] { TsNoMask, TsMaskRead, tsMaskWrite, tsMaskRW });
            MnuFile.DropDownItems.AddRange(new ToolStripItem[] { DownloadToolStripMenuItem, mnuSetting, MnuTileOff, MnuProductStore, MnuLogin });
            MnuTools.DropDownItems.AddRange(new ToolStripItem[] { MnuCommunicationSetting, MnuCodingMatrix, TsMaskType, TsToFactory, new ToolStripSeparator(), mnuFlash, mnuErase, MnuFlashTest });
            MainMenu.Items.AddRange(new ToolStripItem[] { MnuFile, MnuTools });
            MainMenu.Location = new Point(0, 0);
            MainMenu.Name = "MainMenu";
            //
            // miniToolStrip
            //
            ImagePower.Images.Add("poweron", (Image)resources.GetObject("ImagePower.poweron"));
            ImagePower.Images.Add("poweroff", (Image)resources.GetObject("ImagePower.poweroff"));
            Tspower.Image = ImagePower.Images["poweroff"];
            miniToolStrip.Items.AddRange(new ToolStripItem[] { Tspower, Tsprogram, new ToolStripSeparator(), Tsupdategraph, tsbtnGraphtoPDF, new ToolStripSeparator(), ToolStripButton2, tsbtnCipsConfig });
            miniToolStrip.Location = new Point(0, 24);
            miniToolStrip.Name = "miniToolStrip";
            LstDie.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            LstDie.DropDownStyle = ComboBoxStyle.DropDownList;
            LstDie.Location = new Point(1000, 27);
            LstDie.Name = "LstDie";
            LstDie.Size = new Size(150, 21);
            btnMaxWindows.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnMaxWindows.Location = new Point(1160, 26);
            btnMaxWindows.Name = "btnMaxWindows";
            btnMaxWindows.Size = new Size(30, 23);
            btnMaxWindows.Text = "[ ]";
            //
            // Tabmain
            //
            Tabmain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            Tabmain.Controls.AddRange(new Control[] { TabPage1, TabPage2, TabPage3, TabPage4, TabPage6 });
            Tabmain.Location = new Point(0, 52);
            Tabmain.Name = "Tabmain";
            Tabmain.Size = new Size(700, 680);
            Panel3.AutoScroll = true;
            Panel3.ContextMenuStrip = MnuAllI2C;
            Panel3.Dock = DockStyle.Fill;
            Panel3.Name = "Panel3";
            TabPage1.Controls.Add(Panel3);
            TsSetting.Items.AddRange(new ToolStripItem[] { ToolStripSeparator10, TsSettingWrite, ToolStripSeparator11, TsSettingReadback, ToolStripSeparator14, TsSettingUpdate, ToolStripSeparator12 });
            SIO.Dock = DockStyle.Top;
            SIO.Height = 24;
            SIO.Name = "SIO";
            PanSetting.AutoScroll = true;
            PanSetting.Dock = DockStyle.Fill;
            PanSetting.Name = "PanSetting";
            TabPage2.Controls.AddRange(new Control[] { PanSetting, SIO, TsSetting });
            DGregisters.AllowUserToAddRows = false;
            DGregisters.Dock = DockStyle.Fill;
            DGregisters.RowHeadersVisible = false;
            DGregisters.Columns.Add("Instance", "Instance");
            DGregisters.Columns.Add("Name", "Name");
            DGregisters.Columns.Add("Address", "Address");
            DGregisters.Columns.Add("Value", "Value");
            DGregisters.Columns[0].ReadOnly = true;
            DGregisters.Columns[1].ReadOnly = true;
            DGregisters.Columns[2].ReadOnly = true;
            TabPage3.Controls.Add(DGregisters);
            DGbus.AllowUserToAddRows = false;
            DGbus.Dock = DockStyle.Fill;
            DGbus.ReadOnly = true;
            DGbus.RowHeadersVisible = false;
            DGbus.Columns.Add("Bus", "Bus");
            DGbus.Columns.Add("Type", "Type");
            DGbus.Columns.Add("From", "From");
            DGbus.Columns.Add("To", "To");
            TabPage4.Controls.Add(DGbus);
            Button1.Location = new Point(20, 20);
            Button1.Size = new Size(160, 25);
            Button1.Text = "Register Change...";
            Button2.Location = new Point(20, 55);
            Button2.Size = new Size(160, 25);
            Button2.Visible = false;
            Button3.Location = new Point(20, 55);
            Button3.Size = new Size(160, 25);
            Button3.Text = "Rebuild Branches";
            TabPage6.Controls.AddRange(new Control[] { Button1, Button2, Button3 });
            //
            // context menus
            //
            MnuItem.Items.AddRange(new ToolStripItem[] { MnuReadItem, MnuReadBackItem, MnuUpdateItem, MnuViewCodingTemplateItem, ConfirmCodingMatrixToolStripMenuItem1 });
            MnuAllI2C.Items.AddRange(new ToolStripItem[] { MnuReadAll, MnuWriteAll, MnuReadbackAll, MnuUpdateAll, MnuConfirmAll, MnuConfirmCodingMatrix, MnuReadbackTrim, MnuViewCodingTemplateAll });
            //
            // StatusStrip1
            //
            StatusStrip1.Items.AddRange(new ToolStripItem[] { ToolStripStatusLabel1, Tsstatus });
            ProgressBar1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            ProgressBar1.Location = new Point(1040, 738);
            ProgressBar1.Size = new Size(150, 16);
            Timer1.Interval = 1000;
            Timer1.Enabled = true;
            //
            // Frmmain
            //
            ClientSize = new Size(1200, 760);
            Controls.AddRange(new Control[] { Tabmain, LstDie, btnMaxWindows, ProgressBar1, miniToolStrip, MainMenu, StatusStrip1 });
            Icon = (Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = MainMenu;
            Name = "Frmmain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GARVOVAN";
            Tspower.Click += Tspower_Click;
            Tsprogram.Click += Tsprogram_Click;
            Tsupdategraph.Click += Tsupdategraph_Click;
            tsbtnGraphtoPDF.Click += tsbtnGraphtoPDF_Click;
            ToolStripButton2.Click += ToolStripButton2_Click_1;
            tsbtnCipsConfig.Click += tsbtnCipsConfig_Click;
            mnuSetting.Click += mnuSetting_Click;
            Button3.Click += Button3_Click;
            btnMaxWindows.Click += btnMaxWindows_Click;
            Tabmain.SelectedIndexChanged += Tabmain_SelectedIndexChanged_1;
            Tabmain.SelectedIndexChanged += (s, e) => { if (Tabmain.SelectedIndex == 2) FillRegisters(); };
            DGregisters.CellEndEdit += DGregisters_CellEndEdit;
            MnuItem.Opening += MnuItem_Opening;
            MnuLogin.Click += (s, e) => { using (var login = new FrmLogin()) login.ShowDialog(); };
            MnuFlashTest.Click += (s, e) => ShowInstead(new FrmFlashTest());
            MnuTileOff.Click += (s, e) => ShowInstead(new FrmTileoff());
            MnuProductStore.Click += MnuProductStore_Click;
            ResumeLayout(false);
            PerformLayout();
        }

        // ---- The die and its views ----

        /// <summary>Hides the main window while the window is open; it comes back however that window closes.</summary>
        private void ShowInstead(Form window)
        {
            Hide();
            window.FormClosed += (s, e) => Show();
            window.Show();
        }

        private void LstDie_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only when the chosen name differs from the loaded die, so picking the same
            // die again keeps its unsaved edits.
            if (LstDie.SelectedItem != null && !Mfunction.Compare(LstDie.SelectedItem, Globals.Die.name))
            {
                Globals.LoadDie(LstDie.SelectedItem.ToString());
                // ByteKey values from the old die could match bytes of the new one, so the cached
                // chip values must go before UpdateItems can trust them.
                chipHeld.Clear();
                SetDie();
            }
        }

        /// <summary>Shows the current die: the title, the tile tabs and the selected tab.</summary>
        private void SetDie()
        {
            if (Globals.Die == null)
            {
                return;
            }
            Text = "GARVOVAN - " + Globals.Die.name;
            // Detached while the tabs are rebuilt, so Clear and Add do not run the handler for
            // each temporary selection; it is then called once for the final selection.
            SIO.SelectedIndexChanged -= SetTabRegulator_SelectedIndexChanged;
            SIO.TabPages.Clear();
            foreach (TileBLO tile in Globals.TileBuf.Item)
            {
                SIO.TabPages.Add(tile.name);
            }
            SIO.SelectedIndexChanged += SetTabRegulator_SelectedIndexChanged;
            SetTabRegulator_SelectedIndexChanged(SIO, EventArgs.Empty);
            SetTabConfiguration();
            // Only a visible Registers or Buses view is rebuilt now; the Registers grid refills
            // anyway whenever its tab is later selected.
            if (Tabmain.SelectedIndex == 2)
            {
                FillRegisters();
            }
            else if (Tabmain.SelectedIndex == 3)
            {
                SetBusedge();
            }
        }

        /// <summary>Tab 0: one box per instance of the die with its register bytes (address, name, value, bits).</summary>
        private void SetTabConfiguration()
        {
            Panel3.Controls.Clear();
            if (Globals.Die == null)
            {
                return;
            }
            // Boxes are 330 pixels apart, with at least one column. A panel 700 wide gives (700 -
            // 10) / 330 = 2 columns.
            int columns = Math.Max((Panel3.ClientSize.Width - 10) / 330, 1);
            int[] bottom = new int[columns];
            int n = 0;
            foreach (TileInstanceBLO instance in Globals.Die.instances.Item)
            {
                TileBLO tile = Globals.TileBuf.GetTilebyName(instance.tile_name);
                List<ByteBLO> names = tile == null ? new List<ByteBLO>() : tile.AllBytes();
                // Boxes are dealt round-robin across the columns, and bottom[column] holds that
                // column's stacked height, so each box goes under the previous one in its column.
                int column = n++ % columns;
                // The Tag carries the instance so MnuItem_Opening can find it from any label
                // inside. The height gives 20 pixels per byte, so 4 bytes make a box 28 + 80 = 108
                // high.
                GroupBox box = new GroupBox { Text = instance.name + " (" + instance.tile_name + ")", Tag = instance, ContextMenuStrip = MnuItem, Location = new Point(5 + column * 330, 5 + bottom[column]), Size = new Size(320, 28 + instance.ByteAddress.Count * 20) };
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    // The name is blank when the tile is missing or has fewer bytes than the
                    // instance. The value is also shown as 8 binary digits, so 5 becomes 00000101.
                    string line = Mfunction.Hexval(instance.ByteAddress[k]) + "  " + (k < names.Count ? names[k].name : "") + "  " + Mfunction.Hexval(instance.ByteValue[k]) + "  " + Convert.ToString(instance.ByteValue[k], 2).PadLeft(8, '0');
                    box.Controls.Add(new Label { Text = line, Location = new Point(8, 20 + k * 20), Size = new Size(300, 18), ContextMenuStrip = MnuItem, Font = new Font(FontFamily.GenericMonospace, 8.25f) });
                }
                Panel3.Controls.Add(box);
                bottom[column] += box.Height + 5;
            }
        }

        /// <summary>The instance whose box the item menu was opened on.</summary>
        private void MnuItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Control control = MnuItem.SourceControl;
            // A right-click usually lands on a label, so the walk climbs parents until it reaches
            // the GroupBox tagged with the instance.
            while (control != null && !(control.Tag is TileInstanceBLO))
            {
                control = control.Parent;
            }
            selectedItem = control == null ? null : (TileInstanceBLO)control.Tag;
            // Opening anywhere else cancels the menu and clears selectedItem, so the item jobs
            // then get an empty list.
            e.Cancel = selectedItem == null;
        }

        /// <summary>The settings tab: the chosen tile becomes the current one; the tab handler lays out its option rows.</summary>
        private void SetTabRegulator_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is -1 while SetDie clears the tabs, and the guard also covers tabs beyond
            // TileBuf.
            if (SIO.SelectedIndex < 0 || SIO.SelectedIndex >= Globals.TileBuf.Item.Count)
            {
                return;
            }
            Globals.TileCurrent = Globals.TileBuf.Item[SIO.SelectedIndex];
            // The option rows are laid out again only when the Setting tab is showing.
            if (Tabmain.SelectedIndex == 1)
            {
                Tabmain_SelectedIndexChanged_1(Tabmain, EventArgs.Empty);
            }
        }

        /// <summary>Tab 2: every register byte of the die; a value typed here goes into the die.</summary>
        private void FillRegisters()
        {
            filling = true;
            DGregisters.Rows.Clear();
            foreach (TileInstanceBLO instance in Globals.Die.instances.Item)
            {
                TileBLO tile = Globals.TileBuf.GetTilebyName(instance.tile_name);
                List<ByteBLO> names = tile == null ? null : tile.AllBytes();
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    int row = DGregisters.Rows.Add(instance.name, names == null ? "" : names[k].name, Mfunction.Hexval(instance.ByteAddress[k]), Mfunction.Hexval(instance.ByteValue[k]));
                    // The row keeps its instance and byte index, so an edited value can be written
                    // back to the right byte.
                    DGregisters.Rows[row].Tag = new KeyValuePair<TileInstanceBLO, int>(instance, k);
                }
            }
            filling = false;
        }

        private void DGregisters_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Value column can change; the other three columns are read-only.
            if (filling || e.ColumnIndex != 3)
            {
                return;
            }
            var place = (KeyValuePair<TileInstanceBLO, int>)DGregisters.Rows[e.RowIndex].Tag;
            try
            {
                // An entry above FF raises OverflowException; the die value and the change flag
                // then stay untouched.
                place.Key.ByteValue[place.Value] = Mfunction.HEX_TO_DEC(Convert.ToString(DGregisters[3, e.RowIndex].Value));
                Globals.CtrByteChange = true;
            }
            catch (OverflowException)
            {
                MessageBox.Show("A register value is a hex byte (00 to FF).", "Registers");
            }
            // The cell is always rewritten from the stored byte, so a rejected entry reverts and
            // an accepted one is shown in Hexval form.
            DGregisters[3, e.RowIndex].Value = Mfunction.Hexval(place.Key.ByteValue[place.Value]);
        }

        /// <summary>Tab 3: each bus between the branches, its type, the branch that drives it and those it goes to.</summary>
        private void SetBusedge()
        {
            DGbus.Rows.Clear();
            if (Globals.Die == null)
            {
                return;
            }
            // The branches are rebuilt from scratch on every call, so the grid reflects the die as
            // it is now.
            Globals.temp.Clear();
            Globals.temp.Build_Branches();
            // Every bus name across all branches except "NC" appears once.
            var buses = Globals.temp.lstBranch.SelectMany(b => b.LstBus).Where(b => b.BusName != "NC").Select(b => b.BusName).Distinct();
            foreach (string name in buses)
            {
                // Drivers are branches where the bus is an Output and receivers are branches where
                // it is an Input; either list can be empty.
                var from = Globals.temp.lstBranch.Where(b => b.LstBus.Exists(o => o.BusName == name && o.DirectionBus == bus.Direction_Bus.Output)).Select(b => b.TileName);
                var to = Globals.temp.lstBranch.Where(b => b.LstBus.Exists(o => o.BusName == name && o.DirectionBus == bus.Direction_Bus.Input)).Select(b => b.TileName);
                // The Type column stays empty when the die defines no standard bus by that name.
                clsStandardBus standard = Globals.Die.stdBuses.GetItembyName(name);
                DGbus.Rows.Add(name, standard == null ? "" : standard.type.ToString(), string.Join(", ", from), string.Join(", ", to));
            }
        }

        /// <summary>Shows the default-settings dialog; true when the user asks to update the graph.</summary>
        private bool frmDefaultSetting()
        {
            bool yes;
            using (FrmDfSetting dialog = new FrmDfSetting())
            {
                yes = dialog.ShowDialog() == DialogResult.Yes;
                // Disposing a form disposes its child controls, so the ucOption rows are detached
                // first. ToList copies the list because Controls cannot change while it is being
                // enumerated.
                foreach (ucOption row in dialog.Controls.OfType<ucOption>().ToList())
                {
                    dialog.Controls.Remove(row);
                }
            }
            // The dialog may change settings, so the current tile's option rows are laid out
            // again.
            SetTabRegulator_SelectedIndexChanged(SIO, EventArgs.Empty);
            return yes;
        }

        // ---- The register jobs ----

        private IEnumerable<TileInstanceBLO> AllItems()
        {
            return Globals.Die.instances.Item;
        }

        private IEnumerable<TileInstanceBLO> SelectedItem()
        {
            // With no item selected, a job walks zero bytes and still reports done.
            return selectedItem == null ? new TileInstanceBLO[0] : new[] { selectedItem };
        }

        private static int ByteKey(TileInstanceBLO instance, int k)
        {
            // The key packs the address into bits 0 to 7, the group ID from bit 8 and the
            // expansion from bit 16; a null group counts as 0. Address 0x12, group 3 and expansion
            // 1 give 0x12 | 0x300 | 0x10000 = 0x10312.
            return instance.ByteAddress[k] | (instance.ByteDeviceGroup[k] == null ? 0 : instance.ByteDeviceGroup[k].GroupID << 8) | instance.expansion[k] << 16;
        }

        private bool ReadChip(TileInstanceBLO instance, int k, out byte value)
        {
            value = 0;
            // The chip address is set for each byte, because ChipAddress takes the byte index.
            Usbs.Usb.setI2Caddress(instance.ChipAddress(k));
            if (!Usbs.Usb.eReadByte(instance.ByteAddress[k], ref value))
            {
                return false;
            }
            // The value is recorded only on a successful read, so a failed read leaves the earlier
            // entry.
            chipHeld[ByteKey(instance, k)] = value;
            return true;
        }

        private bool WriteChip(TileInstanceBLO instance, int k)
        {
            byte value = instance.ByteValue[k];
            byte mark = instance.ByteMark[k];
            // With Mask Write or Mask Read/Write and a non-zero mark, the chip is read first and
            // keeps its own marked bits. Value 0xAB, mark 0x0F and chip 0x35 give (0xAB & 0xF0) |
            // (0x35 & 0x0F) = 0xA5.
            if (mark != 0 && (maskMode == MaskMode.Write || maskMode == MaskMode.ReadWrite))
            {
                byte chip;
                if (!ReadChip(instance, k, out chip))
                {
                    return false;
                }
                value = (byte)((value & ~mark) | (chip & mark));
            }
            if (!Usbs.Usb.i2cWrite(instance.ChipAddress(k), instance.ByteAddress[k], value))
            {
                return false;
            }
            // The value actually written is recorded, not the die value, so a masked byte whose
            // protected bits differ is written again by the next update.
            chipHeld[ByteKey(instance, k)] = value;
            return true;
        }

        private void Status(string text, bool ok)
        {
            // Blue marks success and red marks failure.
            Tsstatus.ForeColor = ok ? Color.Blue : Color.Red;
            Tsstatus.Text = text;
        }

        /// <summary>Runs a job on every byte of the items; false (with the status) at the first I2C failure.</summary>
        private bool ForEachByte(IEnumerable<TileInstanceBLO> items, string job, Func<TileInstanceBLO, int, bool> action)
        {
            // The items are copied once, so the progress total and the loop see the same
            // instances.
            List<TileInstanceBLO> list = items.ToList();
            // The maximum is at least 1, so an empty list still gives the progress bar a valid
            // range.
            ProgressBar1.Maximum = Math.Max(list.Sum(i => i.ByteAddress.Count), 1);
            ProgressBar1.Value = 0;
            foreach (TileInstanceBLO instance in list)
            {
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    // The job stops at the first failing byte; bytes handled before it keep their
                    // effect.
                    if (!action(instance, k))
                    {
                        Status(job + " failed at " + instance.name + " " + Mfunction.Hexval(instance.ByteAddress[k]), false);
                        return false;
                    }
                    ProgressBar1.Value++;
                }
            }
            Status(job + " done", true);
            return true;
        }

        /// <summary>Reads the chip into the die (with Mask Read, the read-only bits keep the die's value).</summary>
        private void ReadItems(IEnumerable<TileInstanceBLO> items)
        {
            ForEachByte(items, "Read", (instance, k) =>
            {
                byte value;
                if (!ReadChip(instance, k, out value))
                {
                    return false;
                }
                // The die's marked bits are kept only in Mask Read or Mask Read/Write. Die 0x5A,
                // chip 0x3C and mark 0x0F give (0x5A & 0x0F) | (0x3C & 0xF0) = 0x3A.
                byte mark = maskMode == MaskMode.Read || maskMode == MaskMode.ReadWrite ? instance.ByteMark[k] : (byte)0;
                instance.ByteValue[k] = (byte)((instance.ByteValue[k] & mark) | (value & ~mark));
                return true;
            });
            // This runs even when the read stopped partway, so the bytes already read are shown.
            AfterRegisterChange();
        }

        private void WriteItems(IEnumerable<TileInstanceBLO> items)
        {
            // The product is saved only when every byte was written.
            if (ForEachByte(items, "Write", WriteChip))
            {
                Globals.SaveProduct();
            }
        }

        /// <summary>Writes only the bytes that differ from what the chip last held.</summary>
        private void UpdateItems(IEnumerable<TileInstanceBLO> items)
        {
            if (ForEachByte(items, "Update", (instance, k) =>
            {
                byte held;
                // && binds before ||, so the write is skipped only when the byte is in chipHeld
                // and equals the die value. Bytes not read or written since the die was loaded are
                // always written.
                return chipHeld.TryGetValue(ByteKey(instance, k), out held) && held == instance.ByteValue[k] || WriteChip(instance, k);
            }))
            {
                Globals.SaveProduct();
            }
        }

        /// <summary>Reads the chip and lists the bytes that differ from the die (read-only bits aside); -1 on an I2C failure.</summary>
        private int Readback(IEnumerable<TileInstanceBLO> items, string job, bool show)
        {
            List<string> mismatches = new List<string>();
            bool ok = ForEachByte(items, job, (instance, k) =>
            {
                byte value;
                if (!ReadChip(instance, k, out value))
                {
                    return false;
                }
                // Bits differing from the die are found by XOR, and marked bits are then cleared.
                // Chip 0x3C, set 0x34 and mark 0x08 give 0x08 & ~0x08 = 0, which is no mismatch.
                if (((value ^ instance.ByteValue[k]) & ~instance.ByteMark[k]) != 0)
                {
                    mismatches.Add(instance.name + " " + Mfunction.Hexval(instance.ByteAddress[k]) + ": chip " + Mfunction.Hexval(value) + ", set " + Mfunction.Hexval(instance.ByteValue[k]));
                }
                return true;
            });
            if (!ok)
            {
                // -1 keeps an I2C failure apart from a count; the failure message is already in
                // the status label.
                return -1;
            }
            Status(job + (mismatches.Count == 0 ? ": no mismatch" : ": " + mismatches.Count + " mismatch(es)"), mismatches.Count == 0);
            if (show && mismatches.Count > 0)
            {
                MessageBox.Show(string.Join("\r\n", mismatches), job);
            }
            return mismatches.Count;
        }

        /// <summary>Confirms that the chip holds the die's registers (all items, or the selected one).</summary>
        private void Confirm(bool all)
        {
            // With show false, the result appears only in the status label.
            Readback(all ? AllItems() : SelectedItem(), "Confirm", false);
        }

        /// <summary>Checks the chip against the 0/1 bits of the die's coding template (R and TRIM bits aside).</summary>
        private void ConfirmCodingMatrix(IEnumerable<TileInstanceBLO> items)
        {
            List<string> mismatches = new List<string>();
            bool ok = ForEachByte(items, "Confirm coding matrix", (instance, k) =>
            {
                byte value;
                if (!ReadChip(instance, k, out value))
                {
                    return false;
                }
                for (int bit = 0; bit <= 7; bit++)
                {
                    int code = instance.BitSetting[k][bit];
                    // Only bits coded zero or one are checked, and the code itself is compared
                    // with the bit read. Each differing bit is listed on its own line.
                    if ((code == TileInstanceBLO.BitZero || code == TileInstanceBLO.BitOne) && ((value >> bit) & 1) != code)
                    {
                        mismatches.Add(instance.name + " " + Mfunction.Hexval(instance.ByteAddress[k]) + " bit " + bit);
                    }
                }
                return true;
            });
            // Nothing is reported here when a read failed, because ForEachByte has already set the
            // failure status.
            if (ok)
            {
                Status("Coding matrix" + (mismatches.Count == 0 ? " confirmed" : ": " + mismatches.Count + " bit(s) differ"), mismatches.Count == 0);
                if (mismatches.Count > 0)
                {
                    MessageBox.Show(string.Join("\r\n", mismatches), "Confirm Coding Matrix");
                }
            }
        }

        /// <summary>Reads the TRIM bits of the chip into the die.</summary>
        private void ReadbackTrim()
        {
            int bits = 0;
            bool ok = ForEachByte(AllItems(), "Readback trim", (instance, k) =>
            {
                int trim = 0;
                // The bits coded TRIM form the mask, so TRIM on bits 0 and 1 gives 0x03.
                for (int bit = 0; bit <= 7; bit++)
                {
                    trim |= instance.BitSetting[k][bit] == TileInstanceBLO.BitTrim ? 1 << bit : 0;
                }
                byte value;
                // A byte without trim bits is skipped without any I2C traffic.
                if (trim == 0)
                {
                    return true;
                }
                if (!ReadChip(instance, k, out value))
                {
                    return false;
                }
                // Only the trim bits take the chip's value; the die's other bits stay.
                instance.ByteValue[k] = (byte)((instance.ByteValue[k] & ~trim) | (value & trim));
                // Counts the set bits of the mask, so 0x03 adds 2.
                bits += Convert.ToString(trim, 2).Count(c => c == '1');
                return true;
            });
            if (ok)
            {
                Status("Readback trim: " + bits + " trim bit(s) read", true);
                AfterRegisterChange();
            }
        }

        /// <summary>Shows the coding template (the bit codes) of the items in the coding report.</summary>
        private void ViewCodingTemplate(IEnumerable<TileInstanceBLO> items, string codingId)
        {
            // The array is indexed by the bit code, so each code maps to its label.
            string[] codes = { "0", "1", "0", "0", "0", "R", "TRIM" };
            List<List<string>> rows = new List<List<string>>();
            foreach (TileInstanceBLO instance in items)
            {
                TileBLO tile = Globals.TileBuf.GetTilebyName(instance.tile_name);
                List<ByteBLO> names = tile == null ? null : tile.AllBytes();
                for (int k = 0; k < instance.ByteAddress.Count; k++)
                {
                    // The first cell falls back to the instance name when the tile is not found.
                    List<string> row = new List<string> { names == null ? instance.name : names[k].name, Mfunction.Hexval(instance.ByteAddress[k]) };
                    // Bits run from 7 down to 0, so each row reads most significant bit first,
                    // like the binary in the Configuration tab.
                    for (int bit = 7; bit >= 0; bit--)
                    {
                        row.Add(codes[instance.BitSetting[k][bit]]);
                    }
                    rows.Add(row);
                }
            }
            FrmCodingReport report = new FrmCodingReport();
            report.loaddata(rows.ToArray(), Globals.Die.name, codingId, "Coding Template");
            report.Show();
        }

        internal void AfterRegisterChange()
        {
            // The first tile's Summary refreshes its combos, and then the Configuration boxes are
            // rebuilt, plus the Registers grid if it is showing.
            Globals.TileBuf.Item[0].Summary.UpdateAllCombo();
            SetTabConfiguration();
            if (Tabmain.SelectedIndex == 2)
            {
                FillRegisters();
            }
        }

        /// <summary>
        /// Item-menu jobs act on the box the menu opened on, All-menu jobs on every instance, and
        /// the settings toolbar on the current tile's instances.
        /// </summary>
        private void MnuReadItem_Click(object sender, EventArgs e) { ReadItems(SelectedItem()); }
        private void ReadBackToolStripMenuItem_Click(object sender, EventArgs e) { Readback(SelectedItem(), "Readback", true); }
        private void MnuUpdateItem_Click(object sender, EventArgs e) { UpdateItems(SelectedItem()); }
        private void ViewCodingTemplateItem_Click(object sender, EventArgs e) { ViewCodingTemplate(SelectedItem(), selectedItem == null ? "" : selectedItem.name); }
        private void ConfirmCodingMatrixToolStripMenuItem1_Click(object sender, EventArgs e) { ConfirmCodingMatrix(SelectedItem()); }
        private void MnuReadAll_Click(object sender, EventArgs e) { ReadItems(AllItems()); }
        private void MnuWriteAll_Click(object sender, EventArgs e) { WriteItems(AllItems()); }
        private void MnuReadbackAll_Click(object sender, EventArgs e) { Readback(AllItems(), "Readback", true); }
        private void MnuUpdateAll_Click(object sender, EventArgs e) { UpdateItems(AllItems()); }
        private void MnuConfirmAll_Click(object sender, EventArgs e) { Confirm(true); }
        private void ConfirmCodingMatrixToolStripMenuItem_Click(object sender, EventArgs e) { ConfirmCodingMatrix(AllItems()); }
        private void MnuReadbackTrim_Click(object sender, EventArgs e) { ReadbackTrim(); }
        private void MnuViewCodingTemplateAll_Click(object sender, EventArgs e) { ViewCodingTemplate(AllItems(), "All"); }
        private void TsSettingWrite_Click(object sender, EventArgs e) { WriteItems(Globals.TileCurrent.Instances()); }
        private void TsSettingreadback_Click(object sender, EventArgs e) { Readback(Globals.TileCurrent.Instances(), "Readback", true); }
        private void TsSettingupdate_Click(object sender, EventArgs e) { UpdateItems(Globals.TileCurrent.Instances()); }

        /// <summary>The four mask items: the clicked one is checked and sets the mask mode.</summary>
        private void TsNoMask_Click(object sender, EventArgs e)
        {
            // The items follow the MaskMode order None, Read, Write, ReadWrite, so the index casts
            // straight to the mode.
            ToolStripMenuItem[] items = { TsNoMask, TsMaskRead, tsMaskWrite, tsMaskRW };
            int index = Array.IndexOf(items, sender);
            for (int i = 0; i < items.Length; i++)
            {
                items[i].Checked = i == index;
            }
            // A sender outside the four gives -1, which leaves all four unchecked and sets None.
            maskMode = (MaskMode)Math.Max(index, 0);
        }

        /// <summary>Puts the chip in factory mode with the access-control settings of the die.</summary>
        private void TsToFactory_Click(object sender, EventArgs e)
        {
            AccessControlStorage ac = Globals.ACStorage;
            // StrTemp is cleared so a failure shows only this call's message.
            FEGlobal.StrTemp = "";
            // Conversion.Val reads a leading number and returns 0 for text without one. The
            // password flag is set when either the first or the last password option is on.
            bool ok = FEGlobal.ToFactory(1, (int)Conversion.Val(ac.Time), true, ac.WritePassToFactoryLevelFirst || ac.WritePassToFactoryLevelLast, ac.TestmodeVoltage, ac.TMorSDA, Conversion.Val(ac.Voltage), true);
            Status(ok ? "To Factory done" : "To Factory failed " + FEGlobal.StrTemp.Trim(), ok);
        }

        /// <summary>Downloads the die and tile library from the FTP server into the data folder, newer files only.</summary>
        private void DownloadToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            using (FrmFTPCMISetting setting = new FrmFTPCMISetting())
            {
                setting.SetGUI(false);
                if (setting.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }
            // The incoming folder is wiped and recreated, so only files from this download are
            // compared.
            string incoming = Path.Combine(Mfunction.currentpath, "temp", "library");
            if (Directory.Exists(incoming))
            {
                Directory.Delete(incoming, true);
            }
            Directory.CreateDirectory(incoming);
            FtpCMI.FtpCMIClient client = Globals.ftpServer.Client();
            try
            {
                foreach (string folder in new[] { Globals.ftpServer.DiePath, Globals.ftpServer.TilePath })
                {
                    foreach (string name in client.ListDirectory(folder))
                    {
                        client.Download(folder.TrimEnd('/') + "/" + name, Path.Combine(incoming, name));
                    }
                }
            }
            catch (System.Net.WebException ex)
            {
                MessageBox.Show(ex.Message, "FTP Server");
                return;
            }
            // The Data folder is the library and the temp folder holds the candidates; each
            // candidate goes to the die update or the tile update according to IsDie.
            TileListUpdateInfo library = new TileListUpdateInfo();
            library.AddFolder(Path.Combine(Mfunction.currentpath, "Data"));
            TileListUpdateInfo news = new TileListUpdateInfo();
            news.AddFolder(incoming);
            foreach (TileUpdateInfo info in news.Items)
            {
                if (ImportDatabase.IsDie(info.path))
                {
                    library.UpdateFileDie(info);
                }
                else
                {
                    library.UpdateFileTile(info);
                }
            }
            // The list is rebuilt with the same selection. Restoring the name fires
            // SelectedIndexChanged, but that handler reloads only when the name differs from the
            // loaded die.
            object selected = LstDie.SelectedItem;
            LstDie.Items.Clear();
            LstDie.Items.AddRange(Program.DieNames());
            LstDie.SelectedItem = selected;
            Status("Library updated: " + news.Items.Count + " file(s) checked", true);
        }

        private void MnuCommunicationSetting_Click(object sender, EventArgs e)
        {
            new Frmdongle().Show();
        }

        /// <summary>Shows the die's stored registers: address and bits.</summary>
        private void MnuProductStore_Click(object sender, EventArgs e)
        {
            FrmProductStore store = new FrmProductStore { Text = "Product Store " + Globals.Die.name };
            ProductStorage stored = Globals.ProductStore;
            // Each row shows a stored address in hex and its value as 8 binary digits.
            for (int i = 0; i < stored.Count; i++)
            {
                store.DGcoding.Rows.Add(Mfunction.Hexval(stored[i]), Convert.ToString(stored.get_Value(i), 2).PadLeft(8, '0'));
            }
            store.Show();
        }

        private void MnuCodingMatrix_Click(object sender, EventArgs e)
        {
            FrmCodingMatrix matrix = new FrmCodingMatrix();
            matrix.Show();
            matrix.LoadTemplate(Globals.DieBuf.DieCurrent);
        }

        private void mnuFlash_Click(object sender, EventArgs e)
        {
            new FrmFlashEraseonly().Show();
        }

        /// <summary>Shows when the dongle is not there.</summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Runs every second while the timer is enabled. It sets the red message when the
            // dongle is missing and leaves the status as it is otherwise.
            if (!Mfunction.USBDEVICE.Connected)
            {
                Status("No USB Dongle connected", false);
            }
        }
    }
}
