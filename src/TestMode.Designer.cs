using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace GARVOVAN
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class TestMode : System.Windows.Forms.UserControl
    {

        // TestMode overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(TestMode));
            Label11 = new Label();
            Label12 = new Label();
            txtDelay = new TextBox();
            Label10 = new Label();
            Label9 = new Label();
            Label8 = new Label();
            Label3 = new Label();
            Label2 = new Label();
            Label7 = new Label();
            Label1 = new Label();
            Label6 = new Label();
            txtResetTime = new TextBox();
            cbnVon = new ComboBox();
            Label4 = new Label();
            Label5 = new Label();
            SuspendLayout();
            // 
            // Label11
            // 
            Label11.AutoSize = true;
            Label11.Location = new System.Drawing.Point(193, 64);
            Label11.Name = "Label11";
            Label11.Size = new System.Drawing.Size(26, 13);
            Label11.TabIndex = 36;
            Label11.Text = "(ms)";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Location = new System.Drawing.Point(52, 64);
            Label12.Name = "Label12";
            Label12.Size = new System.Drawing.Size(34, 13);
            Label12.TabIndex = 35;
            Label12.Text = "Delay";
            // 
            // txtDelay
            // 
            txtDelay.Location = new System.Drawing.Point(91, 61);
            txtDelay.Name = "txtDelay";
            txtDelay.Size = new System.Drawing.Size(100, 20);
            txtDelay.TabIndex = 34;
            txtDelay.Text = "1000";
            txtDelay.TextAlign = HorizontalAlignment.Right;
            // 
            // Label10
            // 
            Label10.BackColor = System.Drawing.Color.Transparent;
            Label10.Location = new System.Drawing.Point(369, 51);
            Label10.Name = "Label10";
            Label10.Size = new System.Drawing.Size(38, 36);
            Label10.TabIndex = 33;
            Label10.Text = "Next Action";
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.BackColor = System.Drawing.Color.Transparent;
            Label9.Location = new System.Drawing.Point(331, 7);
            Label9.Name = "Label9";
            Label9.Size = new System.Drawing.Size(34, 13);
            Label9.TabIndex = 32;
            Label9.Text = "Delay";
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.BackColor = System.Drawing.Color.Transparent;
            Label8.Location = new System.Drawing.Point(238, 7);
            Label8.Name = "Label8";
            Label8.Size = new System.Drawing.Size(80, 13);
            Label8.TabIndex = 31;
            Label8.Text = "Testmode Time";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.BackColor = System.Drawing.Color.Transparent;
            Label3.Location = new System.Drawing.Point(238, 46);
            Label3.Name = "Label3";
            Label3.Size = new System.Drawing.Size(44, 13);
            Label3.TabIndex = 30;
            Label3.Text = "Floating";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = System.Drawing.Color.Transparent;
            Label2.Location = new System.Drawing.Point(238, 83);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(57, 13);
            Label2.TabIndex = 29;
            Label2.Text = "Vtestmode";
            // 
            // Label7
            // 
            Label7.Image = (System.Drawing.Image)resources.GetObject("Label7.Image");
            Label7.Location = new System.Drawing.Point(229, 17);
            Label7.Name = "Label7";
            Label7.Size = new System.Drawing.Size(189, 85);
            Label7.TabIndex = 28;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new System.Drawing.Point(193, 38);
            Label1.Name = "Label1";
            Label1.Size = new System.Drawing.Size(26, 13);
            Label1.TabIndex = 27;
            Label1.Text = "(ms)";
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new System.Drawing.Point(5, 38);
            Label6.Name = "Label6";
            Label6.Size = new System.Drawing.Size(81, 13);
            Label6.TabIndex = 26;
            Label6.Text = "TestMode Time";
            // 
            // txtResetTime
            // 
            txtResetTime.Location = new System.Drawing.Point(91, 35);
            txtResetTime.Name = "txtResetTime";
            txtResetTime.Size = new System.Drawing.Size(100, 20);
            txtResetTime.TabIndex = 25;
            txtResetTime.Text = "1000";
            txtResetTime.TextAlign = HorizontalAlignment.Right;
            // 
            // cbnVon
            // 
            cbnVon.FormattingEnabled = true;
            cbnVon.Items.AddRange(new object[] { "0", "-0.25", "-0.50", "-0.75", "-1.00", "-1.25", "-1.50", "-1.75", "-2.00", "-2.25", "-2.50", "-2.75", "-3.00", "-3.25", "-3.50", "-3.75", "-4.00", "-4.25", "-4.50", "-4.75", "-5.00", "-5.25", "-5.50", "-5.75", "-6.00", "-6.25", "-6.50", "-6.75", "-7.00", "-7.25", "-7.50", "-7.75", "-8.0", "-8.5", "-9.0", "-9.5", "-10.0", "-10.5", "-11.0", "-11.5", "-12.0", "-12.5", "-13.0", "-13.5", "-14.0", "-14.5", "-15.0", "-15.5", "-16.0", "-16.5", "-17.0", "-17.5", "-18.0", "-18.5", "-19.0", "-19.5", "-20.0", "-20.5", "-21.0", "-21.5", "-22.0", "-22.5", "-23.0", "-23.5" });
            cbnVon.Location = new System.Drawing.Point(91, 11);
            cbnVon.Name = "cbnVon";
            cbnVon.Size = new System.Drawing.Size(100, 21);
            cbnVon.TabIndex = 22;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new System.Drawing.Point(28, 14);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(57, 13);
            Label4.TabIndex = 21;
            Label4.Text = "Vtestmode";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new System.Drawing.Point(193, 14);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(20, 13);
            Label5.TabIndex = 37;
            Label5.Text = "(V)";
            // 
            // TestMode
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Label5);
            Controls.Add(Label11);
            Controls.Add(Label12);
            Controls.Add(txtDelay);
            Controls.Add(Label10);
            Controls.Add(Label9);
            Controls.Add(Label8);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label7);
            Controls.Add(Label1);
            Controls.Add(Label6);
            Controls.Add(txtResetTime);
            Controls.Add(cbnVon);
            Controls.Add(Label4);
            Name = "TestMode";
            Size = new System.Drawing.Size(424, 121);
            ResumeLayout(false);
            PerformLayout();
        }

        internal virtual Label Label11 { get; set; }

        internal virtual Label Label12 { get; set; }

        internal virtual TextBox txtDelay { get; set; }

        internal virtual Label Label10 { get; set; }

        internal virtual Label Label9 { get; set; }

        internal virtual Label Label8 { get; set; }

        internal virtual Label Label3 { get; set; }

        internal virtual Label Label2 { get; set; }

        internal virtual Label Label7 { get; set; }

        internal virtual Label Label1 { get; set; }

        internal virtual Label Label6 { get; set; }

        private TextBox _txtResetTime;

        internal virtual TextBox txtResetTime
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtResetTime;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = txtResetTime_TextChanged;
                if (_txtResetTime != null)
                {
                    _txtResetTime.TextChanged -= eventHandler;
                }

                _txtResetTime = value;
                if (_txtResetTime != null)
                {
                    _txtResetTime.TextChanged += eventHandler;
                }
            }
        }

        private ComboBox _cbnVon;

        internal virtual ComboBox cbnVon
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cbnVon;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = cbnVon_SelectedIndexChanged;
                if (_cbnVon != null)
                {
                    _cbnVon.SelectedIndexChanged -= eventHandler;
                }

                _cbnVon = value;
                if (_cbnVon != null)
                {
                    _cbnVon.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual Label Label4 { get; set; }

        internal virtual Label Label5 { get; set; }
    }
}
