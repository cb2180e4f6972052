using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace GARVOVAN
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmPlotGraph : global::System.Windows.Forms.Form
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

        private int CW;
        private int CH;
        private int IW;
        private int IH;

        private static frmPlotGraph _instance = new frmPlotGraph();

        private frmPlotGraph()
        {
            Resize += frmPlotGraph_SizeChanged;
            Disposed += this.frmPlotGraph_Disposed;
            CW = Width;
            CH = Height;
            IW = Width;
            IH = Height;
            InitializeComponent();
        }

        public static frmPlotGraph GetInstance()
        {
            if (_instance.IsDisposed) _instance = new frmPlotGraph();

            return _instance;
        }

        private void frmPlotGraph_SizeChanged(object sender, EventArgs e)
        {
            double widthRatio = (double)checked(Width - CW) / CW;
            double heightRatio = (double)checked(Height - CH) / CH;
            foreach (Control control in Controls)
            {
                checked
                {
                    control.Width += (int)Math.Round(unchecked(control.Width * widthRatio));
                    control.Height += (int)Math.Round(unchecked(control.Height * heightRatio));
                    control.Left += (int)Math.Round(unchecked(control.Left * widthRatio));
                    control.Top += (int)Math.Round(unchecked(control.Top * heightRatio));
                }
            }

            CW = Width;
            CH = Height;
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlotGraph));
            SuspendLayout();
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Inherit;
            ClientSize = new global::System.Drawing.Size(584, 361);
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(600, 400);
            Name = "frmPlotGraph";
            RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.None;
            ShowInTaskbar = false;
            Text = "Sequence Graph";
            ResumeLayout(false);
        }

        private void frmPlotGraph_Disposed(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                Hide();
            }
        }
    }
}
