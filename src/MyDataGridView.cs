using System.Drawing;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>A DataGridView whose cells take the colour of the window behind them.</summary>
    public class MyDataGridView : DataGridView
    {
        public void SetCellsTransparent()
        {
            BackgroundColor = SystemColors.Control;
            DefaultCellStyle.BackColor = SystemColors.Control;
        }
    }
}
