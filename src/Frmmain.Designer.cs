using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace GARVOVAN
{
    public partial class Frmmain : Form
    {
        internal virtual ToolStripMenuItem MnuReadBackItem
        {
            get
            { ToolStripMenuItem arg = _MnuReadBackItem; return arg; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            { EventHandler h = ReadBackToolStripMenuItem_Click; ToolStripMenuItem obj = _MnuReadBackItem; if (obj != null) { obj.Click -= h; }; _MnuReadBackItem = value; obj = _MnuReadBackItem; if (obj != null) { obj.Click += h; }; }
        }
        internal virtual ToolStripMenuItem MnuReadItem
		{
			get
			{ return this._MnuReadItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuReadItem_Click); ToolStripMenuItem mnuReadItem = this._MnuReadItem; if (mnuReadItem != null) { mnuReadItem.Click -= h; }; this._MnuReadItem = value; mnuReadItem = this._MnuReadItem; if (mnuReadItem != null) { mnuReadItem.Click += h; } }
       }
        internal virtual ToolStripMenuItem MnuUpdateItem
		{
			get
			{ return this._MnuUpdateItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuUpdateItem_Click); ToolStripMenuItem mnuUpdateItem = this._MnuUpdateItem; if (mnuUpdateItem != null) { mnuUpdateItem.Click -= h; }; this._MnuUpdateItem = value; mnuUpdateItem = this._MnuUpdateItem; if (mnuUpdateItem != null) { mnuUpdateItem.Click += h; } }
		}
        internal virtual ProgressBar ProgressBar1
		{
			get
			{ return this._ProgressBar1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ProgressBar1 = value; }
		}
        internal virtual ToolStripMenuItem MnuConfirmCodingMatrix
		{
			get
			{ return this._MnuConfirmCodingMatrix; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.ConfirmCodingMatrixToolStripMenuItem_Click); ToolStripMenuItem mnuConfirmCodingMatrix = this._MnuConfirmCodingMatrix; if (mnuConfirmCodingMatrix != null) { mnuConfirmCodingMatrix.Click -= h; }; this._MnuConfirmCodingMatrix = value; mnuConfirmCodingMatrix = this._MnuConfirmCodingMatrix; if (mnuConfirmCodingMatrix != null) { mnuConfirmCodingMatrix.Click += h; } }
		}
        internal virtual ToolStripMenuItem ConfirmCodingMatrixToolStripMenuItem1
		{
			get
			{ return this._ConfirmCodingMatrixToolStripMenuItem1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.ConfirmCodingMatrixToolStripMenuItem1_Click); ToolStripMenuItem confirmCodingMatrixToolStripMenuItem = this._ConfirmCodingMatrixToolStripMenuItem1; if (confirmCodingMatrixToolStripMenuItem != null) { confirmCodingMatrixToolStripMenuItem.Click -= h; }; this._ConfirmCodingMatrixToolStripMenuItem1 = value; confirmCodingMatrixToolStripMenuItem = this._ConfirmCodingMatrixToolStripMenuItem1; if (confirmCodingMatrixToolStripMenuItem != null) { confirmCodingMatrixToolStripMenuItem.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuCommunicationSetting
		{
			get
			{ return this._MnuCommunicationSetting; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuCommunicationSetting_Click); ToolStripMenuItem mnuCommunicationSetting = this._MnuCommunicationSetting; if (mnuCommunicationSetting != null) { mnuCommunicationSetting.Click -= h; }; this._MnuCommunicationSetting = value; mnuCommunicationSetting = this._MnuCommunicationSetting; if (mnuCommunicationSetting != null) { mnuCommunicationSetting.Click += h; } }
		}
        internal virtual ContextMenuStrip MnuAllI2C
		{
			get
			{ return this._MnuAllI2C; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._MnuAllI2C = value; }
		}
        internal virtual ToolStripMenuItem MnuReadAll
		{
			get
			{ return this._MnuReadAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuReadAll_Click); ToolStripMenuItem mnuReadAll = this._MnuReadAll; if (mnuReadAll != null) { mnuReadAll.Click -= h; }; this._MnuReadAll = value; mnuReadAll = this._MnuReadAll; if (mnuReadAll != null) { mnuReadAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuWriteAll
		{
			get
			{ return this._MnuWriteAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuWriteAll_Click); ToolStripMenuItem mnuWriteAll = this._MnuWriteAll; if (mnuWriteAll != null) { mnuWriteAll.Click -= h; }; this._MnuWriteAll = value; mnuWriteAll = this._MnuWriteAll; if (mnuWriteAll != null) { mnuWriteAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuReadbackAll
		{
			get
			{ return this._MnuReadbackAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuReadbackAll_Click); ToolStripMenuItem mnuReadbackAll = this._MnuReadbackAll; if (mnuReadbackAll != null) { mnuReadbackAll.Click -= h; }; this._MnuReadbackAll = value; mnuReadbackAll = this._MnuReadbackAll; if (mnuReadbackAll != null) { mnuReadbackAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuUpdateAll
		{
			get
			{ return this._MnuUpdateAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuUpdateAll_Click); ToolStripMenuItem mnuUpdateAll = this._MnuUpdateAll; if (mnuUpdateAll != null) { mnuUpdateAll.Click -= h; }; this._MnuUpdateAll = value; mnuUpdateAll = this._MnuUpdateAll; if (mnuUpdateAll != null) { mnuUpdateAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuConfirmAll
		{
			get
			{ return this._MnuConfirmAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuConfirmAll_Click); ToolStripMenuItem mnuConfirmAll = this._MnuConfirmAll; if (mnuConfirmAll != null) { mnuConfirmAll.Click -= h; }; this._MnuConfirmAll = value; mnuConfirmAll = this._MnuConfirmAll; if (mnuConfirmAll != null) { mnuConfirmAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuViewCodingTemplateItem
		{
			get
			{ return this._MnuViewCodingTemplateItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.ViewCodingTemplateItem_Click); ToolStripMenuItem mnuViewCodingTemplateItem = this._MnuViewCodingTemplateItem; if (mnuViewCodingTemplateItem != null) { mnuViewCodingTemplateItem.Click -= h; }; this._MnuViewCodingTemplateItem = value; mnuViewCodingTemplateItem = this._MnuViewCodingTemplateItem; if (mnuViewCodingTemplateItem != null) { mnuViewCodingTemplateItem.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuViewCodingTemplateAll
		{
			get
			{ return this._MnuViewCodingTemplateAll; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuViewCodingTemplateAll_Click); ToolStripMenuItem mnuViewCodingTemplateAll = this._MnuViewCodingTemplateAll; if (mnuViewCodingTemplateAll != null) { mnuViewCodingTemplateAll.Click -= h; }; this._MnuViewCodingTemplateAll = value; mnuViewCodingTemplateAll = this._MnuViewCodingTemplateAll; if (mnuViewCodingTemplateAll != null) { mnuViewCodingTemplateAll.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuReadbackTrim
		{
			get
			{ return this._MnuReadbackTrim; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuReadbackTrim_Click); ToolStripMenuItem mnuReadbackTrim = this._MnuReadbackTrim; if (mnuReadbackTrim != null) { mnuReadbackTrim.Click -= h; }; this._MnuReadbackTrim = value; mnuReadbackTrim = this._MnuReadbackTrim; if (mnuReadbackTrim != null) { mnuReadbackTrim.Click += h; } }
		}
        internal virtual ToolStripMenuItem MnuCodingMatrix
		{
			get
			{ return this._MnuCodingMatrix; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.MnuCodingMatrix_Click); ToolStripMenuItem mnuCodingMatrix = this._MnuCodingMatrix; if (mnuCodingMatrix != null) { mnuCodingMatrix.Click -= h; }; this._MnuCodingMatrix = value; mnuCodingMatrix = this._MnuCodingMatrix; if (mnuCodingMatrix != null) { mnuCodingMatrix.Click += h; } }
		}
        internal virtual Timer Timer1
		{
			get
			{ return this._Timer1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.Timer1_Tick); Timer timer = this._Timer1; if (timer != null) { timer.Tick -= h; }; this._Timer1 = value; timer = this._Timer1; if (timer != null) { timer.Tick += h; } }
		}
        internal virtual ToolStripMenuItem TsMaskType
		{
			get
			{ return this._TsMaskType; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TsMaskType = value; }
		}
        internal virtual ToolStripMenuItem TsNoMask
		{
			get
			{ return this._TsNoMask; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsNoMask_Click); ToolStripMenuItem tsNoMask = this._TsNoMask; if (tsNoMask != null) { tsNoMask.Click -= h; }; this._TsNoMask = value; tsNoMask = this._TsNoMask; if (tsNoMask != null) { tsNoMask.Click += h; } }
		}
        internal virtual ToolStripMenuItem TsMaskRead
		{
			get
			{ return this._TsMaskRead; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsNoMask_Click); ToolStripMenuItem tsMaskRead = this._TsMaskRead; if (tsMaskRead != null) { tsMaskRead.Click -= h; }; this._TsMaskRead = value; tsMaskRead = this._TsMaskRead; if (tsMaskRead != null) { tsMaskRead.Click += h; } }
		}
        internal virtual ToolStripMenuItem tsMaskWrite
		{
			get
			{ return this._tsMaskWrite; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsNoMask_Click); ToolStripMenuItem tsMaskWrite = this._tsMaskWrite; if (tsMaskWrite != null) { tsMaskWrite.Click -= h; }; this._tsMaskWrite = value; tsMaskWrite = this._tsMaskWrite; if (tsMaskWrite != null) { tsMaskWrite.Click += h; } }
		}
        internal virtual ToolStripMenuItem tsMaskRW
		{
			get
			{ return this._tsMaskRW; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsNoMask_Click); ToolStripMenuItem tsMaskRW = this._tsMaskRW; if (tsMaskRW != null) { tsMaskRW.Click -= h; }; this._tsMaskRW = value; tsMaskRW = this._tsMaskRW; if (tsMaskRW != null) { tsMaskRW.Click += h; } }
		}
        internal virtual ToolStripMenuItem TsToFactory
		{
			get
			{ return this._TsToFactory; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsToFactory_Click); ToolStripMenuItem tsToFactory = this._TsToFactory; if (tsToFactory != null) { tsToFactory.Click -= h; }; this._TsToFactory = value; tsToFactory = this._TsToFactory; if (tsToFactory != null) { tsToFactory.Click += h; } }
		}
        internal virtual ToolStripMenuItem DownloadToolStripMenuItem
		{
			get
			{ return this._DownloadToolStripMenuItem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.DownloadToolStripMenuItem_Click_1); ToolStripMenuItem downloadToolStripMenuItem = this._DownloadToolStripMenuItem; if (downloadToolStripMenuItem != null) { downloadToolStripMenuItem.Click -= h; }; this._DownloadToolStripMenuItem = value; downloadToolStripMenuItem = this._DownloadToolStripMenuItem; if (downloadToolStripMenuItem != null) { downloadToolStripMenuItem.Click += h; } }
		}
        internal virtual ToolStripMenuItem mnuFlash
		{
			get
			{ return this._mnuFlash; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.mnuFlash_Click); ToolStripMenuItem mnuFlash = this._mnuFlash; if (mnuFlash != null) { mnuFlash.Click -= h; }; this._mnuFlash = value; mnuFlash = this._mnuFlash; if (mnuFlash != null) { mnuFlash.Click += h; } }
		}
        internal virtual ToolStripMenuItem mnuErase
		{
			get
			{ return this._mnuErase; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.mnuErase_Click); ToolStripMenuItem mnuErase = this._mnuErase; if (mnuErase != null) { mnuErase.Click -= h; }; this._mnuErase = value; mnuErase = this._mnuErase; if (mnuErase != null) { mnuErase.Click += h; } }
		}
        internal virtual StatusStrip StatusStrip1
		{
			get
			{ return this._StatusStrip1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._StatusStrip1 = value; }
		}
        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
		{
			get
			{ return this._ToolStripStatusLabel1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ToolStripStatusLabel1 = value; }
		}
        internal virtual Button Button1
		{
			get
			{ return this._Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.Button1_Click_1); Button button = this._Button1; if (button != null) { button.Click -= h; }; this._Button1 = value; button = this._Button1; if (button != null) { button.Click += h; } }
		}
        internal virtual Button Button2
		{
			get
			{ return this._Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.Button2_Click_1); Button button = this._Button2; if (button != null) { button.Click -= h; }; this._Button2 = value; button = this._Button2; if (button != null) { button.Click += h; } }
		}
        internal virtual ToolStrip miniToolStrip
		{
			get
			{ return this._miniToolStrip; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._miniToolStrip = value; }
		}
        internal virtual TabPage TabPage4
		{
			get
			{ return this._TabPage4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TabPage4 = value; }
		}
        internal virtual TabPage TabPage3
		{
			get
			{ return this._TabPage3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TabPage3 = value; }
		}
        internal virtual TabPage TabPage1
		{
			get
			{ return this._TabPage1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TabPage1 = value; }
		}
        internal virtual TabPage TabPage2
		{
			get
			{ return this._TabPage2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TabPage2 = value; }
		}
        internal virtual CustomTabControl SIO
		{
			get
			{ return this._SIO; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.SetTabRegulator_SelectedIndexChanged); CustomTabControl sio = this._SIO; if (sio != null) { sio.SelectedIndexChanged -= h; }; this._SIO = value; sio = this._SIO; if (sio != null) { sio.SelectedIndexChanged += h; } }
		}
        internal virtual TabPage TabPage6
		{
			get
			{ return this._TabPage6; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._TabPage6 = value; }
		}
        internal virtual ToolStripSeparator ToolStripSeparator10
		{
			get
			{ return this._ToolStripSeparator10; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ToolStripSeparator10 = value; }
		}
        internal virtual ToolStripButton TsSettingWrite
		{
			get
			{ return this._TsSettingWrite; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsSettingWrite_Click); ToolStripButton tsSettingWrite = this._TsSettingWrite; if (tsSettingWrite != null) { tsSettingWrite.Click -= h; }; this._TsSettingWrite = value; tsSettingWrite = this._TsSettingWrite; if (tsSettingWrite != null) { tsSettingWrite.Click += h; } }
		}
        internal virtual ToolStripSeparator ToolStripSeparator11
		{
			get
			{ return this._ToolStripSeparator11; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ToolStripSeparator11 = value; }
		}
        internal virtual ToolStripButton TsSettingReadback
		{
			get
			{ return this._TsSettingReadback; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsSettingreadback_Click); ToolStripButton tsSettingReadback = this._TsSettingReadback; if (tsSettingReadback != null) { tsSettingReadback.Click -= h; }; this._TsSettingReadback = value; tsSettingReadback = this._TsSettingReadback; if (tsSettingReadback != null) { tsSettingReadback.Click += h; } }
		}
        internal virtual ToolStripSeparator ToolStripSeparator14
		{
			get
			{ return this._ToolStripSeparator14; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ToolStripSeparator14 = value; }
		}
        internal virtual ToolStripButton TsSettingUpdate
		{
			get
			{ return this._TsSettingUpdate; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ EventHandler h = new EventHandler(this.TsSettingupdate_Click); ToolStripButton tsSettingUpdate = this._TsSettingUpdate; if (tsSettingUpdate != null) { tsSettingUpdate.Click -= h; }; this._TsSettingUpdate = value; tsSettingUpdate = this._TsSettingUpdate; if (tsSettingUpdate != null) { tsSettingUpdate.Click += h; } }
		}
        internal virtual ToolStripSeparator ToolStripSeparator12
		{
			get
			{ return this._ToolStripSeparator12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{ this._ToolStripSeparator12 = value; }
		}
	}
}
