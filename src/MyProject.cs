using System.Windows.Forms;

namespace GARVOVAN.My
{
    /// <summary>The VB default form instances: each gives the live form, a new one once it is closed.</summary>
    internal static class MyProject
    {
        public static readonly MyForms Forms = new MyForms();
    }

    internal class MyForms
    {
        private Frmmain _Frmmain;
        private FrmFlashProcess _FrmFlashProcess;
        private FrmDatasetting _FrmDatasetting;

        private static T Get<T>(ref T form) where T : Form, new()
        {
            if (form == null || form.IsDisposed)
            {
                form = new T();
            }
            return form;
        }

        public Frmmain Frmmain
        {
            get { return Get(ref _Frmmain); }
        }

        public FrmFlashProcess FrmFlashProcess
        {
            get { return Get(ref _FrmFlashProcess); }
        }

        public FrmDatasetting FrmDatasetting
        {
            get { return Get(ref _FrmDatasetting); }
        }
    }
}
