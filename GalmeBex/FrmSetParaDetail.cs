/*
 * Lists the pending parameter changes from clsMainControl.setParaDetailList with their current and
 * new values. On OK it sends them and waits for the answers. The send prepares clsMainControl's
 * result list and send list, in that order, and only then sends. It then polls
 * clsMainControl.CheckSetParaResult on the UI thread for a bounded time. The outcome appears in a
 * message box, either a success text or one line per parameter that did not succeed. The dialog
 * closes in both cases, and Cancel or Esc closes it without sending.
 */
using CymeBex;
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GalmeBex
{
    /// <summary>
    /// 设置参数明细：确定后下发并等待结果
    /// </summary>
    public class FrmSetParaDetail : Form
    {
        private ListView lvDetail;
        private ColumnHeader chNo;
        private ColumnHeader chName;
        private ColumnHeader chID;
        private ColumnHeader chCurrentValue;
        private ColumnHeader chSetValue;
        private Button btnOK;
        private Button btnCancel;

        public FrmSetParaDetail()
        {
            this.InitializeComponent();
            this.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_SetParaDetail);
            chNo.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadNo);
            chName.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadName);
            chID.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadID);
            chCurrentValue.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadCurrentValue);
            chSetValue.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_HeadSetValue);
            btnOK.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_OK);
            btnCancel.Text = clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Title_Cancel);
            for (int i = 0; i < clsMainControl.setParaDetailList.Count; i++)
            {
                SET_PARA_DETAIL set_para_detail = clsMainControl.setParaDetailList[i];
                // The list is read only here, so it must be filled before the form is created.
                lvDetail.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), UIHelper.GetParaName(set_para_detail.controlID), "0x" + set_para_detail.controlID.ToString("X8"), set_para_detail.oldValue, set_para_detail.newValue }));
            }
        }

        private void InitializeComponent()
        {
            this.lvDetail = new System.Windows.Forms.ListView();
            this.chNo = new System.Windows.Forms.ColumnHeader();
            this.chName = new System.Windows.Forms.ColumnHeader();
            this.chID = new System.Windows.Forms.ColumnHeader();
            this.chCurrentValue = new System.Windows.Forms.ColumnHeader();
            this.chSetValue = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lvDetail
            //
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chNo,
            this.chName,
            this.chID,
            this.chCurrentValue,
            this.chSetValue});
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new System.Drawing.Point(12, 12);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(600, 360);
            this.lvDetail.TabIndex = 0;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.chNo.Width = 50;
            this.chName.Width = 220;
            this.chID.Width = 100;
            this.chCurrentValue.Width = 110;
            this.chSetValue.Width = 110;
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(422, 382);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.TabIndex = 1;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(522, 382);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 28);
            this.btnCancel.TabIndex = 2;
            //
            // FrmSetParaDetail
            //
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(624, 420);
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetParaDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The flag is reset and the result list cleared before sending, so the check at the
            // end judges only this send.
            clsMainControl.bSetParaResultSuccess = true;
            clsMainControl.setParaResultList.Clear();
            clsMainControl.InitSetParaResultList();
            clsMainControl.InitSetParaList();
            clsMainControl.SetPara();
            bool isAllReceived = false;
            // Polls up to 12 times at 100 ms, about 1.2 s in all, and leaves early once every
            // result is in. Thread.Sleep holds the UI thread, so the window does not respond while
            // waiting.
            for (int i = 0; i < 12 && !isAllReceived; i++)
            {
                Thread.Sleep(100);
                isAllReceived = clsMainControl.CheckSetParaResult();
            }
            // Anything short of full success, including a timeout, goes to the list. An entry is
            // listed when its result text differs from the name of
            // RESULT_TYPE.ELECTRON_SET_SUCCESS. If no entry differs, the box shows no text.
            if (isAllReceived && clsMainControl.bSetParaResultSuccess)
            {
                MessageBox.Show(clsMainControl.GetTitleName(TITLE_NAME.SetParaDetail_Msg_Success));
            }
            else
            {
                // 列出未成功的参数及其结果
                MessageBox.Show(String.Join(Environment.NewLine, clsMainControl.setParaResultList
                    .Where(item => item.result != RESULT_TYPE.ELECTRON_SET_SUCCESS.ToString())
                    .Select(item => UIHelper.GetParaName(item.controlID) + ": " + item.result)));
            }
            // The dialog closes after either message, and ShowDialog returns Cancel in both cases.
            this.Close();
        }
    }
}
