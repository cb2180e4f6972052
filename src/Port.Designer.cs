using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Usbs;

namespace GARVOVAN
{
    [DesignerGenerated]
    public class Port : UserControl
    {
		private IContainer components;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt7")]
        private TextBox _Txt7;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt6")]
        private TextBox _Txt6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt5")]
        private TextBox _Txt5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt4")]
        private TextBox _Txt4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt3")]
        private TextBox _Txt3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt2")]
        private TextBox _Txt2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt1")]
        private TextBox _Txt1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Txt0")]
        private TextBox _Txt0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx7")]
        private ComboBox _Cbx7;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx6")]
        private ComboBox _Cbx6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx5")]
        private ComboBox _Cbx5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx4")]
        private ComboBox _Cbx4;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx3")]
        private ComboBox _Cbx3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx2")]
        private ComboBox _Cbx2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx1")]
        private ComboBox _Cbx1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Cbx0")]
        private ComboBox _Cbx0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Gbname")]
        private GroupBox _Gbname;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn0")]
        private Button _Btn0;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn7")]
        private Button _Btn7;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn3")]
        private Button _Btn3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn6")]
        private Button _Btn6;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn2")]
        private Button _Btn2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn5")]
        private Button _Btn5;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn1")]
        private Button _Btn1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Btn4")]
        private Button _Btn4;

		// Fields
		private byte _Value;
		private byte _Config;
		private byte _Mark;
		private string _PortName = "IOA";
		private bool Working;

		// Constructors
		public Port(): base()
		{
			// The designer's "OUT" texts must not write the port's directions.
			this.Working = true;
			InitializeComponent();
			this.Working = false;
		}

