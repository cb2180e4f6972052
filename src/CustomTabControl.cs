using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>The tab strip of the settings tab: one tab per tile.</summary>
    public class CustomTabControl : TabControl
    {
    }
}
