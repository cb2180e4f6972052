/*
 * Shows a dongle's six ID bits, their direction settings and two supply voltages in a WinForms
 * user control, and passes the user's changes to static members of Usb. Each designer control is
 * stored through a property whose setter moves the event handler from the old control to the new
 * one, so InitializeComponent both builds the controls and wires them. Setup pulls bit values and
 * directions from Usb into the boxes, and LoadVoltage turns Usb's Vboost and VDD readings into
 * list positions. A selection made in code raises the same SelectedIndexChanged handlers as a
 * user's choice, so loading values also sends them back to Usb and enables or disables the
 * matching bit buttons. The handlers take the bit number from the fourth character of a control's
 * Name, which ties them to the naming scheme.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using Usbs;

namespace GARVOVAN
{
    /// <summary>
    /// Lays out one group box with six rows of button, read-only text box and direction list for ID
    /// 0 to ID 5, then two rows whose lists pick the boost and VDD voltages; the Btn, Txt and Cbx
    /// numbers in a row match its bit number.
    /// </summary>
    [DesignerGenerated]
    public class ID : UserControl
    {
        private IContainer components;

        private GroupBox _Gbname;
        private Button _Btn7;
        private Button _Btn3;
        private Button _Btn2;
        private Button _Btn5;
        private Button _Btn1;
        private Button _Btn4;
        private Button _Btn0;
        private TextBox _Txt0;
        private TextBox _Txt1;
        private TextBox _Txt2;
        private ComboBox _Cbx5;
        private TextBox _Txt3;
        private ComboBox _Cbx0;
        private TextBox _Txt4;
        private TextBox _Txt5;
        private ComboBox _Cbx1;
        private ComboBox _Cbx2;
        private ComboBox _Cbx3;
        private ComboBox _Cbx4;
        private ComboBox _Cbx6;
        private ComboBox _Cbx7;
        private Button _Btn6;

        private bool working;

        /// <summary>
        /// InitializeComponent must run first, because it assigns every control through its
        /// property, and those setters are what attach Btn_Click and the SelectedIndexChanged
        /// handlers.
        /// </summary>
        public ID()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The finally runs the base disposal even if disposing components throws.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Controls are assigned through the properties, not the backing fields, so each one gets
        /// its handler here. Every ID bit button starts disabled and is enabled only when its
        /// direction list moves to an index other than 0. SuspendLayout and ResumeLayout bracket
        /// the setup so layout runs once at the end.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Gbname = new GroupBox();
            this.Btn7 = new Button();
            this.Btn3 = new Button();
            this.Btn6 = new Button();
            this.Btn2 = new Button();
            this.Btn5 = new Button();
            this.Btn1 = new Button();
            this.Btn4 = new Button();
            this.Btn0 = new Button();
            this.Txt0 = new TextBox();
            this.Txt1 = new TextBox();
            this.Txt2 = new TextBox();
            this.Cbx5 = new ComboBox();
            this.Txt3 = new TextBox();
            this.Cbx0 = new ComboBox();
            this.Txt4 = new TextBox();
            this.Txt5 = new TextBox();
            this.Cbx1 = new ComboBox();
            this.Cbx2 = new ComboBox();
            this.Cbx3 = new ComboBox();
            this.Cbx4 = new ComboBox();
            this.Cbx6 = new ComboBox();
            this.Cbx7 = new ComboBox();
            this.Gbname.SuspendLayout();
            SuspendLayout();
            // 
            // Gbname
            // 
            this.Gbname.BackColor = System.Drawing.Color.Transparent;
            this.Gbname.Controls.Add(this.Btn7);
            this.Gbname.Controls.Add(this.Btn3);
            this.Gbname.Controls.Add(this.Btn6);
            this.Gbname.Controls.Add(this.Btn2);
            this.Gbname.Controls.Add(this.Btn5);
            this.Gbname.Controls.Add(this.Btn1);
            this.Gbname.Controls.Add(this.Btn4);
            this.Gbname.Controls.Add(this.Btn0);
            this.Gbname.Controls.Add(this.Txt0);
            this.Gbname.Controls.Add(this.Txt1);
            this.Gbname.Controls.Add(this.Txt2);
            this.Gbname.Controls.Add(this.Cbx5);
            this.Gbname.Controls.Add(this.Txt3);
            this.Gbname.Controls.Add(this.Cbx0);
            this.Gbname.Controls.Add(this.Txt4);
            this.Gbname.Controls.Add(this.Txt5);
            this.Gbname.Controls.Add(this.Cbx1);
            this.Gbname.Controls.Add(this.Cbx2);
            this.Gbname.Controls.Add(this.Cbx3);
            this.Gbname.Controls.Add(this.Cbx4);
            this.Gbname.Controls.Add(this.Cbx6);
            this.Gbname.Controls.Add(this.Cbx7);
            this.Gbname.Location = new System.Drawing.Point(3, 3);
            this.Gbname.Name = "Gbname";
            this.Gbname.Size = new System.Drawing.Size(156, 243);
            this.Gbname.TabIndex = 93;
            this.Gbname.TabStop = false;
            this.Gbname.Text = "Dongle ID";
            // 
            // Btn7
            // 
            this.Btn7.Enabled = false;
            this.Btn7.FlatStyle = FlatStyle.Popup;
            this.Btn7.Location = new System.Drawing.Point(6, 212);
            this.Btn7.Name = "Btn7";
            this.Btn7.Size = new System.Drawing.Size(65, 22);
            this.Btn7.TabIndex = 99;
            this.Btn7.Text = "VDD";
            this.Btn7.UseVisualStyleBackColor = true;
            // 
            // Btn3
            // 
            this.Btn3.Enabled = false;
            this.Btn3.FlatStyle = FlatStyle.Popup;
            this.Btn3.Location = new System.Drawing.Point(6, 104);
            this.Btn3.Name = "Btn3";
            this.Btn3.Size = new System.Drawing.Size(39, 20);
            this.Btn3.TabIndex = 95;
            this.Btn3.Text = "ID 3";
            this.Btn3.UseVisualStyleBackColor = true;
            // 
            // Btn6
            // 
            this.Btn6.Enabled = false;
            this.Btn6.FlatStyle = FlatStyle.Popup;
            this.Btn6.Location = new System.Drawing.Point(6, 185);
            this.Btn6.Name = "Btn6";
            this.Btn6.Size = new System.Drawing.Size(65, 21);
            this.Btn6.TabIndex = 98;
            this.Btn6.Text = "VBoost";
            this.Btn6.UseVisualStyleBackColor = true;
            // 
            // Btn2
            // 
            this.Btn2.Enabled = false;
            this.Btn2.FlatStyle = FlatStyle.Popup;
            this.Btn2.Location = new System.Drawing.Point(6, 77);
            this.Btn2.Name = "Btn2";
            this.Btn2.Size = new System.Drawing.Size(39, 20);
            this.Btn2.TabIndex = 94;
            this.Btn2.Text = "ID 2";
            this.Btn2.UseVisualStyleBackColor = true;
            // 
            // Btn5
            // 
            this.Btn5.Enabled = false;
            this.Btn5.FlatStyle = FlatStyle.Popup;
            this.Btn5.Location = new System.Drawing.Point(6, 158);
            this.Btn5.Name = "Btn5";
            this.Btn5.Size = new System.Drawing.Size(39, 20);
            this.Btn5.TabIndex = 97;
            this.Btn5.Text = "ID 5";
            this.Btn5.UseVisualStyleBackColor = true;
            // 
            // Btn1
            // 
            this.Btn1.Enabled = false;
            this.Btn1.FlatStyle = FlatStyle.Popup;
            this.Btn1.Location = new System.Drawing.Point(6, 50);
            this.Btn1.Name = "Btn1";
            this.Btn1.Size = new System.Drawing.Size(39, 20);
            this.Btn1.TabIndex = 93;
            this.Btn1.Text = "ID 1";
            this.Btn1.UseVisualStyleBackColor = true;
            // 
            // Btn4
            // 
            this.Btn4.Enabled = false;
            this.Btn4.FlatStyle = FlatStyle.Popup;
            this.Btn4.Location = new System.Drawing.Point(6, 131);
            this.Btn4.Name = "Btn4";
            this.Btn4.Size = new System.Drawing.Size(39, 20);
            this.Btn4.TabIndex = 96;
            this.Btn4.Text = "ID 4";
            this.Btn4.UseVisualStyleBackColor = true;
            // 
            // Btn0
            // 
            this.Btn0.Enabled = false;
            this.Btn0.FlatStyle = FlatStyle.Popup;
            this.Btn0.Location = new System.Drawing.Point(6, 23);
            this.Btn0.Name = "Btn0";
            this.Btn0.Size = new System.Drawing.Size(39, 20);
            this.Btn0.TabIndex = 92;
            this.Btn0.Text = "ID 0";
            this.Btn0.UseVisualStyleBackColor = true;
            // 
            // Txt0
            // 
            this.Txt0.Location = new System.Drawing.Point(51, 24);
            this.Txt0.Name = "Txt0";
            this.Txt0.ReadOnly = true;
            this.Txt0.Size = new System.Drawing.Size(20, 20);
            this.Txt0.TabIndex = 81;
            // 
            // Txt1
            // 
            this.Txt1.Location = new System.Drawing.Point(51, 51);
            this.Txt1.Name = "Txt1";
            this.Txt1.ReadOnly = true;
            this.Txt1.Size = new System.Drawing.Size(20, 20);
            this.Txt1.TabIndex = 82;
            // 
            // Txt2
            // 
            this.Txt2.Location = new System.Drawing.Point(51, 78);
            this.Txt2.Name = "Txt2";
            this.Txt2.ReadOnly = true;
            this.Txt2.Size = new System.Drawing.Size(20, 20);
            this.Txt2.TabIndex = 83;
            // 
            // Cbx5
            // 
            this.Cbx5.FormattingEnabled = true;
            this.Cbx5.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx5.Location = new System.Drawing.Point(77, 159);
            this.Cbx5.Name = "Cbx5";
            this.Cbx5.Size = new System.Drawing.Size(70, 21);
            this.Cbx5.TabIndex = 75;
            this.Cbx5.Text = "INPUT";
            // 
            // Txt3
            // 
            this.Txt3.Location = new System.Drawing.Point(51, 105);
            this.Txt3.Name = "Txt3";
            this.Txt3.ReadOnly = true;
            this.Txt3.Size = new System.Drawing.Size(20, 20);
            this.Txt3.TabIndex = 84;
            // 
            // Cbx0
            // 
            this.Cbx0.FormattingEnabled = true;
            this.Cbx0.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx0.Location = new System.Drawing.Point(77, 24);
            this.Cbx0.Name = "Cbx0";
            this.Cbx0.Size = new System.Drawing.Size(70, 21);
            this.Cbx0.TabIndex = 65;
            this.Cbx0.Text = "INPUT";
            // 
            // Txt4
            // 
            this.Txt4.Location = new System.Drawing.Point(51, 132);
            this.Txt4.Name = "Txt4";
            this.Txt4.ReadOnly = true;
            this.Txt4.Size = new System.Drawing.Size(20, 20);
            this.Txt4.TabIndex = 85;
            // 
            // Txt5
            // 
            this.Txt5.Location = new System.Drawing.Point(51, 159);
            this.Txt5.Name = "Txt5";
            this.Txt5.ReadOnly = true;
            this.Txt5.Size = new System.Drawing.Size(20, 20);
            this.Txt5.TabIndex = 86;
            // 
            // Cbx1
            // 
            this.Cbx1.FormattingEnabled = true;
            this.Cbx1.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx1.Location = new System.Drawing.Point(77, 51);
            this.Cbx1.Name = "Cbx1";
            this.Cbx1.Size = new System.Drawing.Size(70, 21);
            this.Cbx1.TabIndex = 67;
            this.Cbx1.Text = "INPUT";
            // 
            // Cbx2
            // 
            this.Cbx2.FormattingEnabled = true;
            this.Cbx2.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx2.Location = new System.Drawing.Point(77, 78);
            this.Cbx2.Name = "Cbx2";
            this.Cbx2.Size = new System.Drawing.Size(70, 21);
            this.Cbx2.TabIndex = 69;
            this.Cbx2.Text = "INPUT";
            // 
            // Cbx3
            // 
            this.Cbx3.FormattingEnabled = true;
            this.Cbx3.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx3.Location = new System.Drawing.Point(77, 105);
            this.Cbx3.Name = "Cbx3";
            this.Cbx3.Size = new System.Drawing.Size(70, 21);
            this.Cbx3.TabIndex = 71;
            this.Cbx3.Text = "INPUT";
            // 
            // Cbx4
            // 
            this.Cbx4.FormattingEnabled = true;
            this.Cbx4.Items.AddRange(new object[] { "OUTPUT", "INPUT" });
            this.Cbx4.Location = new System.Drawing.Point(77, 132);
            this.Cbx4.Name = "Cbx4";
            this.Cbx4.Size = new System.Drawing.Size(70, 21);
            this.Cbx4.TabIndex = 73;
            this.Cbx4.Text = "INPUT";
            // 
            // Cbx6
            // 
            this.Cbx6.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbx6.FormattingEnabled = true;
            this.Cbx6.Items.AddRange(new object[] { "0V", "5.00V", "5.25V", "5.50V", "5.75V", "6.00V", "6.25V", "6.50V", "6.75V", "7.00V", "7.25V", "7.50V", "7.75V", "8.00V", "8.25V", "8.50V", "8.75V", "9.00V", "9.25V", "9.50V", "9.75V", "10.00V", "10.25V", "10.50V", "10.75V", "11.00V", "11.25V", "11.50V", "11.75V", 
                                             "12.00V", "12.25V", "12.50V", "12.75V", "13.0V", "13.5V", "14.0V", "14.5V", "15.0V", "15.5V", "16.0V", "16.5V", "17.0V", "17.5V", "18.0V", "18.5V", "19.0V", "19.5V", "20.0V", "20.5V", "21.0V", "21.5V", "22.0V", "22.5V", "23.0V", "23.5V", "24.0V", "24.5V", "25.0V", 
                                             "25.5V", "26.0V", "26.5V", "27.0V", "27.5V", "28.0V", "28.5V" });
            this.Cbx6.Location = new System.Drawing.Point(77, 186);
            this.Cbx6.Name = "Cbx6";
            this.Cbx6.Size = new System.Drawing.Size(70, 21);
            this.Cbx6.TabIndex = 77;
            // 
            // Cbx7
            // 
            this.Cbx7.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Cbx7.FormattingEnabled = true;
            this.Cbx7.Items.AddRange(new object[] { "0V", "1.4V", "1.5V", "1.6V", "1.7V", "1.8V", "1.9V", "2.0V", "2.1V", "2.15V", "2.2V", "2.25V", "2.30V", "2.35V", "2.4V", "2.45V", "2.5V", "2.55V", "2.6V", "2.65V", "2.7V", "2.75V", "2.8V", "2.85V", "2.9V", "3.0V", "3.1V", "3.2V", "3.3V", "3.4V", "3.5V", "3.6V", "3.7V" });
            this.Cbx7.Location = new System.Drawing.Point(77, 213);
            this.Cbx7.Name = "Cbx7";
            this.Cbx7.Size = new System.Drawing.Size(70, 21);
            this.Cbx7.TabIndex = 79;
            // 
            // ID
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Gbname);
            this.Name = "ID";
            this.Size = new System.Drawing.Size(163, 251);
            this.Gbname.ResumeLayout(false);
            this.Gbname.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Each control property follows this pattern: the setter, locked on the instance by
        /// Synchronized, detaches the handler from the previous control before it stores the new
        /// one and attaches the handler to it. Swapping a control therefore leaves the old one
        /// unwired, and setting the same control twice still subscribes it once.
        /// </summary>
        internal virtual GroupBox Gbname
        {
            get
            {
                return _Gbname;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Gbname_Enter;
                var groupBox = _Gbname;
                if (groupBox != null)
                {
                    groupBox.Enter -= eventHandler;
                }

                _Gbname = value;
                groupBox = _Gbname;
                if (groupBox != null)
                {
                    groupBox.Enter += eventHandler;
                }
            }
        }

        /// <summary>
        /// VDD label button; no handler is attached and nothing in this class enables it.
        /// </summary>
        internal virtual Button Btn7
        {
            get
            {
                return _Btn7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Btn7 = value;
            }
        }

        internal virtual Button Btn3
        {
            get
            {
                return _Btn3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn3;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn3 = value;
                buttons = _Btn3;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        internal virtual Button Btn2
        {
            get
            {
                return _Btn2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn2;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn2 = value;
                buttons = _Btn2;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        internal virtual Button Btn5
        {
            get
            {
                return _Btn5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn5;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn5 = value;
                buttons = _Btn5;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        internal virtual Button Btn1
        {
            get
            {
                return _Btn1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn1;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn1 = value;
                buttons = _Btn1;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        internal virtual Button Btn4
        {
            get
            {
                return _Btn4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn4;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn4 = value;
                buttons = _Btn4;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Btn0 to Btn5 share Btn_Click, which finds its bit from the fourth character of the
        /// button's Name, so these names must stay as Btn followed by one digit.
        /// </summary>
        internal virtual Button Btn0
        {
            get
            {
                return _Btn0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Btn_Click;
                var buttons = _Btn0;
                if (buttons != null)
                {
                    buttons.Click -= eventHandler;
                }

                _Btn0 = value;
                buttons = _Btn0;
                if (buttons != null)
                {
                    buttons.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Txt0 to Txt5 are read-only and hold the bit state as the text "0" or "1", written by the
        /// indexer and by Btn_Click.
        /// </summary>
        internal virtual TextBox Txt0
        {
            get
            {
                return _Txt0;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt0 = value;
            }
        }

        internal virtual TextBox Txt1
        {
            get
            {
                return _Txt1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt1 = value;
            }
        }

        internal virtual TextBox Txt2
        {
            get
            {
                return _Txt2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt2 = value;
            }
        }

        internal virtual ComboBox Cbx5
        {
            get
            {
                return _Cbx5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx5;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx5 = value;
                boxes = _Cbx5;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual TextBox Txt3
        {
            get
            {
                return _Txt3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt3 = value;
            }
        }

        /// <summary>
        /// Cbx0 to Cbx5 share Cbx_SelectedIndexChanged, which, like Btn_Click, reads the bit number
        /// from the fourth character of Name.
        /// </summary>
        internal virtual ComboBox Cbx0
        {
            get
            {
                return _Cbx0;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx0;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx0 = value;
                boxes = _Cbx0;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual TextBox Txt4
        {
            get
            {
                return _Txt4;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt4 = value;
            }
        }

        internal virtual TextBox Txt5
        {
            get
            {
                return _Txt5;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Txt5 = value;
            }
        }

        internal virtual ComboBox Cbx1
        {
            get
            {
                return _Cbx1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx1;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx1 = value;
                boxes = _Cbx1;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual ComboBox Cbx2
        {
            get
            {
                return _Cbx2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx2;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx2 = value;
                boxes = _Cbx2;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual ComboBox Cbx3
        {
            get
            {
                return _Cbx3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx3;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx3 = value;
                boxes = _Cbx3;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        internal virtual ComboBox Cbx4
        {
            get
            {
                return _Cbx4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Cbx_SelectedIndexChanged;
                var boxes = _Cbx4;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx4 = value;
                boxes = _Cbx4;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// Boost list; each selection change sends the chosen voltage to Usb.Vboost.
        /// </summary>
        internal virtual ComboBox Cbx6
        {
            get
            {
                return _Cbx6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = CbxBoost_SelectedIndexChanged;
                var boxes = _Cbx6;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx6 = value;
                boxes = _Cbx6;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// VDD list; each selection change sends the chosen voltage to Usb.VDD.
        /// </summary>
        internal virtual ComboBox Cbx7
        {
            get
            {
                return _Cbx7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = CbxVDD_SelectedIndexChanged;
                var boxes = _Cbx7;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged -= eventHandler;
                }

                _Cbx7 = value;
                boxes = _Cbx7;
                if (boxes != null)
                {
                    boxes.SelectedIndexChanged += eventHandler;
                }
            }
        }

        /// <summary>
        /// VBoost label button, with no handler attached.
        /// </summary>
        internal virtual Button Btn6
        {
            get
            {
                return _Btn6;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Btn6 = value;
            }
        }

        /// <summary>
        /// Group box title, "Dongle ID" until a caller sets it.
        /// </summary>
        public string Caption
        {
            get
            {
                return Gbname.Text;
            }

            set
            {
                Gbname.Text = value;
            }
        }

        /// <summary>
        /// Reads or writes the display of one ID bit without touching the dongle. IndexerName gives
        /// it the property name eqc for languages that call indexers by name.
        /// </summary>
        [IndexerName("eqc")]
        public bool this[int index]
        {
            get
            {
                // Any text but exactly "0", including an empty box, reads as true.
                return get_TxtBit(index).Text != "0" ? true : false;
            }

            set
            {
                if (value)
                    get_TxtBit(index).Text = "1";
                else
                    get_TxtBit(index).Text = "0";
            }
        }

        /// <summary>
        /// Index 0 reads as false; any other SelectedIndex, including -1 for no selection, reads as
        /// true.
        /// </summary>
        public bool get_IDConfig(int index)
        {
            return get_CbxConfig(index).SelectedIndex == 0 ? false : true;
        }

        /// <summary>
        /// When this changes SelectedIndex, the list raises SelectedIndexChanged, so
        /// Cbx_SelectedIndexChanged also writes the setting to the dongle and sets the bit button's
        /// Enabled state. An unchanged index raises nothing.
        /// </summary>
        public void set_IDConfig(int index, bool value)
        {
            if (value)
                get_CbxConfig(index).SelectedIndex = 1;
            else
                get_CbxConfig(index).SelectedIndex = 0;
        }

        /// <summary>
        /// Maps a bit number to its text box; 0 to 4 pick their own box and every other value,
        /// negatives included, falls to Txt5.
        /// </summary>
        private TextBox get_TxtBit(int index)
        {
            switch (index)
            {
                case 0: return Txt0;

                case 1: return Txt1;

                case 2: return Txt2;

                case 3: return Txt3;

                case 4: return Txt4;

                default: return Txt5;
            }
        }

        /// <summary>
        /// Same mapping for the lists: 0 to 6 pick their own list and any other value gives Cbx7.
        /// </summary>
        private ComboBox get_CbxConfig(int index)
        {
            switch (index)
            {
                case 0: return Cbx0;

                case 1: return Cbx1;

                case 2: return Cbx2;

                case 3: return Cbx3;

                case 4: return Cbx4;

                case 5: return Cbx5;

                case 6: return Cbx6;

                default: return Cbx7;
            }
        }

        /// <summary>
        /// Same mapping for the bit buttons; any value outside 0 to 4 gives Btn5.
        /// </summary>
        private Button get_BtnBit(int index)
        {
            switch (index)
            {
                case 0: return Btn0;

                case 1: return Btn1;

                case 2: return Btn2;

                case 3: return Btn3;

                case 4: return Btn4;

                default: return Btn5;
            }
        }

        // -----------------------------------
        // Setup - This function will setup the
        // object to the settings of the GPIO bits
        // -----------------------------------
        public void Setup()
        {
            // Any exception from Usb ends the remaining steps and is shown; later boxes keep
            // their previous contents.
            try
            {
                // The indexer only updates the boxes, so reading the bits sends nothing back to
                // the dongle.
                this[0] = Usb.get_ID(0);
                this[1] = Usb.get_ID(1);
                this[2] = Usb.get_ID(2);
                this[3] = Usb.get_ID(3);
                this[4] = Usb.get_ID(4);
                this[5] = Usb.get_ID(5);
                // Each call may raise Cbx_SelectedIndexChanged, which writes the same setting back
                // through Usb.set_IDConfig and enables or disables the bit button to match.
                set_IDConfig(0, Usb.get_IDConfig(0));
                set_IDConfig(1, Usb.get_IDConfig(1));
                set_IDConfig(2, Usb.get_IDConfig(2));
                set_IDConfig(3, Usb.get_IDConfig(3));
                set_IDConfig(4, Usb.get_IDConfig(4));
                set_IDConfig(5, Usb.get_IDConfig(5));
                // Setting Text on this DropDownList selects an entry only when the text matches
                // one, for example 5.25 giving "5.25V". A new selection runs
                // CbxBoost_SelectedIndexChanged, which passes the value back to Usb.Vboost.
                Cbx6.Text = Conversions.ToString(Usb.Vboost) + "V";
                Cbx7.Text = Conversions.ToString(Usb.VDD) + "V";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle");
            }
        }

        // ----------------------------------------
        // Btn_Click - This function will toggle the button
        // of this gpio bit.
        // ----------------------------------------
        private void Btn_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast relies on this handler being attached only to buttons, as the Btn0 to
                // Btn5 setters do.
                var btn = (Button)sender;
                // Mid is 1-based, so "Btn3" yields "3" and i is 3. Only one digit is read, and Val
                // returns 0 for a non-digit, which would select bit 0.
                var i = (int)Math.Round(Conversion.Val(Strings.Mid(btn.Name, 4, 1)));
                // The box is updated after the dongle call, so it keeps its value when set_ID
                // throws.
                if (Operators.CompareString(get_TxtBit(i).Text, "0", false) == 0)
                {
                    Usb.set_ID(i, true);
                    get_TxtBit(i).Text = "1";
                }
                else
                {
                    Usb.set_ID(i, false);
                    get_TxtBit(i).Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle");
            }
        }

        // ---------------------------------------
        // Cbx_SelectedIndexChanged - This function will select
        // the config of the gpio bit
        // This version is to select I/O config.
        // ---------------------------------------
        private void Cbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var cbx = (ComboBox)sender;
                // Example: "Cbx4" gives i = 4, so Usb.set_IDConfig(4, ...) and Btn4 are used.
                var i = (int)Math.Round(Conversion.Val(Strings.Mid(cbx.Name, 4, 1)));
                // Index 0, the first entry, maps to false and disables the bit button. Every other
                // index, including -1 when the list has no selection, maps to true and enables it.
                // The button changes only after the Usb call returns.
                if (cbx.SelectedIndex == 0)
                {
                    Usb.set_IDConfig(i, false);
                    get_BtnBit(i).Enabled = false;
                }
                else
                {
                    Usb.set_IDConfig(i, true);
                    get_BtnBit(i).Enabled = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle");
            }
        }

        // ---------------------------------------
        // CbxBoost_SelectedIndexChanged - This function will select
        // the boost.
        // ---------------------------------------
        private void CbxBoost_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Drops the last character, the unit: "5.25V" becomes "5.25" and Val gives 5.25,
                // while "0V" gives 0. An empty Text gives Mid a length of -1, which throws
                // ArgumentException and ends in the message box.
                Usb.Vboost = Conversion.Val(Strings.Mid(Cbx6.Text, 1, Strings.Len(Cbx6.Text) - 1));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle");
            }
        }

        // -------------------------------------------------
        // CbxVDD_SelectedIndexChanged - This function will
        // select vdd through the vdd pin.
        // -------------------------------------------------
        private void CbxVDD_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same parsing as the boost list: "2.15V" passes 2.15 to Usb.VDD.
                Usb.VDD = Conversion.Val(Strings.Mid(Cbx7.Text, 1, Strings.Len(Cbx7.Text) - 1));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Dongle");
            }
        }

        // -----------------------------------------
        // LoadVoltage - This function will select the corresponding
        // positions of voltage.
        // -----------------------------------------
        public void LoadVoltage()
        {
            try
            {
                // Abs makes a negative reading select the same entry as its magnitude, for example
                // -12 as 12.
                var dblData = Math.Abs(Usb.Vboost);
                // After "0V", the boost entries step by 0.25 V below 13 V and by 0.5 V from there,
                // so the mapping splits at 13. A changed selection runs
                // CbxBoost_SelectedIndexChanged, so a reading between steps is sent back as the
                // selected entry's value.
                if (dblData <= (double)13)
                {
                    // Int floors, so values between steps go to the lower entry. Examples: 13.0
                    // gives 32+1=33 ("13.0V"), 5.3 gives 1+1=2 ("5.25V"), and below 5 gives "0V".
                    Cbx6.SelectedIndex = dblData < 5.0 ? 0 : (int)Math.Round(Conversion.Int((dblData - 5.0) / 0.25) + 1.0);
                }
                else
                {
                    // Index 32 is "12.75V", the last quarter-volt entry. Example: 14.0 gives
                    // 32+2+1 = 35 ("14.0V"), and 28.5 gives 64, the last entry. From 29.0 up the
                    // index passes the end, SelectedIndex throws, and the empty catch ends the
                    // method before Cbx7 is set.
                    Cbx6.SelectedIndex = (int)Math.Round(Conversion.Int((double)32 + (dblData - (double)13) / 0.5) + 1.0);
                }

                // VDD entries step by 0.1 V up to 2.1, by 0.05 V up to 2.9 and by 0.1 V above, so
                // three formulas give the offset from "1.4V". The checked cast makes a result over
                // 255 throw OverflowException.
                byte VDD;
                if (Usb.VDD > 2.10)
                {
                    if (Usb.VDD > 2.90)
                    {
                        // Offset 23 is 2.9 V. Example: 3.0 gives 1+23 = 24, position 25 ("3.0V"),
                        // and 3.7 gives 31, the last position, 32.
                        VDD = checked((byte)Math.Round((Usb.VDD - 2.90) / 0.10 + 23.0));
                    }
                    else
                    {
                        // Offset 7 is 2.1 V. Example: 2.15 gives 1+7 = 8, position 9 ("2.15V"),
                        // and 2.9 gives 23.
                        VDD = checked((byte)Math.Round((Usb.VDD - 2.10) / 0.05 + 7.0));
                    }
                }
                else
                {
                    // 1.4 is offset 0. Example: 1.8 gives 4, which becomes position 5. A value
                    // that rounds below zero, such as 0 (the supply off), takes the "0V" entry.
                    VDD = checked((byte)Math.Round(Math.Max(Usb.VDD - 1.4, 0.0) / 0.1));
                }

                // The +1 skips the "0V" entry. A reading that rounds past 3.7 V gives a position
                // beyond 32 and throws, and like every exception here it is caught with no
                // message. A changed selection runs CbxVDD_SelectedIndexChanged, which passes the
                // listed value back to Usb.VDD.
                Cbx7.SelectedIndex = Usb.VDD < 1.35 ? 0 : VDD + 1;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Attached to the group box's Enter event by the Gbname setter; it does nothing.
        /// </summary>
        private void Gbname_Enter(object sender, EventArgs e)
        {
        }
    }
}
