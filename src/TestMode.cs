/*
 * Copies the panel's test-mode inputs into shared FEGlobal fields: the time box becomes TMtime as
 * a rounded integer and the chosen voltage becomes TMVoltage, while Setup lets a caller fill the
 * delay box.
 */
using System;


using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
namespace GARVOVAN
{
    public partial class TestMode : UserControl
    {
        public TestMode()
        {
            Load += TestMode_Load;
            InitializeComponent();
        }

        private void TestMode_Load(object sender, EventArgs e)
        {
            Label1.BackColor = Color.FromArgb(217, 217, 217);
            Label10.BackColor = Color.FromArgb(217, 217, 217);
            Label11.BackColor = Color.FromArgb(217, 217, 217);
            Label12.BackColor = Color.FromArgb(217, 217, 217);
            Label2.BackColor = Color.FromArgb(217, 217, 217);
            Label3.BackColor = Color.FromArgb(217, 217, 217);
            Label4.BackColor = Color.FromArgb(217, 217, 217);
            Label6.BackColor = Color.FromArgb(217, 217, 217);
            Label7.BackColor = Color.FromArgb(217, 217, 217);
            Label8.BackColor = Color.FromArgb(217, 217, 217);
            Label9.BackColor = Color.FromArgb(217, 217, 217);
            BackColor = Color.FromArgb(217, 217, 217);
        }

        public void Setup(string delay)
        {
            txtDelay.Text = delay;
        }

        private void txtResetTime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Val reads only the leading number, so "1500ms" gives 1500 and "12.6" rounds to
                // 13, while non-numeric text gives 0. The designer sets this box to "1000" after
                // this handler is wired, so TMtime is 1000 from construction.
                FEGlobal.TMtime = checked((int)Math.Round(Conversion.Val(txtResetTime.Text)));
            }
            catch (Exception ex)
            {
                // A value beyond int range makes the checked cast throw; the error is dropped and
                // TMtime keeps its last value.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void cbnVon_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An item such as "-0.25" yields -0.25.
            FEGlobal.TMVoltage = Conversion.Val(cbnVon.Text);
        }
    }
}
