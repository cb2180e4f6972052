using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmFTPCMISetting : global::System.Windows.Forms.Form
    {
        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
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
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFTPCMISetting));
            Label1 = new System.Windows.Forms.Label();
            txtServerAddress = new System.Windows.Forms.TextBox();
            txtCMIPath = new System.Windows.Forms.TextBox();
            Label3 = new System.Windows.Forms.Label();
            txtUserName = new System.Windows.Forms.TextBox();
            Label2 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            txtPassword = new System.Windows.Forms.TextBox();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            txtDieLibary = new System.Windows.Forms.TextBox();
            Label5 = new System.Windows.Forms.Label();
            txtTileLibrary = new System.Windows.Forms.TextBox();
            Label6 = new System.Windows.Forms.Label();
            txtConfigFile = new System.Windows.Forms.TextBox();
            Label7 = new System.Windows.Forms.Label();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(22, 26);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(79, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Server Address";
            // 
            // txtServerAddress
            // 
            txtServerAddress.Location = new System.Drawing.Point(107, 23);
            txtServerAddress.Name = "txtServerAddress";
            txtServerAddress.Size = new System.Drawing.Size(189, 20);
            txtServerAddress.TabIndex = 1;
            ToolTip1.SetToolTip(txtServerAddress, "Default : 192.168.1.12");
            // 
            // txtCMIPath
            // 
            txtCMIPath.Location = new System.Drawing.Point(107, 49);
            txtCMIPath.Name = "txtCMIPath";
            txtCMIPath.Size = new System.Drawing.Size(189, 20);
            txtCMIPath.TabIndex = 4;
            ToolTip1.SetToolTip(txtCMIPath, "Default: /callerix/ActiveSync/Data/CMI");
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new System.Drawing.Point(50, 52);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(51, 13);
            Label3.TabIndex = 3;
            Label3.Text = "CMI Path";
            // 
            // txtUserName
            // 
            txtUserName.Location = new System.Drawing.Point(107, 152);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new System.Drawing.Size(189, 20);
            txtUserName.TabIndex = 6;
            ToolTip1.SetToolTip(txtUserName, "JaneDoe");
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(41, 155);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(60, 13);
            Label2.TabIndex = 5;
            Label2.Text = "User Name";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(48, 181);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(53, 13);
            Label4.TabIndex = 7;
            Label4.Text = "Password";
            // 
            // txtPassword
            // 
            txtPassword.Location = new System.Drawing.Point(107, 178);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(189, 20);
            txtPassword.TabIndex = 8;
            ToolTip1.SetToolTip(txtPassword, "*********");
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(133, 213);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(63, 23);
            btnOK.TabIndex = 9;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(202, 213);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(63, 23);
            btnCancel.TabIndex = 10;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtDieLibary
            // 
            txtDieLibary.Location = new System.Drawing.Point(107, 100);
            txtDieLibary.Name = "txtDieLibary";
            txtDieLibary.Size = new System.Drawing.Size(189, 20);
            txtDieLibary.TabIndex = 14;
            ToolTip1.SetToolTip(txtDieLibary, "/callerix/ActiveSync/Data/DieLib");
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(16, 103);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(85, 13);
            Label5.TabIndex = 13;
            Label5.Text = "Die  Library Path";
            // 
            // txtTileLibrary
            // 
            txtTileLibrary.Location = new System.Drawing.Point(107, 75);
            txtTileLibrary.Name = "txtTileLibrary";
            txtTileLibrary.Size = new System.Drawing.Size(189, 20);
            txtTileLibrary.TabIndex = 12;
            ToolTip1.SetToolTip(txtTileLibrary, "/callerix/ActiveSync/Data/TileLib");
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(18, 78);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(83, 13);
            Label6.TabIndex = 11;
            Label6.Text = "Tile Library Path";
            // 
            // txtConfigFile
            // 
            txtConfigFile.Location = new System.Drawing.Point(107, 126);
            txtConfigFile.Name = "txtConfigFile";
            txtConfigFile.Size = new System.Drawing.Size(189, 20);
            txtConfigFile.TabIndex = 16;
            ToolTip1.SetToolTip(txtConfigFile, "/callerix/ActiveSync/Data/Config");
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new System.Drawing.Point(20, 129);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(81, 13);
            Label7.TabIndex = 15;
            Label7.Text = "Config File Path";
            // 
            // FrmFTPCMISetting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            ClientSize = new System.Drawing.Size(326, 248);
            Controls.Add(txtConfigFile);
            Controls.Add(Label7);
            Controls.Add(txtDieLibary);
            Controls.Add(Label5);
            Controls.Add(txtTileLibrary);
            Controls.Add(Label6);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            Controls.Add(txtPassword);
            Controls.Add(Label4);
            Controls.Add(txtUserName);
            Controls.Add(Label2);
            Controls.Add(txtCMIPath);
            Controls.Add(Label3);
            Controls.Add(txtServerAddress);
            Controls.Add(Label1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FrmFTPCMISetting";
            Text = "FTP Server";
            ResumeLayout(false);
            PerformLayout();
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label1;

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtServerAddress;

        internal virtual global::System.Windows.Forms.TextBox txtServerAddress
        {
            get
            {
                return _txtServerAddress;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtServerAddress = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtCMIPath;

        internal virtual global::System.Windows.Forms.TextBox txtCMIPath
        {
            get
            {
                return _txtCMIPath;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtCMIPath = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label3;

        internal virtual global::System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtUserName;

        internal virtual global::System.Windows.Forms.TextBox txtUserName
        {
            get
            {
                return _txtUserName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtUserName = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label2;

        internal virtual global::System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label4;

        internal virtual global::System.Windows.Forms.Label Label4
        {
            get
            {
                return _Label4;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtPassword;

        internal virtual global::System.Windows.Forms.TextBox txtPassword
        {
            get
            {
                return _txtPassword;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtPassword = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Button _btnOK;

        internal virtual global::System.Windows.Forms.Button btnOK
        {
            get
            {
                return _btnOK;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = new global::System.EventHandler(btnOK_Click);
                if (_btnOK != null)
                {
                    _btnOK.Click -= value_Click;
                }

                _btnOK = value;
                if (_btnOK != null)
                {
                    _btnOK.Click += value_Click;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Button _btnCancel;

        internal virtual global::System.Windows.Forms.Button btnCancel
        {
            get
            {
                return _btnCancel;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = new global::System.EventHandler(btnCancel_Click);
                if (_btnCancel != null)
                {
                    _btnCancel.Click -= value_Click;
                }

                _btnCancel = value;
                if (_btnCancel != null)
                {
                    _btnCancel.Click += value_Click;
                }
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtDieLibary;

        internal virtual global::System.Windows.Forms.TextBox txtDieLibary
        {
            get
            {
                return _txtDieLibary;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtDieLibary = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label5;

        internal virtual global::System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtTileLibrary;

        internal virtual global::System.Windows.Forms.TextBox txtTileLibrary
        {
            get
            {
                return _txtTileLibrary;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtTileLibrary = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label6;

        internal virtual global::System.Windows.Forms.Label Label6
        {
            get
            {
                return _Label6;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label6 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.TextBox _txtConfigFile;

        internal virtual global::System.Windows.Forms.TextBox txtConfigFile
        {
            get
            {
                return _txtConfigFile;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtConfigFile = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.Label _Label7;

        internal virtual global::System.Windows.Forms.Label Label7
        {
            get
            {
                return _Label7;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label7 = value;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private global::System.Windows.Forms.ToolTip _ToolTip1;

        internal virtual global::System.Windows.Forms.ToolTip ToolTip1
        {
            get
            {
                return _ToolTip1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ToolTip1 = value;
            }
        }
    }
}
