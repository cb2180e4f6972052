using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace GARVOVAN
{
    /// <summary>Waits on the UI thread while the window keeps answering.</summary>
    public class ClsDelayObject
    {
        public static void Wait(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }
    }
}