		// Methods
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

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.Txt7 = new TextBox();
			this.Txt6 = new TextBox();
			this.Txt5 = new TextBox();
			this.Txt4 = new TextBox();
			this.Txt3 = new TextBox();
			this.Txt2 = new TextBox();
			this.Txt1 = new TextBox();
			this.Txt0 = new TextBox();
			this.Cbx7 = new ComboBox();
			this.Cbx6 = new ComboBox();
			this.Cbx5 = new ComboBox();
			this.Cbx4 = new ComboBox();
			this.Cbx3 = new ComboBox();
			this.Cbx2 = new ComboBox();
			this.Cbx1 = new ComboBox();
			this.Cbx0 = new ComboBox();
			this.Gbname = new GroupBox();
			this.Btn7 = new Button();
			this.Btn3 = new Button();
			this.Btn6 = new Button();
			this.Btn2 = new Button();
			this.Btn5 = new Button();
			this.Btn1 = new Button();
			this.Btn4 = new Button();
			this.Btn0 = new Button();
			this.Gbname.SuspendLayout();
			this.SuspendLayout();
			this.Txt7.Location = new Point(51, 213);
			this.Txt7.Name = "Txt7";
			this.Txt7.ReadOnly = true;
			this.Txt7.Size = new Size(20, 20);
			this.Txt7.TabIndex = 88;
			this.Txt6.Location = new Point(51, 186);
			this.Txt6.Name = "Txt6";
			this.Txt6.ReadOnly = true;
			this.Txt6.Size = new Size(20, 20);
			this.Txt6.TabIndex = 87;
			this.Txt5.Location = new Point(51, 159);
			this.Txt5.Name = "Txt5";
			this.Txt5.ReadOnly = true;
			this.Txt5.Size = new Size(20, 20);
			this.Txt5.TabIndex = 86;
			this.Txt4.Location = new Point(51, 132);
			this.Txt4.Name = "Txt4";
			this.Txt4.ReadOnly = true;
			this.Txt4.Size = new Size(20, 20);
			this.Txt4.TabIndex = 85;
			this.Txt3.Location = new Point(51, 105);
			this.Txt3.Name = "Txt3";
			this.Txt3.ReadOnly = true;
			this.Txt3.Size = new Size(20, 20);
			this.Txt3.TabIndex = 84;
			this.Txt2.Location = new Point(51, 78);
			this.Txt2.Name = "Txt2";
			this.Txt2.ReadOnly = true;
			this.Txt2.Size = new Size(20, 20);
			this.Txt2.TabIndex = 83;
			this.Txt1.Location = new Point(51, 51);
			this.Txt1.Name = "Txt1";
			this.Txt1.ReadOnly = true;
			this.Txt1.Size = new Size(20, 20);
			this.Txt1.TabIndex = 82;
			this.Txt0.Location = new Point(51, 24);
			this.Txt0.Name = "Txt0";
			this.Txt0.ReadOnly = true;
			this.Txt0.Size = new Size(20, 20);
			this.Txt0.TabIndex = 81;
			this.Cbx7.FormattingEnabled = true;
			this.Cbx7.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx7.Location = new Point(77, 213);
			this.Cbx7.Name = "Cbx7";
			this.Cbx7.Size = new Size(70, 21);
			this.Cbx7.TabIndex = 79;
			this.Cbx7.Text = "OUT";
			this.Cbx6.FormattingEnabled = true;
			this.Cbx6.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx6.Location = new Point(77, 186);
			this.Cbx6.Name = "Cbx6";
			this.Cbx6.Size = new Size(70, 21);
			this.Cbx6.TabIndex = 77;
			this.Cbx6.Text = "OUT";
			this.Cbx5.FormattingEnabled = true;
			this.Cbx5.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx5.Location = new Point(77, 159);
			this.Cbx5.Name = "Cbx5";
			this.Cbx5.Size = new Size(70, 21);
			this.Cbx5.TabIndex = 75;
			this.Cbx5.Text = "OUT";
			this.Cbx4.FormattingEnabled = true;
			this.Cbx4.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx4.Location = new Point(77, 132);
			this.Cbx4.Name = "Cbx4";
			this.Cbx4.Size = new Size(70, 21);
			this.Cbx4.TabIndex = 73;
			this.Cbx4.Text = "OUT";
			this.Cbx3.FormattingEnabled = true;
			this.Cbx3.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx3.Location = new Point(77, 105);
			this.Cbx3.Name = "Cbx3";
			this.Cbx3.Size = new Size(70, 21);
			this.Cbx3.TabIndex = 71;
			this.Cbx3.Text = "OUT";
			this.Cbx2.FormattingEnabled = true;
			this.Cbx2.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx2.Location = new Point(77, 78);
			this.Cbx2.Name = "Cbx2";
			this.Cbx2.Size = new Size(70, 21);
			this.Cbx2.TabIndex = 69;
			this.Cbx2.Text = "OUT";
			this.Cbx1.FormattingEnabled = true;
			this.Cbx1.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx1.Location = new Point(77, 51);
			this.Cbx1.Name = "Cbx1";
			this.Cbx1.Size = new Size(70, 21);
			this.Cbx1.TabIndex = 67;
			this.Cbx1.Text = "OUT";
			this.Cbx0.FormattingEnabled = true;
			this.Cbx0.Items.AddRange(new object[] { "OUT", "IN/OUT" });
			this.Cbx0.Location = new Point(77, 24);
			this.Cbx0.Name = "Cbx0";
			this.Cbx0.Size = new Size(70, 21);
			this.Cbx0.TabIndex = 65;
			this.Cbx0.Text = "OUT";
			this.Gbname.BackColor = Color.Transparent;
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
			this.Gbname.Controls.Add(this.Txt6);
			this.Gbname.Controls.Add(this.Cbx1);
			this.Gbname.Controls.Add(this.Txt7);
			this.Gbname.Controls.Add(this.Cbx2);
			this.Gbname.Controls.Add(this.Cbx3);
			this.Gbname.Controls.Add(this.Cbx4);
			this.Gbname.Controls.Add(this.Cbx6);
			this.Gbname.Controls.Add(this.Cbx7);
			this.Gbname.Location = new Point(3, 3);
			this.Gbname.Name = "Gbname";
			this.Gbname.Size = new Size(156, 243);
			this.Gbname.TabIndex = 92;
			this.Gbname.TabStop = false;
			this.Gbname.Text = "Port A";
			this.Btn7.FlatStyle = FlatStyle.Popup;
			this.Btn7.Location = new Point(6, 212);
			this.Btn7.Name = "Btn7";
			this.Btn7.Size = new Size(39, 20);
			this.Btn7.TabIndex = 99;
			this.Btn7.Text = "Pin 7";
			this.Btn7.UseVisualStyleBackColor = true;
			this.Btn3.FlatStyle = FlatStyle.Popup;
			this.Btn3.Location = new Point(6, 104);
			this.Btn3.Name = "Btn3";
			this.Btn3.Size = new Size(39, 20);
			this.Btn3.TabIndex = 95;
			this.Btn3.Text = "Pin 3";
			this.Btn3.UseVisualStyleBackColor = true;
			this.Btn6.FlatStyle = FlatStyle.Popup;
			this.Btn6.Location = new Point(6, 185);
			this.Btn6.Name = "Btn6";
			this.Btn6.Size = new Size(39, 20);
			this.Btn6.TabIndex = 98;
			this.Btn6.Text = "Pin 6";
			this.Btn6.UseVisualStyleBackColor = true;
			this.Btn2.FlatStyle = FlatStyle.Popup;
			this.Btn2.Location = new Point(6, 77);
			this.Btn2.Name = "Btn2";
			this.Btn2.Size = new Size(39, 20);
			this.Btn2.TabIndex = 94;
			this.Btn2.Text = "Pin 2";
			this.Btn2.UseVisualStyleBackColor = true;
			this.Btn5.FlatStyle = FlatStyle.Popup;
			this.Btn5.Location = new Point(6, 158);
			this.Btn5.Name = "Btn5";
			this.Btn5.Size = new Size(39, 20);
			this.Btn5.TabIndex = 97;
			this.Btn5.Text = "Pin 5";
			this.Btn5.UseVisualStyleBackColor = true;
			this.Btn1.FlatStyle = FlatStyle.Popup;
			this.Btn1.Location = new Point(6, 50);
			this.Btn1.Name = "Btn1";
			this.Btn1.Size = new Size(39, 20);
			this.Btn1.TabIndex = 93;
			this.Btn1.Text = "Pin 1";
			this.Btn1.UseVisualStyleBackColor = true;
			this.Btn4.FlatStyle = FlatStyle.Popup;
			this.Btn4.Location = new Point(6, 131);
			this.Btn4.Name = "Btn4";
			this.Btn4.Size = new Size(39, 20);
			this.Btn4.TabIndex = 96;
			this.Btn4.Text = "Pin 4";
			this.Btn4.UseVisualStyleBackColor = true;
			this.Btn0.FlatStyle = FlatStyle.Popup;
			this.Btn0.Location = new Point(6, 23);
			this.Btn0.Name = "Btn0";
			this.Btn0.Size = new Size(39, 20);
			this.Btn0.TabIndex = 92;
			this.Btn0.Text = "Pin 0";
			this.Btn0.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(this.Gbname);
			Name = "Port";
			Size = new Size(163, 251);
			this.Gbname.ResumeLayout(false);
			this.Gbname.PerformLayout();
			ResumeLayout(false);
		}

