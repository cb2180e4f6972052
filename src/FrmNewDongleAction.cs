/*
 * Dialog for choosing one dongle action, entering its value, and then confirming or trying it. The
 * caller presets the type, action and value with SetAction before the form loads. On Load,
 * LoadActions fills the list from the action captions and setDefault selects the preset entry and
 * restores its value. Each selection change refreshes the description, action name, value label
 * and unit. OK and Test both validate the value with CheckValidValue: OK then sets IsOK and closes
 * the form, and Test runs a temporary action while the form stays open.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using GARVOVAN;

namespace GARVOVAN
{
    public partial class FrmNewDongleAction
    {
        /// <summary>
        /// Passed to GetDescription so the description shown can differ by this type; set only
        /// through SetAction.
        /// </summary>
        public FEGlobal.FEType type;

        private bool _IsOK;

        /// <summary>
        /// Preset action name from SetAction; while it is empty, setDefault selects nothing.
        /// </summary>
        private string actionS;

        private string valueS;

        public FrmNewDongleAction()
        {
            Load += this.FrmNewDongleAction_Load;
            _IsOK = false;
            actionS = "";
            valueS = "";
            InitializeComponent();
        }

        /// <summary>
        /// Read by the caller after the form closes: true only after OK passed validation, false
        /// after Cancel or if the window is closed another way.
        /// </summary>
        public bool IsOK
        {
            get
            {
                return _IsOK;
            }

            set
            {
                _IsOK = value;
            }
        }

        public void LoadActions()
        {
            lstActions.Items.Clear();
            // List position i is cast to DongleActionType, so list indexes, enum values and
            // ActionSelector indexes must stay aligned; the selection handler and both buttons
            // rely on this.
            int num = GARVOVAN.DongleAction.ActionSelector.Length - 1;
            for (int i = 0; i <= num; i++)
                lstActions.Items.Add(GARVOVAN.DongleAction.GetCaption((FEGlobal.DongleActionType)i));
        }

        public void SetAction(FEGlobal.FEType _type, DongleAction action)
        {
            type = _type;
            actionS = action.Action;
            valueS = action.Value;
        }

        public void setDefault()
        {
            if (Operators.CompareString(actionS, "", false) != 0)
            {
                try
                {
                    int num = GARVOVAN.DongleAction.ActionSelector.Length - 1;
                    int i = 0;
                    while (i <= num)
                    {
                        // The first ActionSelector entry matching the preset wins; if none
                        // matches, no entry is selected and the value box stays empty.
                        if (Mfunction.Compare(GARVOVAN.DongleAction.ActionSelector[i], actionS))
                        {
                            // Setting SelectedIndex raises lstActions_SelectedIndexChanged, which
                            // fills the description, name and unit before the preset value is
                            // written.
                            lstActions.SelectedIndex = i;
                            txtvalue.Text = valueS;
                            break;
                        }

                        i = checked(i + 1);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while restoring the preset is recorded and immediately cleared,
                    // so the form still opens with no selection.
                    ProjectData.SetProjectError(ex);
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void FrmNewDongleAction_Load(object sender, EventArgs e)
        {
            LoadActions();
            setDefault();
        }

        private void lstActions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstActions.SelectedIndex >= 0)
            {
                string text = Conversions.ToString(GARVOVAN.DongleAction.GetValueCaption((FEGlobal.DongleActionType)lstActions.SelectedIndex));
                lblDescription.Text = Conversions.ToString(GARVOVAN.DongleAction.GetDescription((FEGlobal.DongleActionType)lstActions.SelectedIndex, type));
                txtActionName.Text = GARVOVAN.DongleAction.ActionSelector[lstActions.SelectedIndex];
                // A value caption of "-" marks an action with no value, so the value label, box
                // and unit are hidden.
                if (Operators.CompareString(text, "-", false) == 0)
                    SetVisible(false);
                else
                {
                    SetVisible(true);
                    lblValue.Text = text;
                    lblUnit.Text = GARVOVAN.DongleAction.GetUnit(text);
                }
            }
            else
                SetVisible(false);
        }

        public void SetVisible(bool isVisible)
        {
            lblValue.Visible = isVisible;
            lblUnit.Visible = isVisible;
            txtvalue.Visible = isVisible;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstActions.SelectedIndex < 0)
            {
                _ = MessageBox.Show("Must select a action", "Invalid Parameter", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                string text = Conversions.ToString(GARVOVAN.DongleAction.GetValueCaption((FEGlobal.DongleActionType)lstActions.SelectedIndex));
                // CheckValidValue returns an empty string when the value is acceptable; otherwise
                // it returns the message shown to the user.
                text = GARVOVAN.DongleAction.CheckValidValue(text, txtvalue.Text);
                if (Operators.CompareString(text, "", false) != 0)
                {
                    _ = MessageBox.Show(text, "Invalid Parameter", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Set before Close so the caller sees true once the dialog returns.
                    _IsOK = true;
                    Close();
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _IsOK = false;
            Close();
        }

        private void btnTest_Click(object sender, EventArgs e)
        {
            if (lstActions.SelectedIndex < 0)
            {
                _ = MessageBox.Show("Must select a action", "Invalid Parameter", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
            else
            {
                string text = Conversions.ToString(GARVOVAN.DongleAction.GetValueCaption((FEGlobal.DongleActionType)lstActions.SelectedIndex));
                text = GARVOVAN.DongleAction.CheckValidValue(text, txtvalue.Text);
                if (Operators.CompareString(text, "", false) != 0)
                {
                    _ = MessageBox.Show(text, "Invalid Parameter", MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Built from the name and value currently shown, run once, and then dropped;
                    // IsOK is not changed and the form stays open.
                    var dongleAction = new DongleAction(txtActionName.Text, txtvalue.Text, false);
                    dongleAction.Execute(0d);
                }
            }
        }
    }
}
