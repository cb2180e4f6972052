using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmNewDongleAction : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        // Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewDongleAction));
            this.lstActions = new global::System.Windows.Forms.ListBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.txtActionName = new global::System.Windows.Forms.TextBox();
            this.lblValue = new global::System.Windows.Forms.Label();
            this.txtvalue = new global::System.Windows.Forms.TextBox();
            this.lblUnit = new global::System.Windows.Forms.Label();
            this.lblDescription = new global::System.Windows.Forms.Label();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.btnCancel = new global::System.Windows.Forms.Button();
            this.btnTest = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstActions
            // 
            this.lstActions.FormattingEnabled = true;
            this.lstActions.Items.AddRange(new object[] {
            "To Check Chip is flashed successfully or not"});
            this.lstActions.Location = new global::System.Drawing.Point(3, 25);
            this.lstActions.Name = "lstActions";
            this.lstActions.Size = new global::System.Drawing.Size(243, 329);
            this.lstActions.TabIndex = 0;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new global::System.Drawing.Point(4, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(63, 24);
            this.Label1.TabIndex = 1;
            this.Label1.Text = "Action";
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new global::System.Drawing.Point(252, 25);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(68, 13);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Action Name";
            // 
            // txtActionName
            // 
            this.txtActionName.Location = new global::System.Drawing.Point(326, 22);
            this.txtActionName.Name = "txtActionName";
            this.txtActionName.ReadOnly = true;
            this.txtActionName.Size = new global::System.Drawing.Size(118, 20);
            this.txtActionName.TabIndex = 3;
            // 
            // lblValue
            // 
            this.lblValue.Location = new global::System.Drawing.Point(252, 63);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new global::System.Drawing.Size(68, 17);
            this.lblValue.TabIndex = 4;
            this.lblValue.Text = "Voltage";
            // 
            // txtvalue
            // 
            this.txtvalue.Location = new global::System.Drawing.Point(326, 60);
            this.txtvalue.Name = "txtvalue";
            this.txtvalue.Size = new global::System.Drawing.Size(190, 20);
            this.txtvalue.TabIndex = 5;
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new global::System.Drawing.Point(517, 63);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new global::System.Drawing.Size(0, 13);
            this.lblUnit.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = global::System.Drawing.Color.Transparent;
            this.lblDescription.BorderStyle = global::System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDescription.Location = new global::System.Drawing.Point(255, 97);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new global::System.Drawing.Size(279, 219);
            this.lblDescription.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.Location = new global::System.Drawing.Point(369, 331);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new global::System.Drawing.Point(459, 331);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnTest
            // 
            this.btnTest.Location = new global::System.Drawing.Point(450, 20);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new global::System.Drawing.Size(66, 23);
            this.btnTest.TabIndex = 10;
            this.btnTest.Text = "Test";
            this.btnTest.UseVisualStyleBackColor = true;
            // 
            // FrmNewDongleAction
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = global::System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new global::System.Drawing.Size(539, 359);
            this.Controls.Add(this.btnTest);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtvalue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtActionName);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lstActions);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FrmNewDongleAction";
            this.Text = "New Action";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.ListBox _lstActions;

        internal virtual global::System.Windows.Forms.ListBox lstActions
        {
            get
            {
                return _lstActions;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.lstActions_SelectedIndexChanged;
                if (_lstActions is not null)
                {
                    _lstActions.SelectedIndexChanged -= handler;
                }

                _lstActions = value;
                if (_lstActions is not null)
                {
                    _lstActions.SelectedIndexChanged += handler;
                }
            }
        }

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

        private global::System.Windows.Forms.TextBox _txtActionName;

        internal virtual global::System.Windows.Forms.TextBox txtActionName
        {
            get
            {
                return _txtActionName;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtActionName = value;
            }
        }

        private global::System.Windows.Forms.Label _lblValue;

        internal virtual global::System.Windows.Forms.Label lblValue
        {
            get
            {
                return _lblValue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblValue = value;
            }
        }

        private global::System.Windows.Forms.TextBox _txtvalue;

        internal virtual global::System.Windows.Forms.TextBox txtvalue
        {
            get
            {
                return _txtvalue;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtvalue = value;
            }
        }

        private global::System.Windows.Forms.Label _lblUnit;

        internal virtual global::System.Windows.Forms.Label lblUnit
        {
            get
            {
                return _lblUnit;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUnit = value;
            }
        }

        private global::System.Windows.Forms.Label _lblDescription;

        internal virtual global::System.Windows.Forms.Label lblDescription
        {
            get
            {
                return _lblDescription;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDescription = value;
            }
        }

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
                global::System.EventHandler handler = this.btnOK_Click;
                if (_btnOK is not null)
                {
                    _btnOK.Click -= handler;
                }

                _btnOK = value;
                if (_btnOK is not null)
                {
                    _btnOK.Click += handler;
                }
            }
        }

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
                global::System.EventHandler handler = this.btnCancel_Click;
                if (_btnCancel is not null)
                {
                    _btnCancel.Click -= handler;
                }

                _btnCancel = value;
                if (_btnCancel is not null)
                {
                    _btnCancel.Click += handler;
                }
            }
        }

        private global::System.Windows.Forms.Button _btnTest;

        internal virtual global::System.Windows.Forms.Button btnTest
        {
            get
            {
                return _btnTest;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler handler = this.btnTest_Click;
                if (_btnTest is not null)
                {
                    _btnTest.Click -= handler;
                }

                _btnTest = value;
                if (_btnTest is not null)
                {
                    _btnTest.Click += handler;
                }
            }
        }
    }
}
