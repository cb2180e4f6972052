/*
 * Builds a settings dialog when the form loads, using the current die's settings list. For each
 * item whose condition evaluates to nonzero, it takes the option control already stored in the
 * tile buffer, hides that control's entry button and stacks it in a column. The OK button goes
 * below the last row, and the form's height grows to fit. OK asks whether to update the graph and
 * returns the answer as the dialog result.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace GARVOVAN
{
    [DesignerGenerated()]
    public class FrmDfSetting : Form
    {
        #region controls
        private IContainer components;
        #endregion
        public FrmDfSetting()
        {
            // The handler is attached here, but the layout work only runs when Load fires, after
            // the designer controls exist.
            this.Load += FrmDfSetting_Load;
            InitializeComponent();
        }
        #region windows forms designer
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
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDfSetting));
            btn_OK = new System.Windows.Forms.Button();
            SuspendLayout();

            // btn_OK
            btn_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btn_OK.Location = new System.Drawing.Point(213, 353);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new System.Drawing.Size(75, 23);
            btn_OK.TabIndex = 0;
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = true;
            // FrmDfSetting
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(493, 450);
            Controls.Add(btn_OK);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "FrmDfSetting";
            Text = "FrmDfSetting";
            ResumeLayout(false);
        }
        #endregion
        #region variables
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("btn_OK")]
        private Button _btn_OK;
        #endregion
        internal virtual Button btn_OK
        {
            get
            {
                return _btn_OK;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The setter moves the Click handler from the old button to the new one, so only
                // the current button raises btn_OK_Click. Setting it to null just detaches the
                // handler.
                EventHandler eventHandler = btn_OK_Click;
                if (_btn_OK != null)
                {
                    _btn_OK.Click -= eventHandler;
                }

                _btn_OK = value;
                if (_btn_OK != null)
                {
                    _btn_OK.Click += eventHandler;
                }
            }
        }

        private void FrmDfSetting_Load(object sender, EventArgs e)
        {
            if (Globals.DieBuf.DieCurrent.dfSettings != null)
            {
                var lab = new Label();
                int num = 0;
                // Rows are 35 apart, starting at x 40 and y 60. For example, the third shown
                // control (num 2) sits at y = 60 + 2*35 = 130.
                int num3 = 0x23;
                int num4 = 40;
                int num5 = 60;
                Font = new Font("Microsoft Sans Serif", 9.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                Text = "Setting";
                Size = new Size(460, 460);
                lab.Text = Globals.DieBuf.DieCurrent.dfSettings.title;
                lab.AutoSize = true;
                Controls.Add(lab);
                lab.Location = new Point(10, 10);
                lab.TextAlign = ContentAlignment.MiddleCenter;
                int num7 = Globals.DieBuf.DieCurrent.dfSettings.items.Count - 1;
                for (int i = 0; i <= num7; i++)
                {
                    var set = Globals.DieBuf.DieCurrent.dfSettings.items[i];
                    // Items whose condition evaluates to exactly 0.0 are skipped and do not
                    // advance the row counter.
                    if (Modules.Calculate_cips_Varial(set.condition) != 0.0)
                    {
                        ucOption ctr = new ucOption();
                        // A non-negative SubOptionIndex picks the sub-option control under the
                        // chosen option value. Otherwise the option-level control is used, and
                        // OptionValueIndex is ignored.
                        if (set.SubOptionIndex >= 0)
                        {
                            ctr = Globals.TileBuf.Item[set.TileIndex].modules.Item[set.ModuleIndex].options.items[set.OptionIndex].values.items[set.OptionValueIndex].subOptions.items[set.SubOptionIndex].ucOptionCtr;
                            // This is the stored control itself, not a new one, so hiding its
                            // entry button changes that shared instance.
                            ctr.btnUcOptionEntry.Visible = false;
                            Controls.Add(ctr);
                            ctr.Location = new Point(num4, num5 + (num * num3));
                        }
                        else
                        {
                            ctr = Globals.TileBuf.Item[set.TileIndex].modules.Item[set.ModuleIndex].options.items[set.OptionIndex].ucOptionCtr;
                            ctr.btnUcOptionEntry.Visible = false;
                            Controls.Add(ctr);
                            ctr.Location = new Point(num4, num5 + (num * num3));
                        }
                        num += 1;
                    }
                }

                // The button is placed on the next free row, offset right. With three rows shown
                // it lands at (224, 165).
                btn_OK.Location = new Point(num4 + 184, num5 + (num * num3));
                // The height adds 100 below that row, giving 265 in the example. The width stays
                // at the 460 set above.
                Size = new Size(Width, num5 + (num * num3) + 100);
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Yes or No becomes the form's DialogResult, which the caller reads after the form
            // closes.
            DialogResult = MessageBox.Show("Default settings have been updated! Continue to update the graph?", "Note", MessageBoxButtons.YesNo);
            Close();
        }
    }
}
