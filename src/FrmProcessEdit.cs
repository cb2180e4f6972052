/*
 * Dialog for editing one process step held in FE. A combo box picks the kind of step, and the
 * panel below shows a matching editor control seeded with FE's delay text. A caller sets FE and
 * then calls SetType, which selects the combo entry whose text matches FE's name; that selection
 * raises the handler that swaps the editor in. OK writes the chosen name and the active editor's
 * delay text back into FE and closes, while Cancel closes without touching FE. The five editor
 * controls are built once per form and reused across selections.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARVOVAN
{
	[DesignerGenerated()]
	public class FrmProcessEdit : Form
	{
		/// <summary>
		/// The editor controls are built here, before InitializeComponent, so every later selection
		/// handler finds them ready to add to PanContent.
		/// </summary>
		public FrmProcessEdit()
		{
			Load += new EventHandler(FrmProcessEdit_Load);
			Paint += new PaintEventHandler(FrmProcessEdit_Paint);
			VDDreset = new VDD();
			TM = new TestMode();
			DelayOnly = new Delay();
			GetI2cPro = new GetI2cProcess();
			FactoryPro = new Factory();
			InitializeComponent();
		}

		/// <summary>
		/// Member order mirrors the combo items because the handler casts SelectedIndex straight to
		/// this type. Index 20, "Erase Process", becomes erases, and 21 becomes flashes. ID0 to ID5
		/// have no combo item, so a selection never yields them. Reordering items or members
		/// changes which editor each entry gets.
		/// </summary>
		public enum ProcessType
		{
			None,
			TurnOnVDD,
			TurnOffVDD,
			ResetVDD,
			SetTestmodeVoltagetoTMpin,
			ClearTestmodeVoltagetoTMpin,
			ClearTestmodeVoltagetoSDApin,
			SetTestmodeVoltagetoSDApin,
			SetFlashVoltagetoFLpin,
			SetFlashVoltagetoSCLpin,
			SetEraseVoltagetoFLpin,
			SetEraseVoltagetoSCLpin,
			ToLoadROM,
			ToFlashTestmode,
			ToZeroTestmode,
			ToCheckBlank,
			ToCheckFlash,
			GetI2C,
			ToFactory,
			DetectI2C,
			erases,
			flashes,
			ID0,
			ID1,
			ID2,
			ID3,
			ID4,
			ID5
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
				// The editor panels that PanContent does not hold now are not disposed with it.
				if (disposing)
				{
					VDDreset.Dispose(); TM.Dispose(); DelayOnly.Dispose(); GetI2cPro.Dispose(); FactoryPro.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Remarks: Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcessEdit));
			CbnType = new ComboBox();
			Label1 = new Label();
			BtOK = new Button();
			btcancel = new Button();
			PanContent = new Panel();
			SuspendLayout();
			//
			//CbnType
			//
			CbnType.FormattingEnabled = true;
			CbnType.Items.AddRange(new object[] {
				"None",
				"Turn on VDD",
				"Turn off VDD",
				"Reset VDD",
				"Set Testmode Voltage to TM pin",
				"Clear Testmode Voltage to TM pin",
				"Clear Testmode Voltage to SDA pin",
				"Set Testmode Voltage to SDA pin",
				"Set Flash Voltage to FL pin",
				"Set Flash Voltage to SCL pin",
				"Set Erase Voltage to FL pin",
				"Set Erase Voltage to SCL pin",
				"To Load ROM",
				"To Flash Testmode",
				"To Zero Testmode",
				"To Check Blank",
				"To Check Flash",
				"Get I2C",
				"To Factory",
				"Detect I2C",
				"Erase Process",
				"Flash Process"
			});
			CbnType.Location = new Point(115, 16);
			CbnType.Name = "CbnType";
			CbnType.Size = new Size(337, 21);
			CbnType.TabIndex = 0;
			//
			//Label1
			//
			Label1.AutoSize = true;
			Label1.Location = new Point(21, 19);
			Label1.Name = "Label1";
			Label1.Size = new Size(76, 13);
			Label1.TabIndex = 2;
			Label1.Text = "Selected Type";
			//
			//BtOK
			//
			BtOK.Location = new Point(318, 206);
			BtOK.Name = "BtOK";
			BtOK.Size = new Size(64, 23);
			BtOK.TabIndex = 4;
			BtOK.Text = "OK";
			BtOK.UseVisualStyleBackColor = true;
			//
			//btcancel
			//
			btcancel.Location = new Point(388, 206);
			btcancel.Name = "btcancel";
			btcancel.Size = new Size(64, 23);
			btcancel.TabIndex = 5;
			btcancel.Text = "Cancel";
			btcancel.UseVisualStyleBackColor = true;
			//
			//PanContent
			//
			PanContent.BorderStyle = BorderStyle.Fixed3D;
			PanContent.Location = new Point(15, 43);
			PanContent.Name = "PanContent";
			PanContent.Size = new Size(437, 157);
			PanContent.TabIndex = 6;
			//
			//FrmProcessEdit
			//
			AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new Size(464, 231);
			Controls.Add(PanContent);
			Controls.Add(btcancel);
			Controls.Add(BtOK);
			Controls.Add(Label1);
			Controls.Add(CbnType);
			FormBorderStyle = FormBorderStyle.Fixed3D;
			Icon = ((Icon)(resources.GetObject("$this.Icon")));
			MaximizeBox = false;
			Name = "FrmProcessEdit";
			Text = "Edit";
			ResumeLayout(false);
			PerformLayout();
		}
		private ComboBox _CbnType;

		internal virtual ComboBox CbnType
		{
			get
			{
				return _CbnType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The setter moves SelectedIndexChanged from the old combo to the new one, so
				// replacing the control never leaves the handler on a stale instance or attached
				// twice.
				EventHandler value_SelectedIndexChanged = CbnType_SelectedIndexChanged;
				if (_CbnType != null)
                {
					_CbnType.SelectedIndexChanged -= value_SelectedIndexChanged;
				}

				_CbnType = value;
				if (_CbnType != null)
                {
					_CbnType.SelectedIndexChanged += value_SelectedIndexChanged;
				}
			}
		}
		private Label _Label1;

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}
		private Button _BtOK;

		internal virtual Button BtOK
		{
			get
			{
				return _BtOK;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same rewiring as CbnType, for the Click handler of the OK button.
				EventHandler value_Click = BtOK_Click;
				if (_BtOK != null)
                {
					_BtOK.Click -= value_Click;
				}

				_BtOK = value;
				if (_BtOK != null)
                {
					_BtOK.Click += value_Click;
				}
			}
		}
		private Button _btcancel;

		internal virtual Button btcancel
		{
			get
			{
				return _btcancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Same rewiring, so Cancel's Click always reaches btcancel_Click on the current
				// button.
				EventHandler value_Click = btcancel_Click;
				if (_btcancel != null)
                {
					_btcancel.Click -= value_Click;
				}

				_btcancel = value;
				if (_btcancel != null)
                {
					_btcancel.Click += value_Click;
				}
			}
		}
		private Panel _PanContent;

		internal virtual Panel PanContent
		{
			get
			{
				return _PanContent;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_PanContent = value;
			}
		}
		/// <summary>
		/// FE is the step being edited. It must be set before SetType or any selection change,
		/// since the handler reads FE.txtDelay.Text and OK writes FE.lbname and FE.txtDelay.
		/// </summary>
		public ProcessItem FE;
		private VDD VDDreset;
		private TestMode TM;
		private Delay DelayOnly;
		private GetI2cProcess GetI2cPro;
		public Factory FactoryPro;

		private void FrmProcessEdit_Load(object sender, EventArgs e)
		{
		}

		private void btcancel_Click(object sender, EventArgs e)
		{
			// Closing here leaves FE as it was; any values typed into the panel editors are not
			// copied anywhere.
			Close();
		}

		private void BtOK_Click(object sender, EventArgs e)
		{
			// The name is rewritten only when Mfunction.Compare reports a difference from the
			// chosen item text.
			if (!Mfunction.Compare(FE.lbname.Text, CbnType.Text))
            {
				FE.lbname.Text = CbnType.Text;
			}

			// Copies the delay back from whichever editor the last selection placed in the panel.
			// VDDreset and TM expose txtDelay, while DelayOnly exposes txtdelay. None has no case,
			// so only the name is written for it.
			switch (type)
			{
				case ProcessType.TurnOnVDD:
					{
						FE.txtDelay.Text = VDDreset.txtDelay.Text;
						break;
					}

				case ProcessType.TurnOffVDD:
					{
						FE.txtDelay.Text = VDDreset.txtDelay.Text;
						break;
					}

				case ProcessType.ResetVDD:
					{
						FE.txtDelay.Text = VDDreset.txtDelay.Text;
						break;
					}

				case ProcessType.SetTestmodeVoltagetoTMpin:
					{
						FE.txtDelay.Text = TM.txtDelay.Text;
						break;
					}

				case ProcessType.ClearTestmodeVoltagetoTMpin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ClearTestmodeVoltagetoSDApin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.SetTestmodeVoltagetoSDApin:
					{
						FE.txtDelay.Text = TM.txtDelay.Text;
						break;
					}

				case ProcessType.SetFlashVoltagetoFLpin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.SetFlashVoltagetoSCLpin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.SetEraseVoltagetoFLpin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.SetEraseVoltagetoSCLpin:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ToLoadROM:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ToFlashTestmode:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ToZeroTestmode:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ToCheckBlank:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.ToCheckFlash:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				// Get I2C and Factory steps copy no delay, so FE.txtDelay keeps its previous text.
				case ProcessType.GetI2C:
					{
						break;
					}

				case ProcessType.ToFactory:
					{
						break;
					}

				case ProcessType.DetectI2C:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.erases:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}

				case ProcessType.flashes:
					{
						FE.txtDelay.Text = DelayOnly.txtdelay.Text;
						break;
					}
			}

			// Close runs after every case, so OK always ends the dialog.
			Close();
		}

		public void SetType()
		{
			// Index 0, None, is skipped so a name only matches a real step. With 22 items, n is 21
			// and the loop checks items 1 through 21.
			int n = (CbnType.Items.Count - 1);
			int nIdx = 1;
			for (; nIdx <= n; nIdx++)
			{
				if (Mfunction.Compare(FE.lbname.Text, Conversions.ToString(CbnType.Items[nIdx])))
				{
					// Assigning SelectedIndex raises SelectedIndexChanged when the index changes,
					// which loads and seeds the matching editor. If the index already equals nIdx,
					// no event fires and the panel keeps its current editor.
					CbnType.SelectedIndex = nIdx;
					return;
				}
			}

			// With no match, the selection falls back to None, which leaves the panel empty.
			CbnType.SelectedIndex = 0;
		}

		private void CbnType_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected index maps directly to ProcessType through the enum order. An index of
			// -1 matches no case, so the panel stays empty.
			type = (ProcessType)CbnType.SelectedIndex;
			// Clearing removes the previous editor without disposing it, so the same instance can
			// be added again on a later selection.
			PanContent.Controls.Clear();
			switch (type)
			{
				case ProcessType.TurnOnVDD:
					{
						PanContent.Controls.Add(VDDreset);
						VDDreset.Setup(FE.txtDelay.Text);
						// The three VDD cases share one editor and differ only in the number
						// passed to SetType: 0, 1 or 2. Setup runs before SetType on each of them.
						VDDreset.SetType(0);
						break;
					}

				case ProcessType.TurnOffVDD:
					{
						PanContent.Controls.Add(VDDreset);
						VDDreset.Setup(FE.txtDelay.Text);
						VDDreset.SetType(1);
						break;
					}

				case ProcessType.ResetVDD:
					{
						PanContent.Controls.Add(VDDreset);
						VDDreset.Setup(FE.txtDelay.Text);
						VDDreset.SetType(2);
						break;
					}

				case ProcessType.SetTestmodeVoltagetoTMpin:
					{
						// Both Set Testmode cases use the TM editor, seeded the same way.
						PanContent.Controls.Add(TM);
						TM.Setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ClearTestmodeVoltagetoTMpin:
					{
						// Most remaining kinds share DelayOnly, which is reseeded from
						// FE.txtDelay.Text on every selection. Edits made before switching kinds
						// are therefore replaced.
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ClearTestmodeVoltagetoSDApin:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.SetTestmodeVoltagetoSDApin:
					{
						PanContent.Controls.Add(TM);
						TM.Setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.SetFlashVoltagetoFLpin:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.SetFlashVoltagetoSCLpin:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.SetEraseVoltagetoFLpin:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.SetEraseVoltagetoSCLpin:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ToLoadROM:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ToFlashTestmode:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ToZeroTestmode:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ToCheckBlank:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.ToCheckFlash:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.GetI2C:
					{
						// GetI2cPro and FactoryPro are shown without any Setup call, so they keep
						// whatever they held from earlier use in this dialog.
						PanContent.Controls.Add(GetI2cPro);
						break;
					}

				case ProcessType.ToFactory:
					{
						PanContent.Controls.Add(FactoryPro);
						break;
					}

				case ProcessType.DetectI2C:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.erases:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}

				case ProcessType.flashes:
					{
						PanContent.Controls.Add(DelayOnly);
						DelayOnly.setup(FE.txtDelay.Text);
						break;
					}
			}
		}

		/// <summary>
		/// Holds the kind chosen by the last selection change; OK uses it to decide which editor's
		/// delay to copy back.
		/// </summary>
		private ProcessType type;

		private void FrmProcessEdit_Paint(object sender, PaintEventArgs e)
		{ }
	}
}
