using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace GARVOVAN
{
    /// <summary>
    /// One step row of a flash or erase process: its name (a click opens FrmProcessEdit on it),
    /// enable and delay, the buttons that move, insert and delete steps, and "..." that chooses the
    /// step as a dongle action (FrmNewDongleAction). Every change is reported with the row's index.
    /// </summary>
    public class ProcessItem : UserControl
    {
        public delegate void Enable_changedEventHandler(int index, bool value);
        public delegate void Delay_changedEventHandler(int index, int value);
        public delegate void Type_changedEventHandler(int index, string value);
        public delegate void MoveUpEventHandler(int index);
        public delegate void MoveDownEventHandler(int index);
        public delegate void Insert_happenEventHandler(int index);
        public delegate void DeleteEventHandler(int index);

        public event Enable_changedEventHandler Enable_changed;
        public event Delay_changedEventHandler Delay_changed;
        public event Type_changedEventHandler Type_changed;
        public event MoveUpEventHandler MoveUp;
        public event MoveDownEventHandler MoveDown;
        public event Insert_happenEventHandler Insert_happen;
        public event DeleteEventHandler Delete;

        public int index;
        internal Label lbname;
        internal CheckBox ChbEnable;
        internal TextBox txtDelay;
        internal Button BtnUp;
        internal Button BtnDown;
        internal Button BtnInsert;
        internal Button BtnDelete;
        internal Button BtnAction;

        public ProcessItem()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            lbname = new Label { Location = new Point(3, 8), Size = new Size(215, 18), Cursor = Cursors.Hand, Text = "None" };
            ChbEnable = new CheckBox { Location = new Point(222, 6), Size = new Size(18, 20) };
            txtDelay = new TextBox { Location = new Point(244, 5), Size = new Size(50, 20), Text = "0" };
            BtnUp = RowButton("^", 298);
            BtnDown = RowButton("v", 325);
            BtnInsert = RowButton("+", 352);
            BtnDelete = RowButton("x", 379);
            BtnAction = RowButton("...", 406);
            Controls.AddRange(new Control[] { lbname, ChbEnable, txtDelay, BtnUp, BtnDown, BtnInsert, BtnDelete, BtnAction });
            Size = new Size(436, 32);
            lbname.TextChanged += (s, e) => Type_changed?.Invoke(index, lbname.Text);
            ChbEnable.CheckedChanged += (s, e) => Enable_changed?.Invoke(index, ChbEnable.Checked);
            txtDelay.TextChanged += (s, e) => Delay_changed?.Invoke(index, checked((int)Math.Round(Conversion.Val(txtDelay.Text))));
            BtnUp.Click += (s, e) => MoveUp?.Invoke(index);
            BtnDown.Click += (s, e) => MoveDown?.Invoke(index);
            BtnInsert.Click += (s, e) => Insert_happen?.Invoke(index);
            BtnDelete.Click += (s, e) => Delete?.Invoke(index);
            lbname.Click += lbname_Click;
            BtnAction.Click += BtnAction_Click;
        }

        private Button RowButton(string text, int x)
        {
            return new Button { Text = text, Location = new Point(x, 4), Size = new Size(25, 23) };
        }

        private void lbname_Click(object sender, EventArgs e)
        {
            FrmProcessEdit edit = new FrmProcessEdit();
            edit.FE = this;
            edit.SetType();
            edit.ShowDialog();
        }

        private void BtnAction_Click(object sender, EventArgs e)
        {
            FEGlobal.FEType type = Parent != null && Parent.Name == "PanErase" ? FEGlobal.FEType.Erase : FEGlobal.FEType.Flash;
            FrmNewDongleAction choose = new FrmNewDongleAction();
            choose.SetAction(type, new DongleAction(lbname.Text, DongleAction.GetValue(lbname.Text), false));
            choose.ShowDialog();
            if (choose.IsOK)
            {
                new DongleAction(choose.txtActionName.Text, choose.txtvalue.Text, true);
                lbname.Text = choose.txtActionName.Text;
            }
        }
    }
}