		internal virtual TextBox Txt7
		{
			get
			{
				return _Txt7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Txt7 = value;
			}
		}

		internal virtual TextBox Txt6
		{
			get
			{
				return _Txt6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Txt6 = value;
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

		internal virtual ComboBox Cbx7
		{
			get
			{
				return _Cbx7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx7 != null)
				{
					_Cbx7.SelectedIndexChanged -= handler;
				}
				_Cbx7 = value;
				if (_Cbx7 != null)
				{
					_Cbx7.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual ComboBox Cbx6
		{
			get
			{
				return _Cbx6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx6 != null)
				{
					_Cbx6.SelectedIndexChanged -= handler;
				}
				_Cbx6 = value;
				if (_Cbx6 != null)
				{
					_Cbx6.SelectedIndexChanged += handler;
				}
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
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx5 != null)
				{
					_Cbx5.SelectedIndexChanged -= handler;
				}
				_Cbx5 = value;
				if (_Cbx5 != null)
				{
					_Cbx5.SelectedIndexChanged += handler;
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
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx4 != null)
				{
					_Cbx4.SelectedIndexChanged -= handler;
				}
				_Cbx4 = value;
				if (_Cbx4 != null)
				{
					_Cbx4.SelectedIndexChanged += handler;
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
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx3 != null)
				{
					_Cbx3.SelectedIndexChanged -= handler;
				}
				_Cbx3 = value;
				if (_Cbx3 != null)
				{
					_Cbx3.SelectedIndexChanged += handler;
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
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx2 != null)
				{
					_Cbx2.SelectedIndexChanged -= handler;
				}
				_Cbx2 = value;
				if (_Cbx2 != null)
				{
					_Cbx2.SelectedIndexChanged += handler;
				}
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
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx1 != null)
				{
					_Cbx1.SelectedIndexChanged -= handler;
				}
				_Cbx1 = value;
				if (_Cbx1 != null)
				{
					_Cbx1.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual ComboBox Cbx0
		{
			get
			{
				return _Cbx0;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Cbx_SelectedIndexChanged);
				if (_Cbx0 != null)
				{
					_Cbx0.SelectedIndexChanged -= handler;
				}
				_Cbx0 = value;
				if (_Cbx0 != null)
				{
					_Cbx0.SelectedIndexChanged += handler;
				}
			}
		}

		internal virtual GroupBox Gbname
		{
			get
			{
				return _Gbname;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Gbname = value;
			}
		}

		internal virtual Button Btn0
		{
			get
			{
				return _Btn0;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn0 != null)
				{
					_Btn0.Click -= handler;
				}
				_Btn0 = value;
				if (_Btn0 != null)
				{
					_Btn0.Click += handler;
				}
			}
		}

		internal virtual Button Btn7
		{
			get
			{
				return _Btn7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn7 != null)
				{
					_Btn7.Click -= handler;
				}
				_Btn7 = value;
				if (_Btn7 != null)
				{
					_Btn7.Click += handler;
				}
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
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn3 != null)
				{
					_Btn3.Click -= handler;
				}
				_Btn3 = value;
				if (_Btn3 != null)
				{
					_Btn3.Click += handler;
				}
			}
		}

