/*
 * Shows two editable lists of process steps, flash steps from FEGlobal.Pflash and erase steps from
 * FEGlobal.Perase, and a read-only pin-connection list from FEGlobal.Pproduct. On load,
 * SetFEprocess fills both panels and the pin label. Each step is shown as a ProcessItem row that
 * carries its list position in index. Enable, delay and type edits are written straight back to
 * the shared global object. Insert, move and delete calls rebuild the affected panel only when the
 * global call returns true, so each row's index again matches its position. Exit and Button1 call
 * FEGlobal.SaveFE before closing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
	[DesignerGenerated]
	public class FrmFlashProcess : Form
	{
		private IContainer components;
		[AccessedThroughProperty("mnumain")]
		private MenuStrip _mnumain;
		[AccessedThroughProperty("lbcaption")]
		private Label _lbcaption;
		[AccessedThroughProperty("Button2")]
		private Button _Button2;
		[AccessedThroughProperty("Button1")]
		private Button _Button1;
		[AccessedThroughProperty("LbPinconnection")]
		private Label _LbPinconnection;
		[AccessedThroughProperty("Label14")]
		private Label _Label14;
		[AccessedThroughProperty("PanErase")]
		private Panel _PanErase;
		[AccessedThroughProperty("PanFlash")]
		private Panel _PanFlash;
		[AccessedThroughProperty("Label15")]
		private Label _Label15;
		[AccessedThroughProperty("FileToolStripMenuItem")]
		private ToolStripMenuItem _FileToolStripMenuItem;
		[AccessedThroughProperty("SaveToolStripMenuItem")]
		private ToolStripMenuItem _SaveToolStripMenuItem;
		[AccessedThroughProperty("OpenToolStripMenuItem")]
		private ToolStripMenuItem _OpenToolStripMenuItem;
		[AccessedThroughProperty("ExitToolStripMenuItem")]
		private ToolStripMenuItem _ExitToolStripMenuItem;
		[AccessedThroughProperty("ToolsToolStripMenuItem")]
		private ToolStripMenuItem _ToolsToolStripMenuItem;
		[AccessedThroughProperty("InsertToolStripMenuItem")]
		private ToolStripMenuItem _InsertToolStripMenuItem;
		[AccessedThroughProperty("ToEraseProcessToolStripMenuItem")]
		private ToolStripMenuItem _ToEraseProcessToolStripMenuItem;
		[AccessedThroughProperty("HelpToolStripMenuItem")]
		private ToolStripMenuItem _HelpToolStripMenuItem;
		/// <summary>
		/// Load and Paint are hooked before InitializeComponent runs, so SetFEprocess only runs
		/// once the panels and label exist.
		/// </summary>
		public FrmFlashProcess()
		{
			Load += new EventHandler(FrmFlashProcess_Load);
			Paint += new PaintEventHandler(FrmFlashProcess_Paint);
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only on an explicit dispose. The base call sits in
		/// finally so it still runs if the container's dispose throws.
		/// </summary>
		[DebuggerNonUserCode]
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

		/// <summary>
		/// Button1, Button2 and lbcaption are created hidden, so Button1 and Button2 raise Click
		/// only if something else makes them visible. The "Tools" menu is captioned "Insert" and
		/// holds the flash and erase add commands.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FrmFlashProcess));
			mnumain = new MenuStrip();
			FileToolStripMenuItem = new ToolStripMenuItem();
			SaveToolStripMenuItem = new ToolStripMenuItem();
			OpenToolStripMenuItem = new ToolStripMenuItem();
			ExitToolStripMenuItem = new ToolStripMenuItem();
			ToolsToolStripMenuItem = new ToolStripMenuItem();
			InsertToolStripMenuItem = new ToolStripMenuItem();
			ToEraseProcessToolStripMenuItem = new ToolStripMenuItem();
			HelpToolStripMenuItem = new ToolStripMenuItem();
			lbcaption = new Label();
			Button2 = new Button();
			Button1 = new Button();
			LbPinconnection = new Label();
			Label14 = new Label();
			PanErase = new Panel();
			PanFlash = new Panel();
			Label15 = new Label();
			mnumain.SuspendLayout();
			SuspendLayout();
			mnumain.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			mnumain.Items.AddRange(new ToolStripItem[3]
			{
				FileToolStripMenuItem,
				ToolsToolStripMenuItem,
				HelpToolStripMenuItem
			});
			mnumain.Location = new Point(0, 0);
			mnumain.Name = "mnumain";
			mnumain.Size = new Size(680, 24);
			mnumain.TabIndex = 0;
			mnumain.Text = "MenuStrip1";
			FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[3]
			{
				SaveToolStripMenuItem,
				OpenToolStripMenuItem,
				ExitToolStripMenuItem
			});
			FileToolStripMenuItem.Name = "FileToolStripMenuItem";
			FileToolStripMenuItem.Size = new Size(40, 20);
			FileToolStripMenuItem.Text = "File";
			SaveToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("SaveToolStripMenuItem.Image");
			SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
			SaveToolStripMenuItem.Size = new Size(106, 22);
			SaveToolStripMenuItem.Text = "Save";
			OpenToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("OpenToolStripMenuItem.Image");
			OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
			OpenToolStripMenuItem.Size = new Size(106, 22);
			OpenToolStripMenuItem.Text = "Open";
			ExitToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("ExitToolStripMenuItem.Image");
			ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			ExitToolStripMenuItem.Size = new Size(106, 22);
			ExitToolStripMenuItem.Text = "Exit";
			ToolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[2]
			{
				InsertToolStripMenuItem,
				ToEraseProcessToolStripMenuItem
			});
			ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
			ToolsToolStripMenuItem.Size = new Size(53, 20);
			ToolsToolStripMenuItem.Text = "Insert";
			InsertToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("InsertToolStripMenuItem.Image");
			InsertToolStripMenuItem.Name = "InsertToolStripMenuItem";
			InsertToolStripMenuItem.Size = new Size(175, 22);
			InsertToolStripMenuItem.Text = "To Flash Process";
			ToEraseProcessToolStripMenuItem.Image = (Image)componentResourceManager.GetObject("ToEraseProcessToolStripMenuItem.Image");
			ToEraseProcessToolStripMenuItem.Name = "ToEraseProcessToolStripMenuItem";
			ToEraseProcessToolStripMenuItem.Size = new Size(175, 22);
			ToEraseProcessToolStripMenuItem.Text = "To Erase Process";
			HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
			HelpToolStripMenuItem.Size = new Size(45, 20);
			HelpToolStripMenuItem.Text = "Help";
			lbcaption.AutoSize = true;
			lbcaption.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			lbcaption.ForeColor = Color.White;
			lbcaption.Location = new Point(290, 5);
			lbcaption.Name = "lbcaption";
			lbcaption.Size = new Size(93, 16);
			lbcaption.TabIndex = 1;
			lbcaption.Text = "Data Setting";
			lbcaption.Visible = false;
			Button2.BackgroundImage = (Image)componentResourceManager.GetObject("Button2.BackgroundImage");
			Button2.BackgroundImageLayout = ImageLayout.Stretch;
			Button2.FlatAppearance.BorderSize = 0;
			Button2.FlatStyle = FlatStyle.Flat;
			Button2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Button2.Location = new Point(641, 5);
			Button2.Name = "Button2";
			Button2.Size = new Size(16, 16);
			Button2.TabIndex = 57;
			Button2.UseVisualStyleBackColor = true;
			Button2.Visible = false;
			Button1.BackgroundImage = (Image)componentResourceManager.GetObject("Button1.BackgroundImage");
			Button1.BackgroundImageLayout = ImageLayout.Stretch;
			Button1.FlatAppearance.BorderSize = 0;
			Button1.FlatStyle = FlatStyle.Flat;
			Button1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Button1.Location = new Point(659, 5);
			Button1.Name = "Button1";
			Button1.Size = new Size(16, 16);
			Button1.TabIndex = 56;
			Button1.UseVisualStyleBackColor = true;
			Button1.Visible = false;
			LbPinconnection.BackColor = Color.Transparent;
			LbPinconnection.Location = new Point(490, 52);
			LbPinconnection.Name = "LbPinconnection";
			LbPinconnection.Size = new Size(185, 261);
			LbPinconnection.TabIndex = 62;
			LbPinconnection.Text = "Label16";
			Label14.AutoSize = true;
			Label14.BackColor = Color.Transparent;
			Label14.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Label14.Location = new Point(7, 32);
			Label14.Name = "Label14";
			Label14.Size = new Size(110, 16);
			Label14.TabIndex = 58;
			Label14.Text = "Erase Process";
			PanErase.AutoScroll = true;
			PanErase.BackColor = Color.Transparent;
			PanErase.BorderStyle = BorderStyle.FixedSingle;
			PanErase.Location = new Point(27, 52);
			PanErase.Name = "PanErase";
			PanErase.Size = new Size(456, 180);
			PanErase.TabIndex = 60;
			PanFlash.AutoScroll = true;
			PanFlash.BackColor = Color.Transparent;
			PanFlash.BorderStyle = BorderStyle.FixedSingle;
			PanFlash.Location = new Point(28, 261);
			PanFlash.Name = "PanFlash";
			PanFlash.Size = new Size(456, 288);
			PanFlash.TabIndex = 61;
			Label15.AutoSize = true;
			Label15.BackColor = Color.Transparent;
			Label15.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Label15.Location = new Point(6, 240);
			Label15.Name = "Label15";
			Label15.Size = new Size(107, 16);
			Label15.TabIndex = 59;
			Label15.Text = "Flash Process";
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new Size(680, 558);
			Controls.Add(LbPinconnection);
			Controls.Add(Label14);
			Controls.Add(PanErase);
			Controls.Add(PanFlash);
			Controls.Add(Label15);
			Controls.Add(Button2);
			Controls.Add(Button1);
			Controls.Add(lbcaption);
			Controls.Add(mnumain);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			MainMenuStrip = mnumain;
			MaximizeBox = false;
			Name = "FrmFlashProcess";
			Text = "Build Flash and Erase Process";
			mnumain.ResumeLayout(false);
			mnumain.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual MenuStrip mnumain
		{
			get
			{
				return _mnumain;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_mnumain = value;
			}
		}

		internal virtual Label lbcaption
		{
			get
			{
				return _lbcaption;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lbcaption = value;
			}
		}

		internal virtual Button Button2
		{
			get
			{
				return _Button2;
			}
			// Detaches Button2_Click from the old button before attaching it to the new one. This
			// keeps a replaced button from keeping a live handler, and it is how the
			// InitializeComponent assignment wires the click.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button2_Click;
				Button button = _Button2;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button2 = value;
				button = _Button2;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			// Same rewiring as Button2: Button1_Click moves from the old instance to the new one,
			// and a null value leaves no handler attached.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = Button1_Click;
				Button button = _Button1;
				if (button != null)
				{
					button.Click -= handler;
				}
				_Button1 = value;
				button = _Button1;
				if (button != null)
				{
					button.Click += handler;
				}
			}
		}

		internal virtual Label LbPinconnection
		{
			get
			{
				return _LbPinconnection;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LbPinconnection = value;
			}
		}

		internal virtual Label Label14
		{
			get
			{
				return _Label14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label14 = value;
			}
		}

		internal virtual Panel PanErase
		{
			get
			{
				return _PanErase;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanErase = value;
			}
		}

		internal virtual Panel PanFlash
		{
			get
			{
				return _PanFlash;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanFlash = value;
			}
		}

		internal virtual Label Label15
		{
			get
			{
				return _Label15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label15 = value;
			}
		}

		internal virtual ToolStripMenuItem FileToolStripMenuItem
		{
			get
			{
				return _FileToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_FileToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem SaveToolStripMenuItem
		{
			get
			{
				return _SaveToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SaveToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem OpenToolStripMenuItem
		{
			get
			{
				return _OpenToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_OpenToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem ExitToolStripMenuItem
		{
			get
			{
				return _ExitToolStripMenuItem;
			}
			// Moves ExitToolStripMenuItem_Click from the old item to the new one, so the Exit menu
			// saves and closes.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = ExitToolStripMenuItem_Click;
				ToolStripMenuItem exitToolStripMenuItem = _ExitToolStripMenuItem;
				if (exitToolStripMenuItem != null)
				{
					exitToolStripMenuItem.Click -= handler;
				}
				_ExitToolStripMenuItem = value;
				exitToolStripMenuItem = _ExitToolStripMenuItem;
				if (exitToolStripMenuItem != null)
				{
					exitToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual ToolStripMenuItem ToolsToolStripMenuItem
		{
			get
			{
				return _ToolsToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ToolsToolStripMenuItem = value;
			}
		}

		internal virtual ToolStripMenuItem InsertToolStripMenuItem
		{
			get
			{
				return _InsertToolStripMenuItem;
			}
			// Wires the "To Flash Process" item's Click to InsertToolStripMenuItem_Click through
			// the same detach-then-attach pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = InsertToolStripMenuItem_Click;
				ToolStripMenuItem insertToolStripMenuItem = _InsertToolStripMenuItem;
				if (insertToolStripMenuItem != null)
				{
					insertToolStripMenuItem.Click -= handler;
				}
				_InsertToolStripMenuItem = value;
				insertToolStripMenuItem = _InsertToolStripMenuItem;
				if (insertToolStripMenuItem != null)
				{
					insertToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual ToolStripMenuItem ToEraseProcessToolStripMenuItem
		{
			get
			{
				return _ToEraseProcessToolStripMenuItem;
			}
			// Wires the "To Erase Process" item's Click to ToEraseProcessToolStripMenuItem_Click
			// through the same detach-then-attach pattern.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = ToEraseProcessToolStripMenuItem_Click;
				ToolStripMenuItem toEraseProcessToolStripMenuItem = _ToEraseProcessToolStripMenuItem;
				if (toEraseProcessToolStripMenuItem != null)
				{
					toEraseProcessToolStripMenuItem.Click -= handler;
				}
				_ToEraseProcessToolStripMenuItem = value;
				toEraseProcessToolStripMenuItem = _ToEraseProcessToolStripMenuItem;
				if (toEraseProcessToolStripMenuItem != null)
				{
					toEraseProcessToolStripMenuItem.Click += handler;
				}
			}
		}

		internal virtual ToolStripMenuItem HelpToolStripMenuItem
		{
			get
			{
				return _HelpToolStripMenuItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_HelpToolStripMenuItem = value;
			}
		}

		private void FrmFlashProcess_Load(object sender, EventArgs e)
		{
			SetFEprocess();
		}

		private void FrmFlashProcess_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Saves the flash and erase data through FEGlobal.SaveFE before closing, the same path as
		/// Button1.
		/// </summary>
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FEGlobal.SaveFE();
			Close();
		}

		/// <summary>
		/// Appends a step to the flash list and redraws the flash panel. When Pflash is null the
		/// click does nothing.
		/// </summary>
		private void InsertToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (FEGlobal.Pflash != null)
			{
				FEGlobal.Pflash.AddNew();
				SetFProcess();
			}
		}

		/// <summary>
		/// Erase counterpart of the flash insert: appends to Perase and redraws only the erase
		/// panel.
		/// </summary>
		private void ToEraseProcessToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (FEGlobal.Perase != null)
			{
				FEGlobal.Perase.AddNew();
				SetEprocess();
			}
		}

		private void Button2_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			FEGlobal.SaveFE();
			Close();
		}

		/// <summary>
		/// Rebuilds the flash panel from Pflash, one ProcessItem per step, and subscribes this
		/// form's Flash* handlers to each row.
		/// </summary>
		public void SetFProcess()
		{
			Panel panel = PanFlash;
			// The old rows are disposed, not only removed.
			for (int r = panel.Controls.Count - 1; r >= 0; r--) panel.Controls[r].Dispose();
			panel.Controls.Clear();
			if (FEGlobal.Pflash != null)
			{
				// With an empty list num is -1 and the loop never runs, which leaves the panel
				// empty. When Pflash is null the panel is also left empty.
				int num = checked(FEGlobal.Pflash._Process.Count - 1);
				for (int i = 0; i <= num; i = checked(i + 1))
				{
					ProcessItem processItem = new ProcessItem();
					processItem.lbname.Text = FEGlobal.Pflash[i];
					processItem.ChbEnable.Checked = FEGlobal.Pflash.get_Enable(i);
					processItem.txtDelay.Text = Conversions.ToString(FEGlobal.Pflash.get_Delay(i));
					panel.Controls.Add(processItem);
					// Rows are stacked 35 pixels apart, so row i=2 sits at y=70. The panel's
					// AutoScroll handles rows past its height.
					processItem.Location = new Point(0, checked(i * 35));
					// The stored index is what each row reports in its events, so it is only valid
					// until the list changes shape.
					processItem.index = i;
					processItem.Enable_changed += new ProcessItem.Enable_changedEventHandler(FlashEnable_change);
					processItem.Delay_changed += new ProcessItem.Delay_changedEventHandler(FlashDelay_change);
					processItem.Type_changed += new ProcessItem.Type_changedEventHandler(FlashType_change);
					processItem.MoveUp += new ProcessItem.MoveUpEventHandler(FlashMoveUp);
					processItem.MoveDown += new ProcessItem.MoveDownEventHandler(FlashMoveDown);
					processItem.Insert_happen += new ProcessItem.Insert_happenEventHandler(FlashInsert);
					processItem.Delete += new ProcessItem.DeleteEventHandler(FlashDelete);
				}
			}
			panel = null;
		}

		/// <summary>
		/// Rebuilds the erase panel from Perase the same way SetFProcess builds the flash panel,
		/// with the Erase* handlers attached to each row.
		/// </summary>
		public void SetEprocess()
		{
			Panel panel = PanErase;
			// The old rows are disposed, not only removed.
			for (int r = panel.Controls.Count - 1; r >= 0; r--) panel.Controls[r].Dispose();
			panel.Controls.Clear();
			if (FEGlobal.Perase != null)
			{
				int num = checked(FEGlobal.Perase._Process.Count - 1);
				for (int i = 0; i <= num; i = checked(i + 1))
				{
					ProcessItem processItem = new ProcessItem();
					processItem.lbname.Text = FEGlobal.Perase[i];
					processItem.ChbEnable.Checked = FEGlobal.Perase.get_Enable(i);
					processItem.txtDelay.Text = Conversions.ToString(FEGlobal.Perase.get_Delay(i));
					panel.Controls.Add(processItem);
					processItem.Location = new Point(0, checked(i * 35));
					processItem.index = i;
					processItem.Enable_changed += new ProcessItem.Enable_changedEventHandler(EraseEnable_change);
					processItem.Delay_changed += new ProcessItem.Delay_changedEventHandler(EraseDelay_change);
					processItem.Type_changed += new ProcessItem.Type_changedEventHandler(EraseType_change);
					processItem.MoveUp += new ProcessItem.MoveUpEventHandler(EraseMoveUp);
					processItem.MoveDown += new ProcessItem.MoveDownEventHandler(EraseMoveDown);
					processItem.Insert_happen += new ProcessItem.Insert_happenEventHandler(EraseInsert);
					processItem.Delete += new ProcessItem.DeleteEventHandler(EraseDelete);
				}
			}
			panel = null;
		}

		/// <summary>
		/// Refreshes both process panels, then the pin text. When Pproduct is null, the label keeps
		/// whatever text it already had.
		/// </summary>
		public void SetFEprocess()
		{
			SetFProcess();
			SetEprocess();
			if (FEGlobal.Pproduct != null)
			{
				Label labelpin = LbPinconnection;
				// The label text is built as a header followed by one line per connection, each
				// indented by three spaces; for connections "A" and "B" it becomes "Pin
				// connection\r\n   A\r\n   B\r\n".
				labelpin.Text = "Pin connection\r\n";
				int num = checked(FEGlobal.Pproduct.Connection.Count - 1);
				for (int i = 0; i <= num; i = checked(i + 1))
				{
					labelpin.Text = labelpin.Text + Strings.Space(3) + FEGlobal.Pproduct.Connection[i] + "\r\n";
				}
				labelpin = null;
			}
		}

		/// <summary>
		/// Writes the checkbox state into the flash step at index. There is no rebuild because the
		/// row already shows the new value.
		/// </summary>
		public void FlashEnable_change(int index, bool value)
		{
			FEGlobal.Pflash.set_Enable(index, value);
		}

		public void FlashDelay_change(int index, int value)
		{
			FEGlobal.Pflash.set_Delay(index, value);
		}

		/// <summary>
		/// Replaces the step's type text through the Pflash indexer, the same indexer SetFProcess
		/// reads for the row's name.
		/// </summary>
		public void FlashType_change(int index, string value)
		{
			FEGlobal.Pflash[index] = value;
		}

		/// <summary>
		/// Rebuilds only when Insert returns true, because every row after the insertion point now
		/// holds a stale index. When it returns false, the panel is left as it is.
		/// </summary>
		public void FlashInsert(int index)
		{
			if (FEGlobal.Pflash.Insert(index))
			{
				SetFProcess();
			}
		}

		/// <summary>
		/// A successful move swaps positions, so the panel is redrawn to realign each row's index
		/// with Pflash.
		/// </summary>
		public void FlashMoveUp(int index)
		{
			if (FEGlobal.Pflash.Moveup(index))
			{
				SetFProcess();
			}
		}

		public void FlashMoveDown(int index)
		{
			if (FEGlobal.Pflash.MoveDown(index))
			{
				SetFProcess();
			}
		}

		/// <summary>
		/// After a successful delete the later rows would point one past their step, so the panel
		/// is rebuilt.
		/// </summary>
		public void FlashDelete(int index)
		{
			if (FEGlobal.Pflash.Delete(index))
			{
				SetFProcess();
			}
		}

		/// <summary>
		/// Erase counterpart of FlashEnable_change, writing into Perase.
		/// </summary>
		public void EraseEnable_change(int index, bool value)
		{
			FEGlobal.Perase.set_Enable(index, value);
		}

		public void EraseDelay_change(int index, int value)
		{
			FEGlobal.Perase.set_Delay(index, value);
		}

		public void EraseType_change(int index, string value)
		{
			FEGlobal.Perase[index] = value;
		}

		/// <summary>
		/// Rebuilds the erase panel only when Perase.Insert returns true, because the insertion
		/// shifts the later rows' indexes.
		/// </summary>
		public void EraseInsert(int index)
		{
			if (FEGlobal.Perase.Insert(index))
			{
				SetEprocess();
			}
		}

		/// <summary>
		/// A successful move in Perase changes positions, so the erase rows are recreated with
		/// fresh indexes.
		/// </summary>
		public void EraseMoveUp(int index)
		{
			if (FEGlobal.Perase.Moveup(index))
			{
				SetEprocess();
			}
		}

		public void EraseMoveDown(int index)
		{
			if (FEGlobal.Perase.MoveDown(index))
			{
				SetEprocess();
			}
		}

		/// <summary>
		/// A successful delete in Perase shifts the later steps down by one, so the erase panel is
		/// rebuilt.
		/// </summary>
		public void EraseDelete(int index)
		{
			if (FEGlobal.Perase.Delete(index))
			{
				SetEprocess();
			}
		}
	}
}
