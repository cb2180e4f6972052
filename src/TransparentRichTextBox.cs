/*
 * Adds the Win32 extended style WS_EX_TRANSPARENT (0x20) to the base creation parameters each time
 * the RichTextBox window is created.
 */
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>A RichTextBox drawn with a transparent background.</summary>
    public class TransparentRichTextBox : RichTextBox
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x20;
                return cp;
            }
        }
    }
}