		internal virtual Button Btn6
		{
			get
			{
				return _Btn6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn6 != null)
				{
					_Btn6.Click -= handler;
				}
				_Btn6 = value;
				if (_Btn6 != null)
				{
					_Btn6.Click += handler;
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
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn2 != null)
				{
					_Btn2.Click -= handler;
				}
				_Btn2 = value;
				if (_Btn2 != null)
				{
					_Btn2.Click += handler;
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
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn5 != null)
				{
					_Btn5.Click -= handler;
				}
				_Btn5 = value;
				if (_Btn5 != null)
				{
					_Btn5.Click += handler;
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
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn1 != null)
				{
					_Btn1.Click -= handler;
				}
				_Btn1 = value;
				if (_Btn1 != null)
				{
					_Btn1.Click += handler;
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
				EventHandler handler = new EventHandler(Btn_Click);
				if (_Btn4 != null)
				{
					_Btn4.Click -= handler;
				}
				_Btn4 = value;
				if (_Btn4 != null)
				{
					_Btn4.Click += handler;
				}
			}
		}

		public byte Value
		{
			get
			{
				return _Value;
			}
			set
			{
				_Value = value;
				SetbitValue();
			}
		}

		public byte Config
		{
			get
			{
				return _Config;
			}
			set
			{
				_Config = value;
				Setbitconfig();
			}
		}

		public byte Mark
		{
			get
			{
				return _Mark;
			}
			set
			{
				_Mark = value;
				SetbitEnable();
			}
		}

		public string PortName
		{
			get
			{
				return _PortName;
			}
			set
			{
				_PortName = value;
			}
		}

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

