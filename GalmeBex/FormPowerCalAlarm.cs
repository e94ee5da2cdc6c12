/*
 * Modal yes/no warning shown before power calibration. The title and button texts come from
 * clsMainControl.GetTitleName, and the label shows the caller's message. Enter returns
 * DialogResult.Yes and Esc returns DialogResult.No.
 */
using CymeBex;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 功率校准前的警告
    /// </summary>
    public class FormPowerCalAlarm : Form
    {
        private Label lblMsg;
        private Button btnYes;
        private Button btnNo;

        public FormPowerCalAlarm(string msg)
        {
            this.InitializeComponent();
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.Alarm_Title_Alarm);
            btnYes.Text = clsMainControl.GetTitleName(TITLE_NAME.Alarm_Title_Yes);
            btnNo.Text = clsMainControl.GetTitleName(TITLE_NAME.Alarm_Title_No);
            lblMsg.Text = msg;
        }

        private void InitializeComponent()
        {
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnYes = new System.Windows.Forms.Button();
            this.btnNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lblMsg
            //
            this.lblMsg.Location = new System.Drawing.Point(20, 20);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(380, 70);
            this.lblMsg.TabIndex = 0;
            //
            // btnYes
            //
            this.btnYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.btnYes.Location = new System.Drawing.Point(100, 100);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(90, 28);
            this.btnYes.TabIndex = 1;
            //
            // btnNo
            //
            this.btnNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnNo.Location = new System.Drawing.Point(230, 100);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(90, 28);
            this.btnNo.TabIndex = 2;
            //
            // FormPowerCalAlarm
            //
            this.AcceptButton = this.btnYes;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(420, 145);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPowerCalAlarm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
