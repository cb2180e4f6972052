using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace GARVOVAN
{
    [DesignerGenerated()]
    public partial class FrmFlashTest : Form
    {
        // Form overrides dispose to clean up the component list.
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

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFlashTest));
            this.Label14 = new System.Windows.Forms.Label();
            this.Tberror = new System.Windows.Forms.TextBox();
            this.Label12 = new System.Windows.Forms.Label();
            this.tbstatus = new System.Windows.Forms.TextBox();
            this.Tbcycle = new System.Windows.Forms.TextBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label8 = new System.Windows.Forms.Label();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.tbTerase = new System.Windows.Forms.TextBox();
            this.TbTflash = new System.Windows.Forms.TextBox();
            this.tbvErase = new System.Windows.Forms.TextBox();
            this.tbvflash = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.Timer1 = new System.Windows.Forms.Timer(this.components);
            this.lbcaption = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.tbtestmodeloadrom = new System.Windows.Forms.TextBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.Tbtestmodeaddress = new System.Windows.Forms.TextBox();
            this.tbtestmodeflash = new System.Windows.Forms.TextBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label16 = new System.Windows.Forms.Label();
            this.Mnumain = new System.Windows.Forms.MenuStrip();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FlashAndEraseProcessSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.tbresult = new GARVOVAN.TransparentRichTextBox();
            this.Panel1.SuspendLayout();
            this.Mnumain.SuspendLayout();
            this.SuspendLayout();
            //
            //Label14
            //
            this.Label14.AutoSize = true;
            this.Label14.Location = new Point(437, 21);
            this.Label14.Name = "Label14";
            this.Label14.Size = new Size(18, 13);
            this.Label14.TabIndex = 27;
            this.Label14.Text = "(s)";
            //
            //Tberror
            //
            this.Tberror.Location = new Point(565, 18);
            this.Tberror.Name = "Tberror";
            this.Tberror.ReadOnly = true;
            this.Tberror.Size = new Size(102, 20);
            this.Tberror.TabIndex = 24;
            this.Tberror.Text = "0";
            //
            //Label12
            //
            this.Label12.AutoSize = true;
            this.Label12.BackColor = Color.Transparent;
            this.Label12.Location = new Point(527, 21);
            this.Label12.Name = "Label12";
            this.Label12.Size = new Size(32, 13);
            this.Label12.TabIndex = 23;
            this.Label12.Text = "Error:";
            //
            //tbstatus
            //
            this.tbstatus.Location = new Point(332, 18);
            this.tbstatus.Name = "tbstatus";
            this.tbstatus.ReadOnly = true;
            this.tbstatus.Size = new Size(102, 20);
            this.tbstatus.TabIndex = 22;
            this.tbstatus.Text = "0";
            //
            //Tbcycle
            //
            this.Tbcycle.Location = new Point(114, 18);
            this.Tbcycle.Name = "Tbcycle";
            this.Tbcycle.Size = new Size(102, 20);
            this.Tbcycle.TabIndex = 21;
            this.Tbcycle.Text = "10000";
            //
            //Label10
            //
            this.Label10.AutoSize = true;
            this.Label10.BackColor = Color.Transparent;
            this.Label10.Location = new Point(286, 21);
            this.Label10.Name = "Label10";
            this.Label10.Size = new Size(40, 13);
            this.Label10.TabIndex = 20;
            this.Label10.Text = "Status:";
            //
            //Label11
            //
            this.Label11.AutoSize = true;
            this.Label11.BackColor = Color.Transparent;
            this.Label11.Location = new Point(13, 21);
            this.Label11.Name = "Label11";
            this.Label11.Size = new Size(81, 13);
            this.Label11.TabIndex = 19;
            this.Label11.Text = "Number Cycles:";
            //
            //Label9
            //
            this.Label9.AutoSize = true;
            this.Label9.Location = new Point(437, 131);
            this.Label9.Name = "Label9";
            this.Label9.Size = new Size(26, 13);
            this.Label9.TabIndex = 18;
            this.Label9.Text = "(ms)";
            //
            //Label8
            //
            this.Label8.AutoSize = true;
            this.Label8.Location = new Point(437, 91);
            this.Label8.Name = "Label8";
            this.Label8.Size = new Size(26, 13);
            this.Label8.TabIndex = 17;
            this.Label8.Text = "(ms)";
            //
            //Label7
            //
            this.Label7.AutoSize = true;
            this.Label7.BackColor = Color.Transparent;
            this.Label7.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Label7.Location = new Point(100, 89);
            this.Label7.Name = "Label7";
            this.Label7.Size = new Size(12, 16);
            this.Label7.TabIndex = 16;
            this.Label7.Text = "-";
            this.Label7.TextAlign = ContentAlignment.MiddleRight;
            //
            //Label6
            //
            this.Label6.AutoSize = true;
            this.Label6.Location = new Point(219, 131);
            this.Label6.Name = "Label6";
            this.Label6.Size = new Size(20, 13);
            this.Label6.TabIndex = 15;
            this.Label6.Text = "(V)";
            //
            //Label5
            //
            this.Label5.AutoSize = true;
            this.Label5.Location = new Point(219, 91);
            this.Label5.Name = "Label5";
            this.Label5.Size = new Size(20, 13);
            this.Label5.TabIndex = 14;
            this.Label5.Text = "(V)";
            //
            //tbTerase
            //
            this.tbTerase.Location = new Point(332, 128);
            this.tbTerase.Name = "tbTerase";
            this.tbTerase.Size = new Size(102, 20);
            this.tbTerase.TabIndex = 13;
            this.tbTerase.Text = "10";
            //
            //TbTflash
            //
            this.TbTflash.Location = new Point(332, 88);
            this.TbTflash.Name = "TbTflash";
            this.TbTflash.Size = new Size(102, 20);
            this.TbTflash.TabIndex = 12;
            this.TbTflash.Text = "10";
            //
            //tbvErase
            //
            this.tbvErase.Location = new Point(114, 128);
            this.tbvErase.Name = "tbvErase";
            this.tbvErase.Size = new Size(102, 20);
            this.tbvErase.TabIndex = 11;
            this.tbvErase.Text = "20";
            //
            //tbvflash
            //
            this.tbvflash.Location = new Point(114, 88);
            this.tbvflash.Name = "tbvflash";
            this.tbvflash.Size = new Size(102, 20);
            this.tbvflash.TabIndex = 10;
            this.tbvflash.Text = "12";
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.BackColor = Color.Transparent;
            this.Label3.Location = new Point(267, 131);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(59, 13);
            this.Label3.TabIndex = 3;
            this.Label3.Text = "Erase time:";
            //
            //Label4
            //
            this.Label4.AutoSize = true;
            this.Label4.BackColor = Color.Transparent;
            this.Label4.Location = new Point(18, 131);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(76, 13);
            this.Label4.TabIndex = 2;
            this.Label4.Text = "Erase Voltage:";
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = Color.Transparent;
            this.Label2.Location = new Point(269, 92);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(57, 13);
            this.Label2.TabIndex = 1;
            this.Label2.Text = "Flash time:";
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.BackColor = Color.Transparent;
            this.Label1.Location = new Point(20, 91);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(74, 13);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Flash Voltage:";
            //
            //lbcaption
            //
            this.lbcaption.BackColor = Color.Transparent;
            this.lbcaption.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
            this.lbcaption.ForeColor = Color.White;
            this.lbcaption.Location = new Point(292, 4);
            this.lbcaption.Name = "lbcaption";
            this.lbcaption.Size = new Size(99, 22);
            this.lbcaption.TabIndex = 3;
            this.lbcaption.Text = "Test Flash";
            this.lbcaption.TextAlign = ContentAlignment.MiddleCenter;
            this.lbcaption.Visible = false;
            //
            //Panel1
            //
            this.Panel1.BackColor = Color.Transparent;
            this.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Panel1.BorderStyle = BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.tbtestmodeloadrom);
            this.Panel1.Controls.Add(this.Label13);
            this.Panel1.Controls.Add(this.Tbtestmodeaddress);
            this.Panel1.Controls.Add(this.tbtestmodeflash);
            this.Panel1.Controls.Add(this.Label15);
            this.Panel1.Controls.Add(this.Label16);
            this.Panel1.Controls.Add(this.Tbcycle);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.Label14);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Controls.Add(this.Label9);
            this.Panel1.Controls.Add(this.Label4);
            this.Panel1.Controls.Add(this.Tberror);
            this.Panel1.Controls.Add(this.Label3);
            this.Panel1.Controls.Add(this.Label8);
            this.Panel1.Controls.Add(this.tbvflash);
            this.Panel1.Controls.Add(this.Label10);
            this.Panel1.Controls.Add(this.tbvErase);
            this.Panel1.Controls.Add(this.Label7);
            this.Panel1.Controls.Add(this.Label12);
            this.Panel1.Controls.Add(this.TbTflash);
            this.Panel1.Controls.Add(this.Label6);
            this.Panel1.Controls.Add(this.tbTerase);
            this.Panel1.Controls.Add(this.tbstatus);
            this.Panel1.Controls.Add(this.Label11);
            this.Panel1.Controls.Add(this.Label5);
            this.Panel1.Location = new Point(5, 27);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(675, 160);
            this.Panel1.TabIndex = 12;
            //
            //tbtestmodeloadrom
            //
            this.tbtestmodeloadrom.Location = new Point(565, 54);
            this.tbtestmodeloadrom.Name = "tbtestmodeloadrom";
            this.tbtestmodeloadrom.Size = new Size(102, 20);
            this.tbtestmodeloadrom.TabIndex = 33;
            this.tbtestmodeloadrom.Text = "F0";
            //
            //Label13
            //
            this.Label13.AutoSize = true;
            this.Label13.Location = new Point(447, 57);
            this.Label13.Name = "Label13";
            this.Label13.Size = new Size(112, 13);
            this.Label13.TabIndex = 32;
            this.Label13.Text = "Testmode Load ROM:";
            //
            //Tbtestmodeaddress
            //
            this.Tbtestmodeaddress.Location = new Point(114, 54);
            this.Tbtestmodeaddress.Name = "Tbtestmodeaddress";
            this.Tbtestmodeaddress.Size = new Size(102, 20);
            this.Tbtestmodeaddress.TabIndex = 29;
            this.Tbtestmodeaddress.Text = "0A";
            //
            //tbtestmodeflash
            //
            this.tbtestmodeflash.Location = new Point(332, 54);
            this.tbtestmodeflash.Name = "tbtestmodeflash";
            this.tbtestmodeflash.Size = new Size(102, 20);
            this.tbtestmodeflash.TabIndex = 31;
            this.tbtestmodeflash.Text = "E0";
            //
            //Label15
            //
            this.Label15.AutoSize = true;
            this.Label15.Location = new Point(27, 57);
            this.Label15.Name = "Label15";
            this.Label15.Size = new Size(67, 13);
            this.Label15.TabIndex = 28;
            this.Label15.Text = "TM Address:";
            //
            //Label16
            //
            this.Label16.AutoSize = true;
            this.Label16.Location = new Point(241, 57);
            this.Label16.Name = "Label16";
            this.Label16.Size = new Size(85, 13);
            this.Label16.TabIndex = 30;
            this.Label16.Text = "Testmode Flash:";
            //
            //Mnumain
            //
            this.Mnumain.Font = new Font("Tahoma", 9.75f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Mnumain.Items.AddRange(new ToolStripItem[] {this.FileToolStripMenuItem, this.ToolsToolStripMenuItem, this.SettingsToolStripMenuItem});
            this.Mnumain.Location = new Point(0, 0);
            this.Mnumain.Name = "Mnumain";
            this.Mnumain.Size = new Size(685, 24);
            this.Mnumain.TabIndex = 13;
            this.Mnumain.Text = "MenuStrip1";
            //
            //FileToolStripMenuItem
            //
            this.FileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {this.OpenToolStripMenuItem, this.SaveToolStripMenuItem, this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new Size(40, 20);
            this.FileToolStripMenuItem.Text = "File";
            //
            //OpenToolStripMenuItem
            //
            this.OpenToolStripMenuItem.Image = (Image)resources.GetObject("OpenToolStripMenuItem.Image");
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new Size(106, 22);
            this.OpenToolStripMenuItem.Text = "Open";
            //
            //SaveToolStripMenuItem
            //
            this.SaveToolStripMenuItem.Image = (Image)resources.GetObject("SaveToolStripMenuItem.Image");
            this.SaveToolStripMenuItem.Name = "SaveToolStripMenuItem";
            this.SaveToolStripMenuItem.Size = new Size(106, 22);
            this.SaveToolStripMenuItem.Text = "Save";
            //
            //ExitToolStripMenuItem
            //
            this.ExitToolStripMenuItem.Image = (Image)resources.GetObject("ExitToolStripMenuItem.Image");
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new Size(106, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            //
            //ToolsToolStripMenuItem
            //
            this.ToolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {this.StaToolStripMenuItem, this.StopToolStripMenuItem});
            this.ToolsToolStripMenuItem.Name = "ToolsToolStripMenuItem";
            this.ToolsToolStripMenuItem.Size = new Size(42, 20);
            this.ToolsToolStripMenuItem.Text = "Run";
            //
            //StaToolStripMenuItem
            //
            this.StaToolStripMenuItem.Image = (Image)resources.GetObject("StaToolStripMenuItem.Image");
            this.StaToolStripMenuItem.Name = "StaToolStripMenuItem";
            this.StaToolStripMenuItem.Size = new Size(104, 22);
            this.StaToolStripMenuItem.Text = "Start";
            //
            //StopToolStripMenuItem
            //
            this.StopToolStripMenuItem.Image = (Image)resources.GetObject("StopToolStripMenuItem.Image");
            this.StopToolStripMenuItem.Name = "StopToolStripMenuItem";
            this.StopToolStripMenuItem.Size = new Size(104, 22);
            this.StopToolStripMenuItem.Text = "Stop";
            //
            //SettingsToolStripMenuItem
            //
            this.SettingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {this.DataSettingToolStripMenuItem, this.FlashAndEraseProcessSettingToolStripMenuItem});
            this.SettingsToolStripMenuItem.Name = "SettingsToolStripMenuItem";
            this.SettingsToolStripMenuItem.Size = new Size(66, 20);
            this.SettingsToolStripMenuItem.Text = "Settings";
            //
            //DataSettingToolStripMenuItem
            //
            this.DataSettingToolStripMenuItem.Image = (Image)resources.GetObject("DataSettingToolStripMenuItem.Image");
            this.DataSettingToolStripMenuItem.Name = "DataSettingToolStripMenuItem";
            this.DataSettingToolStripMenuItem.Size = new Size(215, 22);
            this.DataSettingToolStripMenuItem.Text = "Data Setting";
            //
            //FlashAndEraseProcessSettingToolStripMenuItem
            //
            this.FlashAndEraseProcessSettingToolStripMenuItem.Image = (Image)resources.GetObject("FlashAndEraseProcessSettingToolStripMenuItem.Image");
            this.FlashAndEraseProcessSettingToolStripMenuItem.Name = "FlashAndEraseProcessSettingToolStripMenuItem";
            this.FlashAndEraseProcessSettingToolStripMenuItem.Size = new Size(215, 22);
            this.FlashAndEraseProcessSettingToolStripMenuItem.Text = "Flash and Erase Process";
            //
            //Button1
            //
            this.Button1.BackgroundImage = (Image)resources.GetObject("Button1.BackgroundImage");
            this.Button1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Button1.FlatAppearance.BorderSize = 0;
            this.Button1.FlatStyle = FlatStyle.Flat;
            this.Button1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Button1.Location = new Point(645, 5);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(16, 16);
            this.Button1.TabIndex = 37;
            this.Button1.UseVisualStyleBackColor = true;
            this.Button1.Visible = false;
            //
            //Button2
            //
            this.Button2.BackgroundImage = (Image)resources.GetObject("Button2.BackgroundImage");
            this.Button2.BackgroundImageLayout = ImageLayout.Stretch;
            this.Button2.FlatAppearance.BorderSize = 0;
            this.Button2.FlatStyle = FlatStyle.Flat;
            this.Button2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Button2.Location = new Point(663, 5);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(16, 16);
            this.Button2.TabIndex = 36;
            this.Button2.UseVisualStyleBackColor = true;
            this.Button2.Visible = false;
            //
            //tbresult
            //
            this.tbresult.Location = new Point(5, 190);
            this.tbresult.Name = "tbresult";
            this.tbresult.ScrollBars = RichTextBoxScrollBars.None;
            this.tbresult.Size = new Size(675, 255);
            this.tbresult.TabIndex = 29;
            this.tbresult.Text = "";
            //
            //FrmFlashTest
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(685, 448);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.tbresult);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.lbcaption);
            this.Controls.Add(this.Mnumain);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.Mnumain;
            this.MaximizeBox = false;
            this.Name = "FrmFlashTest";
            this.Text = "Test Flash";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.Mnumain.ResumeLayout(false);
            this.Mnumain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private Label _Label4;

        internal virtual Label Label4
        {
            get
            {
                return _Label4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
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

        private TextBox _TbTflash;

        internal virtual TextBox TbTflash
        {
            get
            {
                return _TbTflash;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TbTflash = value;
            }
        }

        private TextBox _tbvErase;

        internal virtual TextBox tbvErase
        {
            get
            {
                return _tbvErase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbvErase = value;
            }
        }

        private TextBox _tbvflash;

        internal virtual TextBox tbvflash
        {
            get
            {
                return _tbvflash;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbvflash = value;
            }
        }

        private TextBox _Tberror;

        internal virtual TextBox Tberror
        {
            get
            {
                return _Tberror;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Tberror = value;
            }
        }

        private Label _Label12;

        internal virtual Label Label12
        {
            get
            {
                return _Label12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label12 = value;
            }
        }

        private TextBox _tbstatus;

        internal virtual TextBox tbstatus
        {
            get
            {
                return _tbstatus;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbstatus = value;
            }
        }

        private TextBox _Tbcycle;

        internal virtual TextBox Tbcycle
        {
            get
            {
                return _Tbcycle;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Tbcycle = value;
            }
        }

        private Label _Label10;

        internal virtual Label Label10
        {
            get
            {
                return _Label10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label10 = value;
            }
        }

        private Label _Label11;

        internal virtual Label Label11
        {
            get
            {
                return _Label11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label11 = value;
            }
        }

        private Label _Label9;

        internal virtual Label Label9
        {
            get
            {
                return _Label9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label9 = value;
            }
        }

        private Label _Label8;

        internal virtual Label Label8
        {
            get
            {
                return _Label8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label8 = value;
            }
        }

        private Label _Label7;

        internal virtual Label Label7
        {
            get
            {
                return _Label7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        private Label _Label6;

        internal virtual Label Label6
        {
            get
            {
                return _Label6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        private Label _Label5;

        internal virtual Label Label5
        {
            get
            {
                return _Label5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        private TextBox _tbTerase;

        internal virtual TextBox tbTerase
        {
            get
            {
                return _tbTerase;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbTerase = value;
            }
        }

        private Label _Label14;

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

        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        private Label _lbcaption;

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

        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            get
            {
                return _Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        private MenuStrip _Mnumain;

        internal virtual MenuStrip Mnumain
        {
            get
            {
                return _Mnumain;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Mnumain = value;
            }
        }

        private ToolStripMenuItem _FileToolStripMenuItem;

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

        private ToolStripMenuItem _OpenToolStripMenuItem;

        internal virtual ToolStripMenuItem OpenToolStripMenuItem
        {
            get
            {
                return _OpenToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__OpenToolStripMenuItem_ClickEventHandler = OpenToolStripMenuItem_Click;
                if (_OpenToolStripMenuItem != null)
                {
                    _OpenToolStripMenuItem.Click -= withEventsField__OpenToolStripMenuItem_ClickEventHandler;
                }

                _OpenToolStripMenuItem = value;
                if (_OpenToolStripMenuItem != null)
                {
                    _OpenToolStripMenuItem.Click += withEventsField__OpenToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _SaveToolStripMenuItem;

        internal virtual ToolStripMenuItem SaveToolStripMenuItem
        {
            get
            {
                return _SaveToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__SaveToolStripMenuItem_ClickEventHandler = SaveToolStripMenuItem_Click;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click -= withEventsField__SaveToolStripMenuItem_ClickEventHandler;
                }

                _SaveToolStripMenuItem = value;
                if (_SaveToolStripMenuItem != null)
                {
                    _SaveToolStripMenuItem.Click += withEventsField__SaveToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _ExitToolStripMenuItem;

        internal virtual ToolStripMenuItem ExitToolStripMenuItem
        {
            get
            {
                return _ExitToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__ExitToolStripMenuItem_ClickEventHandler = ExitToolStripMenuItem_Click;
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click -= withEventsField__ExitToolStripMenuItem_ClickEventHandler;
                }

                _ExitToolStripMenuItem = value;
                if (_ExitToolStripMenuItem != null)
                {
                    _ExitToolStripMenuItem.Click += withEventsField__ExitToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _ToolsToolStripMenuItem;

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

        private ToolStripMenuItem _StaToolStripMenuItem;

        internal virtual ToolStripMenuItem StaToolStripMenuItem
        {
            get
            {
                return _StaToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__StaToolStripMenuItem_ClickEventHandler = StaToolStripMenuItem_Click;
                if (_StaToolStripMenuItem != null)
                {
                    _StaToolStripMenuItem.Click -= withEventsField__StaToolStripMenuItem_ClickEventHandler;
                }

                _StaToolStripMenuItem = value;
                if (_StaToolStripMenuItem != null)
                {
                    _StaToolStripMenuItem.Click += withEventsField__StaToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _StopToolStripMenuItem;

        internal virtual ToolStripMenuItem StopToolStripMenuItem
        {
            get
            {
                return _StopToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__StopToolStripMenuItem_ClickEventHandler = StopToolStripMenuItem_Click;
                if (_StopToolStripMenuItem != null)
                {
                    _StopToolStripMenuItem.Click -= withEventsField__StopToolStripMenuItem_ClickEventHandler;
                }

                _StopToolStripMenuItem = value;
                if (_StopToolStripMenuItem != null)
                {
                    _StopToolStripMenuItem.Click += withEventsField__StopToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _SettingsToolStripMenuItem;

        internal virtual ToolStripMenuItem SettingsToolStripMenuItem
        {
            get
            {
                return _SettingsToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SettingsToolStripMenuItem = value;
            }
        }

        private ToolStripMenuItem _DataSettingToolStripMenuItem;

        internal virtual ToolStripMenuItem DataSettingToolStripMenuItem
        {
            get
            {
                return _DataSettingToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__DataSettingToolStripMenuItem_ClickEventHandler = DataSettingToolStripMenuItem_Click;
                if (_DataSettingToolStripMenuItem != null)
                {
                    _DataSettingToolStripMenuItem.Click -= withEventsField__DataSettingToolStripMenuItem_ClickEventHandler;
                }

                _DataSettingToolStripMenuItem = value;
                if (_DataSettingToolStripMenuItem != null)
                {
                    _DataSettingToolStripMenuItem.Click += withEventsField__DataSettingToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private ToolStripMenuItem _FlashAndEraseProcessSettingToolStripMenuItem;

        internal virtual ToolStripMenuItem FlashAndEraseProcessSettingToolStripMenuItem
        {
            get
            {
                return _FlashAndEraseProcessSettingToolStripMenuItem;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__FlashAndEraseProcessSettingToolStripMenuItem_ClickEventHandler = FlashAndEraseProcessSettingToolStripMenuItem_Click;
                if (_FlashAndEraseProcessSettingToolStripMenuItem != null)
                {
                    _FlashAndEraseProcessSettingToolStripMenuItem.Click -= withEventsField__FlashAndEraseProcessSettingToolStripMenuItem_ClickEventHandler;
                }

                _FlashAndEraseProcessSettingToolStripMenuItem = value;
                if (_FlashAndEraseProcessSettingToolStripMenuItem != null)
                {
                    _FlashAndEraseProcessSettingToolStripMenuItem.Click += withEventsField__FlashAndEraseProcessSettingToolStripMenuItem_ClickEventHandler;
                }
            }
        }

        private TransparentRichTextBox _tbresult;

        internal virtual TransparentRichTextBox tbresult
        {
            get
            {
                return _tbresult;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbresult = value;
            }
        }

        private TextBox _tbtestmodeloadrom;

        internal virtual TextBox tbtestmodeloadrom
        {
            get
            {
                return _tbtestmodeloadrom;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbtestmodeloadrom = value;
            }
        }

        private Label _Label13;

        internal virtual Label Label13
        {
            get
            {
                return _Label13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        private TextBox _Tbtestmodeaddress;

        internal virtual TextBox Tbtestmodeaddress
        {
            get
            {
                return _Tbtestmodeaddress;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Tbtestmodeaddress = value;
            }
        }

        private TextBox _tbtestmodeflash;

        internal virtual TextBox tbtestmodeflash
        {
            get
            {
                return _tbtestmodeflash;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _tbtestmodeflash = value;
            }
        }

        private Label _Label15;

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

        private Label _Label16;

        internal virtual Label Label16
        {
            get
            {
                return _Label16;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label16 = value;
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__Button1_ClickEventHandler = Min_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= withEventsField__Button1_ClickEventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += withEventsField__Button1_ClickEventHandler;
                }
            }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler withEventsField__Button2_ClickEventHandler = Close_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= withEventsField__Button2_ClickEventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += withEventsField__Button2_ClickEventHandler;
                }
            }
        }
    }
}