		[IndexerName("TxtBit")]
		private TextBox this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
					{
						return Txt0;
					}
					case 1:
					{
						return Txt1;
					}
					case 2:
					{
						return Txt2;
					}
					case 3:
					{
						return Txt3;
					}
					case 4:
					{
						return Txt4;
					}
					case 5:
					{
						return Txt5;
					}
					case 6:
					{
						return Txt6;
					}
					default:
					{
						return Txt7;
					}
				}
			}
		}

		[SpecialName]
		private ComboBox get_CbxConfig(int index)
		{
			switch (index)
			{
				case 0:
				{
					return Cbx0;
				}
				case 1:
				{
					return Cbx1;
				}
				case 2:
				{
					return Cbx2;
				}
				case 3:
				{
					return Cbx3;
				}
				case 4:
				{
					return Cbx4;
				}
				case 5:
				{
					return Cbx5;
				}
				case 6:
				{
					return Cbx6;
				}
				default:
				{
					return Cbx7;
				}
			}
		}

		[SpecialName]
		private Button get_BtnBit(int index)
		{
			switch (index)
			{
				case 0:
				{
					return Btn0;
				}
				case 1:
				{
					return Btn1;
				}
				case 2:
				{
					return Btn2;
				}
				case 3:
				{
					return Btn3;
				}
				case 4:
				{
					return Btn4;
				}
				case 5:
				{
					return Btn5;
				}
				case 6:
				{
					return Btn6;
				}
				default:
				{
					return Btn7;
				}
			}
		}

		[SpecialName]
		private byte get_BitConfig(int index)
		{
			if (index >= 0 & index <= 7)
			{
				return checked((byte)get_CbxConfig(index).SelectedIndex);
			}
			return 0;
		}

		private void SetbitValue()
		{
			int index = 0;
			do
			{
				if ((Convert.ToInt64(Math.Round(Math.Pow(2.0, (double)index))) & Value) != 0)
				{
					this[index].Text = "1";
				}
				else
				{
					this[index].Text = "0";
				}
				checked
				{
					++index;
				}
			}
			while (index <= 7);
		}

		private void Setbitconfig()
		{
			this.Working = true;
			int index = 0;
			do
			{
				if ((Convert.ToInt64(Math.Round(Math.Pow(2.0, (double)index))) & Config) != 0)
				{
					get_CbxConfig(index).SelectedIndex = 1;
				}
				else
				{
					get_CbxConfig(index).SelectedIndex = 0;
				}
				checked
				{
					++index;
				}
			}
			while (index <= 7);
			this.Working = false;
		}

		private void SetbitEnable()
		{
			int index = 0;
			do
			{
				if ((Convert.ToInt64(Math.Round(Math.Pow(2.0, (double)index))) & Mark) != 0)
				{
					get_BtnBit(index).Enabled = true;
				}
				else
				{
					get_BtnBit(index).Enabled = false;
				}
				checked
				{
					++index;
				}
			}
			while (index <= 7);
		}

		public void Read()
		{
			string portName = PortName;
			if (portName == "IOA")
			{
				Value = Usb.IOA;
				Config = Usb.PACFG;
			}
			else if (portName == "IOB")
			{
				Value = Usb.IOB;
				Config = Usb.PBCFG;
			}
			else if (portName == "IOC")
			{
				Value = Usb.IOC;
				Config = Usb.PCCFG;
			}
			else if (portName == "IOD")
			{
				Value = Usb.IOD;
				Config = Usb.PDCFG;
			}
		}

		private void Write()
		{
			string portName = PortName;
			if (portName == "IOA")
			{
				Usb.IOA = Value;
			}
			else if (portName == "IOB")
			{
				Usb.IOB = Value;
			}
			else if (portName == "IOC")
			{
				Usb.IOC = Value;
			}
			else if (portName == "IOD")
			{
				Usb.IOD = Value;
			}
		}

		private void WriteConfig()
		{
			string portName = PortName;
			if (portName == "IOA")
			{
				Usb.PACFG = Config;
			}
			else if (portName == "IOB")
			{
				Usb.PBCFG = Config;
			}
			else if (portName == "IOC")
			{
				Usb.PCCFG = Config;
			}
			else if (portName == "IOD")
			{
				Usb.PDCFG = Config;
			}
		}

		private void Btn_Click(object sender, EventArgs e)
		{
			try
			{
				int index = checked((int)Math.Round(Conversion.Val(Strings.Mid(((Button)sender).Name, 4, 1))));
				// The port may have changed since (the ID panel drives the same pins).
				Read();
				if (Operators.CompareString(this[index].Text, "0", false) == 0)
				{
					this[index].Text = "1";
					this.Value = checked((byte)((long)this.Value | (long)Math.Round(Math.Pow(2.0, (double)index))));
				}
				else
				{
					this[index].Text = "0";
					this.Value = checked((byte)((long)this.Value & (255L ^ (long)Math.Round(Math.Pow(2.0, (double)index)))));
				}
				Write();
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				ProjectData.ClearProjectError();
			}
		}

		private void Cbx_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.Working)
			{
				return;
			}
			try
			{
				// Only the chosen bit changes; the others are the port's as it is now.
				int index = checked((int)Math.Round(Conversion.Val(Strings.Mid(((ComboBox)sender).Name, 4, 1))));
				byte bit = this.get_BitConfig(index);
				Read();
				this.Config = (byte)((this.Config & (255 ^ (1 << index))) | (bit << index));
				WriteConfig();
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				MessageBox.Show(exc.Message, this.Caption);
				ProjectData.ClearProjectError();
			}
		}
	}
}
