/*
 * Lets the user switch clsMainControl.mode from a drop-down list. Its items are in the order of
 * the MODE enum, so an item index and a MODE value convert into each other by a plain cast. The
 * current mode is preselected when the dialog opens. Set applies the choice after the password
 * check, while Cancel or Esc closes the dialog without a change.
 */
using CymeBex;
using System;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 选择模式：观察模式以外的模式需要输入密码
    /// </summary>
    public class FrmSelectMode : Form
    {
        private Label lblMode;
        private ComboBox cmbMode;
        private Label lblPassword;
        private TextBox tbPassword;
        private Button btnSet;
        private Button btnCancel;

        public FrmSelectMode()
        {
            this.InitializeComponent();
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_SelectMode);
            lblMode.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Mode);
            lblPassword.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Password);
            btnSet.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Set);
            btnCancel.Text = clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Cancel);
            // 顺序与MODE一致
            cmbMode.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Monitor));
            cmbMode.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Diagnosis));
            cmbMode.Items.Add(clsMainControl.GetTitleName(TITLE_NAME.Mode_Title_Debug));
            // Throws ArgumentOutOfRangeException if the current mode's integer value is not 0, 1
            // or 2, since the list has only three items.
            cmbMode.SelectedIndex = (int)clsMainControl.mode;
        }

        private void InitializeComponent()
        {
            this.lblMode = new System.Windows.Forms.Label();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblMode
            //
            this.lblMode.AutoSize = true;
            this.lblMode.Location = new System.Drawing.Point(20, 23);
            this.lblMode.Name = "lblMode";
            this.lblMode.TabIndex = 0;
            //
            // cmbMode
            //
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.Location = new System.Drawing.Point(110, 20);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(160, 21);
            this.cmbMode.TabIndex = 1;
            //
            // lblPassword
            //
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 58);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.TabIndex = 2;
            //
            // tbPassword
            //
            this.tbPassword.Location = new System.Drawing.Point(110, 55);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(160, 20);
            this.tbPassword.TabIndex = 3;
            //
            // btnSet
            //
            this.btnSet.Location = new System.Drawing.Point(60, 95);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(90, 28);
            this.btnSet.TabIndex = 4;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(170, 95);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 5;
            //
            // FrmSelectMode
            //
            this.AcceptButton = this.btnSet;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 140);
            this.Controls.Add(this.lblMode);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tbPassword);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectMode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnSet_Click(object sender, EventArgs e)
        {
            MODE mode = (MODE)cmbMode.SelectedIndex;
            // Only MODE_MONITOR skips the check. Any other choice needs the text to equal
            // clsMainControl.password exactly, with case counting and no trimming. On a mismatch
            // the mode stays unchanged and the dialog stays open for another try.
            if (mode != MODE.MODE_MONITOR && tbPassword.Text != clsMainControl.password)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Mode_Msg_Failure));
                return;
            }
            clsMainControl.mode = mode;
            MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.Mode_Msg_Success));
            // Close without a DialogResult makes ShowDialog return Cancel, so a caller cannot tell
            // a change from a cancel by the return value.
            this.Close();
        }
    }
}
